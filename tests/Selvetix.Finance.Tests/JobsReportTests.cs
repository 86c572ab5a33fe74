/*
 * Drives the statistics report forms end to end against a database file created for each test
 * instance. The constructor points data access at a new temp file, resets the account, category,
 * person and currency lists, and gives the main window the two controls that reports write to. It
 * then enters accounts and March records through the same save calls the bookkeeping forms use.
 * Each test opens a report by class name or constructor, reaches its private grids, charts and
 * handlers by reflection, and compares cell text or chart points with hand-worked totals. Modal
 * windows raised by edit, delete and export calls are answered by a timer that polls open forms,
 * so those calls return without user input.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using AdvancedDataGridView;
using Dundas.Charting.WinControl;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Stat;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 第一版就有的统计报表（日常收支表、账户日余额表、月收支对比、资产负债表、账户统计表、债权债务表、可用资金表、
    /// 投资交易清单、月收支图）及打印、导出：经窗体，新数据库，记录按记账的方式录入，都在 2024 年 3 月
    /// </summary>
    public class JobsReportTests {
        /// <summary>
        /// Covers the whole of March 2024, ending at 23:59:59 on the 31st so that records dated on
        /// the last day still fall inside; it is passed to each report's date callback.
        /// </summary>
        private static readonly DateTime[] march = { new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 23, 59, 59) };
        /// <summary>
        /// Ids returned by the constructor's add and create calls: the cash, deposit and
        /// dollar-cash accounts, the family member, and the meal, breakfast and salary categories.
        /// </summary>
        private readonly string a, d, u, li, meal, breakfast, salary;

        public JobsReportTests() {
            // xUnit builds a new instance for each test, so every test gets its own folder named
            // by a fresh GUID and never sees another test's records.
            DAHelper.DbFile = Path.Combine(Path.GetTempPath(), "job8-" + Guid.NewGuid().ToString("N"), "finbase.dbk");
            // Runs before any add call, so the account, category, person and currency lists are
            // set up for the new file before anything is stored or looked up.
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
            // 报表写状态栏和进度条：只给主窗口这两个控件
            if (Program.mainFrm == null || Program.mainFrm.pbarMain == null) {
                // Creates the main window without running its constructor, so no controls or
                // handles are built; only the two fields assigned below are usable.
                frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
                // The object never went through normal construction, so its finalizer is
                // suppressed to keep the garbage collector from running form cleanup on it.
                GC.SuppressFinalize(m);
                m.lblTopMsg = new Label();
                m.pbarMain = new ProgressBar();
                // Later test instances reuse this window, because the check above then finds the
                // progress bar already set.
                Program.mainFrm = m;
            }
            // 家庭成员李四，分类 支出 餐饮-早餐、收入 工资，货币 美元（100 美元 = 700 人民币）
            li = PerOrgSys.add(new PerOrgInfo("", "李四", 0, ""));
            // Parent "0" makes a top-level category. The fourth argument is 0 here and 1 for
            // salary below, and it decides which side of the in/out reports the category appears
            // on.
            meal = CateInOutSys.add(new CateInfo("", "餐饮", "0", 0, ""));
            // Breakfast takes the meal id as its parent, which gives the second-level row that the
            // in/out report shows once expanded.
            breakfast = CateInOutSys.add(new CateInfo("", "早餐", meal, 0, ""));
            salary = CateInOutSys.add(new CateInfo("", "工资", "0", 1, ""));
            // The add call returns 1 when the currency is stored. The rate given here is what
            // turns the 10-dollar account into 70 in main-currency totals later on.
            Assert.Equal(1, MoneyTypeSys.add("美元", "USD", 700));
            // 账户：现金 a（初始用户）1000，存款 d（李四）2000，美元现金 u（初始用户）10
            a = acc(new AccMoneySys(), "name", "现金", "ownerID", "1", "moneyName", "人民币", "balance", "1000", "beginDate", "2024-01-01");
            d = acc(new AccDepositSys(), "name", "存款", "accMO", "6222", "ownerID", li, "organID", "", "moneyName", "人民币", "balance", "2000",
                "beginDate", "2024-01-02", "outAccID", "");
            u = acc(new AccMoneySys(), "name", "美元现金", "ownerID", "1", "moneyName", "美元", "balance", "10", "beginDate", "2024-01-03");
            // 3 月：工资 5000 入 a；a 付早餐 30（初始用户），d 付餐饮 70（李四，偶然）
            tally(TallySys.inAcc, "inAccID", a, "moneyName", "人民币", "money", "5000", "cateId1", salary, "cateId2", "", "occuPerId", "1", "recType", "0");
            tally(TallySys.outAcc, "outAccID", a, "moneyName", "人民币", "money", "30", "cateId1", meal, "cateId2", breakfast, "occuPerId", "1", "recType", "0");
            // After these three records, cash a stands at 1000 + 5000 - 30 = 5970 and deposit d at
            // 2000 - 70 = 1930. Most assertions start from these figures.
            tally(TallySys.outAcc, "outAccID", d, "moneyName", "人民币", "money", "70", "cateId1", meal, "cateId2", "", "occuPerId", li, "recType", "11");
        }

        #region 录入与读取
        /// <summary>
        /// Builds a form-style collection from alternating key and value arguments. An odd count
        /// throws an IndexOutOfRangeException when the missing value is read.
        /// </summary>
        private static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }

        private static string acc(AccountSys s, params string[] kv) {
            // Appends an empty remark and the normal record type to every account.
            // NameValueCollection.Add joins repeated keys with a comma, so callers must not pass
            // those two keys themselves.
            string msg, id = s.create(nv(kv.Concat(new[] { "remark", "", "recType", "0" }).ToArray()), null, out msg);
            // An id longer than three characters counts as success; otherwise the message from
            // create becomes the assertion text.
            Assert.True(id.Length > 3, msg);
            return id;
        }

        /// <summary>
        /// Matches the shape of the TallySys save methods such as inAcc, outAcc, debtAdd and
        /// claimsAdd, so one helper can drive all of them.
        /// </summary>
        private delegate bool Tally(NameValueCollection v, out string msg);

        private static void tally(Tally f, params string[] kv) {
            tallyOn("2024-03-05", f, kv);
        }

        private static void tallyOn(string date, Tally f, params string[] kv) {
            string msg;
            // Adds the date and the remark "r"; that remark shows up later in the investment
            // list's buy row.
            Assert.True(f(nv(kv.Concat(new[] { "occuDate", date, "remark", "r" }).ToArray()), out msg), msg);
            // 记账保存后刷新底部的统计，重读账户
            StatSys.perAccBalanceStat("all");
        }

        /// <summary>
        /// 投资账户股票（初始用户）：3 月 10 日从现金买入 100 股 1000 元，20 日卖出 40 股得 600 元（isClose 时全部卖出并注销）
        /// </summary>
        private string stock(bool isClose = false) {
            string i = acc(new AccInvestSys(), "name", "股票", "ownerID", "1", "moneyName", "人民币", "balance", "0", "num", "0", "beginDate", "2024-01-04");
            // Buying 100 shares for 1000 moves 1000 out of cash a on 10 March.
            tallyOn("2024-03-10", TallySys.investIn, "investAccID", i, "outAccID", a, "investIn", "1000", "investMoneyName", "人民币", "out", "1000",
                "outMoneyName", "人民币", "sum", "100", "occuPerId", "1");
            string msg;
            // investOut takes the close flag as a separate argument. With the flag, all 100 shares
            // go for 1200. Without it, 40 shares go for 600, which leaves 60 shares and a balance
            // of 1000 - 600 = 400.
            Assert.True(TallySys.investOut(nv("investAccID", i, "inAccID", a, "investOut", isClose ? "1200" : "600", "investMoneyName", "人民币",
                "in", isClose ? "1200" : "600", "inMoneyName", "人民币", "sum", isClose ? "100" : "40", "occuDate", "2024-03-20", "occuPerId", "1", "remark", "卖"),
                isClose, out msg), msg);
            // investOut is called directly rather than through tallyOn, so the refresh that
            // tallyOn does has to be repeated here.
            StatSys.perAccBalanceStat("all");
            return i;
        }

        private static T get<T>(object f, string name) {
            // Reads a private instance field declared on the object's own runtime type. Private
            // fields of base classes are not found this way, and a wrong name gives a
            // NullReferenceException.
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static object call(object f, string method, params object[] args) {
            // Invokes a private instance method. Exceptions thrown inside arrive wrapped in
            // TargetInvocationException, which the print test relies on.
            return f.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        /// <summary>
        /// 像统计窗口那样按类名建报表并显示
        /// </summary>
        private static Form open(string name) {
            // Show raises the form's Load event before the test reads any of its controls.
            Form f = Comm.CreatForm("Selvetix.Finance.WinUI.Stat." + name);
            f.Show();
            return f;
        }

        /// <summary>
        /// 一行各单元格的显示值
        /// </summary>
        private static string[] row(DataGridViewRow r, int n) {
            // Null formatted values become empty strings and every value is trimmed, so group rows
            // compare as "" and padding around amounts is ignored.
            return Enumerable.Range(0, n).Select(c => (r.Cells[c].FormattedValue ?? "").ToString().Trim()).ToArray();
        }

        private static string[][] rows(DataGridView g, int n) {
            // Returns every grid row, including group and total rows, each cut to its first n
            // columns.
            return g.Rows.Cast<DataGridViewRow>().Select(r => row(r, n)).ToArray();
        }

        /// <summary>
        /// 在工具栏按钮或右键菜单中点一项
        /// </summary>
        private static void pick(object f, string menu, string text) {
            object m = get<object>(f, menu);
            // The named field is either a drop-down button or menu item, whose children sit in
            // DropDownItems, or a strip such as a context menu, whose entries sit in Items.
            ToolStripItemCollection items = m is ToolStripDropDownItem ? ((ToolStripDropDownItem)m).DropDownItems : ((ToolStrip)m).Items;
            // First throws if no item has exactly this text. PerformClick raises the item's Click
            // handler as a user click would.
            items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// 图上每个点：标签和值
        /// </summary>
        private static string[] points(Chart c, int series = 0) {
            // YValues is read through its private field and only the first Y value is used. Each
            // point reads as label=value with the double in default formatting, so 5000 gives
            // "=5000".
            FieldInfo y = typeof(DataPoint).GetField("YValues", BindingFlags.NonPublic | BindingFlags.Instance);
            return c.Series[series].Points.Select(p => p.AxisLabel + "=" + ((double[])y.GetValue(p))[0]).ToArray();
        }

        /// <summary>
        /// 像用户那样在图上点一下：在图中找到点 i 所在的位置，再发出鼠标抬起
        /// </summary>
        private static void clickPoint(object f, Chart c, string handler, int i, string down = null) {
            // Scans the chart on a 4-pixel grid and stops at the first position whose hit test
            // reports data point i. A slice or bar narrower than 4 pixels could be missed, and a
            // chart with zero size finds nothing.
            for (int y = 0; y < c.Height; y += 4)
                for (int x = 0; x < c.Width; x += 4) {
                    HitTestResult r = c.HitTest(x, y);
                    if (r.ChartElementType == ChartElementType.DataPoint && r.PointIndex == i) {
                        // Some charts need their mouse-down handler to run first; both handlers
                        // get the same coordinates.
                        if (down != null) call(f, down, c, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                        call(f, handler, c, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                        return;
                    }
                }
            // Reached only when no grid position hit the point, for example on an empty series.
            Assert.True(false, "图上找不到点 " + i);
        }

        /// <summary>
        /// 模态窗口出现后交给 act 处理（确认框点确定，修改窗口改金额后保存）
        /// </summary>
        private static Timer onDialog(Action<Form> act) {
            // A WinForms Timer ticks on the UI thread, so it keeps firing inside the modal loop
            // that ShowDialog starts. It can reach the dialog while the calling handler is still
            // blocked.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) => {
                // ToArray takes a snapshot first, because act may close forms and change OpenForms
                // during the loop. Every modal form present is handed to act on each tick.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) act(f);
            };
            t.Start();
            // Callers wrap the timer in using. Disposing it stops the ticks, so it does not answer
            // dialogs raised by later steps.
            return t;
        }

        private static void confirm(Form f) {
            // Setting DialogResult on a modal form ends its ShowDialog with OK, as pressing an OK
            // button would.
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 修改记录窗口：金额改为 money 后保存
        /// </summary>
        private static Action<Form> editMoney(string money) {
            return f => {
                // Only the record edit window gets the new amount; any other modal window is
                // closed without acting.
                if (f is Selvetix.Finance.WinUI.Account.frmRecEdit) {
                    get<Selvetix.WinControl.CalcEdit>(f, "txtMoney").NumText = money;
                    // NumText is set directly and the OK handler invoked, so the window saves
                    // through its own code path.
                    call(f, "btnOK_Click", null, EventArgs.Empty);
                } else f.Close();
            };
        }

        /// <summary>
        /// 选中明细表中第 i 行，像右键那样
        /// </summary>
        private static void select(DataGridView g, int i) {
            // Clearing first leaves exactly one selected row, which edit and del then act on.
            g.ClearSelection();
            g.Rows[i].Selected = true;
        }
        #endregion

        [Fact]
        public void StatInOutTreeChartsFiltersAndRecordsBehindAFigure() {
            using (Form f = open("frmStatInOut")) {
                ((IDateSelect)f).selectDateCallBack(march);
                TreeGridView g = get<TreeGridView>(f, "dgvUser");
                // Income is the 5000 salary. Expense is breakfast 30 plus meal 70, which is 100
                // under meal, and each child is 100% of its side. The difference is 5000 - 100 =
                // 4900.
                Assert.Equal(new[] {
                    new[] { "收入(合计)", "5,000.00", "" }, new[] { "工资(合计)", "5,000.00", "100%" },
                    new[] { "支出(合计)", "100.00", "" }, new[] { "餐饮(合计)", "100.00", "100%" },
                    new[] { "收支差额(合计)", "4900.00", "" } }, rows(g, 3));
                // 展开：二级分类早餐 30
                call(f, "picOpen_Click", null, EventArgs.Empty);
                // After expanding, row 4 is breakfast: 30 out of the meal total of 100 is 30%.
                Assert.Equal(new[] { "- 早餐", "30.00", "30%" }, row(g.Rows[4], 3));
                Assert.Equal(new[] { "工资5,000.00=5000" }, points(get<Chart>(f, "catIn")));
                Assert.Equal(new[] { "餐饮100.00=100" }, points(get<Chart>(f, "catOut")));
                // 人员李四、偶然：只有餐饮 70；含借贷：借入 900 计入收入
                pick(f, "tsdbPer", "李四");
                // Filtering to the family member leaves only the deposit payment of 70, shown on
                // row 1 as the expense total.
                Assert.Equal(new[] { "支出(合计)", "70.00", "" }, row(g.Rows[1], 3));
                pick(f, "tsdbPer", "全部人员");
                pick(f, "tsdbType", "偶然");
                // The occasional type holds only the 70 record, so the difference in the last row
                // is 0 - 70 = -70.
                Assert.Equal(new[] { "收支差额(合计)", "-70.00", "" }, row(g.Rows[g.Rows.Count - 1], 3));
                pick(f, "tsdbType", "全部");
                // 图上点餐饮：列出它的两笔记录
                get<RadioButton>(f, "rbtnChart").Checked = true;
                // The income chart's mouse-up handler is called with the expense chart as the
                // sender, and point 0 is the meal slice.
                clickPoint(f, get<Chart>(f, "catOut"), "catIn_MouseUp", 0);
                DataGridView m = get<DataGridView>(f, "dgvM");
                // Listing records opens the split container's second panel.
                Assert.False(get<SplitContainer>(f, "sct").Panel2Collapsed);
                // Column 4 holds the amount. Sorting makes the check independent of record order.
                Assert.Equal(new[] { "30.00", "70.00" }, m.Rows.Cast<DataGridViewRow>().Select(r => row(r, 5)[4]).OrderBy(x => x).ToArray());
                // 表上点支出合计的金额，把李四的 70 改为 90，再删去早餐 30
                get<RadioButton>(f, "rbtnTable").Checked = true;
                // Column 1 of row 2 is the expense total's amount cell; clicking it lists the
                // expense records.
                call(f, "dgvUser_CellContentClick", g, new DataGridViewCellEventArgs(1, 2));
                Assert.Equal(2, m.Rows.Count);
                select(m, m.Rows.Cast<DataGridViewRow>().First(r => row(r, 5)[4] == "70.00").Index);
                using (onDialog(editMoney("90")))
                    call(f, "edit");
                // Raising 70 to 90 gives 30 + 90 = 120, and the tree shows it right after the
                // edit.
                Assert.Equal(new[] { "支出(合计)", "120.00", "" }, row(g.Rows[2], 3));
                call(f, "dgvUser_CellContentClick", g, new DataGridViewCellEventArgs(1, 2));
                select(m, m.Rows.Cast<DataGridViewRow>().First(r => row(r, 5)[4] == "30.00").Index);
                using (onDialog(confirm))
                    call(f, "del");
                // Deleting breakfast 30 leaves 90.
                Assert.Equal(new[] { "支出(合计)", "90.00", "" }, row(g.Rows[2], 3));
                // The edit also changed the deposit account's balance, to 2000 - 90.
                Assert.Equal(2000m - 90m, AccountSys.getByID(d).Balance);
            }
        }

        [Fact]
        public void AccBalanceOnAChosenDayByOwnerAndStatus() {
            // All 100 shares are sold on 20 March and the account is closed. On 15 March it still
            // held the 1000 position and 100 shares.
            stock(true);
            using (Form f = open("frmAccBalance")) {
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Changing the date reloads the grid. On 15 March, cash is 5970 - 1000 spent on
                // stock = 4970, and the deposit is 1930.
                get<DateTimePicker>(f, "dtpDate").Value = new DateTime(2024, 3, 15);
                Assert.Equal(new[] {
                    new[] { "现金", "", "", "" }, new[] { "现金", "人民币", "4,970.00", "" }, new[] { "美元现金", "美元", "10.00", "" },
                    new[] { "存款(含信用卡)", "", "", "" }, new[] { "存款", "人民币", "1,930.00", "" } }, rows(g, 4));
                // Switching to closed accounts lists only the closed stock account, with its
                // figures as of 15 March.
                pick(f, "tsddbLogout", "已注销2024年账户");
                Assert.Equal(new[] { new[] { "投资", "", "", "" }, new[] { "股票【已注销】", "人民币", "1,000.00", "100" } }, rows(g, 4));
                pick(f, "tsddbLogout", "使用中账户");
                // On 4 March none of the 5 March records apply yet, so cash shows its opening
                // 1000.
                get<DateTimePicker>(f, "dtpDate").Value = new DateTime(2024, 3, 4);
                Assert.Equal(new[] { "现金", "人民币", "1,000.00", "" }, row(g.Rows[1], 4));
                // The family member owns only the deposit, shown at its opening 2000 on 4 March.
                pick(f, "tsdbPer", "李四");
                Assert.Equal(new[] { new[] { "存款(含信用卡)", "", "", "" }, new[] { "存款", "人民币", "2,000.00", "" } }, rows(g, 4));
            }
        }

        /// <summary>
        /// 借入 900 到现金（3 月 5 日，初始用户）
        /// </summary>
        private void debt() {
            // The borrowing account opens at 0. The debtAdd record below raises it to 900 and puts
            // 900 into cash a.
            string db = acc(new AccDebtSys(), "name", "借入", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "0", "beginDate", "2024-01-02");
            tally(TallySys.debtAdd, "debtAccID", db, "inAccID", a, "dept", "900", "debtMoneyName", "人民币", "in", "900", "inMoneyName", "人民币",
                "occuPerId", "1", "recType", "0");
        }

        [Fact]
        public void InOutMonthChartStepsMonthsAndOpensItsTable() {
            debt();
            // "6nM" on 15 May gives six months ending in May: December 2023 to May 2024.
            using (frmInOutMonth f = new frmInOutMonth(Comm.getDateStart_End("6nM", new DateTime(2024, 5, 15)))) {
                f.Show();
                Chart c = get<Chart>(f, "chart1");
                // Series 0 is income, and only March has the 5000 salary. The 900 borrowed stays
                // out until the debt box is checked.
                Assert.Equal(new[] { "2023-12月=0", "2024-1月=0", "2024-2月=0", "2024-3月=5000", "2024-4月=0", "2024-5月=0" }, points(c, 0));
                // Series 1 is expense; March is index 3.
                Assert.Equal("2024-3月=100", points(c, 1)[3]);
                pick(f, "cmsPer", "李四");
                Assert.Equal("2024-3月=70", points(c, 1)[3]);
                Assert.StartsWith("李四 月收支对比图", c.Titles["Title1"].Text);
                pick(f, "cmsPer", "全部人员");
                // With borrowing included, March income is 5000 + 900 = 5900.
                get<CheckBox>(f, "chkDebt").Checked = true;
                Assert.Equal("2024-3月=5900", points(c, 0)[3]);
                // Moving left shifts the window one month back, so November 2023 comes first and
                // March moves to index 4.
                call(f, "btnLeft_Click", null, EventArgs.Empty);
                Assert.Equal("2023-11月=0", points(c, 0)[0]);
                Assert.Equal("2024-3月=5900", points(c, 0)[4]);
                // 打开统计表：表在今年，往前翻到 2024 年
                call(f, "打开统计表ToolStripMenuItem_Click", null, EventArgs.Empty);
                using (Form fm = Application.OpenForms.OfType<frmMonthCompFm>().Single()) {
                    frmInOutMonthComp t = fm.Controls.Find("panMain", false)[0].Controls.OfType<frmInOutMonthComp>().Single();
                    // The table opens on the current year, so it steps back once per year until it
                    // reaches 2024.
                    for (int y = DateTime.Now.Year; y > 2024; y--) call(t, "tsbtnPre_Click", null, EventArgs.Empty);
                    DataGridView g = get<DataGridView>(t, "dgvUser");
                    // Twelve month rows plus the total row.
                    Assert.Equal(13, g.Rows.Count);
                    // March is row 2: income 5900, expense 100, difference 5800.
                    Assert.Equal(new[] { "3月", "5,900.00", "100.00", "5,800.00" }, row(g.Rows[2], 4));
                    Assert.Equal(new[] { "合计", "5,900.00", "100.00", "5,800.00" }, row(g.Rows[12], 4));
                    pick(t, "tsdbType", "偶然");
                    Assert.Equal(new[] { "3月", "0.00", "70.00", "-70.00" }, row(g.Rows[2], 4));
                }
            }
        }

        /// <summary>
        /// 借出 400 给来往人员王五（3 月 5 日，从现金）
        /// </summary>
        private void claims() {
            // The person created here becomes the other party of the lending account, and the debt
            // and claims report shows that person.
            string w = PerOrgSys.add(new PerOrgInfo("", "王五", 51, ""));
            string cl = acc(new AccClaimsSys(), "name", "借出", "ownerID", "1", "otherID", w, "moneyName", "人民币", "balance", "0", "beginDate", "2024-01-02");
            // Moves 400 out of cash a into the lending account.
            tally(TallySys.claimsAdd, "outAccID", a, "claimsAccID", cl, "out", "400", "outMoneyName", "人民币", "claimsIn", "400", "claimsMoneyName", "人民币",
                "occuPerId", "1", "recType", "0");
        }

        /// <summary>
        /// 在窗口（资产负债、可用资金、债权债务的弹出窗口）的 panMain 中找到报表
        /// </summary>
        private static T inner<T>(Form fm) where T : Form {
            // Shows the host first. Find searches only the form's direct children, and Single
            // throws unless exactly one report of type T sits in panMain.
            fm.Show();
            return fm.Controls.Find("panMain", false)[0].Controls.OfType<T>().Single();
        }

        [Fact]
        public void DeptStatConvertsToMainCurrencyAndChartsAssetsAndDebts() {
            // Without closing, 40 of the 100 shares are sold for 600, which leaves the stock at
            // 400.
            stock();
            claims();
            debt();
            // 记账的“资产”链接弹出的窗口
            using (Form fm = new frmDebtStatFm("all", "全部人员")) {
                frmDeptStat f = inner<frmDeptStat>(fm);
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // 现金 1000 + 5000 - 30 + 900 - 400 - 1000 + 600 = 6070；美元 10 = 人民币 70；股票 1000 - 600 = 400
                Assert.Equal(new[] {
                    new[] { "资产(合计)", "", "", "", "8,870.00" }, new[] { "现金(合计)", "", "", "", "6,140.00" },
                    new[] { "- 现金", "初始用户", "人民币", "6,070.00", "6,070.00" }, new[] { "- 美元现金", "初始用户", "美元", "10.00", "70.00" },
                    new[] { "存款(含信用卡)(合计)", "", "", "", "1,930.00" }, new[] { "- 存款", "李四", "人民币", "1,930.00", "1,930.00" },
                    new[] { "固定资产(合计)", "", "", "", "0.00" },
                    new[] { "投资(合计)", "", "", "", "400.00" }, new[] { "- 股票", "初始用户", "人民币", "400.00", "400.00" },
                    new[] { "债权-借出(合计)", "", "", "", "400.00" }, new[] { "- 借出", "初始用户", "人民币", "400.00", "400.00" },
                    new[] { "保险(合计)", "", "", "", "0.00" },
                    new[] { "负债(合计)", "", "", "", "900.00" }, new[] { "债务-借入(合计)", "", "", "", "900.00" },
                    new[] { "- 借入", "初始用户", "人民币", "900.00", "900.00" } }, rows(g, 5));
                // The asset chart has one point per asset group in the main currency, with the
                // dollars counted as 70.
                Assert.Equal(new[] { "现金6,140.00=6140", "存款(含信用卡)1,930.00=1930", "投资400.00=400", "债权-借出400.00=400", "固定资产0.00=0", "保险0.00=0" },
                    points(get<Chart>(f, "catIn")));
                Assert.Equal(new[] { "债务-借入900.00=900" }, points(get<Chart>(f, "catOut")));
                // Only the deposit belongs to the family member, so assets drop to 1930 and
                // liabilities to 0. The liability total is the second-to-last row.
                pick(f, "tsdbPer", "李四");
                Assert.Equal(new[] { "资产(合计)", "", "", "", "1,930.00" }, row(g.Rows[0], 5));
                Assert.Equal(new[] { "负债(合计)", "", "", "", "0.00" }, row(g.Rows[g.Rows.Count - 2], 5));
            }
        }

        [Fact]
        public void MoneyStatListsCashAndDepositsOfTheOwner() {
            claims();
            using (Form fm = new frmMoneyStatFm("all", "全部人员")) {
                frmMoneyStat f = inner<frmMoneyStat>(fm);
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Cash a is 5970 - 400 lent = 5570, and 10 dollars at the rate give 70, for a cash
                // total of 5640. Adding the deposit's 1930 gives 7570.
                Assert.Equal(new[] {
                    new[] { "现金(合计)", "", "", "", "5,640.00" },
                    new[] { "现金", "初始用户", "人民币", "5,570.00", "5,570.00" }, new[] { "美元现金", "初始用户", "美元", "10.00", "70.00" },
                    new[] { "存款(含信用卡)(合计)", "", "", "", "1,930.00" }, new[] { "存款", "李四", "人民币", "1,930.00", "1,930.00" },
                    new[] { "总计", "", "", "", "7,570.00" } }, rows(g, 5));
                Assert.Equal(new[] { "现金5,570.00=5570", "存款1,930.00=1930", "美元现金70.00=70" }, points(get<Chart>(f, "catIn")));
                // The initial user owns both cash accounts but not the deposit, so the total drops
                // to 5640 and the title names the person.
                pick(f, "tsdbPer", "初始用户");
                Assert.Equal(new[] { "总计", "", "", "", "5,640.00" }, row(g.Rows[g.Rows.Count - 1], 5));
                Assert.Equal("初始用户 可用资金表", get<Label>(f, "lblTitle").Text);
            }
        }

        [Fact]
        public void ClaimsDebtListsBothSidesWithTheOtherParty() {
            claims();
            debt();
            using (Form fm = new frmClaimsDebtFm("all", "全部人员")) {
                frmClaimsDebt f = inner<frmClaimsDebt>(fm);
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // The borrowing record has no other party, so its other-party column is empty.
                Assert.Equal(new[] {
                    new[] { "债权-借出(合计)", "", "", "", "", "400.00" }, new[] { "- 借出", "初始用户", "王五", "人民币", "400.00", "400.00" },
                    new[] { "债务-借入(合计)", "", "", "", "", "900.00" }, new[] { "- 借入", "初始用户", "", "人民币", "900.00", "900.00" } }, rows(g, 6));
                pick(f, "tsdbPer", "李四");
                // The family member has no lending, so that group's total is 0.
                Assert.Equal(new[] { "债权-借出(合计)", "", "", "", "", "0.00" }, row(g.Rows[0], 6));
            }
        }

        [Fact]
        public void AccStatSumsThePeriodPerAccountAndEditsItsRecords() {
            claims();
            using (Form f = open("frmAccStat")) {
                ((IDateSelect)f).selectDateCallBack(march);
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // For cash, 5000 came in and 30 + 400 = 430 went out, ending at 5570. The dollar
                // account had no March records, so only its balance shows. The deposit paid out
                // 70, and the lending account took in 400.
                Assert.Equal(new[] {
                    new[] { "现金", "", "", "", "" }, new[] { "现金", "人民币", "5,000.00", "430.00", "5,570.00" }, new[] { "美元现金", "美元", "", "", "10.00" },
                    new[] { "存款(含信用卡)", "", "", "", "" }, new[] { "存款", "人民币", "", "70.00", "1,930.00" },
                    new[] { "债权-借出", "", "", "", "" }, new[] { "借出", "人民币", "400.00", "", "400.00" } }, rows(g, 5));
                // 点现金的支出：早餐 30、借出 400；把早餐改为 50，再删去
                call(f, "dgvUser_CellContentClick", g, new DataGridViewCellEventArgs(3, 1));
                // Column 3 of row 1 is the cash account's expense cell; clicking it lists the two
                // records.
                DataGridView m = get<DataGridView>(f, "dgvM");
                // Sorting by length puts "30.00" before "400.00".
                Assert.Equal(new[] { "30.00", "400.00" }, m.Rows.Cast<DataGridViewRow>().Select(r => row(r, 5)[4]).OrderBy(x => x.Length).ToArray());
                select(m, m.Rows.Cast<DataGridViewRow>().First(r => row(r, 5)[4] == "30.00").Index);
                using (onDialog(editMoney("50")))
                    call(f, "edit");
                // Raising 30 to 50 makes the outflow 450 and the end balance 6000 - 450 = 5550.
                Assert.Equal(new[] { "现金", "人民币", "5,000.00", "450.00", "5,550.00" }, row(g.Rows[1], 5));
                call(f, "dgvUser_CellContentClick", g, new DataGridViewCellEventArgs(3, 1));
                select(m, m.Rows.Cast<DataGridViewRow>().First(r => row(r, 5)[4] == "50.00").Index);
                using (onDialog(confirm))
                    call(f, "del");
                // Deleting the 50 leaves only the 400 lent, so the end balance is 5600.
                Assert.Equal(new[] { "现金", "人民币", "5,000.00", "400.00", "5,600.00" }, row(g.Rows[1], 5));
                pick(f, "tsdbPer", "李四");
                // The family member owns only the deposit, which leaves its group row and account
                // row.
                Assert.Equal(2, g.Rows.Count);
            }
        }

        [Fact]
        public void InvBuyListPricesTradesWithProfitAndEditsThem() {
            string i = stock();
            // A fund account with no trades, checked at the end.
            acc(new AccInvestSys(), "name", "基金", "ownerID", "1", "moneyName", "人民币", "balance", "0", "num", "0", "beginDate", "2024-01-05");
            using (Form f = open("frmInvBuyList")) {
                ((IDateSelect)f).selectDateCallBack(march);
                pick(f, "tsbtnAcc", "股票");
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Dates are compared in the current culture's short format, as the grid shows
                // them.
                string d10 = new DateTime(2024, 3, 10).ToString("d"), d20 = new DateTime(2024, 3, 20).ToString("d");
                // 买入均价 1000 / 100 = 10，卖出 40 股 600 元：单价 15，盈亏 (15 - 10) * 40 = 200
                Assert.Equal(new[] {
                    new[] { "股票(人民币)", "", "", "", "", "", "" },
                    new[] { d10, "买入", "100", "1,000.00", "10.00", "", "r" }, new[] { d20, "卖出", "40", "600.00", "15.00", "200.00", "卖" },
                    new[] { "账户小计：", "", "60", "400.00", "", "200.00", "" }, new[] { "合计(人民币)：", "", "", "", "", "200.00", "" } }, rows(g, 7));
                // The chart plots the unit price of each trade.
                Assert.Equal(new[] { "=10", "=15" }, points(get<Chart>(f, "chart1")));
                // 卖出改为 800 元：盈亏 (20 - 10) * 40 = 400；再删去卖出
                select(g, 2);
                using (onDialog(editMoney("800")))
                    call(f, "edit");
                Assert.Equal(new[] { d20, "卖出", "40", "800.00", "20.00", "400.00", "卖" }, row(g.Rows[2], 7));
                select(g, 2);
                using (onDialog(confirm))
                    call(f, "del");
                // Without the sale, the subtotal returns to 100 shares and 1000 with profit 0, and
                // the account holds 100 shares again.
                Assert.Equal(new[] { "账户小计：", "", "100", "1,000.00", "", "0.00", "" }, row(g.Rows[2], 7));
                Assert.Equal(100m, AccountSys.getByID(i).Total);
                // 全部投资：基金没有交易，只有账户行和小计
                pick(f, "tsbtnAcc", "全部投资");
                // Skips the stock's three rows (header, buy, subtotal), which leaves the fund
                // header, its subtotal and the grand total.
                Assert.Equal(new[] { "基金(人民币)", "账户小计：", "合计(人民币)：" }, rows(g, 1).Skip(3).Select(r => r[0]).ToArray());
            }
        }

        [Fact]
        public void InOutChartPiesAMonthAndOpensCategoriesRecordsAndTable() {
            // Covers the month containing 5 March, starting on the expense side, as the title
            // shows.
            using (frmInOutChart f = new frmInOutChart(Comm.getDateStart_End("nM", new DateTime(2024, 3, 5)), "all", false, "all")) {
                f.Show();
                Chart c = get<Chart>(f, "chart1");
                // One slice for meal, 100; the label includes the amount.
                Assert.Equal(new[] { "餐饮 100.00=100" }, points(c));
                Assert.Equal("全部人员 全部 支出  100.00 元    2024年03月", c.Titles[0].Text);
                // Mono 下宽为 0 的标签使图表盖住人员、类型等工具
                Assert.True(get<Label>(f, "lblName").Width > 0);
                // 点饼块：餐饮及其二级分类；点合计金额：两笔记录
                clickPoint(f, c, "chart1_MouseUp", 0, "chart1_MouseDown");
                DataGridView g = get<DataGridView>(f, "dgvUser");
                Assert.Equal(new[] { new[] { "餐饮(合计)", "100.00" }, new[] { "- 早餐", "30.00" } }, rows(g, 2));
                // Column 1 of row 0 is the meal total's amount. Clicking it lists its two records
                // in the list grid, with the amount in column 3.
                call(f, "dgvUser_CellContentClick", g, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(new[] { "30.00", "70.00" }, rows(get<DataGridView>(f, "dgvList"), 4).Select(r => r[3]).ToArray());
                // Setting the person reloads the chart, which then shows only the deposit's 70.
                get<ComboBox>(f, "cbxPer").SelectedValue = li;
                Assert.Equal("李四 全部 支出  70.00 元    2024年03月", c.Titles[0].Text);
                get<ComboBox>(f, "cbxPer").SelectedValue = "all";
                // Switches to income: salary 5000.
                call(f, "lnkInOrOut_LinkClicked", null, null);
                Assert.Equal(new[] { "工资 5,000.00=5000" }, points(c));
                // February has no records, so there are no points and the title total is zero.
                call(f, "btnLeft_Click", null, EventArgs.Empty);
                Assert.Empty(points(c));
                Assert.EndsWith("0.00 元    2024年02月", c.Titles[0].Text);
                // 查看统计表：日常收支表，人员与收支类型同图
                get<ComboBox>(f, "cbxPer").SelectedValue = li;
                // The table opened from the chart uses the chart's person and type, so its title
                // starts with the person's name.
                call(f, "查看统计表ToolStripMenuItem_Click", null, EventArgs.Empty);
                using (Form fm = Application.OpenForms.OfType<frmInOrOutStat>().Single()) {
                    frmStatInOut t = inner<frmStatInOut>(fm);
                    Assert.StartsWith("李四 全部 收支统计表", get<Label>(t, "lblTitle").Text);
                }
            }
        }

        [Fact]
        public void PrintAndExportWriteTheReportsHtml() {
            stock();
            // Export target, removed at the end.
            string dir = Path.Combine(Path.GetTempPath(), "job8-out-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // 程序启动时建的 temp 目录；用浏览器打开 .htm 在这里没有程序可用
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "temp"));
            // Each entry holds the form type under WinUI, the report name used in file names, and
            // an amount that must appear in both outputs. 5570 is cash a after 1000 spent on stock
            // and 600 received for 40 shares.
            string[][] reports = {
                new[] { "Stat.frmStatInOut", "收支统计表", "5,000.00" }, new[] { "Stat.frmAccBalance", "账户余额表", "5,570.00" },
                new[] { "Stat.frmDeptStat", "资产负债表", "5,570.00" }, new[] { "Stat.frmAccStat", "账户统计表", "5,570.00" },
                new[] { "Stat.frmMoneyStat", "可用资金表", "5,570.00" }, new[] { "Stat.frmInvBuyList", "投资交易清单", "1,000.00" },
                new[] { "Account.frmListRecord", "流水帐", "1,100.00" } };
            foreach (string[] r in reports)
                using (Form f = Comm.CreatForm("Selvetix.Finance.WinUI." + r[0])) {
                    f.Show();
                    if (f is IDateSelect) ((IDateSelect)f).selectDateCallBack(march);
                    // Printing writes the report name plus today's yyyyMMdd and .htm into temp.
                    // Any leftover file is deleted first, so the read below sees only this run's
                    // output.
                    string print = Path.Combine(Application.StartupPath, "temp", r[1] + DateTime.Now.ToString("yyyyMMdd") + ".htm");
                    File.Delete(print);
                    // Opening the written page fails with a Win32Exception where no program
                    // handles .htm. Reflection wraps that exception, and only that case is
                    // swallowed.
                    try {
                        call(f, "tsBtnPrint_Click", null, EventArgs.Empty);
                    } catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) {
                    }
                    string html = File.ReadAllText(print);
                    Assert.True(html.Contains(r[2]), r[0] + " " + html);
                    File.Delete(print);
                    // Presetting the path makes export write into dir, and the timer answers any
                    // modal form it raises with OK.
                    get<FolderBrowserDialog>(f, "fbdOut").SelectedPath = dir;
                    using (onDialog(confirm))
                        call(f, "excelToolStripMenuItem_Click", null, EventArgs.Empty);
                    // Single requires exactly one .xls per report whose name starts with the
                    // report name.
                    string xls = Directory.GetFiles(dir, r[1] + "*.xls").Single();
                    Assert.Contains(r[2], File.ReadAllText(xls));
                }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void PeriodsStartOnTheRightDayAtMonthEndsAndOnSunday() {
            // 记账的“月收支对比”在 7 月 31 日打开：2 月至 7 月
            using (frmInOutMonth f = new frmInOutMonth(Comm.getDateStart_End("6nM", new DateTime(2024, 7, 31)))) {
                f.Show();
                // Only the labels before '=' are compared: six consecutive months ending in July.
                Assert.Equal(new[] { "2024-2月", "2024-3月", "2024-4月", "2024-5月", "2024-6月", "2024-7月" },
                    points(get<Chart>(f, "chart1")).Select(p => p.Substring(0, p.IndexOf('='))).ToArray());
            }
            // 报表的“本季度”在 5 月 31 日为 4 月至 6 月；“本周”在星期日为这一周的周一至周日
            Assert.Equal(new DateTime(2024, 4, 1), Comm.getDateStart_End("nG", new DateTime(2024, 5, 31))[0]);
            // 10 March 2024 is a Sunday, so the week runs from Monday 4 March to the end of Sunday
            // 10 March.
            Assert.Equal(new[] { new DateTime(2024, 3, 4), new DateTime(2024, 3, 10, 23, 59, 59) }, Comm.getDateStart_End("nW", new DateTime(2024, 3, 10)));
            // "oW" gives the previous week, which starts on Monday 26 February.
            Assert.Equal(new DateTime(2024, 2, 26), Comm.getDateStart_End("oW", new DateTime(2024, 3, 10))[0]);
        }

        [Fact]
        public void DeptStatShowsBalancesEditedInAnotherReport() {
            // The statistics window reads Tag to choose which report to load into panMain.
            using (Form s = Comm.CreatForm("Selvetix.Finance.WinUI.Stat.frmStat")) {
                s.Tag = "frmAccStat";
                s.Show();
                // Searched recursively because panMain is nested inside the window.
                Control pan = s.Controls.Find("panMain", true)[0];
                Form f = pan.Controls.OfType<frmAccStat>().Single();
                ((IDateSelect)f).selectDateCallBack(march);
                // 账户统计表中把早餐 30 改为 50，再打开资产负债表
                call(f, "dgvUser_CellContentClick", get<DataGridView>(f, "dgvUser"), new DataGridViewCellEventArgs(3, 1));
                DataGridView m = get<DataGridView>(f, "dgvM");
                select(m, m.Rows.Cast<DataGridViewRow>().First(r => row(r, 5)[4] == "30.00").Index);
                using (onDialog(editMoney("50")))
                    call(f, "edit");
                TreeView tv = get<TreeView>(s, "tvStat");
                // Report nodes sit one level below the top nodes. Selecting one loads that report
                // into the same panel.
                tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "资产负债表");
                frmDeptStat d = pan.Controls.OfType<frmDeptStat>().Single();
                // Cash a was 5970, and raising breakfast from 30 to 50 gives 5950, so the balance
                // sheet reflects the edit made in the other report.
                Assert.Equal(new[] { "- 现金", "初始用户", "人民币", "5,950.00", "5,950.00" }, row(get<DataGridView>(d, "dgvUser").Rows[2], 5));
            }
        }
    }
}
