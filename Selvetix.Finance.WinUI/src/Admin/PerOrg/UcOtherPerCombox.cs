/*
 * A drop-down-list user control for picking an entry from PerOrgSys.getOtherPer, exposed through
 * SelectedName, SelectedID and the OtherPerSelectChange event. Load fills the list via bindPer,
 * which appends a blank entry and an entry with ID "add". Picking the "add" entry opens
 * frmPerOrgAdd with this control as its IOrgPerAdd, whose reBindPerOrg rebuilds the list and
 * selects a name. oldName holds the last raised text so the event fires only when the text really
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selvetix.Finance.BusinessFacade;


namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    sealed partial class UcOtherPerCombox : UserControl, IOrgPerAdd
    {
        /// <summary>
        /// 选中成员名称
        /// </summary>
        [Description("获取、设置选中成员名称"), Category("Data")]
        public string SelectedName
        {
            get { return cbxOtherPer.Text; }
            set { cbxOtherPer.Text = value; }
        }
        /// <summary>
        /// 选中成员ID，不存在则为空字符串
        /// </summary>
        [Description("获取、设置选中成员ID"), Category("Data")]
        public string SelectedID
        {
            get 
            {
                // The blank entry has empty text and an empty ID, so empty text returns "" here
                // without reading SelectedValue.
                if(cbxOtherPer.Text == string.Empty)
                {
                    return "";
                }
                return cbxOtherPer.SelectedValue.ToString();
            }
            set 
            {
                if (value == string.Empty)
                {
                    cbxOtherPer.Text = "";
                    return;
                }
                // Selects the bound item whose ID matches value.
                cbxOtherPer.SelectedValue = value;
            }
        }
        /// <summary>
        /// 线下成员事件
        /// </summary>
        public event EventHandler OtherPerSelectChange;

        private string oldName;
        public UcOtherPerCombox()
        {
            InitializeComponent();
            // Starts as the combo's text right after InitializeComponent, before any list is
            // bound.
            oldName = this.SelectedName;
        }

        /// <summary>
        /// 控件加载，绑定线下成员人员列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcOtherPerCombox_Load(object sender, EventArgs e)
        {
            // Binding is skipped in the designer, so the data query runs only at run time.
            if(DesignMode)
            {
                return;
            }
            bindPer();
        }

        private void cbxOtherPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tComboxSelectName = cbxOtherPer.Text;
            if (tComboxSelectName == "添加来往人员/单位")
            {
                cbxOtherPer.Text = string.Empty;
                frmPerOrgAdd tGrgPerAdd = new frmPerOrgAdd(this, PerOrgSys.emPerOrgType.otherPer);
                tGrgPerAdd.ShowDialog();
                tGrgPerAdd.Dispose();
            }
            EventHandler tSelectChange = this.OtherPerSelectChange;
            // Skips text equal to the item type's full name, which is what object's default
            // ToString shows when no DisplayMember applies. Also skips text that repeats the last
            // raised one.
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
        /// 绑定线下成员人员列表
        /// </summary>
        private void bindPer()
        {
            List<PerOrgNameValue> perList = new List<PerOrgNameValue>();
            DataView dv = PerOrgSys.getOtherPer();
            foreach (DataRowView rv in dv)
            {
                perList.Add(new PerOrgNameValue(rv["PerOrgID"].ToString(),rv["PerOrgName"].ToString()));
            }
            dv.Dispose();
            // The blank and "add" entries are appended after the data rows, so they stay at the
            // end of the list.
            perList.Add(new PerOrgNameValue("", ""));
            perList.Add(new PerOrgNameValue("add", "添加来往人员/单位"));
            cbxOtherPer.DataSource = perList;
            cbxOtherPer.DisplayMember = "Name";
            cbxOtherPer.ValueMember = "ID";
        }
        #region IOrgPerAdd 成员

        /// <summary>
        /// The t argument is not read; the list is rebuilt and name is selected by its display
        /// text.
        /// </summary>
        public void reBindPerOrg(string name, PerOrgSys.emPerOrgType t)
        {
            bindPer();
            cbxOtherPer.Text = name;
        }
        #endregion

        public void showList()
        {
            cbxOtherPer.DroppedDown = true;
        }
    }
}
