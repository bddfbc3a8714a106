namespace talleNia.Data {
    using System;
    using static talleNia.Data.TypedRows;
    using System.Data;
    using System.Collections;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class AdminData : DataSet {
        
        private SupplierDataTable tableSupplier;
        private StockLocationDataTable tableStockLocation;
        private StockItemDataTable tableStockItem;
        private ProductCategoriesDataTable tableProductCategories;
        private ItemLocationDataTable tableItemLocation;
        private ItemSupplierDataTable tableItemSupplier;
        private StockCompositeDataTable tableStockComposite;
        private CompositionAutoDataTable tableCompositionAuto;
        private ItemLocationsAutoDataTable tableItemLocationsAuto;
        private ItemSupplierAutoDataTable tableItemSupplierAuto;
        private PurchaseUnDeliveredDataTable tablePurchaseUnDelivered;
        private PurchaseItemDataTable tablePurchaseItem;
        private StockLevelDataTable tableStockLevel;
        private PostalServicesDataTable tablePostalServices;
        private PostagePPIDataTable tablePostagePPI;
        private PackageGroupsDataTable tablePackageGroups;
        private PackageTypesDataTable tablePackageTypes;
        private ConversionsDataTable tableConversions;
        
        public AdminData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public SupplierDataTable Supplier { get { return this.tableSupplier; } }
        public StockLocationDataTable StockLocation { get { return this.tableStockLocation; } }
        public StockItemDataTable StockItem { get { return this.tableStockItem; } }
        public ProductCategoriesDataTable ProductCategories { get { return this.tableProductCategories; } }
        public ItemLocationDataTable ItemLocation { get { return this.tableItemLocation; } }
        public ItemSupplierDataTable ItemSupplier { get { return this.tableItemSupplier; } }
        public StockCompositeDataTable StockComposite { get { return this.tableStockComposite; } }
        public CompositionAutoDataTable CompositionAuto { get { return this.tableCompositionAuto; } }
        public ItemLocationsAutoDataTable ItemLocationsAuto { get { return this.tableItemLocationsAuto; } }
        public ItemSupplierAutoDataTable ItemSupplierAuto { get { return this.tableItemSupplierAuto; } }
        public PurchaseUnDeliveredDataTable PurchaseUnDelivered { get { return this.tablePurchaseUnDelivered; } }
        public PurchaseItemDataTable PurchaseItem { get { return this.tablePurchaseItem; } }
        public StockLevelDataTable StockLevel { get { return this.tableStockLevel; } }
        public PostalServicesDataTable PostalServices { get { return this.tablePostalServices; } }
        public PostagePPIDataTable PostagePPI { get { return this.tablePostagePPI; } }
        public PackageGroupsDataTable PackageGroups { get { return this.tablePackageGroups; } }
        public PackageTypesDataTable PackageTypes { get { return this.tablePackageTypes; } }
        public ConversionsDataTable Conversions { get { return this.tableConversions; } }
        
        private void InitClass() {
            this.DataSetName = "AdminData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/AdminData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.Tables.Add(this.tableSupplier = new SupplierDataTable());
            this.Tables.Add(this.tableStockLocation = new StockLocationDataTable());
            this.Tables.Add(this.tableStockItem = new StockItemDataTable());
            this.Tables.Add(this.tableProductCategories = new ProductCategoriesDataTable());
            this.Tables.Add(this.tableItemLocation = new ItemLocationDataTable());
            this.Tables.Add(this.tableItemSupplier = new ItemSupplierDataTable());
            this.Tables.Add(this.tableStockComposite = new StockCompositeDataTable());
            this.Tables.Add(this.tableCompositionAuto = new CompositionAutoDataTable());
            this.Tables.Add(this.tableItemLocationsAuto = new ItemLocationsAutoDataTable());
            this.Tables.Add(this.tableItemSupplierAuto = new ItemSupplierAutoDataTable());
            this.Tables.Add(this.tablePurchaseUnDelivered = new PurchaseUnDeliveredDataTable());
            this.Tables.Add(this.tablePurchaseItem = new PurchaseItemDataTable());
            this.Tables.Add(this.tableStockLevel = new StockLevelDataTable());
            this.Tables.Add(this.tablePostalServices = new PostalServicesDataTable());
            this.Tables.Add(this.tablePostagePPI = new PostagePPIDataTable());
            this.Tables.Add(this.tablePackageGroups = new PackageGroupsDataTable());
            this.Tables.Add(this.tablePackageTypes = new PackageTypesDataTable());
            this.Tables.Add(this.tableConversions = new ConversionsDataTable());
            // Relations only, without foreign key constraints: tables are filled and cleared
            // independently of each other.
            this.Relation("StockLocation_ItemLocation", this.tableStockLocation, "pkStockLocationId", this.tableItemLocation, "fkLocationId");
            this.Relation("StockItem_ItemLocation", this.tableStockItem, "pkStockItemID", this.tableItemLocation, "fkStockItemId");
            this.Relation("Supplier_ItemSupplier", this.tableSupplier, "pkSupplierId", this.tableItemSupplier, "fkSupplierId");
            this.Relation("StockItem_ItemSupplier", this.tableStockItem, "pkStockItemID", this.tableItemSupplier, "fkStockItemId");
            this.Relation("StockItem_StockComposite", this.tableStockItem, "pkStockItemID", this.tableStockComposite, "fkStockItemId");
            this.Relation("StockItem_StockComposite1", this.tableStockItem, "pkStockItemID", this.tableStockComposite, "fkStockConsistOf");
            this.Relation("ProductCategories_StockItem", this.tableProductCategories, "CategoryId", this.tableStockItem, "fkCategoryId");
            this.Relation("Supplier_PurchaseUnDelivered", this.tableSupplier, "pkSupplierId", this.tablePurchaseUnDelivered, "fkSupplierId");
            this.Relation("PurchaseUnDelivered_PurchaseItem", this.tablePurchaseUnDelivered, "pkPurchaseID", this.tablePurchaseItem, "fkPurchasId");
            this.Relation("StockItem_StockLevel", this.tableStockItem, "pkStockItemID", this.tableStockLevel, "fkStockItemId");
            this.Relation("StockLocation_StockLevel", this.tableStockLocation, "pkStockLocationId", this.tableStockLevel, "fkStockLocationId");
            this.Relation("PostalServices_PostagePPI", this.tablePostalServices, "pkPostalServiceId", this.tablePostagePPI, "fkPostalServiceId");
            this.Relation("FK_PackageGroups_PackageTypes", this.tablePackageGroups, "PackageCategoryID", this.tablePackageTypes, "PackageGroupId");
        }
        
        private void Relation(string name, DataTable parent, string parentColumn, DataTable child, string childColumn) {
            this.Relations.Add(new DataRelation(name, parent.Columns[parentColumn], child.Columns[childColumn], false));
        }
        
                
        #region Supplier
        public partial class SupplierDataTable : DataTable, IEnumerable {
            public SupplierDataTable() : base("Supplier") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkSupplierId", typeof(Guid)) };
                Col(this, "SupplierName", typeof(string));
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SupplierRow(builder); }
            protected override Type GetRowType() { return typeof(SupplierRow); }
        }
        
        public partial class SupplierRow : DataRow {
            internal SupplierRow(DataRowBuilder rb) : base(rb) { }
            public string SupplierName { get { return Get<string>(this, "SupplierName"); } set { this["SupplierName"] = value; } }
        }
        #endregion
        
        #region StockLocation
        public partial class StockLocationDataTable : DataTable, IEnumerable {
            public StockLocationDataTable() : base("StockLocation") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkStockLocationId", typeof(Guid)) };
                Col(this, "Location", typeof(string));
            }
            public StockLocationRow FindBypkStockLocationId(Guid pkStockLocationId) { return (StockLocationRow)this.Rows.Find(pkStockLocationId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StockLocationRow(builder); }
            protected override Type GetRowType() { return typeof(StockLocationRow); }
        }
        
        public partial class StockLocationRow : DataRow {
            internal StockLocationRow(DataRowBuilder rb) : base(rb) { }
            public string Location { get { return Get<string>(this, "Location"); } set { this["Location"] = value; } }
        }
        #endregion
        
        #region StockItem
        public partial class StockItemDataTable : DataTable, IEnumerable {
            public StockItemDataTable() : base("StockItem") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkStockItemID", typeof(Guid)) };
                Col(this, "ItemTitle", typeof(string));
                Col(this, "ItemNumber", typeof(string));
                Col(this, "fkCategoryId", typeof(Guid));
                Col(this, "Weight", typeof(double));
            }
            public StockItemRow FindBypkStockItemID(Guid pkStockItemID) { return (StockItemRow)this.Rows.Find(pkStockItemID); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StockItemRow(builder); }
            protected override Type GetRowType() { return typeof(StockItemRow); }
        }
        
        public partial class StockItemRow : DataRow {
            internal StockItemRow(DataRowBuilder rb) : base(rb) { }
            public string ItemTitle { get { return Get<string>(this, "ItemTitle"); } set { this["ItemTitle"] = value; } }
            public string ItemNumber { get { return Get<string>(this, "ItemNumber"); } set { this["ItemNumber"] = value; } }
            public ProductCategoriesRow ProductCategoriesRow {
                get { return (ProductCategoriesRow)this.GetParentRow("ProductCategories_StockItem"); }
                set { this.SetParentRow(value, this.Table.ParentRelations["ProductCategories_StockItem"]); }
            }
            public StockCompositeRow[] GetStockCompositeRowsByStockItem_StockComposite() { return (StockCompositeRow[])this.GetChildRows("StockItem_StockComposite"); }
            public ItemLocationRow[] GetItemLocationRows() { return (ItemLocationRow[])this.GetChildRows("StockItem_ItemLocation"); }
            public ItemSupplierRow[] GetItemSupplierRows() { return (ItemSupplierRow[])this.GetChildRows("StockItem_ItemSupplier"); }
        }
        #endregion
        
        #region ProductCategories
        public partial class ProductCategoriesDataTable : DataTable, IEnumerable {
            public ProductCategoriesDataTable() : base("ProductCategories") {
                this.PrimaryKey = new DataColumn[] { Col(this, "CategoryId", typeof(Guid)) };
                Col(this, "CategoryName", typeof(string));
            }
            public int Count { get { return this.Rows.Count; } }
            public ProductCategoriesRow AddProductCategoriesRow(Guid CategoryId, string CategoryName) { return AddRow<ProductCategoriesRow>(this, CategoryId, CategoryName); }
            public ProductCategoriesRow FindByCategoryId(Guid CategoryId) { return (ProductCategoriesRow)this.Rows.Find(CategoryId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProductCategoriesRow(builder); }
            protected override Type GetRowType() { return typeof(ProductCategoriesRow); }
        }
        
        public partial class ProductCategoriesRow : DataRow {
            internal ProductCategoriesRow(DataRowBuilder rb) : base(rb) { }
            public string CategoryName { get { return Get<string>(this, "CategoryName"); } set { this["CategoryName"] = value; } }
            public StockItemRow[] GetStockItemRows() { return (StockItemRow[])this.GetChildRows("ProductCategories_StockItem"); }
        }
        #endregion
        
        #region ItemLocation
        public partial class ItemLocationDataTable : DataTable, IEnumerable {
            public ItemLocationDataTable() : base("ItemLocation") {
                this.PrimaryKey = new DataColumn[] { Col(this, "fkStockItemId", typeof(Guid)), Col(this, "fkLocationId", typeof(Guid)) };
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemLocationRow(builder); }
            protected override Type GetRowType() { return typeof(ItemLocationRow); }
        }
        
        public partial class ItemLocationRow : DataRow {
            internal ItemLocationRow(DataRowBuilder rb) : base(rb) { }
            public Guid fkStockItemId { get { return (Guid)this["fkStockItemId"]; } set { this["fkStockItemId"] = value; } }
            public Guid fkLocationId { get { return (Guid)this["fkLocationId"]; } set { this["fkLocationId"] = value; } }
            public StockLocationRow StockLocationRow { get { return (StockLocationRow)this.GetParentRow("StockLocation_ItemLocation"); } }
        }
        #endregion
        
        #region ItemSupplier
        public partial class ItemSupplierDataTable : DataTable, IEnumerable {
            public ItemSupplierDataTable() : base("ItemSupplier") {
                this.PrimaryKey = new DataColumn[] { Col(this, "fkStockItemId", typeof(Guid)), Col(this, "fkSupplierId", typeof(Guid)) };
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemSupplierRow(builder); }
            protected override Type GetRowType() { return typeof(ItemSupplierRow); }
        }
        
        public partial class ItemSupplierRow : DataRow {
            internal ItemSupplierRow(DataRowBuilder rb) : base(rb) { }
            public Guid fkStockItemId { get { return (Guid)this["fkStockItemId"]; } set { this["fkStockItemId"] = value; } }
            public Guid fkSupplierId { get { return (Guid)this["fkSupplierId"]; } set { this["fkSupplierId"] = value; } }
            public SupplierRow SupplierRow { get { return (SupplierRow)this.GetParentRow("Supplier_ItemSupplier"); } }
        }
        #endregion
        
        #region StockComposite
        public partial class StockCompositeDataTable : DataTable, IEnumerable {
            public StockCompositeDataTable() : base("StockComposite") {
                this.PrimaryKey = new DataColumn[] { Col(this, "fkStockItemId", typeof(Guid)), Col(this, "fkStockConsistOf", typeof(Guid)) };
                Col(this, "nQuantity", typeof(int));
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StockCompositeRow(builder); }
            protected override Type GetRowType() { return typeof(StockCompositeRow); }
        }
        
        public partial class StockCompositeRow : DataRow {
            internal StockCompositeRow(DataRowBuilder rb) : base(rb) { }
            public Guid fkStockConsistOf { get { return (Guid)this["fkStockConsistOf"]; } set { this["fkStockConsistOf"] = value; } }
            public int nQuantity { get { return Get<int>(this, "nQuantity"); } set { this["nQuantity"] = value; } }
            public StockItemRow StockItemRowByStockItem_StockComposite1 { get { return (StockItemRow)this.GetParentRow("StockItem_StockComposite1"); } }
        }
        #endregion
        
        #region CompositionAuto, ItemLocationsAuto, ItemSupplierAuto (filled in memory only)
        public partial class CompositionAutoDataTable : DataTable, IEnumerable {
            public CompositionAutoDataTable() : base("CompositionAuto") {
                Col(this, "ItemTitle", typeof(string));
                Col(this, "ItemNumber", typeof(string));
                Col(this, "nQuantity", typeof(int));
                Col(this, "fkStockConsistOf", typeof(Guid));
            }
            public CompositionAutoRow AddCompositionAutoRow(string ItemTitle, string ItemNumber, int nQuantity, Guid fkStockConsistOf) { return AddRow<CompositionAutoRow>(this, ItemTitle, ItemNumber, nQuantity, fkStockConsistOf); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CompositionAutoRow(builder); }
            protected override Type GetRowType() { return typeof(CompositionAutoRow); }
        }
        
        public partial class CompositionAutoRow : DataRow {
            internal CompositionAutoRow(DataRowBuilder rb) : base(rb) { }
        }
        
        public partial class ItemLocationsAutoDataTable : DataTable, IEnumerable {
            public ItemLocationsAutoDataTable() : base("ItemLocationsAuto") {
                Col(this, "Location", typeof(string));
                Col(this, "fkLocationId", typeof(Guid));
                Col(this, "fkStockItemId", typeof(Guid));
            }
            public ItemLocationsAutoRow AddItemLocationsAutoRow(string Location, Guid fkLocationId, Guid fkStockItemId) { return AddRow<ItemLocationsAutoRow>(this, Location, fkLocationId, fkStockItemId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemLocationsAutoRow(builder); }
            protected override Type GetRowType() { return typeof(ItemLocationsAutoRow); }
        }
        
        public partial class ItemLocationsAutoRow : DataRow {
            internal ItemLocationsAutoRow(DataRowBuilder rb) : base(rb) { }
        }
        
        public partial class ItemSupplierAutoDataTable : DataTable, IEnumerable {
            public ItemSupplierAutoDataTable() : base("ItemSupplierAuto") {
                Col(this, "SupplierName", typeof(string));
                Col(this, "fkStockItemId", typeof(Guid));
                Col(this, "fkSupplierId", typeof(Guid));
            }
            public ItemSupplierAutoRow AddItemSupplierAutoRow(string SupplierName, Guid fkStockItemId, Guid fkSupplierId) { return AddRow<ItemSupplierAutoRow>(this, SupplierName, fkStockItemId, fkSupplierId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemSupplierAutoRow(builder); }
            protected override Type GetRowType() { return typeof(ItemSupplierAutoRow); }
        }
        
        public partial class ItemSupplierAutoRow : DataRow {
            internal ItemSupplierAutoRow(DataRowBuilder rb) : base(rb) { }
        }
        #endregion
        
        #region PurchaseUnDelivered
        public partial class PurchaseUnDeliveredDataTable : DataTable, IEnumerable {
            public PurchaseUnDeliveredDataTable() : base("PurchaseUnDelivered") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkPurchaseID", typeof(Guid)) };
                Col(this, "fkSupplierId", typeof(Guid));
                Col(this, "fkLocationId", typeof(Guid));
                Col(this, "DateOfPurchase", typeof(DateTime));
                Col(this, "QuotedDeliveryDate", typeof(DateTime));
                Col(this, "DateOfDelivery", typeof(DateTime));
                Col(this, "ExternalInvoiceNumber", typeof(string));
                Col(this, "PostagePaid", typeof(double));
                Col(this, "TotalCost", typeof(double));
                Col(this, "Delivered", typeof(bool)).AllowDBNull = false;
            }
            public PurchaseUnDeliveredRow FindBypkPurchaseID(Guid pkPurchaseID) { return (PurchaseUnDeliveredRow)this.Rows.Find(pkPurchaseID); }
            public void RemovePurchaseUnDeliveredRow(PurchaseUnDeliveredRow row) { this.Rows.Remove(row); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PurchaseUnDeliveredRow(builder); }
            protected override Type GetRowType() { return typeof(PurchaseUnDeliveredRow); }
        }
        
        public partial class PurchaseUnDeliveredRow : DataRow {
            internal PurchaseUnDeliveredRow(DataRowBuilder rb) : base(rb) { }
            public Guid pkPurchaseID { get { return (Guid)this["pkPurchaseID"]; } set { this["pkPurchaseID"] = value; } }
            public Guid fkLocationId { get { return Get<Guid>(this, "fkLocationId"); } set { this["fkLocationId"] = value; } }
            public DateTime QuotedDeliveryDate { get { return Get<DateTime>(this, "QuotedDeliveryDate"); } set { this["QuotedDeliveryDate"] = value; } }
            public DateTime DateOfDelivery { get { return Get<DateTime>(this, "DateOfDelivery"); } set { this["DateOfDelivery"] = value; } }
            public bool Delivered { get { return (bool)this["Delivered"]; } set { this["Delivered"] = value; } }
            public SupplierRow SupplierRow { get { return (SupplierRow)this.GetParentRow("Supplier_PurchaseUnDelivered"); } }
            public PurchaseItemRow[] GetPurchaseItemRows() { return (PurchaseItemRow[])this.GetChildRows("PurchaseUnDelivered_PurchaseItem"); }
        }
        #endregion
        
        #region PurchaseItem
        public partial class PurchaseItemDataTable : DataTable, IEnumerable {
            public PurchaseItemDataTable() : base("PurchaseItem") {
                this.PrimaryKey = new DataColumn[] { Col(this, "fkPurchasId", typeof(Guid)), Col(this, "fkStockItemId", typeof(Guid)) };
                Col(this, "Quantity", typeof(int)).AllowDBNull = false;
                Col(this, "Cost", typeof(double)).AllowDBNull = false;
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PurchaseItemRow(builder); }
            protected override Type GetRowType() { return typeof(PurchaseItemRow); }
        }
        
        public partial class PurchaseItemRow : DataRow {
            internal PurchaseItemRow(DataRowBuilder rb) : base(rb) { }
            public Guid fkPurchasId { get { return (Guid)this["fkPurchasId"]; } set { this["fkPurchasId"] = value; } }
            public Guid fkStockItemId { get { return (Guid)this["fkStockItemId"]; } set { this["fkStockItemId"] = value; } }
            public int Quantity { get { return (int)this["Quantity"]; } set { this["Quantity"] = value; } }
            public double Cost { get { return (double)this["Cost"]; } set { this["Cost"] = value; } }
        }
        #endregion
        
        #region StockLevel
        public partial class StockLevelDataTable : DataTable, IEnumerable {
            public StockLevelDataTable() : base("StockLevel") {
                this.PrimaryKey = new DataColumn[] { Col(this, "fkStockItemId", typeof(Guid)), Col(this, "fkStockLocationId", typeof(Guid)) };
                Col(this, "Quantity", typeof(int)).AllowDBNull = false;
                Col(this, "OnOrder", typeof(int)).AllowDBNull = false;
                Col(this, "CurrentStockValue", typeof(double)).AllowDBNull = false;
                Col(this, "MinimumLevel", typeof(int));
                Col(this, "MonitorLevel", typeof(bool));
            }
            public StockLevelRow AddStockLevelRow(StockItemRow parentStockItemRowByStockItem_StockLevel, StockLocationRow parentStockLocationRowByStockLocation_StockLevel, int Quantity, int OnOrder, double CurrentStockValue, int MinimumLevel, bool MonitorLevel) {
                return AddRow<StockLevelRow>(this, Key(parentStockItemRowByStockItem_StockLevel), Key(parentStockLocationRowByStockLocation_StockLevel), Quantity, OnOrder, CurrentStockValue, MinimumLevel, MonitorLevel);
            }
            public StockLevelRow FindByfkStockItemIdfkStockLocationId(Guid fkStockItemId, Guid fkStockLocationId) { return (StockLevelRow)this.Rows.Find(new object[] { fkStockItemId, fkStockLocationId }); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StockLevelRow(builder); }
            protected override Type GetRowType() { return typeof(StockLevelRow); }
        }
        
        public partial class StockLevelRow : DataRow {
            internal StockLevelRow(DataRowBuilder rb) : base(rb) { }
            public Guid fkStockItemId { get { return (Guid)this["fkStockItemId"]; } set { this["fkStockItemId"] = value; } }
            public Guid fkStockLocationId { get { return (Guid)this["fkStockLocationId"]; } set { this["fkStockLocationId"] = value; } }
            public int Quantity { get { return (int)this["Quantity"]; } set { this["Quantity"] = value; } }
            public int OnOrder { get { return (int)this["OnOrder"]; } set { this["OnOrder"] = value; } }
            public double CurrentStockValue { get { return (double)this["CurrentStockValue"]; } set { this["CurrentStockValue"] = value; } }
            public int MinimumLevel { get { return (int)this["MinimumLevel"]; } set { this["MinimumLevel"] = value; } }
        }
        #endregion
        
        #region PostalServices, PostagePPI
        public partial class PostalServicesDataTable : DataTable, IEnumerable {
            public PostalServicesDataTable() : base("PostalServices") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkPostalServiceId", typeof(Guid)) };
                Col(this, "PostalServiceName", typeof(string));
                Col(this, "PostalServiceCode", typeof(string)).DefaultValue = "";
                Col(this, "Vendor", typeof(string)).DefaultValue = "";
                Col(this, "ServiceCountry", typeof(string)).DefaultValue = "";
                Col(this, "TrackingNumberRequired", typeof(bool)).DefaultValue = false;
            }
            public PostalServicesRow FindBypkPostalServiceId(Guid pkPostalServiceId) { return (PostalServicesRow)this.Rows.Find(pkPostalServiceId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PostalServicesRow(builder); }
            protected override Type GetRowType() { return typeof(PostalServicesRow); }
        }
        
        public partial class PostalServicesRow : DataRow {
            internal PostalServicesRow(DataRowBuilder rb) : base(rb) { }
            public PostagePPIRow[] GetPostagePPIRows() { return (PostagePPIRow[])this.GetChildRows("PostalServices_PostagePPI"); }
        }
        
        public partial class PostagePPIDataTable : DataTable, IEnumerable {
            public PostagePPIDataTable() : base("PostagePPI") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkPostagePPIId", typeof(Guid)) };
                Col(this, "fkPostalServiceId", typeof(Guid));
                Col(this, "PPIStamp", typeof(byte[]));
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PostagePPIRow(builder); }
            protected override Type GetRowType() { return typeof(PostagePPIRow); }
        }
        
        public partial class PostagePPIRow : DataRow {
            internal PostagePPIRow(DataRowBuilder rb) : base(rb) { }
            public byte[] PPIStamp { get { return Get<byte[]>(this, "PPIStamp"); } set { this["PPIStamp"] = value; } }
        }
        #endregion
        
        #region PackageGroups, PackageTypes
        public partial class PackageGroupsDataTable : DataTable, IEnumerable {
            public PackageGroupsDataTable() : base("PackageGroups") {
                this.PrimaryKey = new DataColumn[] { Col(this, "PackageCategoryID", typeof(Guid)) };
                Col(this, "PackageCategory", typeof(string));
                Col(this, "IsDefault", typeof(bool));
            }
            public PackageGroupsRow AddPackageGroupsRow(Guid PackageCategoryID, string PackageCategory, bool IsDefault) { return AddRow<PackageGroupsRow>(this, PackageCategoryID, PackageCategory, IsDefault); }
            public PackageGroupsRow FindByPackageCategoryID(Guid PackageCategoryID) { return (PackageGroupsRow)this.Rows.Find(PackageCategoryID); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PackageGroupsRow(builder); }
            protected override Type GetRowType() { return typeof(PackageGroupsRow); }
        }
        
        public partial class PackageGroupsRow : DataRow {
            internal PackageGroupsRow(DataRowBuilder rb) : base(rb) { }
            public string PackageCategory { get { return Get<string>(this, "PackageCategory"); } set { this["PackageCategory"] = value; } }
        }
        
        public partial class PackageTypesDataTable : DataTable, IEnumerable {
            public PackageTypesDataTable() : base("PackageTypes") {
                this.PrimaryKey = new DataColumn[] { Col(this, "PackageTypeId", typeof(Guid)) };
                Col(this, "PackageGroupId", typeof(Guid));
                Col(this, "PackageTitle", typeof(string));
                Col(this, "FromGramms", typeof(double));
                Col(this, "ToGramms", typeof(double));
                Col(this, "PackagingWeight", typeof(double));
                Col(this, "PackagingCapacity", typeof(double));
            }
            public PackageTypesRow AddPackageTypesRow(Guid PackageTypeId, PackageGroupsRow parentPackageGroupsRowByFK_PackageGroups_PackageTypes, string PackageTitle, double FromGramms, double ToGramms, double PackagingWeight, double PackagingCapacity) {
                return AddRow<PackageTypesRow>(this, PackageTypeId, Key(parentPackageGroupsRowByFK_PackageGroups_PackageTypes), PackageTitle, FromGramms, ToGramms, PackagingWeight, PackagingCapacity);
            }
            public PackageTypesRow FindByPackageTypeId(Guid PackageTypeId) { return (PackageTypesRow)this.Rows.Find(PackageTypeId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PackageTypesRow(builder); }
            protected override Type GetRowType() { return typeof(PackageTypesRow); }
        }
        
        public partial class PackageTypesRow : DataRow {
            internal PackageTypesRow(DataRowBuilder rb) : base(rb) { }
            public Guid PackageTypeId { get { return (Guid)this["PackageTypeId"]; } set { this["PackageTypeId"] = value; } }
            public Guid PackageGroupId { get { return Get<Guid>(this, "PackageGroupId"); } set { this["PackageGroupId"] = value; } }
            public string PackageTitle { get { return Get<string>(this, "PackageTitle"); } set { this["PackageTitle"] = value; } }
            public double FromGramms { get { return Get<double>(this, "FromGramms"); } set { this["FromGramms"] = value; } }
            public double ToGramms { get { return Get<double>(this, "ToGramms"); } set { this["ToGramms"] = value; } }
            public double PackagingWeight { get { return Get<double>(this, "PackagingWeight"); } set { this["PackagingWeight"] = value; } }
            public double PackagingCapacity { get { return Get<double>(this, "PackagingCapacity"); } set { this["PackagingCapacity"] = value; } }
        }
        #endregion
        
        #region Conversions
        public partial class ConversionsDataTable : DataTable, IEnumerable {
            public ConversionsDataTable() : base("Conversions") {
                this.PrimaryKey = new DataColumn[] { Col(this, "cCurrency", typeof(string)) };
                Col(this, "fRate", typeof(double));
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
        }
        #endregion
    }
}

namespace talleNia.Data.AdminDataTableAdapters {
    
    
    public partial class SupplierTableAdapter : TableAdapterBase<AdminData.SupplierDataTable> {
        public SupplierTableAdapter() : base("[Supplier]", null, null, "pkSupplierId") { }
    }
    
    public partial class StockLocationTableAdapter : TableAdapterBase<AdminData.StockLocationDataTable> {
        public StockLocationTableAdapter() : base("[StockLocation]", null, null, "pkStockLocationId") { }
        
        /// <summary>Fills the location with this id, or every location when the id is null.</summary>
        public int Fill(AdminData.StockLocationDataTable dataTable, global::System.Nullable<global::System.Guid> pkStockLocationId) {
            return pkStockLocationId.HasValue
                ? this.FillWhere(dataTable, "[pkStockLocationId] = @pkStockLocationId", new global::System.Data.SqlClient.SqlParameter("@pkStockLocationId", pkStockLocationId.Value))
                : this.Fill(dataTable);
        }
    }
    
    public partial class StockItemTableAdapter : TableAdapterBase<AdminData.StockItemDataTable> {
        public StockItemTableAdapter() : base("[StockItem]", null, null, "pkStockItemID") { }
    }
    
    public partial class ProductCategoriesTableAdapter : TableAdapterBase<AdminData.ProductCategoriesDataTable> {
        public ProductCategoriesTableAdapter() : base("[ProductCategories]", null, null, "CategoryId") { }
    }
    
    public partial class ItemLocationTableAdapter : TableAdapterBase<AdminData.ItemLocationDataTable> {
        public ItemLocationTableAdapter() : base("[ItemLocation]", null, null, "fkStockItemId", "fkLocationId") { }
    }
    
    public partial class ItemSupplierTableAdapter : TableAdapterBase<AdminData.ItemSupplierDataTable> {
        public ItemSupplierTableAdapter() : base("[ItemSupplier]", null, null, "fkStockItemId", "fkSupplierId") { }
    }
    
    public partial class StockCompositeTableAdapter : TableAdapterBase<AdminData.StockCompositeDataTable> {
        public StockCompositeTableAdapter() : base("[StockComposite]", null, null, "fkStockItemId", "fkStockConsistOf") { }
    }
    
    /// <summary>Purchases not yet delivered, read from and written to the [Purchase] table.</summary>
    public partial class PurchaseUnDeliveredTableAdapter : TableAdapterBase<AdminData.PurchaseUnDeliveredDataTable> {
        public PurchaseUnDeliveredTableAdapter() : base("[Purchase]", "[Delivered] = 0", null, "pkPurchaseID") { }
    }
    
    public partial class PurchaseItemTableAdapter : TableAdapterBase<AdminData.PurchaseItemDataTable> {
        public PurchaseItemTableAdapter() : base("[PurchaseItem]", "[fkPurchasId] IN (SELECT [pkPurchaseID] FROM [Purchase] WHERE [Delivered] = 0)", null, "fkPurchasId", "fkStockItemId") { }
    }
    
    public partial class StockLevelTableAdapter : TableAdapterBase<AdminData.StockLevelDataTable> {
        public StockLevelTableAdapter() : base("[StockLevel]", null, null, "fkStockItemId", "fkStockLocationId") { }
    }
    
    public partial class PostalServicesTableAdapter : TableAdapterBase<AdminData.PostalServicesDataTable> {
        public PostalServicesTableAdapter() : base("[PostalServices]", null, "[PostalServiceName]", "pkPostalServiceId") { }
    }
    
    public partial class PostagePPITableAdapter : TableAdapterBase<AdminData.PostagePPIDataTable> {
        public PostagePPITableAdapter() : base("[PostagePPI]", null, null, "pkPostagePPIId") { }
    }
    
    public partial class PackageGroupsTableAdapter : TableAdapterBase<AdminData.PackageGroupsDataTable> {
        public PackageGroupsTableAdapter() : base("[PackageGroups]", null, "[PackageCategory]", "PackageCategoryID") { }
    }
    
    public partial class PackageTypesTableAdapter : TableAdapterBase<AdminData.PackageTypesDataTable> {
        public PackageTypesTableAdapter() : base("[PackageTypes]", null, "[FromGramms]", "PackageTypeId") { }
    }
    
    public partial class ConversionsTableAdapter : TableAdapterBase<AdminData.ConversionsDataTable> {
        public ConversionsTableAdapter() : base("[Conversions]", null, null, "cCurrency") { }
    }
}
