/*
 * Drives the inventory screens end to end and reads the results back from the database with SQL.
 * Each test builds a screen over an app started on the shared database fixture, then works its
 * toolbar, grid and combo boxes the way a user would. Names and keys carry fresh Guids, so rows
 * left by other tests in the "Database" collection never match the assertions. Select and Type
 * give grid input a current cell and an open editor to write into. Dialogs a screen raises are
 * answered by a handler given to Screen.Answer before the click that opens them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using talleNia.Controls.Inventory;
using talleNia.Tests.Configs;
using talleNia.Tests.Database;
using Screen = talleNia.Tests.Operations.Screen;
using Xunit;

namespace talleNia.Tests.Inventory
{
    /// <summary>The inventory screens, driven through their toolbars and grids and read back from the database.</summary>
    [Collection("Database")]
    public class InventoryScreenTests
    {
        /// <summary>
        /// Collection fixture shared by every test in the "Database" collection, which is why each
        /// test seeds its own uniquely keyed rows.
        /// </summary>
        private readonly DatabaseFixture db;
        public InventoryScreenTests(DatabaseFixture db) { this.db = db; }

        private long Count(string sql, params object[] values) { return Convert.ToInt64(TestApp.Sql(db, sql, values)); }

        /// <summary>Makes the grid row holding this key current, at the given column.</summary>
        private static void Select(DataGridView grid, string keyColumn, object key, string column)
        {
            // Compares each row's bound key with object.Equals, so the key must have the column's
            // own type: a Guid matches a Guid column, but its string form never would. Setting
            // CurrentCell selects the row and puts the named column under the cursor for a later
            // Type call.
            foreach (DataGridViewRow row in grid.Rows)
                if (((DataRowView)row.DataBoundItem)[keyColumn].Equals(key)) { grid.CurrentCell = row.Cells[column]; return; }
            // When no row holds the key, this fails at once instead of leaving some other row
            // current.
            throw new ArgumentException("no grid row " + key);
        }

        /// <summary>Types into the grid's current cell as a user does.</summary>
        private static void Type(DataGridView grid, string text)
        {
            // BeginEdit(true) opens the editor with its text selected. It is skipped when a cell
            // is already being edited, so that editor is reused.
            if (!grid.IsCurrentCellInEditMode) grid.BeginEdit(true);
            // Writes through the editing control, as keystrokes would, rather than to the cell's
            // Value. The edit is left open, and nothing in this helper commits it.
            grid.EditingControl.Text = text;
        }

        [Fact]
        public void SupplierAddedInTheGridIsSaved()
        {
            // The Guid in the name makes the final count exactly 1 even if earlier runs left
            // suppliers behind.
            string name = "Supplier " + Guid.NewGuid();
            using (Screen screen = new Screen(new supplierControl(TestApp.Start(db))))
            {
                // Type chooses no cell, so New must leave the new row's name cell current for the
                // typing to land there.
                screen.Click("New");
                Type(screen.Get<DataGridView>("_dataGrid"), name);
                screen.Click("Save");
            }
            // Counting by the unique name checks both that the row was written and that it was
            // written only once.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Supplier WHERE SupplierName = @p0", name));
        }

        [Fact]
        public void LocationAddedInTheGridIsSaved()
        {
            string name = "Shelf " + Guid.NewGuid();
            using (Screen screen = new Screen(new locationControl(TestApp.Start(db))))
            {
                screen.Click("New");
                Type(screen.Get<DataGridView>("_dataGrid"), name);
                screen.Click("Save");
            }
            // Same flow as the supplier test, checked against the Location column of
            // StockLocation.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM StockLocation WHERE Location = @p0", name));
        }

        [Fact]
        public void StockItemIsSavedWithItsWeightCategoryLocationAndSupplier()
        {
            // The location and supplier are inserted directly so the combo boxes have known values
            // to pick. Their names are fixed, because only the Guids need to be unique.
            Guid location = Guid.NewGuid(), supplier = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO StockLocation VALUES (@p0, 'Bin 7')", location);
            TestApp.Sql(db, "INSERT INTO Supplier VALUES (@p0, 'Mugs Ltd')", supplier);
            string title = "Mug " + Guid.NewGuid();
            using (Screen screen = new Screen(new stockItemControl(TestApp.Start(db))))
            {
                screen.Click("New");
                DataGridView grid = screen.Get<DataGridView>("_dataGrid");
                Type(grid, title);
                // Setting CurrentCell ends the title edit still open on the new row, then moves to
                // colWeight on that row.
                grid.CurrentCell = grid.CurrentRow.Cells["colWeight"];
                Type(grid, "350");
                // Each combo value is chosen and then its Add button pressed. The next assertion
                // expects Add to copy the chosen location into gridLocations under its display
                // name.
                screen.Get<ComboBox>("comboLocation").SelectedValue = location;
                screen.Get<Button>("btnAddLocation").PerformClick();
                screen.Get<ComboBox>("comboSupplier").SelectedValue = supplier;
                screen.Get<Button>("btnAddSupplier").PerformClick();
                Assert.Equal("Bin 7", screen.Get<DataGridView>("gridLocations").Rows[0].Cells[0].Value);
                screen.Click("Save");
            }
            // The test picks no category, so the fkCategoryId IS NOT NULL filter expects the
            // screen to fill one in. If no row matches, the two link counts below cannot match
            // either.
            object item = TestApp.Sql(db, "SELECT pkStockItemID FROM StockItem WHERE ItemTitle = @p0 AND fkCategoryId IS NOT NULL AND Weight = 350", title);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM ItemLocation WHERE fkStockItemId = @p0 AND fkLocationId = @p1", item, location));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM ItemSupplier WHERE fkStockItemId = @p0 AND fkSupplierId = @p1", item, supplier));
        }

        [Fact]
        public void ComponentPickedForAnItemIsSavedWithItsQuantity()
        {
            Guid box = Guid.NewGuid(), ribbon = Guid.NewGuid();
            string ribbonTitle = "Ribbon " + ribbon;
            // Both items go in with one multi-row INSERT. The ribbon's title carries its Guid so
            // the picker can find it by exact text.
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle, ItemNumber) VALUES (@p0, 'Gift set', 'SET-1'), (@p1, @p2, 'RIB-1')", box, ribbon, ribbonTitle);
            using (Screen screen = new Screen(new compositionControl(TestApp.Start(db))))
            {
                // Making the gift set row current first makes it the parent that the picked
                // component is added to.
                Select(screen.Get<DataGridView>("_dataGrid"), "pkStockItemID", box, "colItemTitle");
                // The handler is registered before New, the click that opens the picker. It types
                // the ribbon's title, sets quantity 3 and presses Select.
                Screen.Answer(picker =>
                {
                    picker.Controls.Find("comboSearchValue", true)[0].Text = ribbonTitle;
                    picker.Controls.Find("txtQuantity", true)[0].Text = "3";
                    Dialogs.ClickButton(picker, "Select");
                });
                screen.Click("New");
                screen.Click("Save");
            }
            // nQuantity 3 under the (box, ribbon) pair shows the picked quantity was stored
            // against the selected parent.
            Assert.Equal(3, Convert.ToInt32(TestApp.Sql(db, "SELECT nQuantity FROM StockComposite WHERE fkStockItemId = @p0 AND fkStockConsistOf = @p1", box, ribbon)));
        }

        [Fact]
        public void MinimumLevelAndMonitoringEditedInTheGridAreSaved()
        {
            Guid item = Guid.NewGuid(), location = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle) VALUES (@p0, 'Candle')", item);
            TestApp.Sql(db, "INSERT INTO StockLocation VALUES (@p0, 'Bin 9')", location);
            // The grid is keyed by fkStockItemId, so the item needs a StockLevel row before it can
            // be selected.
            TestApp.Sql(db, "INSERT INTO StockLevel (fkStockItemId, fkStockLocationId, Quantity) VALUES (@p0, @p1, 4)", item, location);
            using (Screen screen = new Screen(new minimumStockLevelControl(TestApp.Start(db))))
            {
                DataGridView grid = screen.Get<DataGridView>("_dataGrid");
                Select(grid, "fkStockItemId", item, "colMinimumLevel");
                Type(grid, "7");
                screen.Click("Save");
            }
            // Read by item alone, because the seeded item has exactly one StockLevel row.
            Assert.Equal(7, Convert.ToInt32(TestApp.Sql(db, "SELECT MinimumLevel FROM StockLevel WHERE fkStockItemId = @p0", item)));
        }

        [Fact]
        public void DeletedStockItemTakesItsLinksCompositionsAndStockLevelsAlong()
        {
            Guid item = Guid.NewGuid(), part = Guid.NewGuid(), location = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle) VALUES (@p0, 'Old lamp'), (@p1, 'Bulb')", item, part);
            // One row goes into each linked table, and the bulb is a StockItem of its own. This
            // lets the test tell removing the links apart from removing the component item.
            TestApp.Sql(db, "INSERT INTO StockComposite VALUES (@p0, @p1, 1)", item, part);
            TestApp.Sql(db, "INSERT INTO StockLocation VALUES (@p0, 'Bin 3')", location);
            TestApp.Sql(db, "INSERT INTO ItemLocation VALUES (@p0, @p1)", item, location);
            TestApp.Sql(db, "INSERT INTO StockLevel (fkStockItemId, fkStockLocationId) VALUES (@p0, @p1)", item, location);
            using (Screen screen = new Screen(new stockItemControl(TestApp.Start(db))))
            {
                Select(screen.Get<DataGridView>("_dataGrid"), "pkStockItemID", item, "colItemTitle");
                // Yes is queued for the confirmation before the delete click raises it.
                Screen.Answer(box => Dialogs.ClickButton(box, "Yes"));
                screen.Click("Delete record");
            }
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM StockItem WHERE pkStockItemID = @p0", item));
            // One scalar sums the three link counts, so 0 means no composition, location link or
            // stock level row remains.
            Assert.Equal(0L, Count("SELECT (SELECT COUNT(*) FROM StockComposite WHERE fkStockItemId = @p0) + (SELECT COUNT(*) FROM ItemLocation WHERE fkStockItemId = @p0) + (SELECT COUNT(*) FROM StockLevel WHERE fkStockItemId = @p0)", item));
            // The bulb was referenced only by the deleted item's composition and must survive.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM StockItem WHERE pkStockItemID = @p0", part));
        }

        [Fact]
        public void SupplierWithUndeliveredPurchasesIsNotDeleted()
        {
            Guid supplier = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO Supplier VALUES (@p0, 'Still owed')", supplier);
            // @p1 is the new purchase key and @p0 the supplier. Delivered 0 leaves the purchase
            // outstanding.
            TestApp.Sql(db, "INSERT INTO Purchase (pkPurchaseID, fkSupplierId, Delivered) VALUES (@p1, @p0, 0)", supplier, Guid.NewGuid());
            string message = null;
            using (Screen screen = new Screen(new supplierControl(TestApp.Start(db))))
            {
                Select(screen.Get<DataGridView>("_dataGrid"), "pkSupplierId", supplier, "colSupplierName");
                // The handler records the box's caption before pressing OK, so the test can check
                // which message the delete raised.
                Screen.Answer(box => { message = box.Text; Dialogs.ClickButton(box, "OK"); });
                screen.Click("Delete record");
            }
            Assert.Equal("Delete record", message);
            // The supplier row is still there because the delete was refused.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM Supplier WHERE pkSupplierId = @p0", supplier));
        }
    }
}
