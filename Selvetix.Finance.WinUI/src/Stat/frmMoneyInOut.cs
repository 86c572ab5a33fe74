/*
 * Builds a cash-flow detail report in dgvUser, one block per account. Each block has a shaded
 * account row, that account's records in its own currency, and a subtotal row. Every subtotal is
 * converted to the default currency and added into a final total row. The account, direction and
 * date filters live in the fields below, and every change to one of them re-runs bindStat to
 * rebuild the whole grid. Print and export render the finished grid to HTML through getHtml. Edit
 * and delete go through RecListAct, which is given bindStat so it can refresh the grid afterwards.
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
    /// 资金流动明细表：时段内各账户的全部流入、流出记录（账户币种，带结余），每个账户后有小计，末行为本位币合计
    /// </summary>
    internal sealed partial class frmMoneyInOut : FormInnerBase, IDateSelect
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
        /// "True" 只看流入，"False" 只看流出，"all" 全部
        /// </summary>
        private String inOut = "all";
        /// <summary>
        /// TallySys.getRecByAccDate 视图的列名
        /// </summary>
        private String dateF = "OccuDate";
        private String remarkF = "Remark";
        private String idF = "RecordID";
        private String inF = "recIn";
        private String outF = "recOut";
        private String cateF = "cateName";
        private String perF = "PerOrgName";
        private String balanceF = "accBalance";

        #region 构造函数

        public frmMoneyInOut()
        {
            InitializeComponent();
        }
        #endregion

        #region 统计

        private void frmMoneyInOut_Load(object sender, EventArgs e)
        {
            // Indexes 3–5 are the in, out and balance cells, in the order bindStat passes values
            // to Rows.Add, so their headers line up with the right-aligned numbers.
            dgvUser.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvUser.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvUser.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            // The account menu is filled before the first bindStat, so the default account-button
            // text is already in place when setTitel reads it.
            bindAcc();
            bindStat();
        }

        /// <summary>
        /// 绑定使用中的账户
        /// </summary>
        private void bindAcc()
        {
            DataView dv = AccountSys.getAccAll();
            // Only accounts whose flag is the normal value get a menu entry. The sort is the same
            // as bindStat's, so the menu order matches the report order.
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
            // The Tag holds the accId set in bindAcc; bindStat puts it into a RowFilter string to
            // show only that account.
            selectAccId = tsmi.Tag.ToString();
            bindStat();
        }

        private void tsmInOut_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbInOut.Text = tsmi.Text;
            // The Tag string goes unchanged to TallySys.getRecByAccDate as its direction argument.
            inOut = tsmi.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// 列出记录
        /// </summary>
        private void bindStat()
        {
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // Lets the wait cursor and status text repaint before the loop blocks the UI thread.
            Application.DoEvents();
            setTitel();
            DataView accView = AccountSys.getAccAll();
            accView.Sort = "accType,sortNO";
            // No accFlag filter is applied here, so accounts that are not normal can still appear;
            // the header row marks them with 【已注销】 when accFlag is not "0".
            if (selectAccId != "all")
            {
                accView.RowFilter = "accId='" + selectAccId + "'";
            }
            // The progress bar gets one step per account, advanced at the top of each loop pass.
            Comm.initProbar(accView.Count);
            dgvUser.SuspendLayout();
            // The grid is rebuilt from scratch on every call, so edits and filter changes never
            // leave stale rows.
            dgvUser.Rows.Clear();
            // 各账户币种不同，合计折成本位币
            Decimal sumIn = 0;
            Decimal sumOut = 0;
            foreach (DataRowView adr in accView)
            {
                Comm.addProBar();
                DataView dv = TallySys.getRecByAccDate(adr["accId"].ToString(), selectDate[0], selectDate[1], inOut);
                // 全部账户时略过时段内没有流动的账户
                if (dv.Count < 1 && selectAccId == "all")
                {
                    dv.Dispose();
                    continue;
                }
                String moneyName = adr["moneyName"].ToString();
                // 账户行、小计行没有记录ID，不能修改、删除
                Int32 index = dgvUser.Rows.Add("账户", null, adr["accName"] + "(" + moneyName + ")" + ((adr["accFlag"].ToString() == "0") ? "" : "【已注销】"), null, null, null, null, "");
                dgvUser.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                Decimal iNum = 0;
                Decimal oNum = 0;
                foreach (DataRowView drv in dv)
                {
                    // A record can leave one side as DBNull; only non-null values are added. For
                    // example, in 100, out 30 and in 50 give iNum 150 and oNum 30.
                    if (drv[inF] != DBNull.Value)
                    {
                        iNum += (Decimal)drv[inF];
                    }
                    if (drv[outF] != DBNull.Value)
                    {
                        oNum += (Decimal)drv[outF];
                    }
                    // The balance shown comes from the view itself; nothing here recomputes it.
                    dgvUser.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[balanceF], drv[perF].ToString(), drv[idF]);
                }
                dgvUser.Rows.Add(null, null, "小计", iNum, oNum, null, null, "");
                // Each subtotal is converted using this account's currency name before it is
                // added, so the totals mix no currencies.
                sumIn += MoneyTypeSys.getDefMoneyConvert(moneyName, iNum);
                sumOut += MoneyTypeSys.getDefMoneyConvert(moneyName, oNum);
                dv.Dispose();
            }
            // The total row is added even when no account had records, showing 0 and 0.
            Int32 sumIndex = dgvUser.Rows.Add(null, null, "合计(" + MoneyTypeSys.DefMoney + ")", sumIn, sumOut, null, null, "");
            dgvUser.Rows[sumIndex].DefaultCellStyle.BackColor = Color.Cornsilk;
            dgvUser.ResumeLayout();
            accView.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell after focusing leaves no row looking selected.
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
            lblTitle.Text = tsbtnAcc.Text + " " + tsdbInOut.Text + " 资金流动明细表 " + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
            // Centres the title in panTitle using the label's width after the new text is set; the
            // Resize handler calls this again.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            // The Tag is a period code passed to Comm.getDateStart_End, the same function that
            // sets the initial range with "nM".
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        #region IDateSelect 成员
        /// <summary>
        /// 自定义
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets this form as its IDateSelect; it is disposed once ShowDialog
            // returns.
            frmDateSelect fds = new frmDateSelect(this);
            fds.ShowDialog();
            fds.Dispose();
        }
        /// <summary>
        /// 自定义日期返回值
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            // t is used as [start, end], so it needs at least two elements.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }
        #endregion

        private void frmMoneyInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
        }
        #endregion

        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // getHtml is passed as a delegate, so the HTML reflects the grid at the moment it is
            // called.
            RecListAct.print("资金流动明细表", getHtml);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The other two export handlers differ from this one only in the file extension
            // passed.
            RecListAct.outFile(fbdOut, lblMsg, "资金流动明细表", "xls", getHtml);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "资金流动明细表", "doc", getHtml);
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.outFile(fbdOut, lblMsg, "资金流动明细表", "html", getHtml);
        }

        /// <summary>
        /// 生成明细表的html
        /// </summary>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + lblTitle.Text + "<br/></br>");
            sb.Append("<table width='90%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString() + "</td><td align='right' colspan='6'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='center' style='width:80px'>日期</td><td align='left'>收支项目</td><td align='left'>摘要</td>");
            sb.Append("<td style='width:90px'>流(收)入</td><td style='width:90px'>流(支)出</td><td style='width:90px'>结余</td><td align='center' style='width:70px'>发生人</td></tr>");
            // FormattedValue is used so the exported text matches the grid's column formats; only
            // cells 0–6 are written, leaving out the record-id column.
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                sb.Append("<tr" + (dr.Cells["colRecId"].Value.ToString() == "" ? " style='background:#F5F5F5'" : "") + "><td align='center'>" + dr.Cells[0].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td>" + dr.Cells[2].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[3].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[4].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[5].FormattedValue.ToString());
                sb.Append("</td><td align='center'>" + dr.Cells[6].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append("</table><table width='90%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td></td><td align='right' colspan='6'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        #region 修改、删除
        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // bindStat is handed over so the grid can be rebuilt after the record changes.
            RecListAct.dblClick(dgvUser, lblMsg, bindStat, e);
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.edit(dgvUser, lblMsg, bindStat);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecListAct.del(this, dgvUser, lblMsg, bindStat);
        }

        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            RecListAct.keyDel(this, dgvUser, lblMsg, bindStat, e);
        }

        private void dgvUser_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            RecListAct.selectRow(dgvUser, e);
        }
        #endregion
    }
}
