/*
 * Login dialog. Load fills the titles from the product name and version and pre-fills the default
 * logon name, and Shown then moves focus to the password box. OK trims the name and password and
 * checks them with Users.validLogon. Only on success does it set DialogResult.OK, which closes the
 * modal dialog for the caller. Cancel and Esc return Cancel, and the link opens frmLostPw modally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Properties;

namespace Selvetix.Finance.WinUI.Admin.User
{
    /// <summary>
    /// 登录窗体
    /// </summary>
    internal sealed class frmLogon : Form
    {
        private IContainer components = null;
        private Label lblTitle;
        private Label lblMsg;
        private TextBox txtName;
        private TextBox txtPw;
        private Button btnOk;
        private Button btnCancel;
        private LinkLabel lnkLostPw;

        public frmLogon()
        {
            InitializeComponent();
        }

        private void frmLogon_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " 登录";
            lblTitle.Text = Application.ProductName + " " + Application.ProductVersion + " 版";
            txtName.Text = Config.DefLogonName;
            // Clears the designer placeholder text "msg".
            lblMsg.Text = "";
        }

        /// <summary>
        /// Focus is moved here rather than in Load because the controls are visible only once the
        /// form is shown.
        /// </summary>
        private void frmLogon_Shown(object sender, EventArgs e)
        {
            // 已有默认登录名时直接输入密码
            if (txtName.Text != string.Empty)
            {
                txtPw.Focus();
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == string.Empty)
            {
                lblMsg.Text = "请输入登录名";
                txtName.Focus();
                return;
            }
            // 密码在初始设置、修改密码时都去掉了首尾空格
            if (!Users.validLogon(name, txtPw.Text.Trim()))
            {
                lblMsg.Text = "登录名或密码错误，请重新输入";
                txtPw.Focus();
                txtPw.SelectAll();
                return;
            }
            // Enter also reaches this handler through AcceptButton; the failure paths return early
            // and leave the dialog open with a message.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 忘记密码
        /// </summary>
        private void lnkLostPw_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The lost-password form is shown modally and disposed as soon as it closes.
            using (frmLostPw f = new frmLostPw()) f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMsg = new Label();
            this.txtName = new TextBox();
            this.txtPw = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.lnkLostPw = new LinkLabel();
            Panel panelTop = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            Label label1 = new Label();
            Label label2 = new Label();
            panelTop.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Resources.head_topline1;
            panelTop.BackgroundImageLayout = ImageLayout.Stretch;
            panelTop.Controls.Add(this.lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Margin = new Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(286, 25);
            panelTop.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.ForeColor = Color.Navy;
            this.lblTitle.Location = new Point(43, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "登录";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(12, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(30, 48);
            label1.Name = "label1";
            label1.Size = new Size(41, 12);
            label1.TabIndex = 1;
            label1.Text = "登录名";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(82, 44);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(170, 21);
            this.txtName.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(30, 81);
            label2.Name = "label2";
            label2.Size = new Size(41, 12);
            label2.TabIndex = 3;
            label2.Text = "密  码";
            // 
            // txtPw
            // 
            this.txtPw.Location = new Point(82, 77);
            this.txtPw.MaxLength = 50;
            this.txtPw.Name = "txtPw";
            this.txtPw.PasswordChar = '*';
            this.txtPw.Size = new Size(170, 21);
            this.txtPw.TabIndex = 4;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = Color.Red;
            this.lblMsg.Location = new Point(30, 108);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(23, 12);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "msg";
            // 
            // lnkLostPw
            // 
            this.lnkLostPw.AutoSize = true;
            this.lnkLostPw.Location = new Point(12, 140);
            this.lnkLostPw.Name = "lnkLostPw";
            this.lnkLostPw.Size = new Size(53, 12);
            this.lnkLostPw.TabIndex = 8;
            this.lnkLostPw.TabStop = true;
            this.lnkLostPw.Text = "忘记密码";
            this.lnkLostPw.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLostPw_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(118, 135);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "登  录";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(199, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmLogon
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(286, 170);
            this.Controls.Add(this.lnkLostPw);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.txtPw);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(label1);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogon";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new EventHandler(this.frmLogon_Load);
            this.Shown += new EventHandler(this.frmLogon_Shown);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
