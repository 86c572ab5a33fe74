/*
 * Drives the program's admin pages, dialogs and main window through their private fields and
 * handlers, using reflection. The constructor points the config at a copy in a fresh temp folder,
 * creates an empty database under Application.StartupPath\data, and puts a main form built without
 * its constructor into Program.mainFrm. A UI timer answers each modal window as it appears.
 * Message boxes have their text stored in msgs and are answered with confirm; any other dialog
 * runs the next action queued in steps. Tests queue their steps before pressing the control that
 * opens the dialog, then check msgs with expectMsg. Dispose restores the shared static state and
 * deletes what the tests created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Admin;
using Selvetix.Finance.WinUI.Admin.CateInOut;
using Selvetix.Finance.WinUI.Admin.Data;
using Selvetix.Finance.WinUI.Admin.Money;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.Finance.WinUI.Admin.Reg;
using Selvetix.Finance.WinUI.Admin.User;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Xunit;
using static Selvetix.Finance.Tests.TestUtil;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 管理、设置、数据、注册与主窗口：经 管理 ▸ 系统管理（Admin.frmSet）中的页面及程序自己的窗体。
    /// 备份、恢复、导入用程序目录下的 data\finbase.dbk，所以数据库放在 Application.StartupPath\data（测试后删除）
    /// </summary>
    public class JobsAdminTests : IDisposable {
        /// <summary>
        /// A separate folder for each test instance, holding the config copy, backups and exports;
        /// the "N" format gives a GUID without dashes.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "job9-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The original config path and main form are kept because Config and Program are static
        /// and shared by every test; Dispose puts both back.
        /// </summary>
        private readonly string configFile = Config.FilePath;
        private readonly frmMain mainFrm = Program.mainFrm;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread whenever messages are pumped: inside a
        /// ShowDialog loop or Application.DoEvents. That is how it reaches modal windows opened by
        /// a press.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Holds each modal form and the time it was first handled, so a form is handled only once
        /// and one left open can be timed out.
        /// </summary>
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        /// <summary>
        /// Forms opened by the tests, disposed in Dispose.
        /// </summary>
        private readonly List<IDisposable> forms = new List<IDisposable>();
        // 测试在程序目录中建的文件、文件夹（测试后删除）
        private readonly List<string> made = new List<string>();
        // 出现过的消息框的文字
        private readonly List<string> msgs = new List<string>();
        // 依次交给出现的其它模态窗口（对话框）去做的操作
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        // 确认框的回答
        private DialogResult confirm = DialogResult.OK;

        /// <summary>
        /// Each step here resets static state that an earlier test may have changed.
        /// </summary>
        public JobsAdminTests() {
            Directory.CreateDirectory(dir);
            // Settings the pages save are written to this copy, not to the Config.xml beside the
            // test binaries.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(dir, "Config.xml"));
            Config.FilePath = Path.Combine(dir, "Config.xml");
            Config.UserName = "初始用户";
            Config.BakPath = dir;
            Config.IsSysUpdate = false;
            newDb();
            // Builds a frmMain without running its constructor, so no window or handle exists.
            frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // The object's constructor never ran, so its finalizer is kept from running on it.
            GC.SuppressFinalize(m);
            // Only these two controls are filled in on the bare main form; every other field the
            // code under test reaches through Program.mainFrm stays null.
            m.lblTopMsg = new Label();
            m.pbarMain = new ProgressBar();
            Program.mainFrm = m;
            // 模态窗口出现时：消息框记下文字后关闭，确认框按 confirm 回答，其它窗口做下一步操作
            timer.Tick += (s, e) => {
                // Forms no longer visible are dropped, so the same instance shown again later is
                // handled as new.
                foreach (Form f in seen.Keys.Where(f => !f.Visible).ToArray()) seen.Remove(f);
                // Only modal forms with a handle are matched, which means windows shown with
                // ShowDialog and already on screen.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated).ToArray()) {
                    if (seen.ContainsKey(f)) {
                        // 10 秒还没关的窗口：关掉，测试失败而不是挂住
                        if (seen[f] < DateTime.Now.AddSeconds(-10)) {
                            msgs.Add("窗口没有关闭 " + f.GetType().Name);
                            f.Close();
                        }
                    } else if (f is frmMessage) {
                        // Reads the private label, then sets DialogResult, which ends the modal
                        // loop and returns that answer to the code that opened the box.
                        msgs.Add(get<Label>(f, "lblMsg").Text);
                        f.DialogResult = confirm;
                    } else if (f.GetType().Name == "MessageBoxForm") {
                        // Another message box form, matched by its type name and read through its
                        // private msgbox_text field.
                        msgs.Add((string)get<object>(f, "msgbox_text"));
                        f.Close();
                    } else {
                        // 在 Tick 之外做，其中再出现的消息框才能由下次 Tick 处理
                        Action<Form> step = steps.Count > 0 ? steps.Dequeue() : d => msgs.Add("未料到的窗口 " + d.GetType().Name);
                        f.BeginInvoke((MethodInvoker)(() => {
                            try { step(f); } catch (Exception ex) { msgs.Add("操作出错 " + ex); }
                            // A step that leaves the dialog open without a result would block the
                            // test, so the dialog is closed here.
                            if (f.Visible && f.DialogResult == DialogResult.None) f.Close();
                        }));
                    }
                    // Runs after handling, so a message box that is still visible on the next tick
                    // is not answered twice.
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                }
            };
            // Started here, so the timer runs for the whole test.
            timer.Start();
        }

        public void Dispose() {
            // The timer is stopped first so no tick acts on forms being disposed.
            timer.Dispose();
            forms.ForEach(f => f.Dispose());
            // Cleared so the next openMain waits for a main window it created itself.
            Config.InnerForm = null;
            Config.FilePath = configFile;
            Program.mainFrm = mainFrm;
            // The data folder under the startup path is always removed. Other paths are removed
            // only if beside found them missing. Folders are deleted recursively, and anything
            // else is deleted as a file.
            foreach (string m in made.Concat(new[] { Path.Combine(Application.StartupPath, "data") }))
                if (Directory.Exists(m)) Directory.Delete(m, true); else File.Delete(m);
        }

        /// <summary>
        /// Starts an empty database at data\finbase.dbk under the startup path. Backup, restore and
        /// import use that path. Tests also call this partway through to act as a second copy of
        /// the program.
        /// </summary>
        private static void newDb() {
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "data"));
            DAHelper.DbFile = Path.Combine(Application.StartupPath, "data", "finbase.dbk");
            File.Delete(DAHelper.DbFile);
            // These four calls then run against the new file.
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
        }

        /// <summary>
        /// Type.GetField with NonPublic does not return private fields declared on base types, so
        /// the loop walks up the hierarchy. A name that no type declares ends with t null, and the
        /// next GetField call throws.
        /// </summary>
        private static T get<T>(object o, string name) {
            for (Type t = o.GetType(); ; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        /// <summary>
        /// Calls a private event handler directly with a null sender. This skips the control, so it
        /// works only for handlers that ignore sender.
        /// </summary>
        private static void click(object o, string handler) {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // 按下按钮或工具栏按钮、菜单项
        private static void press(object f, string name) {
            object c = get<object>(f, name);
            // Any control that is not a ToolStripItem is cast to Button, so other control types
            // throw.
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
        }

        // 填写文本框：名称, 值, 名称, 值 …
        private static void type(object f, params string[] kv) {
            // Takes name/value pairs. An odd count throws on the missing value.
            for (int i = 0; i < kv.Length; i += 2) get<Control>(f, kv[i]).Text = kv[i + 1];
        }

        // 下一个对话框：填写后按 handler
        private void dialog(string handler, params string[] kv) {
            // Must be called before the press that opens the dialog, because the timer takes steps
            // in queue order.
            steps.Enqueue(f => { type(f, kv); click(f, handler); });
        }

        // 在系统管理中打开一页（如同点 管理 菜单）
        private T open<T>(string page) where T : Form {
            // The Tag names the page by its path under the Admin namespace, as the menu tags do
            // (see the main window test). The page shows as the first control of panMain.
            frmSet s = new frmSet { Tag = page };
            forms.Add(s);
            s.Show();
            return (T)get<Panel>(s, "panMain").Controls[0];
        }

        private void expectMsg(string text) {
            // Matches a substring in any message since the last check, then clears them all, so
            // each call sees only new messages.
            Assert.True(msgs.Any(m => m.Contains(text)), "没有消息“" + text + "”：" + string.Join(" | ", msgs));
            msgs.Clear();
        }

        private static string[] col(DataGridView g, string name = "colName") {
            // Cells come in grid row order. A null cell value throws.
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        private static DataGridViewRow row(DataGridView g, string name) {
            // Cell text is trimmed before comparing. First throws when no row matches.
            return g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["colName"].Value.ToString().Trim() == name);
        }

        private static string cash(string name, string money = "人民币") {
            // A cash account with a balance of 100. An id longer than three characters is taken as
            // success; otherwise msg is the failure text.
            string msg, id = new AccMoneySys().create(nv("name", name, "ownerID", "1", "moneyName", money, "balance", "100", "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, msg);
            return id;
        }

        private static void spend(string acc, string cateId, string per = "1", string remark = "r") {
            string msg;
            // Records an expense of 20. With cash's balance of 100 this leaves 80, as the import
            // test checks.
            Assert.True(TallySys.outAcc(nv("outAccID", acc, "moneyName", "人民币", "money", "20", "cateId1", cateId, "cateId2", "",
                "occuDate", "2024-03-01", "occuPerId", per, "remark", remark, "recType", "0"), out msg), msg);
        }

        private static string addCate(string name) {
            string id = CateInOutSys.add(new CateInfo("", name, "0", 0, ""));
            // On failure the return value is shown as the message, which assumes it then holds the
            // error text.
            Assert.True(id.Length > 3, id);
            return id;
        }

        private static string[] names(DataView dv, string col) {
            return dv.Cast<DataRowView>().Select(r => r[col].ToString()).ToArray();
        }

        // 导入/导出页：在文件夹对话框中选 folder 后按 button
        private void inOut(frmDataInOut p, string button, string folder, params Action<Form>[] then) {
            // The folder dialog is the first modal window, so its OK step is queued before any
            // steps the caller passes in. The press comes last.
            Directory.CreateDirectory(folder);
            // The page reads its folder from this field after the dialog returns OK.
            get<FolderBrowserDialog>(p, "folderDaSelect").SelectedPath = folder;
            steps.Enqueue(f => f.DialogResult = DialogResult.OK);
            foreach (Action<Form> a in then) steps.Enqueue(a);
            press(p, button);
        }

        // 现金、餐饮、支出 20、一个支出计划，全部导出（含计划），返回导出目录
        private string exportAll() {
            // The remark contains a comma, so the CSV export and import must keep a quoted field
            // whole.
            string acc = cash("现金"), food = addCate("餐饮");
            spend(acc, food, "1", "早餐, 午餐");
            Assert.True(PlanSys.add(new PlanInfo(nv("name", "房租", "type", "31", "freq", "M1.5", "beginDate", "2024-02-05", "doTimes", "3", "money", "100",
                "accMainId", acc, "cateId", food, "occuPerID", "1", "autoDo", "False", "pRecType", "0", "remark", ""))).Length > 3);
            frmDataInOut p = open<frmDataInOut>("Data.frmDataInOut");
            // A chained assignment: both the all-records radio button and the plan check box are
            // set to true.
            get<RadioButton>(p, "rbtnAll").Checked = get<CheckBox>(p, "cbxPlan").Checked = true;
            inOut(p, "btnOut", Path.Combine(dir, "out"));
            expectMsg("导出成功");
            // The export makes one subfolder in out. Single fails if there are none or more than
            // one, so this runs once per test.
            return Directory.GetDirectories(Path.Combine(dir, "out")).Single();
        }

        private string beside(string name) {
            string p = Path.Combine(Application.StartupPath, name);
            // Only paths that did not exist yet are noted for deletion; files the program already
            // had are left in place.
            if (!Directory.Exists(p) && !File.Exists(p)) made.Add(p);
            return p;
        }

        // 打开主窗口（程序目录中要有皮肤及 log、temp 文件夹），等它显示出记账页
        private frmMain openMain() {
            // The skin tree is copied from the test binaries to the startup path, keeping relative
            // paths. For example, skin/a/b.png under the base directory becomes skin/a/b.png
            // beside the program.
            string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin");
            foreach (string f in Directory.GetFiles(from, "*", SearchOption.AllDirectories)) {
                string to = beside("skin") + f.Substring(from.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to, true);
            }
            Directory.CreateDirectory(beside("log"));
            Directory.CreateDirectory(beside("temp"));
            Config.AppFlag = 1;
            // Cleared so the wait below sees the value set by this new main window.
            Config.InnerForm = null;
            frmMain m = new frmMain();
            forms.Add(m);
            Program.mainFrm = m;
            m.Show();
            // InnerForm being set is taken as the sign that the main window has shown its page.
            wait(() => Config.InnerForm != null);
            return m;
        }

        private static void wait(Func<bool> done) {
            // Polls up to 400 times with 25 ms sleeps, at least 10 seconds. DoEvents pumps
            // messages so the dialog timer and form loads run in between.
            for (int i = 0; i < 400 && !done(); i++) {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            // Checks the condition one last time so a timeout fails the test.
            Assert.True(done());
        }

        private static IEnumerable<ToolStripItem> items(ToolStripItemCollection c) {
            // Depth first, each item before its drop-down children, so nested menu entries are
            // included.
            foreach (ToolStripItem i in c) {
                yield return i;
                if (i is ToolStripDropDownItem)
                    foreach (ToolStripItem j in items(((ToolStripDropDownItem)i).DropDownItems)) yield return j;
            }
        }

        [Fact]
        public void CategoriesAddEditReorderRefuseDeleteAndMerge() {
            // Until chkSysdis is checked, the grid lists only the categories added here, as the
            // two-row asserts show.
            frmCateSet p = open<frmCateSet>("CateInOut.frmCateSet");
            DataGridView g = get<DataGridView>(p, "dvUser");
            // The third add repeats the first name and is refused.
            foreach (string name in new[] { "餐饮", "交通", "餐饮" }) {
                dialog("btnAdd_Click", "txtName", name);
                press(p, "tbtnAdd");
            }
            expectMsg("已有此名称分类");
            Assert.Equal(new[] { "支出", "支出" }, col(g, "colType"));
            row(g, "交通").Selected = true;
            dialog("btnAdd_Click", "txtName", "出行");
            // Edit opens the same dialog as add, and the queued step renames the selected
            // category.
            press(p, "tbtnEdit");
            press(p, "tbtnDown");
            Assert.Equal(new[] { "出行", "餐饮" }, col(g));
            // Ids are read now because the merge dialog selects by value and the rows change
            // afterwards.
            string food = row(g, "餐饮").Cells["colID"].Value.ToString(), trip = row(g, "出行").Cells["colID"].Value.ToString();
            // The expense makes this category used, which blocks its deletion below.
            spend(cash("现金"), food);
            // 系统分类、已使用的分类不能删除
            get<CheckBox>(p, "chkSysdis").Checked = true;
            // Each pair is the row to delete and the refusal message expected.
            foreach (string[] t in new[] { new[] { "其它支出", "系统分类，禁止删除" }, new[] { "餐饮", "已使用，禁止删除" } }) {
                row(g, t[0]).Selected = true;
                press(p, "tbtnDel");
                expectMsg(t[1]);
            }
            // 合并：餐饮的记录归到出行
            steps.Enqueue(f => {
                get<ComboBox>(f, "cbxCateOld").SelectedValue = food;
                get<ComboBox>(f, "cbxCateTo").SelectedValue = trip;
                click(f, "btnOk_Click");
            });
            press(p, "tsbtnUnite");
            Assert.DoesNotContain("餐饮", col(g));
            // The moved expense now carries the merge target's id in CateID1.
            Assert.Contains(trip, names(TallySys.getRecByDateForUpdateTime(DateTime.MinValue), "CateID1"));
            row(g, "出行").Selected = true;
            // The target of the merge now holds a record, so deleting it is refused too.
            press(p, "tbtnDel");
            expectMsg("已使用，禁止删除");
            dialog("btnAdd_Click", "txtName", "杂项");
            press(p, "tbtnAdd");
            row(g, "杂项").Selected = true;
            // An unused category first asks for confirmation. confirm still holds OK, so the
            // delete goes ahead.
            press(p, "tbtnDel");
            expectMsg("确定删除分类 杂项");
            Assert.False(CateInOutSys.isHaveCateByName("杂项") || col(g).Contains("杂项"));
        }

        [Fact]
        public void PeopleAddEditReorderRefuseDeleteAndMerge() {
            frmPerOrgSet p = open<frmPerOrgSet>("PerOrg.frmPerOrgSet");
            DataGridView g = get<DataGridView>(p, "dvUser");
            // The third add repeats the first name and must be refused.
            foreach (string name in new[] { "李四", "王五", "李四" }) {
                dialog("btnAdd_Click", "txtName", name);
                press(p, "tMenuItemFinaAdd");
            }
            expectMsg("已有此名称人员或单位");
            row(g, "王五").Selected = true;
            dialog("btnAdd_Click", "txtName", "赵六");
            press(p, "tbtnEdit");
            // The assert pins the grid order after the rename and the move down. The family member
            // with id 1 stays first.
            press(p, "tbBtnDown");
            Assert.Equal(new[] { "初始用户", "赵六", "李四" }, col(g));
            // Ids are read before the merge, which removes the merged person's row.
            string li = row(g, "李四").Cells["colID"].Value.ToString(), zhao = row(g, "赵六").Cells["colID"].Value.ToString();
            // The expense names the person, which makes that person used.
            spend(cash("现金"), "-100", li);
            // 自己、已使用的人员不能删除
            foreach (string[] t in new[] { new[] { "初始用户", "不能删除自己" }, new[] { "李四", "已使用，禁止删除" } }) {
                row(g, t[0]).Selected = true;
                press(p, "tbtnDel");
                expectMsg(t[1]);
            }
            // 合并：李四的记录归到赵六
            steps.Enqueue(f => {
                get<ComboBox>(f, "cbxPerOld").SelectedValue = li;
                get<ComboBox>(f, "cbxPerTo").SelectedValue = zhao;
                click(f, "btnOk_Click");
            });
            // After the merge only the starting user and the merge target remain. isUseredPerOrg
            // confirms the record moved to the target.
            press(p, "tsBtnUnite");
            Assert.Equal(new[] { "初始用户", "赵六" }, col(g));
            Assert.True(PerOrgSys.isUseredPerOrg(zhao));
            // 来往人员：添加后删除
            press(p, "tMenuItemOtherPer");
            dialog("btnAdd_Click", "txtName", "房东");
            press(p, "tMenuItemOPerAdd");
            row(g, "房东").Selected = true;
            press(p, "tbtnDel");
            expectMsg("确定删除 房东");
            Assert.False(PerOrgSys.isHavePerOrgByName("房东") || col(g).Any());
        }

        [Fact]
        public void CurrenciesAddEditReorderRefuseAndDelete() {
            frmMoneySet p = open<frmMoneySet>("Money.frmMoneySet");
            DataGridView g = get<DataGridView>(p, "dvUser");
            foreach (string[] m in new[] { new[] { "美元", "USD" }, new[] { "日元", "JPY" }, new[] { "美金", "USD" } }) {
                // The third currency repeats the first one's abbreviation, so it is refused
                // whatever its name.
                dialog("btnAdd_Click", "txtName", m[0], "txtAb", m[1], "txtRate", "650");
                press(p, "tbtnAdd");
            }
            expectMsg("已有此英文缩写");
            row(g, "日元").Selected = true;
            // Only the rate box is filled, so the edit changes the rate to 6 and leaves the name
            // as it was.
            dialog("btnAdd_Click", "txtRate", "6");
            press(p, "tbtnEdit");
            Assert.Equal(6m, MoneyTypeSys.moneyGetByName("日元").Rate);
            press(p, "tsBtnDown");
            Assert.Equal(new[] { "人民币", "日元", "美元" }, col(g));
            // An account in this currency makes it used.
            cash("美元现金", "美元");
            // The main currency and a used one are refused. The unused one asks for confirmation
            // and is deleted.
            foreach (string[] t in new[] { new[] { "人民币", "主货币，禁止删除" }, new[] { "美元", "已使用，禁止删除" }, new[] { "日元", "确定删除 日元" } }) {
                row(g, t[0]).Selected = true;
                press(p, "tbtnDel");
                expectMsg(t[1]);
            }
            Assert.Equal(new[] { "人民币", "美元" }, col(g));
            Assert.Null(MoneyTypeSys.moneyGetByName("日元"));
        }

        [Fact]
        public void SystemSettingsSaveBackupChoicesAndResetAfterSafetyBackup() {
            frmSysSet p = open<frmSysSet>("frmSysSet");
            // cbxBakSaveSum takes text. The assert below shows 3 is saved as Config.BakSaveDay.
            type(p, "txtBakPath", Path.GetTempPath(), "cbxBakSaveSum", "3");
            get<RadioButton>(p, "rbtnAutoBakClose").Checked = get<CheckBox>(p, "chkBakEntry").Checked = true;
            // Encryption is on with no password yet, so saving is refused first.
            press(p, "btnDataBak");
            expectMsg("请填写加密密码");
            type(p, "txtBakPw", "k9");
            press(p, "btnDataBak");
            expectMsg("保存数据备份设置成功");
            // Checking rbtnAutoBakClose leads to IsAutoBak being false.
            Assert.Equal(new object[] { Path.GetTempPath(), 3, false, true, "k9" }, new object[] { Config.BakPath, Config.BakSaveDay, Config.IsAutoBak, Config.IsEncryBak, Config.BakPw });
            ComboBox ime = get<ComboBox>(p, "cbxIme");
            ime.SelectedIndex = ime.Items.Count - 1;
            // Choosing an input method saves it at once, with no button press.
            Assert.Equal(ime.SelectedItem.ToString(), Config.IME);
            // 重置：先备份到所选文件，再清空账户、记录，分类保留
            spend(cash("现金"), addCate("餐饮"));
            // The reset saves to the file already set in the page's SaveFileDialog.
            string safe = Path.Combine(dir, "safe.bak");
            get<SaveFileDialog>(p, "saveDg").FileName = safe;
            get<CheckBox>(p, "chkReSys").Checked = true;
            // The save dialog's buttons are not fields, so the step searches all its controls for
            // the one whose text is Save.
            steps.Enqueue(f => all(f).OfType<Button>().First(b => b.Text == "Save").PerformClick());
            press(p, "btnReSys");
            expectMsg("重置成功");
            // Accounts and records are both empty after the reset.
            Assert.Equal(0, AccountSys.getAccAll().Count + TallySys.getRecByDateForUpdateTime(DateTime.MinValue).Count);
            Assert.True(CateInOutSys.isHaveCateByName("餐饮") && File.Exists(safe));
        }

        private static IEnumerable<Control> all(Control c) {
            // Flattens the tree depth first, each control before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
        }

        [Fact]
        public void BackupPlainAndEncryptedThenRestoreEachAskingThePassword() {
            string plain = Path.Combine(dir, "plain.bak"), enc = Path.Combine(dir, "enc.bak");
            frmDataBak p = open<frmDataBak>("Data.frmDataBak");
            type(p, "txtBakPath", plain);
            press(p, "btnBak");
            // The second backup is encrypted with pw1.
            get<CheckBox>(p, "chkBakPw").Checked = true;
            type(p, "txtBakPw", "pw1", "txtBakPath", enc);
            press(p, "btnBak");
            // msgs is not cleared between the two backups, so both success messages count.
            Assert.Equal(2, msgs.Count(m => m == "备份成功！"));
            // getBakFilePw returns an empty string for a plain backup and something else for an
            // encrypted one.
            Assert.Equal("", Comm.getBakFilePw(plain));
            Assert.NotEqual("", Comm.getBakFilePw(enc));
            // 普通备份直接恢复；加密备份要密码：错的不行，对的恢复
            string wrong = null;
            Form pw = null;
            // Queued once. Restoring the plain backup opens no password dialog, so this step waits
            // for the encrypted restore. It tries a wrong password, reads the error, then enters
            // the right one.
            steps.Enqueue(f => {
                pw = f;
                type(f, "txtPw", "pw2");
                click(f, "btnOk_Click");
                wrong = get<Label>(f, "lblMsg").Text;
                type(f, "txtPw", "pw1");
                click(f, "btnOk_Click");
            });
            foreach (string bak in new[] { plain, enc }) {
                // A category added after the backup must be gone once the restore finishes.
                addCate("备份后");
                type(p, "txtRePath", bak);
                press(p, "btnRe");
                expectMsg("恢复数据成功");
                Assert.False(CateInOutSys.isHaveCateByName("备份后"));
            }
            Assert.Equal("密码错误，请重新输入！", wrong);
            // The right password closes and disposes the password dialog.
            Assert.True(pw.IsDisposed);
        }

        [Fact]
        public void ExportAllOrAfterATimeThenImportMergesByNameIntoAnotherCopy() {
            string outDir = exportAll();
            // Ordinal sort, so the expected list is in byte order of the names.
            Assert.Equal("Account.csv CateType.csv Del.csv MoneyType.csv PerOrg.csv Plan.csv Record.csv count.txt",
                string.Join(" ", Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal)));
            Assert.True(Config.LastOutTime > DateTime.Now.AddMinutes(-1));
            // 此时之后的记录：导出后没有新记录
            frmDataInOut p = open<frmDataInOut>("Data.frmDataInOut");
            // Only records after this time are exported. A minute ahead matches nothing, so
            // Record.csv holds only its header line.
            get<DateTimePicker>(p, "dtpOutTime").Value = DateTime.Now.AddMinutes(1);
            inOut(p, "btnOut", Path.Combine(dir, "out2"));
            expectMsg("导出成功");
            Assert.Single(File.ReadAllLines(Path.Combine(Directory.GetDirectories(Path.Combine(dir, "out2")).Single(), "Record.csv")));
            // 另一份程序：已有同名的分类“餐饮”
            newDb();
            addCate("餐饮");
            p = open<frmDataInOut>("Data.frmDataInOut");
            inOut(p, "btnIn", outDir);
            expectMsg("导入成功");
            // The import backs up the data first and shows that backup's path.
            Assert.StartsWith("导入前的数据备份", get<Label>(p, "lblBakPath").Text);
            // Categories are merged by name, so the name appears once.
            Assert.Single(names(CateInOutSys.getCateAll(), "cateName"), "餐饮");
            // 100 opening balance minus the 20 expense.
            Assert.Equal(80m, AccountSys.getByID(AccountSys.getIDByName("现金")).Balance);
            // The comma in the remark survives the CSV round trip.
            Assert.Contains("早餐, 午餐", names(TallySys.getRecByAccID(AccountSys.getIDByName("现金"), DateTime.MinValue, DateTime.MaxValue, "all"), "Remark"));
            Assert.Equal(new[] { "房租" }, names(PlanSys.getPlanByType("all"), "PlanName"));
        }

        [Fact]
        public void ImportStopsAtFreeEditionLimitAndBrokenExportRestoresTheBackup() {
            string outDir = exportAll(), msg, reg = null;
            // 普及版最多 5 个账户：导入第 6 个时打开注册，并恢复导入前的数据
            newDb();
            // Five accounts are already in place, so importing the exported cash account would
            // make six.
            for (int i = 1; i <= 5; i++) cash("现金" + i);
            // The unregistered state, the same value the registration test checks before and
            // after.
            Assert.Equal(11, Config.chk(out msg));
            frmDataInOut p = open<frmDataInOut>("Data.frmDataInOut");
            // After the folder dialog, the next modal window is registration, and this step reads
            // its message.
            inOut(p, "btnIn", outDir, f => reg = get<Label>(f, "lblTMsg").Text);
            Assert.Equal("导入失败！账户已超过普及版限制(5个)。请注册", reg);
            Assert.Contains("已使用备份将数据恢复到导入前状态", get<Label>(p, "lblInMsg").Text);
            // Reloaded so the count below comes from the database as the restore left it.
            AccountSys.reSetAccAll();
            Assert.Equal(5, AccountSys.getAccAll().Count);
            // 损坏的导出文件：最后一条记录的分类不存在
            newDb();
            // The extra record points to category 999, which does not exist. The line has as many
            // fields as the file's first record, so the CSV reader accepts it and the failure
            // comes from the import itself.
            File.AppendAllText(Path.Combine(outDir, "Record.csv"), "'r9','a9','999','999','',0,0,,,0,'2024-03-01','1','',0,1,'r','2024-03-01','2024-03-01',0\r\n");
            inOut(open<frmDataInOut>("Data.frmDataInOut"), "btnIn", outDir);
            expectMsg("导人失败");
            AccountSys.reSetAccAll();
            // The restore brings back the empty database from before the import.
            Assert.Equal(0, AccountSys.getAccAll().Count);
        }

        [Fact]
        public void LogShowsTheWeekAndDeletesOlderThanAMonthOrAll() {
            // Written straight to tbLog so the entry can be dated two months back.
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection(DAHelper.ConnStr)) {
                c.Open();
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO tbLog VALUES ('1', '" + DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss") + "', '旧日志', '')", c).ExecuteNonQuery();
            }
            LogSys.logAdd("新日志", "初始用户");
            frmLogAdmin p = open<frmLogAdmin>("frmLogAdmin");
            DataGridView g = get<DataGridView>(p, "dvUser");
            // The default range leaves out the entry from two months ago.
            Assert.Equal(new[] { "新日志" }, col(g, "colRemark"));
            // Moving the start date back three months shows both entries, newest first.
            get<DateTimePicker>(p, "dateStart").Value = DateTime.Now.AddMonths(-3);
            Assert.Equal(new[] { "新日志", "旧日志" }, col(g, "colRemark"));
            press(p, "tbtnDel");
            expectMsg("确定删除一个月以前日志");
            // Deleting writes its own log entry, which stays alongside the newer entry.
            Assert.Equal(new[] { "删除一个月以前操作日志", "新日志" }, col(g, "colRemark"));
            press(p, "tbtnClear");
            expectMsg("确定清空日志");
            // Clearing leaves only the entry that records the clear.
            Assert.Equal(new[] { "清空操作日志" }, col(g, "colRemark"));
        }

        [Fact]
        public void UserAdminAddsEditsAndDeletesLoginUsers() {
            frmUserAdmin p = open<frmUserAdmin>("User.frmUserAdmin");
            ListView lv = get<ListView>(p, "lvUser");
            Label msg = get<Label>(p, "lblMsg");
            foreach (string name in new[] { "李四", "王五" }) {
                // Both users get the same login name, so the second is refused.
                type(p, "txtName", name, "txtLogName", "ls", "txtPw1", "p1", "txtPw2", "p1");
                press(p, "btnAdd");
            }
            Assert.Equal("登录名 ls 已被使用", msg.Text);
            // Adding a login user also creates a family member with the same name.
            Assert.True(PerOrgSys.isHaveFinacePer("李四"));
            // 修改登录名，密码不改
            lv.Items[1].Selected = true;
            type(p, "txtLogName", "ls2");
            press(p, "btnEdit");
            // Config.Users holds name,login,MD5 of the password for each user, joined with '&'.
            Assert.Contains("李四,ls2," + Comm.getMD5("p1"), Config.Users.Split('&'));
            lv.Items[0].Selected = true;
            press(p, "btnDel");
            // Index 0 is the current login, which cannot be deleted.
            Assert.Equal("不能删除当前登录的用户", msg.Text);
            lv.Items[1].Selected = true;
            press(p, "btnDel");
            expectMsg("确定删除用户 李四");
            Assert.Equal(new[] { "初始用户" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.False(Users.isHaveTheUser("李四"));
        }

        [Fact]
        public void UserAdminEditRenamesTheUserAndItsFamilyMember() {
            frmUserAdmin p = open<frmUserAdmin>("User.frmUserAdmin");
            get<ListView>(p, "lvUser").Items[0].Selected = true;
            type(p, "txtName", "张三");
            press(p, "btnEdit");
            Assert.Equal("修改用户成功", get<Label>(p, "lblMsg").Text);
            // The only user keeps the admin login, with the MD5 of admin as its password hash.
            Assert.Equal(new[] { "张三,admin," + Comm.getMD5("admin") }, Config.Users.Split('&'));
            // 如人员与机构中改名：同一个家庭成员（ID 不变）改名，当前登录的用户随之改名
            Assert.Equal("张三", PerOrgSys.getNameByID("1"));
            Assert.Equal("张三", Config.UserName);
        }

        [Fact]
        public void ChangeOwnLoginNameAndPassword() {
            frmRePW p = open<frmRePW>("User.frmRePW");
            Assert.Equal("admin", get<TextBox>(p, "txtLogName").Text);
            type(p, "txtLogName", "me", "txtPw1", "n1", "txtPw2", "n2");
            // The two password boxes differ, so the save is refused with a message.
            click(p, "btnSave_Click");
            Assert.Equal("密码与确认密码不一致", get<Label>(p, "lblMsg").Text);
            type(p, "txtPw2", "n1");
            click(p, "btnSave_Click");
            expectMsg("修改成功");
            // The new login name and password now log in.
            Assert.True(Users.validLogon("me", "n1"));
        }

        [Fact]
        public void LostPasswordIsRefusedToTheFreeEditionAndToAnyRegFile() {
            frmLostPw f = new frmLostPw();
            forms.Add(f);
            f.Show();
            // Without a registration file the reset button is disabled.
            Assert.False(get<Button>(f, "btnRePw").Enabled);
            Assert.StartsWith("非注册用户因无法验证，不能重置密码", get<Label>(f, "lblMsg").Text);
            // 有注册文件（任何文件都不是有效的）时可以输入，但验证不过
            File.WriteAllText(Config.fnPath, "注册文件");
            f = new frmLostPw();
            forms.Add(f);
            f.Show();
            type(f, "txtName", "张三", "txtEmail", "zs@example.com");
            click(f, "btnRePw_Click");
            expectMsg("注册信息验证失败");
            // The failed validation leaves the default admin/admin login working.
            Assert.True(Users.validLogon("admin", "admin"));
        }

        [Fact]
        public void RegistrationRefusesFilesThatAreNotRegFilesAndNothingRegisters() {
            string msg, file = Path.Combine(dir, "my.reg");
            Assert.Equal(11, Config.chk(out msg));
            frmReg f = new frmReg();
            forms.Add(f);
            f.Show();
            Assert.Contains("本软件尚未注册，目前为普及版。\r\n注册费用：50元", get<Label>(f, "lblMsg").Text);
            // Each pair is the expected message and the content of the chosen file. An empty
            // content means the file is not written, so it is missing on the first pass.
            foreach (string[] t in new[] { new[] { "注册文件不存在", "" }, new[] { "不是注册文件", "REG" } }) {
                if (t[1] != "") File.WriteAllText(file, t[1]);
                type(f, "txtRegFile", file);
                // 选择注册文件的对话框随后打开，取消
                steps.Enqueue(d => d.DialogResult = DialogResult.Cancel);
                press(f, "btnReg");
                expectMsg(t[0]);
            }
            // Neither attempt writes a registration file or changes the registration state.
            Assert.False(File.Exists(Config.fnPath));
            Assert.Equal(11, Config.chk(out msg));
        }

        [Fact]
        public void UpdateCheckDownloadsNewerFilesSaysUpToDateOrFailed() {
            string served = Path.Combine(dir, "updates"), got = Path.Combine(beside("upd"), "readme.txt"), xml = beside("SysUpdate.xml");
            Directory.CreateDirectory(served);
            File.WriteAllText(Path.Combine(served, "readme.txt"), "2.0.1");
            // Binding to port 0 picks a free port. The listener is stopped so the HTTP server can
            // take that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Writes the update list for a file served from this port. Its fileTime is what the
            // program compares when deciding whether it is new.
            Action<string> list = time => File.WriteAllText(Path.Combine(served, "UpdateList.xml"), "<updateFiles><file name=\"readme.txt\" serverUrl=\"http://127.0.0.1:"
                + port + "/readme.txt\" clientPath=\"/upd/readme.txt\" size=\"5\" fileTime=\"" + time + "\" isCloseMain=\"false\" isRun=\"false\" ver=\"2.0.1\">说明</file></updateFiles>");
            list("2024-06-01 00:00:00");
            // LastTime is well in the past, so an automatic check starts when the main window
            // opens.
            File.WriteAllText(xml, "<SysUpdate><Url>http://127.0.0.1:" + port + "/UpdateList.xml</Url><LastTime>2024-01-01 00:00:00</LastTime></SysUpdate>");
            // Python's http.server module serves the updates folder on the chosen port.
            System.Diagnostics.Process server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                "-m http.server --bind 127.0.0.1 " + port + " --directory " + served) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            try {
                // Waits until the server accepts TCP connections.
                wait(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
                // 开启自动更新、距上次更新已过 7 天：主窗口显示后在后台检查，问过后下载，记下时间
                Config.IsSysUpdate = true;
                openMain();
                // Done when the file has been downloaded and SysUpdate.xml no longer holds the old
                // LastTime.
                wait(() => File.Exists(got) && !File.ReadAllText(xml).Contains("2024-01-01"));
                // confirm is OK, so the prompt about the new version is accepted and the download
                // goes ahead.
                expectMsg("发现新版本");
                File.Delete(got);
                frmSysSet p = open<frmSysSet>("frmSysSet");
                press(p, "btnUp");
                // The list's fileTime is not newer than the time recorded at the last download, so
                // there is nothing to fetch.
                expectMsg("目前已是最新版本");
                // A fileTime five minutes ahead makes the file newer again, so it is downloaded
                // once more.
                list(DateTime.Now.AddMinutes(5).ToString("yyyy-MM-dd HH:mm:ss"));
                press(p, "btnUp");
                expectMsg("发现新版本");
                Assert.Equal("2.0.1", File.ReadAllText(got));
                server.Kill();
                server.WaitForExit();
                // The server is gone, so the check fails.
                press(p, "btnUp");
                expectMsg("升级失败");
                // Later confirmation boxes, including any during cleanup, are answered Cancel.
                confirm = DialogResult.Cancel;
            } finally {
                // Kills the server even if an assert failed, so it does not outlive the test.
                if (!server.HasExited) server.Kill();
            }
        }

        [Fact]
        public void MainWindowOpensEveryAdminPageRegistrationAboutAndVersionNotes() {
            frmMain m = openMain();
            Assert.Equal("水滴家庭财务 普及版", get<Label>(m, "lblName").Text);
            ToolStripItem[] entries = items(get<MenuStrip>(m, "menuMain").Items).Concat(items(get<ToolStrip>(m, "toolStripMain").Items)).ToArray();
            // Admin entries have a Tag of the form Admin.frmSet,page.
            ToolStripItem[] admin = entries.Where(i => (i.Tag ?? "").ToString().StartsWith("Admin.frmSet,")).ToArray();
            Assert.Equal(12, admin.Length);
            foreach (ToolStripItem i in admin) {
                i.PerformClick();
                // For example, a Tag of Admin.frmSet,Data.frmDataBak must leave
                // Selvetix.Finance.WinUI.Admin.Data.frmDataBak as the page in InnerForm's panMain.
                Assert.Equal("Selvetix.Finance.WinUI.Admin." + i.Tag.ToString().Split(',')[1], get<Panel>(Config.InnerForm, "panMain").Controls[0].GetType().FullName);
            }
            // 注册：工具栏、帮助菜单；版本说明（普及版）；关于
            List<string> opened = new List<string>();
            // Toolbar and menu registration, the version notes button and About. Each opens a
            // modal window, and the queued step records its type name, or the version label for
            // About.
            foreach (ToolStripItem i in new[] { get<ToolStripItem>(m, "tsbtnReg"), entries.First(e => e.Text == "软件注册"), get<ToolStripItem>(m, "tsbtnRight"),
                                                entries.First(e => e.Text == "关于") }) {
                steps.Enqueue(f => opened.Add(f is frmAbout ? get<Label>(f, "lblVersion").Text : f.GetType().Name));
                i.PerformClick();
            }
            Assert.Equal(new[] { "frmReg", "frmReg", "frmRight", "版本：2.0.0" }, opened);
            confirm = DialogResult.Cancel;
        }

        [Fact]
        public void MainWindowHidesMenuMaximisesAndOnExitAsksLogsSavesAndBacksUp() {
            string bak = Directory.CreateDirectory(Path.Combine(dir, "bak")).FullName;
            // The 2 is the number of backups kept. Auto backup on exit is on, without encryption.
            Config.saveBakSet(bak, 2, true, false, "");
            // 备份文件夹中的其它文件不是备份，不删除
            File.WriteAllText(Path.Combine(bak, "notes.txt"), "");
            // File names shaped like backups. With two kept, the older one is dropped when the
            // exit backup is made.
            foreach (string old in new[] { "Finance20240101-0000.bak", "Finance20240102-0000.bak" }) File.WriteAllText(Path.Combine(bak, old), "");
            Thread.Sleep(1100);
            frmMain m = openMain();
            int h = m.Height;
            // The first toggle shows the menu, makes the border sizable and adds 25 to the height.
            // The second toggle undoes all three.
            press(m, "menuLogoItemDisMenu");
            Assert.True(get<MenuStrip>(m, "menuMain").Visible && m.FormBorderStyle == FormBorderStyle.Sizable && m.Height == h + 25);
            press(m, "menuLogoItemDisMenu");
            Assert.False(get<MenuStrip>(m, "menuMain").Visible || m.FormBorderStyle == FormBorderStyle.Sizable);
            // 最大化后窗口仍报 Normal（Mono）：还原回到最大化前的大小，最大化时退出也保存它（没有窗口管理器的 Xvfb 不改大小，由测试改）
            m.Size = new System.Drawing.Size(900, 500);
            // The maximize handler is called directly and sets the restore tooltip. The size is
            // changed by the test.
            click(m, "picMax_Click");
            Assert.Equal("还原", get<ToolTip>(m, "toolTipMain").GetToolTip(get<PictureBox>(m, "picMax")));
            m.Size = new System.Drawing.Size(1000, 700);
            click(m, "picMax_Click");
            // Restoring returns to the size from before the maximize, 900 by 500.
            Assert.Equal(new System.Drawing.Size(900, 500), m.Size);
            click(m, "picMax_Click");
            // Maximized again and resized, so exiting must save the size from before the maximize.
            m.Size = new System.Drawing.Size(1000, 700);
            // 退出：先取消，再确定
            confirm = DialogResult.Cancel;
            // The confirmation is answered Cancel, so the window stays open.
            m.Close();
            expectMsg("确定退出");
            Assert.True(m.Visible);
            confirm = DialogResult.OK;
            m.Close();
            expectMsg("确定退出");
            // The saved size is the one from before the maximize, not the 1000 by 700 in effect at
            // exit.
            Assert.Equal(new System.Drawing.Size(900, 500), Config.MainSize);
            Assert.False(Config.DisMenu);
            string[] log = names(LogSys.logGet(DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)), "content");
            Assert.Contains("退出系统", log);
            Assert.Contains("自动备份数据", log);
            string[] files = Directory.GetFiles(bak).Select(Path.GetFileName).ToArray();
            // The notes file is kept. Of the two old backups one is removed, and the new one makes
            // three files.
            Assert.Equal(3, files.Length);
            Assert.Contains("notes.txt", files);
            // The exit backup's name starts with the current date and hour.
            Assert.Contains("Finance" + DateTime.Now.ToString("yyyyMMdd-HH"), string.Join(" ", files));
        }

        [Fact]
        public void FirstRunSetupStaysOpenWhenCancelIsNotConfirmed() {
            DialogResult after = DialogResult.Abort;
            // 取消后在提示中选“取消”：继续初始设置
            steps.Enqueue(d => {
                confirm = DialogResult.Cancel;
                press(d, "btnCancel");
                after = d.DialogResult;
            });
            using (frmInitPer f = new frmInitPer()) f.ShowDialog();
            expectMsg("初次登录必须设置自己的姓名");
            // Shows the refused cancel left no result on the dialog.
            Assert.Equal(DialogResult.None, after);
        }
    }
}
