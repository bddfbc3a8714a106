/*
 * Tests the eBay jobs end to end against the shared database, with the seller's account held in a
 * per-test XML file whose file URI is stored as the SOAP server URL setting. Each test writes
 * sales into that file with Connect and runs the download through reflection, as the main window
 * does. It then checks the resulting orders and eBayTransaction rows, and one test also queues
 * completion jobs and runs the queue processor. Random item ids keep the tests apart in the shared
 * database.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using talleNia.Base;
using talleNia.Data;
using talleNia.Data.BL;
using talleNia.Data.BL.Transactions;
using talleNia.Integration.eBayIntegration;
using talleNia.Tests.Database;
using Xunit;

namespace talleNia.Tests.Sync
{
    /// <summary>The eBay jobs against the seller's account file of the eBay stand-in.</summary>
    [Collection("Database")]
    public class EbaySyncTests : IDisposable
    {
        private readonly DatabaseFixture db;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own account file.
        /// </summary>
        private readonly string account = Path.Combine(Path.GetTempPath(), "ebay-account-" + Guid.NewGuid().ToString("N") + ".xml");
        public EbaySyncTests(DatabaseFixture db) { this.db = db; }
        public void Dispose() { File.Delete(account); }

        [Fact]
        public void DownloadedTransactionBecomesAnOrderOnceAndItsLaterPaymentMarksItPaid()
        {
            string item = NewItemId();
            XElement received = Sale(item, "NotPaid", null);
            // The positive feedback is checked at the end, through the FeedbackReceived column.
            received.Add(new XElement("feedbackReceived", new XAttribute("type", "Positive"), new XAttribute("text", "Fast")));
            ApplicationBase app = Connect(received);
            Download(app);

            OrderManagement.OrderRow order = OrderOf(app, item);
            Assert.Equal(0, order.nStatus);
            // The address is joined with CRLF in this order: name, street, city, postal code,
            // country.
            Assert.Equal("Buyer " + item + "\r\n1 High St\r\nLeeds\r\nLS1 1AA\r\nUnited Kingdom", order.cShippingAddress);
            Assert.Equal(25.0, order.fTotalCharge);
            OrderManagement.OrderItemRow line = order.GetOrderItemRows().Single();
            Assert.Equal(2, line.nQty);
            Assert.Equal("Blue mug", line.StockItemsRow.cItemName);
            Assert.Contains("buyerId=buyer_" + item, order.GetOrderTransactionRows().Single().TransactionData);

            // Marks the first sale as paid and bumps its modified time, so the second download
            // sees a changed sale.
            XElement sale = XDocument.Load(account).Root.Element("transaction");
            sale.SetAttributeValue("paidStatus", "Paid");
            sale.SetAttributeValue("paidTime", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
            sale.SetAttributeValue("modified", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
            sale.Document.Save(account);
            Download(app);

            Assert.Equal(1, OrderOf(app, item).nStatus);
            // Still one row after two downloads, so the second download updated the sale and did
            // not add it again.
            Assert.Equal(1L, Convert.ToInt64(TestApp.Sql(db, "SELECT COUNT(*) FROM eBayTransaction WHERE itemId = @p0", item)));
            Assert.True(Convert.ToBoolean(TestApp.Sql(db, "SELECT FeedbackReceived FROM eBayTransaction WHERE itemId = @p0", item)));
        }

        [Fact]
        public void TransactionsOfOnePageKeepTheirOwnPaymentDetails()
        {
            string paid = NewItemId(), unpaid = NewItemId();
            // Two sales go into one account file, and only the paid one carries an external
            // transaction id.
            ApplicationBase app = Connect(Sale(paid, "Paid", "PAYPAL-" + paid), Sale(unpaid, "NotPaid", null));
            Download(app);

            Assert.Equal(1, OrderOf(app, paid).nStatus);
            OrderManagement.OrderRow order = OrderOf(app, unpaid);
            Assert.Equal(0, order.nStatus);
            // The unpaid order must not pick up the paid sale's PayPal id.
            Assert.DoesNotContain("PAYPAL-" + paid, order.GetOrderTransactionRows().Single().TransactionData);
        }

        [Fact]
        public void CompleteSaleQueueMarksTheSaleShippedAndLeavesNoJobBehind()
        {
            string item = NewItemId();
            ApplicationBase app = Connect(Sale(item, "Paid", null));
            Download(app);
            Guid order = OrderOf(app, item).pkOrderID;

            // As the order processing queues it: the sale of the order, and one the account does not know.
            Type data = typeof(ApplicationBase).Assembly.GetType("talleNia.Integration.eBayIntegration.eBayData");
            // eBayData is found by name and called by reflection. The static call (null target)
            // builds the completion job for the order.
            XmlDocument job = (XmlDocument)data.GetMethod("CreateEBayTransactionXML").Invoke(null, new object[] { order, app });
            XmlDocument unknown = (XmlDocument)job.Clone();
            // The clone names an item that no sale in the account has.
            unknown.SelectSingleNode("eBayTransact/TXDetails/itemId").InnerText = "999";
            // The unknown job is queued first, so this order's job is the last one processed.
            eBayTransactions.AddeBayProcessOrderQueue(unknown, app);
            eBayTransactions.AddeBayProcessOrderQueue(job, app);

            // Counted before processing. This is every queued job in the category, so the expected
            // "N of N" message uses the table's count at that moment.
            long queued = Convert.ToInt64(TestApp.Sql(db, "SELECT COUNT(*) FROM TransactionUpdateQueue WHERE categoryName = 'eBay.CallTransactionProcess'"));
            var reports = new System.Collections.Generic.List<talleNia.Args.IpnProgressEventArgs>();
            eBayTransactionQueueProcessor processor = new eBayTransactionQueueProcessor(app);
            processor.ReportProgress += (o, e) => reports.Add(e);
            processor.ProcessQueue();

            // The last job queued is this order's; progress 0 tells the main window that the stage has ended.
            Assert.Contains("Updating " + queued + " of " + queued + " transactions", reports.Select(r => r.Message));
            Assert.Equal(new[] { "eBay Transactions updated" }, reports.Where(r => r.Progress == 0).Select(r => r.Message));
            Assert.Equal("true", (string)XDocument.Load(account).Root.Element("transaction").Attribute("shipped"));
            int count;
            // Read returning false means the queue is empty, including the job for the unknown
            // item. The count output is not checked.
            using (var queue = eBayTransactions.GetTransactionUpdateQueue(app, out count))
                Assert.False(queue.Read());
        }

        /// <summary>
        /// The hash is masked to a non-negative value and padded to ten digits, so ids are always
        /// 12 characters; for example, a hash of 42 gives "110000000042".
        /// </summary>
        private static string NewItemId() => "11" + (Guid.NewGuid().GetHashCode() & 0x7fffffff).ToString("D10");

        private static XElement Sale(string item, string paidStatus, string paypalId)
        {
            // When paypalId is null, the null content is skipped by the XElement constructor, so
            // the sale then has no externalTransactionId attribute.
            return new XElement("transaction", new XAttribute("itemId", item), new XAttribute("transactionId", "27" + item),
                new XAttribute("quantity", 2), new XAttribute("amountPaid", "25.00"), new XAttribute("currency", "GBP"),
                new XAttribute("created", XmlConvert.ToString(DateTime.UtcNow.AddMinutes(-10), XmlDateTimeSerializationMode.Utc)),
                new XAttribute("title", "Blue mug"), new XAttribute("buyerId", "buyer_" + item), new XAttribute("buyerEmail", "b@example.com"),
                new XAttribute("shippingService", "UK_RoyalMailFirstClassStandard"), new XAttribute("paidStatus", paidStatus),
                new XAttribute("paymentMethod", "PayPal"), paypalId == null ? null : new XAttribute("externalTransactionId", paypalId),
                new XElement("address", new XAttribute("name", "Buyer " + item), new XAttribute("street1", "1 High St"),
                    new XAttribute("city", "Leeds"), new XAttribute("postalCode", "LS1 1AA"), new XAttribute("country", "United Kingdom")));
        }

        /// <summary>The seller's account file named by the eBay settings, last synchronised an hour ago.</summary>
        private ApplicationBase Connect(params XElement[] sales)
        {
            new XDocument(new XElement("account", sales)).Save(account);
            ApplicationBase app = TestApp.Start(db);
            string con = app.ApplicationSettings.ConnectionStringSQL;
            AppSettingsModifier.changeSetting("EBAY", "TOKEN", "seller-token", true, con);
            AppSettingsModifier.changeSetting("EBAY", "SOAPAPISERVERURL", new Uri(account).AbsoluteUri, false, con);
            // One hour back puts the last sync before the sales' creation time, which is ten
            // minutes ago.
            AppSettingsModifier.setSettingDate("EBAY_TRANSACT", "LASTSYNC", DateTime.Now.AddHours(-1), false, con);
            return app;
        }

        /// <summary>The download as mainform.startSyncingeBay runs it.</summary>
        private static void Download(ApplicationBase app)
        {
            Type type = typeof(ApplicationBase).Assembly.GetType("talleNia.PaymentDirect.ebayTransactional");
            // The true argument lets Activator use a non-public constructor.
            object sync = Activator.CreateInstance(type, true);
            bool status = (bool)type.GetMethod("downloadTransactions").Invoke(sync, new object[] { app });
            // On failure, the job's LastError becomes the assertion message.
            Assert.True(status, (string)type.GetField("LastError").GetValue(sync));
        }

        private static OrderManagement.OrderRow OrderOf(ApplicationBase app, string item)
        {
            // Single throws when there is no match or more than one, so each lookup also checks
            // that the sale produced exactly one order.
            return (OrderManagement.OrderRow)app.ApplicationData.OrderData.Order.Select("cFullName = 'Buyer " + item + "'").Single();
        }
    }
}
