using System.Windows.Forms;

namespace Selvetix.WinControl
{
    /// <summary>
    /// 数量输入框（投资账户的数量）
    /// </summary>
    public class MyNumericUpDown : NumericUpDown
    {
    }
}
