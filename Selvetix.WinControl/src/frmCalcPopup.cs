/*
 * A popup keypad that edits the numeric text of a CalcEdit and works out a left-to-right chain of
 * +, -, * and / over decimals. Button clicks and key-ups both go into DoNumClick, DoDotClick,
 * DoOperClick, DoEqualClick and DoBack. These share the accumulator numTemp1, the pending operator
 * operCode and the flags isOperClick and isNewOpen. Each operator press folds the displayed number
 * into the accumulator through OperationFactory and DoOper, rounds to two places and shows the
 * result; "=" does the same and then resets the chain. Showing the form seeds the state from the
 * edit's text, and losing panel focus while the cursor is outside the panel hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;

namespace Selvetix.WinControl
{
    /// <summary>
    /// 计算器.
    /// </summary>
    public sealed class frmCalcPopup : Form
    {
        #region start 
        
        #region Ioperate 
        /// <summary>
        /// Binary operation over decimals; OperationFactory picks one implementation for each
        /// operator symbol.
        /// </summary>
        private interface IOperate
        {
            /// <summary>
            /// 运算器需要实现的方法
            /// </summary>
            /// <param name="d1"></param>
            /// <param name="d2"></param>
            /// <returns></returns>
            decimal Operate(decimal d1 ,decimal d2);
        } 
        #endregion

        #region 加、减、乘、除
        private class OperationAdd :IOperate
        {
            public decimal Operate(decimal d1 ,decimal d2)
            {
                return d1 + d2;
            }
        }

        private class OperationSub :IOperate
        {
            public decimal Operate(decimal d1 ,decimal d2)
            {
                return d1 - d2;
            }
        }

        private class OperationMul :IOperate
        {
            public decimal Operate(decimal d1 ,decimal d2)
            {
                return d1 * d2;
            }
        }

        private class OperationDiv :IOperate
        {
            public decimal Operate(decimal d1 ,decimal d2)
            {
                // Division by zero returns the dividend unchanged, so 5 / 0 shows 5 instead of
                // throwing.
                if (d2 == 0)
                {
                    return d1;
                }
                return d1 / d2;
            }
        }
        #endregion

        #region  计算工厂
        private class OperationFactory
        {
            /// <summary>
            /// Maps the symbols "+", "-", "*" and "/" to operations; any other string yields null,
            /// and DoOper's catch then gives a result of 0.
            /// </summary>
            public static IOperate CreateOperate(string operate)
            {
                IOperate IOper = null;
                switch (operate)
                {
                    case "+":
                        IOper = new OperationAdd();
                        break;
                    case "-":
                        IOper = new OperationSub();
                        break;
                    case "*":
                        IOper = new OperationMul();
                        break;
                    case "/":
                        IOper = new OperationDiv();
                        break;
                }                 
                return IOper;
            }
        } 
        #endregion
        #endregion

        /// <summary>
        /// 控件
        /// </summary>
        private CalcEdit calcEdit = null;

        /// <summary>
        /// Keeps the edit whose NumText serves as the calculator display; every handler reads and
        /// writes that text.
        /// </summary>
        internal frmCalcPopup(CalcEdit cs)
        {
            this.calcEdit = cs;
            InitializeComponent();
        }

        #region 按下数字键
        /// <summary>
        /// Shared by all digit buttons and "00"; the button's Text is appended, so "00" adds two
        /// zeros in one step. Focus goes back to panel1 so its LostFocus can later hide the popup.
        /// </summary>
        private void btnSum_Click(object sender, EventArgs e)
        {
            Button btns = (Button)sender;
            this.DoNumClick(btns.Text);
            this.panel1.Focus();
        }
        #endregion

        #region 按下点
        private void btnDian_Click(object sender, EventArgs e)
        {
            this.DoDotClick();
            this.panel1.Focus();
        } 
        #endregion

        #region 按下运算符
        /// <summary>
        /// Operator buttons pass their Text as the operator code, so that text must be one of the
        /// symbols OperationFactory accepts.
        /// </summary>
        private void btnOper_Click(object sender, EventArgs e)
        {
            this.DoOperClick(((Button)sender).Text);
            this.panel1.Focus();
        } 
        #endregion

        #region 等号
        /// <summary>
        /// 等号
        /// </summary> 
        private void btnEqual_Click(object sender, EventArgs e)
        {
            this.DoEqualClick();
            this.panel1.Focus();
        }
        #endregion

        #region 撤消上次输入
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.DoBack();
            this.panel1.Focus();
        } 
        #endregion

        #region 清空
        /// <summary>
        /// Empties the display and restarts the chain as 0 plus the next number; clearing
        /// isOperClick lets the next digit append to the empty text.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.calcEdit.NumText = "";
            this.numTemp1 = new Decimal(0);
            this.operCode = "+";
            this.isOperClick = false;
            this.isNewOpen = false;

            this.panel1.Focus();
        } 
        #endregion

        #region 声明私有变量和方法
        /// <summary>
        /// Running result of the chain and left operand of the pending operator.
        /// </summary>
        private decimal numTemp1 = new Decimal(0);
        /// <summary>
        /// Right operand, parsed from the display when an operator or "=" is applied.
        /// </summary>
        private decimal numTemp2 = 0;
        /// <summary>
        /// Operator waiting for its right operand; "+" with an accumulator of 0 lets the first
        /// number pass through unchanged.
        /// </summary>
        private string operCode = "+";
        /// <summary>
        /// True right after an operator press, and on opening: the display then holds a result, so
        /// the next digit or point replaces it and Back is ignored.
        /// </summary>
        private bool isOperClick = false;
        /// <summary>
        /// True only right after the popup is shown; the first digit or point then drops the seeded
        /// accumulator so typing starts a new calculation.
        /// </summary>
        private bool isNewOpen = false;
        private const int WM_MOUSE = 0x06;
        private bool isActivated = false;//隐藏后又激活过：Mono 再次显示时先让面板失去焦点，激活前不因此隐藏


        /// <summary>
        /// 执行运算
        /// </summary>
        /// <param name="opCode"></param>
        /// <param name="d1"></param>
        /// <param name="d2"></param>
        /// <returns></returns>
        decimal DoOper(string opCode ,decimal d1 ,decimal d2)
        {
            // Any exception from the operation, such as decimal overflow on multiplication, is
            // swallowed and the result stays 0; isNewOpen is cleared either way.
            IOperate IO = OperationFactory.CreateOperate(opCode);
            decimal numResult = 0;
            try
            {
                numResult = IO.Operate(d1 ,d2);
            }
            catch { ;}
            finally
            {
                this.isNewOpen = false;
            }
            return numResult;
        }

        void DoBack()
        {
            string numText = this.calcEdit.NumText;
            // Removes the last character, so "12.5" becomes "12.". Skipped on an empty display and
            // right after an operator, when the display holds a computed result.
            if (numText != string.Empty && !this.isOperClick)
            {
                this.isNewOpen = false;
                this.calcEdit.NumText = numText.Remove(numText.Length - 1);
            }
        }

        /// <summary>
        /// 处理数字，最后1个点击为数字
        /// </summary>
        /// <param name="n"></param>
        void DoNumClick(string n)
        {
            // The candidate text is checked before anything changes, so a digit that would make
            // the number unparsable or too large is ignored; "-" followed by "5" gives "-5".
            if (this.IsDecimal(this.calcEdit.NumText + n))
            {   
                if (this.isNewOpen)
                {
                    this.numTemp1 = new Decimal(0);  
                } 
                if (this.isOperClick)
                {
                    this.calcEdit.NumText = "";
                    this.isOperClick = false;
                }
                this.isNewOpen = false;
                this.calcEdit.NumText += n;
            }
        }

        /// <summary>
        /// 处理点的问题
        /// </summary>
        void DoDotClick()
        {
            if (this.isNewOpen)
            {
                this.numTemp1 = new Decimal(0);
            }
            this.isNewOpen = false;

            // After opening or an operator, the point starts a fresh number ".", which IsDecimal
            // reads as zero point something.
            if (this.calcEdit.NumText == string.Empty || this.isOperClick)
            {
                this.calcEdit.NumText = ".";
                this.isOperClick = false;
            }
            else
            {
                // Appended only if the text plus ".0" still parses, so "12.5" refuses a second
                // point.
                if (this.IsDecimal(this.calcEdit.NumText + ".0"))
                {
                    this.calcEdit.NumText += ".";
                }
            }
        }

        /// <summary>
        /// 点运算符重新计算 ，最后1个点击为运算符
        /// </summary>
        /// <param name="op"></param>
        void DoOperClick(string op)
        {
            this.isNewOpen = false;

            // A minus on an empty display starts a negative number instead of acting as an
            // operator.
            if (op == "-" && this.calcEdit.NumText == string.Empty)
            {
                this.calcEdit.NumText = "-";
                this.isOperClick = false;
            }
            else if (this.isOperClick)
            {
                //连续点运算符，则取消之前点击的（去掉之前的运算符，重新计算 ）。
                this.operCode = op;
                return;
            }
            else
            {
                // Folds the displayed number into the accumulator with the pending operator, then
                // makes op pending. Example: typing 3 gives 0 + 3 = 3 when * is pressed; then 4
                // and + give 3 * 4 = 12. Text that does not parse, such as empty or a lone "-",
                // leaves everything unchanged.
                if (decimal.TryParse(this.calcEdit.NumText, out this.numTemp2))
                {
                    //求上一次运算 的值，最后1个点击为数字
                    this.numTemp1 = Math.Round(DoOper(this.operCode, this.numTemp1, this.numTemp2),2);
                    this.calcEdit.NumText = this.numTemp1.ToString();

                    this.isOperClick = true;
                    this.operCode = op;
                } 
            }
        }

        /// <summary>
        /// 计算器点了“=”
        /// </summary>
        void DoEqualClick()
        {
            this.isNewOpen = false;

            // Does nothing right after an operator, so "3 * =" keeps * pending. If the text fails
            // to parse, TryParse leaves numTemp2 at 0.
            if (!this.isOperClick)
            {
                decimal.TryParse(this.calcEdit.NumText, out this.numTemp2);
                //求最后 值
                this.numTemp1 = Math.Round(DoOper(this.operCode, this.numTemp1, this.numTemp2), 2);
                this.calcEdit.NumText = this.numTemp1.ToString();

                // After showing the result the chain resets to 0 plus the next number, so the
                // displayed result, still editable, becomes the first operand of the next
                // calculation; pressing "=" again just shows it again.
                this.numTemp1 = new Decimal(0);
                this.operCode = "+";
                this.isOperClick = false;
            }
        }

        /// <summary>
        /// 措施字串是否为数字 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        bool IsDecimal(string s)
        {
            decimal temp = 0;
            // A trailing point is completed with a 0 so partial entries like "12." count as valid;
            // "-" alone does not parse.
            bool isDecimal = decimal.TryParse(s.EndsWith(".") ? s + "0" : s, out temp);
            return isDecimal;
        } 
        #endregion

        /// <summary>
        /// 窗体激活时焦点设到面板
        /// </summary>
        /// <param name="m"></param>
        [PermissionSet(SecurityAction.Demand ,Name = "FullTrust")]
        protected override void WndProc(ref Message m)
        {
            // Base handling runs first. For this message a nonzero WParam sets isActivated, which
            // stays set until the form is hidden; focus then goes to panel1 so its LostFocus can
            // drive hiding.
            base.WndProc(ref m);
            if (m.Msg == WM_MOUSE)
            {
                isActivated |= m.WParam != IntPtr.Zero;
                this.panel1.Focus();
            }
        }

        /// <summary>
        /// 处理按键
        /// </summary> 
        private void frmCalcPopup_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees these key-ups before the focused panel. Delete,
            // like the period keys, enters a decimal point.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Hide();
                    break;
                case Keys.Back:
                    this.DoBack();
                    break;
                case Keys.Enter: //等号
                    this.DoEqualClick();
                    Hide();
                    // After evaluating and hiding, focus moves to the control that follows the
                    // edit in its form's tab order.
                    Control c= this.calcEdit.FindForm().GetNextControl(this.calcEdit, true);
                    if (c != null)
                    {
                        c.Focus();
                    }
                    break;
                case Keys.Add:
                case Keys.Oemplus: //Add
                    this.DoOperClick("+");
                    break;
                case Keys.Subtract:
                case Keys.OemMinus: //Subtract
                    this.DoOperClick("-");
                    break;
                case Keys.Multiply:
                    this.DoOperClick("*");
                    break;
                case Keys.Divide:
                    this.DoOperClick("/");
                    break;
                case Keys.OemPeriod:
                case Keys.Decimal:
                case Keys.Delete:
                    this.DoDotClick();
                    break;
                case Keys.D0:
                case Keys.NumPad0:
                    this.DoNumClick("0");
                    break;
                case Keys.D1:
                case Keys.NumPad1:
                    this.DoNumClick("1");
                    break;
                case Keys.D2:
                case Keys.NumPad2:
                    this.DoNumClick("2");
                    break;
                case Keys.D3:
                case Keys.NumPad3:
                    this.DoNumClick("3");
                    break;
                case Keys.D4:
                case Keys.NumPad4:
                    this.DoNumClick("4");
                    break;
                case Keys.D5:
                case Keys.NumPad5:
                    this.DoNumClick("5");
                    break;
                case Keys.D6:
                case Keys.NumPad6:
                    this.DoNumClick("6");
                    break;
                case Keys.D7:
                case Keys.NumPad7:
                    this.DoNumClick("7");
                    break;
                case Keys.D8:
                case Keys.NumPad8:
                    this.DoNumClick("8");
                    break;
                case Keys.D9:
                case Keys.NumPad9:
                    this.DoNumClick("9");
                    break;
            }
        }

        /// <summary>
        /// 面板失去焦点时隐藏计算器
        /// </summary>
        private void panel1_LostFocus(object sender, EventArgs e)
        {
            //鼠标不在Panel区域内则隐藏
            if (isActivated && !this.panel1.RectangleToScreen(this.panel1.ClientRectangle)
                .Contains(Cursor.Position))
            {
                Hide();
            }
        }

        /// <summary>
        /// Runs on both show and hide. The displayed number seeds the accumulator (0 if it does not
        /// parse) with "+" pending and isOperClick set, so an operator continues from it while a
        /// digit starts over; isActivated is cleared whenever the form becomes hidden.
        /// </summary>
        private void frmCalcPopup_VisibleChanged(object sender, EventArgs e)
        {
            decimal parsed;
            this.numTemp1 = decimal.TryParse(this.calcEdit.NumText, out parsed) ? parsed : 0;
            this.numTemp2 = 0;
            this.operCode = "+";
            this.isOperClick = true;
            this.isNewOpen = true;
            this.isActivated &= this.Visible;
        }

        #region Windows 窗体设计器生成的代码

        private IContainer components = null;
        private Panel panel1;
        private Button btn8;
        private Button btn9;
        private Button btnDiv;
        private Button btn7;
        private Button btnBack;
        private Button btnEqual;
        private Button btnClear;
        private Button btn00;
        private Button btnDian;
        private Button btnDec;
        private Button btn0;
        private Button btn2;
        private Button btn3;
        private Button btnAdd;
        private Button btn1;
        private Button btn5;
        private Button btn6;
        private Button btnMult;
        private Button btn4;
        public ToolTip toolTip1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 4x5 grid of fixed-size buttons inside a docked panel on a borderless form
        /// kept off the taskbar. Digits and "00" are wired to btnSum_Click and the four operators
        /// to btnOper_Click, both of which read the button Text. None of the buttons takes tab
        /// focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.btnBack = new Button();
            this.btnEqual = new Button();
            this.btnClear = new Button();
            this.btn00 = new Button();
            this.btnDian = new Button();
            this.btnDec = new Button();
            this.btn0 = new Button();
            this.btn2 = new Button();
            this.btn3 = new Button();
            this.btnAdd = new Button();
            this.btn1 = new Button();
            this.btn5 = new Button();
            this.btn6 = new Button();
            this.btnMult = new Button();
            this.btn4 = new Button();
            this.btn8 = new Button();
            this.btn9 = new Button();
            this.btnDiv = new Button();
            this.btn7 = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Controls.Add(this.btnEqual);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btn00);
            this.panel1.Controls.Add(this.btnDian);
            this.panel1.Controls.Add(this.btnDec);
            this.panel1.Controls.Add(this.btn0);
            this.panel1.Controls.Add(this.btn2);
            this.panel1.Controls.Add(this.btn3);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btn1);
            this.panel1.Controls.Add(this.btn5);
            this.panel1.Controls.Add(this.btn6);
            this.panel1.Controls.Add(this.btnMult);
            this.panel1.Controls.Add(this.btn4);
            this.panel1.Controls.Add(this.btn8);
            this.panel1.Controls.Add(this.btn9);
            this.panel1.Controls.Add(this.btnDiv);
            this.panel1.Controls.Add(this.btn7);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5);
            this.panel1.Size = new Size(132, 150);
            this.panel1.TabIndex = 0;
            this.panel1.LostFocus += new EventHandler(this.panel1_LostFocus);
            // 
            // btnBack
            // 
            this.btnBack.FlatStyle = FlatStyle.System;
            this.btnBack.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnBack.Location = new Point(35, 117);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(29, 27);
            this.btnBack.TabIndex = 0;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "<-";
            this.toolTip1.SetToolTip(this.btnBack, "去除最后一位");
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnEqual
            // 
            this.btnEqual.FlatStyle = FlatStyle.System;
            this.btnEqual.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnEqual.Location = new Point(66, 117);
            this.btnEqual.Name = "btnEqual";
            this.btnEqual.Size = new Size(60, 27);
            this.btnEqual.TabIndex = 0;
            this.btnEqual.TabStop = false;
            this.btnEqual.Text = "=";
            this.toolTip1.SetToolTip(this.btnEqual, "等于");
            this.btnEqual.UseVisualStyleBackColor = false;
            this.btnEqual.Click += new EventHandler(this.btnEqual_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleDescription = "fff";
            this.btnClear.FlatStyle = FlatStyle.System;
            this.btnClear.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnClear.Location = new Point(4, 117);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(29, 27);
            this.btnClear.TabIndex = 0;
            this.btnClear.TabStop = false;
            this.btnClear.Tag = "";
            this.btnClear.Text = "C";
            this.toolTip1.SetToolTip(this.btnClear, "清空，重新开始计算");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btn00
            // 
            this.btn00.FlatStyle = FlatStyle.System;
            this.btn00.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn00.Location = new Point(35, 90);
            this.btn00.Name = "btn00";
            this.btn00.Size = new Size(29, 27);
            this.btn00.TabIndex = 0;
            this.btn00.TabStop = false;
            this.btn00.Text = "00";
            this.btn00.UseVisualStyleBackColor = false;
            this.btn00.Click += new EventHandler(this.btnSum_Click);
            // 
            // btnDian
            // 
            this.btnDian.FlatStyle = FlatStyle.System;
            this.btnDian.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnDian.Location = new Point(66, 90);
            this.btnDian.Name = "btnDian";
            this.btnDian.Size = new Size(29, 27);
            this.btnDian.TabIndex = 0;
            this.btnDian.TabStop = false;
            this.btnDian.Text = ".";
            this.btnDian.UseVisualStyleBackColor = false;
            this.btnDian.Click += new EventHandler(this.btnDian_Click);
            // 
            // btnDec
            // 
            this.btnDec.FlatStyle = FlatStyle.System;
            this.btnDec.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnDec.Location = new Point(97, 90);
            this.btnDec.Name = "btnDec";
            this.btnDec.Size = new Size(29, 27);
            this.btnDec.TabIndex = 0;
            this.btnDec.TabStop = false;
            this.btnDec.Text = "-";
            this.toolTip1.SetToolTip(this.btnDec, "减");
            this.btnDec.UseVisualStyleBackColor = false;
            this.btnDec.Click += new EventHandler(this.btnOper_Click);
            // 
            // btn0
            // 
            this.btn0.FlatStyle = FlatStyle.System;
            this.btn0.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn0.Location = new Point(4, 90);
            this.btn0.Name = "btn0";
            this.btn0.Size = new Size(29, 27);
            this.btn0.TabIndex = 0;
            this.btn0.TabStop = false;
            this.btn0.Text = "0";
            this.btn0.UseVisualStyleBackColor = false;
            this.btn0.Click += new EventHandler(this.btnSum_Click);
            // 
            // btn2
            // 
            this.btn2.FlatStyle = FlatStyle.System;
            this.btn2.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn2.Location = new Point(35, 61);
            this.btn2.Name = "btn2";
            this.btn2.Size = new Size(29, 27);
            this.btn2.TabIndex = 0;
            this.btn2.TabStop = false;
            this.btn2.Text = "2";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Click += new EventHandler(this.btnSum_Click);
            // 
            // btn3
            // 
            this.btn3.FlatStyle = FlatStyle.System;
            this.btn3.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn3.Location = new Point(66, 61);
            this.btn3.Name = "btn3";
            this.btn3.Size = new Size(29, 27);
            this.btn3.TabIndex = 0;
            this.btn3.TabStop = false;
            this.btn3.Text = "3";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Click += new EventHandler(this.btnSum_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = FlatStyle.System;
            this.btnAdd.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnAdd.Location = new Point(97, 61);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(29, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "+";
            this.toolTip1.SetToolTip(this.btnAdd, "加");
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnOper_Click);
            // 
            // btn1
            // 
            this.btn1.FlatStyle = FlatStyle.System;
            this.btn1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn1.Location = new Point(4, 61);
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(29, 27);
            this.btn1.TabIndex = 0;
            this.btn1.TabStop = false;
            this.btn1.Text = "1";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new EventHandler(this.btnSum_Click);
            // 
            // btn5
            // 
            this.btn5.FlatStyle = FlatStyle.System;
            this.btn5.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn5.Location = new Point(35, 32);
            this.btn5.Name = "btn5";
            this.btn5.Size = new Size(29, 27);
            this.btn5.TabIndex = 0;
            this.btn5.TabStop = false;
            this.btn5.Text = "5";
            this.btn5.UseVisualStyleBackColor = false;
            this.btn5.Click += new EventHandler(this.btnSum_Click);
            // 
            // btn6
            // 
            this.btn6.FlatStyle = FlatStyle.System;
            this.btn6.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn6.Location = new Point(66, 32);
            this.btn6.Name = "btn6";
            this.btn6.Size = new Size(29, 27);
            this.btn6.TabIndex = 0;
            this.btn6.TabStop = false;
            this.btn6.Text = "6";
            this.btn6.UseVisualStyleBackColor = false;
            this.btn6.Click += new EventHandler(this.btnSum_Click);
            // 
            // btnMult
            // 
            this.btnMult.FlatStyle = FlatStyle.System;
            this.btnMult.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnMult.Location = new Point(97, 32);
            this.btnMult.Name = "btnMult";
            this.btnMult.Size = new Size(29, 27);
            this.btnMult.TabIndex = 0;
            this.btnMult.TabStop = false;
            this.btnMult.Text = "*";
            this.toolTip1.SetToolTip(this.btnMult, "乘");
            this.btnMult.UseVisualStyleBackColor = false;
            this.btnMult.Click += new EventHandler(this.btnOper_Click);
            // 
            // btn4
            // 
            this.btn4.FlatStyle = FlatStyle.System;
            this.btn4.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn4.Location = new Point(4, 32);
            this.btn4.Name = "btn4";
            this.btn4.Size = new Size(29, 27);
            this.btn4.TabIndex = 0;
            this.btn4.TabStop = false;
            this.btn4.Text = "4";
            this.btn4.UseVisualStyleBackColor = false;
            this.btn4.Click += new EventHandler(this.btnSum_Click);
            // 
            // btn8
            // 
            this.btn8.FlatStyle = FlatStyle.System;
            this.btn8.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn8.Location = new Point(35, 3);
            this.btn8.Name = "btn8";
            this.btn8.Size = new Size(29, 27);
            this.btn8.TabIndex = 0;
            this.btn8.TabStop = false;
            this.btn8.Text = "8";
            this.btn8.UseVisualStyleBackColor = false;
            this.btn8.Click += new EventHandler(this.btnSum_Click);
            // 
            // btn9
            // 
            this.btn9.FlatStyle = FlatStyle.System;
            this.btn9.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn9.Location = new Point(66, 3);
            this.btn9.Name = "btn9";
            this.btn9.Size = new Size(29, 27);
            this.btn9.TabIndex = 0;
            this.btn9.TabStop = false;
            this.btn9.Text = "9";
            this.btn9.UseVisualStyleBackColor = false;
            this.btn9.Click += new EventHandler(this.btnSum_Click);
            // 
            // btnDiv
            // 
            this.btnDiv.FlatStyle = FlatStyle.System;
            this.btnDiv.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnDiv.Location = new Point(97, 3);
            this.btnDiv.Name = "btnDiv";
            this.btnDiv.Size = new Size(29, 27);
            this.btnDiv.TabIndex = 0;
            this.btnDiv.TabStop = false;
            this.btnDiv.Text = "/";
            this.toolTip1.SetToolTip(this.btnDiv, "除");
            this.btnDiv.UseVisualStyleBackColor = false;
            this.btnDiv.Click += new EventHandler(this.btnOper_Click);
            // 
            // btn7
            // 
            this.btn7.FlatStyle = FlatStyle.System;
            this.btn7.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btn7.Location = new Point(4, 3);
            this.btn7.Name = "btn7";
            this.btn7.Size = new Size(29, 27);
            this.btn7.TabIndex = 0;
            this.btn7.TabStop = false;
            this.btn7.Text = "7";
            this.btn7.UseVisualStyleBackColor = false;
            this.btn7.Click += new EventHandler(this.btnSum_Click);
            // 
            // frmCalcPopup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            this.ClientSize = new Size(132, 150);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmCalcPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.VisibleChanged += new EventHandler(this.frmCalcPopup_VisibleChanged);
            this.KeyUp += new KeyEventHandler(this.frmCalcPopup_KeyUp);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }        
}
