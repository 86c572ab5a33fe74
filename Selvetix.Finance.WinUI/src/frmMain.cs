/*
 * The main window of the application: a frame, drawn without a border or with one, that hosts
 * inner pages and launches dialogs from a menu bar, a logo pop-up menu and a toolbar. Almost every
 * menu item and toolbar button carries a Tag holding a form path. menuItem_Click and toolBtn_Click
 * put the namespace in front of that path and hand it to Comm.toFormMain. The window can toggle
 * between a menu-bar layout and a borderless layout. In the borderless layout it paints its own
 * border and lets the user resize it by dragging its edges. Skin colours and images, the licence
 * check and the saved size all come from Config.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Account;
using Selvetix.Finance.WinUI.Admin;
using Selvetix.Finance.WinUI.Admin.User;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Plan;
using Selvetix.Finance.WinUI.Admin.Reg;

namespace Selvetix.Finance.WinUI
{
    internal sealed partial class frmMain : Form, IAccSet
    {
        /// <summary>
        /// Runs InitializeComponent first, because the following steps read lblName, panTop and the
        /// menu controls that it creates.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            this.Text = lblName.Text = Application.ProductName;
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            setSkin();
            // disMenu changes Height by 25 relative to the current value, so it is called after
            // the designer has set the client size.
            disMenu(Config.DisMenu);
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Lets pending paint messages run, so the frame is drawn before any modal dialog opens
            // on top of it.
            Application.DoEvents();
            // When AppFlag is 0, the initial setup dialog runs before the tally page loads, and
            // the licence check is skipped. Otherwise the tally page opens and then chk runs.
            if (Config.AppFlag == 0)
            {
                frmInitPer f = new frmInitPer();
                f.ShowDialog(this);
                f.Dispose();
                Comm.toFormMain("Selvetix.Finance.WinUI.Account.frmTally");
            }
            else
            {
                Comm.toFormMain("Selvetix.Finance.WinUI.Account.frmTally");
                chk();
            }
            help.HelpNamespace = Application.StartupPath + "\\fn.chm";
            help.SetHelpKeyword(this, "htm/js.htm");
            Config.checkAutoUpdate();
        }

        /// <summary>
        /// Shows Config.chk's status text in the title label and reacts to its return code. Code 1
        /// shows " 授权于 " plus the text; codes 2 and 11 show the text alone. Code -2 also opens the
        /// registration dialog modally, -4 shows an error box, and any other code shows a fixed
        /// registration-error message.
        /// </summary>
        internal void chk()
        {
            string s;
            switch (Config.chk(out s))
            {
                case 1:
                    setTitle(" 授权于 " + s);
                    break;
                case 2:
                    setTitle(" " + s);
                    break;
                case 11:
                    setTitle(" " + s);
                    break;
                case -2:
                    setTitle(" " + s);
                    frmReg f = new frmReg();
                    f.ShowDialog(this);
                    f.Dispose();
                    break;
                case -4:
                    string t = " " + s + " 禁止记账，请退出软件，调整系统时间或备份后卸载重新安装";
                    setTitle(t);
                    Comm.winMsg(this, t, MessageBoxIcon.Error);
                    break;
                default:
                    setTitle("软件注册错误,禁止记账!请使用正确的注册文件注册");
                    Comm.winMsg(this, "软件注册错误,禁止记账!请使用正确的注册文件注册 " + s, MessageBoxIcon.Error);
                    break;
            }
            // The register button stays visible unless IsOk is 1, and the version-note button
            // shows only when IsOk is 11.
            tsbtnReg.Visible = Config.IsOk != 1;
            tsbtnRight.Visible = Config.IsOk == 11;
        }

        private void setTitle(string msg)
        {
            lblName.Text = Application.ProductName + msg;
        }

        #region 窗体大小调用
        /// <summary>
        /// 是否显示主菜单
        /// </summary>
        /// <param name="isDis"></param>
        private void disMenu(bool isDis)
        {
            // Toggles between two layouts. With the menu, the height grows by 25, the border
            // becomes Sizable and the custom min/max/close buttons are hidden. Without it, the
            // height shrinks by 25 and the form becomes borderless. Because the size change is
            // relative, every call has to really flip the layout.
            SuspendLayout();
            if (isDis)
            {
                this.Cursor = Cursors.Default;
                this.Height += 25;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.menuLogoItemDisMenu.Image = Selvetix.Finance.WinUI.Properties.Resources.dui;
            }
            else
            {
                this.Height -= 25;
                this.FormBorderStyle = FormBorderStyle.None;
                this.menuLogoItemDisMenu.Image = null;
            }
            menuMain.Visible = isDis;
            panMxBtn.Visible = !isDis;
            ResumeLayout(false);
        }

        //设定皮肤
        private void setSkin()
        {
            // SkinBackgroundColor must hold at least four comma-separated integers, read as alpha,
            // red, green and blue. For example, "255,240,240,240" gives an opaque light grey.
            // Fewer parts or a non-number throws here.
            string[] str = Config.SkinBackgroundColor.Split(',');
            panAll.BackColor = Color.FromArgb(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3]));
            // Both images load from skin/<Skin>/ under the startup folder, and a missing file
            // throws from Image.FromFile.
            this.panTop.BackgroundImage = Image.FromFile(Application.StartupPath + "/skin/" + Config.Skin + "/top.bmp");
            this.toolStripMain.BackgroundImage = Image.FromFile(Application.StartupPath + "/skin/" + Config.Skin + "/tool.bmp");
        }

        /// <summary>
        /// Paints a two-pixel frame, with the skin border colour outside and white inside. In
        /// borderless mode it surrounds the whole client area. In menu mode it starts below the
        /// menu: with ClientSize 881x407 and a 24-pixel menu, the outer rectangle runs from y=26
        /// with height 407-24-3=380, ending on the last row, 406.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //边框
            string[] str = Config.SkinBorder.Split(',');
            Graphics g = e.Graphics;
            Pen pen = new Pen(Color.FromArgb(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3])), 1);
            Pen pen1 = new Pen(Color.FromArgb(255, 255, 255, 255), 1);
            if (this.FormBorderStyle == FormBorderStyle.None)
            {
                // panLine is collapsed when borderless, because the drawn frame replaces it. In
                // menu mode it is given 2 pixels so that panLine_Paint can draw its two lines.
                panLine.Height = 0;
                g.DrawRectangle(pen, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
                g.DrawRectangle(pen1, 1, 1, this.ClientSize.Width - 3, this.ClientSize.Height - 3);
            }
            else
            {
                panLine.Height = 2;
                g.DrawRectangle(pen, 0, this.menuMain.Height + 2, this.ClientSize.Width - 1, this.ClientSize.Height - this.menuMain.Height - 3);
                g.DrawRectangle(pen1, 1, this.menuMain.Height + 3, this.ClientSize.Width - 3, this.ClientSize.Height - 5 - this.menuMain.Height);
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Draws the skin-coloured line on row 0 and the white line on row 1 of panLine. This
        /// continues the top edge of the frame that OnPaint draws below the menu.
        /// </summary>
        private void panLine_Paint(object sender, PaintEventArgs e)
        {
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                string[] str = Config.SkinBorder.Split(',');
                Graphics g = e.Graphics;
                Pen pen = new Pen(Color.FromArgb(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3])), 1);
                g.DrawLine(pen, 0, 0, panLine.Width, 0);
                Pen pen1 = new Pen(Color.FromArgb(255, 255, 255, 255), 1);
                g.DrawLine(pen1, 0, 1, panLine.Width, 1);
            }
        }

        /// <summary>
        /// Custom edge resizing applies only to the borderless form and a left button. The pointer
        /// position picks a code: the top-left 20x20 corner gives 4, a left edge within 10 pixels
        /// gives 1, the interior returns without action, and so on.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.FormBorderStyle != FormBorderStyle.None || e.Button != MouseButtons.Left)
            {
                return;
            }
            // Mouse capture is released before the message is sent, so the window handles the drag
            // instead of this control.
            Win32API.ReleaseCapture();
            int wParam;
            if (e.X < 20 & e.Y < 20)
            {
                wParam = 4;
            }
            else if (e.X > this.Width - 10 & e.Y > this.Height - 20)
            {
                wParam = 8;
            }
            else if (e.X < 20 & e.Y > this.Height - 20)
            {
                wParam = 7;
            }
            else if (e.X > this.Width - 20 & e.Y < 20)
            {
                wParam = 5;
            }
            else if (e.X < 10)
            {
                wParam = 1;
            }
            else if (e.X > this.Width - 10)
            {
                wParam = 2;
            }
            else if (e.Y < 10)
            {
                wParam = 3;
            }
            else if (e.Y > this.Height - 10)
            {
                wParam = 6;
            }
            else
            {
                return;
            }
            // The code for the chosen region is added to 0xF000 and sent as message 274 to the
            // form's own handle. For example, the top edge gives 0xF003.
            wParam = 0xF000 + wParam;
            Win32API.SendMessage(new HandleRef(this, this.Handle), 274, wParam, 0);
        }

        /// <summary>
        /// Uses the same edge and corner zones as frmMain_MouseDown to show a diagonal, horizontal
        /// or vertical resize cursor. The cursor changes only in borderless mode.
        /// </summary>
        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.FormBorderStyle != FormBorderStyle.None)
            {
                return;
            }
            if (e.X < 20 & e.Y < 20)
            {
                this.Cursor = Cursors.SizeNWSE;
            }
            else if (e.X > this.Width - 20 & e.Y > this.Height - 20)
            {
                this.Cursor = Cursors.SizeNWSE;
            }
            else if (e.X < 20 & e.Y > this.Height - 20)
            {
                this.Cursor = Cursors.SizeNESW;
            }
            else if (e.X > this.Width - 20 & e.Y < 20)
            {
                this.Cursor = Cursors.SizeNESW;
            }
            else if (e.X < 10 | e.X > this.Width - 10)
            {
                this.Cursor = Cursors.SizeWE;
            }
            else if (e.Y < 10 | e.Y > this.Height - 10)
            {
                this.Cursor = Cursors.SizeNS;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                // Adds three style bits to the base window style each time the native window is
                // created.
                baseParams.Style |= 524288 | 65536 | 131072;
                return baseParams;
            }
        }

        private void picMax_Click(object sender, EventArgs e)
        {
            maxWindow();
        }

        private void panTop_DoubleClick(object sender, EventArgs e)
        {
            maxWindow();
        }

        /// <summary>
        /// 最大化前的位置和大小，只在最大化后窗口仍报 Normal 时（Mono）记下，供还原和退出时保存
        /// </summary>
        private Rectangle normalBounds = Rectangle.Empty;

        private void maxWindow()
        {
            // Restores the window when it reports Maximized, or when normalBounds shows that an
            // earlier maximize was not reflected in WindowState.
            if (this.WindowState == FormWindowState.Maximized || normalBounds != Rectangle.Empty)
            {
                this.WindowState = FormWindowState.Normal;
                // 窗口管理器不按 Bounds 改小最大化的窗口，隐藏再显示才取消最大化
                if (normalBounds != Rectangle.Empty)
                {
                    this.Visible = false;
                    this.Bounds = normalBounds;
                    this.Visible = true;
                    // Clearing the saved bounds means the next click maximizes again rather than
                    // restoring again.
                    normalBounds = Rectangle.Empty;
                }
                this.toolTipMain.SetToolTip(this.picMax, "最大化");
            }
            else
            {
                Rectangle b = this.Bounds;
                this.WindowState = FormWindowState.Maximized;
                // If the state did not change to Maximized, the earlier bounds are kept for the
                // restore path and for saving at exit.
                if (this.WindowState != FormWindowState.Maximized) { normalBounds = b; }
                this.toolTipMain.SetToolTip(this.picMax, "还原");
            }
        }

        private void picMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void picLogo_MouseEnter(object sender, EventArgs e)
        {
            picLogo.Image = Selvetix.Finance.WinUI.Properties.Resources.logo2;
        }

        private void picLogo_MouseLeave(object sender, EventArgs e)
        {
            picLogo.Image = Selvetix.Finance.WinUI.Properties.Resources.logo1;
        }

        /// <summary>
        /// Handles clicks on both picLogo and picMenu, so the sender is cast rather than assuming
        /// picLogo. The logo menu opens 10 pixels left of and 20 pixels below the converted point.
        /// </summary>
        private void picLogo_Click(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Point point = p.PointToScreen(p.Location);
            this.menuLogo.Show(point.X - 10, point.Y + 20);
        }

        private void exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-started close asks for confirmation. Closes from other sources skip the
            // prompt and go straight to logging and saving.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (Comm.myMsgBox(this, "确定退出 " + Application.ProductName + "？", "提醒") != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }
            }

            Selvetix.Finance.BusinessFacade.LogSys.logAdd("退出系统", Config.UserName);
            // The window is hidden and pending messages are processed before the size is saved and
            // cleanup runs.
            this.Visible = false;
            Application.DoEvents();
            // Bounds are saved only in the Normal state, so a maximized or minimized size is never
            // stored (under Mono the size from before 最大化). The flag records whether the menu was shown.
            if (this.WindowState == FormWindowState.Normal)
            {
                Rectangle b = normalBounds == Rectangle.Empty ? this.Bounds : normalBounds;
                Config.saveSizeLocation(b.Size, b.Location, this.FormBorderStyle != FormBorderStyle.None);
            }
            Comm.exitDoSome();
        }

        private void menuLogoItemDisMenu_Click(object sender, EventArgs e)
        {
            // Passes whether the form is borderless now, so each click flips the layout.
            disMenu(this.FormBorderStyle == FormBorderStyle.None);
        }

        /// <summary>
        /// Builds the full form path from the Tag. For example, "Stat.frmStat,frmStatInOut" becomes
        /// "Selvetix.Finance.WinUI.Stat.frmStat,frmStatInOut". Items with a null or empty Tag do
        /// nothing.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag == null || string.IsNullOrEmpty(item.Tag.ToString()))
            {
                return;
            }
            Comm.toFormMain("Selvetix.Finance.WinUI." + item.Tag.ToString());
        }

        /// <summary>
        /// Does the same as menuItem_Click for toolbar buttons. toolBtnTool has an empty Tag, but
        /// it is wired to its own handler instead.
        /// </summary>
        private void toolBtn_Click(object sender, EventArgs e)
        {
            ToolStripButton tb = (ToolStripButton)sender;
            if (tb.Tag == null || string.IsNullOrEmpty(tb.Tag.ToString()))
            {
                return;
            }
            Comm.toFormMain("Selvetix.Finance.WinUI." + tb.Tag.ToString());
        }

        private void toolBtnTool_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the system calculator by name. Any failure is shown as the full exception
                // text instead of being thrown.
                System.Diagnostics.Process.Start("Calc");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Shared by every "add reminder/plan" item. Each item's Tag holds a number such as "0",
        /// "11" or "21", which is parsed and cast to emPlayType. A non-numeric Tag would throw
        /// FormatException.
        /// </summary>
        private void tsmiPlan_msgAdd_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            using (Plan.frmPlanAdd f = new Plan.frmPlanAdd(null, (Selvetix.Finance.BusinessFacade.PlanSys.emPlayType)int.Parse(item.Tag.ToString()))) f.ShowDialog();
        }

        /// <summary>
        /// 关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiHelp_about_Click(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// 注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiHelp_reg_Click(object sender, EventArgs e)
        {
            frmReg f = new frmReg();
            f.ShowDialog();
            f.Dispose();
        }

        #region IAccSet 成员

        /// <summary>
        /// 添加账户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuLogoItemAcc_add_Click(object sender, EventArgs e)
        {
            // Centres the dialog over this form's client area in screen coordinates. With a client
            // area 881 wide at left 100 and a dialog 400 wide, Left = 100 + (881-400)/2 = 340,
            // using integer division.
            Rectangle rect = this.RectangleToScreen(this.ClientRectangle);
            frmAccountAdd f = new frmAccountAdd(this);
            f.Left = rect.Left + (rect.Width - f.Width) / 2;
            f.Top = rect.Top + (rect.Height - f.Height) / 2;
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// The IAccSet callback that frmAccountAdd receives through its constructor. The body here
        /// does nothing.
        /// </summary>
        public void reSetAcc(string accName, Selvetix.Finance.BusinessFacade.AccountSys.accType addType)
        {
        }

        #endregion

        private void tsmiHelp_help_Click(object sender, EventArgs e)
        {
            Comm.openHelp(this, "");
        }

        private void toolBtnHelp_Click(object sender, EventArgs e)
        {
            // Passes the Name of Config.InnerForm, so the help that opens depends on that form.
            Comm.openHelp(this, Config.InnerForm.Name);
        }

        private void tsbtnReg_Click(object sender, EventArgs e)
        {
            frmReg f = new frmReg();
            f.ShowDialog();
            f.Dispose();
        }

        private void picClose_MouseHover(object sender, EventArgs e)
        {
            picClose.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.close_red;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.BackgroundImage = Selvetix.Finance.WinUI.Properties.Resources.close;
        }

        private void lblJy_Click(object sender, EventArgs e)
        {
            // Both link handlers open a URL taken from application settings with Process.Start,
            // with no exception handling.
            System.Diagnostics.Process.Start(Selvetix.Finance.WinUI.Properties.Settings.Default.MsgUrl);
        }

        private void tsbtnRight_Click(object sender, EventArgs e)
        {
            frmRight f = new frmRight();
            f.ShowDialog();
            f.Dispose();
        }

        private void tbtnNew_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Selvetix.Finance.WinUI.Properties.Settings.Default.GoogleFinance);
        }
    }
}
