/*
 * Builds a fresh database with two cash accounts, three March income or expense records, a
 * transfer and a debt draw. It then opens four statistics forms over March 2024 and reads their
 * grids and filters through reflection. The constructor runs before each test, so every test sees
 * the same data in its own database file. Helpers open a form on the custom date range, read
 * private fields, take the trimmed display text of a row and click a named item of a toolbar
 * drop-down. The expected strings are the grids' formatted values, thousands separators and blanks
 * included.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Stat;
using Xunit;
using static Selvetix.Finance.Tests.TestUtil;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 统计报表：成员收支表、收支明细表、账户资金流动表、资金流动明细表（经窗体，新数据库，记录都在 2024 年 3 月）
    /// </summary>
    public class MemberAndFlowReportTests {
        /// <summary>
        /// Ids of the cash account and the wallet, set by the constructor and used as the account
        /// ids of the records.
        /// </summary>
        private string a, b;

        public MemberAndFlowReportTests() {
            // A new GUID-named database file per test instance, so records from other tests never
            // show up in these totals.
            newDb("rep1");
            // 报表写状态栏和进度条：只给主窗口这两个控件
            if (Program.mainFrm == null) {
                // Creates the main window without running its constructor and fills in only the
                // status label and progress bar that the reports write to. Program.mainFrm is
                // static, so the first test class that runs sets it and later ones reuse it.
                frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
                // Keeps the finalizer from running on a form whose constructor never ran.
                GC.SuppressFinalize(m);
                m.lblTopMsg = new Label();
                m.pbarMain = new ProgressBar();
                Program.mainFrm = m;
            }
            // 现金 a（初始用户）开户 1000，钱包 b 开户 0；3 月：a 收入 500、支出 200，b 支出 30（非特定人、偶然），a 转 b 100，借入 900 到 a
            a = cash("现金", "1000");
            b = cash("钱包", "0");
            tally(TallySys.inAcc, "inAccID", a, "moneyName", "人民币", "money", "500", "cateId1", "-101", "cateId2", "", "occuPerId", "1", "recType", "0");
            tally(TallySys.outAcc, "outAccID", a, "moneyName", "人民币", "money", "200", "cateId1", "-100", "cateId2", "", "occuPerId", "1", "recType", "0");
            tally(TallySys.outAcc, "outAccID", b, "moneyName", "人民币", "money", "30", "cateId1", "-100", "cateId2", "", "occuPerId", "", "recType", "11");
            tally(TallySys.transAcc, "inAccID", b, "outAccID", a, "in", "100", "inMoneyName", "人民币", "out", "100", "outMoneyName", "人民币", "recType", "0");
            string msg;
            // The debt account starts at balance 0 in January, so the 900 drawn in March is its
            // only movement within the range.
            string d = new AccDebtSys().create(nv("name", "借入", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "0",
                "beginDate", "2024-01-02", "recType", "0"), null, out msg);
            // create returns the new id; a result of three characters or fewer is treated as
            // failure, and msg becomes the assertion message.
            Assert.True(d.Length > 3, msg);
            tally(TallySys.debtAdd, "debtAccID", d, "inAccID", a, "dept", "900", "debtMoneyName", "人民币", "in", "900", "inMoneyName", "人民币",
                "occuPerId", "1", "recType", "0");
        }

        private static string cash(string name, string balance) {
            string msg;
            string id = new AccMoneySys().create(nv("name", name, "ownerID", "1", "moneyName", "人民币", "balance", balance, "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, msg);
            return id;
        }

        /// <summary>
        /// Matches the TallySys record methods, so each can be passed as a method group.
        /// </summary>
        private delegate bool Tally(NameValueCollection v, out string msg);

        private static void tally(Tally f, params string[] kv) {
            string msg;
            // Every record gets the same March date and the remark r, which is why the list rows
            // show r in the remark column.
            Assert.True(f(nv(kv.Concat(new[] { "occuDate", "2024-03-05", "remark", "r" }).ToArray()), out msg), msg);
        }

        private static T get<T>(Form f, string name) {
            // Reads a private instance field of the form by name; a wrong name makes GetField
            // return null and the call throws.
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// 打开报表，选自定义时段 2024 年 3 月
        /// </summary>
        private static T open<T>() where T : Form, new() {
            T f = new T();
            f.Show();
            ((Selvetix.Finance.WinUI.Module.IDateSelect)f).selectDateCallBack(new[] { new DateTime(2024, 3, 1), new DateTime(2024, 3, 31, 23, 59, 59) });
            return f;
        }

        /// <summary>
        /// 一行的前 n 个单元格的显示值
        /// </summary>
        private static string[] row(DataGridView g, int i, int n) {
            // Empty cells come back as an empty string, which the expectations use for blank
            // amounts.
            return Enumerable.Range(0, n).Select(c => g.Rows[i].Cells[c].FormattedValue.ToString().Trim()).ToArray();
        }

        /// <summary>
        /// 在工具栏下拉按钮的菜单中选一项
        /// </summary>
        private static void click(Form f, string button, string text) {
            // First throws if no menu item has exactly this text.
            get<ToolStripDropDownButton>(f, button).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        [Fact]
        public void PerInoutSumsEachMemberAndDebtsOnlyWhenAsked() {
            using (frmPerInout f = open<frmPerInout>()) {
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Two members plus the total row.
                Assert.Equal(3, g.Rows.Count);
                // Member order isn't checked, so the first two rows are compared with Contains.
                string[][] rows = { row(g, 0, 4), row(g, 1, 4) };
                Assert.Contains(new[] { "初始用户", "500.00", "200.00", "300.00" }, rows);
                Assert.Contains(new[] { "非特定人", "", "30.00", "-30.00" }, rows);
                Assert.Equal(new[] { "合计", "500.00", "230.00", "270.00" }, row(g, 2, 4));
                get<CheckBox>(f, "chkIncDebt").Checked = true;
                // Ticking the debt box adds the 900 draw as income: 500 + 900 = 1400, and 1400 -
                // 230 = 1170, while the expense total stays 230.
                Assert.Equal(new[] { "合计", "1,400.00", "230.00", "1,170.00" }, row(g, 2, 4));
                click(f, "tsdbType", "偶然");
                // After choosing the 偶然 type only the wallet's 30 expense remains, so the
                // unnamed-member row moves to the top.
                Assert.Equal(new[] { "非特定人", "", "30.00", "-30.00" }, row(g, 0, 4));
            }
        }

        [Fact]
        public void InOutListListsRecordsOfThePersonWithTotals() {
            using (frmInOutList f = open<frmInOutList>()) {
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Three income or expense records and the total row; the transfer and the debt
                // draw are not listed.
                Assert.Equal(4, g.Rows.Count);
                Assert.Equal(new[] { "合计", "", "收支差额：270.00", "500.00", "230.00" }, row(g, 3, 5));
                click(f, "tsdbPer", "初始用户");
                // Filtering to 初始用户 leaves its 500 income and 200 expense plus the total row,
                // whose difference is 500 - 200 = 300.
                Assert.Equal(3, g.Rows.Count);
                Assert.Equal(new[] { "其它收入", "r", "500.00", "" }, row(g, 0, 5).Skip(1).ToArray());
                Assert.Equal("收支差额：300.00", row(g, 2, 3)[2]);
            }
        }

        [Fact]
        public void AccInOutStatGroupsEachAccountByCategoryAndOpensRecords() {
            using (frmAccInOutStat f = open<frmAccInOutStat>()) {
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // 现金：小计、债务借入 900、其它收入 500、其它支出 200、转账 100；钱包：小计、转账 100、其它支出 30；借入：小计、债务账户借入 900；合计
                Assert.Equal(new[] { "现金(人民币)", "1,400.00", "300.00" }, row(g, 0, 3));
                Assert.Equal(new[] { "债务借入", "900.00", "" }, row(g, 1, 3));
                // The grand total adds the wallet's 100 transfer in and the debt account's 900:
                // 1400 + 100 + 900 = 2400 in, and 300 + 30 = 330 out.
                Assert.Equal(new[] { "合计(人民币)", "2,400.00", "330.00" }, row(g, g.Rows.Count - 1, 3));
                // Finds the 其它收入 row by its first cell, since its position depends on the
                // grouping.
                int i = Enumerable.Range(0, g.Rows.Count).First(r => row(g, r, 1)[0] == "其它收入");
                // Clicking the income cell of that row fills dgvM with its records, here only the
                // one 500 income.
                f.GetType().GetMethod("dgvUser_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(f, new object[] { g, new DataGridViewCellEventArgs(1, i) });
                DataGridView m = get<DataGridView>(f, "dgvM");
                Assert.Equal(1, m.Rows.Count);
                Assert.Equal("500.00", m.Rows[0].Cells["colInM"].FormattedValue);
            }
        }

        [Fact]
        public void MoneyInOutListsOneAccountsOutflowsWithBalance() {
            using (frmMoneyInOut f = open<frmMoneyInOut>()) {
                click(f, "tsbtnAcc", "现金");
                click(f, "tsdbInOut", "流出");
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // Account header, two outflows, the subtotal and the total.
                Assert.Equal(5, g.Rows.Count);
                Assert.Equal(new[] { "账户", "", "现金(人民币)" }, row(g, 0, 3));
                // 结余按时间：1000 + 500 - 200 = 1300，再转出 100 为 1200
                Assert.Equal(new[] { "其它支出", "r", "", "200.00", "1,300.00" }, row(g, 1, 6).Skip(1).ToArray());
                Assert.Equal(new[] { "转账", "r", "", "100.00", "1,200.00" }, row(g, 2, 6).Skip(1).ToArray());
                // With 流出 chosen no inflow is counted, so the in column stays 0.00.
                Assert.Equal(new[] { "小计", "0.00", "300.00" }, row(g, 3, 5).Skip(2).ToArray());
                Assert.Equal(new[] { "合计(人民币)", "0.00", "300.00" }, row(g, 4, 5).Skip(2).ToArray());
            }
        }
    }
}
