/*
 * Shows a category in a combo box whose own drop-down is held to one pixel and one item. Entering
 * or clicking the box opens a separate picker form, centred over the owning form, in its place.
 * The value is set through setCateNameID or bindCateAfterAdd, which store the name as the only
 * item and the ID pair in the combo box's Tag. The picker and leaving fields keep a second picker
 * from opening while one is alive or while focus is coming back. CateType must be set before the
 * picker opens, because it decides which picker form is used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;

namespace Selvetix.Finance.WinUI.Admin.CateInOut
{
	/// <summary>
	/// UcCateSelectCombox 的摘要说明。
	/// </summary>
	public class UcCateSelectCombox : System.Windows.Forms.UserControl,ICateAdd
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox cbxCate;

        /// <summary>
        /// 设置控件类型0为收支,1为借贷
        /// </summary>
        private CateInOutSys.emCateType cateType = CateInOutSys.emCateType.All;

        /// <summary>
        /// 类型值发生改变后发生的事件
        /// </summary>
        public event EventHandler CateTextChanged;

        /// <summary>
        /// Stays set after the picker closes, so the click check tests IsDisposed and not null to
        /// tell whether a picker is still open.
        /// </summary>
        private Form picker;//打开的选择窗口
        private bool leaving;//正在离开下拉框

        public UcCateSelectCombox()
        {
			InitializeComponent();
		}

        /// <summary>
        /// 设置控件类型
        /// </summary>
        public CateInOutSys.emCateType CateType
        {
            get { return this.cateType; }
            set { cateType = value; }
        }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string CateName
        {
            get { return cbxCate.Text; }
        }

        /// <summary>
        /// 分类编号
        /// </summary>
        public string CateID
        {
            // An empty text or an unset Tag returns "". Otherwise Tag must hold the
            // CateIDAndParentID set by setCateNameID.
            get { return cbxCate.Text == string.Empty || cbxCate.Tag == null ? "" : ((CateIDAndParentID)cbxCate.Tag).cateID; }
        }

        /// <summary>
        /// 取得分类编号和父编号
        /// </summary>
        public CateIDAndParentID CateIDParentID
        {
            // Returns a fresh empty pair when no text is shown; otherwise it casts Tag, so the
            // result is null if Tag was never set.
            get { return cbxCate.Text == string.Empty ? new CateIDAndParentID() : (CateIDAndParentID)cbxCate.Tag; }
        }

        /// <summary>
        /// 控件被点击后，显示选择框
        /// </summary>
        private void cbxCate_Click(object sender, System.EventArgs e)
        {
            // 一次点击先后触发 Enter 和 Click：已打开的选择窗口不再打开第二个
            if (leaving || (picker != null && !picker.IsDisposed)) { return; }
            showCateSelect();

        }

        /// <summary>
        /// Mono 在选择窗口关闭、所属窗口重新激活时，对下拉框先触发 Leave 再触发 Enter：同一消息里的这次 Enter 不打开选择窗口
        /// </summary>
        private void cbxCate_Leave(object sender, System.EventArgs e)
        {
            leaving = true;
            // BeginInvoke queues the reset behind the messages now being handled, so the Enter
            // raised in the same burst still sees leaving as true, while a later click sees false.
            BeginInvoke((MethodInvoker)delegate { leaving = false; });
        }

        /// <summary>
        /// 显示选择框
        /// </summary>
        public void showCateSelect()
        {

            Form f = this.FindForm();
            // Screen rectangle of the owner's client area; each picker is centred in it. For
            // example, client left 100, width 800 and picker width 500 give Left = 100 + (800 -
            // 500) / 2 = 250.
            Rectangle rFind = f.RectangleToScreen(f.ClientRectangle);

            // All opens the picker for all categories. Any other type opens the picker
            // limited to that type.
            if (cateType == CateInOutSys.emCateType.All)
            {
                frmCateSelectAll frm = new frmCateSelectAll(this);
                picker = frm;
                frm.Left = rFind.Left + (rFind.Width - frm.Width) / 2;
                frm.Top = rFind.Top + (rFind.Height - frm.Height) / 2;
                // A picker that runs past the primary screen's right edge is pulled back to screen
                // width minus 515; Left and Top are then each kept at 10 or more, so on a narrow
                // screen the lower clamp wins.
                if (frm.Right > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)
                {
                    frm.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 515;
                }
                if (frm.Left < 10)
                {
                    frm.Left = 10;
                }
                if (frm.Top < 10)
                {
                    frm.Top = 10;
                }
                // Shown modeless with the owner form, so this method returns at once and only the
                // picker field marks it as open.
                frm.Show(f);
                frm.BringToFront();
            }
            else
            {
                frmCateSelect frm = new frmCateSelect(this, cateType);
                picker = frm;
                frm.Left = rFind.Left + (rFind.Width - frm.Width) / 2;
                frm.Top = rFind.Top + (rFind.Height - frm.Height) / 2;
                if (frm.Right > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)
                {
                    frm.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 515;
                }
                if (frm.Left < 10)
                {
                    frm.Left = 10;
                }
                if (frm.Top < 10)
                {
                    frm.Top = 10;
                }
                frm.Show(f);
                frm.BringToFront();
            }
            

        }
        /// <summary>
        /// 绑定分类名称
        /// </summary>
        public void bindCateAfterAdd(string newCateName, CateIDAndParentID idInfo)
        {
            setCateNameID(newCateName, idInfo);

        }

        /// <summary>
        /// 设置名称和编号
        /// </summary>
        public void setCateNameID(string name, CateIDAndParentID idInfo)
        {
            string oldName = cbxCate.Text;
            // Tag is replaced even when the name is unchanged, so a same-named category with
            // another ID changes CateID without raising any event.
            cbxCate.Tag = idInfo;
            cbxCate.Items.Clear();
            cbxCate.Items.Add(name);
            cbxCate.Text = name;
            // Events fire only when the name changes: OnValueChanged first, then CateTextChanged
            // if it has subscribers.
            if (oldName != name)
            {
                this.OnValueChanged(new System.EventArgs());
                if (CateTextChanged != null)
                {
                    CateTextChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// 内容发生改变后触发
        /// </summary>
        /// <param name="eventargs"></param>
        protected virtual void OnValueChanged(EventArgs eventargs)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter and Click both go to cbxCate_Click, and Leave sets the guard that handler checks;
        /// the one-pixel, one-item drop-down leaves the picker form as the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxCate = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxCate
            // 
            this.cbxCate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxCate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxCate.DropDownHeight = 1;
            this.cbxCate.IntegralHeight = false;
            this.cbxCate.ItemHeight = 14;
            this.cbxCate.Location = new System.Drawing.Point(0, 0);
            this.cbxCate.Margin = new System.Windows.Forms.Padding(0);
            this.cbxCate.MaxDropDownItems = 1;
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new System.Drawing.Size(120, 20);
            this.cbxCate.TabIndex = 0;
            this.cbxCate.Enter += new System.EventHandler(this.cbxCate_Click);
            this.cbxCate.Click += new System.EventHandler(this.cbxCate_Click);
            this.cbxCate.Leave += new System.EventHandler(this.cbxCate_Leave);
            // 
            // UcCateSelectCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxCate);
            this.Name = "UcCateSelectCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.ResumeLayout(false);
        }
	}
}
