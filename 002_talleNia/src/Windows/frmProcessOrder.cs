/*
 * Builds the dispatch view for one order from the in-memory OrderData and writes the order out
 * when Process is pressed. The constructor finds the order by orderId and fills the header,
 * customer box, item grid and dispatch id, then asks Packaging for the postage. If the order is
 * missing, Process is disabled. btnProcess_Click applies the tracking number rule and then runs
 * Dispatch. Dispatch inserts the processed rows over one OleDb connection and calls the stock,
 * manifest and eBay helpers. It then deletes the order, saves through the SQL connection string
 * and reloads orders and stock.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Xml;
using talleNia.Base;
using talleNia.Classes;
using talleNia.Data;
using talleNia.Data.BL;
using talleNia.Data.BL.Transactions;
using talleNia.Data.DataWorker;
using talleNia.Integration.DespatchExpress;
using talleNia.Integration.eBayIntegration;
using talleNia.Utils;

namespace talleNia.Windows
{
    /// <summary>
    /// Shows one outstanding order with its items and postage. Process dispatches it: the order,
    /// its items (with their products archived) and its transaction move to the processed tables
    /// with the dispatch id and tracking number, its items leave stock, the postage goes on the
    /// manifest and an eBay sale is queued to be marked shipped. The dialog returns OK once the
    /// order is dispatched, Ignore to go on with the next order of a batch and Abort to stop it.
    /// </summary>
    public partial class frmProcessOrder : Form
    {
        private ApplicationBase AppBase;
        private Guid orderId;
        /// <summary>
        /// Stays null when the postage lookup threw; btnProcess_Click then skips the tracking check
        /// and Dispatch skips the manifest.
        /// </summary>
        private PostageOrder postage;
        /// <summary>
        /// Builds OleDbCommand objects; Execute and the archive lookup attach the connection to
        /// each one before running it.
        /// </summary>
        private Commands commands = new Commands();

        /// <summary>
        /// Every caller passes false for the third argument; nothing shows what true would mean, so
        /// it changes nothing here.
        /// </summary>
        public frmProcessOrder(ApplicationBase appBase, Guid orderId, bool unused)
        {
            InitializeComponent();
            this.AppBase = appBase;
            this.orderId = orderId;
            OrderManagement.OrderRow order = appBase.ApplicationData.OrderData.Order.FindBypkOrderID(orderId);
            if (order == null)
            {
                lblOrder.Text = "The order is no longer among the outstanding orders";
                btnProcess.Enabled = false;
                return;
            }
            string[] statuses = { "Unpaid", "Paid", "Returned", "Payment pending" };
            // nStatus indexes the status names, so 1 shows "Paid"; a value outside 0 to 3, such as
            // 7, is shown as the bare number.
            lblOrder.Text = "Order " + order["nOrderId"] + " - " + (order.nStatus >= 0 && order.nStatus < statuses.Length ? statuses[order.nStatus] : order.nStatus.ToString());
            txtCustomer.Text = order["cFullName"] + "\r\n" + order["cEmailAddress"] + "\r\n\r\n" + order["cShippingAddress"].ToString().Trim()
                + "\r\n" + order["cPostCode"] + "\r\n" + order["cCountry"];
            lblDates.Text = string.Format("Received {0:g}, dispatch by {1:g}", order["dReceievedDate"], order["dDispatchBy"]);
            foreach (OrderManagement.OrderItemRow item in order.GetOrderItemRows())
            {
                // A null price or quantity counts as 0. Price 2.5 and quantity 3 give "2.50" and
                // "7.50" in the last two columns, and an item with no stock row gets an empty
                // name.
                double price = item.IsfPricePerUnitNull() ? 0 : item.fPricePerUnit;
                int qty = item.IsnQtyNull() ? 0 : item.nQty;
                gridItems.Rows.Add(item["ItemNumber"], item.StockItemsRow == null ? "" : item.StockItemsRow["cItemName"], qty, price.ToString("N2"), (price * qty).ToString("N2"));
            }
            // A stored dispatch id is kept. A null one reads as an empty string through the
            // indexer, so a new id is made from the order id.
            txtDispatchID.Text = order["cDispatchID"].ToString() != "" ? order.cDispatchID : new codeHelper().newDispatchID(orderId);

            string charged = string.Format("Charged postage: {0:N2} {2}\r\nTotal charged: {1:N2} {2}", order["fPostageCost"], order["fTotalCharge"], order["cCurrency"]);
            try
            {
                // If this throws, the constructor stops here and the tracking label keeps its
                // plain text.
                postage = Packaging.getPostalOrder(orderId, appBase);
            }
            catch (Exception error)
            {
                lblPostage.Text = "Postage not known: " + error.Message + "\r\n\r\n" + charged;
                return;
            }
            // An empty service id is shown as unknown postage along with the lookup status, and
            // Dispatch writes no manifest record for it.
            if (postage.PostalService.ID == Guid.Empty)
            {
                lblPostage.Text = "Postage not known: " + postage.StatusToString + "\r\n\r\n" + charged;
            }
            else
            {
                lblPostage.Text = "Postal service: " + postage.PostalService.Name + "\r\nPackaging: " + postage.Weight.packageGroup + " / " + postage.Weight.packageType
                    + "\r\nWeight: " + postage.Weight.orderweight + " g\r\nPostage: " + postage.PostagePrice.ToString("N2") + "\r\n\r\n" + charged;
                lblTracking.Text = postage.PostalService.TrackingNumberRequired ? "Tracking number (required)" : "Tracking number";
            }
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Trim makes a blank tracking number count as empty. When postage is null or the
            // service needs no tracking, any value is accepted, even none.
            if (postage != null && postage.PostalService.TrackingNumberRequired && txtTrackingNumber.Text.Trim() == "")
            {
                MessageBox.Show("The postal service " + postage.PostalService.Name + " needs a tracking number.", "Tracking number", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTrackingNumber.Focus();
                return;
            }
            try
            {
                // Any failure shows the message and leaves DialogResult unset, so the dialog stays
                // open for a retry, Next order or Cancel.
                Dispatch();
            }
            catch (Exception error)
            {
                MessageBox.Show("The order could not be processed: " + error.Message, "Process order", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void Dispatch()
        {
            OrderManagement data = AppBase.ApplicationData.OrderData;
            OrderManagement.OrderRow order = data.Order.FindBypkOrderID(orderId);
            // The inserts use the OLE DB connection string; the save at the end uses the SQL one.
            OleDbConnection con = new OleDbConnection(AppBase.ApplicationSettings.OrderManagamentConnectonStringOLEDB);
            con.Open();
            // Null dates become the current time, and null amounts and a null order number become
            // 0. The dispatch id and tracking number are trimmed as entered.
            Execute(commands.InsertProcessedOrder(orderId, order["cFullName"].ToString(), order["cEmailAddress"].ToString(), order["cShippingAddress"].ToString(),
                order["cPostCode"].ToString(), order["cCountry"].ToString(), order.IsdReceievedDateNull() ? DateTime.Now : order.dReceievedDate,
                order.IsdDispatchByNull() ? DateTime.Now : order.dDispatchBy, order.IsfPostageCostNull() ? 0 : order.fPostageCost,
                order.IsfTotalChargeNull() ? 0 : order.fTotalCharge, order["cCurrency"].ToString(), 0, order["nAdditionalInfoType"].ToString(),
                DateTime.Now, txtDispatchID.Text.Trim(), txtTrackingNumber.Text.Trim(), order.IsnOrderIdNull() ? 0 : order.nOrderId), con);
            foreach (OrderManagement.OrderItemRow item in order.GetOrderItemRows())
            {
                // A product sold before is archived already.
                OleDbCommand archived = commands.selectStockItemArchived(item.fkStockID);
                archived.Connection = con;
                // No row back means the product has no archive entry yet. Since the insert runs on
                // the same connection, a product on two lines of one order is archived once.
                if (archived.ExecuteScalar() == null)
                {
                    Execute(commands.InsertArchiveStockItem(item.fkStockID), con);
                }
                Execute(commands.InsertProcessedOrderItem(orderId, item.fkStockID, item.IsnQtyNull() ? 0 : item.nQty,
                    item.IsfPricePerUnitNull() ? 0 : item.fPricePerUnit, item["ItemNumber"].ToString()), con);
            }
            foreach (OrderManagement.OrderTransactionRow transaction in order.GetOrderTransactionRows())
            {
                Execute(commands.InsertProcessedTransactionLog(orderId, transaction["TransactionData"].ToString(), transaction["TransactionType"].ToString()), con);
            }
            // Closed before the helpers below, which take AppBase and not this connection.
            con.Close();

            // Runs, like the eBay XML build, while the order row is still in OrderData, before the
            // Delete below.
            OrderManagementDB.StockChangeFromOrderProcess(orderId, AppBase);
            if (postage != null && postage.PostalService.ID != Guid.Empty)
            {
                // The manifest's first address line is the first line that is not the name.
                string line1 = "";
                // Trim drops the \r of \r\n endings. For the address "NAME\r\n1 High St\r\nTown"
                // with name "NAME", line1 becomes "1 High St"; a blank line sets "" again and so
                // is passed over.
                foreach (string line in order["cShippingAddress"].ToString().Split('\n'))
                {
                    if (line1 == "" && line.Trim() != order["cFullName"].ToString().Trim()) line1 = line.Trim();
                }
                // The country comes from the postage lookup, not from the order's cCountry.
                Packaging.ManifestRecord(new ManifestSection.manifestRecord(orderId, order["cFullName"].ToString(), line1,
                    postage.Country, order["cPostCode"].ToString(), postage.Weight.orderweight, txtTrackingNumber.Text.Trim()),
                    postage.PostalService.Name, postage.Weight.packageGroup, postage.PostalService.ID, postage.Weight.PackageGroupID, AppBase);
            }
            XmlDocument sale = eBayData.CreateEBayTransactionXML(orderId, AppBase);
            if (sale != null)
            {
                eBayTransactions.AddeBayProcessOrderQueue(sale, AppBase);
            }

            // Delete only marks the row. OrderSaveChanges writes the deletion, and the refills
            // then reload the outstanding orders and stock levels.
            order.Delete();
            data.OrderSaveChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
            data.RefillOrders(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
            AppBase.ApplicationData.StockLevelRefill();
        }

        private static void Execute(OleDbCommand command, OleDbConnection con)
        {
            command.Connection = con;
            command.ExecuteNonQuery();
        }
    }
}
