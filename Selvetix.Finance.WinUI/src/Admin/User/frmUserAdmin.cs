/*
 * Maintains the login users kept in Config.Users, a string of '&'-separated records whose fields
 * are name, logon name and password separated by ','. bindUser parses that string into lvUser.
 * Selecting a row copies the name and logon name into the text boxes and puts the "noEditPw"
 * placeholder in both password boxes. Add, edit and delete each validate their input, call Users,
 * write a log entry and rebind the list. Renaming a user also renames the matching person entry
 * and Config.UserName when the current user is renamed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin.User
{
    /// <summary>
    /// 用户管理：添加、修改、删除登录用户
    /// </summary>
    internal sealed class frmUserAdmin : FormInnerBase
    {
        private ListView lvUser;
        private TextBox txtName;
        private TextBox txtLogName;
        private TextBox txtPw1;
        private TextBox txtPw2;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDel;
        private Label lblMsg;

        public frmUserAdmin()
        {
            InitializeComponent();
            lblMsg.Text = "";
        }

        private void InitializeComponent()
        {
            this.lvUser = new ListView();
            this.txtName = new TextBox();
            this.txtLogName = new TextBox();
            this.txtPw1 = new TextBox();
            this.txtPw2 = new TextBox();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDel = new Button();
            this.lblMsg = new Label();
            Panel panTop = new Panel();
            picLabel picLabel1 = new picLabel();
            // 
            // panTop
            // 
            panTop.BackColor = Color.WhiteSmoke;
            panTop.Controls.Add(picLabel1);
            panTop.Dock = DockStyle.Top;
            panTop.Size = new Size(562, 30);
            picLabel1.AutoSize = true;
            picLabel1.Location = new Point(5, 6);
            picLabel1.TextTitle = "用户管理";
            // 
            // lvUser
            // 
            this.lvUser.Columns.Add("用户姓名", 120);
            this.lvUser.Columns.Add("登录名", 120);
            this.lvUser.FullRowSelect = true;
            this.lvUser.HideSelection = false;
            this.lvUser.MultiSelect = false;
            this.lvUser.View = View.Details;
            this.lvUser.Location = new Point(20, 45);
            this.lvUser.Size = new Size(260, 200);
            this.lvUser.Name = "lvUser";
            this.lvUser.SelectedIndexChanged += new EventHandler(this.lvUser_SelectedIndexChanged);
            // 
            // 输入框
            // 
            string[] labels = new string[] { "用户姓名", "登录名", "密码", "密码确认" };
            TextBox[] boxes = new TextBox[] { this.txtName, this.txtLogName, this.txtPw1, this.txtPw2 };
            for (int i = 0; i < boxes.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(300, 48 + i * 30);
                label.Text = labels[i];
                boxes[i].Location = new Point(360, 45 + i * 30);
                boxes[i].Size = new Size(150, 21);
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            this.txtPw1.PasswordChar = '*';
            this.txtPw2.PasswordChar = '*';
            this.txtName.Name = "txtName";
            this.txtLogName.Name = "txtLogName";
            this.txtPw1.Name = "txtPw1";
            this.txtPw2.Name = "txtPw2";
            // 
            // 按钮
            // 
            this.btnAdd.Location = new Point(300, 170);
            this.btnAdd.Size = new Size(65, 23);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "添 加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.Location = new Point(372, 170);
            this.btnEdit.Size = new Size(65, 23);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修 改";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDel.Location = new Point(444, 170);
            this.btnDel.Size = new Size(65, 23);
            this.btnDel.Name = "btnDel";
            this.btnDel.Text = "删 除";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new Point(300, 205);
            this.lblMsg.Name = "lblMsg";
            // 
            // frmUserAdmin
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(562, 300);
            this.Controls.Add(this.lvUser);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(panTop);
            this.Name = "frmUserAdmin";
            this.Text = "frmUserAdmin";
            this.Load += new EventHandler(this.frmUserAdmin_Load);
        }

        private void frmUserAdmin_Load(object sender, EventArgs e)
        {
            bindUser();
            Comm.setStatus("就绪");
        }

        /// <summary>
        /// 绑定用户列表，Config.Users 每项为 姓名,登录名,密码
        /// </summary>
        private void bindUser()
        {
            lvUser.Items.Clear();
            // For example, "A,a,x&B,b,y" gives two rows, (A, a) and (B, b); the password field is
            // never shown.
            foreach (string s in Config.Users.Split('&'))
            {
                string[] user = s.Split(',');
                lvUser.Items.Add(new ListViewItem(new string[] { user[0], user[1] }));
            }
        }

        private void lvUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvUser.SelectedItems.Count == 0)
            {
                return;
            }
            txtName.Text = lvUser.SelectedItems[0].SubItems[0].Text;
            txtLogName.Text = lvUser.SelectedItems[0].SubItems[1].Text;
            // 与修改密码窗口相同，保留此占位表示不修改密码
            txtPw1.Text = txtPw2.Text = "noEditPw";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // '&' becomes '-' because '&' separates the records in Config.Users.
            string name = Comm.chkStr(txtName.Text.Trim()).Replace("&", "-");
            string logName = Comm.chkStr(txtLogName.Text.Trim()).Replace("&", "-");
            if (name == "" || logName == "" || txtPw1.Text.Trim() == "")
            {
                setMsg("请填写用户姓名、登录名和密码", true);
                return;
            }
            // Names are checked here; logon names are checked next with an empty self name, so any
            // existing match rejects the add.
            if (Users.isHaveTheUser(name))
            {
                setMsg("用户 " + name + " 已存在", true);
                return;
            }
            if (!validLogName(logName, ""))
            {
                return;
            }
            if (txtPw1.Text.Trim() != txtPw2.Text.Trim())
            {
                setMsg("密码与确认密码不一致", true);
                return;
            }
            // The password is stored trimmed, matching the trimming done at logon.
            Users.add(name, logName, txtPw1.Text.Trim());
            LogSys.logAdd("添加用户：" + name, Config.UserName);
            setMsg("添加用户成功", false);
            bindUser();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lvUser.SelectedItems.Count == 0)
            {
                setMsg("请选择要修改的用户", true);
                return;
            }
            // The original name is read from the list row because the text box may already hold
            // the new name.
            string oldName = lvUser.SelectedItems[0].SubItems[0].Text;
            string name = Comm.chkStr(txtName.Text.Trim()).Replace("&", "-");
            string logName = Comm.chkStr(txtLogName.Text.Trim()).Replace("&", "-");
            string pw = txtPw1.Text.Trim();
            if (name == "" || logName == "" || pw == "")
            {
                setMsg("请填写用户姓名、登录名和密码", true);
                return;
            }
            // Passing oldName skips the user's own record, so keeping the same logon name is
            // allowed.
            if (!validLogName(logName, oldName))
            {
                return;
            }
            if (pw != txtPw2.Text.Trim())
            {
                setMsg("密码与确认密码不一致", true);
                return;
            }
            if (name != oldName)
            {
                // 用户姓名即家庭成员的名称：如人员与机构中改名，成员与用户一起改名
                string id = PerOrgSys.getIDByName(oldName);
                if (Users.isHaveTheUser(name) || PerOrgSys.isHavePerOrgByName(id, name))
                {
                    setMsg("已有此名称的用户或人员/单位，请改用其它名称", true);
                    return;
                }
                if (id != "")
                {
                    PerOrgInfo p = PerOrgSys.getByID(id);
                    // Only the name changes; the type and remark of the entry are kept.
                    PerOrgSys.edit(new PerOrgInfo(id, name, p.PerOrgType, p.Remark));
                }
                // The record is renamed first so that the eidt call below finds it under the new
                // name.
                Users.eidtName(oldName, name);
                if (Config.UserName == oldName)
                {
                    // Keeps the session name in sync, so later log entries and the self-delete
                    // check use the new name.
                    Config.UserName = name;
                }
            }
            // The last argument is true only when a real password was typed instead of the
            // placeholder.
            Users.eidt(name, logName, pw, pw != "noEditPw");
            LogSys.logAdd("修改用户：" + name, Config.UserName);
            setMsg("修改用户成功", false);
            bindUser();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (lvUser.SelectedItems.Count == 0)
            {
                setMsg("请选择要删除的用户", true);
                return;
            }
            string name = lvUser.SelectedItems[0].SubItems[0].Text;
            if (name == Config.UserName)
            {
                setMsg("不能删除当前登录的用户", true);
                return;
            }
            // The delete goes ahead only when the dialog returns OK.
            if (Comm.myMsgBox(this, "确定删除用户 " + name + " ？", "删除用户", Comm.emMsgIcon.疑问, false) != DialogResult.OK)
            {
                return;
            }
            Users.del(name);
            LogSys.logAdd("删除用户：" + name, Config.UserName);
            setMsg("删除用户成功", false);
            bindUser();
        }

        /// <summary>
        /// 登录名不能与其他用户重复
        /// </summary>
        private bool validLogName(string logName, string selfName)
        {
            // Every record is scanned; for example, while editing A, the record (A, a) is skipped,
            // but (B, a) would reject logon name a.
            foreach (string s in Config.Users.Split('&'))
            {
                string[] user = s.Split(',');
                if (user[1] == logName && user[0] != selfName)
                {
                    setMsg("登录名 " + logName + " 已被使用", true);
                    return false;
                }
            }
            return true;
        }

        private void setMsg(string msg, bool isRed)
        {
            lblMsg.Text = msg;
            // Red marks errors and black marks success messages.
            lblMsg.ForeColor = isRed ? Color.Red : Color.Black;
        }
    }
}
