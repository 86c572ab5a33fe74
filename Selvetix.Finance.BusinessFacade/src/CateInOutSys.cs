/*
 * Manages income and expense categories through two static DataViews loaded from AdminDAL on first
 * use: every category, and those not hidden. Readers get new DataViews over the cached tables, so
 * their filters and sorts stay private to the caller. Each write method (add, edit, delete, merge,
 * reorder) passes the change to AdminDAL. Only when that call reports success are both caches
 * reloaded through setCateAll, so later reads see the change. Deletion is gated by canDel, which
 * checks for child categories and for past use. The enums give fixed negative IDs for system
 * categories and the category kinds.
 */
using System;
using System.Data;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade {
	/// <summary>
	/// 收支分类管理
	/// </summary>
	public sealed class CateInOutSys {
        #region 全局变量

        /// <summary>
        /// 不显示的分类ID列表
        /// </summary>
        public const string NO_DIS_CATE_ID = ",-206,-205,-41,-45,-51,-53,-61,-65,-71,-75,";//字符串中要用英文逗号包起来，好去判断字符串是否包含相应的分类ID

        /// <summary>
        /// 分类内部ID
        /// </summary>
        public enum emCateIDSys {
            //-10保留给开户，用于账户流水的转移记录
            开户 = -11,

            //-20保留给系统修改时的流水记录
            调整余额 = -21,

            //-30保留给除标准收支外的账户操作记录
            债权账户借出 = -29,
            债务账户借入 = -30,
            债权账户收款 = -31,
            债务账户偿还 = -32,
            固定资产账户支付 = -33,
            固定资产账户卖出 = -34,
            投资账户买入 = -35,
            投资账户卖出 = -36,
            保险账户买入 = -37,

            //-200为转账相

            转账 = -201,//转账发起者(实际上不记录)
            转账入 = -205,
            转账出 = -206,

            债权借出 = -41,
            债权收款 = -45,

            债务借入 = -51,
            债务偿还 = -53,

            贷款偿还 = -55,
            房贷偿还 = -56,
            车贷偿还 = -57,
            其它贷款偿还 = -58,


            固定资产买入 = -61,
            固定资产一般付款 = -63,
            固定资产卖出 = -65,

            投资买入 = -71,
            投资卖出 = -75,

            保险费支付 = -81,

            其它支出 = -100,
            其它收入 = -101

        };

        /// <summary>
        /// 分类类型
        /// </summary>
        public enum emCateType {
            All = -1,//所有
            Out = 0,//支出
            In = 1,//收入
            System = 200,//系统
            Repay = 210//借贷偿还（偿）
        };
        #endregion

        #region 全局变量
        /// <summary>
        /// Static initializers run in text order, so this loads before cateNoHide; the two are
        /// replaced together only by setCateAll.
        /// </summary>
        private static DataView cateAll = getAll();//所有分类
        private static Object lockCate = new Object();
        #endregion

        #region 获取数据

        /// <summary>
        /// 所有分类
        /// </summary>
        /// <returns></returns>
        public static DataView getCateAll() {
            // A fresh view over the cached table lets each caller set RowFilter or Sort without
            // changing the shared view, though the rows themselves are shared.
            return new DataView(cateAll.Table);
        }

        /// <summary>
        /// 没有被隐藏的分类
        /// </summary>
        /// <returns></returns>
        private static DataView cateNoHide = getNoHideForDB();
        /// <summary>
        /// Same pattern as getCateAll, over the non-hidden table that setCateAll reloads along with
        /// the full one.
        /// </summary>
        public static DataView getNoHideCate() {
            return new DataView(cateNoHide.Table);
        }
        private static DataView getNoHideForDB() {
            return AdminDAL.cateGetNoHide();
        }

        /// <summary>
        /// 获取收入分类或支出分类
        /// </summary>
        /// <param name="cateType"></param>
        /// <returns></returns>
        public static DataView getCateInOrOut(CateInfo.emCateType cateType) {
            DataView dv = getCateAll();
            // ToString("D") writes the enum's integer value, so the filter compares cateType as a
            // number.
            dv.RowFilter = "cateType=" + cateType.ToString("D");
            return dv;
        }
        #endregion

        /// <summary>
        /// 重置分类（一次完整数据）
        /// </summary>
        public static void setCateAll() {
            // Both views are swapped under one lock, so concurrent resets do not interleave;
            // readers take no lock and use whichever table is current when they call.
            lock (lockCate) {
                cateAll = getAll();
                cateNoHide = getNoHideForDB(); 
            }
        }

        /// <summary>
        /// 根据分类ID，获分类名称
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static string getNameByID(string id) {
            // An empty ID returns an empty name without filtering, and an ID with no match returns
            // an empty name as well.
            if (id == string.Empty)
                return "";
            DataView dv = getCateAll();
            // The ID is matched as a quoted string in the filter expression, and the first
            // matching row supplies the name.
            dv.RowFilter = "cateId='" + id + "'";
            if (dv.Count < 1) {
                dv.Dispose();
                return "";
            }
            string reVal = dv[0]["cateName"].ToString();
            dv.Dispose();
            return reVal;
        }

        /// <summary>
        /// 分类是否被使用过
        /// （有交易记录）
        /// </summary>
        /// <returns></returns>
        public static bool isUseredCate(string cateID) {
            return AdminDAL.isUseredCate(cateID);
        }

        /// <summary>
        /// 分类列表中是否有相同的分类名
        /// 兼容去掉“空格”
        /// </summary>
        /// <param name="cateName"></param>
        /// <returns></returns>
        public static bool isHaveCateByName(string cateName) {
            return AdminDAL.isHaveCateByName(cateName);
        }

        public static bool isHaveCateByName(string cateID, string cateName) {
            return AdminDAL.isHaveCateByName(cateID, cateName);
        }

        public static CateInfo cateGetByID(string cateID) {
            return AdminDAL.cateGetByID(cateID);
        }

        /// <summary>
        /// 判断是否可删除，不再创建新表，原因：已获得缓存（原直接读取DB，现为读AllCate）
        /// 修改历史：[061113]
        /// </summary>
        /// <param name="cateID"></param>
        /// <returns></returns>
        public static int canDel(string cateID) {
            DataView dv = getCateAll();
            // The child check reads the cached table, while the use check below queries the
            // database; -3 is returned ahead of -2 when both apply.
            dv.RowFilter = "parentId='" + cateID + "'";
            if (dv.Count > 0) {
                dv.Dispose();
                return -3;//有分类挂在下面
            }
            dv.Dispose();
            if (isUseredCate(cateID))
                return -2;//被使用过
            return 1;
        }

        /// <summary>
        /// 获取所有分类
        /// </summary>
        /// <returns></returns>
        private static DataView getAll() {
            return AdminDAL.cateGetAll();
        }

        /// <summary>
        /// 重设排序
        /// </summary>
        /// <param name="nowId">当前分类ID</param>
        /// <param name="isDown">是否下移</param>
        /// <returns></returns>
        public static bool reSetSort(string nowId, bool isDown) {
            // Reads straight from AdminDAL rather than the cache, so the sort numbers are current
            // before the swap.
            DataView dv = getAll();
            //取得当前项的排序值及类别值
            dv.RowFilter = "cateId='" + nowId + "'";
            string nowSortNO = dv[0]["sortNO"].ToString();
            string nowCateLevel = dv[0]["cateLevel"].ToString();
            string nowCateType = dv[0]["cateType"].ToString();
            string nowparentID = dv[0]["parentID"].ToString();

            //筛选相应的分类设置
            dv.RowFilter = "cateType=" + nowCateType;
            // Siblings are categories of the same type that are either all top-level (cateLevel 1)
            // or share the current parent.
            if (nowCateLevel == "1") {
                dv.RowFilter += " and cateLevel=1";
            } else {
                dv.RowFilter += " and parentID='" + nowparentID + "'";
            }
            //按顺序排序
            dv.Sort = "sortNO" + (isDown ? " asc" : " desc");
            //如果当前项已在首位，无法移动，退出
            if (dv[0]["cateId"].ToString() == nowId) {
                dv.Dispose();
                return false;
            }
            //找到当前ID的位置赋值变量i
            int i = 0;
            // Sorting ascending when moving down and descending otherwise puts the swap partner
            // just before the current row. Example: sortNOs 1, 2, 3 with the current at 2; moving
            // down orders 1, 2, 3 and picks 1, while moving up orders 3, 2, 1 and picks 3. The
            // first-position check above keeps i above 0, so i - 1 is valid.
            for (; i < dv.Count; i++) {
                if (dv[i]["cateId"].ToString() == nowId)
                    break;
            }
            //找到当前ID的前一个项的ID及排序值
            string preId = dv[i - 1]["cateId"].ToString();
            string preSortNO = dv[i - 1]["sortNO"].ToString();
            dv.Dispose();
            //更新数据库
            bool flag = AdminDAL.cateSortSet(nowId, preSortNO, preId, nowSortNO);
            // cateSortSet receives each row's ID with the other row's sortNO, which exchanges
            // their places; the cache is reloaded only on success.
            if (flag)
                setCateAll();
            return flag;
        }

        /// <summary>
        /// 分类合并
        /// </summary>
        /// <param name="fromId"></param>
        /// <param name="toId"></param>
        /// <returns></returns>
        public static bool cateUnite(string fromId, string toId) {
            // AdminDAL performs the merge; on failure the cache is left as it was.
            if (AdminDAL.cateUnite(fromId, toId)) {//成功
                setCateAll();
                return true;
            } else
                return false;
        }

        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static string add(CateInfo c) {
            string rev = AdminDAL.cateInOutAdd(c);
            // A result longer than three characters is taken as a new ID; shorter results are
            // returned as codes and leave the cache untouched.
            if (rev.Length > 3)
                setCateAll();
            return rev;
        }

        /// <summary>
        /// 编辑分类
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static int edit(CateInfo c) {
            int rev = AdminDAL.cateInOutEdit(c);
            // Only a result of 1 counts as success and triggers a reload; any other code is passed
            // back unchanged.
            if (rev==1)
                setCateAll();
            return rev;
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="cateID"></param>
        /// <returns></returns>
        public static int del(string cateID) {
            // canDel's -3 (has children) or -2 (already used) is returned without deleting
            // anything; otherwise AdminDAL's delete result is returned, and the cache is reloaded
            // only when it is 1.
            int iFlag = canDel(cateID);
            if (iFlag != 1)
                return iFlag;
            else {
                iFlag = AdminDAL.cateDelByID(cateID);
                if (iFlag == 1) {
                    setCateAll();
                }
                return iFlag;
            }
        }

    }
}
