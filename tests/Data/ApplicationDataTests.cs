/*
 * Tests ApplicationData's edit-and-save cycle against the shared database. Rows are added to its
 * typed tables with TestApp.AddRow and written through the matching SaveChanges method. A second
 * TestApp.Start then reloads everything, so the assertions check what reached the database and not
 * what stayed in memory. Fresh Guids keep each run's rows apart from those left by earlier runs.
 */
using System;
using System.Linq;
using talleNia.Base;
using talleNia.Data;
using talleNia.Tests.Database;
using Xunit;

namespace talleNia.Tests.Data
{
    /// <summary>
    /// Tests in the "Database" collection share one DatabaseFixture, and xUnit does not run them in
    /// parallel.
    /// </summary>
    [Collection("Database")]
    public class ApplicationDataTests
    {
        private readonly DatabaseFixture db;
        public ApplicationDataTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void SupplierLocationAndStockItemAreSavedReadBackChangedAndDeleted()
        {
            ApplicationData data = TestApp.Start(db).ApplicationData;
            Guid supplier = Guid.NewGuid(), location = Guid.NewGuid(), item = Guid.NewGuid();
            // As the screens do: each list is edited and saved on its own.
            TestApp.AddRow(data.Suppliers, "pkSupplierId", supplier, "SupplierName", "Acme");
            Assert.True(data.SupplierHasChanges);
            data.SupplierSaveChanges();
            TestApp.AddRow(data.Locations, "pkStockLocationId", location, "Location", "Shelf A");
            Assert.True(data.LocationHasChanges);
            data.LocationSaveChanges();
            // The stock item needs a category, so the id of the default product category is used.
            TestApp.AddRow(data.StockItems, "pkStockItemID", item, "ItemTitle", "Blue mug", "ItemNumber", "MUG-1",
                "fkCategoryId", data.defaultProductCategory()["CategoryId"]);
            // The links to supplier and location go in with the item, and reading them back at
            // 475–476 shows StockItemsSaveChanges wrote them too.
            TestApp.AddRow(data.ItemSupplier, "fkStockItemId", item, "fkSupplierId", supplier);
            TestApp.AddRow(data.ItemLocation, "fkStockItemId", item, "fkLocationId", location);
            Assert.True(data.StockItemHasChanges);
            data.StockItemsSaveChanges();
            // HasChanges being false after the save shows the pending rows were accepted.
            Assert.False(data.StockItemHasChanges);

            // A second start reloads from the database, so the reads below see only stored values.
            ApplicationData fresh = TestApp.Start(db).ApplicationData;
            Assert.Equal("Acme", fresh.Suppliers.Rows.Find(supplier)["SupplierName"]);
            Assert.Equal("Shelf A", fresh.StockItemLocationRelation(item).Rows.Cast<System.Data.DataRow>().Single()["Location"]);
            Assert.Equal("Acme", fresh.StockItemSupplierRelation(item).Rows.Cast<System.Data.DataRow>().Single()["SupplierName"]);

            fresh.Suppliers.Rows.Find(supplier)["SupplierName"] = "Acme Ltd";
            // A location renamed in its own screen and not saved yet stays pending through the suppliers' save.
            fresh.Locations.Rows.Find(location)["Location"] = "Shelf B";
            fresh.StockItems.FindBypkStockItemID(item).Delete();
            foreach (AdminData.ItemSupplierRow link in fresh.ItemSupplier.Select("fkStockItemId = '" + item + "'")) link.Delete();
            foreach (AdminData.ItemLocationRow link in fresh.ItemLocation.Select("fkStockItemId = '" + item + "'")) link.Delete();
            // Besides the supplier rename, this save is expected to write the item deletion and
            // its supplier link deletion (487–488). The location rename must stay pending.
            fresh.SupplierSaveChanges();

            Assert.Equal("Acme Ltd", TestApp.Sql(db, "SELECT SupplierName FROM Supplier WHERE pkSupplierId = @p0", supplier));
            Assert.Equal(0L, Convert.ToInt64(TestApp.Sql(db, "SELECT COUNT(*) FROM StockItem WHERE pkStockItemID = @p0", item)));
            Assert.Equal(0L, Convert.ToInt64(TestApp.Sql(db, "SELECT COUNT(*) FROM ItemSupplier WHERE fkStockItemId = @p0", item)));
            Assert.True(fresh.LocationHasChanges);
            fresh.LocationSaveChanges();
            Assert.Equal("Shelf B", TestApp.Sql(db, "SELECT Location FROM StockLocation WHERE pkStockLocationId = @p0", location));
        }

        [Fact]
        public void PurchaseOnOrderThenDeliveredMovesItsItemsIntoStockAndLogsTheChange()
        {
            ApplicationData data = TestApp.Start(db).ApplicationData;
            Guid location = Guid.NewGuid(), item = Guid.NewGuid(), purchase = Guid.NewGuid();
            TestApp.AddRow(data.Locations, "pkStockLocationId", location, "Location", "Store");
            TestApp.AddRow(data.StockItems, "pkStockItemID", item, "ItemTitle", "Box", "ItemNumber", "BOX-1",
                "fkCategoryId", data.defaultProductCategory()["CategoryId"]);
            data.LocationSaveChanges();

            // Delivered false places the purchase among the undelivered ones, so its 10 units
            // count as on order and not as stock.
            TestApp.AddRow(data.PurchaseUndelivered, "pkPurchaseID", purchase, "fkLocationId", location,
                "DateOfPurchase", DateTime.Today, "Delivered", false);
            TestApp.AddRow(data.PurchaseItems, "fkPurchasId", purchase, "fkStockItemId", item, "Quantity", 10, "Cost", 25.0);
            data.PurchaseSaveChanges();

            ApplicationData fresh = TestApp.Start(db).ApplicationData;
            AdminData.StockLevelRow level = fresh.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
            // Before delivery the 10 units sit in OnOrder and Quantity stays at 0.
            Assert.Equal(0, level.Quantity);
            Assert.Equal(10, level.OnOrder);
            Assert.Single(fresh.PurchaseUndelivered.FindBypkPurchaseID(purchase).GetPurchaseItemRows());

            // Marking the purchase delivered and saving moves the 10 units from OnOrder into
            // Quantity.
            fresh.PurchaseUndelivered.FindBypkPurchaseID(purchase).Delivered = true;
            fresh.PurchaseSaveChanges();

            ApplicationData after = TestApp.Start(db).ApplicationData;
            level = after.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
            Assert.Equal(10, level.Quantity);
            Assert.Equal(0, level.OnOrder);
            // The stock value is expected to be 25.0, the line's Cost, and not 10 × 25 = 250.
            Assert.Equal(25.0, level.CurrentStockValue);
            // A delivered purchase no longer appears among the undelivered ones after a reload.
            Assert.Null(after.PurchaseUndelivered.FindBypkPurchaseID(purchase));
            // Two change-log rows are expected for the item across the order save and the delivery
            // save.
            Assert.Equal(2L, Convert.ToInt64(TestApp.Sql(db, "SELECT COUNT(*) FROM StockChangeLog WHERE fkStockItemId = @p0", item)));
        }

        [Fact]
        public void OrderTablesAreRefilledWithRowsWrittenBySql()
        {
            ApplicationBase app = TestApp.Start(db);
            // The count is taken before the SQL inserts, so the check at 541 expects exactly one
            // more order.
            int before = app.ApplicationData.OrderData.Order.Rows.Count;
            Guid order = Guid.NewGuid(), product = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO [Order] (pkOrderID, nOrderId, cFullName, cShippingAddress, cPostCode, cCountry, dReceievedDate, dDispatchBy, fPostageCost, fTotalCharge, cCurrency, nStatus) " +
                "VALUES (@p0, 90001, 'Jo Bloggs', 'Jo Bloggs\r\n1 High St\r\nLeeds', 'LS1 1AA', 'United Kingdom', @p1, @p1, 2.5, 14.5, 'GBP', 1)", order, DateTime.Today);
            // Order lines point to the StockItems table through fkStockID; this is a separate
            // table from the StockItem used by the admin data.
            TestApp.Sql(db, "INSERT INTO StockItems (pkStockID, cItemNumber, cItemName, fPricePerItem) VALUES (@p0, 'MUG-1', 'Blue mug', 6)", product);
            TestApp.Sql(db, "INSERT INTO OrderItem (fkOrderID, fkStockID, ItemNumber, nQty, fPricePerUnit) VALUES (@p0, @p1, 'MUG-1', 2, 6)", order, product);

            // Refilling from the order-management connection loads the rows written by SQL into
            // the same app, without starting it again.
            app.ApplicationData.OrderData.RefillOrders(app.ApplicationSettings.OrderManagamentConnectonStringSQL);

            OrderManagement.OrderRow row = app.ApplicationData.OrderData.Order.FindBypkOrderID(order);
            Assert.Equal(before + 1, app.ApplicationData.OrderData.Order.Rows.Count);
            OrderManagement.OrderItemRow line = row.GetOrderItemRows().Single();
            // Resolving line.StockItemsRow shows the order line's relation to its product was
            // filled in by the refill.
            Assert.Equal("Blue mug", line.StockItemsRow.cItemName);
            Assert.Equal(2, line.nQty);
        }
    }
}
