/*
 * Tests the finance program's startup path by driving its real forms: first-run setup, logon, the
 * registration check, and the free edition's account limit. The constructor copies the installed
 * Config.xml into a new temp folder and points Config and DAHelper there. It then reloads the
 * account, category, person/org and currency lists, so each test starts from install state.
 * Controls are looked up by name, and private click handlers are called through reflection. A
 * timer closes any modal window a handler opens, so the test does not block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Admin.User;
using Selvetix.Finance.WinUI.Framework;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 程序的开始：初始设置、登录、注册检查、普及版的账户限制（每个测试用新的设置文件和数据库）
    /// </summary>
    public class StartTests : IDisposable {
        /// <summary>
        /// The GUID in "N" format gives each test instance its own folder, so settings and the
        /// database never carry over between tests.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "base-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Both static values are read before the constructor body changes them, so Dispose can put
        /// them back.
        /// </summary>
        private readonly string configFile = Config.FilePath;
        private readonly frmMain mainFrm = Program.mainFrm;

        public StartTests() {
            Directory.CreateDirectory(dir);
            // 安装时的设置文件（随程序复制到输出目录）
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), Path.Combine(dir, "Config.xml"));
            Config.FilePath = Path.Combine(dir, "Config.xml");
            DAHelper.DbFile = Path.Combine(dir, "data", "finbase.dbk");
            // These reloads come after DbFile is set, so the cached lists belong to the new
            // folder's data.
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
        }

        public void Dispose() {
            Config.FilePath = configFile;
            Program.mainFrm = mainFrm;
        }

        private static T ctl<T>(Form f, string name) where T : Control {
            // Find searches nested containers too, and Single throws on zero or several matches,
            // so a renamed or duplicated control fails the test at once.
            return (T)f.Controls.Find(name, true).Single();
        }

        private static void click(Form f, string handler) {
            // The handler gets a null sender, so it must not rely on one. If the name does not
            // match a non-public instance method, GetMethod returns null and Invoke throws.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // 模态的消息框、注册窗口出现后即关闭
        private static Timer closeDialogs() {
            // Modal windows run their own message loop, which still dispatches this timer's Tick
            // while the handler waits in ShowDialog.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) => {
                // OpenForms is copied first because closing a form removes it from that collection
                // mid-loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) f.Close();
            };
            t.Start();
            return t;
        }

        // 测试中没有主窗口（皮肤在程序目录中），只建 frmMain.chk() 用到的标题和按钮
        private static frmMain mainForChk() {
            // No constructor runs, so no skin files are loaded. Only the three fields set below
            // exist on the object.
            frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // Without this, the finalizer could run on an object whose constructor never ran.
            GC.SuppressFinalize(m);
            foreach (var f in new[] { Tuple.Create("lblName", (object)new Label()), Tuple.Create("tsbtnReg", (object)new ToolStripButton()),
                                      Tuple.Create("tsbtnRight", (object)new ToolStripButton()) })
                typeof(frmMain).GetField(f.Item1, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(m, f.Item2);
            return m;
        }

        [Fact]
        public void FirstRunSetupCreatesUserFamilyMemberAndCashAccount() {
            // 首次运行，程序以预置的用户进入，主窗口打开初始设置
            Assert.Equal(0, Config.AppFlag);
            // Users holds "name,logon,hash" (see the assertion below), so the text before the
            // first comma is the preset user name.
            Config.UserName = Config.Users.Substring(0, Config.Users.IndexOf(','));
            Config.BakPath = dir;
            Program.mainFrm = mainForChk();
            using (frmInitPer f = new frmInitPer())
            using (Timer t = closeDialogs()) {
                f.Show();
                ctl<TextBox>(f, "txtName").Text = "张三";
                ctl<TextBox>(f, "txtLogName").Text = "zs";
                ctl<TextBox>(f, "txtPw1").Text = ctl<TextBox>(f, "txtPw2").Text = "pw1";
                ctl<Selvetix.WinControl.CalcEdit>(f, "txtMoney").NumText = "1500";
                // 备份文件夹不存在：打开选择文件夹，尚未保存
                ctl<TextBox>(f, "txtPath").Text = Path.Combine(dir, "none");
                click(f, "btnSave_Click");
                // With a missing backup folder the save does not finish, so AppFlag stays 0 and
                // the form can be saved again.
                Assert.Equal(0, Config.AppFlag);
                ctl<TextBox>(f, "txtPath").Text = dir;
                click(f, "btnSave_Click");
            }
            Assert.Equal("张三,zs," + Comm.getMD5("pw1"), Config.Users);
            Assert.Equal(1, Config.AppFlag);
            Assert.Equal("zs", Config.DefLogonName);
            Assert.Equal("张三", Config.UserName);
            // 11 is the same value chk returns for the free edition in the registration test.
            Assert.Equal(11, Config.IsOk);
            DataView per = PerOrgSys.getFamilyPer();
            Assert.Equal(new[] { "张三" }, per.Cast<DataRowView>().Select(r => r["PerOrgName"].ToString()).ToArray());
            // The cash account is named owner name + default currency + "现金账户".
            AccountInfo acc = AccountSys.getByID(AccountSys.getIDByName("张三" + MoneyTypeSys.DefMoney + "现金账户"));
            Assert.Equal(1500m, acc.Balance);
            Assert.Equal(per[0]["PerOrgID"].ToString(), acc.OwnerID);
        }

        [Fact]
        public void LogonTakesRightPasswordAndRefusesWrongOne() {
            Config.Users = "张三,zs," + Comm.getMD5("pw1");
            Config.DefLogonName = "zs";
            Config.UserName = "";
            using (frmLogon f = new frmLogon()) {
                f.Show();
                Assert.Equal("zs", ctl<TextBox>(f, "txtName").Text);
                // A wrong password must leave DialogResult unset and UserName empty.
                ctl<TextBox>(f, "txtPw").Text = "pw2";
                click(f, "btnOk_Click");
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.Equal("", Config.UserName);
                ctl<TextBox>(f, "txtPw").Text = "pw1";
                click(f, "btnOk_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("张三", Config.UserName);
            // 恢复数据后没有的家庭成员由登录补上
            Assert.True(PerOrgSys.isHaveFinacePer("张三"));
        }

        [Fact]
        public void ChkIsFreeEditionWithoutRegFileAndAbnormalWithInvalidOne() {
            string s;
            Assert.Equal(11, Config.chk(out s));
            Assert.Equal("普及版", s);
            // Writing junk to the registration file path must turn chk into -3, and it must also
            // set IsOk to -3.
            File.WriteAllText(Config.fnPath, "不是注册文件");
            Assert.False(Config.validRegFile(Config.fnPath));
            Assert.Equal(-3, Config.chk(out s));
            Assert.Equal(-3, Config.IsOk);
        }

        [Fact]
        public void FreeEditionRefusesSixthAccount() {
            string msg;
            for (int i = 1; i <= 5; i++) {
                var v = new System.Collections.Specialized.NameValueCollection {
                    { "name", "现金" + i }, { "remark", "" }, { "ownerID", "" }, { "moneyName", MoneyTypeSys.DefMoney }, { "balance", "0" },
                    { "beginDate", DateTime.Now.ToShortDateString() }, { "inRemark", "" }, { "outAccID", "" }, { "outRemark", "" } };
                // create returns a string, and a length over 3 counts as success. msg is shown if
                // it fails.
                Assert.True(new AccMoneySys().create(v, null, out msg).Length > 3, msg);
            }
            string s;
            Assert.Equal(11, Config.chk(out s));
            // 添加账户窗口显示后检查账户个数，已满5个则打开注册窗口
            using (frmAccountAdd f = new frmAccountAdd(null))
            using (Timer t = closeDialogs()) {
                f.Show();
                // Pending messages are processed here so the account count check runs before
                // btnAdd is tested.
                Application.DoEvents();
                Assert.False(ctl<Button>(f, "btnAdd").Enabled);
            }
        }
    }
}
