namespace Selvetix.WinControl
{
    partial class CalcEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.btnOpenBar = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // txtNum
            // 
            this.txtNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtNum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtNum.Location = new System.Drawing.Point(0, 0);
            this.txtNum.Margin = new System.Windows.Forms.Padding(0);
            this.txtNum.MaxLength = 50;
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(102, 21);
            this.txtNum.TabIndex = 0;
            this.txtNum.DoubleClick += new System.EventHandler(this.txtNum_DoubleClick);
            this.txtNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNum_KeyPress);
            // 
            // btnOpenBar
            // 
            this.btnOpenBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOpenBar.FlatAppearance.BorderSize = 0;
            this.btnOpenBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenBar.Image = global::Selvetix.WinControl.Properties.Resources.pri;
            this.btnOpenBar.Location = new System.Drawing.Point(102, 0);
            this.btnOpenBar.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpenBar.Name = "btnOpenBar";
            this.btnOpenBar.Size = new System.Drawing.Size(18, 21);
            this.btnOpenBar.TabIndex = 1;
            this.btnOpenBar.TabStop = false;
            this.btnOpenBar.UseVisualStyleBackColor = false;
            this.btnOpenBar.MouseLeave += new System.EventHandler(this.btnOpenBar_MouseLeave);
            this.btnOpenBar.Click += new System.EventHandler(this.btnOpenBar_Click);
            this.btnOpenBar.MouseEnter += new System.EventHandler(this.btnOpenBar_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // CalcEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnOpenBar);
            this.Controls.Add(this.txtNum);
            this.Name = "CalcEdit";
            this.Size = new System.Drawing.Size(120, 21);
            this.Validated += new System.EventHandler(this.CalcEdit_Validated);
            this.SizeChanged += new System.EventHandler(this.CalcEdit_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOpenBar;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
