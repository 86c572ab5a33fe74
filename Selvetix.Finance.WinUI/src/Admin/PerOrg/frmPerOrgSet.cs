/*
 * Lists people and organisations of one type at a time in a read-only grid and lets the user add,
 * edit, delete, merge and reorder them. The field disType holds the type being shown, and most
 * actions end in bindGvUser, which reloads every entry from PerOrgSys, filters it by that type and
 * refills the grid. Editing opens frmPerOrgAdd with the selected entry's id. Adding hands this
 * form to the dialog as its IOrgPerAdd, and reBindPerOrg reloads the grid and reselects an entry
 * by name. Successful changes are announced through disMsg, which shows a yellow label for two
 * seconds.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Text;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
namespace Selvetix.Finance.WinUI.Admin.PerOrg{
    /// <summary>
    /// frmPerOrgSet
    /// </summary>   
    internal sealed partial class frmPerOrgSet : FormInnerBase,IOrgPerAdd
    {
        public frmPerOrgSet()
        {
            InitializeComponent();
            // Columns are not generated from a data source, so the grid keeps only the four
            // columns laid out in the designer.
            this.dvUser.AutoGenerateColumns = false;
        }

        #region 字段属性
        /// <summary>
        /// The entry type currently listed. It starts as familyPer to match the display drop-down's
        /// initial caption and is replaced only by the three display handlers.
        /// </summary>
        PerOrgSys.emPerOrgType disType = PerOrgSys.emPerOrgType.familyPer;
        #endregion

        #region 事件

        /// <summary>
        /// Also wired to the grid's Refresh context-menu item, so a refresh is a full reload
        /// through bindGvUser.
        /// </summary>
        private void frmPerOrgSet_Load(object sender, EventArgs e)
        {
            bindGvUser();

            Comm.setStatus("就绪");
        }



        #region 绑定GvUser
        /// <summary>
        /// Rows are rebuilt from scratch on every call, so the selection and scroll position are
        /// lost. Callers that need them, such as bindCateAfterEdit and the sort handlers, restore
        /// them afterwards.
        /// </summary>
        private void bindGvUser()
        {
            this.dvUser.SuspendLayout();

            dvUser.Rows.Clear();
            DataView dv= PerOrgSys.getPerOrgAll();
            // The enum is written as its plain integer, so a type with value 2 gives the filter
            // PerOrgType=2.
            dv.RowFilter = "PerOrgType=" + ((int)disType).ToString("D");
            foreach (DataRowView i in dv)
            {
                // Values are added in column order Name, Remark, ID, Type. ID and type are stored
                // as strings and later compared as strings, for example colType == "0".
                dvUser.Rows.Add(i["PerOrgName"],i["Remark"], i["PerOrgID"].ToString(),i["PerOrgType"].ToString());
            }

            // Rows arrive in source order, so any sort arrow left over from an earlier header
            // click is cleared.
            if (this.dvUser.SortedColumn != null)
            {
                this.dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            // Leaves no row current, so nothing appears selected after a reload.
            dvUser.CurrentCell = null;

            this.dvUser.ResumeLayout();
            dv.Dispose();
        }
        #endregion

        private void tbtnDel_Click(object sender, EventArgs e)
        {
            del();
        }

        #region 删除
        private void del()
        {
            // Shared by the toolbar button, the context menu and the Delete key. MultiSelect is
            // off, so only SelectedRows[0] is acted on.
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }

            DataGridViewRow dr = dvUser.SelectedRows[0];
            string id = dr.Cells["colID"].Value.ToString();
            string name = dr.Cells["colName"].Value.ToString().Trim();

            // The trimmed grid name is compared with the logged-in user's name, so an entry with
            // that name cannot be deleted here.
            if (name == Config.UserName)
            {
                Comm.winMsg(this, "不能删除自己！", MessageBoxIcon.Asterisk);
                return;
            }

            else if (PerOrgSys.isUseredPerOrg(id))
            {
                Comm.winMsg(this, name + " 已使用，禁止删除！  删除此人所有的账户（包括已注销账户）、财务记录、计划（发生人员）后才能删除！", MessageBoxIcon.Asterisk);
                return;
            }

            // Entries with type "0" get an extra warning that a user with the same name will also
            // be deleted.
            if (Comm.myMsgBox(this, "确定删除 " + name + " ？"
                + (dr.Cells["colType"].Value.ToString()=="0"?"如果此人是用户，将同时删除此用户！":"")
                , "删除提示", Comm.emMsgIcon.疑问, false) == DialogResult.Cancel)
            {
                return;
            }

            // Return codes: 1 means success, -2 means in use and -3 means a system user. Any other
            // value is reported as a generic failure.
            switch (PerOrgSys.del(id))
            {
                case 1:
                    if (dr.Cells["colType"].Value.ToString() == "0")
                    {
                        // The user account is removed by name only after PerOrgSys.del returns 1,
                        // and only for type "0".
                        Users.del(name);
                    }
                    disMsg("删除人员/机构成功");
                    LogSys.logAdd("删除人员/机构：" + name, Config.UserName);
                    // The row is removed locally instead of reloading the grid.
                    dvUser.Rows.Remove(dr);
                    break;
                case -2:
                    Comm.winMsg(this, name + " 已使用，禁止删除！", MessageBoxIcon.Asterisk);
                    break;
                case -3:
                    Comm.winMsg(this, name + " 是系统用户，禁止删除！或在用户管理中先删除用户。", MessageBoxIcon.Asterisk);
                    break;
                default:
                    Comm.winMsg(this, "删除失败！", MessageBoxIcon.Error);
                    break;
            }
        }
        #endregion


        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            edit();
        }

        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, and double-clicking it must not open the editor.
            if (e.RowIndex == -1)
            {
                return;
            }
            edit();
        }
        #region 修改
        private void edit()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dr = dvUser.SelectedRows[0];
            // The dialog gets the entry's id and its type, converted from the stored string back
            // to the enum.
            frmPerOrgAdd frm = new frmPerOrgAdd(dr.Cells["colID"].Value.ToString(),PerOrgSys.intStrToEmPer(dr.Cells["colType"].Value.ToString()));
            frm.ShowDialog();
            frm.Dispose();
            // Only an OK result triggers the refresh; any other result leaves the grid untouched.
            if (frm.DialogResult == DialogResult.OK)
            {
                bindCateAfterEdit();
            }
        }
        #endregion

        #region 修改成功后刷新界面
        /// <summary>
        /// 修改成功后刷新界面
        /// </summary>
        private void bindCateAfterEdit()
        {

            disMsg("修改成功");
            // Scroll position and selected index are captured before bindGvUser clears the rows.
            // This relies on edit having already checked that a row is selected.
            int FirstDisplayedScrollingRowIndex = dvUser.FirstDisplayedScrollingRowIndex;
            int curIndex = dvUser.SelectedRows[0].Index;


            bindGvUser();

            // Reselects by position, not by id.
            dvUser.Rows[curIndex].Selected = true;

            // Zero is skipped because a fresh reload already shows the first row at the top.
            if (FirstDisplayedScrollingRowIndex > 0)
            {
                dvUser.FirstDisplayedScrollingRowIndex = FirstDisplayedScrollingRowIndex;
            }
        }
        #endregion

        //显示业务
        #region 切换显示业务状态 家庭成员
        private void tMenuItemFinance_Click(object sender, EventArgs e)
        {
            // The three display handlers are shared by the toolbar drop-down and the grid's Show
            // submenu. Each one sets the caption, stores the type and reloads.
            tbtnDis.Text = "家庭成员";
            this.disType = PerOrgSys.emPerOrgType.familyPer;
            bindGvUser();
        }
        #endregion

        #region 切换显示业务状态 其他往来
        private void tMenuItemOtherPer_Click(object sender, EventArgs e)
        {
            tbtnDis.Text = "来往人员/单位";
            this.disType = PerOrgSys.emPerOrgType.otherPer;
            bindGvUser();
        }
        #endregion

        #region 切换显示业务状态 操作机构
        private void tMenuItemOrg_Click(object sender, EventArgs e)
        {
            tbtnDis.Text = "银行机构";
            this.disType = PerOrgSys.emPerOrgType.org;
            bindGvUser();
        }
        #endregion

        #region 添加 家庭成员
        private void tMenuItemFinaAdd_Click(object sender, EventArgs e)
        {
            // Hands this form to the dialog as its IOrgPerAdd. This handler does not reload
            // anything itself.
            frmPerOrgAdd frm = new frmPerOrgAdd(this,PerOrgSys.emPerOrgType.familyPer);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region 添加 往来人员
        private void tMenuItemOPerAdd_Click(object sender, EventArgs e)
        {
            frmPerOrgAdd frm = new frmPerOrgAdd(this, PerOrgSys.emPerOrgType.otherPer);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region 添加 操作机构
        private void tMenuItemOrgAdd_Click(object sender, EventArgs e)
        {
            frmPerOrgAdd frm = new frmPerOrgAdd(this, PerOrgSys.emPerOrgType.org);
            frm.ShowDialog();
            frm.Dispose();
        }
        #endregion

        #region IOrgPerAdd 成员
        public void reBindPerOrg(string name,PerOrgSys.emPerOrgType t)
        {
            // An entry of a type that is not being shown needs no reload.
            if (t != disType)
            {
                return;
            }
            bindGvUser();
            // Selects the first row whose name matches exactly, so if names repeat, later
            // duplicates are never chosen.
            foreach (DataGridViewRow dr in dvUser.Rows)
            {
                if (dr.Cells["colName"].Value.ToString() == name)
                {
                    dr.Cells["colName"].Selected = true;
                    break;
                }
            }
        }

        #endregion

        #region 设置排序
        /// <summary>
        /// Swaps the selected entry's sort position with the row above it through reSetSort. The
        /// top row (index 0) has nothing above it and is left alone.
        /// </summary>
        private void tbBtnDown_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dr = dvUser.SelectedRows[0];
            if (dr.Index == 0)
            {
                return;
            }
            string name = dr.Cells["colName"].Value.ToString();
            string id = dr.Cells["colID"].Value.ToString();
            string id2 = dvUser.Rows[dr.Index - 1].Cells["colID"].Value.ToString();

            if (PerOrgSys.reSetSort(id, id2))
            {
                // After the reload the moved entry is found again by name, because its index has
                // changed. For example, moving the row at index 3 up leaves it at index 2.
                bindGvUser();
                disMsg("设置排序成功");
                foreach (DataGridViewRow dr1 in dvUser.Rows)
                {
                    if (dr1.Cells["colName"].Value.ToString() == name)
                    {
                        dr1.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置人员/机构排序", Config.UserName);
            }
        }

        /// <summary>
        /// Swaps the selected entry with the row below it. The last row (index Rows.Count - 1) is
        /// left alone.
        /// </summary>
        private void tbBtnUp_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dr = dvUser.SelectedRows[0];
            if (dr.Index == dvUser.Rows.Count - 1)
            {
                return;
            }

            string name = dr.Cells["colName"].Value.ToString();
            string id = dr.Cells["colID"].Value.ToString();
            string id2 = dvUser.Rows[dr.Index + 1].Cells["colID"].Value.ToString();

            if (PerOrgSys.reSetSort(id, id2))
            {
                bindGvUser();
                disMsg("设置排序成功");

                foreach (DataGridViewRow dr1 in dvUser.Rows)
                {
                    if (dr1.Cells["colName"].Value.ToString() == name)
                    {
                        dr1.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置人员/机构排序", Config.UserName);
            }
        }
        #endregion
        #region 显示提示信息
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="msg">显示信息</param>
        private void disMsg(string msg)
        {

            // An empty message shows nothing and starts no timer.
            if (msg == string.Empty)
            {
                return;
            }
            Comm.setStatus(msg);
            // A one-shot two-second timer. SynchronizingObject marshals Elapsed onto this form's
            // UI thread, so the handler can set the label directly.
            System.Timers.Timer tm = new System.Timers.Timer(2000);
            tm.AutoReset = false;
            tm.SynchronizingObject = this;
            tm.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            tm.Start();
        }

        /// <summary>
        /// Clears and hides the label when the timer fires, and swallows any exception raised while
        /// doing so.
        /// </summary>
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch { }
        }
        #endregion

        #region Delete按键处理
        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // Sends the Delete key down the same del path as the toolbar button, including its
            // checks and confirmation.
            if(e.KeyCode==Keys.Delete){
                del();
            }
        }
        #endregion

        #region 合并分类
        private void tsBtnUnite_Click(object sender, EventArgs e)
        {
            // The merge dialog works on the type currently shown. On OK the grid is reloaded so it
            // shows the merged entries.
            frmPerUnite frm = new frmPerUnite(disType);
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                disMsg("合并成功");
                bindGvUser();
            }
            frm.Dispose();
        }
        #endregion
        #endregion
    }
}
