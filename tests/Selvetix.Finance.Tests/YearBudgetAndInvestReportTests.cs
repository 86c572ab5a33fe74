/*
 * Checks three statistics forms against a fresh database that holds one 10000 cash account opened
 * in 2023: the year comparison, the budget comparison and the investment overview. Each test
 * writes its own records through TallySys, opens the form, and reads the private grid, the detail
 * grid dgvM and the printable HTML by reflection. inOut fixes the account, currency, member and
 * remark, so a test only chooses direction, date, amount, categories and type. Program.mainFrm is
 * shared static state, set here only if no earlier test has set it.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Stat;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 统计报表：年收支对比表、收支预算对比表、投资总览表（经窗体，新数据库）
    /// </summary>
    public class YearBudgetAndInvestReportTests {
        private string a;

        public YearBudgetAndInvestReportTests() {
            // The same steps as TestUtil.newDb, with the rep2 prefix: a new file and reloaded
            // caches per test instance.
            DAHelper.DbFile = Path.Combine(Path.GetTempPath(), "rep2-" + Guid.NewGuid().ToString("N"), "finbase.dbk");
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
            // 报表写状态栏和进度条：只给主窗口这两个控件
            if (Program.mainFrm == null) {
                frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
                GC.SuppressFinalize(m);
                m.lblTopMsg = new Label();
                m.pbarMain = new ProgressBar();
                Program.mainFrm = m;
            }
            string msg;
            a = new AccMoneySys().create(nv("name", "现金", "ownerID", "1", "moneyName", "人民币", "balance", "10000", "beginDate", "2023-01-01"), null, out msg);
            Assert.True(a.Length > 3, msg);
        }

        private static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }

        private delegate bool Tally(NameValueCollection v, out string msg);

        /// <summary>
        /// Unlike the other report tests, no date or remark is added here; callers pass them.
        /// </summary>
        private static void tally(Tally f, params string[] kv) {
            string msg;
            Assert.True(f(nv(kv), out msg), msg);
        }

        /// <summary>
        /// 现金账户的一笔收入或支出（初始用户）
        /// </summary>
        private void inOut(bool isIn, string date, string money, string cate1, string cate2 = "", string recType = "0") {
            // The cast gives the conditional operator a delegate type, since two method groups
            // alone have none.
            tally(isIn ? (Tally)TallySys.inAcc : TallySys.outAcc, isIn ? "inAccID" : "outAccID", a, "moneyName", "人民币", "money", money,
                "cateId1", cate1, "cateId2", cate2, "occuDate", date, "occuPerId", "1", "remark", "r", "recType", recType);
        }

        private static T get<T>(Form f, string name) {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static string[] row(DataGridView g, int i, int n) {
            return Enumerable.Range(0, n).Select(c => g.Rows[i].Cells[c].FormattedValue.ToString().Trim()).ToArray();
        }

        private static void click(Form f, string button, string text) {
            get<ToolStripDropDownButton>(f, button).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// 单击表中的金额（列出其记录）
        /// </summary>
        private static void clickCell(Form f, int col, int rowIndex) {
            f.GetType().GetMethod("dgvUser_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(f, new object[] { null, new DataGridViewCellEventArgs(col, rowIndex) });
        }

        private static string html(Form f) {
            // Calls the private getHtml that builds the page used for printing and export.
            return (string)f.GetType().GetMethod("getHtml", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
        }

        [Fact]
        public void InOutYearComparesMonthsWithTheYearBefore() {
            // The 2023 March income feeds the previous-year column; the November expense has
            // recType 11 and drops out under 常规.
            inOut(true, "2023-03-10", "500", "-101");
            inOut(true, "2024-03-10", "800", "-101");
            inOut(false, "2024-03-12", "200", "-100");
            inOut(false, "2024-11-02", "30", "-100", "", "11");
            using (frmInOutYear f = new frmInOutYear()) {
                f.Show();
                click(f, "tsdbYear", "2024年");
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Twelve months plus the total row.
                Assert.Equal(13, g.Rows.Count);
                Assert.Equal("2023年收入", g.Columns[1].HeaderText);
                // Row 2 is March: income 500 last year and 800 this year, difference 300; expense
                // 0 and 200, difference 200.
                Assert.Equal(new[] { "3月", "500.00", "800.00", "300.00", "0.00", "200.00", "200.00" }, row(g, 2, 7));
                // The total expense of 230 includes the 30 in November.
                Assert.Equal(new[] { "合计", "500.00", "800.00", "300.00", "0.00", "230.00", "230.00" }, row(g, 12, 7));
                click(f, "tsdbType", "常规");
                Assert.Equal(new[] { "合计", "500.00", "800.00", "300.00", "0.00", "200.00", "200.00" }, row(g, 12, 7));
                // 合计行的 2024 年支出：全年的支出记录
                clickCell(f, 5, 12);
                DataGridView m = get<DataGridView>(f, "dgvM");
                Assert.Equal(1, m.Rows.Count);
                Assert.Equal("200.00", m.Rows[0].Cells["colOutM"].FormattedValue);
            }
        }

        [Fact]
        public void BudgetInOutTakesSubCategoryBudgetsWhenTheCategoryHasNone() {
            // 午餐 is added under 餐饮; only 午餐 and -100 get a March budget (m3), and 餐饮 gets none.
            string cy = CateInOutSys.add(new CateInfo("", "餐饮", "0", 0, ""));
            string wc = CateInOutSys.add(new CateInfo("", "午餐", cy, 0, ""));
            Assert.True(PlanSys.saveBudget(nv("cateId", wc, "m3", "200")));
            Assert.True(PlanSys.saveBudget(nv("cateId", "-100", "m3", "100")));
            inOut(false, "2024-03-05", "150", cy, wc);
            inOut(false, "2024-03-06", "130", "-100");
            // The April expense is outside the March range and counts nowhere.
            inOut(false, "2024-04-06", "70", "-100");
            using (frmBudgetInOut f = new frmBudgetInOut()) {
                f.Show();
                f.selectDateCallBack(new[] { new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 23, 59, 59) });
                DataGridView g = get<DataGridView>(f, "dgvUser");
                string[][] rows = Enumerable.Range(0, g.Rows.Count).Select(i => row(g, i, 5)).ToArray();
                // Budgets 200 + 100 = 300, spent 150 + 130 = 280, left 20, and 280 / 300 = 93.3 %.
                Assert.Contains(new[] { "支出(合计)", "300.00", "280.00", "20.00", "93.3 %" }, rows);
                // 餐饮 has no budget of its own, so it takes its sub-category's 200; 150 spent
                // leaves 50, which is 75.0 %.
                Assert.Contains(new[] { "餐饮", "200.00", "150.00", "50.00", "75.0 %" }, rows);
                // Overspending shows as a negative remainder: 100 - 130 = -30, and 130.0 %.
                Assert.Contains(new[] { "其它支出", "100.00", "130.00", "-30.00", "130.0 %" }, rows);
                // With no income budget the ratio cell is blank.
                Assert.Contains(new[] { "收入(合计)", "0.00", "0.00", "0.00", "" }, rows);
                // 打印、导出的网页
                Assert.Contains("<td align='left'>&nbsp;&nbsp;&nbsp;&nbsp;餐饮</td><td>200.00</td><td>150.00</td><td>50.00</td><td>75.0 %</td>", html(f));
            }
        }

        [Fact]
        public void InvLookShowsHoldingAveragePriceAndProfit() {
            string msg;
            // Opens with 100 units worth 3000, with the cash account as outAccID.
            string inv = new AccInvestSys().create(nv("name", "股票", "ownerID", "1", "moneyName", "人民币", "balance", "3000", "num", "100",
                "beginDate", "2024-01-05", "outAccID", a), null, out msg);
            Assert.True(inv.Length > 3, msg);
            tally(TallySys.investIn, "investAccID", inv, "investIn", "4000", "investMoneyName", "人民币", "occuDate", "2024-02-10", "remark", "买",
                "sum", "100", "outAccID", a, "out", "4000", "outMoneyName", "人民币");
            // investOut takes an extra bool, so a lambda adapts it to the Tally delegate.
            tally((NameValueCollection v, out string m) => TallySys.investOut(v, false, out m), "investAccID", inv, "investOut", "2500",
                "investMoneyName", "人民币", "occuDate", "2024-03-10", "remark", "卖", "sum", "50", "inAccID", a, "in", "2500", "inMoneyName", "人民币");
            using (frmInvLook f = new frmInvLook()) {
                f.Show();
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // One investment row and the per-currency total.
                Assert.Equal(2, g.Rows.Count);
                // 开户 100 份 3000 与买入 100 份 4000：平均 35；卖出 50 份 2500，盈亏 2500-35×50
                Assert.Equal(new[] { "股票", "人民币", "150", "35.00", "5,250.00", "7,000.00", "2,500.00", "750.00" }, row(g, 0, 8));
                Assert.Equal(new[] { "合计(人民币)", "", "", "", "5,250.00", "7,000.00", "2,500.00", "750.00" }, row(g, 1, 8));
                Assert.Contains("<td>150</td><td>35.00</td><td>5,250.00</td><td>7,000.00</td><td>2,500.00</td><td>750.00</td>", html(f));
                // Column 6 holds the 2500 sale amount; its detail lists that sale with 2500 / 50 =
                // 50 per unit.
                clickCell(f, 6, 0);
                DataGridView m = get<DataGridView>(f, "dgvM");
                Assert.Equal(new[] { "卖出", "50", "2,500.00", "50.00" }, Enumerable.Range(1, 4).Select(c => m.Rows[0].Cells[c].FormattedValue.ToString()).ToArray());
            }
        }
    }
}
