/*
 * Drives the business and data-access layers for categories, people, currencies, the operation
 * log, row import and the post-restore upgrade steps, each test starting from an empty database.
 * Return codes are checked rather than exceptions: string ids of three characters or fewer, and
 * small negative integers, signal refusals such as a duplicate name or an item still in use.
 * Helpers create a cash account so that categories, people and currencies become referenced, and
 * read sort numbers back from views. Raw SQL damages the file so that the upgrade steps can be
 * shown to repair it.
 */
using System;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Xunit;
using static Selvetix.Finance.Tests.TestUtil;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 分类、人员、币种、日志、导入、重置与恢复后升级的数据访问，经业务层调用（每个测试一个新数据库文件）
    /// </summary>
    public class DalAdminTests {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own database named from
        /// this prefix and no state leaks between tests.
        /// </summary>
        public DalAdminTests() {
            newDb("dalc");
        }

        /// <summary>
        /// Creates a cash account with opening balance 100 dated 2024-01-01. An id of three
        /// characters or fewer is a failure code, which the assertion reports together with the
        /// message. The opening 100 is also what the upgrade test expects to see rebuilt on the
        /// account's first record.
        /// </summary>
        private static string cash(string name, string owner, string money = "人民币") {
            string msg;
            string id = new AccMoneySys().create(nv("name", name, "ownerID", owner, "moneyName", money, "balance", "100", "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, id + " " + msg);
            return id;
        }

        /// <summary>
        /// Runs statements straight on the database connection, bypassing the business layer, so a
        /// test can put the file into a state the layer would not produce.
        /// </summary>
        private static void sql(string s) {
            using (SqliteConnection c = new SqliteConnection(DAHelper.ConnStr)) {
                c.Open();
                new SqliteCommand(s, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets the view's row filter to the single id, quoted as text, and returns that row's
        /// sortNO. The filter stays on the view, and an id with no match makes the v[0] index
        /// throw.
        /// </summary>
        private static int sortOf(DataView v, string col, string id) {
            v.RowFilter = col + "='" + id + "'";
            return Convert.ToInt32(v[0]["sortNO"]);
        }

        [Fact]
        public void CategoriesAddEditSortMergeDelete() {
            // Top-level categories use parent "0"; c is a child of a, which the level check below
            // expects to be 2.
            string a = CateInOutSys.add(new CateInfo("", "餐饮", "0", 0, "")), b = CateInOutSys.add(new CateInfo("", "交通", "0", 0, ""));
            string c = CateInOutSys.add(new CateInfo("", "午餐", a, 0, ""));
            Assert.True(a.Length > 3 && b.Length > 3 && c.Length > 3);
            // A name that differs from an existing one only by spaces counts as a duplicate and is
            // refused with "-2".
            Assert.Equal("-2", CateInOutSys.add(new CateInfo("", " 餐 饮", "0", 0, "")));
            // Renaming b to a taken name returns -2 and to a free name returns 1, while editing
            // the system category -100 changes nothing and returns 0.
            Assert.Equal(-2, CateInOutSys.edit(new CateInfo(b, "餐饮", "0", 0, "")));
            Assert.Equal(1, CateInOutSys.edit(new CateInfo(b, "出行", "0", 0, "")));
            Assert.Equal(0, CateInOutSys.edit(new CateInfo("-100", "杂项", "0", 0, "")));
            Assert.Equal("出行", CateInOutSys.getNameByID(b));
            Assert.Equal(2, CateInOutSys.cateGetByID(c).CateLevel);

            // After reSetSort with true, b's sortNO must be lower than a's, so b lists ahead of a.
            Assert.True(CateInOutSys.reSetSort(b, true));
            Assert.True(sortOf(CateInOutSys.getCateAll(), "cateId", b) < sortOf(CateInOutSys.getCateAll(), "cateId", a));

            // Posting one expense with a as first level and c as second level makes both
            // categories referenced, which changes the outcome of the deletes below.
            string acc = cash("现金", "1"), msg;
            Assert.True(TallySys.outAcc(nv("outAccID", acc, "moneyName", "人民币", "money", "30", "cateId1", a, "cateId2", c, "occuDate", "2024-03-01",
                "occuPerId", "1", "remark", "", "recType", "0"), out msg), msg);
            // a is refused with -3 while it still has the child c, and c is refused with -2
            // because the record uses it.
            Assert.Equal(-3, CateInOutSys.del(a));
            Assert.Equal(-2, CateInOutSys.del(c));
            // Merging c into b rewrites the record: CateID and CateID1 both become b, CateID2 is
            // cleared, and c disappears, so its name lookup yields an empty string.
            Assert.True(CateInOutSys.cateUnite(c, b));
            DataRowView r = TallySys.getRecByAccID(acc, DateTime.MinValue, DateTime.MaxValue, "all").Cast<DataRowView>().Last();
            Assert.Equal(new[] { b, b, "" }, new[] { r["CateID"].ToString(), r["CateID1"].ToString(), r["CateID2"].ToString() });
            Assert.Equal("", CateInOutSys.getNameByID(c));
            // With its child gone and the record moved away, a now deletes with 1, while b, now
            // referenced, is refused with -2.
            Assert.Equal(1, CateInOutSys.del(a));
            Assert.Equal(-2, CateInOutSys.del(b));
            // The system category cannot be deleted (0) or merged away, and it keeps its name.
            Assert.Equal(0, CateInOutSys.del("-100"));
            Assert.False(CateInOutSys.cateUnite("-100", b));
            Assert.Equal("其它支出", CateInOutSys.getNameByID("-100"));
        }

        [Fact]
        public void PeopleAddEditSortMergeDelete() {
            // y is created with type 51 and a remark; a second 张三 is refused even though it has
            // another type.
            string x = PerOrgSys.add(new PerOrgInfo("", "张三", 0, "")), y = PerOrgSys.add(new PerOrgInfo("", "李四", 51, "备注"));
            Assert.Equal("-2", PerOrgSys.add(new PerOrgInfo("", "张三", 101, "")));
            Assert.Equal(-2, PerOrgSys.edit(new PerOrgInfo(y, "张三", 51, "")));
            Assert.Equal(1, PerOrgSys.edit(new PerOrgInfo(y, "王五", 51, "")));
            Assert.Equal("王五", PerOrgSys.getNameByID(y));
            Assert.Equal(51, PerOrgSys.getByID(y).PerOrgType);
            // reSetSort(x, y) swaps the two sort numbers, which are read before and after the
            // call.
            int sx = sortOf(PerOrgSys.getPerOrgAll(), "PerOrgID", x), sy = sortOf(PerOrgSys.getPerOrgAll(), "PerOrgID", y);
            Assert.True(PerOrgSys.reSetSort(x, y));
            Assert.Equal(sy, sortOf(PerOrgSys.getPerOrgAll(), "PerOrgID", x));
            Assert.Equal(sx, sortOf(PerOrgSys.getPerOrgAll(), "PerOrgID", y));

            // Owning an account makes x in use, so delete refuses it with -2 until it is merged.
            string acc = cash("现金", x);
            Assert.True(PerOrgSys.isUseredPerOrg(x));
            Assert.Equal(-2, PerOrgSys.del(x));
            // Merging x into y moves both the account owner and the opening record's OccuPerID to
            // y, then removes x.
            Assert.True(PerOrgSys.perOrgUnite(x, y));
            Assert.Equal(y, AccountSys.getByID(acc).OwnerID);
            Assert.Equal(y, TallySys.getRecByAccID(acc, DateTime.MinValue, DateTime.MaxValue, "all")[0]["OccuPerID"].ToString());
            Assert.Null(PerOrgSys.getByID(x));
            // A fresh, unreferenced person deletes with 1.
            Assert.Equal(1, PerOrgSys.del(PerOrgSys.add(new PerOrgInfo("", "赵六", 101, ""))));

            // Person 1 and the id from DAHelper.getID() are both refused with -3; perNameEdit
            // renames by old name together with the id.
            Assert.Equal(-3, PerOrgSys.del("1"));
            string me = DAHelper.getID();
            Assert.True(PerOrgSys.perNameEdit("初始用户", "孙七", me));
            Assert.Equal("孙七", PerOrgSys.getNameByID(me));
            Assert.Equal(-3, PerOrgSys.del(me));
        }

        [Fact]
        public void CurrenciesAddEditSortDelete() {
            // add returns 1 on success, -2 for a taken name and -3 for a taken abbreviation; edit
            // applies the same two checks to the new name and the new abbreviation.
            Assert.Equal(1, MoneyTypeSys.add("美元", "USD", 650));
            Assert.Equal(-2, MoneyTypeSys.add("美元", "US", 1));
            Assert.Equal(-3, MoneyTypeSys.add("港币", "USD", 1));
            Assert.Equal(1, MoneyTypeSys.add("港币", "HKD", 85));
            Assert.Equal(-2, MoneyTypeSys.edit("港币", "美元", "HKD", "HKD", 85));
            Assert.Equal(-3, MoneyTypeSys.edit("港币", "港币", "HKD", "USD", 85));
            // Renaming a currency that an account uses updates that account's MoneyName as well.
            string acc = cash("美元现金", "1", "美元");
            Assert.Equal(1, MoneyTypeSys.edit("美元", "美金", "USD", "USD", 700));
            Assert.Equal("美金", AccountSys.getByID(acc).MoneyName);
            MoneyTypeInfo m = MoneyTypeSys.moneyGetByName("美金");
            Assert.Equal(new object[] { "USD", 700m, false }, new object[] { m.Ab, m.Rate, m.IsDef });
            // getRate from 美金 to 人民币 returns the rate just stored, 690.
            Assert.True(MoneyTypeSys.rateEdit("美金", 690));
            Assert.Equal(690m, MoneyTypeSys.getRate("美金", "人民币"));

            // Swapping the two sort numbers moves 港币 ahead of 美金, with the default 人民币 still
            // first.
            Assert.True(MoneyTypeSys.reSetSort("港币", "美金"));
            DataView v = MoneyTypeSys.getMoneyAll();
            Assert.Equal(new[] { "人民币", "港币", "美金" }, v.Cast<DataRowView>().Select(r => r["MoneyName"].ToString()).ToArray());
            // Delete refuses a currency in use (-2) and the default one (-3); an unused one
            // deletes with 1.
            Assert.Equal(-2, MoneyTypeSys.del("美金"));
            Assert.Equal(-3, MoneyTypeSys.del("人民币"));
            Assert.Equal(1, MoneyTypeSys.del("港币"));
            Assert.Null(MoneyTypeSys.moneyGetByName("港币"));
        }

        [Fact]
        public void LogWriteReadDelete() {
            // One log line and one delete-log entry for record r1 are written, both stamped today.
            Assert.True(LogSys.logAdd("登录", "张三"));
            Assert.True(LogSys.delLogAdd("tbRecord", "r1"));
            DataView v = LogSys.logGet(DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(new[] { "登录", "张三" }, new[] { v[0]["content"].ToString(), v[0]["UserName"].ToString() });
            Assert.IsType<DateTime>(v[0]["doTime"]);
            // delLogGetByDate matches entries by day, so tomorrow finds none.
            Assert.Equal("r1", LogSys.delLogGetByDate(DateTime.Today)[0]["delId"].ToString());
            Assert.Equal(0, LogSys.delLogGetByDate(DateTime.Today.AddDays(1)).Count);
            // Deleting entries older than this time yesterday keeps today's entry; deleting before
            // DateTime.MaxValue removes them all.
            Assert.True(LogSys.logDelByDate(DateTime.Now.AddDays(-1)));
            Assert.Equal(1, LogSys.logGet(DateTime.MinValue, DateTime.MaxValue).Count);
            Assert.True(LogSys.logDelByDate(DateTime.MaxValue));
            Assert.Equal(0, LogSys.logGet(DateTime.MinValue, DateTime.MaxValue).Count);
        }

        /// <summary>
        /// 导出文件的字段：文本与日期带单引号，日期为本地格式，空值为空
        /// </summary>
        private static string q(object v) { return "'" + v + "'"; }

        /// <summary>
        /// Builds one import row for the given record id, with account a0, category c0 and person
        /// p0. Each amount fills two adjacent fields, and an empty amount stays an empty field that
        /// reads back as DBNull. The occurrence date goes in once and the update time twice.
        /// </summary>
        private static string[] rec(string id, string inM, string outM, string date, string updated) {
            return new[] { q(id), q("a0"), q("c0"), q("c0"), q(""), inM, inM, outM, outM, "0", q(DateTime.Parse(date)), q("p0"), q(id), "1", "True", q("备注"),
                q(DateTime.Parse(updated)), q(DateTime.Parse(updated)), "0" };
        }

        [Fact]
        public void ImportExportRowsThenResetBalances() {
            // Timestamp shared by the imported rows, turned into text by q in the local culture
            // and quoted.
            string t = q(new DateTime(2024, 5, 1, 8, 30, 0));
            Assert.True(AdminDAL.moneyInAdd(q("美元"), "650.5", q("USD"), t));
            // c0 is imported as a top-level category whose type reads back as 1.
            Assert.True(AdminDAL.cateInAdd(new[] { q("c0"), q("工资"), q("0"), "1", "1", q(""), t, t }, "'0'"));
            Assert.True(AdminDAL.perOrgInAdd(new[] { q("p0"), q("张三"), "0", q(""), t, t }));
            Assert.True(AdminDAL.accountInAdd(new[] { q("a0"), q("现金"), "0", q(""), q("p0"), q(""), q("人民币"), q(new DateTime(2024, 1, 1)), q(""), "0", t, t },
                "'p0'", "''"));
            // Records arrive out of date order: r2 spends 200 on 2024-02-01, r1 takes in 1000 on
            // 2024-01-01, and r3 takes in 50 on 2024-03-01.
            Assert.True(AdminDAL.RecInAdd(rec("r2", "", "200", "2024-02-01", "2024-05-01"), "'a0'", "'c0'", "'c0'", "''", "'p0'"));
            Assert.True(AdminDAL.RecInAdd(rec("r1", "1000", "", "2024-01-01", "2024-05-01"), "'a0'", "'c0'", "'c0'", "''", "'p0'"));
            Assert.True(AdminDAL.RecInAdd(rec("r3", "50", "", "2024-03-01", "2024-05-01"), "'a0'", "'c0'", "'c0'", "''", "'p0'"));
            // getRecUpdateTime returns the stored update time for a known id and null for an
            // unknown one.
            Assert.Equal(new DateTime(2024, 5, 1), (DateTime)AdminDAL.getRecUpdateTime("r1"));
            Assert.Null(AdminDAL.getRecUpdateTime("r9"));
            // Importing r2 again with a later update time changes its outflow to 300, and the
            // delete-log row that follows removes r3.
            Assert.True(AdminDAL.RecInEdit(rec("r2", "", "300", "2024-02-01", "2024-06-01"), "'a0'", "'c0'", "'c0'", "''", "'p0'"));
            Assert.True(AdminDAL.RecInDel(new[] { q("d1"), q("tbRecord"), q("r3"), q(DateTime.Now) }));
            // A plan row whose begin date is a short date string and whose end date is NULL,
            // linked to c0, p0 and a0.
            Assert.True(AdminDAL.planInAdd(new[] { q("pl"), q("房租"), "31", q("M1.5"), q(new DateTime(2024, 1, 5).ToShortDateString()), "NULL", "NULL", "0", "0",
                "False", "1500", "", "", "", "", "0", q(""), t, t, "0", t }, "'c0'", "'p0'", "'a0'", "''"));

            // Running balances are rebuilt in date order: r1 gives 1000, then r2's 300 leaves 700.
            // Since r3 is gone, the account balance ends at 700.
            Assert.True(AdminDAL.ReSetRecTabBalanceAll());
            AccountSys.reSetAccAll();
            Assert.Equal(700m, AccountSys.getByID("a0").Balance);
            DataView v = TallySys.getRecByAccID("a0", DateTime.MinValue, DateTime.MaxValue, "all");
            Assert.Equal(new[] { 1000m, 700m }, v.Cast<DataRowView>().Select(r => (decimal)r["accBalance"]).ToArray());
            // The first row is r1, whose empty outflow field was stored as DBNull.
            Assert.True(v[0]["recOut"] == DBNull.Value);
            Assert.Equal("张三", v[0]["PerOrgName"]);
            Assert.Equal(650.5m, MoneyTypeSys.moneyGetByName("美元").Rate);
            Assert.Equal(1, CateInOutSys.cateGetByID("c0").CateType);
            DataRowView p = PlanSys.getPlanByType("all")[0];
            Assert.Equal(new object[] { "房租", new DateTime(2024, 1, 5), DBNull.Value, "a0" }, new[] { p["PlanName"], p["BeginDate"], p["EndDate"], p["AccMainID"] });
        }

        [Fact]
        public void ClearDBKeepsCategoriesPeopleAndCurrencies() {
            // One category, one account with its opening record and one note are created, so
            // ClearDB has data of each kind.
            string c = CateInOutSys.add(new CateInfo("", "餐饮", "0", 0, "")), acc = cash("现金", "1");
            NoteSys.saveNote(DateTime.Today, "{\\rtf1 记事}", "记事", false);
            // ClearDB empties accounts and notes but keeps categories, person 1 and the default
            // currency.
            Assert.True(AdminDAL.ClearDB());
            AccountSys.reSetAccAll();
            Assert.Equal(0, AccountSys.getAccAll().Count);
            Assert.Null(NoteSys.getNoteByDate(DateTime.Today));
            Assert.Equal("餐饮", CateInOutSys.cateGetByID(c).Name);
            Assert.Equal("初始用户", PerOrgSys.getByID("1").PerOrgName);
            Assert.Equal("人民币", MoneyTypeSys.DefMoney);
        }

        [Fact]
        public void UpgradeStepsAfterRestoreCompleteTheFile() {
            cash("现金", "1");
            // Damages the file: removes category -11, drops the common-word table, zeroes every
            // running balance, empties the currency table and adds a plan with no build time.
            sql("DELETE FROM tbCateType WHERE cateId='-11'; DROP TABLE tbCommWord; UPDATE tbRecord SET AccBalance=0; DELETE FROM tbMoneyType; " +
                "INSERT INTO tbPlan (PlanID, PlanName) VALUES ('pl', '计划')");
            DateTime built = new DateTime(2024, 6, 1, 9, 0, 0);
            // Each of the three steps must succeed. set1_3 and set1_5 are then run a second time
            // to show they can be repeated on a file that is already repaired.
            Assert.True(SysAdminSys.set1_3() && SysAdminSys.set1_5() && SysAdminSys.setDBAfterRe1_7(built));
            Assert.True(SysAdminSys.set1_3() && SysAdminSys.set1_5());
            // Reloads categories from the file so that the name lookup sees the restored -11.
            CateInOutSys.setCateAll();
            Assert.Equal("开户", CateInOutSys.getNameByID("-11"));
            Assert.True(TallySys.commWordAdd("午饭"));
            // The running balance on the account's opening record is rebuilt to the opening 100.
            Assert.Equal(100m, (decimal)TallySys.getRecByAccID(AccountSys.getAccAll()[0]["accID"].ToString(), DateTime.MinValue, DateTime.MaxValue, "all")[0]["accBalance"]);
            Assert.Equal(1, AdminDAL.monetTypeGetAll().Count);
            // setDBAfterRe1_7 stamps the given time as the plan's lastBuildTime.
            Assert.Equal(built, PlanSys.getPlanByType("all")[0]["lastBuildTime"]);
            // Compaction is only called here; the test passes as long as it does not throw.
            AdminDAL.CompactAccessDB(DAHelper.ConnStr, "", DAHelper.DbFile);
        }
    }
}
