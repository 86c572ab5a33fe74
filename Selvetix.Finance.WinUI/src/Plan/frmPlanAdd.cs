/*
 * Drives the add/edit dialog for one plan: a plain reminder, a balance alert, or an income,
 * expense, transfer, collection or repayment plan. The constructor picks the mode. Add mode
 * receives the plan type and the admin form to refresh. Edit mode receives only an ID, and Load
 * reads the plan through bindByEdit before setAddDis reshapes the layout for its type. Account
 * picker events keep accCurr and accOther matched to the pickers and fill in currency, person and
 * category defaults, while the radio buttons, date picker and cycle dialog maintain freqCode and
 * dateCode. On save, addOrEditPlan calls a per-type builder that validates the input and packs a
 * NameValueCollection, which is wrapped in a PlanInfo and passed to PlanSys to add or edit.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Admin.CateInOut;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.BusinessFacade;
using Selvetix.WinControl;

namespace Selvetix.Finance.WinUI.Plan
{
    internal sealed partial class frmPlanAdd : Form
    {
        /// <summary>
        /// In edit mode this stays at its default until bindByEdit reads it from the stored plan,
        /// so nothing may depend on it before Load.
        /// </summary>
        private PlanSys.emPlayType planType;
        /// <summary>
        /// Frequency code. "C1" pairs with the one-time radio, and any other value makes bindByEdit
        /// check the repeat radio and lock the date picker.
        /// </summary>
        private string freqCode = "C1";
        /// <summary>
        /// Date code sent to setDateByCode: a begin date, optionally followed by "|C|count" or
        /// "|E|endDate". In add mode the constructor's date picker assignment raises ValueChanged
        /// and replaces this default with tomorrow's date.
        /// </summary>
        private string dateCode = DateTime.Now.AddMonths(1).ToShortDateString();
        /// <summary>
        /// The open cycle dialog, or null. setCycleFrm uses it to decide whether to open, reopen or
        /// close that dialog.
        /// </summary>
        private frmDateCycle cycleFrm;

        /// <summary>
        /// Mirror of the main account picker, kept by setAccChanged. It is null while nothing is
        /// picked, and the builders test it for null before reading its ID.
        /// </summary>
        private AccountSimple accCurr;
        /// <summary>
        /// Mirror of the second account picker, used as the outgoing account for transfer,
        /// collection and repayment plans.
        /// </summary>
        private AccountSimple accOther;

        /// <summary>
        /// Only the add constructor sets this. In edit mode it stays null, and the caller learns of
        /// success through DialogResult instead.
        /// </summary>
        private frmPlanAdmin frmForm;

        private bool isAdd = true;
        private string planId;

        /// <summary>
        /// Add mode. The plan type's enum name serves as both the window title suffix and the
        /// default plan name.
        /// </summary>
        public frmPlanAdd(frmPlanAdmin f, PlanSys.emPlayType t)
        {   //add
            InitializeComponent();
            this.planType = t;
            this.Text = "添加" + t.ToString();
            this.txtName.Text = t.ToString();
            // Runs after InitializeComponent, so this assignment raises dtpDateStart_ValueChanged
            // and sets dateCode to tomorrow's date.
            this.dtpDateStart.Value = DateTime.Now.AddDays(1);
            this.frmForm = f;
        }

        /// <summary>
        /// Edit mode. Nothing is loaded here; the plan is read in frmPlanAdd_Load, once the
        /// controls exist.
        /// </summary>
        public frmPlanAdd(string _planId)
        {   //edit
            InitializeComponent();
            this.planId = _planId;
            this.isAdd = false;
        }

        /// <summary>
        /// Loads the plan first in edit mode, because setAddDis and setFreqRemark both read
        /// planType and the frequency codes that bindByEdit fills in.
        /// </summary>
        private void frmPlanAdd_Load(object sender, EventArgs e)
        {
            this.lblMoneyName.Text = "";
            this.lblMsg.Text = "";
            // The restart option applies only to an existing plan, so it is hidden when adding.
            this.cbxReDo.Visible = !isAdd;


            if (!isAdd)
            {
                this.bindByEdit();
            }
            this.setAddDis();
            this.setFreqRemark();

            //非系统计划
            if ((int)this.planType < 21)
            {
                // Plan types whose numeric value is below 21 keep the default regular
                // income/expense type and cannot change it.
                this.rbtnRecType0.Enabled = this.rbtnRecType11.Enabled = false;
            }
        }

        #region 初始化界面

        #region 编辑

        /// <summary>
        /// Copies a stored plan into the controls. Every financial type sets its type-specific
        /// pickers, then jumps to the shared tail that loads amount, main account, currency label
        /// and person; a plain reminder stops at that tail without loading them. An unknown type
        /// throws.
        /// </summary>
        private void bindByEdit()
        {
            PlanInfo p = PlanSys.getByID(this.planId);

            //基本
            this.planType = (PlanSys.emPlayType)p.PlanType;
            this.Text = "编辑" + this.planType.ToString();
            this.txtName.Text = p.Name;
            this.txtRemark.Text = p.Remark;
            this.chkboxAuto.Checked = p.IsAutoDo;
            // Setting the picker raises ValueChanged, which overwrites dateCode. dateCode is
            // therefore assigned only after this line, so the full date code from the plan is what
            // survives.
            this.dtpDateStart.Value = p.BeginDate;
            //日期
            this.freqCode = p.Freq;
            this.rdbtAll.Checked = freqCode != "C1";
            this.dtpDateStart.Enabled = freqCode == "C1";
            this.dateCode = PlanSys.getDateCode(p);

            //收支
            if (p.PRecType == 0)
            {
                this.rbtnRecType0.Checked = true;
            }
            else
            {
                this.rbtnRecType11.Checked = true;
            }

            //账务
            switch (this.planType)
            {
                case PlanSys.emPlayType.收入计划:
                    this.setCateByEdit(p.CateID);
                    goto case PlanSys.emPlayType.普通提醒;
                case PlanSys.emPlayType.支出计划:
                    this.setCateByEdit(p.CateID);
                    goto case PlanSys.emPlayType.普通提醒;
                case PlanSys.emPlayType.转账计划:
                    this.setOutAccByEdit(p.AccOutID);
                    goto case PlanSys.emPlayType.普通提醒;
                case PlanSys.emPlayType.收款计划:
                    this.setOutAccByEdit(p.AccOutID);
                    goto case PlanSys.emPlayType.普通提醒;
                case PlanSys.emPlayType.还款计划:
                    this.setOutAccByEdit(p.AccOutID);
                    this.setCateByEdit(p.CateID);
                    goto case PlanSys.emPlayType.普通提醒;
                default:
                    throw new Exception("no the plan type");
                // Cases placed after default are still reached by the goto case jumps above,
                // because those jumps go to case labels by value.
                case PlanSys.emPlayType.普通提醒:
                case PlanSys.emPlayType.账户余额高于提醒:
                case PlanSys.emPlayType.账户余额低于提醒:
                    if (this.planType == PlanSys.emPlayType.普通提醒)
                    {
                        break;
                    }
                    this.ctxtMoney.NumText = p.Money.ToString();
                    // Looks up the cached simple account by stored ID; its name is pushed into the
                    // picker, and the currency name is shown next to the amount.
                    this.accCurr = AccountSys.AccSimple[p.AccMainID];
                    this.cbxAccMain.AccountName = this.accCurr.Name;
                    lblMoneyName.Text = accCurr.MoneyName;
                    this.setPerByEdit(p.OccuPerID);
                    break;
            }
        }

        /// <summary>
        /// Shows a stored category in the picker, passing its name together with its ID and parent
        /// ID.
        /// </summary>
        private void setCateByEdit(string cateId)
        {
            DataAccess.CateInfo c = CateInOutSys.cateGetByID(cateId);
            cbxCate.setCateNameID(c.Name, new CateIDAndParentID(c.CateID, c.ParentID));
        }

        private void setPerByEdit(string perId)
        {
            this.cbxPer.SelectedName = PerOrgSys.getNameByID(perId);
        }

        /// <summary>
        /// Sets both the accOther mirror and the visible name of the second account picker, so
        /// validation sees a selection without any user action.
        /// </summary>
        private void setOutAccByEdit(string outAccId)
        {
            this.accOther = AccountSys.AccSimple[outAccId];
            this.cbxAccOther.AccountName = this.accOther.Name;
        }

        #endregion

        #region 非编辑

        /// <summary>
        /// Adjusts labels, visibility and enablement for the current plan type. The same layout
        /// serves both add and edit, and an unknown type throws here as well.
        /// </summary>
        private void setAddDis()
        {
            switch (this.planType)
            {
                case PlanSys.emPlayType.普通提醒:
                    this.setRemind(false, false);
                    break;
                case PlanSys.emPlayType.账户余额低于提醒:
                    this.setRemind(true, true);
                    break;
                case PlanSys.emPlayType.账户余额高于提醒:
                    this.setRemind(true, false);
                    break;
                case PlanSys.emPlayType.收入计划:
                    this.setInOut(true);
                    break;
                case PlanSys.emPlayType.支出计划:
                    this.setInOut(false);
                    break;
                case PlanSys.emPlayType.转账计划:
                    this.setTrans();
                    break;
                case PlanSys.emPlayType.收款计划:
                    this.setInOrOutMoney(true);
                    break;
                case PlanSys.emPlayType.还款计划:
                    this.setInOrOutMoney(false);
                    break;
                default:
                    throw new Exception("no the plan type");
            }
        }

        /// <summary>
        /// isAcc marks a balance alert, with 账户余额低于提醒 as a minimum and 账户余额高于提醒 as a maximum. These
        /// alerts disable the time group and the person box. 普通提醒 alone disables the whole
        /// account group.
        /// </summary>
        private void setRemind(bool isAcc, bool isMin)
        {
            if (isAcc)
            {
                this.lblAcc.Text = "账户名称";
                this.lblMoney.Text = isMin ? "最低余额" : "最高余额";
                this.gbxTime.Enabled = false;
                this.cbxPer.Enabled = false;
                this.cbxAccMain.SelectType = "all";
            }
            else
            {
                this.gbxAcc.Enabled = false;
            }
            this.cbxCate.Enabled = false;
            this.chkboxAuto.Enabled = false;
            this.lblDataStart.Text = "提醒时间";
        }

        /// <summary>
        /// Income and expense plans keep the default layout; only the account label and the
        /// category list filter change.
        /// </summary>
        private void setInOut(bool isIn)
        {
            this.lblAcc.Text = "收支账户";
            this.cbxCate.CateType = isIn ? CateInOutSys.emCateType.In : CateInOutSys.emCateType.Out;
        }

        /// <summary>
        /// A transfer swaps the category box for the second account picker at the same location and
        /// disables the person box.
        /// </summary>
        private void setTrans()
        {
            this.lblAcc.Text = "转入账户";
            this.lblAccOther.Text = "转出账户";
            this.cbxCate.Visible = false;
            this.cbxAccOther.Visible = true;
            this.cbxPer.Enabled = false;
        }

        /// <summary>
        /// Collection (isIn) limits the second picker to claims accounts and hides the category,
        /// which the main-account handler fixes to 债权收款. Repayment limits the main picker to debt,
        /// insurance and big-asset accounts and keeps a Repay category.
        /// </summary>
        private void setInOrOutMoney(bool isIn)
        {
            if (isIn)
            {
                this.cbxAccOther.SelectType = "claims";
                this.lblAccOther.Text = "债权账户";
                this.cbxCate.Visible = false;
                this.cbxPer.Enabled = false;
            }
            else
            {
                this.lblAccOther.Text = "付款账户";
                this.lblAcc.Text = "债务账户";
                this.cbxAccMain.SelectType = "debtInsureBigAssets";

                this.cbxPer.Visible = false;
                // For 还款计划 the person box is hidden, the category box moves into its slot, and
                // the person label is reused for the category.
                this.cbxCate.Location = this.cbxPer.Location;
                this.lblPer.Text = "支出分类";
                this.cbxCate.CateType = CateInOutSys.emCateType.Repay;
            }
            this.cbxAccOther.Visible = true;
        }

        #endregion

        #endregion

        #region 账户Change

        /// <summary>
        /// Refreshes the mirror and currency label when the main account changes, then fills in
        /// type-specific defaults. Clearing the account stops after resetting the label.
        /// </summary>
        private void cbxAccMain_AccTextChanged(object sender, EventArgs e)
        {
            this.setAccChanged(cbxAccMain, ref this.accCurr);

            lblMoneyName.Text = accCurr == null ? "" : accCurr.MoneyName;

            if (accCurr == null)
            {
                return;
            }

            switch (this.planType)
            {
                case PlanSys.emPlayType.收入计划:
                    // For 收入计划 and 支出计划 the person defaults to the account owner, and the user
                    // can still change it.
                    this.cbxPer.SelectedName = PerOrgSys.getNameByID(this.accCurr.OwnerPerID);
                    break;
                case PlanSys.emPlayType.支出计划:
                    this.cbxPer.SelectedName = PerOrgSys.getNameByID(this.accCurr.OwnerPerID);
                    break;
                case PlanSys.emPlayType.收款计划:
                    // For 收款计划 the category is always 债权收款. Its member name is sent as
                    // the text, its numeric value as the ID, and "0" as the parent.
                    this.cbxCate.setCateNameID(CateInOutSys.emCateIDSys.债权收款.ToString(), new CateIDAndParentID(CateInOutSys.emCateIDSys.债权收款.ToString("D"), "0"));
                    break;
                case PlanSys.emPlayType.还款计划:
                    this.setOutMoneyCate();
                    break;
            }
        }

        /// <summary>
        /// The category follows the chosen account's type. Debt and fixed-asset accounts lock it.
        /// An insurance account preselects one but leaves the list open to Repay
        /// categories. Other account types leave the category untouched.
        /// </summary>
        private void setOutMoneyCate()
        {
            // Reads the full account record by ID in order to get its account type.
            AccountInfo acc = AccountSys.getByID(this.accCurr.ID);
            switch ((AccountSys.accType)acc.Type)
            {
                case AccountSys.accType.debt:
                    this.cbxCate.Enabled = false;
                    this.cbxCate.setCateNameID(CateInOutSys.emCateIDSys.债务偿还.ToString(), new CateIDAndParentID(CateInOutSys.emCateIDSys.债务偿还.ToString("D"), "0"));
                    break;
                case AccountSys.accType.insure:
                    this.cbxCate.Enabled = true;
                    this.cbxCate.setCateNameID(CateInOutSys.emCateIDSys.保险费支付.ToString(), new CateIDAndParentID(CateInOutSys.emCateIDSys.保险费支付.ToString("D"), "0"));
                    this.cbxCate.CateType = CateInOutSys.emCateType.Repay;
                    break;
                case AccountSys.accType.bigAssets:
                    this.cbxCate.Enabled = false;
                    this.cbxCate.setCateNameID(CateInOutSys.emCateIDSys.固定资产一般付款.ToString(), new CateIDAndParentID(CateInOutSys.emCateIDSys.固定资产一般付款.ToString("D"), "0"));
                    break;
            }
        }

        /// <summary>
        /// Clearing the second account also clears the category, which for a collection plan was
        /// set from the account choice.
        /// </summary>
        private void cbxAccOther_AccTextChanged(object sender, EventArgs e)
        {
            setAccChanged(cbxAccOther, ref accOther);

            if (accOther == null)
            {
                this.cbxCate.setCateNameID("", new CateIDAndParentID("", "0"));
            }
        }

        /// <summary>
        /// Sets the given mirror through ref: null when the picker's name is empty, otherwise the
        /// cached account for the picker's ID. The currency warning appears only when both accounts
        /// are chosen and their currency names differ; any other state clears lblMsg.
        /// </summary>
        private void setAccChanged(UcAccSelectCombox accUc, ref AccountSimple accInfo)
        {
            accInfo = (accUc.AccountName == string.Empty) ? null : AccountSys.AccSimple[accUc.AccountID];

            if (this.accCurr == null || accOther == null)
            {
                this.lblMsg.Text = "";
                return;
            }

            if (this.accOther.MoneyName != this.accCurr.MoneyName)
            {
                this.lblMsg.Text = "账户币种不同，执行时将按照系统货币设置中保存汇率自动计算！";
                return;
            }
            this.lblMsg.Text = "";
        }

        #endregion

        #region 计划周期

        /// <summary>
        /// Shows the readable description PlanSys builds from the current frequency and date codes;
        /// called after every change to either code.
        /// </summary>
        private void setFreqRemark()
        {
            this.lblTimeMsg.Text = PlanSys.getFreqRemarkByCode(this.freqCode, this.dateCode);
        }

        /// <summary>
        /// Switching to one-time resets the frequency to "C1", takes the date from the picker, and
        /// closes any cycle dialog that is still open.
        /// </summary>
        private void rdbtOne_Click(object sender, EventArgs e)
        {
            this.freqCode = "C1";
            this.dtpDateStart.Enabled = true;
            this.dateCode = this.dtpDateStart.Value.ToShortDateString();
            this.setFreqRemark();
            this.setCycleFrm(false);
        }

        /// <summary>
        /// Does not change freqCode itself. The codes stay as they were unless the cycle dialog
        /// later calls setCycleByCode.
        /// </summary>
        private void rdbtAll_Click(object sender, EventArgs e)
        {
            this.dtpDateStart.Enabled = false;
            this.setCycleFrm(true);
        }

        /// <summary>
        /// toDis=false closes an open dialog. toDis=true opens a modal frmDateCycle with the
        /// current codes; if one is already held, it is closed and replaced so that it starts from
        /// the latest codes.
        /// </summary>
        private void setCycleFrm(bool toDis)
        {
            if (!toDis && cycleFrm != null)
            {
                this.cycleFrm.Close();
                this.cycleFrm = null;
            }
            else if (toDis && cycleFrm == null)
            {//["周期"Dis]  ["周期"DisNotNull]
                cycleFrm = new frmDateCycle(this, this.freqCode, this.dateCode);
                this.cycleFrm.ShowDialog();
            }
            else if (toDis && cycleFrm != null)//["周重复"][选择开启] 重置开启
            {
                this.cycleFrm.Close();
                this.cycleFrm = null;
                this.cycleFrm = new frmDateCycle(this, this.freqCode, this.dateCode);
                this.cycleFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Entry point for frmDateCycle to hand back a chosen cycle. An empty frequency code is
        /// ignored, so the previous codes and description stay in place.
        /// </summary>
        internal void setCycleByCode(string fCode, string dCode)
        {
            if (fCode == string.Empty)
            {
                return;
            }

            this.freqCode = fCode;
            this.dateCode = dCode;
            this.setFreqRemark();
        }

        /// <summary>
        /// Keeps the one-time date code equal to the picker value; it also fires when code sets the
        /// value, as in the constructor and bindByEdit.
        /// </summary>
        private void dtpDateStart_ValueChanged(object sender, EventArgs e)
        {
            dateCode = this.dtpDateStart.Value.ToShortDateString();
            this.setFreqRemark();
        }

        #endregion

        #region 添加修改

        /// <summary>
        /// Save pipeline. Picks the builder for the type; a null result means validation failed and
        /// has already shown its prompt. Add mode treats an ID of "-1" as failure, and on success
        /// logs, refreshes the admin row and closes. Edit mode adds planId, passes the restart
        /// flag, and on success sets DialogResult OK.
        /// </summary>
        private void addOrEditPlan()
        {
            NameValueCollection nv;
            switch (this.planType)
            {
                case PlanSys.emPlayType.普通提醒:
                    nv = this.addRemind();
                    break;
                case PlanSys.emPlayType.账户余额低于提醒:
                    nv = this.addRemind();
                    break;
                case PlanSys.emPlayType.账户余额高于提醒:
                    nv = this.addRemind();
                    break;
                case PlanSys.emPlayType.收入计划:
                    nv = this.addInOut();
                    break;
                case PlanSys.emPlayType.支出计划:
                    nv = this.addInOut();
                    break;
                case PlanSys.emPlayType.转账计划:
                    nv = this.addTrans();
                    break;
                case PlanSys.emPlayType.收款计划:
                    nv = this.addTrans();
                    break;
                case PlanSys.emPlayType.还款计划:
                    nv = this.addTrans();
                    break;
                default:
                    throw new Exception("no the plan type");
            }

            if (nv == null) return;

            if (this.isAdd)
            {
                string newId = PlanSys.add(new PlanInfo(nv));

                if (newId == "-1")
                {
                    Comm.winMsg(this, "添加失败！", MessageBoxIcon.Error);
                    return;
                }

                LogSys.logAdd("添加" + this.planType.ToString() + this.txtName.Text.Trim(), Config.UserName);

                //重新绑定行到计划管理
                if (this.frmForm != null)
                {
                    this.frmForm.reSetPlanById(newId, true);
                }

                Comm.setStatus("添加" + this.planType.ToString() + "成功");
                this.Close();
            }
            else
            {
                // The ID is appended after validation, so the builders stay the same for both
                // modes.
                nv.Add("planId", this.planId);

                if (PlanSys.editPlan(new PlanInfo(nv), cbxReDo.Checked))
                {//重新绑定行到计划管理
                    LogSys.logAdd("修改" + this.planType.ToString() + this.txtName.Text.Trim(), Config.UserName);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    Comm.winMsg(this, "修改失败！", MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Builds fields for reminders and balance alerts. A plain reminder needs only a name;
        /// balance alerts also require an account and then a threshold, opening the matching picker
        /// on the first one missing. No autoDo, person or category keys are sent, and pRecType is
        /// always "0".
        /// </summary>
        private NameValueCollection addRemind()
        {
            string name = Comm.chkStr(txtName.Text.Trim());
            if (!this.validName(name)) return null;

            //money
            bool isAccTimeOut = this.planType == PlanSys.emPlayType.普通提醒;
            string money = ctxtMoney.NumText.Trim();
            if (!isAccTimeOut)
            {
                if (accCurr == null)
                {
                    this.cbxAccMain.showAccSelect();
                    return null;
                }
                if (money == string.Empty)
                {
                    this.ctxtMoney.showNumBar();
                    return null;
                }
            }

            NameValueCollection nv = new NameValueCollection();
            nv.Add("name", name);
            nv.Add("type", this.planType.ToString("D"));
            nv.Add("freq", this.freqCode);
            this.setDateByCode(dateCode, ref nv);
            // A plain reminder records money "0" and an empty account ID, because its account
            // group is disabled.
            nv.Add("money", isAccTimeOut ? "0" : money);
            nv.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            nv.Add("accMainId", isAccTimeOut ? "" : accCurr.ID);
            nv.Add("pRecType", "0");
            return nv;
        }

        /// <summary>
        /// Builds fields for income and expense plans after checking name, then account, category
        /// and amount. The person comes from the person picker, which the account handler fills
        /// with the owner's name.
        /// </summary>
        private NameValueCollection addInOut()
        {
            string name = Comm.chkStr(txtName.Text.Trim());
            if (!this.validName(name)) return null;

            string money = ctxtMoney.NumText.Trim();
            if (!this.validAccCurrCateMoney(money)) return null;

            NameValueCollection nv = new NameValueCollection();
            nv.Add("name", name);
            nv.Add("type", this.planType.ToString("D"));
            nv.Add("freq", this.freqCode);
            this.setDateByCode(dateCode, ref nv);
            nv.Add("money", money);
            nv.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            nv.Add("accMainId", accCurr.ID);
            nv.Add("autoDo", chkboxAuto.Checked.ToString());
            nv.Add("occuPerID", this.cbxPer.SelectedID);
            nv.Add("cateId", this.cbxCate.CateID);
            // "0" marks the regular income/expense type and "11" the occasional one, matching the
            // two radios.
            nv.Add("pRecType", this.rbtnRecType0.Checked ? "0" : "11");
            return nv;
        }

        /// <summary>
        /// Builds fields for transfer, collection and repayment plans. Beyond the shared checks,
        /// the second account must be chosen and must differ from the main account, compared by ID.
        /// </summary>
        private NameValueCollection addTrans()
        {
            string name = Comm.chkStr(txtName.Text.Trim());
            if (!this.validName(name)) return null;

            string money = ctxtMoney.NumText.Trim();
            if (!this.validAccCurrCateMoney(money)) return null;

            if (accOther == null)
            {
                this.cbxAccOther.showAccSelect();
                return null;
            }

            if (accCurr.ID == accOther.ID)
            {
                this.lblMsg.Text = "相同账户禁止转账，请重新选择";
                return null;
            }

            NameValueCollection nv = new NameValueCollection();
            nv.Add("name", name);
            nv.Add("type", this.planType.ToString("D"));
            nv.Add("freq", this.freqCode);
            this.setDateByCode(dateCode, ref nv);
            nv.Add("money", money);
            nv.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            nv.Add("accMainId", accCurr.ID);
            nv.Add("accOutId", accOther.ID);
            nv.Add("autoDo", chkboxAuto.Checked.ToString());
            // 转账计划 hides the category and skips its check, so it sends an empty category.
            nv.Add("cateId", this.planType == PlanSys.emPlayType.转账计划 ? "" : this.cbxCate.CateID);
            nv.Add("pRecType", this.rbtnRecType0.Checked ? "0" : "11");
            return nv;
        }

        /// <summary>
        /// Expects the name already trimmed and passed through Comm.chkStr. An empty name shows a
        /// prompt and focuses the box; a valid one clears lblMsg.
        /// </summary>
        private bool validName(string name)
        {
            if (name == string.Empty)
            {
                lblMsg.Text = "请填写计划名称";
                this.txtName.Focus();
                return false;
            }
            this.lblMsg.Text = "";
            return true;
        }

        /// <summary>
        /// Checks run in order: account, then category (skipped for transfers), then amount. Only
        /// the first failure opens its picker, so the user fixes one field at a time.
        /// </summary>
        private bool validAccCurrCateMoney(string money)
        {
            if (accCurr == null)
            {
                this.cbxAccMain.showAccSelect();
                return false;
            }

            // 转账计划 has no category, so only the other types must pick one.
            if (this.planType != PlanSys.emPlayType.转账计划 && this.cbxCate.CateID == "")
            {
                this.cbxCate.showCateSelect();
                return false;
            }

            if (money == string.Empty)
            {
                this.ctxtMoney.showNumBar();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splits the date code on '|'. Example: "d|C|12" adds beginDate d and doTimes 12; "d|E|e"
        /// adds beginDate d and endDate e; a plain date with no '|' adds only beginDate. Any marker
        /// other than C or E adds nothing more.
        /// </summary>
        private void setDateByCode(string code, ref NameValueCollection v)
        {
            string[] dArr = code.Split('|');
            v.Add("beginDate", dArr[0]);

            if (dArr.Length < 3) return;

            switch (dArr[1])
            {
                case "C":
                    v.Add("doTimes", dArr[2]);
                    break;
                case "E":
                    v.Add("endDate", dArr[2]);
                    break;
            }
        }

        #endregion

        #region 事件处理

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.addOrEditPlan();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the same help topic as the plan admin window.
            Comm.openHelp(this, "frmPlanAdmin");
        }

        #endregion
    }
}
