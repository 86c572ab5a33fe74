namespace Selvetix.Finance.WinUI.Account
{
    sealed partial class frmAccountSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Module.picLink lbtnAdd;
        private System.Windows.Forms.ListView lvUser;
        private System.Windows.Forms.ContextMenuStrip cMenuStripDis;
        private System.Windows.Forms.ToolStripMenuItem 存款账户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemMoney;
        private System.Windows.Forms.ToolStripMenuItem 投资ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 固定资产ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保险ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 债权ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 债务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全部账户ToolStripMenuItem;
        private System.Windows.Forms.Button btnClose;
        private Module.picLink plkClear;
        private System.Windows.Forms.CheckBox cbxAll;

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
            this.cbxAll = new System.Windows.Forms.CheckBox();
            this.plkClear = new Selvetix.Finance.WinUI.Module.picLink();
            this.btnClose = new System.Windows.Forms.Button();
            this.lbtnAdd = new Selvetix.Finance.WinUI.Module.picLink();
            this.lvUser = new System.Windows.Forms.ListView();
            this.cMenuStripDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全部账户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.存款账户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.投资ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.固定资产ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保险ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.债权ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.债务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.Panel panel;
            System.Windows.Forms.Panel panel1;
            panel = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            panel.SuspendLayout();
            panel1.SuspendLayout();
            this.cMenuStripDis.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            panel.BackColor = System.Drawing.SystemColors.Control;
            panel.Controls.Add(this.cbxAll);
            panel.Controls.Add(this.plkClear);
            panel.Controls.Add(this.btnClose);
            panel.Controls.Add(this.lbtnAdd);
            panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel.Location = new System.Drawing.Point(0, 311);
            panel.Name = "panelTop";
            panel.Size = new System.Drawing.Size(652, 22);
            panel.TabIndex = 1;
            // 
            // cbxAll
            // 
            this.cbxAll.AutoSize = true;
            this.cbxAll.Location = new System.Drawing.Point(317, 3);
            this.cbxAll.Name = "cbxAll";
            this.cbxAll.Size = new System.Drawing.Size(108, 16);
            this.cbxAll.TabIndex = 5;
            this.cbxAll.Text = "包括已注销账户";
            this.cbxAll.UseVisualStyleBackColor = true;
            this.cbxAll.Visible = false;
            this.cbxAll.CheckedChanged += new System.EventHandler(this.cbxAll_CheckedChanged);
            // 
            // plkClear
            // 
            this.plkClear.AutoSize = true;
            this.plkClear.LinkText = "清除所选账户";
            this.plkClear.Location = new System.Drawing.Point(12, 0);
            this.plkClear.Name = "plkClear";
            this.plkClear.Size = new System.Drawing.Size(89, 18);
            this.plkClear.TabIndex = 4;
            this.plkClear.TabStop = false;
            this.plkClear.Click += new System.EventHandler(this.plkClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(30, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(1, 1);
            this.btnClose.TabIndex = 2;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "button1";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbtnAdd
            // 
            this.lbtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbtnAdd.AutoSize = true;
            this.lbtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.lbtnAdd.LinkText = "添加账户";
            this.lbtnAdd.Location = new System.Drawing.Point(584, 0);
            this.lbtnAdd.Name = "lbtnAdd";
            this.lbtnAdd.Size = new System.Drawing.Size(65, 18);
            this.lbtnAdd.TabIndex = 6;
            this.lbtnAdd.TabStop = false;
            this.lbtnAdd.Click += new System.EventHandler(this.lbtnAdd_Click);
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(this.lvUser);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panelMain";
            panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            panel1.Size = new System.Drawing.Size(652, 311);
            panel1.TabIndex = 1;
            // 
            // lvUser
            // 
            this.lvUser.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvUser.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.bg;
            this.lvUser.BackgroundImageTiled = true;
            this.lvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUser.Location = new System.Drawing.Point(0, 5);
            this.lvUser.MultiSelect = false;
            this.lvUser.Name = "lvUser";
            this.lvUser.Size = new System.Drawing.Size(652, 306);
            this.lvUser.TabIndex = 0;
            this.lvUser.TileSize = new System.Drawing.Size(200, 18);
            this.lvUser.UseCompatibleStateImageBehavior = false;
            this.lvUser.View = System.Windows.Forms.View.Tile;
            this.lvUser.ItemActivate += new System.EventHandler(this.lvUser_Click);
            this.lvUser.Click += new System.EventHandler(this.lvUser_Click);
            // 
            // cMenuStripDis
            // 
            this.cMenuStripDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全部账户ToolStripMenuItem,
            this.tMenuItemMoney,
            this.存款账户ToolStripMenuItem,
            this.投资ToolStripMenuItem,
            this.固定资产ToolStripMenuItem,
            this.保险ToolStripMenuItem,
            this.债权ToolStripMenuItem,
            this.债务ToolStripMenuItem});
            this.cMenuStripDis.Name = "cMenuStripDis";
            this.cMenuStripDis.ShowImageMargin = false;
            this.cMenuStripDis.Size = new System.Drawing.Size(100, 180);
            // 
            // 全部账户ToolStripMenuItem
            // 
            this.全部账户ToolStripMenuItem.Name = "全部账户ToolStripMenuItem";
            this.全部账户ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.全部账户ToolStripMenuItem.Tag = "all";
            this.全部账户ToolStripMenuItem.Text = "全部账户";
            this.全部账户ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // tMenuItemMoney
            // 
            this.tMenuItemMoney.Name = "tMenuItemMoney";
            this.tMenuItemMoney.Size = new System.Drawing.Size(99, 22);
            this.tMenuItemMoney.Tag = "money";
            this.tMenuItemMoney.Text = "现金";
            this.tMenuItemMoney.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // 存款账户ToolStripMenuItem
            // 
            this.存款账户ToolStripMenuItem.Name = "存款账户ToolStripMenuItem";
            this.存款账户ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.存款账户ToolStripMenuItem.Tag = "deposit";
            this.存款账户ToolStripMenuItem.Text = "存款";
            this.存款账户ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // 投资ToolStripMenuItem
            // 
            this.投资ToolStripMenuItem.Name = "投资ToolStripMenuItem";
            this.投资ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.投资ToolStripMenuItem.Tag = "invest";
            this.投资ToolStripMenuItem.Text = "投资";
            this.投资ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // 固定资产ToolStripMenuItem
            // 
            this.固定资产ToolStripMenuItem.Name = "固定资产ToolStripMenuItem";
            this.固定资产ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.固定资产ToolStripMenuItem.Tag = "bigAssets";
            this.固定资产ToolStripMenuItem.Text = "固定资产";
            this.固定资产ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // 保险ToolStripMenuItem
            // 
            this.保险ToolStripMenuItem.Name = "保险ToolStripMenuItem";
            this.保险ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.保险ToolStripMenuItem.Tag = "insure";
            this.保险ToolStripMenuItem.Text = "保险";
            this.保险ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // 债权ToolStripMenuItem
            // 
            this.债权ToolStripMenuItem.Name = "债权ToolStripMenuItem";
            this.债权ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.债权ToolStripMenuItem.Tag = "claims";
            this.债权ToolStripMenuItem.Text = "债权-借出";
            this.债权ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // 债务ToolStripMenuItem
            // 
            this.债务ToolStripMenuItem.Name = "债务ToolStripMenuItem";
            this.债务ToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.债务ToolStripMenuItem.Tag = "debt";
            this.债务ToolStripMenuItem.Text = "债务-借入";
            this.债务ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItemMoney_Click);
            // 
            // frmAccountSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(652, 333);
            this.Controls.Add(panel1);
            this.Controls.Add(panel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountSelect";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "选择账户 (Esc 取消)";
            this.Deactivate += new System.EventHandler(this.frmAccountSelect_Deactivate);
            this.Load += new System.EventHandler(this.frmAccountSelect_Load);
            this.Leave += new System.EventHandler(this.frmAccountSelect_Deactivate);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            panel1.ResumeLayout(false);
            this.cMenuStripDis.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
