/*
 * Drives PayPal instant payment notifications end to end. A Python relay service starts for each
 * test on a free loopback port with its own data folder, and the app subscribes and sets up an
 * account there. Notifications are posted to the address the service returns, and
 * ipnWorker.receivePayments turns them into orders. The constructor finds the stubs folder by
 * walking up from the test assembly and waits until the port accepts connections, while Dispose
 * kills the process and removes its data. The single test checks a two-item cart, a pending single
 * item, and that a repeated notification neither adds an order nor stays on the service.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using talleNia.Base;
using talleNia.Data;
using talleNia.PaymentDirect;
using talleNia.Tests.Database;
using talleNia.Utils;
using Xunit;

namespace talleNia.Tests.Sync
{
    /// <summary>PayPal notifications to orders, through the relay service stand-in (started with --test).</summary>
    [Collection("Database")]
    public class IpnSyncTests : IDisposable
    {
        private readonly DatabaseFixture db;
        private readonly string data = Path.Combine(Path.GetTempPath(), "ipn-service-" + Guid.NewGuid().ToString("N"));
        private readonly Process service;
        private readonly string url;

        public IpnSyncTests(DatabaseFixture db)
        {
            this.db = db;
            int port;
            var free = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 makes the system choose a free port, which is read and then released for the
            // service.
            free.Start(); port = ((IPEndPoint)free.LocalEndpoint).Port; free.Stop();
            string dir = Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "stubs/IpnService/ipn_service.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            service = Process.Start(new ProcessStartInfo("python3", "stubs/IpnService/ipn_service.py --test --port " + port + " --data " + data)
                { WorkingDirectory = dir, UseShellExecute = false });
            url = "http://127.0.0.1:" + port;
            // Tries for up to 100 × 100 ms, about 10 s, and returns from the constructor at the
            // first successful connection; if none succeeds, the constructor still finishes.
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient()) { c.Connect("127.0.0.1", port); return; } }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            service.Kill();
            // Waits for the process to exit before its data folder is deleted.
            service.WaitForExit();
            Directory.Delete(data, true);
        }

        [Fact]
        public void NotificationsBecomeOrdersOnceAndLeaveTheService()
        {
            // txn is 17 uppercase hex characters; the suffixes A and B below make two transaction
            // ids.
            string serial = "SN-" + Guid.NewGuid().ToString("N"), txn = Guid.NewGuid().ToString("N").Substring(0, 17).ToUpper();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey))
            {
                // These values are written before the app starts.
                key.SetValue("SerialNumber", serial);
                key.SetValue("IpnMaster", url + "/master");
                key.SetValue("IpnQuery", url + "/query");
            }
            ApplicationBase app = TestApp.Start(db);
            Ask(app, "command=subscribe&serialnumber=" + serial);
            // The reply carries the accountID and the ipnaddress used below.
            ArrayList account = Ask(app, "command=setupAccount&serialnumber=" + serial + "&key=abcdefghijklmnopqrstuvwx&iv=&emailTotal=0");
            var ipn = new ipnAccount("shop", "", "abcdefghijklmnopqrstuvwx", int.Parse(Value(account, "accountID")), "paypal", true);
            string address = Value(account, "ipnaddress");
            string buyer = "&mc_currency=GBP&first_name=Ann&last_name=Lee&payer_email=ann%40example.com&address_name=Ann+Lee" +
                "&address_street=1+High+St&address_zip=CT1+1AA&address_country=United+Kingdom";
            // A two-item cart: 10.00 for two mugs, 5.50 for one tea and cake, plus 3.00 shipping,
            // so mc_gross is 18.50.
            Post(address, "txn_id=" + txn + "A&num_cart_items=2&item_name1=Blue+mug&item_number1=MUG-1&quantity1=2&mc_gross_1=10.00" +
                "&item_name2=Tea+%26+cake&item_number2=TC-2&quantity2=1&mc_gross_2=5.50&mc_gross=18.50&shipping=3.00&payment_status=Completed" + buyer);
            // A single-item notification that is still Pending.
            Post(address, "txn_id=" + txn + "B&item_name=Red+pen&item_number=PEN-9&quantity=3&mc_gross=7.50&shipping=1.50&payment_status=Pending" + buyer);

            var worker = new ipnWorker(app);
            Assert.True(worker.receivePayments(ipn), ipn.lastError);

            OrderManagement.OrderRow cart = OrderOf(app, txn + "A");
            // The Completed cart gets status 1 and the total 18.50.
            Assert.Equal(1, cart.nStatus);
            Assert.Equal(18.5, cart.fTotalCharge);
            Assert.Equal("Ann Lee\r\n1 High St\r\nCT1 1AA\r\nUnited Kingdom\r\n", cart.cShippingAddress);
            // The price per unit is the item gross divided by quantity, so 10.00 / 2 gives 5.
            Assert.Equal(new[] { "Blue mug 2 5", "Tea & cake 1 5.5" },
                cart.GetOrderItemRows().Select(i => i.StockItemsRow.cItemName + " " + i.nQty + " " + i.fPricePerUnit).OrderBy(s => s));
            // The & in the item name is stored as <[and]> in the transaction data.
            Assert.Contains("item_name1=Tea <[and]> cake", cart.GetOrderTransactionRows().Single().TransactionData);
            // The Pending payment gets status 3.
            Assert.Equal(3, OrderOf(app, txn + "B").nStatus);

            // The same payment notified again is taken off the service without a second order.
            Post(address, "txn_id=" + txn + "B&item_name=Red+pen&quantity=3&mc_gross=7.50&payment_status=Completed" + buyer);
            // The repeated B notification is Completed, yet the order keeps status 3.
            Assert.True(worker.receivePayments(ipn), ipn.lastError);
            Assert.Equal(3, OrderOf(app, txn + "B").nStatus);
            // countIPN on the query address must report no notifications left.
            Assert.Equal("0", Value(Ask(app, "command=countIPN&serialnumber=" + serial + "&password=abcdefghijklmnopqrstuvwx&iv=&accountid=" + ipn.id,
                app.ApplicationSettings.IpnQuery), "totalIPN"));
        }

        private static ArrayList Ask(ApplicationBase app, string query, string address = null)
        {
            var comms = new webComms(app, false);
            // Sends the query to IpnMaster unless another address is given, and fails the test on
            // a communications error.
            ArrayList answer = comms.WebRequest(address ?? app.ApplicationSettings.IpnMaster, "", query);
            Assert.False(comms.Error, comms.ErrorText);
            return answer;
        }

        private static string Value(ArrayList pairs, string key)
        {
            // Each pair exposes key and val properties, read by reflection; Single throws if the
            // key is missing or repeated.
            object pair = pairs.Cast<object>().Single(p => (string)p.GetType().GetProperty("key").GetValue(p) == key);
            return (string)pair.GetType().GetProperty("val").GetValue(pair);
        }

        private static void Post(string address, string form)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                client.UploadString(address, form);
            }
        }

        private static OrderManagement.OrderRow OrderOf(ApplicationBase app, string txn)
        {
            // The trailing & stops one id from matching a longer one, and Single fails if the
            // transaction has no order or more than one.
            return app.ApplicationData.OrderData.OrderTransaction.Cast<OrderManagement.OrderTransactionRow>()
                .Where(t => t.TransactionData.Contains("txn_id=" + txn + "&"))
                .Select(t => app.ApplicationData.OrderData.Order.FindBypkOrderID((Guid)t["pkOrderId"])).Single();
        }
    }
}
