/*
 * Exercises account opening, bookkeeping entries, edits, deletions, closing, merging and ledger
 * queries through the business layer, checking each result against balances worked out by hand.
 * Every test starts from a new database. The cash helper opens money accounts, and tally books an
 * entry on a fixed day, so most tests just chain these calls and then compare balances, flags or
 * query rows. Running balances, quantities and record counts are asserted as whole sequences, so
 * the order of the returned rows matters as much as their values.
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
    /// 账户与财务记录的数据访问，经业务层调用（每个测试一个新数据库文件）
    /// </summary>
    public class DalAccountRecordTests {
        /// <summary>
        /// xUnit builds a new instance of the class for each Fact, so this runs before every test
        /// and no test sees another's accounts or records.
        /// </summary>
        public DalAccountRecordTests() {
            newDb("dala");
        }

        /// <summary>
        /// The create methods return the new account's id on success or a short code such as "-2"
        /// on failure, so any result longer than three characters counts as success; the failure
        /// text carries both the code and the message.
        /// </summary>
        private static string ok(string id, string msg) {
            Assert.True(id.Length > 3, id + " " + msg);
            return id;
        }

        /// <summary>
        /// Opens a money account for person p1 with no plan and returns its id. The default date
        /// uses the Chinese written form, while the tests also pass ISO dates, so both forms go
        /// through the same create call.
        /// </summary>
        private static string cash(string name, string balance, string money = "人民币", string date = "2024年1月1日") {
            string msg;
            return ok(new AccMoneySys().create(nv("name", name, "ownerID", "p1", "moneyName", money, "balance", balance, "beginDate", date), null, out msg), msg);
        }

        /// <summary>
        /// Reads the stored balance again each time, so the value reflects every booking made so
        /// far.
        /// </summary>
        private static decimal bal(string id) { return AccountSys.getByID(id).Balance; }

        /// <summary>
        /// Builds a plan where only the type code and the out account vary. It runs three times
        /// from 2024-02-05, is not automatic and has an amount of 100.
        /// </summary>
        private static PlanInfo plan(string type, string outAcc) {
            return new PlanInfo(nv("name", "计划", "type", type, "freq", "M1.5", "beginDate", "2024-02-05", "doTimes", "3", "autoDo", "False",
                "money", "100", "remark", "", "cateId", "", "accOutId", outAcc, "pRecType", "0"));
        }

        /// <summary>
        /// Matches the (values, out message) → bool shape of the TallySys booking methods, so tally
        /// can take method groups such as TallySys.inAcc.
        /// </summary>
        private delegate bool Tally(NameValueCollection v, out string msg);

        /// <summary>
        /// 记一笔（2024-03-01，人员 p1）
        /// </summary>
        private static void tally(Tally f, params string[] kv) {
            string msg;
            // The caller's pairs come first and the fixed date, person, remark and record type
            // follow them, so callers pass only the accounts, currencies and amounts.
            Assert.True(f(nv(kv.Concat(new[] { "occuDate", "2024-03-01", "occuPerId", "p1", "remark", "r", "recType", "0" }).ToArray()), out msg), msg);
        }

        /// <summary>
        /// Returns plans of every type as DataRowView rows, so Assert.Contains can test column
        /// values with a predicate.
        /// </summary>
        private static DataRowView[] plans() { return PlanSys.getPlanByType("all").Cast<DataRowView>().ToArray(); }

        [Fact]
        public void OpenMoneyDepositInvestAndAssetFromCash() {
            string c = cash("现金", "10000"), msg;
            // A second account named 现金 is refused with "-2", even with another balance and an ISO
            // date, so the name alone decides the duplicate.
            Assert.Equal("-2", new AccMoneySys().create(nv("name", "现金", "ownerID", "p1", "moneyName", "人民币", "balance", "1", "beginDate", "2024-01-01"), null, out msg));
            string d = ok(new AccDepositSys().create(nv("name", "存款", "accMO", "6222", "ownerID", "p1", "organID", "", "moneyName", "人民币", "balance", "2000",
                "beginDate", "2024-01-02", "outAccID", c), new PlanInfo(nv("name", "到期", "type", "0", "freq", "C1", "beginDate", "2025-01-02", "doTimes", "1", "remark", "")), out msg), msg);
            string i = ok(new AccInvestSys().create(nv("name", "股票", "ownerID", "p1", "moneyName", "人民币", "balance", "3000", "num", "100",
                "beginDate", "2024-01-03", "outAccID", c), null, out msg), msg);
            string a = ok(new AccBigAssSys().create(nv("name", "房子", "ownerID", "p1", "moneyName", "人民币", "balance", "1000", "total", "9000",
                "beginDate", "2024-01-04", "outAccID", c, "recType", "0"), plan("61", c), out msg), msg);
            // 10000 in cash minus 2000 for the deposit, 3000 for the investment and 1000 for the
            // asset leaves 4000. The asset's total of 9000 is kept apart from the 1000 paid.
            Assert.Equal(4000m, bal(c));
            Assert.Equal(2000m, bal(d));
            AccountInfo inv = AccountSys.getByID(i), asset = AccountSys.getByID(a);
            Assert.Equal(3000m, inv.Balance);
            Assert.Equal(100m, inv.Total);
            Assert.Equal(9000m, asset.Total);
            Assert.Equal("6222", AccountSys.getByID(d).AccNO);
            // The deposit's first record belongs to a group of two related rows, which fits the
            // 2000 leaving the cash account named by outAccID.
            Assert.Equal(2, TallySys.getRecAboutByID(TallySys.getRecByAccID(d, DateTime.MinValue, DateTime.MaxValue, "all")[0]["RecordID"].ToString()).Count);
            // The maturity plan is stored with type 0 and the deposit as its main account.
            Assert.Contains(plans(), p => p["AccMainID"].ToString() == d && (int)p["PlanType"] == 0);
            Assert.Contains(plans(), p => p["AccMainID"].ToString() == a && p["AccOutId"].ToString() == c);
        }

        [Fact]
        public void OpenClaimsDebtAndInsureWithPlans() {
            string c = cash("现金", "1000"), msg;
            string cl = ok(new AccClaimsSys().create(nv("name", "借给张三", "ownerID", "p1", "otherID", "z3", "moneyName", "人民币", "balance", "300",
                "beginDate", "2024-01-02", "outAccID", c, "recType", "0"), plan("51", c), out msg), msg);
            string db = ok(new AccDebtSys().create(nv("name", "房贷", "ownerID", "p1", "otherID", "bank", "moneyName", "人民币", "balance", "5000",
                "beginDate", "2024-01-02", "inAccID", c, "recType", "0"), plan("61", c), out msg), msg);
            string ins = ok(new AccInsureSys().create(nv("name", "保险", "ownerID", "p1", "otherID", "", "moneyName", "人民币", "balance", "200",
                "beginDate", "2024-01-02", "outAccID", c, "recType", "0"), null, out msg), msg);
            // 1000 − 300 lent + 5000 borrowed − 200 premium = 5500.
            Assert.Equal(1000m - 300 + 5000 - 200, bal(c));
            Assert.Equal(300m, bal(cl));
            Assert.Equal(5000m, bal(db));
            Assert.Equal(200m, bal(ins));
            // 收款计划：收款账户为主账户，债权账户为转出方；还款计划：债务账户为主账户
            Assert.Contains(plans(), p => (int)p["PlanType"] == 51 && p["AccMainID"].ToString() == c && p["AccOutId"].ToString() == cl);
            Assert.Contains(plans(), p => (int)p["PlanType"] == 61 && p["AccMainID"].ToString() == db && p["AccOutId"].ToString() == c);
        }

        [Fact]
        public void IncomeExpenseAndTransferBetweenCurrencies() {
            // Adding a currency returns 1 on success. The USD account opened next depends on this
            // currency existing.
            Assert.Equal(1, MoneyTypeSys.add("美元", "USD", 700));
            string c = cash("现金", "1000"), u = cash("美元户", "10", "美元");
            string msg;
            tally(TallySys.inAcc, "inAccID", c, "moneyName", "人民币", "money", "500", "cateId1", "-101", "cateId2", "");
            tally(TallySys.outAcc, "outAccID", c, "moneyName", "人民币", "money", "200", "cateId1", "-100", "cateId2", "");
            tally(TallySys.transAcc, "inAccID", u, "outAccID", c, "in", "100", "inMoneyName", "美元", "out", "700", "outMoneyName", "人民币");
            // Cash: 1000 + 500 − 200 − 700 = 600. The USD account: 10 + 100 = 110.
            Assert.Equal(600m, bal(c));
            Assert.Equal(110m, bal(u));
            DataView v = TallySys.getRecByDate("all", new DateTime(2024, 3, 1), new DateTime(2024, 3, 1, 23, 59, 59), "all", u);
            // The 100 USD credit is listed as 700 in base currency, the same amount as the 700 RMB
            // paid out for it.
            Assert.Equal(700m, (decimal)v[0]["recIn"]);   // 本位币
        }

        [Fact]
        public void ClaimsAddAndCollectWithClosing() {
            string c = cash("现金", "1000"), msg;
            string cl = ok(new AccClaimsSys().create(nv("name", "借款", "ownerID", "p1", "otherID", "z3", "moneyName", "人民币", "balance", "0",
                "beginDate", "2024-01-02", "recType", "0"), null, out msg), msg);
            // Lending 400 from cash raises the claims account from 0 to 400.
            tally(TallySys.claimsAdd, "outAccID", c, "claimsAccID", cl, "out", "400", "outMoneyName", "人民币", "claimsIn", "400", "claimsMoneyName", "人民币");
            Assert.Equal(400m, bal(cl));
            Assert.True(TallySys.claimsIn(nv("inAccID", c, "claimsAccID", cl, "in", "400", "inMoneyName", "人民币", "claimsOut", "400", "claimsMoneyName", "人民币",
                "occuDate", "2024-04-01", "remark", "", "recType", "0"), true, out msg), msg);
            // Collecting the full 400 with the flag true empties the account and returns cash to
            // 1000. The AccFlag of 201 checked next is the value this test ties to closing.
            Assert.Equal(0m, bal(cl));
            Assert.Equal(1000m, bal(c));
            Assert.Equal((byte)201, AccountSys.getByID(cl).AccFlag);
        }

        [Fact]
        public void DebtAddAndRepayWithClosing() {
            string c = cash("现金", "100"), msg;
            string db = ok(new AccDebtSys().create(nv("name", "借入", "ownerID", "p1", "otherID", "", "moneyName", "人民币", "balance", "0",
                "beginDate", "2024-01-02", "recType", "0"), null, out msg), msg);
            // Borrowing 900 into cash raises the debt to 900 and cash from 100 to 1000. Repaying
            // the same 900 with the flag true brings both back.
            tally(TallySys.debtAdd, "debtAccID", db, "inAccID", c, "dept", "900", "debtMoneyName", "人民币", "in", "900", "inMoneyName", "人民币");
            Assert.Equal(900m, bal(db));
            Assert.Equal(1000m, bal(c));
            Assert.True(TallySys.debtOut(nv("debtAccID", db, "outAccID", c, "dept", "900", "debtMoneyName", "人民币", "out", "900", "outMoneyName", "人民币",
                "occuDate", "2024-04-01", "remark", "", "recType", "0"), true, out msg), msg);
            Assert.Equal(0m, bal(db));
            Assert.Equal(100m, bal(c));
            Assert.Equal((byte)201, AccountSys.getByID(db).AccFlag);
        }

        [Fact]
        public void FixedAssetPayAndSellClosesIt() {
            string c = cash("现金", "5000"), msg;
            string a = ok(new AccBigAssSys().create(nv("name", "车", "ownerID", "p1", "moneyName", "人民币", "balance", "0", "total", "3000",
                "beginDate", "2024-01-02", "recType", "0"), null, out msg), msg);
            // Paying 1000 from cash raises the asset's balance to 1000 and leaves cash at 4000.
            tally(TallySys.bigAssetsPay, "outAccID", c, "assetAccID", a, "cateId", "-100", "out", "1000", "outMoneyName", "人民币",
                "bigAssetsIn", "1000", "bigAssetsMoneyName", "人民币");
            Assert.Equal(1000m, bal(a));
            // Selling for 800 while taking out the full 1000 book value empties the asset. Cash
            // ends at 4000 + 800 = 4800, and the account is flagged 201.
            tally(TallySys.bigAssetsOut, "inAccID", c, "assetAccID", a, "in", "800", "inMoneyName", "人民币", "bigAssetsOut", "1000", "bigAssetsMoneyName", "人民币");
            Assert.Equal(0m, bal(a));
            Assert.Equal(4800m, bal(c));
            Assert.Equal((byte)201, AccountSys.getByID(a).AccFlag);
        }

        [Fact]
        public void InvestBuyAndSellKeepsQuantity() {
            string c = cash("现金", "5000"), msg;
            string i = ok(new AccInvestSys().create(nv("name", "基金", "ownerID", "p1", "moneyName", "人民币", "balance", "0", "num", "0",
                "beginDate", "2024-01-02"), null, out msg), msg);
            // Buying 100 units for 1000 and then selling 60 units with 600 of book value for 900
            // leaves a balance of 400, 40 units and cash of 5000 − 1000 + 900 = 4900.
            tally(TallySys.investIn, "investAccID", i, "outAccID", c, "investIn", "1000", "investMoneyName", "人民币", "out", "1000", "outMoneyName", "人民币", "sum", "100");
            Assert.True(TallySys.investOut(nv("investAccID", i, "inAccID", c, "investOut", "600", "investMoneyName", "人民币", "in", "900", "inMoneyName", "人民币",
                "sum", "60", "occuDate", "2024-04-01", "remark", ""), false, out msg), msg);
            AccountInfo inv = AccountSys.getByID(i);
            Assert.Equal(400m, inv.Balance);
            Assert.Equal(40m, inv.Total);
            Assert.Equal(4900m, bal(c));
            DataView v = TallySys.getRecByAccIDForInv("", DateTime.MinValue, DateTime.MaxValue);
            // Rows come in time order: the opening with 0 units, the buy with 100 and the sale
            // with 60. The row at index 2 carries the running quantity 100 − 60 = 40.
            Assert.Equal(new[] { 0, 100, 60 }, v.Cast<DataRowView>().Select(r => (int)r["Quantity"]));
            Assert.Equal(40, (int)TallySys.getRecByAccID(i, DateTime.MinValue, DateTime.MaxValue, "all")[2]["accQuantity"]);
        }

        [Fact]
        public void InsurancePremium() {
            string c = cash("现金", "1000"), msg;
            string ins = ok(new AccInsureSys().create(nv("name", "寿险", "ownerID", "p1", "otherID", "", "moneyName", "人民币", "balance", "0",
                "beginDate", "2024-01-02", "recType", "0"), null, out msg), msg);
            // A premium of 300 moves from cash (1000 → 700) into the insurance account.
            tally(TallySys.insureOut, "insureAccID", ins, "outAccID", c, "insureIn", "300", "insureMoneyName", "人民币", "out", "300", "outMoneyName", "人民币");
            Assert.Equal(300m, bal(ins));
            Assert.Equal(700m, bal(c));
        }

        [Fact]
        public void EditMovesRecordBetweenAccountsAndDeleteRestores() {
            string c = cash("现金", "1000"), b = cash("钱包", "0"), msg;
            tally(TallySys.inAcc, "inAccID", c, "moneyName", "人民币", "money", "500", "cateId1", "-101", "cateId2", "");
            // Row 0 of the unfiltered ledger is the opening record dated 2024-01-01, so row 1 is
            // the income just booked.
            string id = TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all")[1]["RecordID"].ToString();
            // The edit moves the income from c to b, changes it to 80 and sets recType 11, so c
            // falls back to 1000 and b rises to 80.
            Assert.True(TallySys.inEdit(TallySys.getRecAboutByID(id), nv("inAccID", b, "moneyName", "人民币", "money", "80", "cateId1", "-101", "cateId2", "",
                "occuDate", "2024-03-02", "occuPerId", "p1", "remark", "改", "recType", "11"), out msg), msg);
            Assert.Equal(1000m, bal(c));
            Assert.Equal(80m, bal(b));
            DataView v = TallySys.getRecAboutByID(id);
            Assert.Equal(b, v[0]["AccID"]);
            Assert.Equal((byte)11, v[0]["recType"]);
            // Deleting the whole group takes the 80 back out of b and leaves no related rows for
            // the id.
            Assert.True(TallySys.delRecord(v, out msg), msg);
            Assert.Equal(0m, bal(b));
            Assert.Equal(0, TallySys.getRecAboutByID(id).Count);
        }

        [Fact]
        public void TransferEditAndDeleteBothSides() {
            string c = cash("现金", "1000"), b = cash("钱包", "0"), msg;
            tally(TallySys.transAcc, "inAccID", b, "outAccID", c, "in", "300", "inMoneyName", "人民币", "out", "300", "outMoneyName", "人民币");
            string id = TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all")[1]["RecordID"].ToString();
            DataView v = TallySys.getRecAboutByID(id);
            Assert.Equal(b, v[0]["AccID"]);   // 主记录（转入）在前
            // Editing the transfer to 50 changes both sides (c 950, b 50). Deleting it then
            // restores 1000 and 0.
            Assert.True(TallySys.transEdit(v, nv("inAccID", b, "outAccID", c, "in", "50", "inMoneyName", "人民币", "out", "50", "outMoneyName", "人民币",
                "occuDate", "2024-03-01", "remark", "", "recType", "0"), out msg), msg);
            Assert.Equal(950m, bal(c));
            Assert.Equal(50m, bal(b));
            Assert.True(TallySys.delRecord(TallySys.getRecAboutByID(id), out msg), msg);
            Assert.Equal(1000m, bal(c));
            Assert.Equal(0m, bal(b));
        }

        [Fact]
        public void AdjustBalanceWritesRecord() {
            string c = cash("现金", "1000"), msg;
            // Moving the balance from 1000 to 750 writes an expense row of 250 in category 调整余额,
            // and its recIn stays DBNull.
            Assert.True(AccountSys.editBalance(nv("accId", c, "oldBalance", "1000", "newBalance", "750", "moneyName", "人民币", "occuPerId", "p1", "remark", ""),
                AccountSys.accType.money, out msg), msg);
            Assert.Equal(750m, bal(c));
            DataView v = TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all");
            Assert.Equal("调整余额", v[1]["cateName"]);
            Assert.Equal(250m, (decimal)v[1]["recOut"]);
            Assert.Equal(DBNull.Value, v[1]["recIn"]);
            // 投资账户：余额减少而数量增加时，数量按差值计
            string i = ok(new AccInvestSys().create(nv("name", "基金", "ownerID", "p1", "moneyName", "人民币", "balance", "1000", "num", "100",
                "beginDate", "2024-01-02"), null, out msg), msg);
            Assert.True(AccountSys.editBalance(nv("accId", i, "oldBalance", "1000", "newBalance", "900", "oldTatal", "100", "newTotal", "150",
                "moneyName", "人民币", "occuPerId", "p1", "remark", ""), AccountSys.accType.invest, out msg), msg);
            Assert.Equal(150m, AccountSys.getByID(i).Total);
        }

        [Fact]
        public void CloseReopenEditAndDeleteAccount() {
            string c = cash("现金", "1000"), b = cash("钱包", "0"), msg;
            // After closing, the first logged-out account shows the year as the string "2024".
            // Reopening sets AccFlag back to 0.
            Assert.True(AccountSys.close(b, out msg));
            Assert.Equal("2024", AccountSys.getLogoutAcc(AccountSys.accType.all)[0]["accYear"]);
            Assert.True(AccountSys.open(b));
            Assert.Equal((byte)0, AccountSys.getByID(b).AccFlag);
            // Renaming b to the existing name 现金 gives −2; a free name gives 1 and is stored.
            Assert.Equal(-2, AccountSys.edit(b, "现金", "", "p1", "", "2024-01-01", ""));
            Assert.Equal(1, AccountSys.edit(b, "钱包2", "", "p1", "", "2024-01-05", "备注"));
            Assert.Equal("钱包2", AccountSys.getNameByID(b));
            Assert.True(AccountSys.reSetSort(c, b));
            tally(TallySys.transAcc, "inAccID", b, "outAccID", c, "in", "300", "inMoneyName", "人民币", "out", "300", "outMoneyName", "人民币");
            // Two matches the records on b at this point: its opening and the transfer just
            // booked.
            Assert.Equal(2, AccountSys.isUseredAccount(b));
            Assert.True(AccountSys.delById(b, out msg), msg);
            Assert.Null(AccountSys.getByID(b));
            Assert.Equal(1000m, bal(c));   // 同一操作的转出记录一并删除
        }

        [Fact]
        public void LedgerQueriesOnKnownRecords() {
            string c = cash("现金", "1000"), b = cash("钱包", "0");
            tally(TallySys.inAcc, "inAccID", c, "moneyName", "人民币", "money", "500", "cateId1", "-101", "cateId2", "");
            tally(TallySys.outAcc, "outAccID", c, "moneyName", "人民币", "money", "200", "cateId1", "-100", "cateId2", "");
            tally(TallySys.transAcc, "inAccID", b, "outAccID", c, "in", "100", "inMoneyName", "人民币", "out", "100", "outMoneyName", "人民币");
            DateTime s = new DateTime(2024, 3, 1), e = new DateTime(2024, 3, 1, 23, 59, 59);
            DataView v = TallySys.getRecByAccID(c, s, e, "all");
            // The one-day range leaves out the opening row, yet the running balances start from
            // it: 1000 + 500 = 1500, − 200 = 1300, − 100 transfer = 1200.
            Assert.Equal(new[] { 1500m, 1300m, 1200m }, v.Cast<DataRowView>().Select(r => (decimal)r["accBalance"]));
            Assert.Equal(typeof(DateTime), v.Table.Columns["OccuDate"].DataType);
            Assert.Single(TallySys.getRecByPerDate("all", s, e, false, "all", false).Cast<DataRowView>());   // 不含转账
            Assert.Single(TallySys.getRecByPerDateAll("p1", s, e, false, "0").Cast<DataRowView>());   // 同一人的转账不算流出
            // Four rows for type "0": c's three records plus b's transfer-in. b's opening on
            // 2024-01-01 falls outside the range.
            Assert.Equal(4, TallySys.getRecByAccType("0", s, e, "all").Count);
            Assert.Single(TallySys.getRecByCatePerDate("-100", "all", true, s, e, "all").Cast<DataRowView>());
            // Of c's amounts 500, 200 and 100, only 200 lies between 150 and 300.
            Assert.Single(TallySys.getRecSearch(new RecordSearchSelect { AccId = c, MoneyMin = 150, MoneyMax = 300 }).Cast<DataRowView>());
            // On 2024-02-01 only the opening 1000 counts. The Chinese date form is accepted too,
            // and on March 1 it takes in all three bookings (1200).
            Assert.Equal(new[] { 1000m, 0m }, RecordDAL.getAccBalanceForRecord(c, "2024-02-01"));
            Assert.Equal(1200m, RecordDAL.getAccBalanceForRecord(c, "2024年3月1日")[0]);
        }

        [Fact]
        public void BackDatedEditRecomputesRunningBalances() {
            string c = cash("现金", "100"), msg;
            tally(TallySys.inAcc, "inAccID", c, "moneyName", "人民币", "money", "10", "cateId1", "-101", "cateId2", "");
            Assert.True(TallySys.inAcc(nv("inAccID", c, "moneyName", "人民币", "money", "20", "cateId1", "-101", "cateId2", "", "occuDate", "2024-03-10",
                "occuPerId", "", "remark", "", "recType", "0"), out msg));
            DataView v = TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all");
            // v[2] is the 20 booked on 2024-03-10. Changing it to 25 and moving it to 2024-02-01
            // reorders the ledger to 100, +25 = 125, +10 = 135, so the later running balances are
            // recomputed.
            Assert.True(TallySys.inEdit(TallySys.getRecAboutByID(v[2]["RecordID"].ToString()), nv("inAccID", c, "moneyName", "人民币", "money", "25",
                "cateId1", "-101", "cateId2", "", "occuDate", "2024-02-01", "occuPerId", "", "remark", "", "recType", "0"), out msg), msg);
            v = TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all");
            Assert.Equal(new[] { 100m, 125m, 135m }, v.Cast<DataRowView>().Select(r => (decimal)r["accBalance"]));
            Assert.Equal(135m, bal(c));
        }

        [Fact]
        public void MergeMovesRecordsAndPlans() {
            string c = cash("现金", "1000"), b = cash("钱包", "50"), msg;
            // Type "31" plan whose main account is b, so the merge must move it to c.
            PlanInfo p = plan("31", "");
            p.AccMainID = b;
            string pid = ok(PlanSys.add(p), "");
            tally(TallySys.outAcc, "outAccID", b, "moneyName", "人民币", "money", "20", "cateId1", "-100", "cateId2", "");
            Assert.True(AccountSys.uniteAcc(b, c));
            Assert.Null(AccountSys.getByID(b));
            // 1000 + 50 − 20 = 1030. The three records on c after the merge are c's opening, b's
            // opening and b's expense, giving running balances 1000, 1050 and 1030.
            Assert.Equal(1030m, bal(c));
            Assert.Equal(3, AccountSys.isUseredAccount(c));
            Assert.Equal(c, PlanSys.getByID(pid).AccMainID);
            Assert.Equal(new[] { 1000m, 1050m, 1030m }, TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all").Cast<DataRowView>().Select(r => (decimal)r["accBalance"]));
        }
    }
}
