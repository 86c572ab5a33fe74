using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using System.Data;
using System.Data.OleDb;
using Selvetix.Finance.WinUI.Framework;
using Selvetix.Finance.WinUI.Module;
using Selvetix.Finance.DataAccess;
using Selvetix.Finance.BusinessFacade;
using Selvetix.Finance.WinUI.Admin.CateInOut;
using Selvetix.Finance.WinUI.Admin.PerOrg;
using Selvetix.WinControl;
using Dundas.Charting.WinControl;
using Selvetix.Finance.WinUI.Stat;
using Selvetix.Finance.WinUI.Plan;

namespace Selvetix.Finance.WinUI.Account {
    internal sealed class frmTally : FormInnerBase, IAccSet, IRecRemark {
        private delegate void AsyncDelegate();
        private delegate void BindDelegete();

        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private Label lblMsg;
        private ToolStripDropDownButton tdBtnTallyType;
        private ContextMenuStrip cmStripTallyType;
        private MyNumericUpDown nudSum;
        private Label lblInv;
        private PictureBox picW;
        private UcAccSelectCombox cbxOtherAcc;
        private UcCateSelectCombox cbxCate;
        private UcFinanceCombox cbxPer;
        private UcAccSelectCombox cbxAccCurr;
        private CalcEdit txtMoney;
        private Button btnHelp;
        private Button btnRemark;
        private Button btnAdd;
        private TextBox txtRemark;
        private Label lblMoney;
        private Label lblPer;
        private DateTimePicker dtPickDate;
        private Label lblCate;
        private Label lblMainAcc;
        private CheckBox cbxClose;
        private Panel panelRate;
        private Label lblRateMoney2;
        private TextBox txtRate;
        private Label lblRateMoney1;
        private Label lblMoneyName;
        private Panel panLeftAccCurr;
        private Panel panLeftPer;
        private picLabel lblLeftPer;
        private Panel panLeft2;
        private picLabel lblLeftCate;
        private picLabel lblLeftCurrAcc;
        private Label lblLeftCurrAcc4;
        private Label lblLeftCurrAcc1;
        private Label lblLeftCurrAcc2;
        private LinkLabel lnkLeftPerIn;
        private LinkLabel lnkLeftPerOut;
        private LinkLabel lnkLeftPerMoney;
        private LinkLabel lnkLeftPerDeposit;
        private Label lblLeftCate3;
        private Label lblLeftCate2;
        private Label lblLeftCate1;
        private Label lblLeftCurrAcc3;
        private Chart ctStat;
        private Panel panBotStat;
        private LinkLabel lnkBotDepo;
        private LinkLabel lnkBotMoney;
        private LinkLabel lnkBotOut;
        private LinkLabel lnkBotIn;
        private LinkLabel lnkMonthLike;
        private DataGridView dgvPlan;
        private ContextMenuStrip cmsPlan;
        private LinkLabel lblLeftCate4;
        private ComboBox cbxCateOther;
        private LinkLabel lnkMonthBudg;
        private picLabel plabBotLink;
        private picLabel plabBotTop;
        private Label labPerOut;
        private Label labPerIn;
        private picLabel plblPlan;
        private RadioButton rbtnRecType11;
        private RadioButton rbtnRecType0;
        private LinkLabel lnkBotZw;
        private LinkLabel lnkBotZq;
        private LinkLabel lnkBotZc;
        private LinkLabel lnkBotFz;
        private PictureBox picDis;
        private LinkLabel lnkDisStat;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colID;

        private int tallyNum;
        private AccountSimple accCurr;      //当前账户信息
        private AccountSimple accOther;     //对方账户信息
        private System.Timers.Timer planTimer = new System.Timers.Timer(1000d);

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTally));
            this.panBotStat = new Panel();
            this.ctStat = new Chart();
            this.lnkMonthBudg = new LinkLabel();
            this.lnkMonthLike = new LinkLabel();
            this.plabBotLink = new picLabel();
            this.lnkBotDepo = new LinkLabel();
            this.lnkBotMoney = new LinkLabel();
            this.lnkBotOut = new LinkLabel();
            this.lnkBotIn = new LinkLabel();
            this.dgvPlan = new DataGridView();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colID = new DataGridViewTextBoxColumn();
            this.cmsPlan = new ContextMenuStrip(this.components);
            this.picDis = new PictureBox();
            this.lnkBotFz = new LinkLabel();
            this.lnkBotZc = new LinkLabel();
            this.lnkBotZw = new LinkLabel();
            this.lnkBotZq = new LinkLabel();
            this.panLeftPer = new Panel();
            this.lnkLeftPerDeposit = new LinkLabel();
            this.lnkLeftPerMoney = new LinkLabel();
            this.lnkLeftPerOut = new LinkLabel();
            this.lnkLeftPerIn = new LinkLabel();
            this.labPerOut = new Label();
            this.labPerIn = new Label();
            this.lblLeftPer = new picLabel();
            this.panLeft2 = new Panel();
            this.lblLeftCate4 = new LinkLabel();
            this.lblLeftCate3 = new Label();
            this.lblLeftCate2 = new Label();
            this.lblLeftCate1 = new Label();
            this.lblLeftCate = new picLabel();
            this.panLeftAccCurr = new Panel();
            this.lblLeftCurrAcc3 = new Label();
            this.lblLeftCurrAcc4 = new Label();
            this.lblLeftCurrAcc1 = new Label();
            this.lblLeftCurrAcc2 = new Label();
            this.lblLeftCurrAcc = new picLabel();
            this.lnkDisStat = new LinkLabel();
            this.plblPlan = new picLabel();
            this.plabBotTop = new picLabel();
            this.cmStripTallyType = new ContextMenuStrip(this.components);
            this.tdBtnTallyType = new ToolStripDropDownButton();
            this.panelRate = new Panel();
            this.lblRateMoney2 = new Label();
            this.txtRate = new TextBox();
            this.lblRateMoney1 = new Label();
            this.rbtnRecType11 = new RadioButton();
            this.rbtnRecType0 = new RadioButton();
            this.cbxCateOther = new ComboBox();
            this.lblMoneyName = new Label();
            this.nudSum = new MyNumericUpDown();
            this.lblInv = new Label();
            this.picW = new PictureBox();
            this.cbxOtherAcc = new UcAccSelectCombox();
            this.cbxCate = new UcCateSelectCombox();
            this.cbxPer = new UcFinanceCombox();
            this.cbxAccCurr = new UcAccSelectCombox();
            this.txtMoney = new CalcEdit();
            this.btnHelp = new Button();
            this.btnRemark = new Button();
            this.btnAdd = new Button();
            this.txtRemark = new TextBox();
            this.lblMoney = new Label();
            this.lblPer = new Label();
            this.dtPickDate = new DateTimePicker();
            this.lblCate = new Label();
            this.lblMainAcc = new Label();
            this.cbxClose = new CheckBox();
            this.lblMsg = new Label();
            this.toolTip1 = new ToolTip(this.components);
            TableLayoutPanel tableBot = new TableLayoutPanel();
            panelMenu panelMenu4 = new panelMenu();
            Panel panel2 = new Panel();
            Panel panel1 = new Panel();
            Label label8 = new Label();
            Label lbl1 = new Label();
            Label lb6 = new Label();
            Label lbl3 = new Label();
            Label lbl4 = new Label();
            TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel();
            panelMenu panelMenu5 = new panelMenu();
            ToolStripMenuItem 执行ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 删除ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator6 = new ToolStripSeparator();
            ToolStripMenuItem tsmiPlanMsgAdd = new ToolStripMenuItem();
            ToolStripMenuItem 普通提醒ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 账户余额低于提醒ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 账户余额高于提醒ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator7 = new ToolStripSeparator();
            ToolStripMenuItem 收入计划ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 支出计划ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem();
            ToolStripMenuItem toolStripMenuItem5 = new ToolStripMenuItem();
            ToolStripMenuItem toolStripMenuItem4 = new ToolStripMenuItem();
            ToolStripMenuItem tsmiPlanAdmin = new ToolStripMenuItem();
            Panel panel3 = new Panel();
            Label label9 = new Label();
            Label label10 = new Label();
            Label label4 = new Label();
            Label label5 = new Label();
            ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
            ToolStripMenuItem 追加债权ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 债权收款ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator2 = new ToolStripSeparator();
            ToolStripMenuItem 追加债务ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 债务偿还ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator3 = new ToolStripSeparator();
            ToolStripMenuItem 支付固定资产余款ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 卖出固定资产ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator4 = new ToolStripSeparator();
            ToolStripMenuItem 购入投资ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 卖出ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripSeparator toolStripSeparator5 = new ToolStripSeparator();
            ToolStripMenuItem 支付保险费ToolStripMenuItem = new ToolStripMenuItem();
            Label label17 = new Label();
            Label label1 = new Label();
            TableLayoutPanel tblPanLeft = new TableLayoutPanel();
            Label label7 = new Label();
            Label label6 = new Label();
            panelMenu panelMenu3 = new panelMenu();
            panelMenu panelMenu2 = new panelMenu();
            panelMenu panelMenu1 = new panelMenu();
            panelMenu panelBotTop = new panelMenu();
            Panel panelBot = new Panel();
            Panel panelTop = new Panel();
            Panel panelTopMain = new Panel();
            Panel panelTaMain = new Panel();
            ToolStripMenuItem 收入ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 支出ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 转账ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 新建债权ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 新建债务ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 购入固定资产ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 新建投资账户ToolStripMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem 购入保险ToolStripMenuItem = new ToolStripMenuItem();
            Label label3 = new Label();
            Panel panelTally = new Panel();
            Label label2 = new Label();
            ToolStrip tsTally = new ToolStrip();
            Label label14 = new Label();
            Panel panelTaTitle = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            panelMenu panelTopR1 = new panelMenu();
            Panel panelTopRM = new Panel();
            tableBot.SuspendLayout();
            this.panBotStat.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctStat)).BeginInit();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).BeginInit();
            this.cmsPlan.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDis)).BeginInit();
            tblPanLeft.SuspendLayout();
            this.panLeftPer.SuspendLayout();
            panelMenu3.SuspendLayout();
            this.panLeft2.SuspendLayout();
            panelMenu2.SuspendLayout();
            this.panLeftAccCurr.SuspendLayout();
            panelMenu1.SuspendLayout();
            panelBotTop.SuspendLayout();
            panelBot.SuspendLayout();
            panelTop.SuspendLayout();
            panelTopMain.SuspendLayout();
            panelTaMain.SuspendLayout();
            this.cmStripTallyType.SuspendLayout();
            this.panelRate.SuspendLayout();
            panelTally.SuspendLayout();
            tsTally.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picW)).BeginInit();
            panelTaTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panelTopR1.SuspendLayout();
            panelTopRM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableBot
            // 
            tableBot.ColumnCount = 3;
            tableBot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableBot.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 3F));
            tableBot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableBot.Controls.Add(panelMenu4, 1, 0);
            tableBot.Controls.Add(this.panBotStat, 0, 0);
            tableBot.Controls.Add(tableLayoutPanel1, 2, 0);
            tableBot.Dock = DockStyle.Fill;
            tableBot.Location = new Point(0, 18);
            tableBot.Margin = new Padding(0);
            tableBot.Name = "tableBot";
            tableBot.RowCount = 1;
            tableBot.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableBot.Size = new Size(786, 132);
            tableBot.TabIndex = 1;
            // 
            // panelMenu4
            // 
            panelMenu4.Dock = DockStyle.Fill;
            panelMenu4.Location = new Point(469, 0);
            panelMenu4.Margin = new Padding(0);
            panelMenu4.Name = "panelMenu4";
            panelMenu4.Size = new Size(3, 132);
            panelMenu4.TabIndex = 0;
            // 
            // panBotStat
            // 
            this.panBotStat.AutoScroll = true;
            this.panBotStat.BackColor = Color.White;
            this.panBotStat.Controls.Add(panel2);
            this.panBotStat.Controls.Add(panel1);
            this.panBotStat.Dock = DockStyle.Fill;
            this.panBotStat.Location = new Point(0, 0);
            this.panBotStat.Margin = new Padding(0);
            this.panBotStat.Name = "panBotStat";
            this.panBotStat.Size = new Size(469, 132);
            this.panBotStat.TabIndex = 1;
            // 
            // panel2
            // 
            panel2.Controls.Add(this.ctStat);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(339, 132);
            panel2.TabIndex = 2;
            // 
            // ctStat
            // 
            this.ctStat.AlwaysRecreateHotregions = true;
            this.ctStat.BackGradientEndColor = Color.White;
            this.ctStat.BorderLineStyle = ChartDashStyle.Solid;
            this.ctStat.BorderLineWidth = 0;
            this.ctStat.BorderSkin.FrameBackColor = Color.SteelBlue;
            this.ctStat.BorderSkin.FrameBackGradientEndColor = Color.LightBlue;
            this.ctStat.BorderSkin.PageColor = Color.AliceBlue;
            chartArea1.Area3DStyle.WallWidth = 0;
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(65, 0, 0, 0);
            chartArea1.AxisX.MinorGrid.LineColor = Color.FromArgb(30, 0, 0, 0);
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(65, 0, 0, 0);
            chartArea1.AxisY.MinorGrid.LineColor = Color.FromArgb(30, 0, 0, 0);
            chartArea1.BackColor = Color.White;
            chartArea1.BackGradientEndColor = Color.White;
            chartArea1.BorderColor = Color.LightSlateGray;
            chartArea1.BorderStyle = ChartDashStyle.Solid;
            chartArea1.BorderWidth = 0;
            chartArea1.Name = "Default";
            this.ctStat.ChartAreas.Add(chartArea1);
            this.ctStat.Dock = DockStyle.Fill;
            legend1.AutoFitMinFontSize = 6;
            legend1.BackColor = Color.FromArgb(150, 255, 255, 255);
            legend1.BorderColor = Color.LightSlateGray;
            legend1.BorderWidth = 0;
            legend1.ItemColumnSpacing = 20;
            legend1.MaxAutoSize = 80F;
            legend1.Name = "Default";
            legend1.Reversed = AutoBool.True;
            legend1.TextWrapThreshold = 50;
            this.ctStat.Legends.Add(legend1);
            this.ctStat.Location = new Point(0, 0);
            this.ctStat.Margin = new Padding(0);
            this.ctStat.Name = "ctStat";
            this.ctStat.Palette = ChartColorPalette.SemiTransparent;
            series1.BackGradientEndColor = Color.White;
            series1.BorderColor = Color.FromArgb(100, 0, 0, 0);
            series1.ChartType = "Pie";
            series1.CustomAttributes = "PieDrawingStyle=Concave, PieLabelStyle=Inside";
            series1.Name = "Series1";
            series1.PaletteCustomColors = new Color[0];
            series1.ShowLabelAsValue = true;
            this.ctStat.Series.Add(series1);
            this.ctStat.Size = new Size(339, 132);
            this.ctStat.TabIndex = 0;
            this.ctStat.Text = "chart1";
            this.toolTip1.SetToolTip(this.ctStat, "本月支出，点击查看大图");
            this.ctStat.UI.Toolbar.BackColor = Color.White;
            this.ctStat.UI.Toolbar.BorderColor = Color.LightSlateGray;
            this.ctStat.UI.Toolbar.BorderSkin.FrameBackColor = Color.SteelBlue;
            this.ctStat.UI.Toolbar.BorderSkin.FrameBackGradientEndColor = Color.LightBlue;
            this.ctStat.UI.Toolbar.BorderSkin.SkinStyle = BorderSkinStyle.Raised;
            this.ctStat.MouseClick += new MouseEventHandler(this.ctStat_MouseClick);
            // 
            // panel1
            // 
            panel1.Controls.Add(this.lnkMonthBudg);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(this.lnkMonthLike);
            panel1.Controls.Add(this.plabBotLink);
            panel1.Controls.Add(this.lnkBotDepo);
            panel1.Controls.Add(lbl1);
            panel1.Controls.Add(this.lnkBotMoney);
            panel1.Controls.Add(lb6);
            panel1.Controls.Add(this.lnkBotOut);
            panel1.Controls.Add(this.lnkBotIn);
            panel1.Controls.Add(lbl3);
            panel1.Controls.Add(lbl4);
            panel1.Dock = DockStyle.Right;
            panel1.Location = new Point(339, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(130, 132);
            panel1.TabIndex = 1;
            // 
            // lnkMonthBudg
            // 
            this.lnkMonthBudg.LinkColor = Color.DarkCyan;
            this.lnkMonthBudg.Location = new Point(49, 57);
            this.lnkMonthBudg.Name = "lnkMonthBudg";
            this.lnkMonthBudg.Size = new Size(75, 12);
            this.lnkMonthBudg.TabIndex = 2;
            this.lnkMonthBudg.TabStop = true;
            this.lnkMonthBudg.Text = "0";
            this.lnkMonthBudg.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkMonthBudg.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLeftCate4_LinkClicked);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = Color.DarkCyan;
            label8.Location = new Point(6, 58);
            label8.Name = "label8";
            label8.Size = new Size(47, 12);
            label8.TabIndex = 62;
            label8.Text = "预 算：";
            this.toolTip1.SetToolTip(label8, "本月支出总预算");
            // 
            // lnkMonthLike
            // 
            this.lnkMonthLike.LinkColor = Color.Black;
            this.lnkMonthLike.Location = new Point(54, 116);
            this.lnkMonthLike.Name = "lnkMonthLike";
            this.lnkMonthLike.Size = new Size(70, 12);
            this.lnkMonthLike.TabIndex = 5;
            this.lnkMonthLike.TabStop = true;
            this.lnkMonthLike.Text = "月收支对比";
            this.lnkMonthLike.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkMonthLike.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkMonthLike_LinkClicked);
            // 
            // plabBotLink
            // 
            this.plabBotLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.plabBotLink.AutoSize = true;
            this.plabBotLink.CausesValidation = false;
            this.plabBotLink.Location = new Point(3, 0);
            this.plabBotLink.Name = "plabBotLink";
            this.plabBotLink.Size = new Size(93, 18);
            this.plabBotLink.TabIndex = 3;
            this.plabBotLink.TextTitle = "本月财务概况";
            // 
            // lnkBotDepo
            // 
            this.lnkBotDepo.LinkColor = Color.Black;
            this.lnkBotDepo.Location = new Point(49, 97);
            this.lnkBotDepo.Name = "lnkBotDepo";
            this.lnkBotDepo.Size = new Size(75, 12);
            this.lnkBotDepo.TabIndex = 4;
            this.lnkBotDepo.TabStop = true;
            this.lnkBotDepo.Text = "0";
            this.lnkBotDepo.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lnkBotDepo, "当前总存款余额");
            this.lnkBotDepo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotMoney_LinkClicked);
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.Location = new Point(6, 25);
            lbl1.Name = "lbl1";
            lbl1.Size = new Size(47, 12);
            lbl1.TabIndex = 57;
            lbl1.Text = "收 入：";
            // 
            // lnkBotMoney
            // 
            this.lnkBotMoney.LinkColor = Color.Black;
            this.lnkBotMoney.Location = new Point(49, 80);
            this.lnkBotMoney.Name = "lnkBotMoney";
            this.lnkBotMoney.Size = new Size(75, 12);
            this.lnkBotMoney.TabIndex = 3;
            this.lnkBotMoney.TabStop = true;
            this.lnkBotMoney.Text = "0";
            this.lnkBotMoney.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lnkBotMoney, "当前总现金余额");
            this.lnkBotMoney.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotMoney_LinkClicked);
            // 
            // lb6
            // 
            lb6.AutoSize = true;
            lb6.Location = new Point(6, 98);
            lb6.Name = "lb6";
            lb6.Size = new Size(47, 12);
            lb6.TabIndex = 56;
            lb6.Text = "存 款：";
            this.toolTip1.SetToolTip(lb6, "当前总存款余额");
            // 
            // lnkBotOut
            // 
            this.lnkBotOut.LinkColor = Color.Black;
            this.lnkBotOut.Location = new Point(49, 40);
            this.lnkBotOut.Name = "lnkBotOut";
            this.lnkBotOut.Size = new Size(75, 12);
            this.lnkBotOut.TabIndex = 1;
            this.lnkBotOut.TabStop = true;
            this.lnkBotOut.Text = "0";
            this.lnkBotOut.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkBotOut.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotOut_LinkClicked);
            // 
            // lnkBotIn
            // 
            this.lnkBotIn.LinkColor = Color.Black;
            this.lnkBotIn.Location = new Point(49, 25);
            this.lnkBotIn.Name = "lnkBotIn";
            this.lnkBotIn.Size = new Size(75, 12);
            this.lnkBotIn.TabIndex = 0;
            this.lnkBotIn.TabStop = true;
            this.lnkBotIn.Text = "0";
            this.lnkBotIn.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkBotIn.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotIn_LinkClicked);
            // 
            // lbl3
            // 
            lbl3.AutoSize = true;
            lbl3.Location = new Point(6, 81);
            lbl3.Name = "lbl3";
            lbl3.Size = new Size(47, 12);
            lbl3.TabIndex = 55;
            lbl3.Text = "现 金：";
            this.toolTip1.SetToolTip(lbl3, "当前总现金余额");
            // 
            // lbl4
            // 
            lbl4.AutoSize = true;
            lbl4.Location = new Point(6, 41);
            lbl4.Name = "lbl4";
            lbl4.Size = new Size(47, 12);
            lbl4.TabIndex = 54;
            lbl4.Text = "支 出：";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panelMenu5, 0, 1);
            tableLayoutPanel1.Controls.Add(this.dgvPlan, 0, 0);
            tableLayoutPanel1.Controls.Add(panel3, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(472, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            tableLayoutPanel1.Size = new Size(314, 132);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // panelMenu5
            // 
            panelMenu5.Dock = DockStyle.Fill;
            panelMenu5.Location = new Point(0, 93);
            panelMenu5.Margin = new Padding(0);
            panelMenu5.Name = "panelMenu5";
            panelMenu5.Size = new Size(314, 2);
            panelMenu5.TabIndex = 0;
            // 
            // dgvPlan
            // 
            this.dgvPlan.AllowUserToAddRows = false;
            this.dgvPlan.AllowUserToDeleteRows = false;
            this.dgvPlan.AllowUserToResizeColumns = false;
            this.dgvPlan.AllowUserToResizeRows = false;
            this.dgvPlan.BackgroundColor = Color.White;
            this.dgvPlan.BorderStyle = BorderStyle.None;
            this.dgvPlan.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvPlan.ColumnHeadersVisible = false;
            this.dgvPlan.Columns.AddRange(new DataGridViewColumn[] {
            this.colName,
            this.colDate,
            this.colID});
            this.dgvPlan.ContextMenuStrip = this.cmsPlan;
            this.dgvPlan.Dock = DockStyle.Fill;
            this.dgvPlan.GridColor = Color.Gainsboro;
            this.dgvPlan.Location = new Point(0, 0);
            this.dgvPlan.Margin = new Padding(0);
            this.dgvPlan.Name = "dgvPlan";
            this.dgvPlan.ReadOnly = true;
            this.dgvPlan.RowHeadersVisible = false;
            this.dgvPlan.RowTemplate.Height = 20;
            this.dgvPlan.ScrollBars = ScrollBars.Vertical;
            this.dgvPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlan.Size = new Size(314, 93);
            this.dgvPlan.TabIndex = 2;
            this.dgvPlan.CellClick += new DataGridViewCellEventHandler(this.dgvPlan_CellClick);
            this.dgvPlan.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvPlan_CellMouseUp);
            this.dgvPlan.KeyDown += new KeyEventHandler(this.dgvPlan_KeyDown);
            this.dgvPlan.Leave += new EventHandler(this.dgvPlan_Leave);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "colName";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDate.HeaderText = "colDate";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 70;
            // 
            // colID
            // 
            this.colID.HeaderText = "colID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Visible = false;
            // 
            // cmsPlan
            // 
            this.cmsPlan.Font = new Font("宋体", 9F);
            this.cmsPlan.Items.AddRange(new ToolStripItem[] {
            执行ToolStripMenuItem,
            删除ToolStripMenuItem,
            toolStripSeparator6,
            tsmiPlanMsgAdd,
            tsmiPlanAdmin});
            this.cmsPlan.Name = "cmsPlan";
            this.cmsPlan.Size = new Size(155, 98);
            // 
            // 执行ToolStripMenuItem
            // 
            执行ToolStripMenuItem.Name = "执行ToolStripMenuItem";
            执行ToolStripMenuItem.Size = new Size(154, 22);
            执行ToolStripMenuItem.Text = "执行";
            执行ToolStripMenuItem.Click += new EventHandler(this.执行ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            删除ToolStripMenuItem.Size = new Size(154, 22);
            删除ToolStripMenuItem.Text = "删除";
            删除ToolStripMenuItem.Click += new EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(151, 6);
            // 
            // tsmiPlanMsgAdd
            // 
            tsmiPlanMsgAdd.DropDownItems.AddRange(new ToolStripItem[] {
            普通提醒ToolStripMenuItem,
            账户余额低于提醒ToolStripMenuItem,
            账户余额高于提醒ToolStripMenuItem,
            toolStripSeparator7,
            收入计划ToolStripMenuItem,
            支出计划ToolStripMenuItem,
            toolStripMenuItem3,
            toolStripMenuItem5,
            toolStripMenuItem4});
            tsmiPlanMsgAdd.Name = "tsmiPlanMsgAdd";
            tsmiPlanMsgAdd.Size = new Size(154, 22);
            tsmiPlanMsgAdd.Text = "添加";
            // 
            // 普通提醒ToolStripMenuItem
            // 
            普通提醒ToolStripMenuItem.Name = "普通提醒ToolStripMenuItem";
            普通提醒ToolStripMenuItem.Size = new Size(166, 22);
            普通提醒ToolStripMenuItem.Tag = "0";
            普通提醒ToolStripMenuItem.Text = "普通提醒";
            普通提醒ToolStripMenuItem.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // 账户余额低于提醒ToolStripMenuItem
            // 
            账户余额低于提醒ToolStripMenuItem.Name = "账户余额低于提醒ToolStripMenuItem";
            账户余额低于提醒ToolStripMenuItem.Size = new Size(166, 22);
            账户余额低于提醒ToolStripMenuItem.Tag = "11";
            账户余额低于提醒ToolStripMenuItem.Text = "账户余额低于提醒";
            账户余额低于提醒ToolStripMenuItem.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // 账户余额高于提醒ToolStripMenuItem
            // 
            账户余额高于提醒ToolStripMenuItem.Name = "账户余额高于提醒ToolStripMenuItem";
            账户余额高于提醒ToolStripMenuItem.Size = new Size(166, 22);
            账户余额高于提醒ToolStripMenuItem.Tag = "15";
            账户余额高于提醒ToolStripMenuItem.Text = "账户余额高于提醒";
            账户余额高于提醒ToolStripMenuItem.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(163, 6);
            // 
            // 收入计划ToolStripMenuItem
            // 
            收入计划ToolStripMenuItem.Name = "收入计划ToolStripMenuItem";
            收入计划ToolStripMenuItem.Size = new Size(166, 22);
            收入计划ToolStripMenuItem.Tag = "21";
            收入计划ToolStripMenuItem.Text = "收入计划";
            收入计划ToolStripMenuItem.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // 支出计划ToolStripMenuItem
            // 
            支出计划ToolStripMenuItem.Name = "支出计划ToolStripMenuItem";
            支出计划ToolStripMenuItem.Size = new Size(166, 22);
            支出计划ToolStripMenuItem.Tag = "31";
            支出计划ToolStripMenuItem.Text = "支出计划";
            支出计划ToolStripMenuItem.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size(166, 22);
            toolStripMenuItem3.Tag = "41";
            toolStripMenuItem3.Text = "转账计划";
            toolStripMenuItem3.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size(166, 22);
            toolStripMenuItem5.Tag = "51";
            toolStripMenuItem5.Text = "收款计划";
            toolStripMenuItem5.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size(166, 22);
            toolStripMenuItem4.Tag = "61";
            toolStripMenuItem4.Text = "还款计划";
            toolStripMenuItem4.Click += new EventHandler(this.tsmiPlanMsgAdd_Click);
            // 
            // tsmiPlanAdmin
            // 
            tsmiPlanAdmin.Name = "tsmiPlanAdmin";
            tsmiPlanAdmin.Size = new Size(154, 22);
            tsmiPlanAdmin.Text = "提醒、计划管理";
            tsmiPlanAdmin.Click += new EventHandler(this.tsmiPlanAdmin_Click);
            // 
            // panel3
            // 
            panel3.Controls.Add(this.picDis);
            panel3.Controls.Add(this.lnkBotFz);
            panel3.Controls.Add(this.lnkBotZc);
            panel3.Controls.Add(label9);
            panel3.Controls.Add(label10);
            panel3.Controls.Add(this.lnkBotZw);
            panel3.Controls.Add(this.lnkBotZq);
            panel3.Controls.Add(label4);
            panel3.Controls.Add(label5);
            panel3.Cursor = Cursors.Hand;
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(0, 95);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new Size(314, 37);
            panel3.TabIndex = 3;
            // 
            // picDis
            // 
            this.picDis.Anchor = AnchorStyles.None;
            this.picDis.BackgroundImage = Properties.Resources.unlock;
            this.picDis.BackgroundImageLayout = ImageLayout.Center;
            this.picDis.Location = new Point(145, 4);
            this.picDis.Name = "picDis";
            this.picDis.Size = new Size(25, 28);
            this.picDis.TabIndex = 67;
            this.picDis.TabStop = false;
            this.toolTip1.SetToolTip(this.picDis, "点击设置 显示/隐藏所有收入、资产、债务统计");
            this.picDis.Click += new EventHandler(this.picDis_Click);
            // 
            // lnkBotFz
            // 
            this.lnkBotFz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkBotFz.LinkColor = Color.Black;
            this.lnkBotFz.Location = new Point(233, 22);
            this.lnkBotFz.Name = "lnkBotFz";
            this.lnkBotFz.Size = new Size(75, 12);
            this.lnkBotFz.TabIndex = 3;
            this.lnkBotFz.TabStop = true;
            this.lnkBotFz.Text = "0";
            this.lnkBotFz.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lnkBotFz, "当前总负债");
            this.lnkBotFz.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotZc_LinkClicked);
            // 
            // lnkBotZc
            // 
            this.lnkBotZc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lnkBotZc.LinkColor = Color.Black;
            this.lnkBotZc.Location = new Point(233, 4);
            this.lnkBotZc.Name = "lnkBotZc";
            this.lnkBotZc.Size = new Size(75, 12);
            this.lnkBotZc.TabIndex = 2;
            this.lnkBotZc.TabStop = true;
            this.lnkBotZc.Text = "0";
            this.lnkBotZc.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lnkBotZc, "当前总资产");
            this.lnkBotZc.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotZc_LinkClicked);
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new Point(187, 23);
            label9.Name = "label9";
            label9.Size = new Size(47, 12);
            label9.TabIndex = 66;
            label9.Text = "负 债：";
            this.toolTip1.SetToolTip(label9, "当前总负债");
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new Point(187, 5);
            label10.Name = "label10";
            label10.Size = new Size(47, 12);
            label10.TabIndex = 65;
            label10.Text = "资 产：";
            this.toolTip1.SetToolTip(label10, "当前总资产");
            // 
            // lnkBotZw
            // 
            this.lnkBotZw.LinkColor = Color.Black;
            this.lnkBotZw.Location = new Point(50, 21);
            this.lnkBotZw.Name = "lnkBotZw";
            this.lnkBotZw.Size = new Size(75, 12);
            this.lnkBotZw.TabIndex = 1;
            this.lnkBotZw.TabStop = true;
            this.lnkBotZw.Text = "0";
            this.lnkBotZw.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lnkBotZw, "当前总债务");
            this.lnkBotZw.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotZq_LinkClicked);
            // 
            // lnkBotZq
            // 
            this.lnkBotZq.LinkColor = Color.Black;
            this.lnkBotZq.Location = new Point(50, 3);
            this.lnkBotZq.Name = "lnkBotZq";
            this.lnkBotZq.Size = new Size(75, 12);
            this.lnkBotZq.TabIndex = 0;
            this.lnkBotZq.TabStop = true;
            this.lnkBotZq.Text = "0";
            this.lnkBotZq.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.lnkBotZq, "当前总债权");
            this.lnkBotZq.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkBotZq_LinkClicked);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(7, 22);
            label4.Name = "label4";
            label4.Size = new Size(47, 12);
            label4.TabIndex = 62;
            label4.Text = "债 务：";
            this.toolTip1.SetToolTip(label4, "当前总债务");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(7, 4);
            label5.Name = "label5";
            label5.Size = new Size(47, 12);
            label5.TabIndex = 61;
            label5.Text = "债 权：";
            this.toolTip1.SetToolTip(label5, "当前总债权");
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.AutoSize = false;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(145, 3);
            // 
            // 追加债权ToolStripMenuItem
            // 
            追加债权ToolStripMenuItem.AutoSize = false;
            追加债权ToolStripMenuItem.Name = "追加债权ToolStripMenuItem";
            追加债权ToolStripMenuItem.Size = new Size(127, 20);
            追加债权ToolStripMenuItem.Text = "追加债权-借出";
            追加债权ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 债权收款ToolStripMenuItem
            // 
            债权收款ToolStripMenuItem.AutoSize = false;
            债权收款ToolStripMenuItem.Name = "债权收款ToolStripMenuItem";
            债权收款ToolStripMenuItem.Size = new Size(127, 20);
            债权收款ToolStripMenuItem.Text = "债权收款";
            债权收款ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.AutoSize = false;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(145, 3);
            // 
            // 追加债务ToolStripMenuItem
            // 
            追加债务ToolStripMenuItem.AutoSize = false;
            追加债务ToolStripMenuItem.Name = "追加债务ToolStripMenuItem";
            追加债务ToolStripMenuItem.Size = new Size(127, 20);
            追加债务ToolStripMenuItem.Text = "追加债务-借入";
            追加债务ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 债务偿还ToolStripMenuItem
            // 
            债务偿还ToolStripMenuItem.AutoSize = false;
            债务偿还ToolStripMenuItem.Name = "债务偿还ToolStripMenuItem";
            债务偿还ToolStripMenuItem.Size = new Size(127, 20);
            债务偿还ToolStripMenuItem.Text = "债务偿还";
            债务偿还ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.AutoSize = false;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(145, 3);
            // 
            // 支付固定资产余款ToolStripMenuItem
            // 
            支付固定资产余款ToolStripMenuItem.AutoSize = false;
            支付固定资产余款ToolStripMenuItem.Name = "支付固定资产余款ToolStripMenuItem";
            支付固定资产余款ToolStripMenuItem.Size = new Size(127, 20);
            支付固定资产余款ToolStripMenuItem.Text = "固定资产付款";
            支付固定资产余款ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 卖出固定资产ToolStripMenuItem
            // 
            卖出固定资产ToolStripMenuItem.AutoSize = false;
            卖出固定资产ToolStripMenuItem.Name = "卖出固定资产ToolStripMenuItem";
            卖出固定资产ToolStripMenuItem.Size = new Size(127, 20);
            卖出固定资产ToolStripMenuItem.Text = "卖出固定资产";
            卖出固定资产ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.AutoSize = false;
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(145, 3);
            // 
            // 购入投资ToolStripMenuItem
            // 
            购入投资ToolStripMenuItem.AutoSize = false;
            购入投资ToolStripMenuItem.Name = "购入投资ToolStripMenuItem";
            购入投资ToolStripMenuItem.Size = new Size(127, 20);
            购入投资ToolStripMenuItem.Text = "购入投资";
            购入投资ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 卖出ToolStripMenuItem
            // 
            卖出ToolStripMenuItem.AutoSize = false;
            卖出ToolStripMenuItem.Name = "卖出ToolStripMenuItem";
            卖出ToolStripMenuItem.Size = new Size(127, 20);
            卖出ToolStripMenuItem.Text = "卖出投资";
            卖出ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.AutoSize = false;
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(145, 3);
            // 
            // 支付保险费ToolStripMenuItem
            // 
            支付保险费ToolStripMenuItem.AutoSize = false;
            支付保险费ToolStripMenuItem.Name = "支付保险费ToolStripMenuItem";
            支付保险费ToolStripMenuItem.Size = new Size(127, 20);
            支付保险费ToolStripMenuItem.Text = "支付保险费";
            支付保险费ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(9, 132);
            label17.Name = "label17";
            label17.Size = new Size(53, 12);
            label17.TabIndex = 47;
            label17.Text = "摘    要";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(42, 15);
            label1.Name = "label1";
            label1.Size = new Size(53, 12);
            label1.TabIndex = 46;
            label1.Text = "日常记账";
            // 
            // tblPanLeft
            // 
            tblPanLeft.ColumnCount = 1;
            tblPanLeft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblPanLeft.Controls.Add(this.panLeftPer, 0, 2);
            tblPanLeft.Controls.Add(this.panLeft2, 0, 1);
            tblPanLeft.Controls.Add(this.panLeftAccCurr, 0, 0);
            tblPanLeft.Dock = DockStyle.Fill;
            tblPanLeft.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tblPanLeft.Location = new Point(0, 0);
            tblPanLeft.Name = "tblPanLeft";
            tblPanLeft.RowCount = 3;
            tblPanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            tblPanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            tblPanLeft.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            tblPanLeft.Size = new Size(174, 350);
            tblPanLeft.TabIndex = 0;
            // 
            // panLeftPer
            // 
            this.panLeftPer.BackColor = Color.White;
            this.panLeftPer.Controls.Add(this.lnkLeftPerDeposit);
            this.panLeftPer.Controls.Add(this.lnkLeftPerMoney);
            this.panLeftPer.Controls.Add(this.lnkLeftPerOut);
            this.panLeftPer.Controls.Add(this.lnkLeftPerIn);
            this.panLeftPer.Controls.Add(label7);
            this.panLeftPer.Controls.Add(label6);
            this.panLeftPer.Controls.Add(this.labPerOut);
            this.panLeftPer.Controls.Add(this.labPerIn);
            this.panLeftPer.Controls.Add(panelMenu3);
            this.panLeftPer.Dock = DockStyle.Fill;
            this.panLeftPer.Location = new Point(0, 230);
            this.panLeftPer.Margin = new Padding(0);
            this.panLeftPer.Name = "panLeftPer";
            this.panLeftPer.Size = new Size(174, 120);
            this.panLeftPer.TabIndex = 2;
            // 
            // lnkLeftPerDeposit
            // 
            this.lnkLeftPerDeposit.LinkColor = Color.Black;
            this.lnkLeftPerDeposit.Location = new Point(73, 95);
            this.lnkLeftPerDeposit.Name = "lnkLeftPerDeposit";
            this.lnkLeftPerDeposit.Size = new Size(90, 12);
            this.lnkLeftPerDeposit.TabIndex = 3;
            this.lnkLeftPerDeposit.TabStop = true;
            this.lnkLeftPerDeposit.Text = "0";
            this.lnkLeftPerDeposit.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkLeftPerDeposit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLeftPerMoney_LinkClicked);
            // 
            // lnkLeftPerMoney
            // 
            this.lnkLeftPerMoney.LinkColor = Color.Black;
            this.lnkLeftPerMoney.Location = new Point(73, 75);
            this.lnkLeftPerMoney.Name = "lnkLeftPerMoney";
            this.lnkLeftPerMoney.Size = new Size(90, 12);
            this.lnkLeftPerMoney.TabIndex = 2;
            this.lnkLeftPerMoney.TabStop = true;
            this.lnkLeftPerMoney.Text = "0";
            this.lnkLeftPerMoney.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkLeftPerMoney.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLeftPerMoney_LinkClicked);
            // 
            // lnkLeftPerOut
            // 
            this.lnkLeftPerOut.LinkColor = Color.Black;
            this.lnkLeftPerOut.Location = new Point(73, 54);
            this.lnkLeftPerOut.Name = "lnkLeftPerOut";
            this.lnkLeftPerOut.Size = new Size(90, 12);
            this.lnkLeftPerOut.TabIndex = 1;
            this.lnkLeftPerOut.TabStop = true;
            this.lnkLeftPerOut.Text = "0";
            this.lnkLeftPerOut.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkLeftPerOut.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLeftPerOut_LinkClicked);
            // 
            // lnkLeftPerIn
            // 
            this.lnkLeftPerIn.LinkColor = Color.Black;
            this.lnkLeftPerIn.Location = new Point(73, 32);
            this.lnkLeftPerIn.Name = "lnkLeftPerIn";
            this.lnkLeftPerIn.Size = new Size(90, 12);
            this.lnkLeftPerIn.TabIndex = 0;
            this.lnkLeftPerIn.TabStop = true;
            this.lnkLeftPerIn.Text = "0";
            this.lnkLeftPerIn.TextAlign = ContentAlignment.MiddleLeft;
            this.lnkLeftPerIn.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLeftPerIn_LinkClicked);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(11, 95);
            label7.Name = "label7";
            label7.Size = new Size(65, 12);
            label7.TabIndex = 50;
            label7.Text = "当前存款：";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(11, 75);
            label6.Name = "label6";
            label6.Size = new Size(65, 12);
            label6.TabIndex = 49;
            label6.Text = "当前现金：";
            // 
            // labPerOut
            // 
            this.labPerOut.AutoSize = true;
            this.labPerOut.Location = new Point(11, 54);
            this.labPerOut.Name = "labPerOut";
            this.labPerOut.Size = new Size(65, 12);
            this.labPerOut.TabIndex = 48;
            this.labPerOut.Text = "本月支出：";
            this.toolTip1.SetToolTip(this.labPerOut, "除转账外其它支出");
            // 
            // labPerIn
            // 
            this.labPerIn.AutoSize = true;
            this.labPerIn.Location = new Point(11, 32);
            this.labPerIn.Name = "labPerIn";
            this.labPerIn.Size = new Size(65, 12);
            this.labPerIn.TabIndex = 47;
            this.labPerIn.Text = "本月收入：";
            this.toolTip1.SetToolTip(this.labPerIn, "除转账外其它收入");
            // 
            // panelMenu3
            // 
            panelMenu3.Controls.Add(this.lblLeftPer);
            panelMenu3.Dock = DockStyle.Top;
            panelMenu3.Location = new Point(0, 0);
            panelMenu3.Name = "panelMenu3";
            panelMenu3.Size = new Size(174, 20);
            panelMenu3.TabIndex = 0;
            // 
            // lblLeftPer
            // 
            this.lblLeftPer.AutoSize = true;
            this.lblLeftPer.CausesValidation = false;
            this.lblLeftPer.Location = new Point(3, 0);
            this.lblLeftPer.Name = "lblLeftPer";
            this.lblLeftPer.Size = new Size(69, 18);
            this.lblLeftPer.TabIndex = 0;
            this.lblLeftPer.TextTitle = "人员收支";
            // 
            // panLeft2
            // 
            this.panLeft2.BackColor = Color.White;
            this.panLeft2.Controls.Add(this.lblLeftCate4);
            this.panLeft2.Controls.Add(this.lblLeftCate3);
            this.panLeft2.Controls.Add(this.lblLeftCate2);
            this.panLeft2.Controls.Add(this.lblLeftCate1);
            this.panLeft2.Controls.Add(panelMenu2);
            this.panLeft2.Dock = DockStyle.Fill;
            this.panLeft2.Location = new Point(0, 115);
            this.panLeft2.Margin = new Padding(0);
            this.panLeft2.Name = "panLeft2";
            this.panLeft2.Size = new Size(174, 115);
            this.panLeft2.TabIndex = 1;
            // 
            // lblLeftCate4
            // 
            this.lblLeftCate4.AutoSize = true;
            this.lblLeftCate4.ForeColor = Color.Yellow;
            this.lblLeftCate4.LinkColor = Color.DarkCyan;
            this.lblLeftCate4.Location = new Point(11, 90);
            this.lblLeftCate4.Name = "lblLeftCate4";
            this.lblLeftCate4.Size = new Size(53, 12);
            this.lblLeftCate4.TabIndex = 56;
            this.lblLeftCate4.TabStop = true;
            this.lblLeftCate4.Text = "预  算：";
            this.toolTip1.SetToolTip(this.lblLeftCate4, "转到预算设置页面");
            this.lblLeftCate4.Visible = false;
            this.lblLeftCate4.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblToBudget_LinkClicked);
            // 
            // lblLeftCate3
            // 
            this.lblLeftCate3.AutoSize = true;
            this.lblLeftCate3.Location = new Point(11, 71);
            this.lblLeftCate3.Name = "lblLeftCate3";
            this.lblLeftCate3.Size = new Size(53, 12);
            this.lblLeftCate3.TabIndex = 54;
            this.lblLeftCate3.Text = "余  额：";
            this.lblLeftCate3.Visible = false;
            // 
            // lblLeftCate2
            // 
            this.lblLeftCate2.AutoSize = true;
            this.lblLeftCate2.Location = new Point(11, 51);
            this.lblLeftCate2.Name = "lblLeftCate2";
            this.lblLeftCate2.Size = new Size(53, 12);
            this.lblLeftCate2.TabIndex = 53;
            this.lblLeftCate2.Text = "币  种：";
            this.lblLeftCate2.Visible = false;
            // 
            // lblLeftCate1
            // 
            this.lblLeftCate1.AutoSize = true;
            this.lblLeftCate1.Location = new Point(11, 31);
            this.lblLeftCate1.Name = "lblLeftCate1";
            this.lblLeftCate1.Size = new Size(53, 12);
            this.lblLeftCate1.TabIndex = 52;
            this.lblLeftCate1.Text = "所属人：";
            this.lblLeftCate1.Visible = false;
            // 
            // panelMenu2
            // 
            panelMenu2.Controls.Add(this.lblLeftCate);
            panelMenu2.Dock = DockStyle.Top;
            panelMenu2.Location = new Point(0, 0);
            panelMenu2.Name = "panelMenu2";
            panelMenu2.Size = new Size(174, 20);
            panelMenu2.TabIndex = 0;
            // 
            // lblLeftCate
            // 
            this.lblLeftCate.AutoSize = true;
            this.lblLeftCate.CausesValidation = false;
            this.lblLeftCate.Location = new Point(3, 0);
            this.lblLeftCate.Name = "lblLeftCate";
            this.lblLeftCate.Size = new Size(66, 18);
            this.lblLeftCate.TabIndex = 0;
            this.lblLeftCate.TextTitle = "";
            // 
            // panLeftAccCurr
            // 
            this.panLeftAccCurr.AccessibleRole = AccessibleRole.None;
            this.panLeftAccCurr.BackColor = Color.White;
            this.panLeftAccCurr.Controls.Add(this.lblLeftCurrAcc3);
            this.panLeftAccCurr.Controls.Add(this.lblLeftCurrAcc4);
            this.panLeftAccCurr.Controls.Add(this.lblLeftCurrAcc1);
            this.panLeftAccCurr.Controls.Add(this.lblLeftCurrAcc2);
            this.panLeftAccCurr.Controls.Add(panelMenu1);
            this.panLeftAccCurr.Dock = DockStyle.Fill;
            this.panLeftAccCurr.Location = new Point(0, 0);
            this.panLeftAccCurr.Margin = new Padding(0);
            this.panLeftAccCurr.Name = "panLeftAccCurr";
            this.panLeftAccCurr.Size = new Size(174, 115);
            this.panLeftAccCurr.TabIndex = 0;
            // 
            // lblLeftCurrAcc3
            // 
            this.lblLeftCurrAcc3.AutoSize = true;
            this.lblLeftCurrAcc3.Location = new Point(11, 73);
            this.lblLeftCurrAcc3.Name = "lblLeftCurrAcc3";
            this.lblLeftCurrAcc3.Size = new Size(53, 12);
            this.lblLeftCurrAcc3.TabIndex = 52;
            this.lblLeftCurrAcc3.Text = "借款人：";
            this.lblLeftCurrAcc3.Visible = false;
            // 
            // lblLeftCurrAcc4
            // 
            this.lblLeftCurrAcc4.AccessibleRole = AccessibleRole.None;
            this.lblLeftCurrAcc4.AutoSize = true;
            this.lblLeftCurrAcc4.Location = new Point(11, 93);
            this.lblLeftCurrAcc4.Name = "lblLeftCurrAcc4";
            this.lblLeftCurrAcc4.Size = new Size(53, 12);
            this.lblLeftCurrAcc4.TabIndex = 50;
            this.lblLeftCurrAcc4.Text = "余  额：";
            this.lblLeftCurrAcc4.Visible = false;
            // 
            // lblLeftCurrAcc1
            // 
            this.lblLeftCurrAcc1.AutoSize = true;
            this.lblLeftCurrAcc1.Location = new Point(11, 31);
            this.lblLeftCurrAcc1.Name = "lblLeftCurrAcc1";
            this.lblLeftCurrAcc1.Size = new Size(53, 12);
            this.lblLeftCurrAcc1.TabIndex = 49;
            this.lblLeftCurrAcc1.Text = "币  种：";
            this.lblLeftCurrAcc1.Visible = false;
            // 
            // lblLeftCurrAcc2
            // 
            this.lblLeftCurrAcc2.AccessibleRole = AccessibleRole.None;
            this.lblLeftCurrAcc2.AutoSize = true;
            this.lblLeftCurrAcc2.Location = new Point(11, 52);
            this.lblLeftCurrAcc2.Name = "lblLeftCurrAcc2";
            this.lblLeftCurrAcc2.Size = new Size(53, 12);
            this.lblLeftCurrAcc2.TabIndex = 48;
            this.lblLeftCurrAcc2.Text = "所属人：";
            this.lblLeftCurrAcc2.Visible = false;
            // 
            // panelMenu1
            // 
            panelMenu1.Controls.Add(this.lblLeftCurrAcc);
            panelMenu1.Dock = DockStyle.Top;
            panelMenu1.Location = new Point(0, 0);
            panelMenu1.Name = "panelMenu1";
            panelMenu1.Size = new Size(174, 20);
            panelMenu1.TabIndex = 0;
            // 
            // lblLeftCurrAcc
            // 
            this.lblLeftCurrAcc.AutoSize = true;
            this.lblLeftCurrAcc.CausesValidation = false;
            this.lblLeftCurrAcc.Location = new Point(3, -1);
            this.lblLeftCurrAcc.Name = "lblLeftCurrAcc";
            this.lblLeftCurrAcc.Size = new Size(66, 18);
            this.lblLeftCurrAcc.TabIndex = 0;
            this.lblLeftCurrAcc.TextTitle = "";
            // 
            // panelBotTop
            // 
            panelBotTop.Controls.Add(this.lnkDisStat);
            panelBotTop.Controls.Add(this.plblPlan);
            panelBotTop.Controls.Add(this.plabBotTop);
            panelBotTop.Dock = DockStyle.Top;
            panelBotTop.Location = new Point(0, 0);
            panelBotTop.Name = "panelBotTop";
            panelBotTop.Size = new Size(786, 18);
            panelBotTop.TabIndex = 0;
            // 
            // lnkDisStat
            // 
            this.lnkDisStat.AutoSize = true;
            this.lnkDisStat.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lnkDisStat.LinkColor = SystemColors.ControlDark;
            this.lnkDisStat.Location = new Point(87, 4);
            this.lnkDisStat.Name = "lnkDisStat";
            this.lnkDisStat.Size = new Size(29, 12);
            this.lnkDisStat.TabIndex = 63;
            this.lnkDisStat.TabStop = true;
            this.lnkDisStat.Text = "隐藏";
            this.lnkDisStat.TextAlign = ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.lnkDisStat, "点击设置 显示/隐藏所有收入、资产、债务统计");
            this.lnkDisStat.Click += new EventHandler(this.picDis_Click);
            // 
            // plblPlan
            // 
            this.plblPlan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.plblPlan.AutoSize = true;
            this.plblPlan.CausesValidation = false;
            this.plblPlan.Location = new Point(680, -1);
            this.plblPlan.Name = "plblPlan";
            this.plblPlan.Size = new Size(105, 18);
            this.plblPlan.TabIndex = 2;
            this.plblPlan.TextTitle = "到期计划与提醒";
            // 
            // plabBotTop
            // 
            this.plabBotTop.AutoSize = true;
            this.plabBotTop.CausesValidation = false;
            this.plabBotTop.Location = new Point(3, -1);
            this.plabBotTop.Name = "plabBotTop";
            this.plabBotTop.Size = new Size(81, 18);
            this.plabBotTop.TabIndex = 1;
            this.plabBotTop.TextTitle = "本月总支出";
            // 
            // panelBot
            // 
            panelBot.Controls.Add(tableBot);
            panelBot.Controls.Add(panelBotTop);
            panelBot.Dock = DockStyle.Bottom;
            panelBot.Location = new Point(0, 350);
            panelBot.Name = "panelBot";
            panelBot.Size = new Size(786, 150);
            panelBot.TabIndex = 0;
            // 
            // panelTop
            // 
            panelTop.Controls.Add(panelTopMain);
            panelTop.Controls.Add(panelTopR1);
            panelTop.Dock = DockStyle.Fill;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(786, 350);
            panelTop.TabIndex = 1;
            // 
            // panelTopMain
            // 
            panelTopMain.BackColor = Color.White;
            panelTopMain.Controls.Add(panelTaMain);
            panelTopMain.Controls.Add(panelTaTitle);
            panelTopMain.Dock = DockStyle.Fill;
            panelTopMain.Location = new Point(179, 0);
            panelTopMain.Name = "panelTopMain";
            panelTopMain.Size = new Size(607, 350);
            panelTopMain.TabIndex = 1;
            // 
            // panelTaMain
            // 
            panelTaMain.AutoScroll = true;
            panelTaMain.BackColor = Color.Transparent;
            panelTaMain.ContextMenuStrip = this.cmStripTallyType;
            panelTaMain.Controls.Add(this.panelRate);
            panelTaMain.Controls.Add(panelTally);
            panelTaMain.Controls.Add(this.cbxClose);
            panelTaMain.Dock = DockStyle.Fill;
            panelTaMain.Location = new Point(0, 37);
            panelTaMain.Name = "panelTaMain";
            panelTaMain.Size = new Size(607, 313);
            panelTaMain.TabIndex = 2;
            // 
            // cmStripTallyType
            // 
            this.cmStripTallyType.Font = new Font("宋体", 9F);
            this.cmStripTallyType.Items.AddRange(new ToolStripItem[] {
            收入ToolStripMenuItem,
            支出ToolStripMenuItem,
            转账ToolStripMenuItem,
            toolStripSeparator1,
            新建债权ToolStripMenuItem,
            追加债权ToolStripMenuItem,
            债权收款ToolStripMenuItem,
            toolStripSeparator2,
            新建债务ToolStripMenuItem,
            追加债务ToolStripMenuItem,
            债务偿还ToolStripMenuItem,
            toolStripSeparator3,
            购入固定资产ToolStripMenuItem,
            支付固定资产余款ToolStripMenuItem,
            卖出固定资产ToolStripMenuItem,
            toolStripSeparator4,
            新建投资账户ToolStripMenuItem,
            购入投资ToolStripMenuItem,
            卖出ToolStripMenuItem,
            toolStripSeparator5,
            购入保险ToolStripMenuItem,
            支付保险费ToolStripMenuItem});
            this.cmStripTallyType.Name = "cmStripTallyType";
            this.cmStripTallyType.OwnerItem = this.tdBtnTallyType;
            this.cmStripTallyType.Size = new Size(149, 359);
            // 
            // 收入ToolStripMenuItem
            // 
            收入ToolStripMenuItem.AutoSize = false;
            收入ToolStripMenuItem.Image = Properties.Resources.rec_in;
            收入ToolStripMenuItem.Name = "收入ToolStripMenuItem";
            收入ToolStripMenuItem.Size = new Size(127, 20);
            收入ToolStripMenuItem.Text = "收  入   ";
            收入ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 支出ToolStripMenuItem
            // 
            支出ToolStripMenuItem.AutoSize = false;
            支出ToolStripMenuItem.Image = Properties.Resources.rec_out;
            支出ToolStripMenuItem.Name = "支出ToolStripMenuItem";
            支出ToolStripMenuItem.Size = new Size(127, 20);
            支出ToolStripMenuItem.Text = "支  出";
            支出ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 转账ToolStripMenuItem
            // 
            转账ToolStripMenuItem.AutoSize = false;
            转账ToolStripMenuItem.Image = Properties.Resources.rec_tran;
            转账ToolStripMenuItem.Name = "转账ToolStripMenuItem";
            转账ToolStripMenuItem.Size = new Size(127, 20);
            转账ToolStripMenuItem.Text = "转  账";
            转账ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 新建债权ToolStripMenuItem
            // 
            新建债权ToolStripMenuItem.AutoSize = false;
            新建债权ToolStripMenuItem.Image = Properties.Resources.claims;
            新建债权ToolStripMenuItem.Name = "新建债权ToolStripMenuItem";
            新建债权ToolStripMenuItem.Size = new Size(127, 20);
            新建债权ToolStripMenuItem.Text = "新建债权-借出";
            新建债权ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 新建债务ToolStripMenuItem
            // 
            新建债务ToolStripMenuItem.AutoSize = false;
            新建债务ToolStripMenuItem.Image = Properties.Resources.debt;
            新建债务ToolStripMenuItem.Name = "新建债务ToolStripMenuItem";
            新建债务ToolStripMenuItem.Size = new Size(127, 20);
            新建债务ToolStripMenuItem.Text = "新建债务-借入";
            新建债务ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 购入固定资产ToolStripMenuItem
            // 
            购入固定资产ToolStripMenuItem.AutoSize = false;
            购入固定资产ToolStripMenuItem.Image = Properties.Resources.room;
            购入固定资产ToolStripMenuItem.Name = "购入固定资产ToolStripMenuItem";
            购入固定资产ToolStripMenuItem.Size = new Size(127, 20);
            购入固定资产ToolStripMenuItem.Text = "购入固定资产";
            购入固定资产ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 新建投资账户ToolStripMenuItem
            // 
            新建投资账户ToolStripMenuItem.AutoSize = false;
            新建投资账户ToolStripMenuItem.Image = Properties.Resources.invest;
            新建投资账户ToolStripMenuItem.Name = "新建投资账户ToolStripMenuItem";
            新建投资账户ToolStripMenuItem.Size = new Size(127, 20);
            新建投资账户ToolStripMenuItem.Text = "新建投资账户";
            新建投资账户ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // 购入保险ToolStripMenuItem
            // 
            购入保险ToolStripMenuItem.AutoSize = false;
            购入保险ToolStripMenuItem.Image = Properties.Resources.insure;
            购入保险ToolStripMenuItem.Name = "购入保险ToolStripMenuItem";
            购入保险ToolStripMenuItem.Size = new Size(127, 20);
            购入保险ToolStripMenuItem.Text = "购入保险";
            购入保险ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItem_Click);
            // 
            // tdBtnTallyType
            // 
            this.tdBtnTallyType.AutoSize = false;
            this.tdBtnTallyType.AutoToolTip = false;
            this.tdBtnTallyType.DropDown = this.cmStripTallyType;
            this.tdBtnTallyType.Image = ((Image)(resources.GetObject("tdBtnTallyType.Image")));
            this.tdBtnTallyType.ImageAlign = ContentAlignment.MiddleLeft;
            this.tdBtnTallyType.ImageTransparentColor = Color.Magenta;
            this.tdBtnTallyType.Name = "tdBtnTallyType";
            this.tdBtnTallyType.Size = new Size(115, 25);
            this.tdBtnTallyType.Text = "支  出";
            this.tdBtnTallyType.TextAlign = ContentAlignment.MiddleLeft;
            this.tdBtnTallyType.ToolTipText = "选择记账类型";
            // 
            // panelRate
            // 
            this.panelRate.AccessibleRole = AccessibleRole.None;
            this.panelRate.BackColor = Color.WhiteSmoke;
            this.panelRate.Controls.Add(this.lblRateMoney2);
            this.panelRate.Controls.Add(this.txtRate);
            this.panelRate.Controls.Add(this.lblRateMoney1);
            this.panelRate.Controls.Add(label3);
            this.panelRate.Location = new Point(2, 2);
            this.panelRate.Name = "panelRate";
            this.panelRate.Size = new Size(355, 25);
            this.panelRate.TabIndex = 52;
            this.panelRate.Visible = false;
            // 
            // lblRateMoney2
            // 
            this.lblRateMoney2.AutoSize = true;
            this.lblRateMoney2.Location = new Point(304, 6);
            this.lblRateMoney2.Name = "lblRateMoney2";
            this.lblRateMoney2.Size = new Size(35, 12);
            this.lblRateMoney2.TabIndex = 55;
            this.lblRateMoney2.Text = "美元 ";
            // 
            // txtRate
            // 
            this.txtRate.Location = new Point(241, 2);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new Size(60, 21);
            this.txtRate.TabIndex = 54;
            this.txtRate.KeyPress += new KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblRateMoney1
            // 
            this.lblRateMoney1.AutoSize = true;
            this.lblRateMoney1.Location = new Point(166, 6);
            this.lblRateMoney1.Name = "lblRateMoney1";
            this.lblRateMoney1.Size = new Size(65, 12);
            this.lblRateMoney1.TabIndex = 53;
            this.lblRateMoney1.Text = "100人民币=";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 6);
            label3.Name = "label3";
            label3.Size = new Size(149, 12);
            label3.TabIndex = 52;
            label3.Text = "币种不同，请核对兑换汇率";
            // 
            // panelTally
            // 
            panelTally.Anchor = AnchorStyles.Top;
            panelTally.BackColor = Color.Transparent;
            panelTally.Controls.Add(this.rbtnRecType11);
            panelTally.Controls.Add(this.rbtnRecType0);
            panelTally.Controls.Add(this.cbxCateOther);
            panelTally.Controls.Add(this.lblMoneyName);
            panelTally.Controls.Add(label2);
            panelTally.Controls.Add(tsTally);
            panelTally.Controls.Add(this.nudSum);
            panelTally.Controls.Add(this.lblInv);
            panelTally.Controls.Add(this.picW);
            panelTally.Controls.Add(this.cbxOtherAcc);
            panelTally.Controls.Add(this.cbxCate);
            panelTally.Controls.Add(this.cbxPer);
            panelTally.Controls.Add(this.cbxAccCurr);
            panelTally.Controls.Add(this.txtMoney);
            panelTally.Controls.Add(this.btnHelp);
            panelTally.Controls.Add(this.btnRemark);
            panelTally.Controls.Add(this.btnAdd);
            panelTally.Controls.Add(label17);
            panelTally.Controls.Add(this.txtRemark);
            panelTally.Controls.Add(this.lblMoney);
            panelTally.Controls.Add(this.lblPer);
            panelTally.Controls.Add(this.dtPickDate);
            panelTally.Controls.Add(label14);
            panelTally.Controls.Add(this.lblCate);
            panelTally.Controls.Add(this.lblMainAcc);
            panelTally.Location = new Point(51, 38);
            panelTally.Name = "panelTally";
            panelTally.Size = new Size(504, 251);
            panelTally.TabIndex = 0;
            // 
            // rbtnRecType11
            // 
            this.rbtnRecType11.AutoSize = true;
            this.rbtnRecType11.Location = new Point(400, 11);
            this.rbtnRecType11.Name = "rbtnRecType11";
            this.rbtnRecType11.Size = new Size(71, 16);
            this.rbtnRecType11.TabIndex = 4;
            this.rbtnRecType11.Text = "偶然收支";
            this.rbtnRecType11.UseVisualStyleBackColor = true;
            // 
            // rbtnRecType0
            // 
            this.rbtnRecType0.AutoSize = true;
            this.rbtnRecType0.Checked = true;
            this.rbtnRecType0.Location = new Point(324, 11);
            this.rbtnRecType0.Name = "rbtnRecType0";
            this.rbtnRecType0.Size = new Size(71, 16);
            this.rbtnRecType0.TabIndex = 3;
            this.rbtnRecType0.TabStop = true;
            this.rbtnRecType0.Text = "常规收支";
            this.rbtnRecType0.UseVisualStyleBackColor = true;
            // 
            // cbxCateOther
            // 
            this.cbxCateOther.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxCateOther.FormattingEnabled = true;
            this.cbxCateOther.Location = new Point(321, 93);
            this.cbxCateOther.Name = "cbxCateOther";
            this.cbxCateOther.Size = new Size(155, 20);
            this.cbxCateOther.TabIndex = 9;
            this.cbxCateOther.Visible = false;
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Location = new Point(183, 99);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new Size(41, 12);
            this.lblMoneyName.TabIndex = 51;
            this.lblMoneyName.Text = "人民币";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(9, 8);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 50;
            label2.Text = "记账类型";
            // 
            // tsTally
            // 
            tsTally.AutoSize = false;
            tsTally.BackColor = Color.White;
            tsTally.Dock = DockStyle.None;
            tsTally.Font = new Font("宋体", 9F);
            tsTally.GripMargin = new Padding(0);
            tsTally.GripStyle = ToolStripGripStyle.Hidden;
            tsTally.Items.AddRange(new ToolStripItem[] {
            this.tdBtnTallyType});
            tsTally.Location = new Point(69, 1);
            tsTally.Name = "tsTally";
            tsTally.Padding = new Padding(0);
            tsTally.RenderMode = ToolStripRenderMode.System;
            tsTally.Size = new Size(115, 26);
            tsTally.TabIndex = 2;
            tsTally.TabStop = true;
            // 
            // nudSum
            // 
            this.nudSum.AccessibleRole = AccessibleRole.None;
            this.nudSum.Location = new Point(321, 93);
            this.nudSum.Maximum = new decimal(new int[] { 1410065408, 2, 0, 0 });
            this.nudSum.Minimum = new decimal(new int[] { 1410065408, 2, 0, -2147483648 });
            this.nudSum.Name = "nudSum";
            this.nudSum.Size = new Size(155, 21);
            this.nudSum.TabIndex = 9;
            this.nudSum.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSum.Visible = false;
            // 
            // lblInv
            // 
            this.lblInv.AutoSize = true;
            this.lblInv.Location = new Point(262, 98);
            this.lblInv.Name = "lblInv";
            this.lblInv.Size = new Size(53, 12);
            this.lblInv.TabIndex = 49;
            this.lblInv.Text = "数    量";
            this.lblInv.Visible = false;
            // 
            // picW
            // 
            this.picW.Image = Properties.Resources.r3;
            this.picW.Location = new Point(226, 38);
            this.picW.Name = "picW";
            this.picW.Size = new Size(33, 12);
            this.picW.TabIndex = 48;
            this.picW.TabStop = false;
            // 
            // cbxOtherAcc
            // 
            this.cbxOtherAcc.AccountName = "";
            this.cbxOtherAcc.Location = new Point(321, 31);
            this.cbxOtherAcc.Name = "cbxOtherAcc";
            this.cbxOtherAcc.SelectType = "moneyAndDeposit";
            this.cbxOtherAcc.Size = new Size(155, 20);
            this.cbxOtherAcc.TabIndex = 6;
            this.cbxOtherAcc.Visible = false;
            this.cbxOtherAcc.AccTextChanged += new EventHandler(this.cbxOtherAcc_AccTextChanged);
            // 
            // cbxCate
            // 
            this.cbxCate.CateType = CateInOutSys.emCateType.All;
            this.cbxCate.Location = new Point(321, 31);
            this.cbxCate.Name = "cbxCate";
            this.cbxCate.Size = new Size(155, 20);
            this.cbxCate.TabIndex = 6;
            this.cbxCate.CateTextChanged += new EventHandler(this.cbxCate_CateTextChanged);
            // 
            // cbxPer
            // 
            this.cbxPer.Location = new Point(321, 62);
            this.cbxPer.Name = "cbxPer";
            this.cbxPer.SelectedID = "";
            this.cbxPer.SelectedName = "";
            this.cbxPer.Size = new Size(155, 20);
            this.cbxPer.TabIndex = 8;
            this.cbxPer.FinaceSelectChange += new EventHandler(this.cbxPer_FinaceSelectChange);
            // 
            // cbxAccCurr
            // 
            this.cbxAccCurr.AccountName = "";
            this.cbxAccCurr.Location = new Point(69, 31);
            this.cbxAccCurr.Name = "cbxAccCurr";
            this.cbxAccCurr.SelectType = "moneyAndDeposit";
            this.cbxAccCurr.Size = new Size(152, 20);
            this.cbxAccCurr.TabIndex = 5;
            this.cbxAccCurr.AccTextChanged += new EventHandler(this.cbxAccCurr_AccTextChanged);
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new Point(69, 93);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.NumText = "";
            this.txtMoney.Size = new Size(109, 21);
            this.txtMoney.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = SystemColors.Control;
            this.btnHelp.Image = Properties.Resources.help14;
            this.btnHelp.Location = new Point(92, 219);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(65, 23);
            this.btnHelp.TabIndex = 11;
            this.btnHelp.Text = " 帮 助";
            this.btnHelp.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // btnRemark
            // 
            this.btnRemark.FlatAppearance.BorderSize = 0;
            this.btnRemark.FlatStyle = FlatStyle.Flat;
            this.btnRemark.Font = new Font("Informal Roman", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnRemark.Image = Properties.Resources.a;
            this.btnRemark.ImageAlign = ContentAlignment.MiddleRight;
            this.btnRemark.Location = new Point(478, 185);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new Size(18, 21);
            this.btnRemark.TabIndex = 12;
            this.btnRemark.TabStop = false;
            this.toolTip1.SetToolTip(this.btnRemark, "常用短语");
            this.btnRemark.UseVisualStyleBackColor = true;
            this.btnRemark.Click += new EventHandler(this.btnRemark_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = SystemColors.Control;
            this.btnAdd.Image = Properties.Resources.dui14;
            this.btnAdd.Location = new Point(348, 219);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(65, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = " 添 加";
            this.btnAdd.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.ImeMode = ImeMode.Hangul;
            this.txtRemark.Location = new Point(69, 128);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(407, 76);
            this.txtRemark.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtRemark, "最多125个汉字，250 字符。双击选择\r\n点击‘管理设置’-‘系统设置’，设置输入法");
            this.txtRemark.DoubleClick += new EventHandler(this.btnRemark_Click);
            this.txtRemark.Enter += new EventHandler(this.txtRemark_Enter);
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new Point(9, 98);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new Size(53, 12);
            this.lblMoney.TabIndex = 46;
            this.lblMoney.Text = "金    额";
            // 
            // lblPer
            // 
            this.lblPer.AutoSize = true;
            this.lblPer.Location = new Point(262, 66);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new Size(53, 12);
            this.lblPer.TabIndex = 45;
            this.lblPer.Text = "发生人员";
            this.toolTip1.SetToolTip(this.lblPer, "此项收支的发生人员，可选择空。\r\n用于统计每个人进行的财务活动。");
            // 
            // dtPickDate
            // 
            this.dtPickDate.CustomFormat = "yyyy'年'M'月'd'日'";
            this.dtPickDate.Format = DateTimePickerFormat.Custom;
            this.dtPickDate.Location = new Point(69, 62);
            this.dtPickDate.Name = "dtPickDate";
            this.dtPickDate.Size = new Size(152, 21);
            this.dtPickDate.TabIndex = 7;
            this.dtPickDate.ValueChanged += new EventHandler(this.dtPickDate_ValueChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(9, 66);
            label14.Name = "label14";
            label14.Size = new Size(53, 12);
            label14.TabIndex = 44;
            label14.Text = "发生日期";
            // 
            // lblCate
            // 
            this.lblCate.AutoSize = true;
            this.lblCate.Location = new Point(262, 35);
            this.lblCate.Name = "lblCate";
            this.lblCate.Size = new Size(53, 12);
            this.lblCate.TabIndex = 43;
            this.lblCate.Text = "收支分类";
            // 
            // lblMainAcc
            // 
            this.lblMainAcc.AutoSize = true;
            this.lblMainAcc.Location = new Point(9, 34);
            this.lblMainAcc.Name = "lblMainAcc";
            this.lblMainAcc.Size = new Size(53, 12);
            this.lblMainAcc.TabIndex = 42;
            this.lblMainAcc.Text = "当前账户";
            // 
            // cbxClose
            // 
            this.cbxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbxClose.BackColor = Color.Yellow;
            this.cbxClose.Checked = true;
            this.cbxClose.CheckState = CheckState.Checked;
            this.cbxClose.Enabled = false;
            this.cbxClose.ForeColor = Color.Black;
            this.cbxClose.Location = new Point(433, 2);
            this.cbxClose.Name = "cbxClose";
            this.cbxClose.Padding = new Padding(5, 0, 0, 0);
            this.cbxClose.Size = new Size(171, 25);
            this.cbxClose.TabIndex = 51;
            this.cbxClose.Text = "卖出资产 将注销资产账户";
            this.cbxClose.UseVisualStyleBackColor = false;
            this.cbxClose.Visible = false;
            // 
            // panelTaTitle
            // 
            panelTaTitle.BackColor = Color.WhiteSmoke;
            panelTaTitle.Controls.Add(label1);
            panelTaTitle.Controls.Add(pictureBox1);
            panelTaTitle.Controls.Add(this.lblMsg);
            panelTaTitle.Dock = DockStyle.Top;
            panelTaTitle.Location = new Point(0, 0);
            panelTaTitle.Name = "panelTaTitle";
            panelTaTitle.Size = new Size(607, 37);
            panelTaTitle.TabIndex = 1;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.a;
            pictureBox1.Location = new Point(17, 12);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(19, 19);
            pictureBox1.TabIndex = 16;
            pictureBox1.TabStop = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.ForeColor = Color.DimGray;
            this.lblMsg.Location = new Point(122, 15);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new Size(41, 12);
            this.lblMsg.TabIndex = 13;
            this.lblMsg.Text = "lblMsg";
            // 
            // panelTopR1
            // 
            panelTopR1.Controls.Add(panelTopRM);
            panelTopR1.Dock = DockStyle.Left;
            panelTopR1.Location = new Point(0, 0);
            panelTopR1.Name = "panelTopR1";
            panelTopR1.Padding = new Padding(0, 0, 5, 0);
            panelTopR1.Size = new Size(179, 350);
            panelTopR1.TabIndex = 0;
            // 
            // panelTopRM
            // 
            panelTopRM.BackColor = Color.White;
            panelTopRM.Controls.Add(tblPanLeft);
            panelTopRM.Dock = DockStyle.Fill;
            panelTopRM.Location = new Point(0, 0);
            panelTopRM.Name = "panelTopRM";
            panelTopRM.Size = new Size(174, 350);
            panelTopRM.TabIndex = 0;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 300;
            // 
            // frmTally
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(786, 500);
            this.Controls.Add(panelTop);
            this.Controls.Add(panelBot);
            this.Cursor = Cursors.Default;
            this.KeyPreview = true;
            this.Name = "frmTally";
            this.Text = "frmTally";
            this.Load += new EventHandler(this.frmTally_Load);
            this.KeyPress += new KeyPressEventHandler(this.frmTally_KeyPress);
            tableBot.ResumeLayout(false);
            this.panBotStat.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctStat)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).EndInit();
            this.cmsPlan.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDis)).EndInit();
            tblPanLeft.ResumeLayout(false);
            this.panLeftPer.ResumeLayout(false);
            this.panLeftPer.PerformLayout();
            panelMenu3.ResumeLayout(false);
            panelMenu3.PerformLayout();
            this.panLeft2.ResumeLayout(false);
            this.panLeft2.PerformLayout();
            panelMenu2.ResumeLayout(false);
            panelMenu2.PerformLayout();
            this.panLeftAccCurr.ResumeLayout(false);
            this.panLeftAccCurr.PerformLayout();
            panelMenu1.ResumeLayout(false);
            panelMenu1.PerformLayout();
            panelBotTop.ResumeLayout(false);
            panelBotTop.PerformLayout();
            panelBot.ResumeLayout(false);
            panelTop.ResumeLayout(false);
            panelTopMain.ResumeLayout(false);
            panelTaMain.ResumeLayout(false);
            this.cmStripTallyType.ResumeLayout(false);
            this.panelRate.ResumeLayout(false);
            this.panelRate.PerformLayout();
            panelTally.ResumeLayout(false);
            panelTally.PerformLayout();
            tsTally.ResumeLayout(false);
            tsTally.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picW)).EndInit();
            panelTaTitle.ResumeLayout(false);
            panelTaTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            panelTopR1.ResumeLayout(false);
            panelTopRM.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmTally() {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
        }
        
        private void frmTally_Load(object sender, EventArgs e) {
            cbxCate.CateType = CateInOutSys.emCateType.Out;
            lblMsg.Text = "";
            lblMoneyName.Text = "";
            
            //统计
            bindCateStat();
            
            //计划
            Comm.setStatus("检查到期计划与提醒...");
            AsyncDelegate asy = new AsyncDelegate(beginCompPlan);
            asy.BeginInvoke(new AsyncCallback(callbackCompPlan), asy);

            txtMoney.Focus();
            setDisDebt();
        }

        #region plan

        //处理计划任务
        private void beginCompPlan() {
            PlanSys.compPlanItem();
            Config.BuildPlan = DateTime.Now;
        }

        private void callbackCompPlan(IAsyncResult ar) {
            AsyncDelegate asy = (AsyncDelegate)ar.AsyncState;
            asy.EndInvoke(ar);
            bindPlan();
        }

        private void bindPlan() {
            if (this.InvokeRequired) {
                try {
                    this.Invoke(new BindDelegete(bindPlan), null);
                }
                catch { }
            }
            else {
                if (dgvPlan.Columns.Count < 1) { return; }

                DataView dv = PlanSys.getPlanItemNotDo();
                foreach (DataRowView drv in dv) {
                    int newRow = dgvPlan.Rows.Add(new Object[] { "." + drv["PlanName"].ToString(), drv["doDate"], drv["planItemId"].ToString() });
                    dgvPlan.Rows[newRow].Cells[0].ToolTipText = drv["remark"].ToString();
                }
                dv.Dispose();

                DataView dvAwo = NoteSys.getAwokeByDate(DateTime.Now);
                foreach (DataRowView drv in dvAwo) {
                    dgvPlan.Rows.Add(new Object[] { "." + drv["noteText"].ToString(), drv["noteDate"], "awoke" });
                }
                dvAwo.Dispose();

                dgvPlan.CurrentCell = null;
                
                if (dgvPlan.RowCount > 0) { setPlanQlint(true); }
                Comm.setStatus("就绪");
            }
        }
        
        private void dgvPlan_Leave(object sender, EventArgs e) {
            dgvPlan.CurrentCell = null;
        }
        
        //执行该任务，并跳转到计划执行
        private void dgvPlan_CellClick(object sender, DataGridViewCellEventArgs e) {
            setPlanQlint(false);

            if (e.RowIndex < 0) { return; }
            DataGridViewRow opRow = dgvPlan.Rows[e.RowIndex];//所点的行（Mono 在 CellClick 之后才选中它）
            string planItemId = opRow.Cells["colId"].Value.ToString();
            frmPlanDo planDo;
            if (planItemId != "awoke") {
                planDo = new Plan.frmPlanDo(planItemId, true);
            }
            else {  //记事查看
                planDo = new Plan.frmPlanDo((DateTime)opRow.Cells["colDate"].Value);
            }
            planDo.ShowDialog();
            planDo.Dispose();
            if (planDo.DialogResult != DialogResult.OK) { return; }

            dgvPlan.Rows.Remove(opRow);
        }

        //右键菜单
        private void dgvPlan_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e) {
            setPlanQlint(false);
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0) {
                dgvPlan.ClearSelection();
                dgvPlan.Rows[e.RowIndex].Selected = true;
                dgvPlan.CurrentCell = dgvPlan.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }

        //删除选中行
        private void delPlanItem() {
            if (dgvPlan.SelectedRows.Count < 1) { return; }
            if (Comm.myMsgBox(this, "确定删除此选中任务？这些任务不会被执行", "删除提示",
                        Comm.emMsgIcon.疑问, false) != DialogResult.OK) { return; }
            this.Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in dgvPlan.SelectedRows) {
                string planId = row.Cells["colId"].Value.ToString();
                if (planId == "awoke") {
                    if (setNoteAwokeNo((DateTime)row.Cells["colDate"].Value)) { dgvPlan.Rows.Remove(row); }
                }
                else {
                    if (PlanSys.delPlanItemOne(planId)) {
                        LogSys.logAdd("删除计划任务：" + row.Cells["colName"].Value.ToString(), Config.UserName);
                        dgvPlan.Rows.Remove(row);
                    }
                }
            }
            this.Cursor = Cursors.Default;
            setMsg("删除选中计划任务成功", false);
        }
        
        private bool setNoteAwokeNo(DateTime date) {
            if (NoteSys.setNoteAwokeNo(date)) {
                LogSys.logAdd("记事提醒知道：" + date.ToString("d"), Config.UserName);
                return true;
            }
            return false;
        }
        
        //执行选中行
        private void 执行ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (dgvPlan.SelectedRows.Count < 1) { return; }
            this.Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in dgvPlan.SelectedRows) {
                string planId = row.Cells["colId"].Value.ToString();
                if (planId == "awoke") {
                    if (setNoteAwokeNo((DateTime)row.Cells["colDate"].Value)) { dgvPlan.Rows.Remove(row); }
                }
                else {
                    if (PlanSys.doPlanItem(PlanSys.getPlanItemForDo(planId))) {
                        LogSys.logAdd("执行计划任务：" + row.Cells["colName"].Value.ToString(), Config.UserName);
                        dgvPlan.Rows.Remove(row);
                    }
                }
            }
            this.Cursor = Cursors.Default;
            setMsg("执行选中计划任务成功", false);
        }

        //刪除选中行
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e) {
            delPlanItem();
        }

        private void dgvPlan_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                delPlanItem();
            }
        }

        //计划标题闪烁提示
        private void setPlanQlint(bool isQlint) {
            if (!isQlint) {
                planTimer.Stop();
                plblPlan.ForeColor = SystemColors.ControlText;
                return;
            }
            planTimer.AutoReset = true;
            planTimer.SynchronizingObject = this;
            planTimer.Elapsed += new ElapsedEventHandler(OnPlanQlintEvent);
            planTimer.Start();
        }

        private void OnPlanQlintEvent(object source, ElapsedEventArgs e) {
            try {
                plblPlan.ForeColor = plblPlan.ForeColor == Color.Red ? SystemColors.ControlText : Color.Red;
            }
            catch { }
        }

        //提醒、计划管理
        private void tsmiPlanAdmin_Click(object sender, EventArgs e) {
            Comm.toFormMain("Selvetix.Finance.WinUI.Plan.frmPlanAdmin");
        }

        //添加普通提醒和计划任务
        private void tsmiPlanMsgAdd_Click(object sender, EventArgs e) {
            using (Plan.frmPlanAdd f = new Plan.frmPlanAdd(null, (PlanSys.emPlayType)int.Parse((sender as ToolStripMenuItem).Tag.ToString()))) f.ShowDialog();
        }
        #endregion

        #region 收支、转账等
        private void ToolStripMenuItem_Click(object sender, EventArgs e) {
            string tsmiText = (sender as ToolStripMenuItem).Text.Trim();
            tdBtnTallyType.Text = tsmiText;
            txtMoney.NumText = "";
            txtMoney.setToolTip("");
            rbtnRecType0.Enabled = rbtnRecType11.Enabled =true;
            rbtnRecType0.Checked = true;

            switch (tsmiText) {
                #region 日常记账
                case "收  入":
                    setOutOrIn(CateInOutSys.emCateType.In);
                    tdBtnTallyType.Image = Properties.Resources.rec_in;
                    break;
                case "支  出":
                    setOutOrIn(CateInOutSys.emCateType.Out);
                    tdBtnTallyType.Image = Properties.Resources.rec_out;
                    break;
                case "转  账":
                    setLableAndCateDis("转入账户", "转出账户", "转入金额", false, true, false, false);
                    cbxAccCurr.SelectType = "moneyAndDeposit";
                    tdBtnTallyType.Image = Properties.Resources.rec_tran;
                    break;
                #endregion

                #region 债权债务
                case "新建债权-借出":
                    openAccAdd(AccountSys.accType.claims);
                    break;
                case "债权收款":
                    setLableAndCateDis("债权账户", "收款账户", "收款金额", false, false, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.claims.ToString();
                    rbtnRecType11.Checked = true;
                    tdBtnTallyType.Image = Properties.Resources.claims;
                    break;
                case "追加债权-借出":
                    setLableAndCateDis("债权账户", "付款账户", "借出金额", false, true, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.claims.ToString();
                    cbxPer.Enabled = true;
                    rbtnRecType11.Checked = true;
                    tdBtnTallyType.Image = Properties.Resources.claims;
                    break;
                case "新建债务-借入":
                    openAccAdd(AccountSys.accType.debt);
                    break;
                case "债务偿还":
                    setLableAndCateDis("债务账户", "付款账户", "偿还金额", false, true, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.debt.ToString();
                    rbtnRecType11.Checked = true;
                    tdBtnTallyType.Image = Properties.Resources.debt;
                    break;
                case "追加债务-借入":
                    setLableAndCateDis("债务账户", "入款账户", "借入金额", false, false, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.debt.ToString();
                    cbxPer.Enabled = true;
                    rbtnRecType11.Checked = true;
                    tdBtnTallyType.Image = Properties.Resources.debt;
                    break;
                #endregion

                #region 固定资产
                case "购入固定资产":
                    openAccAdd(AccountSys.accType.bigAssets);
                    break;
                case "固定资产付款":
                    setLableAndCateDis("资产账户", "付款账户", "金    额", false, true, false, true);
                    cbxAccCurr.SelectType = AccountSys.accType.bigAssets.ToString();
                    bindCbxCateBigAss();
                    tdBtnTallyType.Image = Properties.Resources.room;
                    break;
                case "卖出固定资产":
                    setLableAndCateDis("资产账户", "收款账户", "卖出价格", false, false, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.bigAssets.ToString();
                    tdBtnTallyType.Image = Properties.Resources.room;
                    break;
                #endregion

                #region 投资
                case "新建投资账户":
                    openAccAdd(AccountSys.accType.invest);
                    break;
                case "购入投资":
                    setLableAndCateDis("投资账户", "付款账户", "总    价", false, true, true, false);
                    cbxAccCurr.SelectType = AccountSys.accType.invest.ToString();
                    txtMoney.setToolTip("包括税费的总支付金额");
                    rbtnRecType0.Enabled = rbtnRecType11.Enabled = false;
                    tdBtnTallyType.Image = Properties.Resources.invest;
                    break;
                case "卖出投资":
                    setLableAndCateDis("投资账户", "收款账户", "总    价", false, false, true, false);
                    cbxAccCurr.SelectType = AccountSys.accType.invest.ToString();
                    txtMoney.setToolTip("扣除税费后的总收入金额");
                    rbtnRecType0.Enabled = rbtnRecType11.Enabled = false;
                    tdBtnTallyType.Image = Properties.Resources.invest;
                    break;
                #endregion

                #region 保险
                case "购入保险":
                    openAccAdd(AccountSys.accType.insure);
                    break;
                case "支付保险费":
                    setLableAndCateDis("保险账户", "付款账户", "金    额", false, true, false, false);
                    cbxAccCurr.SelectType = AccountSys.accType.insure.ToString();
                    tdBtnTallyType.Image = Properties.Resources.insure;
                    break;
                #endregion
            }
            cbxAccCurr.setCbxAcc("");
        }

        private void bindCbxCateBigAss() {
            if (cbxCateOther.Items.Count > 0) { return; }
            cbxCateOther.Items.Add(CateInOutSys.emCateIDSys.固定资产一般付款.ToString());
            cbxCateOther.Items.Add(CateInOutSys.emCateIDSys.贷款偿还.ToString());
            cbxCateOther.Items.Add(" - " + CateInOutSys.emCateIDSys.房贷偿还.ToString());
            cbxCateOther.Items.Add(" - " + CateInOutSys.emCateIDSys.车贷偿还.ToString());
            cbxCateOther.Items.Add(" - " + CateInOutSys.emCateIDSys.其它贷款偿还.ToString());
            cbxCateOther.SelectedIndex = 0;
        }

        private void setOutOrIn(CateInOutSys.emCateType cateType) {
            setLableAndCateDis("当前账户", "收支分类", "金    额", true, cateType == CateInOutSys.emCateType.In, false, false);
            cbxAccCurr.SelectType = "moneyAndDeposit";
            cbxCate.setCateNameID("", new CateIDAndParentID());
            cbxCate.CateType = cateType;
            cbxCate.Enabled = true;
            cbxPer.Enabled = true;

            //左边'资产所属人'信息在这里无意义
            setLeftAccOtherVisible(false);
        }

        //设置标签及切换收支及账户分类
        private void setLableAndCateDis(string mainAcc, string otherAcc, string moneylbl, bool disCate, bool isLeft, bool isInvest, bool isBigAssPay) {
            this.SuspendLayout();
            cbxPer.Enabled = false;
            lblMsg.Text = "";
            lblMainAcc.Text = mainAcc;
            lblCate.Text = otherAcc;
            lblMoney.Text = moneylbl;
            cbxCate.Visible = disCate;
            cbxOtherAcc.Visible = !disCate;
            picW.Image = isLeft ? Properties.Resources.l3 : Properties.Resources.r3;
            nudSum.Visible = isInvest;
            cbxCateOther.Visible = isBigAssPay;
            lblInv.Visible = isInvest || isBigAssPay;
            lblInv.Text = isInvest ? "数    量" : "收支分类";
            this.ResumeLayout();

            //左边为其余账户信息
            string tdText = tdBtnTallyType.Text;
            if (tdText != "收  入" && tdText != "支  出") { setLeftAccOtherMsg(); }
        }
        private void openAccAdd(AccountSys.accType accType) {
            tdBtnTallyType.Text = "支  出";
            tdBtnTallyType.Image = Properties.Resources.rec_out;
            //居中定位
            Rectangle rect = this.RectangleToScreen(this.ClientRectangle);
            frmAccountAdd frm = new frmAccountAdd(this, accType);
            frm.Left = rect.Left + (rect.Width - frm.Width) / 2;
            frm.Top = rect.Top + (rect.Height - frm.Height) / 2;
            frm.ShowDialog(this);
            frm.Dispose();
            setOutOrIn(CateInOutSys.emCateType.Out);
        }
        public void reSetAcc(string accName, AccountSys.accType addType) {
            bindCateStat();
            setLeftPerMsg();
        }

        private bool isOk() {
            int isok = Config.IsOk;
            if (isok >= 0) { return true; }
            switch (isok) {
                case -2:
                    setMsg("已过试用期，不能记账。请点击‘注册’按钮，购买注册。", true);
                    break;
                case -4:
                    setMsg("系统时间异常，不能记账。请退出软件，调整系统时间或备份后卸载重新安装。", true);
                    break;
                case -3:
                default:
                    setMsg("系统注册信息异常，不能记账。请使用正确的注册文件注册", true);
                    break;
            }
            btnAdd.Enabled = false;
            return false;
        }

        #region 保存
        private void btnAdd_Click(object sender, EventArgs e) {
            if (!isOk()) { return; }
            saveRate();
            bool isSave;
            string tdText = tdBtnTallyType.Text;
            switch (tdText) {
                case "收  入":
                    isSave = tallyIn();
                    break;
                case "支  出":
                    isSave = tallyOut();
                    break;
                case "转  账":
                    isSave = transAcc();
                    break;
                case "债权收款":
                    isSave = claimsIn();
                    break;
                case "追加债权-借出":
                    isSave = claimsAdd();
                    break;
                case "债务偿还":
                    isSave = debtOut();
                    break;
                case "追加债务-借入":
                    isSave = debtAdd();
                    break;
                case "固定资产付款":
                    isSave = bigAssetsPay();
                    break;
                case "卖出固定资产":
                    isSave = bigAssetsOut();
                    break;
                case "购入投资":
                    isSave = investIn();
                    break;
                case "卖出投资":
                    isSave = investOut();
                    break;
                case "支付保险费":
                    isSave = insureOut();
                    break;
                default:
                    isSave = false;
                    break;
            }

            if (isSave) {
                setLeftPerMsg();
                setLeftAccCurrMsg();
                if (tdText == "收  入" || tdText == "支  出") {
                    setLeftCateMsg();
                }
                else {
                    setLeftAccOtherMsg();
                }
                bindCateStat();
            }
        }

        //保存汇率
        private void saveRate() {
            if (!panelRate.Visible || !volidRateSet()) { return; }
            string defMoney = MoneyTypeSys.DefMoney;
            string otherMoneyName = accOther.MoneyName;
            string currMoneyName = accCurr.MoneyName;
            if (currMoneyName == defMoney) {
                decimal extNum = (decimal)100 / decimal.Parse(txtRate.Text.Trim()) * 100;
                if (MoneyTypeSys.rateEdit(otherMoneyName, extNum)) {
                    LogSys.logAdd("修改 " + otherMoneyName + "汇率为：" + extNum.ToString(), Config.UserName);
                }
            }
            if (otherMoneyName == defMoney) {
                decimal extNum = decimal.Parse(txtRate.Text.Trim());
                if (MoneyTypeSys.rateEdit(currMoneyName, extNum)) {
                    LogSys.logAdd("修改 " + currMoneyName + "汇率为：" + extNum.ToString(), Config.UserName);
                }
            }
        }

        //日常 - 收入
        private bool tallyIn() {
            if (!volidInOrOut()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("inAccID", cbxAccCurr.AccountID);
            CateIDAndParentID cateID = cbxCate.CateIDParentID;
            nv.Add("cateId1", cateID.parentID == "0" ? cateID.cateID : cateID.parentID);
            nv.Add("cateId2", cateID.parentID == "0" ? "" : cateID.cateID);
            nv.Add("money", moneyNum);
            nv.Add("moneyName", accCurr.MoneyName);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.inAcc(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("添加收入：" + cbxCate.CateName + "，至 " + cbxAccCurr.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearInOrOutInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //日常 - 支出
        private bool tallyOut() {
            if (!volidInOrOut()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("outAccID", cbxAccCurr.AccountID);
            CateIDAndParentID cateID = cbxCate.CateIDParentID;
            nv.Add("cateId1", cateID.parentID == "0" ? cateID.cateID : cateID.parentID);
            nv.Add("cateId2", cateID.parentID == "0" ? "" : cateID.cateID);
            nv.Add("moneyName", accCurr.MoneyName);
            nv.Add("money", moneyNum);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.outAcc(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("添加支出：" + cbxCate.CateName + "，从 " + cbxAccCurr.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearInOrOutInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //转账
        private bool transAcc() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("inAccID", cbxAccCurr.AccountID);
            nv.Add("outAccID", cbxOtherAcc.AccountID);
            nv.Add("inMoneyName", accCurr.MoneyName);
            nv.Add("in", moneyNum);
            nv.Add("outMoneyName", accOther.MoneyName);
            nv.Add("out", getMoneyByRate(moneyNum));
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.transAcc(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("转账：" + cbxOtherAcc.AccountName + " 至 "
                    + cbxAccCurr.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //债权收款
        private bool claimsIn() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("claimsAccID", cbxAccCurr.AccountID);
            nv.Add("inAccID", cbxOtherAcc.AccountID);
            nv.Add("inMoneyName", accOther.MoneyName);
            nv.Add("in", getMoneyByRate(moneyNum));
            nv.Add("claimsMoneyName", accCurr.MoneyName);
            nv.Add("claimsOut", moneyNum);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.claimsIn(nv, cbxClose.Checked, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("债权收款：" + cbxAccCurr.AccountName + " 至 "
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //债权 - 追加
        private bool claimsAdd() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("claimsAccID", cbxAccCurr.AccountID);
            nv.Add("outAccID", cbxOtherAcc.AccountID);
            nv.Add("outMoneyName", accOther.MoneyName);
            nv.Add("out", getMoneyByRate(moneyNum));
            nv.Add("claimsMoneyName", accCurr.MoneyName);
            nv.Add("claimsIn", moneyNum);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.claimsAdd(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("追加债权：" + cbxAccCurr.AccountName + " 付款："
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //债务偿还
        private bool debtOut() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("debtAccID", cbxAccCurr.AccountID);
            nv.Add("outAccID", cbxOtherAcc.AccountID);
            nv.Add("dept", moneyNum);
            nv.Add("debtMoneyName", accCurr.MoneyName);
            nv.Add("out", getMoneyByRate(moneyNum));
            nv.Add("outMoneyName", accOther.MoneyName);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.debtOut(nv, cbxClose.Checked, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("债务偿还：" + cbxAccCurr.AccountName + " 从 "
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //债务 - 追加
        private bool debtAdd() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("debtAccID", cbxAccCurr.AccountID);
            nv.Add("inAccID", cbxOtherAcc.AccountID);
            nv.Add("dept", moneyNum);
            nv.Add("debtMoneyName", accCurr.MoneyName);
            nv.Add("in", getMoneyByRate(moneyNum));
            nv.Add("inMoneyName", accOther.MoneyName);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.debtAdd(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("追加债务：" + cbxAccCurr.AccountName + " 入款："
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //固定资产 - 分期付款
        private bool bigAssetsPay() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("assetAccID", cbxAccCurr.AccountID);
            nv.Add("outAccID", cbxOtherAcc.AccountID);
            nv.Add("bigAssetsIn", moneyNum);
            nv.Add("cateId", ((int)Enum.Parse(typeof(CateInOutSys.emCateIDSys), cbxCateOther.Text.Replace(" - ", ""))).ToString("D"));
            nv.Add("bigAssetsMoneyName", accCurr.MoneyName);
            nv.Add("out", getMoneyByRate(moneyNum));
            nv.Add("outMoneyName", accOther.MoneyName);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.bigAssetsPay(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("固定资产分期付款：" + cbxAccCurr.AccountName + " 从 "
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }


        //固定资产 - 卖出
        private bool bigAssetsOut() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("assetAccID", cbxAccCurr.AccountID);
            nv.Add("inAccID", cbxOtherAcc.AccountID);
            nv.Add("in", getMoneyByRate(moneyNum));
            nv.Add("inMoneyName", accOther.MoneyName);
            nv.Add("bigAssetsOut", moneyNum);
            nv.Add("bigAssetsMoneyName", accCurr.MoneyName);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.bigAssetsOut(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("固定资产卖出：" + cbxAccCurr.AccountName + " 至 "
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //保险费支付
        private bool insureOut() {
            if (!volidTrans()) { return false; }
            string moneyNum = txtMoney.NumText;
            NameValueCollection nv = new NameValueCollection();
            nv.Add("insureAccID", cbxAccCurr.AccountID);
            nv.Add("outAccID", cbxOtherAcc.AccountID);
            nv.Add("insureIn", moneyNum);
            nv.Add("insureMoneyName", accCurr.MoneyName);
            nv.Add("out", getMoneyByRate(moneyNum));
            nv.Add("outMoneyName", accOther.MoneyName);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", rbtnRecType0.Checked ? ((int)RecordInfo.emRecType.常规收支).ToString() : ((int)RecordInfo.emRecType.偶然发生).ToString());

            string retMsg = null;
            if (TallySys.insureOut(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("支付保险费：" + cbxAccCurr.AccountName + " 从 "
                    + cbxOtherAcc.AccountName + "。金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearTransInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //投资 - 买入
        private bool investIn() {
            if (!volidInvest()) { return false; }
            string moneyNum = txtMoney.NumText;              //金额
            string nums = nudSum.Value.ToString();           //数量
            NameValueCollection nv = new NameValueCollection();
            nv.Add("investAccID", cbxAccCurr.AccountID);
            nv.Add("outAccID", cbxOtherAcc.AccountID);
            nv.Add("investIn", moneyNum);
            nv.Add("investMoneyName", accCurr.MoneyName);
            nv.Add("out", getMoneyByRate(moneyNum));
            nv.Add("outMoneyName", accOther.MoneyName);
            nv.Add("sum", nums);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", ((int)RecordInfo.emRecType.不生成记录).ToString());

            string retMsg = null;
            if (TallySys.investIn(nv, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("买入投资：" + cbxAccCurr.AccountName + " 从 "
                    + cbxOtherAcc.AccountName + " 。数量：" + nums
                    + ";" + "金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearInvestInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //投资 - 卖出
        private bool investOut() {
            if (!volidInvest()) { return false; }
            string moneyNum = txtMoney.NumText;
            string nums = nudSum.Value.ToString();  //数量
            NameValueCollection nv = new NameValueCollection();
            nv.Add("investAccID", cbxAccCurr.AccountID);
            nv.Add("inAccID", cbxOtherAcc.AccountID);
            nv.Add("in", getMoneyByRate(moneyNum));
            nv.Add("inMoneyName", accOther.MoneyName);
            nv.Add("investOut", moneyNum);
            nv.Add("investMoneyName", accCurr.MoneyName);
            nv.Add("sum", nums);
            nv.Add("occuDate", dtPickDate.Text);
            nv.Add("occuPerId", cbxPer.SelectedID);
            nv.Add("remark", Comm.chkStr(txtRemark.Text.Trim()));
            nv.Add("recType", ((int)RecordInfo.emRecType.不生成记录).ToString());

            string retMsg = null;
            if (TallySys.investOut(nv, cbxClose.Checked, out retMsg)) {
                tallyNum += 1;
                LogSys.logAdd("卖出投资：" + cbxAccCurr.AccountName + " 至 "
                    + cbxOtherAcc.AccountName + " 。数量：" + nums
                    + ";" + "金额：" + moneyNum, Config.UserName);
                setMsg("添加成功 " + tallyNum.ToString() + " 笔", false);
                clearInvestInput();
                return true;
            }
            setMsg("保存失败！" + retMsg, true);
            return false;
        }

        //检验收支格式
        private bool volidInOrOut() {
            if (string.IsNullOrEmpty(cbxAccCurr.AccountName)) {
                cbxAccCurr.showAccSelect(); return false;
            }
            if (string.IsNullOrEmpty(cbxCate.CateName)) {
                cbxCate.showCateSelect(); return false;
            }
            decimal money;
            if (!decimal.TryParse(txtMoney.NumText.Trim(), out money)) {
                txtMoney.NumText = "";
                txtMoney.showNumBar();
                return false;
            }
            //格式化数值结果
            txtMoney.NumText = Math.Round(money, 2).ToString();
            return true;
        }

        //检验转账格式
        private bool volidTrans() {
            string accCurrName = cbxAccCurr.AccountName;
            string accOtherName = cbxOtherAcc.AccountName;
            if (string.IsNullOrEmpty(accCurrName)) {
                cbxAccCurr.showAccSelect(); return false;
            }
            if (string.IsNullOrEmpty(accOtherName)) {
                cbxOtherAcc.showAccSelect(); return false;
            }
            if (accCurrName == accOtherName) {
                setMsg("转账账户不能相同！请重新选择", true);
                return false;
            }
            decimal money;
            if (!decimal.TryParse(txtMoney.NumText.Trim(), out money) || money == 0) {
                txtMoney.NumText = "";
                txtMoney.showNumBar();
                return false;
            }
            //格式化数值结果
            txtMoney.NumText = Math.Round(money, 2).ToString();
            return volidRateSet();
        }

        private bool volidInvest() {
            if (string.IsNullOrEmpty(cbxAccCurr.AccountName)) {
                cbxAccCurr.showAccSelect(); return false;
            }
            if (string.IsNullOrEmpty(cbxOtherAcc.AccountName)) {
                cbxOtherAcc.showAccSelect(); return false;
            }
            decimal money;
            if (!decimal.TryParse(txtMoney.NumText.Trim(), out money) || money == 0) {
                txtMoney.NumText = "";
                txtMoney.showNumBar();
                return false;
            }
            //格式化数值结果
            txtMoney.NumText = Math.Round(money, 2).ToString();

            if (nudSum.Value == 0 || nudSum.Value.ToString().Contains(".")) {
                nudSum.Focus();
                setMsg("数量必须是不等于 0 的整数，请重新设置！", true);
                return false;
            }
            return volidRateSet();
        }

        //检验汇率格式
        private bool volidRateSet() {
            if (!panelRate.Visible) { return true; }
            decimal rate;
            if (!decimal.TryParse(txtRate.Text.Trim(), out rate)) {
                setMsg("汇率格式错误！请重新填写。", true);
                txtRate.Focus();
                return false;
            }
            return true;
        }

        //清空文本框
        private void clearInvestInput() {
            cbxAccCurr.setCbxAcc("");
            nudSum.Value = 1;
            txtMoney.NumText = "";
            txtRemark.Text = "";
            txtMoney.Focus();
        }
        private void clearInOrOutInput() {
            cbxCate.setCateNameID("", new CateIDAndParentID());
            txtMoney.NumText = "";
            txtRemark.Text = "";
            txtMoney.Focus();
        }
        private void clearTransInput() {
            cbxAccCurr.setCbxAcc("");
            txtMoney.NumText = "";
            txtRemark.Text = "";
            txtMoney.Focus();
        }

        private string getMoneyByRate(string money) {
            if (!panelRate.Visible) { return money; }
            return (decimal.Parse(money) / 100 * decimal.Parse(txtRate.Text.Trim())).ToString();
        }
        #endregion //保存
        #endregion

        //显示状态信息
        private void setMsg(string msg, bool isRed) {
            lblMsg.Text = msg;
            lblMsg.ForeColor = isRed ? Color.Red : Color.DimGray;
            Comm.setStatus(msg);
        }

        #region 账户改变事件

        //账户改变事件
        // - 设置利率、标签指示、注销项目
        private void cbxAccCurr_AccTextChanged(object sender, EventArgs e) {
            setAccChanged(cbxAccCurr, ref accCurr);

            lblMoneyName.Text = accCurr == null ? "" : accCurr.MoneyName;
            switch (tdBtnTallyType.Text) {
                #region 债务债权
                case "债权收款":
                    setCbxCloseDis(" 注销此债权账户？", false, true);
                    break;
                case "债务偿还":
                    setCbxCloseDis(" 注销此债务账户？", false, true);
                    break;
                #endregion
                #region 投资
                case "卖出投资":
                    setCbxCloseDis(" 注销此投资账户？", false, true);
                    nudSum.Value = accCurr == null ? 1 : AccountSys.getByID(accCurr.ID).Total.Value;
                    break;
                #endregion
                #region 固定资产
                case "卖出固定资产":
                    setCbxCloseDis("资产卖出 将注销资产账户", true, false);
                    break;
                #endregion
                #region 日常
                case "收  入":
                    if (accCurr != null) { cbxPer.SelectedName = PerOrgSys.getNameByID(accCurr.OwnerPerID); }
                    break;
                case "支  出":
                    if (accCurr != null) { cbxPer.SelectedName = PerOrgSys.getNameByID(accCurr.OwnerPerID); }
                    break;
                #endregion
                default:
                    cbxClose.Visible = false;
                    break;
            }

            setLeftAccCurrMsg();
            bindCateStat();
        }

        //设置左边账户信息
        private void setLeftAccCurrMsg() {
            setLeftAccCurrVisible(accCurr != null);
            if (accCurr == null) { return; }
            beginSetLeftAccCurrMsg(null);
        }
        private void setLeftAccCurrVisible(bool isVisible) {
            lblLeftCurrAcc.TextTitle = "";
            lblLeftCurrAcc1.Visible = isVisible;
            lblLeftCurrAcc2.Visible = isVisible;
            lblLeftCurrAcc3.Visible = isVisible;
            lblLeftCurrAcc4.Visible = isVisible;
        }
        private void beginSetLeftAccCurrMsg(object state) {
            AccountInfo acc = AccountSys.getByID(accCurr.ID);
            string perName = accCurr.OwnerPerID == "" ? "非特定人" : PerOrgSys.getNameByID(accCurr.OwnerPerID);
            panLeftAccCurr.SuspendLayout();
            lblLeftCurrAcc.TextTitle = accCurr.Name;
            toolTip1.SetToolTip(lblLeftCurrAcc3, "");
            lblLeftCurrAcc3.ForeColor = SystemColors.ControlText;
            string balance = acc.Balance.ToString("F2");
            switch ((AccountSys.accType)acc.Type) {
                #region 固定资产
                case AccountSys.accType.bigAssets:
                    setLeftAccCurrLbl("所属人：" + perName, "币  种：" + acc.MoneyName, "总  价：" + acc.Total.Value.ToString("F2"), "已  付：" + balance);
                    break;
                #endregion
                #region 投资
                case AccountSys.accType.insure:
                    setLeftAccCurrLbl("投保人：" + perName, "收益人：" + PerOrgSys.getNameByID(acc.OrganID), "币  种：" + acc.MoneyName, "已  付：" + balance);
                    break;
                case AccountSys.accType.invest:
                    toolTip1.SetToolTip(lblLeftCurrAcc3, "剩仓成本=总买入价-总卖出价");
                    setLeftAccCurrLbl("币  种：" + acc.MoneyName, "持有量：" + acc.Total.ToString(),
                        "剩仓成本：" + balance, "保本单价：" + (acc.Total == 0 ? "持有量为 0" : (acc.Balance / acc.Total).Value.ToString("F2") + "+卖出税费"));
                    break;
                #endregion
                #region 债务债权
                case AccountSys.accType.claims:
                    setLeftAccCurrLbl("债权人：" + perName, "借款人：" + PerOrgSys.getNameByID(acc.OrganID), "币  种：" + acc.MoneyName, "余  额：" + balance);
                    break;
                case AccountSys.accType.debt:
                    setLeftAccCurrLbl("借款人：" + perName, "债权人：" + PerOrgSys.getNameByID(acc.OrganID), "币  种：" + acc.MoneyName, "余  额：" + balance);
                    break;
                #endregion
                default:
                    setLeftAccCurrLbl("所属人：" + perName, "币  种：" + acc.MoneyName, "余  额：" + balance, "");
                    if (acc.Balance <= 0) { lblLeftCurrAcc3.ForeColor = Color.Red; }
                    break;
            }
            panLeftAccCurr.ResumeLayout();
        }
        private void setLeftAccCurrLbl(string l1, string l2, string l3, string l4) {
            lblLeftCurrAcc1.Text = l1;
            lblLeftCurrAcc2.Text = l2;
            lblLeftCurrAcc3.Text = l3;
            lblLeftCurrAcc4.Text = l4;
            lblLeftCurrAcc4.Visible = l4 != string.Empty;
        }

        private void setCbxCloseDis(string text, bool isChecked, bool isEnabled) {
            if (accCurr == null) { cbxClose.Visible = false; return; }
            //状态值改变，要先改变值再做其它判断
            txtMoney.NumText = AccountSys.getByID(accCurr.ID).Balance.ToString("F2");
            cbxClose.Text = text;
            cbxClose.Checked = isChecked;
            cbxClose.Enabled = isEnabled;
            cbxClose.Visible = true;
        }

        //对方账户改变事件
        // - 设置利率、标签指示、注销项目
        private void cbxOtherAcc_AccTextChanged(object sender, EventArgs e) {
            setAccChanged(cbxOtherAcc, ref accOther);
            setLeftAccOtherMsg();
            if (accOther != null) { cbxPer.SelectedName = PerOrgSys.getNameByID(accOther.OwnerPerID); }
            bindCateStat();
        }

        //设置左边对方账户信息
        private void setLeftAccOtherMsg() {
            setLeftAccOtherVisible(accOther != null);
            if (accOther == null) { return; }
            beginSetLeftAccOtherMsg(null);
        }
        private void setLeftAccOtherVisible(bool isVisible) {
            lblLeftCate.TextTitle = "";
            lblLeftCate1.Visible = isVisible;
            lblLeftCate2.Visible = isVisible;
            lblLeftCate3.Visible = isVisible;
            lblLeftCate4.Visible = isVisible;
        }
        private void beginSetLeftAccOtherMsg(object state) {
            AccountInfo acc = AccountSys.getByID(accOther.ID);
            string perName = accOther.OwnerPerID == "" ? "非特定人" : PerOrgSys.getNameByID(accOther.OwnerPerID);
            panLeft2.SuspendLayout();
            lblLeftCate.TextTitle = accOther.Name;
            setLeftAccOtherLbl("所属人：" + perName, "币  种：" + acc.MoneyName, "余  额：" + acc.Balance.ToString("F2"), "");
            lblLeftCate3.ForeColor = acc.Balance <= 0 ? Color.Red : SystemColors.ControlText;
            panLeft2.ResumeLayout();
        }
        private void setLeftAccOtherLbl(string l1, string l2, string l3, string l4) {
            lblLeftCate4.Visible = l4 != string.Empty;
            lblLeftCate1.Text = l1;
            lblLeftCate2.Text = l2;
            lblLeftCate3.Text = l3;
            lblLeftCate4.Text = l4;
        }

        private void setAccChanged(UcAccSelectCombox accUc, ref AccountSimple accInfo) {
            accInfo = accUc.AccountName == string.Empty ? null : AccountSys.AccSimple[accUc.AccountID];
            setRate();
            setRemark();
        }

        //设置汇率
        private void setRate() {
            string tdText = tdBtnTallyType.Text;
            if (accOther == null || accCurr == null || tdText == "收  入" || tdText == "支  出") {
                panelRate.Visible = false;
                return;
            }
            string currMoneyName = accCurr.MoneyName;
            string otherMoneyName = accOther.MoneyName;
            if (currMoneyName == otherMoneyName) {
                panelRate.Visible = false;
                return;
            }
            lblRateMoney1.Text = "100" + currMoneyName + "=";
            lblRateMoney2.Text = otherMoneyName;
            txtRate.Text = MoneyTypeSys.getRate(currMoneyName, otherMoneyName).ToString("F4");
            panelRate.Visible = true;
        }
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e) {
            switch (e.KeyChar) {
                case (char)8:
                case '\r':
                    break;
                default:
                    e.Handled = (e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 46;
                    break;
            }
            if (e.KeyChar != 46) { return; }
            e.Handled = txtRate.Text.Trim().Contains(".");
        }

        #endregion //账户改变事件

        #region 人员改变事件

        //人员改变事件
        private void cbxPer_FinaceSelectChange(object sender, EventArgs e) {
            setLeftPerMsg();
        }

        //设置人员信息
        private void setLeftPerMsg() {
            beginSetLeftPerMsg(null);
        }
        private void beginSetLeftPerMsg(object state) {
            string perID = cbxPer.SelectedID;
            DateTime[] dates = Comm.getDateStart_End("nM", dtPickDate.Value);
            try {
                string month = dtPickDate.Value.Month.ToString("00");
                labPerIn.Text = month + "月收入：";
                labPerOut.Text = month + "月支出：";
                decimal[] arrDm = StatSys.perAccBalanceStat(perID);
                decimal perIn = StatSys.perInStat(perID, dates[0], dates[1]);
                decimal perOut = StatSys.perOutStat(perID, dates[0], dates[1]);
                panLeftPer.SuspendLayout();
                lnkLeftPerIn.Text = perIn.ToString("F2");
                lnkLeftPerOut.Text = perOut.ToString("F2");
                lblLeftPer.TextTitle = (perID == "" ? "非特定人员" : cbxPer.SelectedName) + " 收支";
                lnkLeftPerMoney.Text = arrDm[0].ToString("F2");
                lnkLeftPerMoney.LinkColor = arrDm[0] > 0 ? Color.Black : Color.Red;
                lnkLeftPerDeposit.Text = arrDm[1].ToString("F2");
                lnkLeftPerDeposit.LinkColor = arrDm[1] > 0 ? Color.Black : Color.Red;
                panLeftPer.ResumeLayout();
            }
            catch (System.Data.Common.DbException oe) {
                Comm.winMsg(this, "提取选定人员提示信息发送错误！(这并不影响您正常记账)。\r\n" + oe.Message, MessageBoxIcon.Warning);
            }
        }
        private void lnkLeftPerMoney_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            DisMoneyPerStat(cbxPer.SelectedID, cbxPer.SelectedName);
        }
        private void lnkLeftPerIn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            showInOutStatChart(cbxPer.SelectedID, true);
        }
        private void lnkLeftPerOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            showInOutStatChart(cbxPer.SelectedID, false);
        }

        #endregion //人员改变事件

        #region 收支分类改变事件

        //收支分类改变事件
        private void cbxCate_CateTextChanged(object sender, EventArgs e) {
            setLeftCateMsg();
        }

        //设置左边收支分类信息
        // - 支出增加预算对比
        private void setLeftCateMsg() {
            bool isVisible = cbxCate.CateName != string.Empty;
            setLeftAccOtherVisible(isVisible);
            if (!isVisible) { return; }
            beginSetLeftCateMsg(null);
        }
        private void beginSetLeftCateMsg(object state) {
            string cateId = cbxCate.CateID;
            DateTime[] dates = Comm.getDateStart_End("nM", dtPickDate.Value);
            panLeft2.SuspendLayout();
            lblLeftCate3.ForeColor = SystemColors.ControlText;
            lblLeftCate.TextTitle = "收支分类";
            decimal monthMoney = StatSys.getInOrOutByCateId(cateId, dates[0], dates[1], tdBtnTallyType.Text == "收  入"); //本月已经支出
            string budgetMonthStr = PlanSys.getBudgetByMonth(cateId, dtPickDate.Value.Month);
            string month = dtPickDate.Value.Month.ToString("00");
            if (budgetMonthStr == string.Empty) {
                setLeftAccOtherLbl("名    称：" + cbxCate.CateName, month + "月" + (tdBtnTallyType.Text == "收  入" ? "收入" : "支出") + "：" + monthMoney.ToString("F2"), month + "月预算：无", "制定预算");
                lblLeftCate4.LinkColor = Color.DarkCyan;
            }
            else {
                decimal budgetMonth = decimal.Parse(budgetMonthStr);
                setLeftAccOtherLbl("名    称：" + cbxCate.CateName, month + "月" + (tdBtnTallyType.Text == "收  入" ? "收入" : "支出") + "：" + monthMoney.ToString("F2"),
                    month + "月预算：" + budgetMonth.ToString("F2"), budgetMonth <= monthMoney ? "已超预算：" + (monthMoney - budgetMonth).ToString("F2") : "预算差额：" + (budgetMonth - monthMoney).ToString("F2"));
                lblLeftCate4.LinkColor = budgetMonth <= monthMoney ? Color.Red : Color.DarkCyan;
            }
            panLeft2.ResumeLayout();
        }

        //设置摘要（备注）
        private void setRemark() {
            string remarkStr = "";
            switch (tdBtnTallyType.Text) {
                case "转  账":
                    remarkStr = cbxAccCurr.AccountName + " <-- " + cbxOtherAcc.AccountName;
                    break;
                case "债权收款":
                    remarkStr = getRemarkStr("收款到");
                    break;
                case "债务偿还":
                    remarkStr = getRemarkStr("付款从");
                    break;
                case "固定资产付款":
                case "卖出固定资产":
                case "购入投资":
                case "卖出投资":
                case "支付保险费":
                    break;
            }
            txtRemark.Text = remarkStr;
        }
        private string getRemarkStr(string s) {
            return cbxAccCurr.AccountName + " " + s + " " + cbxOtherAcc.AccountName;
        }

        #endregion //收支分类改变事件

        //常用摘要
        private void btnRemark_Click(object sender, EventArgs e) {
            btnAdd.Focus();
            frmRemark frm = new frmRemark(this);
            Rectangle rect = btnRemark.RectangleToScreen(btnRemark.ClientRectangle);
            frm.Location = new Point(rect.Right - 200, rect.Top - 200);
            frm.ShowDialog();
            frm.Dispose();
        }
        public void setCommWord(string w) {
            txtRemark.Text = w;
        }

        #region 统计窗体

        //收支分类统计
        private void bindCateStat() {
            string month = dtPickDate.Value.Month.ToString("00");
            plabBotTop.TextTitle = month + "月总支出";
            toolTip1.SetToolTip(ctStat, month + "月支出，点击查看大图");
            DateTime[] dates = Comm.getDateStart_End("nM", dtPickDate.Value);
            DataView dv = StatSys.getStatByOneLevPer("all", dates[0], dates[1], false, "all", false);
            ctStat.Series[0].Points.Clear();
            foreach (DataRowView drv in dv) {
                decimal dec = (decimal)drv["sSum"];
                if (dec != 0) {
                    ctStat.Series[0].Points.AddXY(drv["cateName"].ToString(), decimal.Round(dec, 2));
                }
            }

            if (dv.Count < 1) {
                ctStat.Series[0].Points.AddXY(" ", 0);
                ctStat.Series[0].Points.RemoveAt(0);
            }
            dv.Dispose();
            dates = null;

            using (BackgroundWorker bgWorker = new BackgroundWorker()) {
                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(beginBindCateStat);
                bgWorker.RunWorkerAsync();
            }
        }

        private void ctStat_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) { return; }
            showInOutStatChart("all", false);
        }
        private void showInOutStatChart(string perId, bool isIn) {
            frmInOutChart frm = new frmInOutChart(Comm.getDateStart_End("nM", dtPickDate.Value), perId, isIn, "all");
            Rectangle rect = ctStat.RectangleToScreen(ctStat.ClientRectangle);
            frm.Left = rect.Left;
            frm.Top = rect.Bottom - 400;
            frm.Show(this.FindForm());
            frm.BringToFront();
        }

        private void beginBindCateStat(object sender, RunWorkerCompletedEventArgs e) {
            DateTime[] dates = Comm.getDateStart_End("nM", dtPickDate.Value);
            decimal[] budgTotal = PlanSys.getBudgTotal(dates);   //预算统计

            string month = dtPickDate.Value.Month.ToString("00");
            plabBotLink.TextTitle = month + "月收支概况";
            decimal[] arrDm = StatSys.perAccBalanceStat("all");
            decimal perIn = StatSys.perInStat("all", dates[0], dates[1]);
            decimal perOut = StatSys.perOutStat("all", dates[0], dates[1]);
            panBotStat.SuspendLayout();
            lnkBotIn.Text = perIn.ToString("F2");
            lnkBotOut.Text = perOut.ToString("F2");
            lnkBotMoney.Text = arrDm[0].ToString("F2");
            lnkBotMoney.LinkColor = arrDm[0] > 0 ? Color.Black : Color.Red;
            lnkBotDepo.Text = arrDm[1].ToString("F2");
            lnkBotDepo.LinkColor = arrDm[1] > 0 ? Color.Black : Color.Red;
            decimal budDiff = perOut - budgTotal[1];
            lnkMonthBudg.Text = budgTotal[1].ToString("F2");
            lnkMonthBudg.LinkColor = budDiff <= 0 || budgTotal[1] == 0 ? Color.DarkCyan : Color.Red;
            toolTip1.SetToolTip(lnkMonthBudg, budDiff <= 0 || budgTotal[1] == 0 ? month + "月支出总预算" : month + "月支出已超预算：" + budDiff.ToString("F2") + " 元");
            panBotStat.ResumeLayout();

            lnkBotZq.Text = arrDm[2].ToString("F2");
            lnkBotZw.Text = arrDm[3].ToString("F2");
            lnkBotZc.Text = arrDm[4].ToString("F2");
            lnkBotFz.Text = arrDm[5].ToString("F2");
        }

        private void lnkBotIn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            showInOutStatChart("all", true);
        }
        private void lnkBotOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            showInOutStatChart("all", false);
        }
        private void lnkBotMoney_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            DisMoneyPerStat("all", "全部人员");
        }
        private void dtPickDate_ValueChanged(object sender, EventArgs e) {
            string tdText = tdBtnTallyType.Text;
            if (tdText == "收  入" || tdText == "支  出") { setLeftCateMsg(); }
            setLeftPerMsg();
            bindCateStat();
        }
        private void lnkMonthLike_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmInOutMonth frm = new frmInOutMonth(Comm.getDateStart_End("6nM", DateTime.Now));
            Rectangle rect = ctStat.RectangleToScreen(ctStat.ClientRectangle);
            frm.Left = rect.Left;
            frm.Top = rect.Bottom - 350;
            frm.Show(this.FindForm());
            frm.BringToFront();
        }
        private void frmTally_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r' && !txtRemark.Focused) { SendKeys.Send("{TAB}"); }
        }
        private void btnHelp_Click(object sender, EventArgs e) {
            Comm.openHelp(this, "frmTally");
        }
        #endregion //统计窗体

        //预算统计
        private void lblLeftCate4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Comm.toFormMain("Selvetix.Finance.WinUI.Plan.frmBudgetAdmin");
        }

        //预算统计（明细）
        private void lblToBudget_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmBudgetAdmin frm = new frmBudgetAdmin(cbxCate.CateID, tdBtnTallyType.Text == "收  入" ? CateInOutSys.emCateType.In : CateInOutSys.emCateType.Out);
            frm.Size = Program.mainFrm.Size;
            frm.TopLevel = false;
            frm.Parent = Program.mainFrm.panMain;
            frm.Dock = DockStyle.Fill;
            frm.Show();
            if (Config.InnerForm != null) { Config.InnerForm.Close(); }
            Config.InnerForm = frm;
        }

        //本月收支等
        private void DisMoneyPerStat(string perId, string perName) {
            frmMoneyStatFm frm = new frmMoneyStatFm(perId, perName);
            frm.ShowDialog();
            frm.Dispose();
        }

        //摘要
        private void txtRemark_Enter(object sender, EventArgs e) {
            Comm.setIme();
        }

        //查看企业财务状况
        private void lnkBotZc_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmDebtStatFm frm = new frmDebtStatFm("all", "全部人员");
            frm.ShowDialog();
            frm.Dispose();
        }

        private void lnkBotZq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            frmClaimsDebtFm frm = new frmClaimsDebtFm("all", "全部人员");
            frm.ShowDialog();
            frm.Dispose();
        }

        #region 隐藏敏感区
        private void picDis_Click(object sender, EventArgs e) {
            Config.IsDisDebt = !Config.IsDisDebt;
            setDisDebt();
        }
        private void setDisDebt() {
            picDis.BackgroundImage = (Config.IsDisDebt ? Properties.Resources.unlock : Properties.Resources.lock1);
            lnkBotDepo.Visible = lnkBotFz.Visible = lnkBotIn.Visible = lnkBotMoney.Visible = lnkBotZc.Visible = lnkBotZq.Visible = lnkBotZw.Visible = lnkLeftPerDeposit.Visible = lnkLeftPerMoney.Visible = lnkLeftPerIn.Visible = Config.IsDisDebt;
            lnkDisStat.Text = Config.IsDisDebt ? "隐藏" : "显示";
        }

        #endregion
    }
}
