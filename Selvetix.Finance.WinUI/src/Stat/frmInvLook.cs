/*
 * Builds a per-account investment summary grid and a drill-down list of the trades behind it.
 * bindStat reads every investment account and computes its position over the selected date range,
 * converts each figure for the total row, and marks losses in red. The shared selectDate array
 * drives both the summary and the detail list, so changing the range re-runs bindStat. Clicking a
 * quantity or amount cell fills dgvM through bindList, and edits or deletes made there call
 * bindStat again. Print and export build HTML from whatever the grid currently shows.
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
    /// 投资总览表：每个投资账户的持有数量、平均成本价、持仓成本、买卖金额及盈亏
    /// </summary>
    internal sealed partial class frmInvLook : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 交易时间范围，默认所有
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("all", DateTime.Now);
        /// <summary>
        /// 合计行的背景色
        /// </summary>
        private DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();

        #region 构造函数

        public frmInvLook()
        {
            InitializeComponent();
            countRowStyle.BackColor = Color.Cornsilk;
        }
        #endregion

        #region 统计

        private void frmInvLook_Load(object sender, EventArgs e)
        {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // The creation date is set once at load, so re-running the statistics for a new range
            // does not change it.
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            bindStat();
        }

        /// <summary>
        /// 统计：每个投资账户一行，最后为折合主货币的合计
        /// </summary>
        private void bindStat()
        {
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            sct.Panel2Collapsed = true;
            // Lets the wait cursor, status text and collapsed detail panel repaint before the
            // loop, which can take a while with many accounts.
            Application.DoEvents();
            setTitel();
            DataView accView = AccountSys.getAccByType(AccountSys.accType.invest);
            Comm.initProbar(accView.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // 持仓成本、买入金额、卖出金额、盈亏（主货币）
            Decimal[] sum = new Decimal[4];
            Decimal[] p;
            Decimal quantity, ave, cost, lose;
            String moneyName;
            Int32 index;
            foreach (DataRowView dr in accView)
            {
                Comm.addProBar();
                moneyName = dr["moneyName"].ToString();
                // 买入量、买入金额、卖出量、卖出金额（账户币种），开户记录计为买入
                p = StatSys.getInvestPriceAve(dr["accId"].ToString(), selectDate, true);
                quantity = p[0] - p[2];
                // Example: p = [100, 1000, 40, 500] gives quantity 60, ave 10 and cost 600. With
                // no buys, ave is 0 rather than a division by zero.
                ave = (p[0] == 0) ? 0 : p[1] / p[0];
                cost = ave * quantity;
                // 卖出金额与按平均成本价计的卖出成本之差，同投资交易清单的盈亏
                lose = p[3] - ave * p[2];
                // The column order is name, currency, quantity, ave, cost, buy, sell, profit/loss,
                // then account id in colAcc. getHtml and the click handler address cells by these
                // positions. Names get two leading spaces so they sit indented under the
                // unindented total row, and any accFlag other than "0" appends the cancelled
                // marker.
                index = dgvUser.Rows.Add(
                    "  " + dr["accName"] + ((dr["accFlag"].ToString() == "0") ? "" : "【已注销】"),
                    moneyName, quantity, ave, cost, p[1], p[3], lose, dr["accId"]);
                if (lose < 0)
                {
                    setCellRed(index, 7);
                }
                // Each account is in its own currency, so every amount is converted before adding.
                // Quantity and average price have no meaningful total and are left null in the
                // total row.
                sum[0] += MoneyTypeSys.getDefMoneyConvert(moneyName, cost);
                sum[1] += MoneyTypeSys.getDefMoneyConvert(moneyName, p[1]);
                sum[2] += MoneyTypeSys.getDefMoneyConvert(moneyName, p[3]);
                sum[3] += MoneyTypeSys.getDefMoneyConvert(moneyName, lose);
            }
            // 合计行的标识为 "sum"
            index = dgvUser.Rows.Add("合计(" + MoneyTypeSys.DefMoney + ")", null, null, null, sum[0], sum[1], sum[2], sum[3], "sum");
            dgvUser.Rows[index].DefaultCellStyle = countRowStyle;
            if (sum[3] < 0)
            {
                setCellRed(index, 7);
            }
            dgvUser.ResumeLayout();
            accView.Dispose();
            dgvUser.Focus();
            // Clears the selection after focusing so no account row appears selected when the grid
            // is rebuilt.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 设置单元格为红色
        /// </summary>
        private void setCellRed(Int32 rowIndex, Int32 cellIndex)
        {
            dgvUser.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = Color.Red;
            // SelectionForeColor is set too, so the value stays red while its row is selected.
            dgvUser.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = Color.Red;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void setTitel()
        {
            lblTitle.Text = "投资总览表";
            // Centring depends on the panel's current width, which is why the resize handler calls
            // this again.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
            lblTime.Text = "交易时间：" + lblDate.Text;
        }

        private void frmInvLook_Resize(object sender, EventArgs e)
        {
            setTitel();
        }

        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // A shared handler for the preset range menu items. Each item's Text is shown as the
            // range and its Tag is the key passed to Comm.getDateStart_End.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }

        #region IDateSelect 成员
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as its IDateSelect, and the chosen range comes back
            // through selectDateCallBack.
            frmDateSelect fds = new frmDateSelect(this, false);
            fds.ShowDialog();
            fds.Dispose();
        }

        public void selectDateCallBack(DateTime[] t)
        {
            selectDate = t;
            // t[0] is the start and t[1] the end of the range, matching how bindList reads
            // selectDate.
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // getHtml is passed as a delegate, so the HTML is built from the grid's current
            // contents when output is produced.
            RecListAct.print("投资总览表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "投资总览表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "投资总览表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "投资总览表", "html", getHtml);
        }

        /// <summary>
        /// 生成统计的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:900px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='95%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblTime.Text + "</td><td align='right'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='95%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>投资账户</td><td align='center'>币种</td>");
            sb.Append("<td>持有数量</td><td>平均成本价</td><td>持仓成本</td><td>买入金额</td><td>卖出金额</td><td>盈亏</td></tr>");
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // The total row gets the same cornsilk background (#FFF8DC) as countRowStyle.
                // Spaces are replaced with &nbsp; because HTML collapses whitespace and would lose
                // the name indentation.
                sb.Append("<tr align='right'" + ((dr.Cells["colAcc"].Value.ToString() == "sum") ? " style='background:#FFF8DC'" : "") + "><td align='left'>" + dr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                sb.Append("</td><td align='center'>" + dr.Cells[1].FormattedValue.ToString());
                // Only columns 2 to 7 are written, so the account id column never appears in the
                // output. FormattedValue keeps the grid's number formatting.
                for (Int32 i = 2; i < 8; i++)
                {
                    sb.Append("</td><td>" + dr.Cells[i].FormattedValue.ToString());
                }
                sb.Append("</td></tr>");
            }
            sb.Append("</table><table width='95%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td align='right'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 交易明细

        /// <summary>
        /// 单击数量或金额，列出该账户的交易记录：买入金额列买入，卖出金额、盈亏列卖出，持有数量列全部
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity (2), buy amount (5), sell amount (6) and profit/loss (7) open the
            // detail, and header clicks (row -1) are ignored.
            if (e.RowIndex < 0 || (e.ColumnIndex != 2 && e.ColumnIndex != 5 && e.ColumnIndex != 6 && e.ColumnIndex != 7))
            {
                return;
            }
            String acc = dgvUser.Rows[e.RowIndex].Cells["colAcc"].Value.ToString();
            if (acc == "sum")
            {
                return;
            }
            // The list is rebuilt even when the panel is already open, so clicking another cell
            // refreshes it in place.
            bindList(acc, e.ColumnIndex);
            if (!sct.Panel2Collapsed)
            {
                return;
            }
            sct.Panel2Collapsed = false;
        }

        private void bindList(String accId, Int32 colIndex)
        {
            DataView dv = TallySys.getRecByAccIDForInv(accId, selectDate[0], selectDate[1]);
            // Column 5 keeps rows with no recOut (buys, including account openings). Columns 6 and
            // 7 keep rows with a recOut (sells), and column 2 applies no filter.
            if (colIndex == 5)
            {
                dv.RowFilter = "recOut is null";
            }
            else if (colIndex > 5)
            {
                dv.RowFilter = "recOut is not null";
            }
            Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            Boolean isBuy;
            Int32 quantity;
            Decimal money;
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                // 支出为空的是买入（含开户），金额取收入
                isBuy = drv["recOut"].ToString() == String.Empty;
                // Quantity must parse as an Int32, otherwise Parse throws and the list stops
                // loading.
                quantity = Int32.Parse(drv["Quantity"].ToString());
                money = (Decimal)(isBuy ? drv["recIn"] : drv["recOut"]);
                dgvM.Rows.Add(drv["OccuDate"], drv["cateName"].ToString() == "开户" ? "开户" : (isBuy ? "买入" : "卖出"),
                    quantity, money, (quantity == 0) ? 0 : money / quantity, drv["Remark"], drv["RecordID"]);
            }
            if (dgvM.SortedColumn != null)
            {
                // The rows were just reloaded, so the old sort glyph is cleared to avoid showing
                // an order the new rows do not follow.
                dgvM.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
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
            // bindStat is the refresh callback after a change. Because bindStat collapses Panel2,
            // the detail list closes after any edit or delete.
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
            // The same delete path as the context menu, triggered from the keyboard.
            RecListAct.keyDel(this, dgvM, lblMsg, bindStat, e);
        }

        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            RecListAct.selectRow(dgvM, e);
        }
        #endregion
    }
}
