namespace Selvetix.Finance.WinUI.Account
{
    partial class AccClaimsAdd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtBalance = new Selvetix.WinControl.CalcEdit();
            this.chkPlan = new System.Windows.Forms.CheckBox();
            this.cbxOtherPer = new Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox();
            this.cbxTransferAcc = new UcAccSelectCombox();
            this.cbxMoney = new Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox();
            this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.rbtn0 = new System.Windows.Forms.RadioButton();
            this.rbtn11 = new System.Windows.Forms.RadioButton();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.ForeColor = System.Drawing.Color.Red;
            label12.Location = new System.Drawing.Point(313, 22);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(11, 12);
            label12.TabIndex = 122;
            label12.Text = "*";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(197, 161);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(245, 12);
            label11.TabIndex = 116;
            label11.Text = "由此账户转出借款金额。整理资产时可不选择";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(21, 160);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 121;
            label10.Text = "转款账户";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(278, 105);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 12);
            label9.TabIndex = 120;
            label9.Text = "借出金额";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(21, 133);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 119;
            label8.Text = "借出日期";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(21, 105);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 118;
            label7.Text = "货币类型";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 23);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 114;
            label2.Text = "债权名称";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(290, 79);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 117;
            label6.Text = "债权人";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(21, 51);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 115;
            label3.Text = "简要说明";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(33, 79);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 124;
            label1.Text = "借款人";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.ForeColor = System.Drawing.Color.Red;
            label4.Location = new System.Drawing.Point(194, 79);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(11, 12);
            label4.TabIndex = 127;
            label4.Text = "*";
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "";
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(79, 129);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(110, 21);
            this.dtpBeginDate.TabIndex = 6;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(79, 47);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemark.Size = new System.Drawing.Size(380, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(79, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(227, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(337, 100);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NumText = "";
            this.txtBalance.Size = new System.Drawing.Size(122, 21);
            this.txtBalance.TabIndex = 5;
            // 
            // chkPlan
            // 
            this.chkPlan.AutoSize = true;
            this.chkPlan.Location = new System.Drawing.Point(79, 184);
            this.chkPlan.Name = "chkPlan";
            this.chkPlan.Size = new System.Drawing.Size(72, 16);
            this.chkPlan.TabIndex = 8;
            this.chkPlan.Text = "收款计划";
            this.chkPlan.UseVisualStyleBackColor = true;
            this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
            // 
            // cbxOtherPer
            // 
            this.cbxOtherPer.Location = new System.Drawing.Point(79, 74);
            this.cbxOtherPer.Name = "cbxOtherPer";
            this.cbxOtherPer.SelectedID = "";
            this.cbxOtherPer.SelectedName = "";
            this.cbxOtherPer.Size = new System.Drawing.Size(110, 20);
            this.cbxOtherPer.TabIndex = 2;
            // 
            // cbxTransferAcc
            // 
            this.cbxTransferAcc.AccountName = "";
            this.cbxTransferAcc.Location = new System.Drawing.Point(79, 157);
            this.cbxTransferAcc.Name = "cbxTransferAcc";
            this.cbxTransferAcc.SelectType = "moneyAndDeposit";
            this.cbxTransferAcc.Size = new System.Drawing.Size(110, 20);
            this.cbxTransferAcc.TabIndex = 7;
            this.cbxTransferAcc.AccTextChanged += new System.EventHandler(this.cbxTransferAcc_AccTextChanged);
            // 
            // cbxMoney
            // 
            this.cbxMoney.Location = new System.Drawing.Point(79, 101);
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.SelectedName = "";
            this.cbxMoney.Size = new System.Drawing.Size(110, 20);
            this.cbxMoney.TabIndex = 4;
            this.cbxMoney.MoneySelectChange += new System.EventHandler(this.cbxMoney_MoneySelectChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbxFinance.Location = new System.Drawing.Point(337, 74);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedID = "";
            this.cbxFinance.SelectedName = "";
            this.cbxFinance.Size = new System.Drawing.Size(122, 20);
            this.cbxFinance.TabIndex = 3;
            this.cbxFinance.FinaceSelectChange += new System.EventHandler(this.cbxFinance_FinaceSelectChange);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(164, 187);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 167;
            this.lblMsg.Text = "lblmsg";
            // 
            // rbtn0
            // 
            this.rbtn0.AutoSize = true;
            this.rbtn0.Location = new System.Drawing.Point(284, 134);
            this.rbtn0.Name = "rbtn0";
            this.rbtn0.Size = new System.Drawing.Size(71, 16);
            this.rbtn0.TabIndex = 168;
            this.rbtn0.Text = "常规收支";
            this.rbtn0.UseVisualStyleBackColor = true;
            // 
            // rbtn11
            // 
            this.rbtn11.AutoSize = true;
            this.rbtn11.Checked = true;
            this.rbtn11.Location = new System.Drawing.Point(361, 134);
            this.rbtn11.Name = "rbtn11";
            this.rbtn11.Size = new System.Drawing.Size(71, 16);
            this.rbtn11.TabIndex = 169;
            this.rbtn11.TabStop = true;
            this.rbtn11.Text = "偶然收支";
            this.rbtn11.UseVisualStyleBackColor = true;
            // 
            // AccClaimsAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbtn11);
            this.Controls.Add(this.rbtn0);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(label4);
            this.Controls.Add(this.chkPlan);
            this.Controls.Add(this.cbxOtherPer);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbxTransferAcc);
            this.Controls.Add(this.cbxMoney);
            this.Controls.Add(this.cbxFinance);
            this.Controls.Add(label12);
            this.Controls.Add(label11);
            this.Controls.Add(label10);
            this.Controls.Add(this.txtBalance);
            this.Controls.Add(label9);
            this.Controls.Add(this.dtpBeginDate);
            this.Controls.Add(label8);
            this.Controls.Add(label7);
            this.Controls.Add(label2);
            this.Controls.Add(label6);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtName);
            this.Name = "AccClaimsAdd";
            this.Size = new System.Drawing.Size(500, 220);
            this.VisibleChanged += new System.EventHandler(this.AccClaimsAdd_VisibleChanged);
            this.Load += new System.EventHandler(this.AccClaimsAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private UcAccSelectCombox cbxTransferAcc;
        private Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox cbxMoney;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFinance;
        private Selvetix.WinControl.CalcEdit txtBalance;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.CheckBox chkPlan;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox cbxOtherPer;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.RadioButton rbtn0;
        private System.Windows.Forms.RadioButton rbtn11;
    }
}
