namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmInOutChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Button btnRight;
            System.Windows.Forms.Button btnCancel;
            System.Windows.Forms.Button btnLeft;
            System.Windows.Forms.LinkLabel lnkMx;
            System.Windows.Forms.Button btnListClose;
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            System.Windows.Forms.ToolStripMenuItem tsmRecTypeOpen;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 前进一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 后退一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 查看统计表ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            Selvetix.Finance.WinUI.Module.PanelMoveForm panelMoveForm1;
            Dundas.Charting.WinControl.ChartArea chartArea42 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend37 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series118 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title48 = new Dundas.Charting.WinControl.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmsRecType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbxPer = new System.Windows.Forms.ComboBox();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            this.panList = new System.Windows.Forms.Panel();
            this.sctList = new System.Windows.Forms.SplitContainer();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkInOrOut = new System.Windows.Forms.LinkLabel();
            this.lblName = new System.Windows.Forms.Label();
            btnRight = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnLeft = new System.Windows.Forms.Button();
            lnkMx = new System.Windows.Forms.LinkLabel();
            btnListClose = new System.Windows.Forms.Button();
            btnCloseM = new System.Windows.Forms.Button();
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            tsmRecTypeOpen = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            前进一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            后退一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            查看统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            panelMoveForm1 = new Selvetix.Finance.WinUI.Module.PanelMoveForm();
            this.cmsRecType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.cmsDo.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.panList.SuspendLayout();
            this.sctList.Panel1.SuspendLayout();
            this.sctList.Panel2.SuspendLayout();
            this.sctList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRight
            // 
            btnRight.BackColor = System.Drawing.Color.Lavender;
            btnRight.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.right1;
            btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnRight.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRight.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnRight.FlatAppearance.BorderSize = 0;
            btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRight.Location = new System.Drawing.Point(585, 11);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(15, 15);
            btnRight.TabIndex = 5;
            this.toolTip1.SetToolTip(btnRight, "下个月,也可以按下鼠标在窗口滑动");
            btnRight.UseVisualStyleBackColor = false;
            btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.Color.Lavender;
            btnCancel.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.Location = new System.Drawing.Point(608, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(15, 15);
            btnCancel.TabIndex = 3;
            this.toolTip1.SetToolTip(btnCancel, "关闭");
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLeft
            // 
            btnLeft.BackColor = System.Drawing.Color.Lavender;
            btnLeft.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.left1;
            btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            btnLeft.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnLeft.FlatAppearance.BorderSize = 0;
            btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLeft.Location = new System.Drawing.Point(562, 11);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(15, 15);
            btnLeft.TabIndex = 4;
            this.toolTip1.SetToolTip(btnLeft, "上个月,也可以按下鼠标在窗口滑动");
            btnLeft.UseVisualStyleBackColor = false;
            btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // lnkMx
            // 
            lnkMx.AutoSize = true;
            lnkMx.BackColor = System.Drawing.Color.Lavender;
            lnkMx.Location = new System.Drawing.Point(493, 11);
            lnkMx.Name = "lnkMx";
            lnkMx.Size = new System.Drawing.Size(29, 12);
            lnkMx.TabIndex = 7;
            lnkMx.TabStop = true;
            lnkMx.Text = "列表";
            this.toolTip1.SetToolTip(lnkMx, "打开收支分类统计表");
            lnkMx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMx_LinkClicked);
            // 
            // btnListClose
            // 
            btnListClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnListClose.BackColor = System.Drawing.Color.WhiteSmoke;
            btnListClose.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            btnListClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnListClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnListClose.FlatAppearance.BorderSize = 0;
            btnListClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnListClose.Location = new System.Drawing.Point(231, 1);
            btnListClose.Name = "btnListClose";
            btnListClose.Size = new System.Drawing.Size(14, 14);
            btnListClose.TabIndex = 10;
            btnListClose.UseVisualStyleBackColor = false;
            btnListClose.Click += new System.EventHandler(this.btnListClose_Click);
            // 
            // btnCloseM
            // 
            btnCloseM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnCloseM.BackColor = System.Drawing.Color.WhiteSmoke;
            btnCloseM.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            btnCloseM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCloseM.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCloseM.FlatAppearance.BorderSize = 0;
            btnCloseM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCloseM.Location = new System.Drawing.Point(231, 1);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new System.Drawing.Size(14, 14);
            btnCloseM.TabIndex = 9;
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // tsmiPer
            // 
            tsmiPer.Name = "tsmiPer";
            tsmiPer.Size = new System.Drawing.Size(93, 22);
            tsmiPer.Tag = "all";
            tsmiPer.Text = "全部人员";
            tsmiPer.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // cmsRecType
            // 
            this.cmsRecType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsRecType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            全部ToolStripMenuItem,
            this.toolStripSeparator6,
            tsmRecTypeOpen,
            toolStripMenuItem3,
            toolStripMenuItem4});
            this.cmsRecType.Name = "cmsOut";
            this.cmsRecType.OwnerItem = 收支类型ToolStripMenuItem;
            this.cmsRecType.ShowImageMargin = false;
            this.cmsRecType.Size = new System.Drawing.Size(70, 98);
            // 
            // tsmRecTypeOpen
            // 
            tsmRecTypeOpen.Name = "tsmRecTypeOpen";
            tsmRecTypeOpen.Size = new System.Drawing.Size(69, 22);
            tsmRecTypeOpen.Tag = "0";
            tsmRecTypeOpen.Text = "常规";
            tsmRecTypeOpen.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem3.Tag = "11";
            toolStripMenuItem3.Text = "偶然";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(69, 22);
            toolStripMenuItem4.Tag = "21";
            toolStripMenuItem4.Text = "投资";
            toolStripMenuItem4.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // 全部ToolStripMenuItem
            // 
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new System.Drawing.Size(69, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部";
            全部ToolStripMenuItem.Click += new System.EventHandler(this.tsmRecType_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(66, 6);
            // 
            // 收支类型ToolStripMenuItem
            // 
            收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            收支类型ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            收支类型ToolStripMenuItem.Text = "收支类型";
            // 
            // 前进一个月ToolStripMenuItem
            // 
            前进一个月ToolStripMenuItem.Name = "前进一个月ToolStripMenuItem";
            前进一个月ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            前进一个月ToolStripMenuItem.Text = "前进一个月";
            前进一个月ToolStripMenuItem.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // 后退一个月ToolStripMenuItem
            // 
            后退一个月ToolStripMenuItem.Name = "后退一个月ToolStripMenuItem";
            后退一个月ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            后退一个月ToolStripMenuItem.Text = "后退一个月";
            后退一个月ToolStripMenuItem.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // 查看统计表ToolStripMenuItem
            // 
            查看统计表ToolStripMenuItem.Name = "查看统计表ToolStripMenuItem";
            查看统计表ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            查看统计表ToolStripMenuItem.Text = "查看统计表";
            查看统计表ToolStripMenuItem.Click += new System.EventHandler(this.查看统计表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(114, 6);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
            // 
            // panelMoveForm1
            // 
            panelMoveForm1.BackColor = System.Drawing.Color.White;
            panelMoveForm1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            panelMoveForm1.Location = new System.Drawing.Point(33, 80);
            panelMoveForm1.Name = "panelMoveForm1";
            panelMoveForm1.Size = new System.Drawing.Size(30, 260);
            panelMoveForm1.TabIndex = 13;
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            this.chart1.BackGradientEndColor = System.Drawing.Color.Lavender;
            this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.Center;
            this.chart1.BackImageAlign = Dundas.Charting.WinControl.ChartImageAlign.Top;
            this.chart1.BorderLineColor = System.Drawing.Color.WhiteSmoke;
            this.chart1.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart1.BorderSkin.FrameBackColor = System.Drawing.Color.SteelBlue;
            this.chart1.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.LightBlue;
            this.chart1.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart1.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            chartArea42.Area3DStyle.WallWidth = 0;
            chartArea42.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chartArea42.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chartArea42.AxisX.MinorTickMark.Size = 2F;
            chartArea42.AxisY.Crossing = -1.7976931348623157E+308;
            chartArea42.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chartArea42.AxisY.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            chartArea42.AxisY.MinorTickMark.Size = 2F;
            chartArea42.BackColor = System.Drawing.Color.White;
            chartArea42.BackGradientEndColor = System.Drawing.Color.White;
            chartArea42.BorderColor = System.Drawing.Color.LightSlateGray;
            chartArea42.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea42.Name = "Default";
            this.chart1.ChartAreas.Add(chartArea42);
            this.chart1.ContextMenuStrip = this.cmsDo;
            this.chart1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            legend37.BorderColor = System.Drawing.Color.LightSlateGray;
            legend37.Name = "Default";
            legend37.Reversed = Dundas.Charting.WinControl.AutoBool.True;
            this.chart1.Legends.Add(legend37);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
            series118.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            series118.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            series118.ChartType = "Pie";
            series118.CustomAttributes = "PieLabelStyle=Inside, PieDrawingStyle=Concave";
            series118.Name = "Series1";
            series118.PaletteCustomColors = new System.Drawing.Color[0];
            series118.ShowLabelAsValue = true;
            this.chart1.Series.Add(series118);
            this.chart1.Size = new System.Drawing.Size(645, 398);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title48.Alignment = System.Drawing.ContentAlignment.TopCenter;
            title48.Name = "Title1";
            title48.Text = "支出图";
            this.chart1.Titles.Add(title48);
            this.chart1.UI.Toolbar.BackColor = System.Drawing.Color.White;
            this.chart1.UI.Toolbar.BorderColor = System.Drawing.Color.LightSlateGray;
            this.chart1.UI.Toolbar.BorderSkin.FrameBackColor = System.Drawing.Color.SteelBlue;
            this.chart1.UI.Toolbar.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.LightBlue;
            this.chart1.UI.Toolbar.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart1.UI.Toolbar.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            this.chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseUp);
            this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDown);
            // 
            // cmsDo
            // 
            this.cmsDo.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            收支类型ToolStripMenuItem,
            this.toolStripMenuItem1,
            toolStripSeparator1,
            前进一个月ToolStripMenuItem,
            后退一个月ToolStripMenuItem,
            toolStripSeparator2,
            查看统计表ToolStripMenuItem});
            this.cmsDo.Name = "cmsDgvM";
            this.cmsDo.ShowImageMargin = false;
            this.cmsDo.Size = new System.Drawing.Size(118, 126);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDown = this.cmsPer;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.toolStripMenuItem1.Tag = "all";
            this.toolStripMenuItem1.Text = "收支发生人员";
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPer});
            this.cmsPer.Name = "cmsDgvM";
            this.cmsPer.OwnerItem = this.toolStripMenuItem1;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // cbxPer
            // 
            this.cbxPer.BackColor = System.Drawing.Color.Lavender;
            this.cbxPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxPer.FormattingEnabled = true;
            this.cbxPer.Location = new System.Drawing.Point(32, 10);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.Size = new System.Drawing.Size(70, 20);
            this.cbxPer.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cbxPer, "选择收支的发生人员");
            this.cbxPer.SelectedIndexChanged += new System.EventHandler(this.cbxPer_SelectedIndexChanged);
            // 
            // cbxType
            // 
            this.cbxType.BackColor = System.Drawing.Color.Lavender;
            this.cbxType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbxType.FormattingEnabled = true;
            this.cbxType.Items.AddRange(new object[] {
            "全部",
            "常规",
            "偶然",
            "投资"});
            this.cbxType.Location = new System.Drawing.Point(108, 10);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(50, 20);
            this.cbxType.TabIndex = 10;
            this.toolTip1.SetToolTip(this.cbxType, "选择收支的类型");
            this.cbxType.SelectionChangeCommitted += new System.EventHandler(this.cbxType_SelectionChangeCommitted);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.BackColor = System.Drawing.Color.White;
            this.chkDebt.Location = new System.Drawing.Point(37, 356);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 12;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "包含债权、债务收支");
            this.chkDebt.UseVisualStyleBackColor = false;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // panList
            // 
            this.panList.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panList.Controls.Add(this.sctList);
            this.panList.Location = new System.Drawing.Point(390, 50);
            this.panList.Name = "panList";
            this.panList.Padding = new System.Windows.Forms.Padding(1);
            this.panList.Size = new System.Drawing.Size(249, 326);
            this.panList.TabIndex = 8;
            this.panList.Visible = false;
            // 
            // sctList
            // 
            this.sctList.BackColor = System.Drawing.Color.Transparent;
            this.sctList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sctList.Location = new System.Drawing.Point(1, 1);
            this.sctList.Name = "sctList";
            this.sctList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sctList.Panel1
            // 
            this.sctList.Panel1.BackColor = System.Drawing.Color.White;
            this.sctList.Panel1.Controls.Add(btnListClose);
            this.sctList.Panel1.Controls.Add(this.dgvUser);
            // 
            // sctList.Panel2
            // 
            this.sctList.Panel2.BackColor = System.Drawing.Color.White;
            this.sctList.Panel2.Controls.Add(btnCloseM);
            this.sctList.Panel2.Controls.Add(this.dgvList);
            this.sctList.Size = new System.Drawing.Size(247, 324);
            this.sctList.SplitterDistance = 218;
            this.sctList.SplitterWidth = 2;
            this.sctList.TabIndex = 4;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewLinkColumn1,
            this.colCateId});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.LightGray;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(247, 218);
            this.dgvUser.TabIndex = 9;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn1.HeaderText = "收支项目";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewLinkColumn1
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            dataGridViewCellStyle25.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.dataGridViewLinkColumn1.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewLinkColumn1.HeaderText = "金额";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewLinkColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewLinkColumn1.Width = 97;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCate,
            this.colRemark,
            this.colMoney,
            this.colRecId});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.LightGray;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 20;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(247, 104);
            this.dgvList.TabIndex = 1;
            // 
            // colDate
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "M";
            dataGridViewCellStyle29.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle29;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 55;
            // 
            // colCate
            // 
            dataGridViewCellStyle30.NullValue = null;
            this.colCate.DefaultCellStyle = dataGridViewCellStyle30;
            this.colCate.HeaderText = "项目";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.Width = 58;
            // 
            // colRemark
            // 
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRemark.Width = 60;
            // 
            // colMoney
            // 
            this.colMoney.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle31;
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "colRecId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // lnkInOrOut
            // 
            this.lnkInOrOut.AutoSize = true;
            this.lnkInOrOut.BackColor = System.Drawing.Color.Lavender;
            this.lnkInOrOut.Location = new System.Drawing.Point(527, 11);
            this.lnkInOrOut.Name = "lnkInOrOut";
            this.lnkInOrOut.Size = new System.Drawing.Size(29, 12);
            this.lnkInOrOut.TabIndex = 11;
            this.lnkInOrOut.TabStop = true;
            this.lnkInOrOut.Text = "收入";
            this.lnkInOrOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInOrOut_LinkClicked);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.White;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(35, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "name";
            // 
            // frmInOutChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(645, 398);
            this.ControlBox = false;
            this.Controls.Add(this.cbxType);
            this.Controls.Add(this.cbxPer);
            this.Controls.Add(this.panList);
            this.Controls.Add(this.lnkInOrOut);
            this.Controls.Add(btnRight);
            this.Controls.Add(btnLeft);
            this.Controls.Add(panelMoveForm1);
            this.Controls.Add(this.chkDebt);
            this.Controls.Add(btnCancel);
            this.Controls.Add(lnkMx);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.chart1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInOutChart";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Deactivate += new System.EventHandler(this.frmOutChat_Deactivate);
            this.Leave += new System.EventHandler(this.frmOutChat_Leave);
            this.Load += new System.EventHandler(this.frmOutChat_Load);
            this.cmsRecType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.cmsDo.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.panList.ResumeLayout(false);
            this.sctList.Panel1.ResumeLayout(false);
            this.sctList.Panel2.ResumeLayout(false);
            this.sctList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.ComboBox cbxPer;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.ContextMenuStrip cmsRecType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;

        private Dundas.Charting.WinControl.Chart chart1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panList;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.SplitContainer sctList;
        private System.Windows.Forms.LinkLabel lnkInOrOut;
        private System.Windows.Forms.CheckBox chkDebt;
    }
}
