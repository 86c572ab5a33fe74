/*
 * Shows a confirmation dialog for deleting an account. On load, AccountSys.isUseredAccount counts
 * the account's records; a count above one means there are records beyond the opening one, so the
 * message changes and the delete button is disabled. Otherwise OK calls AccountSys.delById, writes
 * a delete-log entry and an operation log line, and returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 删除账户：只能删除除开户记录外没有财务记录的账户（删除时连同开户记录一并删除）。成功时 DialogResult 为 OK
    /// </summary>
    internal sealed class frmDel : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private Label lblMsg;
        private Label lblWarn;
        private Button btnOK;
        private Button btnCacel;

        private string _accId;
        private string _accName;

        public frmDel(string accId, string accName)
        {
            InitializeComponent();
            _accId = accId;
            _accName = accName;
        }

        private void frmDel_Load(object sender, EventArgs e)
        {
            this.lblMsg.Text = "确定删除账户：" + _accName + "？\r\n\r\n删除后不能恢复。";
            // 每个账户都有一笔开户记录，多于一笔即已使用过
            int recCount = AccountSys.isUseredAccount(_accId);
            // A count of 0 or 1 leaves the delete button enabled.
            if (recCount > 1)
            {
                // The opening record is left out of the count shown, e.g. a count of 4 is reported
                // as 3 records.
                this.lblMsg.Text = "账户：" + _accName + " 已有 " + (recCount - 1).ToString() + " 笔财务记录，禁止删除！";
                this.lblWarn.Text = "不再使用的账户请注销。";
                this.btnOK.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string msg;
            // On failure the form stays open and shows the message returned by delById after the
            // fixed prefix.
            if (!AccountSys.delById(_accId, out msg))
            {
                Comm.winMsg(this, "删除账户失败！" + msg, MessageBoxIcon.Hand);
                return;
            }
            // 记下删除，导出数据时同步到其它电脑
            LogSys.delLogAdd("tbAccount", _accId);
            LogSys.logAdd("删除账户：" + _accName, Config.UserName);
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblWarn = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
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
            panelTop.Size = new System.Drawing.Size(300, 29);
            panelTop.TabIndex = 3;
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
            this.lblTitle.Text = "删除账户";
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(20, 42);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(262, 60);
            this.lblMsg.Text = "lblMsg";
            // 
            // lblWarn
            // 
            this.lblWarn.ForeColor = System.Drawing.Color.Red;
            this.lblWarn.Location = new System.Drawing.Point(20, 104);
            this.lblWarn.Name = "lblWarn";
            this.lblWarn.Size = new System.Drawing.Size(262, 14);
            this.lblWarn.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(60, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = " 删 除";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(170, 126);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.TabIndex = 1;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmDel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(300, 162);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblWarn);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "删除账户";
            this.Load += new System.EventHandler(this.frmDel_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
