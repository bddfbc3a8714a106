namespace talleNia {
    public partial class mainform : System.Windows.Forms.Form
    {
            /// <summary>
        /// Перенесенная часть из InitializeComponent
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(mainform));
      this.IpnProgressBar.Location = new System.Drawing.Point(105, 89);
      this.IpnProgressBar.Name = "IpnProgressBar";
      this.IpnProgressBar.Size = new System.Drawing.Size(231, 20);
      this.IpnProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.IpnProgressBar.TabIndex = 5;
      // 
      // kryptonRibbonGroupTriple1
      // 
      this.kryptonRibbonGroupTriple1.Items.Add(this.btnSync);
      this.kryptonRibbonGroupTriple1.Tag = null;
      // 
      // btnSync
      // 
      this.btnSync.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnSync.ImageLarge")));
      this.btnSync.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnSync.ImageSmall")));
      this.btnSync.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnSync.Tag = null;
      this.btnSync.TextLine1 = "Sync";
      this.btnSync.ToolTipBody = "Connect to all you IPN accounts and download payments\r\n";
      this.btnSync.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnSync.Click += new System.EventHandler(this.btnSync_Click);
      // 
      // groupCreateNewOrders
      // 
      this.groupCreateNewOrders.Image = ((System.Drawing.Image)(resources.GetObject("groupCreateNewOrders.Image")));
      this.groupCreateNewOrders.Items.Add(this.kryptonRibbonGroupTriple3);
      this.groupCreateNewOrders.Tag = null;
      this.groupCreateNewOrders.TextLine1 = "Order";
      // 
      // kryptonRibbonGroupTriple3
      // 
      this.kryptonRibbonGroupTriple3.Items.Add(this.btnNewOrder32_1);
      this.kryptonRibbonGroupTriple3.Tag = null;
      // 
      // btnNewOrder32_1
      // 
      this.btnNewOrder32_1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnNewOrder32_1.ImageLarge")));
      this.btnNewOrder32_1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnNewOrder32_1.ImageSmall")));
      this.btnNewOrder32_1.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnNewOrder32_1.Tag = null;
      this.btnNewOrder32_1.TextLine1 = "New";
      this.btnNewOrder32_1.TextLine2 = "Order";
      this.btnNewOrder32_1.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnNewOrder32_1.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // orderProcessingGroup
      // 
      this.orderProcessingGroup.Image = ((System.Drawing.Image)(resources.GetObject("orderProcessingGroup.Image")));
      this.orderProcessingGroup.Items.Add(this.kryptonRibbonGroupTriple14);
      this.orderProcessingGroup.Items.Add(this.kryptonRibbonGroupLines3);
      this.orderProcessingGroup.Items.Add(this.kryptonRibbonGroupTriple18);
      this.orderProcessingGroup.Tag = null;
      this.orderProcessingGroup.TextLine1 = "Order Processing";
      // 
      // kryptonRibbonGroupTriple14
      // 
      this.kryptonRibbonGroupTriple14.Items.Add(this.btnOutstandingOrders32_1);
      this.kryptonRibbonGroupTriple14.Items.Add(this.btnProcessOrders32_1);
      this.kryptonRibbonGroupTriple14.Tag = null;
      // 
      // btnOutstandingOrders32_1
      // 
      this.btnOutstandingOrders32_1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnOutstandingOrders32_1.ImageLarge")));
      this.btnOutstandingOrders32_1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnOutstandingOrders32_1.ImageSmall")));
      this.btnOutstandingOrders32_1.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnOutstandingOrders32_1.Tag = null;
      this.btnOutstandingOrders32_1.TextLine1 = "Current";
      this.btnOutstandingOrders32_1.TextLine2 = "Orders";
      this.btnOutstandingOrders32_1.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnOutstandingOrders32_1.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnProcessOrders32_1
      // 
      this.btnProcessOrders32_1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnProcessOrders32_1.ImageLarge")));
      this.btnProcessOrders32_1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnProcessOrders32_1.ImageSmall")));
      this.btnProcessOrders32_1.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnProcessOrders32_1.Tag = null;
      this.btnProcessOrders32_1.TextLine1 = "Process";
      this.btnProcessOrders32_1.TextLine2 = "Orders";
      this.btnProcessOrders32_1.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnProcessOrders32_1.Click += new System.EventHandler(this.btnProcessOrders32_1_Click);
      // 
      // kryptonRibbonGroupLines3
      // 
      this.kryptonRibbonGroupLines3.Items.Add(this.btnProcessed32_1);
      this.kryptonRibbonGroupLines3.Items.Add(this.btnSearchOrders32_1);
      this.kryptonRibbonGroupLines3.Tag = null;
      // 
      // btnProcessed32_1
      // 
      this.btnProcessed32_1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnProcessed32_1.ImageLarge")));
      this.btnProcessed32_1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnProcessed32_1.ImageSmall")));
      this.btnProcessed32_1.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnProcessed32_1.Tag = null;
      this.btnProcessed32_1.TextLine1 = "Processed";
      this.btnProcessed32_1.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnProcessed32_1.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnSearchOrders32_1
      // 
      this.btnSearchOrders32_1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnSearchOrders32_1.ImageLarge")));
      this.btnSearchOrders32_1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnSearchOrders32_1.ImageSmall")));
      this.btnSearchOrders32_1.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnSearchOrders32_1.Tag = null;
      this.btnSearchOrders32_1.TextLine1 = "Find Processed Order";
      this.btnSearchOrders32_1.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnSearchOrders32_1.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // kryptonRibbonGroupTriple18
      // 
      this.kryptonRibbonGroupTriple18.Items.Add(this.btnPrintManifest);
      this.kryptonRibbonGroupTriple18.Tag = null;
      // 
      // btnPrintManifest
      // 
      this.btnPrintManifest.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnPrintManifest.ImageLarge")));
      this.btnPrintManifest.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnPrintManifest.ImageSmall")));
      this.btnPrintManifest.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnPrintManifest.Tag = null;
      this.btnPrintManifest.TextLine1 = "Postage";
      this.btnPrintManifest.TextLine2 = "Manifest";
      this.btnPrintManifest.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnPrintManifest.Click += new System.EventHandler(this.btnPrintManifest_Click);
      // 
      // RibbonGroupOperations
      // 
      this.RibbonGroupOperations.Groups.Add(this.kryptonRibbonGroup6);
      this.RibbonGroupOperations.Groups.Add(this.kryptonRibbonGroup7);
      this.RibbonGroupOperations.Tag = null;
      this.RibbonGroupOperations.Text = "Operations";
      // 
      // kryptonRibbonGroup6
      // 
      this.kryptonRibbonGroup6.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup6.Image")));
      this.kryptonRibbonGroup6.Items.Add(this.kryptonRibbonGroupTriple9);
      this.kryptonRibbonGroup6.Tag = null;
      this.kryptonRibbonGroup6.TextLine1 = "Purchases";
      // 
      // kryptonRibbonGroupTriple9
      // 
      this.kryptonRibbonGroupTriple9.Items.Add(this.btnNewPurchaseOrder32);
      this.kryptonRibbonGroupTriple9.Items.Add(this.btnUndeliveredPurchases32);
      this.kryptonRibbonGroupTriple9.Items.Add(this.btnReturnPurchaseItem32);
      this.kryptonRibbonGroupTriple9.Tag = null;
      // 
      // btnNewPurchaseOrder32
      // 
      this.btnNewPurchaseOrder32.ImageLarge = global::talleNia.Properties.Resources.newPurchaseOrder;
      this.btnNewPurchaseOrder32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnNewPurchaseOrder32.ImageSmall")));
      this.btnNewPurchaseOrder32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnNewPurchaseOrder32.Tag = null;
      this.btnNewPurchaseOrder32.TextLine1 = "New Purchase";
      this.btnNewPurchaseOrder32.TextLine2 = "Order";
      this.btnNewPurchaseOrder32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnNewPurchaseOrder32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnUndeliveredPurchases32
      // 
      this.btnUndeliveredPurchases32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnUndeliveredPurchases32.ImageLarge")));
      this.btnUndeliveredPurchases32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnUndeliveredPurchases32.ImageSmall")));
      this.btnUndeliveredPurchases32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnUndeliveredPurchases32.Tag = null;
      this.btnUndeliveredPurchases32.TextLine1 = "Undelivered";
      this.btnUndeliveredPurchases32.TextLine2 = "Purchase";
      this.btnUndeliveredPurchases32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnUndeliveredPurchases32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnReturnPurchaseItem32
      // 
      this.btnReturnPurchaseItem32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnReturnPurchaseItem32.ImageLarge")));
      this.btnReturnPurchaseItem32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnReturnPurchaseItem32.ImageSmall")));
      this.btnReturnPurchaseItem32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnReturnPurchaseItem32.Tag = null;
      this.btnReturnPurchaseItem32.TextLine1 = "Return";
      this.btnReturnPurchaseItem32.TextLine2 = "Item";
      this.btnReturnPurchaseItem32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnReturnPurchaseItem32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // kryptonRibbonGroup7
      // 
      this.kryptonRibbonGroup7.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup7.Image")));
      this.kryptonRibbonGroup7.Items.Add(this.kryptonRibbonGroupTriple10);
      this.kryptonRibbonGroup7.Items.Add(this.kryptonRibbonGroupTriple11);
      this.kryptonRibbonGroup7.Tag = null;
      this.kryptonRibbonGroup7.TextLine1 = "Stock Operations";
      // 
      // kryptonRibbonGroupTriple10
      // 
      this.kryptonRibbonGroupTriple10.Items.Add(this.btnMakeStockItem32);
      this.kryptonRibbonGroupTriple10.Items.Add(this.btnAdjustStock32);
      this.kryptonRibbonGroupTriple10.Items.Add(this.btnScrapItem32);
      this.kryptonRibbonGroupTriple10.Tag = null;
      // 
      // btnMakeStockItem32
      // 
      this.btnMakeStockItem32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnMakeStockItem32.ImageLarge")));
      this.btnMakeStockItem32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnMakeStockItem32.ImageSmall")));
      this.btnMakeStockItem32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnMakeStockItem32.Tag = null;
      this.btnMakeStockItem32.TextLine1 = "Make Stock";
      this.btnMakeStockItem32.TextLine2 = "Item";
      this.btnMakeStockItem32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnMakeStockItem32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnAdjustStock32
      // 
      this.btnAdjustStock32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnAdjustStock32.ImageLarge")));
      this.btnAdjustStock32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnAdjustStock32.ImageSmall")));
      this.btnAdjustStock32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnAdjustStock32.Tag = null;
      this.btnAdjustStock32.TextLine1 = "Adjust";
      this.btnAdjustStock32.TextLine2 = "Stock";
      this.btnAdjustStock32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnAdjustStock32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnScrapItem32
      // 
      this.btnScrapItem32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnScrapItem32.ImageLarge")));
      this.btnScrapItem32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnScrapItem32.ImageSmall")));
      this.btnScrapItem32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnScrapItem32.Tag = null;
      this.btnScrapItem32.TextLine1 = "Scrap";
      this.btnScrapItem32.TextLine2 = "Item";
      this.btnScrapItem32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnScrapItem32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // kryptonRibbonGroupTriple11
      // 
      this.kryptonRibbonGroupTriple11.Items.Add(this.btnDisplaceStock32);
      this.kryptonRibbonGroupTriple11.Tag = null;
      // 
      // btnDisplaceStock32
      // 
      this.btnDisplaceStock32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnDisplaceStock32.ImageLarge")));
      this.btnDisplaceStock32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnDisplaceStock32.ImageSmall")));
      this.btnDisplaceStock32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnDisplaceStock32.Tag = null;
      this.btnDisplaceStock32.TextLine1 = "Displace";
      this.btnDisplaceStock32.TextLine2 = "Stock";
      this.btnDisplaceStock32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnDisplaceStock32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // RibbonGroupInventory
      // 
      this.RibbonGroupInventory.Groups.Add(this.kryptonRibbonGroup5);
      this.RibbonGroupInventory.Tag = null;
      this.RibbonGroupInventory.Text = "Inventory";
      // 
      // kryptonRibbonGroup5
      // 
      this.kryptonRibbonGroup5.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup5.Image")));
      this.kryptonRibbonGroup5.Items.Add(this.kryptonRibbonGroupTriple7);
      this.kryptonRibbonGroup5.Items.Add(this.kryptonRibbonGroupTriple8);
      this.kryptonRibbonGroup5.Tag = null;
      this.kryptonRibbonGroup5.TextLine1 = "My inventory";
      // 
      // kryptonRibbonGroupTriple7
      // 
      this.kryptonRibbonGroupTriple7.Items.Add(this.btnStockItem32);
      this.kryptonRibbonGroupTriple7.Items.Add(this.btnSupplier32);
      this.kryptonRibbonGroupTriple7.Items.Add(this.btnLocations32);
      this.kryptonRibbonGroupTriple7.Tag = null;
      // 
      // btnStockItem32
      // 
      this.btnStockItem32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnStockItem32.ImageLarge")));
      this.btnStockItem32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnStockItem32.ImageSmall")));
      this.btnStockItem32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnStockItem32.Tag = null;
      this.btnStockItem32.TextLine1 = "Stock";
      this.btnStockItem32.TextLine2 = "Items";
      this.btnStockItem32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnStockItem32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnSupplier32
      // 
      this.btnSupplier32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnSupplier32.ImageLarge")));
      this.btnSupplier32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnSupplier32.ImageSmall")));
      this.btnSupplier32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnSupplier32.Tag = null;
      this.btnSupplier32.TextLine1 = "Suppliers";
      this.btnSupplier32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnSupplier32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnLocations32
      // 
      this.btnLocations32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnLocations32.ImageLarge")));
      this.btnLocations32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnLocations32.ImageSmall")));
      this.btnLocations32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnLocations32.Tag = null;
      this.btnLocations32.TextLine1 = "Locations";
      this.btnLocations32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnLocations32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // kryptonRibbonGroupTriple8
      // 
      this.kryptonRibbonGroupTriple8.Items.Add(this.btnCompositions32);
      this.kryptonRibbonGroupTriple8.Items.Add(this.btnMinimumStockLevel32);
      this.kryptonRibbonGroupTriple8.Tag = null;
      // 
      // btnCompositions32
      // 
      this.btnCompositions32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnCompositions32.ImageLarge")));
      this.btnCompositions32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnCompositions32.ImageSmall")));
      this.btnCompositions32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnCompositions32.Tag = null;
      this.btnCompositions32.TextLine1 = "Stock Item";
      this.btnCompositions32.TextLine2 = "Compositions";
      this.btnCompositions32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnCompositions32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnMinimumStockLevel32
      // 
      this.btnMinimumStockLevel32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnMinimumStockLevel32.ImageLarge")));
      this.btnMinimumStockLevel32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnMinimumStockLevel32.ImageSmall")));
      this.btnMinimumStockLevel32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnMinimumStockLevel32.Tag = null;
      this.btnMinimumStockLevel32.TextLine1 = "Minimum";
      this.btnMinimumStockLevel32.TextLine2 = "Levels";
      this.btnMinimumStockLevel32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnMinimumStockLevel32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // tabDashboard
      // 
      this.tabDashboard.Groups.Add(this.kryptonRibbonGroup4);
      this.tabDashboard.Tag = null;
      this.tabDashboard.Text = "Reporting";
      // 
      // kryptonRibbonGroup4
      // 
      this.kryptonRibbonGroup4.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup4.Image")));
      this.kryptonRibbonGroup4.Items.Add(this.kryptonRibbonGroupTriple6);
      this.kryptonRibbonGroup4.Items.Add(this.kryptonRibbonGroupTriple15);
      this.kryptonRibbonGroup4.Tag = null;
      this.kryptonRibbonGroup4.TextLine1 = "Dashboard";
      // 
      // kryptonRibbonGroupTriple6
      // 
      this.kryptonRibbonGroupTriple6.Items.Add(this.btnDashboar32);
      this.kryptonRibbonGroupTriple6.Items.Add(this.btnStockLevelDashboard32);
      this.kryptonRibbonGroupTriple6.Items.Add(this.btnStockConsumption32);
      this.kryptonRibbonGroupTriple6.Tag = null;
      // 
      // btnDashboar32
      // 
      this.btnDashboar32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnDashboar32.ImageLarge")));
      this.btnDashboar32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnDashboar32.ImageSmall")));
      this.btnDashboar32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnDashboar32.Tag = null;
      this.btnDashboar32.TextLine1 = "Dashboard";
      this.btnDashboar32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnDashboar32.Click += new System.EventHandler(this.ExecuteControl);
      // 
      // btnStockLevelDashboard32
      // 
      this.btnStockLevelDashboard32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnStockLevelDashboard32.ImageLarge")));
      this.btnStockLevelDashboard32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnStockLevelDashboard32.ImageSmall")));
      this.btnStockLevelDashboard32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnStockLevelDashboard32.Tag = null;
      this.btnStockLevelDashboard32.TextLine1 = "Stock";
      this.btnStockLevelDashboard32.TextLine2 = "Level";
      this.btnStockLevelDashboard32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnStockLevelDashboard32.Click += new System.EventHandler(this.ExecuteControlDataView);
      // 
      // btnStockConsumption32
      // 
      this.btnStockConsumption32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnStockConsumption32.ImageLarge")));
      this.btnStockConsumption32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnStockConsumption32.ImageSmall")));
      this.btnStockConsumption32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnStockConsumption32.Tag = null;
      this.btnStockConsumption32.TextLine1 = "Stock";
      this.btnStockConsumption32.TextLine2 = "Consumption";
      this.btnStockConsumption32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnStockConsumption32.Click += new System.EventHandler(this.ExecuteControlDataView);
      // 
      // kryptonRibbonGroupTriple15
      // 
      this.kryptonRibbonGroupTriple15.Items.Add(this.btnSalesDashboard32);
      this.kryptonRibbonGroupTriple15.Tag = null;
      // 
      // btnSalesDashboard32
      // 
      this.btnSalesDashboard32.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnSalesDashboard32.ImageLarge")));
      this.btnSalesDashboard32.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnSalesDashboard32.ImageSmall")));
      this.btnSalesDashboard32.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnSalesDashboard32.Tag = null;
      this.btnSalesDashboard32.TextLine1 = "Sales";
      this.btnSalesDashboard32.TextLine2 = "Dashboard";
      this.btnSalesDashboard32.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnSalesDashboard32.Click += new System.EventHandler(this.ExecuteControlDataView);
      // 
      // RibbonGroupSettings
      // 
      this.RibbonGroupSettings.Groups.Add(this.kryptonRibbonGroup1);
      this.RibbonGroupSettings.Groups.Add(this.kryptonRibbonGroup2);
      this.RibbonGroupSettings.Groups.Add(this.kryptonRibbonGroup9);
      this.RibbonGroupSettings.Groups.Add(this.kryptonRibbonGroup3);
      this.RibbonGroupSettings.Groups.Add(this.kryptonRibbonGroup10);
      this.RibbonGroupSettings.Tag = null;
      this.RibbonGroupSettings.Text = "Settings";
      // 
      // kryptonRibbonGroup1
      // 
      this.kryptonRibbonGroup1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup1.Image")));
      this.kryptonRibbonGroup1.Items.Add(this.btnAddressLabelTemplate);
      this.kryptonRibbonGroup1.Items.Add(this.kryptonRibbonGroupTriple17);
      this.kryptonRibbonGroup1.Tag = null;
      this.kryptonRibbonGroup1.TextLine1 = "Dispatch Print";
      // 
      // btnAddressLabelTemplate
      // 
      this.btnAddressLabelTemplate.Items.Add(this.btnLabelTemplate);
      this.btnAddressLabelTemplate.Items.Add(this.btnInvoicePrinterTemplate);
      this.btnAddressLabelTemplate.Items.Add(this.kryptonRibbonGroupButton1);
      this.btnAddressLabelTemplate.Tag = null;
      // 
      // btnLabelTemplate
      // 
      this.btnLabelTemplate.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnLabelTemplate.ImageLarge")));
      this.btnLabelTemplate.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnLabelTemplate.ImageSmall")));
      this.btnLabelTemplate.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnLabelTemplate.Tag = null;
      this.btnLabelTemplate.TextLine1 = "Labels";
      this.btnLabelTemplate.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnLabelTemplate.Click += new System.EventHandler(this.btnLabelTemplate_Click);
      // 
      // btnInvoicePrinterTemplate
      // 
      this.btnInvoicePrinterTemplate.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnInvoicePrinterTemplate.ImageLarge")));
      this.btnInvoicePrinterTemplate.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnInvoicePrinterTemplate.ImageSmall")));
      this.btnInvoicePrinterTemplate.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnInvoicePrinterTemplate.Tag = null;
      this.btnInvoicePrinterTemplate.TextLine1 = "Invoice";
      this.btnInvoicePrinterTemplate.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnInvoicePrinterTemplate.Click += new System.EventHandler(this.btnInvoicePrinterTemplate_Click);
      // 
      // kryptonRibbonGroupButton1
      // 
      this.kryptonRibbonGroupButton1.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton1.ImageLarge")));
      this.kryptonRibbonGroupButton1.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton1.ImageSmall")));
      this.kryptonRibbonGroupButton1.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.kryptonRibbonGroupButton1.Tag = null;
      this.kryptonRibbonGroupButton1.TextLine1 = "Postal";
      this.kryptonRibbonGroupButton1.TextLine2 = "Services PPI";
      this.kryptonRibbonGroupButton1.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      kryptonRibbonGroupButton1.Click += new System.EventHandler(this.kryptonRibbonGroupButton1_Click_2);
      // 
      // kryptonRibbonGroupTriple17
      // 
      this.kryptonRibbonGroupTriple17.Items.Add(this.btnManifestPrinter);
      this.kryptonRibbonGroupTriple17.Tag = null;
      // 
      // btnManifestPrinter
      // 
      this.btnManifestPrinter.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnManifestPrinter.ImageLarge")));
      this.btnManifestPrinter.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnManifestPrinter.ImageSmall")));
      this.btnManifestPrinter.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnManifestPrinter.Tag = null;
      this.btnManifestPrinter.TextLine1 = "Postage";
      this.btnManifestPrinter.TextLine2 = "Manifest";
      this.btnManifestPrinter.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnManifestPrinter.Click += new System.EventHandler(this.btnManifestPrinter_Click);
      // 
      // kryptonRibbonGroup2
      // 
      this.kryptonRibbonGroup2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup2.Image")));
      this.kryptonRibbonGroup2.Items.Add(this.kryptonRibbonGroupTriple4);
      this.kryptonRibbonGroup2.Tag = null;
      this.kryptonRibbonGroup2.TextLine1 = "e-Mail";
      // 
      // kryptonRibbonGroupTriple4
      // 
      this.kryptonRibbonGroupTriple4.Items.Add(this.btnEmailTemplate);
      this.kryptonRibbonGroupTriple4.Tag = null;
      // 
      // btnEmailTemplate
      // 
      this.btnEmailTemplate.Enabled = false;
      this.btnEmailTemplate.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnEmailTemplate.ImageLarge")));
      this.btnEmailTemplate.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnEmailTemplate.ImageSmall")));
      this.btnEmailTemplate.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnEmailTemplate.Tag = null;
      this.btnEmailTemplate.TextLine1 = "Email";
      this.btnEmailTemplate.TextLine2 = "Template";
      this.btnEmailTemplate.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      // 
      // kryptonRibbonGroup9
      // 
      this.kryptonRibbonGroup9.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup9.Image")));
      this.kryptonRibbonGroup9.Items.Add(this.kryptonRibbonGroupTriple13);
      this.kryptonRibbonGroup9.Tag = null;
      this.kryptonRibbonGroup9.TextLine1 = "Integraion";
      // 
      // kryptonRibbonGroupTriple13
      // 
      this.kryptonRibbonGroupTriple13.Items.Add(this.btnPayPalSetup);
      this.kryptonRibbonGroupTriple13.Items.Add(this.btnEbayIntegrationConfig);
      this.kryptonRibbonGroupTriple13.Items.Add(this.btnDespatchExpress);
      this.kryptonRibbonGroupTriple13.Tag = null;
      // 
      // btnPayPalSetup
      // 
      this.btnPayPalSetup.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnPayPalSetup.ImageLarge")));
      this.btnPayPalSetup.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnPayPalSetup.ImageSmall")));
      this.btnPayPalSetup.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnPayPalSetup.Tag = null;
      this.btnPayPalSetup.TextLine1 = "PayPal";
      this.btnPayPalSetup.TextLine2 = "Integration";
      this.btnPayPalSetup.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnPayPalSetup.Click += new System.EventHandler(this.btnPayPalSetup_Click);
      // 
      // btnEbayIntegrationConfig
      // 
      this.btnEbayIntegrationConfig.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnEbayIntegrationConfig.ImageLarge")));
      this.btnEbayIntegrationConfig.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnEbayIntegrationConfig.ImageSmall")));
      this.btnEbayIntegrationConfig.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnEbayIntegrationConfig.Tag = null;
      this.btnEbayIntegrationConfig.TextLine1 = "eBay";
      this.btnEbayIntegrationConfig.TextLine2 = "Integration";
      this.btnEbayIntegrationConfig.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnEbayIntegrationConfig.Click += new System.EventHandler(this.btnEbayIntegrationConfig_Click);
      // 
      // btnDespatchExpress
      // 
      this.btnDespatchExpress.Enabled = false;
      this.btnDespatchExpress.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnDespatchExpress.ImageLarge")));
      this.btnDespatchExpress.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnDespatchExpress.ImageSmall")));
      this.btnDespatchExpress.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnDespatchExpress.Tag = null;
      this.btnDespatchExpress.TextLine1 = "Despatch";
      this.btnDespatchExpress.TextLine2 = "Express";
      this.btnDespatchExpress.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnDespatchExpress.Click += new System.EventHandler(this.btnDespatchExpress_Click);
      // 
      // kryptonRibbonGroup3
      // 
      this.kryptonRibbonGroup3.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup3.Image")));
      this.kryptonRibbonGroup3.Items.Add(this.kryptonRibbonGroupTriple5);
      this.kryptonRibbonGroup3.Tag = null;
      this.kryptonRibbonGroup3.TextLine1 = "SeltaRen";
      // 
      // kryptonRibbonGroupTriple5
      // 
      this.kryptonRibbonGroupTriple5.Items.Add(this.btnApplicationSettings);
      this.kryptonRibbonGroupTriple5.Items.Add(this.btnConversions);
      this.kryptonRibbonGroupTriple5.Tag = null;
      // 
      // btnApplicationSettings
      // 
      this.btnApplicationSettings.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnApplicationSettings.ImageLarge")));
      this.btnApplicationSettings.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnApplicationSettings.ImageSmall")));
      this.btnApplicationSettings.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnApplicationSettings.Tag = null;
      this.btnApplicationSettings.TextLine1 = "Application";
      this.btnApplicationSettings.TextLine2 = "Settings";
      this.btnApplicationSettings.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnApplicationSettings.Click += new System.EventHandler(this.btnApplicationSettings_Click);
      // 
      // btnConversions
      // 
      this.btnConversions.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnConversions.ImageLarge")));
      this.btnConversions.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnConversions.ImageSmall")));
      this.btnConversions.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnConversions.Tag = null;
      this.btnConversions.TextLine1 = "Currency";
      this.btnConversions.TextLine2 = "Conversion";
      this.btnConversions.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnConversions.Click += new System.EventHandler(this.btnConversions_Click);
      // 
      // kryptonRibbonGroup10
      // 
      this.kryptonRibbonGroup10.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup10.Image")));
      this.kryptonRibbonGroup10.Items.Add(this.kryptonRibbonGroupTriple16);
      this.kryptonRibbonGroup10.Tag = null;
      this.kryptonRibbonGroup10.TextLine1 = "System";
      this.kryptonRibbonGroup10.TextLine2 = "Users";
      // 
      // kryptonRibbonGroupTriple16
      // 
      this.kryptonRibbonGroupTriple16.Items.Add(this.btnNewUser);
      this.kryptonRibbonGroupTriple16.Tag = null;
      // 
      // btnNewUser
      // 
      this.btnNewUser.ImageLarge = ((System.Drawing.Image)(resources.GetObject("btnNewUser.ImageLarge")));
      this.btnNewUser.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btnNewUser.ImageSmall")));
      this.btnNewUser.ShortcutKeys = System.Windows.Forms.Keys.None;
      this.btnNewUser.Tag = null;
      this.btnNewUser.TextLine1 = "New";
      this.btnNewUser.TextLine2 = "User";
      this.btnNewUser.ToolTipImageTransparentColor = System.Drawing.Color.Empty;
      btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
      // 
      // kryptonManager1
      // 
      this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Office2007Silver;
      // 
      // panelFill
      // 
      this.panelFill.Controls.Add(this.controlBag);
      this.panelFill.Controls.Add(this.kryptonPanel1);
      this.panelFill.Controls.Add(this.navigatorOutlook);
      this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelFill.Location = new System.Drawing.Point(0, 137);
      this.panelFill.Margin = new System.Windows.Forms.Padding(7);
      this.panelFill.Name = "panelFill";
      this.panelFill.Padding = new System.Windows.Forms.Padding(7);
      this.panelFill.Size = new System.Drawing.Size(831, 444);
      this.panelFill.TabIndex = 2;
      // 
      // controlBag
      // 
      this.controlBag.Bar.BarAnimation = false;
      this.controlBag.Bar.BarMultiline = ComponentFactory.Krypton.Navigator.BarMultiline.Multiline;
      this.controlBag.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedEqualSmall;
      this.controlBag.Button.CloseButton.ExtraText = "";
      this.controlBag.Button.CloseButton.Image = null;
      this.controlBag.Button.CloseButton.Text = "";
      this.controlBag.Button.CloseButton.ToolTipImage = null;
      this.controlBag.Button.CloseButton.UniqueName = "C2AE972116554439C2AE972116554439";
      this.controlBag.Button.ContextButton.ExtraText = "";
      this.controlBag.Button.ContextButton.Image = null;
      this.controlBag.Button.ContextButton.Text = "";
      this.controlBag.Button.ContextButton.ToolTipImage = null;
      this.controlBag.Button.ContextButton.UniqueName = "88AF01040B35478F88AF01040B35478F";
      this.controlBag.Button.NextButton.ExtraText = "";
      this.controlBag.Button.NextButton.Image = null;
      this.controlBag.Button.NextButton.Text = "";
      this.controlBag.Button.NextButton.ToolTipImage = null;
      this.controlBag.Button.NextButton.UniqueName = "F1E3CFEA5A204D2BF1E3CFEA5A204D2B";
      this.controlBag.Button.PreviousButton.ExtraText = "";
      this.controlBag.Button.PreviousButton.Image = null;
      this.controlBag.Button.PreviousButton.Text = "";
      this.controlBag.Button.PreviousButton.ToolTipImage = null;
      this.controlBag.Button.PreviousButton.UniqueName = "D81E0E4C40F64AE0D81E0E4C40F64AE0";
      this.controlBag.Dock = System.Windows.Forms.DockStyle.Fill;
      this.controlBag.Header.HeaderValuesPrimary.Description = "";
      this.controlBag.Header.HeaderValuesPrimary.Heading = "(Empty)";
      this.controlBag.Header.HeaderValuesPrimary.Image = null;
      this.controlBag.Header.HeaderValuesSecondary.Description = "";
      this.controlBag.Header.HeaderValuesSecondary.Heading = " ";
      this.controlBag.Header.HeaderValuesSecondary.Image = null;
      this.controlBag.Location = new System.Drawing.Point(170, 7);
      this.controlBag.Name = "controlBag";
      this.controlBag.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.Size = new System.Drawing.Size(654, 430);
      this.controlBag.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
      this.controlBag.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
      this.controlBag.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
      this.controlBag.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
      this.controlBag.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
      this.controlBag.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
      this.controlBag.TabIndex = 3;
      this.controlBag.Text = "kryptonNavigator1";
      // 
      // kryptonPanel1
      // 
      this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.kryptonPanel1.Location = new System.Drawing.Point(163, 7);
      this.kryptonPanel1.Name = "kryptonPanel1";
      this.kryptonPanel1.Size = new System.Drawing.Size(7, 430);
      this.kryptonPanel1.TabIndex = 2;
      // 
      // navigatorOutlook
      // 
      this.navigatorOutlook.AutoSize = true;
      this.navigatorOutlook.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.navigatorOutlook.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
      this.navigatorOutlook.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.buttonSpecExpandCollapse});
      this.navigatorOutlook.Button.CloseButton.ExtraText = "";
      this.navigatorOutlook.Button.CloseButton.Image = null;
      this.navigatorOutlook.Button.CloseButton.Text = "";
      this.navigatorOutlook.Button.CloseButton.ToolTipImage = null;
      this.navigatorOutlook.Button.CloseButton.UniqueName = "050EE0A8590E409F050EE0A8590E409F";
      this.navigatorOutlook.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
      this.navigatorOutlook.Button.ContextButton.ExtraText = "";
      this.navigatorOutlook.Button.ContextButton.Image = null;
      this.navigatorOutlook.Button.ContextButton.Text = "";
      this.navigatorOutlook.Button.ContextButton.ToolTipImage = null;
      this.navigatorOutlook.Button.ContextButton.UniqueName = "44D7873355D844E644D7873355D844E6";
      this.navigatorOutlook.Button.NextButton.ExtraText = "";
      this.navigatorOutlook.Button.NextButton.Image = null;
      this.navigatorOutlook.Button.NextButton.Text = "";
      this.navigatorOutlook.Button.NextButton.ToolTipImage = null;
      this.navigatorOutlook.Button.NextButton.UniqueName = "C36F2B679884450BC36F2B679884450B";
      this.navigatorOutlook.Button.PreviousButton.ExtraText = "";
      this.navigatorOutlook.Button.PreviousButton.Image = null;
      this.navigatorOutlook.Button.PreviousButton.Text = "";
      this.navigatorOutlook.Button.PreviousButton.ToolTipImage = null;
      this.navigatorOutlook.Button.PreviousButton.UniqueName = "5D27036EF2824CCB5D27036EF2824CCB";
      this.navigatorOutlook.Dock = System.Windows.Forms.DockStyle.Left;
      this.navigatorOutlook.Header.HeaderPositionBar = ComponentFactory.Krypton.Toolkit.VisualOrientation.Bottom;
      this.navigatorOutlook.Header.HeaderValuesPrimary.Description = "";
      this.navigatorOutlook.Header.HeaderValuesPrimary.Heading = "(Empty)";
      this.navigatorOutlook.Header.HeaderValuesPrimary.Image = null;
      this.navigatorOutlook.Header.HeaderValuesPrimary.MapImage = ComponentFactory.Krypton.Navigator.MapKryptonPageImage.Small;
      this.navigatorOutlook.Header.HeaderValuesSecondary.Description = "";
      this.navigatorOutlook.Header.HeaderValuesSecondary.Heading = " ";
      this.navigatorOutlook.Header.HeaderValuesSecondary.Image = null;
    }
    }
}
