using System;
using System.Data;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.BusinessFacade
{
	/// <summary>
	/// StatSys 统计模块
	/// </summary>
	public sealed class StatSys
	{
		/// <summary>
		/// per的收入
		/// </summary>
		/// <param name="perID"></param>
		/// <returns></returns>
		public static decimal perInStat(string perID,DateTime startDate,DateTime endDate)
		{
			return StatDAL.perInStat(perID ,startDate,endDate );
		}

		/// <summary>
		/// per的支出
		/// </summary>
		/// <param name="perID"></param>
		/// <returns></returns>
		public static decimal perOutStat(string perID,DateTime startDate,DateTime endDate)
		{
			return StatDAL.perOutStat(perID ,startDate,endDate  );
		}

		/// <summary>
		/// 某时间段人的收入支出
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <returns></returns>
		public static DataView getPerInOutStat(DateTime startDate,DateTime endDate, string recType,bool isIncDebt)
		{
			return StatDAL.getPerInOutStat  (startDate,endDate ,recType,isIncDebt);
		}

		/// <summary>
		/// 得到per的资产统计
		/// </summary>
		/// <param name="perID"></param>
		/// <returns></returns>
		public static decimal[] perAccBalanceStat(string perID)
		{
			string defMoney=MoneyTypeSys .DefMoney ;
			const string colMoneyName="moneyName";
			const string colBalance="balance";
			const string  colAccType="accType";
			// "all" drops the owner condition, so every open account (accFlag 0) is counted; any
			// other value is spliced into the filter as a quoted owner ID.
			string rowFilter="accFlag=0 " +  (perID =="all" ? "":  " and ownerID='" + perID +"'");

			// Slots: 0 cash, 1 deposits, 2 claims (lent out), 3 debts (borrowed), 4 total of every
			// non-debt type, 5 total of debts. Account types not listed in the switch add to no
			// slot.
			decimal[] rtDecimal=new decimal[6];


			// The shared account table is reloaded first so the totals reflect balances written
			// since the last reset.
			AccountSys.reSetAccAll();
			DataView dv=AccountSys.getAccAll();
			dv.RowFilter=rowFilter;

			String moneyName;
			decimal  bal;
			decimal defBal;

			foreach (DataRowView drv in dv)
			{
				moneyName=drv[colMoneyName].ToString ();
				bal= (decimal)drv [colBalance];

				// Balances are summed in the default currency. Accounts already in it skip
				// conversion; others go through the exchange lookup.
				defBal=(moneyName==defMoney ? bal:MoneyTypeSys.getDefMoneyConvert(moneyName,bal ));

				switch (drv [colAccType].ToString () )
				{
					case "0": 
						rtDecimal[0] +=defBal ;
						rtDecimal[4]+=defBal ;

						break;
					case "11": 
						rtDecimal[1] +=defBal ; 
						rtDecimal[4]+=defBal ;
		
						break;

					case "101": 
						// Debts never reach slot 4, so the caller can take net assets as slot 4
						// minus slot 5. For example, 1000 cash, 500 deposit and 300 debt give slot
						// 4 = 1500 and slot 5 = 300.
						rtDecimal[3] +=defBal ;
						rtDecimal[5] +=defBal ;
						break;

					case "61": 
						rtDecimal[2] +=defBal ; 
						rtDecimal[4]+=defBal ;
						break;

					// Investment, insurance and fixed-asset accounts count toward total assets
					// only, with no separate slot.
					case "51":
						rtDecimal[4] +=defBal ; 
						break;

					case "31": 
						rtDecimal[4] +=defBal ; 
						break;

					case "21": 
						rtDecimal[4] +=defBal ; 
						break;

				}

			}

			dv.Dispose ();
			return rtDecimal;
		}
		
		/// <summary>
		/// 得到某类别的获取金额
		/// </summary>
		/// <param name="cateID"></param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="isIn"></param>
		/// <returns></returns>
		public static decimal getInOrOutByCateId(string cateID,DateTime startDate,DateTime endDate,bool isIn)
		{
			return StatDAL.getInOrOutByCateId(cateID,startDate,endDate,isIn);
		}

		/// <summary>
		/// 根据一级人得到统计表
		/// </summary>
		/// <param name="perId"></param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="isIn"></param>
		/// <returns></returns>
		public static DataView  getStatByOneLevPer(string perId,DateTime startDate,DateTime endDate,bool isIn,string recType,bool isIncDebt)
		{
			return StatDAL.getStatByOneLevPer ( perId,startDate,endDate ,isIn,recType,isIncDebt );
		}

		/// <summary>
		/// 得到除转帐外的统计结果
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="perId"></param>
		/// <returns></returns>
		public static DataView getInOutStat(DateTime startDate,DateTime endDate,string perId,string recType,bool isIncDebt)
		{
			return StatDAL.getInOutStat  (startDate,endDate ,perId,recType,isIncDebt);
		}

		/// <summary>
		/// 根据一级类别得到统计表
		/// </summary>
		/// <param name="cateId"></param>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="perId"></param>
		/// <returns></returns>
		public static DataView  getInOutStatByCateLevOne(string cateId,DateTime startDate,DateTime endDate,string perId,string recType)
		{
			return StatDAL.getInOutStatByCateLevOne(cateId ,startDate,endDate ,perId,recType);
		}

		/// <summary>
		/// 一账户 各月中的收入支出
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="accId"></param>
		/// <returns></returns>
		public static DataView  getInOutStatByMonthAndAcc(string accId,DateTime startDate,DateTime endDate)
		{
			return StatDAL.getInOutStatByMonthAndAcc  (accId,startDate,endDate );
		}

		/// <summary>
		/// 按年的统计 情况
		/// </summary>
		/// <param name="perId"></param>
		/// <returns></returns>
		public static DataView  getInOutStatByYear(string perId,string yearName,string recType,bool isIncDebt)
		{
			return StatDAL.getInOutStatByYear(perId,yearName,recType,isIncDebt);
		}

		/// <summary>
		/// 现金流情况（月）
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="perId"></param>
		/// <returns></returns>
		public static DataView getInOutStatByMonth(string perId,DateTime startDate,DateTime endDate,string recType,bool isIncDebt)
		{
			return StatDAL.getInOutStatByMonth (perId,startDate,endDate ,recType,isIncDebt);
		}
		
		/// <summary>
		/// 现金流月详细数据
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="perId"></param>
		/// <returns></returns>
		public static DataView getInOutListByMonth(string perId,DateTime startDate,DateTime endDate,string recType,bool isIncDebt)
		{
			return StatDAL.getInOutListByMonth (perId,startDate,endDate ,recType,isIncDebt);
		}

		/// <summary>
		/// 账户流水统计
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <param name="accId"></param>
		/// <returns></returns>
		public static DataView getAccInOutStat(string accId,DateTime startDate,DateTime endDate)
		{
			return StatDAL.getAccInOutStat(accId,startDate,endDate);
		}

		/// <summary>
		/// 账户流水统计
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <returns></returns>
		public static DataView getAccStat(DateTime startDate,DateTime endDate)
		{
			return StatDAL.getAccStat(startDate,endDate);
		}

		/// <summary>
		/// 投资产品的平均成本
		/// </summary>
		/// <param name="accId"></param>
		/// <param name="_date"></param>
		/// <param name="isOwenMoney"></param>
		public static decimal[ ] getInvestPriceAve(string accId,DateTime[ ] _date,bool isOwenMoney)
		{
			// Choose between the record's own-currency columns and its default-currency columns.
			string inCol=isOwenMoney ?"RecIn":"RecInDef";
			string outCol=isOwenMoney ? "RecOut":"RecOutDef";
			const string quantColName="Quantity";

			// Result order: bought quantity, bought amount, sold quantity, sold amount. The
			// average cost is left to the caller, e.g. amount 1000 for quantity 50 gives 20.
			decimal [] returnDec={0m,0m,0m,0m};
			DataView dv=RecordDAL .getRecByAccAndDate (accId ,_date);
			//返回 买入量 买入金额 卖出量 卖出金额

			foreach (DataRowView drv in dv )
			{
				// A row whose out column converts to an empty string, as a DBNull does, counts as
				// a buy. Any other row counts as a sale.
				if (drv [outCol].ToString ()==string.Empty)//买入
				{
					//买入
					returnDec[0]+=(decimal )(int)drv [quantColName];
					returnDec[1]+=(decimal)drv [inCol];
				}
				else
				{
					//卖出
					returnDec[2]+=(decimal )(int)drv [quantColName];
					returnDec[3]+=(decimal)drv  [outCol];
				}

			}

			dv.Dispose ();
			return returnDec;


		}


	}

}
