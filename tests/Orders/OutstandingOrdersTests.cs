/*
 * Drives the outstanding orders control against the shared test database, one order per test.
 * Order makes an outstanding order through the postage helper of the procedure tests, then gives
 * it a status and this instance's random order number. Open builds the control and types the
 * order's id into its search box, which leaves that order as the selected row. Each test registers
 * handlers with Answer for the dialogs a toolbar click will open, then clicks the button through
 * Screen. It calls Check once the screen is disposed, and only then reads the database back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Classes;
using talleNia.Controls.OrderManagement;
using talleNia.Controls.Widgets;
using talleNia.Data.BL;
using talleNia.Integration.DespatchExpress;
using talleNia.Tests.Data;
using talleNia.Tests.Database;
using talleNia.Utils;
using talleNia.Windows;
using Xunit;
using Screen = talleNia.Tests.Operations.Screen;
using static talleNia.Tests.Configs.Dialogs;

namespace talleNia.Tests.Orders
{
    /// <summary>The outstanding orders screen's toolbar on one order, picked with the screen's search box.</summary>
    [Collection("Database")]
    public class OutstandingOrdersTests
    {
        private readonly DatabaseFixture db;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own eight-digit number
        /// (10000000 to 99999999, since the upper bound is exclusive). The number becomes the
        /// order's nOrderId, the suffix of the temporary file names, and the middle of the expected
        /// tracking code.
        /// </summary>
        private readonly int number = new Random().Next(10000000, 99999999);
        public OutstandingOrdersTests(DatabaseFixture db) { this.db = db; }

        /// <summary>An outstanding order numbered `number` of one 300 g parcel item, with the postage of the procedure tests.</summary>
        private Guid Order(int status)
        {
            Guid order = ProcedureTests.Postage.Get(db).Order(1, 300, "United Kingdom");
            // The arguments fill @p0, @p1 and @p2 in order. The tests use status 0 for an unpaid
            // order and 1 for a paid one.
            TestApp.Sql(db, "UPDATE [Order] SET nStatus = @p1, nOrderId = @p2 WHERE pkOrderID = @p0", order, status, number);
            return order;
        }

        private static Screen Open(ApplicationBase app, Guid order)
        {
            var screen = new Screen(new outstandingOrdersControl(app));
            // The tests expect exactly one selected row after this, the order typed here. The
            // first test's Single fails if the search matched nothing or more than one row.
            screen.Get<TextBox>("txtSearchBox").Text = order.ToString();
            return screen;
        }

        [Fact]
        public void OrderRowShowsItsItemsAndTotalWithCurrency()
        {
            Guid order = Order(1);
            using (Screen screen = Open(TestApp.Start(db), order))
            {
                DataGridViewRow row = screen.Get<DataGridView>("_dataGrid").SelectedRows.Cast<DataGridViewRow>().Single();
                // Each item is listed as code, " - " and name, and the line ends with CRLF. A
                // single unit carries no " x n" suffix, unlike the three-unit order in the sorting
                // test.
                Assert.Equal("P-1 - Parcel item\r\n", row.Cells["colItems"].Value);
                // N2 follows the current culture, so the expected text is built the same way
                // rather than written as a literal.
                Assert.Equal(10.0.ToString("N2") + " GBP", row.Cells["colCost"].Value);
            }
        }

        [Fact]
        public void SortingByTheItemsColumnLeavesEachRowItsOwnItemsAndTotal()
        {
            Order(1);
            Guid other = ProcedureTests.Postage.Get(db).Order(3, 300, "United Kingdom");
            // The second order gets a different item count, total and currency. A sort that moved
            // cell values away from their rows would then show up as a changed pairing.
            TestApp.Sql(db, "UPDATE [Order] SET fTotalCharge = 30, cCurrency = 'EUR' WHERE pkOrderID = @p0", other);
            using (Screen screen = new Screen(new outstandingOrdersControl(TestApp.Start(db))))
            {
                DataGridView grid = screen.Get<DataGridView>("_dataGrid");
                // Each row is read as "id items cost" and the list is sorted. The comparison then
                // ignores display order and checks only that every id keeps its own items and
                // cost.
                Func<string[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["pkOrderID"].Value + " " + r.Cells["colItems"].Value + " " + r.Cells["colCost"].Value).OrderBy(r => r).ToArray();
                string[] shown = rows();
                // Contains, not Equal, because the shared database may hold other outstanding
                // orders that the grid also lists.
                Assert.Contains(other + " P-1 - Parcel item x 3\r\n " + 30.0.ToString("N2") + " EUR", shown);
                // A click on the header, ascending then descending.
                var click = new DataGridViewCellMouseEventArgs(grid.Columns["colItems"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                for (int i = 0; i < 2; i++)
                {
                    // OnColumnHeaderMouseClick is protected, so it is reached by reflection. This
                    // runs the grid's own header-click handling, including the control's sort.
                    typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { click });
                    Assert.Equal(shown, rows());
                }
            }
        }

        [Fact]
        public void UnpaidOrderMarkedPaidIsStoredPaidOnThePaymentDate()
        {
            Guid order = Order(0);
            DateTime paid = new DateTime(2024, 3, 5, 14, 30, 0);
            using (Screen screen = Open(TestApp.Start(db), order))
            {
                // The payment dialog is modal, so its handler must be registered before the click
                // that opens it. The message box handler is registered inside it for the same
                // reason, before Paid is clicked.
                Answer<frmChangePaymentStatus>(dialog =>
                {
                    ((DateTimePicker)dialog.Controls.Find("datePaymentReceived", true)[0]).Value = paid;
                    Answer<Form>(question => ClickButton(question, "No"), "MessageBox");
                    ClickButton(dialog, "Paid");
                });
                screen.Click("Process selected");
            }
            Check();
            Assert.Equal(1, Convert.ToInt32(TestApp.Sql(db, "SELECT nStatus FROM [Order] WHERE pkOrderID = @p0", order)));
            // An exact DateTime match shows that the time of day chosen in the picker is kept, not
            // only the date.
            Assert.Equal(paid, TestApp.Sql(db, "SELECT dReceievedDate FROM [Order] WHERE pkOrderID = @p0", order));
        }

        [Fact]
        public void InvoiceOfTheOrderIsPreviewedOnAPageWithItsOrderIdBarcode()
        {
            Guid order = Order(1);
            ApplicationBase app = TestApp.Start(db);
            // The invoice template is written to the config directory before the preview opens, so
            // the printer that builds the preview lays out the page with an order id barcode.
            new invoicePrinter(app) { PostAddressPosition = new Rectangle(50, 150, 300, 120), ItemListPosition = new Rectangle(50, 320, 700, 500),
                PrintOrderID = true, BarcodePrinterPosition = new Rectangle(50, 850, 400, 80) }
                .saveConfigInXML(app.ApplicationSettings.configDirectory + @"\invoiceTemplate.txml");
            int pages = 0;
            using (Screen screen = Open(app, order))
            {
                Answer<printPreview>(preview =>
                {
                    var document = Field<PrintDocument>(preview, "document");
                    // A PreviewPrintController renders the document's pages into memory, so pages
                    // can be counted without a printer.
                    var controller = new PreviewPrintController();
                    document.PrintController = controller;
                    document.Print();
                    pages = controller.GetPreviewPageInfo().Length;
                    // Closing the preview ends the modal dialog, so the Invoices click returns.
                    preview.Close();
                });
                screen.Click("Invoices");
            }
            Check();
            Assert.Equal(1, pages);
        }

        [Fact]
        public void DespatchExpressLabelGivesTheOrderItsTrackingCode()
        {
            Guid order = Order(1);
            ApplicationBase app = TestApp.Start(db);
            // The DESPATCH_EXPRESS option is switched on so that the label dialog offers the
            // button clicked below.
            AppSettingsModifier.changeSetting("OPTION", "DESPATCH_EXPRESS", "YES", false, app.ApplicationSettings.ConnectionStringSQL);
            // The three exchange files sit in the temp directory, each named with this test's
            // number, so runs and parallel tests never share them.
            string[] names = { "lockfile", "datafile", "resultfile" }, files = names.Select(name => Path.Combine(Path.GetTempPath(), name + number)).ToArray();
            for (int i = 0; i < 3; i++) app.ApplicationSettings.setStringSetting("DespatchExpress_" + names[i], files[i]);
            app.ApplicationSettings.setStringSetting("DespatchExpress_timeout", "30");
            string dir = Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "stubs/DespatchExpress/despatch_express.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // The stub is given the three file paths and --once. The finally block waits up to
            // 5000 ms for it to exit and kills it otherwise.
            Process despatch = Process.Start(new ProcessStartInfo("python3", "stubs/DespatchExpress/despatch_express.py "
                + string.Join(" ", files) + " --once") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                using (Screen screen = Open(app, order))
                {
                    Answer<PrintBatchLabels>(dialog =>
                    {
                        DispatchGroupWidget group = dialog.Controls.Find("tabSequential", true)[0].Controls.OfType<DispatchGroupWidget>().Single();
                        Click(group, "btnDispatchExpress");
                        while (Field<BackgroundWorker>(group, "worker").IsBusy) Application.DoEvents();
                        Assert.Equal(ComponentFactory.Krypton.Toolkit.ButtonEnabled.False, Field<ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup>(group, "btnDispatchExpress").Enabled);
                        dialog.Close();
                    });
                    screen.Click("Print Stamps");
                }
            }
            finally { if (!despatch.WaitForExit(5000)) despatch.Kill(); }
            Check();
            // The stored dispatch id must hold this test's order number between the fixed prefix
            // and one trailing digit, so it can only have come from this order's exchange.
            Assert.Matches("^T48" + number + "[0-9]GB$", (string)TestApp.Sql(db, "SELECT cDispatchID FROM [Order] WHERE pkOrderID = @p0", order));
            Assert.Equal(POSTAGE_ORDER_STATUS.LABEL_PRINTED, Packaging.getPostalOrder(order, app).Status);
        }

        [Fact]
        public void DeletedOrderLeavesWithItsItems()
        {
            Guid order = Order(1);
            using (Screen screen = Open(TestApp.Start(db), order))
            {
                Answer<Form>(question => ClickButton(question, "Yes"), "MessageBox");
                screen.Click("Delete Order");
            }
            Check();
            // Both counts are summed in one query, so a leftover order row or a leftover item row
            // makes the result nonzero.
            Assert.Equal(0L, Convert.ToInt64(TestApp.Sql(db, "SELECT (SELECT COUNT(*) FROM [Order] WHERE pkOrderID = @p0) + (SELECT COUNT(*) FROM OrderItem WHERE fkOrderID = @p0)", order)));
        }
    }
}
