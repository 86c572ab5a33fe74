/*
 * Shows a dialog that switches an account between closed and active. The Load handler reads the
 * account flag once into isLogout and, for an account that is already closed, rewrites the
 * caption, message and button text. btnOK_Click branches on that same stored flag and calls
 * AccountSys.open or AccountSys.close. On success it logs the action and returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 销户/取消销户：正常账户注销，已注销账户重新启用。成功时 DialogResult 为 OK
    /// </summary>
    internal sealed class frmFlagEdit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private Label lblMsg;
        private Label lblWarn;
        private Button btnOK;
        private Button btnCacel;

        private string _accId;
        private string _accName;
        /// <summary>
        /// 打开时账户是否已注销：是则本次为启用，否则为注销
        /// </summary>
        private bool isLogout;

        public frmFlagEdit(string accId, string accName)
        {
            InitializeComponent();
            _accId = accId;
            _accName = accName;
        }

        private void frmFlagEdit_Load(object sender, EventArgs e)
        {
            AccountInfo acc = AccountSys.getByID(_accId);
            // The flag is captured only here. btnOK_Click uses the stored value and does not read
            // the account again.
            isLogout = acc.AccFlag == (byte)AccountSys.accFlag.已注销;
            if (isLogout)
            {
                // Sets both the window caption and the header label, which the designer sets to
                // the closing text.
                this.Text = this.lblTitle.Text = "取消销户";
                this.lblMsg.Text = "账户：" + _accName + " 已注销。\r\n\r\n确定重新启用此账户？";
                this.btnOK.Text = " 启 用";
            }
            else
            {
                this.lblMsg.Text = "确定注销账户：" + _accName + "？\r\n\r\n注销后此账户不能再记账，可在已注销账户中查看。";
                // 只提示，不阻止：有余额的账户也可注销
                if (acc.Balance != 0)
                {
                    this.lblWarn.Text = "注意：此账户余额为 " + acc.Balance.ToString("N2") + " " + acc.MoneyName;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (isLogout)
            {
                // open returns only a bool, so a failure here shows a fixed message with no
                // detail.
                if (!AccountSys.open(_accId))
                {
                    Comm.winMsg(this, "启用账户失败！", MessageBoxIcon.Hand);
                    return;
                }
                LogSys.logAdd("启用账户：" + _accName, Config.UserName);
            }
            else
            {
                string msg;
                // close returns a message string, which is added after the failure text.
                if (!AccountSys.close(_accId, out msg))
                {
                    Comm.winMsg(this, "注销账户失败！" + msg, MessageBoxIcon.Hand);
                    return;
                }
                LogSys.logAdd("注销账户：" + _accName, Config.UserName);
            }
            // Both branches reach this point only on success, so OK always means the flag was
            // changed.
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
            this.lblTitle.Text = "注销账户";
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
            this.btnOK.Text = " 注 销";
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
            // frmFlagEdit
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
            this.Name = "frmFlagEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注销账户";
            this.Load += new System.EventHandler(this.frmFlagEdit_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
