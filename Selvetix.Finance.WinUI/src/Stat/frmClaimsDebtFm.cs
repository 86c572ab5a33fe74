/*
 * Shows another statistics form inside this window as a child control. The constructor stores the
 * person id and name, and Load passes them to a new frmClaimsDebt, which it makes non-top-level
 * and docks into panMain. A 1×1 button acting as CancelButton lets Escape close the window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Selvetix.Finance.WinUI.Stat
{
	/// <summary>
	/// frmClaimsDebtFm 的摘要说明。
	/// </summary>
	internal sealed class frmClaimsDebtFm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panMain;
		/// <summary>
		/// Stored by the constructor and passed unchanged to frmClaimsDebt on Load.
		/// </summary>
		private string _perId;
		private string _perName;
		/// <summary>
		/// At 1×1 pixels it is effectively hidden and exists only as the CancelButton, so Escape
		/// fires its Click.
		/// </summary>
		private System.Windows.Forms.Button button1;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.panMain = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.panMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// panMain
			// 
			this.panMain.Controls.Add(this.button1);
			this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMain.Location = new System.Drawing.Point(0, 0);
			this.panMain.Name = "panMain";
			this.panMain.Size = new System.Drawing.Size(649, 359);
			this.panMain.TabIndex = 0;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(4, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(1, 1);
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmClaimsDebtFm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(649, 359);
			this.Controls.Add(this.panMain);
			this.MinimizeBox = false;
			this.Name = "frmClaimsDebtFm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "债权债务统计表";
			this.Load += new System.EventHandler(this.frmClaimsDebtFm_Load);
			this.panMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public frmClaimsDebtFm(string perId,string perName)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			_perId = perId;
			_perName = perName;
			this.Text = "债权债务统计表 " + this.ProductName;
		}

		private void frmClaimsDebtFm_Load(object sender, System.EventArgs e)
		{
			frmClaimsDebt myForm = new frmClaimsDebt(_perId,_perName);
			myForm.Size = panMain.Size;
			// This must come before setting Parent, because WinForms throws when a top-level form
			// is added to another control.
			myForm.TopLevel = false;
			myForm.Dock = DockStyle.Fill;
			myForm.Parent = panMain;
			myForm.Show();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
