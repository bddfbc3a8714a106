/*
 * Each test instance writes a processed order of its own straight into the processed tables: the
 * order, an archived stock item, one order line of two units and a PayPal transaction record. The
 * ids are new guids and the customer name is derived from the order id, so tests sharing the
 * database find only their own rows. Open loads the processed orders control and selects that one
 * row. Each test then clicks a toolbar button, with any confirmation answered beforehand, and
 * checks the result through Count or the opened form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Controls.OrderManagement;
using talleNia.Tests.Database;
using talleNia.Windows;
using Xunit;
using static talleNia.Tests.Configs.Dialogs;
using Screen = talleNia.Tests.Operations.Screen;

namespace talleNia.Tests.Orders
{
    /// <summary>The processed orders screen's toolbar on an order dispatched today, and the search for processed orders.</summary>
    [Collection("Database")]
    public class ProcessedOrdersTests
    {
        private readonly DatabaseFixture db;
        private readonly Guid order = Guid.NewGuid(), product = Guid.NewGuid();
        private readonly string name;

        /// <summary>An order of 2 lamps paid through PayPal and dispatched today, as processing leaves it.</summary>
        public ProcessedOrdersTests(DatabaseFixture db)
        {
            this.db = db;
            // Eight hex digits of the order id make the full name unique, so the search by full
            // name finds exactly one row.
            name = "Kim " + order.ToString("N").Substring(0, 8);
            // The same current time fills the received, dispatch-by and processed dates, so the
            // order counts as dispatched today. The total is 22 in GBP, and 4711 is the nOrderId
            // the search test expects back.
            TestApp.Sql(db, "INSERT INTO Order_Processed (pkOrderID, cFullName, cShippingAddress, cPostCode, cCountry, dReceievedDate, dDispatchBy, dProcessedDate, fPostageCost, fTotalCharge, cCurrency, nOrderId) "
                + "VALUES (@p0, @p1, '3 Mill Lane', 'YO1 1AA', 'United Kingdom', @p2, @p2, @p2, 2, 22, 'GBP', 4711)", order, name, DateTime.Now);
            TestApp.Sql(db, "INSERT INTO StockItems_Archive (pkStockID, cItemNumber, cItemName, fPricePerItem) VALUES (@p0, 'LMP-1', 'Lamp', 10)", product);
            TestApp.Sql(db, "INSERT INTO OrderItem_Processed (fkOrderID, fkStockID, fPricePerUnit, nQty, ItemNumber) VALUES (@p0, @p1, 10, 2, 'LMP-1')", order, product);
            // No column list is given, so the values fill the table's columns by position. The
            // record is a query string of key=value pairs joined by &.
            TestApp.Sql(db, "INSERT INTO OrderTransaction_Processed VALUES (@p0, @p1, 'PayPal')", order, "txn_id=" + order.ToString("N") + "&payer_email=kim@example.com");
        }

        private Screen Open()
        {
            var screen = new Screen(new processedOrderControl(TestApp.Start(db)));
            DataGridView grid = screen.Get<DataGridView>("_dataGrid");
            // The selection is cleared first, so the toolbar acts on this order alone. Single
            // fails if the control did not load the row.
            grid.ClearSelection();
            grid.Rows.Cast<DataGridViewRow>().Single(r => order.Equals(r.Cells["pkOrderID"].Value)).Selected = true;
            return screen;
        }

        private long Count(string sql) { return Convert.ToInt64(TestApp.Sql(db, sql, order, name)); }

        [Fact]
        public void ReinstatedCopyIsANewPaidOutstandingOrderWithTheItems()
        {
            using (Screen screen = Open())
            {
                Answer<Form>(question => ClickButton(question, "Yes"), "MessageBox");
                screen.Click("Reinstate copy");
            }
            Check();
            // The copy must be a different order, with the same name, status 1 and the two units.
            // The next assert shows that the processed original is kept.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [Order] o JOIN OrderItem i ON i.fkOrderID = o.pkOrderID WHERE o.cFullName = @p1 AND o.nStatus = 1 AND i.nQty = 2 AND o.pkOrderID <> @p0"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Order_Processed WHERE pkOrderID = @p0"));
        }

        [Fact]
        public void TransactionViewerListsThePaymentRecordsKeys()
        {
            using (Screen screen = Open())
            {
                screen.Click("View Transaction");
                // The viewer is found among the open forms, so the click returns while the viewer
                // is still open.
                transactionViewer viewer = Application.OpenForms.OfType<transactionViewer>().Single();
                var list = (ListView)viewer.Controls.Find("listValues", true)[0];
                // The list must show one item per key, with the key in the first column and the
                // value in the second, in the order the record holds them.
                Assert.Equal("txn_id=" + order.ToString("N") + "|payer_email=kim@example.com",
                    string.Join("|", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "=" + i.SubItems[1].Text)));
                viewer.Close();
            }
        }

        [Fact]
        public void DeletedProcessedOrderLeavesWithItsItemsAndTransaction()
        {
            using (Screen screen = Open())
            {
                Answer<Form>(question => ClickButton(question, "Yes"), "MessageBox");
                screen.Click("Delete");
            }
            Check();
            // Order, items and transaction are counted in one sum, so any leftover row in the
            // three tables makes the result nonzero.
            Assert.Equal(0L, Count("SELECT (SELECT COUNT(*) FROM Order_Processed WHERE pkOrderID = @p0) + (SELECT COUNT(*) FROM OrderItem_Processed WHERE fkOrderID = @p0)"
                + " + (SELECT COUNT(*) FROM OrderTransaction_Processed WHERE pkOrderId = @p0)"));
        }

        [Fact]
        public void SearchByFullNameFindsTheProcessedOrder()
        {
            var screen = new Screen(new orderSearchControl(TestApp.Start(db)));
            using (screen)
            {
                screen.Get<ComboBox>("comboSearch").SelectedItem = "Full name";
                screen.Get<TextBox>("txtSearchBox").Text = name;
                Click(screen.Control, "btnFind");
                DataGridViewRow found = screen.Get<DataGridView>("_dataGrid").Rows.Cast<DataGridViewRow>().Single();
                // The cost shows the total charge with its currency, and the row carries both the
                // guid and the numeric order id of the inserted order.
                Assert.Equal(name + "|22 GBP|" + order + "|4711", string.Join("|", found.Cells["colSearchField"].Value, found.Cells["colCost"].Value, found.Cells["pkOrderId"].Value, found.Cells["nOrderId"].Value));
            }
        }
    }
}
