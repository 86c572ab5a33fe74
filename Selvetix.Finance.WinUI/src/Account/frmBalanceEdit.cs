/*
 * Shows a dialog that sets an account to a new balance by having AccountSys.editBalance record an
 * adjustment; for investment accounts it also sends a new held quantity. The Load handler reads
 * the account into acc and fills the labels and edit boxes. The OK handler relies on that same
 * acc: it refuses closed accounts, parses the new balance, packs the values into a
 * NameValueCollection under fixed key names, and on success writes an operation log line and
 * returns OK.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 调整余额：按新余额记一笔调整余额记录（投资账户同时调整持有数量）。成功时 DialogResult 为 OK
    /// </summary>
    internal sealed class frmBalanceEdit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblAccName;
        private Label lblOldBalance;
        private Label lblMoneyName;
        private Selvetix.WinControl.CalcEdit txtBalance;
        private Label lblTotal;
        private Selvetix.WinControl.MyNumericUpDown nudTotal;
        private TextBox txtRemark;
        private Button btnOK;
        private Button btnCacel;

        private string _accId;
        /// <summary>
        /// Filled by frmBalanceEdit_Load and read by btnOK_Click, so the OK handler assumes Load
        /// has already run; it holds the balance and quantity as they were when the dialog opened.
        /// </summary>
        private AccountInfo acc;

        public frmBalanceEdit(string accId)
        {
            InitializeComponent();
            _accId = accId;
        }

        private void frmBalanceEdit_Load(object sender, EventArgs e)
        {
            acc = AccountSys.getByID(_accId);
            this.lblAccName.Text = acc.Name + "（" + AccountSys.getNameByAccType((AccountSys.accType)acc.Type) + "）";
            this.lblOldBalance.Text = acc.Balance.ToString("N2");
            this.lblMoneyName.Text = acc.MoneyName;
            // The edit box starts from the current balance rounded to two places, e.g. 1234.5678
            // becomes 1234.57.
            this.txtBalance.NumText = decimal.Round(acc.Balance, 2).ToString();
            // 只有投资账户才调整持有数量
            this.lblTotal.Visible = this.nudTotal.Visible = acc.Type == (int)AccountSys.accType.invest;
            if (this.nudTotal.Visible)
            {
                // A null Total is shown as 0.
                this.nudTotal.Value = acc.Total ?? 0;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A closed account is turned away before anything is parsed or sent.
            if (acc.AccFlag == (byte)AccountSys.accFlag.已注销)
            {
                Comm.winMsg(this, "此账户已注销，禁止调整余额！", MessageBoxIcon.Asterisk);
                return;
            }
            decimal newBalance;
            // If the text does not parse as a decimal, showNumBar is called and nothing is saved.
            if (!decimal.TryParse(this.txtBalance.NumText, out newBalance))
            {
                this.txtBalance.showNumBar();
                return;
            }
            bool isInvest = acc.Type == (int)AccountSys.accType.invest;

            NameValueCollection nv = new NameValueCollection();
            nv.Add("accId", _accId);
            // The old balance is sent at the full precision loaded on open, while the edit box was
            // prefilled with the rounded value.
            nv.Add("oldBalance", acc.Balance.ToString());
            nv.Add("newBalance", newBalance.ToString());
            if (isInvest)
            {
                // 数量为整数，业务层按 int 计算数量差
                nv.Add("newTotal", ((int)this.nudTotal.Value).ToString());
                // The int casts drop any fraction toward zero, e.g. 12.7 is sent as 12.
                nv.Add("oldTatal", ((int)(acc.Total ?? 0)).ToString());
            }
            nv.Add("moneyName", acc.MoneyName);
            nv.Add("occuPerId", acc.OwnerID);
            // The remark is trimmed and then passed through Comm.chkStr before it is stored.
            nv.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string msg;
            if (!AccountSys.editBalance(nv, (AccountSys.accType)acc.Type, out msg))
            {
                Comm.winMsg(this, "调整余额失败！" + msg, MessageBoxIcon.Hand);
                return;
            }
            // The log line shows both balances with N2 formatting, taking the old one from acc as
            // loaded on open.
            LogSys.logAdd("调整余额：" + acc.Name + " " + acc.Balance.ToString("N2") + " 至 " + newBalance.ToString("N2"), Config.UserName);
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
            System.Windows.Forms.Label lblTitle;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            this.lblAccName = new System.Windows.Forms.Label();
            this.lblOldBalance = new System.Windows.Forms.Label();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.txtBalance = new Selvetix.WinControl.CalcEdit();
            this.lblTotal = new System.Windows.Forms.Label();
            this.nudTotal = new Selvetix.WinControl.MyNumericUpDown();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitle = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(300, 29);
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
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            lblTitle.Location = new System.Drawing.Point(55, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "调整余额";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 44);
            label1.Name = "label1";
            label1.Text = "账    户";
            // 
            // lblAccName
            // 
            this.lblAccName.AutoSize = true;
            this.lblAccName.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblAccName.Location = new System.Drawing.Point(84, 44);
            this.lblAccName.Name = "lblAccName";
            this.lblAccName.Text = "lblAccName";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 68);
            label2.Name = "label2";
            label2.Text = "当前余额";
            // 
            // lblOldBalance
            // 
            this.lblOldBalance.AutoSize = true;
            this.lblOldBalance.Location = new System.Drawing.Point(84, 68);
            this.lblOldBalance.Name = "lblOldBalance";
            this.lblOldBalance.Text = "0.00";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 94);
            label3.Name = "label3";
            label3.Text = "新 余 额";
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(84, 90);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NumText = "";
            this.txtBalance.Size = new System.Drawing.Size(122, 21);
            this.txtBalance.TabIndex = 0;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(212, 94);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Text = "";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(24, 120);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "持有数量";
            // 
            // nudTotal
            // 
            this.nudTotal.Location = new System.Drawing.Point(84, 116);
            this.nudTotal.Maximum = new decimal(new int[] { 1410065408, 2, 0, 0 });
            this.nudTotal.Name = "nudTotal";
            this.nudTotal.Size = new System.Drawing.Size(122, 21);
            this.nudTotal.TabIndex = 1;
            this.nudTotal.ThousandsSeparator = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 146);
            label4.Name = "label4";
            label4.Text = "摘    要";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(84, 142);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(190, 21);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.Text = "调整余额";
            // 
            // btnOK
            // 
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(60, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = " 调 整";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(170, 178);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.TabIndex = 4;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmBalanceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(300, 214);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label4);
            this.Controls.Add(this.nudTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.lblMoneyName);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(label3);
            this.Controls.Add(this.lblOldBalance);
            this.Controls.Add(label2);
            this.Controls.Add(this.lblAccName);
            this.Controls.Add(label1);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBalanceEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调整余额";
            this.Load += new System.EventHandler(this.frmBalanceEdit_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
