using System;
using System.Text;
using System.Windows.Forms;

namespace Selvetix.WinControl
{
    /// <summary>
    /// 记事编辑框：Ctrl+F 查找替换，Ctrl+S 保存，获得焦点时切换输入法
    /// </summary>
    public class RichTextBoxMy : RichTextBox
    {
        /// <summary>
        /// Receives save() on Ctrl+S and is set only by the constructor.
        /// </summary>
        IRichTextBoxMy owner;
        string imeDef = "";

        public RichTextBoxMy(IRichTextBoxMy owner)
        {
            this.owner = owner;
            this.HideSelection = false;   //查找时在查找窗口后仍显示选中内容
        }

        /// <summary>
        /// 默认输入法（输入法的布局名称，空为中文输入法）
        /// </summary>
        public string IMEDef
        {
            get { return this.imeDef; }
            set { this.imeDef = value; }
        }

        /// <summary>
        /// 带格式的内容。Mono 把非 ASCII 字符写成 \'+整个字符码（如 \'4E70），读回成乱码；按 Text 中的字符依次改写为 \uN?
        /// </summary>
        public new string Rtf
        {
            get
            {
                string rtf = base.Rtf;
                StringBuilder sb = new StringBuilder(rtf.Length);
                int p = 0;
                foreach (char c in this.Text)
                {
                    if (c < 0x80) continue;
                    string esc = "\\'" + ((int)c).ToString("X2");
                    int i = rtf.IndexOf(esc, p, StringComparison.Ordinal);
                    // A single missing escape abandons the whole rewrite, so a partly converted
                    // string is never returned.
                    if (i < 0) return rtf;    //不是这种写法，原样返回
                    sb.Append(rtf, p, i - p).Append("\\u").Append((short)c).Append('?');
                    p = i + esc.Length;
                }
                return sb.Append(rtf, p, rtf.Length - p).ToString();
            }
            set { base.Rtf = value; }
        }

        /// <summary>
        /// 光标移到最后
        /// </summary>
        public void SetSelectionToEnd()
        {
            this.Select(this.TextLength, 0);
        }

        /// <summary>
        /// 获得焦点时切换到默认输入法
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                // With no default set, the first installed zh-CN layout whose name lacks the US
                // keyboard text is chosen. If nothing matches, the input language stays unchanged.
                if (string.IsNullOrEmpty(this.imeDef))
                {
                    if (lang.Culture.Name.Equals("zh-CN") && lang.LayoutName.IndexOf("美式键盘") == -1)
                    {
                        InputLanguage.CurrentInputLanguage = lang;
                        break;
                    }
                }
                else if (lang.LayoutName == this.imeDef)
                {
                    InputLanguage.CurrentInputLanguage = lang;
                    break;
                }
            }
        }

        /// <summary>
        /// Ctrl+F 打开查找、替换；Ctrl+S 保存
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F)
            {
                // Suppressing the key press keeps the letter out of the text, and base.OnKeyDown
                // still runs for both shortcuts.
                e.SuppressKeyPress = true;
                new frmSearch(this).Show();
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                e.SuppressKeyPress = true;
                this.owner.save();
            }
            base.OnKeyDown(e);
        }
    }
}
