/*
 * Collects the details of a new insurance account, checks them, and hands them to
 * AccInsureSys.create together with an optional repayment plan. create turns the inputs into a
 * NameValueCollection of named fields. Choosing a beneficiary rewrites the suggested account name.
 * Changing the currency or the paying account re-checks whether the two currencies differ. The
 * frmPlan field is shared by the plan checkbox handler, create and closePlan, and the plan window
 * is closed on success, when the box is unticked, or whenever visibility changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Plan;

namespace Selvetix.Finance.WinUI.Account
{
	/// <summary>
	/// AccInsureAdd 的摘要说明。
	/// </summary>
	internal sealed class AccInsureAdd : System.Windows.Forms.UserControl,IAccAddUC
	{
		/// <summary>
		/// Created when chkPlan is ticked and reset to null by closePlan, so at most one plan
		/// window is open at a time.
		/// </summary>
		frmPlanAcc frmPlan = null;
		private System.Windows.Forms.CheckBox chkPlan;
		private Selvetix.Finance.WinUI.Account.UcAccSelectCombox cbxTransferAcc;
		private Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox cbxMoney;
		private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFinance;
		private System.Windows.Forms.Label label11;
		private Selvetix.WinControl.CalcEdit txtBalance;
		private System.Windows.Forms.DateTimePicker dtpBeginDate;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.TextBox txtName;
		private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFinaOther;
		private System.Windows.Forms.Label lblMsg;
		/// <summary>
		/// rbtn0 and rbtn11 share one container, so only one can be checked, and rbtn0 starts
		/// checked.
		/// </summary>
		private System.Windows.Forms.RadioButton rbtn11;
		private System.Windows.Forms.RadioButton rbtn0;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AccInsureAdd()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.chkPlan = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtBalance = new Selvetix.WinControl.CalcEdit();
			this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.cbxTransferAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
			this.cbxMoney = new Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox();
			this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
			this.cbxFinaOther = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
			this.lblMsg = new System.Windows.Forms.Label();
			this.rbtn11 = new System.Windows.Forms.RadioButton();
			this.rbtn0 = new System.Windows.Forms.RadioButton();
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label12;
			System.Windows.Forms.Label label10;
			System.Windows.Forms.Label label9;
			System.Windows.Forms.Label label8;
			System.Windows.Forms.Label label7;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.Label label3;
			label1 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(294, 78);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(41, 12);
			label1.TabIndex = 146;
			label1.Text = "收益人";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = System.Drawing.Color.Transparent;
			label12.ForeColor = System.Drawing.Color.Red;
			label12.Location = new System.Drawing.Point(316, 23);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(11, 12);
			label12.TabIndex = 145;
			label12.Text = "*";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(24, 161);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(53, 12);
			label10.TabIndex = 144;
			label10.Text = "转款账户";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(293, 106);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(41, 12);
			label9.TabIndex = 143;
			label9.Text = "保险费";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(24, 134);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(53, 12);
			label8.TabIndex = 142;
			label8.Text = "购买日期";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(24, 106);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(53, 12);
			label7.TabIndex = 141;
			label7.Text = "货币类型";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(24, 24);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(53, 12);
			label2.TabIndex = 137;
			label2.Text = "保险名称";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(35, 80);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(41, 12);
			label6.TabIndex = 140;
			label6.Text = "投保人";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(24, 52);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(53, 12);
			label3.TabIndex = 138;
			label3.Text = "简要说明";
			// 
			// chkPlan
			// 
			this.chkPlan.AutoSize = true;
			this.chkPlan.Location = new System.Drawing.Point(82, 185);
			this.chkPlan.Name = "chkPlan";
			this.chkPlan.Size = new System.Drawing.Size(72, 16);
			this.chkPlan.TabIndex = 8;
			this.chkPlan.Text = "付款计划";
			this.chkPlan.UseVisualStyleBackColor = true;
			this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(200, 157);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(173, 24);
			this.label11.TabIndex = 139;
			this.label11.Text = "由此账户转出保险费。\r\n整理资产、分期支付时可不选择";
			// 
			// txtBalance
			// 
			this.txtBalance.Location = new System.Drawing.Point(340, 104);
			this.txtBalance.Name = "txtBalance";
			this.txtBalance.NumText = "";
			this.txtBalance.Size = new System.Drawing.Size(122, 21);
			this.txtBalance.TabIndex = 5;
			// 
			// dtpBeginDate
			// 
			this.dtpBeginDate.CustomFormat = "";
			this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpBeginDate.Location = new System.Drawing.Point(82, 130);
			this.dtpBeginDate.Name = "dtpBeginDate";
			this.dtpBeginDate.Size = new System.Drawing.Size(110, 21);
			this.dtpBeginDate.TabIndex = 6;
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(82, 48);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtRemark.Size = new System.Drawing.Size(380, 21);
			this.txtRemark.TabIndex = 1;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(82, 20);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(227, 21);
			this.txtName.TabIndex = 0;
			this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
			// 
			// cbxTransferAcc
			// 
			this.cbxTransferAcc.AccountName = "";
			this.cbxTransferAcc.Location = new System.Drawing.Point(82, 158);
			this.cbxTransferAcc.Name = "cbxTransferAcc";
			this.cbxTransferAcc.SelectType = "moneyAndDeposit";
			this.cbxTransferAcc.Size = new System.Drawing.Size(110, 20);
			this.cbxTransferAcc.TabIndex = 7;
			this.cbxTransferAcc.AccTextChanged += new System.EventHandler(this.cbxTransferAcc_AccTextChanged);
			// 
			// cbxMoney
			// 
			this.cbxMoney.Location = new System.Drawing.Point(82, 102);
			this.cbxMoney.Name = "cbxMoney";
			this.cbxMoney.SelectedName = "";
			this.cbxMoney.Size = new System.Drawing.Size(110, 20);
			this.cbxMoney.TabIndex = 4;
			this.cbxMoney.MoneySelectChange += new System.EventHandler(this.cbxMoney_MoneySelectChange);
			// 
			// cbxFinance
			// 
			this.cbxFinance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.cbxFinance.Location = new System.Drawing.Point(82, 75);
			this.cbxFinance.Name = "cbxFinance";
			this.cbxFinance.SelectedID = "";
			this.cbxFinance.SelectedName = "";
			this.cbxFinance.Size = new System.Drawing.Size(110, 20);
			this.cbxFinance.TabIndex = 2;
			// 
			// cbxFinaOther
			// 
			this.cbxFinaOther.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.cbxFinaOther.Location = new System.Drawing.Point(340, 78);
			this.cbxFinaOther.Name = "cbxFinaOther";
			this.cbxFinaOther.SelectedID = "";
			this.cbxFinaOther.SelectedName = "";
			this.cbxFinaOther.Size = new System.Drawing.Size(122, 20);
			this.cbxFinaOther.TabIndex = 3;
			this.cbxFinaOther.FinaceSelectChange += new System.EventHandler(this.cbxFinaOther_FinaceSelectChange);
			// 
			// lblMsg
			// 
			this.lblMsg.AutoSize = true;
			this.lblMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg.ForeColor = System.Drawing.Color.Red;
			this.lblMsg.Location = new System.Drawing.Point(160, 188);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(41, 12);
			this.lblMsg.TabIndex = 167;
			this.lblMsg.Text = "lblmsg";
			// 
			// rbtn11
			// 
			this.rbtn11.AutoSize = true;
			this.rbtn11.Location = new System.Drawing.Point(372, 134);
			this.rbtn11.Name = "rbtn11";
			this.rbtn11.Size = new System.Drawing.Size(71, 16);
			this.rbtn11.TabIndex = 173;
			this.rbtn11.Text = "偶然收支";
			this.rbtn11.UseVisualStyleBackColor = true;
			// 
			// rbtn0
			// 
			this.rbtn0.AutoSize = true;
			this.rbtn0.Checked = true;
			this.rbtn0.Location = new System.Drawing.Point(295, 134);
			this.rbtn0.Name = "rbtn0";
			this.rbtn0.Size = new System.Drawing.Size(71, 16);
			this.rbtn0.TabIndex = 172;
			this.rbtn0.TabStop = true;
			this.rbtn0.Text = "常规收支";
			this.rbtn0.UseVisualStyleBackColor = true;
			// 
			// AccInsureAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rbtn11);
			this.Controls.Add(this.rbtn0);
			this.Controls.Add(this.lblMsg);
			this.Controls.Add(this.cbxFinaOther);
			this.Controls.Add(this.chkPlan);
			this.Controls.Add(label1);
			this.Controls.Add(this.cbxTransferAcc);
			this.Controls.Add(this.cbxMoney);
			this.Controls.Add(this.cbxFinance);
			this.Controls.Add(label12);
			this.Controls.Add(this.label11);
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
			this.Name = "AccInsureAdd";
			this.Size = new System.Drawing.Size(500, 220);
			this.VisibleChanged += new System.EventHandler(this.AccInsureAdd_VisibleChanged);
			this.Load += new System.EventHandler(this.AccInsureAdd_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void AccInsureAdd_Load(object sender, System.EventArgs e)
		{
			string strName = "家庭保险";
			// getValidName is applied to the default name here as well as after each beneficiary
			// change.
			txtName.Text = AccountSys.getValidName(strName.Trim());
			txtRemark.Focus();
			// Clears the placeholder text "lblmsg" set in the designer, so no warning shows until
			// a currency check runs.
			lblMsg.Text = "";
		}

		/// <summary>
		/// Returns the currency name picked in cbxMoney.
		/// </summary>
		public string getMoneyName()
		{
			return cbxMoney.SelectedName;
		}

		/// <summary>
		/// Returns "" when input is rejected or the plan window gives no plan. Otherwise it returns
		/// the code from AccInsureSys.create: "-1" failed, "-2" duplicate name, any other value
		/// success.
		/// </summary>
		public string create()
		{
			// Filled in by AccInsureSys.create. When the result is "-1", its value is added to the
			// failure message.
			string strNewActId;
			//校验名称
			string strName = Comm.chkStr(txtName.Text.Trim());
			if(strName == string.Empty)
			{
				Comm.winMsg(this,"请填写名称！",MessageBoxIcon.Information);
				txtName.Focus();
				return "";
			}
			//校验余额
			decimal dcBalance;
			// A premium of zero is rejected along with text that does not parse as a decimal.
			if(!decimal.TryParse(txtBalance.NumText.Trim(),out dcBalance) || dcBalance == 0)
			{
				// Nothing is saved, and the balance control's showNumBar is called to prompt for a
				// number.
				this.txtBalance.showNumBar();
				return "";
			}

			NameValueCollection pPropertyBag = new NameValueCollection();
			pPropertyBag.Add("name",strName);						//名称
			pPropertyBag.Add("remark",Comm.chkStr(txtRemark.Text.Trim()));	//简单介绍
			pPropertyBag.Add("otherID",cbxFinaOther.SelectedID);		//收益人
			pPropertyBag.Add("ownerID",cbxFinance.SelectedID);		//保险人
			pPropertyBag.Add("moneyName",cbxMoney.SelectedName);		//货币类型
			pPropertyBag.Add("balance",dcBalance.ToString());		//期初余额
			// The date is passed as the picker's displayed text in Short format, so its form
			// follows the current culture's short date pattern.
			pPropertyBag.Add("beginDate",dtpBeginDate.Text);		//购买日
			pPropertyBag.Add("inRemark",strName);					//转入备注
			// This can be empty, because the hint beside the box allows leaving the paying account
			// unchosen.
			pPropertyBag.Add("outAccID",cbxTransferAcc.AccountID);	//转出账户
			// "0" is regular income/expense (rbtn0) and "11" is occasional (rbtn11).
			pPropertyBag.Add("recType",(rbtn0.Checked?"0":"11"));		//收支类型
			// For example, paying account "A" and name "B保险" give "A --> B保险".
			pPropertyBag.Add("outRemark",cbxTransferAcc.AccountName + " --> " + strName);		//转出备注

			PlanInfo info=null;
			if(chkPlan.Checked)
			{
				//计划
				info = frmPlan.getPlan();
				// A null plan stops the save, so no account is created without its plan.
				if(info==null)
				{
					return "";
				}
				// The plan name and its person come from this form, e.g. "B保险" gives "B保险 保险还款计划",
				// with the policy holder's ID.
				info.Name=strName + " 保险还款计划";
				info.OccuPerID=cbxFinance.SelectedID;
			}

			AccountSys accsys = new AccInsureSys();
			string result = accsys.create(pPropertyBag,info,out strNewActId);
			switch(result)
			{
				case "-1":
					Comm.winMsg(this.FindForm(),"添加失败！请重新添加。" + strNewActId,MessageBoxIcon.Warning);
					break;
				case "-2":
					Comm.winMsg(this.FindForm(),"已有此名称账户存在，请改名！",MessageBoxIcon.Warning);
					txtName.Focus();
					break;
				default :
					// The plan window is closed only on success, so after a failure the user can
					// fix the name and save again without losing the plan.
					closePlan();
					LogSys.logAdd("新建保险账户：" + strName,Config.UserName);
					break;
			}
			return result;
		}

		private void txtName_Leave(object sender, System.EventArgs e)
		{
			frmAccountAdd pAddFrom = (frmAccountAdd)(this.ParentForm);
			// Skips the duplicate check when Cancel or Help has focus, so the user can leave the
			// dialog without being sent back to the name. The cast requires the host form to be
			// frmAccountAdd.
			if(pAddFrom.btnCacel.Focused || pAddFrom.btnHelp.Focused)
				return;
			string strName = Comm.chkStr(txtName.Text.Trim());
			// This only warns and refocuses the name; create still reports a duplicate through the
			// "-2" result.
			if(AccountSys.isHaveByName(strName))
			{
				Comm.winMsg(this,"已有此名称账户，请改名，以便于分别。",MessageBoxIcon.Information);
				txtName.Focus();
			}
			return;
		}

		private void chkPlan_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkPlan.Checked)
			{
				if(this.frmPlan==null)
				{
					// rbtn0.Checked is passed only here, so changing the radio buttons after the
					// window opens is not sent to it.
					frmPlan=new frmPlanAcc(PlanSys.emPlayType.还款计划,AccountSys.accType.insure,this,rbtn0.Checked);
					Form pForm = this.FindForm();
					this.frmPlan.Location = new Point(pForm.Right,pForm.Top);
					// Opens beside the right edge of the form. If that runs past the primary
					// screen width, it moves 222 px left of the form instead.
					if(frmPlan.Right>Screen.PrimaryScreen.Bounds.Width)
					{
						frmPlan.Left = pForm.Left - 222;
					}
					// The window is shown non-modally and is owned by the host form.
					this.frmPlan.Show(pForm);
				}
			}
			else
			{
				closePlan();
			}
		}

		/// <summary>
		/// frmPlan is set to null before the box is unticked. Unticking raises CheckedChanged,
		/// which calls closePlan again, and that call then finds null and does nothing.
		/// </summary>
		private void closePlan()
		{
			if(frmPlan!=null)
			{
				frmPlan.Close();
				frmPlan=null;
				chkPlan.Checked = false;
			}
		}

		/// <summary>
		/// This handler runs on both hide and show, so any open plan window is closed either way.
		/// </summary>
		private void AccInsureAdd_VisibleChanged(object sender, System.EventArgs e)
		{
			closePlan();
		}

		private void cbxFinaOther_FinaceSelectChange(object sender, System.EventArgs e)
		{
			string strName = cbxFinaOther.SelectedName;
			// oldFinceName starts as "家庭", the prefix of the default name. Picking beneficiary X
			// turns "家庭保险" into "X保险". If the previous name was empty, X is put in front.
			if(this.oldFinceName == strName)
				return;
			string strNewActName;
			if(this.oldFinceName == string.Empty)
			{
				strNewActName = txtName.Text.Insert(0,strName);
			}
			else
			{
				// Replace swaps every occurrence of the old beneficiary name. If the user has
				// typed over it, the name stays as it is apart from getValidName.
				strNewActName = txtName.Text.Replace(this.oldFinceName,strName).Trim();
			}
			this.oldFinceName = strName;
			txtName.Text = AccountSys.getValidName(strNewActName);
		}

		private string oldFinceName="家庭";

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
			string strActID = cbxTransferAcc.AccountID;
			// With no paying account selected there is nothing to compare, so the warning is
			// cleared.
			if(strActID == string.Empty)
			{
				lblMsg.Text = "";
				return;
			}
			// Looks up the paying account by ID in AccountSys.AccSimple and compares its currency
			// name with the one chosen here.
			if(AccountSys.AccSimple[strActID].MoneyName != cbxMoney.SelectedName)
			{
				lblMsg.Text = "注意：转款账户币种不同，将按系统保存汇率计算转账！";
			}
			else
			{
				lblMsg.Text = "";
			}
		}


	}
}
