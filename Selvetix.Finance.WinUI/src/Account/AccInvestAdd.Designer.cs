namespace Selvetix.Finance.WinUI.Account {
    partial class AccInvestAdd {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent() {
            this.txtBalance = new Selvetix.WinControl.CalcEdit();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.nudSum = new System.Windows.Forms.NumericUpDown();
            this.txtAccNO = new System.Windows.Forms.TextBox();
            this.cbxOrg = new Selvetix.Finance.WinUI.Admin.PerOrg.UcOrgCombox();
            this.cbxTransferAcc = new UcAccSelectCombox();
            this.cbxMoney = new Selvetix.Finance.WinUI.Admin.Money.UcMoneyCombox();
            this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.chkPlan = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label12 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label13 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(27, 123);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 184;
            label1.Text = "持有数量";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.ForeColor = System.Drawing.Color.Red;
            label12.Location = new System.Drawing.Point(319, 21);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(11, 12);
            label12.TabIndex = 183;
            label12.Text = "*";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Location = new System.Drawing.Point(216, 171);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(245, 12);
            label11.TabIndex = 177;
            label11.Text = "由此账户转出总价金额，整理资产时可不选择";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(27, 170);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 12);
            label10.TabIndex = 182;
            label10.Text = "转款账户";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(50, 146);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 12);
            label9.TabIndex = 181;
            label9.Text = "总价";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(263, 97);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 180;
            label8.Text = "开户日期";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(263, 123);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 12);
            label7.TabIndex = 179;
            label7.Text = "货币类型";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(27, 22);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 175;
            label2.Text = "投资名称";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(38, 99);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(41, 12);
            label6.TabIndex = 178;
            label6.Text = "所属人";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(26, 46);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 176;
            label3.Text = "简要说明";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(341, 23);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(113, 12);
            label4.TabIndex = 186;
            label4.Text = "如：股票、基金名称";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(22, 73);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 12);
            label5.TabIndex = 187;
            label5.Text = "代码/编号";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(263, 71);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(53, 12);
            label13.TabIndex = 189;
            label13.Text = "相关机构";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(216, 151);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 12);
            label14.TabIndex = 192;
            label14.Text = "包括税费";
            // 
            // txtBalance
            // 
            this.txtBalance.Location = new System.Drawing.Point(85, 143);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.NumText = "";
            this.txtBalance.Size = new System.Drawing.Size(122, 20);
            this.txtBalance.TabIndex = 8;
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.CustomFormat = "";
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(321, 93);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(144, 21);
            this.dtpBeginDate.TabIndex = 5;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(85, 43);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemark.Size = new System.Drawing.Size(380, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(85, 18);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(227, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // nudSum
            // 
            this.nudSum.Location = new System.Drawing.Point(85, 118);
            this.nudSum.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudSum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSum.Name = "nudSum";
            this.nudSum.Size = new System.Drawing.Size(122, 21);
            this.nudSum.TabIndex = 6;
            this.nudSum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtAccNO
            // 
            this.txtAccNO.Location = new System.Drawing.Point(85, 68);
            this.txtAccNO.Name = "txtAccNO";
            this.txtAccNO.Size = new System.Drawing.Size(157, 21);
            this.txtAccNO.TabIndex = 2;
            // 
            // cbxOrg
            // 
            this.cbxOrg.Location = new System.Drawing.Point(321, 68);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectedID = "";
            this.cbxOrg.SelectedName = "";
            this.cbxOrg.Size = new System.Drawing.Size(144, 20);
            this.cbxOrg.TabIndex = 3;
            this.cbxOrg.OrgSelectChange += new System.EventHandler(this.cbxOrg_OrgSelectChange);
            // 
            // cbxTransferAcc
            // 
            this.cbxTransferAcc.AccountName = "";
            this.cbxTransferAcc.Location = new System.Drawing.Point(85, 167);
            this.cbxTransferAcc.Name = "cbxTransferAcc";
            this.cbxTransferAcc.SelectType = "moneyAndDeposit";
            this.cbxTransferAcc.Size = new System.Drawing.Size(122, 20);
            this.cbxTransferAcc.TabIndex = 9;
            this.cbxTransferAcc.AccTextChanged += new System.EventHandler(this.cbxTransferAcc_AccTextChanged);
            // 
            // cbxMoney
            // 
            this.cbxMoney.Location = new System.Drawing.Point(321, 119);
            this.cbxMoney.Name = "cbxMoney";
            this.cbxMoney.SelectedName = "";
            this.cbxMoney.Size = new System.Drawing.Size(144, 20);
            this.cbxMoney.TabIndex = 7;
            this.cbxMoney.MoneySelectChange += new System.EventHandler(this.cbxMoney_MoneySelectChange);
            // 
            // cbxFinance
            // 
            this.cbxFinance.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbxFinance.Location = new System.Drawing.Point(85, 94);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedID = "";
            this.cbxFinance.SelectedName = "";
            this.cbxFinance.Size = new System.Drawing.Size(122, 20);
            this.cbxFinance.TabIndex = 4;
            this.cbxFinance.FinaceSelectChange += new System.EventHandler(this.cbxFinance_FinaceSelectChange);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(139, 195);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 190;
            this.lblMsg.Text = "lblmsg";
            // 
            // chkPlan
            // 
            this.chkPlan.AutoSize = true;
            this.chkPlan.Location = new System.Drawing.Point(86, 193);
            this.chkPlan.Name = "chkPlan";
            this.chkPlan.Size = new System.Drawing.Size(48, 16);
            this.chkPlan.TabIndex = 191;
            this.chkPlan.Text = "提醒";
            this.chkPlan.UseVisualStyleBackColor = true;
            this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
            // 
            // AccInvestAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(label14);
            this.Controls.Add(this.chkPlan);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.cbxOrg);
            this.Controls.Add(label13);
            this.Controls.Add(this.txtAccNO);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(this.nudSum);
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
            this.Name = "AccInvestAdd";
            this.Size = new System.Drawing.Size(500, 220);
            this.VisibleChanged += new System.EventHandler(this.AccInvestAdd_VisibleChanged);
            this.Load += new System.EventHandler(this.AccInvestAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).EndInit();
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
        private System.Windows.Forms.NumericUpDown nudSum;
        private System.Windows.Forms.TextBox txtAccNO;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcOrgCombox cbxOrg;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.CheckBox chkPlan;
    }
}
