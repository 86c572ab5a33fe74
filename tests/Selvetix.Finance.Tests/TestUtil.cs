/*
 * Gives a test a fresh database file and builds NameValueCollection arguments for the business
 * methods from key and value pairs.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 各测试类共用的小工具
    /// </summary>
    internal static class TestUtil {
        /// <summary>
        /// 新数据库文件（临时目录下 前缀-GUID\finbase.dbk），并重读业务层的缓存
        /// </summary>
        internal static void newDb(string prefix) {
            // A new GUID directory per call; after the switch, the cached accounts, categories,
            // people and currencies are reloaded so nothing from the previous file stays in
            // memory.
            DAHelper.DbFile = Path.Combine(Path.GetTempPath(), prefix + "-" + Guid.NewGuid().ToString("N"), "finbase.dbk");
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
        }

        /// <summary>
        /// 由 键,值,键,值… 得到 NameValueCollection
        /// </summary>
        internal static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            // An odd number of strings makes kv[i + 1] run past the end and throw.
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }
    }
}
