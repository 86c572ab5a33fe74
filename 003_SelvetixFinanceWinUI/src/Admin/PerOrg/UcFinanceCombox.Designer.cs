namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    sealed partial class UcFinanceCombox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cbxFinance;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxFinance = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxFinance
            // 
            this.cbxFinance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxFinance.DropDownHeight = 200;
            this.cbxFinance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinance.DropDownWidth = 120;
            this.cbxFinance.FormattingEnabled = true;
            this.cbxFinance.IntegralHeight = false;
            this.cbxFinance.Location = new System.Drawing.Point(0, 0);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.Size = new System.Drawing.Size(120, 20);
            this.cbxFinance.TabIndex = 0;
            this.cbxFinance.SelectedIndexChanged += new System.EventHandler(this.cbxFinance_SelectedIndexChanged);
            // 
            // UcFinanceCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxFinance);
            this.Name = "UcFinanceCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UcFinanceCombox_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
