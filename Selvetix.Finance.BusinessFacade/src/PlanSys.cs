/*
 * Manages recurring finance plans through static calls that mostly pass through to PlanDAL, and
 * adds the scheduling and posting logic on top. Frequency codes start with C, D, W, M or Y
 * followed by an interval, then either an "f" suffix (next item counted from the last execution),
 * an "e" suffix (month or year end), or dot-separated day parts; date codes join the begin date
 * with "|N|", "|E|end" or "|C|count". compPlanItem walks the plans in effect, turns each row into
 * a PlanInfo, and creates plan items for the days between the last build time and now. When a plan
 * auto-executes, each new item is posted at once through TallySys or RecordDAL. A separate budget
 * section adds up monthly budget columns per category.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.Specialized;
using Selvetix.Finance.DataAccess;
using System.Data;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 计划类
    /// 
    /// </summary>
    public sealed class PlanSys
    {
        #region getByID 根据id获取计划信息
        /// <summary>
        /// 根据id获取计划信息
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public static PlanInfo getByID(string planId)
        {
            return PlanDAL.getByID(planId);
        }
        #endregion

        #region getPlanByType 取得指定类型的计划
        /// <summary>
        /// 取得指定类型的计划
        /// </summary>
        /// <param name="planType"></param>
        /// <returns></returns>
        public static DataView getPlanByType(string planType)
        {
            return PlanDAL.getPlanByType(planType);
        }
        #endregion

        #region getPlanOne 取得单个计划对象
        /// <summary>
        /// 取得单个计划对象
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public static PlanInfo getPlanOne(DataRowView r)
        {
            // A null row yields null instead of throwing, so callers must handle a missing plan.
            if (r == null)
                return null;

            // Column values are copied as strings under the lower-camel keys passed to the
            // PlanInfo constructor; a DBNull column becomes an empty string through ToString.
            NameValueCollection v = new NameValueCollection();
            v.Add("planId", r["PlanID"].ToString());
            v.Add("name", r["PlanName"].ToString());
            v.Add("type", r["PlanType"].ToString());
            v.Add("remark", r["remark"].ToString());
            v.Add("freq", r["Freq"].ToString());
            v.Add("beginDate", r["BeginDate"].ToString());
            // EndDate and doDate are added only when non-empty, so an absent end date or execution
            // date leaves the key out of the collection instead of passing an empty string.
            if (r["EndDate"].ToString() != string.Empty)
                v.Add("endDate", r["EndDate"].ToString());
            if (r["doDate"].ToString() != string.Empty)
                v.Add("doDate", r["doDate"].ToString());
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
            v.Add("updateTime", r["updateTime"].ToString());
            v.Add("lastBuildTime", r["lastBuildTime"].ToString());

            return new PlanInfo(v);
        }
        #endregion

        #region getPlanItemNotDo 取得没有执行的计划子项
        /// <summary>
        /// 取得没有执行的计划子项
        /// </summary>
        /// <returns></returns>
        public static DataView getPlanItemNotDo()
        {
            return PlanDAL.getPlanItemNotDo();
        }
        #endregion

        #region getPlanItemByPlan 取得计划对应的子项
        /// <summary>
        /// 取得计划对应的子项
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public static DataView getPlanItemByPlan(string planId)
        {
            return PlanDAL.getPlanItemByPlan(planId);
        }
        #endregion

        #region getFreqRemarkByCode 取得循环代码说明
        /// <summary>
        /// 取得循环代码说明
        /// </summary>
        /// <returns></returns>
        public static string getFreqRemarkByCode(string freqCode, string dateCode)
        {
            // A null or empty frequency code returns a fixed error text, not an exception.
            if (string.IsNullOrEmpty(freqCode))
                return "日期编码错误！";

            // For a one-time plan the date code holds only the begin date (see getDateCode), so
            // the first segment of the split is the whole string.
            if (freqCode == "C1")
                return dateCode.Split('|')[0] + " 执行一次";

            // Other plans produce two lines: the date-range text from getDateRemarkByCode, then
            // the frequency text from the private overload.
            StringBuilder s = new StringBuilder(100);
            s.AppendLine(getDateRemarkByCode(dateCode));
            s.Append(getFreqRemarkByCode(freqCode));
            return s.ToString();
        }

        /// <summary>
        /// 取得循环代码说明
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string getFreqRemarkByCode(string code)
        {
            // The first character picks the period kind and the rest is passed on; for "W2.135"
            // the week helper receives "2.135".
            string freqt = code.Substring(1);
            switch (code.Substring(0, 1))
            { 
                case "D":
                    return getFreqDayRemark(freqt);
                case "W":
                    return getFreqWeekRemark(freqt);
                case "M":
                    return getFreqMonthRemark(freqt);
                case "Y":
                    return getFreqYearRemark(freqt);
            }

            // Any leading letter other than D, W, M or Y throws, including a C code other than C1,
            // because the public overload only catches exactly "C1".
            throw new Exception("no the freq code.");
        }

        /// <summary>
        /// 取得每天的循环说明
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string getFreqDayRemark(string code)
        {
            // An "f" suffix means the next item is scheduled a set number of days after the last
            // execution; for "3f" the digits "3" are cut out by dropping the last character.
            if(code.EndsWith("f"))
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 天重新生成新任务";

            // Without a suffix the code is just the interval, so "3" reads as every 3 days.
            return "每 " + code + " 天执行一次";
        }

        /// <summary>
        /// 取得每星期的循环说明
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string getFreqWeekRemark(string code)
        {
            if (code.EndsWith("f"))
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 周重新生成新任务";

            // The non-"f" week form needs a dot: the part before it is the week interval and the
            // part after it is a string of weekday digits, so "2.135" means every 2 weeks on
            // Monday, Wednesday and Friday.
            string[] codes = code.Split('.');
            StringBuilder s = new StringBuilder(50);
            s.Append("每 " + codes[0] + " 周的  ");
            string weekCode = codes[1];
            // Each character is a single weekday digit, as produced by getFreqCode from DayOfWeek
            // where Sunday is 0.
            foreach (char w in weekCode)
                s.Append("星期" + getChinaByNum(w) + " ");
            s.Append(" 执行");
            return s.ToString();

        }
        /// <summary>
        /// Maps a weekday digit to its Chinese numeral, using the DayOfWeek numbering where '0' is
        /// Sunday; any other character throws.
        /// </summary>
        private static string getChinaByNum(char n)
        {
            switch (n)
            { 
                case '1':
                    return "一";
                case '2':
                    return "二";
                case '3':
                    return "三";
                case '4':
                    return "四";
                case '5':
                    return "五";
                case '6':
                    return "六";
                case '0':
                    return "日";
            }

            throw new Exception("no the week num");
        }
        /// <summary>
        /// 取得每月的循环说明
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string getFreqMonthRemark(string code)
        {
            // "f" works as in the day and week forms, counted in months.
            if (code.EndsWith("f"))
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 个月重新生成新任务";

            // "e" marks the last day of the month; "1e" reads as every 1 month on the last day.
            if (code.EndsWith("e"))
                return "每 " + code.Substring(0, code.Length - 1) + " 个月月底最后一天执行";

            // Otherwise the form is interval.day, so "3.15" reads as every 3 months on the 15th.
            string[] codes = code.Split('.');
            return "每 " + codes[0] + " 个月的 " + codes[1] + " 日执行一次";
        }

        /// <summary>
        /// 取得每年的循环说明
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string getFreqYearRemark(string code)
        {
            // Year codes use the same "f" and "e" suffixes, counted in years.
            if (code.EndsWith("f"))
                return "每当任务执行后 " + code.Substring(0, code.Length - 1) + " 年重新生成新任务";

            if (code.EndsWith("e"))
                return "每 " + code.Substring(0, code.Length - 1) + " 年年底最后一天执行";

            // The dated year form has three parts, interval.month.day; "1.6.30" reads as every
            // year on day 30 of month 6.
            string[] codes = code.Split('.');
            return "每 " + codes[0] + "年的 " + codes[1] + " 月的 " + codes[2] + " 日执行一次";
        }
        
        private static string getDateRemarkByCode(string code)
        { 
            // getDateCode writes "begin|N|" with a trailing pipe, so even the never-ending form
            // splits into three parts and gets past the length check.
            string[] codes=code.Split('|');
            // Fewer than three parts, as with a lone begin date, gives an empty date remark
            // instead of an error.
            if (codes.Length < 3)
                return "";

            StringBuilder s = new StringBuilder(30);
            s.Append(codes[0] + "开始  ");
            // The second part picks the end rule: N never ends, E ends on the date in part three,
            // C ends after the count in part three; any other letter throws.
            switch (codes[1])
            { 
                case "N":
                    s.Append("永不结束");
                    break;
                case "E":
                    s.Append(codes[2] + "结束");
                    break;
                case "C":
                    s.Append("执行 " + codes[2] + "次结束");
                    break;
                default:
                    throw new Exception("no date code!");
            }

            return s.ToString();
        }
        #endregion

        #region getFreqCode 取得循环代码
        /// <summary>
        /// 取得循环代码
        /// </summary>
        /// <param name="str"></param>
        /// <param name="startDate"></param>
        /// <returns></returns>
        public static string getFreqCode(string str,DateTime startDate)
        {
            // Turns a UI frequency label into a frequency code, taking the weekday, day or month
            // from the start date so the plan repeats on the same calendar position.
            switch (str)
            { 
                case "一次性":
                    return "C1";
                case "每天":
                    return "D1";
                case "每周":
                    // DayOfWeek formatted with "D" gives its number, so a Wednesday start gives
                    // "W1.3" and a Sunday start gives "W1.0".
                    return "W1." + startDate.DayOfWeek.ToString("D");
                case "每月":
                    return "M1."+ startDate.Day.ToString();
                // Quarterly and half-yearly are monthly codes with intervals 3 and 6; a start on
                // day 15 gives "M3.15" or "M6.15".
                case "每季度":
                    return "M3." + startDate.Day.ToString();
                case "每半年":
                    return "M6." + startDate.Day.ToString();
                case "每年":
                    // Yearly codes carry the month and day without leading zeros, so a start on
                    // day 30 of month 6 gives "Y1.6.30".
                    return "Y1." + startDate.Month.ToString() + "." + startDate.Day.ToString();
                case "每2年":
                    return "Y2." + startDate.Month.ToString() + "." + startDate.Day.ToString();
                default:
                    throw new Exception("no the freqCode");
            }
        }
        #endregion

        #region getDateCode 取得日期代码
        /// <summary>
        /// 取得日期代码
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static string getDateCode(PlanInfo p)
        {
            // Dates are written with ToShortDateString, so the text follows the current culture's
            // short date format.
            string et = (p.EndDate == null) ? "" : p.EndDate.Value.ToShortDateString();
            string re = p.BeginDate.ToShortDateString();
            // An end date takes precedence over a repeat count; with neither, a one-time plan gets
            // only the begin date and any other plan gets the "|N|" never-ending suffix.
            if (et != string.Empty)
                re = re + "|E|" + et;
            else
                if (p.DoTimes > 0)
                    re = re + "|C|" + p.DoTimes.ToString();
                else
                    re += (p.Freq == "C1") ? "" : "|N|";

            return re;
        }
        #endregion

        #region comp 计划生成计划子项，执行计划
        /// <summary>
        /// 计划生成计划子项，执行计划
        /// </summary>
        public static bool compPlanItem()
        {
            // The time is taken once so every plan in this pass is built up to the same end
            // moment.
            DateTime now=DateTime.Now;
            // 取得当前有效的计划
            DataView view = PlanDAL.getPlanInEffect();
            foreach (DataRowView r in view)
            {
                PlanInfo p = getPlanOne(r);
                // 判断是否是余额计划，如果是余额计划，单独计算
                if (p.PlanType > 10 && p.PlanType < 20)
                {
                    // Types 11 to 19 (the two balance reminders in emPlayType) skip the date logic
                    // and are checked against the account balance instead.
                    buildAccBalanPlan(p); continue;
                }
                // isInEffect runs first and may write the finished flag (201) to the database as a
                // side effect, even for a plan whose begin date is still in the future.
                if (isInEffect(p)&&p.BeginDate<=now)
                {
                    // If the last build was on an earlier day, building resumes from the next day;
                    // if it already ran today, it only reruns for today when the plan was edited
                    // after that build, so edits are picked up without building the same day
                    // twice.
                    if(p.LastBuildTime.Date!=now.Date)
                        buildItemByOnePlan(p, p.LastBuildTime.AddDays(1), now);
                    else
                        if (p.UpdateTime > p.LastBuildTime)
                            buildItemByOnePlan(p, p.LastBuildTime, now);
                } 
            }
            // The loop always ends with true; errors thrown by the builders or by auto-execution
            // propagate out of this method.
            view.Dispose();
            return true;
        }

        /// <summary>
        /// 生成账户余额计划
        /// </summary>
        /// <param name="p"></param>
        private static void buildAccBalanPlan(PlanInfo p)
        {
            // At most one balance reminder item is created per day, because an existing item for
            // today ends the check early.
            if (PlanDAL.hasPlanItemByDate(p.PlanID, DateTime.Now))
                return;

            // The current balance of the main account is compared against the plan amount; with
            // Money 100, a balance of exactly 100 fires both the "below" and the "above" type.
            decimal balan = AccountSys.getByID(p.AccMainID).Balance;
            // Only the two balance types act here; any other type in the 11 to 19 range creates no
            // item but still updates the last build time below.
            switch((emPlayType)p.PlanType)
            { 
                case emPlayType.账户余额低于提醒:
                    if (balan <= p.Money)
                        buildPlanItem(p, DateTime.Now);
                    break;
                case emPlayType.账户余额高于提醒:
                    if (balan >= p.Money)
                        buildPlanItem(p, DateTime.Now);
                    break;
            }

            // 更新最后计划时间
            PlanDAL.setPlanLastBuildTime(p.PlanID, DateTime.Now);
        }
        /// <summary>
        /// 计划是否有效
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private static bool isInEffect(PlanInfo p)
        {
            // 过期了
            if (p.EndDate.HasValue)
            {
                // The end date's day is compared against the full last build timestamp, so a plan
                // ending on the day of the last build counts as expired once any time has passed
                // that day.
                if (p.EndDate.Value.Date < p.LastBuildTime)
                {
                    // 设置过期
                    setPlanFlag(p.PlanID, 201);
                    return false;
                }

                // When an end date exists, the repeat-count and one-time checks below are not
                // reached.
                return true;
            }
          

            // 重复次数限制
            if (p.DoTimes > 0 && p.DoSum >= p.DoTimes)
            {
                // The flag value 201 matches emPlanFlag.执行完毕; for example DoTimes 5 and DoSum 5
                // stop the plan.
                setPlanFlag(p.PlanID, 201);
                return false; 
            }
            // A one-time plan ends once it has been executed at least once.
            if (p.Freq == "C1" && p.DoSum > 0)
            {
                setPlanFlag(p.PlanID, 201);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 生成计划子项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="lastBuildDate">计划子项最后构建时间</param>
        /// <param name="endDay">计划子项最后执行时间</param>
        private static void buildItemByOnePlan(PlanInfo p, DateTime lastBuildDate, DateTime endDay)
        {
            //开始时间为最后构建时间
            DateTime beginDay = lastBuildDate.Date;
            // Dispatch is on the first character of Freq only; the suffix and dot parts are read
            // by each builder.
            switch (p.Freq.Substring(0, 1))
            {
                case "C":
                    // A one-time plan yields a single item on its begin date, and only when that
                    // date lies in the current build window.
                    if (p.BeginDate >= beginDay && p.BeginDate <= endDay)
                        buildPlanItem(p, p.BeginDate); 
                    break;
                case "D":
                    buildItemByDay(p, beginDay, endDay); break;
                case "W":
                    buildItemByWeek(p, beginDay, endDay); break;
                case "M":
                    buildItemByMonth(p, beginDay, endDay); break;
                case "Y":
                    buildItemByYear(p, beginDay, endDay); break;
                default:
                    throw new Exception("no the freq code");
            }

            // 更新最后计划时间
            PlanDAL.setPlanLastBuildTime(p.PlanID, DateTime.Now);
        }

        /// <summary>
        /// 计划子项通过每天
        /// </summary>
        /// <param name="p"></param>
        /// <param name="beginDay"></param>
        /// <param name="endDay"></param>
        private static void buildItemByDay(PlanInfo p, DateTime beginDay, DateTime endDay)
        {
            string code = p.Freq.Substring(1);
            // "f" plans do not run on a fixed grid: the next date depends on when the previous
            // item was actually executed (DoDate).
            if (p.Freq.EndsWith("f"))
            {
                // With no execution yet, a single first item is created at the window start or the
                // begin date, whichever is later.
                if (p.DoDate == null)
                {
                    buildItemByDoDateIsNull(p, beginDay);
                    return;
                }

                // The trailing "f" is removed before parsing, so "D3f" gives an interval of 3
                // days.
                int freqT = int.Parse(code.Remove(code.Length - 1));
                DateTime doDate = p.DoDate.Value.AddDays(freqT);
                if (doDate > endDay)
                    return;

                // This duplicate check keeps reruns on the same day from adding a second item for
                // the same date.
                if (PlanDAL.hasPlanItemByDate(p.PlanID, doDate))
                    return;

                // The count of 1 means this run adds one item on top of DoSum when checking
                // DoTimes.
                if (!isCanAddPlanItem(p, doDate, 1))
                    return;

                buildPlanItem(p, doDate);
            }
            else
            {
                // Fixed-interval plans start from the begin date and step forward, so item dates
                // stay aligned to the original start.
                int freqT = int.Parse(code);
                DateTime doDate = p.BeginDate;
                // Steps by the interval until the window is reached; with begin day 1, "D3" and a
                // window start on day 8, the dates go 1, 4, 7, 10 and the first candidate is day
                // 10.
                while (doDate < beginDay)
                {
                    doDate = doDate.AddDays(freqT);
                }

                // i counts the items created in this run and is passed as the extra count, so
                // DoSum plus i never exceeds DoTimes.
                int i = 1;
                while (doDate <= endDay)
                {
                    // The first date refused by the limit check stops the loop, since later dates
                    // would be refused too.
                    if (!isCanAddPlanItem(p, doDate, i))
                        break;

                    buildPlanItem(p, doDate);
                    doDate = doDate.AddDays(freqT);
                    i++;
                }
            }
            return;
        }

        /// <summary>
        /// 计划子项通过每周
        /// </summary>
        /// <param name="p"></param>
        /// <param name="beginDay"></param>
        /// <param name="endDay"></param>
        private static void buildItemByWeek(PlanInfo p, DateTime beginDay, DateTime endDay)
        {
            // 取得该计划另一方面的执行频率
            string code = p.Freq.Substring(1);

            // 执行频率为即时・・・・・・・
            if (p.Freq.EndsWith("f"))
            {
                if (p.DoDate == null)
                {
                    buildItemByDoDateIsNull(p, beginDay);
                    return;
                }

                // The week interval is turned into days, so "W2f" schedules 14 days after the last
                // execution.
                int freqT = int.Parse(code.Remove(code.Length - 1))*7;
                DateTime doDate = p.DoDate.Value.AddDays(freqT);
                if (doDate > endDay)
                    return;

                if (PlanDAL.hasPlanItemByDate(p.PlanID, doDate))
                    return;

                if (!isCanAddPlanItem(p, doDate, 1))
                    return;

                buildPlanItem(p, doDate);
            }
            else
            {
                // codes[0] is the week interval and codes[1] the weekday digits.
                string[] codes = code.Split('.');

                // 间隔天数
                int freqT = int.Parse(codes[0])*7;

                // Both dates are moved back to the Sunday of their week (DayOfWeek Sunday is 0),
                // so the steps below land on week starts.
                DateTime doDate = p.BeginDate.AddDays(-(int)p.BeginDate.DayOfWeek);
                DateTime lastLast = beginDay.AddDays(-(int)beginDay.DayOfWeek);
                // Weeks advance in whole intervals from the begin week; with an interval of 2, a
                // window in an off week starts at the next on-week.
                while (doDate < lastLast)
                {
                    doDate = doDate.AddDays(freqT);
                }
                int i = 1;
                while (doDate <= endDay)
                {
                    // Each weekday digit is an offset from that Sunday; "135" gives Monday,
                    // Wednesday and Friday of the week.
                    string weekCode = codes[1];
                    foreach (char w in weekCode)
                    {
                        DateTime t = doDate.AddDays(int.Parse(w.ToString()));
                        // Days earlier than the window start in the first week are skipped, not
                        // created late.
                        if (t < beginDay)
                            continue;

                        // A day past the window ends the whole method, which relies on the digits
                        // being in ascending order.
                        if (t > endDay)
                            return;

                        // Unlike the day builder, a refused date is skipped and the next weekday
                        // is still tried.
                        if (!isCanAddPlanItem(p, t, i))
                            continue;

                        buildPlanItem(p, t);
                        i++;
                    }

                    doDate = doDate.AddDays(freqT);
                }
            }
            return;
        }

        /// <summary>
        /// 计划子项通过每月
        /// </summary>
        /// <param name="p"></param>
        /// <param name="beginDay"></param>
        /// <param name="endDay"></param>
        private static void buildItemByMonth(PlanInfo p, DateTime beginDay, DateTime endDay)
        {
            string code = p.Freq.Substring(1);

            if (p.Freq.EndsWith("f"))
            {
                if (p.DoDate == null)
                {
                    buildItemByDoDateIsNull(p, beginDay);
                    return;
                }

                int freqT = int.Parse(code.Remove(code.Length - 1));

                // "M1f" schedules one calendar month after the last execution date.
                DateTime doDate = p.DoDate.Value.AddMonths(freqT);
                if (doDate > endDay)
                    return;

                if (PlanDAL.hasPlanItemByDate(p.PlanID, doDate))
                    return;

                if (!isCanAddPlanItem(p, doDate, 1))
                    return;

                buildPlanItem(p, doDate);
            }
            else
            {
                if (p.Freq.EndsWith("e"))
                {
                    // For month-end codes such as "3e", the digits before "e" are the month
                    // interval.
                    int freqM = int.Parse(code.Remove(code.Length - 1));

                    // 按月末执行

                    DateTime eDate = p.BeginDate.AddDays(-(p.BeginDate.Day - 1));
                    // Both dates are moved to the first of their month, and the begin month is
                    // stepped by the interval until it reaches the window's month.
                    DateTime lastDate = beginDay.AddDays(-(beginDay.Day - 1));
                    while (eDate.Date < lastDate.Date)
                    {
                        eDate = eDate.AddMonths(freqM);
                    }

                    // 如果当天就执行一次计划子项
                    if (eDate.AddMonths(1).AddDays(-1) < beginDay)
                        eDate = eDate.AddMonths(1);

                    int ei = 1;
                    // Going to the first of the next month and back one day gives the last day of
                    // the month, whatever its length.
                    eDate = eDate.AddMonths(1).AddDays(-1);
                    while (eDate <= endDay)
                    {
                        if (!isCanAddPlanItem(p, eDate, ei))
                            break;

                        buildPlanItem(p, eDate);
                        ei++;

                        // 到下个执行日期
                        DateTime eLastM = eDate.AddDays(-(eDate.Day - 1));
                        // From the first of the current month, interval plus one months ahead
                        // minus one day is the last day of the month interval months later; for
                        // "M3e" the month after m's end is m+3.
                        eLastM = eLastM.AddMonths(freqM + 1);
                        eDate = eLastM.AddDays(-1);
                    }

                    return;
                }

                // 按指定月份日期执行
                string[] codes = code.Split('.');

                // 间隔月份
                int freqT = int.Parse(codes[0]);

                // As in the week case, month starts are aligned by whole intervals counted from
                // the begin month.
                DateTime doDate = p.BeginDate.AddDays(-(p.BeginDate.Day - 1));
                DateTime lastLast = beginDay.AddDays(-(beginDay.Day - 1));
                while (doDate.Date < lastLast.Date)
                {
                    doDate = doDate.AddMonths(freqT);
                }

                // 相应于月份日期
                doDate = doDate.AddDays(int.Parse(codes[1]) - 1);

                // When the target day of the aligned month is already before the window, the date
                // moves one calendar month, not one interval.
                if (doDate < beginDay)
                    doDate = doDate.AddMonths(1);

                int i = 1;
                while (doDate <= endDay)
                {
                    if (!isCanAddPlanItem(p, doDate, i))
                        break;

                    buildPlanItem(p, doDate);
                    i++;

                    // 到下个执行日期
                    DateTime lastM = doDate.AddDays(-(doDate.Day - 1));
                    // The day is added to the first of the month, so a day beyond the month's
                    // length rolls into the next month; day 31 from the first of a 30-day month
                    // lands on the following 1st.
                    doDate = lastM.AddMonths(freqT).AddDays(int.Parse(codes[1]) - 1);
                }
            }

            return;
        }

        /// <summary>
        /// 计划子项通过每年
        /// </summary>
        /// <param name="p"></param>
        /// <param name="beginDay"></param>
        /// <param name="endDay"></param>
        private static void buildItemByYear(PlanInfo p, DateTime beginDay, DateTime endDay)
        {
            string code = p.Freq.Substring(1);

            if (p.Freq.EndsWith("f"))
            {
                if (p.DoDate == null)
                {
                    buildItemByDoDateIsNull(p, beginDay);
                    return;
                }

                int freqT = int.Parse(code.Remove(code.Length - 1));

                // "Y1f" schedules one calendar year after the last execution date.
                DateTime doDate = p.DoDate.Value.AddYears(freqT);
                if (doDate > endDay)
                    return;

                if (PlanDAL.hasPlanItemByDate(p.PlanID, doDate))
                    return;

                if (!isCanAddPlanItem(p, doDate, 1))
                    return;

                buildPlanItem(p, doDate);
            }
            else
            {
                if (p.Freq.EndsWith("e"))
                {
                    // 按年末执行
                    int eFreqT = int.Parse(code.Remove(code.Length - 1));
                    // Both dates become the first day of their year, so year alignment ignores the
                    // month and day of the begin date.
                    DateTime eDate = DateTime.Parse(p.BeginDate.Year.ToString() + "-1-1");
                    DateTime eDate2 = DateTime.Parse(beginDay.Year.ToString() + "-1-1");
                    while (eDate < eDate2)
                    {
                        eDate = eDate.AddYears(eFreqT);
                    }
                    // 如果当天就执行一次计划子项
                    if (eDate.AddYears(1).AddDays(-1) < beginDay)
                        eDate = eDate.AddYears(1);

                    int ei = 1;
                    // The first of the following year minus one day is the last day of the current
                    // year.
                    eDate = eDate.AddYears(1).AddDays(-1);
                    while (eDate <= endDay)
                    {
                        if (!isCanAddPlanItem(p, eDate, ei))
                            break;

                        buildPlanItem(p, eDate);
                        ei++;

                        // 到下个执行日期
                        DateTime et = DateTime.Parse(eDate.Year.ToString() + "-1-1");
                        // From the first of the current year, interval plus one years ahead minus
                        // one day is the year end interval years later.
                        DateTime eLastY = et.AddYears(eFreqT + 1);
                        eDate = eLastY.AddDays(-1);
                    }
                    return;
                }

                // 按指定日期执行
                string[] codes = code.Split('.');

                // 间隔年份
                int freqT = int.Parse(codes[0]);

                // codes[0] is the year interval, codes[1] the month and codes[2] the day, so
                // "1.6.30" starts from the first of the aligned year.
                DateTime doDate = DateTime.Parse(p.BeginDate.Year.ToString() + "-1-1");
                DateTime doDate2 = DateTime.Parse(beginDay.Year.ToString() + "-1-1");
                while (doDate < doDate2)
                {
                    doDate = doDate.AddYears(freqT);
                }

                // 相应于月份日期
                doDate = doDate.AddMonths(int.Parse(codes[1]) - 1).AddDays(int.Parse(codes[2]) - 1);
                // A target day before the window moves one year ahead, not one interval.
                if (doDate < beginDay)
                    doDate = doDate.AddYears(1);

                int i = 1;
                while (doDate <= endDay)
                {
                    if (!isCanAddPlanItem(p, doDate, i))
                        break;

                    buildPlanItem(p, doDate);
                    i++;

                    // 到下个执行日期
                    DateTime t = DateTime.Parse(doDate.Year.ToString() + "-1-1");
                    DateTime lastY = t.AddYears(freqT);
                    // The next date is rebuilt from the first day of the next interval year, so
                    // the month and day are applied fresh each time instead of being carried from
                    // the previous date.
                    doDate = lastY.AddMonths(int.Parse(codes[1]) - 1).AddDays(int.Parse(codes[2]) - 1);
                }
            }
            return;
        }
        /// <summary>
        /// 按指定执行日期生成计划项
        /// </summary>
        /// <param name="p">计划main</param>
        /// <param name="doDate">执行时间</param>
        private static void buildItemByDoDateIsNull(PlanInfo p, DateTime doDate)
        {
            // 如果已经有子项了，就不生成了
            if (PlanDAL.hasPlanItem(p.PlanID))
                return;

            // The first "f" item never falls before the plan's begin date; an earlier window start
            // is raised to it.
            if (doDate < p.BeginDate)
                doDate = p.BeginDate;

            // Nothing is created at all if the plan already has any item, so this path only seeds
            // the first one.
            if (!isCanAddPlanItem(p, doDate, 1))
                return;

            buildPlanItem(p, doDate);
        }
        /// <summary>
        /// 判断能否加计划子项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="doDay"></param>
        /// <returns></returns>
        private static bool isCanAddPlanItem(PlanInfo p, DateTime doDay,int sum)
        {
            // With an end date, only the end date is checked; DoTimes and the begin date are not
            // looked at.
            if (p.EndDate.HasValue)
                return doDay <= p.EndDate;

            // With DoTimes 5 and DoSum 3, counts 1 and 2 pass and count 3 fails because 3 + 3 is
            // more than 5.
            if (p.DoTimes > 0)     // 计划只执行 DoTimes 次数
                return p.DoSum + sum <= p.DoTimes; 

            // Without either limit, the only rule is that the date is not before the plan's begin
            // date.
            return doDay >= p.BeginDate;
        }

        /// <summary>
        /// 根据规则建立计划子项
        /// </summary>
        /// <param name="p"></param>
        /// <param name="doDate"></param>
        private static void buildPlanItem(PlanInfo p, DateTime doDate)
        {
            // The item is stored as not executed first, so it still exists as a pending item if
            // auto-execution fails.
            string itemId = PlanDAL.addPlanItem(p.PlanID, doDate, false);
            
            // 如果是自动执行计划子项，就自动执行
            if (!p.IsAutoDo)
                return;

            // The stored row is read back so doPlanItem sees the joined plan fields such as
            // PlanType, PlanMoney and account ids.
            if (doPlanItem(getPlanItemForDo(itemId)))
            {
                LogSys.logAdd("自动执行计划:" + p.Name, "系统");
                return;
            }

            // On a failed auto-execution the item is marked as not done so it remains pending.
            PlanDAL.setPlanItemDo(itemId, false);
        }
        #endregion

        #region getPlanItemForDo 取得要执行的计划子项
        /// <summary>
        /// 取得要执行的计划子项
        /// </summary>
        /// <param name="planItemId"></param>
        /// <returns></returns>
        public static DataRowView getPlanItemForDo(string planItemId)
        {
            return PlanDAL.getPlanItemForDo(planItemId);
        }
        #endregion

        #region doPlanItem 执行计划子项
        /// <summary>
        /// 执行计划子项
        /// </summary>
        /// <param name="r"></param>
        public static bool doPlanItem(DataRowView r)
        {
            if (r == null)
                throw new Exception("no get the plan item.");
            // 如果已执行，就返回
            if (r["isdo"].ToString() == "True")
                return true;

            // The type column's text is parsed into emPlayType; a numeric value with no named
            // member parses but reaches the default case and throws.
            emPlayType type = (emPlayType)Enum.Parse(typeof(emPlayType), r["PlanType"].ToString());
            bool re = false;
            switch (type)
            { 
                case emPlayType.普通提醒:
                    re = true; break;
                case emPlayType.账户余额低于提醒:
                    re = true; break;
                case emPlayType.账户余额高于提醒:
                    re = true; break;
                case emPlayType.支出计划:
                    re = doOutPlan(r); break;
                case emPlayType.收入计划:
                    re = doInPlan(r); break;
                case emPlayType.转账计划:
                    re = doTrancPlan(r); break;
                case emPlayType.收款计划:
                    re = doMoneyInPlan(r); break;
                case emPlayType.还款计划:
                    re = doMoneyOutPlan(r); break;
                default:
                    throw new Exception("no plan type.");
            }

            // Only a successful execution is recorded through setPlanDoed with the plan id, item
            // id and item date, and that call's result becomes the return value.
            if (re)
                return PlanDAL.setPlanDoed(r["PlanID"].ToString(),
                    r["planItemId"].ToString(), r["itemDoDate"].ToString());

            return re;
        }

        /// <summary>
        /// 执行转账计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doTrancPlan(DataRowView r)
        {
            // PlanMoney is the amount received in the main account's currency; the amount taken
            // from the source account is that amount converted into the source account's currency.
            string outMoneys = r["PlanMoney"].ToString();
            AccountSimple inAcc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            AccountSimple outAcc = AccountSys.AccSimple[r["AccOutId"].ToString()];
            NameValueCollection v = new NameValueCollection();
            v.Add("inAccID", inAcc.ID);
            v.Add("outAccID", outAcc.ID);
            v.Add("inMoneyName", inAcc.MoneyName);
            v.Add("in", outMoneys);
            v.Add("outMoneyName", outAcc.MoneyName);
            v.Add("out", MoneyTypeSys.getMoneyConvert(inAcc.MoneyName, outAcc.MoneyName, decimal.Parse(outMoneys)).ToString()); ;
            v.Add("occuDate", r["itemDoDate"].ToString());
            v.Add("recType", r["pRecType"].ToString());
            v.Add("remark", "执行计划：" + r["PlanName"].ToString());
            string outMest;
            return TallySys.transAcc(v, out outMest);
        }
        /// <summary>
        /// 执行转入计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doInPlan(DataRowView r)
        {
            string outMoneys = r["PlanMoney"].ToString();
            AccountSimple accmain=AccountSys.AccSimple[r["AccMainID"].ToString()];
            CateInfo cate=CateInOutSys.cateGetByID(r["CateID"].ToString());
            NameValueCollection v = new NameValueCollection();
            v.Add("inAccID", accmain.ID);
            // A top-level category (ParentID "0") goes in cateId1 with cateId2 empty; a child
            // category puts its parent in cateId1 and itself in cateId2.
            v.Add("cateId1", cate.ParentID == "0" ? cate.CateID : cate.ParentID);
            v.Add("cateId2", cate.ParentID == "0" ? "" : cate.CateID);
            v.Add("money", outMoneys);
            v.Add("moneyName", accmain.MoneyName);
            v.Add("occuDate", r["itemDoDate"].ToString());
            v.Add("occuPerId", r["OccuPerID"].ToString());
            v.Add("recType", r["pRecType"].ToString());
            v.Add("remark", "执行计划："+r["PlanName"].ToString()); 
            string outMess;
            return TallySys.inAcc(v, out outMess);
        }
        /// <summary>
        /// 执行转出计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doOutPlan(DataRowView r)
        {
            string outMoneys = r["PlanMoney"].ToString();
            AccountSimple accMain = AccountSys.AccSimple[r["AccMainID"].ToString()];
            CateInfo cate = CateInOutSys.cateGetByID(r["CateID"].ToString());
            NameValueCollection v = new NameValueCollection();
            v.Add("outAccID", accMain.ID);
            v.Add("cateId1", cate.ParentID == "0" ? cate.CateID : cate.ParentID);
            v.Add("cateId2", cate.ParentID == "0" ? "" : cate.CateID);
            v.Add("money", outMoneys);
            v.Add("moneyName", accMain.MoneyName);
            v.Add("occuDate", r["itemDoDate"].ToString());
            v.Add("occuPerId", r["OccuPerID"].ToString());
            v.Add("recType", r["pRecType"].ToString());
            v.Add("remark", "执行计划：" + r["PlanName"].ToString()); 
            string outMess;
            return TallySys.outAcc(v, out outMess);
        }
        /// <summary>
        /// 执行收款计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doMoneyInPlan(DataRowView r)
        {
            // Here the main account receives the money and the AccOutId account is the claims
            // account being settled.
            string outMoneys = r["PlanMoney"].ToString();
            AccountSimple inAcc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            AccountSimple outAcc = AccountSys.AccSimple[r["AccOutId"].ToString()];
            NameValueCollection v = new NameValueCollection();
            v.Add("inAccID", inAcc.ID);
            v.Add("claimsAccID", outAcc.ID);
            v.Add("inMoneyName", inAcc.MoneyName);
            v.Add("in", outMoneys);
            v.Add("claimsMoneyName", outAcc.MoneyName);
            // The claims side is the converted amount in the claims account's currency, worked out
            // the same way as the transfer.
            v.Add("claimsOut", MoneyTypeSys.getMoneyConvert(inAcc.MoneyName, outAcc.MoneyName, decimal.Parse(outMoneys)).ToString()); ;
            v.Add("occuDate", r["itemDoDate"].ToString());
            v.Add("recType", r["pRecType"].ToString());
            v.Add("remark", "执行计划：" + r["PlanName"].ToString());
            string outMest;
            return TallySys.claimsIn(v,false, out outMest);
        }
        /// <summary>
        /// 执行还款计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doMoneyOutPlan(DataRowView r)
        {
            // Repayment depends on the type of the main account: large asset, debt or insurance;
            // any other type throws.
            AccountInfo acc = AccountSys.getByID(r["AccMainID"].ToString());
            switch ((AccountSys.accType)acc.Type)
            { 
                case AccountSys.accType.bigAssets:          // 大额消费
                    return doBigAccPlan(r);
                case  AccountSys.accType.debt:
                    return doDebtPlan(r);
                case AccountSys.accType.insure:
                    return doInsurePlan(r);
                default:
                    throw new Exception("no plan type");
            }
    
        }

        /// <summary>
        /// 大额资产计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doBigAccPlan(DataRowView r)
        {
            AccountSimple acc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            AccountSimple oacc = AccountSys.AccSimple[r["AccOutId"].ToString()];
            string mes = r["PlanMoney"].ToString();
          
            // The paying account's share is PlanMoney converted from the asset account's currency
            // into the paying account's currency.
            string outMoney = MoneyTypeSys.getMoneyConvert(acc.MoneyName, oacc.MoneyName, decimal.Parse(mes)).ToString();
            CateInfo cate = CateInOutSys.cateGetByID(r["CateID"].ToString());
            // One new id is shared by both records so the asset entry and the payment entry are
            // linked as one operation.
            string doId = DAHelper.getID();
            string date = r["itemDoDate"].ToString();
            string remark = "执行计划：" + r["PlanName"].ToString(); 
            NameValueCollection vb ,vo;
            // vb is the payment side on the AccOutId account: an outflow under the plan's
            // category, not the main record, and carrying its default-currency value too.
            vb = new NameValueCollection();
            vb.Add("accID", oacc.ID);
            vb.Add("cateId1", cate.ParentID == "0" ? cate.CateID : cate.ParentID);
            vb.Add("cateId2", cate.ParentID == "0" ? "" : cate.CateID);
            vb.Add("out", outMoney);
            vb.Add("outDef", MoneyTypeSys.getDefMoneyConvert(oacc.MoneyName, decimal.Parse(outMoney)).ToString());
            vb.Add("occuDate", date);
            vb.Add("occuPerId", oacc.OwnerPerID);
            vb.Add("remark", remark);
            vb.Add("doId", doId);
            vb.Add("isMain", false.ToString());
            vb.Add("recType",r["pRecType"].ToString());
            vb.Add("doType", ((int)RecordInfo.emTallyType.还款账户支出).ToString("D"));

            // vo is the main record on the asset account: an inflow of the unconverted PlanMoney
            // under a fixed system category.
            vo=new NameValueCollection();
            vo.Add("accID",acc.ID);
            vo.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产账户支付).ToString("D"));
            vo.Add("cateID2", "");
            vo.Add("in", mes);
            vo.Add("inDef", MoneyTypeSys.getDefMoneyConvert(acc.MoneyName, decimal.Parse(mes)).ToString());
            vo.Add("occuDate", date);
            vo.Add("occuPerId", acc.OwnerPerID);
            vo.Add("remark", remark);
            vo.Add("doId", doId);
            vo.Add("isMain",bool.TrueString);
            vo.Add("recType",r["pRecType"].ToString());
            vo.Add("doType", ((int)RecordInfo.emTallyType.还款账户支出).ToString("D"));

            String doMess = null;
            // The main record is passed first and the payment record second.
            return RecordDAL.bigAssetsPay(new RecordInfo(vo), new RecordInfo(vb), out doMess);          
        }
        /// <summary>
        /// 债务还款计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doDebtPlan(DataRowView r)
        {
            string outMoneys = r["PlanMoney"].ToString();
            AccountSimple acc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            AccountSimple oacc = AccountSys.AccSimple[r["AccOutId"].ToString()];
            NameValueCollection v = new NameValueCollection();
            v.Add("debtAccID", acc.ID);
            v.Add("outAccID", oacc.ID);
            v.Add("dept",outMoneys);
            v.Add("debtMoneyName", acc.MoneyName);
            // The debt amount stays in the debt account's currency, and the amount paid out is
            // converted into the paying account's currency.
            v.Add("out", MoneyTypeSys.getMoneyConvert(acc.MoneyName, oacc.MoneyName, decimal.Parse(outMoneys)).ToString()); ;
            v.Add("outMoneyName", oacc.MoneyName);
            v.Add("occuDate", r["itemDoDate"].ToString());
            v.Add("remark", "执行计划：" + r["PlanName"].ToString());
            v.Add("recType", r["pRecType"].ToString());
            string outMest;
            return TallySys.debtOut(v, false, out outMest);
        }
        /// <summary>
        /// 支出保险债务计划
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        private static bool doInsurePlan(DataRowView r)
        {
            string outMoneys = r["PlanMoney"].ToString();
            AccountSimple acc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            AccountSimple oacc = AccountSys.AccSimple[r["AccOutId"].ToString()];
            NameValueCollection v = new NameValueCollection();
            v.Add("insureAccID", acc.ID);
            v.Add("outAccID", oacc.ID);
            v.Add("insureIn", outMoneys);
            v.Add("insureMoneyName", acc.MoneyName);
            // Insurance payments follow the same pattern: the insurance amount in its own
            // currency, the outflow converted for the paying account.
            v.Add("out", MoneyTypeSys.getMoneyConvert(acc.MoneyName, oacc.MoneyName, decimal.Parse(outMoneys)).ToString()); ;
            v.Add("outMoneyName", oacc.MoneyName);
            v.Add("occuDate", r["itemDoDate"].ToString());
            v.Add("recType", r["pRecType"].ToString());
            v.Add("remark", "执行计划：" + r["PlanName"].ToString());
            string outMest;
            return TallySys.insureOut(v, out outMest);
        }
        #endregion

        #region delPlanItemOne 删除计划子项
        /// <summary>
        /// 删除计划子项
        /// </summary>
        /// <returns></returns>
        public static bool delPlanItemOne(string planItemId)
        {
            return PlanDAL.delPlanItemOne(planItemId);

        }
        #endregion

        #region setPlanFlag 设置计划的状态
        /// <summary>
        /// 设置计划的状态
        /// </summary>
        /// <param name="planId"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public static bool setPlanFlag(string planId, byte flag)
        {
            return PlanDAL.setPlanFlag(planId, flag);
        }
        #endregion

        #region add 添加计划
        /// <summary>
        /// 添加计划
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static string add(PlanInfo p)
        {
            return PlanDAL.add(p);
        }
        #endregion

        #region editPlan 修改计划
        /// <summary>
        /// 修改计划
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public static bool editPlan(PlanInfo p, bool isRe)
        {
            // isRe is passed through unchanged to the data layer.
            return PlanDAL.editPlan(p, isRe);
        }
        #endregion

        #region del 删除计划
        /// <summary>
        /// 删除计划
        /// </summary>
        /// <param name="planId"></param>
        /// <returns></returns>
        public static bool del(string planId)
        {
            return PlanDAL.del(planId);
        }
        #endregion

        /// <summary>
        /// The numbers group plan types into bands: 0 is a plain reminder, 11 to 19 are balance
        /// reminders (the range compPlanItem checks), and 21 and up are money-moving plans that
        /// doPlanItem posts.
        /// </summary>
        public enum emPlayType
        { 
            普通提醒=0,
            账户余额低于提醒 = 11,               

            账户余额高于提醒 = 15,
            收入计划 = 21,

            支出计划 = 31,              

            转账计划 = 41,

            收款计划 = 51,

            还款计划 = 61
        }

        /// <summary>
        /// 计划状态（planFlag）
        /// </summary>
        public enum emPlanFlag : byte { 执行中 = 0, 停止 = 101, 终止 = 101, 执行完毕 = 201 }


        #region 收支计划

        #region getBudgetAll 取得全部收支计划
        /// <summary>
        /// 取得全部收支计划
        /// </summary>
        /// <returns></returns>
        public static DataView getBudgetAll()
        {
            return PlanDAL.getBudgetAll();
        }
        #endregion

        #region saveBudget 保存收支计划
        /// <summary>
        /// 保存收支计划
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool saveBudget(NameValueCollection v)
        {
            // Works as an upsert keyed by the category id: a new row if the category has no budget
            // yet, otherwise an edit.
            if (PlanDAL.getBudgetByCate(v["cateId"]) == null)
                return PlanDAL.addBudget(v);

            return PlanDAL.editBudget(v);
        }
        #endregion

        #region getBudgetByMonth 取得指定月份的预算
        /// <summary>
        /// 取得指定月份的预算
        /// </summary>
        /// <param name="cateId"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string getBudgetByMonth(string cateId, int month)
        {
            return PlanDAL.getBudgetByMonth(cateId, month);
        }
        #endregion

        #region getBudgTotal 取得预算的总和
        /// <summary>
        /// 取得预算的总和
        /// <para>返回值数组0,转出预算，1转入预算</para>
        /// </summary>
        /// <param name="tDate"></param>
        /// <returns></returns>
        public static decimal[] getBudgTotal(DateTime[] tDate)
        {
            DataView view = getBudgetAll();
            // A second view on the same table lets getBudgCateChildSum change its RowFilter while
            // the loop below iterates over the first view.
            DataView auxV= new DataView(view.Table);
            decimal[] re = new decimal[2];
            // Only top-level categories are summed; their children are counted through the
            // fallback in getBudgCateChildSum, so each amount is counted once.
            view.RowFilter = "cateLevel=1";
            foreach (DataRowView r in view)
            {
                // cateType "0" adds to index 1 and every other type adds to index 0, matching the
                // documented layout of 0 for outgoing and 1 for incoming.
                re[r["cateType"].ToString() == "0" ? 1 : 0]
                    += getBudgByCate(r["cateId"].ToString(), tDate,auxV);
            }
            auxV.Dispose();
            view.Dispose();
            return re;
        }

        /// <summary>
        /// 取得指定类别的预算
        /// </summary>
        /// <param name="cateId"></param>
        /// <returns></returns>
        private static decimal getBudgByCate(string cateId, DateTime[] tDate,DataView bdView)
        {
            decimal re = 0;
            // The start is inclusive and the end exclusive; a start on the first of month 1 and an
            // end on the first of month 4 covers months 1, 2 and 3.
            for (DateTime iDate = tDate[0]; iDate < tDate[1]; iDate=iDate.AddMonths(1))
            {
                // Only the month number picks the column, so a range longer than twelve months
                // counts the same monthly columns again.
                re += getBudgCateChildSum(cateId, iDate.Month.ToString(),bdView);
            }

            return re;
        }

        /// <summary>
        /// 取得指定类别的预算
        /// <para>如果没有定义子预算，就取得子分类的合计</para>
        /// </summary>
        /// <param name="cateId"></param>
        /// <param name="month"></param>
        /// <param name="bdView"></param>
        /// <returns></returns>
        private static decimal getBudgCateChildSum(string cateId,string month,DataView bdView)
        {
            // This changes the shared view's filter; callers must not be enumerating this same
            // view at the time.
            bdView.RowFilter = "cateId='" + cateId + "'";
            if (bdView.Count < 1)
                return 0;

            // The month maps to a column named "M" plus the number, for example "M3"; an empty
            // value counts as no budget set for that month.
            string bdStr = bdView[0]["M" + month].ToString();
            if (bdStr != string.Empty)
                return decimal.Parse(bdStr);

            decimal re = 0;
            // If the category has no amount for the month, its direct children's amounts for that
            // month are added instead; grandchildren are not reached.
            bdView.RowFilter = "parentId='" + cateId + "'";
            foreach (DataRowView r in bdView)
            {
                bdStr = r["M" + month].ToString();
                if (bdStr != string.Empty) re += decimal.Parse(bdStr);
            }
            return re;
        }
        #endregion
        
        #endregion
    }
}
