/*
 * Exercises plans, month budgets, notes and the statistics queries through the business layer,
 * each test on a fresh database. Plan tests create a plan and call compPlanItem to build its dated
 * items up to today. They then execute, skip or delete items and check balances, counters and
 * flags. Some move the stored last build time back through PlanDAL to stand for earlier builds.
 * Statistics tests post a fixed set of records, via knownRecords or their own postings, and
 * compare grouped sums, with rows joined to strings and sorted so that the comparison does not
 * depend on query order.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Xunit;
using static Selvetix.Finance.Tests.TestUtil;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 计划、预算、记事与统计的数据访问，经业务层调用（每个测试一个新数据库文件）
    /// </summary>
    public class DalPlanStatNoteTests {
        /// <summary>
        /// Each test instance gets its own database file under this prefix.
        /// </summary>
        public DalPlanStatNoteTests() {
            newDb("dalb");
        }

        /// <summary>
        /// Returns the id when it is longer than three characters; shorter values are failure codes
        /// and are reported together with the message.
        /// </summary>
        private static string ok(string id, string msg) {
            Assert.True(id.Length > 3, id + " " + msg);
            return id;
        }

        /// <summary>
        /// Cash accounts in 人民币 dated 2024-01-01 and owned by p1 unless told otherwise; the balance
        /// becomes the account's opening amount.
        /// </summary>
        private static string cash(string name, string balance, string owner = "p1") {
            string msg;
            return ok(new AccMoneySys().create(nv("name", name, "ownerID", owner, "moneyName", "人民币", "balance", balance, "beginDate", "2024-01-01"), null, out msg), msg);
        }

        private static decimal bal(string id) { return AccountSys.getByID(id).Balance; }

        /// <summary>
        /// The plan's name is 计划 followed by its type, which is why executed records and the
        /// not-done list show 计划31. The begin date is sent as yyyy-MM-dd and the person is always
        /// p1.
        /// </summary>
        private static string plan(string type, string freq, DateTime begin, string money, string acc, string cate, string doTimes, bool autoDo) {
            return ok(PlanSys.add(new PlanInfo(nv("name", "计划" + type, "type", type, "freq", freq, "beginDate", begin.ToString("yyyy-MM-dd"), "doTimes", doTimes,
                "money", money, "accMainId", acc, "cateId", cate, "occuPerID", "p1", "autoDo", autoDo.ToString(), "pRecType", "0", "remark", ""))), "");
        }

        /// <summary>
        /// doDate of each of the plan's items, in the order the view returns them.
        /// </summary>
        private static DateTime[] items(string planId) {
            return PlanSys.getPlanItemByPlan(planId).Cast<DataRowView>().Select(r => (DateTime)r["doDate"]).ToArray();
        }

        /// <summary>
        /// Matches the shape of the TallySys posting methods so that they can be passed in as
        /// method groups.
        /// </summary>
        private delegate bool Tally(NameValueCollection v, out string msg);

        /// <summary>
        /// Appends the fields every posting needs (the date, person p1, an empty remark and record
        /// type 0) to the given key/value pairs before calling the posting method. A false return
        /// fails the test with its message.
        /// </summary>
        private static void tally(Tally f, string date, params string[] kv) {
            string msg;
            Assert.True(f(nv(kv.Concat(new[] { "occuDate", date, "occuPerId", "p1", "remark", "", "recType", "0" }).ToArray()), out msg), msg);
        }

        [Fact]
        public void DueItemsAreBuiltExecutedAndSkipped() {
            string c = cash("现金", "1000");
            DateTime today = DateTime.Today;
            // A daily plan starting two days ago with no automatic execution, so the first build
            // creates one item per day through today, three in all.
            string id = plan("31", "D1", today.AddDays(-2), "50", c, "-100", "0", false);
            Assert.True(PlanSys.compPlanItem());
            Assert.Equal(new[] { today.AddDays(-2), today.AddDays(-1), today }, items(id));
            PlanSys.compPlanItem();   // 当天已生成，不重复
            Assert.Equal(3, PlanSys.getPlanItemNotDo().Count);

            // v is read once here, and its item ids are reused below.
            DataView v = PlanSys.getPlanItemByPlan(id);
            // Executing the first item posts an expense of 50 dated on that item's day, so 1000
            // becomes 950, and the plan's DoSum and DoDate follow.
            Assert.True(PlanSys.doPlanItem(PlanSys.getPlanItemForDo(v[0]["planItemId"].ToString())));
            Assert.Equal(950m, bal(c));
            // The window spans the whole item day, up to 86399 seconds after midnight.
            DataRowView rec = TallySys.getRecByAccID(c, today.AddDays(-2), today.AddDays(-2).AddSeconds(86399), "all")[0];
            Assert.Equal("执行计划：计划31", rec["Remark"]);
            Assert.Equal(50m, (decimal)rec["recOut"]);
            PlanInfo p = PlanSys.getByID(id);
            Assert.Equal(1, p.DoSum);
            Assert.Equal(today.AddDays(-2), p.DoDate);
            Assert.True(PlanSys.doPlanItem(PlanSys.getPlanItemForDo(v[0]["planItemId"].ToString())));   // 已执行的不再记账
            Assert.Equal(950m, bal(c));

            // Deleting the second item leaves only today's as not done, because the first is
            // already executed. A deleted item can no longer be fetched for execution.
            Assert.True(PlanSys.delPlanItemOne(v[1]["planItemId"].ToString()));
            DataView notDo = PlanSys.getPlanItemNotDo();
            Assert.Single(notDo.Cast<DataRowView>());
            Assert.Equal("计划31", notDo[0]["PlanName"]);
            Assert.Equal(today, (DateTime)notDo[0]["doDate"]);
            Assert.Null(PlanSys.getPlanItemForDo(v[1]["planItemId"].ToString()));
        }

        [Fact]
        public void PeriodEndAndAfterLastRunPlansAreBuiltOnceOnTheirDay() {
            string c = cash("现金", "1000");
            // monthEnd is the last day of the previous month (for 2024-05-15 it is 2024-04-30),
            // and yearEnd is 31 December of last year.
            DateTime today = DateTime.Today, monthEnd = today.AddDays(-today.Day), yearEnd = new DateTime(today.Year - 1, 12, 31);
            // 上次生成在月末、年末的前一天：这次生成要有那个月末、年末的子项
            string m = plan("31", "M1e", monthEnd.AddMonths(-2), "10", c, "-100", "0", false);
            string y = plan("31", "Y1e", yearEnd.AddYears(-2), "10", c, "-100", "0", false);
            PlanDAL.setPlanLastBuildTime(m, monthEnd.AddDays(-1));
            PlanDAL.setPlanLastBuildTime(y, yearEnd.AddDays(-1));
            // 按上次执行计：到期的子项未执行时，以后每天的生成不再添加
            string f = plan("31", "D3f", today.AddDays(-10), "10", c, "-100", "0", false);
            // With the last build eleven days back, the first item is dated ten days ago.
            PlanDAL.setPlanLastBuildTime(f, today.AddDays(-11));
            PlanSys.compPlanItem();
            Assert.Equal(monthEnd, items(m)[0]);
            Assert.Equal(yearEnd, items(y)[0]);
            // Executing that first item lets the next item follow, three days after it.
            Assert.True(PlanSys.doPlanItem(PlanSys.getPlanItemForDo(PlanSys.getPlanItemByPlan(f)[0]["planItemId"].ToString())));
            // The two passes stand for two later days' builds, and each first moves the last build
            // time to yesterday. The item from seven days ago stays undone, so neither pass adds
            // another item, leaving exactly two.
            for (int day = 0; day < 2; day++) {
                PlanDAL.setPlanLastBuildTime(f, today.AddDays(-1));
                PlanSys.compPlanItem();
            }
            Assert.Equal(new[] { today.AddDays(-10), today.AddDays(-7) }, items(f));
        }

        [Fact]
        public void RepeatingAutoPlanStopsAtTimesAndRestarts() {
            string c = cash("现金", "0");
            // Begin is the 5th of the month four months back; on 2024-07-20, for example, it is
            // 2024-03-05.
            DateTime begin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 5).AddMonths(-4);
            // A monthly automatic plan limited to three executions, posting 100 each time to
            // category -101.
            string id = plan("21", "M1.5", begin, "100", c, "-101", "3", true);
            PlanSys.compPlanItem();
            // Only three items are built even though more months are due, and each is executed at
            // once: 0 + 3 × 100 = 300.
            Assert.Equal(new[] { begin, begin.AddMonths(1), begin.AddMonths(2) }, items(id));
            Assert.Equal(300m, bal(c));   // 自动执行
            Assert.Empty(PlanSys.getPlanItemNotDo().Cast<DataRowView>());
            // A further build leaves the plan's flag at 201 under type 21, with nothing listed
            // under type 31.
            PlanSys.compPlanItem();
            Assert.Equal((byte)201, (byte)PlanSys.getPlanByType("21")[0]["planFlag"]);   // 次数已满，执行完毕
            Assert.Empty(PlanSys.getPlanByType("31").Cast<DataRowView>());

            Assert.True(PlanSys.editPlan(PlanSys.getByID(id), true));   // 重新开始
            PlanInfo p = PlanSys.getByID(id);
            // Restarting clears the counter, the last execution date and all the items. The next
            // build therefore repeats the three items and their postings, taking the balance to
            // 600.
            Assert.Equal(0, p.DoSum);
            Assert.Null(p.DoDate);
            Assert.Empty(items(id));
            PlanSys.compPlanItem();
            Assert.Equal(3, items(id).Length);
            Assert.Equal(600m, bal(c));
        }

        [Fact]
        public void BalanceReminderBuildsOneItemPerDay() {
            string c = cash("现金", "100");
            // With a balance of 100 against an amount of 200, the type 11 plan gets an item and
            // the type 15 plan gets none.
            string low = plan("11", "C1", DateTime.Today, "200", c, "", "0", false);
            string high = plan("15", "C1", DateTime.Today, "200", c, "", "0", false);
            PlanSys.compPlanItem();
            PlanSys.compPlanItem();
            // Two builds on the same day still leave a single item.
            Assert.Single(items(low));
            Assert.Empty(items(high));
            // Executing the item marks it done; deleting the plan then removes it and leaves no
            // undone items.
            Assert.True(PlanSys.doPlanItem(PlanSys.getPlanItemForDo(PlanSys.getPlanItemByPlan(low)[0]["planItemId"].ToString())));
            Assert.Equal("True", PlanSys.getPlanItemByPlan(low)[0]["isDo"].ToString());
            Assert.True(PlanSys.del(low));
            Assert.Null(PlanSys.getByID(low));
            Assert.Empty(PlanSys.getPlanItemNotDo().Cast<DataRowView>());
        }

        [Fact]
        public void MonthBudgetSavedAndReadBack() {
            // The budget fields are cateId plus m1 to m12; only March has a value here, and empty
            // months are sent as empty strings.
            NameValueCollection v = nv("cateId", "-100");
            for (int i = 1; i < 13; i++) v.Add("m" + i, i == 3 ? "300" : "");
            Assert.True(PlanSys.saveBudget(v));
            // Empty months, and categories that have no budget, read back as an empty string.
            Assert.Equal("300", PlanSys.getBudgetByMonth("-100", 3));
            Assert.Equal("", PlanSys.getBudgetByMonth("-100", 4));
            Assert.Equal("", PlanSys.getBudgetByMonth("-101", 3));
            v.Set("m3", "");
            v.Set("m4", "40.5");
            Assert.True(PlanSys.saveBudget(v));   // 已有预算行：修改
            // Clearing m3 stores DBNull in M3, so that month reads back empty, and 40.5 lands in
            // M4.
            Assert.Equal("", PlanSys.getBudgetByMonth("-100", 3));
            DataView all = PlanSys.getBudgetAll();
            all.RowFilter = "cateId='-100'";
            Assert.Equal(40.5m, (decimal)all[0]["M4"]);
            Assert.Equal(DBNull.Value, all[0]["M3"]);
            // For April 2024, getBudgTotal returns 0 and 40.5, the second being the -100 budget
            // for that month.
            Assert.Equal(new[] { 0m, 40.5m }, PlanSys.getBudgTotal(new[] { new DateTime(2024, 4, 1), new DateTime(2024, 4, 30) }));
        }

        [Fact]
        public void NoteSaveFindAndDelete() {
            DateTime d = new DateTime(2024, 5, 6, 14, 30, 0);
            // A blank note with an empty body returns -5 and saves nothing.
            Assert.Equal(-5, NoteSys.saveNote(d, "", " ", false));
            // Return codes: 1 inserts, 2 updates the note of the same day even at another time of
            // day, and 3 deletes when the content is empty.
            Assert.Equal(1, NoteSys.saveNote(d, "{\\rtf1 a}", "买菜 记账", true));
            Assert.Equal(2, NoteSys.saveNote(d.Date.AddHours(9), "{\\rtf1 b}", "买菜 还款", true));   // 同一天：修改
            Assert.Equal(1, NoteSys.saveNote(new DateTime(2023, 12, 1), "{\\rtf1 c}", "年底", false));
            // Notes are looked up by day, so any time on that date finds the note.
            Assert.Equal("{\\rtf1 b}", NoteSys.getNoteByDate(d.Date)["body"]);
            Assert.True(bool.Parse(NoteSys.getNoteByDate(d)["awoke"].ToString()));
            Assert.Null(NoteSys.getNoteByDate(d.AddDays(1)));
            DataView m = NoteSys.getNoteByMonth(new DateTime(2024, 5, 20));
            Assert.Equal(d.Date, (DateTime)m[0]["noteDate"]);
            Assert.Equal("买菜 还款", m[0]["noteText"]);
            Assert.Single(NoteSys.getNoteBySearch("还款").Cast<DataRowView>());
            // getNoteGroupMonth gives one row per year-month with its count, newest first; given a
            // year string, it keeps only that year.
            Assert.Equal(new[] { "202405:1", "202312:1" }, NoteSys.getNoteGroupMonth(0).Cast<DataRowView>().Select(r => r["ym"] + ":" + r["cnt"]));
            Assert.Equal(new[] { "202312" }, NoteSys.getNoteGroupMonth("2023").Cast<DataRowView>().Select(r => r["ym"].ToString()));
            Assert.Equal(new[] { "2024", "2023" }, NoteSys.getNoteGroupYear().Cast<DataRowView>().Select(r => r["y"].ToString()));
            // The reminder appears three days after the note's date but not on the day before;
            // setNoteAwokeNo then turns it off.
            Assert.Single(NoteSys.getAwokeByDate(d.AddDays(3)).Cast<DataRowView>());
            Assert.Empty(NoteSys.getAwokeByDate(d.AddDays(-1)).Cast<DataRowView>());
            Assert.True(NoteSys.setNoteAwokeNo(d));
            Assert.Empty(NoteSys.getAwokeByDate(d).Cast<DataRowView>());
            Assert.Equal(3, NoteSys.saveNote(d, "", "", false));   // 内容为空：删除
            // The note on d was just deleted, so deleting it again returns false, while the 2023
            // note matches by date despite its 08:00 time.
            Assert.False(NoteSys.delNoteOne(d));
            Assert.True(NoteSys.delNoteOne(new DateTime(2023, 12, 1, 8, 0, 0)));
        }

        /// <summary>
        /// 3月：收入 500（-101），支出 200（-100）、80（-55/-56，偶然，3月31日），同一人转账 100，借出 400；4月1日支出 30
        /// </summary>
        private static string knownRecords() {
            // The claims account lends to z3. The 80 expense uses a Chinese-format date string and
            // record type 11, which the person and type filters pick out later.
            string c = cash("现金", "1000"), b = cash("钱包", "0"), msg;
            string cl = ok(new AccClaimsSys().create(nv("name", "借给张三", "ownerID", "p1", "otherID", "z3", "moneyName", "人民币", "balance", "0",
                "beginDate", "2024-01-02", "recType", "0"), null, out msg), msg);
            tally(TallySys.inAcc, "2024-03-01", "inAccID", c, "moneyName", "人民币", "money", "500", "cateId1", "-101", "cateId2", "");
            tally(TallySys.outAcc, "2024-03-02", "outAccID", c, "moneyName", "人民币", "money", "200", "cateId1", "-100", "cateId2", "");
            Assert.True(TallySys.outAcc(nv("outAccID", c, "moneyName", "人民币", "money", "80", "cateId1", "-55", "cateId2", "-56", "occuDate", "2024年3月31日",
                "occuPerId", "p1", "remark", "", "recType", "11"), out msg), msg);
            tally(TallySys.transAcc, "2024-03-03", "inAccID", b, "outAccID", c, "in", "100", "inMoneyName", "人民币", "out", "100", "outMoneyName", "人民币");
            tally(TallySys.claimsAdd, "2024-03-04", "outAccID", c, "claimsAccID", cl, "out", "400", "outMoneyName", "人民币", "claimsIn", "400", "claimsMoneyName", "人民币");
            tally(TallySys.outAcc, "2024-04-01", "outAccID", c, "moneyName", "人民币", "money", "30", "cateId1", "-100", "cateId2", "");
            return c;
        }

        /// <summary>
        /// mar31 ends at 23:59:59 so that the whole of 31 March, including the 80 expense, falls
        /// within range.
        /// </summary>
        private static readonly DateTime mar1 = new DateTime(2024, 3, 1), mar31 = new DateTime(2024, 3, 31, 23, 59, 59);

        /// <summary>
        /// Joins the chosen columns of each row with | (a DBNull value becomes an empty string) and
        /// sorts the results, so comparisons ignore row order.
        /// </summary>
        private static string[] rows(DataView v, params string[] cols) {
            return v.Cast<DataRowView>().Select(r => string.Join("|", cols.Select(c => r[c].ToString()))).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void InOutReportsSkipTransfersAndDebtUnlessAsked() {
            knownRecords();
            // Without the last flag, the transfer and the lending are left out, leaving three
            // category rows; with it, a fourth row appears.
            DataView v = StatSys.getInOutStat(mar1, mar31, "all", "all", false);
            Assert.Equal(new[] { "-100|-100||200", "-101|-101|500|", "-55|-56||80" }, rows(v, "cateId1", "cateId", "inSum", "outSum"));
            Assert.Equal(typeof(decimal), v.Table.Columns["inSum"].DataType);
            Assert.Equal(4, StatSys.getInOutStat(mar1, mar31, "all", "all", true).Count);   // 含借出 -41
            // Filtering on person p1 and type 11 keeps only the 80 expense, and an empty person
            // matches nothing.
            Assert.Equal(new[] { "-55|-56||80" }, rows(StatSys.getInOutStat(mar1, mar31, "p1", "11", false), "cateId1", "cateId", "inSum", "outSum"));
            Assert.Empty(StatSys.getInOutStat(mar1, mar31, "", "all", false).Cast<DataRowView>());   // 非特定人

            // perOutStat sums 200 + 80 = 280; the transfer and the lending are not counted.
            Assert.Equal(500m, StatSys.perInStat("p1", mar1, mar31));
            Assert.Equal(280m, StatSys.perOutStat("all", mar1, mar31));
            // Querying a first-level id includes its second-level children, so -55 yields the 80
            // posted under -56; with true it gives 0.
            Assert.Equal(80m, StatSys.getInOrOutByCateId("-55", mar1, mar31, false));   // 一级分类含二级
            Assert.Equal(0m, StatSys.getInOrOutByCateId("-55", mar1, mar31, true));

            // One row per first-level expense category, with its name and sum, in the order the
            // query returns them.
            DataView one = StatSys.getStatByOneLevPer("all", mar1, mar31, false, "all", false);
            Assert.Equal(new[] { "-100|其它支出|200", "-55|贷款偿还|80" }, one.Cast<DataRowView>().Select(r => r["cateId1"] + "|" + r["cateName"] + "|" + (decimal)r["sSum"]));
            Assert.Equal(new[] { "-55|-56||80" }, rows(StatSys.getInOutStatByCateLevOne("-55", mar1, mar31, "all", "all"), "cateId1", "cateId", "inSum", "outSum"));

            DateTime[] half = { new DateTime(2024, 1, 1), new DateTime(2024, 4, 30, 23, 59, 59) };
            // By month, March shows 500 in and 280 out, and April 30 out. With the flag, March's
            // outflow grows by the 400 lent to 680, while the 100 transfer is still not counted.
            Assert.Equal(new[] { "2024-3|500|280", "2024-4||30" }, rows(StatSys.getInOutStatByMonth("all", half[0], half[1], "all", false), "stDate", "inSum", "outSum"));
            Assert.Equal(new[] { "2024-3|500|680", "2024-4||30" }, rows(StatSys.getInOutStatByYear("p1", "2024", "all", true), "stDate", "inSum", "outSum"));
            Assert.Equal(new[] { "2024-3|-100|-100||200", "2024-3|-101|-101|500|", "2024-3|-55|-56||80", "2024-4|-100|-100||30" },
                rows(StatSys.getInOutListByMonth("all", half[0], half[1], "all", false), "stDate", "cateId1", "cateId", "inSum", "outSum"));
            // Per person, everything belongs to p1: 500 in and 280 out.
            Assert.Equal(new[] { "p1|500|280" }, rows(StatSys.getPerInOutStat(mar1, mar31, "all", false), "OccuPerID", "inSum", "outSum"));
        }

        /// <summary>
        /// 日常收支表（frmStatInOut.bindStat）只为一级、cateType 1/0 的分类列行：投资买卖、固定资产付款（房贷偿还）、保险费、借入（含债）也有行，各行之和等于合计
        /// </summary>
        [Fact]
        public void InOutStatCategoryRowsAddUpToTheTotals() {
            // Creates cash plus invest, fixed asset, insurance and debt accounts, then posts one
            // flow of each kind in March.
            string c = cash("现金", "10000"), msg;
            string i = ok(new AccInvestSys().create(nv("name", "股票", "ownerID", "p1", "moneyName", "人民币", "balance", "0", "num", "0", "beginDate", "2024-01-03"), null, out msg), msg);
            string a = ok(new AccBigAssSys().create(nv("name", "房子", "ownerID", "p1", "moneyName", "人民币", "balance", "0", "total", "9000", "beginDate", "2024-01-03", "recType", "0"), null, out msg), msg);
            string ins = ok(new AccInsureSys().create(nv("name", "寿险", "ownerID", "p1", "otherID", "", "moneyName", "人民币", "balance", "0", "beginDate", "2024-01-03", "recType", "0"), null, out msg), msg);
            string db = ok(new AccDebtSys().create(nv("name", "借入", "ownerID", "p1", "otherID", "", "moneyName", "人民币", "balance", "0", "beginDate", "2024-01-03", "recType", "0"), null, out msg), msg);
            tally(TallySys.investIn, "2024-03-05", "investAccID", i, "outAccID", c, "investIn", "1000", "investMoneyName", "人民币", "out", "1000", "outMoneyName", "人民币", "sum", "10");
            Assert.True(TallySys.investOut(nv("investAccID", i, "inAccID", c, "investOut", "500", "investMoneyName", "人民币", "in", "480", "inMoneyName", "人民币",
                "sum", "5", "occuDate", "2024-03-06", "remark", ""), false, out msg), msg);
            tally(TallySys.bigAssetsPay, "2024-03-07", "outAccID", c, "assetAccID", a, "cateId", "-56", "out", "300", "outMoneyName", "人民币", "bigAssetsIn", "300", "bigAssetsMoneyName", "人民币");
            tally(TallySys.insureOut, "2024-03-08", "insureAccID", ins, "outAccID", c, "insureIn", "200", "insureMoneyName", "人民币", "out", "200", "outMoneyName", "人民币");
            tally(TallySys.debtAdd, "2024-03-09", "debtAccID", db, "inAccID", c, "dept", "900", "debtMoneyName", "人民币", "in", "900", "inMoneyName", "人民币");
            DataView cates = CateInOutSys.getCateAll();
            // Each case gives the filter, the flag and the expected in and out totals. Without the
            // flag there is 480 in from the sale and 1500 out (1000 + 300 + 200); with it, the 900
            // borrowed raises inflow to 1380. The 21 filter leaves only the invest buy and sale.
            foreach (string[] t in new[] { new[] { "all", "False", "480", "1500" }, new[] { "all", "True", "1380", "1500" }, new[] { "21", "True", "480", "1000" } }) {
                DataView v = StatSys.getInOutStat(mar1, mar31, "all", t[0], bool.Parse(t[1]));
                // k = 0 checks inSum against cateType 1 categories and k = 1 checks outSum against
                // cateType 0. The total over all rows must equal the total over rows whose cateId1
                // is a top-level category of that type, so no amount sits on any other row.
                for (int k = 0; k < 2; k++) {
                    string col = k == 0 ? "inSum" : "outSum";
                    cates.RowFilter = "cateLevel=1 and cateType=" + (1 - k);
                    string[] ids = cates.Cast<DataRowView>().Select(r => r["cateId"].ToString()).ToArray();
                    DataRowView[] rs = v.Cast<DataRowView>().Where(r => r[col] != DBNull.Value).ToArray();
                    Assert.Equal(decimal.Parse(t[2 + k]), rs.Sum(r => (decimal)r[col]));
                    Assert.Equal(decimal.Parse(t[2 + k]), rs.Where(r => ids.Contains(r["cateId1"].ToString())).Sum(r => (decimal)r[col]));
                }
            }
            // 选择分类时仍只列出其它收入、其它支出这两个系统分类
            DataView shown = CateInOutSys.getNoHideCate();
            shown.RowFilter = "IsSys=1 and cateType<200";
            Assert.Equal(new[] { "-100", "-101" }, shown.Cast<DataRowView>().Select(r => r["cateId"].ToString()));
        }

        [Fact]
        public void AccountReportsCountEveryFlowOfTheAccount() {
            string c = knownRecords();
            DateTime[] half = { new DateTime(2024, 1, 1), new DateTime(2024, 4, 30, 23, 59, 59) };
            // For the cash account, January shows the 1000 opening, March 500 in and 780 out (200
            // + 80 + the 100 transfer + the 400 lent), and April 30 out, so this per-account
            // report counts transfers and lending.
            Assert.Equal(new[] { "2024-1|1000|", "2024-3|500|780", "2024-4||30" }, rows(StatSys.getInOutStatByMonthAndAcc(c, half[0], half[1]), "stDate", "inSum", "outSum"));
            DataView v = StatSys.getAccStat(mar1, mar31);
            v.RowFilter = "accType=0 and accFlag=0 and ownerID='p1'";
            // The cash balance of 690 equals 1000 + 500 − 780 − 30, so it includes April's expense
            // beyond the period; the wallet shows the 100 transfer it received.
            Assert.Equal(new[] { "现金|500|780|690", "钱包|100||100" }, rows(v, "accName", "inSum", "outSum", "balance"));
            Assert.Equal(typeof(decimal), v.Table.Columns["balance"].DataType);
            Assert.Equal(5, StatSys.getAccInOutStat(c, mar1, mar31).Count);   // -101, -100, -56, -201, -41
        }

        [Fact]
        public void InvestAverageCostFromBuysAndSales() {
            string c = cash("现金", "10000"), msg;
            // Opening position of 3000 with num 100.
            string i = ok(new AccInvestSys().create(nv("name", "股票", "ownerID", "p1", "moneyName", "人民币", "balance", "3000", "num", "100",
                "beginDate", "2024-01-03", "outAccID", c), null, out msg), msg);
            tally(TallySys.investIn, "2024-02-01", "investAccID", i, "outAccID", c, "investIn", "1600", "investMoneyName", "人民币", "out", "1600", "outMoneyName", "人民币", "sum", "50");
            Assert.True(TallySys.investOut(nv("investAccID", i, "inAccID", c, "investOut", "1200", "investMoneyName", "人民币", "in", "1300", "inMoneyName", "人民币",
                "sum", "30", "occuDate", "2024-03-01", "remark", ""), false, out msg), msg);
            // With the wide range and true, the first pair adds the opening 100 and 3000 to the
            // buy's 50 and 1600, giving 150 and 4600; the second pair is the sale's 30 and 1200.
            // February alone with false holds only the buy.
            Assert.Equal(new[] { 150m, 4600m, 30m, 1200m }, StatSys.getInvestPriceAve(i, new[] { new DateTime(1000, 1, 1), DateTime.MaxValue }, true));
            Assert.Equal(new[] { 50m, 1600m, 0m, 0m }, StatSys.getInvestPriceAve(i, new[] { new DateTime(2024, 2, 1), new DateTime(2024, 2, 29, 23, 59, 59) }, false));
        }
    }
}
