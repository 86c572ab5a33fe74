/*
 * Backs up and restores the finance data file from two halves of one form. Load fills in a default
 * timestamped backup path under Config.BakPath. A backup either copies the data file to that path
 * or calls Comm.bakEntry with the target and a password. A restore either copies a plain backup
 * back over the data file or asks for the password and calls Comm.bakDecry. After a restore the
 * database upgrade steps run and the account, category and organisation lists are reloaded; setMsg
 * updates both status areas and repaints before each blocking step.
 */
using System;
using System.Windows.Forms;
using System.IO;

using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin.Data
{
    internal sealed partial class frmDataBak : FormInnerBase
    {
        public frmDataBak()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 备份文件存放目录
        /// </summary>
        private string bakPath;

        #region Form Event

        private void frmDataBak_Load(object sender, EventArgs e)
        {
            // A blank setting is replaced in Config.BakPath itself, so later loads use the default
            // folder under the startup path.
            if (Config.BakPath.Trim() == string.Empty)
                Config.BakPath= Application.StartupPath + @"\dataBak";

            bakPath = Config.BakPath;
            // The name is Finance, then the pattern yyyyMMdd-HHmm (eight digits, a hyphen, four
            // digits), then .bak, so two backups made in the same minute share a name.
            string fileName = "Finance" + DateTime.Now.ToString("yyyyMMdd-HHmm") + ".bak";
            this.txtBakPath.Text = bakPath + "\\" + fileName;

            saveDg.InitialDirectory = bakPath;
            saveDg.FileName = fileName;
            openDg.InitialDirectory = bakPath;

            Comm.setStatus("就绪");
            this.btnBak.Focus();
        }

        /// <summary>
        /// 选择备份地址
        /// </summary>
        private void btnBakSelect_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the path box unchanged.
            if (this.saveDg.ShowDialog() != DialogResult.OK) return;
            this.txtBakPath.Text = saveDg.FileName;
        }

        /// <summary>
        /// 备份数据
        /// </summary>
        private void btnBak_Click(object sender, EventArgs e)
        {
            string bakFileName = this.txtBakPath.Text.Trim();
            // The password is checked before the path, so an encrypted backup with no password
            // stops here even when the path is empty.
            if (this.chkBakPw.Checked && this.txtBakPw.Text.Trim() == string.Empty)
            {
                Comm.winMsg(this, "请输入加密密码！", MessageBoxIcon.Error);
                this.txtBakPw.Focus();
                return;
            }
            if (bakFileName == string.Empty)
            {
                // With no path the save dialog is shown and this click ends without a backup.
                saveDg.ShowDialog();
                return;
            }

            setMsg("状态：正在备份.....", true, true);

            try
            {
                // Encrypted backups go through Comm.bakEntry; plain ones copy the data file and
                // overwrite any existing file at the target.
                if (this.chkBakPw.Checked)
                    Comm.bakEntry(bakFileName, this.txtBakPw.Text.Trim());
                else
                    File.Copy(Application.StartupPath + @"\data\finbase.dbk", bakFileName, true);
                setMsg("状态：备份已完成", true, false);
                // Logs only the part after the last backslash; with no backslash LastIndexOf gives
                // -1, so the whole path is logged.
                LogSys.logAdd("备份数据：" + bakFileName.Substring(bakFileName.LastIndexOf(@"\") + 1), Config.UserName);
                Comm.winMsg(this, "备份成功！", MessageBoxIcon.Information);
            }
            catch (Exception ioe) when (ioe is IOException || ioe is UnauthorizedAccessException)
            {
                // Only I/O and access errors are reported here; other exceptions propagate.
                Comm.winMsg(this, "备份失败！" + ioe.Message, MessageBoxIcon.Error);
                setMsg("状态：备份失败", true, false);
            }




        }

        /// <summary>
        /// 选择恢复资料
        /// </summary>
        private void btnReSelect_Click(object sender, EventArgs e)
        {
            selectRePath();
        }

        /// <summary>
        /// 选择要恢复的文件
        /// </summary>
        private void selectRePath()
        {
            if (openDg.ShowDialog() != DialogResult.OK) return;
            txtRePath.Text = openDg.FileName;
        }

        /// <summary>
        /// 恢复数据
        /// </summary>
        private void btnRe_Click(object sender, EventArgs e)
        {
            string rePath = txtRePath.Text;
            // A missing or blank path opens the file picker instead, and the restore needs another
            // click.
            if (!File.Exists(rePath))
            {
                selectRePath();
                return;
            }

            try
            {
                // An empty result from Comm.getBakFilePw marks an unencrypted backup, which is
                // copied straight over the data file.
                if (Comm.getBakFilePw(rePath) == string.Empty)
                {
                    setMsg("状态：正在恢复数据.....", false, true);
                    File.Copy(rePath, Application.StartupPath + @"\data\finbase.dbk", true);
                }
                else
                {
                    // Cancelling the password dialog returns before anything is written or the
                    // status changes.
                    using (frmBakPw frm = new frmBakPw(rePath))
                        if (frm.ShowDialog(this) != DialogResult.OK) return;
                    setMsg("状态：正在恢复数据.....", false, true);
                    Comm.bakDecry(rePath);
                }
                // The three upgrade steps run in order and stop at the first false, so a failed
                // step skips the later ones and nothing is reloaded.
                if (
                        !SysAdminSys.set1_3()
                        ||
                        !SysAdminSys.set1_5()
                        ||
                        !SysAdminSys.setDBAfterRe1_7(Config.BuildPlan)
                    )
                {
                    Comm.winMsg(this, "升级数据库时发生错误！请关闭水滴，重新登录后再进行恢复。", MessageBoxIcon.Error);
                    return;
                }
                setMsg("状态：恢复已完成", false, false);
                LogSys.logAdd("恢复备份数据：" + rePath.Substring(rePath.LastIndexOf(@"\") + 1), Config.UserName);
                // Cached accounts, categories and organisations are rebuilt from the restored data
                // before the success message.
                AccountSys.reSetAccAll();
                CateInOutSys.setCateAll();
                PerOrgSys.setOrgPerAll();
                Comm.winMsg(this, "恢复数据成功！", MessageBoxIcon.Information);
            }
            catch (IOException ioe)
            {
                Comm.winMsg(this, "恢复失败！" + ioe.Message, MessageBoxIcon.Error);
                setMsg("状态：恢复失败", false, false);
            }


        }
        #endregion

        #region  Private Method

        /// <summary>
        /// 设置信息
        /// </summary>
        private void setMsg(string msg, bool isBak, bool isDis)
        {
            // isBak picks the backup or restore status area; isDis shows that area's marquee and
            // the wait cursor while work runs.
            if (isBak)
            {
                this.pbarBak.Visible = isDis;
                this.lblBakMsg.Text = msg;
            }
            else
            {
                this.pbarRe.Visible = isDis;
                this.lblReMsg.Text = msg;
            }
            this.Cursor = isDis ? Cursors.WaitCursor : Cursors.Default; ;
            
            // DoEvents lets the label and marquee repaint before the caller starts a blocking
            // copy.
            Application.DoEvents();
        }

        private void lnkSetBak_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Comm.toFormMain("Selvetix.Finance.WinUI.Admin.frmSet,frmSysSet");
        }

        private void chkBakPw_CheckedChanged(object sender, EventArgs e)
        {
            // Label and box visibility follow the check box; text left in the box is not used when
            // it is unchecked.
            this.lblBakPw.Visible = this.txtBakPw.Visible = this.chkBakPw.Checked;
            if (this.chkBakPw.Checked)
                this.txtBakPw.Focus();
        }

        private void txtBakPw_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key press with character code 22 is marked handled, so that character never
            // reaches the password box.
            if (e.KeyChar == (char)22)
                e.Handled = true;
        }

        #endregion

    }
}
