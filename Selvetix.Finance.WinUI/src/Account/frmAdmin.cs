/*
 * Manages accounts through a type tree, an account grid and a detail panel with a chart. Three
 * fields set the grid filter: disType from the tree or type menu, disAccType from the status menu,
 * and selectPerId from the owner menu. Each change calls bindAcc, which clears the grid and
 * refills it from a filtered, sorted DataView. When a row is entered, bindAccMsg fills the detail
 * labels and bindAccStat draws monthly in and out totals over the fixed range in _date. Edit,
 * status, balance, delete, merge and sort actions open a modal dialog or call AccountSys. On
 * success they show a short message through disMsg and then rebind the grid, reselecting the row
 * by ID or by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Drawing.Drawing2D;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Properties;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// Account management screen: a type tree on the left, a filtered account grid, and a detail
    /// panel with a monthly in/out chart for the selected row.
    /// </summary>
    internal sealed class frmAdmin : FormInnerBase,IAccSet
    {

        /// <summary>
        /// Type filter for the grid, where accType.all adds no type clause in bindAcc. Only the
        /// constructor and setDis assign it, and the public reSetAcc compares newly added accounts
        /// against it.
        /// </summary>
        AccountSys.accType disType; 
        /// <summary>
        /// "all" means no owner filter. Any other value is compared with ownerID.
        /// </summary>
        string selectPerId = "all";
        /// <summary>
        /// This is "using", "all", "logout" or accYear text from bindLogoutAcc.
        /// </summary>
        string disAccType = "using";
        /// <summary>
        /// Start and end of the chart range, worked out once when the form is built, so the chart
        /// window stays the same while the form is open. bindAccStat plots from index 0 up to, but
        /// not including, index 1.
        /// </summary>
        DateTime[] _date = Comm.getDateStart_End("6nM", DateTime.Now);
        /// <summary>
        /// Holds one folder icon at index 0, which every tree node uses for both its normal and its
        /// selected image.
        /// </summary>
        ImageList imgList;

        /// <summary>
        /// InitializeComponent runs first so that dvUser and tvAcc exist before the lines below set
        /// their properties.
        /// </summary>
        public frmAdmin()
        {
            this.InitializeComponent();
            this.dvUser.AutoGenerateColumns = false;
            // Starts with no type filter, which matches the designer title text 全部账户.
            disType = AccountSys.accType.all;
            imgList = new ImageList();
            imgList.ImageSize = new Size(16, 16);
            imgList.Images.Add(Resources.folder);
            // The tree shows images only after this list is assigned, so the nodes built later in
            // bindAccType find index 0 here.
            tvAcc.ImageList = imgList;
        }

        private void frmAdmin_Load(object sender, EventArgs e)
        {

            AccountSys.reSetAccAll();     
            // The owner menu, type tree and closed-year items only add UI entries. The grid is
            // filled once, by the bindAcc call at the end, using the starting filters: all types,
            // accounts in use, and all owners.
            bindPer();  
            bindAccType();
            // These items follow the three fixed items already in cmsAccType. Each Tag holds
            // accYear text for bindAcc's default case.
            bindLogoutAcc();            
            bindAcc();
            // Sets the shared status bar text after loading. disMsg later writes success messages
            // to the same place.
            Comm.setStatus("就绪");
           
        }

        private void bindLogoutAcc()
        {
            // Closed accounts of every type are queried, whatever the current type filter is. Each
            // returned row becomes one menu item, so several rows with the same accYear give
            // several identical items.
            DataView dv = AccountSys.getLogoutAcc(AccountSys.accType.all);
            ToolStripMenuItem p;
            foreach (DataRowView drv in dv)
            {
                p = new ToolStripMenuItem("已注销" + drv["accYear"].ToString() + "年账户");
                p.Tag = drv["accYear"].ToString();
                p.Click += new EventHandler(tsbtnAccItem_Click);
                this.cmsAccType.Items.Add(p);
            }
            // The menu items keep only strings taken from the rows, so the view can be released
            // after the loop.
            dv.Dispose();
        }
        private void bindPer()
        {
            // One item per returned person, added after the designer item 全部人员, whose Tag is
            // "all".
            DataView dv = PerOrgSys.getFamilyPer();
            ToolStripMenuItem p;
            foreach (DataRowView drv in dv)
            {
                p = new ToolStripMenuItem(drv["PerOrgName"].ToString());
                // The person ID text in the Tag is compared with ownerID in bindAcc's owner
                // clause.
                p.Tag = drv["PerOrgID"].ToString();
                p.Click += new EventHandler(tsmiPer_Click);
                this.cmsPer.Items.Add(p);
            }
            // Appended after the family members. Its empty Tag differs from the designer item's
            // "all".
            p = new ToolStripMenuItem("非特定人");
            p.Tag = "";
            p.Click += new EventHandler(tsmiPer_Click);
            this.cmsPer.Items.Add(p);
            dv.Dispose();

        }

        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            // The drop-down button shows the chosen entry as its caption, so the active owner
            // filter stays visible.
            this.tsdbPer.Text = tsmi.Text;
            selectPerId = tsmi.Tag.ToString();
            bindAcc();
        }


        private void bindAccType()
        {
            // Image index 0 is the folder icon for both states, so a selected node looks the same
            // as an unselected one.
            TreeNode tn = new TreeNode("全部账户", 0, 0);
            // "-1" marks the show-all node. The same tag is used on the 全部账户 context menu item.
            tn.Tag = "-1";
            tn.ToolTipText = "显示全部账户";
            this.tvAcc.Nodes.Add(tn);
            // Nodes appear in the order of these calls. The type menu in the designer lists the
            // same types in its own order.
            bindAccT(AccountSys.accType.money);
            bindAccT(AccountSys.accType.deposit);
            bindAccT(AccountSys.accType.bigAssets);
            bindAccT(AccountSys.accType.invest);
            bindAccT(AccountSys.accType.insure);
            bindAccT(AccountSys.accType.claims);
            bindAccT(AccountSys.accType.debt);
        }
        private void bindAccT(AccountSys.accType t)
        {
            // Every type node gets the display name from AccountSys and the same folder image.
            TreeNode tn = new TreeNode(AccountSys.getNameByAccType(t), 0, 0);
            // "D" writes the numeric enum value, which int.Parse in tvAcc_AfterSelect reads back.
            tn.Tag = t.ToString("D");
            this.tvAcc.Nodes.Add(tn);
        }

        private void tvAcc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tags on tree nodes and on the type menu items must be integer text, or int.Parse
            // throws.
            AccountSys.accType t = (AccountSys.accType)int.Parse(e.Node.Tag.ToString());
            // Column headers are set before setDis rebinds, so the new rows appear under the
            // matching headers.
            setDgvColumnByAccType(t);
            setDis(t); 
        }

        private void setDgvColumnByAccType(AccountSys.accType accType)
        {
            // For example, invest sets the colTotal header to 持有数量 and colBlan to 剩仓成本. money,
            // deposit, claims and debt fall to the default and show 当前余额.
            switch (accType)
            {
                case AccountSys.accType.bigAssets:
                    this.setDgvColName("总价", "已付");
                    break;
                case AccountSys.accType.invest:
                    this.setDgvColName("持有数量", "剩仓成本");
                    break;
                case AccountSys.accType.insure:
                    this.setDgvColName("", "已付保费");
                    break;
                default: this.setDgvColName("", "当前余额");
                    break;
            }
            // Only investment and asset accounts show colTotal. That is why the other cases pass
            // an empty header.
            dvUser.Columns["colTotal"].Visible = (accType == AccountSys.accType.invest || accType == AccountSys.accType.bigAssets);
        }

        private void setDgvColName(string total, string blan)
        {
            // Both columns are found by their designer Name, so renaming a column in the designer
            // breaks this lookup.
            dvUser.Columns["colTotal"].HeaderText = total;
            dvUser.Columns["colBlan"].HeaderText = blan;
           
        }

        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            // Shared by the three designer items (using, all, logout) and by every year item added
            // in bindLogoutAcc.
            ToolStripMenuItem p = (ToolStripMenuItem)sender;
            // The button caption shows the chosen status entry, the same way tsdbPer shows the
            // chosen owner.
            this.tsbtnAccLogout.Text = p.Text;
            disAccType = p.Tag.ToString();
            bindAcc();
        }

        private void bindAcc()
        {
            // Layout is suspended while every row is cleared and added again, then resumed at the
            // end of the method.
            dvUser.SuspendLayout();
            this.dvUser.Rows.Clear();
            // The full account list is read and then narrowed locally through RowFilter, so each
            // filter change costs no new query.
            DataView dv = AccountSys.getAccAll();
            StringBuilder strFilter = new StringBuilder();
            if (disType != AccountSys.accType.all)
            {
                // The clause uses the enum's integer value, so the accType column has to hold that
                // same number.
                strFilter.Append("accType=" + (int)disType);
            }
            switch (disAccType)
            {
                case "all":
                    break;
                case "using":
                    // " and " goes in only when a clause already exists. If no clause is added,
                    // RowFilter stays empty and every row shows.
                    strFilter.Append(strFilter.Length < 1 ? "" : " and ").Append("accFlag = " + (int)AccountSys.accFlag.正常);
                    break;
                case "logout":
                    strFilter.Append(strFilter.Length < 1 ? "" : " and ").Append("accFlag = " + (int)AccountSys.accFlag.已注销);
                    break;
                default:
                    // Any tag other than all, using or logout comes from a bindLogoutAcc item and
                    // holds accYear text. It shows closed accounts whose beginDate, converted to a
                    // string, contains that text.
                    strFilter.Append(strFilter.Length < 1 ? "" : " and ").Append("accFlag = " + (int)AccountSys.accFlag.已注销).Append(" and convert(beginDate,'System.String')  LIKE '*" + disAccType + "*'");
                    break;
            }
            if (selectPerId != "all")
            {
                // "all" skips the owner clause. The 非特定人 item's empty Tag produces ownerID='',
                // which keeps only accounts without an owner ID.
                strFilter.Append(strFilter.Length < 1 ? "" : " and ").Append("ownerID='" + selectPerId + "'");
            }
            // With no type filter, status "all" and owner "all", no clause is added, the filter
            // string is empty and every account is listed. With the starting state, only the
            // accFlag clause for accounts in use is applied.
            dv.RowFilter = strFilter.ToString();
            // The up and down buttons swap a row with its grid neighbour, so they depend on this
            // accType-then-sortNO order.
            dv.Sort = "accType ,sortNO asc";
            // These are declared outside the loop and reassigned for each DataRowView.
            Decimal balance;
            int i;
            byte accFlag;
            foreach (DataRowView drv in dv)
            {
                // Unboxing needs the exact column types: balance must be decimal and accFlag must
                // be byte, or this throws InvalidCastException.
                balance = (decimal)drv["balance"];
                accFlag = (byte)drv["accFlag"];
                // Argument order must match the column order: colFlag, colName, colType, colMoney,
                // colTotal, colBlan, colID. Cells[5] below is colBlan, and Cells[0] and Cells[1]
                // are flag and name.
                i = dvUser.Rows.Add(getImgByFlag(accFlag),
                     drv["accName"],
                    AccountSys.getNameByAccType((AccountSys.accType)(byte)drv["accType"]),
                   drv["moneyName"],
                    drv["total"],
                    balance,
                    drv["accID"]
                    );
                // Only a negative balance is coloured red, and the colour is set for both the
                // normal and the selected state so it stays visible when the row is highlighted.
                if (balance < 0)
                {
                    dvUser.Rows[i].Cells[5].Style.ForeColor = Color.Red;
                    dvUser.Rows[i].Cells[5].Style.SelectionForeColor = Color.Red;

                }
                // Any flag value other than 正常 counts as closed here. This matches getImgByFlag,
                // which shows the acc icon only for 已注销.
                if (accFlag != (byte)AccountSys.accFlag.正常)
                {
                    // The name cell's "已销户" tooltip is read back in tBtnEditFlag_Click to choose
                    // the success message, so keep both texts identical.
                    dvUser.Rows[i].Cells[0].ToolTipText = dvUser.Rows[i].Cells[1].ToolTipText = "已销户";
                }
            }
            // Rows come back in dv.Sort order, so a glyph left from a user column sort would be
            // misleading.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;//去除排序图标
            // This leaves no current row. The detail panel and chart keep their old content until
            // a row is entered.
            dvUser.CurrentCell = null;
            // The grid is redrawn once, after all rows are added and styled.
            dvUser.ResumeLayout();
            // Only the view is released here. The grid holds its own cell values.
            dv.Dispose();
        }

        private Image getImgByFlag(byte flag)
        {
            // 已注销 maps to Resources.acc. Every other flag value, including 正常, gets the folder
            // icon.
            switch (flag)
            {
                case (byte)AccountSys.accFlag.已注销:
                    return Resources.acc;

                default:
                    return Resources.folder;


            }
        }
        /// <summary>
        /// 显示不同类型的账户
        /// </summary>
        private void setDis(AccountSys.accType t)
        {
            // The title shows the chosen type's display name. For accType.all it shows whatever
            // name getNameByAccType gives that value.
            lblTitle.TextTitle = "账户管理   " + AccountSys.getNameByAccType(t);
            // The field is set before bindAcc so that the rebind builds its filter with the new
            // type.
            disType = t;
            bindAcc();
        }


        /// <summary>
        /// 修改账户
        /// </summary>
        private void edit()
        {
            // MultiSelect is off and rows are selected whole, so at most one row is selected and
            // index 0 is that row.
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            // The ID comes from the hidden ID column, so it is present even though the user cannot
            // see it.
            string accId = dvUser.SelectedRows[0].Cells["colId"].Value.ToString();
            frmEdit f = new frmEdit(accId);
            f.ShowDialog();
            f.Dispose();
            // Only an OK result shows a message and rebinds. Any other result leaves the grid as
            // it was.
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg("修改账户成功");
                // The row is found again by ID rather than by name, because the dialog may have
                // changed the name.
                this.reSetAccById(accId);
            }
        }
        private void tbtnEdit_Click(object sender, EventArgs e)
        {
            edit();
        }

        private void tMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through the same steps as tvAcc_AfterSelect, but reads the type from the
            // context menu item's Tag. 所有账户 carries "-1", the same as the tree's show-all node.
            AccountSys.accType t = (AccountSys.accType)int.Parse(((ToolStripMenuItem)sender).Tag.ToString());
            setDgvColumnByAccType(t);
            setDis(t);
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Rebinds using the current filters, so type, status and owner selections all stay in
            // place.
            bindAcc();
        }

        //增加
        private void tbtnAdd_Click(object sender, EventArgs e)
        {
            // Centres the dialog on this form's screen area. With a left of 100, a width of 792
            // and a dialog width of 400, the dialog's left is 100 + 196 = 296.
            Rectangle rect = this.RectangleToScreen(this.ClientRectangle);
            // The dialog receives this form, which implements IAccSet, so it can call reSetAcc
            // back with the new account.
            frmAccountAdd f = new frmAccountAdd(this);
            f.Left = rect.Left + (rect.Width - f.Width) / 2;
            f.Top = rect.Top + (rect.Height - f.Height) / 2;
            // Shown modally with this form as owner, after its position is set from the rectangle
            // above.
            f.ShowDialog(this);
            f.Dispose();
        }
        /// <summary>
        /// 设置新增的账户
        /// </summary>
        public void reSetAcc(string accName, AccountSys.accType addType)
        {
            // When a type filter is active and the new account is another type, its row is not
            // listed, so nothing is reselected.
            if (disType != AccountSys.accType.all)
            {
                // For example, with the deposit filter active, adding a money account returns here
                // and the grid is not rebound.
                if (addType != disType)
                {
                    return;
                }
            }
            // Reached when no type filter is active or the new account matches it. The grid is
            // rebound and the new name is selected.
            reSetAcc(accName);

        }
        private void reSetAcc(string accName)
        {
            // The scroll position is kept across the rebind. After that, the first row whose name
            // matches is selected, so with duplicate names the earliest row wins.
            int i = dvUser.FirstDisplayedScrollingRowIndex;
            bindAcc();
            // Index 0 needs no restore. When the grid was empty the index is -1, and this check
            // also skips that case.
            if (i > 0)
            {
                dvUser.FirstDisplayedScrollingRowIndex = i;
            }
            foreach (DataGridViewRow dvr in dvUser.Rows)
            {
                // The name is compared as text against the colName cell, so the new account is
                // found only if it passes the current filters.
                if (dvr.Cells["colName"].Value.ToString() == accName)
                {
                    // Because the grid selects whole rows, selecting the name cell selects the
                    // whole row.
                    dvr.Cells["colName"].Selected = true;
                    // If restoring the old scroll position left the match off screen, the grid
                    // scrolls so the match is the first visible row.
                    if (!dvr.Displayed)
                    {
                        dvUser.FirstDisplayedScrollingRowIndex = dvr.Index;
                    }
                    break;
                }
            }
        }



        private void dvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header row reports -1 and must not open the editor.
            if (e.RowIndex == -1)
            {
                return;
            }
            edit();
        }
        /// <summary>
        /// Setting Selected does not change the current row, so RowEnter is not relied on here and
        /// details and chart are rebound explicitly.
        /// </summary>
        private void reSetAccById(string id)
        {
            // The scroll position is saved and restored around the rebind, the same way reSetAcc
            // does it.
            int i = dvUser.FirstDisplayedScrollingRowIndex;
            bindAcc();
            if (i > 0)
            {
                dvUser.FirstDisplayedScrollingRowIndex = i;
            }
            foreach (DataGridViewRow dvr in dvUser.Rows)
            {
                // Matching on the hidden ID column finds the account even if its name was just
                // changed.
                if (dvr.Cells["colId"].Value.ToString() == id)
                {
                    dvr.Selected = true;
                    // The detail panel and chart are loaded straight away for the reselected ID.
                    bindAccMsg(id);
                    bindAccStat(id);
                    break;
                }
            }
        }


        //注销账户
        private void tBtnEditFlag_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            // The row is captured before the dialog opens, because the dialog's result is acted on
            // only after it closes.
            DataGridViewRow dvr = dvUser.SelectedRows[0];
            string accId = dvr.Cells["colId"].Value.ToString();
            // The tooltip is read before the dialog because the message describes the state before
            // the change. A closed account that succeeds was re-enabled.
            string strTag = dvr.Cells[1].ToolTipText;
            // The dialog receives both the account ID and the name shown in the grid.
            frmFlagEdit f = new frmFlagEdit(accId, dvr.Cells["colName"].Value.ToString());
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg( strTag== "已销户" ? "启用账户成功" : "注销账户成功");
                // Reselecting by ID rebinds the grid, so the status icon and tooltip reflect the
                // new flag.
                reSetAccById(accId);
            }
              
           
        }

        private void tbtnDel_Click(object sender, EventArgs e)
        {
            del();
        }
        private void del()
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dvr = dvUser.SelectedRows[0];
            // The name is read before the dialog opens, because setAccAfterDel later finds the row
            // to remove by this name.
            string accName = dvr.Cells["colName"].Value.ToString();
            frmDel f = new frmDel(dvr.Cells["colId"].Value.ToString(), accName);
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg("删除账户成功");             
                // The grid is not rebound, so the detail panel and chart keep showing the deleted
                // account until another row is entered.
                this.setAccAfterDel(accName);
            }
        }
        /// <summary>
        /// Only the first row with this name is removed, and the grid is not rebound.
        /// </summary>
        private void setAccAfterDel(string name)
        {
            // Goes through the rows in display order and stops at the first name that matches.
            foreach (DataGridViewRow dr in dvUser.Rows)
            {
                if (dr.Cells["colName"].Value.ToString() == name)
                {
                    // The row is removed inside the foreach, and the break that follows stops the
                    // loop from using the changed row collection.
                    this.dvUser.Rows.Remove(dr);
                    break;
                }
            }
        }


        private void stbtnBalnace_Click(object sender, EventArgs e)
        {

            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dvr = dvUser.SelectedRows[0];
            // The dialog is built with the account ID taken from the hidden column.
            frmBalanceEdit f = new frmBalanceEdit(dvr.Cells["colId"].Value.ToString());
            // The name is taken before the dialog because the name is the only key used to
            // reselect the row afterwards.
            string accName = dvr.Cells["colName"].Value.ToString();
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg("调整余额成功");
                // Reselects by the name captured earlier. The balance dialog leaves the name
                // unchanged, so the row can still be found by it.
                this.reSetAcc(accName);
            }
        }

        private void dvUser_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same del path as the toolbar and context menu, including its
            // dialog.
            if (e.KeyCode == Keys.Delete)
            {
                del();
            }

        }

        /// <summary>
        /// Swaps sort position with the row above, and the first row has none. The row is
        /// reselected by name after the rebind.
        /// </summary>
        private void tsBtnDown_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dr = dvUser.SelectedRows[0];
            // The first row has no neighbour above, so nothing is swapped.
            if (dr.Index == 0)
            {
                return;
            }
            // diffId is the selected account and accId is the row directly above it. Both are
            // passed to reSetSort to exchange their order.
            string diffId = dr.Cells["colID"].Value.ToString();
            string accName = dr.Cells["colName"].Value.ToString();
            string accId = dvUser.Rows[dr.Index - 1].Cells["colID"].Value.ToString();
            // Only a true result rebinds, shows the message, reselects the row and writes the log.
            // A false result changes nothing here.
            if (AccountSys.reSetSort(diffId, accId))
            {
                bindAcc();
                disMsg("设置排序成功");
                foreach (DataGridViewRow dr1 in dvUser.Rows)
                {
                    if (dr1.Cells["colName"].Value.ToString() == accName)
                    {
                        dr1.Cells["colName"].Selected = true;
                        break;
                    }
                }
                // A log entry is written with the current user's name once the swap succeeds.
                LogSys.logAdd("设置账户排序", Config.UserName);
            }

        }

        /// <summary>
        /// Swaps sort position with the row below, and the last row has none.
        /// </summary>
        private void tsBtnUp_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            DataGridViewRow dr = dvUser.SelectedRows[0];
            // The last row has no neighbour below, so nothing is swapped.
            if (dr.Index == dvUser.Rows.Count - 1)
            {
                return;
            }
            string diffId = dr.Cells["colID"].Value.ToString();
            string accName = dr.Cells["colName"].Value.ToString();
            // accId is the row directly below. Otherwise this is the same swap, rebind and
            // reselect as tsBtnDown_Click.
            string accId = dvUser.Rows[dr.Index + 1].Cells["colID"].Value.ToString();
            if (AccountSys.reSetSort(diffId, accId))
            {
                bindAcc();
                disMsg("设置排序成功");
                foreach (DataGridViewRow dr1 in dvUser.Rows)
                {
                    if (dr1.Cells["colName"].Value.ToString() == accName)
                    {
                        dr1.Cells["colName"].Selected = true;
                        break;
                    }
                }
                LogSys.logAdd("设置账户排序", Config.UserName);
            }

        }

        /// <summary>
        /// Runs each time the current row changes, including by keyboard, and reloads the details
        /// and the chart for that row.
        /// </summary>
        private void dvUser_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative index comes from the header and has no account ID. Mono enters a new row
            // before its values are set, so that row has no account ID yet either.
            if (e.RowIndex < 0 || dvUser.Rows[e.RowIndex].Cells["colId"].Value == null)
            {
                return;
            }
            // The ID text is passed on to both loaders, and each of them fetches its own data.
            string accId = dvUser.Rows[e.RowIndex].Cells["colId"].Value.ToString();
            bindAccMsg(accId);
            bindAccStat(accId);
        }

        private void bindAccMsg(string accId)
        { this.scRight.Panel2.SuspendLayout();
            // The account is fetched again by ID rather than read from the grid row, so the fields
            // shown are those in AccountInfo.
            AccountInfo ac = AccountSys.getByID(accId);
            AccountSys.accType accType = (AccountSys.accType)ac.Type;

            // Visibility is reset first because a previous account may have hidden lblAcc2.
            lblAcc2.Visible = true;
            lblAcc1.Text = "名称: " + ac.Name;
            if (accType == AccountSys.accType.deposit)
            {
                lblAcc2.Text = "帐号/卡号: " + ac.AccNO;
            }
            else if (accType == AccountSys.accType.invest)
            {

                lblAcc2.Text = "代码/编号: " + ac.AccNO;
            }
            else
            {
                // Only deposit and investment accounts have a number to show, so the line is
                // hidden for every other type.
                lblAcc2.Visible = false;
            }

            // Any AccFlag other than 正常 is shown as 已销户, the same rule bindAcc uses.
            lblAcc3.Text = "类型: " + AccountSys.getNameByAccType(accType) + "    状态: " + (ac.AccFlag == (byte)AccountSys.accFlag.正常?"正常":"已销户");
            lblAcc4.Text = "币种: " + ac.MoneyName;

            // Owner and organization names are looked up once and reused by the role labels below.
            string accOwner = PerOrgSys.getNameByID(ac.OwnerID);
            string accOrg = PerOrgSys.getNameByID(ac.OrganID);
            // Types not listed here leave lblAcc5 with the text of the previously shown account.
            switch (accType)
            {
                case AccountSys.accType.money:
                    lblAcc5.Text = "户主: " + accOwner ;
                    break;
                case AccountSys.accType.deposit:
                    lblAcc5.Text = "户主: " + accOwner + "    银行机构: " + accOrg;
                    break;
                case AccountSys.accType.bigAssets:
                    lblAcc5.Text = "所属人: " + accOwner;
                    break;
                case AccountSys.accType.invest:
                    lblAcc5.Text = "所属人: " + accOwner + "    相关机构: " + accOrg;
                    break;
                case AccountSys.accType.claims:
                    lblAcc5.Text = "债权人: " + accOwner + "    借款人: " + accOrg;
                    break;
                case AccountSys.accType.debt:
                    // For debt the roles swap: the organization is the creditor and the owner is
                    // the borrower.
                    lblAcc5.Text = "债权人: " + accOrg + "    借款人: " + accOwner ;
                    break;
                case AccountSys.accType.insure:
                    lblAcc5.Text = "投保人: " + accOwner + "    受益人: " + accOrg;
                    break;
            }
            // lblAcc7 and both tooltips are cleared here, so only the investment branch shows them
            // again.
            lblAcc7.Visible = false;
            toolTip1.SetToolTip(lblAcc6, "");
            toolTip1.SetToolTip(lblAcc7, "");
            switch (accType)
            {
                case AccountSys.accType.bigAssets:
                    // Total.Value throws when Total is null, so this branch and the investment
                    // branch need Total set.
                    lblAcc6.Text = "已付: " + Decimal.Round(ac.Balance, 2).ToString() + " 元" + "  总价: " + Decimal.Round(ac.Total.Value, 2).ToString() + " 元";
                    break;
                case AccountSys.accType.invest:
                    // Aggregate buy and sell figures over the "all" range, used for the profit and
                    // loss text below.
                    decimal[] sum=StatSys.getInvestPriceAve(accId,Comm.getDateStart_End("all",DateTime.Now),true);
                    lblAcc6.Text = "剩仓成本: " + Decimal.Round(ac.Balance, 2).ToString() + " 元" + "    持有数量: " + Decimal.Round(ac.Total.Value, 2).ToString();
                    lblAcc7.Visible = true;
                    // Profit and loss follows the tooltip: (sell amount / sell quantity − buy
                    // amount / buy quantity) × sell quantity, with sum[3]/sum[2] the sell side and
                    // sum[1]/sum[0] the buy side. Buying 100 for 1000 and selling 40 for 480 gives
                    // (12 − 10) × 40 = 80. No sells shows "0", and no buys counts the buy average
                    // as 0. The remaining average is Balance / Total, so 600 / 60 = 10, and 0 when
                    // Total is 0.
                    lblAcc7.Text = "剩仓均价: " + Decimal.Round(ac.Total.Value==0?0:(ac.Balance / ac.Total.Value), 2).ToString() + " 元" +"    盈亏累计: "+(sum[2]==0?"0":Decimal.Round((sum[3]/sum[2]-(sum[0]==0?0:sum[1]/sum[0]))*sum[2],2).ToString())+" 元";
                    toolTip1.SetToolTip(lblAcc6, "剩仓成本=总买入价-总卖出价");
                    toolTip1.SetToolTip(lblAcc7, "剩仓均价=剩仓成本/持有数量。\r\n盈亏累计=(卖出平均价-买入平均价)*卖出数量");
                    break;
                case AccountSys.accType.insure:
                    lblAcc6.Text = "已付: " + Decimal.Round(ac.Balance, 2).ToString() + " 元";
                    break;

                default:
                    // Cash, deposit, claims and debt accounts show a plain balance rounded to two
                    // places.
                    lblAcc6.Text = "余额: " + Decimal.Round(ac.Balance, 2) + " 元";
                    break;
            }
            // The legend texts follow each type's wording for inflow and outflow, and the date
            // caption goes on the currency line.
            switch (accType)
            {
                case AccountSys.accType.bigAssets:
                    setChartLend("买入", "卖出");
                    lblAcc4.Text += "  购买日期: " + ac.BeginDate.ToShortDateString();
                    break;
                case AccountSys.accType.invest:
                    setChartLend("买入", "卖出");
                    lblAcc4.Text += "  开户日期: " + ac.BeginDate.ToShortDateString();
                    break;
                case AccountSys.accType.insure:
                    setChartLend("购入", "调整");
                    lblAcc4.Text += "  购买日期: " + ac.BeginDate.ToShortDateString();
                    break;
                case AccountSys.accType.claims:
                    setChartLend("借出", "归还");
                    lblAcc4.Text += "  借出日期: " + ac.BeginDate.ToShortDateString();
                    break;
                case AccountSys.accType.debt:
                    setChartLend("借入", "偿还");
                    lblAcc4.Text += "  借入日期: " + ac.BeginDate.ToShortDateString();
                    break;
                default:
                    setChartLend("收入", "支出");
                    lblAcc4.Text += "  开始日期: " + ac.BeginDate.ToShortDateString();
                    break;
            }

            // The remark is shown as stored, with a fixed prefix.
            lblAcc8.Text = "说明: " +ac.Remark;
            // Resumes the layout suspended at the top of the method, now that every label is
            // filled.
            this.scRight.Panel2.ResumeLayout();
        }

        private void setChartLend(string inStr,string outStr)
        {
            // Series[0] is inflow and Series[1] is outflow, the same order bindAccStat fills them.
            chart1.Series[0].LegendText = inStr;
            chart1.Series[1].LegendText = outStr;
        }

        private void bindAccStat(string accId)
        {
            // Both series are cleared so that points from the previously selected account do not
            // stay on the chart.
            chart1.Series[0].Points.Clear();
            chart1.Series[1].Points.Clear();
            string stDate, inSum, outSum;
            // One query covers the whole range. Each month is then picked out by resetting
            // RowFilter on the same view.
            DataView dv = StatSys.getInOutStatByMonthAndAcc(accId, _date[0], _date[1]);
            // This walks month by month from _date[0] up to but not including _date[1]. A month
            // with no data row is plotted as 0, so both series keep the same X points.
            for (DateTime d = _date[0]; d < _date[1]; d = d.AddMonths(1))
            {
                // The month has no leading zero, for example 3 and not 03. This text must match
                // the stDate column exactly.
                stDate = d.Year + "-" + d.Month;
                // Each pass replaces the previous filter, so dv only ever holds rows for the
                // current month.
                dv.RowFilter = "stDate='" + stDate + "'";
                if (dv.Count < 1)
                {
                    // Both series get a zero point for the month, keeping their X labels aligned.
                    chart1.Series[0].Points.AddXY(stDate + "月",0);
                    chart1.Series[1].Points.AddXY(stDate + "月",0);
                    continue;
                }
                // Only the first matching row is read, so one row per month is expected.
                inSum = dv[0]["inSum"].ToString();
                outSum = dv[0]["outSum"].ToString();
                // A DBNull value turns into an empty string through ToString and is plotted as 0.
                chart1.Series[0].Points.AddXY(stDate + "月",
                    inSum == string.Empty ? 0 : Decimal.Round(decimal.Parse(inSum),2));
                chart1.Series[1].Points.AddXY(stDate + "月",
                  outSum == string.Empty ? 0 : Decimal.Round(decimal.Parse(outSum),2));

            }
            // Released after the loop, once every month has been plotted.
            dv.Dispose();
        }


        private void disMsg(string msg)
        {
            // An empty message changes neither the status bar nor the label.
            if (msg == string.Empty)
            {
                return;
            }
            // The status bar keeps the message. Only the yellow label is hidden later.
            Comm.setStatus(msg);
            // A one-shot timer (AutoReset false) hides the label after 2000 ms. Each call starts
            // its own timer.
            System.Timers.Timer timer = new System.Timers.Timer(2000);
            timer.AutoReset = false;
            // With the form as synchronizing object, Elapsed runs on the UI thread, so the handler
            // can change lblMsg directly.
            timer.SynchronizingObject = this;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            // For example, a message shown at 0 ms and another at 1500 ms: the first timer fires
            // at 2000 ms and hides the label, which by then shows the second message.
            timer.Start();
        }

        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Every timer firing clears and hides the label, whichever message it is showing
                // at that moment.
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch { }

        }

        private void 账户明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dvUser.SelectedRows.Count < 1)
            {
                return;
            }
            string accId = dvUser.SelectedRows[0].Cells["colId"].Value.ToString();

            // The record list form is opened for the selected account's ID.
            frmListRecord f = new frmListRecord(accId);
            // The new view is shown before the previous inner form is closed, and Config.InnerForm
            // then points to it.
            f.Size = Program.mainFrm.Size;
            // A form must have TopLevel set to false before it can be placed inside panMain as a
            // child control.
            f.TopLevel = false;
            f.Parent = Program.mainFrm.panMain;
            f.Dock = DockStyle.Fill;
            f.Show();
            if (Config.InnerForm != null)
                Config.InnerForm.Close(); 
            Config.InnerForm = f;

        }

        private void chkAccFlag_CheckedChanged(object sender, EventArgs e)
        {
            // Rebinds with the current filters whenever the checkbox changes.
            bindAcc();
        }

        private void tsbtnUnite_Click(object sender, EventArgs e)
        {
            // The merge dialog picks its own accounts, so after OK the grid is rebound rather than
            // reselecting a single row.
            frmAccUnite f = new frmAccUnite();
            f.ShowDialog();
            f.Dispose();
            if (f.DialogResult == DialogResult.OK)
            {
                disMsg("合并成功");
                bindAcc();
            }
        }

        private void chart1_DoubleClick(object sender, EventArgs e)
        {
            // A splitter under 50 counts as collapsed. Restoring it sets the split at two thirds
            // of the height, for example 442 gives 294, and gives panMsg its 300 width back.
            // Otherwise the grid and panMsg shrink to 0 so the chart fills the area.
            if (scRight.SplitterDistance < 50)
            {
                this.panMsg.Size = new Size(300, 143);
                this.scRight.SplitterDistance = scRight.Height * 2 / 3;
                // The tooltip is switched between the two states so it always describes what the
                // next double-click will do.
                toolTip1.SetToolTip(chart1, "双击放大");
            }
            else
            {
                this.panMsg.Size = new Size(0, 143);
                this.scRight.SplitterDistance = 0;
                toolTip1.SetToolTip(chart1, "双击还原");
            }

        }

        /// <summary>
        /// Designer container for the context menus and the tooltip. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private myDataGridView dvUser;
        private System.Windows.Forms.ToolStrip toolSTop;
        private System.Windows.Forms.ContextMenuStrip cMenuStripDis;
        private System.Windows.Forms.ContextMenuStrip cMenuStripGv;
        private System.Windows.Forms.ToolStripButton tsBtnUp;
        private System.Windows.Forms.ToolStripButton tsBtnDown;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.TreeView tvAcc;
        private picLabel lblTitle;
        private System.Windows.Forms.Label lblAcc1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Dundas.Charting.WinControl.Chart chart1;
        private System.Windows.Forms.DataGridViewImageColumn colFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.Label lblAcc8;
        private System.Windows.Forms.Label lblAcc2;
        private System.Windows.Forms.Label lblAcc3;
        private System.Windows.Forms.Label lblAcc4;
        private System.Windows.Forms.Label lblAcc5;
        private System.Windows.Forms.Label lblAcc6;
        private System.Windows.Forms.Label lblAcc7;
        private System.Windows.Forms.SplitContainer scRight;
        private System.Windows.Forms.ToolStripDropDownButton tsdbPer;
        private System.Windows.Forms.ContextMenuStrip cmsPer;
        private System.Windows.Forms.ToolStripButton stbtnBalnace;
        private System.Windows.Forms.ContextMenuStrip cmsAccType;
        private System.Windows.Forms.ToolStripDropDownButton tsbtnAccLogout;
        private System.Windows.Forms.Panel panMsg;

        /// <summary>
        /// Releases the designer container when the form is disposed, then lets the base class
        /// finish.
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
        /// Builds every control. cmsAccType serves both the tsbtnAccLogout drop-down and the grid
        /// menu entry 账户注销状态, and cmsPer serves both tsdbPer and 选择人员, so items added at load
        /// appear in both places. series1 and series2 are added in that order and become Series[0]
        /// and Series[1].
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdmin));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            this.toolSTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnDown = new System.Windows.Forms.ToolStripButton();
            this.tsBtnUp = new System.Windows.Forms.ToolStripButton();
            this.stbtnBalnace = new System.Windows.Forms.ToolStripButton();
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsbtnAccLogout = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAccType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tvAcc = new System.Windows.Forms.TreeView();
            this.scRight = new System.Windows.Forms.SplitContainer();
            this.dvUser = new myDataGridView();
            this.colFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBlan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMenuStripGv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuStripDis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.panMsg = new System.Windows.Forms.Panel();
            this.lblAcc8 = new System.Windows.Forms.Label();
            this.lblAcc2 = new System.Windows.Forms.Label();
            this.lblAcc3 = new System.Windows.Forms.Label();
            this.lblAcc4 = new System.Windows.Forms.Label();
            this.lblAcc5 = new System.Windows.Forms.Label();
            this.lblAcc6 = new System.Windows.Forms.Label();
            this.lblAcc7 = new System.Windows.Forms.Label();
            this.lblAcc1 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblTitle = new picLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.Panel panelTopR = new System.Windows.Forms.Panel();
            System.Windows.Forms.ToolStripButton tbtnAdd = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tbtnEdit = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tBtnEditFlag = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tsbtnUnite = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripButton tbtnDel = new System.Windows.Forms.ToolStripButton();
            System.Windows.Forms.ToolStripMenuItem tsmiPerAll = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 账户注销状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 选择人员ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.SplitContainer splitContainer1 = new System.Windows.Forms.SplitContainer();
            System.Windows.Forms.Panel panel3 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            picLabel picLabel2 = new picLabel();
            System.Windows.Forms.ToolStripMenuItem tMenuItemDis = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 所有账户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tMenuItemMoney = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tMenuItem存款 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem tMenuItem固定资产 = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 投资ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 保险ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 债权ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 债务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 账户明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 添加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 销户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 调整余额ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 合并ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            System.Windows.Forms.ToolStripMenuItem 排序向上ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 排序向下ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            System.Windows.Forms.Panel panel2 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel pan5 = new System.Windows.Forms.Panel();
            panelMenu panelMenu1 = new panelMenu();
            panelTopR.SuspendLayout();
            this.toolSTop.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsAccType.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            this.scRight.Panel1.SuspendLayout();
            this.scRight.Panel2.SuspendLayout();
            this.scRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).BeginInit();
            this.cMenuStripGv.SuspendLayout();
            this.cMenuStripDis.SuspendLayout();
            panel2.SuspendLayout();
            pan5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panMsg.SuspendLayout();
            this.panelTop.SuspendLayout();
            panelMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopR
            // 
            panelTopR.Controls.Add(this.toolSTop);
            panelTopR.Dock = System.Windows.Forms.DockStyle.Right;
            panelTopR.Location = new System.Drawing.Point(189, 0);
            panelTopR.Name = "panelTopR";
            panelTopR.Size = new System.Drawing.Size(479, 26);
            panelTopR.TabIndex = 1;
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
            this.tsBtnDown,
            this.tsBtnUp,
            tbtnAdd,
            tbtnEdit,
            this.stbtnBalnace,
            tBtnEditFlag,
            tsbtnUnite,
            tbtnDel,
            this.tsdbPer,
            this.tsbtnAccLogout});
            this.toolSTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolSTop.Location = new System.Drawing.Point(5, 5);
            this.toolSTop.Name = "toolSTop";
            this.toolSTop.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolSTop.Size = new System.Drawing.Size(458, 23);
            this.toolSTop.TabIndex = 1;
            // 
            // tsBtnDown
            // 
            this.tsBtnDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnDown.Image = Resources.down;
            this.tsBtnDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDown.Name = "tsBtnDown";
            this.tsBtnDown.Size = new System.Drawing.Size(23, 20);
            this.tsBtnDown.Text = "toolStripButton1";
            this.tsBtnDown.ToolTipText = "排序向上,在相同类型中";
            this.tsBtnDown.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // tsBtnUp
            // 
            this.tsBtnUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnUp.Image = Resources.up;
            this.tsBtnUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUp.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.tsBtnUp.Name = "tsBtnUp";
            this.tsBtnUp.Size = new System.Drawing.Size(23, 20);
            this.tsBtnUp.Text = "toolStripButton2";
            this.tsBtnUp.ToolTipText = "排序向下,在相同类型中";
            this.tsBtnUp.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // tbtnAdd
            // 
            tbtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbtnAdd.Image")));
            tbtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnAdd.Name = "tbtnAdd";
            tbtnAdd.Size = new System.Drawing.Size(33, 20);
            tbtnAdd.Text = "添加";
            tbtnAdd.ToolTipText = "添加新账户";
            tbtnAdd.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // tbtnEdit
            // 
            tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnEdit.Name = "tbtnEdit";
            tbtnEdit.Size = new System.Drawing.Size(33, 20);
            tbtnEdit.Text = "修改";
            tbtnEdit.ToolTipText = "修改选中账户名称、所属人...";
            tbtnEdit.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // stbtnBalnace
            // 
            this.stbtnBalnace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stbtnBalnace.Image = ((System.Drawing.Image)(resources.GetObject("stbtnBalnace.Image")));
            this.stbtnBalnace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stbtnBalnace.Name = "stbtnBalnace";
            this.stbtnBalnace.Size = new System.Drawing.Size(57, 20);
            this.stbtnBalnace.Text = "调整余额";
            this.stbtnBalnace.ToolTipText = "调整选中账户余额";
            this.stbtnBalnace.Click += new System.EventHandler(this.stbtnBalnace_Click);
            // 
            // tBtnEditFlag
            // 
            tBtnEditFlag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tBtnEditFlag.Image = ((System.Drawing.Image)(resources.GetObject("tBtnEditFlag.Image")));
            tBtnEditFlag.ImageTransparentColor = System.Drawing.Color.Magenta;
            tBtnEditFlag.Name = "tBtnEditFlag";
            tBtnEditFlag.Size = new System.Drawing.Size(33, 20);
            tBtnEditFlag.Text = "销户";
            tBtnEditFlag.ToolTipText = "注销或启用选中账户";
            tBtnEditFlag.Click += new System.EventHandler(this.tBtnEditFlag_Click);
            // 
            // tsbtnUnite
            // 
            tsbtnUnite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tsbtnUnite.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnUnite.Image")));
            tsbtnUnite.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnUnite.Name = "tsbtnUnite";
            tsbtnUnite.Size = new System.Drawing.Size(33, 20);
            tsbtnUnite.Text = "合并";
            tsbtnUnite.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // tbtnDel
            // 
            tbtnDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            tbtnDel.Image = ((System.Drawing.Image)(resources.GetObject("tbtnDel.Image")));
            tbtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            tbtnDel.Name = "tbtnDel";
            tbtnDel.Size = new System.Drawing.Size(33, 20);
            tbtnDel.Text = "删除";
            tbtnDel.ToolTipText = "删除选中账户";
            tbtnDel.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // tsdbPer
            // 
            this.tsdbPer.AutoSize = false;
            this.tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbPer.DropDown = this.cmsPer;
            this.tsdbPer.Image = ((System.Drawing.Image)(resources.GetObject("tsdbPer.Image")));
            this.tsdbPer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsdbPer.Name = "tsdbPer";
            this.tsdbPer.Size = new System.Drawing.Size(66, 20);
            this.tsdbPer.Text = "全部人员";
            this.tsdbPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsdbPer.ToolTipText = "选择账户所属人";
            // 
            // cmsPer
            // 
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPerAll});
            this.cmsPer.Name = "cmsOut";
            this.cmsPer.OwnerItem = 选择人员ToolStripMenuItem;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(94, 26);
            // 
            // tsmiPerAll
            // 
            tsmiPerAll.Name = "tsmiPerAll";
            tsmiPerAll.Size = new System.Drawing.Size(93, 22);
            tsmiPerAll.Tag = "all";
            tsmiPerAll.Text = "全部人员";
            tsmiPerAll.Click += new System.EventHandler(this.tsmiPer_Click);
            // 
            // tsbtnAccLogout
            // 
            this.tsbtnAccLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnAccLogout.DropDown = this.cmsAccType;
            this.tsbtnAccLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAccLogout.Image")));
            this.tsbtnAccLogout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAccLogout.Name = "tsbtnAccLogout";
            this.tsbtnAccLogout.Size = new System.Drawing.Size(78, 20);
            this.tsbtnAccLogout.Text = "使用中账户";
            // 
            // cmsAccType
            // 
            this.cmsAccType.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsAccType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripSeparator8,
            toolStripMenuItem2,
            toolStripSeparator9,
            toolStripMenuItem3});
            this.cmsAccType.Name = "cmsOut";
            this.cmsAccType.OwnerItem = this.tsbtnAccLogout;
            this.cmsAccType.ShowImageMargin = false;
            this.cmsAccType.Size = new System.Drawing.Size(130, 82);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem1.Tag = "using";
            toolStripMenuItem1.Text = "使用中账户";
            toolStripMenuItem1.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem2.Tag = "all";
            toolStripMenuItem2.Text = "全部账户";
            toolStripMenuItem2.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(129, 22);
            toolStripMenuItem3.Tag = "logout";
            toolStripMenuItem3.Text = "全部已注销账户";
            toolStripMenuItem3.Click += new System.EventHandler(this.tsbtnAccItem_Click);
            // 
            // 账户注销状态ToolStripMenuItem
            // 
            账户注销状态ToolStripMenuItem.DropDown = this.cmsAccType;
            账户注销状态ToolStripMenuItem.Name = "账户注销状态ToolStripMenuItem";
            账户注销状态ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            账户注销状态ToolStripMenuItem.Text = "账户注销状态";
            // 
            // 选择人员ToolStripMenuItem
            // 
            选择人员ToolStripMenuItem.DropDown = this.cmsPer;
            选择人员ToolStripMenuItem.Name = "选择人员ToolStripMenuItem";
            选择人员ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            选择人员ToolStripMenuItem.Text = "选择人员";
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            splitContainer1.Panel1.Controls.Add(panel3);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.Controls.Add(this.scRight);
            splitContainer1.Panel2.Controls.Add(this.panelTop);
            splitContainer1.Size = new System.Drawing.Size(792, 468);
            splitContainer1.SplitterDistance = 120;
            splitContainer1.TabIndex = 2;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.White;
            panel3.Controls.Add(this.tvAcc);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 26);
            panel3.Name = "panel3";
            panel3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            panel3.Size = new System.Drawing.Size(120, 442);
            panel3.TabIndex = 2;
            // 
            // tvAcc
            // 
            this.tvAcc.BackColor = System.Drawing.Color.White;
            this.tvAcc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAcc.HideSelection = false;
            this.tvAcc.Indent = 19;
            this.tvAcc.ItemHeight = 16;
            this.tvAcc.Location = new System.Drawing.Point(0, 5);
            this.tvAcc.Name = "tvAcc";
            this.tvAcc.ShowNodeToolTips = true;
            this.tvAcc.Size = new System.Drawing.Size(120, 437);
            this.tvAcc.TabIndex = 2;
            this.tvAcc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAcc_AfterSelect);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            panel1.Controls.Add(picLabel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(120, 26);
            panel1.TabIndex = 1;
            // 
            // picLabel2
            // 
            picLabel2.AutoSize = true;
            picLabel2.CausesValidation = false;
            picLabel2.Location = new System.Drawing.Point(5, 3);
            picLabel2.Name = "picLabel2";
            picLabel2.Size = new System.Drawing.Size(69, 18);
            picLabel2.TabIndex = 0;
            picLabel2.TextTitle = "账户类型";
            // 
            // scRight
            // 
            this.scRight.BackColor = System.Drawing.Color.Transparent;
            this.scRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRight.Location = new System.Drawing.Point(0, 26);
            this.scRight.Name = "scRight";
            this.scRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scRight.Panel1.BackColor = System.Drawing.Color.White;
            this.scRight.Panel1.Controls.Add(this.dvUser);
            this.scRight.Panel1MinSize = 1;
            this.scRight.Panel2.BackColor = System.Drawing.Color.White;
            this.scRight.Panel2.Controls.Add(panel2);
            this.scRight.Panel2MinSize = 1;
            this.scRight.Size = new System.Drawing.Size(668, 442);
            this.scRight.SplitterDistance = 295;
            this.scRight.TabIndex = 1;
            // 
            // dvUser
            // 
            this.dvUser.AllowUserToAddRows = false;
            this.dvUser.AllowUserToDeleteRows = false;
            this.dvUser.AllowUserToOrderColumns = true;
            this.dvUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dvUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUser.BackgroundColor = System.Drawing.Color.White;
            this.dvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvUser.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(228, 228, 228);
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            this.dvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFlag,
            this.colName,
            this.colType,
            this.colMoney,
            this.colTotal,
            this.colBlan,
            this.colID});
            this.dvUser.ContextMenuStrip = this.cMenuStripGv;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvUser.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUser.GridColor = System.Drawing.Color.Gainsboro;
            this.dvUser.Location = new System.Drawing.Point(0, 0);
            this.dvUser.MultiSelect = false;
            this.dvUser.Name = "dvUser";
            this.dvUser.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvUser.RowHeadersVisible = false;
            this.dvUser.RowTemplate.Height = 20;
            this.dvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvUser.Size = new System.Drawing.Size(668, 295);
            this.dvUser.TabIndex = 1;
            this.dvUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvUser_KeyDown);
            this.dvUser.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_RowEnter);
            this.dvUser.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvUser_CellDoubleClick);
            // 
            // colFlag
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFlag.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFlag.FillWeight = 10F;
            this.colFlag.HeaderText = "状态";
            this.colFlag.Name = "colFlag";
            this.colFlag.ReadOnly = true;
            this.colFlag.Width = 45;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.FillWeight = 11.69262F;
            this.colName.HeaderText = "账户名称";
            this.colName.MinimumWidth = 100;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colType
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colType.DefaultCellStyle = dataGridViewCellStyle6;
            this.colType.FillWeight = 22.2757F;
            this.colType.HeaderText = "类型";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colMoney
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMoney.FillWeight = 16.87703F;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.Width = 79;
            // 
            // colTotal
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTotal.HeaderText = "数量";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotal.Visible = false;
            // 
            // colBlan
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.colBlan.DefaultCellStyle = dataGridViewCellStyle9;
            this.colBlan.FillWeight = 41.62437F;
            this.colBlan.HeaderText = "当前余额";
            this.colBlan.Name = "colBlan";
            this.colBlan.ReadOnly = true;
            this.colBlan.Width = 150;
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID.Visible = false;
            // 
            // cMenuStripGv
            // 
            this.cMenuStripGv.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cMenuStripGv.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripGv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tMenuItemDis,
            账户注销状态ToolStripMenuItem,
            选择人员ToolStripMenuItem,
            账户明细ToolStripMenuItem,
            toolStripSeparator2,
            添加ToolStripMenuItem,
            修改ToolStripMenuItem,
            销户ToolStripMenuItem,
            调整余额ToolStripMenuItem,
            合并ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator1,
            排序向上ToolStripMenuItem,
            排序向下ToolStripMenuItem,
            刷新ToolStripMenuItem});
            this.cMenuStripGv.Name = "contextMenuStrip1";
            this.cMenuStripGv.Size = new System.Drawing.Size(149, 302);
            // 
            // tMenuItemDis
            // 
            tMenuItemDis.DropDown = this.cMenuStripDis;
            tMenuItemDis.Name = "tMenuItemDis";
            tMenuItemDis.Size = new System.Drawing.Size(148, 22);
            tMenuItemDis.Text = "账户类型";
            // 
            // cMenuStripDis
            // 
            this.cMenuStripDis.Font = new System.Drawing.Font("宋体", 9F);
            this.cMenuStripDis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            所有账户ToolStripMenuItem,
            tMenuItemMoney,
            tMenuItem存款,
            tMenuItem固定资产,
            投资ToolStripMenuItem,
            保险ToolStripMenuItem,
            债权ToolStripMenuItem,
            债务ToolStripMenuItem});
            this.cMenuStripDis.Name = "contextMenuStrip1";
            this.cMenuStripDis.OwnerItem = tMenuItemDis;
            this.cMenuStripDis.Size = new System.Drawing.Size(125, 180);
            // 
            // 所有账户ToolStripMenuItem
            // 
            所有账户ToolStripMenuItem.Name = "所有账户ToolStripMenuItem";
            所有账户ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            所有账户ToolStripMenuItem.Tag = "-1";
            所有账户ToolStripMenuItem.Text = "全部账户";
            所有账户ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // tMenuItemMoney
            // 
            tMenuItemMoney.Name = "tMenuItemMoney";
            tMenuItemMoney.Size = new System.Drawing.Size(124, 22);
            tMenuItemMoney.Tag = "0";
            tMenuItemMoney.Text = "现金";
            tMenuItemMoney.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // tMenuItem存款
            // 
            tMenuItem存款.Name = "tMenuItem存款";
            tMenuItem存款.Size = new System.Drawing.Size(124, 22);
            tMenuItem存款.Tag = "11";
            tMenuItem存款.Text = "存款";
            tMenuItem存款.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // tMenuItem固定资产
            // 
            tMenuItem固定资产.Name = "tMenuItem固定资产";
            tMenuItem固定资产.Size = new System.Drawing.Size(124, 22);
            tMenuItem固定资产.Tag = "21";
            tMenuItem固定资产.Text = "固定资产";
            tMenuItem固定资产.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // 投资ToolStripMenuItem
            // 
            投资ToolStripMenuItem.Name = "投资ToolStripMenuItem";
            投资ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            投资ToolStripMenuItem.Tag = "51";
            投资ToolStripMenuItem.Text = "投资";
            投资ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // 保险ToolStripMenuItem
            // 
            保险ToolStripMenuItem.Name = "保险ToolStripMenuItem";
            保险ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            保险ToolStripMenuItem.Tag = "31";
            保险ToolStripMenuItem.Text = "保险";
            保险ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // 债权ToolStripMenuItem
            // 
            债权ToolStripMenuItem.Name = "债权ToolStripMenuItem";
            债权ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            债权ToolStripMenuItem.Tag = "61";
            债权ToolStripMenuItem.Text = "债权-借出";
            债权ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // 债务ToolStripMenuItem
            // 
            债务ToolStripMenuItem.Name = "债务ToolStripMenuItem";
            债务ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            债务ToolStripMenuItem.Tag = "101";
            债务ToolStripMenuItem.Text = "债务-借入";
            债务ToolStripMenuItem.Click += new System.EventHandler(this.tMenuItem_Click);
            // 
            // 账户明细ToolStripMenuItem
            // 
            账户明细ToolStripMenuItem.Name = "账户明细ToolStripMenuItem";
            账户明细ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            账户明细ToolStripMenuItem.Text = "账户收支明细";
            账户明细ToolStripMenuItem.Click += new System.EventHandler(this.账户明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // 添加ToolStripMenuItem
            // 
            添加ToolStripMenuItem.Name = "添加ToolStripMenuItem";
            添加ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            添加ToolStripMenuItem.Text = "添加";
            添加ToolStripMenuItem.Click += new System.EventHandler(this.tbtnAdd_Click);
            // 
            // 修改ToolStripMenuItem
            // 
            修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            修改ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            修改ToolStripMenuItem.Text = "修改";
            修改ToolStripMenuItem.ToolTipText = "修改选中账户名称、所属人...";
            修改ToolStripMenuItem.Click += new System.EventHandler(this.tbtnEdit_Click);
            // 
            // 销户ToolStripMenuItem
            // 
            销户ToolStripMenuItem.Name = "销户ToolStripMenuItem";
            销户ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            销户ToolStripMenuItem.Text = "销户/取消销户";
            销户ToolStripMenuItem.ToolTipText = "注销或启用账户";
            销户ToolStripMenuItem.Click += new System.EventHandler(this.tBtnEditFlag_Click);
            // 
            // 调整余额ToolStripMenuItem
            // 
            调整余额ToolStripMenuItem.Name = "调整余额ToolStripMenuItem";
            调整余额ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            调整余额ToolStripMenuItem.Text = "调整余额";
            调整余额ToolStripMenuItem.ToolTipText = "调整选中账户余额";
            调整余额ToolStripMenuItem.Click += new System.EventHandler(this.stbtnBalnace_Click);
            // 
            // 合并ToolStripMenuItem
            // 
            合并ToolStripMenuItem.Name = "合并ToolStripMenuItem";
            合并ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            合并ToolStripMenuItem.Text = "合并";
            合并ToolStripMenuItem.Click += new System.EventHandler(this.tsbtnUnite_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new System.EventHandler(this.tbtnDel_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // 排序向上ToolStripMenuItem
            // 
            排序向上ToolStripMenuItem.Name = "排序向上ToolStripMenuItem";
            排序向上ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            排序向上ToolStripMenuItem.Text = "排序向上";
            排序向上ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnDown_Click);
            // 
            // 排序向下ToolStripMenuItem
            // 
            排序向下ToolStripMenuItem.Name = "排序向下ToolStripMenuItem";
            排序向下ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            排序向下ToolStripMenuItem.Text = "排序向下";
            排序向下ToolStripMenuItem.Click += new System.EventHandler(this.tsBtnUp_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            刷新ToolStripMenuItem.Text = "刷新";
            刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.Controls.Add(pan5);
            panel2.Controls.Add(this.panMsg);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(668, 143);
            panel2.TabIndex = 0;
            // 
            // pan5
            // 
            pan5.Controls.Add(this.chart1);
            pan5.Dock = System.Windows.Forms.DockStyle.Fill;
            pan5.Location = new System.Drawing.Point(300, 0);
            pan5.Name = "pan5";
            pan5.Size = new System.Drawing.Size(368, 143);
            pan5.TabIndex = 1;
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.Name = "Default";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Default";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Palette = (Dundas.Charting.WinControl.ChartColorPalette)5;
            series1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series1.LegendText = "收入";
            series1.Name = "Series1";
            series1.PaletteCustomColors = new System.Drawing.Color[0];
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            series1.SmartLabels.Enabled = true;
            series2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            series2.LegendText = "支出";
            series2.Name = "Series2";
            series2.PaletteCustomColors = new System.Drawing.Color[0];
            series2.ShadowOffset = 1;
            series2.ShowLabelAsValue = true;
            series2.SmartLabels.Enabled = true;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(368, 143);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            title1.Name = "Title1";
            this.chart1.Titles.Add(title1);
            this.toolTip1.SetToolTip(this.chart1, "双击放大");
            this.chart1.DoubleClick += new System.EventHandler(this.chart1_DoubleClick);
            // 
            // panMsg
            // 
            this.panMsg.AutoScroll = true;
            this.panMsg.Controls.Add(this.lblAcc8);
            this.panMsg.Controls.Add(this.lblAcc2);
            this.panMsg.Controls.Add(this.lblAcc3);
            this.panMsg.Controls.Add(this.lblAcc4);
            this.panMsg.Controls.Add(this.lblAcc5);
            this.panMsg.Controls.Add(this.lblAcc6);
            this.panMsg.Controls.Add(this.lblAcc7);
            this.panMsg.Controls.Add(this.lblAcc1);
            this.panMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.panMsg.Location = new System.Drawing.Point(0, 0);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(300, 143);
            this.panMsg.TabIndex = 0;
            // 
            // lblAcc8
            // 
            this.lblAcc8.AutoSize = true;
            this.lblAcc8.Location = new System.Drawing.Point(7, 129);
            this.lblAcc8.Name = "lblAcc8";
            this.lblAcc8.Size = new System.Drawing.Size(53, 12);
            this.lblAcc8.TabIndex = 7;
            this.lblAcc8.Text = "账户信息";
            // 
            // lblAcc2
            // 
            this.lblAcc2.AutoSize = true;
            this.lblAcc2.Location = new System.Drawing.Point(7, 25);
            this.lblAcc2.Name = "lblAcc2";
            this.lblAcc2.Size = new System.Drawing.Size(53, 12);
            this.lblAcc2.TabIndex = 6;
            this.lblAcc2.Text = "账户信息";
            // 
            // lblAcc3
            // 
            this.lblAcc3.AutoSize = true;
            this.lblAcc3.Location = new System.Drawing.Point(7, 41);
            this.lblAcc3.Name = "lblAcc3";
            this.lblAcc3.Size = new System.Drawing.Size(53, 12);
            this.lblAcc3.TabIndex = 5;
            this.lblAcc3.Text = "账户信息";
            // 
            // lblAcc4
            // 
            this.lblAcc4.AutoSize = true;
            this.lblAcc4.Location = new System.Drawing.Point(7, 57);
            this.lblAcc4.Name = "lblAcc4";
            this.lblAcc4.Size = new System.Drawing.Size(53, 12);
            this.lblAcc4.TabIndex = 4;
            this.lblAcc4.Text = "账户信息";
            // 
            // lblAcc5
            // 
            this.lblAcc5.AutoSize = true;
            this.lblAcc5.Location = new System.Drawing.Point(7, 72);
            this.lblAcc5.Name = "lblAcc5";
            this.lblAcc5.Size = new System.Drawing.Size(53, 12);
            this.lblAcc5.TabIndex = 3;
            this.lblAcc5.Text = "账户信息";
            // 
            // lblAcc6
            // 
            this.lblAcc6.AutoSize = true;
            this.lblAcc6.Location = new System.Drawing.Point(7, 93);
            this.lblAcc6.Name = "lblAcc6";
            this.lblAcc6.Size = new System.Drawing.Size(53, 12);
            this.lblAcc6.TabIndex = 2;
            this.lblAcc6.Text = "账户信息";
            // 
            // lblAcc7
            // 
            this.lblAcc7.AutoSize = true;
            this.lblAcc7.Location = new System.Drawing.Point(7, 109);
            this.lblAcc7.Name = "lblAcc7";
            this.lblAcc7.Size = new System.Drawing.Size(53, 12);
            this.lblAcc7.TabIndex = 1;
            this.lblAcc7.Text = "账户信息";
            // 
            // lblAcc1
            // 
            this.lblAcc1.AutoSize = true;
            this.lblAcc1.Location = new System.Drawing.Point(7, 9);
            this.lblAcc1.Name = "lblAcc1";
            this.lblAcc1.Size = new System.Drawing.Size(53, 12);
            this.lblAcc1.TabIndex = 0;
            this.lblAcc1.Text = "账户信息";
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelTop.Controls.Add(this.lblMsg);
            this.panelTop.Controls.Add(panelTopR);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(668, 26);
            this.panelTop.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(80, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(3);
            this.lblMsg.Size = new System.Drawing.Size(55, 20);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.CausesValidation = false;
            this.lblTitle.Location = new System.Drawing.Point(5, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(135, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextTitle = "账户管理   全部账户";
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelMenu1.Location = new System.Drawing.Point(0, 0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new System.Drawing.Size(792, 468);
            panelMenu1.TabIndex = 3;
            // 
            // frmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 468);
            this.Controls.Add(panelMenu1);
            this.Name = "frmAdmin";
            this.Text = "frmAdmin";
            this.Load += new System.EventHandler(this.frmAdmin_Load);
            panelTopR.ResumeLayout(false);
            this.toolSTop.ResumeLayout(false);
            this.toolSTop.PerformLayout();
            this.cmsPer.ResumeLayout(false);
            this.cmsAccType.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.scRight.Panel1.ResumeLayout(false);
            this.scRight.Panel2.ResumeLayout(false);
            this.scRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUser)).EndInit();
            this.cMenuStripGv.ResumeLayout(false);
            this.cMenuStripDis.ResumeLayout(false);
            panel2.ResumeLayout(false);
            pan5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panMsg.ResumeLayout(false);
            this.panMsg.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            panelMenu1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
