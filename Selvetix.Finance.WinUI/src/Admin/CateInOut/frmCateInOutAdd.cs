/*
 * Adds or edits an income or expense category. The constructor chosen sets the mode: a caller
 * alone adds with a user-chosen type, a caller with In or Out adds with that type locked, and a
 * category id edits. Load fills the parent list through bindParent; when editing, it also loads
 * the fields, locks the type and disables the parent list if the category has children. Switching
 * the type radio rebuilds the parent list. The add/submit button validates the name, builds a
 * CateInfo through getCate, and either adds it and reports the new id to the caller or saves the
 * edit and returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 添加或修改收支分类（名称、收入/支出、上级分类、说明）。添加成功后通过 ICateAdd 回传新分类；
    /// 修改成功时 DialogResult 为 OK
    /// </summary>
    internal sealed class frmCateInOutAdd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTitle;
        private TextBox txtName;
        private RadioButton rbtOut;
        private RadioButton rbtIn;
        private ComboBox cbxParent;
        private TextBox txtRemark;
        private Button btnAdd;
        private Button btnCacel;

        /// <summary>
        /// Set only by the add constructors and used only in the add branch.
        /// </summary>
        private ICateAdd addFromFrm;
        /// <summary>
        /// Null when adding; bindParent compares ids against it.
        /// </summary>
        private string editId;
        private bool isAdd = true;

        /// <summary>
        /// 添加，收入、支出可选
        /// </summary>
        public frmCateInOutAdd(ICateAdd caller)
        {
            InitializeComponent();
            this.addFromFrm = caller;
        }

        /// <summary>
        /// 添加指定类型（收入或支出）的分类
        /// </summary>
        public frmCateInOutAdd(ICateAdd caller, CateInOutSys.emCateType type)
        {
            InitializeComponent();
            this.addFromFrm = caller;
            // 只有收入、支出分类可以添加；全部（或偿还）时由用户选择
            if (type == CateInOutSys.emCateType.In || type == CateInOutSys.emCateType.Out)
            {
                // Checking rbtIn unchecks rbtOut; for Out, rbtOut stays checked from its designer
                // default.
                this.rbtIn.Checked = type == CateInOutSys.emCateType.In;
                this.rbtIn.Enabled = this.rbtOut.Enabled = false;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public frmCateInOutAdd(string cateId)
        {
            InitializeComponent();
            this.editId = cateId;
            this.isAdd = false;
            // Edit mode relabels the title, the window and the button.
            this.Text = this.lblTitle.Text = "修改收支分类";
            this.btnAdd.Text = " 提 交";
        }

        private void frmCateInOutAdd_Load(object sender, EventArgs e)
        {
            if (isAdd)
            {
                // Uses the type currently checked: expense by default, or the type fixed by the
                // constructor.
                bindParent("");
                return;
            }
            CateInfo c = CateInOutSys.cateGetByID(editId);
            this.txtName.Text = c.Name;
            this.txtRemark.Text = c.Remark;
            // Set before bindParent so the parent list is filtered by the category's own type.
            this.rbtIn.Checked = c.CateType == (int)CateInOutSys.emCateType.In;
            // 修改时不改收支类型；有下级分类的不能再挂到其它分类之下
            this.rbtIn.Enabled = this.rbtOut.Enabled = false;
            bindParent(c.ParentID);
            // Counts children across getCateAll; any child disables the parent choice.
            DataView dv = CateInOutSys.getCateAll();
            dv.RowFilter = "parentID='" + editId + "'";
            this.cbxParent.Enabled = dv.Count < 1;
            dv.Dispose();
        }

        /// <summary>
        /// 上级分类：同类的一级非系统分类
        /// </summary>
        private void bindParent(string parentId)
        {
            DataTable t = new DataTable();
            t.Columns.Add("id");
            t.Columns.Add("name");
            // "0" stands for top level, and getCate passes SelectedValue through as ParentID.
            t.Rows.Add("0", "无（一级分类）");
            DataView dv = CateInOutSys.getNoHideCate();
            // Only non-system level-1 categories of the same type can be parents, so the tree
            // stays at most two levels deep.
            dv.RowFilter = "cateLevel=1 and IsSys=0 and cateType=" + (this.rbtIn.Checked ? CateInOutSys.emCateType.In : CateInOutSys.emCateType.Out).ToString("D");
            dv.Sort = "sortNO asc";
            foreach (DataRowView drv in dv)
            {
                string id = drv["cateId"].ToString();
                // Leaves out the category being edited so it cannot become its own parent.
                if (id != editId)
                {
                    t.Rows.Add(id, drv["cateName"].ToString());
                }
            }
            dv.Dispose();
            this.cbxParent.DisplayMember = "name";
            this.cbxParent.ValueMember = "id";
            this.cbxParent.DataSource = t;
            // An empty id leaves the first entry, top level, selected.
            if (parentId != string.Empty)
            {
                this.cbxParent.SelectedValue = parentId;
            }
        }

        private void rbtIn_CheckedChanged(object sender, EventArgs e)
        {
            // 收支类型改变时上级分类随之改变
            if (this.rbtIn.Checked && this.Created)
            {
                bindParent("");
            }
        }

        private void rbtOut_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtOut.Checked && this.Created)
            {
                bindParent("");
            }
        }

        private CateInfo getCate(string name)
        {
            // 新增时ID为空；上级为 "0" 即一级分类
            return new CateInfo(isAdd ? "" : editId, name, this.cbxParent.SelectedValue.ToString(),
                (int)(this.rbtIn.Checked ? CateInOutSys.emCateType.In : CateInOutSys.emCateType.Out), Comm.chkStr(this.txtRemark.Text.Trim()));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Trimming and chkStr run before the empty check, so a name of only spaces is
            // rejected.
            string name = Comm.chkStr(this.txtName.Text.Trim());
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                return;
            }
            // When editing, editId is passed along with the name.
            if (isAdd ? CateInOutSys.isHaveCateByName(name) : CateInOutSys.isHaveCateByName(editId, name))
            {
                Comm.winMsg(this, "已有此名称分类，请查对！", MessageBoxIcon.Hand);
                this.txtName.Focus();
                return;
            }
            CateInfo c = getCate(name);
            if (isAdd)
            {
                string id = CateInOutSys.add(c);
                // 返回新ID（长于3位）为成功
                if (id.Length <= 3)
                {
                    Comm.winMsg(this, "添加失败！请重新添加！", MessageBoxIcon.Hand);
                    return;
                }
                LogSys.logAdd("添加收支分类：" + name, Config.UserName);
                // Hands the caller the name, the new id and the chosen parent id; in this branch
                // DialogResult is not set to OK.
                this.addFromFrm.bindCateAfterAdd(name, new CateIDAndParentID(id, c.ParentID));
                this.Close();
            }
            else
            {
                // The edit counts as successful only when the call returns exactly 1.
                if (CateInOutSys.edit(c) != 1)
                {
                    Comm.winMsg(this, "修改失败！", MessageBoxIcon.Hand);
                    return;
                }
                LogSys.logAdd("修改收支分类：" + name, Config.UserName);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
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
        /// <summary>
        /// rbtOut starts checked, so a new category defaults to expense; btnCacel is the
        /// CancelButton and returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelTop;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.rbtOut = new System.Windows.Forms.RadioButton();
            this.rbtIn = new System.Windows.Forms.RadioButton();
            this.cbxParent = new System.Windows.Forms.ComboBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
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
            panelTop.Size = new System.Drawing.Size(290, 29);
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
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle.Location = new System.Drawing.Point(55, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "添加收支分类";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 46);
            label1.Name = "label1";
            label1.Text = "分类名称";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(84, 42);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(150, 21);
            this.txtName.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Red;
            label5.Location = new System.Drawing.Point(238, 46);
            label5.Name = "label5";
            label5.Text = "*";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 72);
            label2.Name = "label2";
            label2.Text = "收支类型";
            // 
            // rbtOut
            // 
            this.rbtOut.AutoSize = true;
            this.rbtOut.Checked = true;
            this.rbtOut.Location = new System.Drawing.Point(84, 70);
            this.rbtOut.Name = "rbtOut";
            this.rbtOut.TabIndex = 1;
            this.rbtOut.TabStop = true;
            this.rbtOut.Text = "支出";
            this.rbtOut.UseVisualStyleBackColor = true;
            this.rbtOut.CheckedChanged += new System.EventHandler(this.rbtOut_CheckedChanged);
            // 
            // rbtIn
            // 
            this.rbtIn.AutoSize = true;
            this.rbtIn.Location = new System.Drawing.Point(150, 70);
            this.rbtIn.Name = "rbtIn";
            this.rbtIn.TabIndex = 2;
            this.rbtIn.Text = "收入";
            this.rbtIn.UseVisualStyleBackColor = true;
            this.rbtIn.CheckedChanged += new System.EventHandler(this.rbtIn_CheckedChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 98);
            label3.Name = "label3";
            label3.Text = "上级分类";
            // 
            // cbxParent
            // 
            this.cbxParent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxParent.Location = new System.Drawing.Point(84, 95);
            this.cbxParent.MaxDropDownItems = 15;
            this.cbxParent.Name = "cbxParent";
            this.cbxParent.Size = new System.Drawing.Size(150, 20);
            this.cbxParent.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 124);
            label4.Name = "label4";
            label4.Text = "说    明";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(84, 121);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(180, 21);
            this.txtRemark.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnAdd.Location = new System.Drawing.Point(60, 156);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = " 添 加";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(165, 156);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.TabIndex = 6;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmCateInOutAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(290, 192);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label4);
            this.Controls.Add(this.cbxParent);
            this.Controls.Add(label3);
            this.Controls.Add(this.rbtIn);
            this.Controls.Add(this.rbtOut);
            this.Controls.Add(label2);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtName);
            this.Controls.Add(label1);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCateInOutAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收支分类";
            this.Load += new System.EventHandler(this.frmCateInOutAdd_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
