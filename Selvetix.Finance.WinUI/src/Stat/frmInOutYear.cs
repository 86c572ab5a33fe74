/*
 * Builds a year-over-year income and expense comparison for the chosen year and the year before
 * it. Each month gets one row with both years' totals and their differences, and a final total row
 * sums them. The year, person and record-type menus and the debt checkbox each set a field and
 * rerun bindStat, which rebuilds the grid from two StatSys queries. Clicking a nonzero amount
 * opens a lower panel listing the records behind it. Edits and deletions there go to RecListAct
 * with bindStat as the callback. getHtml renders the current grid for printing and export.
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
    /// 年收支对比表：所选年份与上一年各月的收入、支出及增减
    /// </summary>
    internal sealed partial class frmInOutYear : FormInnerBase
    {
        /// <summary>
        /// 统计的年份，与上一年对比
        /// </summary>
        private Int32 selectYear = DateTime.Now.Year;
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

        public frmInOutYear()
        {
            InitializeComponent();
            // One shared style object is reused for the total row on every bindStat, so setting
            // its colour once here is enough.
            countRowStyle.BackColor = Color.Cornsilk;
        }
        #endregion

        #region 统计

        private void frmInOutYear_Load(object sender, EventArgs e)
        {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblInOut.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            // The menus are filled before the first bindStat, which computes with the default
            // fields: the current year, person "all" and type "all".
            bindYear();
            bindPer();
            bindStat();
        }

        /// <summary>
        /// 绑定可选年份：本年及之前九年
        /// </summary>
        private void bindYear()
        {
            ToolStripMenuItem tsmi;
            // Counts down from the current year Y to Y-9, giving ten entries. The boxed Int32 in
            // Tag is what tsmiYear_Click unboxes.
            for (Int32 y = DateTime.Now.Year; y > DateTime.Now.Year - 10; y--)
            {
                tsmi = new ToolStripMenuItem(y.ToString() + "年");
                tsmi.Tag = y;
                tsmi.Click += new EventHandler(tsmiYear_Click);
                cmsYear.Items.Add(tsmi);
            }
            tsdbYear.Text = selectYear.ToString() + "年";
        }

        /// <summary>
        /// 选择年份
        /// </summary>
        private void tsmiYear_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbYear.Text = tsmi.Text;
            // The cast works only because bindYear stored an Int32, not a string, in Tag.
            selectYear = (Int32)tsmi.Tag;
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
                // Each family person becomes an item whose Tag is the PerOrgID as a string, later
                // passed to the statistics and record queries.
                tsmi = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                tsmi.Tag = dr["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }
            // 空标识为非特定人的收支
            tsmi = new ToolStripMenuItem("非特定人");
            tsmi.Tag = "";
            tsmi.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmi);
            // The view can be disposed here because the menu items hold their own string copies of
            // the names and IDs.
            dv.Dispose();
        }

        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbPer.Text = tsmi.Text;
            // Yields the person's ID, or "" for the non-specific item added last in bindPer.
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

        private void chkIncDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindStat();
        }

        /// <summary>
        /// 统计：每月一行，两年的收入、支出及增减，最后为合计
        /// </summary>
        private void bindStat()
        {
            // The detail panel is collapsed because its list belongs to the previous filter.
            // DoEvents lets the cursor and status repaint before the two queries block the UI.
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            sct.Panel2Collapsed = true;
            Application.DoEvents();
            setTitel();
            // Headers are renamed on each run because selectYear may have changed.
            colInOld.HeaderText = (selectYear - 1).ToString() + "年收入";
            colInNow.HeaderText = selectYear.ToString() + "年收入";
            colOutOld.HeaderText = (selectYear - 1).ToString() + "年支出";
            colOutNow.HeaderText = selectYear.ToString() + "年支出";
            // 各月一行：stDate（"年-月"，月份不补零）, inSum, outSum（本位币）
            DataView dvOld = StatSys.getInOutStatByYear(selectPerId, (selectYear - 1).ToString(), recType, chkIncDebt.Checked);
            DataView dvNow = StatSys.getInOutStatByYear(selectPerId, selectYear.ToString(), recType, chkIncDebt.Checked);
            // The progress bar is sized for twelve months and advanced once per loop pass.
            Comm.initProbar(12);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // Index order is previous income, current income, previous expense, current expense.
            // This matches m and the order addRow expects.
            Decimal[] sum = new Decimal[4];
            Decimal[] m;
            for (Int32 i = 1; i < 13; i++)
            {
                m = new Decimal[] { getSum(dvOld, selectYear - 1, i, "inSum"), getSum(dvNow, selectYear, i, "inSum"),
                    getSum(dvOld, selectYear - 1, i, "outSum"), getSum(dvNow, selectYear, i, "outSum") };
                for (Int32 j = 0; j < 4; j++)
                {
                    sum[j] += m[j];
                }
                // The month number is kept in the hidden colMonth cell. dgvUser_CellContentClick
                // parses it back to build the date range.
                addRow(i.ToString() + "月", m, i.ToString());
                Comm.addProBar();
            }
            // 合计行的标识为 "sum"，点击时列出全年的记录
            Int32 index = addRow("合计", sum, "sum");
            dgvUser.Rows[index].DefaultCellStyle = countRowStyle;
            dgvUser.ResumeLayout();
            dvOld.Dispose();
            dvNow.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell leaves no cell highlighted after the rebuild.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 某年某月的收入或支出，没有时为 0
        /// </summary>
        private static Decimal getSum(DataView v, Int32 year, Int32 month, String field)
        {
            // The filter must match stDate exactly, without zero padding: year Y and month 3 give
            // "Y-3". Each call replaces the previous RowFilter, so one view serves all twelve
            // months.
            v.RowFilter = "stDate='" + year.ToString() + "-" + month.ToString() + "'";
            // A missing month or a DBNull value (whose ToString is empty) counts as 0. Otherwise
            // the cell must hold a Decimal for the cast below.
            if (v.Count < 1 || v[0][field].ToString() == String.Empty)
            {
                return 0;
            }
            return (Decimal)v[0][field];
        }

        /// <summary>
        /// 添加一行：上年收入、本年收入、增减、上年支出、本年支出、增减
        /// </summary>
        private Int32 addRow(String name, Decimal[] m, String month)
        {
            // Column order is label, previous income, current income, income change, previous
            // expense, current expense, expense change, month key. A change is current minus
            // previous: 1200 then 1000 gives -200.
            Int32 index = dgvUser.Rows.Add(name, m[0], m[1], m[1] - m[0], m[2], m[3], m[3] - m[2], month);
            // 减少的收入、增加的支出标红
            if (m[1] < m[0])
            {
                // Cell 3 is the income change; it turns red when income fell.
                dgvUser.Rows[index].Cells[3].Style.ForeColor = Color.Red;
            }
            if (m[3] > m[2])
            {
                // Cell 6 is the expense change; a previous 500 and a current 650 give +150, shown
                // in red.
                dgvUser.Rows[index].Cells[6].Style.ForeColor = Color.Red;
            }
            return index;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void setTitel()
        {
            lblTitle.Text = tsdbPer.Text + " " + tsdbType.Text + " 年收支对比表 " +
                (selectYear - 1).ToString() + " - " + selectYear.ToString() + "年";
            // Centres the title using the label's current width. This is also called on resize so
            // the title stays centred.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void frmInOutYear_Resize(object sender, EventArgs e)
        {
            setTitel();
        }
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // getHtml is passed as a delegate, so the HTML reflects the grid as last built by
            // bindStat.
            RecListAct.print("年收支对比表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "年收支对比表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "年收支对比表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "年收支对比表", "html", getHtml);
        }

        /// <summary>
        /// 生成统计的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='90%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblInOut.Text + "</td><td align='right'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>月份</td>");
            // Columns 1 to 6 are the amount columns. Column 0 gets the fixed month header above,
            // and the hidden colMonth key is left out.
            for (Int32 i = 1; i < 7; i++)
            {
                sb.Append("<td>" + dgvUser.Columns[i].HeaderText + "</td>");
            }
            sb.Append("</tr>");
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // The total row is recognised by its "sum" key and gets #FFF8DC, the same Cornsilk
                // colour as countRowStyle.
                sb.Append("<tr align='right'" + ((dr.Cells["colMonth"].Value.ToString() == "sum") ? " style='background:#FFF8DC'" : "") + "><td align='left'>" + dr.Cells[0].Value.ToString());
                for (Int32 i = 1; i < 7; i++)
                {
                    // FormattedValue keeps the grid's display formatting of the amounts in the
                    // output.
                    sb.Append("</td><td>" + dr.Cells[i].FormattedValue.ToString());
                }
                sb.Append("</td></tr>");
            }
            sb.Append("</table><table width='90%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td align='right'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 收支明细

        /// <summary>
        /// 单击金额，列出该月（合计行为全年）的收入或支出记录
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // 1、2 列为收入，4、5 列为支出；1、4 列为上一年
            if (e.RowIndex < 0 || (e.ColumnIndex != 1 && e.ColumnIndex != 2 && e.ColumnIndex != 4 && e.ColumnIndex != 5))
            {
                return;
            }
            // A zero amount has no records behind it, so no list is shown. The cast relies on
            // addRow having stored Decimals.
            if ((Decimal)dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)
            {
                return;
            }
            // Columns 1 and 4 hold the previous year; columns 2 and 5 hold the selected year.
            Int32 year = (e.ColumnIndex == 1 || e.ColumnIndex == 4) ? selectYear - 1 : selectYear;
            String month = dgvUser.Rows[e.RowIndex].Cells["colMonth"].Value.ToString();
            // The total row lists the whole year. Any other row parses its month key into a
            // one-month range. d[0] and d[1] become the query's start and end.
            DateTime[] d = (month == "sum") ? Comm.getDateStart_End("nY", new DateTime(year, 1, 1)) :
                Comm.getDateStart_End("nM", new DateTime(year, Int32.Parse(month), 1));
            // Columns 1 and 2 are income, so ColumnIndex < 3 selects income records.
            bindList(d, e.ColumnIndex < 3);
            // The list is refreshed either way; the panel is only expanded if it was collapsed.
            if (!sct.Panel2Collapsed)
            {
                return;
            }
            sct.Panel2Collapsed = false;
        }

        private void bindList(DateTime[] d, Boolean isIn)
        {
            // Uses the same person, type and debt filters as the summary, so the listed records
            // belong to the clicked amount.
            DataView dv = TallySys.getRecByPerDate(selectPerId, d[0], d[1], isIn, recType, chkIncDebt.Checked);
            Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                // Values are added in the order of dgvM's columns. The person name goes through
                // ToString, so a DBNull shows as empty.
                dgvM.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
            // The rows were refilled in query order, so any earlier sort glyph would be misleading
            // and is cleared.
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
            // bindStat is handed over as the refresh callback for changes made from the detail
            // list.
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
