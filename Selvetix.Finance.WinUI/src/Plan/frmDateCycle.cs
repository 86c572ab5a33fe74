/*
 * Dialog that edits a plan's recurrence. On load it turns the date code and the frequency code
 * from the owner into control states. On OK it rebuilds both codes from the controls and passes
 * them to the owner's setCycleByCode. setDateByCode must run before setFreqByCode, because the
 * frequency defaults (weekday, day, month) are read from the begin date that it sets. setFreqDis
 * shows only the panel for the chosen frequency type and runs again whenever a type radio or chkF
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Plan
{
    /// <summary>
    /// 周期重复设置。编辑计划的循环代码和日期代码，确定后交回 frmPlanAdd.setCycleByCode。
    /// 循环代码：D天 W周 M月 Y年 + 间隔数，再加 .星期几(0-6) / .日 / .月.日，e 为月底（年底），f 为执行后再间隔；
    /// 日期代码：开始|N|（永不结束）、开始|E|结束日期、开始|C|次数
    /// </summary>
    internal sealed class frmDateCycle : Form
    {
        private System.ComponentModel.IContainer components = null;
        private RadioButton rbtD;
        private RadioButton rbtW;
        private RadioButton rbtM;
        private RadioButton rbtY;
        private NumericUpDown nudN;
        private Label lblUnit;
        private CheckBox chkF;
        private Panel panW;
        /// <summary>
        /// Indexed 0 to 6 in DayOfWeek order, so index 0 is Sunday, matching the weekday digits in
        /// the frequency code.
        /// </summary>
        private CheckBox[] chkW;
        private Panel panM;
        private RadioButton rbtMDay;
        private NumericUpDown nudMDay;
        private RadioButton rbtMEnd;
        private Panel panY;
        private RadioButton rbtYDay;
        private NumericUpDown nudYMonth;
        private NumericUpDown nudYDay;
        private RadioButton rbtYEnd;
        private DateTimePicker dtpBegin;
        private RadioButton rbtN;
        private RadioButton rbtE;
        private DateTimePicker dtpEnd;
        private RadioButton rbtC;
        private NumericUpDown nudTimes;
        private Button btnOK;
        private Button btnCacel;

        /// <summary>
        /// Receives both finished codes in btnOK_Click.
        /// </summary>
        private frmPlanAdd owner;
        private string _freqCode;
        private string _dateCode;

        public frmDateCycle(frmPlanAdd owner, string freqCode, string dateCode)
        {
            InitializeComponent();
            this.owner = owner;
            _freqCode = freqCode;
            _dateCode = dateCode;
        }

        private void frmDateCycle_Load(object sender, EventArgs e)
        {
            setDateByCode();
            setFreqByCode();
            setFreqDis();
        }

        #region 代码转为界面
        private void setDateByCode()
        {
            // d[0] is the begin date; for example "…|N|" splits into three parts with an empty
            // last one, so it passes the length check and matches no case below, leaving rbtN
            // checked.
            string[] d = _dateCode.Split('|');
            this.dtpBegin.Value = DateTime.Parse(d[0]);
            // Default end one year after begin, so choosing rbtE offers a usable date even when
            // the code holds no end date.
            this.dtpEnd.Value = this.dtpBegin.Value.AddYears(1);
            this.rbtN.Checked = true;
            // 一次性计划的日期代码只有开始日期
            if (d.Length < 3)
            {
                return;
            }
            switch (d[1])
            {
                case "E":
                    this.rbtE.Checked = true;
                    this.dtpEnd.Value = DateTime.Parse(d[2]);
                    break;
                case "C":
                    this.rbtC.Checked = true;
                    // nudTimes only accepts 1 to 9999; a NumericUpDown throws on a value outside
                    // its range.
                    this.nudTimes.Value = int.Parse(d[2]);
                    break;
            }
        }

        private void setFreqByCode()
        {
            DateTime b = this.dtpBegin.Value;
            // 按开始日期给出各项默认值
            this.chkW[(int)b.DayOfWeek].Checked = true;
            this.nudMDay.Value = b.Day;
            this.nudYMonth.Value = b.Month;
            this.nudYDay.Value = b.Day;
            // Checking the day radios unchecks rbtMEnd and rbtYEnd, because radios in the same
            // panel exclude each other.
            this.rbtMDay.Checked = this.rbtYDay.Checked = true;

            string code = _freqCode ?? "";
            // 一次性（C1）或空时，默认为每月开始日期的那一日
            if (code.Length < 2 || "DWMY".IndexOf(code[0]) < 0)
            {
                this.rbtM.Checked = true;
                return;
            }
            switch (code[0])
            {
                case 'D':
                    this.rbtD.Checked = true;
                    break;
                case 'W':
                    this.rbtW.Checked = true;
                    break;
                case 'M':
                    this.rbtM.Checked = true;
                    break;
                // Only 'Y' reaches this case, because of the guard above.
                default:
                    this.rbtY.Checked = true;
                    break;
            }
            string rest = code.Substring(1);
            // Suffix forms carry no dotted part: "W2f" gives chkF checked and interval 2; "Y1e"
            // checks both end-of-period radios and gives interval 1.
            if (rest.EndsWith("f") || rest.EndsWith("e"))
            {
                this.chkF.Checked = rest.EndsWith("f");
                this.rbtMEnd.Checked = this.rbtYEnd.Checked = rest.EndsWith("e");
                this.nudN.Value = int.Parse(rest.Substring(0, rest.Length - 1));
                return;
            }
            // Dotted form: "W1.135" gives interval 1 with Monday, Wednesday and Friday; "Y1.3.15"
            // gives 15 March; "D2" has no second part and no case below.
            string[] codes = rest.Split('.');
            this.nudN.Value = int.Parse(codes[0]);
            switch (code[0])
            {
                case 'W':
                    for (int i = 0; i < 7; i++)
                    {
                        // Each box is reset, so the weekday default taken from the begin date is
                        // dropped unless the code lists it.
                        this.chkW[i].Checked = codes[1].IndexOf(i.ToString()) >= 0;
                    }
                    break;
                case 'M':
                    this.nudMDay.Value = int.Parse(codes[1]);
                    break;
                case 'Y':
                    this.nudYMonth.Value = int.Parse(codes[1]);
                    this.nudYDay.Value = int.Parse(codes[2]);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 按频率类型显示对应的设置
        /// </summary>
        private void setFreqDis()
        {
            this.lblUnit.Text = this.rbtD.Checked ? "天" : this.rbtW.Checked ? "周" : this.rbtM.Checked ? "个月" : "年";
            this.panW.Visible = this.rbtW.Checked;
            this.panM.Visible = this.rbtM.Checked;
            this.panY.Visible = this.rbtY.Checked;
            // 执行后再间隔时，不再指定星期几或日期
            this.panW.Enabled = this.panM.Enabled = this.panY.Enabled = !this.chkF.Checked;
        }

        /// <summary>
        /// Shared CheckedChanged handler for all four type radios and chkF.
        /// </summary>
        private void rbtD_CheckedChanged(object sender, EventArgs e)
        {
            setFreqDis();
        }

        /// <summary>
        /// 由界面得到循环代码，未选星期几时为空
        /// </summary>
        private string getFreqCode()
        {
            // Format "0" writes the decimal value as a whole number.
            string n = this.nudN.Value.ToString("0");
            string t = this.rbtD.Checked ? "D" : this.rbtW.Checked ? "W" : this.rbtM.Checked ? "M" : "Y";
            if (this.chkF.Checked)
            {
                // With chkF checked the code is only type, interval and "f", for example "M1f",
                // whatever the panels hold.
                return t + n + "f";
            }
            switch (t)
            {
                case "W":
                    // 星期几按 0(日)-6(六) 从小到大排列
                    string w = "";
                    for (int i = 0; i < 7; i++)
                    {
                        if (this.chkW[i].Checked)
                        {
                            w += i.ToString();
                        }
                    }
                    // Sunday plus Saturday gives "W1.06"; an empty result tells btnOK_Click that
                    // no weekday was chosen.
                    return w == string.Empty ? "" : t + n + "." + w;
                case "M":
                    // For example "M1.15" for the 15th, or "M1e" for month end.
                    return this.rbtMEnd.Checked ? t + n + "e" : t + n + "." + this.nudMDay.Value.ToString("0");
                case "Y":
                    return this.rbtYEnd.Checked ? t + n + "e" : t + n + "." + this.nudYMonth.Value.ToString("0") + "." + this.nudYDay.Value.ToString("0");
                default:
                    // Only D falls through here, giving for example "D3".
                    return t + n;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string freq = getFreqCode();
            if (freq == string.Empty)
            {
                Comm.winMsg(this, "请选择星期几！", MessageBoxIcon.Asterisk);
                return;
            }
            // Written with ToShortDateString so that setDateByCode can read it back with
            // DateTime.Parse.
            string date = this.dtpBegin.Value.ToShortDateString();
            if (this.rbtE.Checked)
            {
                // Compares dates only, so a time part left in a picker cannot reject the same day.
                if (this.dtpEnd.Value.Date < this.dtpBegin.Value.Date)
                {
                    Comm.winMsg(this, "结束日期不能早于开始日期！", MessageBoxIcon.Asterisk);
                    return;
                }
                date += "|E|" + this.dtpEnd.Value.ToShortDateString();
            }
            else if (this.rbtC.Checked)
            {
                date += "|C|" + this.nudTimes.Value.ToString("0");
            }
            else
            {
                // The never-ending form keeps a trailing empty field.
                date += "|N|";
            }
            // The owner gets both codes only after every check above has passed.
            this.owner.setCycleByCode(freq, date);
            this.Close();
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private NumericUpDown newNud(int x, int y, int w, int min, int max)
        {
            NumericUpDown n = new NumericUpDown();
            n.Location = new Point(x, y);
            n.Size = new Size(w, 21);
            n.Minimum = min;
            n.Maximum = max;
            return n;
        }

        private Label newLabel(string text, int x, int y)
        {
            Label l = new Label();
            l.AutoSize = true;
            l.Location = new Point(x, y);
            l.Text = text;
            return l;
        }

        private RadioButton newRadio(string text, int x, int y)
        {
            RadioButton r = new RadioButton();
            // 不用 AutoSize：Mono 下自动宽度过大，会盖住右边的输入框
            r.Location = new Point(x, y);
            // Width is estimated from the character count: "按天" gives 20 + 12 × 2 = 44 px.
            r.Size = new Size(20 + 12 * text.Length, 18);
            r.Text = text;
            r.UseVisualStyleBackColor = true;
            return r;
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelTop = new System.Windows.Forms.Panel();
            System.Windows.Forms.PictureBox pictureBox1 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.GroupBox grpFreq = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.GroupBox grpDate = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Panel panFreqType = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            grpFreq.SuspendLayout();
            grpDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(this.newLabel("周期重复：设置计划的执行周期及开始、结束", 55, 10));
            panelTop.Controls[0].BackColor = System.Drawing.Color.Transparent;
            panelTop.Controls[0].ForeColor = System.Drawing.Color.DarkBlue;
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(340, 29);
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = Selvetix.Finance.WinUI.Properties.Resources.logo1;
            pictureBox1.Location = new System.Drawing.Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 21);
            pictureBox1.TabStop = false;
            // 
            // grpFreq：频率类型、间隔
            // 
            this.rbtD = this.newRadio("按天", 0, 0);
            this.rbtW = this.newRadio("按周", 64, 0);
            this.rbtM = this.newRadio("按月", 128, 0);
            this.rbtY = this.newRadio("按年", 192, 0);
            this.rbtD.CheckedChanged += new System.EventHandler(this.rbtD_CheckedChanged);
            this.rbtW.CheckedChanged += new System.EventHandler(this.rbtD_CheckedChanged);
            this.rbtM.CheckedChanged += new System.EventHandler(this.rbtD_CheckedChanged);
            this.rbtY.CheckedChanged += new System.EventHandler(this.rbtD_CheckedChanged);
            panFreqType.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbtD, this.rbtW, this.rbtM, this.rbtY });
            panFreqType.Location = new System.Drawing.Point(16, 18);
            panFreqType.Size = new System.Drawing.Size(290, 20);
            this.nudN = this.newNud(40, 44, 50, 1, 99);
            this.nudN.Name = "nudN";
            this.lblUnit = this.newLabel("个月", 94, 48);
            this.chkF = new System.Windows.Forms.CheckBox();
            this.chkF.AutoSize = true;
            this.chkF.Location = new System.Drawing.Point(150, 46);
            this.chkF.Name = "chkF";
            this.chkF.Text = "从上次执行后算起";
            this.chkF.UseVisualStyleBackColor = true;
            this.chkF.CheckedChanged += new System.EventHandler(this.rbtD_CheckedChanged);
            // 
            // panW：星期几
            // 
            this.panW = new System.Windows.Forms.Panel();
            this.panW.Location = new System.Drawing.Point(16, 72);
            this.panW.Name = "panW";
            this.panW.Size = new System.Drawing.Size(290, 24);
            this.chkW = new System.Windows.Forms.CheckBox[7];
            string[] weekName = { "日", "一", "二", "三", "四", "五", "六" };
            for (int i = 0; i < 7; i++)
            {
                this.chkW[i] = new System.Windows.Forms.CheckBox();
                this.chkW[i].Location = new System.Drawing.Point(i * 40, 3);
                this.chkW[i].Size = new System.Drawing.Size(38, 18);
                this.chkW[i].Name = "chkW" + i.ToString();
                this.chkW[i].Text = weekName[i];
                this.chkW[i].UseVisualStyleBackColor = true;
                this.panW.Controls.Add(this.chkW[i]);
            }
            // 
            // panM：每月某日或月底
            // 
            this.panM = new System.Windows.Forms.Panel();
            this.panM.Location = new System.Drawing.Point(16, 72);
            this.panM.Name = "panM";
            this.panM.Size = new System.Drawing.Size(290, 24);
            this.rbtMDay = this.newRadio("第", 0, 3);
            this.nudMDay = this.newNud(40, 1, 50, 1, 31);
            this.rbtMEnd = this.newRadio("月底最后一天", 150, 3);
            this.panM.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbtMDay, this.nudMDay, this.newLabel("日", 94, 5), this.rbtMEnd });
            // 
            // panY：每年某月某日或年底
            // 
            this.panY = new System.Windows.Forms.Panel();
            this.panY.Location = new System.Drawing.Point(16, 72);
            this.panY.Name = "panY";
            this.panY.Size = new System.Drawing.Size(290, 24);
            this.rbtYDay = this.newRadio("", 0, 3);
            this.nudYMonth = this.newNud(20, 1, 40, 1, 12);
            this.nudYDay = this.newNud(80, 1, 40, 1, 31);
            this.rbtYEnd = this.newRadio("年底最后一天", 150, 3);
            this.panY.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbtYDay, this.nudYMonth, this.newLabel("月", 62, 5), this.nudYDay, this.newLabel("日", 122, 5), this.rbtYEnd });
            grpFreq.Controls.AddRange(new System.Windows.Forms.Control[] { panFreqType, this.newLabel("每", 20, 48), this.nudN, this.lblUnit, this.chkF, this.panW, this.panM, this.panY });
            grpFreq.Location = new System.Drawing.Point(10, 36);
            grpFreq.Name = "grpFreq";
            grpFreq.Size = new System.Drawing.Size(320, 104);
            grpFreq.TabStop = false;
            grpFreq.Text = "重复频率";
            // 
            // grpDate：开始、结束
            // 
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(80, 18);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.rbtN = this.newRadio("永不结束", 16, 46);
            this.rbtE = this.newRadio("结束日期", 16, 72);
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(96, 70);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.rbtC = this.newRadio("执行", 16, 98);
            this.nudTimes = this.newNud(72, 96, 60, 1, 9999);
            this.nudTimes.Name = "nudTimes";
            grpDate.Controls.AddRange(new System.Windows.Forms.Control[] { this.newLabel("开始日期", 20, 22), this.dtpBegin, this.rbtN, this.rbtE, this.dtpEnd, this.rbtC, this.nudTimes, this.newLabel("次后结束", 136, 100) });
            grpDate.Location = new System.Drawing.Point(10, 146);
            grpDate.Name = "grpDate";
            grpDate.Size = new System.Drawing.Size(320, 126);
            grpDate.TabStop = false;
            grpDate.Text = "开始与结束";
            // 
            // btnOK
            // 
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(80, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.Text = " 确 定";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(190, 282);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmDateCycle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(340, 316);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(grpDate);
            this.Controls.Add(grpFreq);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDateCycle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "周期重复";
            this.Load += new System.EventHandler(this.frmDateCycle_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            grpFreq.ResumeLayout(false);
            grpFreq.PerformLayout();
            grpDate.ResumeLayout(false);
            grpDate.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
