namespace Selvetix.Finance.WinUI.Admin.Money
{
    /// <summary>
    /// Implemented by forms holding a currency list that must rebind after a currency is added.
    /// </summary>
    public interface IMoneyAdd
    {
        /// <summary>
        /// 设置币种后重新绑定
        /// </summary>
        /// <param name="newMoney">新添加的币种名称</param>
        void reBindMoney(string newMoney);
    }
}
