/*
 * Keeps a yearly budget per income or expense category in an editable month grid (dgvUser), next
 * to a read-only grid of actual amounts over six months (dgvStat) and a detail list (dgvList) for
 * one category and month. bind fills dgvUser from getBudgetAll and adds total rows, setCount fills
 * those totals, and bindStat fills dgvStat. Both grids carry the category id, or "in"/"out" for
 * total rows, in a hidden column, so selecting a row in one selects the same row in the other.
 * Edits are saved one row at a time when the user leaves the row, guarded by isSave, which is
 * reset each time a row is entered. disType filters both grids; _recType filters the statistics
 * and the details and is kept in Config.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using Selvetix.Finance.BusinessFacade;
using static Selvetix.Finance.BusinessFacade.PlanSys;
using static Selvetix.Finance.BusinessFacade.CateInOutSys;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Plan
{
    /// <summary>
    /// 收支计划维护
    /// </summary>
    internal sealed partial class frmBudgetAdmin : FormInnerBase
    {
        string selectId = "";   //用于初始化时传入要选择的 項目
        string _recType = "all";    //统计的类型
        /// <summary>
        /// Only selectDate[0] is read directly here, as the first of the six months in
        /// setArrDateStr and as the base month in bindList.
        /// </summary>
        DateTime[] selectDate = Comm.getDateStart_End("6nM", DateTime.Now); //统计时间区间
        /// <summary>
        /// Filled by setArrDateStr as Year + "-" + Month with no zero padding, so March 2009
        /// becomes "2009-3". The stat filters compare stDate with these exact strings.
        /// </summary>
        string[] arrDateStr = new string[6];        //表下面的 列标题(格式2009-01)
        emCateType disType;     //显示的收支类型
        /// <summary>
        /// vs1 lists level-1 categories and vs2 is a second view on the same table for their
        /// children. Both are created and disposed inside bindStat.
        /// </summary>
        DataView vs1, vs2;      //分类数据

        /// <summary>
        /// 供外部插件使用的调用方法
        /// </summary>
        /// <param name="_selectId">要选择的 项目的ID</param>
        public frmBudgetAdmin(string _selectId, emCateType _disType)
        {
            selectId = _selectId;
            // Set before InitializeComponent so the drop-down text below can reflect it. The
            // parameterless constructor leaves disType at the enum's zero value, the same value
            // the 支出预算 menu item's "0" tag selects.
            this.disType = _disType;
            InitializeComponent();
            this.tsdBtnDis.Text = disType == emCateType.In ? "收入预算" :
                disType == emCateType.Out ? "支出预算" : "全部预算";
        }

        /// <summary>
        /// 默认初始化
        /// </summary>
        public frmBudgetAdmin()
        {
            InitializeComponent();
        }

        #region 表单事件

        /// <summary>
        /// setArrDateStr must run before bind, because bindStat matches stDate against arrDateStr
        /// and the column headers come from it.
        /// </summary>
        private void frmBudgetAdmin_Load(object sender, EventArgs e)
        {
            //初始化参数
            this.setArrDateStr();
            //对统计类型采样
            this._recType = Config.BudgetStatType;
            // The radio buttons are wired to Click, not CheckedChanged, so checking one here does
            // not trigger a second bindStat. An unknown stored value checks rbtnAll, but _recType
            // keeps the stored string.
            switch (this._recType)
            {
                case "0": this.rbtn0.Checked = true; break;
                case "11": this.rbtn11.Checked = true; break;
                case "21": this.rbtn21.Checked = true; break;
                default: this.rbtnAll.Checked = true; break;
            }
            bind();
            Comm.setStatus("就绪");
        }

        /// <summary>
        /// Runs after Load has filled both grids, so the requested category can be found and
        /// scrolled into view in each.
        /// </summary>
        private void frmBudgetAdmin_Shown(object sender, EventArgs e)
        {
            //选择项目
            if (!string.IsNullOrEmpty(selectId))
            {
                this.setStatSelect(selectId);
                this.setBudgeSelect(selectId);
            }
        }

        private void cbxLev_CheckedChanged(object sender, EventArgs e)
        {
            this.bind();
        }
        #endregion

        #region 绑定 预算编辑面板

        /// <summary>
        /// Rebuilds dgvUser and then dgvStat from scratch. dgvUser rows come in the order: income
        /// total, income categories, expense total, expense categories. A block is left out when
        /// disType excludes it.
        /// </summary>
        void bind()
        {
            lblStatTitle.Text = "";
            inCountRowIndex = -1;
            outCountRowIndex = -1;

            DataView v = getBudgetAll();
            // A second view on the same table, so the child filter can change without disturbing
            // the sorted level-1 view being enumerated.
            DataView v2 = new DataView(v.Table);
            v.RowFilter = "cateLevel=1";
            if (disType != emCateType.All)
                v.RowFilter += " and cateType=" + disType.ToString("D");
            // cateType desc puts income ("1") before expense ("0"), which the group-total logic
            // below depends on.
            v.Sort = "cateType desc,sortNO asc";
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // In All or In mode the first total row is income. In Out mode it is expense, and
            // curType starts as "0" so no second total row is added.
            addRowNull(disType != emCateType.Out);//先加入收支总计行
            string curType = disType == emCateType.Out ? "0" : "1";
            foreach (DataRowView drv in v)
            {
                string cateId = drv["cateId"].ToString();
                if (cateId == "-205" || cateId == "-206")//除去[分类间调整]
                    continue;

                string cateType = drv["cateType"].ToString();
                // A change of type in the sorted view starts the next group. For example, in All
                // mode the first expense category adds the expense total row just before itself.
                if (cateType != curType)
                {
                    addRowNull(cateType == "1");//先加入收支分组总计行
                    curType = cateType;
                }
                // The 15 values follow the dgvUser column order: name, twelve months, colID,
                // colType.
                dgvUser.Rows.Add(drv["cateName"], drv["m1"], drv["m2"], drv["m3"], drv["m4"], drv["m5"], drv["m6"], drv["m7"], drv["m8"],
                    drv["m9"], drv["m10"], drv["m11"], drv["m12"], cateId, cateType);
                if (this.cbxLev.Checked)
                {
                    v2.RowFilter = "parentId='" + cateId + "'";
                    foreach (DataRowView drvLeftOne in v2)
                    {
                        // Child rows are indented with "  - " and take the parent's type, so they
                        // stay inside the parent's group.
                        dgvUser.Rows.Add("  - " + drvLeftOne["cateName"], drvLeftOne["m1"], drvLeftOne["m2"], drvLeftOne["m3"],
                        drvLeftOne["m4"], drvLeftOne["m5"], drvLeftOne["m6"], drvLeftOne["m7"], drvLeftOne["m8"],
                        drvLeftOne["m9"], drvLeftOne["m10"], drvLeftOne["m11"], drvLeftOne["m12"], drvLeftOne["cateId"],
                        drv["cateType"].ToString());
                    }
                }
            }
            dgvUser.CurrentCell = null;
            dgvUser.ResumeLayout(true);
            v.Dispose();
            v2.Dispose();
            panTool.Visible = false;

            setCount();//计算收入和支出
            bindStat();//绑定右侧统计
            //冻结行
            dgvUser.Rows[0].Frozen = true;
            dgvStat.Rows[0].Frozen = true;
        }

        /// <summary>
        /// -1 means that group is not shown. setCount then skips it, for example the expense total
        /// in In mode.
        /// </summary>
        int inCountRowIndex = -1, outCountRowIndex = -1;//记录两个分类合计行的行位置索引
        void addRowNull(bool isIn)
        {
            // Month cells start empty and are filled by setCount. colID holds "in" or "out"
            // instead of a category id, which is how later code recognises total rows.
            int ri = dgvUser.Rows.Add(isIn ? "收入(合计)" : "支出(合计)", "", "", "", "", "", "", "", "", "", "", "", "", isIn ? "in" : "out", isIn ? "1" : "0");
            dgvUser.Rows[ri].ReadOnly = true;
            dgvUser.Rows[ri].DefaultCellStyle.BackColor = Color.Cornsilk;
            if (isIn)
                inCountRowIndex = ri;
            else
                outCountRowIndex = ri;
        }

        void setCount()
        {
            if (inCountRowIndex != -1)
                setCountByCateType("1", inCountRowIndex);
            if (outCountRowIndex != -1)
                setCountByCateType("0", outCountRowIndex);
        }
        /// <summary>
        /// Builds twelve monthly totals for one type from a fresh getBudgetAll, so values saved
        /// since bind are included.
        /// </summary>
        void setCountByCateType(string cateType, int rowIndex)
        {
            decimal[] countSum = new decimal[12];
            DataView v = getBudgetAll();
            DataView vl2 = new DataView(v.Table);
            v.RowFilter = "cateLevel=1 and cateType=" + cateType;
            foreach (DataRowView drv in v)
            {
                for (int i = 1; i < 13; i++)
                {
                    string moneyStr = drv["M" + i.ToString()].ToString();
                    // A level-1 month with its own amount counts as is and its children are
                    // ignored. An empty one is replaced by the sum of its children. For example, a
                    // parent March that is empty with children 200 and 300 adds 500, while a
                    // parent March of 1000 adds 1000 whatever the children hold.
                    countSum[i - 1] += (moneyStr != string.Empty) ?
                        decimal.Parse(moneyStr) : getCountByCateLeaveOne(vl2, drv["cateId"].ToString(), i);
                }
            }
            v.Dispose(); vl2.Dispose();
            DataGridViewRow row = dgvUser.Rows[rowIndex];
            for (int i = 1; i < 13; i++)
            {
                row.Cells["colM" + i.ToString()].Value = countSum[i - 1];
            }
        }
        /// <summary>
        /// Resets the filter on the shared child view on every call, so the caller must not be
        /// enumerating vl2 at the same time. Empty month strings count as 0.
        /// </summary>
        decimal getCountByCateLeaveOne(DataView v, string cateId, int month)
        {
            decimal sum = 0;
            v.RowFilter = "parentId='" + cateId + "'";
            foreach (DataRowView drv in v)
            {
                string money = drv["M" + month.ToString()].ToString();
                sum += money == string.Empty ? 0 : decimal.Parse(money);
            }
            return sum;
        }

        /// <summary>
        /// Wired to RowEnter, so it runs when the current row changes, not on every cell click.
        /// </summary>
        void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            panTool.Visible = false;
            if (e.RowIndex < 0 || dgvUser.Rows[e.RowIndex].Cells["colId"].Value == null)//Mono 添加行时先进入此行，后填值
                return;
            // Entering a row arms a single save for it in dgvUser_RowValidated.
            isSave = false;
            DataGridViewRow dr = dgvUser.Rows[e.RowIndex];
            string cateId = dr.Cells["colId"].Value.ToString();
            setStatSelect(cateId);
            // Total rows and the category-name column get no toolbar. The stat grid selection
            // above is still synced for them.
            if (cateId == "in" || cateId == "out" || e.ColumnIndex == 0)
                return;
            Rectangle r = dgvUser.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            // panTool is 86 by 68. It goes to the right of and below the cell, flipping left or up
            // when it would pass dgvUser's edge. For example, a cell with r.Right 700 in a grid
            // whose Right is 759 gives 786 > 759, so x = r.Left - 86.
            panTool.Location = new Point(r.Right + 86 > dgvUser.Right ? r.Left - 86 : r.Right,
                    r.Bottom + 70 > dgvUser.Bottom ? r.Top - 70 : r.Bottom);
            panTool.Visible = true;
        }
        void TextBoxDec_KeyPress(object sender, KeyPressEventArgs e)//限制用户只可输入金额
        {
            int keyChar = (int)e.KeyChar;
            // Allows digits, backspace, Enter and one '.'; a minus sign cannot be typed. A second
            // '.' is rejected when the text already contains one.
            e.Handled = !(keyChar >= 48 && keyChar <= 57 || keyChar == 8 || keyChar == 13 || keyChar == (int)'.');
            if (keyChar == (int)'.')
                e.Handled = ((TextBox)sender).Text.Contains(".");
        }
        void dgvUser_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only month columns (index > 0) get the numeric key filter.
            if (dgvUser.CurrentCell.ColumnIndex > 0)
                e.Control.KeyPress += new KeyPressEventHandler(TextBoxDec_KeyPress);
        }

        bool isSave = false;//当前行是否有修改过
        /// <summary>
        /// Wired to both RowValidated and RowLeave. Where both fire, isSave keeps the row from
        /// being saved twice. A row left while the category column is current (ColumnIndex 0) is
        /// not saved.
        /// </summary>
        void dgvUser_RowValidated(object sender, DataGridViewCellEventArgs e)//行验证
        {
            //保存预算
            if (e.ColumnIndex < 1 || isSave)
                return;
            DataGridViewRow dr = dgvUser.Rows[e.RowIndex];
            string cateId = dr.Cells["colId"].Value.ToString();
            if (cateId == "in" || cateId == "out")//判断是不是收入支出总计行
                return;
            NameValueCollection para = new NameValueCollection();
            para.Add("cateId", cateId);
            for (int i = 1; i < 13; i++)
            {
                // Strips the thousands separators that the "N0" format adds, so "1,200" is sent as
                // "1200".
                para.Add("m" + i.ToString(), dr.Cells["colM" + i.ToString()].EditedFormattedValue.ToString().Replace(",", ""));
            }
            // On failure isSave stays false, so the next leave or validate event for the row tries
            // again.
            if (!saveBudget(para))
            {
                disMsg("保存预算失败");
                return;
            }
            isSave = true;

            // Totals are recomputed only while the form is visible.
            if (this.Visible)
                setCount();
        }
        #endregion


        #region 绑定这个 统计信息 dgvStat

        void setArrDateStr()
        {
            DateTime curD = this.selectDate[0];
            for (int i = 0; i < 6; i++)
            {
                this.arrDateStr[i] = curD.Year.ToString() + "-" + curD.Month.ToString();
                // Columns col1 to col6 receive the six month strings as headers, oldest first.
                dgvStat.Columns["col" + (i + 1).ToString()].HeaderText = arrDateStr[i];
                curD = curD.AddMonths(1);
            }
            dgvStat.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        void bindStat()
        {
            // Collapses the detail pane, since any earlier detail list belonged to data that is
            // about to be replaced.
            spcStat.Panel2Collapsed = true;
            lblStatTitle.Text = "";
            Comm.setStatus("正在生成统计数据...");
            // Lets the status text paint before the statistics are loaded.
            Application.DoEvents();
            vs1 = getCateAll();
            vs2 = new DataView(vs1.Table);
            DataView v = StatSys.getInOutListByMonth("all", selectDate[0], selectDate[1], this._recType, true);
            Comm.initProbar(v.Count);
            vs1.Sort = "cateType desc,sortNO asc";
            dgvStat.SuspendLayout();
            dgvStat.Rows.Clear();

            // The income block is added before the expense block. bindList relies on this order to
            // tell income rows from expense rows.
            if (disType == emCateType.In || disType == emCateType.All)
            {
                vs1.RowFilter = "cateLevel=1 and cateType=1";
                this.bindSum(v, true);
                this.bindInOrOut(v, true);
            }
            if (disType == emCateType.Out || disType == emCateType.All)
            {
                this.bindSum(v, false);
                vs1.RowFilter = "cateLevel=1 and cateType=0";
                this.bindInOrOut(v, false);
            }
            dgvStat.ResumeLayout();
            dgvStat.CurrentCell = null;
            v.Dispose();
            vs1.Dispose();
            vs2.Dispose();
            Comm.closeProBar();
            Comm.setStatus("就绪");
        }

        void bindInOrOut(DataView v, bool isIn)
        {
            foreach (DataRowView drv in vs1)
            {
                Comm.addProBar();
                string cateId = drv["cateId"].ToString();
                // The system categories 转账 and 贷款偿还 get no statistics row.
                if (cateId == ((int)emCateIDSys.转账).ToString("D") || cateId == ((int)emCateIDSys.贷款偿还).ToString("D"))
                    continue;//需要过滤挪用料和内部专用分类

                this.bindCateLeaveOne(v, cateId, drv["cateName"].ToString(), isIn);
                if (cbxLev.Checked)
                {
                    vs2.RowFilter = "parentID='" + cateId + "'";
                    foreach (DataRowView drvS in vs2)
                    {
                        this.bindCateLeaveTwo(v, drvS["cateId"].ToString(), drvS["cateName"].ToString(), isIn);
                    }
                }
            }
        }

        /// <summary>
        /// Row layout for dgvStat is: [0] name, [1..6] months, [7] average, [8] id. The "in" or
        /// "out" id matches the budget total rows, so setBudgeSelect can pair them.
        /// </summary>
        object[] bindSum(DataView v, bool isIn)
        {
            object[] b = new object[9];
            b[0] = (isIn ? "收入" : "支出") + "(合计)";
            b[8] = isIn ? "in" : "out";
            string fieldName = isIn ? "inSum" : "outSum";
            decimal sumOfAgv = 0;
            for (int i = 1; i < 7; i++)//计算收入/支出合计
            {
                v.RowFilter = "stDate='" + this.arrDateStr[i - 1] + "' and " + fieldName + " is not null";
                decimal sum = 0;
                foreach (DataRowView drv in v)
                {
                    sum += (decimal)drv[fieldName];
                }
                b[i] = sum;
                if (i < 6)
                    sumOfAgv += sum;
            }
            // Always divides by 5, counting empty months as 0. For example, 100, 200, 0, 300, 400
            // with a current month of 999 gives 1000 / 5 = 200.
            b[7] = sumOfAgv / 5;//平均值不包括本月的
            int rId = dgvStat.Rows.Add(b);
            dgvStat.Rows[rId].DefaultCellStyle.BackColor = Color.Cornsilk;
            return b;
        }
        /// <summary>
        /// Totals cateId1 across all rows of that level-1 category per month. A category with no
        /// data gets a row with only its name and id, so its month cells stay null and are not
        /// clickable.
        /// </summary>
        void bindCateLeaveOne(DataView v, string cateId, string cateName, bool isIn)// 绑定一级分类
        {
            string fieldName = isIn ? "inSum" : "outSum";
            v.RowFilter = "cateId1='" + cateId + "' and " + fieldName + " is not null";
            object[] b = new object[9];
            // The "(合计)" suffix is what bindList checks to decide whether the row is a level-1
            // category.
            b[0] = cateName + "(合计)";
            b[8] = cateId;
            if (v.Count > 0)
            {
                decimal sumOfAgv = 0;
                for (int i = 1; i < 7; i++)
                {
                    v.RowFilter = "cateId1='" + cateId + "' and stDate='" + this.arrDateStr[i - 1] + "' and " + fieldName + " is not null";
                    // A month without rows is left null (blank, no link) and adds nothing to the
                    // average.
                    if (v.Count < 1)
                        continue;
                    decimal sum = 0;
                    foreach (DataRowView drv in v)
                    {
                        sum += (decimal)drv[fieldName];
                    }
                    b[i] = sum;
                    if (i < 6)
                        sumOfAgv += sum;
                }
                b[7] = sumOfAgv / 5;//平均值不包括本月的
            }
            dgvStat.Rows.Add(b);
        }
        void bindCateLeaveTwo(DataView v, string cateId, string cateName, bool isIn)
        {
            string fieldName = isIn ? "inSum" : "outSum";
            v.RowFilter = "cateId='" + cateId + "' and " + fieldName + " is not null";
            object[] b = new object[9];
            b[0] = "  - " + cateName;
            b[8] = cateId;
            if (v.Count > 0)
            {
                decimal sumOfAgv = 0;
                for (int i = 1; i < 7; i++)
                {
                    v.RowFilter = "cateId='" + cateId + "' and stDate='" + this.arrDateStr[i - 1] + "' and " + fieldName + " is not null";
                    if (v.Count < 1)
                        continue;
                    // Reads the first matching row's amount rather than summing all matches for
                    // that month.
                    decimal sum = (decimal)v[0][fieldName];
                    b[i] = sum;
                    if (i < 6)
                        sumOfAgv += sum;
                }
                b[7] = sumOfAgv / 5;//平均值不包括本月的
            }
            dgvStat.Rows.Add(b);
        }

        /// <summary>
        /// 统计选择
        /// </summary>
        /// <param name="cateId">分类id</param>
        void setStatSelect(string cateId)
        {
            foreach (DataGridViewRow dr in dgvStat.Rows)
            {
                // Every stat row sets colCateId ([8] in the row arrays), so Value is never null
                // here.
                if (dr.Cells["colCateId"].Value.ToString() == cateId)
                {
                    dr.Selected = true;
                    // Scrolls only when the lower pane is tall enough to show rows. Collapsed by
                    // picBotPan_Click, it is about 20 pixels.
                    if (!dr.Displayed && sct.Panel2.Height > 45)
                        dgvStat.FirstDisplayedScrollingRowIndex = dr.Index;
                    break;
                }
            }
        }

        /// <summary>
        /// Wired to RowEnter on dgvStat, so it resets the toolbar and save flag just as a dgvUser
        /// row change does.
        /// </summary>
        void dgvStat_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            this.panTool.Visible = false;
            this.isSave = false;
            if (e.RowIndex < 0 || dgvStat.Rows[e.RowIndex].Cells["colCateId"].Value == null) return;
            setBudgeSelect(dgvStat.Rows[e.RowIndex].Cells["colCateId"].Value.ToString());
        }
        void setBudgeSelect(string cateId)//预算选择
        {
            foreach (DataGridViewRow dr in dgvUser.Rows)
            {
                // "in" and "out" match the budget total rows, since those carry the same ids.
                if (dr.Cells["colID"].Value.ToString() == cateId)
                {
                    dr.Selected = true;
                    if (!dr.Displayed && sct.Panel1.Height > 25)
                        dgvUser.FirstDisplayedScrollingRowIndex = dr.Index;
                    break;
                }
            }
        }

        void disToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tmi = (ToolStripMenuItem)sender;
            this.tsdBtnDis.Text = tmi.Text;//菜单文本和类型对应
            // Tags "1" and "0" are cast straight to emCateType. A full bind follows because both
            // grids depend on disType.
            disType = (emCateType)int.Parse(tmi.Tag.ToString());
            this.bind();
        }
        void disMsg(string msg)
        {
            if (msg == string.Empty)
                return;
            Comm.setStatus(msg);//状态显示
            System.Timers.Timer timer = new System.Timers.Timer(2000);
            timer.AutoReset = false;
            // Makes Elapsed run on this form's UI thread so it can touch lblMsg.
            timer.SynchronizingObject = this;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            timer.Start();
        }
        void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // Any exception while hiding the label is ignored.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            { }
        }
        #endregion

        void tsbtnClosePlan_Click(object sender, EventArgs e)
        {
            panTool.Visible = false;
        }

        void tsbtnClear_Click(object sender, EventArgs e)//清除此行
        {
            panTool.Visible = false;
            dgvUser.EndEdit();//结束正在编辑的格，否则编辑框中的原值留在格中并被保存
            DataGridViewRow dr = dgvUser.Rows[dgvUser.CurrentCell.RowIndex];
            int start = 1;
            for (; start < 13; start++)
            {
                dr.Cells[start].Value = "";
            }
            int fId = dgvUser.CurrentCell.ColumnIndex;
            // Moves the selection to the next month, wrapping to column 2 from column 1 or 12. For
            // example, column 5 selects 6 and column 12 selects 2. Nothing is saved here; the save
            // happens when the row is left.
            dr.Cells[(fId < 2 || fId > 11) ? 2 : fId + 1].Selected = true;
            dr.Cells[fId].Value = "";
        }

        void tsbtnCopy_Click(object sender, EventArgs e)
        {
            panTool.Visible = false;
            DataGridViewCell dc = dgvUser.CurrentCell;
            // Takes the formatted text, including any value still being edited, so all twelve
            // cells get for example "1,200". The commas are stripped when the row is saved.
            object val = dc.EditedFormattedValue;
            DataGridViewRow dr = dgvUser.Rows[dc.RowIndex];
            for (int i = 1; i < 13; i++)
            {
                dr.Cells[i].Value = val;
            }
        }

        void dgvUser_Scroll(object sender, ScrollEventArgs e)
        {
            panTool.Visible = false;
        }

        void picBotPan_Click(object sender, EventArgs e)
        {
            // The collapsed position leaves about 20 pixels for the 18-pixel bar. For example,
            // sct.Height 400 gives 380, and restoring gives 400 * 2 / 3 = 266.
            int offTop = sct.Height - 20;
            if (sct.SplitterDistance == offTop)
            {
                picBotPan.BackgroundImage = Properties.Resources.down95;
                sct.SplitterDistance = sct.Height * 2 / 3;
            }
            else
            {
                picBotPan.BackgroundImage = Properties.Resources.t95;
                sct.SplitterDistance = offTop;
            }
        }

        void rbtnAll_Click(object sender, EventArgs e)
        {
            // Tags are "all", "0", "11" and "21", the same strings Config.BudgetStatType holds.
            // Only the statistics are rebuilt.
            this._recType = ((RadioButton)sender).Tag.ToString();
            Config.BudgetStatType = this._recType;//记录新的选择
            this.bindStat();
        }

        void dgvStat_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Accepts only the six month link columns, and only cells holding a value, so empty
            // months do nothing.
            if (e.ColumnIndex < 1 || e.RowIndex < 0 || e.ColumnIndex > 6 || dgvStat.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
                return;
            string cateId = dgvStat.Rows[e.RowIndex].Cells["colCateId"].Value.ToString();

            // Replace removes the spaces of the "  - " indent, leaving "-" in front of level-2
            // names.
            lblStatTitle.Text = dgvStat.Rows[e.RowIndex].Cells[0].Value.ToString().Replace(" ", "") + "(" + this.dgvStat.Columns[e.ColumnIndex].HeaderText + ") 明细";
            lblStatTitle.Location = new Point(spcStat.SplitterDistance + 3, 3);
            this.bindList(cateId, e.ColumnIndex);
            if (spcStat.Panel2Collapsed)
                spcStat.Panel2Collapsed = false;
        }

        void btnCloseM_Click(object sender, EventArgs e)
        {
            spcStat.Panel2Collapsed = true;
            lblStatTitle.Text = "";
        }

        void bindList(string id, int colIndex)
        {
            DateTime[] _selectedDate = new DateTime[2];
            // colIndex 1 is the first month of the window, so column 3 queries selectDate[0] plus
            // two months.
            _selectedDate = Comm.getDateStart_End("nM", this.selectDate[0].AddMonths(colIndex - 1));

            DataView v;
            if (id == "in" || id == "out")
            {
                v = Selvetix.Finance.BusinessFacade.TallySys.getRecByPerDate("all", _selectedDate[0], _selectedDate[1], id == "in", this._recType, true);
            }
            else
            {
                // The "(合计)" check on the selected row tells the detail query whether cateId is a
                // level-1 category.
                v = Selvetix.Finance.BusinessFacade.TallySys.getRecByCatePerDate(id, "all", dgvStat.SelectedRows[0].Cells[0].FormattedValue.ToString().Contains("(合计)"), _selectedDate[0], _selectedDate[1], this._recType);
            }
            Comm.initProbar(v.Count);
            dgvList.SuspendLayout();
            dgvList.Rows.Clear();
            bool isIn = (disType == emCateType.In);
            if (disType == emCateType.All)
            {
                // Expense rows follow the "out" total row in dgvStat.
                isIn = true;
                // Any row at or above the selection whose id is "out" makes it an expense row. For
                // example, with the expense total at row 5, selecting row 7 reads recOut.
                for (int i = 0; i <= dgvStat.SelectedRows[0].Index; i++)
                    if (dgvStat.Rows[i].Cells["colCateId"].Value.ToString() == "out")
                        isIn = false;
            }
            foreach (DataRowView dr in v)
            {
                Comm.addProBar();
                dgvList.Rows.Add(dr["occuDate"], dr["cateName"], dr["remark"], dr[isIn ? "recIn" : "recOut"], dr["recordId"]);
            }
            // Rows are re-added unsorted, so any sort arrow left from an earlier sort is cleared.
            if (dgvList.SortedColumn != null)
                dgvList.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            dgvList.ResumeLayout();
            dgvList.CurrentCell = null;
            Comm.closeProBar();
        }
    }
}
