/*
 * Builds a claims-and-debts table for one person, for accounts with no owner, or for everyone.
 * Load sets the currency header and labels, fills the person menu, then calls bindStat. bindStat
 * reloads balances, clears the grid and lets addAccType write a claims section and then a debt
 * section, each under a total row. selectPerId is the shared filter: a menu click changes it and
 * rebuilds the whole table. setRed colours negative amounts red.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 债权债务表：按所属人列出使用中的债权、债务账户及借贷对方、余额
    /// </summary>
    sealed partial class frmClaimsDebt : FormInnerBase
    {
        /// <summary>
        /// All total rows share this one style object. Its back colour is set in Load, before the
        /// first bindStat.
        /// </summary>
        DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// "all" applies no owner filter. An empty string matches accounts whose ownerID is empty.
        /// Any other value matches that ownerID exactly.
        /// </summary>
        string selectPerId = "all";

        public frmClaimsDebt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 传入人员ID及名称
        /// </summary>
        public frmClaimsDebt(string perId, string perName)
        {
            InitializeComponent();
            // perId 与菜单 Tag 取值相同："all"、"" 或人员ID
            this.selectPerId = perId;
            tsdbPer.Text = perName;
        }

        private void frmClaimsDebt_Load(object sender, EventArgs e)
        {
            countRowStyle.BackColor = Color.Cornsilk;
            // Column 5 holds each balance after it is converted to the default currency.
            dgvUser.Columns[5].HeaderText = MoneyTypeSys.DefMoney + "余额";
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";

            bindPer();
            bindStat();
        }

        /// <summary>
        /// 绑定人员 成员
        /// </summary>
        private void bindPer()
        {
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem mnuItem;
            foreach (DataRowView dr in dv)
            {
                mnuItem = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                mnuItem.Tag = dr["PerOrgID"].ToString();
                mnuItem.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(mnuItem);
            }
            // 空 Tag 为没有所属人的账户
            ToolStripMenuItem tsmiperx = new ToolStripMenuItem("非特定人");
            tsmiperx.Tag = "";
            tsmiperx.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmiperx);
            dv.Dispose();
        }

        /// <summary>
        /// 切换 成员
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mniP = (ToolStripMenuItem)sender;
            tsdbPer.Text = mniP.Text;
            selectPerId = mniP.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// 绑定债权、债务账户
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            lblTitle.Text = tsdbPer.Text + " 债权债务表";
            // Centres the title in panTitle using the label width after its text has changed.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;

            // Balances are reloaded before reading, so every rebuild shows current figures.
            AccountSys.reSetAccAll();    //重读账户余额
            DataView dvAcc = AccountSys.getAccAll();
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            addAccType(dvAcc, "债权-借出", AccountSys.accType.claims);
            addAccType(dvAcc, "债务-借入", AccountSys.accType.debt);
            // Sizes the panel to fit the rows. For example, 2 total rows and 3 accounts give 5 *
            // 21 + 30 = 135.
            panTable.Height = dgvUser.Rows.Count * 21 + 30;
            dgvUser.ResumeLayout();
            dvAcc.Dispose();
            // Clears the current cell so that no row starts out highlighted.
            dgvUser.CurrentCell = null;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 输出一类账户及其本位币合计
        /// </summary>
        private void addAccType(DataView v, string name, AccountSys.accType t)
        {
            // The marker "acc" in the last column tells total rows apart from account rows, which
            // get "". The total cell is filled in after the loop.
            int rowIndex = dgvUser.Rows.Add(name + "(合计)", null, null, null, null, null, "acc");
            dgvUser.Rows[rowIndex].DefaultCellStyle = countRowStyle;

            decimal total = 0;
            // RowFilter is assigned fresh here, so the same view can be reused for the next
            // account type. The "D" format writes the enum as its number.
            v.RowFilter = "accFlag=0 and accType=" + t.ToString("D");
            // Single quotes are doubled so the id stays inside the filter literal, and a null id
            // is treated as empty.
            v.RowFilter += this.selectPerId == "all" ? "" : " and ownerID='" + (this.selectPerId ?? string.Empty).Replace("'", "''") + "'";
            foreach (DataRowView dr in v)
            {
                string money = dr["moneyName"].ToString();
                decimal balance = (decimal)dr["balance"];
                decimal balance2 = MoneyTypeSys.getDefMoneyConvert(money, balance);
                int rowAcc = dgvUser.Rows.Add("  - " + dr["accName"].ToString(), PerOrgSys.getNameByID(dr["ownerID"].ToString()),
                    PerOrgSys.getNameByID(dr["organID"].ToString()), money, balance, balance2, "");
                setRed(rowAcc, 4, balance);
                setRed(rowAcc, 5, balance2);
                // The total adds up converted amounts, so accounts in different currencies can be
                // summed.
                total += balance2;
            }
            dgvUser.Rows[rowIndex].Cells[5].Value = total;
            setRed(rowIndex, 5, total);
        }

        /// <summary>
        /// 负数显示红色
        /// </summary>
        private void setRed(int rowIndex, int cellIndex, decimal m)
        {
            // Zero and positive values keep the default colour. SelectionForeColor is set as well,
            // so a selected negative value stays red.
            if (m < 0)
            {
                dgvUser.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = Color.Red;
                dgvUser.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = Color.Red;
            }
        }

        private void frmClaimsDebt_Resize(object sender, EventArgs e)
        {
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
    }
}
