using System.Windows.Forms;
using Selvetix.Finance.WinUI.Module;
namespace Selvetix.Finance.WinUI.Plan
{
    partial class frmBudgetAdmin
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
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panTitle;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBudgetAdmin));
            System.Windows.Forms.ToolStripMenuItem tsmIn;
            System.Windows.Forms.ToolStripMenuItem tsmOut;
            picLabel picLabelTitle;
            panelMenu panelMenu1;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            panelMenu panelMenu2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.ContextMenuStrip cmsStatCommand;
            System.Windows.Forms.ToolStripMenuItem tsmDis;
            System.Windows.Forms.Button btnCloseM;
            System.Windows.Forms.Panel panBotTop;
            System.Windows.Forms.Label label1;
            this.cbxLev = new System.Windows.Forms.CheckBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsdBtnDis = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sct = new System.Windows.Forms.SplitContainer();
            this.panTool = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClosePlan = new System.Windows.Forms.ToolStripButton();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.spcStat = new System.Windows.Forms.SplitContainer();
            this.dgvStat = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colAgv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblStatTitle = new System.Windows.Forms.Label();
            this.rbtn21 = new System.Windows.Forms.RadioButton();
            this.rbtn11 = new System.Windows.Forms.RadioButton();
            this.rbtn0 = new System.Windows.Forms.RadioButton();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.picBotPan = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colM12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panTitle = new System.Windows.Forms.Panel();
            tsmIn = new System.Windows.Forms.ToolStripMenuItem();
            tsmOut = new System.Windows.Forms.ToolStripMenuItem();
            picLabelTitle = new picLabel();
            panelMenu1 = new panelMenu();
            panelMenu2 = new panelMenu();
            cmsStatCommand = new System.Windows.Forms.ContextMenuStrip(this.components);
            tsmDis = new System.Windows.Forms.ToolStripMenuItem();
            btnCloseM = new System.Windows.Forms.Button();
            panBotTop = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            panTitle.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsDis.SuspendLayout();
            panelMenu1.SuspendLayout();
            this.sct.Panel1.SuspendLayout();
            this.sct.Panel2.SuspendLayout();
            this.sct.SuspendLayout();
            this.panTool.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            panelMenu2.SuspendLayout();
            this.spcStat.Panel1.SuspendLayout();
            this.spcStat.Panel2.SuspendLayout();
            this.spcStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStat)).BeginInit();
            cmsStatCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            panBotTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBotPan)).BeginInit();
            this.SuspendLayout();
            // 
            // panTitle
            // 
            panTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            panTitle.Controls.Add(this.cbxLev);
            panTitle.Controls.Add(this.lblMsg);
            panTitle.Controls.Add(this.toolStrip1);
            panTitle.Controls.Add(picLabelTitle);
            panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panTitle.Location = new System.Drawing.Point(0, 0);
            panTitle.Margin = new System.Windows.Forms.Padding(0);
            panTitle.Name = "panel1";
            panTitle.Size = new System.Drawing.Size(759, 26);
            panTitle.TabIndex = 0;
            // 
            // cbxLev
            // 
            this.cbxLev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLev.AutoSize = true;
            this.cbxLev.Checked = true;
            this.cbxLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxLev.Location = new System.Drawing.Point(616, 8);
            this.cbxLev.Name = "cbxLev";
            this.cbxLev.Size = new System.Drawing.Size(96, 16);
            this.cbxLev.TabIndex = 1;
            this.cbxLev.Text = "显示二级分类";
            this.cbxLev.UseVisualStyleBackColor = true;
            this.cbxLev.CheckedChanged += new System.EventHandler(this.cbxLev_CheckedChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(104, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsdBtnDis});
            this.toolStrip1.Location = new System.Drawing.Point(540, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(100, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsdBtnDis
            // 
            this.tsdBtnDis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdBtnDis.DropDown = this.cmsDis;
            this.tsdBtnDis.Image = ((System.Drawing.Image)(resources.GetObject("tsdBtnDis.Image")));
            this.tsdBtnDis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdBtnDis.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tsdBtnDis.Name = "tsdBtnDis";
            this.tsdBtnDis.Size = new System.Drawing.Size(66, 22);
            this.tsdBtnDis.Text = "支出预算";
            this.tsdBtnDis.ToolTipText = "选择显示";
            this.cmsDis.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmIn,
            tsmOut});
            this.cmsDis.Name = "cmsCell";
            this.cmsDis.ShowImageMargin = false;
            this.cmsDis.Size = new System.Drawing.Size(94, 48);
            // 
            // tsmIn
            // 
            tsmIn.Name = "收入预算ToolStripMenuItem";
            tsmIn.Size = new System.Drawing.Size(93, 22);
            tsmIn.Tag = "1";
            tsmIn.Text = "收入预算";
            tsmIn.Click += new System.EventHandler(this.disToolStripMenuItem_Click);
            // 
            // tsmOut
            // 
            tsmOut.Name = "支出预算ToolStripMenuItem";
            tsmOut.Size = new System.Drawing.Size(93, 22);
            tsmOut.Tag = "0";
            tsmOut.Text = "支出预算";
            tsmOut.Click += new System.EventHandler(this.disToolStripMenuItem_Click);
            // 
            // picLabelTitle
            // 
            picLabelTitle.AutoSize = true;
            picLabelTitle.CausesValidation = false;
            picLabelTitle.Location = new System.Drawing.Point(5, 3);
            picLabelTitle.Name = "picLabel1";
            picLabelTitle.Size = new System.Drawing.Size(93, 18);
            picLabelTitle.TabIndex = 1;
            picLabelTitle.TextTitle = "收支预算";
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(this.sct);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 26);
            panelMenu1.Margin = new System.Windows.Forms.Padding(0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(759, 400);
            panelMenu1.TabIndex = 1;
            // 
            // sct
            // 
            this.sct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sct.Location = new System.Drawing.Point(0, 0);
            this.sct.Margin = new System.Windows.Forms.Padding(0);
            this.sct.Name = "sct";
            this.sct.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sct.Panel1
            // 
            this.sct.Panel1.BackColor = System.Drawing.Color.White;
            this.sct.Panel1.Controls.Add(this.panTool);
            this.sct.Panel1.Controls.Add(this.dgvUser);
            // 
            // sct.Panel2
            // 
            this.sct.Panel2.BackColor = System.Drawing.Color.White;
            this.sct.Panel2.Controls.Add(panelMenu2);
            this.sct.Panel2.Controls.Add(panBotTop);
            this.sct.Panel2MinSize = 0;
            this.sct.Size = new System.Drawing.Size(759, 400);
            this.sct.SplitterDistance = 252;
            this.sct.TabIndex = 0;
            // 
            // panTool
            // 
            this.panTool.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panTool.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTool.Controls.Add(this.toolStrip2);
            this.panTool.Location = new System.Drawing.Point(486, 168);
            this.panTool.Name = "panTool";
            this.panTool.Size = new System.Drawing.Size(86, 68);
            this.panTool.TabIndex = 1;
            this.panTool.Visible = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.CanOverflow = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCopy,
            this.tsbtnClear,
            this.tsbtnClosePlan});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(84, 66);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbtnCopy
            // 
            this.tsbtnCopy.AutoSize = false;
            this.tsbtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCopy.Image")));
            this.tsbtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCopy.Name = "tsbtnCopy";
            this.tsbtnCopy.Size = new System.Drawing.Size(80, 18);
            this.tsbtnCopy.Text = "复制到其它月";
            this.tsbtnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnCopy.Click += new System.EventHandler(this.tsbtnCopy_Click);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.AutoSize = false;
            this.tsbtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClear.Image")));
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(80, 18);
            this.tsbtnClear.Text = "清除此行";
            this.tsbtnClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // tsbtnClosePlan
            // 
            this.tsbtnClosePlan.AutoSize = false;
            this.tsbtnClosePlan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnClosePlan.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClosePlan.Image")));
            this.tsbtnClosePlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClosePlan.Name = "tsbtnClosePlan";
            this.tsbtnClosePlan.Size = new System.Drawing.Size(80, 18);
            this.tsbtnClosePlan.Text = "关闭";
            this.tsbtnClosePlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbtnClosePlan.Click += new System.EventHandler(this.tsbtnClosePlan_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeight = 20;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.colM1,
            this.colM2,
            this.colM3,
            this.colM4,
            this.colM5,
            this.colM6,
            this.colM7,
            this.colM8,
            this.colM9,
            this.colM10,
            this.colM11,
            this.colM12,
            this.colID,
            this.colType});
            this.dgvUser.ContextMenuStrip = this.cmsDis;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvUser.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.Margin = new System.Windows.Forms.Padding(0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowHeadersWidth = 18;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.ShowCellToolTips = false;
            this.dgvUser.Size = new System.Drawing.Size(759, 252);
            this.dgvUser.TabIndex = 2;
            this.dgvUser.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellClick);
            this.dgvUser.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_RowValidated);
            this.dgvUser.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_RowValidated);//Mono 不引发 RowValidated
            this.dgvUser.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvUser_Scroll);
            this.dgvUser.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvUser_EditingControlShowing);
            // 
            // panelMenu2
            // 
            panelMenu2.Controls.Add(this.spcStat);
            panelMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu2.Location = new System.Drawing.Point(0, 18);
            panelMenu2.Margin = new System.Windows.Forms.Padding(0);
            panelMenu2.Name = "panelMenu2";
            panelMenu2.Size = new System.Drawing.Size(759, 126);
            panelMenu2.TabIndex = 2;
            // 
            // spcStat
            // 
            this.spcStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcStat.Location = new System.Drawing.Point(0, 0);
            this.spcStat.Name = "spcStat";
            // 
            // spcStat.Panel1
            // 
            this.spcStat.Panel1.Controls.Add(this.dgvStat);
            this.spcStat.Panel1MinSize = 100;
            // 
            // spcStat.Panel2
            // 
            this.spcStat.Panel2.ContextMenuStrip = cmsStatCommand;
            this.spcStat.Panel2.Controls.Add(btnCloseM);
            this.spcStat.Panel2.Controls.Add(this.dgvList);
            this.spcStat.Size = new System.Drawing.Size(759, 126);
            this.spcStat.SplitterDistance = 494;
            this.spcStat.TabIndex = 0;
            // 
            // dgvStat
            // 
            this.dgvStat.AllowUserToAddRows = false;
            this.dgvStat.AllowUserToDeleteRows = false;
            this.dgvStat.AllowUserToResizeRows = false;
            this.dgvStat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStat.BackgroundColor = System.Drawing.Color.White;
            this.dgvStat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStat.ColumnHeadersHeight = 20;
            this.dgvStat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvStat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.colAgv,
            this.colCateId});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStat.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStat.GridColor = System.Drawing.Color.LightGray;
            this.dgvStat.Location = new System.Drawing.Point(0, 0);
            this.dgvStat.Margin = new System.Windows.Forms.Padding(0);
            this.dgvStat.MultiSelect = false;
            this.dgvStat.Name = "dgvStat";
            this.dgvStat.ReadOnly = true;
            this.dgvStat.RowHeadersVisible = false;
            this.dgvStat.RowTemplate.Height = 20;
            this.dgvStat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStat.Size = new System.Drawing.Size(494, 126);
            this.dgvStat.TabIndex = 3;
            this.dgvStat.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStat_CellClick);
            this.dgvStat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStat_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn1.FillWeight = 200F;
            this.dataGridViewTextBoxColumn1.HeaderText = "收支分类";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.col1.DefaultCellStyle = dataGridViewCellStyle6;
            this.col1.HeaderText = "1月";
            this.col1.Name = "col1";
            this.col1.ReadOnly = true;
            this.col1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N0";
            this.col2.DefaultCellStyle = dataGridViewCellStyle7;
            this.col2.HeaderText = "2月";
            this.col2.Name = "col2";
            this.col2.ReadOnly = true;
            this.col2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col3
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.col3.DefaultCellStyle = dataGridViewCellStyle8;
            this.col3.HeaderText = "3月";
            this.col3.Name = "col3";
            this.col3.ReadOnly = true;
            this.col3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col4
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.col4.DefaultCellStyle = dataGridViewCellStyle9;
            this.col4.HeaderText = "4月";
            this.col4.Name = "col4";
            this.col4.ReadOnly = true;
            this.col4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col5
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.col5.DefaultCellStyle = dataGridViewCellStyle10;
            this.col5.HeaderText = "5月";
            this.col5.Name = "col5";
            this.col5.ReadOnly = true;
            this.col5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // col6
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.col6.DefaultCellStyle = dataGridViewCellStyle11;
            this.col6.HeaderText = "6月";
            this.col6.Name = "col6";
            this.col6.ReadOnly = true;
            this.col6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colAgv
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = null;
            this.colAgv.DefaultCellStyle = dataGridViewCellStyle12;
            this.colAgv.HeaderText = "前5月平均";
            this.colAgv.Name = "colAgv";
            this.colAgv.ReadOnly = true;
            this.colAgv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAgv.ToolTipText = "不含本月的平均值";
            // 
            // colCateId
            // 
            this.colCateId.HeaderText = "cateId";
            this.colCateId.Name = "colCateId";
            this.colCateId.ReadOnly = true;
            this.colCateId.Visible = false;
            // 
            // cmsStatCommand
            // 
            cmsStatCommand.Font = new System.Drawing.Font("宋体", 9F);
            cmsStatCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmDis});
            cmsStatCommand.Name = "cmsCell";
            cmsStatCommand.ShowImageMargin = false;
            cmsStatCommand.Size = new System.Drawing.Size(128, 48);
            // 
            // tsmDis
            // 
            tsmDis.Name = "toolStripMenuItem1";
            tsmDis.Size = new System.Drawing.Size(127, 22);
            tsmDis.Tag = "1";
            tsmDis.Text = "关闭明细";
            tsmDis.Click += new System.EventHandler(this.btnCloseM_Click);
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
            btnCloseM.Location = new System.Drawing.Point(233, 2);
            btnCloseM.Name = "btnCloseM";
            btnCloseM.Size = new System.Drawing.Size(14, 14);
            btnCloseM.TabIndex = 10;
            this.toolTip1.SetToolTip(btnCloseM, "关闭明细");
            btnCloseM.UseVisualStyleBackColor = false;
            btnCloseM.Click += new System.EventHandler(this.btnCloseM_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(1, 2, 1, 2);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.dataGridViewTextBoxColumn2,
            this.colRemark,
            this.colMoney,
            this.colRecId});
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.LightGray;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 20;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(261, 126);
            this.dgvList.TabIndex = 2;
            // 
            // colDate
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Format = "M";
            dataGridViewCellStyle16.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle16;
            this.colDate.HeaderText = "日期";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 55;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle21.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewTextBoxColumn2.HeaderText = "项目";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 58;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMoney
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle22;
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 60;
            // 
            // colRecId
            // 
            this.colRecId.HeaderText = "colRecId";
            this.colRecId.Name = "colRecId";
            this.colRecId.ReadOnly = true;
            this.colRecId.Visible = false;
            // 
            // panBotTop
            // 
            panBotTop.BackColor = System.Drawing.Color.Gray;
            panBotTop.Controls.Add(this.lblStatTitle);
            panBotTop.Controls.Add(this.rbtn21);
            panBotTop.Controls.Add(this.rbtn11);
            panBotTop.Controls.Add(this.rbtn0);
            panBotTop.Controls.Add(this.rbtnAll);
            panBotTop.Controls.Add(label1);
            panBotTop.Controls.Add(this.picBotPan);
            panBotTop.Cursor = System.Windows.Forms.Cursors.Hand;
            panBotTop.Dock = System.Windows.Forms.DockStyle.Top;
            panBotTop.Location = new System.Drawing.Point(0, 0);
            panBotTop.Name = "panBotTop";
            panBotTop.Size = new System.Drawing.Size(759, 18);
            panBotTop.TabIndex = 1;
            panBotTop.Click += new System.EventHandler(this.picBotPan_Click);
            // 
            // lblStatTitle
            // 
            this.lblStatTitle.AutoSize = true;
            this.lblStatTitle.ForeColor = System.Drawing.Color.White;
            this.lblStatTitle.Location = new System.Drawing.Point(644, 3);
            this.lblStatTitle.Name = "lblStatTitle";
            this.lblStatTitle.Size = new System.Drawing.Size(23, 12);
            this.lblStatTitle.TabIndex = 5;
            this.lblStatTitle.Text = "\"\" ";
            // 
            // rbtn21
            // 
            this.rbtn21.AutoSize = true;
            this.rbtn21.ForeColor = System.Drawing.Color.White;
            this.rbtn21.Location = new System.Drawing.Point(335, 2);
            this.rbtn21.Name = "rbtn21";
            this.rbtn21.Size = new System.Drawing.Size(47, 16);
            this.rbtn21.TabIndex = 3;
            this.rbtn21.Tag = "21";
            this.rbtn21.Text = "投资";
            this.toolTip1.SetToolTip(this.rbtn21, "统计投资收支");
            this.rbtn21.UseVisualStyleBackColor = true;
            this.rbtn21.Click += new System.EventHandler(this.rbtnAll_Click);
            // 
            // rbtn11
            // 
            this.rbtn11.AutoSize = true;
            this.rbtn11.ForeColor = System.Drawing.Color.White;
            this.rbtn11.Location = new System.Drawing.Point(282, 2);
            this.rbtn11.Name = "rbtn11";
            this.rbtn11.Size = new System.Drawing.Size(47, 16);
            this.rbtn11.TabIndex = 2;
            this.rbtn11.Tag = "11";
            this.rbtn11.Text = "偶然";
            this.toolTip1.SetToolTip(this.rbtn11, "统计偶然收支");
            this.rbtn11.UseVisualStyleBackColor = true;
            this.rbtn11.Click += new System.EventHandler(this.rbtnAll_Click);
            // 
            // rbtn0
            // 
            this.rbtn0.AutoSize = true;
            this.rbtn0.ForeColor = System.Drawing.Color.White;
            this.rbtn0.Location = new System.Drawing.Point(229, 2);
            this.rbtn0.Name = "rbtn0";
            this.rbtn0.Size = new System.Drawing.Size(47, 16);
            this.rbtn0.TabIndex = 1;
            this.rbtn0.Tag = "0";
            this.rbtn0.Text = "常规";
            this.toolTip1.SetToolTip(this.rbtn0, "统计常规收支");
            this.rbtn0.UseVisualStyleBackColor = true;
            this.rbtn0.Click += new System.EventHandler(this.rbtnAll_Click);
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.ForeColor = System.Drawing.Color.White;
            this.rbtnAll.Location = new System.Drawing.Point(176, 2);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnAll.TabIndex = 0;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Tag = "all";
            this.rbtnAll.Text = "全部";
            this.toolTip1.SetToolTip(this.rbtnAll, "统计全部收支");
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.Click += new System.EventHandler(this.rbtnAll_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(5, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(149, 12);
            label1.TabIndex = 3;
            label1.Text = "参考最近 6个月的收支统计";
            label1.Click += new System.EventHandler(this.picBotPan_Click);
            // 
            // picBotPan
            // 
            this.picBotPan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBotPan.BackColor = System.Drawing.Color.Transparent;
            this.picBotPan.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.down95;
            this.picBotPan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBotPan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBotPan.Location = new System.Drawing.Point(735, 2);
            this.picBotPan.Name = "picBotPan";
            this.picBotPan.Size = new System.Drawing.Size(23, 14);
            this.picBotPan.TabIndex = 4;
            this.picBotPan.TabStop = false;
            this.picBotPan.Click += new System.EventHandler(this.picBotPan_Click);
            // 
            // colCate
            // 
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.colCate.DefaultCellStyle = dataGridViewCellStyle17;
            this.colCate.HeaderText = "收支分类";
            this.colCate.MinimumWidth = 80;
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colM1
            // 
            dataGridViewCellStyle18.Format = "N0";
            dataGridViewCellStyle18.NullValue = null;
            this.colM1.DefaultCellStyle = dataGridViewCellStyle18;
            this.colM1.HeaderText = "一月";
            this.colM1.Name = "colM1";
            this.colM1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM1.Width = 55;
            // 
            // colM2
            // 
            dataGridViewCellStyle19.Format = "N0";
            this.colM2.DefaultCellStyle = dataGridViewCellStyle19;
            this.colM2.HeaderText = "二月";
            this.colM2.Name = "colM2";
            this.colM2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM2.Width = 55;
            // 
            // colM3
            // 
            dataGridViewCellStyle20.Format = "N0";
            this.colM3.DefaultCellStyle = dataGridViewCellStyle20;
            this.colM3.HeaderText = "三月";
            this.colM3.Name = "colM3";
            this.colM3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM3.Width = 55;
            // 
            // colM4
            // 
            dataGridViewCellStyle23.Format = "N0";
            dataGridViewCellStyle23.NullValue = null;
            this.colM4.DefaultCellStyle = dataGridViewCellStyle23;
            this.colM4.HeaderText = "四月";
            this.colM4.Name = "colM4";
            this.colM4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM4.Width = 55;
            // 
            // colM5
            // 
            dataGridViewCellStyle24.Format = "N0";
            this.colM5.DefaultCellStyle = dataGridViewCellStyle24;
            this.colM5.HeaderText = "五月";
            this.colM5.Name = "colM5";
            this.colM5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM5.Width = 55;
            // 
            // colM6
            // 
            dataGridViewCellStyle25.Format = "N0";
            this.colM6.DefaultCellStyle = dataGridViewCellStyle25;
            this.colM6.HeaderText = "六月";
            this.colM6.Name = "colM6";
            this.colM6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM6.Width = 55;
            // 
            // colM7
            // 
            dataGridViewCellStyle26.Format = "N0";
            this.colM7.DefaultCellStyle = dataGridViewCellStyle26;
            this.colM7.HeaderText = "七月";
            this.colM7.Name = "colM7";
            this.colM7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM7.Width = 55;
            // 
            // colM8
            // 
            dataGridViewCellStyle27.Format = "N0";
            this.colM8.DefaultCellStyle = dataGridViewCellStyle27;
            this.colM8.HeaderText = "八月";
            this.colM8.Name = "colM8";
            this.colM8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM8.Width = 55;
            // 
            // colM9
            // 
            dataGridViewCellStyle28.Format = "N0";
            this.colM9.DefaultCellStyle = dataGridViewCellStyle28;
            this.colM9.HeaderText = "九月";
            this.colM9.Name = "colM9";
            this.colM9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM9.Width = 55;
            // 
            // colM10
            // 
            dataGridViewCellStyle29.Format = "N0";
            this.colM10.DefaultCellStyle = dataGridViewCellStyle29;
            this.colM10.HeaderText = "十月";
            this.colM10.Name = "colM10";
            this.colM10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM10.Width = 55;
            // 
            // colM11
            // 
            dataGridViewCellStyle30.Format = "N0";
            this.colM11.DefaultCellStyle = dataGridViewCellStyle30;
            this.colM11.HeaderText = "十一月";
            this.colM11.Name = "colM11";
            this.colM11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM11.Width = 55;
            // 
            // colM12
            // 
            dataGridViewCellStyle31.Format = "N0";
            this.colM12.DefaultCellStyle = dataGridViewCellStyle31;
            this.colM12.HeaderText = "十二月";
            this.colM12.Name = "colM12";
            this.colM12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colM12.Width = 55;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colType
            // 
            this.colType.HeaderText = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = false;
            // 
            // frmBudgetAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(759, 426);
            this.Controls.Add(panelMenu1);
            this.Controls.Add(panTitle);
            this.KeyPreview = true;
            this.Name = "frmBudgetAdmin";
            this.Text = "frmBudgetAdmin";
            this.Shown += new System.EventHandler(this.frmBudgetAdmin_Shown);
            this.Load += new System.EventHandler(this.frmBudgetAdmin_Load);
            panTitle.ResumeLayout(false);
            panTitle.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsDis.ResumeLayout(false);
            panelMenu1.ResumeLayout(false);
            this.sct.Panel1.ResumeLayout(false);
            this.sct.Panel2.ResumeLayout(false);
            this.sct.ResumeLayout(false);
            this.panTool.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            panelMenu2.ResumeLayout(false);
            this.spcStat.Panel1.ResumeLayout(false);
            this.spcStat.Panel2.ResumeLayout(false);
            this.spcStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStat)).EndInit();
            cmsStatCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            panBotTop.ResumeLayout(false);
            panBotTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBotPan)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private Label lblMsg;
        private ToolStrip toolStrip1;
        private DataGridView dgvUser;
        private ContextMenuStrip cmsDis;
        private ToolStripDropDownButton tsdBtnDis;
        private Panel panTool;
        private ToolStrip toolStrip2;
        private ToolStripButton tsbtnCopy;
        private ToolStripButton tsbtnClear;
        private ToolStripButton tsbtnClosePlan;
        private CheckBox cbxLev;
        private DataGridView dgvStat;
        private SplitContainer sct;
        private PictureBox picBotPan;
        private RadioButton rbtn0;
        private RadioButton rbtnAll;
        private RadioButton rbtn21;
        private RadioButton rbtn11;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colM1;
        private DataGridViewTextBoxColumn colM2;
        private DataGridViewTextBoxColumn colM3;
        private DataGridViewTextBoxColumn colM4;
        private DataGridViewTextBoxColumn colM5;
        private DataGridViewTextBoxColumn colM6;
        private DataGridViewTextBoxColumn colM7;
        private DataGridViewTextBoxColumn colM8;
        private DataGridViewTextBoxColumn colM9;
        private DataGridViewTextBoxColumn colM10;
        private DataGridViewTextBoxColumn colM11;
        private DataGridViewTextBoxColumn colM12;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colType;
        private SplitContainer spcStat;
        private DataGridView dgvList;
        private Label lblStatTitle;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn colRemark;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colRecId;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewLinkColumn col1;
        private DataGridViewLinkColumn col2;
        private DataGridViewLinkColumn col3;
        private DataGridViewLinkColumn col4;
        private DataGridViewLinkColumn col5;
        private DataGridViewLinkColumn col6;
        private DataGridViewTextBoxColumn colAgv;
        private DataGridViewTextBoxColumn colCateId;
    }
}
