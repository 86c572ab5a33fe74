/*
 * Holds one account's fields in memory. AccountDAL.getByID fills it through the
 * NameValueCollection constructor, and AccountDAL.add reads its properties when inserting. ID can
 * only be set from inside this assembly.
 */
using System;
using System.Collections.Specialized;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 账户实体
    /// </summary>
    public sealed class AccountInfo {
        public string ID { get; internal set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public string AccNO { get; set; }
        public string OwnerID { get; set; }
        public string OrganID { get; set; }
        public string MoneyName { get; set; }
        public string Remark { get; set; }
        public byte AccFlag { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// 固定资产为总价，投资为持有数量，其它账户为空
        /// </summary>
        public decimal? Total { get; set; }
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 由键值集合构造（name, accType, remark, ownerID, organID, moneyName, balance, beginDate, flag, accNO, total）
        /// </summary>
        public AccountInfo(NameValueCollection v) {
            // Missing text keys become empty strings, but accType is required: int.Parse throws on
            // null or non-numeric text.
            ID = v["accID"] ?? "";
            Name = v["name"] ?? "";
            Type = int.Parse(v["accType"]);
            AccNO = v["accNO"] ?? "";
            OwnerID = v["ownerID"] ?? "";
            OrganID = v["organID"] ?? "";
            MoneyName = v["moneyName"] ?? "";
            Remark = v["remark"] ?? "";
            // An empty or missing flag means 0. Balance defaults to 0, while a missing total stays
            // null.
            AccFlag = string.IsNullOrEmpty(v["flag"]) ? (byte)0 : (byte)int.Parse(v["flag"]);
            Balance = RecordInfo.toDec(v["balance"]) ?? 0;
            Total = RecordInfo.toDec(v["total"]);
            BeginDate = DAHelper.toDate(v["beginDate"]);
        }
    }
}
