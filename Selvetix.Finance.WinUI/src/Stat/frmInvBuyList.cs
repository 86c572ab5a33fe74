/*
 * Shows investment trades for one or all investment accounts over a date range, either as a grid
 * or as a price chart. Load reads the investment accounts into accView, fills the account menu and
 * calls bindStat. Every account pick, date pick, edit and delete calls bindStat again, which
 * rebuilds the grid and the chart from scratch. bindTableChart walks the accounts and adds a
 * header row and a chart series for each; bindRecList adds a row and a point per trade, then a
 * subtotal, and returns the profit or loss, which is summed into a total in the default currency.
 * selectAccId and selectDate hold the filter that every reload reads, and getHtml turns whatever
 * the grid shows into the HTML used by print and all exports.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Data;
using System.Timers;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using System.Diagnostics;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 投资交易清单
    /// </summary>
    public partial class frmInvBuyList : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 选择的时间
        /// </summary>
        DateTime[] selectDate = Comm.getDateStart_End("3M", DateTime.Now);

        /// <summary>
        /// 选择的账户Id
        /// </summary>
        string selectAccId = "all";

        /// <summary>
        /// 构造
        /// </summary>
        public frmInvBuyList()
        {
            // Builds the controls declared in the designer part; no data is loaded until the Load
            // event.
            InitializeComponent();
        }

        /// <summary>
        /// accView must be assigned before bindAcc and bindStat run, because both read it.
        /// </summary>
        private void frmInvBuyList_Load(object sender, EventArgs e)
        {
            // Puts the chart panel exactly over the table panel, so the radio buttons swap the two
            // in the same place.
            panChart.Location = panTable.Location;
            panChart.Size = new System.Drawing.Size(panTable.Width, Height - 80);
            // Column 0 is the account/date column and column 6 is the remark column; the
            // designer's header style aligns all headers to the right.
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvUser.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            accView = AccountSys.getAccByType(AccountSys.accType.invest);
            bindAcc();
            bindStat();
        }

        /// <summary>
        /// 绑定统计数据
        /// </summary>
        private void bindStat()
        {
            // Cursor, status text and progress bar are set up before the query; DoEvents lets them
            // paint before the blocking work starts.
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            Application.DoEvents();

            setTitel(tsbtnAcc.Text);
            // The "all" marker becomes an empty account id for the query; dates come from
            // selectDate[0] and selectDate[1].
            DataView recView = TallySys.getRecByAccIDForInv(selectAccId == "all" ? "" : selectAccId, selectDate[0], selectDate[1]);
            // Uses accView.Count while it still has the previous filter; bindTableChart then
            // advances the bar once per account it visits.
            Comm.initProbar(accView.Count);

            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // Series are named by account id, so the old ones must be cleared before
            // addChartSerice adds them again.
            chart1.Series.Clear();
            // Replaces the accFlag filter set by bindAcc, so "all" lists every account that
            // getAccByType returned, and a single pick leaves only the row with that accId.
            accView.RowFilter = selectAccId == "all" ? "" : "accId='" + selectAccId + "'";
            bindTableChart(recView);
            dgvUser.ResumeLayout();

            recView.Dispose();
            dgvUser.Focus();
            // Clearing the current cell after focusing stops the first row from showing as
            // selected.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 绑定表和图
        /// </summary>
        /// <param name="recView"></param>
        private void bindTableChart(DataView recView)
        {
            // Despite the name, this adds up each account's profit or loss after conversion to the
            // default currency, not quantities.
            decimal sumQuantity = 0;

            foreach (DataRowView rdr in accView)
            {
                Comm.addProBar();
                string accId = rdr["accId"].ToString();
                // Narrows the trade rows to the current account, and bindRecList walks only those.
                recView.RowFilter = "accId='" + accId + "'";
                if (recView.Count>=0)
                {
                    string moneyName = rdr["moneyName"].ToString();
                    string accName = rdr["accName"].ToString();
                    // Header row: account name with its currency in column 0, the other cells
                    // empty, and an empty record id in column 7, which edit, del and getHtml use
                    // to tell it apart from trade rows.
                    int rowIndex = dgvUser.Rows.Add(accName + "(" + moneyName + ")", null, null, null,null,null,null,"");
                    dgvUser.Rows[rowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
                    Dundas.Charting.WinControl.Series seriesNew = addChartSerice(accId, accName + "(" + moneyName + ")");
                    decimal rtSum = bindRecList(accId, recView, seriesNew);
                    // The account total is converted from its own currency before adding; for
                    // example, with no trades the account adds 0.
                    sumQuantity += MoneyTypeSys.getDefMoneyConvert(moneyName, rtSum);
                }
            }

            //合计
            int rowIndexOne = dgvUser.Rows.Add("合计(" + MoneyTypeSys.DefMoney + ")：",null,null,null, null, sumQuantity.ToString("F2"), null, "");
            // Column 5 is the profit/loss column, so a negative grand total is shown in red.
            if (sumQuantity < 0)
            { setCellRed(rowIndexOne, 5); }
            dgvUser.Rows[rowIndexOne].DefaultCellStyle.BackColor = System.Drawing.Color.Cornsilk;
        }

        /// <summary>
        /// 增加图层
        /// </summary>
        /// <param name="accId"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private Dundas.Charting.WinControl.Series addChartSerice(string accId, string name)
        {
            // The series name is the account id, so it stays unique as long as bindStat clears the
            // chart before each rebuild.
            Dundas.Charting.WinControl.Series seriesNew = chart1.Series.Add(accId);
            seriesNew.Type = Dundas.Charting.WinControl.SeriesChartType.Spline;
            seriesNew.MarkerStyle = Dundas.Charting.WinControl.MarkerStyle.Diamond;
            seriesNew.LegendText = name;
            // Each point shows its value as a label; smart labels move overlapping labels apart.
            seriesNew.ShowLabelAsValue = true;
            seriesNew.SmartLabels.Enabled = true;
            return seriesNew;
        }

        /// <summary>
        /// 绑定单个账户财务记录列表
        /// </summary>
        private decimal bindRecList(string accId, DataView recView, Dundas.Charting.WinControl.Series seriesNew)
        {
            // Always reads the whole date range, not selectDate, so the reference price stays the
            // same whichever period is shown.
            decimal[] priceAve = StatSys.getInvestPriceAve(accId, Comm.getDateStart_End("all", DateTime.Now), true);
            // Reference price is the second element divided by the first, and 0 when the first is
            // 0, so there is no division by zero.
            decimal bbjg = priceAve[0] == 0 ? 0 : priceAve[1] / priceAve[0];

            decimal sumLose = 0;
            int sumQuantity = 0;
            decimal sumPriceBuy = 0;
            foreach (DataRowView rdr in recView)
            {
                // The code assumes OccuDate is a DateTime and that quantity parses as an int.
                DateTime occDate = (DateTime)rdr["OccuDate"];
                int quantity = int.Parse(rdr["quantity"].ToString());
                // A row with an empty recOut is a buy; its amount comes from recIn, otherwise from
                // recOut.
                bool isbuy = rdr["recOut"].ToString() == string.Empty;
                string cateName = rdr["cateName"].ToString();
                decimal priAmount = (decimal)(isbuy ? rdr["recIn"] : rdr["recOut"]);

                // Profit is (this trade's unit price − reference price) × quantity, as shown by
                // the formula label under the grid. Example: amount 1200, quantity 100, reference
                // 10 → (12 − 10) × 100 = 200. When quantity is 0 the result is 0.
                decimal thisLose = ((quantity == 0 ? 0 : priAmount / quantity) - bbjg) * quantity;
                decimal thiPri = quantity == 0 ? 0 : priAmount / quantity;

                // Eight leading spaces indent trade rows under their account; an account-opening
                // category keeps its own name, and the profit cell is shown only for sells. The
                // record id goes into the hidden column 7.
                int rowIndex = dgvUser.Rows.Add("        " + occDate.ToString("d"), cateName == "开户" ? cateName : (isbuy ? "买入" : "卖出"), quantity, priAmount, thiPri, isbuy ? "" : thisLose.ToString("F2"), rdr["remark"], rdr["recordId"]);
                // Each trade becomes a chart point at its date with its unit price to two
                // decimals.
                int pointIndex = seriesNew.Points.AddXY(occDate, thiPri.ToString("F2"));
                if (thisLose < 0)
                { setCellRed(rowIndex, 5); }
                // Sells add to the profit total and take away from the net quantity and net cost;
                // buys add to both. Example: buy 100 for 1000, then sell 40 for 600 → subtotal
                // quantity 60, price 400.
                if (!isbuy)
                {
                    sumLose += thisLose;
                    sumQuantity -= quantity;
                    sumPriceBuy -= priAmount;
                    // Red markers labelled as sells and black markers labelled as buys tell the
                    // trades apart on the chart.
                    seriesNew.Points[pointIndex].MarkerColor = System.Drawing.Color.Red;
                    seriesNew.Points[pointIndex].Label = "卖出";
                }
                else
                {
                    sumQuantity += quantity;
                    sumPriceBuy += priAmount;
                    seriesNew.Points[pointIndex].MarkerColor = System.Drawing.Color.Black;
                    seriesNew.Points[pointIndex].Label = "买入";
                }
            }

            //统计
            int rowIndexTwo = dgvUser.Rows.Add("  账户小计：",null,sumQuantity,sumPriceBuy,null, sumLose.ToString("F2"), null, "");
            if (sumLose < 0)
            { setCellRed(rowIndexTwo, 5); }

            // Only sell rows add to this value, in the account's own currency; the caller converts
            // it.
            return sumLose;
        }

        /// <summary>
        /// 设置单元格为红色
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="cellIndex"></param>
        private void setCellRed(int rowIndex, int cellIndex)
        {
            // Setting the selection colour as well keeps the value red while its row is
            // highlighted.
            dgvUser.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = System.Drawing.Color.Red;
            dgvUser.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        /// <param name="title"></param>
        private void setTitel(string title)
        {
            lblTitle.Text = title + " 投资交易清单";
            // Centres the auto-sized title after its text changes. Example: panel 641 wide and
            // label 200 wide → Left = 220.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
            lblTime.Text = "时间范围：" + selectDate[0].ToShortDateString() + " - " + selectDate[1].ToShortDateString();
        }

        #region Private Variable

        /// <summary>
        /// 账户视图
        /// </summary>
        DataView accView;

        #endregion

        #region 选择账户 方法

        /// <summary>
        /// 绑定投资账户
        /// </summary> 
        private void bindAcc()
        {
            // Only accounts with accFlag below 200 get a menu entry.
            accView.RowFilter = "accFlag<200";
            foreach (DataRowView rdr in accView)
            {
                // Each entry carries the accId in its Tag and goes after the designer's "all"
                // entry, so it shares tsmiAcc_Click; a second call would add the items again.
                ToolStripMenuItem tsmiMenu = new ToolStripMenuItem(rdr["accName"].ToString());
                tsmiMenu.Tag = rdr["accId"].ToString();
                tsmiMenu.Click += new EventHandler(tsmiAcc_Click);
                cmsAcc.Items.Add(tsmiMenu);
            }
        }

        /// <summary>
        /// 选择账户
        /// </summary>
        private void tsmiAcc_Click(object sender, EventArgs e)
        {
            // Used both by the "all" entry (Tag "all") and by each account entry (Tag accId); the
            // button text also becomes the report title in setTitel.
            ToolStripMenuItem tsmiClick = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = tsmiClick.Text;
            tsbtnAcc.ToolTipText = "选择账户：" + tsmiClick.Text;
            selectAccId = tsmiClick.Tag.ToString();
            bindStat();
        }

        #endregion

        #region 选择时间 方法

        /// <summary>
        /// 选择交易时间
        /// </summary>
        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag holds a range code from the designer (such as "3M") that getDateStart_End
            // turns into start and end dates; the custom-date item has no Tag and so has its own
            // handler.
            ToolStripMenuItem tsmiClick = (ToolStripMenuItem)sender;
            lblDate.Text = tsmiClick.Text;
            selectDate = Comm.getDateStart_End(tsmiClick.Tag.ToString(), DateTime.Now);
            bindStat();
        }

        /// <summary>
        /// 选择时间范围
        /// </summary>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is given this form; selectDateCallBack takes a chosen range and reloads.
            frmDateSelect frmNew = new frmDateSelect(this, false);
            frmNew.ShowDialog();
            frmNew.Dispose();
        }

        /// <summary>
        /// 回调选择时间
        /// </summary>
        public void selectDateCallBack(DateTime[] t)
        {
            // Expects at least two elements: start at index 0 and end at index 1.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }

        #endregion

        #region 导出

        /// <summary>
        /// 打印
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The name includes only the day, so printing twice on one day overwrites the file;
            // the temp folder under the startup path must already exist, because WriteAllText does
            // not create folders.
            string filePath = Application.StartupPath + "\\temp\\投资交易清单" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            System.IO.File.WriteAllText(filePath, getHtml(), Encoding.UTF8);
            // Opens the file with the shell's default program for .htm, where the user prints it.
            System.Diagnostics.Process.Start(filePath);
        }

        /// <summary>
        /// 导出到xls
        /// </summary>
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("xls");
        }

        /// <summary>
        /// 导出到doc
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        private void outFile(string name)
        {
            // Cancelling the folder dialog leaves without writing anything.
            if (fbdOut.ShowDialog() != DialogResult.OK)
            { return; }
            // The leading backslash joins the name to the chosen folder; the xls, doc and html
            // exports all contain the same HTML.
            string fileName = @"\投资交易清单" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                System.IO.File.WriteAllText(fbdOut.SelectedPath + fileName, getHtml(), Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                disMsg("导出失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 导出到html
        /// </summary>
        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        /// <summary>
        /// 获取网页代码
        /// </summary>
        /// <returns></returns>
        private string getHtml()
        {
            StringBuilder stringBuider = new StringBuilder();
            // The title, range and table date are copied from the labels, so the HTML matches the
            // report on screen.
            stringBuider.Append("<div style='text-align:center;font-size:12px'><div style='width:900px'>" + lblTitle.Text + "<br/></br>");
            stringBuider.Append("<table width='95%'  style='font-size:12px' border='0'>");
            stringBuider.Append("<tr><td>" + lblTime.Text + "</td><td align='right' colspan='6'>" + lblStatDate.Text + "</td></tr>");
            stringBuider.Append("</table><table style='font-size:12px;border-collapse:collapse' width='95%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            stringBuider.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>账户 &nbsp; &nbsp; 交易日期</td>");
            stringBuider.Append("<td align='center'>类型</td><td>数量</td><td>总价</td><td>平均价</td><td>盈亏</td><td align='center'>摘要</td></tr>");
            // Walks the grid as it is now, so the output reflects the last bindStat.
            foreach (DataGridViewRow rdr in dgvUser.Rows)
            {
                string recId = rdr.Cells[7].Value.ToString();
                stringBuider.Append("<tr align='right' ");
                // Rows with an empty record id (account headers, subtotals and the total) get the
                // grey background.
                if (recId == string.Empty)
                {
                    stringBuider.Append(" style='background:#F5F5F5'");
                }
                    // Each space in column 0 becomes two non-breaking spaces, so the eight-space
                    // indent of trade rows survives in HTML.
                    stringBuider.Append("><td  align='left'>" + rdr.Cells[0].Value.ToString().Replace(" ","&nbsp;&nbsp;"));
                    // FormattedValue keeps the grid's formatting, such as the two-decimal N2 on
                    // the price columns.
                    stringBuider.Append("</td><td align='center'>" + rdr.Cells[1].FormattedValue.ToString());
                    stringBuider.Append("</td><td>" + rdr.Cells[2].FormattedValue.ToString());
                    stringBuider.Append("</td><td>" + rdr.Cells[3].FormattedValue.ToString());
                    stringBuider.Append("</td><td>" + rdr.Cells[4].FormattedValue.ToString());
                    stringBuider.Append("</td><td>" + rdr.Cells[5].FormattedValue.ToString());
                    stringBuider.Append("</td><td  align='left'>" + rdr.Cells[6].FormattedValue.ToString() + "</td></tr>");
                
            }
            stringBuider.Append("</table><table width='95%'  style='font-size:12px;margin-top:3px' border='0'>");
            stringBuider.Append("<tr><td align='right' colspan='7'>" + this.ProductName + "</td></tr></table></div></div>");
            return stringBuider.ToString();
        }

        #endregion

        #region 修改/删除 方法

        /// <summary>
        /// 双击修改
        /// </summary>
        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            edit();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void edit()
        {
            // Only a selected trade row can be edited; header, subtotal and total rows have an
            // empty record id and are skipped.
            if (dgvUser.SelectedRows.Count < 1) { return; }
            string recId = dgvUser.SelectedRows[0].Cells["colRecId"].Value.ToString();
            if (string.IsNullOrEmpty(recId)) { return; }
            Finance.WinUI.Account.frmRecEdit frmEdit = new Finance.WinUI.Account.frmRecEdit(recId);
            frmEdit.ShowDialog();
            frmEdit.Dispose();
            // Only a dialog that returned OK triggers the message and the reload.
            if (frmEdit.DialogResult == DialogResult.OK)
            {
                disMsg("修改收支记录成功");
                editCallBack(recId);
            }
        }

        /// <summary>
        /// 展开修改页面
        /// </summary>
        private void tsmiEdit_Click(object sender, EventArgs e)
        {
            edit();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void tsmiDel_Click(object sender, EventArgs e)
        {
            del();
        }

        /// <summary>
        /// 快捷键删除
        /// </summary>
        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                del();
            }
        }

        /// <summary>
        /// 删除财务记录
        /// </summary>
        private void del()
        {
            if (dgvUser.SelectedRows.Count < 1) { return; }

            // The row is kept so that its date, category and remark can be logged before
            // editCallBack rebuilds the grid.
            DataGridViewRow dgvr = dgvUser.SelectedRows[0];
            string recId = dgvr.Cells["colRecId"].Value.ToString();
            if (string.IsNullOrEmpty(recId)) { return; }

            // More than one row means a related transfer record that is deleted together with this
            // one.
            DataView recView = TallySys.getRecAboutByID(recId);
            if (recView.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                recView.Dispose();
                return;
            }

            string msg = "";
            if (recView.Count > 1)
            { msg = "此记录有一条相关转账记录，将同时删除\r\n"; }

            // Cancel in the warning dialog ends the delete with nothing changed.
            if (
                Selvetix.Finance.WinUI.Framework.Comm.myMsgBox(this, msg + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示", Selvetix.Finance.WinUI.Framework.Comm.emMsgIcon.警告, false) ==
                DialogResult.Cancel)
            {
                recView.Dispose();
                return;
            }

            string sqlInfo;
            // On failure, sqlInfo is added to the error message.
            if (TallySys.delRecord(recView, out sqlInfo))
            {
                LogSys.logAdd("删除财务记录:：" + dgvr.Cells["colDate"].Value.ToString() + dgvr.Cells["colCate"].Value.ToString() + " " + dgvr.Cells["colRemark"].Value.ToString(), Finance.WinUI.Framework.Config.UserName);
                disMsg("删除财务记录成功。");
                // The deleted id is no longer found after the reload, so only the scroll position
                // is restored.
                editCallBack(recId);
            }
            else
            {
                Comm.winMsg(this, "删除失败!" + sqlInfo, MessageBoxIcon.Error);
            }
            recView.Dispose();
        }

        /// <summary>
        /// 单元格单击
        /// </summary>
        private void dgvUser_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click first selects the row under the cursor, so the context menu's edit and
            // delete act on that row; a row index of −1 is the header.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvUser.ClearSelection();
                dgvUser.Rows[e.RowIndex].Selected = true;
                dgvUser.CurrentCell = dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        /// <summary>
        /// 修改记录回调
        /// </summary>
        private void editCallBack(string recId)
        {
            // Saved before bindStat, because clearing the rows resets the scroll; it is put back
            // only when it is above 0.
            int displayRow = dgvUser.FirstDisplayedScrollingRowIndex;
            bindStat();
            if (displayRow > 0)
            { dgvUser.FirstDisplayedScrollingRowIndex = displayRow; }
            foreach (DataGridViewRow rdr in dgvUser.Rows)
            {
                // Selects the first row with the same record id and stops there.
                if (rdr.Cells["colRecId"].Value.ToString() == recId)
                {
                    rdr.Selected = true;
                    return;
                }
            }
        }

        #endregion

        /// <summary>
        /// 大小改变
        /// </summary>
        private void frmInvBuyList_Resize(object sender, EventArgs e)
        { setTitel(tsbtnAcc.Text);
        // Keeps the chart panel as wide as the table and 80 pixels shorter than the form.
        panChart.Size = new System.Drawing.Size(panTable.Width, Height - 80);
        }

        /// <summary>
        /// Only this button is wired, but the two radio buttons share panel2, so choosing the chart
        /// unchecks this one and also runs this handler.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        { panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            // The black line under the title is shown only in chart mode.
            lblLn.Visible = rbtnChart.Checked;
        }

        #region 信息提醒

        /// <summary>
        /// 信息提示
        /// </summary>
        private void disMsg(string msg)
        {
            if (msg == string.Empty) { return; }

            Comm.setStatus(msg);
            // A one-shot two-second timer whose SynchronizingObject is this form, so Elapsed runs
            // on the UI thread and may touch lblMsg; each call starts a new timer.
            System.Timers.Timer t = new System.Timers.Timer(2000);
            t.AutoReset = false;
            t.SynchronizingObject = this;
            t.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            t.Start();
        }

        /// <summary>
        /// 消除提示事件
        /// </summary>
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                // Hides the message label once the timer set up in disMsg fires.
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch { }
        }

        #endregion
    }
}
