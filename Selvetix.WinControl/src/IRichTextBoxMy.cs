namespace Selvetix.WinControl
{
    /// <summary>
    /// 使用RichTextBoxMy的窗体，Ctrl+S时回调保存
    /// </summary>
    public interface IRichTextBoxMy
    {
        /// <summary>
        /// 保存
        /// </summary>
        void save();
    }
}
