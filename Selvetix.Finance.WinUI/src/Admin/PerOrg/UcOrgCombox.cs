/*
 * A bank or organisation picker that passes the org type and its add-entry text to UcPerOrgCombox
 * and reraises the base's change notice as OrgSelectChange.
 */
using System;

using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 银行或机构选择
    /// </summary>
    sealed class UcOrgCombox : UcPerOrgCombox
    {
        /// <summary>
        /// 选中银行或机构改变事件
        /// </summary>
        public event EventHandler OrgSelectChange;

        public UcOrgCombox()
            : base(PerOrgSys.emPerOrgType.org, "添加银行/机构")
        {
        }

        /// <summary>
        /// The base calls this only after the shown name has changed.
        /// </summary>
        protected override void onSelectChange(EventArgs e)
        {
            if (OrgSelectChange != null)
            {
                OrgSelectChange(this, e);
            }
        }
    }
}
