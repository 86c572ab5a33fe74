/*
 * Base class for borderless forms shown inside another window; the constructor removes the border
 * and the taskbar button.
 */
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 嵌入主窗口（或统计、管理页）中显示的窗体的基类：无边框，不在任务栏显示
    /// </summary>
    public class FormInnerBase : Form
    {
        public FormInnerBase()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
        }
    }
}
