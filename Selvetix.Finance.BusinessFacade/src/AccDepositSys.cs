/*
 * Creates a fixed-deposit account from a value collection, writing an opening record and, when a
 * source account id is given, a matching transfer-out record from that account. Both records go
 * together with the account and plan to AccountDAL.add. Here the record categories depend on
 * whether the source account has the same owner as the new one, and both records use the fixed
 * 日常记录 record type instead of a caller-supplied one. The account cache is rebuilt through
 * reSetAccAll after an add whose returned id passes the length check.
 */
using System.Data.SqlClient;
using System.Collections.Specialized;

using Selvetix.Finance.DataAccess;


namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 定期账户
    /// </summary>
    public sealed class AccDepositSys : AccountSys
    {


        #region cunstruct
        /// <summary>
        /// 定期账户
        /// </summary>
        public AccDepositSys()
        {

        }
        #endregion

        #region create
        /// <summary>
        /// 创建账户
        /// 账目模式：单收单支
        /// </summary>
        /// <param name="v">值集合</param>
        /// <param name="plan">计划</param>
        /// <param name="reMsg">返回消息</param>
        public override string create(NameValueCollection v, PlanInfo plan, out string reMsg)
        {
            NameValueCollection valAcc = new NameValueCollection();
            // The account number is read from the accMO key of the input.
            valAcc.Add("accNO", v["accMO"]);
            valAcc.Add("name", v["name"]);
            valAcc.Add("accType", ((int)accType.deposit).ToString());
            valAcc.Add("remark", v["remark"]);
            valAcc.Add("ownerID", v["ownerID"]);
            valAcc.Add("organID", v["organID"]);
            valAcc.Add("moneyName", v["moneyName"]);
            valAcc.Add("balance", v["balance"]);
            valAcc.Add("beginDate", v["beginDate"]);
            valAcc.Add("flag", "0");
            AccountInfo acc = new AccountInfo(valAcc);
            //-------------------------------------------------------------------
            //账目
            AccountSimple outAccSimple = null;
            string doid = DAHelper.getID();
            #region 开户记录
            string inDef = MoneyTypeSys.getDefMoneyConvert(v["moneyName"],
                decimal.Parse(v["balance"])).ToString();
            // True when no outAccID was supplied, so the opening record is then categorised 开户 and
            // no transfer record is built.
            bool isExistOutAcc = string.IsNullOrEmpty(v["outAccID"]);
            NameValueCollection valInRec = new NameValueCollection();
            // With no source account the category is 开户. Otherwise the source account is looked up
            // and kept in outAccSimple, giving 转账 when both accounts share an owner and 转账入 when
            // they do not. This assignment must run before the transfer-out block below, which
            // reads outAccSimple without looking it up again.
            valInRec.Add("cateID1",
                 isExistOutAcc ? CateInOutSys.emCateIDSys.开户.ToString("D")
                : ((outAccSimple = AccSimple[v["outAccID"]]).OwnerPerID == v["ownerID"] ?
                CateInOutSys.emCateIDSys.转账.ToString("D")
                : CateInOutSys.emCateIDSys.转账入.ToString("D")));
            valInRec.Add("cateID2", "");
            valInRec.Add("in", v["balance"]);
            valInRec.Add("inDef", inDef);
            valInRec.Add("occuDate", v["beginDate"]);
            valInRec.Add("occuPerId", v["ownerID"]);
            valInRec.Add("remark", v["inRemark"]);
            valInRec.Add("doId", doid);
            // The record type is fixed to 日常记录 rather than taken from the input.
            valInRec.Add("recType", ((int)RecordInfo.emRecType.日常记录).ToString("D"));
            valInRec.Add("isMain", "True");
            valInRec.Add("doType", ((int)RecordInfo.emTallyType.开户).ToString("D"));
            RecordInfo inRec = new RecordInfo(valInRec);
            #endregion
            #region 转账出
            RecordInfo outRec = null;
            if (!isExistOutAcc)
            {
                NameValueCollection valOutRec = new NameValueCollection();
                valOutRec.Add("accID", v["outAccID"]);
                // Mirrors the opening record's rule: the same owner gives 转账 on both sides, while
                // different owners give 转账出 here against 转账入 on the opening record.
                valOutRec.Add("cateID1",
                    outAccSimple.OwnerPerID == v["ownerID"] ?
                    CateInOutSys.emCateIDSys.转账.ToString("D")
                    : CateInOutSys.emCateIDSys.转账出.ToString("D"));
                valOutRec.Add("cateID2", "");
                //多币种计算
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
                valOutRec.Add("recType", ((int)RecordInfo.emRecType.日常记录).ToString("D"));
                valOutRec.Add("isMain", "False");
                valOutRec.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString("D"));
                outRec = new RecordInfo(valOutRec);
            }
            #endregion
            //--------------------------------
            //执行DA
            string reid = AccountDAL.add(acc, inRec, outRec, plan, out reMsg);
            //有新账户时重置所有账户
            if (reid.Length > 3)
            {
                // Only an id longer than three characters counts as a created account and triggers
                // the cache reset.
                reSetAccAll();
            }
            return reid;
        }
        #endregion

    }
}
