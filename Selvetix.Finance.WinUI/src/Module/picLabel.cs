/*
 * A user control that shows a title label with a small filled square painted to its left; setting
 * TextTitle resizes the control to fit the text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 带图标的标题
    /// </summary>
    public class picLabel : UserControl
    {
        private Label lblTitle;

        public picLabel()
        {
            lblTitle = new Label();
            lblTitle.AutoSize = true;
            // The label starts at x 14, leaving room for the 7-pixel square drawn at x 3.
            lblTitle.Location = new Point(14, 3);
            lblTitle.BackColor = Color.Transparent;
            this.Controls.Add(lblTitle);
            this.BackColor = Color.Transparent;
            this.Size = new Size(100, 18);
        }

        /// <summary>
        /// 标题文字
        /// </summary>
        [Description("获取、设置标题文字"), Category("Appearance")]
        public string TextTitle
        {
            get { return lblTitle.Text; }
            set
            {
                // The width then becomes the label's left plus its preferred width, e.g. 14 + 40 =
                // 54 for text 40 pixels wide.
                lblTitle.Text = value;
                // 宽度随文字变化
                this.Width = lblTitle.Left + lblTitle.PreferredWidth;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //标题前的方块图标
            using (Brush b = new SolidBrush(SystemColors.Highlight))
            {
                // The square uses the system highlight colour and is drawn over the base painting
                // on every repaint.
                e.Graphics.FillRectangle(b, 3, 6, 7, 7);
            }
        }
    }
}
