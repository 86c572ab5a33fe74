namespace Selvetix.Finance.WinUI.Admin.Money
{
    sealed partial class UcMoneyCombox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ComboBox cbxMoney;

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
            this.cbxMoney = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxMoney
            // 
            this.cbxMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxMoney.DropDownHeight = 200;
            this.cbxMoney.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMoney.DropDownWidth = 120;
            this.cbxMoney.FormattingEnabled = true;
            this.cbxMoney.IntegralHeight = false;
            this.cbxMoney.Location = new System.Drawing.Point(0, 0);
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.Size = new System.Drawing.Size(120, 20);
            this.cbxMoney.TabIndex = 0;
            this.cbxMoney.SelectedIndexChanged += new System.EventHandler(this.cbxMoney_SelectedIndexChanged);
            // 
            // UcMoneyCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxMoney);
            this.Name = "UcMoneyCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.Load += new System.EventHandler(this.UcMoneyCombox_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
