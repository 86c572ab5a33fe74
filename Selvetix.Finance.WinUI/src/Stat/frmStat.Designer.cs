namespace Selvetix.Finance.WinUI.Stat
{
    partial class frmStat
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

        private void InitializeComponent()
        {
            this.tvStat = new System.Windows.Forms.TreeView();
            this.panMain = new System.Windows.Forms.Panel();
            Selvetix.Finance.WinUI.Module.panelMenu panelMenu1 = new Selvetix.Finance.WinUI.Module.panelMenu();
            System.Windows.Forms.SplitContainer splitContainer1 = new System.Windows.Forms.SplitContainer();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            Selvetix.Finance.WinUI.Module.picLabel picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            panelMenu1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 0);
            panelMenu1.Margin = new System.Windows.Forms.Padding(0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(697, 452);
            panelMenu1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(panel2);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            splitContainer1.Panel2.Controls.Add(this.panMain);
            splitContainer1.Size = new System.Drawing.Size(697, 452);
            splitContainer1.SplitterDistance = 140;
            splitContainer1.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(this.tvStat);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 26);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(140, 426);
            panel2.TabIndex = 1;
            // 
            // tvStat
            // 
            this.tvStat.BackColor = System.Drawing.Color.White;
            this.tvStat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStat.HideSelection = false;
            this.tvStat.ItemHeight = 20;
            this.tvStat.Location = new System.Drawing.Point(0, 0);
            this.tvStat.Name = "tvStat";
            this.tvStat.Size = new System.Drawing.Size(140, 426);
            this.tvStat.TabIndex = 0;
            this.tvStat.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvStat_AfterSelect);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(picLabel1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(140, 26);
            panel1.TabIndex = 0;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(57, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "统计";
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Margin = new System.Windows.Forms.Padding(0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(553, 452);
            this.panMain.TabIndex = 0;
            // 
            // frmStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 452);
            this.Controls.Add(panelMenu1);
            this.Name = "frmStat";
            this.Text = "frmStat";
            this.Load += new System.EventHandler(this.frmStat_Load);
            panelMenu1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView tvStat;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.ImageList imgList;
    }
}
