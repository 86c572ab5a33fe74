/*
 * The shared base for the member and organisation pickers. On load it binds PerOrgNameValue items
 * for perOrgType, then a blank item and an add item, and starts on the blank one. An empty string
 * stands for the blank item in both SelectedName and SelectedID. The selection handler opens
 * frmPerOrgAdd for the add item and calls onSelectChange once per new name, which oldName tracks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;


namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 人员或机构选择：家庭成员（UcFinanceCombox）、银行或机构（UcOrgCombox）共用
    /// </summary>
    abstract partial class UcPerOrgCombox : UserControl, IOrgPerAdd
    {
        /// <summary>
        /// 列出的类型：家庭成员或银行及机构
        /// </summary>
        private readonly PerOrgSys.emPerOrgType perOrgType;
        /// <summary>
        /// 列表末尾“添加”项的文字
        /// </summary>
        private readonly string addText;

        /// <summary>
        /// 选中人员或机构名称
        /// </summary>
        [Description("获取、设置选中人员或机构名称"), Category("Data")]
        public string SelectedName
        {
            get { return cbxPerOrg.Text; }
            set { cbxPerOrg.Text = value; }
        }
        /// <summary>
        /// 选中人员或机构ID，不存在则为空字符串
        /// </summary>
        [Description("获取、设置选中人员或机构ID"), Category("Data")]
        public string SelectedID
        {
            // 空文字为空白项或未选，不读 SelectedValue
            get
            {
                if (cbxPerOrg.Text == string.Empty)
                {
                    return "";
                }
                return cbxPerOrg.SelectedValue.ToString();
            }
            set
            {
                // An empty ID clears the selection through Text rather than SelectedValue. Any
                // other value selects the item whose ID matches, via ValueMember "ID".
                if (value == string.Empty)
                {
                    cbxPerOrg.Text = "";
                    return;
                }
                cbxPerOrg.SelectedValue = value;
            }
        }
        /// <summary>
        /// 引发子类的选中改变事件
        /// </summary>
        protected abstract void onSelectChange(EventArgs e);

        private string oldName;
        private bool isBinding = false;
        /// <summary>
        /// perOrgType and addText are stored before InitializeComponent; bindPer and the selection
        /// handler read them later.
        /// </summary>
        protected UcPerOrgCombox(PerOrgSys.emPerOrgType t, string addText)
        {
            this.perOrgType = t;
            this.addText = addText;
            InitializeComponent();
            oldName = this.SelectedName;
        }

        /// <summary>
        /// 控件加载，绑定人员或机构列表
        /// 子控件先于所在窗体加载，所在窗体 Load 时可读到默认的空白项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcPerOrgCombox_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            bindPer();
            // Starts on the blank item, with oldName synced, so the first real choice counts as a
            // change.
            cbxPerOrg.Text = "";
            oldName = this.SelectedName;
        }

        private void cbxPerOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 绑定过程中不引发事件
            if (isBinding)
            {
                return;
            }
            string tComboxSelectName = cbxPerOrg.Text;
            if (tComboxSelectName == addText)
            {
                // The add item is never left selected: the text is cleared before the dialog
                // opens. The dialog receives this control as its IOrgPerAdd, along with the list
                // type.
                cbxPerOrg.Text = string.Empty;
                frmPerOrgAdd tGrgPerAdd = new frmPerOrgAdd(this, perOrgType);
                tGrgPerAdd.ShowDialog();
                tGrgPerAdd.Dispose();
            }
            // Text equal to the full type name of PerOrgNameValue is ignored, as is an unchanged
            // name, so neither reaches onSelectChange.
            if (tComboxSelectName == "Selvetix.Finance.BusinessFacade.PerOrgNameValue" || oldName == tComboxSelectName)
            {
                return;
            }
            oldName = tComboxSelectName;
            onSelectChange(e);
        }

        /// <summary>
        /// 绑定家庭成员或银行及机构列表
        /// </summary>
        private void bindPer()
        {
            List<PerOrgNameValue> perList = new List<PerOrgNameValue>();
            DataView dv = perOrgType == PerOrgSys.emPerOrgType.org ? PerOrgSys.getOrg() : PerOrgSys.getFamilyPer();
            foreach (DataRowView rv in dv)
            {
                perList.Add(new PerOrgNameValue(rv["PerOrgID"].ToString(), rv["PerOrgName"].ToString()));
            }
            dv.Dispose();
            // 空白项为非特定人员或不选机构，“添加”项在最后
            perList.Add(new PerOrgNameValue("", ""));
            perList.Add(new PerOrgNameValue("add", addText));
            // isBinding covers the DataSource, DisplayMember and ValueMember assignments, so
            // rebuilding the list here never calls onSelectChange.
            isBinding = true;
            cbxPerOrg.DataSource = perList;
            cbxPerOrg.DisplayMember = "Name";
            cbxPerOrg.ValueMember = "ID";
            isBinding = false;
        }
        #region IOrgPerAdd 成员

        public void reBindPerOrg(string name, PerOrgSys.emPerOrgType t)
        {
            bindPer();
            // name is selected after binding with isBinding cleared, so onSelectChange runs when
            // it differs from oldName.
            cbxPerOrg.Text = name;
        }
        #endregion
    }
}
