/*
 * Static data access for the reference tables (people and organisations, currencies, income and
 * expense categories), for the logs, for importing exported rows, for post-restore schema upgrades
 * and for database maintenance. Every query goes through DAHelper, either directly or on a DbTran
 * when several statements must succeed together; multi-statement changes commit only after their
 * last step. Most add and edit methods first check name uniqueness with a separate COUNT query.
 * They then return a code: a new ID or 1 for success, -2 or -3 for a broken rule, and -1 or 0 when
 * an exception is caught. The import helpers turn exported field text into typed parameter values
 * before writing.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 系统管理数据访问：收支分类、往来人/单位、币种、日志、导入、数据库维护
    /// </summary>
    public static class AdminDAL {
        #region 往来人、单位
        /// <summary>
        /// Column list shared by the person and organisation queries; callers append a WHERE or
        /// ORDER BY clause.
        /// </summary>
        private const string selPer = "SELECT PerOrgID, PerOrgName, PerOrgType, Remark, sortNO, IsSys, CreateTime, UpdateTime FROM tbPerOrg ";

        /// <summary>
        /// 添加，返回新ID；"-2" 名称已存在，"-1" 失败
        /// </summary>
        public static string perOrgAdd(PerOrgInfo p) {
            try {
                // The name check and the insert are separate statements outside any transaction.
                // Any exception, including one from the check, returns "-1".
                if (isHavePerOrgByName(p.PerOrgName)) return "-2";
                string id = DAHelper.getID();
                DateTime now = DateTime.Now;
                // sortNO is one past the current maximum, or 1 on an empty table.
                DAHelper.exec("INSERT INTO tbPerOrg (PerOrgID, PerOrgName, PerOrgType, Remark, sortNO, CreateTime, UpdateTime) VALUES " +
                    "(@id, @n, @t, @rm, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbPerOrg), @now, @now)",
                    "@id", id, "@n", p.PerOrgName, "@t", p.PerOrgType, "@rm", p.Remark, "@now", now);
                return id;
            } catch {
                return "-1";
            }
        }

        /// <summary>
        /// 合并：账户、记录、计划中的 fromId 改为 toId，删除 fromId（一个事务）
        /// </summary>
        public static bool perOrgUnite(string fromId, string toId) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // References are moved before the source row is deleted, all on one
                    // transaction, so a failure skips the commit and returns false.
                    reSetPerId(t, fromId, toId);
                    t.exec("DELETE FROM tbPerOrg WHERE PerOrgID=@f", "@f", fromId);
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 把账户、记录、计划中引用的人员ID改为新ID
        /// </summary>
        private static void reSetPerId(DbTran t, string fromId, string toId) {
            // Rewrites the owner and organisation columns of accounts and the person column of
            // records and plans; no other table is touched.
            t.exec("UPDATE tbAccount SET ownerID=@t WHERE ownerID=@f", "@t", toId, "@f", fromId);
            t.exec("UPDATE tbAccount SET organID=@t WHERE organID=@f", "@t", toId, "@f", fromId);
            t.exec("UPDATE tbRecord SET OccuPerID=@t WHERE OccuPerID=@f", "@t", toId, "@f", fromId);
            t.exec("UPDATE tbPlan SET OccuPerID=@t WHERE OccuPerID=@f", "@t", toId, "@f", fromId);
        }

        /// <summary>
        /// 修改，返回 1 成功，-2 名称已存在，0 失败
        /// </summary>
        public static int perOrgEdit(PerOrgInfo p) {
            try {
                // The edited row is excluded from the duplicate check. The update's row count is
                // returned, so an unknown ID gives 0.
                if (isHavePerOrgByName(p.PerOrgID, p.PerOrgName)) return -2;
                return DAHelper.exec("UPDATE tbPerOrg SET PerOrgName=@n, PerOrgType=@t, Remark=@rm, UpdateTime=@now WHERE PerOrgID=@id",
                    "@n", p.PerOrgName, "@t", p.PerOrgType, "@rm", p.Remark, "@now", DateTime.Now, "@id", p.PerOrgID);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// 初次设置：名为 oldName 的人员改名为 newName，ID 改为 newPerId（其引用一并改写）
        /// </summary>
        public static bool perNameEdit(string oldName, string newName, string newPerId) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // getScalar yields null when no row has this name. If several rows share the
                    // name, only the ID that getScalar returns is changed.
                    object oldId = t.getScalar("SELECT PerOrgID FROM tbPerOrg WHERE PerOrgName=@n", "@n", oldName);
                    if (oldId == null) return false;
                    // The primary key itself is rewritten, so the references are moved next, using
                    // the old ID kept in oldId.
                    t.exec("UPDATE tbPerOrg SET PerOrgID=@id, PerOrgName=@n, UpdateTime=@now WHERE PerOrgID=@old",
                        "@id", newPerId, "@n", newName, "@now", DateTime.Now, "@old", oldId);
                    reSetPerId(t, oldId.ToString(), newPerId);
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }

        public static bool perOrgSortSet(string id1, string sort1, string id2, string sort2) {
            return sortSet("UPDATE tbPerOrg SET sortNO=@s WHERE PerOrgID=@id", id1, sort1, id2, sort2);
        }

        /// <summary>
        /// 两条排序号互换（一个事务）
        /// </summary>
        private static bool sortSet(string sql, string id1, string sort1, string id2, string sort2) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // sql must use the parameter names @s and @id. Both updates share one
                    // transaction, and a non-numeric sort value throws and returns false.
                    t.exec(sql, "@s", int.Parse(sort1), "@id", id1);
                    t.exec(sql, "@s", int.Parse(sort2), "@id", id2);
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 是否被账户（含已注销）、记录或计划使用
        /// </summary>
        public static bool isUseredPerOrg(string id) {
            // One scalar adds three counts, so any reference in accounts (closed ones too),
            // records or plans makes the total above zero.
            return count("SELECT (SELECT COUNT(*) FROM tbAccount WHERE ownerID=@id OR organID=@id) + (SELECT COUNT(*) FROM tbRecord WHERE OccuPerID=@id) " +
                "+ (SELECT COUNT(*) FROM tbPlan WHERE OccuPerID=@id)", "@id", id) > 0;
        }

        private static int count(string sql, params object[] ps) {
            // Convert.ToInt32 turns the scalar into an int, whatever numeric type the provider
            // returns.
            return Convert.ToInt32(DAHelper.getScalar(sql, ps));
        }

        public static bool isHavePerOrgByName(string name) {
            // This is an exact name match, unlike the category check, which ignores spaces.
            return count("SELECT COUNT(*) FROM tbPerOrg WHERE PerOrgName=@n", "@n", name) > 0;
        }

        /// <summary>
        /// 除 id 外是否有此名称
        /// </summary>
        public static bool isHavePerOrgByName(string id, string name) {
            return count("SELECT COUNT(*) FROM tbPerOrg WHERE PerOrgName=@n AND PerOrgID<>@id", "@n", name, "@id", id) > 0;
        }

        /// <summary>
        /// 没有时为 null
        /// </summary>
        public static PerOrgInfo perOrgGetByID(string id) {
            DataTable d = DAHelper.getTable(selPer + "WHERE PerOrgID=@id", "@id", id);
            if (d.Rows.Count < 1) return null;
            DataRow r = d.Rows[0];
            // Remark comes through ToString, so a NULL becomes an empty string; PerOrgType is
            // converted to a byte.
            return new PerOrgInfo(r["PerOrgID"].ToString(), r["PerOrgName"].ToString(), Convert.ToByte(r["PerOrgType"]), r["Remark"].ToString());
        }

        /// <summary>
        /// 删除，返回 1 成功，-2 已使用，-3 系统用户，0 失败
        /// </summary>
        public static int perOrgDelByID(string id) {
            try {
                // The checks run in order. A system row gives -3 even if it is also in use, a used
                // row gives -2, and otherwise the delete's row count is returned, which is 0 for
                // an unknown ID.
                if (count("SELECT COUNT(*) FROM tbPerOrg WHERE PerOrgID=@id AND IsSys=1", "@id", id) > 0) return -3;
                if (isUseredPerOrg(id)) return -2;
                return DAHelper.exec("DELETE FROM tbPerOrg WHERE PerOrgID=@id", "@id", id);
            } catch {
                return 0;
            }
        }

        public static DataView perOrgGetAll() {
            return DAHelper.getView(selPer + "ORDER BY sortNO");
        }
        #endregion

        #region 币种
        public static bool moneyRateEdit(string name, decimal rate) {
            // True only when exactly one currency has this name.
            return DAHelper.exec("UPDATE tbMoneyType SET Rate=@r, UpdateTime=@now WHERE MoneyName=@n", "@r", rate, "@now", DateTime.Now, "@n", name) == 1;
        }

        /// <summary>
        /// 添加，返回 1 成功，-2 名称已存在，-3 缩写已存在，0 失败
        /// </summary>
        public static int moneyTypeAdd(string name, string ab, decimal rate) {
            try {
                // The name is checked before the abbreviation, so a call that clashes on both
                // returns -2. Added currencies are never the default (IsDef 0).
                if (isHaveMoneyName(name)) return -2;
                if (isHaveMoneyAb(ab)) return -3;
                return DAHelper.exec("INSERT INTO tbMoneyType (MoneyName, Rate, ab, IsDef, sortNO, UpdateTime) VALUES " +
                    "(@n, @r, @ab, 0, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbMoneyType), @now)", "@n", name, "@r", rate, "@ab", ab, "@now", DateTime.Now);
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// 修改，返回 1 成功，-2 名称已存在，-3 缩写已存在，0 失败；改名时账户的币种一并改名（一个事务）
        /// </summary>
        public static int monetTypeEdit(string oldName, string name, string oldAb, string ab, decimal rate) {
            try {
                // Each uniqueness check runs only when that value changes, so resubmitting the
                // same name or abbreviation is not a clash.
                if (name != oldName && isHaveMoneyName(name)) return -2;
                if (ab != oldAb && isHaveMoneyAb(ab)) return -3;
                using (DbTran t = DAHelper.beginTran()) {
                    int i = t.exec("UPDATE tbMoneyType SET MoneyName=@n, ab=@ab, Rate=@r, UpdateTime=@now WHERE MoneyName=@old",
                        "@n", name, "@ab", ab, "@r", rate, "@now", DateTime.Now, "@old", oldName);
                    // Accounts store their currency by name, so they are renamed in the same
                    // transaction. The value returned is the number of currency rows updated.
                    t.exec("UPDATE tbAccount SET moneyName=@n WHERE moneyName=@old", "@n", name, "@old", oldName);
                    t.commit();
                    return i;
                }
            } catch {
                return 0;
            }
        }

        public static bool moneySortSet(string m1, string sort1, string m2, string sort2) {
            // Currencies have no separate ID, so the name is passed where sortSet binds @id.
            return sortSet("UPDATE tbMoneyType SET sortNO=@s WHERE MoneyName=@id", m1, sort1, m2, sort2);
        }

        /// <summary>
        /// 是否有账户使用此币种
        /// </summary>
        public static bool isUseredMoneyType(string name) {
            return count("SELECT COUNT(*) FROM tbAccount WHERE moneyName=@n", "@n", name) > 0;
        }

        public static bool isHaveMoneyAb(string ab) {
            return count("SELECT COUNT(*) FROM tbMoneyType WHERE ab=@ab", "@ab", ab) > 0;
        }

        public static bool isHaveMoneyName(string name) {
            return count("SELECT COUNT(*) FROM tbMoneyType WHERE MoneyName=@n", "@n", name) > 0;
        }

        /// <summary>
        /// 没有时为 null
        /// </summary>
        public static MoneyTypeInfo moneyTypeGetByName(string name) {
            DataTable d = DAHelper.getTable("SELECT MoneyName, Rate, ab, IsDef FROM tbMoneyType WHERE MoneyName=@n", "@n", name);
            if (d.Rows.Count < 1) return null;
            DataRow r = d.Rows[0];
            MoneyTypeInfo m = new MoneyTypeInfo();
            m.Name = r["MoneyName"].ToString();
            m.Rate = Convert.ToDecimal(r["Rate"]);
            m.Ab = r["ab"].ToString();
            m.IsDef = Convert.ToBoolean(r["IsDef"]);
            return m;
        }

        /// <summary>
        /// 删除，返回 1 成功，-2 已使用，0 失败（默认币种不删）
        /// </summary>
        public static int moneyTypeDelByName(string name) {
            try {
                if (isUseredMoneyType(name)) return -2;
                // The usage check gives -2 first. The IsDef=0 condition means deleting the default
                // currency changes no rows and returns 0.
                return DAHelper.exec("DELETE FROM tbMoneyType WHERE MoneyName=@n AND IsDef=0", "@n", name);
            } catch {
                return 0;
            }
        }

        public static DataView monetTypeGetAll() {
            return DAHelper.getView("SELECT MoneyName, Rate, ab, IsDef, sortNO, UpdateTime FROM tbMoneyType ORDER BY sortNO");
        }
        #endregion

        #region 日志
        /// <summary>
        /// 记下被删除的数据（导出时同步删除用），返回 1 成功
        /// </summary>
        public static int delLogAdd(string table, string id) {
            // Each log row gets a fresh ID from DAHelper; table and id say what was deleted.
            return DAHelper.exec("INSERT INTO tbDelLog (dLogId, tableFrom, delId, delTime) VALUES (@id, @t, @d, @now)",
                "@id", DAHelper.getID(), "@t", table, "@d", id, "@now", DateTime.Now);
        }

        public static DataView delLogGetByDate(DateTime beginDate) {
            // Returns rows from beginDate onward, inclusive, oldest first.
            return DAHelper.getView("SELECT dLogId, tableFrom, delId, delTime FROM tbDelLog WHERE delTime>=@d ORDER BY delTime", "@d", beginDate);
        }

        /// <summary>
        /// 返回 1 成功
        /// </summary>
        public static int logAdd(string msg, string userName) {
            // A null message or user name is stored as an empty string.
            return DAHelper.exec("INSERT INTO tbLog (logId, doTime, content, UserName) VALUES (@id, @now, @c, @u)",
                "@id", DAHelper.getID(), "@now", DateTime.Now, "@c", msg ?? "", "@u", userName ?? "");
        }

        /// <summary>
        /// 时间段内的日志，新的在前
        /// </summary>
        public static DataView logGet(DateTime startDate, DateTime endDate) {
            // BETWEEN includes both ends. Rows with the same time are ordered by logId,
            // descending.
            return DAHelper.getView("SELECT doTime, content, UserName, logId FROM tbLog WHERE doTime BETWEEN @s AND @e ORDER BY doTime DESC, logId DESC",
                "@s", startDate, "@e", endDate);
        }

        /// <summary>
        /// 删除 date 之前的日志（DateTime.MaxValue 为全部）
        /// </summary>
        public static bool logDelByDate(DateTime date) {
            try {
                // Deletes rows strictly before date, so DateTime.MaxValue clears every row.
                DAHelper.exec("DELETE FROM tbLog WHERE doTime<@d", "@d", date);
                return true;
            } catch {
                return false;
            }
        }
        #endregion

        #region 恢复备份后的升级
        /// <summary>
        /// 建库脚本中的语句（去掉注释行）
        /// </summary>
        private static string[] schemaSql() {
            StringBuilder b = new StringBuilder();
            // schema.sql is an embedded resource of the assembly that holds DAHelper. If it is
            // missing, the stream is null, StreamReader throws, and the calling upgrade method
            // returns false.
            using (Stream s = typeof(DAHelper).Assembly.GetManifestResourceStream("schema.sql"))
            using (StreamReader r = new StreamReader(s)) {
                string l;
                while ((l = r.ReadLine()) != null) {
                    // Whole lines that start with "--" after leading spaces are dropped; text
                    // after "--" on a line of code is kept.
                    if (!l.TrimStart().StartsWith("--")) b.AppendLine(l);
                }
            }
            // Statements are cut at each ';', so pieces may carry surrounding newlines or be
            // blank. Callers trim them and skip any they do not recognise.
            return b.ToString().Split(';');
        }

        /// <summary>
        /// 1.2-1.3：补齐缺少的表、索引和系统分类（已有的不变）
        /// </summary>
        public static bool addCateInOut1_3() {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    foreach (string s in schemaSql()) {
                        string q = s.Trim();
                        // Each prefix is swapped for its idempotent form. Substring(13) drops
                        // "CREATE TABLE " or "CREATE INDEX ", and Substring(12) drops "INSERT INTO
                        // ", so "CREATE TABLE tbX (...)" becomes "CREATE TABLE IF NOT EXISTS tbX
                        // (...)". Only table, index and tbCateType insert statements run.
                        if (q.StartsWith("CREATE TABLE ")) t.exec("CREATE TABLE IF NOT EXISTS " + q.Substring(13));
                        else if (q.StartsWith("CREATE INDEX ")) t.exec("CREATE INDEX IF NOT EXISTS " + q.Substring(13));
                        else if (q.StartsWith("INSERT INTO tbCateType ")) t.exec("INSERT OR IGNORE INTO " + q.Substring(12));
                    }
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 1.2-1.3：记录表的账户结余重算
        /// </summary>
        public static bool setRecTab1_3() {
            // Rebuilds record balances with the same full recalculation used after an import.
            return ReSetRecTabBalanceAll();
        }

        /// <summary>
        /// 1.3-1.5：没有默认币种时补上预置的默认币种
        /// </summary>
        public static bool setDBAfterRe1_5() {
            try {
                // If any default currency exists, nothing runs and true is returned.
                if (count("SELECT COUNT(*) FROM tbMoneyType WHERE IsDef=1") > 0) return true;
                foreach (string s in schemaSql()) {
                    string q = s.Trim();
                    // Only the schema's tbMoneyType inserts run, each as its own statement outside
                    // a transaction; OR IGNORE skips rows that conflict with existing ones.
                    if (q.StartsWith("INSERT INTO tbMoneyType ")) DAHelper.exec("INSERT OR IGNORE INTO " + q.Substring(12));
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 1.6-1.7：没有最后生成时间的计划，取系统最后生成计划的时间
        /// </summary>
        public static bool setDBAfterRe1_7(DateTime lastBuildTime) {
            try {
                // Only plans whose lastBuildTime is NULL take the given time; the others keep
                // theirs.
                DAHelper.exec("UPDATE tbPlan SET lastBuildTime=@t WHERE lastBuildTime IS NULL", "@t", lastBuildTime);
                return true;
            } catch {
                return false;
            }
        }
        #endregion

        #region 收支分类
        /// <summary>
        /// Column list shared by the category queries; callers append a WHERE or ORDER BY clause.
        /// </summary>
        private const string selCate = "SELECT cateId, cateName, parentID, cateType, cateLevel, sortNO, remark, IsSys, IsHide, CreateTime, UpdateTime FROM tbCateType ";

        public static DataView cateGetNoHide() {
            // Only categories with IsHide=0 are returned.
            return DAHelper.getView(selCate + "WHERE IsHide=0 ORDER BY sortNO");
        }

        /// <summary>
        /// 所有分类（含系统分类）
        /// </summary>
        public static DataView cateGetAll() {
            return DAHelper.getView(selCate + "ORDER BY sortNO");
        }

        /// <summary>
        /// 是否被记录或计划使用
        /// </summary>
        public static bool isUseredCate(string id) {
            // A category counts as used if a record refers to it in any of its three category
            // columns, or if a plan uses it.
            return count("SELECT (SELECT COUNT(*) FROM tbRecord WHERE CateID=@id OR CateID1=@id OR CateID2=@id) + (SELECT COUNT(*) FROM tbPlan WHERE CateID=@id)",
                "@id", id) > 0;
        }

        /// <summary>
        /// 去掉空格后比较名称
        /// </summary>
        public static bool isHaveCateByName(string name) {
            // Spaces are removed on both sides before comparing, so "Food Cost" and "FoodCost"
            // clash; tabs and other whitespace are compared as they are.
            return count("SELECT COUNT(*) FROM tbCateType WHERE REPLACE(cateName, ' ', '')=REPLACE(@n, ' ', '')", "@n", name) > 0;
        }

        public static bool isHaveCateByName(string id, string name) {
            // Same comparison, but the category being edited is excluded.
            return count("SELECT COUNT(*) FROM tbCateType WHERE REPLACE(cateName, ' ', '')=REPLACE(@n, ' ', '') AND cateId<>@id", "@n", name, "@id", id) > 0;
        }

        /// <summary>
        /// 没有时为 null
        /// </summary>
        public static CateInfo cateGetByID(string id) {
            DataTable d = DAHelper.getTable(selCate + "WHERE cateId=@id", "@id", id);
            if (d.Rows.Count < 1) return null;
            DataRow r = d.Rows[0];
            // parentID and remark come through ToString, so a NULL becomes an empty string.
            CateInfo c = new CateInfo(r["cateId"].ToString(), r["cateName"].ToString(), r["parentID"].ToString(), Convert.ToInt32(r["cateType"]), r["remark"].ToString());
            c.CateLevel = Convert.ToInt32(r["cateLevel"]);
            c.IsSys = Convert.ToBoolean(r["IsSys"]);
            return c;
        }

        public static bool cateSortSet(string id1, string sort1, string id2, string sort2) {
            return sortSet("UPDATE tbCateType SET sortNO=@s WHERE cateId=@id", id1, sort1, id2, sort2);
        }

        /// <summary>
        /// 合并：记录、计划、预算并入 toId，删除 fromId（一个事务；系统分类不能并出）
        /// </summary>
        public static bool cateUnite(string fromId, string toId) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // The target's parent decides how records store their category pair. A null
                    // result means the target does not exist, and false is returned before any
                    // write.
                    object p = t.getScalar("SELECT parentID FROM tbCateType WHERE cateId=@id", "@id", toId);
                    if (p == null) return false;
                    bool top = p.ToString() == "0";
                    // Moved records get the top-level category in CateID1 and the second-level one
                    // in CateID2: a top-level target (parent "0") gives (toId, ""), and a child of
                    // P gives (P, toId). Only records whose CateID is fromId move.
                    t.exec("UPDATE tbRecord SET CateID=@t, CateID1=@c1, CateID2=@c2 WHERE CateID=@f",
                        "@t", toId, "@c1", top ? toId : p.ToString(), "@c2", top ? "" : toId, "@f", fromId);
                    t.exec("UPDATE tbPlan SET CateID=@t WHERE CateID=@f", "@t", toId, "@f", fromId);
                    // 预算按月相加
                    t.exec("INSERT OR IGNORE INTO tbBudget (cateId) SELECT @t FROM tbBudget WHERE cateId=@f", "@t", toId, "@f", fromId);
                    // Builds "M1=(...), M2=(...), …, M12=(...)". A NULL source month keeps the
                    // target's value; otherwise the month becomes the target (NULL read as 0) plus
                    // the source. So 50 and 100 give 150, and NULL and 100 give 100.
                    StringBuilder set = new StringBuilder();
                    for (int i = 1; i <= 12; i++) {
                        set.Append(i > 1 ? ", " : "").Append("M" + i + "=(SELECT CASE WHEN b.M" + i + " IS NULL THEN tbBudget.M" + i +
                            " ELSE IFNULL(tbBudget.M" + i + ", 0)+b.M" + i + " END FROM tbBudget b WHERE b.cateId=@f)");
                    }
                    // The EXISTS guard skips the update when the source has no budget row. Without
                    // it every subquery would yield NULL and overwrite all the target's months.
                    t.exec("UPDATE tbBudget SET " + set + " WHERE cateId=@t AND EXISTS (SELECT 1 FROM tbBudget WHERE cateId=@f)", "@t", toId, "@f", fromId);
                    t.exec("DELETE FROM tbBudget WHERE cateId=@f", "@f", fromId);
                    // A system category or an unknown fromId deletes no row, and the method then
                    // returns false without committing.
                    if (t.exec("DELETE FROM tbCateType WHERE cateId=@f AND IsSys=0", "@f", fromId) != 1) return false;
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 添加，返回新ID；"-2" 名称已存在，"-1" 失败
        /// </summary>
        public static string cateInOutAdd(CateInfo c) {
            try {
                // A duplicate name, ignoring spaces, gives "-2". The new row's sortNO goes after
                // the current maximum.
                if (isHaveCateByName(c.Name)) return "-2";
                string id = DAHelper.getID();
                DateTime now = DateTime.Now;
                DAHelper.exec("INSERT INTO tbCateType (cateId, cateName, parentID, cateType, cateLevel, remark, sortNO, CreateTime, UpdateTime) VALUES " +
                    "(@id, @n, @p, @t, @l, @rm, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbCateType), @now, @now)",
                    "@id", id, "@n", c.Name, "@p", c.ParentID, "@t", c.CateType, "@l", c.CateLevel, "@rm", c.Remark, "@now", now);
                return id;
            } catch {
                return "-1";
            }
        }

        /// <summary>
        /// 修改，返回 1 成功，-2 名称已存在，0 失败（系统分类不改）；
        /// 下级分类随之改类型，本分类记录的一、二级分类ID随上级改写（一个事务）
        /// </summary>
        public static int cateInOutEdit(CateInfo c) {
            try {
                if (isHaveCateByName(c.CateID, c.Name)) return -2;
                using (DbTran t = DAHelper.beginTran()) {
                    // IsSys=0 leaves system categories unchanged; any count other than 1 returns 0
                    // before the commit.
                    int i = t.exec("UPDATE tbCateType SET cateName=@n, parentID=@p, cateType=@t, cateLevel=@l, remark=@rm, UpdateTime=@now WHERE cateId=@id AND IsSys=0",
                        "@n", c.Name, "@p", c.ParentID, "@t", c.CateType, "@l", c.CateLevel, "@rm", c.Remark, "@now", DateTime.Now, "@id", c.CateID);
                    if (i != 1) return 0;
                    // The direct children of this category take the new cateType.
                    t.exec("UPDATE tbCateType SET cateType=@t WHERE parentID=@id", "@t", c.CateType, "@id", c.CateID);
                    // Records of this category have their pair rewritten: level 1 gives (its own
                    // ID, ""), and any other level gives (ParentID, its own ID).
                    t.exec("UPDATE tbRecord SET CateID1=@c1, CateID2=@c2 WHERE CateID=@id",
                        "@c1", c.CateLevel == 1 ? c.CateID : c.ParentID, "@c2", c.CateLevel == 1 ? "" : c.CateID, "@id", c.CateID);
                    t.commit();
                    return i;
                }
            } catch {
                return 0;
            }
        }

        /// <summary>
        /// 删除，返回 1 成功，-3 有下级分类，-2 已使用，0 失败（系统分类不删）
        /// </summary>
        public static int cateDelByID(string id) {
            try {
                // Children are checked first, so a category with children returns -3 even if it is
                // also in use.
                if (count("SELECT COUNT(*) FROM tbCateType WHERE parentID=@id", "@id", id) > 0) return -3;
                if (isUseredCate(id)) return -2;
                using (DbTran t = DAHelper.beginTran()) {
                    // IsSys=0 keeps system categories, and the returned count is then 0.
                    int i = t.exec("DELETE FROM tbCateType WHERE cateId=@id AND IsSys=0", "@id", id);
                    t.exec("DELETE FROM tbBudget WHERE cateId=@id", "@id", id);
                    t.commit();
                    return i;
                }
            } catch {
                return 0;
            }
        }
        #endregion

        #region 导入
        // 导入的值是导出文件原样的字段：'文本'（含日期，为本地格式的 DateTime.ToString()）、数值、True/False，空或 NULL 为空值

        /// <summary>
        /// 去掉单引号，NULL 为空串
        /// </summary>
        private static string txt(string v) {
            // Trims the input and treats NULL as empty. One pair of enclosing single quotes is
            // removed, so "'abc'" gives "abc" while a lone "'" is kept.
            v = (v ?? "").Trim();
            if (v == "NULL") return "";
            if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'') return v.Substring(1, v.Length - 2);
            return v;
        }

        private static object num(string v) {
            string s = txt(v);
            // Empty gives a null parameter. Other text is parsed with the current culture's
            // separators; a parse error throws while the caller builds its arguments, before the
            // exec wrapper's try, so it reaches the import caller.
            return s == "" ? null : (object)decimal.Parse(s, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        private static int toInt(string v) {
            string s = txt(v);
            // Empty or NULL gives 0 rather than a null parameter.
            return s == "" ? 0 : int.Parse(s);
        }

        private static object date(string v) {
            string s = txt(v);
            // Empty gives a null parameter; other text goes through DAHelper.toDate.
            return s == "" ? null : (object)DAHelper.toDate(s);
        }

        /// <summary>
        /// 由 "列=@参数, …" 得到 INSERT 语句（主键参数为 @id）
        /// </summary>
        private static string insertSql(string table, string idCol, string cols) {
            // Example: insertSql("tbX", "XID", "A=@a, B=@b") gives "INSERT INTO tbX (XID, A, B)
            // VALUES (@id, @a, @b)". Each comma-separated pair is split at '=' and trimmed, so
            // names may contain neither character.
            StringBuilder c = new StringBuilder(idCol), p = new StringBuilder("@id");
            foreach (string s in cols.Split(',')) {
                string[] kv = s.Split('=');
                c.Append(", ").Append(kv[0].Trim());
                p.Append(", ").Append(kv[1].Trim());
            }
            return "INSERT INTO " + table + " (" + c + ") VALUES (" + p + ")";
        }

        private static bool exec(string sql, params object[] ps) {
            try {
                // True only when exactly one row changed, so an update whose key is missing
                // returns false; database exceptions also give false.
                return DAHelper.exec(sql, ps) == 1;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 全部账户的记录结余及账户余额（投资账户的持有数量）按时间顺序重算（一个事务）
        /// </summary>
        public static bool ReSetRecTabBalanceAll() {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // Every account is recalculated from DateTime.MinValue in one transaction, so
                    // a failure on any account skips the commit.
                    foreach (DataRow r in t.getTable("SELECT accID FROM tbAccount").Rows) {
                        RecordDAL.reCalc(t, r["accID"].ToString(), DateTime.MinValue);
                    }
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 币种：MoneyName, Rate, ab, UpdateTime
        /// </summary>
        public static bool moneyInAdd(string name, string rate, string ab, string updateTime) {
            // Imported currencies are never the default and go to the end of the sort order.
            return exec("INSERT INTO tbMoneyType (MoneyName, Rate, ab, IsDef, sortNO, UpdateTime) VALUES (@n, @r, @ab, 0, " +
                "(SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbMoneyType), @u)", "@n", txt(name), "@r", num(rate), "@ab", txt(ab), "@u", date(updateTime));
        }

        /// <summary>
        /// 分类：cateId, cateName, parentID, cateType, cateLevel, remark, CreateTime, UpdateTime；上级ID另给
        /// </summary>
        public static bool cateInAdd(string[] v, string parentId) {
            // The parent ID comes from the caller rather than from v[2]. The level follows from
            // it: "0" gives 1, anything else gives 2, and v[4] is not read.
            string p = txt(parentId);
            return exec("INSERT INTO tbCateType (cateId, cateName, parentID, cateType, cateLevel, remark, sortNO, CreateTime, UpdateTime) VALUES " +
                "(@id, @n, @p, @t, @l, @rm, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbCateType), @c, @u)",
                "@id", txt(v[0]), "@n", txt(v[1]), "@p", p, "@t", toInt(v[3]), "@l", p == "0" ? 1 : 2, "@rm", txt(v[5]), "@c", date(v[6]), "@u", date(v[7]));
        }

        /// <summary>
        /// 人员、单位：PerOrgID, PerOrgName, PerOrgType, Remark, CreateTime, UpdateTime
        /// </summary>
        public static bool perOrgInAdd(string[] v) {
            // sortNO is appended after the current maximum; v follows the export column order
            // listed above.
            return exec("INSERT INTO tbPerOrg (PerOrgID, PerOrgName, PerOrgType, Remark, sortNO, CreateTime, UpdateTime) VALUES " +
                "(@id, @n, @t, @rm, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbPerOrg), @c, @u)",
                "@id", txt(v[0]), "@n", txt(v[1]), "@t", toInt(v[2]), "@rm", txt(v[3]), "@c", date(v[4]), "@u", date(v[5]));
        }

        /// <summary>
        /// 账户：accID, accName, accType, accNO, ownerID, organID, moneyName, beginDate, remark, accFlag, CreateTime, UpdateTime；
        /// 所有者、机构ID另给。余额由 ReSetRecTabBalanceAll 算出
        /// </summary>
        public static bool accountInAdd(string[] v, string ownerId, string organId) {
            // Owner and organisation IDs come from the caller, so v[4] and v[5] are not read.
            // Balance starts at 0 and total is not written.
            return exec("INSERT INTO tbAccount (accID, accName, accType, accNO, ownerID, organID, moneyName, beginDate, remark, accFlag, balance, sortNO, " +
                "CreateTime, UpdateTime) VALUES (@id, @n, @t, @no, @own, @org, @m, @d, @rm, @f, 0, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbAccount), @c, @u)",
                "@id", txt(v[0]), "@n", txt(v[1]), "@t", toInt(v[2]), "@no", txt(v[3]), "@own", txt(ownerId), "@org", txt(organId), "@m", txt(v[6]),
                "@d", date(v[7]), "@rm", txt(v[8]), "@f", toInt(v[9]), "@c", date(v[10]), "@u", date(v[11]));
        }

        // 计划的列（导出顺序）：PlanID, PlanName, PlanType, Freq, BeginDate, EndDate, doDate, doSum, DoTimes, AutoDo, PlanMoney,
        // CateID, OccuPerID, AccMainID, AccOutId, planFlag, remark, CreateTime, UpdateTime, pRecType, lastBuildTime
        private const string planCols = "PlanName=@n, PlanType=@t, Freq=@fq, BeginDate=@b, EndDate=@e, doDate=@dd, doSum=@ds, DoTimes=@dt, AutoDo=@ad, " +
            "PlanMoney=@m, CateID=@cate, OccuPerID=@per, AccMainID=@am, AccOutId=@ao, planFlag=@f, remark=@rm, CreateTime=@c, UpdateTime=@u, pRecType=@pr, lastBuildTime=@lb";

        /// <summary>
        /// v follows the plan export order above, but v[11] to v[14] are replaced by the mapped IDs
        /// passed in. AutoDo must read True or False (bool.Parse, any case), and an empty PlanMoney
        /// becomes 0.
        /// </summary>
        private static bool planIn(string sql, string[] v, string cateId, string perId, string accMainId, string accOutId) {
            return exec(sql, "@id", txt(v[0]), "@n", txt(v[1]), "@t", toInt(v[2]), "@fq", txt(v[3]), "@b", date(v[4]), "@e", date(v[5]), "@dd", date(v[6]),
                "@ds", toInt(v[7]), "@dt", toInt(v[8]), "@ad", bool.Parse(txt(v[9])), "@m", num(v[10]) ?? 0m, "@cate", txt(cateId), "@per", txt(perId),
                "@am", txt(accMainId), "@ao", txt(accOutId), "@f", toInt(v[15]), "@rm", txt(v[16]), "@c", date(v[17]), "@u", date(v[18]),
                "@pr", toInt(v[19]), "@lb", date(v[20]));
        }

        public static bool planInAdd(string[] v, string cateId, string perId, string accMainId, string accOutId) {
            // Insert and update share planCols, so its parameter names must match the ones planIn
            // binds.
            return planIn(insertSql("tbPlan", "PlanID", planCols), v, cateId, perId, accMainId, accOutId);
        }

        public static bool planInEdit(string[] v, string cateId, string perId, string accMainId, string accOutId) {
            // An unknown PlanID changes no row and returns false.
            return planIn("UPDATE tbPlan SET " + planCols + " WHERE PlanID=@id", v, cateId, perId, accMainId, accOutId);
        }

        /// <summary>
        /// 记录的修改时间（DateTime），没有此记录时为 null
        /// </summary>
        public static object getRecUpdateTime(string recordId) {
            object o = DAHelper.getScalar("SELECT UpdateTime FROM tbRecord WHERE RecordID=@id", "@id", recordId);
            if (o == null || o == DBNull.Value) return null;
            // The column may come back as a DateTime or as text; text is parsed with
            // DAHelper.toDate.
            return o is DateTime ? o : DAHelper.toDate(o.ToString());
        }

        // 记录的列（导出顺序）：RecordID, AccID, CateID, CateID1, CateID2, RecIn, RecInDef, RecOut, RecOutDef, Quantity, OccuDate, OccuPerID,
        // doID, doType, IsMain, Remark, CreateTime, UpdateTime, recType；账户、分类、人员ID另给
        private const string recCols = "AccID=@acc, CateID=@cate, CateID1=@c1, CateID2=@c2, RecIn=@in, RecInDef=@inDef, RecOut=@out, RecOutDef=@outDef, " +
            "Quantity=@q, OccuDate=@d, OccuPerID=@per, doID=@do, doType=@dt, IsMain=@main, Remark=@rm, CreateTime=@c, UpdateTime=@u, recType=@rt";

        private static bool recIn(string sql, string[] v, string accId, string cateId, string cateId1, string cateId2, string perId) {
            // v[1] to v[4] and v[11] are replaced by the mapped IDs passed in. Empty amounts stay
            // null, an empty Quantity becomes 0, and IsMain must read True or False.
            return exec(sql, "@id", txt(v[0]), "@acc", txt(accId), "@cate", txt(cateId), "@c1", txt(cateId1), "@c2", txt(cateId2),
                "@in", num(v[5]), "@inDef", num(v[6]), "@out", num(v[7]), "@outDef", num(v[8]), "@q", toInt(v[9]), "@d", date(v[10]), "@per", txt(perId),
                "@do", txt(v[12]), "@dt", toInt(v[13]), "@main", bool.Parse(txt(v[14])), "@rm", txt(v[15]), "@c", date(v[16]), "@u", date(v[17]), "@rt", toInt(v[18]));
        }

        public static bool RecInAdd(string[] v, string accId, string cateId, string cateId1, string cateId2, string perId) {
            return recIn(insertSql("tbRecord", "RecordID", recCols), v, accId, cateId, cateId1, cateId2, perId);
        }

        public static bool RecInEdit(string[] v, string accId, string cateId, string cateId1, string cateId2, string perId) {
            return recIn("UPDATE tbRecord SET " + recCols + " WHERE RecordID=@id", v, accId, cateId, cateId1, cateId2, perId);
        }

        /// <summary>
        /// 删除日志一行：dLogId, tableFrom, delId, delTime；删除记录 delId
        /// </summary>
        public static bool RecInDel(string[] v) {
            try {
                // v[2] is the deleted record's ID; a missing record still returns true.
                DAHelper.exec("DELETE FROM tbRecord WHERE RecordID=@id", "@id", txt(v[2]));
                return true;
            } catch {
                return false;
            }
        }
        #endregion

        #region 数据库维护
        /// <summary>
        /// 压缩数据库文件（SQLite 用 VACUUM，参数不用）
        /// </summary>
        public static void CompactAccessDB(string connStr, string tempPath, string dbFile) {
            // VACUUM runs through DAHelper.exec, outside any DbTran, because SQLite does not allow
            // it inside a transaction.
            DAHelper.exec("VACUUM");
        }

        /// <summary>
        /// 重置系统：删除所有账户、记录、计划、预算及记事，保留收支分类、人员、币种及日志（一个事务）
        /// </summary>
        public static bool ClearDB() {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // Table names come from this fixed list. Records are cleared before accounts,
                    // and plan items before plans.
                    foreach (string tb in new string[] { "tbRecord", "tbAccount", "tbPlanItem", "tbPlan", "tbBudget", "tbNote" }) {
                        t.exec("DELETE FROM " + tb);
                    }
                    t.commit();
                }
                return true;
            } catch {
                return false;
            }
        }
        #endregion
    }
}
