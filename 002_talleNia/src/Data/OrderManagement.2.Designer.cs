namespace talleNia.Data {
    using System;
    using static talleNia.Data.TypedRows;
    using System.Data;
    using System.Collections;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data (the DataSet body, the tables and the
    ///rows that Data/OrderManagement.Designer.cs does not hold).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class OrderManagement {
        
        private OrderDataTable tableOrder;
        private OrderItemDataTable tableOrderItem;
        private StockItemsDataTable tableStockItems;
        private OrderTransactionDataTable tableOrderTransaction;
        private Order_ProcessedDataTable tableOrder_Processed;
        private OrderItem_ProcessedDataTable tableOrderItem_Processed;
        private StockItems_ArchiveDataTable tableStockItems_Archive;
        private OrderTransaction_ProcessedDataTable tableOrderTransaction_Processed;
        private ListCountriesDataTable tableListCountries;
        
        public OrderManagement() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public OrderDataTable Order { get { return this.tableOrder; } }
        public OrderItemDataTable OrderItem { get { return this.tableOrderItem; } }
        public StockItemsDataTable StockItems { get { return this.tableStockItems; } }
        public OrderTransactionDataTable OrderTransaction { get { return this.tableOrderTransaction; } }
        public Order_ProcessedDataTable Order_Processed { get { return this.tableOrder_Processed; } }
        public OrderItem_ProcessedDataTable OrderItem_Processed { get { return this.tableOrderItem_Processed; } }
        public StockItems_ArchiveDataTable StockItems_Archive { get { return this.tableStockItems_Archive; } }
        public OrderTransaction_ProcessedDataTable OrderTransaction_Processed { get { return this.tableOrderTransaction_Processed; } }
        public ListCountriesDataTable ListCountries { get { return this.tableListCountries; } }
        
        private void InitClass() {
            this.DataSetName = "OrderManagement";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OrderManagement.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.Tables.Add(this.tableOrder = new OrderDataTable());
            this.Tables.Add(this.tableOrderItem = new OrderItemDataTable());
            this.Tables.Add(this.tableStockItems = new StockItemsDataTable());
            this.Tables.Add(this.tableOrderTransaction = new OrderTransactionDataTable());
            this.Tables.Add(this.tableOrder_Processed = new Order_ProcessedDataTable());
            this.Tables.Add(this.tableOrderItem_Processed = new OrderItem_ProcessedDataTable());
            this.Tables.Add(this.tableStockItems_Archive = new StockItems_ArchiveDataTable());
            this.Tables.Add(this.tableOrderTransaction_Processed = new OrderTransaction_ProcessedDataTable());
            this.Tables.Add(this.tableListCountries = new ListCountriesDataTable());
            // Relations only, without foreign key constraints: deleting an order leaves its item
            // and transaction rows to the save methods.
            this.Relation("Order_OrderItem", this.tableOrder, "pkOrderID", this.tableOrderItem, "fkOrderID");
            this.Relation("OrderItem_StockItems", this.tableStockItems, "pkStockID", this.tableOrderItem, "fkStockID");
            this.Relation("Order_OrderTransaction", this.tableOrder, "pkOrderID", this.tableOrderTransaction, "pkOrderId");
            this.Relation("Order_Processed_OrderItem_Processed", this.tableOrder_Processed, "pkOrderID", this.tableOrderItem_Processed, "fkOrderID");
            this.Relation("StockItems_Archive_OrderItem_Processed", this.tableStockItems_Archive, "pkStockID", this.tableOrderItem_Processed, "fkStockID");
            this.Relation("Order_Processed_OrderTransaction_Processed", this.tableOrder_Processed, "pkOrderID", this.tableOrderTransaction_Processed, "pkOrderId");
        }
        
        private void Relation(string name, DataTable parent, string parentColumn, DataTable child, string childColumn) {
            this.Relations.Add(new DataRelation(name, parent.Columns[parentColumn], child.Columns[childColumn], false));
        }
        
        
        /// <summary>Adds the order columns Order and Order_Processed share, up to cCurrency.</summary>
        private static DataColumn OrderColumns(DataTable table) {
            DataColumn key = Col(table, "pkOrderID", typeof(Guid));
            Col(table, "cFullName", typeof(string));
            Col(table, "cEmailAddress", typeof(string));
            Col(table, "cShippingAddress", typeof(string));
            Col(table, "cPostCode", typeof(string));
            Col(table, "cCountry", typeof(string));
            Col(table, "dReceievedDate", typeof(DateTime));
            Col(table, "dDispatchBy", typeof(DateTime));
            Col(table, "fPostageCost", typeof(double));
            Col(table, "fTotalCharge", typeof(double));
            Col(table, "cCurrency", typeof(string));
            return key;
        }
        
        /// <summary>Adds the columns StockItems and StockItems_Archive share.</summary>
        private static DataColumn StockItemColumns(DataTable table) {
            DataColumn key = Col(table, "pkStockID", typeof(Guid));
            Col(table, "cItemNumber", typeof(string));
            Col(table, "cItemName", typeof(string));
            Col(table, "cDescription", typeof(string));
            Col(table, "fPricePerItem", typeof(double));
            Col(table, "fkStockControlStockItemId", typeof(Guid));
            return key;
        }
        
        /// <summary>Adds the columns OrderItem and OrderItem_Processed share.</summary>
        private static void OrderItemColumns(DataTable table) {
            Col(table, "fkOrderID", typeof(Guid)).AllowDBNull = false;
            Col(table, "fkStockID", typeof(Guid)).AllowDBNull = false;
            Col(table, "fPricePerUnit", typeof(double));
            Col(table, "nQty", typeof(int));
            Col(table, "ItemNumber", typeof(string));
        }
                
        #region Order, OrderItem, StockItems, OrderTransaction
        public partial class OrderDataTable : DataTable, IEnumerable {
            public OrderDataTable() : base("Order") {
                this.PrimaryKey = new DataColumn[] { OrderColumns(this) };
                Col(this, "nAdditionalInfoType", typeof(string));
                Col(this, "cDispatchID", typeof(string));
                Col(this, "nOrderId", typeof(int));
                Col(this, "nStatus", typeof(int)).AllowDBNull = false;
            }
            public DataColumn pkOrderIDColumn { get { return this.Columns["pkOrderID"]; } }
            public DataColumn cFullNameColumn { get { return this.Columns["cFullName"]; } }
            public DataColumn cEmailAddressColumn { get { return this.Columns["cEmailAddress"]; } }
            public DataColumn cShippingAddressColumn { get { return this.Columns["cShippingAddress"]; } }
            public DataColumn cPostCodeColumn { get { return this.Columns["cPostCode"]; } }
            public DataColumn cCountryColumn { get { return this.Columns["cCountry"]; } }
            public DataColumn dReceievedDateColumn { get { return this.Columns["dReceievedDate"]; } }
            public DataColumn dDispatchByColumn { get { return this.Columns["dDispatchBy"]; } }
            public DataColumn fPostageCostColumn { get { return this.Columns["fPostageCost"]; } }
            public DataColumn fTotalChargeColumn { get { return this.Columns["fTotalCharge"]; } }
            public DataColumn cCurrencyColumn { get { return this.Columns["cCurrency"]; } }
            public DataColumn nAdditionalInfoTypeColumn { get { return this.Columns["nAdditionalInfoType"]; } }
            public DataColumn cDispatchIDColumn { get { return this.Columns["cDispatchID"]; } }
            public DataColumn nOrderIdColumn { get { return this.Columns["nOrderId"]; } }
            public DataColumn nStatusColumn { get { return this.Columns["nStatus"]; } }
            public OrderRow AddOrderRow(Guid pkOrderID, string cFullName, string cEmailAddress, string cShippingAddress, string cPostCode, string cCountry, DateTime dReceievedDate, DateTime dDispatchBy, double fPostageCost, double fTotalCharge, string cCurrency, string nAdditionalInfoType, string cDispatchID, int nOrderId, int nStatus) {
                return AddRow<OrderRow>(this, pkOrderID, cFullName, cEmailAddress, cShippingAddress, cPostCode, cCountry, dReceievedDate, dDispatchBy, fPostageCost, fTotalCharge, cCurrency, nAdditionalInfoType, cDispatchID, nOrderId, nStatus);
            }
            public OrderRow FindBypkOrderID(Guid pkOrderID) { return (OrderRow)this.Rows.Find(pkOrderID); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderRow(builder); }
            protected override Type GetRowType() { return typeof(OrderRow); }
        }
        
        public partial class OrderItemDataTable : DataTable, IEnumerable {
            public OrderItemDataTable() : base("OrderItem") {
                OrderItemColumns(this);
            }
            public DataColumn fkOrderIDColumn { get { return this.Columns["fkOrderID"]; } }
            public DataColumn fkStockIDColumn { get { return this.Columns["fkStockID"]; } }
            public DataColumn fPricePerUnitColumn { get { return this.Columns["fPricePerUnit"]; } }
            public DataColumn nQtyColumn { get { return this.Columns["nQty"]; } }
            public DataColumn ItemNumberColumn { get { return this.Columns["ItemNumber"]; } }
            public OrderItemRow AddOrderItemRow(OrderRow parentOrderRowByOrder_OrderItem, StockItemsRow parentStockItemsRowByOrderItem_StockItems, double fPricePerUnit, int nQty, string ItemNumber) {
                return AddRow<OrderItemRow>(this, Key(parentOrderRowByOrder_OrderItem), Key(parentStockItemsRowByOrderItem_StockItems), fPricePerUnit, nQty, ItemNumber);
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderItemRow(builder); }
            protected override Type GetRowType() { return typeof(OrderItemRow); }
        }
        
        public partial class StockItemsDataTable : DataTable, IEnumerable {
            public StockItemsDataTable() : base("StockItems") {
                this.PrimaryKey = new DataColumn[] { StockItemColumns(this) };
            }
            public DataColumn pkStockIDColumn { get { return this.Columns["pkStockID"]; } }
            public DataColumn cItemNumberColumn { get { return this.Columns["cItemNumber"]; } }
            public DataColumn cItemNameColumn { get { return this.Columns["cItemName"]; } }
            public DataColumn cDescriptionColumn { get { return this.Columns["cDescription"]; } }
            public DataColumn fPricePerItemColumn { get { return this.Columns["fPricePerItem"]; } }
            public DataColumn fkStockControlStockItemIdColumn { get { return this.Columns["fkStockControlStockItemId"]; } }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StockItemsRow(builder); }
            protected override Type GetRowType() { return typeof(StockItemsRow); }
        }
        
        public partial class OrderTransactionDataTable : DataTable, IEnumerable {
            public OrderTransactionDataTable() : base("OrderTransaction") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkOrderId", typeof(Guid)) };
                Col(this, "TransactionData", typeof(string));
                Col(this, "TransactionType", typeof(string));
            }
            public OrderTransactionRow AddOrderTransactionRow(OrderRow parentOrderRowByOrder_OrderTransaction, string TransactionData, string TransactionType) {
                return AddRow<OrderTransactionRow>(this, Key(parentOrderRowByOrder_OrderTransaction), TransactionData, TransactionType);
            }
            public OrderTransactionRow FindBypkOrderId(Guid pkOrderId) { return (OrderTransactionRow)this.Rows.Find(pkOrderId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderTransactionRow(builder); }
            protected override Type GetRowType() { return typeof(OrderTransactionRow); }
        }
        
        public partial class OrderTransactionRow : DataRow {
            internal OrderTransactionRow(DataRowBuilder rb) : base(rb) { }
            public string TransactionData { get { return Get<string>(this, "TransactionData"); } set { this["TransactionData"] = value; } }
        }
        #endregion
        
        #region Order_Processed, OrderItem_Processed, StockItems_Archive, OrderTransaction_Processed
        public partial class Order_ProcessedDataTable : DataTable, IEnumerable {
            public Order_ProcessedDataTable() : base("Order_Processed") {
                this.PrimaryKey = new DataColumn[] { OrderColumns(this) };
                Col(this, "nAdditionalInfoID", typeof(int));
                Col(this, "nAdditionalInfoType", typeof(string));
                Col(this, "dProcessedDate", typeof(DateTime));
                Col(this, "cDispatchID", typeof(string));
                Col(this, "cPostTrackingNumber", typeof(string));
                Col(this, "nOrderId", typeof(int));
            }
            public DataColumn pkOrderIDColumn { get { return this.Columns["pkOrderID"]; } }
            public DataColumn cFullNameColumn { get { return this.Columns["cFullName"]; } }
            public DataColumn cEmailAddressColumn { get { return this.Columns["cEmailAddress"]; } }
            public DataColumn cShippingAddressColumn { get { return this.Columns["cShippingAddress"]; } }
            public DataColumn cPostCodeColumn { get { return this.Columns["cPostCode"]; } }
            public DataColumn cCountryColumn { get { return this.Columns["cCountry"]; } }
            public DataColumn dReceievedDateColumn { get { return this.Columns["dReceievedDate"]; } }
            public DataColumn dDispatchByColumn { get { return this.Columns["dDispatchBy"]; } }
            public DataColumn fPostageCostColumn { get { return this.Columns["fPostageCost"]; } }
            public DataColumn fTotalChargeColumn { get { return this.Columns["fTotalCharge"]; } }
            public DataColumn cCurrencyColumn { get { return this.Columns["cCurrency"]; } }
            public DataColumn nAdditionalInfoIDColumn { get { return this.Columns["nAdditionalInfoID"]; } }
            public DataColumn nAdditionalInfoTypeColumn { get { return this.Columns["nAdditionalInfoType"]; } }
            public Order_ProcessedRow FindBypkOrderID(Guid pkOrderID) { return (Order_ProcessedRow)this.Rows.Find(pkOrderID); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new Order_ProcessedRow(builder); }
            protected override Type GetRowType() { return typeof(Order_ProcessedRow); }
        }
        
        public partial class Order_ProcessedRow {
            public OrderItem_ProcessedRow[] GetOrderItem_ProcessedRows() { return (OrderItem_ProcessedRow[])this.GetChildRows("Order_Processed_OrderItem_Processed"); }
            public OrderTransaction_ProcessedRow[] GetOrderTransaction_ProcessedRows() { return (OrderTransaction_ProcessedRow[])this.GetChildRows("Order_Processed_OrderTransaction_Processed"); }
        }
        
        public partial class OrderItem_ProcessedDataTable : DataTable, IEnumerable {
            public OrderItem_ProcessedDataTable() : base("OrderItem_Processed") {
                OrderItemColumns(this);
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderItem_ProcessedRow(builder); }
            protected override Type GetRowType() { return typeof(OrderItem_ProcessedRow); }
        }
        
        public partial class OrderItem_ProcessedRow : DataRow {
            internal OrderItem_ProcessedRow(DataRowBuilder rb) : base(rb) { }
            public double fPricePerUnit { get { return Get<double>(this, "fPricePerUnit"); } set { this["fPricePerUnit"] = value; } }
            public int nQty { get { return Get<int>(this, "nQty"); } set { this["nQty"] = value; } }
            public string ItemNumber { get { return Get<string>(this, "ItemNumber"); } set { this["ItemNumber"] = value; } }
            public StockItems_ArchiveRow StockItems_ArchiveRow { get { return (StockItems_ArchiveRow)this.GetParentRow("StockItems_Archive_OrderItem_Processed"); } }
        }
        
        public partial class StockItems_ArchiveDataTable : DataTable, IEnumerable {
            public StockItems_ArchiveDataTable() : base("StockItems_Archive") {
                this.PrimaryKey = new DataColumn[] { StockItemColumns(this) };
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StockItems_ArchiveRow(builder); }
            protected override Type GetRowType() { return typeof(StockItems_ArchiveRow); }
        }
        
        public partial class StockItems_ArchiveRow : DataRow {
            internal StockItems_ArchiveRow(DataRowBuilder rb) : base(rb) { }
            public string cItemName { get { return Get<string>(this, "cItemName"); } set { this["cItemName"] = value; } }
        }
        
        public partial class OrderTransaction_ProcessedDataTable : DataTable, IEnumerable {
            public OrderTransaction_ProcessedDataTable() : base("OrderTransaction_Processed") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkOrderId", typeof(Guid)) };
                Col(this, "TransactionData", typeof(string));
                Col(this, "TransactionType", typeof(string));
            }
            public OrderTransaction_ProcessedRow FindBypkOrderId(Guid pkOrderId) { return (OrderTransaction_ProcessedRow)this.Rows.Find(pkOrderId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderTransaction_ProcessedRow(builder); }
            protected override Type GetRowType() { return typeof(OrderTransaction_ProcessedRow); }
        }
        
        public partial class OrderTransaction_ProcessedRow : DataRow {
            internal OrderTransaction_ProcessedRow(DataRowBuilder rb) : base(rb) { }
            public string TransactionData { get { return Get<string>(this, "TransactionData"); } set { this["TransactionData"] = value; } }
            public string TransactionType { get { return Get<string>(this, "TransactionType"); } set { this["TransactionType"] = value; } }
        }
        #endregion
        
        #region ListCountries
        public delegate void ListCountriesRowChangeEventHandler(object sender, ListCountriesRowChangeEvent e);
        
        public partial class ListCountriesDataTable {
            public ListCountriesDataTable() : base("ListCountries") {
                this.PrimaryKey = new DataColumn[] { Col(this, "pkCountryId", typeof(Guid)) };
                Col(this, "cCountry", typeof(string));
                Col(this, "cCurrency", typeof(string));
            }
            public event ListCountriesRowChangeEventHandler ListCountriesRowDeleting;
            public ListCountriesRow FindBypkCountryId(Guid pkCountryId) { return (ListCountriesRow)this.Rows.Find(pkCountryId); }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ListCountriesRow(builder); }
            protected override Type GetRowType() { return typeof(ListCountriesRow); }
        }
        
        public partial class ListCountriesRow : DataRow {
            internal ListCountriesRow(DataRowBuilder rb) : base(rb) { }
            public string cCountry { get { return Get<string>(this, "cCountry"); } set { this["cCountry"] = value; } }
        }
        
        public class ListCountriesRowChangeEvent : EventArgs {
            private ListCountriesRow eventRow;
            private DataRowAction eventAction;
            public ListCountriesRowChangeEvent(ListCountriesRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            public ListCountriesRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
        #endregion
    }
}

namespace talleNia.Data.OrderManagementTableAdapters {
    
    
    public partial class OrderTableAdapter : TableAdapterBase<OrderManagement.OrderDataTable> {
        public OrderTableAdapter() : base("[Order]", null, null, "pkOrderID") { }
    }
    
    public partial class OrderItemTableAdapter : TableAdapterBase<OrderManagement.OrderItemDataTable> {
        public OrderItemTableAdapter() : base("[OrderItem]", null, null, "fkOrderID", "fkStockID") { }
    }
    
    public partial class StockItemsTableAdapter : TableAdapterBase<OrderManagement.StockItemsDataTable> {
        public StockItemsTableAdapter() : base("[StockItems]", null, null, "pkStockID") { }
    }
    
    public partial class OrderTransactionTableAdapter : TableAdapterBase<OrderManagement.OrderTransactionDataTable> {
        public OrderTransactionTableAdapter() : base("[OrderTransaction]", null, null, "pkOrderId") { }
    }
    
    public partial class Order_ProcessedTableAdapter : TableAdapterBase<OrderManagement.Order_ProcessedDataTable> {
        public Order_ProcessedTableAdapter() : base("[Order_Processed]", null, "[dProcessedDate]", "pkOrderID") { }
    }
    
    public partial class OrderItem_ProcessedTableAdapter : TableAdapterBase<OrderManagement.OrderItem_ProcessedDataTable> {
        public OrderItem_ProcessedTableAdapter() : base("[OrderItem_Processed]", null, null, "fkOrderID", "fkStockID") { }
    }
    
    public partial class StockItems_ArchiveTableAdapter : TableAdapterBase<OrderManagement.StockItems_ArchiveDataTable> {
        public StockItems_ArchiveTableAdapter() : base("[StockItems_Archive]", null, null, "pkStockID") { }
    }
    
    public partial class OrderTransaction_ProcessedTableAdapter : TableAdapterBase<OrderManagement.OrderTransaction_ProcessedDataTable> {
        public OrderTransaction_ProcessedTableAdapter() : base("[OrderTransaction_Processed]", null, null, "pkOrderId") { }
    }
    
    public partial class ListCountriesTableAdapter : TableAdapterBase<OrderManagement.ListCountriesDataTable> {
        public ListCountriesTableAdapter() : base("[ListCountries]", null, "[cCountry]", "pkCountryId") { }
    }
}
