/*
 * Opens the sales, stock level, stock change and home dashboards the way the main window does:
 * each is placed on a navigator page inside a shown form. A test then picks a report in the
 * dashboard's tree and reads the grid and chart that report fills. Each test inserts its own stock
 * items, titled from their ids, so its rows can be found among those of other runs in the shared
 * database. Open and Host build the screen, and Report selects a tree node and pumps messages
 * before reading the grid. Find and All search the control tree depth first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.controls.overview;
using talleNia.Controls.Dashboard;
using talleNia.Tests.Database;
using Xunit;
using ZedGraph;

namespace talleNia.Tests.Dashboard
{
    /// <summary>The reporting dashboards, opened as the main window opens them, on their shipped report files.</summary>
    [Collection("Database")]
    public class DashboardTests
    {
        private readonly DatabaseFixture db;
        public DashboardTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void SalesPerStockedItemSumsTheDispatchedOrdersItems()
        {
            // The orders below refer to product, an archived stock record linked back to item. The
            // report reaches the stock item's title through that link.
            Guid item = StockItem(), product = Guid.NewGuid();
            string title = Title(item);
            TestApp.Sql(db, "INSERT INTO StockItems_Archive (pkStockID, cItemName, fkStockControlStockItemId) VALUES (@p0, @p1, @p2)", product, title, item);
            // Two orders of 2 and 3 items at 5 each give the expected totals: 2+3 = 5 items and
            // 10+15 = 25 in sales.
            foreach (int qty in new[] { 2, 3 })
            {
                Guid order = Guid.NewGuid();
                TestApp.Sql(db, "INSERT INTO Order_Processed (pkOrderID, dReceievedDate, fTotalCharge, cCurrency) VALUES (@p0, @p1, @p2, 'GBP')", order, DateTime.Now, qty * 5.0);
                TestApp.Sql(db, "INSERT INTO OrderItem_Processed (fkOrderID, fkStockID, fPricePerUnit, nQty) VALUES (@p0, @p1, 5, @p2)", order, product, qty);
            }

            viewDataControl screen = Open(new salesDashboard(TestApp.Start(db)));
            DataGridViewRow row = Report(screen, "Sales per stocked item").Single(r => (string)r.Cells["ItemTitle"].Value == title);

            Assert.Equal(5, Convert.ToInt32(row.Cells["qty"].Value));
            Assert.Equal(25, Convert.ToDouble(row.Cells["sales"].Value));
            Assert.Equal(2, Find<ZedGraphControl>(screen).GraphPane.CurveList.OfType<BarItem>().Count());
        }

        [Fact]
        public void OverstockedItemsAreAboveTheMinimumTimesTheMaximumLevelMultiplier()
        {
            Guid over = StockItem(), level = StockItem(), location = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO StockLocation (pkStockLocationId, Location) VALUES (@p0, 'Store')", location);
            // Both items have a minimum of 4, which caps them at 12. Quantity 13 is over the cap;
            // 12 sits exactly on it and must not be listed.
            TestApp.Sql(db, "INSERT INTO StockLevel (fkStockItemId, fkStockLocationId, Quantity, MinimumLevel) VALUES (@p0, @p2, 13, 4), (@p1, @p2, 12, 4)", over, level, location);

            viewDataControl screen = Open(new stockLevelDashboard(TestApp.Start(db)));
            DataGridViewRow[] rows = Report(screen, "Overstocked items");

            // The multiplier setting defaults to 3: a minimum of 4 allows 12.
            DataGridViewRow row = rows.Single(r => (string)r.Cells["ItemTitle"].Value == Title(over));
            Assert.Equal(12, Convert.ToInt32(row.Cells["MaximumLevel"].Value));
            Assert.DoesNotContain(rows, r => (string)r.Cells["ItemTitle"].Value == Title(level));
        }

        [Fact]
        public void ConsumptionPerItemAddsTheFallsAndRisesBetweenLoggedStockLevelsFromNone()
        {
            Guid item = StockItem(), location = Guid.NewGuid();
            ApplicationBase app = TestApp.Start(db);
            // The levels are logged from none, with a stock value of twice each level. 0→20 and
            // 14→16 are rises of 20 and 2, making 22 added. 20→14 and 16→9 are falls of 6 and 7,
            // making 13 consumed.
            foreach (int level in new[] { 20, 14, 16, 9 })
                app.ApplicationData.logStockChange(item, location, level, level * 2.0, "test", "TEST");

            viewDataControl screen = Open(new stockChangeDashboard(app));
            DataGridViewRow row = Report(screen, "Consumption per item").Single(r => (string)r.Cells["ItemTitle"].Value == Title(item));

            Assert.Equal(13, Convert.ToInt32(row.Cells["Consumed"].Value));
            // The first level is added to none.
            Assert.Equal(22, Convert.ToInt32(row.Cells["Added"].Value));
        }

        [Fact]
        public void HomeShowsTheOrderBookPerformanceLowStockAndSalesChart()
        {
            Guid low = StockItem(), location = Guid.NewGuid();
            // Quantity 1 below a minimum of 5 puts the item in the low-stock grid, which is
            // expected to show the location's name.
            TestApp.Sql(db, "INSERT INTO StockLevel (fkStockItemId, fkStockLocationId, Quantity, MinimumLevel) VALUES (@p0, @p1, 1, 5)", low, location);
            TestApp.Sql(db, "INSERT INTO StockLocation (pkStockLocationId, Location) VALUES (@p0, 'Back room')", location);
            // Dispatch-by is yesterday, so this order is overdue. The expected count is read from
            // the same table, so overdue orders from other runs are counted too.
            TestApp.Sql(db, "INSERT INTO [Order] (cFullName, dReceievedDate, dDispatchBy, fTotalCharge, cCurrency, nStatus) VALUES ('Late', @p0, @p0, 5, 'GBP', 0)", DateTime.Now.AddDays(-1));
            TestApp.Sql(db, "INSERT INTO Order_Processed (pkOrderID, dReceievedDate, fTotalCharge, cCurrency) VALUES (@p0, @p1, 10, 'GBP')", Guid.NewGuid(), DateTime.Now);

            // Cloned and initialised as Open does, then hosted by hand with its own title and
            // bindData.
            homeDashboard home = (homeDashboard)new homeDashboard(TestApp.Start(db)).Clone();
            home.Init();
            Host(home, home.title, home.bindData);

            // Grids come back in depth-first control order. The tests read the first as the order
            // book, the second as performance per period and the fourth as low stock.
            KryptonDataGridView[] grids = All<KryptonDataGridView>(home);
            DataGridViewRow overdue = grids[0].Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Status"].Value == "Overdue");
            Assert.Equal(Convert.ToDouble(TestApp.Sql(db, "SELECT COUNT(*) FROM [Order] WHERE dDispatchBy < @p0", DateTime.Now)), overdue.Cells["Orders"].Value);
            Assert.Equal(new[] { "This month", "Last month", "Last 30 days", "30 days before", "This year", "Last year" },
                grids[1].Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Period"].Value));
            Assert.Contains(grids[3].Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["ItemTitle"].Value == Title(low) && (string)r.Cells["Location"].Value == "Back room");
            Assert.True(Find<ZedGraphControl>(home).GraphPane.CurveList[0].Points.Count > 0);
        }

        /// <summary>
        /// Adds a bare stock item whose title is derived from its id, so Title can find its row
        /// again later.
        /// </summary>
        private Guid StockItem()
        {
            Guid id = Guid.NewGuid();
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle) VALUES (@p0, @p1)", id, Title(id));
            return id;
        }

        private static string Title(Guid id)
        {
            // Takes the first eight hex digits of the id, giving a title such as "Item 3f2a9c01".
            return "Item " + id.ToString("N").Substring(0, 8);
        }

        /// <summary>As mainform.ExecuteControlDataView: Clone, Init, onto a navigator page, bindData.</summary>
        private static viewDataControl Open(viewDataControl prototype)
        {
            // The prototype itself is never shown. Its clone is initialised, hosted and bound.
            viewDataControl screen = (viewDataControl)prototype.Clone();
            screen.Init();
            Host(screen, screen.title, screen.bindData);
            return screen;
        }

        /// <summary>
        /// bindData runs once the screen is on its page, before the page joins the navigator and
        /// the form is shown. DoEvents then handles the queued messages so the controls are filled
        /// before the test reads them.
        /// </summary>
        private static void Host(Control screen, string title, Action bindData)
        {
            Form form = new Form { Width = 1100, Height = 800 };
            KryptonNavigator navigator = new KryptonNavigator { Dock = DockStyle.Fill };
            form.Controls.Add(navigator);
            KryptonPage page = new KryptonPage();
            page.Controls.Add(screen);
            page.Text = title;
            bindData();
            navigator.Pages.Add(page);
            navigator.SelectedPage = page;
            form.Show();
            Application.DoEvents();
        }

        /// <summary>Selects the report node with this text in the dashboard's tree; the grid's rows.</summary>
        private static DataGridViewRow[] Report(viewDataControl screen, string report)
        {
            TreeView tree = Find<TreeView>(screen);
            // Flattens every level of the tree, so the report may sit under any group node. Single
            // throws if the text is missing or repeated.
            TreeNode node = tree.Nodes.Cast<TreeNode>().SelectMany(Nodes).Single(n => n.Text == report);
            // Setting SelectedNode raises the tree's selection events. DoEvents lets their
            // handling finish before the grid is read.
            tree.SelectedNode = node;
            Application.DoEvents();
            return Find<KryptonDataGridView>(screen).Rows.Cast<DataGridViewRow>().ToArray();
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNode node)
        {
            // Yields the node itself, then all its descendants depth first.
            return new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Nodes));
        }

        private static T Find<T>(Control control) where T : Control
        {
            // First throws when no control of that type exists under the control.
            return All<T>(control).First();
        }

        private static T[] All<T>(Control control) where T : Control
        {
            // Each control comes before its own descendants, and siblings follow Controls order.
            // Index positions in the result therefore follow the depth-first layout.
            return control.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c))).ToArray();
        }
    }
}
