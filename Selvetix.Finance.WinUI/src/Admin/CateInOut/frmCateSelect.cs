/*
 * A pop-up that lists income and expense categories as links in a six-column table and hands the
 * chosen one back to the ICateAdd control given to the constructor. Load sets the title from
 * disType and then builds either a fixed repayment list (bindRepay) or a list read from
 * CateInOutSys (bindCate). Every link comes from getClink, which stores the category ID pair in
 * its Tag. Clicking a link or pressing Enter on it calls bindCateAfterAdd and closes the form.
 * Losing activation or focus, or pressing Escape, also closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Module;
using emCateType = Selvetix.Finance.BusinessFacade.CateInOutSys.emCateType;
using emCateIDSys = Selvetix.Finance.BusinessFacade.CateInOutSys.emCateIDSys;

namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
    /// <summary>
    /// 收支分类浏览窗口
    /// </summary>
    internal sealed class frmCateSelect : Form
    {
        /// <summary>
        /// Every category entry is one of these links, with a fixed 110x17 size, black text, a
        /// transparent background and an underline on hover.
        /// </summary>
        private class cLink : LinkLabel
        {
            public cLink()
            {
                this.Size = new Size(110, 17);
                this.LinkColor = Color.Black;
                this.BackColor = Color.Transparent;
                this.LinkBehavior = LinkBehavior.HoverUnderline;
            }
        }

        private IContainer components;
        private picLink picLinkAdd;
        private TableLayoutPanel tableUser;
        private Button btnClose;
        private ToolTip toolTip1;
        private picLink lnkEdit;

        private emCateType disType;     //显示收支类型
        /// <summary>
        /// Each selection goes to this control through bindCateAfterAdd, and the same control is
        /// passed on to frmCateInOutAdd.
        /// </summary>
        private ICateAdd cbxSelect;     //下拉类型控件

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnClose is a 1x1 borderless button set as CancelButton, so Escape closes the form.
        /// Deactivate and Leave share one handler, so the form also closes as soon as it loses
        /// activation or focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnClose = new Button();
            this.picLinkAdd = new picLink();
            this.tableUser = new TableLayoutPanel();
            this.toolTip1 = new ToolTip(this.components);
            this.lnkEdit = new picLink();
            Panel panelBot = new Panel();
            Panel panelMain = new Panel();
            panelBot.SuspendLayout();
            panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBot
            // 
            panelBot.Controls.Add(this.lnkEdit);
            panelBot.Controls.Add(this.btnClose);
            panelBot.Controls.Add(this.picLinkAdd);
            panelBot.Dock = DockStyle.Bottom;
            panelBot.Location = new Point(0, 400);
            panelBot.Name = "panelBot";
            panelBot.Size = new Size(664, 25);
            panelBot.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(0, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(1, 1);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "button1";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // picLinkAdd
            // 
            this.picLinkAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picLinkAdd.AutoSize = true;
            this.picLinkAdd.LinkText = "添加分类";
            this.picLinkAdd.Location = new Point(587, 2);
            this.picLinkAdd.Name = "picLinkAdd";
            this.picLinkAdd.Size = new Size(65, 19);
            this.picLinkAdd.TabIndex = 0;
            this.picLinkAdd.TabStop = false;
            this.picLinkAdd.Click += new EventHandler(this.picLinkAdd_Click);
            // 
            // panelMain
            // 
            panelMain.BackgroundImageLayout = ImageLayout.Stretch;
            panelMain.Controls.Add(this.tableUser);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(664, 400);
            panelMain.TabIndex = 1;
            // 
            // tableUser
            // 
            this.tableUser.AutoScroll = true;
            this.tableUser.BackColor = Color.White;
            this.tableUser.BackgroundImage = Properties.Resources.bg;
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
            this.tableUser.Size = new Size(664, 400);
            this.tableUser.TabIndex = 0;
            // 
            // lnkEdit
            // 
            this.lnkEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkEdit.AutoSize = true;
            this.lnkEdit.LinkText = "修改分类";
            this.lnkEdit.Location = new Point(507, 2);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new Size(65, 19);
            this.lnkEdit.TabIndex = 2;
            this.lnkEdit.TabStop = false;
            this.lnkEdit.Click += new EventHandler(this.lnkEdit_Click);
            // 
            // frmCateSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(664, 425);
            this.Controls.Add(panelMain);
            this.Controls.Add(panelBot);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCateSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "选择收支分类";
            this.Deactivate += new EventHandler(this.frmCateSelect_Deactivate);
            this.Load += new EventHandler(this.frmCateSelect_Load);
            this.Leave += new EventHandler(this.frmCateSelect_Deactivate);
            panelBot.ResumeLayout(false);
            panelBot.PerformLayout();
            panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 分类浏览窗口契约
        /// </summary>
        /// <param name="c">下拉类型控件</param>
        /// <param name="t">显示收支类型</param>
        public frmCateSelect(ICateAdd c, emCateType t)
        {
            InitializeComponent();
            // Both fields are read only later, in Load and the click handlers, so they are set
            // before the form is shown.
            this.cbxSelect = c;
            this.disType = t;
        }

        /// <summary>
        /// The Repay case returns early and builds its own list, so it skips bindCate and the focus
        /// call below. Any other value throws. Controls[0] always exists after bindCate because it
        /// always adds a footer label.
        /// </summary>
        private void frmCateSelect_Load(object sender, EventArgs e)
        {
            switch (disType)
            {
                case emCateType.All:
                    this.Text += " - 全部分类 (包括隐藏的系统分类)";
                    break;
                case emCateType.Out:
                    this.Text += " - 支出分类";
                    break;
                case emCateType.In:
                    this.Text += " - 收入分类";
                    break;
                case emCateType.Repay:
                    // Repay gets the same title as Out but a different list.
                    this.Text += " - 支出分类";
                    bindRepay();
                    return;
                default:
                    throw new Exception("no has this category!");
            }
            bindCate();

            //使第一个标签获得焦点
            tableUser.Controls[0].Select();  
        }

        /// <summary>
        /// Builds a fixed list instead of reading data. Two headings span all six columns. Three
        /// indented loan entries sit on the next row under the second heading. IDs are enum values
        /// written as decimal strings, and the headings use "0" as their parent.
        /// </summary>
        private void bindRepay()
        {
            tableUser.SuspendLayout();

            string pid = ((int)emCateIDSys.固定资产一般付款).ToString("D");
            cLink link = getClink("固定资产付款", new CateIDAndParentID(pid, "0"));
            link.LinkColor = Color.Blue;
            link.Margin = new Padding(0, 2, 0, 0);
            tableUser.Controls.Add(link);
            tableUser.SetColumnSpan(link, 6);   //捆绑标签

            // pid now holds 贷款偿还's ID and is the parent of the three child links below.
            pid = ((int)emCateIDSys.贷款偿还).ToString("D");
            // The link text is the enum member's name.
            link = getClink(emCateIDSys.贷款偿还.ToString(), new CateIDAndParentID(pid, "0"));
            link.LinkColor = Color.Blue;
            link.Margin = new Padding(0, 2, 0, 0);
            tableUser.Controls.Add(link);
            tableUser.SetColumnSpan(link, 6);   //捆绑标签

            // The child's ID is its own enum value in "D" form, and its parent is the heading's ID
            // held in pid.
            link = getClink(emCateIDSys.房贷偿还.ToString(),
                    new CateIDAndParentID(emCateIDSys.房贷偿还.ToString("D"), pid));
            link.Margin = new Padding(15, 0, 0, 0);
            tableUser.Controls.Add(link);

            link = getClink(emCateIDSys.车贷偿还.ToString(),
                new CateIDAndParentID(emCateIDSys.车贷偿还.ToString("D"), pid));
            link.Margin = new Padding(15, 0, 0, 0);
            tableUser.Controls.Add(link);

            link = getClink(emCateIDSys.其它贷款偿还.ToString(),
                new CateIDAndParentID(emCateIDSys.其它贷款偿还.ToString("D"), pid));
            link.Margin = new Padding(15, 0, 0, 0);
            tableUser.Controls.Add(link);
 
            // The links are laid out before the first one is focused, so Enter on it reaches
            // tlink_PreviewKeyDown.
            tableUser.ResumeLayout();

            //使第一个标签获得焦点
            tableUser.Controls[0].Select(); 
        }

        /// <summary>
        /// 绑定分类
        /// </summary>
        private void bindCate()
        {
            tableUser.SuspendLayout();

            //data
            DataView rows;
            // Other types show only non-hidden top-level rows of the matching cateType number. All
            // shows every top-level row of every type.
            if (disType != emCateType.All)
            {
                rows = CateInOutSys.getNoHideCate();
                rows.RowFilter = "cateLevel=1";
                rows.RowFilter += " and cateType=" + disType.ToString("D");
            }
            else
            {
                rows = CateInOutSys.getCateAll();
                rows.RowFilter = "cateLevel=1";
            }
            // This second view over the same table has none of rows' filters, so the child lookup
            // by parentID below is not limited to level 1 or to one type.
            DataView tRows = new DataView(rows.Table);

            // Higher type numbers come first, and within a type the rows follow sortNO.
            rows.Sort = "cateType desc,sortNO asc";
            string ccneta = "cateId";
            string ccname = "cateName";
            string pccneta = "parentID";
            // Commas surround every ID so Contains matches whole IDs only; ",-41," does not match
            // inside ",-410,". Top-level IDs in this list are skipped except under All, and child
            // IDs in it are skipped in every mode.
            string specialCate = ",-206,-205,-41,-45,-51,-53,-61,-65,-71,-75,";
            foreach (DataRowView row in rows)
            {
                string sid = row[ccneta].ToString();
                if ((disType != emCateType.All) && (specialCate.Contains("," + sid + ",")))
                {
                    continue;
                }
                cLink link = getClink(row[ccname].ToString(), new CateIDAndParentID(sid, row[pccneta].ToString()));
                link.LinkColor = Color.Blue;
                link.Margin = new Padding(0, 2, 0, 0);
                tableUser.Controls.Add(link);
                tableUser.SetColumnSpan(link, 6);   //捆绑标签

                //第二级分类
                tRows.RowFilter = "parentID='" + sid + "'";
                // n counts the children actually added, which sets the span of the last one.
                int n = 0;
                cLink tlink = null;
                foreach (DataRowView trow in tRows)
                {
                    string tsid = trow[ccneta].ToString();
                    if (specialCate.Contains("," + tsid + ","))
                    {
                        continue;
                    }
                    tlink = getClink(trow[ccname].ToString(),
                        new CateIDAndParentID(tsid, trow[pccneta].ToString()));
                    tlink.Margin = new Padding(15, 0, 0, 0);
                    tableUser.Controls.Add(tlink);
                    n++;
                }
                //最后一个二级分类占满本行余下的列，下一个跨 6 列的标签才从新行开始（Mono 的 TableLayoutPanel 放不下时抛出异常）
                if (tlink != null) { tableUser.SetColumnSpan(tlink, 6 - (n - 1) % 6); }
            }

            //footer
            Label lb = new Label();
            // A 1x5 label spanning the whole row adds a little space under the last row.
            lb.Size = new Size(1, 5);
            tableUser.Controls.Add(lb);

            tableUser.SetColumnSpan(lb, 6);   //捆绑标签

            tableUser.ResumeLayout();
            // The views are disposed only after the links are built; the links keep just the
            // strings read from the rows.
            rows.Dispose();
            tRows.Dispose();
        }

        /// <summary>
        /// 获得一个分类clink标签
        /// </summary>
        /// <param name="n">标签文本</param>
        /// <param name="c">分类ID和父ID</param>
        private cLink getClink(string n, CateIDAndParentID c)
        {
            cLink link = new cLink();
            link.Text = n;
            link.Tag = c;
            // The link width is fixed, so the tooltip shows the full name.
            toolTip1.SetToolTip(link, n);

            link.Click += tLink_Click;
            link.PreviewKeyDown += tlink_PreviewKeyDown;
            return link;
        }
        /// <summary>
        /// 标签响应回车键
        /// </summary>
        private void tlink_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Other keys are ignored. Unlike the Click handler, Enter closes the form at once.
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            LinkLabel tlink = (LinkLabel)sender;
            // The casts rely on the sender being a link made by getClink, with a CateIDAndParentID
            // in its Tag.
            cbxSelect.bindCateAfterAdd(tlink.Text, (CateIDAndParentID)tlink.Tag);
            Close();
        }

        /// <summary>
        /// 点击分类，绑定下拉框
        /// </summary>
        private void tLink_Click(object sender, EventArgs e)
        {
            LinkLabel tlink = (LinkLabel)sender;
            cbxSelect.bindCateAfterAdd(tlink.Text, (CateIDAndParentID)tlink.Tag);
            BeginInvoke(new MethodInvoker(Close));//点击处理完后再关闭，Mono 的 LinkLabel 在 Click 之后仍要用到此标签
        }

        /// <summary>
        /// 添加收支分类
        /// </summary>
        private void picLinkAdd_Click(object sender, EventArgs e)
        {
            frmCateInOutAdd frm = new frmCateInOutAdd(this.cbxSelect, this.disType);
            // The dialog is owned by this form's owner and is disposed once it returns.
            frm.ShowDialog(this.Owner);
            frm.Dispose();
        }

        private void lnkEdit_Click(object sender, EventArgs e)
        {
            Comm.toFormMain("Selvetix.Finance.WinUI.Admin.frmSet,CateInOut.frmCateSet");
        }

        /// <summary>
        /// Closing on deactivation makes the window act like a drop-down that goes away when the
        /// user clicks elsewhere.
        /// </summary>
        private void frmCateSelect_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
