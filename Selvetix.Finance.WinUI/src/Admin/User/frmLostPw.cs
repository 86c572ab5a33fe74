/*
 * Lets a registered user get back into the program by resetting a stored password. On load, the
 * form checks registration through Config.chk and disables input unless the check returns 1 or -3.
 * The reset button needs a non-empty name and email that match Config.getNameAndEmail. rePw then
 * either edits the account found for that name or adds one under a fresh logon name, and in both
 * cases stores an eight-character random password. On success, the same two text boxes are reused,
 * read-only, to show the logon name and the new password.
 */
namespace Selvetix.Finance.WinUI.Admin.User
{
    using Framework;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public class frmLostPw : Form
    {
        private Button btnClose;
        private Button btnRePw;
        private IContainer components = null;
        private Label lblEmail;
        private Label lblMsg;
        private Label lblName;
        private OpenFileDialog openDg;
        private TextBox txtEmail;
        private TextBox txtName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts from "user" and, while that name already appears in Config.Users, retries with
        /// "users" followed by a number from 0 to 98; the loop ends only when an unused name is
        /// drawn.
        /// </summary>
        private string getNewLogonName()
        {
            string name = "user";
            string[] users = Config.Users.Split(new char[] { '&' });
            while (this.isHaveLogonName(users, name))
            {
                name = "users" + new Random().Next(0x63).ToString();
            }
            return name;
        }

        /// <summary>
        /// btnClose is set as the CancelButton, so Escape closes the form, and KeyPreview lets
        /// frmLostPw_KeyPress see the Enter key before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.lblEmail = new Label();
            this.btnClose = new Button();
            this.btnRePw = new Button();
            this.openDg = new OpenFileDialog();
            this.lblMsg = new Label();
            this.txtName = new TextBox();
            this.txtEmail = new TextBox();
            base.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(0x16, 0x3a);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0x41, 12);
            this.lblName.TabIndex = 0x11;
            this.lblName.Text = "注册用户名";
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new Point(0x16, 0x56);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(0x3b, 12);
            this.lblEmail.TabIndex = 0x13;
            this.lblEmail.Text = "注册Email";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(0xe9, 0x7e);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4b, 0x17);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "取  消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnRePw.Location = new Point(0x89, 0x7e);
            this.btnRePw.Name = "btnRePw";
            this.btnRePw.Size = new Size(0x4b, 0x17);
            this.btnRePw.TabIndex = 2;
            this.btnRePw.Text = "重  置";
            this.btnRePw.UseVisualStyleBackColor = true;
            this.btnRePw.Click += new EventHandler(this.btnRePw_Click);
            this.openDg.AddExtension = false;
            this.openDg.Title = "请选择用户注册文件";
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new Point(15, 12);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(0x131, 0x18);
            this.lblMsg.TabIndex = 11;
            this.lblMsg.Text = "请输入您的注册 Email、注册用户名，点击‘重置’按钮\r\n系统验证成功后会将您生成一个随机密码，登录后可修改";
            this.txtName.Location = new Point(0x5d, 0x34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0xd7, 0x15);
            this.txtName.TabIndex = 0;
            this.txtEmail.Location = new Point(0x5d, 0x53);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(0xd7, 0x15);
            this.txtEmail.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(0x150, 160);
            base.Controls.Add(this.lblEmail);
            base.Controls.Add(this.txtEmail);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.lblMsg);
            base.Controls.Add(this.txtName);
            base.Controls.Add(this.btnRePw);
            base.Controls.Add(this.btnClose);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmLostPw";
            base.RightToLeftLayout = true;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录密码重置";
            base.KeyPress += new KeyPressEventHandler(this.frmLostPw_KeyPress);
            base.Load += new EventHandler(this.frmLostPw_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Draws cryptographically random bytes and maps each kept byte to one of 36 characters.
        /// limit is 256 - 256 % 36 = 252, so bytes 252 to 255 are thrown away; the kept range holds
        /// exactly seven values per character, which keeps the choice uniform. For example, byte 40
        /// gives 40 % 36 = 4, which is 'e'.
        /// </summary>
        private static string getRandomPassword(int length)
        {
            const string chars = "abcdefghijklmnopqrstuvwxyz0123456789";
            int limit = 256 - (256 % chars.Length);
            StringBuilder sb = new StringBuilder(length);
            byte[] buf = new byte[1];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                while (sb.Length < length)
                {
                    rng.GetBytes(buf);
                    if (buf[0] < limit)
                    {
                        sb.Append(chars[buf[0] % chars.Length]);
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Config.Users entries are comma-separated, and the second field is the one compared with
        /// the name; every entry must contain a comma for index [1] to exist.
        /// </summary>
        private bool isHaveLogonName(string[] users, string name)
        {
            foreach (string s in users)
            {
                if (s.Split(new char[] { ',' })[1] == name)
                {
                    return true;
                }
            }
            return false;
        }

        public frmLostPw()
        {
            this.InitializeComponent();
        }

        private void rePw(string name)
        {
            string logonName = Users.getLogonNameByName(name);
            string pw = getRandomPassword(8);
            string msgRePwFaild = "密码重置失败，请稍候再试或卸载重新安装系统，然后用备份数据恢复以前的数据";
            // An empty result means no account exists for this name, so one is created instead of
            // edited.
            if (logonName == string.Empty)
            {
                logonName = this.getNewLogonName();
                if (!Users.add(name, logonName, pw))
                {
                    Comm.winMsg(this, msgRePwFaild, MessageBoxIcon.Hand);
                    return;
                }
            }
            else if (!Users.eidt(name, logonName, pw, true))
            {
                Comm.winMsg(this, msgRePwFaild, MessageBoxIcon.Hand);
                return;
            }
            // Disabling the button stops a second click from overwriting the password that is
            // about to be shown.
            this.btnRePw.Enabled = false;
            this.lblMsg.Text = "重置成功！请使用以下登录名和密码登录。\r\n登录后可在管理设置-修改密码中修改";
            this.lblEmail.Text = "新 密 码";
            this.lblName.Text = "登 录 名";
            this.txtEmail.Text = pw;
            this.txtName.Text = logonName;
            this.txtName.ReadOnly = this.txtEmail.ReadOnly = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnRePw_Click(object sender, EventArgs e)
        {
            string name = this.txtName.Text.Trim();
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请输入您的注册用户名。", MessageBoxIcon.Asterisk);
                this.txtName.Focus();
            }
            else
            {
                string email = this.txtEmail.Text.Trim();
                if (email == string.Empty)
                {
                    Comm.winMsg(this, "请输入您的注册Email。", MessageBoxIcon.Asterisk);
                    this.txtEmail.Focus();
                }
                else
                {
                    string[] nameAndEmail = Config.getNameAndEmail();
                    // The name must match exactly, while the email comparison ignores case.
                    if ((name != nameAndEmail[0]) || (email.ToLower() != nameAndEmail[1].ToLower()))
                    {
                        Comm.winMsg(this, "注册信息验证失败，请重新输入。", MessageBoxIcon.Asterisk);
                        this.txtEmail.Focus();
                        this.txtEmail.SelectAll();
                    }
                    else
                    {
                        this.rePw(name);
                    }
                }
            }
        }

        private void frmLostPw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void frmLostPw_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName + " 登录密码重置";
            this.openDg.Title = "选择" + Application.ProductName + "注册文件";
            string str;
            int errCode = Config.chk(out str);
            if ((errCode != 1) && (errCode != -3))
            {
                this.txtEmail.Enabled = this.txtName.Enabled = this.btnRePw.Enabled = false;
                this.lblMsg.Text = "非注册用户因无法验证，不能重置密码。\r\n可重装系统后用备份恢复";
            }
        }
    }
}
