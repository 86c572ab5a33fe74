/*
 * Edits one saved finance record together with any linked entry on the other side of the same
 * transaction. On load the form fetches the record rows by ID into _oldView, reads the tally type
 * from the first row, sets captions, visible controls and account filters for that type, and then
 * fills them from the stored values. The code reads row 0 as the main account's entry and row 1,
 * when present, as the linked account's entry. On OK the same tally type picks a validator and a
 * save method, which packs the edited values into a NameValueCollection and passes it, with the
 * original rows, to the matching TallySys edit call. When the two accounts use different
 * currencies, a rate panel appears and converts the typed amount for the other account.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 记录信息编辑
    /// </summary>
    internal sealed partial class frmRecEdit : Form, IRecRemark
    {
        /// <summary>
        /// ID passed to the constructor; it is the only key used to fetch the record rows on load.
        /// </summary>
        private string _accId;
        /// <summary>
        /// Rows fetched on load and later passed unchanged to every TallySys edit call; row 0 is
        /// read as the main entry, and row 1 only when Count is at least 2.
        /// </summary>
        private System.Data.DataView _oldView;
        /// <summary>
        /// Set from row 0's doType in setRecInfo; btnOK_Click, setRate and both account-change
        /// handlers branch on it.
        /// </summary>
        private RecordInfo.emTallyType _tType;
        /// <summary>
        /// Main account, set by setPublicInfo and by cbxAccCurr_AccTextChanged; its MoneyName is
        /// the currency of the typed amount, and it is null while the selector is cleared.
        /// </summary>
        private AccountSimple _accCurr;
        /// <summary>
        /// Linked account taken from row 1 or from cbxOtherAcc_AccTextChanged; it stays null when
        /// there is no linked row, and while it is null setRate keeps the rate panel hidden.
        /// </summary>
        private AccountSimple _accOther;

        public frmRecEdit(string accId)
        {
            this.InitializeComponent();
            _accId = accId;
            // Clears the designer placeholder so the message label stays blank until setMsg writes
            // to it.
            this.lblMsg.Text = "";
        }

        private void frmRecEdit_Load(object sender, EventArgs e)
        {
            // Loading waits for the Load event, so the fetch and all field filling happen only
            // when the form is shown.
            _oldView = TallySys.getRecAboutByID(_accId);

            // Null and empty results both abort: the error box is shown, the form closes, and the
            // return skips the setup below, which would index row 0.
            if (_oldView == null || _oldView.Count < 1)
            {
                Comm.winMsg(this, "未能提取记录！", MessageBoxIcon.Error);
                base.Close();
                return;
            }
            // A second row means a linked entry exists, so a grey hint warns that saving will
            // adjust it as well.
            if (_oldView.Count > 1)
            {
                this.setMsg("此记录包括相关转账记录，修改时将同时调整", false);
            }

            // Resets both account filters to the default before setRecInfo, which narrows
            // cbxAccCurr to claims, debt, asset, insurance or investment accounts for those types.
            cbxAccCurr.SelectType = "moneyAndDeposit";
            cbxOtherAcc.SelectType = "moneyAndDeposit";
            this.setRecInfo();
            // The timestamp comes from row 0 and keeps the same prefix as the designer caption.
            this.lblUpdateTime.Text = "录入/修改：" + (_oldView[0]["updateTime"].ToString());
        }

        #region LoadInfo and type

        private void setRecInfo()
        {
            // doType is parsed as an int, narrowed to byte and cast to the enum; a non-numeric
            // value makes int.Parse throw during load.
            _tType = (RecordInfo.emTallyType)(byte)int.Parse(_oldView[0]["doType"].ToString());
            this.lblTypeName.Text = _tType.ToString();
            this.lblTitle.Text = "修改" + _tType.ToString() + "记录";

            // Each two-account branch first sets captions through setLableAndCateDis, then narrows
            // the main account filter, then fills values; ClaimsAdd and DebtAdd re-enable cbxPer
            // only after setLableAndCateDis has disabled it.
            switch (_tType)
            {
                case RecordInfo.emTallyType.AccountCreate:
                    setCreateAccInfo();
                    break;
                case RecordInfo.emTallyType.TallyIn:
                    this.setInOrOut(true);
                    break;
                case RecordInfo.emTallyType.TallyOut:
                    this.setInOrOut(false);
                    break;
                case RecordInfo.emTallyType.AccountAdjust:
                    // Close does not return from this method, so the record-type and rate steps
                    // after the switch still run.
                    Comm.winMsg(this, "调整余额记录禁止直接修改，确需修改应删除后重新调整余额。", MessageBoxIcon.Information);
                    base.Close();
                    break;
                case RecordInfo.emTallyType.TransAccount:
                    // For a transfer, row 0 is the receiving account and row 1 the paying one, and
                    // the arrow image points left toward the receiving side.
                    this.setLableAndCateDis("转入账户", "转出账户", "转入金额", false, true, false, false);
                    setInfoForTwoAcc();
                    break;
                case RecordInfo.emTallyType.ClaimsIn:
                    this.setLableAndCateDis("债权账户", "收款账户", "收款金额", false, false, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.claims.ToString();
                    setInfoForTwoAcc();
                    break;
                case RecordInfo.emTallyType.ClaimsAdd:
                    this.setLableAndCateDis("债权账户", "付款账户", "借出金额", false, true, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.claims.ToString();
                    setInfoForTwoAcc();
                    cbxPer.Enabled = true;
                    break;
                case RecordInfo.emTallyType.DebtOut:
                    this.setLableAndCateDis("债务账户", "付款账户", "偿还金额", false, true, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.debt.ToString();
                    setInfoForTwoAcc();
                    break;
                case RecordInfo.emTallyType.DebtAdd:
                    this.setLableAndCateDis("债务账户", "入款账户", "借入金额", false, false, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.debt.ToString();
                    setInfoForTwoAcc();
                    cbxPer.Enabled = true;
                    break;
                case RecordInfo.emTallyType.BigAssetsPay:
                    this.setLableAndCateDis("资产账户", "付款账户", "金    额", false, true, false, true);
                    cbxAccCurr.SelectType = AccountSys.accType.bigAssets.ToString();
                    // Must run before setInfoForTwoAcc. It reads the category from row 1 directly,
                    // and without the linked row it only fills the list.
                    bindCbxCateBigAss();
                    // BigAssetsPay is the only type that also fills the asset category list.
                    setInfoForTwoAcc();
                    break;
                case RecordInfo.emTallyType.BigAssetsOut:
                    this.setLableAndCateDis("资产账户", "收款账户", "卖出价格", false, false, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.bigAssets.ToString();
                    setInfoForTwoAcc();
                    break;
                case RecordInfo.emTallyType.InsureOut:
                    this.setLableAndCateDis("保险账户", "付款账户", "金    额", false, true, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.insure.ToString();
                    setInfoForTwoAcc();
                    break;
                case RecordInfo.emTallyType.InvestIn:
                    this.setLableAndCateDis("投资账户", "付款账户", "总    价", false, true, true, false);
                    cbxAccCurr.SelectType = AccountSys.accType.invest.ToString();
                    setInfoForTwoAcc();
                    // An investment buy also restores the stored quantity from row 0 into nudSum,
                    // which setLableAndCateDis has just made visible.
                    this.nudSum.Value = decimal.Parse(_oldView[0]["Quantity"].ToString());
                    break;
                case RecordInfo.emTallyType.InvestOut:
                    this.setLableAndCateDis("投资账户", "收款账户", "总    价", false, false, true, false);
                    cbxAccCurr.SelectType = AccountSys.accType.invest.ToString();
                    setInfoForTwoAcc();
                    this.nudSum.Value = decimal.Parse(_oldView[0]["Quantity"].ToString());
                    break;
                default:
                    // An unknown doType stops loading with an exception instead of leaving a
                    // half-configured form.
                    throw new Exception("记账类型不存在！");
            }

            //requirement 2013-3-29 【增加】对央行黄金类型账户交易记录，添加一个记录属性：偶然性收支/常规收支；
            RecordInfo.emRecType e = (RecordInfo.emRecType)(byte)int.Parse(_oldView[0]["recType"].ToString());
            // recType maps onto the radio buttons: general checks the regular option, contingent
            // checks the occasional one, adjustHK keeps the designer's default check but disables
            // both buttons, and any other value throws.
            if (e == RecordInfo.emRecType.general)
            {
                this.rbtnRecType0.Checked = true;
            }
            else if (e == RecordInfo.emRecType.contingent)
            {
                this.rbtnRecType11.Checked = true;
            }
            else if (e == RecordInfo.emRecType.adjustHK)
            {
                //不能修改
                this.rbtnRecType0.Enabled = rbtnRecType11.Enabled = false;
            }
            else
            {
                throw new Exception("not has the recType!");
            }

            //币种校验
            setRate();
        }

        /// <summary>
        /// Fills the asset-payment category list with two top-level entries and three loan kinds
        /// indented by " - ", which is the same prefix that bigAssetsPay strips before parsing the
        /// name back to the enum.
        /// </summary>
        private void bindCbxCateBigAss()
        {
            cbxCateOther.Items.Add(CateInOutSys.emCateIDSys.固定资产一般付款.ToString());
            cbxCateOther.Items.Add(CateInOutSys.emCateIDSys.贷款偿还.ToString());
            cbxCateOther.Items.Add(" - " + CateInOutSys.emCateIDSys.房贷偿还.ToString());
            cbxCateOther.Items.Add(" - " + CateInOutSys.emCateIDSys.车贷偿还.ToString());
            cbxCateOther.Items.Add(" - " + CateInOutSys.emCateIDSys.其它贷款偿还.ToString());

            // Without a linked row there is no stored category, so nothing is selected and the
            // list text stays empty.
            if (_oldView.Count < 2)
            {
                return;
            }
            // The category is read from row 1, the paying account's entry, not from row 0.
            CateInOutSys.emCateIDSys cid = (CateInOutSys.emCateIDSys)int.Parse(_oldView[1]["CateID"].ToString());
            if (cid == CateInOutSys.emCateIDSys.贷款偿还)
            {
                cbxCateOther.SelectedIndex = 1;
            }
            else if (cid == CateInOutSys.emCateIDSys.固定资产一般付款)
            {
                cbxCateOther.SelectedIndex = 0;
            }
            else
            {
                // Sub-categories are matched by text; because the list is DropDownList, setting
                // Text selects the item whose text equals it, so " - 房贷偿还" selects index 2.
                cbxCateOther.Text = " - " + cid.ToString();
            }
        }


        /// <summary>
        /// 编辑开户记录
        /// </summary>
        private void setCreateAccInfo()
        {
            // For account creation, row 0 is the new account's opening entry and row 1, if
            // present, the funding account's entry.
            DataRowView drv = _oldView[0];
            AccountInfo acc = AccountSys.getByID(drv["AccID"].ToString());

            this.lblMainAcc.Text = "账户名称";
            cbxAccCurr.setCbxAcc(acc.Name);
            // The account being opened cannot be swapped; the funding account, amount, date and
            // remark stay editable.
            cbxAccCurr.Enabled = false;

            this.picW.Visible = false;
            this.cbxCate.Visible = false;
            // AccountInfo.Type above 100 captions the second account 入款, and any other value
            // captions it 转款.
            this.lblCate.Text = (acc.Type > 100 ? "入款" : "转款") + "账户";
            this.cbxOtherAcc.Visible = true;
            // The funding account is filled only when the linked row exists; otherwise cbxOtherAcc
            // stays empty.
            if (_oldView.Count > 1)
            {
                this.cbxOtherAcc.setCbxAcc(AccountSys.AccSimple[_oldView[1]["AccID"].ToString()].Name);
            }

            lblMoney.Text = "开户金额";
            // The opening amount is shown from RecIn as stored, without the two-decimal rounding
            // that setPublicInfo applies.
            this.txtMoney.NumText = drv["RecIn"].ToString();

            this.lblMoneyName.Text = acc.MoneyName;
            this.lblPer.Text = "所属人员";
            cbxPer.Enabled = false;
            this.cbxPer.SelectedName = PerOrgSys.getNameByID(drv["OccuPerID"].ToString());
            this.dtPickDate.Value = DateTime.Parse(drv["OccuDate"].ToString());
            this.lblDate.Text = "开户日期";

            // Only investment accounts show the quantity field here; its visibility later makes
            // editCreateAcc send a quantity and the adjustHK record type.
            if (acc.Type == (int)AccountSys.accType.invest)
            {
                this.nudSum.Visible = this.lblInv.Visible = true;
                this.nudSum.Value = decimal.Parse(drv["Quantity"].ToString());
            }

            this.txtRemark.Text = drv["Remark"].ToString();
        }

        private void setInOrOut(bool isIn)
        {
            DataRowView drv = _oldView[0];
            // The category comes from row 0's CateID, and the selector is given both the category
            // ID and the parent ID so that tallyIn and tallyOut can rebuild the two-level split.
            CateInfo cate = CateInOutSys.cateGetByID(drv["CateID"].ToString());
            cbxCate.setCateNameID(cate.Name, new CateIDAndParentID(cate.CateID, cate.ParentID));
            // The selector is limited to income or expense categories to match the record's
            // direction.
            cbxCate.CateType = isIn ? CateInOutSys.emCateType.In : CateInOutSys.emCateType.Out;

            if (!isIn)
            {
                // Expense records switch to the right-pointing arrow; the designer default is the
                // left one.
                picW.Image = Properties.Resources.r3;
            }
            setPublicInfo();
            // The person is read from row 0, because single-account records are not read from a
            // linked row.
            setPer(true);
        }

        /// <summary>
        /// Shared fill for two-account types: common fields come from row 0, then the linked
        /// account and person come from row 1.
        /// </summary>
        private void setInfoForTwoAcc()
        {
            this.setPublicInfo();
            if (_oldView.Count < 2)
            {
                this.setMsg(lblCate.Text + " 已被删除，除非另选账户，请不要修改", true);
                // _accOther is still null here, so setRate keeps the rate panel hidden.
                return;
            }
            _accOther = AccountSys.AccSimple[_oldView[1]["AccID"].ToString()];
            this.cbxOtherAcc.setCbxAcc(_accOther.Name);
            this.setPer(false);
        }

        private void setPer(bool isMainAcc)
        {
            // isMainAcc true reads row 0 and false reads row 1; with false the caller must ensure
            // row 1 exists, as setInfoForTwoAcc does.
            this.cbxPer.SelectedName = PerOrgSys.getNameByID(_oldView[isMainAcc ? 0 : 1]["OccuPerID"].ToString());
        }

        /// <summary>
        /// Fills the fields shared by every type except account creation from row 0, and sets
        /// _accCurr so that the currency label and setRate have an account.
        /// </summary>
        private void setPublicInfo()
        {
            DataRowView drv = _oldView[0];
            this._accCurr = AccountSys.AccSimple[drv["AccID"].ToString()];
            this.cbxAccCurr.setCbxAcc(_accCurr.Name);
            this.lblMoneyName.Text = _accCurr.MoneyName;
            this.dtPickDate.Value = DateTime.Parse(drv["OccuDate"].ToString());

            string inStr = drv["RecIn"].ToString();
            // The amount is whichever of RecIn or RecOut is filled: an empty RecIn falls back to
            // RecOut. For example, RecIn "" and RecOut "12.345" parse to 12.345, and Math.Round
            // with its default to-even rule shows 12.34; if both are empty, decimal.Parse throws.
            decimal money = decimal.Parse(inStr == string.Empty ? drv["RecOut"].ToString() : inStr);
            this.txtMoney.NumText = Math.Round(money, 2).ToString();

            this.txtRemark.Text = drv["Remark"].ToString();
        }

        /// <summary>
        /// mainAcc, otherAcc and moneylbl are captions; disCate swaps the category selector for the
        /// second account selector; isLeft picks the arrow image; isInvest shows the quantity
        /// field; isBigAssPay shows the asset category list.
        /// </summary>
        private void setLableAndCateDis(string mainAcc, string otherAcc, string moneylbl, bool disCate, bool isLeft, bool isInvest, bool isBigAssPay)
        {
            // The suspend and resume pair batches the caption and visibility changes into a single
            // layout pass.
            this.SuspendLayout();

            // Person selection is off for two-account types unless the caller turns it back on
            // afterward.
            cbxPer.Enabled = false;
            this.lblMainAcc.Text = mainAcc;
            this.lblCate.Text = otherAcc;
            this.lblMoney.Text = moneylbl;

            this.cbxCate.Visible = disCate;
            this.cbxOtherAcc.Visible = !disCate;

            picW.Image = isLeft ? Properties.Resources.l3 : Properties.Resources.r3;

            // nudSum and cbxCateOther sit at the same location; each call in this file sets at
            // most one of isInvest and isBigAssPay, so they never overlap.
            this.nudSum.Visible = isInvest;

            cbxCateOther.Visible = isBigAssPay;
            // lblInv captions whichever of the two shared fields is showing: quantity for
            // investments, category for asset payments.
            this.lblInv.Visible = isInvest || isBigAssPay;
            this.lblInv.Text = isInvest ? "数    量" : "收支分类";

            this.ResumeLayout();
        }

        #endregion

        /// <summary>
        /// Dispatches on the loaded type to its save method; each save method shows its own hint
        /// and returns false when validation or saving fails, which keeps the form open for
        /// correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool flage;
            switch (_tType)
            {
                case RecordInfo.emTallyType.TallyIn:
                    flage = tallyIn();
                    break;
                case RecordInfo.emTallyType.TallyOut:
                    flage = tallyOut();
                    break;
                case RecordInfo.emTallyType.TransAccount:
                    flage = transAcc();
                    break;
                case RecordInfo.emTallyType.ClaimsIn:
                    flage = claimsIn();
                    break;
                case RecordInfo.emTallyType.ClaimsAdd:
                    flage = claimsAdd();
                    break;
                case RecordInfo.emTallyType.DebtOut:
                    flage = debtOut();
                    break;
                case RecordInfo.emTallyType.DebtAdd:
                    flage = debtAdd();
                    break;
                case RecordInfo.emTallyType.BigAssetsPay:
                    flage = bigAssetsPay();
                    break;
                case RecordInfo.emTallyType.BigAssetsOut:
                    flage = bigAssetsOut();
                    break;
                case RecordInfo.emTallyType.AccountCreate:
                    flage = editCreateAcc();
                    break;
                case RecordInfo.emTallyType.InsureOut:
                    flage = insureOut();
                    break;
                case RecordInfo.emTallyType.InvestIn:
                    flage = investIn();
                    break;
                case RecordInfo.emTallyType.InvestOut:
                    flage = investOut();
                    break;
                default:
                    // AccountAdjust and any other type land here: nothing is saved and the form
                    // stays open.
                    flage = false;
                    break;
            }
            if (flage)
            {
                // DialogResult OK tells the caller the record changed; closing through the cancel
                // button keeps the designer's Cancel result instead.
                this.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private bool tallyIn()
        {
            // Validation also rewrites the amount box rounded to two places, so the text read next
            // is already rounded.
            if (!volidInOrOut())
            {
                return false;
            }
            string money = txtMoney.NumText;
            NameValueCollection p = new NameValueCollection();
            p.Add("inAccID", cbxAccCurr.AccountID);
            CateIDAndParentID cc = cbxCate.CateIDParentID;
            // A top-level category (parentID "0") goes in cateId1 with cateId2 empty; a
            // sub-category sends its parent in cateId1 and itself in cateId2. For example,
            // category 15 under parent 3 gives cateId1 "3" and cateId2 "15".
            p.Add("cateId1", cc.parentID == "0" ? cc.cateID : cc.parentID);
            p.Add("cateId2", cc.parentID == "0" ? "" : cc.cateID);
            p.Add("money", money);
            p.Add("moneyName", _accCurr.MoneyName);
            // The date is sent as the picker's display text in its custom year-month-day format,
            // not as a DateTime value.
            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            // The radio state becomes "0" for regular and "11" for occasional.
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");

            string errInfo = null;

            // The original rows go along so the facade can tell which stored entries to replace;
            // errInfo carries its failure reason into the red message.
            if (TallySys.inEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改收入记录：" + cbxCate.CateName + "，至 " + cbxAccCurr.AccountName + "。金额：" + money, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Mirror of tallyIn for expenses: keyed by outAccID and saved through outEdit.
        /// </summary>
        private bool tallyOut()
        {
            if (!volidInOrOut())
            {
                return false;
            }
            string money = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("outAccID", cbxAccCurr.AccountID);
            CateIDAndParentID cc = cbxCate.CateIDParentID;
            p.Add("cateId1", cc.parentID == "0" ? cc.cateID : cc.parentID);
            p.Add("cateId2", cc.parentID == "0" ? "" : cc.cateID);
            p.Add("moneyName", _accCurr.MoneyName);
            p.Add("money", money);
            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.outEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改支出记录：" + cbxCate.CateName + "，从 " + cbxAccCurr.AccountName + "。金额：" + money, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        private bool editCreateAcc()
        {
            // Accounts are compared by ID here, whereas volidTrans compares displayed names.
            if (cbxAccCurr.AccountID == cbxOtherAcc.AccountID)
            {
                setMsg("转账账户不能相同！请重新选择", true);
                return false;
            }
            decimal d;
            // Any parseable amount passes, zero included, because volidMoney is not used for this
            // type.
            if (!decimal.TryParse(this.txtMoney.NumText.Trim(), out d))
            {
                this.txtMoney.NumText = "";
                this.txtMoney.showNumBar();
                return false;
            }
            // Written back rounded, so the value sent and logged matches what the box shows.
            this.txtMoney.NumText = Math.Round(d, 2).ToString();

            if (nudSum.Visible)
            {
                decimal quantity = nudSum.Value;
                // The integer check looks for a point in the decimal's string form, so a value
                // carrying scale, such as 5.0, is also rejected.
                if (quantity.ToString().Contains("."))
                {
                    this.nudSum.Focus();
                    this.setMsg("数量必须是整数请重新设置！", true);
                    return false;
                }
            }

            string acc1In = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("createAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);
            p.Add("accMoneyName", this._accCurr.MoneyName);
            p.Add("accIn", acc1In);
            // An empty currency name is sent when no funding account is selected.
            p.Add("outMoneyName", this._accOther == null ? "" : this._accOther.MoneyName);

            // The funding account's amount is converted through the rate panel when the currencies
            // differ.
            p.Add("out", getMoneyByRate(acc1In));
            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            // A visible quantity field marks an investment account; its record type is then forced
            // to adjustHK, sent as a numeric string by the "D" format, and the radio buttons are
            // ignored.
            if (nudSum.Visible)
            {
                p.Add("quantity", nudSum.Value.ToString());
                p.Add("recType", RecordInfo.emRecType.adjustHK.ToString("D"));
            }
            else
            {
                p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            }
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.createAccEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改开户记录：" + cbxAccCurr.AccountName, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Transfer save: the typed amount is in the receiving account's currency, and the paying
        /// account's amount is derived by getMoneyByRate.
        /// </summary>
        private bool transAcc()
        {
            if (!volidTrans())
            {
                return false;
            }
            string acc1In = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("inAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);
            p.Add("inMoneyName", this._accCurr.MoneyName);
            p.Add("in", acc1In);
            p.Add("outMoneyName", this._accOther.MoneyName);

            p.Add("out", getMoneyByRate(acc1In));
            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.transEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改转账记录：" + cbxOtherAcc.AccountName + " 至 " + cbxAccCurr.AccountName + "。金额：" + acc1In, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Claims collection: the typed amount leaves the claims account in its own currency, and
        /// the converted amount goes to the receiving account.
        /// </summary>
        private bool claimsIn()
        {
            if (!volidTrans())
            {
                return false;
            }
            string claimsOut = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("claimsAccID", cbxAccCurr.AccountID);
            p.Add("inAccID", cbxOtherAcc.AccountID);
            p.Add("inMoneyName", this._accOther.MoneyName);
            p.Add("in", getMoneyByRate(claimsOut));
            p.Add("claimsMoneyName", this._accCurr.MoneyName);
            p.Add("claimsOut", claimsOut);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.claimsInEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改债权收款记录：" + cbxAccCurr.AccountName + " 至 " + cbxOtherAcc.AccountName + "。金额：" + claimsOut, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Claims increase: the typed amount is added to the claims account, and the converted
        /// amount leaves the paying account.
        /// </summary>
        private bool claimsAdd()
        {
            if (!volidTrans())
            {
                return false;
            }
            string claimsIn = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("claimsAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);
            p.Add("outMoneyName", this._accOther.MoneyName);
            p.Add("out", getMoneyByRate(claimsIn));
            p.Add("claimsMoneyName", this._accCurr.MoneyName);
            p.Add("claimsIn", claimsIn);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.claimsAddEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改债权追加记录：" + cbxAccCurr.AccountName + " 付款：" + cbxOtherAcc.AccountName + "。金额：" + claimsIn, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Debt repayment: the key "dept" carries the typed amount in the debt account's currency,
        /// and the converted amount is paid from the other account.
        /// </summary>
        private bool debtOut()
        {
            if (!volidTrans())
            {
                return false;
            }
            string debtOut = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("debtAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);

            p.Add("dept", debtOut);
            p.Add("debtMoneyName", this._accCurr.MoneyName);
            p.Add("out", getMoneyByRate(debtOut));
            p.Add("outMoneyName", this._accOther.MoneyName);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.debtOutEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改债务偿还记录：" + cbxAccCurr.AccountName + " 从 " + cbxOtherAcc.AccountName + "。金额：" + debtOut, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Debt increase: mirror of debtOut, with the converted amount going to inAccID.
        /// </summary>
        private bool debtAdd()
        {
            if (!volidTrans())
            {
                return false;
            }
            string dept = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("debtAccID", cbxAccCurr.AccountID);
            p.Add("inAccID", cbxOtherAcc.AccountID);

            p.Add("dept", dept);
            p.Add("debtMoneyName", this._accCurr.MoneyName);
            p.Add("in", getMoneyByRate(dept));
            p.Add("inMoneyName", this._accOther.MoneyName);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.debtAddEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改债务追加记录：" + cbxAccCurr.AccountName + " 入款：" + cbxOtherAcc.AccountName + "。金额：" + dept, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Asset payment: same shape as the other two-account saves, plus the category chosen in
        /// cbxCateOther.
        /// </summary>
        private bool bigAssetsPay()
        {
            if (!volidTrans())
            {
                return false;
            }
            string bigAssetsIn = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("assetAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);

            p.Add("bigAssetsIn", bigAssetsIn);
            p.Add("bigAssetsMoneyName", this._accCurr.MoneyName);
            p.Add("out", getMoneyByRate(bigAssetsIn));
            p.Add("outMoneyName", this._accOther.MoneyName);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            // Strips " - " from the chosen text, parses the enum name, and sends its numeric value
            // via "D"; Enum.Parse throws when the text matches no member name, for example when
            // nothing is selected.
            p.Add("cateId", ((CateInOutSys.emCateIDSys)Enum.Parse(typeof(CateInOutSys.emCateIDSys), cbxCateOther.Text.Replace(" - ", ""))).ToString("D"));

            string errInfo = null;
            if (TallySys.bigAssetsPayEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改固定资产分期付款记录：" + cbxAccCurr.AccountName + " 从 " + cbxOtherAcc.AccountName + "。金额：" + bigAssetsIn, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Asset sale: the typed price is in the asset account's currency, and the converted amount
        /// is credited to the receiving account.
        /// </summary>
        private bool bigAssetsOut()
        {
            if (!volidTrans())
            {
                return false;
            }
            string bigAssetsOut = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("assetAccID", cbxAccCurr.AccountID);
            p.Add("inAccID", cbxOtherAcc.AccountID);

            p.Add("in", getMoneyByRate(bigAssetsOut));
            p.Add("inMoneyName", this._accOther.MoneyName);
            p.Add("bigAssetsOut", bigAssetsOut);
            p.Add("bigAssetsMoneyName", this._accCurr.MoneyName);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.bigAssetsOutEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改固定资产卖出记录：" + cbxAccCurr.AccountName + " 至 " + cbxOtherAcc.AccountName + "。金额：" + bigAssetsOut, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Insurance payment: the typed amount is recorded as insureIn on the insurance account,
        /// and the converted amount is paid from the other account.
        /// </summary>
        private bool insureOut()
        {
            if (!volidTrans())
            {
                return false;
            }
            string insureOut = txtMoney.NumText;

            NameValueCollection p = new NameValueCollection();
            p.Add("insureAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);
            p.Add("insureIn", insureOut);
            p.Add("insureMoneyName", this._accCurr.MoneyName);
            p.Add("out", getMoneyByRate(insureOut));
            p.Add("outMoneyName", this._accOther.MoneyName);
            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("recType", rbtnRecType0.Checked ? "0" : "11");
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.insureOutEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改支付保险费记录：" + cbxAccCurr.AccountName + " 从 " + cbxOtherAcc.AccountName + "。金额：" + insureOut, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        private bool investIn()
        {
            // volidInvest does not reject the same account on both sides, and no recType is sent
            // for investment records.
            if (!volidInvest())
            {
                return false;
            }
            string investIn = txtMoney.NumText;
            // The quantity is sent in the decimal's string form, after volidInvest has checked it
            // is a nonzero whole number.
            string sum = nudSum.Value.ToString();

            NameValueCollection p = new NameValueCollection();
            p.Add("investAccID", cbxAccCurr.AccountID);
            p.Add("outAccID", cbxOtherAcc.AccountID);
            p.Add("investIn", investIn);
            p.Add("investMoneyName", this._accCurr.MoneyName);

            p.Add("out", getMoneyByRate(investIn));
            p.Add("outMoneyName", this._accOther.MoneyName);
            p.Add("sum", sum);

            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.investInEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改买入投资记录：" + cbxAccCurr.AccountName +
                    " 从 " + cbxOtherAcc.AccountName + " 。数量：" + sum + ";金额：" + investIn, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        /// <summary>
        /// Investment sale: mirror of investIn, with the converted amount credited to inAccID.
        /// </summary>
        private bool investOut()
        {
            if (!volidInvest())
            {
                return false;
            }
            string investOut = txtMoney.NumText;
            string sum = nudSum.Value.ToString();

            NameValueCollection p = new NameValueCollection();
            p.Add("investAccID", cbxAccCurr.AccountID);
            p.Add("inAccID", cbxOtherAcc.AccountID);

            p.Add("in", getMoneyByRate(investOut));
            p.Add("inMoneyName", this._accOther.MoneyName);
            p.Add("investOut", investOut);
            p.Add("investMoneyName", this._accCurr.MoneyName);

            p.Add("sum", sum);
            p.Add("occuDate", dtPickDate.Text);
            p.Add("occuPerId", cbxPer.SelectedID);
            p.Add("remark", Comm.chkStr(this.txtRemark.Text.Trim()));

            string errInfo = null;
            if (TallySys.investOutEdit(_oldView, p, out errInfo))
            {
                LogSys.logAdd("修改卖出投资记录：" + cbxAccCurr.AccountName +
                    " 至 " + cbxOtherAcc.AccountName + " 。数量：" + sum + ";金额：" + investOut, Config.UserName);
                return true;
            }
            else
            {
                setMsg("保存失败！" + errInfo, true);
                return false;
            }
        }

        #region tally valid

        /// <summary>
        /// Checks in order: account chosen, category chosen, amount numeric; each failure opens the
        /// matching picker and stops. Zero amounts are allowed here.
        /// </summary>
        private bool volidInOrOut()
        {
            if (String.IsNullOrEmpty(this.cbxAccCurr.AccountName))
            {
                this.cbxAccCurr.showAccSelect();
                return false;
            }
            if (String.IsNullOrEmpty(this.cbxCate.CateName))
            {
                this.cbxCate.showCateSelect();
                return false;
            }
            decimal d;
            if (!decimal.TryParse(this.txtMoney.NumText.Trim(), out d))
            {
                this.txtMoney.NumText = "";
                this.txtMoney.showNumBar();
                return false;
            }
            this.txtMoney.NumText = Math.Round(d, 2).ToString();
            return true;
        }

        private bool volidMoney()
        {
            decimal d;
            // Empty, non-numeric or zero input clears the box and opens the number bar; valid
            // input is written back rounded to two places.
            if (!decimal.TryParse(this.txtMoney.NumText.Trim(), out d) || d == 0)
            {
                this.txtMoney.NumText = "";
                this.txtMoney.showNumBar();
                return false;
            }
            this.txtMoney.NumText = Math.Round(d, 2).ToString();
            return true;
        }

        /// <summary>
        /// Two-account validation order: both accounts chosen, the accounts differ, the amount is
        /// nonzero, and the rate parses when the rate panel is shown.
        /// </summary>
        private bool volidTrans()
        {
            string accCurr = this.cbxAccCurr.AccountName;
            string accOther = this.cbxOtherAcc.AccountName;
            if (String.IsNullOrEmpty(accCurr))
            {
                this.cbxAccCurr.showAccSelect();
                return false;
            }
            if (String.IsNullOrEmpty(accOther))
            {
                this.cbxOtherAcc.showAccSelect();
                return false;
            }
            // Compares the displayed account names, not IDs.
            if (accCurr == accOther)
            {
                setMsg("转账账户不能相同！请重新选择", true);
                return false;
            }
            if (!volidMoney())
            {
                return false;
            }
            return volidRateSet();
        }

        private bool volidInvest()
        {
            if (String.IsNullOrEmpty(this.cbxAccCurr.AccountName))
            {
                this.cbxAccCurr.showAccSelect();
                return false;
            }
            if (String.IsNullOrEmpty(this.cbxOtherAcc.AccountName))
            {
                this.cbxOtherAcc.showAccSelect();
                return false;
            }
            if (!volidMoney())
            {
                return false;
            }
            // The quantity must be nonzero and whole: 0 and 2.5 are both rejected and focus moves
            // to the field.
            if (this.nudSum.Value == 0 || this.nudSum.Value.ToString().Contains("."))
            {
                this.nudSum.Focus();
                this.setMsg("数量必须是不等于 0 的整数，请重新设置！", true);
                return false;
            }
            return volidRateSet();
        }

        /// <summary>
        /// The rate is checked only while the panel is shown; only a successful parse is required,
        /// so zero passes.
        /// </summary>
        private bool volidRateSet()
        {
            if (!panelRate.Visible)
            {
                return true;
            }
            decimal d;
            if (!decimal.TryParse(this.txtRate.Text.Trim(), out d))
            {
                this.setMsg("汇率格式错误！请重新填写。", true);
                txtRate.Focus();
                return false;
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Converts an amount in the current account's currency into the other account's currency
        /// using the rate per 100 units. For example, 200 with rate 650.0000 gives 200 / 100 *
        /// 650.0000 = 1300.0000, returned unrounded as text.
        /// </summary>
        private string getMoneyByRate(string money)
        {
            // A hidden panel means the currencies match or no conversion applies, so the text
            // passes through unchanged.
            if (!this.panelRate.Visible)
            {
                return money;
            }
            // Every caller has already validated the amount and the rate, so both parses succeed
            // on that path.
            return (decimal.Parse(money) / 100 * decimal.Parse(this.txtRate.Text.Trim())).ToString();
        }

        private void setMsg(string msg, bool isRed)
        {
            lblMsg.Text = msg;
            // Red marks errors and dim grey marks informational hints.
            this.lblMsg.ForeColor = isRed ? Color.Red : Color.DimGray;
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            // Leaves DialogResult as the designer's Cancel; Escape reaches the same button through
            // the form's CancelButton.
            base.Close();
        }

        private void cbxAccCurr_AccTextChanged(object sender, EventArgs e)
        {
            // Rebinds _accCurr whenever the main selector changes; an empty ID clears it and the
            // currency label.
            _accCurr = cbxAccCurr.AccountID == "" ? null : AccountSys.AccSimple[cbxAccCurr.AccountID];
            this.lblMoneyName.Text = _accCurr == null ? "" : _accCurr.MoneyName;
            // For income and expense records, the person follows the newly chosen account's owner.
            if (_accCurr != null && (_tType == RecordInfo.emTallyType.TallyIn || _tType == RecordInfo.emTallyType.TallyOut))
            {
                this.cbxPer.SelectedName = PerOrgSys.getNameByID(_accCurr.OwnerPerID);
            }
            // The rate check runs last because it needs both accounts already updated.
            setRate();
        }

        private void cbxOtherAcc_AccTextChanged(object sender, EventArgs e)
        {
            // Rebinds _accOther from the selector; an empty ID sets it to null, which hides the
            // rate panel.
            _accOther = cbxOtherAcc.AccountID == "" ? null : AccountSys.AccSimple[cbxOtherAcc.AccountID];
            // For every type except account creation, the person follows the new other account's
            // owner and overrides any earlier choice.
            if (_accOther != null && _tType != RecordInfo.emTallyType.AccountCreate)
            {
                this.cbxPer.SelectedName = PerOrgSys.getNameByID(_accOther.OwnerPerID);
            }
            setRate();
        }

        private void setRate()
        {
            // Single-account income or expense records, or a missing account on either side, never
            // need a rate.
            if (_tType == RecordInfo.emTallyType.TallyIn || _tType == RecordInfo.emTallyType.TallyOut || _accOther == null || _accCurr == null)
            {
                this.panelRate.Visible = false;
                return;
            }
            string mCurr = _accCurr.MoneyName;
            string mOther = _accOther.MoneyName;
            if (mCurr == mOther)
            {
                this.panelRate.Visible = false;
                return;
            }
            // The caption reads as 100 units of the current currency equal the rate in the other
            // currency.
            this.lblRateMoney1.Text = "100" + mCurr + "=";
            this.lblRateMoney2.Text = mOther;

            // The rate is fetched again with four decimals each time either account changes,
            // replacing any rate typed earlier.
            txtRate.Text = MoneyTypeSys.getRate(mCurr, mOther).ToString("F4");
            this.panelRate.Visible = true;
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Backspace (8), Enter (13) and the period (46) pass this switch; any other
                // character outside digits '0' to '9' (48 to 57) is swallowed.
                case (char)8:
                case (char)13:
                case (char)46:
                    break;
                default:
                    if (e.KeyChar < 48 || e.KeyChar > 57)
                    {
                        e.Handled = true;
                    }
                    break;
            }
            if (e.KeyChar == 46)
            {
                // A period is refused if the box already holds one, so at most one decimal point
                // is typed.
                e.Handled = this.txtRate.Text.Trim().Contains(".");
            }
        }

        // 记账备注
        private void btnRemark_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the remark box, whose DoubleClick the designer wires
            // to this handler.
            this.btnOK.Focus();
            // The picker receives this form as IRecRemark, and the chosen phrase comes back
            // through setCommWord.
            frmRemark frm = new frmRemark(this);
            Rectangle r = this.RectangleToScreen(this.ClientRectangle);
            // Places the picker's left edge 210 pixels left of the client area's right edge,
            // aligned with the client area's top.
            frm.Location = new Point(r.Right - 210, r.Top);
            frm.ShowDialog();
            // Disposed explicitly because closing a dialog shown with ShowDialog does not dispose
            // it.
            frm.Dispose();
        }

        public void setCommWord(string w)
        {
            // Replaces the whole remark text instead of appending to it.
            this.txtRemark.Text = w;
        }

        private void txtRemark_Enter(object sender, EventArgs e)
        {
            // Runs each time the remark box gains focus.
            Comm.setIme();
        }
    }
}
