/*
 * Stores at most one note per calendar day in tbNote. Every write and lookup truncates the given
 * DateTime with .Date, so different times on the same day reach the same row. saveNote picks
 * insert, update or delete from whether a row exists and whether the text is blank. The other
 * methods read notes by day, month, search text or reminder flag, or count them per month and year
 * using strftime on the stored date text. Each call goes through DAHelper on its own connection.
 */
using System;
using System.Data;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 记事数据访问：每天一条记事，以日期（不计时间）为键
    /// </summary>
    public static class Note {
        /// <summary>
        /// Shared column list for the row-returning queries; callers read fields by these names.
        /// </summary>
        private const string selNote = "SELECT noteDate, body, noteText, awoke FROM tbNote ";

        /// <summary>
        /// 保存记事，返回：-5 无内容不保存，1 添加成功，-1 添加失败，2 修改成功，-2 修改失败，3 因内容为空已删除，-3 删除失败
        /// </summary>
        public static int saveNote(DateTime date, string body, string noteText, bool awoke) {
            DateTime d = date.Date;
            // The existence check runs on its own connection before the write, outside any
            // transaction.
            bool isHave = Convert.ToInt32(DAHelper.getScalar("SELECT COUNT(*) FROM tbNote WHERE noteDate=@d", "@d", d)) > 0;
            // Only noteText decides emptiness, and whitespace-only text counts as empty. With an
            // existing row, text "  " deletes the note and returns 3.
            if ((noteText ?? "").Trim() == string.Empty) {
                if (!isHave) return -5;
                return delNoteOne(d) ? 3 : -3;
            }
            try {
                if (isHave) {
                    return DAHelper.exec("UPDATE tbNote SET body=@b, noteText=@t, awoke=@a WHERE noteDate=@d", "@b", body, "@t", noteText, "@a", awoke, "@d", d) == 1 ? 2 : -2;
                }
                return DAHelper.exec("INSERT INTO tbNote (noteDate, body, noteText, awoke) VALUES (@d, @b, @t, @a)", "@d", d, "@b", body, "@t", noteText, "@a", awoke) == 1 ? 1 : -1;
            } catch {
                return isHave ? -2 : -1;
            }
        }

        public static bool delNoteOne(DateTime date) {
            // True only if exactly one row was deleted; a day with no note gives false.
            return DAHelper.exec("DELETE FROM tbNote WHERE noteDate=@d", "@d", date.Date) == 1;
        }

        /// <summary>
        /// 设置是否提醒
        /// </summary>
        public static bool setAwoke(DateTime date, bool awoke) {
            // Returns false when that day has no note.
            return DAHelper.exec("UPDATE tbNote SET awoke=@a WHERE noteDate=@d", "@a", awoke, "@d", date.Date) == 1;
        }

        /// <summary>
        /// 提醒已知道：取消提醒
        /// </summary>
        public static bool setNoteAwokeNo(DateTime date) {
            return setAwoke(date, false);
        }

        /// <summary>
        /// 某天的记事（body, noteText, awoke），没有时为 null
        /// </summary>
        public static DataRowView getNoteByDate(DateTime date) {
            DataView v = DAHelper.getView(selNote + "WHERE noteDate=@d", "@d", date.Date);
            return v.Count < 1 ? null : v[0];
        }

        /// <summary>
        /// 内容含关键字的记事，新的在前
        /// </summary>
        public static DataView getNoteBySearch(string key) {
            // The key is wrapped in % so it matches anywhere in the text; a null key gives "%%",
            // which matches every non-null noteText.
            return DAHelper.getView(selNote + "WHERE noteText LIKE @k ORDER BY noteDate DESC", "@k", "%" + key + "%");
        }

        /// <summary>
        /// 某月的记事，新的在前
        /// </summary>
        public static DataView getNoteByMonth(DateTime date) {
            DateTime s = new DateTime(date.Year, date.Month, 1);
            // A half-open range from the first of the month to the first of the next, so notes on
            // the last day are included and AddMonths rolls December into the next year.
            return DAHelper.getView(selNote + "WHERE noteDate>=@s AND noteDate<@e ORDER BY noteDate DESC", "@s", s, "@e", s.AddMonths(1));
        }

        /// <summary>
        /// 按月分组的记事数（ym 为 yyyyMM，cnt 为条数），months 为最近几个月（含本月），0 为全部
        /// </summary>
        public static DataView getNoteGroupMonth(int months) {
            // The count includes the current month: months=1 starts at this month's first day, and
            // months=3 starts two months earlier. For 0, MinValue formats to the smallest year
            // text, so every row passes the filter.
            DateTime s = months == 0 ? DateTime.MinValue : new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1 - months);
            return DAHelper.getView("SELECT strftime('%Y%m', noteDate) AS ym, COUNT(*) AS cnt FROM tbNote WHERE noteDate>=@s GROUP BY ym ORDER BY ym DESC", "@s", s);
        }

        /// <summary>
        /// 某年按月分组的记事数（ym, cnt）
        /// </summary>
        public static DataView getNoteGroupMonth(string year) {
            // The year is compared as text against strftime('%Y'), so it must be given as four
            // digits.
            return DAHelper.getView("SELECT strftime('%Y%m', noteDate) AS ym, COUNT(*) AS cnt FROM tbNote WHERE strftime('%Y', noteDate)=@y GROUP BY ym ORDER BY ym DESC",
                "@y", year);
        }

        /// <summary>
        /// 有记事的年份（y），新的在前
        /// </summary>
        public static DataView getNoteGroupYear() {
            return DAHelper.getView("SELECT DISTINCT strftime('%Y', noteDate) AS y FROM tbNote ORDER BY y DESC");
        }

        /// <summary>
        /// 到这天为止仍要提醒的记事（noteText, noteDate）
        /// </summary>
        public static DataView getAwokeByDate(DateTime date) {
            // Includes earlier days still flagged, oldest first. Stored dates carry a 00:00:00
            // time, so a note on the given day equals @d and is included.
            return DAHelper.getView("SELECT noteDate, noteText FROM tbNote WHERE awoke=1 AND noteDate<=@d ORDER BY noteDate", "@d", date.Date);
        }
    }
}
