/*
 * First-login setup: Load finds the current user's row in Config.Users, where rows are split on
 * '&' and fields on ',', with the name first and the login name second, then pre-fills the form,
 * defaults the backup folder and fills the input-method list. Save checks name, login name
 * (uniqueness only if changed), passwords, opening cash and backup folder in that order, stopping
 * at the first failure with a red message. On success it calls Users.eidtNameByInitPer and updates
 * Config. The "noEditPw" placeholder in both password boxes means the password stays as it is.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using System.IO;

namespace Selvetix.Finance.WinUI.Admin.User
{
    /// <summary>
    /// 初始设置用户名及密码
    /// </summary>
    internal sealed partial class frmInitPer : Form
    {
        public frmInitPer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rows from Load, reused by isHaveLogonName.
        /// </summary>
        string[] users;
        /// <summary>
        /// Fields of the current user's row; index 1 is the login name that Save compares against.
        /// </summary>
        string[] _oldUser;

        private void frmInitPer_Load(object sender, EventArgs e)
        {
            users = Config.Users.Split('&');
            string name = Config.UserName;
            txtName.Text = name;

            string thisRow = ""; //当前用户的行
            foreach (var item in users)
            {
                // Compares the text before the first comma with the configured user name.
                if (item.Substring(0, item.IndexOf(',')) == name)
                {
                    thisRow = item;
                    break;
                }
            }

            // With no matching row the app is told to exit; the else branch skips the rest of the
            // setup.
            if (thisRow == string.Empty)
            {
                Comm.winMsg(this, "未能取得用户信息，请检查安装包是否已损坏，卸载软件后重新安装", MessageBoxIcon.Error);
                Application.Exit();
            }
            else
            {
                string[] arr = thisRow.Split(',');
                txtLogName.Text = arr[1];
                // Save treats this exact value as "keep the password", so it is passed on with the
                // change flag false.
                txtPw1.Text = "noEditPw";
                txtPw2.Text = "noEditPw";

                _oldUser = arr;
                txtName.Focus();

                // A blank or whitespace path becomes the startup folder plus dataBak and is
                // written to Config at once.
                if (Config.BakPath.Trim() == string.Empty)
                {
                    Config.BakPath = Application.StartupPath + "\\dataBak";
                }
                txtPath.Text = Config.BakPath;
                folderDg.SelectedPath = Config.BakPath;

                bindIme();
            }
        }

        private void bindIme()
        {
            foreach (var item in InputLanguage.InstalledInputLanguages)
            {
                cbxIme.Items.Add(((InputLanguage)item).LayoutName);
            }

            // A default is picked only when none is configured: the second layout if there are at
            // least two and the first contains the quoted layout name, otherwise the first.
            if (string.IsNullOrEmpty(Config.IME))
            {
                if (cbxIme.Items.Count < 2 || cbxIme.Items[0].ToString().IndexOf("简体中文 - 美式键盘") == -1)
                {
                    Config.IME = cbxIme.Items[0].ToString();
                }
                else
                {
                    Config.IME = cbxIme.Items[1].ToString();
                }
            }

            // Setting SelectedItem raises SelectedIndexChanged, which writes Config.IME again.
            cbxIme.SelectedItem = Config.IME;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = Comm.chkStr(txtName.Text.Trim());
            if (name == string.Empty)
            {
                setMsg("请填写姓名", true);
                txtName.Focus();
                return;
            }

            // The default placeholder name is rejected and cleared.
            if (name == "初始用户")
            {
                setMsg("请填写您的姓名，以便于记账", true);
                txtName.Text = "";
                txtName.Focus();
                return;
            }

            // '&' is replaced because it separates user rows in Config.Users.
            string logName = Comm.chkStr(txtLogName.Text.Trim()).Replace("&", "-");
            if (logName == string.Empty)
            {
                setMsg("请填写登录名", true);
                txtLogName.Focus();
                return;
            }

            //判断登录名是否修改
            if (logName != _oldUser[1])
            {
                //如登录名重复则返回
                if (!validLogName(logName))
                {
                    return;
                }
            }

            // Both passwords are trimmed before validPw compares them.
            string pw1 = txtPw1.Text.Trim();
            string pw2 = txtPw2.Text.Trim();
            if (!validPw(pw1,pw2))
            {
                return;
            }

            // The cash amount is required; the number bar is shown for entry.
            if (txtMoney.NumText == string.Empty)
            {
                setMsg("请设置您目前的现金，以建立您的现金账户",true);
                txtMoney.showNumBar();
                return;
            }
            
            string path = txtPath.Text.Trim();
            // A missing folder only opens the picker and returns before anything is saved, so the
            // next click runs the save once.
            if (!Directory.Exists(path))
            {
                openBakPathSelect();
                return;
            }

            //保存
            if (Users.eidtNameByInitPer(Config.UserName, name, logName, pw1, pw1 != "noEditPw",txtMoney.NumText))
            {
                // Logged under the old user name, before the next line overwrites it.
                BusinessFacade.LogSys.logAdd("初次登录，设置个人信息",Config.UserName);
                Config.UserName = name;
                // Config.Pw changes only when a real password was typed.
                if (pw1 != "noEditPw")
                {
                    Config.Pw = pw1;
                }
                Config.DefLogonName = logName;
                Config.AppFlag = 1;
                Config.BakPath = path;

                // setInitDate picks the message shown, but the form closes either way.
                if (Config.setInitDate())
                {
                    Program.mainFrm.chk();
                    Comm.winMsg(this, "设置成功！点击‘确定’关闭此窗口后，就可以记账了。\r\n\r\n默认有一个现金账户，您可以随时点击‘账户’按钮，添加、管理自己的各类账户。", MessageBoxIcon.Information);
                }
                else
                {
                    Comm.winMsg(this, "初始设置失败，请卸载系统重新安装", MessageBoxIcon.Error);
                }
                Close();
            }
            else
            {
                // On failure the form stays open so the user can save again.
                Comm.winMsg(this,"保存失败！请再次保存，或卸载软件后重新安装！", MessageBoxIcon.Error);
            }
        }

        private void setMsg(string msg,bool isRed)
        {
            lblMsg.Text = msg;
            // Red marks an error, blue anything else.
            lblMsg.ForeColor = isRed? System.Drawing.Color.Red : System.Drawing.Color.Blue;
        }

        /// <summary>
        /// 是否通过密码验证
        /// </summary>
        private bool validPw(string pw1,string pw2)
        {
            // Checks run in order: first box empty, second empty, then mismatch; focus goes to the
            // box to correct.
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
        /// 是否通过登录名验证
        /// </summary>
        /// <param name="name">登录名</param>
        private bool validLogName(string name)
        {
            if (name == string.Empty)
            {
                setMsg("请输入登录名", true);
                txtLogName.Focus();
                return false;
            }

            if (isHaveLogonName(name))
            {
                setMsg("已存在此登录名，请更换", true);
                txtLogName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 是否存在登录名 
        /// </summary>
        /// <param name="name">登录名</param>
        private bool isHaveLogonName(string name)
        {
            foreach (var item in users)
            {
                // Matches the second field of every row; Save calls this only when the login name
                // differs from the user's own.
                if (item.Split(',')[1] == name)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // OK exits the whole application; Cancel keeps the setup form open.
            if (Comm.myMsgBox(this,"初次登录必须设置自己的姓名！点击‘确定’ 将退出系统，点击‘取消’将继续进行初始设置。","提示", Comm.emMsgIcon.疑问, false) == System.Windows.Forms.DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void frmInitPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With KeyPreview on, Enter anywhere on the form moves focus to the next control, as
            // Tab does.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void btnPath_Click(object sender, EventArgs e)
        {
            openBakPathSelect();
        }

        private void openBakPathSelect()
        {
            // A cancelled dialog leaves the path box unchanged.
            if (folderDg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            txtPath.Text = folderDg.SelectedPath;
        }

        private void cbxIme_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Written straight to Config on every change, before Save and even if setup is then
            // cancelled.
            Config.IME = cbxIme.SelectedItem.ToString();
        }
    }
}
