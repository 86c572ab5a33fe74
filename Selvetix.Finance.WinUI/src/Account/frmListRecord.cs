/*
 * Shows a ledger of financial records in a grid, filtered by the node picked in the account tree
 * on the left, by date range, by person and by record type. Each filter sits in a field. Each
 * filter change calls bindList, which picks a TallySys query from the prefix of selectAccType, and
 * bindListData fills the grid and the in/out totals. setDGVColumn runs before a rebind whenever
 * the node changes, so headers, the balance label and the visible columns match the account kind.
 * A modeless search window can take over through Search, which sets isSearch and disables the
 * ordinary filters. Edit, delete, split and share actions then rebind through bindSearch or
 * bindList and try to keep the scroll position and selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Account
{
    internal sealed partial class frmListRecord : FormInnerBase, IDateSelect, IRecSearch
    {
        /// <summary>
        /// Leaves selectAccType at "all^", so Load selects the first tree node.
        /// </summary>
        public frmListRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询账户流水账
        /// </summary>
        /// <param name="accId">AccountID</param>
        public frmListRecord(string accId)
        {
            InitializeComponent();
            // Load scans the account nodes for a child whose Tag equals this "acc^id" string and
            // selects it.
            selectAccType = "acc^" + accId;
        }

        /// <summary>
        /// Column names read from the DataViews returned by TallySys, used both to fill grid cells
        /// and in bindListData's branches.
        /// </summary>
        private const string dateF = "OccuDate";
        private const string remarkF = "Remark";
        private const string idF = "RecordID";
        private const string inF = "recIn";
        private const string outF = "recOut";
        private const string balanF = "accBalance";
        private const string quanF = "accQuantity";
        private const string cateF = "cateName";
        private const string perF = "PerOrgName";
        /// <summary>
        /// Currency name used in the footer label whenever the view mixes accounts, which is every
        /// node except a single account.
        /// </summary>
        private string defMonef = MoneyTypeSys.DefMoney;
        /// <summary>
        /// "all" means no person filter; an empty string comes from the 非特定人 menu item and filters
        /// on an empty OccuPerID.
        /// </summary>
        private string selectPerId = "all";
        /// <summary>
        /// Which accounts the tree lists: "using", "all", "logout", or a year string added by
        /// bindLogoutAcc.
        /// </summary>
        private string disAccType = "using";
        /// <summary>
        /// Record-type tag from cmsRecType ("all", "0", "11" or "21"), passed unchanged to every
        /// TallySys query.
        /// </summary>
        private string _recType = "all";
        /// <summary>
        /// Tree selection in the form "kind^value", such as "acc^id", "type^n", "in^", "outmin^" or
        /// "all^"; bindList, bindListData and setDGVColumn each split it on '^'.
        /// </summary>
        private string selectAccType = "all^";
        /// <summary>
        /// Start and end of the date range; the "nM" tag is the one the 本月 menu item carries, which
        /// matches lblDate's initial text.
        /// </summary>
        private DateTime[] selectDate = Comm.getDateStart_End("nM", DateTime.Now);

        /// <summary>
        /// The order matters: people and images first, then the tree, because setting SelectedNode
        /// raises AfterSelect, which binds the grid.
        /// </summary>
        private void frmListRecord_Load(object sender, EventArgs e)
        {
            bindPer();
            imgList = new ImageList();
            imgList.ImageSize = new Size(16, 16);
            // Image index 0 is the folder icon (type and all nodes), 1 is used for summary nodes
            // and active accounts, and 2 is used for closed accounts in getAccTreeNode.
            imgList.Images.Add(Selvetix.Finance.WinUI.Properties.Resources.folder);
            imgList.Images.Add(Selvetix.Finance.WinUI.Properties.Resources.d2);
            imgList.Images.Add(Selvetix.Finance.WinUI.Properties.Resources.acc);
            tvAcc.ImageList = imgList;
            lblMoneyName.Text = "币种：换算为 " + defMonef;
            bindAcc();
            // Nodes[0] is the first summary node bindAcc adds, the 支出 node tagged "outmin^".
            if (selectAccType.Substring(0, 3) == "all")
            {
                tvAcc.SelectedNode = tvAcc.Nodes[0];
            }
            else
            {
                // Only children of top-level nodes can hold "acc^" tags. If no child matches,
                // nothing is selected and the grid stays empty.
                foreach (TreeNode tn in tvAcc.Nodes)
                {
                    foreach (TreeNode tc in tn.Nodes)
                    {
                        if (tc.Tag.ToString() == selectAccType)
                        {
                            tvAcc.SelectedNode = tc;
                            break;
                        }
                    }
                }
            }
            // Runs after the tree is built. It appends one item per closed-account year after the
            // three fixed items in cmsAccType.
            bindLogoutAcc();
        }

        #region 列表--绑定数据
        /// <summary>
        /// 类型选择时的传递事件
        /// </summary>
        /// <param name="sender">发送源对象</param>
        /// <param name="e">事件参数</param>
        private void tsmRecType_Click(object sender, EventArgs e)
        {
            // One handler for all record-type items; the item's Tag becomes the filter and its
            // text the button caption.
            ToolStripMenuItem tsmiTemp = (ToolStripMenuItem)sender;
            tsbtnType.Text = tsmiTemp.Text;
            _recType = tsmiTemp.Tag.ToString();
            bindList();
        }

        /// <summary>
        /// 绑定人员
        /// </summary>
        private void bindPer()
        {
            // Adds one menu item per family member below the fixed 全部人员 item; each Tag holds the
            // PerOrgID.
            DataView dv = PerOrgSys.getFamilyPer();
            foreach (DataRowView dr in dv)
            {
                var tsmi = new ToolStripMenuItem(dr[perF].ToString());
                tsmi.Tag = dr["PerOrgID"].ToString();
                tsmi.Click += new EventHandler(tsmiPer_Click);
                this.cmsPer.Items.Add(tsmi);
            }
            // An empty Tag makes bindListData filter on OccuPerID='', which selects records with
            // no person.
            ToolStripMenuItem tsmiAll = new ToolStripMenuItem("非特定人");
            tsmiAll.Tag = "";
            tsmiAll.Click += new EventHandler(tsmiPer_Click);
            this.cmsPer.Items.Add(tsmiAll);
            dv.Dispose();
        }

        /// <summary>
        /// Shared by the fixed "all" item and every generated person item.
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiTemp = (ToolStripMenuItem)sender;
            this.tsdbPer.Text = tsmiTemp.Text;
            selectPerId = tsmiTemp.Tag.ToString();
            bindList();
        }

        // 绑定查询
        private void bindList()
        {
            Comm.setStatus("正在读取数据....");
            // Lets the status text paint before the query blocks the UI thread.
            System.Windows.Forms.Application.DoEvents();
            DataView dv;
            // arr[1] is used only by "acc" and "type". The in/out variants and the default branch
            // ("all^") take the person id instead.
            string[] arr = selectAccType.Split('^');
            switch (arr[0])
            {
                case "acc":
                    dv = TallySys.getRecByAccID(arr[1], selectDate[0], selectDate[1], _recType);
                    break;
                case "type":
                    dv = TallySys.getRecByAccType(arr[1], selectDate[0], selectDate[1], _recType);
                    break;
                case "in":
                    // The in and out nodes call getRecByPerDateAll, while inmin and outmin call
                    // getRecByPerDate with the debt checkbox. That checkbox flag is the only place
                    // chkDebt reaches a query.
                    dv = TallySys.getRecByPerDateAll(selectPerId, selectDate[0], selectDate[1], true, _recType);
                    break;
                case "out":
                    dv = TallySys.getRecByPerDateAll(selectPerId, selectDate[0], selectDate[1], false, _recType);
                    break;
                case "inmin":
                    dv = TallySys.getRecByPerDate(selectPerId, selectDate[0], selectDate[1], true, _recType, chkDebt.Checked);
                    break;
                case "outmin":
                    dv = TallySys.getRecByPerDate(selectPerId, selectDate[0], selectDate[1], false, _recType, chkDebt.Checked);
                    break;
                default:
                    dv = TallySys.getRecByDate(selectPerId, selectDate[0], selectDate[1], _recType, "");
                    break;
            }
            // Disposing here is safe because bindListData copies every value into grid rows.
            bindListData(ref dv);
            dv.Dispose();
        }

        /// <summary>
        /// Rebuilds the grid rows and the in/out totals from a view. Both bindList and bindSearch
        /// use it.
        /// </summary>
        private void bindListData(ref DataView v)
        {
            string[] arr = selectAccType.Split('^');
            bool isStock = false;
            bool isOneAcc = false;

            switch (arr[0])
            {
                case "acc":
                    isOneAcc = true;
                    // A Type or type value of 51 switches to the isStock layout with Quantity and
                    // per-unit price. Only the "acc" and "type" selections can trigger it.
                    isStock = Selvetix.Finance.BusinessFacade.AccountSys.getByID(arr[1]).Type == 51;
                    break;
                case "type":
                    isStock = int.Parse(arr[1]) == 51;
                    break;
                default:
                    break;
            }
            // Clears the sort arrow, because the rows are re-added in query order and would no
            // longer match a shown sort.
            if (dgvUser.SortedColumn != null)
            {
                dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            dgvUser.SuspendLayout();
            dgvUser.Rows.Clear();
            decimal intotal = 0, outtotal = 0;
            // The person filter is applied here as well, so it also narrows search results and
            // single-account views. Example: selectPerId "" gives the filter OccuPerID=''.
            v.RowFilter = selectPerId == "all" ? "" : "OccuPerID='" + selectPerId + "'";
            foreach (DataRowView dr in v)
            {
                // A null in-amount prints as an empty string, so a row counts as inflow only when
                // recIn has a value; every other row adds its recOut to the out total.
                bool isIn = dr[inF].ToString() != string.Empty;
                if (isIn)
                    intotal += (decimal)dr[inF];
                else
                    outtotal += (decimal)dr[outF];
                int rowIndex;
                if (isStock)
                {//如果是股票

                    int count = (int)dr["Quantity"];
                    // Unit price is the row amount divided by Quantity. For example, an inflow of
                    // 1000 with Quantity 200 gives 5. A zero quantity gives 0 instead of dividing.
                    decimal per = count == 0 ? 0 : (isIn ? (decimal)dr[inF] : (decimal)dr[outF]) / (decimal)count;
                    // Cell order follows the designer's columns: date, category, remark, in, out,
                    // quantity, person or unit price, balance, remaining quantity, ID.
                    rowIndex = dgvUser.Rows.Add(dr[dateF], dr[cateF], dr[remarkF], dr[inF], dr[outF],
                        dr["Quantity"], per, isOneAcc ? (decimal)dr[balanF] : 0, isOneAcc ? (int)dr[quanF] : 0,
                        dr[idF]);
                    // Highlights a remaining quantity of zero or less, only when one account is
                    // shown, because only then is quanF read.
                    if (isOneAcc && (int)dr[quanF] <= 0)
                        setCellRed(rowIndex, "colAccQuan");
                }
                else
                {
                    // Non-stock rows put an empty quantity and the person name in colPer, and 0 in
                    // the remaining-quantity cell.
                    rowIndex = dgvUser.Rows.Add(dr[dateF], dr[cateF], dr[remarkF], dr[inF], dr[outF], "",
                        dr[perF].ToString(), isOneAcc ? (decimal)dr[balanF] : 0, 0, dr[idF]);
                }
                // balanF is read only for a single account; zero or negative balances are shown in
                // red.
                if (isOneAcc && (decimal)dr[balanF] <= 0)
                    setCellRed(rowIndex, "colBalan");
            }
            dgvUser.ResumeLayout();
            // Totals use the current header text, so a debt account shows for example
            // "借入合计：1,000.00" instead of 流入.
            lblInCount.Text = dgvUser.Columns["colIn"].HeaderText + "合计：" + intotal.ToString("N");
            lblOutCount.Text = dgvUser.Columns["colOut"].HeaderText + "合计：" + outtotal.ToString("N");
            Comm.setStatus("就绪");
            //去掉默认选中第一行
            dgvUser.CurrentCell = null;
        }

        /// <summary>
        /// Sets the selection colour as well, so the red still shows on a selected row.
        /// </summary>
        private void setCellRed(int rowIndex, string cellName)
        {
            dgvUser.Rows[rowIndex].Cells[cellName].Style.ForeColor = Color.Red;
            dgvUser.Rows[rowIndex].Cells[cellName].Style.SelectionForeColor = Color.Red;
        }

        /// <summary>
        /// Custom sort only for the in/out columns, whose cells are either a decimal or a DBNull
        /// from the view. Other columns fall back to the default comparison.
        /// </summary>
        private void dgvUser_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            string name = e.Column.Name;
            if (!(name == "colIn" || name == "colOut"))
                return;//只有 收入 支出 进行处理

            var v1 = e.CellValue1.ToString();
            var v2 = e.CellValue2.ToString();

            // Empty cells rank below any number. For example, ascending order puts a row with no
            // inflow before one with 0.50.
            if (v1 == string.Empty && v2 == string.Empty) e.SortResult = 0;
            else if (v1 == string.Empty) e.SortResult = -1;
            else if (v2 == string.Empty) e.SortResult = 1;
            else e.SortResult = ((Decimal)e.CellValue1).CompareTo((Decimal)e.CellValue2);
            e.Handled = true;
        }
        #endregion

        #region 账户目录--绑定账户
        /// <summary>
        /// 绑定账户
        /// </summary>
        private void bindLogoutAcc()
        {
            // Takes all account types; each row's accYear becomes a menu item whose Tag is that
            // year string.
            System.Data.DataView dv = Selvetix.Finance.BusinessFacade.AccountSys.getLogoutAcc(Selvetix.Finance.BusinessFacade.AccountSys.accType.all);
            ToolStripMenuItem tsmiTemp;
            foreach (DataRowView dr in dv)
            {
                tsmiTemp = new ToolStripMenuItem("已注销" + dr["accYear"].ToString() + "年账户");
                tsmiTemp.Tag = dr["accYear"].ToString();
                tsmiTemp.Click += new EventHandler(tsbtnAccItem_Click);
                cmsAccType.Items.Add(tsmiTemp);
            }
            dv.Dispose();
        }

        /// <summary>
        /// 账户按钮选项点击事件
        /// </summary>
        /// <param name="sender">发送源对象</param>
        /// <param name="e">事件参数</param>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree for the chosen account set. Year items send their year string,
            // which getAccTreeNode's default branch matches against beginDate.
            ToolStripMenuItem tsmiTemp = (ToolStripMenuItem)sender;
            tsbtnAcc.Text = tsmiTemp.Text;
            tvAcc.Nodes.Clear();
            disAccType = tsmiTemp.Tag.ToString();
            bindAcc();
        }

        /// <summary>
        /// 绑定账户目录树
        /// </summary>
        private void bindAcc()
        {
            // Loads every account once; getAccTreeNode then re-filters this same view for each
            // type.
            DataView allAccInfo = AccountSys.getAccAll();
            tvAcc.SuspendLayout();

            //支出账户汇总
            TreeNode tnIn = new TreeNode("支出", 1, 1);
            // The five summary nodes carry tags without a value after '^'; bindList maps them to
            // the per-person TallySys queries.
            tnIn.Tag = "outmin^";
            tnIn.ToolTipText = "显示所有账户支出,不包括债权、债务、转账。";
            this.tvAcc.Nodes.Add(tnIn);

            //收入账户汇总
            TreeNode tnOut = new TreeNode("收入", 1, 1);
            tnOut.Tag = "inmin^";
            tnOut.ToolTipText = "显示所有账户收入,不包括债权、债务、转账。";
            this.tvAcc.Nodes.Add(tnOut);

            //流出账户汇总
            TreeNode tnInAndOut = new TreeNode("流出", 1, 1);
            tnInAndOut.Tag = "out^";
            tnInAndOut.ToolTipText = "显示所有账户流出,包括债权、债务、不同人的转账。";
            this.tvAcc.Nodes.Add(tnInAndOut);

            //流入账户汇总
            TreeNode tnAllAcc = new TreeNode("流入", 1, 1);
            tnAllAcc.Tag = "in^";
            tnAllAcc.ToolTipText = "显示所有账户流入,包括债权、债务、不同人的转账。";
            this.tvAcc.Nodes.Add(tnAllAcc);

            //全部账户汇总
            TreeNode tnAllCount = new TreeNode("全部账户", 0, 0);
            tnAllCount.Tag = "all^";
            tnAllCount.ToolTipText = "显示全部账户流水帐";
            this.tvAcc.Nodes.Add(tnAllCount);

            // One branch per account type, in this fixed order. Each type node is tagged "type^"
            // plus its numeric value.
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.money, ref allAccInfo));
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.deposit, ref allAccInfo));
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.bigAssets, ref allAccInfo));
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.invest, ref allAccInfo));
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.insure, ref allAccInfo));
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.claims, ref allAccInfo));
            tvAcc.Nodes.Add(getAccTreeNode(AccountSys.accType.debt, ref allAccInfo));
            // Disposed only after every getAccTreeNode call, because they all share its RowFilter.
            tvAcc.ResumeLayout();
            allAccInfo.Dispose();
        }

        /// <summary>
        /// 绑定账户树 参数主要是对账户类型过滤
        /// </summary>
        /// <param name="t">账户类型表</param>
        /// <param name="v">账户体</param>
        /// <returns>返回一个树列</returns>
        private TreeNode getAccTreeNode(AccountSys.accType t, ref DataView v)
        {
            // Builds one type node and its account children. The shared view's RowFilter is
            // replaced on each call, so earlier filters never carry over.
            string accTypeName = AccountSys.getNameByAccType(t);
            TreeNode tn = new TreeNode(accTypeName, 0, 0);
            tn.Tag = "type^" + t.ToString("D");
            tn.ToolTipText = "显示所有" + accTypeName + "流水帐";
            switch (disAccType)
            {
                case "using"://显示使用中账户
                    // accType and accFlag are compared by their numeric values, via ToString("D").
                    v.RowFilter = "accType=" + t.ToString("D") + " and accFlag = " + AccountSys.accFlag.正常.ToString("D");
                    break;
                case "all"://显示所有账户
                    v.RowFilter = "accType=" + t.ToString("D");
                    break;
                case "logout"://已注销账户
                    v.RowFilter = "accType=" + t.ToString("D") + " and accFlag = " + AccountSys.accFlag.已注销.ToString("D");
                    break;
                default://已注销账户的具体某一年
                    // For a year tag, a closed account is kept when its beginDate, converted to a
                    // string, contains that year text anywhere.
                    v.RowFilter = "accType=" + t.ToString("D") + " and accFlag = " + AccountSys.accFlag.已注销.ToString("D") +
                            " and convert(beginDate,'System.String')  LIKE '*" + disAccType + "*'";
                    break;
            }
            foreach (DataRowView dr in v)
            {
                // Active accounts get image 1 and a plain name; other flags get image 2 and the
                // (已注销) suffix.
                bool flag = dr["accFlag"].ToString() == AccountSys.accFlag.正常.ToString("D");
                string accName = dr["accName"].ToString();
                TreeNode tic = new TreeNode(accName + (flag ? "" : "(已注销)"), flag ? 1 : 2, flag ? 1 : 2);
                tic.Tag = "acc^" + dr["accID"].ToString();
                tn.Nodes.Add(tic);
            }
            // Expanded so the accounts are visible without a click.
            tn.Expand();
            return tn;
        }

        /// <summary>
        /// Any tree click leaves search mode before reading the new tag, so bindList runs with the
        /// ordinary filters.
        /// </summary>
        private void tvAcc_AfterSelect(object sender, TreeViewEventArgs e)
        {
            setIsSearch(false);
            selectAccType = e.Node.Tag.ToString();
            string[] arr = selectAccType.Split('^');
            // The debt checkbox is shown only for the inmin/outmin summaries, the only queries
            // that read it.
            chkDebt.Visible = arr[0] == "inmin" || arr[0] == "outmin";
            lblTitle.TextTitle = e.Node.Text + "流水帐";
            // Columns are set up before binding, so bindListData's header-based totals use the new
            // names.
            setDGVColumn();
            bindList();
        }
        #endregion

        #region 列表显示的设置

        /// <summary>
        /// Resets balance and remaining-quantity columns to hidden, then shows them only in the
        /// single-account case. It also rewrites the footer label and headers.
        /// </summary>
        private void setDGVColumn()
        {
            toolTip1.SetToolTip(lblMoneyName, "");
            string[] arr = selectAccType.Split('^');
            dgvUser.Columns["colBalan"].Visible = false;
            dgvUser.Columns["colAccQuan"].Visible = false;
            switch (arr[0])
            {
                case "acc":
                    dgvUser.Columns["colBalan"].Visible = true;
                    // Looks up the account again by id to get its type, currency, balance and
                    // total.
                    AccountInfo accInfo = Selvetix.Finance.BusinessFacade.AccountSys.getByID(arr[1]);
                    Selvetix.Finance.BusinessFacade.AccountSys.accType accType = (Selvetix.Finance.BusinessFacade.AccountSys.accType)accInfo.Type;
                    setDgvColumnByAccType(accType);
                    string lblText = "余额";
                    switch (accType)
                    {
                        case Selvetix.Finance.BusinessFacade.AccountSys.accType.bigAssets:
                            lblText = "已付";
                            break;
                        case Selvetix.Finance.BusinessFacade.AccountSys.accType.insure:
                            lblText = "已付保费";
                            break;
                        case Selvetix.Finance.BusinessFacade.AccountSys.accType.invest:
                            // For invest accounts, the label shows the held quantity from Total,
                            // and colAccQuan becomes visible.
                            lblText = "持有数量：" + accInfo.Total.ToString() + " 剩仓成本";
                            toolTip1.SetToolTip(lblMoneyName, "剩仓成本 = 全部买入总价 - 全部卖出总价");
                            dgvUser.Columns["colAccQuan"].Visible = true;
                            break;
                    }

                    // For example, "币种：<currency> 余额：12.50元", with the balance formatted to two
                    // decimals.
                    lblMoneyName.Text = "币种：" + accInfo.MoneyName + " " + lblText + "：" + accInfo.Balance.ToString("F2") + "元";
                    accInfo = null;

                    break;
                case "type":
                    // The numeric part of "type^n" is cast back to the account-type enum.
                    setDgvColumnByAccType((Selvetix.Finance.BusinessFacade.AccountSys.accType)int.Parse(arr[1]));
                    lblMoneyName.Text = "币种：换算为 " + defMonef;
                    break;
                case "inmin":
                case "outmin":
                    setInOutMsg();
                    break;
                default:
                    setDgvColumnByAccType(Selvetix.Finance.BusinessFacade.AccountSys.accType.all);
                    lblMoneyName.Text = "币种：换算为 " + defMonef;
                    break;
            }
        }

        /// <summary>
        /// 设置收入、支出的列表标题提示
        /// </summary>
        private void setInOutMsg()
        {
            // Quantity is hidden for the income/expense summaries, which never use the stock
            // layout.
            setDgvColName("收入", "支出", "人员");
            lblMoneyName.Text = "币种：换算为 " + defMonef;
            dgvUser.Columns["colQuantity"].Visible = false; ;
        }

        /// <summary>
        /// 根据账户类型设置单价的列表标题提示
        /// </summary>
        /// <param name="accType">账户类型</param>
        private void setDgvColumnByAccType(Selvetix.Finance.BusinessFacade.AccountSys.accType accType)
        {
            // Any type not listed, including accType.all, falls back to the 流入/流出/人员 headers.
            switch (accType)
            {
                case Selvetix.Finance.BusinessFacade.AccountSys.accType.bigAssets:
                    setDgvColName("买入", "卖出", "人员");
                    break;
                case Selvetix.Finance.BusinessFacade.AccountSys.accType.claims:
                    setDgvColName("借出", "收回", "人员");
                    break;
                case Selvetix.Finance.BusinessFacade.AccountSys.accType.debt:
                    setDgvColName("借入", "偿还", "人员");
                    break;
                case Selvetix.Finance.BusinessFacade.AccountSys.accType.insure:
                    setDgvColName("支付保费", "调整", "人员");
                    break;
                case Selvetix.Finance.BusinessFacade.AccountSys.accType.invest:
                    setDgvColName("买入总价", "卖出总价", "单价");
                    break;
                default:
                    setDgvColName("流入", "流出", "人员");
                    break;
            }
            // The quantity column is shown only for invest, the type that passes "单价".
            dgvUser.Columns["colQuantity"].Visible = accType == AccountSys.accType.invest;
        }

        private void setDgvColName(string inName, string outName, string perName)
        {
            // A perName of "单价" is what marks the stock layout; only the invest case passes it.
            bool isStock = perName == "单价";
            dgvUser.Columns["colIn"].HeaderText = inName;
            dgvUser.Columns["colOut"].HeaderText = outName;
            dgvUser.Columns["colPer"].HeaderText = perName;
            dgvUser.Columns["colIn"].HeaderCell.ToolTipText = isStock ? "买入总价 包括税费" : "";
            dgvUser.Columns["colOut"].HeaderCell.ToolTipText = isStock ? "卖出总价 已扣除税费" : "";
            dgvUser.Columns["colPer"].HeaderCell.ToolTipText = isStock ? "买入包括税费 卖出不包括税费" : "";
            // Unit prices are right-aligned like amounts; person names stay centred.
            dgvUser.Columns["colPer"].DefaultCellStyle.Alignment = isStock ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion

        #region 时间按钮--事件
        /// <summary>
        /// One handler for every preset date item. The item's Tag string is turned into a start/end
        /// pair by Comm.getDateStart_End, relative to now.
        /// </summary>
        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmiTemp = (ToolStripMenuItem)sender;
            lblDate.Text = tsmiTemp.Text;
            selectDate = Comm.getDateStart_End(tsmiTemp.Tag.ToString(), DateTime.Now);
            bindList();
        }

        //自定义时间
        private void 自定义日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal; the new range comes back through selectDateCallBack, which rebinds the list.
            frmDateSelect frm = new frmDateSelect(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        //自定义日期的回调传递
        public void selectDateCallBack(DateTime[] t)
        {
            // t[0] is the start and t[1] the end, the same layout selectDate uses everywhere.
            selectDate = t;
            lblDate.Text = t[0].ToShortDateString() + " - " + t[1].ToShortDateString();
            bindList();
        }
        #endregion

        #region 列表--编辑财务记录
        private void dgvUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)//如果点击的是列头
                return;
            edit();
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            edit();
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void edit()
        {
            // With MultiSelect off, only the first selected row is ever used.
            if (dgvUser.SelectedRows.Count < 1)
                return;
            DataGridViewRow dr = dgvUser.SelectedRows[0];
            // Balance-adjustment rows are refused by their category text, with a message pointing
            // the user to account management.
            if (dr.Cells["colCate"].Value.ToString() == "调整余额")
            {
                Comm.winMsg(this, "直接修改调整记录容易错误，所以调整余额记录不能修改！" + "\r\n\n" +
                "可以删除此调整记录，在账户管理中重新调整。", MessageBoxIcon.Information);
                return;
            }

            // The hidden colID cell carries the record id that the editor loads.
            frmRecEdit frm = new frmRecEdit(dr.Cells["colId"].Value.ToString());
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult == DialogResult.OK)
            {
                editCallBack();
            }

        }

        /// <summary>
        /// Reads the selected row index and scroll offset before rebinding, because bindListData
        /// clears every row. They are restored only if still in range.
        /// </summary>
        private void editCallBack()
        {
            disMsg("修改财务记录成功");
            // Runs before the rebind so the single-account balance label picks up the changed
            // balance.
            setDGVColumn();
            int rowIndex = dgvUser.SelectedRows[0].Index;
            int curIndex = dgvUser.FirstDisplayedScrollingRowIndex;
            if (isSearch)
                bindSearch();
            else
                bindList();
            if (curIndex > 0)
                dgvUser.FirstDisplayedScrollingRowIndex = curIndex;
            if (dgvUser.Rows.Count > rowIndex)
                dgvUser.Rows[rowIndex].Selected = true;
        }
        #endregion

        #region 列表--删除财务记录
        private void tsBtnDel_Click(object sender, EventArgs e)
        {
            del();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void del()
        {
            if (dgvUser.SelectedRows.Count < 1)
                return;

            DataGridViewRow dr = dgvUser.SelectedRows[0];

            // The view holds the record plus any linked transfer record; both go to delRecord
            // together.
            DataView dv = TallySys.getRecAboutByID(dr.Cells["colId"].Value.ToString());//获取它相关的财务记录
            // An empty view means the record is already gone, so the user is told and nothing is
            // deleted.
            if (dv.Count < 1)
            {
                Comm.winMsg(this, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Stop);
                dv.Dispose();
                return;
            }
            string notice = "";
            if (dv.Count > 1)
                notice = "此记录有一条相关转账记录，将同时删除\r\n";

            if (Comm.myMsgBox(this, notice + "警告！删除不可恢复，系统将自动调整相应账户余额！\r\n\r\n确定删除此财务记录？", "删除财务记录提示",
                Comm.emMsgIcon.警告, false) == System.Windows.Forms.DialogResult.Cancel)
            {
                dv.Dispose();
                return;
            }
            //删除DataGridView的数据。
            string ret = null;
            // The row index is kept to reselect a row at the same position after the grid is
            // rebuilt.
            int curRowIndex = dr.Index;
            // The log text reads date, category and remark from the old row before the rebind
            // clears it, so these steps must stay in this order.
            if (TallySys.delRecord(dv, out ret))
            {
                //记录日志
                BusinessFacade.LogSys.logAdd("删除财务记录:：" + dr.Cells["colDate"].Value.ToString() + dr.Cells["colCate"].Value.ToString()
                    + " " + dr.Cells["colRemark"].Value.ToString(), Selvetix.Finance.WinUI.Framework.Config.UserName);
                disMsg("删除财务记录成功。");
                setDGVColumn();
                int curIndex = dgvUser.FirstDisplayedScrollingRowIndex;
                if (isSearch)
                    bindSearch();
                else
                    bindList();
                if (curIndex > 0)
                    dgvUser.FirstDisplayedScrollingRowIndex = curIndex;
                if (dgvUser.Rows.Count > curRowIndex)
                    dgvUser.Rows[curRowIndex].Selected = true;
            }
            else
            {
                Comm.winMsg(this, "删除失败!" + ret, MessageBoxIcon.Stop);
            }
            dv.Dispose();
        }

        // 在列表上删除
        private void dgvUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                del();
            }
        }
        #endregion

        #region 查询

        private frmSearchSelect frmSearch;
        /// <summary>
        /// 弹出查询窗口
        /// </summary>
        /// <param name="sender">发送源对象</param>
        /// <param name="e">事件参数</param>
        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            // Keeps at most one modeless search window by closing the old one first. Its results
            // arrive through Search.
            if (frmSearch != null)
            {
                frmSearch.Close();
                frmSearch = null;
            }
            frmSearch = new frmSearchSelect(this);
            frmSearch.Show(this);
        }

        /// <summary>
        /// Closes the modeless search window with this form so it cannot call back into a closed
        /// form.
        /// </summary>
        private void frmListRecord_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmSearch != null)
            {
                frmSearch.Close();
                frmSearch = null;
            }
        }

        /// <summary>
        /// Last search condition; kept so later edits, deletes and splits can rerun the same search
        /// with bindSearch.
        /// </summary>
        private RecordSearchSelect searchSele;//查询的条件
        /// <summary>
        /// 执行查询回调函数
        /// </summary>
        /// <param name="select">Select条件</param>
        public void Search(RecordSearchSelect select)
        {
            // Search mode disables the date, person and type controls, whose values bindSearch
            // does not use.
            setIsSearch(true);
            searchSele = select;
            // A search limited to one account gets that account's layout from setDGVColumn;
            // otherwise the all-accounts layout is used.
            selectAccType = string.IsNullOrEmpty(select.AccId) ? "all^" : "acc^" + select.AccId;
            lblTitle.TextTitle = "按条件查询";
            lblMoneyName.Text = "币种：换算为 " + defMonef;
            setDGVColumn();
            bindSearch();
        }

        /// <summary>
        /// 绑定查询的财务记录
        /// </summary>
        private void bindSearch()
        {
            Comm.setStatus("正在查询....");
            System.Windows.Forms.Application.DoEvents();
            // Results still pass bindListData, so the person filter and the stock layout from
            // selectAccType apply to them.
            DataView dv = TallySys.getRecSearch(searchSele);
            bindListData(ref dv);
        }
        #endregion

        /// <summary>
        /// True between Search and the next tree click or refresh. It decides whether follow-up
        /// actions rebind with bindSearch or bindList.
        /// </summary>
        private bool isSearch;
        /// <summary>
        /// 设置是否是查询状态
        /// </summary>
        /// <param name="isSea">设置是否查询状态</param>
        private void setIsSearch(bool isSea)
        {
            isSearch = isSea;
            if (isSea)
                chkDebt.Visible = false;
            // A chained assignment that sets every listed control's Enabled to the opposite of the
            // search flag.
            this.tsmiTime.Enabled = lblDate.Enabled = tsbtnTime.Enabled = tsmPer.Enabled =
                this.tsmRe.Enabled = tsmRecType.Enabled = tsbtnType.Enabled = tsdbPer.Enabled = !isSea;
        }

        #region 导出
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // Writes the page into a temp folder under the start-up path, named with the current
            // day. Process.Start then opens it with the default handler for .htm files.
            string fname = System.Windows.Forms.Application.StartupPath + "\\temp\\流水帐" + System.DateTime.Now.ToString("yyyyMMdd") + ".htm";
            System.IO.File.WriteAllText(fname, getHtml(), System.Text.Encoding.UTF8);
            System.Diagnostics.Process.Start(fname);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("xls");
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("doc");
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outFile("html");
        }

        /// <summary>
        /// Exports write the same HTML with an xls, doc or html extension into the folder the user
        /// picks. Cancelling the dialog writes nothing.
        /// </summary>
        private void outFile(string name)
        {
            if (fbdOut.ShowDialog() != DialogResult.OK)
                return;
            string fname = "\\流水帐" + System.DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
            string htmlName = fbdOut.SelectedPath + fname;
            try
            {
                System.IO.File.WriteAllText(htmlName, getHtml(), System.Text.Encoding.UTF8);
                disMsg("导出成功");
            }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                disMsg("导出失败：" + e.Message);
            }
        }

        /// <summary>
        /// Builds an HTML table that mirrors the grid. Indexes 3, 4, 6, 7 and 8 are colIn, colOut,
        /// colPer, colBalan and colAccQuan, in the designer's column order.
        /// </summary>
        private string getHtml()
        {
            // The quantity column is included only when it is actually displayed in the grid, not
            // merely set visible.
            bool showQuan = dgvUser.Columns["colQuantity"].Displayed;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" +
                tsdbPer.Text + lblTitle.TextTitle + "<br/></br>");
            sb.Append("<table width='90%'  style='font-size:12px' border='0'>");
            sb.Append("<tr><td>时段：" + selectDate[0].ToShortDateString() + " - " +
                selectDate[1].ToShortDateString() + "</td><td align='right'>制表日期：" + DateTime.Now.ToShortDateString() + "</td></tr></table><");
            sb.Append("table style='font-size:12px;border-collapse:collapse' width='90%' border='1' cellspacing='0' cellpadding='3' bordercolor='#000000'>");
            sb.Append("<tr  style='height:20px;background:#E4E4E4'><td style='width:60px'>日期</td>");
            sb.Append("<td>收支类型</td><td>摘要</td><td align='right'>" + dgvUser.Columns[3].HeaderText + "</td><td align='right'>"
                + dgvUser.Columns[4].HeaderText + "</td>");
            sb.Append((showQuan ? "<td align='right'>数量</td>" : "") + "<td align='center'>" + dgvUser.Columns[6].HeaderText + "</td>");
            sb.Append(dgvUser.Columns[7].Visible ? "<td align='right'>余额</td>" : "");
            sb.Append(dgvUser.Columns[8].Visible ? "<td align='right'>余量</td>" : "");
            sb.Append("</tr>");
            foreach (DataGridViewRow row in dgvUser.Rows)
            {
                sb.Append("<tr>");
                // FormattedValue applies the grid's cell formats, such as "d" for dates and "N2"
                // for amounts, so the page matches the screen.
                sb.Append("<td align='left'>" + row.Cells[0].FormattedValue.ToString() + "</td>");
                sb.Append("<td>" + row.Cells[1].FormattedValue.ToString() + "</td>");
                sb.Append("<td>" + row.Cells[2].FormattedValue.ToString() + "</td>");
                sb.Append("<td align='right'>" + row.Cells[3].FormattedValue.ToString() + "</td>");
                sb.Append("<td align='right'>" + row.Cells[4].FormattedValue.ToString() + "</td>");
                sb.Append(showQuan ? "<td align='right'>" + row.Cells[5].FormattedValue.ToString() + "</td>" : "");
                sb.Append("<td align='center'>" + row.Cells[6].FormattedValue.ToString() + "</td>");
                sb.Append(dgvUser.Columns[7].Visible ? "<td align='right'>" + row.Cells[7].FormattedValue.ToString() + "</td>" : "");
                sb.Append(dgvUser.Columns[8].Visible ? "<td align='right'>" + row.Cells[8].FormattedValue.ToString() + "</td>" : "");
                sb.Append("</tr>");
            }
            sb.Append("</table><table width='90%'  style='font-size:12px;padding-top:5px' border='0'>");
            // The footer repeats the currency, in-total and out-total labels, so the export
            // carries the totals from the last bind.
            sb.Append("<tr><td>" + lblMoneyName.Text + " &nbsp; &nbsp; " + lblInCount.Text + " &nbsp; &nbsp; " + lblOutCount.Text +
                "</td><td align='right'>" + this.ProductName + "</td></tr></table></div></div>");
            return sb.ToString();
        }
        #endregion
        /// <summary>
        /// 刷新菜单点击事件 
        /// </summary>
        /// <param name="sender">发送源对象</param>
        /// <param name="e">事件参数</param>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reFalsh();
        }

        /// <summary>
        /// Refresh leaves search mode and rebinds with the current tree, date, person and type
        /// filters.
        /// </summary>
        private void reFalsh()
        {
            setIsSearch(false);
            bindList();
        }

        /// <summary>
        /// Shows the message in the status bar and in the yellow label; each call starts its own
        /// one-shot timer.
        /// </summary>
        private void disMsg(string msg)
        {
            Comm.setStatus(msg);
            // AutoReset false makes Elapsed fire once, 2000 ms later. The form is the timer's
            // SynchronizingObject, so Elapsed runs on the UI thread.
            System.Timers.Timer t = new System.Timers.Timer(2000);//设置定时器间隔(毫秒)
            t.SynchronizingObject = this;
            t.AutoReset = false;   //设置是执行一次（false）还是一直执行(true)
            t.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            t.Start();           //是否执行System.Timers.Timer.Elapsed事件 
        }

        /// <summary>
        /// 定时器事件，用于隐藏提示信息
        /// </summary>
        /// <param name="source">事件源</param>
        /// <param name="e">ElapsedEventArgs事件参数</param>
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)//定时间
        {
            // Clears and hides the yellow label; any exception from that is swallowed.
            try
            {
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }
            catch
            {
            }
        }

        #region 拆摊收支
        //收支的拆分
        private void 拆分收支ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty id means no row is selected, so nothing opens.
            string id = getSelectRowRecId();
            if (id == string.Empty)
                return;
            frmSplitPay frm = new frmSplitPay(id);
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult != DialogResult.OK)
                return;
            // The selected index and scroll offset are read before the rebind clears the rows,
            // then restored if still in range.
            int rowIndex = dgvUser.SelectedRows[0].Index;
            int curIndex = dgvUser.FirstDisplayedScrollingRowIndex;
            if (!isSearch)
                reFalsh();
            else
                bindSearch();
            //刷新

            if (curIndex > 0)
                dgvUser.FirstDisplayedScrollingRowIndex = curIndex;
            if (dgvUser.Rows.Count > rowIndex)
                dgvUser.Rows[rowIndex].Selected = true;
        }

        //收支的分摊
        private void 分摊收支ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = getSelectRowRecId();
            if (id == string.Empty)
                return;


            // On OK, only the selected row is taken out of the grid; the list is not requeried.
            frmSharePay frm = new frmSharePay(id);
            frm.ShowDialog();
            frm.Dispose();
            if (frm.DialogResult != DialogResult.OK)
                return;
            dgvUser.Rows.Remove(dgvUser.SelectedRows[0]);
        }

        /// <summary>
        /// 获取选择行财务记录ID
        /// </summary>
        /// <returns></returns>
        private string getSelectRowRecId()
        {
            // Returns an empty string when no row is selected; callers test for that before
            // opening a dialog.
            if (dgvUser.SelectedRows.Count < 1)
                return "";
            return dgvUser.SelectedRows[0].Cells["colId"].Value.ToString();

        }
        #endregion

        /// <summary>
        /// Rebinds at once; the checkbox is only visible on the inmin/outmin nodes, whose queries
        /// read it.
        /// </summary>
        private void chkDebt_CheckedChanged(object sender, EventArgs e)
        {
            bindList();
        }
    }
}
