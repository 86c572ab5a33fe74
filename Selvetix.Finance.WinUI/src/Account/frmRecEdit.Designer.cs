namespace Selvetix.Finance.WinUI.Account
{
    partial class frmRecEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelRate = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.lblRateMoney2 = new System.Windows.Forms.Label();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblRateMoney1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.rbtnRecType11 = new System.Windows.Forms.RadioButton();
            this.rbtnRecType0 = new System.Windows.Forms.RadioButton();
            this.cbxCateOther = new System.Windows.Forms.ComboBox();
            this.lblUpdateTime = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblTypeName = new System.Windows.Forms.Label();
            this.btnCacel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.picW = new System.Windows.Forms.PictureBox();
            this.lblMoneyName = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.nudSum = new Selvetix.WinControl.MyNumericUpDown();
            this.lblInv = new System.Windows.Forms.Label();
            this.cbxOtherAcc = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.cbxCate = new Selvetix.Finance.WinUI.Admin.CateInOut.UcCateSelectCombox();
            this.cbxPer = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.cbxAccCurr = new Selvetix.Finance.WinUI.Account.UcAccSelectCombox();
            this.txtMoney = new Selvetix.WinControl.CalcEdit();
            this.btnRemark = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblPer = new System.Windows.Forms.Label();
            this.dtPickDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCate = new System.Windows.Forms.Label();
            this.lblMainAcc = new System.Windows.Forms.Label();
            System.Windows.Forms.PictureBox pictureBox2 = new System.Windows.Forms.PictureBox();
            System.Windows.Forms.Panel panTop = new System.Windows.Forms.Panel();
            System.Windows.Forms.Panel panelTally = new System.Windows.Forms.Panel();
            this.panelRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            panTop.SuspendLayout();
            panelTally.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelRate
            // 
            this.panelRate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.panelRate.BackColor = System.Drawing.Color.White;
            this.panelRate.Controls.Add(label6);
            this.panelRate.Controls.Add(this.lblRateMoney2);
            this.panelRate.Controls.Add(this.txtRate);
            this.panelRate.Controls.Add(this.lblRateMoney1);
            this.panelRate.Controls.Add(label3);
            this.panelRate.Location = new System.Drawing.Point(157, 5);
            this.panelRate.Name = "panelRate";
            this.panelRate.Size = new System.Drawing.Size(360, 25);
            this.panelRate.TabIndex = 55;
            this.panelRate.Visible = false;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Red;
            label6.Location = new System.Drawing.Point(7, 11);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(3, 3);
            label6.TabIndex = 56;
            // 
            // lblRateMoney2
            // 
            this.lblRateMoney2.AutoSize = true;
            this.lblRateMoney2.Location = new System.Drawing.Point(306, 6);
            this.lblRateMoney2.Name = "lblRateMoney2";
            this.lblRateMoney2.Size = new System.Drawing.Size(35, 12);
            this.lblRateMoney2.TabIndex = 55;
            this.lblRateMoney2.Text = "美元 ";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(243, 2);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(60, 21);
            this.txtRate.TabIndex = 54;
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblRateMoney1
            // 
            this.lblRateMoney1.AutoSize = true;
            this.lblRateMoney1.Location = new System.Drawing.Point(168, 6);
            this.lblRateMoney1.Name = "lblRateMoney1";
            this.lblRateMoney1.Size = new System.Drawing.Size(65, 12);
            this.lblRateMoney1.TabIndex = 53;
            this.lblRateMoney1.Text = "100人民币=";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(14, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(149, 12);
            label3.TabIndex = 52;
            label3.Text = "币种不同，请核对兑换汇率";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(54, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(77, 12);
            this.lblTitle.TabIndex = 54;
            this.lblTitle.Text = "修改支出记录";
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new System.Drawing.Point(409, 26);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new System.Drawing.Size(71, 16);
            this.rbtnRecType11.TabIndex = 57;
            this.rbtnRecType11.Text = "偶然收支";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new System.Drawing.Point(331, 26);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new System.Drawing.Size(71, 16);
            this.rbtnRecType0.TabIndex = 56;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规收支";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // cbxCateOther
            // 
            this.cbxCateOther.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCateOther.FormattingEnabled = true;
            this.cbxCateOther.Location = new System.Drawing.Point(330, 111);
            this.cbxCateOther.Name = "cbxCateOther";
            this.cbxCateOther.Size = new System.Drawing.Size(155, 20);
            this.cbxCateOther.TabIndex = 5;
            this.cbxCateOther.Visible = false;
            // 
            // lblUpdateTime
            // 
            this.lblUpdateTime.AutoSize = true;
            this.lblUpdateTime.Location = new System.Drawing.Point(18, 238);
            this.lblUpdateTime.Name = "lblUpdateTime";
            this.lblUpdateTime.Size = new System.Drawing.Size(71, 12);
            this.lblUpdateTime.TabIndex = 55;
            this.lblUpdateTime.Text = "录入/修改：";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = System.Drawing.Color.DimGray;
            this.lblMsg.Location = new System.Drawing.Point(77, 6);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(41, 12);
            this.lblMsg.TabIndex = 54;
            this.lblMsg.Text = "lblMsg";
            // 
            // lblTypeName
            // 
            this.lblTypeName.AutoSize = true;
            this.lblTypeName.Location = new System.Drawing.Point(77, 26);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(35, 12);
            this.lblTypeName.TabIndex = 53;
            this.lblTypeName.Text = "支 出";
            // 
            // btnCacel
            // 
            this.btnCacel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCacel.Image = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCacel.Location = new System.Drawing.Point(407, 233);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(78, 23);
            this.btnCacel.TabIndex = 6;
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
            this.btnOK.Location = new System.Drawing.Point(300, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = " 修 改";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // picW
            // 
            this.picW.Image = global::Selvetix.Finance.WinUI.Properties.Resources.l3;
            this.picW.Location = new System.Drawing.Point(236, 56);
            this.picW.Name = "picW";
            this.picW.Size = new System.Drawing.Size(33, 12);
            this.picW.TabIndex = 52;
            this.picW.TabStop = false;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new System.Drawing.Point(192, 117);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(41, 12);
            this.lblMoneyName.TabIndex = 51;
            this.lblMoneyName.Text = "人民币";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(18, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 50;
            label2.Text = "记账类型";
            // 
            // nudSum
            // 
            this.nudSum.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nudSum.Location = new System.Drawing.Point(330, 111);
            this.nudSum.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.nudSum.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
            this.nudSum.Name = "nudSum";
            this.nudSum.Size = new System.Drawing.Size(155, 21);
            this.nudSum.TabIndex = 7;
            this.nudSum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSum.Visible = false;
            // 
            // lblInv
            // 
            this.lblInv.AutoSize = true;
            this.lblInv.Location = new System.Drawing.Point(271, 116);
            this.lblInv.Name = "lblInv";
            this.lblInv.Size = new System.Drawing.Size(53, 12);
            this.lblInv.TabIndex = 49;
            this.lblInv.Text = "数    量";
            this.lblInv.Visible = false;
            // 
            // cbxOtherAcc
            // 
            this.cbxOtherAcc.AccountName = "";
            this.cbxOtherAcc.Location = new System.Drawing.Point(330, 49);
            this.cbxOtherAcc.Name = "cbxOtherAcc";
            this.cbxOtherAcc.SelectType = "moneyAndDeposit";
            this.cbxOtherAcc.Size = new System.Drawing.Size(155, 20);
            this.cbxOtherAcc.TabIndex = 4;
            this.cbxOtherAcc.Visible = false;
            this.cbxOtherAcc.AccTextChanged += new System.EventHandler(this.cbxOtherAcc_AccTextChanged);
            // 
            // cbxCate
            // 
            this.cbxCate.CateType = Selvetix.Finance.BusinessFacade.CateInOutSys.emCateType.All;
            this.cbxCate.Location = new System.Drawing.Point(330, 49);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(155, 20);
            this.cbxCate.TabIndex = 4;
            // 
            // cbxPer
            // 
            this.cbxPer.Location = new System.Drawing.Point(330, 80);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectedID = "";
            this.cbxPer.SelectedName = "";
            this.cbxPer.Size = new System.Drawing.Size(155, 20);
            this.cbxPer.TabIndex = 6;
            // 
            // cbxAccCurr
            // 
            this.cbxAccCurr.AccountName = "";
            this.cbxAccCurr.Location = new System.Drawing.Point(78, 49);
            this.cbxAccCurr.Name = "cbxAccCurr";
            this.cbxAccCurr.SelectType = "moneyAndDeposit";
            this.cbxAccCurr.Size = new System.Drawing.Size(152, 20);
            this.cbxAccCurr.TabIndex = 3;
            this.cbxAccCurr.AccTextChanged += new System.EventHandler(this.cbxAccCurr_AccTextChanged);
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(78, 111);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.NumText = "";
            this.txtMoney.Size = new System.Drawing.Size(109, 21);
            this.txtMoney.TabIndex = 0;
            // 
            // btnRemark
            // 
            this.btnRemark.FlatAppearance.BorderSize = 0;
            this.btnRemark.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemark.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRemark.Image = global::Selvetix.Finance.WinUI.Properties.Resources.a;
            this.btnRemark.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemark.Location = new System.Drawing.Point(487, 203);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(18, 21);
            this.btnRemark.TabIndex = 10;
            this.btnRemark.TabStop = false;
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new System.EventHandler(this.btnRemark_Click);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(18, 150);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(53, 12);
            label17.TabIndex = 47;
            label17.Text = "摘    要";
            // 
            // txtRemark
            // 
            this.txtRemark.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtRemark.Location = new System.Drawing.Point(78, 146);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(407, 76);
            this.txtRemark.TabIndex = 1;
            this.txtRemark.DoubleClick += new System.EventHandler(this.btnRemark_Click);
            this.txtRemark.Enter += new System.EventHandler(this.txtRemark_Enter);
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(18, 116);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(53, 12);
            this.lblMoney.TabIndex = 46;
            this.lblMoney.Text = "金    额";
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new System.Drawing.Point(271, 84);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(53, 12);
            this.lblPer.TabIndex = 45;
            this.lblPer.Text = "发生人员";
            // 
            // dtPickDate
            // 
            this.dtPickDate.CustomFormat = "yyyy\'年\'M\'月\'d\'日\'";
            this.dtPickDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickDate.Location = new System.Drawing.Point(78, 80);
            this.dtPickDate.Name = "dtPickDate";
            this.dtPickDate.Size = new System.Drawing.Size(152, 21);
            this.dtPickDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(18, 84);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 44;
            this.lblDate.Text = "发生日期";
            // 
            // lblCate
            // 
            this.lblCate.AutoSize = true;
            this.lblCate.Location = new System.Drawing.Point(271, 53);
            this.lblCate.Name = "lblCate";
            this.lblCate.Size = new System.Drawing.Size(53, 12);
            this.lblCate.TabIndex = 43;
            this.lblCate.Text = "收支分类";
            // 
            // lblMainAcc
            // 
            this.lblMainAcc.AutoSize = true;
            this.lblMainAcc.Location = new System.Drawing.Point(18, 52);
            this.lblMainAcc.Name = "lblMainAcc";
            this.lblMainAcc.Size = new System.Drawing.Size(53, 12);
            this.lblMainAcc.TabIndex = 42;
            this.lblMainAcc.Text = "当前账户";
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = System.Drawing.Color.Transparent;
            pictureBox2.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.m2;
            pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox2.Location = new System.Drawing.Point(15, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(33, 28);
            pictureBox2.TabIndex = 53;
            pictureBox2.TabStop = false;
            // 
            // panTop
            // 
            panTop.BackColor = System.Drawing.Color.WhiteSmoke;
            panTop.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panTop.Controls.Add(this.panelRate);
            panTop.Controls.Add(this.lblTitle);
            panTop.Controls.Add(pictureBox2);
            panTop.Dock = System.Windows.Forms.DockStyle.Top;
            panTop.Location = new System.Drawing.Point(0, 0);
            panTop.Name = "panTop";
            panTop.Size = new System.Drawing.Size(523, 34);
            panTop.TabIndex = 1;
            // 
            // panelTally
            // 
            panelTally.BackColor = System.Drawing.Color.White;
            panelTally.Controls.Add(this.rbtnRecType11);
            panelTally.Controls.Add(this.rbtnRecType0);
            panelTally.Controls.Add(this.cbxCateOther);
            panelTally.Controls.Add(this.lblUpdateTime);
            panelTally.Controls.Add(this.lblMsg);
            panelTally.Controls.Add(this.lblTypeName);
            panelTally.Controls.Add(this.btnCacel);
            panelTally.Controls.Add(this.btnOK);
            panelTally.Controls.Add(this.picW);
            panelTally.Controls.Add(this.lblMoneyName);
            panelTally.Controls.Add(label2);
            panelTally.Controls.Add(this.nudSum);
            panelTally.Controls.Add(this.lblInv);
            panelTally.Controls.Add(this.cbxOtherAcc);
            panelTally.Controls.Add(this.cbxCate);
            panelTally.Controls.Add(this.cbxPer);
            panelTally.Controls.Add(this.cbxAccCurr);
            panelTally.Controls.Add(this.txtMoney);
            panelTally.Controls.Add(this.btnRemark);
            panelTally.Controls.Add(label17);
            panelTally.Controls.Add(this.txtRemark);
            panelTally.Controls.Add(this.lblMoney);
            panelTally.Controls.Add(this.lblPer);
            panelTally.Controls.Add(this.dtPickDate);
            panelTally.Controls.Add(this.lblDate);
            panelTally.Controls.Add(this.lblCate);
            panelTally.Controls.Add(this.lblMainAcc);
            panelTally.Dock = System.Windows.Forms.DockStyle.Fill;
            panelTally.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            panelTally.Location = new System.Drawing.Point(0, 34);
            panelTally.Name = "panelTally";
            panelTally.Size = new System.Drawing.Size(523, 265);
            panelTally.TabIndex = 1;
            // 
            // frmRecEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(523, 299);
            this.Controls.Add(panelTally);
            this.Controls.Add(panTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "财务记录修改";
            this.Load += new System.EventHandler(this.frmRecEdit_Load);
            this.panelRate.ResumeLayout(false);
            this.panelRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            panelTally.ResumeLayout(false);
            panelTally.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnCacel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.PictureBox picW;
        private System.Windows.Forms.Label lblMoneyName;
        private Selvetix.WinControl.MyNumericUpDown nudSum;
        private System.Windows.Forms.Label lblInv;
        private UcAccSelectCombox cbxOtherAcc;
        private Admin.CateInOut.UcCateSelectCombox cbxCate;
        private Admin.PerOrg.UcFinanceCombox cbxPer;
        private UcAccSelectCombox cbxAccCurr;
        private Selvetix.WinControl.CalcEdit txtMoney;
        private System.Windows.Forms.Button btnRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblPer;
        private System.Windows.Forms.DateTimePicker dtPickDate;
        private System.Windows.Forms.Label lblCate;
        private System.Windows.Forms.Label lblMainAcc;
        private System.Windows.Forms.Label lblTypeName;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panelRate;
        private System.Windows.Forms.Label lblRateMoney2;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblRateMoney1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblUpdateTime;
        private System.Windows.Forms.ComboBox cbxCateOther;
        private System.Windows.Forms.RadioButton rbtnRecType11;
        private System.Windows.Forms.RadioButton rbtnRecType0;
    }
}
