/*
 * Merges one person or organisation of a single type into another of the same type. On load,
 * cbxPerOld is filled with every entry of that type, sorted by sortNO. Each change of that
 * selection rebuilds cbxPerTo from a copy of the same table with the chosen row removed, and this
 * is the only code that enables btnOk. OK sends both IDs to PerOrgSys.perOrgUnite. On success it
 * also deletes a same-named user for family members, writes a log entry and closes with
 * DialogResult.OK.
 */
using System;
using System.Data;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
namespace Selvetix.Finance.WinUI.Admin.PerOrg
{
	/// <summary>
	/// 人员/机构合并：把 cbxPerOld 所选的账户、记录、计划归入 cbxPerTo 所选的同类人员/机构，原人员/机构删除
	/// </summary>
	internal sealed class frmPerUnite : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cbxPerOld;
		private System.Windows.Forms.ComboBox cbxPerTo;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Set once by the constructor; it filters the list on load and decides whether a
		/// successful merge also deletes a user.
		/// </summary>
		private PerOrgSys.emPerOrgType perType;

		/// <summary>
		/// 合并某一类（家庭成员、来往人员或单位、银行及机构）
		/// </summary>
		public frmPerUnite(PerOrgSys.emPerOrgType t)
		{
			InitializeComponent();
			this.perType = t;
			this.Text = Comm.getPerOrgTypeStr(t) + "合并";
		}

		private void frmPerUnite_Load(object sender, System.EventArgs e)
		{
			DataView dv = PerOrgSys.getPerOrgAll();
			// The numeric enum value is formatted as a plain decimal, so a value of 2 gives the
			// filter "PerOrgType=2".
			dv.RowFilter = "PerOrgType=" + ((int)perType).ToString("D");
			dv.Sort = "sortNO";
			// Only the ID and name columns are copied into an independent table, so the view can
			// be disposed right after.
			DataTable t = dv.ToTable(false, "PerOrgID", "PerOrgName");
			dv.Dispose();
			this.cbxPerOld.ValueMember = "PerOrgID";
			this.cbxPerOld.DisplayMember = "PerOrgName";
			// DataSource is assigned after ValueMember and DisplayMember; the selection change
			// this binding causes runs bindPerTo, which is what fills cbxPerTo and enables btnOk.
			this.cbxPerOld.DataSource = t;
		}

        #region 按钮事件
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (this.cbxPerOld.SelectedValue == null || this.cbxPerTo.SelectedValue == null)
			{
				Comm.winMsg(this, "请选择需要合并的人员/机构", System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			// The display name is compared with the logged-in user name, so a family member who is
			// the current user cannot be merged away.
			string name1 = this.cbxPerOld.Text;
			// 与删除人员相同：不能合并掉自己
			if (name1 == Config.UserName)
			{
				Comm.winMsg(this, "不能合并自己！", System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			// The wait cursor is reset at the end on both the success path and the failure path.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			if (PerOrgSys.perOrgUnite(this.cbxPerOld.SelectedValue.ToString(), this.cbxPerTo.SelectedValue.ToString()))
			{
				// 家庭成员可能也是用户，人员合并掉后用户一并删除
				if (perType == PerOrgSys.emPerOrgType.familyPer)
				{
					// Users are looked up by the same name as their family-member entry, so the
					// old name is used here.
					Users.del(name1);
				}
				LogSys.logAdd("合并人员/机构：" + name1 + " 至：" + this.cbxPerTo.Text, Config.UserName);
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
        #region 选择局部事件
        private void cbxPerOld_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A missing selection becomes "", which makes bindPerTo disable btnOk.
			this.bindPerTo(this.cbxPerOld.SelectedValue == null ? "" : this.cbxPerOld.SelectedValue.ToString());
		}
		#endregion
		#region 局部方法
		private void bindPerTo(string perId)
		{
            // 没有原人员时无可合并的目标
            if (perId == "")
            {
                this.btnOk.Enabled = false;
                return;
            }
			// A copy is used so that removing a row does not change cbxPerOld's own data source.
			DataTable t = ((DataTable)this.cbxPerOld.DataSource).Copy();
			// 不能合并到自己
			t.Rows.Remove(t.Select("PerOrgID='" + perId + "'")[0]);
			this.cbxPerTo.ValueMember = "PerOrgID";
			this.cbxPerTo.DisplayMember = "PerOrgName";
			this.cbxPerTo.DataSource = t;
            // When the type has only one entry, no target is left and the merge cannot be
            // confirmed.
            this.btnOk.Enabled = this.cbxPerTo.Items.Count > 0;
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

		private void InitializeComponent()
		{
            this.cbxPerOld = new System.Windows.Forms.ComboBox();
            this.cbxPerTo = new System.Windows.Forms.ComboBox();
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
            label1.Text = "选择人员";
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
            label3.Size = new System.Drawing.Size(209, 12);
            label3.TabIndex = 6;
            label3.Text = "合并后原人员删除，其账户和记录归入新人员";
            // 
            // cbxPerOld
            // 
            this.cbxPerOld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPerOld.FormattingEnabled = true;
            this.cbxPerOld.Location = new System.Drawing.Point(69, 26);
            this.cbxPerOld.MaxDropDownItems = 15;
            this.cbxPerOld.Name = "cbxPerOld";
            this.cbxPerOld.Size = new System.Drawing.Size(195, 20);
            this.cbxPerOld.TabIndex = 1;
            this.cbxPerOld.SelectedIndexChanged += new System.EventHandler(this.cbxPerOld_SelectedIndexChanged);
            // 
            // cbxPerTo
            // 
            this.cbxPerTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPerTo.FormattingEnabled = true;
            this.cbxPerTo.Location = new System.Drawing.Point(69, 57);
            this.cbxPerTo.MaxDropDownItems = 15;
            this.cbxPerTo.Name = "cbxPerTo";
            this.cbxPerTo.Size = new System.Drawing.Size(195, 20);
            this.cbxPerTo.TabIndex = 2;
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
            // frmPerUnite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 117);
            this.Controls.Add(label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbxPerTo);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbxPerOld);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerUnite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员合并";
            this.Load += new System.EventHandler(this.frmPerUnite_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
