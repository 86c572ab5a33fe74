/*
 * Holds the process-wide view of all accounts and routes every account change to AccountDAL. Two
 * caches are kept: dvAccAll, a DataView over the account table loaded when the type is first used,
 * and accSimple, a dictionary of id, name, currency and owner built on first access. Each changing
 * method calls AccountDAL first and, only when it reports success, calls reSetAccAll so both
 * caches are reloaded from the database. The name checks and name-generating helpers read the
 * dictionary, so they see accounts only as of the last reload.
 */
using System;
using System.Data;
using Selvetix.Finance.DataAccess;
using System.Collections.Generic;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	/// 添加账户摘要
	/// </summary>
	public class AccountSys
	{

		/// <summary>
		/// These are the values stored in the accFlag column; getAccCount filters on them as
		/// numbers.
		/// </summary>
		public enum accFlag:byte {正常=0,已注销=201};



		/// <summary>
		/// Numeric codes stored per account; all (-1) is only a selector and has no account of its
		/// own.
		/// </summary>
		public enum accType : int
		{
			all=-1,
			money=0,
			deposit=11,
			bigAssets=21,
			insure=31,
			invest=51,
			claims=61,
			debt=101
		};

		/// <summary>
		/// Loaded by the type initializer, so the first use of AccountSys queries the database.
		/// </summary>
		private static DataView dvAccAll=getAll();
		private static object lockAcc=new object();

		/// <summary>
		/// Null until the first AccSimple read; after that it is replaced whole and never edited in
		/// place.
		/// </summary>
		private static Dictionary<string, AccountSimple> accSimple=null;
		private static object lockAccDic=new object();

		/// <summary>
		/// AccountSys 构造函数。
		/// </summary>
		public AccountSys()
		{
		}

		/// <summary>
		/// 账户数
		/// </summary>
		/// <returns></returns>
		public static int getAccCount(string accFlag)
		{
			// Works on a fresh view so the filter does not touch the shared dvAccAll. For example,
			// "201" gives RowFilter "accFlag=201" and counts closed accounts, while "all" counts
			// every row.
			DataView dv=getAccAll();
			if (accFlag!="all")
			{
				dv.RowFilter="accFlag="+accFlag;
			}

			int rowCount=dv.Count;
			dv.Dispose ();
			return rowCount;
		}

		/// <summary>
		/// 根据账户 得到其类型名
		/// </summary>
		/// <param name="t"></param>
		/// <returns></returns>
		public static String getNameByAccType(accType t)
		{
			switch (t)
			{
				case accType.all :
					return "全部";

				case accType.money :
					return "现金";
					
				case accType.deposit :
					return "存款(含信用卡)";

				case accType.bigAssets:
					return "固定资产";
					
					
				case accType.claims :
					return "债权-借出";

				case accType.debt :
					return "债务-借入";

				case accType.insure :
					return "保险";

				case accType.invest :
					return "投资";
						
				// Every named member has a case, so only an integer cast outside the enum reaches
				// here.
				default :
					throw new Exception ("not exists the account type");
			}
		}


		/// <summary>
		/// 取得账户信息；包含账户类型
		/// </summary>
		/// <returns></returns>
		public static DataView getAccAll()
		{
			// Each caller gets its own DataView over the shared table, so RowFilter and Dispose on
			// it leave dvAccAll intact, but the rows themselves are the shared ones.
			return new DataView (dvAccAll.Table);
		}

		/// <summary>
		/// 所有注销账户
		/// </summary>
		/// <param name="ty"></param>
		/// <returns></returns>
		public  static DataView getLogoutAcc(accType ty)
		{
			return AccountDAL .getLogoutAcc (((int)ty).ToString ("D"));
		}

		/// <summary>
		/// 所有注销账户
		/// </summary>
		/// <param name="ty"></param>
		/// <returns></returns>
		public  static DataView getLogoutAcc(string ty)
		{
			return AccountDAL .getLogoutAcc (ty);
		}



		/// <summary>
		/// 根据类型得到帐户
		/// </summary>
		/// <param name="ty"></param>
		/// <returns></returns>
		public static DataView getAccByType(accType ty)
		{			
			return AccountDAL.getByType (((int)ty).ToString ("D"));
		}

		/// <summary>
		/// 置账户表
		/// </summary>
		public static void reSetAccAll()
		{

			// The view is replaced under lockAcc. The dictionary is then rebuilt from a second
			// query, not from this view, so the two caches come from separate reads.
			lock (lockAcc )
			{
				dvAccAll=getAll ();
			}
	
			buildAccountSimpleDic();
		}
		
		/// <summary>
		/// 账户简单信息
		/// </summary>
		/// <returns></returns>
		public static Dictionary<string, AccountSimple> AccSimple
		{
			get
			{
				if (accSimple==null)
				{
					buildAccountSimpleDic();
				}
			
				return accSimple;
			}
		}

		/// <summary>
		/// Builds a complete new dictionary from a fresh query and publishes it with one reference
		/// assignment, so readers holding the old dictionary keep a consistent snapshot.
		/// Dictionary.Add throws if two rows share an accID.
		/// </summary>
		private static void buildAccountSimpleDic()
		{
			DataView dv=getAll ();
			
			string id;
			lock(lockAccDic)
			{
				Dictionary <string, AccountSimple > dic=new Dictionary <string, AccountSimple >();
				foreach(DataRowView drv in dv)
				{
					id=drv["accID"].ToString();
					dic.Add (id,new  AccountSimple    (id,drv["accName"].ToString(),drv["moneyName"].ToString (),drv["ownerID"].ToString () )); 	 

				}
				accSimple=dic;
			}
			
			dv.Dispose ();
		}

		public static Selvetix.Finance.DataAccess.AccountInfo  getByID(string accID)
		{
			return AccountDAL.getByID(accID);
		}

		public static string getNameByID(string id)
		{
			// Throws KeyNotFoundException for an id that was not present at the last reload.
			return AccSimple [id].Name;
		}

		public static string getIDByName(string name)
		{

			// Returns the key of the first matching name in dictionary enumeration order, or null
			// when no name matches.
			foreach (KeyValuePair <string,AccountSimple> kvp in AccSimple )
			{
				if (kvp.Value.Name ==name)
				{
					return kvp.Key ;
				}
			}
			

			return null ;
		}
	
		private static DataView getAll()
		{
			return Selvetix.Finance.DataAccess.AccountDAL.getAll ();
		}

		/// <summary>
		/// 是否有相同的账户名
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static bool isHaveByName(string name)
		{
			
			foreach (KeyValuePair <string,AccountSimple> kvp in AccSimple )
			{
				if (kvp.Value.Name ==name)
				{
					return true;
				}
			}

			return false ;
		}

		/// <summary>
		/// 是否有相同的账户名
		/// </summary>
		/// <param name="id"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static bool isHaveByName(string id,string name)
		{
	
			foreach (KeyValuePair <string,AccountSimple> kvp in AccSimple )
			{
				// Skips the account with the given id, so keeping an account's current name is not
				// reported as a clash.
				if (kvp.Key !=id && kvp.Value.Name ==name)
				{
					return true;
				}
			}
			

			return false ;
		}

		/// <summary>
		/// 得到有效的类别名
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string getValidName(string name)
		{
			string newName=name ;
			// Captures the trailing run of digits: "Cash12" yields "12", leaving the base "Cash".
			// A name without trailing digits is kept whole.
			string num=System.Text.RegularExpressions.Regex.Match (name ,@"[^\d]*(\d+)$" ).Groups [1].Value;

			if (num!=string.Empty)
			{
				newName=newName.Substring (0,newName.Length-num.Length);
			}

			if (!isHaveByName (newName))
			{
				return newName;
			}
			else
			{
				// Appends 1, 2, and so on to the base until a name is free: if "Cash" and "Cash1"
				// exist, the result is "Cash2".
				int i=1;

				while(isHaveByName (newName+i.ToString () ) )
				{ 
					i++;
				}
					
				return newName+i.ToString ();
			}
		}

		/// <summary>
		/// 得到有效账户名
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string getVaildAccName(string name)
		{
			// Unlike getValidName, a suffix is always added: "Travel" becomes "Travel_1" when that
			// name is unused, otherwise "Travel_2", and so on.
			int i=1;
			while(AccountSys .isHaveByName(name+"_"+i.ToString ())  )
			{ 
				i++;
			}
					
			return name+"_"+i.ToString ();
		}


		/// <summary>
		/// 占用账户的记录数
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public static int isUseredAccount(string ID)
		{
			return AccountDAL .isUseredAccount (ID );

		}

		
		/// <summary>
		/// 账户合并
		/// </summary>
		/// <param name="formId"></param>
		/// <param name="toId"></param>
		/// <returns></returns>
		public static bool uniteAcc(string formId,string toId)
		{
			if (AccountDAL .uniteAcc(formId,toId) )
			{
				 reSetAccAll();
				 return true;
			}
			else
			{
				return false;
			}

		}


		/// <summary>
		/// 账户排序
		/// </summary>
		/// <param name="nowId"></param>
		/// <param name="otherId"></param>
		/// <returns></returns>
		public static bool reSetSort(string nowId,string otherId)
		{

			DataView dv=getAccAll();
			dv.RowFilter="accID='" +nowId +"'";
			
			// dv[0] throws if the id matches no row.
			string nowSort=dv [0]["sortNO"].ToString();

			dv.RowFilter="accID='" +otherId +"'";
			string otherSort=dv [0]["sortNO"].ToString();
			dv.Dispose ();


			// Swaps the two sort numbers: nowId receives otherId's sortNO and otherId receives
			// nowId's.
			if (AccountDAL .sortSet (nowId  ,otherSort ,otherId ,nowSort )  )
			{
				 reSetAccAll();
				 return true;
			}
			else
			{
				return false;
			}

		}



	//---基础操作
		
		/// <summary>
		/// modify 
		/// </summary>
		/// <param name="id"></param>
		/// <param name="name"></param>
		/// <param name="remark"></param>
		/// <param name="ownerPerId"></param>
		/// <param name="orgId"></param>
		/// <param name="beginDate"></param>
		/// <returns></returns>
		public static int edit(string id,string name,string accNO,string ownerPerId,string orgId,string beginDate,string remark)
		{
			int returnInt=AccountDAL.edit(id,name,accNO,ownerPerId,orgId,beginDate,remark);
			// Only a result of exactly 1 triggers a reload; any other count is passed back
			// unchanged.
			if (returnInt==1)
			{ 
				reSetAccAll();
			}

			return returnInt;
		}

		/// <summary>
		/// 调整余额
		/// </summary>
		/// <param name="v"></param>
		/// <param name="t"></param>
		/// <param name="reMsg"></param>
		/// <returns></returns>
		public static bool editBalance(System.Collections.Specialized.NameValueCollection v,accType t,out string reMsg)
		{
			string accId=v ["accId"];
			decimal oldBalance=decimal.Parse( v ["oldBalance"]);
			decimal  newBalance=decimal.Parse(v ["newBalance"]);
			string tatal =v ["newTotal"];

			System.Collections.Specialized.NameValueCollection nv=new System.Collections.Specialized.NameValueCollection ();
			nv.Add ("accID",accId);
			nv.Add ("cateID1",((int)CateInOutSys.emCateIDSys.调整余额).ToString ("D"));
			nv.Add ("cateID2","");

			// The sign of the difference decides the side. Old 100 and new 80 give -20, recorded
			// as out 20 with outDef as its default-currency value; equal balances record in 0.
			decimal tallyMoney=newBalance-oldBalance;
			decimal tallyMoneyDef=MoneyTypeSys .getDefMoneyConvert (v["moneyName"],tallyMoney) ;
			
			if (newBalance >=oldBalance)
			{
				nv.Add ("in",tallyMoney.ToString ());
				nv.Add ("inDef",tallyMoneyDef.ToString());
			}
			else
			{
				nv.Add ("out",(-tallyMoney ).ToString ());
				nv.Add ("outDef",(-tallyMoneyDef).ToString());
			}

			if (t==accType.invest )
			{
				// For investment accounts the quantity change is newTotal minus oldTatal, both
				// parsed as int, and the record type becomes investment income.
				nv.Add ("quantity",(int.Parse (tatal  )-int.Parse (v ["oldTatal"] )).ToString ());
				nv.Add ("recType",((int)Selvetix.Finance.DataAccess.RecordInfo .emRecType.投资收益).ToString ("D"));
			}
			else
			{
				nv.Add ("recType",((int)Selvetix.Finance.DataAccess.RecordInfo .emRecType.支出 ).ToString ("D"));
			}

			// The adjustment is dated today, formatted with the current culture's short date
			// pattern.
			nv.Add ("occuDate",DateTime.Now.ToShortDateString ());
			nv.Add ("occuPerId",v ["occuPerId"]);
			nv.Add ("remark",v ["remark"]);
			nv.Add ("doId",DAHelper.getID ());
			nv.Add ("isMain","True");
			nv.Add ("doType",((int)RecordInfo.emTallyType.调整余额).ToString ("D"));

			RecordInfo tallyEntity=new RecordInfo (nv);
			
			

			bool returnBool= AccountDAL.editBalance (accId,newBalance,tatal,tallyEntity,out reMsg );
			if (returnBool)
			{ 
				reSetAccAll();
			}

			return returnBool;
			
		}


		/// <summary>
		/// 注销账户
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="msg"></param>
		/// <returns></returns>
		public static bool close(string ID,out string msg)
		{
			bool returnBool= Selvetix.Finance.DataAccess.AccountDAL.close (ID,out msg);
			if (returnBool)
			{ 
				reSetAccAll();
			}
			
			return returnBool;
		}

		/// <summary>
		/// 账户开通
		/// </summary>
		/// <param name="id"></param>
		public static bool open(string id)
		{

			bool returnBool= Selvetix.Finance.DataAccess.AccountDAL.open (id);
			if (returnBool)
			{ 
				reSetAccAll();
			}

			return returnBool;
		}

		/// <summary>
		/// 根据account ID删除account
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public static bool delById(string ID,out string msg)
		{
			bool returnBool=Selvetix.Finance.DataAccess.AccountDAL.delById(ID,out msg);
			if (returnBool)
			{ 
				reSetAccAll();
			}

			return returnBool;
		}


		/// <summary>
		/// 创建账户部分，
		/// </summary>
		/// <param name="v"></param>
		/// <param name="plan"></param>
		/// <param name="reMsg"></param>
		/// <returns>返回accId </returns>
		public virtual string create(System.Collections.Specialized.NameValueCollection v,PlanInfo plan,out string reMsg)
		{
			// The base implementation creates nothing and returns an empty id; account kinds
			// override it, as AccMoneySys does.
			reMsg="";
			return "";
		}



	}

	/// <summary>
	/// 账户简单实体
	/// </summary>
	public sealed class AccountSimple
	{
		/// <summary>
		/// AccountSimple is an immutable snapshot of one account row whose four fields are set only
		/// by the constructor.
		/// </summary>
		private string _id ;
		private string _name;
		private string _moneyName;
		private string _ownerPerID;

		public AccountSimple (string id,string name,string moneyName,string ownerPerId)
		{
			this._id =id;
			this._ownerPerID =ownerPerId;
			this._name=name;
			this._moneyName =moneyName ;
		}

		public string ID
		{
			get
			{
				return this._id ;
			}
		}

		public string OwnerPerID 
		{
			get
			{
				return this._ownerPerID ;
			}
		}

		public string Name
		{
			get
			{
				return this._name ;
			}
		}

		public string MoneyName
		{
			get
			{
				return this._moneyName ;
			}
		}

	}
}
