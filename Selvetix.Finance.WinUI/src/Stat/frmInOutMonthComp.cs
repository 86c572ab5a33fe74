/*
 * Builds a one-year table of monthly income, expense and balance for one person and record type,
 * with or without debt records. The person, record type and year filters are kept in fields. Each
 * menu pick, year step or debt toggle updates a filter and calls bindStat, which queries the whole
 * year once, filters the result month by month, and writes twelve rows plus a highlighted total.
 * Load fills the person menu and runs the first statistic before it hooks the debt checkbox
 * handler.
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
    /// 月收支对比表：一年中每月的收入、支出、结余
    /// </summary>
    sealed partial class frmInOutMonthComp : FormInnerBase
    {
        /// <summary>
        /// Style for the total row only; its back color is set in Load.
        /// </summary>
        DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Person filter passed to StatSys: "all" by default, otherwise a PerOrgID from a menu item
        /// Tag, or an empty string from the last item that bindPer adds.
        /// </summary>
        string selectPerId = "all";
        string _recType = "all";
        /// <summary>
        /// Starts at the current year; the previous and next buttons move it by one with no bound.
        /// </summary>
        int _year = DateTime.Now.Year;

        public frmInOutMonthComp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 由月收支对比图打开：人员、收支类型、是否含借贷与图一致
        /// </summary>
        public frmInOutMonthComp(string perId, string perName, string recType, bool isIncDebt)
        {
            InitializeComponent();
            // A null person id falls back to every person.
            this.selectPerId = perId ?? "all";
            if (!string.IsNullOrEmpty(perName))
            {
                tsdbPer.Text = perName;
            }
            this._recType = recType;
            this.chkDebt.Checked = isIncDebt;
            // Finds the menu item whose Tag equals recType and shows its caption. If no item
            // matches, the button keeps its designer text.
            foreach (ToolStripItem item in cmsType.Items)
            {
                if (item.Tag.ToString() == recType)
                {
                    tsdbType.Text = item.Text;
                }
            }
        }

        private void frmInOutMonthComp_Load(object sender, EventArgs e)
        {
            countRowStyle.BackColor = Color.Cornsilk;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            bindPer();
            bindStat();
            // 构造函数设置初值后才挂事件，避免重复统计
            this.chkDebt.CheckedChanged += new EventHandler(this.chkDebt_CheckedChanged);
        }

        /// <summary>
        /// 绑定人员 成员
        /// </summary>
        private void bindPer()
        {
            // Each row becomes a menu item whose Tag holds the PerOrgID that tsmiPer_Click copies
            // into selectPerId.
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem mnuItem;
            foreach (DataRowView dr in dv)
            {
                mnuItem = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                mnuItem.Tag = dr["PerOrgID"].ToString();
                mnuItem.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(mnuItem);
            }
            ToolStripMenuItem tsmiperx = new ToolStripMenuItem("非特定人");
            tsmiperx.Tag = "";
            tsmiperx.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmiperx);
            dv.Dispose();
        }

        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mniP = (ToolStripMenuItem)sender;
            tsdbPer.Text = mniP.Text;
            selectPerId = mniP.Tag.ToString();
            bindStat();
        }

        private void tsmiType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mniT = (ToolStripMenuItem)sender;
            tsdbType.Text = mniT.Text;
            _recType = mniT.Tag.ToString();
            bindStat();
        }

        private void tsbtnPre_Click(object sender, EventArgs e)
        {
            _year--;
            bindStat();
        }

        private void tsbtnNext_Click(object sender, EventArgs e)
        {
            _year++;
            bindStat();
        }

        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindStat();
        }

        /// <summary>
        /// 统计所选年份各月
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            tsLblYear.Text = _year.ToString() + "年";
            lblTitle.Text = tsdbPer.Text + " " + _year.ToString() + "年 月收支对比表";
            // The title is centred after its text is set, because an auto-sized label takes its
            // width from the new text.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;

            DateTime start = new DateTime(_year, 1, 1);
            // The range is the whole year. For 2024 it runs from 2024-01-01 00:00:00 to 2024-12-31
            // 23:59:59.
            DataView dv = StatSys.getInOutStatByMonth(selectPerId, start, start.AddYears(1).AddSeconds(-1), _recType, chkDebt.Checked);
            dgvUser.SuspendLayout();
            // Rows are cleared so a refresh doesn't append to the previous result.
            dgvUser.Rows.Clear();
            decimal inAll = 0, outAll = 0;
            for (int m = 1; m <= 12; m++)
            {
                // stDate 为 "yyyy-M"，月份不补零
                dv.RowFilter = "stDate='" + _year.ToString() + "-" + m.ToString() + "'";
                // A month with no row, or with an empty sum, counts as 0.
                decimal inSum = 0, outSum = 0;
                if (dv.Count > 0)
                {
                    inSum = dv[0]["inSum"].ToString() == string.Empty ? 0 : decimal.Parse(dv[0]["inSum"].ToString());
                    outSum = dv[0]["outSum"].ToString() == string.Empty ? 0 : decimal.Parse(dv[0]["outSum"].ToString());
                }
                addRow(m.ToString() + "月", inSum, outSum);
                inAll += inSum;
                outAll += outSum;
            }
            dv.Dispose();
            // The total row sums the twelve monthly values, so its balance equals the sum of the
            // monthly balances.
            int rowIndex = addRow("合计", inAll, outAll);
            dgvUser.Rows[rowIndex].DefaultCellStyle = countRowStyle;
            // With 13 rows this gives 13 * 21 + 30 = 303 pixels.
            panTable.Height = dgvUser.Rows.Count * 21 + 30;
            dgvUser.ResumeLayout();
            // Clearing the current cell leaves no row shown as selected after a refresh.
            dgvUser.CurrentCell = null;
            this.Cursor = Cursors.Default;
        }

        private int addRow(string name, decimal inSum, decimal outSum)
        {
            // The balance column is income minus expense. For example, 500 in and 800 out gives
            // -300, which is drawn red.
            int rowIndex = dgvUser.Rows.Add(name, inSum, outSum, inSum - outSum);
            // 结余为负显示红色
            if (inSum - outSum < 0)
            {
                dgvUser.Rows[rowIndex].Cells[3].Style.ForeColor = Color.Red;
                dgvUser.Rows[rowIndex].Cells[3].Style.SelectionForeColor = Color.Red;
            }
            return rowIndex;
        }

        private void frmInOutMonthComp_Resize(object sender, EventArgs e)
        {
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
    }
}
