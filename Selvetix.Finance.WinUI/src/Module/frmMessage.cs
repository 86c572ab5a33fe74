/*
 * Builds a modal message box with an icon, text and OK/Cancel buttons. Every constructor chains to
 * the five-argument one, which sets the title and text, picks a system icon and chooses the
 * default button. On Load the label is measured, and the form and buttons are resized and placed
 * around it, so the text must be set before the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Module
{
    /// <summary>
    /// 系统消息框，只返回 DialogResult.OK 或 DialogResult.Cancel
    /// </summary>
    internal sealed class frmMessage : Form
    {
        private PictureBox picIcon;
        private Label lblMsg;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// The title defaults to the product name and the icon to the question mark.
        /// </summary>
        public frmMessage(string msg)
            : this(Application.ProductName, msg, Comm.emMsgIcon.疑问, true)
        {
        }

        public frmMessage(string title, string msg)
            : this(title, msg, Comm.emMsgIcon.疑问, true)
        {
        }

        /// <summary>
        /// 自定义按钮文字，如“保存”“不保存”
        /// </summary>
        public frmMessage(string msg, string okText, string noText)
            : this(Application.ProductName, msg, Comm.emMsgIcon.疑问, true)
        {
            // These lines run after the chained constructor, so they replace the default button
            // captions.
            btnOk.Text = okText;
            btnCancel.Text = noText;
        }

        public frmMessage(string title, string msg, Comm.emMsgIcon icon)
            : this(title, msg, icon, true)
        {
        }

        /// <summary>
        /// isOk 为 false 时默认按钮为“取消”（用于删除等确认）
        /// </summary>
        public frmMessage(string title, string msg, Comm.emMsgIcon icon, bool isOk)
        {
            InitializeComponent();
            this.Text = title;
            lblMsg.Text = msg;
            switch (icon)
            {
                case Comm.emMsgIcon.信息:
                    picIcon.Image = SystemIcons.Information.ToBitmap();
                    break;
                case Comm.emMsgIcon.警告:
                    picIcon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case Comm.emMsgIcon.错误:
                    picIcon.Image = SystemIcons.Error.ToBitmap();
                    break;
                default:
                    // Any other icon value, including 疑问, gets the question icon.
                    picIcon.Image = SystemIcons.Question.ToBitmap();
                    break;
            }
            this.AcceptButton = isOk ? btnOk : btnCancel;
            // Setting ActiveControl too gives the default button the initial focus, so Enter and
            // the focused button agree.
            this.ActiveControl = isOk ? btnOk : btnCancel;
        }

        private void frmMessage_Load(object sender, EventArgs e)
        {
            // 窗体大小随消息文字变化，超过380宽时折行
            using (Graphics g = lblMsg.CreateGraphics())
            {
                // The 380-pixel width limit makes MeasureString wrap long text. For example, a
                // measured 150.3 by 24 becomes a 153 by 26 label after rounding up and adding 2.
                SizeF sz = g.MeasureString(lblMsg.Text, lblMsg.Font, 380);
                lblMsg.Size = new Size((int)Math.Ceiling(sz.Width) + 2, (int)Math.Ceiling(sz.Height) + 2);
            }
            // The width is the label's right edge plus 20, at least 250. For example, a label at x
            // 60 that is 153 wide ends at 213, so w = max(233, 250) = 250. The height leaves 50
            // pixels below the taller of the label and the icon.
            int w = Math.Max(lblMsg.Right + 20, 250);
            int h = Math.Max(lblMsg.Bottom, picIcon.Bottom) + 50;
            this.ClientSize = new Size(w, h);
            // Buttons are placed right to left from the new size: Cancel 12 pixels from the right
            // edge, OK 8 pixels to its left, both 35 pixels above the bottom.
            btnCancel.Location = new Point(w - btnCancel.Width - 12, h - 35);
            btnOk.Location = new Point(btnCancel.Left - btnOk.Width - 8, h - 35);
        }

        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lblMsg = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Location = new Point(15, 18);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new Size(32, 32);
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new Point(60, 22);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(23, 12);
            this.lblMsg.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确  定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmMessage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(250, 100);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.picIcon);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
