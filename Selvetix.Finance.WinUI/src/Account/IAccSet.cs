/*
 * Declares one member, reSetAcc, which takes an account name and an accType from AccountSys.
 */
using System.Windows.Forms;
using static Selvetix.Finance.BusinessFacade.AccountSys;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 查看账户接口
    /// </summary>
    public interface IAccSet
    {
        void reSetAcc(string accName, accType addType);
    }
}
