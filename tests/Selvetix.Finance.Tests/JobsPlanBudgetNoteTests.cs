/*
 * Runs the planning, reminder, budget and note windows the way a user would: it sets private
 * controls, presses buttons and sends mouse and key messages, then checks both the windows and the
 * business layer. Each test gets its own temporary config and database, plus a main window built
 * without its constructor. A timer watches for each new modal window. It answers confirmations
 * with OK, records and closes message boxes, and for any other dialog records the title and runs
 * the next action queued in steps. Tests therefore queue a dialog's actions before the click that
 * opens it, in the order the dialogs will appear, and call settle to pump messages before
 * checking.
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
using Selvetix.Finance.WinUI.Note;
using Selvetix.Finance.WinUI.Plan;
using Selvetix.WinControl;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 计划与提醒、预算、记事：按用户的操作设控件、点按钮（鼠标点击发窗口消息），再看窗体和业务层的结果（每个测试一个新数据库）
    /// </summary>
    public class JobsPlanBudgetNoteTests : IDisposable {
        /// <summary>
        /// A unique folder for each instance; xUnit builds a new instance for every test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "job7-" + Guid.NewGuid().ToString("N"));
        private readonly string configFile = Config.FilePath;
        /// <summary>
        /// Saved so that Dispose can put back the program's main window after the constructor
        /// replaces it.
        /// </summary>
        private readonly frmMain mainFrm = Program.mainFrm;
        /// <summary>
        /// 出现过的消息框、对话框的文字
        /// </summary>
        private readonly List<string> msgs = new List<string>();
        /// <summary>
        /// 依次交给出现的模态对话框去做的操作
        /// </summary>
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        /// <summary>
        /// Modal forms already handled. HashSet.Add returns false on the second sighting, so each
        /// dialog is acted on once even though it stays open across several ticks.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Today's date in the current culture's short format, as written into record fields.
        /// </summary>
        private readonly string today = DateTime.Today.ToShortDateString();

        public JobsPlanBudgetNoteTests() {
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(dir, "Config.xml"));
            Config.FilePath = Path.Combine(dir, "Config.xml");
            Config.UserName = "初始用户";
            DAHelper.DbFile = Path.Combine(dir, "finbase.dbk");
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
            // frmMain is created without running its constructor, and only its label and progress
            // bar are given real controls. SuppressFinalize keeps the finalizer from running on
            // that half-built object.
            frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            GC.SuppressFinalize(m);
            m.lblTopMsg = new Label();
            m.pbarMain = new ProgressBar();
            Program.mainFrm = m;
            string s;
            Config.chk(out s);
            // 模态窗口出现时：确认框答“确定”，消息框记下文字后关闭，其它窗口做下一步操作（在计时器事件之外做，其中可再弹出模态窗口）
            timer.Tick += (o, e) => {
                // Modal selects forms shown through ShowDialog, including message boxes. Only
                // forms not yet in seen are taken, and ToArray copies them before any is closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToArray()) {
                    if (f is frmMessage) {
                        // Setting DialogResult on a modal form ends its ShowDialog, so the
                        // confirmation returns OK.
                        f.DialogResult = DialogResult.OK;
                    } else if (f.GetType().Name == "MessageBoxForm") {
                        msgs.Add((string)get<object>(f, "msgbox_text"));
                        f.Close();
                    } else {
                        msgs.Add(f.Text);
                        // The step is taken off the queue here, in the order dialogs appear; with
                        // the queue empty, the dialog is simply closed.
                        Action<Form> step = steps.Count > 0 ? steps.Dequeue() : null;
                        // BeginInvoke runs the step after this tick returns, so a step that opens
                        // another modal window does not run inside the tick handler. The form is
                        // closed afterwards only if the step left it visible.
                        f.BeginInvoke(new MethodInvoker(() => {
                            if (step != null) step(f);
                            if (f.Visible) f.Close();
                        }));
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() {
            // The timer is stopped first, so no tick touches forms while the config path and the
            // original main window are restored.
            timer.Dispose();
            Config.FilePath = configFile;
            Program.mainFrm = mainFrm;
        }

        /// <summary>
        /// Reads a private instance field by name, searching base classes too because GetField does
        /// not return private fields declared on a base type; a missing name throws
        /// MissingFieldException.
        /// </summary>
        private static T get<T>(object o, string name) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Turns alternating names and values into a collection: nv("a", "1") gives a=1.
        /// </summary>
        private static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }

        /// <summary>
        /// Creates a 人民币 money account for owner 1 and fails the test, with the returned message,
        /// if the id is three characters or fewer.
        /// </summary>
        private static string cash(string name, string balance) {
            string msg;
            string id = new AccMoneySys().create(nv("name", name, "ownerID", "1", "moneyName", "人民币", "balance", balance, "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, msg);
            return id;
        }

        /// <summary>
        /// 等后台线程和界面消息做完
        /// </summary>
        private static void settle(Func<bool> until = null) {
            // Pumps messages at least 10 times about 30 ms apart (about 300 ms), then keeps going
            // while until is given and still false, up to 100 rounds (about 3 s). With until null,
            // exactly 10 rounds run; a condition still false at the end is left for the next
            // assertion to report.
            for (int i = 0; i < 100 && (i < 10 || (until != null && !until())); i++) { Application.DoEvents(); Thread.Sleep(30); }
        }

        /// <summary>
        /// 鼠标在控件的一点按下、抬起（如用户点击）
        /// </summary>
        private static void mouseClick(Control c, int x = 5, int y = 5) {
            // WndProc is protected, so it is called through reflection; this delivers the messages
            // straight to the control without going through the message queue.
            MethodInfo wp = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // 0x201 and 0x202 are the Windows left-button down and up messages. wParam 1 marks the
            // left button as held on the down message, and lParam packs y in the high 16 bits and
            // x in the low 16, so (5, 5) becomes 0x50005. Reading c.Handle creates the handle if
            // there is none yet.
            foreach (int msg in new[] { 0x201, 0x202 }) {
                wp.Invoke(c, new object[] { Message.Create(c.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((y << 16) | x)) });
            }
            settle();
        }

        /// <summary>
        /// Clicks the centre of the cell's visible rectangle in grid coordinates, so the grid
        /// itself gets the message. For a cell 100 wide at X 40, the click lands at X 90.
        /// </summary>
        private static void clickCell(DataGridView g, int row, int col = 0) {
            System.Drawing.Rectangle r = g.GetCellDisplayRectangle(col, row, false);
            mouseClick(g, r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>
        /// Formatted text of column c in every row, in display order, so a whole column can be
        /// compared in one assertion.
        /// </summary>
        private static string[] col(DataGridView g, int c) {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].FormattedValue.ToString()).ToArray();
        }

        /// <summary>
        /// 在计划管理中点 添 加 ▸ 计划类型，在添加窗口中选账户（和分类）、填金额，点 保 存
        /// </summary>
        private void addPlan(frmPlanAdmin admin, string type, string name, string money, string cate = null) {
            steps.Enqueue(f => {
                get<TextBox>(f, "txtName").Text = name;
                get<UcAccSelectCombox>(f, "cbxAccMain").reSetAcc("现金", AccountSys.accType.all);
                if (cate != null) get<UcCateSelectCombox>(f, "cbxCate").bindCateAfterAdd(cate, new CateIDAndParentID("-100", "0"));
                get<CalcEdit>(f, "ctxtMoney").NumText = money;
                get<DateTimePicker>(f, "dtpDateStart").Value = DateTime.Today;
                get<Button>(f, "btnOK").PerformClick();
            });
            get<ToolStripDropDownButton>(admin, "tsbtnAdd").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == type).PerformClick();
            settle();
        }

        /// <summary>
        /// 计划：管理中添加支出计划和余额低于提醒；记账打开时生成到期任务，点提醒删除（跳过），点支出计划执行（记一笔）；
        /// 管理中点计划看详细，修改并重新开始，停止、启动，删除
        /// </summary>
        [Fact]
        public void PlansAreAddedListedInTallyExecutedSkippedEditedStoppedAndDeleted() {
            string c = cash("现金", "100");
            using (frmPlanAdmin admin = new frmPlanAdmin()) {
                admin.Show();
                addPlan(admin, "支出计划", "房租", "30", "其它支出");
                addPlan(admin, "账户余额低于提醒", "余额低", "500");
                Assert.Equal(new[] { "房租", "余额低" }, col(get<DataGridView>(admin, "dgvUser"), 0));
                Assert.Equal(new[] { "添加支出计划", "添加账户余额低于提醒" }, msgs);
                msgs.Clear();
            }
            using (frmTally t = new frmTally()) {
                t.Show();
                DataGridView g = get<DataGridView>(t, "dgvPlan");
                // settle keeps pumping until both due tasks are listed.
                settle(() => g.Rows.Count == 2);
                Assert.Equal(new[] { ".房租", ".余额低" }, col(g, 0));
                // Both steps are queued before either click. Row 1 (余额低) opens first and takes the
                // delete step; row 0 (房租) opens second and takes the execute step. The recorded
                // titles show that order, and both rows then leave the list.
                steps.Enqueue(f => get<Button>(f, "btnDel").PerformClick());
                clickCell(g, 1);
                steps.Enqueue(f => get<Button>(f, "btnDo").PerformClick());
                clickCell(g, 0);
                Assert.Equal(new[] { "账户余额低于提醒", "支出计划" }, msgs);
                Assert.Equal(0, g.Rows.Count);
            }
            // Executing the 30 spending plan takes the balance from 100 to 70 and books a record
            // whose remark names the plan.
            Assert.Equal(70m, AccountSys.getByID(c).Balance);
            Assert.Equal("执行计划：房租", TallySys.getRecByAccID(c, DateTime.MinValue, DateTime.MaxValue, "all").Cast<DataRowView>().Last()["remark"]);
            using (frmPlanAdmin admin = new frmPlanAdmin()) {
                admin.Show();
                settle();
                DataGridView g = get<DataGridView>(admin, "dgvUser");
                // Clicking the first plan fills the detail label and its item list, whose single
                // item is marked as done.
                clickCell(g, 0);
                Assert.StartsWith("计划名称：房租", get<Label>(admin, "lblPlanMsg").Text);
                Assert.Equal(new[] { "已执行" }, col(get<DataGridView>(admin, "dgvItem"), 2));
                // Editing to 35 with the restart box checked resets the done count to 0 and
                // removes the plan's items.
                steps.Enqueue(f => {
                    get<CalcEdit>(f, "ctxtMoney").NumText = "35";
                    get<CheckBox>(f, "cbxReDo").Checked = true;
                    get<Button>(f, "btnOK").PerformClick();
                });
                get<ToolStripButton>(admin, "tsbtnEdit").PerformClick();
                // The id is read from the selected row so the same plan can be followed after the
                // list re-sorts.
                string id = g.SelectedRows[0].Cells["colId"].Value.ToString();
                PlanInfo p = PlanSys.getByID(id);
                Assert.Equal(35m, p.Money);
                Assert.Equal(0, p.DoSum);
                Assert.Equal(0, PlanSys.getPlanItemByPlan(id).Count);
                // 停止后列表按状态重排，停止的计划在后；再点它，按钮成了 启动
                ToolStripButton redo = get<ToolStripButton>(admin, "tbtnReDo");
                redo.PerformClick();
                Assert.Equal(new[] { "执行中", "停止" }, col(g, 2));
                clickCell(g, 1);
                Assert.Equal("启动", redo.Text);
                redo.PerformClick();
                Assert.Equal(new[] { "执行中", "执行中" }, col(g, 2));
                // After the restart, the selection is still on the edited plan, so the delete
                // below removes it and leaves 余额低.
                Assert.Equal(id, g.SelectedRows[0].Cells["colId"].Value);
                get<ToolStripButton>(admin, "tsBtnDel").PerformClick();
                Assert.Equal(new[] { "余额低" }, col(g, 0));
                Assert.Null(PlanSys.getByID(id));
            }
        }

        /// <summary>
        /// 收入、转账、收款、还款计划：在添加窗口选两边账户（收入选分类）、填金额保存；记账时生成当天任务，在执行窗口点 执 行，记下对应的账
        /// </summary>
        [Theory]
        [InlineData("收入计划", "现金", null, "现金=1050")]
        [InlineData("转账计划", "钱包", "现金", "钱包=50;现金=950")]
        [InlineData("收款计划", "现金", "借出", "现金=1050;借出=250")]
        [InlineData("还款计划", "借入", "现金", "借入=1950;现金=950")]
        public void EachKindOfMoneyPlanBooksItsRecordWhenExecuted(string type, string main, string other, string expect) {
            // Starting balances are 现金 1000, 钱包 0, 借出 300 and 借入 2000, and each plan is for 50.
            // Transfer: 钱包 goes to 50 and 现金 to 950. Receipt: 现金 rises to 1050 while 借出 falls to
            // 250. Repayment: 借入 falls to 1950 and 现金 to 950.
            string msg;
            cash("现金", "1000");
            cash("钱包", "0");
            Assert.True(new AccClaimsSys().create(nv("name", "借出", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "300", "beginDate", "2024-01-02", "recType", "0"), null, out msg).Length > 3, msg);
            Assert.True(new AccDebtSys().create(nv("name", "借入", "ownerID", "1", "otherID", "", "moneyName", "人民币", "balance", "2000", "beginDate", "2024-01-02", "recType", "0"), null, out msg).Length > 3, msg);
            // The plan type text is parsed into emPlayType by name, so each InlineData type must
            // be a member of that enum.
            using (frmPlanAdd f = new frmPlanAdd(null, (PlanSys.emPlayType)Enum.Parse(typeof(PlanSys.emPlayType), type))) {
                f.Show();
                get<UcAccSelectCombox>(f, "cbxAccMain").reSetAcc(main, AccountSys.accType.all);
                if (other != null) get<UcAccSelectCombox>(f, "cbxAccOther").reSetAcc(other, AccountSys.accType.all);
                else get<UcCateSelectCombox>(f, "cbxCate").bindCateAfterAdd("其它收入", new CateIDAndParentID("-101", "0"));
                get<CalcEdit>(f, "ctxtMoney").NumText = "50";
                get<DateTimePicker>(f, "dtpDateStart").Value = DateTime.Today;
                get<Button>(f, "btnOK").PerformClick();
                // An empty message label after OK is taken as a successful save.
                Assert.Equal("", get<Label>(f, "lblMsg").Text);
            }
            // compPlanItem builds the due items; the first item not yet done is opened and
            // executed.
            PlanSys.compPlanItem();
            using (frmPlanDo d = new frmPlanDo(PlanSys.getPlanItemNotDo()[0]["planItemId"].ToString(), true)) {
                d.Show();
                get<Button>(d, "btnDo").PerformClick();
            }
            // The expected text is rebuilt from the actual balances in the same name=value form.
            // The format 0.## drops trailing zeros, so 1050.00 reads 1050.
            Assert.Equal(expect, string.Join(";", expect.Split(';').Select(e => e.Split('=')[0] + "=" + AccountSys.getByID(AccountSys.getIDByName(e.Split('=')[0])).Balance.ToString("0.##"))));
        }

        /// <summary>
        /// 周期重复：在添加计划窗口点 周期重复，在周期窗口选频率、间隔、日子和结束方式后确定，再保存；计划按所选保存
        /// </summary>
        [Theory]
        [InlineData("D", 3, "", false, "N", "D3")]
        [InlineData("W", 1, "135", false, "E", "W1.135")]
        [InlineData("W", 2, "", true, "C", "W2f")]
        [InlineData("M", 1, "15", false, "N", "M1.15")]
        [InlineData("M", 3, "e", false, "N", "M3e")]
        [InlineData("Y", 1, "6.30", false, "N", "Y1.6.30")]
        [InlineData("Y", 2, "e", false, "C", "Y2e")]
        public void RepeatingPlansKeepTheCycleChosenInTheCycleWindow(string kind, int n, string day, bool after, string stop, string freq) {
            // Each row gives the frequency letter, interval, days, the chkF box, the ending kind
            // and the saved code. For example, Y, 1, 6.30 sets month 6 and day 30 and saves
            // Y1.6.30, and W, 2 with chkF checked saves W2f.
            using (frmPlanAdd f = new frmPlanAdd(null, PlanSys.emPlayType.普通提醒)) {
                f.Show();
                // The cycle window opens modally from rdbtAll, so its actions are queued first.
                steps.Enqueue(d => {
                    get<RadioButton>(d, "rbt" + kind).Checked = true;
                    get<NumericUpDown>(d, "nudN").Value = n;
                    get<CheckBox>(d, "chkF").Checked = after;
                    CheckBox[] w = get<CheckBox[]>(d, "chkW");
                    // Weekday box i is checked when its digit appears in day: 135 checks boxes 1,
                    // 3 and 5, and an empty string clears all seven.
                    for (int i = 0; i < 7; i++) w[i].Checked = day.Contains(i.ToString());
                    // For M the month-end option is checked, otherwise the year-end option, and
                    // only when day is e; for D and W this just clears the year-end option.
                    get<RadioButton>(d, kind == "M" ? "rbtMEnd" : "rbtYEnd").Checked = day == "e";
                    if (kind == "M" && day != "e") get<NumericUpDown>(d, "nudMDay").Value = int.Parse(day);
                    if (kind == "Y" && day != "e") {
                        get<NumericUpDown>(d, "nudYMonth").Value = int.Parse(day.Split('.')[0]);
                        get<NumericUpDown>(d, "nudYDay").Value = int.Parse(day.Split('.')[1]);
                    }
                    get<RadioButton>(d, "rbt" + stop).Checked = true;
                    // The count is always set to 5 but is kept only when the ending is C, as the
                    // DoTimes check below shows.
                    get<NumericUpDown>(d, "nudTimes").Value = 5;
                    get<Button>(d, "btnOK").PerformClick();
                });
                get<RadioButton>(f, "rdbtAll").PerformClick();
                Assert.Contains("开始", get<Label>(f, "lblTimeMsg").Text);
                get<Button>(f, "btnOK").PerformClick();
            }
            // The first plan of all types is the only one in this test's database.
            PlanInfo p = PlanSys.getByID(PlanSys.getPlanByType("all")[0]["PlanID"].ToString());
            Assert.Equal(freq, p.Freq);
            Assert.Equal(stop == "E", p.EndDate.HasValue);
            Assert.Equal(stop == "C" ? 5 : 0, p.DoTimes);
        }

        /// <summary>
        /// Calls the protected OnKeyDown directly, so the control's key handling sees the shortcut
        /// without a real keyboard message, then pumps messages.
        /// </summary>
        private static void key(Control c, Keys k) {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
            settle();
        }

        /// <summary>
        /// 记事：写当天记事、勾提醒、保存；按月和搜索词找到它；在单独窗口中查找替换后保存；提醒点 知道了；点删除图标删掉
        /// </summary>
        [Fact]
        public void NotesAreWrittenFoundEditedAcknowledgedAndDeleted() {
            using (frmNote f = new frmNote()) {
                f.Show();
                settle();
                get<RichTextBoxMy>(f, "rtxtMain").Text = "买牛奶，交房租";
                get<CheckBox>(f, "chkAwoke").Checked = true;
                get<ToolStripButton>(f, "tsbtbSave").PerformClick();
                Assert.Equal("添加成功", get<Label>(f, "lblMsg").Text);
                TreeView tv = get<TreeView>(f, "tvDate");
                // The month node shows the number of notes in brackets.
                Assert.Equal(DateTime.Today.ToString("yyyy年MM月(1)"), tv.Nodes[0].Text);
                DataGridView g = get<DataGridView>(f, "dvUser");
                tv.SelectedNode = tv.Nodes[0];
                Assert.Equal(new[] { "买牛奶，交房租" }, col(g, 1));
                // 搜索框在 Mono 下曾宽为 0，用户无处输入
                ToolStripTextBox q = get<ToolStripTextBox>(f, "tsTxtSearch");
                Assert.True(q.Width >= 100, q.Width.ToString());
                q.Text = "房租";
                get<ToolStripButton>(f, "tsbtnSearch").PerformClick();
                // Searching for 房租 lists the note by its date.
                Assert.Equal(new[] { DateTime.Today.ToString("yyyy-MM-dd") }, col(g, 0));

                // Selecting a cell in the text column makes the row current before 修改 opens the
                // edit window. That window is not modal, so it is found in OpenForms rather than
                // handled through steps.
                clickCell(g, 0, 1);
                get<ToolStripMenuItem>(f, "修改ToolStripMenuItem").PerformClick();
                frmNoteEdit e = Application.OpenForms.OfType<frmNoteEdit>().Single();
                RichTextBoxMy er = get<RichTextBoxMy>(e, "rtxtMain");
                // Ctrl+F on the edit text opens the find window, and its replace mode is switched
                // on before both boxes are filled.
                key(er, Keys.Control | Keys.F);
                Form s = Application.OpenForms.OfType<frmSearch>().Single();
                get<ToolStripButton>(s, "tsbtnRe").PerformClick();
                get<TextBox>(s, "txtSearch").Text = "房租";
                get<TextBox>(s, "txtReplace").Text = "水电";
                get<Button>(s, "btnReplaceAll").PerformClick();
                Assert.Equal("共替换 1 处", get<Label>(s, "lblMsg").Text);
                s.Close();
                // Ctrl+S saves the edit; once the edit window closes, the list in the note window
                // shows the replaced text.
                key(er, Keys.Control | Keys.S);
                e.Close();
                // Mono 读回 RTF 时在末尾多一个换行
                Assert.Equal("买牛奶，交水电", col(g, 1).Single().TrimEnd());
                Assert.Equal("买牛奶，交水电", NoteSys.getNoteByDate(DateTime.Today)["noteText"].ToString().TrimEnd());

                // 记账列出当天要提醒的记事，点开后 知道了
                Assert.Equal(1, NoteSys.getAwokeByDate(DateTime.Now).Count);
                // Acknowledging in the planning window clears the note's reminder, so none is left
                // for today.
                using (frmPlanDo d = new frmPlanDo(DateTime.Today)) {
                    d.Show();
                    get<Button>(d, "btnDo").PerformClick();
                }
                Assert.Equal(0, NoteSys.getAwokeByDate(DateTime.Now).Count);

                // Clicking column 3 of the row deletes the note, which empties the grid, the store
                // and the month tree.
                clickCell(g, 0, 3);
                Assert.Equal(0, g.Rows.Count);
                Assert.Null(NoteSys.getNoteByDate(DateTime.Today));
                Assert.Equal(0, tv.Nodes.Count);
            }
        }

        /// <summary>
        /// Returns the index of the single row whose cell in the named column has that text. Zero
        /// or several matches fail with each row's first cell and that column's value.
        /// </summary>
        private static int rowOf(DataGridView g, string col, string value) {
            DataGridViewRow[] rs = g.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[col].Value) == value).ToArray();
            Assert.True(rs.Length == 1, value + ": " + string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[col].Value)));
            return rs[0].Index;
        }

        /// <summary>
        /// 预算：点其它支出本月格，填 200，复制到其它月，离开此行即保存；合计、记账中的本月预算、6 个月参考（本月支出 40 及其记录）；再清除此行
        /// </summary>
        [Fact]
        public void BudgetsAreSetCopiedClearedAndShownBesideTheLastSixMonths() {
            // A spending record of 40 dated today gives the month's actual figure that the
            // statistics show beside the budget.
            string c = cash("现金", "1000"), msg;
            Assert.True(TallySys.outAcc(nv("outAccID", c, "cateId1", "-100", "cateId2", "", "money", "40", "moneyName", "人民币", "occuDate", today,
                "occuPerId", "1", "recType", "0", "remark", "午饭"), out msg), msg);
            // Month m is also the grid column index for that month, so clickCell(g, r, m) opens
            // the current month's cell.
            int m = DateTime.Today.Month;
            using (frmBudgetAdmin f = new frmBudgetAdmin()) {
                f.Show();
                settle();
                DataGridView g = get<DataGridView>(f, "dgvUser");
                // r is the category row with id -100 and other the row with id out; clicking into
                // other leaves row r, and leaving the row is what saves it.
                int r = rowOf(g, "colId", "-100"), other = rowOf(g, "colId", "out");
                clickCell(g, r, m);
                Assert.True(get<Control>(f, "panTool").Visible);
                // 200 is typed into the editing control, and Copy fills all twelve months before
                // the row is left.
                g.EditingControl.Text = "200";
                get<ToolStripButton>(f, "tsbtnCopy").PerformClick();
                clickCell(g, other, 1);
                Assert.All(Enumerable.Range(1, 12), i => Assert.Equal("200", PlanSys.getBudgetByMonth("-100", i)));
                // The out row shows the same 200 for month m.
                Assert.Equal("200", g.Rows[other].Cells[m].FormattedValue);
                using (frmTally t = new frmTally()) {
                    t.Show();
                    LinkLabel b = get<LinkLabel>(t, "lnkMonthBudg");
                    // settle keeps pumping until the tally window's month budget link shows
                    // 200.00.
                    settle(() => b.Text == "200.00");
                    Assert.Equal("200.00", b.Text);
                }

                DataGridView st = get<DataGridView>(f, "dgvStat");
                int sr = rowOf(st, "colCateId", "-100");
                // Column 6 of the statistics grid holds this month's 40 of spending.
                Assert.Equal(40m, st.Rows[sr].Cells[6].Value);
                // 点本月金额（Mono 把链接的可点区放在格子左边）看其记录
                System.Drawing.Rectangle cell = st.GetCellDisplayRectangle(6, sr, false), link = st.Rows[sr].Cells[6].ContentBounds;
                mouseClick(st, cell.X + link.X + link.Width / 2, cell.Y + link.Y + link.Height / 2);
                Assert.Equal(new[] { "午饭" }, col(get<DataGridView>(f, "dgvList"), 2));

                // Clear on the same cell, followed by leaving the row, removes the budget for
                // every month; each month then reads back as an empty string.
                clickCell(g, r, m);
                get<ToolStripButton>(f, "tsbtnClear").PerformClick();
                clickCell(g, other, 1);
                Assert.All(Enumerable.Range(1, 12), i => Assert.Equal("", PlanSys.getBudgetByMonth("-100", i)));
            }
        }

        [Fact]
        public void PickingACategoryClosesThePopupAndKeepsTheProgramRunning() {
            // 有二级分类时两种选择窗口都列出并选中它（Mono 的 TableLayoutPanel 曾抛出异常）
            string food = CateInOutSys.add(new CateInfo("", "餐饮", "0", 0, ""));
            string snack = CateInOutSys.add(new CateInfo("", "零食", food, 0, ""));
            CateInOutSys.add(new CateInfo("", "交通", "0", 0, ""));
            foreach (CateInOutSys.emCateType t in new[] { CateInOutSys.emCateType.Out, CateInOutSys.emCateType.All }) {
                using (Form host = new Form()) {
                    UcCateSelectCombox cbx = new UcCateSelectCombox();
                    cbx.CateType = t;
                    host.Controls.Add(cbx);
                    host.Show();
                    cbx.showCateSelect();
                    // The popup opened by showCateSelect is taken to be the most recently opened
                    // form.
                    Form pop = Application.OpenForms.Cast<Form>().Last();
                    Control[] cs = get<TableLayoutPanel>(pop, "tableUser").Controls.Cast<Control>().ToArray();
                    // 各行按内容定高、依次排下（Mono 曾把余下的高度都给第一行）
                    Assert.All(cs.Skip(1).Zip(cs, (c, p) => c.Top - p.Top), d => Assert.InRange(d, 0, 30));
                    // Clicking the 零食 entry must dispose the popup and set the box's id to the
                    // child category.
                    mouseClick(cs.First(c => c.Text == "零食"));
                    Assert.True(pop.IsDisposed);
                    Assert.Equal(snack, cbx.CateID);
                }
            }
        }

        /// <summary>
        /// 控件的事件（如 Mono 在点击或窗口重新激活时所发）
        /// </summary>
        private static void raise(Control c, params string[] events) {
            // Invokes the protected On methods for the named events in the given order, with empty
            // arguments; each name needs a matching On method taking EventArgs.
            foreach (string e in events) typeof(Control).GetMethod("On" + e, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void APickerBoxOpensOnePickerPerUserAction() {
            using (Form host = new Form()) {
                UcAccSelectCombox acc = new UcAccSelectCombox();
                UcCateSelectCombox cate = new UcCateSelectCombox { CateType = CateInOutSys.emCateType.Out };
                host.Controls.Add(acc);
                host.Controls.Add(cate);
                host.Show();
                // Both pickers are tested through their inner combo boxes, and each picker window
                // they open appears as an owned form of host.
                foreach (Control box in new Control[] { get<ComboBox>(acc, "cbxAcc"), get<ComboBox>(cate, "cbxCate") }) {
                    // 一次点击先后有 Enter 和 Click：只打开一个选择窗口
                    raise(box, "Enter", "Click");
                    Assert.Single(host.OwnedForms);
                    // 选择窗口关闭、所属窗口重新激活时同一消息里的 Leave、Enter 不再打开它
                    host.OwnedForms[0].Close();
                    raise(box, "Leave", "Enter");
                    Assert.Empty(host.OwnedForms);
                    // 之后按 Tab 进入时照常打开
                    settle();
                    raise(box, "Enter");
                    Assert.Single(host.OwnedForms);
                    host.OwnedForms[0].Close();
                }
            }
        }
    }
}
