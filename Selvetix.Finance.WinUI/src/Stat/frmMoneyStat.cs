/*
 * Builds an available-funds report for one account owner or for everyone. bindStat clears the grid
 * and the pie chart, then calls addAccType once for cash and once for deposits. Each call filters
 * the shared account view by type and owner and adds a subtotal row. It then adds one grid row and
 * one pie slice per account, converted to the default currency. bindStat finishes by appending the
 * grand total. Picking an owner in cmsPer resets _perId and _perName and reruns bindStat. The grid
 * rows are the only input to getHtml, which drives printing and the three exports; column 5 holds
 * "acc" on subtotal and total rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 资金表
    /// </summary>
    internal sealed partial class frmMoneyStat : FormInnerBase
    {
        /// <summary>
        /// "all" turns off the owner clause in addAccType's filter, and an empty string selects
        /// accounts whose ownerID is empty.
        /// </summary>
        private string _perId = "all";//账户所属人
        private string _perName = "全部人员";//账户所属人
        /// <summary>
        /// Column names read from each row of AccountSys.getAccAll.
        /// </summary>
        private string accNameF = "accName";
        private string balanceF = "balance";
        private string moneyF = "moneyName";
        private string perF = "ownerID";

        public frmMoneyStat()
        {
            InitializeComponent();
            // Shared style for every subtotal and total row, so those rows keep one background
            // colour.
            countRowStyle.BackColor = Color.Cornsilk;
        }

        /// <summary>
        /// 查询指定人员
        /// </summary>
        public frmMoneyStat(string perId, string perName)
        {
            // Same as the default constructor, but the report starts filtered to the given owner;
            // an empty perName is shown as 非特定人.
            InitializeComponent();
            countRowStyle.BackColor = Color.Cornsilk;
            _perId = perId;
            _perName = perName;
        }

        private void frmMoneyStat_Load(object sender, EventArgs e)
        {
            AccountSys.reSetAccAll();

            // The chart panel sits exactly over the table panel, so rbtnTable_CheckedChanged only
            // has to swap their visibility.
            panChart.Location = panTable.Location;
            panChart.Size = new Size(panTable.Width, Height - 80);
            // Right-aligns the two amount headers to match their right-aligned N2 cells. Column 4
            // is renamed because it holds amounts converted to the default currency.
            dgvUser.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvUser.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvUser.Columns[4].HeaderText = MoneyTypeSys.DefMoney + "余额";
            this.lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            // The owner menu must be filled before bindStat, so every owner can be picked right
            // away.
            bindPer();
            tsdbPer.Text = _perName == "" ? "非特定人" : _perName;
            bindStat();
        }
        /// <summary>
        /// Adds one menu item per family member, tagged with its PerOrgID, then a last item tagged
        /// "" for accounts without a specific owner. The designer's "all" item stays first. Every
        /// item is routed to tsmiPer_Click.
        /// </summary>
        private void bindPer()
        {
            DataView dv = PerOrgSys.getFamilyPer();

            foreach (DataRowView r in dv)
            {
                ToolStripMenuItem m = new ToolStripMenuItem(r["PerOrgName"].ToString());
                m.Tag = r["PerOrgID"].ToString();
                m.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(m);
            }

            ToolStripMenuItem tsiEmpty = new ToolStripMenuItem("非特定人");
            tsiEmpty.Tag = "";
            tsiEmpty.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsiEmpty);
            dv.Dispose();
        }
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            tsdbPer.Text = ts.Text;
            _perName = ts.Text;
            // The tag becomes the owner filter: "all", a PerOrgID, or "".
            _perId = ts.Tag.ToString();
            bindStat();
        }
        //绑定数据
        private void bindStat()
        {
            // DoEvents lets the wait cursor and status text paint before the long, UI-thread-bound
            // pass starts.
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            Application.DoEvents();

            setTitel();//重设标题
            DataView dv = AccountSys.getAccAll();
            Comm.initProbar(dv.Count);
            dgvUser.SuspendLayout();
            // Clearing both the rows and the slices keeps repeated runs from piling up old data.
            dgvUser.Rows.Clear();
            catIn.Series[0].Points.Clear();
            decimal _S = new decimal();//总计

            // The grand total is the sum of the two subtotals. For example, cash 300 and deposits
            // -500 give -200, which is painted red below.
            _S += addAccType(dv, "现金", AccountSys.accType.money);
            _S += addAccType(dv, "存款(含信用卡)", AccountSys.accType.deposit);

            int countRow = dgvUser.Rows.Add("总计", null, null, null, _S, "acc");
            dgvUser.Rows[countRow].DefaultCellStyle = countRowStyle;
            if (_S < 0) { setCellRed(countRow, 4); }


            // The grid has no scroll bars, so the panel is sized to show every row and panMain
            // scrolls instead. For example, 6 rows × 21 + 40 = 166 px.
            panTable.Height = dgvUser.Rows.Count * 21 + 40;

            dgvUser.ResumeLayout();
            dv.Dispose();
            // Clearing the current cell removes the default first-row highlight after a rebind.
            dgvUser.CurrentCell = null;
            lblTitle.Focus();
            catIn.Series[0].Sort(Dundas.Charting.WinControl.PointsSortOrder.Descending);
            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Fills the grid for one account type and returns that type's subtotal in the default
        /// currency. The subtotal row is added first with an empty amount and filled in after the
        /// loop, so it appears above its accounts.
        /// </summary>
        private decimal addAccType(DataView v, string name, AccountSys.accType t)
        {
            int rowCount;
            //添加小计行
            rowCount = dgvUser.Rows.Add(name + "(合计)", null, null, null, null, "acc");
            dgvUser.Rows[rowCount].DefaultCellStyle = countRowStyle;
            decimal subCount = new decimal();//当前科目总计余额
            // This replaces the whole filter on the shared view, so each call sees only its own
            // type. t.ToString("D") writes the enum's number. Quotes in the owner ID are doubled,
            // so a'b becomes a''b in the filter literal.
            v.RowFilter =
                "accFlag=0 and accType=" + t.ToString("D") +
                (_perId == "all" ? "" : " and ownerID='" + (_perId ?? "").Replace("'", "''") + "'");
            foreach (DataRowView dr in v)
            {
                Comm.addProBar();
                string name1 = dr[accNameF].ToString();
                string moneyType = dr[moneyF].ToString();
                // balance must be a non-null decimal, or this unboxing cast throws.
                decimal mount = (decimal)dr[balanceF];       //原币种的可提余额


                decimal defMoney = MoneyTypeSys.getDefMoneyConvert(moneyType, mount);
                string belongPer = PerOrgSys.getNameByID(dr[perF].ToString());
                // The slice label carries the account name and its converted amount. Its value is
                // the amount rounded to 2 places.
                catIn.Series[0].Points.AddXY(name1 + defMoney.ToString("N"), decimal.Round(defMoney, 2).ToString());
                int showRow = dgvUser.Rows.Add(
                                "    " + name1, belongPer, moneyType, mount, defMoney, "");   //第三列是余额金额，第四列是折算成基币的金额

                subCount += defMoney;
                // Original and converted amounts are checked separately, so each negative cell
                // turns red on its own.
                if (defMoney < 0) { setCellRed(showRow, 4); }
                if (mount < 0) { setCellRed(showRow, 3); }
                Comm.addProBar();
            }
            catIn.Series[0].Sort(Dundas.Charting.WinControl.PointsSortOrder.Descending, "Y");
            dgvUser.Rows[rowCount].Cells[4].Value = subCount;
            if (subCount < 0) { setCellRed(rowCount, 4); }
            return subCount;
        }
        /// <summary>
        /// SelectionForeColor is set too, so a negative amount stays red while its row is selected.
        /// </summary>
        private void setCellRed(int rowIndex, int cellIndex)
        {
            dgvUser.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = Color.Red;
            dgvUser.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = Color.Red;
        }
        private void setTitel()
        {
            this.lblTitle.Text = (_perName == string.Empty ? "非特定人" : _perName) + " 可用资金表";
            // Centres the title in panTitle. For example, width 599 and label width 120 give Left
            // = 239. It is called again on resize.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// Only a left click on a slice, its label or its legend item pulls out that slice. reChart
        /// first resets every slice, so at most one is pulled out at a time.
        /// </summary>
        private void catIn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            Dundas.Charting.WinControl.Chart chart = (Dundas.Charting.WinControl.Chart)sender;
            Dundas.Charting.WinControl.HitTestResult r = new Dundas.Charting.WinControl.HitTestResult();
            r = chart.HitTest(e.X, e.Y);
            if (r.ChartElementType == Dundas.Charting.WinControl.ChartElementType.DataPoint ||
               r.ChartElementType == Dundas.Charting.WinControl.ChartElementType.DataPointLabel ||
                r.ChartElementType == Dundas.Charting.WinControl.ChartElementType.LegendItem)
            {
                reChart(chart);

                Dundas.Charting.WinControl.DataPoint p = r.Series.Points[r.PointIndex];
                p["Exploded"] = "true";
            }
        }
        private void reChart(Dundas.Charting.WinControl.Chart c)
        {
            foreach (Dundas.Charting.WinControl.DataPoint p in c.Series[0].Points)
            {
                p["Exploded"] = "false";
            }
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The file name carries only the date, so printing twice on the same day overwrites
            // the same temp file.
            string path = Application.StartupPath + "\\temp\\可用资金表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(path, getHtml(), System.Text.Encoding.UTF8);
            Process.Start(path);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("xls");
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }
        /// <summary>
        /// Writes the same HTML produced by getHtml for all three formats; only the extension
        /// differs. Only IO and access errors are caught and shown through disMsg; any other
        /// exception propagates.
        /// </summary>
        private void outFile(string name)
        {
            if (fbdOut.ShowDialog() != DialogResult.OK) return;
            string fileName =
                 "\\可用资金表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                System.IO.File.WriteAllText(fbdOut.SelectedPath + fileName, getHtml(), System.Text.Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (System.Exception err) when (err is System.IO.IOException || err is System.UnauthorizedAccessException)
            {
                disMsg("导出失败：" + err.Message);
            }
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }
        private string getHtml()
        {
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>"
                + (_perName == string.Empty ? "非特定人" : _perName) + "可用资金表<br/></br>");
            html.Append("<table width='80%'  style='font-size:12px' border='0'>");
            html.Append("<tr><td>" + lblMoney.Text +
                "</td><td align='right' colspan='4'>" + lblStatDate.Text + "</td></tr>");
            html.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' " +
                "cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            html.Append("<tr  align='center' style='height:22px;background:#E4E4E4'><td align='left'></td><td>所属人</td>");
            html.Append("<td>币种</td><td align='right' style='width:100px'>本币余额</td>");
            html.Append("<td align='right' style='width:100px'>" + MoneyTypeSys.DefMoney + "余额</td></tr>");
            foreach (DataGridViewRow row in dgvUser.Rows)
            {
                // Every row was added with "acc" or "" in column 5, so Value is never null here.
                // "acc" rows get Cornsilk (#FFF8DC) as their background.
                string rowType = row.Cells[5].Value.ToString();
                html.Append("<tr " + (rowType == "acc" ? " style='background:#FFF8DC'" : "") + ">");
                // Each space of the indent becomes two &nbsp; so the indent survives HTML
                // whitespace collapsing.
                html.Append("<td>" + row.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                // FormattedValue is used so the amounts come out in the same N2 form as on screen.
                html.Append("</td><td align='center'>" + row.Cells[1].FormattedValue.ToString());
                html.Append("</td><td align='center'>" + row.Cells[2].FormattedValue.ToString());
                html.Append("</td><td align='right'>" + row.Cells[3].FormattedValue.ToString());
                html.Append("</td><td align='right'>" + row.Cells[4].FormattedValue.ToString() + "</td></tr>");
            }
            html.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            html.Append("<tr><td align='right' colspan='5'>" + ProductName + "</td></tr></table></div></div>");

            return html.ToString();
        }

        /// <summary>
        /// AutoScrollPosition.Y as read, which is negative when scrolled. For example, -120 is
        /// restored by setting (0, 120).
        /// </summary>
        int _scrY;
        /// <summary>
        /// Entering the grid can make panMain scroll the control into view. The scroll offset is
        /// saved and panMain's painting is frozen until dgvUser_MouseUp puts the offset back.
        /// </summary>
        private void panTable_Enter(object sender, EventArgs e)
        {
            // Cleared so that only the first mouse-up, or the posted call below, after entering
            // restores the scroll and unlocks painting.
            isDvUp = false;
            _scrY = panMain.AutoScrollPosition.Y;
            Win32API.LockWindowUpdate(panMain.Handle.ToInt32());
            // Entered without a mouse button held, so no mouse-up will follow; restore once the
            // focus change is done.
            if (Control.MouseButtons == MouseButtons.None)
            {
                BeginInvoke((MethodInvoker)delegate { dgvUser_MouseUp(dgvUser, null); });
            }
        }
        /// <summary>
        /// Set once the saved scroll has been restored, so later mouse-ups do nothing until the
        /// next enter.
        /// </summary>
        private bool isDvUp;
        private void dgvUser_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDvUp)
            {
                isDvUp = true;

                panMain.AutoScrollPosition = new Point(0, -_scrY);

                Win32API.LockWindowUpdate(0);
            }
        }

        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
            // Keeps the chart panel as wide as the table and tied to the form height.
            panChart.Size = new Size(panTable.Width, Height - 80);
        }
        #region 表与图
        /// <summary>
        /// Only this radio button is wired, but both share panel2, so switching to the chart also
        /// unchecks it and fires this handler.
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }
        #endregion
        /// <summary>
        /// Shows the message both in the status bar and in the yellow label. A one-shot 2-second
        /// timer, synchronised to this form, then hides the label on the UI thread. An empty
        /// message does nothing.
        /// </summary>
        private void disMsg(string msg)
        {
            if (msg == string.Empty) return;
            Comm.setStatus(msg);
            System.Timers.Timer timSaveMsg = new System.Timers.Timer(2000D);
            timSaveMsg.AutoReset = false;
            timSaveMsg.SynchronizingObject = this;
            timSaveMsg.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            timSaveMsg.Start();
        }
        private void OnMsgTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Any exception while hiding the label is swallowed, so the timer callback never
            // throws.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch { }
        }
    }
}
