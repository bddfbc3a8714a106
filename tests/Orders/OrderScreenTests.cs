/*
 * Runs the order flow through the program's own screens and dialogs. It covers a new order entered
 * by hand, an imported order processed into the processed tables, and part of that order returned
 * to stock. Stock makes a stock item with 10 in stock worth 50, plus the product it sells as at 5
 * each. Order writes a paid order for that product through the calls the PayPal import uses, then
 * reloads the app's order data. Non-public controls are reached by reflection through Field, and
 * toolbar buttons by their text through Toolbar.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Controls.OrderManagement;
using talleNia.Data;
using talleNia.Data.BL.Transactions;
using talleNia.Tests.Database;
using talleNia.Windows;
using Xunit;
using Screen = talleNia.Tests.Operations.Screen;

namespace talleNia.Tests.Orders
{
    /// <summary>New order, processing (dispatch) and return, through the program's screens and dialogs.</summary>
    [Collection("Database")]
    public class OrderScreenTests
    {
        private readonly DatabaseFixture db;
        public OrderScreenTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void NewOrderIsSavedWithItsItemsAsAnOutstandingOrder()
        {
            ApplicationBase app = TestApp.Start(db);
            Guid item, product;
            string name = Stock(out item, out product);
            // The screen is set up by hand with Init and bindData rather than through Screen, and
            // its fields are filled directly.
            var screen = (newOrderControl)new newOrderControl(app).Clone();
            screen.Init();
            screen.bindData();
            Field<TextBox>(screen, "txtName").Text = "Bob Smith " + name;
            Field<TextBox>(screen, "txtAddress").Text = "2 Low Road\r\nDover";
            ComboBox country = Field<ComboBox>(screen, "comboCountry");
            country.SelectedIndex = country.FindStringExact("United Kingdom");
            Field<TextBox>(screen, "txtPostage").Text = "2.50";
            Field<CheckBox>(screen, "chkPaid").Checked = true;
            // The item is chosen in the stock item window, answered here: 2 for 12.00 in all.
            var timer = new Timer { Interval = 300 };
            // The stock item window opens during the click below, so it is answered from a timer
            // started before that click. The timer checks every 300 ms and stops itself once the
            // window is found, so it answers only once.
            timer.Tick += delegate
            {
                selectStockItem select = Application.OpenForms.OfType<selectStockItem>().FirstOrDefault();
                if (select == null) return;
                timer.Stop();
                Field<ComboBox>(select, "comboSearchValue").Text = name;
                Field<TextBox>(select, "txtQuantity").Text = "2";
                Field<TextBox>(select, "txtTotalCost").Text = "12";
                Field<Button>(select, "btnOK").PerformClick();
            };
            timer.Start();
            Field<Button>(screen, "btnAddItem").PerformClick();
            // The order shows at once, with its items, on a Current Orders screen left open.
            using (Screen open = new Screen(new outstandingOrdersControl(app)))
            {
                // Save is found by its toolbar text. The Current Orders screen is already open, so
                // the new row must appear there without reopening it.
                Toolbar(screen, "Save").PerformClick();
                DataGridViewRow row = open.Get<DataGridView>("_dataGrid").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cFullNameDataGridViewTextBoxColumn"].Value.Equals("Bob Smith " + name));
                // Stock seeds the item number and title with the same name, so the line reads name
                // - name x 2.
                Assert.Equal(name + " - " + name + " x 2\r\n", row.Cells["colItems"].Value);
            }

            // The total charge of 14.5 is the 12.00 for the items plus 2.50 postage.
            Assert.Equal("GBP|2.5|14.5|1|Manual", Sql("SELECT CONCAT(cCurrency,'|',fPostageCost,'|',fTotalCharge,'|',nStatus,'|',nAdditionalInfoType) FROM `Order` WHERE cFullName = @p0", "Bob Smith " + name));
            // 12.00 for 2 is stored as 6 per unit. The line is linked to the stock item through
            // the product's fkStockControlStockItemId.
            Assert.Equal("2|6|" + item, Sql("SELECT CONCAT(i.nQty,'|',i.fPricePerUnit,'|',s.fkStockControlStockItemId) FROM OrderItem i JOIN `Order` o ON o.pkOrderID = i.fkOrderID"
                + " JOIN StockItems s ON s.pkStockID = i.fkStockID WHERE o.cFullName = @p0", "Bob Smith " + name));
            // The name box is empty again after the save.
            Assert.Equal("", Field<TextBox>(screen, "txtName").Text);
        }

        [Fact]
        public void ProcessedOrderMovesToTheProcessedTablesLeavesStockAndQueuesTheEbaySale()
        {
            ApplicationBase app = TestApp.Start(db);
            Guid item, product;
            Stock(out item, out product);
            Guid order = Order(app, product, 3);
            // The itemId is the first 12 hex digits of the order Guid, so it is unique to this
            // test and the queue assertion can search for it.
            Sql("INSERT INTO eBayTransactionOrder (fkOrderId, itemId, eBayTransactionId) VALUES (@p0, @p1, '77')", order, order.ToString("N").Substring(0, 12));

            DialogResult result = Process(app, order, "TRACK-1");

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("TRACK-1", Sql("SELECT cPostTrackingNumber FROM Order_Processed WHERE pkOrderID = @p0", order));
            Assert.Equal("3", Sql("SELECT CONCAT(nQty) FROM OrderItem_Processed WHERE fkOrderID = @p0", order));
            Assert.Equal("PayPal", Sql("SELECT TransactionType FROM OrderTransaction_Processed WHERE pkOrderId = @p0", order));
            // The order leaves the live Order table and the app's in-memory orders, and 3 of the
            // 10 leave stock.
            Assert.Equal("0", Sql("SELECT CONCAT(COUNT(*)) FROM `Order` WHERE pkOrderID = @p0", order));
            Assert.Equal("7", Sql("SELECT CONCAT(Quantity) FROM StockLevel WHERE fkStockItemId = @p0", item));
            Assert.Null(app.ApplicationData.OrderData.Order.FindBypkOrderID(order));
            // The queued XMLConfig must carry that itemId, so exactly one update is queued for the
            // sale.
            Assert.Equal("1", Sql("SELECT CONCAT(COUNT(*)) FROM TransactionUpdateQueue WHERE XMLConfig LIKE @p0", "%<itemId>" + order.ToString("N").Substring(0, 12) + "</itemId>%"));
        }

        [Fact]
        public void ProductSoldBeforeIsArchivedOnce()
        {
            ApplicationBase app = TestApp.Start(db);
            Guid item, product;
            Stock(out item, out product);
            Guid first = Order(app, product, 1), second = Order(app, product, 2);

            Assert.Equal(DialogResult.OK, Process(app, first, ""));
            Assert.Equal(DialogResult.OK, Process(app, second, ""));

            // Two orders of one product archive the product once but keep both processed lines.
            // Stock is 10 - 1 - 2 = 7.
            Assert.Equal("1", Sql("SELECT CONCAT(COUNT(*)) FROM StockItems_Archive WHERE pkStockID = @p0", product));
            Assert.Equal("2", Sql("SELECT CONCAT(COUNT(*)) FROM OrderItem_Processed WHERE fkStockID = @p0", product));
            Assert.Equal("7", Sql("SELECT CONCAT(Quantity) FROM StockLevel WHERE fkStockItemId = @p0", item));
        }

        [Fact]
        public void ReturnedItemsGoBackIntoStockAndBecomeAReturnedOrder()
        {
            ApplicationBase app = TestApp.Start(db);
            Guid item, product;
            Stock(out item, out product);
            Guid order = Order(app, product, 3);
            Process(app, order, "");
            // Reloads today's processed orders so the return dialog can find the order just
            // processed.
            app.ApplicationData.OrderData.RefillProcessedOrders(DateTime.Today, DateTime.Today, app.ApplicationSettings.OrderManagamentConnectonStringSQL);

            var dialog = new frmReturnItem(app, order);
            dialog.Show();
            // Column 3 of the first line is set to 2, the quantity returned out of the 3 sent.
            Field<DataGridView>(dialog, "gridItems").Rows[0].Cells[3].Value = "2";
            Field<Button>(dialog, "btnOK").PerformClick();

            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            // 10 in stock worth 50: 3 sent leave 7 worth 35; 2 back at 5 each.
            Assert.Equal("9|45", Sql("SELECT CONCAT(Quantity,'|',CurrentStockValue) FROM StockLevel WHERE fkStockItemId = @p0", item));
            // The returned items form an order with nStatus 2, charged 2 x 5 = 10.
            Assert.Equal("2|10|2", Sql("SELECT CONCAT(o.nStatus,'|',o.fTotalCharge,'|',i.nQty) FROM `Order` o JOIN OrderItem i ON i.fkOrderID = o.pkOrderID"
                + " WHERE i.fkStockID = @p0 AND o.nStatus = 2", product));
            dialog.Close();
        }

        /// <summary>The dialog as the outstanding orders screen opens it, answered with Process.</summary>
        private static DialogResult Process(ApplicationBase app, Guid order, string tracking)
        {
            // Shown without a modal wait so the test can fill it and press Process itself. The
            // DialogResult read after Close is the one processing left.
            var dialog = new frmProcessOrder(app, order, false);
            dialog.Show();
            Field<TextBox>(dialog, "txtTrackingNumber").Text = tracking;
            dialog.btnProcess.PerformClick();
            dialog.Close();
            return dialog.DialogResult;
        }

        /// <summary>A stock item with 10 in stock worth 50 at a location of its own, and the product it is sold as.</summary>
        private string Stock(out Guid item, out Guid product)
        {
            Guid location = Guid.NewGuid();
            item = Guid.NewGuid();
            product = Guid.NewGuid();
            // The first 8 hex digits of the item Guid keep the name unique. The name doubles as
            // item number and product name.
            string name = "Mug " + item.ToString("N").Substring(0, 8);
            Sql("INSERT INTO StockLocation (pkStockLocationId, Location) VALUES (@p0, 'Shelf')", location);
            Sql("INSERT INTO StockItem (pkStockItemID, ItemTitle, ItemNumber) VALUES (@p0, @p1, @p1)", item, name);
            Sql("INSERT INTO StockLevel (fkStockItemId, fkStockLocationId, Quantity, CurrentStockValue) VALUES (@p0, @p1, 10, 50)", item, location);
            // The product sells at 5 per item and points back at the stock item, which is how its
            // orders reach StockLevel.
            Sql("INSERT INTO StockItems (pkStockID, cItemNumber, cItemName, fPricePerItem, fkStockControlStockItemId) VALUES (@p0, @p1, @p1, 5, @p2)", product, name, item);
            return name;
        }

        /// <summary>A paid order of the product, written as the PayPal import writes one.</summary>
        private Guid Order(ApplicationBase app, Guid product, int quantity)
        {
            Guid order;
            using (var con = new SqlConnection(db.ConnectionString))
            {
                con.Open();
                // The charge is 5 per unit plus 3, for example 18 for 3 units. A fresh txn_id
                // keeps each registration distinct.
                order = PayPalTransactional.RegisterPayPal(1, "Ann Lee", "ann@example.com", "Ann Lee\r\n1 High St", "CT1 1AA", "United Kingdom", DateTime.Now,
                    DateTime.Now.AddDays(3), 3, 5 * quantity + 3, "GBP", "", "", "txn_id=" + Guid.NewGuid().ToString("N"), "", con);
                OrderManagement.AddOrderItem(order, "MUG", quantity, product, 5, con);
            }
            // The order is written straight to the database, so the app's order data is reloaded
            // before any dialog looks for it.
            app.ApplicationData.OrderData.RefillOrders(db.ConnectionString);
            return order;
        }

        private string Sql(string sql, params object[] values)
        {
            // Turns any scalar into text, so assertions compare strings whatever the column type.
            // A missing row or a database null gives an empty string.
            return Convert.ToString(TestApp.Sql(db, sql, values));
        }

        private static T Field<T>(object owner, string name)
        {
            // Looks the field up on the object's runtime type, public or not. Private fields
            // declared on a base class are not found. An unknown name makes GetField return null,
            // and GetValue then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        private static ToolStripItem Toolbar(Control screen, string text)
        {
            // Depth-first over child controls: each ToolStrip is searched for an item with exactly
            // this text, and other controls are searched in turn. The first match wins, and the
            // result is null when nothing matches.
            foreach (Control child in screen.Controls)
            {
                ToolStrip strip = child as ToolStrip;
                ToolStripItem found = strip != null ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) : Toolbar(child, text);
                if (found != null) return found;
            }
            return null;
        }
    }
}
