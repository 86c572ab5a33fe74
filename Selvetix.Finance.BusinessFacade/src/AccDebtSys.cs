/*
 * Opens a debt account. It builds the account, an opening record and, when a source account ID is
 * supplied, a second record on that source account. All of these go with the plan to
 * AccountDAL.addDebtAcc in one call. Both records share one generated doId, which links them as
 * one operation, and the account cache is rebuilt after a successful add.
 */
using System;

using Selvetix.Finance.DataAccess;
using System.Collections.Specialized;

namespace Selvetix.Finance.BusinessFacade {
	public sealed class AccDebtSys : AccountSys {

        public AccDebtSys() { }

        /// <summary>
        /// 根据参数及原始账户金额，创建账户
        /// </summary>
        public override string create(NameValueCollection v, PlanInfo plan, out string reMsg) {
            // The account is always typed as debt with flag 0, and its organID comes from the
            // "otherID" input.
            NameValueCollection nv = new NameValueCollection();
            nv.Add("name", v["name"]);
            nv.Add("accType", accType.debt.ToString("D"));
            nv.Add("remark", v["remark"]);
            nv.Add("ownerID", v["ownerID"]);
            nv.Add("organID", v["otherID"]);
            nv.Add("moneyName", v["moneyName"]);
            nv.Add("balance", v["balance"]);
            nv.Add("beginDate", v["beginDate"]);
            nv.Add("flag", "0");
            AccountInfo acc = new AccountInfo(nv);
            string rev = DAHelper.getID();//这里先产生账流水账号，然后分发到各流水记录当中去
            //账户开户
            bool isAddAnByFrom = !String.IsNullOrEmpty(v["inAccID"]);//是否从另外一个账户来创建这个账户
            string defBalance; //本位币
            // balance must parse as a decimal, or decimal.Parse throws before anything is saved;
            // the result is the opening amount in the default currency.
            decimal joinDefBalance = MoneyTypeSys.getDefMoneyConvert(v["moneyName"], decimal.Parse(v["balance"]));//参与账的记录本位币，借方的记录在转账情况下等于另方账户转来的钱
            defBalance = joinDefBalance.ToString();
            //参与金额记录
            nv = new NameValueCollection();
            nv.Add("cateID1", ((int)CateInOutSys.emCateIDSys.开户).ToString("D"));
            nv.Add("cateID2", "");
            nv.Add("in", v["balance"]);
            nv.Add("inDef", defBalance);
            nv.Add("occuDate", v["beginDate"]);
            nv.Add("occuPerId", v["ownerID"]);
            nv.Add("remark", v["inRemark"]);
            nv.Add("doId", rev);
            nv.Add("recType", v["recType"]);
            nv.Add("isMain", "True");
            nv.Add("doType", ((int)RecordInfo.emTallyType.账户首次开户).ToString("D"));
            RecordInfo record = new RecordInfo(nv);
            //参与转账账户的帐金额记录
            RecordInfo recordAn = null;
            if (isAddAnByFrom) {//如果有来源账户，那么记录转入转出流水
                nv = new NameValueCollection();
                nv.Add("accID", v["inAccID"]);
                // The source-side record is filed under 債務借入 and tallied as 收入 with isMain False,
                // so the opening record stays the main one.
                nv.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务借入).ToString("D"));
                nv.Add("cateID2", "");
                AccountSimple accInner = AccSimple[v["inAccID"]];
                if (accInner.MoneyName == v["moneyName"]) {
                    nv.Add("in", v["balance"]);
                    nv.Add("inDef", defBalance);
                } else {//如币种不同求出余额的倒币金额
                    decimal innerInAnMoney = MoneyTypeSys.getMoneyConvert(v["moneyName"], accInner.MoneyName, decimal.Parse(v["balance"]));
                    nv.Add("in", innerInAnMoney.ToString());
                    nv.Add("inDef", MoneyTypeSys.getDefMoneyConvert(accInner.MoneyName, innerInAnMoney).ToString());
                }
                nv.Add("occuDate", v["beginDate"]);
                nv.Add("occuPerId", accInner.OwnerPerID);
                nv.Add("remark", v["inAccRemark"]);
                nv.Add("doId", rev);
                nv.Add("recType", v["recType"]);
                nv.Add("isMain", "False");
                nv.Add("doType", ((int)RecordInfo.emTallyType.收入).ToString("D"));
                recordAn = new RecordInfo(nv);
            }
            string reCount = AccountDAL.addDebtAcc(acc, record, recordAn, plan, out reMsg);//得到账户ID，即流水ID有可能为负数（当开户时间为未来时），修改消账号无意义
            // reCount is returned as given; only a result longer than three characters is treated
            // as success and triggers the rebuild.
            if (reCount.Length > 3) {//只要不是错误，重设帐户
                AccountSys.reSetAccAll();
            }
            return reCount;
        }
    }
}
