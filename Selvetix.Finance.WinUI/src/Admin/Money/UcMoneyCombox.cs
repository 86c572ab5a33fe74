/*
 * A drop-down user control that lists every currency name from MoneyTypeSys plus a trailing add
 * entry, and preselects the default currency on load. oldName holds the last reported name, so
 * MoneySelectChange fires only when the shown name changes. isBinding mutes the change handler
 * while the list is replaced. Picking the add entry reverts the selection and opens frmMoneyAdd
 * with this control as its IMoneyAdd.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;


namespace Selvetix.Finance.WinUI.Admin.Money
{
    /// <summary>
    /// 货币选择
    /// </summary>
    sealed partial class UcMoneyCombox : UserControl, IMoneyAdd
    {
        /// <summary>
        /// 选中货币名称
        /// </summary>
        [Description("获取、设置选中货币名称"), Category("Data")]
        public string SelectedName
        {
            get { return cbxMoney.Text; }
            set { cbxMoney.Text = value; }
        }
        /// <summary>
        /// 选中货币改变事件
        /// </summary>
        public event EventHandler MoneySelectChange;

        private string oldName;
        private bool isBinding = false;
        public UcMoneyCombox()
        {
            InitializeComponent();
            oldName = this.SelectedName;
        }

        /// <summary>
        /// 控件加载，绑定货币列表并选中主货币
        /// 子控件先于所在窗体加载，所在窗体 Load 时可读到主货币
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcMoneyCombox_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            bindMoney();
            // Setting Text runs the change handler with isBinding cleared, so MoneySelectChange
            // can fire here; oldName is then resynced to the shown name.
            cbxMoney.Text = MoneyTypeSys.DefMoney;
            oldName = this.SelectedName;
        }

        private void cbxMoney_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 绑定过程中不引发事件
            if (isBinding)
            {
                return;
            }
            string tComboxSelectName = cbxMoney.Text;
            // 须与 bindMoney 中“添加”项的文字一致。先回到原选中的货币，添加成功后由 reBindMoney 选中新货币
            if (tComboxSelectName == "添加货币")
            {
                // Any re-entry of this handler caused by the revert stops at the oldName check, so
                // the revert raises no event.
                cbxMoney.Text = oldName;
                frmMoneyAdd tMoneyAdd = new frmMoneyAdd(this);
                tMoneyAdd.ShowDialog();
                tMoneyAdd.Dispose();
                return;
            }
            if (oldName == tComboxSelectName)
            {
                return;
            }
            oldName = tComboxSelectName;
            EventHandler tSelectChange = this.MoneySelectChange;
            if (tSelectChange != null)
            {
                tSelectChange(this, e);
            }
        }

        /// <summary>
        /// 绑定货币列表
        /// </summary>
        private void bindMoney()
        {
            List<string> moneyList = new List<string>();
            DataView dv = MoneyTypeSys.getMoneyAll();
            foreach (DataRowView rv in dv)
            {
                moneyList.Add(rv["MoneyName"].ToString());
            }
            dv.Dispose();
            // “添加”项在最后
            moneyList.Add("添加货币");
            // Setting DataSource raises SelectedIndexChanged; isBinding keeps that from being read
            // as a user choice.
            isBinding = true;
            cbxMoney.DataSource = moneyList;
            isBinding = false;
        }

        #region IMoneyAdd 成员

        public void reBindMoney(string newMoney)
        {
            bindMoney();
            // Text is set after binding with isBinding cleared, so selecting newMoney goes through
            // the change handler and fires MoneySelectChange when it differs from oldName.
            cbxMoney.Text = newMoney;
        }
        #endregion
    }
}
