/*
 * Splits one income or expense record into several records by category, keeping the account, date,
 * person and record type of the original. Load fetches the record, rejects anything that is not a
 * single TallyIn or TallyOut row, builds cateList and fills the grid with one row holding the
 * original category and the full amount. Each cell edit or row deletion recalculates the
 * unallocated remainder. On OK every row is checked first, and the records are written only after
 * all checks pass. The first grid row overwrites the original record through inEdit or outEdit
 * with _oldView; every later row is added through inAcc or outAcc. cateList is shared by bindCate,
 * the combo column, getCateRow and getPara, which maps each displayed name back to an id.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 拆分收支：把一笔收入或支出按分类拆成几笔，金额合计等于原金额，账户、日期、人员、收支类型不变。
    /// 第一笔修改原记录，其余各笔新增。成功时 DialogResult 为 OK
    /// </summary>
    internal sealed class frmSplitPay : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblInfo;
        private Label lblLeft;
        private DataGridView dgvSplit;
        private DataGridViewComboBoxColumn colCate;
        private DataGridViewTextBoxColumn colMoney;
        private DataGridViewTextBoxColumn colRemark;
        private Button btnOK;
        private Button btnCacel;

        private string _recId;
        /// <summary>
        /// Rows returned for _recId; row 0 supplies the copied fields in getPara and is handed to
        /// inEdit/outEdit when the first split is saved.
        /// </summary>
        private DataView _oldView;
        /// <summary>
        /// Selects the RecIn or RecOut column and which TallySys save methods are called.
        /// </summary>
        private bool isIn;
        /// <summary>
        /// 原记录金额
        /// </summary>
        private decimal money;
        /// <summary>
        /// 可选分类：id, name, pid（一级分类 pid 为 "0"）
        /// </summary>
        private DataTable cateList;

        /// <summary>
        /// Only stores the id; the record is read in the Load handler.
        /// </summary>
        public frmSplitPay(string recId)
        {
            InitializeComponent();
            _recId = recId;
        }

        private void frmSplitPay_Load(object sender, EventArgs e)
        {
            _oldView = TallySys.getRecAboutByID(_recId);
            if (_oldView == null || _oldView.Count < 1)
            {
                Comm.winMsg(this, "未能提取记录！", MessageBoxIcon.Error);
                this.Close();
                return;
            }
            DataRowView drv = _oldView[0];
            // The stored value is parsed as int and narrowed to byte before the enum cast.
            RecordInfo.emTallyType t = (RecordInfo.emTallyType)(byte)int.Parse(drv["doType"].ToString());
            // 只有单笔的收入、支出可以拆分，转账等关联记录不拆
            if (_oldView.Count > 1 || (t != RecordInfo.emTallyType.TallyIn && t != RecordInfo.emTallyType.TallyOut))
            {
                Comm.winMsg(this, "只能拆分收入或支出记录！", MessageBoxIcon.Information);
                this.Close();
                return;
            }
            isIn = t == RecordInfo.emTallyType.TallyIn;
            money = decimal.Parse(drv[isIn ? "RecIn" : "RecOut"].ToString());
            AccountSimple acc = AccountSys.AccSimple[drv["AccID"].ToString()];
            this.lblInfo.Text = (isIn ? "收入" : "支出") + "账户：" + acc.Name + "    日期：" + DateTime.Parse(drv["OccuDate"].ToString()).ToShortDateString()
                + "\r\n金    额：" + money.ToString("N2") + " " + acc.MoneyName + "    分类：" + CateInOutSys.getNameByID(drv["CateID"].ToString());

            // Must run before the first row is added: getCateRow reads cateList, and the combo
            // column needs the name among its Items.
            bindCate(drv["CateID"].ToString());
            // 原分类、全部金额作为第一笔，再添加其它各笔
            this.dgvSplit.Rows.Add(getCateRow("id", drv["CateID"].ToString())["name"].ToString(), money.ToString(), drv["Remark"].ToString());
            // The single seeded row holds the full amount, so this first shows 0.00 in black.
            setLeft();
        }

        /// <summary>
        /// 同类（收入或支出）分类，二级分类缩进在一级之下
        /// </summary>
        private void bindCate(string oldCateId)
        {
            cateList = new DataTable();
            cateList.Columns.Add("id");
            cateList.Columns.Add("name");
            cateList.Columns.Add("pid");
            // Two separate views, so that refiltering dvChild inside the loop does not disturb the
            // enumeration of dv.
            DataView dv = CateInOutSys.getNoHideCate();
            DataView dvChild = CateInOutSys.getNoHideCate();
            // ToString("D") puts the enum's numeric value into the filter.
            dv.RowFilter = "cateLevel=1 and cateType=" + (isIn ? CateInOutSys.emCateType.In : CateInOutSys.emCateType.Out).ToString("D");
            dv.Sort = "sortNO asc";
            foreach (DataRowView r in dv)
            {
                string id = r["cateId"].ToString();
                // The id is wrapped in commas so that only whole entries match; for example "1"
                // does not match inside ",12,". Skipping a parent also leaves out all of its
                // children.
                if (CateInOutSys.NO_DIS_CATE_ID.Contains("," + id + ","))
                {
                    continue;
                }
                cateList.Rows.Add(id, r["cateName"].ToString(), "0");
                dvChild.RowFilter = "parentID='" + id + "'";
                dvChild.Sort = "sortNO asc";
                foreach (DataRowView r1 in dvChild)
                {
                    // The child's pid is its parent's id, and the indent is part of the name
                    // stored in the cell.
                    cateList.Rows.Add(r1["cateId"].ToString(), "  - " + r1["cateName"].ToString(), id);
                }
            }
            dv.Dispose();
            dvChild.Dispose();
            // 原分类不在列表中（如系统分类）时也加入，以便第一笔保持原分类
            if (getCateRow("id", oldCateId) == null)
            {
                CateInfo c = CateInOutSys.cateGetByID(oldCateId);
                // The stored ParentID lets getPara split the original category correctly.
                cateList.Rows.Add(oldCateId, c.Name, c.ParentID);
            }
            // 单元格的值用分类名称（名称不重复），保存时再换成ID
            foreach (DataRow r in cateList.Rows)
            {
                this.colCate.Items.Add(r["name"].ToString());
            }
        }

        /// <summary>
        /// 按列表中的名称或ID找分类
        /// </summary>
        private DataRow getCateRow(string col, string value)
        {
            // Linear scan that returns the first match, or null when nothing matches; child names
            // are compared with their indent prefix.
            foreach (DataRow r in cateList.Rows)
            {
                if (r[col].ToString() == value)
                {
                    return r;
                }
            }
            return null;
        }

        /// <summary>
        /// 显示未分配金额
        /// </summary>
        private void setLeft()
        {
            decimal sum = 0, m;
            foreach (DataGridViewRow row in this.dgvSplit.Rows)
            {
                // The new-row placeholder and cells that do not parse are ignored, so half-typed
                // input does not throw.
                if (!row.IsNewRow && row.Cells[1].Value != null && decimal.TryParse(row.Cells[1].Value.ToString(), out m))
                {
                    sum += m;
                }
            }
            // Over-allocation gives a negative value; for example, money 100 with rows 60 and 50
            // shows -10.00 in red.
            this.lblLeft.Text = "未分配金额：" + (money - sum).ToString("N2");
            this.lblLeft.ForeColor = money == sum ? Color.Black : Color.Red;
        }

        private void dgvSplit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            setLeft();
        }

        private void dgvSplit_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            setLeft();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell that is still being edited so its value is included in the checks.
            this.dgvSplit.EndEdit();
            decimal sum = 0, m;
            int n = 0;
            foreach (DataGridViewRow row in this.dgvSplit.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                if (row.Cells[0].Value == null || row.Cells[0].Value.ToString() == string.Empty)
                {
                    Comm.winMsg(this, "请选择第 " + (row.Index + 1).ToString() + " 笔的分类！", MessageBoxIcon.Asterisk);
                    return;
                }
                // Zero, negative and unparsable amounts are rejected.
                if (row.Cells[1].Value == null || !decimal.TryParse(row.Cells[1].Value.ToString(), out m) || m <= 0)
                {
                    Comm.winMsg(this, "请填写第 " + (row.Index + 1).ToString() + " 笔的金额！", MessageBoxIcon.Asterisk);
                    return;
                }
                sum += m;
                n++;
            }
            if (n < 2)
            {
                Comm.winMsg(this, "请至少拆分为两笔！", MessageBoxIcon.Asterisk);
                return;
            }
            // Exact decimal comparison: 100 split as 33.33 + 33.33 + 33.33 gives 99.99 and is
            // rejected, so the last row must take 33.34.
            if (sum != money)
            {
                Comm.winMsg(this, "各笔金额合计须等于原金额 " + money.ToString("N2") + "！", MessageBoxIcon.Asterisk);
                return;
            }

            string msg;
            bool first = true;
            // Second pass, reached only when all rows are valid; rows are saved in grid order, so
            // whichever row is first replaces the original record.
            foreach (DataGridViewRow row in this.dgvSplit.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                NameValueCollection p = getPara(row);
                bool ok;
                if (first)
                {
                    ok = isIn ? TallySys.inEdit(_oldView, p, out msg) : TallySys.outEdit(_oldView, p, out msg);
                }
                else
                {
                    ok = isIn ? TallySys.inAcc(p, out msg) : TallySys.outAcc(p, out msg);
                }
                if (!ok)
                {
                    Comm.winMsg(this, "拆分失败！" + msg, MessageBoxIcon.Hand);
                    // 已保存的各笔不能撤回，关闭后重新显示
                    if (!first)
                    {
                        // If the first save fails, nothing was written and DialogResult is left
                        // unchanged.
                        this.DialogResult = DialogResult.OK;
                    }
                    return;
                }
                first = false;
            }
            LogSys.logAdd("拆分" + (isIn ? "收入" : "支出") + "记录：" + money.ToString("N2") + " 为 " + n.ToString() + " 笔", Config.UserName);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 一笔的参数：分类、金额、摘要取自表格，其它取自原记录
        /// </summary>
        private NameValueCollection getPara(DataGridViewRow row)
        {
            DataRowView drv = _oldView[0];
            // Resolves the combo's displayed name back to its cateList row.
            DataRow cate = getCateRow("name", row.Cells[0].Value.ToString());
            string cateId = cate["id"].ToString();
            string pid = cate["pid"].ToString();
            NameValueCollection p = new NameValueCollection();
            p.Add(isIn ? "inAccID" : "outAccID", drv["AccID"].ToString());
            // 一级分类只填 cateId1；二级分类的父分类在 cateId1，本分类在 cateId2
            p.Add("cateId1", pid == "0" ? cateId : pid);
            p.Add("cateId2", pid == "0" ? "" : cateId);
            // The amount is parsed again and written in decimal's own string form.
            p.Add("money", decimal.Parse(row.Cells[1].Value.ToString()).ToString());
            p.Add("moneyName", AccountSys.AccSimple[drv["AccID"].ToString()].MoneyName);
            p.Add("occuDate", drv["OccuDate"].ToString());
            p.Add("occuPerId", drv["OccuPerID"].ToString());
            // Empty remark cells become an empty string; the text is trimmed and passed through
            // Comm.chkStr.
            p.Add("remark", Comm.chkStr(row.Cells[2].Value == null ? "" : row.Cells[2].Value.ToString().Trim()));
            p.Add("recType", drv["recType"].ToString());
            return p;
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
        /// <summary>
        /// Connects CellEndEdit and UserDeletedRow to setLeft and Load to frmSplitPay_Load; the
        /// cancel button, also the form's CancelButton, closes the form with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelTop;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Label lblTitle;
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.dgvSplit = new System.Windows.Forms.DataGridView();
            this.colCate = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            panelTop = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitle = new System.Windows.Forms.Label();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTop.Controls.Add(lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Margin = new System.Windows.Forms.Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(420, 29);
            panelTop.TabIndex = 5;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = Selvetix.Finance.WinUI.Properties.Resources.logo1;
            pictureBox1.Location = new System.Drawing.Point(12, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(37, 21);
            pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            lblTitle.Location = new System.Drawing.Point(55, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "拆分收支：按分类拆分为几笔，合计金额不变";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(396, 30);
            this.lblInfo.Text = "";
            // 
            // dgvSplit
            // 
            this.dgvSplit.AllowUserToResizeRows = false;
            this.dgvSplit.BackgroundColor = System.Drawing.Color.White;
            this.dgvSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSplit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCate,
            this.colMoney,
            this.colRemark});
            this.dgvSplit.Location = new System.Drawing.Point(12, 70);
            this.dgvSplit.Name = "dgvSplit";
            this.dgvSplit.RowHeadersWidth = 24;
            this.dgvSplit.RowTemplate.Height = 20;
            this.dgvSplit.Size = new System.Drawing.Size(396, 150);
            this.dgvSplit.TabIndex = 0;
            this.dgvSplit.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplit_CellEndEdit);
            this.dgvSplit.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvSplit_UserDeletedRow);
            // 
            // colCate
            // 
            this.colCate.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.colCate.HeaderText = "分类";
            this.colCate.Name = "colCate";
            this.colCate.Width = 140;
            // 
            // colMoney
            // 
            this.colMoney.HeaderText = "金额";
            this.colMoney.Name = "colMoney";
            this.colMoney.Width = 80;
            // 
            // colRemark
            // 
            this.colRemark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.HeaderText = "摘要";
            this.colRemark.Name = "colRemark";
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(12, 228);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Text = "未分配金额：";
            // 
            // btnOK
            // 
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(246, 224);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = " 拆 分";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(339, 224);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(69, 23);
            this.btnCacel.TabIndex = 2;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmSplitPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(420, 258);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.dgvSplit);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplitPay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拆分收支";
            this.Load += new System.EventHandler(this.frmSplitPay_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
