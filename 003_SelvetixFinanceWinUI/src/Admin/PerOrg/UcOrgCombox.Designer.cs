namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    sealed partial class UcOrgCombox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cbxOrg;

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
            this.cbxOrg = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxOrg
            // 
            this.cbxOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxOrg.DropDownHeight = 200;
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.DropDownWidth = 120;
            this.cbxOrg.FormattingEnabled = true;
            this.cbxOrg.IntegralHeight = false;
            this.cbxOrg.Location = new System.Drawing.Point(0, 0);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new System.Drawing.Size(120, 20);
            this.cbxOrg.TabIndex = 0;
            this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.cbxOrg_SelectedIndexChanged);
            // 
            // UcOrgCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxOrg);
            this.Name = "UcOrgCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UcOrgCombox_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
