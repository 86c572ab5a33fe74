/*
 * Builds an income and expense detail report for a chosen date range, person and record type. The
 * filters live in selectDate, selectPerId and recType, plus the debt checkbox. Each menu handler
 * or callback changes one of these and then calls bindStat. bindStat queries
 * TallySys.getRecNoReByDate, refills the grid with one row per record, and appends a totals row.
 * Printing and exporting build HTML from the grid rows as they stand, so the output matches the
 * last bindStat. Edit and delete are delegated to RecListAct, with bindStat passed in to refresh
 * the grid.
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
    /// 收支明细表：时段内的收支记录（不含转账、开户、调整余额），末行为合计
    /// </summary>
    internal sealed partial class frmInOutList : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 当前统计的日期范围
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
        /// TallySys.getRecNoReByDate 视图的列名
        /// </summary>
        private String dateF = "OccuDate";
        /// <summary>
        /// Column names read from each result row. bindStat adds them to the grid by position, in
        /// the order date, category, remark, in, out, person, id, so that order must match the
        /// grid's columns.
        /// </summary>
        private String remarkF = "Remark";
        private String idF = "RecordID";
        private String inF = "recIn";
        private String outF = "recOut";
        private String cateF = "cateName";
        private String perF = "PerOrgName";

        #region 构造函数

        public frmInOutList()
        {
            InitializeComponent();
        }
        #endregion

        #region 统计

        private void frmInOutList_Load(object sender, EventArgs e)
        {
            // Columns 3 and 4 receive the income and expense amounts in bindStat, so their headers
            // are right-aligned to sit over the numbers.
            dgvUser.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvUser.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            bindPer();
            bindStat();
        }

        /// <summary>
        /// 绑定收支发生人员
        /// </summary>
        private void bindPer()
        {
            // Each family person becomes a menu item whose Tag holds the PerOrgID, which
            // tsmiPer_Click copies into selectPerId.
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem tsmi;
            foreach (DataRowView dr in dv)
            {
                tsmi = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                tsmi.Tag = dr["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }
            // Added after the loop, so the non-specific entry always comes after every listed
            // person.
            ToolStripMenuItem no = new ToolStripMenuItem("非特定人");
            no.Tag = "";
            no.Click += tsmiPer_Click;
            cmsPer.Items.Add(no);
            // The view is disposed only after the loop, since the item text and tags are taken
            // from it as strings.
            dv.Dispose();
        }

        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbPer.Text = tsmi.Text;
            selectPerId = tsmi.Tag.ToString();
            bindStat();
        }

        private void tsmRecType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbType.Text = tsmi.Text;
            recType = tsmi.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// Only a reload is needed here; bindStat reads chkIncDebt.Checked when it runs the query.
        /// </summary>
        private void chkIncDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindStat();
        }

        /// <summary>
        /// 列出记录
        /// </summary>
        private void bindStat()
        {
            // The wait cursor and DoEvents let the status text paint before the query blocks the
            // UI thread.
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            Application.DoEvents();
            // The title is updated from the current filters before the data is loaded.
            setTitel();
            // 金额为本位币
            DataView dv = TallySys.getRecNoReByDate(selectPerId, selectDate[0], selectDate[1], recType, chkIncDebt.Checked);
            // The progress bar is sized to the row count, advanced once per row and closed at the
            // end.
            Comm.initProbar(dv.Count);
            dgvUser.SuspendLayout();
            // The grid is cleared so that each reload replaces the rows rather than appending to
            // them.
            dgvUser.Rows.Clear();
            Decimal iNum = 0;
            Decimal oNum = 0;
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                // A DBNull amount adds nothing to its total, but the DBNull value still goes into
                // the grid cell.
                if (drv[inF] != DBNull.Value)
                {
                    iNum += (Decimal)drv[inF];
                }
                if (drv[outF] != DBNull.Value)
                {
                    oNum += (Decimal)drv[outF];
                }
                // The values are positional, and the last one (the record id) is what getHtml
                // reads as colRecId.
                dgvUser.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
            // 合计行没有记录ID，不能修改、删除
            Int32 index = dgvUser.Rows.Add("合计", null, "收支差额：" + (iNum - oNum).ToString("N2"), iNum, oNum, null, "");
            dgvUser.Rows[index].DefaultCellStyle.BackColor = Color.Cornsilk;
            dgvUser.ResumeLayout();
            dv.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell leaves no record selected after a reload.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 设置标签
        /// </summary>
        private void setTitel()
        {
            // The title is centred from the label's current width: a 600-wide panel and a 200-wide
            // label give Left = 200.
            lblTitle.Text = tsdbPer.Text + " " + tsdbType.Text + " 收支明细表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            // The item's Tag is the period code that Comm.getDateStart_End expects, the same kind
            // of code as the "nM" default.
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        #region IDateSelect 成员
        /// <summary>
        /// 自定义
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // by hand.
            frmDateSelect fds = new frmDateSelect(this);
            fds.ShowDialog();
            fds.Dispose();
        }
        /// <summary>
        /// 自定义日期返回值
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            // Index 0 is used as the start and index 1 as the end. The array is stored as passed.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion

        private void frmInOutList_Resize(object sender, EventArgs e)
        {
            // The title has to be re-centred whenever the panel width changes.
            setTitel();
        }
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // getHtml is passed as a delegate, so the HTML is built from the grid at print time.
            RecListAct.print("收支明细表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Excel, Word and HTML exports differ only in the extension handed to
            // RecListAct.outFile; all of them use the same HTML.
            RecListAct.outFile(fbdOut, lblMsg, "收支明细表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "收支明细表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "收支明细表", "html", getHtml);
        }

        /// <summary>
        /// 生成明细表的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            // lblTitle already carries the person, type and date range set by setTitel.
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='90%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='5'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='center' style='width:80px'>日期</td><td align='left'>收支项目</td><td align='left'>摘要</td>");
            sb.Append("<td style='width:90px'>收入</td><td style='width:90px'>支出</td><td align='center' style='width:70px'>发生人</td></tr>");
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // A row whose colRecId is empty is the totals row, and it gets the Cornsilk
                // background here too. FormattedValue is used so the amounts match the grid's
                // display formatting.
                sb.Append("<tr" + (dr.Cells["colRecId"].Value.ToString() == "" ? " style='background:#FFF8DC'" : "") + "><td align='center'>" + dr.Cells[0].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[2].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[3].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[4].FormattedValue.ToString());
                sb.Append("</td><td align='center'>" + dr.Cells[5].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append("</table><table width='90%'  style='font-size:12px;margin-top:3px' border='0'>");
            // The footer gives the default currency unit and the application's ProductName.
            sb.Append("<tr><td>币种单位：" + MoneyTypeSys.DefMoney + " 元</td><td align='right' colspan='5'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 修改、删除
        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // bindStat is the refresh callback, so the grid and totals reload after an edit done
            // through a double-click.
            RecListAct.dblClick(dgvUser, lblMsg, bindStat, e);
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.edit(dgvUser, lblMsg, bindStat);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RecListAct.del receives this form as well as the grid, and bindStat reloads the list
            // after a deletion.
            RecListAct.del(this, dgvUser, lblMsg, bindStat);
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses go to RecListAct.keyDel, which is given the same form, grid and reload
            // callback as the menu delete.
            RecListAct.keyDel(this, dgvUser, lblMsg, bindStat, e);
        }

        private void dgvUser_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row selection on mouse-up is left to RecListAct.selectRow.
            RecListAct.selectRow(dgvUser, e);
        }
        #endregion
    }
}
