using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI;
using Selvetix.Finance.WinUI.Plan;
using Selvetix.Finance.WinUI.Note;
using Xunit;
using Xunit.Abstractions;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 预算、计划与提醒、记事：经程序自己的窗体（新数据库）
    /// </summary>
    public class JobsPlanBudgetNoteTests {
        private readonly ITestOutputHelper o;

        public JobsPlanBudgetNoteTests(ITestOutputHelper o) {
            this.o = o;
            DAHelper.DbFile = Path.Combine(Path.GetTempPath(), "job7-" + Guid.NewGuid().ToString("N"), "finbase.dbk");
            AccountSys.reSetAccAll();
            CateInOutSys.setCateAll();
            PerOrgSys.setOrgPerAll();
            MoneyTypeSys.setMoneyAll();
            if (Program.mainFrm == null) {
                frmMain m = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
                GC.SuppressFinalize(m);
                m.lblTopMsg = new Label();
                m.pbarMain = new ProgressBar();
                Program.mainFrm = m;
            }
        }

        private static T get<T>(object f, string name) {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>
        /// 向控件发一次鼠标左键按下、抬起（客户区 5,5），如用户点击
        /// </summary>
        private static void mouseClick(Control c) {
            MethodInfo wp = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x201, 0x202 }) {
                Message m = Message.Create(c.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((5 << 16) | 5));
                wp.Invoke(c, new object[] { m });
            }
        }

        [Fact]
        public void PickingACategoryClosesThePopupAndKeepsTheProgramRunning() {
            using (Form host = new Form()) {
                Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox cbx = new Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox();
                cbx.CateType = CateInOutSys.emCateType.Out;
                host.Controls.Add(cbx);
                host.Show();
                cbx.showCateSelect();
                Form pop = Application.OpenForms.Cast<Form>().Last();
                Control link = get<TableLayoutPanel>(pop, "tableUser").Controls.Cast<Control>().First(c => c.Text == "其它支出");
                mouseClick(link);
                Application.DoEvents();
                Assert.True(pop.IsDisposed);
                Assert.Equal(((int)CateInOutSys.emCateIDSys.其它支出).ToString(), cbx.CateID);
            }
        }
    }
}
