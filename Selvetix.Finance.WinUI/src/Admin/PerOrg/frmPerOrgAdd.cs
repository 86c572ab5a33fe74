/*
 * A WinForms dialog that creates or edits one record of the type given as emPerOrgType, holding a
 * name and a remark. The constructor picks the mode: add mode keeps a callback object, and edit
 * mode stores the id and loads the record. The name is checked for duplicates when focus leaves
 * its box and checked again on submit, then saved through PerOrgSys.add or PerOrgSys.edit and
 * logged through LogSys. On a save, add mode reports the new name through the callback, while edit
 * mode sets DialogResult.OK. For familyPer records, edit mode also renames the user and, when it
 * matches, the current session name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// Dialog that adds or edits one person, organisation or user record of the type given to its
    /// constructor.
    /// </summary>
    internal sealed class frmPerOrgAdd : Form
    {
        /// <summary>
        /// Callback for add mode. The edit constructor leaves it null, and it is used only in
        /// add().
        /// </summary>
        private IOrgPerAdd frmAdd;
        /// <summary>
        /// Either "add" or "edit". It selects the branch in setTitle, isHaveName, btnAdd_Click and
        /// frmPerOrgAdd_Load.
        /// </summary>
        string doType = "add"; //操作类型
        /// <summary>
        /// Set only by the edit constructor. It is the id passed to getByID, the duplicate check
        /// and the edited record.
        /// </summary>
        string editID;
        /// <summary>
        /// Filled by bindPerOrg. edit() compares it with the submitted name.
        /// </summary>
        string oldName;
        /// <summary>
        /// Both constructors overwrite this default. It is cast to byte when a record is built.
        /// </summary>
        BusinessFacade.PerOrgSys.emPerOrgType setType = BusinessFacade.PerOrgSys.emPerOrgType.org;

        /// <summary>
        /// Add mode. The new name is reported back through frm, so frm must be set.
        /// </summary>
        public frmPerOrgAdd(IOrgPerAdd frm, BusinessFacade.PerOrgSys.emPerOrgType t)
        {
            InitializeComponent();
            frmAdd = frm;
            setType = t;
        }
        /// <summary>
        /// Edit mode loads the record by id. Success is reported to the caller as DialogResult.OK,
        /// not through frmAdd.
        /// </summary>
        public frmPerOrgAdd(string id, BusinessFacade.PerOrgSys.emPerOrgType t)
        {
            InitializeComponent();
            doType = "edit";
            editID = id;
            setType = t;
            // The button label is swapped for the submit wording because the designer sets the add
            // wording.
            btnAdd.Text = " 提 交";
            bindPerOrg();
        }

        private void frmPerOrgAdd_Load(object sender, EventArgs e)
        {
            // The title is set on Load rather than in the constructor, so it uses the final doType
            // and setType.
            setTitle();
            if (doType == "edit")
            {
                bindPerOrg();
            }
        }

        private void bindPerOrg()
        {
            // If no record matches editID, the user is told and the dialog closes without filling
            // the boxes.
            DataAccess.PerOrgInfo info = BusinessFacade.PerOrgSys.getByID(editID);
            if (info == null)
            {
                Comm.winMsg(this, "未能提取资料", MessageBoxIcon.Hand);
                this.Close();
                return;
            }
            txtName.Text = info.PerOrgName;
            txtRemark.Text = info.Remark;
            // The loaded name is kept so that a rename of a user record can be detected on submit.
            oldName = info.PerOrgName;
        }

        private void setTitle()
        {
            string title=string.Empty;
            if (doType == "add")
            {
                title = ("添加");
            }
            else
            {
                title = ("修改");
            }
            // For example, add mode appends the type text from Comm.getPerOrgTypeStr(setType) to
            // the add prefix, and the result goes to both the window caption and the header label.
            title = title + Comm.getPerOrgTypeStr(setType);
            this.Text = lblTitle.Text = title;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Add stays disabled while the name is empty or whitespace. The designer also starts
            // it disabled.
            btnAdd.Enabled = (txtName.Text.Trim() != string.Empty);
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Clicking Cancel moves focus off the name box. Skipping the check here avoids a
            // duplicate warning while the user is leaving.
            if (btnCacel.Focused) return;
            string name = txtName.Text.Trim();
            if (name == string.Empty) return;
            // The result is not used here. A duplicate only shows the warning and disables Add.
            isHaveName(name);
        }

        private bool isHaveName(string name)
        {
            bool flag;
            if (doType == "add")
            {
                flag = BusinessFacade.PerOrgSys.isHavePerOrgByName(name);
            }
            else
            {
                // Edit mode also passes editID to the lookup, while add mode checks the name
                // alone.
                flag = BusinessFacade.PerOrgSys.isHavePerOrgByName(editID, name);
            }
            if (flag)
            {
                Comm.winMsg(this, "已有此名称人员/单位，请改用其它名称！", MessageBoxIcon.Exclamation);
                txtName.Focus();
                // Add stays disabled until the name text changes again.
                btnAdd.Enabled = false;
            }
            return flag;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add is enabled only while the name box holds non-blank text, so an empty-name click
            // needs the name to become empty after chkStr.
            if (doType == "add")
                this.add();
            else
                this.edit();
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void add()
        {
            // The name is saved, checked and logged with every '&' turned into '-'.
            string name = Comm.chkStr(txtName.Text.Trim()).Replace("&", "-");
            // validateName shows its own message. Nothing is saved when it returns false.
            if (!validateName(name)) return;
            string ret = BusinessFacade.PerOrgSys.add(new
                            DataAccess.PerOrgInfo(
                            string.Empty,
                            name,
                            (byte)setType,
                            Comm.chkStr(txtRemark.Text.Trim())
                            ));
            // "-1" means failure and "-2" means duplicate name. Any other value is treated as
            // success.
            switch (ret)
            {
                case "-1":
                    Comm.winMsg(this, "添加失败！请重新添加！", MessageBoxIcon.Hand);
                    return;
                case "-2":
                    Comm.winMsg(this, "已有此名称人员或单位，请改名！", MessageBoxIcon.Hand);
                    txtName.Focus();
                    return;
            }
            
            Comm.setStatus("添加人员/机构成功");
            BusinessFacade.LogSys.logAdd("添加" + Comm.getPerOrgTypeStr(setType) + "：" + name, Config.UserName);
            Comm.winMsg(this, "添加成功！", MessageBoxIcon.Asterisk);

            // The saved name is sent with the type so the calling form can show the new entry. Add
            // mode closes without setting DialogResult.
            frmAdd.reBindPerOrg(name, setType);
            this.Close();
        }

        private void edit()
        {
            string name = Comm.chkStr(txtName.Text.Trim()).Replace("&","-");
            if (!validateName(name)) return;
            // The record keeps editID and setType, so only the name and the remark change.
            int ret = BusinessFacade.PerOrgSys.edit(
                new DataAccess.PerOrgInfo(editID, name, (byte)setType, 
                        Comm.chkStr(txtRemark.Text.Trim())));
            // -2 means duplicate and 1 means success. Any other value falls through to the failure
            // message.
            if (ret == -2)
            {
                Comm.winMsg(this, "已有此名称其它人员/单位，请改名！", MessageBoxIcon.Hand);
                txtName.Focus();
                return;
            }
            if (ret == 1)
            {
                // The login name follows only when a user record's name actually changes.
                if ((setType == BusinessFacade.PerOrgSys.emPerOrgType.familyPer && oldName != name))
                {
                    // The user is renamed from oldName to name before the session check below.
                    Users.eidtName(oldName, name);
                    // The current session is updated before logging, so the log below records the
                    // new name.
                    if (Config.UserName == oldName)
                    {
                        Config.UserName = name;
                    }
                    
                }
                BusinessFacade.LogSys.logAdd("修改" + Comm.getPerOrgTypeStr(setType) + "：" + name, Config.UserName);
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // Reached for any result other than -2 or 1. The dialog stays open so the user can
            // retry.
            Comm.winMsg(this, "修改失败!", MessageBoxIcon.Hand);
           
        }

        /// <summary>
        /// 验证名称
        /// </summary>
        private bool validateName(string name)
        {
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Exclamation);
                txtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// KeyChar 13 is the carriage return sent by Enter.
        /// </summary>
        private void frmPerOrgAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) moves to the next field like Tab. This works because KeyPreview is on.
            if (e.KeyChar == 13) SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Disposed with the form in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnCacel;
        private Button btnAdd;
        private Label lblTitle;
        private Label label5;
        private TextBox txtRemark;
        private TextBox txtName;

        /// <summary>
        /// The components container is released only on an explicit dispose (disposing true). The
        /// base Form then releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The name box accepts at most 50 characters and the remark 3660.
        /// Cancel carries DialogResult.Cancel and is the form's CancelButton, so Esc closes the
        /// dialog. Add starts disabled, and KeyPreview lets the form see key presses first.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.btnCacel = new Button();
            this.btnAdd = new Button();
            this.label5 = new Label();
            this.txtRemark = new TextBox();
            this.txtName = new TextBox();
            Panel panelTop = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            Label label1 = new Label();
            Label label2 = new Label();
            GroupBox groupBox1 = new GroupBox();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = ImageLayout.Stretch;
            panelTop.Controls.Add(this.lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Margin = new Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(282, 29);
            panelTop.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = Color.DarkBlue;
            this.lblTitle.Location = new Point(55, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(83, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "添加银行/机构";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = Properties.Resources.logo1;
            pictureBox1.Location = new Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(37, 21);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(7, 19);
            label1.Name = "label1";
            label1.Size = new Size(29, 12);
            label1.TabIndex = 2;
            label1.Text = "名称";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(9, 49);
            label2.Name = "label2";
            label2.Size = new Size(29, 12);
            label2.TabIndex = 3;
            label2.Text = "备注";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.btnCacel);
            groupBox1.Controls.Add(this.btnAdd);
            groupBox1.Controls.Add(this.label5);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(this.txtRemark);
            groupBox1.Controls.Add(this.txtName);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("宋体", 2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new Point(0, 29);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(282, 132);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // btnCacel
            // 
            this.btnCacel.BackColor = SystemColors.Control;
            this.btnCacel.DialogResult = DialogResult.Cancel;
            this.btnCacel.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCacel.Image = Properties.Resources.close;
            this.btnCacel.ImageAlign = ContentAlignment.TopCenter;
            this.btnCacel.Location = new Point(196, 101);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new Size(64, 23);
            this.btnCacel.TabIndex = 4;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = false;
            this.btnCacel.Click += new EventHandler(this.btnCacel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = SystemColors.Control;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Image = Properties.Resources.dui14;
            this.btnAdd.Location = new Point(90, 101);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(64, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = " 添 加";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(264, 19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(11, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "*";
            // 
            // txtRemark
            // 
            this.txtRemark.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtRemark.Location = new Point(40, 46);
            this.txtRemark.MaxLength = 3660;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(220, 49);
            this.txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtName.Location = new Point(40, 14);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(220, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new EventHandler(this.txtName_Leave);
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            // 
            // frmPerOrgAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new Size(282, 161);
            this.Controls.Add(groupBox1);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerOrgAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmPerOrgAdd";
            this.KeyPress += new KeyPressEventHandler(this.frmPerOrgAdd_KeyPress);
            this.Load += new EventHandler(this.frmPerOrgAdd_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
