namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmInOutMonth
    {
        /// <summary>
        /// 必须的设计器变量。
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
            System.Windows.Forms.Button btnRight;
            System.Windows.Forms.Button btnCancel;
            System.Windows.Forms.Button btnLeft;
            System.Windows.Forms.LinkLabel lnkMx;
            System.Windows.Forms.ToolStripMenuItem 收支类型ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 全部ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmRecTypeOpen;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 前进一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 后退一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 打开统计表ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            this.cmsRecType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cbxPer = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.chkDebt = new System.Windows.Forms.CheckBox();
            btnRight = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnLeft = new System.Windows.Forms.Button();
            lnkMx = new System.Windows.Forms.LinkLabel();
            收支类型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            全部ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmRecTypeOpen = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            前进一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            后退一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            打开统计表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            Selvetix.Finance.WinUI.Module.PanelMoveForm panelMoveForm1 = new Selvetix.Finance.WinUI.Module.PanelMoveForm();
            this.cmsRecType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.cmsDo.SuspendLayout();
            this.cmsPer.SuspendLayout();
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
            btnRight.Location = new System.Drawing.Point(536, 13);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(15, 15);
            btnRight.TabIndex = 13;
            this.toolTip1.SetToolTip(btnRight, "前进一个月，也可以按下鼠标在窗口滑动");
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
            btnCancel.Location = new System.Drawing.Point(561, 12);
            btnCancel.Name = "btnCancle";
            btnCancel.Size = new System.Drawing.Size(15, 15);
            btnCancel.TabIndex = 9;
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
            btnLeft.Location = new System.Drawing.Point(513, 13);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(15, 15);
            btnLeft.TabIndex = 12;
            this.toolTip1.SetToolTip(btnLeft, "后退一个月，也可以按下鼠标在窗口滑动");
            btnLeft.UseVisualStyleBackColor = false;
            btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // lnkMx
            // 
            lnkMx.AutoSize = true;
            lnkMx.BackColor = System.Drawing.Color.Lavender;
            lnkMx.Location = new System.Drawing.Point(475, 15);
            lnkMx.Name = "lnkMx";
            lnkMx.Size = new System.Drawing.Size(29, 12);
            lnkMx.TabIndex = 14;
            lnkMx.TabStop = true;
            lnkMx.Text = "列表";
            this.toolTip1.SetToolTip(lnkMx, "打开月收支分类对比表");
            lnkMx.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMx_LinkClicked);
            // 
            // 收支类型ToolStripMenuItem
            // 
            收支类型ToolStripMenuItem.DropDown = this.cmsRecType;
            收支类型ToolStripMenuItem.Name = "收支类型ToolStripMenuItem";
            收支类型ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            收支类型ToolStripMenuItem.Text = "收支类型";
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
            // tsmiPer
            // 
            tsmiPer.Name = "tsmiPer";
            tsmiPer.Size = new System.Drawing.Size(93, 22);
            tsmiPer.Tag = "all";
            tsmiPer.Text = "全部人员";
            tsmiPer.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(114, 6);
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
            // 打开统计表ToolStripMenuItem
            // 
            打开统计表ToolStripMenuItem.Name = "打开统计表ToolStripMenuItem";
            打开统计表ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            打开统计表ToolStripMenuItem.Text = "打开统计表";
            打开统计表ToolStripMenuItem.Click += new System.EventHandler(this.打开统计表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            this.chart1.BackGradientEndColor = System.Drawing.Color.Lavender;
            this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.Center;
            this.chart1.BackImageAlign = Dundas.Charting.WinControl.ChartImageAlign.Top;
            this.chart1.BorderLineColor = System.Drawing.Color.WhiteSmoke;
            this.chart1.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart1.BorderSkin.FrameBackColor = System.Drawing.Color.White;
            this.chart1.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Lavender;
            this.chart1.BorderSkin.FrameBorderColor = System.Drawing.Color.White;
            this.chart1.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
            this.chart1.BorderSkin.FrameBorderWidth = 0;
            this.chart1.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            chartArea1.Area3DStyle.WallWidth = 0;
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.None;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MinorTickMark.Size = 2F;
            chartArea1.AxisX2.LabelStyle.Interval = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.Interval = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX2.MajorTickMark.Interval = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorTickMark.Size = 2F;
            chartArea1.AxisY2.LabelStyle.Interval = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.Interval = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MajorTickMark.Interval = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.BackGradientEndColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            chartArea1.Name = "Default";
            chartArea1.ShadowColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.ShadowOffset = 2;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ContextMenuStrip = this.cmsDo;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.White;
            legend1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            legend1.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
            legend1.Name = "Default";
            legend1.ShadowOffset = 2;
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
            series1.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series1.LegendText = "收入";
            series1.Name = "serIn";
            series1.PaletteCustomColors = new System.Drawing.Color[0];
            series1.ShadowOffset = 2;
            series1.ShowLabelAsValue = true;
            series2.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            series2.LegendText = "支出";
            series2.Name = "serOut";
            series2.PaletteCustomColors = new System.Drawing.Color[0];
            series2.ShadowOffset = 1;
            series2.ShowLabelAsValue = true;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(596, 350);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Name = "Title1";
            title1.Text = "月收支对比图";
            this.chart1.Titles.Add(title1);
            this.chart1.UI.ContextMenu.Enabled = true;
            this.chart1.UI.Toolbar.BorderColor = System.Drawing.Color.FromArgb(26, 59, 105);
            this.chart1.UI.Toolbar.BorderSkin.FrameBackColor = System.Drawing.Color.SteelBlue;
            this.chart1.UI.Toolbar.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.LightBlue;
            this.chart1.UI.Toolbar.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart1.UI.Toolbar.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Emboss;
            this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDown);
            this.chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseUp);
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
            打开统计表ToolStripMenuItem});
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
            this.cbxPer.Location = new System.Drawing.Point(17, 13);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.Size = new System.Drawing.Size(70, 20);
            this.cbxPer.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cbxPer, "选择人员进行统计");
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
            this.cbxType.Location = new System.Drawing.Point(93, 13);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(50, 20);
            this.cbxType.TabIndex = 15;
            this.toolTip1.SetToolTip(this.cbxType, "选择收支的类型");
            this.cbxType.SelectionChangeCommitted += new System.EventHandler(this.cbxType_SelectionChangeCommitted);
            // 
            // chkDebt
            // 
            this.chkDebt.AutoSize = true;
            this.chkDebt.BackColor = System.Drawing.Color.Lavender;
            this.chkDebt.Location = new System.Drawing.Point(184, 309);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.Size = new System.Drawing.Size(36, 16);
            this.chkDebt.TabIndex = 16;
            this.chkDebt.Text = "债";
            this.toolTip1.SetToolTip(this.chkDebt, "包含债权、债务收支");
            this.chkDebt.UseVisualStyleBackColor = false;
            this.chkDebt.CheckedChanged += new System.EventHandler(this.chkDebt_CheckedChanged);
            // 
            // panelMoveForm1
            // 
            panelMoveForm1.BackColor = System.Drawing.Color.Lavender;
            panelMoveForm1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            panelMoveForm1.Location = new System.Drawing.Point(10, 53);
            panelMoveForm1.Name = "panelMoveForm1";
            panelMoveForm1.Size = new System.Drawing.Size(13, 218);
            panelMoveForm1.TabIndex = 17;
            // 
            // frmInOutMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(596, 350);
            this.Controls.Add(this.chkDebt);
            this.Controls.Add(this.cbxType);
            this.Controls.Add(lnkMx);
            this.Controls.Add(panelMoveForm1);
            this.Controls.Add(btnRight);
            this.Controls.Add(btnLeft);
            this.Controls.Add(this.cbxPer);
            this.Controls.Add(btnCancel);
            this.Controls.Add(this.chart1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInOutMonth";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmInOutMonth";
            this.TransparencyKey = System.Drawing.Color.White;
            this.Deactivate += new System.EventHandler(this.frmInOutMonth_Deactivate);
            this.Load += new System.EventHandler(this.frmInOutMonth_Load);
            this.Leave += new System.EventHandler(this.frmInOutMonth_Leave);
            this.cmsRecType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.cmsDo.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dundas.Charting.WinControl.Chart chart1;
        private System.Windows.Forms.ComboBox cbxPer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.ContextMenuStrip cmsRecType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.CheckBox chkDebt;
    }
}
