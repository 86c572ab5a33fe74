/*
 * Wraps frmInOutMonthComp in a dialog. The constructor stores four filter values, and on Load the
 * inner form is built from them and embedded, non-top-level, to fill panMain.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Stat
{
    public class frmMonthCompFm : Form
    {

        private IContainer components = null;
        private Panel panMain;
        /// <summary>
        /// One-pixel button that serves as CancelButton, so pressing Escape runs its click handler
        /// and closes the dialog.
        /// </summary>
        private Button btnCancle;
        //对象id
        string _perId;
        //对象名称
        string _perName;
        //来源或去向
        string _recType;
        //是否含借贷
        bool _isIncDebt;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panMain = new System.Windows.Forms.Panel();
            this.btnCancle = new System.Windows.Forms.Button();
            this.panMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            this.panMain.Controls.Add(this.btnCancle);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(692, 523);
            this.panMain.TabIndex = 1;
            // 
            // btnCancle
            // 
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(3, 3);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(1, 1);
            this.btnCancle.TabIndex = 0;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // frmMonthCompFm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(692, 523);
            this.Controls.Add(this.panMain);
            this.Name = "frmMonthCompFm";
            this.ShowIcon = false;
            this.Text = "收支对比";
            this.Load += new System.EventHandler(this.frmMonthCompFm_Load);
            this.panMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Fields are set before InitializeComponent, and Text is assigned afterwards so it
        /// replaces the designer's title.
        /// </summary>
        public frmMonthCompFm(string perId, string perName, string recType, bool isIncDebt)
        {
            _perId = perId;

            _perName = perName;

            _recType = recType;

            _isIncDebt = isIncDebt;

            InitializeComponent();

            this.Text = "月收支对比表 " + this.ProductName;
            
        }

        private void frmMonthCompFm_Load(object sender, EventArgs e)
        {
            frmInOutMonthComp frm = new frmInOutMonthComp(_perId,_perName,_recType,_isIncDebt);

            frm.Size = panMain.Size;

            // TopLevel must be false before Parent is set, because a top-level form cannot be
            // parented to a control.
            frm.TopLevel = false;

            frm.Dock = DockStyle.Fill;

            frm.Parent = panMain;

            frm.Show();

        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
