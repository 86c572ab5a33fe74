/*
 * Shows income, expense and system categories from CateInOutSys.getCateAll as clickable links in a
 * six-column table, and passes the chosen category back to the ICateAdd given to the constructor.
 * Load, the radio buttons and the context menu items each set _disType and call bindCate, which
 * clears the table and calls bindType once for each type to show. bindType adds a heading, then
 * each level-1 category on its own row, then that category's subcategories flowing up to six per
 * row. Picking a link or the clear link reports back through bindCateAfterAdd and closes the form;
 * Escape or losing focus closes it without reporting.
 */
namespace Selvetix.Finance.WinUI.Admin.CateInOut {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Selvetix.Finance.BusinessFacade;

    internal sealed class frmCateSelectAll : Form {

        #region 设计器生成的代码

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableUser;
        private Button btnClose;
        private ToolTip toolTip1;
        private Selvetix.Finance.WinUI.Module.picLink plnkClear;
        private RadioButton rbtn21;
        private RadioButton rbtn11;
        private RadioButton rbtn0;
        private RadioButton rbtnAll;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Receives the chosen category. It is set once in the constructor and called by the link
        /// click, Enter and clear handlers.
        /// </summary>
        private ICateAdd cbxSelect;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnClose is a 1x1 borderless button that serves as the form's CancelButton. tableUser
        /// starts with one row and gains rows as bindType adds controls and column spans.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.rbtn21 = new RadioButton();
            this.rbtn11 = new RadioButton();
            this.rbtn0 = new RadioButton();
            this.rbtnAll = new RadioButton();
            this.plnkClear = new Selvetix.Finance.WinUI.Module.picLink();
            this.btnClose = new Button();
            this.tableUser = new TableLayoutPanel();
            this.toolTip1 = new ToolTip(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            Panel panelBot = new Panel();
            Panel panelMain = new Panel();
            ToolStripMenuItem 全部ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 收入ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 支出ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 系统ToolStripMenuItem = new ToolStripMenuItem();
            panelBot.SuspendLayout();
            panelMain.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelBot
            //
            panelBot.Controls.Add(this.rbtn21);
            panelBot.Controls.Add(this.rbtn11);
            panelBot.Controls.Add(this.rbtn0);
            panelBot.Controls.Add(this.rbtnAll);
            panelBot.Controls.Add(this.plnkClear);
            panelBot.Controls.Add(this.btnClose);
            panelBot.Dock = DockStyle.Bottom;
            panelBot.Location = new Point(0, 400);
            panelBot.Name = "panelBot";
            panelBot.Size = new System.Drawing.Size(674, 25);
            panelBot.TabIndex = 0;
            //
            // rbtn21
            //
            this.rbtn21.AutoSize = true;
            this.rbtn21.Location = new Point(561, 5);
            this.rbtn21.Name = "rbtn21";
            this.rbtn21.Size = new System.Drawing.Size(95, 16);
            this.rbtn21.TabIndex = 22;
            this.rbtn21.Tag = "200";
            this.rbtn21.Text = "其它系统分类";
            this.toolTip1.SetToolTip(this.rbtn21, "一些非收支的系统分类，如‘开户’");
            this.rbtn21.UseVisualStyleBackColor = true;
            this.rbtn21.Click += new EventHandler(this.rbtnAll_Click);
            //
            // rbtn11
            //
            this.rbtn11.AutoSize = true;
            this.rbtn11.Location = new Point(498, 5);
            this.rbtn11.Name = "rbtn11";
            this.rbtn11.Size = new System.Drawing.Size(47, 16);
            this.rbtn11.TabIndex = 21;
            this.rbtn11.Tag = "1";
            this.rbtn11.Text = "支出";
            this.rbtn11.UseVisualStyleBackColor = true;
            this.rbtn11.Click += new EventHandler(this.rbtnAll_Click);
            //
            // rbtn0
            //
            this.rbtn0.AutoSize = true;
            this.rbtn0.Location = new Point(435, 5);
            this.rbtn0.Name = "rbtn0";
            this.rbtn0.Size = new System.Drawing.Size(47, 16);
            this.rbtn0.TabIndex = 20;
            this.rbtn0.Tag = "0";
            this.rbtn0.Text = "收入";
            this.rbtn0.UseVisualStyleBackColor = true;
            this.rbtn0.Click += new EventHandler(this.rbtnAll_Click);
            //
            // rbtnAll
            //
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.Checked = true;
            this.rbtnAll.Location = new Point(372, 5);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(47, 16);
            this.rbtnAll.TabIndex = 19;
            this.rbtnAll.TabStop = true;
            this.rbtnAll.Tag = "all";
            this.rbtnAll.Text = "全部";
            this.rbtnAll.UseVisualStyleBackColor = true;
            this.rbtnAll.Click += new EventHandler(this.rbtnAll_Click);
            //
            // plnkClear
            //
            this.plnkClear.AutoSize = true;
            this.plnkClear.LinkText = "清除所选分类";
            this.plnkClear.Location = new Point(8, 2);
            this.plnkClear.Name = "plnkClear";
            this.plnkClear.Size = new System.Drawing.Size(89, 19);
            this.plnkClear.TabIndex = 2;
            this.plnkClear.TabStop = false;
            this.plnkClear.Click += new EventHandler(this.plnkClear_Click);
            //
            // btnClose
            //
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(0, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(1, 1);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "button1";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // panelMain
            //
            panelMain.BackgroundImageLayout = ImageLayout.Stretch;
            panelMain.Controls.Add(this.tableUser);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new System.Drawing.Size(674, 400);
            panelMain.TabIndex = 1;
            //
            // tableUser
            //
            this.tableUser.AutoScroll = true;
            this.tableUser.BackColor = Color.White;
            this.tableUser.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.bg;
            this.tableUser.ColumnCount = 6;
            this.tableUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.tableUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableUser.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
            this.tableUser.Dock = DockStyle.Fill;
            this.tableUser.Location = new Point(0, 0);
            this.tableUser.Name = "tableUser";
            this.tableUser.Padding = new Padding(5);
            this.tableUser.RowCount = 1;
            // 不设行样式，各行都按内容定高（Mono 把表格余下的高度都给有样式的第一行）
            this.tableUser.Size = new System.Drawing.Size(674, 400);
            this.tableUser.TabIndex = 0;
            //
            // 全部ToolStripMenuItem
            //
            全部ToolStripMenuItem.Name = "全部ToolStripMenuItem";
            全部ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            全部ToolStripMenuItem.Tag = "all";
            全部ToolStripMenuItem.Text = "全部分类";
            全部ToolStripMenuItem.Click += new EventHandler(this.全部ToolStripMenuItem_Click);
            //
            // 收入ToolStripMenuItem
            //
            收入ToolStripMenuItem.Name = "收入ToolStripMenuItem";
            收入ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            收入ToolStripMenuItem.Tag = "0";
            收入ToolStripMenuItem.Text = "收入分类";
            收入ToolStripMenuItem.Click += new EventHandler(this.全部ToolStripMenuItem_Click);
            //
            // 支出ToolStripMenuItem
            //
            支出ToolStripMenuItem.Name = "支出ToolStripMenuItem";
            支出ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            支出ToolStripMenuItem.Tag = "1";
            支出ToolStripMenuItem.Text = "支出分类";
            支出ToolStripMenuItem.Click += new EventHandler(this.全部ToolStripMenuItem_Click);
            //
            // 系统ToolStripMenuItem
            //
            系统ToolStripMenuItem.Name = "系统ToolStripMenuItem";
            系统ToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            系统ToolStripMenuItem.Tag = "200";
            系统ToolStripMenuItem.Text = "系统分类";
            系统ToolStripMenuItem.Click += new EventHandler(this.全部ToolStripMenuItem_Click);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                全部ToolStripMenuItem,
                收入ToolStripMenuItem,
                支出ToolStripMenuItem,
                系统ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(116, 92);
            //
            // frmCateSelectAll
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(674, 425);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(panelMain);
            this.Controls.Add(panelBot);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCateSelectAll";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "选择收支分类";
            this.Deactivate += new EventHandler(this.frmCateSelect_Deactivate);
            this.Leave += new EventHandler(this.frmCateSelect_Deactivate);
            this.Load += new EventHandler(this.frmCateSelect_Load);
            panelBot.ResumeLayout(false);
            panelBot.PerformLayout();
            panelMain.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region 构造函数

        public frmCateSelectAll(ICateAdd c) {
            //
            // InitializeComponent
            //
            this.InitializeComponent();

            // The links are built later, in Load, so cbxSelect is already set before any handler
            // can call it.
            this.cbxSelect = c;
        }

        #endregion

        #region bind

        private void frmCateSelect_Load(object sender, EventArgs e) {
            // This appends to the title, so it relies on Load running once for the form.
            this.Text += " -  " + "包括隐藏、系统分类";
            this.bindCate();
        }

        /// <summary>
        /// This is the key bindCate switches on. "0", "1" and "200" each pick one type; "all" or
        /// any other value shows all three.
        /// </summary>
        private string _disType = "all";
        /// <summary>
        /// Ids listed here are never shown. Each id is wrapped in commas, and lookups search for
        /// ",id,", so "-3" cannot match inside ",-30,".
        /// </summary>
        private const string NO_DIS = ",-29,-30,-31,-32,-33,-34,-35,-36,-37,";

        /// <summary>
        /// 加载分类。根据类型加载
        /// </summary>
        private void bindCate() {
            this.tableUser.SuspendLayout();
            // Clearing restarts the layout at column 0, which the column-span arithmetic in
            // bindType depends on.
            this.tableUser.Controls.Clear();

            DataView data = CateInOutSys.getCateAll();
            // This second view over the same table holds the child filter. Changing RowFilter on
            // data while its rows are being enumerated in bindType would break the outer loop.
            DataView temp = new DataView(data.Table);

            // Only the level-1 view is sorted. Subcategories from temp come out in table order.
            data.Sort = "cateType desc,sortNO asc";

            //大类
            switch (_disType) {
                // Checking the radio button inside each branch keeps it in step when the type
                // comes from the context menu, whose items don't touch the radio buttons.
                case "0":
                    this.bindType(ref data, ref temp, "收入分类", CateInOutSys.emCateType.In);
                    this.rbtn0.Checked = true;
                    break;
                case "1":
                    this.rbtn11.Checked = true;
                    this.bindType(ref data, ref temp, "支出分类", CateInOutSys.emCateType.Out);
                    break;
                case "200":
                    this.rbtn21.Checked = true;
                    this.bindType(ref data, ref temp, "其它系统分类", CateInOutSys.emCateType.System);
                    break;
                default:
                    this.rbtnAll.Checked = true;
                    this.bindType(ref data, ref temp, "收入分类", CateInOutSys.emCateType.In);
                    this.bindType(ref data, ref temp, "支出分类", CateInOutSys.emCateType.Out);
                    this.bindType(ref data, ref temp, "其它系统分类", CateInOutSys.emCateType.System);
                    break;
            }

            //释放资源
            data.Dispose();
            temp.Dispose();

            this.tableUser.ResumeLayout();

            //焦点
            this.tableUser.Controls[0].Select();
            // Controls[0] is the first heading label. Every bindType call adds its heading before
            // any filtering, so this index exists even when no category matches. Scrolling it into
            // view returns the table to its top after a rebind.
            this.tableUser.ScrollControlIntoView(this.tableUser.Controls[0]);
        }

        /// <summary>
        /// Both views keep the filters set here, but each call overwrites them before reading, so
        /// one call's filter never limits the next.
        /// </summary>
        private void bindType(ref DataView v1, ref DataView v2, string typeName, CateInOutSys.emCateType cType) {


            //一
            Label lblType = new Label();
            lblType.AutoSize = true;
            lblType.Margin = new Padding(0, 0, 0, 3);
            lblType.Text = typeName;
            lblType.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point,
                    ((Byte)(134)));
            this.tableUser.Controls.Add(lblType);
            // The heading spans all 6 columns, so it takes a row of its own.
            this.tableUser.SetColumnSpan(lblType, 6);


            //二
            v1.RowFilter = "cateLevel=1 and cateType=" + cType.ToString("D");

            string cateIDStr = "cateId";
            string cateNameStr = "cateName";
            string parentIDStr = "parentID";

            // The filter set just above keeps only level-1 rows whose cateType equals the numeric
            // ("D" format) value of cType, in the order set in bindCate.
            foreach (DataRowView item in v1) {

                string cateId = item[cateIDStr].ToString();
                // Skipping a level-1 id also skips all of its subcategories.
                if (NO_DIS.Contains("," + cateId + ",")) continue;

                // The Tag carries the id and parent id, so the pick handlers can pass both to
                // cbxSelect.
                cLink flp12 = this.getClink(item[cateNameStr].ToString(),
                    new CateIDAndParentID(cateId, item[parentIDStr].ToString()));
                flp12.LinkColor = Color.Blue;
                flp12.Margin = new Padding(0, 2, 0, 0);
                this.tableUser.Controls.Add(flp12);
                this.tableUser.SetColumnSpan(flp12, 6);

                //四
                v2.RowFilter = "parentID='" + cateId + "'";
                int n = 0;
                // flp2 stays null when no subcategory is added, and then the level-1 link's own
                // full-row span already ends the row.
                cLink flp2 = null;
                foreach (DataRowView item2 in v2) {
                    string cateId2 = item2[cateIDStr].ToString();
                    if (NO_DIS.Contains("," + cateId2 + ",")) continue;

                    flp2 = this.getClink(item2[cateNameStr].ToString(),
                        new CateIDAndParentID(cateId2, item2[parentIDStr].ToString()));
                    flp2.Margin = new Padding(15, 0, 0, 0);
                    // Subcategory links have no column span, so they flow into the 6 columns, up
                    // to six per row.
                    this.tableUser.Controls.Add(flp2);
                    // n counts only links actually added, so it matches the real column position.
                    // With n=8, six fill the first row and the last sits in column 1; (8-1)%6=1
                    // gives it a span of 5, ending that row. With n=6 the span is 1, and with n=1
                    // it is 6.
                    n++;
                }
                //最后一个二级分类占满本行余下的列，下一个跨 6 列的标签才从新行开始（Mono 的 TableLayoutPanel 放不下时抛出异常）
                if (flp2 != null) { this.tableUser.SetColumnSpan(flp2, 6 - (n - 1) % 6); }
            }

            //分割
            {
                // This blank 1x10 label spans the full row and only adds a gap after each group.
                Label pipei = new Label();
                // A span of 6 puts this spacer on its own row, so the next group's heading starts
                // below a 10-pixel gap.
                pipei.Size = new System.Drawing.Size(1, 10);
                this.tableUser.Controls.Add(pipei);
                this.tableUser.SetColumnSpan(pipei, 6);
            }
        }

        /// <summary>
        /// The fixed 110x17 size keeps subcategory links uniform across the six columns. The
        /// transparent background lets tableUser's background image show through.
        /// </summary>
        private sealed class cLink : LinkLabel {

            public cLink() {
                this.Size = new System.Drawing.Size(110, 17);
                this.LinkColor = Color.Black;
                this.BackColor = Color.Transparent;
                this.LinkBehavior = LinkBehavior.HoverUnderline;
            }
        }

        private cLink getClink(string n, CateIDAndParentID c) {
            cLink cLabel = new cLink();
            cLabel.Text = n;
            cLabel.Tag = c;

            // The name is repeated as a tooltip so that a name cut off by the fixed link width can
            // still be read.
            this.toolTip1.SetToolTip(cLabel, n);

            cLabel.Click += new EventHandler(this.tLink_Click);
            cLabel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.tlink_PreviewKeyDown);

            return cLabel;
        }

        private void tlink_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            // Enter on a focused link picks it, the same way a click does.
            if (e.KeyCode != Keys.Return) return;

            LinkLabel l = (LinkLabel)sender;

            // The cast holds because every cLink is built by getClink, which always sets a
            // CateIDAndParentID Tag.
            this.cbxSelect.bindCateAfterAdd(l.Text, (CateIDAndParentID)l.Tag);
            this.Close();
        }

        private void tLink_Click(object sender, EventArgs e) {
            LinkLabel l = (LinkLabel)sender;

            this.cbxSelect.bindCateAfterAdd(l.Text, (CateIDAndParentID)l.Tag);
            this.BeginInvoke(new MethodInvoker(this.Close));//点击处理完后再关闭，Mono 的 LinkLabel 在 Click 之后仍要用到此标签
        }
        #endregion

        #region blur
        /// <summary>
        /// This handler is wired to both Deactivate and Leave, so the form closes as soon as focus
        /// moves away.
        /// </summary>
        private void frmCateSelect_Deactivate(object sender, EventArgs e) {
            // Because of this, clicking back into another window dismisses the form without
            // reporting a choice.
            this.Close();
        }

        /// <summary>
        /// btnClose is the form's CancelButton, so pressing Escape also lands here.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void plnkClear_Click(object sender, EventArgs e) {
            // An empty name with a default id tells the caller to clear its selection.
            this.cbxSelect.bindCateAfterAdd("", default(CateIDAndParentID));
            this.Close();
        }
        #endregion

        private void rbtnAll_Click(object sender, EventArgs e) {
            // The Tag is the key that bindCate switches on. "all" falls to the default branch,
            // which shows every type.
            _disType = ((RadioButton)sender).Tag.ToString();
            this.bindCate();
        }

        private void 全部ToolStripMenuItem_Click(object sender, EventArgs e) {
            // The menu items use the same Tag keys as the radio buttons, so both share bindCate's
            // switch, and bindCate then checks the matching radio button.
            _disType = ((ToolStripItem)sender).Tag.ToString();
            this.bindCate();
        }

    }
}
