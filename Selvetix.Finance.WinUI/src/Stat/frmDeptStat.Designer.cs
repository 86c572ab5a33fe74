namespace Selvetix.Finance.WinUI.Stat
{
    sealed partial class frmDeptStat
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cmsOut;
        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtnChart;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.RadioButton rbtnTable;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblLn;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Panel panChart;
        private Dundas.Charting.WinControl.Chart catOut;
        private Dundas.Charting.WinControl.Chart catIn;
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoneyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlanOwe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlag;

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
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsBtnOut;
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmiOut;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeptStat));
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            System.Windows.Forms.ToolStripMenuItem mnuPerSelect;
            Selvetix.Finance.WinUI.Module.picLabel picLabel;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
            Dundas.Charting.WinControl.ChartArea chartArea3 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend3 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.ChartArea chartArea4 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend4 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series4 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem tsmiPrint;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            lblMsg = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            rbtnChart = new System.Windows.Forms.RadioButton();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsBtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiOut = new System.Windows.Forms.ToolStripMenuItem();
            tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            rbtnTable = new System.Windows.Forms.RadioButton();
            mnuPerSelect = new System.Windows.Forms.ToolStripMenuItem();
            picLabel = new Selvetix.Finance.WinUI.Module.picLabel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            catOut = new Dundas.Charting.WinControl.Chart();
            catIn = new Dundas.Charting.WinControl.Chart();
            panMain = new System.Windows.Forms.Panel();
            cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            panChart = new System.Windows.Forms.Panel();
            panTitle = new System.Windows.Forms.Panel();
            lblMoney = new System.Windows.Forms.Label();
            lblLn = new System.Windows.Forms.Label();
            lblStatDate = new System.Windows.Forms.Label();
            lblTitle = new System.Windows.Forms.Label();
            panTable = new System.Windows.Forms.Panel();
            dgvUser = new System.Windows.Forms.DataGridView();
            colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMoneyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBlanOwe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            cmsOut.SuspendLayout();
            cmsPer.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(catOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(catIn)).BeginInit();
            panMain.SuspendLayout();
            cmsDo.SuspendLayout();
            panChart.SuspendLayout();
            panTitle.SuspendLayout();
            panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(lblMsg);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(picLabel);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(650, 26);
            panel1.TabIndex = 2;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Yellow;
            lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblMsg.ForeColor = System.Drawing.Color.Black;
            lblMsg.Location = new System.Drawing.Point(84, 4);
            lblMsg.Name = "lblMsg";
            lblMsg.Padding = new System.Windows.Forms.Padding(3);
            lblMsg.Size = new System.Drawing.Size(55, 20);
            lblMsg.TabIndex = 4;
            lblMsg.Text = "lblMsg";
            lblMsg.Visible = false;
            // 
            // panel2
            // 
            panel2.Controls.Add(rbtnChart);
            panel2.Controls.Add(toolStrip1);
            panel2.Controls.Add(rbtnTable);
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(330, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(320, 26);
            panel2.TabIndex = 1;
            // 
            // rbtnChart
            // 
            rbtnChart.AutoSize = true;
            rbtnChart.Location = new System.Drawing.Point(44, 8);
            rbtnChart.Name = "rbtnChart";
            rbtnChart.Size = new System.Drawing.Size(35, 16);
            rbtnChart.TabIndex = 3;
            rbtnChart.Text = "图";
            rbtnChart.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.Font = new System.Drawing.Font("宋体", 9F);
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsBtnOut,
            tsdbPer});
            toolStrip1.Location = new System.Drawing.Point(91, 3);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(175, 25);
            toolStrip1.TabIndex = 2;
            toolStrip1.Text = "toolStrip1";
            // 
            // tsBtnPrint
            // 
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = global::Selvetix.Finance.WinUI.Properties.Resources.print;
            tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(23, 22);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "请点击后使用网页打印";
            tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // tsBtnOut
            // 
            tsBtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnOut.DropDown = this.cmsOut;
            tsBtnOut.Image = global::Selvetix.Finance.WinUI.Properties.Resources.out1;
            tsBtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsBtnOut.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsBtnOut.Name = "tsbtnOut";
            tsBtnOut.Size = new System.Drawing.Size(29, 22);
            tsBtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            cmsOut.Font = new System.Drawing.Font("宋体", 9F);
            cmsOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            wordToolStripMenuItem,
            htmlToolStripMenuItem});
            cmsOut.Name = "cmsOut";
            cmsOut.OwnerItem = tsBtnOut;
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
            // tsmiOut
            // 
            tsmiOut.DropDown = this.cmsOut;
            tsmiOut.Name = "导出ToolStripMenuItem";
            tsmiOut.Size = new System.Drawing.Size(117, 22);
            tsmiOut.Text = "导出";
            // 
            // tsdbPer
            // 
            tsdbPer.AutoSize = false;
            tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsdbPer.DropDown = this.cmsPer;
            tsdbPer.Image = ((System.Drawing.Image)(resources.GetObject("tsdbPer.Image")));
            tsdbPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsdbPer.Name = "tsdbPer";
            tsdbPer.Size = new System.Drawing.Size(66, 22);
            tsdbPer.Text = "全部人员";
            tsdbPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tsdbPer.ToolTipText = "选择账户所属人";
            // 
            // cmsPer
            // 
            cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPer});
            cmsPer.Name = "cmsDgvM";
            cmsPer.OwnerItem = tsdbPer;
            cmsPer.ShowImageMargin = false;
            cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmiPer
            // 
            tsmiPer.Name = "tsmiPer";
            tsmiPer.Size = new System.Drawing.Size(93, 22);
            tsmiPer.Tag = "all";
            tsmiPer.Text = "全部人员";
            tsmiPer.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // rbtnTable
            // 
            rbtnTable.AutoSize = true;
            rbtnTable.Checked = true;
            rbtnTable.Location = new System.Drawing.Point(5, 8);
            rbtnTable.Name = "rbtnTable";
            rbtnTable.Size = new System.Drawing.Size(35, 16);
            rbtnTable.TabIndex = 2;
            rbtnTable.TabStop = true;
            rbtnTable.Text = "表";
            rbtnTable.UseVisualStyleBackColor = true;
            rbtnTable.CheckedChanged += new System.EventHandler(this.rbtnTable_CheckedChanged);
            // 
            // mnuPerSelect
            // 
            mnuPerSelect.DropDown = this.cmsPer;
            mnuPerSelect.Name = "toolStripMenuItem1";
            mnuPerSelect.Size = new System.Drawing.Size(117, 22);
            mnuPerSelect.Tag = "all";
            mnuPerSelect.Text = "账户所属人员";
            // 
            // picLabel
            // 
            picLabel.AutoSize = true;
            picLabel.CausesValidation = false;
            picLabel.Location = new System.Drawing.Point(5, 3);
            picLabel.Name = "picLabel1";
            picLabel.Size = new System.Drawing.Size(93, 18);
            picLabel.TabIndex = 0;
            picLabel.TextTitle = "资产负债表";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(catOut, 0, 2);
            tableLayoutPanel2.Controls.Add(catIn, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            tableLayoutPanel2.Size = new System.Drawing.Size(209, 200);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // catOut
            // 
            catOut.AlwaysRecreateHotregions = true;
            catOut.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            chartArea3.BorderColor = System.Drawing.Color.Empty;
            chartArea3.Name = "Default";
            catOut.ChartAreas.Add(chartArea3);
            catOut.Dock = System.Windows.Forms.DockStyle.Fill;
            legend3.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
            legend3.Name = "Default";
            catOut.Legends.Add(legend3);
            catOut.Location = new System.Drawing.Point(3, 122);
            catOut.Name = "catOut";
            catOut.Palette = Dundas.Charting.WinControl.ChartColorPalette.SemiTransparent;
            series3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series3.ChartType = "Pie";
            series3.Name = "Series1";
            series3.PaletteCustomColors = new System.Drawing.Color[0];
            series3.ShadowOffset = 1;
            series3.ShowLabelAsValue = true;
            catOut.Series.Add(series3);
            catOut.Size = new System.Drawing.Size(203, 75);
            catOut.TabIndex = 2;
            catOut.Text = "chart2";
            title3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            title3.Docking = Dundas.Charting.WinControl.Docking.Right;
            title3.DockToChartArea = "Default";
            title3.Name = "Title1";
            title3.Text = "负  债";
            catOut.Titles.Add(title3);
            catOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.catIn_MouseUp);
            // 
            // catIn
            // 
            catIn.AlwaysRecreateHotregions = true;
            catIn.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            chartArea4.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
            chartArea4.BorderColor = System.Drawing.Color.Empty;
            chartArea4.Name = "Default";
            catIn.ChartAreas.Add(chartArea4);
            catIn.Dock = System.Windows.Forms.DockStyle.Fill;
            legend4.Docking = Dundas.Charting.WinControl.LegendDocking.Bottom;
            legend4.Name = "Default";
            catIn.Legends.Add(legend4);
            catIn.Location = new System.Drawing.Point(3, 23);
            catIn.Name = "catIn";
            series4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series4.ChartType = "Pie";
            series4.Name = "Series1";
            series4.PaletteCustomColors = new System.Drawing.Color[0];
            series4.ShadowOffset = 1;
            series4.ShowLabelAsValue = true;
            catIn.Series.Add(series4);
            catIn.Size = new System.Drawing.Size(203, 93);
            catIn.TabIndex = 1;
            catIn.Text = "chart1";
            title4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            title4.Docking = Dundas.Charting.WinControl.Docking.Right;
            title4.DockToChartArea = "Default";
            title4.Name = "Title1";
            title4.Text = "资  产";
            catIn.Titles.Add(title4);
            catIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.catIn_MouseUp);
            // 
            // panMain
            // 
            panMain.AutoScroll = true;
            panMain.BackColor = System.Drawing.Color.White;
            panMain.ContextMenuStrip = cmsDo;
            panMain.Controls.Add(panChart);
            panMain.Controls.Add(panTitle);
            panMain.Controls.Add(panTable);
            panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panMain.Location = new System.Drawing.Point(0, 26);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(650, 334);
            panMain.TabIndex = 3;
            // 
            // cmsDo
            // 
            cmsDo.Font = new System.Drawing.Font("宋体", 9F);
            cmsDo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuPerSelect,
            toolStripSeparator2,
            tsmiPrint,
            tsmiOut});
            cmsDo.Name = "cmsDgvM";
            cmsDo.ShowImageMargin = false;
            cmsDo.Size = new System.Drawing.Size(118, 76);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator7";
            toolStripSeparator2.Size = new System.Drawing.Size(114, 6);
            // 
            // tsmiPrint
            // 
            tsmiPrint.Name = "打印ToolStripMenuItem";
            tsmiPrint.Size = new System.Drawing.Size(117, 22);
            tsmiPrint.Text = "打印";
            tsmiPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // panChart
            // 
            panChart.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            panChart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panChart.Controls.Add(tableLayoutPanel2);
            panChart.Location = new System.Drawing.Point(5, 69);
            panChart.Name = "panChart";
            panChart.Size = new System.Drawing.Size(209, 200);
            panChart.TabIndex = 6;
            panChart.Visible = false;
            // 
            // panTitle
            // 
            panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panTitle.Controls.Add(lblMoney);
            panTitle.Controls.Add(lblLn);
            panTitle.Controls.Add(lblStatDate);
            panTitle.Controls.Add(lblTitle);
            panTitle.Location = new System.Drawing.Point(25, 11);
            panTitle.Name = "panTitle";
            panTitle.Size = new System.Drawing.Size(601, 37);
            panTitle.TabIndex = 4;
            // 
            // lblMoney
            // 
            lblMoney.AutoSize = true;
            lblMoney.Location = new System.Drawing.Point(3, 21);
            lblMoney.Name = "lblMoney";
            lblMoney.Size = new System.Drawing.Size(41, 12);
            lblMoney.TabIndex = 4;
            lblMoney.Text = "币种：";
            // 
            // lblLn
            // 
            lblLn.BackColor = System.Drawing.Color.Black;
            lblLn.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblLn.Location = new System.Drawing.Point(0, 36);
            lblLn.Name = "lblLn";
            lblLn.Size = new System.Drawing.Size(601, 1);
            lblLn.TabIndex = 3;
            lblLn.Visible = false;
            // 
            // lblStatDate
            // 
            lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblStatDate.AutoSize = true;
            lblStatDate.Location = new System.Drawing.Point(469, 21);
            lblStatDate.Name = "lblStatDate";
            lblStatDate.Size = new System.Drawing.Size(125, 12);
            lblStatDate.TabIndex = 1;
            lblStatDate.Text = "制表日期：2009-01-10";
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Location = new System.Drawing.Point(298, 3);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(29, 12);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "标题";
            // 
            // panTable
            // 
            panTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panTable.Controls.Add(dgvUser);
            panTable.Location = new System.Drawing.Point(25, 50);
            panTable.Margin = new System.Windows.Forms.Padding(0);
            panTable.Name = "panTable";
            panTable.Size = new System.Drawing.Size(601, 276);
            panTable.TabIndex = 5;
            panTable.Enter += new System.EventHandler(this.panTable_Enter);
            // 
            // dgvUser
            // 
            dgvUser.AllowUserToAddRows = false;
            dgvUser.AllowUserToDeleteRows = false;
            dgvUser.AllowUserToResizeRows = false;
            dgvUser.BackgroundColor = System.Drawing.Color.White;
            dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colCate,
            colPer,
            colMoneyName,
            colBlanOwe,
            colMoney,
            colFlag});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvUser.DefaultCellStyle = dataGridViewCellStyle7;
            dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvUser.GridColor = System.Drawing.Color.LightGray;
            dgvUser.Location = new System.Drawing.Point(0, 0);
            dgvUser.MultiSelect = false;
            dgvUser.Name = "dgvUser";
            dgvUser.ReadOnly = true;
            dgvUser.RowHeadersVisible = false;
            dgvUser.RowTemplate.Height = 20;
            dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvUser.Size = new System.Drawing.Size(601, 276);
            dgvUser.TabIndex = 0;
            dgvUser.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvUser_MouseUp);
            // 
            // colCate
            // 
            colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            colCate.DefaultCellStyle = dataGridViewCellStyle1;
            colCate.HeaderText = "";
            colCate.Name = "colCate";
            colCate.ReadOnly = true;
            colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPer
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colPer.DefaultCellStyle = dataGridViewCellStyle2;
            colPer.HeaderText = "所属人";
            colPer.Name = "colPer";
            colPer.ReadOnly = true;
            colPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colPer.Width = 80;
            // 
            // colMoneyName
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colMoneyName.DefaultCellStyle = dataGridViewCellStyle3;
            colMoneyName.HeaderText = "币种";
            colMoneyName.Name = "colMoneyName";
            colMoneyName.ReadOnly = true;
            colMoneyName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            colMoneyName.Width = 80;
            // 
            // colBlanOwe
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            colBlanOwe.DefaultCellStyle = dataGridViewCellStyle4;
            colBlanOwe.HeaderText = "本币余额";
            colBlanOwe.Name = "colBlanOwe";
            colBlanOwe.ReadOnly = true;
            colBlanOwe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            colMoney.DefaultCellStyle = dataGridViewCellStyle6;
            colMoney.HeaderText = "余额";
            colMoney.Name = "colMoney";
            colMoney.ReadOnly = true;
            colMoney.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFlag
            // 
            colFlag.HeaderText = "falg";
            colFlag.Name = "colFlag";
            colFlag.ReadOnly = true;
            colFlag.Visible = false;
            // 
            // fbdOut
            // 
            fbdOut.Description = "选择保存目录";
            // 
            // frmDeptStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 360);
            this.Controls.Add(panMain);
            this.Controls.Add(panel1);
            this.Name = "frmDeptStat";
            this.Text = "frmDeptStat";
            this.Resize += new System.EventHandler(this.frmStatInOut_Resize);
            this.Load += new System.EventHandler(this.frmDeptStat_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            cmsOut.ResumeLayout(false);
            cmsPer.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(catOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(catIn)).EndInit();
            panMain.ResumeLayout(false);
            cmsDo.ResumeLayout(false);
            panChart.ResumeLayout(false);
            panTitle.ResumeLayout(false);
            panTitle.PerformLayout();
            panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvUser)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
