/*
 * Edits the note for one date in its own window. Load fetches the stored RTF and reminder flag
 * through NoteSys, and save writes them back and then updates the owning frmNote list or tree
 * depending on the result code. The editor control is built in the constructor, with this form
 * passed in as its IRichTextBoxMy. Closing with changed text or a changed reminder asks whether to
 * save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.WinControl;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Note {
    /// <summary>
    /// 在单独的窗口中修改某一天的记事，保存后更新记事列表和目录树
    /// </summary>
    internal sealed class frmNoteEdit : Form, IRichTextBoxMy {
        private System.ComponentModel.IContainer components = null;
        private RichTextBoxMy rtxtMain;
        private ToolStripButton tsbtbSave;
        private CheckBox chkAwoke;
        private Label lblMsg;

        private DateTime noteDate;
        private frmNote owner;
        /// <summary>
        /// Reminder state as of the last load or save. It is compared with the checkbox on closing,
        /// because the editor's Modified flag covers only the text.
        /// </summary>
        private bool awokeOld;

        public frmNoteEdit(DateTime date, frmNote owner) {
            InitializeComponent();
            this.noteDate = date;
            this.owner = owner;
            this.rtxtMain = new RichTextBoxMy(this);
            this.rtxtMain.Dock = DockStyle.Fill;
            this.rtxtMain.Name = "rtxtMain";
            this.rtxtMain.TabIndex = 0;
            // The editor's default input language comes from Config.IME.
            this.rtxtMain.IMEDef = Config.IME;
            this.Controls.Add(this.rtxtMain);
            // Bringing the Fill-docked editor to the front of the z-order makes docking give it
            // the space left below the toolbar.
            this.rtxtMain.BringToFront();
            this.Text = date.ToString("yyyy-MM-dd") + " 记事";
        }

        private void frmNoteEdit_Load(object sender, EventArgs e) {
            DataRowView drv = NoteSys.getNoteByDate(noteDate);
            if (drv != null) {
                rtxtMain.Rtf = drv["body"].ToString();
                // awoke goes through bool.Parse, so the stored text must be True or False. With no
                // row for the date, the editor stays empty and unchecked.
                chkAwoke.Checked = bool.Parse(drv["awoke"].ToString());
            }
            // Clears Modified after the Rtf assignment, so loading does not count as an edit.
            setNoModified();
            rtxtMain.Focus();
        }

        private void setNoModified() {
            rtxtMain.Modified = false;
            awokeOld = chkAwoke.Checked;
        }

        /// <summary>
        /// 保存（Ctrl+S 也调用），结果同记事窗体
        /// </summary>
        public void save() {
            // Passes both the RTF and the plain text; eidtGdvRow later receives the same plain
            // text.
            int ret = NoteSys.saveNote(noteDate, rtxtMain.Rtf, rtxtMain.Text, chkAwoke.Checked);
            switch (ret) {
                case -5:
                    lblMsg.Text = "无内容，不做保存";
                    break;
                case 1:
                    // 原记事已不在（如已在列表中删除），按新增更新目录树
                    lblMsg.Text = "添加成功";
                    owner.reSetTree(noteDate, true);
                    break;
                case 2:
                    lblMsg.Text = "保存修改成功";
                    owner.eidtGdvRow(noteDate, rtxtMain.Text, chkAwoke.Checked);
                    break;
                case 3:
                    lblMsg.Text = "因内容为空，已删除此日记事";
                    owner.delGdvRow(noteDate);
                    owner.reSetTree(noteDate, false);
                    break;
                default:
                    lblMsg.Text = "保存失败";
                    break;
            }
            // 失败时保持修改状态，关闭时会再提醒
            if (ret > 0 || ret == -5) {
                // Positive codes and -5 clear the modified state; for example, a return of 0
                // leaves it set, so closing asks again.
                setNoModified();
            }
        }

        private void tsbtbSave_Click(object sender, EventArgs e) {
            save();
        }

        private void frmNoteEdit_FormClosing(object sender, FormClosingEventArgs e) {
            // There is nothing to ask when neither the text nor the reminder has changed since the
            // last load or save.
            if (!rtxtMain.Modified && (awokeOld == chkAwoke.Checked)) {
                return;
            }
            // Choosing 不保存 closes without saving. Closing is never cancelled here, even when the
            // save fails.
            if (Comm.myMsgBox(this, noteDate.ToShortDateString() + " 日记事内容已有变动，是否保存？"
                , "保存", "不保存") == DialogResult.OK) {
                save();
            }
        }

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.ToolStrip toolStrip1;
            this.tsbtbSave = new System.Windows.Forms.ToolStripButton();
            this.chkAwoke = new System.Windows.Forms.CheckBox();
            this.lblMsg = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtbSave});
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(480, 25);
            toolStrip1.TabIndex = 1;
            // 
            // tsbtbSave
            // 
            this.tsbtbSave.Image = Selvetix.Finance.WinUI.Properties.Resources.Save;
            this.tsbtbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtbSave.Name = "tsbtbSave";
            this.tsbtbSave.Size = new System.Drawing.Size(49, 22);
            this.tsbtbSave.Text = "保存";
            this.tsbtbSave.ToolTipText = "保存 (Ctrl+S)";
            this.tsbtbSave.Click += new System.EventHandler(this.tsbtbSave_Click);
            // 
            // chkAwoke
            // 
            this.chkAwoke.AutoSize = true;
            this.chkAwoke.BackColor = System.Drawing.Color.Transparent;
            this.chkAwoke.Location = new System.Drawing.Point(70, 5);
            this.chkAwoke.Name = "chkAwoke";
            this.chkAwoke.TabIndex = 2;
            this.chkAwoke.Text = "提醒";
            this.chkAwoke.UseVisualStyleBackColor = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(130, 7);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Text = "";
            // 
            // frmNoteEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.chkAwoke);
            this.Controls.Add(toolStrip1);
            this.Name = "frmNoteEdit";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记事";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNoteEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmNoteEdit_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
