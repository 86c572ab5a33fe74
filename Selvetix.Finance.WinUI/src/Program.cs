/*
 * Application entry point. It sets up rendering, the log path, a handler that logs UI-thread
 * exceptions and shows them, and the working folders. It then chooses the user: on first run it
 * takes the first configured user, otherwise it requires an OK from the logon dialog. Finally it
 * opens the main window at its saved bounds. mainFrm is kept static so the exception handler can
 * use it as the message owner.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Admin.User;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI
{
    internal static class Program
    {
        /// <summary>
        /// 主窗口
        /// </summary>
        internal static frmMain mainFrm;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before any exception handler can run, so logs go under the startup folder.
            LogSys.ApplicationPath = Application.StartupPath;
            // 界面上未处理的异常（如打开报表网页时本机没有浏览器）记入日志并提示，程序继续运行
            Application.ThreadException += delegate (object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                LogSys.WriteLog(LogSys.FormatException(e.Exception, "Program"));
                Comm.winMsg(mainFrm, e.Exception.Message, MessageBoxIcon.Error);
            };
            // 数据、日志、临时文件及默认备份目录
            foreach (string dir in new string[] { "data", "log", "temp", "dataBak" })
            {
                // Directories that already exist are left as they are.
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, dir));
            }

            if (Config.AppFlag == 0)
            {
                // 首次运行不登录：以安装时预置的用户（初始用户）进入，主窗口打开初始设置
                string users = Config.Users;
                // Takes the text before the first comma, so "a,b" gives "a"; the list is expected
                // to contain a comma.
                Config.UserName = users.Substring(0, users.IndexOf(','));
            }
            else
            {
                frmLogon f = new frmLogon();
                // Closing or cancelling the logon ends Main before Application.Run, so the program
                // exits.
                if (f.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            mainFrm = new frmMain();
            // 上次退出时保存的大小、位置
            if (Config.MainSize.IsEmpty)
            {
                mainFrm.StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                mainFrm.Size = Config.MainSize;
                mainFrm.Location = Config.MainLocation;
            }
            // Blocks until the main window closes.
            Application.Run(mainFrm);
        }
    }
}
