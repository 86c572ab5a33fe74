/*
 * Opens a cash account together with its opening-balance record. It can also add a matching
 * outgoing record on an existing account that funds that balance. The caller's values are copied
 * into one account collection and one or two record collections, which all share one generated
 * doId so the records stay linked. These are handed to AccountDAL.add in a single call, and on
 * success the static account caches in AccountSys are reloaded.
 */
using System;
using Selvetix.Finance.DataAccess;

namespace   Selvetix.Finance.BusinessFacade
{
	/// <summary>
	/// 　添加现金账户;添加账户所有接口都必须通过本类访问，不允许直接访问AccountDAL
	/// </summary>
	public sealed class AccMoneySys:AccountSys
	{
		
		/// <summary>
		/// AccMoneySys 构造函数。
		/// </summary>
		public AccMoneySys():base ()
		{
			
		}


		/// <summary>
		/// 创建账户
		/// </summary>
		/// <param name="v"></param>
		/// <param name="reMsg"></param>
		/// <returns></returns>
		public override String    create(System.Collections.Specialized.NameValueCollection  v,PlanInfo plan,out string reMsg)
		{
			//---目标账户
			System.Collections.Specialized.NameValueCollection va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("name",v ["name"]);
			va.Add ("accType",((int)AccountSys.accType.money).ToString ("D"));
			va.Add ("remark",v ["remark"]);
			va.Add ("ownerID",v ["ownerID"]);
			va.Add ("moneyName",v ["moneyName"]);
			va.Add ("balance",v ["balance"]);
			va.Add ("beginDate",v ["beginDate"]);
			va.Add ("flag","0");//正常

			AccountInfo accInfo =new AccountInfo (va);

			string recId=DAHelper.getID();

			// An empty or missing outAccID means a plain opening. Otherwise the opening balance is
			// treated as a transfer from that account, which must already be in the AccSimple
			// cache or the lookup throws.
			bool accOutVild=!(string.IsNullOrEmpty (v ["outAccID" ] ));

			// This is the opening balance in the default currency; decimal.Parse throws if balance
			// is missing or not numeric.
			string balDef=MoneyTypeSys .getDefMoneyConvert (v ["moneyName"],decimal.Parse(v ["balance"])).ToString ();

			AccountSimple outAccInfo =null;
			System.Collections.Specialized.NameValueCollection vb=new System.Collections.Specialized.NameValueCollection ();
			if (!accOutVild)
			{
				vb.Add ("cateID1",((int)CateInOutSys.emCateIDSys.开户).ToString ("D"));
			}
			else
			{
				//转入账户情况
				outAccInfo =AccountSys.AccSimple [v["outAccID" ] ];

				// When both accounts have the same owner this is an internal transfer; different
				// owners get the transfer-in category here and transfer-out on the source side.
				vb.Add ("cateID1",(outAccInfo .OwnerPerID ==v ["ownerID"]?((int)CateInOutSys.emCateIDSys.转账):((int)CateInOutSys.emCateIDSys.转账入)  )   .ToString ("D")  );
			}

			vb.Add ("cateID2","");
			vb.Add ("in",v ["balance"]);
			vb.Add ("inDef",balDef);
			vb.Add ("occuDate",v ["beginDate"]);
			vb.Add ("occuPerId",v ["ownerID"]);
			vb.Add ("remark",v ["inRemark"]);
			vb.Add ("doId",recId );
			vb.Add ("recType",((int) RecordInfo.emRecType .支出 ).ToString ("D"));
			vb.Add ("isMain","True" );
			vb.Add ("doType",((int)RecordInfo .emTallyType .账户开户 ).ToString ("D"));
			
			RecordInfo recInfo=new RecordInfo (vb);

	

			//---转出账户
			RecordInfo recInfoOut=null;
			if (accOutVild)
			{
				System.Collections.Specialized.NameValueCollection vc=new System.Collections.Specialized.NameValueCollection ();
				vc.Add ("accID",v ["outAccID"]);
				vc.Add ("cateID1",(outAccInfo .OwnerPerID ==v ["ownerID"]?((int)CateInOutSys.emCateIDSys.转账):((int)CateInOutSys.emCateIDSys.转账出)  )   .ToString ("D"));
			 	vc.Add ("cateID2","");

				// When the currencies differ, the amount is first converted into the source
				// account's currency, and that converted amount is then converted into the default
				// currency, so outDef is derived from the source side.
				if (outAccInfo.MoneyName==v ["moneyName"])
				{
					vc.Add ("out",v ["balance"]);
					vc.Add ("outDef",balDef );
				}
				else
				{
					decimal rtnBal=MoneyTypeSys.getMoneyConvert (v ["moneyName"],outAccInfo.MoneyName ,decimal.Parse (v ["balance"]));
					vc.Add ("out",rtnBal .ToString ());
					vc.Add ("outDef",MoneyTypeSys.getDefMoneyConvert (outAccInfo.MoneyName,rtnBal ).ToString ());
				}

				vc.Add ("occuDate",v ["beginDate"]);
				vc.Add ("occuPerId",outAccInfo.OwnerPerID );
				vc.Add ("remark",v ["outRemark"]);
				vc.Add ("doId",recId );
				vc.Add ("recType",((int) RecordInfo.emRecType .支出 ).ToString ("D"));
				vc.Add ("isMain","False" );
				vc.Add ("doType",((int)RecordInfo .emTallyType .账户转出 ).ToString ("D"));
				
				recInfoOut=new RecordInfo (vc);
			}


			string returnAccId=AccountDAL .add (  accInfo,recInfo ,recInfoOut,plan,out reMsg   );
			
			// Only an id longer than three characters counts as success; anything shorter is
			// returned as it is with reMsg, and the caches are left untouched.
			if (returnAccId.Length >3)
			{ 
				AccountSys.reSetAccAll();
			}

			return returnAccId;

			
			
		}

		
	}
}
