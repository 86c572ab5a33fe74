/*
 * Keeps an in-memory copy of the contacts and organisations table and serves filtered views and
 * id/name lookups from it, while add, edit, delete, merge, rename and sort go to AdminDAL. Two
 * static caches exist: perOrgAll, a DataView loaded when the class is first used, and dcPerOrg, an
 * id-to-name NameValueCollection built on first access to PerOrgDic. Every write that the data
 * layer reports as successful calls setOrgPerAll, which reloads perOrgAll and rebuilds the
 * dictionary so the two stay in step. Merging also resets the AccountSys account cache.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 往来人、单位 管理
    /// </summary>
    public sealed class PerOrgSys
    {
        #region private_fileds
        /// <summary>
        /// Loaded by the static initializer through getAll, so the first use of the class reads the
        /// table. getPerOrgAll builds new views over its Table rather than handing out this view.
        /// </summary>
        private static DataView perOrgAll = getAll();
        /// <summary>
        /// 往来人、单位 Lock
        /// </summary>
        private static object lockPer = new object();
        /// <summary>
        /// 往来人 Lock 转换后的操作 Lock
        /// </summary>
        private static object lockPerDic = new object();
        /// <summary>
        /// 往来人／单位 转换后的字典
        /// </summary>
        private static NameValueCollection dcPerOrg = null;
        #endregion

        #region enum
        /// <summary>
        /// 往来人类型
        /// </summary>
        public enum emPerOrgType
        {
            /// <summary>
            /// 家庭成员
            /// </summary>
            familyPer = 0,
            /// <summary>
            /// 其他联系人  
            /// 外部往来人，不在家庭经济范畴之内；可用于转账
            /// </summary>
            otherPer = 51,
            /// <summary>
            /// 单位
            /// </summary>
            org = 101
        }

        /// <summary>
        /// 转换Int字符串
        /// </summary>
        /// <param name="intStr"></param>
        /// <returns></returns>
        public static emPerOrgType intStrToEmPer(string intStr)
        {
            // Any string other than 0, 51 or 101, null included, falls to the default and maps to
            // org; for example "7" gives org.
            switch (intStr)
            {
                case "0": return emPerOrgType.familyPer;
                case "51": return emPerOrgType.otherPer;
                case "101": return emPerOrgType.org;
                default: return emPerOrgType.org;
            }
        }
        #endregion

       

        #region static PerOrg
        /// <summary>
        /// 往来人／单位 所有
        /// </summary>
        /// <returns></returns>
        public static DataView getPerOrgAll()
        {
            // A new DataView over the cached table gives each caller its own RowFilter, so the
            // filters set by getOrg and the others do not change the shared view.
            return new DataView(perOrgAll.Table);
        }

        /// <summary>
        /// 往来人／单位 转换后的字典
        /// </summary>
        public static NameValueCollection PerOrgDic
        {
            get{
                // The dictionary is built on the first read and afterwards only replaced by
                // setOrgPerAll. Reading it does not take lockPerDic.
                if (dcPerOrg == null)
                {
                    buildPerOrgDic();
                }
                return dcPerOrg;
            }
        }
        /// <summary>
        /// 构造往来人／单位 转换后的字典
        /// </summary>
        private static void buildPerOrgDic()
        {
            // Reads the table again from the data layer instead of using perOrgAll, then builds a
            // new collection keyed by PerOrgID with PerOrgName as the value.
            DataView dv = getAll();
            string keyName = "PerOrgName";
            string keyID = "PerOrgID";

            lock (lockPerDic)
            {
                dcPerOrg = new NameValueCollection();
                foreach (DataRowView dr in dv)
                {
                    // Add appends, so a repeated id would hold both names joined by commas when
                    // read back by key.
                    dcPerOrg.Add(dr[keyID].ToString(), dr[keyName].ToString());
                }
            }

            dv.Dispose();
        }


        /// <summary>
        /// 获取单位
        /// </summary>
        /// <returns></returns>
        public static DataView getOrg()
        {
            DataView v = getPerOrgAll();
            // Filters on the numeric type code. The same pattern with 0 and 51 gives family
            // members and other contacts.
            v.RowFilter = "PerOrgType=" + ((int)emPerOrgType.org).ToString("D");
            return v;
        }

        /// <summary>
        /// 获取家庭成员
        /// </summary>
        /// <returns></returns>
        public static DataView getFamilyPer()
        {
            DataView v = getPerOrgAll();
            v.RowFilter = "PerOrgType=" + ((int)emPerOrgType.familyPer).ToString("D");
            return v;
        }

        /// <summary>
        /// 获取地址簿（非家庭成员）
        /// </summary>
        /// <returns></returns>
        public static DataView getOtherPer()
        {
            DataView v = getPerOrgAll();
            v.RowFilter = "PerOrgType=" + ((int)emPerOrgType.otherPer).ToString("D");
            return v;
        }

        /// <summary>
        /// 设置往来人／单位 静态对象
        /// </summary>
        public static void setOrgPerAll()
        {
            // Only the reload of perOrgAll is under lockPer. The dictionary rebuild runs
            // afterwards under its own lock.
            lock (lockPer)
            {
                perOrgAll = getAll();
            }
            //重建
            buildPerOrgDic();
        }

        /// <summary>
        /// 是否有家庭成员
        /// </summary>
        /// <param name="name">名称（非ID）</param>
        /// <returns></returns>
        public static bool isHaveFinacePer(string name)
        {
            DataView v = getPerOrgAll();
            // Single quotes in the name are doubled so it stays one literal in the filter
            // expression, and a null name is matched as an empty string. A match needs both the
            // family type and the exact name.
            v.RowFilter = "PerOrgType=" + ((int)emPerOrgType.familyPer).ToString("D") + 
                " and PerOrgName='" + (name ?? "").Replace("'", "''") + "'";
            return v.Count > 0;
        }
        #endregion

        #region DA PerOrg
        /// <summary>
        /// 增加ID，往来人，都会刷新当前静态对象
        /// </summary>
        /// <param name="p">值对象</param>
        /// <returns></returns>
        public static string add(PerOrgInfo p)
        {
            // Whatever AdminDAL.perOrgAdd returns is passed back, but the caches reload only for
            // ids longer than three characters.
            string reid = AdminDAL.perOrgAdd(p);
            //如果返回ID大于3，假定返回的ID是合理的
            if (reid.Length > 3)
            {
                setOrgPerAll();
            }
            return reid;
        }

        /// <summary>
        /// 合并两个往来人／单位
        /// </summary>
        /// <param name="fromId">将从这ID的主体</param>
        /// <param name="toId">向这ID的主体合并</param>
        /// <returns></returns>
        public static bool perOrgUnite(string fromId, string toId)
        {
            //假定花费的时间较多，所以不对ID是否存在做层校验
            bool re = AdminDAL.perOrgUnite(fromId, toId);
            if (re)
            {//如果返回正确的表示 帐目中的ID已经转化成目标ID，重置往来人／单位，和AccountSys静态对象
                // This class's caches reload first and then the AccountSys account cache, only
                // after the data layer reports success.
                setOrgPerAll();
                AccountSys.reSetAccAll();
            }
            return re;
        }

        /// <summary>
        /// 编辑ID,往来人
        /// </summary>
        /// <param name="p">值对象</param>
        /// <returns>影响记录数</returns>
        public static int edit(PerOrgInfo p)
        {
            int i = AdminDAL.perOrgEdit(p);
            // The reload happens only when exactly one row was affected; zero or several rows
            // leave the caches as they were.
            if (i == 1)
            {
                setOrgPerAll();
            }
            return i;
        }


        /// <summary>
        /// 修改往来人名称
        /// </summary>
        /// <param name="oldName">原名称</param>
        /// <param name="name">新名称</param>
        /// <param name="newPerId">往来人ID</param>
        /// <returns>是否成功</returns>
        public static bool perNameEdit(string oldName, string name, string newPerId)
        {
            if (AdminDAL.perNameEdit(oldName, name, newPerId))
            {
                setOrgPerAll();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 改变排序
        /// </summary>
        /// <param name="nowId">当前Id</param>
        /// <param name="otherId">交换对象</param>
        /// <returns></returns>
        public static bool reSetSort(string nowId, string otherId)
        {
            // Sort numbers come from a new read, not the cache. Example: if nowId has sortNO 3 and
            // otherId has 5, perOrgSortSet receives nowId with 5 and otherId with 3, so the two
            // swap places. An id with no matching row leaves the view empty, and v[0] then throws.
            DataView v = getAll();
            //获取number
            v.RowFilter = "PerOrgID='" + (nowId ?? "").Replace("'", "''") + "'";
            string nowNumber = v[0]["sortNO"].ToString();
            v.RowFilter = "PerOrgID='" + (otherId ?? "").Replace("'", "''") + "'";
            string otherNuber = v[0]["sortNO"].ToString();
            v.Dispose();

            bool re = AdminDAL.perOrgSortSet(nowId, otherNuber, otherId, nowNumber);
            if (re)
            {
                setOrgPerAll();
            }
            return re;
        }

        /// <summary>
        /// 判断是否被记账丢使用，如果你有对其修改，丢失数据哦
        /// </summary>
        /// <param name="ID">往来人ID</param>
        /// <returns></returns>
        public static bool isUseredPerOrg(string ID)
        {
            return AdminDAL.isUseredPerOrg(ID);
        }

        /// <summary>
        /// 判断往来人／单位是否被定义
        /// </summary>
        /// <param name="name">你域测试的名称</param>
        /// <returns></returns>
        public static bool isHavePerOrgByName(string name)
        {
            return AdminDAL.isHavePerOrgByName(name);
        }

        /// <summary>
        /// 判断往来人／单位是否被定义,排除当前ID
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="ID">要排除的ID</param>
        /// <returns></returns>
        public static bool isHavePerOrgByName(string ID, string name)
        {
            return AdminDAL.isHavePerOrgByName(ID,name);
        }

        /// <summary>
        /// 通过主键ID返回往来人／单位
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static PerOrgInfo getByID(string ID)
        {
            return AdminDAL.perOrgGetByID(ID);
        }
        /// <summary>
        /// 通过主键ID返回名称
        /// </summary>
        /// <param name="id">往来人／单位ID</param>
        /// <returns></returns>
        public static string getNameByID(string id)
        {
            // Only the empty string takes the early return. An id missing from the dictionary
            // yields null from the indexer and so returns an empty string.
            if (id == string.Empty)
                return "";
            object o = PerOrgDic[id];
            return o == null ? "" : o.ToString();
        }

        /// <summary>
        /// Reverse lookup by linear scan over PerOrgDic in insertion order, returning the key of
        /// the first entry whose name matches exactly. An empty name or no match returns an empty
        /// string, and duplicate names resolve to the earliest entry.
        /// </summary>
        public static string getIDByName(string name)
        {
            if (name == string.Empty)
            {
                return "";
            }
            for (int i = 0; i < PerOrgDic.Count; i++)
            {
                if (PerOrgDic[i] == name)
                {
                    return PerOrgDic.GetKey(i);
                }
            }
            return "";
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="ID">要删除的Id</param>
        /// <returns>影响记录数</returns>
        public static int del(string ID)
        {
            int iRow = AdminDAL.perOrgDelByID(ID);
            // As with edit, the caches reload only when exactly one row was deleted.
            if (iRow == 1)
            {
                setOrgPerAll();
            }
            return iRow;
        }

        /// <summary>
        /// 获取所有往来人
        /// </summary>
        /// <returns></returns>
        private static DataView getAll()
        {
            // Every call goes to the data layer; callers that want the cached data use
            // getPerOrgAll or PerOrgDic.
            return AdminDAL.perOrgGetAll();
        }
        #endregion

    }

    /// <summary>
    /// 往来人／单位 ．ID与名称
    /// </summary>
    public class PerOrgNameValue
    {
        private string _name = null;
        private string _id = null;

        /// <summary>
        /// Holds an id and name pair; both are set only here and exposed read-only.
        /// </summary>
        public PerOrgNameValue(string id, string name)
        {
            _id = id; _name = name;
        }

        public string Name { get { return _name; } }
        public string ID { get { return _id; } }
    }
}
