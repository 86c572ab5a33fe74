namespace Selvetix.Finance.WinUI.Admin.Money
{
    partial class frmMoneySet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panTop;
            Selvetix.Finance.WinUI.Module.picLabel picLabel1;
            System.Windows.Forms.Panel panel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoneySet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblDefMoney = new System.Windows.Forms.Label();
            this.toolSTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnDown = new System.Windows.Forms.ToolStripButton();
            this.tsBtnUp = new System.Windows.Forms.ToolStripButton();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.dvUser = new Selvetix.Finance.WinUI.Module.myDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.排序向上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panTop = new System.Windows.Forms.Panel();
            picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            panel1 = new System.Windows.Forms.Panel();
            panTop.SuspendLayout();
            panel1.SuspendLayout();
            this.toolSTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(this.lblMsg);
            panTop.Controls.Add(this.lblDefMoney);
            panTop.Controls.Add(picLabel1);
            panTop.Controls.Add(panel1);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Margin = new System.Windows.Forms.Padding(0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(640, 26);
            panTop.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(85, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // lblDefMoney
            // 
            this.lblDefMoney.AutoSize = true;
            this.lblDefMoney.Location = new System.Drawing.Point(99, 8);
            this.lblDefMoney.Name = "lblDefMoney";
            this.lblDefMoney.Size = new System.Drawing.Size(41, 12);
            this.lblDefMoney.TabIndex = 4;
            this.lblDefMoney.Text = "label1";
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(69, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "货币类型";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.toolSTop);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(422, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(218, 26);
            panel1.TabIndex = 2;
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
            this.tsBtnDown,
            this.tsBtnUp,
            this.tbtnAdd,
            this.tbtnEdit,
            this.tbtnDel});
            this.toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolSTop.Location = new System.Drawing.Point(37, 5);
            this.toolSTop.Name = "toolSTop";
            this.toolSTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolSTop.Size = new System.Drawing.Size(172, 23);
            this.toolSTop.TabIndex = 1;
            // 
            // tsBtnDown
            // 
            this.tsBtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDown.Image = Selvetix.Finance.WinUI.Properties.Resources.down;
            this.tsBtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDown.Name = "tsBtnDown";
            this.tsBtnDown.Size = new System.Drawing.Size(23, 20);
            this.tsBtnDown.Text = "toolStripButton1";
            this.tsBtnDown.ToolTipText = "排序向上";
            this.tsBtnDown.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // tsBtnUp
            // 
            this.tsBtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnUp.Image = Selvetix.Finance.WinUI.Properties.Resources.up;
            this.tsBtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsBtnUp.Name = "tsBtnUp";
            this.tsBtnUp.Size = new System.Drawing.Size(23, 20);
            this.tsBtnUp.Text = "toolStripButton2";
            this.tsBtnUp.ToolTipText = "排序向下";
            this.tsBtnUp.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(33, 20);
            this.tbtnAdd.Text = "添加";
            this.tbtnAdd.Click += new System.EventHandler(this.lnkBtnAdd_Click);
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
            this.tbtnEdit.Click += new System.EventHandler(this.lnkBtnEdit_Click);
            // 
            // tbtnDel
            // 
            this.tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDel.Image")));
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(33, 20);
            this.tbtnDel.Text = "删除";
            this.tbtnDel.Click += new System.EventHandler(this.lnkBtnDel_Click);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colRate,
            this.colAb,
            this.colUpdateTime,
            this.colDef});
            this.dvUser.ContextMenuStrip = this.contextMenuStrip1;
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
            this.dvUser.Size = new System.Drawing.Size(640, 347);
            this.dvUser.TabIndex = 6;
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            // 
            // colName
            // 
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 200;
            // 
            // colRate
            // 
            dataGridViewCellStyle3.Format = "N4";
            dataGridViewCellStyle3.NullValue = null;
            this.colRate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRate.FillWeight = 30F;
            this.colRate.HeaderText = "汇率";
            this.colRate.Name = "colRate";
            this.colRate.ReadOnly = true;
            this.colRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRate.Width = 200;
            // 
            // colAb
            // 
            this.colAb.HeaderText = "缩写";
            this.colAb.Name = "colAb";
            this.colAb.ReadOnly = true;
            this.colAb.Width = 60;
            // 
            // colUpdateTime
            // 
            this.colUpdateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colUpdateTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.colUpdateTime.FillWeight = 10F;
            this.colUpdateTime.HeaderText = "最后更新";
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.ReadOnly = true;
            // 
            // colDef
            // 
            this.colDef.HeaderText = "默认";
            this.colDef.Name = "colDef";
            this.colDef.ReadOnly = true;
            this.colDef.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("宋体", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator1,
            this.排序向上ToolStripMenuItem,
            this.排序向下ToolStripMenuItem,
            this.刷新ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 142);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            this.添加ToolStripMenuItem.Click += new System.EventHandler(this.lnkBtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new System.EventHandler(this.lnkBtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.lnkBtnDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // 排序向上ToolStripMenuItem
            // 
            this.排序向上ToolStripMenuItem.Name = "排序向上ToolStripMenuItem";
            this.排序向上ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.排序向上ToolStripMenuItem.Text = "排序向上";
            this.排序向上ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            this.排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            this.排序向下ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.排序向下ToolStripMenuItem.Text = "排序向下";
            this.排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.frmMoneySet_Load);
            // 
            // frmMoneySet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 373);
            this.Controls.Add(this.dvUser);
            this.Controls.Add(panTop);
            this.Name = "frmMoneySet";
            this.Text = "frmMoneySet";
            this.Load += new System.EventHandler(this.frmMoneySet_Load);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            panel1.ResumeLayout(false);
            this.toolSTop.ResumeLayout(false);
            this.toolSTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Selvetix.Finance.WinUI.Module.myDataGridView dvUser;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolSTop;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDel;
        private System.Windows.Forms.ToolStripButton tsBtnDown;
        private System.Windows.Forms.ToolStripButton tsBtnUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem;
        private System.Windows.Forms.Label lblDefMoney;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUpdateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDef;
    }
}
