namespace Selvetix.Finance.WinUI.Stat
{
    sealed partial class frmInOutMonthComp
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.Label lblStatDate;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Panel panTable;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.ToolStripDropDownButton tsdbType;
        private System.Windows.Forms.ContextMenuStrip cmsType;
        private System.Windows.Forms.ToolStripLabel tsLblYear;
        private System.Windows.Forms.CheckBox chkDebt;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.ToolStrip toolStrip1;
            System.Windows.Forms.ToolStripMenuItem tsmiPer;
            Selvetix.Finance.WinUI.Module.picLabel picLabel;
            System.Windows.Forms.Panel panMain;
            System.Windows.Forms.ToolStripButton tsbtnPre;
            System.Windows.Forms.ToolStripButton tsbtnNext;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.DataGridViewTextBoxColumn colMonth;
            System.Windows.Forms.DataGridViewTextBoxColumn colIn;
            System.Windows.Forms.DataGridViewTextBoxColumn colOut;
            System.Windows.Forms.DataGridViewTextBoxColumn colBalance;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            panel1 = new System.Windows.Forms.Panel();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            tsmiPer = new System.Windows.Forms.ToolStripMenuItem();
            picLabel = new Selvetix.Finance.WinUI.Module.picLabel();
            panMain = new System.Windows.Forms.Panel();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            tsbtnPre = new System.Windows.Forms.ToolStripButton();
            tsbtnNext = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsLblYear = new System.Windows.Forms.ToolStripLabel();
            this.tsdbType = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chkDebt = new System.Windows.Forms.CheckBox();
            colMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsType.SuspendLayout();
            panMain.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(this.chkDebt);
            panel1.Controls.Add(toolStrip1);
            panel1.Controls.Add(picLabel);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(650, 26);
            panel1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.Font = new System.Drawing.Font("宋体", 9F);
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsbtnPre,
            this.tsLblYear,
            tsbtnNext,
            toolStripSeparator1,
            this.tsdbPer,
            this.tsdbType});
            toolStrip1.Location = new System.Drawing.Point(330, 1);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(320, 25);
            toolStrip1.TabIndex = 2;
            // 
            // tsdbPer
            // 
            this.tsdbPer.AutoSize = false;
            this.tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbPer.DropDown = this.cmsPer;
            this.tsdbPer.Name = "tsdbPer";
            this.tsdbPer.Size = new System.Drawing.Size(66, 22);
            this.tsdbPer.Text = "全部人员";
            this.tsdbPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsdbPer.ToolTipText = "选择账户所属人";
            // 
            // tsbtnPre
            // 
            tsbtnPre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnPre.Name = "tsbtnPre";
            tsbtnPre.Text = "<<";
            tsbtnPre.ToolTipText = "前一年";
            tsbtnPre.Click += new System.EventHandler(this.tsbtnPre_Click);
            // 
            // tsLblYear
            // 
            this.tsLblYear.Name = "tsLblYear";
            this.tsLblYear.Text = "年";
            // 
            // tsbtnNext
            // 
            tsbtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnNext.Name = "tsbtnNext";
            tsbtnNext.Text = ">>";
            tsbtnNext.ToolTipText = "后一年";
            tsbtnNext.Click += new System.EventHandler(this.tsbtnNext_Click);
            // 
            // tsdbType
            // 
            this.tsdbType.AutoSize = false;
            this.tsdbType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbType.DropDown = this.cmsType;
            this.tsdbType.Name = "tsdbType";
            this.tsdbType.Size = new System.Drawing.Size(60, 22);
            this.tsdbType.Text = "全部";
            this.tsdbType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsdbType.ToolTipText = "收支类型";
            // 
            // cmsType
            // 
            this.cmsType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsType.Name = "cmsType";
            this.cmsType.OwnerItem = this.tsdbType;
            this.cmsType.ShowImageMargin = false;
            foreach (string[] t in new string[][] { new string[] { "全部", "all" }, new string[] { "常规", "0" }, new string[] { "偶然", "11" }, new string[] { "投资", "21" } })
            {
                System.Windows.Forms.ToolStripMenuItem tsmiType = new System.Windows.Forms.ToolStripMenuItem(t[0]);
                tsmiType.Tag = t[1];
                tsmiType.Click += new System.EventHandler(this.tsmiType_Click);
                this.cmsType.Items.Add(tsmiType);
            }
            // 
            // chkDebt
            // 
            this.chkDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDebt.AutoSize = true;
            this.chkDebt.Location = new System.Drawing.Point(290, 6);
            this.chkDebt.Name = "chkDebt";
            this.chkDebt.TabIndex = 3;
            this.chkDebt.Text = "债";
            this.chkDebt.UseVisualStyleBackColor = true;
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPer});
            this.cmsPer.Name = "cmsPer";
            this.cmsPer.OwnerItem = this.tsdbPer;
            this.cmsPer.ShowImageMargin = false;
            // 
            // tsmiPer
            // 
            tsmiPer.Name = "tsmiPer";
            tsmiPer.Tag = "all";
            tsmiPer.Text = "全部人员";
            tsmiPer.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // picLabel
            // 
            picLabel.AutoSize = true;
            picLabel.CausesValidation = false;
            picLabel.Location = new System.Drawing.Point(5, 3);
            picLabel.Name = "picLabel1";
            picLabel.Size = new System.Drawing.Size(93, 18);
            picLabel.TabIndex = 0;
            picLabel.TextTitle = "月收支对比表";
            // 
            // panMain
            // 
            panMain.AutoScroll = true;
            panMain.BackColor = System.Drawing.Color.White;
            panMain.Controls.Add(this.panTitle);
            panMain.Controls.Add(this.panTable);
            panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panMain.Location = new System.Drawing.Point(0, 26);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(650, 334);
            panMain.TabIndex = 3;
            // 
            // panTitle
            // 
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTitle.Controls.Add(this.lblMoney);
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(25, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(601, 37);
            this.panTitle.TabIndex = 4;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(3, 21);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Text = "币种：";
            // 
            // lblStatDate
            // 
            this.lblStatDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(469, 21);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Text = "制表日期：";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(270, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "标题";
            // 
            // panTable
            // 
            this.panTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(25, 50);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(601, 276);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(3);
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colMonth,
            colIn,
            colOut,
            colBalance});
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = System.Drawing.Color.LightGray;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(601, 276);
            this.dgvUser.TabIndex = 0;
            // 
            // colMonth
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colMonth.DefaultCellStyle = dataGridViewCellStyle2;
            colMonth.HeaderText = "月份";
            colMonth.Name = "colMonth";
            colMonth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colIn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            colIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colIn.DefaultCellStyle = dataGridViewCellStyle3;
            colIn.HeaderText = "收入";
            colIn.Name = "colIn";
            colIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colOut
            // 
            colOut.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colOut.DefaultCellStyle = dataGridViewCellStyle3;
            colOut.HeaderText = "支出";
            colOut.Name = "colOut";
            colOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colBalance
            // 
            colBalance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colBalance.DefaultCellStyle = dataGridViewCellStyle3;
            colBalance.HeaderText = "结余";
            colBalance.Name = "colBalance";
            colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmInOutMonthComp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 360);
            this.Controls.Add(panMain);
            this.Controls.Add(panel1);
            this.Name = "frmInOutMonthComp";
            this.Text = "月收支对比表";
            this.Load += new System.EventHandler(this.frmInOutMonthComp_Load);
            this.Resize += new System.EventHandler(this.frmInOutMonthComp_Resize);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.cmsType.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            panMain.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
