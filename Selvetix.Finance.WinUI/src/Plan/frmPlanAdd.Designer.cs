namespace Selvetix.Finance.WinUI.Plan
{
    internal sealed partial class frmPlanAdd
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.lblMsg = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.chkboxAuto = new System.Windows.Forms.CheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.gbxTime = new System.Windows.Forms.GroupBox();
            this.lblTimeMsg = new System.Windows.Forms.Label();
            this.rdbtAll = new System.Windows.Forms.RadioButton();
            this.rdbtOne = new System.Windows.Forms.RadioButton();
            this.lblDataStart = new System.Windows.Forms.Label();
            this.dtpDateStart = new System.Windows.Forms.DateTimePicker();
            this.txtName = new System.Windows.Forms.TextBox();
            this.gbxAcc = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.cbxCate = new Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox();
            this.cbxAccOther = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.cbxPer = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.lblAcc = new System.Windows.Forms.Label();
            this.lblAccOther = new System.Windows.Forms.Label();
            this.cbxAccMain = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.ctxtMoney = new Selvetix.WinControl.CalcEdit();
            this.btnCacel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.cbxReDo = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            System.Windows.Forms.Panel panMain = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
            panMain.SuspendLayout();
            groupBox1.SuspendLayout();
            this.gbxTime.SuspendLayout();
            this.gbxAcc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMain
            // 
            panMain.Controls.Add(label1);
            panMain.Controls.Add(groupBox1);
            panMain.Controls.Add(this.lblName);
            panMain.Controls.Add(this.gbxTime);
            panMain.Controls.Add(this.txtName);
            panMain.Controls.Add(this.gbxAcc);
            panMain.Dock = System.Windows.Forms.DockStyle.Top;
            panMain.Location = new System.Drawing.Point(0, 0);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(528, 312);
            panMain.TabIndex = 0;
            // 
            // label1
            // 
            label1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(444, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 40;
            label1.Text = "直观的名称";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.lblMsg);
            groupBox1.Controls.Add(this.txtRemark);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(this.chkboxAuto);
            groupBox1.Location = new System.Drawing.Point(16, 217);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(492, 91);
            groupBox1.TabIndex = 39;
            groupBox1.TabStop = false;
            groupBox1.Text = "其它设置";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(137, 65);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 39;
            this.lblMsg.Text = "lblMsg";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(66, 17);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(408, 42);
            this.txtRemark.TabIndex = 0;
            // 
            // label8
            // 
            label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(9, 20);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 32;
            label8.Text = "备注说明";
            // 
            // chkboxAuto
            // 
            this.chkboxAuto.AutoSize = true;
            this.chkboxAuto.Location = new System.Drawing.Point(66, 63);
            this.chkboxAuto.Name = "chkboxAuto";
            this.chkboxAuto.Size = new System.Drawing.Size(72, 16);
            this.chkboxAuto.TabIndex = 1;
            this.chkboxAuto.Text = "自动执行";
            this.chkboxAuto.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(13, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "计划名称";
            // 
            // gbxTime
            // 
            this.gbxTime.Controls.Add(this.lblTimeMsg);
            this.gbxTime.Controls.Add(this.rdbtAll);
            this.gbxTime.Controls.Add(this.rdbtOne);
            this.gbxTime.Controls.Add(this.lblDataStart);
            this.gbxTime.Controls.Add(this.dtpDateStart);
            this.gbxTime.Location = new System.Drawing.Point(15, 133);
            this.gbxTime.Name = "gbxTime";
            this.gbxTime.Size = new System.Drawing.Size(493, 79);
            this.gbxTime.TabIndex = 38;
            this.gbxTime.TabStop = false;
            this.gbxTime.Text = "计划时期";
            // 
            // lblTimeMsg
            // 
            this.lblTimeMsg.AutoSize = true;
            this.lblTimeMsg.Location = new System.Drawing.Point(14, 43);
            this.lblTimeMsg.Name = "lblTimeMsg";
            this.lblTimeMsg.Size = new System.Drawing.Size(53, 12);
            this.lblTimeMsg.TabIndex = 33;
            this.lblTimeMsg.Text = "计划时期";
            // 
            // rdbtAll
            // 
            this.rdbtAll.AutoSize = true;
            this.rdbtAll.Location = new System.Drawing.Point(91, 21);
            this.rdbtAll.Name = "rdbtAll";
            this.rdbtAll.Size = new System.Drawing.Size(131, 16);
            this.rdbtAll.TabIndex = 1;
            this.rdbtAll.Text = "周期重复(点击设置)";
            this.rdbtAll.UseVisualStyleBackColor = true;
            this.rdbtAll.Click += new System.EventHandler(this.rdbtAll_Click);
            // 
            // rdbtOne
            // 
            this.rdbtOne.AutoSize = true;
            this.rdbtOne.Checked = true;
            this.rdbtOne.Location = new System.Drawing.Point(13, 21);
            this.rdbtOne.Name = "rdbtOne";
            this.rdbtOne.Size = new System.Drawing.Size(59, 16);
            this.rdbtOne.TabIndex = 0;
            this.rdbtOne.TabStop = true;
            this.rdbtOne.Text = "一次性";
            this.rdbtOne.UseVisualStyleBackColor = true;
            this.rdbtOne.Click += new System.EventHandler(this.rdbtOne_Click);
            // 
            // lblDataStart
            // 
            this.lblDataStart.AutoSize = true;
            this.lblDataStart.Location = new System.Drawing.Point(253, 20);
            this.lblDataStart.Name = "lblDataStart";
            this.lblDataStart.Size = new System.Drawing.Size(53, 12);
            this.lblDataStart.TabIndex = 17;
            this.lblDataStart.Text = "执行时间";
            // 
            // dtpDateStart
            // 
            this.dtpDateStart.CustomFormat = "";
            this.dtpDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateStart.Location = new System.Drawing.Point(312, 16);
            this.dtpDateStart.Name = "dtpDateStart";
            this.dtpDateStart.Size = new System.Drawing.Size(132, 21);
            this.dtpDateStart.TabIndex = 2;
            this.dtpDateStart.ValueChanged += new System.EventHandler(this.dtpDateStart_ValueChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(82, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(356, 21);
            this.txtName.TabIndex = 0;
            // 
            // gbxAcc
            // 
            this.gbxAcc.Controls.Add(this.label2);
            this.gbxAcc.Controls.Add(this.rbtnRecType11);
            this.gbxAcc.Controls.Add(this.rbtnRecType0);
            this.gbxAcc.Controls.Add(this.lblMoneyName);
            this.gbxAcc.Controls.Add(this.cbxCate);
            this.gbxAcc.Controls.Add(this.cbxAccOther);
            this.gbxAcc.Controls.Add(this.cbxPer);
            this.gbxAcc.Controls.Add(this.lblMoney);
            this.gbxAcc.Controls.Add(this.lblPer);
            this.gbxAcc.Controls.Add(this.lblAcc);
            this.gbxAcc.Controls.Add(this.lblAccOther);
            this.gbxAcc.Controls.Add(this.cbxAccMain);
            this.gbxAcc.Controls.Add(this.ctxtMoney);
            this.gbxAcc.Location = new System.Drawing.Point(14, 35);
            this.gbxAcc.Name = "gbxAcc";
            this.gbxAcc.Size = new System.Drawing.Size(494, 91);
            this.gbxAcc.TabIndex = 37;
            this.gbxAcc.TabStop = false;
            this.gbxAcc.Text = "财务";
            // 
            // label2
            // 
            this.label2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 41;
            this.label2.Text = "收支类型";
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(377, 70);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType11.TabIndex = 40;
            this.rbtnRecType11.Text = "偶然";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(320, 70);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(47, 16);
            this.rbtnRecType0.TabIndex = 39;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(182, 53);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 38;
            this.lblMoneyName.Text = "人民币";
            // 
            // cbxCate
            // 
            this.cbxCate.CateType = Selvetix.Finance.BusinessFacade.CateInOutSys.emCateType.All;
            this.cbxCate.Location = new System.Drawing.Point(314, 21);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(163, 20);
            this.cbxCate.TabIndex = 2;
            // 
            // cbxAccOther
            // 
            this.cbxAccOther.AccountName = "";
            this.cbxAccOther.Location = new System.Drawing.Point(314, 21);
            this.cbxAccOther.Name = "cbxAccOther";
            this.cbxAccOther.SelectType = "moneyAndDeposit";
            this.cbxAccOther.Size = new System.Drawing.Size(163, 20);
            this.cbxAccOther.TabIndex = 1;
            this.cbxAccOther.Visible = false;
            this.cbxAccOther.AccTextChanged += new System.EventHandler(this.cbxAccOther_AccTextChanged);
            // 
            // cbxPer
            // 
            this.cbxPer.Location = new System.Drawing.Point(314, 47);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectedID = "";
            this.cbxPer.SelectedName = "";
            this.cbxPer.Size = new System.Drawing.Size(163, 20);
            this.cbxPer.TabIndex = 4;
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(11, 50);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(53, 12);
            this.lblMoney.TabIndex = 19;
            this.lblMoney.Text = "每次金额";
            // 
            // lblPer
            // 
            this.lblPer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(254, 50);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(53, 12);
            this.lblPer.TabIndex = 35;
            this.lblPer.Text = "发生人员";
            // 
            // lblAcc
            // 
            this.lblAcc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblAcc.AutoSize = true;
            this.lblAcc.Location = new System.Drawing.Point(11, 25);
            this.lblAcc.Name = "lblAcc";
            this.lblAcc.Size = new System.Drawing.Size(53, 12);
            this.lblAcc.TabIndex = 22;
            this.lblAcc.Text = "转入账户";
            // 
            // lblAccOther
            // 
            this.lblAccOther.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblAccOther.AutoSize = true;
            this.lblAccOther.Location = new System.Drawing.Point(254, 24);
            this.lblAccOther.Name = "lblAccOther";
            this.lblAccOther.Size = new System.Drawing.Size(53, 12);
            this.lblAccOther.TabIndex = 34;
            this.lblAccOther.Text = "收支分类";
            // 
            // cbxAccMain
            // 
            this.cbxAccMain.AccountName = "";
            this.cbxAccMain.Location = new System.Drawing.Point(68, 20);
            this.cbxAccMain.Name = "cbxAccMain";
            this.cbxAccMain.SelectType = "moneyAndDeposit";
            this.cbxAccMain.Size = new System.Drawing.Size(163, 20);
            this.cbxAccMain.TabIndex = 0;
            this.cbxAccMain.AccTextChanged += new System.EventHandler(this.cbxAccMain_AccTextChanged);
            // 
            // ctxtMoney
            // 
            this.ctxtMoney.Location = new System.Drawing.Point(68, 46);
            this.ctxtMoney.Name = "ctxtMoney";
            this.ctxtMoney.NumText = "";
            this.ctxtMoney.Size = new System.Drawing.Size(108, 22);
            this.ctxtMoney.TabIndex = 3;
            // 
            // btnCacel
            // 
            this.btnCacel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCacel.Image = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCacel.Location = new System.Drawing.Point(430, 318);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(78, 23);
            this.btnCacel.TabIndex = 2;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = false;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Image = global::Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(327, 318);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = " 保 存";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.SystemColors.Control;
            this.btnHelp.Image = global::Selvetix.Finance.WinUI.Properties.Resources.help14;
            this.btnHelp.Location = new System.Drawing.Point(19, 318);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(65, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cbxReDo
            // 
            this.cbxReDo.AutoSize = true;
            this.cbxReDo.Location = new System.Drawing.Point(92, 323);
            this.cbxReDo.Name = "cbxReDo";
            this.cbxReDo.Size = new System.Drawing.Size(72, 16);
            this.cbxReDo.TabIndex = 3;
            this.cbxReDo.Text = "重新开始";
            this.toolTip1.SetToolTip(this.cbxReDo, "删除以往的执行信息，并重新启动执行");
            this.cbxReDo.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            // 
            // frmPlanAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(528, 348);
            this.Controls.Add(this.cbxReDo);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(panMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "计划编辑";
            this.Load += new System.EventHandler(this.frmPlanAdd_Load);
            panMain.ResumeLayout(false);
            panMain.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.gbxTime.ResumeLayout(false);
            this.gbxTime.PerformLayout();
            this.gbxAcc.ResumeLayout(false);
            this.gbxAcc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.CheckBox chkboxAuto;
        private Selvetix.WinControl.CalcEdit ctxtMoney;
        private Selvetix.Finance.WinUI.Account.UcAccSelectCombox cbxAccMain;
        private System.Windows.Forms.Label lblAcc;
        private System.Windows.Forms.DateTimePicker dtpDateStart;
        private System.Windows.Forms.Label lblDataStart;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnCacel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblAccOther;
        private Selvetix.Finance.WinUI.Account.UcAccSelectCombox cbxAccOther;
        private System.Windows.Forms.Label lblPer;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxPer;
        private System.Windows.Forms.GroupBox gbxAcc;
        private System.Windows.Forms.GroupBox gbxTime;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.RadioButton rdbtAll;
        private System.Windows.Forms.RadioButton rdbtOne;
        private System.Windows.Forms.Label lblTimeMsg;
        private System.Windows.Forms.Label lblMoney;
        private Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox cbxCate;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.CheckBox cbxReDo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
    }
}
