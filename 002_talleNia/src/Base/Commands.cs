/*
 * Builds ADO.NET command objects for the order, stock and reporting tables. InsertStockChangeLog
 * returns a SqlCommand that calls a stored procedure, and every other member returns an
 * OleDbCommand holding a text query. Each method creates a fresh command with its SQL, command
 * type and parameter values filled in, but with no connection or transaction, so the caller must
 * attach a connection and execute it. The class keeps no state, so the methods can be called in
 * any order and each result is independent. The OleDb queries use positional ? placeholders, so
 * the order of the Add calls, not the parameter names, decides which value meets which
 * placeholder.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace talleNia.Base
{
    class Commands
    {
        /// <summary>
        /// Builds a call to the AddStockChangeLog procedure that records one stock change for an
        /// item at a location; the command has no connection, so the caller must set Connection
        /// before executing it.
        /// </summary>
        public SqlCommand InsertStockChangeLog(Guid fkStockItemId, Guid fkStockLocationId, 
            DateTime changeDate,int stockNow, double StockValue, string changeTag,string changeType)
        {
            SqlCommand command;
            command = new SqlCommand("AddStockChangeLog");
            // With StoredProcedure, the command text is taken as a procedure name and the
            // parameters are passed to it by name, so their names must match the procedure's
            // parameter names, not their position.
            command.CommandType = System.Data.CommandType.StoredProcedure;

            command.Parameters.Add(new SqlParameter("fkStockItemId", System.Data.SqlDbType.UniqueIdentifier));
            command.Parameters.Add(new SqlParameter("fkStockLocationId", System.Data.SqlDbType.UniqueIdentifier));
            command.Parameters.Add(new SqlParameter("StockChangeDateTime", System.Data.SqlDbType.DateTime));
            command.Parameters.Add(new SqlParameter("StockNow", System.Data.SqlDbType.Int));
            command.Parameters.Add(new SqlParameter("StockValue", System.Data.SqlDbType.Float));
            // ChangeTag and ChangeType are sized 64, so SqlClient sends at most 64 characters of
            // each and cuts longer strings.
            command.Parameters.Add(new SqlParameter("ChangeTag", System.Data.SqlDbType.VarChar, 64));
            command.Parameters.Add(new SqlParameter("ChangeType", System.Data.SqlDbType.VarChar, 64));

            // Values are set by name only after all parameters exist; looking up a name that was
            // never added throws IndexOutOfRangeException, so a renamed parameter must change in
            // both places.
            command.Parameters["fkStockItemId"].Value = fkStockItemId;
            command.Parameters["fkStockLocationId"].Value = fkStockLocationId;
            command.Parameters["StockChangeDateTime"].Value = changeDate;
            command.Parameters["StockNow"].Value = stockNow;
            command.Parameters["StockValue"].Value = StockValue;
            command.Parameters["ChangeTag"].Value = changeTag;
            command.Parameters["ChangeType"].Value = changeType;

            return command;
        }

        /// <summary>
        /// Inserts a dummy order
        /// </summary>
        /// <returns></returns>
        public OleDbCommand InsertDummyOrder()
        {
            OleDbCommand command;
            // Inserts an Order row whose only supplied value is the marker 'dummyEntry' in
            // cFullName; DeleteDummyOrder finds rows by the same text, so the two strings must
            // stay identical.
            command = new OleDbCommand("INSERT INTO [Order] (cFullName) VALUES ('dummyEntry')");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Inserts a dummy stock item
        /// </summary>
        /// <returns></returns>
        public OleDbCommand InsertDummyStockItem()
        {
            OleDbCommand command;
            // Inserts a StockItems row marked by cItemNumber = 'dummyEntry'; DeleteDummyStockItem
            // removes it by that exact marker.
            command = new OleDbCommand("INSERT INTO [StockItems] (cItemNumber) VALUES ('dummyEntry')");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Delete dummy stock item.
        /// </summary>
        /// <returns>Command object.</returns>
        public OleDbCommand DeleteDummyStockItem()
        {
            OleDbCommand command;
            // Deletes every StockItems row whose cItemNumber equals the marker, not only the row
            // made by InsertDummyStockItem; calling it twice is harmless and the second run
            // affects 0 rows.
            command = new OleDbCommand("DELETE FROM [StockItems] WHERE cItemNumber ='dummyEntry'");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Delete dummy order.
        /// </summary>
        /// <returns>Command object.</returns>
        public OleDbCommand DeleteDummyOrder()
        {
            OleDbCommand command;
            // Deletes every Order row with cFullName 'dummyEntry', whichever code created it, so a
            // real order stored under that name would be removed as well.
            command = new OleDbCommand("DELETE FROM [Order] WHERE cFullName ='dummyEntry'");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Insert dummy order items.
        /// </summary>
        /// <returns>Command object.</returns>
        public OleDbCommand InsertDummyOrderItems()
        {
            OleDbCommand command;
            // Uses fkOrderID -1 as the marker instead of text; DeleteDummyOrderItems matches the
            // same -1, so both values must change together.
            command = new OleDbCommand("INSERT INTO [OrderItem] (fkOrderID) VALUES (-1);");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Delete dummy order items.
        /// </summary>
        /// <returns>Command object.</returns>
        public OleDbCommand DeleteDummyOrderItems()
        {
            OleDbCommand command;
            // Removes every OrderItem row with fkOrderID -1, regardless of how many such rows
            // exist.
            command = new OleDbCommand("DELETE FROM [OrderItem] WHERE fkOrderID =-1;");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }



    /// <summary>
    /// Inserts a processed order into the{Order_Processed} Table.
    /// </summary>
    /// <param name="pkOrderID">The Guid.</param>
    /// <param name="cFullName">The Customer's Name.</param>
    /// <param name="cEmailAddress">The Customer's Email Address.</param>
    /// <param name="cShippingAddress">The Cuatomer's Shipping Address.</param>
    /// <param name="cPostCode">The Cuatomer's PostCode.</param>
    /// <param name="cCountry">The Cuatomer's Country.</param>
    /// <param name="dReceievedDate">The Order's Received Date.</param>
    /// <param name="dDispatchBy">The Order's Dispatch By Date.</param>
    /// <param name="fPostageCost">The Order's Postage.</param>
    /// <param name="fTotalCharge">The Order's Total Charge.</param>
    /// <param name="cCurrency">The Order's Currency.</param>
    /// <param name="nAdditionalInfoID">ID for Additional Infor relevant to the type.</param>
    /// <param name="nAdditionalInfoType">The type of Additional Infor Recorded, e.g. eBay.</param>
    /// <param name="dProcessedDate">The Date the order is Processed.</param>
    /// <param name="cDispatchID">The ID of the Dispatched Order.</param>
    /// <param name="cPostTrackingNumber">The Order's Post Tracking Number.</param>
    /// <param name="nOrderId">Order ID</param>
    /// <returns>OleDbCommand.</returns>
        public OleDbCommand InsertProcessedOrder(Guid pkOrderID, string cFullName, string cEmailAddress,
            string cShippingAddress, string cPostCode, string cCountry, DateTime dReceievedDate,
            DateTime dDispatchBy, double fPostageCost, double fTotalCharge, string cCurrency,
            int nAdditionalInfoID, string nAdditionalInfoType, DateTime dProcessedDate,
            string cDispatchID, string cPostTrackingNumber,int nOrderId)
        {
            OleDbCommand command;
// Seventeen columns and seventeen placeholders; OleDb binds each ? by position, so the Add calls
// below follow this column list exactly, and moving or adding a column means moving or adding its
// Add call in the same place.
command = new OleDbCommand("INSERT INTO Order_Processed (pkOrderID,cFullName,cEmailAddress,cShippingAddress,cPostCode,cCountry,dReceievedDate,dDispatchBy,fPostageCost,fTotalCharge,cCurrency,nAdditionalInfoID,nAdditionalInfoType,dProcessedDate,cDispatchID,cPostTrackingNumber,nOrderId) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
            command.CommandType = System.Data.CommandType.Text;
            // OleDbType.Guid carries the order key, Date carries the three DateTime values, Double
            // the two money amounts and Integer the two whole-number ids.
            command.Parameters.Add(new OleDbParameter("pkOrderID", OleDbType.Guid));
            command.Parameters.Add(new OleDbParameter("cFullName", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cEmailAddress", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cShippingAddress", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cPostCode", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cCountry", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("dReceievedDate", OleDbType.Date));
            command.Parameters.Add(new OleDbParameter("dDispatchBy", OleDbType.Date));
            command.Parameters.Add(new OleDbParameter("fPostageCost", OleDbType.Double));
            command.Parameters.Add(new OleDbParameter("fTotalCharge", OleDbType.Double));
            command.Parameters.Add(new OleDbParameter("cCurrency", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("nAdditionalInfoID", OleDbType.Integer));
            command.Parameters.Add(new OleDbParameter("nAdditionalInfoType", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("dProcessedDate", OleDbType.Date));
            command.Parameters.Add(new OleDbParameter("cDispatchID", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cPostTrackingNumber", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("nOrderId", OleDbType.Integer));

            // Values are assigned by name, so the order of this block does not matter; only the
            // order of the Add calls above affects binding.
            command.Parameters["pkOrderID"].Value = pkOrderID;
            command.Parameters["cFullName"].Value = cFullName;
            command.Parameters["cEmailAddress"].Value = cEmailAddress;
            command.Parameters["cShippingAddress"].Value = cShippingAddress;
            command.Parameters["cPostCode"].Value = cPostCode;
            command.Parameters["cCountry"].Value = cCountry;
            command.Parameters["dReceievedDate"].Value = dReceievedDate;
            command.Parameters["dDispatchBy"].Value = dDispatchBy;
            command.Parameters["fPostageCost"].Value = fPostageCost;
            command.Parameters["fTotalCharge"].Value = fTotalCharge;
            command.Parameters["cCurrency"].Value = cCurrency;
            command.Parameters["nAdditionalInfoID"].Value = nAdditionalInfoID;
            command.Parameters["nAdditionalInfoType"].Value = nAdditionalInfoType;
            command.Parameters["dProcessedDate"].Value = dProcessedDate;
            command.Parameters["cDispatchID"].Value = cDispatchID;
            command.Parameters["cPostTrackingNumber"].Value = cPostTrackingNumber;
            command.Parameters["nOrderId"].Value = nOrderId;

            return command;
        }

        /// <summary>
        /// Inserts stock item into the (StockItems_Archive) table.
        /// </summary>
        /// <param name="pkStockID">The Guid.</param>
        /// <returns>OleDbCommand</returns>
        public OleDbCommand InsertArchiveStockItem(Guid pkStockID)
        {
            OleDbCommand command;
            // INSERT ... SELECT copies the StockItems row with this pkStockID into
            // StockItems_Archive in one statement and leaves the source row in place; if no row
            // has that id, nothing is inserted and ExecuteNonQuery reports 0 rows.
            command = new OleDbCommand("INSERT INTO StockItems_Archive (pkStockID,cItemNumber,cItemName,cDescription,fPricePerItem,fkStockControlStockItemId) SELECT pkStockID,cItemNumber,cItemName,cDescription,fPricePerItem,fkStockControlStockItemId FROM StockItems WHERE pkStockID=?");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("pkStockID", OleDbType.Guid));
            command.Parameters["pkStockID"].Value = pkStockID;

            return command;
        }

        /// <summary>
        /// Inserts an order item into the {OrderItem_Processed}.
        /// </summary>
        /// <param name="fkOrderID">The Guid.</param>
        /// <param name="fkStockID">Stock Guid.</param>
        /// <param name="nQty">Stock Quantity.</param>
        /// <param name="fPricePerUnit">Price.</param>
        /// <param name="ItemNumber">Item Number.</param>
        /// <returns>OleDbCommand</returns>
        public OleDbCommand InsertProcessedOrderItem(Guid fkOrderID, Guid fkStockID, int nQty, double fPricePerUnit,string ItemNumber)
        {
            OleDbCommand command;
            // The column list puts fPricePerUnit before nQty, and the Add calls follow that order;
            // the assignments below set nQty first, but they still bind correctly because
            // assignment is by name.
            command = new OleDbCommand("INSERT INTO OrderItem_Processed (fkOrderID,fkStockID,fPricePerUnit,nQty,ItemNumber) VALUES (?,?,?,?,?)");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("fkOrderID", OleDbType.Guid));
            command.Parameters.Add(new OleDbParameter("fkStockID", OleDbType.Guid));
            command.Parameters.Add(new OleDbParameter("fPricePerUnit", OleDbType.Double));
            command.Parameters.Add(new OleDbParameter("nQty", OleDbType.Integer));
            // ItemNumber is the only parameter here with an explicit size, 64.
            command.Parameters.Add(new OleDbParameter("ItemNumber", OleDbType.VarChar,64));

            command.Parameters["fkOrderID"].Value = fkOrderID;
            command.Parameters["fkStockID"].Value = fkStockID;
            command.Parameters["nQty"].Value = nQty;
            command.Parameters["fPricePerUnit"].Value = fPricePerUnit;
            command.Parameters["ItemNumber"].Value = ItemNumber;
            return command;
        }

        /// <summary>
        /// Inserts a new mapped item.
        /// </summary>
        public static OleDbCommand InsertMappedItem(Guid fkStockId, string itemTitle,
            string itemNumber, string CategoryName, int CategoryId)
        {
            OleDbCommand command;
            // Static, so it can be called without a Commands instance; it is the only static
            // insert builder in the class and adds one ItemNameMapping row linking a stock id to a
            // title, an item number and a category.
            command = new OleDbCommand("INSERT INTO ItemNameMapping (fkStockID,ItemTitle,cItemNumber,cCategoryName,CategoryId) VALUES (?,?,?,?,?)");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("fkStockID", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("itemTitle", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cItemNumber", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("cCategoryName", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("CategoryId", OleDbType.Integer));

            command.Parameters["fkStockID"].Value = fkStockId;
            command.Parameters["itemTitle"].Value = itemTitle;
            command.Parameters["cItemNumber"].Value = itemNumber;
            command.Parameters["cCategoryName"].Value = CategoryName;
            command.Parameters["CategoryId"].Value = CategoryId;
            return command;
        }



        /// <summary>
        /// Inserts order transaction log into the {OrderTransaction_Processed} Table.
        /// </summary>
        /// <param name="pkOrderId">The Guid.</param>
        /// <param name="TransactionData">The Transaction Data.</param>
        /// <returns>OleDbCommand.</returns>
        public OleDbCommand InsertProcessedTransactionLog(Guid pkOrderId, string TransactionData,string TransactionType)
        {
            OleDbCommand command;
            // Adds one log row per call; transactionDetailsProcessed later reads these rows back
            // by pkOrderId, and searchCommand's OrderTransaction_Processed branch searches their
            // TransactionData text.
            command = new OleDbCommand("INSERT INTO OrderTransaction_Processed (pkOrderId,TransactionData,TransactionType) VALUES (?,?,?)");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("pkOrderId", OleDbType.Guid));
            command.Parameters.Add(new OleDbParameter("TransactionData", OleDbType.VarChar));
            command.Parameters.Add(new OleDbParameter("TransactionType", OleDbType.VarChar));

            command.Parameters["pkOrderId"].Value = pkOrderId;
            command.Parameters["TransactionData"].Value = TransactionData;
            command.Parameters["TransactionType"].Value = TransactionType;

            return command;
        }

        /// <summary>
        /// Returns command for selecting archived stock item.
        /// </summary>
        /// <param name="pkStockId">The Stock Id.</param>
        /// <returns>OleDbCommand</returns>
        public OleDbCommand selectStockItemArchived(Guid pkStockId)
        {
            OleDbCommand command;
            // SELECT * returns the archive table's columns in its current layout, so readers that
            // index columns by position depend on that layout; there are zero rows when no
            // archived item has that id.
            command = new OleDbCommand("SELECT * FROM StockItems_Archive WHERE pkStockID = ?");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("pkStockID", OleDbType.Guid));
            command.Parameters["pkStockID"].Value = pkStockId;

            return command;
        }

        /// <summary>
        /// Returns the command to search the selected processed orders table.
        /// </summary>
        /// <param name="table">The table to search.</param>
        /// <param name="colname">The column name to search.</param>
        /// <param name="value">The value to search.</param>
        /// <returns>Command holding the SQL search.</returns>
        public OleDbCommand searchCommand(string table, string colname, string value)
        {
            // command stays null unless table exactly matches one of the four names below
            // (case-sensitive); any other value reaches the CommandType assignment with null and
            // throws NullReferenceException, so callers must pass one of those names.
            OleDbCommand command = null;
            if (table == "Order_Processed")
            {
                // Only this branch places caller text into the SQL, so the column name is filtered
                // down to letters, digits, '_' and '.'; for example "cFull Name;" becomes
                // "cFullName", while a qualified name such as Order_Processed.cFullName passes
                // through unchanged.
                StringBuilder safeColumn = new StringBuilder();
                foreach (char c in colname ?? "")
                {
                    if (char.IsLetterOrDigit(c) || c == '_' || c == '.')
                        safeColumn.Append(c);
                }
                command = new OleDbCommand("SELECT * FROM Order_Processed WHERE " +
                        safeColumn.ToString() + " LIKE ?");
            }
            else if (table == "StockItems_Archive")
            {
                // Searches archived item names and returns order fields with item number, name and
                // quantity; GROUP BY lists every selected column, so it collapses only rows that
                // are identical in all of them.
                command = new OleDbCommand("SELECT     Order_Processed.nOrderId,Order_Processed.pkOrderID,Order_Processed.dReceievedDate,Order_Processed.dProcessedDate,Order_Processed.fTotalCharge,Order_Processed.cCurrency,OrderItem_Processed.ItemNumber, StockItems_Archive.cItemName,OrderItem_Processed.nQty  FROM         ((StockItems_Archive INNER JOIN       OrderItem_Processed ON StockItems_Archive.pkStockID = OrderItem_Processed.fkStockID) INNER JOIN  Order_Processed ON OrderItem_Processed.fkOrderID = Order_Processed.pkOrderID)  WHERE     StockItems_Archive.cItemName LIKE ? GROUP BY Order_Processed.nOrderId,Order_Processed.pkOrderID,Order_Processed.dReceievedDate,Order_Processed.dProcessedDate,Order_Processed.fTotalCharge,Order_Processed.cCurrency,OrderItem_Processed.ItemNumber, StockItems_Archive.cItemName,OrderItem_Processed.nQty");
            }
            else if (table == "OrderTransaction_Processed")
            {
                // Returns all order columns plus the matched TransactionData, one row per matching
                // log entry, so an order with two matching log rows appears twice.
                command = new OleDbCommand("SELECT     Order_Processed.*,OrderTransaction_Processed.TransactionData " +
     " FROM         (OrderTransaction_Processed INNER JOIN " +
     " Order_Processed ON OrderTransaction_Processed.pkOrderId = Order_Processed.pkOrderID) " +
     " WHERE    OrderTransaction_Processed.TransactionData LIKE ?");
            }
            else if (table == "OrderItem_Processed")
            {
                // The same query as the StockItems_Archive branch, except that it filters on
                // OrderItem_Processed.ItemNumber instead of the archived item name.
                command = new OleDbCommand("SELECT     Order_Processed.nOrderId,Order_Processed.pkOrderID,Order_Processed.dReceievedDate,Order_Processed.dProcessedDate,Order_Processed.fTotalCharge,Order_Processed.cCurrency,OrderItem_Processed.ItemNumber, StockItems_Archive.cItemName,OrderItem_Processed.nQty  FROM         ((StockItems_Archive INNER JOIN       OrderItem_Processed ON StockItems_Archive.pkStockID = OrderItem_Processed.fkStockID) INNER JOIN  Order_Processed ON OrderItem_Processed.fkOrderID = Order_Processed.pkOrderID)  WHERE     OrderItem_Processed.ItemNumber LIKE ? GROUP BY Order_Processed.nOrderId,Order_Processed.pkOrderID,Order_Processed.dReceievedDate,Order_Processed.dProcessedDate,Order_Processed.fTotalCharge,Order_Processed.cCurrency,OrderItem_Processed.ItemNumber, StockItems_Archive.cItemName,OrderItem_Processed.nQty");
            }
            command.CommandType = System.Data.CommandType.Text;
            // Every branch has exactly one ? placeholder, so this single parameter serves all
            // four. The value is wrapped in % on both sides to match any substring, e.g. "abc"
            // becomes "%abc%". A null value concatenates to "%%", which matches any non-null text.
            command.Parameters.Add(new OleDbParameter("value", OleDbType.VarChar));
            command.Parameters["value"].Value = "%" + value + "%";
            return command;
        }

        /// <summary>
        /// Command for pulling transaction data.
        /// </summary>
        /// <returns>OleDbCommand</returns>
        public OleDbCommand transactionDetailsProcessed(Guid pkOrderId)
        {
            OleDbCommand command;
            // Returns only the TransactionData column for the order, one row for each log entry
            // stored under that pkOrderId.
            command = new OleDbCommand("SELECT TransactionData FROM OrderTransaction_Processed WHERE pkOrderId = ?");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("pkOrderId", OleDbType.Guid));
            command.Parameters["pkOrderId"].Value = pkOrderId;
            return command;
        }

        /// <summary>
        /// Order details for Processed.
        /// </summary>
        /// <returns>OleDbCommand</returns>
        public OleDbCommand orderDetailsProcessed(Guid pkOrderId)
        {
            OleDbCommand command;
            // Returns the full Order_Processed row for one order, or no rows if that id was never
            // processed.
            command = new OleDbCommand("SELECT * FROM Order_Processed WHERE pkOrderID = ?");
            command.CommandType = System.Data.CommandType.Text;
            command.Parameters.Add(new OleDbParameter("pkOrderID", OleDbType.Guid));
            command.Parameters["pkOrderID"].Value = pkOrderId;
            return command;
        }

        /// <summary>
        /// Lists the processed items of one order together with their archived name and
        /// stock-control id; because of the INNER JOIN, an item is listed only if its fkStockID has
        /// a matching StockItems_Archive row.
        /// </summary>
        public OleDbCommand orderItemsDetailsProcessed(Guid pkOrderId)
        {
            OleDbCommand command;
            command = new OleDbCommand("SELECT OrderItem_Processed.ItemNumber, OrderItem_Processed.fPricePerUnit, OrderItem_Processed.nQty, StockItems_Archive.cItemName,StockItems_Archive.fkStockControlStockItemId FROM OrderItem_Processed INNER JOIN StockItems_Archive ON OrderItem_Processed.fkStockID = StockItems_Archive.pkStockID WHERE OrderItem_Processed.fkOrderId = ?");
            command.CommandType = System.Data.CommandType.Text;
            // The parameter name's casing differs from pkOrderID elsewhere, but OleDb binding is
            // positional, so only the single ? matters.
            command.Parameters.Add(new OleDbParameter("fkOrderId", OleDbType.Guid));
            command.Parameters["fkOrderId"].Value = pkOrderId;
            return command;
        }

        /// <summary>
        /// Query stock item sales.
        /// </summary>
        /// <returns>OleDbCommand</returns>
        public static OleDbCommand queryStockedItemsSales()
        {
            OleDbCommand command;
            // The inner TOP 5 applies only to the first SELECT, so at most five
            // StockedProductSales rows are combined with all rows of the other two sources. UNION,
            // not UNION ALL, keeps one copy of rows that are equal in all four columns. The outer
            // query then sums qty and sales per title and currency and keeps the ten with the
            // highest summed sales. The qty = sum(qty) alias form is SQL Server syntax.
            command = new OleDbCommand("SELECT TOP 10 ItemTitle, qty = sum(qty), sales = sum(sales), cCurrency FROM ( " +
                 " SELECT TOP 5 ItemTitle, qty, sales, cCurrency FROM StockedProductSales UNION " +
                 "SELECT ItemTitle, qty, sales, cCurrency FROM StockedProductSales_Others " +
                 " UNION SELECT ItemTitle, qty, sales, cCurrency FROM TotalUnmatchedProductsInOrder) as grp GROUP BY ItemTitle,cCurrency ORDER BY sum(sales) DESC");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Query the total sales over time.
        /// </summary>
        /// <returns>OleDbCommand</returns>
        public static OleDbCommand queryTotalSales()
        {
            OleDbCommand command;
            // Casting to float and applying FLOOR drops the time of day: for example, a stored
            // value of 100.75 (day 100 at 18:00) becomes 100, midnight of that day. Sales are
            // therefore summed and ordered per calendar day.
            command = new OleDbCommand("SELECT CAST(FLOOR(CAST(saledate AS float)) AS datetime) as saledate, Sum(sales) as sales FROM ConvertedSales GROUP BY CAST(FLOOR(CAST(saledate AS float)) AS datetime) ORDER BY CAST(FLOOR(CAST(saledate AS float)) AS datetime)");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Query the low stock view.
        /// </summary>
        /// <returns>OleDbCommand</returns>
        public static OleDbCommand queryLowStock()
        {
            OleDbCommand command;
            // Lists the LowStock view with the lowest Quantity first.
            command = new OleDbCommand("SELECT * FROM LowStock ORDER BY Quantity");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Query the performance view.
        /// </summary>
        /// <returns>OleDbCommand</returns>
        public static OleDbCommand queryPerformance()
        {
            OleDbCommand command;
            // Each view's rows are tagged with a short type code so callers can tell the six
            // periods apart; because of the tag, UNION cannot merge equal rows from different
            // views. All six views must return the same number of columns, with compatible types,
            // for the UNION to run.
            command = new OleDbCommand(" SELECT 'TM' as type,* FROM PerformanceSales_ThisMonth" +
                " UNION SELECT 'RM' as type,* FROM PerformanceSales_RollingMonth" +
                " UNION SELECT 'TY' as type,* FROM PerformanceSales_ThisYear" +
                " UNION SELECT 'LM' as type,* FROM PerformanceSales_LastMonth" +
                " UNION SELECT 'LRM' as type,* FROM PerformanceSales_LastRollingMonth" +
                " UNION SELECT 'LY' as type,* FROM PerformanceSales_LastYear ");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Reads the ItemValue rows of ApplicationData whose Type is 'PS' and whose ItemText equals
        /// the given country, ordered by SortOrder.
        /// </summary>
        public static OleDbCommand queryPostalTracking(string country)
        {
             OleDbCommand command;
            command = new OleDbCommand( " SELECT ItemValue FROM ApplicationData WHERE Type='PS' AND ItemText =?" +
                " ORDER BY SortOrder");
            command.Parameters.Add(new OleDbParameter("ItemText", OleDbType.Char));
            command.Parameters["ItemText"].Value = country;

            // Setting CommandType after the parameters has no effect on the result, because
            // nothing runs until the caller executes the command.
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }

        /// <summary>
        /// Returns each country with its currency, sorted by country name.
        /// </summary>
        public static OleDbCommand queryListCountries()
        {
            OleDbCommand command;
            command = new OleDbCommand(" SELECT cCountry,cCurrency FROM ListCountries" +
                " ORDER BY cCountry");
            command.CommandType = System.Data.CommandType.Text;
            return command;
        }
      
    }
}
