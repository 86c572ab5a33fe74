/*
 * Opens an investment account. create builds the account row and an opening "in" record, plus an
 * "out" record on the funding account when "outAccID" is set, and saves them together through
 * AccountDAL.add. Both records carry the same doId from DAHelper.getID and the investment record
 * type. The quantity in v["num"] is stored both as the account total and as the in record's
 * quantity.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;

using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	///AccInvestSys 的摘要说明
	/// </summary>
	public sealed class AccInvestSys : AccountSys 
	{
		public AccInvestSys()
			: base()
		{}

        #region AccountSys 成员

        /// <summary>
        /// v must hold a "balance" that Decimal.Parse accepts, since the default-currency amount is
        /// computed before "outAccID" is checked. An empty or missing "outAccID" leaves outRec
        /// null.
        /// </summary>
        public override string create(NameValueCollection v, PlanInfo plan, out string reMsg)
        {
            NameValueCollection n = new NameValueCollection();
            n.Add("name", v["name"]);
            n.Add("accNO", v["accNO"]);
            n.Add("accType", ((int)accType.invest).ToString());
            n.Add("remark", v["remark"]);
            n.Add("ownerID", v["ownerID"]);
            n.Add("organID", v["organID"]);
            n.Add("moneyName", v["moneyName"]);
            n.Add("balance", v["balance"]);
            n.Add("total", v["num"]);
            n.Add("beginDate", v["beginDate"]);
            n.Add("flag", "0");
            AccountInfo acc = new AccountInfo(n);
            string dID1 = DAHelper.getID();
            bool noOut = string.IsNullOrEmpty(v["outAccID"]);
            // Balance restated in the default currency as rate/100*balance, so rate 650 and
            // balance 200 give 1300.
            string selvetixMoney = MoneyTypeSys.getDefMoneyConvert(v["moneyName"],Decimal.Parse(v["balance"])).ToString();
            NameValueCollection inCol = new NameValueCollection();
            inCol.Add("cateID1", ((int)CateInOutSys.emCateIDSys.开户).ToString());
            inCol.Add("cateID2", "");
            inCol.Add("in", v["balance"]);
            inCol.Add("inDef", selvetixMoney);
            inCol.Add("quantity", v["num"]);
            inCol.Add("occuDate", v["beginDate"]);
            inCol.Add("occuPerId", v["ownerID"]);
            inCol.Add("remark", v["inRemark"]);
            inCol.Add("doId", dID1);
            inCol.Add("recType", ((int)RecordInfo.emRecType.invest).ToString());
            inCol.Add("isMain", "True");
            inCol.Add("doType", ((int)RecordInfo.emTallyType.complex).ToString());
            RecordInfo inRec = new RecordInfo(inCol);

            RecordInfo outRec = null;
            if (!noOut)
            {
                NameValueCollection outCol = new NameValueCollection();
                outCol.Add("accID", v["outAccID"]);
                outCol.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资买入).ToString());
                outCol.Add("cateID2", "");
                AccountSimple accF = AccSimple[v["outAccID"]];
                // With the same currency, the out amount equals the balance and reuses the default
                // value above. Otherwise the balance is converted into the funding account's
                // currency, so rates 650 and 800 turn 200 into 162.5. That amount is then
                // converted back to the default currency for outDef.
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
                // The out record is attributed to the funding account's owner, not to the new
                // account's ownerID.
                outCol.Add("occuPerId", accF.OwnerPerID);
                outCol.Add("remark", v["outRemark"]);
                outCol.Add("doId", dID1);
                outCol.Add("recType", ((int)RecordInfo.emRecType.invest).ToString());
                outCol.Add("isMain", "False");
                outCol.Add("doType", ((int)RecordInfo.emTallyType.cashFlow).ToString());

                outRec = new RecordInfo(outCol);
            }
            // The inherited reSetAccAll runs only when the returned message is longer than three
            // characters.
            string myerMsg = AccountDAL.add(acc, inRec, outRec, plan, out reMsg);
            if (myerMsg.Length > 3)
                reSetAccAll();
            return myerMsg;
        }

        #endregion
    }
}
