/*
 * Lets the user pick, add or delete common remark phrases kept by TallySys, and hands the picked
 * phrase to the owner. Every add or delete goes to TallySys first and then reloads the whole list
 * through bindWord, so the list always shows stored data. Picking calls owner.setCommWord with the
 * phrase text and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 常用摘要：选择、添加、删除常用短语。选中的短语通过 IRecRemark 替换调用窗体的摘要
    /// </summary>
    internal sealed class frmRemark : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ListBox lstWord;
        private TextBox txtWord;
        private Button btnAdd;
        private Button btnDel;
        private Button btnOK;
        private Button btnCacel;

        /// <summary>
        /// Receives the chosen phrase; set once in the constructor.
        /// </summary>
        private IRecRemark owner;

        public frmRemark(IRecRemark owner)
        {
            InitializeComponent();
            this.owner = owner;
        }

        private void frmRemark_Load(object sender, EventArgs e)
        {
            bindWord();
        }

        /// <summary>
        /// Shows the word column as text and keeps the id column as value, so deletion goes by id
        /// while selection passes the text. Select and delete need a selected row, so both are
        /// disabled when no phrases are stored.
        /// </summary>
        private void bindWord()
        {
            DataView dv = TallySys.getCommWord();
            this.lstWord.DisplayMember = "word";
            this.lstWord.ValueMember = "id";
            this.lstWord.DataSource = dv;
            this.btnOK.Enabled = this.btnDel.Enabled = dv.Count > 0;
        }

        /// <summary>
        /// 选择：替换调用窗体的摘要并关闭
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.lstWord.SelectedIndex < 0)
            {
                return;
            }
            // Passes the displayed text, not the id, so the owner gets the phrase itself.
            this.owner.setCommWord(this.lstWord.Text);
            this.Close();
        }

        private void lstWord_DoubleClick(object sender, EventArgs e)
        {
            btnOK_Click(sender, e);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string w = Comm.chkStr(this.txtWord.Text.Trim());
            if (w == string.Empty)
            {
                this.txtWord.Focus();
                return;
            }
            // On failure the typed text is kept so the user can retry without retyping.
            if (!TallySys.commWordAdd(w))
            {
                Comm.winMsg(this, "添加失败！", MessageBoxIcon.Hand);
                return;
            }
            // The list is rebuilt before selecting, so the new phrase is in it; if no item matches
            // w, FindStringExact returns -1 and nothing is selected.
            this.txtWord.Text = "";
            bindWord();
            // 选中新加的短语，以便直接选择
            this.lstWord.SelectedIndex = this.lstWord.FindStringExact(w);
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (this.lstWord.SelectedIndex < 0)
            {
                return;
            }
            // Deletes by the id in SelectedValue; the list is reloaded only after the delete
            // succeeds.
            if (!TallySys.commWordDel(this.lstWord.SelectedValue.ToString()))
            {
                Comm.winMsg(this, "删除失败！", MessageBoxIcon.Hand);
                return;
            }
            bindWord();
        }

        private void txtWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter acts as Add, and marking it handled keeps the key from reaching the text
                // box.
                e.Handled = true;
                btnAdd_Click(sender, e);
            }
        }

        private void btnCacel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            System.Windows.Forms.Label label1;
            this.lstWord = new System.Windows.Forms.ListBox();
            this.txtWord = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCacel = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.DarkBlue;
            label1.Location = new System.Drawing.Point(6, 6);
            label1.Name = "label1";
            label1.Text = "常用摘要（双击选择）";
            // 
            // lstWord
            // 
            this.lstWord.FormattingEnabled = true;
            this.lstWord.ItemHeight = 12;
            this.lstWord.Location = new System.Drawing.Point(6, 22);
            this.lstWord.Name = "lstWord";
            this.lstWord.Size = new System.Drawing.Size(186, 112);
            this.lstWord.TabIndex = 0;
            this.lstWord.DoubleClick += new System.EventHandler(this.lstWord_DoubleClick);
            // 
            // txtWord
            // 
            this.txtWord.Location = new System.Drawing.Point(6, 140);
            this.txtWord.MaxLength = 50;
            this.txtWord.Name = "txtWord";
            this.txtWord.Size = new System.Drawing.Size(134, 21);
            this.txtWord.TabIndex = 1;
            this.txtWord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWord_KeyPress);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(144, 139);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnOK
            // 
            this.btnOK.Image = Selvetix.Finance.WinUI.Properties.Resources.dui14;
            this.btnOK.Location = new System.Drawing.Point(6, 168);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "选择";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(70, 168);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(58, 23);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCacel.Image = Selvetix.Finance.WinUI.Properties.Resources.close;
            this.btnCacel.Location = new System.Drawing.Point(132, 168);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(60, 23);
            this.btnCacel.TabIndex = 5;
            this.btnCacel.Text = "关闭";
            this.btnCacel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCacel.UseVisualStyleBackColor = true;
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // frmRemark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCacel;
            this.ClientSize = new System.Drawing.Size(198, 198);
            this.Controls.Add(this.btnCacel);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtWord);
            this.Controls.Add(this.lstWord);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRemark";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            // 位置由调用窗体设定
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "常用摘要";
            this.Load += new System.EventHandler(this.frmRemark_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
