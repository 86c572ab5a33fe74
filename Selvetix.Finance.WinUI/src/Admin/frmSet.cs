/*
 * Admin shell with a page tree on the left and the selected page hosted on the right. Each tree
 * node's Tag holds a form type name relative to this class's namespace. Load builds the nodes and
 * selects the one matching this.Tag, defaulting to the category page, and that selection raises
 * AfterSelect. AfterSelect resolves the full type name and returns if that page is already shown.
 * Otherwise it closes the current page, creates the new one via Comm.CreatForm and docks it into
 * panMain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvetix.Finance.WinUI.Module;

namespace Selvetix.Finance.WinUI.Admin
{
    /// <summary>
    /// 管理设置：左侧菜单树，右侧显示所选的管理页面
    /// </summary>
    internal sealed class frmSet : FormInnerBase
    {
        private TreeView tvSet;
        private Panel panMain;
        private ImageList imgList;

        /// <summary>
        /// 显示当前控制器
        /// </summary>
        private Form nowInnerForm;

        public frmSet()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tvSet = new TreeView();
            this.panMain = new Panel();
            panelMenu panelMenu1 = new panelMenu();
            SplitContainer splitContainer1 = new SplitContainer();
            Panel panel1 = new Panel();
            picLabel picLabel1 = new picLabel();
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(splitContainer1);
            panelMenu1.Dock = DockStyle.Fill;
            panelMenu1.Margin = new Padding(0);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Panel1.Controls.Add(this.tvSet);
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.Controls.Add(this.panMain);
            splitContainer1.Size = new Size(697, 452);
            splitContainer1.SplitterDistance = 140;
            // 
            // panel1
            // 
            panel1.Controls.Add(picLabel1);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(140, 26);
            // 
            // picLabel1
            // 
            picLabel1.AutoSize = true;
            picLabel1.Location = new Point(5, 5);
            picLabel1.TextTitle = "系统管理";
            // 
            // tvSet
            // 
            this.tvSet.BackColor = Color.White;
            this.tvSet.BorderStyle = BorderStyle.None;
            this.tvSet.Dock = DockStyle.Fill;
            this.tvSet.HideSelection = false;
            this.tvSet.ItemHeight = 20;
            this.tvSet.Name = "tvSet";
            this.tvSet.AfterSelect += new TreeViewEventHandler(this.tvSet_AfterSelect);
            // 
            // panMain
            // 
            this.panMain.Dock = DockStyle.Fill;
            this.panMain.Name = "panMain";
            // 
            // frmSet
            // 
            this.ClientSize = new Size(697, 452);
            this.Controls.Add(panelMenu1);
            this.Name = "frmSet";
            this.Text = "系统管理";
            this.Load += new EventHandler(this.frmSet_Load);
        }

        /// <summary>
        /// 窗口初始化，Tag为要显示的管理页面类名（相对本命名空间）
        /// </summary>
        private void frmSet_Load(object sender, EventArgs e)
        {
            imgList = new ImageList();
            imgList.ImageSize = new Size(16, 16);
            // The only image, index 0, is used by every node.
            imgList.Images.Add(Properties.Resources.set);
            tvSet.ImageList = imgList;

            tvSet.Nodes.Add(getTreeNode("收支类别", "CateInOut.frmCateSet"));
            tvSet.Nodes.Add(getTreeNode("人员与机构", "PerOrg.frmPerOrgSet"));
            tvSet.Nodes.Add(getTreeNode("货币", "Money.frmMoneySet"));
            tvSet.Nodes.Add(getTreeNode("系统设置", "frmSysSet"));
            tvSet.Nodes.Add(getTreeNode("备份/还原", "Data.frmDataBak"));
            tvSet.Nodes.Add(getTreeNode("导入/导出", "Data.frmDataInOut"));
            tvSet.Nodes.Add(getTreeNode("操作日志", "frmLogAdmin"));
            tvSet.Nodes.Add(getTreeNode("用户管理", "User.frmUserAdmin"));
            tvSet.Nodes.Add(getTreeNode("修改密码", "User.frmRePW"));

            // A null or empty Tag falls back to the income and expense category page.
            string page = (this.Tag == null || this.Tag.ToString() == "") ? "CateInOut.frmCateSet" : this.Tag.ToString();
            foreach (TreeNode node in tvSet.Nodes)
            {
                if (node.Tag.ToString() == page)
                {
                    //选中节点即显示此页面
                    tvSet.SelectedNode = node;
                }
            }
        }

        private TreeNode getTreeNode(string name, string tag)
        {
            TreeNode node = new TreeNode(name, 0, 0);
            node.Tag = tag;
            return node;
        }

        /// <summary>
        /// 节点点击事件，显示所选的管理页面
        /// </summary>
        private void tvSet_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // For example, the namespace "Selvetix.Finance.WinUI.Admin" plus "User.frmUserAdmin"
            // gives "Selvetix.Finance.WinUI.Admin.User.frmUserAdmin".
            string formType = this.GetType().Namespace + "." + e.Node.Tag.ToString();
            if (nowInnerForm != null)
            {
                // Type.ToString returns the same full-name format, so selecting the current node
                // again does nothing.
                if (nowInnerForm.GetType().ToString() == formType)
                {
                    //当前已经加载则不再加载
                    return;
                }
                nowInnerForm.Close();
            }
            Form innerForm = Framework.Comm.CreatForm(formType);
            // A form must stop being top-level before it can be placed inside another control.
            innerForm.TopLevel = false;
            innerForm.Dock = DockStyle.Fill;
            innerForm.Parent = panMain;
            innerForm.Show();
            nowInnerForm = innerForm;
        }
    }
}
