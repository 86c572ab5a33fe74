/*
 * A dialog that loads one account by its id, shows it for editing, and saves changes through
 * AccountSys.edit. The constructor only stores the id. frmEdit_Load fetches the account, fills the
 * inputs, and then uses the account type to set the captions and choose which related-party combo
 * is visible. btnEdit_Click validates the name, reads the related party from the visible combo,
 * and maps the edit result to a message or a logged close. The field oldFinceName ties Load to
 * cbxFinance_FinaceSelectChange, so that changing the owner rewrites the owner's name inside the
 * account name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;

using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// Edits one existing account identified by accID. An account with AccFlag 201 opens read-only:
    /// saving and every input on panelMain are disabled, and only Cancel stays usable.
    /// </summary>
    sealed class frmEdit : Form
    {
        private IContainer components = null;
        private Button btnCacel;
        private Button btnEdit;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFinance;
        private TextBox txtRemark;
        private TextBox txtName;
        private TextBox txtAccNO;
     

        /// <summary>
        /// Set once in the constructor. It is used by Load to fetch the account, by save to target
        /// the record, and by txtName_Leave in the duplicate-name lookup.
        /// </summary>
        string accID;
        private Label lblTitle;
        private Panel panelMain;
      
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox cbxOtherPer;
        private Label label5;
        private Label lblNO ;
        private Label lblFinance ;
        private Label lblDate ;
        private Label lblOtherPer ;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcOrgCombox cbxOrg;
        private Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox cbxFnOther;
        private DateTimePicker dtpDate;
        /// <summary>
        /// Owner name currently embedded in txtName; cbxFinance_FinaceSelectChange swaps it for the
        /// new owner's name.
        /// </summary>
        string oldFinceName;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Panel panelBot;
            System.Windows.Forms.GroupBox groupBox1;
            System.Windows.Forms.Label lblName;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.PictureBox pictureBox1;
            System.Windows.Forms.Panel panelTop;
            this.btnCacel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.cbxFnOther = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.cbxOrg = new Selvetix.Finance.WinUI.Admin.PerOrg.UcOrgCombox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.cbxOtherPer = new Selvetix.Finance.WinUI.Admin.PerOrg.UcOtherPerCombox();
            this.lblOtherPer = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAccNO = new System.Windows.Forms.TextBox();
            this.lblNO = new System.Windows.Forms.Label();
            this.cbxFinance = new Selvetix.Finance.WinUI.Admin.PerOrg.UcFinanceCombox();
            this.lblFinance = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            panelBot = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panelTop = new System.Windows.Forms.Panel();
            panelBot.SuspendLayout();
            groupBox1.SuspendLayout();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBot
            // 
            panelBot.Controls.Add(this.btnCacel);
            panelBot.Controls.Add(this.btnEdit);
            panelBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelBot.Location = new System.Drawing.Point(0, 183);
            panelBot.Name = "panelBot";
            panelBot.Size = new System.Drawing.Size(367, 32);
            panelBot.TabIndex = 2;
            // 
            // btnCacel
            // 
            this.btnCacel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCacel.Location = new System.Drawing.Point(252, 4);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(65, 23);
            this.btnCacel.TabIndex = 1;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = false;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnEdit.Location = new System.Drawing.Point(62, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(65, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = " 保 存";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(this.panelMain);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("宋体", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            groupBox1.Location = new System.Drawing.Point(0, 26);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(367, 157);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.cbxFnOther);
            this.panelMain.Controls.Add(this.cbxOrg);
            this.panelMain.Controls.Add(this.dtpDate);
            this.panelMain.Controls.Add(this.lblDate);
            this.panelMain.Controls.Add(this.cbxOtherPer);
            this.panelMain.Controls.Add(this.lblOtherPer);
            this.panelMain.Controls.Add(this.label5);
            this.panelMain.Controls.Add(this.txtAccNO);
            this.panelMain.Controls.Add(this.lblNO);
            this.panelMain.Controls.Add(this.cbxFinance);
            this.panelMain.Controls.Add(this.lblFinance);
            this.panelMain.Controls.Add(lblName);
            this.panelMain.Controls.Add(this.txtRemark);
            this.panelMain.Controls.Add(this.txtName);
            this.panelMain.Controls.Add(label1);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelMain.Location = new System.Drawing.Point(3, 5);
            this.panelMain.Margin = new System.Windows.Forms.Padding(0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(361, 149);
            this.panelMain.TabIndex = 0;
            // 
            // cbxFnOther
            // 
            this.cbxFnOther.Location = new System.Drawing.Point(224, 100);
            this.cbxFnOther.Name = "cbxFnOther";
            this.cbxFnOther.SelectedID = "";
            this.cbxFnOther.SelectedName = "";
            this.cbxFnOther.Size = new System.Drawing.Size(107, 20);
            this.cbxFnOther.TabIndex = 14;
            this.cbxFnOther.Visible = false;
            // 
            // cbxOrg
            // 
            this.cbxOrg.Location = new System.Drawing.Point(225, 100);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.SelectedID = "";
            this.cbxOrg.SelectedName = "";
            this.cbxOrg.Size = new System.Drawing.Size(106, 20);
            this.cbxOrg.TabIndex = 13;
            this.cbxOrg.Visible = false;
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(60, 123);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(99, 21);
            this.dtpDate.TabIndex = 12;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(6, 126);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 11;
            this.lblDate.Text = "开始日期";
            // 
            // cbxOtherPer
            // 
            this.cbxOtherPer.Location = new System.Drawing.Point(223, 100);
            this.cbxOtherPer.Name = "cbxOtherPer";
            this.cbxOtherPer.SelectedID = "";
            this.cbxOtherPer.SelectedName = "";
            this.cbxOtherPer.Size = new System.Drawing.Size(108, 20);
            this.cbxOtherPer.TabIndex = 10;
            // 
            // lblOtherPer
            // 
            this.lblOtherPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOtherPer.AutoSize = true;
            this.lblOtherPer.Location = new System.Drawing.Point(166, 104);
            this.lblOtherPer.Name = "lblOtherPer";
            this.lblOtherPer.Size = new System.Drawing.Size(41, 12);
            this.lblOtherPer.TabIndex = 9;
            this.lblOtherPer.Text = "所属人";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(337, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "*";
            // 
            // txtAccNO
            // 
            this.txtAccNO.Enabled = false;
            this.txtAccNO.Location = new System.Drawing.Point(59, 28);
            this.txtAccNO.Name = "txtAccNO";
            this.txtAccNO.Size = new System.Drawing.Size(272, 21);
            this.txtAccNO.TabIndex = 3;
            // 
            // lblNO
            // 
            this.lblNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNO.AutoSize = true;
            this.lblNO.Location = new System.Drawing.Point(12, 32);
            this.lblNO.Name = "lblNO";
            this.lblNO.Size = new System.Drawing.Size(41, 12);
            this.lblNO.TabIndex = 6;
            this.lblNO.Text = "帐  号";
            // 
            // cbxFinance
            // 
            this.cbxFinance.Location = new System.Drawing.Point(59, 99);
            this.cbxFinance.Name = "cbxFinance";
            this.cbxFinance.SelectedID = "";
            this.cbxFinance.SelectedName = "";
            this.cbxFinance.Size = new System.Drawing.Size(100, 20);
            this.cbxFinance.TabIndex = 1;
            this.cbxFinance.FinaceSelectChange += new System.EventHandler(this.cbxFinance_FinaceSelectChange);
            // 
            // lblFinance
            // 
            this.lblFinance.AutoSize = true;
            this.lblFinance.Location = new System.Drawing.Point(12, 102);
            this.lblFinance.Name = "lblFinance";
            this.lblFinance.Size = new System.Drawing.Size(41, 12);
            this.lblFinance.TabIndex = 4;
            this.lblFinance.Text = "所属人";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(12, 57);
            lblName.Name = "label2";
            lblName.Size = new System.Drawing.Size(41, 12);
            lblName.TabIndex = 3;
            lblName.Text = "说  明";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(59, 53);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(272, 42);
            this.txtRemark.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(59, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(272, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 0;
            label1.Text = "名  称";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.m2;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pictureBox1.Location = new System.Drawing.Point(25, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(26, 21);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.head_topline1;
            panelTop.Controls.Add(this.lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelTop.Location = new System.Drawing.Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new System.Drawing.Size(367, 26);
            panelTop.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(66, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(41, 12);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "label1";
            // 
            // frmEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(367, 215);
            this.Controls.Add(groupBox1);
            this.Controls.Add(panelBot);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改账户信息";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEdit_KeyPress);
            this.Load += new System.EventHandler(this.frmEdit_Load);
            panelBot.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Nothing is read here; the account is fetched only when the form loads, so any data error
        /// surfaces in Load.
        /// </summary>
        public frmEdit(string id)
        {
            InitializeComponent();

            accID = id;
           
        }

        private void frmEdit_Load(object sender, EventArgs e)
        {
            // A null result means the account could not be found, and the branch below closes the
            // dialog.
            AccountInfo account = AccountSys.getByID(accID);

            // Close inside Load does not end this handler, so the return is needed before account
            // is dereferenced.
            if (account == null)
            {
                Comm.winMsg(this, "未能取得账户数据，请查对是否已删除！", MessageBoxIcon.Error);
                this.Close();
                return;
            }
            // This branch disables panelMain, which greys out every input at once. The fields are
            // still filled below, so the values stay visible.
            if (account.AccFlag == 201)
            {
                lblTitle.Text = "此账户已注销，禁止修改！";
                lblTitle.ForeColor = System.Drawing.Color.Red;

                btnEdit.Enabled = false;
                panelMain.Enabled = false;
            }
            else
            {
                lblTitle.Text = "修改账户：" + account.Name;
            }



            // These are copied straight from the record and are saved back from these same text
            // boxes.
            txtName.Text = account.Name;
            txtRemark.Text = account.Remark;
            txtAccNO.Text = account.AccNO;

            // Set before cbxFinance.SelectedName so that, if that assignment raises
            // FinaceSelectChange, the handler finds the names equal and leaves txtName untouched.
            oldFinceName = PerOrgSys.getNameByID( account.OwnerID);

            cbxFinance.SelectedName = oldFinceName;

            dtpDate.Value = account.BeginDate;

            // Any stored Type value with no matching case falls to the default branch.
            AccountSys.accType type = (AccountSys.accType)account.Type;

            // The three related-party combos share one spot, so each branch shows at most one of
            // them. Only bank and fund accounts enable the account number.
            switch (type)
            {
                case AccountSys.accType.bigAssets://固定资产
                    setLab("帐  号", "购买日期", "所属人", "");
                    setCbxDis(false, false, false);
                    break;
                case AccountSys.accType.claims://借出
                    setLab("帐  号", "借出日期", "债权人", "借款人");
                    setCbxDis(false, true, false);

                    // Lent and borrowed accounts share cbxOtherPer; only the captions swap the
                    // creditor and borrower roles between the two cases.
                    cbxOtherPer.SelectedID = account.OrganID;

                    break;
                case AccountSys.accType.debt://借入
                    setLab("帐  号", "借入日期", "借款人", "债权人");
                    setCbxDis(false, true, false);

                    cbxOtherPer.SelectedID = account.OrganID;

                    break;
                case AccountSys.accType.deposit://银行账户
                    setLab("帐号/卡号", "开始日期", "户  主", "银行/机构");
                    // Moved left to make room for the longer caption.
                    lblNO.Location = new Point(1, 32);

                    setCbxDis(true, false, false);

                    // OrganID always fills whichever combo this branch made visible, so save reads
                    // the same value back.
                    cbxOrg.SelectedID = account.OrganID;

                    // txtAccNO starts disabled in the designer. Only this case and invest make the
                    // account number editable.
                    txtAccNO.Enabled = true;
                    break;
                case AccountSys.accType.insure://保险单
                    setLab("帐  号", "购买日期", "投保人", "受益人");
                    setCbxDis(false, false, true);

                    cbxFnOther.SelectedID = account.OrganID;

                    break;
                case AccountSys.accType.invest:
                    setLab("代码/编号", "开户日期", "所属人", "相关机构");
                    setCbxDis(true, false, false);

                    txtAccNO.Enabled = true;
                    lblNO.Location = new Point(1, 32);


                    cbxOrg.SelectedID = account.OrganID;

                    break;
                // With all three combos hidden, save sends an empty related party for these types.
                default:
                    setLab("帐  号", "开始日期", "户  主", "");
                    setCbxDis(false, false, false);

                    break;
            }
        }

        /// <summary>
        /// 设置标签名
        /// </summary>
        /// <param name="NOStr"></param>
        /// <param name="dateStr"></param>
        /// <param name="financeStr"></param>
        /// <param name="orgStr"></param>
        private void setLab(string NOStr, string dateStr, string financeStr, string orgStr)
        {
            // Passing an empty orgStr blanks the related-party caption for types whose combos are
            // all hidden.
            lblNO.Text = NOStr;
            lblDate.Text = dateStr;
            lblFinance.Text = financeStr;
            lblOtherPer.Text = orgStr;
        }

        /// <summary>
        /// Every branch of the Load switch calls this, because cbxOtherPer starts out visible in
        /// the designer. Save reads the related party from whichever combo is visible.
        /// </summary>
        private void setCbxDis(bool orgDis, bool otherPerDis, bool fnDis)
        {
            cbxOrg.Visible = orgDis;

            cbxOtherPer.Visible = otherPerDis;

            cbxFnOther.Visible = fnDis;
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            // btnCacel also has DialogResult.Cancel and is the form's CancelButton, so Escape ends
            // the dialog the same way.
            this.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The name is trimmed before chkStr, so a name made only of spaces is rejected by the
            // empty check below.
            string name = Comm.chkStr(txtName.Text.Trim());

            

            if (name == string.Empty)
            {
                Comm.winMsg(this, "名称不能为空！请填写", MessageBoxIcon.Error);
                txtName.Focus();
                return;
            }

            // Precedence matches setCbxDis: org, then other person, then the second finance combo.
            // The result is empty when none is shown.
            string org = cbxOrg.Visible ? cbxOrg.SelectedID : cbxOtherPer.Visible ? cbxOtherPer.SelectedID : cbxFnOther.Visible ? cbxFnOther.SelectedID : "";
            //修改帐户
            int modflag = AccountSys.edit(accID, name, Comm.chkStr(txtAccNO.Text.Trim()), cbxFinance.SelectedID, org, dtpDate.Value.ToShortDateString(), Comm.chkStr(txtRemark.Text.Trim()));
            // edit returns -2 for a duplicate name and 1 for success; any other value is a
            // failure. The date is sent as a short date string in the current culture.
            if (modflag == -2)
            {
                // The dialog stays open with focus on the name so the user can rename and save
                // again.
                hasNameMsg();
            }
            else if (modflag == 1)
            {
                // The log entry is written only after a successful save and records the current
                // user from Config.
                LogSys.logAdd("修改账户：" + name, Config.UserName);

                // OK lets the caller tell a saved edit apart from Cancel.
                this.DialogResult = DialogResult.OK;
                // Close runs after DialogResult is set, so the caller receives OK.
                this.Close();
            }
            else
                Comm.winMsg(this, "修改账户失败！", MessageBoxIcon.Error);

        }

        #region 回车键向下移动

        /// <summary>
        /// Only the Enter character is handled; every other key passes through unchanged.
        /// </summary>
        private void frmEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter acts as Tab. This relies on KeyPreview so the form sees keys pressed in
                // any child control.
                SendKeys.Send("{TAB}");
                return;
            }

        }

        #endregion

        /// <summary>
        /// 名称已存在时的返回信息
        /// </summary>
        private void hasNameMsg()
        {
            // This is shared by the leave check and the save path, so both show the same message
            // and return focus to txtName.
            Comm.winMsg(this, "此名称已有其它账户使用，请修改。", MessageBoxIcon.Error);
            txtName.Focus();
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Leaving toward Cancel skips the name check, so the dialog can be dismissed without a
            // warning.
            if (btnCacel.Focused)
            {
                return;
            }

            // The name is normalised the same way as in btnEdit_Click, so this check tests the
            // value that would be saved.
            string name = Comm.chkStr(txtName.Text.Trim());

            // Advisory only; edit still reports a duplicate with -2 at save time.
            if (AccountSys.isHaveByName(accID, name))
            {
                hasNameMsg();
            }
        }

        /// <summary>
        /// 切换户主时，修改名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxFinance_FinaceSelectChange(object sender, EventArgs e)
        {
            // Keeps the owner's name inside the account name in step with the owner. For example,
            // old owner "OwnerA", name "OwnerA Savings", new owner "OwnerB" gives "OwnerB
            // Savings". With no old owner, "Savings" becomes "OwnerB Savings". Replace swaps every
            // occurrence of the old name.
            string name = cbxFinance.SelectedName;

            // Equal names mean no real change. This also covers a change event raised while Load
            // assigns the owner it has just recorded.
            if (oldFinceName == name)
            {
                return;
            }

            string nameNew;

            // With no previous owner name there is nothing to replace, so the new owner's name and
            // a space are put at the front instead.
            if (oldFinceName == string.Empty)
            {
                nameNew = txtName.Text.Insert(0, name + " ");
            }
            else
            {
                nameNew = txtName.Text.Replace(oldFinceName, name).Trim();
            }

            // This is updated before txtName is written, so the next owner change replaces this
            // owner's name and not the earlier one.
            oldFinceName = name;

            // The rebuilt name goes through AccountSys.getValidName before it is shown, and it is
            // not saved until the user presses save.
            txtName.Text = AccountSys.getValidName(nameNew);
        }
        
    }
}
