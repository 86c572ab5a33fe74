/*
 * Collects the inputs for a new cash account and passes them to AccMoneySys.create. On load it
 * proposes an account name from the owner name, the currency name and a fixed suffix, and
 * remembers the owner and currency names so the selection handlers can later swap just that part
 * of the name. create checks the name and the balance, reads an optional reminder plan from a side
 * window, packs the fields into a NameValueCollection and reports the returned code. The reminder
 * window opens when chkPlan is ticked and closes after a successful create, on unticking, or when
 * visibility changes.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    internal sealed class AccMoneyAdd : System.Windows.Forms.UserControl, IAccAddUC
    {
        #region controle
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private Selvetix.WinControl.CalcEdit txtBalance;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFinance;
        private Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox cbxMoney;
        private UcAccSelectCombox cbxTransferAcc;        
        private Label lblMsg;
        private CheckBox chkPlan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// The labels are locals because no later code reads them; the controls that are fields are
        /// the ones read in create or wired to handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label3;
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();            
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtBalance = new Selvetix.WinControl.CalcEdit();
            this.lblMsg = new System.Windows.Forms.Label();
            this.chkPlan = new System.Windows.Forms.CheckBox();
            this.cbxTransferAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.cbxMoney = new Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox();
            this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();            
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Location = new System.Drawing.Point(206, 124);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(197, 12);
            label14.TabIndex = 84;
            label14.Text = "此账户所属人，不选择则为共同所有";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Location = new System.Drawing.Point(206, 150);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(209, 12);
            label13.TabIndex = 83;
            label13.Text = "如需补记以前帐务，可设置为以前日期";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.ForeColor = System.Drawing.Color.Red;
            label12.Location = new System.Drawing.Point(322, 19);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(11, 12);
            label12.TabIndex = 82;
            label12.Text = "*";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(206, 174);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(245, 12);
            label11.TabIndex = 66;
            label11.Text = "由此账户转出开户金额。整理资产时可不选择";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(30, 173);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 80;
            label10.Text = "转款账户";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(30, 97);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 78;
            label9.Text = "开户金额";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(30, 148);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 76;
            label8.Text = "开始日期";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(30, 72);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 74;
            label7.Text = "货币类型";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(30, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 63;
            label2.Text = "账户名称";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(54, 123);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(29, 12);
            label6.TabIndex = 72;
            label6.Text = "户主";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(30, 46);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 65;
            label3.Text = "简要说明";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "";
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(88, 144);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(110, 21);
            this.dtpBeginDate.TabIndex = 7;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(88, 42);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(380, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(88, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(227, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(88, 93);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NumText = "";
            this.txtBalance.Size = new System.Drawing.Size(120, 21);
            this.txtBalance.TabIndex = 3;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(138, 197);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 85;
            this.lblMsg.Text = "lblMsg";
            // 
            // chkPlan
            // 
            this.chkPlan.AutoSize = true;
            this.chkPlan.Location = new System.Drawing.Point(88, 195);
            this.chkPlan.Name = "chkPlan";
            this.chkPlan.Size = new System.Drawing.Size(48, 16);
            this.chkPlan.TabIndex = 86;
            this.chkPlan.Text = "提醒";
            this.chkPlan.UseVisualStyleBackColor = true;
            this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
            // 
            // cbxTransferAcc
            // 
            this.cbxTransferAcc.AccountName = "";
            this.cbxTransferAcc.Location = new System.Drawing.Point(88, 170);
            this.cbxTransferAcc.Name = "cbxTransferAcc";
            this.cbxTransferAcc.SelectType = "moneyAndDeposit";
            this.cbxTransferAcc.Size = new System.Drawing.Size(110, 20);
            this.cbxTransferAcc.TabIndex = 8;
            this.cbxTransferAcc.AccTextChanged += new System.EventHandler(this.cbxTransferAcc_AccTextChanged);
            // 
            // cbxMoney
            // 
            this.cbxMoney.Location = new System.Drawing.Point(88, 67);
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.SelectedName = "";
            this.cbxMoney.Size = new System.Drawing.Size(120, 20);
            this.cbxMoney.TabIndex = 2;
            this.cbxMoney.MoneySelectChange += new System.EventHandler(this.cbxMoney_MoneySelectChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbxFinance.Location = new System.Drawing.Point(88, 119);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedID = "";
            this.cbxFinance.SelectedName = "";
            this.cbxFinance.Size = new System.Drawing.Size(110, 20);
            this.cbxFinance.TabIndex = 6;
            this.cbxFinance.FinaceSelectChange += new System.EventHandler(this.cbxFinance_FinaceSelectChange);
            // 
            // AccMoneyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkPlan);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.cbxTransferAcc);
            this.Controls.Add(this.cbxMoney);
            this.Controls.Add(this.cbxFinance);
            this.Controls.Add(label14);
            this.Controls.Add(label13);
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
            this.Name = "AccMoneyAdd";
            this.Size = new System.Drawing.Size(500, 220);
            this.VisibleChanged += new System.EventHandler(this.AccMoneyAdd_VisibleChanged);
            this.Load += new System.EventHandler(this.AccMoneyUC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region 构造
        public AccMoneyAdd()
        {
            InitializeComponent();
        }
        #endregion
        
        #region 默认事件
        private void AccMoneyUC_Load(object sender, System.EventArgs e)
        {
            StringBuilder stb = new StringBuilder(100);
            stb.Append(this.cbxFinance.SelectedName);
            stb.Append(this.cbxMoney.SelectedName);
            stb.Append("现金账户");
            // For example, owner "张三" and currency "人民币" give "张三人民币现金账户" before getValidName.
            // With no owner selected, the name starts with the currency.
            this.txtName.Text = AccountSys.getValidName(stb.ToString().Trim());
            // These are kept so the selection handlers know which substring of the name to
            // replace.
            this.oldFinceName = this.cbxFinance.SelectedName;
            this.oldMoney = this.cbxMoney.SelectedName;

            txtRemark.Focus();
            // Clears the designer placeholder text "lblMsg".
            this.lblMsg.Text = "";
        }
        #endregion

        #region IAccAddUC 成员

        public string getMoneyName()
        {
            return this.cbxMoney.SelectedName;
        }

        /// <summary>
        /// Returns "" when input is missing or the reminder is not filled in, and nothing is
        /// created. Otherwise it returns the result code from AccMoneySys.
        /// </summary>
        public string create()
        {
            string errMsg=null;
            string name = Comm.chkStr(this.txtName.Text.Trim());
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return "";
            }
            string balance = this.txtBalance.NumText.Trim();
            if (balance == string.Empty)
            {
                this.txtBalance.showNumBar();
                return "";
            }
            PlanInfo plan = null;
            if (this.chkPlan.Checked)
            {
                 // frmPlan exists only after chkPlan was ticked through its handler. A null plan
                 // means the reminder form was not completed, so nothing is created.
                 plan = this.frmPlan.getPlan();
                 if (plan == null)
                 {
                     return "";
                 }
                 // The reminder is tied to the same owner as the account.
                 plan.OccuPerID = this.cbxFinance.SelectedID;
            }

            NameValueCollection property = new NameValueCollection();
            property.Add("name", name);
            property.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            property.Add("ownerID", this.cbxFinance.SelectedID);
            property.Add("moneyName", this.cbxMoney.SelectedName);
            property.Add("balance", balance);
            // The picker's displayed text is sent, so its format follows the system short date
            // pattern.
            property.Add("beginDate", this.dtpBeginDate.Text);
            property.Add("inRemark", name);
            property.Add("outAccID", this.cbxTransferAcc.AccountID);
            // With no transfer account chosen, AccountName is used as it stands, which gives " -->
            // " followed by the name when it is empty.
            property.Add("outRemark", this.cbxTransferAcc.AccountName + " --> " + name);
            
            AccountSys sys = new AccMoneySys();
            string rtn = sys.create(property, plan, out errMsg);
            // "-1" and "-2" are handled as failures; any other code counts as success, which
            // closes the reminder window and writes a log entry.
            switch (rtn)
            {
                case "-1":
                    Comm.winMsg(this.FindForm(), "添加失败！请重新添加。" + errMsg, MessageBoxIcon.Exclamation);
                    break;
                case "-2":
                    Comm.winMsg(this.FindForm(), "已有此名称账户存在，请改名！", MessageBoxIcon.Exclamation);
                    this.txtName.Focus();
                    break;
                default:                    
                    this.closePlan();
                    LogSys.logAdd("添加现金账户：" + name, Config.UserName);
                    break;
            }
            return rtn;
        }
        #endregion

        #region 账户名判断
        /// <summary>
        /// 账户名判断：不可重名
        /// </summary>
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            frmAccountAdd frm = (frmAccountAdd)this.ParentForm;
            // The check is skipped when the parent form's cancel or help button has focus, so
            // leaving the field to close the dialog or open help shows no duplicate warning.
            if (frm.btnCacel.Focused || frm.btnHelp.Focused)
            {
                return;
            }
            string newName = Comm.chkStr(this.txtName.Text.Trim());
            // This only warns; create still reports a duplicate name through the "-2" code.
            if (AccountSys.isHaveByName(newName))
            {
                Comm.winMsg(this, "已有此名称账户，请改名，以便于分别。", MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return;
            }
        }
        #endregion

        #region 账户名更新
        /// <summary>
        /// 所属人选择更新账户名
        /// </summary>
        private void cbxFinance_FinaceSelectChange(object sender, System.EventArgs e)
        {
            string newFinceName = this.cbxFinance.SelectedName;
            if (this.oldFinceName == newFinceName)
            {
                return;
            }
            string newAccName;
            // This case is split out because string.Replace throws on an empty old value. The new
            // owner is put in front, as in "人民币现金账户" becoming "李四人民币现金账户".
            if (this.oldFinceName == string.Empty)
            {
                newAccName = this.txtName.Text.Insert(0, newFinceName);
            }
            else
            {
                // Replace swaps every occurrence of the old owner name, including any the user
                // typed elsewhere. An empty new owner removes the old name, and Trim tidies the
                // ends.
                newAccName = this.txtName.Text.Replace(this.oldFinceName, newFinceName).Trim();
            }
            this.oldFinceName = newFinceName;
            this.txtName.Text = AccountSys.getValidName(newAccName);
        }
        /// <summary>
        /// 货币类型更新账户名
        /// </summary>
        private void cbxMoney_MoneySelectChange(object sender, System.EventArgs e)
        {
            string newMoneyName = this.cbxMoney.SelectedName; ;
            if(this.oldMoney ==newMoneyName)
            {
                return;
            }
            string newAccName = this.txtName.Text.Replace(this.oldMoney, newMoneyName).Trim();
            this.oldMoney = newMoneyName;
            this.txtName.Text = AccountSys.getValidName(newAccName);

            // A currency change can create or resolve a mismatch with the transfer account, so the
            // warning is checked again.
            this.chkTransAccMoneyType();
        }
        #endregion

        #region 转款账号币种设置
        private void cbxTransferAcc_AccTextChanged(object sender, EventArgs e)
        {
            chkTransAccMoneyType();
        }
        private void chkTransAccMoneyType()
        {
            string accid = this.cbxTransferAcc.AccountID;
            if (accid == string.Empty)
            {
                this.lblMsg.Text = "";
                return;
            }
            // A mismatch only shows a warning; it does not block create.
            if (AccountSys.AccSimple[accid].MoneyName != this.cbxMoney.SelectedName)
            {
                this.lblMsg.Text = "注意：转款账户币种不同，将按系统保存汇率计算转账！";
            }
            else
            {
                this.lblMsg.Text = "";
            }
        }
        #endregion

        #region  计划提醒
        private Selvetix.Finance.WinUI.Plan.frmRemarkAcc frmPlan;
        private void chkPlan_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkPlan.Checked)
            {
                // Only one reminder window exists at a time; ticking the box while a window is
                // open does nothing more.
                if (this.frmPlan == null)
                {
                    frmPlan = new Selvetix.Finance.WinUI.Plan.frmRemarkAcc();
                    Form pf = this.FindForm();
                    frmPlan.Location = new Point(pf.Right, pf.Top);
                    // The window opens to the right of the host form. If that runs past the
                    // primary screen's width, it moves to 210 pixels left of the form's left edge.
                    if (frmPlan.Right > Screen.PrimaryScreen.Bounds.Width)
                    {
                        frmPlan.Left = pf.Left - 210;
                    }
                    // The host form is passed as owner so the window stays tied to it.
                    frmPlan.Show(pf);
                }
            }
            else
            {
                closePlan();
            }
        }
        private void closePlan()
        {
            if (this.frmPlan != null)
            {
                this.frmPlan.Close();
                // Clearing the field makes closePlan safe to call again and lets the next tick
                // build a fresh window.
                this.frmPlan = null;
            }
        }
        #endregion

        #region 控件新旧值保持
        /// <summary>
        /// Set in Load and updated after each name swap, so they always hold the names currently in
        /// the account name.
        /// </summary>
        private string oldFinceName;
        private string oldMoney;
        #endregion

        /// <summary>
        /// Runs on both hide and show; closePlan does nothing when no window is open.
        /// </summary>
        private void AccMoneyAdd_VisibleChanged(object sender, EventArgs e)
        {
            //切换账户时，取消提醒
            closePlan();
        }


    }
}
