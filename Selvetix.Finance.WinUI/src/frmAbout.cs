/*
 * Shows an about dialog whose product name, version and company come from Application properties
 * at construction. The layout is fixed, and the single button closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI
{
    /// <summary>
    /// 关于：产品名称、版本、版权
    /// </summary>
    internal sealed class frmAbout : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCopyright;
        private Button btnOK;

        public frmAbout()
        {
            InitializeComponent();
            // 名称和版本取自程序集，与主窗口标题一致
            this.lblProduct.Text = Application.ProductName;
            this.lblVersion.Text = "版本：" + Application.ProductVersion;
            this.lblCopyright.Text = "版权所有 (C) " + Application.CompanyName;
            this.Text = "关于 " + Application.ProductName;
        }

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton, with DialogResult Cancel, so Enter and Esc
        /// also close the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
        /// The labels set here are placeholders; the constructor overwrites them after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelTop;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label lblTitle;
            System.Windows.Forms.Label label1;
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitle = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(300, 29);
            panelTop.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = Selvetix.Finance.WinUI.Properties.Resources.logo1;
            pictureBox1.Location = new System.Drawing.Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 21);
            pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            lblTitle.Location = new System.Drawing.Point(55, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "关于";
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProduct.Location = new System.Drawing.Point(30, 45);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "lblProduct";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(32, 72);
            label1.Name = "label1";
            label1.Text = "家庭记账、理财软件";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(32, 94);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Text = "版本：";
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(32, 116);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Text = "版权所有";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(116, 148);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = " 确 定";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(300, 185);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(label1);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
