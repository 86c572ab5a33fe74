/*
 * A panel that lets a left-button press anywhere on it drag the form that contains it, by making
 * Windows treat the press as one on the form's title bar.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Module
{
    sealed class PanelMoveForm : Panel
    {
        /// <summary>
        /// 监视消息处理函数
        /// </summary>
        /// <param name="m"></param>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (DesignMode)
            {
                return;
            }
            switch (m.Msg)
            {
                case Win32API.WM_LBUTTONDOWN:
                    Win32API.ReleaseCapture();
                    // Releasing capture first lets the form take over the mouse, and HTCAPTION
                    // makes WM_NCLBUTTONDOWN start the system's caption-drag move.
                    Win32API.SendMessage(new HandleRef(FindForm(), FindForm().Handle), Win32API.WM_NCLBUTTONDOWN,
                                         Win32API.HTCAPTION, 0);
                    break;
            }
        }
    }
}
