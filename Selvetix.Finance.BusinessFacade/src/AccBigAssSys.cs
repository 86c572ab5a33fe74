/*
 * Opens a big-asset account. create turns the submitted values into an account row and an opening
 * "in" record on the new account. When a funding account is named, it also adds an "out" record on
 * that account, and it saves all three through one AccountDAL.add call. Both records share one
 * generated doId, and each amount is also stored converted to the default currency.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	///AccBigAssSys 的摘要说明
	/// </summary>
	public sealed class AccBigAssSys : AccountSys 
	{
		public AccBigAssSys()
			: base()
		{}

        #region AccountSys 成员

        /// <summary>
        /// v must carry a "balance" that Decimal.Parse accepts, because it is parsed even when no
        /// funding account is given. An empty or missing "outAccID" leaves outRec null, so only the
        /// account and the in record are saved.
        /// </summary>
        public override string create(NameValueCollection v, PlanInfo plan, out string reMsg)
        {
            NameValueCollection n = new NameValueCollection();
            n.Add("name", v["name"]);
            n.Add("accType", ((int)accType.bigAssets).ToString());
            n.Add("remark", v["remark"]);
            n.Add("ownerID", v["ownerID"]);
            n.Add("moneyName", v["moneyName"]);
            n.Add("balance", v["balance"]);
            n.Add("total", v["total"]);
            n.Add("beginDate", v["beginDate"]);
            n.Add("flag", "0");
            AccountInfo acc = new AccountInfo(n);
            string dId1=DAHelper.getID();
            bool noOut = string.IsNullOrEmpty(v["outAccID"]);
            // Default-currency value of the opening balance: balance 1000 in a currency whose
            // stored rate is 650 gives 650/100*1000 = 6500. It is reused as outDef when the
            // funding account has the same currency.
            string selvetixMoney = MoneyTypeSys.getDefMoneyConvert(v["moneyName"],Decimal.Parse(v["balance"])).ToString();
            NameValueCollection inCol = new NameValueCollection();
            inCol.Add("cateID1", ((int)CateInOutSys.emCateIDSys.开户).ToString());
            inCol.Add("cateID2", "");
            inCol.Add("in", v["balance"]);
            inCol.Add("inDef", selvetixMoney);
            inCol.Add("occuDate", v["beginDate"]);
            inCol.Add("occuPerId", v["ownerID"]);
            inCol.Add("remark", v["inRemark"]);
            inCol.Add("doId", dId1);
            inCol.Add("isMain", "True");
            inCol.Add("doType", ((int)RecordInfo.emTallyType.complex).ToString());
            inCol.Add("recType", v["recType"]);
            RecordInfo inRec = new RecordInfo(inCol);

            RecordInfo outRec = null;
            if (!noOut)
            {
                NameValueCollection outCol = new NameValueCollection();
                outCol.Add("accID", v["outAccID"]);
                outCol.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产买入).ToString());
                outCol.Add("cateID2", "");
                AccountSimple accF = AccSimple[v["outAccID"]];
                // When the currencies differ, the out amount is restated in the funding account's
                // currency. With rates 650 and 800, 1000 becomes 812.5, and its default value
                // 800/100*812.5 = 6500 matches inDef.
                if (accF.MoneyName == v["moneyName"])
                {
                    outCol.Add("out", v["balance"]);
                    outCol.Add("outDef", selvetixMoney);
                }
                else
                {
                    decimal converM = MoneyTypeSys.getMoneyConvert(v["moneyName"], accF.MoneyName, Decimal.Parse(v["balance"]));
                    outCol.Add("out", converM.ToString()); //转换为转出账户的币种
                    outCol.Add("outDef", MoneyTypeSys.getDefMoneyConvert(accF.MoneyName, converM).ToString());
                }
                outCol.Add("occuDate", v["beginDate"]);
                outCol.Add("occuPerId", accF.OwnerPerID);
                outCol.Add("remark", v["outRemark"]);
                outCol.Add("doId", dId1);
                outCol.Add("recType", v["recType"]);
                outCol.Add("isMain", "False");
                outCol.Add("doType", ((int)RecordInfo.emTallyType.cashFlow).ToString());

                outRec = new RecordInfo(outCol);
            }
            // reSetAccAll is called only when the returned message is longer than three
            // characters; the message itself is returned unchanged.
            string myerMsg = AccountDAL.add(acc, inRec, outRec, plan, out reMsg);
            if (myerMsg.Length > 3)
                reSetAccAll();
            return myerMsg;
        }

        #endregion
    }
}
