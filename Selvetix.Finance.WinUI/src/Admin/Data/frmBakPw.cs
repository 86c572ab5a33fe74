/*
 * Asks for the password of an encrypted backup file and closes with an OK result only after
 * Comm.validBakPw accepts it for that file. Load checks that the file exists first; the OK button
 * trims and validates the input; and any edit to the password box clears the red message line.
 * Cancel, Esc and a missing file all close the dialog without an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Properties;

namespace Selvetix.Finance.WinUI.Admin.Data
{
    /// <summary>
    /// 还原备份密码文件窗体
    /// </summary>
    internal sealed class frmBakPw : Form
    {
        /// <summary>
        /// Set once by the constructor, then read by the Load check and by the password validation.
        /// </summary>
        private string _bakFilePath;
        private IContainer components;
        private TextBox txtPw;
        private Button btnCancel;
        private Button btnOk;
        private Label lblMsg;

        //构造
        public frmBakPw(string bakFilePath)
        {
            InitializeComponent();
            _bakFilePath = bakFilePath;
        }

        //加密文件不存在
        private void frmBakPw_Load(object sender, EventArgs e)
        {
            if (!System.IO.File.Exists(_bakFilePath))
            {
                Comm.winMsg(this, "加密文件不存在！", System.Windows.Forms.MessageBoxIcon.Error);
                // Keeps the result from being OK, so the caller does not treat a missing file as
                // unlocked.
                DialogResult = DialogResult.None;
                Close();
            }

            lblMsg.Text = String.Empty;
        }

        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //确定
        private void btnOk_Click(object sender, EventArgs e)
        {
            string pw = txtPw.Text.Trim();

            // Whitespace-only input counts as empty, because of the Trim, and never reaches
            // Comm.validBakPw.
            if (pw == string.Empty)
            {
                lblMsg.Text = "请输入密码!";
                txtPw.Focus();
                return;
            }

            if (Comm.validBakPw(_bakFilePath, pw))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                lblMsg.Text = "密码错误，请重新输入！";
                txtPw.Focus();
                // Selecting the wrong text lets the next keystroke replace it, and that edit
                // clears the error through txtPw_TextChanged.
                txtPw.SelectAll();
            }
        }

        /// <summary>
        /// Removes any earlier error or prompt as soon as the user edits the password.
        /// </summary>
        private void txtPw_TextChanged(object sender, EventArgs e)
        {
            lblMsg.Text = String.Empty;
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
            this.txtPw = new TextBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.lblMsg = new Label();
            Panel panel1 = new Panel();
            Label label1 = new Label();
            PictureBox pictureBox1 = new PictureBox();
            Label label2 = new Label();
            panel1.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackgroundImage = Resources.head_topline1;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(279, 26);
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(45, 8);
            label1.Name = "label1";
            label1.Size = new Size(197, 12);
            label1.TabIndex = 1;
            label1.Text = "此文件已加密，请输入备份密码解密";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Resources.lock1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            pictureBox1.Location = new Point(13, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(25, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(24, 45);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 2;
            label2.Text = "密码";
            // 
            // txtPw
            // 
            this.txtPw.Location = new Point(60, 41);
            this.txtPw.Name = "txtPw";
            this.txtPw.Size = new Size(194, 21);
            this.txtPw.TabIndex = 0;
            this.txtPw.UseSystemPasswordChar = true;
            this.txtPw.TextChanged += new EventHandler(this.txtPw_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(26, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(179, 88);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Transparent;
            this.lblMsg.ForeColor = Color.Red;
            this.lblMsg.Location = new Point(62, 68);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(23, 12);
            this.lblMsg.TabIndex = 6;
            this.lblMsg.Text = "msg";
            // 
            // frmBakPw
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(279, 118);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtPw);
            this.Controls.Add(label2);
            this.Controls.Add(panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBakPw";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "输入密码";
            this.Load += new EventHandler(this.frmBakPw_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
