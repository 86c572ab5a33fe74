/*
 * A DataGridView whose only change is double buffering, which is turned on in the constructor.
 */
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 列表控件，各窗体在设计器中设置其外观
    /// </summary>
    public class myDataGridView : DataGridView
    {
        public myDataGridView()
        {
            // 减少滚动、刷新时的闪烁
            this.DoubleBuffered = true;
        }
    }
}
