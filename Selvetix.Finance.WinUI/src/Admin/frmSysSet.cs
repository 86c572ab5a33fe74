/*
 * Edits the program's backup, update, input-method and reset settings, all held in the static
 * Config. Load copies Config into the controls, and several of those assignments raise the change
 * handlers wired in InitializeComponent. Backup settings are written only by the save button,
 * after checks on the directory and password. The update and input-method choices are written to
 * Config as soon as they change. A reset first copies the database file to a user-chosen file,
 * then clears the database and rebuilds accounts, categories and people.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;

    namespace Selvetix.Finance.WinUI.Admin
    {
        /// <summary>
        /// 系统设置视图。
        /// </summary>
        internal sealed class frmSysSet : FormInnerBase
        {
            /// <summary>
            /// Owns toolTip1, which is created with this container, so disposing it also disposes
            /// the tooltip.
            /// </summary>
            private System.ComponentModel.IContainer components;
            private Button btnDataBak;
            private TextBox txtBakPath;
            private Button btnBakPathSelect;
            private ComboBox cbxBakSaveSum;
            private RadioButton rbtnAutoBakClose;
            private RadioButton rbtnAutoBakOpen;
            private FolderBrowserDialog folderDg;
            private Button btnReSys;
            private CheckBox chkReSys;
            private ProgressBar pbarBak;
            private SaveFileDialog saveDg;
            private CheckBox chkAutoSysUpdate;
            private ComboBox cbxIme;
            private Button btnUp;
            private CheckBox chkBakEntry;
            private TextBox txtBakPw;
            private Label lblBakPw;
            private ToolTip toolTip1;

            protected override void Dispose(bool disposing)
            {
                // Only the container is disposed here; base.Dispose disposes the controls added to
                // this form's Controls tree.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Handlers are attached here, before Load sets any values, so values assigned in Load
            /// can raise them. The designer defaults matter for that: rbtnAutoBakOpen starts
            /// checked, chkBakEntry unchecked and btnReSys disabled.
            /// </summary>
            private void InitializeComponent()
            {
                components = new System.ComponentModel.Container();
                lblBakPw = new Label();
                txtBakPw = new TextBox();
                chkBakEntry = new CheckBox();
                rbtnAutoBakClose = new RadioButton();
                rbtnAutoBakOpen = new RadioButton();
                btnBakPathSelect = new Button();
                cbxBakSaveSum = new ComboBox();
                btnDataBak = new Button();
                txtBakPath = new TextBox();
                cbxIme = new ComboBox();
                btnUp = new Button();
                chkAutoSysUpdate = new CheckBox();
                pbarBak = new ProgressBar();
                chkReSys = new CheckBox();
                btnReSys = new Button();
                folderDg = new FolderBrowserDialog();
                saveDg = new SaveFileDialog();
                toolTip1 = new ToolTip(components);
                Panel panTop = new Panel();
                picLabel picLabel1 = new picLabel();
                GroupBox groupBox1 = new GroupBox();
                Label label6 = new Label();
                Label label5 = new Label();
                Label label4 = new Label();
                Label label3 = new Label();
                Label label2 = new Label();
                Label label1 = new Label();
                Panel panel1 = new Panel();
                GroupBox groupBox4 = new GroupBox();
                GroupBox groupBox3 = new GroupBox();
                Label label7 = new Label();
                GroupBox groupBox2 = new GroupBox();
                Label label9 = new Label();
                panTop.SuspendLayout();
                groupBox1.SuspendLayout();
                panel1.SuspendLayout();
                groupBox4.SuspendLayout();
                groupBox3.SuspendLayout();
                groupBox2.SuspendLayout();
                this.SuspendLayout();
                // 
                // panTop
                // 
                panTop.BackColor = System.Drawing.Color.WhiteSmoke;
                panTop.Controls.Add(picLabel1);
                panTop.Dock = DockStyle.Top;
                panTop.Location = new System.Drawing.Point(0, 0);
                panTop.Name = "panTop";
                panTop.Size = new System.Drawing.Size(691, 30);
                panTop.TabIndex = 6;
                // 
                // picLabel1
                // 
                picLabel1.AutoSize = true;
                picLabel1.CausesValidation = false;
                picLabel1.Location = new System.Drawing.Point(10, 5);
                picLabel1.Name = "picLabel1";
                picLabel1.Size = new System.Drawing.Size(99, 18);
                picLabel1.TabIndex = 3;
                picLabel1.TextTitle = "系统设置";
                // 
                // groupBox1
                // 
                groupBox1.Controls.Add(lblBakPw);
                groupBox1.Controls.Add(txtBakPw);
                groupBox1.Controls.Add(chkBakEntry);
                groupBox1.Controls.Add(label6);
                groupBox1.Controls.Add(label5);
                groupBox1.Controls.Add(label4);
                groupBox1.Controls.Add(rbtnAutoBakClose);
                groupBox1.Controls.Add(rbtnAutoBakOpen);
                groupBox1.Controls.Add(label3);
                groupBox1.Controls.Add(label2);
                groupBox1.Controls.Add(btnBakPathSelect);
                groupBox1.Controls.Add(cbxBakSaveSum);
                groupBox1.Controls.Add(label1);
                groupBox1.Controls.Add(btnDataBak);
                groupBox1.Controls.Add(txtBakPath);
                groupBox1.Dock = DockStyle.Top;
                groupBox1.Location = new System.Drawing.Point(10, 15);
                groupBox1.Margin = new Padding(8);
                groupBox1.Name = "groupBox1";
                groupBox1.Size = new System.Drawing.Size(671, 140);
                groupBox1.TabIndex = 0;
                groupBox1.TabStop = false;
                groupBox1.Text = "自动备份设置 ";
                // 
                // lblBakPw
                // 
                lblBakPw.AutoSize = true;
                lblBakPw.Location = new System.Drawing.Point(192, 112);
                lblBakPw.Name = "lblBakPw";
                lblBakPw.Size = new System.Drawing.Size(29, 12);
                lblBakPw.TabIndex = 14;
                lblBakPw.Text = "密码";
                // 
                // txtBakPw
                // 
                txtBakPw.ImeMode = ImeMode.Disable;
                txtBakPw.Location = new System.Drawing.Point(226, 108);
                txtBakPw.Name = "txtBakPw";
                txtBakPw.ShortcutsEnabled = false;
                txtBakPw.Size = new System.Drawing.Size(78, 21);
                txtBakPw.TabIndex = 6;
                toolTip1.SetToolTip(txtBakPw, "字母和数字");
                // 
                // chkBakEntry
                // 
                chkBakEntry.AccessibleRole = AccessibleRole.None;
                chkBakEntry.AutoSize = true;
                chkBakEntry.Location = new System.Drawing.Point(110, 111);
                chkBakEntry.Name = "chkBakEntry";
                chkBakEntry.Size = new System.Drawing.Size(72, 16);
                chkBakEntry.TabIndex = 5;
                chkBakEntry.Text = "加密备份";
                chkBakEntry.UseVisualStyleBackColor = true;
                chkBakEntry.CheckedChanged += new EventHandler(chkBakEntry_CheckedChanged);
                // 
                // label6
                // 
                label6.AutoSize = true;
                label6.ForeColor = System.Drawing.Color.Red;
                label6.Location = new System.Drawing.Point(106, 45);
                label6.Name = "label6";
                label6.Size = new System.Drawing.Size(341, 12);
                label6.TabIndex = 11;
                label6.Text = "为防止操作系统重装时丢失数据，备份目录建议设置到非系统盘";
                // 
                // label5
                // 
                label5.AutoSize = true;
                label5.Location = new System.Drawing.Point(211, 66);
                label5.Name = "label5";
                label5.Size = new System.Drawing.Size(185, 12);
                label5.TabIndex = 10;
                label5.Text = "【退出此软件时，自动备份数据】";
                // 
                // label4
                // 
                label4.AutoSize = true;
                label4.Location = new System.Drawing.Point(179, 89);
                label4.Name = "label4";
                label4.Size = new System.Drawing.Size(233, 12);
                label4.TabIndex = 9;
                label4.Text = "次以前的备份【只在启用自动备份时有效】";
                // 
                // rbtnAutoBakClose
                // 
                rbtnAutoBakClose.AutoSize = true;
                rbtnAutoBakClose.Location = new System.Drawing.Point(158, 64);
                rbtnAutoBakClose.Name = "rbtnAutoBakClose";
                rbtnAutoBakClose.Size = new System.Drawing.Size(47, 16);
                rbtnAutoBakClose.TabIndex = 3;
                rbtnAutoBakClose.Text = "关闭";
                rbtnAutoBakClose.UseVisualStyleBackColor = true;
                // 
                // rbtnAutoBakOpen
                // 
                rbtnAutoBakOpen.AutoSize = true;
                rbtnAutoBakOpen.Checked = true;
                rbtnAutoBakOpen.Location = new System.Drawing.Point(110, 64);
                rbtnAutoBakOpen.Name = "rbtnAutoBakOpen";
                rbtnAutoBakOpen.Size = new System.Drawing.Size(47, 16);
                rbtnAutoBakOpen.TabIndex = 2;
                rbtnAutoBakOpen.TabStop = true;
                rbtnAutoBakOpen.Text = "启用";
                rbtnAutoBakOpen.UseVisualStyleBackColor = true;
                rbtnAutoBakOpen.CheckedChanged += new EventHandler(rbtnAutoBakOpen_CheckedChanged);
                // 
                // label3
                // 
                label3.AutoSize = true;
                label3.Location = new System.Drawing.Point(51, 65);
                label3.Name = "label3";
                label3.Size = new System.Drawing.Size(53, 12);
                label3.TabIndex = 6;
                label3.Text = "自动备份";
                // 
                // label2
                // 
                label2.AutoSize = true;
                label2.Location = new System.Drawing.Point(27, 88);
                label2.Name = "label2";
                label2.Size = new System.Drawing.Size(77, 12);
                label2.TabIndex = 5;
                label2.Text = "自动删除最近";
                // 
                // btnBakPathSelect
                // 
                btnBakPathSelect.AccessibleRole = AccessibleRole.None;
                btnBakPathSelect.BackColor = System.Drawing.SystemColors.Control;
                btnBakPathSelect.Location = new System.Drawing.Point(449, 19);
                btnBakPathSelect.Name = "btnBakPathSelect";
                btnBakPathSelect.Size = new System.Drawing.Size(45, 23);
                btnBakPathSelect.TabIndex = 0;
                btnBakPathSelect.Text = "选 择";
                btnBakPathSelect.UseVisualStyleBackColor = false;
                btnBakPathSelect.Click += new EventHandler(btnBakPathSelect_Click);
                // 
                // cbxBakSaveSum
                // 
                cbxBakSaveSum.DropDownStyle = ComboBoxStyle.DropDownList;
                cbxBakSaveSum.FormattingEnabled = true;
                cbxBakSaveSum.Items.AddRange(new object[] {
                    "1",
                    "2",
                    "3",
                    "4",
                    "5",
                    "6",
                    "7",
                    "10",
                    "15",
                    "30",
                    "45",
                    "50",
                    "60",
                    "100"});
                cbxBakSaveSum.Location = new System.Drawing.Point(110, 84);
                cbxBakSaveSum.Name = "cbxBakSaveSum";
                cbxBakSaveSum.Size = new System.Drawing.Size(67, 20);
                cbxBakSaveSum.TabIndex = 4;
                // 
                // label1
                // 
                label1.AutoSize = true;
                label1.Location = new System.Drawing.Point(27, 24);
                label1.Name = "label1";
                label1.Size = new System.Drawing.Size(77, 12);
                label1.TabIndex = 2;
                label1.Text = "备份保存目录";
                // 
                // btnDataBak
                // 
                btnDataBak.BackColor = System.Drawing.SystemColors.Control;
                btnDataBak.Location = new System.Drawing.Point(539, 26);
                btnDataBak.Name = "btnDataBak";
                btnDataBak.Size = new System.Drawing.Size(83, 89);
                btnDataBak.TabIndex = 7;
                btnDataBak.Text = "保 存\r\n\r\n备份设置";
                btnDataBak.UseVisualStyleBackColor = false;
                btnDataBak.Click += new EventHandler(btnDataBak_Click);
                // 
                // txtBakPath
                // 
                txtBakPath.Location = new System.Drawing.Point(110, 20);
                txtBakPath.Name = "txtBakPath";
                txtBakPath.Size = new System.Drawing.Size(333, 21);
                txtBakPath.TabIndex = 1;
                // 
                // panel1
                // 
                panel1.BackColor = System.Drawing.Color.White;
                panel1.Controls.Add(groupBox4);
                panel1.Controls.Add(groupBox3);
                panel1.Controls.Add(groupBox2);
                panel1.Controls.Add(groupBox1);
                panel1.Dock = DockStyle.Fill;
                panel1.Location = new System.Drawing.Point(0, 30);
                panel1.Name = "panel1";
                panel1.Padding = new Padding(10, 15, 10, 5);
                panel1.Size = new System.Drawing.Size(691, 435);
                panel1.TabIndex = 8;
                // 
                // groupBox4
                // 
                groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                groupBox4.Controls.Add(cbxIme);
                groupBox4.Location = new System.Drawing.Point(10, 247);
                groupBox4.Margin = new Padding(8, 15, 8, 8);
                groupBox4.Name = "groupBox4";
                groupBox4.Size = new System.Drawing.Size(671, 59);
                groupBox4.TabIndex = 2;
                groupBox4.TabStop = false;
                groupBox4.Text = "摘要、记事输入法";
                // 
                // cbxIme
                // 
                cbxIme.DropDownStyle = ComboBoxStyle.DropDownList;
                cbxIme.FormattingEnabled = true;
                cbxIme.Location = new System.Drawing.Point(29, 26);
                cbxIme.Name = "cbxIme";
                cbxIme.Size = new System.Drawing.Size(187, 20);
                cbxIme.TabIndex = 0;
                cbxIme.SelectedIndexChanged += new EventHandler(cbxIme_SelectedIndexChanged);
                // 
                // groupBox3
                // 
                groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                groupBox3.Controls.Add(label7);
                groupBox3.Controls.Add(btnUp);
                groupBox3.Controls.Add(chkAutoSysUpdate);
                groupBox3.Location = new System.Drawing.Point(10, 166);
                groupBox3.Margin = new Padding(8, 15, 8, 8);
                groupBox3.Name = "groupBox3";
                groupBox3.Size = new System.Drawing.Size(671, 70);
                groupBox3.TabIndex = 1;
                groupBox3.TabStop = false;
                groupBox3.Text = "自动更新";
                // 
                // label7
                // 
                label7.AutoSize = true;
                label7.ForeColor = System.Drawing.Color.Red;
                label7.Location = new System.Drawing.Point(46, 46);
                label7.Name = "label7";
                label7.Size = new System.Drawing.Size(149, 12);
                label7.TabIndex = 12;
                label7.Text = "更新需允许此软件访问网络";
                // 
                // btnUp
                // 
                btnUp.BackColor = System.Drawing.SystemColors.Control;
                btnUp.Location = new System.Drawing.Point(539, 19);
                btnUp.Name = "btnUp";
                btnUp.Size = new System.Drawing.Size(83, 39);
                btnUp.TabIndex = 1;
                btnUp.Text = "现在更新";
                btnUp.UseVisualStyleBackColor = false;
                btnUp.Click += new EventHandler(btnUp_Click);
                // 
                // chkAutoSysUpdate
                // 
                chkAutoSysUpdate.AutoSize = true;
                chkAutoSysUpdate.Location = new System.Drawing.Point(29, 26);
                chkAutoSysUpdate.Name = "chkAutoSysUpdate";
                chkAutoSysUpdate.Size = new System.Drawing.Size(474, 16);
                chkAutoSysUpdate.TabIndex = 0;
                chkAutoSysUpdate.Text = "自动更新系统【每隔7天检查系统升级及更新，有则提醒您，根据您的选择进行更新】";
                chkAutoSysUpdate.UseVisualStyleBackColor = true;
                chkAutoSysUpdate.CheckedChanged += new EventHandler(chkAutoSysUpdate_CheckedChanged);
                // 
                // groupBox2
                // 
                groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                groupBox2.Controls.Add(pbarBak);
                groupBox2.Controls.Add(chkReSys);
                groupBox2.Controls.Add(label9);
                groupBox2.Controls.Add(btnReSys);
                groupBox2.Location = new System.Drawing.Point(10, 319);
                groupBox2.Margin = new Padding(8, 15, 8, 8);
                groupBox2.Name = "groupBox2";
                groupBox2.Size = new System.Drawing.Size(671, 104);
                groupBox2.TabIndex = 3;
                groupBox2.TabStop = false;
                groupBox2.Text = "系统重置";
                // 
                // pbarBak
                // 
                pbarBak.BackColor = System.Drawing.Color.WhiteSmoke;
                pbarBak.Location = new System.Drawing.Point(29, 76);
                pbarBak.Name = "pbarBak";
                pbarBak.Size = new System.Drawing.Size(410, 17);
                pbarBak.Style = ProgressBarStyle.Marquee;
                pbarBak.TabIndex = 10;
                pbarBak.Visible = false;
                // 
                // chkReSys
                // 
                chkReSys.AutoSize = true;
                chkReSys.Location = new System.Drawing.Point(29, 54);
                chkReSys.Name = "chkReSys";
                chkReSys.Size = new System.Drawing.Size(204, 16);
                chkReSys.TabIndex = 0;
                chkReSys.Text = "确定重置系统【财务数据将清空】";
                chkReSys.UseVisualStyleBackColor = true;
                chkReSys.CheckedChanged += new EventHandler(chkReSys_CheckedChanged);
                // 
                // label9
                // 
                label9.AutoSize = true;
                label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                label9.Location = new System.Drawing.Point(27, 25);
                label9.Name = "label9";
                label9.Size = new System.Drawing.Size(521, 24);
                label9.TabIndex = 5;
                label9.Text = "系统重置首先自动备份数据库到您指定的目录，以备恢复。\r\n然后将删除所有账户、交易记录、计划及记事，保留收支分类、人员等信息、以便重新开始记账。";
                // 
                // btnReSys
                // 
                btnReSys.BackColor = System.Drawing.SystemColors.Control;
                btnReSys.Enabled = false;
                btnReSys.Location = new System.Drawing.Point(539, 70);
                btnReSys.Name = "btnReSys";
                btnReSys.Size = new System.Drawing.Size(75, 23);
                btnReSys.TabIndex = 1;
                btnReSys.Text = "重置系统";
                btnReSys.UseVisualStyleBackColor = false;
                btnReSys.Click += new EventHandler(btnReSys_Click);
                // 
                // folderDg
                // 
                folderDg.Description = "选择备份保存目录";
                // 
                // saveDg
                // 
                saveDg.DefaultExt = "bak";
                saveDg.Filter = "备份文件|*.bak";
                saveDg.Title = "选择备份保存地址";
                // 
                // frmSysSet
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(691, 465);
                this.Controls.Add(panel1);
                this.Controls.Add(panTop);
                this.Name = "frmSysSet";
                this.Text = "frmSysSet";
                this.Load += new EventHandler(frmSysSet_Load);
                panTop.ResumeLayout(false);
                panTop.PerformLayout();
                groupBox1.ResumeLayout(false);
                groupBox1.PerformLayout();
                panel1.ResumeLayout(false);
                groupBox4.ResumeLayout(false);
                groupBox3.ResumeLayout(false);
                groupBox3.PerformLayout();
                groupBox2.ResumeLayout(false);
                groupBox2.PerformLayout();
                this.ResumeLayout(false);
            }

            public frmSysSet()
            {
                InitializeComponent();
            }

            private void frmSysSet_Load(object sender, EventArgs e)
            {
                // An empty saved path defaults to a dataBak folder beside the program, and it is
                // written to Config before any save.
                if (Config.BakPath.Trim() == string.Empty)
                {
                    // The default folder is not created here, so a first save may find it missing
                    // and open the folder picker.
                    Config.BakPath = Application.StartupPath + "\\dataBak";
                }
                txtBakPath.Text = Config.BakPath;
                // Rooting the picker at My Computer lets the user browse every drive, matching the
                // advice to use a non-system disk.
                folderDg.RootFolder = Environment.SpecialFolder.MyComputer;
                // On a drop-down list, setting Text selects an item only when the saved count
                // matches one of the listed values.
                cbxBakSaveSum.Text = Config.BakSaveDay.ToString();
                // Setting these raises rbtnAutoBakOpen_CheckedChanged, which enables the
                // keep-count box only while auto backup is on.
                rbtnAutoBakOpen.Checked = Config.IsAutoBak;
                rbtnAutoBakClose.Checked = !Config.IsAutoBak;
                chkAutoSysUpdate.Checked = Config.IsSysUpdate;
                // The chained assignment runs right to left, so both visibilities are set before
                // Checked. That covers the unchecked case, where Checked does not change and no
                // handler runs.
                chkBakEntry.Checked = lblBakPw.Visible = txtBakPw.Visible = Config.IsEncryBak;
                txtBakPw.Text = Config.BakPw;
                bindIme();
                Comm.setStatus("就绪");
                // This runs last so focus leaves txtBakPw, which chkBakEntry_CheckedChanged
                // focuses when encryption was loaded as on.
                btnBakPathSelect.Focus();
            }

            /// <summary>
            /// 加载可用的输入法。
            /// </summary>
            private void bindIme()
            {
                // Adds one entry per installed input language, using its layout name as shown in
                // the list.
                foreach (InputLanguage inputKey in InputLanguage.InstalledInputLanguages)
                {
                    cbxIme.Items.Add(inputKey.LayoutName);
                }

                if (String.IsNullOrEmpty(Config.IME))
                {
                    // With no saved choice, the first installed layout is used. The second is used
                    // only when at least two exist and the first one's name contains the layout
                    // named here.
                    if (cbxIme.Items.Count < 2 || cbxIme.Items[0].ToString().IndexOf("简体中文 - 美式键盘") == -1)
                    {
                        Config.IME = cbxIme.Items[0].ToString();
                    }
                    else
                    {
                        Config.IME = cbxIme.Items[1].ToString();
                    }
                }

                // A changed selection raises cbxIme_SelectedIndexChanged, which writes the same
                // name back to Config.IME.
                cbxIme.SelectedItem = Config.IME;
            }


            private void btnBakPathSelect_Click(object sender, EventArgs e)
            {
                openBakPathSelect();
            }

            /// <summary>
            /// 打开选择备份数据目录对话框。
            /// </summary>
            private void openBakPathSelect()
            {
                // A cancelled dialog leaves txtBakPath unchanged.
                if (folderDg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                txtBakPath.Text = folderDg.SelectedPath;
            }

            private void btnDataBak_Click(object sender, EventArgs e)
            {
                string bakPath = txtBakPath.Text.Trim();
                // A missing directory, including the default one, opens the picker and returns
                // without saving, so the user must press save again.
                if (!Directory.Exists(bakPath))
                {
                    openBakPathSelect();
                    return;
                }
                // A password is required only when encryption is checked. The trimmed text is what
                // gets checked and what gets saved.
                if (chkBakEntry.Checked && txtBakPw.Text.Trim() == string.Empty)
                {
                    Comm.winMsg(this, "请填写加密密码，恢复数据时输入此密码才可恢复！", MessageBoxIcon.Error);
                    txtBakPw.Focus();
                    return;
                }
                int bakSaveSum;
                // When no listed count is selected, the text does not parse and the count already
                // in Config is kept. For example, a saved 8 is not in the list, so 8 is saved
                // again.
                if (!int.TryParse(cbxBakSaveSum.Text, out bakSaveSum))
                {
                    bakSaveSum = Config.BakSaveDay;
                }
                // All five backup settings are written in one call, and only after both checks
                // have passed.
                Config.saveBakSet(bakPath, bakSaveSum, rbtnAutoBakOpen.Checked,
                     chkBakEntry.Checked, txtBakPw.Text.Trim());
                LogSys.logAdd("修改数据备份设置。", Config.UserName);
                Comm.winMsg(this, "保存数据备份设置成功！", MessageBoxIcon.Information);
            }

            private void chkBakEntry_CheckedChanged(object sender, EventArgs e)
            {
                // Hiding the box does not clear it, so any typed password is still passed to
                // saveBakSet when encryption is off.
                lblBakPw.Visible = txtBakPw.Visible = chkBakEntry.Checked;
                if (chkBakEntry.Checked)
                {
                    txtBakPw.Focus();
                }
            }

            private void rbtnAutoBakOpen_CheckedChanged(object sender, EventArgs e)
            {
                // The keep-count box is enabled only while auto backup is on.
                cbxBakSaveSum.Enabled = rbtnAutoBakOpen.Checked;
            }

            #region 重置系统
            private void btnReSys_Click(object sender, EventArgs e)
            {
                // A cancelled dialog stops the reset before any copy or clear.
                if (saveDg.ShowDialog() != DialogResult.OK)
                { return; }
                pbarBak.Visible = true;
                // The database file is copied to the chosen file, overwriting any existing one,
                // before anything is cleared. That copy is the backup the failure message refers
                // to, so it must stay ahead of Comm.ClearDB.
                File.Copy(Application.StartupPath + "\\data\\finbase.dbk", saveDg.FileName, true);
                if (Comm.ClearDB())
                {
                    // The log entry and the three rebuild calls run only after Comm.ClearDB
                    // reports success.
                    LogSys.logAdd("重置系统", Config.UserName);
                    AccountSys.reSetAccAll();
                    CateInOutSys.setCateAll();
                    PerOrgSys.setOrgPerAll();
                    Comm.winMsg(this, "重置成功！", MessageBoxIcon.Information);
                }
                else
                { Comm.winMsg(this, "重置失败！再试还不成功，请用刚才的备份恢复", MessageBoxIcon.Error); }
                // The bar is hidden again whether the clear succeeded or failed.
                pbarBak.Visible = false;
       
            }

            private void chkReSys_CheckedChanged(object sender, EventArgs e)
            {
                // Resetting needs this box to be ticked first, because the button starts disabled.
                btnReSys.Enabled = chkReSys.Checked;
            }
            #endregion

            private void chkAutoSysUpdate_CheckedChanged(object sender, EventArgs e)
            {
                // Unlike the backup settings, the update and input-method choices take effect at
                // once, with no save button.
                Config.IsSysUpdate = chkAutoSysUpdate.Checked;
            }

            private void cbxIme_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Each selection change saves the layout name at once, including the selection
                // made by bindIme during Load.
                Config.IME = cbxIme.SelectedItem.ToString();
            }

            private void btnUp_Click(object sender, EventArgs e)
            {
                string retMsg;
                List<UpdateFile> updateFiles = AutoUpdater.getUpdateFile(out retMsg);
                // The status is checked before the list. A null list after "ok" means there is
                // nothing newer.
                if (retMsg != "ok")
                {
                    Comm.winMsg(this, "升级失败！请检查网络连接及是否允许此软件访问网络。或稍后再试。\r\t" + retMsg, MessageBoxIcon.Error);
                    return;
                }
                if (updateFiles == null)
                {
                    Comm.winMsg(this, "目前已是最新版本，无需更新！", MessageBoxIcon.Information);
                    return;
                }
                // The update is started only when a list of newer files came back, and the list
                // itself is not passed on.
                Config.sysAutoUpdate(new object());
            }
        }

}
