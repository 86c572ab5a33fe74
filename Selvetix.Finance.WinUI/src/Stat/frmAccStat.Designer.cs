namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmAccStat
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
            System.Windows.Forms.ToolStripMenuItem 导出ToolStripMenuItem;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccStat));
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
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
            System.Windows.Forms.ToolStripMenuItem 时间范围ToolStripMenuItem;
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            System.Windows.Forms.ToolStripMenuItem 打印ToolStripMenuItem;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsddbLogout = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAccType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmenuDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sct = new System.Windows.Forms.SplitContainer();
            this.panMain = new System.Windows.Forms.Panel();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.账户注销状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.dgvM = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsDgvM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colOut = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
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
            时间范围ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            btnCloseM = new System.Windows.Forms.Button();
            修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            cmsOut.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsAccType.SuspendLayout();
            this.cmenuDate.SuspendLayout();
            panelMenu1.SuspendLayout();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            this.panMain.SuspendLayout();
            this.cmsDo.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).BeginInit();
            this.cmsDgvM.SuspendLayout();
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
            this.lblMsg.Location = new System.Drawing.Point(84, 4);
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
            this.panel2.Location = new System.Drawing.Point(214, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(469, 26);
            this.panel2.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(314, 9);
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
            this.tsdbPer,
            this.tsddbLogout,
            this.toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(311, 25);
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
            // 导出ToolStripMenuItem
            // 
            导出ToolStripMenuItem.DropDown = cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            导出ToolStripMenuItem.Text = "导出";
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
            this.tsdbPer.ToolTipText = "选择账户所属人";
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPer});
            this.cmsPer.Name = "cmsDgvM";
            this.cmsPer.OwnerItem = this.tsdbPer;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmiPer
            // 
            tsmiPer.Name = "tsmiPer";
            tsmiPer.Size = new System.Drawing.Size(93, 22);
            tsmiPer.Tag = "all";
            tsmiPer.Text = "全部人员";
            tsmiPer.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDown = this.cmsPer;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            toolStripMenuItem1.Tag = "all";
            toolStripMenuItem1.Text = "账户所属人";
            // 
            // tsddbLogout
            // 
            this.tsddbLogout.AutoSize = false;
            this.tsddbLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbLogout.DropDown = this.cmsAccType;
            this.tsddbLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsddbLogout.Image")));
            this.tsddbLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbLogout.Name = "tsddbLogout";
            this.tsddbLogout.Size = new System.Drawing.Size(115, 22);
            this.tsddbLogout.Text = "使用中账户";
            this.tsddbLogout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmsAccType
            // 
            this.cmsAccType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAccType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem2,
            toolStripSeparator8,
            toolStripMenuItem3,
            toolStripSeparator9,
            toolStripMenuItem4});
            this.cmsAccType.Name = "cmsOut";
            this.cmsAccType.OwnerItem = this.账户注销状态ToolStripMenuItem;
            this.cmsAccType.ShowImageMargin = false;
            this.cmsAccType.Size = new System.Drawing.Size(130, 82);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem2.Tag = "using";
            toolStripMenuItem2.Text = "使用中账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem3.Tag = "all";
            toolStripMenuItem3.Text = "全部账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem4.Tag = "logout";
            toolStripMenuItem4.Text = "全部已注销账户";
            toolStripMenuItem4.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDown = this.cmenuDate;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripSplitButton1.Text = "时间范围";
            this.toolStripSplitButton1.ToolTipText = "选择收支发生时间";
            // 
            // cmenuDate
            // 
            this.cmenuDate.Font = new System.Drawing.Font("宋体", 9F);
            this.cmenuDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.cmenuDate.Name = "cmenuDate";
            this.cmenuDate.OwnerItem = 时间范围ToolStripMenuItem;
            this.cmenuDate.ShowImageMargin = false;
            this.cmenuDate.Size = new System.Drawing.Size(106, 364);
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
            picLabel1.TextTitle = "账户统计表";
            // 
            // 时间范围ToolStripMenuItem
            // 
            时间范围ToolStripMenuItem.DropDown = this.cmenuDate;
            时间范围ToolStripMenuItem.Name = "时间范围ToolStripMenuItem";
            时间范围ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            时间范围ToolStripMenuItem.Text = "收支发生时间";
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
            this.sct.Size = new System.Drawing.Size(683, 424);
            this.sct.SplitterDistance = 329;
            this.sct.TabIndex = 5;
            // 
            // panMain
            // 
            this.panMain.AutoScroll = true;
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.ContextMenuStrip = this.cmsDo;
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(683, 329);
            this.panMain.TabIndex = 4;
            // 
            // cmsDo
            // 
            this.cmsDo.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            时间范围ToolStripMenuItem,
            toolStripMenuItem1,
            this.账户注销状态ToolStripMenuItem,
            toolStripSeparator6,
            打印ToolStripMenuItem,
            导出ToolStripMenuItem});
            this.cmsDo.Name = "cmsDgvM";
            this.cmsDo.ShowImageMargin = false;
            this.cmsDo.Size = new System.Drawing.Size(118, 120);
            // 
            // 账户注销状态ToolStripMenuItem
            // 
            this.账户注销状态ToolStripMenuItem.DropDown = this.cmsAccType;
            this.账户注销状态ToolStripMenuItem.Name = "账户注销状态ToolStripMenuItem";
            this.账户注销状态ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.账户注销状态ToolStripMenuItem.Text = "账户注销状态";
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(114, 6);
            // 
            // 打印ToolStripMenuItem
            // 
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnPrint_Click);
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
            this.lblStatDate.Text = "制表日期：2009-01-10";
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
            this.panTable.Size = new System.Drawing.Size(635, 272);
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
            this.colMoney,
            this.colIn,
            this.colOut,
            this.colBalance,
            this.colAcc});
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
            this.dgvUser.Size = new System.Drawing.Size(635, 272);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellContentClick);
            // 
            // dgvM
            // 
            this.dgvM.AllowUserToAddRows = false;
            this.dgvM.AllowUserToDeleteRows = false;
            this.dgvM.AllowUserToResizeRows = false;
            this.dgvM.BackgroundColor = System.Drawing.Color.White;
            this.dgvM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvM.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colCateM,
            this.colRemark,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.colPer,
            this.colRecId});
            this.dgvM.ContextMenuStrip = this.cmsDgvM;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvM.DefaultCellStyle = dataGridViewCellStyle4;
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
            this.dgvM.Size = new System.Drawing.Size(683, 91);
            this.dgvM.TabIndex = 2;
            this.dgvM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvM_KeyDown);
            this.dgvM.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvM_CellDoubleClick);
            this.dgvM.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvM_CellMouseUp);
            // 
            // colDate
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle5;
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
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "流(收)入";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn2.HeaderText = "流(支)出";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // colPer
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPer.DefaultCellStyle = dataGridViewCellStyle8;
            this.colPer.HeaderText = "发生人";
            this.colPer.Name = "colPer";
            this.colPer.ReadOnly = true;
            this.colPer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPer.Width = 70;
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
            this.cmsDgvM.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDgvM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            修改ToolStripMenuItem,
            删除ToolStripMenuItem});
            this.cmsDgvM.Name = "cmsDgvM";
            this.cmsDgvM.Size = new System.Drawing.Size(95, 48);
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCate.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCate.HeaderText = "账户";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle10;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMoney.Width = 80;
            // 
            // colIn
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colIn.DefaultCellStyle = dataGridViewCellStyle11;
            this.colIn.HeaderText = "流(收)入";
            this.colIn.Name = "colIn";
            this.colIn.ReadOnly = true;
            this.colIn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colOut
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colOut.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOut.HeaderText = "流(支)出";
            this.colOut.Name = "colOut";
            this.colOut.ReadOnly = true;
            this.colOut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colBalance
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colBalance.DefaultCellStyle = dataGridViewCellStyle13;
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colAcc
            // 
            this.colAcc.HeaderText = "acc";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Visible = false;
            // 
            // frmAccStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 450);
            this.Controls.Add(panelMenu1);
            this.Controls.Add(panel1);
            this.Name = "frmAccStat";
            this.Text = "frmAccInOut";
            this.Resize += new System.EventHandler(this.frmStatInOut_Resize);
            this.Load += new System.EventHandler(this.frmAccInOut_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            cmsOut.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.cmsAccType.ResumeLayout(false);
            this.cmenuDate.ResumeLayout(false);
            panelMenu1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            this.sct.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.cmsDo.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).EndInit();
            this.cmsDgvM.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FolderBrowserDialog fbdOut;
        private System.Windows.Forms.ContextMenuStrip cmenuDate;
        private System.Windows.Forms.ToolStripDropDownButton toolStripSplitButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.ContextMenuStrip cmsDo;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.DataGridView dgvM;
        private System.Windows.Forms.ContextMenuStrip cmsDgvM;
        private System.Windows.Forms.ToolStripDropDownButton tsddbLogout;
        private System.Windows.Forms.ContextMenuStrip cmsAccType;
        private System.Windows.Forms.ToolStripMenuItem 账户注销状态ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewLinkColumn colIn;
        private System.Windows.Forms.DataGridViewLinkColumn colOut;
        private System.Windows.Forms.DataGridViewLinkColumn colBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
    }
}
