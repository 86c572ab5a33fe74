/*
 * A dialog that merges one category into another. On load the source list is filled with
 * non-system categories that have no child category in that same list. Each change of source
 * rebuilds the target list from categories with the same cateType, leaving out the source itself.
 * OK calls CateInOutSys.cateUnite with both IDs, logs the merge by name on success and closes with
 * DialogResult.OK. getCateList builds the parent-then-child table that both combo boxes bind to.
 */
using System;
using System.Data;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
	/// <summary>
	/// 分类合并：把 cbxCateOld 所选分类的记录、计划、预算并入 cbxCateTo 所选的同类分类，原分类删除
	/// </summary>
	internal sealed class frmCateUnite : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cbxCateOld;
		private System.Windows.Forms.ComboBox cbxCateTo;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// 分类合并
		/// </summary>
		public frmCateUnite()
		{
			InitializeComponent();
		}

		private void frmCateUnite_Load(object sender, System.EventArgs e)
		{
			// 非系统分类，且没有下级分类的才能合并出去
			DataTable t = getCateList("IsSys=0");
			// Rows come out parent-first, so scanning from the end lets RemoveAt drop a parent
			// without shifting rows not yet visited. Example: with A (parentID 0), A1 (parentID A)
			// and B (parentID 0), B and A1 stay and A is removed. Only children that are
			// themselves in t count.
			for (int i = t.Rows.Count - 1; i >= 0; i--)
			{
				if (t.Select("parentID='" + t.Rows[i]["cateId"].ToString() + "'").Length > 0)
				{
					t.Rows.RemoveAt(i);
				}
			}
			this.cbxCateOld.ValueMember = "cateId";
			this.cbxCateOld.DisplayMember = "name";
			this.cbxCateOld.DataSource = t;
		}

        #region 按钮事件
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (this.cbxCateOld.SelectedValue == null || this.cbxCateTo.SelectedValue == null)
			{
				Comm.winMsg(this, "请选择需要合并的分类", System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			string cate1 = this.cbxCateOld.SelectedValue.ToString();
			string cate2 = this.cbxCateTo.SelectedValue.ToString();
			// Both names are read before cateUnite runs, so the log text describes the categories
			// as they stood before the merge.
			string name1 = CateInOutSys.getNameByID(cate1);
			string name2 = CateInOutSys.getNameByID(cate2);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			if (CateInOutSys.cateUnite(cate1, cate2))
			{
				LogSys.logAdd("合并分类：" + name1 + " 至：" + name2, Config.UserName);
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
			}
			else
			{
				Comm.winMsg(this, "合并失败", System.Windows.Forms.MessageBoxIcon.Hand);
			}
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
        #endregion
        #region 分类选择局部事件
        private void cbxCateOld_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.bindCateTo(this.cbxCateOld.SelectedValue == null ? "" : this.cbxCateOld.SelectedValue.ToString());
		}
		#endregion
		#region 局部方法
		/// <summary>
		/// 非隐藏分类的列表：一级分类在前，其二级分类缩进列在其后
		/// </summary>
		private DataTable getCateList(string filter)
		{
			// Every top-level row is followed by its own children. parentID is "0" for top rows
			// and the parent's cateId for children, which the Load handler's parent check relies
			// on. filter is joined with "and" into both RowFilters, and children whose parent
			// fails it are left out.
			DataTable t = new DataTable();
			t.Columns.Add("cateId");
			t.Columns.Add("name");
			t.Columns.Add("parentID");
			t.Columns.Add("cateType");
			DataView dv = CateInOutSys.getNoHideCate();
			DataView dvChild = CateInOutSys.getNoHideCate();
			dv.RowFilter = "cateLevel=1 and " + filter;
			dv.Sort = "cateType desc,sortNO asc";
			foreach (DataRowView drv in dv)
			{
				string id = drv["cateId"].ToString();
				t.Rows.Add(id, drv["cateName"].ToString(), "0", drv["cateType"].ToString());
				// The per-parent filter goes on dvChild rather than on dv, because dv is being
				// enumerated.
				dvChild.RowFilter = "parentID='" + id + "' and " + filter;
				dvChild.Sort = "sortNO asc";
				foreach (DataRowView drv1 in dvChild)
				{
					t.Rows.Add(drv1["cateId"].ToString(), "  - " + drv1["cateName"].ToString(), id, drv1["cateType"].ToString());
				}
			}
			dv.Dispose();
			dvChild.Dispose();
			return t;
		}

		private void bindCateTo(string cateId)
		{
            // 没有原分类时无可合并的目标
            if (cateId == "")
            {
                this.btnOk.Enabled = false;
                return;
            }
			DataRow[] r = ((DataTable)this.cbxCateOld.DataSource).Select("cateId='" + cateId + "'");
			// 只能合并到同类（收入或支出）的其它分类
			DataTable t = getCateList("cateType=" + r[0]["cateType"].ToString());
			// Example: source 12 of cateType 1 leaves every non-hidden cateType 1 category except
			// 12 as a target, system categories included.
			DataRow[] self = t.Select("cateId='" + cateId + "'");
			if (self.Length > 0)
			{
				t.Rows.Remove(self[0]);
			}
			this.cbxCateTo.ValueMember = "cateId";
			this.cbxCateTo.DisplayMember = "name";
			this.cbxCateTo.DataSource = t;
            this.btnOk.Enabled = this.cbxCateTo.Items.Count > 0;
        }
		#endregion
		#region Windows 窗体设计器生成的代码

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btnOk starts disabled here. CancelButton and btnCancel's DialogResult let Esc or Cancel
		/// close the dialog with DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbxCateOld = new System.Windows.Forms.ComboBox();
            this.cbxCateTo = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 1;
            label1.Text = "选择分类";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 60);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "合 并 到";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(68, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(197, 12);
            label3.TabIndex = 6;
            label3.Text = "合并后原分类删除，其记录归入新分类";
            // 
            // cbxCateOld
            // 
            this.cbxCateOld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCateOld.FormattingEnabled = true;
            this.cbxCateOld.Location = new System.Drawing.Point(69, 26);
            this.cbxCateOld.MaxDropDownItems = 15;
            this.cbxCateOld.Name = "cbxCateOld";
            this.cbxCateOld.Size = new System.Drawing.Size(195, 20);
            this.cbxCateOld.TabIndex = 1;
            this.cbxCateOld.SelectedIndexChanged += new System.EventHandler(this.cbxCateOld_SelectedIndexChanged);
            // 
            // cbxCateTo
            // 
            this.cbxCateTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCateTo.FormattingEnabled = true;
            this.cbxCateTo.Location = new System.Drawing.Point(69, 57);
            this.cbxCateTo.MaxDropDownItems = 15;
            this.cbxCateTo.Name = "cbxCateTo";
            this.cbxCateTo.Size = new System.Drawing.Size(195, 20);
            this.cbxCateTo.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(69, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确  定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(189, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCateUnite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 117);
            this.Controls.Add(label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbxCateTo);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbxCateOld);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCateUnite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "分类合并";
            this.Load += new System.EventHandler(this.frmCateUnite_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
