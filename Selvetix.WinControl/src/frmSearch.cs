/*
 * A find and replace dialog works on the RichTextBox passed to its constructor. startIdx is the
 * shared cursor: the constructor seeds it from the caret, search moves it one past each match, a
 * miss wraps it to zero, and a single replace moves it past the inserted text before searching
 * again. The toolbar buttons switch between find-only and replace modes. Replace all runs its own
 * loop from the start of the text and leaves startIdx alone.
 */
using System;
using System.Windows.Forms;

namespace Selvetix.WinControl
{
    public partial class frmSearch : Form
    {
        RichTextBox rtxtControl;
        int startIdx = 0;
        public frmSearch(RichTextBox rTxt)
        {
            InitializeComponent();
            this.rtxtControl = rTxt;
            // Starts at the caret only when the box had focus, otherwise at the beginning; the
            // selected text seeds the search field.
            this.startIdx = rTxt.Focused ? rTxt.SelectionStart : 0;
            this.txtSearch.Text = rTxt.SelectedText;
        }

        private void frmSearch_Load(object sender, EventArgs e)
        {
            this.txtSearch.Focus();
            this.lblMsg.Text = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 显示查找相关的控件
        /// </summary>
        private void tsbtnSearch_Click(object sender, EventArgs e)
        {
            this.setToolBtn(true); 
        }

        /// <summary>
        /// 显示替换相关的控件
        /// </summary>
        private void tsbtnRe_Click(object sender, EventArgs e)
        {
            this.setToolBtn(false);
        }

        /// <summary>
        /// 切换查找和替换
        /// </summary>
        private void setToolBtn(bool isSearch)
        {
            this.lblMsg.Text = "";
            this.tsbtnSearch.Checked = isSearch;
            this.tsbtnRe.Checked = !isSearch;
            // The replace label, field and both replace buttons are enabled only in replace mode.
            this.lblRep.Enabled = this.txtReplace.Enabled = this.btnReplace.Enabled = this.btnReplaceAll.Enabled = !isSearch;
            this.txtSearch.Focus();
        }

        /// <summary>
        /// 查找下一个
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.lblMsg.Text = "";
            this.search();
        }

        private void search()
        {
            string sInput = this.txtSearch.Text;   //查找内容
            if (sInput == string.Empty)
            {
                this.txtSearch.Focus();
                return;
            }

            //开始位置
            string sRtxt = this.rtxtControl.Text;
            // Keeps the start inside the text, since the text may have shrunk and IndexOf throws
            // for a start beyond its length.
            if (this.startIdx > sRtxt.Length - 1)
                this.startIdx = 0;

            //开始查找，并处理是否找到
            this.startIdx = sRtxt.IndexOf(sInput, this.startIdx);
            // IndexOf(string, int) compares using the current culture; a miss clears the selection
            // and resets startIdx so the next click starts from the top.
            if (this.startIdx < 0)
            {
                this.startIdx = 0;

                this.rtxtControl.Select(0, 0);

                this.lblMsg.Text = "未找到。已到文件尾，将从头开始查找。";
                this.txtSearch.Focus();
                this.txtSearch.SelectAll();
                return;
            }

            this.rtxtControl.Select(this.startIdx, sInput.Length);
            this.rtxtControl.ScrollToCaret();
            // Advancing by one instead of the match length finds overlapping matches: in 'aaa',
            // searching 'aa' finds index 0, then index 1.
            this.startIdx++;
        }

        /// <summary>
        /// 替换当前选定字符
        /// </summary>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            this.lblMsg.Text = "";

            //只到选定字符已经被替换
            if (this.rtxtControl.SelectedText.Length != 0)
            {
                int selStart = this.rtxtControl.SelectionStart;
                this.rtxtControl.SelectedText = this.txtReplace.Text;
                // Continues right after the inserted text; e.g. a selection starting at 5 replaced
                // by 'xy' gives startIdx 7.
                this.startIdx = selStart + this.txtReplace.Text.Length;
                this.lblMsg.Text = "替换成功。";
            }
            // Runs even when nothing was selected, so this button also acts as find-next.
            this.search();
        }

        /// <summary>
        /// 替换全部
        /// </summary>
        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            this.lblMsg.Text = "";

            string sFind = txtSearch.Text;

            //未输入查找内容
            if (sFind == string.Empty)
                return;

            string sReplace = txtReplace.Text;
            int count = 0;
            int pos = 0;

            while (true)
            {
                //查找下一个，并全部选用，然后替换
                int idx = this.rtxtControl.Text.IndexOf(sFind, pos);
                //未找到
                if (idx < 0)
                {
                    this.rtxtControl.Select(0, 0);
                    break;
                }

                this.rtxtControl.Select(idx, sFind.Length);
                this.rtxtControl.SelectedText = sReplace;
                // Resumes after the inserted text so a replacement containing the search string is
                // not matched again; e.g. replacing 'a' with 'aa' in 'a' stops after one
                // replacement.
                pos = idx + sReplace.Length;

                count++;
            }
            this.lblMsg.Text = "共替换 "+count.ToString()+" 处";
        }
    }
}
