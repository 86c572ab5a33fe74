/*
 * Shows a fixed-size dialog with a read-only text comparing the free and registered editions,
 * including the account limit. The constructor adds the product name to the caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI
{
    /// <summary>
    /// 版本说明：普及版与注册版的区别（只在普及版时由主窗口打开）
    /// </summary>
    internal sealed class frmRight : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtRight;
        private Button btnOK;

        public frmRight()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it replaces the designer caption.
            this.Text = "版本说明 " + Application.ProductName;
        }

        /// <summary>
        /// Enter and Esc also close the dialog, because btnOK is both AcceptButton and
        /// CancelButton.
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
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelTop;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label lblTitle;
            this.txtRight = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitle = new System.Windows.Forms.Label();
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
            panelTop.Size = new System.Drawing.Size(380, 29);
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
            lblTitle.Text = "普及版与注册版的区别";
            // 
            // txtRight
            // 
            this.txtRight.BackColor = System.Drawing.Color.White;
            this.txtRight.Location = new System.Drawing.Point(12, 38);
            this.txtRight.Multiline = true;
            this.txtRight.Name = "txtRight";
            this.txtRight.ReadOnly = true;
            this.txtRight.Size = new System.Drawing.Size(356, 130);
            this.txtRight.TabStop = false;
            this.txtRight.Text = "普及版可免费使用，与注册版的区别是：\r\n\r\n"
                + "1. 账户个数：普及版最多可同时使用5个账户（已注销的账户不计），注册版不限。\r\n\r\n"
                + "2. 数据导入：普及版导入数据后，使用中的账户总数同样不能超过5个，注册版不限。\r\n\r\n"
                + "3. 记账、统计、计划、预算、记事、备份等其它功能，两者相同。\r\n\r\n"
                + "注册方法：点击工具栏“注册”或菜单“帮助”－“软件注册”。";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(156, 178);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = " 确 定";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmRight
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(380, 212);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtRight);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRight";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "版本说明";
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
