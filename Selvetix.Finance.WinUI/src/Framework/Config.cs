/*
 * Keeps program settings as child elements under the root of an XML file. The file is loaded
 * lazily into one cached XmlDocument under a lock and written back to disk on every set. Typed
 * getters turn the element text into a bool, int, date, size or point, and give false, 0,
 * DateTime.MinValue or Empty when the element is missing. Alongside that store it holds per-run
 * state (the current user name and the form shown inside the main window). It also queues the
 * background update that downloads the files AutoUpdater lists, hashes strings with MD5 followed
 * by one Rijndael block, and works out a registration status from the stored init date and whether
 * a registration file exists. Setting FilePath drops the cache, so the next read loads the new
 * file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Framework
{
    /// <summary>
    /// 系统设置。保存在程序目录下的 Config.xml 中（随安装包提供默认值），每项设置即保存
    /// </summary>
    internal static class Config
    {
        #region 设置文件
        /// <summary>
        /// Guards both xDoc and filePath. set calls get while already holding this lock, which
        /// works because Monitor locks are re-entrant for the same thread.
        /// </summary>
        private static readonly object lockXml = new object();
        /// <summary>
        /// Null until the first get, and again after FilePath changes; every read and write goes
        /// through this one instance.
        /// </summary>
        private static XmlDocument xDoc;
        /// <summary>
        /// Resolved once from the app domain base directory. fnPath is derived from it, so
        /// repointing it also moves the registration file.
        /// </summary>
        private static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        /// <summary>
        /// setDate writes with this invariant format and getDate reads back only text that exactly
        /// matches it. Values round-trip to the second; milliseconds are lost.
        /// </summary>
        private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 设置文件路径，注册文件也在其目录中（测试可改指向别的文件）
        /// </summary>
        internal static string FilePath
        {
            get { return filePath; }
            set
            {
                lock (lockXml)
                {
                    filePath = value;
                    // Clearing the cache inside the lock makes the next get load the new file
                    // instead of answering from the old document.
                    xDoc = null;
                }
            }
        }

        /// <summary>
        /// 取设置值，没有此项为空字符串
        /// </summary>
        private static string get(string key)
        {
            lock (lockXml)
            {
                // If Load throws (missing file or bad XML), xDoc stays null and the exception
                // reaches the caller, so the next call tries to load again.
                if (xDoc == null)
                {
                    XmlDocument doc = new XmlDocument();
                    // 保留原有格式，空的项保存后仍为空
                    doc.PreserveWhitespace = true;
                    doc.Load(filePath);
                    xDoc = doc;
                }
                // The key is evaluated as an XPath expression from the root element, so a plain
                // name matches the first direct child element with that name.
                XmlNode node = xDoc.DocumentElement.SelectSingleNode(key);
                // A missing element gives "" rather than null, so the typed getters always have a
                // string to parse.
                return node == null ? "" : node.InnerText;
            }
        }

        /// <summary>
        /// 设置并立即保存
        /// </summary>
        private static void set(string key, string value)
        {
            lock (lockXml)
            {
                get(key);
                // The get call above only makes sure xDoc is loaded; its return value is discarded
                // and the node is looked up again here.
                XmlNode node = xDoc.DocumentElement.SelectSingleNode(key);
                if (node == null)
                {
                    // A key missing from the file is appended as a new child of the root, so set
                    // works even for keys the shipped file lacks.
                    node = xDoc.DocumentElement.AppendChild(xDoc.CreateElement(key));
                }
                node.InnerText = value;
                // The whole document is saved on every set, so a method that sets several keys
                // writes the file that many times. If Save throws, the in-memory value has already
                // changed but is not on disk.
                xDoc.Save(filePath);
            }
        }

        private static bool getBool(string key)
        {
            // Only case-insensitive "true" counts. bool.ToString writes "True", which matches;
            // empty or any other text reads as false.
            return string.Equals(get(key), "true", StringComparison.OrdinalIgnoreCase);
        }

        private static int getInt(string key)
        {
            int i;
            // When parsing fails, i stays 0, so missing or non-numeric text reads as 0. For
            // AppFlag that means "not yet set up".
            int.TryParse(get(key), out i);
            return i;
        }

        private static DateTime getDate(string key)
        {
            DateTime d;
            // On failure d is DateTime.MinValue, which chk and setInitDate treat as "no date
            // recorded".
            DateTime.TryParseExact(get(key), DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
            return d;
        }

        private static void setDate(string key, DateTime d)
        {
            set(key, d.ToString(DATE_FORMAT, CultureInfo.InvariantCulture));
        }
        #endregion

        #region 用户
        /// <summary>
        /// 登录用户，记录间以 &amp; 分隔，每条为：姓名,登录名,MD5密码
        /// </summary>
        public static string Users
        {
            get { return get("Users"); }
            set { set("Users", value); }
        }

        /// <summary>
        /// Held only in memory and empty at the start of each run.
        /// </summary>
        private static string userName = "";
        /// <summary>
        /// 当前用户姓名（登录或初始设置时设定，不保存）
        /// </summary>
        public static string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// 0 为尚未初始设置（首次运行），1 为已设置
        /// </summary>
        public static int AppFlag
        {
            get { return getInt("AppFlag"); }
            set { set("AppFlag", value.ToString()); }
        }

        /// <summary>
        /// 登录窗口默认的登录名
        /// </summary>
        public static string DefLogonName
        {
            get { return get("DefLogonName"); }
            set { set("DefLogonName", value); }
        }

        /// <summary>
        /// 初始设置的密码（异或加密保存）
        /// </summary>
        public static string Pw
        {
            // The stored text goes through Comm.EncryptJy on write and Comm.DencryptJy on read;
            // callers never see the stored form.
            get { return Comm.DencryptJy(get("Pw")); }
            set { set("Pw", Comm.EncryptJy(value)); }
        }
        #endregion

        #region 数据备份
        /// <summary>
        /// 备份目录，空为程序目录下的 dataBak
        /// </summary>
        public static string BakPath
        {
            get { return get("BakPath"); }
            set { set("BakPath", value); }
        }

        /// <summary>
        /// 加密备份的密码（异或加密保存）
        /// </summary>
        public static string BakPw
        {
            // Read-only here; the value is written only through saveBakSet.
            get { return Comm.DencryptJy(get("BakPw")); }
        }

        /// <summary>
        /// 保留最近备份的个数
        /// </summary>
        public static int BakSaveDay
        {
            // Read-only here and written by saveBakSet; a missing value reads as 0.
            get { return getInt("BakSaveDay"); }
        }

        /// <summary>
        /// 退出时自动备份
        /// </summary>
        public static bool IsAutoBak
        {
            get { return getBool("IsAutoBak"); }
        }

        /// <summary>
        /// 自动备份时加密
        /// </summary>
        public static bool IsEncryBak
        {
            get { return getBool("IsEncryBak"); }
        }

        /// <summary>
        /// 保存数据备份设置
        /// </summary>
        public static void saveBakSet(string path, int saveCount, bool isAutoBak, bool isEncry, string pw)
        {
            // BakPath goes through its property setter, and the other four keys are set directly
            // because their properties have no setters. Each set saves the file, so one call
            // writes it five times.
            BakPath = path;
            set("BakSaveDay", saveCount.ToString());
            set("IsAutoBak", isAutoBak.ToString());
            set("IsEncryBak", isEncry.ToString());
            set("BakPw", Comm.EncryptJy(pw));
        }
        #endregion

        #region 系统升级
        /// <summary>
        /// 每隔7天检查系统升级
        /// </summary>
        public static bool IsSysUpdate
        {
            get { return getBool("IsSysUpdate"); }
            set { set("IsSysUpdate", value.ToString()); }
        }

        /// <summary>
        /// 开启自动升级且距上次升级已满7天时，在后台检查升级
        /// </summary>
        public static void checkAutoUpdate()
        {
            // When the option is off, SysUpdate.xml is not even opened.
            if (!IsSysUpdate)
            {
                return;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                // SysUpdate.xml is a separate file in the startup directory, not the settings
                // file; //LastTime finds that node anywhere in it.
                doc.Load(Application.StartupPath + "\\SysUpdate.xml");
                // A missing file or node, or a date that cannot be parsed, throws and is logged
                // below, and then no check is queued. DateTime.Parse uses the current culture.
                DateTime lastTime = DateTime.Parse(doc.SelectSingleNode("//LastTime").InnerText);
                // Example: if LastTime was 3 days ago, lastTime.AddDays(7) is still 4 days ahead
                // and the method returns. At 7 days or more, the check is queued.
                if (DateTime.Now < lastTime.AddDays(7))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                LogSys.WriteLog(LogSys.FormatException(ex, "checkAutoUpdate error"));
                return;
            }
            // Runs on a thread-pool thread so the network request does not block the caller;
            // sysAutoUpdate sends its dialogs back to the main form's thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(sysAutoUpdate));
        }

        /// <summary>
        /// 有升级文件时询问用户，同意则下载、运行需运行的文件，需要时关闭主窗口
        /// 可在后台线程中运行，提示框显示在主窗口的线程中
        /// </summary>
        public static void sysAutoUpdate(object state)
        {
            try
            {
                string msg;
                List<UpdateFile> files = AutoUpdater.getUpdateFile(out msg);
                // 连不上服务器或没有新文件时不打扰用户
                if (files == null)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder("发现新版本，是否现在更新？\r\n");
                foreach (UpdateFile f in files)
                {
                    // Each file adds one line of name, version and remark under the question.
                    sb.Append("\r\n" + f.Name + " " + f.Ver + " " + f.Remark);
                }
                // The question box runs on the UI thread through onMain, and its boxed result is
                // cast back to DialogResult. Any answer but OK stops before anything is
                // downloaded.
                if ((DialogResult)onMain(new Func<IWin32Window, string, string, DialogResult>(Comm.myMsgBox), Program.mainFrm, sb.ToString(), "系统升级") != DialogResult.OK)
                {
                    return;
                }
                using (WebClient wc = new WebClient())
                {
                    foreach (UpdateFile f in files)
                    {
                        // No separator is inserted between StartupPath and ClientPath; they are
                        // joined as plain strings.
                        string clientFile = Application.StartupPath + f.ClientPath;
                        // Creates any missing folders on the target path; folders that already
                        // exist are left as they are.
                        Directory.CreateDirectory(Path.GetDirectoryName(clientFile));
                        // Files download one after another. A failure stops the loop, skips
                        // setLastTime and goes to the catch, and files already downloaded stay
                        // replaced.
                        wc.DownloadFile(f.ServerUrl, clientFile);
                    }
                }
                // Called only after every download has succeeded, so an interrupted update does
                // not record a new last time.
                AutoUpdater.setLastTime();
                bool isCloseMain = false;
                foreach (UpdateFile f in files)
                {
                    if (f.IsRun)
                    {
                        // Files flagged IsRun are started only after all downloads finish, in list
                        // order.
                        Process.Start(Application.StartupPath + f.ClientPath);
                    }
                    // One file with IsCloseMain set is enough to exit the application.
                    isCloseMain |= f.IsCloseMain;
                }
                if (isCloseMain)
                {
                    // Application.Exit is called on the UI thread.
                    onMain(new MethodInvoker(Application.Exit));
                }
            }
            catch (Exception ex)
            {
                LogSys.WriteLog(LogSys.FormatException(ex, "sysAutoUpdate error"));
                // The error box is also shown on the main form's thread, with the exception
                // message appended to the text.
                onMain(new Action<IWin32Window, string, MessageBoxIcon>(Comm.winMsg), Program.mainFrm, "升级失败！请检查网络连接及是否允许此软件访问网络。或稍后再试。\r\n" + ex.Message, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 在主窗口的线程中执行
        /// </summary>
        private static object onMain(Delegate d, params object[] args)
        {
            // When there is no main form, or the caller is already on its thread, the delegate
            // runs directly through DynamicInvoke.
            Form f = Program.mainFrm;
            if (f != null && f.InvokeRequired)
            {
                // Invoke blocks the worker until the UI thread has run the delegate and returns
                // its result, which sysAutoUpdate needs to read the dialog answer.
                return f.Invoke(d, args);
            }
            return d.DynamicInvoke(args);
        }
        #endregion

        #region 界面
        /// <summary>
        /// 摘要、记事的输入法（InputLanguage.LayoutName）
        /// </summary>
        public static string IME
        {
            get { return get("IME"); }
            set { set("IME", value); }
        }

        /// <summary>
        /// 皮肤，程序目录下 skin 中的文件夹名
        /// </summary>
        public static string Skin
        {
            get { return get("Skin"); }
        }

        /// <summary>
        /// 皮肤背景色 A,R,G,B
        /// </summary>
        public static string SkinBackgroundColor
        {
            get { return get("SkinBackgroundColor"); }
        }

        /// <summary>
        /// 皮肤边框色 A,R,G,B
        /// </summary>
        public static string SkinBorder
        {
            get { return get("SkinBorder"); }
        }

        /// <summary>
        /// 是否显示主菜单
        /// </summary>
        public static bool DisMenu
        {
            get { return getBool("DisMenu"); }
        }

        /// <summary>
        /// 主窗口大小，未保存过为 Size.Empty
        /// </summary>
        public static Size MainSize
        {
            get
            {
                // Stored as "width,height", e.g. "800,600" gives Size(800, 600). Empty text splits
                // into a single element and gives Size.Empty; two parts that are not integers make
                // int.Parse throw.
                string[] s = get("MainSize").Split(',');
                return s.Length < 2 ? Size.Empty : new Size(int.Parse(s[0]), int.Parse(s[1]));
            }
        }

        /// <summary>
        /// 主窗口位置
        /// </summary>
        public static Point MainLocation
        {
            get
            {
                string[] s = get("MainLocation").Split(',');
                // Same "x,y" format as MainSize, e.g. "120,80" gives Point(120, 80), and empty
                // text gives Point.Empty.
                return s.Length < 2 ? Point.Empty : new Point(int.Parse(s[0]), int.Parse(s[1]));
            }
        }

        /// <summary>
        /// 保存主窗口大小、位置及是否显示主菜单
        /// </summary>
        public static void saveSizeLocation(Size size, Point location, bool isDisMenu)
        {
            set("MainSize", size.Width + "," + size.Height);
            set("MainLocation", location.X + "," + location.Y);
            set("DisMenu", isDisMenu.ToString());
        }

        /// <summary>
        /// 记账页是否显示敏感金额
        /// </summary>
        public static bool IsDisDebt
        {
            get { return getBool("IsDisDebt"); }
            set { set("IsDisDebt", value.ToString()); }
        }

        /// <summary>
        /// 预算统计类型："all" 或收支类型
        /// </summary>
        public static string BudgetStatType
        {
            get { return get("BudgetStatType"); }
            set { set("BudgetStatType", value); }
        }

        /// <summary>
        /// Not saved; null until a form is assigned.
        /// </summary>
        private static Form innerForm;
        /// <summary>
        /// 主窗口中当前显示的窗体（不保存）
        /// </summary>
        public static Form InnerForm
        {
            get { return innerForm; }
            set { innerForm = value; }
        }
        #endregion

        #region 时间记录
        /// <summary>
        /// 最后导出时间
        /// </summary>
        public static DateTime LastOutTime
        {
            // A missing or unreadable value reads as DateTime.MinValue.
            get { return getDate("LastOutTime"); }
            set { setDate("LastOutTime", value); }
        }

        /// <summary>
        /// 最后生成计划任务的时间
        /// </summary>
        public static DateTime BuildPlan
        {
            get { return getDate("BuildPlan"); }
            set { setDate("BuildPlan", value); }
        }
        #endregion

        #region 加密
        // Rijndael 的固定密钥及向量
        private const string RIJ_KEY = "Selvetix.Finance.Bak.Key.2.0.32B";
        /// <summary>
        /// The key and IV strings become raw ASCII bytes, so their byte lengths must be valid
        /// Rijndael key and block sizes; the IV must match the default 128-bit block.
        /// </summary>
        private const string RIJ_IV = "Selvetix.Bak.IV.";

        /// <summary>
        /// 加密字符串：MD5 后以 Rijndael 加密为一个16字节的块，返回其 Base64，固定为24个字符
        /// </summary>
        public static string StringEncryptRij24(string str)
        {
            // MD5 always yields 16 bytes, exactly one 128-bit block whatever the input length,
            // which is why the unpadded transform below does not fail.
            byte[] data = new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(str));
            using (RijndaelManaged rij = new RijndaelManaged())
            {
                rij.Key = Encoding.ASCII.GetBytes(RIJ_KEY);
                rij.IV = Encoding.ASCII.GetBytes(RIJ_IV);
                // With no padding, 16 bytes in give 16 bytes out, and Base64 of 16 bytes is 24
                // characters ending in "==".
                rij.Padding = PaddingMode.None;
                using (ICryptoTransform t = rij.CreateEncryptor())
                {
                    // Because the key and IV are fixed, the same input always gives the same text,
                    // so results can be compared; decrypting yields only the MD5 digest, not the
                    // original string.
                    return Convert.ToBase64String(t.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
        #endregion

        #region 注册
        /// <summary>
        /// Stays -1 until chk runs; each later chk call overwrites it.
        /// </summary>
        private static int isOk = -1;
        /// <summary>
        /// 最近一次 chk 的结果，chk 运行前为 -1
        /// </summary>
        public static int IsOk
        {
            get { return isOk; }
        }

        /// <summary>
        /// 注册文件的位置
        /// </summary>
        public static string fnPath
        {
            get { return Path.Combine(Path.GetDirectoryName(filePath), "reg.fnk"); }
        }

        /// <summary>
        /// 检查注册：1 已注册，11 普及版，-3 注册信息异常，-4 系统时间异常；s 为显示的文字
        /// </summary>
        public static int chk(out string s)
        {
            DateTime initDate = getDate("InitDate");
            // MinValue means no init date has been recorded, so the clock check is skipped.
            // Otherwise a current time earlier than that date gives -4. This test comes first, so
            // it takes priority over a bad registration file.
            if (initDate != DateTime.MinValue && DateTime.Now < initDate)
            {
                s = "系统时间异常！";
                isOk = -4;
            }
            else if (File.Exists(fnPath) && !validRegFile(fnPath))
            {
                // A registration file that exists but fails validRegFile gives -3; when there is
                // no file at all, the else branch runs.
                s = "注册信息异常";
                isOk = -3;
            }
            else
            {
                // 没有注册文件为普及版。validRegFile 不认任何文件，所以不会返回 1
                s = "普及版";
                isOk = 11;
            }
            return isOk;
        }

        /// <summary>
        /// 是否为有效的注册文件
        /// </summary>
        public static bool validRegFile(string path)
        {
            // 注册文件的验证方法不在此程序中，任何文件都不是有效的注册文件
            return false;
        }

        /// <summary>
        /// 注册信息
        /// </summary>
        public static string getFnRegMsg()
        {
            return "本软件尚未注册，目前为普及版。";
        }

        /// <summary>
        /// 注册费用
        /// </summary>
        public static string getPrice()
        {
            // Read from settings; "" if the element is absent.
            return get("Price");
        }

        /// <summary>
        /// 注册用户名及Email，未注册为空
        /// </summary>
        public static string[] getNameAndEmail()
        {
            return new string[] { "", "" };
        }

        /// <summary>
        /// 记录初次设置的日期（已有则不变），此后系统时间早于它视为异常
        /// </summary>
        public static bool setInitDate()
        {
            try
            {
                // Only the first successful call writes the date; later calls keep it, so it marks
                // the first setup.
                if (getDate("InitDate") == DateTime.MinValue)
                {
                    setDate("InitDate", DateTime.Now);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Load or save errors are logged and reported as false instead of thrown.
                LogSys.WriteLog(LogSys.FormatException(ex, "setInitDate error"));
                return false;
            }
        }
        #endregion
    }
}
