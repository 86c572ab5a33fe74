namespace Selvetix.Finance.WinUI.Account
{
    partial class frmAccountAdd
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

        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelAccType = new System.Windows.Forms.Panel();
            this.rbtInvest = new System.Windows.Forms.RadioButton();
            this.rbtInsure = new System.Windows.Forms.RadioButton();
            this.rbtDebt = new System.Windows.Forms.RadioButton();
            this.rbtBigAssets = new System.Windows.Forms.RadioButton();
            this.rbtDepo = new System.Windows.Forms.RadioButton();
            this.rbtClaims = new System.Windows.Forms.RadioButton();
            this.rbtMoney = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox gbxMain = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Panel panelBot = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panelTitle = new System.Windows.Forms.Panel();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            gbxMain.SuspendLayout();
            this.panelAccType.SuspendLayout();
            panelBot.SuspendLayout();
            panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 12);
            label1.TabIndex = 3;
            label1.Text = "选择账户类型";
            // 
            // gbxMain
            // 
            gbxMain.Controls.Add(this.panelMain);
            gbxMain.Controls.Add(this.panelAccType);
            gbxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxMain.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gbxMain.Location = new System.Drawing.Point(0, 40);
            gbxMain.Name = "gbxMain";
            gbxMain.Size = new System.Drawing.Size(506, 254);
            gbxMain.TabIndex = 1;
            gbxMain.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelMain.Location = new System.Drawing.Point(3, 32);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(500, 219);
            this.panelMain.TabIndex = 0;
            // 
            // panelAccType
            // 
            this.panelAccType.Controls.Add(this.rbtInvest);
            this.panelAccType.Controls.Add(this.rbtInsure);
            this.panelAccType.Controls.Add(this.rbtDebt);
            this.panelAccType.Controls.Add(this.rbtBigAssets);
            this.panelAccType.Controls.Add(this.rbtDepo);
            this.panelAccType.Controls.Add(this.rbtClaims);
            this.panelAccType.Controls.Add(this.rbtMoney);
            this.panelAccType.Controls.Add(label1);
            this.panelAccType.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAccType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelAccType.Location = new System.Drawing.Point(3, 5);
            this.panelAccType.Name = "panelAccType";
            this.panelAccType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panelAccType.Size = new System.Drawing.Size(500, 27);
            this.panelAccType.TabIndex = 0;
            // 
            // rbtInvest
            // 
            this.rbtInvest.AutoSize = true;
            this.rbtInvest.Location = new System.Drawing.Point(384, 7);
            this.rbtInvest.Name = "rbtInvest";
            this.rbtInvest.Size = new System.Drawing.Size(47, 16);
            this.rbtInvest.TabIndex = 6;
            this.rbtInvest.Tag = "invest";
            this.rbtInvest.Text = "投资";
            this.rbtInvest.UseVisualStyleBackColor = true;
            this.rbtInvest.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // rbtInsure
            // 
            this.rbtInsure.AutoSize = true;
            this.rbtInsure.Location = new System.Drawing.Point(437, 7);
            this.rbtInsure.Name = "rbtInsure";
            this.rbtInsure.Size = new System.Drawing.Size(47, 16);
            this.rbtInsure.TabIndex = 7;
            this.rbtInsure.Tag = "insure";
            this.rbtInsure.Text = "保险";
            this.rbtInsure.UseVisualStyleBackColor = true;
            this.rbtInsure.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // rbtDebt
            // 
            this.rbtDebt.AutoSize = true;
            this.rbtDebt.Location = new System.Drawing.Point(254, 7);
            this.rbtDebt.Name = "rbtDebt";
            this.rbtDebt.Size = new System.Drawing.Size(47, 16);
            this.rbtDebt.TabIndex = 4;
            this.rbtDebt.Tag = "debt";
            this.rbtDebt.Text = "债务";
            this.rbtDebt.UseVisualStyleBackColor = true;
            this.rbtDebt.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // rbtBigAssets
            // 
            this.rbtBigAssets.AutoSize = true;
            this.rbtBigAssets.Location = new System.Drawing.Point(307, 7);
            this.rbtBigAssets.Name = "rbtBigAssets";
            this.rbtBigAssets.Size = new System.Drawing.Size(71, 16);
            this.rbtBigAssets.TabIndex = 5;
            this.rbtBigAssets.Tag = "bigAssets";
            this.rbtBigAssets.Text = "固定资产";
            this.rbtBigAssets.UseVisualStyleBackColor = true;
            this.rbtBigAssets.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // rbtDepo
            // 
            this.rbtDepo.AutoSize = true;
            this.rbtDepo.Checked = true;
            this.rbtDepo.Location = new System.Drawing.Point(148, 7);
            this.rbtDepo.Name = "rbtDepo";
            this.rbtDepo.Size = new System.Drawing.Size(47, 16);
            this.rbtDepo.TabIndex = 2;
            this.rbtDepo.TabStop = true;
            this.rbtDepo.Tag = "deposit";
            this.rbtDepo.Text = "存款";
            this.rbtDepo.UseVisualStyleBackColor = true;
            this.rbtDepo.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // rbtClaims
            // 
            this.rbtClaims.AutoSize = true;
            this.rbtClaims.Location = new System.Drawing.Point(201, 7);
            this.rbtClaims.Name = "rbtClaims";
            this.rbtClaims.Size = new System.Drawing.Size(47, 16);
            this.rbtClaims.TabIndex = 3;
            this.rbtClaims.Tag = "claims";
            this.rbtClaims.Text = "债权";
            this.rbtClaims.UseVisualStyleBackColor = true;
            this.rbtClaims.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // rbtMoney
            // 
            this.rbtMoney.AutoSize = true;
            this.rbtMoney.Location = new System.Drawing.Point(95, 7);
            this.rbtMoney.Name = "rbtMoney";
            this.rbtMoney.Size = new System.Drawing.Size(47, 16);
            this.rbtMoney.TabIndex = 1;
            this.rbtMoney.Tag = "money";
            this.rbtMoney.Text = "现金";
            this.rbtMoney.UseVisualStyleBackColor = true;
            this.rbtMoney.CheckedChanged += new System.EventHandler(this.rbtDepo_CheckedChanged);
            // 
            // panelBot
            // 
            panelBot.Controls.Add(this.btnHelp);
            panelBot.Controls.Add(this.btnCacel);
            panelBot.Controls.Add(this.btnAdd);
            panelBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelBot.Location = new System.Drawing.Point(0, 294);
            panelBot.Name = "panelBot";
            panelBot.Size = new System.Drawing.Size(506, 41);
            panelBot.TabIndex = 2;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.Image = global::Selvetix.Finance.WinUI.Properties.Resources.help14;
            this.btnHelp.Location = new System.Drawing.Point(27, 9);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(65, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCacel.Location = new System.Drawing.Point(429, 9);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(65, 23);
            this.btnCacel.TabIndex = 1;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = false;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.Image = global::Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnAdd.Location = new System.Drawing.Point(328, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = " 添 加";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelTitle
            // 
            panelTitle.BackColor = System.Drawing.Color.White;
            panelTitle.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTitle.Controls.Add(this.lblTitle);
            panelTitle.Controls.Add(pictureBox1);
            panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            panelTitle.Location = new System.Drawing.Point(0, 0);
            panelTitle.Name = "panelTitle";
            panelTitle.Size = new System.Drawing.Size(506, 40);
            panelTitle.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(73, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(41, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "label1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(16, 2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 37);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // frmAccountAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(506, 335);
            this.Controls.Add(gbxMain);
            this.Controls.Add(panelBot);
            this.Controls.Add(panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountAdd";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "添加账户";
            this.Shown += new System.EventHandler(this.frmAccountAdd_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAccountAdd_KeyPress);
            this.Load += new System.EventHandler(this.frmAccountAdd_Load);
            gbxMain.ResumeLayout(false);
            this.panelAccType.ResumeLayout(false);
            this.panelAccType.PerformLayout();
            panelBot.ResumeLayout(false);
            panelTitle.ResumeLayout(false);
            panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton rbtInvest;
        private System.Windows.Forms.RadioButton rbtDebt;
        private System.Windows.Forms.RadioButton rbtBigAssets;
        private System.Windows.Forms.RadioButton rbtDepo;
        private System.Windows.Forms.RadioButton rbtClaims;
        private System.Windows.Forms.RadioButton rbtMoney;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.RadioButton rbtInsure;
        private System.Windows.Forms.Panel panelAccType;
        internal System.Windows.Forms.Button btnCacel;
        internal System.Windows.Forms.Button btnHelp;
    }
}
