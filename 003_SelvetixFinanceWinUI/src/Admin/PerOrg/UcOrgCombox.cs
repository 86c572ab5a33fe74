using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;


namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 银行或机构选择
    /// </summary>
    sealed partial class UcOrgCombox : UserControl, IOrgPerAdd
    {
        /// <summary>
        /// 选中银行或机构名称
        /// </summary>
        [Description("获取、设置选中银行或机构名称"), Category("Data")]
        public string SelectedName
        {
            get { return cbxOrg.Text; }
            set { cbxOrg.Text = value; }
        }
        /// <summary>
        /// 选中银行或机构ID，不存在则为空字符串
        /// </summary>
        [Description("获取、设置选中银行或机构ID"), Category("Data")]
        public string SelectedID
        {
            // 空文字为空白项或未选，不读 SelectedValue
            get
            {
                if (cbxOrg.Text == string.Empty)
                {
                    return "";
                }
                return cbxOrg.SelectedValue.ToString();
            }
            set
            {
                if (value == string.Empty)
                {
                    cbxOrg.Text = "";
                    return;
                }
                cbxOrg.SelectedValue = value;
            }
        }
        /// <summary>
        /// 选中银行或机构改变事件
        /// </summary>
        public event EventHandler OrgSelectChange;

        private string oldName;
        private bool isBinding = false;
        public UcOrgCombox()
        {
            InitializeComponent();
            oldName = this.SelectedName;
        }

        /// <summary>
        /// 控件加载，绑定银行及机构列表
        /// 子控件先于所在窗体加载，所在窗体 Load 时可读到默认的空白项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcOrgCombox_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            bindPer();
            cbxOrg.Text = "";
            oldName = this.SelectedName;
        }

        private void cbxOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 绑定过程中不引发事件
            if (isBinding)
            {
                return;
            }
            string tComboxSelectName = cbxOrg.Text;
            // 须与 bindPer 中“添加”项的文字一致
            if (tComboxSelectName == "添加银行/机构")
            {
                cbxOrg.Text = string.Empty;
                frmPerOrgAdd tGrgPerAdd = new frmPerOrgAdd(this, PerOrgSys.emPerOrgType.org);
                tGrgPerAdd.ShowDialog();
            }
            EventHandler tSelectChange = this.OrgSelectChange;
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
        /// 绑定银行及机构列表
        /// </summary>
        private void bindPer()
        {
            List<PerOrgNameValue> perList = new List<PerOrgNameValue>();
            DataView dv = PerOrgSys.getOrg();
            foreach (DataRowView rv in dv)
            {
                perList.Add(new PerOrgNameValue(rv["PerOrgID"].ToString(), rv["PerOrgName"].ToString()));
            }
            dv.Dispose();
            // 空白项为不选机构，“添加”项在最后
            perList.Add(new PerOrgNameValue("", ""));
            perList.Add(new PerOrgNameValue("add", "添加银行/机构"));
            isBinding = true;
            cbxOrg.DataSource = perList;
            cbxOrg.DisplayMember = "Name";
            cbxOrg.ValueMember = "ID";
            isBinding = false;
        }
        #region IOrgPerAdd 成员

        public void reBindPerOrg(string name, PerOrgSys.emPerOrgType t)
        {
            bindPer();
            cbxOrg.Text = name;
        }
        #endregion
    }
}
