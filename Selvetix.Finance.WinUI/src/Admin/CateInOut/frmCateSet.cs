/*
 * Shows income and expense categories in a read-only grid and lets the user add, edit, delete,
 * merge and reorder them through CateInOutSys, logging changes through LogSys. bindCate is the one
 * place that fills the grid. It reads the non-hidden categories, turns the disType field and the
 * two check boxes into row filters, and writes each top-level row followed by its children. The
 * same handlers are reached from toolbar buttons, the grid's context menu, a double-click and the
 * Delete key. Most successful changes rebind the grid or drop one row, then call disMsg, which
 * shows a short message that a timer later hides. The add dialog calls back into the form through
 * ICateAdd.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收入支出分类
    /// </summary>
    internal sealed class frmCateSet : FormInnerBase,ICateAdd
    {
        /// <summary>
        /// Type filter that bindCate applies to top-level rows. The three display menu handlers set
        /// it before they rebind, and All adds no cateType clause.
        /// </summary>
        private CateInOutSys.emCateType disType = CateInOutSys.emCateType.All;
		public frmCateSet()
		{
			// Windows 窗体设计器支持所必需的
			this.InitializeComponent();
            // Rows are added by hand in bindCate, so only the designer columns exist.
            dvUser.AutoGenerateColumns = false;
		}

        #region 绑定数据

        /// <summary>
        /// This handler also serves the refresh menu item, so it must stay safe to run again.
        /// </summary>
        private void frmCateSet_Load(object sender, System.EventArgs e){
            bindCate();
            // The status is set after the rebind, so it reads ready only once the grid is filled
            // again.
            Comm.setStatus("就绪");
        }
        
        /// <summary>
        /// 绑定
        /// </summary>
        private void bindCate() {
            // Layout is held while rows are added one by one and released at ResumeLayout below,
            // so the grid does not lay out again after each Add.
            this.dvUser.SuspendLayout();
            // Clearing first keeps a rebind from appending to old rows. This is what lets Load,
            // refresh and every later rebind run again without duplicates.
            this.dvUser.Rows.Clear();

            //绑定收入支出分类，0级
            System.Data.DataView dv = CateInOutSys.getNoHideCate();
            // A second view is needed because dvChild's RowFilter is reset for every parent, and
            // changing dv's own filter while the loop walks it would change the rows being walked.
            System.Data.DataView dvChild = CateInOutSys.getNoHideCate();
            // Only level 1 rows are walked here, and second-level rows come from dvChild under
            // their parent.
            dv.RowFilter = "cateLevel=1";
            if (disType != CateInOutSys.emCateType.All)
            {
                // The enum's int value is compared with cateType, giving for example "cateLevel=1
                // and cateType=N and IsSys=0 " when both filters apply.
                dv.RowFilter += " and cateType=" +  ((int)disType).ToString();
            }
            // The designer leaves chkSysdis unchecked, so system categories are hidden at the top
            // level until the box is ticked.
            if (!chkSysdis.Checked)
            {
                dv.RowFilter += " and IsSys=0 ";
            }
            // Descending cateType puts type 1 (income) ahead of type 0 (expense). Within each
            // type, sortNO sets the order that the sort buttons change.
            dv.Sort = "cateType desc,sortNO asc";
            // Each parent is written and then its children, so grid order interleaves them. With
            // income parent A having child a1 and expense parent B having child b1, the rows are
            // A, "  - a1", B, "  - b1".
            foreach (System.Data.DataRowView drv in  dv)
            {
                // The same id text fills the hidden id column and is quoted into dvChild's filter
                // as a string literal.
                string cateId = drv["cateId"].ToString();

                // Values follow the designer column order colName, colType, colRemark, ColID,
                // colSys. del and edit read IsSys back with bool.Parse, so this text must read
                // True or False.
                this.dvUser.Rows.Add(drv["cateName"].ToString(), getCateTypeStr(drv["cateType"].ToString()), drv["remark"].ToString(), cateId, drv["IsSys"].ToString());
                // chkLev starts checked in the designer, so children are listed by default.
                if (chkLev.Checked)
                {
                    // Child rows are picked only by parentID, so the type and IsSys clauses above
                    // limit the top level only. A child of a shown parent is listed even when it
                    // is a system category.
                    dvChild.RowFilter = "parentID='" + cateId + "'";
                    foreach (System.Data.DataRowView drv1 in dvChild)
                    {
                        // The "  - " prefix stays in the colName text, so lookups by name, such as
                        // in bindCateAfterAdd, never match a child row by its plain name.
                        this.dvUser.Rows.Add("  - " + drv1["cateName"].ToString(), getCateTypeStr(drv1["cateType"].ToString()), drv1["remark"].ToString(), drv1["cateId"].ToString(), drv1["IsSys"].ToString());
                    }
                }
            }
            
            // Nothing stays selected after a rebind, and callers choose the row to select
            // themselves.
            this.dvUser.CurrentCell = null;
            // This pairs with SuspendLayout at the start of the method and comes after CurrentCell
            // is cleared, so the grid lays out once with no selection.
            this.dvUser.ResumeLayout();

            // The rows hold copied strings, so the views are no longer needed.
            dv.Dispose();
            dvChild.Dispose();
        }

        #endregion

        /// <summary>
        /// Child rows exist only as rows written at bind time, so toggling the box must rebuild the
        /// whole grid.
        /// </summary>
        private void chkLev_CheckedChanged(object sender, EventArgs e)
        {
            bindCate();
        }

        /// <summary>
        /// 获取分类类型描述
        /// </summary>
        /// <param name="typeInt"></param>
        /// <returns></returns>
        public static string getCateTypeStr(string typeInt)
        {
            // The type arrives as column text. "1" is income, "0" is expense, and anything else
            // shows as an empty string.
            switch (typeInt)
            {
                case "1":
                    return "收入";
                case "0":
                    return "支出";
            }
            return "";
        }

        #region 工具栏、鼠标右击菜单操作

        /// <summary>
        /// 删除分类
        /// </summary>
        private void lnkBtnDel_Click(object sender, System.EventArgs e)
        {
            this.del();
        }
        /// <summary>
        /// Shared by the toolbar button, the context menu item and the Delete key. Each of them
        /// goes through the same checks and confirmation.
        /// </summary>
        private void del()
        {
            // The grid has MultiSelect off and FullRowSelect on, so at most one row is selected
            // and index 0 is that row.
            if (this.dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = this.dvUser.SelectedRows[0];
            // colSys is the hidden column holding IsSys. System categories cannot be deleted.
            if (bool.Parse (row.Cells["colSys"].Value.ToString()))
            {
                Comm.winMsg(this, "系统分类，禁止删除", MessageBoxIcon.Information);
                return;
            }
            string cateId = row.Cells["colID"].Value.ToString();
            // Trim strips the two leading spaces of a child row but keeps its dash, so a child
            // appears as "- name" in the messages below.
            string cateName = row.Cells["colName"].Value.ToString().Trim();
            // canDel returns -3 when the category has sub-categories and -2 when it is in use. Any
            // other value goes on to the confirmation.
            int resultCanDel = CateInOutSys.canDel(cateId);           
            switch (resultCanDel)
            {
                case -3:
                    Comm.winMsg(this, "分类：" + cateName + " 有下级分类，禁止删除！或先删除下级分类。", MessageBoxIcon.Information);
                    return;
                case -2:
                    Comm.winMsg(this, "分类：" + cateName + " 已使用，禁止删除！", MessageBoxIcon.Information);
                    return;
                default :
                    if (Comm.myMsgBox(this, "确定删除分类 " + cateName + " ？", "删除提示", Comm.emMsgIcon.疑问, false) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }
                    // del reports the same codes again, because the pre-check and the delete are
                    // separate calls. Only 1 means the row was removed.
                    switch (CateInOutSys.del(cateId))
                    {
                        case 1:
                            // The log entry is written only on a confirmed delete, with the name
                            // shown to the user and the current Config.UserName.
                            LogSys.logAdd("删除收支分类：" + cateName,Config.UserName);
                            // Only this row is dropped, not the whole grid rebound. A parent with
                            // children is refused above, so no orphaned child rows stay on screen.
                            this.dvUser.Rows.Remove(row);
                            this.disMsg("删除收支分类成功");
                            break;
                        case -2:
                            Comm.winMsg(this, "分类：" + cateName + " 已使用，禁止删除！", MessageBoxIcon.Information);
                            break;
                        case -3:
                            Comm.winMsg(this, "分类：" + cateName + " 有下级分类，禁止删除！或先删除下级分类。", MessageBoxIcon.Information);
                            break;
                        default :
                            Comm.winMsg(this, "删除分类：" + cateName + " 失败！", MessageBoxIcon.Error);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// 增加分类
        /// </summary>
        private void lnkBtnAdd_Click(object sender, System.EventArgs e)
        {
            // The form is passed as ICateAdd so the dialog can call back bindCateAfterAdd. Edit
            // passes only the id and checks DialogResult itself.
            frmCateInOutAdd frm = new frmCateInOutAdd(this);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            frm.Dispose();
        }

        /// <summary>
        /// 修改分类
        /// </summary>
        private void lnkBtnEdit_Click(object sender, System.EventArgs e)
        {
            edit();
        }

        /// <summary>
        /// 双击修改
        /// </summary>
        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header.
            if (e.RowIndex == -1)
            {
                return;
            }
            edit();
        }

        /// <summary>
        /// Shared by the edit button, the context menu and double-click. System rows are refused
        /// before any dialog opens, in the same way del refuses them.
        /// </summary>
        private void edit()
        {
            if (this.dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = this.dvUser.SelectedRows[0];
            if (bool.Parse(row.Cells["colSys"].Value.ToString()))
            {
                Comm.winMsg(this, "系统分类，禁止编辑", MessageBoxIcon.Information);
                return;
            }
            string cateId = row.Cells["colID"].Value.ToString();
            frmCateInOutAdd frm = new frmCateInOutAdd(cateId);
            frm.ShowDialog();
            frm.Dispose();
            // Only OK rebinds the grid, so a cancelled dialog leaves rows, selection and scroll
            // position as they were.
            if (frm.DialogResult == DialogResult.OK)
            {
                this.bindCateAfterEdit();
            }
        }

        private void bindCateAfterEdit()
        {
            this.disMsg("修改成功");
            // Both indexes are taken before bindCate clears the rows. Selection is then restored
            // by position, not by id, so if the edit moved the category, the row now at that index
            // is selected.
            int firstIndex = this.dvUser.FirstDisplayedScrollingRowIndex;
            int curIndex = dvUser.SelectedRows[0].Index;
            this.bindCate();
            // After a rebind the grid may hold fewer rows, for example when the edited category no
            // longer passes the type filter. In that case no row is selected.
            if (curIndex < this.dvUser.Rows.Count)
            {
                this.dvUser.Rows[curIndex].Selected = true;
            }
            // FirstDisplayedScrollingRowIndex is -1 when no row is shown, and 0 needs no restore.
            if (firstIndex > 0 && firstIndex < this.dvUser.Rows.Count)
            {
                this.dvUser.FirstDisplayedScrollingRowIndex = firstIndex;
            }
        }
        
        //增加后回传值{当增加二级项时失效}
        public void bindCateAfterAdd(string newCateName, CateIDAndParentID idInfo) {
            // The rebind clears the selection first. When no row text equals the new name, as with
            // a new sub-category whose row carries the "  - " prefix, nothing stays selected.
            this.bindCate();
            foreach (DataGridViewRow row in dvUser.Rows)
            {
                // The match is on the full cell text, and the first equal row is selected.
                if (row.Cells["colName"].Value.ToString() == newCateName)
                {
                    row.Cells["colName"].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// These three handlers serve both the toolbar drop-down and the context menu's display
        /// submenu. Each sets the button caption, then the filter, then rebinds, so the caption
        /// always names the filter in use.
        /// </summary>
        private void tMenuItemIn_Click(object sender, System.EventArgs e)
        {
            this.tbtnDis.Text = "收入分类";
            disType = CateInOutSys.emCateType.In;
            bindCate();
        }

        private void tMenuItemOut_Click(object sender, System.EventArgs e)
        {
            this.tbtnDis.Text = "支出分类";
            disType = CateInOutSys.emCateType.Out;
            bindCate();
        }

        /// <summary>
        /// All removes the cateType clause and leaves the level and IsSys clauses in place.
        /// </summary>
        private void tMenuItemAll_Click(object sender, System.EventArgs e)
        {
            this.tbtnDis.Text = "全部分类";
            disType = CateInOutSys.emCateType.All;
            bindCate();
        }

        /// <summary>
        /// 排序向上 = 向表格 ↑ 滚动
        /// </summary>
		private void tbtnDown_Click(object sender, System.EventArgs e)
        {
            // Paired with tbtnUp_Click. This one passes true to reSetSort and refuses the first
            // grid row, while the other passes false and refuses the last.
            if (this.dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = this.dvUser.SelectedRows[0];
            //选中第1个时，不让上滚
            if (row.Index == 0)
            {
                return;
            }
            string cateId = row.Cells["colID"].Value.ToString();
            // The name is taken untrimmed, so a child row keeps its "  - " prefix and, after the
            // rebind, is found again under that prefixed text.
            string cateName = row.Cells["colName"].Value.ToString();
            // When reSetSort returns false, nothing is rebound, shown or logged.
            if (CateInOutSys.reSetSort(cateId, true))
            {
                this.bindCate();
                this.disMsg("设置排序成功");
                // Rebinding changes row positions, so the moved category is found again by its
                // displayed name. With duplicate names, the first one wins.
                foreach (DataGridViewRow rowFor in dvUser.Rows)
                {
                    if (rowFor.Cells["colName"].Value.ToString() == cateName)
                    {
                        rowFor.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置收支分类排序",Config.UserName);
            }
        }

        /// <summary>
        /// 排序向下 = 向表格 ↓ 滚动
        /// </summary>
		private void tbtnUp_Click(object sender, System.EventArgs e)
        {
            if (this.dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow row = this.dvUser.SelectedRows[0];
            // The last grid row cannot move later. Other limits are left to reSetSort.
            if (row.Index == this.dvUser.Rows.Count-1)
            {
                return;
            }
            string cateId = row.Cells["colID"].Value.ToString();
            string cateName = row.Cells["colName"].Value.ToString();
            // This mirrors tbtnDown_Click: a true result rebinds, shows a message, reselects by
            // name and logs, and false does nothing.
            if (CateInOutSys.reSetSort(cateId, false))
            {
                this.bindCate();
                this.disMsg("设置排序成功");
                foreach (DataGridViewRow rowFor in dvUser.Rows)
                {
                    if (rowFor.Cells["colName"].Value.ToString() == cateName)
                    {
                        rowFor.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置收支分类排序",Config.UserName);
            }
        }

        /// <summary>
        /// Shows a message in both the status bar and the yellow lblMsg label, then hides the label
        /// 2 s later. The status text is not cleared.
        /// </summary>
        private void disMsg(string msg)
        {
            // An empty message leaves both the status and the label unchanged.
            if (msg == string.Empty)
            {
                return;
            }
            Comm.setStatus(msg);
            // AutoReset is false, so the label hides once after 2 s (2 * 1000 ms). Elapsed runs on
            // the UI thread because the form is the SynchronizingObject.
            System.Timers.Timer tm = new System.Timers.Timer(2 * 1000);
            tm.AutoReset = false;
            tm.SynchronizingObject = this;
            tm.Elapsed += new System.Timers.ElapsedEventHandler(this.OnMsgTimedEvent);
            this.lblMsg.Text = msg;
            this.lblMsg.Visible = true;
            tm.Start();
        }
        
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // Any exception while hiding the label is ignored, for example when the form is
            // already closed.
            try
            {
                this.lblMsg.Text = "";
                this.lblMsg.Visible = false;
            }
            catch
            {}
        }

        /// <summary>
        /// The Delete key goes through del, so it gets the same system, in-use and sub-category
        /// checks and the same confirmation as the button.
        /// </summary>
        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.del();
            }
        }

        /// <summary>
        /// 合并分类
        /// </summary>
        private void tsbtnUnite_Click(object sender, EventArgs e)
        {
            // The merge dialog is opened from both the toolbar and the context menu. Only OK shows
            // the message and rebinds.
            frmCateUnite frm = new frmCateUnite();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.disMsg("合并成功");
                this.bindCate();
            }
            frm.Dispose();
        }

        #endregion

        /// <summary>
        /// 显示 系统分类
        /// </summary>
        private void chkSysdis_CheckedChanged(object sender, EventArgs e)
        {
            // IsSys is one of the filter clauses built in bindCate, so a change of the box needs a
            // full rebind.
            bindCate();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds the two context menus created with this container, which Dispose releases below.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only grid with single full-row selection. Its rows are added only by bindCate, and
        /// del removes one.
        /// </summary>
        private myDataGridView dvUser;
        private System.Windows.Forms.ContextMenuStrip cMenuStripGv;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvAdd;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvEdit;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvDel;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvReLoad;
        private System.Windows.Forms.ToolStrip toolSTop;
        /// <summary>
        /// Its caption names the filter in use, and its drop-down is cMenuStripDis.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton tbtnDis;
        private System.Windows.Forms.ContextMenuStrip cMenuStripDis;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemIn;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemOut;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemAll;
        private System.Windows.Forms.ToolStripButton tbtnAdd;
        private System.Windows.Forms.ToolStripButton tbtnEdit;
        private System.Windows.Forms.ToolStripButton tbtnDel;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvDis;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvDisAll;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvDisIn;
        private System.Windows.Forms.ToolStripMenuItem tMenuItemGvDisOut;
        private System.Windows.Forms.ToolStripButton tbtnDown;
        private System.Windows.Forms.ToolStripButton tbtnUp;
        /// <summary>
        /// Wired to tbtnDown_Click, so it behaves exactly like that toolbar button.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem;
        /// <summary>
        /// Wired to tbtnUp_Click, so it behaves exactly like that toolbar button.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem;
        /// <summary>
        /// Starts hidden, and only disMsg and the timer callback show or hide it.
        /// </summary>
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ToolStripButton tsbtnUnite;
        private System.Windows.Forms.ToolStripMenuItem 合并ToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkLev;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        /// <summary>
        /// Hidden column holding cateId. del, edit and both sort handlers read the id from here.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        /// <summary>
        /// Hidden column holding the IsSys text that del and edit parse as a bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colSys;
        private System.Windows.Forms.CheckBox chkSysdis;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the handlers. Load and the refresh menu item share
        /// frmCateSet_Load, the toolbar and context menu items share the add, edit, delete, merge
        /// and display handlers, and chkLev starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Panel panTop;
            picLabel picLabel1;
            System.Windows.Forms.Panel panel1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCateSet));
            System.Windows.Forms.Panel panMain;
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle typeStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMsg = new System.Windows.Forms.Label();
            this.chkSysdis = new System.Windows.Forms.CheckBox();
            this.chkLev = new System.Windows.Forms.CheckBox();
            this.toolSTop = new System.Windows.Forms.ToolStrip();
            this.tbtnDown = new System.Windows.Forms.ToolStripButton();
            this.tbtnUp = new System.Windows.Forms.ToolStripButton();
            this.tbtnDis = new System.Windows.Forms.ToolStripDropDownButton();
            this.cMenuStripDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tMenuItemIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tbtnAdd = new System.Windows.Forms.ToolStripButton();
            this.tbtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUnite = new System.Windows.Forms.ToolStripButton();
            this.tbtnDel = new System.Windows.Forms.ToolStripButton();
            this.dvUser = new myDataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMenuStripGv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tMenuItemGvDis = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvDisAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvDisIn = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvDisOut = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.合并ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvDel = new System.Windows.Forms.ToolStripMenuItem();
            this.排序向上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tMenuItemGvReLoad = new System.Windows.Forms.ToolStripMenuItem();
            panTop = new System.Windows.Forms.Panel();
            picLabel1 = new picLabel();
            panel1 = new System.Windows.Forms.Panel();
            panMain = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            panTop.SuspendLayout();
            panel1.SuspendLayout();
            this.toolSTop.SuspendLayout();
            this.cMenuStripDis.SuspendLayout();
            panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.cMenuStripGv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.Controls.Add(this.lblMsg);
            panTop.Controls.Add(picLabel1);
            panTop.Controls.Add(panel1);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(670, 26);
            panTop.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(79, 3);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.CausesValidation = false;
            picLabel1.Location = new System.Drawing.Point(5, 3);
            picLabel1.Name = "picLabel1";
            picLabel1.Size = new System.Drawing.Size(69, 18);
            picLabel1.TabIndex = 3;
            picLabel1.TextTitle = "收支分类";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.chkSysdis);
            panel1.Controls.Add(this.chkLev);
            panel1.Controls.Add(this.toolSTop);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(195, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(475, 26);
            panel1.TabIndex = 2;
            // 
            // chkSysdis
            // 
            this.chkSysdis.AutoSize = true;
            this.chkSysdis.Location = new System.Drawing.Point(372, 8);
            this.chkSysdis.Name = "chkSysdis";
            this.chkSysdis.Size = new System.Drawing.Size(96, 16);
            this.chkSysdis.TabIndex = 2;
            this.chkSysdis.Text = "显示系统分类";
            this.chkSysdis.UseVisualStyleBackColor = true;
            this.chkSysdis.CheckedChanged += new System.EventHandler(this.chkSysdis_CheckedChanged);
            // 
            // chkLev
            // 
            this.chkLev.AutoSize = true;
            this.chkLev.Checked = true;
            this.chkLev.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLev.Location = new System.Drawing.Point(275, 8);
            this.chkLev.Name = "chkLev";
            this.chkLev.Size = new System.Drawing.Size(96, 16);
            this.chkLev.TabIndex = 1;
            this.chkLev.Text = "显示二级分类";
            this.chkLev.UseVisualStyleBackColor = true;
            this.chkLev.CheckedChanged += new System.EventHandler(this.chkLev_CheckedChanged);
            // 
            // toolSTop
            // 
            this.toolSTop.AllowMerge = false;
            this.toolSTop.AutoSize = false;
            this.toolSTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolSTop.CanOverflow = false;
            this.toolSTop.Dock = System.Windows.Forms.DockStyle.None;
            this.toolSTop.Font = new System.Drawing.Font("宋体", 9F);
            this.toolSTop.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolSTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolSTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnDown,
            this.tbtnUp,
            this.tbtnDis,
            this.tbtnAdd,
            this.tbtnEdit,
            this.tsbtnUnite,
            this.tbtnDel});
            this.toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolSTop.Location = new System.Drawing.Point(7, 5);
            this.toolSTop.Name = "toolSTop";
            this.toolSTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolSTop.Size = new System.Drawing.Size(286, 23);
            this.toolSTop.TabIndex = 0;
            this.toolSTop.TabStop = true;
            // 
            // tbtnDown
            // 
            this.tbtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnDown.Image = Properties.Resources.down;
            this.tbtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDown.Name = "tbtnDown";
            this.tbtnDown.Size = new System.Drawing.Size(23, 20);
            this.tbtnDown.Text = "排序向上";
            this.tbtnDown.ToolTipText = "排序向上,在相同类型中";
            this.tbtnDown.Click += new System.EventHandler(this.tbtnDown_Click);
            // 
            // tbtnUp
            // 
            this.tbtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnUp.Image = Properties.Resources.up;
            this.tbtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnUp.Name = "tbtnUp";
            this.tbtnUp.Size = new System.Drawing.Size(23, 20);
            this.tbtnUp.Text = "排序向下";
            this.tbtnUp.ToolTipText = "排序向下,在相同类型中";
            this.tbtnUp.Click += new System.EventHandler(this.tbtnUp_Click);
            // 
            // tbtnDis
            // 
            this.tbtnDis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDis.DropDown = this.cMenuStripDis;
            this.tbtnDis.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDis.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.tbtnDis.Name = "tbtnDis";
            this.tbtnDis.Size = new System.Drawing.Size(66, 20);
            this.tbtnDis.Text = "全部分类";
            this.tbtnDis.ToolTipText = "选择显示";
            // 
            // cMenuStripDis
            // 
            this.cMenuStripDis.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemIn,
            this.tMenuItemOut,
            this.tMenuItemAll});
            this.cMenuStripDis.Name = "cMenuStripDis";
            this.cMenuStripDis.ShowImageMargin = false;
            this.cMenuStripDis.Size = new System.Drawing.Size(94, 70);
            // 
            // tMenuItemIn
            // 
            this.tMenuItemIn.Name = "tMenuItemIn";
            this.tMenuItemIn.Size = new System.Drawing.Size(93, 22);
            this.tMenuItemIn.Text = "收入分类";
            this.tMenuItemIn.Click += new System.EventHandler(this.tMenuItemIn_Click);
            // 
            // tMenuItemOut
            // 
            this.tMenuItemOut.Name = "tMenuItemOut";
            this.tMenuItemOut.Size = new System.Drawing.Size(93, 22);
            this.tMenuItemOut.Text = "支出分类";
            this.tMenuItemOut.Click += new System.EventHandler(this.tMenuItemOut_Click);
            // 
            // tMenuItemAll
            // 
            this.tMenuItemAll.Name = "tMenuItemAll";
            this.tMenuItemAll.Size = new System.Drawing.Size(93, 22);
            this.tMenuItemAll.Text = "全部分类";
            this.tMenuItemAll.Click += new System.EventHandler(this.tMenuItemAll_Click);
            // 
            // tbtnAdd
            // 
            this.tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            this.tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnAdd.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbtnAdd.Name = "tbtnAdd";
            this.tbtnAdd.Size = new System.Drawing.Size(33, 20);
            this.tbtnAdd.Text = "添加";
            this.tbtnAdd.Click += new System.EventHandler(this.lnkBtnAdd_Click);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(33, 20);
            this.tbtnEdit.Text = "修改";
            this.tbtnEdit.Click += new System.EventHandler(this.lnkBtnEdit_Click);
            // 
            // tsbtnUnite
            // 
            this.tsbtnUnite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnUnite.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUnite.Image")));
            this.tsbtnUnite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnUnite.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsbtnUnite.Name = "tsbtnUnite";
            this.tsbtnUnite.Size = new System.Drawing.Size(33, 20);
            this.tsbtnUnite.Text = "合并";
            this.tsbtnUnite.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // tbtnDel
            // 
            this.tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDel.Image")));
            this.tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnDel.Name = "tbtnDel";
            this.tbtnDel.Size = new System.Drawing.Size(33, 20);
            this.tbtnDel.Text = "删除";
            this.tbtnDel.Click += new System.EventHandler(this.lnkBtnDel_Click);
            // 
            // panMain
            // 
            panMain.BackColor = System.Drawing.Color.White;
            panMain.Controls.Add(this.dvUser);
            panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            panMain.Location = new System.Drawing.Point(0, 26);
            panMain.Margin = new System.Windows.Forms.Padding(0);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(670, 412);
            panMain.TabIndex = 1;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            headerStyle.Padding = new System.Windows.Forms.Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colType,
            this.colRemark,
            this.ColID,
            this.colSys});
            this.dvUser.ContextMenuStrip = this.cMenuStripGv;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = cellStyle;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 20;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(670, 412);
            this.dvUser.TabIndex = 5;
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            // 
            // colName
            // 
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.Width = 200;
            // 
            // colType
            // 
            typeStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = typeStyle;
            this.colType.FillWeight = 30F;
            this.colType.HeaderText = "类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Width = 42;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "说明";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColID
            // 
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // colSys
            // 
            this.colSys.HeaderText = "IsSys";
            this.colSys.Name = "colSys";
            this.colSys.ReadOnly = true;
            this.colSys.Visible = false;
            // 
            // cMenuStripGv
            // 
            this.cMenuStripGv.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripGv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemGvDis,
            toolStripSeparator1,
            this.tMenuItemGvAdd,
            this.tMenuItemGvEdit,
            this.合并ToolStripMenuItem,
            this.tMenuItemGvDel,
            toolStripSeparator2,
            this.排序向上ToolStripMenuItem,
            this.排序向下ToolStripMenuItem,
            this.tMenuItemGvReLoad});
            this.cMenuStripGv.Name = "contextMenuStrip1";
            this.cMenuStripGv.Size = new System.Drawing.Size(119, 192);
            // 
            // tMenuItemGvDis
            // 
            this.tMenuItemGvDis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tMenuItemGvDisAll,
            this.tMenuItemGvDisIn,
            this.tMenuItemGvDisOut});
            this.tMenuItemGvDis.Name = "tMenuItemGvDis";
            this.tMenuItemGvDis.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvDis.Text = "显示";
            // 
            // tMenuItemGvDisAll
            // 
            this.tMenuItemGvDisAll.Name = "tMenuItemGvDisAll";
            this.tMenuItemGvDisAll.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvDisAll.Text = "全部分类";
            this.tMenuItemGvDisAll.Click += new System.EventHandler(this.tMenuItemAll_Click);
            // 
            // tMenuItemGvDisIn
            // 
            this.tMenuItemGvDisIn.Name = "tMenuItemGvDisIn";
            this.tMenuItemGvDisIn.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvDisIn.Text = "收入分类";
            this.tMenuItemGvDisIn.Click += new System.EventHandler(this.tMenuItemIn_Click);
            // 
            // tMenuItemGvDisOut
            // 
            this.tMenuItemGvDisOut.Name = "tMenuItemGvDisOut";
            this.tMenuItemGvDisOut.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvDisOut.Text = "支出分类";
            this.tMenuItemGvDisOut.Click += new System.EventHandler(this.tMenuItemOut_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // tMenuItemGvAdd
            // 
            this.tMenuItemGvAdd.Name = "tMenuItemGvAdd";
            this.tMenuItemGvAdd.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvAdd.Text = "添加";
            this.tMenuItemGvAdd.Click += new System.EventHandler(this.lnkBtnAdd_Click);
            // 
            // tMenuItemGvEdit
            // 
            this.tMenuItemGvEdit.Name = "tMenuItemGvEdit";
            this.tMenuItemGvEdit.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvEdit.Text = "修改";
            this.tMenuItemGvEdit.Click += new System.EventHandler(this.lnkBtnEdit_Click);
            // 
            // 合并ToolStripMenuItem
            // 
            this.合并ToolStripMenuItem.Name = "合并ToolStripMenuItem";
            this.合并ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.合并ToolStripMenuItem.Text = "合并";
            this.合并ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // tMenuItemGvDel
            // 
            this.tMenuItemGvDel.Name = "tMenuItemGvDel";
            this.tMenuItemGvDel.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvDel.Text = "删除";
            this.tMenuItemGvDel.Click += new System.EventHandler(this.lnkBtnDel_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(115, 6);
            // 
            // 排序向上ToolStripMenuItem
            // 
            this.排序向上ToolStripMenuItem.Name = "排序向上ToolStripMenuItem";
            this.排序向上ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.排序向上ToolStripMenuItem.Text = "排序向上";
            this.排序向上ToolStripMenuItem.Click += new System.EventHandler(this.tbtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            this.排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            this.排序向下ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.排序向下ToolStripMenuItem.Text = "排序向下";
            this.排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tbtnUp_Click);
            // 
            // tMenuItemGvReLoad
            // 
            this.tMenuItemGvReLoad.Name = "tMenuItemGvReLoad";
            this.tMenuItemGvReLoad.Size = new System.Drawing.Size(118, 22);
            this.tMenuItemGvReLoad.Text = "刷新";
            this.tMenuItemGvReLoad.Click += new System.EventHandler(this.frmCateSet_Load);
            // 
            // frmCateSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(670, 438);
            this.Controls.Add(panMain);
            this.Controls.Add(panTop);
            this.Name = "frmCateSet";
            this.Text = "frmCateSet";
            this.Load += new System.EventHandler(this.frmCateSet_Load);
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.toolSTop.ResumeLayout(false);
            this.toolSTop.PerformLayout();
            this.cMenuStripDis.ResumeLayout(false);
            panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.cMenuStripGv.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
