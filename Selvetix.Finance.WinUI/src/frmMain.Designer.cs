namespace Selvetix.Finance.WinUI
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem tsmiPlan_plan;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripMenuItem tsmiPlan_msgAdd;
            System.Windows.Forms.ToolStripMenuItem 账户余额低于提醒ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 账户余额高于提醒ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
            System.Windows.Forms.ToolStripMenuItem 收入计划ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 支出计划ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 转账计划ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收款计划ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 还款计划ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem menuMainItemPlan;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemPlan;
            System.Windows.Forms.ToolStripMenuItem 日常收支表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 成员收支表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支明细表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 资金流动明细表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 月收支对比表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 年度收支表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 收支预算对比表ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripMenuItem 资产负债表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 账户Stat表ToolStripMenuItem1;
            System.Windows.Forms.ToolStripMenuItem 债权债务表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 可用资金表ToolStripMenuItem;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripMenuItem 投资总览表ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 投资交易清单ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem menuMainItemReport;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemReport;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_Cate;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_PerOrg;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_Money;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_Set;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_Bak;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_In;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.ToolStripMenuItem 操作日志ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem 用户管理ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem tsmiAdmin_PW;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemAdmin;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAdmin;
            System.Windows.Forms.ToolStripMenuItem tsmiHelp_help;
            System.Windows.Forms.ToolStripMenuItem tsmiHelp_reg;
            System.Windows.Forms.ToolStripMenuItem tsmiHelp_about;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemHelp;
            System.Windows.Forms.ToolStripMenuItem menuMainItemHelp;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemAcc;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemAcc_tally;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
            System.Windows.Forms.ToolStripMenuItem menuLogoItemExit;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAcc_admin;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAcc_add;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAcc_tally;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAcc_List;
            System.Windows.Forms.ToolStripMenuItem 隐藏菜单ToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAcc_exit;
            System.Windows.Forms.ToolStripMenuItem menuMainItemAcc;
            System.Windows.Forms.ToolStripMenuItem tsmiBudget;
            System.Windows.Forms.ToolStripMenuItem tsmiBudget1;
            System.Windows.Forms.ToolStripMenuItem menuNoteItem;
            System.Windows.Forms.ToolStripMenuItem 记事ToolStripMenuItem;
            System.Windows.Forms.ToolStripButton tsbtnBudg;
            System.Windows.Forms.ToolStripButton tsbtnBak;
            System.Windows.Forms.ToolStripButton toolBtnOutIn;
            System.Windows.Forms.Label lblJy;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cmsPlan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsStat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.账户收支表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账户余额表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsHelp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuLogoItemAcc_admin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLogoItemAcc_add = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLogoItemAcc_list = new System.Windows.Forms.ToolStripMenuItem();
            this.panLine = new System.Windows.Forms.Panel();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.panAll = new System.Windows.Forms.Panel();
            this.panMain = new System.Windows.Forms.Panel();
            this.panTool = new System.Windows.Forms.Panel();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolBtnTally = new System.Windows.Forms.ToolStripButton();
            this.toolBtnListAcc = new System.Windows.Forms.ToolStripButton();
            this.toolBtnReport = new System.Windows.Forms.ToolStripButton();
            this.toolBtnAcc = new System.Windows.Forms.ToolStripButton();
            this.toolBtnPlan = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNote = new System.Windows.Forms.ToolStripButton();
            this.toolBtnTool = new System.Windows.Forms.ToolStripButton();
            this.toolBtnSet = new System.Windows.Forms.ToolStripButton();
            this.tbtnNew = new System.Windows.Forms.ToolStripButton();
            this.toolBtnHelp = new System.Windows.Forms.ToolStripButton();
            this.tsbtnRight = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReg = new System.Windows.Forms.ToolStripButton();
            this.menuLogo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuLogoItemDisMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.help = new System.Windows.Forms.HelpProvider();
            this.panBot = new Selvetix.Finance.WinUI.Module.PanelMoveForm();
            this.pbarMain = new System.Windows.Forms.ProgressBar();
            this.lblTopMsg = new System.Windows.Forms.Label();
            this.panTop = new Selvetix.Finance.WinUI.Module.PanelMoveForm();
            this.lblName = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.panMxBtn = new System.Windows.Forms.Panel();
            this.picMenu = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            tsmiPlan_plan = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            tsmiPlan_msgAdd = new System.Windows.Forms.ToolStripMenuItem();
            账户余额低于提醒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            账户余额高于提醒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            收入计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            支出计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            转账计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收款计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            还款计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemPlan = new System.Windows.Forms.ToolStripMenuItem();
            menuLogoItemPlan = new System.Windows.Forms.ToolStripMenuItem();
            日常收支表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            成员收支表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            资金流动明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            月收支对比表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            年度收支表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            收支预算对比表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            资产负债表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            账户Stat表ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            债权债务表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            可用资金表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            投资总览表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            投资交易清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemReport = new System.Windows.Forms.ToolStripMenuItem();
            menuLogoItemReport = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAdmin_Cate = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAdmin_PerOrg = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAdmin_Money = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            tsmiAdmin_Set = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAdmin_Bak = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAdmin_In = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            操作日志ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            用户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsmiAdmin_PW = new System.Windows.Forms.ToolStripMenuItem();
            menuLogoItemAdmin = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAdmin = new System.Windows.Forms.ToolStripMenuItem();
            tsmiHelp_help = new System.Windows.Forms.ToolStripMenuItem();
            tsmiHelp_reg = new System.Windows.Forms.ToolStripMenuItem();
            tsmiHelp_about = new System.Windows.Forms.ToolStripMenuItem();
            menuLogoItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            menuLogoItemAcc = new System.Windows.Forms.ToolStripMenuItem();
            menuLogoItemAcc_tally = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            menuLogoItemExit = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAcc_admin = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAcc_add = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAcc_tally = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAcc_List = new System.Windows.Forms.ToolStripMenuItem();
            隐藏菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAcc_exit = new System.Windows.Forms.ToolStripMenuItem();
            menuMainItemAcc = new System.Windows.Forms.ToolStripMenuItem();
            tsmiBudget = new System.Windows.Forms.ToolStripMenuItem();
            tsmiBudget1 = new System.Windows.Forms.ToolStripMenuItem();
            menuNoteItem = new System.Windows.Forms.ToolStripMenuItem();
            记事ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tsbtnBudg = new System.Windows.Forms.ToolStripButton();
            tsbtnBak = new System.Windows.Forms.ToolStripButton();
            toolBtnOutIn = new System.Windows.Forms.ToolStripButton();
            lblJy = new System.Windows.Forms.Label();
            this.cmsPlan.SuspendLayout();
            this.cmsStat.SuspendLayout();
            this.cmsSet.SuspendLayout();
            this.cmsHelp.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.panAll.SuspendLayout();
            this.panTool.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.menuLogo.SuspendLayout();
            this.panBot.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panMxBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            this.SuspendLayout();
            // 
            // tsmiPlan_plan
            // 
            tsmiPlan_plan.Name = "tsmiPlan_plan";
            tsmiPlan_plan.Size = new System.Drawing.Size(190, 22);
            tsmiPlan_plan.Tag = "Plan.frmPlanAdmin";
            tsmiPlan_plan.Text = "计划、提醒管理";
            tsmiPlan_plan.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(187, 6);
            // 
            // tsmiPlan_msgAdd
            // 
            tsmiPlan_msgAdd.Name = "tsmiPlan_msgAdd";
            tsmiPlan_msgAdd.Size = new System.Drawing.Size(190, 22);
            tsmiPlan_msgAdd.Tag = "0";
            tsmiPlan_msgAdd.Text = "添加普通提醒";
            tsmiPlan_msgAdd.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 账户余额低于提醒ToolStripMenuItem
            // 
            账户余额低于提醒ToolStripMenuItem.Name = "账户余额低于提醒ToolStripMenuItem";
            账户余额低于提醒ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            账户余额低于提醒ToolStripMenuItem.Tag = "11";
            账户余额低于提醒ToolStripMenuItem.Text = "添加账户余额低于提醒";
            账户余额低于提醒ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 账户余额高于提醒ToolStripMenuItem
            // 
            账户余额高于提醒ToolStripMenuItem.Name = "账户余额高于提醒ToolStripMenuItem";
            账户余额高于提醒ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            账户余额高于提醒ToolStripMenuItem.Tag = "15";
            账户余额高于提醒ToolStripMenuItem.Text = "添加账户余额高于提醒";
            账户余额高于提醒ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new System.Drawing.Size(187, 6);
            // 
            // 收入计划ToolStripMenuItem
            // 
            收入计划ToolStripMenuItem.Name = "收入计划ToolStripMenuItem";
            收入计划ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            收入计划ToolStripMenuItem.Tag = "21";
            收入计划ToolStripMenuItem.Text = "添加收入计划";
            收入计划ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 支出计划ToolStripMenuItem
            // 
            支出计划ToolStripMenuItem.Name = "支出计划ToolStripMenuItem";
            支出计划ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            支出计划ToolStripMenuItem.Tag = "31";
            支出计划ToolStripMenuItem.Text = "添加支出计划";
            支出计划ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 转账计划ToolStripMenuItem
            // 
            转账计划ToolStripMenuItem.Name = "转账计划ToolStripMenuItem";
            转账计划ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            转账计划ToolStripMenuItem.Tag = "41";
            转账计划ToolStripMenuItem.Text = "添加转账计划";
            转账计划ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 收款计划ToolStripMenuItem
            // 
            收款计划ToolStripMenuItem.Name = "收款计划ToolStripMenuItem";
            收款计划ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            收款计划ToolStripMenuItem.Tag = "51";
            收款计划ToolStripMenuItem.Text = "添加收款计划";
            收款计划ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 还款计划ToolStripMenuItem
            // 
            还款计划ToolStripMenuItem.Name = "还款计划ToolStripMenuItem";
            还款计划ToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            还款计划ToolStripMenuItem.Tag = "61";
            还款计划ToolStripMenuItem.Text = "添加还款计划";
            还款计划ToolStripMenuItem.Click += new System.EventHandler(this.tsmiPlan_msgAdd_Click);
            // 
            // 日常收支表ToolStripMenuItem
            // 
            日常收支表ToolStripMenuItem.Name = "日常收支表ToolStripMenuItem";
            日常收支表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            日常收支表ToolStripMenuItem.Tag = "Stat.frmStat,frmStatInOut";
            日常收支表ToolStripMenuItem.Text = "日常收支表";
            日常收支表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 成员收支表ToolStripMenuItem
            // 
            成员收支表ToolStripMenuItem.Name = "成员收支表ToolStripMenuItem";
            成员收支表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            成员收支表ToolStripMenuItem.Tag = "Stat.frmStat,frmPerInout";
            成员收支表ToolStripMenuItem.Text = "成员收支表";
            成员收支表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 收支明细表ToolStripMenuItem
            // 
            收支明细表ToolStripMenuItem.Name = "收支明细表ToolStripMenuItem";
            收支明细表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            收支明细表ToolStripMenuItem.Tag = "Stat.frmStat,frmInOutList";
            收支明细表ToolStripMenuItem.Text = "收支明细表";
            收支明细表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 年度收支表ToolStripMenuItem
            // 
            年度收支表ToolStripMenuItem.Name = "年度收支表ToolStripMenuItem";
            年度收支表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            年度收支表ToolStripMenuItem.Tag = "Stat.frmStat,frmInOutYear";
            年度收支表ToolStripMenuItem.Text = "年收支对比表";
            年度收支表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 收支预算对比表ToolStripMenuItem
            // 
            收支预算对比表ToolStripMenuItem.Name = "收支预算对比表ToolStripMenuItem";
            收支预算对比表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            收支预算对比表ToolStripMenuItem.Tag = "Stat.frmStat,frmBudgetInOut";
            收支预算对比表ToolStripMenuItem.Text = "收支预算对比表";
            收支预算对比表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // 资产负债表ToolStripMenuItem
            // 
            资产负债表ToolStripMenuItem.Name = "资产负债表ToolStripMenuItem";
            资产负债表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            资产负债表ToolStripMenuItem.Tag = "Stat.frmStat,frmDeptStat";
            资产负债表ToolStripMenuItem.Text = "资产负债表";
            资产负债表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 账户Stat表ToolStripMenuItem1
            // 
            账户Stat表ToolStripMenuItem1.Name = "账户Stat表ToolStripMenuItem1";
            账户Stat表ToolStripMenuItem1.Size = new System.Drawing.Size(154, 22);
            账户Stat表ToolStripMenuItem1.Tag = "Stat.frmStat,frmAccStat";
            账户Stat表ToolStripMenuItem1.Text = "账户统计表";
            账户Stat表ToolStripMenuItem1.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 债权债务表ToolStripMenuItem
            // 
            债权债务表ToolStripMenuItem.Name = "债权债务表ToolStripMenuItem";
            债权债务表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            债权债务表ToolStripMenuItem.Tag = "Stat.frmStat,frmClaimsDebt";
            债权债务表ToolStripMenuItem.Text = "债权债务表";
            债权债务表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 可用资金表ToolStripMenuItem
            // 
            可用资金表ToolStripMenuItem.Name = "可用资金表ToolStripMenuItem";
            可用资金表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            可用资金表ToolStripMenuItem.Tag = "Stat.frmStat,frmMoneyStat";
            可用资金表ToolStripMenuItem.Text = "可用资金表";
            可用资金表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // 投资总览表ToolStripMenuItem
            // 
            投资总览表ToolStripMenuItem.Name = "投资总览表ToolStripMenuItem";
            投资总览表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            投资总览表ToolStripMenuItem.Tag = "Stat.frmStat,frmInvLook";
            投资总览表ToolStripMenuItem.Text = "投资总览表";
            投资总览表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 投资交易清单ToolStripMenuItem
            // 
            投资交易清单ToolStripMenuItem.Name = "投资交易清单ToolStripMenuItem";
            投资交易清单ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            投资交易清单ToolStripMenuItem.Tag = "Stat.frmStat,frmInvBuyList";
            投资交易清单ToolStripMenuItem.Text = "投资交易清单";
            投资交易清单ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiAdmin_Cate
            // 
            tsmiAdmin_Cate.Name = "tsmiAdmin_Cate";
            tsmiAdmin_Cate.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_Cate.Tag = "Admin.frmSet,CateInOut.frmCateSet";
            tsmiAdmin_Cate.Text = "收支类别";
            tsmiAdmin_Cate.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiAdmin_PerOrg
            // 
            tsmiAdmin_PerOrg.Name = "tsmiAdmin_PerOrg";
            tsmiAdmin_PerOrg.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_PerOrg.Tag = "Admin.frmSet,PerOrg.frmPerOrgSet";
            tsmiAdmin_PerOrg.Text = "人员与机构";
            tsmiAdmin_PerOrg.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiAdmin_Money
            // 
            tsmiAdmin_Money.Name = "tsmiAdmin_Money";
            tsmiAdmin_Money.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_Money.Tag = "Admin.frmSet,Money.frmMoneySet";
            tsmiAdmin_Money.Text = "货币";
            tsmiAdmin_Money.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // tsmiAdmin_Set
            // 
            tsmiAdmin_Set.Name = "tsmiAdmin_Set";
            tsmiAdmin_Set.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_Set.Tag = "Admin.frmSet,frmSysSet";
            tsmiAdmin_Set.Text = "系统设置";
            tsmiAdmin_Set.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiAdmin_Bak
            // 
            tsmiAdmin_Bak.Name = "tsmiAdmin_Bak";
            tsmiAdmin_Bak.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_Bak.Tag = "Admin.frmSet,Data.frmDataBak";
            tsmiAdmin_Bak.Text = "备份/还原";
            tsmiAdmin_Bak.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiAdmin_In
            // 
            tsmiAdmin_In.Name = "tsmiAdmin_In";
            tsmiAdmin_In.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_In.Tag = "Admin.frmSet,Data.frmDataInOut";
            tsmiAdmin_In.Text = "导入/导出";
            tsmiAdmin_In.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(127, 6);
            // 
            // 操作日志ToolStripMenuItem
            // 
            操作日志ToolStripMenuItem.Name = "操作日志ToolStripMenuItem";
            操作日志ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            操作日志ToolStripMenuItem.Tag = "Admin.frmSet,frmLogAdmin";
            操作日志ToolStripMenuItem.Text = "操作日志";
            操作日志ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 用户管理ToolStripMenuItem
            // 
            用户管理ToolStripMenuItem.Name = "用户管理ToolStripMenuItem";
            用户管理ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            用户管理ToolStripMenuItem.Tag = "Admin.frmSet,User.frmUserAdmin";
            用户管理ToolStripMenuItem.Text = "用户管理";
            用户管理ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiAdmin_PW
            // 
            tsmiAdmin_PW.Name = "tsmiAdmin_PW";
            tsmiAdmin_PW.Size = new System.Drawing.Size(130, 22);
            tsmiAdmin_PW.Tag = "Admin.frmSet,User.frmRePW";
            tsmiAdmin_PW.Text = "修改密码";
            tsmiAdmin_PW.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuLogoItemAdmin
            // 
            menuLogoItemAdmin.DropDown = this.cmsSet;
            menuLogoItemAdmin.Name = "menuLogoItemAdmin";
            menuLogoItemAdmin.Size = new System.Drawing.Size(118, 22);
            menuLogoItemAdmin.Text = "管理";
            // 
            // cmsSet
            // 
            this.cmsSet.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmsSet.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiAdmin_Cate,
            tsmiAdmin_PerOrg,
            tsmiAdmin_Money,
            toolStripSeparator1,
            tsmiAdmin_Set,
            tsmiAdmin_Bak,
            tsmiAdmin_In,
            toolStripSeparator2,
            操作日志ToolStripMenuItem,
            用户管理ToolStripMenuItem,
            tsmiAdmin_PW});
            this.cmsSet.Name = "cmsSet";
            this.cmsSet.OwnerItem = menuMainItemAdmin;
            this.cmsSet.Size = new System.Drawing.Size(131, 214);
            // 
            // menuMainItemAdmin
            // 
            menuMainItemAdmin.DropDown = this.cmsSet;
            menuMainItemAdmin.Name = "menuMainItemAdmin";
            menuMainItemAdmin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            menuMainItemAdmin.Size = new System.Drawing.Size(59, 24);
            menuMainItemAdmin.Text = "管理(&M)";
            // 
            // tsmiHelp_help
            // 
            tsmiHelp_help.Name = "tsmiHelp_help";
            tsmiHelp_help.ShortcutKeys = System.Windows.Forms.Keys.F1;
            tsmiHelp_help.Size = new System.Drawing.Size(118, 22);
            tsmiHelp_help.Text = "帮助";
            tsmiHelp_help.Click += new System.EventHandler(this.tsmiHelp_help_Click);
            // 
            // tsmiHelp_reg
            // 
            tsmiHelp_reg.Name = "tsmiHelp_reg";
            tsmiHelp_reg.Size = new System.Drawing.Size(118, 22);
            tsmiHelp_reg.Text = "软件注册";
            tsmiHelp_reg.Click += new System.EventHandler(this.tsmiHelp_reg_Click);
            // 
            // tsmiHelp_about
            // 
            tsmiHelp_about.Name = "tsmiHelp_about";
            tsmiHelp_about.Size = new System.Drawing.Size(118, 22);
            tsmiHelp_about.Text = "关于";
            tsmiHelp_about.Click += new System.EventHandler(this.tsmiHelp_about_Click);
            // 
            // menuLogoItemHelp
            // 
            menuLogoItemHelp.DropDown = this.cmsHelp;
            menuLogoItemHelp.Name = "menuLogoItemHelp";
            menuLogoItemHelp.Size = new System.Drawing.Size(118, 22);
            menuLogoItemHelp.Text = "帮助";
            // 
            // cmsHelp
            // 
            this.cmsHelp.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsHelp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiHelp_help,
            tsmiHelp_reg,
            tsmiHelp_about});
            this.cmsHelp.Name = "cmsHelp";
            this.cmsHelp.OwnerItem = menuMainItemHelp;
            this.cmsHelp.Size = new System.Drawing.Size(119, 70);
            // 
            // menuMainItemHelp
            // 
            menuMainItemHelp.DropDown = this.cmsHelp;
            menuMainItemHelp.Name = "menuMainItemHelp";
            menuMainItemHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            menuMainItemHelp.Size = new System.Drawing.Size(59, 24);
            menuMainItemHelp.Text = "帮助(&H)";
            // 
            // menuLogoItemAcc
            // 
            menuLogoItemAcc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLogoItemAcc_admin,
            this.menuLogoItemAcc_add,
            this.menuLogoItemAcc_list,
            menuLogoItemAcc_tally});
            menuLogoItemAcc.Name = "menuLogoItemAcc";
            menuLogoItemAcc.Size = new System.Drawing.Size(118, 22);
            menuLogoItemAcc.Text = "账户";
            // 
            // menuLogoItemAcc_admin
            // 
            this.menuLogoItemAcc_admin.Name = "menuLogoItemAcc_admin";
            this.menuLogoItemAcc_admin.Size = new System.Drawing.Size(118, 22);
            this.menuLogoItemAcc_admin.Tag = "Account.frmAdmin";
            this.menuLogoItemAcc_admin.Text = "账户管理";
            this.menuLogoItemAcc_admin.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuLogoItemAcc_add
            // 
            this.menuLogoItemAcc_add.Name = "menuLogoItemAcc_add";
            this.menuLogoItemAcc_add.Size = new System.Drawing.Size(118, 22);
            this.menuLogoItemAcc_add.Text = "添加账户";
            this.menuLogoItemAcc_add.Click += new System.EventHandler(this.menuLogoItemAcc_add_Click);
            // 
            // menuLogoItemAcc_list
            // 
            this.menuLogoItemAcc_list.Name = "menuLogoItemAcc_list";
            this.menuLogoItemAcc_list.Size = new System.Drawing.Size(118, 22);
            this.menuLogoItemAcc_list.Tag = "Account.frmListRecord";
            this.menuLogoItemAcc_list.Text = "流水帐";
            this.menuLogoItemAcc_list.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuLogoItemAcc_tally
            // 
            menuLogoItemAcc_tally.Name = "menuLogoItemAcc_tally";
            menuLogoItemAcc_tally.Size = new System.Drawing.Size(118, 22);
            menuLogoItemAcc_tally.Tag = "Account.frmTally";
            menuLogoItemAcc_tally.Text = "记账";
            menuLogoItemAcc_tally.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuLogoItemExit
            // 
            menuLogoItemExit.Name = "menuLogoItemExit";
            menuLogoItemExit.Size = new System.Drawing.Size(118, 22);
            menuLogoItemExit.Text = "退出";
            menuLogoItemExit.Click += new System.EventHandler(this.exit_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(115, 6);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(115, 6);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(115, 6);
            // 
            // menuMainItemAcc_admin
            // 
            menuMainItemAcc_admin.Name = "menuMainItemAcc_admin";
            menuMainItemAcc_admin.Size = new System.Drawing.Size(118, 22);
            menuMainItemAcc_admin.Tag = "Account.frmAdmin";
            menuMainItemAcc_admin.Text = "账户管理";
            menuMainItemAcc_admin.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuMainItemAcc_add
            // 
            menuMainItemAcc_add.Name = "menuMainItemAcc_add";
            menuMainItemAcc_add.Size = new System.Drawing.Size(118, 22);
            menuMainItemAcc_add.Text = "添加账户";
            menuMainItemAcc_add.Click += new System.EventHandler(this.menuLogoItemAcc_add_Click);
            // 
            // menuMainItemAcc_tally
            // 
            menuMainItemAcc_tally.Name = "menuMainItemAcc_tally";
            menuMainItemAcc_tally.Size = new System.Drawing.Size(118, 22);
            menuMainItemAcc_tally.Tag = "Account.frmTally";
            menuMainItemAcc_tally.Text = "记账";
            menuMainItemAcc_tally.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuMainItemAcc_List
            // 
            menuMainItemAcc_List.Name = "menuMainItemAcc_List";
            menuMainItemAcc_List.Size = new System.Drawing.Size(118, 22);
            menuMainItemAcc_List.Tag = "Account.frmListRecord";
            menuMainItemAcc_List.Text = "流水帐";
            menuMainItemAcc_List.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 隐藏菜单ToolStripMenuItem
            // 
            隐藏菜单ToolStripMenuItem.Name = "隐藏菜单ToolStripMenuItem";
            隐藏菜单ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            隐藏菜单ToolStripMenuItem.Text = "隐藏菜单";
            隐藏菜单ToolStripMenuItem.Click += new System.EventHandler(this.menuLogoItemDisMenu_Click);
            // 
            // menuMainItemAcc_exit
            // 
            menuMainItemAcc_exit.Name = "menuMainItemAcc_exit";
            menuMainItemAcc_exit.Size = new System.Drawing.Size(118, 22);
            menuMainItemAcc_exit.Text = "退出";
            menuMainItemAcc_exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // menuMainItemAcc
            // 
            menuMainItemAcc.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuMainItemAcc_admin,
            menuMainItemAcc_add,
            toolStripSeparator7,
            menuMainItemAcc_tally,
            menuMainItemAcc_List,
            toolStripSeparator6,
            隐藏菜单ToolStripMenuItem,
            menuMainItemAcc_exit});
            menuMainItemAcc.Name = "menuMainItemAcc";
            menuMainItemAcc.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            menuMainItemAcc.Size = new System.Drawing.Size(59, 24);
            menuMainItemAcc.Text = "账户(&A)";
            // 
            // tsmiBudget
            // 
            tsmiBudget.Name = "tsmiBudget";
            tsmiBudget.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            tsmiBudget.Size = new System.Drawing.Size(59, 24);
            tsmiBudget.Tag = "Plan.frmBudgetAdmin";
            tsmiBudget.Text = "预算(&B)";
            tsmiBudget.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsmiBudget1
            // 
            tsmiBudget1.Name = "tsmiBudget1";
            tsmiBudget1.Size = new System.Drawing.Size(118, 22);
            tsmiBudget1.Tag = "Plan.frmBudgetAdmin";
            tsmiBudget1.Text = "预算";
            tsmiBudget1.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuNoteItem
            // 
            menuNoteItem.Name = "tsmItemNote";
            menuNoteItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            menuNoteItem.Size = new System.Drawing.Size(59, 24);
            menuNoteItem.Tag = "Note.frmNote";
            menuNoteItem.Text = "记事(&N)";
            menuNoteItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 记事ToolStripMenuItem
            // 
            记事ToolStripMenuItem.Name = "记事ToolStripMenuItem";
            记事ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            记事ToolStripMenuItem.Tag = "Note.frmNote";
            记事ToolStripMenuItem.Text = "记事";
            记事ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // tsbtnBudg
            // 
            tsbtnBudg.Image = global::Selvetix.Finance.WinUI.Properties.Resources.b;
            tsbtnBudg.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnBudg.Name = "tsbtnBudg";
            tsbtnBudg.Size = new System.Drawing.Size(45, 22);
            tsbtnBudg.Tag = "Plan.frmBudgetAdmin";
            tsbtnBudg.Text = "预算";
            tsbtnBudg.ToolTipText = "制定收支预算";
            tsbtnBudg.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // tsbtnBak
            // 
            tsbtnBak.Image = global::Selvetix.Finance.WinUI.Properties.Resources.out1;
            tsbtnBak.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnBak.Name = "tsbtnBak";
            tsbtnBak.Size = new System.Drawing.Size(75, 22);
            tsbtnBak.Tag = "Admin.frmSet,Data.frmDataBak";
            tsbtnBak.Text = "备份/恢复";
            tsbtnBak.ToolTipText = "备份/恢复财务数据";
            tsbtnBak.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // toolBtnOutIn
            // 
            toolBtnOutIn.Image = global::Selvetix.Finance.WinUI.Properties.Resources.general;
            toolBtnOutIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolBtnOutIn.Name = "toolBtnOutIn";
            toolBtnOutIn.Size = new System.Drawing.Size(75, 22);
            toolBtnOutIn.Tag = "Admin.frmSet,Data.frmDataInOut";
            toolBtnOutIn.Text = "导入/导出";
            toolBtnOutIn.ToolTipText = "导入/导出财务记录，可以进行财务合并";
            toolBtnOutIn.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // lblJy
            // 
            lblJy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            lblJy.AutoSize = true;
            lblJy.Cursor = System.Windows.Forms.Cursors.Hand;
            lblJy.ForeColor = System.Drawing.Color.Blue;
            lblJy.Location = new System.Drawing.Point(812, 6);
            lblJy.Name = "lblJy";
            lblJy.Size = new System.Drawing.Size(65, 12);
            lblJy.TabIndex = 5;
            lblJy.Text = "意见与建议";
            this.toolTipMain.SetToolTip(lblJy, "提出意见或建议");
            lblJy.Click += new System.EventHandler(this.lblJy_Click);
            // 
            // panLine
            // 
            this.panLine.BackColor = System.Drawing.SystemColors.Control;
            this.panLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLine.Location = new System.Drawing.Point(2, 26);
            this.panLine.Name = "panLine";
            this.panLine.Size = new System.Drawing.Size(877, 2);
            this.panLine.TabIndex = 2;
            this.panLine.Paint += new System.Windows.Forms.PaintEventHandler(this.panLine_Paint);
            // 
            // cmsPlan
            // 
            this.cmsPlan.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsPlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmiPlan_plan,
            toolStripSeparator5,
            tsmiPlan_msgAdd,
            账户余额低于提醒ToolStripMenuItem,
            账户余额高于提醒ToolStripMenuItem,
            toolStripSeparator9,
            收入计划ToolStripMenuItem,
            支出计划ToolStripMenuItem,
            转账计划ToolStripMenuItem,
            收款计划ToolStripMenuItem,
            还款计划ToolStripMenuItem});
            this.cmsPlan.Name = "cmsPlan";
            this.cmsPlan.OwnerItem = menuMainItemPlan;
            this.cmsPlan.Size = new System.Drawing.Size(191, 214);
            // 
            // menuMainItemPlan
            // 
            menuMainItemPlan.DropDown = this.cmsPlan;
            menuMainItemPlan.Name = "menuMainItemPlan";
            menuMainItemPlan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            menuMainItemPlan.Size = new System.Drawing.Size(59, 24);
            menuMainItemPlan.Text = "计划(&P)";
            // 
            // menuLogoItemPlan
            // 
            menuLogoItemPlan.DropDown = this.cmsPlan;
            menuLogoItemPlan.Name = "menuLogoItemPlan";
            menuLogoItemPlan.Size = new System.Drawing.Size(118, 22);
            menuLogoItemPlan.Text = "计划";
            // 
            // cmsStat
            // 
            this.cmsStat.Font = new System.Drawing.Font("宋体", 9F);
            this.cmsStat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            日常收支表ToolStripMenuItem,
            成员收支表ToolStripMenuItem,
            收支明细表ToolStripMenuItem,
            this.账户收支表ToolStripMenuItem,
            资金流动明细表ToolStripMenuItem,
            this.账户余额表ToolStripMenuItem,
            月收支对比表ToolStripMenuItem,
            年度收支表ToolStripMenuItem,
            收支预算对比表ToolStripMenuItem,
            toolStripSeparator3,
            资产负债表ToolStripMenuItem,
            账户Stat表ToolStripMenuItem1,
            债权债务表ToolStripMenuItem,
            可用资金表ToolStripMenuItem,
            toolStripSeparator4,
            投资总览表ToolStripMenuItem,
            投资交易清单ToolStripMenuItem});
            this.cmsStat.Name = "cmsStat";
            this.cmsStat.OwnerItem = menuMainItemReport;
            this.cmsStat.Size = new System.Drawing.Size(155, 346);
            // 
            // 账户收支表ToolStripMenuItem
            // 
            this.账户收支表ToolStripMenuItem.Name = "账户收支表ToolStripMenuItem";
            this.账户收支表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.账户收支表ToolStripMenuItem.Tag = "Stat.frmStat,frmAccInOutStat";
            this.账户收支表ToolStripMenuItem.Text = "账户资金流动表";
            this.账户收支表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 资金流动明细表ToolStripMenuItem
            // 
            资金流动明细表ToolStripMenuItem.Name = "资金流动明细表ToolStripMenuItem";
            资金流动明细表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            资金流动明细表ToolStripMenuItem.Tag = "Stat.frmStat,frmMoneyInOut";
            资金流动明细表ToolStripMenuItem.Text = "资金流动明细表";
            资金流动明细表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 账户余额表ToolStripMenuItem
            // 
            this.账户余额表ToolStripMenuItem.Name = "账户余额表ToolStripMenuItem";
            this.账户余额表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.账户余额表ToolStripMenuItem.Tag = "Stat.frmStat,frmAccBalance";
            this.账户余额表ToolStripMenuItem.Text = "账户日余额表";
            this.账户余额表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // 月收支对比表ToolStripMenuItem
            // 
            月收支对比表ToolStripMenuItem.Name = "月收支对比表ToolStripMenuItem";
            月收支对比表ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            月收支对比表ToolStripMenuItem.Tag = "Stat.frmStat,frmInOutMonthComp";
            月收支对比表ToolStripMenuItem.Text = "月收支对比表";
            月收支对比表ToolStripMenuItem.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuMainItemReport
            // 
            menuMainItemReport.DropDown = this.cmsStat;
            menuMainItemReport.Name = "menuMainItemReport";
            menuMainItemReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            menuMainItemReport.Size = new System.Drawing.Size(59, 24);
            menuMainItemReport.Text = "统计(&R)";
            // 
            // menuLogoItemReport
            // 
            menuLogoItemReport.DropDown = this.cmsStat;
            menuLogoItemReport.Name = "menuLogoItemReport";
            menuLogoItemReport.Size = new System.Drawing.Size(118, 22);
            menuLogoItemReport.Text = "统计";
            // 
            // menuMain
            // 
            this.menuMain.BackColor = System.Drawing.SystemColors.Menu;
            this.menuMain.Font = new System.Drawing.Font("宋体", 9F);
            this.menuMain.GripMargin = new System.Windows.Forms.Padding(0);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuMainItemAcc,
            tsmiBudget,
            menuMainItemPlan,
            menuMainItemReport,
            menuNoteItem,
            menuMainItemAdmin,
            menuMainItemHelp});
            this.menuMain.Location = new System.Drawing.Point(2, 2);
            this.menuMain.Name = "menuMain";
            this.menuMain.Padding = new System.Windows.Forms.Padding(0);
            this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuMain.Size = new System.Drawing.Size(877, 24);
            this.menuMain.TabIndex = 0;
            // 
            // panAll
            // 
            this.panAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panAll.Controls.Add(this.panMain);
            this.panAll.Controls.Add(this.panTool);
            this.panAll.Controls.Add(this.panBot);
            this.panAll.Controls.Add(this.panTop);
            this.panAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAll.Location = new System.Drawing.Point(2, 26);
            this.panAll.Margin = new System.Windows.Forms.Padding(0);
            this.panAll.Name = "panAll";
            this.panAll.Size = new System.Drawing.Size(877, 379);
            this.panAll.TabIndex = 1;
            // 
            // panMain
            // 
            this.panMain.BackColor = System.Drawing.Color.Transparent;
            this.panMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 53);
            this.panMain.Margin = new System.Windows.Forms.Padding(0);
            this.panMain.Name = "panMain";
            this.panMain.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panMain.Size = new System.Drawing.Size(877, 306);
            this.panMain.TabIndex = 3;
            // 
            // panTool
            // 
            this.panTool.Controls.Add(this.toolStripMain);
            this.panTool.Cursor = System.Windows.Forms.Cursors.Default;
            this.panTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTool.Location = new System.Drawing.Point(0, 30);
            this.panTool.Name = "panTool";
            this.panTool.Size = new System.Drawing.Size(877, 23);
            this.panTool.TabIndex = 2;
            // 
            // toolStripMain
            // 
            this.toolStripMain.AllowMerge = false;
            this.toolStripMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripMain.Font = new System.Drawing.Font("宋体", 9F);
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.ImageScalingSize = new System.Drawing.Size(12, 12);
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnTally,
            this.toolBtnListAcc,
            this.toolBtnReport,
            this.toolBtnAcc,
            this.toolBtnPlan,
            tsbtnBudg,
            this.tsbtnNote,
            this.toolBtnTool,
            tsbtnBak,
            toolBtnOutIn,
            this.toolBtnSet,
            this.tbtnNew,
            this.toolBtnHelp,
            this.tsbtnRight,
            this.tsbtnReg});
            this.toolStripMain.Location = new System.Drawing.Point(0, 0);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Padding = new System.Windows.Forms.Padding(17, 0, 1, 0);
            this.toolStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripMain.Size = new System.Drawing.Size(877, 25);
            this.toolStripMain.TabIndex = 0;
            this.toolStripMain.Text = "toolStrip1";
            // 
            // toolBtnTally
            // 
            this.toolBtnTally.Image = global::Selvetix.Finance.WinUI.Properties.Resources.a;
            this.toolBtnTally.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnTally.Name = "toolBtnTally";
            this.toolBtnTally.Size = new System.Drawing.Size(45, 22);
            this.toolBtnTally.Tag = "Account.frmTally";
            this.toolBtnTally.Text = "记账";
            this.toolBtnTally.ToolTipText = "记录各类收支";
            this.toolBtnTally.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // toolBtnListAcc
            // 
            this.toolBtnListAcc.Image = global::Selvetix.Finance.WinUI.Properties.Resources.c1;
            this.toolBtnListAcc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnListAcc.Name = "toolBtnListAcc";
            this.toolBtnListAcc.Size = new System.Drawing.Size(57, 22);
            this.toolBtnListAcc.Tag = "Account.frmListRecord";
            this.toolBtnListAcc.Text = "流水帐";
            this.toolBtnListAcc.ToolTipText = "查看、编辑流水帐";
            this.toolBtnListAcc.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // toolBtnReport
            // 
            this.toolBtnReport.Image = global::Selvetix.Finance.WinUI.Properties.Resources.chart1;
            this.toolBtnReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnReport.Name = "toolBtnReport";
            this.toolBtnReport.Size = new System.Drawing.Size(45, 22);
            this.toolBtnReport.Tag = "Stat.frmStat,frmStatInOut";
            this.toolBtnReport.Text = "统计";
            this.toolBtnReport.ToolTipText = "统计收支及其它";
            this.toolBtnReport.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // toolBtnAcc
            // 
            this.toolBtnAcc.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnAcc.Image")));
            this.toolBtnAcc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnAcc.Name = "toolBtnAcc";
            this.toolBtnAcc.Size = new System.Drawing.Size(45, 22);
            this.toolBtnAcc.Tag = "Account.frmAdmin";
            this.toolBtnAcc.Text = "账户";
            this.toolBtnAcc.ToolTipText = "查看、管理、新建账户";
            this.toolBtnAcc.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // toolBtnPlan
            // 
            this.toolBtnPlan.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnPlan.Image")));
            this.toolBtnPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnPlan.Name = "toolBtnPlan";
            this.toolBtnPlan.Size = new System.Drawing.Size(45, 22);
            this.toolBtnPlan.Tag = "Plan.frmPlanAdmin";
            this.toolBtnPlan.Text = "计划";
            this.toolBtnPlan.ToolTipText = "添加、管理各类计划、提醒";
            this.toolBtnPlan.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // tsbtnNote
            // 
            this.tsbtnNote.Image = global::Selvetix.Finance.WinUI.Properties.Resources.note1;
            this.tsbtnNote.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNote.Name = "tsbtnNote";
            this.tsbtnNote.Size = new System.Drawing.Size(45, 22);
            this.tsbtnNote.Tag = "Note.frmNote";
            this.tsbtnNote.Text = "记事";
            this.tsbtnNote.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // toolBtnTool
            // 
            this.toolBtnTool.Image = global::Selvetix.Finance.WinUI.Properties.Resources.c5;
            this.toolBtnTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnTool.Name = "toolBtnTool";
            this.toolBtnTool.Size = new System.Drawing.Size(57, 22);
            this.toolBtnTool.Tag = "";
            this.toolBtnTool.Text = "计算器";
            this.toolBtnTool.ToolTipText = "Windows 计算器";
            this.toolBtnTool.Click += new System.EventHandler(this.toolBtnTool_Click);
            // 
            // toolBtnSet
            // 
            this.toolBtnSet.Image = global::Selvetix.Finance.WinUI.Properties.Resources.set;
            this.toolBtnSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnSet.Name = "toolBtnSet";
            this.toolBtnSet.Size = new System.Drawing.Size(75, 22);
            this.toolBtnSet.Tag = "Admin.frmSet,CateInOut.frmCateSet";
            this.toolBtnSet.Text = "管理/设置";
            this.toolBtnSet.ToolTipText = "系统设置及密码...";
            this.toolBtnSet.Click += new System.EventHandler(this.toolBtn_Click);
            // 
            // tbtnNew
            // 
            this.tbtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnNew.Image = global::Selvetix.Finance.WinUI.Properties.Resources.google;
            this.tbtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnNew.Name = "tbtnNew";
            this.tbtnNew.Size = new System.Drawing.Size(23, 22);
            this.tbtnNew.Tag = "frmIE";
            this.tbtnNew.Text = "资讯";
            this.tbtnNew.ToolTipText = "在浏览器中打开 google 财经测试版";
            this.tbtnNew.Click += new System.EventHandler(this.tbtnNew_Click);
            // 
            // toolBtnHelp
            // 
            this.toolBtnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnHelp.Image = global::Selvetix.Finance.WinUI.Properties.Resources.help1;
            this.toolBtnHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolBtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnHelp.Name = "toolBtnHelp";
            this.toolBtnHelp.Size = new System.Drawing.Size(23, 22);
            this.toolBtnHelp.Text = "帮助";
            this.toolBtnHelp.ToolTipText = "查看当前窗口帮助";
            this.toolBtnHelp.Click += new System.EventHandler(this.toolBtnHelp_Click);
            // 
            // tsbtnRight
            // 
            this.tsbtnRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnRight.Image")));
            this.tsbtnRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnRight.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbtnRight.Name = "tsbtnRight";
            this.tsbtnRight.Size = new System.Drawing.Size(57, 22);
            this.tsbtnRight.Text = "版本说明";
            this.tsbtnRight.ToolTipText = "说明普及版与注册后的差别";
            this.tsbtnRight.Click += new System.EventHandler(this.tsbtnRight_Click);
            // 
            // tsbtnReg
            // 
            this.tsbtnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtnReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReg.Image")));
            this.tsbtnReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReg.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.tsbtnReg.Name = "tsbtnReg";
            this.tsbtnReg.Size = new System.Drawing.Size(33, 22);
            this.tsbtnReg.Text = "注册";
            this.tsbtnReg.ToolTipText = "打开注册窗口";
            this.tsbtnReg.Click += new System.EventHandler(this.tsbtnReg_Click);
            // 
            // menuLogo
            // 
            this.menuLogo.Font = new System.Drawing.Font("宋体", 9F);
            this.menuLogo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            menuLogoItemAcc,
            tsmiBudget1,
            menuLogoItemPlan,
            menuLogoItemReport,
            记事ToolStripMenuItem,
            menuLogoItemAdmin,
            menuLogoItemHelp,
            toolStripSeparator8,
            this.menuLogoItemDisMenu,
            menuLogoItemExit});
            this.menuLogo.Name = "cnMnuLogo";
            this.menuLogo.Size = new System.Drawing.Size(119, 208);
            // 
            // menuLogoItemDisMenu
            // 
            this.menuLogoItemDisMenu.Name = "menuLogoItemDisMenu";
            this.menuLogoItemDisMenu.Size = new System.Drawing.Size(118, 22);
            this.menuLogoItemDisMenu.Text = "显示菜单";
            this.menuLogoItemDisMenu.Click += new System.EventHandler(this.menuLogoItemDisMenu_Click);
            // 
            // toolTipMain
            // 
            this.toolTipMain.AutomaticDelay = 100;
            // 
            // panBot
            // 
            this.panBot.BackColor = System.Drawing.Color.Transparent;
            this.panBot.Controls.Add(lblJy);
            this.panBot.Controls.Add(this.pbarMain);
            this.panBot.Controls.Add(this.lblTopMsg);
            this.panBot.Cursor = System.Windows.Forms.Cursors.Default;
            this.panBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBot.Location = new System.Drawing.Point(0, 359);
            this.panBot.Margin = new System.Windows.Forms.Padding(0);
            this.panBot.Name = "panBot";
            this.panBot.Size = new System.Drawing.Size(877, 20);
            this.panBot.TabIndex = 0;
            // 
            // pbarMain
            // 
            this.pbarMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbarMain.Location = new System.Drawing.Point(653, 5);
            this.pbarMain.Name = "pbarMain";
            this.pbarMain.Size = new System.Drawing.Size(150, 12);
            this.pbarMain.TabIndex = 2;
            this.pbarMain.Visible = false;
            // 
            // lblTopMsg
            // 
            this.lblTopMsg.AutoSize = true;
            this.lblTopMsg.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblTopMsg.Location = new System.Drawing.Point(5, 5);
            this.lblTopMsg.Name = "lblTopMsg";
            this.lblTopMsg.Size = new System.Drawing.Size(0, 12);
            this.lblTopMsg.TabIndex = 1;
            // 
            // panTop
            // 
            this.panTop.ContextMenuStrip = this.menuLogo;
            this.panTop.Controls.Add(this.lblName);
            this.panTop.Controls.Add(this.picLogo);
            this.panTop.Controls.Add(this.panMxBtn);
            this.panTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 0);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(877, 30);
            this.panTop.TabIndex = 0;
            this.panTop.DoubleClick += new System.EventHandler(this.panTop_DoubleClick);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.ForeColor = System.Drawing.Color.Blue;
            this.lblName.Location = new System.Drawing.Point(38, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(77, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "水滴家庭财务";
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(7, 5);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(27, 25);
            this.picLogo.TabIndex = 1;
            this.picLogo.TabStop = false;
            this.toolTipMain.SetToolTip(this.picLogo, "点击打开菜单");
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            this.picLogo.MouseEnter += new System.EventHandler(this.picLogo_MouseEnter);
            this.picLogo.MouseLeave += new System.EventHandler(this.picLogo_MouseLeave);
            // 
            // panMxBtn
            // 
            this.panMxBtn.BackColor = System.Drawing.Color.Transparent;
            this.panMxBtn.Controls.Add(this.picMenu);
            this.panMxBtn.Controls.Add(this.picClose);
            this.panMxBtn.Controls.Add(this.picMax);
            this.panMxBtn.Controls.Add(this.picMin);
            this.panMxBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.panMxBtn.Location = new System.Drawing.Point(782, 0);
            this.panMxBtn.Name = "panMxBtn";
            this.panMxBtn.Size = new System.Drawing.Size(95, 30);
            this.panMxBtn.TabIndex = 0;
            // 
            // picMenu
            // 
            this.picMenu.BackColor = System.Drawing.Color.Transparent;
            this.picMenu.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.down95;
            this.picMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenu.Location = new System.Drawing.Point(8, 7);
            this.picMenu.Name = "picMenu";
            this.picMenu.Size = new System.Drawing.Size(16, 16);
            this.picMenu.TabIndex = 3;
            this.picMenu.TabStop = false;
            this.toolTipMain.SetToolTip(this.picMenu, "菜单");
            this.picMenu.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.close;
            this.picClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Location = new System.Drawing.Point(73, 6);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(16, 16);
            this.picClose.TabIndex = 2;
            this.picClose.TabStop = false;
            this.toolTipMain.SetToolTip(this.picClose, "关闭");
            this.picClose.Click += new System.EventHandler(this.exit_Click);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            this.picClose.MouseHover += new System.EventHandler(this.picClose_MouseHover);
            // 
            // picMax
            // 
            this.picMax.BackColor = System.Drawing.Color.Transparent;
            this.picMax.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.max;
            this.picMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMax.Location = new System.Drawing.Point(51, 6);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(16, 16);
            this.picMax.TabIndex = 1;
            this.picMax.TabStop = false;
            this.toolTipMain.SetToolTip(this.picMax, "最大化");
            this.picMax.Click += new System.EventHandler(this.picMax_Click);
            // 
            // picMin
            // 
            this.picMin.BackColor = System.Drawing.Color.Transparent;
            this.picMin.BackgroundImage = global::Selvetix.Finance.WinUI.Properties.Resources.min;
            this.picMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMin.Location = new System.Drawing.Point(29, 6);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(16, 16);
            this.picMin.TabIndex = 0;
            this.picMin.TabStop = false;
            this.toolTipMain.SetToolTip(this.picMin, "最小化");
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(881, 407);
            this.Controls.Add(this.panLine);
            this.Controls.Add(this.panAll);
            this.Controls.Add(this.menuMain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.help.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(190, 290);
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.help.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.cmsPlan.ResumeLayout(false);
            this.cmsStat.ResumeLayout(false);
            this.cmsSet.ResumeLayout(false);
            this.cmsHelp.ResumeLayout(false);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.panAll.ResumeLayout(false);
            this.panTool.ResumeLayout(false);
            this.panTool.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.menuLogo.ResumeLayout(false);
            this.panBot.ResumeLayout(false);
            this.panBot.PerformLayout();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panMxBtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.Panel panAll;
        private System.Windows.Forms.Panel panLine;
        private Module.PanelMoveForm panTop;
        private System.Windows.Forms.Panel panTool;
        private System.Windows.Forms.PictureBox picMin;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picMax;
        private System.Windows.Forms.ToolTip toolTipMain;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.ContextMenuStrip menuLogo;
        private System.Windows.Forms.ToolStripMenuItem menuLogoItemDisMenu;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ToolStripMenuItem menuLogoItemAcc_admin;
        private System.Windows.Forms.ToolStripMenuItem menuLogoItemAcc_add;
        private System.Windows.Forms.ToolStrip toolStripMain;
        private System.Windows.Forms.ToolStripButton toolBtnTally;
        private System.Windows.Forms.ToolStripButton toolBtnAcc;
        private System.Windows.Forms.ToolStripButton toolBtnPlan;
        private System.Windows.Forms.ToolStripButton toolBtnReport;
        private System.Windows.Forms.ToolStripButton toolBtnSet;
        private System.Windows.Forms.ToolStripButton toolBtnHelp;
        internal System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.ToolStripButton toolBtnListAcc;
        private System.Windows.Forms.ToolStripMenuItem menuLogoItemAcc_list;
        private System.Windows.Forms.ToolStripButton toolBtnTool;
        private System.Windows.Forms.ContextMenuStrip cmsPlan;
        private System.Windows.Forms.ContextMenuStrip cmsSet;
        private System.Windows.Forms.ContextMenuStrip cmsStat;
        private System.Windows.Forms.ContextMenuStrip cmsHelp;
        internal System.Windows.Forms.Label lblTopMsg;
        internal System.Windows.Forms.ProgressBar pbarMain;
        private Module.PanelMoveForm panBot;
        private System.Windows.Forms.Panel panMxBtn;
        private System.Windows.Forms.ToolStripButton tsbtnReg;
        private System.Windows.Forms.HelpProvider help;
        private System.Windows.Forms.ToolStripMenuItem 账户收支表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 账户余额表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbtnRight;
        private System.Windows.Forms.PictureBox picMenu;
        private System.Windows.Forms.ToolStripButton tsbtnNote;
        private System.Windows.Forms.ToolStripButton tbtnNew;


    }
}
