/*
 * A WinForms dialog that gathers one plan's frequency, first date, run count, per-run amount,
 * category, account, auto-run flag and record type, then packs them into a PlanInfo built from a
 * NameValueCollection. The constructor sets the captions from the plan type and fills the category
 * list from the account type. The Load handler sets the defaults, and the frequency handler locks
 * the count to 1 for one-time plans. getPlan checks the amount and the account before building the
 * result. The account-change handler compares the chosen account's currency with the one reported
 * by the IAccAddUC passed in.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Account;
using Selvetix.WinControl;
using accType = Selvetix.Finance.BusinessFacade.AccountSys.accType;
using emCateIDSys = Selvetix.Finance.BusinessFacade.CateInOutSys.emCateIDSys;
using emPlayType = Selvetix.Finance.BusinessFacade.PlanSys.emPlayType;

namespace Selvetix.Finance.WinUI.Plan
{
    /// <summary>
    /// Dialog that collects one plan's settings; the caller reads the result through getPlan.
    /// </summary>
    internal sealed class frmPlanAcc : Form
    {
        /// <summary>
        /// Drives the captions in the constructor and the numeric "type" value written by getPlan.
        /// </summary>
        private emPlayType _planType;
        /// <summary>
        /// Read only by bindCbxCate to decide which category items are offered.
        /// </summary>
        private accType _accType;
        private IContainer components;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ComboBox cbxFreg;
        private System.Windows.Forms.Label lblAcc;
        private Selvetix.WinControl.CalcEdit ctxtMoney;
        private Selvetix.Finance.WinUI.Account.UcAccSelectCombox cbxAcc;
        private System.Windows.Forms.NumericUpDown nudSum;
        private Label lblFrge;
        private Label lblSum;
        private Label lblOne;
        /// <summary>
        /// Queried for its currency name whenever the chosen account changes.
        /// </summary>
        private Selvetix.Finance.WinUI.Account.IAccAddUC _fromAddUI;
        private ComboBox cbxCate;
        private Label label1;
        private CheckBox chkboxAuto;
        private Label lblMsg;
        private RadioButton rbtnRecType11;
        private RadioButton rbtnRecType0;
        private Label label2;

        /// <param name="planType">计划类型</param>
        /// <param name="accType">数据录入窗体账户类型</param>
        public frmPlanAcc(emPlayType planType, accType accType, IAccAddUC fromAddUI,bool IsRecType0)
        {
            _planType = planType;
            _accType = accType;
            _fromAddUI = fromAddUI;
            InitializeComponent();

            string s1;
            // Any plan type other than the two named falls to the income wording; for example 还款计划
            // yields the caption 还款计划 and the labels 还款频率, 首次还款 and 还款账户.
            switch (planType)
            {
                case emPlayType.收款计划: s1 = "收款"; break;
                case emPlayType.还款计划: s1 = "还款"; break;
                default: s1 = "收入"; break;
            }
            // The dialog caption and three labels all take their wording from the plan type.
            this.Text = s1 + "计划";
            lblFrge.Text = s1 + "频率";
            lblOne.Text = "首次" + s1;
            lblAcc.Text = s1 + "账户";
            
            // Must follow the assignment of _accType above, since the item list depends on it.
            bindCbxCate();

            // Clears the designer placeholder so no warning shows until an account is picked.
            lblMsg.Text = "";
            // This must run after InitializeComponent, which checks the regular option by default.
            if (IsRecType0)
            {
                rbtnRecType0.Checked = true;
            }
            else
            {
                rbtnRecType11.Checked = true;
            }
        }

        private void bindCbxCate()
        {
            switch (_accType)
            {
                // Asset accounts get five items and are the only case that leaves the combo
                // enabled. The three " - " items are sub-kinds of loan repayment.
                case accType.bigAssets:
                    cbxCate.Items.Add(emCateIDSys.固定资产一般付款.ToString());
                    cbxCate.Items.Add(emCateIDSys.贷款偿还.ToString());
                    cbxCate.Items.Add(" - " + emCateIDSys.房贷偿还.ToString());
                    cbxCate.Items.Add(" - " + emCateIDSys.车贷偿还.ToString());
                    cbxCate.Items.Add(" - " + emCateIDSys.其它贷款偿还.ToString());
                    break;
                // Each remaining listed type gets one fixed category and disables the combo so the
                // user cannot change it.
                case accType.insure:
                    cbxCate.Items.Add(emCateIDSys.保险费支付.ToString());
                    cbxCate.Enabled = false;
                    break;
                case accType.debt:
                    cbxCate.Items.Add(emCateIDSys.债务偿还.ToString());
                    cbxCate.Enabled = false;
                    break;
                case accType.claims:
                    cbxCate.Items.Add(emCateIDSys.债权收款.ToString());
                    cbxCate.Enabled = false;
                    break;
                default:
                    cbxCate.Items.Add("");
                    cbxCate.Enabled = false;
                    break;
            }
            // Index 0 always exists because every branch adds at least one item. For other account
            // types that item is "", which leaves cateId empty.
            cbxCate.SelectedIndex = 0;
        }

        private void frmPlanCollMoney_Load(object sender, EventArgs e)
        {
            // Setting Text on the drop-down list selects the matching item. That raises
            // SelectedIndexChanged, so the text must match an item exactly.
            cbxFreg.Text = "一次性";
            // The designer limits this control to the range 1 to 1000000, so 1 is its minimum.
            nudSum.Value = 1;
            lblSum.Enabled = nudSum.Enabled = false;
            // The first date defaults to one month from now.
            dtpDate.Value = System.DateTime.Now.AddMonths(1);
        }

        private void cbxFreg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A one-time plan always runs exactly once, so the count is forced to 1 and locked.
            if (cbxFreg.Text == "一次性")
            {
                nudSum.Value = 1;
                lblSum.Enabled = nudSum.Enabled = false;
            }
            else
            {
                // Other frequencies only unlock the count and keep its current value, so switching
                // away from one-time leaves it at 1.
                lblSum.Enabled = nudSum.Enabled = true;
            }
        }

        /// <summary>
        /// Returns null after focusing the missing input when the amount is blank or exactly "0",
        /// or when no account is chosen. Callers must treat null as invalid.
        /// </summary>
        public PlanInfo getPlan()
        {
            string moneyCount = ctxtMoney.NumText.Trim();
            if (moneyCount == string.Empty || moneyCount == "0")
            {
                ctxtMoney.showNumBar();
                return null;
            }

            // An empty ID means no account has been chosen in the selector.
            string accID = cbxAcc.AccountID;
            if (accID == string.Empty)
            {
                cbxAcc.showAccSelect();
                return null;
            }
            NameValueCollection values = new NameValueCollection();

            // The "D" format writes the enum's underlying number rather than its name.
            values.Add("type", _planType.ToString("D"));
            // The frequency code is built from the shown text, so the item strings and PlanSys
            // must agree.
            values.Add("freq", PlanSys.getFreqCode(cbxFreg.Text, dtpDate.Value));
            // The date is stored as the short-format text shown in the picker.
            values.Add("beginDate", dtpDate.Text);
            // NumericUpDown has no decimals here, so the text is a whole number such as "12".
            values.Add("doTimes", nudSum.Value.ToString());
            // Boolean.ToString gives "True" or "False".
            values.Add("autoDo", chkboxAuto.Checked.ToString());
            values.Add("money", moneyCount);
            // Strip the " - " prefix that marks the repayment sub-items so the name parses as an
            // enum member.
            string cateRemark = cbxCate.Text.Replace(" - ", "");
            values.Add("remark", cateRemark);
            // Enum.Parse throws if the text is not an emCateIDSys name. The category is stored as
            // its numeric "D" form.
            values.Add("cateId", cateRemark == "" ? "" : ((emCateIDSys)Enum.Parse(typeof(emCateIDSys), cateRemark)).ToString("D"));
            values.Add("accOutId", accID);
            // The regular option maps to "0" and the occasional option to "11". The constructor's
            // IsRecType0 argument picks the initial choice.
            values.Add("pRecType", rbtnRecType0.Checked ? "0" : "11");

            return new PlanInfo(values);
        }

        private void cbxAcc_AccTextChanged(object sender, EventArgs e)
        {
            // Runs on every account text change, so clearing the selection also clears any earlier
            // currency warning.
            string accID = cbxAcc.AccountID;
            if (accID == string.Empty)
            {
                lblMsg.Text = "";
                return;
            }
            // Looks up the chosen account only to read its currency name.
            AccountInfo accinfo = AccountSys.getByID(accID);
            // When the currency differs from the main form's account, the warning tells the user
            // the transfer will use the exchange rate.
            if (accinfo.MoneyName != _fromAddUI.getMoneyName())
                lblMsg.Text = lblAcc.Text + "与主账户币种不同" + "\r\n" + "执行时将按汇率计算转账！";
            else
                lblMsg.Text = "";

            accinfo = null;
        }

        /// <summary>
        /// Releases the designer container when present, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed 217x279 layout with every input in a panel inside a group box. Tab order
        /// runs frequency, date, count, account, then amount. It wires the frequency, account and
        /// Load handlers. StartPosition is Manual, so the caller must set Location.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.lblMsg = new System.Windows.Forms.Label();
            this.chkboxAuto = new System.Windows.Forms.CheckBox();
            this.cbxCate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudSum = new System.Windows.Forms.NumericUpDown();
            this.ctxtMoney = new Selvetix.WinControl.CalcEdit();
            this.lblFrge = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblSum = new System.Windows.Forms.Label();
            this.cbxFreg = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblOne = new System.Windows.Forms.Label();
            this.cbxAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panel1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(217, 279);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(this.label2);
            panel1.Controls.Add(this.rbtnRecType11);
            panel1.Controls.Add(this.rbtnRecType0);
            panel1.Controls.Add(this.lblMsg);
            panel1.Controls.Add(this.chkboxAuto);
            panel1.Controls.Add(this.cbxCate);
            panel1.Controls.Add(this.label1);
            panel1.Controls.Add(this.nudSum);
            panel1.Controls.Add(this.ctxtMoney);
            panel1.Controls.Add(this.cbxAcc);
            panel1.Controls.Add(this.lblFrge);
            panel1.Controls.Add(this.lblAcc);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(this.lblSum);
            panel1.Controls.Add(this.cbxFreg);
            panel1.Controls.Add(this.dtpDate);
            panel1.Controls.Add(this.lblOne);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panel1.Location = new System.Drawing.Point(3, 5);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(211, 271);
            panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 169);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "收支类型";
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(122, 167);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 15;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(65, 167);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 14;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // lblMsg
            // 
            this.lblMsg.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblMsg.AutoEllipsis = true;
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(8, 212);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 13;
            this.lblMsg.Text = "lblMsg";
            // 
            // chkboxAuto
            // 
            this.chkboxAuto.AutoSize = true;
            this.chkboxAuto.Location = new System.Drawing.Point(65, 190);
            this.chkboxAuto.Name = "chkboxAuto";
            this.chkboxAuto.Size = new System.Drawing.Size(72, 16);
            this.chkboxAuto.TabIndex = 9;
            this.chkboxAuto.Text = "自动执行";
            this.chkboxAuto.UseVisualStyleBackColor = true;
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.FormattingEnabled = true;
            this.cbxCate.Location = new System.Drawing.Point(65, 142);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(132, 20);
            this.cbxCate.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "收支分类";
            // 
            // nudSum
            // 
            this.nudSum.Location = new System.Drawing.Point(65, 62);
            this.nudSum.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudSum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSum.Name = "nudSum";
            this.nudSum.Size = new System.Drawing.Size(132, 21);
            this.nudSum.TabIndex = 2;
            this.nudSum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(65, 90);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(132, 20);
            this.ctxtMoney.TabIndex = 4;
            // 
            // lblFrge
            // 
            this.lblFrge.AutoSize = true;
            this.lblFrge.Location = new System.Drawing.Point(6, 12);
            this.lblFrge.Name = "lblFrge";
            this.lblFrge.Size = new System.Drawing.Size(53, 12);
            this.lblFrge.TabIndex = 0;
            this.lblFrge.Text = "收款频率";
            // 
            // lblAcc
            // 
            this.lblAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblAcc.AutoSize = true;
            this.lblAcc.Location = new System.Drawing.Point(6, 120);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(53, 12);
            this.lblAcc.TabIndex = 6;
            this.lblAcc.Text = "存入账户";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(6, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 4;
            label3.Text = "每次金额";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(6, 66);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(53, 12);
            this.lblSum.TabIndex = 5;
            this.lblSum.Text = "总计次数";
            // 
            // cbxFreg
            // 
            this.cbxFreg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreg.FormattingEnabled = true;
            this.cbxFreg.Items.AddRange(new object[] {
            "一次性",
            "每周",
            "每月",
            "每季度",
            "每半年",
            "每年"});
            this.cbxFreg.Location = new System.Drawing.Point(65, 8);
            this.cbxFreg.Name = "cbxFreg";
            this.cbxFreg.Size = new System.Drawing.Size(132, 20);
            this.cbxFreg.TabIndex = 0;
            this.cbxFreg.SelectedIndexChanged += new System.EventHandler(this.cbxFreg_SelectedIndexChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(65, 34);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(132, 21);
            this.dtpDate.TabIndex = 1;
            // 
            // lblOne
            // 
            this.lblOne.AutoSize = true;
            this.lblOne.Location = new System.Drawing.Point(6, 38);
            this.lblOne.Name = "lblOne";
            this.lblOne.Size = new System.Drawing.Size(53, 12);
            this.lblOne.TabIndex = 2;
            this.lblOne.Text = "首次收款";
            // 
            // cbxAcc
            // 
            this.cbxAcc.AccountName = "";
            this.cbxAcc.Location = new System.Drawing.Point(65, 116);
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.SelectType = "moneyAndDeposit";
            this.cbxAcc.Size = new System.Drawing.Size(132, 20);
            this.cbxAcc.TabIndex = 3;
            this.cbxAcc.AccTextChanged += new System.EventHandler(this.cbxAcc_AccTextChanged);
            // 
            // frmPlanAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(217, 279);
            this.ControlBox = false;
            this.Controls.Add(groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanAcc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "计划";
            this.Load += new System.EventHandler(this.frmPlanCollMoney_Load);
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).EndInit();
            this.ResumeLayout(false);

        }
   }
}
