/*
 * Defines two string-returning members, create and getMoneyName, for implementers to supply.
 */
namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 添加账户UC接口
    /// </summary>
    interface IAccAddUC
    {
        string create();
        string getMoneyName();
    }
}
