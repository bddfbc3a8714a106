namespace talleNia.Data {
    using System;
    using System.Data;
    using System.Xml;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OrderManagement : DataSet {
        public partial class ListCountriesDataTable : DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ListCountriesRowDeleting != null)) {
                    this.ListCountriesRowDeleting(this, new ListCountriesRowChangeEvent(((ListCountriesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveListCountriesRow(ListCountriesRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OrderManagement ds = new OrderManagement();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ListCountriesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        #region Order
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OrderRow : DataRow {
            
            private OrderDataTable tableOrder;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrder = ((OrderDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid pkOrderID {
                get {
                    return ((global::System.Guid)(this[this.tableOrder.pkOrderIDColumn]));
                }
                set {
                    this[this.tableOrder.pkOrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cFullName {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cFullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cFullName\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cFullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cEmailAddress {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cEmailAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cEmailAddress\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cEmailAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cShippingAddress {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cShippingAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cShippingAddress\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cShippingAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cPostCode {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cPostCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cPostCode\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cPostCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cCountry {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cCountry\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cCountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dReceievedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrder.dReceievedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dReceievedDate\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.dReceievedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dDispatchBy {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrder.dDispatchByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dDispatchBy\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.dDispatchByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fPostageCost {
                get {
                    try {
                        return ((double)(this[this.tableOrder.fPostageCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fPostageCost\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.fPostageCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fTotalCharge {
                get {
                    try {
                        return ((double)(this[this.tableOrder.fTotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fTotalCharge\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.fTotalChargeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cCurrency {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cCurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cCurrency\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cCurrencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nAdditionalInfoType {
                get {
                    try {
                        return ((string)(this[this.tableOrder.nAdditionalInfoTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nAdditionalInfoType\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.nAdditionalInfoTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cDispatchID {
                get {
                    try {
                        return ((string)(this[this.tableOrder.cDispatchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cDispatchID\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.cDispatchIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nOrderId {
                get {
                    try {
                        return ((int)(this[this.tableOrder.nOrderIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nOrderId\' in table \'Order\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder.nOrderIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nStatus {
                get {
                    return ((int)(this[this.tableOrder.nStatusColumn]));
                }
                set {
                    this[this.tableOrder.nStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscFullNameNull() {
                return this.IsNull(this.tableOrder.cFullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcFullNameNull() {
                this[this.tableOrder.cFullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscEmailAddressNull() {
                return this.IsNull(this.tableOrder.cEmailAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcEmailAddressNull() {
                this[this.tableOrder.cEmailAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscShippingAddressNull() {
                return this.IsNull(this.tableOrder.cShippingAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcShippingAddressNull() {
                this[this.tableOrder.cShippingAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscPostCodeNull() {
                return this.IsNull(this.tableOrder.cPostCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcPostCodeNull() {
                this[this.tableOrder.cPostCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscCountryNull() {
                return this.IsNull(this.tableOrder.cCountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcCountryNull() {
                this[this.tableOrder.cCountryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdReceievedDateNull() {
                return this.IsNull(this.tableOrder.dReceievedDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdReceievedDateNull() {
                this[this.tableOrder.dReceievedDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdDispatchByNull() {
                return this.IsNull(this.tableOrder.dDispatchByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdDispatchByNull() {
                this[this.tableOrder.dDispatchByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfPostageCostNull() {
                return this.IsNull(this.tableOrder.fPostageCostColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfPostageCostNull() {
                this[this.tableOrder.fPostageCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfTotalChargeNull() {
                return this.IsNull(this.tableOrder.fTotalChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfTotalChargeNull() {
                this[this.tableOrder.fTotalChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscCurrencyNull() {
                return this.IsNull(this.tableOrder.cCurrencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcCurrencyNull() {
                this[this.tableOrder.cCurrencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnAdditionalInfoTypeNull() {
                return this.IsNull(this.tableOrder.nAdditionalInfoTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnAdditionalInfoTypeNull() {
                this[this.tableOrder.nAdditionalInfoTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscDispatchIDNull() {
                return this.IsNull(this.tableOrder.cDispatchIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcDispatchIDNull() {
                this[this.tableOrder.cDispatchIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnOrderIdNull() {
                return this.IsNull(this.tableOrder.nOrderIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnOrderIdNull() {
                this[this.tableOrder.nOrderIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderTransactionRow[] GetOrderTransactionRows() {
                return ((OrderTransactionRow[])(this.GetChildRows(this.Table.ChildRelations["Order_OrderTransaction"])));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemRow[] GetOrderItemRows() {
                return ((OrderItemRow[])(this.GetChildRows(this.Table.ChildRelations["Order_OrderItem"])));
            }
        }
        #endregion

        #region OrderItem
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class OrderItemRow : DataRow {
            
            private OrderItemDataTable tableOrderItem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderItemRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderItem = ((OrderItemDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid fkOrderID {
                get {
                    return ((global::System.Guid)(this[this.tableOrderItem.fkOrderIDColumn]));
                }
                set {
                    this[this.tableOrderItem.fkOrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid fkStockID {
                get {
                    return ((global::System.Guid)(this[this.tableOrderItem.fkStockIDColumn]));
                }
                set {
                    this[this.tableOrderItem.fkStockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fPricePerUnit {
                get {
                    try {
                        return ((double)(this[this.tableOrderItem.fPricePerUnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fPricePerUnit\' in table \'OrderItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItem.fPricePerUnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nQty {
                get {
                    try {
                        return ((int)(this[this.tableOrderItem.nQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nQty\' in table \'OrderItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItem.nQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemNumber {
                get {
                    try {
                        return ((string)(this[this.tableOrderItem.ItemNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ItemNumber\' in table \'OrderItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItem.ItemNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderRow OrderRow {
                get {
                    return ((OrderRow)(this.GetParentRow(this.Table.ParentRelations["Order_OrderItem"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Order_OrderItem"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockItemsRow StockItemsRow {
                get {
                    return ((StockItemsRow)(this.GetParentRow(this.Table.ParentRelations["OrderItem_StockItems"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["OrderItem_StockItems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfPricePerUnitNull() {
                return this.IsNull(this.tableOrderItem.fPricePerUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfPricePerUnitNull() {
                this[this.tableOrderItem.fPricePerUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnQtyNull() {
                return this.IsNull(this.tableOrderItem.nQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnQtyNull() {
                this[this.tableOrderItem.nQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemNumberNull() {
                return this.IsNull(this.tableOrderItem.ItemNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemNumberNull() {
                this[this.tableOrderItem.ItemNumberColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion

        #region StockItems
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class StockItemsRow : DataRow {
            
            private StockItemsDataTable tableStockItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockItemsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockItems = ((StockItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid pkStockID {
                get {
                    return ((global::System.Guid)(this[this.tableStockItems.pkStockIDColumn]));
                }
                set {
                    this[this.tableStockItems.pkStockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cItemNumber {
                get {
                    try {
                        return ((string)(this[this.tableStockItems.cItemNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cItemNumber\' in table \'StockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockItems.cItemNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cItemName {
                get {
                    try {
                        return ((string)(this[this.tableStockItems.cItemNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cItemName\' in table \'StockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockItems.cItemNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cDescription {
                get {
                    try {
                        return ((string)(this[this.tableStockItems.cDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cDescription\' in table \'StockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockItems.cDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fPricePerItem {
                get {
                    try {
                        return ((double)(this[this.tableStockItems.fPricePerItemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fPricePerItem\' in table \'StockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockItems.fPricePerItemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid fkStockControlStockItemId {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableStockItems.fkStockControlStockItemIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fkStockControlStockItemId\' in table \'StockItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockItems.fkStockControlStockItemIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscItemNumberNull() {
                return this.IsNull(this.tableStockItems.cItemNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcItemNumberNull() {
                this[this.tableStockItems.cItemNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscItemNameNull() {
                return this.IsNull(this.tableStockItems.cItemNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcItemNameNull() {
                this[this.tableStockItems.cItemNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscDescriptionNull() {
                return this.IsNull(this.tableStockItems.cDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcDescriptionNull() {
                this[this.tableStockItems.cDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfPricePerItemNull() {
                return this.IsNull(this.tableStockItems.fPricePerItemColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfPricePerItemNull() {
                this[this.tableStockItems.fPricePerItemColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfkStockControlStockItemIdNull() {
                return this.IsNull(this.tableStockItems.fkStockControlStockItemIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfkStockControlStockItemIdNull() {
                this[this.tableStockItems.fkStockControlStockItemIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemRow[] GetOrderItemRows() {
                return ((OrderItemRow[])(this.GetChildRows(this.Table.ChildRelations["OrderItem_StockItems"])));
            }
        }
        #endregion

        #region Order_Processed
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Order_ProcessedRow : DataRow {
            
            private Order_ProcessedDataTable tableOrder_Processed;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Order_ProcessedRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrder_Processed = ((Order_ProcessedDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid pkOrderID {
                get {
                    return ((global::System.Guid)(this[this.tableOrder_Processed.pkOrderIDColumn]));
                }
                set {
                    this[this.tableOrder_Processed.pkOrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cFullName {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.cFullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cFullName\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.cFullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cEmailAddress {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.cEmailAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cEmailAddress\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.cEmailAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cShippingAddress {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.cShippingAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cShippingAddress\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.cShippingAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cPostCode {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.cPostCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cPostCode\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.cPostCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cCountry {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.cCountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cCountry\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.cCountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dReceievedDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrder_Processed.dReceievedDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dReceievedDate\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.dReceievedDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime dDispatchBy {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrder_Processed.dDispatchByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'dDispatchBy\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.dDispatchByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fPostageCost {
                get {
                    try {
                        return ((double)(this[this.tableOrder_Processed.fPostageCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fPostageCost\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.fPostageCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double fTotalCharge {
                get {
                    try {
                        return ((double)(this[this.tableOrder_Processed.fTotalChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fTotalCharge\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.fTotalChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cCurrency {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.cCurrencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cCurrency\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.cCurrencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int nAdditionalInfoID {
                get {
                    try {
                        return ((int)(this[this.tableOrder_Processed.nAdditionalInfoIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nAdditionalInfoID\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.nAdditionalInfoIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nAdditionalInfoType {
                get {
                    try {
                        return ((string)(this[this.tableOrder_Processed.nAdditionalInfoTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nAdditionalInfoType\' in table \'Order_Processed\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrder_Processed.nAdditionalInfoTypeColumn] = value;
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
