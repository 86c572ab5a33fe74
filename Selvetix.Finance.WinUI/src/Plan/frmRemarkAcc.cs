/*
 * A dialog without a control box that collects a reminder's title, frequency, first date, repeat
 * count and remark, and turns them into a PlanInfo through getPlan. Choosing the one-time
 * frequency pins the count to 1 and disables it.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.WinUI.Framework;

namespace Selvetix.Finance.WinUI.Plan
{
    sealed partial class frmRemarkAcc : Form
    {

        public frmRemarkAcc()
        {
            InitializeComponent();
        }

        private void cbxFreg_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFreg.Text == "一次性")
            {
                nudSum.Value = 1;
                lblSum.Enabled = nudSum.Enabled = false;
            }
            else
            {
                lblSum.Enabled = nudSum.Enabled = true;
            }
        }

        /// <summary>
        /// 获取计划信息
        /// </summary>
        /// <returns></returns>
        public Selvetix.Finance.DataAccess.PlanInfo getPlan()
        {
    
                // Returns null after warning and focusing the title when it is empty, so callers
                // must check for null before using the plan.
                string tSendName = Comm.chkStr(txtTitle.Text.Trim());
                if (tSendName == string.Empty)
                {
                    Comm.winMsg(this, "请填写提醒标题！", MessageBoxIcon.Asterisk);
                    txtTitle.Focus();
                    return null;
                }
                NameValueCollection v = new NameValueCollection();
                v.Add("name", tSendName);
                v.Add("type", PlanSys.emPlayType.普通提醒.ToString("D"));
                // The frequency code is derived from the chosen frequency text together with the
                // first reminder date.
                v.Add("freq", PlanSys.getFreqCode(cbxFreg.Text, dtpDate.Value));
                v.Add("beginDate", dtpDate.Text);
                v.Add("doTimes", nudSum.Value.ToString());
                v.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
                return new PlanInfo(v);
         
        }

        private void frmRemarkAcc_Load(object sender, EventArgs e)
        {
            // Setting the text raises cbxFreg_SelectedIndexChanged, which disables the count for
            // the one-time choice. The first reminder defaults to one month from now.
            cbxFreg.Text = "一次性";
            nudSum.Value = 1;
            dtpDate.Value = DateTime.Now.AddMonths(1);
        }
    }
}
