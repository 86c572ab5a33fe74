/*
 * A single account name is shown in a combo box whose dropdown is shrunk to one pixel, and
 * entering or clicking it opens a modeless frmAccountSelect window built with this control and
 * selectType. Names come back through AccountName, reSetAcc or setCbxAcc, which replace the one
 * list item and raise AccTextChanged only when the text really changes. The picker and leaving
 * fields keep one click, or the Leave/Enter pair on reactivation, from opening a second window.
 * AccountID turns the shown name into an ID through BusinessFacade.AccountSys.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Framework;
using System.Collections.Generic;
using LumenWorks.Framework.IO.Csv;



namespace Selvetix.Finance.WinUI.Account
{
    /// <summary>
    /// 账户选择下拉框
    /// </summary>
    internal sealed class UcAccSelectCombox : System.Windows.Forms.UserControl ,IAccSet
    {
        /// <summary>
        /// Backing delegate for AccTextChanged; setCbxAcc reads it into a local before invoking.
        /// </summary>
        private EventHandler accTextChanged;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.ComboBox cbxAcc;

        public event EventHandler AccTextChanged
        {
            add
            {
                // The loop retries until CompareExchange finds the field still holding the
                // delegate it combined against, so concurrent adds are not lost.
                EventHandler eventHandler = this.accTextChanged;
                EventHandler eventHandler2;
                do
                {
                     eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.accTextChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = this.accTextChanged;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.accTextChanged, value2, eventHandler2);
                }
                while (eventHandler != eventHandler2);
            }
        }

        /// <summary>
        /// Passed to the picker on each open; set SelectType before clicking to change which
        /// accounts it offers.
        /// </summary>
        string selectType = "moneyAndDeposit";
        Form picker;//打开的选择窗口
        bool leaving;//正在离开下拉框

        public UcAccSelectCombox()
        {
            InitializeComponent();
        }


        

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxAcc = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbxAcc
            // 
            this.cbxAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbxAcc.DropDownHeight = 1;
            this.cbxAcc.DropDownWidth = 120;
            this.cbxAcc.IntegralHeight = false;
            this.cbxAcc.ItemHeight = 14;
            this.cbxAcc.Location = new System.Drawing.Point(0, 0);
            this.cbxAcc.Margin = new System.Windows.Forms.Padding(0);
            this.cbxAcc.MaxDropDownItems = 1;
            this.cbxAcc.Name = "cbxAcc";
            this.cbxAcc.Size = new System.Drawing.Size(120, 20);
            this.cbxAcc.TabIndex = 0;
            this.cbxAcc.Enter += new System.EventHandler(this.cbxAcc_Click);
            this.cbxAcc.Click += new System.EventHandler(this.cbxAcc_Click);
            this.cbxAcc.Leave += new System.EventHandler(this.cbxAcc_Leave);
            // 
            // UcAccSelectCombox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbxAcc);
            this.Name = "UcAccSelectCombox";
            this.Size = new System.Drawing.Size(120, 20);
            this.ResumeLayout(false);

        }
        #endregion

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("账户名称")]
        public string AccountName
        {
            get
            {
                return cbxAcc.Text;
            }
            set
            {
                setCbxAcc(value);
            }
        }

        public string AccountID
        {
            get
            {
                // An empty box gives "" without calling the name-to-ID lookup.
                if (cbxAcc.Text == string.Empty)
                {
                    return "";
                }
                return BusinessFacade.AccountSys.getIDByName(cbxAcc.Text);
            }
        }

        public string SelectType
        {
            get
            {
                return selectType;
            }
            set
            {
                selectType = value;
            }
        }

        public void reSetAcc(string accName,BusinessFacade.AccountSys.accType addType)
        {
            setCbxAcc(accName);
        }

        public void setCbxAcc(string text)
        {
            // Kept to decide afterwards whether the change event is due.
            var lastText = cbxAcc.Text;
            // The list always holds exactly the current name, so owner-draw and the one-item,
            // one-pixel dropdown show it without offering a choice.
            cbxAcc.Items.Clear();
            cbxAcc.Items.Add(text);
            cbxAcc.Text = text;

            // Re-setting the same name raises nothing; e.g. setting "Cash" while "Cash" is shown
            // only rebuilds the item.
            if (lastText == text)
            {
                return;
            }

            EventHandler handler = this.accTextChanged;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        private void cbxAcc_Click(object sender, EventArgs e)
        {
            // 一次点击先后触发 Enter 和 Click：已打开的选择窗口不再打开第二个
            if (leaving || (picker != null && !picker.IsDisposed)) { return; }
            showAccSelect();
        }

        /// <summary>
        /// Mono 在选择窗口关闭、所属窗口重新激活时，对下拉框先触发 Leave 再触发 Enter：同一消息里的这次 Enter 不打开选择窗口
        /// </summary>
        private void cbxAcc_Leave(object sender, EventArgs e)
        {
            // Set first so an Enter arriving in the same message is ignored by cbxAcc_Click.
            leaving = true;
            // BeginInvoke posts the reset behind the current message, so later clicks open the
            // picker again.
            BeginInvoke((MethodInvoker)delegate { leaving = false; });
        }

        public void showAccSelect()
        {
            // Stored so cbxAcc_Click sees the window as open until it is disposed.
            Form f = picker = new frmAccountSelect(this, selectType);
            Form parentFrm = this.FindForm();
            // Parent client area in screen coordinates; the picker is centred on it, e.g. left
            // 100, width 800, picker width 500 gives Left 250.
            System.Drawing.Rectangle rec = parentFrm.RectangleToScreen(parentFrm.ClientRectangle);
            f.Left = rec.Left + (rec.Width - f.Width) / 2;
            f.Top = rec.Top + (rec.Height - f.Height) / 2;
            // If it would pass the primary screen's right edge, Left is set to screen width minus
            // 515, e.g. 1366 gives 851.
            if (f.Right > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width)
            {
                f.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 515;
            }

            // Keeps at least a 10-pixel margin from the top-left.
            if (f.Left < 10)
            {
                f.Left = 10;
            }
            if (f.Top < 10)
            {
                f.Top = 10;
            }
            // Owned by the parent form but modeless, so this method returns at once.
            f.Show(this.FindForm());
            f.BringToFront();
        }
    }
}
