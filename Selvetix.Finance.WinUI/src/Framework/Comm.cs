/*
 * Shared static helpers for the WinForms finance client. They compute date ranges for period keys,
 * open child forms inside the main window's panel, and drive the main window's status label and
 * progress bar. They also show message dialogs, and write, read and restore password-marked
 * database backups. On exit they prune backups and run Sunday-only maintenance. Most members read
 * or write state on Program.mainFrm and Config, so they assume the main form and configuration are
 * set up before they are called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using System.Data;
using System.IO;
using System.Security.Cryptography;
namespace Selvetix.Finance.WinUI.Framework
{
    internal sealed class Comm
    {
        /// <summary>
        /// Lock object used only by setStatus; it orders concurrent calls to that method and does
        /// not guard the progress bar members.
        /// </summary>
        private static Object lockStatuMsg = new Object();
        /// <summary>
        /// Single-character key that EncryptJy and DencryptJy XOR with every char of the input.
        /// </summary>
        private const char XOR_STRING = '男';

        /// <summary>
        /// Maps a period key to a two-element [start, end] array relative to n, with start at
        /// 00:00:00 and end at 23:59:59 of their days. An unknown key hits default and returns both
        /// elements as DateTime.MinValue.
        /// </summary>
        public static DateTime[] getDateStart_End(string str, DateTime n)
        {
            DateTime[] dt = new DateTime[2];
            switch (str)
            {
                case "all":
                    dt[0] = DateTime.Parse("1000-01-01");
                    dt[1] = DateTime.MaxValue;
                    break;
                case "1D":
                    dt[0] = getTimeStartOrEnd(n, true);
                    dt[1] = getTimeStartOrEnd(n, false);
                    break;
                case "oD":
                    dt[0] = getTimeStartOrEnd(n.AddDays(-1), true);
                    dt[1] = getTimeStartOrEnd(n.AddDays(-1), false);
                    break;
                case "nW":
                    // (DayOfWeek + 6) % 7 is the number of days since Monday: Sunday 0 gives 6 and
                    // Wednesday 3 gives 2, so the week always starts on Monday.
                    dt[0] = getTimeStartOrEnd(n.AddDays(-((Convert.ToInt32(n.DayOfWeek.ToString("d")) + 6) % 7)), true);
                    dt[1] = getTimeStartOrEnd(dt[0].AddDays(6), false);
                    break;
                case "oW":
                    dt[0] = getTimeStartOrEnd(n.AddDays(-((Convert.ToInt32(n.DayOfWeek.ToString("d")) + 6) % 7)).AddDays(-7), true);
                    dt[1] = getTimeStartOrEnd(dt[0].AddDays(6), false);
                    break;
                case "nM":
                    // n.AddDays(1 - n.Day) is the first of n's month; the end is one month later
                    // minus one day, which is that month's last day.
                    dt[0] = getTimeStartOrEnd(n.AddDays(1 - n.Day), true);
                    dt[1] = getTimeStartOrEnd(dt[0].AddMonths(1).AddDays(-1), false);
                    break;
                case "oM":
                    dt[0] = getTimeStartOrEnd(n.AddDays(1 - n.Day).AddMonths(-1), true);
                    dt[1] = getTimeStartOrEnd(dt[0].AddMonths(1).AddDays(-1), false);
                    break;
                case "nG":
                    // (Month - 1) % 3 steps back to the first month of the quarter: May 5 gives 1,
                    // so the start is April 1 and the end is June 30.
                    dt[0] = getTimeStartOrEnd(n.AddDays(1 - n.Day).AddMonths(-((n.Month-1)%3)), true);
                    dt[1] = getTimeStartOrEnd(dt[0].AddMonths(3).AddDays(-1), false);
                    break;
                case "nY":
                    dt[0] = getTimeStartOrEnd(new DateTime(n.Year, 1, 1), true);
                    dt[1] = getTimeStartOrEnd(new DateTime(n.Year + 1,1,1).AddDays(-1), false);
                    break;
                case "6nM":
                    // The range covers the current month plus the five before it. For example, a
                    // day in June gives January 1 through June 30.
                    dt[0] = getTimeStartOrEnd(n.AddDays(-(n.Day - 1)).AddMonths(-5), true);
                    dt[1] = getTimeStartOrEnd(dt[0].AddMonths(6).AddDays(-1), false);
                    break;
                case "1W":
                    // The rolling keys below compute the end first from n and then count back from
                    // it, so the range ends on n's day.
                    dt[1] = getTimeStartOrEnd(n, false);
                    dt[0] = getTimeStartOrEnd(dt[1].AddDays(-7), true);
                    break;
                case "1M":
                    dt[1] = getTimeStartOrEnd(n, false);
                    dt[0] = getTimeStartOrEnd(dt[1].AddMonths(-1), true);
                    break;
                case "3M":
                    dt[1] = getTimeStartOrEnd(n, false);
                    dt[0] = getTimeStartOrEnd(dt[1].AddMonths(-3), true);
                    break;
                case "6M":
                    dt[1] = getTimeStartOrEnd(n, false);
                    dt[0] = getTimeStartOrEnd(dt[1].AddMonths(-6), true);
                    break;
                case "1Y":
                    dt[1] = getTimeStartOrEnd(n, false);
                    dt[0] = getTimeStartOrEnd(dt[1].AddYears(-1), true);
                    break;
                default:
                    break;
            }
            return dt;
        }
        /// <summary>
        /// Round-trips through the current culture's short date format, dropping the time of day
        /// and replacing it with the first or last whole second. Sub-second times after 23:59:59
        /// fall outside the end.
        /// </summary>
        private static DateTime getTimeStartOrEnd(DateTime dt, bool isStart)
        {
           string ndt= dt.ToShortDateString()+ (isStart ? " 00:00:00" : " 23:59:59");
            
            return DateTime.Parse(ndt);
        }
        /// <summary>
        /// Returns the Chinese display label for a person/organisation type, or an empty string for
        /// any value not listed.
        /// </summary>
        public static string getPerOrgTypeStr(Selvetix.Finance.BusinessFacade.PerOrgSys.emPerOrgType t)
        {
            switch (t)
            {
                case PerOrgSys.emPerOrgType.familyPer:
                    return "家庭成员";
                case PerOrgSys.emPerOrgType.org:
                    return "银行/机构";
                case PerOrgSys.emPerOrgType.otherPer:
                    return "来往人员/单位";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Type.GetType needs a name it can resolve, such as a namespace-qualified name of a type
        /// in this assembly. An unresolved name yields null and makes CreateInstance throw. That
        /// error, and any error from a type that is not a Form, is rethrown with the form name in
        /// the message.
        /// </summary>
        public static Form CreatForm(string formType)
        {
            if (string.IsNullOrEmpty(formType))
            {
                return null;
            }
            try
            {

                Type tpForm = Type.GetType(formType);
                return (Form)Activator.CreateInstance(tpForm);
            }
            catch (Exception ex)
            {

                throw new Exception(string.Format("创建窗体{0}失败! {1}", formType, ex.Message));
            }
        }
        /// <summary>
        /// formType has the form "TypeName" or "TypeName,tag". Because of the split on commas, the
        /// type name itself cannot carry an assembly qualifier.
        /// </summary>
        public static void toFormMain(string formType)
        {
            if (string.IsNullOrEmpty(formType))
            {
                return;
            }
            string[] strForm = formType.Split(',');
            Form frm = CreatForm(strForm[0]);
            frm.Size = Program.mainFrm.Size;
            // TopLevel must be false before Parent can be set to a panel; the form then fills the
            // main window's content panel.
            frm.TopLevel = false;
            frm.Parent = Program.mainFrm.panMain;
            frm.Dock = DockStyle.Fill;
            if (strForm.Length > 1)
            {
                frm.Tag = strForm[1];
            }
            // The new form is shown before the previous inner form is closed, and Config.InnerForm
            // always points at the form now on display.
            frm.Show();
            if (Config.InnerForm != null)
            {
                Config.InnerForm.Close();
            }
            Config.InnerForm = frm;
        }
        public static void setStatus(string msg)
        {
            lock (lockStatuMsg)
            {
                Program.mainFrm.lblTopMsg.Text = msg;
            }
        }
        /// <summary>
        /// Value is reset before Maximum is changed, so the bar starts empty whatever the old value
        /// was.
        /// </summary>
        public static void initProbar(int maxValue)
        {
            Program.mainFrm.pbarMain.Value = 0;
            Program.mainFrm.pbarMain.Maximum = maxValue;
            Program.mainFrm.pbarMain.Visible = true;
        }
        public static void addProBar()
        {
            // Stops at Maximum because setting a ProgressBar Value above Maximum throws
            // ArgumentOutOfRangeException; extra calls are ignored.
            if (Program.mainFrm.pbarMain.Value >= Program.mainFrm.pbarMain.Maximum)
            {
                return;
            }
            Program.mainFrm.pbarMain.Value += 1;
        }
        public static void closeProBar()
        {
            Program.mainFrm.pbarMain.Visible = false;
        }
        /// <summary>
        /// Replaces each single quote with a double quote and each ASCII comma with a full-width
        /// comma. For example, it's,ok becomes it"s，ok. A null s throws.
        /// </summary>
        public static string chkStr(string s)
        {
            return s.Replace('\'', '"').Replace(',', '，');

        }
        #region 格式化窗体消息
        /// <summary>
        ///  myMessage的信息
        /// </summary>
        public enum emMsgIcon
        {
            信息,
            警告,
            错误,
            疑问
        }
        /// <summary>
        /// 格式化窗体消息
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="msg"></param>
        /// <param name="title"></param>
        /// <returns></returns>
        public static DialogResult myMsgBox(IWin32Window frm, string msg, string title)
        {
            // Each overload shows a modal frmMessage owned by frm, closes it after ShowDialog
            // returns and passes back the button result; they differ only in the frmMessage
            // constructor used.
            Selvetix.Finance.WinUI.Module.frmMessage myMsgBox = new Selvetix.Finance.WinUI.Module.frmMessage(title, msg);
            DialogResult dr = myMsgBox.ShowDialog(frm);
            myMsgBox.Close();
            return dr;
        }
        public static DialogResult myMsgBox(IWin32Window frm, string msg, string okText, string noText)
        {
            Selvetix.Finance.WinUI.Module.frmMessage myMsgBox = new Selvetix.Finance.WinUI.Module.frmMessage(msg, okText, noText);
            DialogResult dr = myMsgBox.ShowDialog(frm);
            myMsgBox.Close();
            return dr;
        }
        public static DialogResult myMsgBox(IWin32Window frm, string msg)
        {
            Selvetix.Finance.WinUI.Module.frmMessage myMsgBox = new Selvetix.Finance.WinUI.Module.frmMessage(msg);
            DialogResult dr = myMsgBox.ShowDialog(frm);
            myMsgBox.Close();
            return dr;
        }
        public static DialogResult myMsgBox(IWin32Window frm, string msg, string title, emMsgIcon icon)
        {
            Selvetix.Finance.WinUI.Module.frmMessage myMsgBox = new Selvetix.Finance.WinUI.Module.frmMessage(title, msg, icon);
            DialogResult dr = myMsgBox.ShowDialog(frm);
            myMsgBox.Close();
            return dr;
        }
        public static DialogResult myMsgBox(IWin32Window frm, string msg, string title, emMsgIcon icon, bool isOk)
        {
            Selvetix.Finance.WinUI.Module.frmMessage myMsgBox = new Selvetix.Finance.WinUI.Module.frmMessage(title, msg, icon, isOk);
            DialogResult dr = myMsgBox.ShowDialog(frm);
            myMsgBox.Close();
            return dr;
        }
        #endregion
        /// <summary>
        /// Standard MessageBox with a fixed Chinese caption and a single OK button.
        /// </summary>
        public static void winMsg(IWin32Window frm, string msg, MessageBoxIcon icon)
        {
            System.Windows.Forms.MessageBox.Show(frm, msg, "提醒消息", MessageBoxButtons.OK, icon);
        }
        #region 数据备份
        // 密码验证
        public static bool validBakPw(string filePath, string pw)
        {
            // A backup without the marker has no password, so any pw is accepted. Otherwise pw is
            // transformed the same way bakEntry stored it and compared with the stored text.
            string bakPw = getBakFilePw(filePath);
            if (bakPw == string.Empty)
            {
                return true;
            }
            return bakPw == Config.StringEncryptRij24(pw);
        }
        //加密
        public static bool bakEntry(string toPath, string pw)
        {
            // An empty password is rejected here; unencrypted backups are made with File.Copy
            // instead, as AutoBak does.
            if (string.IsNullOrEmpty(pw))
            {
                throw new Exception("password not is null!");
            }
            string _pw = Config.StringEncryptRij24(pw);
            // The inserted block is the ASCII marker "shuidi" followed by the transformed
            // password, which getBakFilePw expects to be 24 characters.
            return (createEntryBakFile(Application.StartupPath + "\\data\\finbase.dbk", toPath, "shuidi" + _pw));
        }
        //解密
        public static bool bakDecry(string fromPath)
        {
            // Files without the marker are copied over the live database unchanged; marked files
            // have the inserted block removed.
            if (getBakFilePw(fromPath) == string.Empty)
            {
                File.Copy(fromPath, Application.StartupPath + "\\data\\finbase.dbk", true);
                return true;
            }
            return (createDecryBakFile(fromPath, Application.StartupPath + "\\data\\finbase.dbk"));
        }
        private static bool createEntryBakFile(string readFile, string newFile, string pw)
        {
            if (!File.Exists(readFile))
            {
                throw new Exception("file not exist!");
            }
            using (FileStream fr = new FileStream(readFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int br = 0;
                const int DATA_LENGTH = 1024 * 1;
                byte[] data = new byte[DATA_LENGTH];
                using (FileStream fw = new FileStream(newFile, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // Copies the first read (up to 1024 bytes), then inserts the marker and
                    // password, then copies the rest. getBakFilePw looks for the marker at offset
                    // 1024, so this layout must match that offset.
                    br = fr.Read(data, 0, DATA_LENGTH);
                    fw.Write(data, 0, br);
                    fw.Write(System.Text.Encoding.ASCII.GetBytes(pw), 0, System.Text.Encoding.ASCII.GetByteCount(pw));
                    // The loop ends on the first read shorter than 1024 bytes; a zero-length read
                    // writes nothing.
                    do
                    {
                        br = fr.Read(data, 0, DATA_LENGTH);
                        fw.Write(data, 0, br);
                    } while (br == DATA_LENGTH);
                    fw.Flush();
                }
            }
            return true;
        }
        /// <summary>
        ///获取备份文件的密码
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static string getBakFilePw(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new Exception("file not exist!");
            }
            using (FileStream fr = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Reads 6 bytes at offset 1024. If the file is shorter, the unread bytes stay zero
                // and the check fails, so such a file is treated as having no password.
                fr.Seek(1024, SeekOrigin.Begin);
                const int DATA_LENGTH = 6;
                byte[] data = new byte[DATA_LENGTH];
                fr.Read(data, 0, DATA_LENGTH);
                if (System.Text.Encoding.ASCII.GetString(data) != "shuidi")
                {
                    return "";
                }
                // Returns exactly 24 ASCII characters after the marker; that width is what
                // createDecryBakFile skips.
                const int PW_LENGTH = 24;
                byte[] pw = new byte[PW_LENGTH];
                fr.Read(pw, 0, PW_LENGTH);
                return System.Text.Encoding.ASCII.GetString(pw);
            }
        }
        private static bool createDecryBakFile(string oldFile, string newFile)
        {
            if (!File.Exists(oldFile))
            {
                throw new Exception("file not exist!");
            }
            using (FileStream fr = new FileStream(oldFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int br = 0;
                const int DATA_LENGTH = 1024 * 1;
                byte[] data = new byte[DATA_LENGTH];
                using (FileStream fw = new FileStream(newFile, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    br = fr.Read(data, 0, DATA_LENGTH);
                    fw.Write(data, 0, br);
                    // Skips 30 bytes after the first 1024: the 6-byte marker plus the 24-byte
                    // password written by createEntryBakFile, which restores the original byte
                    // order.
                    fr.Seek(30, SeekOrigin.Current);
                    do
                    {
                        br = fr.Read(data, 0, DATA_LENGTH);
                        fw.Write(data, 0, br);
                    } while (br == DATA_LENGTH);
                    fw.Flush();
                }
            }
            return true;
        }

        /// <summary>
        /// If the configured folder is missing, Config.BakPath is switched to StartupPath\DataBak,
        /// so DataBakDel below prunes that same folder.
        /// </summary>
        public static void AutoBak()
        {
            if (!Directory.Exists(Config.BakPath))
            {
                Config.BakPath = Application.StartupPath + "\\DataBak";
                if (!Directory.Exists(Config.BakPath))
                {
                    Directory.CreateDirectory(Config.BakPath);
                }
            }
            // The name carries a yyyyMMdd-HHmm stamp, so two backups within the same minute go to
            // one file and the later one replaces the earlier.
            string newBakFile = Config.BakPath + "\\Finance" + DateTime.Now.ToString("yyyyMMdd-HHmm") + ".bak";
            // A failure is logged rather than thrown, and pruning still runs afterwards.
            try
            {
                if (Config.IsEncryBak)
                {
                    bakEntry(newBakFile, Config.BakPw);
                }
                else
                {
                    File.Copy(Application.StartupPath + "\\data\\finbase.dbk", newBakFile, true);
                }
                LogSys.logAdd("自动备份数据", Config.UserName);
            }
            catch (Exception ex)
            {
                LogSys.logAdd("自动备份数据失败." + ex.Message, Config.UserName);
            }
            //删除过期的
            DataBakDel();
        }

        /// <summary>
        /// 过期备份文件处理
        /// </summary>
        public static void DataBakDel()
        {
            // BakSaveDay is used as a count of files to keep, not an age.
            int saveCount = Config.BakSaveDay;
            DirectoryInfo d = new DirectoryInfo(Config.BakPath);
            if (!d.Exists)
            {
                return;
            }
            FileInfo[] infoFiles = d.GetFiles("*.bak");
            int allCount = infoFiles.Length;
            if (allCount <= saveCount)
            {
                return;
            }
            FileCompByTimeDesc fileComp = new FileCompByTimeDesc();
            // Sorted newest first by creation time, so every file from index saveCount on is older
            // than the ones kept. For example, with saveCount 5 and 8 files, indexes 5 to 7 are
            // deleted.
            Array.Sort(infoFiles, fileComp);
            // One try covers the whole loop, so the first file that fails to delete ends the loop
            // silently and leaves the remaining old files.
            try
            {
                for (int i = saveCount; i < infoFiles.Length; i++)
                {
                    infoFiles[i].Delete();
                }
            }
            catch
            {
            }
        }
        private class FileCompByTimeDesc : System.Collections.IComparer
        {
          
            /// <summary>
            /// Compares y to x rather than x to y, which reverses the order to newest first.
            /// </summary>
            int System.Collections.IComparer.Compare(object x, object y)
            {
                return ((FileInfo)y).CreationTime.CompareTo(((FileInfo)x).CreationTime);
            }
        }
        #endregion
        /// <summary>
        /// Hashes the UTF-8 bytes and formats each of the 16 bytes as two hex digits, giving 32
        /// uppercase hex characters.
        /// </summary>
        public static string getMD5(string str)
        {
            MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
            byte[] t = MD5.ComputeHash(Encoding.UTF8.GetBytes(str));
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < t.Length; i++)
            {
                sb.Append(string.Format("{0:x2}", t[i]));
            }
            return sb.ToString().ToUpper();
        }
        /// <summary>
        /// 异或加密
        /// </summary>
        /// <param name="s">待加密的字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string EncryptJy(string s)
        {
            //定义string到char的转换
            char[] c = s.ToCharArray();
            // XOR with the same key is its own inverse, so DencryptJy performs the identical
            // transform and EncryptJy followed by DencryptJy returns the input.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < c.Length; i++)
            {
                //异或加密,XOR_STRING即密钥
                c[i] = (char)(c[i] ^ XOR_STRING);
                //char到String的转换
                sb.Append(c[i].ToString());
            }
            return sb.ToString();
        }
        /// <summary>
        /// 异或解密
        /// </summary>
        /// <param name="s">待解密的字符串</param>
        /// <returns></returns>
        public static string DencryptJy(string s)
        {
            //string到char的转换
            char[] c = s.ToCharArray();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < c.Length; i++)
            {
                //异或解密
                c[i] = (char)(c[i] ^ XOR_STRING);
                sb.Append(c[i].ToString());
            }
            return sb.ToString();
        }
        /// <summary>
        /// Runs the backup first, if enabled, so it is taken before any Sunday maintenance touches
        /// the database.
        /// </summary>
        internal static void exitDoSome()
        {
            if (Config.IsAutoBak)
            {
                AutoBak();
            }
            //每周日做的操作 
            DateTime d = DateTime.Now;
            // Format "D" gives DayOfWeek as its number, and "0" is Sunday.
            string dayWeek = d.DayOfWeek.ToString("D");
            if (dayWeek == "0")
            {
                string fp = Application.StartupPath;
                delTempFile();//删除备份的临时文件
                File.WriteAllText(fp + "\\log\\log.txt", "");//清空日志文件
                LogSys.logDelByDate(DateTime.Now.AddMonths(-3));//删除前3个月的系统日志
                // Only the compaction is guarded; an error from clearing temp files, the log file
                // or old log entries propagates to the caller.
                try
                {
                    AdminDAL.CompactAccessDB(DAHelper.ConnStr, fp + "\\temp", fp + "\\data\\finbase.dbk");
                }
                catch (Exception ex)
                {
                    LogSys.WriteLog(LogSys.FormatException(ex, "CompactDB error"));
                }
            }
        }

        private static void delTempFile()
        {
            // Directory.GetFiles throws if the temp folder does not exist. Files that cannot be
            // deleted, such as locked ones, are skipped.
            string[] fs = Directory.GetFiles(Application.StartupPath + "\\temp");
            foreach (string s in fs)
            {
                try
                {
                    File.Delete(s);
                }
                catch
                {
                    continue;
                }
            }
        }
        #region 帮助程序
        /// <summary>
        /// Maps a form name to a topic path inside fn.chm. Any name not listed opens the default
        /// htm/js topic.
        /// </summary>
        internal static void openHelp(Form f, string formName)
        {
            string anchorHelp = "htm/js";
            switch (formName)
            {
                case "frmTally":
                    anchorHelp = "htm/jz";
                    break;
                case "frmListRecord":
                    anchorHelp = "htm/lsz";
                    break;
                case "frmStat":
                    anchorHelp = "htm/tj";
                    break;
                case "frmAdmin":
                    anchorHelp = "htm/zh";
                    break;
                case "frmPlanAdmin":
                    anchorHelp = "htm/cwjh";
                    break;
                case "frmBudgetAdmin":
                    anchorHelp = "htm/ys";
                    break;
                case "frmSet":
                    anchorHelp = "htm/admin";
                    break;
                case "frmDataInOut":
                    anchorHelp = "htm/inOut";
                    break;
                case "frmReg":
                    anchorHelp = "htm/reg";
                    break;
            }
            System.Windows.Forms.Help.ShowHelp(f, Application.StartupPath + "\\fn.chm", HelpNavigator.Topic, anchorHelp + ".htm");
        }
        #endregion
        #region 清空数据库
        /// <summary>
        /// Delegates to the data layer and returns its result unchanged.
        /// </summary>
        internal static bool ClearDB()
        {
            return AdminDAL.ClearDB();
        }
        #endregion
#region 全角转半角
        /// <summary>
        /// 转换全角的符号为半角
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>半角字符串</returns>
        ///<remarks>
        ///全角空格为12288，半角空格为32
        ///其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
        ///</remarks>
        public static string ToDBC(string input)
        {
            // Example: full-width 'Ａ' (65313) minus 65248 is 65, 'A'. The ideographic space 12288
            // becomes 32, and all other chars are left as they are.
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {

                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
        #endregion
        #region 输入法
        /// <summary>
        /// With no configured IME, picks the first installed zh-CN language whose layout name does
        /// not contain the US-keyboard text. Otherwise it needs an exact layout name match. If
        /// nothing matches, the current input language is left unchanged.
        /// </summary>
        public static void setIme()
        {
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                if (string.IsNullOrEmpty(Config.IME))
                {
                    if (lang.Culture.Name.Equals("zh-CN") && lang.LayoutName.IndexOf("美式键盘") == -1)       //分别显示：[2052 中文(中国)] [1033 美式键盘]
                    {
                        InputLanguage.CurrentInputLanguage = lang;
                        break;
                    }
                }
                else
                {
                    if (lang.LayoutName == Config.IME)
                    {
                        InputLanguage.CurrentInputLanguage = lang;
                        break;
                    }
                }
            }
        }
        #endregion
    }


}
