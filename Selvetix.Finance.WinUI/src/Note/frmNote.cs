/*
 * Shows dated notes in a two-pane window: a month/day tree on the left, and on the right either a
 * rich-text editor for one day's note or a grid listing the notes of a month or of a keyword
 * search. Leaving a note, whether by picking a day, changing the date picker, searching, opening a
 * month or closing, first goes through beforeOutNote, which offers to save pending edits under
 * saveDate; bindOne then loads the new day and resets the modified baseline. Saves and deletes act
 * on NoteSys return values and then patch the tree in place through reSetTree, setMonthNote and
 * setDayNote instead of rebuilding it. Month nodes load their days lazily behind an empty
 * placeholder child. The text of tsbtbSave is the shared flag telling editor mode from list mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Selvetix.WinControl;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Note {
    /// <summary>
    /// Passes itself to RichTextBoxMy through the IRichTextBoxMy interface. eidtGdvRow, delGdvRow,
    /// reSetTree and save are public, and edit() hands this form to frmNoteEdit.
    /// </summary>
    internal sealed class frmNote : FormInnerBase, IRichTextBoxMy {
        /// <summary>
        /// Created in code by initRichTxtBox rather than by the designer, and shares panMain with
        /// dvUser; setControl shows one of the two at a time.
        /// </summary>
        private RichTextBoxMy rtxtMain;
        private ImageList imgList;
        /// <summary>
        /// The day the editor contents belong to. It is set only in bindOne and is read by save and
        /// by the prompt in beforeOutNote.
        /// </summary>
        private DateTime saveDate;
        /// <summary>
        /// Reminder checkbox state at the last baseline. The editor's Modified flag does not see
        /// checkbox changes, so beforeOutNote compares this value with chkAwoke.Checked.
        /// </summary>
        private bool awokeOld;

        private IContainer components;
        private TreeView tvDate;
        private picLabel lblTitle;
        private ToolStrip toolStrip1;
        private ToolStripTextBox tsTxtSearch;
        private ToolStripButton tsbtnSearch;
        private DateTimePicker dtpDate;
        private ToolStripButton tsbtbSave;
        private CheckBox chkAwoke;
        private Label lblMsg;
        private Panel panMain;
        private DataGridView dvUser;
        private ContextMenuStrip cmsDgv;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ContextMenuStrip cmsTree;
        private ToolStripDropDownButton tsbtnTree;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colTitle;
        private DataGridViewCheckBoxColumn colAwoke;
        private DataGridViewImageColumn colDel;

        /// <summary>
        /// InitializeComponent must run first, because initRichTxtBox adds the editor to panMain,
        /// which the designer code creates.
        /// </summary>
        public frmNote() {
            InitializeComponent();
            initRichTxtBox();
            // Image 0 (folder) is used for month nodes and image 1 for day nodes.
            imgList = new ImageList();//显示到合理节点
            imgList.ImageSize = new Size(16, 16);//设置大小
            imgList.Images.Add(Selvetix.Finance.WinUI.Properties.Resources.folder);
            imgList.Images.Add(Selvetix.Finance.WinUI.Properties.Resources.d2);
            tvDate.ImageList = imgList;
            // Centres the header of column 0, the date column.
            dvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void frmNote_Shown(object sender, EventArgs e) {
            // The picker's initial value raises no ValueChanged, so the first day is loaded here.
            bindOne(dtpDate.Value);
            bindTreeCms();
            // The tree starts in the "near" range, because the designer sets tsbtnTree.Tag to
            // "near".
            bindTree();
        }

        /// <summary>
        /// The editor is docked to fill panMain, the same panel that holds dvUser.
        /// </summary>
        private void initRichTxtBox() {
            rtxtMain = new RichTextBoxMy(this);
            panMain.Controls.Add(rtxtMain);
            this.rtxtMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtMain.Name = "rtxtMain";
            this.rtxtMain.TabIndex = 2;
            this.rtxtMain.IMEDef = Config.IME;
        }

        //设置为没修改（切换记事时使用）
        private void setNoModified() {
            rtxtMain.Modified = false;
            awokeOld = chkAwoke.Checked;
        }

        //切换记事时提醒保存修改
        //select事件或删除记事时调用
        private void beforeOutNote() {
            if (!rtxtMain.Modified && (awokeOld == chkAwoke.Checked)) {
                return;//没修改直接进行
            } else {
                // The flag is cleared before asking, so a second call (for example during a
                // delete) does not ask again. If the user chooses "不保存", the edits are dropped.
                setNoModified();//避免删除再次弹出
            }

            // Only an OK result leads to a save; any other answer leaves the edits unsaved.
            if (Comm.myMsgBox(this, saveDate.ToShortDateString() + " 日记事内容已有变动，是否保存？"
                , "保存", "不保存") != DialogResult.OK) {
                return;
            }

            // The note is saved under saveDate, the date it was loaded for, not the date now shown
            // in dtpDate.
            save();//改变
        }

        #region 相应表格添加，删除，修改
        //表格添加或编辑
        public void eidtGdvRow(DateTime date, string noteTxt, bool awoke) {
            // Rows are matched on the formatted date, which uses colDate's "yyyy-MM-dd" format.
            // Only the first matching row is changed.
            string strDate = date.ToString("yyyy-MM-dd");
            for (int i = 0; i < dvUser.Rows.Count; i++) {
                DataGridViewRow row = dvUser.Rows[i];
                if (row.Cells[0].FormattedValue.ToString() == strDate) {
                    row.Cells[1].Value = noteTxt;
                    row.Cells[2].Value = awoke;
                    break;
                }
            }
        }

        //表格中删除
        public void delGdvRow(DateTime date) {
            string strDate = date.ToString("yyyy-MM-dd");
            for (int i = 0; i < dvUser.Rows.Count; i++) {
                DataGridViewRow row = dvUser.Rows[i];
                if (row.Cells[0].FormattedValue.ToString() == strDate) {
                    try {
                        dvUser.Rows.Remove(row);
                    } catch (Exception) {
                    }
                    break;
                }
            }
        }
        #endregion 表格添加，删除，修改

        #region 目录树
        /// <summary>
        /// 树形节点被选中
        /// </summary>
        private void tvDate_AfterSelect(object sender, TreeViewEventArgs e) {
            // The grid is about to show the month or the editor rather than search results, so the
            // search box is cleared.
            tsTxtSearch.Text = "";

            // Node tags are "month&yyyyMM" or "day&yyyy-MM-dd".
            string[] tag = e.Node.Tag.ToString().Split('&');
            if (tag[0] == "month") {
                // For example, "month&202305" becomes "2023-05-01", the first day of that month.
                bindNotesByMonth(DateTime.Parse(tag[1].Substring(0, 4) + "-" + tag[1].Substring(4, 2) + "-01"));
            } else {
                // Editor mode is set first. Setting dtpDate then raises ValueChanged, which asks
                // about unsaved edits and loads the day. If the date is already selected, no
                // reload happens.
                setControl(false);
                dtpDate.Value = DateTime.Parse(tag[1]);
            }
        }

        /// <summary>
        /// 刷新目录树
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e) {
            bindTree();
        }

        #region 树操作
        //关闭或展开树形时
        private void tvDate_BeforeExpand(object sender, TreeViewCancelEventArgs e) {
            // Only month nodes have children, so this tag is "month&yyyyMM". For "202305", the
            // days of May 2023 are loaded.
            string strDate = e.Node.Tag.ToString().Split('&')[1];
            bindTreeNoteByMonth(e.Node, DateTime.Parse(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-01"));
        }

        private void bindTree() {
            Comm.setStatus("读取记事数据...");
            DataView dv;
            // The tag is "near" (last 12 months), "all" (0, meaning every month) or a year string
            // copied from a menu item by tsTreeCmsItem_Click.
            switch (tsbtnTree.Tag.ToString()) {
                case "near":
                    // The int overload takes a month count, and the string overload in the default
                    // branch takes a year.
                    dv = NoteSys.getNoteGroupMonth(12);//一年以内
                    break;
                case "all":
                    dv = NoteSys.getNoteGroupMonth(0);//全部
                    break;
                default:
                    dv = NoteSys.getNoteGroupMonth(tsbtnTree.Tag.ToString());//具体某年
                    break;
            }

            tvDate.SuspendLayout();
            // Clearing drops any day nodes already loaded, so every month returns to the
            // placeholder state.
            tvDate.Nodes.Clear();//清除原有树形节点
            foreach (DataRowView drv in dv) {
                // ym must hold at least six characters, yyyy then MM. For example, ym "202305"
                // with cnt 12 gives "2023年05月(12)", the exact form that setMonthNote later parses.
                String ym = drv["ym"].ToString();
                TreeNode tn = new TreeNode(
                    ym.Substring(0, 4) + "年" + ym.Substring(4, 2) + "月("
                    + drv["cnt"].ToString() + ")", 0, 0);
                tn.Tag = "month&" + ym;
                // The empty child node is a placeholder that makes the month expandable. An empty
                // first child means "days not loaded yet": bindTreeNoteByMonth and setDayNote both
                // rely on that.
                tn.Nodes.Add(new TreeNode(""));
                tvDate.Nodes.Add(tn);
            }

            dv.Dispose();
            tvDate.ResumeLayout();
            Comm.setStatus("就绪");
        }

        private void bindTreeNoteByMonth(TreeNode note, DateTime date) {
            // A non-empty first child means the days are already loaded, so the database is not
            // queried again on later expands.
            if (note.Nodes[0].Text != "") {
                return;//已经加载过了
            }
            note.Nodes.Clear();
            DataView dv = NoteSys.getNoteByMonth(date);
            // Day nodes are appended in the order the query returns them. setDayNote inserts new
            // days as if the children run newest first.
            foreach (DataRowView drv in dv) {
                string strDate = ((DateTime)drv["noteDate"]).ToString("yyyy-MM-dd");
                TreeNode tn = new TreeNode(strDate, 1, 1);
                // The tag uses the same "day&yyyy-MM-dd" form as addDayNote, so tvDate_AfterSelect
                // and setDayNote can parse nodes from either source.
                tn.Tag = "day&" + strDate;
                note.Nodes.Add(tn);
            }

            dv.Dispose();
        }
        #endregion 操作

        /// <summary>
        /// Year items are appended after the fixed "刷新/最近/全部" entries. This runs once, on Shown.
        /// </summary>
        private void bindTreeCms() {
            DataView dv = NoteSys.getNoteGroupYear();
            ToolStripMenuItem child;
            foreach (DataRowView drv in dv) {
                child = new ToolStripMenuItem(drv["y"].ToString() + "年");
                // Tag holds the bare year, which bindTree sends to the string overload of
                // getNoteGroupMonth.
                child.Tag = drv["y"].ToString();
                child.Click += new EventHandler(tsTreeCmsItem_Click);
                cmsTree.Items.Add(child);
            }

            dv.Dispose();
        }

        private void tsTreeCmsItem_Click(object sender, EventArgs e) {
            // The fixed "最近" and "全部" items and the year items all share this handler. The Tag
            // copied below decides what bindTree loads.
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            tsbtnTree.Text = tsi.Text;//显示在主菜单上
            tsbtnTree.Tag = tsi.Tag;
            bindTree();//读取对应年份
        }

        #endregion 目录树

        #region 显示记事
        //显示记事
        private void bindNotesByMonth(DateTime date) {
            // tsbtbSave.Text doubles as the mode flag: "保存" means the editor is shown, and "新建"
            // means the list is shown. There is only an open note to save in editor mode.
            if (tsbtbSave.Text == "保存") {
                beforeOutNote();
            }

            // From here on the grid is visible and the editor is hidden, until setControl(false)
            // is called.
            setControl(true);//简单更改控件
            DataView dv = NoteSys.getNoteByMonth(date);
            bindGdvUser(dv);
            dv.Dispose();
        }

        /// <summary>
        /// 添加，修改，删除都调用时更新
        /// </summary>
        /// <param name="date"></param>
        /// <param name="add"></param>
        public void reSetTree(DateTime date, bool add) {
            // saveDate can carry a time of day (it comes from DateTime.Now on "新建"). Day tags
            // parse to midnight, so the date is cut to midnight before it is compared with them.
            date = DateTime.Parse(date.ToString("yyyy-MM-dd 00:00:00"));
            // setMonthNote updates the month count first. It returns null when the month is
            // absent, or when the delete just removed its last note.
            TreeNode mNoteNode = setMonthNote(date, add);
            if (mNoteNode == null && !add) {
                return;//不是添加，原月份也没有节点，直接返回
            } else if (mNoteNode == null) {//添加
                // For example, a first note on 2023-05-07 creates a node with text "2023年05月(1)"
                // and tag "month&202305".
                mNoteNode = new TreeNode(date.ToString("yyyy年MM月(1)"), 0, 0);
                mNoteNode.Tag = "month&" + date.ToString("yyyyMM");
                mNoteNode.Nodes.Add("");
                // A month that is new to the tree goes first with count 1 and a placeholder.
                // setDayNote then returns at once, so its days load on first expand.
                tvDate.Nodes.Insert(0, mNoteNode);//添加到最前面（无节点）
            }

            // Only reached when the month node exists or was just created, so mNote is never null
            // here.
            setDayNote(mNoteNode, date, add);
        }

        //添加或删除时对“年月”目录树影响 返回“具体年月”树节点，无则为空
        private TreeNode setMonthNote(DateTime date, bool add) {
            // Month nodes are matched on the yyyyMM part of their tag, not on their display text.
            string strDateMonth = date.ToString("yyyyMM");

            TreeNode mNoteNode = null;
            foreach (TreeNode tn in tvDate.Nodes) {
                if (strDateMonth == tn.Tag.ToString().Split('&')[1]) {
                    mNoteNode = tn;
                    break;
                }
            }

            if (mNoteNode == null) {
                return null;
            } else {
                string mNoteTxt = mNoteNode.Text;
                // The month text has the form "yyyy年MM月(N)", and its first 9 characters are the
                // prefix up to "(". For example, "2023年05月(12)" has length 12, so Substring(9, 2)
                // gives "12". If the label format changes, this parse breaks.
                int noteNum = int.Parse(mNoteTxt.Substring(9, mNoteTxt.Length - 10));
                if (add) {
                    // For example, "2023年05月(12)" becomes "2023年05月(13)" on add. A delete would
                    // give "2023年05月(11)".
                    mNoteNode.Text = mNoteTxt.Substring(0, 9) + (noteNum + 1).ToString() + ")";
                } else {
                    if (noteNum == 1) {//此月份只有唯一一条记事
                        // Clearing the flag here keeps a later beforeOutNote from offering the
                        // removed note for saving.
                        setNoModified();
                        mNoteNode.Remove();//删除这个月份的目录树
                        // Returning null tells reSetTree that no day update is needed, because the
                        // whole month node is gone.
                        return null;
                    } else {
                        mNoteNode.Text = mNoteTxt.Substring(0, 9) + (noteNum - 1).ToString() + ")";
                    }
                }

                return mNoteNode;
            }
        }

        //添加或删除时具体天变化;date是保存时的日期或删除的记事
        private void setDayNote(TreeNode mNote, DateTime date, bool add) {
            // If the month's days are not loaded yet, there is nothing to update; expanding the
            // month later will read them from the database.
            if (mNote.Nodes[0].Text == "") {
                return;//保存或删除月份原树没有加载
            }

            //----添加 当天记事比当月原最前一个记事还晚or当前为空
            //不一定按当前时序添加的，比如修改以往记录
            if (add) {
                // Day nodes are kept newest first. A date later than the current first day goes to
                // the top. Saves are not always in date order, because older notes can be edited.
                if (date > DateTime.Parse(mNote.Nodes[0].Tag.ToString().Split('&')[1])) {
                    addDayNote(mNote, date, 0);//插到最前面
                    return;
                }
            }

            //匹配节点内插入or删除（已经在添加时判定为最前）
            foreach (TreeNode tnDay in mNote.Nodes) {
                // Only the day number is compared, because every child here belongs to the same
                // month.
                if (!add && DateTime.Parse(tnDay.Tag.ToString().Split('&')[1]).Day == date.Day) {//删除记事
                    setNoModified();
                    tnDay.Remove();
                    return;
                }

                // Example: the children are 05-20, 05-10 and 05-03, and 05-07 is added. It is not
                // later than 05-20. At 05-20 the next node is 05-10, which is not earlier. At
                // 05-10 the next node 05-03 is earlier, so the new day is inserted at index 2.
                if (add) {//添加 避免越界异常
                    if (tnDay.NextNode == null
                        || date > DateTime.Parse(tnDay.NextNode.Tag.ToString().Split('&')[1])) {//节点为最下方或下一节点早于要插入的日期
                        addDayNote(mNote, date, tnDay.Index + 1);
                        return;
                    }
                }
            }
        }

        //日目录树添加节点
        private void addDayNote(TreeNode mNote, DateTime date, int idx) {
            // The text and tag use the same format as bindTreeNoteByMonth, so nodes added here
            // parse the same way later.
            TreeNode tnDay = new TreeNode(date.ToString("yyyy-MM-dd"), 1, 1);
            tnDay.Tag = "day&" + date.ToString("yyyy-MM-dd");
            mNote.Nodes.Insert(idx, tnDay);
        }

        //保存和查看切换
        private void tsbtbSave_Click(object sender, EventArgs e) {
            // With the selection cleared, a later click on the node that was selected raises
            // AfterSelect again.
            tvDate.SelectedNode = null;//清除树形菜单选中状态
            if (tsbtbSave.Text == "保存") {
                save();
            } else {
                setControl(false);
                // This switches back to the editor for today's note. The time part of DateTime.Now
                // is stripped again in reSetTree.
                dtpDate.Value = DateTime.Now;
                tsTxtSearch.Text = "";//清除搜索文本框内容
            }
        }

        public void save() {
            // Both the RTF body and the plain text are passed, together with the reminder flag,
            // under saveDate.
            int ret = NoteSys.saveNote(saveDate, rtxtMain.Rtf, rtxtMain.Text, chkAwoke.Checked);

            switch (ret) {
                case -5:
                    disMsg("无内容，不做保存");
                    break;
                case 1:
                    disMsg("添加成功");
                    // Only a new note (1) or an emptied note that was deleted (3) changes the
                    // tree. An update (2) leaves the existing day node as it is.
                    reSetTree(saveDate, true);
                    break;
                case -1:
                    disMsg("添加失败");
                    break;
                case 2:
                    disMsg("保存修改成功");
                    break;
                case -2:
                    disMsg("保存修改失败");
                    break;
                case 3:
                    disMsg("因内容为空，已删除此日记事");
                    reSetTree(saveDate, false);
                    break;
                case -3:
                    disMsg("保存失败");
                    // Any other return code shows no message, and the note is still marked clean
                    // below only if the code is positive.
                    break;
            }

            // Successes and the "no content" case mark the note clean. Failures leave it modified,
            // so leaving it asks again.
            if (ret > 0 || ret == -5) {
                setNoModified();//设置为没修改
            }
        }

        //显示某一天记事 date:选择的日期
        private void bindOne(DateTime date) {
            // A null row means no note is stored for that day, and the editor is cleared.
            DataRowView drv = NoteSys.getNoteByDate(date);

            if (drv == null) {
                rtxtMain.Text = "";
                chkAwoke.Checked = false;
                rtxtMain.SetSelectionToEnd();
            } else {
                rtxtMain.Rtf = drv["body"].ToString();
                // The reminder value is read through its string form, so bool.Parse needs "True"
                // or "False" text.
                chkAwoke.Checked = bool.Parse(drv["awoke"].ToString());
            }

            // saveDate is set only after loading, so a failed load leaves the previous date in
            // place.
            saveDate = date;

            // The baseline is reset after loading, so the loaded body and reminder state do not
            // count as user edits.
            setNoModified();
            rtxtMain.Focus(); //方便查看记事触发键盘事件
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e) {
            // The note being left must be handled before bindOne replaces saveDate and the editor
            // contents.
            beforeOutNote();
            bindOne(dtpDate.Value);
        }

        //提示msg消失
        private void disMsg(String msg) {
            // An empty message starts no timer and leaves the label unchanged.
            if (msg == string.Empty) {
                return;
            }

            // This is a one-shot 2-second timer that hides the message.
            System.Timers.Timer myTimer = new System.Timers.Timer(2000);//设置定时间隔
            myTimer.AutoReset = false;//只执行一次
            // With SynchronizingObject set to the form, Elapsed runs on the UI thread, so the
            // handler may change lblMsg.
            myTimer.SynchronizingObject = this;
            myTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent); //到达时间的时候执行事件；
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            myTimer.Start(); //启动计时器，有效
        }

        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e) {
            // Any exception while hiding the label is ignored.
            try {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            } catch {

            }
        }
        #endregion //查看记事

        #region 搜索框
        private void tsbtnSearch_Click(object sender, EventArgs e) {
            search();
        }

        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e) {
            // '\r' is the Enter key, so pressing Enter in the search box runs the same search as
            // the button.
            if (e.KeyChar == '\r')
                search();
        }

        private void search() {
            tvDate.SelectedNode = null;//清除树形菜单选中状态
            string keyword = tsTxtSearch.Text.Trim();
            // An empty or whitespace-only keyword only shows a prompt. The mode and the current
            // note stay as they are.
            if (keyword == string.Empty) {
                disMsg("请填写搜索词");
                tsTxtSearch.Focus();
                return;
            } else {
                // Pending edits are offered for saving before the editor is hidden behind the
                // result grid.
                beforeOutNote();//保存修改
                setControl(true);//简单更改控件
                DataView dv = NoteSys.getNoteBySearch(keyword);
                bindGdvUser(dv);
                dv.Dispose();
            }
        }
        #endregion 搜索框

        #region 简单方法
        //简单更改搜索时控件
        private void setControl(bool isSearch) {
            // isSearch true means list mode. The button then reads "新建", which bindNotesByMonth
            // and frmNote_FormClosing use to tell the modes apart.
            dvUser.Visible = isSearch;
            tsbtbSave.Text = isSearch ? "新建" : "保存";
            tsbtbSave.ToolTipText = isSearch ? "新建记事" : "保存记事";
            tsbtbSave.Image = isSearch ? Selvetix.Finance.WinUI.Properties.Resources.a : Selvetix.Finance.WinUI.Properties.Resources.Save;
            rtxtMain.Visible = !isSearch;
            // The date picker and the reminder checkbox belong to the single-note editor, so they
            // are disabled while the list is shown.
            dtpDate.Enabled = chkAwoke.Enabled = !isSearch;
        }

        /// <summary>
        /// Rows arrive already sorted from the query. A sort glyph left over from an earlier click
        /// would be misleading, so it is cleared.
        /// </summary>
        private void bindGdvUser(DataView v) {//请求已排序，清除排序图标
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            foreach (DataRowView drv in v) {
                // The column order is date, text, reminder. The date is stored as a DateTime,
                // which setAwoke, del, delOne and edit cast back from Cells[0].
                dvUser.Rows.Add(drv["noteDate"], drv["noteText"], drv["awoke"]);
            }

            if (dvUser.SortedColumn != null) {
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dvUser.CurrentCell = null;//清除焦点
            dvUser.ResumeLayout();
        }

        private void setAwoke() {
            if (dvUser.SelectedRows.Count < 1) {
                return;
            }
            // The first selected row is used, not the row index from the click event.
            int idx = dvUser.SelectedRows[0].Index;
            DateTime date = (DateTime)dvUser.Rows[idx].Cells[0].Value;
            // At CellContentClick the checkbox cell's Value still holds the state before the
            // click, so !awoke is the requested state.
            bool awoke = (bool)dvUser.Rows[idx].Cells[2].Value;
            if (NoteSys.setAwoke(date, !awoke)) {
                disMsg((awoke ? "取消" : "设置") + "提醒成功！");
            } else {
                disMsg((awoke ? "取消" : "设置") + "提醒失败！");
            }

            // EndEdit commits the checkbox edit, so clicking another cell does not leave it
            // pending.
            dvUser.EndEdit();//保证当单元格中是checkbox时单击其它单元格时关闭当前编辑
        }
        #endregion 简单方法

        #region 表格事件
        //单击图标触发
        private void dvUser_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // The columns are 0 date, 1 text, 2 reminder checkbox and 3 delete icon. Clicks on the
            // first two are handled by double-click instead.
            if (e.RowIndex < 0 || e.ColumnIndex < 2) {
                return;
            }

            // Column 2 toggles the reminder, and column 3, the delete icon, deletes the note after
            // confirmation.
            if (e.ColumnIndex == 2) {
                setAwoke();
            } else {
                delOne();
            }
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e) {
            del();
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e) {
            // The Delete key goes through the same multi-row path as the context menu.
            if (e.KeyCode == Keys.Delete) {
                del();
            }
        }

        //从数据库和表格删除
        private void del() {
            // With no row selected, nothing is asked and nothing is deleted.
            if (dvUser.SelectedRows.Count < 1) {
                return;
            }
            if (Comm.myMsgBox(this, "确定删除选中记事？", "提醒") != DialogResult.OK) {
                return;
            }

            // Each selected row is removed from the grid and the tree only after its database
            // delete returns true.
            foreach (DataGridViewRow drv in dvUser.SelectedRows) {
                DateTime date = (DateTime)drv.Cells[0].Value;
                if (NoteSys.delNoteOne(date)) {
                    dvUser.Rows.Remove(drv);
                    reSetTree(date, false);
                }
            }

            disMsg("删除成功");
        }

        /// <summary>
        /// Deletes the first selected row after asking for confirmation. A failed database delete
        /// leaves the grid and the tree unchanged.
        /// </summary>
        private void delOne() {
            if (dvUser.SelectedRows.Count < 1) {
                return;
            }
            int idx = dvUser.SelectedRows[0].Index;
            DateTime date = (DateTime)dvUser.Rows[idx].Cells[0].Value;
            if (Comm.myMsgBox(this, "确定删除 " + date.ToShortDateString() + " 记事？", "提醒") != DialogResult.OK) {
                return;
            }

            if (!NoteSys.delNoteOne(date)) {
                disMsg("删除失败");
                return;
            }
            dvUser.Rows.Remove(dvUser.Rows[idx]);
            disMsg("删除成功");
            // The tree is updated after the grid row is removed. This decrements or removes the
            // month node and drops the day node if that month's days are loaded.
            reSetTree(date, false);//mNote重新定位
        }

        //双击编辑
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A double-click on the header row (index -1) is ignored.
            if (e.RowIndex < 0) {
                return;
            }
            edit();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e) {
            edit();
        }

        /// <summary>
        /// Opens frmNoteEdit without blocking, for the first selected row's date, and hands it this
        /// form.
        /// </summary>
        private void edit() {
            if (dvUser.SelectedRows.Count < 1) {
                return;
            }
            int idx = dvUser.SelectedRows[0].Index;
            DateTime date = (DateTime)dvUser.Rows[idx].Cells[0].Value;
            new frmNoteEdit(date, this).Show();
        }
        #endregion 表格事件

        #region 窗口事件

        private void frmNote_FormClosing(object sender, FormClosingEventArgs e) {
            if (tsbtbSave.Text == "保存") {
                // Changes are only pending in editor mode; the list mode has no open note.
                beforeOutNote();//关闭窗体前保存
            }
        }
        #endregion 窗口事件

        #region 窗体设计器生成的代码
        /// <summary>
        /// components owns the two context menus and the tooltip created with it, so they are
        /// disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a split container, with the navigation header and tvDate on the left and the
        /// editor header above panMain on the right. dvUser starts hidden and tsbtbSave starts as
        /// "保存", so the form opens in editor mode; tsbtnTree starts with Tag "near".
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            panelMenu panelMenu1;
            SplitContainer splitContainer1;
            Panel panLMain;
            ToolStripMenuItem 刷新ToolStripMenuItem;
            ToolStripSeparator toolStripSeparator3;
            ToolStripMenuItem 最近ToolStripMenuItem;
            ToolStripMenuItem 全部ToolStripMenuItem;
            ToolStripSeparator toolStripSeparator1;
            Panel panel1;
            ToolStrip tsTree;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNote));
            picLabel picLabel1;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.tvDate = new TreeView();
            this.cmsTree = new ContextMenuStrip(this.components);
            this.tsbtnTree = new ToolStripDropDownButton();
            this.panMain = new Panel();
            this.dvUser = new DataGridView();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colTitle = new DataGridViewTextBoxColumn();
            this.colAwoke = new DataGridViewCheckBoxColumn();
            this.colDel = new DataGridViewImageColumn();
            this.cmsDgv = new ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.新建ToolStripMenuItem = new ToolStripMenuItem();
            this.lblMsg = new Label();
            this.chkAwoke = new CheckBox();
            this.dtpDate = new DateTimePicker();
            this.toolStrip1 = new ToolStrip();
            this.tsTxtSearch = new ToolStripTextBox();
            this.tsbtnSearch = new ToolStripButton();
            this.tsbtbSave = new ToolStripButton();
            this.lblTitle = new picLabel();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            panelMenu1 = new panelMenu();
            splitContainer1 = new SplitContainer();
            panLMain = new Panel();
            刷新ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            最近ToolStripMenuItem = new ToolStripMenuItem();
            全部ToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            panel1 = new Panel();
            tsTree = new ToolStrip();
            picLabel1 = new picLabel();
            Panel panel2 = new Panel();
            Panel panel3 = new Panel();
            ToolTip toolTip1 = new ToolTip(this.components);
            ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem();
            ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator2 = new ToolStripSeparator();
            panelMenu1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panLMain.SuspendLayout();
            this.cmsTree.SuspendLayout();
            panel1.SuspendLayout();
            tsTree.SuspendLayout();
            this.panMain.SuspendLayout();
            ((ISupportInitialize)(this.dvUser)).BeginInit();
            this.cmsDgv.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = DockStyle.Fill;
            panelMenu1.Location = new Point(0, 0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new Size(661, 436);
            panelMenu1.TabIndex = 4;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(panLMain);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(this.panMain);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Size = new Size(661, 436);
            splitContainer1.SplitterDistance = 118;
            splitContainer1.TabIndex = 0;
            // 
            // panLMain
            // 
            panLMain.BackColor = Color.White;
            panLMain.Controls.Add(this.tvDate);
            panLMain.Dock = DockStyle.Fill;
            panLMain.Location = new Point(0, 26);
            panLMain.Margin = new Padding(0);
            panLMain.Name = "panLMain";
            panLMain.Padding = new Padding(0, 5, 0, 0);
            panLMain.Size = new Size(118, 410);
            panLMain.TabIndex = 1;
            // 
            // tvDate
            // 
            this.tvDate.BackColor = Color.White;
            this.tvDate.BorderStyle = BorderStyle.None;
            this.tvDate.ContextMenuStrip = this.cmsTree;
            this.tvDate.Dock = DockStyle.Fill;
            this.tvDate.HideSelection = false;
            this.tvDate.Indent = 19;
            this.tvDate.ItemHeight = 20;
            this.tvDate.Location = new Point(0, 5);
            this.tvDate.Name = "tvDate";
            this.tvDate.Size = new Size(118, 405);
            this.tvDate.TabIndex = 1;
            this.tvDate.BeforeExpand += new TreeViewCancelEventHandler(this.tvDate_BeforeExpand);
            this.tvDate.AfterSelect += new TreeViewEventHandler(this.tvDate_AfterSelect);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new ToolStripItem[] {
                刷新ToolStripMenuItem,
                toolStripSeparator3,
                最近ToolStripMenuItem,
                全部ToolStripMenuItem,
                toolStripSeparator1});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.OwnerItem = this.tsbtnTree;
            this.cmsTree.ShowImageMargin = false;
            this.cmsTree.Size = new Size(74, 82);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new Size(73, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(70, 6);
            // 
            // 最近ToolStripMenuItem
            // 
            最近ToolStripMenuItem.Name = "最近ToolStripMenuItem";
            最近ToolStripMenuItem.Size = new Size(73, 22);
            最近ToolStripMenuItem.Tag = "near";
            最近ToolStripMenuItem.Text = "最近";
            最近ToolStripMenuItem.ToolTipText = "最近12个月";
            最近ToolStripMenuItem.Click += new EventHandler(this.tsTreeCmsItem_Click);
            // 
            // 全部ToolStripMenuItem
            // 
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new Size(73, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部";
            全部ToolStripMenuItem.Click += new EventHandler(this.tsTreeCmsItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(70, 6);
            // 
            // panel1
            // 
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(tsTree);
            panel1.Controls.Add(picLabel1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(118, 26);
            panel1.TabIndex = 0;
            // 
            // tsTree
            // 
            tsTree.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tsTree.AutoSize = false;
            tsTree.BackColor = Color.WhiteSmoke;
            tsTree.Dock = DockStyle.None;
            tsTree.GripStyle = ToolStripGripStyle.Hidden;
            tsTree.Items.AddRange(new ToolStripItem[] {
                this.tsbtnTree});
            tsTree.Location = new Point(61, 3);
            tsTree.Name = "tsTree";
            tsTree.Padding = new Padding(0, 0, 1, 3);
            tsTree.RenderMode = ToolStripRenderMode.System;
            tsTree.Size = new Size(73, 25);
            tsTree.TabIndex = 1;
            // 
            // tsbtnTree
            // 
            this.tsbtnTree.AutoSize = false;
            this.tsbtnTree.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnTree.DropDown = this.cmsTree;
            this.tsbtnTree.Image = ((Image)(resources.GetObject("tsbtnTree.Image")));
            this.tsbtnTree.ImageTransparentColor = Color.Magenta;
            this.tsbtnTree.Name = "tsbtnTree";
            this.tsbtnTree.Size = new Size(55, 22);
            this.tsbtnTree.Tag = "near";
            this.tsbtnTree.Text = "最近";
            this.tsbtnTree.TextAlign = ContentAlignment.MiddleRight;
            this.tsbtnTree.ToolTipText = "选择导航年度";
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new Size(47, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "导航";
            // 
            // panMain
            // 
            this.panMain.BackColor = Color.Transparent;
            this.panMain.Controls.Add(this.dvUser);
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Location = new Point(0, 26);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new Padding(0, 3, 0, 0);
            this.panMain.Size = new Size(539, 410);
            this.panMain.TabIndex = 3;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = Color.White;
            this.dvUser.BorderStyle = BorderStyle.None;
            this.dvUser.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Padding = new Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new DataGridViewColumn[] {
                this.colDate,
                this.colTitle,
                this.colAwoke,
                this.colDel});
            this.dvUser.ContextMenuStrip = this.cmsDgv;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = DockStyle.Fill;
            this.dvUser.GridColor = Color.Gainsboro;
            this.dvUser.Location = new Point(0, 3);
            this.dvUser.Name = "dvUser";
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 35;
            this.dvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new Size(539, 407);
            this.dvUser.TabIndex = 9;
            this.dvUser.Visible = false;
            this.dvUser.KeyDown += new KeyEventHandler(this.dvUser_KeyDown);
            this.dvUser.CellDoubleClick += new DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            this.dvUser.CellContentClick += new DataGridViewCellEventHandler(this.dvUser_CellContentClick);
            // 
            // colDate
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = Color.DarkCyan;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "时间";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 80;
            // 
            // colTitle
            // 
            this.colTitle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTitle.HeaderText = "内容";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colAwoke
            // 
            this.colAwoke.HeaderText = "提醒";
            this.colAwoke.Name = "colAwoke";
            this.colAwoke.Resizable = DataGridViewTriState.False;
            this.colAwoke.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colAwoke.Width = 40;
            // 
            // colDel
            // 
            this.colDel.HeaderText = "";
            this.colDel.Image = Selvetix.Finance.WinUI.Properties.Resources.delete;
            this.colDel.Name = "colDel";
            this.colDel.ReadOnly = true;
            this.colDel.Resizable = DataGridViewTriState.False;
            this.colDel.ToolTipText = "删除";
            this.colDel.Width = 20;
            // 
            // cmsDgv
            // 
            this.cmsDgv.Items.AddRange(new ToolStripItem[] {
                this.修改ToolStripMenuItem,
                this.删除ToolStripMenuItem,
                this.新建ToolStripMenuItem});
            this.cmsDgv.Name = "cmsDgv";
            this.cmsDgv.ShowImageMargin = false;
            this.cmsDgv.Size = new Size(134, 70);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(133, 22);
            this.修改ToolStripMenuItem.Text = "修改（双击）";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(133, 22);
            this.删除ToolStripMenuItem.Text = "删除（可多选）";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 新建ToolStripMenuItem
            // 
            this.新建ToolStripMenuItem.Name = "新建ToolStripMenuItem";
            this.新建ToolStripMenuItem.Size = new Size(133, 22);
            this.新建ToolStripMenuItem.Text = "新建";
            this.新建ToolStripMenuItem.Click += new EventHandler(this.tsbtbSave_Click);
            // 
            // panel2
            // 
            panel2.BackColor = Color.WhiteSmoke;
            panel2.Controls.Add(this.lblMsg);
            panel2.Controls.Add(panel3);
            panel2.Controls.Add(this.lblTitle);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new Size(539, 26);
            panel2.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = Color.Black;
            this.lblMsg.Location = new Point(18, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(3);
            this.lblMsg.Size = new Size(55, 20);
            this.lblMsg.TabIndex = 5;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(this.chkAwoke);
            panel3.Controls.Add(this.dtpDate);
            panel3.Controls.Add(this.toolStrip1);
            panel3.Dock = DockStyle.Right;
            panel3.Location = new Point(94, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(445, 26);
            panel3.TabIndex = 1;
            // 
            // chkAwoke
            // 
            this.chkAwoke.AutoSize = true;
            this.chkAwoke.Location = new Point(392, 7);
            this.chkAwoke.Name = "chkAwoke";
            this.chkAwoke.Size = new Size(48, 16);
            this.chkAwoke.TabIndex = 4;
            this.chkAwoke.Text = "提醒";
            toolTip1.SetToolTip(this.chkAwoke, "在此日提醒查看记事内容");
            this.chkAwoke.UseVisualStyleBackColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(86, 3);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(85, 21);
            this.dtpDate.TabIndex = 3;
            toolTip1.SetToolTip(this.dtpDate, "记事日期");
            this.dtpDate.ValueChanged += new EventHandler(this.dtpDate_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = AnchorStyles.Top;
            this.toolStrip1.BackColor = Color.WhiteSmoke;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("宋体", 9F);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsTxtSearch,
                this.tsbtnSearch,
                this.tsbtbSave});
            this.toolStrip1.Location = new Point(179, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(216, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Margin = new Padding(1, 0, 1, 3);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new Size(130, 22);
            this.tsTxtSearch.TextBox.MinimumSize = new Size(130, 0);//Mono 按文本算宽度，空框宽为 0
            this.tsTxtSearch.ToolTipText = "搜索已有记事内容";
            this.tsTxtSearch.KeyPress += new KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
            // 
            // tsbtnSearch
            // 
            this.tsbtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbtnSearch.Image = Selvetix.Finance.WinUI.Properties.Resources.search;
            this.tsbtnSearch.ImageTransparentColor = Color.Magenta;
            this.tsbtnSearch.Margin = new Padding(0, 1, 0, 3);
            this.tsbtnSearch.Name = "tsbtnSearch";
            this.tsbtnSearch.Size = new Size(23, 21);
            this.tsbtnSearch.Text = "搜索";
            this.tsbtnSearch.Click += new EventHandler(this.tsbtnSearch_Click);
            // 
            // tsbtbSave
            // 
            this.tsbtbSave.Image = Selvetix.Finance.WinUI.Properties.Resources.Save;
            this.tsbtbSave.ImageAlign = ContentAlignment.TopCenter;
            this.tsbtbSave.ImageTransparentColor = Color.Magenta;
            this.tsbtbSave.Margin = new Padding(8, 1, 1, 2);
            this.tsbtbSave.Name = "tsbtbSave";
            this.tsbtbSave.Size = new Size(49, 22);
            this.tsbtbSave.Text = "保存";
            this.tsbtbSave.ToolTipText = "保存 Ctrl+S";
            this.tsbtbSave.Click += new EventHandler(this.tsbtbSave_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new Point(5, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(73, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "记事";
            // 
            // toolTip1
            // 
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 200;
            toolTip1.ReshowDelay = 100;
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(69, 22);
            toolStripMenuItem1.Tag = "near";
            toolStripMenuItem1.Text = "最近";
            toolStripMenuItem1.Click += new EventHandler(this.tsTreeCmsItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(69, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部";
            toolStripMenuItem2.Click += new EventHandler(this.tsTreeCmsItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(66, 6);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = Selvetix.Finance.WinUI.Properties.Resources.delete;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewImageColumn1.ToolTipText = "删除";
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // frmNote
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(661, 436);
            this.Controls.Add(panelMenu1);
            this.Name = "frmNote";
            this.Text = "frmNote";
            this.Shown += new EventHandler(this.frmNote_Shown);
            this.FormClosing += new FormClosingEventHandler(this.frmNote_FormClosing);
            panelMenu1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panLMain.ResumeLayout(false);
            this.cmsTree.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tsTree.ResumeLayout(false);
            tsTree.PerformLayout();
            this.panMain.ResumeLayout(false);
            ((ISupportInitialize)(this.dvUser)).EndInit();
            this.cmsDgv.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
