namespace Selvetix.Finance.WinUI.Admin.User
{
    partial class frmInitPer
    {
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码


        void InitializeComponent()
        {
            lblMsg = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            txtName = new System.Windows.Forms.TextBox();
            txtLogName = new System.Windows.Forms.TextBox();
            txtPw2 = new System.Windows.Forms.TextBox();
            txtPw1 = new System.Windows.Forms.TextBox();
            btnCancel = new System.Windows.Forms.Button();
            txtPath = new System.Windows.Forms.TextBox();
            btnPath = new System.Windows.Forms.Button();
            folderDg = new System.Windows.Forms.FolderBrowserDialog();
            cbxIme = new System.Windows.Forms.ComboBox();
            txtMoney = new Selvetix.WinControl.CalcEdit();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel panelTop = new System.Windows.Forms.Panel();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(32, 89);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 14;
            label3.Text = "登录密码";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(46, 66);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(41, 12);
            label2.TabIndex = 12;
            label2.Text = "登录名";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(34, 112);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(53, 12);
            label4.TabIndex = 13;
            label4.Text = "密码确认";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(34, 42);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 19;
            label1.Text = "您的姓名";
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(lblMsg);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(336, 32);
            panelTop.TabIndex = 20;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Transparent;
            lblMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblMsg.ForeColor = System.Drawing.Color.DarkBlue;
            lblMsg.Location = new System.Drawing.Point(73, 11);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(251, 12);
            lblMsg.TabIndex = 0;
            lblMsg.Text = "初次登录，请设置您的姓名、登录名及密码...";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = global::Selvetix.Finance.WinUI.Properties.Resources.logo1;
            pictureBox1.Location = new System.Drawing.Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 25);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(205, 45);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(101, 12);
            label5.TabIndex = 21;
            label5.Text = "记账中的真实姓名";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(204, 67);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(65, 12);
            label6.TabIndex = 22;
            label6.Text = "只用于登录";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(34, 137);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 25;
            label7.Text = "现有现金";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(206, 139);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(101, 12);
            label8.TabIndex = 27;
            label8.Text = "用于初始现金账户";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(10, 187);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(77, 12);
            label9.TabIndex = 28;
            label9.Text = "自动备份目录";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(91, 209);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(209, 12);
            label10.TabIndex = 31;
            label10.Text = "自动备份保存目录建议设置到非系统盘";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(20, 162);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(65, 12);
            label11.TabIndex = 33;
            label11.Text = "摘要输入法";
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.SystemColors.Control;
            btnSave.Location = new System.Drawing.Point(232, 238);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 22);
            btnSave.TabIndex = 7;
            btnSave.Text = "完  成";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtName
            // 
            txtName.Location = new System.Drawing.Point(92, 39);
            txtName.MaxLength = 10;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(106, 21);
            txtName.TabIndex = 0;
            // 
            // txtLogName
            // 
            txtLogName.Location = new System.Drawing.Point(92, 62);
            txtLogName.MaxLength = 10;
            txtLogName.Name = "txtLogName";
            txtLogName.Size = new System.Drawing.Size(106, 21);
            txtLogName.TabIndex = 1;
            // 
            // txtPw2
            // 
            txtPw2.Location = new System.Drawing.Point(92, 108);
            txtPw2.MaxLength = 50;
            txtPw2.Name = "txtPw2";
            txtPw2.Size = new System.Drawing.Size(212, 21);
            txtPw2.TabIndex = 3;
            txtPw2.UseSystemPasswordChar = true;
            // 
            // txtPw1
            // 
            txtPw1.Location = new System.Drawing.Point(92, 85);
            txtPw1.MaxLength = 50;
            txtPw1.Name = "txtPw1";
            txtPw1.Size = new System.Drawing.Size(212, 21);
            txtPw1.TabIndex = 2;
            txtPw1.UseSystemPasswordChar = true;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.SystemColors.Control;
            btnCancel.Location = new System.Drawing.Point(36, 238);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 22);
            btnCancel.TabIndex = 8;
            btnCancel.Text = "取  消";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtPath
            // 
            txtPath.Location = new System.Drawing.Point(92, 183);
            txtPath.MaxLength = 500;
            txtPath.Name = "txtPath";
            txtPath.Size = new System.Drawing.Size(157, 21);
            txtPath.TabIndex = 5;
            // 
            // btnPath
            // 
            btnPath.BackColor = System.Drawing.SystemColors.Control;
            btnPath.Location = new System.Drawing.Point(253, 183);
            btnPath.Name = "btnPath";
            btnPath.Size = new System.Drawing.Size(52, 22);
            btnPath.TabIndex = 6;
            btnPath.Text = "选 择";
            btnPath.UseVisualStyleBackColor = false;
            btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // folderDg
            // 
            folderDg.Description = "选择备份保存目录";
            folderDg.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // cbxIme
            // 
            cbxIme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxIme.FormattingEnabled = true;
            cbxIme.Location = new System.Drawing.Point(92, 158);
            cbxIme.Name = "cbxIme";
            cbxIme.Size = new System.Drawing.Size(212, 20);
            cbxIme.TabIndex = 32;
            cbxIme.SelectedIndexChanged += new System.EventHandler(this.cbxIme_SelectedIndexChanged);
            // 
            // txtMoney
            // 
            txtMoney.Location = new System.Drawing.Point(92, 133);
            txtMoney.Name = "txtMoney";
            txtMoney.NumText = "100";
            txtMoney.Size = new System.Drawing.Size(106, 21);
            txtMoney.TabIndex = 4;
            // 
            // frmInitPer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(336, 278);
            this.ControlBox = false;
            this.Controls.Add(label11);
            this.Controls.Add(cbxIme);
            this.Controls.Add(label10);
            this.Controls.Add(btnPath);
            this.Controls.Add(txtPath);
            this.Controls.Add(label9);
            this.Controls.Add(label8);
            this.Controls.Add(txtMoney);
            this.Controls.Add(label7);
            this.Controls.Add(btnCancel);
            this.Controls.Add(label6);
            this.Controls.Add(label5);
            this.Controls.Add(panelTop);
            this.Controls.Add(btnSave);
            this.Controls.Add(label1);
            this.Controls.Add(txtName);
            this.Controls.Add(label3);
            this.Controls.Add(label2);
            this.Controls.Add(txtLogName);
            this.Controls.Add(label4);
            this.Controls.Add(txtPw2);
            this.Controls.Add(txtPw1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmInitPer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "初始设置用户名及密码";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmInitPer_KeyPress);
            this.Load += new System.EventHandler(this.frmInitPer_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox txtLogName;
        private System.Windows.Forms.TextBox txtPw2;
        private System.Windows.Forms.TextBox txtPw1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancel;
        private WinControl.CalcEdit txtMoney;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnPath;
        private System.Windows.Forms.FolderBrowserDialog folderDg;
        private System.Windows.Forms.ComboBox cbxIme;
    }
}
