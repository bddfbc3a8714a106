/*
 * Checks the stock operation screens against the database. Each operation changes StockLevel
 * quantity, on-order count and value, and writes a StockChangeLog entry. Every test starts from
 * the stock the constructor seeds. The expected values follow from pricing stock at its average,
 * current value divided by quantity. Choose fills the item, location and quantity controls the
 * screens share. Level and Logged turn a row into one string, so a single comparison checks three
 * columns.
 */
using System;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Controls.Operations;
using talleNia.Tests.Configs;
using talleNia.Tests.Database;
using Xunit;

namespace talleNia.Tests.Operations
{
    /// <summary>The stock operation screens, driven as a user does, against the database.</summary>
    [Collection("Database")]
    public class StockOperationTests
    {
        private readonly DatabaseFixture db;
        private readonly ApplicationBase app;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test seeds its own locations,
        /// supplier and items and never sees another test's stock.
        /// </summary>
        private readonly Guid shop = Guid.NewGuid(), cellar = Guid.NewGuid(), supplier = Guid.NewGuid();
        private readonly Guid box = Guid.NewGuid(), ribbon = Guid.NewGuid(), gift = Guid.NewGuid();

        // 10 boxes worth 50 and 40 ribbons worth 20 in the shop; a gift is made of a box and two ribbons.
        public StockOperationTests(DatabaseFixture db)
        {
            this.db = db;
            TestApp.Sql(db, "INSERT INTO StockLocation VALUES (@p0, 'Shop'), (@p1, 'Cellar')", shop, cellar);
            TestApp.Sql(db, "INSERT INTO Supplier VALUES (@p0, 'Boxmakers')", supplier);
            // The box title carries its Guid so the purchase item window can find it by exact
            // text.
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle, ItemNumber) VALUES (@p0, @p3, 'B'), (@p1, 'Ribbon', 'R'), (@p2, 'Gift', 'G')",
                box, ribbon, gift, "Box " + box);
            // The gift's recipe is 1 box and 2 ribbons per gift, and Make multiplies it by the
            // quantity made.
            TestApp.Sql(db, "INSERT INTO StockComposite VALUES (@p0, @p1, 1), (@p0, @p2, 2)", gift, box, ribbon);
            // Averages: boxes are 50 / 10 = 5 each and ribbons 20 / 40 = 0.5 each. The cellar
            // starts with no StockLevel rows.
            TestApp.Sql(db, "INSERT INTO StockLevel (fkStockItemId, fkStockLocationId, Quantity, OnOrder, CurrentStockValue) VALUES (@p0, @p2, 10, 0, 50), (@p1, @p2, 40, 0, 20)",
                box, ribbon, shop);
            // Started only after the rows exist, so whatever the app loads at start already
            // includes them.
            app = TestApp.Start(db);
        }

        /// <summary>"quantity/on order/value" of an item at a location.</summary>
        private string Level(Guid item, Guid location)
        {
            // With no row for the pair, the scalar is null and the cast returns null.
            return (string)TestApp.Sql(db, "SELECT CONCAT(Quantity, '/', OnOrder, '/', CurrentStockValue) FROM StockLevel WHERE fkStockItemId = @p0 AND fkStockLocationId = @p1", item, location);
        }

        /// <summary>"stock now/value/tag" of the item's last log entry of this type at the location.</summary>
        private string Logged(Guid item, Guid location, string type)
        {
            // Newest first by pkStockChangeLogId, so the scalar is the latest matching entry. It
            // is null when the operation wrote no entry, which the refusal test relies on.
            return (string)TestApp.Sql(db, "SELECT CONCAT(StockNow, '/', StockValue, '/', ChangeTag) FROM StockChangeLog WHERE fkStockItemId = @p0 AND fkStockLocationId = @p1 AND ChangeType = @p2 ORDER BY pkStockChangeLogId DESC", item, location, type);
        }

        private static void Choose(Screen screen, Guid item, Guid location, int quantity)
        {
            // Set through SelectedValue, so the combos must be bound with these Guids as their
            // values.
            screen.Get<ComboBox>("comboItem").SelectedValue = item;
            screen.Get<ComboBox>("comboLocation").SelectedValue = location;
            screen.Get<NumericUpDown>("numQuantity").Value = quantity;
        }

        [Fact]
        public void StockTakeSetsTheCountedQuantityAtTheAverageValue()
        {
            using (Screen screen = new Screen(new adjustStockLevelControl(app)))
            {
                Choose(screen, box, shop, 7);
                screen.Click("Adjust");
            }
            // 7 boxes at 5 each give 35, and the log records the same quantity and value under the
            // tag Stock take.
            Assert.Equal("7/0/35", Level(box, shop));
            Assert.Equal("7/35/Stock take", Logged(box, shop, "ADJUST"));
        }

        [Fact]
        public void ScrappingTakesTheItemsAndTheirShareOfTheValueOut()
        {
            using (Screen screen = new Screen(new scrapItemControl(app)))
            {
                Choose(screen, box, shop, 4);
                screen.Click("Scrap");
            }
            // 4 of 10 scrapped leaves 6, with value 50 - 4 x 5 = 30.
            Assert.Equal("6/0/30", Level(box, shop));
            Assert.Equal("6/30/Scrapped", Logged(box, shop, "SCRAP"));
        }

        [Fact]
        public void ScrappingMoreThanIsInStockIsRefused()
        {
            using (Screen screen = new Screen(new scrapItemControl(app)))
            {
                Choose(screen, box, shop, 11);
                // 11 is more than the 10 in stock. The refusal's message box is closed, and the
                // level and log must stay as seeded.
                Screen.Answer(messageBox => messageBox.Close());
                screen.Click("Scrap");
            }
            Assert.Equal("10/0/50", Level(box, shop));
            Assert.Null(Logged(box, shop, "SCRAP"));
        }

        [Fact]
        public void ReturningToTheSupplierTakesStockOut()
        {
            using (Screen screen = new Screen(new returnPurchaseItemControl(app)))
            {
                screen.Get<ComboBox>("comboSupplier").SelectedValue = supplier;
                Choose(screen, ribbon, shop, 10);
                screen.Click("Return");
            }
            // Returning 10 of 40 ribbons at 0.5 each leaves 30 worth 20 - 5 = 15. The tag names
            // the supplier chosen in comboSupplier.
            Assert.Equal("30/0/15", Level(ribbon, shop));
            Assert.Equal("30/15/Returned to Boxmakers", Logged(ribbon, shop, "RETURN"));
        }

        [Fact]
        public void MakingUsesTheComponentsAndCarriesTheirValue()
        {
            using (Screen screen = new Screen(new makeStockItemControl(app)))
            {
                Choose(screen, gift, shop, 5);
                screen.Click("Make");
            }
            // Making 5 gifts uses 5 boxes (25 of value left) and 10 ribbons (15 left). The gifts
            // take the 25 + 5 removed from them, so they are worth 30.
            Assert.Equal("5/0/25", Level(box, shop));
            Assert.Equal("30/0/15", Level(ribbon, shop));
            Assert.Equal("5/0/30", Level(gift, shop));
            Assert.Equal("5/30/Made 5 x Gift", Logged(gift, shop, "MAKE"));
            // Each component used gets its own MAKE entry with the same tag as the made item.
            Assert.Equal("30/15/Made 5 x Gift", Logged(ribbon, shop, "MAKE"));
        }

        [Fact]
        public void DisplacingMovesStockAndValueToTheOtherLocation()
        {
            using (Screen screen = new Screen(new displaceStockControl(app)))
            {
                Choose(screen, box, shop, 3);
                screen.Get<ComboBox>("comboTo").SelectedValue = cellar;
                screen.Click("Move");
            }
            // 3 boxes at 5 each carry 15 of value: the shop drops to 7/35 and the cellar gains a
            // new 3/15 row. The log entry is written for the receiving location.
            Assert.Equal("7/0/35", Level(box, shop));
            Assert.Equal("3/0/15", Level(box, cellar));
            Assert.Equal("3/15/Moved from Shop to Cellar", Logged(box, cellar, "DISPLACE"));
        }

        [Fact]
        public void ANewPurchaseIsSavedWithItsItemsOnOrder()
        {
            // A null second argument opens the screen for a new purchase. The removal test passes
            // an existing row instead.
            using (Screen screen = new Screen(new newPurchaseControl(app, null)))
            {
                screen.Get<ComboBox>("comboSupplier").SelectedValue = supplier;
                screen.Get<ComboBox>("comboLocation").SelectedValue = shop;
                screen.Get<TextBox>("txtInvoice").Text = "INV-" + box;
                screen.Get<NumericUpDown>("numPostage").Value = 4.5m;
                // The item window is answered before Add item opens it: 6 boxes for 12.50 in
                // total.
                Screen.Answer(select =>
                {
                    select.Controls.Find("comboSearchValue", true)[0].Text = "Box " + box;
                    select.Controls.Find("txtQuantity", true)[0].Text = "6";
                    select.Controls.Find("txtTotalCost", true)[0].Text = "12.50";
                    ((Button)select.Controls.Find("btnOK", true)[0]).PerformClick();
                });
                screen.Click("Add item");
                screen.Click("Save");
            }
            // TotalCost 17 is the 12.50 line plus 4.5 postage, and Delivered 0 keeps the purchase
            // undelivered.
            object purchase = TestApp.Sql(db, "SELECT pkPurchaseID FROM Purchase WHERE ExternalInvoiceNumber = @p0 AND fkSupplierId = @p1 AND Delivered = 0 AND TotalCost = 17", "INV-" + box, supplier);
            Assert.Equal(6, TestApp.Sql(db, "SELECT Quantity FROM PurchaseItem WHERE fkPurchasId = @p0 AND fkStockItemId = @p1", purchase, box));
            // Quantity and value stay as seeded; only OnOrder rises, by 6.
            Assert.Equal("10/6/50", Level(box, shop));
        }

        [Fact]
        public void RemovingALineFromASavedPurchaseTakesItOffOrder()
        {
            Guid purchase = Guid.NewGuid();
            // The purchase is seeded through the app's own tables and PurchaseSaveChanges. The
            // later assertions expect this save to put both lines on order, box 6 and ribbon 20.
            TestApp.AddRow(app.ApplicationData.PurchaseUndelivered, "pkPurchaseID", purchase, "fkSupplierId", supplier, "fkLocationId", shop, "Delivered", false);
            TestApp.AddRow(app.ApplicationData.PurchaseItems, "fkPurchasId", purchase, "fkStockItemId", box, "Quantity", 6, "Cost", 12.5);
            TestApp.AddRow(app.ApplicationData.PurchaseItems, "fkPurchasId", purchase, "fkStockItemId", ribbon, "Quantity", 20, "Cost", 8.0);
            app.ApplicationData.PurchaseSaveChanges();

            using (Screen screen = new Screen(new newPurchaseControl(app, app.ApplicationData.PurchaseUndelivered.FindBypkPurchaseID(purchase))))
            {
                DataGridView lines = screen.Get<DataGridView>("_dataGrid");
                // Row 0 is expected to be the box line, the first one added.
                lines.CurrentCell = lines.Rows[0].Cells[0];
                screen.Click("Remove item");
                screen.Click("Save");
            }
            // Only the box line leaves the order. The ribbon keeps 20 on order, and TotalCost
            // falls to the ribbon's 8.0 because no postage was seeded.
            Assert.Equal("10/0/50", Level(box, shop));
            Assert.Equal("40/20/20", Level(ribbon, shop));
            Assert.Equal(8.0, TestApp.Sql(db, "SELECT TotalCost FROM Purchase WHERE pkPurchaseID = @p0", purchase));
        }

        [Fact]
        public void DeletingAnUndeliveredPurchaseTakesItsLinesAndItsItemsOffOrder()
        {
            Guid purchase = Guid.NewGuid();
            TestApp.AddRow(app.ApplicationData.PurchaseUndelivered, "pkPurchaseID", purchase, "fkSupplierId", supplier, "fkLocationId", shop, "Delivered", false);
            TestApp.AddRow(app.ApplicationData.PurchaseItems, "fkPurchasId", purchase, "fkStockItemId", box, "Quantity", 6, "Cost", 12.5);
            app.ApplicationData.PurchaseSaveChanges();

            using (Screen screen = new Screen(new purchaseControl(app)))
            {
                DataGridView grid = screen.Get<DataGridView>("_dataGrid");
                // Finds the purchase by key among all grid rows and makes its row current.
                foreach (DataGridViewRow row in grid.Rows)
                    if (purchase.Equals(row.Cells["pkPurchaseID"].Value)) grid.CurrentCell = row.Cells[1];
                Screen.Answer(question => Dialogs.ClickButton(question, "Yes"));
                screen.Click("Delete");
            }
            Assert.Equal("10/0/50", Level(box, shop));
            Assert.Null(TestApp.Sql(db, "SELECT Quantity FROM PurchaseItem WHERE fkPurchasId = @p0", purchase));
            // Also checks the app's in-memory PurchaseItems, with a DataTable filter on the
            // purchase key written as text.
            Assert.Empty(app.ApplicationData.PurchaseItems.Select("fkPurchasId = '" + purchase + "'"));
        }
    }
}
