using System;
using System.Windows.Forms;

namespace Selvetix.WinControl
{
    /// <summary>
    /// 记事编辑框：Ctrl+F 查找替换，Ctrl+S 保存，获得焦点时切换输入法
    /// </summary>
    public class RichTextBoxMy : RichTextBox
    {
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
