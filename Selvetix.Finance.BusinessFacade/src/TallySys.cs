/*
 * Turns form-style name/value input into one or two ledger records and hands them to RecordDAL. It
 * also forwards record queries, common-word upkeep and deletion to the same data layer. Each
 * posting method parses the typed amount and keeps it as text, alongside its
 * MoneyTypeSys.getDefMoneyConvert value for the given currency name. Every record is tagged with a
 * RecordInfo.emTallyType doType. Paired postings draw one DAHelper.getID value for both records,
 * marking one side isMain "True" and the other "False". Most edit methods rebuild the same layout
 * with an empty doId and pass it to RecordDAL together with the old rows in a DataView.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
    /// <summary>
    /// 记账系统
    /// </summary>
    public sealed class TallySys
    {
        /// <summary>
        /// All members are static and the class holds no fields, so an instance carries no state
        /// and callers use the static methods directly.
        /// </summary>
        public TallySys() { }



        #region 新建收入
        /// <summary>
        /// --新建收入
        /// </summary>
        public static bool inAcc(NameValueCollection v, out string msg)
        {
            #region 参数处理
            // decimal.Parse runs before any record is built or stored. A missing "money" key
            // throws ArgumentNullException, and text that is not a number throws FormatException,
            // so nothing reaches RecordDAL. Parsing follows the current culture, so the decimal
            // separator must match it. Example: "12.50" becomes 12.50m, which goes with moneyName
            // into getDefMoneyConvert, and its result is kept as text in inDef while "in" keeps
            // the typed text unchanged.
            string inDef = MoneyTypeSys.getDefMoneyConvert(v["moneyName"], decimal.Parse(v["money"])).ToString();
            NameValueCollection paras = new NameValueCollection();
            // Account, category and person ids are copied through unchanged. A key absent from v
            // yields null, and NameValueCollection.Add accepts null values, so missing fields are
            // not caught at this level.
            paras.Add("accID", v["inAccID"]);
            paras.Add("cateID1", v["cateId1"]);
            paras.Add("cateID2", v["cateId2"]);
            paras.Add("in", v["money"]);
            paras.Add("inDef", inDef);
            paras.Add("occuDate", v["occuDate"]);
            paras.Add("occuPerId", v["occuPerId"]);
            paras.Add("remark", v["remark"]);
            // A single income is a group of one: it draws its own fresh id and is the main record,
            // since there is no second record to pair it with.
            paras.Add("doId", DAHelper.getID());
            paras.Add("isMain", "True");
            paras.Add("recType", v["recType"]);
            // The enum's numeric value is written as text, so renumbering RecordInfo.emTallyType
            // changes the doType that new records carry.
            paras.Add("doType", ((int)RecordInfo.emTallyType.单一收入).ToString());
            #endregion

            // The bool result and msg come straight from RecordDAL.inAcc; this method adds no
            // failure handling of its own.
            return RecordDAL.inAcc(new RecordInfo(paras), out msg);
        }
        #endregion

        #region 新建支出
        /// <summary>
        /// 新建支出
        /// </summary>
        public static bool outAcc(NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Mirrors inAcc, but the amount goes under "out" and "outDef" and the account comes
            // from outAccID. The same parse rules apply, and they fail before anything is written.
            string outDef = MoneyTypeSys.getDefMoneyConvert(v["moneyName"], decimal.Parse(v["money"])).ToString();
            NameValueCollection paras = new NameValueCollection();
            paras.Add("accID", v["outAccID"]);
            paras.Add("cateID1", v["cateId1"]);
            paras.Add("cateID2", v["cateId2"]);
            paras.Add("out", v["money"]);
            paras.Add("outDef", outDef);
            paras.Add("occuDate", v["occuDate"]);
            paras.Add("occuPerId", v["occuPerId"]);
            paras.Add("remark", v["remark"]);
            paras.Add("doId", DAHelper.getID());
            paras.Add("isMain", "True");
            paras.Add("doType", ((int)RecordInfo.emTallyType.单一支出).ToString());
            paras.Add("recType", v["recType"]);
            #endregion

            // As with inAcc, the DAL result and message are returned untouched.
            return RecordDAL.outAcc(new RecordInfo(paras), out msg);
        }
        #endregion

        #region 新建转账
        /// <summary>
        /// 新建转账
        /// </summary>
        public static bool transAcc(NameValueCollection v, out string msg)
        {
            // Both accounts are looked up in AccountSys.AccSimple first because their owners
            // decide each side's category and occuPerId. Transfers never read v["occuPerId"].
            AccountSimple inAcc = AccountSys.AccSimple[v["inAccID"]];
            AccountSimple outAcc = AccountSys.AccSimple[v["outAccID"]];
            // Example: if both accounts have the same OwnerPerID, both records get emCateIDSys.转账.
            // If the owners differ, the receiving record gets 转账入 and the paying record gets 转账出.
            bool isSamePer = (inAcc.OwnerPerID == outAcc.OwnerPerID);
            // One id is drawn for the whole transfer and written as doId on both records, so the
            // two sides share a group id.
            string doId = DAHelper.getID();

            #region 参数处理
            //系统记录
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", isSamePer ? ((int)CateInOutSys.emCateIDSys.转账).ToString() : ((int)CateInOutSys.emCateIDSys.转账入).ToString());
            paras0.Add("cateID2", "");
            // The received amount ("in") and the paid amount ("out") are separate inputs, each
            // converted with its own currency name (inMoneyName, outMoneyName). Accounts in
            // different currencies therefore each keep their own figure.
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", inAcc.OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            // The receiving record is the main one of the pair; the paying record built below is
            // marked "False".
            paras0.Add("isMain", "True");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString());
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["outAccID"]);
            paras1.Add("cateID1", isSamePer ? ((int)CateInOutSys.emCateIDSys.转账).ToString() : ((int)CateInOutSys.emCateIDSys.转账出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["out"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", outAcc.OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("isMain", "False");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString());
            #endregion

            // The receiving (main) record is passed first and the paying record second.
            return RecordDAL.transAcc(new RecordInfo(paras0), new RecordInfo(paras1), out msg);
        }

        #endregion

        #region 新建债权收入-CR
        /// <summary>
        /// --新建债权收款
        /// </summary>
        public static bool claimsIn(NameValueCollection v, bool isClose, out string msg)
        {
            // One id shared by both records of this collection.
            string doId = DAHelper.getID();

            #region 参数处理
            
            // paras0 is the account the money arrives in; paras1 is the claims account the amount
            // leaves. Their amounts and currencies come from separate keys: in with inMoneyName,
            // and claimsOut with claimsMoneyName.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权收款).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            // occuPerId is the owner of the receiving account as held in AccountSys.AccSimple, not
            // a person given in the input.
            paras0.Add("occuPerId", AccountSys.AccSimple[v["inAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("recType", v["recType"]);
            paras0.Add("doId", doId);
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债权收款).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["claimsAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权账户收款).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["claimsOut"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["claimsMoneyName"], decimal.Parse(v["claimsOut"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            // The claims side likewise takes its owner from the account cache, so each record
            // names the owner of its own account.
            paras1.Add("occuPerId", AccountSys.AccSimple[v["claimsAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", v["recType"]);
            // The claims-account record is the main one here, and the receiving account is the
            // secondary.
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债权收款).ToString());

            #endregion

            // Here the non-main record is passed first and the main one second. isClose is
            // forwarded to RecordDAL.claimsIn unchanged.
            bool result = RecordDAL.claimsIn(new RecordInfo(paras0), new RecordInfo(paras1), isClose, out msg);
            // AccountSys.reSetAccAll runs only when isClose is set and the write succeeded. A
            // failed write or a collection without isClose returns without calling it.
            if (isClose)
            {
                if (result)
                {
                    AccountSys.reSetAccAll();
                }
            }
            return result;
        }

        #endregion

        #region 新建债权借出-CO
        /// <summary>
        /// --新建债权借出
        /// </summary>
        public static bool claimsAdd(NameValueCollection v, out string msg)
        {
            // One id shared by both sides of the loan.
            string doId = DAHelper.getID();

            #region 参数处理
            // paras0 is the account paying the loan out; paras1 is the claims account taking the
            // amount in. Unlike claimsIn, both records use v["occuPerId"] rather than the account
            // owners.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权借出).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", v["occuPerId"]);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", v["recType"]);
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债权借出).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["claimsAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权账户借出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["claimsIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["claimsMoneyName"], decimal.Parse(v["claimsIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", v["occuPerId"]);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            // The claims-account record is main, matching claimsIn.
            paras1.Add("isMain", "True");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债权借出).ToString());

            #endregion

            // Non-main record first and main second, the same positions as claimsIn. There is no
            // isClose flag and no account reset on this path.
            return RecordDAL.claimsAdd(new RecordInfo(paras0), new RecordInfo(paras1), out msg);
        }

        #endregion

        #region 新建债务支出-CR
        /// <summary>
        /// --新建偿还债务
        /// </summary>
        public static bool debtOut(NameValueCollection v, bool isClose, out string msg)
        {
            // One id shared by the repayment pair.
            string doId = DAHelper.getID();

            #region 参数处理
            // paras1, built first, is the debt account being paid down. Its amount comes from the
            // input key "dept" and its currency from debtMoneyName.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["debtAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务账户偿还).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["dept"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["debtMoneyName"], decimal.Parse(v["dept"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            // Both sides take occuPerId from their account owners in AccountSys.AccSimple.
            paras1.Add("occuPerId", AccountSys.AccSimple[v["debtAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债务偿还).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务偿还).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债务偿还).ToString());

            #endregion

            // The main (debt account) record is passed first and the paying account second. As in
            // claimsIn, the reset below needs both isClose and a successful write.
            bool result = RecordDAL.debtOut(new RecordInfo(paras1), new RecordInfo(paras0), isClose, out msg);
            if (isClose)
            {
                if (result)
                {
                    AccountSys.reSetAccAll();
                }
            }
            return result;
        }

        #endregion

        #region 新建债务借入-CO
        /// <summary>
        /// --新建债务借入
        /// </summary>
        public static bool debtAdd(NameValueCollection v, out string msg)
        {
            // One id shared by the borrowing pair.
            string doId = DAHelper.getID();

            #region 参数处理
            // paras0 is the debt account, which takes the borrowed amount as an "in" record.
            // paras1 is the account the money lands in. Both take occuPerId from the input.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["debtAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务账户借入).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["dept"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["debtMoneyName"], decimal.Parse(v["dept"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", v["occuPerId"]);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("isMain", "True");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债务借入).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["inAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务借入).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["in"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", v["occuPerId"]);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "False");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债务借入).ToString());

            #endregion

            // The main debt record is passed first, then the receiving account. No reset follows.
            return RecordDAL.debtAdd(new RecordInfo(paras0), new RecordInfo(paras1), out msg);
        }
        #endregion

        #region 新建固定资产支付-CR
        /// <summary>
        /// --新建固定资产支付
        /// </summary>
        public static bool bigAssetsPay(NameValueCollection v, out string msg)
        {
            // One id shared by the purchase pair.
            string doId = DAHelper.getID();

            #region 参数处理
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            // The chosen category fills both category fields. Example: CateID "15" with ParentID
            // "3" gives cateID1 "3" and cateID2 "15". A top-level category "3" (ParentID "0")
            // gives cateID1 "3" and an empty cateID2.
            CateInfo cate = CateInOutSys.cateGetByID(v["cateId"]);
            paras0.Add("cateID1", cate.ParentID == "0" ? cate.CateID : cate.ParentID);
            paras0.Add("cateID2", cate.ParentID == "0" ? "" : cate.CateID);
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", v["recType"]);
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.固定资产支出).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            // The asset account records the value it gains under "in" from bigAssetsIn in its own
            // currency, apart from the "out" amount paid. Its category is always the fixed
            // 固定资产账户支付, not the chosen one.
            paras1.Add("accID", v["assetAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产账户支付).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["bigAssetsIn"]);
            paras1.Add("inDef",  MoneyTypeSys.getDefMoneyConvert(v["bigAssetsMoneyName"], decimal.Parse(v["bigAssetsIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["assetAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.固定资产支出).ToString());

            #endregion

            // The main (asset) record is passed first and the paying record second. A purchase
            // triggers no account reset.
            return RecordDAL.bigAssetsPay(new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 新建固定资产卖出-CO
        /// <summary>
        /// --新建固定资产卖出
        /// </summary>
        public static bool bigAssetsOut(NameValueCollection v, out string msg)
        {
            // One id shared by the sale pair.
            string doId = DAHelper.getID();

            #region 参数处理
            // paras0 is the account receiving the sale money; paras1 is the asset account the
            // value leaves. Both carry doType 固定资产收入.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产卖出).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["inAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", v["recType"]);
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.固定资产收入).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["assetAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产账户卖出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["bigAssetsOut"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["bigAssetsMoneyName"], decimal.Parse(v["bigAssetsOut"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["assetAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.固定资产收入).ToString());

            #endregion

            // The asset (main) record is passed first.
            bool result = RecordDAL.bigAssetsOut(new RecordInfo(paras1), new RecordInfo(paras0), out msg);
            // Unlike claimsIn, debtOut and investOut, this reset does not wait for an isClose
            // flag: every successful sale calls AccountSys.reSetAccAll.
            if (result)
            {
                AccountSys.reSetAccAll();
            }
            return result;
        }
        #endregion

        #region 新建投资买入-invIN
        /// <summary>
        /// --新建投资买入
        /// </summary>
        public static bool investIn(NameValueCollection v, out string msg)
        {
            // One id shared by the purchase pair.
            string doId = DAHelper.getID();

            #region 参数处理
            // paras1 is the investment account. Only it carries "quantity", read from the input
            // key "sum". Its value goes under "in" from investIn, converted with investMoneyName.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["investAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资账户买入).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["investIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["investMoneyName"], decimal.Parse(v["investIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["investAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("quantity", v["sum"]);
            paras1.Add("doId", doId);
            // recType is fixed to emRecType.交易账户 on both sides of an investment, so any
            // v["recType"] is not read.
            paras1.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.投资买入).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资买入).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.投资买入).ToString());

            #endregion

            // The investment (main) record is passed first, then the paying account.
            return RecordDAL.investIn(new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 新建投资卖出-invOUT
        /// <summary>
        /// --新建投资卖出
        /// </summary>
        public static bool investOut(NameValueCollection v, bool isClose, out string msg)
        {
            // One id shared by the sale pair.
            string doId = DAHelper.getID();

            #region 参数处理
            // Mirror of investIn: the investment account gives up value under "out" together with
            // the quantity from "sum", and the receiving account takes the "in" amount.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["investAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资账户卖出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["investOut"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["investMoneyName"], decimal.Parse(v["investOut"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["investAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("quantity", v["sum"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.投资卖出).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资卖出).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["inAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.投资卖出).ToString());

            #endregion

            // isClose is forwarded and, as in claimsIn and debtOut, also gates the reset below
            // together with success.
            bool result = RecordDAL.investOut(new RecordInfo(paras1), new RecordInfo(paras0), isClose, out msg);
            if (isClose)
            {
                if (result)
                {
                    AccountSys.reSetAccAll();
                }
            }
            return result;
        }

        #endregion

        #region 新建保险费支出-CR
        /// <summary>
        /// --新建保险费支出
        /// </summary>
        public static bool insureOut(NameValueCollection v, out string msg)
        {
            // One id shared by the premium pair.
            string doId = DAHelper.getID();

            #region 参数处理
            // paras1 is the insurance account taking in insureIn; paras0 is the account paying the
            // premium from "out". Unlike the investment methods, both sides carry v["recType"].
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["insureAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.保险账户买入).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["insureIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["insureMoneyName"], decimal.Parse(v["insureIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["insureAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", doId);
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.保险费支出).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.保险费支付).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", v["recType"]);
            paras0.Add("isMain", "False");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.保险费支出).ToString());

            #endregion

            // The insurance (main) record is passed first; no reset follows.
            return RecordDAL.insureOut(new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }
        #endregion

        #region 账户记账记录
        /// <summary>
        /// 账户记账记录
        /// </summary>
        public static DataView getRecByAccID(string accId,DateTime startDate,DateTime endDate,string recType)
        {
            // Pass-through: date bounds, recType filtering and the columns of the returned
            // DataView are all decided by RecordDAL.getRecByAccID.
            return RecordDAL.getRecByAccID(accId, startDate, endDate, recType);
        }

        /// <summary>
        /// 账户记账记录，投资记录
        /// </summary>
        public static DataView getRecByAccIDForInv(string accId, DateTime startDate, DateTime endDate)
        {
            // Same shape as getRecByAccID but without a recType argument, using the investment
            // query in RecordDAL.
            return RecordDAL.getRecByAccIDForInv(accId, startDate, endDate);
        }
        #endregion

        #region 获取时间记账记录
        /// <summary>
        /// 获取时间记账记录
        /// </summary>
        public static DataView getRecByDate(string perId,DateTime startDate, DateTime endDate,string recType,string accId)
        {

            // Arguments are forwarded in the same order, with accId last.
            return RecordDAL.getRecByDate(perId, startDate, endDate, recType, accId);

        }
        #endregion

        #region 获取NoRe的记账记录
        /// <summary>
        /// 获取NoRe的记账记录--Report专用
        /// </summary>
        public static DataView getRecNoReByDate(string perId, DateTime startDate, DateTime endDate, string recType,bool isIncDebt)
        {

            // isIncDebt is forwarded unchanged to RecordDAL.getRecNoReByDate.
            return RecordDAL.getRecNoReByDate(perId, startDate, endDate, recType , isIncDebt);

        }
        #endregion

        #region 获取时间账户类型记账记录
        /// <summary>
        /// 获取时间账户类型记账记录
        /// </summary>
        public static DataView getRecByAccType(string  accType, DateTime startDate, DateTime endDate,string recType)
        {
            // accType is passed as a string, not as an AccountSys.accType value.
            return RecordDAL.getRecByAccType(accType, startDate, endDate, recType);
        }
        #endregion

        #region 获取记账记录系统搜索
        /// <summary>
        /// 获取记账记录系统搜索
        /// </summary>
        public static DataView getRecSearch(RecordSearchSelect sea)
        {
            // The search criteria object is handed over as is.
            return RecordDAL.getRecSearch(sea);
        }
        #endregion

        #region 获取时间记账记录UpDate
        /// <summary>
        /// 获取时间记账记录UpDate
        /// </summary>
        public static DataView getRecByDateForUpdateTime(DateTime lastUpdateTime)
        {

            // Takes only a timestamp, with no person or account filter at this level.
            return RecordDAL.getRecByDateForUpdateTime(lastUpdateTime);
        }

        #endregion

        #region 获取个人记账记录
        /// <summary>
        /// 获取个人记账记录
        /// </summary>
        public static DataView getRecByPerDate(string perId, DateTime startDate, DateTime endDate, bool isIn, string recType,bool isIncDebt)
        {
            // isIn and isIncDebt are forwarded unchanged to RecordDAL.getRecByPerDate.
            return RecordDAL.getRecByPerDate(perId, startDate, endDate, isIn, recType, isIncDebt);
        }
        #endregion

        #region 获取个人记账记录-All
        /// <summary>
        /// 获取个人记账记录-All
        /// </summary>
        public static DataView getRecByPerDateAll(string perId, DateTime startDate, DateTime endDate, bool isIn, string recType)
        {
            // Same arguments as getRecByPerDate except isIncDebt, which this variant does not
            // take.
            return RecordDAL.getRecByPerDateAll(perId, startDate, endDate, isIn, recType);
        }
        #endregion

        #region 获取账户记账记录
        /// <summary>
        /// 获取账户记账记录
        /// </summary>
        public static DataView getRecByAccDate(string accId, DateTime startDate, DateTime endDate,string isIn)
        {
            // isIn is a string here, unlike the bool that getRecByPerDate takes.
            return RecordDAL.getRecByAccDate(accId, startDate, endDate, isIn);
        }
        #endregion

        #region 获取收支类别记账记录
        /// <summary>
        /// 获取收支类别记账记录
        /// </summary>
        public static DataView getRecByCatePerDate(string cateId,string perId, bool isLevOne, DateTime startDate, DateTime endDate,string recType)
        {
            // isLevOne is forwarded with the category id unchanged.
            return RecordDAL.getRecByCatePerDate(cateId,perId,isLevOne,startDate, endDate, recType);
        }
        #endregion

        #region 获取账户收支类别记账记录
        /// <summary>
        /// 获取账户收支类别记账记录
        /// </summary>
        public static DataView getRecByAccCateDate(string accId, string cateId, bool isLevOne, DateTime startDate, DateTime endDate)
        {
            // Same as getRecByCatePerDate but filtered by account instead of person, and with no
            // recType.
            return RecordDAL.getRecByAccCateDate(accId,cateId,isLevOne, startDate, endDate);
        }
        #endregion

        #region 获取通过ID获取记账记录
        /// <summary>
        /// 获取通过ID获取记账记录
        /// </summary>
        public static RecordInfo getRecByID(string recId)
        {
            // Returns one RecordInfo for a record id rather than a DataView.
            return RecordDAL.getByID(recId);
        }
        #endregion

        #region 获取通过ID获取记账记录
        /// <summary>
        /// 获取通过ID获取记账记录，与其相关的记录
        /// </summary>
        public static DataView getRecAboutByID(string recId)
        {
            // Returns the rows tied to recId as a DataView, the same type the edit methods take as
            // oldView and delRecord takes as its rows.
            return RecordDAL.getAboutByID(recId);
        }
        #endregion

        #region -------修改记账

        #region 修改个人收入
        /// <summary>
        /// 修改个人收入
        /// </summary>
        public static bool inEdit(DataView oldView,NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Builds the same record as inAcc, except that no id is drawn and doId is empty; the
            // old rows arrive through oldView.
            string inDef = MoneyTypeSys.getDefMoneyConvert(v["moneyName"], decimal.Parse(v["money"])).ToString();
            NameValueCollection paras = new NameValueCollection();
            paras.Add("accID", v["inAccID"]);
            paras.Add("cateID1", v["cateId1"]);
            paras.Add("cateID2", v["cateId2"]);
            paras.Add("in", v["money"]);
            paras.Add("inDef", inDef);
            paras.Add("occuDate", v["occuDate"]);
            paras.Add("occuPerId", v["occuPerId"]);
            paras.Add("remark", v["remark"]);
            paras.Add("doId", "");
            paras.Add("isMain", "True");
            paras.Add("recType", v["recType"]);
            paras.Add("doType", ((int)RecordInfo.emTallyType.单一收入).ToString());

            #endregion

            // The second record is null because a single income has no pair. As in every edit
            // method here, the isMain "True" record goes first.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras),null, out msg);
        }
        #endregion

        #region 修改个人支出
        /// <summary>
        /// 修改个人支出
        /// </summary>
        public static bool outEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same record as outAcc with an empty doId; parse failures throw before editRecord is
            // reached.
            string outDef = MoneyTypeSys.getDefMoneyConvert(v["moneyName"], decimal.Parse(v["money"])).ToString();
            NameValueCollection paras = new NameValueCollection();
            paras.Add("accID", v["outAccID"]);
            paras.Add("cateID1", v["cateId1"]);
            paras.Add("cateID2", v["cateId2"]);
            paras.Add("out", v["money"]);
            paras.Add("outDef", outDef);
            paras.Add("occuDate", v["occuDate"]);
            paras.Add("occuPerId", v["occuPerId"]);
            paras.Add("remark", v["remark"]);
            paras.Add("doId", "");
            paras.Add("isMain", "True");
            paras.Add("recType", v["recType"]);
            paras.Add("doType", ((int)RecordInfo.emTallyType.单一支出).ToString());
            #endregion
            // Null second record, as in inEdit.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras), null, out msg);
        
        }
        #endregion

        #region 修改个人转账
        /// <summary>
        /// 修改个人转账
        /// </summary>
        public static bool transEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Owners are read from the accounts now chosen. Switching either account in an edit
            // can therefore move both records between 转账 and the 转账入/转账出 pair.
            AccountSimple inAcc = AccountSys.AccSimple[v["inAccID"]];
            AccountSimple outAcc = AccountSys.AccSimple[v["outAccID"]];
            bool isSamePer = (inAcc.OwnerPerID == outAcc.OwnerPerID);

            //系统记录
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", isSamePer ? ((int)CateInOutSys.emCateIDSys.转账).ToString() : ((int)CateInOutSys.emCateIDSys.转账入).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", inAcc.OwnerPerID);
            paras0.Add("remark", v["remark"]);
            // Both sides get an empty doId, and no new id is drawn for an edit.
            paras0.Add("doId", "");
            paras0.Add("isMain", "True");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString());
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["outAccID"]);
            paras1.Add("cateID1", isSamePer ? ((int)CateInOutSys.emCateIDSys.转账).ToString() : ((int)CateInOutSys.emCateIDSys.转账出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["out"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", outAcc.OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "False");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString());
            #endregion
            // The receiving (main) record is passed first and the paying record second.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras0), new RecordInfo(paras1), out msg);
        }
        #endregion

        #region 修改个人开户
        /// <summary>
        /// 修改个人开户
        /// </summary>
        public static bool createAccEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            // isNullAcc is true when outAccID is missing or empty, meaning the opening amount has
            // no source account. Then only one record is built.
            bool isNullAcc = string.IsNullOrEmpty(v["outAccID"]);
            // The opened account is read from the first old row's AccID, not from
            // v["createAccID"]. oldView must therefore hold at least one row, or the DataView
            // indexer throws.
            AccountInfo accCreate = AccountSys.getByID(oldView[0]["AccID"].ToString());
            // Unlike the other edit methods, the first old row's doID is reused for both new
            // records.
            string doId = oldView[0]["doID"].ToString();

            // The source account is looked up only when one was given, so the null case never
            // touches AccSimple.
            AccountSimple outAcc = isNullAcc ? null : AccountSys.AccSimple[v["outAccID"]];

            #region 参数处理

            //记录
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["createAccID"]);
            //开户的分类是开户，还是转账转入
            if (isNullAcc||accCreate.Type > 20)
            {
                // Example: with no source account, or a Type of 30, the category is 开户.
                paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.开户).ToString());
            }
            else
            {
                // Example: for Type 5 with a source account, the category is 转账 when the source
                // owner equals v["occuPerId"] and 转账入 otherwise. This compares the source owner
                // with the input person, not two account owners as transAcc does.
                paras0.Add("cateID1", ((outAcc.OwnerPerID == v["occuPerId"]) ? ((int)CateInOutSys.emCateIDSys.转账) : ((int)CateInOutSys.emCateIDSys.转账入)).ToString());
            }
            paras0.Add("cateID2", "");
            paras0.Add("in", v["accIn"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["accMoneyName"], decimal.Parse(v["accIn"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", v["occuPerId"]);
            // quantity is added only when the key is present, so inputs without it leave the field
            // out of the record entirely.
            if (v["quantity"] != null)
            {
                paras0.Add("quantity", v["quantity"]);
            }
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", doId);
            paras0.Add("recType", v["recType"]);
            paras0.Add("isMain", "True");
            paras0.Add("doType", ((int)RecordInfo.emTallyType.开户).ToString());


            // Stays null when there is no source account, and editCreateAccRecord then receives
            // null as the second record.
            RecordInfo record1 = null;
            if (!isNullAcc)
            {
                //转出账户记录
                bool isSamePer = (v["occuPerId"] == outAcc.OwnerPerID);

                NameValueCollection paras1 = new NameValueCollection();
                paras1.Add("accID", v["outAccID"]);
                // Types below 20 get a transfer category on the source side. Other types get the
                // category matching the account type from getCateIDFromAccType, which throws for
                // types it has no case for. Example: a new account of accType claims gives the
                // source 债权借出.
                if (accCreate.Type < 20)
                {
                    paras1.Add("cateID1", isSamePer ? ((int)CateInOutSys.emCateIDSys.转账).ToString() : ((int)CateInOutSys.emCateIDSys.转账出).ToString());
                }
                else
                {
                    paras1.Add("cateID1", ((int)getCateIDFromAccType((AccountSys.accType)accCreate.Type)).ToString());
                }
                paras1.Add("cateID2", "");
                //反正投资账户记账记录是相反的
                if (accCreate.Type > 100)
                {
                    // Example: Type 120 puts the amount from "out" under "in"/"inDef" on the
                    // source record, while Type 40 keeps it under "out"/"outDef". The currency is
                    // outMoneyName either way.
                    paras1.Add("in", v["out"]);
                    paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
                }
                else
                {
                    paras1.Add("out", v["out"]);
                    paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
                }
                paras1.Add("occuDate", v["occuDate"]);
                paras1.Add("occuPerId", outAcc.OwnerPerID);
                paras1.Add("remark", v["remark"]);
                paras1.Add("doId", doId);
                paras1.Add("isMain", "False");
                paras1.Add("recType", v["recType"]);
                // The source record's doType is 转账 whatever category it got above.
                paras1.Add("doType", ((int)RecordInfo.emTallyType.转账).ToString());

                record1 = new RecordInfo(paras1);
            }
            #endregion

            // The same Type > 100 test that chose the reversed layout is passed as the last
            // argument, next to the main record and the possibly null source record.
            return RecordDAL.editCreateAccRecord(oldView, new RecordInfo(paras0), record1, (accCreate.Type > 100), out msg);
        }
        /// <summary>
        /// 根据账户类型获取收支分类
        /// </summary>
        private static CateInOutSys.emCateIDSys getCateIDFromAccType(AccountSys.accType t)
        {
            // Five accType members map to fixed categories. Any other value, including a number
            // cast from an accCreate.Type with no matching member, falls to default and throws a
            // plain System.Exception that createAccEdit does not catch.
            switch (t)
            {
                case AccountSys.accType.bigAssets:
                    return CateInOutSys.emCateIDSys.固定资产买入;
                    
                case AccountSys.accType.claims:
                    return CateInOutSys.emCateIDSys.债权借出;
       
                case AccountSys.accType.debt:
                    return CateInOutSys.emCateIDSys.债务借入;

                case AccountSys.accType.insure:
                    return CateInOutSys.emCateIDSys.保险费支付;
       
                case AccountSys.accType.invest:
                    return CateInOutSys.emCateIDSys.投资买入;
            
                default:
                    throw new System.Exception("此开户分类没有对应收支分类");
            }
        }
        #endregion

        #region 修改债权收入
        /// <summary>
        /// 修改债权收入
        /// </summary>
        public static bool claimsInEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            
            // Same records as claimsIn with an empty doId. There is no isClose parameter and no
            // account reset on this path.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权收款).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["inAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债权收款).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["claimsAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权账户收款).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["claimsOut"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["claimsMoneyName"], decimal.Parse(v["claimsOut"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["claimsAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "True");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债权收款).ToString());

            #endregion

            // The main claims record is passed first to editRecord, whereas claimsIn passes it
            // second to RecordDAL.claimsIn.
            return RecordDAL.editRecord( oldView, new RecordInfo(paras1),new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 修改债权借出
        /// <summary>
        /// 修改债权借出
        /// </summary>
        public static bool claimsAddEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same layout as claimsAdd: both sides use v["occuPerId"], and doId is left empty.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权借出).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", v["occuPerId"]);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债权借出).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["claimsAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债权账户借出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["claimsIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["claimsMoneyName"], decimal.Parse(v["claimsIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", v["occuPerId"]);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "True");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债权借出).ToString());

            #endregion

            // The main claims record goes first, as in every editRecord call here.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras1), new RecordInfo(paras0),out msg);
        }

        #endregion

        #region 修改债务支出
        /// <summary>
        /// 修改债务支出
        /// </summary>
        public static bool debtOutEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same records as debtOut, with the amount still read from the "dept" key. No isClose
            // and no account reset follow.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["debtAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务账户偿还).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["dept"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["debtMoneyName"], decimal.Parse(v["dept"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["debtAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "True");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债务偿还).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务偿还).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债务偿还).ToString());

            #endregion

            // The debt account (main) record goes first.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 修改债务借入
        /// <summary>
        /// 修改债务借入
        /// </summary>
        public static bool debtAddEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same records as debtAdd, with both people taken from the input and doId empty.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["debtAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务账户借入).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["dept"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["debtMoneyName"], decimal.Parse(v["dept"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", v["occuPerId"]);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "True");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.债务借入).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["inAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.债务借入).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["in"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", v["occuPerId"]);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "False");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.债务借入).ToString());

            #endregion

            // The main debt record goes first, as in debtAdd.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras0), new RecordInfo(paras1), out msg);
        }

        #endregion

        #region 修改固定资产支出
        /// <summary>
        /// 修改固定资产支出
        /// </summary>
        public static bool bigAssetsPayEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            // Same category split as bigAssetsPay: a ParentID of "0" puts the id in cateID1 and
            // leaves cateID2 empty; otherwise the parent goes in cateID1 and the chosen id in
            // cateID2.
            CateInfo cate = CateInOutSys.cateGetByID(v["cateId"]);
            paras0.Add("cateID1", cate.ParentID == "0" ? cate.CateID : cate.ParentID);
            paras0.Add("cateID2", cate.ParentID == "0" ? "" : cate.CateID);
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.固定资产支出).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["assetAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产账户支付).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["bigAssetsIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["bigAssetsMoneyName"], decimal.Parse(v["bigAssetsIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["assetAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.固定资产支出).ToString());

            #endregion

            // The asset (main) record goes first.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 修改固定资产卖出
        /// <summary>
        /// 修改固定资产卖出
        /// </summary>
        public static bool bigAssetsOutEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same records as bigAssetsOut. Editing a sale never calls reSetAccAll, while creating
            // one does on success.
            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产卖出).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["inAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.固定资产收入).ToString());

            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["assetAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.固定资产账户卖出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["bigAssetsOut"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["bigAssetsMoneyName"], decimal.Parse(v["bigAssetsOut"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["assetAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("recType", v["recType"]);
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.固定资产收入).ToString());

            #endregion

            // The asset (main) record goes first.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 修改投资买入
        /// <summary>
        /// 修改投资买入
        /// </summary>
        public static bool investInEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same records as investIn: quantity comes from "sum", and recType is fixed to 交易账户 on
            // both sides.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["investAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资账户买入).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["investIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["investMoneyName"], decimal.Parse(v["investIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["investAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("quantity", v["sum"]);
            paras1.Add("doId", "");
            paras1.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras1.Add("isMain", "True");
            paras1.Add("doType", ((int)RecordInfo.emTallyType.投资买入).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资买入).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras0.Add("doType", ((int)RecordInfo.emTallyType.投资买入).ToString());

            #endregion

            // The investment (main) record goes first.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 修改投资卖出
        /// <summary>
        /// 修改投资卖出
        /// </summary>
        public static bool investOutEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same records as investOut, with the quantity from "sum" on the investment side only.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["investAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资账户卖出).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("out", v["investOut"]);
            paras1.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["investMoneyName"], decimal.Parse(v["investOut"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["investAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("quantity", v["sum"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "True");
            paras1.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras1.Add("doType", ((int)RecordInfo.emTallyType.投资卖出).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["inAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.投资卖出).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("in", v["in"]);
            paras0.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["inMoneyName"], decimal.Parse(v["in"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["inAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", ((int)RecordInfo.emRecType.交易账户).ToString());
            paras0.Add("doType", ((int)RecordInfo.emTallyType.投资卖出).ToString());

            #endregion

            // No isClose and no reset, unlike investOut.
            return RecordDAL.editRecord( oldView, new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion

        #region 修改保险费支出
        /// <summary>
        /// 修改保险费支出
        /// </summary>
        public static bool insureOutEdit(DataView oldView, NameValueCollection v, out string msg)
        {
            #region 参数处理
            // Same records as insureOut, with v["recType"] on both sides and an empty doId.
            NameValueCollection paras1 = new NameValueCollection();
            paras1.Add("accID", v["insureAccID"]);
            paras1.Add("cateID1", ((int)CateInOutSys.emCateIDSys.保险账户买入).ToString());
            paras1.Add("cateID2", "");
            paras1.Add("in", v["insureIn"]);
            paras1.Add("inDef", MoneyTypeSys.getDefMoneyConvert(v["insureMoneyName"], decimal.Parse(v["insureIn"])).ToString());
            paras1.Add("occuDate", v["occuDate"]);
            paras1.Add("occuPerId", AccountSys.AccSimple[v["insureAccID"]].OwnerPerID);
            paras1.Add("remark", v["remark"]);
            paras1.Add("doId", "");
            paras1.Add("isMain", "True");
            paras1.Add("recType", v["recType"]);
            paras1.Add("doType", ((int)RecordInfo.emTallyType.保险费支出).ToString());

            NameValueCollection paras0 = new NameValueCollection();
            paras0.Add("accID", v["outAccID"]);
            paras0.Add("cateID1", ((int)CateInOutSys.emCateIDSys.保险费支付).ToString());
            paras0.Add("cateID2", "");
            paras0.Add("out", v["out"]);
            paras0.Add("outDef", MoneyTypeSys.getDefMoneyConvert(v["outMoneyName"], decimal.Parse(v["out"])).ToString());
            paras0.Add("occuDate", v["occuDate"]);
            paras0.Add("occuPerId", AccountSys.AccSimple[v["outAccID"]].OwnerPerID);
            paras0.Add("remark", v["remark"]);
            paras0.Add("doId", "");
            paras0.Add("isMain", "False");
            paras0.Add("recType", v["recType"]);
            paras0.Add("doType", ((int)RecordInfo.emTallyType.保险费支出).ToString());

            #endregion

            // The insurance (main) record goes first.
            return RecordDAL.editRecord(oldView, new RecordInfo(paras1), new RecordInfo(paras0), out msg);
        }

        #endregion
        #endregion
        #region 常用词类
        #region 增加常用词
        /// <summary>
        /// Stores one common word through RecordDAL and returns its success flag.
        /// </summary>
        public static bool commWordAdd(string w)
        {
            return RecordDAL.commWordAdd(w);
        }
        #endregion
        #region 删除常用词
        /// <summary>
        /// Removes a common word by id; the result comes straight from RecordDAL.
        /// </summary>
        public static bool commWordDel(string id)
        {
            return RecordDAL.commWordDel(id);
        }
        #endregion
        #region 获取常用词记录
        /// <summary>
        /// Returns all stored common words as a DataView.
        /// </summary>
        public static DataView getCommWord()
        {
            return RecordDAL.getCommWord();
        }
        #endregion
        #endregion

        #region 删除记账
        /// <summary>
        /// Deletes every row in v in one RecordDAL call, then logs each row.
        /// </summary>
        public static bool delRecord(DataView v, out string msg)
        {
            // Success or failure is reported once for the whole view, not per row.
            bool result = RecordDAL.delRecord(v, out msg);
            if (result)
            {
                // Rows are logged only after a successful delete, each under the table name
                // "tbRecord" with its RecordID. A failed delete writes no log entries, and an
                // empty view logs nothing.
                foreach (DataRowView r in v)
                {
                    LogSys.delLogAdd("tbRecord", r["RecordID"].ToString());
                }
            }
            return result;
        }
        #endregion
    }
}
