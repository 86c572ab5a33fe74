/*
 * Dialog for adding one account. One radio button per account type picks which entry panel is
 * built by reflection into panelMain, and the Add button asks that panel to create the account.
 * Each constructor stores the IAccSet that receives the new account's name, plus either a fixed
 * type or a restriction that Load applies. Load and every CheckedChanged go through setAccAddMod,
 * which records nowType, sets the heading and swaps the panel; btnAdd_Click relies on both nowType
 * and ucAdd being set by that path. Once the form is shown, an account-count check may disable
 * Add.
 */
using System;
using System.Windows.Forms;
using static Selvetix.Finance.BusinessFacade.AccountSys;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    internal sealed partial class frmAccountAdd : Form
    {
        /// <summary>
        /// The entry panel now in panelMain; it is replaced on every type switch.
        /// </summary>
        private IAccAddUC ucAdd;
        private IAccSet chkAccSelect; //用来选择完了后返回
        /// <summary>
        /// The -1 sentinel means no type was passed in; Load then starts on deposit and leaves
        /// every type selectable.
        /// </summary>
        private accType nowType = (accType)(-1);    //需要修改某一类。

        /// <summary>
        /// Only the value moneyAndDeposit is acted on, limiting the choice to cash and deposit;
        /// null or any other value restricts nothing.
        /// </summary>
        private string _canAddType = null;
        public frmAccountAdd(IAccSet c)
        {
            InitializeComponent();
            chkAccSelect = c;
        }

        public frmAccountAdd(IAccSet c, accType t)
        {
            InitializeComponent();
            chkAccSelect = c;
            nowType = t;
        }

        public frmAccountAdd(IAccSet c, string canAddType)
        {
            InitializeComponent();
            chkAccSelect = c;
            _canAddType = canAddType;
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAccountAdd_Load(object sender, EventArgs e)
        {
            if (this._canAddType == "moneyAndDeposit")
            {
                this.rbtBigAssets.Enabled = this.rbtClaims.Enabled = this.rbtDebt.Enabled = false;
                this.rbtInvest.Enabled = this.rbtInsure.Enabled = false;
                // rbtDepo is already checked by the designer, so this raises no event; the deposit
                // panel is loaded by the branch below.
                this.rbtDepo.Checked = true;
            }

            if (this.nowType == (accType)(-1))
            {
                setAccAddMod(accType.deposit);
                
            }
            else
            {
                RadioButton r;
                // Buttons are matched by Tag against the enum name, case-sensitively, and the
                // Tag-less label is skipped. Checking a button that was not already checked raises
                // CheckedChanged, which loads the panel.
                foreach (Control r1 in this.panelAccType.Controls)
                {
                    if (r1.Tag != null)
                    {
                        if (r1.Tag.ToString() != nowType.ToString())
                        {
                            r1.Enabled = false;
                        }
                        else
                        {
                            r = (RadioButton)r1;
                            r.Checked = true;
                        }
                    }
                }
                // The panel still needs loading here when the matching button was already checked,
                // because that raises no event. Loaded twice, the first panel is dropped while its
                // name box may hold focus, and its Leave check then has no form.
                if (this.ucAdd == null) this.setAccAddMod(nowType);
            }

            
        }

        private void frmAccountAdd_Shown(object sender, EventArgs e)
        {
            this.chkFreeAccCount();
        }

        private void chkFreeAccCount()
        {
            // The limit applies only when Config.IsOk equals 11; otherwise nothing is checked.
            if (Config.IsOk != 11) return;

            const int cntLimit = 5; //普及版账户个数限制
            // This counts accounts with the 正常 flag. Five or more disables Add, so five blocks
            // a new account and four allows one more. The dialog stays open so it can still be
            // cancelled.
            if (getAccCount(((int)accFlag.正常).ToString("D")) >= cntLimit)
            {
                this.btnAdd.Enabled = false;

                Selvetix.Finance.WinUI.Admin.Reg.frmReg findlg = new Admin.Reg.frmReg("已达到普及版账户限制(" + cntLimit.ToString()
                    + "个)，请购买注册或注销一些账户");
                findlg.ShowDialog();
                findlg.Dispose();

            }
        }

        /// <summary>
        /// 跟据类型切换窗口
        /// </summary>
        /// <param name="accType"></param>
        private void setAccAddMod(accType accType)
        {
            // nowType is set before the panel loads so btnAdd_Click reports the type on screen.
            // For example, Tag invest parses to accType.invest and loads AccInvestAdd. A value
            // with no case clears the heading but leaves the previous panel in place.
            nowType = accType;
            string title;
            switch (accType)
            {
                case accType.deposit:
                    title = "存款账户：管理银行存款、信用卡、机构存款（如 支付宝账户）等";
                    this.loadAccountUC("AccDepoAdd");
                    break;
                case accType.money:
                    title = "现金账户：管理现金，不同币种的现金建立不同的现金账户";
                    this.loadAccountUC("AccMoneyAdd");
                    break;
                case accType.insure:
                    title = "保险账户：管理各类保险";
                    this.loadAccountUC("AccInsureAdd");
                    break;
                case accType.bigAssets:
                    title = "固定资产账户：管理房产等";
                    this.loadAccountUC("AccBigAssAdd");
                    break;
                case accType.invest:
                    title = "投资账户：管理投资，如股票、基金等";
                    this.loadAccountUC("AccInvestAdd");
                    break;
                case accType.claims:
                    title = "债权-借出账户：管理借出的财物。物品可估值而记并在说明中注明";
                    this.loadAccountUC("AccClaimsAdd");
                    break;
                case accType.debt:
                    title = "债务-借入账户：管理借入的财物。物品可估值而记并在说明中注明";
                    this.loadAccountUC("AccDebtAdd");
                    break;
                default:
                    title = "";
                    break;
            }

            this.lblTitle.Text = title;
        }

        private void loadAccountUC(string AccAddUCType)
        {
            // The type is looked up by full name; if it is not found, GetType returns null and
            // CreateInstance throws. The control must also implement IAccAddUC, or the final cast
            // throws.
            Type type = Type.GetType("Selvetix.Finance.WinUI.Account." + AccAddUCType);
            UserControl acc = (UserControl)Activator.CreateInstance(type);
            acc.Name = "ucAdd";
            // Clearing first keeps a single entry panel in panelMain.
            panelMain.Controls.Clear(); 
            panelMain.Controls.Add(acc);
            acc.Dock = DockStyle.Fill;
            ucAdd = (IAccAddUC)acc;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An ID of three characters or fewer is taken as failure: nothing is shown here and
            // the dialog stays open.
            string accountID = this.ucAdd.create();
            if (accountID.Length > 3)
            {
                Comm.winMsg(this, "添加成功！", MessageBoxIcon.Asterisk);
                string ss = getNameByID(accountID);
                // The caller is told before Close so it can show the new account by its name and
                // type.
                chkAccSelect.reSetAcc(ss, this.nowType);    //调用框中的方法显示【转入账户】或【转出账户】

                this.Close();
                Comm.setStatus("添加" + getNameByAccType(this.nowType) + "账户：" + ss + " 成功");
            }
        }

        private void frmAccountAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see Enter from any child control, and it is turned into Tab
            // so focus moves to the next field.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void rbtDepo_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked) return;
            // All seven buttons share this handler. The event from the button being unchecked
            // returns early, so each switch loads only one panel. Tag parsing ignores case.
            setAccAddMod((accType)Enum.Parse(typeof(accType), rb.Tag.ToString(), true));
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Comm.openHelp(this, "frmAdmin");
        }
    }
}
