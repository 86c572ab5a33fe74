/*
 * Builds an account statistics table and lets the user drill into the records behind it. On load
 * the form adds person and cancelled-year items to the drop-down menus, then bindStat queries
 * StatSys once for selectDate and fills dgvUser with one shaded header row per account type,
 * followed by that type's accounts. Three fields hold the current view: selectDate, selectPerId
 * and disAccType. Every menu handler changes one of them and then calls bindStat again. Clicking
 * an in, out or balance link loads that account's records into dgvM in the lower split panel.
 * Editing or deleting a record there rebuilds the summary, while print and export render the rows
 * currently shown to HTML through getHtml.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Properties;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Account;

namespace Selvetix.Finance.WinUI.Stat
{
    internal sealed partial class frmAccStat : FormInnerBase, IDateSelect
    {
        /// <summary>
        /// 当前统计的日期范围
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// 账户的背景色
        /// </summary>
        private DataGridViewCellStyle accRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// 当前统地的账户所有人
        /// </summary>
        private String selectPerId = "all";
        /// <summary>
        /// 当前查看的账户类型(使用中，注销，所有)
        /// </summary>
        private String disAccType = "using";
        /// <summary>
        /// Column names read from the view returned by TallySys.getRecByAccID in bindList. inF and
        /// outF are also placed into RowFilter expressions, so they must match the data columns
        /// exactly.
        /// </summary>
        private String dateF = "OccuDate";
        private String remarkF = "Remark";
        private String idF = "RecordID";
        private String inF = "recIn";
        private String outF = "recOut";
        private String cateF = "cateName";
        private String perF = "PerOrgName";

        #region 构造函数

        /// <summary>
        /// Starts with the current month ("nM"), all persons and accounts in use, per the field
        /// initializers above.
        /// </summary>
        public frmAccStat()
        {
            // InitializeComponent must run before anything touches the controls. accRowStyle is a
            // single shared object assigned to every account-type header row, so changing it
            // affects all of them.
            InitializeComponent();
            //账户背景色
            accRowStyle.BackColor = Color.WhiteSmoke;
        }
        #endregion


        #region 函数

        private void frmAccInOut_Load(object sender, EventArgs e)
        {
            // The designer's header style right-aligns every column for the numbers; the account
            // and currency headers are realigned here to match their text cells.
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();

            // The dynamic menu items are added before the first statistics pass; bindStat itself
            // only reads the three state fields.
            bindPer();
            bindLogoutAcc();
            bindStat();
        }
        /// <summary>
        /// 绑定已注销账户的项目
        /// </summary>
        private void bindLogoutAcc()
        {
            DataView dv = AccountSys.getLogoutAcc(AccountSys.accType.all);
            ToolStripMenuItem tsmi;
            foreach (DataRowView dr in dv)
            {
                // Each distinct accYear becomes an item after the designer's fixed entries. Its
                // Tag is the year text, which tsbtnAccItem_Click stores in disAccType, sending
                // addAccType into its default branch.
                tsmi = new ToolStripMenuItem("已注销" + dr["accYear"].ToString() + "年账户");
                tsmi.Tag = dr["accYear"].ToString();
                tsmi.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAccType.Items.Add(tsmi);
            }
            dv.Dispose();
        }
        /// <summary>
        /// 选择使用中，注销或全部账户时统计事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnAccItem_Click(Object sender, EventArgs e)
        {
            // Shared by the designer items (Tags "using", "all", "logout") and the year items from
            // bindLogoutAcc; a sender with a null Tag would throw on ToString.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsddbLogout.Text = tsmi.Text;
            disAccType = tsmi.Tag.ToString();
            bindStat();
        }
        /// <summary>
        /// 绑定账户所属人
        /// </summary>
        private void bindPer()
        {
            // One item per family person is appended after the designer's "all" item; its Tag
            // holds the PerOrgID that addAccType compares with ownerID.
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem tsmi;
            foreach (DataRowView dr in dv)
            {
                tsmi = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                tsmi.Tag = dr["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }

            // The last entry has an empty Tag, so the filter becomes ownerID='' and matches only
            // accounts whose owner field is an empty string.
            ToolStripMenuItem no = new ToolStripMenuItem("非特定人");
            no.Tag = "";
            no.Click += tsmiPer_Click;
            cmsPer.Items.Add(no);
            dv.Dispose();
        }
        /// <summary>
        /// 选择账户所属人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            tsdbPer.Text = tsmi.Text;
            selectPerId = tsmi.Tag.ToString();
            bindStat();
        }

        /// <summary>
        /// 统计
        /// </summary>
        private void bindStat()
        {
            // Wait cursor and status text are set first; DoEvents lets them repaint before the
            // blocking query runs.
            Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            // Collapses the detail list so records loaded under the previous filters are not left
            // beside the new totals.
            sct.Panel2Collapsed = true;
            Application.DoEvents();
            setTitel();
            // Only the date range goes to the query; person and account-state filtering happen
            // afterwards in addAccType through RowFilter on this same view.
            DataView dv = StatSys.getAccStat(selectDate[0], selectDate[1]);
            Comm.initProbar(dv.Count);
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // The call order fixes the order of sections in the table. Each call overwrites
            // v.RowFilter, so the calls do not affect one another.
            addAccType(dv, "现金", AccountSys.accType.money);
            addAccType(dv, "存款(含信用卡)", AccountSys.accType.deposit);
            addAccType(dv, "固定资产", AccountSys.accType.bigAssets);
            addAccType(dv, "投资", AccountSys.accType.invest);
            addAccType(dv, "债权-借出", AccountSys.accType.claims);
            addAccType(dv, "保险", AccountSys.accType.insure);
            addAccType(dv, "债务-借入", AccountSys.accType.debt);
            // Rows were just re-added in grouped order, so any sort arrow left from a user sort
            // would be misleading and is cleared.
            if (dgvUser.SortedColumn != null)
            {
                dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvUser.ResumeLayout();
            dv.Dispose();
            dgvUser.Focus();
            // Clearing CurrentCell after Focus leaves no row highlighted.
            dgvUser.CurrentCell = null;
            Comm.closeProBar();
            Comm.setStatus("就绪");
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// 过滤表达式中的字符串值转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static String escapeFilter(String value)
        {
            // Doubles single quotes so a value can sit inside a quoted DataView filter literal,
            // for example a'b becomes a''b. Null passes through and concatenates as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 添加账户类型行
        /// </summary>
        /// <param name="v"></param>
        /// <param name="name"></param>
        /// <param name="t"></param>
        private void addAccType(DataView v, String name, AccountSys.accType t)
        {
            // The filter always starts with the account type and an "and", so every branch below
            // must append a complete condition.
            StringBuilder sb = new StringBuilder();
            sb.Append("accType=" + ((Int32)t).ToString() + " and ");
            switch (disAccType)
            {
                case "using":
                    sb.Append("accFlag = " + ((Int32)AccountSys.accFlag.正常).ToString());
                    break;
                case "all":
                    // An always-true term keeps the trailing "and" valid when no accFlag
                    // restriction applies.
                    sb.Append(" 1=1 ");
                    break;
                case "logout":
                    sb.Append("accFlag = " + ((Int32)AccountSys.accFlag.已注销).ToString());
                    break;
                default:
                    // A year tag limits results to cancelled accounts whose beginDate text
                    // contains it. For Tag "2008" this appends accFlag = <已注销> and
                    // convert(beginDate,'System.String') LIKE '*2008*'.
                    sb.Append("accFlag = " + ((Int32)AccountSys.accFlag.已注销).ToString()).Append(" and convert(beginDate,'System.String')  LIKE '*" + escapeFilter(disAccType) + "*'");
                    break;
            }
            if (selectPerId != "all")
            {
                sb.Append(" and ownerID='" + escapeFilter(selectPerId) + "'");
            }
            v.RowFilter = sb.ToString();
            // A type with no matching accounts gets no header row at all.
            if (v.Count < 1)
            {
                return;
            }
            // The header row carries only the type name and the marker "acc" in hidden colAcc.
            // getHtml and dgvUser_CellContentClick use that marker to tell header rows from
            // account rows.
            Int32 index = dgvUser.Rows.Add(name, null, null, null, null, "acc");
            dgvUser.Rows[index].DefaultCellStyle = accRowStyle;
            Int32 index1 = 0;
            Decimal money;
            DataGridViewLinkCell lbtn;
            foreach (DataRowView dr in v)
            {
                // The direct cast assumes balance is never DBNull for a matching row.
                money = (Decimal)dr["balance"];
                // Names are indented four spaces under their header. Any accFlag text other than
                // "0" adds the 【已注销】 suffix. The accId in colAcc is what bindList later receives.
                index1 = dgvUser.Rows.Add(
                    "    " + dr["accName"] + ((dr["accFlag"].ToString() == "0") ? "" : "【已注销】"),
                    dr["moneyName"],
                    dr["inSum"],
                    dr["outSum"],
                    money,
                    dr["accId"]);
                if (money < 0)
                {
                    // Cell 4 is the balance link. A negative balance is shown in red, and
                    // TrackVisitedState false stops the colour changing after a click.
                    lbtn = (DataGridViewLinkCell)dgvUser.Rows[index1].Cells[4];
                    lbtn.LinkColor = Color.Red;
                    lbtn.TrackVisitedState = false;
                }
                Comm.addProBar();
            }
        }

        /// <summary>
        /// 设置标签
        /// </summary>
        private void setTitel()
        {
            // Called on every bind and every resize. The label auto-sizes, so its width is already
            // current when it is centered. For a panel width of 635 and a label width of 235, Left
            // becomes 200.
            lblTitle.Text = tsdbPer.Text + " 账户统计表 " + selectDate[0].ToShortDateString() +" - "+selectDate[1].ToShortDateString();
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }
        private void dateToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            // The item's Tag is a period code such as "nW", "3M" or "all", handed to
            // Comm.getDateStart_End together with the current time.
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            lblDate.Text = tsmi.Text;
            selectDate = Comm.getDateStart_End(tsmi.Tag.ToString(), DateTime.Now);
            bindStat();
        }
        #region IDateSelect 成员
        /// <summary>
        /// 自定义
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as its IDateSelect. selectDateCallBack below is the
            // member through which a chosen range reaches this form.
            frmDateSelect fds = new frmDateSelect(this);
            fds.ShowDialog();
            fds.Dispose();
        }
        /// <summary>
        /// 自定义日期返回值
        /// </summary>
        /// <param name="t"></param>
        public void selectDateCallBack(DateTime[] t)
        {
            // Expects index 0 as the start and index 1 as the end; the array is stored as given
            // and read by setTitel, getHtml and bindList.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindStat();
        }

        #endregion
        #region 输出/导出

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The file goes to a temp folder under the startup path, named by day, so prints made
            // on the same day replace each other. Process.Start opens it with the default .htm
            // handler.
            String fn = Application.StartupPath + @"\temp\账户统计表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(fn, getHtml(), Encoding.UTF8);
            Process.Start(fn);
        }

        /// <summary>
        /// 输出到 Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The extension is the only difference between the export formats; the content is
            // always the HTML from getHtml.
            outFile("xls");
        }

        /// <summary>
        /// 输出到 Word
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }

        /// <summary>
        /// 导出到文件
        /// </summary>
        private void outFile(String name)
        {
            // Cancelling the folder dialog writes nothing.
            if (fbdOut.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The name begins with a backslash because it is appended directly to SelectedPath;
            // the timestamp goes down to seconds so repeated exports do not collide as easily.
            String fileName = @"\账户统计表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                // An IOException or an UnauthorizedAccessException is reported. Any other exception propagates.
                File.WriteAllText(fbdOut.SelectedPath + fileName, getHtml(), Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                disMsg("导出失败：" + e.Message);
            }
        }

        /// <summary>
        /// 输出到 网页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        /// <summary>
        /// 生成统计的html
        /// </summary>
        /// <returns></returns>
        private String getHtml()
        {
            StringBuilder sb = new StringBuilder();
            // Built from the rows already in dgvUser rather than a new query, so output matches
            // exactly what is on screen.
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + tsdbPer.Text + " 账户统计表<br/></br>");
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段："+selectDate[0].ToShortDateString()+" - "+ selectDate[1].ToShortDateString()+"</td><td align='right' colspan='4'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>账户</td><td align='left'>币种</td>");
            sb.Append("<td style='width:100px'>收入</td><td style='width:100px'>支出</td><td style='width:100px'>余额</td></tr>");
            String tag;
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // Header rows are recognised by the "acc" marker and shaded to match accRowStyle.
                tag = dr.Cells["colAcc"].Value.ToString();
                sb.Append("<tr " + ((tag == "acc") ? " style='background:#F5F5F5'" : "") + "><td>" + dr.Cells[0].Value.ToString());
                // FormattedValue is used for the currency and amount cells so their N2 column
                // format carries into the HTML.
                sb.Append("</td><td>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[2].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[3].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[4].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            // ProductName is the form's own Control.ProductName.
            sb.Append("<tr><td></td><td align='right' colspan='4'>" + ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }

        /// <summary>
        /// 显示通知消息
        /// </summary>
        /// <param name="msg">消息内容</param>
        private void disMsg(String msg)
        {
            if (msg == String.Empty)
            {
                return;
            }
            Comm.setStatus(msg);
            // A one-shot 2000 ms timer hides the label again. SynchronizingObject = this raises
            // Elapsed on the UI thread, so the handler may touch lblMsg. Each call creates its own
            // timer.
            System.Timers.Timer b = new System.Timers.Timer(2000);
            b.AutoReset = false;
            b.SynchronizingObject = this;
            b.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            b.Start();
        }
        /// <summary>
        /// 消息停留2秒
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnMsgTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Any exception while hiding the label is swallowed.
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// 当前窗体大小发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            // Re-centres the title, because panTitle stretches with the form.
            setTitel();
        }
        /// <summary>
        /// 单击账户或单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only columns 2, 3 and 4 (the income, expense and balance links) and real data rows
            // open a detail list.
            if (e.ColumnIndex < 2 || e.ColumnIndex > 4 || e.RowIndex < 0)
            {
                return;
            }
            // Header rows hold "acc" instead of an account id and have no records.
            String acc = dgvUser.Rows[e.RowIndex].Cells["colAcc"].Value.ToString();
            if (acc == "acc")
            {
                return;
            }
            // Null sums arrive as DBNull, display empty, and are ignored here.
            if (dgvUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == String.Empty)
            {
                return;
            }
            // The list is rebuilt on every click; the panel is only expanded if it was collapsed.
            bindList(acc, e.ColumnIndex);
            if (!sct.Panel2Collapsed)
            {
                return;
            }
            sct.Panel2Collapsed = false;
        }

        private void bindList(String id, Int32 colIndex)
        {
            DataView dv = TallySys.getRecByAccID(id, selectDate[0], selectDate[1], "all");
            // Column 2 keeps records with income, column 3 those with expense, and column 4
            // (balance) applies no filter, so every record of the account in the range is listed.
            if (colIndex < 4)
            {
                if (colIndex == 2)
                {
                    dv.RowFilter = inF + " is not null";
                }
                else
                {
                    dv.RowFilter = outF + " is not null";
                }
            }
            Comm.initProbar(dv.Count);
            dgvM.SuspendLayout();
            dgvM.Rows.Clear();
            Decimal iNum = 0;
            Decimal oNum = 0;
            foreach (DataRowView drv in dv)
            {
                Comm.addProBar();
                // The empty-string test skips DBNull before the Decimal cast.
                if (drv[inF].ToString() != string.Empty)
                {
                    iNum = iNum + (Decimal)drv[inF];
                }
                if (drv[outF].ToString() != string.Empty)
                {
                    oNum = oNum + (Decimal)drv[outF];
                }
                // The seven values follow the dgvM column order; RecordID lands in hidden
                // colRecId, which edit and del read.
                dgvM.Rows.Add(drv[dateF], drv[cateF], drv[remarkF], drv[inF], drv[outF], drv[perF].ToString(), drv[idF]);
            }
            if (dgvM.SortedColumn != null)
            {
                dgvM.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvM.ResumeLayout();
            dgvM.CurrentCell = null;
            // Tag keeps the account id behind the current list.
            dgvM.Tag = id;
            Comm.closeProBar();
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            sct.Panel2Collapsed = true;
        }
        /// <summary>
        /// 双击财务记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row.
            if (e.RowIndex < 0)
            {
                return;
            }
            edit();
        }
        /// <summary>
        /// 修改财务记录
        /// </summary>
        private void edit()
        {
            // MultiSelect is off, so at most one row is selected and it is the one edited.
            if (dgvM.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow drv = dgvM.SelectedRows[0];
            frmRecEdit fre = new frmRecEdit(drv.Cells["colRecId"].Value.ToString());
            fre.ShowDialog();
            fre.Dispose();
            // Only an OK result reports success and rebuilds the statistics.
            if (fre.DialogResult == DialogResult.OK)
            {
                disMsg("修改财务记录成功");
                editCallBack();
            }
        }

        private void editCallBack()
        {
            // bindStat collapses the detail panel, so after an edit or delete the user sees the
            // refreshed totals, not the old list.
            bindStat();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            del();
        }
        /// <summary>
        /// 删除财务记录
        /// </summary>
        private void del()
        {
            if (dgvM.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dgvr = dgvM.SelectedRows[0];
            // The view holds the record and any related transfer record; a count above one
            // triggers the extra warning line.
            DataView dv = TallySys.getRecAboutByID(dgvr.Cells["colRecId"].Value.ToString());
            // No rows means the record is already gone, and nothing is deleted.
            if (dv.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Stop);
                dv.Dispose();
                return;
            }
            String about = "";
            if (dv.Count > 1)
            {
                about = "此记录有一条相关转账记录，将同时删除" + "\r\n";
            }
            // Cancel aborts and releases the view; only confirmation reaches delRecord.
            if (Comm.myMsgBox(this, about + "警告！删除不可恢复，系统将自动调整相应账户余额！" + "\r\n" + "\r\n" + "确定删除此财务记录？",
                "删除财务记录提示", Comm.emMsgIcon.警告, false) == DialogResult.Cancel)
            {
                dv.Dispose();
                return;
            }
            Int32 index = dgvr.Index;
            String emsg;
            // delRecord receives the whole view, so the linked transfer is deleted together with
            // the record. On failure emsg carries the reason into the message box.
            if (TallySys.delRecord(dv, out emsg))
            {
                // The log text joins date, category and remark from the grid row with the current
                // user name.
                LogSys.logAdd("删除财务记录:：" + dgvr.Cells["colDate"].Value.ToString() + dgvr.Cells["colCateM"].Value.ToString() + " " + dgvr.Cells["colRemark"].Value.ToString(), Config.UserName);
                disMsg("删除财务记录成功。");
                editCallBack();
            }
            else
            {
                Comm.winMsg(this, "删除失败!" + emsg, MessageBoxIcon.Stop);
            }
            dv.Dispose();
        }
        #endregion

        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete uses the same confirmation path as the context menu.
            if (e.KeyCode == Keys.Delete)
            {
                del();
            }
        }

        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click first selects the row under the pointer, so the context menu's edit and
            // delete act on that row and not on an earlier selection.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgvM.ClearSelection();
                dgvM.Rows[e.RowIndex].Selected = true;
                dgvM.CurrentCell = dgvM.Rows[e.RowIndex].Cells[e.ColumnIndex];

            }
        }
    }

}
