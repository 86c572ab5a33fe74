namespace Selvetix.Finance.WinUI.Admin.Data
{
	partial class frmDataInOut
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

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			this.dtpOutTime = new System.Windows.Forms.DateTimePicker();
			this.pbarOut = new System.Windows.Forms.ProgressBar();
			this.cbxPlan = new System.Windows.Forms.CheckBox();
			this.lblOutMsg = new System.Windows.Forms.Label();
			this.rbtnAll = new System.Windows.Forms.RadioButton();
			this.rbtnTime = new System.Windows.Forms.RadioButton();
			this.btnOut = new System.Windows.Forms.Button();
			this.lblLastTime = new System.Windows.Forms.Label();
			this.lblBakPath = new System.Windows.Forms.Label();
			this.pbarIn = new System.Windows.Forms.ProgressBar();
			this.btnIn = new System.Windows.Forms.Button();
			this.lblInMsg = new System.Windows.Forms.Label();
			this.lnkHelp = new System.Windows.Forms.LinkLabel();
			this.folderDaSelect = new System.Windows.Forms.FolderBrowserDialog();
			System.Windows.Forms.Panel panTop = new System.Windows.Forms.Panel();
			System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
			Selvetix.Finance.WinUI.Module.picLabel picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
			System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
			System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
			System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblInRemark = new System.Windows.Forms.Label();
			panTop.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panTop
			// 
			panTop.BackColor = System.Drawing.Color.WhiteSmoke;
			panTop.Controls.Add(label4);
			panTop.Controls.Add(picLabel1);
			panTop.Dock = System.Windows.Forms.DockStyle.Top;
			panTop.Location = new System.Drawing.Point(0, 0);
			panTop.Name = "panTop";
			panTop.Size = new System.Drawing.Size(671, 30);
			panTop.TabIndex = 3;
			// 
			// label4
			// 
			label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			label4.AutoSize = true;
			label4.ForeColor = System.Drawing.Color.OrangeRed;
			label4.Location = new System.Drawing.Point(335, 11);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(329, 12);
			label4.TabIndex = 16;
			label4.Text = "专用于个人分别记账、定期汇总，无需询问、汇报，方便省心";
			// 
			// picLabel1
			// 
			picLabel1.AutoSize = true;
			picLabel1.CausesValidation = false;
			picLabel1.Location = new System.Drawing.Point(10, 5);
			picLabel1.Name = "picLabel1";
			picLabel1.Size = new System.Drawing.Size(99, 18);
			picLabel1.TabIndex = 3;
			picLabel1.TextTitle = "数据导入/导出";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(groupBox2, 0, 1);
			tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
			tableLayoutPanel1.Controls.Add(panel1, 0, 2);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 30);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 3;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
			tableLayoutPanel1.Size = new System.Drawing.Size(671, 409);
			tableLayoutPanel1.TabIndex = 4;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(this.dtpOutTime);
			groupBox2.Controls.Add(this.pbarOut);
			groupBox2.Controls.Add(this.cbxPlan);
			groupBox2.Controls.Add(this.lblOutMsg);
			groupBox2.Controls.Add(this.rbtnAll);
			groupBox2.Controls.Add(this.rbtnTime);
			groupBox2.Controls.Add(this.btnOut);
			groupBox2.Controls.Add(this.lblLastTime);
			groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox2.Location = new System.Drawing.Point(8, 130);
			groupBox2.Margin = new System.Windows.Forms.Padding(8);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(655, 147);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "导    出";
			// 
			// dtpOutTime
			// 
			this.dtpOutTime.CustomFormat = "yyyy'年'M'月'd'日' HH:mm:ss";
			this.dtpOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpOutTime.Location = new System.Drawing.Point(363, 20);
			this.dtpOutTime.Name = "dtpOutTime";
			this.dtpOutTime.Size = new System.Drawing.Size(165, 21);
			this.dtpOutTime.TabIndex = 7;
			// 
			// pbarOut
			// 
			this.pbarOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pbarOut.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbarOut.Location = new System.Drawing.Point(38, 99);
			this.pbarOut.Name = "pbarOut";
			this.pbarOut.Size = new System.Drawing.Size(572, 17);
			this.pbarOut.TabIndex = 6;
			// 
			// cbxPlan
			// 
			this.cbxPlan.AutoSize = true;
			this.cbxPlan.Location = new System.Drawing.Point(38, 54);
			this.cbxPlan.Name = "cbxPlan";
			this.cbxPlan.Size = new System.Drawing.Size(180, 16);
			this.cbxPlan.TabIndex = 4;
			this.cbxPlan.Text = "导出财务计划【不包括预算】";
			this.cbxPlan.UseVisualStyleBackColor = true;
			// 
			// lblOutMsg
			// 
			this.lblOutMsg.AutoSize = true;
			this.lblOutMsg.Location = new System.Drawing.Point(36, 83);
			this.lblOutMsg.Name = "lblOutMsg";
			this.lblOutMsg.Size = new System.Drawing.Size(101, 12);
			this.lblOutMsg.TabIndex = 5;
			this.lblOutMsg.Text = "导出状态：待执行";
			// 
			// rbtnAll
			// 
			this.rbtnAll.AutoSize = true;
			this.rbtnAll.Location = new System.Drawing.Point(38, 27);
			this.rbtnAll.Name = "rbtnAll";
			this.rbtnAll.Size = new System.Drawing.Size(119, 16);
			this.rbtnAll.TabIndex = 0;
			this.rbtnAll.Text = "导出所有财务记录";
			this.rbtnAll.UseVisualStyleBackColor = true;
			// 
			// rbtnTime
			// 
			this.rbtnTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.rbtnTime.AutoSize = true;
			this.rbtnTime.Checked = true;
			this.rbtnTime.Location = new System.Drawing.Point(231, 25);
			this.rbtnTime.Name = "rbtnTime";
			this.rbtnTime.Size = new System.Drawing.Size(131, 16);
			this.rbtnTime.TabIndex = 1;
			this.rbtnTime.TabStop = true;
			this.rbtnTime.Text = "导出此时之后的记录";
			this.rbtnTime.UseVisualStyleBackColor = true;
			// 
			// btnOut
			// 
			this.btnOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOut.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnOut.Location = new System.Drawing.Point(535, 50);
			this.btnOut.Name = "btnOut";
			this.btnOut.Size = new System.Drawing.Size(75, 23);
			this.btnOut.TabIndex = 3;
			this.btnOut.Text = "导   出";
			this.btnOut.UseVisualStyleBackColor = false;
			this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
			// 
			// lblLastTime
			// 
			this.lblLastTime.AutoSize = true;
			this.lblLastTime.Location = new System.Drawing.Point(232, 55);
			this.lblLastTime.Name = "lblLastTime";
			this.lblLastTime.Size = new System.Drawing.Size(89, 12);
			this.lblLastTime.TabIndex = 2;
			this.lblLastTime.Text = "上次导出时间：";
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(this.lblBakPath);
			groupBox1.Controls.Add(this.pbarIn);
			groupBox1.Controls.Add(this.btnIn);
			groupBox1.Controls.Add(this.lblInMsg);
			groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox1.Location = new System.Drawing.Point(8, 8);
			groupBox1.Margin = new System.Windows.Forms.Padding(8);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(655, 106);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "导    入";
			// 
			// lblBakPath
			// 
			this.lblBakPath.AutoSize = true;
			this.lblBakPath.Location = new System.Drawing.Point(36, 77);
			this.lblBakPath.Name = "lblBakPath";
			this.lblBakPath.Size = new System.Drawing.Size(0, 12);
			this.lblBakPath.TabIndex = 9;
			// 
			// pbarIn
			// 
			this.pbarIn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pbarIn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pbarIn.Location = new System.Drawing.Point(38, 49);
			this.pbarIn.Name = "pbarIn";
			this.pbarIn.Size = new System.Drawing.Size(572, 17);
			this.pbarIn.TabIndex = 8;
			// 
			// btnIn
			// 
			this.btnIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnIn.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnIn.Location = new System.Drawing.Point(535, 72);
			this.btnIn.Name = "btnIn";
			this.btnIn.Size = new System.Drawing.Size(75, 23);
			this.btnIn.TabIndex = 5;
			this.btnIn.Text = "导   入";
			this.btnIn.UseVisualStyleBackColor = false;
			this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
			// 
			// lblInMsg
			// 
			this.lblInMsg.AutoSize = true;
			this.lblInMsg.Location = new System.Drawing.Point(36, 33);
			this.lblInMsg.Name = "lblInMsg";
			this.lblInMsg.Size = new System.Drawing.Size(101, 12);
			this.lblInMsg.TabIndex = 7;
			this.lblInMsg.Text = "导入状态：待执行";
			// 
			// panel1
			// 
			panel1.Controls.Add(label5);
			panel1.Controls.Add(label3);
			panel1.Controls.Add(label2);
			panel1.Controls.Add(label1);
			panel1.Controls.Add(this.lnkHelp);
			panel1.Controls.Add(lblInRemark);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(3, 288);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(665, 118);
			panel1.TabIndex = 2;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(23, 92);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(269, 12);
			label5.TabIndex = 16;
			label5.Text = "导入后，双方重复记录的同一收支删去一处即可。";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(23, 53);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(413, 12);
			label3.TabIndex = 15;
			label3.Text = "需要汇总时，将导出的文件夹拷贝到需要导入的计算机导入即可，十分简便。";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(23, 33);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(533, 12);
			label2.TabIndex = 14;
			label2.Text = "每个人可以在自己的计算机安装水滴，或下载绿色免安装版在同一计算机不同文件夹中，独立记账。";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.ForeColor = System.Drawing.Color.OrangeRed;
			label1.Location = new System.Drawing.Point(23, 13);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(509, 12);
			label1.TabIndex = 13;
			label1.Text = "此功能专用于本软件分别记账后汇总、合并帐务。需要导出数据请使用流水帐或统计中的导出。";
			// 
			// lnkHelp
			// 
			this.lnkHelp.AutoSize = true;
			this.lnkHelp.Location = new System.Drawing.Point(555, 73);
			this.lnkHelp.Name = "lnkHelp";
			this.lnkHelp.Size = new System.Drawing.Size(53, 12);
			this.lnkHelp.TabIndex = 12;
			this.lnkHelp.TabStop = true;
			this.lnkHelp.Text = "详细说明";
			this.lnkHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// lblInRemark
			// 
			lblInRemark.AutoSize = true;
			lblInRemark.Location = new System.Drawing.Point(22, 73);
			lblInRemark.Name = "lblInRemark";
			lblInRemark.Size = new System.Drawing.Size(527, 12);
			lblInRemark.TabIndex = 10;
			lblInRemark.Text = "导入时，系统自动分析，重复导入会自动过滤，并且自动合并同名的账户、收支分类、人员/单位。";
			// 
			// folderDaSelect
			// 
			this.folderDaSelect.Description = "选择导入、导出的文件夹";
			// 
			// frmDataInOut
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 439);
			this.Controls.Add(tableLayoutPanel1);
			this.Controls.Add(panTop);
			this.Name = "frmDataInOut";
			this.Text = "frmDataInOut";
			this.Load += new System.EventHandler(this.frmDataInOut_Load);
			panTop.ResumeLayout(false);
			panTop.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.RadioButton rbtnTime;
		private System.Windows.Forms.RadioButton rbtnAll;
		private System.Windows.Forms.CheckBox cbxPlan;
		private System.Windows.Forms.Button btnOut;
		private System.Windows.Forms.Label lblLastTime;
		private System.Windows.Forms.Button btnIn;
		private System.Windows.Forms.ProgressBar pbarOut;
		private System.Windows.Forms.Label lblOutMsg;
		private System.Windows.Forms.Label lblInMsg;
		private System.Windows.Forms.FolderBrowserDialog folderDaSelect;
		private System.Windows.Forms.ProgressBar pbarIn;
		private System.Windows.Forms.LinkLabel lnkHelp;
		private System.Windows.Forms.Label lblBakPath;
		private System.Windows.Forms.DateTimePicker dtpOutTime;
	}
}
