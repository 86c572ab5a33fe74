/*
 * Shows a popup account picker. On load it reads every account from AccountSys, filters the
 * accounts by the type string given to the constructor, and lists them as tiles grouped by account
 * type. Picking a tile or the clear link passes a name back through the caller's reSetAcc, and
 * then the form closes. The form also closes when it loses activation. The add link opens
 * frmAccountAdd for the same type, and the checkbox and the menu-item handlers rebuild the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Account
{
    sealed partial class frmAccountSelect : Form
    {
        #region 变量
        /// <summary>
        /// Receives the picked account name through reSetAcc.
        /// </summary>
        IAccSet chkAccSelect;//调用窗口
        /// <summary>
        /// Always replaced by the constructor. bindAcc and lbtnAdd_Click switch on this value,
        /// which is a compound key such as "moneyAndDeposit" or "all", or the name of an accType
        /// member.
        /// </summary>
        private string selectType = "moneyAndDeposit";//选择类型 默认只有 现金和存款
        /// <summary>
        /// Column names read from the DataView that AccountSys.getAccAll returns.
        /// </summary>
        private string flagF = "accFlag";
        private string nameF = "accName";

        #endregion
        #region 常用方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="c">调用窗口</param>
        /// <param name="disType">选择与对象</param>
        public frmAccountSelect(IAccSet c, string disType)
        {
            InitializeComponent();
            chkAccSelect = c;
            selectType = disType;
        }
        #endregion

        #region 事件方法

        private void frmAccountSelect_Load(object sender, EventArgs e)
        {
            this.bindAcc(selectType);
            if (selectType == "debtInsureBigAssets")
            {
                lbtnAdd.Visible = false;
            }
            // The check ignores case, so "All" also shows the checkbox that lets deactivated
            // accounts into the list.
            if (selectType.ToLower() == "all")
            {
                cbxAll.Visible = true;
            }
        }


        /// <summary>
        /// This handler is also wired to Leave, so the form closes as soon as focus moves away,
        /// like a drop-down.
        /// </summary>
        private void frmAccountSelect_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 其它方法


        /// <summary>
        /// 绑定账户
        /// </summary>
        /// <param name="disType">显示类型</param>
        private void bindAcc(string disType)
        {
            lvUser.Items.Clear();
            // One view is fetched and reused: each group call re-filters it, and it is disposed
            // after the last group.
            DataView dv = AccountSys.getAccAll();
            switch (disType)
            {
                case "moneyAndDeposit":
                    bindLvUserGroupItem(dv, AccountSys.accType.money);
                    bindLvUserGroupItem(dv, AccountSys.accType.deposit);
                    break;
                case "money":
                    bindLvUserGroupItem(dv, AccountSys.accType.money);
                    break;
                case "deposit":
                    bindLvUserGroupItem(dv, AccountSys.accType.deposit);
                    break;
                case "bigAssets":
                    bindLvUserGroupItem(dv, AccountSys.accType.bigAssets);
                    break;
                case "insure":
                    bindLvUserGroupItem(dv, AccountSys.accType.insure);
                    break;
                case "invest":
                    bindLvUserGroupItem(dv, AccountSys.accType.invest);
                    break;
                case "claims":
                    bindLvUserGroupItem(dv, AccountSys.accType.claims);
                    break;
                case "debt":
                    bindLvUserGroupItem(dv, AccountSys.accType.debt);
                    break;
                case "debtInsureBigAssets":
                    bindLvUserGroupItem(dv, AccountSys.accType.bigAssets);
                    bindLvUserGroupItem(dv, AccountSys.accType.insure);
                    bindLvUserGroupItem(dv, AccountSys.accType.debt);
                    break;
                // Handles "all", the "all" menu tag and any unrecognised string by listing every
                // type in a fixed order.
                default:
                    bindLvUserGroupItem(dv, AccountSys.accType.money);
                    bindLvUserGroupItem(dv, AccountSys.accType.deposit);
                    bindLvUserGroupItem(dv, AccountSys.accType.bigAssets);
                    bindLvUserGroupItem(dv, AccountSys.accType.insure);
                    bindLvUserGroupItem(dv, AccountSys.accType.invest);
                    bindLvUserGroupItem(dv, AccountSys.accType.claims);
                    bindLvUserGroupItem(dv, AccountSys.accType.debt);
                    break;
            }
            dv.Dispose();
            // Focuses the list and preselects the first tile so that a click or activation has a
            // selected item.
            lvUser.Select();
            if (lvUser.Items.Count > 0)
            {
                lvUser.Items[0].Selected = true;
            }

        }

        private void bindLvUserGroupItem(DataView v, AccountSys.accType t)
        {
            // For example, if t's value is 3 and cbxAll is unchecked, the filter is "accType=3 and
            // accFlag=0"; if cbxAll is checked, it is just "accType=3".
            v.RowFilter = "accType=" + ((int)t).ToString("D") + (cbxAll.Checked ? "" : " and " + flagF + "=0");
            // A type with no matching rows adds no empty group.
            if (v.Count > 0)
            {
                ListViewGroup group = new ListViewGroup((AccountSys.getNameByAccType(t)));
                lvUser.Groups.Add(group);
                foreach (DataRowView r in v)
                {
                    // The tile text is the name, with the 已注销 suffix when the flag column reads
                    // "201". This text is exactly what lvUser_Click passes back.
                    lvUser.Items.Add(new ListViewItem(r[nameF].ToString() + (r[flagF].ToString() == "201" ? "(已注销)" : ""), group));
                }
            }
        }
        private void lbtnAdd_Click(object sender, EventArgs e)
        {
            frmAccountAdd f;
            switch (selectType)
            {
                case "moneyAndDeposit":
                    f = new frmAccountAdd(chkAccSelect, selectType);
                    break;
                case "debtInsureBigAssets":
                    return;
                case "all":
                    f = new frmAccountAdd(chkAccSelect);
                    break;
                default:
                    // The type string is parsed as an accType name, ignoring case.
                    f = new frmAccountAdd(chkAccSelect, (AccountSys.accType)Enum.Parse(typeof(AccountSys.accType), selectType, true));
                    break;
            }
            f.Location = this.Location;
            // The dialog opens at this form's position and is owned by Framework.Config.InnerForm;
            // it is disposed once it closes.
            f.ShowDialog(Framework.Config.InnerForm);
            f.BringToFront();
            f.Dispose();
        }

        private void tMenuItemMoney_Click(object sender, EventArgs e)
        {
            // Every menu item shares this handler, and the item's Tag picks the type. selectType
            // is not changed, so the add link and the checkbox still use the original type.
            bindAcc((sender as ToolStripMenuItem).Tag.ToString());
            return;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void plkClear_Click(object sender, EventArgs e)
        {
            // An empty name tells the caller to clear its account.
            chkAccSelect.reSetAcc("", AccountSys.accType.all);
            this.Close();
        }

        private void cbxAll_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds because bindLvUserGroupItem reads cbxAll.Checked for its filter.
            this.bindAcc(selectType);
        }

        /// <summary>
        /// Wired to both Click and ItemActivate.
        /// </summary>
        private void lvUser_Click(object sender, EventArgs e)
        {
            chkAccSelect.reSetAcc(lvUser.SelectedItems[0].Text, AccountSys.accType.all);
            this.Close();
        }
        #endregion
    }
}
