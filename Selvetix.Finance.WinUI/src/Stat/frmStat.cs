/*
 * Shows the statistics screen: a tree on the left lists report groups and reports, and picking a
 * report embeds that report's form in panMain on the right. Each report node's Tag holds a form
 * class name, which is prefixed with this class's namespace and passed to
 * WinUI.Framework.Comm.CreatForm. Only one embedded form is kept in nowInnerForm: choosing a
 * different report closes it first. Load builds the tree and, if the window's own Tag names a
 * report, opens it at once.
 */
using System;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Stat
{
    /// <summary>
    /// 报表统计
    /// </summary>
    internal sealed partial class frmStat : FormInnerBase
    {
        /// <summary>
        /// 显示当前控制器
        /// </summary>
        private Form nowInnerForm;

        public frmStat()
        {
            InitializeComponent();
            //重新计算账户数据
            Selvetix.Finance.BusinessFacade.AccountSys.reSetAccAll();
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void frmStat_Load(object sender, EventArgs e)
        {
            // Image index 0 (folder) is used by group nodes and index 1 by report nodes, so the
            // order of these two Add calls must match those indexes.
            imgList = new ImageList();
            imgList.ImageSize = new System.Drawing.Size(16, 16);
            imgList.Images.Add(Properties.Resources.folder);
            imgList.Images.Add(Properties.Resources.d2);
            tvStat.ImageList = imgList;

            bindTree();

            // The Tag holds a bare class name, e.g. "frmAccStat" becomes
            // "Selvetix.Finance.WinUI.Stat.frmAccStat". Opening a form here does not select its
            // tree node.
            if (this.Tag != null && !string.IsNullOrEmpty(this.Tag.ToString()))
            {
                setInnerForm((this.GetType().Namespace + "." + this.Tag.ToString()));
            }
        }

        /// <summary>
        /// 创建菜单树图
        /// </summary>
        private void bindTree()
        {
            tvStat.SuspendLayout();

            TreeNode node1 = new TreeNode("收支统计", 0, 0);
            // The "no" marker makes tvStat_AfterSelect ignore group nodes, so no report form may
            // be named "no".
            node1.Tag = "no";
            tvStat.Nodes.Add(node1);

            //统计
            node1.Nodes.Add(getTreeNode("日常收支表", "frmStatInOut"));
            // The second argument is appended to this namespace, so each report form must live in
            // Selvetix.Finance.WinUI.Stat.
            node1.Nodes.Add(getTreeNode("成员收支表", "frmPerInout"));
            node1.Nodes.Add(getTreeNode("收支明细表", "frmInOutList"));
            node1.Nodes.Add(getTreeNode("账户资金流动表", "frmAccInOutStat"));
            node1.Nodes.Add(getTreeNode("资金流动明细表", "frmMoneyInOut"));
            node1.Nodes.Add(getTreeNode("账户日余额表", "frmAccBalance"));
            node1.Nodes.Add(getTreeNode("月收支对比表", "frmInOutMonthComp"));
            node1.Nodes.Add(getTreeNode("年收支对比表", "frmInOutYear"));
            node1.Nodes.Add(getTreeNode("收支预算对比表", "frmBudgetInOut"));

            node1.Expand();

            //资产负债统计
            TreeNode node2 = new TreeNode("资产负债统计", 0, 0);
            node2.Tag = "no";
            tvStat.Nodes.Add(node2);

            //统计
            node2.Nodes.Add(getTreeNode("资产负债表", "frmDeptStat"));
            node2.Nodes.Add(getTreeNode("账户统计表", "frmAccStat"));
            node2.Nodes.Add(getTreeNode("债权债务表", "frmClaimsDebt"));
            node2.Nodes.Add(getTreeNode("可用资金表", "frmMoneyStat"));

            node2.Expand();

            //投资
            TreeNode node3 = new TreeNode("投资统计", 0, 0);
            node3.Tag = "no";
            tvStat.Nodes.Add(node3);

            //统计
            node3.Nodes.Add(getTreeNode("投资总览表", "frmInvLook"));
            node3.Nodes.Add(getTreeNode("投资交易清单", "frmInvBuyList"));

            node3.Expand();
            tvStat.ResumeLayout();
        }

        /// <summary>
        /// 获得树节点
        /// </summary>
        /// <param name="name">节点显示名称</param>
        /// <param name="tag">窗口类名</param>
        /// <returns>可显示的树节点</returns>
        private TreeNode getTreeNode(string name, string tag)
        {
            TreeNode node = new TreeNode(name, 1, 1);
            node.Tag = tag;
            return node;
        }

        /// <summary>
        /// 设定面板显示窗口
        /// </summary>
        /// <param name="formType">加载的窗口Form</param>
        private void setInnerForm(String formType)
        {
            if (String.IsNullOrEmpty(formType))
            {
                return;
            }
            if (nowInnerForm != null)
            {
                // Full type names are compared. Selecting the report already shown returns early,
                // so that form keeps its current state.
                if (nowInnerForm.GetType().ToString() == formType)
                {
                    //当前已经加载则不再加载
                    return;
                }
                else
                {
                    // The old form is closed before the new one is created, so the panel never
                    // holds two report forms.
                    nowInnerForm.Close();
                }
            }

            Form innerForm = WinUI.Framework.Comm.CreatForm(formType);
            innerForm.Size = panMain.Size;
            // TopLevel must be false before Parent is set, because WinForms rejects adding a
            // top-level form to a control.
            innerForm.TopLevel = false;
            innerForm.Dock = DockStyle.Fill;
            innerForm.Parent = panMain;
            innerForm.Show();
            // Stored so the next call can detect a repeat selection or close this form.
            nowInnerForm = innerForm;//保存当前菜单显示窗口
        }

        /// <summary>
        /// 节点点击事件，显示当前控制器
        /// </summary>
        private void tvStat_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every node built by bindTree has a non-null Tag, which this ToString call relies on.
            string classType = e.Node.Tag.ToString();
            if (classType == "no")
            {
                return;
            }

            setInnerForm((this.GetType().Namespace + "." + classType));
        }
    }
}
