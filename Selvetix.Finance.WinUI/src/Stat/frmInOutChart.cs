/*
 * Draws, in a borderless popup form, a pie chart of income or expense totals per top-level
 * category for one date range, then lets the user drill into subcategories and single records. The
 * filter state lives in the fields _date, _isIn and _recType, plus cbxPer's selected value and
 * chkDebt. Every filter change ends in bindChart, which rebuilds the pie series and idList in the
 * same order. A slice click looks up idList at that point's index and calls bindList; an amount
 * click in that grid calls bindListM for the records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using System.Data;
using Dundas.Charting.WinControl;

namespace Selvetix.Finance.WinUI.Stat
{
    internal sealed partial class frmInOutChart : Form
    {
        /// <summary>
        /// Holds one "cateId^cateName" entry per chart point, in point order; chart1_MouseUp
        /// indexes it by PointIndex, so it must be rebuilt together with Series[0].Points.
        /// </summary>
        private List<String> idList = new List<string>();
        /// <summary>
        /// Two dates: [0] is the start and [1] the end passed to every stat query; the chart title
        /// shows the year and month of [0].
        /// </summary>
        private DateTime[] _date;
        /// <summary>
        /// "all" stands for all persons and "" for the 非特定人 entry added in bindPer.
        /// </summary>
        private string selectPerId = "all";
        /// <summary>
        /// Loaded once in Load; bindList reuses it and replaces its RowFilter on each call.
        /// </summary>
        private DataView dvCate;
        /// <summary>
        /// true selects the inSum/recIn columns, false the outSum/recOut columns.
        /// </summary>
        private bool _isIn;
        /// <summary>
        /// One of "all", "0", "11" or "21", the same codes as the record-type menu Tags.
        /// </summary>
        private string _recType = "all";

        /// <summary>
        /// Only stores the filters; no data is queried until Load.
        /// </summary>
        public frmInOutChart(DateTime[] d, string perId, bool isIn, string recType)
        {
            _date = d;
            selectPerId = perId;
            _isIn = isIn;
            _recType = recType;
            InitializeComponent();
        }

        /// <summary>
        /// bindRecType runs before bindPer because setting cbxPer's DataSource or SelectedValue can
        /// raise SelectedIndexChanged, and the bindChart it triggers reads cbxType.SelectedItem.
        /// </summary>
        private void frmOutChat_Load(object sender, EventArgs e)
        {
            bindRecType();
            bindPer();
            cbxPer.SelectedValue = selectPerId;
            dvCate = CateInOutSys.getCateAll();
            dgvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The link names the opposite view, because clicking it flips _isIn.
            lnkInOrOut.Text = _isIn ? "支出" : "收入";
            toolTip1.SetToolTip(lnkInOrOut, "查看" + (_isIn ? "支出" : "收入") + "图");
        }

        /// <summary>
        /// Maps the shown text to a record-type code, e.g. 偶然 gives "11"; any other text gives
        /// "all". An unchanged code returns early, so no query is repeated.
        /// </summary>
        private void cbxType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string id;
            switch (cbxType.SelectedItem.ToString())
            {
                case "常规":
                    id = "0";
                    break;
                case "偶然":
                    id = "11";
                    break;
                case "投资":
                    id = "21";
                    break;
                default:
                    id = "all";
                    break;
            }
            if (id == _recType)
            {
                return;
            }
            _recType = id;
            bindChart();
        }

        #region 收支类型

        /// <summary>
        /// Reverse of the mapping above; an unknown code shows 全部. A value set in code does not
        /// raise SelectionChangeCommitted, so no chart redraw happens here.
        /// </summary>
        private void bindRecType()
        {
            switch (_recType)
            {
                case "0":
                    cbxType.SelectedItem = "常规";
                    break;
                case "11":
                    cbxType.SelectedItem = "偶然";
                    break;
                case "21":
                    cbxType.SelectedItem = "投资";
                    break;
                default:
                    cbxType.SelectedItem = "全部";
                    break;
            }
        }

        /// <summary>
        /// The item's Tag holds the code. Setting cbxType keeps the combo in step with the menu,
        /// and because that set raises no SelectionChangeCommitted, bindChart is called directly.
        /// </summary>
        private void tsmRecType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            if (tsmi.Tag.ToString() == _recType)
            {
                return;
            }
            cbxType.SelectedItem = tsmi.Text;
            _recType = tsmi.Tag.ToString();
            bindChart();
        }
        #endregion

        #region 人员
        /// <summary>
        /// Builds the person list in a fixed order: "all" first, then each family person, then ""
        /// for 非特定人 last. Each person also gets a cmsPer item with the ID in its Tag, after the
        /// designer's "all" item.
        /// </summary>
        private void bindPer()
        {
            List<PerOrgNameValue> pList = new List<PerOrgNameValue>();
            pList.Add(new PerOrgNameValue("all", "全部人员"));
            DataView dv = PerOrgSys.getFamilyPer();
            foreach (DataRowView drv in dv)
            {
                pList.Add(new PerOrgNameValue(drv["PerOrgID"].ToString(), drv["PerOrgName"].ToString()));
                ToolStripMenuItem tsmi = new ToolStripMenuItem(drv["PerOrgName"].ToString());
                tsmi.Tag = drv["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                cmsPer.Items.Add(tsmi);
            }
            dv.Dispose();
            pList.Add(new PerOrgNameValue("", "非特定人"));
            cbxPer.ValueMember = "ID";
            cbxPer.DisplayMember = "Name";
            cbxPer.DataSource = pList;

            ToolStripMenuItem bpsmi = new ToolStripMenuItem("非特定人");
            bpsmi.Tag = "";
            bpsmi.Click += new EventHandler(tsmiPer_Click);
            cmsPer.Items.Add(bpsmi);
        }


        /// <summary>
        /// Setting SelectedValue redraws through cbxPer_SelectedIndexChanged only when the index
        /// really changes; choosing the current person does nothing.
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            selectPerId = tsmi.Tag.ToString();
            cbxPer.SelectedValue = selectPerId;
        }

        private void cbxPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindChart();
        }

        #endregion
        //绑定图
        private void bindChart()
        {
            // Hides the drill-down and empties idList because the point indexes are about to
            // change.
            panList.Visible = false;
            idList.Clear();
            lblName.Text = " ";    //留一个空格：Mono 下宽为 0 的标签使图表盖住工具条
            this.Cursor = Cursors.WaitCursor;
            // Lets the wait cursor paint before the query blocks the UI thread.
            Application.DoEvents();

            // The person comes from the combo's value, not from selectPerId.
            DataView dv = StatSys.getStatByOneLevPer(cbxPer.SelectedValue.ToString(), _date[0], _date[1], _isIn, _recType, chkDebt.Checked);
            chart1.Series[0].Points.Clear();
            decimal dg = 0; //合计
            foreach (DataRowView drv in dv)
            {
                decimal d = (decimal)drv["sSum"];
                // A zero sum adds neither a point nor an idList entry, which keeps the two lists
                // aligned.
                if (d == 0) continue;
                dg += d;
                string s = drv["cateName"].ToString();//s不能使用edge等，会导致无法与点击的cate匹配
                // The label is the name plus the culture-formatted amount, e.g. a sum of 1234.5
                // shows as the name followed by "1,234.50" under a culture with two number
                // decimals.
                string s1 = s + " " + d.ToString("N");
                chart1.Series[0].Points.AddXY(s1, decimal.Round(d, 2));
                // chart1_MouseUp splits this entry on '^' to get the category id and name back.
                idList.Add(drv["cateId1"] + "^" + s);
            }
            dv.Dispose();
            chart1.Titles[0].Text = cbxPer.Text + " "
                + cbxType.SelectedItem.ToString()
                + (_isIn ? " 收入" : " 支出") + "  " + dg.ToString("N") + " 元    "
                + _date[0].ToString("yyyy年MM月");
            // Each tooltip is the point's axis label, the string X value from AddXY, plus 元; a
            // slice click copies it into lblName.
            foreach (DataPoint dp in chart1.Series[0].Points)
            {
                dp.ToolTip = dp.AxisLabel + " 元";
            }
            this.Cursor = Cursors.Default;
        }

        //绑定二级
        private void bindList(string cateId, string cateName)
        {
            // Shows the panel with only the subcategory grid; the record grid stays collapsed
            // until an amount is clicked.
            panList.Visible = true;
            sctList.Panel2Collapsed = true;
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            DataView dv = StatSys.getInOutStatByCateLevOne(
                cateId, _date[0], _date[1], cbxPer.SelectedValue.ToString(), _recType);
            // getCateSum leaves dv filtered to this category and returns -1 when it has no rows,
            // so that total row can show -1.
            decimal dg = getCateSum(dv, cateId);
            
            // The "(合计)" suffix marks the level-one row for dgvUser_CellContentClick, and the
            // third value fills the hidden colCateId.
            int rIns = dgvUser.Rows.Add(cateName + "(合计)", dg, cateId);
            dgvUser.Rows[rIns].DefaultCellStyle.BackColor = Color.Cornsilk;

            // Selects the direct children of the clicked category.
            dvCate.RowFilter = "parentID='" + escapeFilter(cateId) + "'";
            foreach (DataRowView drv in dvCate)
            {
                string id = drv["cateId"].ToString();
                // A child with no stat row is left out, and only its first matching row is read;
                // an empty value counts as 0.
                dv.RowFilter = "cateId='" + escapeFilter(id) + "'";
                if (dv.Count >= 1)
                {
                    object o = dv[0][_isIn?"inSum":"outSum"];
                    decimal d = o.ToString() == string.Empty ? 0 : (decimal)o;
                    dgvUser.Rows.Add("  - " + drv["cateName"].ToString(), d, id);
                }
            }
            // Clearing the current cell leaves no row highlighted after the refill.
            dgvUser.CurrentCell = null;
            dgvUser.ResumeLayout();
            dv.Dispose();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted RowFilter literal, e.g. a'b
        /// becomes a''b; null is returned as is.
        /// </summary>
        private static string escapeFilter(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 得到二级临时表中各id之和
        /// <summary>
        /// Sums the in or out column over rows whose cateId1 matches, skipping values whose text is
        /// empty. It returns -1 when no row matches, and 0 when rows exist but all are empty.
        /// </summary>
        private decimal getCateSum(DataView v, string cateId)
        {
            v.RowFilter = "cateId1='" + escapeFilter(cateId) + "'";
            if (v.Count < 1)
            {
                return -1;
            }
            decimal d = 0;
            string outin = (_isIn ? "inSum" : "outSum");
            foreach (DataRowView drv in v)
            {
                if (drv[outin].ToString() == string.Empty) continue;
                d += (decimal)drv[outin];
            }
            return d;
        }
        #endregion
        private void btnListClose_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the grids keep their rows.
            panList.Visible = false;
        }

        private void dgvUser_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 and header clicks are ignored, so only the amount and later columns open
            // records.
            if (e.ColumnIndex < 1 || e.RowIndex < 0) return;
            string id = dgvUser.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();
            // A name containing "(合计)" marks the level-one total row, which becomes isLevOne =
            // true.
            bindListM(id, dgvUser.Rows[e.RowIndex].Cells[0].Value.ToString().Contains("(合计)"));
        }

        /// <summary>
        /// Fills the lower grid with the records of one category, oldest first, showing recIn or
        /// recOut according to _isIn.
        /// </summary>
        private void bindListM(string cateId, bool isLevOne)
        {
            sctList.Panel2Collapsed = false;
            DataView dv = TallySys.getRecByCatePerDate(cateId, cbxPer.SelectedValue.ToString(), isLevOne,
                _date[0], _date[1],_recType);
            dv.Sort = "occuDate asc";
            dgvList.SuspendLayout();
            dgvList.Rows.Clear();
            foreach (DataRowView drv in dv)
            {
                dgvList.Rows.Add(
                    drv["occuDate"],
                    drv["cateName"],
                    drv["remark"],
                    drv[_isIn ? "recIn" : "recOut"],
                    drv["recordId"]);
            }
            //sorted模式下添加行时表头清除排序
            if (dgvList.SortedColumn != null)
            {
                dgvList.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvList.ResumeLayout();
            dv.Dispose();
            dgvList.CurrentCell = null;
        }

        private void btnCloseM_Click(object sender, EventArgs e)
        {
            sctList.Panel2Collapsed = true;
        }
        #region 鼠标点击event,点击查看支出列表,拖动查看上下月
        /// <summary>
        /// Set only on a left press; it stays at (0,0) until the first one.
        /// </summary>
        Point mouseDownPoint;
        
        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button!=MouseButtons.Left)
            {
                return;
            }
            mouseDownPoint = e.Location;
        }

        /// <summary>
        /// 支持在窗口上拖动查看支出图
        /// 也支持查看详细记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            if(e.Button!=MouseButtons.Left)
            {
                return;
            }
            // A drag that changed the month ends here, so no hit test runs.
            if(doMouseUpMove(e.Location))
            {
                return;
            }
            HitTestResult htr = new HitTestResult();
            htr = chart1.HitTest(e.X, e.Y);
            // A hit on a slice, its label or the axis explodes that slice; a click anywhere else
            // hides the drill-down panel.
            if (htr.ChartElementType == ChartElementType.DataPoint || htr.ChartElementType == ChartElementType.PieLabel
                || htr.ChartElementType == ChartElementType.Axis)
            {
                // Resets every slice first so only one stays exploded.
                reChart();
                DataPoint dp = htr.Series.Points[htr.PointIndex];
                dp["Exploded"] = "true";
                lblName.Text = dp.ToolTip;
                string id = idList[htr.PointIndex];
                string[] sp = id.Split('^');
                // An axis hit only highlights the slice; only a slice or label hit opens the
                // drill-down.
                if (htr.ChartElementType != ChartElementType.Axis)
                {
                    bindList(sp[0], sp[1]);
                }
                return;
            }
            panList.Visible = false;
        }

        /// <summary>
        /// 按下与抬起鼠标的位移超过50像素时切换到上个月或下个月
        /// </summary>
        /// <param name="upPoint"></param>
        private bool doMouseUpMove(Point upPoint)
        {
            // Down or right means next month, up or left means previous, and horizontal wins. E.g.
            // press at (100,100), release at (170,120): hori = 70, so next month. A move of
            // exactly 50 passes the first test but meets no branch, so it returns false and counts
            // as a click.
            int hori = upPoint.X - mouseDownPoint.X;
            int ver = upPoint.Y - mouseDownPoint.Y;
            if (Math.Abs(hori) < 50 && Math.Abs(ver) < 50)
            {
                return false;
            }
            if (hori > 50)
            {
                btnRight_Click(this, new EventArgs());
                return true;
            }
            if (hori < -50)
            {
                btnLeft_Click(this, new EventArgs());
                return true;
            }
            if (ver > 50)
            {
                btnRight_Click(this, new EventArgs());
                return true;
            }
            if (ver < -50)
            {
                btnLeft_Click(this, new EventArgs());
                return true;
            }
            return false;
        }
        #endregion

        private void reChart()
        {
            foreach (DataPoint dp in chart1.Series[0].Points)
            {
                dp["Exploded"] = "false";
            }
        }
        #region 点击窗体外自动关闭窗体
        /// <summary>
        /// Closes the form as soon as it loses activation, so it behaves like a popup.
        /// </summary>
        private void frmOutChat_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void frmOutChat_Leave(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region 关闭
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region 查看前后的月
        /// <summary>
        /// 查看下个月的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            // The result of Comm.getDateStart_End replaces both dates, then the chart is queried
            // again.
            this._date = Comm.getDateStart_End("nM", this._date[0].AddMonths(1));
            bindChart();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            this._date = Comm.getDateStart_End("oM", this._date[0]);
            bindChart();
        }
        #endregion
        #region 查看详细统计表
        private void lnkMx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showTable();
        }

        private void 查看统计表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showTable();
        }
        private void showTable()
        {
            // Passes the person, its display text, the record type and the debt flag; neither
            // _date nor _isIn is handed over.
            frmInOrOutStat fss = new frmInOrOutStat(cbxPer.SelectedValue.ToString(), cbxPer.Text, _recType, chkDebt.Checked);
            fss.Show();
        }
        #endregion

        private void lnkInOrOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _isIn = !_isIn;
            lnkInOrOut.Text = _isIn ? "支出" : "收入";
            toolTip1.SetToolTip(lnkInOrOut, "查看" + (_isIn ? "支出" : "收入") + "图");
            // Redraws with the flipped direction; the current person, type and dates stay.
            bindChart();
        }

        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            // The debt flag goes straight into the next stat query.
            bindChart();
        }
    }
}
