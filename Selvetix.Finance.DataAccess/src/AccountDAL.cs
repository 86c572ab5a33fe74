/*
 * Reads and writes account rows in tbAccount and keeps the dependent record and plan tables in
 * step with them. Multi-step changes (opening, deleting, merging, balance adjustment, reordering)
 * open a DbTran from DAHelper, run every statement on it, and commit only after the last step;
 * single-statement calls go straight through DAHelper. Apart from the 0 written when an account is
 * opened, balances are not set here: after records are written, deleted or moved, RecordDAL.reCalc
 * or reCalcAll is called for each affected account. Methods that catch exceptions report failure
 * as "-1" or false, with the exception text in msg where one is offered.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 账户数据访问
    /// </summary>
    public static class AccountDAL {
        /// <summary>
        /// Shared column list for account queries. It ends with a space because callers append a
        /// WHERE or ORDER BY clause, and getByID reads its columns by these names.
        /// </summary>
        private const string selAcc = "SELECT accID, accName, accType, accNO, ownerID, organID, moneyName, beginDate, remark, accFlag, balance, total, sortNO, " +
            "CreateTime, UpdateTime FROM tbAccount ";

        /// <summary>
        /// 开户：在一个事务中写入账户、开户记录、资金来源记录和计划；
        /// 返回新账户ID，"-2" 账户名已存在，"-1" 失败（msg 为原因）
        /// </summary>
        public static string add(AccountInfo acc, RecordInfo inRec, RecordInfo outRec, PlanInfo plan, out string msg) {
            msg = "";
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // The name check runs inside the transaction and before any write, so a
                    // duplicate name returns "-2" with nothing inserted.
                    if (Convert.ToInt32(t.getScalar("SELECT COUNT(*) FROM tbAccount WHERE accName=@n", "@n", acc.Name)) > 0) {
                        msg = "账户名称已存在";
                        return "-2";
                    }
                    string id = DAHelper.getID();
                    DateTime now = DateTime.Now;
                    // Balance is written as 0 and left to RecordDAL.reCalc below. sortNO is one
                    // past the current maximum: 1 on an empty table, 8 after a maximum of 7.
                    t.exec("INSERT INTO tbAccount (accID, accName, accType, accNO, ownerID, organID, moneyName, beginDate, remark, accFlag, balance, total, sortNO, " +
                        "CreateTime, UpdateTime) VALUES (@id, @n, @t, @no, @own, @org, @m, @d, @rm, @f, 0, @tt, (SELECT IFNULL(MAX(sortNO), 0)+1 FROM tbAccount), @now, @now)",
                        "@id", id, "@n", acc.Name, "@t", acc.Type, "@no", acc.AccNO, "@own", acc.OwnerID, "@org", acc.OrganID, "@m", acc.MoneyName,
                        "@d", acc.BeginDate, "@rm", acc.Remark, "@f", acc.AccFlag, "@tt", acc.Total, "@now", now);
                    // The caller cannot know the new ID, so the opening record is tied to the
                    // account before it is inserted. reCalc then rebuilds the new account from
                    // that record's date.
                    inRec.AccID = id;
                    RecordDAL.insertRec(t, inRec);
                    RecordDAL.reCalc(t, id, inRec.OccuDate);
                    // outRec keeps its own AccID, the account on the other side of the money, so
                    // that account is recalculated separately from its record's date.
                    if (outRec != null) {
                        RecordDAL.insertRec(t, outRec);
                        RecordDAL.reCalc(t, outRec.AccID, outRec.OccuDate);
                    }
                    if (plan != null) {
                        // 收款计划：主账户为收款账户，新债权账户为转出方；其它计划的主账户为新账户
                        if (plan.PlanType == 51) {
                            // Order matters here. The caller passes the receiving account in
                            // AccOutID, which must be copied to AccMainID before AccOutID is
                            // overwritten with the new account.
                            plan.AccMainID = plan.AccOutID;
                            plan.AccOutID = id;
                        } else {
                            plan.AccMainID = id;
                        }
                        PlanDAL.addPlan(t, plan);
                    }
                    // Commit is reached only after every step succeeds; any exception skips it and
                    // returns "-1".
                    t.commit();
                    return id;
                }
            } catch (Exception ex) {
                msg = ex.Message;
                return "-1";
            }
        }

        /// <summary>
        /// 债务开户（资金来源记录为收入方），同 add
        /// </summary>
        public static string addDebtAcc(AccountInfo acc, RecordInfo rec, RecordInfo recAn, PlanInfo plan, out string msg) {
            // Same steps as add: rec becomes the opening record on the new account, and recAn is
            // the counter record on its own account.
            return add(acc, rec, recAn, plan, out msg);
        }

        /// <summary>
        /// 注销账户
        /// </summary>
        public static bool close(string id, out string msg) {
            msg = "";
            // exec returns the number of rows changed, so 1 means the account existed. 201 is the
            // flag value that getLogoutAcc treats as closed.
            if (DAHelper.exec("UPDATE tbAccount SET accFlag=201, UpdateTime=@u WHERE accID=@id", "@u", DateTime.Now, "@id", id) == 1) return true;
            msg = "账户不存在";
            return false;
        }

        /// <summary>
        /// 恢复账户为正常
        /// </summary>
        public static bool open(string id) {
            return DAHelper.exec("UPDATE tbAccount SET accFlag=0, UpdateTime=@u WHERE accID=@id", "@u", DateTime.Now, "@id", id) == 1;
        }

        /// <summary>
        /// 删除账户：连同其记录（及同一操作中其它账户的记录，并重算那些账户）、相关计划一并删除
        /// </summary>
        public static bool delById(string id, out string msg) {
            msg = "";
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    Dictionary<string, DateTime> m = new Dictionary<string, DateTime>();
                    // Selects this account's records plus every record that shares a non-empty
                    // doID with one of them, which are the other halves of the same operations.
                    // The doID<>'' test stops unlinked records from all matching each other.
                    DataTable d = t.getTable("SELECT RecordID, AccID, OccuDate FROM tbRecord WHERE AccID=@a OR (doID<>'' AND doID IN (SELECT doID FROM tbRecord WHERE AccID=@a))", "@a", id);
                    foreach (DataRow r in d.Rows) {
                        t.exec("DELETE FROM tbRecord WHERE RecordID=@id", "@id", r["RecordID"]);
                        // Only other accounts need recalculating, since this one is being deleted;
                        // touch collects each such account and its record date in m.
                        if (r["AccID"].ToString() != id) RecordDAL.touch(m, r["AccID"].ToString(), (DateTime)r["OccuDate"]);
                    }
                    // Recalculation runs after all the deletions so it sees the final set of
                    // records.
                    RecordDAL.reCalcAll(t, m);
                    // Plan items are removed before their plans. This covers plans where the
                    // account is either the main account or the transfer-out account.
                    t.exec("DELETE FROM tbPlanItem WHERE PlanID IN (SELECT PlanID FROM tbPlan WHERE AccMainID=@a OR AccOutId=@a)", "@a", id);
                    t.exec("DELETE FROM tbPlan WHERE AccMainID=@a OR AccOutId=@a", "@a", id);
                    // If no account row was deleted, the method returns false without reaching
                    // commit.
                    if (t.exec("DELETE FROM tbAccount WHERE accID=@a", "@a", id) != 1) {
                        msg = "账户不存在";
                        return false;
                    }
                    t.commit();
                }
                return true;
            } catch (Exception ex) {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 修改账户信息：1 成功，-2 账户名已存在，0 失败
        /// </summary>
        public static int edit(string id, string name, string accNO, string ownerPerId, string orgId, string beginDate, string remark) {
            // The account's own row is excluded from the check, so keeping the current name is
            // allowed.
            if (Convert.ToInt32(DAHelper.getScalar("SELECT COUNT(*) FROM tbAccount WHERE accName=@n AND accID<>@id", "@n", name, "@id", id)) > 0) return -2;
            // Null optional fields are stored as empty strings. The result is the row count, so 0
            // means the ID was not found.
            return DAHelper.exec("UPDATE tbAccount SET accName=@n, accNO=@no, ownerID=@own, organID=@org, beginDate=@d, remark=@rm, UpdateTime=@u WHERE accID=@id",
                "@n", name, "@no", accNO ?? "", "@own", ownerPerId ?? "", "@org", orgId ?? "", "@d", DAHelper.toDate(beginDate), "@rm", remark ?? "",
                "@u", DateTime.Now, "@id", id);
        }

        /// <summary>
        /// 调整余额：写入调整记录并重算余额；newTotal 不为空时（非投资账户）同时设总价
        /// </summary>
        public static bool editBalance(string accId, decimal newBalance, string newTotal, RecordInfo adj, out string msg) {
            msg = "";
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // The adjustment record is inserted first, so reCalc, starting from its date,
                    // includes it.
                    RecordDAL.insertRec(t, adj);
                    RecordDAL.reCalc(t, accId, adj.OccuDate);
                    // Total changes only when newTotal has text, and accType<>51 leaves investment
                    // accounts alone. A non-numeric newTotal throws, which is caught and returns
                    // false with msg set.
                    if (!string.IsNullOrEmpty(newTotal)) {
                        t.exec("UPDATE tbAccount SET total=@tt WHERE accID=@a AND accType<>51", "@tt", decimal.Parse(newTotal), "@a", accId);
                    }
                    t.commit();
                }
                return true;
            } catch (Exception ex) {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 全部账户（含已注销）
        /// </summary>
        public static DataView getAll() {
            return DAHelper.getView(selAcc + "ORDER BY accType, sortNO");
        }

        /// <summary>
        /// 账户实体，不存在时为 null
        /// </summary>
        public static AccountInfo getByID(string id) {
            DataTable d = DAHelper.getTable(selAcc + "WHERE accID=@id", "@id", id);
            if (d.Rows.Count < 1) return null;
            DataRow r = d.Rows[0];
            NameValueCollection v = new NameValueCollection();
            v.Add("accID", r["accID"].ToString());
            v.Add("name", r["accName"].ToString());
            v.Add("accType", r["accType"].ToString());
            v.Add("accNO", r["accNO"].ToString());
            v.Add("ownerID", r["ownerID"].ToString());
            v.Add("organID", r["organID"].ToString());
            v.Add("moneyName", r["moneyName"].ToString());
            v.Add("remark", r["remark"].ToString());
            v.Add("flag", r["accFlag"].ToString());
            v.Add("balance", r["balance"].ToString());
            v.Add("total", r["total"].ToString());
            // beginDate is written as text and parsed back by the constructor through
            // DAHelper.toDate. A NULL column would fail the DateTime cast.
            v.Add("beginDate", ((DateTime)r["beginDate"]).ToString("yyyy-MM-dd HH:mm:ss"));
            return new AccountInfo(v);
        }

        /// <summary>
        /// 某类账户
        /// </summary>
        public static DataView getByType(string accType) {
            // accType must be numeric text; int.Parse throws otherwise.
            return DAHelper.getView(selAcc + "WHERE accType=@t ORDER BY sortNO", "@t", int.Parse(accType));
        }

        /// <summary>
        /// 已注销账户的开户年份（accYear），accType 为 "-1" 时为全部类型
        /// </summary>
        public static DataView getLogoutAcc(string accType) {
            // strftime is the SQLite date function and yields the year as four-digit text, so
            // years sort descending as strings. Passing "-1" makes @t=-1 true, which lifts the
            // type filter.
            return DAHelper.getView("SELECT DISTINCT strftime('%Y', beginDate) AS accYear FROM tbAccount WHERE accFlag=201 AND (@t=-1 OR accType=@t) ORDER BY accYear DESC",
                "@t", int.Parse(accType));
        }

        /// <summary>
        /// 占用账户的记录数
        /// </summary>
        public static int isUseredAccount(string id) {
            return Convert.ToInt32(DAHelper.getScalar("SELECT COUNT(*) FROM tbRecord WHERE AccID=@a", "@a", id));
        }

        /// <summary>
        /// 设置两个账户的排序号
        /// </summary>
        public static bool sortSet(string id1, string sort1, string id2, string sort2) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // Both updates share one transaction, and a failure in either one, including a
                    // non-numeric sort value, skips the commit and returns false.
                    t.exec("UPDATE tbAccount SET sortNO=@s WHERE accID=@id", "@s", int.Parse(sort1), "@id", id1);
                    t.exec("UPDATE tbAccount SET sortNO=@s WHERE accID=@id", "@s", int.Parse(sort2), "@id", id2);
                    t.commit();
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 账户合并：记录和计划转到目标账户，重算目标账户余额，删除原账户
        /// </summary>
        public static bool uniteAcc(string fromId, string toId) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    DateTime now = DateTime.Now;
                    // Records, and then plans in both account roles, move to the target before the
                    // source account is deleted, so none still point to it.
                    t.exec("UPDATE tbRecord SET AccID=@to, UpdateTime=@u WHERE AccID=@f", "@to", toId, "@u", now, "@f", fromId);
                    t.exec("UPDATE tbPlan SET AccMainID=@to, UpdateTime=@u WHERE AccMainID=@f", "@to", toId, "@u", now, "@f", fromId);
                    t.exec("UPDATE tbPlan SET AccOutId=@to, UpdateTime=@u WHERE AccOutId=@f", "@to", toId, "@u", now, "@f", fromId);
                    // DateTime.MinValue as the start makes reCalc cover the target's whole
                    // history, because the moved records can fall at any time.
                    RecordDAL.reCalc(t, toId, DateTime.MinValue);
                    t.exec("DELETE FROM tbAccount WHERE accID=@f", "@f", fromId);
                    t.commit();
                }
                return true;
            } catch (Exception) {
                return false;
            }
        }
    }
}
