namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmAccInOutStat
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStripButton tsBtnPrint;
            System.Windows.Forms.ToolStripDropDownButton tsbtnOut;
            System.Windows.Forms.ContextMenuStrip cmsOut;
            System.Windows.Forms.ToolStripMenuItem excelToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem wordToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem htmlToolStripMenuItem;
            System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
            System.Windows.Forms.ToolStripMenuItem tsmiAcc;
            System.Windows.Forms.ContextMenuStrip cmenuDate;
            System.Windows.Forms.ToolStripMenuItem 今天ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 昨天ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem 本周ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上周ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一周ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripMenuItem 本月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripMenuItem 本季度ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 三个月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripMenuItem 本年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 半年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一年ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 所有ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 自定义日期ToolStripMenuItem;
            Selvetix.Finance.WinUI.Module.picLabel picLabel1;
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.ContextMenuStrip cmsDgvM;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnAcc = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sct = new System.Windows.Forms.SplitContainer();
            this.panMain = new System.Windows.Forms.Panel();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOut = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvM = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPerM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            tsmiAcc = new System.Windows.Forms.ToolStripMenuItem();
            cmenuDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            今天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            昨天ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            本周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一周ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            本月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            本季度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            三个月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            本年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            半年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            所有ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            自定义日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            btnCloseM = new System.Windows.Forms.Button();
            cmsDgvM = new System.Windows.Forms.ContextMenuStrip(this.components);
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            cmsOut.SuspendLayout();
            this.cmsAcc.SuspendLayout();
            cmenuDate.SuspendLayout();
            cmsDgvM.SuspendLayout();
            panelMenu1.SuspendLayout();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            this.panMain.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.panel2);
            panel1.Controls.Add(picLabel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(683, 26);
            panel1.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(104, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(53, 18);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(323, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 26);
            this.panel2.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(230, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 12);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "本月";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsBtnPrint,
            tsbtnOut,
            this.tsbtnAcc,
            toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(226, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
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
            // tsbtnOut
            // 
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = cmsOut;
            tsbtnOut.Image = global::Selvetix.Finance.WinUI.Properties.Resources.out1;
            tsbtnOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnOut.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(29, 22);
            tsbtnOut.Text = "导出";
            // 
            // cmsOut
            // 
            cmsOut.Font = new System.Drawing.Font("宋体", 9F);
            cmsOut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            wordToolStripMenuItem,
            htmlToolStripMenuItem});
            cmsOut.Name = "cmsOut";
            cmsOut.OwnerItem = tsbtnOut;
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
            // tsbtnAcc
            // 
            this.tsbtnAcc.AutoSize = false;
            this.tsbtnAcc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAcc.DropDown = this.cmsAcc;
            this.tsbtnAcc.Name = "tsbtnAcc";
            this.tsbtnAcc.Size = new System.Drawing.Size(90, 22);
            this.tsbtnAcc.Text = "全部账户";
            this.tsbtnAcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnAcc.ToolTipText = "选择账户";
            // 
            // cmsAcc
            // 
            this.cmsAcc.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiAcc});
            this.cmsAcc.Name = "cmsAcc";
            this.cmsAcc.OwnerItem = this.tsbtnAcc;
            this.cmsAcc.ShowImageMargin = false;
            this.cmsAcc.Size = new System.Drawing.Size(118, 26);
            // 
            // tsmiAcc
            // 
            tsmiAcc.Name = "tsmiAcc";
            tsmiAcc.Size = new System.Drawing.Size(117, 22);
            tsmiAcc.Tag = "all";
            tsmiAcc.Text = "全部账户";
            tsmiAcc.Click += new System.EventHandler(this.tsmiAcc_Click);
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripSplitButton1.DropDown = cmenuDate;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new System.Drawing.Size(66, 22);
            toolStripSplitButton1.Text = "时间范围";
            toolStripSplitButton1.ToolTipText = "选择收支发生时间";
            // 
            // cmenuDate
            // 
            cmenuDate.Font = new System.Drawing.Font("宋体", 9F);
            cmenuDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            今天ToolStripMenuItem,
            昨天ToolStripMenuItem,
            toolStripSeparator1,
            本周ToolStripMenuItem,
            上周ToolStripMenuItem,
            一周ToolStripMenuItem,
            toolStripSeparator5,
            本月ToolStripMenuItem,
            上月ToolStripMenuItem,
            一个月ToolStripMenuItem,
            toolStripSeparator4,
            本季度ToolStripMenuItem,
            三个月ToolStripMenuItem,
            toolStripSeparator3,
            本年ToolStripMenuItem,
            半年ToolStripMenuItem,
            一年ToolStripMenuItem,
            toolStripSeparator2,
            所有ToolStripMenuItem,
            自定义日期ToolStripMenuItem});
            cmenuDate.Name = "cmenuDate";
            cmenuDate.OwnerItem = toolStripSplitButton1;
            cmenuDate.ShowImageMargin = false;
            cmenuDate.Size = new System.Drawing.Size(106, 364);
            // 
            // 今天ToolStripMenuItem
            // 
            今天ToolStripMenuItem.Name = "今天ToolStripMenuItem";
            今天ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            今天ToolStripMenuItem.Tag = "1D";
            今天ToolStripMenuItem.Text = "今天";
            今天ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 昨天ToolStripMenuItem
            // 
            昨天ToolStripMenuItem.Name = "昨天ToolStripMenuItem";
            昨天ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            昨天ToolStripMenuItem.Tag = "oD";
            昨天ToolStripMenuItem.Text = "昨天";
            昨天ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(102, 6);
            // 
            // 本周ToolStripMenuItem
            // 
            本周ToolStripMenuItem.Name = "本周ToolStripMenuItem";
            本周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本周ToolStripMenuItem.Tag = "nW";
            本周ToolStripMenuItem.Text = "本周";
            本周ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 上周ToolStripMenuItem
            // 
            上周ToolStripMenuItem.Name = "上周ToolStripMenuItem";
            上周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            上周ToolStripMenuItem.Tag = "oW";
            上周ToolStripMenuItem.Text = "上周";
            上周ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一周ToolStripMenuItem
            // 
            一周ToolStripMenuItem.Name = "一周ToolStripMenuItem";
            一周ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一周ToolStripMenuItem.Tag = "1W";
            一周ToolStripMenuItem.Text = "一周";
            一周ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(102, 6);
            // 
            // 本月ToolStripMenuItem
            // 
            本月ToolStripMenuItem.Name = "本月ToolStripMenuItem";
            本月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本月ToolStripMenuItem.Tag = "nM";
            本月ToolStripMenuItem.Text = "本月";
            本月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 上月ToolStripMenuItem
            // 
            上月ToolStripMenuItem.Name = "上月ToolStripMenuItem";
            上月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            上月ToolStripMenuItem.Tag = "oM";
            上月ToolStripMenuItem.Text = "上月";
            上月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一个月ToolStripMenuItem
            // 
            一个月ToolStripMenuItem.Name = "一个月ToolStripMenuItem";
            一个月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一个月ToolStripMenuItem.Tag = "1M";
            一个月ToolStripMenuItem.Text = "一个月";
            一个月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(102, 6);
            // 
            // 本季度ToolStripMenuItem
            // 
            本季度ToolStripMenuItem.Name = "本季度ToolStripMenuItem";
            本季度ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本季度ToolStripMenuItem.Tag = "nG";
            本季度ToolStripMenuItem.Text = "本季度";
            本季度ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 三个月ToolStripMenuItem
            // 
            三个月ToolStripMenuItem.Name = "三个月ToolStripMenuItem";
            三个月ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            三个月ToolStripMenuItem.Tag = "3M";
            三个月ToolStripMenuItem.Text = "三个月";
            三个月ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(102, 6);
            // 
            // 本年ToolStripMenuItem
            // 
            本年ToolStripMenuItem.Name = "本年ToolStripMenuItem";
            本年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本年ToolStripMenuItem.Tag = "nY";
            本年ToolStripMenuItem.Text = "本年";
            本年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 半年ToolStripMenuItem
            // 
            半年ToolStripMenuItem.Name = "半年ToolStripMenuItem";
            半年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            半年ToolStripMenuItem.Tag = "6M";
            半年ToolStripMenuItem.Text = "半年";
            半年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一年ToolStripMenuItem
            // 
            一年ToolStripMenuItem.Name = "一年ToolStripMenuItem";
            一年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一年ToolStripMenuItem.Tag = "1Y";
            一年ToolStripMenuItem.Text = "一年";
            一年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(102, 6);
            // 
            // 所有ToolStripMenuItem
            // 
            所有ToolStripMenuItem.Name = "所有ToolStripMenuItem";
            所有ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            所有ToolStripMenuItem.Tag = "all";
            所有ToolStripMenuItem.Text = "所有";
            所有ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 自定义日期ToolStripMenuItem
            // 
            自定义日期ToolStripMenuItem.Name = "自定义日期ToolStripMenuItem";
            自定义日期ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            自定义日期ToolStripMenuItem.Text = "自定义日期";
            自定义日期ToolStripMenuItem.Click += new System.EventHandler(this.自定义日期ToolStripMenuItem_Click);
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(93, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "账户资金流动表";
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(this.sct);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 26);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(683, 424);
            panelMenu1.TabIndex = 6;
            // 
            // sct
            // 
            this.sct.BackColor = System.Drawing.Color.Transparent;
            this.sct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sct.Location = new System.Drawing.Point(0, 0);
            this.sct.Name = "sct";
            this.sct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sct.Panel1
            // 
            this.sct.Panel1.Controls.Add(this.panMain);
            // 
            // sct.Panel2
            // 
            this.sct.Panel2.Controls.Add(btnCloseM);
            this.sct.Panel2.Controls.Add(this.dgvM);
            this.sct.Panel2Collapsed = true;
            this.sct.Size = new System.Drawing.Size(683, 424);
            this.sct.SplitterDistance = 259;
            this.sct.TabIndex = 5;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(683, 259);
            this.panMain.TabIndex = 4;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(24, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(635, 37);
            this.panTitle.TabIndex = 4;
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(506, 23);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(125, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(298, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(24, 50);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(635, 202);
            this.panTable.TabIndex = 5;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.colIn,
            this.colOut,
            this.colAcc,
            this.colCateId});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.LightGray;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(635, 202);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCate.HeaderText = "账户/收支项目";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colIn.DefaultCellStyle = dataGridViewCellStyle3;
            this.colIn.HeaderText = "流(收)入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Width = 120;
            // 
            // colOut
            // 
            this.colOut.DefaultCellStyle = dataGridViewCellStyle3;
            this.colOut.HeaderText = "流(支)出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Width = 120;
            // 
            // colAcc
            // 
            this.colAcc.HeaderText = "acc";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Visible = false;
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Visible = false;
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
            btnCloseM.Location = new System.Drawing.Point(657, 1);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new System.Drawing.Size(14, 14);
            btnCloseM.TabIndex = 3;
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // dgvM
            // 
            this.dgvM.AllowUserToAddRows = false;
            this.dgvM.AllowUserToDeleteRows = false;
            this.dgvM.AllowUserToResizeRows = false;
            this.dgvM.BackgroundColor = System.Drawing.Color.White;
            this.dgvM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvM.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCateM,
            this.colRemark,
            this.colInM,
            this.colOutM,
            this.colPerM,
            this.colRecId});
            this.dgvM.ContextMenuStrip = cmsDgvM;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvM.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvM.GridColor = System.Drawing.Color.LightGray;
            this.dgvM.Location = new System.Drawing.Point(0, 0);
            this.dgvM.Margin = new System.Windows.Forms.Padding(0);
            this.dgvM.MultiSelect = false;
            this.dgvM.Name = "dgvM";
            this.dgvM.ReadOnly = true;
            this.dgvM.RowHeadersVisible = false;
            this.dgvM.RowTemplate.Height = 20;
            this.dgvM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvM.Size = new System.Drawing.Size(683, 161);
            this.dgvM.TabIndex = 2;
            this.dgvM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvM_KeyDown);
            this.dgvM.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvM_CellDoubleClick);
            this.dgvM.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvM_CellMouseUp);
            // 
            // colDate
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            this.colDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 75;
            // 
            // colCateM
            // 
            this.colCateM.HeaderText = "收支项目";
            this.colCateM.Name = "colCateM";
            this.colCateM.ReadOnly = true;
            this.colCateM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colInM
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.colInM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colInM.HeaderText = "流(收)入";
            this.colInM.Name = "colInM";
            this.colInM.ReadOnly = true;
            this.colInM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInM.Width = 80;
            // 
            // colOutM
            // 
            this.colOutM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colOutM.HeaderText = "流(支)出";
            this.colOutM.Name = "colOutM";
            this.colOutM.ReadOnly = true;
            this.colOutM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOutM.Width = 80;
            // 
            // colPerM
            // 
            this.colPerM.HeaderText = "发生人";
            this.colPerM.Name = "colPerM";
            this.colPerM.ReadOnly = true;
            this.colPerM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPerM.Width = 70;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "recId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // cmsDgvM
            // 
            cmsDgvM.Font = new System.Drawing.Font("宋体", 9F);
            cmsDgvM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            修改ToolStripMenuItem,
            删除ToolStripMenuItem});
            cmsDgvM.Name = "cmsDgvM";
            cmsDgvM.Size = new System.Drawing.Size(95, 48);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // frmAccInOutStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 450);
            this.Controls.Add(panelMenu1);
            this.Controls.Add(panel1);
            this.Name = "frmAccInOutStat";
            this.Text = "账户资金流动表";
            this.Resize += new System.EventHandler(this.frmAccInOutStat_Resize);
            this.Load += new System.EventHandler(this.frmAccInOutStat_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            cmsOut.ResumeLayout(false);
            this.cmsAcc.ResumeLayout(false);
            cmenuDate.ResumeLayout(false);
            cmsDgvM.ResumeLayout(false);
            panelMenu1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            this.sct.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAcc;
        private System.Windows.Forms.ContextMenuStrip cmsAcc;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewLinkColumn colIn;
        private System.Windows.Forms.DataGridViewLinkColumn colOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateId;
        private System.Windows.Forms.DataGridView dgvM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPerM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
