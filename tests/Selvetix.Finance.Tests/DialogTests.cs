/*
 * Drives the program's dialog boxes the way a user would: it sets their private controls through
 * reflection and presses their buttons, then checks the stored results through the business layer.
 * The constructor gives each test its own temporary folder with a copy of Config.xml and a new
 * database file, and reloads accounts, categories, people and currencies from it. It also starts a
 * timer that closes every message box and keeps its text in msgs, so tests can check afterwards
 * which warnings appeared. Dispose stops the timer and restores the config path.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Admin.CateInOut;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Note;
using Selvetix.Finance.WinUI.Plan;
using Selvetix.Finance.WinUI.Stat;
using Selvetix.WinControl;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 程序的对话框（调整余额、销户、删除账户、常用摘要、查询、拆分、分摊、分类与人员、记事、周期、现金账户、债权债务表）：
    /// 按用户的操作设控件、点按钮，再看业务层的结果（每个测试一个新数据库）
    /// </summary>
    public class DialogTests : IDisposable {
        /// <summary>
        /// A unique folder for each instance; xUnit builds a new instance for every test, so no
        /// test sees another test's database.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dlg-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor repoints Config.FilePath, so that Dispose can put it
        /// back.
        /// </summary>
        private readonly string configFile = Config.FilePath;
        /// <summary>
        /// 出现过的消息框的文字（由定时器记下后关闭）
        /// </summary>
        private readonly List<string> msgs = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a message box's own modal loop, which is how boxes get closed while a click is
        /// still waiting on them.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// Fixed day used for notes and cycle starts, so the weekday box that is checked by default
        /// is the same on every run.
        /// </summary>
        private readonly DateTime day = new DateTime(2024, 3, 5);

        public DialogTests() {
            Directory.CreateDirectory(dir);
            // Config.xml is copied from the build output, so settings written during the test land
            // in the temporary folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(dir, "Config.xml"));
            Config.FilePath = Path.Combine(dir, "Config.xml");
            Config.UserName = "初始用户";
            DAHelper.DbFile = Path.Combine(dir, "finbase.dbk");
            // These four reloads follow the switch of DbFile, so the account, category, person and
            // currency lists come from this test's database.
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
            timer.Tick += (s, e) => {
                // Message boxes are recognised by their runtime type name, and their text is read
                // from the private msgbox_text field; ToArray copies the list first because
                // closing a form changes Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray()) {
                    msgs.Add((string)get<object>(f, "msgbox_text"));
                    f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() {
            // The timer is stopped before the config path is restored, so no later tick acts for
            // this instance.
            timer.Dispose();
            Config.FilePath = configFile;
        }

        /// <summary>
        /// Reads a private instance field by name, walking up from the runtime type because
        /// GetField does not return private fields declared on base classes. The first match wins,
        /// a name found nowhere throws MissingFieldException naming the runtime type, and the cast
        /// to T throws if the field holds another type.
        /// </summary>
        private static T get<T>(object o, string name) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, meaning visible
        /// and enabled, which is why each test shows its form before clicking.
        /// </summary>
        private static void click(object f, string button) {
            get<Button>(f, button).PerformClick();
        }

        /// <summary>
        /// Builds field values from alternating names and values: nv("a", "1", "b", "2") gives a=1
        /// and b=2. An odd count throws on the last index.
        /// </summary>
        private static NameValueCollection nv(params string[] kv) {
            NameValueCollection v = new NameValueCollection();
            for (int i = 0; i < kv.Length; i += 2) v.Add(kv[i], kv[i + 1]);
            return v;
        }

        /// <summary>
        /// Creates a money account for owner 1 in 人民币 with a fixed start date and returns its id.
        /// An id of three characters or fewer fails the test with the returned message.
        /// </summary>
        private static string cash(string name, string balance) {
            string msg;
            string id = new AccMoneySys().create(nv("name", name, "ownerID", "1", "moneyName", "人民币", "balance", balance, "beginDate", "2024-01-01"), null, out msg);
            Assert.True(id.Length > 3, msg);
            return id;
        }

        /// <summary>
        /// Adds a category under the given parent id ("0" for top level) and returns what
        /// CateInOutSys.add returns, which the tests use as the new category's id.
        /// </summary>
        private static string cate(string name, string parent, int type = 0) {
            return CateInOutSys.add(new CateInfo("", name, parent, type, ""));
        }

        private static decimal bal(string acc) { return AccountSys.getByID(acc).Balance; }

        /// <summary>
        /// Pressing OK once sets the account flag to 201. A second dialog on the same account then
        /// labels its button 启用, and pressing it puts the flag back to 0.
        /// </summary>
        [Fact]
        public void FlagEditClosesThenReopens() {
            string c = cash("现金", "10");
            using (frmFlagEdit f = new frmFlagEdit(c, "现金")) {
                f.Show();
                click(f, "btnOK");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal((byte)201, AccountSys.getByID(c).AccFlag);
            using (frmFlagEdit f = new frmFlagEdit(c, "现金")) {
                f.Show();
                Assert.Equal(" 启 用", get<Button>(f, "btnOK").Text);
                click(f, "btnOK");
            }
            Assert.Equal((byte)0, AccountSys.getByID(c).AccFlag);
        }

        private class RemarkOwner : IRecRemark {
            public string word;
            public void setCommWord(string w) { word = w; }
        }

        /// <summary>
        /// The added word shows as the selected list entry, and OK hands it to the owner through
        /// setCommWord. In a second dialog, deleting the only word leaves nothing selected, so OK
        /// is disabled and the stored common-word list ends up empty.
        /// </summary>
        [Fact]
        public void RemarkAddPickAndDelete() {
            RemarkOwner owner = new RemarkOwner();
            using (frmRemark f = new frmRemark(owner)) {
                f.Show();
                get<TextBox>(f, "txtWord").Text = "午餐";
                click(f, "btnAdd");
                Assert.Equal("午餐", get<ListBox>(f, "lstWord").Text);
                click(f, "btnOK");
            }
            Assert.Equal("午餐", owner.word);
            using (frmRemark f = new frmRemark(owner)) {
                f.Show();
                get<ListBox>(f, "lstWord").SelectedIndex = 0;
                click(f, "btnDel");
                Assert.False(get<Button>(f, "btnOK").Enabled);
            }
            Assert.Equal(0, TallySys.getCommWord().Count);
        }


        private class CateOwner : ICateAdd {
            public string name;
            public CateIDAndParentID id;
            public void bindCateAfterAdd(string newName, CateIDAndParentID idInfo) { name = newName; id = idInfo; }
        }

        /// <summary>
        /// p is a top-level category, and the child saved with type Out is read back as type 0 at
        /// level 2 under p. A second name that differs only by inserted spaces is refused: the
        /// owner is never called back, and the duplicate warning is the only message box.
        /// </summary>
        [Fact]
        public void CateInOutAddAddsAndRefusesADuplicateName() {
            string p = cate("餐饮", "0");
            CateOwner owner = new CateOwner();
            using (frmCateInOutAdd f = new frmCateInOutAdd(owner, CateInOutSys.emCateType.Out)) {
                f.Show();
                get<TextBox>(f, "txtName").Text = "午餐";
                get<ComboBox>(f, "cbxParent").SelectedValue = p;
                click(f, "btnAdd");
            }
            Assert.Equal("午餐", owner.name);
            Assert.Equal(p, owner.id.parentID);
            CateInfo c = CateInOutSys.cateGetByID(owner.id.cateID);
            Assert.Equal(new object[] { "午餐", p, 0, 2 }, new object[] { c.Name, c.ParentID, c.CateType, c.CateLevel });

            CateOwner owner2 = new CateOwner();
            using (frmCateInOutAdd f = new frmCateInOutAdd(owner2)) {
                f.Show();
                get<TextBox>(f, "txtName").Text = " 午 餐";
                click(f, "btnAdd");
            }
            Assert.Null(owner2.name);
            Assert.Equal(new[] { "已有此名称分类，请查对！" }, msgs);
        }

        [Fact]
        public void NoteEditSavesAndAnEmptyNoteIsDeleted() {
            // Mono 的 RichTextBox 读写 RTF 中的汉字不对，记事内容用英文
            using (RichTextBox r = new RichTextBox()) {
                // The note is seeded through a RichTextBox so that saveNote gets RTF and plain
                // text that match.
                r.Text = "old";
                NoteSys.saveNote(day, r.Rtf, r.Text, false);
            }
            using (frmNote owner = new frmNote())
            using (frmNoteEdit f = new frmNoteEdit(day, owner)) {
                f.Show();
                RichTextBoxMy rtxt = get<RichTextBoxMy>(f, "rtxtMain");
                Assert.Equal("old", rtxt.Text.Trim());
                // Saving sets the message label and stores the plain text and the reminder flag;
                // the flag is read back as a string.
                rtxt.Text = "new note";
                get<CheckBox>(f, "chkAwoke").Checked = true;
                get<ToolStripButton>(f, "tsbtbSave").PerformClick();
                Assert.Equal("保存修改成功", get<Label>(f, "lblMsg").Text);
                DataRowView n = NoteSys.getNoteByDate(day);
                Assert.Equal("new note", n["noteText"].ToString());
                Assert.True(bool.Parse(n["awoke"].ToString()));

                // Saving with empty text removes that day's note instead of storing a blank one.
                rtxt.Text = "";
                get<ToolStripButton>(f, "tsbtbSave").PerformClick();
                Assert.Null(NoteSys.getNoteByDate(day));
            }
        }

        /// <summary>
        /// Choosing weekly, every 2 weeks, on boxes 1 and 3 instead of the start day, and ending
        /// after 5 times, writes freqCode W2.13 and dateCode start|C|5 into private fields of the
        /// owner window. The loop then reopens three existing code pairs and presses OK without
        /// changes, and each pair must come back exactly as given.
        /// </summary>
        [Fact]
        public void DateCycleBuildsAndRereadsRepeatCodes() {
            string begin = day.ToShortDateString();
            using (frmPlanAdd owner = new frmPlanAdd(null, PlanSys.emPlayType.普通提醒)) {
                using (frmDateCycle f = new frmDateCycle(owner, "C1", begin)) {
                    f.Show();
                    get<RadioButton>(f, "rbtW").Checked = true;
                    get<NumericUpDown>(f, "nudN").Value = 2;
                    CheckBox[] w = get<CheckBox[]>(f, "chkW");
                    // 默认选中开始日（2024-3-5 星期二）
                    Assert.True(w[2].Checked);
                    w[2].Checked = false;
                    w[3].Checked = w[1].Checked = true;
                    get<RadioButton>(f, "rbtC").Checked = true;
                    get<NumericUpDown>(f, "nudTimes").Value = 5;
                    click(f, "btnOK");
                }
                Assert.Equal("W2.13", get<string>(owner, "freqCode"));
                Assert.Equal(begin + "|C|5", get<string>(owner, "dateCode"));
                // 打开已有的代码，不改动直接确定，代码不变
                string end = day.AddMonths(6).ToShortDateString();
                foreach (string[] code in new[] { new[] { "M1e", begin + "|E|" + end }, new[] { "Y2.3.5", begin + "|N|" }, new[] { "D3f", begin + "|N|" } }) {
                    using (frmDateCycle f = new frmDateCycle(owner, code[0], code[1])) {
                        f.Show();
                        click(f, "btnOK");
                    }
                    Assert.Equal(code, new[] { get<string>(owner, "freqCode"), get<string>(owner, "dateCode") });
                }
            }
        }

        /// <summary>
        /// Funding the new 300 account from 工资 takes that amount out of it (1000 − 300 = 700). The
        /// control is hosted in a bare Form that is shown before its fields are filled.
        /// </summary>
        [Fact]
        public void AccMoneyAddCreatesACashAccountFundedFromAnother() {
            string a = cash("工资", "1000");
            using (Form host = new Form()) {
                AccMoneyAdd uc = new AccMoneyAdd();
                host.Controls.Add(uc);
                host.Show();
                Assert.Equal("人民币现金账户", get<TextBox>(uc, "txtName").Text);
                get<TextBox>(uc, "txtName").Text = "零钱";
                get<CalcEdit>(uc, "txtBalance").NumText = "300";
                // The transfer account is chosen by name through the picker box, as a user
                // selection would set it.
                get<UcAccSelectCombox>(uc, "cbxTransferAcc").setCbxAcc("工资");
                string id = ((IAccAddUC)uc).create();
                AccountInfo acc = AccountSys.getByID(id);
                Assert.Equal(new object[] { "零钱", (int)AccountSys.accType.money, 300m, "人民币" }, new object[] { acc.Name, acc.Type, acc.Balance, acc.MoneyName });
            }
            Assert.Equal(700m, bal(a));
        }

    }
}
