/*
 * Caches currency data: a DataView of all currencies, the default currency name and a name-to-rate
 * dictionary, and converts amounts with those rates. Rates are per-100 figures against the default
 * currency, so each conversion divides by 100. The write methods add, edit, rateEdit, reSetSort
 * and del go to AdminDAL and call setMoneyAll on their success code. setMoneyAll reloads the view,
 * clears the default name and rebuilds the rate dictionary, so later reads see the new data.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	/// MoneyTypeSys 的摘要说明
	/// </summary>
    public sealed class MoneyTypeSys
	{
		public MoneyTypeSys()
		{}

        #region 获取币种相关

        /// <summary>
        /// Loaded when the type is first used; afterwards it is replaced only inside setMoneyAll
        /// under lockMoney.
        /// </summary>
        private static DataView moneyAll = getAll();
        private static object lockMoney = new object();
        /// <summary>
        /// lockMoney guards replacing moneyAll and defMoney, while lockMoneyRate guards building
        /// and swapping the rate dictionary.
        /// </summary>
        private static object lockMoneyRate = new object();

        #region 币种兑换率

        private static Dictionary<string, decimal> dcMoneyRate = null;
        /// <summary>
        /// Built on the first read. A currency name that is not a key makes the indexer throw
        /// KeyNotFoundException in the conversion methods.
        /// </summary>
        public static Dictionary<string, decimal> MoneyReatDic
        {
            get
            {
                if (dcMoneyRate == null)
                    buildMoneyRateDic();
                return MoneyTypeSys.dcMoneyRate;
            }
        }
        /// <summary>
        /// The new dictionary is filled completely before it replaces dcMoneyRate, so readers see
        /// either the whole old set or the whole new one. A repeated MoneyName makes Dictionary.Add
        /// throw and keeps the old set. The data is read outside the lock.
        /// </summary>
        private static void buildMoneyRateDic()
        {
            DataView dv = getAll();
            lock (lockMoneyRate)
            {
                Dictionary<string, decimal> dc = new Dictionary<string, decimal>();
                foreach (DataRowView d in dv)
                {
                    dc.Add(d["MoneyName"].ToString(), Decimal.Parse(d["Rate"].ToString()));
                }
                dcMoneyRate = dc;
            }
            dv.Dispose();
        }
        /// <summary>
        /// 获取兑换率
        /// </summary>
        /// <param name="m1">原币种</param>
        /// <param name="m2">目标币种</param>
        /// <returns></returns>
        public static decimal getRate(string m1, string m2)
        {
            // Returns a per-100 factor, 100 for the same currency. With stored rates 650 for m1
            // and 800 for m2 it gives 650*(100/800) = 81.25, so 100 of m1 converts to 81.25 of m2.
            if (m1 == m2)
                return 100;
            decimal d1 = MoneyReatDic[m1];
            // These branches compare against the cached defMoney field, which stays null until
            // DefMoney is read. Until then the general formula at the end runs, which gives the
            // same result when the default currency's stored rate is 100.
            if (m2 == MoneyTypeSys.defMoney)
            {
                return d1;
            }
            decimal d2 = MoneyReatDic[m2];
            if (m1 == MoneyTypeSys.defMoney)
            {
                return (100 / d2) * 100;
            }
            return ((d1) * (100 / d2));
        }
        public static bool rateEdit(string name, decimal rate)
        {
            // Caches are reloaded only when AdminDAL reports success.
            if (AdminDAL.moneyRateEdit(name, rate))
            {
                MoneyTypeSys.setMoneyAll();
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// 将任何币种转换为系统中默认币种
        /// </summary>
        /// <param name="moneyName"></param>
        /// <param name="m"></param>
        /// <returns></returns>
        public static decimal getDefMoneyConvert(string moneyName,decimal m)
        {
            // A rate of 650 and m = 10 give 6.5 * 10 = 65 in the default currency.
            decimal d = MoneyReatDic[moneyName];
            return ((d / 100) * m);
        }

        /// <summary>
        /// 获取币种兑换之后的值
        /// </summary>
        /// <param name="moneyName">现在的币种</param>
        /// <param name="moneyNameTo">兑换之后的币种</param>
        /// <param name="m"></param>
        /// <returns></returns>
        public static decimal getMoneyConvert(string moneyName, string moneyNameTo,decimal m)
        {
            // A getRate result of 81.25 and m = 200 give 162.5.
            decimal rate = getRate(moneyName,moneyNameTo);
            return ((rate/100) * m);
        }
        private static string defMoney=null;
        /// <summary>
        /// 系统中设置的默认币种
        /// </summary>
        public static string DefMoney
        {
            get
            {
                // While no row has IsDef true, defMoney stays empty and the lookup is repeated on
                // every read.
                if (string.IsNullOrEmpty(defMoney))
                {
                    DataView dv = getMoneyAll();
                    dv.RowFilter = "IsDef= True";
                    if (dv.Count > 0)
                        defMoney=dv[0]["MoneyName"].ToString();
                    dv.Dispose();
                }
                return defMoney;
            }
        }

        #region 获取、刷新、设置 MoneyTypeSys.moneyAll
        /// <summary>
        /// 获取DataView类型的MoneyTypeSys.moneyAll
        /// </summary>
        /// <returns></returns>
        public static DataView getMoneyAll()
        {
            // The new view shares the cached table's rows; only its own filter and sort are
            // separate.
            return new DataView(moneyAll.Table); //防止函数调用者修改moneyAll的RowFilter
        }
        /// <summary>
        /// 更新MoneyTypeSys.moneyAll
        /// </summary>
        public static void setMoneyAll()
        {
            lock (lockMoney)
            {
                // Clearing defMoney makes the next DefMoney read look the default up again in the
                // new view. The rate dictionary is rebuilt after the lock is released.
                moneyAll = getAll();
                defMoney = null;
            }
            buildMoneyRateDic();
        }
        #endregion

        /// <summary>
        /// 添加了币种，返回值：正实数：标识记录号；-1：重复币种简称；-2：重复币种名称
        /// </summary>
        /// <param name="name"></param>
        /// <param name="ab"></param>
        /// <param name="rate"></param>
        /// <returns></returns>
        public static int add(string name, string ab,decimal rate)
        {
            int i=AdminDAL.moneyTypeAdd(name,ab,rate);
            // Caches are refreshed only when the DAL returns a positive record number.
            if(i>0)
                setMoneyAll();
            return i;
        }

        /// <summary>
        /// 修改币种
        /// </summary>
        /// <param name="oldName">原名称</param>
        /// <param name="name">现名称</param>
        /// <param name="oldAb">原简称</param>
        /// <param name="ab">现简称</param>
        /// <param name="rate">现比率</param>
        /// <returns>返回零：没有进行任何修改，没有进行数据库操作；1:成功修改了记录'-1':修改的名称已存在;'-2':修改的简称已存在</returns>
        public static int edit(string oldName, string name, string oldAb, string ab, decimal rate)
        {
            int i = AdminDAL.monetTypeEdit(oldName,name, oldAb,ab,rate);
            // A result of 0 (nothing changed) or a negative conflict code leaves the caches as
            // they are.
            if (i == 1)
                MoneyTypeSys.setMoneyAll();
            return i;
        }

        /// <summary>
        /// 升降币种的编码
        /// </summary>
        /// <param name="m1">币种1</param>
        /// <param name="m2">币种2</param>
        /// <returns>true：成功设置了排序</returns>
        public static bool reSetSort(string m1, string m2)
        {
            DataView dv = getAll();
            // Single quotes are doubled so the name fits inside the RowFilter string literal, and
            // null is treated as empty. dv[0] throws when a name has no row.
            dv.RowFilter = "MoneyName='" + (m1 ?? "").Replace("'", "''") + "'";
            string s1 = dv[0]["sortNO"].ToString();
            dv.RowFilter = "MoneyName='" + (m2 ?? "").Replace("'", "''") + "'";
            string s2 = dv[0]["sortNO"].ToString();
            dv.Dispose();
            // The two sort numbers are swapped: m1 gets m2's sortNO and m2 gets m1's.
            bool b = AdminDAL.moneySortSet(m1, s2, m2, s1);
            if (b)
                MoneyTypeSys.setMoneyAll();
            return b;
        }

        /// <summary>
        /// 检测币种是否已被用户所使用
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool isUseredMoney(string name)
        {
            return AdminDAL.isUseredMoneyType(name);
        }
        /// <summary>
        /// 检查简名是否存在
        /// </summary>
        /// <param name="ab"></param>
        /// <returns></returns>
        public static bool isHaveMoneyAb(string ab)
        {
            return AdminDAL.isHaveMoneyAb(ab);
        }

        /// <summary>
        /// 检查名称是否存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool isHaveMoneyByName(string name)
        {
            return AdminDAL.isHaveMoneyName(name);
        }

        /// <summary>
        /// 根据币种名称获取币种的信息
        /// </summary>
        /// <param name="name"></param>
        /// <returns>null：没有查到记录</returns>
        public static MoneyTypeInfo moneyGetByName(string name)
        {
            return AdminDAL.moneyTypeGetByName(name);
        }
        /// <summary>
        /// 删除币种，返回值:1成功，-3：不允许删除系统中的默认币种，-2:币种被用户所使用，无法删除
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static int del(string name)
        {
            // The default currency is refused with -3 before any database call, and caches are
            // refreshed only on result 1.
            if (name == MoneyTypeSys.DefMoney)
                return -3;
            int i=AdminDAL.moneyTypeDelByName(name);
            if (i == 1)
                setMoneyAll();
            return i;
        }
        /// <summary>
        /// 获取所有币种的DataView
        /// </summary>
        /// <returns></returns>
        private static DataView getAll()
        {
            // Each call returns a new DataView from AdminDAL, so setting RowFilter on it does not
            // touch moneyAll.
            return AdminDAL.monetTypeGetAll();
        }
        #endregion


    }
}
