/*
 * Shows plans and reminders grouped by type and lets the user add, edit, delete, stop or start
 * plans, and delete or run the items generated for them. On load, one tree node and one add-menu
 * entry are built per emPlayType value, and the plan grid is filled for the current disType;
 * picking a tree node changes disType and refills the grid. Entering a plan row makes it the
 * selection, and the right pane's detail text and item grid are then built from SelectedRows[0].
 * The status text in colFlag doubles as the plan state that the stop/start logic reads. After a
 * change, the list is reloaded and the plan is reselected by its hidden id, with a short message
 * shown in a yellow label.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using static Selvetix.Finance.BusinessFacade.PlanSys;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Properties;
using Selvetix.Finance.WinUI.Module;
using System.Drawing;

namespace Selvetix.Finance.WinUI.Plan
{
    /// <summary>
    /// 计划、提醒管理窗口
    /// </summary>
    internal sealed class frmPlanAdmin : FormInnerBase
    {
        public frmPlanAdmin()
        {
            // This has to run first, because it creates tvClass before the image list is attached
            // to it.
            InitializeComponent();
            //treeview 图标
            imgList = new ImageList();
            // Every tree node uses image index 0, the folder icon.
            imgList.ImageSize = new Size(16, 16);
            imgList.Images.Add(Resources.folder);
            tvClass.ImageList = imgList;
        }

        #region 窗口状态条方法
        /// <summary>
        /// The tree and the add menus are built before the plan grid is filled for the starting
        /// disType of "all".
        /// </summary>
        private void frmPlanAdmin_Load(object sender, EventArgs e)
        {
            bindPlanClass();
            bindPlan();
            Comm.setStatus("就绪");
        }

        #region 主显示区
        //绑定计划
        private string disType = "all";
        /// <summary>
        /// Rebuilds the plan grid for disType and then empties the right pane, so after any reload
        /// nothing is selected or shown until a row is entered.
        /// </summary>
        private void bindPlan()
        {
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            // disType is either "all" or an emPlayType value as a decimal string, set in
            // tvClass_AfterSelect.
            DataView dv = PlanSys.getPlanByType(disType);
            foreach (DataRowView row in dv)
            {
                // The cell must hold a boxed byte. Any other stored type makes this unboxing throw
                // InvalidCastException.
                byte flag = (byte)row["planFlag"];
                // The values are positional and follow the column order: name, last run date,
                // status text, status image, hidden id. The status text is the state that
                // tsmRedo_Click and dgvUser_RowEnter compare.
                dgvUser.Rows.Add(row["PlanName"], row["doDate"], getNameByFlag(flag), getImgByFlag(flag), row["PlanID"]);
            }
            // Rows are re-added in source order, so the old sort arrow would be wrong.
            if (dgvUser.SortedColumn != null) dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            // No row is current after a reload. The toggle button stays disabled and the right
            // pane stays empty until RowEnter fires for a row.
            dgvUser.CurrentCell = null;
            dgvUser.ResumeLayout();
            // The DataView is disposed after its rows are copied into the grid.
            dv.Dispose();
            //清空右侧显示
            tbtnReDo.Enabled = tsmRedo.Enabled = false;
            // Empties the detail label and the item grid, and clears the select-all box.
            setPlanItemNoDis();
        }

        /// <summary>
        /// Only 终止 and 执行完毕 have their own icons. Every other value falls to the default, including
        /// bytes that match no enum member.
        /// </summary>
        private Image getImgByFlag(byte f)
        {
            switch ((emPlanFlag)f)
            {
                case emPlanFlag.终止:
                    return Resources.s1;
                case emPlanFlag.执行完毕:
                    return Resources.c11;
                default:
                    return Resources.r1;
            }
        }
        /// <summary>
        /// Uses the same three-way split as getImgByFlag. For example, flag 终止 yields "停止", 执行完毕
        /// yields "已结束", and any other value yields "执行中". These strings are matched literally
        /// elsewhere.
        /// </summary>
        private string getNameByFlag(byte f)
        {
            switch ((emPlanFlag)f)
            {
                case emPlanFlag.终止:
                    return "停止";
                case emPlanFlag.执行完毕:
                    return "已结束";
                default:
                    return "执行中";
            }
        }
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads with the current disType, so the selected tree category is kept but the row
            // selection and right pane are cleared.
            bindPlan();
        }
        #endregion
        #endregion

        #region 树状图事件
        //绑定树状图
        private void bindPlanClass()
        {
            // Nodes and menu items are appended without clearing, so calling this a second time
            // would duplicate every category and add entry.
            tvClass.SuspendLayout();
            // The "all" tag is checked in tvClass_AfterSelect and sent as is to getPlanByType.
            TreeNode tn = new TreeNode("全部", 0, 0);
            tn.Tag = "all";
            tvClass.Nodes.Add(tn);
            // Enum.GetValues returns the values sorted by their numeric value, so menu and tree
            // order follow the enum's numbers rather than its declaration order.
            Array vals = Enum.GetValues(typeof(emPlayType));
            emPlayType p;
            // Each boxed enum value is unboxed to int, which works only while emPlayType's
            // underlying type is int.
            foreach (int v in vals)
            {
                p = (emPlayType)v;
                // Each type gets a menu item and a tree node that carry the same decimal tag
                // string.
                cmsAdd.Items.Add(getAddMenu(p));
                tvClass.Nodes.Add(getClassTreeNode(p));
            }
            // Insert requires at least three items in cmsAdd. With fewer emPlayType values this
            // throws ArgumentOutOfRangeException.
            cmsAdd.Items.Insert(3, new ToolStripSeparator());
            tvClass.ResumeLayout();
        }

        //添加菜单
        private ToolStripMenuItem getAddMenu(emPlayType t)
        {
            // The menu text is the enum member name itself.
            ToolStripMenuItem tsm = new ToolStripMenuItem(t.ToString());
            // The tag holds the enum value as a decimal string, for example "3".
            // tsMenuItemAdd_Click parses it back with int.Parse.
            tsm.Tag = t.ToString("D");
            tsm.Click += new EventHandler(tsMenuItemAdd_Click);
            return tsm;
        }

        private TreeNode getClassTreeNode(emPlayType t)
        {
            // The node text is the enum member name, which tvClass_AfterSelect also reuses in the
            // title.
            TreeNode tn = new TreeNode(t.ToString(), 0, 0);
            // The decimal string becomes disType and is passed to getPlanByType, alongside the
            // literal "all".
            tn.Tag = t.ToString("D");
            return tn;
        }

        private void tvClass_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every node built in bindPlanClass has a string tag, so Tag is not null here.
            string tag = e.Node.Tag.ToString();
            disType = tag;
            // For a type node the title is the node text plus "管理"; the "all" node gets a fixed
            // title.
            lblTitle.TextTitle = tag == "all" ? "全部计划与提醒管理" : e.Node.Text + "管理";
            bindPlan();
        }


        #endregion

        #region 添加、修改
        //添加菜单click事件
        private void tsMenuItemAdd_Click(object sender, EventArgs e)
        {
            // This assumes the sender is one of the items built by getAddMenu.
            int t = int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
            // The new-plan dialog receives this form and the chosen type.
            frmPlanAdd f = new frmPlanAdd(this,(emPlayType) t);
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f.Dispose();
        }
        //定位到指定的计划行  外部调用
        internal void reSetPlanById(string id,bool isAdd)
        {
            // The message is shown before the reload.
            disMsg(isAdd ? "添加成功" : "修改成功");
            // The method reloads the whole list, so it also applies the current tree filter.
            int scroll = dgvUser.FirstDisplayedScrollingRowIndex;
            // The reload clears the selection, so the plan is found again by id below.
            bindPlan();
            foreach (DataGridViewRow row in dgvUser.Rows)
            {
                if (row.Cells["colId"].Value.ToString() == id)
                {
                    row.Selected = true;
                    if (!row.Displayed)
                    {
                        // The grid scrolls only when the row is off screen, which avoids a jump.
                        dgvUser.FirstDisplayedScrollingRowIndex = row.Index;
                    }
                    // Ids are unique, so the first match ends the search.
                    return;
                }
            }
        }

        //修改
        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a header has RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            edit();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            edit();
        }
        /// <summary>
        /// Shared by the toolbar button, the context menu and a double-click on a row. It does
        /// nothing when no row is selected.
        /// </summary>
        private void edit()
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;
            // The id is read before the dialog opens, so the same plan can be found again after
            // the reload.
            string id = dgvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            frmPlanAdd f = new frmPlanAdd( id);
            f.ShowDialog();
            f.Dispose();
            // The list is reloaded only when the edit dialog returns OK.
            if (f.DialogResult == DialogResult.OK)
            {
                reSetPlanById(id, false);
            }
        }
        #endregion

        #region 停止、启动
        private void tsmRedo_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;
            // The hidden id column identifies the plan for setPlanFlag and for the reselection
            // afterwards.
            string id = dgvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            //设置计划停止状态
            string flag = dgvUser.SelectedRows[0].Cells["colFlag"].Value.ToString();
            // The state comes from the status text that getNameByFlag wrote, not from the flag
            // itself, so these literals must match its return values. A finished plan cannot be
            // toggled.
            if (flag == "已结束") 
                return;
            // Example: status "停止" gives isStop true, so setPlanFlag receives 执行中 and the log says
            // "启动". Status "执行中" gives false, sends 终止 and logs "停止".
            bool isStop = flag == "停止";
            //执行操作
            bool isOk = PlanSys.setPlanFlag(id, (byte)(isStop ? emPlanFlag.执行中 : emPlanFlag.终止));
            if (isOk)
            {
                // The name is read from the row before reSetPlanById rebuilds the grid and
                // replaces the rows.
                LogSys.logAdd((isStop ? "启动" : "停止") + " 计划:" + dgvUser.SelectedRows[0].Cells["colName"].Value.ToString(), Config.UserName);
                reSetPlanById(id, false);
            }
            else
                disMsg((isStop ? "启动" : "停止") + " 计划失败");
        }
        #endregion

        #region 详细
        /// <summary>
        /// Header rows are skipped, and so is a row still being added (Mono enters it before its
        /// values are set). The entered row is made the selection, because the detail methods read
        /// SelectedRows[0] and RowEnter can come before the click selects the row (Mono).
        /// </summary>
        private void dgvUser_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (dgvUser.Rows[e.RowIndex].Cells["colId"].Value == null)
                return;
            dgvUser.ClearSelection();
            dgvUser.Rows[e.RowIndex].Selected = true;
            // The status text is read after the entered row has been made the only selection.
            string s = dgvUser.SelectedRows[0].Cells["colFlag"].Value.ToString();
            // This uses the same status text as getNameByFlag. The menu and button offer "启动" for
            // a stopped plan and "停止" for a running one.
            if (s == "已结束")//与代码判断状态绑定：执行完毕-终止-执行中 
            {
                tbtnReDo.Enabled = tsmRedo.Enabled = false;
            }
            else
            {
                tbtnReDo.Enabled = tsmRedo.Enabled = true;
                tbtnReDo.Text = tsmRedo.Text = s == "停止" ? "启动" : "停止";
            }
            // Both detail builders look up the plan through the selected row's hidden id.
            disPlanMsg();
            bindPlanItem();
        }

        #region 右侧详细
        private void disPlanMsg()
        {
            // All detail lines are built from this one PlanInfo lookup.
            PlanInfo p = PlanSys.getByID(dgvUser.SelectedRows[0].Cells["colId"].Value.ToString());
            // Unknown ids leave the previous detail text in place.
            if (p == null)
                return;
            emPlayType t = (emPlayType)p.PlanType;
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            // AppendLine plus "\r" produces an extra line break between detail lines.
            s.AppendLine("计划名称：" + p.Name + "     类型：" + t.ToString()+(p.IsAutoDo ? "     自动执行":"")+"\r");
            // A null DoDate shows an empty last run date. Both dates use the current culture's
            // short date format.
            s.AppendLine("建立/修改：" + p.UpdateTime.ToShortDateString() + "     已生成：" + p.DoSum.ToString() + "次     最后执行：" + (p.DoDate == null ? "" : p.DoDate.Value.ToShortDateString()) + "\r");
            switch(t)
            {
                case emPlayType.账户余额低于提醒:
                    // true labels the amount as the minimum balance, false as the maximum.
                    s.AppendLine(getAccMsg(true, p));
                    break;
                case emPlayType.账户余额高于提醒:
                    s.AppendLine(getAccMsg(false, p));
                    break;
                case emPlayType.支出计划:
                    // false builds the expense wording and true the income wording.
                    s.AppendLine(inOrOutMsg(false, p));
                    break;
                case emPlayType.收入计划:
                    s.AppendLine(inOrOutMsg(true, p));
                    break;
                // This type adds no account line.
                case emPlayType.普通提醒:
                    break;
                // Every type not listed above goes through getTrans, which reads both AccMainID
                // and AccOutID.
                default:s.AppendLine(getTrans(p));
                    break;
            }
            // The schedule description is added only for plan types below 10 or above 20.
            if (p.PlanType < 10 || p.PlanType > 20)
                s.AppendLine("\r计划时期：\r" + PlanSys.getFreqRemarkByCode(p.Freq, PlanSys.getDateCode(p)));
            s.Append("\r备注说明：\r" + p.Remark);
            // The label auto-sizes inside panel4, which scrolls, so long details stay reachable.
            lblPlanMsg.Text = s.ToString();
        }
        /// <summary>
        /// The amount is shown in the main account's currency name.
        /// </summary>
        private string getAccMsg(bool isMin,PlanInfo p)
        {
            // The AccSimple lookup is keyed by AccMainID.
            AccountSimple acc = AccountSys.AccSimple[p.AccMainID];
            return acc.Name + "  " + (isMin ? "最小" : "最大") + "余额：" + p.Money.ToString() + " " + acc.MoneyName;
        }
        /// <summary>
        /// The prefix is used twice. For example, isIn false gives "支出账户：" and "支出分类：". The
        /// category name is resolved from CateID and the person name from OccuPerID.
        /// </summary>
        private string inOrOutMsg(bool isIn,PlanInfo p)
        {
            AccountSimple acc = AccountSys.AccSimple[p.AccMainID];
            string s = isIn ? "收入" : "支出";
            System.Text.StringBuilder m = new System.Text.StringBuilder();
            m.AppendLine(s + "账户：" + acc.Name + "     " + s + "分类：" + CateInOutSys.getNameByID(p.CateID));
            m.Append("每次金额：" + p.Money.ToString() + "  " + acc.MoneyName + "     发生人员：" + PerOrgSys.getNameByID(p.OccuPerID));
            return m.ToString();
        }

        /// <summary>
        /// acc is the main account and acc2 the second account. The label pair depends on the type,
        /// and a type not listed in the switch gets only the amount line.
        /// </summary>
        private string getTrans(PlanInfo p)
        {
            AccountSimple acc = AccountSys.AccSimple[p.AccMainID];
            AccountSimple acc2 = AccountSys.AccSimple[p.AccOutID];
            System.Text.StringBuilder m = new System.Text.StringBuilder();
            switch ((emPlayType)p.PlanType)
            { 
                case emPlayType.转账计划:
                    m.AppendLine("转入账户：" + acc.Name + "     转出账户：" + acc2.Name);
                    break;
                case emPlayType.收款计划:
                    m.AppendLine("转入账户：" + acc.Name + "     债权账户：" + acc2.Name);
                    break;
                case emPlayType.还款计划:
                    m.AppendLine("债务账户：" + acc.Name + "     付款账户：" + acc2.Name);
                    break;
            }
            // The amount is always given in the main account's currency.
            m.Append("每次金额：" + p.Money.ToString() + " " + acc.MoneyName);
            // A note is appended only when the two accounts use different currencies.
            if (acc.MoneyName != acc2.MoneyName)
                m.Append("  注：因账户币种不同，将按照系统货币设置中汇率自动换算。");
            return m.ToString();
        }
        #endregion

        #region 计划条目
        /// <summary>
        /// Fills the item grid for the selected plan with an unchecked box, the date, a status text
        /// and the hidden item id.
        /// </summary>
        private void bindPlanItem()
        {
            dgvItem.SuspendLayout();
            dgvItem.Rows.Clear();
            // The item list is keyed by the id in the selected plan row.
            DataView dv = PlanSys.getPlanItemByPlan(dgvUser.SelectedRows[0].Cells["colId"].Value.ToString());
            foreach (DataRowView row in dv)
            {
                // A bool field is compared through its ToString form "True".
                dgvItem.Rows.Add(false,row["doDate"], row["isDo"].ToString() == "True" ? "已执行" : "待执行", row["planItemId"]);
            }
            dgvItem.CurrentCell = null;
            dgvItem.ResumeLayout();
            dv.Dispose();
            // Unchecking raises CheckedChanged only if the box was checked. The handler then sets
            // every new row to false.
            cbxItemAll.Checked = false;
        }

        /// <summary>
        /// Copies the select-all state into the checkbox cell of every item row.
        /// </summary>
        private void cbxItemAll_CheckedChanged(object sender, EventArgs e)
        {
            bool b = cbxItemAll.Checked;
            foreach (DataGridViewRow row in dgvItem.Rows)
            {
                if (row.Index < 0)
                    continue;
                row.Cells[0].Value = b;
            }
        }

        /// <summary>
        /// Leaves the right pane blank. It is used after a list reload and after a plan is deleted.
        /// </summary>
        private void setPlanItemNoDis()
        {
            lblPlanMsg.Text = "";
            dgvItem.Rows.Clear();
            cbxItemAll.Checked = false;
        }

        //手动执行单项
        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvItem.SelectedRows.Count < 1) return;

            DataGridViewRow row = dgvItem.SelectedRows[0];
            // The run dialog is opened for the selected item's id.
            frmPlanDo f = new frmPlanDo(row.Cells["colItemId"].Value.ToString(), false);
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult != DialogResult.OK) return;

            // Only the status cell is updated. The item list is not reloaded.
            row.Cells[2].Value = "已执行";
        }

        //单项计划删除
        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // An item delete still needs a selected plan, because the plan name goes into each log
            // entry.
            if (dgvUser.SelectedRows.Count < 1)
                return;
            // Anything other than OK aborts. delPlan aborts only on Cancel.
            if (Comm.myMsgBox(this, "确定删除此选中任务？未执行任务不会被执行", "删除提示", Comm.emMsgIcon.疑问) != DialogResult.OK)
                return;
            string name = dgvUser.SelectedRows[0].Cells["colName"].Value.ToString();
            // The wait cursor covers the whole loop of per-item deletes.
            Cursor = Cursors.WaitCursor;
            int n = 0;
            foreach (DataGridViewRow row in dgvItem.Rows)
            {
                if (row.Index < 0)
                    continue;
                // EditedFormattedValue also counts a checkbox whose click has not yet been
                // committed to Value.
                if ((bool)row.Cells[0].EditedFormattedValue == false)
                    continue;
                // n counts checked rows, not successful deletions. Only a successful delete is
                // logged.
                n++;
                if (PlanSys.delPlanItemOne(row.Cells["colItemId"].Value.ToString()))
                {
                    LogSys.logAdd("删除计划任务：" + name, Config.UserName);
                }
            }
            Cursor = Cursors.Default;
            if (n > 0)
            {
                // The item grid is reloaded to drop the deleted rows.
                bindPlanItem();
                disMsg("删除选中计划任务成功");
            }
            else
                disMsg("未选中任何任务");
        }

        /// <summary>
        /// Runs each checked item of the selected plan, one at a time, through getPlanItemForDo and
        /// doPlanItem.
        /// </summary>
        private void 执行ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;
            int n = 0;
            string name = dgvUser.SelectedRows[0].Cells["colName"].Value.ToString();
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in dgvItem.Rows)
            {
                if (row.Index < 0)
                    continue;
                if ((bool)row.Cells[0].EditedFormattedValue== false)
                    continue;
                // n counts checked rows. Only a run that doPlanItem reports as done is logged.
                n++;
                // The item is loaded by id and then passed to doPlanItem, which returns whether
                // the run succeeded.
                if (PlanSys.doPlanItem(PlanSys.getPlanItemForDo(row.Cells["colItemId"].Value.ToString())))
                {
                    LogSys.logAdd("执行计划任务：" + name, Config.UserName);
                }
            }
            Cursor = Cursors.Default;
            if (n > 0)
            {
                // The reload picks up the new status text of each item that was run.
                bindPlanItem();
                disMsg("执行选中计划任务成功");
            }
            else
                disMsg("未选中任何任务");
        }
        #endregion
        #endregion

        /// <summary>
        /// The toolbar delete button and the context menu's 删除 entry both come here.
        /// </summary>
        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            delPlan();
        }
        /// <summary>
        /// Deletes the selected plan after a confirmation. It does nothing when no row is selected.
        /// </summary>
        private void delPlan()
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;
            DataGridViewRow row = dgvUser.SelectedRows[0];
            string id = row.Cells["colId"].Value.ToString();
            string name = row.Cells["colName"].Value.ToString();
            // Only Cancel aborts, so any other dialog result proceeds with the delete.
            if (Comm.myMsgBox(this, "确定删除 " + name + " ？", "删除确认", Comm.emMsgIcon.疑问) == DialogResult.Cancel)
                return;
            // On failure the grid and right pane are left as they are and an error box is shown.
            if (PlanSys.del(id))
            {
                LogSys.logAdd("删除提醒计划：" + name, Config.UserName);
                // The row is removed locally rather than rebinding, so the list keeps its scroll
                // position and order.
                dgvUser.Rows.Remove(row);
                // The right pane still shows the deleted plan, so it is cleared.
                setPlanItemNoDis();
                disMsg("删除成功");
            }
            else
                Comm.winMsg(this, "删除失败！", MessageBoxIcon.Error);
        }

        /// <summary>
        /// The grid is read-only and does not allow users to delete rows, so the Delete key only
        /// takes effect through this handler.
        /// </summary>
        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same confirmed delete as the toolbar button.
            if (e.KeyCode == Keys.Delete)
            { 
                delPlan();
            }
        }

        /// <summary>
        /// Each call starts its own timer. When calls overlap, the first timer to fire hides
        /// whatever message the label holds at that moment.
        /// </summary>
        private void disMsg(string msg)
        {
            // An empty message leaves the status bar and label unchanged.
            if (msg == String.Empty)
                return;
            Comm.setStatus( msg);
            // The form is the timer's SynchronizingObject, so Elapsed runs on the UI thread. It
            // fires once after 2000 ms and then hides the yellow label.
            System.Timers.Timer t = new System.Timers.Timer(2000);
            t.AutoReset = false;
            t.SynchronizingObject = this;
            t.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);//到达时间的时候执行事件
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            t.Start();//启动定时器
        }

        /// <summary>
        /// Runs once per disMsg call and clears and hides the label.
        /// </summary>
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // Any exception while hiding the label is swallowed, for example when the form is
            // already disposed.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch(Exception)
            {
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// Holds the three context menus, which are created with it, so Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnEdit;
        private ToolStripButton tsBtnDel;
        private Label lblMsg;
        private picLabel lblTitle;
        private TreeView tvClass;
        private ToolStripDropDownButton tsbtnAdd;
        private ContextMenuStrip cmsAdd;
        private myDataGridView dgvUser;
        private ContextMenuStrip cmsPlan;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDoDate;
        private DataGridViewTextBoxColumn colFlag;
        private DataGridViewImageColumn colImgFlag;
        /// <summary>
        /// A hidden column that holds the plan id. The handlers read it as "colId".
        /// </summary>
        private DataGridViewTextBoxColumn colID;
        private ToolStripButton tbtnReDo;
        private Label lblPlanMsg;
        private DataGridView dgvItem;
        private CheckBox cbxItemAll;
        private ContextMenuStrip cmsItem;
        /// <summary>
        /// The checkbox column whose values the item delete and run loops read through
        /// EditedFormattedValue.
        /// </summary>
        private DataGridViewCheckBoxColumn colItemChk;
        private DataGridViewTextBoxColumn colItemDate;
        private DataGridViewTextBoxColumn coItemDo;
        /// <summary>
        /// A hidden column that holds the item id used by delete, run and the run dialog.
        /// </summary>
        private DataGridViewTextBoxColumn colItemId;
        private ToolStripMenuItem 添加ToolStripMenuItem;
        private ToolStripMenuItem 修改ToolStripMenuItem;
        private ToolStripMenuItem 删除ToolStripMenuItem;
        /// <summary>
        /// The same handler serves this context menu item and tbtnReDo. dgvUser_RowEnter keeps the
        /// text and enabled state of both in step.
        /// </summary>
        private ToolStripMenuItem tsmRedo;
        /// <summary>
        /// Created and filled in the constructor, not by the designer code.
        /// </summary>
        private ImageList imgList;

        /// <summary>
        /// Only the designer container is disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. On the left, a titled tree sits in splitContainer1. On the right, a
        /// title bar with the toolbar sits above splitContainer2, which has the plan grid on top
        /// and, below it, details (70%), a 4-pixel divider and items (30%). cmsAdd serves as the
        /// drop-down for both the toolbar add button and the context menu's 添加 entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Panel panLMain;
            panelMenu panelMenu1;
            SplitContainer splitContainer1;
            Panel panel1;
            picLabel picLabel1;
            SplitContainer splitContainer2;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ToolStripMenuItem 刷新ToolStripMenuItem;
            TableLayoutPanel tableLayoutPanel1;
            panelMenu panelMenu2;
            Panel panel4;
            Panel panel5;
            Panel panel7;
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ToolStripMenuItem 删除ToolStripMenuItem1;
            ToolStripMenuItem 执行ToolStripMenuItem;
            Panel panel6;
            picLabel picLabel2;
            Panel panel2;
            Panel panel3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanAdmin));
            this.tvClass = new TreeView();
            this.dgvUser = new myDataGridView();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDoDate = new DataGridViewTextBoxColumn();
            this.colFlag = new DataGridViewTextBoxColumn();
            this.colImgFlag = new DataGridViewImageColumn();
            this.colID = new DataGridViewTextBoxColumn();
            this.cmsPlan = new ContextMenuStrip(this.components);
            this.添加ToolStripMenuItem = new ToolStripMenuItem();
            this.cmsAdd = new ContextMenuStrip(this.components);
            this.修改ToolStripMenuItem = new ToolStripMenuItem();
            this.删除ToolStripMenuItem = new ToolStripMenuItem();
            this.tsmRedo = new ToolStripMenuItem();
            this.lblPlanMsg = new Label();
            this.dgvItem = new DataGridView();
            this.colItemChk = new DataGridViewCheckBoxColumn();
            this.colItemDate = new DataGridViewTextBoxColumn();
            this.coItemDo = new DataGridViewTextBoxColumn();
            this.colItemId = new DataGridViewTextBoxColumn();
            this.cmsItem = new ContextMenuStrip(this.components);
            this.cbxItemAll = new CheckBox();
            this.lblMsg = new Label();
            this.toolStrip1 = new ToolStrip();
            this.tsbtnAdd = new ToolStripDropDownButton();
            this.tsbtnEdit = new ToolStripButton();
            this.tsBtnDel = new ToolStripButton();
            this.tbtnReDo = new ToolStripButton();
            this.lblTitle = new picLabel();
            panLMain = new Panel();
            panelMenu1 = new panelMenu();
            splitContainer1 = new SplitContainer();
            panel1 = new Panel();
            picLabel1 = new picLabel();
            splitContainer2 = new SplitContainer();
            刷新ToolStripMenuItem = new ToolStripMenuItem();
            tableLayoutPanel1 = new TableLayoutPanel();
            panelMenu2 = new panelMenu();
            panel4 = new Panel();
            panel5 = new Panel();
            panel7 = new Panel();
            删除ToolStripMenuItem1 = new ToolStripMenuItem();
            执行ToolStripMenuItem = new ToolStripMenuItem();
            panel6 = new Panel();
            picLabel2 = new picLabel();
            panel2 = new Panel();
            panel3 = new Panel();
            panLMain.SuspendLayout();
            panelMenu1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.cmsPlan.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.cmsItem.SuspendLayout();
            panel6.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLMain
            // 
            panLMain.BackColor = Color.White;
            panLMain.Controls.Add(this.tvClass);
            panLMain.Dock = DockStyle.Fill;
            panLMain.Location = new Point(0, 26);
            panLMain.Margin = new Padding(0);
            panLMain.Name = "panLMain";
            panLMain.Padding = new Padding(0, 5, 0, 0);
            panLMain.Size = new Size(120, 434);
            panLMain.TabIndex = 1;
            // 
            // tvClass
            // 
            this.tvClass.BackColor = Color.White;
            this.tvClass.BorderStyle = BorderStyle.None;
            this.tvClass.Dock = DockStyle.Fill;
            this.tvClass.HideSelection = false;
            this.tvClass.Indent = 19;
            this.tvClass.ItemHeight = 20;
            this.tvClass.Location = new Point(0, 5);
            this.tvClass.Name = "tvClass";
            this.tvClass.ShowLines = false;
            this.tvClass.ShowNodeToolTips = true;
            this.tvClass.ShowRootLines = false;
            this.tvClass.Size = new Size(120, 429);
            this.tvClass.TabIndex = 1;
            this.tvClass.AfterSelect += new TreeViewEventHandler(this.tvClass_AfterSelect);
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = DockStyle.Fill;
            panelMenu1.Location = new Point(0, 0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new Size(699, 460);
            panelMenu1.TabIndex = 3;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(panLMain);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Size = new Size(699, 460);
            splitContainer1.SplitterDistance = 120;
            splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.BackColor = Color.WhiteSmoke;
            panel1.Controls.Add(picLabel1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(120, 26);
            panel1.TabIndex = 0;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new Size(57, 18);
            picLabel1.TabIndex = 0;
            picLabel1.TextTitle = "分类";
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 26);
            splitContainer2.Margin = new Padding(0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.BackColor = Color.White;
            splitContainer2.Panel1.Controls.Add(this.dgvUser);
            splitContainer2.Panel2.BackColor = Color.White;
            splitContainer2.Panel2.Controls.Add(tableLayoutPanel1);
            splitContainer2.Size = new Size(575, 434);
            splitContainer2.SplitterDistance = 307;
            splitContainer2.TabIndex = 2;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToOrderColumns = true;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = Color.White;
            this.dgvUser.BorderStyle = BorderStyle.None;
            this.dgvUser.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle1.Padding = new Padding(2);
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new DataGridViewColumn[] {
            this.colName,
            this.colDoDate,
            this.colFlag,
            this.colImgFlag,
            this.colID});
            this.dgvUser.ContextMenuStrip = this.cmsPlan;
            this.dgvUser.Dock = DockStyle.Fill;
            this.dgvUser.GridColor = Color.Gainsboro;
            this.dgvUser.Location = new Point(0, 0);
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new Size(575, 307);
            this.dgvUser.TabIndex = 0;
            this.dgvUser.KeyDown += new KeyEventHandler(this.dgvUser_KeyDown);
            this.dgvUser.RowEnter += new DataGridViewCellEventHandler(this.dgvUser_RowEnter);
            this.dgvUser.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvUser_CellDoubleClick);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Padding = new Padding(5, 0, 0, 0);
            this.colName.DefaultCellStyle = dataGridViewCellStyle2;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colDoDate
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.Padding = new Padding(0, 0, 3, 0);
            this.colDoDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colDoDate.FillWeight = 80F;
            this.colDoDate.HeaderText = "最后执行";
            this.colDoDate.Name = "colDoDate";
            this.colDoDate.ReadOnly = true;
            this.colDoDate.Width = 80;
            // 
            // colFlag
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colFlag.DefaultCellStyle = dataGridViewCellStyle4;
            this.colFlag.FillWeight = 60F;
            this.colFlag.HeaderText = "状态";
            this.colFlag.Name = "colFlag";
            this.colFlag.ReadOnly = true;
            this.colFlag.Width = 80;
            // 
            // colImgFlag
            // 
            this.colImgFlag.HeaderText = "";
            this.colImgFlag.Name = "colImgFlag";
            this.colImgFlag.ReadOnly = true;
            this.colImgFlag.Resizable = DataGridViewTriState.True;
            this.colImgFlag.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colImgFlag.Width = 20;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // cmsPlan
            // 
            this.cmsPlan.Font = new Font("宋体", 9F);
            this.cmsPlan.Items.AddRange(new ToolStripItem[] {
            this.添加ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.tsmRedo,
            刷新ToolStripMenuItem});
            this.cmsPlan.Name = "cmsPlan";
            this.cmsPlan.Size = new Size(95, 114);
            // 
            // 添加ToolStripMenuItem
            // 
            this.添加ToolStripMenuItem.DropDown = this.cmsAdd;
            this.添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            this.添加ToolStripMenuItem.Size = new Size(94, 22);
            this.添加ToolStripMenuItem.Text = "添加";
            // 
            // cmsAdd
            // 
            this.cmsAdd.Font = new Font("宋体", 9F);
            this.cmsAdd.Name = "cmsAdd";
            this.cmsAdd.OwnerItem = this.tsbtnAdd;
            this.cmsAdd.ShowImageMargin = false;
            this.cmsAdd.Size = new Size(36, 4);
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new Size(94, 22);
            this.修改ToolStripMenuItem.Text = "修改";
            this.修改ToolStripMenuItem.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new Size(94, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new EventHandler(this.tsBtnDel_Click);
            // 
            // tsmRedo
            // 
            this.tsmRedo.Name = "tsmRedo";
            this.tsmRedo.Size = new Size(94, 22);
            this.tsmRedo.Text = "停止";
            this.tsmRedo.Click += new EventHandler(this.tsmRedo_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new Size(94, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 4F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.Controls.Add(panelMenu2, 1, 0);
            tableLayoutPanel1.Controls.Add(panel4, 0, 0);
            tableLayoutPanel1.Controls.Add(panel5, 2, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(575, 123);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panelMenu2
            // 
            panelMenu2.Dock = DockStyle.Fill;
            panelMenu2.Location = new Point(399, 0);
            panelMenu2.Margin = new Padding(0);
            panelMenu2.Name = "panelMenu2";
            panelMenu2.Size = new Size(4, 123);
            panelMenu2.TabIndex = 0;
            // 
            // panel4
            // 
            panel4.AutoScroll = true;
            panel4.Controls.Add(this.lblPlanMsg);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(393, 117);
            panel4.TabIndex = 1;
            // 
            // lblPlanMsg
            // 
            this.lblPlanMsg.AutoEllipsis = true;
            this.lblPlanMsg.AutoSize = true;
            this.lblPlanMsg.BackColor = Color.Transparent;
            this.lblPlanMsg.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPlanMsg.Location = new Point(6, 5);
            this.lblPlanMsg.Name = "lblPlanMsg";
            this.lblPlanMsg.Size = new Size(41, 12);
            this.lblPlanMsg.TabIndex = 3;
            this.lblPlanMsg.Text = "label1";
            // 
            // panel5
            // 
            panel5.Controls.Add(panel7);
            panel5.Controls.Add(panel6);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(403, 0);
            panel5.Margin = new Padding(0);
            panel5.Name = "panel5";
            panel5.Size = new Size(172, 123);
            panel5.TabIndex = 2;
            // 
            // panel7
            // 
            panel7.Controls.Add(this.dgvItem);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(0, 20);
            panel7.Margin = new Padding(0);
            panel7.Name = "panel7";
            panel7.Size = new Size(172, 103);
            panel7.TabIndex = 1;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToResizeColumns = false;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.BackgroundColor = Color.White;
            this.dgvItem.BorderStyle = BorderStyle.None;
            this.dgvItem.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvItem.ColumnHeadersVisible = false;
            this.dgvItem.Columns.AddRange(new DataGridViewColumn[] {
            this.colItemChk,
            this.colItemDate,
            this.coItemDo,
            this.colItemId});
            this.dgvItem.ContextMenuStrip = this.cmsItem;
            this.dgvItem.Dock = DockStyle.Fill;
            this.dgvItem.GridColor = Color.Gainsboro;
            this.dgvItem.Location = new Point(0, 0);
            this.dgvItem.Margin = new Padding(0);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowTemplate.Height = 20;
            this.dgvItem.ScrollBars = ScrollBars.Vertical;
            this.dgvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new Size(172, 103);
            this.dgvItem.TabIndex = 3;
            this.dgvItem.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvItem_CellDoubleClick);
            // 
            // colItemChk
            // 
            this.colItemChk.FalseValue = "false";
            this.colItemChk.HeaderText = "";
            this.colItemChk.Name = "colItemChk";
            this.colItemChk.Resizable = DataGridViewTriState.True;
            this.colItemChk.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colItemChk.TrueValue = "true";
            this.colItemChk.Width = 25;
            // 
            // colItemDate
            // 
            this.colItemDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colItemDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.colItemDate.HeaderText = "colDate";
            this.colItemDate.Name = "colItemDate";
            this.colItemDate.ReadOnly = true;
            // 
            // coItemDo
            // 
            this.coItemDo.HeaderText = "colDO";
            this.coItemDo.Name = "coItemDo";
            this.coItemDo.ReadOnly = true;
            this.coItemDo.Width = 60;
            // 
            // colItemId
            // 
            this.colItemId.HeaderText = "colID";
            this.colItemId.Name = "colItemId";
            this.colItemId.Visible = false;
            // 
            // cmsItem
            // 
            this.cmsItem.Font = new Font("宋体", 9F);
            this.cmsItem.Items.AddRange(new ToolStripItem[] {
            删除ToolStripMenuItem1,
            执行ToolStripMenuItem});
            this.cmsItem.Name = "cmsItem";
            this.cmsItem.Size = new Size(143, 48);
            // 
            // 删除ToolStripMenuItem1
            // 
            删除ToolStripMenuItem1.Name = "删除ToolStripMenuItem1";
            删除ToolStripMenuItem1.Size = new Size(142, 22);
            删除ToolStripMenuItem1.Text = "删除选中任务";
            删除ToolStripMenuItem1.Click += new EventHandler(this.删除ToolStripMenuItem1_Click);
            // 
            // 执行ToolStripMenuItem
            // 
            执行ToolStripMenuItem.Name = "执行ToolStripMenuItem";
            执行ToolStripMenuItem.Size = new Size(142, 22);
            执行ToolStripMenuItem.Text = "执行选中任务";
            执行ToolStripMenuItem.ToolTipText = "已执行任务不会重新执行";
            执行ToolStripMenuItem.Click += new EventHandler(this.执行ToolStripMenuItem_Click);
            // 
            // panel6
            // 
            panel6.Controls.Add(this.cbxItemAll);
            panel6.Controls.Add(picLabel2);
            panel6.Dock = DockStyle.Top;
            panel6.Location = new Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new Size(172, 20);
            panel6.TabIndex = 0;
            // 
            // cbxItemAll
            // 
            this.cbxItemAll.AutoSize = true;
            this.cbxItemAll.Location = new Point(6, 3);
            this.cbxItemAll.Name = "cbxItemAll";
            this.cbxItemAll.Size = new Size(48, 16);
            this.cbxItemAll.TabIndex = 2;
            this.cbxItemAll.Text = "全选";
            this.cbxItemAll.UseVisualStyleBackColor = true;
            this.cbxItemAll.CheckedChanged += new EventHandler(this.cbxItemAll_CheckedChanged);
            // 
            // picLabel2
            // 
            picLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picLabel2.AutoSize = true;
            picLabel2.CausesValidation = false;
            picLabel2.Location = new Point(93, 0);
            picLabel2.Name = "picLabel2";
            picLabel2.Size = new Size(81, 18);
            picLabel2.TabIndex = 1;
            picLabel2.TextTitle = "已生成任务";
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
            panel2.Size = new Size(575, 26);
            panel2.TabIndex = 1;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = Color.Yellow;
            this.lblMsg.Font = new Font("宋体", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = Color.Black;
            this.lblMsg.Location = new Point(19, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new Padding(3);
            this.lblMsg.Size = new Size(55, 20);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // panel3
            // 
            panel3.Controls.Add(this.toolStrip1);
            panel3.Dock = DockStyle.Right;
            panel3.Location = new Point(349, 0);
            panel3.Name = "panel3";
            panel3.Size = new Size(226, 26);
            panel3.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = AnchorStyles.Top;
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.WhiteSmoke;
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Font = new Font("宋体", 9F);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tsbtnAdd,
            this.tsbtnEdit,
            this.tsBtnDel,
            this.tbtnReDo});
            this.toolStrip1.Location = new Point(25, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.System;
            this.toolStrip1.Size = new Size(186, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnAdd
            // 
            this.tsbtnAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnAdd.DropDown = this.cmsAdd;
            this.tsbtnAdd.Image = ((Image)(resources.GetObject("tsbtnAdd.Image")));
            this.tsbtnAdd.ImageTransparentColor = Color.Magenta;
            this.tsbtnAdd.Margin = new Padding(0, 1, 2, 2);
            this.tsbtnAdd.Name = "tsbtnAdd";
            this.tsbtnAdd.Size = new Size(48, 22);
            this.tsbtnAdd.Text = "添 加";
            // 
            // tsbtnEdit
            // 
            this.tsbtnEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsbtnEdit.Image = ((Image)(resources.GetObject("tsbtnEdit.Image")));
            this.tsbtnEdit.ImageTransparentColor = Color.Magenta;
            this.tsbtnEdit.Margin = new Padding(0, 1, 2, 2);
            this.tsbtnEdit.Name = "tsbtnEdit";
            this.tsbtnEdit.Size = new Size(39, 22);
            this.tsbtnEdit.Text = "修 改";
            this.tsbtnEdit.Click += new EventHandler(this.tsbtnEdit_Click);
            // 
            // tsBtnDel
            // 
            this.tsBtnDel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tsBtnDel.Image = ((Image)(resources.GetObject("tsBtnDel.Image")));
            this.tsBtnDel.ImageTransparentColor = Color.Magenta;
            this.tsBtnDel.Margin = new Padding(0, 1, 2, 2);
            this.tsBtnDel.Name = "tsBtnDel";
            this.tsBtnDel.Size = new Size(39, 22);
            this.tsBtnDel.Text = "删 除";
            this.tsBtnDel.Click += new EventHandler(this.tsBtnDel_Click);
            // 
            // tbtnReDo
            // 
            this.tbtnReDo.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tbtnReDo.Image = ((Image)(resources.GetObject("tbtnReDo.Image")));
            this.tbtnReDo.ImageTransparentColor = Color.Magenta;
            this.tbtnReDo.Margin = new Padding(0, 1, 2, 2);
            this.tbtnReDo.Name = "tbtnReDo";
            this.tbtnReDo.Size = new Size(33, 22);
            this.tbtnReDo.Text = "停止";
            this.tbtnReDo.Click += new EventHandler(this.tsmRedo_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new Point(5, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(129, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "全部计划与提醒管理";
            // 
            // frmPlanAdmin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(699, 460);
            this.Controls.Add(panelMenu1);
            this.Name = "frmPlanAdmin";
            this.Text = "frmPlanAdmin";
            this.Load += new EventHandler(this.frmPlanAdmin_Load);
            panLMain.ResumeLayout(false);
            panelMenu1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.cmsPlan.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.cmsItem.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
