/*
 * Holds one financial record built from a NameValueCollection of string values. The constructor
 * copies each key into a property: missing text keys become "", missing amount keys become null,
 * and missing numeric codes become 0. The numeric keys are parsed with decimal.Parse or int.Parse,
 * so text that is present but malformed throws. The two enums give several names one shared byte
 * value, and RecType and DoType store those raw bytes.
 */
using System;
using System.Collections.Specialized;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 财务记录（流水）实体
    /// </summary>
    public sealed class RecordInfo {
        /// <summary>
        /// 记录类型（recType）：界面只用 0 常规、11 偶然、21 投资，别名共用这三个值
        /// </summary>
        public enum emRecType : byte {
            general = 0, 常规收支 = 0, 日常记录 = 0, 支出 = 0,
            contingent = 11, 偶然发生 = 11,
            adjustHK = 21, invest = 21, 交易账户 = 21, 投资收益 = 21, 不生成记录 = 21
        }

        /// <summary>
        /// 记账类型（doType）：界面用英文名，业务层用中文名，同一操作的名称共用一个值。
        /// 名称的次序使 Mono 下 ToString 给出中文名（frmRecEdit 的标题用它）
        /// </summary>
        public enum emTallyType : byte {
            AccountCreate = 0, 账户开户 = 0, 账户首次开户 = 0, 开户 = 0, complex = 0,
            收入 = 1, TallyIn = 1, 单一收入 = 1,
            单一支出 = 2, TallyOut = 2,
            调整余额 = 3, AccountAdjust = 3,
            转账 = 4, TransAccount = 4, 账户转出 = 4, cashFlow = 4,
            ClaimsIn = 5, 债权收款 = 5,
            ClaimsAdd = 6, 债权借出 = 6,
            DebtOut = 7, 债务偿还 = 7,
            DebtAdd = 8, 债务借入 = 8,
            BigAssetsPay = 9, 还款账户支出 = 9, 固定资产支出 = 9,
            BigAssetsOut = 10, 固定资产收入 = 10,
            InsureOut = 11, 保险费支出 = 11,
            InvestIn = 12, 投资买入 = 12,
            投资卖出 = 13, InvestOut = 13
        }

        public string AccID { get; set; }
        /// <summary>
        /// Never null after construction, because the constructor stores "" for a missing key;
        /// CateID depends on this when it tests CateID2 against "".
        /// </summary>
        public string CateID1 { get; private set; }
        public string CateID2 { get; private set; }
        /// <summary>
        /// 末级分类：有二级分类时为二级，否则为一级
        /// </summary>
        public string CateID { get { return CateID2 != "" ? CateID2 : CateID1; } }
        /// <summary>
        /// Null means the key was missing or empty. StatDAL uses RecIn/RecOut IS NOT NULL to tell
        /// the income side from the expense side, but it sums the *Def pair when it adds across
        /// accounts.
        /// </summary>
        public decimal? RecIn { get; private set; }
        public decimal? RecInDef { get; private set; }
        public decimal? RecOut { get; private set; }
        public decimal? RecOutDef { get; private set; }
        public int Quantity { get; private set; }
        public DateTime OccuDate { get; private set; }
        public string OccuPerID { get; private set; }
        public string Remark { get; private set; }
        public string DoID { get; set; }
        public bool IsMain { get; private set; }
        public byte RecType { get; private set; }
        public byte DoType { get; private set; }

        /// <summary>
        /// 由键值集合构造（键不分大小写；in/out 只给一方，另一方为 NULL）
        /// </summary>
        public RecordInfo(NameValueCollection v) {
            AccID = v["accID"] ?? "";
            CateID1 = v["cateID1"] ?? "";
            CateID2 = v["cateID2"] ?? "";
            RecIn = toDec(v["in"]);
            RecInDef = toDec(v["inDef"]);
            RecOut = toDec(v["out"]);
            RecOutDef = toDec(v["outDef"]);
            // The text is parsed as a decimal and then cast, so "3.9" gives 3 because the
            // conversion truncates toward zero. A value outside the int range throws
            // OverflowException.
            Quantity = string.IsNullOrEmpty(v["quantity"]) ? 0 : (int)decimal.Parse(v["quantity"]);
            OccuDate = DAHelper.toDate(v["occuDate"]);
            OccuPerID = v["occuPerId"] ?? "";
            Remark = v["remark"] ?? "";
            DoID = v["doId"] ?? "";
            // A missing key or any text other than "true" (in any letter case) gives false.
            IsMain = string.Equals(v["isMain"], "True", StringComparison.OrdinalIgnoreCase);
            // A missing or empty value gives 0, which is the value shared by general and its
            // aliases in emRecType; DoType below follows the same rule.
            RecType = string.IsNullOrEmpty(v["recType"]) ? (byte)0 : (byte)int.Parse(v["recType"]);
            DoType = string.IsNullOrEmpty(v["doType"]) ? (byte)0 : (byte)int.Parse(v["doType"]);
        }

        /// <summary>
        /// Returns null rather than 0 for null or "", so an absent amount stays distinct from a
        /// zero amount. Non-numeric text throws FormatException.
        /// </summary>
        internal static decimal? toDec(string s) {
            if (string.IsNullOrEmpty(s)) return null;
            return decimal.Parse(s);
        }
    }
}
