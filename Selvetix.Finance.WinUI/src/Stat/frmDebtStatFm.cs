/*
 * Dialog that embeds a frmDeptStat form, built with the given person id and name, filling panMain.
 * The 1×1 button1 is the CancelButton, so Escape closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Stat
{
    internal sealed partial class frmDebtStatFm : Form
    {
        string _perId;
        string _perName;
        public frmDebtStatFm(string perId, string perName)
        {
            InitializeComponent();
            _perId = perId;
            _perName = perName;
            // ProductName comes from the assembly's product attribute.
            this.Text = "资产负债统计表 " + this.ProductName;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDebtStatFm_Load(object sender, EventArgs e)
        {
            frmDeptStat frm = new frmDeptStat(_perId, _perName);
            frm.Size = panMain.Size;
            // TopLevel must be false before setting Parent, since WinForms refuses to put a
            // top-level form inside a control.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            frm.Parent = panMain;
            frm.Show();
        }
    }
}
