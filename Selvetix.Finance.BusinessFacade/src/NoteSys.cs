/*
 * Passes note operations straight to the static Note class. Each method forwards its arguments
 * unchanged to Note's method of the same name and returns that result, with no checks or caching
 * of its own. Notes are addressed by date for saving, deleting, reading and reminder flags.
 */
using System;
using System.Data;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    public sealed class NoteSys
    {
        /// <summary>
        /// 保存一条记录
        /// </summary>
        /// <param name="date"></param>
        /// <param name="body"></param>
        /// <param name="noteText"></param>
        /// <param name="isAwoke"></param>
        /// <returns></returns>
        public static int saveNote(DateTime date, string body, string noteText, bool isAwoke)
        {
            // The int result is Note.saveNote's own value, returned unchanged.
            return Note.saveNote(date,body,noteText,isAwoke);
        }

        public static bool delNoteOne(DateTime date)
        {
            return Note.delNoteOne(date);
        }
        /// <summary>
        /// 更新日记是否被标记提醒
        /// </summary>
        /// <param name="date"></param>
        /// <param name="isAwoke"></param>
        /// <returns></returns>
        public static bool setAwoke(DateTime date, bool isAwoke)
        {
            return Note.setAwoke(date, isAwoke);
        }

        public static DataRowView getNoteByDate(DateTime date)
        {
            return Note.getNoteByDate(date);
        }

        public static DataView getNoteBySearch(string key)
        {
            return Note.getNoteBySearch(key);
        }

        public static DataView getNoteByMonth(DateTime date)
        {
            return Note.getNoteByMonth(date);
        }

        /// <summary>
        /// Overloaded by argument: this one takes an int count and the next takes a year string,
        /// and each calls the matching Note overload.
        /// </summary>
        public static DataView getNoteGroupMonth(int sum)
        {
            return Note.getNoteGroupMonth(sum);
        }

        public static DataView getNoteGroupMonth(string year)
        {
            return Note.getNoteGroupMonth(year);
        }

        public static DataView getNoteGroupYear()
        {
            return Note.getNoteGroupYear();
        }

        public static DataView getAwokeByDate(DateTime date)
        {
            return Note.getAwokeByDate(date);
        }

        /// <summary>
        /// Takes only a date, unlike setAwoke, which takes the reminder flag as an argument.
        /// </summary>
        public static bool setNoteAwokeNo(DateTime date)
        {
            return Note.setNoteAwokeNo(date);
        }
    }
}
