/*
 * Reads and writes tbRecord rows and keeps each account's running balance in step with them.
 * Queries join one of two column lists (account currency with stored running balances, or base
 * currency) to one FROM clause and one shared ordering. Filter fragments from the add helpers are
 * appended after WHERE 1=1, with parameters passed as a flat name/value list. Every write method
 * opens a DbTran and inserts, updates or deletes rows, recording each touched account with its
 * earliest affected date. It then runs reCalc for those accounts and commits only after all of
 * that succeeded; any exception becomes false plus its message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 财务记录数据访问
    /// 账户余额 = 各记录 RecIn-RecOut 之和；每条记录存有按时间顺序的账户结余 AccBalance/AccQuantity，
    /// 每次写入后从变动日期起重算受影响账户的结余及账户余额（投资账户的 total 为持有数量）
    /// </summary>
    public static class RecordDAL {
        #region 查询语句
        // 账户币种金额，带结余
        private const string selOwn = "SELECT r.RecordID, r.AccID, r.OccuDate, c.cateName, r.Remark, r.RecIn AS recIn, r.RecOut AS recOut, r.Quantity, " +
            "r.AccBalance AS accBalance, r.AccQuantity AS accQuantity, p.PerOrgName, r.OccuPerID, r.CateID, r.CateID1, r.CateID2, r.recType, r.doType, r.doID ";
        // 本位币金额
        private const string selDef = "SELECT r.RecordID, r.AccID, r.OccuDate, c.cateName, r.Remark, r.RecInDef AS recIn, r.RecOutDef AS recOut, r.Quantity, " +
            "p.PerOrgName, r.OccuPerID, r.CateID, r.CateID1, r.CateID2, r.recType, r.doType, r.doID ";
        /// <summary>
        /// Left joins keep records whose category or person row is absent; cateName and PerOrgName
        /// then come back null.
        /// </summary>
        private const string fromRec = "FROM tbRecord r LEFT JOIN tbCateType c ON c.cateId=r.CateID LEFT JOIN tbPerOrg p ON p.PerOrgID=r.OccuPerID ";
        /// <summary>
        /// OccuDate, then CreateTime, then RecordID is the order used for running balances; reCalc,
        /// getAccBalanceForRecord and this list ordering must agree, or the AccBalance shown beside
        /// each row won't match its position.
        /// </summary>
        private const string orderRec = " ORDER BY r.OccuDate, r.CreateTime, r.RecordID";

        /// <summary>
        /// 不是个人收支的系统分类：开户、转账(同一人)、债权/债务/资产/投资/保险账户一方的记录
        /// </summary>
        internal const string CATE_NOT_FLOW = "'-11','-201','-29','-30','-31','-32','-33','-34','-35','-36','-37'";
        /// <summary>
        /// 不同人之间的转账、调整余额
        /// </summary>
        internal const string CATE_TRANS_ADJ = "'-205','-206','-21'";
        /// <summary>
        /// 债权借出/收款、债务借入/偿还
        /// </summary>
        internal const string CATE_DEBT = "'-41','-45','-51','-53'";

        /// <summary>
        /// 持有数量的变动：调整余额的数量为差值（可为负），其它为收入方加、支出方减
        /// </summary>
        private static int quantityOf(object recIn, int quantity, byte doType) {
            if (doType == (byte)RecordInfo.emTallyType.调整余额) return quantity;
            // A null RecIn marks an outgoing record, so quantity 100 gives -100 without RecIn and
            // +100 with it; an adjustment of -20 is added as -20 whatever its direction.
            return recIn == DBNull.Value ? -quantity : quantity;
        }

        internal static void addDate(StringBuilder w, List<object> ps, DateTime s, DateTime e) {
            // BETWEEN includes both ends. Each helper appends its condition and then its
            // name/value pair to ps, alternating name then value.
            w.Append(" AND r.OccuDate BETWEEN @s AND @e");
            ps.Add("@s"); ps.Add(s); ps.Add("@e"); ps.Add(e);
        }

        internal static void addPer(StringBuilder w, List<object> ps, string perId) {
            // The literal "all" skips the person filter; null becomes "" so it matches records
            // stored with an empty person id.
            if (perId == "all") return;
            w.Append(" AND r.OccuPerID=@per");
            ps.Add("@per"); ps.Add(perId ?? "");
        }

        internal static void addRecType(StringBuilder w, List<object> ps, string recType) {
            // Empty, null or "all" adds no filter; any other text must parse as an integer or
            // int.Parse throws.
            if (string.IsNullOrEmpty(recType) || recType == "all") return;
            w.Append(" AND r.recType=@rt");
            ps.Add("@rt"); ps.Add(int.Parse(recType));
        }

        private static DataView query(string sel, StringBuilder w, List<object> ps) {
            // WHERE 1=1 lets every appended fragment start with AND, and still forms valid SQL
            // when no filter is added.
            return DAHelper.getView(sel + fromRec + "WHERE 1=1" + w.ToString() + orderRec, ps.ToArray());
        }
        #endregion

        #region 写入
        /// <summary>
        /// 插入一条记录（新记录ID）
        /// </summary>
        internal static void insertRec(DbTran t, RecordInfo r) {
            // A fresh RecordID comes from DAHelper.getID, and CreateTime and UpdateTime both get
            // the current time. AccBalance and AccQuantity aren't written here, so the caller must
            // touch the account and run reCalcAll before commit, as save and edit do. Records
            // inserted one after another get non-decreasing CreateTime, which orders same-day
            // records.
            DateTime now = DateTime.Now;
            t.exec("INSERT INTO tbRecord (RecordID, AccID, CateID, CateID1, CateID2, RecIn, RecInDef, RecOut, RecOutDef, Quantity, OccuDate, OccuPerID, " +
                "doID, doType, IsMain, Remark, CreateTime, UpdateTime, recType) VALUES (@id, @acc, @cate, @c1, @c2, @in, @inDef, @out, @outDef, @q, @d, @per, " +
                "@do, @dt, @main, @rm, @now, @now, @rt)",
                "@id", DAHelper.getID(), "@acc", r.AccID, "@cate", r.CateID, "@c1", r.CateID1, "@c2", r.CateID2, "@in", r.RecIn, "@inDef", r.RecInDef,
                "@out", r.RecOut, "@outDef", r.RecOutDef, "@q", r.Quantity, "@d", r.OccuDate, "@per", r.OccuPerID, "@do", r.DoID, "@dt", r.DoType,
                "@main", r.IsMain, "@rm", r.Remark, "@now", now, "@rt", r.RecType);
        }

        /// <summary>
        /// 改写一条记录（保留记录ID、创建时间）
        /// </summary>
        private static void updateRec(DbTran t, string recId, RecordInfo r, string doId) {
            // doId is passed separately from r.DoID so edit can keep the operation's existing
            // group id; RecordID and CreateTime are left as they were, so the row keeps its place
            // among same-day records.
            t.exec("UPDATE tbRecord SET AccID=@acc, CateID=@cate, CateID1=@c1, CateID2=@c2, RecIn=@in, RecInDef=@inDef, RecOut=@out, RecOutDef=@outDef, " +
                "Quantity=@q, OccuDate=@d, OccuPerID=@per, doID=@do, doType=@dt, IsMain=@main, Remark=@rm, UpdateTime=@now, recType=@rt WHERE RecordID=@id",
                "@id", recId, "@acc", r.AccID, "@cate", r.CateID, "@c1", r.CateID1, "@c2", r.CateID2, "@in", r.RecIn, "@inDef", r.RecInDef,
                "@out", r.RecOut, "@outDef", r.RecOutDef, "@q", r.Quantity, "@d", r.OccuDate, "@per", r.OccuPerID, "@do", doId, "@dt", r.DoType,
                "@main", r.IsMain, "@rm", r.Remark, "@now", DateTime.Now, "@rt", r.RecType);
        }

        /// <summary>
        /// 从 from 起重算账户的结余，并写回账户余额（投资账户同时写回持有数量 total）
        /// </summary>
        internal static void reCalc(DbTran t, string accId, DateTime from) {
            decimal bal = 0;
            int qty = 0;
            // The opening balance is the stored running balance of the last record strictly before
            // from in the shared order; with no earlier record it stays 0 and 0.
            DataTable p = t.getTable("SELECT AccBalance, AccQuantity FROM tbRecord WHERE AccID=@a AND OccuDate<@d ORDER BY OccuDate DESC, CreateTime DESC, RecordID DESC LIMIT 1",
                "@a", accId, "@d", from);
            if (p.Rows.Count > 0) {
                bal = (decimal)p.Rows[0][0];
                qty = (int)p.Rows[0][1];
            }
            // All records on or after from are walked in the shared order. Example: opening 100,
            // then RecIn 50 and RecOut 30 give running balances 150 and 120, and the account
            // balance becomes 120.
            DataTable d = t.getTable("SELECT RecordID, RecIn, RecOut, Quantity, doType, AccBalance, AccQuantity FROM tbRecord WHERE AccID=@a AND OccuDate>=@d " +
                "ORDER BY OccuDate, CreateTime, RecordID", "@a", accId, "@d", from);
            foreach (DataRow r in d.Rows) {
                bal += (r["RecIn"] == DBNull.Value ? 0 : (decimal)r["RecIn"]) - (r["RecOut"] == DBNull.Value ? 0 : (decimal)r["RecOut"]);
                qty += quantityOf(r["RecIn"], (int)r["Quantity"], (byte)r["doType"]);
                // Only rows whose stored values differ are rewritten, so an unchanged tail costs
                // reads but no updates.
                if ((decimal)r["AccBalance"] != bal || (int)r["AccQuantity"] != qty) {
                    t.exec("UPDATE tbRecord SET AccBalance=@b, AccQuantity=@q WHERE RecordID=@id", "@b", bal, "@q", qty, "@id", r["RecordID"]);
                }
            }
            if (d.Rows.Count == 0) {
                // 其后已无记录，余额取最后一条记录的结余
                p = t.getTable("SELECT AccBalance, AccQuantity FROM tbRecord WHERE AccID=@a ORDER BY OccuDate DESC, CreateTime DESC, RecordID DESC LIMIT 1", "@a", accId);
                bal = p.Rows.Count > 0 ? (decimal)p.Rows[0][0] : 0;
                qty = p.Rows.Count > 0 ? (int)p.Rows[0][1] : 0;
            }
            // balance always takes the final running amount; total is overwritten with the
            // quantity only for accType 51, and other accounts keep their total.
            t.exec("UPDATE tbAccount SET balance=@b, total=CASE WHEN accType=51 THEN @q ELSE total END WHERE accID=@a", "@b", bal, "@q", qty, "@a", accId);
        }

        /// <summary>
        /// 记下受影响的账户及最早日期
        /// </summary>
        internal static void touch(Dictionary<string, DateTime> m, string accId, DateTime d) {
            DateTime o;
            // Keeps the earliest date per account: if a record moves from day 10 to day 5 of the
            // same account, recalculation starts at day 5 and covers both positions.
            if (!m.TryGetValue(accId, out o) || d < o) m[accId] = d;
        }

        internal static void reCalcAll(DbTran t, Dictionary<string, DateTime> m) {
            // Each touched account is recomputed once, inside the caller's transaction and after
            // all row changes, so every read sees the final set of records.
            foreach (KeyValuePair<string, DateTime> kv in m) reCalc(t, kv.Key, kv.Value);
        }

        /// <summary>
        /// 在一个事务中插入若干记录，重算余额；closeAccId 不为空时注销该账户
        /// </summary>
        private static bool save(string closeAccId, out string msg, params RecordInfo[] recs) {
            // Records are inserted in argument order, which sets their CreateTime order.
            // Recalculation runs after all inserts, and the account is marked with accFlag 201
            // only after balances are rewritten. commit is reached only when every step succeeded;
            // otherwise the exception message is returned with false.
            msg = "";
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    Dictionary<string, DateTime> m = new Dictionary<string, DateTime>();
                    foreach (RecordInfo r in recs) {
                        insertRec(t, r);
                        touch(m, r.AccID, r.OccuDate);
                    }
                    reCalcAll(t, m);
                    if (closeAccId != null) {
                        t.exec("UPDATE tbAccount SET accFlag=201, UpdateTime=@u WHERE accID=@a", "@u", DateTime.Now, "@a", closeAccId);
                    }
                    t.commit();
                }
                return true;
            } catch (Exception ex) {
                msg = ex.Message;
                return false;
            }
        }

        public static bool inAcc(RecordInfo r, out string msg) {
            return save(null, out msg, r);
        }

        public static bool outAcc(RecordInfo r, out string msg) {
            return save(null, out msg, r);
        }

        public static bool transAcc(RecordInfo inRec, RecordInfo outRec, out string msg) {
            // The incoming record is inserted before the outgoing one.
            return save(null, out msg, inRec, outRec);
        }

        /// <summary>
        /// 债权收款（收款记录在前，债权账户记录在后），isClose 时注销债权账户
        /// </summary>
        public static bool claimsIn(RecordInfo inRec, RecordInfo claimsRec, bool isClose, out string msg) {
            // The claims-account record is inserted before inRec; the claims account is closed
            // only when isClose is set.
            return save(isClose ? claimsRec.AccID : null, out msg, claimsRec, inRec);
        }

        /// <summary>
        /// 债权借出（付款记录在前，债权账户记录在后）
        /// </summary>
        public static bool claimsAdd(RecordInfo outRec, RecordInfo claimsRec, out string msg) {
            // The claims-account record is inserted before the payment record.
            return save(null, out msg, claimsRec, outRec);
        }

        public static bool debtOut(RecordInfo debtRec, RecordInfo outRec, bool isClose, out string msg) {
            return save(isClose ? debtRec.AccID : null, out msg, debtRec, outRec);
        }

        public static bool debtAdd(RecordInfo debtRec, RecordInfo inRec, out string msg) {
            return save(null, out msg, debtRec, inRec);
        }

        public static bool bigAssetsPay(RecordInfo assetRec, RecordInfo outRec, out string msg) {
            return save(null, out msg, assetRec, outRec);
        }

        /// <summary>
        /// 固定资产卖出，同时注销资产账户
        /// </summary>
        public static bool bigAssetsOut(RecordInfo assetRec, RecordInfo inRec, out string msg) {
            // Unlike the other two-record writers, this one always closes the asset account.
            return save(assetRec.AccID, out msg, assetRec, inRec);
        }

        public static bool investIn(RecordInfo investRec, RecordInfo outRec, out string msg) {
            return save(null, out msg, investRec, outRec);
        }

        public static bool investOut(RecordInfo investRec, RecordInfo inRec, bool isClose, out string msg) {
            // The investment record is inserted first; isClose decides whether the investment
            // account is closed.
            return save(isClose ? investRec.AccID : null, out msg, investRec, inRec);
        }

        public static bool insureOut(RecordInfo insureRec, RecordInfo outRec, out string msg) {
            return save(null, out msg, insureRec, outRec);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 账户的记录（账户币种，带结余）
        /// </summary>
        public static DataView getRecByAccID(string accId, DateTime startDate, DateTime endDate, string recType) {
            StringBuilder w = new StringBuilder(" AND r.AccID=@a");
            List<object> ps = new List<object> { "@a", accId };
            addDate(w, ps, startDate, endDate);
            addRecType(w, ps, recType);
            // Uses selOwn, so amounts are in the account's currency together with stored running
            // balances.
            return query(selOwn, w, ps);
        }

        /// <summary>
        /// 投资账户的记录，accId 为空时为全部投资账户
        /// </summary>
        public static DataView getRecByAccIDForInv(string accId, DateTime startDate, DateTime endDate) {
            // With no accId every account of accType 51 is included; @a is still bound but no
            // clause refers to it.
            StringBuilder w = new StringBuilder(string.IsNullOrEmpty(accId) ? " AND r.AccID IN (SELECT accID FROM tbAccount WHERE accType=51)" : " AND r.AccID=@a");
            List<object> ps = new List<object> { "@a", accId };
            addDate(w, ps, startDate, endDate);
            return query(selOwn, w, ps);
        }

        /// <summary>
        /// 时间段内的记录（本位币），accId 为空时为全部账户
        /// </summary>
        public static DataView getRecByDate(string perId, DateTime startDate, DateTime endDate, string recType, string accId) {
            // An empty accId drops the account filter and lists all accounts in base currency.
            StringBuilder w = new StringBuilder(string.IsNullOrEmpty(accId) ? "" : " AND r.AccID=@a");
            List<object> ps = new List<object> { "@a", accId };
            addDate(w, ps, startDate, endDate);
            addPer(w, ps, perId);
            addRecType(w, ps, recType);
            return query(selDef, w, ps);
        }

        /// <summary>
        /// 收支记录（不含转账、开户、调整及账户一方的记录，isIncDebt 时含债权债务），报表用
        /// </summary>
        public static DataView getRecNoReByDate(string perId, DateTime startDate, DateTime endDate, string recType, bool isIncDebt) {
            // StatDAL.inOut supplies the category fragment that is appended after WHERE 1=1,
            // chosen by isIncDebt.
            StringBuilder w = new StringBuilder(StatDAL.inOut(isIncDebt));
            List<object> ps = new List<object>();
            addDate(w, ps, startDate, endDate);
            addPer(w, ps, perId);
            addRecType(w, ps, recType);
            return query(selDef, w, ps);
        }

        /// <summary>
        /// 某类账户的记录（本位币）
        /// </summary>
        public static DataView getRecByAccType(string accType, DateTime startDate, DateTime endDate, string recType) {
            StringBuilder w = new StringBuilder(" AND r.AccID IN (SELECT accID FROM tbAccount WHERE accType=@t)");
            // accType must be numeric text; int.Parse throws otherwise.
            List<object> ps = new List<object> { "@t", int.Parse(accType) };
            addDate(w, ps, startDate, endDate);
            addRecType(w, ps, recType);
            return query(selDef, w, ps);
        }

        /// <summary>
        /// 按条件查询；指定账户时为账户币种并带结余，否则为本位币
        /// </summary>
        public static DataView getRecSearch(RecordSearchSelect sea) {
            // Choosing an account switches both the select list and the amount columns used for
            // the money range to account currency.
            bool isAcc = !string.IsNullOrEmpty(sea.AccId);
            string inF = isAcc ? "r.RecIn" : "r.RecInDef", outF = isAcc ? "r.RecOut" : "r.RecOutDef";
            StringBuilder w = new StringBuilder(isAcc ? " AND r.AccID=@a" : "");
            List<object> ps = new List<object> { "@a", sea.AccId };
            addDate(w, ps, sea.StartDate, sea.EndDate);
            if (!string.IsNullOrEmpty(sea.CateId)) {
                // A category matches at either level, first or second.
                w.Append(" AND (r.CateID1=@c OR r.CateID2=@c)");
                ps.Add("@c"); ps.Add(sea.CateId);
            }
            addPer(w, ps, sea.PerId);
            if (!string.IsNullOrEmpty(sea.Remark)) {
                w.Append(" AND r.Remark LIKE @rm");
                // The remark is a contains match; any % or _ in the search text acts as a LIKE
                // wildcard.
                ps.Add("@rm"); ps.Add("%" + sea.Remark + "%");
            }
            if (sea.MoneyMin.HasValue) {
                // COALESCE takes RecIn when present, else RecOut, so the range applies to the
                // amount regardless of direction: an outflow of 80 passes a minimum of 50.
                w.Append(" AND COALESCE(" + inF + "," + outF + ")>=@m1");
                ps.Add("@m1"); ps.Add(sea.MoneyMin.Value);
            }
            if (sea.MoneyMax.HasValue) {
                w.Append(" AND COALESCE(" + inF + "," + outF + ")<=@m2");
                ps.Add("@m2"); ps.Add(sea.MoneyMax.Value);
            }
            addRecType(w, ps, sea.RecType);
            return query(isAcc ? selOwn : selDef, w, ps);
        }

        /// <summary>
        /// 某时间后修改过的记录（导出用，原始列）
        /// </summary>
        public static DataView getRecByDateForUpdateTime(DateTime lastUpdateTime) {
            // Returns raw columns with no joins; >= includes rows updated exactly at
            // lastUpdateTime.
            return DAHelper.getView("SELECT RecordID, AccID, CateID, CateID1, CateID2, RecIn, RecInDef, RecOut, RecOutDef, Quantity, OccuDate, OccuPerID, " +
                "doID, doType, IsMain, Remark, CreateTime, UpdateTime, recType FROM tbRecord WHERE UpdateTime>=@t ORDER BY OccuDate, CreateTime, RecordID",
                "@t", lastUpdateTime);
        }

        /// <summary>
        /// 个人的收入或支出（本位币，不含转账、开户、调整及账户一方的记录，isIncDebt 时含债权债务）
        /// </summary>
        public static DataView getRecByPerDate(string perId, DateTime startDate, DateTime endDate, bool isIn, string recType, bool isIncDebt) {
            // Direction is chosen by which amount column is filled.
            StringBuilder w = new StringBuilder(isIn ? " AND r.RecIn IS NOT NULL" : " AND r.RecOut IS NOT NULL");
            w.Append(StatDAL.inOut(isIncDebt));
            List<object> ps = new List<object>();
            addDate(w, ps, startDate, endDate);
            addPer(w, ps, perId);
            addRecType(w, ps, recType);
            return query(selDef, w, ps);
        }

        /// <summary>
        /// 个人的全部流入或流出（本位币，含债权债务、不同人之间的转账及调整）
        /// </summary>
        public static DataView getRecByPerDateAll(string perId, DateTime startDate, DateTime endDate, bool isIn, string recType) {
            StringBuilder w = new StringBuilder(isIn ? " AND r.RecIn IS NOT NULL" : " AND r.RecOut IS NOT NULL");
            // Only the non-flow system categories on CateID1 are excluded, so debt, cross-person
            // transfer and adjustment records remain.
            w.Append(" AND r.CateID1 NOT IN (" + CATE_NOT_FLOW + ")");
            List<object> ps = new List<object>();
            addDate(w, ps, startDate, endDate);
            addPer(w, ps, perId);
            addRecType(w, ps, recType);
            return query(selDef, w, ps);
        }

        /// <summary>
        /// 账户的收入或支出（isIn 为 "True"/"False"，其它为全部）
        /// </summary>
        public static DataView getRecByAccDate(string accId, DateTime startDate, DateTime endDate, string isIn) {
            StringBuilder w = new StringBuilder(" AND r.AccID=@a");
            // Any value other than true or false, in any letter case, applies no direction filter.
            if (string.Equals(isIn, "True", StringComparison.OrdinalIgnoreCase)) w.Append(" AND r.RecIn IS NOT NULL");
            else if (string.Equals(isIn, "False", StringComparison.OrdinalIgnoreCase)) w.Append(" AND r.RecOut IS NOT NULL");
            List<object> ps = new List<object> { "@a", accId };
            addDate(w, ps, startDate, endDate);
            return query(selOwn, w, ps);
        }

        /// <summary>
        /// 分类的记录（本位币）；isLevOne 时按一级分类，否则按末级分类
        /// </summary>
        public static DataView getRecByCatePerDate(string cateId, string perId, bool isLevOne, DateTime startDate, DateTime endDate, string recType) {
            // isLevOne compares against CateID1, otherwise against the record's own CateID.
            StringBuilder w = new StringBuilder(isLevOne ? " AND r.CateID1=@c" : " AND r.CateID=@c");
            List<object> ps = new List<object> { "@c", cateId };
            addDate(w, ps, startDate, endDate);
            addPer(w, ps, perId);
            addRecType(w, ps, recType);
            return query(selDef, w, ps);
        }

        /// <summary>
        /// 账户中某分类的记录（账户币种）
        /// </summary>
        public static DataView getRecByAccCateDate(string accId, string cateId, bool isLevOne, DateTime startDate, DateTime endDate) {
            StringBuilder w = new StringBuilder(" AND r.AccID=@a" + (isLevOne ? " AND r.CateID1=@c" : " AND r.CateID=@c"));
            List<object> ps = new List<object> { "@a", accId, "@c", cateId };
            addDate(w, ps, startDate, endDate);
            return query(selOwn, w, ps);
        }

        /// <summary>
        /// 记录实体，不存在时为 null
        /// </summary>
        public static RecordInfo getByID(string recId) {
            // Rebuilds the entity by passing the row through RecordInfo's key/value constructor;
            // DBNull.ToString() yields "", so null amounts arrive as empty strings.
            DataTable d = DAHelper.getTable("SELECT * FROM tbRecord WHERE RecordID=@id", "@id", recId);
            if (d.Rows.Count < 1) return null;
            DataRow r = d.Rows[0];
            NameValueCollection v = new NameValueCollection();
            v.Add("accID", r["AccID"].ToString());
            v.Add("cateID1", r["CateID1"].ToString());
            v.Add("cateID2", r["CateID2"].ToString());
            v.Add("in", r["RecIn"].ToString());
            v.Add("inDef", r["RecInDef"].ToString());
            v.Add("out", r["RecOut"].ToString());
            v.Add("outDef", r["RecOutDef"].ToString());
            v.Add("quantity", r["Quantity"].ToString());
            // The occurrence time is written with seconds, so it survives the round trip to the
            // second.
            v.Add("occuDate", ((DateTime)r["OccuDate"]).ToString("yyyy-MM-dd HH:mm:ss"));
            v.Add("occuPerId", r["OccuPerID"].ToString());
            v.Add("remark", r["Remark"].ToString());
            v.Add("doId", r["doID"].ToString());
            v.Add("isMain", r["IsMain"].ToString());
            v.Add("recType", r["recType"].ToString());
            v.Add("doType", r["doType"].ToString());
            return new RecordInfo(v);
        }

        /// <summary>
        /// 与记录同一操作（doID）的全部记录，主记录在前
        /// </summary>
        public static DataView getAboutByID(string recId) {
            // doID<>'' keeps records with an empty doID from being grouped together; such a record
            // comes back alone. IsMain DESC puts the main record first, which edit relies on when
            // it treats row 0 as main and row 1 as the other.
            return DAHelper.getView("SELECT * FROM tbRecord WHERE RecordID=@id OR (doID<>'' AND doID=(SELECT doID FROM tbRecord WHERE RecordID=@id)) " +
                "ORDER BY IsMain DESC, RecordID", "@id", recId);
        }

        /// <summary>
        /// 投资账户时间段内的原始金额列（RecIn, RecInDef, RecOut, RecOutDef, Quantity）
        /// </summary>
        public static DataView getRecByAccAndDate(string accId, DateTime[] date) {
            // date must hold at least two elements: start at index 0 and end at index 1, both
            // inclusive.
            return DAHelper.getView("SELECT RecIn, RecInDef, RecOut, RecOutDef, Quantity FROM tbRecord WHERE AccID=@a AND OccuDate BETWEEN @s AND @e " +
                "ORDER BY OccuDate, CreateTime, RecordID", "@a", accId, "@s", date[0], "@e", date[1]);
        }

        /// <summary>
        /// 账户在某日结束时的 [余额, 数量]
        /// </summary>
        public static decimal[] getAccBalanceForRecord(string accId, string shortDate) {
            DataTable d = DAHelper.getTable("SELECT AccBalance, AccQuantity FROM tbRecord WHERE AccID=@a AND OccuDate<@d " +
                "ORDER BY OccuDate DESC, CreateTime DESC, RecordID DESC LIMIT 1", "@a", accId, "@d", DAHelper.toDate(shortDate).Date.AddDays(1));
            // With no earlier record both balance and quantity are 0.
            if (d.Rows.Count < 1) return new decimal[] { 0, 0 };
            return new decimal[] { (decimal)d.Rows[0][0], (int)d.Rows[0][1] };
        }
        #endregion

        #region 修改、删除
        /// <summary>
        /// 改写 oldView 的记录：第一行为主记录改为 main，第二行改为 other（原来没有则新增，other 为空则删除），
        /// 保留原 doID，重算新旧账户的余额
        /// </summary>
        private static bool edit(DataView oldView, RecordInfo main, RecordInfo other, out string msg) {
            msg = "";
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    Dictionary<string, DateTime> m = new Dictionary<string, DateTime>();
                    // Old accounts and dates are touched before any change, so an account the
                    // record moves out of is recomputed too.
                    foreach (DataRowView r in oldView) touch(m, r["AccID"].ToString(), (DateTime)r["OccuDate"]);
                    // A non-empty main.DoID wins; otherwise the operation keeps its old group id,
                    // which the other record also gets.
                    string doId = main.DoID != "" ? main.DoID : oldView[0]["doID"].ToString();
                    updateRec(t, oldView[0]["RecordID"].ToString(), main, doId);
                    touch(m, main.AccID, main.OccuDate);
                    // n counts the old rows that are kept.
                    int n = 1;
                    if (other != null) {
                        if (oldView.Count > 1) {
                            updateRec(t, oldView[1]["RecordID"].ToString(), other, doId);
                        } else {
                            other.DoID = doId;
                            insertRec(t, other);
                        }
                        touch(m, other.AccID, other.OccuDate);
                        n = 2;
                    }
                    // Every old row from n on is deleted: with two old rows and other null, n is 1
                    // and the second row goes. Its account was already touched in the first loop.
                    for (int i = n; i < oldView.Count; i++) {
                        t.exec("DELETE FROM tbRecord WHERE RecordID=@id", "@id", oldView[i]["RecordID"].ToString());
                    }
                    reCalcAll(t, m);
                    t.commit();
                }
                return true;
            } catch (Exception ex) {
                msg = ex.Message;
                return false;
            }
        }

        public static bool editRecord(DataView oldView, RecordInfo main, RecordInfo other, out string msg) {
            return edit(oldView, main, other, out msg);
        }

        /// <summary>
        /// 修改开户记录；资金来源记录的收支方向（isReverse 债务为收入）已在 otherRec 中
        /// </summary>
        public static bool editCreateAccRecord(DataView oldView, RecordInfo accRec, RecordInfo otherRec, bool isReverse, out string msg) {
            return edit(oldView, accRec, otherRec, out msg);
        }

        /// <summary>
        /// 删除 v 中的全部记录，并重算相关账户余额
        /// </summary>
        public static bool delRecord(DataView v, out string msg) {
            msg = "";
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    Dictionary<string, DateTime> m = new Dictionary<string, DateTime>();
                    // Each deleted row's account is touched at its own date, so the earliest
                    // deleted date per account sets where recalculation starts.
                    foreach (DataRowView r in v) {
                        t.exec("DELETE FROM tbRecord WHERE RecordID=@id", "@id", r["RecordID"].ToString());
                        touch(m, r["AccID"].ToString(), (DateTime)r["OccuDate"]);
                    }
                    reCalcAll(t, m);
                    t.commit();
                }
                return true;
            } catch (Exception ex) {
                msg = ex.Message;
                return false;
            }
        }
        #endregion

        #region 常用词
        public static bool commWordAdd(string w) {
            // True only when exactly one row was inserted.
            return DAHelper.exec("INSERT INTO tbCommWord (id, word) VALUES (@id, @w)", "@id", DAHelper.getID(), "@w", w) == 1;
        }

        public static bool commWordDel(string id) {
            // True only when exactly one row matched; an unknown id gives false.
            return DAHelper.exec("DELETE FROM tbCommWord WHERE id=@id", "@id", id) == 1;
        }

        public static DataView getCommWord() {
            return DAHelper.getView("SELECT id, word FROM tbCommWord ORDER BY id");
        }
        #endregion
    }
}
