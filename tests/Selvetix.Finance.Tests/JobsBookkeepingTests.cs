/*
 * Tests drive the bookkeeping, ledger and account-admin forms the way a user would, then check
 * balances in the business layer and the text shown on the forms. Each test instance gets its own
 * temp folder with a copied Config.xml and a new database file, plus a bare frmMain built without
 * its constructor. Tests reach private controls and handlers by reflection, set values, click
 * buttons, and let settle pump the message loop so background results land. Dialogs are handled by
 * two timers: message boxes are recorded in msgs and closed, and each other modal form runs the
 * next action queued in steps, so steps must be queued in the order the dialogs will appear.
 * Dispose stops the timers and restores the global config path and main form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Admin.CateInOut;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Selvetix.WinControl;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 记账（frmTally）、流水帐（frmListRecord）、账户管理（frmAdmin）：按用户的操作设控件、点按钮，再看业务层和窗体上的结果（每个测试一个新数据库）
    /// </summary>
    public class JobsBookkeepingTests : IDisposable {
        /// <summary>
        /// The "N" Guid format gives 32 hex digits with no dashes, so every test instance gets a
        /// folder, and so a database, of its own.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "job6-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the global path
        /// before the constructor points it at the temp copy; Dispose puts it back.
        /// </summary>
        private readonly string configFile = Config.FilePath;
        /// <summary>
        /// Captured for the same reason: the constructor replaces Program.mainFrm and Dispose
        /// restores it.
        /// </summary>
        private readonly frmMain mainFrm = Program.mainFrm;
        /// <summary>
        /// 出现过的消息框的文字
        /// </summary>
        private readonly List<string> msgs = new List<string>();
        /// <summary>
        /// 依次交给出现的其它模态窗口（对话框）去做的操作
        /// </summary>
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        /// <summary>
        /// seen.Add returns false for a form already handled, so a dialog still listed in OpenForms
        /// on a later tick is not handled twice and does not consume a second queued step.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// 两个定时器：一个在对话框的操作中（Mono 的定时器不重入）时，另一个处理其中弹出的消息框
        /// </summary>
        private readonly System.Windows.Forms.Timer[] timers = { new System.Windows.Forms.Timer { Interval = 50 }, new System.Windows.Forms.Timer { Interval = 70 } };

        /// <summary>
        /// Config and DAHelper are pointed at this test's files first, so the four reset calls and
        /// Config.chk that follow run against the new folder and database.
        /// </summary>
        public JobsBookkeepingTests() {
            Directory.CreateDirectory(dir);
            // File.Copy throws if the target exists; the fresh Guid folder means it never does
            // here.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(dir, "Config.xml"));
            Config.FilePath = Path.Combine(dir, "Config.xml");
            // This user name shows up later in expected grid rows and in the side-panel title
            // "初始用户 收支".
            Config.UserName = "初始用户";
            DAHelper.DbFile = Path.Combine(dir, "finbase.dbk");
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
            // GetUninitializedObject creates the form without running any constructor, so no real
            // main window is built; only lblTopMsg and pbarMain get controls and every other field
            // stays null.
            frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // Keeps the finalizer off this object, whose constructor never ran.
            GC.SuppressFinalize(m);
            m.lblTopMsg = new Label();
            m.pbarMain = new ProgressBar();
            Program.mainFrm = m;
            // Cleared so the budget-link assertion later sees only the inner form opened by that
            // test.
            Config.InnerForm = null;
            string s;
            Config.chk(out s);
            // 模态窗口出现时：消息框记下文字后关闭，确认框答“确定”，其它窗口做下一步操作
            EventHandler tick = (s, e) => {
                // ToArray snapshots the modal forms first, because closing them while enumerating
                // OpenForms would change the collection under the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToArray()) {
                    // Setting DialogResult on a modal form ends its ShowDialog, so the click that
                    // opened it returns with OK, which also answers confirmations.
                    if (f is frmMessage) {
                        msgs.Add(get<Label>(f, "lblMsg").Text);
                        f.DialogResult = DialogResult.OK;
                    } else if (f.GetType().Name == "MessageBoxForm") {
                        // Matched by type name; the text is read from the private msgbox_text
                        // field.
                        msgs.Add((string)get<object>(f, "msgbox_text"));
                        f.Close();
                    } else if (steps.Count > 0) {
                        // Any exception from a step, including a failed Assert inside it, is
                        // recorded in msgs instead of escaping the timer, so it surfaces when a
                        // test checks msgs.
                        try { steps.Dequeue()(f); } catch (Exception x) { msgs.Add(x.ToString()); }
                        // A step that only inspects the dialog leaves it open; closing it here
                        // lets ShowDialog return so the test can go on.
                        if (f.Visible) f.Close();
                    } else {
                        // An unexpected dialog is recorded and closed so the test cannot hang
                        // waiting on it.
                        msgs.Add("未料到的窗口 " + f.GetType().Name);
                        f.Close();
                    }
                }
            };
            // Both timers share one handler and start in the constructor, so they fire while a
            // test is blocked inside a dialog's modal loop.
            foreach (System.Windows.Forms.Timer t in timers) { t.Tick += tick; t.Start(); }
        }

        /// <summary>
        /// The timers go first, so no tick runs against the restored global state.
        /// </summary>
        public void Dispose() {
            foreach (System.Windows.Forms.Timer t in timers) t.Dispose();
            Config.FilePath = configFile;
            Program.mainFrm = mainFrm;
        }

        /// <summary>
        /// Walks from the runtime type up through base classes, because GetField with NonPublic and
        /// Instance does not return private fields declared on a base type; throws
        /// MissingFieldException when no class in the chain has the field.
        /// </summary>
        private static T get<T>(object o, string name) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Pairs a flat list into keys and values, e.g. nv("a","1","b","2") gives a=1, b=2; an odd
        /// count throws IndexOutOfRangeException at the last key.
        /// </summary>
        private static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }

        /// <summary>
        /// Creates a money account for owner "1" dated 2024-01-01, in yuan unless another currency
        /// is given; an id of three characters or fewer fails the test with the returned message.
        /// </summary>
        private static string cash(string name, string balance, string money = "人民币") {
            string msg;
            string id = new AccMoneySys().create(nv("name", name, "ownerID", "1", "moneyName", money, "balance", balance, "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, msg);
            return id;
        }

        /// <summary>
        /// Reads the balance from the business layer each time, so it reflects whatever the forms
        /// have just saved.
        /// </summary>
        private static decimal bal(string acc) { return AccountSys.getByID(acc).Balance; }

        /// <summary>
        /// 等后台线程填好窗体上的文字
        /// </summary>
        private static void settle() {
            // About 300 ms of DoEvents and sleeps, so work posted back to the UI thread has run
            // before the test reads labels.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(30); }
        }

        /// <summary>
        /// 记账窗体：现金 1000、钱包 500、美元 100（汇率 700）、借出 300、借入 2000、房子（已付 1000，总价 9000）、股票（3000，100 股）、保险 200
        /// </summary>
        private frmTally tally() {
            // add returns 1 on success.
            Assert.Equal(1, MoneyTypeSys.add("美元", "USD", 700));
            cash("现金", "1000");
            cash("钱包", "500");
            cash("美元", "100", "美元");
            string msg;
            Assert.True(new AccClaimsSys().create(nv("name", "借出", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "300", "beginDate", "2024-01-02", "recType", "0"), null, out msg).Length > 3, msg);
            Assert.True(new AccDebtSys().create(nv("name", "借入", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "2000", "beginDate", "2024-01-02", "recType", "0"), null, out msg).Length > 3, msg);
            Assert.True(new AccBigAssSys().create(nv("name", "房子", "ownerID", "1", "moneyName", "人民币", "balance", "1000", "total", "9000", "beginDate", "2024-01-02", "recType", "0"), null, out msg).Length > 3, msg);
            Assert.True(new AccInvestSys().create(nv("name", "股票", "ownerID", "1", "moneyName", "人民币", "balance", "3000", "num", "100", "beginDate", "2024-01-02"), null, out msg).Length > 3, msg);
            Assert.True(new AccInsureSys().create(nv("name", "保险", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "200", "beginDate", "2024-01-02", "recType", "0"), null, out msg).Length > 3, msg);
            // Shown and settled so the form has filled its panels before the first entry.
            frmTally f = new frmTally();
            f.Show();
            settle();
            return f;
        }

        /// <summary>
        /// 像用户那样记一笔：选记账类型、当前账户、对方账户（或收支分类），填金额，点 添 加
        /// </summary>
        private static void enter(frmTally f, string type, string cur, string other, string money, int sum = 0, bool close = false, Action before = null) {
            // Only leading and trailing spaces are trimmed, so inner spacing such as "收  入" must
            // match exactly; Single throws if no item, or more than one, has the text.
            get<ContextMenuStrip>(f, "cmStripTallyType").Items.Cast<ToolStripItem>().Single(i => i.Text.Trim() == type.Trim()).PerformClick();
            get<UcAccSelectCombox>(f, "cbxAccCurr").setCbxAcc(cur);
            // Income and expense take a category instead of a second account; -101 is used for
            // 其它收入 and -100 for every other name, both with parent "0".
            if (type == "收  入" || type == "支  出") {
                get<UcCateSelectCombox>(f, "cbxCate").setCateNameID(other, new CateIDAndParentID(other == "其它收入" ? "-101" : "-100", "0"));
            } else {
                get<UcAccSelectCombox>(f, "cbxOtherAcc").setCbxAcc(other);
            }
            // A null amount keeps what the form filled in from the chosen accounts, and a zero sum
            // leaves nudSum alone.
            if (money != null) get<CalcEdit>(f, "txtMoney").NumText = money;
            if (sum != 0) get<NumericUpDown>(f, "nudSum").Value = sum;
            if (close) get<CheckBox>(f, "cbxClose").Checked = true;
            // before runs last, just ahead of the click, so it can overwrite values the form set
            // when the type and accounts were picked.
            if (before != null) before();
            get<Button>(f, "btnAdd").PerformClick();
            settle();
        }

        /// <summary>
        /// Formats "name=balance" with "0.##", so 1100 prints as "1100"; "/Total" is added only for
        /// investment accounts with a Total, and ",已注销" for closed ones, e.g. "股票=3500/110" after
        /// buying 10 more shares for 500.
        /// </summary>
        private static string acc(string name) {
            AccountInfo a = AccountSys.getByID(AccountSys.getIDByName(name));
            return name + "=" + a.Balance.ToString("0.##") + (a.Total == null || a.Type != (int)AccountSys.accType.invest ? "" : "/" + a.Total)
                + (a.AccFlag == (byte)AccountSys.accFlag.已注销 ? ",已注销" : "");
        }

        /// <summary>
        /// 十二种记账（金额为 null 时用窗体按账户填上的金额）：两边账户的余额（投资加持有量）与注销
        /// </summary>
        [Theory]
        [InlineData("收  入", "现金", "其它收入", "100", 0, false, "现金=1100")]
        [InlineData("支  出", "现金", "其它支出", "40", 0, false, "现金=960")]
        [InlineData("转  账", "美元", "现金", "10", 0, false, "美元=110;现金=930")]
        [InlineData("追加债权-借出", "借出", "现金", "50", 0, false, "借出=350;现金=950")]
        [InlineData("债权收款", "借出", "现金", null, 0, true, "借出=0,已注销;现金=1300")]
        [InlineData("追加债务-借入", "借入", "现金", "500", 0, false, "借入=2500;现金=1500")]
        [InlineData("债务偿还", "借入", "钱包", null, 0, true, "借入=0,已注销;钱包=-1500")]
        [InlineData("固定资产付款", "房子", "现金", "200", 0, false, "房子=1200;现金=800")]
        [InlineData("卖出固定资产", "房子", "现金", "8000", 0, false, "房子=-7000,已注销;现金=9000")]
        [InlineData("购入投资", "股票", "现金", "500", 10, false, "股票=3500/110;现金=500")]
        [InlineData("卖出投资", "股票", "现金", "3600", 0, true, "股票=-600/0,已注销;现金=4600")]
        [InlineData("支付保险费", "保险", "现金", "100", 0, false, "保险=300;现金=900")]
        public void EachEntryTypeSavesThroughTheAddButton(string type, string cur, string other, string money, int sum, bool close, string expect) {
            // The expected string is rebuilt by looking up each listed name, so order and format
            // must match acc. Worked rows: collecting the 300 claim with no amount gives 现金
            // 1000+300=1300; repaying the 2000 debt from 钱包 gives 500−2000=−1500; selling the
            // house for 8000 gives 1000−8000=−7000 and shows it closed even with close false; the
            // dollar transfer expects 美元 +10 and 现金 −70.
            frmTally f = tally();
            enter(f, type, cur, other, money, sum, close);
            // The count reports how many entries this form has added so far.
            Assert.Equal("添加成功 1 笔", get<Label>(f, "lblMsg").Text);
            // Each expected part is split at "=" and only the name is used for the lookup.
            Assert.Equal(expect, string.Join(";", expect.Split(';').Select(e => acc(e.Split('=')[0]))));
            f.Close();
        }

        /// <summary>
        /// Invokes a private instance method by name; a missing name leaves GetMethod null and
        /// Invoke throws NullReferenceException, and exceptions from the handler come back wrapped
        /// in TargetInvocationException.
        /// </summary>
        private static object call(object o, string method, params object[] args) {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Calls a click handler with null sender and event arguments.
        /// </summary>
        private static void link(Form f, string handler) {
            call(f, handler, null, null);
        }

        [Fact]
        public void PanelsShowTheMonthAndTheirLinksOpenScreens() {
            // Category -100 gets a budget of 30 in all twelve months, so the current month's
            // budget is 30 whatever today's date is.
            NameValueCollection b = nv("cateId", "-100");
            for (int i = 1; i < 13; i++) b.Add("m" + i, "30");
            Assert.True(PlanSys.saveBudget(b));
            // Gives the bare main form a panMain.
            Program.mainFrm.panMain = new Panel();
            frmTally f = tally();
            enter(f, "收  入", "现金", "其它收入", "100");
            enter(f, "支  出", "现金", "其它支出", "40");
            // Two entries on cash: 1000+100−40=1060, the balance shown on the left panel.
            Assert.Equal("添加成功 2 笔", get<Label>(f, "lblMsg").Text);
            // Picking the category again makes the category panel show 其它支出.
            get<UcCateSelectCombox>(f, "cbxCate").setCateNameID("其它支出", new CateIDAndParentID("-100", "0"));
            settle();
            // Two-digit month, e.g. March gives "03", matching the label prefixes.
            string m = DateTime.Now.Month.ToString("00");
            Assert.Equal(new[] { "现金", "余  额：1060.00", "初始用户 收支", "100.00", "40.00" }, new[] { get<picLabel>(f, "lblLeftCurrAcc").TextTitle,
                get<Label>(f, "lblLeftCurrAcc3").Text, get<picLabel>(f, "lblLeftPer").TextTitle, get<Label>(f, "lnkLeftPerIn").Text, get<Label>(f, "lnkLeftPerOut").Text });
            // Spent 40 against a budget of 30, so 10 over budget, and lnkMonthBudg turns red.
            Assert.Equal(new[] { "名    称：其它支出", m + "月支出：40.00", m + "月预算：30.00", "已超预算：10.00" },
                new[] { "lblLeftCate1", "lblLeftCate2", "lblLeftCate3", "lblLeftCate4" }.Select(n => get<Label>(f, n).Text));
            Assert.Equal(new[] { "100.00", "40.00", "30.00" }, new[] { "lnkBotIn", "lnkBotOut", "lnkMonthBudg" }.Select(n => get<Label>(f, n).Text));
            Assert.Equal(System.Drawing.Color.Red, get<LinkLabel>(f, "lnkMonthBudg").LinkColor);
            Assert.Equal("其它支出", get<Dundas.Charting.WinControl.Chart>(f, "ctStat").Series[0].Points.Single().AxisLabel);
            // 链接打开各自的窗口
            List<string> opened = new List<string>();
            // One step per modal stat window, in FIFO order; each records the window's type and
            // the tick then closes it.
            for (int i = 0; i < 3; i++) steps.Enqueue(w => opened.Add(w.GetType().Name));
            link(f, "lnkBotMoney_LinkClicked");
            link(f, "lnkBotZq_LinkClicked");
            link(f, "lnkBotZc_LinkClicked");
            Assert.Equal(new[] { "frmMoneyStatFm", "frmClaimsDebtFm", "frmDebtStatFm" }, opened);
            // These two open as owned, non-modal windows, so no steps are queued and they are
            // checked through OwnedForms.
            link(f, "lnkBotOut_LinkClicked");
            link(f, "lnkMonthLike_LinkClicked");
            Assert.Equal(new[] { "frmInOutChart", "frmInOutMonth" }, f.OwnedForms.Select(o => o.GetType().Name));
            // The budget link opens its screen as the inner form, checked through
            // Config.InnerForm.
            link(f, "lblLeftCate4_LinkClicked");
            Assert.Equal("frmBudgetAdmin", Config.InnerForm.GetType().Name);
            // After picDis is clicked, the bottom figures are hidden and the toggle link reads 显示.
            call(f, "picDis_Click", null, null);
            Assert.False(get<LinkLabel>(f, "lnkBotMoney").Visible);
            Assert.Equal("显示", get<LinkLabel>(f, "lnkDisStat").Text);
            // No message box appeared and no step threw.
            Assert.Empty(msgs);
            f.Close();
        }

        [Fact]
        public void SidePanelsAreFilledOnTheUiThread() {
            // Every TextChanged on these labels must run on the test's own thread, which created
            // the form; a label set from another thread would record a different ManagedThreadId.
            frmTally f = tally();
            List<int> threads = new List<int>();
            foreach (string n in new[] { "lblLeftCurrAcc1", "lblLeftCate1", "lnkLeftPerIn" })
                get<Label>(f, n).TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            enter(f, "支  出", "现金", "其它支出", "40");
            enter(f, "转  账", "钱包", "现金", "10");
            // Four changes in total across the three labels from the two entries.
            Assert.Equal(4, threads.Count);
            Assert.All(threads, t => Assert.Equal(Thread.CurrentThread.ManagedThreadId, t));
            f.Close();
        }

        [Fact]
        public void RefusedEntriesShowTheirMessageAndSaveNothing() {
            // Three entries the form rejects: the same account on both sides, a zero quantity set
            // after the type was chosen, and a non-numeric exchange rate.
            frmTally f = tally();
            enter(f, "转  账", "现金", "现金", "10");
            Assert.Equal("转账账户不能相同！请重新选择", get<Label>(f, "lblMsg").Text);
            enter(f, "购入投资", "股票", "现金", "500", 0, false, () => get<NumericUpDown>(f, "nudSum").Value = 0);
            Assert.Equal("数量必须是不等于 0 的整数，请重新设置！", get<Label>(f, "lblMsg").Text);
            enter(f, "转  账", "美元", "现金", "10", 0, false, () => get<TextBox>(f, "txtRate").Text = "七百");
            Assert.Equal("汇率格式错误！请重新填写。", get<Label>(f, "lblMsg").Text);
            // Balances match the setup, so none of the rejected entries saved anything.
            Assert.Equal("现金=1000;美元=100;股票=3000/100", string.Join(";", new[] { "现金", "美元", "股票" }.Select(acc)));
            // The rate typed on the form did not change the stored 700.
            Assert.Equal(700m, MoneyTypeSys.getRate("美元", "人民币"));
            f.Close();
        }

        [Fact]
        public void RemarkButtonFillsTheRemarkWithAStockPhrase() {
            // The phrase is stored before the form opens, so it is the first entry in the dialog's
            // list that the queued step selects.
            TallySys.commWordAdd("午餐");
            frmTally f = tally();
            steps.Enqueue(w => { get<ListBox>(w, "lstWord").SelectedIndex = 0; get<Button>(w, "btnOK").PerformClick(); });
            call(f, "btnRemark_Click", null, null);
            Assert.Equal("午餐", get<TextBox>(f, "txtRemark").Text);
            f.Close();
        }

        /// <summary>
        /// 流水帐：家用现金 1000、钱包 0；2024-03-05 家用收入 500、支出 200（摘要 买菜），钱包偶然支出 30（李四），家用转钱包 100；时段选“所有”
        /// </summary>
        private frmListRecord ledger(out string a, out string b) {
            // add returns the new person's id, used as occuPerId on the wallet expense; "1" is the
            // initial user shown as 初始用户 in the rows.
            string li = PerOrgSys.add(new PerOrgInfo("", "李四", 0, "")), msg;
            a = cash("家用", "1000");
            b = cash("钱包", "0");
            // k is the key that carries the account id (inAccID or outAccID); every record is
            // dated 2024-03-05 with remark 买菜.
            Func<string, string, string, string, string, string, NameValueCollection> rec = (k, acc, money, cate, per, type) =>
                nv(k, acc, "moneyName", "人民币", "money", money, "cateId1", cate, "cateId2", "", "occuDate", "2024-03-05", "occuPerId", per, "remark", "买菜", "recType", type);
            Assert.True(TallySys.inAcc(rec("inAccID", a, "500", "-101", "1", "0"), out msg), msg);
            Assert.True(TallySys.outAcc(rec("outAccID", a, "200", "-100", "1", "0"), out msg), msg);
            // This wallet expense has recType "11", while the other records use "0"; the 常规 filter
            // later keeps only the 200 one.
            Assert.True(TallySys.outAcc(rec("outAccID", b, "30", "-100", li, "11"), out msg), msg);
            // Moves 100 from 家用 to 钱包 with remark 零用, leaving 家用 at 1000+500−200−100=1200 and 钱包
            // at −30+100=70.
            Assert.True(TallySys.transAcc(nv("inAccID", b, "outAccID", a, "in", "100", "inMoneyName", "人民币", "out", "100", "outMoneyName", "人民币",
                "occuDate", "2024-03-05", "occuPerId", "1", "remark", "零用", "recType", "0"), out msg), msg);
            frmListRecord f = new frmListRecord();
            f.Show();
            // "所有" shows all dates, so the 2024-03-05 records appear whatever today is.
            pick(get<ToolStripDropDownButton>(f, "tsbtnTime").DropDown, "所有");
            return f;
        }

        private static void pick(ToolStrip menu, string text) {
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
        }

        /// <summary>
        /// Searches top-level nodes and their direct children only; First throws if no node in
        /// those two levels has the text.
        /// </summary>
        private static void node(frmListRecord f, string text) {
            TreeView tv = get<TreeView>(f, "tvAcc");
            tv.SelectedNode = tv.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
        }

        /// <summary>
        /// Joins each row's visible cells after column 0 using FormattedValue, so numbers read as
        /// shown (e.g. "1,200.00") and empty cells leave double spaces.
        /// </summary>
        private static string[] rows(Form f, string grid = "dgvUser") {
            return get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>()
                .Where(c => c.OwningColumn.Visible && c.OwningColumn.Index > 0).Select(c => c.FormattedValue))).ToArray();
        }

        /// <summary>
        /// Selects only the first row whose raw Value text equals cellText; a null Value counts as
        /// an empty string.
        /// </summary>
        private static void select(Form f, string cellText, string grid = "dgvUser") {
            DataGridView g = get<DataGridView>(f, grid);
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => (c.Value ?? "").ToString() == cellText)).Selected = true;
        }

        [Fact]
        public void LedgerTreeFiltersAndTotals() {
            string a, b;
            frmListRecord f = ledger(out a, out b);
            node(f, "家用");
            Assert.Equal("家用流水帐", get<picLabel>(f, "lblTitle").TextTitle);
            Assert.Equal("币种：人民币 余额：1200.00元", get<Label>(f, "lblMoneyName").Text);
            Assert.Equal("转账 零用  100.00 初始用户 1,200.00", rows(f).Last());
            Assert.Equal(new[] { "流入合计：1,500.00", "流出合计：300.00" }, new[] { get<Label>(f, "lblInCount").Text, get<Label>(f, "lblOutCount").Text });
            // The expense node lists expenses from both accounts.
            node(f, "支出");
            Assert.Equal(new[] { "其它支出 买菜  200.00 初始用户", "其它支出 买菜  30.00 李四" }, rows(f));
            // The person filter keeps only the 30 wallet expense.
            pick(get<ToolStripDropDownButton>(f, "tsdbPer").DropDown, "李四");
            Assert.Equal("支出合计：30.00", get<Label>(f, "lblOutCount").Text);
            pick(get<ToolStripDropDownButton>(f, "tsdbPer").DropDown, "全部人员");
            // 常规 keeps the 200 expense and drops the recType "11" one.
            pick(get<ToolStripDropDownButton>(f, "tsbtnType").DropDown, "常规");
            Assert.Equal("支出合计：200.00", get<Label>(f, "lblOutCount").Text);
            // "今天" shows nothing because every record is dated 2024-03-05.
            pick(get<ToolStripDropDownButton>(f, "tsbtnTime").DropDown, "今天");
            Assert.Empty(rows(f));
            string msg;
            // After 钱包 is closed, the closed-accounts view lists it as the only child node, marked
            // "(已注销)".
            Assert.True(AccountSys.close(b, out msg), msg);
            pick(get<ToolStripDropDownButton>(f, "tsbtnAcc").DropDown, "全部已注销账户");
            Assert.Equal("钱包(已注销)", get<TreeView>(f, "tvAcc").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single().Text);
            f.Close();
        }

        [Fact]
        public void LedgerOpenedForAnAccountStillOffersTheClosedYears() {
            string c = cash("现金", "10"), w = cash("钱包", "0"), msg;
            Assert.True(AccountSys.close(w, out msg), msg);
            // Opening the ledger for one account still lists a closed-accounts entry for 2024 in
            // the account-kind menu.
            frmListRecord f = new frmListRecord(c);
            f.Show();
            Assert.Equal("现金流水帐", get<picLabel>(f, "lblTitle").TextTitle);
            Assert.Contains("已注销2024年账户", get<ContextMenuStrip>(f, "cmsAccType").Items.Cast<ToolStripItem>().Select(i => i.Text));
            f.Close();
        }

        [Fact]
        public void SearchFromTheLedgerListsTheMatchesAndLocksTheFilters() {
            string a, b;
            frmListRecord f = ledger(out a, out b);
            // The search dialog is held in the private frmSearch field and its button is clicked
            // directly.
            call(f, "tsBtnSearch_Click", null, null);
            Form s = get<Form>(f, "frmSearch");
            get<TextBox>(s, "txtRemark").Text = "零用";
            get<Button>(s, "btnSearch").PerformClick();
            Assert.Equal("按条件查询", get<picLabel>(f, "lblTitle").TextTitle);
            // The 零用 remark matches both halves of the transfer, one row per account, with the 100
            // in different columns.
            Assert.Equal(new[] { "转账 零用 100.00  初始用户", "转账 零用  100.00 初始用户" }, rows(f));
            // While search results are shown, the time filter is disabled.
            Assert.False(get<ToolStripDropDownButton>(f, "tsbtnTime").Enabled);
            f.Close();
        }

        [Fact]
        public void EditFromTheLedgerRebooksTheBalance() {
            string a, b;
            frmListRecord f = ledger(out a, out b);
            node(f, "家用");
            select(f, "其它支出");
            steps.Enqueue(w => { get<CalcEdit>(w, "txtMoney").NumText = "250"; get<Button>(w, "btnOK").PerformClick(); });
            call(f, "tsbtnEdit_Click", null, null);
            Assert.Equal("修改财务记录成功", get<Label>(f, "lblMsg").Text);
            Assert.Equal(1150m, bal(a));
            Assert.Contains("其它支出 买菜  250.00 初始用户 1,250.00", rows(f));
            f.Close();
        }

        [Fact]
        public void DeleteATransferFromTheLedgerTakesBothSidesBack() {
            string a, b;
            frmListRecord f = ledger(out a, out b);
            node(f, "家用");
            select(f, "零用");
            call(f, "tsBtnDel_Click", null, null);
            Assert.StartsWith("此记录有一条相关转账记录，将同时删除", msgs.Single());
            Assert.Equal(new[] { 1300m, -30m }, new[] { bal(a), bal(b) });
            Assert.DoesNotContain(rows(f), r => r.Contains("零用"));
            f.Close();
        }

        [Fact]
        public void SplitAndShareFromTheLedgerMenu() {
            string a, b;
            frmListRecord f = ledger(out a, out b);
            node(f, "钱包");
            select(f, "其它支出");
            steps.Enqueue(w => { DataGridView g = get<DataGridView>(w, "dgvSplit"); g.Rows[0].Cells[1].Value = "10"; g.Rows.Add("其它支出", "20", "打车"); get<Button>(w, "btnOK").PerformClick(); });
            call(f, "拆分收支ToolStripMenuItem_Click", null, null);
            Assert.Equal(new[] { "其它支出 买菜  10.00 李四 -10.00", "其它支出 打车  20.00 李四 70.00" }, rows(f).Where(r => r.Contains("其它支出")));
            select(f, "打车");
            steps.Enqueue(w => get<Button>(w, "btnOK").PerformClick());
            // Sharing the 打车 part removes it from the wallet's rows, and the wallet balance stays
            // 70.
            call(f, "分摊收支ToolStripMenuItem_Click", null, null);
            Assert.DoesNotContain(rows(f), r => r.Contains("打车"));
            Assert.Equal(70m, bal(b));
            Assert.Empty(msgs);
            f.Close();
        }

        /// <summary>
        /// 账户管理：现金 1000、钱包 0、股票（3000 买入 100 股，2024-03 卖出 40 股得 1600）
        /// </summary>
        private frmAdmin admin(out string c, out string w, out string i) {
            c = cash("现金", "1000");
            w = cash("钱包", "0");
            string msg;
            i = new AccInvestSys().create(nv("name", "股票", "accNO", "600001", "ownerID", "1", "organID", "", "moneyName", "人民币", "balance", "3000", "num", "100", "beginDate", "2024-01-02"), null, out msg);
            Assert.True(i.Length > 3, msg);
            Assert.True(TallySys.investOut(nv("investAccID", i, "inAccID", c, "in", "1600", "inMoneyName", "人民币", "investOut", "1600", "investMoneyName", "人民币", "sum", "40",
                "occuDate", DateTime.Now.ToShortDateString(), "occuPerId", "1", "remark", "", "recType", "21"), false, out msg), msg);
            frmAdmin f = new frmAdmin();
            f.Show();
            return f;
        }

        [Fact]
        public void AdminGridShowsDetailAndChartAndReorders() {
            string c, w, i;
            frmAdmin f = admin(out c, out w, out i);
            Assert.Equal(new[] { "现金 现金 人民币 2,600.00", "钱包 现金 人民币 0.00", "股票 投资 人民币 1,400.00" }, rows(f, "dvUser"));
            DataGridView g = get<DataGridView>(f, "dvUser");
            g.CurrentCell = g.Rows[2].Cells[1];
            Assert.Equal(new[] { "名称: 股票", "代码/编号: 600001", "剩仓成本: 1400 元    持有数量: 60", "剩仓均价: 23.33 元    盈亏累计: 400 元" },
                new[] { "lblAcc1", "lblAcc2", "lblAcc6", "lblAcc7" }.Select(n => get<Label>(f, n).Text));
            Dundas.Charting.WinControl.Chart chart = get<Dundas.Charting.WinControl.Chart>(f, "chart1");
            // The second series is the one labelled 卖出, with six points.
            Assert.Equal(6, chart.Series[1].Points.Count);
            Assert.Equal("卖出", chart.Series[1].LegendText);
            select(f, "钱包", "dvUser");
            // After this handler runs with 钱包 selected, the first two rows read 钱包 then 现金.
            call(f, "tsBtnDown_Click", null, null);
            Assert.Equal(new[] { "钱包", "现金" }, g.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells["colName"].Value.ToString()));
            Assert.Equal("设置排序成功", get<Label>(f, "lblMsg").Text);
            TreeView tv = get<TreeView>(f, "tvAcc");
            // Selecting the 投资 node leaves only the investment account in the grid.
            tv.SelectedNode = tv.Nodes.Cast<TreeNode>().Single(n => n.Text == "投资");
            Assert.Equal(new[] { "股票" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colName"].Value.ToString()));
            f.Close();
        }

        /// <summary>
        /// 在打开“添加账户”的地方新建各类账户（从现金转款 100），存款带提醒，债权、债务带收款、还款计划；新账户在打开处选中
        /// </summary>
        [Theory]
        [InlineData("账户管理", "money", -100)]
        [InlineData("账户选择", "deposit", -100)]
        [InlineData("记账", "claims", -100)]
        [InlineData("记账", "debt", 100)]
        [InlineData("记账", "bigAssets", -100)]
        [InlineData("记账", "invest", -100)]
        [InlineData("记账", "insure", -100)]
        public void CreateEachAccountTypeWhereTheProgramOffersIt(string from, string type, int cashChange) {
            // This person is picked as the other party for claims and debt.
            PerOrgSys.add(new PerOrgInfo("", "张三", 51, ""));
            string c = cash("现金", "1000");
            Form added = null;
            // The step fills the add-account dialog; only the 账户管理 route picks the type, by the
            // radio button whose Tag equals the type string.
            steps.Enqueue(w => {
                added = w;
                if (from == "账户管理") ((RadioButton)get<Panel>(w, "panelAccType").Controls.Cast<Control>().Single(r => (r.Tag ?? "").ToString() == type)).Checked = true;
                // The first control in panelMain is the input UserControl for the chosen account
                // type.
                UserControl uc = (UserControl)get<Panel>(w, "panelMain").Controls[0];
                get<TextBox>(uc, "txtName").Text = "新账户";
                get<CalcEdit>(uc, "txtBalance").NumText = "100";
                get<UcAccSelectCombox>(uc, "cbxTransferAcc").setCbxAcc("现金");
                if (type == "bigAssets") get<CalcEdit>(uc, "cTxtTotal").NumText = "9000";
                if (type == "invest") get<NumericUpDown>(uc, "nudSum").Value = 10;
                if (type == "claims" || type == "debt") get<Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox>(uc, "cbxOtherPer").SelectedName = "张三";
                // Deposit, claims and debt also get a plan through chkPlan; its form is held in
                // the private frmPlan field and is expected to add one plan.
                if (type == "deposit" || type == "claims" || type == "debt") {
                    get<CheckBox>(uc, "chkPlan").Checked = true;
                    Form plan = get<Form>(uc, "frmPlan");
                    if (type == "deposit") {
                        get<TextBox>(plan, "txtTitle").Text = "定期到期";
                    } else {
                        get<CalcEdit>(plan, "ctxtMoney").NumText = "50";
                        get<UcAccSelectCombox>(plan, "cbxAcc").setCbxAcc("现金");
                    }
                }
                get<Button>(w, "btnAdd").PerformClick();
            });
            Form owner;
            if (from == "账户管理") {
                owner = new frmAdmin();
                owner.Show();
                call(owner, "tbtnAdd_Click", null, null);
                Assert.Equal("新账户", get<DataGridView>(owner, "dvUser").SelectedCells[0].Value);
            } else if (from == "账户选择") {
                owner = new frmTally();
                owner.Show();
                UcAccSelectCombox cbx = get<UcAccSelectCombox>(owner, "cbxAccCurr");
                frmAccountSelect sel = new frmAccountSelect(cbx, "moneyAndDeposit");
                sel.Show();
                call(sel, "lbtnAdd_Click", null, null);
                Assert.Equal("新账户", cbx.AccountName);
            } else {
                owner = new frmTally();
                owner.Show();
                // Maps each type to the tally menu item that creates that kind of account.
                string item = new Dictionary<string, string> { { "claims", "新建债权-借出" }, { "debt", "新建债务-借入" }, { "bigAssets", "购入固定资产" },
                    { "invest", "新建投资账户" }, { "insure", "购入保险" } }[type];
                get<ContextMenuStrip>(owner, "cmStripTallyType").Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
                Assert.Equal("支  出", get<ToolStripDropDownButton>(owner, "tdBtnTallyType").Text);
            }
            // 关闭的添加账户窗口已释放（Mono 在退出时终结留下的窗口会出错）
            Assert.True(added.IsDisposed);
            // The single message is the add success box.
            Assert.Equal(new[] { "添加成功！" }, msgs);
            AccountInfo a = AccountSys.getByID(AccountSys.getIDByName("新账户"));
            // The stored int type is compared through the enum's member name, so the names must
            // equal the InlineData type strings.
            Assert.Equal(new object[] { type, 100m }, new object[] { ((AccountSys.accType)a.Type).ToString(), a.Balance });
            // Every new account takes 100 from cash except debt, whose borrowed 100 arrives in
            // cash.
            Assert.Equal(1000m + cashChange, bal(c));
            Assert.Equal(type == "deposit" || type == "claims" || type == "debt" ? 1 : 0, PlanSys.getPlanByType("all").Count);
            owner.Close();
        }

        [Fact]
        public void EditDetailsFromTheGrid() {
            string c, w, i;
            frmAdmin f = admin(out c, out w, out i);
            select(f, "钱包", "dvUser");
            // The queued step renames 钱包 and sets a remark in the edit dialog.
            steps.Enqueue(d => { get<TextBox>(d, "txtName").Text = "零钱"; get<TextBox>(d, "txtRemark").Text = "口袋里"; get<Button>(d, "btnEdit").PerformClick(); });
            call(f, "tbtnEdit_Click", null, null);
            Assert.Equal("修改账户成功", get<Label>(f, "lblMsg").Text);
            Assert.Equal(new[] { "零钱", "口袋里" }, new[] { AccountSys.getByID(w).Name, AccountSys.getByID(w).Remark });
            Assert.Equal("说明: 口袋里", get<Label>(f, "lblAcc8").Text);
            Assert.Contains("零钱 现金 人民币 0.00", rows(f, "dvUser"));
            f.Close();
        }

        [Fact]
        public void GridAdjustsClosesAndDeletesAccounts() {
            string c, w, i, msg;
            frmAdmin f = admin(out c, out w, out i);
            // Created after the form loaded, so the refresh item runs before the account is
            // selected.
            string e = new AccMoneySys().create(nv("name", "空户", "ownerID", "1", "moneyName", "人民币", "balance", "0", "beginDate", "2024-01-01"), null, out msg);
            call(f, "刷新ToolStripMenuItem_Click", null, null);
            select(f, "钱包", "dvUser");
            // Sets the balance of 钱包 to 50.
            steps.Enqueue(d => { get<CalcEdit>(d, "txtBalance").NumText = "50"; get<Button>(d, "btnOK").PerformClick(); });
            call(f, "stbtnBalnace_Click", null, null);
            Assert.Equal("调整余额成功", get<Label>(f, "lblMsg").Text);
            Assert.Contains("钱包 现金 人民币 50.00", rows(f, "dvUser"));
            select(f, "钱包", "dvUser");
            steps.Enqueue(d => get<Button>(d, "btnOK").PerformClick());
            call(f, "tBtnEditFlag_Click", null, null);
            Assert.Equal("注销账户成功", get<Label>(f, "lblMsg").Text);
            Assert.Equal((byte)AccountSys.accFlag.已注销, AccountSys.getByID(w).AccFlag);
            Assert.DoesNotContain(rows(f, "dvUser"), r => r.StartsWith("钱包"));
            select(f, "现金", "dvUser");
            // For 现金 the delete dialog has OK disabled, so the account stays.
            steps.Enqueue(d => Assert.False(get<Button>(d, "btnOK").Enabled));
            call(f, "tbtnDel_Click", null, null);
            Assert.NotNull(AccountSys.getByID(c));
            select(f, "空户", "dvUser");
            // The empty account is deleted through the same dialog.
            steps.Enqueue(d => get<Button>(d, "btnOK").PerformClick());
            call(f, "tbtnDel_Click", null, null);
            Assert.Equal("删除账户成功", get<Label>(f, "lblMsg").Text);
            Assert.Null(AccountSys.getByID(e));
            Assert.DoesNotContain(rows(f, "dvUser"), r => r.StartsWith("空户"));
            f.Close();
        }

        [Fact]
        public void MergeMovesTheRecordsIntoTheOtherAccount() {
            string c, w, i;
            frmAdmin f = admin(out c, out w, out i);
            string msg;
            // Gives 钱包 one income of 70 so the merge has a record to move.
            Assert.True(TallySys.inAcc(nv("inAccID", w, "moneyName", "人民币", "money", "70", "cateId1", "-101", "cateId2", "", "occuDate", "2024-03-05",
                "occuPerId", "1", "remark", "", "recType", "0"), out msg), msg);
            // 币种不同的同类账户不在合并目标中
            Assert.Equal(1, MoneyTypeSys.add("美元", "USD", 700));
            cash("美元户", "10", "美元");
            steps.Enqueue(d => {
                get<UcAccSelectCombox>(d, "cbxAccOld").setCbxAcc("钱包");
                // Targets are DataRowView items with an accName column; only 现金 is offered, the
                // other yuan money account.
                Assert.Equal(new[] { "现金" }, get<ComboBox>(d, "cbxAccTo").Items.Cast<DataRowView>().Select(r => r["accName"].ToString()));
                get<ComboBox>(d, "cbxAccTo").SelectedValue = c;
                get<Button>(d, "btnOk").PerformClick();
            });
            call(f, "tsbtnUnite_Click", null, null);
            Assert.Equal("合并成功", get<Label>(f, "lblMsg").Text);
            Assert.Null(AccountSys.getByID(w));
            // The 70 moved from 钱包 is added to 2600, giving 2670, and 钱包 itself is removed.
            Assert.Equal(2670m, bal(c));
            Assert.Equal(new[] { "现金 现金 人民币 2,670.00", "美元户 现金 美元 10.00", "股票 投资 人民币 1,400.00" }, rows(f, "dvUser"));
            f.Close();
        }
    }
}
