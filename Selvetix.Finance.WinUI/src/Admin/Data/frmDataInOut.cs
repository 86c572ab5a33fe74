/*
 * Moves bookkeeping data between separate copies of this application through a folder of CSV files
 * plus a count.txt summary. Export reads each table through the BusinessFacade classes and writes
 * one CSV per table, with ids, text and timestamps wrapped in single quotes, then records the row
 * counts and the product version. Import first checks the folder and copies the database file to a
 * backup. It then loads currencies, categories, people/units, accounts, records, deletions and
 * optional plans in that order. The three id dictionaries, filled by the earlier import steps,
 * translate exported ids into local ids for the later steps, and a failed import copies the backup
 * back over the database file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Admin.Reg;
using Selvetix.Finance.WinUI.Module;
using LumenWorks.Framework.IO.Csv;

namespace Selvetix.Finance.WinUI.Admin.Data
{
/// <summary>
/// 数据导入导出类
/// </summary>
public partial class frmDataInOut : Module.FormInnerBase
{
	/// <summary>
	/// Column names read from every exported row except currencies, which carry only UpdateTime;
	/// the import compares UpdateTime to decide whether an existing record or plan is overwritten.
	/// </summary>
	private const string UPDATE_FIELD="UpdateTime";
	private const string CREATE_TIME_FIELD = "CreateTime";

	/// <summary>
	/// Maps an exported account id to the local id to use, both kept with their single quotes, for
	/// example "'a1'" → "'b7'" when a local account has the same name. Filled by AccIn and read by
	/// RecordIn and PlanIn, so AccIn must run before them.
	/// </summary>
	Dictionary<string, string> accDic;//记录账户的字典,id->id
	/// <summary>
	/// Same mapping for income/expense categories, filled by CateIn and read by RecordIn and
	/// PlanIn.
	/// </summary>
	Dictionary<string, string> cateDic;//记录收支分类的字典,id->id
	/// <summary>
	/// Same mapping for people and units, filled by PerOrgIn and read by AccIn for owner and
	/// organisation, and by RecordIn and PlanIn.
	/// </summary>
	Dictionary<string, string> perDic;//记录人员、单位的字典,id->id

	public frmDataInOut()
	{
		InitializeComponent();
		// Runs once when the form is built; the same call runs again after a successful import,
		// together with the category and people/unit refresh calls.
		Selvetix.Finance.BusinessFacade.AccountSys.reSetAccAll();
	}

	private void frmDataInOut_Load(object sender, EventArgs e)
	{
		// Starts the "records after this time" picker at the last successful export, so a default
		// export carries only what the time filter returns since then.
		this.dtpOutTime.Value = Config.LastOutTime;
		setLastOutTime();
		Comm.setStatus("就绪");
		btnOut.Focus();
	}

	/// <summary>
	/// Export handler; nothing is written unless the user confirms a folder.
	/// </summary>
	private void btnOut_Click(object sender, EventArgs e)
	{
		if (this.folderDaSelect.ShowDialog() != DialogResult.OK)
			return;
		// Each run writes into a new subfolder stamped with the current time to the second, so a
		// run at 14:05:09 creates a folder ending in "-140509" and separate runs land in separate
		// folders.
		string outDir = this.folderDaSelect.SelectedPath + @"\财务导出" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + @"\";
		Directory.CreateDirectory(outDir);
		this.Cursor = Cursors.WaitCursor;
		// LastOutTime moves forward only after every file was written; a failed export leaves it
		// unchanged, so the next default export still starts from the earlier time.
		if (this.recOut(outDir))
		{
			Config.LastOutTime = DateTime.Now;
			this.lblOutMsg.Text = "状态：导出成功。";
			this.setLastOutTime();
			Comm.winMsg(this, "导出成功！", MessageBoxIcon.Information);
			LogSys.logAdd("导出并帐数据", Config.UserName);
		}
		else
		{
			// Deletes the half-written folder recursively, so a failed export leaves no partial
			// set of files behind.
			Directory.Delete(outDir, true);
			Comm.winMsg(this, "导出失败！", MessageBoxIcon.Error);
		}
		// Reset after both outcomes so the bar does not keep the last table's progress.
		pbarOut.Value = 0;
		this.Cursor = Cursors.Default;
	}

	#region 导出
	/// <summary>
	/// Shows Config.LastOutTime in the current culture's default DateTime format.
	/// </summary>
	private void setLastOutTime()
	{
		this.lblLastTime.Text = "最后导出：" + Config.LastOutTime.ToString();
	}
	
	/// <summary>
	/// 执行导出程序
	/// </summary>
	/// <param name="path">导出目录</param>
	private bool recOut(string path)
	{
		// Writes the six table files, Plan.csv only when the plan box is checked, and count.txt
		// last. count.txt holds seven counts in the order currencies, categories, people/units,
		// accounts, records, deletions, plans, then the product version, e.g.
		// "3,12,5,4,250,7,0,<version>"; btnIn_Click reads the version at index 7 and recIn the
		// counts by index. planCount stays 0 when plans are not exported. Only IO and access
		// exceptions are turned into a false result.
		try
		{
			int moneyCount, cateCount, perOrgCount, accCount,recCount, delCount;//导出量
			int planCount =0;
			File.WriteAllText(path + "MoneyType.csv", this.getMoney(out moneyCount), System.Text.Encoding.Default);
			File.WriteAllText(path + "CateType.csv", this.getCate(out cateCount), System.Text.Encoding.Default);
			File.WriteAllText(path + "PerOrg.csv", this.getPerOrg(out perOrgCount), System.Text.Encoding.Default);
			File.WriteAllText(path + "Account.csv", this.getAcc(out accCount), System.Text.Encoding.Default);
			File.WriteAllText(path + "Record.csv", this.getRec(out recCount), System.Text.Encoding.Default);
			File.WriteAllText(path + "Del.csv", this.getDel(out delCount), System.Text.Encoding.Default);
			if (cbxPlan.Checked)
				File.WriteAllText(path + "Plan.csv", this.getPlan(out planCount), System.Text.Encoding.Default);
			
			string countStr = moneyCount + "," + cateCount + "," + perOrgCount + "," + accCount + "," + recCount + "," + delCount + "," + planCount
				+ "," + Application.ProductVersion ;
			File.WriteAllText(path + "count.txt", countStr,System.Text.Encoding.Default);
			return true;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			Comm.winMsg(this, "导出文件发生错误！" + e.Message, MessageBoxIcon.Error);
			return false;
		}
	}

    /// <summary>
    /// 备注字段：换行改为“. ”，加单引号后整个字段再加双引号（内部双引号成对），备注中的逗号不会分列
    /// </summary>
    private static string csvRemark(object remark)
    {
        // Example: a remark `pay, "rent"` followed by a CRLF and `ok` becomes `"'pay, ""rent"".
        // ok'"`; the CSV reader turns it back into `'pay, "rent". ok'`, keeping the single quotes
        // like the other text fields. Only CRLF pairs are replaced; a lone line feed stays and is
        // read back because the import sets SupportsMultiline.
        return "\"'" + remark.ToString().Replace("\r\n", ". ").Replace("\"", "\"\"") + "'\"";
    }

    /// <summary>
    /// 第二步：导出从导出时间到此刻被删除的数据
    /// </summary>
    /// <param name="count">导出的次数</param>
    /// <returns>导出的字符</returns>
    private string getDel(out int count)
    {
        // Each row becomes four single-quoted values: log id, source table, deleted record id and
        // deletion time. DelIn strips the quotes from the last two.
        StringBuilder st = new StringBuilder();
        //第一行导出字段名
        st.AppendLine("dLogId,tableFrom,delId,delTime");
        //获取被删除的数据
        DateTime time = DateTime.Parse("1000-01-01");
        // The year-1000 date is the cut-off passed when "all records" is chosen; with the time
        // option the picker value is passed instead.
        if (rbtnTime.Checked)
        {
            time = this.dtpOutTime.Value;
        }
        DataView dv = LogSys.delLogGetByDate(time);
        count = dv.Count;
        initOutProbar(count, "正在导出删除记录日志...");
        foreach (DataRowView row in dv)
        {
            st.AppendLine("'" + row["dLogId"].ToString()
            + "','" + row["tableFrom"].ToString()
            + "','" + row["delId"].ToString()
            + "','" + row["delTime"].ToString() + "'");
            addOutProBar();
        }
        dv.Dispose();
        return st.ToString();
    }

	/// <summary>
	/// 第二步：导出从导出时间到此刻所有账户的记录
	/// </summary>
	/// <param name="count">导出的次数</param>
	/// <returns>导出的字符</returns>
	private string getRec(out int count)
	{
        // This column order fixes the indexes RecordIn relies on: AccID at 1, CateID at 2,
        // OccuPerID at 11, UpdateTime at 17, 19 columns in all.
        string recordIdStr = "RecordID";
        string accIdStr = "AccID";
        string cateIdStr= "CateID";
        string cateId1Str= "CateID1";
        string cateId2Str= "CateID2";
        string recInStr= "RecIn";
        string recInDefStr= "RecInDef";
        string recOutStr= "RecOut";
        string recOutDefStr= "RecOutDef";
        string quantityStr= "Quantity";
		string occuDateStr = "OccuDate";
		string occuPerIdStr = "OccuPerID";
		string doIdStr = "doID";
		string doTypeStr = "doType";
		string isMainStr = "IsMain";
		string remarkStr = "Remark";
        string recTypeStr = "recType";
		//第一行导出字段名
		StringBuilder st = new StringBuilder();
        st.AppendLine(recordIdStr + "," +
        accIdStr + "," +
        cateIdStr + "," +
        cateId1Str + "," +
        cateId2Str + "," +
        recInStr + "," +
        recInDefStr + "," +
        recOutStr + "," +
        recOutDefStr + "," +
        quantityStr + "," +
        occuDateStr + "," +
        occuPerIdStr + "," +
        doIdStr + "," +
        doTypeStr + "," +
        isMainStr + "," +
        remarkStr +
        ",CreateTime,UpdateTime," + recTypeStr);
		// Same cut-off rule as getDel: the year-1000 date for "all records", otherwise the picker
		// value.
		DateTime time = DateTime.Parse("1000-01-01");
		if (rbtnTime.Checked)
			time = this.dtpOutTime.Value;
		DataView dv = TallySys.getRecByDateForUpdateTime(time);
		count = dv.Count;
		this.initOutProbar(count, "正在导出记账明细...");
		foreach (DataRowView row in dv)
		{
            // Ids, dates and timestamps go out single-quoted while amounts, quantity, doType,
            // IsMain and recType go out bare. The import passes the quoted values straight into
            // RowFilter expressions and AdminDAL calls, and strips the quotes only where it needs
            // a raw id or a DateTime.
            st.AppendLine("'" + row[recordIdStr].ToString()
            + "','" + row[accIdStr].ToString()
            + "','" + row[cateIdStr].ToString()
            + "','" + row[cateId1Str].ToString()
            + "','" + row[cateId2Str].ToString()
            + "'," + row[recInStr].ToString()
            + "," + row[recInDefStr].ToString()
            + "," + row[recOutStr].ToString()
            + "," + row[recOutDefStr].ToString()
            + "," + row[quantityStr].ToString()
            + ",'" + row[occuDateStr].ToString()
            + "','" + row[occuPerIdStr].ToString()
            + "','" + row[doIdStr].ToString()
            + "'," + row[doTypeStr].ToString()
            + "," + row[isMainStr].ToString()
            + "," + csvRemark(row[remarkStr])
            + ",'" + row[CREATE_TIME_FIELD].ToString()
            + "','" + row[UPDATE_FIELD].ToString()
            + "'," + row[recTypeStr].ToString());
			this.addOutProBar();
		}
		dv.Dispose();
		return st.ToString();
	}

	/// <summary>
	/// 导出计划函数
	/// </summary>
	/// <param name="count"></param>
	/// <returns></returns>
	private string getPlan(out int count)
	{
        // 21 columns; PlanIn reads CateID at 11, OccuPerID at 12, AccMainID at 13, AccOutId at 14
        // and UpdateTime at 18.
        string planIDStr = "PlanID";
        string planNameStr = "PlanName";
        string planTypeStr = "PlanType";
        string freqStr = "Freq";
        string beginDateStr = "BeginDate";
        string endDateStr = "EndDate";
        string doDateStr = "doDate";
        string doSumStr = "doSum";
        string doTimesStr = "DoTimes";
        string autoDoStr = "AutoDo";
        string planMoneyStr = "PlanMoney";
        string cateIdStr = "CateID";
        string occuPerIdStr = "OccuPerID";
        string accMainIDStr = "AccMainID";
        string accOutIdStr = "AccOutId";
        string planFlagStr = "planFlag";
        string remarkStr = "remark";
        string precTypeStr = "pRecType";
        string lastBuildTimeStr = "lastBuildTime";
		//第一行导出字段名
		StringBuilder st = new StringBuilder();
        st.AppendLine(planIDStr +
        "," + planNameStr +
        "," + planTypeStr +
        "," + freqStr +
        "," + beginDateStr +
        "," + endDateStr +
        "," + doDateStr +
        "," + doSumStr +
        "," + doTimesStr +
        "," + autoDoStr +
        "," + planMoneyStr +
        "," + cateIdStr +
        "," + occuPerIdStr +
        "," + accMainIDStr +
        "," + accOutIdStr +
        "," + planFlagStr +
        "," + remarkStr +
        ",CreateTime,UpdateTime," + precTypeStr +
        "," +lastBuildTimeStr
        );
		DataView dv = PlanSys.getPlanByType("all");
		// Only plans with planFlag below 200 are exported, and the time option does not apply to
		// plans.
		dv.RowFilter=planFlagStr+"<200";
		count = dv.Count;
		this.initOutProbar(count, "正在导出财务计划...");
		foreach (DataRowView row in dv)
		{
            // Begin, end and do dates are cut to the short date format; an empty end or do date is
            // written as a bare NULL instead of a quoted date.
            st.AppendLine("'" + row[planIDStr].ToString()
            + "','" + row[planNameStr].ToString()
            + "'," + row[planTypeStr].ToString()
            + ",'" + row[freqStr].ToString()
            + "','" + ((DateTime)row[beginDateStr]).ToShortDateString()
            + "'," + (row[endDateStr].ToString() == string.Empty ? "NULL" : "'" + ((DateTime)row[endDateStr]).ToShortDateString() + "'")
            + "," + (row[doDateStr].ToString() == string.Empty ? "NULL" : "'" + ((DateTime)row[doDateStr]).ToShortDateString() + "'")
            + "," + row[doSumStr].ToString()
            + "," + row[doTimesStr].ToString()
            + "," + row[autoDoStr].ToString()
            + "," + row[planMoneyStr].ToString()
            + ",'" + row[cateIdStr].ToString()
            + "','" + row[occuPerIdStr].ToString()
            + "','" + row[accMainIDStr].ToString()
            + "','" + row[accOutIdStr].ToString()
            + "'," + row[planFlagStr].ToString()
            + "," + csvRemark(row[remarkStr])
            + ",'" + row[CREATE_TIME_FIELD].ToString()
            + "','" + row[UPDATE_FIELD].ToString()
            + "'," + row[precTypeStr].ToString()
            +",'"+ row[lastBuildTimeStr].ToString() + "'");
			this.addOutProBar();
		}
		dv.Dispose();
		return st.ToString();
	}

	/// <summary>
	/// 第二步：导出全部账户资料
	/// </summary>
	/// <param name="count">导出的次数</param>
	/// <returns>导出的字符</returns>
	private string getAcc(out int count)
	{
        // 12 columns; AccIn reads the owner id at 4 and organisation id at 5 and maps both through
        // perDic.
        string accIdStr = "accID";
        string accNameStr = "accName";
        string accTypeStr = "accType";
        string accNoStr = "accNO";
        string ownerIdStr = "ownerID";
        string organIdStr = "organID";
        string moneyNameStr = "moneyName";
        string beginDateStr = "beginDate";
        string accFlagStr = "accFlag";
        string remarkStr = "remark";
		//第一行导出字段名
		StringBuilder st = new StringBuilder();
        st.AppendLine(accIdStr
        + "," + accNameStr
        + "," + accTypeStr
        + "," + accNoStr
        + "," + ownerIdStr
        + "," + organIdStr
        + "," + moneyNameStr
        + "," + beginDateStr
        + "," + remarkStr
        + "," + accFlagStr
        + ",CreateTime,UpdateTime");
		// Every account is exported regardless of the time option.
		DataView dv = Selvetix.Finance.BusinessFacade.AccountSys.getAccAll();
		count = dv.Count;
		this.initOutProbar(count, "正在导出账户资料...");
		foreach (DataRowView row in dv)
		{
            st.AppendLine("'" + row[accIdStr].ToString()
            + "','" + row[accNameStr].ToString()
            + "'," + row[accTypeStr].ToString()
            + ",'" + row[accNoStr].ToString()
            + "','" + row[ownerIdStr].ToString()
            + "','" + row[organIdStr].ToString()
            + "','" + row[moneyNameStr].ToString()
            + "','" + row[beginDateStr].ToString()
            + "'," + csvRemark(row[remarkStr])
            + "," + row[accFlagStr].ToString()
            + ",'" + row[CREATE_TIME_FIELD].ToString()
            + "','" + row[UPDATE_FIELD].ToString() + "'");
			this.addOutProBar();
		}
		dv.Dispose();
		return st.ToString();
	}

	/// <summary>
	/// 第二步：导出货币
	/// </summary>
	/// <param name="count">导出的次数</param>
	/// <returns>导出的字符</returns>
	private string getMoney(out int count)
	{
        // Currencies carry no id and no CreateTime; MoneyIn matches them only by the quoted name
        // in column 0. Every currency is exported regardless of the time option.
        string moneyNameStr = "MoneyName";
        string rateStr = "Rate";
        string abStr = "ab";
		//第一行导出字段名
		StringBuilder st = new StringBuilder();
        st.AppendLine(moneyNameStr+","+rateStr+","+abStr+",UpdateTime");
		DataView dv = Selvetix.Finance.BusinessFacade.MoneyTypeSys.getMoneyAll();
		count = dv.Count;
		this.initOutProbar(count, "正在导出货币类型...");
		foreach (DataRowView row in dv)
		{
            st.AppendLine("'" + row[moneyNameStr].ToString()
            + "'," + row[rateStr].ToString()
            + ",'" + row[abStr].ToString()
            + "','" + row[UPDATE_FIELD].ToString()+"'");
			this.addOutProBar();
		}
		dv.Dispose();
		return st.ToString();
	}

	/// <summary>
	/// 第二步：导出收支分类
	/// </summary>
	/// <param name="count">导出的次数</param>
	/// <returns>导出的字符</returns>
	private string getCate(out int count)
	{
        // 8 columns; CateIn reads parentID at 2 and cateLevel at 4.
        string cateIdStr = "cateId";
        string cateNameStr = "cateName";
        string parentIdStr = "parentID";
        string cateTypeStr = "cateType";
        string cateLevelStr = "cateLevel";
        string remarkStr = "remark";
		//第一行导出字段名
		StringBuilder st = new StringBuilder();
        st.AppendLine(cateIdStr
        + "," + cateNameStr
        + "," + parentIdStr
        + "," + cateTypeStr
        + "," + cateLevelStr
        + "," + remarkStr
        + ",CreateTime,UpdateTime");
        // The level sort puts each parent before its children in the file. CateIn needs this
        // because it looks a child's parent up in cateDic, which holds only rows read earlier; an
        // unseen parent id throws there and the import is rolled back.
        DataView dv = Selvetix.Finance.BusinessFacade.CateInOutSys.getCateAll();
        //为了解决导出、导入时收支类型的列表出现概率性的错乱情况。
        dv.Sort = cateLevelStr + " asc";
        count = dv.Count;
		this.initOutProbar(count, "正在导出收支分类...");
		foreach (DataRowView row in dv)
		{
            st.AppendLine("'" + row[cateIdStr].ToString()
            + "','" + row[cateNameStr].ToString()
            + "','" + row[parentIdStr].ToString()
            + "'," + row[cateTypeStr].ToString()
            + "," + row[cateLevelStr].ToString()
            + "," + csvRemark(row[remarkStr])
            + ",'" + row[CREATE_TIME_FIELD].ToString()
            + "','" + row[UPDATE_FIELD].ToString()
            + "'");
			this.addOutProBar();
		}
		dv.Dispose();
		return st.ToString();
	}

	/// <summary>
	/// 第二步：导出人员、机构
	/// </summary>
	/// <param name="count">导出的次数</param>
	/// <returns>导出的字符</returns>
	private string getPerOrg(out int count)
	{
        // PerOrgType goes out bare, while id, name, remark and timestamps are quoted; every row is
        // exported regardless of the time option.
        string perOrgIdStr = "PerOrgID";
        string perOrgNameStr = "PerOrgName";
        string perOrgTypeStr = "PerOrgType";
        string remarkStr = "Remark";
		//第一行导出字段名
		StringBuilder st = new StringBuilder();
        st.AppendLine(perOrgIdStr+","+perOrgNameStr+","+perOrgTypeStr+","+remarkStr+",CreateTime,UpdateTime");
		DataView dv = Selvetix.Finance.BusinessFacade.PerOrgSys.getPerOrgAll();
		count = dv.Count;
		this.initOutProbar(count, "正在导出人员与单位...");
		foreach (DataRowView row in dv)
		{
            st.AppendLine("'" + row[perOrgIdStr].ToString()
            + "','" + row[perOrgNameStr].ToString()
            + "'," + row[perOrgTypeStr].ToString()
            + "," + csvRemark(row[remarkStr])
            + ",'" + row[CREATE_TIME_FIELD].ToString()
            + "','" + row[UPDATE_FIELD].ToString()
            + "'");
			this.addOutProBar();
		}
		dv.Dispose();
		return st.ToString();
	}

	/// <summary>
	/// Export runs on the UI thread, so DoEvents lets the label and bar repaint before the next
	/// table is read. A maxValue of 0 gives an empty bar that addOutProBar never advances.
	/// </summary>
	private void initOutProbar(int maxValue, string msg)
	{
		this.lblOutMsg.Text = "状态：" + msg;
		this.pbarOut.Value = 0;
		this.pbarOut.Maximum = maxValue;
		Application.DoEvents();
	}

	private void addOutProBar()
	{
		// Setting Value above Maximum throws ArgumentOutOfRangeException, so increments past the
		// maximum are ignored.
		if (this.pbarOut.Value >= this.pbarOut.Maximum)
			return;
		this.pbarOut.Value += 1;
	}
	#endregion

	#region 导入
	/// <summary>
	/// Import handler. The folder must hold every file recOut writes except the optional Plan.csv,
	/// and count.txt must end with this build's ProductVersion; a mismatch stops before anything is
	/// changed.
	/// </summary>
	private void btnIn_Click(object sender, EventArgs e)
	{
		if (this.folderDaSelect.ShowDialog() != DialogResult.OK)
			return;
		string path = folderDaSelect.SelectedPath;
		if (!File.Exists(path + @"\Account.csv")
			|| !File.Exists(path + @"\CateType.csv")
			|| !File.Exists(path + @"\MoneyType.csv")
			|| !File.Exists(path + @"\PerOrg.csv")
			|| !File.Exists(path + @"\Record.csv")
            || !File.Exists(path + @"\Del.csv")
            || !File.Exists(path + @"\count.txt"))
		{
			Comm.winMsg(this, "此目录不是" + Application.ProductName + "数据导出目录，或导出数据已损坏。不能导入！", MessageBoxIcon.Error);
			return;
		}
		string strCount = File.ReadAllText(path + @"\count.txt");
		string[] count = strCount.Split(',');
		if (count[7] != Application.ProductVersion)
		{
			Comm.winMsg(this, "导入数据不是相同版本水滴导出，不能导入！请将水滴升级为相同版本后进行导入、导出。", MessageBoxIcon.Error);
			return;
		}
		// Backup name is the time to the minute plus "temp.bak" under Config.BakPath; saveBak must
		// succeed before any table is touched, otherwise the import is abandoned.
		string backPath = Config.BakPath + "\\" + DateTime.Now.ToString("yyyyMMdd-HHmm-") + "temp.bak";
		this.Cursor = Cursors.WaitCursor;
		if (!this.saveBak(backPath))
		{
			this.Cursor = Cursors.Default;
			return;
		}
		// Disabled while importing so the DoEvents calls in the progress helpers cannot start a
		// second import; re-enabled after both success and restore.
		this.btnIn.Enabled = false;
		if (recIn(path, count))
		{
			lblBakPath.Text = "导入前的数据备份  " + backPath;
			lblInMsg.Text = "状态：导入成功。可用备份恢复到导入前状态";
            Comm.winMsg(this, "导入成功！", MessageBoxIcon.Information);
			LogSys.logAdd("导入并帐数据", Config.UserName);
			// These refresh calls run only after a successful import; on failure the database file
			// is replaced by the backup instead.
			Selvetix.Finance.BusinessFacade.AccountSys.reSetAccAll();
			Selvetix.Finance.BusinessFacade.CateInOutSys.setCateAll();
			Selvetix.Finance.BusinessFacade.PerOrgSys.setOrgPerAll();
		}
		else
		{
			// reBak copies the backup over data\finbase.dbk and reports in the status label
			// whether the restore worked.
			reBak(backPath);

		}
		btnIn.Enabled = true;
		pbarIn.Value = 0;
		Cursor = Cursors.Default;
	}

	/// <summary>
	/// 执行导入程序
	/// </summary>
	/// <param name="path">导入目录</param>
	private bool recIn(string path, string[] count)
	{
		// Steps run in a fixed order because later steps read mappings built earlier: PerOrgIn
		// must precede AccIn, AccIn must precede RecordIn and PlanIn, and RecordIn precedes DelIn
		// so deletions are compared with imported update times. The counts from count.txt only
		// size the progress bars. The first step returning false stops the rest.
		try
		{
			bool isOk = this.MoneyIn(path, int.Parse(count[0]));
			if (!isOk)
				return false;

			isOk = this.CateIn(path, int.Parse(count[1]));
			if (!isOk)
				return false;

			isOk = this.PerOrgIn(path, int.Parse(count[2]));
			if (!isOk)
				return false;

			isOk = this.AccIn(path, int.Parse(count[3]));
			if (!isOk)
				return false;

			isOk = this.RecordIn(path, int.Parse(count[4]));
			if (!isOk)
				return false;

            isOk = this.DelIn(path, int.Parse(count[5]));
            if (!isOk)
                return false;

			// Plan.csv exists only when plans were exported, so it is the one optional file;
			// count[6] is 0 otherwise.
			if (File.Exists(path + @"\Plan.csv"))
			{
                isOk = this.PlanIn(path, int.Parse(count[6]));
				if (!isOk)
					return false;
			}

			lblInMsg.Text = "状态：正在重新设置收支余额...";
			// After all rows are in, balances across the record table are recomputed; its result
			// is the import's result, so a false here also makes btnIn_Click restore the backup.
			return AdminDAL.ReSetRecTabBalanceAll();
		}
		catch (Exception e)
		{
			// Any exception from the steps, such as a missing dictionary key or an unparsable date
			// or number, ends here and makes btnIn_Click restore the backup.
			Comm.winMsg(this, "导人失败！" + e.Message, MessageBoxIcon.Error);
			return false;
		}
	}

	/// <summary>
	/// 导入前保存数据
	/// </summary>
	/// <param name="bakPath">备份文件名</param>
	private bool saveBak(string bakPath)
	{
		// Copies data\finbase.dbk under the startup folder, overwriting a file of the same name;
		// only IOException is caught.
		lblInMsg.Text = "状态：正在备份数据...";
		try
		{
			File.Copy(Application.StartupPath + @"\data\finbase.dbk", bakPath, true);
			lblInMsg.Text = "状态：备份数据成功";
			return true;
		}
		catch (IOException e)
		{
			Comm.winMsg(this, "保存数据备份失败，不能进行导入！" + e.Message, MessageBoxIcon.Error);
			lblInMsg.Text = "状态：备份数据失败，不能进行导入";
			return false;
		}
	}

	/// <summary>
	/// 导入失败时进行恢复
	/// </summary>
	/// <param name="bakPath">备份文件名</param>
	bool reBak(string bakPath)
	{
		// Overwrites the live database file with the backup; on IOException the status text points
		// the user to another recent backup.
		lblInMsg.Text = "状态：因导入失败，系统正在用导入前备份数据进行恢复，请稍候...";
		try
		{
			File.Copy(bakPath, Application.StartupPath + @"\data\finbase.dbk", true);
			lblInMsg.Text = "状态：因导入失败，系统已使用备份将数据恢复到导入前状态";
			return true;
		}
		catch (IOException e)
		{
			Comm.winMsg(this, "恢复数据失败！" + e.Message, MessageBoxIcon.Error);
			lblInMsg.Text = "状态：导入失败，恢复数据失败，建议使用最近的备份进行恢复";
			return false;
		}
	}

	/// <summary>
	/// 第一步：货币类型导入
	/// </summary>
	/// <param name="path">导入文件目录</param>
	/// <param name="count">导入记录数</param>
	/// <returns></returns>
	private bool MoneyIn(string path, int count)
	{
		// Only currencies whose name does not exist locally are added; existing ones are not
		// updated. old[0] still carries its single quotes, so the filter reads MoneyName='name'.
		string moneyName = "MoneyName";
		DataView dv = Selvetix.Finance.BusinessFacade.MoneyTypeSys.getMoneyAll();
		TextReader tr = new System.IO.StreamReader(path + @"\MoneyType.csv", System.Text.Encoding.Default);
		using (CsvReader csv = new CsvReader(tr, true))
		{
			this.initInProbar(count, "正在导入货币类型...");
			csv.SupportsMultiline = true;
			csv.SkipEmptyLines = true;
			while (csv.ReadNextRecord())
			{
				string[] old = new string[4];
				csv.CopyCurrentRecordTo(old);
				dv.RowFilter = moneyName + "=" + old[0];
				if (dv.Count < 1 &&
					!AdminDAL.moneyInAdd(old[0], old[1], old[2], old[3]))
					return false;
				this.addInProBar();
			}
		}
        dv.Dispose();
        // Runs after every currency row has been handled and before categories are imported.
        Selvetix.Finance.BusinessFacade.MoneyTypeSys.setMoneyAll();

		return true;
	}

	/// <summary>
	/// 第二步：收支分类导入
	/// </summary>
	/// <param name="path">导入文件目录</param>
	/// <param name="count">导入记录数</param>
	/// <returns></returns>
	private bool CateIn(string path, int count)
	{
		// Each exported category resolves to itself when its id already exists, to an existing
		// category with the same name, or to a new row. Example: exported 'c9' named 'Food' when
		// local 'c2' is named 'Food' gives cateDic["'c9'"] = "'c2'" and nothing is added.
		string cateId = "cateId";
		string cateName = "cateName";
		string cateLevel = "cateLevel";
		string parentId = "parentID";
		this.cateDic = new Dictionary<string, string>();
		// Seeds let an empty parent id and the root marker '0' pass through the dictionary
		// unchanged.
		this.cateDic["''"] = "''";
		this.cateDic["'0'"] = "'0'";
		DataView dv = Selvetix.Finance.BusinessFacade.CateInOutSys.getCateAll();
		TextReader tr = new System.IO.StreamReader(path + @"\CateType.csv", System.Text.Encoding.Default);
		using (CsvReader csv = new CsvReader(tr, true))
		{
			this.initInProbar(count, "正在导入收支分类...");
			csv.SupportsMultiline = true;
			csv.SkipEmptyLines = true;
			while (csv.ReadNextRecord())
			{
				this.addInProBar();
				string[] old = new string[8];
				csv.CopyCurrentRecordTo(old);
				// Registered before the checks so later children can resolve this category as a
				// parent whether it is skipped, merged or added.
				cateDic[old[0]] = old[0];//默认加入本身的id
				dv.RowFilter = cateId + "=" + old[0];
				if (dv.Count > 0)
					continue;
				dv.RowFilter = cateName + "=" + old[1];
				if (dv.Count > 0)
				{
					cateDic[old[0]] = "'" + dv[0][cateId].ToString() + "'";//重复的收支分类项目，将其值改为已有的id
					continue;
				}
				// Level-1 rows get '0' as parent. Deeper rows translate their parent through
				// cateDic, and if that local parent is itself level 2, its own parentID is used
				// instead. old[4] is compared with "1" because cateLevel was written without
				// quotes.
				string pId = "'0'";//首先设置父节点为无
				if (old[4] != "1")
				{
					pId = cateDic[old[2]];//fitst,second级，取上面父节点的id，然后查找其父节点
					dv.RowFilter = cateId + "=" + pId;
					if (dv.Count > 0 && dv[0][cateLevel].ToString() == "2")
					{
						pId = "'" + dv[0][parentId].ToString() + "'";//third级，取上二级的父节点
					}
				}
				// A failed insert stops the category step and, through recIn, the whole import.
				if (!AdminDAL.cateInAdd(old, pId))
					return false;
			}
		}
		dv.Dispose();
        Selvetix.Finance.BusinessFacade.CateInOutSys.setCateAll();
		return true;
	}

	/// <summary>
	/// 第三步：人员、机构表导入
	/// </summary>
	/// <param name="path">导入文件目录</param>
	/// <param name="count">导入记录数</param>
	/// <returns></returns>
	private bool PerOrgIn(string path, int count)
	{
		// Same pattern as categories: an existing id is kept, a matching name maps to the local
		// id, anything else is added.
		this.perDic = new Dictionary<string, string>();
		this.perDic["''"] = "''";
        this.perDic["'share'"] = "'share'";
		string perId = "PerOrgID";
		string perName = "PerOrgName";
		DataView dv = Selvetix.Finance.BusinessFacade.PerOrgSys.getPerOrgAll();
		TextReader tr = new System.IO.StreamReader(path + @"\PerOrg.csv", System.Text.Encoding.Default);
		using (CsvReader csv = new CsvReader(tr, true))
		{
			this.initInProbar(count, "正在导入人员、单位...");
			csv.SupportsMultiline = true;
			csv.SkipEmptyLines = true;
			while (csv.ReadNextRecord())
			{
				string[] old = new string[6];
				csv.CopyCurrentRecordTo(old);
				// Each exported id maps to itself unless a local row with the same name is found
				// below.
				perDic[old[0]] = old[0];
				dv.RowFilter = perId + "=" + old[0];
				if (dv.Count < 1)
				{
					dv.RowFilter = perName + "=" + old[1];
					if (dv.Count < 1)
					{
						if (!AdminDAL.perOrgInAdd(old))
							return false;
					}
					else
						perDic[old[0]] = "'" + dv[0][perId].ToString() + "'";
				}

				this.addInProBar();
			}
		}
		dv.Dispose();
        Selvetix.Finance.BusinessFacade.PerOrgSys.setOrgPerAll();
		return true;
	}

	/// <summary>
	/// Plans are not merged by name: a missing PlanID is added, and an existing one is overwritten
	/// only when the imported UpdateTime (column 18, quotes stripped) is later than the local one.
	/// All linked ids go through the three dictionaries, so an id not met in its own import step
	/// throws KeyNotFoundException and the import is rolled back.
	/// </summary>
	private bool PlanIn(string path, int count)
	{
		string planId = "PlanID";
		DataView dv = Selvetix.Finance.BusinessFacade.PlanSys.getPlanByType("all");
		TextReader tr = new System.IO.StreamReader(path + @"\Plan.csv", System.Text.Encoding.Default);
		using (CsvReader csv = new CsvReader(tr, true))
		{
            this.initInProbar(count, "正在导入财务计划...");
			csv.SupportsMultiline = true;
			csv.SkipEmptyLines = true;
			while (csv.ReadNextRecord())
			{
                string[] value = new string[21];
				csv.CopyCurrentRecordTo(value);
				dv.RowFilter = planId + "=" + value[0];
				if (dv.Count < 1)
				{
					if (!AdminDAL.planInAdd(value, cateDic[value[11]], perDic[value[12]], accDic[value[13]], accDic[value[14]]))
						return false;
				}
				else if (DateTime.Parse(value[18].Substring(1, value[18].Length - 2)) > DateTime.Parse(dv[0]["updateTime"].ToString()))
				{
					if (!AdminDAL.planInEdit(value, cateDic[value[11]], perDic[value[12]], accDic[value[13]], accDic[value[14]]))
						return false;
				}
				this.addInProBar();
			}
		}
		dv.Dispose();
		return true;
	}

	/// <summary>
	/// 第四步：账户表导入
	/// </summary>
	/// <param name="path">导入文件目录</param>
	/// <param name="count">导入记录数</param>
	/// <returns></returns>
	private bool AccIn(string path, int count)
	{
		string accId = "accID";
		string accName = "accName";
		// Seeds let an empty id and 'share' pass through unchanged.
		accDic = new Dictionary<string, string>();
		accDic["''"] = "''";
        accDic["'share'"] = "'share'";
		DataView dv = Selvetix.Finance.BusinessFacade.AccountSys.getAccAll();
		TextReader tr = new System.IO.StreamReader(path + @"\Account.csv", System.Text.Encoding.Default);
		using (CsvReader csv = new CsvReader(tr, true))
		{
			this.initInProbar(count, "正在导入账户...");
			csv.SupportsMultiline = true;
			csv.SkipEmptyLines = true;
            // Existing accounts with the normal flag count toward the limit, together with _Count,
            // the new accounts added in this run.
            int accCount = Selvetix.Finance.BusinessFacade.AccountSys.getAccCount(((int)AccountSys.accFlag.正常).ToString("D"));
            int maxCount = 5;
            int _Count = 0;

            //为了解决导入账户和预算时可能的出错问题
            bool isPublic = Config.IsOk == 11;

            while (csv.ReadNextRecord())
			{
				string[] old = new string[12];
				csv.CopyCurrentRecordTo(old);
				accDic[old[0]] = old[0];//默认将原账户设置为被替换
				dv.RowFilter = accId + "=" + old[0];
				if (dv.Count < 1)
				{
					dv.RowFilter = accName + "=" + old[1];
					if (dv.Count < 1)
					{
						// With Config.IsOk equal to 11 the total may not reach maxCount. With 3
						// normal accounts, two new ones pass (3+0, 3+1); the third finds 3+2 = 5,
						// shows the registration form and fails, so the backup is restored.
						// Accounts matched by id or name do not count.
						if (isPublic && accCount+_Count >= maxCount)
						{
							using (frmReg frm = new frmReg("导入失败！账户已超过普及版限制(" + maxCount.ToString() + "个)。请注册")) frm.ShowDialog();
							return false;
						}
						// Owner and organisation ids go through perDic, which is why PerOrgIn runs
						// first.
						if (!AdminDAL.accountInAdd(old, perDic[old[4]], perDic[old[5]]))
							return false;
                        _Count++;
					}
					else
						accDic[old[0]] = "'" + dv[0][accId].ToString() + "'";
				}
				this.addInProBar();
			}
		}
		dv.Dispose();
		return true;
	}

	/// <summary>
	/// 第五步：流水帐记录导入
	/// </summary>
	/// <param name="path">导入文件目录</param>
	/// <param name="count">导入记录数</param>
	/// <returns></returns>
	private bool RecordIn(string path, int count)
	{
		// For each record the local UpdateTime is looked up by id with its quotes stripped. Null
		// means the record is new and it is added; otherwise it is overwritten only when the
		// imported UpdateTime (column 17) is later, so equal or older times leave the local row
		// unchanged.
		TextReader tr = new System.IO.StreamReader(path + @"\Record.csv", System.Text.Encoding.Default);
		using (CsvReader csv = new CsvReader(tr, true))
		{
			this.initInProbar(count, "正在导入收支记录...");
			csv.SupportsMultiline = true;
			csv.SkipEmptyLines = true;
			// Filtered again for every record to find the parent of its mapped category.
			DataView dv = Selvetix.Finance.BusinessFacade.CateInOutSys.getCateAll();//用于查找cateid的父节点
			string cateId = "cateId";
			string parentId="parentID";
			while (csv.ReadNextRecord())
			{
                string[] recordDataArray = new string[19];
				csv.CopyCurrentRecordTo(recordDataArray);
				object recordUpdateTime = AdminDAL.getRecUpdateTime(recordDataArray[0].Substring(1, recordDataArray[0].Length - 2));
				string cateId1 = cateDic[recordDataArray[2]];
				dv.RowFilter = cateId + "=" + cateId1;
				// The two category arguments after cateId1 come from the local tree. For a
				// top-level category the parent is '0', giving (cateId1, "''"); otherwise (parent,
				// cateId1). Example: local 'c5' under 'c2' gives ('c2', 'c5').
				string cateId2 = "'" + dv[0][parentId].ToString() + "'";
				if (recordUpdateTime == null)
				{
					if (!AdminDAL.RecInAdd(recordDataArray, accDic[recordDataArray[1]], cateId1, cateId2 == "'0'" ? cateId1 : cateId2, cateId2 == "'0'" ? "''" : cateId1, perDic[recordDataArray[11]]))
						return false;
				}
				else if (DateTime.Parse(recordDataArray[17].Substring(1, recordDataArray[17].Length - 2)) > (DateTime)recordUpdateTime)
				{
					if (!AdminDAL.RecInEdit(recordDataArray, accDic[recordDataArray[1]], cateId1, cateId2 == "'0'" ? cateId1 : cateId2, cateId2 == "'0'" ? "''" : cateId1, perDic[recordDataArray[11]]))
						return false;
				}
				this.addInProBar();
			}
		}
		return true;
	}

    /// <summary>
    /// 删除数据的导入。
    /// </summary>
    /// <param name="path"></param>
    /// <param name="count"></param>
    /// <returns></returns>
    private bool DelIn(string path, int count)
    {
        // A deletion is applied only when the record exists locally and the deletion time (column
        // 3) is later than its local UpdateTime. A record edited locally after the remote
        // deletion, or already absent, is left alone; delId (column 2) has its quotes stripped for
        // the lookup.
        TextReader tr = new System.IO.StreamReader(path + @"\Del.csv", System.Text.Encoding.Default);
        using (CsvReader csv = new CsvReader(tr, true))
        {
            this.initInProbar(count, "正在同步删除收支记录信息...");
            csv.SupportsMultiline = true;
            csv.SkipEmptyLines = true;
            while (csv.ReadNextRecord())
            {
                string[] delDataArray = new string[4];
                csv.CopyCurrentRecordTo(delDataArray);
                object recordUpdateTime = AdminDAL.getRecUpdateTime(delDataArray[2].Substring(1, delDataArray[2].Length - 2));
                if (recordUpdateTime != null)
                {
                    if (DateTime.Parse(delDataArray[3].Substring(1, delDataArray[3].Length - 2)) > (DateTime)recordUpdateTime)
                    {
                        if (!AdminDAL.RecInDel(delDataArray))
                            return false;
                    }
                }
                this.addInProBar();
            }
        }
        return true;
    }

	/// <summary>
	/// Same as initOutProbar for the import bar; each step replaces the status text set by the step
	/// before.
	/// </summary>
	private void initInProbar(int maxValue, string msg)
	{
		this.lblInMsg.Text = "状态：" + msg;
		this.pbarIn.Value = 0;
		this.pbarIn.Maximum = maxValue;
		Application.DoEvents();
	}

	/// <summary>
	/// Same range guard; it matters here because the maximum comes from count.txt and may be
	/// smaller than the number of rows actually read.
	/// </summary>
	private void addInProBar()
	{
		if (this.pbarIn.Value >= this.pbarIn.Maximum)
			return;
		this.pbarIn.Value += 1;
	}
	#endregion

	/// <summary>
	/// Opens help keyed by this form's Name, "frmDataInOut".
	/// </summary>
	private void btnHelp_Click(object sender, EventArgs e)
	{
		Comm.openHelp(this,this.Name);
	}
}
}
