/*
 * Drives two controls the way a user would. Key events and button clicks are fed into the
 * calculator popup of CalcEdit and the find and replace dialog of RichTextBoxMy, and the tests
 * check the text and selection left in the controls. Both dialogs are found through
 * Application.OpenForms after the control opens them, so the host form is shown first.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selvetix.WinControl;
using Xunit;

namespace Selvetix.Finance.Tests {
    /// <summary>
    /// 金额框的计算器，记事框的查找替换（按用户的键和按钮操作）
    /// </summary>
    public class WinControlTests {
        /// <summary>
        /// An owner with an empty save, since RichTextBoxMy takes one in its constructor.
        /// </summary>
        private class NoteOwner : IRichTextBoxMy {
            public void save() { }
        }

        // 控件收到的按键（KeyDown/KeyUp）
        private static void key(Control c, string onKey, Keys k) {
            // OnKeyDown and OnKeyUp are protected, so they are called by reflection with the given
            // key.
            typeof(Control).GetMethod(onKey, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
        }

        private static T ctl<T>(Form f, string name) where T : Control {
            // Searches child controls at any depth; Single throws unless exactly one control has
            // the name.
            return (T)f.Controls.Find(name, true).Single();
        }

        [Fact]
        public void CalcPopupTypedExpressionGoesToBoxAndThePopupOpensAgain() {
            using (Form f = new Form()) {
                CalcEdit ce = new CalcEdit();
                f.Controls.Add(ce);
                f.Show();
                ce.showNumBar();
                frmCalcPopup pop = Application.OpenForms.OfType<frmCalcPopup>().Last();
                // 12 + 3 * 4 回车：无优先级，按顺序得 60
                foreach (Keys k in new[] { Keys.D1, Keys.D2, Keys.Add, Keys.D3, Keys.Multiply, Keys.D4, Keys.Enter })
                    key(pop, "OnKeyUp", k);
                Assert.Equal("60", ce.NumText);
                Assert.False(pop.Visible);
                // 再次打开时 Mono 先让面板失去焦点：不隐藏；窗口激活后面板失去焦点（点了别处）才隐藏
                Cursor.Position = new System.Drawing.Point(pop.Right + 50, pop.Bottom + 50);
                ce.showNumBar();
                MethodInfo lostFocus = typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance);
                lostFocus.Invoke(ctl<Panel>(pop, "panel1"), new object[] { System.EventArgs.Empty });
                Assert.True(pop.Visible);
                // Once the popup's WndProc has handled this message, built for its own handle, the
                // same lost-focus call does hide it.
                typeof(frmCalcPopup).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pop, new object[] { Message.Create(pop.Handle, 0x06, (System.IntPtr)1, System.IntPtr.Zero) });
                lostFocus.Invoke(ctl<Panel>(pop, "panel1"), new object[] { System.EventArgs.Empty });
                Assert.False(pop.Visible);
                pop.Dispose();
            }
        }

        [Fact]
        public void SearchFindReplaceAndReplaceAll() {
            using (Form f = new Form()) {
                RichTextBoxMy rtxt = new RichTextBoxMy(new NoteOwner());
                f.Controls.Add(rtxt);
                f.Show();
                rtxt.Text = "猫和狗，猫和鱼，猫";
                key(rtxt, "OnKeyDown", Keys.Control | Keys.F);
                frmSearch s = Application.OpenForms.OfType<frmSearch>().Last();
                try {
                    ctl<TextBox>(s, "txtSearch").Text = "猫";
                    ctl<Button>(s, "btnSearch").PerformClick();
                    // The first search selects the 猫 at index 0, and the second moves on to the
                    // one at index 4.
                    ctl<Button>(s, "btnSearch").PerformClick();
                    Assert.Equal(4, rtxt.SelectionStart);
                    Assert.Equal("猫", rtxt.SelectedText);

                    s.Controls.OfType<ToolStrip>().Single().Items["tsbtnRe"].PerformClick();
                    ctl<TextBox>(s, "txtReplace").Text = "虎";
                    ctl<Button>(s, "btnReplace").PerformClick();
                    Assert.Equal("猫和狗，虎和鱼，猫", rtxt.Text);
                    // After the replacement, the selection moves to the next match, the 猫 at index
                    // 8.
                    Assert.Equal(8, rtxt.SelectionStart);

                    ctl<Button>(s, "btnReplaceAll").PerformClick();
                    Assert.Equal("虎和狗，虎和鱼，虎", rtxt.Text);
                    // Two remain at that point, at indexes 0 and 8.
                    Assert.Equal("共替换 2 处", ctl<Label>(s, "lblMsg").Text);

                    // 替换为含查找内容的文字后，下一次查找从替换文字之后开始
                    ctl<TextBox>(s, "txtSearch").Text = "鱼";
                    ctl<TextBox>(s, "txtReplace").Text = "鱼鱼";
                    ctl<Button>(s, "btnSearch").PerformClick();
                    ctl<Button>(s, "btnReplace").PerformClick();
                    Assert.Equal("虎和狗，虎和鱼鱼，虎", rtxt.Text);
                    // The next search starts after 鱼鱼, ending at index 8, finds no other 鱼 and
                    // reports reaching the end.
                    Assert.Equal("未找到。已到文件尾，将从头开始查找。", ctl<Label>(s, "lblMsg").Text);
                } finally {
                    // Closes the dialog even when an assertion fails.
                    s.Close();
                }
            }
        }
    }
}
