/*
 * Builds a user control that collects a new debt account's fields, checks them and hands them to
 * AccDebtSys, which creates the account, optionally with a repayment plan. Load sets a default
 * name. The owner combo rewrites the owner prefix in that name through the oldFinceName field.
 * Changes to the currency or deposit account refresh a warning in lblMsg. The plan is edited in a
 * separate frmPlanAcc window held in frmPlan. The checkbox opens that window, and closePlan closes
 * it on uncheck, on any visibility change and after a successful create. create returns the new
 * account code, or string.Empty or an error code.
 */
using System;
using System.Collections.Specialized;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Plan;
using Selvetix.Finance.WinUI.Admin.Money;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.WinUI.Account
{
	/// <summary>
	/// 新增帐户－债务账户
	/// </summary>
	sealed class AccDebtAdd : System.Windows.Forms.UserControl, IAccAddUC
	{
		#region Windows 窗体设计器控件定义
		private System.Windows.Forms.CheckBox chkPlan;
	    private Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox cbxOtherPer;
        private Selvetix.Finance.WinUI.Account.UcAccSelectCombox cbxTransferAcc;
        private UcMoneyCombox cbxMoney;
        private UcFinanceCombox cbxFinance;
        private Selvetix.WinControl.CalcEdit txtBalance;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.TextBox txtName;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.RadioButton rbtn11;
        private System.Windows.Forms.RadioButton rbtn0;
        #endregion
        /// <summary>
        /// Null whenever no plan window is open. chkPlan_CheckedChanged creates it and closePlan
        /// resets it, and create reads the plan from it only while chkPlan is checked.
        /// </summary>
        private Selvetix.Finance.WinUI.Plan.frmPlanAcc frmPlan;

        #region 窗体控件设计器生成的代码
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.chkPlan = new System.Windows.Forms.CheckBox();
            this.cbxOtherPer = new Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox();
            this.cbxTransferAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.cbxMoney = new Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox();
            this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.txtBalance = new Selvetix.WinControl.CalcEdit();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.rbtn11 = new System.Windows.Forms.RadioButton();
            this.rbtn0 = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 146;
            label1.Text = "借款人";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.ForeColor = System.Drawing.Color.Red;
            label12.Location = new System.Drawing.Point(313, 24);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(11, 12);
            label12.TabIndex = 145;
            label12.Text = "*";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(197, 162);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(233, 12);
            label11.TabIndex = 139;
            label11.Text = "借入金额转入此账户。整理资产时可不选择";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(21, 161);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 144;
            label10.Text = "入款账户";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(278, 108);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 143;
            label9.Text = "债务金额";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(21, 134);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 142;
            label8.Text = "借入日期";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(21, 106);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 141;
            label7.Text = "货币类型";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 137;
            label2.Text = "债务名称";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(290, 83);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 140;
            label6.Text = "债权人";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(21, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 138;
            label3.Text = "简要说明";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.ForeColor = System.Drawing.Color.Red;
            label4.Location = new System.Drawing.Point(465, 84);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(11, 12);
            label4.TabIndex = 147;
            label4.Text = "*";
            // 
            // chkPlan
            // 
            this.chkPlan.AutoSize = true;
            this.chkPlan.Location = new System.Drawing.Point(79, 185);
            this.chkPlan.Name = "chkPlan";
            this.chkPlan.Size = new System.Drawing.Size(72, 16);
            this.chkPlan.TabIndex = 8;
            this.chkPlan.Text = "还款计划";
            this.chkPlan.UseVisualStyleBackColor = true;
            this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
            // 
            // cbxOtherPer
            // 
            this.cbxOtherPer.Location = new System.Drawing.Point(337, 80);
            this.cbxOtherPer.Name = "cbxOtherPer";
            this.cbxOtherPer.SelectedID = "";
            this.cbxOtherPer.SelectedName = "";
            this.cbxOtherPer.Size = new System.Drawing.Size(122, 20);
            this.cbxOtherPer.TabIndex = 3;
            // 
            // cbxTransferAcc
            // 
            this.cbxTransferAcc.AccountName = "";
            this.cbxTransferAcc.Location = new System.Drawing.Point(79, 158);
            this.cbxTransferAcc.Name = "cbxTransferAcc";
            this.cbxTransferAcc.SelectType = "moneyAndDeposit";
            this.cbxTransferAcc.Size = new System.Drawing.Size(110, 20);
            this.cbxTransferAcc.TabIndex = 7;
            this.cbxTransferAcc.AccTextChanged += new System.EventHandler(this.cbxTransferAcc_AccTextChanged);
            // 
            // cbxMoney
            // 
            this.cbxMoney.Location = new System.Drawing.Point(79, 102);
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.SelectedName = "";
            this.cbxMoney.Size = new System.Drawing.Size(110, 20);
            this.cbxMoney.TabIndex = 4;
            this.cbxMoney.MoneySelectChange += new System.EventHandler(this.cbxMoney_MoneySelectChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbxFinance.Location = new System.Drawing.Point(79, 76);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedID = "";
            this.cbxFinance.SelectedName = "";
            this.cbxFinance.Size = new System.Drawing.Size(110, 20);
            this.cbxFinance.TabIndex = 2;
            this.cbxFinance.FinaceSelectChange += new System.EventHandler(this.cbxFinance_FinaceSelectChange);
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(337, 105);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NumText = "";
            this.txtBalance.Size = new System.Drawing.Size(122, 21);
            this.txtBalance.TabIndex = 5;
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "";
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(79, 130);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(110, 21);
            this.dtpBeginDate.TabIndex = 6;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(79, 48);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemark.Size = new System.Drawing.Size(380, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(79, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(227, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(157, 187);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 167;
            this.lblMsg.Text = "lblmsg";
            // 
            // rbtn11
            // 
            this.rbtn11.AutoSize = true;
            this.rbtn11.Checked = true;
            this.rbtn11.Location = new System.Drawing.Point(362, 135);
            this.rbtn11.Name = "rbtn11";
            this.rbtn11.Size = new System.Drawing.Size(71, 16);
            this.rbtn11.TabIndex = 171;
            this.rbtn11.TabStop = true;
            this.rbtn11.Text = "偶然收支";
            this.rbtn11.UseVisualStyleBackColor = true;
            // 
            // rbtn0
            // 
            this.rbtn0.AutoSize = true;
            this.rbtn0.Location = new System.Drawing.Point(283, 135);
            this.rbtn0.Name = "rbtn0";
            this.rbtn0.Size = new System.Drawing.Size(71, 16);
            this.rbtn0.TabIndex = 170;
            this.rbtn0.Text = "常规收支";
            this.rbtn0.UseVisualStyleBackColor = true;
            // 
            // AccDebtAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtn11);
            this.Controls.Add(this.rbtn0);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(label4);
            this.Controls.Add(this.chkPlan);
            this.Controls.Add(this.cbxOtherPer);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbxTransferAcc);
            this.Controls.Add(this.cbxMoney);
            this.Controls.Add(this.cbxFinance);
            this.Controls.Add(label12);
            this.Controls.Add(label11);
            this.Controls.Add(label10);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(label9);
            this.Controls.Add(this.dtpBeginDate);
            this.Controls.Add(label8);
            this.Controls.Add(label7);
            this.Controls.Add(label2);
            this.Controls.Add(label6);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtName);
            this.Name = "AccDebtAdd";
            this.Size = new System.Drawing.Size(500, 220);
            this.VisibleChanged += new System.EventHandler(this.AccDebtAdd_VisibleChanged);
            this.Load += new System.EventHandler(this.AccDebtAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region 构造
        /// <summary>
        /// 活动账户－债务账户
        /// </summary>
        public AccDebtAdd()
        {
            InitializeComponent();
        }
        #endregion
        #region 窗体事件
        private void AccDebtAdd_Load(object sender, System.EventArgs e)
        {
            this.txtRemark.Focus();
            // The lender starts unselected, so create will not pass until one is picked.
            this.cbxOtherPer.SelectedName = "";
            string str = "家庭债务";
            // The default name goes through the same getValidName step used when the owner
            // changes.
            this.txtName.Text = AccountSys.getValidName(str.Trim());
            this.lblMsg.Text = "";
        }
        #endregion
        #region 保存
        /// <summary>
        /// 保存生成债务账户
        /// </summary>
        /// <returns>返回账户ID</returns>
        public string create()
        {
            // Returns string.Empty when a check fails or the plan is not filled in, "-1" or "-2"
            // from AccDebtSys on failure, and otherwise the new account's code.
            string ErrMsg;
            #region 输入检查及有效性
            // The empty check runs on the chkStr result rather than the raw text, so input that
            // chkStr reduces to nothing is rejected too.
            string name = Comm.chkStr(this.txtName.Text.Trim());
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请填写名称！", System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return string.Empty;
            }
            // Despite its name, otherName holds the lender's SelectedID, not its display name.
            string otherName = this.cbxOtherPer.SelectedID;
            // A lender is required. Its list is opened instead of showing a message.
            if (otherName == string.Empty)
            {
                this.cbxOtherPer.showList();
                return string.Empty;
            }
            decimal balance;
            // The amount must parse and be non-zero. "0" and "abc" are rejected, while negative
            // amounts pass.
            if ((!decimal.TryParse(this.txtBalance.NumText.Trim(), out balance)) || balance == 0)
            {
                this.txtBalance.showNumBar();
                return string.Empty;
            }
            #endregion

            NameValueCollection nvc = new NameValueCollection();
            nvc.Add("name", name);
            nvc.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            nvc.Add("otherID", this.cbxOtherPer.SelectedID);
            nvc.Add("ownerID", this.cbxFinance.SelectedID);
            nvc.Add("moneyName", this.cbxMoney.SelectedName);
            // decimal.ToString uses the current culture, the same as the date below.
            nvc.Add("balance", balance.ToString());
            // This is the picker's short-date text, so its format follows the current culture.
            nvc.Add("beginDate", this.dtpBeginDate.Text);
            // The incoming transfer's remark is the new account's name.
            nvc.Add("inRemark", name);
            // AccountID may be empty, because a deposit account is optional. chkTransAccMoneyType
            // handles empty the same way.
            nvc.Add("inAccID", this.cbxTransferAcc.AccountID);
            // "0" is sent for a regular entry and "11" for an occasional one.
            nvc.Add("recType", rbtn0.Checked ? "0" : "11");
            // For a deposit account "Cash" and name "Loan" this gives "Cash <-- Loan".
            nvc.Add("inAccRemark", this.cbxTransferAcc.AccountName + " <-- " + name);

            PlanInfo newPlan = null;
            if (this.chkPlan.Checked)
            {
                newPlan = this.frmPlan.getPlan();
                // If the plan is not ready, the whole create is aborted and no account is made.
                if (newPlan == null)
                    return string.Empty;
                // The plan is named after the account, and its occupant is the account's owner.
                newPlan.Name = name + " 债务还款计划";
                newPlan.OccuPerID = this.cbxFinance.SelectedID;
            }

            // The instance is typed as AccountSys but built as AccDebtSys, so the debt-specific
            // create runs.
            AccountSys accountSys = new AccDebtSys();
            string accCode = accountSys.create(nvc, newPlan, out ErrMsg);

            // Only "-1" and "-2" are treated as failures, and any other code counts as success.
            switch (accCode)
            {
                case "-1":
                    Comm.winMsg(this.FindForm(), "添加失败！请重新添加。" + ErrMsg, System.Windows.Forms.MessageBoxIcon.Warning);
                    break;
                case "-2":
                    Comm.winMsg(this.FindForm(), "已有此名称账户存在，请改名！", System.Windows.Forms.MessageBoxIcon.Warning);
                    this.txtName.Focus();
                    break;
                default:
                    #region 记录日志
                    // The plan window closes only on success, so after a failure the plan can
                    // still be edited and retried.
                    closePlan();
                    LogSys.logAdd("新建债务账户：" + name, Config.UserName);
                    #endregion
                    break;
            }

            return accCode;
        }

        /// <summary>
        /// Gives callers the currency name currently selected in cbxMoney.
        /// </summary>
        public string getMoneyName()
        {
            return this.cbxMoney.SelectedName;
        }
        #endregion
        #region 名称检查
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            // This assumes the host form is frmAccountAdd. Any other parent throws on the cast.
            frmAccountAdd frm = (frmAccountAdd)this.ParentForm;
            // Skips the name check when focus moves to Cancel or Help, so those buttons are not
            // blocked by a duplicate-name prompt.
            if (frm.btnCacel.Focused == true || frm.btnHelp.Focused == true)
                return;
            // Uses the same chkStr-normalized name that create uses. This only warns and
            // refocuses; create still rejects a duplicate through the "-2" result.
            string name = Comm.chkStr(this.txtName.Text.Trim());
            if (AccountSys.isHaveByName(name))
            {
                Comm.winMsg(this, "已有此名称账户，请改名，以便于分别。", System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.txtName.Focus();
            }
        }
        #endregion

        #region 计划
        /// <summary>
        /// 活动计划
        /// </summary>
        private void chkPlan_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chkPlan.Checked)
            {
                // Only one plan window exists at a time. The regular/occasional choice is read
                // once, when the window is created.
                if (this.frmPlan == null)
                {
                    // The window gets this control and whether "regular" is selected. Later
                    // changes to the radio buttons do not reach an already open window.
                    this.frmPlan = new Selvetix.Finance.WinUI.Plan.frmPlanAcc(PlanSys.emPlayType.还款计划, AccountSys.accType.debt, this, this.rbtn0.Checked);
                    System.Windows.Forms.Form frm = this.FindForm();
                    // The window is placed at the host form's right edge, aligned with its top.
                    frmPlan.Location = new System.Drawing.Point(frm.Right, frm.Top);
                    // Docks the window to the right of the host form, or moves it to the left when
                    // it would pass the primary screen's width.
                    if (frmPlan.Right > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)
                        frmPlan.Left = frm.Left - 222;
                    frmPlan.Show(frm);
                }
            }
            else
            {
                closePlan();
            }
        }
        //关闭计划
        private void closePlan()
        {
            if (this.frmPlan != null)
            {
                // Closing comes before clearing the field, so the window is never left open
                // without a reference.
                this.frmPlan.Close();
                // Clearing the field lets the next check create a new window.
                this.frmPlan = null;
                // Unchecking raises chkPlan_CheckedChanged, which calls closePlan again. frmPlan
                // is already null by then, so that second call does nothing.
                this.chkPlan.Checked = false;
            }
        }
        private void AccDebtAdd_VisibleChanged(object sender, System.EventArgs e)
        {
            // Hiding or showing the control closes the plan window and unchecks the box, so a plan
            // never outlives the visible control.
            closePlan();
        }
        #endregion
        /// <summary>
        /// The starting value matches the prefix of the default name "家庭债务", so the first owner
        /// change replaces that prefix. With new owner "A", "家庭债务" becomes "A债务".
        /// </summary>
        private string oldFinceName = "家庭";
        /// <summary>
        /// Trace: the owner changes from "A" to an empty name, so "A债务" becomes "债务" and
        /// oldFinceName becomes empty. Picking "B" next takes the Insert branch and gives "B债务".
        /// </summary>
        private void cbxFinance_FinaceSelectChange(object sender, System.EventArgs e)
        {
            string nowFince = this.cbxFinance.SelectedName;
            // Reselecting the same owner leaves the name untouched, including any edits the user
            // made to it.
            if (this.oldFinceName == nowFince)
                return;
            string name;
            if (this.oldFinceName == string.Empty)
            {
                // With no previous owner name there is nothing to replace, so the new owner name
                // is prefixed.
                name = this.txtName.Text.Insert(0, nowFince);
            }
            else
            {
                // string.Replace replaces every occurrence of the old owner name, not just the
                // prefix. If the user removed the prefix, the name passes through unchanged.
                name = this.txtName.Text.Replace(oldFinceName, nowFince).Trim();
            }
            this.oldFinceName = nowFince;
            // As in Load, the resulting name goes through getValidName before it is shown.
            this.txtName.Text = AccountSys.getValidName(name);
        }

        private void cbxTransferAcc_AccTextChanged(object sender, System.EventArgs e)
        {
            chkTransAccMoneyType();
        }

        private void cbxMoney_MoneySelectChange(object sender, System.EventArgs e)
        {
            chkTransAccMoneyType();
        }

        private void chkTransAccMoneyType()
        {
            // AccSimple is indexed by this ID to look up the deposit account's currency.
            string accTransId = this.cbxTransferAcc.AccountID;
            if (accTransId == string.Empty)
            {
                this.lblMsg.Text = "";
                return;
            }
            // Runs when either the deposit account or the currency changes, so the warning tracks
            // both.
            if (AccountSys.AccSimple[accTransId].MoneyName != this.cbxMoney.SelectedName)
            {
                this.lblMsg.Text = "注意：入款账户币种不同，将按系统保存汇率计算转账！";
                return;
            }
            // Matching currencies clear any earlier warning.
            this.lblMsg.Text = "";
        }
	}
}
