/*
 * Shows one reminder dialog in one of two modes picked by the constructor: a dated note shown as
 * rich text, or a plan item whose details are built into a text summary. On load, the dialog
 * fetches its data. If the data is gone, it reports this and closes. The action button then
 * acknowledges the note or carries out the plan item. For plan items, the loaded row `r` is shared
 * by the loading, summary, execute, delete and stop code, so `loadPlan` must run first. A
 * successful execute or delete sets `DialogResult.OK` before closing, so the caller can tell that
 * something changed.
 */
using System;
using System.Windows.Forms;
using static Selvetix.Finance.BusinessFacade.PlanSys;
using Selvetix.Finance.WinUI.Framework;
using System.Data;
using Selvetix.Finance.BusinessFacade;
using System.Text;

namespace Selvetix.Finance.WinUI.Plan {
    /// <summary>
    /// 计划执行
    /// </summary>
    internal sealed partial class frmPlanDo : Form {
        string _itemId;
        /// <summary>
        /// When false, the delete and stop buttons are disabled for plan items.
        /// </summary>
        bool _isCanStop;

        DateTime _noteDate;
        /// <summary>
        /// Set only by the note constructor; every later branch between note and plan mode reads
        /// this flag.
        /// </summary>
        bool _isNote;

        /// <summary>
        /// 计划执行
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="isCanStop"></param>
        public frmPlanDo(string itemId, bool isCanStop) {
            InitializeComponent();
            _itemId = itemId;
            _isCanStop = isCanStop;
        }

        /// <summary>
        /// 记事提醒
        /// </summary>
        /// <param name="noteDate"></param>
        public frmPlanDo(DateTime noteDate) {
            InitializeComponent();
            _noteDate = noteDate;

            // Note mode shows the rich text box in place of the plan summary label, and it hides
            // the plan-only delete and stop buttons.
            lblTxt.Visible = btnDel.Visible = btnStop.Visible = false;
            rtxtMain.Visible = _isNote = true;

            btnDo.Text = "知道了";
            this.Text = "记事提醒 " + _noteDate.ToString("d");

            lblMsg.Text = "记事日期";
            lblDate.Text = _noteDate.ToString("d");
        }

        /// <summary>
        /// Runs after both constructors, so the data fetch happens here rather than in the
        /// constructor.
        /// </summary>
        private void frmPlanDo_Load(object sender, EventArgs e) {
            if (_isNote) {
                loadNote(); return;
            }

            loadPlan();
        }

        #region 记事

        private void loadNote() {
            DataRowView rv = NoteSys.getNoteByDate(_noteDate);
            if (rv == null) {
                Comm.winMsg(this, "未能提取此日记事，请查对此记事是否已删除！", MessageBoxIcon.Error);
                // The return is needed because `Close` does not stop this method from running on
                // to the `Rtf` assignment with a null row.
                base.Close(); return;
            }

            // The note's `body` column is read as RTF markup, not plain text.
            rtxtMain.Rtf = rv["body"].ToString();
        }
        #endregion

        /// <summary>
        /// 执行或知道
        /// </summary>
        private void btnDo_Click(object sender, EventArgs e) {
            if (_isNote) {
                doNote(); return;
            }
            doPlan();
        }

        private void doNote() {
            // Only a successful update closes the form with OK; on failure the dialog stays open
            // so the user can try again.
            if (NoteSys.setNoteAwokeNo(_noteDate)) {
                DialogResult = DialogResult.OK;
                LogSys.logAdd("记事提醒知道：" + _noteDate.ToString("d"), Config.UserName);
                Comm.setStatus("记事提醒已知道：" + _noteDate.ToString("d"));
                base.Close();
                return;
            }

            Comm.winMsg(this, "设置记事提醒已知道失败！", MessageBoxIcon.Error);
        }

        #region 计划事务

        /// <summary>
        /// The plan row loaded by `loadPlan`; it stays null in note mode and when loading fails.
        /// </summary>
        DataRowView r;

        private void loadPlan() {
            r = PlanSys.getPlanItemForDo(_itemId);
            if (r == null) {
                Comm.winMsg(this, "未能提取信息，请查对此任务是否已删除！", MessageBoxIcon.Error);
                base.Close(); return;
            }

            // An item already marked done can be viewed but not executed again.
            if (r["isDo"].ToString() == "True") {
                btnDo.Enabled = false;
            }

            btnDel.Enabled = _isCanStop;
            btnStop.Enabled = _isCanStop;
            // Flags above 100 hide the stop button even when `_isCanStop` enabled it. `int.Parse`
            // throws if the column is empty.
            if (int.Parse(r["planFlag"].ToString()) > 100) {
                btnStop.Visible = false;
            }

            bind();
        }

        /// <summary>
        /// Set in `bind`; `getTrans` reads it to choose its account labels.
        /// </summary>
        emPlayType planType;

        private void doPlan() {
            if (PlanSys.doPlanItem(r)) {
                DialogResult = DialogResult.OK;
                string msg = r["PlanName"].ToString();
                LogSys.logAdd("执行计划：" + msg, Config.UserName);
                Comm.setStatus("执行计划任务成功：" + msg);
                base.Close();
                return;
            }

            Comm.winMsg(this, "执行失败！", MessageBoxIcon.Error);
        }

        private void bind() {
            // Parses the column text as an enum member name, so an unknown value throws here. The
            // member's name also becomes the window title.
            planType = (emPlayType)Enum.Parse(typeof(emPlayType),
                r["PlanType"].ToString());
            this.Text = planType.ToString();

            string pName = r["planName"].ToString();
            lblMsg.Text = pName;
            lblDate.Text = "日期：" +
                DateTime.Parse(r["itemdoDate"].ToString()).ToShortDateString();

            StringBuilder sb = new StringBuilder();
            // `AppendLine()` after the name line adds a blank line before the type-specific
            // details.
            sb.AppendLine("名称：" + pName +
                (r["isDo"].ToString() == "True" ? "    已执行" : "")).AppendLine();
            // Balance alerts and plain reminders only acknowledge, so their button is relabelled.
            // Income, expense and the remaining transfer-style types keep the execute label.
            switch (planType) {
                case emPlayType.普通提醒:
                    btnDo.Text = "知道了";
                    sb.AppendLine(getDatemsg());
                    break;
                case emPlayType.账户余额低于提醒:
                    btnDo.Text = "知道了";
                    sb.AppendLine(getAccMsg(true));
                    break;
                case emPlayType.账户余额高于提醒:
                    btnDo.Text = "知道了";
                    sb.AppendLine(getAccMsg(false));
                    break;
                case emPlayType.支出计划:
                    sb.AppendLine(inOrOutMsg(false));
                    sb.AppendLine(getDatemsg());
                    break;
                case emPlayType.收入计划:
                    sb.AppendLine(inOrOutMsg(true));
                    sb.AppendLine(getDatemsg());
                    break;
                default:
                    sb.AppendLine(getTrans());
                    sb.AppendLine(getDatemsg());
                    break;
            }
            sb.Append("备注说明：" + r["remark"].ToString());

            lblTxt.Text = sb.ToString();
        }

        /// <summary>
        /// Encodes the plan period as a coded string for `PlanSys.getFreqRemarkByCode`.
        /// </summary>
        private string getDatemsg() {
            string freq = r["Freq"].ToString();
            string endDate = r["EndDate"].ToString();

            string dtMsg = DateTime.Parse(r["BeginDate"].ToString()).ToShortDateString();
            // An end date takes precedence over a run count. With no end date and a `DoTimes` of
            // 5, the result is the begin date followed by "|C|5". With neither an end date nor a
            // run count, "|N|" is added unless the frequency is "C1".
            if (endDate != string.Empty) {
                dtMsg += "|E|" + DateTime.Parse(endDate).ToShortDateString();
            } else if (int.Parse(r["DoTimes"].ToString()) > 0) {
                dtMsg += "|C|" + r["DoTimes"].ToString();
            } else {
                dtMsg += freq == "C1" ? "" : "|N|";
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("计划时期：" + PlanSys.getFreqRemarkByCode(freq, dtMsg));
            return sb.ToString();
        }

        /// <summary>
        /// `isMin` picks the "below" or "above" wording. The amount is shown in the currency of the
        /// main account.
        /// </summary>
        private string getAccMsg(bool isMin) {
            // The indexer lookup assumes the account ID is present in `AccSimple`.
            AccountSimple acc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            return acc.Name + " 余额： 已达到、" + (isMin ? "低于 " : "超过 ") +
                r["PlanMoney"].ToString() + " " + acc.MoneyName + "\r\n";
        }

        private string inOrOutMsg(bool isIn) {
            AccountSimple acc = AccountSys.AccSimple[r["AccMainID"].ToString()];
            string OI = isIn ? "收入" : "支出";

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(OI + "账户：" + acc.Name);
            sb.AppendLine(OI + "分类：" + CateInOutSys.getNameByID(r["CateID"].ToString()));
            sb.AppendLine("每次金额：" + r["PlanMoney"].ToString() + " " + acc.MoneyName);
            sb.AppendLine("发生人员：" + PerOrgSys.getNameByID(r["OccuPerID"].ToString()));
            return sb.ToString();
        }

        private string getTrans() {
            // The main account is the receiving or debt side, and `AccOutId` is the paying or
            // creditor side, as the labels below show.
            AccountSimple accIn = AccountSys.AccSimple[r["AccMainID"].ToString()];
            AccountSimple accOut = AccountSys.AccSimple[r["AccOutId"].ToString()];

            StringBuilder sb = new StringBuilder();
            // Types other than these three add no account lines, but the amount line below is
            // still written.
            switch (planType) {
                case emPlayType.转账计划:
                    sb.AppendLine("转入账户：" + accIn.Name);
                    sb.AppendLine("转出账户：" + accOut.Name);
                    break;
                case emPlayType.收款计划:
                    sb.AppendLine("转入账户：" + accIn.Name);
                    sb.AppendLine("债权账户：" + accOut.Name);
                    break;
                case emPlayType.还款计划:
                    sb.AppendLine("债务账户：" + accIn.Name);
                    sb.AppendLine("付款账户：" + accOut.Name);
                    break;
            }
            // The amount is labelled with the main account's currency. When the two currencies
            // differ, a note says the amount will be converted using the system exchange rates.
            sb.AppendLine("每次金额：" + r["PlanMoney"].ToString() + " " + accIn.MoneyName);
            if (accIn.MoneyName != accOut.MoneyName) {
                sb.AppendLine("注：因账户币种不同，将按照系统货币设置中汇率自动换算。");
            }
            return sb.ToString();
        }
        #endregion

        private void btnCancle_Click(object sender, EventArgs e) {
            // `DialogResult` stays `Cancel`, as set on this button in the designer, so the caller
            // sees no change.
            base.Close();
        }


        /// <summary>
        /// 删除计划
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e) {
            if (Comm.myMsgBox(this, "删除此任务？", "删除提示",
                Comm.emMsgIcon.疑问, false) != DialogResult.OK) {
                return;
            }

            // Deletes by `_itemId` but reads the name from `r`; this button is hidden in note
            // mode, where `r` is null.
            if (PlanSys.delPlanItemOne(_itemId)) {
                DialogResult = DialogResult.OK;
                string msg = r["PlanName"].ToString();
                LogSys.logAdd("删除计划任务：" + msg, Config.UserName);
                Comm.setStatus("删除计划任务成功：" + msg);
                base.Close();
                return;
            }

            Comm.winMsg(this, "删除失败！", MessageBoxIcon.Error);
        }

        /// <summary>
        /// 停止计划执行
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e) {
            if (Comm.myMsgBox(this, "确定停止此计划的执行？您可以在计划管理中重新启动", "提示",
                Comm.emMsgIcon.疑问, false) != DialogResult.OK) {
                return;
            }
            // Stops the whole plan by its `PlanID`, not just this item.
            if (PlanSys.setPlanFlag(r["PlanID"].ToString(), (byte)emPlanFlag.停止)) {
                string msg = r["PlanName"].ToString();
                LogSys.logAdd("停止计划：" + msg, Config.UserName);
                Comm.winMsg(this, "计划停止成功！", MessageBoxIcon.Information);
                Comm.setStatus("计划停止成功：" + msg);
                // After a stop, the dialog stays open and `DialogResult` is left unchanged, unlike
                // a delete or execute.
                return;
            }

            Comm.winMsg(this, "计划停止失败！", MessageBoxIcon.Error);
        }
    }
}
