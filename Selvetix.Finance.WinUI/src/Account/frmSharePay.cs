/*
 * Spreads one income or expense record over several periods through SharePay.shareIn or shareOut.
 * Load reads the record by id, rejects anything but a single income or expense row, and keeps the
 * row in _oldView along with its amount and direction. btnOK reuses these to build the string
 * parameters for SharePay. The per-period amount shown to the user is recomputed whenever the
 * period count changes, and the same calculation is sent to SharePay.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 分摊收支：一笔支出（收入）转入自动建立的债权（债务）账户，再由计划按期分摊为支出（收入）。
    /// 原记录删除。成功时 DialogResult 为 OK
    /// </summary>
    internal sealed class frmSharePay : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private Label lblInfo;
        private DateTimePicker dtpBegin;
        private ComboBox cbxFreq;
        private NumericUpDown nudNum;
        private Label lblMoneyOne;
        private CheckBox chkAuto;
        private Button btnOK;
        private Button btnCacel;

        private string _recId;
        /// <summary>
        /// Rows from getRecAboutByID; btnOK reads row 0, so it holds valid data only after Load has
        /// passed its checks.
        /// </summary>
        private DataView _oldView;
        private bool isOut;
        /// <summary>
        /// Total amount of the record, read from RecOut or RecIn according to isOut.
        /// </summary>
        private decimal money;

        public frmSharePay(string recId)
        {
            InitializeComponent();
            _recId = recId;
        }

        private void frmSharePay_Load(object sender, EventArgs e)
        {
            _oldView = TallySys.getRecAboutByID(_recId);
            // On a missing record the form closes inside Load, before it is shown.
            if (_oldView == null || _oldView.Count < 1)
            {
                Comm.winMsg(this, "未能提取记录！", MessageBoxIcon.Error);
                this.Close();
                return;
            }
            DataRowView drv = _oldView[0];
            RecordInfo.emTallyType t = (RecordInfo.emTallyType)(byte)int.Parse(drv["doType"].ToString());
            // More than one related row, or a type other than income or expense, is rejected.
            if (_oldView.Count > 1 || (t != RecordInfo.emTallyType.TallyIn && t != RecordInfo.emTallyType.TallyOut))
            {
                Comm.winMsg(this, "只能分摊收入或支出记录！", MessageBoxIcon.Information);
                this.Close();
                return;
            }
            isOut = t == RecordInfo.emTallyType.TallyOut;
            money = decimal.Parse(drv[isOut ? "RecOut" : "RecIn"].ToString());
            AccountSimple acc = AccountSys.AccSimple[drv["AccID"].ToString()];
            this.lblTitle.Text = isOut ? "分摊支出：支出转入债权账户，按期分摊为支出" : "分摊收入：收入转入债务账户，按期分摊为收入";
            this.lblInfo.Text = (isOut ? "支出" : "收入") + "账户：" + acc.Name + "    分类：" + CateInOutSys.getNameByID(drv["CateID"].ToString())
                + "\r\n金    额：" + money.ToString("N2") + " " + acc.MoneyName;
            // The first period defaults to the record's own date and the frequency to monthly.
            this.dtpBegin.Value = DateTime.Parse(drv["OccuDate"].ToString());
            this.cbxFreq.SelectedItem = "每月";
            setMoneyOne();
        }

        /// <summary>
        /// 每期金额：总额除以期数，保留两位小数
        /// </summary>
        private decimal getMoneyOne()
        {
            // The period count is at least 2 (the nudNum minimum), so there is no division by
            // zero. decimal.Round rounds midpoints to even. With 100 over 12 periods each is 8.33,
            // so the periods add up to 99.96, not 100.
            return decimal.Round(money / this.nudNum.Value, 2);
        }

        private void setMoneyOne()
        {
            this.lblMoneyOne.Text = "每期 " + getMoneyOne().ToString("N2");
        }

        private void nudNum_ValueChanged(object sender, EventArgs e)
        {
            setMoneyOne();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRowView drv = _oldView[0];
            string accId = drv["AccID"].ToString();
            AccountSimple acc = AccountSys.AccSimple[accId];
            NameValueCollection nv = new NameValueCollection();
            nv.Add("recId", _recId);
            nv.Add("accId", accId);
            // 新账户归原账户所有人
            nv.Add("accOwnerId", acc.OwnerPerID);
            nv.Add("cateId", drv["CateID"].ToString());
            nv.Add("cateName", CateInOutSys.getNameByID(drv["CateID"].ToString()));
            nv.Add("beginDate", this.dtpBegin.Value.ToShortDateString());
            // All values travel as strings; the amounts and the date are formatted with the
            // current culture.
            nv.Add("money", money.ToString());
            nv.Add("moneyName", acc.MoneyName);
            nv.Add("moneyOne", getMoneyOne().ToString());
            // Format "0" writes the count without decimals.
            nv.Add("num", this.nudNum.Value.ToString("0"));
            nv.Add("freq", this.cbxFreq.Text);
            nv.Add("autoDo", this.chkAuto.Checked.ToString());
            nv.Add("occuPerId", drv["OccuPerID"].ToString());
            nv.Add("recType", drv["recType"].ToString());

            this.Cursor = Cursors.WaitCursor;
            string msg;
            // isOut picks the direction; msg carries the reason shown on failure.
            bool ok = isOut ? SharePay.shareOut(nv, out msg) : SharePay.shareIn(nv, out msg);
            this.Cursor = Cursors.Default;
            // On failure the form stays open with its inputs, so the user can change them and
            // retry.
            if (!ok)
            {
                Comm.winMsg(this, "分摊失败！" + msg, MessageBoxIcon.Hand);
                return;
            }
            // The log entry is written only after SharePay succeeds, naming category, total,
            // frequency and period count.
            LogSys.logAdd("分摊" + (isOut ? "支出" : "收入") + "：" + nv["cateName"] + " " + money.ToString("N2") + "，" + nv["freq"] + " " + nv["num"] + " 期", Config.UserName);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelTop;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.cbxFreq = new System.Windows.Forms.ComboBox();
            this.nudNum = new System.Windows.Forms.NumericUpDown();
            this.lblMoneyOne = new System.Windows.Forms.Label();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(this.lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(340, 29);
            panelTop.TabIndex = 10;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = Selvetix.Finance.WinUI.Properties.Resources.logo1;
            pictureBox1.Location = new System.Drawing.Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 21);
            pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle.Location = new System.Drawing.Point(55, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "分摊收支";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(20, 38);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(300, 30);
            this.lblInfo.Text = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(20, 80);
            label1.Name = "label1";
            label1.Text = "开始日期";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(80, 76);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(20, 107);
            label2.Name = "label2";
            label2.Text = "分摊频率";
            // 
            // cbxFreq
            // 
            this.cbxFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreq.Items.AddRange(new object[] { "每天", "每周", "每月", "每季度", "每半年", "每年", "每2年" });
            this.cbxFreq.Location = new System.Drawing.Point(80, 104);
            this.cbxFreq.Name = "cbxFreq";
            this.cbxFreq.Size = new System.Drawing.Size(110, 20);
            this.cbxFreq.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(20, 134);
            label3.Name = "label3";
            label3.Text = "分摊期数";
            // 
            // nudNum
            // 
            this.nudNum.Location = new System.Drawing.Point(80, 131);
            this.nudNum.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudNum.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudNum.Name = "nudNum";
            this.nudNum.Size = new System.Drawing.Size(110, 21);
            this.nudNum.TabIndex = 2;
            this.nudNum.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudNum.ValueChanged += new System.EventHandler(this.nudNum_ValueChanged);
            // 
            // lblMoneyOne
            // 
            this.lblMoneyOne.AutoSize = true;
            this.lblMoneyOne.Location = new System.Drawing.Point(196, 135);
            this.lblMoneyOne.Name = "lblMoneyOne";
            this.lblMoneyOne.Text = "每期";
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Checked = true;
            this.chkAuto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAuto.Location = new System.Drawing.Point(80, 160);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.TabIndex = 3;
            this.chkAuto.Text = "到期自动执行";
            this.chkAuto.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(80, 190);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = " 分 摊";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(190, 190);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.TabIndex = 5;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmSharePay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(340, 226);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.lblMoneyOne);
            this.Controls.Add(this.nudNum);
            this.Controls.Add(label3);
            this.Controls.Add(this.cbxFreq);
            this.Controls.Add(label2);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(label1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSharePay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分摊收支";
            this.Load += new System.EventHandler(this.frmSharePay_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
