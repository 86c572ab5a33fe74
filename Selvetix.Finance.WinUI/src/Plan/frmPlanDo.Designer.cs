namespace Selvetix.Finance.WinUI.Plan {
    partial class frmPlanDo {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.btnDel = new System.Windows.Forms.Button();
            this.btnDo = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnCancle = new System.Windows.Forms.Button();
            this.lblTxt = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.rtxtMain = new System.Windows.Forms.RichTextBox();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            groupBox1.SuspendLayout();
            panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.SystemColors.Control;
            this.btnDel.Location = new System.Drawing.Point(220, 200);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(51, 21);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnDo
            // 
            this.btnDo.BackColor = System.Drawing.SystemColors.Control;
            this.btnDo.Location = new System.Drawing.Point(281, 200);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(51, 21);
            this.btnDo.TabIndex = 0;
            this.btnDo.Text = "执 行";
            this.btnDo.UseVisualStyleBackColor = false;
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Location = new System.Drawing.Point(43, 8);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "label1";
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(9, 200);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(69, 21);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "关闭窗口";
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // lblTxt
            // 
            this.lblTxt.AutoEllipsis = true;
            this.lblTxt.AutoSize = true;
            this.lblTxt.BackColor = System.Drawing.Color.Transparent;
            this.lblTxt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTxt.Location = new System.Drawing.Point(6, 5);
            this.lblTxt.Name = "lblTxt";
            this.lblTxt.Size = new System.Drawing.Size(41, 12);
            this.lblTxt.TabIndex = 2;
            this.lblTxt.Text = "label1";
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnStop.Location = new System.Drawing.Point(87, 200);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(74, 21);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "停止此计划";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // panel1
            // 
            panel1.BackgroundImage = WinUI.Properties.Resources.head_topline1;
            panel1.Controls.Add(this.lblDate);
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(344, 25);
            panel1.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(237, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(41, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "label1";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = WinUI.Properties.Resources.logo1;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(13, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(22, 19);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.Color.White;
            groupBox1.Controls.Add(panel2);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new System.Drawing.Point(0, 25);
            groupBox1.Margin = new System.Windows.Forms.Padding(1);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(1, 0, 3, 0);
            groupBox1.Size = new System.Drawing.Size(344, 172);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            // 
            // panel2
            // 
            panel2.AutoScroll = true;
            panel2.Controls.Add(this.rtxtMain);
            panel2.Controls.Add(this.lblTxt);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(1, 2);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(340, 170);
            panel2.TabIndex = 0;
            // 
            // rtxtMain
            // 
            this.rtxtMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtxtMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMain.Location = new System.Drawing.Point(0, 0);
            this.rtxtMain.Name = "rtxtMain";
            this.rtxtMain.ReadOnly = true;
            this.rtxtMain.Size = new System.Drawing.Size(340, 170);
            this.rtxtMain.TabIndex = 0;
            this.rtxtMain.Text = "";
            this.rtxtMain.Visible = false;
            // 
            // frmPlanDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(344, 223);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(this.btnDo);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanDo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "提醒消息";
            this.Load += new System.EventHandler(this.frmPlanDo_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            groupBox1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnDo;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Label lblTxt;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.RichTextBox rtxtMain;
    }
}
