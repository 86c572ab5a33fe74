/*
 * Declares reBindPerOrg, which passes a name and its PerOrgSys.emPerOrgType kind to implementers.
 */
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
    public interface IOrgPerAdd
    {
        /// <summary>
        /// 设置人员后刷新list
        /// </summary>
        void reBindPerOrg (string name, PerOrgSys.emPerOrgType t);
    }
}
