namespace Selvetix.Finance.WinUI.Plan
{
    sealed partial class frmRemarkAcc
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.nudSum = new System.Windows.Forms.NumericUpDown();
            this.lblSum = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblOne = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblFrge = new System.Windows.Forms.Label();
            this.cbxFreg = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label1;
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 0;
            label1.Text = "标题";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(40, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(156, 21);
            this.txtTitle.TabIndex = 0;
            // 
            // nudSum
            // 
            this.nudSum.Location = new System.Drawing.Point(64, 93);
            this.nudSum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudSum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSum.Name = "nudSum";
            this.nudSum.Size = new System.Drawing.Size(132, 21);
            this.nudSum.TabIndex = 3;
            this.nudSum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(5, 97);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(53, 12);
            this.lblSum.TabIndex = 9;
            this.lblSum.Text = "总计次数";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(64, 65);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(132, 21);
            this.dtpDate.TabIndex = 2;
            // 
            // lblOne
            // 
            this.lblOne.AutoSize = true;
            this.lblOne.Location = new System.Drawing.Point(5, 69);
            this.lblOne.Name = "lblOne";
            this.lblOne.Size = new System.Drawing.Size(53, 12);
            this.lblOne.TabIndex = 7;
            this.lblOne.Text = "首次提醒";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(7, 120);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(189, 93);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.Text = "备注";
            // 
            // lblFrge
            // 
            this.lblFrge.AutoSize = true;
            this.lblFrge.Location = new System.Drawing.Point(5, 43);
            this.lblFrge.Name = "lblFrge";
            this.lblFrge.Size = new System.Drawing.Size(53, 12);
            this.lblFrge.TabIndex = 12;
            this.lblFrge.Text = "提醒频率";
            // 
            // cbxFreg
            // 
            this.cbxFreg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreg.FormattingEnabled = true;
            this.cbxFreg.Items.AddRange(new object[] {
            "一次性",
            "每周",
            "每月",
            "每季度",
            "每半年",
            "每年"});
            this.cbxFreg.Location = new System.Drawing.Point(64, 39);
            this.cbxFreg.Name = "cbxFreg";
            this.cbxFreg.Size = new System.Drawing.Size(132, 20);
            this.cbxFreg.TabIndex = 1;
            this.cbxFreg.SelectedIndexChanged += new System.EventHandler(this.cbxFreg_SelectedIndexChanged);
            // 
            // frmRemarkAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(207, 258);
            this.ControlBox = false;
            this.Controls.Add(this.lblFrge);
            this.Controls.Add(this.cbxFreg);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.nudSum);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lblOne);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRemarkAcc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "提醒";
            this.Load += new System.EventHandler(this.frmRemarkAcc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.NumericUpDown nudSum;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label lblOne;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblFrge;
        private System.Windows.Forms.ComboBox cbxFreg;
    }
}
