/*
 * Declares three user32 functions and three window-message constants for P/Invoke. Calling
 * ReleaseCapture and then sending WM_NCLBUTTONDOWN with HTCAPTION is the usual Windows way to make
 * a click drag a window.
 */
using System;
using System.Runtime.InteropServices;

namespace Selvetix.Finance.WinUI.Framework
{
    /// <summary>
    /// user32 中用到的函数及消息常量
    /// </summary>
    internal static class Win32API
    {
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_NCLBUTTONDOWN = 0x00A1;
        /// <summary>
        /// Passed as wParam, HTCAPTION tells Windows the press was on the title bar.
        /// </summary>
        public const int HTCAPTION = 2;

        /// <summary>
        /// 释放鼠标捕获
        /// </summary>
        [DllImport("user32")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// 发送消息
        /// </summary>
        [DllImport("user32")]
        public static extern int SendMessage(HandleRef hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// 禁止（0 为恢复）窗口重画
        /// </summary>
        [DllImport("user32")]
        public static extern bool LockWindowUpdate(int hWnd);
    }
}
