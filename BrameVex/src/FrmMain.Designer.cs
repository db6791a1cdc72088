namespace BrameVex
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.RibTop = new RibbonLib.Ribbon();
            this.rbHelp = new RibbonLib.RibbonButton();
            this.rbCalc = new RibbonLib.RibbonButton();
            this.rbService = new RibbonLib.RibbonButton();
            this.rbVisitSite = new RibbonLib.RibbonButton();
            this.rbAbout = new RibbonLib.RibbonButton();
            this.rtUsally = new RibbonLib.RibbonTab();
            this.ribbonPanel1 = new RibbonLib.RibbonPanel();
            this.rbBillList = new RibbonLib.RibbonButton();
            this.rbMemberBiz = new RibbonLib.RibbonButton();
            this.ribbonPanel2 = new RibbonLib.RibbonPanel();
            this.rbMemberSign = new RibbonLib.RibbonButton();
            this.rbMemberStore = new RibbonLib.RibbonButton();
            this.rbMemberQuery = new RibbonLib.RibbonButton();
            this.rbCountSuitSign = new RibbonLib.RibbonButton();
            this.rbDiscountSuitSign = new RibbonLib.RibbonButton();
            this.ribbonPanel3 = new RibbonLib.RibbonPanel();
            this.rbSmsList = new RibbonLib.RibbonButton();
            this.rbCustBalanceList = new RibbonLib.RibbonButton();
            this.rbLockSys = new RibbonLib.RibbonButton();
            this.rbExitSys = new RibbonLib.RibbonButton();
            this.rtMember = new RibbonLib.RibbonTab();
            this.ribbonPanel4 = new RibbonLib.RibbonPanel();
            this.rbMemberSign2 = new RibbonLib.RibbonButton();
            this.rbMemberStore2 = new RibbonLib.RibbonButton();
            this.rbMemberBackMoney = new RibbonLib.RibbonButton();
            this.rbMemberGetMoney = new RibbonLib.RibbonButton();
            this.rbMemberQuery2 = new RibbonLib.RibbonButton();
            this.rbMemberUpgrade = new RibbonLib.RibbonButton();
            this.rbMemberList = new RibbonLib.RibbonButton();
            this.rbMemberBizLog = new RibbonLib.RibbonButton();
            this.rtWage = new RibbonLib.RibbonTab();
            this.ribbonPanel5 = new RibbonLib.RibbonPanel();
            this.rbProjectDeduct = new RibbonLib.RibbonButton();
            this.rbProductDeduct = new RibbonLib.RibbonButton();
            this.rbStoreDeduct = new RibbonLib.RibbonButton();
            this.rbOpenCardDeduct = new RibbonLib.RibbonButton();
            this.ribbonPanel6 = new RibbonLib.RibbonPanel();
            this.rbBaseWage = new RibbonLib.RibbonButton();
            this.rbWageBill = new RibbonLib.RibbonButton();
            this.rbPerfor = new RibbonLib.RibbonButton();
            this.rbDeductSum = new RibbonLib.RibbonButton();
            this.rtFinanceBalance = new RibbonLib.RibbonTab();
            this.ribbonPanel7 = new RibbonLib.RibbonPanel();
            this.rbBalance = new RibbonLib.RibbonButton();
            this.rbCashSum = new RibbonLib.RibbonButton();
            this.rbPrePaySum = new RibbonLib.RibbonButton();
            this.rbMemberPaySum = new RibbonLib.RibbonButton();
            this.rbCustBalance = new RibbonLib.RibbonButton();
            this.rtDepot = new RibbonLib.RibbonTab();
            this.ribbonPanel8 = new RibbonLib.RibbonPanel();
            this.rbDepotConfig = new RibbonLib.RibbonButton();
            this.rbSuppConfig = new RibbonLib.RibbonButton();
            this.ribbonPanel9 = new RibbonLib.RibbonPanel();
            this.rbProductBalance = new RibbonLib.RibbonButton();
            this.rbProductBillCheck = new RibbonLib.RibbonButton();
            this.rbProductCost = new RibbonLib.RibbonButton();
            this.rbProductIn = new RibbonLib.RibbonButton();
            this.rbProductBack = new RibbonLib.RibbonButton();
            this.rbProductUse = new RibbonLib.RibbonButton();
            this.rbProductTrans = new RibbonLib.RibbonButton();
            this.rbProductLoss = new RibbonLib.RibbonButton();
            this.rbProductCheck = new RibbonLib.RibbonButton();
            this.rbProductSplit = new RibbonLib.RibbonButton();
            this.rbProductBind = new RibbonLib.RibbonButton();
            this.rtPloy = new RibbonLib.RibbonTab();
            this.ribbonPanel10 = new RibbonLib.RibbonPanel();
            this.rbCountSuitList = new RibbonLib.RibbonButton();
            this.rbCountSuitConfig = new RibbonLib.RibbonButton();
            this.ribbonPanel11 = new RibbonLib.RibbonPanel();
            this.rbDiscountSuitList = new RibbonLib.RibbonButton();
            this.rbDiscountSuitConfig = new RibbonLib.RibbonButton();
            this.ribbonPanel12 = new RibbonLib.RibbonPanel();
            this.rbPloyBirth = new RibbonLib.RibbonButton();
            this.rbPloyDiscount = new RibbonLib.RibbonButton();
            this.rbPloyScore = new RibbonLib.RibbonButton();
            this.rbPloyStore = new RibbonLib.RibbonButton();
            this.rbPloyUpgrade = new RibbonLib.RibbonButton();
            this.rtSms = new RibbonLib.RibbonTab();
            this.ribbonPanel13 = new RibbonLib.RibbonPanel();
            this.rbSmsSend = new RibbonLib.RibbonButton();
            this.rbSmsBatSend = new RibbonLib.RibbonButton();
            this.rbSmsList2 = new RibbonLib.RibbonButton();
            this.rbSmsImport = new RibbonLib.RibbonButton();
            this.rbSmsTemplate = new RibbonLib.RibbonButton();
            this.ribbonPanel14 = new RibbonLib.RibbonPanel();
            this.rbBindSmsAccount = new RibbonLib.RibbonButton();
            this.rbSmsBalance = new RibbonLib.RibbonButton();
            this.rtReport = new RibbonLib.RibbonTab();
            this.ribbonPanel15 = new RibbonLib.RibbonPanel();
            this.rbMemberReport = new RibbonLib.RibbonButton();
            this.ribbonPanel16 = new RibbonLib.RibbonPanel();
            this.rbUnMemberReport = new RibbonLib.RibbonButton();
            this.ribbonPanel17 = new RibbonLib.RibbonPanel();
            this.rbStaffReport = new RibbonLib.RibbonButton();
            this.ribbonPanel18 = new RibbonLib.RibbonPanel();
            this.rbShopReport = new RibbonLib.RibbonButton();
            this.ribbonPanel19 = new RibbonLib.RibbonPanel();
            this.rbShopGrapReport = new RibbonLib.RibbonButton();
            this.ribbonPanel20 = new RibbonLib.RibbonPanel();
            this.rbDepotReport = new RibbonLib.RibbonButton();
            this.rtSys = new RibbonLib.RibbonTab();
            this.ribbonPanel21 = new RibbonLib.RibbonPanel();
            this.rbSysConfig = new RibbonLib.RibbonButton();
            this.rbMyPass = new RibbonLib.RibbonButton();
            this.rbBillModelConfig = new RibbonLib.RibbonButton();
            this.ribbonPanel22 = new RibbonLib.RibbonPanel();
            this.rbPrintConfig = new RibbonLib.RibbonButton();
            this.rbCardImport = new RibbonLib.RibbonButton();
            this.rbShopInfo = new RibbonLib.RibbonButton();
            this.rbAboutSoft = new RibbonLib.RibbonButton();
            this.tmdiDeskTop = new ControlLibs.TabbedMDIEx.TabbedMDI(this.components);
            this.SuspendLayout();
            // 
            // RibTop
            // 
            this.RibTop.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.RibTop.IsCollapsed = false;
            this.RibTop.Location = new System.Drawing.Point(0, 0);
            this.RibTop.Minimized = false;
            this.RibTop.Name = "RibTop";
            // 
            // 
            // 
            this.RibTop.OrbDropDown.BorderRoundness = 8;
            this.RibTop.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.RibTop.OrbDropDown.Name = "";
            this.RibTop.OrbDropDown.Size = new System.Drawing.Size(527, 447);
            this.RibTop.OrbDropDown.TabIndex = 0;
            this.RibTop.OrbImage = null;
            this.RibTop.OrbVisible = false;
            // 
            // 
            // 
            this.RibTop.QuickAcessToolbar.AltKey = null;
            this.RibTop.QuickAcessToolbar.Image = null;
            this.RibTop.QuickAcessToolbar.Items.Add(this.rbHelp);
            this.RibTop.QuickAcessToolbar.Items.Add(this.rbCalc);
            this.RibTop.QuickAcessToolbar.Items.Add(this.rbService);
            this.RibTop.QuickAcessToolbar.Items.Add(this.rbVisitSite);
            this.RibTop.QuickAcessToolbar.Items.Add(this.rbAbout);
            this.RibTop.QuickAcessToolbar.ShowFlashImage = false;
            this.RibTop.QuickAcessToolbar.Tag = null;
            this.RibTop.QuickAcessToolbar.Text = null;
            this.RibTop.QuickAcessToolbar.ToolTip = null;
            this.RibTop.QuickAcessToolbar.ToolTipImage = null;
            this.RibTop.QuickAcessToolbar.ToolTipTitle = null;
            this.RibTop.QuickAcessToolbar.Value = null;
            this.RibTop.Size = new System.Drawing.Size(764, 143);
            this.RibTop.TabIndex = 0;
            this.RibTop.Tabs.Add(this.rtUsally);
            this.RibTop.Tabs.Add(this.rtMember);
            this.RibTop.Tabs.Add(this.rtWage);
            this.RibTop.Tabs.Add(this.rtFinanceBalance);
            this.RibTop.Tabs.Add(this.rtDepot);
            this.RibTop.Tabs.Add(this.rtPloy);
            this.RibTop.Tabs.Add(this.rtSms);
            this.RibTop.Tabs.Add(this.rtReport);
            this.RibTop.Tabs.Add(this.rtSys);
            this.RibTop.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.RibTop.TabSpacing = 6;
            this.RibTop.Text = "ribbon1";
            // 
            // rbHelp
            // 
            this.rbHelp.AltKey = null;
            this.rbHelp.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbHelp.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbHelp.Image = null;
            this.rbHelp.MaxSizeMode = RibbonLib.RibbonElementSizeMode.Compact;
            this.rbHelp.ShowFlashImage = false;
            this.rbHelp.SmallImage = global::BrameVex.Properties.Resources.helpdoc16;
            this.rbHelp.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbHelp.Tag = null;
            this.rbHelp.Text = "帮助文档";
            this.rbHelp.ToolTip = null;
            this.rbHelp.ToolTipImage = null;
            this.rbHelp.ToolTipTitle = null;
            this.rbHelp.Value = null;
            this.rbHelp.Click += new System.EventHandler(this.rbHelp_Click);
            // 
            // rbCalc
            // 
            this.rbCalc.AltKey = null;
            this.rbCalc.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCalc.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCalc.Image = ((System.Drawing.Image)(resources.GetObject("rbCalc.Image")));
            this.rbCalc.MaxSizeMode = RibbonLib.RibbonElementSizeMode.Compact;
            this.rbCalc.ShowFlashImage = false;
            this.rbCalc.SmallImage = global::BrameVex.Properties.Resources.calculator16_;
            this.rbCalc.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCalc.Tag = null;
            this.rbCalc.Text = "计算器";
            this.rbCalc.ToolTip = null;
            this.rbCalc.ToolTipImage = null;
            this.rbCalc.ToolTipTitle = null;
            this.rbCalc.Value = null;
            this.rbCalc.Click += new System.EventHandler(this.rbCalc_Click);
            // 
            // rbService
            // 
            this.rbService.AltKey = null;
            this.rbService.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbService.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbService.Image = ((System.Drawing.Image)(resources.GetObject("rbService.Image")));
            this.rbService.MaxSizeMode = RibbonLib.RibbonElementSizeMode.Compact;
            this.rbService.ShowFlashImage = false;
            this.rbService.SmallImage = global::BrameVex.Properties.Resources.getservice16;
            this.rbService.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbService.Tag = null;
            this.rbService.Text = "客户服务";
            this.rbService.ToolTip = null;
            this.rbService.ToolTipImage = null;
            this.rbService.ToolTipTitle = null;
            this.rbService.Value = null;
            this.rbService.Click += new System.EventHandler(this.rbService_Click);
            // 
            // rbVisitSite
            // 
            this.rbVisitSite.AltKey = null;
            this.rbVisitSite.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbVisitSite.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbVisitSite.Image = ((System.Drawing.Image)(resources.GetObject("rbVisitSite.Image")));
            this.rbVisitSite.MaxSizeMode = RibbonLib.RibbonElementSizeMode.Compact;
            this.rbVisitSite.ShowFlashImage = false;
            this.rbVisitSite.SmallImage = global::BrameVex.Properties.Resources.visitsite16;
            this.rbVisitSite.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbVisitSite.Tag = null;
            this.rbVisitSite.Text = "访问官网";
            this.rbVisitSite.ToolTip = null;
            this.rbVisitSite.ToolTipImage = null;
            this.rbVisitSite.ToolTipTitle = null;
            this.rbVisitSite.Value = null;
            this.rbVisitSite.Click += new System.EventHandler(this.rbVisitSite_Click);
            // 
            // rbAbout
            // 
            this.rbAbout.AltKey = null;
            this.rbAbout.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbAbout.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbAbout.Image = ((System.Drawing.Image)(resources.GetObject("rbAbout.Image")));
            this.rbAbout.MaxSizeMode = RibbonLib.RibbonElementSizeMode.Compact;
            this.rbAbout.ShowFlashImage = false;
            this.rbAbout.SmallImage = global::BrameVex.Properties.Resources.about;
            this.rbAbout.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbAbout.Tag = null;
            this.rbAbout.Text = "关于";
            this.rbAbout.ToolTip = null;
            this.rbAbout.ToolTipImage = null;
            this.rbAbout.ToolTipTitle = null;
            this.rbAbout.Value = null;
            this.rbAbout.Click += new System.EventHandler(this.rbAbout_Click);
            // 
            // rtUsally
            // 
            this.rtUsally.Panels.Add(this.ribbonPanel1);
            this.rtUsally.Panels.Add(this.ribbonPanel2);
            this.rtUsally.Panels.Add(this.ribbonPanel3);
            this.rtUsally.Tag = null;
            this.rtUsally.Text = "日常操作";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.rbBillList);
            this.ribbonPanel1.Items.Add(this.rbMemberBiz);
            this.ribbonPanel1.Tag = null;
            this.ribbonPanel1.Text = "店内业务查询";
            // 
            // rbBillList
            // 
            this.rbBillList.AltKey = null;
            this.rbBillList.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbBillList.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbBillList.Image = global::BrameVex.Properties.Resources.billlist;
            this.rbBillList.ShowFlashImage = false;
            this.rbBillList.SmallImage = global::BrameVex.Properties.Resources.billlist16;
            this.rbBillList.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbBillList.Tag = null;
            this.rbBillList.Text = "营业单据";
            this.rbBillList.ToolTip = null;
            this.rbBillList.ToolTipImage = null;
            this.rbBillList.ToolTipTitle = null;
            this.rbBillList.Value = null;
            this.rbBillList.Click += new System.EventHandler(this.rbBillList_Click);
            // 
            // rbMemberBiz
            // 
            this.rbMemberBiz.AltKey = null;
            this.rbMemberBiz.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberBiz.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberBiz.Image = global::BrameVex.Properties.Resources.balancelist;
            this.rbMemberBiz.ShowFlashImage = false;
            this.rbMemberBiz.SmallImage = global::BrameVex.Properties.Resources.balancelist16;
            this.rbMemberBiz.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberBiz.Tag = null;
            this.rbMemberBiz.Text = "店内收支";
            this.rbMemberBiz.ToolTip = null;
            this.rbMemberBiz.ToolTipImage = null;
            this.rbMemberBiz.ToolTipTitle = null;
            this.rbMemberBiz.Value = null;
            this.rbMemberBiz.Click += new System.EventHandler(this.rbMemberBiz_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Items.Add(this.rbMemberSign);
            this.ribbonPanel2.Items.Add(this.rbMemberStore);
            this.ribbonPanel2.Items.Add(this.rbMemberQuery);
            this.ribbonPanel2.Items.Add(this.rbCountSuitSign);
            this.ribbonPanel2.Items.Add(this.rbDiscountSuitSign);
            this.ribbonPanel2.Tag = null;
            this.ribbonPanel2.Text = "会员业务办理";
            // 
            // rbMemberSign
            // 
            this.rbMemberSign.AltKey = null;
            this.rbMemberSign.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberSign.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberSign.Image = global::BrameVex.Properties.Resources.membersign;
            this.rbMemberSign.ShowFlashImage = false;
            this.rbMemberSign.SmallImage = global::BrameVex.Properties.Resources.membersign16;
            this.rbMemberSign.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberSign.Tag = null;
            this.rbMemberSign.Text = "会员办卡";
            this.rbMemberSign.ToolTip = null;
            this.rbMemberSign.ToolTipImage = null;
            this.rbMemberSign.ToolTipTitle = null;
            this.rbMemberSign.Value = null;
            this.rbMemberSign.Click += new System.EventHandler(this.rbMemberSign_Click);
            // 
            // rbMemberStore
            // 
            this.rbMemberStore.AltKey = null;
            this.rbMemberStore.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberStore.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberStore.Image = ((System.Drawing.Image)(resources.GetObject("rbMemberStore.Image")));
            this.rbMemberStore.ShowFlashImage = false;
            this.rbMemberStore.SmallImage = global::BrameVex.Properties.Resources.memberstore16;
            this.rbMemberStore.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberStore.Tag = null;
            this.rbMemberStore.Text = "会员存款";
            this.rbMemberStore.ToolTip = null;
            this.rbMemberStore.ToolTipImage = null;
            this.rbMemberStore.ToolTipTitle = null;
            this.rbMemberStore.Value = null;
            this.rbMemberStore.Click += new System.EventHandler(this.rbMemberStore_Click);
            // 
            // rbMemberQuery
            // 
            this.rbMemberQuery.AltKey = null;
            this.rbMemberQuery.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberQuery.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberQuery.Image = global::BrameVex.Properties.Resources.memberquery;
            this.rbMemberQuery.ShowFlashImage = false;
            this.rbMemberQuery.SmallImage = global::BrameVex.Properties.Resources.memberquery16;
            this.rbMemberQuery.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberQuery.Tag = null;
            this.rbMemberQuery.Text = "会员查询";
            this.rbMemberQuery.ToolTip = null;
            this.rbMemberQuery.ToolTipImage = null;
            this.rbMemberQuery.ToolTipTitle = null;
            this.rbMemberQuery.Value = null;
            this.rbMemberQuery.Click += new System.EventHandler(this.rbMemberQuery_Click);
            // 
            // rbCountSuitSign
            // 
            this.rbCountSuitSign.AltKey = null;
            this.rbCountSuitSign.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCountSuitSign.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCountSuitSign.Image = global::BrameVex.Properties.Resources.countsuit;
            this.rbCountSuitSign.ShowFlashImage = false;
            this.rbCountSuitSign.SmallImage = global::BrameVex.Properties.Resources.countsuit16;
            this.rbCountSuitSign.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCountSuitSign.Tag = null;
            this.rbCountSuitSign.Text = "计次套餐办理";
            this.rbCountSuitSign.ToolTip = null;
            this.rbCountSuitSign.ToolTipImage = null;
            this.rbCountSuitSign.ToolTipTitle = null;
            this.rbCountSuitSign.Value = null;
            this.rbCountSuitSign.Click += new System.EventHandler(this.rbCountSuitSign_Click);
            // 
            // rbDiscountSuitSign
            // 
            this.rbDiscountSuitSign.AltKey = null;
            this.rbDiscountSuitSign.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbDiscountSuitSign.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbDiscountSuitSign.Image = global::BrameVex.Properties.Resources.dissuit;
            this.rbDiscountSuitSign.ShowFlashImage = false;
            this.rbDiscountSuitSign.SmallImage = global::BrameVex.Properties.Resources.dissuit16;
            this.rbDiscountSuitSign.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbDiscountSuitSign.Tag = null;
            this.rbDiscountSuitSign.Text = "折扣套餐办理";
            this.rbDiscountSuitSign.ToolTip = null;
            this.rbDiscountSuitSign.ToolTipImage = null;
            this.rbDiscountSuitSign.ToolTipTitle = null;
            this.rbDiscountSuitSign.Value = null;
            this.rbDiscountSuitSign.Click += new System.EventHandler(this.rbDiscountSuitSign_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Items.Add(this.rbSmsList);
            this.ribbonPanel3.Items.Add(this.rbCustBalanceList);
            this.ribbonPanel3.Items.Add(this.rbLockSys);
            this.ribbonPanel3.Items.Add(this.rbExitSys);
            this.ribbonPanel3.Tag = null;
            this.ribbonPanel3.Text = "其他常见操作";
            // 
            // rbSmsList
            // 
            this.rbSmsList.AltKey = null;
            this.rbSmsList.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsList.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsList.Image = global::BrameVex.Properties.Resources.smslist;
            this.rbSmsList.ShowFlashImage = false;
            this.rbSmsList.SmallImage = global::BrameVex.Properties.Resources.smslist16;
            this.rbSmsList.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsList.Tag = null;
            this.rbSmsList.Text = "短信平台";
            this.rbSmsList.ToolTip = null;
            this.rbSmsList.ToolTipImage = null;
            this.rbSmsList.ToolTipTitle = null;
            this.rbSmsList.Value = null;
            this.rbSmsList.Click += new System.EventHandler(this.rbSmsList_Click);
            // 
            // rbCustBalanceList
            // 
            this.rbCustBalanceList.AltKey = null;
            this.rbCustBalanceList.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCustBalanceList.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCustBalanceList.Image = global::BrameVex.Properties.Resources.custbalance;
            this.rbCustBalanceList.ShowFlashImage = false;
            this.rbCustBalanceList.SmallImage = global::BrameVex.Properties.Resources.custbalance_16;
            this.rbCustBalanceList.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCustBalanceList.Tag = null;
            this.rbCustBalanceList.Text = "杂项收支";
            this.rbCustBalanceList.ToolTip = null;
            this.rbCustBalanceList.ToolTipImage = null;
            this.rbCustBalanceList.ToolTipTitle = null;
            this.rbCustBalanceList.Value = null;
            this.rbCustBalanceList.Click += new System.EventHandler(this.rbCustBalanceList_Click);
            // 
            // rbLockSys
            // 
            this.rbLockSys.AltKey = null;
            this.rbLockSys.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbLockSys.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbLockSys.Image = global::BrameVex.Properties.Resources._lock;
            this.rbLockSys.ShowFlashImage = false;
            this.rbLockSys.SmallImage = global::BrameVex.Properties.Resources.lock16;
            this.rbLockSys.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbLockSys.Tag = null;
            this.rbLockSys.Text = "系统锁定";
            this.rbLockSys.ToolTip = null;
            this.rbLockSys.ToolTipImage = null;
            this.rbLockSys.ToolTipTitle = null;
            this.rbLockSys.Value = null;
            this.rbLockSys.Click += new System.EventHandler(this.rbLockSys_Click);
            // 
            // rbExitSys
            // 
            this.rbExitSys.AltKey = null;
            this.rbExitSys.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbExitSys.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbExitSys.Image = global::BrameVex.Properties.Resources.exit;
            this.rbExitSys.ShowFlashImage = false;
            this.rbExitSys.SmallImage = global::BrameVex.Properties.Resources.exit16;
            this.rbExitSys.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbExitSys.Tag = null;
            this.rbExitSys.Text = "退出系统";
            this.rbExitSys.ToolTip = null;
            this.rbExitSys.ToolTipImage = null;
            this.rbExitSys.ToolTipTitle = null;
            this.rbExitSys.Value = null;
            this.rbExitSys.Click += new System.EventHandler(this.rbExitSys_Click);
            // 
            // rtMember
            // 
            this.rtMember.Panels.Add(this.ribbonPanel4);
            this.rtMember.Tag = null;
            this.rtMember.Text = "会员管理";
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.Items.Add(this.rbMemberSign2);
            this.ribbonPanel4.Items.Add(this.rbMemberStore2);
            this.ribbonPanel4.Items.Add(this.rbMemberBackMoney);
            this.ribbonPanel4.Items.Add(this.rbMemberGetMoney);
            this.ribbonPanel4.Items.Add(this.rbMemberQuery2);
            this.ribbonPanel4.Items.Add(this.rbMemberUpgrade);
            this.ribbonPanel4.Items.Add(this.rbMemberList);
            this.ribbonPanel4.Items.Add(this.rbMemberBizLog);
            this.ribbonPanel4.Tag = null;
            this.ribbonPanel4.Text = "会员管理";
            // 
            // rbMemberSign2
            // 
            this.rbMemberSign2.AltKey = null;
            this.rbMemberSign2.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberSign2.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberSign2.Image = global::BrameVex.Properties.Resources.membersign;
            this.rbMemberSign2.ShowFlashImage = false;
            this.rbMemberSign2.SmallImage = global::BrameVex.Properties.Resources.membersign16;
            this.rbMemberSign2.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberSign2.Tag = null;
            this.rbMemberSign2.Text = "会员办卡";
            this.rbMemberSign2.ToolTip = null;
            this.rbMemberSign2.ToolTipImage = null;
            this.rbMemberSign2.ToolTipTitle = null;
            this.rbMemberSign2.Value = null;
            this.rbMemberSign2.Click += new System.EventHandler(this.rbMemberSign2_Click);
            // 
            // rbMemberStore2
            // 
            this.rbMemberStore2.AltKey = null;
            this.rbMemberStore2.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberStore2.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberStore2.Image = ((System.Drawing.Image)(resources.GetObject("rbMemberStore2.Image")));
            this.rbMemberStore2.ShowFlashImage = false;
            this.rbMemberStore2.SmallImage = global::BrameVex.Properties.Resources.memberstore16;
            this.rbMemberStore2.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberStore2.Tag = null;
            this.rbMemberStore2.Text = "会员存款";
            this.rbMemberStore2.ToolTip = null;
            this.rbMemberStore2.ToolTipImage = null;
            this.rbMemberStore2.ToolTipTitle = null;
            this.rbMemberStore2.Value = null;
            this.rbMemberStore2.Click += new System.EventHandler(this.rbMemberStore2_Click);
            // 
            // rbMemberBackMoney
            // 
            this.rbMemberBackMoney.AltKey = null;
            this.rbMemberBackMoney.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberBackMoney.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberBackMoney.Image = global::BrameVex.Properties.Resources.memberbackmoney;
            this.rbMemberBackMoney.ShowFlashImage = false;
            this.rbMemberBackMoney.SmallImage = global::BrameVex.Properties.Resources.memberbackmoney16;
            this.rbMemberBackMoney.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberBackMoney.Tag = null;
            this.rbMemberBackMoney.Text = "会员还款";
            this.rbMemberBackMoney.ToolTip = null;
            this.rbMemberBackMoney.ToolTipImage = null;
            this.rbMemberBackMoney.ToolTipTitle = null;
            this.rbMemberBackMoney.Value = null;
            this.rbMemberBackMoney.Click += new System.EventHandler(this.rbMemberBackMoney_Click);
            // 
            // rbMemberGetMoney
            // 
            this.rbMemberGetMoney.AltKey = null;
            this.rbMemberGetMoney.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberGetMoney.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberGetMoney.Image = global::BrameVex.Properties.Resources.getmoney;
            this.rbMemberGetMoney.ShowFlashImage = false;
            this.rbMemberGetMoney.SmallImage = global::BrameVex.Properties.Resources.getmoney16;
            this.rbMemberGetMoney.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberGetMoney.Tag = null;
            this.rbMemberGetMoney.Text = "会员取款";
            this.rbMemberGetMoney.ToolTip = null;
            this.rbMemberGetMoney.ToolTipImage = null;
            this.rbMemberGetMoney.ToolTipTitle = null;
            this.rbMemberGetMoney.Value = null;
            this.rbMemberGetMoney.Click += new System.EventHandler(this.rbMemberGetMoney_Click);
            // 
            // rbMemberQuery2
            // 
            this.rbMemberQuery2.AltKey = null;
            this.rbMemberQuery2.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberQuery2.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberQuery2.Image = global::BrameVex.Properties.Resources.memberquery;
            this.rbMemberQuery2.ShowFlashImage = false;
            this.rbMemberQuery2.SmallImage = global::BrameVex.Properties.Resources.memberquery16;
            this.rbMemberQuery2.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberQuery2.Tag = null;
            this.rbMemberQuery2.Text = "会员查询";
            this.rbMemberQuery2.ToolTip = null;
            this.rbMemberQuery2.ToolTipImage = null;
            this.rbMemberQuery2.ToolTipTitle = null;
            this.rbMemberQuery2.Value = null;
            this.rbMemberQuery2.Click += new System.EventHandler(this.rbMemberQuery2_Click);
            // 
            // rbMemberUpgrade
            // 
            this.rbMemberUpgrade.AltKey = null;
            this.rbMemberUpgrade.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberUpgrade.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberUpgrade.Image = global::BrameVex.Properties.Resources.memberupgrade;
            this.rbMemberUpgrade.ShowFlashImage = false;
            this.rbMemberUpgrade.SmallImage = global::BrameVex.Properties.Resources.memberupgrade_16;
            this.rbMemberUpgrade.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberUpgrade.Tag = null;
            this.rbMemberUpgrade.Text = "会员晋级";
            this.rbMemberUpgrade.ToolTip = null;
            this.rbMemberUpgrade.ToolTipImage = null;
            this.rbMemberUpgrade.ToolTipTitle = null;
            this.rbMemberUpgrade.Value = null;
            this.rbMemberUpgrade.Click += new System.EventHandler(this.rbMemberUpgrade_Click);
            // 
            // rbMemberList
            // 
            this.rbMemberList.AltKey = null;
            this.rbMemberList.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberList.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberList.Image = global::BrameVex.Properties.Resources.memberlist;
            this.rbMemberList.ShowFlashImage = false;
            this.rbMemberList.SmallImage = global::BrameVex.Properties.Resources.memberlist16;
            this.rbMemberList.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberList.Tag = null;
            this.rbMemberList.Text = "会员档案";
            this.rbMemberList.ToolTip = null;
            this.rbMemberList.ToolTipImage = null;
            this.rbMemberList.ToolTipTitle = null;
            this.rbMemberList.Value = null;
            this.rbMemberList.Click += new System.EventHandler(this.rbMemberList_Click);
            // 
            // rbMemberBizLog
            // 
            this.rbMemberBizLog.AltKey = null;
            this.rbMemberBizLog.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberBizLog.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberBizLog.Image = global::BrameVex.Properties.Resources.productbalance;
            this.rbMemberBizLog.ShowFlashImage = false;
            this.rbMemberBizLog.SmallImage = global::BrameVex.Properties.Resources.productbalance16;
            this.rbMemberBizLog.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberBizLog.Tag = null;
            this.rbMemberBizLog.Text = "会员业务记录";
            this.rbMemberBizLog.ToolTip = null;
            this.rbMemberBizLog.ToolTipImage = null;
            this.rbMemberBizLog.ToolTipTitle = null;
            this.rbMemberBizLog.Value = null;
            this.rbMemberBizLog.Click += new System.EventHandler(this.rbMemberBizLog_Click);
            // 
            // rtWage
            // 
            this.rtWage.Panels.Add(this.ribbonPanel5);
            this.rtWage.Panels.Add(this.ribbonPanel6);
            this.rtWage.Tag = null;
            this.rtWage.Text = "工资提成";
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.Items.Add(this.rbProjectDeduct);
            this.ribbonPanel5.Items.Add(this.rbProductDeduct);
            this.ribbonPanel5.Items.Add(this.rbStoreDeduct);
            this.ribbonPanel5.Items.Add(this.rbOpenCardDeduct);
            this.ribbonPanel5.Tag = null;
            this.ribbonPanel5.Text = "提成设置";
            // 
            // rbProjectDeduct
            // 
            this.rbProjectDeduct.AltKey = null;
            this.rbProjectDeduct.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProjectDeduct.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProjectDeduct.Image = global::BrameVex.Properties.Resources.projectdeduct;
            this.rbProjectDeduct.ShowFlashImage = false;
            this.rbProjectDeduct.SmallImage = global::BrameVex.Properties.Resources.projectdeduct16;
            this.rbProjectDeduct.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProjectDeduct.Tag = null;
            this.rbProjectDeduct.Text = "项目提成";
            this.rbProjectDeduct.ToolTip = null;
            this.rbProjectDeduct.ToolTipImage = null;
            this.rbProjectDeduct.ToolTipTitle = null;
            this.rbProjectDeduct.Value = null;
            this.rbProjectDeduct.Click += new System.EventHandler(this.rbProjectDeduct_Click);
            // 
            // rbProductDeduct
            // 
            this.rbProductDeduct.AltKey = null;
            this.rbProductDeduct.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductDeduct.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductDeduct.Image = global::BrameVex.Properties.Resources.productdeduct;
            this.rbProductDeduct.ShowFlashImage = false;
            this.rbProductDeduct.SmallImage = global::BrameVex.Properties.Resources.productdeduct16;
            this.rbProductDeduct.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductDeduct.Tag = null;
            this.rbProductDeduct.Text = "产品提成";
            this.rbProductDeduct.ToolTip = null;
            this.rbProductDeduct.ToolTipImage = null;
            this.rbProductDeduct.ToolTipTitle = null;
            this.rbProductDeduct.Value = null;
            this.rbProductDeduct.Click += new System.EventHandler(this.rbProductDeduct_Click);
            // 
            // rbStoreDeduct
            // 
            this.rbStoreDeduct.AltKey = null;
            this.rbStoreDeduct.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbStoreDeduct.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbStoreDeduct.Image = global::BrameVex.Properties.Resources.storeduct;
            this.rbStoreDeduct.ShowFlashImage = false;
            this.rbStoreDeduct.SmallImage = global::BrameVex.Properties.Resources.storeduct16;
            this.rbStoreDeduct.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbStoreDeduct.Tag = null;
            this.rbStoreDeduct.Text = "存款提成";
            this.rbStoreDeduct.ToolTip = null;
            this.rbStoreDeduct.ToolTipImage = null;
            this.rbStoreDeduct.ToolTipTitle = null;
            this.rbStoreDeduct.Value = null;
            this.rbStoreDeduct.Click += new System.EventHandler(this.rbStoreDeduct_Click);
            // 
            // rbOpenCardDeduct
            // 
            this.rbOpenCardDeduct.AltKey = null;
            this.rbOpenCardDeduct.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbOpenCardDeduct.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbOpenCardDeduct.Image = global::BrameVex.Properties.Resources.opendeduct;
            this.rbOpenCardDeduct.ShowFlashImage = false;
            this.rbOpenCardDeduct.SmallImage = global::BrameVex.Properties.Resources.opendeduct16;
            this.rbOpenCardDeduct.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbOpenCardDeduct.Tag = null;
            this.rbOpenCardDeduct.Text = "办卡提成";
            this.rbOpenCardDeduct.ToolTip = null;
            this.rbOpenCardDeduct.ToolTipImage = null;
            this.rbOpenCardDeduct.ToolTipTitle = null;
            this.rbOpenCardDeduct.Value = null;
            this.rbOpenCardDeduct.Click += new System.EventHandler(this.rbOpenCardDeduct_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.Items.Add(this.rbBaseWage);
            this.ribbonPanel6.Items.Add(this.rbWageBill);
            this.ribbonPanel6.Items.Add(this.rbPerfor);
            this.ribbonPanel6.Items.Add(this.rbDeductSum);
            this.ribbonPanel6.Tag = null;
            this.ribbonPanel6.Text = "工资管理";
            // 
            // rbBaseWage
            // 
            this.rbBaseWage.AltKey = null;
            this.rbBaseWage.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbBaseWage.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbBaseWage.Image = global::BrameVex.Properties.Resources.basewage;
            this.rbBaseWage.ShowFlashImage = false;
            this.rbBaseWage.SmallImage = global::BrameVex.Properties.Resources.basewage16;
            this.rbBaseWage.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbBaseWage.Tag = null;
            this.rbBaseWage.Text = "基本工资";
            this.rbBaseWage.ToolTip = null;
            this.rbBaseWage.ToolTipImage = null;
            this.rbBaseWage.ToolTipTitle = null;
            this.rbBaseWage.Value = null;
            this.rbBaseWage.Click += new System.EventHandler(this.rbBaseWage_Click);
            // 
            // rbWageBill
            // 
            this.rbWageBill.AltKey = null;
            this.rbWageBill.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbWageBill.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbWageBill.Image = global::BrameVex.Properties.Resources.wagebill;
            this.rbWageBill.ShowFlashImage = false;
            this.rbWageBill.SmallImage = global::BrameVex.Properties.Resources.wagebill16;
            this.rbWageBill.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbWageBill.Tag = null;
            this.rbWageBill.Text = "工资制单";
            this.rbWageBill.ToolTip = null;
            this.rbWageBill.ToolTipImage = null;
            this.rbWageBill.ToolTipTitle = null;
            this.rbWageBill.Value = null;
            this.rbWageBill.Click += new System.EventHandler(this.rbWageBill_Click);
            // 
            // rbPerfor
            // 
            this.rbPerfor.AltKey = null;
            this.rbPerfor.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPerfor.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPerfor.Image = global::BrameVex.Properties.Resources.perfor;
            this.rbPerfor.ShowFlashImage = false;
            this.rbPerfor.SmallImage = global::BrameVex.Properties.Resources.perfor16;
            this.rbPerfor.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPerfor.Tag = null;
            this.rbPerfor.Text = "劳动业绩";
            this.rbPerfor.ToolTip = null;
            this.rbPerfor.ToolTipImage = null;
            this.rbPerfor.ToolTipTitle = null;
            this.rbPerfor.Value = null;
            this.rbPerfor.Click += new System.EventHandler(this.rbPerfor_Click);
            // 
            // rbDeductSum
            // 
            this.rbDeductSum.AltKey = null;
            this.rbDeductSum.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbDeductSum.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbDeductSum.Image = global::BrameVex.Properties.Resources.deductcount;
            this.rbDeductSum.ShowFlashImage = false;
            this.rbDeductSum.SmallImage = global::BrameVex.Properties.Resources.deductcount16;
            this.rbDeductSum.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbDeductSum.Tag = null;
            this.rbDeductSum.Text = "提成汇总";
            this.rbDeductSum.ToolTip = null;
            this.rbDeductSum.ToolTipImage = null;
            this.rbDeductSum.ToolTipTitle = null;
            this.rbDeductSum.Value = null;
            this.rbDeductSum.Click += new System.EventHandler(this.rbDeductSum_Click);
            // 
            // rtFinanceBalance
            // 
            this.rtFinanceBalance.Panels.Add(this.ribbonPanel7);
            this.rtFinanceBalance.Tag = null;
            this.rtFinanceBalance.Text = "收支管理";
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.Items.Add(this.rbBalance);
            this.ribbonPanel7.Items.Add(this.rbCashSum);
            this.ribbonPanel7.Items.Add(this.rbPrePaySum);
            this.ribbonPanel7.Items.Add(this.rbMemberPaySum);
            this.ribbonPanel7.Items.Add(this.rbCustBalance);
            this.ribbonPanel7.Tag = null;
            this.ribbonPanel7.Text = "收支管理";
            // 
            // rbBalance
            // 
            this.rbBalance.AltKey = null;
            this.rbBalance.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbBalance.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbBalance.Image = global::BrameVex.Properties.Resources.balancelist;
            this.rbBalance.ShowFlashImage = false;
            this.rbBalance.SmallImage = global::BrameVex.Properties.Resources.balancelist16;
            this.rbBalance.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbBalance.Tag = null;
            this.rbBalance.Text = "收支明细表";
            this.rbBalance.ToolTip = null;
            this.rbBalance.ToolTipImage = null;
            this.rbBalance.ToolTipTitle = null;
            this.rbBalance.Value = null;
            this.rbBalance.Click += new System.EventHandler(this.rbBalance_Click);
            // 
            // rbCashSum
            // 
            this.rbCashSum.AltKey = null;
            this.rbCashSum.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCashSum.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCashSum.Image = global::BrameVex.Properties.Resources.basewage;
            this.rbCashSum.ShowFlashImage = false;
            this.rbCashSum.SmallImage = global::BrameVex.Properties.Resources.basewage16;
            this.rbCashSum.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCashSum.Tag = null;
            this.rbCashSum.Text = "现金汇总表";
            this.rbCashSum.ToolTip = null;
            this.rbCashSum.ToolTipImage = null;
            this.rbCashSum.ToolTipTitle = null;
            this.rbCashSum.Value = null;
            this.rbCashSum.Click += new System.EventHandler(this.rbCashSum_Click);
            // 
            // rbPrePaySum
            // 
            this.rbPrePaySum.AltKey = null;
            this.rbPrePaySum.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPrePaySum.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPrePaySum.Image = global::BrameVex.Properties.Resources.billlist;
            this.rbPrePaySum.ShowFlashImage = false;
            this.rbPrePaySum.SmallImage = global::BrameVex.Properties.Resources.billlist16;
            this.rbPrePaySum.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPrePaySum.Tag = null;
            this.rbPrePaySum.Text = "预存款汇总表";
            this.rbPrePaySum.ToolTip = null;
            this.rbPrePaySum.ToolTipImage = null;
            this.rbPrePaySum.ToolTipTitle = null;
            this.rbPrePaySum.Value = null;
            this.rbPrePaySum.Click += new System.EventHandler(this.rbPrePaySum_Click);
            // 
            // rbMemberPaySum
            // 
            this.rbMemberPaySum.AltKey = null;
            this.rbMemberPaySum.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberPaySum.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberPaySum.Image = global::BrameVex.Properties.Resources.memberquery;
            this.rbMemberPaySum.ShowFlashImage = false;
            this.rbMemberPaySum.SmallImage = global::BrameVex.Properties.Resources.memberquery16;
            this.rbMemberPaySum.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberPaySum.Tag = null;
            this.rbMemberPaySum.Text = "会员收支汇总";
            this.rbMemberPaySum.ToolTip = null;
            this.rbMemberPaySum.ToolTipImage = null;
            this.rbMemberPaySum.ToolTipTitle = null;
            this.rbMemberPaySum.Value = null;
            this.rbMemberPaySum.Click += new System.EventHandler(this.rbMemberPaySum_Click);
            // 
            // rbCustBalance
            // 
            this.rbCustBalance.AltKey = null;
            this.rbCustBalance.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCustBalance.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCustBalance.Image = global::BrameVex.Properties.Resources.opendeduct;
            this.rbCustBalance.ShowFlashImage = false;
            this.rbCustBalance.SmallImage = global::BrameVex.Properties.Resources.opendeduct16;
            this.rbCustBalance.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCustBalance.Tag = null;
            this.rbCustBalance.Text = "杂项收支管理";
            this.rbCustBalance.ToolTip = null;
            this.rbCustBalance.ToolTipImage = null;
            this.rbCustBalance.ToolTipTitle = null;
            this.rbCustBalance.Value = null;
            this.rbCustBalance.Click += new System.EventHandler(this.rbCustBalance_Click);
            // 
            // rtDepot
            // 
            this.rtDepot.Panels.Add(this.ribbonPanel8);
            this.rtDepot.Panels.Add(this.ribbonPanel9);
            this.rtDepot.Tag = null;
            this.rtDepot.Text = "进销存";
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.Items.Add(this.rbDepotConfig);
            this.ribbonPanel8.Items.Add(this.rbSuppConfig);
            this.ribbonPanel8.Tag = null;
            this.ribbonPanel8.Text = "进销存设置";
            // 
            // rbDepotConfig
            // 
            this.rbDepotConfig.AltKey = null;
            this.rbDepotConfig.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbDepotConfig.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbDepotConfig.Image = global::BrameVex.Properties.Resources.depotconfig;
            this.rbDepotConfig.ShowFlashImage = false;
            this.rbDepotConfig.SmallImage = global::BrameVex.Properties.Resources.depotconfig16;
            this.rbDepotConfig.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbDepotConfig.Tag = null;
            this.rbDepotConfig.Text = "仓库设置";
            this.rbDepotConfig.ToolTip = null;
            this.rbDepotConfig.ToolTipImage = null;
            this.rbDepotConfig.ToolTipTitle = null;
            this.rbDepotConfig.Value = null;
            this.rbDepotConfig.Click += new System.EventHandler(this.rbDepotConfig_Click);
            // 
            // rbSuppConfig
            // 
            this.rbSuppConfig.AltKey = null;
            this.rbSuppConfig.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSuppConfig.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSuppConfig.Image = global::BrameVex.Properties.Resources.supp;
            this.rbSuppConfig.ShowFlashImage = false;
            this.rbSuppConfig.SmallImage = global::BrameVex.Properties.Resources.supp16;
            this.rbSuppConfig.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSuppConfig.Tag = null;
            this.rbSuppConfig.Text = "供应商设置";
            this.rbSuppConfig.ToolTip = null;
            this.rbSuppConfig.ToolTipImage = null;
            this.rbSuppConfig.ToolTipTitle = null;
            this.rbSuppConfig.Value = null;
            this.rbSuppConfig.Click += new System.EventHandler(this.rbSuppConfig_Click);
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.Items.Add(this.rbProductBalance);
            this.ribbonPanel9.Items.Add(this.rbProductBillCheck);
            this.ribbonPanel9.Items.Add(this.rbProductCost);
            this.ribbonPanel9.Items.Add(this.rbProductIn);
            this.ribbonPanel9.Items.Add(this.rbProductBack);
            this.ribbonPanel9.Items.Add(this.rbProductUse);
            this.ribbonPanel9.Items.Add(this.rbProductTrans);
            this.ribbonPanel9.Items.Add(this.rbProductLoss);
            this.ribbonPanel9.Items.Add(this.rbProductCheck);
            this.ribbonPanel9.Items.Add(this.rbProductSplit);
            this.ribbonPanel9.Items.Add(this.rbProductBind);
            this.ribbonPanel9.Tag = null;
            this.ribbonPanel9.Text = "进销存制单";
            // 
            // rbProductBalance
            // 
            this.rbProductBalance.AltKey = null;
            this.rbProductBalance.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductBalance.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductBalance.Image = global::BrameVex.Properties.Resources.productbalance;
            this.rbProductBalance.ShowFlashImage = false;
            this.rbProductBalance.SmallImage = global::BrameVex.Properties.Resources.productbalance16;
            this.rbProductBalance.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductBalance.Tag = null;
            this.rbProductBalance.Text = "库存查询";
            this.rbProductBalance.ToolTip = null;
            this.rbProductBalance.ToolTipImage = null;
            this.rbProductBalance.ToolTipTitle = null;
            this.rbProductBalance.Value = null;
            this.rbProductBalance.Click += new System.EventHandler(this.rbProductBalance_Click);
            // 
            // rbProductBillCheck
            // 
            this.rbProductBillCheck.AltKey = null;
            this.rbProductBillCheck.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductBillCheck.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductBillCheck.Image = global::BrameVex.Properties.Resources.prdbillcheck;
            this.rbProductBillCheck.ShowFlashImage = false;
            this.rbProductBillCheck.SmallImage = global::BrameVex.Properties.Resources.prdbillcheck16;
            this.rbProductBillCheck.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductBillCheck.Tag = null;
            this.rbProductBillCheck.Text = "单据审核";
            this.rbProductBillCheck.ToolTip = null;
            this.rbProductBillCheck.ToolTipImage = null;
            this.rbProductBillCheck.ToolTipTitle = null;
            this.rbProductBillCheck.Value = null;
            this.rbProductBillCheck.Click += new System.EventHandler(this.rbProductBillCheck_Click);
            // 
            // rbProductCost
            // 
            this.rbProductCost.AltKey = null;
            this.rbProductCost.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductCost.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductCost.Image = global::BrameVex.Properties.Resources.depotbalance;
            this.rbProductCost.ShowFlashImage = false;
            this.rbProductCost.SmallImage = global::BrameVex.Properties.Resources.depotbalance16;
            this.rbProductCost.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductCost.Tag = null;
            this.rbProductCost.Text = "成本统计";
            this.rbProductCost.ToolTip = null;
            this.rbProductCost.ToolTipImage = null;
            this.rbProductCost.ToolTipTitle = null;
            this.rbProductCost.Value = null;
            this.rbProductCost.Click += new System.EventHandler(this.rbProductCost_Click);
            // 
            // rbProductIn
            // 
            this.rbProductIn.AltKey = null;
            this.rbProductIn.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductIn.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductIn.Image = global::BrameVex.Properties.Resources.productin;
            this.rbProductIn.ShowFlashImage = false;
            this.rbProductIn.SmallImage = global::BrameVex.Properties.Resources.productin16;
            this.rbProductIn.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductIn.Tag = null;
            this.rbProductIn.Text = "入库制单";
            this.rbProductIn.ToolTip = null;
            this.rbProductIn.ToolTipImage = null;
            this.rbProductIn.ToolTipTitle = null;
            this.rbProductIn.Value = null;
            this.rbProductIn.Click += new System.EventHandler(this.rbProductIn_Click);
            // 
            // rbProductBack
            // 
            this.rbProductBack.AltKey = null;
            this.rbProductBack.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductBack.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductBack.Image = global::BrameVex.Properties.Resources.productback16;
            this.rbProductBack.ShowFlashImage = false;
            this.rbProductBack.SmallImage = global::BrameVex.Properties.Resources.productback;
            this.rbProductBack.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductBack.Tag = null;
            this.rbProductBack.Text = "退货制单";
            this.rbProductBack.ToolTip = null;
            this.rbProductBack.ToolTipImage = null;
            this.rbProductBack.ToolTipTitle = null;
            this.rbProductBack.Value = null;
            this.rbProductBack.Click += new System.EventHandler(this.rbProductBack_Click);
            // 
            // rbProductUse
            // 
            this.rbProductUse.AltKey = null;
            this.rbProductUse.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductUse.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductUse.Image = global::BrameVex.Properties.Resources.productuse;
            this.rbProductUse.ShowFlashImage = false;
            this.rbProductUse.SmallImage = global::BrameVex.Properties.Resources.productuse16;
            this.rbProductUse.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductUse.Tag = null;
            this.rbProductUse.Text = "领用制单";
            this.rbProductUse.ToolTip = null;
            this.rbProductUse.ToolTipImage = null;
            this.rbProductUse.ToolTipTitle = null;
            this.rbProductUse.Value = null;
            this.rbProductUse.Click += new System.EventHandler(this.rbProductUse_Click);
            // 
            // rbProductTrans
            // 
            this.rbProductTrans.AltKey = null;
            this.rbProductTrans.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductTrans.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductTrans.Image = global::BrameVex.Properties.Resources.producttrans;
            this.rbProductTrans.ShowFlashImage = false;
            this.rbProductTrans.SmallImage = global::BrameVex.Properties.Resources.producttrans16;
            this.rbProductTrans.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductTrans.Tag = null;
            this.rbProductTrans.Text = "调拔制单";
            this.rbProductTrans.ToolTip = null;
            this.rbProductTrans.ToolTipImage = null;
            this.rbProductTrans.ToolTipTitle = null;
            this.rbProductTrans.Value = null;
            this.rbProductTrans.Click += new System.EventHandler(this.rbProductTrans_Click);
            // 
            // rbProductLoss
            // 
            this.rbProductLoss.AltKey = null;
            this.rbProductLoss.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductLoss.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductLoss.Image = global::BrameVex.Properties.Resources.productrpt;
            this.rbProductLoss.ShowFlashImage = false;
            this.rbProductLoss.SmallImage = global::BrameVex.Properties.Resources.productrpt16;
            this.rbProductLoss.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductLoss.Tag = null;
            this.rbProductLoss.Text = "损溢制单";
            this.rbProductLoss.ToolTip = null;
            this.rbProductLoss.ToolTipImage = null;
            this.rbProductLoss.ToolTipTitle = null;
            this.rbProductLoss.Value = null;
            this.rbProductLoss.Click += new System.EventHandler(this.rbProductLoss_Click);
            // 
            // rbProductCheck
            // 
            this.rbProductCheck.AltKey = null;
            this.rbProductCheck.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductCheck.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductCheck.Image = global::BrameVex.Properties.Resources.productcheck;
            this.rbProductCheck.ShowFlashImage = false;
            this.rbProductCheck.SmallImage = global::BrameVex.Properties.Resources.productcheck16;
            this.rbProductCheck.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductCheck.Tag = null;
            this.rbProductCheck.Text = "盘点制单";
            this.rbProductCheck.ToolTip = null;
            this.rbProductCheck.ToolTipImage = null;
            this.rbProductCheck.ToolTipTitle = null;
            this.rbProductCheck.Value = null;
            this.rbProductCheck.Click += new System.EventHandler(this.rbProductCheck_Click);
            // 
            // rbProductSplit
            // 
            this.rbProductSplit.AltKey = null;
            this.rbProductSplit.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductSplit.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductSplit.Image = global::BrameVex.Properties.Resources.productsplit;
            this.rbProductSplit.ShowFlashImage = false;
            this.rbProductSplit.SmallImage = global::BrameVex.Properties.Resources.productsplit16;
            this.rbProductSplit.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductSplit.Tag = null;
            this.rbProductSplit.Text = "商品拆分";
            this.rbProductSplit.ToolTip = null;
            this.rbProductSplit.ToolTipImage = null;
            this.rbProductSplit.ToolTipTitle = null;
            this.rbProductSplit.Value = null;
            this.rbProductSplit.Click += new System.EventHandler(this.rbProductSplit_Click);
            // 
            // rbProductBind
            // 
            this.rbProductBind.AltKey = null;
            this.rbProductBind.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbProductBind.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbProductBind.Image = global::BrameVex.Properties.Resources.productbind;
            this.rbProductBind.ShowFlashImage = false;
            this.rbProductBind.SmallImage = global::BrameVex.Properties.Resources.productbind16;
            this.rbProductBind.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbProductBind.Tag = null;
            this.rbProductBind.Text = "商品捆绑";
            this.rbProductBind.ToolTip = null;
            this.rbProductBind.ToolTipImage = null;
            this.rbProductBind.ToolTipTitle = null;
            this.rbProductBind.Value = null;
            this.rbProductBind.Click += new System.EventHandler(this.rbProductBind_Click);
            // 
            // rtPloy
            // 
            this.rtPloy.Panels.Add(this.ribbonPanel10);
            this.rtPloy.Panels.Add(this.ribbonPanel11);
            this.rtPloy.Panels.Add(this.ribbonPanel12);
            this.rtPloy.Tag = null;
            this.rtPloy.Text = "营业策略";
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.Items.Add(this.rbCountSuitList);
            this.ribbonPanel10.Items.Add(this.rbCountSuitConfig);
            this.ribbonPanel10.Tag = null;
            this.ribbonPanel10.Text = "计次套餐";
            // 
            // rbCountSuitList
            // 
            this.rbCountSuitList.AltKey = null;
            this.rbCountSuitList.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCountSuitList.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCountSuitList.Image = global::BrameVex.Properties.Resources.countsuit;
            this.rbCountSuitList.ShowFlashImage = false;
            this.rbCountSuitList.SmallImage = global::BrameVex.Properties.Resources.countsuit16;
            this.rbCountSuitList.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCountSuitList.Tag = null;
            this.rbCountSuitList.Text = "计次套餐列表";
            this.rbCountSuitList.ToolTip = null;
            this.rbCountSuitList.ToolTipImage = null;
            this.rbCountSuitList.ToolTipTitle = null;
            this.rbCountSuitList.Value = null;
            this.rbCountSuitList.Click += new System.EventHandler(this.rbCountSuitList_Click);
            // 
            // rbCountSuitConfig
            // 
            this.rbCountSuitConfig.AltKey = null;
            this.rbCountSuitConfig.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCountSuitConfig.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCountSuitConfig.Image = global::BrameVex.Properties.Resources.suitconfig;
            this.rbCountSuitConfig.ShowFlashImage = false;
            this.rbCountSuitConfig.SmallImage = global::BrameVex.Properties.Resources.suitconfig16;
            this.rbCountSuitConfig.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCountSuitConfig.Tag = null;
            this.rbCountSuitConfig.Text = "计次套餐设置";
            this.rbCountSuitConfig.ToolTip = null;
            this.rbCountSuitConfig.ToolTipImage = null;
            this.rbCountSuitConfig.ToolTipTitle = null;
            this.rbCountSuitConfig.Value = null;
            this.rbCountSuitConfig.Click += new System.EventHandler(this.rbCountSuitConfig_Click);
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.Items.Add(this.rbDiscountSuitList);
            this.ribbonPanel11.Items.Add(this.rbDiscountSuitConfig);
            this.ribbonPanel11.Tag = null;
            this.ribbonPanel11.Text = "折扣套餐";
            // 
            // rbDiscountSuitList
            // 
            this.rbDiscountSuitList.AltKey = null;
            this.rbDiscountSuitList.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbDiscountSuitList.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbDiscountSuitList.Image = global::BrameVex.Properties.Resources.dissuit;
            this.rbDiscountSuitList.ShowFlashImage = false;
            this.rbDiscountSuitList.SmallImage = global::BrameVex.Properties.Resources.dissuit16;
            this.rbDiscountSuitList.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbDiscountSuitList.Tag = null;
            this.rbDiscountSuitList.Text = "折扣套餐列表";
            this.rbDiscountSuitList.ToolTip = null;
            this.rbDiscountSuitList.ToolTipImage = null;
            this.rbDiscountSuitList.ToolTipTitle = null;
            this.rbDiscountSuitList.Value = null;
            this.rbDiscountSuitList.Click += new System.EventHandler(this.rbDiscountSuitList_Click);
            // 
            // rbDiscountSuitConfig
            // 
            this.rbDiscountSuitConfig.AltKey = null;
            this.rbDiscountSuitConfig.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbDiscountSuitConfig.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbDiscountSuitConfig.Image = global::BrameVex.Properties.Resources.suitconfig;
            this.rbDiscountSuitConfig.ShowFlashImage = false;
            this.rbDiscountSuitConfig.SmallImage = global::BrameVex.Properties.Resources.suitconfig16;
            this.rbDiscountSuitConfig.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbDiscountSuitConfig.Tag = null;
            this.rbDiscountSuitConfig.Text = "折扣套餐设置";
            this.rbDiscountSuitConfig.ToolTip = null;
            this.rbDiscountSuitConfig.ToolTipImage = null;
            this.rbDiscountSuitConfig.ToolTipTitle = null;
            this.rbDiscountSuitConfig.Value = null;
            this.rbDiscountSuitConfig.Click += new System.EventHandler(this.rbDiscountSuitConfig_Click);
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.Items.Add(this.rbPloyBirth);
            this.ribbonPanel12.Items.Add(this.rbPloyDiscount);
            this.ribbonPanel12.Items.Add(this.rbPloyScore);
            this.ribbonPanel12.Items.Add(this.rbPloyStore);
            this.ribbonPanel12.Items.Add(this.rbPloyUpgrade);
            this.ribbonPanel12.Tag = null;
            this.ribbonPanel12.Text = "营业策略";
            // 
            // rbPloyBirth
            // 
            this.rbPloyBirth.AltKey = null;
            this.rbPloyBirth.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPloyBirth.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPloyBirth.Image = global::BrameVex.Properties.Resources.ploybirth;
            this.rbPloyBirth.ShowFlashImage = false;
            this.rbPloyBirth.SmallImage = global::BrameVex.Properties.Resources.ploybirth16;
            this.rbPloyBirth.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPloyBirth.Tag = null;
            this.rbPloyBirth.Text = "生日优惠策略";
            this.rbPloyBirth.ToolTip = null;
            this.rbPloyBirth.ToolTipImage = null;
            this.rbPloyBirth.ToolTipTitle = null;
            this.rbPloyBirth.Value = null;
            this.rbPloyBirth.Click += new System.EventHandler(this.rbPloyBirth_Click);
            // 
            // rbPloyDiscount
            // 
            this.rbPloyDiscount.AltKey = null;
            this.rbPloyDiscount.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPloyDiscount.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPloyDiscount.Image = global::BrameVex.Properties.Resources.ploydiscount;
            this.rbPloyDiscount.ShowFlashImage = false;
            this.rbPloyDiscount.SmallImage = global::BrameVex.Properties.Resources.ploydiscount16;
            this.rbPloyDiscount.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPloyDiscount.Tag = null;
            this.rbPloyDiscount.Text = "现场折扣策略";
            this.rbPloyDiscount.ToolTip = null;
            this.rbPloyDiscount.ToolTipImage = null;
            this.rbPloyDiscount.ToolTipTitle = null;
            this.rbPloyDiscount.Value = null;
            this.rbPloyDiscount.Click += new System.EventHandler(this.rbPloyDiscount_Click);
            // 
            // rbPloyScore
            // 
            this.rbPloyScore.AltKey = null;
            this.rbPloyScore.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPloyScore.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPloyScore.Image = global::BrameVex.Properties.Resources.ployscore;
            this.rbPloyScore.ShowFlashImage = false;
            this.rbPloyScore.SmallImage = global::BrameVex.Properties.Resources.ployscore16;
            this.rbPloyScore.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPloyScore.Tag = null;
            this.rbPloyScore.Text = "会员积分策略";
            this.rbPloyScore.ToolTip = null;
            this.rbPloyScore.ToolTipImage = null;
            this.rbPloyScore.ToolTipTitle = null;
            this.rbPloyScore.Value = null;
            this.rbPloyScore.Click += new System.EventHandler(this.rbPloyScore_Click);
            // 
            // rbPloyStore
            // 
            this.rbPloyStore.AltKey = null;
            this.rbPloyStore.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPloyStore.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPloyStore.Image = global::BrameVex.Properties.Resources.ploystore;
            this.rbPloyStore.ShowFlashImage = false;
            this.rbPloyStore.SmallImage = global::BrameVex.Properties.Resources.ploystore16;
            this.rbPloyStore.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPloyStore.Tag = null;
            this.rbPloyStore.Text = "会员存款策略";
            this.rbPloyStore.ToolTip = null;
            this.rbPloyStore.ToolTipImage = null;
            this.rbPloyStore.ToolTipTitle = null;
            this.rbPloyStore.Value = null;
            this.rbPloyStore.Click += new System.EventHandler(this.rbPloyStore_Click);
            // 
            // rbPloyUpgrade
            // 
            this.rbPloyUpgrade.AltKey = null;
            this.rbPloyUpgrade.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPloyUpgrade.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPloyUpgrade.Image = global::BrameVex.Properties.Resources.memberupgrade;
            this.rbPloyUpgrade.ShowFlashImage = false;
            this.rbPloyUpgrade.SmallImage = global::BrameVex.Properties.Resources.memberupgrade_16;
            this.rbPloyUpgrade.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPloyUpgrade.Tag = null;
            this.rbPloyUpgrade.Text = "会员晋级策略";
            this.rbPloyUpgrade.ToolTip = null;
            this.rbPloyUpgrade.ToolTipImage = null;
            this.rbPloyUpgrade.ToolTipTitle = null;
            this.rbPloyUpgrade.Value = null;
            this.rbPloyUpgrade.Click += new System.EventHandler(this.rbPloyUpgrade_Click);
            // 
            // rtSms
            // 
            this.rtSms.Panels.Add(this.ribbonPanel13);
            this.rtSms.Panels.Add(this.ribbonPanel14);
            this.rtSms.Tag = null;
            this.rtSms.Text = "短信平台";
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.Items.Add(this.rbSmsSend);
            this.ribbonPanel13.Items.Add(this.rbSmsBatSend);
            this.ribbonPanel13.Items.Add(this.rbSmsList2);
            this.ribbonPanel13.Items.Add(this.rbSmsImport);
            this.ribbonPanel13.Items.Add(this.rbSmsTemplate);
            this.ribbonPanel13.Tag = null;
            this.ribbonPanel13.Text = "短信管理";
            // 
            // rbSmsSend
            // 
            this.rbSmsSend.AltKey = null;
            this.rbSmsSend.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsSend.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsSend.Image = global::BrameVex.Properties.Resources.sendsms;
            this.rbSmsSend.ShowFlashImage = false;
            this.rbSmsSend.SmallImage = global::BrameVex.Properties.Resources.sendsms16;
            this.rbSmsSend.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsSend.Tag = null;
            this.rbSmsSend.Text = "短信发送";
            this.rbSmsSend.ToolTip = null;
            this.rbSmsSend.ToolTipImage = null;
            this.rbSmsSend.ToolTipTitle = null;
            this.rbSmsSend.Value = null;
            this.rbSmsSend.Click += new System.EventHandler(this.rbSmsSend_Click);
            // 
            // rbSmsBatSend
            // 
            this.rbSmsBatSend.AltKey = null;
            this.rbSmsBatSend.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsBatSend.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsBatSend.Image = global::BrameVex.Properties.Resources.sendbatsms;
            this.rbSmsBatSend.ShowFlashImage = false;
            this.rbSmsBatSend.SmallImage = global::BrameVex.Properties.Resources.sendbatsms16;
            this.rbSmsBatSend.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsBatSend.Tag = null;
            this.rbSmsBatSend.Text = "短信群发";
            this.rbSmsBatSend.ToolTip = null;
            this.rbSmsBatSend.ToolTipImage = null;
            this.rbSmsBatSend.ToolTipTitle = null;
            this.rbSmsBatSend.Value = null;
            this.rbSmsBatSend.Click += new System.EventHandler(this.rbSmsBatSend_Click);
            // 
            // rbSmsList2
            // 
            this.rbSmsList2.AltKey = null;
            this.rbSmsList2.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsList2.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsList2.Image = global::BrameVex.Properties.Resources.smslist;
            this.rbSmsList2.ShowFlashImage = false;
            this.rbSmsList2.SmallImage = global::BrameVex.Properties.Resources.smslist16;
            this.rbSmsList2.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsList2.Tag = null;
            this.rbSmsList2.Text = "发送列表";
            this.rbSmsList2.ToolTip = null;
            this.rbSmsList2.ToolTipImage = null;
            this.rbSmsList2.ToolTipTitle = null;
            this.rbSmsList2.Value = null;
            this.rbSmsList2.Click += new System.EventHandler(this.rbSmsList2_Click);
            // 
            // rbSmsImport
            // 
            this.rbSmsImport.AltKey = null;
            this.rbSmsImport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsImport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsImport.Image = global::BrameVex.Properties.Resources.smsimport;
            this.rbSmsImport.ShowFlashImage = false;
            this.rbSmsImport.SmallImage = global::BrameVex.Properties.Resources.smsimport16;
            this.rbSmsImport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsImport.Tag = null;
            this.rbSmsImport.Text = "批量导入";
            this.rbSmsImport.ToolTip = null;
            this.rbSmsImport.ToolTipImage = null;
            this.rbSmsImport.ToolTipTitle = null;
            this.rbSmsImport.Value = null;
            this.rbSmsImport.Click += new System.EventHandler(this.rbSmsImport_Click);
            // 
            // rbSmsTemplate
            // 
            this.rbSmsTemplate.AltKey = null;
            this.rbSmsTemplate.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsTemplate.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsTemplate.Image = global::BrameVex.Properties.Resources.smstp;
            this.rbSmsTemplate.ShowFlashImage = false;
            this.rbSmsTemplate.SmallImage = global::BrameVex.Properties.Resources.smstp16;
            this.rbSmsTemplate.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsTemplate.Tag = null;
            this.rbSmsTemplate.Text = "短信模板";
            this.rbSmsTemplate.ToolTip = null;
            this.rbSmsTemplate.ToolTipImage = null;
            this.rbSmsTemplate.ToolTipTitle = null;
            this.rbSmsTemplate.Value = null;
            this.rbSmsTemplate.Click += new System.EventHandler(this.rbSmsTemplate_Click);
            // 
            // ribbonPanel14
            // 
            this.ribbonPanel14.Items.Add(this.rbBindSmsAccount);
            this.ribbonPanel14.Items.Add(this.rbSmsBalance);
            this.ribbonPanel14.Tag = null;
            this.ribbonPanel14.Text = "短信账户";
            // 
            // rbBindSmsAccount
            // 
            this.rbBindSmsAccount.AltKey = null;
            this.rbBindSmsAccount.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbBindSmsAccount.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbBindSmsAccount.Image = global::BrameVex.Properties.Resources.smsbind;
            this.rbBindSmsAccount.ShowFlashImage = false;
            this.rbBindSmsAccount.SmallImage = global::BrameVex.Properties.Resources.smsbind16;
            this.rbBindSmsAccount.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbBindSmsAccount.Tag = null;
            this.rbBindSmsAccount.Text = "绑定账户";
            this.rbBindSmsAccount.ToolTip = null;
            this.rbBindSmsAccount.ToolTipImage = null;
            this.rbBindSmsAccount.ToolTipTitle = null;
            this.rbBindSmsAccount.Value = null;
            this.rbBindSmsAccount.Click += new System.EventHandler(this.rbBindSmsAccount_Click);
            // 
            // rbSmsBalance
            // 
            this.rbSmsBalance.AltKey = null;
            this.rbSmsBalance.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSmsBalance.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSmsBalance.Image = global::BrameVex.Properties.Resources.smsbalance;
            this.rbSmsBalance.ShowFlashImage = false;
            this.rbSmsBalance.SmallImage = global::BrameVex.Properties.Resources.smsbalance16;
            this.rbSmsBalance.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSmsBalance.Tag = null;
            this.rbSmsBalance.Text = "账户余额";
            this.rbSmsBalance.ToolTip = null;
            this.rbSmsBalance.ToolTipImage = null;
            this.rbSmsBalance.ToolTipTitle = null;
            this.rbSmsBalance.Value = null;
            this.rbSmsBalance.Click += new System.EventHandler(this.rbSmsBalance_Click);
            // 
            // rtReport
            // 
            this.rtReport.Panels.Add(this.ribbonPanel15);
            this.rtReport.Panels.Add(this.ribbonPanel16);
            this.rtReport.Panels.Add(this.ribbonPanel17);
            this.rtReport.Panels.Add(this.ribbonPanel18);
            this.rtReport.Panels.Add(this.ribbonPanel19);
            this.rtReport.Panels.Add(this.ribbonPanel20);
            this.rtReport.Tag = null;
            this.rtReport.Text = "报表统计";
            // 
            // ribbonPanel15
            // 
            this.ribbonPanel15.Items.Add(this.rbMemberReport);
            this.ribbonPanel15.Tag = null;
            this.ribbonPanel15.Text = "会员报表";
            // 
            // rbMemberReport
            // 
            this.rbMemberReport.AltKey = null;
            this.rbMemberReport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMemberReport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMemberReport.Image = global::BrameVex.Properties.Resources.memberreport;
            this.rbMemberReport.ShowFlashImage = false;
            this.rbMemberReport.SmallImage = global::BrameVex.Properties.Resources.memberreport16;
            this.rbMemberReport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMemberReport.Tag = null;
            this.rbMemberReport.Text = null;
            this.rbMemberReport.ToolTip = null;
            this.rbMemberReport.ToolTipImage = null;
            this.rbMemberReport.ToolTipTitle = null;
            this.rbMemberReport.Value = null;
            this.rbMemberReport.Click += new System.EventHandler(this.rbMemberReport_Click);
            // 
            // ribbonPanel16
            // 
            this.ribbonPanel16.Items.Add(this.rbUnMemberReport);
            this.ribbonPanel16.Tag = null;
            this.ribbonPanel16.Text = "非会员报表";
            // 
            // rbUnMemberReport
            // 
            this.rbUnMemberReport.AltKey = null;
            this.rbUnMemberReport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbUnMemberReport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbUnMemberReport.Image = global::BrameVex.Properties.Resources.unmemberreport;
            this.rbUnMemberReport.ShowFlashImage = false;
            this.rbUnMemberReport.SmallImage = global::BrameVex.Properties.Resources.unmemberreport16;
            this.rbUnMemberReport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbUnMemberReport.Tag = null;
            this.rbUnMemberReport.Text = null;
            this.rbUnMemberReport.ToolTip = null;
            this.rbUnMemberReport.ToolTipImage = null;
            this.rbUnMemberReport.ToolTipTitle = null;
            this.rbUnMemberReport.Value = null;
            this.rbUnMemberReport.Click += new System.EventHandler(this.rbUnMemberReport_Click);
            // 
            // ribbonPanel17
            // 
            this.ribbonPanel17.Items.Add(this.rbStaffReport);
            this.ribbonPanel17.Tag = null;
            this.ribbonPanel17.Text = "员工报表";
            // 
            // rbStaffReport
            // 
            this.rbStaffReport.AltKey = null;
            this.rbStaffReport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbStaffReport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbStaffReport.Image = global::BrameVex.Properties.Resources.staffreport;
            this.rbStaffReport.ShowFlashImage = false;
            this.rbStaffReport.SmallImage = global::BrameVex.Properties.Resources.staffreport16;
            this.rbStaffReport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbStaffReport.Tag = null;
            this.rbStaffReport.Text = null;
            this.rbStaffReport.ToolTip = null;
            this.rbStaffReport.ToolTipImage = null;
            this.rbStaffReport.ToolTipTitle = null;
            this.rbStaffReport.Value = null;
            this.rbStaffReport.Click += new System.EventHandler(this.rbStaffReport_Click);
            // 
            // ribbonPanel18
            // 
            this.ribbonPanel18.Items.Add(this.rbShopReport);
            this.ribbonPanel18.Tag = null;
            this.ribbonPanel18.Text = "店务报表";
            // 
            // rbShopReport
            // 
            this.rbShopReport.AltKey = null;
            this.rbShopReport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbShopReport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbShopReport.Image = global::BrameVex.Properties.Resources.shopreport;
            this.rbShopReport.ShowFlashImage = false;
            this.rbShopReport.SmallImage = global::BrameVex.Properties.Resources.shopreport16;
            this.rbShopReport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbShopReport.Tag = null;
            this.rbShopReport.Text = null;
            this.rbShopReport.ToolTip = null;
            this.rbShopReport.ToolTipImage = null;
            this.rbShopReport.ToolTipTitle = null;
            this.rbShopReport.Value = null;
            this.rbShopReport.Click += new System.EventHandler(this.rbShopReport_Click);
            // 
            // ribbonPanel19
            // 
            this.ribbonPanel19.Items.Add(this.rbShopGrapReport);
            this.ribbonPanel19.Tag = null;
            this.ribbonPanel19.Text = "汇总报表（图形）";
            // 
            // rbShopGrapReport
            // 
            this.rbShopGrapReport.AltKey = null;
            this.rbShopGrapReport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbShopGrapReport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbShopGrapReport.Image = global::BrameVex.Properties.Resources.sumstat;
            this.rbShopGrapReport.ShowFlashImage = false;
            this.rbShopGrapReport.SmallImage = global::BrameVex.Properties.Resources.sumstat16;
            this.rbShopGrapReport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbShopGrapReport.Tag = null;
            this.rbShopGrapReport.Text = null;
            this.rbShopGrapReport.ToolTip = null;
            this.rbShopGrapReport.ToolTipImage = null;
            this.rbShopGrapReport.ToolTipTitle = null;
            this.rbShopGrapReport.Value = null;
            this.rbShopGrapReport.Click += new System.EventHandler(this.rbShopGrapReport_Click);
            // 
            // ribbonPanel20
            // 
            this.ribbonPanel20.Items.Add(this.rbDepotReport);
            this.ribbonPanel20.Tag = null;
            this.ribbonPanel20.Text = "仓库报表";
            // 
            // rbDepotReport
            // 
            this.rbDepotReport.AltKey = null;
            this.rbDepotReport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbDepotReport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbDepotReport.Image = global::BrameVex.Properties.Resources.depotreport;
            this.rbDepotReport.ShowFlashImage = false;
            this.rbDepotReport.SmallImage = global::BrameVex.Properties.Resources.depotreport16;
            this.rbDepotReport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbDepotReport.Tag = null;
            this.rbDepotReport.Text = null;
            this.rbDepotReport.ToolTip = null;
            this.rbDepotReport.ToolTipImage = null;
            this.rbDepotReport.ToolTipTitle = null;
            this.rbDepotReport.Value = null;
            this.rbDepotReport.Click += new System.EventHandler(this.rbDepotReport_Click);
            // 
            // rtSys
            // 
            this.rtSys.Panels.Add(this.ribbonPanel21);
            this.rtSys.Panels.Add(this.ribbonPanel22);
            this.rtSys.Tag = null;
            this.rtSys.Text = "系统维护";
            // 
            // ribbonPanel21
            // 
            this.ribbonPanel21.Items.Add(this.rbSysConfig);
            this.ribbonPanel21.Items.Add(this.rbMyPass);
            this.ribbonPanel21.Items.Add(this.rbBillModelConfig);
            this.ribbonPanel21.Tag = null;
            this.ribbonPanel21.Text = "基础参数设置";
            // 
            // rbSysConfig
            // 
            this.rbSysConfig.AltKey = null;
            this.rbSysConfig.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbSysConfig.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbSysConfig.Image = global::BrameVex.Properties.Resources.billlist;
            this.rbSysConfig.ShowFlashImage = false;
            this.rbSysConfig.SmallImage = global::BrameVex.Properties.Resources.billlist16;
            this.rbSysConfig.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbSysConfig.Tag = null;
            this.rbSysConfig.Text = "基础参数设置";
            this.rbSysConfig.ToolTip = "员工、产品、服务项目、操作员等";
            this.rbSysConfig.ToolTipImage = null;
            this.rbSysConfig.ToolTipTitle = null;
            this.rbSysConfig.Value = null;
            this.rbSysConfig.Click += new System.EventHandler(this.rbSysConfig_Click);
            // 
            // rbMyPass
            // 
            this.rbMyPass.AltKey = null;
            this.rbMyPass.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbMyPass.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbMyPass.Image = global::BrameVex.Properties.Resources.staffreport;
            this.rbMyPass.ShowFlashImage = false;
            this.rbMyPass.SmallImage = global::BrameVex.Properties.Resources.staffreport16;
            this.rbMyPass.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbMyPass.Tag = null;
            this.rbMyPass.Text = "我的密码修改";
            this.rbMyPass.ToolTip = null;
            this.rbMyPass.ToolTipImage = null;
            this.rbMyPass.ToolTipTitle = null;
            this.rbMyPass.Value = null;
            this.rbMyPass.Click += new System.EventHandler(this.rbMyPass_Click);
            // 
            // rbBillModelConfig
            // 
            this.rbBillModelConfig.Image = global::BrameVex.Properties.Resources.billlist;
            this.rbBillModelConfig.SmallImage = global::BrameVex.Properties.Resources.billlist16;
            this.rbBillModelConfig.Text = "单据模式设置";
            this.rbBillModelConfig.Click += new System.EventHandler(this.rbBillModelConfig_Click);
            // 
            // ribbonPanel22
            // 
            this.ribbonPanel22.Items.Add(this.rbPrintConfig);
            this.ribbonPanel22.Items.Add(this.rbCardImport);
            this.ribbonPanel22.Items.Add(this.rbShopInfo);
            this.ribbonPanel22.Items.Add(this.rbAboutSoft);
            this.ribbonPanel22.Tag = null;
            this.ribbonPanel22.Text = "打印机、会员卡导入 、关于本软件";
            // 
            // rbPrintConfig
            // 
            this.rbPrintConfig.AltKey = null;
            this.rbPrintConfig.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbPrintConfig.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbPrintConfig.Image = global::BrameVex.Properties.Resources.printconfig;
            this.rbPrintConfig.ShowFlashImage = false;
            this.rbPrintConfig.SmallImage = global::BrameVex.Properties.Resources.printconfig16;
            this.rbPrintConfig.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbPrintConfig.Tag = null;
            this.rbPrintConfig.Text = "小票打印设置";
            this.rbPrintConfig.ToolTip = null;
            this.rbPrintConfig.ToolTipImage = null;
            this.rbPrintConfig.ToolTipTitle = null;
            this.rbPrintConfig.Value = null;
            this.rbPrintConfig.Click += new System.EventHandler(this.rbPrintConfig_Click);
            // 
            // rbCardImport
            // 
            this.rbCardImport.AltKey = null;
            this.rbCardImport.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbCardImport.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbCardImport.Image = global::BrameVex.Properties.Resources.membersign;
            this.rbCardImport.ShowFlashImage = false;
            this.rbCardImport.SmallImage = global::BrameVex.Properties.Resources.membersign16;
            this.rbCardImport.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbCardImport.Tag = null;
            this.rbCardImport.Text = "会员卡管理";
            this.rbCardImport.ToolTip = null;
            this.rbCardImport.ToolTipImage = null;
            this.rbCardImport.ToolTipTitle = null;
            this.rbCardImport.Value = null;
            this.rbCardImport.Click += new System.EventHandler(this.rbCardImport_Click);
            // 
            // rbShopInfo
            // 
            this.rbShopInfo.AltKey = null;
            this.rbShopInfo.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbShopInfo.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbShopInfo.Image = global::BrameVex.Properties.Resources.ployscore;
            this.rbShopInfo.ShowFlashImage = false;
            this.rbShopInfo.SmallImage = global::BrameVex.Properties.Resources.ployscore16;
            this.rbShopInfo.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbShopInfo.Tag = null;
            this.rbShopInfo.Text = "本店信息";
            this.rbShopInfo.ToolTip = null;
            this.rbShopInfo.ToolTipImage = null;
            this.rbShopInfo.ToolTipTitle = null;
            this.rbShopInfo.Value = null;
            this.rbShopInfo.Click += new System.EventHandler(this.rbShopInfo_Click);
            // 
            // rbAboutSoft
            // 
            this.rbAboutSoft.AltKey = null;
            this.rbAboutSoft.DropDownArrowDirection = RibbonLib.RibbonArrowDirection.Down;
            this.rbAboutSoft.DropDownArrowSize = new System.Drawing.Size(5, 3);
            this.rbAboutSoft.Image = global::BrameVex.Properties.Resources.about1;
            this.rbAboutSoft.ShowFlashImage = false;
            this.rbAboutSoft.SmallImage = global::BrameVex.Properties.Resources.about16;
            this.rbAboutSoft.Style = RibbonLib.RibbonButtonStyle.Normal;
            this.rbAboutSoft.Tag = null;
            this.rbAboutSoft.Text = "关于本软件";
            this.rbAboutSoft.ToolTip = null;
            this.rbAboutSoft.ToolTipImage = null;
            this.rbAboutSoft.ToolTipTitle = null;
            this.rbAboutSoft.Value = null;
            this.rbAboutSoft.Click += new System.EventHandler(this.rbAboutSoft_Click);
            // 
            // tmdiDeskTop
            // 
            this.tmdiDeskTop.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.tmdiDeskTop.ImageBackGround = ((System.Drawing.Image)(resources.GetObject("tmdiDeskTop.ImageBackGround")));
            this.tmdiDeskTop.ImageNormal = ((System.Drawing.Image)(resources.GetObject("tmdiDeskTop.ImageNormal")));
            this.tmdiDeskTop.ImageOver = ((System.Drawing.Image)(resources.GetObject("tmdiDeskTop.ImageOver")));
            this.tmdiDeskTop.ImagePressed = ((System.Drawing.Image)(resources.GetObject("tmdiDeskTop.ImagePressed")));
            this.tmdiDeskTop.MDIForm = this;
            this.tmdiDeskTop.PicLeftWidth = 20;
            this.tmdiDeskTop.PicRightWidth = 2;
            this.tmdiDeskTop.Style = ControlLibs.TabbedMDIEx.TabbedMDI.TabStyle.Image;
            this.tmdiDeskTop.WrapWidth = 10;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(764, 512);
            this.Controls.Add(this.RibTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "示例美容美发管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmRibbon_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRibbon_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private RibbonLib.Ribbon RibTop;
        private RibbonLib.RibbonTab rtUsally;
        private RibbonLib.RibbonPanel ribbonPanel1;
        private RibbonLib.RibbonTab rtMember;
        private RibbonLib.RibbonTab rtWage;
        private RibbonLib.RibbonTab rtFinanceBalance;
        private RibbonLib.RibbonTab rtDepot;
        private RibbonLib.RibbonTab rtPloy;
        private RibbonLib.RibbonTab rtSms;
        private RibbonLib.RibbonTab rtReport;
        private RibbonLib.RibbonTab rtSys;
        private ControlLibs.TabbedMDIEx.TabbedMDI tmdiDeskTop;
        private RibbonLib.RibbonButton rbHelp;
        private RibbonLib.RibbonButton rbCalc;
        private RibbonLib.RibbonButton rbService;
        private RibbonLib.RibbonButton rbVisitSite;
        private RibbonLib.RibbonButton rbAbout;
        private RibbonLib.RibbonButton rbBillList;
        private RibbonLib.RibbonButton rbMemberBiz;
        private RibbonLib.RibbonPanel ribbonPanel2;
        private RibbonLib.RibbonButton rbMemberSign;
        private RibbonLib.RibbonButton rbMemberStore;
        private RibbonLib.RibbonButton rbMemberQuery;
        private RibbonLib.RibbonButton rbCountSuitSign;
        private RibbonLib.RibbonButton rbDiscountSuitSign;
        private RibbonLib.RibbonPanel ribbonPanel3;
        private RibbonLib.RibbonButton rbSmsList;
        private RibbonLib.RibbonButton rbCustBalanceList;
        private RibbonLib.RibbonButton rbLockSys;
        private RibbonLib.RibbonButton rbExitSys;
        private RibbonLib.RibbonPanel ribbonPanel4;
        private RibbonLib.RibbonButton rbMemberSign2;
        private RibbonLib.RibbonButton rbMemberStore2;
        private RibbonLib.RibbonButton rbMemberBackMoney;
        private RibbonLib.RibbonButton rbMemberGetMoney;
        private RibbonLib.RibbonButton rbMemberQuery2;
        private RibbonLib.RibbonButton rbMemberUpgrade;
        private RibbonLib.RibbonButton rbMemberList;
        private RibbonLib.RibbonPanel ribbonPanel5;
        private RibbonLib.RibbonPanel ribbonPanel6;
        private RibbonLib.RibbonButton rbProjectDeduct;
        private RibbonLib.RibbonButton rbProductDeduct;
        private RibbonLib.RibbonButton rbStoreDeduct;
        private RibbonLib.RibbonButton rbOpenCardDeduct;
        private RibbonLib.RibbonButton rbBaseWage;
        private RibbonLib.RibbonButton rbWageBill;
        private RibbonLib.RibbonButton rbPerfor;
        private RibbonLib.RibbonButton rbDeductSum;
        private RibbonLib.RibbonPanel ribbonPanel7;
        private RibbonLib.RibbonButton rbBalance;
        private RibbonLib.RibbonButton rbCashSum;
        private RibbonLib.RibbonButton rbPrePaySum;
        private RibbonLib.RibbonButton rbMemberPaySum;
        private RibbonLib.RibbonButton rbCustBalance;
        private RibbonLib.RibbonPanel ribbonPanel8;
        private RibbonLib.RibbonButton rbDepotConfig;
        private RibbonLib.RibbonButton rbSuppConfig;
        private RibbonLib.RibbonPanel ribbonPanel9;
        private RibbonLib.RibbonButton rbProductIn;
        private RibbonLib.RibbonButton rbProductBack;
        private RibbonLib.RibbonButton rbProductUse;
        private RibbonLib.RibbonButton rbProductTrans;
        private RibbonLib.RibbonButton rbProductLoss;
        private RibbonLib.RibbonButton rbProductCheck;
        private RibbonLib.RibbonButton rbProductSplit;
        private RibbonLib.RibbonButton rbProductBind;
        private RibbonLib.RibbonButton rbProductBalance;
        private RibbonLib.RibbonButton rbProductBillCheck;
        private RibbonLib.RibbonButton rbProductCost;
        private RibbonLib.RibbonPanel ribbonPanel10;
        private RibbonLib.RibbonPanel ribbonPanel11;
        private RibbonLib.RibbonButton rbCountSuitList;
        private RibbonLib.RibbonButton rbCountSuitConfig;
        private RibbonLib.RibbonButton rbDiscountSuitList;
        private RibbonLib.RibbonButton rbDiscountSuitConfig;
        private RibbonLib.RibbonPanel ribbonPanel12;
        private RibbonLib.RibbonButton rbPloyBirth;
        private RibbonLib.RibbonButton rbPloyDiscount;
        private RibbonLib.RibbonButton rbPloyScore;
        private RibbonLib.RibbonButton rbPloyStore;
        private RibbonLib.RibbonButton rbPloyUpgrade;
        private RibbonLib.RibbonPanel ribbonPanel13;
        private RibbonLib.RibbonButton rbSmsSend;
        private RibbonLib.RibbonButton rbSmsBatSend;
        private RibbonLib.RibbonButton rbSmsList2;
        private RibbonLib.RibbonButton rbSmsImport;
        private RibbonLib.RibbonButton rbSmsTemplate;
        private RibbonLib.RibbonPanel ribbonPanel14;
        private RibbonLib.RibbonButton rbBindSmsAccount;
        private RibbonLib.RibbonButton rbSmsBalance;
        private RibbonLib.RibbonPanel ribbonPanel15;
        private RibbonLib.RibbonPanel ribbonPanel16;
        private RibbonLib.RibbonPanel ribbonPanel17;
        private RibbonLib.RibbonPanel ribbonPanel18;
        private RibbonLib.RibbonPanel ribbonPanel19;
        private RibbonLib.RibbonPanel ribbonPanel20;
        private RibbonLib.RibbonPanel ribbonPanel21;
        private RibbonLib.RibbonPanel ribbonPanel22;
        private RibbonLib.RibbonButton rbSysConfig;
        private RibbonLib.RibbonButton rbPrintConfig;
        private RibbonLib.RibbonButton rbCardImport;
        private RibbonLib.RibbonButton rbShopInfo;
        private RibbonLib.RibbonButton rbAboutSoft;
        private RibbonLib.RibbonButton rbMemberBizLog;
        private RibbonLib.RibbonButton rbMemberReport;
        private RibbonLib.RibbonButton rbUnMemberReport;
        private RibbonLib.RibbonButton rbStaffReport;
        private RibbonLib.RibbonButton rbShopReport;
        private RibbonLib.RibbonButton rbShopGrapReport;
        private RibbonLib.RibbonButton rbDepotReport;
        private RibbonLib.RibbonButton rbMyPass;
        private RibbonLib.RibbonButton rbBillModelConfig;
    }
}
