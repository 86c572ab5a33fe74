/*
 * Builds aggregate SQL over tbRecord for the statistics screens and returns either one decimal or
 * a DataView. Every public method starts a new parameter list and gets the base WHERE clause from
 * where(), which hands the date, person and record-type filters to RecordDAL helpers that extend
 * both the text and the list. Methods then append inOut's category exclusion and/or their own
 * filter, adding a parameter name followed by its value. view() fixes column types before filling,
 * and scalar() maps a NULL sum to 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 统计数据访问
    /// 收支统计与流水帐的收支列表（RecordDAL.getRecByPerDate）口径相同：不含开户、转账、调整余额及账户一方的记录，
    /// isIncDebt 时含债权债务；跨账户的金额用本位币（RecInDef/RecOutDef），单个账户的金额用账户币种（RecIn/RecOut）
    /// SQLite 的 SUM 为 Double，结果填入已定为 decimal 的列
    /// </summary>
    public static class StatDAL {
        #region 条件
        // 月份 "yyyy-M"（月份不补零）
        private const string stDate = "strftime('%Y', r.OccuDate) || '-' || CAST(strftime('%m', r.OccuDate) AS INTEGER)";
        /// <summary>
        /// A SUM over a group whose values are all NULL is NULL. For example, a category with only
        /// expense rows gets a NULL inSum, not 0.
        /// </summary>
        private const string sumIn = "SUM(r.RecInDef) AS inSum, SUM(r.RecOutDef) AS outSum";

        /// <summary>
        /// 日期（含两端）、人员（"all" 不限，"" 为非特定人）、收支类型（"all" 不限）条件
        /// </summary>
        private static StringBuilder where(List<object> ps, DateTime s, DateTime e, string perId, string recType) {
            // The constant true condition lets each helper append its filter with a leading " AND"
            // without checking whether it comes first.
            StringBuilder w = new StringBuilder(" WHERE 1=1");
            // These helpers append to both w and ps, so the SQL text and its parameters are built
            // together and must share the same list.
            RecordDAL.addDate(w, ps, s, e);
            RecordDAL.addPer(w, ps, perId);
            RecordDAL.addRecType(w, ps, recType);
            return w;
        }

        /// <summary>
        /// 收支（除转账外）的分类条件
        /// </summary>
        internal static string inOut(bool isIncDebt) {
            // With isIncDebt false the clause excludes three RecordDAL category constants; with
            // true the debt constant is dropped, so claim and debt records count. It filters only
            // on CateID1, and the constants are spliced into the SQL as text.
            return " AND r.CateID1 NOT IN (" + RecordDAL.CATE_NOT_FLOW + "," + RecordDAL.CATE_TRANS_ADJ + (isIncDebt ? "" : "," + RecordDAL.CATE_DEBT) + ")";
        }

        /// <summary>
        /// 查询到新表，sumCols 列为 decimal，strCols 列为 string
        /// </summary>
        private static DataView view(string sql, List<object> ps, string[] sumCols, params string[] strCols) {
            // The columns are declared before the fill so that the Double sums from SQLite land in
            // decimal columns and the group keys stay strings.
            DataTable dt = new DataTable();
            foreach (string c in strCols) dt.Columns.Add(c, typeof(string));
            foreach (string c in sumCols) dt.Columns.Add(c, typeof(decimal));
            return new DataView(DAHelper.fillTable(dt, sql, ps.ToArray()));
        }

        /// <summary>
        /// The column pair shared by every query that returns inSum and outSum.
        /// </summary>
        private static readonly string[] inOutCols = { "inSum", "outSum" };

        private static decimal scalar(string sql, List<object> ps) {
            object o = DAHelper.getScalar(sql, ps.ToArray());
            // A null result means no row came back, and DBNull means SUM found nothing to add;
            // both map to 0.
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }
        #endregion

        #region 人员
        /// <summary>
        /// 人员（"all" 为全部）在时间段内的收入
        /// </summary>
        public static decimal perInStat(string perId, DateTime startDate, DateTime endDate) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, "all");
            // Always uses recType "all" and isIncDebt false, so debt categories are never
            // included. Rows are chosen by RecIn but summed in base currency through RecInDef.
            return scalar("SELECT SUM(r.RecInDef) FROM tbRecord r" + w + inOut(false) + " AND r.RecIn IS NOT NULL", ps);
        }

        /// <summary>
        /// 人员（"all" 为全部）在时间段内的支出
        /// </summary>
        public static decimal perOutStat(string perId, DateTime startDate, DateTime endDate) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, "all");
            return scalar("SELECT SUM(r.RecOutDef) FROM tbRecord r" + w + inOut(false) + " AND r.RecOut IS NOT NULL", ps);
        }

        /// <summary>
        /// 各人员的收入支出：OccuPerID, PerOrgName, inSum, outSum
        /// </summary>
        public static DataView getPerInOutStat(DateTime startDate, DateTime endDate, string recType, bool isIncDebt) {
            // Person is fixed to "all" because the result is grouped by person.
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, "all", recType);
            // The LEFT JOIN keeps records whose person has no tbPerOrg row, with a NULL
            // PerOrgName. "sortNO IS NULL" sorts as 0 or 1, so rows without a sort number come
            // last.
            return view("SELECT r.OccuPerID, p.PerOrgName, " + sumIn + " FROM tbRecord r LEFT JOIN tbPerOrg p ON p.PerOrgID=r.OccuPerID" + w + inOut(isIncDebt) +
                " GROUP BY r.OccuPerID, p.PerOrgName ORDER BY p.sortNO IS NULL, p.sortNO", ps, inOutCols);
        }
        #endregion

        #region 分类
        /// <summary>
        /// 分类（一级时含其二级分类）在时间段内的收入或支出
        /// </summary>
        public static decimal getInOrOutByCateId(string cateId, DateTime startDate, DateTime endDate, bool isIn) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, "all", "all");
            // The single @c parameter is used twice below. No inOut filter is added here, so the
            // category alone decides which rows count.
            ps.Add("@c"); ps.Add(cateId);
            // A first-level id matches all of its children through CateID1, and a second-level id
            // matches through CateID.
            return scalar("SELECT SUM(r." + (isIn ? "RecInDef" : "RecOutDef") + ") FROM tbRecord r" + w + " AND (r.CateID1=@c OR r.CateID=@c) AND r." +
                (isIn ? "RecIn" : "RecOut") + " IS NOT NULL", ps);
        }

        /// <summary>
        /// 按一级分类的收入或支出：cateId1, cateName, sSum，金额大的在前
        /// </summary>
        public static DataView getStatByOneLevPer(string perId, DateTime startDate, DateTime endDate, bool isIn, string recType, bool isIncDebt) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, recType);
            // IFNULL turns an all-NULL group into 0 so the descending sort ranks it. The category
            // name is joined on CateID1 and is NULL when no tbCateType row exists.
            return view("SELECT r.CateID1 AS cateId1, c.cateName, IFNULL(SUM(r." + (isIn ? "RecInDef" : "RecOutDef") + "), 0) AS sSum FROM tbRecord r " +
                "LEFT JOIN tbCateType c ON c.cateId=r.CateID1" + w + inOut(isIncDebt) + " AND r." + (isIn ? "RecIn" : "RecOut") + " IS NOT NULL " +
                "GROUP BY r.CateID1, c.cateName ORDER BY sSum DESC", ps, new string[] { "sSum" }, "cateId1");
        }

        /// <summary>
        /// 除转账外按分类（一级, 末级）的收入支出：cateId1, cateId, inSum, outSum
        /// </summary>
        public static DataView getInOutStat(DateTime startDate, DateTime endDate, string perId, string recType, bool isIncDebt) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, recType);
            // Rows come back unsorted, one row for each first-level and last-level pair.
            return view("SELECT r.CateID1 AS cateId1, r.CateID AS cateId, " + sumIn + " FROM tbRecord r" + w + inOut(isIncDebt) +
                " GROUP BY r.CateID1, r.CateID", ps, inOutCols, "cateId1", "cateId");
        }

        /// <summary>
        /// 一个一级分类下按末级分类的收入支出：cateId1, cateId, inSum, outSum
        /// </summary>
        public static DataView getInOutStatByCateLevOne(string cateId, DateTime startDate, DateTime endDate, string perId, string recType) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, recType);
            ps.Add("@c"); ps.Add(cateId);
            // Neither inOut nor isIncDebt applies here; only CateID1=@c limits the categories.
            return view("SELECT r.CateID1 AS cateId1, r.CateID AS cateId, " + sumIn + " FROM tbRecord r" + w + " AND r.CateID1=@c" +
                " GROUP BY r.CateID1, r.CateID", ps, inOutCols, "cateId1", "cateId");
        }
        #endregion

        #region 月、年
        /// <summary>
        /// 一个账户各月的流入流出（账户币种）：stDate, inSum, outSum
        /// </summary>
        public static DataView getInOutStatByMonthAndAcc(string accId, DateTime startDate, DateTime endDate) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, "all", "all");
            ps.Add("@a"); ps.Add(accId);
            // Sums RecIn/RecOut in the account's currency without inOut, so opening and transfer
            // records of this account are counted. Sorting by MIN(OccuDate) keeps months in time
            // order where text order would fail, since "2023-10" sorts before "2023-2".
            return view("SELECT " + stDate + " AS stDate, SUM(r.RecIn) AS inSum, SUM(r.RecOut) AS outSum FROM tbRecord r" + w + " AND r.AccID=@a" +
                " GROUP BY stDate ORDER BY MIN(r.OccuDate)", ps, inOutCols, "stDate");
        }

        /// <summary>
        /// 某年各月的收入支出：stDate, inSum, outSum
        /// </summary>
        public static DataView getInOutStatByYear(string perId, string year, string recType, bool isIncDebt) {
            // A non-numeric year throws FormatException. For example, "2023" covers 2023-01-01
            // 00:00:00 through 2023-12-31 23:59:59.
            int y = int.Parse(year);
            return getInOutStatByMonth(perId, new DateTime(y, 1, 1), new DateTime(y, 12, 31, 23, 59, 59), recType, isIncDebt);
        }

        /// <summary>
        /// 各月的收入支出：stDate, inSum, outSum
        /// </summary>
        public static DataView getInOutStatByMonth(string perId, DateTime startDate, DateTime endDate, string recType, bool isIncDebt) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, recType);
            // The month key has no leading zero, so the rows are ordered by each month's earliest
            // record date instead of by the key.
            return view("SELECT " + stDate + " AS stDate, " + sumIn + " FROM tbRecord r" + w + inOut(isIncDebt) +
                " GROUP BY stDate ORDER BY MIN(r.OccuDate)", ps, inOutCols, "stDate");
        }

        /// <summary>
        /// 各月按分类（一级, 末级）的收入支出：stDate, cateId1, cateId, inSum, outSum
        /// </summary>
        public static DataView getInOutListByMonth(string perId, DateTime startDate, DateTime endDate, string recType, bool isIncDebt) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, perId, recType);
            // Every group in a month has its MIN date inside that month, so all rows of one month
            // come before the next month's rows. Within a month they follow first occurrence.
            return view("SELECT " + stDate + " AS stDate, r.CateID1 AS cateId1, r.CateID AS cateId, " + sumIn + " FROM tbRecord r" + w + inOut(isIncDebt) +
                " GROUP BY stDate, r.CateID1, r.CateID ORDER BY MIN(r.OccuDate)", ps, inOutCols, "stDate", "cateId1", "cateId");
        }
        #endregion

        #region 账户
        /// <summary>
        /// 一个账户按分类的流入流出（账户币种）：cateId1, cateId, cateName, inSum, outSum
        /// </summary>
        public static DataView getAccInOutStat(string accId, DateTime startDate, DateTime endDate) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, "all", "all");
            // The name join uses the last-level CateID, whereas getStatByOneLevPer joins on
            // CateID1.
            ps.Add("@a"); ps.Add(accId);
            return view("SELECT r.CateID1 AS cateId1, r.CateID AS cateId, c.cateName, SUM(r.RecIn) AS inSum, SUM(r.RecOut) AS outSum FROM tbRecord r " +
                "LEFT JOIN tbCateType c ON c.cateId=r.CateID" + w + " AND r.AccID=@a GROUP BY r.CateID1, r.CateID, c.cateName", ps, inOutCols, "cateId1", "cateId");
        }

        /// <summary>
        /// 每个账户在时间段内的流入流出（账户币种）及当前余额：accId, accName, accType, accFlag, beginDate, ownerID, moneyName, inSum, outSum, balance
        /// </summary>
        public static DataView getAccStat(DateTime startDate, DateTime endDate) {
            List<object> ps = new List<object>();
            StringBuilder w = where(ps, startDate, endDate, "all", "all");
            // The record filters sit inside the subquery, so an account with no records in the
            // range still appears with NULL inSum/outSum. balance is the stored current balance,
            // not a total for the range.
            return view("SELECT a.accID AS accId, a.accName, a.accType, a.accFlag, a.beginDate, a.ownerID, a.moneyName, s.inSum, s.outSum, a.balance " +
                "FROM tbAccount a LEFT JOIN (SELECT r.AccID, SUM(r.RecIn) AS inSum, SUM(r.RecOut) AS outSum FROM tbRecord r" + w + " GROUP BY r.AccID) s " +
                "ON s.AccID=a.accID ORDER BY a.accType, a.sortNO", ps, inOutCols);
        }
        #endregion
    }
}
