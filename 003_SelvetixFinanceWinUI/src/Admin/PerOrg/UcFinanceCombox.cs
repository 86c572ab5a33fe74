using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;


namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 家庭成员选择
    /// </summary>
    sealed partial class UcFinanceCombox : UserControl, IOrgPerAdd
    {
        /// <summary>
        /// 选中成员名称
        /// </summary>
        [Description("获取、设置选中成员名称"), Category("Data")]
        public string SelectedName
        {
            get { return cbxFinance.Text; }
            set { cbxFinance.Text = value; }
        }
        /// <summary>
        /// 选中成员ID，不存在则为空字符串
        /// </summary>
        [Description("获取、设置选中成员ID"), Category("Data")]
        public string SelectedID
        {
            // 空文字为空白项或未选，不读 SelectedValue
            get
            {
                if (cbxFinance.Text == string.Empty)
                {
                    return "";
                }
                return cbxFinance.SelectedValue.ToString();
            }
            set
            {
                if (value == string.Empty)
                {
                    cbxFinance.Text = "";
                    return;
                }
                cbxFinance.SelectedValue = value;
            }
        }
        /// <summary>
        /// 选中成员改变事件
        /// </summary>
        public event EventHandler FinaceSelectChange;

        private string oldName;
        private bool isBinding = false;
        public UcFinanceCombox()
        {
            InitializeComponent();
            oldName = this.SelectedName;
        }

        /// <summary>
        /// 控件加载，绑定家庭成员列表
        /// 子控件先于所在窗体加载，所在窗体 Load 时可读到默认的空白项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcFinanceCombox_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            bindPer();
            cbxFinance.Text = "";
            oldName = this.SelectedName;
        }

        private void cbxFinance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 绑定过程中不引发事件
            if (isBinding)
            {
                return;
            }
            string tComboxSelectName = cbxFinance.Text;
            // 须与 bindPer 中“添加”项的文字一致
            if (tComboxSelectName == "添加家庭成员")
            {
                cbxFinance.Text = string.Empty;
                frmPerOrgAdd tGrgPerAdd = new frmPerOrgAdd(this, PerOrgSys.emPerOrgType.familyPer);
                tGrgPerAdd.ShowDialog();
            }
            EventHandler tSelectChange = this.FinaceSelectChange;
            if (tComboxSelectName == "Selvetix.Finance.BusinessFacade.PerOrgNameValue" || oldName == tComboxSelectName)
            {
                return;
            }
            oldName = tComboxSelectName;
            if (tSelectChange != null)
            {
                tSelectChange(this, e);
            }
        }

        /// <summary>
        /// 绑定家庭成员列表
        /// </summary>
        private void bindPer()
        {
            List<PerOrgNameValue> perList = new List<PerOrgNameValue>();
            DataView dv = PerOrgSys.getFamilyPer();
            foreach (DataRowView rv in dv)
            {
                perList.Add(new PerOrgNameValue(rv["PerOrgID"].ToString(), rv["PerOrgName"].ToString()));
            }
            dv.Dispose();
            // 空白项为非特定人员，“添加”项在最后
            perList.Add(new PerOrgNameValue("", ""));
            perList.Add(new PerOrgNameValue("add", "添加家庭成员"));
            isBinding = true;
            cbxFinance.DataSource = perList;
            cbxFinance.DisplayMember = "Name";
            cbxFinance.ValueMember = "ID";
            isBinding = false;
        }
        #region IOrgPerAdd 成员

        public void reBindPerOrg(string name, PerOrgSys.emPerOrgType t)
        {
            bindPer();
            cbxFinance.Text = name;
        }
        #endregion
    }
}
