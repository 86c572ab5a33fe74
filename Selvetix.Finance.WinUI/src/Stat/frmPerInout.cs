/*
 * Shows a summary grid of each person's income, expense and balance for a chosen date range, and a
 * detail list of records behind any clicked amount. bindStat is the central step: it queries
 * StatSys, refills dgvUser, adds a totals row and recentres the title. The record type, date and
 * debt-checkbox handlers change shared state (selectDate, recType, chkIncDebt), then call bindStat
 * again. Clicking an income or expense cell calls bindList, which queries TallySys with that same
 * state so the listed records add up to the clicked amount. The print and export handlers build
 * their HTML from whatever dgvUser holds at that moment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Account;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 成员收支表：时段内每个家庭成员的收入、支出及收支差额
    /// </summary>
    internal sealed partial class frmPerInout : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 当前统计的日期范围
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// 收支类型，"all" 为全部
        /// </summary>
        private String recType = "all";
        /// <summary>
        /// 合计行的背景色
        /// </summary>
        private DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// TallySys.getRecByPerDate 视图的列名
        /// </summary>
        private String dateF = "OccuDate";
        private String remarkF = "Remark";
        private String idF = "RecordID";
        private String inF = "recIn";
        private String outF = "recOut";
        private String cateF = "cateName";
        private String perF = "PerOrgName";

        #region 构造函数

        public frmPerInout()
        {
            InitializeComponent();
            // countRowStyle is a single style object that every rebuild gives to the totals row;
            // getHtml uses the matching hex background #FFF8DC for that row.
            countRowStyle.BackColor = Color.Cornsilk;
        }
        #endregion

        #region 统计

        private void frmPerInout_Load(object sender, EventArgs e)
        {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            // The first statistics run happens at load, after the grid header and the date label
            // are set up.
            bindStat();
        }

        /// <summary>
        /// 统计
        /// </summary>
        private void bindStat()
        {
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // The detail panel is hidden on every rebuild, because its rows may no longer match
            // the new totals. This also happens after an edit or delete made from that panel.
            sct.Panel2Collapsed = true;
            // DoEvents lets the wait cursor, status text and collapsed panel repaint before the
            // query, which may be slow.
            Application.DoEvents();
            setTitel();
            // 每个发生人一行：OccuPerID, PerOrgName, inSum, outSum（本位币，某一方没有时为空）
            DataView dv = StatSys.getPerInOutStat(selectDate[0], selectDate[1], recType, chkIncDebt.Checked);
            Comm.initProbar(dv.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            Decimal sumIn = 0;
            Decimal sumOut = 0;
            foreach (DataRowView dr in dv)
            {
                // The raw cell values (possibly DBNull) go into the grid, while toDec turns them
                // into numbers for the balance and the totals. For example, inSum null and outSum
                // 80 gives an empty income cell and a balance of -80.
                Decimal mIn = toDec(dr["inSum"]);
                Decimal mOut = toDec(dr["outSum"]);
                sumIn += mIn;
                sumOut += mOut;
                // 空的发生人为非特定人
                addRow("    " + (dr["OccuPerID"].ToString() == "" ? "非特定人" : dr["PerOrgName"].ToString()),
                    dr["inSum"], dr["outSum"], mIn - mOut, dr["OccuPerID"].ToString());
                Comm.addProBar();
            }
            // 合计行的标识为 "all"，单击其金额列出全部人员的记录
            Int32 index = addRow("合计", sumIn, sumOut, sumIn - sumOut, "all");
            dgvUser.Rows[index].DefaultCellStyle = countRowStyle;
            dgvUser.ResumeLayout();
            dv.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell removes the default highlight on the first cell.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 添加一行，差额为负时显示为红色
        /// </summary>
        private Int32 addRow(String name, Object mIn, Object mOut, Decimal balance, String perId)
        {
            // The argument order must match the grid's column order: name, income, expense,
            // balance, then colPerId at index 4.
            Int32 index = dgvUser.Rows.Add(name, mIn, mOut, balance, perId);
            // Only the balance cell (index 3) turns red. For example, income 100 and expense 250
            // give -150 in red; a balance of exactly 0 stays in the default colour.
            if (balance < 0)
            {
                dgvUser.Rows[index].Cells[3].Style.ForeColor = Color.Red;
            }
            return index;
        }

        /// <summary>
        /// 空值为0
        /// </summary>
        private static Decimal toDec(Object o)
        {
            // A value that is not DBNull is unboxed directly as Decimal, so the stat query must
            // return decimal columns.
            return o == DBNull.Value ? 0 : (Decimal)o;
        }

        /// <summary>
        /// 设置标签
        /// </summary>
        private void setTitel()
        {
            lblTitle.Text = tsdbType.Text + " 成员收支表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            // The title is centred horizontally inside panTitle from the label's current width.
            // That is why the resize handler calls this method again.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void tsmRecType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbType.Text = tsmi.Text;
            // The menu item's Tag becomes recType, which filters both the statistics and the
            // detail list.
            recType = tsmi.Tag.ToString();
            bindStat();
        }

        private void chkIncDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindStat();
        }

        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            // The item's Tag is a period code that Comm.getDateStart_End turns into a start and
            // end date relative to today.
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        #region IDateSelect 成员
        /// <summary>
        /// 自定义
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets this form as its IDateSelect; a custom range comes back through
            // selectDateCallBack.
            frmDateSelect fds = new frmDateSelect(this);
            fds.ShowDialog();
            fds.Dispose();
        }
        /// <summary>
        /// 自定义日期返回值
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            // The array is taken as-is; t[0] is used as the start and t[1] as the end everywhere
            // else.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion

        private void frmPerInout_Resize(object sender, EventArgs e)
        {
            setTitel();
        }
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Printing and every export format share getHtml, so the output always matches the
            // rows currently in the grid.
            RecListAct.print("成员收支表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "成员收支表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "成员收支表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "成员收支表", "html", getHtml);
        }

        /// <summary>
        /// 生成统计的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:600px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='3'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>成员</td>");
            sb.Append("<td style='width:100px'>收入</td><td style='width:100px'>支出</td><td style='width:100px'>收支差额</td></tr>");
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // FormattedValue is used so amounts appear with the grid's display formatting, and
                // an empty (DBNull) amount gives an empty cell.
                sb.Append("<tr" + (dr.Cells["colPerId"].Value.ToString() == "all" ? " style='background:#FFF8DC'" : "") + "><td>" + dr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                sb.Append("</td><td align='right'>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[2].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[3].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            // The footer states that every amount is in the default currency, since the statistics
            // report base-currency totals.
            sb.Append("<tr><td>币种单位：" + MoneyTypeSys.DefMoney + " 元</td><td align='right' colspan='3'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 收支记录
        /// <summary>
        /// 单击收入或支出金额，列出其记录
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the income (1) and expense (2) columns react to a click; the header row (-1),
            // the name column and the balance column are ignored.
            if (e.ColumnIndex < 1 || e.ColumnIndex > 2 || e.RowIndex < 0)
            {
                return;
            }
            // A DBNull amount gives an empty string here, so clicking a blank cell opens no list.
            if (dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == String.Empty)
            {
                return;
            }
            // colPerId carries the person id, an empty id for the unspecified person, or "all" for
            // the totals row. The column index picks income (1) or expense (2).
            bindList(dgvUser.Rows[e.RowIndex].Cells["colPerId"].Value.ToString(), e.ColumnIndex == 1);
            sct.Panel2Collapsed = false;
        }

        /// <summary>
        /// 列出人员的收入或支出记录，与统计同一口径
        /// </summary>
        private void bindList(String perId, Boolean isIn)
        {
            // This uses the same range, record type and debt flag as bindStat, so the listed
            // records match the clicked amount.
            DataView dv = TallySys.getRecByPerDate(perId, selectDate[0], selectDate[1], isIn, recType, chkIncDebt.Checked);
            Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                // The values go in the detail grid's column order; RecordID comes last, presumably
                // for the edit and delete helpers to locate the record.
                dgvM.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
            dgvM.ResumeLayout();
            dgvM.CurrentCell = null;
            dv.Dispose();
            Comm.closeProBar();
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            sct.Panel2Collapsed = true;
        }

        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each RecListAct helper receives bindStat as its refresh callback, so a change made
            // from the detail list rebuilds the totals and closes the list.
            RecListAct.dblClick(dgvM, lblMsg, bindStat, e);
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.edit(dgvM, lblMsg, bindStat);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.del(this, dgvM, lblMsg, bindStat);
        }

        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            RecListAct.keyDel(this, dgvM, lblMsg, bindStat, e);
        }

        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            RecListAct.selectRow(dgvM, e);
        }
        #endregion
    }
}
