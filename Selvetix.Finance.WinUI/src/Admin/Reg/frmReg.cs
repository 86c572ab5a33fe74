/*
 * Shows registration status and registers the product from a chosen file. On load it shows the
 * product name and version and the message from FS.getFnRegMsg. When FS.IsOk is 1, that message
 * gets a "registered" header; otherwise it comes with the price from FS.getPrice and purchase
 * steps. The user picks a file with the open dialog or types a path, and the Register button is
 * enabled only while that path is non-blank. Registering checks that the file exists and passes
 * FS.validRegFile, copies it over FS.fnPath, refreshes the main window through
 * Program.mainFrm.chk, and closes. Buy opens Settings.Default.RegUrl, and Help opens the "frmReg"
 * help topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Properties;
using FS = Selvetix.Finance.WinUI.Framework.Config;

namespace Selvetix.Finance.WinUI.Admin.Reg
{
    /// <summary>
    /// 注册窗体
    /// </summary>
    public class frmReg : Form
    {
        private IContainer components;
        private Label lblTitle;
        private Button btnClose;
        private Button btnReg;
        private Button btnGetRegNO;
        private TextBox txtRegFile;
        private OpenFileDialog openDg;
        private Label lblMsg;
        private Button btnFile;
        private Button btnHelp;
        private ToolTip toolTip1;
        private Label lblTMsg;

        public frmReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same form, plus a red note in lblTMsg above the status text; that label stays hidden
        /// with the parameterless constructor.
        /// </summary>
        public frmReg(string msg)
        {
            InitializeComponent();

            lblTMsg.Visible = true;
            lblTMsg.Text = msg;
        }

        #region 控件事件

        private void frmReg_Load(object sender, EventArgs e)
        {
            openDg.Title = "选择" + Application.ProductName + "注册文件";
            lblTitle.Text = Application.ProductName + " " + Application.ProductVersion + " 版";

            string regMsg = FS.getFnRegMsg();

            // Only the value 1 counts as registered; every other value shows the price and
            // purchase instructions.
            if (FS.IsOk == 1)
            {
                setMsg("系统已注册。\r\n\r\n" + regMsg, false);
            }
            else
            {
                setMsg(regMsg
                    + "\r\n注册费用：" + FS.getPrice() + "元【以购买时具体公布为准】"
                    + "\r\n注册授权一个家庭使用，不限制计算机，点击‘帮助’查看"
                    + "\r\n点击‘购买’按钮，取得注册文件后进行注册。",
                    false);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 注册
        /// </summary>
        private void btnReg_Click(object sender, EventArgs e)
        {
            string file = txtRegFile.Text.Trim();

            // Uses the trimmed path; each failed check reopens the file picker with PerformClick
            // so the user can choose again, and cancelling it leaves the old path in the box.
            if (!System.IO.File.Exists(file))
            {
                Comm.winMsg(this, "注册文件不存在，请重新选择", MessageBoxIcon.Error);
                btnFile.PerformClick();
                return;
            }

            if (!FS.validRegFile(file))
            {
                Comm.winMsg(this, "不是注册文件，请重新选择", MessageBoxIcon.Error);
                btnFile.PerformClick();
                return;
            }

            // Runs only after both checks pass; the true argument overwrites any existing file at
            // FS.fnPath.
            System.IO.File.Copy(file, FS.fnPath, true); //注册成功，生成注册文件

            // Called after the copy, so the main form refreshes once the new file is in place.
            Program.mainFrm.chk();  //更新注册成功的信息到窗体

            Comm.winMsg(this,
                "注册成功！" +
                "\r\n " +
                "\r\n如果注册用户以前使用了其他姓名记账，可以在‘管理/设置’-‘人员/机构’中，合并到注册用户。",
                MessageBoxIcon.Information);

            this.Close();
        }

        /// <summary>
        /// 设置提示信息，isRed true 红色， false 黑色
        /// </summary>
        /// <param name="m"></param>
        /// <param name="isRed"></param>
        private void setMsg(string m, bool isRed)
        {
            lblMsg.Text = m;
            // Both calls in this form pass false, so the status text shows in black.
            lblMsg.ForeColor = isRed ? Color.Red : Color.Black;
        }

        #endregion

        /// <summary>
        /// 去注册
        /// </summary>
        private void btnGetRegNO_Click(object sender, EventArgs e)
        {
            // Opens the configured address through the shell's default handler.
            System.Diagnostics.Process.Start(Settings.Default.RegUrl);
        }

        //选择文件
        private void btnFile_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves txtRegFile unchanged; setting Text fires
            // txtRegFile_TextChanged, which enables Register.
            if (openDg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            txtRegFile.Text = openDg.FileName;
        }

        //注册帮助
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Comm.openHelp(this, "frmReg");
        }

        //选择文件框，内容改变
        private void txtRegFile_TextChanged(object sender, EventArgs e)
        {
            // btnReg starts disabled in the designer, and this keeps it in step with whether a
            // path has been entered.
            btnReg.Enabled = (txtRegFile.Text.Trim() != string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblTitle = new Label();
            this.lblMsg = new Label();
            this.btnClose = new Button();
            this.btnReg = new Button();
            this.btnGetRegNO = new Button();
            this.txtRegFile = new TextBox();
            this.openDg = new OpenFileDialog();
            this.btnFile = new Button();
            this.btnHelp = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.lblTMsg = new Label();
            Panel panelTop = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            panelTop.SuspendLayout();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.BackgroundImage = Resources.head_topline1;
            panelTop.BackgroundImageLayout = ImageLayout.Stretch;
            panelTop.Controls.Add(this.lblTitle);
            panelTop.Controls.Add(pictureBox1);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Margin = new Padding(0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(346, 25);
            panelTop.TabIndex = 11;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = Color.Navy;
            this.lblTitle.Location = new Point(43, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "信息";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.BackgroundImage = Resources.logo1;
            pictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureBox1.Location = new Point(12, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(20, 20);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new Point(11, 44);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(23, 12);
            this.lblMsg.TabIndex = 17;
            this.lblMsg.Text = "msg";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = SystemColors.Control;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(259, 149);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "稍后注册";
            this.toolTip1.SetToolTip(this.btnClose, "关闭窗口");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnReg
            // 
            this.btnReg.BackColor = SystemColors.Control;
            this.btnReg.Enabled = false;
            this.btnReg.Location = new Point(10, 149);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new Size(62, 23);
            this.btnReg.TabIndex = 3;
            this.btnReg.Text = "注  册";
            this.toolTip1.SetToolTip(this.btnReg, "选择注册文件后点击，进行注册");
            this.btnReg.UseVisualStyleBackColor = false;
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            // 
            // btnGetRegNO
            // 
            this.btnGetRegNO.BackColor = SystemColors.Control;
            this.btnGetRegNO.Location = new Point(78, 149);
            this.btnGetRegNO.Name = "btnGetRegNO";
            this.btnGetRegNO.Size = new Size(62, 23);
            this.btnGetRegNO.TabIndex = 0;
            this.btnGetRegNO.Text = "购  买";
            this.toolTip1.SetToolTip(this.btnGetRegNO, "打开产品网站，购买注册");
            this.btnGetRegNO.UseVisualStyleBackColor = false;
            this.btnGetRegNO.Click += new EventHandler(this.btnGetRegNO_Click);
            // 
            // txtRegFile
            // 
            this.txtRegFile.Location = new Point(10, 109);
            this.txtRegFile.Name = "txtRegFile";
            this.txtRegFile.Size = new Size(226, 21);
            this.txtRegFile.TabIndex = 2;
            this.txtRegFile.TextChanged += new EventHandler(this.txtRegFile_TextChanged);
            // 
            // openDg
            // 
            this.openDg.AddExtension = false;
            this.openDg.Filter = "注册文件 *.fnk|*.fnk|所有文件 *.*|*.*";
            // 
            // btnFile
            // 
            this.btnFile.BackColor = SystemColors.Control;
            this.btnFile.Location = new Point(242, 109);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new Size(92, 23);
            this.btnFile.TabIndex = 1;
            this.btnFile.Text = "选择注册文件";
            this.toolTip1.SetToolTip(this.btnFile, "选择已购买的注册文件");
            this.btnFile.UseVisualStyleBackColor = false;
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = SystemColors.Control;
            this.btnHelp.Image = Resources.help14;
            this.btnHelp.Location = new Point(188, 149);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(65, 23);
            this.btnHelp.TabIndex = 4;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnHelp, "查看注册帮助");
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // lblTMsg
            // 
            this.lblTMsg.AutoSize = true;
            this.lblTMsg.ForeColor = Color.Red;
            this.lblTMsg.Location = new Point(11, 29);
            this.lblTMsg.Name = "lblTMsg";
            this.lblTMsg.Size = new Size(23, 12);
            this.lblTMsg.TabIndex = 18;
            this.lblTMsg.Text = "msg";
            this.lblTMsg.Visible = false;
            // 
            // frmReg
            // 
            this.AcceptButton = this.btnReg;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(346, 178);
            this.Controls.Add(this.lblTMsg);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnFile);
            this.Controls.Add(this.txtRegFile);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnGetRegNO);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(panelTop);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "软件注册";
            this.Load += new EventHandler(this.frmReg_Load);
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
