/*
 * Searches processed orders by a chosen criterion and acts on the orders selected in the grid.
 * Init fills comboSearch from searchColumns, and btnFind_Click uses the selected index to pick a
 * column and table, runs the search over OLE DB and adds one grid row per result. Copy, ReturnItem
 * and Delete each reload processed orders for the row's date, find the order by its hidden
 * pkOrderID, act on it, then rerun the search to refresh the grid; ViewTransaction only reads.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using talleNia.Base;
using talleNia.Windows;
using static talleNia.Data.OrderManagement;
using talleNia.Utils;
using System.Data.OleDb;

namespace talleNia.Controls.OrderManagement
{
    public partial class orderSearchControl : flatControl
    {
        private ApplicationBase AppBase;
        /// <summary>
        /// Each entry is a string[3] of display label, column name and table name. Entries are in
        /// the same order as comboSearch items, so one SelectedIndex indexes both. The two
        /// transaction entries have an empty column name; their matching is done in code against
        /// TransactionData.
        /// </summary>
        private ArrayList searchColumns = new ArrayList();
        /// <summary>
        /// Shared builder of the search and transaction-detail commands; each command gets its
        /// connection assigned before it runs.
        /// </summary>
        Commands commands = new Commands();

        /// <summary>
        /// Only stores appBase; child controls are created later in Init, so nothing here touches
        /// them.
        /// </summary>
        public orderSearchControl(ApplicationBase appBase)
        {
            AppBase = appBase;
        }
        public override void Init()
        {
            InitializeComponent();
            // The first strings are the names OnToolBarButtonClick compares, so renaming one here
            // needs the same change there.
            setToolbarCustom(new StandardButton("Copy", "Reinstate copy", "copy", true),
                            new StandardButton("Returned", "Returned", "return", true),
                            new StandardButton("Transaction", "View Transaction", "script", true),
                            new StandardButton("Delete", "Delete", "Delete", true),
                            new StandardButton("Exit", "Exit", "Exit", true));
            ButtonEnabled("Save", false);
            controlTitle.Text = title;

            // Adding an entry needs its table to be one of the names btnFind_Click branches on, or
            // matching rows are read but never shown.
            searchColumns.Add(new string[] { "Full name", "cFullName" ,"Order_Processed"});
            searchColumns.Add(new string[] { "Email Address", "cEmailAddress", "Order_Processed" });
            searchColumns.Add(new string[] { "Shipping address", "cShippingAddress", "Order_Processed" });
            searchColumns.Add(new string[] { "Post Code", "cPostCode", "Order_Processed" });
            searchColumns.Add(new string[] { "Country", "cCountry", "Order_Processed" });
            searchColumns.Add(new string[] { "Postal Tracking number", "cPostTrackingNumber", "Order_Processed" });
            searchColumns.Add(new string[] { "Dispatch ID", "cDispatchID", "Order_Processed" });
            searchColumns.Add(new string[] { "Item Number", "ItemNumber", "OrderItem_Processed" });
            searchColumns.Add(new string[] { "Item Name", "cItemName", "StockItems_Archive" });
            searchColumns.Add(new string[] { "Order Id", "nOrderid", "Order_Processed" });
            searchColumns.Add(new string[] { "Transaction Data", "", "OrderTransaction_Processed" });
            searchColumns.Add(new string[] { "Auction buyer Id", "", "OrderTransaction_Processed" });
            // Adds labels in list order so combo index i maps to searchColumns[i].
            foreach (string[] s in searchColumns)
            {
                comboSearch.Items.Add(s[0]);
            }
        }
        /// <summary>
        /// Checks run independently; a button name that matches none does nothing.
        /// </summary>
        protected override void OnToolBarButtonClick(object sender, EventArgs e)
        {
            if ((sender as ButtonSpec).UniqueName == "Copy")
            {
                Copy();
            }
            if ((sender as ButtonSpec).UniqueName == "Returned")
            {
                ReturnItem();
            }
            if ((sender as ButtonSpec).UniqueName == "Exit")
            {
                Close();
            }
            if ((sender as ButtonSpec).UniqueName == "Transaction")
            {
                ViewTransaction();
            }
            if ((sender as ButtonSpec).UniqueName == "Delete")
            {
                Delete();
            }
        }

        /// <summary>
        /// Asks per selected row; answering No breaks the loop, so that row and all later rows are
        /// left alone. Each confirmed order is deleted and saved before the next row is handled.
        /// </summary>
        private void Delete()
        {
            codeHelper c = new codeHelper();
            foreach (DataGridViewRow r in _dataGrid.SelectedRows)
            {
                if (MessageBox.Show("Are you sure you want to delete order id " + r.Cells["nOrderId"].Value.ToString() + "?", "Delete order", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) break;

                // Passing the row's date as both start and end loads that one day, which must be
                // loaded for FindBypkOrderID to find the order. The cell holds dProcessedDate, as
                // filled by btnFind_Click.
                AppBase.ApplicationData.OrderData.RefillProcessedOrders(DateTime.Parse(r.Cells["colDispatchDate"].Value.ToString()).Date, DateTime.Parse(r.Cells["colDispatchDate"].Value.ToString()).Date, AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
                Order_ProcessedRow r1 = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID((Guid)r.Cells["pkOrderID"].Value);
                // If the order is not in the reloaded data, nothing is deleted but the save still
                // runs.
                if (r1 != null)
                {
                    r1.Delete();
                }
                AppBase.ApplicationData.OrderData.SaveProcessedOrderChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
            }
            // Refreshes the grid; it does nothing if no criterion is selected.
            btnFind_Click(null, null);
        }

        /// <summary>
        /// Like Delete, a No answer stops the loop. A confirmed order is copied into the
        /// unprocessed order tables with its items and transactions, then saved.
        /// </summary>
        private void Copy()
        {
            codeHelper c = new codeHelper();
            foreach (DataGridViewRow r in _dataGrid.SelectedRows)
            {
                if (MessageBox.Show("Are you sure you want to create a copy of order id " + r.Cells["nOrderId"].Value.ToString() + " and place it into unprocessed orders?", "Copy and place into unprocessed", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) break;

                AppBase.ApplicationData.OrderData.RefillProcessedOrders(DateTime.Parse(r.Cells["colDispatchDate"].Value.ToString()).Date, DateTime.Parse(r.Cells["colDispatchDate"].Value.ToString()).Date, AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
                Order_ProcessedRow r1 = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID((Guid)r.Cells["pkOrderID"].Value);
                if (r1 != null)
                {
                    // A new Guid and a number from generateOrderID give the copy its own keys,
                    // separate from the processed original.
                    OrderRow o = AppBase.ApplicationData.OrderData.Order.AddOrderRow(
                        Guid.NewGuid(),
                        r1.cFullName,
                        r1.cEmailAddress,
                        r1.cShippingAddress,
                        r1.cPostCode,
                        r1.cCountry,
                        r1.dReceievedDate,
                        r1.dDispatchBy,
                        r1.fPostageCost,
                        r1.fTotalCharge,
                        r1.cCurrency,
                        r1.nAdditionalInfoType,
                        "", codeHelper.generateOrderID(AppBase), 0);

                    // Items are linked to the new order row o, which must be added first.
                    foreach (OrderItem_ProcessedRow c1 in r1.GetOrderItem_ProcessedRows())
                    {
                        // The archived item's name, number and unit price are used to look up a
                        // stock item for the new item row.
                        AppBase.ApplicationData.OrderData.OrderItem.AddOrderItemRow(o, AppBase.ApplicationData.OrderData.stockItemByName(c1.StockItems_ArchiveRow.cItemName, c1.ItemNumber, "", c1.fPricePerUnit), c1.fPricePerUnit, c1.nQty, c1.ItemNumber);
                        
                    }
                    foreach (OrderTransaction_ProcessedRow o1 in r1.GetOrderTransaction_ProcessedRows())
                    {
                        AppBase.ApplicationData.OrderData.OrderTransaction.AddOrderTransactionRow(o, o1.TransactionData, o1.TransactionType);
                    }

                    // Saving once per order writes the order, its items and transactions together.
                    AppBase.ApplicationData.OrderData.OrderSaveChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
                }

            }
            btnFind_Click(null, null);
        }
        /// <summary>
        /// No confirmation here; for each selected row a modal return dialog opens, one after
        /// another, and the grid refreshes after the last closes.
        /// </summary>
        private void ReturnItem()
        {

            foreach (DataGridViewRow r in _dataGrid.SelectedRows)
            {
                AppBase.ApplicationData.OrderData.RefillProcessedOrders(DateTime.Parse(r.Cells["colDispatchDate"].Value.ToString()).Date, DateTime.Parse(r.Cells["colDispatchDate"].Value.ToString()).Date, AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
                Order_ProcessedRow r1 = AppBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID((Guid)r.Cells["pkOrderID"].Value);
                if (r1 != null)
                {
                    frmReturnItem frm = new frmReturnItem(AppBase, r1.pkOrderID);
                    frm.ShowDialog();
                }
            }
            btnFind_Click(null, null);
        }
        /// <summary>
        /// Opens a connection per selected row; each result row opens its own non-modal viewer
        /// showing the first column's text. The grid is not refreshed.
        /// </summary>
        private void ViewTransaction()
        {
            foreach (DataGridViewRow r in _dataGrid.SelectedRows)
            {
                OleDbConnection connection = new OleDbConnection(AppBase.ApplicationSettings.OrderManagamentConnectonStringOLEDB);
                connection.Open();
                OleDbCommand command = commands.transactionDetailsProcessed((Guid)r.Cells["pkOrderID"].Value);
                command.Connection = connection;
                // With CloseConnection, closing the reader would also close the connection.
                OleDbDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                while (reader.Read())
                {
                    transactionViewer v = new transactionViewer(reader[0].ToString());
                    v.Show();
                }
                command.Connection.Close();
            }
        }
        public override string title
        {
            get { return "Search Processed Orders"; }
        }
        /// <summary>
        /// Disposes the parent container, which takes this control down with it.
        /// </summary>
        private void Close()
        {
            this.Parent.Dispose();
        }
        /// <summary>
        /// Returns a new instance sharing AppBase; its Init still has to be called before use.
        /// </summary>
        public override object Clone()
        {
            return new orderSearchControl(AppBase);

        }
        public override void bindData()
        {

        }

        /// <summary>
        /// Runs a search for the selected criterion and text and fills the grid. Grid columns in
        /// order: received date, dispatch date (filled from dProcessedDate), match text, "total
        /// currency" such as "12.50 GBP", then the hidden pkOrderId and nOrderId.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (comboSearch.SelectedIndex == -1) return;

            // Clearing first keeps old results from mixing with the new ones.
            _dataGrid.Rows.Clear();

            string col = ((string[])searchColumns[comboSearch.SelectedIndex])[1];
            string table = ((string[])searchColumns[comboSearch.SelectedIndex])[2];
            codeHelper ch = new codeHelper();
            OleDbConnection connection = new OleDbConnection(AppBase.ApplicationSettings.OrderManagamentConnectonStringOLEDB);
            connection.Open();
            OleDbCommand command = commands.searchCommand(table, col, txtSearchBox.Text);
            command.Connection = connection;
            OleDbDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            while (reader.Read())
            {
                
                if (table == "Order_Processed")
                {
                    // For order-table searches the match column shows the searched column's own
                    // value.
                    _dataGrid.Rows.Add(reader["dReceievedDate"], reader["dProcessedDate"], reader[col], reader["fTotalCharge"] + " " + reader["cCurrency"], reader["pkOrderId"], reader["nOrderId"]);
                }
                else if (table == "StockItems_Archive" || table == "OrderItem_Processed")
                {
                    // Item searches show number, name and quantity, e.g. item 4411, "Mug", qty 2
                    // gives "4411 - Mug x 2".
                    _dataGrid.Rows.Add(reader["dReceievedDate"], reader["dProcessedDate"], reader["ItemNumber"] + " - " + reader["cItemName"] + " x " + reader["nQty"], reader["fTotalCharge"] + " " + reader["cCurrency"], reader["pkOrderId"], reader["nOrderId"]);
                }
                else if (table == "OrderTransaction_Processed")
                {
                    // The whole line is uppercased before it is split into key/value pairs, so
                    // keys and values both show in upper case. The last pair whose value contains
                    // the search text, ignoring case, is shown; e.g. searching "ab" over X=CAB and
                    // Y=ABC shows "Y=ABC". If none match, the column is empty.
                    string parameters = reader["TransactionData"].ToString().ToUpper();
                    string found = "";
                    ArrayList pairs = ch.getParametersFromLine(parameters);
                    foreach (KeyValue k in pairs)
                    {
                        if (k.val.ToUpper().IndexOf(txtSearchBox.Text.ToUpper()) >= 0)
                        {
                            found = k.key + "=" + k.val;
                        }
                    }
                    _dataGrid.Rows.Add(reader["dReceievedDate"], reader["dProcessedDate"], found, reader["fTotalCharge"] + " " + reader["cCurrency"], reader["pkOrderId"], reader["nOrderId"]);

                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            reader.Close();
        }
    }
}
