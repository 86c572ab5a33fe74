/*
 * Reads and writes plans (tbPlan), the dated items generated from them (tbPlanItem) and
 * per-category monthly budgets (tbBudget). Changes that touch several rows run in one DbTran, so a
 * plan and its items change together or not at all: adding, editing with restart, deleting, and
 * marking an item done. Those methods report failure as false or "-1" rather than throwing.
 * lastBuildTime records how far items have been generated: adding or restarting a plan sets it to
 * the day before BeginDate, and setPlanLastBuildTime moves it forward. Single-row updates return
 * true only when exactly one row matched.
 */
using System;
using System.Collections.Specialized;
using System.Data;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 计划、计划子项与预算数据访问
    /// 计划生成（PlanSys.compPlanItem）在后台线程中运行，每次调用各用一个连接
    /// </summary>
    public static class PlanDAL {
        #region 计划
        /// <summary>
        /// 计划实体，不存在时为 null
        /// </summary>
        public static PlanInfo getByID(string planId) {
            DataTable d = DAHelper.getTable("SELECT * FROM tbPlan WHERE PlanID=@id", "@id", planId);
            if (d.Rows.Count < 1) return null;
            DataRow r = d.Rows[0];
            // Every column is turned into text under the key names passed to the PlanInfo
            // constructor; dates go through dateStr so a NULL date becomes "".
            NameValueCollection v = new NameValueCollection();
            v.Add("planId", r["PlanID"].ToString());
            v.Add("name", r["PlanName"].ToString());
            v.Add("type", r["PlanType"].ToString());
            v.Add("remark", r["remark"].ToString());
            v.Add("freq", r["Freq"].ToString());
            v.Add("beginDate", dateStr(r["BeginDate"]));
            v.Add("endDate", dateStr(r["EndDate"]));
            v.Add("doDate", dateStr(r["doDate"]));
            v.Add("doTimes", r["DoTimes"].ToString());
            v.Add("doSum", r["doSum"].ToString());
            v.Add("autoDo", r["AutoDo"].ToString());
            v.Add("money", r["PlanMoney"].ToString());
            v.Add("cateId", r["CateID"].ToString());
            v.Add("occuPerID", r["OccuPerID"].ToString());
            v.Add("accMainId", r["AccMainID"].ToString());
            v.Add("accOutId", r["AccOutId"].ToString());
            v.Add("planFlag", r["planFlag"].ToString());
            v.Add("pRecType", r["pRecType"].ToString());
            v.Add("updateTime", dateStr(r["UpdateTime"]));
            v.Add("lastBuildTime", dateStr(r["lastBuildTime"]));
            return new PlanInfo(v);
        }

        private static string dateStr(object d) {
            // A NULL column gives ""; otherwise the text has second precision.
            return d == DBNull.Value ? "" : ((DateTime)d).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 指定类型的计划（"all" 为全部），执行中的在前
        /// </summary>
        public static DataView getPlanByType(string type) {
            // Any value other than "all" must parse as an int, or int.Parse throws. Sorting by
            // planFlag puts running plans (0) before stopped (101) and finished (201) ones.
            if (type == "all") return DAHelper.getView("SELECT * FROM tbPlan ORDER BY planFlag, CreateTime");
            return DAHelper.getView("SELECT * FROM tbPlan WHERE PlanType=@t ORDER BY planFlag, CreateTime", "@t", int.Parse(type));
        }

        /// <summary>
        /// 执行中的计划（planFlag 小于 100）
        /// </summary>
        public static DataView getPlanInEffect() {
            // Flags below 100 count as running, so 101 and 201 are excluded.
            return DAHelper.getView("SELECT * FROM tbPlan WHERE planFlag<100 ORDER BY CreateTime");
        }

        /// <summary>
        /// 添加计划，返回新计划ID，失败为 "-1"
        /// </summary>
        public static string add(PlanInfo p) {
            try {
                // Commits only when addPlan succeeds. Any exception becomes "-1", and Dispose
                // rolls the insert back.
                using (DbTran t = DAHelper.beginTran()) {
                    string id = addPlan(t, p);
                    t.commit();
                    return id;
                }
            } catch {
                return "-1";
            }
        }

        /// <summary>
        /// 在事务中插入计划（开户时与账户同一事务）；最后生成时间为开始日期的前一天，使开始当天也生成子项
        /// </summary>
        internal static string addPlan(DbTran t, PlanInfo p) {
            // The key is made by DAHelper.getID, not by the database.
            string id = DAHelper.getID();
            DateTime now = DateTime.Now;
            // @now is bound once for both CreateTime and UpdateTime. @lb example: a BeginDate at
            // 15:30 on day D gives a lastBuildTime of 00:00:00 on day D-1, so the start day still
            // gets an item.
            t.exec("INSERT INTO tbPlan (PlanID, PlanName, PlanType, Freq, BeginDate, EndDate, doDate, doSum, DoTimes, AutoDo, PlanMoney, CateID, OccuPerID, " +
                "AccMainID, AccOutId, planFlag, remark, CreateTime, UpdateTime, pRecType, lastBuildTime) VALUES (@id, @n, @t, @f, @b, @e, @dd, @ds, @dt, @ad, @m, " +
                "@c, @per, @am, @ao, @pf, @rm, @now, @now, @rt, @lb)",
                "@id", id, "@n", p.Name, "@t", p.PlanType, "@f", p.Freq, "@b", p.BeginDate, "@e", p.EndDate, "@dd", p.DoDate, "@ds", p.DoSum,
                "@dt", p.DoTimes, "@ad", p.IsAutoDo, "@m", p.Money, "@c", p.CateID, "@per", p.OccuPerID, "@am", p.AccMainID, "@ao", p.AccOutID,
                "@pf", p.PlanFlag, "@rm", p.Remark, "@now", now, "@rt", p.PRecType, "@lb", p.BeginDate.Date.AddDays(-1));
            return id;
        }

        /// <summary>
        /// 修改计划；isRe 重新开始：删除以往的执行信息（子项、次数、最后执行日期），并重新启动执行
        /// </summary>
        public static bool editPlan(PlanInfo p, bool isRe) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // doDate, doSum, planFlag, lastBuildTime and CreateTime are left as they are
                    // unless isRe is set.
                    int n = t.exec("UPDATE tbPlan SET PlanName=@n, PlanType=@t, Freq=@f, BeginDate=@b, EndDate=@e, DoTimes=@dt, AutoDo=@ad, PlanMoney=@m, " +
                        "CateID=@c, OccuPerID=@per, AccMainID=@am, AccOutId=@ao, remark=@rm, pRecType=@rt, UpdateTime=@now WHERE PlanID=@id",
                        "@id", p.PlanID, "@n", p.Name, "@t", p.PlanType, "@f", p.Freq, "@b", p.BeginDate, "@e", p.EndDate, "@dt", p.DoTimes,
                        "@ad", p.IsAutoDo, "@m", p.Money, "@c", p.CateID, "@per", p.OccuPerID, "@am", p.AccMainID, "@ao", p.AccOutID,
                        "@rm", p.Remark, "@rt", p.PRecType, "@now", DateTime.Now);
                    // Returning here leaves the transaction uncommitted, so Dispose rolls it back.
                    if (n != 1) return false;
                    // A restart deletes every item, zeroes the run count, clears the last run date
                    // and sets planFlag to 0, so a stopped or finished plan runs again.
                    // lastBuildTime is reset as in addPlan.
                    if (isRe) {
                        t.exec("DELETE FROM tbPlanItem WHERE PlanID=@id", "@id", p.PlanID);
                        t.exec("UPDATE tbPlan SET doSum=0, doDate=NULL, planFlag=0, lastBuildTime=@lb WHERE PlanID=@id",
                            "@lb", p.BeginDate.Date.AddDays(-1), "@id", p.PlanID);
                    }
                    t.commit();
                    return true;
                }
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 删除计划及其子项
        /// </summary>
        public static bool del(string planId) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // Items are removed first in the same transaction. If no plan row matches,
                    // returning false also rolls back the item delete.
                    t.exec("DELETE FROM tbPlanItem WHERE PlanID=@id", "@id", planId);
                    if (t.exec("DELETE FROM tbPlan WHERE PlanID=@id", "@id", planId) != 1) return false;
                    t.commit();
                    return true;
                }
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 设置计划状态：0 执行中，101 停止，201 执行完毕
        /// </summary>
        public static bool setPlanFlag(string planId, byte flag) {
            return DAHelper.exec("UPDATE tbPlan SET planFlag=@f WHERE PlanID=@id", "@f", flag, "@id", planId) == 1;
        }

        /// <summary>
        /// 更新计划子项的最后生成时间
        /// </summary>
        public static bool setPlanLastBuildTime(string planId, DateTime t) {
            return DAHelper.exec("UPDATE tbPlan SET lastBuildTime=@t WHERE PlanID=@id", "@t", t, "@id", planId) == 1;
        }
        #endregion

        #region 计划子项
        /// <summary>
        /// 未执行的计划子项（到期计划与提醒）
        /// </summary>
        public static DataView getPlanItemNotDo() {
            // Only items not yet done are returned, by date and then plan name; the inner join
            // drops items whose plan row is missing.
            return DAHelper.getView("SELECT i.planItemId, i.PlanID, i.doDate, p.PlanName, p.remark FROM tbPlanItem i JOIN tbPlan p ON p.PlanID=i.PlanID " +
                "WHERE i.isDo=0 ORDER BY i.doDate, p.PlanName");
        }

        /// <summary>
        /// 计划的全部子项
        /// </summary>
        public static DataView getPlanItemByPlan(string planId) {
            return DAHelper.getView("SELECT planItemId, PlanID, doDate, isDo FROM tbPlanItem WHERE PlanID=@id ORDER BY doDate", "@id", planId);
        }

        /// <summary>
        /// 计划在某天（不计时间）是否已有子项
        /// </summary>
        public static bool hasPlanItemByDate(string planId, DateTime day) {
            // Half-open day range: a match needs D 00:00:00 <= doDate < D+1 00:00:00, which works
            // because dates are stored as sortable text.
            return Convert.ToInt32(DAHelper.getScalar("SELECT COUNT(*) FROM tbPlanItem WHERE PlanID=@id AND doDate>=@d1 AND doDate<@d2",
                "@id", planId, "@d1", day.Date, "@d2", day.Date.AddDays(1))) > 0;
        }

        /// <summary>
        /// 计划是否已有子项
        /// </summary>
        public static bool hasPlanItem(string planId) {
            return Convert.ToInt32(DAHelper.getScalar("SELECT COUNT(*) FROM tbPlanItem WHERE PlanID=@id", "@id", planId)) > 0;
        }

        /// <summary>
        /// 添加计划子项，返回子项ID
        /// </summary>
        public static string addPlanItem(string planId, DateTime doDate, bool isDo) {
            string id = DAHelper.getID();
            // The affected-row count is not checked; an insert error throws out of exec to the
            // caller.
            DAHelper.exec("INSERT INTO tbPlanItem (planItemId, PlanID, doDate, isDo) VALUES (@id, @p, @d, @do)", "@id", id, "@p", planId, "@d", doDate, "@do", isDo);
            return id;
        }

        /// <summary>
        /// 设置子项是否已执行
        /// </summary>
        public static bool setPlanItemDo(string itemId, bool isDo) {
            return DAHelper.exec("UPDATE tbPlanItem SET isDo=@do WHERE planItemId=@id", "@do", isDo, "@id", itemId) == 1;
        }

        /// <summary>
        /// 要执行的子项及其计划（子项日期为 itemDoDate），不存在时为 null
        /// </summary>
        public static DataRowView getPlanItemForDo(string itemId) {
            // Aliasing the item date as itemDoDate keeps it apart from the plan's own doDate in
            // p.*.
            DataView v = DAHelper.getView("SELECT i.planItemId, i.isDo, i.doDate AS itemDoDate, p.* FROM tbPlanItem i JOIN tbPlan p ON p.PlanID=i.PlanID " +
                "WHERE i.planItemId=@id", "@id", itemId);
            return v.Count < 1 ? null : v[0];
        }

        /// <summary>
        /// 子项执行完成：子项标为已执行，计划执行次数加一，最后执行日期为子项日期
        /// </summary>
        public static bool setPlanDoed(string planId, string itemId, string itemDoDate) {
            try {
                using (DbTran t = DAHelper.beginTran()) {
                    // Both updates must touch exactly one row or nothing is committed. doSum is
                    // incremented in SQL, and the itemDoDate text is parsed by toDate, so any of
                    // its formats is accepted and then stored in the normal form.
                    if (t.exec("UPDATE tbPlanItem SET isDo=1 WHERE planItemId=@id", "@id", itemId) != 1) return false;
                    if (t.exec("UPDATE tbPlan SET doSum=doSum+1, doDate=@d WHERE PlanID=@id", "@d", DAHelper.toDate(itemDoDate), "@id", planId) != 1) return false;
                    t.commit();
                    return true;
                }
            } catch {
                return false;
            }
        }

        /// <summary>
        /// 删除一个计划子项（不执行）
        /// </summary>
        public static bool delPlanItemOne(string itemId) {
            return DAHelper.exec("DELETE FROM tbPlanItem WHERE planItemId=@id", "@id", itemId) == 1;
        }
        #endregion

        #region 预算
        /// <summary>
        /// 全部收支分类及其各月预算（M1…M12，NULL 为未设）
        /// </summary>
        public static DataView getBudgetAll() {
            // The LEFT JOIN keeps categories without a budget row, with NULL months. cateType IN
            // (0, 1) limits the list to expense and income categories, income first, then by
            // sortNO.
            return DAHelper.getView("SELECT c.cateId, c.cateName, c.cateType, c.cateLevel, c.sortNO, c.parentID AS parentId, " +
                "b.M1, b.M2, b.M3, b.M4, b.M5, b.M6, b.M7, b.M8, b.M9, b.M10, b.M11, b.M12 FROM tbCateType c LEFT JOIN tbBudget b ON b.cateId=c.cateId " +
                "WHERE c.cateType IN (0, 1) ORDER BY c.cateType DESC, c.sortNO");
        }

        /// <summary>
        /// 分类的预算行，没有时为 null
        /// </summary>
        public static DataRowView getBudgetByCate(string cateId) {
            DataView v = DAHelper.getView("SELECT * FROM tbBudget WHERE cateId=@c", "@c", cateId);
            return v.Count < 1 ? null : v[0];
        }

        /// <summary>
        /// 键 cateId, m1…m12（空为 NULL）的参数
        /// </summary>
        private static object[] budgetParas(NameValueCollection v) {
            // 26 entries make 13 name/value pairs: @c, then @m1 to @m12. For i=3, ps[6] is "@m3"
            // and ps[7] is RecordInfo.toDec(v["m3"]).
            object[] ps = new object[26];
            ps[0] = "@c"; ps[1] = v["cateId"];
            for (int i = 1; i < 13; i++) {
                ps[i * 2] = "@m" + i.ToString();
                ps[i * 2 + 1] = RecordInfo.toDec(v["m" + i.ToString()]);
            }
            return ps;
        }

        public static bool addBudget(NameValueCollection v) {
            // Add and edit bind the same parameter array; the insert writes @c as the key column,
            // while the update uses it only in WHERE.
            return DAHelper.exec("INSERT INTO tbBudget (cateId, M1, M2, M3, M4, M5, M6, M7, M8, M9, M10, M11, M12) " +
                "VALUES (@c, @m1, @m2, @m3, @m4, @m5, @m6, @m7, @m8, @m9, @m10, @m11, @m12)", budgetParas(v)) == 1;
        }

        public static bool editBudget(NameValueCollection v) {
            return DAHelper.exec("UPDATE tbBudget SET M1=@m1, M2=@m2, M3=@m3, M4=@m4, M5=@m5, M6=@m6, M7=@m7, M8=@m8, M9=@m9, M10=@m10, M11=@m11, M12=@m12 " +
                "WHERE cateId=@c", budgetParas(v)) == 1;
        }

        /// <summary>
        /// 分类某月（1-12）的预算，未设时为 ""
        /// </summary>
        public static string getBudgetByMonth(string cateId, int month) {
            // CASE picks the month column, so a month outside 1-12 yields NULL. Both NULL and the
            // missing-row null return "", and a stored value comes back as a number and is
            // converted to decimal text.
            object o = DAHelper.getScalar("SELECT CASE @mo WHEN 1 THEN M1 WHEN 2 THEN M2 WHEN 3 THEN M3 WHEN 4 THEN M4 WHEN 5 THEN M5 WHEN 6 THEN M6 " +
                "WHEN 7 THEN M7 WHEN 8 THEN M8 WHEN 9 THEN M9 WHEN 10 THEN M10 WHEN 11 THEN M11 WHEN 12 THEN M12 END FROM tbBudget WHERE cateId=@c",
                "@mo", month, "@c", cateId);
            return o == null || o == DBNull.Value ? "" : Convert.ToDecimal(o).ToString();
        }
        #endregion
    }
}
