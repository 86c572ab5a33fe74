/*
 * Shows operation-log entries for a date range in a read-only grid and lets the user delete
 * entries older than a month or clear the whole log. The selectDate array holds the range shared
 * by the load handler, both date pickers and bind, which rebuilds the grid from
 * BusinessFacade.LogSys.logGet. After a delete or clear, a new log entry records the action, the
 * grid is rebuilt, and disMsg shows the result in a yellow label for two seconds.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;



namespace Selvetix.Finance.WinUI.Admin
{
    /// <summary>
    /// 操作日志管理
    /// </summary>
    internal sealed partial class frmLogAdmin : FormInnerBase
    {
        /// <summary>
        /// Index 0 is the range start and index 1 the end; it must be assigned before the pickers
        /// change, because their handlers write into it.
        /// </summary>
        private DateTime[] selectDate;

        //初始化
        public frmLogAdmin()
        {
            InitializeComponent();
        }

        #region 窗体事件
        private void frmLogAdmin_Load(object sender, EventArgs e)
        {
            selectDate = Comm.getDateStart_End("1W", DateTime.Now);
            // Changing a picker's Value can raise its ValueChanged handler, which calls bind, so
            // the grid may be filled more than once during load.
            dateStart.Value = selectDate[0];
            dateEnd.Value = selectDate[1];
            bind();
            dateStart.Focus();
            Comm.setStatus("就绪");
        }
       
        #endregion

        #region 工具栏事件
        //删除
        private void tbtnDel_Click(object sender, EventArgs e)
        {
            if (Comm.myMsgBox(this, "确定删除一个月以前日志？", "提示", Comm.emMsgIcon.疑问, false) != DialogResult.OK)
                return;            
            if (BusinessFacade.LogSys.logDelByDate(DateTime.Now.AddMonths(-1)))
            {
                BusinessFacade.LogSys.logAdd("删除一个月以前操作日志", Config.UserName);
                bind();
                disMsg("删除成功");
            }
            else
                disMsg("删除失败");
        }

        // 清空
        private void tbtnClear_Click(object sender, EventArgs e)
        {
            if (Comm.myMsgBox(this, "确定清空日志？", "提示", Comm.emMsgIcon.疑问, false) != DialogResult.OK)
                return;
            // DateTime.MaxValue is passed as the cutoff here, where the other button passes now
            // minus one month.
            if (BusinessFacade.LogSys.logDelByDate(DateTime.MaxValue))
            {
                BusinessFacade.LogSys.logAdd("清空操作日志", Config.UserName);
                bind();
                disMsg("删除成功");
            }
            else
                disMsg("删除失败");
        }

        //日期选择
        private void dateStart_ValueChanged(object sender, EventArgs e)
        {
            selectDate[0] = dateStart.Value;
            bind();
        }

        private void dateEnd_ValueChanged(object sender, EventArgs e)
        {
            // Moves the end to the last second of the chosen day, so a pick of a given day covers
            // entries up to 23:59:59 on that day.
            selectDate[1] = DateTime.Parse(dateEnd.Value.ToShortDateString() + " 23:59:59");
            bind();
        }
        #endregion

        //绑定
        private void bind()
        {
            dvUser.SuspendLayout();
            dvUser.Rows.Clear();
            DataView dv = BusinessFacade.LogSys.logGet(selectDate[0], selectDate[1]);
            foreach (DataRowView drv in dv)
            {
                // Values are added in the grid's column order: time, remark, operator, hidden Id.
                dvUser.Rows.Add(
                    drv["doTime"],
                    drv["content"],
                    drv["UserName"],
                    drv["logId"]
                    );
            }
            // Clears any sort arrow, since the rebuilt rows are in the query's order.
            if (dvUser.SortedColumn != null)
                dvUser.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            dvUser.CurrentCell = null;
            dvUser.ResumeLayout();
            dv.Dispose();
        }
        
        //信息显示
        private void disMsg(string msg)
        {
            if (msg == string.Empty)
                return;
            Comm.setStatus(msg);
            // One-shot timer of 2000 ms; SynchronizingObject raises Elapsed on the form's UI
            // thread so the label can be changed there.
            System.Timers.Timer t = new System.Timers.Timer(2000);//设置间隔时间
            t.AutoReset = false;
            t.SynchronizingObject = this;
            t.Elapsed += new System.Timers.ElapsedEventHandler(OnMsgTimedEvent);
            lblMsg.Text = msg;
            lblMsg.Visible = true;
            t.Start();
        }

        // 消息显示计时器
        private void OnMsgTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {                
                lblMsg.Text = "";
                lblMsg.Visible = false;
            }            
            catch { }  
        }
    }
}
