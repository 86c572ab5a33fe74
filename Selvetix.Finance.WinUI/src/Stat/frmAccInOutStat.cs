/*
 * Builds an account cash-flow report for a chosen date range. For each account (or only the
 * selected one), it fetches per-category inflow and outflow sums in that account's currency. It
 * writes an account subtotal row followed by its category rows into dgvUser, and ends with a total
 * row converted to the default currency. The selection lives in selectDate and selectAccId, and
 * every date or account handler updates one of them and then calls bindStat to rebuild the grid.
 * Clicking an amount calls bindList, which fills the lower detail grid dgvM with the matching
 * records. getHtml renders whatever rows bindStat last produced, and the hidden colCateId value
 * ("acc", "sum" or a category id) drives both the click handling and the export styling.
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
    /// 账户资金流动表：时段内每个账户按收支项目的流入、流出（账户币种），账户行为小计，末行为本位币合计
    /// </summary>
    internal sealed partial class frmAccInOutStat : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 当前统计的日期范围
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// 账户ID，"all" 为全部账户
        /// </summary>
        private String selectAccId = "all";
        /// <summary>
        /// 账户行的背景色
        /// </summary>
        private DataGridViewCellStyle accRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// 合计行的背景色
        /// </summary>
        private DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// TallySys.getRecByAccCateDate、getRecByAccDate 视图的列名
        /// </summary>
        private String dateF = "OccuDate";
        private String remarkF = "Remark";
        private String idF = "RecordID";
        /// <summary>
        /// inF and outF also act as filter columns in bindList: a non-null value in one of them
        /// marks a record as an inflow or an outflow.
        /// </summary>
        private String inF = "recIn";
        private String outF = "recOut";
        private String cateF = "cateName";
        private String perF = "PerOrgName";

        #region 构造函数

        public frmAccInOutStat()
        {
            InitializeComponent();
            // These two style objects are shared by every account row and by the total row that
            // bindStat creates, so changing one restyles all of those rows.
            countRowStyle.BackColor = Color.Cornsilk;
            accRowStyle.BackColor = Color.WhiteSmoke;
        }
        #endregion

        #region 统计

        private void frmAccInOutStat_Load(object sender, EventArgs e)
        {
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            // bindAcc only appends menu items, so it runs once here; calling it again would
            // duplicate the account menu.
            bindAcc();
            bindStat();
        }

        /// <summary>
        /// 统计
        /// </summary>
        private void bindStat()
        {
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // The detail panel is hidden on each rebuild because its records belong to the
            // previous account or date range.
            sct.Panel2Collapsed = true;
            // Lets the status text and collapsed panel repaint before the blocking queries below.
            Application.DoEvents();
            setTitel();
            DataView accView = AccountSys.getAccAll();
            accView.Sort = "accType,sortNO";
            if (selectAccId != "all")
            {
                accView.RowFilter = "accId='" + selectAccId + "'";
            }
            // One progress step per account, counted before the empty-account skip, so skipped
            // accounts still advance the bar.
            Comm.initProbar(accView.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // 各账户币种不同，合计折成本位币
            Decimal sumIn = 0;
            Decimal sumOut = 0;
            foreach (DataRowView adr in accView)
            {
                Comm.addProBar();
                String accId = adr["accId"].ToString();
                // 每个收支项目一行：cateId1, cateId, cateName, inSum, outSum（账户币种）
                DataView dv = StatSys.getAccInOutStat(accId, selectDate[0], selectDate[1]);
                // 全部账户时略过时段内没有流动的账户
                if (dv.Count < 1 && selectAccId == "all")
                {
                    // The view is disposed here because continue bypasses the Dispose at the end
                    // of the loop. A single selected account with no records is not skipped; it
                    // shows a zero subtotal.
                    dv.Dispose();
                    continue;
                }
                // 流入多的项目在前，只有流出的项目在后
                dv.Sort = "inSum desc,outSum desc";
                String moneyName = adr["moneyName"].ToString();
                // Subtotals are summed before any row is added because the account row must sit
                // above its category rows. Example: inSum values 200, DBNull and 50 give iNum 250.
                Decimal iNum = 0;
                Decimal oNum = 0;
                foreach (DataRowView dr in dv)
                {
                    iNum += toDec(dr["inSum"]);
                    oNum += toDec(dr["outSum"]);
                }
                // 账户行的 colCateId 为 "acc"，单击其金额列出账户的全部流入或流出
                Int32 index = dgvUser.Rows.Add(adr["accName"] + "(" + moneyName + ")" + ((adr["accFlag"].ToString() == "0") ? "" : "【已注销】"), iNum, oNum, accId, "acc");
                dgvUser.Rows[index].DefaultCellStyle = accRowStyle;
                foreach (DataRowView dr in dv)
                {
                    // Category amounts go in unchanged, so DBNull stays DBNull; its empty ToString
                    // is what makes the click handler ignore such cells. The four leading spaces
                    // are the indent that getHtml turns into non-breaking spaces.
                    dgvUser.Rows.Add("    " + (dr["cateName"] == DBNull.Value ? dr["cateId"] : dr["cateName"]), dr["inSum"], dr["outSum"], accId, dr["cateId"]);
                }
                // Each subtotal is converted to the default currency before it is added, so
                // accounts in different currencies can be summed into one total.
                sumIn += MoneyTypeSys.getDefMoneyConvert(moneyName, iNum);
                sumOut += MoneyTypeSys.getDefMoneyConvert(moneyName, oNum);
                dv.Dispose();
            }
            // 合计行不能单击
            Int32 sumIndex = dgvUser.Rows.Add("合计(" + MoneyTypeSys.DefMoney + ")", sumIn, sumOut, "", "sum");
            dgvUser.Rows[sumIndex].DefaultCellStyle = countRowStyle;
            dgvUser.ResumeLayout();
            accView.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell after Focus leaves no row highlighted.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 空值为0
        /// </summary>
        private static Decimal toDec(Object o)
        {
            // The cast assumes the column holds Decimal; a value of any other type throws
            // InvalidCastException.
            return o == DBNull.Value ? 0 : (Decimal)o;
        }

        /// <summary>
        /// 设置标签
        /// </summary>
        private void setTitel()
        {
            lblTitle.Text = tsbtnAcc.Text + " 账户资金流动表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            // Recentres the title within panTitle; this also runs on every Resize.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// 绑定使用中的账户
        /// </summary>
        private void bindAcc()
        {
            DataView dv = AccountSys.getAccAll();
            // The menu offers only accounts in the normal state, whereas bindStat's "all" view
            // also includes closed accounts.
            dv.RowFilter = "accFlag=" + ((Int32)AccountSys.accFlag.正常).ToString();
            dv.Sort = "accType,sortNO";
            ToolStripMenuItem tsmi;
            foreach (DataRowView dr in dv)
            {
                tsmi = new ToolStripMenuItem(dr["accName"].ToString());
                tsmi.Tag = dr["accId"].ToString();
                tsmi.Click += new EventHandler(tsmiAcc_Click);
                cmsAcc.Items.Add(tsmi);
            }
            dv.Dispose();
        }

        private void tsmiAcc_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = tsmi.Text;
            tsbtnAcc.ToolTipText = "选择账户：" + tsmi.Text;
            // The item's Tag holds the accId that bindStat filters on.
            selectAccId = tsmi.Tag.ToString();
            bindStat();
        }

        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            // The Tag holds a period code for Comm.getDateStart_End, the same kind of code as the
            // field initializer's "nM". The result is a start/end pair.
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        #region IDateSelect 成员
        /// <summary>
        /// 自定义
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as its IDateSelect, and selectDateCallBack is the
            // member this form exposes for returning a custom range.
            frmDateSelect fds = new frmDateSelect(this);
            fds.ShowDialog();
            fds.Dispose();
        }
        /// <summary>
        /// 自定义日期返回值
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            // t[0] is read as the start and t[1] as the end, both here and in every later query.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion

        private void frmAccInOutStat_Resize(object sender, EventArgs e)
        {
            setTitel();
        }
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // getHtml is passed as a delegate, so the output reflects the grid at the moment the
            // HTML is built.
            RecListAct.print("账户资金流动表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "账户资金流动表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "账户资金流动表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "账户资金流动表", "html", getHtml);
        }

        /// <summary>
        /// 生成统计的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:600px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='2'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>账户/收支项目</td>");
            sb.Append("<td style='width:100px'>流(收)入</td><td style='width:100px'>流(支)出</td></tr>");
            String tag;
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // The tag chooses the same backgrounds as the grid: #FFF8DC is Cornsilk for the
                // total row and #F5F5F5 is WhiteSmoke for account rows.
                tag = dr.Cells["colCateId"].Value.ToString();
                // Each space becomes two non-breaking spaces, so the four-space category indent
                // survives HTML whitespace collapsing.
                sb.Append("<tr" + (tag == "sum" ? " style='background:#FFF8DC'" : (tag == "acc" ? " style='background:#F5F5F5'" : "")) + "><td>" + dr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                // FormattedValue applies the column's display format, so exported amounts read as
                // they do on screen.
                sb.Append("</td><td align='right'>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[2].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td></td><td align='right' colspan='2'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 收支记录
        /// <summary>
        /// 单击流入或流出金额，列出其记录
        /// </summary>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns 1 (inflow) and 2 (outflow) of data rows respond; header clicks arrive
            // with a RowIndex of -1.
            if (e.ColumnIndex < 1 || e.ColumnIndex > 2 || e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow dr = dgvUser.Rows[e.RowIndex];
            String cateId = dr.Cells["colCateId"].Value.ToString();
            // The total row has no single account to list, and a cell whose value prints empty,
            // such as DBNull, has no records to show.
            if (cateId == "sum" || dr.Cells[e.ColumnIndex].Value.ToString() == String.Empty)
            {
                return;
            }
            // Column 1 means inflow. An account row passes "acc" as cateId, which bindList treats
            // as "every category".
            bindList(dr.Cells["colAcc"].Value.ToString(), cateId, e.ColumnIndex == 1);
            sct.Panel2Collapsed = false;
        }

        /// <summary>
        /// 列出账户（cateId 为 "acc" 时）或账户中一个收支项目的流入或流出记录
        /// </summary>
        private void bindList(String accId, String cateId, Boolean isIn)
        {
            DataView dv;
            if (cateId == "acc")
            {
                // For account rows the direction is passed to the query as the text "True" or
                // "False".
                dv = TallySys.getRecByAccDate(accId, selectDate[0], selectDate[1], isIn.ToString());
            }
            else
            {
                // 统计按末级项目分组，故按末级项目取记录
                dv = TallySys.getRecByAccCateDate(accId, cateId, false, selectDate[0], selectDate[1]);
                // The category query returns both directions, so this filter keeps only rows whose
                // amount in the clicked direction is present.
                dv.RowFilter = (isIn ? inF : outF) + " is not null";
            }
            Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                // Values must follow dgvM's column order; ToString turns a DBNull person into
                // empty text.
                dgvM.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
            dgvM.ResumeLayout();
            dgvM.CurrentCell = null;
            dv.Dispose();
            Comm.closeProBar();
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its rows stay until the next bindList clears them.
            sct.Panel2Collapsed = true;
        }

        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // bindStat is handed over as the callback for this action; the same pattern is used by
            // the edit, delete and delete-key handlers below.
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
