/*
 * Wraps frmStatInOut in a dialog. The constructor stores the person, record type and debt flag,
 * and on load they are passed to a new frmStatInOut that is embedded in panMain and fills it.
 */
namespace Selvetix.Finance.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal sealed class frmInOrOutStat : Form
    {
        private Button btnCancle;
        private IContainer components = null;
        private bool _isIncDebt;
        private string _perId;
        private string _perName;
        private string _recType;
        private Panel panMain;

        public frmInOrOutStat(string perId, string perName, string recType, bool isIncDebt)
        {
            this.InitializeComponent();
            this._perId = perId;
            this._perName = perName;
            this._recType = recType;
            this._isIncDebt = isIncDebt;
            this.Text = "收支表 " + this.ProductName;
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmInOrOutStat_Load(object sender, EventArgs e)
        {
            frmStatInOut statInOut = new frmStatInOut(this._perId, this._perName, this._recType, this._isIncDebt);
            statInOut.Size = this.panMain.Size;
            // A Form must stop being top-level before it can be parented inside another control.
            statInOut.TopLevel = false;
            statInOut.Dock = DockStyle.Fill;
            statInOut.Parent = this.panMain;
            statInOut.Show();
        }

        /// <summary>
        /// btnCancle is sized 1×1, so it is practically invisible, yet as the CancelButton it still
        /// lets Escape close the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.panMain = new Panel();
            this.btnCancle = new Button();
            this.panMain.SuspendLayout();
            base.SuspendLayout();
            this.panMain.Controls.Add(this.btnCancle);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new Size(0x2a0, 0x20b);
            this.panMain.TabIndex = 0;
            this.btnCancle.DialogResult = DialogResult.Cancel;
            this.btnCancle.Location = new Point(3, 3);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(1, 1);
            this.btnCancle.TabIndex = 0;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancle;
            base.ClientSize = new Size(0x2a0, 0x20b);
            base.Controls.Add(this.panMain);
            base.Name = "frmInOrOutStat";
            base.ShowIcon = false;
            this.Text = "收支报表";
            base.Load += new EventHandler(this.frmInOrOutStat_Load);
            this.panMain.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
