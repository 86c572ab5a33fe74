/*
 * Lists currency types in a read-only grid and lets the user add, edit, delete and reorder them
 * from the toolbar, the context menu, a double-click or the Delete key. Each reload goes through
 * bindMoney, which rebuilds every row from MoneyTypeSys.getMoneyAll and leaves no current cell, so
 * the edit, reorder and add paths reselect a row afterwards by index or by name. A successful
 * delete removes just that row instead of reloading. Short results show in lblMsg and the status
 * bar through disMsg, and a one-shot timer hides them again.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Timer = System.Timers.Timer;
using System.Timers;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin.Money
{
    internal sealed partial class frmMoneySet : FormInnerBase, IMoneyAdd
    {
        public frmMoneySet()
        {
            InitializeComponent();
            // Rows are added by hand, so each value in bindMoney lands by position in the five
            // designer columns: name, rate, abbreviation, update time and the hidden default flag.
            dvUser.AutoGenerateColumns = false;
        }

        #region Private Methods
        /// <summary>
        /// 修改提示信息
        /// </summary>
        /// <param name="msg">提示信息内容</param>
        private void disMsg(string msg)
        {
            // An empty message is ignored, so neither the status bar nor lblMsg changes.
            if (msg == string.Empty)
                return;

            Comm.setStatus(msg);
            Timer ltofTimer = new Timer(2000);//剩余时间计时器
            ltofTimer.AutoReset = false;//只执行一次
            // Elapsed is raised on the form's UI thread, which lets OnMsgTimedEvent change the
            // label directly; with AutoReset off it fires once, 2000 ms after Start.
            ltofTimer.SynchronizingObject = this;
            ltofTimer.Elapsed += new ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            ltofTimer.Start();
        }
        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void OnMsgTimedEvent(object source, ElapsedEventArgs e)
        {
            // Any exception while clearing the label is swallowed, so the timer callback never
            // throws.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            { }
        }

        /// <summary>
        /// 绑定货币
        /// </summary>
        private void bindMoney()
        {
            this.dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();

            System.Data.DataView dv = MoneyTypeSys.getMoneyAll();
            foreach (System.Data.DataRowView drv in dv)
                this.dvUser.Rows.Add(drv["MoneyName"].ToString(), drv["Rate"], drv["ab"].ToString(), drv["UpdateTime"], drv["IsDef"].ToString());

            // The grid is rebuilt in stored order, so any sort arrow left on a column header is
            // cleared.
            if (this.dvUser.SortedColumn != null)
                this.dvUser.SortedColumn.HeaderCell.SortGlyphDirection = System.Windows.Forms.SortOrder.None;
            this.dvUser.CurrentCell = null;
            this.dvUser.ResumeLayout();
            // The rows now hold copies of the values, so the view can be disposed.
            dv.Dispose();
        }

        #region 增删改方法
        /// <summary>
        /// 修改货币
        /// </summary>
        private void edit()
        {
            if (dvUser.SelectedRows.Count < 1)
                return;

            DataGridViewRow dgvr = dvUser.SelectedRows[0];
            // colDef holds IsDef as text such as "True", which is parsed back to a bool to block
            // the default currency.
            if (bool.Parse(dgvr.Cells["colDef"].Value.ToString()))
            {
                Comm.winMsg(this, "主货币，禁止编辑", MessageBoxIcon.Asterisk);
                return;
            }

            string moneyName = dgvr.Cells["colName"].Value.ToString();
            frmMoneyAdd fm = new frmMoneyAdd(moneyName);
            fm.ShowDialog();
            fm.Dispose();
            // The grid is refreshed only when the dialog reports OK; bindAfterEdit can read
            // SelectedRows[0] because the check at the top ensured one row was selected.
            if (fm.DialogResult == DialogResult.OK)
                bindAfterEdit();
        }

        /// <summary>
        /// 删除货币
        /// </summary>
        private void del()
        {
            if (dvUser.SelectedRows.Count < 1)
                return;

            DataGridViewRow dr = dvUser.SelectedRows[0];
            string money = dr.Cells["colName"].Value.ToString().Trim();
            // The trimmed name is compared with MoneyTypeSys.DefMoney here, while edit uses the
            // row's hidden flag.
            if (money == MoneyTypeSys.DefMoney)//主货币默认不允许修改删除
            {
                Comm.winMsg(this, "主货币，禁止删除！", MessageBoxIcon.Asterisk);
                return;
            }
            if (MoneyTypeSys.isUseredMoney(money))
            {
                Comm.winMsg(this, "货币：" + money + " 已使用，禁止删除！", MessageBoxIcon.Asterisk);
                return;
            }
            // Usage is checked before asking, so the user is not asked to confirm a delete that
            // would be refused.
            if (Comm.myMsgBox(this, "确定删除 " + money + " ？", "删除提示", Comm.emMsgIcon.疑问, false) == DialogResult.Cancel)
                return;

            int result = MoneyTypeSys.del(money);
            // del returns -2 when the currency is in use, 1 on success, and any other value shows
            // the generic failure message.
            if (result == -2)
            {
                Comm.winMsg(this, "货币：" + money + " 已使用，禁止删除！", MessageBoxIcon.Asterisk);
                return;
            }
            if (result == 1)
            {
                LogSys.logAdd("删除货币：" + money, Config.UserName);
                disMsg("删除货币成功");
                // Only this row is removed and nothing else is reloaded, so the order of the other
                // rows stays as shown.
                dvUser.Rows.Remove(dr);
            }
            else
                Comm.winMsg(this, "删除失败！请稍候再试。", MessageBoxIcon.Error);
        }
        #endregion
        #endregion

        #region Event Handles
        /// <summary>
        /// The context menu's refresh item also uses this handler, so a refresh rereads the default
        /// currency label as well as the rows.
        /// </summary>
        private void frmMoneySet_Load(object sender, EventArgs e)
        {
            lblDefMoney.Text = "主货币：" + MoneyTypeSys.DefMoney;
            bindMoney();

            Comm.setStatus("就绪");
        }


        #region 增 删 改
        /// <summary>
        /// 添加货币
        /// </summary>
        private void lnkBtnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets this form as its IMoneyAdd.
            frmMoneyAdd fm = new frmMoneyAdd(this);
            fm.ShowDialog();
            fm.Dispose();
        }
        /// <summary>
        /// 添加货币委托方法
        /// </summary>
        /// <param name="newMoney">新货币名称</param>
        public void reBindMoney(string newMoney)
        {
            bindMoney();

            // The match is exact and ordinal; if no name matches, this method selects nothing.
            foreach (DataGridViewRow dr in dvUser.Rows)
            {
                if (dr.Cells["colName"].Value.ToString() == newMoney)
                {
                    dr.Cells["colName"].Selected = true;
                    break;
                }
            }
        }

        private void lnkBtnEdit_Click(object sender, EventArgs e)
        {
            edit();
        }
        /// <summary>
        /// 修改后操作
        /// </summary>
        private void bindAfterEdit()
        {
            disMsg("修改成功");

            // The scroll position and selected index are read before bindMoney clears the rows;
            // e.g. with row 7 selected and row 3 at the top, row 7 is reselected and row 3
            // scrolled back to the top.
            int FirstIndex = dvUser.FirstDisplayedScrollingRowIndex;
            int selectIndex = dvUser.SelectedRows[0].Index;
            bindMoney();
            dvUser.Rows[selectIndex].Selected = true;
            // A value of 0 needs no restore, because a rebuilt grid already starts at the top.
            if (FirstIndex > 0)
                dvUser.FirstDisplayedScrollingRowIndex = FirstIndex;
        }


        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row was double-clicked.
            if (e.RowIndex == -1)
                return;

            edit();
        }

        private void lnkBtnDel_Click(object sender, EventArgs e)
        {
            del();
        }
        #endregion

        #region 排序
        private void tsBtnUp_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
                return;
            DataGridViewRow dgvr = dvUser.SelectedRows[0];
            // The last row has no row below to swap with.
            if (dgvr.Index == dvUser.Rows.Count - 1)
                return;
            string SelectMoney = dgvr.Cells["colName"].Value.ToString();
            // The selected currency swaps order with the row below it; both names go to reSetSort,
            // and the grid is reloaded only if it returns true.
            string LastMoney = dvUser.Rows[dgvr.Index + 1].Cells["colName"].Value.ToString();
            if (MoneyTypeSys.reSetSort(SelectMoney, LastMoney))
            {
                bindMoney();
                disMsg("设置排序成功");
                foreach (DataGridViewRow dr in dvUser.Rows)
                {
                    if (dr.Cells["colName"].Value.ToString() == SelectMoney)
                    {
                        dr.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置货币排序", Config.UserName);
            }
        }

        private void tsBtnDown_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
                return;
            DataGridViewRow dgvr = dvUser.SelectedRows[0];
            // The first row has no row above to swap with.
            if (dgvr.Index == 0)
                return;
            string SelectMoney = dgvr.Cells["colName"].Value.ToString();
            // Here the swap partner is the row above, and the moved currency is found again by
            // name after the reload.
            string LastMoney = dvUser.Rows[dgvr.Index - 1].Cells["colName"].Value.ToString();
            if (MoneyTypeSys.reSetSort(SelectMoney, LastMoney))
            {
                bindMoney();
                disMsg("设置排序成功");
                foreach (DataGridViewRow dr in dvUser.Rows)
                {
                    if (dr.Cells["colName"].Value.ToString() == SelectMoney)
                    {
                        dr.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置货币排序", Config.UserName);
            }
        }

        #endregion

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                del();
        }
        #endregion

    }
}
