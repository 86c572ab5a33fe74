/*
 * Shows a balance sheet of account balances for one owner or for all owners, as a grid or as two
 * pie charts. On load, bindPer adds an owner menu item per family member, and bindStat rebuilds
 * the view. bindStat refreshes the balances and clears the grid and chart points. bindTableChart
 * then writes an asset total row and a liability total row, and each total sums what addAccType
 * returns for one account type. A hidden sixth grid column tags rows "all", "acc" or "", and
 * getHtml reads those tags to shade rows when it turns the grid into HTML for printing or file
 * export. Choosing an owner resets selectPerId and rebinds.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Dundas.Charting.WinControl;
using System.Timers;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 账户资产负债表
    /// </summary>
    sealed partial class frmDeptStat : FormInnerBase
    {
        /// <summary>
        /// Row styles for the grand-total and per-type rows; their back colours are set in
        /// frmDeptStat_Load before the first bind.
        /// </summary>
        DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle accRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Owner filter used by addAccType: "all" adds no owner condition, and any other value,
        /// including the empty tag of the 非特定人 item, must equal ownerID.
        /// </summary>
        string selectPerId = "all";
        /// <summary>
        /// Column names read from each account row in addAccType.
        /// </summary>
        string accNameF = "accName";
        string balanceF = "balance";
        string moneyF = "moneyName";
        string perF = "ownerID";


        public frmDeptStat()
        {
            InitializeComponent();
         
        }
        /// <summary>
        /// 传入人员ID及名称
        /// </summary>
        /// <param name="perId"></param>
        /// <param name="perName"></param>
        public frmDeptStat(string perId,string perName)
        {
            // tsdbPer exists only after InitializeComponent, so the preset owner is applied
            // afterwards; the Load handler then binds with it.
            InitializeComponent();
            this.selectPerId = perId;
            tsdbPer.Text = perName;
        }


        private void frmDeptStat_Load(object sender, EventArgs e)
        {
            countRowStyle.BackColor=Color.Cornsilk;
            accRowStyle.BackColor = Color.WhiteSmoke;
            // The chart and table panels swap visibility, so the chart panel takes the table's
            // place; with a form height of 360 its height is 280.
            panChart.Location = panTable.Location;
            panChart.Size = new Size(panTable.Width, this.Height - 80);
            //title layout
            dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Chained assignment centres the owner and currency headers.
            dgvUser.Columns[1].HeaderCell.Style.Alignment = dgvUser.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Index 4 is the converted-balance column.
            dgvUser.Columns[4].HeaderText = MoneyTypeSys.DefMoney + "余额";
            lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            lblMoney.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";

            bindPer();    //绑定人员
            bindStat();   //绑定账户
        }


        /// <summary>
        /// 绑定人员 成员
        /// </summary>
        private void bindPer()
        {
            // Items are appended after the designer's 全部人员 item, whose Tag is "all"; each new
            // item's Tag carries the PerOrgID used as the filter.
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem mnuItem;
            foreach (DataRowView dr in dv)
            {
                mnuItem = new ToolStripMenuItem(dr["PerOrgName"].ToString());
                mnuItem.Tag = dr["PerOrgID"].ToString();
                mnuItem.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(mnuItem);
            }
            // Its empty Tag makes addAccType filter on ownerID='', which lists accounts with an
            // empty owner.
            ToolStripMenuItem tsmiperx = new ToolStripMenuItem("非特定人");
            tsmiperx.Tag = "";
            tsmiperx.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(tsmiperx);
            dv.Dispose();


        }

        /// <summary>
        /// 切换 成员 
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            // Every item in cmsPer is wired here, so each needs a non-null Tag or ToString throws.
            ToolStripMenuItem mniP = (ToolStripMenuItem)sender;
            tsdbPer.Text = mniP.Text;
            selectPerId = mniP.Tag.ToString();
            bindStat();
        }






        /// <summary>
        /// 绑定账户余额
        /// </summary>
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            //提示
            Comm.setStatus("正在统计数据...");
            // Lets the status text and wait cursor paint before the long rebuild runs on the UI
            // thread.
            Application.DoEvents();

            setTitel();    //输出标题
            // The balances are refreshed before the view is read, so the totals reflect current
            // data.
            AccountSys.reSetAccAll();    //重读账户余额
            DataView dvAcc = AccountSys.getAccAll(); //读取全部账户

            Comm.initProbar(dvAcc.Count);

            dgvUser.SuspendLayout();
            // Rows and chart points are cleared first; otherwise each owner switch would append to
            // the previous result.
            dgvUser.Rows.Clear();

            catIn.Series[0].Points.Clear();
            catOut.Series[0].Points.Clear();


            //写表,,判断正负写红色表,,写到图表
            bindTableChart(dvAcc);

            //动态高度
            panTable.Height = dgvUser.Rows.Count * 21 + 30;
          
            dgvUser.ResumeLayout();

            // Disposed only after bindTableChart, which reuses this view with changing filters.
            dvAcc.Dispose();
            //去掉选择
            dgvUser.CurrentCell = null;
            // Clearing the current cell and moving focus leaves no row highlighted.
            lblTitle.Focus();

            //排序图例
            catIn.Series[0].Sort(PointsSortOrder.Descending);
            catOut.Series[0].Sort(PointsSortOrder.Descending);


            Comm.closeProBar();        //结束进度条
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
         
        }

        /// <summary>
        /// 绑定图表和表格
        /// </summary>
        private void bindTableChart(DataView v)
        {
            // Each total row is added before its sections so it sits above them; its amount is
            // filled in once the sum is known. For example, cash 100 and deposits -30 give 70.
            decimal priceSet = 0;
            Int32 rowIndex;   //合计行

            //流动资产              
            rowIndex = dgvUser.Rows.Add("资产(合计)", null, null, null, null, "all");
            dgvUser.Rows[rowIndex].DefaultCellStyle = countRowStyle;    //样式

            priceSet += addAccType(v, "现金", AccountSys.accType.money);
            priceSet += addAccType(v, "存款(含信用卡)", AccountSys.accType.deposit);
            priceSet += addAccType(v, "固定资产", AccountSys.accType.bigAssets);
            priceSet += addAccType(v, "投资", AccountSys.accType.invest);
            priceSet += addAccType(v, "债权-借出", AccountSys.accType.claims);
            priceSet += addAccType(v, "保险", AccountSys.accType.insure);



            dgvUser.Rows[rowIndex].Cells[4].Value = priceSet;   //合计行赋值
            if (priceSet < 0)  //余额为差显示红色
            {
                setCellRed(rowIndex, 4);    //设置单元格红色
            }



            //负债
            priceSet = 0;
            // The liability block reuses the same pattern with only the debt type.
            rowIndex = dgvUser.Rows.Add("负债(合计)", null, null, null, null, "all");
            dgvUser.Rows[rowIndex].DefaultCellStyle = countRowStyle;    //样式

            priceSet += addAccType(v, "债务-借入", AccountSys.accType.debt);

            dgvUser.Rows[rowIndex].Cells[4].Value = priceSet;   //合计行赋值
            if (priceSet < 0)  //余额为差显示红色
            {
                setCellRed(rowIndex, 4);    //设置单元格红色
            }

            

        }

        /// <summary>
        /// 输出账户类型数据 处理表格和图表
        /// </summary>
        /// <returns>返回类型合计金额</returns>
        private decimal addAccType(DataView v, string name, AccountSys.accType t)
        {
            //类型合计行
            int rowIndex = dgvUser.Rows.Add("    " + name + "(合计)", null, null, null, null, "acc"); //类型行
            // Each type gets its own subtotal row, tagged "acc", with the account rows added
            // beneath it.
            dgvUser.Rows[rowIndex].DefaultCellStyle = accRowStyle;  //样式

            //处理表格,写账户数据            
            decimal rowAccTal = 0;   //本账户合计
            // ToString("D") puts the enum's numeric value into the filter, since accType is
            // compared as a number.
            v.RowFilter = "accFlag=0 and accType=" + t.ToString("D");
            // Single quotes are doubled so the owner ID stays one string literal inside the
            // RowFilter expression.
            v.RowFilter += this.selectPerId == "all" ? "" : " and ownerID='" + (this.selectPerId ?? string.Empty).Replace("'", "''") + "'";   //筛选所选账户
            //写账户
            foreach (DataRowView dr in v)
            {
                string money = dr[moneyF].ToString();
                // The cast requires a non-null decimal balance in every matched row.
                decimal balance = (decimal)dr[balanceF];
                decimal balance2 = MoneyTypeSys.getDefMoneyConvert(money, balance);
                string perName = PerOrgSys.getNameByID(dr[perF].ToString());
                // Column 3 holds the balance in the account's own currency and column 4 holds it
                // converted to the default currency.
                int rowAcc = dgvUser.Rows.Add("      - " + dr[accNameF].ToString(), perName, money, balance, balance2, "");

                if (balance2 < 0)    //余额为差显示红色
                {
                    this.setCellRed(rowAcc, 4);    //设置单元格红色
                }
                // Each column is coloured separately because the converted and original amounts
                // are checked on their own.
                if (balance < 0)
                {
                    setCellRed(rowAcc, 3);
                }

                //类型 累计合计本币合计
                rowAccTal = rowAccTal + balance2;

                // Advances by one per listed account, out of the count of all accounts set in
                // bindStat.
                Comm.addProBar();
            }


            //类型合计行赋值
            dgvUser.Rows[rowIndex].Cells[4].Value = rowAccTal;
            if (rowAccTal < 0)  //余额为差显示红色
            {
                setCellRed(rowIndex, 4);    //设置单元格红色
            }


            //处理图表
            if ((int)t < 100)
            {
                
                // The label joins the name and the N-formatted total, so cash of 1234.5 shows as
                // 现金1,234.50, and the point value is rounded to 2 places.
                catIn.Series[0].Points.AddXY(name + rowAccTal.ToString("N"), Math.Round(rowAccTal, 2));
            }
            else         //负债
            {
          
                catOut.Series[0].Points.AddXY(name + rowAccTal.ToString("N"), Math.Round(rowAccTal, 2));
            }

            return rowAccTal;
        }






        /// <summary>
        /// 设置同一行当前单元格色
        /// </summary>
        private void setCellRed(int rowIndex, int cellIndex)
        {
            // SelectionForeColor is set too, so the amount stays red when its row is selected.
            this.dgvUser.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = Color.Red;
            this.dgvUser.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = Color.Red;
        }


        private void setTitel()
        {
            lblTitle.Text = tsdbPer.Text + " 资产负债表 ";
            // Called again on resize; the label auto-sizes to its new text, so the centring uses
            // its updated width.
            lblTitle.Left = (panTitle.Width - lblTitle.Width) / 2;
        }

        /// <summary>
        /// 左键单击图表项 突出显示该项
        /// </summary>
        private void catIn_MouseUp(object sender, MouseEventArgs e)
        {
            // Both charts share this handler. Exploding a point only after reChart resets the
            // others leaves one slice pulled out.
            if (e.Button != MouseButtons.Left)
                return;
            // A hit on a slice, legend item or label selects that point by index in the hit
            // series.
            Chart c = (Chart)sender;
            HitTestResult m = new HitTestResult();
            m = c.HitTest(e.X, e.Y);

            if (m.ChartElementType == ChartElementType.DataPoint
                || m.ChartElementType == ChartElementType.LegendItem
                || m.ChartElementType == ChartElementType.DataPointLabel
                )
            {
                reChart(c);
                DataPoint dp = m.Series.Points[m.PointIndex];
                dp["Exploded"] = "true";
            }


        }

        private void reChart(Chart c)
        {
            foreach (DataPoint dpa in c.Series[0].Points)
            {
                dpa["Exploded"] = "false";
            }
        }

        #region 输出功能

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The file goes to the temp folder under the startup path, and the same file is
            // overwritten on the same day. Process.Start opens it with the system's default
            // handler.
            string fileName = Application.StartupPath + "\\temp\\资产负债表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";

            File.WriteAllText(fileName, getHtml(), Encoding.UTF8);
            System.Diagnostics.Process.Start(fileName);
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
        /// 输出指定名地文件
        /// </summary>
        private void outFile(string name)
        {
            if (fbdOut.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The leading backslash joins the name to the chosen folder. Every extension receives
            // the same HTML text.
            string fileName = "\\资产负债表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                File.WriteAllText(fbdOut.SelectedPath + fileName, getHtml(), Encoding.UTF8);
                disMsg("导出成功");

            }
            catch (Exception er) when (er is IOException || er is UnauthorizedAccessException)
            {
                // Only IO and access errors are caught and shown in the message label.
                disMsg("导出失败：" + er.Message);

            }

        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        /// <summary>
        /// 写html文档
        /// </summary>
        /// <returns>返回html文本 ，只包含一个总括元素div样式居中</returns>
        private string getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:850px'>");
            sb.Append(tsdbPer.Text + " 资产负债表<br/></br>");

            //标题
            sb.Append("<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>" + lblMoney.Text + "</td><td align='right' colspan='4'>" + lblStatDate.Text + "</td></tr>");
            sb.Append("</table>");

            //列标题            
            sb.Append("<table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append("<tr align='center'  style='height:22px;background:#E4E4E4'><td align='left'></td><td>所属人</td>");
            sb.Append("<td>币种</td><td align='right' style='width:100px'>本币余额</td>");
            sb.Append("<td align='right' style='width:100px'>" + MoneyTypeSys.DefMoney + "余额</td></tr>");
            //内容               
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // Every row gets a tag in column 5 when it is added, so Value is not null here.
                string z = dr.Cells[5].Value.ToString();    //标记
                sb.Append("<tr");
                if (z == "all")
                    sb.Append(" style='background:#FFF8DC'");
                else if (z == "acc")
                    sb.Append(" style='background:#F5F5F5'");
                // Spaces become non-breaking pairs so the indentation survives HTML whitespace
                // collapsing.
                sb.Append("><td>" + dr.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));  //　　类别
                sb.Append("</td><td align='center'>" + dr.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td align='center'>" + dr.Cells[2].FormattedValue.ToString());
                // FormattedValue applies the grid's N2 format, so the exported numbers match the
                // screen.
                sb.Append("</td><td align='right'>" + dr.Cells[3].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + dr.Cells[4].FormattedValue.ToString() + "</td></tr>");  //金额
            }

            //编尾
            sb.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append("<tr><td align='right' colspan='5'>" + this.ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion
        //由于区域显示太长，强制屏幕先切换不平滑，直接不滚动了
        private int _scrY;

        bool isDvUp;
        /// <summary>
        /// Entering the grid makes panMain scroll to it. The scroll position is saved and painting
        /// is locked until dgvUser_MouseUp restores the position.
        /// </summary>
        private void panTable_Enter(object sender, EventArgs e)
        {
            isDvUp = false;
            _scrY = panMain.AutoScrollPosition.Y;
            Win32API.LockWindowUpdate(panMain.Handle.ToInt32());
            // Entered without a mouse button held, so no mouse-up will follow; restore once the
            // focus change is done.
            if (Control.MouseButtons == MouseButtons.None)
            {
                // BeginInvoke runs the restore after the focus change completes; the null event
                // args are not read there.
                this.BeginInvoke((MethodInvoker)delegate { dgvUser_MouseUp(dgvUser, null); });
            }
        }

        private void dgvUser_MouseUp(object sender, MouseEventArgs e)
        {
            // isDvUp limits the restore to once per entry, so later clicks inside the grid do not
            // reset the scroll.
            if (!isDvUp)
            {
                isDvUp = true;
                // The AutoScrollPosition getter returns a negative offset and the setter takes a
                // positive one: Y = -120 restores to (0, 120).
                panMain.AutoScrollPosition = new Point(0, -_scrY);
                Win32API.LockWindowUpdate(0);
            }
        }




        /// <summary>当窗口改动时</summary>
       
        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            setTitel();
            panChart.Size = new Size(panTable.Width, this.Height - 80);
        }





        /// <summary>
        /// 改表格 
        /// </summary>
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbtnTable has this handler; radio buttons in the same panel uncheck each other,
            // so one event covers both choices.
            panChart.Visible = !rbtnTable.Checked;
            panTable.Visible = rbtnTable.Checked;
            lblLn.Visible = rbtnChart.Checked;
        }


        /// <summary>
        /// 消息提示
        /// </summary>
        private void disMsg(string msg)
        {
            if (msg == string.Empty)
                return;
            Comm.setStatus(msg);
            // With AutoReset off, the timer fires once after 2 seconds, and SynchronizingObject
            // raises Elapsed on the form's UI thread.
            System.Timers.Timer tm = new System.Timers.Timer(2000);
            tm.AutoReset = false;
            tm.SynchronizingObject = this;
            tm.Elapsed += new ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            tm.Start();
        }
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e)
        {
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch { }
        }
    }
}
