/*
 * Collects record search conditions and sends them to the owner as a RecordSearchSelect each time
 * Search is pressed; the form does not close itself, so it can be run again with changed
 * conditions. On load the account, category and person lists are filled from AccountSys,
 * CateInOutSys and PerOrgSys into id/name tables. The date range starts at the first of the
 * current month but stays off until the date box is checked. btnSearch reads every control, stops
 * with a message if an amount does not parse, and maps the list values and record type text to the
 * strings RecordSearchSelect expects.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 财务记录查询条件。非模式窗口，点“查询”后通过 IRecSearch 交给流水帐显示，由流水帐负责关闭
    /// </summary>
    internal sealed class frmSearchSelect : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox cbxAcc;
        private CheckBox chkDate;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private ComboBox cbxCate;
        private ComboBox cbxPer;
        private ComboBox cbxRecType;
        private TextBox txtRemark;
        private TextBox txtMoneyMin;
        private TextBox txtMoneyMax;
        private Button btnSearch;
        private Button btnCacel;

        /// <summary>
        /// Receives every search; set once in the constructor.
        /// </summary>
        private IRecSearch owner;

        public frmSearchSelect(IRecSearch owner)
        {
            InitializeComponent();
            this.owner = owner;
        }

        private void frmSearchSelect_Load(object sender, EventArgs e)
        {
            bindAcc();
            bindCate();
            bindPer();
            // Index 0 is the 全部 item, which btnSearch maps to the record type "all".
            this.cbxRecType.SelectedIndex = 0;
            // First day of this month: on the 17th, AddDays(1 - 17) moves back 16 days. The time
            // of day is kept, but btnSearch uses only the Date part.
            this.dtpStart.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
        }

        #region 绑定
        /// <summary>
        /// All three combo boxes use this id/name shape, so setList binds any of them the same way.
        /// </summary>
        private DataTable newList()
        {
            DataTable t = new DataTable();
            t.Columns.Add("id");
            t.Columns.Add("name");
            return t;
        }

        private void setList(ComboBox cbx, DataTable t)
        {
            cbx.DisplayMember = "name";
            cbx.ValueMember = "id";
            cbx.DataSource = t;
        }

        private void bindAcc()
        {
            DataTable t = newList();
            // An empty id stands for all accounts.
            t.Rows.Add("", "全部账户");
            DataView dv = AccountSys.getAccAll();
            dv.Sort = "accType, sortNO";
            foreach (DataRowView drv in dv)
            {
                t.Rows.Add(drv["accID"].ToString(), drv["accName"].ToString());
            }
            dv.Dispose();
            setList(this.cbxAcc, t);
        }

        private void bindCate()
        {
            DataTable t = newList();
            t.Rows.Add("", "全部分类");
            // 可按任何分类查询，选择分类时隐藏的系统分类（如投资买入）也列出
            DataView dv = CateInOutSys.getCateAll();
            // A second view of the same data lets child categories be filtered per parent while
            // the first view is being walked.
            DataView dvChild = CateInOutSys.getCateAll();
            dv.RowFilter = "cateLevel=1";
            dv.Sort = "cateType desc,sortNO asc";
            foreach (DataRowView drv in dv)
            {
                string cateId = drv["cateId"].ToString();
                t.Rows.Add(cateId, drv["cateName"].ToString());
                // 二级分类缩进显示在一级分类之下
                dvChild.RowFilter = "parentID='" + cateId + "'";
                dvChild.Sort = "sortNO asc";
                foreach (DataRowView drv1 in dvChild)
                {
                    t.Rows.Add(drv1["cateId"].ToString(), "  - " + drv1["cateName"].ToString());
                }
            }
            dv.Dispose();
            dvChild.Dispose();
            setList(this.cbxCate, t);
        }

        private void bindPer()
        {
            DataTable t = newList();
            // In this list "all" marks every person, because the empty id is kept for a different
            // meaning below, unlike the account and category lists, where an empty id means all.
            t.Rows.Add("all", "全部人员");
            DataView dv = PerOrgSys.getFamilyPer();
            foreach (DataRowView drv in dv)
            {
                t.Rows.Add(drv["PerOrgID"].ToString(), drv["PerOrgName"].ToString());
            }
            dv.Dispose();
            // 空编号为不属于任何成员的记录
            t.Rows.Add("", "非特定人");
            setList(this.cbxPer, t);
        }
        #endregion

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers start disabled and follow the check box, which also decides whether
            // btnSearch sets any dates.
            this.dtpStart.Enabled = this.dtpEnd.Enabled = this.chkDate.Checked;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RecordSearchSelect sel = new RecordSearchSelect();
            decimal m;
            // A blank amount box leaves that bound unset; text that does not parse as a decimal
            // shows a message, focuses the box and returns without searching.
            if (this.txtMoneyMin.Text.Trim() != string.Empty)
            {
                if (!decimal.TryParse(this.txtMoneyMin.Text.Trim(), out m))
                {
                    Comm.winMsg(this, "请填写正确的金额！", MessageBoxIcon.Asterisk);
                    this.txtMoneyMin.Focus();
                    return;
                }
                sel.MoneyMin = m;
            }
            if (this.txtMoneyMax.Text.Trim() != string.Empty)
            {
                if (!decimal.TryParse(this.txtMoneyMax.Text.Trim(), out m))
                {
                    Comm.winMsg(this, "请填写正确的金额！", MessageBoxIcon.Asterisk);
                    this.txtMoneyMax.Focus();
                    return;
                }
                sel.MoneyMax = m;
            }
            if (this.chkDate.Checked)
            {
                // 含结束日当天
                sel.StartDate = this.dtpStart.Value.Date;
                // Picking the 5th as end gives the 5th at 23:59:59, while the start is midnight of
                // its own day.
                sel.EndDate = this.dtpEnd.Value.Date.AddDays(1).AddSeconds(-1);
            }
            // SelectedValue is the id column of the chosen row in the tables built above.
            sel.AccId = this.cbxAcc.SelectedValue.ToString();
            sel.CateId = this.cbxCate.SelectedValue.ToString();
            sel.PerId = this.cbxPer.SelectedValue.ToString();
            sel.Remark = Comm.chkStr(this.txtRemark.Text.Trim());
            // Matched on the displayed text, so any item text not listed here, including 全部, falls
            // to "all".
            switch (this.cbxRecType.Text)
            {
                case "常规":
                    sel.RecType = "0";
                    break;
                case "偶然":
                    sel.RecType = "11";
                    break;
                case "投资":
                    sel.RecType = "21";
                    break;
                default:
                    sel.RecType = "all";
                    break;
            }
            // The form stays open after handing over the conditions.
            this.owner.Search(sel);
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            this.cbxAcc = new System.Windows.Forms.ComboBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.cbxCate = new System.Windows.Forms.ComboBox();
            this.cbxPer = new System.Windows.Forms.ComboBox();
            this.cbxRecType = new System.Windows.Forms.ComboBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtMoneyMin = new System.Windows.Forms.TextBox();
            this.txtMoneyMax = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Text = "账    户";
            // 
            // cbxAcc
            // 
            this.cbxAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAcc.Location = new System.Drawing.Point(72, 12);
            this.cbxAcc.MaxDropDownItems = 15;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.Size = new System.Drawing.Size(200, 20);
            this.cbxAcc.TabIndex = 0;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(12, 41);
            this.chkDate.Name = "chkDate";
            this.chkDate.TabIndex = 1;
            this.chkDate.Text = "日期";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.Enabled = false;
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(72, 39);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(94, 21);
            this.dtpStart.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(169, 43);
            label2.Name = "label2";
            label2.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Enabled = false;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(186, 39);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(86, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 70);
            label3.Name = "label3";
            label3.Text = "收支分类";
            // 
            // cbxCate
            // 
            this.cbxCate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCate.Location = new System.Drawing.Point(72, 67);
            this.cbxCate.MaxDropDownItems = 15;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(200, 20);
            this.cbxCate.TabIndex = 4;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 97);
            label4.Name = "label4";
            label4.Text = "发生人员";
            // 
            // cbxPer
            // 
            this.cbxPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPer.Location = new System.Drawing.Point(72, 94);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.Size = new System.Drawing.Size(94, 20);
            this.cbxPer.TabIndex = 5;
            // 
            // cbxRecType
            // 
            this.cbxRecType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRecType.Items.AddRange(new object[] { "全部", "常规", "偶然", "投资" });
            this.cbxRecType.Location = new System.Drawing.Point(186, 94);
            this.cbxRecType.Name = "cbxRecType";
            this.cbxRecType.Size = new System.Drawing.Size(86, 20);
            this.cbxRecType.TabIndex = 6;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 124);
            label5.Name = "label5";
            label5.Text = "摘要包含";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(72, 121);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(200, 21);
            this.txtRemark.TabIndex = 7;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 151);
            label6.Name = "label6";
            label6.Text = "金额从";
            // 
            // txtMoneyMin
            // 
            this.txtMoneyMin.Location = new System.Drawing.Point(72, 148);
            this.txtMoneyMin.MaxLength = 15;
            this.txtMoneyMin.Name = "txtMoneyMin";
            this.txtMoneyMin.Size = new System.Drawing.Size(94, 21);
            this.txtMoneyMin.TabIndex = 8;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(169, 151);
            label7.Name = "label7";
            label7.Text = "至";
            // 
            // txtMoneyMax
            // 
            this.txtMoneyMax.Location = new System.Drawing.Point(186, 148);
            this.txtMoneyMax.MaxLength = 15;
            this.txtMoneyMax.Name = "txtMoneyMax";
            this.txtMoneyMax.Size = new System.Drawing.Size(86, 21);
            this.txtMoneyMax.TabIndex = 9;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnSearch.Location = new System.Drawing.Point(72, 182);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = " 查 询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(186, 182);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.TabIndex = 11;
            this.btnCacel.Text = " 关 闭";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmSearchSelect
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(288, 218);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtMoneyMax);
            this.Controls.Add(label7);
            this.Controls.Add(this.txtMoneyMin);
            this.Controls.Add(label6);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label5);
            this.Controls.Add(this.cbxRecType);
            this.Controls.Add(this.cbxPer);
            this.Controls.Add(label4);
            this.Controls.Add(this.cbxCate);
            this.Controls.Add(label3);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(label2);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.chkDate);
            this.Controls.Add(this.cbxAcc);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查询财务记录";
            this.Load += new System.EventHandler(this.frmSearchSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
