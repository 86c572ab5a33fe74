/*
 * Builds a plan entity from a string key/value collection, turning each text value into its typed
 * property. Missing keys get empty-string, zero or null defaults. Dates go through DAHelper.toDate
 * and the amount through RecordInfo.toDec.
 */
using System;
using System.Collections.Specialized;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 计划实体
    /// </summary>
    public sealed class PlanInfo {
        public string PlanID { get; private set; }
        public string Name { get; set; }
        public int PlanType { get; private set; }
        public string Remark { get; private set; }
        /// <summary>
        /// 循环代码：C1、D n[f]、W n.日、M n.日、M n e、Y n.月.日、Y n e
        /// </summary>
        public string Freq { get; private set; }
        public DateTime BeginDate { get; private set; }
        public DateTime? EndDate { get; private set; }
        /// <summary>
        /// 最后执行日期
        /// </summary>
        public DateTime? DoDate { get; private set; }
        public int DoTimes { get; private set; }
        public int DoSum { get; private set; }
        public bool IsAutoDo { get; private set; }
        public decimal Money { get; private set; }
        public string CateID { get; private set; }
        public string OccuPerID { get; set; }
        public string AccMainID { get; set; }
        public string AccOutID { get; set; }
        public byte PlanFlag { get; private set; }
        public int PRecType { get; private set; }
        public DateTime UpdateTime { get; private set; }
        public DateTime LastBuildTime { get; private set; }

        /// <summary>
        /// 由键值集合构造（键不分大小写；缺少的键取默认值，endDate/doDate 缺少时为空）
        /// </summary>
        public PlanInfo(NameValueCollection v) {
            PlanID = v["planId"] ?? "";
            Name = v["name"] ?? "";
            // type is the one numeric field without a default: int.Parse throws when the key is
            // missing or its text isn't an integer, so callers must always supply it.
            PlanType = int.Parse(v["type"]);
            Remark = v["remark"] ?? "";
            Freq = v["freq"] ?? "";
            BeginDate = DAHelper.toDate(v["beginDate"]);
            EndDate = toDateOrNull(v["endDate"]);
            DoDate = toDateOrNull(v["doDate"]);
            DoTimes = toInt(v["doTimes"]);
            DoSum = toInt(v["doSum"]);
            // Only the text "true" in any letter case sets the flag; "1", "yes", empty or missing
            // all give false.
            IsAutoDo = string.Equals(v["autoDo"], "True", StringComparison.OrdinalIgnoreCase);
            Money = RecordInfo.toDec(v["money"]) ?? 0;
            CateID = v["cateId"] ?? "";
            OccuPerID = v["occuPerID"] ?? "";
            AccMainID = v["accMainId"] ?? "";
            AccOutID = v["accOutId"] ?? "";
            PlanFlag = (byte)toInt(v["planFlag"]);
            PRecType = toInt(v["pRecType"]);
            // A missing update time means the current moment.
            UpdateTime = string.IsNullOrEmpty(v["updateTime"]) ? DateTime.Now : DAHelper.toDate(v["updateTime"]);
            // 没有最后生成时间时取开始日期的前一天（不能为 MinValue，按周生成时会下溢）
            LastBuildTime = string.IsNullOrEmpty(v["lastBuildTime"]) ? BeginDate.Date.AddDays(-1) : DAHelper.toDate(v["lastBuildTime"]);
        }

        private static DateTime? toDateOrNull(string s) {
            if (string.IsNullOrEmpty(s)) return null;
            return DAHelper.toDate(s);
        }

        private static int toInt(string s) {
            // Parses as decimal and then truncates toward zero, so "3.7" gives 3 and "-2.5" gives
            // -2; empty or null gives 0, and other non-numeric text throws.
            return string.IsNullOrEmpty(s) ? 0 : (int)decimal.Parse(s);
        }
    }
}
