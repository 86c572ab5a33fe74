namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    sealed partial class frmPerOrgSet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            Selvetix.Finance.WinUI.Module.picLabel picLabel;
            System.Windows.Forms.Panel pnlButton;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPerOrgSet));
            System.Windows.Forms.Panel panTop;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolSTop = new System.Windows.Forms.ToolStrip();
            this.tbBtnDown = new System.Windows.Forms.ToolStripButton();
            this.tbBtnUp = new System.Windows.Forms.ToolStripButton();
            this.tbtnDis = new System.Windows.Forms.ToolStripDropDownButton();
            this.cMenuStripDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tMenuItemFinance = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemOtherPer = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemOrg = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAdd = new System.Windows.Forms.ToolStripDropDownButton();
            this.cMenuStripAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tMenuItemFinaAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemOPerAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemOrgAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBtnUnite = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.lblMsg = new System.Windows.Forms.Label();
            this.cMenuStripGv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tMenuItemDis = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemDisOrg = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemDisFinance = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemDisOPer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.家庭成员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.来往人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.银行机构ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.排序向上ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dvUser = new Selvetix.Finance.WinUI.Module.myDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            picLabel = new Selvetix.Finance.WinUI.Module.picLabel();
            pnlButton = new System.Windows.Forms.Panel();
            panTop = new System.Windows.Forms.Panel();
            this.toolSTop.SuspendLayout();
            this.cMenuStripDis.SuspendLayout();
            this.cMenuStripAdd.SuspendLayout();
            pnlButton.SuspendLayout();
            panTop.SuspendLayout();
            this.cMenuStripGv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // toolSTop
            // 
            this.toolSTop.AllowMerge = false;
            this.toolSTop.AutoSize = false;
            this.toolSTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolSTop.CanOverflow = false;
            this.toolSTop.Dock = System.Windows.Forms.DockStyle.None;
            this.toolSTop.Font = new System.Drawing.Font("宋体", 9F);
            this.toolSTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolSTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbBtnDown,
            this.tbBtnUp,
            this.tbtnDis,
            this.tbtnAdd,
            this.tsBtnUnite,
            this.tbtnEdit,
            this.tbtnDel});
            this.toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolSTop.Location = new System.Drawing.Point(37, 5);
            this.toolSTop.Name = "toolSTop";
            this.toolSTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolSTop.Size = new System.Drawing.Size(314, 23);
            this.toolSTop.TabIndex = 0;
            // 
            // tbBtnDown
            // 
            this.tbBtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnDown.Image = global::Selvetix.Finance.WinUI.Properties.Resources.down;
            this.tbBtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBtnDown.Name = "tbBtnDown";
            this.tbBtnDown.Size = new System.Drawing.Size(23, 20);
            this.tbBtnDown.ToolTipText = "排序向上";
            this.tbBtnDown.Click += new System.EventHandler(this.tbBtnDown_Click);
            // 
            // tbBtnUp
            // 
            this.tbBtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBtnUp.Image = global::Selvetix.Finance.WinUI.Properties.Resources.up;
            this.tbBtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbBtnUp.Name = "tbBtnUp";
            this.tbBtnUp.Size = new System.Drawing.Size(23, 20);
            this.tbBtnUp.ToolTipText = "排序向下";
            this.tbBtnUp.Click += new System.EventHandler(this.tbBtnUp_Click);
            // 
            // tbtnDis
            // 
            this.tbtnDis.AutoSize = false;
            this.tbtnDis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDis.DropDown = this.cMenuStripDis;
            this.tbtnDis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDis.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnDis.Name = "tbtnDis";
            this.tbtnDis.Size = new System.Drawing.Size(95, 20);
            this.tbtnDis.Text = "家庭成员";
            this.tbtnDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tbtnDis.ToolTipText = "选择显示";
            // 
            // cMenuStripDis
            // 
            this.cMenuStripDis.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemFinance,
            this.tMenuItemOtherPer,
            this.tMenuItemOrg});
            this.cMenuStripDis.Name = "contextMenuStrip1";
            this.cMenuStripDis.OwnerItem = this.tbtnDis;
            this.cMenuStripDis.ShowImageMargin = false;
            this.cMenuStripDis.Size = new System.Drawing.Size(124, 70);
            // 
            // tMenuItemFinance
            // 
            this.tMenuItemFinance.Name = "tMenuItemFinance";
            this.tMenuItemFinance.Size = new System.Drawing.Size(123, 22);
            this.tMenuItemFinance.Text = "家庭成员";
            this.tMenuItemFinance.Click += new System.EventHandler(this.tMenuItemFinance_Click);
            // 
            // tMenuItemOtherPer
            // 
            this.tMenuItemOtherPer.Name = "tMenuItemOtherPer";
            this.tMenuItemOtherPer.Size = new System.Drawing.Size(123, 22);
            this.tMenuItemOtherPer.Text = "来往人员/单位";
            this.tMenuItemOtherPer.Click += new System.EventHandler(this.tMenuItemOtherPer_Click);
            // 
            // tMenuItemOrg
            // 
            this.tMenuItemOrg.Name = "tMenuItemOrg";
            this.tMenuItemOrg.Size = new System.Drawing.Size(123, 22);
            this.tMenuItemOrg.Text = "银行机构";
            this.tMenuItemOrg.Click += new System.EventHandler(this.tMenuItemOrg_Click);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAdd.DropDown = this.cMenuStripAdd;
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(42, 20);
            this.tbtnAdd.Text = "添加";
            // 
            // cMenuStripAdd
            // 
            this.cMenuStripAdd.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemFinaAdd,
            this.tMenuItemOPerAdd,
            this.tMenuItemOrgAdd});
            this.cMenuStripAdd.Name = "cMenuStripAdd";
            this.cMenuStripAdd.OwnerItem = this.tbtnAdd;
            this.cMenuStripAdd.ShowImageMargin = false;
            this.cMenuStripAdd.Size = new System.Drawing.Size(124, 70);
            // 
            // tMenuItemFinaAdd
            // 
            this.tMenuItemFinaAdd.Name = "tMenuItemFinaAdd";
            this.tMenuItemFinaAdd.Size = new System.Drawing.Size(123, 22);
            this.tMenuItemFinaAdd.Text = "家庭成员";
            this.tMenuItemFinaAdd.Click += new System.EventHandler(this.tMenuItemFinaAdd_Click);
            // 
            // tMenuItemOPerAdd
            // 
            this.tMenuItemOPerAdd.Name = "tMenuItemOPerAdd";
            this.tMenuItemOPerAdd.Size = new System.Drawing.Size(123, 22);
            this.tMenuItemOPerAdd.Text = "来往人员/单位";
            this.tMenuItemOPerAdd.Click += new System.EventHandler(this.tMenuItemOPerAdd_Click);
            // 
            // tMenuItemOrgAdd
            // 
            this.tMenuItemOrgAdd.Name = "tMenuItemOrgAdd";
            this.tMenuItemOrgAdd.Size = new System.Drawing.Size(123, 22);
            this.tMenuItemOrgAdd.Text = "银行机构";
            this.tMenuItemOrgAdd.Click += new System.EventHandler(this.tMenuItemOrgAdd_Click);
            // 
            // tsBtnUnite
            // 
            this.tsBtnUnite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnUnite.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnUnite.Image")));
            this.tsBtnUnite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUnite.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnUnite.Name = "tsBtnUnite";
            this.tsBtnUnite.Size = new System.Drawing.Size(33, 20);
            this.tsBtnUnite.Text = "合并";
            this.tsBtnUnite.Click += new System.EventHandler(this.tsBtnUnite_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(33, 20);
            this.tbtnEdit.Text = "修改";
            this.tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // tbtnDel
            // 
            this.tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDel.Image")));
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(33, 20);
            this.tbtnDel.Text = "删除";
            this.tbtnDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(86, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 6;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // cMenuStripGv
            // 
            this.cMenuStripGv.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cMenuStripGv.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripGv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemDis,
            toolStripSeparator1,
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            toolStripSeparator2,
            this.排序向上ToolStripMenuItem1,
            this.排序向下ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.cMenuStripGv.Name = "contextMenuStrip1";
            this.cMenuStripGv.Size = new System.Drawing.Size(119, 170);
            // 
            // tMenuItemDis
            // 
            this.tMenuItemDis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemDisOrg,
            this.tMenuItemDisFinance,
            this.tMenuItemDisOPer});
            this.tMenuItemDis.Name = "tMenuItemDis";
            this.tMenuItemDis.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemDis.Text = "显示";
            // 
            // tMenuItemDisOrg
            // 
            this.tMenuItemDisOrg.Name = "tMenuItemDisOrg";
            this.tMenuItemDisOrg.Size = new System.Drawing.Size(148, 22);
            this.tMenuItemDisOrg.Text = "银行机构";
            this.tMenuItemDisOrg.Click += new System.EventHandler(this.tMenuItemOrg_Click);
            // 
            // tMenuItemDisFinance
            // 
            this.tMenuItemDisFinance.Name = "tMenuItemDisFinance";
            this.tMenuItemDisFinance.Size = new System.Drawing.Size(148, 22);
            this.tMenuItemDisFinance.Text = "家庭成员";
            this.tMenuItemDisFinance.Click += new System.EventHandler(this.tMenuItemFinance_Click);
            // 
            // tMenuItemDisOPer
            // 
            this.tMenuItemDisOPer.Name = "tMenuItemDisOPer";
            this.tMenuItemDisOPer.Size = new System.Drawing.Size(148, 22);
            this.tMenuItemDisOPer.Text = "来往人员/单位";
            this.tMenuItemDisOPer.Click += new System.EventHandler(this.tMenuItemOtherPer_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.家庭成员ToolStripMenuItem,
            this.来往人员ToolStripMenuItem,
            this.银行机构ToolStripMenuItem});
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            // 
            // 家庭成员ToolStripMenuItem
            // 
            this.家庭成员ToolStripMenuItem.Name = "家庭成员ToolStripMenuItem";
            this.家庭成员ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.家庭成员ToolStripMenuItem.Text = "家庭成员";
            this.家庭成员ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemFinaAdd_Click);
            // 
            // 来往人员ToolStripMenuItem
            // 
            this.来往人员ToolStripMenuItem.Name = "来往人员ToolStripMenuItem";
            this.来往人员ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.来往人员ToolStripMenuItem.Text = "来往人员/单位";
            this.来往人员ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemOPerAdd_Click);
            // 
            // 银行机构ToolStripMenuItem
            // 
            this.银行机构ToolStripMenuItem.Name = "银行机构ToolStripMenuItem";
            this.银行机构ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.银行机构ToolStripMenuItem.Text = "银行/机构";
            this.银行机构ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemOrgAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // 排序向上ToolStripMenuItem1
            // 
            this.排序向上ToolStripMenuItem1.Name = "排序向上ToolStripMenuItem1";
            this.排序向上ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.排序向上ToolStripMenuItem1.Text = "排序向上";
            this.排序向上ToolStripMenuItem1.Click += new System.EventHandler(this.tbBtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            this.排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            this.排序向下ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.排序向下ToolStripMenuItem.Text = "排序向下";
            this.排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tbBtnUp_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.frmPerOrgSet_Load);
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colRemark,
            this.ColID,
            this.colType});
            this.dvUser.ContextMenuStrip = this.cMenuStripGv;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 26);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 20;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(580, 309);
            this.dvUser.TabIndex = 6;
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            // 
            // colName
            // 
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 200;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColID
            // 
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // colType
            // 
            this.colType.HeaderText = "type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Visible = false;
            // 
            // picLabel
            // 
            picLabel.AutoSize = true;
            picLabel.CausesValidation = false;
            picLabel.Location = new System.Drawing.Point(5, 3);
            picLabel.Name = "picLabel1";
            picLabel.Size = new System.Drawing.Size(75, 18);
            picLabel.TabIndex = 3;
            picLabel.TextTitle = "人员/机构";
            // 
            // pnlButton
            // 
            pnlButton.Controls.Add(this.toolSTop);
            pnlButton.Dock = System.Windows.Forms.DockStyle.Right;
            pnlButton.Location = new System.Drawing.Point(229, 0);
            pnlButton.Name = "panel1";
            pnlButton.Size = new System.Drawing.Size(351, 26);
            pnlButton.TabIndex = 2;
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(this.lblMsg);
            panTop.Controls.Add(picLabel);
            panTop.Controls.Add(pnlButton);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(580, 26);
            panTop.TabIndex = 2;
            // 
            // frmPerOrgSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(580, 335);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTop);
            this.Name = "frmPerOrgSet";
            this.Text = "frmPerOrgSet";
            this.Load += new System.EventHandler(this.frmPerOrgSet_Load);
            pnlButton.ResumeLayout(false);
            this.toolSTop.ResumeLayout(false);
            this.toolSTop.PerformLayout();
            this.cMenuStripDis.ResumeLayout(false);
            this.cMenuStripAdd.ResumeLayout(false);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            this.cMenuStripGv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cMenuStripGv;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private Module.myDataGridView dvUser;
        private System.Windows.Forms.ToolStrip toolSTop;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDel;
        private System.Windows.Forms.ToolStripDropDownButton tbtnDis;
        private System.Windows.Forms.ContextMenuStrip cMenuStripDis;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemFinance;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemOtherPer;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemOrg;
        private System.Windows.Forms.ToolStripMenuItem 家庭成员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 来往人员ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 银行机构ToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tbtnAdd;
        private System.Windows.Forms.ContextMenuStrip cMenuStripAdd;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemFinaAdd;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemOPerAdd;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemOrgAdd;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemDis;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemDisOrg;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemDisFinance;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemDisOPer;
        private System.Windows.Forms.ToolStripButton tbBtnDown;
        private System.Windows.Forms.ToolStripButton tbBtnUp;
        private System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.ToolStripButton tsBtnUnite;

    }
}
