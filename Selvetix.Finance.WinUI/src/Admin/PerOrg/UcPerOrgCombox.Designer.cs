namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    partial class UcPerOrgCombox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cbxPerOrg;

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
            this.cbxPerOrg = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxPerOrg
            // 
            this.cbxPerOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxPerOrg.DropDownHeight = 200;
            this.cbxPerOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPerOrg.DropDownWidth = 120;
            this.cbxPerOrg.FormattingEnabled = true;
            this.cbxPerOrg.IntegralHeight = false;
            this.cbxPerOrg.Location = new System.Drawing.Point(0, 0);
            this.cbxPerOrg.Name = "cbxPerOrg";
            this.cbxPerOrg.Size = new System.Drawing.Size(120, 20);
            this.cbxPerOrg.TabIndex = 0;
            this.cbxPerOrg.SelectedIndexChanged += new System.EventHandler(this.cbxPerOrg_SelectedIndexChanged);
            // 
            // UcPerOrgCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxPerOrg);
            this.Name = "UcPerOrgCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UcPerOrgCombox_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
