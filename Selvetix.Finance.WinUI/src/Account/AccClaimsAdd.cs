/*
 * A WinForms user control that collects the data for a new claims account: name, remark, borrower,
 * owner, currency, amount lent, loan date, an optional transfer-out account, the receipt type and
 * an optional collection plan. create checks the inputs in order and stops at the first bad one,
 * returning "". When all pass, it packs the fields into a NameValueCollection for
 * AccClaimsSys.create and reacts to the result code it gets back. A side plan window is held in
 * frmPlan while chkPlan is checked, and closePlan tears it down. The owner's name is kept in sync
 * inside the account name text through oldFinceName.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 添加债权账户。
    /// 取信息并调用相关方法。
    /// </summary>
    internal sealed partial class AccClaimsAdd : UserControl,IAccAddUC
    {
        /// <summary>
        /// Set in chkPlan_CheckedChanged when the box is checked and reset to null by closePlan, so
        /// create can call getPlan whenever chkPlan is checked.
        /// </summary>
        private Plan.frmPlanAcc frmPlan;	//添加和修改计划所用的计划窗体
        /// <summary>
        /// The owner name currently embedded in txtName; it starts as the login user, matching the
        /// owner set in Load, so the first owner change replaces that substring.
        /// </summary>
        private string oldFinceName = Config.UserName;//用于 变更账户时同步账户名称中的变更

        /// <summary>
        /// 添加账新户。
        /// </summary>
        public AccClaimsAdd()
        {
            InitializeComponent();
            lblMsg.Text = "";       //清空币种提示信息
        }
        /// <summary>
        /// 检验数据，并将其添加到数据库，成功则关闭计划窗口。
        /// </summary>
        /// <returns>成功返回账户ID</returns>
        public string create()
        {
            string errMsg = null;

            //检验账户名称
            string accName = Comm.chkStr(txtName.Text.Trim());
            if (accName == string.Empty)
            {
                // An empty string is the validation-failure result, distinct from the "-1" and
                // "-2" codes that come back from saving.
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Asterisk);
                txtName.Focus();
                return "";
            }
            //检测是否选择了借款债务人
            string otherID = cbxOtherPer.SelectedID;
            if (otherID == string.Empty)
            {
                // With no borrower chosen, no message is shown; the borrower dropdown is opened
                // instead.
                cbxOtherPer.showList();
                return "";
            }

            //检验是否填写金额
            decimal loanBalance;
            // Unparsable text and zero are both rejected, for example "abc" or "0"; a negative
            // value passes this check.
            if (!Decimal.TryParse(txtBalance.NumText.Trim(), out loanBalance) ||
                loanBalance == 0)
            {
                txtBalance.showNumBar();
                return "";
            }

            //检验计划
            PlanInfo plan = null;
            if (chkPlan.Checked)
            {
                plan = frmPlan.getPlan();
                // A null plan means the plan window did not produce a plan, so the whole save is
                // abandoned.
                if (plan == null)
                {
                    return "";
                }
                // The plan is named after the account and its occupier is the selected owner.
                plan.Name = accName + " 债权收款计划";
                plan.OccuPerID = cbxFinance.SelectedID;
            }


            NameValueCollection nameValue = new NameValueCollection();
            nameValue.Add("name", accName);
            nameValue.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nameValue.Add("otherID", otherID);
            nameValue.Add("ownerID", cbxFinance.SelectedID);
            nameValue.Add("moneyName", cbxMoney.SelectedName);
            nameValue.Add("balance", loanBalance.ToString());
            nameValue.Add("beginDate", dtpBeginDate.Text);
            nameValue.Add("inRemark", accName);
            nameValue.Add("outAccID", cbxTransferAcc.AccountID);	//转款账户可为空
            // When rbtn0 is checked the type is "0"; otherwise it is "11", and rbtn11 is checked
            // by default.
            nameValue.Add("recType", rbtn0.Checked?"0":"11");
            // For example, a transfer account "Cash" and account name "Loan" give "Cash --> Loan".
            nameValue.Add("outRemark", cbxTransferAcc.AccountName+" --> "+accName);


            string accID = new AccClaimsSys().create(nameValue, plan, out errMsg);

            //验证结果
            switch (accID)
            {
                // "-1" is a failed save, with errMsg appended to the message.
                case "-1":
                    //保存失败,弹出窗口      
                    Comm.winMsg(this.FindForm(), "添加失败！请重新添加。" + errMsg,
                        MessageBoxIcon.Warning);
                    break;
                // "-2" means an account with this name already exists.
                case "-2":
                    //有相同名称账户，弹出窗口      
                    Comm.winMsg(this.FindForm(), "已有此名称账户存在，请改名！",
                        MessageBoxIcon.Warning);
                    txtName.Focus();
                    break;
                // Any other value is taken as the new account ID, and the plan window is closed
                // only on this path.
                default:
                    //保存成功
                    //关闭计划窗口
                    closePlan();

                    LogSys.logAdd("新建债权账户：" + accName, Config.UserName);
                    break;

            }

            return accID;
        }
        /// <summary>
        /// 接口必须实现的方法，以便通知上级窗口取账户币种。
        /// </summary>
        /// <returns></returns>
        public string getMoneyName()
        {
            return cbxMoney.SelectedName;
        }


        /// <summary>
        /// 检查账户是否存在。相同则提示用户。
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            //检验用户是否点击返回按钮
            frmAccountAdd frmAdd = (frmAccountAdd)this.ParentForm;
            // The check is skipped when focus has moved to Cancel or Help, so leaving through
            // those buttons raises no duplicate-name prompt; the cast requires the parent form to
            // be a frmAccountAdd.
            if (frmAdd.btnCacel.Focused || frmAdd.btnHelp.Focused)
            {
                return;
            }
            string accName = Comm.chkStr(txtName.Text.Trim());
            if (AccountSys.isHaveByName(accName))
            {
                Comm.winMsg(this, "已有此名称账户，请改名，以便于分别。",
                    MessageBoxIcon.Asterisk);
                txtName.Focus();
            }
        }


        //默认设置
        private void AccClaimsAdd_Load(object sender, EventArgs e)
        {
            //设置初始资产持有人为登录用户
            cbxFinance.SelectedName = Config.UserName;
            //设置初始借款债务人为空
            cbxOtherPer.SelectedName = "";

            // The default name is the owner name plus "的债权", passed through getValidName before it
            // is shown.
            string accName = cbxFinance.SelectedName + "的债权";
            this.txtName.Text = AccountSys.getValidName(accName.Trim());
            txtRemark.Focus();
        }

        //计划显示和关闭计划窗口
        private void chkPlan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPlan.Checked)
            {
                // The window is built only once; while it already exists, checking again creates
                // nothing new.
                if (frmPlan == null)
                {
                    frmPlan = new Selvetix.Finance.WinUI.Plan.frmPlanAcc(
                        PlanSys.emPlayType.收款计划, AccountSys.accType.claims, this, rbtn0.Checked);
                    Form frmAdd = this.FindForm();
                    frmPlan.Location = new Point(frmAdd.Right, frmAdd.Top);
                    // If the window would run past the primary screen's right edge, it is moved
                    // 222 pixels left of the add form's left edge.
                    if (frmPlan.Right > Screen.PrimaryScreen.Bounds.Width)
                    {
                        frmPlan.Left = frmAdd.Left - 222;
                    }
                    frmPlan.Show(frmAdd);
                }
            }
            else
            {
                closePlan();
            }
        }
        //主窗口显示和隐藏的情况
        private void AccClaimsAdd_VisibleChanged(object sender, EventArgs e)
        {
            closePlan();
        }

        /// <summary>
        /// 关闭计划窗口
        /// </summary>
        private void closePlan()
        {
            if (frmPlan != null)
            {
                frmPlan.Close();
                // frmPlan is cleared before the uncheck, so the CheckedChanged event that the
                // uncheck raises calls closePlan again and finds nothing to close.
                frmPlan = null;
                chkPlan.Checked = false;
            }
        }

        private void cbxFinance_FinaceSelectChange(object sender, EventArgs e)
        {
            string nowFinceName = cbxFinance.SelectedName;
            if (this.oldFinceName == nowFinceName)
            {
                return;
            }

            string newName;
            // With no previous owner name the new name is prepended; otherwise each occurrence is
            // replaced, e.g. old "Tom", new "Ann" turns "Tom的债权" into "Ann的债权".
            if (oldFinceName == string.Empty)
            {
                newName = txtName.Text.Insert(0, nowFinceName);
            }
            else
            {
                newName = txtName.Text.Replace(this.oldFinceName, nowFinceName).Trim();
            }

            this.oldFinceName = nowFinceName;
            txtName.Text = AccountSys.getValidName(newName);
        }

        private void cbxTransferAcc_AccTextChanged(object sender, EventArgs e)
        {
            chkTransAccMoneyType();
        }

        private void cbxMoney_MoneySelectChange(object sender, EventArgs e)
        {
            chkTransAccMoneyType();
        }

        private void chkTransAccMoneyType()
        {
            string transAccID = cbxTransferAcc.AccountID;
            // An empty account ID means no transfer account is chosen, so the currency warning is
            // cleared.
            if (transAccID == string.Empty)
            {
                lblMsg.Text = "";
                return;
            }
            // The transfer account's currency is read from AccountSys.AccSimple by ID and compared
            // with the chosen currency; a mismatch shows the exchange-rate warning.
            if (AccountSys.AccSimple[transAccID].MoneyName !=
                cbxMoney.SelectedName)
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
