namespace Selvetix.Finance.WinUI.Admin.Data
{
    partial class frmDataBak
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar pbarBak;
        private System.Windows.Forms.Button btnBak;
        private System.Windows.Forms.Label lblBakMsg;
        private System.Windows.Forms.Button btnRe;
        private System.Windows.Forms.ProgressBar pbarRe;
        private System.Windows.Forms.Label lblReMsg;
        private System.Windows.Forms.Button btnBakSelect;
        private System.Windows.Forms.TextBox txtBakPath;
        private System.Windows.Forms.Button btnReSelect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRePath;
        private System.Windows.Forms.SaveFileDialog saveDg;
        private System.Windows.Forms.OpenFileDialog openDg;
        private System.Windows.Forms.LinkLabel lnkSetBak;
        private System.Windows.Forms.Label lblBakPw;
        private System.Windows.Forms.TextBox txtBakPw;
        private System.Windows.Forms.CheckBox chkBakPw;
        private System.Windows.Forms.ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBakPw = new System.Windows.Forms.Label();
            this.txtBakPw = new System.Windows.Forms.TextBox();
            this.chkBakPw = new System.Windows.Forms.CheckBox();
            this.lnkSetBak = new System.Windows.Forms.LinkLabel();
            this.btnBakSelect = new System.Windows.Forms.Button();
            this.txtBakPath = new System.Windows.Forms.TextBox();
            this.pbarBak = new System.Windows.Forms.ProgressBar();
            this.btnBak = new System.Windows.Forms.Button();
            this.lblBakMsg = new System.Windows.Forms.Label();
            this.btnReSelect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRePath = new System.Windows.Forms.TextBox();
            this.pbarRe = new System.Windows.Forms.ProgressBar();
            this.lblReMsg = new System.Windows.Forms.Label();
            this.btnRe = new System.Windows.Forms.Button();
            this.saveDg = new System.Windows.Forms.SaveFileDialog();
            this.openDg = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Panel panTop = new System.Windows.Forms.Panel();
            Selvetix.Finance.WinUI.Module.picLabel picLabel1 = new Selvetix.Finance.WinUI.Module.picLabel();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox2.SuspendLayout();
            panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.lblBakPw);
            groupBox1.Controls.Add(this.txtBakPw);
            groupBox1.Controls.Add(this.chkBakPw);
            groupBox1.Controls.Add(this.lnkSetBak);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(this.btnBakSelect);
            groupBox1.Controls.Add(this.txtBakPath);
            groupBox1.Controls.Add(this.pbarBak);
            groupBox1.Controls.Add(this.btnBak);
            groupBox1.Controls.Add(this.lblBakMsg);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(8, 8);
            groupBox1.Margin = new System.Windows.Forms.Padding(8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(563, 158);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "备  份";
            // 
            // lblBakPw
            // 
            this.lblBakPw.AutoSize = true;
            this.lblBakPw.Location = new System.Drawing.Point(189, 29);
            this.lblBakPw.Name = "lblBakPw";
            this.lblBakPw.Size = new System.Drawing.Size(29, 12);
            this.lblBakPw.TabIndex = 15;
            this.lblBakPw.Text = "密码";
            this.lblBakPw.Visible = false;
            // 
            // txtBakPw
            // 
            this.txtBakPw.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBakPw.Location = new System.Drawing.Point(223, 25);
            this.txtBakPw.Name = "txtBakPw";
            this.txtBakPw.ShortcutsEnabled = false;
            this.txtBakPw.Size = new System.Drawing.Size(100, 21);
            this.txtBakPw.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtBakPw, "字母和数字");
            this.txtBakPw.Visible = false;
            this.txtBakPw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBakPw_KeyPress);
            // 
            // chkBakPw
            // 
            this.chkBakPw.AutoSize = true;
            this.chkBakPw.Location = new System.Drawing.Point(37, 28);
            this.chkBakPw.Name = "chkBakPw";
            this.chkBakPw.Size = new System.Drawing.Size(144, 16);
            this.chkBakPw.TabIndex = 0;
            this.chkBakPw.Text = "加密(只用于此次备份)";
            this.chkBakPw.UseVisualStyleBackColor = true;
            this.chkBakPw.CheckedChanged += new System.EventHandler(this.chkBakPw_CheckedChanged);
            // 
            // lnkSetBak
            // 
            this.lnkSetBak.AutoSize = true;
            this.lnkSetBak.Location = new System.Drawing.Point(158, 52);
            this.lnkSetBak.Name = "lnkSetBak";
            this.lnkSetBak.Size = new System.Drawing.Size(77, 12);
            this.lnkSetBak.TabIndex = 12;
            this.lnkSetBak.TabStop = true;
            this.lnkSetBak.Text = "设置自动备份";
            this.lnkSetBak.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSetBak_LinkClicked);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(36, 52);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(113, 12);
            label1.TabIndex = 11;
            label1.Text = "请选择备份存放地址";
            // 
            // btnBakSelect
            // 
            this.btnBakSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnBakSelect.Location = new System.Drawing.Point(379, 68);
            this.btnBakSelect.Name = "btnBakSelect";
            this.btnBakSelect.Size = new System.Drawing.Size(53, 23);
            this.btnBakSelect.TabIndex = 2;
            this.btnBakSelect.Text = "选 择";
            this.btnBakSelect.UseVisualStyleBackColor = false;
            this.btnBakSelect.Click += new System.EventHandler(this.btnBakSelect_Click);
            // 
            // txtBakPath
            // 
            this.txtBakPath.Location = new System.Drawing.Point(38, 70);
            this.txtBakPath.Name = "txtBakPath";
            this.txtBakPath.Size = new System.Drawing.Size(337, 21);
            this.txtBakPath.TabIndex = 3;
            // 
            // pbarBak
            // 
            this.pbarBak.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbarBak.Location = new System.Drawing.Point(38, 119);
            this.pbarBak.Name = "pbarBak";
            this.pbarBak.Size = new System.Drawing.Size(480, 17);
            this.pbarBak.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbarBak.TabIndex = 8;
            this.pbarBak.Visible = false;
            // 
            // btnBak
            // 
            this.btnBak.BackColor = System.Drawing.SystemColors.Control;
            this.btnBak.Location = new System.Drawing.Point(465, 68);
            this.btnBak.Name = "btnBak";
            this.btnBak.Size = new System.Drawing.Size(53, 23);
            this.btnBak.TabIndex = 4;
            this.btnBak.Text = "备 份";
            this.btnBak.UseVisualStyleBackColor = false;
            this.btnBak.Click += new System.EventHandler(this.btnBak_Click);
            // 
            // lblBakMsg
            // 
            this.lblBakMsg.AutoSize = true;
            this.lblBakMsg.Location = new System.Drawing.Point(36, 103);
            this.lblBakMsg.Name = "lblBakMsg";
            this.lblBakMsg.Size = new System.Drawing.Size(209, 12);
            this.lblBakMsg.TabIndex = 7;
            this.lblBakMsg.Text = "选择备份保存目录后，点击‘备份’。";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(groupBox2, 0, 1);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 30);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(579, 349);
            tableLayoutPanel1.TabIndex = 6;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.btnReSelect);
            groupBox2.Controls.Add(this.label2);
            groupBox2.Controls.Add(this.txtRePath);
            groupBox2.Controls.Add(this.pbarRe);
            groupBox2.Controls.Add(this.lblReMsg);
            groupBox2.Controls.Add(this.btnRe);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(8, 182);
            groupBox2.Margin = new System.Windows.Forms.Padding(8);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(563, 159);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "恢  复";
            // 
            // btnReSelect
            // 
            this.btnReSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnReSelect.Location = new System.Drawing.Point(379, 58);
            this.btnReSelect.Name = "btnReSelect";
            this.btnReSelect.Size = new System.Drawing.Size(53, 23);
            this.btnReSelect.TabIndex = 0;
            this.btnReSelect.Text = "选 择";
            this.btnReSelect.UseVisualStyleBackColor = false;
            this.btnReSelect.Click += new System.EventHandler(this.btnReSelect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "请选择用来恢复数据的备份文件";
            // 
            // txtRePath
            // 
            this.txtRePath.Location = new System.Drawing.Point(38, 60);
            this.txtRePath.Name = "txtRePath";
            this.txtRePath.Size = new System.Drawing.Size(337, 21);
            this.txtRePath.TabIndex = 1;
            // 
            // pbarRe
            // 
            this.pbarRe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbarRe.Location = new System.Drawing.Point(38, 108);
            this.pbarRe.Name = "pbarRe";
            this.pbarRe.Size = new System.Drawing.Size(480, 17);
            this.pbarRe.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbarRe.TabIndex = 6;
            this.pbarRe.Visible = false;
            // 
            // lblReMsg
            // 
            this.lblReMsg.AutoSize = true;
            this.lblReMsg.Location = new System.Drawing.Point(36, 92);
            this.lblReMsg.Name = "lblReMsg";
            this.lblReMsg.Size = new System.Drawing.Size(245, 12);
            this.lblReMsg.TabIndex = 5;
            this.lblReMsg.Text = "选中用来恢复的备份文件后，点击‘恢复’。";
            // 
            // btnRe
            // 
            this.btnRe.BackColor = System.Drawing.SystemColors.Control;
            this.btnRe.Location = new System.Drawing.Point(465, 58);
            this.btnRe.Name = "btnRe";
            this.btnRe.Size = new System.Drawing.Size(53, 23);
            this.btnRe.TabIndex = 2;
            this.btnRe.Text = "恢 复";
            this.btnRe.UseVisualStyleBackColor = false;
            this.btnRe.Click += new System.EventHandler(this.btnRe_Click);
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(picLabel1);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(579, 30);
            panTop.TabIndex = 5;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(10, 5);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(99, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "数据备份/恢复";
            // 
            // saveDg
            // 
            this.saveDg.DefaultExt = "bak";
            this.saveDg.Filter = "备份文件|*.bak";
            this.saveDg.Title = "选择备份保存地址";
            // 
            // openDg
            // 
            this.openDg.Filter = "备份文件|*.bak";
            this.openDg.Title = "选择备份文件";
            // 
            // frmDataBak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 379);
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.Add(panTop);
            this.Name = "frmDataBak";
            this.Text = "frmDataBak";
            this.Load += new System.EventHandler(this.frmDataBak_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
