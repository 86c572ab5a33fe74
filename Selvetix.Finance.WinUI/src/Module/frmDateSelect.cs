/*
 * Dialog that lets the user pick a date range by year, quarter, month or custom start and end
 * dates, and hands it to the IDateSelect it was built with. Each selection change rebuilds the
 * two-element selectDate array, then refreshes lblMsg. In the year, quarter and month modes the
 * array comes from Comm.getDateStart_End, given a period code and a date built from the combo
 * texts. In custom mode it comes from the two date pickers. The year combo is shared by the year,
 * quarter and month modes, while cbxMonth is refilled with either months or quarters. OK passes
 * the current array to selectDateCallBack and closes; Cancel just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Module
{
	internal sealed class frmDateSelect : Form
	{
		private IContainer components;

		private RadioButton rbtnMy;

		private RadioButton rbtnMonth;

		private RadioButton rbtnGd;

		private RadioButton rbtnYear;

		private ComboBox cbxMonth;

		private ComboBox cbxYear;

		private Button btnCancel;

		private Label lblMsg;

		private DateTimePicker dtpEnd;

		private DateTimePicker dtpStart;

		private Button btnOk;

		/// <summary>
		/// Holds the range as [0] start and [1] end; the period modes replace the array, while
		/// setMyDate overwrites its elements in place.
		/// </summary>
		private DateTime[] selectDate;

		/// <summary>
		/// Receives the chosen range when OK is clicked.
		/// </summary>
		private IDateSelect fromFrm;

		/// <summary>
		/// When true, the dialog opens in month mode with the custom option disabled.
		/// </summary>
		private bool _isMonth = false;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the handlers; rbtnMy starts checked, so the dialog opens in
		/// custom mode with both combos disabled until another mode is picked.
		/// </summary>
		private void InitializeComponent()
		{
			this.dtpEnd = new DateTimePicker();
			this.dtpStart = new DateTimePicker();
			this.lblMsg = new Label();
			this.cbxMonth = new ComboBox();
			this.cbxYear = new ComboBox();
			this.rbtnMy = new RadioButton();
			this.rbtnMonth = new RadioButton();
			this.rbtnGd = new RadioButton();
			this.rbtnYear = new RadioButton();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			GroupBox groupBox = new GroupBox();
			Label label = new Label();
			Label label2 = new Label();
			groupBox.SuspendLayout();
			base.SuspendLayout();
			groupBox.Controls.Add(this.dtpEnd);
			groupBox.Controls.Add(this.dtpStart);
			groupBox.Controls.Add(this.lblMsg);
			groupBox.Controls.Add(this.cbxMonth);
			groupBox.Controls.Add(this.cbxYear);
			groupBox.Controls.Add(label);
			groupBox.Controls.Add(label2);
			groupBox.Controls.Add(this.rbtnMy);
			groupBox.Controls.Add(this.rbtnMonth);
			groupBox.Controls.Add(this.rbtnGd);
			groupBox.Controls.Add(this.rbtnYear);
			groupBox.Location = new Point(2, -4);
			groupBox.Name = "groupBox1";
			groupBox.Size = new Size(317, 159);
			groupBox.TabIndex = 0;
			groupBox.TabStop = false;
			this.dtpEnd.CustomFormat = "";
			this.dtpEnd.Format = DateTimePickerFormat.Short;
			this.dtpEnd.Location = new Point(181, 93);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new Size(113, 21);
			this.dtpEnd.TabIndex = 1;
			this.dtpEnd.ValueChanged += new EventHandler(this.dtpDate_ValueChanged);
			this.dtpStart.CustomFormat = "";
			this.dtpStart.Format = DateTimePickerFormat.Short;
			this.dtpStart.Location = new Point(181, 60);
			this.dtpStart.Name = "dtpStart";
			this.dtpStart.Size = new Size(113, 21);
			this.dtpStart.TabIndex = 0;
			this.dtpStart.ValueChanged += new EventHandler(this.dtpDate_ValueChanged);
			this.lblMsg.AutoSize = true;
			this.lblMsg.Location = new Point(21, 134);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new Size(53, 12);
			this.lblMsg.TabIndex = 7;
			this.lblMsg.Text = "选定日期";
			this.cbxMonth.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxMonth.Enabled = false;
			this.cbxMonth.FormattingEnabled = true;
			this.cbxMonth.Location = new Point(22, 93);
			this.cbxMonth.MaxDropDownItems = 12;
			this.cbxMonth.Name = "cbxMonth";
			this.cbxMonth.Size = new Size(90, 20);
			this.cbxMonth.TabIndex = 3;
			this.cbxMonth.SelectedIndexChanged += new EventHandler(this.cbxMonth_SelectedIndexChanged);
			this.cbxYear.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxYear.Enabled = false;
			this.cbxYear.FormattingEnabled = true;
			this.cbxYear.Location = new Point(22, 61);
			this.cbxYear.MaxDropDownItems = 20;
			this.cbxYear.Name = "cbxYear";
			this.cbxYear.Size = new Size(90, 20);
			this.cbxYear.TabIndex = 2;
			this.cbxYear.SelectedIndexChanged += new EventHandler(this.cbxYear_SelectedIndexChanged);
			label.AutoSize = true;
			label.Location = new Point(125, 97);
			label.Name = "label2";
			label.Size = new Size(53, 12);
			label.TabIndex = 7;
			label.Text = "截止日期";
			label2.AutoSize = true;
			label2.Location = new Point(125, 65);
			label2.Name = "label1";
			label2.Size = new Size(53, 12);
			label2.TabIndex = 6;
			label2.Text = "开始日期";
			this.rbtnMy.AutoSize = true;
			this.rbtnMy.Checked = true;
			this.rbtnMy.Location = new Point(235, 21);
			this.rbtnMy.Name = "rbtnMy";
			this.rbtnMy.Size = new Size(59, 16);
			this.rbtnMy.TabIndex = 7;
			this.rbtnMy.TabStop = true;
			this.rbtnMy.Text = "自定义";
			this.rbtnMy.UseVisualStyleBackColor = true;
			this.rbtnMy.CheckedChanged += new EventHandler(this.rbtn_CheckedChanged);
			this.rbtnMonth.AutoSize = true;
			this.rbtnMonth.Location = new Point(162, 21);
			this.rbtnMonth.Name = "rbtnMonth";
			this.rbtnMonth.Size = new Size(47, 16);
			this.rbtnMonth.TabIndex = 6;
			this.rbtnMonth.Text = "按月";
			this.rbtnMonth.UseVisualStyleBackColor = true;
			this.rbtnMonth.CheckedChanged += new EventHandler(this.rbtn_CheckedChanged);
			this.rbtnGd.AutoSize = true;
			this.rbtnGd.Location = new Point(82, 20);
			this.rbtnGd.Name = "rbtnGd";
			this.rbtnGd.Size = new Size(59, 16);
			this.rbtnGd.TabIndex = 5;
			this.rbtnGd.Text = "按季度";
			this.rbtnGd.UseVisualStyleBackColor = true;
			this.rbtnGd.CheckedChanged += new EventHandler(this.rbtn_CheckedChanged);
			this.rbtnYear.AutoSize = true;
			this.rbtnYear.Location = new Point(17, 21);
			this.rbtnYear.Name = "rbtnYear";
			this.rbtnYear.Size = new Size(59, 16);
			this.rbtnYear.TabIndex = 4;
			this.rbtnYear.Text = "按年度";
			this.rbtnYear.UseVisualStyleBackColor = true;
			this.rbtnYear.CheckedChanged += new EventHandler(this.rbtn_CheckedChanged);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(328, 50);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(55, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取 消";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(328, 11);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(55, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确 定";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			base.AcceptButton = this.btnOk;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(389, 158);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(groupBox);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmDateSelect";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "选择时间范围";
			base.Load += new EventHandler(this.frmDateSelect_Load);
			groupBox.ResumeLayout(false);
			groupBox.PerformLayout();
			base.ResumeLayout(false);
		}

		public frmDateSelect(IDateSelect f)
		{
			this.InitializeComponent();
			this.fromFrm = f;
		}
		public frmDateSelect(IDateSelect f, bool isMonth)
		{
			this.InitializeComponent();
			this.fromFrm = f;
            this._isMonth = isMonth;
		}

		private void frmDateSelect_Load(object sender, EventArgs e)
		{
			// Setting the year text fires the year handler, so the month range set next replaces
			// that year range.
			this.initYear();
			// Must run before the pickers are set: assigning their values fires setMyDate, which
			// writes into this array in place.
			this.selectDate = Comm.getDateStart_End("nM", DateTime.Now);
			this.dtpStart.Value = this.selectDate[0];
			this.dtpEnd.Value = this.selectDate[1];
            if (_isMonth)
            {
                // Checking this runs rbtn_CheckedChanged; the custom option stays unavailable in
                // month-only mode.
                this.rbtnMonth.Checked = true;
                rbtnMy.Enabled = false;
            }
		}

		private void initYear()
		{
			this.cbxYear.SuspendLayout();
			// The list holds 201 years, 100 on either side of the current year.
			int year = DateTime.Now.Year - 100;
			int lastYear = year + 200;
			while (year <= lastYear)
			{
				this.cbxYear.Items.Add(year.ToString() + " 年");
				year++;
			}
			this.cbxYear.Text = DateTime.Now.Year.ToString() + " 年";
			this.cbxYear.ResumeLayout();
		}

		/// <summary>
		/// Setting Text to one of the items selects it, which raises SelectedIndexChanged and
		/// recomputes the range for the current month.
		/// </summary>
		private void initMonth()
		{
			this.cbxMonth.SuspendLayout();
			this.cbxMonth.Items.Clear();
			for (int i = 1; i <= 12; i++)
			{
				this.cbxMonth.Items.Add(i.ToString() + " 月");
			}
			this.cbxMonth.Text = DateTime.Now.Month.ToString() + " 月";
			this.cbxMonth.ResumeLayout();
		}

		/// <summary>
		/// Reuses cbxMonth for quarters, so each switch between quarter and month mode must clear
		/// and refill it.
		/// </summary>
		private void initGd()
		{
			this.cbxMonth.SuspendLayout();
			this.cbxMonth.Items.Clear();
			for (int i = 1; i <= 4; i++)
			{
				this.cbxMonth.Items.Add(i.ToString() + " 季度");
			}
			// Quarter of the current month, e.g. August: (8 - 1) / 3 + 1 = 3.
			int quarter = (DateTime.Now.Month - 1) / 3 + 1;
			this.cbxMonth.Text = quarter.ToString() + " 季度";
			this.cbxMonth.ResumeLayout();
		}

		private void setLblDate()
		{
			this.lblMsg.Text = "选定日期：" + this.selectDate[0].ToShortDateString() + " - " + this.selectDate[1].ToShortDateString();
		}

		/// <summary>
		/// Radio buttons raise this both when unchecked and when checked; because it reads the
		/// current Checked states rather than sender, both calls take the same branch.
		/// </summary>
		private void rbtn_CheckedChanged(object sender, EventArgs e)
		{
			// Runs first so the combos are enabled and refilled before the range is worked out.
			this.setDis();
			// The first four characters are the year, e.g. "2024 年" gives "2024".
			string year = this.cbxYear.Text.Substring(0, 4);
			if (this.rbtnYear.Checked)
			{
				this.selectDate = Comm.getDateStart_End("nY", DateTime.Parse(year + "-1-1"));
				this.setLblDate();
			}
			else if (this.rbtnGd.Checked)
			{
				this.selectDate = Comm.getDateStart_End("nG", DateTime.Parse(this.cbxYear.Text.Substring(0, 4) + "-" + DateTime.Now.Month.ToString() + "-1"));
				this.setLblDate();
			}
			else if (this.rbtnMonth.Checked)
			{
				this.selectDate = Comm.getDateStart_End("nM", DateTime.Parse(this.cbxYear.Text.Substring(0, 4) + "-" + DateTime.Now.Month.ToString() + "-1"));
				this.setLblDate();
			}
			else if (this.rbtnMy.Checked)
			{
				this.setMyDate();
			}
		}

		/// <summary>
		/// Combos are active in the period modes and pickers only in custom mode; year mode also
		/// turns off the period combo, since only the year matters there.
		/// </summary>
		private void setDis()
		{
			bool isMy = this.rbtnMy.Checked;
			this.cbxMonth.Enabled = (this.cbxYear.Enabled = !isMy);
			this.dtpEnd.Enabled = (this.dtpStart.Enabled = isMy);
			if (this.rbtnYear.Checked)
			{
				this.cbxMonth.Enabled = false;
			}
			if (this.rbtnGd.Checked)
			{
				this.initGd();
			}
			if (this.rbtnMonth.Checked)
			{
				this.initMonth();
			}
		}

		/// <summary>
		/// In quarter or month mode, a new year is recomputed through the period handler so the
		/// chosen month or quarter is kept; otherwise the whole year is used.
		/// </summary>
		private void cbxYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.rbtnGd.Checked || this.rbtnMonth.Checked)
			{
				this.cbxMonth_SelectedIndexChanged(sender, e);
				return;
			}
			this.selectDate = Comm.getDateStart_End("nY", DateTime.Parse(this.cbxYear.Text.Substring(0, 4) + "-1-1"));
			this.setLblDate();
		}

		private void cbxMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Like the other handlers, relies on the year text starting with four digits.
			string year = this.cbxYear.Text.Substring(0, 4);
			if (this.rbtnGd.Checked)
			{
				// The quarter's first character times 3 gives the quarter's last month, e.g. "2
				// 季度" gives 6.
				int lastMonth = int.Parse(this.cbxMonth.Text.Substring(0, 1)) * 3;
				this.selectDate = Comm.getDateStart_End("nG", DateTime.Parse(year + "-" + lastMonth.ToString() + "-1"));
				this.setLblDate();
			}
			else
			{
				// Drops the two-character " 月" suffix, so "11 月" becomes "11".
				this.selectDate = Comm.getDateStart_End("nM", DateTime.Parse(year + "-" + this.cbxMonth.Text.Substring(0, this.cbxMonth.Text.Length - 2) + "-1"));
				this.setLblDate();
			}
		}

		/// <summary>
		/// Both pickers share this handler; a change to either rebuilds both ends from the current
		/// picker values.
		/// </summary>
		private void dtpDate_ValueChanged(object sender, EventArgs e)
		{
			this.setMyDate();
		}

		private void setMyDate()
		{
			// Start of the first day and last second of the end day, so the whole end day is
			// included.
			this.selectDate[0] = DateTime.Parse(this.dtpStart.Value.ToShortDateString() + " 00:00:00");
			this.selectDate[1] = DateTime.Parse(this.dtpEnd.Value.ToShortDateString() + " 23:59:59");
			this.setLblDate();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The caller receives this same array instance.
			this.fromFrm.selectDateCallBack(this.selectDate);
			base.Close();
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so a ShowDialog caller sees Cancel and
		/// selectDateCallBack is never called.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}
	}
}
