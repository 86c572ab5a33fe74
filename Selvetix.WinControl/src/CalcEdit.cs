/*
 * A numeric input control pairs a text box with an 18-pixel button on its right. The button
 * toggles a popup form, which the constructor creates with this control passed to it, and
 * double-clicking the text box opens the same popup. Keystrokes are filtered so the text box
 * accepts digits, one decimal point and a minus sign only in limited cases. NumText reads and
 * writes the text box directly, and validating the control calls the overridable OnValueChanged
 * hook.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.WinControl.Properties;

namespace Selvetix.WinControl
{
    public partial class CalcEdit : UserControl
    {
        /// <summary>
        /// Created once in the constructor and then only shown and hidden by showNumBar and the
        /// button click, never recreated.
        /// </summary>
        Form popupForm;
        string numText = "";
        public CalcEdit()
        {
            InitializeComponent();
            popupForm = new frmCalcPopup(this);
        }

        /// <summary>
        /// 获取或设置文本字段
        /// </summary>
        [Category("Data"), Description("数值")]
        public string NumText
        {
            // Reads the text box on every access and stores the trimmed text, so the field only
            // reflects the last get or set.
            get { 
                this.numText = txtNum.Text.Trim();
                return this.numText; 
            }
            set { 
                this.numText = value; 
                this.txtNum.Text = this.numText;
                this.Refresh();
            }
        }

        private void txtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            int nsKey = (int)e.KeyChar;
            // Allows only digits (48 to 57), backspace (8), Enter (13), '.' (46) and '-' (45); the
            // switch below narrows the last two further.
            e.Handled = !((nsKey >= 48 && nsKey <= 57) || nsKey == 8 || nsKey == 13 || nsKey == 46 || nsKey == 45);
            
            switch (nsKey)
            { 
                case 45:   //减
                    string s = txtNum.Text.Trim();
                    if (s != string.Empty)
                    {
                        decimal d;
                        // A minus is accepted on empty text, or when the trimmed text parses as a
                        // decimal and holds no minus; e.g. '12' allows it, while '-12' and 'ab'
                        // reject it.
                        e.Handled = !(decimal.TryParse(s, out d) && !s.Contains("-"));
                    }
                    break;
                case 46:   //点
                    // Rejects a second decimal point anywhere in the text.
                    e.Handled = txtNum.Text.Trim().Contains(".");
                    break;
            }
        }

        private void btnOpenBar_MouseLeave(object sender, EventArgs e)
        {
            btnOpenBar.FlatStyle = FlatStyle.Flat;
        }

        private void btnOpenBar_MouseEnter(object sender, EventArgs e)
        {
            btnOpenBar.FlatStyle = FlatStyle.Standard;
        }

        /// <summary>
        /// 打开计算器栏
        /// </summary>
        private void btnOpenBar_Click(object sender, EventArgs e)
        {
            //临时打开、关闭
            if (this.popupForm.Visible)
            {
                this.popupForm.Hide();
                return;
            }
            this.showNumBar();
        }

        /// <summary>
        /// 显示计算器栏
        /// </summary>
        public void showNumBar()
        {
            if (this.popupForm.Visible)
                return;

            Rectangle r = this.RectangleToScreen(this.ClientRectangle);
            // Places the popup directly under the control, using the designed height of 21 pixels
            // rather than the current Height.
            this.popupForm.Location = new Point(r.X, r.Y + 21);
            this.popupForm.Show();
            this.popupForm.BringToFront();            
        }

        public void setToolTip(string s)
        {
            this.toolTip1.SetToolTip(txtNum, s);
            this.toolTip1.SetToolTip(btnOpenBar, s);
        }

        /// <summary>
        /// 大小改变处理
        /// </summary>
        private void CalcEdit_SizeChanged(object sender, EventArgs e)
        {
            // Leaves 18 pixels for the button docked on the right and gives the text box the rest
            // of the width.
            this.txtNum.Width = this.Width - 18;
            this.Refresh();
        }

        private void txtNum_DoubleClick(object sender, EventArgs e)
        {
            this.showNumBar();
        }

        /// <summary>
        /// Empty hook called from Validated; derived controls override it to react when the value
        /// is committed.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
        }

        private void CalcEdit_Validated(object sender, EventArgs e)
        {
            this.OnValueChanged(e);
        }

        public void selectAll()
        {
            this.txtNum.SelectAll();
        }
    }
}
