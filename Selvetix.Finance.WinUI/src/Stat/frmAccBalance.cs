/*
 * Builds a read-only daily balance report of accounts in a grid, grouped by account type, and
 * prints or exports it as HTML. On load, the owner menu and the closed-year menu are filled from
 * the business layer. Setting the date picker then triggers bindStat. bindStat turns the two
 * selection fields, disAccType and selectPerId, into a RowFilter string, sizes the progress bar
 * and calls addAccType once per type in a fixed order. addAccType queries one balance per account
 * for the picked date and appends rows. getHtml walks the finished grid, so printing and exporting
 * show whatever the last bindStat produced.
 */
namespace Selvetix.Finance.WinUI.Stat
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Selvetix.Finance.BusinessFacade;
    using Selvetix.Finance.DataAccess;
    using Selvetix.Finance.WinUI;
    using Selvetix.Finance.WinUI.Framework;
    using Selvetix.Finance.WinUI.Module;
    using Selvetix.Finance.WinUI.Properties;

    /// <summary>
    /// Account balance screen. Rows are grouped by account type, and each group has a shaded header
    /// row. The hidden colAcc column marks header rows with "acc" and account rows with "".
    /// </summary>
    internal sealed class frmAccBalance : FormInnerBase
    {
        /// <summary>
        /// One style object is shared by every group header row. Its back colour is set in the
        /// constructor, after InitializeComponent.
        /// </summary>
        private DataGridViewCellStyle accRowStyle = new DataGridViewCellStyle();
        private IContainer components;
        private DataGridViewTextBoxColumn colAcc;
        private DataGridViewTextBoxColumn colBalance;
        private DataGridViewTextBoxColumn colCate;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colQuan;
        /// <summary>
        /// Account status selection: "using", "all", "logout" or a year string. It starts as
        /// "using", which matches the status button's initial text, and getFilterStr turns it into
        /// filter text.
        /// </summary>
        private string disAccType = "using";
        private FolderBrowserDialog fbdOut;
        private Label lblMsg;
        private Label lblStatDate;
        private Label lblTitle;
        /// <summary>
        /// Owner selection: "all" for no owner filter, "" for accounts with an empty ownerID, or a
        /// PerOrgID taken from bindPer.
        /// </summary>
        private string selectPerId = "all";
        private ToolStripMenuItem 账户注销状态ToolStripMenuItem;
        private ContextMenuStrip cmsAccType;
        private ContextMenuStrip cmsDo;
        private ContextMenuStrip cmsOut;
        private ContextMenuStrip cmsPer;
        private DataGridView dgvUser;
        private DateTimePicker dtpDate;
        private Panel panel2;
        private Panel panMain;
        private Panel panTable;
        private Panel panTitle;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton tsdbPer;
        private ToolStripDropDownButton tsddbLogout;
        private ToolStripMenuItem excelToolStripMenuItem;
        private ToolStripMenuItem htmlToolStripMenuItem;
        private ToolStripMenuItem wordToolStripMenuItem;
        private ToolTip toolTip1;

        public frmAccBalance()
        {
            this.InitializeComponent();
            this.accRowStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Appends one group for account type t: a header row, then one row per matching account in
        /// the view's order. bindStat calls it seven times on the same view, so each call replaces
        /// the previous filter. A type with no matching accounts adds nothing at all.
        /// </summary>
        private void addAccType(DataView v, string name, AccountSys.accType t, string filterStr)
        {
            // filterStr is never empty, so joining it with "and" always gives a valid RowFilter
            // expression. This call overwrites any filter the caller left on the view.
            v.RowFilter = "accType=" + t.ToString("D") + " and " + filterStr;
            if (v.Count >= 1)
            {
                // Header row for the group. It is added only when the type has at least one
                // matching account, and its value cells stay null.
                int index = this.dgvUser.Rows.Add(new object[] { name, null, null, null, "acc" });
                this.dgvUser.Rows[index].DefaultCellStyle = this.accRowStyle;
                foreach (DataRowView drv in v)
                {
                    string accId = drv["accId"].ToString();
                    // The picker value is read again for every row, and the balance is asked for
                    // as of this short-date string.
                    string day = this.dtpDate.Value.ToShortDateString();
                    decimal[] balanceAndQuantity = RecordDAL.getAccBalanceForRecord(accId, day);
                    // balanceAndQuantity[0] is the balance and [1] is the quantity. Quantity is
                    // shown only for invest, which this screen labels "投资". Closed accounts
                    // (accFlag other than "0") get a suffix on the name.
                    int rowIndex = this.dgvUser.Rows.Add(new object[] { "    " + drv["accName"] + ((drv["accFlag"].ToString() == "0") ? "" : "【已注销】"), drv["moneyName"], balanceAndQuantity[0], (t == AccountSys.accType.invest) ? balanceAndQuantity[1].ToString() : "", "" });
                    // Zero is shown in red as well as negatives.
                    if (balanceAndQuantity[0] <= 0M)
                    {
                        // Column 2 is the balance column.
                        this.setCellRed(rowIndex, 2);
                    }
                    if ((t == AccountSys.accType.invest) && (balanceAndQuantity[1] <= 0M))
                    {
                        this.setCellRed(rowIndex, 3);
                    }
                    // One progress step per account row. The total is set in bindStat from the
                    // same filter, so the two counts match.
                    Comm.addProBar();
                }
            }
        }

        /// <summary>
        /// Runs once from the Load handler. Items are appended after the three fixed status items
        /// built in InitializeComponent, so a second call would add duplicates.
        /// </summary>
        private void bindLogoutAcc()
        {
            // The cast value -1 is passed as the account type. Each returned row adds one menu
            // item.
            DataView view = AccountSys.getLogoutAcc((AccountSys.accType)(-1));
            foreach (DataRowView drv in view)
            {
                ToolStripMenuItem item = new ToolStripMenuItem("已注销" + drv["accYear"].ToString() + "年账户");
                // The year string becomes the status tag. getFilterStr treats any tag other than
                // using, all or logout as a year.
                item.Tag = drv["accYear"].ToString();
                item.Click += new EventHandler(this.tsbtnAccItem_Click);
                this.cmsAccType.Items.Add(item);
            }
            view.Dispose();
        }

        /// <summary>
        /// cmsPer already holds the fixed "all" item from InitializeComponent. People are appended
        /// after it and the no-owner item goes last. Runs once from the Load handler.
        /// </summary>
        private void bindPer()
        {
            DataView view = PerOrgSys.getFamilyPer();
            foreach (DataRowView drv in view)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(drv["PerOrgName"].ToString());
                item.Tag = drv["PerOrgID"].ToString();
                item.Click += new EventHandler(this.tsmiPer_Click);
                this.cmsPer.Items.Add(item);
            }
            ToolStripMenuItem noPerItem = new ToolStripMenuItem("非特定人");
            // An empty tag filters on ownerID='', which is different from "all", where no owner
            // filter is applied.
            noPerItem.Tag = "";
            noPerItem.Click += new EventHandler(this.tsmiPer_Click);
            this.cmsPer.Items.Add(noPerItem);
            view.Dispose();
        }

        /// <summary>
        /// Rebuilds the whole grid. It runs on date, owner and status changes.
        /// </summary>
        private void bindStat()
        {
            // The wait cursor and DoEvents let the status text paint before the blocking queries
            // start.
            this.Cursor = Cursors.WaitCursor;
            Comm.setStatus("正在统计数据...");
            Application.DoEvents();
            this.setTitel();
            DataView accAll = AccountSys.getAccAll();
            string filterStr = this.getFilterStr();
            // The filter is applied here only to size the progress bar. It is cleared afterwards
            // because addAccType sets its own filter per type.
            accAll.RowFilter = "1=1 and " + filterStr;
            // Gives the total that each Comm.addProBar call in addAccType advances against.
            Comm.initProbar(accAll.Count);
            accAll.RowFilter = "";
            this.dgvUser.SuspendLayout();
            // All rows are removed before the rebuild, including header rows and their per-row
            // styles.
            this.dgvUser.Rows.Clear();
            this.addAccType(accAll, "现金", AccountSys.accType.money, filterStr);
            this.addAccType(accAll, "存款(含信用卡)", AccountSys.accType.deposit, filterStr);
            this.addAccType(accAll, "固定资产", AccountSys.accType.bigAssets, filterStr);
            this.addAccType(accAll, "投资", AccountSys.accType.invest, filterStr);
            this.addAccType(accAll, "债权-借出", AccountSys.accType.claims, filterStr);
            this.addAccType(accAll, "保险", AccountSys.accType.insure, filterStr);
            this.addAccType(accAll, "债务-借入", AccountSys.accType.debt, filterStr);
            // Height follows the 20-pixel row template because the grid has no scrollbars, so
            // panMain does the scrolling. For example, 12 rows give 12*20+40 = 280.
            this.panTable.Height = (this.dgvUser.Rows.Count * 20) + 40;
            // Clears any sort glyph left on a column, because the rows are rebuilt in group order
            // rather than sorted.
            if (this.dgvUser.SortedColumn != null)
            {
                this.dgvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            this.dgvUser.ResumeLayout();
            accAll.Dispose();
            // Clearing the current cell and moving focus away stops the first row from showing as
            // selected.
            this.dgvUser.CurrentCell = null;
            this.lblTitle.Focus();
            Comm.closeProBar();
            Comm.setStatus("就绪");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The designer container owns the context menus and the tooltip created with it, so
        /// disposing it releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows msg both in the status bar and in the yellow label, then hides the label with a
        /// one-shot timer.
        /// </summary>
        private void disMsg(string msg)
        {
            // An empty message is ignored.
            if (msg != string.Empty)
            {
                Comm.setStatus(msg);
                // AutoReset false makes the timer fire once, so the label hides about two seconds
                // later.
                System.Timers.Timer timer = new System.Timers.Timer(2000.0);
                timer.AutoReset = false;
                // With the form as SynchronizingObject, Elapsed runs on the UI thread, so
                // OnMsgTimedEvent can change lblMsg directly.
                timer.SynchronizingObject = this;
                timer.Elapsed += new System.Timers.ElapsedEventHandler(this.OnMsgTimedEvent);
                this.lblMsg.Text = msg;
                this.lblMsg.Visible = true;
                timer.Start();
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            this.bindStat();
        }

        /// <summary>
        /// Builds the RowFilter fragment from disAccType and selectPerId. For example, status
        /// "using" with owner "P1" gives "accFlag = N and ownerID='P1'", where N is the numeric
        /// value of the 正常 flag.
        /// </summary>
        private string getFilterStr()
        {
            StringBuilder builder = new StringBuilder();
            switch (this.disAccType)
            {
                case "using":
                    builder.Append("accFlag = " + AccountSys.accFlag.正常.ToString("D"));
                    break;
                case "all":
                    // An always-true term, so the callers' "and" joins still form a valid
                    // expression.
                    builder.Append(" 1=1 ");
                    break;
                case "logout":
                    // Uses the same flag value as the year case, but "logout" applies no date
                    // restriction.
                    builder.Append("accFlag = " + 0xc9.ToString("D"));
                    break;
                default:
                    // A year tag matches any account whose beginDate, as text, contains it. For
                    // example, "2008" matches any date string containing 2008.
                    builder.Append("accFlag = " + 0xc9.ToString("D")).Append(" and convert(beginDate,'System.String')  LIKE '*" + this.disAccType + "*'");
                    break;
            }
            // "all" means no owner filter.
            if (this.selectPerId != "all")
            {
                // The id is inserted between single quotes exactly as given.
                builder.Append(" and ownerID='" + this.selectPerId + "'");
            }
            return builder.ToString();
        }

        /// <summary>
        /// The same markup is used for printing and for every export format.
        /// </summary>
        private string getHtml()
        {
            // Builds the report as an HTML fragment: the title, the tabulation date, a four-column
            // table matching the grid's visible columns, and the product name as a footer.
            StringBuilder builder = new StringBuilder();
            builder.Append("<div style='text-align:center;font-size:12px'><div style='width:800px'>" + this.lblTitle.Text + "<br/></br>");
            builder.Append("<table width='80%'  style='font-size:12px' border='0'>");
            builder.Append("<tr><td></td><td align='right' colspan='3'>" + this.lblStatDate.Text + "</td></tr>");
            builder.Append("</table><table style='font-size:12px;border-collapse:collapse' width='80%' border='1' cellspacing='0' cellpadding='1' bordercolor='#000000'>");
            builder.Append("<tr align='right'  style='height:22px;background:#E4E4E4'><td align='left'>账户</td><td align='left'>币种</td>");
            builder.Append("<td style='width:100px'>余额</td><td style='width:100px'>余量</td></tr>");
            // Rows are read in grid order, so the groups come out in the order bindStat added
            // them.
            foreach (DataGridViewRow row in this.dgvUser.Rows)
            {
                // Header rows are shaded by checking the hidden marker column.
                string accMark = row.Cells["colAcc"].Value.ToString();
                builder.Append("<tr " + ((accMark == "acc") ? " style='background:#F5F5F5'" : "") + "><td>" + row.Cells[0].Value.ToString());
                // FormattedValue applies the column cell style, so the balance column carries the
                // same N2 format as the screen.
                builder.Append("</td><td>" + row.Cells[1].FormattedValue.ToString());
                builder.Append("</td><td align='right'>" + row.Cells[2].FormattedValue.ToString());
                builder.Append("</td><td align='right'>" + row.Cells[3].FormattedValue.ToString() + "</td></tr>");
            }
            builder.Append("</table><table width='80%'  style='font-size:12px;margin-top:3px' border='0'>");
            builder.Append("<tr><td></td><td align='right' colspan='3'>" + base.ProductName + "</td></tr></table></div></div>");
            return builder.ToString();
        }

        private void htmlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.outFile("html");
        }

        /// <summary>
        /// Designer-style setup. It creates the controls, the toolbar, the context menus and their
        /// fixed items with Tag values, and wires the Load, Resize, date and click handlers.
        /// Several items are locals and are reachable afterwards only through their menus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Panel panel = new System.Windows.Forms.Panel();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmAccBalance));
            this.lblMsg = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            ToolStripButton tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            ToolStripDropDownButton tsbtnOut = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsOut = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.htmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsdbPer = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsPer = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem tsmiPerAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsddbLogout = new System.Windows.Forms.ToolStripDropDownButton();
            this.cmsAccType = new System.Windows.Forms.ContextMenuStrip(this.components);
            ToolStripMenuItem tsbtnUsing = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator8 = new ToolStripSeparator();
            ToolStripMenuItem tsbtnAll = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator9 = new ToolStripSeparator();
            ToolStripMenuItem tsbtnLogout = new System.Windows.Forms.ToolStripMenuItem();
            picLabel label = new Selvetix.Finance.WinUI.Module.picLabel();
            this.panMain = new System.Windows.Forms.Panel();
            this.cmsDo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.账户注销状态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator = new ToolStripSeparator();
            ToolStripMenuItem 打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem 导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripMenuItem tsmiPerDetail = new System.Windows.Forms.ToolStripMenuItem();
            Selvetix.Finance.WinUI.Module.panelMenu menu = new Selvetix.Finance.WinUI.Module.panelMenu();
            this.panTitle = new System.Windows.Forms.Panel();
            this.lblStatDate = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panTable = new System.Windows.Forms.Panel();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.fbdOut = new System.Windows.Forms.FolderBrowserDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colCate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cmsOut.SuspendLayout();
            this.cmsPer.SuspendLayout();
            this.cmsAccType.SuspendLayout();
            menu.SuspendLayout();
            this.panMain.SuspendLayout();
            this.cmsDo.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            base.SuspendLayout();
            panel.BackColor = System.Drawing.Color.WhiteSmoke;
            panel.Controls.Add(this.lblMsg);
            panel.Controls.Add(this.panel2);
            panel.Controls.Add(label);
            panel.Dock = System.Windows.Forms.DockStyle.Top;
            panel.Location = new System.Drawing.Point(0, 0);
            panel.Name = "panel1";
            panel.Size = new System.Drawing.Size(0x2ab, 0x1a);
            panel.TabIndex = 3;
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Yellow;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            this.lblMsg.ForeColor = System.Drawing.Color.Black;
            this.lblMsg.Location = new System.Drawing.Point(0x5c, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(2);
            this.lblMsg.Size = new System.Drawing.Size(0x35, 0x12);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "lblMsg";
            this.lblMsg.Visible = false;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.dtpDate);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(0x10f, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x19c, 0x1a);
            this.panel2.TabIndex = 1;
            this.dtpDate.CustomFormat = "";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(250, 5);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(0x5b, 0x15);
            this.dtpDate.TabIndex = 3;
            this.toolTip1.SetToolTip(this.dtpDate, "选择统计日期");
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 9f);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { tsBtnPrint, tsbtnOut, this.tsdbPer, this.tsddbLogout });
            this.toolStrip1.Location = new System.Drawing.Point(0, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(0x10a, 0x19);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            tsBtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsBtnPrint.Image = Resources.print;
            tsBtnPrint.ImageTransparentColor = Color.Magenta;
            tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsBtnPrint.Name = "tsBtnPrint";
            tsBtnPrint.Size = new System.Drawing.Size(0x17, 0x16);
            tsBtnPrint.Text = "打印";
            tsBtnPrint.ToolTipText = "请点击后使用网页打印";
            tsBtnPrint.Click += new EventHandler(this.tsBtnPrint_Click);
            tsbtnOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbtnOut.DropDown = this.cmsOut;
            tsbtnOut.Image = Resources.out1;
            tsbtnOut.ImageTransparentColor = Color.Magenta;
            tsbtnOut.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            tsbtnOut.Name = "tsbtnOut";
            tsbtnOut.Size = new System.Drawing.Size(0x1d, 0x16);
            tsbtnOut.Text = "导出";
            this.cmsOut.Font = new System.Drawing.Font("宋体", 9f);
            this.cmsOut.Items.AddRange(new ToolStripItem[] { this.excelToolStripMenuItem, this.wordToolStripMenuItem, this.htmlToolStripMenuItem });
            this.cmsOut.Name = "cmsOut";
            this.cmsOut.OwnerItem = 导出ToolStripMenuItem;
            this.cmsOut.ShowImageMargin = false;
            this.cmsOut.Size = new System.Drawing.Size(118, 70);
            this.excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            this.excelToolStripMenuItem.Size = new System.Drawing.Size(0x75, 0x16);
            this.excelToolStripMenuItem.Text = "导出到 Excel";
            this.excelToolStripMenuItem.Click += new EventHandler(this.excelToolStripMenuItem_Click);
            this.wordToolStripMenuItem.Name = "wordToolStripMenuItem";
            this.wordToolStripMenuItem.Size = new System.Drawing.Size(0x75, 0x16);
            this.wordToolStripMenuItem.Text = "导出到 Word";
            this.wordToolStripMenuItem.Click += new EventHandler(this.wordToolStripMenuItem_Click);
            this.htmlToolStripMenuItem.Name = "htmlToolStripMenuItem";
            this.htmlToolStripMenuItem.Size = new System.Drawing.Size(0x75, 0x16);
            this.htmlToolStripMenuItem.Text = "导出到 网页";
            this.htmlToolStripMenuItem.Click += new EventHandler(this.htmlToolStripMenuItem_Click);
            this.tsdbPer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsdbPer.DropDown = this.cmsPer;
            this.tsdbPer.Image = (Image)componentResourceManager.GetObject("tsdbPer.Image");
            this.tsdbPer.ImageTransparentColor = Color.Magenta;
            this.tsdbPer.Name = "tsdbPer";
            this.tsdbPer.Size = new System.Drawing.Size(0x42, 0x16);
            this.tsdbPer.Text = "全部人员";
            this.cmsPer.Font = new System.Drawing.Font("宋体", 9f);
            this.cmsPer.Items.AddRange(new ToolStripItem[] { tsmiPerAll });
            this.cmsPer.Name = "cmsDgvM";
            this.cmsPer.OwnerItem = tsmiPerDetail;
            this.cmsPer.ShowImageMargin = false;
            this.cmsPer.Size = new System.Drawing.Size(0x5e, 0x1a);
            tsmiPerAll.Name = "tsmiPer";
            tsmiPerAll.Size = new System.Drawing.Size(0x5d, 0x16);
            tsmiPerAll.Tag = "all";
            tsmiPerAll.Text = "全部人员";
            tsmiPerAll.Click += new EventHandler(this.tsmiPer_Click);
            this.tsddbLogout.AutoSize = false;
            this.tsddbLogout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsddbLogout.DropDown = this.cmsAccType;
            this.tsddbLogout.Image = (Image)componentResourceManager.GetObject("tsddbLogout.Image");
            this.tsddbLogout.ImageTransparentColor = Color.Magenta;
            this.tsddbLogout.Name = "tsddbLogout";
            this.tsddbLogout.Size = new System.Drawing.Size(0x73, 0x16);
            this.tsddbLogout.Text = "使用中账户";
            this.tsddbLogout.TextAlign = ContentAlignment.MiddleLeft;
            this.cmsAccType.Font = new System.Drawing.Font("宋体", 9f);
            this.cmsAccType.Items.AddRange(new ToolStripItem[] { tsbtnUsing, toolStripSeparator8, tsbtnAll, toolStripSeparator9, tsbtnLogout });
            this.cmsAccType.Name = "cmsOut";
            this.cmsAccType.OwnerItem = this.账户注销状态ToolStripMenuItem;
            this.cmsAccType.ShowImageMargin = false;
            this.cmsAccType.Size = new System.Drawing.Size(130, 0x52);
            tsbtnUsing.Name = "toolStripMenuItem2";
            tsbtnUsing.Size = new System.Drawing.Size(0x81, 0x16);
            tsbtnUsing.Tag = "using";
            tsbtnUsing.Text = "使用中账户";
            tsbtnUsing.Click += new EventHandler(this.tsbtnAccItem_Click);
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(0x7e, 6);
            tsbtnAll.Name = "toolStripMenuItem3";
            tsbtnAll.Size = new System.Drawing.Size(0x81, 0x16);
            tsbtnAll.Tag = "all";
            tsbtnAll.Text = "全部账户";
            tsbtnAll.Click += new EventHandler(this.tsbtnAccItem_Click);
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(0x7e, 6);
            tsbtnLogout.Name = "toolStripMenuItem4";
            tsbtnLogout.Size = new System.Drawing.Size(0x81, 0x16);
            tsbtnLogout.Tag = "logout";
            tsbtnLogout.Text = "全部已注销账户";
            tsbtnLogout.Click += new EventHandler(this.tsbtnAccItem_Click);
            label.AutoSize = true;
            label.CausesValidation = false;
            label.Location = new System.Drawing.Point(5, 3);
            label.Name = "picLabel1";
            label.Size = new System.Drawing.Size(0x5d, 0x12);
            label.TabIndex = 0;
            label.TextTitle = "账户日余额表";
            this.panMain.AutoScroll = true;
            this.panMain.BackColor = System.Drawing.Color.White;
            this.panMain.ContextMenuStrip = this.cmsDo;
            this.panMain.Controls.Add(this.panTitle);
            this.panMain.Controls.Add(this.panTable);
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 0);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(0x2ab, 0x1a8);
            this.panMain.TabIndex = 4;
            this.cmsDo.Font = new System.Drawing.Font("宋体", 9f);
            this.cmsDo.Items.AddRange(new ToolStripItem[] { tsmiPerDetail, this.账户注销状态ToolStripMenuItem, toolStripSeparator, 打印ToolStripMenuItem, 导出ToolStripMenuItem });
            this.cmsDo.Name = "cmsDgvM";
            this.cmsDo.ShowImageMargin = false;
            this.cmsDo.Size = new System.Drawing.Size(0x76, 0x62);
            this.账户注销状态ToolStripMenuItem.DropDown = this.cmsAccType;
            this.账户注销状态ToolStripMenuItem.Name = "账户注销状态ToolStripMenuItem";
            this.账户注销状态ToolStripMenuItem.Size = new System.Drawing.Size(0x75, 0x16);
            this.账户注销状态ToolStripMenuItem.Text = "账户注销状态";
            toolStripSeparator.Name = "toolStripSeparator1";
            toolStripSeparator.Size = new System.Drawing.Size(0x72, 6);
            打印ToolStripMenuItem.Name = "打印ToolStripMenuItem";
            打印ToolStripMenuItem.Size = new System.Drawing.Size(0x75, 0x16);
            打印ToolStripMenuItem.Text = "打印";
            打印ToolStripMenuItem.Click += new EventHandler(this.tsBtnPrint_Click);
            导出ToolStripMenuItem.DropDown = this.cmsOut;
            导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            导出ToolStripMenuItem.Size = new System.Drawing.Size(0x75, 0x16);
            导出ToolStripMenuItem.Text = "导出";
            tsmiPerDetail.DropDown = this.cmsPer;
            tsmiPerDetail.Name = "toolStripMenuItem1";
            tsmiPerDetail.Size = new System.Drawing.Size(0x75, 0x16);
            tsmiPerDetail.Tag = "";
            tsmiPerDetail.Text = "账户所属人";
            menu.Controls.Add(this.panMain);
            menu.Dock = System.Windows.Forms.DockStyle.Fill;
            menu.Location = new System.Drawing.Point(0, 0x1a);
            menu.Name = "panelMenu1";
            menu.Size = new System.Drawing.Size(0x2ab, 0x1a8);
            menu.TabIndex = 6;
            this.panTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.panTitle.Controls.Add(this.lblStatDate);
            this.panTitle.Controls.Add(this.lblTitle);
            this.panTitle.Location = new System.Drawing.Point(0x18, 11);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(0x26b, 0x25);
            this.panTitle.TabIndex = 4;
            this.lblStatDate.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.lblStatDate.AutoSize = true;
            this.lblStatDate.Location = new System.Drawing.Point(0x1fa, 0x17);
            this.lblStatDate.Name = "lblStatDate";
            this.lblStatDate.Size = new System.Drawing.Size(0x7d, 12);
            this.lblStatDate.TabIndex = 1;
            this.lblStatDate.Text = "制表日期：2009-01-10";
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(0x12a, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0x1d, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            this.panTable.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.panTable.Controls.Add(this.dgvUser);
            this.panTable.Location = new System.Drawing.Point(0x18, 50);
            this.panTable.Margin = new System.Windows.Forms.Padding(0);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(0x26b, 365);
            this.panTable.TabIndex = 5;
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            style.BackColor = Color.FromArgb(0xe4, 0xe4, 0xe4);
            style.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.WindowText;
            style.Padding = new System.Windows.Forms.Padding(3);
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = style;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCate, this.colMoney, this.colBalance, this.colQuan, this.colAcc });
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.PapayaWhip;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = style2;
            this.dgvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUser.GridColor = Color.LightGray;
            this.dgvUser.Location = new System.Drawing.Point(0, 0);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 20;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(0x26b, 0x16d);
            this.dgvUser.TabIndex = 0;
            this.fbdOut.Description = "选择保存目录";
            this.colCate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCate.DefaultCellStyle = style3;
            this.colCate.HeaderText = "账户";
            this.colCate.Name = "colCate";
            this.colCate.ReadOnly = true;
            this.colCate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMoney.DefaultCellStyle = style4;
            this.colMoney.FillWeight = 80f;
            this.colMoney.HeaderText = "币种";
            this.colMoney.Name = "colMoney";
            this.colMoney.ReadOnly = true;
            this.colMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            style5.Format = "N2";
            style5.NullValue = null;
            this.colBalance.DefaultCellStyle = style5;
            this.colBalance.HeaderText = "余额";
            this.colBalance.Name = "colBalance";
            this.colBalance.ReadOnly = true;
            this.colBalance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            style6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            style6.NullValue = null;
            this.colQuan.DefaultCellStyle = style6;
            this.colQuan.HeaderText = "余量";
            this.colQuan.Name = "colQuan";
            this.colQuan.ReadOnly = true;
            this.colQuan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAcc.HeaderText = "acc";
            this.colAcc.Name = "colAcc";
            this.colAcc.ReadOnly = true;
            this.colAcc.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x2ab, 450);
            base.Controls.Add(menu);
            base.Controls.Add(panel);
            base.Name = "frmAccBalance";
            this.Text = "frmAccInOut";
            base.Resize += new EventHandler(this.frmStatInOut_Resize);
            base.Load += new EventHandler(this.frmAccInOut_Load);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cmsOut.ResumeLayout(false);
            this.cmsPer.ResumeLayout(false);
            this.cmsAccType.ResumeLayout(false);
            menu.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.cmsDo.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panTitle.PerformLayout();
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Timer callback scheduled by disMsg. Any exception raised while clearing the label is
        /// caught and ignored.
        /// </summary>
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                this.lblMsg.Text = "";
                this.lblMsg.Visible = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// name is used only as the file extension. If the folder dialog is cancelled, nothing is
        /// written.
        /// </summary>
        private void outFile(string name)
        {
            if (this.fbdOut.ShowDialog() == DialogResult.OK)
            {
                // Only the extension differs between formats. The content is always this HTML,
                // written as UTF-8.
                string pathTo = @"\账户余额表" + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + name;
                try
                {
                    // Only IOException and UnauthorizedAccessException are reported in the message
                    // label; any other exception propagates.
                    File.WriteAllText(this.fbdOut.SelectedPath + pathTo, this.getHtml(), Encoding.UTF8);
                    this.disMsg("导出成功");
                }
                catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
                {
                    this.disMsg("导出失败：" + exception.Message);
                }
            }
        }

        /// <summary>
        /// SelectionForeColor is set as well, so the value stays red while its row is selected
        /// instead of taking the selection style.
        /// </summary>
        private void setCellRed(int rowIndex, int cellIndex)
        {
            this.dgvUser.Rows[rowIndex].Cells[cellIndex].Style.ForeColor = Color.Red;
            this.dgvUser.Rows[rowIndex].Cells[cellIndex].Style.SelectionForeColor = Color.Red;
        }

        /// <summary>
        /// Builds the title from the owner button text and the picked date, then centres it inside
        /// panTitle.
        /// </summary>
        private void setTitel()
        {
            this.lblTitle.Text = this.tsdbPer.Text + " " + this.dtpDate.Value.ToShortDateString() + " 账户余额表";
            // The title is re-centred whenever its text or the form width changes.
            this.lblTitle.Left = (this.panTitle.Width - this.lblTitle.Width) / 2;
        }

        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            // The print file is named per day, so a second print on the same day overwrites it. It
            // opens with the default .htm handler, and printing happens from there.
            string fileName = Application.StartupPath + @"\temp\账户余额表" + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            // The temp folder under the startup path has to exist already, because WriteAllText
            // does not create directories.
            File.WriteAllText(fileName, this.getHtml(), Encoding.UTF8);
            System.Diagnostics.Process.Start(fileName);
        }

        /// <summary>
        /// Shared by the fixed status items and the year items. The button takes the chosen item's
        /// text and the grid is rebuilt.
        /// </summary>
        private void tsbtnAccItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            this.tsddbLogout.Text = item.Text;
            // The tag is "using", "all", "logout" or a year string from bindLogoutAcc.
            this.disAccType = item.Tag.ToString();
            this.bindStat();
        }

        /// <summary>
        /// Shared by every owner item. During bindStat, setTitel picks up the new button text for
        /// the title.
        /// </summary>
        private void tsmiPer_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            this.tsdbPer.Text = item.Text;
            this.selectPerId = item.Tag.ToString();
            this.bindStat();
        }

        /// <summary>
        /// Word export writes the same HTML content, saved with a .doc extension.
        /// </summary>
        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.outFile("doc");
        }

        /// <summary>
        /// Excel export writes the same HTML content, saved with an .xls extension.
        /// </summary>
        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.outFile("xls");
        }

        private void frmAccInOut_Load(object sender, EventArgs e)
        {
            // Overrides the right-aligned default header style for the first two columns.
            this.dgvUser.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvUser.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The tabulation date is today's date, set once on load. It is independent of the
            // statistics date chosen in the picker.
            this.lblStatDate.Text = "制表日期：" + DateTime.Now.ToShortDateString();
            this.bindPer();
            this.bindLogoutAcc();
            // The first statistics run comes through dtpDate_ValueChanged, raised by this
            // assignment. The owner and status menus are already bound by this point.
            this.dtpDate.Value = DateTime.Now;
        }

        /// <summary>
        /// Only re-centres the title when the form resizes. The grid is not rebuilt.
        /// </summary>
        private void frmStatInOut_Resize(object sender, EventArgs e)
        {
            this.setTitel();
        }
    }
}
