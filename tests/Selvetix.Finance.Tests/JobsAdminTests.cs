using System;
using System.Collections.Generic;
using System.Collections.Specialized;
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

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 管理、设置、数据与注册：经 管理 ▸ 系统管理（Admin.frmSet）中的页面及程序自己的窗体。
    /// 备份、恢复、导入用程序目录下的 data\finbase.dbk，所以数据库放在 Application.StartupPath\data（测试后删除）
    /// </summary>
    public class JobsAdminTests : IDisposable {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "job9-" + Guid.NewGuid().ToString("N"));
        private readonly string dataDir = Path.Combine(Application.StartupPath, "data");
        private readonly string configFile = Config.FilePath;
        private readonly frmMain mainFrm = Program.mainFrm;
        /// <summary>
        /// 出现过的消息框的文字
        /// </summary>
        private readonly List<string> msgs = new List<string>();
        /// <summary>
        /// 依次交给出现的其它模态窗口（对话框）去做的操作
        /// </summary>
        private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        private readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// 确认框的回答
        /// </summary>
        private DialogResult confirm = DialogResult.OK;
        /// <summary>
        /// 测试在程序目录中建的文件、文件夹（测试后删除）
        /// </summary>
        private readonly List<string> made = new List<string>();

        public JobsAdminTests() {
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(dir, "Config.xml"));
            Config.FilePath = Path.Combine(dir, "Config.xml");
            Config.UserName = "初始用户";
            Config.BakPath = dir;
            newDb();
            frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            GC.SuppressFinalize(m);
            m.lblTopMsg = new Label();
            m.pbarMain = new ProgressBar();
            Program.mainFrm = m;
            // 模态窗口出现时：消息框记下文字后关闭，确认框答“确定”，其它窗口做下一步操作
            timer.Tick += (s, e) => {
                // 关闭了的窗口（文件对话框的窗口会再次使用）
                foreach (Form f in seen.Keys.Where(f => !f.Visible).ToArray()) seen.Remove(f);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated).ToArray()) {
                    if (seen.ContainsKey(f)) {
                        // 10 秒还没关的窗口：关掉，测试失败而不是挂住
                        if (f.Visible && seen[f] < DateTime.Now.AddSeconds(-10)) {
                            msgs.Add("窗口没有关闭 " + f.GetType().Name);
                            f.Close();
                        }
                        continue;
                    }
                    seen[f] = DateTime.Now;
                    if (f is frmMessage) {
                        msgs.Add(get<Label>(f, "lblMsg").Text);
                        f.DialogResult = confirm;
                    } else if (f.GetType().Name == "MessageBoxForm") {
                        msgs.Add((string)get<object>(f, "msgbox_text"));
                        f.Close();
                    } else if (steps.Count > 0) {
                        // 在 Tick 之外做，其中再出现的消息框才能由下次 Tick 处理
                        Action<Form> step = steps.Dequeue();
                        f.BeginInvoke((MethodInvoker)(() => {
                            try { step(f); } catch (Exception ex) { msgs.Add("操作出错 " + ex); }
                            if (f.Visible && f.DialogResult == DialogResult.None) f.Close();
                        }));
                    } else {
                        msgs.Add("未料到的窗口 " + f.GetType().Name);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() {
            timer.Dispose();
            Config.FilePath = configFile;
            Program.mainFrm = mainFrm;
            Directory.Delete(dataDir, true);
            foreach (string m in made) {
                if (Directory.Exists(m)) Directory.Delete(m, true);
                else File.Delete(m);
            }
        }

        private void newDb() {
            Directory.CreateDirectory(dataDir);
            File.Delete(Path.Combine(dataDir, "finbase.dbk"));
            DAHelper.DbFile = Path.Combine(dataDir, "finbase.dbk");
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
        }

        private static T get<T>(object o, string name) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        private static void click(object o, string handler) {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }

        private static string cash(string name, string money = "人民币") {
            string msg;
            string id = new AccMoneySys().create(nv("name", name, "ownerID", "1", "moneyName", money, "balance", "100", "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, msg);
            return id;
        }

        private static void spend(string acc, string cateId, string per = "1") {
            string msg;
            Assert.True(TallySys.outAcc(nv("outAccID", acc, "moneyName", "人民币", "money", "20", "cateId1", cateId, "cateId2", "",
                "occuDate", "2024-03-01", "occuPerId", per, "remark", "r", "recType", "0"), out msg), msg);
        }

        /// <summary>
        /// 在系统管理中打开一页
        /// </summary>
        private static T page<T>(frmSet s) where T : Form {
            s.Show();
            return (T)get<Panel>(s, "panMain").Controls[0];
        }

        private static string[] col(DataGridView g, string name) {
            return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToArray();
        }

        private static string id(DataGridView g, string name) {
            return g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["colName"].Value.ToString().Trim() == name).Cells["colID"].Value.ToString();
        }

        private static void select(DataGridView g, string name) {
            g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["colName"].Value.ToString().Trim() == name).Selected = true;
        }

        private static IEnumerable<Control> all(Control c) {
            foreach (Control x in c.Controls) {
                yield return x;
                foreach (Control y in all(x)) yield return y;
            }
        }

        /// <summary>
        /// 文件对话框：按“Save”/“Open”（文件名已预先设在对话框上）
        /// </summary>
        private static void fileOk(Form f) {
            all(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        private static int cateCount() {
            return CateInOutSys.getCateAll().Count;
        }

        private static void addCate(string name) {
            string id = CateInOutSys.add(new CateInfo("", name, "0", 0, ""));
            Assert.True(id.Length > 3, id);
        }

        /// <summary>
        /// 导入/导出页：在文件夹对话框中选 folder 后按 button
        /// </summary>
        private void inOut(frmDataInOut p, string button, string folder, params Action<Form>[] then) {
            get<FolderBrowserDialog>(p, "folderDaSelect").SelectedPath = folder;
            steps.Enqueue(f => f.DialogResult = DialogResult.OK);
            foreach (Action<Form> a in then) steps.Enqueue(a);
            get<Button>(p, button).PerformClick();
        }

        /// <summary>
        /// 现金、餐饮、支出 20、一个支出计划，全部导出（含计划），返回导出目录
        /// </summary>
        private string exportAll() {
            string acc = cash("现金");
            addCate("餐饮");
            string food = CateInOutSys.getCateAll().Cast<DataRowView>().Single(r => r["cateName"].ToString() == "餐饮")["cateId"].ToString();
            spend(acc, food);
            Assert.True(PlanSys.add(new PlanInfo(nv("name", "房租", "type", "31", "freq", "M1.5", "beginDate", "2024-02-05", "doTimes", "3", "money", "100",
                "accMainId", acc, "cateId", food, "occuPerID", "1", "autoDo", "False", "pRecType", "0", "remark", ""))).Length > 3);
            string root = Path.Combine(dir, "out");
            Directory.CreateDirectory(root);
            using (frmSet s = new frmSet { Tag = "Data.frmDataInOut" }) {
                frmDataInOut p = page<frmDataInOut>(s);
                get<RadioButton>(p, "rbtnAll").Checked = true;
                get<CheckBox>(p, "cbxPlan").Checked = true;
                inOut(p, "btnOut", root);
                expectMsg("导出成功");
            }
            return Directory.GetDirectories(root).Single();
        }

        private static string[] names(DataView dv, string col) {
            return dv.Cast<DataRowView>().Select(r => r[col].ToString()).OrderBy(n => n).ToArray();
        }

        private string beside(string name) {
            string p = Path.Combine(Application.StartupPath, name);
            if (!Directory.Exists(p) && !File.Exists(p)) made.Add(p);
            return p;
        }

        /// <summary>
        /// 打开主窗口（程序目录中要有皮肤及 log、temp 文件夹），等它显示出记账页
        /// </summary>
        private frmMain openMain() {
            string skin = beside("skin");
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin"), "*", SearchOption.AllDirectories)) {
                string to = Path.Combine(skin, f.Substring(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to, true);
            }
            Directory.CreateDirectory(beside("log"));
            Directory.CreateDirectory(beside("temp"));
            Config.AppFlag = 1;
            Config.InnerForm = null;
            frmMain m = new frmMain();
            Program.mainFrm = m;
            m.Show();
            wait(() => Config.InnerForm != null);
            return m;
        }

        private static void wait(Func<bool> done) {
            for (int i = 0; i < 400 && !done(); i++) {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            Assert.True(done());
        }

        private static IEnumerable<ToolStripItem> items(ToolStripItemCollection c) {
            foreach (ToolStripItem i in c) {
                yield return i;
                if (i is ToolStripDropDownItem)
                    foreach (ToolStripItem j in items(((ToolStripDropDownItem)i).DropDownItems)) yield return j;
            }
        }

        private static string[] logs() {
            return LogSys.logGet(DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)).Cast<DataRowView>().Select(r => r["content"].ToString()).ToArray();
        }

        private void expectMsg(string text) {
            Assert.True(msgs.Any(m => m.Contains(text)), "没有消息“" + text + "”：" + string.Join(" | ", msgs));
            msgs.Clear();
        }

        [Fact]
        public void CategoriesAddEditReorderRefuseDeleteAndMerge() {
            using (frmSet s = new frmSet { Tag = "CateInOut.frmCateSet" }) {
                frmCateSet p = page<frmCateSet>(s);
                DataGridView g = get<DataGridView>(p, "dvUser");
                foreach (string name in new[] { "餐饮", "交通", "餐饮" }) {
                    steps.Enqueue(f => { get<TextBox>(f, "txtName").Text = name; click(f, "btnAdd_Click"); });
                    get<ToolStripButton>(p, "tbtnAdd").PerformClick();
                }
                expectMsg("已有此名称分类");
                Assert.Equal(new[] { "餐饮", "交通" }, col(g, "colName"));
                Assert.Equal(new[] { "支出", "支出" }, col(g, "colType"));
                select(g, "交通");
                steps.Enqueue(f => { get<TextBox>(f, "txtName").Text = "出行"; click(f, "btnAdd_Click"); });
                get<ToolStripButton>(p, "tbtnEdit").PerformClick();
                get<ToolStripButton>(p, "tbtnDown").PerformClick();
                Assert.Equal(new[] { "出行", "餐饮" }, col(g, "colName"));
                string food = id(g, "餐饮"), trip = id(g, "出行");
                spend(cash("现金"), food);
                // 系统分类、已使用的分类不能删除
                get<CheckBox>(p, "chkSysdis").Checked = true;
                select(g, "其它支出");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("系统分类，禁止删除");
                select(g, "餐饮");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("已使用，禁止删除");
                // 合并：餐饮的记录归到出行，餐饮不再有
                steps.Enqueue(f => {
                    get<ComboBox>(f, "cbxCateOld").SelectedValue = food;
                    get<ComboBox>(f, "cbxCateTo").SelectedValue = trip;
                    click(f, "btnOk_Click");
                });
                get<ToolStripButton>(p, "tsbtnUnite").PerformClick();
                Assert.DoesNotContain("餐饮", col(g, "colName"));
                Assert.Equal(trip, TallySys.getRecByDateForUpdateTime(DateTime.MinValue).Cast<DataRowView>().Single(r => r["RecOut"] != DBNull.Value && r["CateID1"].ToString() != "-11")["CateID1"].ToString());
                steps.Enqueue(f => { get<TextBox>(f, "txtName").Text = "杂项"; click(f, "btnAdd_Click"); });
                get<ToolStripButton>(p, "tbtnAdd").PerformClick();
                select(g, "杂项");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("确定删除分类 杂项");
                Assert.DoesNotContain("杂项", col(g, "colName"));
                Assert.False(CateInOutSys.isHaveCateByName("杂项"));
            }
        }
        [Fact]
        public void PeopleAddEditReorderRefuseDeleteAndMerge() {
            using (frmSet s = new frmSet { Tag = "PerOrg.frmPerOrgSet" }) {
                frmPerOrgSet p = page<frmPerOrgSet>(s);
                DataGridView g = get<DataGridView>(p, "dvUser");
                Assert.Equal(new[] { "初始用户" }, col(g, "colName"));
                foreach (string name in new[] { "李四", "王五", "李四" }) {
                    steps.Enqueue(f => { get<TextBox>(f, "txtName").Text = name; click(f, "btnAdd_Click"); });
                    get<ToolStripMenuItem>(p, "tMenuItemFinaAdd").PerformClick();
                }
                expectMsg("已有此名称人员或单位");
                Assert.Equal(new[] { "初始用户", "李四", "王五" }, col(g, "colName"));
                select(g, "王五");
                steps.Enqueue(f => { get<TextBox>(f, "txtName").Text = "赵六"; click(f, "btnAdd_Click"); });
                get<ToolStripButton>(p, "tbtnEdit").PerformClick();
                get<ToolStripButton>(p, "tbBtnDown").PerformClick();
                Assert.Equal(new[] { "初始用户", "赵六", "李四" }, col(g, "colName"));
                // 自己、已使用的人员不能删除
                select(g, "初始用户");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("不能删除自己");
                string li = id(g, "李四"), zhao = id(g, "赵六");
                spend(cash("现金"), "-100", li);
                select(g, "李四");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("已使用，禁止删除");
                // 合并：李四的记录归到赵六
                steps.Enqueue(f => {
                    get<ComboBox>(f, "cbxPerOld").SelectedValue = li;
                    get<ComboBox>(f, "cbxPerTo").SelectedValue = zhao;
                    click(f, "btnOk_Click");
                });
                get<ToolStripButton>(p, "tsBtnUnite").PerformClick();
                Assert.Equal(new[] { "初始用户", "赵六" }, col(g, "colName"));
                Assert.True(PerOrgSys.isUseredPerOrg(zhao));
                // 来往人员：添加后删除
                get<ToolStripMenuItem>(p, "tMenuItemOtherPer").PerformClick();
                steps.Enqueue(f => { get<TextBox>(f, "txtName").Text = "房东"; click(f, "btnAdd_Click"); });
                get<ToolStripMenuItem>(p, "tMenuItemOPerAdd").PerformClick();
                Assert.Equal(new[] { "房东" }, col(g, "colName"));
                select(g, "房东");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("确定删除 房东");
                Assert.Empty(col(g, "colName"));
                Assert.False(PerOrgSys.isHavePerOrgByName("房东"));
            }
        }

        [Fact]
        public void CurrenciesAddEditReorderRefuseAndDelete() {
            using (frmSet s = new frmSet { Tag = "Money.frmMoneySet" }) {
                frmMoneySet p = page<frmMoneySet>(s);
                DataGridView g = get<DataGridView>(p, "dvUser");
                foreach (string[] m in new[] { new[] { "美元", "USD", "650" }, new[] { "日元", "JPY", "5" }, new[] { "美金", "USD", "650" } }) {
                    steps.Enqueue(f => {
                        get<TextBox>(f, "txtName").Text = m[0];
                        get<TextBox>(f, "txtAb").Text = m[1];
                        get<TextBox>(f, "txtRate").Text = m[2];
                        click(f, "btnAdd_Click");
                    });
                    get<ToolStripButton>(p, "tbtnAdd").PerformClick();
                }
                expectMsg("已有此英文缩写");
                Assert.Equal(new[] { "人民币", "美元", "日元" }, col(g, "colName"));
                select(g, "日元");
                steps.Enqueue(f => { get<TextBox>(f, "txtRate").Text = "6"; click(f, "btnAdd_Click"); });
                get<ToolStripButton>(p, "tbtnEdit").PerformClick();
                Assert.Equal(6m, MoneyTypeSys.moneyGetByName("日元").Rate);
                get<ToolStripButton>(p, "tsBtnDown").PerformClick();
                Assert.Equal(new[] { "人民币", "日元", "美元" }, col(g, "colName"));
                select(g, "人民币");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("主货币，禁止删除");
                cash("美元现金", "美元");
                select(g, "美元");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("已使用，禁止删除");
                select(g, "日元");
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("确定删除 日元");
                Assert.Equal(new[] { "人民币", "美元" }, col(g, "colName"));
                Assert.Null(MoneyTypeSys.moneyGetByName("日元"));
            }
        }
        [Fact]
        public void SystemSettingsSaveBackupChoicesAndResetAfterSafetyBackup() {
            string bak = Path.Combine(dir, "bak");
            Directory.CreateDirectory(bak);
            using (frmSet s = new frmSet { Tag = "frmSysSet" }) {
                frmSysSet p = page<frmSysSet>(s);
                get<TextBox>(p, "txtBakPath").Text = bak;
                get<ComboBox>(p, "cbxBakSaveSum").Text = "3";
                get<RadioButton>(p, "rbtnAutoBakClose").Checked = true;
                get<CheckBox>(p, "chkBakEntry").Checked = true;
                click(p, "btnDataBak_Click");
                expectMsg("请填写加密密码");
                get<TextBox>(p, "txtBakPw").Text = "k9";
                click(p, "btnDataBak_Click");
                expectMsg("保存数据备份设置成功");
                Assert.Equal(new object[] { bak, 3, false, true, "k9" }, new object[] { Config.BakPath, Config.BakSaveDay, Config.IsAutoBak, Config.IsEncryBak, Config.BakPw });
                ComboBox ime = get<ComboBox>(p, "cbxIme");
                ime.SelectedIndex = ime.Items.Count - 1;
                Assert.Equal(ime.SelectedItem.ToString(), Config.IME);
                // 重置：先备份到所选文件，再清空账户、记录，分类、人员保留
                string acc = cash("现金");
                addCate("餐饮");
                spend(acc, "-100");
                string safe = Path.Combine(dir, "safe.bak");
                get<SaveFileDialog>(p, "saveDg").FileName = safe;
                get<CheckBox>(p, "chkReSys").Checked = true;
                steps.Enqueue(fileOk);
                get<Button>(p, "btnReSys").PerformClick();
                expectMsg("重置成功");
                Assert.Equal(0, AccountSys.getAccAll().Count);
                Assert.Equal(0, TallySys.getRecByDateForUpdateTime(DateTime.MinValue).Count);
                Assert.True(CateInOutSys.isHaveCateByName("餐饮"));
                Assert.True(File.Exists(safe));
            }
        }

        [Fact]
        public void BackupPlainAndEncryptedThenRestoreEachAskingThePassword() {
            addCate("备份前");
            string plain = Path.Combine(dir, "plain.bak"), enc = Path.Combine(dir, "enc.bak");
            int before = cateCount();
            using (frmSet s = new frmSet { Tag = "Data.frmDataBak" }) {
                frmDataBak p = page<frmDataBak>(s);
                get<TextBox>(p, "txtBakPath").Text = plain;
                get<Button>(p, "btnBak").PerformClick();
                expectMsg("备份成功");
                get<CheckBox>(p, "chkBakPw").Checked = true;
                get<TextBox>(p, "txtBakPw").Text = "pw1";
                get<TextBox>(p, "txtBakPath").Text = enc;
                get<Button>(p, "btnBak").PerformClick();
                expectMsg("备份成功");
                Assert.Equal("", Comm.getBakFilePw(plain));
                Assert.NotEqual("", Comm.getBakFilePw(enc));
                // 普通备份直接恢复
                addCate("备份后");
                get<TextBox>(p, "txtRePath").Text = plain;
                get<Button>(p, "btnRe").PerformClick();
                expectMsg("恢复数据成功");
                Assert.Equal(before, cateCount());
                // 加密备份要密码：错的不行，对的恢复
                addCate("备份后");
                string wrong = null;
                steps.Enqueue(f => {
                    get<TextBox>(f, "txtPw").Text = "pw2";
                    click(f, "btnOk_Click");
                    wrong = get<Label>(f, "lblMsg").Text;
                    get<TextBox>(f, "txtPw").Text = "pw1";
                    click(f, "btnOk_Click");
                });
                get<TextBox>(p, "txtRePath").Text = enc;
                get<Button>(p, "btnRe").PerformClick();
                Assert.Equal("密码错误，请重新输入！", wrong);
                expectMsg("恢复数据成功");
                Assert.Equal(before, cateCount());
                Assert.False(CateInOutSys.isHaveCateByName("备份后"));
            }
        }
        [Fact]
        public void ExportAllOrAfterATimeThenImportMergesByNameIntoAnotherCopy() {
            string outDir = exportAll();
            Assert.StartsWith("财务导出", Path.GetFileName(outDir));
            Assert.Equal(new[] { "Account.csv", "CateType.csv", "Del.csv", "MoneyType.csv", "PerOrg.csv", "Plan.csv", "Record.csv", "count.txt" },
                Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray());
            Assert.True(Config.LastOutTime > DateTime.Now.AddMinutes(-1));
            // 此时之后的记录：导出后没有新记录
            using (frmSet s = new frmSet { Tag = "Data.frmDataInOut" }) {
                frmDataInOut p = page<frmDataInOut>(s);
                Assert.True(get<RadioButton>(p, "rbtnTime").Checked);
                get<DateTimePicker>(p, "dtpOutTime").Value = DateTime.Now.AddMinutes(1);
                string root = Path.Combine(dir, "out2");
                Directory.CreateDirectory(root);
                inOut(p, "btnOut", root);
                expectMsg("导出成功");
                Assert.Equal(1, File.ReadAllLines(Path.Combine(Directory.GetDirectories(root).Single(), "Record.csv")).Length);
            }
            // 另一份程序：已有同名的分类“餐饮”
            newDb();
            addCate("餐饮");
            using (frmSet s = new frmSet { Tag = "Data.frmDataInOut" }) {
                frmDataInOut p = page<frmDataInOut>(s);
                inOut(p, "btnIn", outDir);
                expectMsg("导入成功");
                Assert.StartsWith("导入前的数据备份", get<Label>(p, "lblBakPath").Text);
            }
            Assert.Equal(new[] { "餐饮" }, names(CateInOutSys.getCateAll(), "cateName").Where(n => n == "餐饮").ToArray());
            string acc = AccountSys.getIDByName("现金");
            Assert.Equal(80m, AccountSys.getByID(acc).Balance);
            Assert.Equal(new[] { "房租" }, names(PlanSys.getPlanByType("all"), "PlanName"));
        }

        [Fact]
        public void ImportStopsAtFreeEditionLimitAndBrokenExportRestoresTheBackup() {
            string outDir = exportAll(), msg;
            // 普及版最多 5 个账户：导入第 6 个时打开注册，并恢复导入前的数据
            newDb();
            for (int i = 1; i <= 5; i++) cash("现金" + i);
            Assert.Equal(11, Config.chk(out msg));
            string reg = null;
            using (frmSet s = new frmSet { Tag = "Data.frmDataInOut" }) {
                frmDataInOut p = page<frmDataInOut>(s);
                inOut(p, "btnIn", outDir, f => reg = get<Label>(f, "lblTMsg").Text);
                Assert.Equal("导入失败！账户已超过普及版限制(5个)。请注册", reg);
                Assert.Contains("已使用备份将数据恢复到导入前状态", get<Label>(p, "lblInMsg").Text);
            }
            AccountSys.reSetAccAll();
            Assert.Equal(5, AccountSys.getAccAll().Count);
            Assert.Null(AccountSys.getIDByName("现金"));
            // 损坏的导出文件：最后一条记录的分类不存在
            newDb();
            File.AppendAllText(Path.Combine(outDir, "Record.csv"), "'r9','a9','999','999','',0,0,,,0,'2024-03-01','1','',0,1,'r','2024-03-01','2024-03-01',0\r\n");
            using (frmSet s = new frmSet { Tag = "Data.frmDataInOut" }) {
                inOut(page<frmDataInOut>(s), "btnIn", outDir);
                expectMsg("导人失败");
            }
            AccountSys.reSetAccAll();
            Assert.Equal(0, AccountSys.getAccAll().Count);
        }
        [Fact]
        public void LogShowsTheWeekAndDeletesOlderThanAMonthOrAll() {
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection(DAHelper.ConnStr)) {
                c.Open();
                new Mono.Data.Sqlite.SqliteCommand("INSERT INTO tbLog (logId, doTime, content, UserName) VALUES ('1', '"
                    + DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss") + "', '旧日志', '初始用户')", c).ExecuteNonQuery();
            }
            LogSys.logAdd("新日志", "初始用户");
            using (frmSet s = new frmSet { Tag = "frmLogAdmin" }) {
                frmLogAdmin p = page<frmLogAdmin>(s);
                DataGridView g = get<DataGridView>(p, "dvUser");
                Assert.Equal(new[] { "新日志" }, col(g, "colRemark"));
                get<DateTimePicker>(p, "dateStart").Value = DateTime.Now.AddMonths(-3);
                Assert.Equal(new[] { "新日志", "旧日志" }, col(g, "colRemark"));
                get<ToolStripButton>(p, "tbtnDel").PerformClick();
                expectMsg("确定删除一个月以前日志");
                Assert.Equal(new[] { "删除一个月以前操作日志", "新日志" }, col(g, "colRemark"));
                get<ToolStripButton>(p, "tbtnClear").PerformClick();
                expectMsg("确定清空日志");
                Assert.Equal(new[] { "清空操作日志" }, col(g, "colRemark"));
            }
        }

        [Fact]
        public void UserAdminAddsEditsAndDeletesLoginUsers() {
            using (frmSet s = new frmSet { Tag = "User.frmUserAdmin" }) {
                frmUserAdmin p = page<frmUserAdmin>(s);
                ListView lv = get<ListView>(p, "lvUser");
                Label msg = get<Label>(p, "lblMsg");
                Assert.Equal(new[] { "初始用户" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                foreach (string[] u in new[] { new[] { "李四", "ls" }, new[] { "王五", "ls" } }) {
                    get<TextBox>(p, "txtName").Text = u[0];
                    get<TextBox>(p, "txtLogName").Text = u[1];
                    get<TextBox>(p, "txtPw1").Text = get<TextBox>(p, "txtPw2").Text = "p1";
                    get<Button>(p, "btnAdd").PerformClick();
                }
                Assert.Equal("登录名 ls 已被使用", msg.Text);
                Assert.Equal(new[] { "初始用户", "李四" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.True(PerOrgSys.isHaveFinacePer("李四"));
                // 修改登录名，密码不改
                lv.Items[1].Selected = true;
                Assert.Equal("ls", get<TextBox>(p, "txtLogName").Text);
                get<TextBox>(p, "txtLogName").Text = "ls2";
                get<Button>(p, "btnEdit").PerformClick();
                Assert.Equal("修改用户成功", msg.Text);
                Assert.Contains("李四,ls2," + Comm.getMD5("p1"), Config.Users.Split('&'));
                lv.Items[0].Selected = true;
                get<Button>(p, "btnDel").PerformClick();
                Assert.Equal("不能删除当前登录的用户", msg.Text);
                lv.Items[1].Selected = true;
                get<Button>(p, "btnDel").PerformClick();
                expectMsg("确定删除用户 李四");
                Assert.Equal(new[] { "初始用户" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
                Assert.False(Users.isHaveTheUser("李四"));
            }
        }

        [Fact]
        public void ChangeOwnLoginNameAndPassword() {
            using (frmSet s = new frmSet { Tag = "User.frmRePW" }) {
                frmRePW p = page<frmRePW>(s);
                Assert.Equal("admin", get<TextBox>(p, "txtLogName").Text);
                get<TextBox>(p, "txtLogName").Text = "me";
                get<TextBox>(p, "txtPw1").Text = "n1";
                get<TextBox>(p, "txtPw2").Text = "n2";
                click(p, "btnSave_Click");
                Assert.Equal("密码与确认密码不一致", get<Label>(p, "lblMsg").Text);
                get<TextBox>(p, "txtPw2").Text = "n1";
                click(p, "btnSave_Click");
                expectMsg("修改成功");
            }
            Assert.Equal("初始用户,me," + Comm.getMD5("n1"), Config.Users);
            Assert.True(Users.validLogon("me", "n1"));
        }

        [Fact]
        public void LostPasswordIsRefusedToTheFreeEditionAndToAnyRegFile() {
            using (frmLostPw f = new frmLostPw()) {
                f.Show();
                Assert.False(get<Button>(f, "btnRePw").Enabled);
                Assert.StartsWith("非注册用户因无法验证，不能重置密码", get<Label>(f, "lblMsg").Text);
            }
            // 有注册文件（任何文件都不是有效的）时可以输入，但验证不过
            File.WriteAllText(Config.fnPath, "注册文件");
            using (frmLostPw f = new frmLostPw()) {
                f.Show();
                get<TextBox>(f, "txtName").Text = "张三";
                get<TextBox>(f, "txtEmail").Text = "zs@example.com";
                click(f, "btnRePw_Click");
                expectMsg("注册信息验证失败");
            }
            Assert.Equal(Comm.getMD5("admin"), Config.Users.Split(',')[2]);
        }

        [Fact]
        public void RegistrationRefusesFilesThatAreNotRegFilesAndNothingRegisters() {
            string msg;
            Assert.Equal(11, Config.chk(out msg));
            using (frmReg f = new frmReg()) {
                f.Show();
                Assert.Contains("本软件尚未注册", get<Label>(f, "lblMsg").Text);
                Assert.Contains("注册费用：50元", get<Label>(f, "lblMsg").Text);
                string file = Path.Combine(dir, "my.reg");
                foreach (string[] t in new[] { new[] { "注册文件不存在", "" }, new[] { "不是注册文件", "REG" } }) {
                    if (t[1] != "") File.WriteAllText(file, t[1]);
                    get<TextBox>(f, "txtRegFile").Text = file;
                    // 选择注册文件的对话框随后打开，取消
                    steps.Enqueue(d => d.DialogResult = DialogResult.Cancel);
                    get<Button>(f, "btnReg").PerformClick();
                    expectMsg(t[0]);
                }
            }
            Assert.False(File.Exists(Config.fnPath));
            Assert.Equal(11, Config.chk(out msg));
        }

        [Fact]
        public void UpdateCheckDownloadsNewerFilesSaysUpToDateOrFailed() {
            string served = Path.Combine(dir, "updates");
            Directory.CreateDirectory(served);
            File.WriteAllText(Path.Combine(served, "readme.txt"), "2.0.1");
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Action<string> list = time => File.WriteAllText(Path.Combine(served, "UpdateList.xml"), "<updateFiles><file name=\"readme.txt\" serverUrl=\"http://127.0.0.1:"
                + port + "/readme.txt\" clientPath=\"/upd/readme.txt\" size=\"5\" fileTime=\"" + time + "\" isCloseMain=\"false\" isRun=\"false\" ver=\"2.0.1\">说明</file></updateFiles>");
            list("2024-06-01 00:00:00");
            File.WriteAllText(beside("SysUpdate.xml"), "<SysUpdate><Url>http://127.0.0.1:" + port + "/UpdateList.xml</Url><LastTime>2024-01-01 00:00:00</LastTime></SysUpdate>");
            string got = Path.Combine(beside("upd"), "readme.txt");
            Func<DateTime> lastTime = () => DateTime.Parse(System.Xml.Linq.XDocument.Load(Path.Combine(Application.StartupPath, "SysUpdate.xml")).Root.Element("LastTime").Value);
            System.Diagnostics.Process server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                "-m http.server --bind 127.0.0.1 " + port + " --directory " + served) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            try {
                wait(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } });
                // 开启自动更新、距上次更新已过 7 天：主窗口显示后在后台检查，问过后下载
                Config.IsSysUpdate = true;
                using (frmMain m = openMain()) {
                    wait(() => File.Exists(got));
                    expectMsg("发现新版本");
                    wait(() => lastTime() > DateTime.Now.AddMinutes(-1));
                    File.Delete(got);
                    using (frmSet s = new frmSet { Tag = "frmSysSet" }) {
                        frmSysSet p = page<frmSysSet>(s);
                        get<Button>(p, "btnUp").PerformClick();
                        expectMsg("目前已是最新版本");
                        list(DateTime.Now.AddMinutes(5).ToString("yyyy-MM-dd HH:mm:ss"));
                        get<Button>(p, "btnUp").PerformClick();
                        expectMsg("发现新版本");
                        Assert.Equal("2.0.1", File.ReadAllText(got));
                        server.Kill();
                        server.WaitForExit();
                        get<Button>(p, "btnUp").PerformClick();
                        expectMsg("升级失败");
                    }
                    confirm = DialogResult.Cancel;
                }
            } finally {
                if (!server.HasExited) server.Kill();
            }
        }

        [Fact]
        public void MainWindowOpensEveryAdminPageRegistrationAboutAndVersionNotes() {
            Config.IsSysUpdate = false;
            using (frmMain m = openMain()) {
                Assert.Equal("水滴家庭财务 普及版", get<Label>(m, "lblName").Text);
                ToolStripItem[] entries = items(get<MenuStrip>(m, "menuMain").Items).Concat(items(get<ToolStrip>(m, "toolStripMain").Items)).ToArray();
                ToolStripItem[] admin = entries.Where(i => (i.Tag ?? "").ToString().StartsWith("Admin.frmSet,")).ToArray();
                Assert.Equal(12, admin.Length);
                foreach (ToolStripItem i in admin) {
                    i.PerformClick();
                    frmSet s = Assert.IsType<frmSet>(Config.InnerForm);
                    Assert.Equal("Selvetix.Finance.WinUI.Admin." + i.Tag.ToString().Split(',')[1], get<Panel>(s, "panMain").Controls[0].GetType().FullName);
                }
                // 注册：工具栏、帮助菜单；版本说明（普及版）；关于
                List<string> opened = new List<string>();
                foreach (ToolStripItem i in new[] { get<ToolStripItem>(m, "tsbtnReg"), entries.First(e => e.Text == "软件注册"), get<ToolStripItem>(m, "tsbtnRight"),
                                                    entries.First(e => e.Text == "关于") }) {
                    steps.Enqueue(f => opened.Add(f is frmAbout ? get<Label>(f, "lblVersion").Text : f.GetType().Name));
                    i.PerformClick();
                }
                Assert.Equal(new[] { "frmReg", "frmReg", "frmRight", "版本：2.0.0" }, opened);
                confirm = DialogResult.Cancel;
            }
        }

        [Fact]
        public void MainWindowHidesMenuMaximisesAndOnExitAsksLogsSavesAndBacksUp() {
            Config.IsSysUpdate = false;
            string bak = Path.Combine(dir, "bak");
            Directory.CreateDirectory(bak);
            Config.saveBakSet(bak, 2, true, false, "");
            foreach (string old in new[] { "Finance20240101-0000.bak", "Finance20240102-0000.bak" }) File.WriteAllText(Path.Combine(bak, old), "");
            Thread.Sleep(1100);
            frmMain m = openMain();
            ToolStripMenuItem dis = get<ToolStripMenuItem>(m, "menuLogoItemDisMenu");
            int h = m.Height;
            dis.PerformClick();
            Assert.True(get<MenuStrip>(m, "menuMain").Visible);
            Assert.Equal(FormBorderStyle.Sizable, m.FormBorderStyle);
            Assert.Equal(h + 25, m.Height);
            dis.PerformClick();
            Assert.False(get<MenuStrip>(m, "menuMain").Visible);
            Assert.Equal(FormBorderStyle.None, m.FormBorderStyle);
            // 最大化（没有窗口管理器的 Xvfb 中窗口状态不变，只看按钮提示）
            click(m, "picMax_Click");
            Assert.Equal("还原", get<ToolTip>(m, "toolTipMain").GetToolTip(get<PictureBox>(m, "picMax")));
            // 退出：先取消，再确定
            confirm = DialogResult.Cancel;
            m.Close();
            expectMsg("确定退出");
            Assert.True(m.Visible);
            confirm = DialogResult.OK;
            m.Size = new System.Drawing.Size(900, 500);
            m.Close();
            expectMsg("确定退出");
            Assert.Equal(new System.Drawing.Size(900, 500), Config.MainSize);
            Assert.Equal(m.Location, Config.MainLocation);
            Assert.False(Config.DisMenu);
            Assert.Contains("退出系统", logs());
            Assert.Contains("自动备份数据", logs());
            string[] files = Directory.GetFiles(bak).Select(Path.GetFileName).ToArray();
            Assert.Equal(2, files.Length);
            Assert.Contains("Finance" + DateTime.Now.ToString("yyyyMMdd-HH"), string.Join(" ", files));
        }
        [Fact]
        public void FirstRunSetupStaysOpenWhenCancelIsNotConfirmed() {
            DialogResult after = DialogResult.Abort;
            using (frmInitPer f = new frmInitPer()) {
                // 取消后在提示中选“取消”：继续初始设置
                steps.Enqueue(d => {
                    confirm = DialogResult.Cancel;
                    get<Button>(d, "btnCancel").PerformClick();
                    after = d.DialogResult;
                });
                f.ShowDialog();
            }
            expectMsg("初次登录必须设置自己的姓名");
            Assert.Equal(DialogResult.None, after);
        }
    }
}
