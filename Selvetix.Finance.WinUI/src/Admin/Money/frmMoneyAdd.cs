/*
 * Shows a dialog that either adds a currency (name, English abbreviation and rate) or edits an
 * existing one, depending on which constructor is used. The constructor sets doType, and Load, the
 * submit click, isHaveName and txtAb_Leave all branch on it. Leave handlers warn about duplicates
 * early. A shared TextChanged handler keeps the submit button enabled only while all three boxes
 * are filled. Submit re-validates the fields before calling MoneyTypeSys.
 */
namespace Selvetix.Finance.WinUI.Admin.Money
{
    using Selvetix.Finance.BusinessFacade;
    using Selvetix.Finance.DataAccess;
    using Selvetix.Finance.WinUI.Framework;
    using Selvetix.Finance.WinUI.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal sealed class frmMoneyAdd : Form
    {
        /// <summary>
        /// Caller told about a successful add through reBindMoney; only the add-mode constructor
        /// sets it.
        /// </summary>
        private IMoneyAdd addFromFrm;
        private Button btnAdd;
        private Button btnCacel;
        private IContainer components;
        /// <summary>
        /// Holds either "add" or "edit"; set by the constructors and read wherever behaviour
        /// differs between the two modes.
        /// </summary>
        private string doType;
        /// <summary>
        /// Current name of the currency being edited, passed to MoneyTypeSys.edit and skipped by
        /// the duplicate-name check.
        /// </summary>
        private string editName;
        private Label lblDefMoney;
        private Label lblTitle;
        /// <summary>
        /// Abbreviation loaded by bindMoney; if it is left unchanged, txtAb_Leave does not check it
        /// for duplicates.
        /// </summary>
        private string oldAb;
        private TextBox txtAb;
        private TextBox txtName;
        private TextBox txtRate;

        public frmMoneyAdd(IMoneyAdd frm)
        {
            this.doType = "add";
            this.InitializeComponent();
            this.addFromFrm = frm;
        }

        /// <summary>
        /// Edit mode: the fields are filled on Load from the currency with this name, and the title
        /// and submit text change.
        /// </summary>
        public frmMoneyAdd(string name)
        {
            this.doType = "add";
            this.InitializeComponent();
            this.editName = name;
            this.doType = "edit";
            this.lblTitle.Text = "修改货币信息";
            this.btnAdd.Text = " 提 交";
        }

        private void add()
        {
            string name = Comm.chkStr(this.txtName.Text.Trim());
            string ab = Comm.chkStr(this.txtAb.Text.Trim());
            string rate = Comm.chkStr(this.txtRate.Text.Trim());
            if (this.validateName(name, ab, rate))
            {
                // The rate already passed decimal.TryParse in validateName with the same string,
                // so Parse does not throw here. Returns 0, -2 and -3 are failures; any other
                // value, e.g. 1, counts as success.
                switch (MoneyTypeSys.add(name, ab, decimal.Parse(rate)))
                {
                    case 0:
                        Comm.winMsg(this, "添加失败！请重新添加！", MessageBoxIcon.Hand);
                        return;

                    case -2:
                        Comm.winMsg(this, "已有此名称货币，请查对！", MessageBoxIcon.Hand);
                        this.txtName.Focus();
                        return;

                    case -3:
                        Comm.winMsg(this, "已有此英文缩写，请查对！", MessageBoxIcon.Hand);
                        this.txtAb.Focus();
                        return;

                    default:
                        LogSys.logAdd("添加货币：" + name, Config.UserName);
                        Comm.setStatus("添加货币成功");
                        Comm.winMsg(this, "添加成功！", MessageBoxIcon.Asterisk);
                        // Refreshes the calling form with the new name; only reached in add mode,
                        // where addFromFrm is set.
                        this.addFromFrm.reBindMoney(name);
                        base.Close();
                        return;
                }
            }
        }

        private void bindMoney()
        {
            MoneyTypeInfo info = MoneyTypeSys.moneyGetByName(this.editName);
            if (info == null)
            {
                Comm.winMsg(this, "未能提取货币数据！", MessageBoxIcon.Hand);
            }
            else
            {
                // For a default currency only the abbreviation stays editable.
                if (info.IsDef)
                {
                    this.txtName.Enabled = false;
                    this.txtRate.Enabled = false;
                }
                // Filling the boxes raises TextChanged, which enables the submit button that
                // starts out disabled.
                this.txtName.Text = info.Name;
                this.txtRate.Text = info.Rate.ToString();
                this.txtAb.Text = info.Ab;
                this.oldAb = info.Ab;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.doType == "add")
            {
                this.add();
            }
            else
            {
                this.edit();
            }
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void edit()
        {
            string name = Comm.chkStr(this.txtName.Text.Trim());
            string ab = Comm.chkStr(this.txtAb.Text.Trim());
            string rate = Comm.chkStr(this.txtRate.Text.Trim());
            if (this.validateName(name, ab, rate))
            {
                // Passes both the original and the new name and abbreviation. Unlike add, only 1
                // means success; any value not listed falls through to the failure message below.
                switch (MoneyTypeSys.edit(this.editName, name, this.oldAb, ab, decimal.Parse(rate)))
                {
                    case 1:
                        LogSys.logAdd("修改货币：" + name, Config.UserName);
                        // Signals success to the code that showed the form; add mode uses the
                        // reBindMoney callback instead.
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                        return;

                    case -3:
                        Comm.winMsg(this, "已有此缩写，请查对！", MessageBoxIcon.Hand);
                        this.txtAb.Focus();
                        return;

                    case -2:
                        Comm.winMsg(this, "已有此名称货币，请查对！", MessageBoxIcon.Hand);
                        this.txtName.Focus();
                        return;
                }
                Comm.winMsg(this, "修改失败!", MessageBoxIcon.Hand);
            }
        }

        private void frmMoneyAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so Enter anywhere on the form moves focus to the next control, as
            // Tab would.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void frmMoneyAdd_Load(object sender, EventArgs e)
        {
            this.lblDefMoney.Text = "100元兑换多少" + MoneyTypeSys.DefMoney;
            if (this.doType == "edit")
            {
                this.bindMoney();
            }
        }

        private void InitializeComponent()
        {
            this.txtAb = new TextBox();
            this.btnCacel = new Button();
            this.btnAdd = new Button();
            this.lblDefMoney = new Label();
            this.txtRate = new TextBox();
            this.txtName = new TextBox();
            this.lblTitle = new Label();
            Label label = new Label();
            Label label2 = new Label();
            Label label3 = new Label();
            Panel panel = new Panel();
            GroupBox box = new GroupBox();
            Label label4 = new Label();
            Label label5 = new Label();
            Label label6 = new Label();
            PictureBox box2 = new PictureBox();
            Panel panel2 = new Panel();
            panel.SuspendLayout();
            box.SuspendLayout();
            ((ISupportInitialize)box2).BeginInit();
            panel2.SuspendLayout();
            base.SuspendLayout();
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label.ForeColor = Color.Red;
            label.Location = new Point(0xd4, 0x15);
            label.Name = "label5";
            label.Size = new Size(11, 12);
            label.TabIndex = 7;
            label.Text = "*";
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(0x1b, 20);
            label2.Name = "label1";
            label2.Size = new Size(0x35, 12);
            label2.TabIndex = 2;
            label2.Text = "货币名称";
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(0x33, 0x49);
            label3.Name = "label2";
            label3.Size = new Size(0x1d, 12);
            label3.TabIndex = 3;
            label3.Text = "汇率";
            panel.Controls.Add(box);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(0, 0x1b);
            panel.Margin = new Padding(0);
            panel.Name = "panel1";
            panel.Size = new Size(0x123, 140);
            panel.TabIndex = 4;
            box.Controls.Add(label4);
            box.Controls.Add(label6);
            box.Controls.Add(this.txtAb);
            box.Controls.Add(this.btnCacel);
            box.Controls.Add(label5);
            box.Controls.Add(this.btnAdd);
            box.Controls.Add(this.lblDefMoney);
            box.Controls.Add(label);
            box.Controls.Add(label2);
            box.Controls.Add(label3);
            box.Controls.Add(this.txtRate);
            box.Controls.Add(this.txtName);
            box.Dock = DockStyle.Top;
            box.Font = new Font("宋体", 2f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            box.Location = new Point(0, 0);
            box.Name = "groupBox1";
            box.Size = new Size(0x123, 0x89);
            box.TabIndex = 0;
            box.TabStop = false;
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label4.ForeColor = Color.Red;
            label4.Location = new Point(0xd4, 0x2f);
            label4.Name = "label3";
            label4.Size = new Size(11, 12);
            label4.TabIndex = 12;
            label4.Text = "*";
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(0x1b, 0x2f);
            label6.Name = "label6";
            label6.Size = new Size(0x35, 12);
            label6.TabIndex = 11;
            label6.Text = "英文缩写";
            this.txtAb.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtAb.Location = new Point(0x56, 0x2b);
            this.txtAb.MaxLength = 20;
            this.txtAb.Name = "txtAb";
            this.txtAb.Size = new Size(120, 0x15);
            this.txtAb.TabIndex = 1;
            this.txtAb.Leave += new EventHandler(this.txtAb_Leave);
            this.txtAb.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.btnCacel.BackColor = SystemColors.Control;
            this.btnCacel.DialogResult = DialogResult.Cancel;
            this.btnCacel.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnCacel.Image = Resources.close;
            this.btnCacel.ImageAlign = ContentAlignment.TopCenter;
            this.btnCacel.Location = new Point(0xbc, 0x69);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new Size(0x45, 0x17);
            this.btnCacel.TabIndex = 4;
            this.btnCacel.Text = " 取 消";
            this.btnCacel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = false;
            this.btnCacel.Click += new EventHandler(this.btnCacel_Click);
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            label5.ForeColor = Color.Red;
            label5.Location = new Point(0x92, 0x4b);
            label5.Name = "label4";
            label5.Size = new Size(11, 12);
            label5.TabIndex = 9;
            label5.Text = "*";
            this.btnAdd.BackColor = SystemColors.Control;
            this.btnAdd.Enabled = false;
            this.btnAdd.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnAdd.Image = Resources.dui14;
            this.btnAdd.Location = new Point(0x56, 0x69);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(0x45, 0x17);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = " 添 加";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.lblDefMoney.AutoSize = true;
            this.lblDefMoney.BackColor = Color.Transparent;
            this.lblDefMoney.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblDefMoney.ForeColor = SystemColors.ControlText;
            this.lblDefMoney.Location = new Point(160, 0x4b);
            this.lblDefMoney.Name = "lblDefMoney";
            this.lblDefMoney.Size = new Size(0x77, 12);
            this.lblDefMoney.TabIndex = 8;
            this.lblDefMoney.Text = "100元兑换多少人民币";
            this.txtRate.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtRate.Location = new Point(0x56, 0x45);
            this.txtRate.MaxLength = 8;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new Size(0x37, 0x15);
            this.txtRate.TabIndex = 2;
            this.txtRate.KeyPress += new KeyPressEventHandler(this.txtRate_KeyPress);
            this.txtRate.TextChanged += new EventHandler(this.txtName_TextChanged);
            this.txtName.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.txtName.Location = new Point(0x56, 0x11);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(120, 0x15);
            this.txtName.TabIndex = 0;
            this.txtName.Leave += new EventHandler(this.txtName_Leave);
            this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
            box2.BackColor = Color.Transparent;
            box2.Image = Resources.logo1;
            box2.Location = new Point(12, 4);
            box2.Name = "pictureBox1";
            box2.Size = new Size(0x25, 0x15);
            box2.TabIndex = 0;
            box2.TabStop = false;
            panel2.BackgroundImage = Resources.head_topline1;
            panel2.BackgroundImageLayout = ImageLayout.Stretch;
            panel2.Controls.Add(this.lblTitle);
            panel2.Controls.Add(box2);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(0);
            panel2.Name = "panelTop";
            panel2.Size = new Size(0x123, 0x1b);
            panel2.TabIndex = 3;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblTitle.ForeColor = Color.DarkBlue;
            this.lblTitle.Location = new Point(0x37, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x35, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "添加货币";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCacel;
            base.ClientSize = new Size(0x123, 0xa7);
            base.Controls.Add(panel);
            base.Controls.Add(panel2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmMoneyAdd";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "货币设置";
            base.KeyPress += new KeyPressEventHandler(this.frmMoneyAdd_KeyPress);
            base.Load += new EventHandler(this.frmMoneyAdd_Load);
            panel.ResumeLayout(false);
            box.ResumeLayout(false);
            box.PerformLayout();
            ((ISupportInitialize)box2).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            base.ResumeLayout(false);
        }

        private bool isHaveName(string name)
        {
            // Edit mode ignores the currency's own name: editing X and keeping the name X returns
            // false without a lookup.
            return ((this.doType == "add") ? MoneyTypeSys.isHaveMoneyByName(name) : ((this.editName != name) && MoneyTypeSys.isHaveMoneyByName(name)));
        }

        private void txtAb_Leave(object sender, EventArgs e)
        {
            // No duplicate check runs while the cancel button has focus.
            if (!this.btnCacel.Focused)
            {
                string name = Comm.chkStr(this.txtAb.Text.Trim());
                // Blank input is left to validateName; in edit mode an unchanged abbreviation is
                // not checked again.
                if ((name != string.Empty) && ((this.doType == "add") || (this.oldAb != name)))
                {
                    if (MoneyTypeSys.isHaveMoneyAb(name))
                    {
                        Comm.winMsg(this, "已有此缩写，请查对！", MessageBoxIcon.Exclamation);
                        this.txtAb.Focus();
                        // Stays disabled until the next text change in any of the three boxes
                        // re-evaluates it.
                        this.btnAdd.Enabled = false;
                    }
                }
            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            if (!this.btnCacel.Focused)
            {
                string name = Comm.chkStr(this.txtName.Text.Trim());
                if ((name != string.Empty) && this.isHaveName(name))
                {
                    Comm.winMsg(this, "已有此名称货币，请查对！", MessageBoxIcon.Exclamation);
                    this.txtName.Focus();
                    this.btnAdd.Enabled = false;
                }
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Shared TextChanged handler for all three boxes; every box must be non-blank after
            // trimming.
            this.btnAdd.Enabled = ((this.txtName.Text.Trim() != string.Empty) && (this.txtRate.Text.Trim() != string.Empty)) && (this.txtAb.Text.Trim() != string.Empty);
        }

        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = e.KeyChar;
            // Accepts only digits, backspace, Enter and the decimal point; any other key is
            // swallowed.
            e.Handled = (((keyChar < 0x30) || (keyChar > 0x39)) && (keyChar != 8) && (keyChar != 13)) && (keyChar != 0x2e);
            // Allows one point: with "3.5" in the box, a second '.' is rejected.
            if ((keyChar == 0x2e) && this.txtRate.Text.Trim().Contains("."))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the three fields in form order and focuses the first blank one. The rate must also
        /// parse as a number.
        /// </summary>
        private bool validateName(string name, string ab, string rate)
        {
            if (name == string.Empty)
            {
                Comm.winMsg(this, "请填写名称！", MessageBoxIcon.Exclamation);
                this.txtName.Focus();
                return false;
            }
            if (ab == string.Empty)
            {
                Comm.winMsg(this, "请填写英文缩写！", MessageBoxIcon.Exclamation);
                this.txtAb.Focus();
                return false;
            }
            if (rate == string.Empty)
            {
                Comm.winMsg(this, "请填写汇率！", MessageBoxIcon.Exclamation);
                this.txtRate.Focus();
                return false;
            }
            decimal parsedRate;
            // A lone "." gets past the key filter but fails here.
            if (!decimal.TryParse(rate, out parsedRate))
            {
                Comm.winMsg(this, "汇率格式不正确！", MessageBoxIcon.Exclamation);
                this.txtRate.Focus();
                return false;
            }
            return true;
        }
    }
}
