using System.IO;
using System.Text;

using System.Data;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	/// LogSys 的摘要说明
	/// </summary>
	public sealed class LogSys
	{
        #region 文件日志
		/// <summary>
		/// 日志文件相对于应用程序根目录的路径
		/// </summary>
		private const string LOG_FILE_PATH = "/log/log.txt";
		/// <summary>
		/// Must be set before WriteLog runs. While it is null, the path becomes "/log/log.txt".
		/// </summary>
		private static string applicationPath;

		/// <summary>
		/// 设置或获取应用程序根目录的路径
		/// </summary>
		public static string ApplicationPath
		{
			set { applicationPath = value; }
			get { return applicationPath; }
		}

		/// <summary>
		/// 将现在时间，下一行记录写入日志文件
		/// </summary>
		/// <param name="msg"></param>
		public static void WriteLog(string msg)
		{
			// Every failure, such as a missing folder or a locked file, is swallowed, so logging
			// never throws to the caller.
			try
			{
				FileInfo logFile = new FileInfo(ApplicationPath + LOG_FILE_PATH);
				using (StreamWriter sw = logFile.AppendText())
				{
					// A blank line follows each entry to separate entries in the file.
					sw.WriteLine(System.DateTime.Now.ToString() + " " + msg);
					sw.WriteLine();
				}
			}
			catch
			{
			}
		}
        #endregion

		/// <summary>
		/// 复杂输出错误
		/// </summary>
		/// <param name="ex"></param>
		/// <param name="catchInfo"></param>
		/// <returns></returns>
		public static string FormatException(System.Exception ex, string catchInfo)
		{
			StringBuilder strBuild = new StringBuilder(300);
			// The timestamp and catchInfo are added only when catchInfo is non-empty. A null
			// catchInfo is not equal to string.Empty, so it still goes in, as an empty line.
			if (catchInfo != string.Empty)
			{
				strBuild.Append(System.DateTime.Now.ToString()).Append("\r\n");
				strBuild.Append(catchInfo).Append("\r\n");
			}
			// ex must not be null.
			strBuild.Append(ex.Message).Append("\r\n").Append(ex.StackTrace).Append("\r\n");

			return strBuild.ToString();
		}

        #region 数据库日志

        /// <summary>
        /// 备份指定id的log记录
        /// </summary>
        /// <param name="delTable"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static bool delLogAdd(string delTable, string ID)
        {
            // True only when the DAL reports exactly one row.
            return AdminDAL.delLogAdd(delTable, ID) == 1;
        }
        /// <summary>
        /// 获取一个开始时间内的已删记录DataView
        /// </summary>
        /// <param name="beginDate"></param>
        /// <returns></returns>
        public static DataView delLogGetByDate(System.DateTime beginDate)
        {
            return AdminDAL.delLogGetByDate(beginDate);
        }

        /// <summary>
        /// 新增log操作记录
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool logAdd(string msg, string userName)
        {
            // True only when exactly one row was added.
            return AdminDAL.logAdd(msg, userName) == 1;
        }
        /// <summary>
        /// 获取一个时间段内的log记录
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DataView logGet(System.DateTime startDate, System.DateTime endDate)
        {
            return AdminDAL.logGet(startDate,endDate);
        }

        /// <summary>
        /// 删除指定日期之前的日志
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool logDelByDate(System.DateTime date)
        {
            return AdminDAL.logDelByDate(date);
        }
        #endregion

    }
}
