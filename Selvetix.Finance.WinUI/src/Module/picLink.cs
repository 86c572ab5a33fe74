/*
 * A user control that wraps a LinkLabel and paints a small triangle in the link colour to its
 * left. Clicking the link raises this control's own Click event, so callers handle Click on the
 * control rather than on the inner label. Setting LinkText resizes the control to fit the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 带图标的链接，点击链接引发 Click 事件
    /// </summary>
    public class picLink : UserControl
    {
        private LinkLabel lnkText;

        public picLink()
        {
            lnkText = new LinkLabel();
            lnkText.AutoSize = true;
            lnkText.Location = new Point(14, 3);
            lnkText.BackColor = Color.Transparent;
            lnkText.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkText_LinkClicked);
            this.Controls.Add(lnkText);
            this.BackColor = Color.Transparent;
            // The hand cursor covers the whole control, including the arrow area outside the link.
            this.Cursor = Cursors.Hand;
            this.Size = new Size(65, 18);
        }

        /// <summary>
        /// 链接文字
        /// </summary>
        [Description("获取、设置链接文字"), Category("Appearance")]
        public string LinkText
        {
            get { return lnkText.Text; }
            set
            {
                // The width then becomes the link's left plus its preferred width, e.g. 14 + 50 =
                // 64.
                lnkText.Text = value;
                // 宽度随文字变化
                this.Width = lnkText.Left + lnkText.PreferredWidth;
            }
        }

        private void lnkText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forwards the link click to OnClick, so handlers attached to this control's Click
            // event run.
            this.OnClick(EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //链接前的箭头图标
            using (Brush b = new SolidBrush(lnkText.LinkColor))
            {
                // A right-pointing triangle spanning x 4 to 9 and y 5 to 13.
                e.Graphics.FillPolygon(b, new Point[] { new Point(4, 5), new Point(4, 13), new Point(9, 9) });
            }
        }
    }
}
