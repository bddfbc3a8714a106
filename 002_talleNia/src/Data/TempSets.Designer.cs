namespace talleNia.Data {
    using System;
    using System.Data;
    using System.Collections;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class TempSets : DataSet {
        
        private AvailableStockItemDataTable tableAvailableStockItem;
        
        public TempSets() {
            this.BeginInit();
            this.DataSetName = "TempSets";
            this.Namespace = "http://tempuri.org/TempSets.xsd";
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.Tables.Add(this.tableAvailableStockItem = new AvailableStockItemDataTable());
            this.EndInit();
        }
        
        public AvailableStockItemDataTable AvailableStockItem { get { return this.tableAvailableStockItem; } }
        
        /// <summary>Stock items offered for selection (filled in memory only).</summary>
        public partial class AvailableStockItemDataTable : DataTable, IEnumerable {
            public AvailableStockItemDataTable() : base("AvailableStockItem") {
                this.PrimaryKey = new DataColumn[] { this.Columns.Add("pkStockItemId", typeof(Guid)) };
                this.Columns.Add("ItemName", typeof(string));
                this.Columns.Add("ItemNumber", typeof(string));
            }
            public IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
        }
    }
}
