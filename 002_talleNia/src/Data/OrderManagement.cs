using System;
using System.Data;
using static talleNia.Data.TypedRows;
using System.Data.SqlClient;
using talleNia.Utils;
using talleNia.Data.OrderManagementTableAdapters;

namespace talleNia.Data
{
    /// <summary>
    /// Loading and saving of the order tables. Outstanding orders (Order, OrderItem, StockItems,
    /// OrderTransaction) are loaded whole; processed orders are loaded one dispatch-date range at a
    /// time. Child tables are filled before their parents and parents cleared first, so a grid bound
    /// to the parent never sees a row whose items are not there yet.
    /// </summary>
    public partial class OrderManagement
    {
        private string connectionString;
        private bool ordersFilled = false;
        private bool countriesFilled = false;

        /// <summary>
        /// Raised by RefillOrders just before the Order table is emptied.
        /// </summary>
        public event EventHandler BeforeOrderTableCleared;

        public Order_ProcessedDataTable OrderProcessed
        {
            get { return this.Order_Processed; }
        }

        public OrderTransaction_ProcessedDataTable OrderTransactionProcessed
        {
            get { return this.OrderTransaction_Processed; }
        }

        /// <summary>
        /// The countries, sorted by name, read once on first use.
        /// </summary>
        public ListCountriesDataTable listOfCountries
        {
            get
            {
                if (!countriesFilled)
                {
                    Fill(new ListCountriesTableAdapter(), this.ListCountries, connectionString, null);
                    countriesFilled = true;
                }
                return this.ListCountries;
            }
        }

        /// <summary>
        /// Remembers the connection string and loads the outstanding orders the first time only.
        /// </summary>
        public void OrderInit(string connectionString)
        {
            this.connectionString = connectionString;
            if (!ordersFilled)
            {
                RefillOrders(connectionString);
            }
        }

        /// <summary>
        /// Reloads all outstanding orders, their items, transactions and the order-side stock items;
        /// unsaved changes to them are lost.
        /// </summary>
        public void RefillOrders(string connectionString)
        {
            if (BeforeOrderTableCleared != null)
            {
                BeforeOrderTableCleared(this, EventArgs.Empty);
            }
            this.Order.Clear();
            Fill(new StockItemsTableAdapter(), this.StockItems, connectionString, null);
            Fill(new OrderItemTableAdapter(), this.OrderItem, connectionString, null);
            Fill(new OrderTransactionTableAdapter(), this.OrderTransaction, connectionString, null);
            Fill(new OrderTableAdapter(), this.Order, connectionString, null);
            ordersFilled = true;
        }

        /// <summary>
        /// Loads the processed orders whose dProcessedDate falls on the days from..to (both whole
        /// days), with their items, archived stock items and transactions.
        /// </summary>
        public void RefillProcessedOrders(DateTime from, DateTime to, string connectionString)
        {
            string range = "[dProcessedDate] >= @from AND [dProcessedDate] < @to";
            string orders = "SELECT [pkOrderID] FROM [Order_Processed] WHERE " + range;
            this.Order_Processed.Clear();
            Fill(new StockItems_ArchiveTableAdapter(), this.StockItems_Archive, connectionString,
                "[pkStockID] IN (SELECT [fkStockID] FROM [OrderItem_Processed] WHERE [fkOrderID] IN (" + orders + "))", from.Date, to.Date.AddDays(1));
            Fill(new OrderItem_ProcessedTableAdapter(), this.OrderItem_Processed, connectionString, "[fkOrderID] IN (" + orders + ")", from.Date, to.Date.AddDays(1));
            Fill(new OrderTransaction_ProcessedTableAdapter(), this.OrderTransaction_Processed, connectionString, "[pkOrderId] IN (" + orders + ")", from.Date, to.Date.AddDays(1));
            Fill(new Order_ProcessedTableAdapter(), this.Order_Processed, connectionString, range, from.Date, to.Date.AddDays(1));
        }

        /// <summary>
        /// Writes the changes of Order, OrderItem, OrderTransaction and StockItems. A deleted order
        /// takes its items and transaction with it; they are deleted before the order and new ones
        /// inserted after it.
        /// </summary>
        public void OrderSaveChanges(string connectionString)
        {
            foreach (DataRow order in this.Order.Select(null, null, DataViewRowState.Deleted))
            {
                DeleteChildren(order, "Order_OrderItem");
                DeleteChildren(order, "Order_OrderTransaction");
            }
            Save(new OrderItemTableAdapter(), connectionString, this.OrderItem, DataViewRowState.Deleted);
            Save(new OrderTransactionTableAdapter(), connectionString, this.OrderTransaction, DataViewRowState.Deleted);
            Save(new StockItemsTableAdapter(), connectionString, this.StockItems, Changes);
            Save(new OrderTableAdapter(), connectionString, this.Order, Changes);
            Save(new OrderItemTableAdapter(), connectionString, this.OrderItem, Changes);
            Save(new OrderTransactionTableAdapter(), connectionString, this.OrderTransaction, Changes);
        }

        /// <summary>
        /// Writes the changes of the processed orders; a deleted order takes its items and
        /// transaction with it. Archived stock items stay.
        /// </summary>
        public void SaveProcessedOrderChanges(string connectionString)
        {
            foreach (DataRow order in this.Order_Processed.Select(null, null, DataViewRowState.Deleted))
            {
                DeleteChildren(order, "Order_Processed_OrderItem_Processed");
                DeleteChildren(order, "Order_Processed_OrderTransaction_Processed");
            }
            Save(new OrderItem_ProcessedTableAdapter(), connectionString, this.OrderItem_Processed, DataViewRowState.Deleted);
            Save(new OrderTransaction_ProcessedTableAdapter(), connectionString, this.OrderTransaction_Processed, DataViewRowState.Deleted);
            Save(new Order_ProcessedTableAdapter(), connectionString, this.Order_Processed, Changes);
            Save(new OrderItem_ProcessedTableAdapter(), connectionString, this.OrderItem_Processed, Changes);
            Save(new OrderTransaction_ProcessedTableAdapter(), connectionString, this.OrderTransaction_Processed, Changes);
        }

        /// <summary>
        /// The order-side stock item with this name and item number; a new one (saved with the
        /// next OrderSaveChanges) when there is none.
        /// </summary>
        public StockItemsRow stockItemByName(string itemName, string itemNumber, string description, double price)
        {
            foreach (StockItemsRow row in this.StockItems)
            {
                if (row.RowState != DataRowState.Deleted && row["cItemName"].ToString() == (itemName ?? "") && row["cItemNumber"].ToString() == (itemNumber ?? ""))
                {
                    return row;
                }
            }
            return AddRow<StockItemsRow>(this.StockItems, Guid.NewGuid(), itemNumber, itemName, description, price);
        }

        /// <summary>
        /// What the label and invoice printers need of one outstanding order. The label address is
        /// the shipping address with the name, post code and country added where it lacks them; the
        /// payment reference is the txn_id of the order's transaction record.
        /// </summary>
        public structures.OrdersAndItems orderInformation(Guid pkOrderId)
        {
            OrderRow order = this.Order.FindBypkOrderID(pkOrderId);
            if (order == null)
            {
                throw new DataException("Order " + pkOrderId.ToString() + " is not among the outstanding orders.");
            }
            string address = order["cShippingAddress"].ToString().Trim();
            string name = order["cFullName"].ToString().Trim();
            if (name != "" && !address.StartsWith(name, StringComparison.OrdinalIgnoreCase))
            {
                address = name + "\r\n" + address;
            }
            foreach (string part in new string[] { order["cPostCode"].ToString().Trim(), order["cCountry"].ToString().Trim() })
            {
                if (part != "" && address.IndexOf(part, StringComparison.OrdinalIgnoreCase) < 0)
                {
                    address += "\r\n" + part;
                }
            }

            string paymentReference = "";
            foreach (OrderTransactionRow transaction in order.GetOrderTransactionRows())
            {
                foreach (string pair in transaction["TransactionData"].ToString().Split('&'))
                {
                    if (pair.StartsWith("txn_id="))
                    {
                        paymentReference = pair.Substring(7);
                    }
                }
            }

            OrderItemRow[] items = order.GetOrderItemRows();
            structures.ItemData[] itemDetails = new structures.ItemData[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                itemDetails[i].itemNumber = items[i]["ItemNumber"].ToString();
                itemDetails[i].itemTitle = items[i].StockItemsRow == null ? "" : items[i].StockItemsRow["cItemName"].ToString();
                itemDetails[i].quantity = items[i].IsnQtyNull() ? 0 : items[i].nQty;
                itemDetails[i].itemPrice = items[i].IsfPricePerUnitNull() ? 0 : items[i].fPricePerUnit;
            }

            structures.LabelData label = new structures.LabelData(address, order["cDispatchID"].ToString(),
                order["nOrderId"].ToString(), paymentReference, order["cPostCode"].ToString(), order.pkOrderID);
            return new structures.OrdersAndItems(order.pkOrderID, label, itemDetails,
                order.IsfTotalChargeNull() ? 0 : order.fTotalCharge, order["cCurrency"].ToString(),
                order.IsfPostageCostNull() ? 0 : order.fPostageCost);
        }

        /// <summary>
        /// The order-side stock item for an item sold under this title and number: the one the
        /// ItemNameMapping table maps the title to, else the StockItems row with this name and
        /// number, else a new StockItems row priced at unitCost. Guid.Empty when the item has
        /// neither a name nor a number.
        /// </summary>
        public static Guid ItemTitle_To_StockItem(string itemName, string itemNumber, double unitCost, SqlConnection conn)
        {
            itemName = itemName ?? "";
            itemNumber = itemNumber ?? "";
            SqlCommand mapping = new SqlCommand("SELECT [fkStockID] FROM [ItemNameMapping] WHERE [ItemTitle] = @ItemTitle", conn);
            mapping.Parameters.Add("@ItemTitle", SqlDbType.NVarChar, 255).Value = itemName;
            object id = mapping.ExecuteScalar();
            if (id != null && id != DBNull.Value)
            {
                return id is Guid ? (Guid)id : new Guid(id.ToString());
            }

            SqlCommand find = new SqlCommand("SELECT [pkStockID] FROM [StockItems] WHERE [cItemName] = @cItemName AND [cItemNumber] = @cItemNumber", conn);
            find.Parameters.Add("@cItemName", SqlDbType.NVarChar, 255).Value = itemName;
            find.Parameters.Add("@cItemNumber", SqlDbType.NVarChar, 64).Value = itemNumber;
            id = find.ExecuteScalar();
            if (id != null && id != DBNull.Value)
            {
                return (Guid)id;
            }
            if (itemName == "" && itemNumber == "")
            {
                return Guid.Empty;
            }

            Guid stockId = Guid.NewGuid();
            SqlCommand insert = new SqlCommand("INSERT INTO [StockItems] ([pkStockID], [cItemNumber], [cItemName], [fPricePerItem]) VALUES (@pkStockID, @cItemNumber, @cItemName, @fPricePerItem)", conn);
            insert.Parameters.Add("@pkStockID", SqlDbType.UniqueIdentifier).Value = stockId;
            insert.Parameters.Add("@cItemNumber", SqlDbType.NVarChar, 64).Value = itemNumber;
            insert.Parameters.Add("@cItemName", SqlDbType.NVarChar, 255).Value = itemName;
            insert.Parameters.Add("@fPricePerItem", SqlDbType.Float).Value = unitCost;
            insert.ExecuteNonQuery();
            return stockId;
        }

        /// <summary>
        /// Adds one line to a saved order.
        /// </summary>
        public static void AddOrderItem(Guid orderId, string itemNumber, int quantity, Guid stockId, double unitCost, SqlConnection conn)
        {
            SqlCommand insert = new SqlCommand("INSERT INTO [OrderItem] ([fkOrderID], [fkStockID], [fPricePerUnit], [nQty], [ItemNumber]) VALUES (@fkOrderID, @fkStockID, @fPricePerUnit, @nQty, @ItemNumber)", conn);
            insert.Parameters.Add("@fkOrderID", SqlDbType.UniqueIdentifier).Value = orderId;
            insert.Parameters.Add("@fkStockID", SqlDbType.UniqueIdentifier).Value = stockId;
            insert.Parameters.Add("@fPricePerUnit", SqlDbType.Float).Value = unitCost;
            insert.Parameters.Add("@nQty", SqlDbType.Int).Value = quantity;
            insert.Parameters.Add("@ItemNumber", SqlDbType.NVarChar, 64).Value = (object)itemNumber ?? DBNull.Value;
            insert.ExecuteNonQuery();
        }

        private static void DeleteChildren(DataRow deletedParent, string relation)
        {
            foreach (DataRow child in deletedParent.GetChildRows(relation, DataRowVersion.Original))
            {
                child.Delete();
            }
        }

        private const DataViewRowState Changes = DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted;

        private static void Save<TTable>(TableAdapterBase<TTable> adapter, string connectionString, TTable table, DataViewRowState states) where TTable : DataTable, new()
        {
            adapter.Connection.ConnectionString = connectionString;
            adapter.Update(table.Select(null, null, states));
            adapter.Connection.Close();
        }

        /// <summary>
        /// Fills the table with the rows meeting condition (null: all rows); a condition's @from
        /// and @to take the two dates given.
        /// </summary>
        private static void Fill<TTable>(TableAdapterBase<TTable> adapter, TTable table, string connectionString, string condition, params DateTime[] range) where TTable : DataTable, new()
        {
            adapter.Connection.ConnectionString = connectionString;
            if (condition == null)
            {
                adapter.Fill(table);
            }
            else
            {
                adapter.FillWhere(table, condition,
                    new SqlParameter("@from", SqlDbType.DateTime) { Value = range[0] },
                    new SqlParameter("@to", SqlDbType.DateTime) { Value = range[1] });
            }
            adapter.Connection.Close();
        }
    }
}
