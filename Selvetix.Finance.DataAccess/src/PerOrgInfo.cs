/*
 * Holds one contact or organisation, with the constructor turning null id, name and remark into
 * empty strings so callers never receive null text.
 */
using System;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 往来人、单位实体
    /// </summary>
    public sealed class PerOrgInfo {
        public string PerOrgID { get; set; }
        public string PerOrgName { get; set; }
        /// <summary>
        /// 0 家庭成员，51 其他联系人，101 单位
        /// </summary>
        public byte PerOrgType { get; set; }
        public string Remark { get; set; }

        public PerOrgInfo(string id, string name, byte type, string remark) {
            PerOrgID = id ?? "";
            PerOrgName = name ?? "";
            PerOrgType = type;
            Remark = remark ?? "";
        }
    }
}
