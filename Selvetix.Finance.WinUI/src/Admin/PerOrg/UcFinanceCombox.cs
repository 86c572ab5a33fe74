/*
 * A family-member picker that passes the familyPer type and its add-entry text to UcPerOrgCombox
 * and reraises the base's change notice as FinaceSelectChange.
 */
using System;

using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    /// <summary>
    /// 家庭成员选择
    /// </summary>
    sealed class UcFinanceCombox : UcPerOrgCombox
    {
        /// <summary>
        /// 选中成员改变事件
        /// </summary>
        public event EventHandler FinaceSelectChange;

        public UcFinanceCombox()
            : base(PerOrgSys.emPerOrgType.familyPer, "添加家庭成员")
        {
        }

        /// <summary>
        /// The base calls this only after the shown name has changed.
        /// </summary>
        protected override void onSelectChange(EventArgs e)
        {
            if (FinaceSelectChange != null)
            {
                FinaceSelectChange(this, e);
            }
        }
    }
}
