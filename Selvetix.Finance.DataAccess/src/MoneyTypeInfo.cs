using System;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 币种实体
    /// </summary>
    public sealed class MoneyTypeInfo {
        public string Name { get; internal set; }
        /// <summary>
        /// 英文缩写
        /// </summary>
        public string Ab { get; internal set; }
        /// <summary>
        /// 100 元本币种兑换多少默认币种
        /// </summary>
        public decimal Rate { get; internal set; }
        /// <summary>
        /// 是否默认币种
        /// </summary>
        public bool IsDef { get; internal set; }
    }
}
