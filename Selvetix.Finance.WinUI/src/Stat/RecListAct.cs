/*
 * Static helpers shared by the statistics forms. Each caller passes its own grid, message label
 * and a rebind callback. Print and export take a getHtml delegate, so every report renders its own
 * HTML. Edit and delete act on the hidden colRecId cell of the first selected row and call rebind
 * only after a success. disMsg shows the brief message that both groups use.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Account;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 统计报表共用：记录列表的修改、删除、右键选行，通知消息，打印、导出
    /// </summary>
    internal static class RecListAct
    {
        #region 输出/导出

        /// <summary>
        /// 打印：写入 temp\表名yyyyMMdd.htm 后打开
        /// </summary>
        internal static void print(String name, Func<String> getHtml)
        {
            // One file per report name per day, so printing the same report again that day
            // overwrites it; Process.Start then opens the .htm file with its associated program.
            String fn = Application.StartupPath + @"\temp\" + name + DateTime.Now.ToString("yyyyMMdd") + ".htm";
            File.WriteAllText(fn, getHtml(), Encoding.UTF8);
            Process.Start(fn);
        }

        /// <summary>
        /// 导出到文件，ext 为 xls、doc 或 html
        /// </summary>
        internal static void outFile(FolderBrowserDialog fbdOut, Label lblMsg, String name, String ext, Func<String> getHtml)
        {
            // If the folder dialog is cancelled, nothing is written.
            if (fbdOut.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The leading backslash joins the name onto SelectedPath; the "s" field is seconds
            // without zero padding.
            String fileName = @"\" + name + DateTime.Now.ToString("yyyyMMdd-HHmms") + "." + ext;
            try
            {
                File.WriteAllText(fbdOut.SelectedPath + fileName, getHtml(), Encoding.UTF8);
                disMsg(lblMsg, "导出成功");
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                disMsg(lblMsg, "导出失败：" + e.Message);
            }
        }

        /// <summary>
        /// 显示通知消息，停留2秒
        /// </summary>
        internal static void disMsg(Label lblMsg, String msg)
        {
            // An empty message neither updates the status bar nor shows the label.
            if (msg == String.Empty)
            {
                return;
            }
            Comm.setStatus(msg);
            // Each call creates its own one-shot timer; SynchronizingObject makes Elapsed run on
            // the label's UI thread.
            System.Timers.Timer b = new System.Timers.Timer(2000);
            b.AutoReset = false;
            b.SynchronizingObject = lblMsg;
            b.Elapsed += delegate (Object source, System.Timers.ElapsedEventArgs e)
            {
                // Any exception from touching the label, for example after it has been disposed,
                // is ignored.
                try
                {
                    lblMsg.Text = "";
                    lblMsg.Visible = false;
                }
                catch
                {
                }
            };
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            b.Start();
        }
        #endregion

        #region 修改、删除

        /// <summary>
        /// 选中的记录ID，合计行或未选中为空
        /// </summary>
        private static String selectRecId(DataGridView dgv)
        {
            return dgv.SelectedRows.Count < 1 ? "" : dgv.SelectedRows[0].Cells["colRecId"].Value.ToString();
        }

        /// <summary>
        /// 双击记录行修改
        /// </summary>
        internal static void dblClick(DataGridView dgv, Label lblMsg, Action rebind, DataGridViewCellEventArgs e)
        {
            // A header row has index -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            edit(dgv, lblMsg, rebind);
        }

        /// <summary>
        /// 修改财务记录，成功后 rebind 重新统计
        /// </summary>
        internal static void edit(DataGridView dgv, Label lblMsg, Action rebind)
        {
            String id = selectRecId(dgv);
            if (id == "")
            {
                return;
            }
            frmRecEdit fre = new frmRecEdit(id);
            fre.ShowDialog();
            fre.Dispose();
            if (fre.DialogResult == DialogResult.OK)
            {
                disMsg(lblMsg, "修改财务记录成功");
                rebind();
            }
        }

        /// <summary>
        /// 删除财务记录，成功后 rebind 重新统计
        /// </summary>
        internal static void del(Form owner, DataGridView dgv, Label lblMsg, Action rebind)
        {
            String id = selectRecId(dgv);
            if (id == "")
            {
                return;
            }
            // The row is captured before deleting and rebinding, so its cells can still supply the
            // log text.
            DataGridViewRow dgvr = dgv.SelectedRows[0];
            // The view holds the record and any linked transfer record; more than one row triggers
            // the extra warning.
            DataView dv = TallySys.getRecAboutByID(id);
            if (dv.Count < 1)
            {
                Comm.winMsg(owner, "未能提取财务记录，请查对是否已删除!", MessageBoxIcon.Stop);
                dv.Dispose();
                return;
            }
            String about = "";
            if (dv.Count > 1)
            {
                about = "此记录有一条相关转账记录，将同时删除" + "\r\n";
            }
            // Only Cancel stops here; any other answer goes on to delete.
            if (Comm.myMsgBox(owner, about + "警告！删除不可恢复，系统将自动调整相应账户余额！" + "\r\n" + "\r\n" + "确定删除此财务记录？",
                "删除财务记录提示", Comm.emMsgIcon.警告, false) == DialogResult.Cancel)
            {
                dv.Dispose();
                return;
            }
            String emsg;
            // The whole view is passed, so the linked transfer is deleted together with the
            // record; emsg carries the failure text.
            if (TallySys.delRecord(dv, out emsg))
            {
                LogSys.logAdd("删除财务记录:：" + dgvr.Cells["colDate"].Value.ToString() + dgvr.Cells["colCateM"].Value.ToString() + " " + dgvr.Cells["colRemark"].Value.ToString(), Config.UserName);
                disMsg(lblMsg, "删除财务记录成功。");
                rebind();
            }
            else
            {
                Comm.winMsg(owner, "删除失败!" + emsg, MessageBoxIcon.Stop);
            }
            // The view is disposed on every path out of this method.
            dv.Dispose();
        }

        /// <summary>
        /// Delete 键删除
        /// </summary>
        internal static void keyDel(Form owner, DataGridView dgv, Label lblMsg, Action rebind, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                del(owner, dgv, lblMsg, rebind);
            }
        }

        /// <summary>
        /// 右键先选中所指的行，修改、删除作用于选中行
        /// </summary>
        internal static void selectRow(DataGridView dgv, DataGridViewCellMouseEventArgs e)
        {
            // Right-click on a data row selects that row and its cell, so the context menu's edit
            // and delete, through selectRecId, act on the row under the mouse.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                dgv.ClearSelection();
                dgv.Rows[e.RowIndex].Selected = true;
                dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        #endregion
    }
}
