namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmInvLook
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
            System.Windows.Forms.ContextMenuStrip cmenuDate;
            System.Windows.Forms.ToolStripMenuItem 本月ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 上月ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 本季度ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 本年ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 一年ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDate = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.sct = new System.Windows.Forms.SplitContainer();
            this.panMain = new System.Windows.Forms.Panel();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.colAccName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuan = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuy = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colSell = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colLose = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvM = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuanM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoneyM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            cmenuDate = new System.Windows.Forms.ContextMenuStrip(this.components);
            本月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上月ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            本季度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            本年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一年ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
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
            this.panel2.Location = new System.Drawing.Point(483, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 26);
            this.panel2.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(126, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(29, 12);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "所有";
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
            toolStripSplitButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(124, 25);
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
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            toolStripSplitButton1.DropDown = cmenuDate;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new System.Drawing.Size(66, 22);
            toolStripSplitButton1.Text = "交易时间";
            toolStripSplitButton1.ToolTipText = "选择交易时间范围";
            // 
            // cmenuDate
            // 
            cmenuDate.Font = new System.Drawing.Font("宋体", 9F);
            cmenuDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            本月ToolStripMenuItem,
            上月ToolStripMenuItem,
            toolStripSeparator2,
            本季度ToolStripMenuItem,
            本年ToolStripMenuItem,
            一年ToolStripMenuItem,
            toolStripSeparator3,
            所有ToolStripMenuItem,
            自定义日期ToolStripMenuItem});
            cmenuDate.Name = "cmenuDate";
            cmenuDate.OwnerItem = toolStripSplitButton1;
            cmenuDate.ShowImageMargin = false;
            cmenuDate.Size = new System.Drawing.Size(106, 170);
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
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(102, 6);
            // 
            // 本季度ToolStripMenuItem
            // 
            本季度ToolStripMenuItem.Name = "本季度ToolStripMenuItem";
            本季度ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本季度ToolStripMenuItem.Tag = "nG";
            本季度ToolStripMenuItem.Text = "本季度";
            本季度ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 本年ToolStripMenuItem
            // 
            本年ToolStripMenuItem.Name = "本年ToolStripMenuItem";
            本年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            本年ToolStripMenuItem.Tag = "nY";
            本年ToolStripMenuItem.Text = "本年";
            本年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // 一年ToolStripMenuItem
            // 
            一年ToolStripMenuItem.Name = "一年ToolStripMenuItem";
            一年ToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            一年ToolStripMenuItem.Tag = "1Y";
            一年ToolStripMenuItem.Text = "一年";
            一年ToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(102, 6);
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
            picLabel1.TextTitle = "投资总览表";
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
            this.toolTip1.SetToolTip(btnCloseM, "关闭明细");
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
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
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(683, 329);
            this.panMain.TabIndex = 4;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblTime);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(24, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(635, 37);
            this.panTitle.TabIndex = 4;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(3, 23);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(89, 12);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "交易时间：所有";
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
            this.colAccName,
            this.colMoney,
            this.colQuan,
            this.colAve,
            this.colCost,
            this.colBuy,
            this.colSell,
            this.colLose,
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
            // colAccName
            // 
            this.colAccName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAccName.HeaderText = "投资账户";
            this.colAccName.Name = "colAccName";
            this.colAccName.ReadOnly = true;
            this.colAccName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMoney.Width = 50;
            // 
            // colQuan
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.colQuan.DefaultCellStyle = dataGridViewCellStyle9;
            this.colQuan.HeaderText = "持有数量";
            this.colQuan.Name = "colQuan";
            this.colQuan.ReadOnly = true;
            this.colQuan.Width = 70;
            // 
            // colAve
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.colAve.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAve.HeaderText = "平均成本价";
            this.colAve.Name = "colAve";
            this.colAve.ReadOnly = true;
            this.colAve.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAve.Width = 75;
            // 
            // colCost
            // 
            this.colCost.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCost.HeaderText = "持仓成本";
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            this.colCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCost.Width = 85;
            // 
            // colBuy
            // 
            this.colBuy.DefaultCellStyle = dataGridViewCellStyle3;
            this.colBuy.HeaderText = "买入金额";
            this.colBuy.Name = "colBuy";
            this.colBuy.ReadOnly = true;
            this.colBuy.Width = 85;
            // 
            // colSell
            // 
            this.colSell.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSell.HeaderText = "卖出金额";
            this.colSell.Name = "colSell";
            this.colSell.ReadOnly = true;
            this.colSell.Width = 85;
            // 
            // colLose
            // 
            this.colLose.DefaultCellStyle = dataGridViewCellStyle3;
            this.colLose.HeaderText = "盈亏";
            this.colLose.Name = "colLose";
            this.colLose.ReadOnly = true;
            this.colLose.Width = 80;
            // 
            // colAcc
            // 
            this.colAcc.HeaderText = "acc";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Visible = false;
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
            this.colQuanM,
            this.colMoneyM,
            this.colPriM,
            this.colRemark,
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
            this.dgvM.Size = new System.Drawing.Size(683, 91);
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
            this.colDate.Width = 85;
            // 
            // colCateM
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCateM.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCateM.HeaderText = "类型";
            this.colCateM.Name = "colCateM";
            this.colCateM.ReadOnly = true;
            this.colCateM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCateM.Width = 60;
            // 
            // colQuanM
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.colQuanM.DefaultCellStyle = dataGridViewCellStyle11;
            this.colQuanM.HeaderText = "数量";
            this.colQuanM.Name = "colQuanM";
            this.colQuanM.ReadOnly = true;
            this.colQuanM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colQuanM.Width = 70;
            // 
            // colMoneyM
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.colMoneyM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMoneyM.HeaderText = "总价";
            this.colMoneyM.Name = "colMoneyM";
            this.colMoneyM.ReadOnly = true;
            this.colMoneyM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMoneyM.Width = 85;
            // 
            // colPriM
            // 
            this.colPriM.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPriM.HeaderText = "单价";
            this.colPriM.Name = "colPriM";
            this.colPriM.ReadOnly = true;
            this.colPriM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPriM.Width = 75;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "recId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // fbdOut
            // 
            this.fbdOut.Description = "选择保存目录";
            // 
            // frmInvLook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 450);
            this.Controls.Add(panelMenu1);
            this.Controls.Add(panel1);
            this.Name = "frmInvLook";
            this.Text = "投资总览表";
            this.Resize += new System.EventHandler(this.frmInvLook_Resize);
            this.Load += new System.EventHandler(this.frmInvLook_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            cmsOut.ResumeLayout(false);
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
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.SplitContainer sct;
        private System.Windows.Forms.DataGridView dgvM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewLinkColumn colQuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAve;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCost;
        private System.Windows.Forms.DataGridViewLinkColumn colBuy;
        private System.Windows.Forms.DataGridViewLinkColumn colSell;
        private System.Windows.Forms.DataGridViewLinkColumn colLose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCateM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuanM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoneyM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecId;
    }
}
