/*
 * Builds and stores a new claims account from a value collection: an account row, an opening
 * record and, when a source account id is given, a transfer-out record from that account. The
 * class derives from AccountSys and overrides create. The account, both records and the plan go to
 * AccountDAL.add in one call, and the account cache is rebuilt through reSetAccAll only when the
 * returned id passes the length check. Both records share one doId, which ties them to a single
 * operation.
 */
using System.Collections.Specialized;

using Selvetix.Finance.DataAccess;


namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 债权账户管理
    /// </summary>
    public sealed class AccClaimsSys : AccountSys
    {

        #region cunstruct
        /// <summary>
        /// 债权账户管理
        /// </summary>
        public AccClaimsSys()
        {

        }
        #endregion

        #region create
        /// <summary>
        /// 创建债权
        /// 账目模式：单收单支
        /// otherID为借贷人ID
        /// </summary>
        /// <param name="v"></param>
        /// <param name="reMsg"></param>
        public override string create(NameValueCollection v, PlanInfo plan, out string reMsg)
        {
            NameValueCollection valAcc = new NameValueCollection();
            valAcc.Add("name", v["name"]);
            valAcc.Add("accType", ((int)accType.claims).ToString());
            valAcc.Add("remark", v["remark"]);
            valAcc.Add("ownerID", v["ownerID"]);
            // The counterparty supplied as otherID is stored in the account's organID field.
            valAcc.Add("organID",v["otherID"]);
            valAcc.Add("moneyName", v["moneyName"]);
            valAcc.Add("balance", v["balance"]);
            valAcc.Add("beginDate", v["beginDate"]);
            valAcc.Add("flag", "0");
            AccountInfo acc = new AccountInfo(valAcc);
            //-------------------------------------------------------------------
            //账目
            //开户记录
            string doid = DAHelper.getID();
            // True when outAccID is missing or empty. In that case only the opening record is
            // written and outRec stays null.
            bool isExistOutAcc = string.IsNullOrEmpty(v["outAccID"]);
            //开户记录
            string inDef = MoneyTypeSys.getDefMoneyConvert(v["moneyName"],
                decimal.Parse(v["balance"])).ToString();
            // inDef above is the opening balance converted to the default currency. It is reused
            // as outDef when the source account has the same currency.
            NameValueCollection valInRec = new NameValueCollection();
            valInRec.Add("cateID1", CateInOutSys.emCateIDSys.开户.ToString("D"));
            valInRec.Add("cateID2", "");
            valInRec.Add("in", v["balance"]);
            valInRec.Add("inDef", inDef);
            valInRec.Add("occuDate", v["beginDate"]);
            valInRec.Add("occuPerId", v["ownerID"]);
            valInRec.Add("remark", v["inRemark"]);
            valInRec.Add("doId", doid);
            valInRec.Add("isMain", "True");
            valInRec.Add("recType", v["recType"]);
            valInRec.Add("doType", ((int)RecordInfo.emTallyType.开户).ToString("D"));
            RecordInfo inRec =new RecordInfo(valInRec);
            //转帐记录
            RecordInfo outRec = null;
            if (!isExistOutAcc)
            {
                NameValueCollection valOutRec = new NameValueCollection();
                valOutRec.Add("accID", v["outAccID"]);
                // The outgoing side is booked under 债权借出, while its doType still marks it as a
                // transfer.
                valOutRec.Add("cateID1", CateInOutSys.emCateIDSys.债权借出.ToString("D"));
                valOutRec.Add("cateID2", "");
                //多币种计算
                AccountSimple outAccSimple = AccSimple[v["outAccID"]];
                // Example: a balance of 100 in the new account's currency, taken from an account
                // in another currency, is converted by getMoneyConvert into the source currency
                // for out. outDef is that converted amount turned into the default currency. With
                // matching currencies, out is the raw 100 and outDef reuses inDef.
                if (outAccSimple.MoneyName == v["moneyName"])
                {
                    valOutRec.Add("out", v["balance"]);
                    valOutRec.Add("outDef", inDef);
                }
                else
                {
                    decimal convertValue = MoneyTypeSys.getMoneyConvert(
                        v["moneyName"], outAccSimple.MoneyName, decimal.Parse(v["balance"]));
                    valOutRec.Add("out", convertValue.ToString());
                    valOutRec.Add("outDef", MoneyTypeSys.getDefMoneyConvert(outAccSimple.MoneyName, convertValue).ToString());
                }
                valOutRec.Add("occuDate", v["beginDate"]);
                valOutRec.Add("occuPerId", outAccSimple.OwnerPerID);
                valOutRec.Add("remark", v["outRemark"]);
                valOutRec.Add("doId", doid);
                valOutRec.Add("recType", v["recType"]);
                valOutRec.Add("isMain", "False");
                valOutRec.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString("D"));
                outRec = new RecordInfo(valOutRec);
            }
            //--------------------------------
            //执行DA
            string reid = AccountDAL.add(acc, inRec, outRec, plan, out reMsg);
            //有新账户时重置所有账户
            if (reid.Length > 3)
            {
                // A returned id longer than three characters is taken as success, and only then is
                // the cache reset. Otherwise the id is still returned, with reMsg as
                // AccountDAL.add set it.
                reSetAccAll();
            }
            return reid;
        }
        #endregion
    }
}
