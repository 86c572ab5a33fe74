/*
 * Builds a budget-against-actual table for one whole month, quarter or year. The table has an
 * income total row and income level-one category rows, then an expense total row and expense
 * category rows, each showing budget, actual, difference and completion ratio. bindStat loads
 * budgets, monthly actuals and budget totals once, then hands the same DataViews to addInOrOut,
 * getBudget and getActual. Those helpers reset RowFilter before every read, so each lookup depends
 * on the filter set just before it. Person, record-type, debt-checkbox and date choices change the
 * shared fields selectPerId, recType and selectDate and then rebuild through bindStat. Clicking a
 * nonzero actual amount lists its records in a lower panel, and getHtml renders the grid for
 * printing and export.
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
    /// 收支预算对比表：一个月（或季度、年）中各一级分类的预算、实际收支及预算差额
    /// </summary>
    internal sealed partial class frmBudgetInOut : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 当前统计的日期范围，整月（季度、年）
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// 收支发生人，"all" 为全部，"" 为非特定人
        /// </summary>
        private String selectPerId = "all";
        /// <summary>
        /// 收支类型，"all" 为全部
        /// </summary>
        private String recType = "all";
        /// <summary>
        /// 合计行的背景色
        /// </summary>
        private DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// TallySys.getRecByPerDate、getRecByCatePerDate 视图的列名
        /// </summary>
        private String dateF = "OccuDate";
        /// <summary>
        /// These column names are read from every row in bindList, so they must match the views
        /// returned by both TallySys queries.
        /// </summary>
        private String remarkF = "Remark";
        private String idF = "RecordID";
        private String inF = "recIn";
        private String outF = "recOut";
        private String cateF = "cateName";
        private String perF = "PerOrgName";

        #region 构造函数

        public frmBudgetInOut()
        {
            InitializeComponent();
            // One style object is shared by every total row, so changing it recolors them all.
            countRowStyle.BackColor = Color.Cornsilk;
        }
        #endregion

        #region 统计

        /// <summary>
        /// The first table uses the field defaults: the current month, all persons and all record
        /// types.
        /// </summary>
        private void frmBudgetInOut_Load(object sender, EventArgs e)
        {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblInOut.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            // bindPer appends after the menu's existing items, so it must run only once per form.
            bindPer();
            bindStat();
        }

        /// <summary>
        /// 绑定收支发生人
        /// </summary>
        private void bindPer()
        {
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem tsmi;
            foreach (DataRowView dr in dv)
            {
                tsmi = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                // The Tag carries the id that tsmiPer_Click copies into selectPerId.
                tsmi.Tag = dr["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }
            // 空标识为非特定人的收支
            tsmi = new ToolStripMenuItem("非特定人");
            tsmi.Tag = "";
            tsmi.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmi);
            dv.Dispose();
        }

        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbPer.Text = tsmi.Text;
            // Tag must be non-null; bindPer sets a Tag on each menu item it adds.
            selectPerId = tsmi.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// 选择收支类型（常规 0，偶然 11，投资 21）
        /// </summary>
        private void tsmRecType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbType.Text = tsmi.Text;
            recType = tsmi.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// bindStat and bindList read the checkbox directly, so a rebuild is all that is needed
        /// here.
        /// </summary>
        private void chkIncDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindStat();
        }

        /// <summary>
        /// 统计：收入(合计)及各收入分类，支出(合计)及各支出分类
        /// </summary>
        private void bindStat()
        {
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // The detail panel is hidden because its list belongs to the previous statistics.
            // DoEvents lets the cursor and status text paint before the queries block.
            sct.Panel2Collapsed = true;
            Application.DoEvents();
            setTitel();
            // 预算：各分类的 M1…M12（未设为空）
            DataView bv = PlanSys.getBudgetAll();
            // This is a second view over the same table, so getBudget can change its RowFilter
            // while addInOrOut is still enumerating bv.
            DataView bv2 = new DataView(bv.Table);
            // 实际：各月各分类的 stDate, cateId1, cateId, inSum, outSum（本位币）
            DataView sv = StatSys.getInOutListByMonth(selectPerId, selectDate[0], selectDate[1], recType, chkIncDebt.Checked);
            // 0 收入预算，1 支出预算
            Decimal[] budgTotal = PlanSys.getBudgTotal(selectDate);
            // The sort set here stays in force when addInOrOut later replaces only the RowFilter,
            // so categories appear in sortNO order.
            bv.Sort = "cateType desc,sortNO asc";
            bv.RowFilter = "cateLevel=1";
            // The progress bar is sized to all level-one categories; each addInOrOut pass advances
            // it once per category of its own type.
            Comm.initProbar(bv.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // Income runs first, so the grid order is income total, income categories, expense
            // total, expense categories.
            addInOrOut(bv, bv2, sv, budgTotal[0], true);
            addInOrOut(bv, bv2, sv, budgTotal[1], false);
            dgvUser.ResumeLayout();
            bv2.Dispose();
            bv.Dispose();
            sv.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell leaves no row highlighted after the rebuild.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 添加收入或支出的合计行及各一级分类行
        /// </summary>
        private void addInOrOut(DataView bv, DataView bv2, DataView sv, Decimal budget, Boolean isIn)
        {
            // This is the column name in sv; rows missing this kind of amount are excluded in
            // getActual.
            String field = isIn ? "inSum" : "outSum";
            // 合计的实际为全部收入（支出），含没有预算的系统分类
            Int32 index = addRow(isIn ? "收入(合计)" : "支出(合计)", budget, getActual(sv, field, null), isIn ? "in" : "out", isIn);
            // addRow returns the new row index, which is used here to apply the total style.
            dgvUser.Rows[index].DefaultCellStyle = countRowStyle;
            bv.RowFilter = "cateLevel=1 and cateType=" + (isIn ? "1" : "0");
            String cateId;
            foreach (DataRowView dr in bv)
            {
                Comm.addProBar();
                cateId = dr["cateId"].ToString();
                // The two leading spaces indent the name; getHtml turns each space into two
                // non-breaking spaces. cateId lands in the last column for bindList.
                addRow("  " + dr["cateName"].ToString(), getBudget(bv2, cateId), getActual(sv, field, cateId), cateId, isIn);
            }
        }

        /// <summary>
        /// 一级分类在统计时段各月预算之和；某月未设预算时取其二级分类当月预算之和（同 PlanSys.getBudgTotal）
        /// </summary>
        private Decimal getBudget(DataView v, String cateId)
        {
            // For each month in the range, the parent's own Mn value is used when it is set;
            // otherwise the children's Mn values are summed.
            Decimal re = 0;
            String m;
            String s;
            // Example: from April 1 to June 30 or July 1, d takes April, May and June, so M4, M5
            // and M6 are summed. Only the month number is used, so a range crossing a year reads
            // M12 and then M1 of the same row.
            for (DateTime d = selectDate[0]; d < selectDate[1]; d = d.AddMonths(1))
            {
                m = "M" + d.Month.ToString();
                v.RowFilter = "cateId='" + cateId + "'";
                // The filter must match at least one row; v[0] reads the category's own row.
                s = v[0][m].ToString();
                // An empty value means no budget was set for that month, so the code falls back to
                // the children. Example: if M5 is empty and the children hold 300, 200 and empty,
                // 500 is added.
                if (s != String.Empty)
                {
                    // Decimal.Parse uses the current culture.
                    re += Decimal.Parse(s);
                    continue;
                }
                v.RowFilter = "parentId='" + cateId + "'";
                foreach (DataRowView dr in v)
                {
                    s = dr[m].ToString();
                    if (s != String.Empty)
                    {
                        re += Decimal.Parse(s);
                    }
                }
            }
            return re;
        }

        /// <summary>
        /// 一级分类（为 null 时为全部）在统计时段的收入或支出
        /// </summary>
        private static Decimal getActual(DataView v, String field, String cateId)
        {
            // With a null cateId the filter keeps only the not-null test, so every row with this
            // amount is summed. Example: a row with inSum 100 and a null outSum counts toward
            // income only. The cast below requires the column to hold Decimal values.
            v.RowFilter = ((cateId == null) ? "" : "cateId1='" + cateId + "' and ") + field + " is not null";
            Decimal re = 0;
            foreach (DataRowView dr in v)
            {
                re += (Decimal)dr[field];
            }
            return re;
        }

        /// <summary>
        /// 添加一行：预算、实际、预算差额（预算-实际）、完成比例
        /// </summary>
        private Int32 addRow(String name, Decimal budget, Decimal actual, String cateId, Boolean isIn)
        {
            // Cells hold name, budget, actual, difference, ratio and cateId, in that order.
            // Example: budget 1000 and actual 1250 give a difference of -250 and a ratio of 1.25.
            // A zero budget stores null instead of dividing by zero.
            Int32 index = dgvUser.Rows.Add(name, budget, actual, budget - actual, (budget == 0) ? null : (Object)(actual / budget), cateId);
            // 支出超过预算时标红
            if (!isIn && actual > budget)
            {
                // Cells 3 and 4 are the difference and ratio.
                dgvUser.Rows[index].Cells[3].Style.ForeColor = Color.Red;
                dgvUser.Rows[index].Cells[4].Style.ForeColor = Color.Red;
            }
            return index;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void setTitel()
        {
            lblTitle.Text = tsdbPer.Text + " " + tsdbType.Text + " 收支预算对比表 " +
                selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            // Centering uses the label's width after its text changes, so it is repeated on every
            // resize.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void frmBudgetInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
        }

        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            // 标识为整月（季度、年）的时段代码，如 "nM"、"oM"、"nY"
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }

        #region IDateSelect 成员
        /// <summary>
        /// 选择月份、季度或年份（预算按整月计，不能自定义日期）
        /// </summary>
        private void 选择月份ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This form is passed in; selectDateCallBack is its IDateSelect member, through which
            // a chosen range arrives.
            frmDateSelect fds = new frmDateSelect(this, true);
            fds.ShowDialog();
            fds.Dispose();
        }

        /// <summary>
        /// t[0] is the start and t[1] the end; both are used by getBudget's month loop and the
        /// queries.
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // getHtml is passed as a method, so the HTML is built from the grid's current contents
            // when it is called.
            RecListAct.print("收支预算对比表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "收支预算对比表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "收支预算对比表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "收支预算对比表", "html", getHtml);
        }

        /// <summary>
        /// 生成统计的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>收支项目</td>");
            sb.Append("<td style='width:100px'>预算</td><td style='width:100px'>实际</td><td style='width:100px'>预算差额</td><td style='width:80px'>完成比例</td></tr>");
            String id;
            // Rows whose id is "in" or "out" are totals and get #FFF8DC, the same color as
            // Color.Cornsilk used on screen.
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                id = dr.Cells["colCateId"].Value.ToString();
                sb.Append("<tr align='right'" + ((id == "in" || id == "out") ? " style='background:#FFF8DC'" : "") + "><td align='left'>" + dr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                for (Int32 i = 1; i < 5; i++)
                {
                    // FormattedValue applies each grid column's display format; a null ratio
                    // yields an empty cell.
                    sb.Append("</td><td>" + dr.Cells[i].FormattedValue.ToString());
                }
                sb.Append("</td></tr>");
            }
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            // ProductName is the Form property.
            sb.Append("<tr><td>" + lblInOut.Text + "</td><td align='right'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 收支明细

        /// <summary>
        /// 单击实际金额，列出其收支记录
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the actual-amount column responds; a RowIndex of -1 is the header.
            if (e.ColumnIndex != 2 || e.RowIndex < 0)
            {
                return;
            }
            // A zero actual has no records to list, so the panel is not opened.
            if ((Decimal)dgvUser.Rows[e.RowIndex].Cells[2].Value == 0)
            {
                return;
            }
            bindList(dgvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString());
            // bindList has already refreshed the list; the panel is only expanded when it was
            // collapsed.
            if (!sct.Panel2Collapsed)
            {
                return;
            }
            sct.Panel2Collapsed = false;
        }

        private void bindList(String id)
        {
            DataView dv;
            // 合计行列出全部收入（支出），分类行列出该一级分类的记录
            if (id == "in" || id == "out")
            {
                // Total rows pass "in" or "out" as the id, and the comparison selects income or
                // expense records.
                dv = TallySys.getRecByPerDate(selectPerId, selectDate[0], selectDate[1], id == "in", recType, chkIncDebt.Checked);
            }
            else
            {
                dv = TallySys.getRecByCatePerDate(id, selectPerId, true, selectDate[0], selectDate[1], recType);
            }
            Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                dgvM.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
            // Rows are re-added in query order, so any old sort arrow is cleared to match.
            if (dgvM.SortedColumn != null)
            {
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
            // bindStat is the refresh callback, so after an edit the whole table is recomputed and
            // the detail panel collapses again.
            RecListAct.dblClick(dgvM, lblMsg, bindStat, e);
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.edit(dgvM, lblMsg, bindStat);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A deletion also triggers bindStat, which rebuilds the table and hides this list.
            RecListAct.del(this, dgvM, lblMsg, bindStat);
        }

        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            // The key-press path goes through the same deletion handling and bindStat refresh as
            // the menu item.
            RecListAct.keyDel(this, dgvM, lblMsg, bindStat, e);
        }

        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row selection on mouse-up is handled by RecListAct.
            RecListAct.selectRow(dgvM, e);
        }
        #endregion
    }
}
