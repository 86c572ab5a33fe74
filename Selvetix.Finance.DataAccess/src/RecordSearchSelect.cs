using System;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 财务记录查询条件（空值/默认值表示不限）
    /// </summary>
    public sealed class RecordSearchSelect {
        /// <summary>
        /// 账户ID，空为全部账户（有账户时金额为账户币种并带余额列，否则为本位币）
        /// </summary>
        public string AccId { get; set; } = "";
        public DateTime StartDate { get; set; } = new DateTime(1000, 1, 1);
        public DateTime EndDate { get; set; } = DateTime.MaxValue;
        /// <summary>
        /// 分类ID，一级或二级
        /// </summary>
        public string CateId { get; set; } = "";
        /// <summary>
        /// 人员ID，"all" 为不限
        /// </summary>
        public string PerId { get; set; } = "all";
        /// <summary>
        /// 备注包含的文字
        /// </summary>
        public string Remark { get; set; } = "";
        public decimal? MoneyMin { get; set; }
        public decimal? MoneyMax { get; set; }
        /// <summary>
        /// "all" 或 "0"/"11"/"21"
        /// </summary>
        public string RecType { get; set; } = "all";
    }
}
