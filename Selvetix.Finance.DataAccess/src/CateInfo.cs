using System;

namespace Selvetix.Finance.DataAccess {
    /// <summary>
    /// 收支分类实体
    /// </summary>
    public sealed class CateInfo {
        /// <summary>
        /// 分类类型（存于 cateType）
        /// </summary>
        public enum emCateType {
            All = -1,//所有
            Out = 0,//支出
            In = 1,//收入
            System = 200,//系统
            Repay = 210//借贷偿还
        };

        public string CateID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 上级分类ID，"0" 为一级分类
        /// </summary>
        public string ParentID { get; set; }
        public int CateType { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 1 一级，2 二级（由上级分类决定）
        /// </summary>
        public int CateLevel { get; internal set; }
        public bool IsSys { get; internal set; }

        /// <summary>
        /// 新增时 cateId 为空串；parentId 为空或 "0" 表示一级分类
        /// </summary>
        public CateInfo(string cateId, string name, string parentId, int cateType, string remark) {
            CateID = cateId ?? "";
            Name = name ?? "";
            // Null or empty parent becomes "0", so a missing parent always gives a top-level
            // category.
            ParentID = string.IsNullOrEmpty(parentId) ? "0" : parentId;
            CateType = cateType;
            Remark = remark ?? "";
            // Level is derived here only. Any ParentID other than "0" gives 2, and setting
            // ParentID later does not update CateLevel.
            CateLevel = ParentID == "0" ? 1 : 2;
        }
    }
}
