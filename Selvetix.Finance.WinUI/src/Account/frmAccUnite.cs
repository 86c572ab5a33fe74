/*
 * Shows a dialog that merges one account into another. Choosing a source in cbxAccOld calls
 * bindAccTo, which rebinds the target list from AccountSys.getAccAll and enables OK only when a
 * target exists. OK passes both account IDs to AccountSys.uniteAcc. On success it logs the merge
 * and closes with DialogResult.OK. On failure it shows a message and leaves the dialog open for
 * another try.
 */
using System;
using System.Data;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
namespace Selvetix.Finance.WinUI.Account
{
	/// <summary>
	/// Dialog that merges the account picked in cbxAccOld into a target account from cbxAccTo,
	/// which lists only accounts of the same type and currency.
	/// </summary>
	public class frmAccUnite : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private UcAccSelectCombox cbxAccOld;

		private System.Windows.Forms.ComboBox cbxAccTo;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// 账户合并
		/// </summary>
		public frmAccUnite()
		{
			InitializeComponent();
		}
        #region 按钮事件
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// btnCancel also has DialogResult.Cancel and is the form's CancelButton, so closing
			// here returns Cancel to ShowDialog.
			Close();
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string acc1 = cbxAccOld.AccountID;
			string acc2 = cbxAccTo.SelectedValue.ToString();
			if (string.IsNullOrEmpty(acc1) || string.IsNullOrEmpty(acc2))
			{
				Comm.winMsg(this, "请选择需要合并的账户", System.Windows.Forms.MessageBoxIcon.Asterisk);
				return;
			}
			// The cursor is reset below only when the merge fails, because on success the form has
			// already closed.
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			if (AccountSys.uniteAcc(acc1, acc2))
			{
				// Logs only after AccountSys.uniteAcc reports success.
				LogSys.logAdd("合并账户：" + this.cbxAccOld.AccountName + " 至：" + this.cbxAccTo.Text, Config.UserName);
				// Setting DialogResult before Close makes ShowDialog return OK only after a
				// successful merge.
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
        #region 账户选择局部事件
        private void cbxAccOld_AccTextChanged(object sender, System.EventArgs e)
		{
			// Every change of source rebinds the targets, so a stale target from the previous
			// source cannot remain selected.
			this.bindAccTo(this.cbxAccOld.AccountID);
		}
		#endregion
		#region 局部方法
		private void bindAccTo(string accId)
		{
            // No source account means no valid target, so OK stays disabled.
            if (accId == "")
            {
                this.btnOk.Enabled = false;
                return;
            }
			// The source's type and currency, read here, decide which targets are offered.
			var accInfo = AccountSys.getByID(accId);
			System.Data.DataView defaultView = Selvetix.Finance.BusinessFacade.AccountSys.getAccAll();
			// Keeps accounts of the source's type and currency and drops the source itself, so an account can
			// never be merged into itself. Type 3, 人民币, id "A1" gives "accType=3 and moneyName='人民币' and accID<>'A1'".
			defaultView.RowFilter = "accType=" + accInfo.Type + " and moneyName='" + accInfo.MoneyName + "' and accID<>'" + accId + "'";
			// With ValueMember set to accID, SelectedValue yields the account ID that btnOk_Click
			// passes to uniteAcc.
			this.cbxAccTo.ValueMember = "accID";
			this.cbxAccTo.DisplayMember = "accName";
			this.cbxAccTo.DataSource = defaultView;
            // OK is enabled only when at least one target exists.
            this.btnOk.Enabled = this.cbxAccTo.Items.Count > 0;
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
            this.cbxAccTo = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbxAccOld = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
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
            label1.Text = "选择账户";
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
            label3.Size = new System.Drawing.Size(173, 12);
            label3.TabIndex = 6;
            label3.Text = "只能合并类型与币种相同的账户";
            // 
            // cbxAccTo
            // 
            this.cbxAccTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAccTo.FormattingEnabled = true;
            this.cbxAccTo.Location = new System.Drawing.Point(69, 57);
            this.cbxAccTo.Name = "cbxAccTo";
            this.cbxAccTo.Size = new System.Drawing.Size(195, 20);
            this.cbxAccTo.TabIndex = 2;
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
            // cbxAccOld
            // 
            this.cbxAccOld.AccountName = "";
            this.cbxAccOld.Location = new System.Drawing.Point(69, 26);
            this.cbxAccOld.Name = "cbxAccOld";
            this.cbxAccOld.SelectType = "all";
            this.cbxAccOld.Size = new System.Drawing.Size(195, 20);
            this.cbxAccOld.TabIndex = 1;
            this.cbxAccOld.AccTextChanged += new System.EventHandler(this.cbxAccOld_AccTextChanged);
            // 
            // frmAccUnite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(292, 117);
            this.Controls.Add(label3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cbxAccTo);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbxAccOld);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccUnite";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "账户合并";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
