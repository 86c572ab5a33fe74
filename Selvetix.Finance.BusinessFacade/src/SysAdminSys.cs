/*
 * Runs database upgrade steps for named version changes through AdminDAL. Each method returns true
 * only when every step it calls reports success.
 */
using System;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    public sealed class SysAdminSys
    {
        /// <summary>
        /// 1.2-1.3的内部数据库结构/数据调整
        /// </summary>
        /// <returns></returns>
        public static bool set1_3()
        {
            // The two steps run in order. If the first fails, the second is not run and false is
            // returned.
            if (!AdminDAL.addCateInOut1_3())
                return false;
            if (!AdminDAL.setRecTab1_3())
                return false;
            return true;
        }
        /// <summary>
        /// 从1。3升级到1。5
        /// </summary>
        /// <returns></returns>
        public static bool set1_5()
        {
            return AdminDAL.setDBAfterRe1_5();
        }
        /// <summary>
        /// 数据库相应变化，设置
        /// 1.6到1.7的升级，对备份恢复功能进行了彻底的修改，必须在此基础上修改
        /// </summary>
        /// <param name="lastBuildTime"></param>
        public static bool setDBAfterRe1_7(DateTime lastBuildTime)
        {
            return AdminDAL.setDBAfterRe1_7(lastBuildTime);
        }
    }
}
