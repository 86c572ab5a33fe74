/*
 * A user control that collects the details of a new fixed-asset account, checks the name and
 * total, packs the fields into a NameValueCollection and passes them to AccBigAssSys.create, along
 * with a payment plan if one is requested. create is the entry point. It returns an empty string
 * when input is rejected, otherwise the ID or error code from the save call. The frmPlan field
 * holds the single open plan window. chkPlan opens it, and closePlan shuts it when the box is
 * unchecked, when visibility changes or after a successful save. Choosing an owner rewrites the
 * name, and changing the transfer account or currency refreshes the mismatch note in lblMsg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.WinControl;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Plan;
using Selvetix.Finance.WinUI.Admin.Money;
using Selvetix.Finance.WinUI.Admin.PerOrg;


namespace Selvetix.Finance.WinUI.Account {
	/// <summary>
	/// 固定资产账户添加
	/// </summary>
    internal sealed class AccBigAssAdd : UserControl, IAccAddUC
    {
		private System.ComponentModel.IContainer components;
		/// <summary>所属人名称 </summary>
		private string oldFinceName = "";

		#region "构造器"
		/// <summary>
		/// 添加固定资产账户
		/// </summary>
		public AccBigAssAdd()
		{
			// InitializeComponent also subscribes every event handler below, so none of them fire
			// before it runs.
			InitializeComponent();
		}

		#endregion

		#region "加载事件"
		void AccBigAssAdd_Load(object sender, EventArgs e)
		{
			// Clears the designer placeholder text "lblmsg" so the note label starts empty.
			this.txtName.Focus();
			this.lblMsg.Text = "";
		}
		#endregion

		#region "添加"
		/// <summary>
		/// 添加固定资产账户
		/// </summary>
		/// <returns>成功返回ID，失败返回错误代码</returns>
		public string create()
		{
			string addMess;

			string newName = Comm.chkStr(this.txtName.Text.Trim());
			if ( newName == string.Empty )
			{
				Comm.winMsg(this,"请填写名称！",MessageBoxIcon.Warning);
				this.txtName.Focus();
				// An empty string tells the caller nothing was saved, which is distinct from the
				// "-1" and "-2" codes returned by the save call.
				return "";
			}
			decimal total;
			// A total that does not parse, or is zero, opens the number bar and returns an empty
			// string with nothing saved.
			if ( !decimal.TryParse(this.cTxtTotal.NumText.Trim(),out total) || total == 0 )
			{
				this.cTxtTotal.showNumBar();
				return "";
			}
			System.Collections.Specialized.NameValueCollection vals = new System.Collections.Specialized.NameValueCollection();
			// The same newName is sent as both "name" and "inRemark".
			vals.Add("name", newName);
			vals.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
			vals.Add("ownerID", this.cbxFinance.SelectedID);
			vals.Add("moneyName", this.cbxMoney.SelectedName);
			// An empty paid amount is sent as "0".
			vals.Add("balance", this.txtBalance.NumText == string.Empty?"0":this.txtBalance.NumText);
			vals.Add("total", total.ToString());
			vals.Add("beginDate", this.dtpBeginDate.Text);
			vals.Add("inRemark", newName);
			// This is empty when no transfer account is chosen, which the on-screen hint allows
			// for tidying assets or a zero down payment.
			vals.Add("outAccID", this.cbxTransferAcc.AccountID);
			// "0" when 常规收支 is checked, "11" for 偶然收支.
			vals.Add("recType", rbtn0.Checked ? "0" : "11");
			// Example: transfer account "Cash" and name "Car" give "Cash --> Car".
			vals.Add("outRemark", cbxTransferAcc.AccountName +" --> " + newName);
			PlanInfo info = null;
			if ( this.chkPlan.Checked )
			{//检查付款计划
				info = this.frmPlan.getPlan();
				// A null plan aborts creation with an empty result.
				if ( info == null )
					return "";
				// Example: name "Car" gives plan name "Car 固定资产还款计划", and the plan is tied to the
				// same owner ID as the account.
				info.Name = newName + " 固定资产还款计划";
				info.OccuPerID = this.cbxFinance.SelectedID;
			}

			AccountSys accountSys = new AccBigAssSys();
			string ID =  accountSys.create(vals,info,out addMess);

			// "-1" means the save failed and "-2" means the name is taken. Any other value is the
			// new ID, and only then is the plan window closed and the log written.
			switch ( ID )
			{
					#region 资产添加失败
				case "-1":
					Comm.winMsg(this.FindForm(),"添加失败！请重新添加。" + addMess, MessageBoxIcon.Error);
					break;
					#endregion
			
					#region 账户名称重复
				case "-2":
					Comm.winMsg(this.FindForm(),"已有此名称账户存在，请改名！",MessageBoxIcon.Asterisk);
					this.txtName.Focus();
					break;
					#endregion

				default:
					// closePlan is reached only on success, so after a failed save the plan window
					// stays open for another attempt.
					closePlan();
					LogSys.logAdd("新建固定资产账户："+ newName,Config.UserName);
					break;
			}
			
			// The error codes are returned as well, so the caller sees "-1" and "-2" alongside a
			// real ID.
			return ID;
		}
		#endregion

		/// <summary>获取币种名称 </summary>
		public string getMoneyName()
		{
			return this.cbxMoney.SelectedName;
		}

		#region "名称离开事件"
		void txtName_Leave(object sender, EventArgs e)
		{
			frmAccountAdd fAdd = (frmAccountAdd)this.ParentForm;
			// Skips the duplicate-name check when focus is moving to cancel or help, so leaving
			// the form is not held up by a warning. The cast requires the host form to be
			// frmAccountAdd.
			if ( fAdd.btnCacel.Focused || fAdd.btnHelp.Focused )
				return;

			string validname = Comm.chkStr(this.txtName.Text.Trim());
			// This check only warns and refocuses the field. create still relies on the save
			// call's "-2" result to refuse a duplicate.
			if ( AccountSys.isHaveByName(validname) )
			{
				Comm.winMsg(this,"已有此名称账户，请改名，以便于分别。",MessageBoxIcon.Asterisk);
				this.txtName.Focus();
			}
		}
		#endregion

		#region "付款计划"

		/// <summary>付款计划的确认 </summary>
		void chkPlan_CheckedChanged(object sender, EventArgs e)
		{
			if ( this.chkPlan.Checked )
			{
				// Only one plan window is open at a time, so checking the box again does not open
				// another.
				if ( this.frmPlan == null )
				{
					#region 显示付款计划
					// The window receives this control and whether 常规收支 was checked at the moment
					// it opened. Later radio changes are not passed to it.
					this.frmPlan = new frmPlanAcc(PlanSys.emPlayType.还款计划,
						AccountSys.accType.bigAssets,this,this.rbtn0.Checked );
					Form thisF = this.FindForm();
					// Places the window against the form's right edge, aligned with its top.
					this.frmPlan.Location = new Point(thisF.Right, thisF.Top);
					// If the window would pass the primary screen's right edge, it moves to the
					// left of the form.
					if ( this.frmPlan.Right > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)
					{
						this.frmPlan.Left = thisF.Left - 222;
					}
					// Passing the form as owner makes the plan window an owned window of it.
					this.frmPlan.Show(thisF);
					#endregion
				}
			}
			else
				closePlan();
		}

		private void closePlan()
		{
			if ( this.frmPlan != null )
			{
				this.frmPlan.Close();
				// Cleared so the next check opens a new window.
				this.frmPlan = null;
				// Unchecking raises chkPlan_CheckedChanged again. frmPlan is already null by then,
				// so that nested closePlan does nothing.
				this.chkPlan.Checked = false;
			}
		}

		/// <summary>
		/// Hiding the panel also closes its plan window.
		/// </summary>
		void AccBigAssAdd_VisibleChanged(object sender, EventArgs e)
		{
			// Also runs when the control becomes visible, and does nothing if no window is open.
			closePlan();
		}
		#endregion

		#region "所有者(机构或人)名称改变"

		void cbxFinance_FinaceSelectChange(object sender, EventArgs e)
		{
			string newFinceName = this.cbxFinance.SelectedName;

			// Re-selecting the same owner leaves the name untouched.
			if ( oldFinceName == newFinceName )// 说明还是机构或个人中的人
				return;
			string nName;
			// The first owner choice puts the owner name before the text. Later choices swap every
			// occurrence of the old owner name. Example: "Car" with owner A gives "ACar";
			// switching to B gives "BCar".
			if (oldFinceName == string.Empty)
				nName = this.txtName.Text.Insert(0, newFinceName);
			else
				nName = this.txtName.Text.Replace(oldFinceName, newFinceName).Trim();
			// 保存更改 
			oldFinceName = newFinceName;
			this.txtName.Text = AccountSys.getValidName(nName);
		}
		#endregion

		#region "转款账户检查是否与账户同币种"

		private void chkTransAccMoneyType()
		{
			// An empty ID means no transfer account is chosen, so no currency comparison is made.
			string id = this.cbxTransferAcc.AccountID;
			if ( id == string.Empty )
			{
				this.lblMsg.Text = "";
				return;
			}
			// Looks up the transfer account by ID and compares its currency name with the selected
			// currency.
			if ( AccountSys.AccSimple[id].MoneyName != this.cbxMoney.SelectedName )
			{
				// The note only informs the user. create does not block a save on a currency
				// mismatch.
				this.lblMsg.Text = "注意：转款账户币种不同，将按系统保存汇率计算转账！";
			}
			else
				this.lblMsg.Text = "";
		}

		/// <summary>
		/// Both combobox events run the same check, so the note follows whichever side changes.
		/// </summary>
		void cbxTransferAcc_AccTextChanged(object sender, EventArgs e)
		{
			chkTransAccMoneyType();
		}

		void cbxMoney_MoneySelectChange(object sender, EventArgs e)
		{
			chkTransAccMoneyType();
		}
		#endregion

		#region "窗口组件"
		private System.Windows.Forms.CheckBox chkPlan;
		private Selvetix.Finance.WinUI.Account.UcAccSelectCombox cbxTransferAcc;
		private Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox cbxMoney;
		private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFinance;
		private Selvetix.WinControl.CalcEdit txtBalance;
		private System.Windows.Forms.DateTimePicker dtpBeginDate;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.TextBox txtName;
		private Selvetix.WinControl.CalcEdit cTxtTotal;
		private System.Windows.Forms.Label lblMsg;
		private System.Windows.Forms.RadioButton rbtn11;
		private System.Windows.Forms.RadioButton rbtn0;
		/// <summary>
		/// This is null whenever no plan window is open. chkPlan_CheckedChanged and closePlan rely
		/// on that to keep to one window.
		/// </summary>
		private Selvetix.Finance.WinUI.Plan.frmPlanAcc frmPlan;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkPlan = new System.Windows.Forms.CheckBox();
			this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.cTxtTotal = new Selvetix.WinControl.CalcEdit();
			this.txtBalance = new Selvetix.WinControl.CalcEdit();
			this.lblMsg = new System.Windows.Forms.Label();
			this.cbxTransferAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
			this.cbxMoney = new Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox();
			this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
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
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(47, 109);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(29, 12);
			label1.TabIndex = 165;
			label1.Text = "总价";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = System.Drawing.Color.Transparent;
			label12.ForeColor = System.Drawing.Color.Red;
			label12.Location = new System.Drawing.Point(316, 23);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(11, 12);
			label12.TabIndex = 164;
			label12.Text = "*";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.BackColor = System.Drawing.Color.Transparent;
			label11.Location = new System.Drawing.Point(223, 158);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(155, 24);
			label11.TabIndex = 158;
			label11.Text = "由此账户转出已付金额。\r\n整理资产、0首付时可不选择";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(24, 161);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(53, 12);
			label10.TabIndex = 163;
			label10.Text = "转款账户";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(23, 135);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(53, 12);
			label9.TabIndex = 162;
			label9.Text = "已付金额";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(281, 80);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(53, 12);
			label8.TabIndex = 161;
			label8.Text = "购买日期";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(282, 108);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(53, 12);
			label7.TabIndex = 160;
			label7.Text = "货币类型";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(24, 24);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(53, 12);
			label2.TabIndex = 156;
			label2.Text = "资产名称";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(35, 80);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(41, 12);
			label6.TabIndex = 159;
			label6.Text = "所属人";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(24, 52);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(53, 12);
			label3.TabIndex = 157;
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
			// dtpBeginDate
			// 
			this.dtpBeginDate.CustomFormat = "";
			this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpBeginDate.Location = new System.Drawing.Point(340, 76);
			this.dtpBeginDate.Name = "dtpBeginDate";
			this.dtpBeginDate.Size = new System.Drawing.Size(122, 21);
			this.dtpBeginDate.TabIndex = 3;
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
			// cTxtTotal
			// 
			this.cTxtTotal.Location = new System.Drawing.Point(82, 104);
			this.cTxtTotal.Name = "cTxtTotal";
			this.cTxtTotal.NumText = "";
			this.cTxtTotal.Size = new System.Drawing.Size(122, 21);
			this.cTxtTotal.TabIndex = 4;
			// 
			// txtBalance
			// 
			this.txtBalance.Location = new System.Drawing.Point(82, 131);
			this.txtBalance.Name = "txtBalance";
			this.txtBalance.NumText = "";
			this.txtBalance.Size = new System.Drawing.Size(122, 21);
			this.txtBalance.TabIndex = 6;
			// 
			// lblMsg
			// 
			this.lblMsg.AutoSize = true;
			this.lblMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg.ForeColor = System.Drawing.Color.Red;
			this.lblMsg.Location = new System.Drawing.Point(163, 188);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(41, 12);
			this.lblMsg.TabIndex = 166;
			this.lblMsg.Text = "lblmsg";
			// 
			// cbxTransferAcc
			// 
			this.cbxTransferAcc.AccountName = "";
			this.cbxTransferAcc.Location = new System.Drawing.Point(82, 158);
			this.cbxTransferAcc.Name = "cbxTransferAcc";
			this.cbxTransferAcc.SelectType = "moneyAndDeposit";
			this.cbxTransferAcc.Size = new System.Drawing.Size(122, 20);
			this.cbxTransferAcc.TabIndex = 7;
			this.cbxTransferAcc.AccTextChanged += new System.EventHandler(this.cbxTransferAcc_AccTextChanged);
			// 
			// cbxMoney
			// 
			this.cbxMoney.Location = new System.Drawing.Point(340, 106);
			this.cbxMoney.Name = "cbxMoney";
			this.cbxMoney.SelectedName = "";
			this.cbxMoney.Size = new System.Drawing.Size(122, 20);
			this.cbxMoney.TabIndex = 5;
			this.cbxMoney.MoneySelectChange += new System.EventHandler(this.cbxMoney_MoneySelectChange);
			// 
			// cbxFinance
			// 
			this.cbxFinance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.cbxFinance.Location = new System.Drawing.Point(82, 75);
			this.cbxFinance.Name = "cbxFinance";
			this.cbxFinance.SelectedID = "";
			this.cbxFinance.SelectedName = "";
			this.cbxFinance.Size = new System.Drawing.Size(122, 20);
			this.cbxFinance.TabIndex = 2;
			this.cbxFinance.FinaceSelectChange += new System.EventHandler(this.cbxFinance_FinaceSelectChange);
			// 
			// rbtn11
			// 
			this.rbtn11.AutoSize = true;
			this.rbtn11.Location = new System.Drawing.Point(363, 135);
			this.rbtn11.Name = "rbtn11";
			this.rbtn11.Size = new System.Drawing.Size(71, 16);
			this.rbtn11.TabIndex = 171;
			this.rbtn11.Text = "偶然收支";
			this.rbtn11.UseVisualStyleBackColor = true;
			// 
			// rbtn0
			// 
			this.rbtn0.AutoSize = true;
			this.rbtn0.Checked = true;
			this.rbtn0.Location = new System.Drawing.Point(286, 135);
			this.rbtn0.Name = "rbtn0";
			this.rbtn0.Size = new System.Drawing.Size(71, 16);
			this.rbtn0.TabIndex = 170;
			this.rbtn0.TabStop = true;
			this.rbtn0.Text = "常规收支";
			this.rbtn0.UseVisualStyleBackColor = true;
			// 
			// AccBigAssAdd
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.rbtn11);
			this.Controls.Add(this.rbtn0);
			this.Controls.Add(this.lblMsg);
			this.Controls.Add(this.cTxtTotal);
			this.Controls.Add(this.chkPlan);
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
			this.Name = "AccBigAssAdd";
			this.Size = new System.Drawing.Size(500, 220);
			this.VisibleChanged += new System.EventHandler(this.AccBigAssAdd_VisibleChanged);
			this.Load += new System.EventHandler(this.AccBigAssAdd_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
    }
}
