namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    sealed partial class UcOtherPerCombox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cbxOtherPer;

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
            this.cbxOtherPer = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxOtherPer
            // 
            this.cbxOtherPer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxOtherPer.DropDownHeight = 200;
            this.cbxOtherPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOtherPer.DropDownWidth = 120;
            this.cbxOtherPer.FormattingEnabled = true;
            this.cbxOtherPer.IntegralHeight = false;
            this.cbxOtherPer.Location = new System.Drawing.Point(0, 0);
            this.cbxOtherPer.Name = "cbxOtherPer";
            this.cbxOtherPer.Size = new System.Drawing.Size(120, 20);
            this.cbxOtherPer.TabIndex = 0;
            this.cbxOtherPer.SelectedIndexChanged += new System.EventHandler(this.cbxOtherPer_SelectedIndexChanged);
            // 
            // UcOtherPerCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxOtherPer);
            this.Name = "UcOtherPerCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UcOtherPerCombox_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
