/*
 * Charts monthly income against expenditure as two series, over a start/end date pair passed to
 * the constructor. Load checks the range, fills the type selector and the person list, then bind()
 * makes one query through StatSys and plots one point per month. The range, type key, person ID
 * and name are shared fields: every filter control writes them and calls bind(). The month
 * buttons, the menu and mouse drags all shift the range through Comm.getDateStart_End. Leave and
 * Deactivate both close the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;


namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 月收支对比。历史6个月的
    /// </summary>
    sealed partial class frmInOutMonth : Form
    {
        #region 变量定义，构造函数，同步加载
        /// <summary>
        /// Index 0 is the start and index 1 the end. bind() walks months from _date[0] while they
        /// stay before _date[1].
        /// </summary>
        private DateTime[] _date;
        /// <summary>
        /// 记忆最近的记录范围，以方便重新加载
        /// </summary>
        public frmInOutMonth(DateTime[] d)
        {
            InitializeComponent();
            _date = d;
        }
        private void frmInOutMonth_Load(object sender, EventArgs e)
        {
            // Throws when the end date comes before the start date, so bind() never gets a
            // reversed range.
            if (_date[1] < _date[0])
            {
                throw new Exception("开始日期不能小于结束日期");
            }

            // bindRecType runs while _recType is still "all", so the combo shows 全部. Setting
            // cbxPer.DataSource inside bindPer can raise SelectedIndexChanged, which fills
            // startPerID and name and calls bind() before the explicit call below.
            bindRecType();
            bindPer();
            bind();
        }
        #endregion

        #region 表单退出
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        ///     离开窗体的时候，关闭。在日期选择同窗体中使用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInOutMonth_Leave(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        ///     失去焦点的时候，关闭。在日期选择同窗体中使用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmInOutMonth_Deactivate(object sender, EventArgs e)
        {
            // Activating any other window raises Deactivate and closes this form.
            this.Close();
        }
        #endregion

        #region 时间移动
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Subtracting (Day - 1) days moves the end date to day 1 of its month; for example,
            // day 15 minus 14 days is day 1. Stepping back one month from there gives the anchor
            // from which Comm.getDateStart_End builds the new range.
            _date = Comm.getDateStart_End("6nM", _date[1].AddDays(-(_date[1].Day - 1)).AddMonths(-1));
            bind();
        }
        private void btnRight_Click(object sender, EventArgs e)
        {
            // Same as btnLeft_Click, but the day-1 anchor moves forward one month.
            _date = Comm.getDateStart_End("6nM", _date[1].AddDays(-(_date[1].Day - 1)).AddMonths(1));
            bind();
        }
        #endregion

        #region 收支类型
        /// <summary>
        /// Type key: "all", "0", "11" or "21". These match the Tag values of the type menu items.
        /// The key goes to StatSys and to the table form.
        /// </summary>
        private string _recType = "all";
        /// <summary>
        /// 工具条的收支类型下拉框改变的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string recType;
            // Maps the combo text to the type key; any text outside the three named types becomes
            // "all".
            switch (cbxType.SelectedItem.ToString())
            {
                case "常规":
                    recType = "0";
                    break;
                case "偶然":
                    recType = "11";
                    break;
                case "投资":
                    recType = "21";
                    break;
                default:
                    recType = "all";
                    break;
            }
            // Skips the query when the choice did not change the key.
            if (recType == _recType)
            {
                return;
            }
            _recType = recType;
            bind();
        }
        /// <summary>  
        /// 绑定收入支出分类的列表值  
        /// </summary>  
        private void bindRecType()
        {
            // Reverse of the mapping in cbxType_SelectionChangeCommitted; any key other than "0",
            // "11" or "21" shows 全部.
            switch (_recType)
            {
                case "0":
                    this.cbxType.SelectedItem = "常规";
                    break;
                case "11":
                    this.cbxType.SelectedItem = "偶然";
                    break;
                case "21":
                    this.cbxType.SelectedItem = "投资";
                    break;
                default:
                    this.cbxType.SelectedItem = "全部";
                    break;
            }
        }
        /// <summary>
        /// 收支类型菜单点击的时候，和下拉一样记录下当前选中的菜单字典值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmRecType_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            // The menu Text equals a combo item string, so setting SelectedItem keeps the combo in
            // step. Setting it from code does not raise SelectionChangeCommitted, so bind() runs
            // only once.
            if (tsm.Tag.ToString() == _recType)
            {
                return;
            }
            this.cbxType.SelectedItem = tsm.Text;
            _recType = tsm.Tag.ToString();
            bind();
        }
        #endregion

        #region 相关人员
        /// <summary>
        /// startPerID is "all", a PerOrgID, or "" for 非特定人, and stays null until the person combo
        /// first reports a selection. name feeds the chart title and the table form.
        /// </summary>
        private string startPerID;
        private string name;
        /// <summary>
        /// 人员菜单点击的事件，将下拉框设置成所点的人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiPer = (ToolStripMenuItem)sender;
            this.startPerID = tsmiPer.Tag.ToString();
            // Changing the combo selection raises SelectedIndexChanged, whose handler rebinds.
            // Picking the person already selected changes nothing.
            this.cbxPer.SelectedValue = this.startPerID;
        }
        /// <summary>
        /// 工具条初始化：启用人员列表用，列出有收支关系的人或联合账户下的子账户  
        /// </summary>  
        private void bindPer()
        {
            // The order is "all" first, then each family member, then "" last. The menu matches
            // this order: the designer's 全部人员 item, the members added in the loop, then 非特定人.
            List<PerOrgNameValue> dic = new List<PerOrgNameValue>();
            dic.Add(new PerOrgNameValue("all", "全部人员"));

            DataView dv = PerOrgSys.getFamilyPer();
            foreach (DataRowView dataRow in dv)
            {
                dic.Add(new PerOrgNameValue(dataRow["PerOrgID"].ToString(), dataRow["PerOrgName"].ToString()));
                ToolStripMenuItem tsmiPer = new ToolStripMenuItem(dataRow["PerOrgName"].ToString());
                tsmiPer.Tag = dataRow["PerOrgID"].ToString();
                tsmiPer.Click += new EventHandler(tsmiPer_Click);
                this.cmsPer.Items.Add(tsmiPer);
            }
            dv.Dispose();

            dic.Add(new PerOrgNameValue("", "非特定人"));

            // ValueMember and DisplayMember name the ID and Name members of PerOrgNameValue. They
            // are set before DataSource, so the first selection event already carries the ID.
            this.cbxPer.ValueMember = "ID";
            this.cbxPer.DisplayMember = "Name";
            this.cbxPer.DataSource = dic;
            {
                ToolStripMenuItem tsmiPer = new ToolStripMenuItem("非特定人");
                tsmiPer.Tag = "";
                tsmiPer.Click += new EventHandler(tsmiPer_Click);
                this.cmsPer.Items.Add(tsmiPer);
            }
        }
        #endregion

        #region 生成图表
        private void bind()
        {
            Comm.setStatus("正在统计账户半年收支...");
            this.Cursor = Cursors.WaitCursor;
            // DoEvents lets the wait cursor and status text paint before the query blocks.
            Application.DoEvents();

            chart1.Titles["Title1"].Text = name + " 月收支对比图 " + _date[0].ToShortDateString() + " - " + _date[1].ToShortDateString();

            chart1.Series["serIn"].Points.Clear();
            chart1.Series["serOut"].Points.Clear();

            // One query covers the whole range; the loop then filters it month by month.
            DataView dvSource = StatSys.getInOutStatByMonth(startPerID, _date[0], _date[1], _recType, chkDebt.Checked);
            DateTime date;
            string month, inSum, outSum;
            for (date = _date[0]; date < _date[1]; date = date.AddMonths(1))
            {
                // The month has no leading zero (March gives year-3), and the RowFilter needs
                // stDate in exactly this form to match.
                month = date.Year + "-" + date.Month;
                dvSource.RowFilter = "stDate='" + month + "'";
                if (dvSource.Count < 1)
                {
                    // Months with no row still get a zero point in both series, so every month
                    // keeps an x position.
                    chart1.Series["serIn"].Points.AddXY(month + "月", 0);
                    chart1.Series["serOut"].Points.AddXY(month + "月", 0);
                    continue;
                }
                // Only the first matching row is read.
                inSum = dvSource[0]["inSum"].ToString();
                outSum = dvSource[0]["outSum"].ToString();

                // An empty string, as a database null gives from ToString, plots as 0. Any other
                // value is parsed and rounded to two decimals.
                chart1.Series["serIn"].Points.AddXY(month + "月", inSum == string.Empty ? 0 : decimal.Round(decimal.Parse(inSum), 2));
                chart1.Series["serOut"].Points.AddXY(month + "月", outSum == string.Empty ? 0 : decimal.Round(decimal.Parse(outSum), 2));
            }
            dvSource.Dispose();
            this.Cursor = Cursors.Default;
            Comm.setStatus("就绪");
        }
        #endregion

        #region 月收支分类对比表
        private void cbxPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the ID and the shown name for the title and the table form, then requeries.
            this.startPerID = this.cbxPer.SelectedValue.ToString();
            name = cbxPer.Text;
            bind();
        }
        private void lnkMx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showTable();
        }
        private void 打开统计表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showTable();
        }
        private void showTable()
        {
            // The table form gets the current person, name, type key and debt flag, but not the
            // date range.
            frmMonthCompFm frm = new frmMonthCompFm(this.startPerID, name, _recType, chkDebt.Checked);
            frm.Show();
        }
        #endregion 月收支分类对比表
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the box requeries with or without debt records.
            bind();
        }
        /// <summary>
        /// 拖动时间区间
        /// </summary>
        private Point mouseDownPoint;
        private void chart1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Only a left-button press is recorded, matching the check in chart1_MouseUp.
            mouseDownPoint = e.Location;
        }
        private void chart1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Moves under 50 pixels on both axes count as a click. Horizontal is tested first:
            // right 80 and down 10 moves forward, left 20 and up 70 moves back. Exactly 50 on one
            // axis with a small move on the other does nothing.
            int deltaX = e.X - mouseDownPoint.X;
            int deltaY = e.Y - mouseDownPoint.Y;
            if (Math.Abs(deltaX) < 50 && Math.Abs(deltaY) < 50)
            {
                return;
            }
            if (deltaX > 50)
            {
                btnRight_Click(this, new EventArgs());
                return;
            }
            if (deltaX < -50)
            {
                btnLeft_Click(this, new EventArgs());
                return;
            }
            if (deltaY > 50)
            {
                btnRight_Click(this, new EventArgs());
                return;
            }
            if (deltaY < -50)
            {
                btnLeft_Click(this, new EventArgs());
            }
        }
    }
}
