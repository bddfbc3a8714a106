namespace talleNia
{
    public partial class mainform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainform));
            this.RibbonDashboard = new ComponentFactory.Krypton.Ribbon.KryptonRibbon();
            this.btnDownloadUpdate = new ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton();
            this.btnHelp = new ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton();
            this.btnRegister = new ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton();
            this.btnOption = new ComponentFactory.Krypton.Ribbon.KryptonRibbonQATButton();
            this.RibbonGroupOrderManagment = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.RibbonGroupNotificationIcon = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnNotifyIcon = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupLines1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupLines();
            this.lblProgress = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupLabel();
            this.kryptonRibbonGroupCustomControl1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupCustomControl();
            this.IpnProgressBar = new System.Windows.Forms.ProgressBar();
            this.kryptonRibbonGroupTriple1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnSync = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.groupCreateNewOrders = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnNewOrder32_1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.orderProcessingGroup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnOutstandingOrders32_1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnProcessOrders32_1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupLines3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupLines();
            this.btnProcessed32_1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnSearchOrders32_1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple18 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnPrintManifest = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.RibbonGroupOperations = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnNewPurchaseOrder32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnUndeliveredPurchases32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnReturnPurchaseItem32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnMakeStockItem32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnAdjustStock32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnScrapItem32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnDisplaceStock32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.RibbonGroupInventory = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnStockItem32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnSupplier32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnLocations32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnCompositions32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnMinimumStockLevel32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.tabDashboard = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnDashboar32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnStockLevelDashboard32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnStockConsumption32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple15 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnSalesDashboard32 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.RibbonGroupSettings = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.btnAddressLabelTemplate = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnLabelTemplate = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnInvoicePrinterTemplate = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple17 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnManifestPrinter = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnEmailTemplate = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnPayPalSetup = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnEbayIntegrationConfig = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnDespatchExpress = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnApplicationSettings = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.btnConversions = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple16 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.btnNewUser = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.panelFill = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.controlBag = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.navigatorOutlook = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.buttonSpecExpandCollapse = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.navGroupDashboard = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.btnPrimaryDashboard = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSalesDashboard = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnStockConsume = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnStockLevelDash = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.navGroupOperations = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.btnMakeStockItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnReturnItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnScrapItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDisplaceStock = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAdjustStock = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPurchase = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.navGroupManager = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.btnProductCategories = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMinimumStockLevel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNavComposition = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnLocation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNavSupplier = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNavStockItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.navOrderManagement = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.btnNewOrder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSearchOrders = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnProcessed = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnOutstandingOrders = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.syncAnimator = new System.Windows.Forms.Timer(this.components);
            this.kryptonRibbonGroup8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonDashboard)).BeginInit();
            this.RibbonDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlBag)).BeginInit();
            this.controlBag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigatorOutlook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGroupDashboard)).BeginInit();
            this.navGroupDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrimaryDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalesDashboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStockConsume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStockLevelDash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGroupOperations)).BeginInit();
            this.navGroupOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMakeStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScrapItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisplaceStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdjustStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navGroupManager)).BeginInit();
            this.navGroupManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMinimumStockLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNavComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNavSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNavStockItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navOrderManagement)).BeginInit();
            this.navOrderManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProcessed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOutstandingOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonDashboard
            // 
            this.RibbonDashboard.Name = "RibbonDashboard";
            this.RibbonDashboard.OverrideFocus.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.OverrideFocus.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.OverrideFocus.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.OverrideFocus.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.OverrideFocus.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.OverrideFocus.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.QATButtons.Add(this.btnDownloadUpdate);
            this.RibbonDashboard.QATButtons.Add(this.btnHelp);
            this.RibbonDashboard.QATButtons.Add(this.btnRegister);
            this.RibbonDashboard.QATButtons.Add(this.btnOption);
            this.RibbonDashboard.RibbonAppButton.AppButtonImage = ((System.Drawing.Image)(resources.GetObject("RibbonDashboard.RibbonAppButton.AppButtonImage")));
            this.RibbonDashboard.RibbonAppButton.AppButtonToolTipImageTransparentColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.RibbonTabs.Add(this.RibbonGroupOrderManagment);
            this.RibbonDashboard.RibbonTabs.Add(this.RibbonGroupOperations);
            this.RibbonDashboard.RibbonTabs.Add(this.RibbonGroupInventory);
            this.RibbonDashboard.RibbonTabs.Add(this.tabDashboard);
            this.RibbonDashboard.RibbonTabs.Add(this.RibbonGroupSettings);
            this.RibbonDashboard.SelectedTab = this.RibbonGroupOrderManagment;
            this.RibbonDashboard.Size = new System.Drawing.Size(831, 137);
            this.RibbonDashboard.StateCheckedNormal.RibbonGroupArea.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonGroupArea.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonGroupArea.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonGroupArea.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonGroupArea.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedNormal.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedTracking.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedTracking.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedTracking.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedTracking.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedTracking.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCheckedTracking.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonAppButton.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonAppButton.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonAppButton.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonAppButton.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonAppButton.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.DisabledDark = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.DisabledLight = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.GroupDialogDark = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.GroupDialogLight = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.GroupSeparatorDark = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.GroupSeparatorLight = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.MinimizeBarDarkColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.MinimizeBarLightColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.QATButtonDarkColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.QATButtonLightColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.TabSeparatorColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGeneral.TabSeparatorContextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupArea.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupArea.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupArea.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupArea.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupArea.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupButtonText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCheckBoxText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedFrameBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupCollapsedText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupLabelText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalTitle.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalTitle.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalTitle.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalTitle.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalTitle.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupNormalTitle.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonGroupRadioButtonText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATFullbar.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATFullbar.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarActive.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarActive.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarActive.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarActive.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarActive.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarInactive.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarInactive.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarInactive.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarInactive.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATMinibarInactive.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATOverflow.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATOverflow.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonQATOverflow.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateCommon.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonGroupArea.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonGroupArea.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonGroupArea.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonGroupArea.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonGroupArea.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedNormal.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedTracking.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedTracking.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedTracking.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedTracking.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedTracking.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextCheckedTracking.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupCollapsedText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalTitle.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalTitle.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalTitle.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalTitle.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalTitle.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextNormal.RibbonGroupNormalTitle.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupCollapsedText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalTitle.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalTitle.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalTitle.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalTitle.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalTitle.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonGroupNormalTitle.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateContextTracking.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateDisabled.RibbonGroupButtonText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateDisabled.RibbonGroupCheckBoxText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateDisabled.RibbonGroupLabelText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateDisabled.RibbonGroupRadioButtonText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonAppButton.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonAppButton.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonAppButton.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonAppButton.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonAppButton.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupButtonText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCheckBoxText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedFrameBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupCollapsedText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupLabelText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalTitle.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalTitle.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalTitle.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalTitle.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalTitle.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupNormalTitle.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonGroupRadioButtonText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateNormal.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StatePressed.RibbonAppButton.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StatePressed.RibbonAppButton.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StatePressed.RibbonAppButton.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StatePressed.RibbonAppButton.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StatePressed.RibbonAppButton.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonAppButton.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonAppButton.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonAppButton.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonAppButton.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonAppButton.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBack.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBack.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBack.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBack.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBack.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupCollapsedText.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalBorder.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalBorder.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalBorder.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalBorder.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalBorder.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalTitle.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalTitle.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalTitle.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalTitle.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalTitle.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonGroupNormalTitle.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonTab.BackColor1 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonTab.BackColor2 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonTab.BackColor3 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonTab.BackColor4 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonTab.BackColor5 = System.Drawing.Color.Empty;
            this.RibbonDashboard.StateTracking.RibbonTab.TextColor = System.Drawing.Color.Empty;
            this.RibbonDashboard.TabIndex = 0;
            // 
            // btnDownloadUpdate
            // 
            this.btnDownloadUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnDownloadUpdate.Image")));
            this.btnDownloadUpdate.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.btnDownloadUpdate.Tag = null;
            this.btnDownloadUpdate.Text = "Check for Updates";
            this.btnDownloadUpdate.ToolTipBody = "Check for updates";
            this.btnDownloadUpdate.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            this.btnDownloadUpdate.Click += new System.EventHandler(this.btnDownloadUpdate_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.btnHelp.Tag = null;
            this.btnHelp.Text = "Online support";
            this.btnHelp.ToolTipBody = "Online support and help materials";
            this.btnHelp.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Image = ((System.Drawing.Image)(resources.GetObject("btnRegister.Image")));
            this.btnRegister.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.btnRegister.Tag = null;
            this.btnRegister.Text = "Register Software";
            this.btnRegister.ToolTipBody = "Register Software";
            this.btnRegister.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnOption
            // 
            this.btnOption.Image = ((System.Drawing.Image)(resources.GetObject("btnOption.Image")));
            this.btnOption.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.btnOption.Tag = null;
            this.btnOption.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // RibbonGroupOrderManagment
            // 
            this.RibbonGroupOrderManagment.Groups.Add(this.RibbonGroupNotificationIcon);
            this.RibbonGroupOrderManagment.Groups.Add(this.groupCreateNewOrders);
            this.RibbonGroupOrderManagment.Groups.Add(this.orderProcessingGroup);
            this.RibbonGroupOrderManagment.Tag = null;
            this.RibbonGroupOrderManagment.Text = "Orders";
            // 
            // RibbonGroupNotificationIcon
            // 
            this.RibbonGroupNotificationIcon.Image = ((System.Drawing.Image)(resources.GetObject("RibbonGroupNotificationIcon.Image")));
            this.RibbonGroupNotificationIcon.Items.Add(this.kryptonRibbonGroupTriple2);
            this.RibbonGroupNotificationIcon.Items.Add(this.kryptonRibbonGroupLines1);
            this.RibbonGroupNotificationIcon.Items.Add(this.kryptonRibbonGroupTriple1);
            this.RibbonGroupNotificationIcon.Tag = null;
            this.RibbonGroupNotificationIcon.TextLine1 = "Synchronization";
            // 
            // kryptonRibbonGroupTriple2
            // 
            this.kryptonRibbonGroupTriple2.Items.Add(this.btnNotifyIcon);
            this.kryptonRibbonGroupTriple2.Tag = null;
            // 
            // btnNotifyIcon
            // 
            this.btnNotifyIcon.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Check;
            this.btnNotifyIcon.Enabled = false;
            this.btnNotifyIcon.ImageLarge = null;
            this.btnNotifyIcon.ImageSmall = null;
            this.btnNotifyIcon.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.btnNotifyIcon.Tag = null;
            this.btnNotifyIcon.TextLine1 = " ";
            this.btnNotifyIcon.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            this.btnNotifyIcon.Click += new System.EventHandler(this.btnNotifyIcon_Click);
            // 
            // kryptonRibbonGroupLines1
            // 
            this.kryptonRibbonGroupLines1.Items.Add(this.lblProgress);
            this.kryptonRibbonGroupLines1.Items.Add(this.kryptonRibbonGroupCustomControl1);
            this.kryptonRibbonGroupLines1.Tag = null;
            // 
            // lblProgress
            // 
            this.lblProgress.ImageLarge = null;
            this.lblProgress.ImageSmall = null;
            this.lblProgress.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.lblProgress.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.lblProgress.Tag = null;
            this.lblProgress.TextLine1 = "Not Synchronized";
            this.lblProgress.TextLine2 = "                         ";
            this.lblProgress.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
            // 
            // kryptonRibbonGroupCustomControl1
            // 
            this.kryptonRibbonGroupCustomControl1.CustomControl = this.IpnProgressBar;
            this.kryptonRibbonGroupCustomControl1.Tag = null;
            // 
            // IpnProgressBar
            // 
            this.IpnProgressBar.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.IpnProgressBar.ForeColor = System.Drawing.Color.FromArgb(172, 193, 255);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
