/*
 * Lets the logged-in user change their own login name and password. Load finds the user's record
 * in Config.Users, an '&'-separated list of comma-separated records whose first field is matched
 * against Config.UserName and whose second field is the login name. It fills the boxes and keeps
 * that record split in _oldUser. Save checks the login name, checking for duplicates only when the
 * name has changed, then checks both password boxes, calls Users.eidt and writes a log entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin.User
{
    /// <summary>
    /// 重设登录密码窗口
    /// </summary>
    internal sealed class frmRePW : FormInnerBase
    {
        private IContainer components;
        private GroupBox groupBox1;
        private TextBox txtLogName;
        private TextBox txtPw2;
        private TextBox txtPw1;
        private Button btnSave;
        private Label lblMsg;
        private Label lblName;

        /// <summary>
        /// Records from Config.Users, split once in Load and scanned by isHaveLogonName.
        /// </summary>
        private string[] users;
        /// <summary>
        /// Set only when Load finds the user. Otherwise the save button is disabled, so
        /// btnSave_Click can index this array.
        /// </summary>
        private string[] _oldUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lblName = new Label();
            this.lblMsg = new Label();
            this.btnSave = new Button();
            this.txtLogName = new TextBox();
            this.txtPw2 = new TextBox();
            this.txtPw1 = new TextBox();
            Panel panTop = new Panel();
            picLabel picLabel1 = new picLabel();
            Label label2 = new Label();
            Label label4 = new Label();
            Label label3 = new Label();
            Label label1 = new Label();
            panTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            panTop.BackColor = Color.WhiteSmoke;
            panTop.Controls.Add(picLabel1);
            panTop.Dock = DockStyle.Top;
            panTop.Location = new Point(0, 0);
            panTop.Margin = new Padding(0);
            panTop.Name = "panTop";
            panTop.Size = new Size(562, 30);
            panTop.TabIndex = 8;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new Point(5, 6);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new Size(153, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "修改自己的登录名和密码";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(91, 48);
            label2.Name = "label2";
            label2.Size = new Size(41, 12);
            label2.TabIndex = 12;
            label2.Text = "登录名";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(79, 105);
            label4.Name = "label4";
            label4.Size = new Size(53, 12);
            label4.TabIndex = 13;
            label4.Text = "密码确认";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(103, 75);
            label3.Name = "label3";
            label3.Size = new Size(29, 12);
            label3.TabIndex = 14;
            label3.Text = "密码";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(79, 23);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 19;
            label1.Text = "用户姓名";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top;
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblMsg);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.txtLogName);
            this.groupBox1.Controls.Add(this.txtPw2);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.txtPw1);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Location = new Point(58, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(447, 182);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(138, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(29, 12);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "姓名";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Transparent;
            this.lblMsg.ForeColor = Color.Red;
            this.lblMsg.Location = new Point(138, 127);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(23, 12);
            this.lblMsg.TabIndex = 17;
            this.lblMsg.Text = "msg";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Location = new Point(136, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 21);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtLogName
            // 
            this.txtLogName.Location = new Point(136, 44);
            this.txtLogName.MaxLength = 10;
            this.txtLogName.Name = "txtLogName";
            this.txtLogName.Size = new Size(193, 21);
            this.txtLogName.TabIndex = 0;
            // 
            // txtPw2
            // 
            this.txtPw2.Location = new Point(136, 101);
            this.txtPw2.MaxLength = 50;
            this.txtPw2.Name = "txtPw2";
            this.txtPw2.Size = new Size(193, 21);
            this.txtPw2.TabIndex = 2;
            this.txtPw2.UseSystemPasswordChar = true;
            // 
            // txtPw1
            // 
            this.txtPw1.Location = new Point(136, 72);
            this.txtPw1.MaxLength = 50;
            this.txtPw1.Name = "txtPw1";
            this.txtPw1.Size = new Size(193, 21);
            this.txtPw1.TabIndex = 1;
            this.txtPw1.UseSystemPasswordChar = true;
            // 
            // frmRePW
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(562, 312);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(panTop);
            this.KeyPreview = true;
            this.Name = "frmRePW";
            this.Text = "frmRePW";
            this.KeyPress += new KeyPressEventHandler(this.frmRePW_KeyPress);
            this.Load += new EventHandler(this.frmRePW_Load);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        public frmRePW()
        {
            InitializeComponent();
            // Clears the designer text "msg".
            lblMsg.Text = "";
        }

        private void frmRePW_Load(object sender, EventArgs e)
        {
            //取得用户信息
            this.users = Config.Users.Split('&');
            string strName = Config.UserName;
            lblName.Text = strName;
            string oldUserName = "";
            foreach (string s in users)
            {
                // Compares the text before the first comma, which is the record's first field.
                if (s.Substring(0, s.IndexOf(',')) == strName)
                {
                    oldUserName = s;
                    break;
                }
            }
            if (oldUserName == string.Empty)
            {
                lblMsg.Text = "未能取得用户信息";
                btnSave.Enabled = false;
                return;
            }

            //绑定编辑数据
            string[] oldUser = oldUserName.Split(',');
            this.txtLogName.Text = oldUser[1];
            // Both boxes start with the same placeholder, so they pass validPw untouched.
            // btnSave_Click compares pw1 to it to set the last argument of Users.eidt to false.
            this.txtPw1.Text = "noEditPw";
            this.txtPw2.Text = "noEditPw";
            this._oldUser = oldUser;
            Comm.setStatus("就绪");
            txtLogName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // '&' is replaced because it separates records in Config.Users.
            string logName = Comm.chkStr(txtLogName.Text.Trim()).Replace("&", "-");//登陆名
            if (logName == string.Empty)
            {
                setMsg("请填写登录名", true);
                txtLogName.Focus();
                return;
            }
            // An unchanged name skips the duplicate check, which would otherwise match the user's
            // own record.
            if (logName != _oldUser[1] && !validLogName(logName))
            {
                return;
            }
            // Leading and trailing spaces are dropped from both passwords before they are
            // compared.
            string pw1 = txtPw1.Text.Trim();
            string pw2 = txtPw2.Text.Trim();
            if (!validPw(pw1, pw2))
            {
                return;
            }

            //通过验证
            lblMsg.Text = "";
            //========= 更新用户信息并添加操作日志 =======
            if (Users.eidt(Config.UserName, logName, pw1, pw1 != "noEditPw"))
            {
                LogSys.logAdd("用户修改个人密码", Config.UserName);
                Comm.winMsg(this, "修改成功！", MessageBoxIcon.Information);
                setMsg("修改密码成功", false);
            }
            else
            {
                Comm.winMsg(this, "修改失败！", MessageBoxIcon.Error);
                setMsg("修改失败", true);
            }
        }

        /// <summary>
        /// 设置消息
        /// </summary>
        /// <param name="msg">消息</param>
        /// <param name="isRed">是否为红色文字</param>
        private void setMsg(string msg, bool isRed)
        {
            lblMsg.Text = msg;
            lblMsg.ForeColor = isRed ? Color.Red : Color.Black;
        }

        /// <summary>
        /// 验证密码
        /// </summary>
        /// <param name="pw1">密码</param>
        /// <param name="pw2">密码确认</param>
        private bool validPw(string pw1, string pw2)
        {
            // The order of the checks decides which message shows and which box gets focus.
            if (pw1 == string.Empty)
            {
                setMsg("请填写密码", true);
                txtPw1.Focus();
                return false;
            }
            if (pw2 == string.Empty)
            {
                setMsg("请填写密码确认", true);
                txtPw2.Focus();
                return false;
            }
            if (pw1 != pw2)
            {
                setMsg("密码与确认密码不一致", true);
                txtPw2.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证登陆名是否冲突
        /// </summary>
        private bool validLogName(string name)
        {
            if (name == string.Empty)
            {
                setMsg("请输入登录名", true);
                txtLogName.Focus();
                return false;
            }
            if (this.isHaveLogonName(name))
            {
                setMsg("已存在此登录名，请更换", true);
                txtLogName.Focus();
                txtLogName.SelectAll();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查登录名是否在已有用户的登录名列表中
        /// </summary>
        /// <param name="name">登录名</param>
        private bool isHaveLogonName(string name)
        {
            foreach (string s in users)
            {
                // The match is exact and case-sensitive and includes the current user's own
                // record.
                if (s.Split(',')[1] == name)
                {
                    return true;
                }
            }
            return false;
        }

        private void frmRePW_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) becomes Tab, so with KeyPreview on it moves through the boxes in
            // TabIndex order: login name, password, confirmation, then save.
            if (Convert.ToChar(e.KeyChar) == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
