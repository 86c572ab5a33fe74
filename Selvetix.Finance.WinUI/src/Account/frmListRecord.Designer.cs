namespace Selvetix.Finance.WinUI.Account
{
    internal sealed partial class frmListRecord
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tvAcc;
        private System.Windows.Forms.Label lblOutCount;
        private System.Windows.Forms.Label lblInCount;
        private Selvetix.Finance.WinUI.Module.picLabel lblTitle;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnTime;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.Label lblDate;
        private Selvetix.Finance.WinUI.Module.myDataGridView dgvUser;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.ToolStripMenuItem tsmiTime;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAcc;
        private System.Windows.Forms.ContextMenuStrip cmsAccType;
        private System.Windows.Forms.ToolStripMenuItem 查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnType;
        private System.Windows.Forms.ContextMenuStrip cmsRecType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmPer;
        private System.Windows.Forms.ToolStripMenuItem tsmRecType;
        private System.Windows.Forms.ToolStripMenuItem tsmRe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBalan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.ToolStripMenuItem 拆分收支ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分摊收支ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkDebt;
        private System.Windows.Forms.ImageList imgList;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListRecord));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tvAcc = new System.Windows.Forms.TreeView();
            this.cmsAccType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnAcc = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.dgvUser = new Selvetix.Finance.WinUI.Module.myDataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsmiTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPer = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmRecType = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRecType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRe = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.lblInCount = new System.Windows.Forms.Label();
            this.lblOutCount = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.拆分收支ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分摊收支ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnType = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbtnTime = new System.Windows.Forms.ToolStripDropDownButton();
            this.lblTitle = new Selvetix.Finance.WinUI.Module.picLabel();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkDebt = new System.Windows.Forms.CheckBox();
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            System.Windows.Forms.SplitContainer splitContainer1 = new System.Windows.Forms.SplitContainer();
            System.Windows.Forms.Panel panLMain = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            Selvetix.Finance.WinUI.Module.picLabel picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            System.Windows.Forms.Panel panel4 = new System.Windows.Forms.Panel();
            System.Windows.Forms.ContextMenuStrip contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            System.Windows.Forms.ContextMenuStrip cmenuDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            System.Windows.Forms.ToolStripMenuItem 今天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 昨天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 本周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 上周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 一周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 本月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 上月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 本季度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 三个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 本年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 半年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 一年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 所有ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 自定义日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tsmiPerAll = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tsmRecTypeOpen = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 拆分收支ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 分摊收支ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ContextMenuStrip cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            System.Windows.Forms.Panel panBot = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panBot1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel3 = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripButton tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsbtnEdit = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsBtnDel = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripDropDownButton tsddlCt = new System.Windows.Forms.ToolStripDropDownButton();
            System.Windows.Forms.ContextMenuStrip cmsCt = new System.Windows.Forms.ContextMenuStrip(this.components);
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            panelMenu1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panLMain.SuspendLayout();
            this.cmsAccType.SuspendLayout();
            panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            cmenuDate.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsRecType.SuspendLayout();
            cmsOut.SuspendLayout();
            panBot.SuspendLayout();
            panBot1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            cmsCt.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(844, 432);
            panelMenu1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            splitContainer1.Panel1.Controls.Add(panLMain);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
            splitContainer1.Panel2.Controls.Add(panel4);
            splitContainer1.Panel2.Controls.Add(panBot);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Size = new System.Drawing.Size(844, 432);
            splitContainer1.SplitterDistance = 190;
            splitContainer1.TabIndex = 0;
            // 
            // panLMain
            // 
            panLMain.BackColor = System.Drawing.Color.White;
            panLMain.Controls.Add(this.tvAcc);
            panLMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panLMain.Location = new System.Drawing.Point(0, 26);
            panLMain.Margin = new System.Windows.Forms.Padding(0);
            panLMain.Name = "panLMain";
            panLMain.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            panLMain.Size = new System.Drawing.Size(190, 406);
            panLMain.TabIndex = 1;
            // 
            // tvAcc
            // 
            this.tvAcc.BackColor = System.Drawing.Color.White;
            this.tvAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAcc.ContextMenuStrip = this.cmsAccType;
            this.tvAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAcc.HideSelection = false;
            this.tvAcc.Indent = 19;
            this.tvAcc.ItemHeight = 16;
            this.tvAcc.Location = new System.Drawing.Point(0, 5);
            this.tvAcc.Name = "tvAcc";
            this.tvAcc.ShowNodeToolTips = true;
            this.tvAcc.Size = new System.Drawing.Size(190, 401);
            this.tvAcc.TabIndex = 1;
            this.tvAcc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAcc_AfterSelect);
            // 
            // cmsAccType
            // 
            this.cmsAccType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAccType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripSeparator8,
            toolStripMenuItem2,
            toolStripSeparator9,
            toolStripMenuItem3});
            this.cmsAccType.Name = "cmsOut";
            this.cmsAccType.OwnerItem = this.tsbtnAcc;
            this.cmsAccType.ShowImageMargin = false;
            this.cmsAccType.Size = new System.Drawing.Size(130, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "全部已注销账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // tsbtnAcc
            // 
            this.tsbtnAcc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAcc.DropDown = this.cmsAccType;
            this.tsbtnAcc.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAcc.Image")));
            this.tsbtnAcc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAcc.Name = "tsbtnAcc";
            this.tsbtnAcc.Size = new System.Drawing.Size(78, 22);
            this.tsbtnAcc.Text = "使用中账户";
            this.tsbtnAcc.ToolTipText = "选择显示使用中/已注销账户";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(this.toolStrip2);
            panel1.Controls.Add(picLabel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(190, 26);
            panel1.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnAcc});
            this.toolStrip2.Location = new System.Drawing.Point(111, 3);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(81, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 4);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(57, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "账户";
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.White;
            panel4.Controls.Add(this.dgvUser);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 26);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(650, 382);
            panel4.TabIndex = 5;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToOrderColumns = true;
            this.dgvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCate,
            this.colRemark,
            this.colIn,
            this.colOut,
            this.colQuantity,
            this.colPer,
            this.colBalan,
            this.colAccQuan,
            this.colID});
            this.dgvUser.ContextMenuStrip = contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(650, 382);
            this.dgvUser.TabIndex = 4;
            this.dgvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUser_KeyDown);
            this.dgvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellDoubleClick);
            this.dgvUser.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgvUser_SortCompare);
            // 
            // colDate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colCate
            // 
            this.colCate.HeaderText = "收支分类";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 90;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIn
            // 
            this.colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.colIn.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIn.HeaderText = "流入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 80;
            // 
            // colOut
            // 
            this.colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colOut.DefaultCellStyle = dataGridViewCellStyle6;
            this.colOut.HeaderText = "流出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 80;
            // 
            // colQuantity
            // 
            this.colQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colQuantity.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantity.HeaderText = "数量";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.ReadOnly = true;
            this.colQuantity.Visible = false;
            this.colQuantity.Width = 50;
            // 
            // colPer
            // 
            this.colPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPer.HeaderText = "人员";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.Width = 60;
            // 
            // colBalan
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colBalan.DefaultCellStyle = dataGridViewCellStyle9;
            this.colBalan.HeaderText = "余额";
            this.colBalan.Name = "colBalan";
            this.colBalan.ReadOnly = true;
            this.colBalan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBalan.Visible = false;
            this.colBalan.Width = 80;
            // 
            // colAccQuan
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.colAccQuan.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAccQuan.HeaderText = "余量";
            this.colAccQuan.Name = "colAccQuan";
            this.colAccQuan.ReadOnly = true;
            this.colAccQuan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAccQuan.Visible = false;
            this.colAccQuan.Width = 50;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("宋体", 9F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTime,
            this.tsmPer,
            this.tsmRecType,
            toolStripSeparator1,
            this.查询ToolStripMenuItem,
            修改ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator13,
            拆分收支ToolStripMenuItem1,
            分摊收支ToolStripMenuItem1,
            toolStripSeparator2,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem,
            this.tsmRe});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(119, 264);
            // 
            // tsmiTime
            // 
            this.tsmiTime.DropDown = cmenuDate;
            this.tsmiTime.Name = "tsmiTime";
            this.tsmiTime.Size = new System.Drawing.Size(118, 22);
            this.tsmiTime.Text = "时间范围";
            // 
            // cmenuDate
            // 
            cmenuDate.Font = new System.Drawing.Font("宋体", 9F);
            cmenuDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            今天ToolStripMenuItem,
            昨天ToolStripMenuItem,
            toolStripSeparator3,
            本周ToolStripMenuItem,
            上周ToolStripMenuItem,
            一周ToolStripMenuItem,
            toolStripSeparator4,
            本月ToolStripMenuItem,
            上月ToolStripMenuItem,
            一个月ToolStripMenuItem,
            toolStripSeparator5,
            本季度ToolStripMenuItem,
            三个月ToolStripMenuItem,
            toolStripSeparator6,
            本年ToolStripMenuItem,
            半年ToolStripMenuItem,
            一年ToolStripMenuItem,
            toolStripSeparator7,
            所有ToolStripMenuItem,
            自定义日期ToolStripMenuItem});
            cmenuDate.Name = "cmenuDate";
            cmenuDate.OwnerItem = this.tsbtnTime;
            cmenuDate.ShowImageMargin = false;
            cmenuDate.Size = new System.Drawing.Size(106, 364);
            // 
            // 今天ToolStripMenuItem
            // 
            今天ToolStripMenuItem.Name = "今天ToolStripMenuItem";
            今天ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            今天ToolStripMenuItem.Tag = "1D";
            今天ToolStripMenuItem.Text = "今天";
            今天ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 昨天ToolStripMenuItem
            // 
            昨天ToolStripMenuItem.Name = "昨天ToolStripMenuItem";
            昨天ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            昨天ToolStripMenuItem.Tag = "oD";
            昨天ToolStripMenuItem.Text = "昨天";
            昨天ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(102, 6);
            // 
            // 本周ToolStripMenuItem
            // 
            本周ToolStripMenuItem.Name = "本周ToolStripMenuItem";
            本周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本周ToolStripMenuItem.Tag = "nW";
            本周ToolStripMenuItem.Text = "本周";
            本周ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 上周ToolStripMenuItem
            // 
            上周ToolStripMenuItem.Name = "上周ToolStripMenuItem";
            上周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            上周ToolStripMenuItem.Tag = "oW";
            上周ToolStripMenuItem.Text = "上周";
            上周ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 一周ToolStripMenuItem
            // 
            一周ToolStripMenuItem.Name = "一周ToolStripMenuItem";
            一周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一周ToolStripMenuItem.Tag = "1W";
            一周ToolStripMenuItem.Text = "一周";
            一周ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(102, 6);
            // 
            // 本月ToolStripMenuItem
            // 
            本月ToolStripMenuItem.Name = "本月ToolStripMenuItem";
            本月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本月ToolStripMenuItem.Tag = "nM";
            本月ToolStripMenuItem.Text = "本月";
            本月ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 上月ToolStripMenuItem
            // 
            上月ToolStripMenuItem.Name = "上月ToolStripMenuItem";
            上月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            上月ToolStripMenuItem.Tag = "oM";
            上月ToolStripMenuItem.Text = "上月";
            上月ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 一个月ToolStripMenuItem
            // 
            一个月ToolStripMenuItem.Name = "一个月ToolStripMenuItem";
            一个月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一个月ToolStripMenuItem.Tag = "1M";
            一个月ToolStripMenuItem.Text = "一个月";
            一个月ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(102, 6);
            // 
            // 本季度ToolStripMenuItem
            // 
            本季度ToolStripMenuItem.Name = "本季度ToolStripMenuItem";
            本季度ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本季度ToolStripMenuItem.Tag = "nG";
            本季度ToolStripMenuItem.Text = "本季度";
            本季度ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 三个月ToolStripMenuItem
            // 
            三个月ToolStripMenuItem.Name = "三个月ToolStripMenuItem";
            三个月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            三个月ToolStripMenuItem.Tag = "3M";
            三个月ToolStripMenuItem.Text = "三个月";
            三个月ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(102, 6);
            // 
            // 本年ToolStripMenuItem
            // 
            本年ToolStripMenuItem.Name = "本年ToolStripMenuItem";
            本年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本年ToolStripMenuItem.Tag = "nY";
            本年ToolStripMenuItem.Text = "本年";
            本年ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 半年ToolStripMenuItem
            // 
            半年ToolStripMenuItem.Name = "半年ToolStripMenuItem";
            半年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            半年ToolStripMenuItem.Tag = "6M";
            半年ToolStripMenuItem.Text = "半年";
            半年ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 一年ToolStripMenuItem
            // 
            一年ToolStripMenuItem.Name = "一年ToolStripMenuItem";
            一年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一年ToolStripMenuItem.Tag = "1Y";
            一年ToolStripMenuItem.Text = "一年";
            一年ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(102, 6);
            // 
            // 所有ToolStripMenuItem
            // 
            所有ToolStripMenuItem.Name = "所有ToolStripMenuItem";
            所有ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            所有ToolStripMenuItem.Tag = "all";
            所有ToolStripMenuItem.Text = "所有";
            所有ToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 自定义日期ToolStripMenuItem
            // 
            自定义日期ToolStripMenuItem.Name = "自定义日期ToolStripMenuItem";
            自定义日期ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            自定义日期ToolStripMenuItem.Text = "自定义日期";
            自定义日期ToolStripMenuItem.Click += new System.EventHandler(this.自定义日期ToolStripMenuItem_Click);
            // 
            // tsmPer
            // 
            this.tsmPer.DropDown = this.cmsPer;
            this.tsmPer.Name = "tsmPer";
            this.tsmPer.Size = new System.Drawing.Size(118, 22);
            this.tsmPer.Text = "选择人员";
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPerAll});
            this.cmsPer.Name = "cmsOut";
            this.cmsPer.OwnerItem = this.tsdbPer;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmiPerAll
            // 
            tsmiPerAll.Name = "tsmiPerAll";
            tsmiPerAll.Size = new System.Drawing.Size(93, 22);
            tsmiPerAll.Tag = "all";
            tsmiPerAll.Text = "全部人员";
            tsmiPerAll.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // tsmRecType
            // 
            this.tsmRecType.DropDown = this.cmsRecType;
            this.tsmRecType.Name = "tsmRecType";
            this.tsmRecType.Size = new System.Drawing.Size(118, 22);
            this.tsmRecType.Text = "收支类型";
            // 
            // cmsRecType
            // 
            this.cmsRecType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsRecType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            全部ToolStripMenuItem,
            this.toolStripSeparator12,
            tsmRecTypeOpen,
            toolStripMenuItem7,
            toolStripMenuItem8});
            this.cmsRecType.Name = "cmsOut";
            this.cmsRecType.OwnerItem = this.tsbtnType;
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(70, 98);
            // 
            // 全部ToolStripMenuItem
            // 
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部";
            全部ToolStripMenuItem.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(66, 6);
            // 
            // tsmRecTypeOpen
            // 
            tsmRecTypeOpen.Name = "tsmRecTypeOpen";
            tsmRecTypeOpen.Size = new System.Drawing.Size(69, 22);
            tsmRecTypeOpen.Tag = "0";
            tsmRecTypeOpen.Text = "常规";
            tsmRecTypeOpen.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem7.Tag = "11";
            toolStripMenuItem7.Text = "偶然";
            toolStripMenuItem7.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem8.Tag = "21";
            toolStripMenuItem8.Text = "投资";
            toolStripMenuItem8.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 查询ToolStripMenuItem
            // 
            this.查询ToolStripMenuItem.Name = "查询ToolStripMenuItem";
            this.查询ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.查询ToolStripMenuItem.Text = "查询";
            this.查询ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(115, 6);
            // 
            // 拆分收支ToolStripMenuItem1
            // 
            拆分收支ToolStripMenuItem1.Name = "拆分收支ToolStripMenuItem1";
            拆分收支ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            拆分收支ToolStripMenuItem1.Text = "拆分收支";
            拆分收支ToolStripMenuItem1.Click += new System.EventHandler(this.拆分收支ToolStripMenuItem_Click);
            // 
            // 分摊收支ToolStripMenuItem1
            // 
            分摊收支ToolStripMenuItem1.Name = "分摊收支ToolStripMenuItem1";
            分摊收支ToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            分摊收支ToolStripMenuItem1.Text = "分摊收支";
            分摊收支ToolStripMenuItem1.Click += new System.EventHandler(this.分摊收支ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            导出ToolStripMenuItem.Text = "导出";
            // 
            // cmsOut
            // 
            cmsOut.Font = new System.Drawing.Font("宋体", 9F);
            cmsOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            wordToolStripMenuItem,
            htmlToolStripMenuItem});
            cmsOut.Name = "cmsOut";
            cmsOut.OwnerItem = 导出ToolStripMenuItem;
            cmsOut.ShowImageMargin = false;
            cmsOut.Size = new System.Drawing.Size(118, 70);
            // 
            // excelToolStripMenuItem
            // 
            excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            excelToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            excelToolStripMenuItem.Text = "导出到 Excel";
            excelToolStripMenuItem.Click += new System.EventHandler(this.excelToolStripMenuItem_Click);
            // 
            // wordToolStripMenuItem
            // 
            wordToolStripMenuItem.Name = "wordToolStripMenuItem";
            wordToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            wordToolStripMenuItem.Text = "导出到 Word";
            wordToolStripMenuItem.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // htmlToolStripMenuItem
            // 
            htmlToolStripMenuItem.Name = "htmlToolStripMenuItem";
            htmlToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            htmlToolStripMenuItem.Text = "导出到 网页";
            htmlToolStripMenuItem.Click += new System.EventHandler(this.htmlToolStripMenuItem_Click);
            // 
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = cmsOut;
            tsbtnOut.Image = Selvetix.Finance.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // tsmRe
            // 
            this.tsmRe.Name = "tsmRe";
            this.tsmRe.Size = new System.Drawing.Size(118, 22);
            this.tsmRe.Text = "刷新";
            this.tsmRe.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panBot
            // 
            panBot.BackColor = System.Drawing.Color.Transparent;
            panBot.Controls.Add(panBot1);
            panBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            panBot.Location = new System.Drawing.Point(0, 408);
            panBot.Margin = new System.Windows.Forms.Padding(0);
            panBot.Name = "panBot";
            panBot.Size = new System.Drawing.Size(650, 24);
            panBot.TabIndex = 3;
            // 
            // panBot1
            // 
            panBot1.BackColor = System.Drawing.Color.White;
            panBot1.Controls.Add(this.lblMoneyName);
            panBot1.Controls.Add(this.lblInCount);
            panBot1.Controls.Add(this.lblOutCount);
            panBot1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panBot1.Location = new System.Drawing.Point(0, 2);
            panBot1.Name = "panBot1";
            panBot1.Size = new System.Drawing.Size(650, 22);
            panBot1.TabIndex = 3;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(5, 6);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(77, 12);
            this.lblMoneyName.TabIndex = 2;
            this.lblMoneyName.Text = "币种：换算为";
            // 
            // lblInCount
            // 
            this.lblInCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInCount.AutoSize = true;
            this.lblInCount.Location = new System.Drawing.Point(316, 6);
            this.lblInCount.Name = "lblInCount";
            this.lblInCount.Size = new System.Drawing.Size(65, 12);
            this.lblInCount.TabIndex = 0;
            this.lblInCount.Text = "流入合计：";
            // 
            // lblOutCount
            // 
            this.lblOutCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutCount.AutoSize = true;
            this.lblOutCount.Location = new System.Drawing.Point(482, 6);
            this.lblOutCount.Name = "lblOutCount";
            this.lblOutCount.Size = new System.Drawing.Size(65, 12);
            this.lblOutCount.TabIndex = 1;
            this.lblOutCount.Text = "流出合计：";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            panel2.Controls.Add(this.lblMsg);
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(this.lblTitle);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(650, 26);
            panel2.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(19, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(this.chkDebt);
            panel3.Controls.Add(this.lblDate);
            panel3.Controls.Add(this.toolStrip1);
            panel3.Dock = System.Windows.Forms.DockStyle.Right;
            panel3.Location = new System.Drawing.Point(116, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(534, 26);
            panel3.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(390, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "本月";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            tsbtnEdit,
            tsBtnDel,
            tsBtnSearch,
            tsddlCt,
            this.tsbtnType,
            this.tsdbPer,
            this.tsbtnTime});
            this.toolStrip1.Location = new System.Drawing.Point(47, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(394, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Selvetix.Finance.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "使用浏览器打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsbtnEdit
            // 
            tsbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnEdit.Image")));
            tsbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnEdit.Name = "tsbtnEdit";
            tsbtnEdit.Size = new System.Drawing.Size(33, 22);
            tsbtnEdit.Text = "修改";
            tsbtnEdit.Click += new System.EventHandler(this.tsbtnEdit_Click);
            // 
            // tsBtnDel
            // 
            tsBtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDel.Image")));
            tsBtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnDel.Name = "tsBtnDel";
            tsBtnDel.Size = new System.Drawing.Size(33, 22);
            tsBtnDel.Text = "删除";
            tsBtnDel.Click += new System.EventHandler(this.tsBtnDel_Click);
            // 
            // tsBtnSearch
            // 
            tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch.Image")));
            tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnSearch.Name = "tsBtnSearch";
            tsBtnSearch.Size = new System.Drawing.Size(33, 22);
            tsBtnSearch.Text = "查询";
            tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // tsddlCt
            // 
            tsddlCt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsddlCt.DropDown = cmsCt;
            tsddlCt.Image = ((System.Drawing.Image)(resources.GetObject("tsddlCt.Image")));
            tsddlCt.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsddlCt.Name = "tsddlCt";
            tsddlCt.Size = new System.Drawing.Size(42, 22);
            tsddlCt.Text = "拆摊";
            tsddlCt.ToolTipText = "拆分、分摊收支";
            // 
            // cmsCt
            // 
            cmsCt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.拆分收支ToolStripMenuItem,
            this.分摊收支ToolStripMenuItem});
            cmsCt.Name = "cmsCt";
            cmsCt.OwnerItem = tsddlCt;
            cmsCt.ShowImageMargin = false;
            cmsCt.Size = new System.Drawing.Size(94, 48);
            // 
            // 拆分收支ToolStripMenuItem
            // 
            this.拆分收支ToolStripMenuItem.Name = "拆分收支ToolStripMenuItem";
            this.拆分收支ToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.拆分收支ToolStripMenuItem.Text = "拆分收支";
            this.拆分收支ToolStripMenuItem.Click += new System.EventHandler(this.拆分收支ToolStripMenuItem_Click);
            // 
            // 分摊收支ToolStripMenuItem
            // 
            this.分摊收支ToolStripMenuItem.Name = "分摊收支ToolStripMenuItem";
            this.分摊收支ToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.分摊收支ToolStripMenuItem.Text = "分摊收支";
            this.分摊收支ToolStripMenuItem.Click += new System.EventHandler(this.分摊收支ToolStripMenuItem_Click);
            // 
            // tsbtnType
            // 
            this.tsbtnType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnType.DropDown = this.cmsRecType;
            this.tsbtnType.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnType.Image")));
            this.tsbtnType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnType.Name = "tsbtnType";
            this.tsbtnType.Size = new System.Drawing.Size(42, 22);
            this.tsbtnType.Text = "全部";
            this.tsbtnType.ToolTipText = "选择收支的类型";
            // 
            // tsdbPer
            // 
            this.tsdbPer.AutoSize = false;
            this.tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbPer.DropDown = this.cmsPer;
            this.tsdbPer.Image = ((System.Drawing.Image)(resources.GetObject("tsdbPer.Image")));
            this.tsdbPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbPer.Name = "tsdbPer";
            this.tsdbPer.Size = new System.Drawing.Size(66, 22);
            this.tsdbPer.Text = "全部人员";
            this.tsdbPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsdbPer.ToolTipText = "选择收支发生人员";
            // 
            // tsbtnTime
            // 
            this.tsbtnTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnTime.DropDown = cmenuDate;
            this.tsbtnTime.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTime.Image")));
            this.tsbtnTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTime.Name = "tsbtnTime";
            this.tsbtnTime.Size = new System.Drawing.Size(42, 22);
            this.tsbtnTime.Text = "时段";
            this.tsbtnTime.ToolTipText = "选择收支时间范围";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(5, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(105, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "全部账户流水帐";
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem4.Text = "使用中账户";
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem5.Text = "全部账户";
            // 
            // toolStripSeparator11
            // 
            toolStripSeparator11.Name = "toolStripSeparator11";
            toolStripSeparator11.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem6.Text = "全部已注销账户";
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(9, 8);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 3;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "包含债权、债务收支");
            this.chkDebt.UseVisualStyleBackColor = true;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // frmListRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(844, 432);
            this.Controls.Add(panelMenu1);
            this.DoubleBuffered = true;
            this.Name = "frmListRecord";
            this.Text = "frmListRecord";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListRecord_FormClosing);
            this.Load += new System.EventHandler(this.frmListRecord_Load);
            panelMenu1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panLMain.ResumeLayout(false);
            this.cmsAccType.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            cmenuDate.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.cmsRecType.ResumeLayout(false);
            cmsOut.ResumeLayout(false);
            panBot.ResumeLayout(false);
            panBot1.ResumeLayout(false);
            panBot1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            cmsCt.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
