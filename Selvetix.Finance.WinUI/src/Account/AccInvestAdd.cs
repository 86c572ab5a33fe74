/*
 * A user control that gathers the fields for a new investment account, checks them and passes them
 * to AccInvestSys.create, returning the new ID or a failure code. When the owner or organization
 * selection changes, the selected name is spliced into the name text; oldFinceName and oldOrg hold
 * the previous names so they can later be replaced. A change of transfer account or currency
 * updates a warning in lblMsg about differing currencies. Checking chkPlan opens one reminder
 * form, frmPlan, which create() reads from. That form is closed on uncheck, on any visibility
 * change, or after a successful create.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

using Selvetix.WinControl;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Plan;

namespace Selvetix.Finance.WinUI.Account {
    /// <summary>
    /// 购买的股票，五金等，升值资产。
    /// </summary>
    internal sealed partial class AccInvestAdd : UserControl,IAccAddUC {
        public AccInvestAdd() {
            InitializeComponent();
        }
        private void AccInvestAdd_Load(object sender, EventArgs e) {
            this.txtName.Focus();
            // Clears the placeholder text that lblMsg carries from the designer, so no message
            // shows until one is needed.
            this.lblMsg.Text = "";
        }
        /// <summary>
        /// 账户的币种名
        /// </summary>
        public string getMoneyName() {
            return this.cbxMoney.SelectedName;
        }
        #region 生成
        /// <summary>
        /// 生成
        /// </summary>
        public string create() {
            string sID;
            string name = Comm.chkStr(this.txtName.Text.Trim());
            if (name == string.Empty) {
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return "";
            } 
            decimal f;
            // Only the total price is parsed here, and only to validate it. The raw string v is
            // what is sent as "balance", and f is not used afterwards.
            string v = txtBalance.NumText.Trim();
            if (!decimal.TryParse(v, out f)) {
                txtBalance.showNumBar();
                return "";
            }
            PlanInfo p = null;
            // With the reminder box checked, a null plan from the reminder form aborts the whole
            // create with "". Each piece of the reminder form's own validation is left to getPlan.
            if (this.chkPlan.Checked) {
                p = this.frmPlan.getPlan();
                if (p == null) {
                    return "";
                }
                // The reminder is tied to the same owner ID that is sent as "ownerID".
                p.OccuPerID = cbxFinance.SelectedID;
            }
            NameValueCollection n = new NameValueCollection {
                {"name",name},
                {"remark",Comm.chkStr(this.txtRemark.Text.Trim()) },
                { "accNO",Comm.chkStr(this.txtAccNO.Text.Trim())},
                {"ownerID",cbxFinance.SelectedID},
                {"organID",cbxOrg.SelectedID},
                {"moneyName",cbxMoney.SelectedName},
                {"balance",v}, 
                {"num",nudSum.Value.ToString()},
                {"beginDate",dtpBeginDate.Text},
                {"inRemark",name}, 
                {"outAccID",cbxTransferAcc.AccountID},
                {"outRemark",cbxTransferAcc.AccountName+" --> "+name}
            };
            // The return value is "" after a local validation failure, otherwise the service's
            // result: the new account's ID, "-1" or "-2". sID holds the service's message.
            string id = new AccInvestSys().create(n, p, out sID);
            switch (id) {
                case "-1":
                    Comm.winMsg(this.FindForm(), "添加失败！请重新添加。" + sID, MessageBoxIcon.Warning);
                    break;
                case "-2":
                    Comm.winMsg(this.FindForm(), "已有此名称账户存在，请改名！", MessageBoxIcon.Warning);
                    this.txtName.Focus();
                    break;
                default:
                    // Success is any result other than "-1" or "-2". On success the reminder form
                    // is closed and the check box reset before the log entry is written.
                    this.closePlan();
                    LogSys.logAdd("新建投资账户：" + name, Config.UserName);
                    break;
            } 
            return id;
        }
        #endregion
        #region 相关事件
        /// <summary>
        /// 失去焦点
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e) {
            // No duplicate-name check runs while the parent form's btnCacel or btnHelp has focus.
            // The cast assumes the control sits on a frmAccountAdd.
            frmAccountAdd f = (frmAccountAdd)this.ParentForm;
            if (f.btnCacel.Focused || f.btnHelp.Focused) {
                return;
            }
            string name = Comm.chkStr(this.txtName.Text.Trim());
            // This only warns and refocuses. It does not block create, which relies on the service
            // returning "-2" for a duplicate name.
            if (AccountSys.isHaveByName(name)) {
                Comm.winMsg(this, "已有此名称账户，请改名，以便于分别。", MessageBoxIcon.Asterisk);
                this.txtName.Focus();
            }
        }
        private string oldFinceName = "";
        private void cbxFinance_FinaceSelectChange(object sender, EventArgs e) {
            string newFinceName = this.cbxFinance.SelectedName;//新名字
            if (this.oldFinceName == newFinceName) {
                return;
            }
            string name;
            // With name "Stock", picking owner "Tom" gives "TomStock". Changing to "Ann" replaces
            // every "Tom" in the text, giving "AnnStock".
            if (this.oldFinceName == string.Empty) {
                name = this.txtName.Text.Insert(0, newFinceName);
            }
            else {
                name = this.txtName.Text.Replace(this.oldFinceName, newFinceName).Trim();
            }
            this.oldFinceName = newFinceName;
            this.txtName.Text = name;
        }

        private string oldOrg = "";
        private void cbxOrg_OrgSelectChange(object sender, EventArgs e) {
            string newOrgName = this.cbxOrg.SelectedName;//新名字
            if (this.oldOrg == newOrgName) {
                return;
            }
            string name; 
            if (this.oldOrg == string.Empty) {
                string name1 = this.txtName.Text.Trim();
                int i;
                // The organization is inserted right after the first occurrence of the owner name,
                // or at the start if no owner is set. For example, "TomStock" with owner "Tom" and
                // organization "BankA" gives i = 0 + 3, so the result is "TomBankAStock".
                if (this.oldFinceName == string.Empty) {
                    i = 0;
                }
                else {
                    i = name1.IndexOf(this.oldFinceName) + this.oldFinceName.Length;
                }
                name = name1.Insert(i, newOrgName);
            }
            else {
                name = this.txtName.Text.Replace(this.oldOrg, newOrgName).Trim();
            }
            this.oldOrg = newOrgName;
            this.txtName.Text = name;
        }

        private void cbxTransferAcc_AccTextChanged(object sender, EventArgs e) {
            this.chkTransAccMoneyType();
        }

        private void cbxMoney_MoneySelectChange(object sender, EventArgs e) {
            this.chkTransAccMoneyType();
        }

        private void chkTransAccMoneyType() {
            string accOutID = this.cbxTransferAcc.AccountID;
            if(accOutID == string.Empty) {
                this.lblMsg.Text = "";
                return;
            }
            // The transfer account's currency is looked up by ID in AccountSys.AccSimple and
            // compared by name with the selected currency.
            if(AccountSys.AccSimple[accOutID].MoneyName != this.cbxMoney.SelectedName) {
                this.lblMsg.Text = "注意：转款账户币种不同，将按系统保存汇率计算转账！";
            }
            else {
                this.lblMsg.Text = "";
            }
        }
        #endregion
        #region 提醒
        private void chkPlan_CheckedChanged(object sender, EventArgs e) {
            if (this.chkPlan.Checked) {
                // Only one reminder form exists at a time, and re-checking the box reuses it. It
                // opens at the owning form's right edge. If it would pass the primary screen's
                // width, it moves to 210 pixels left of the form's left edge.
                if (this.frmPlan == null) {
                    this.frmPlan = new frmRemarkAcc();
                    Form f = this.FindForm();
                    this.frmPlan.Location = new System.Drawing.Point(f.Right, f.Top);
                    if (this.frmPlan.Right > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width) {
                        this.frmPlan.Left = f.Left - 210;
                    }
                    this.frmPlan.Show(f);
                }
            }
            else {
                this.closePlan();
            }
        }
        private frmRemarkAcc frmPlan = null;
        private void closePlan() {
            // frmPlan is set to null before the box is unchecked. The CheckedChanged event that
            // unchecking raises then calls closePlan again, which finds null and does nothing.
            if (this.frmPlan != null) {
                this.frmPlan.Close();
                this.frmPlan = null;
                this.chkPlan.Checked = false;
            }
        }
        private void AccInvestAdd_VisibleChanged(object sender, EventArgs e) {
            this.closePlan();
        }
        #endregion
    }
}
