/*
 * Splits one existing record into an intermediary account plus a recurring plan. shareOut spreads
 * an expense through a new claims account, and shareIn spreads income through a new debt account.
 * Both run the same four steps in order: create the account with a zero opening record, transfer
 * the full amount between it and the original account, add a plan of num payments of moneyOne on
 * it, then delete the original record and its related records. The steps are separate calls, and
 * the later steps depend on the cache reload done in the first.
 */
using System;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	/// 　分摊费用
	/// </summary>
	public sealed class SharePay
	{
		#region 支出分摊
		
		/// <summary>
		/// 费用分摊
		/// </summary>
		/// <param name="v"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		public static bool shareOut(System.Collections.Specialized.NameValueCollection v,out string msg)
		{
			// The name is the category name plus the begin date as yyyyMMdd, made unique with an
			// _n suffix; DateTime.Parse throws on an unparsable beginDate.
			string claimAccName=AccountSys.getVaildAccName("分摊费用-"+v ["cateName"]+" "+DateTime.Parse(v["beginDate"]).ToString ("yyyyMMdd"));

			string claimAccID=createClaimAcc(v,claimAccName,out msg );
			#region 
			// Each step returns false on failure. A failed transfer leaves the new claim account in
			// place; a failed plan deletes the account with its records, the transfer among them.
			if (claimAccID.Length <3)
			{
				return false;
			}
			#endregion

			// Pauses the thread for one second between creating the account and posting the
			// transfer.
			System.Threading.Thread.Sleep(1000);

			#region 
			if (!transClaimAcc(v,claimAccID,out msg))
			{
				return false;
			}
			#endregion

			#region 
			// A plan id shorter than three characters counts as failure.
			if (addPlanOut(v,claimAccName,claimAccID ).Length <3)
			{
				string delMsg;
				AccountSys.delById(claimAccID,out delMsg);
				return false;
			} 
			#endregion

			#region 
			// Deletes the original record together with every record getRecAboutByID links to it;
			// this result becomes the overall result.
			return TallySys.delRecord (TallySys.getRecAboutByID (v["recId"]),out msg);
			#endregion

		}

		/// <summary>
		/// 创建债权账户：开户、结余
		/// </summary>
		/// <param name="v"></param>
		/// <param name="claimAccName"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		private static string createClaimAcc(System.Collections.Specialized.NameValueCollection v,string claimAccName,out string msg)
		{
			//---accInfo
			System.Collections.Specialized.NameValueCollection va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("name", claimAccName);
			// The account opens as the claims type with balance 0, and the money arrives
			// afterwards through transClaimAcc.
			va.Add ("accType",((int)AccountSys.accType.claims).ToString ("D"));
			va.Add ("remark","分摊费用自动开户");
			va.Add ("ownerId",v  ["accOwnerId"]);
			va.Add ("organID","share");
			va.Add ("moneyName",v ["moneyName"]);
			va.Add ("balance","0");
			va.Add ("beginDate",v ["beginDate"]);
			va.Add ("flag","0");//正常

			AccountInfo accInfo =new AccountInfo (va);

			string recId=DAHelper.getID();

			System.Collections.Specialized.NameValueCollection vb=new System.Collections.Specialized.NameValueCollection ();
			vb.Add ("cateID1",((int)CateInOutSys.emCateIDSys.开户).ToString ("D"));
			vb.Add ("cateID2","");
			vb.Add ("in","0");
			vb.Add ("inDef","0");
			vb.Add ("occuDate",v ["beginDate"]);
			vb.Add ("occuPerId",v ["occuPerId"]);
			vb.Add ("remark","分摊收入自动开户时结余");
			vb.Add ("doId",recId);
			vb.Add ("recType",v ["recType"]);
			vb.Add ("isMain","True");
			vb.Add ("doType",((int)Selvetix.Finance.DataAccess.RecordInfo .emTallyType.账户开户).ToString ("D"));

			RecordInfo recInfo=new RecordInfo (vb);

			//---返回acid
			string returnAcc=AccountDAL.add (accInfo,recInfo,null,null,out msg);
			
			// The null outgoing record and null plan mean only the account and its opening record
			// are written. The reload matters: transClaimAcc looks the new account up in
			// AccSimple, which would throw without it.
			if (returnAcc.Length >3)
			{ 
				AccountSys.reSetAccAll();
			}

			return returnAcc;
		}

		/// <summary>
		/// 转账
		/// </summary>
		/// <param name="v"></param>
		/// <param name="toAccId"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		private static bool transClaimAcc(System.Collections.Specialized.NameValueCollection v,string toAccId,out string msg)
		{
			// Money leaves the original account v["accId"] and enters the new claims account. Both
			// sides use the same currency and amount, so no conversion applies.
			AccountSimple nowTransInfo=AccountSys.AccSimple [toAccId];
			AccountSimple reCollInfo=AccountSys.AccSimple [v ["accId"] ];

			System.Collections.Specialized.NameValueCollection   va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("inAccId",toAccId);
			va.Add ("outAccId",v ["accId"]);
			va.Add ("in",v ["money"]);
			va.Add ("out",v ["money"]);
			va.Add ("occuDate",v["beginDate"]);
			va.Add ("recType",v ["recType"]);
			va.Add ("remark",reCollInfo  .Name  +" 转账至："+nowTransInfo.Name );
			va.Add ("inMoneyName",v ["moneyName"]);
			va.Add ("outMoneyName",v ["moneyName"]);

			return   TallySys .transAcc (va,out msg);
		}

		/// <summary>
		/// 创建支出计划
		/// </summary>
		/// <param name="v"></param>
		/// <param name="deptAccName"></param>
		/// <param name="deptAccId"></param>
		/// <returns></returns>
		private static string addPlanOut(System.Collections.Specialized.NameValueCollection v,string deptAccName,string deptAccId)
		{
			System.Collections.Specialized.NameValueCollection va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("name",deptAccName+" "+v ["freq"]+"分摊计划");
			va.Add ("type",((int)PlanSys.emPlayType.支出计划 ).ToString ("D"));
			// The frequency code is derived from the frequency text together with the parsed begin
			// date.
			va.Add ("freq",PlanSys.getFreqCode (v ["freq"],DateTime.Parse(v["beginDate"]))) ;
			va.Add ("beginDate",v["beginDate"] );
			// doTimes is the number of instalments and money is the amount of each; the plan is
			// attached to the new claims account through accMainId.
			va.Add ("doTimes",v ["num"]);
			va.Add ("money",v ["moneyOne"]);
			va.Add ("remark",deptAccName+"账户 "+v ["freq"]+"费用分摊" );
			va.Add ("accMainId",deptAccId );
			va.Add ("accOutId","share" );
			va.Add ("autoDo",v ["autoDo"]);
			va.Add ("occuPerID",v ["occuPerId"] );
			va.Add ("cateId",v ["cateId"]);
			va.Add ("pRecType",v ["recType"]);

			return PlanDAL.add (new PlanInfo (va)   );
		}
		#endregion

		#region 分摊收入

		/// <summary>
		/// 收入分摊
		/// </summary>
		/// <param name="v"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		public static bool shareIn(System.Collections.Specialized.NameValueCollection v,out string msg)
		{
			// Uses the same naming scheme as shareOut, with the income prefix.
			string deptAccName=AccountSys.getVaildAccName("分摊收入-"+v ["cateName"]+" "+DateTime.Parse(v["beginDate"]).ToString ("yyyyMMdd"));

			string deptAccID=createDeptAcc(v,deptAccName,out msg );
			#region 
			if (deptAccID.Length <3)
			{
				return false;
			}
			#endregion

			System.Threading.Thread.Sleep(1000);

			#region 
			// As in shareOut, a failed transfer returns false and keeps the new debt account; only
			// a failed plan triggers delById.
			if (!transInAcc(v,deptAccID,out msg))
			{
				return false;
			}
			#endregion

			#region 
			if (addPlanIn(v,deptAccName,deptAccID ).Length <3)
			{
				string delMsg;
				AccountSys.delById(deptAccID,out delMsg);
				return false;
			} 
			#endregion

			#region 
			return TallySys.delRecord (TallySys.getRecAboutByID (v["recId"]),out msg);
			#endregion

		}

		/// <summary>
		/// 创建往来账户：开户、结余
		/// </summary>
		/// <param name="v"></param>
		/// <param name="deptAccName"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		private static string createDeptAcc(System.Collections.Specialized.NameValueCollection v,string deptAccName,out string msg)
		{
			//---accInfo
			System.Collections.Specialized.NameValueCollection va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("name", deptAccName);
			// Debt type, written through addDebtAcc rather than add, again with a zero balance.
			va.Add ("accType",((int)AccountSys.accType.debt).ToString ("D"));
			va.Add ("remark","分摊收入自动开户");
			va.Add ("ownerId",v  ["accOwnerId"]);
			va.Add ("organID","share");
			va.Add ("moneyName",v ["moneyName"]);
			va.Add ("balance","0");
			va.Add ("beginDate",v ["beginDate"]);
			va.Add ("flag","0");//正常

			AccountInfo accInfo =new AccountInfo (va);

			string recId=DAHelper.getID();

			System.Collections.Specialized.NameValueCollection vb=new System.Collections.Specialized.NameValueCollection ();
			vb.Add ("cateID1",((int)CateInOutSys.emCateIDSys.开户).ToString ("D"));
			vb.Add ("cateID2","");
			vb.Add ("in","0");
			vb.Add ("inDef","0");
			vb.Add ("occuDate",v ["beginDate"]);
			vb.Add ("occuPerId",v ["occuPerId"]);
			vb.Add ("remark","分摊收入自动开户时结余");
			vb.Add ("doId",recId);
			vb.Add ("recType",v ["recType"]);
			vb.Add ("isMain","True");
			vb.Add ("doType",((int)Selvetix.Finance.DataAccess.RecordInfo .emTallyType.账户开户).ToString ("D"));

			RecordInfo recInfo=new RecordInfo (vb);

			//---返回acid
			string returnAcc=AccountDAL.addDebtAcc (accInfo,recInfo,null,null,out msg);
			
			// Reloads so that transInAcc can find the new account in AccSimple.
			if (returnAcc.Length >3)
			{
				AccountSys.reSetAccAll();
			}

			return returnAcc;
		}

		/// <summary>
		/// 转账
		/// </summary>
		/// <param name="v"></param>
		/// <param name="fromAccId"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		private static bool transInAcc(System.Collections.Specialized.NameValueCollection v,string fromAccId,out string msg)
		{
			// The reverse of transClaimAcc: money leaves the new debt account and enters
			// v["accId"]. The remark reads the source name, then the target name.
			AccountSimple nowTransInfo=AccountSys.AccSimple [v ["accId"] ];
			AccountSimple reCollInfo=AccountSys.AccSimple [fromAccId];

			System.Collections.Specialized.NameValueCollection   va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("inAccId",v ["accId"]);
			va.Add ("outAccId",fromAccId);
			va.Add ("in",v ["money"]);
			va.Add ("out",v ["money"]);
			va.Add ("occuDate",v["beginDate"]);
			va.Add ("recType",v ["recType"]);
			va.Add ("remark",reCollInfo  .Name  +" 转账至："+nowTransInfo.Name );
			va.Add ("inMoneyName",v ["moneyName"]);
			va.Add ("outMoneyName",v ["moneyName"]);

			return   TallySys .transAcc (va,out msg);
		}

		/// <summary>
		/// 创建收入计划
		/// </summary>
		/// <param name="v"></param>
		/// <param name="deptAccName"></param>
		/// <param name="deptAccId"></param>
		/// <returns></returns>
		private static string addPlanIn(System.Collections.Specialized.NameValueCollection v,string deptAccName,string deptAccId)
		{
			System.Collections.Specialized.NameValueCollection va=new System.Collections.Specialized.NameValueCollection ();
			va.Add ("name",deptAccName+" "+v ["freq"]+"分摊计划");
			// An income plan mirroring addPlanOut; only the plan type and the remark wording
			// differ.
			va.Add ("type",((int)PlanSys.emPlayType.收入计划 ).ToString ("D"));
			va.Add ("freq",PlanSys.getFreqCode (v ["freq"],DateTime.Parse(v["beginDate"]))) ;
			va.Add ("beginDate",v["beginDate"] );
			va.Add ("doTimes",v ["num"]);
			va.Add ("money",v ["moneyOne"]);
			va.Add ("remark",deptAccName+"账户 "+v ["freq"]+"收入分摊" );
			va.Add ("accMainId",deptAccId );
			va.Add ("accOutId","share" );
			va.Add ("autoDo",v ["autoDo"]);
			va.Add ("occuPerID",v ["occuPerId"] );
			va.Add ("cateId",v ["cateId"]);
			va.Add ("pRecType",v ["recType"]);

			return PlanDAL.add (new PlanInfo (va)   );
		}

		#endregion
	}
}
