/*
 * Builds an income and expense statistics report as a tree grid with two pie charts. It also shows
 * a detail list of the records behind any total, and can edit, delete, print and export those
 * records. Every filter change (person, record type, date range, debt checkbox) stores its value
 * in a field and calls bindStat. bindStat rebuilds the tree and both charts from
 * StatSys.getInOutStat. Clicking a money link or a pie slice passes a category id, or "in"/"out",
 * to bindList, which fills dgvM in the lower split panel. A successful edit or delete in that list
 * calls bindStat again, which also collapses the detail panel.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Framework;
using System.IO;
using System.Timers;
using Selvetix.Finance.WinUI.Module;
using AdvancedDataGridView;
using Dundas.Charting.WinControl;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 日常收支统计表类
    /// </summary>
    public partial class frmStatInOut : FormInnerBase, IDateSelect
    {
        #region 变量定义
        //所有科目类型为0或非0的视图
        DataView v1, v2;
        /// <summary>
        /// Person id passed to the statistics and record queries. "all" means every person, and the
        /// empty string is the "非特定人" item added by bindPer.
        /// </summary>
        string _perId = "all";
        string _perName = "全部人员";
        /// <summary>
        /// Record type filter. It is "all" or one of the cmsRecType item tags ("0", "11", "21"),
        /// and Load maps it back to the toolbar text.
        /// </summary>
        string _recType = "all";
        /// <summary>
        /// Shared style for the three total rows; Load gives it the Cornsilk background.
        /// </summary>
        DataGridViewCellStyle countRowStyle = new DataGridViewCellStyle();
        /// <summary>
        /// Starts on the same "nM" tag as the 本月 date menu item, matching lblDate's initial text.
        /// Index 0 is the range start and index 1 is the end.
        /// </summary>
        DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);
        /// <summary>
        /// Column names read from each record row in bindList, in the same order as dgvM's columns.
        /// </summary>
        string dateF = "OccuDate", remarkF = "Remark", idF = "RecordID", 
            inF = "recIn", outF = "recOut", cateF = "cateName", perF = "PerOrgName";
        /// <summary>
        /// True when the next click on picOpen or lnkOpen should expand the nodes; setClose resets
        /// it after every rebuild.
        /// </summary>
        bool isOpen = true;
        bool _isIncDebt; 
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves every filter at its field default: all people, all record types, and debt records
        /// excluded.
        /// </summary>
        public frmStatInOut()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Presets the filters, which frmStatInOut_Load then pushes into the toolbar texts and the
        /// first statistics run.
        /// </summary>
        public frmStatInOut(string perId, string perName, string recType, bool isIncDebt)
        {
            InitializeComponent();
            this._perId = perId;
            this._perName = perName;
            this._recType = recType;
            this._isIncDebt = isIncDebt;
        } 
        #endregion

        #region 窗体加载
        private void frmStatInOut_Load(object sender, EventArgs e)
        {
            this.countRowStyle.BackColor = Color.Cornsilk;
            this.sct.Panel2Collapsed = true;
            // The chart panel is laid over the table panel at the same spot, so
            // rbtnTable_CheckedChanged can swap them by visibility alone.
            this.panChart.Location = this.panTable.Location;
            this.panChart.Size = new Size(panTable.Width, this.Height - 80);
            //收支项目列左对齐
            this.dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvM.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvM.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            this.lblInOut.Text = "币种单位：" + MoneyTypeSys.DefMoney + " 元";
            this.v1 = CateInOutSys.getCateAll();
            // v2 is a second view over the same table, so child categories can be filtered by
            // parentID while v1 keeps its level-1 filter.
            this.v2 = new DataView(this.v1.Table);
            this.bindPer();
            // An empty preset name shows as "非特定人", the same text as the empty-id item that
            // bindPer appends.
            this.tsdbPer.Text = (_perName == "" ? "非特定人" : this._perName);
            switch (this._recType)
            {
                case "0":
                    this.tsdbType.Text = "常规";
                    break;
                case "11":
                    this.tsdbType.Text = "偶然";
                    break;
                case "21":
                    this.tsdbType.Text = "投资";
                    break;
                default:
                    this.tsdbType.Text = "全部";
                    break;
            }
            // Runs bindStat exactly once. If the checkbox already matches, it is called directly;
            // otherwise setting Checked fires chkIncDebt_CheckedChanged, which calls bindStat
            // itself.
            if (this._isIncDebt == this.chkIncDebt.Checked)
                this.bindStat();
            else
                this.chkIncDebt.Checked = this._isIncDebt;
        }
        //根据科目ID 获取总和
        private decimal getCateSum(DataView v, string cateId, bool isIn)
        {
            // Matches on cateId1, the level-1 column, so every record under the category and its
            // children is summed. The filter stays on v, and later filters simply replace it.
            v.RowFilter = "cateId1='" + cateId + "'";
            // A -1 total tells bindInOrOut to leave this category out of the tree and chart, which
            // differs from a real total of zero.
            if (v.Count < 1)
                return new decimal(-1); //标记此收支无记录
            decimal value = new decimal(0);
            string type = isIn ? "inSum" : "outSum";
            foreach (DataRowView r in v)
            {
                // Empty (null) cells are skipped, so a category with only expenses sums to 0 when
                // asked for income.
                if (r[type].ToString() != string.Empty)
                    value += (decimal)r[type];
            }
            return value;
        }
        //获取收入和支出总额
        private decimal[] getSumInOrOut(DataView v)
        {
            decimal[] re = new decimal[2];
            foreach (DataRowView r in v)
            {
                // A row with an empty inSum counts as expense. For example, rows (in 100, out
                // empty) and (in empty, out 40) give [100, 40].
                if (r["inSum"].ToString() == string.Empty)
                    re[1] += (decimal)r["outSum"];
                else
                    re[0] += (decimal)r["inSum"];
            }
            return re;
        }
        #endregion

        #region 统计
        private void bindStat()
        {
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            this.sct.Panel2Collapsed = true;
            // Lets the wait cursor, status text and collapsed panel paint before the query blocks
            // the UI thread.
            Application.DoEvents();
            this.setTitel();
            DataView dv = StatSys.getInOutStat(
                this.selectDate[0], this.selectDate[1], this._perId, this._recType, this.chkIncDebt.Checked);
            Comm.initProbar(dv.Count);
            // Must run before bindInOrOut, because that method leaves row filters on dv and this
            // loop reads dv unfiltered.
            decimal[] sumInOut = this.getSumInOrOut(dv);
            // cateType=1 selects the income categories for the first pass; the filter is switched
            // to cateType=0 before the expense pass.
            this.v1.RowFilter = "cateLevel=1 and cateType=1"; 
            this.v1.Sort = "cateType desc,sortNO asc";
            this.catIn.Series[0].Points.Clear();
            this.catOut.Series[0].Points.Clear();
            this.dgvUser.SuspendLayout();
            this.dgvUser.Nodes.Clear();
            // The fourth value fills the hidden colCateId column. "in", "out" and "balance" mark
            // total rows for dgvUser_CellContentClick and getHtml.
            TreeGridNode parent = this.dgvUser.Nodes.Add("收入(合计)", sumInOut[0], null, "in");
             
            parent.Height = 20;
            this.dgvUser.Rows[parent.Index].DefaultCellStyle = this.countRowStyle;
            this.bindInOrOut(dv, sumInOut[0], true);
            parent = this.dgvUser.Nodes.Add("支出(合计)", sumInOut[1], null, "out");
            parent.Height = 20;
            this.dgvUser.Rows[parent.Index].DefaultCellStyle = this.countRowStyle;
            this.v1.RowFilter = "cateLevel=1 and cateType=0";

            this.bindInOrOut(dv, sumInOut[1], false);

            // Income minus expense, stored as an "F2" string. For example, 100 - 140 gives
            // "-40.00", and that link is shown in red.
            decimal balance = sumInOut[0] - sumInOut[1];
            parent = this.dgvUser.Nodes.Add(
                "收支差额(合计)", balance.ToString("F2"), null, "balance");

            parent.Height = 20;
            this.dgvUser.Rows[parent.Index].DefaultCellStyle = this.countRowStyle;
            if (balance < new decimal(0))
            {
                DataGridViewLinkCell lnkCell = (DataGridViewLinkCell)this.dgvUser.Rows[parent.Index].Cells[1];
                lnkCell.TrackVisitedState = false;
                lnkCell.LinkColor = Color.Red;
            }
            this.dgvUser.ResumeLayout();
            dv.Dispose();
            // The charts are sorted only after both passes are done, so the slices run from the
            // largest to the smallest amount.
            this.catIn.Series[0].Sort(PointsSortOrder.Descending, "Y");
            this.catOut.Series[0].Sort(PointsSortOrder.Descending, "Y");
            this.dgvUser.Focus();
            this.dgvUser.CurrentCell = null;
            // The rebuilt tree replaces the old nodes, so the toggle icon and text go back to
            // "展开".
            this.setClose();
            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }
        //绑定收入或支出
        private void bindInOrOut(DataView v, decimal sum, bool isIn)
        {
            // Iterates v1 under the filter bindStat set for this pass, so only level-1 categories
            // of one type (income or expense) are visited.
            foreach (DataRowView r in this.v1)
            {
                Comm.addProBar();
                string id = r["cateId"].ToString();
                decimal rValue = this.getCateSum(v, id, isIn);
                if (rValue == -1)
                    continue;
                // The percentage is the share of the income or expense grand total; a zero total
                // gives 0 to avoid dividing by zero. colP's "##0%" format shows 0.25 as 25%.
                TreeGridNode p1 = this.dgvUser.Nodes.Add(
                    "  " + r["cateName"] + "(合计)", rValue,
                    sum == 0 ? new decimal(0) : (rValue / sum), id);
                p1.Height = 20;
                if (isIn)
                {
                    // AddXY returns the new point's index. The cateId attribute stored on the
                    // point is what catIn_MouseUp later passes to bindList.
                    this.catIn.Series[0].Points[this.catIn.Series[0].Points.AddXY(
                        r["cateName"] + rValue.ToString("N"), decimal.Round(rValue, 2))].
                        SetAttribute("cateId", id);
                }
                else
                {
                    this.catOut.Series[0].Points[this.catOut.Series[0].Points.AddXY(
                        r["cateName"] + rValue.ToString("N"), decimal.Round(rValue, 2))].
                        SetAttribute("cateId", id);
                }
                // Child categories of this level-1 id are read from v2, so v1's enumeration in the
                // outer loop is left untouched.
                this.v2.RowFilter = "parentID='" + id + "'";
                foreach (DataRowView rv in this.v2)
                {
                    string id1 = rv["cateId"].ToString();
                    // Children match on cateId rather than cateId1, so only the child's own row is
                    // read. A child with no statistics row is skipped.
                    v.RowFilter = "cateId='" + id1 + "'";
                    if (v.Count < 1)
                        continue;
                    object cellValue = isIn ? v[0]["inSum"] : v[0]["outSum"];
                    decimal value = cellValue.ToString() == string.Empty ? new decimal(0) : (decimal)cellValue;
                    // Child percentages are also measured against the grand total, not against the
                    // parent category's total.
                    p1.Nodes.Add("   - " + rv["cateName"].ToString(), value,
                        sum == 0 ? new decimal(0) : (value / sum), id1).Height = 20;
                }
            }
            // Runs once after all categories of this pass, adding the currency unit to each
            // point's axis label for its tooltip.
            foreach (DataPoint dp in isIn ? this.catIn.Series[0].Points : this.catOut.Series[0].Points)
            {
                dp.ToolTip = dp.AxisLabel + " 元";
            }
        }
        #endregion

        #region 标题-时间-人员
        private void setTitel()
        {
            this.lblTitle.Text = (this._perName == string.Empty ? "非特定人" : this._perName) +
                " " + this.tsdbType.Text + " 收支统计表 " +
                this.selectDate[0].ToShortDateString() + " - " + this.selectDate[1].ToShortDateString();
            // lblTitle auto-sizes, so its width follows the new text; the resize handler calls
            // this again to re-center it.
            this.lblTitle.Left = (this.panTitle.Width - this.lblTitle.Width) / 2;
        }
        //绑定发生人员
        private void bindPer()
        {
            // Adds one item per family member after the designer's "全部人员" item; each item's tag
            // carries the person id.
            DataView v = PerOrgSys.getFamilyPer();
            foreach (DataRowView r in v)
            {
                ToolStripMenuItem tsm = new ToolStripMenuItem(r["PerOrgName"].ToString());
                tsm.Tag = r["PerOrgID"].ToString();
                tsm.Click += new EventHandler(tsmiPer_Click);
                this.cmsPer.Items.Add(tsm);
            }
            ToolStripMenuItem tsmi = new ToolStripMenuItem("非特定人");
            // An empty id selects records with no specific person, matching the "非特定人" text used
            // by Load and setTitel.
            tsmi.Tag = "";
            tsmi.Click += new EventHandler(tsmiPer_Click); 
            this.cmsPer.Items.Add(tsmi);
            v.Dispose();
        }
        /// <summary>
        /// Shared by every person item; the clicked item's tag becomes the query id and its text
        /// becomes the title name.
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            this.tsdbPer.Text = tsm.Text;
            this._perName = tsm.Text;
            this._perId = tsm.Tag.ToString();
            this.bindStat();
        }
        /// <summary>
        /// Shared by all record type items; the tag ("all", "0", "11" or "21") goes straight to the
        /// queries.
        /// </summary>
        private void tsmRecType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            this.tsdbType.Text = tsm.Text;
            this._recType = tsm.Tag.ToString();
            this.bindStat(); 
        }
        //选择月份
        private void dateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            this.lblDate.Text = tsm.Text;
            // The tag (such as "1D", "oW", "nM", "3M" or "all") chooses the range computed from
            // today. The custom item has no tag and its own handler.
            this.selectDate = Comm.getDateStart_End(tsm.Tag.ToString(), DateTime.Now);
            this.bindStat();
        }
        //自定义月份
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form passes itself as IDateSelect, so the chosen range comes back through
            // selectDateCallBack.
            frmDateSelect dateFrm = new frmDateSelect(this);
            dateFrm.ShowDialog();
            dateFrm.Dispose();
        }
        //回调选择时间
        public void selectDateCallBack(DateTime[] t)
        {
            // Expects a two-element array holding the start and end dates, the same shape
            // getDateStart_End returns.
            selectDate = t;
            this.lblDate.Text = t[0].ToShortDateString() +
                " - " + t[1].ToShortDateString();
            this.bindStat();
        }
        #endregion

        #region 统计事件
        //统计图单击事件 显示详细收支流水
        private void catIn_MouseUp(object sender, MouseEventArgs e)
        {
            // Wired to both charts. Only left clicks open details, so the right button stays free
            // for the context menu.
            if (e.Button != MouseButtons.Left)
                return;
            Dundas.Charting.WinControl.Chart c = (Dundas.Charting.WinControl.Chart)sender;
            Dundas.Charting.WinControl.HitTestResult result = new Dundas.Charting.WinControl.HitTestResult();
            result = c.HitTest(e.X, e.Y);
            if (result.ChartElementType == Dundas.Charting.WinControl.ChartElementType.DataPoint ||
                result.ChartElementType == Dundas.Charting.WinControl.ChartElementType.DataPointLabel || 
                result.ChartElementType == Dundas.Charting.WinControl.ChartElementType.LegendItem)
            {
                // Pulls every slice back first, so only the clicked slice stays exploded.
                this.reChart(c); //重置突出显示
                Dundas.Charting.WinControl.DataPoint dp = result.Series.Points[result.PointIndex];
                dp["Exploded"]="true";		// 突出显示
                this.bindList(dp["cateId"]);
            }
        }
        //重置统计图的显示
        private void reChart(Dundas.Charting.WinControl.Chart c)
        {
            foreach (Dundas.Charting.WinControl.DataPoint dp in c.Series[0].Points)
            {
                dp["Exploded"] = "false";		// 重置
            }
        }
        #endregion

        #region 绑定收支流水单 
        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the money link column (index 1) in a data row open detail records.
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
                return;
            string id = this.dgvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            // The balance row is a difference, not a category, so it has no records to list.
            if (id == "balance")
                return;
            this.bindList(id);
        }
        //绑定流水账
        private void bindList(string id)
        {
            DataView v;
            // Total rows fetch all income or all expense records and apply the debt checkbox.
            // Category ids go to the category query instead.
            if (id == "in" || id == "out")
                v = TallySys.getRecByPerDate(
                   this._perId, this.selectDate[0], this.selectDate[1], id == "in", this._recType, this.chkIncDebt.Checked);
            else
            {
                // This overwrites v1's filter to look up the category; bindStat sets v1's filter
                // again before its next use.
                this.v1.RowFilter = "cateId='" + id + "'";
                // parentID "0" marks a level-1 category, which the query is told about separately
                // from a child category.
                v = TallySys.getRecByCatePerDate(id, this._perId, this.v1[0]["parentID"].ToString() == "0",
                    this.selectDate[0], this.selectDate[1], this._recType);
            }
            Comm.initProbar(v.Count);
            this.dgvM.SuspendLayout();
            this.dgvM.Rows.Clear();
            foreach (DataRowView rv in v)
            {
                Comm.addProBar();
                // Values are added in dgvM's column order: date, category, remark, income,
                // expense, person, and then the hidden record id.
                this.dgvM.Rows.Add(
                       rv[this.dateF], rv[this.cateF],
                        rv[this.remarkF], rv[this.inF],
                        rv[this.outF], rv[this.perF].ToString(), rv[this.idF]);
            }
            // Rows are re-added in query order, so a sort arrow left from an earlier sort is
            // removed.
            if (this.dgvM.SortedColumn != null)
                this.dgvM.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            this.dgvM.ResumeLayout();
            this.dgvM.CurrentCell = null;
            this.dgvM.Tag = id; //存储收支项目标识码用于回调
            Comm.closeProBar();
            // Expands the detail panel only when it is collapsed; an open panel is just refilled.
            if (!this.sct.Panel2Collapsed)
                return;
            this.sct.Panel2Collapsed = false;
        }

        //关闭明细
        private void btnCloseM_Click(object sender, EventArgs e)
        {
            this.sct.Panel2Collapsed = true;
        }

        private void dgvM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            this.edit();
        }
        //修改记录
        private void edit()
        {
            if (this.dgvM.SelectedRows.Count < 1)
                return;
            DataGridViewRow r = this.dgvM.SelectedRows[0];
            // The hidden colRecId cell identifies which record the edit dialog loads.
            frmRecEdit f = new frmRecEdit(r.Cells["colRecId"].Value.ToString());
            f.ShowDialog();
            f.Dispose();
            // Only a confirmed edit triggers a rebuild. The rebuild recomputes the totals and
            // collapses the detail panel.
            if (f.DialogResult == DialogResult.OK)
            {
                this.disMsg("修改财务记录成功");
                this.editCallBack();
            }
        }
        //修改、删除成功后回调
        private void editCallBack()
        {
            this.bindStat(); //重新绑定收支统计
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.edit();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.del();
        }
        //删除当前选定记录
        private void dgvM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.del();
            }
        }
        private void dgvM_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-clicking a row selects it first, because edit and del act on SelectedRows[0]
            // when chosen from cmsDgvM.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                this.dgvM.ClearSelection();
                this.dgvM.Rows[e.RowIndex].Selected = true;
                this.dgvM.CurrentCell = this.dgvM.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        //删除选定记录
        private void del()
        {
            if (this.dgvM.SelectedRows.Count < 1)
                return;
            DataGridViewRow r = this.dgvM.SelectedRows[0];
            //判断此记录是否有关联记录
            DataView v = TallySys.getRecAboutByID(r.Cells["colRecId"].Value.ToString());
            if (v.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Error);
                v.Dispose();
                return;
            }
            string msg = "";
            if (v.Count > 1)
                msg = "此记录有一条相关转账记录，将同时删除\r\n";
            if (Comm.myMsgBox(this, msg + "警告！删除不可恢复，系统将自动调整相应账户余额！" +
                "\r\n\r\n确定删除此财务记录？", "删除财务记录提示", Comm.emMsgIcon.警告, false) == DialogResult.Cancel)
            {
                v.Dispose();
                return;
            }
            string msg1;
            // delRecord gets the whole view, so linked rows go with the record. On failure it
            // reports the reason through msg1.
            if (TallySys.delRecord(v, out msg1))
            {
                // The log text is built from the row's date, category and remark cells before the
                // rebuild clears the grid.
                LogSys.logAdd("删除财务记录:：" + r.Cells["colDate"].Value.ToString() +
                    r.Cells["colCateM"].Value.ToString() + " " + r.Cells["colRemark"].Value.ToString(), Config.UserName);
                this.disMsg("删除财务记录成功。");
                this.editCallBack();
            }
            else
            {
                Comm.winMsg(this, "删除失败!" + msg1, MessageBoxIcon.Error);
            }
            // The view is disposed on every path, including the early returns above.
            v.Dispose();
        }
        #endregion

        #region 打印-导出
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The file is named by day, so printing again on the same day overwrites the earlier
            // file. Process.Start opens it with the default program for .htm.
            string s = Application.StartupPath+"\\temp\\收支统计表" +
                DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(s, this.getHtml(), Encoding.UTF8);
            System.Diagnostics.Process.Start(s);
        }
        //导出到excel
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.outFile("xls");
        }
        //导出到word
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.outFile("doc");
        }
        private void outFile(string name)
        {
            if (this.fbdOut.ShowDialog() != DialogResult.OK)
                return;
            // Every format gets the same HTML from getHtml; only the file extension changes.
            string s = @"\收支统计表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            try
            {
                File.WriteAllText(this.fbdOut.SelectedPath + s, this.getHtml(), Encoding.UTF8);
                this.disMsg("导出成功");
            }
            catch (Exception ioe) when (ioe is IOException || ioe is UnauthorizedAccessException)
            {
                this.disMsg("导出失败：" + ioe.Message);
            }
        }
        //导出到html
        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.outFile("html");
        }

        private string getHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:600px'>" +
                this.lblTitle.Text + "<br/></br>");
            sb.Append(@"<table width='80%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>统计时段：" + this.selectDate[0].ToShortDateString() + " - " +
                this.selectDate[1].ToShortDateString() + @"</td><td></td><td align='right'>" +
                this.lblStatDate.Text + "</td></tr>");
            sb.Append(@"</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            sb.Append(@"<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>收支项目</td>");
            sb.Append("<td style='width:150px'>金额</td><td style='width:100px'>百分比</td></tr>");
            string type;
            // Works from the grid's rows, so the export follows what is in dgvUser rather than
            // requerying the data.
            foreach (DataGridViewRow r in this.dgvUser.Rows)
            {
                type = r.Cells[3].Value.ToString();
                // The same three marker ids that bindStat gives the total rows decide which rows
                // get the Cornsilk (#FFF8DC) background.
                sb.Append("<tr" + (type == "in" || type == "out" || type == "balance" ? " style='background:#FFF8DC'" : "") + ">");
                // Each space becomes two non-breaking spaces, so the leading indent that marks
                // child rows survives in HTML.
                sb.Append("<td>" + r.Cells[0].Value.ToString().Replace(" ", "&nbsp;&nbsp;"));
                // FormattedValue keeps the grid's "N2" and percentage formatting in the output.
                sb.Append("</td><td align='right'>" + r.Cells[1].FormattedValue.ToString());
                sb.Append("</td><td align='right'>" + r.Cells[2].FormattedValue.ToString() + "</td></tr>");
            }
            sb.Append(@"</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            sb.Append(@"<tr><td>" + this.lblInOut.Text + "</td><td></td><td align='right'>" + this.ProductName +
                @"</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion

        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            this.setTitel();
            // Keeps the chart panel as wide as the table and 80 pixels shorter than the form.
            this.panChart.Size = new Size(panTable.Width, this.Height - 80);
        }
        //切换显示报表和图表
        private void rbtnTable_CheckedChanged(object sender, EventArgs e)
        {
            // Only rbtnTable is wired, but as the pair's other button it fires whenever the view
            // switches either way.
            this.sct.Panel2Collapsed = true; //关闭后面部分
            this.panChart.Visible = !this.rbtnTable.Checked;
            this.panTable.Visible = this.rbtnTable.Checked;
            // The black line under the title shows only in chart view.
            this.lblLn.Visible = this.rbtnChart.Checked;
        }
        #region 信息展现
        private void disMsg(string msg)
        {
            if (msg == string.Empty)
                return;
            Comm.setStatus(msg);
            // A one-shot two-second timer hides the yellow message. SynchronizingObject raises
            // Elapsed on the form's UI thread, so the label can be changed there.
            System.Timers.Timer timer = new System.Timers.Timer(2000);
            timer.AutoReset = false;// 只花费时间一次，默认为true
            timer.SynchronizingObject = this;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            timer.Start();
        }
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e)
        {
            // Any exception while hiding the label is swallowed, so the timer callback never
            // throws.
            try
            {
                this.lblMsg.Text = "";
                this.lblMsg.Visible = false;
            }
            catch { }
        }
        #endregion
        #region 展开 图标 文字
        private void picOpen_Click(object sender, EventArgs e)
        {
            this.openLev();
        }
        //展开 合上 第二显示级别
        private void openLev()
        {
            foreach(TreeGridNode node in dgvUser.Nodes)
            {
                // Only top-level nodes (the category totals) are expanded or collapsed, which
                // shows or hides their child rows.
                if (node.Level == 1)
                    if (isOpen) node.Expand();
                    else node.Collapse();
            }
            // The icon and text change to describe the next action, and then the flag flips.
            this.picOpen.Image = (this.isOpen ? Properties.Resources.open : Properties.Resources.close1);
            this.lnkOpen.Text = (this.isOpen ? "收缩" : "展开");
            this.isOpen = !this.isOpen;
        }
        //还原   打开窗体时的图标和文字
        void setClose()
        {
            this.picOpen.Image = Properties.Resources.close1;
            this.lnkOpen.Text = "展开";
            this.isOpen = true;
        }
        #endregion

        private void chkIncDebt_CheckedChanged(object sender, EventArgs e)
        {
            // Also reached from Load when the preset debt flag differs from the checkbox.
            bindStat();
        }
    }
}
