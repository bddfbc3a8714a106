/*
 * Calls stored procedures and inline queries through the program's own callers. These cover
 * settings storage, choice of postage and packaging, manifest listing and filing, and the sales
 * figures behind the dashboards. Postage inserts one set of postal services, UK rates and package
 * types per process, and then creates orders against it, so every test shares one rate table. The
 * internal Commands class is reached by reflection. Execute and Rows run its commands on the
 * orders database, each opening and closing its own connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Classes;
using talleNia.Configs;
using talleNia.Data;
using talleNia.Data.BL;
using talleNia.Integration.DespatchExpress;
using talleNia.Tests.Database;
using Xunit;
using static talleNia.Tests.Configs.Dialogs;

namespace talleNia.Tests.Data
{
    /// <summary>The stored procedures and inline SQL, each through the program's own caller.</summary>
    [Collection("Database")]
    public class ProcedureTests
    {
        private readonly DatabaseFixture db;
        public ProcedureTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void SettingsAreSavedChangedAndReadBackPlainEncryptedAndAsDates()
        {
            string con = TestApp.Start(db).ApplicationSettings.ConnectionStringSQL;
            // A missing setting reads back as an empty string, or as DateTime.MinValue when read
            // as a date.
            Assert.Equal("", AppSettingsModifier.getSetting("TEST", "Missing", false, con));
            Assert.Equal(DateTime.MinValue, AppSettingsModifier.getSettingDate("TEST", "Missing", con));

            AppSettingsModifier.changeSetting("TEST", "Account", "first", false, con);
            // Writing the same key twice keeps a single value, the last one written.
            AppSettingsModifier.changeSetting("TEST", "Account", "second", false, con);
            AppSettingsModifier.changeSetting("TEST", "Token", "s3cret", true, con);
            Assert.Equal("second", AppSettingsModifier.getSetting("TEST", "Account", false, con));
            Assert.Equal("s3cret", AppSettingsModifier.getSetting("TEST", "Token", true, con));
            // Read without decryption, the stored token differs from the plain text. This shows
            // the encrypted flag changes what is stored.
            Assert.NotEqual("s3cret", AppSettingsModifier.getSetting("TEST", "Token", false, con));

            DateTime when = new DateTime(2024, 5, 1, 10, 30, 15, 250);
            // The date round-trips with its milliseconds, and storing it leaves the string value
            // under the same key untouched.
            AppSettingsModifier.setSettingDate("TEST", "Account", when, false, con);
            Assert.Equal(when, AppSettingsModifier.getSettingDate("TEST", "Account", con));
            Assert.Equal("second", AppSettingsModifier.getSetting("TEST", "Account", false, con));
            // With the flag set, the stored date is expected near the current time rather than the
            // one passed in. The check allows a minute either way.
            AppSettingsModifier.setSettingDate("TEST", "Account", when, true, con);
            Assert.InRange(AppSettingsModifier.getSettingDate("TEST", "Account", con), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void OrderPostageIsTheCheapestServiceWhoseBandHoldsItsItemsAndPackaging()
        {
            Postage p = Postage.Get(db);
            // Two items of 200 g make 400 g of goods, and the Small box's 50 g brings the order to
            // 450 g. That is past the Letter's 100 g band, so Tracked 48 at 2.90 is chosen.
            Guid order = p.Order(2, 200, "United Kingdom");
            ApplicationBase app = TestApp.Start(db);

            PostageOrder post = Packaging.getPostalOrder(order, app);

            Assert.Equal(POSTAGE_ORDER_STATUS.OK, post.Status);
            Assert.Equal("Tracked 48", post.PostalService.Name);
            // The service was stored with the code T48{SF}. It reads back split into the code T48
            // and the enhancement SF.
            Assert.Equal("T48", post.PostalService.Code);
            Assert.Equal("SF", post.EnchancmenetCode);
            Assert.True(post.PostalService.TrackingNumberRequired);
            Assert.Equal(2.9, post.PostagePrice);
            Assert.Equal(0, post.PostageWeightFrom);
            Assert.Equal(2000, post.PostageWeightTo);
            Assert.Equal("Small box", post.Weight.packageType);
            Assert.Equal(400, post.Weight.weight);
            Assert.Equal(450, post.Weight.orderweight);
            Assert.True(post.PackagingAutoSelect);
            // The order row holds only the country name. GB is looked up from the country list.
            Assert.Equal("GB", post.CountryCode);
            Assert.Equal("Jo Bloggs\r\n1 High St\r\nLeeds", post.Address);
            Packaging.CaluclatedWeight weight = Packaging.WeightOfOrder(app, order);
            Assert.False(weight.error);
            Assert.Equal(450, weight.orderweight);
        }

        [Fact]
        public void PackagingTypeEnteredInThePackagingGroupsDialogIsChosenForTheOrderItHolds()
        {
            Postage p = Postage.Get(db);
            // A group listed before the default one, as a user's other group may be.
            TestApp.Sql(db, "INSERT INTO PackageGroups (PackageCategoryID, PackageCategory) VALUES (@p0, 'Air cushions')", Guid.NewGuid());
            // A band of its own above the other boxes (the database outlives a run).
            double from = 100000.0 * new Random().Next(1, 100000);
            using (frmPackagingGroups form = new frmPackagingGroups(TestApp.Start(db)))
            {
                form.Show();
                // The band start is put in the name, so repeated runs create distinct package
                // types.
                Field<TextBox>(form, "txtName").Text = "Crate " + from;
                Field<TextBox>(form, "txtWeightFrom").Text = from.ToString();
                Field<TextBox>(form, "txtWeightTo").Text = (from + 1000).ToString();
                Field<TextBox>(form, "txtPackageWeight").Text = "2000";
                Click(form, "btnAddType");
                Click(form, "btnSave");
                form.Close();
            }
            // One item of from+500 g falls in the crate's band from..from+1000. Adding the crate's
            // own 2000 g gives an order weight of from+2500.
            Guid order = p.Order(1, from + 500, "United Kingdom");

            Packaging.CaluclatedWeight weight = Packaging.WeightOfOrder(TestApp.Start(db), order);

            Assert.False(weight.error);
            Assert.Equal("Crate " + from, weight.packageType);
            // The crate is expected under the default group, even with another group listed before
            // it.
            Assert.Equal(p.Group, weight.PackageGroupID);
            Assert.Equal(from + 2500, weight.orderweight);
        }

        [Fact]
        public void ChosenPostageAndPackagingAreKeptAndAPrintedLabelIsReported()
        {
            Postage p = Postage.Get(db);
            // same reuses the first order's product, so both orders hold the same stock item.
            Guid order = p.Order(1, 300, "United Kingdom"), same = p.Order(1, 300, "United Kingdom", p.LastProduct);
            ApplicationBase app = TestApp.Start(db);
            Guid uk = (Guid)app.ApplicationData.OrderData.listOfCountries.Select("cCountry = 'United Kingdom'")[0]["pkCountryId"];

            // As the choose-postage window saves a choice (the Big box instead of the Small one) and remembers its packaging.
            double cost = Packaging.PostageCost(p.Tracked, uk, 300 + 300, app);
            // The Big box is stored for 300 g of goods, and 300 + 300 g of box gives 600 g. The
            // second order of the same item is expected to inherit that packaging rather than have
            // one picked automatically.
            Packaging.SavePostageOrder(order, p.Tracked, p.BigBox, uk, cost, 300, app);
            PostageOrder post = Packaging.getPostalOrder(order, app);
            Assert.False(Packaging.PackagingEntry(post, app).error);

            Assert.Equal(POSTAGE_ORDER_STATUS.OK, post.Status);
            Assert.Equal("Big box", post.Weight.packageType);
            Assert.Equal(600, post.Weight.orderweight);
            Assert.Equal(2.9, post.PostagePrice);
            Assert.False(post.PackagingAutoSelect);
            // Marking the label printed moves the status to LABEL_PRINTED, while the chosen
            // service can still be read.
            post.MarkPPIPrinted(app);
            Assert.Equal(POSTAGE_ORDER_STATUS.LABEL_PRINTED, Packaging.getPostalOrder(order, app).Status);
            Assert.Equal("Tracked 48", Packaging.getSelectedPostalService(order, app).Name);

            PostageOrder other = Packaging.getPostalOrder(same, app);
            Assert.Equal("Big box", other.Weight.packageType);
            Assert.Equal(600, other.Weight.orderweight);
            Assert.False(other.PackagingAutoSelect);
        }

        [Fact]
        public void PostageOfAMissingOrderAnUnknownCountryOrAWeightNoServiceTakesIsReported()
        {
            Postage p = Postage.Get(db);
            // Five items of 1000 g weigh more than any rate band allows, since Tracked 48 stops at
            // 2000 g. Atlantis has no entry in the country list.
            Guid heavy = p.Order(5, 1000, "United Kingdom"), abroad = p.Order(1, 100, "Atlantis");
            ApplicationBase app = TestApp.Start(db);

            // A new random id matches no order.
            Assert.Equal(POSTAGE_ORDER_STATUS.ORDER_NOT_FOUND, Packaging.getPostalOrder(Guid.NewGuid(), app).Status);
            Assert.Equal(POSTAGE_ORDER_STATUS.POSTAL_SERVICE_NOT_DEFINED, Packaging.getPostalOrder(heavy, app).Status);
            PostageOrder unknown = Packaging.getPostalOrder(abroad, app);
            Assert.Equal(POSTAGE_ORDER_STATUS.COUNTRY_NOT_KNOWN, unknown.Status);
            Assert.Contains("Atlantis", unknown.StatusToString);
        }

        [Fact]
        public void ManifestRecordsAreListedUnderTheirHeadingUntilFiledThenUnderTheDayFiled()
        {
            Postage p = Postage.Get(db);
            ApplicationBase app = TestApp.Start(db);
            PostageManifest config = new PostageManifest();
            config.IncludeCountryGroups = true;
            config.ShowPostalServiceCodes = true;
            config.saveManifestConfig(app);
            // A fresh instance reads the saved settings back. IncludePackagingGroups is expected
            // true although it is not set here.
            config = new PostageManifest();
            config.getManifestConfig(app);
            Assert.True(config.IncludeCountryGroups && config.ShowPostalServiceCodes && config.IncludePackagingGroups);

            Guid order = Guid.NewGuid();
            var record = new ManifestSection.manifestRecord(order, "Jo Bloggs", "1 High St", "United Kingdom", "LS1 1AA", 450, "TR123");
            // With MC7 registered for this service, group and UK zone, the section title joins the
            // code, the service name and the zone.
            Packaging.AddPostalServiceManifestCode(p.Tracked, p.Group, "MC7", p.UkZone, app.LiveConnection);
            Packaging.ManifestRecord(record, "Tracked 48", "Parcels", p.Tracked, p.Group, app);

            // MinValue with false lists the records not yet filed. After filing, the record leaves
            // that list and appears under today's date, read with true.
            ManifestSection section = Packaging.getManifestForDate(DateTime.MinValue, app, config, false)
                .Single(s => s.Records.Any(r => r.OrderId == order));
            Assert.Equal("MC7 - Tracked 48 - UK", section.Title);
            Assert.Equal(record, section.Records.Single(r => r.OrderId == order));

            Packaging.FilePostageManifest(app);
            Assert.DoesNotContain(Packaging.getManifestForDate(DateTime.MinValue, app, config, false), s => s.Records.Any(r => r.OrderId == order));
            Assert.Contains(Packaging.getManifestForDate(DateTime.Today, app, config, true), s => s.Records.Any(r => r.OrderId == order));
        }

        [Fact]
        public void SalesDashboardsSumProcessedOrdersPerDayAndPeriodInTheHomeCurrency()
        {
            ApplicationBase app = TestApp.Start(db);
            // The XTS rate is added only if it is absent, because the database outlives a run. At
            // 0.5, 20 XTS counts as 10 in the home currency.
            if (app.ApplicationData.Conversions.Rows.Find("XTS") == null)
                TestApp.AddRow(app.ApplicationData.Conversions, "cCurrency", "XTS", "fRate", 0.5);
            app.ApplicationData.ConversionsSaveChanges();
            var before = Rows(app, "queryPerformance").ToDictionary(r => (string)r[0], r => Convert.ToInt32(r[1]));
            // A random day in an older period keeps these daily totals apart from other runs'
            // orders.
            DateTime day = new DateTime(1990, 1, 1).AddDays(new Random().Next(7000)); // a day of its own in an older database
            // The expected day totals are 10 GBP plus 20 XTS × 0.5 = 20.0 on the day, and 5.0 on
            // the next. The order dated now adds one to this month and this year but not to last
            // year.
            Guid order = ProcessedOrder(app, day.AddHours(10), 10, "GBP"), item = Guid.NewGuid(), product = Guid.NewGuid();
            ProcessedOrder(app, day.AddHours(18), 20, "XTS");
            ProcessedOrder(app, day.AddDays(1), 5, "GBP");
            ProcessedOrder(app, DateTime.Now, 7, "GBP");
            // A dispatched item of a stock item, as processing archives it.
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle, ItemNumber) VALUES (@p0, 'Best seller', 'BS-1')", item);
            TestApp.Sql(db, "INSERT INTO StockItems (pkStockID, cItemNumber, cItemName, fkStockControlStockItemId) VALUES (@p0, 'BS-1', 'Best seller', @p1)", product, item);
            Execute(app, "InsertArchiveStockItem", product);
            // 40 of the item at 250 each gives 10000 in its sales row.
            Execute(app, "InsertProcessedOrderItem", order, product, 40, 250.0, "BS-1");

            // The window from day to day+1 inclusive holds both days' totals and nothing else from
            // this test.
            var sales = Rows(app, "queryTotalSales").Where(r => (DateTime)r[0] >= day && (DateTime)r[0] <= day.AddDays(1)).ToArray();
            Assert.Equal(new[] { day, day.AddDays(1) }, sales.Select(r => (DateTime)r[0]));
            Assert.Equal(new[] { 20.0, 5.0 }, sales.Select(r => Convert.ToDouble(r[1])));

            // Read with four columns: title, quantity, sales and currency.
            Assert.Contains(Rows(app, "queryStockedItemsSales", 4), r => (string)r[0] == "Best seller" && Convert.ToInt32(r[1]) == 40
                && Convert.ToDouble(r[2]) == 10000 && (string)r[3] == "GBP");
            var after = Rows(app, "queryPerformance").ToDictionary(r => (string)r[0], r => Convert.ToInt32(r[1]));
            Assert.Equal(before["TM"] + 1, after["TM"]);
            Assert.Equal(before["TY"] + 1, after["TY"]);
            Assert.Equal(before["LY"], after["LY"]);
        }

        private static Guid ProcessedOrder(ApplicationBase app, DateTime received, double total, string currency)
        {
            Guid order = Guid.NewGuid();
            Execute(app, "InsertProcessedOrder", order, "Jo Bloggs", "jo@example.com", "1 High St", "LS1 1AA",
                "United Kingdom", received, received, 0.0, total, currency, 0, "", received, "", "", 0);
            return order;
        }

        /// <summary>Runs a command of Base/Commands (OleDb, internal to the program) on the orders database.</summary>
        private static dynamic Command(ApplicationBase app, string name, object[] args)
        {
            // Commands is found by name in the program's assembly. A static method is invoked
            // without an instance; otherwise a new Commands instance is created.
            Type commands = typeof(ApplicationBase).Assembly.GetType("talleNia.Base.Commands");
            var method = commands.GetMethod(name);
            dynamic command = method.Invoke(method.IsStatic ? null : Activator.CreateInstance(commands), args);
            // Creates a connection on the orders OleDb connection string and opens it. The caller
            // owns it and must close it.
            command.Connection = (dynamic)Activator.CreateInstance(typeof(ApplicationBase).Assembly.GetType("System.Data.OleDb.OleDbConnection"),
                app.ApplicationSettings.OrderManagamentConnectonStringOLEDB);
            command.Connection.Open();
            return command;
        }

        private static void Execute(ApplicationBase app, string name, params object[] args)
        {
            dynamic command = Command(app, name, args);
            command.ExecuteNonQuery();
            command.Connection.Close();
        }

        /// <summary>
        /// Copies the first `columns` fields of each row into an array. The default of two fits the
        /// period and daily queries.
        /// </summary>
        private static System.Collections.Generic.List<object[]> Rows(ApplicationBase app, string name, int columns = 2)
        {
            dynamic command = Command(app, name, new object[0]);
            var rows = new System.Collections.Generic.List<object[]>();
            dynamic reader = command.ExecuteReader();
            while (reader.Read()) rows.Add(Enumerable.Range(0, columns).Select(i => (object)reader[i]).ToArray());
            reader.Close();
            command.Connection.Close();
            return rows;
        }

        /// <summary>
        /// Postal services, packaging and UK rates set up once: Letter 1.10 up to 100 g, Tracked 48 2.90 up to 2000 g;
        /// the default packaging group's Small box (0-1000 g, 50 g) and Big box (1000-30000 g, 300 g).
        /// </summary>
        internal class Postage
        {
            /// <summary>
            /// Caches the one set-up for the whole process, so the services and box types are
            /// inserted once however many tests call Get. Later calls return the cached set and
            /// ignore their db argument.
            /// </summary>
            private static Postage made;
            private DatabaseFixture db;
            /// <summary>
            /// Letter, Tracked and BigBox are new ids. Group and UkZone are filled by Get, and
            /// LastProduct by each call to Order.
            /// </summary>
            public Guid Letter = Guid.NewGuid(), Tracked = Guid.NewGuid(), BigBox = Guid.NewGuid(), Group, UkZone, LastProduct;

            public static Postage Get(DatabaseFixture db)
            {
                if (made != null) return made;
                Postage p = new Postage { db = db };
                // The zone is whichever country group the country list gives the United Kingdom.
                // Both rates apply to that zone only.
                p.UkZone = (Guid)TestApp.Sql(db, "SELECT fkCountryGroupId FROM ListCountries WHERE cCountry = 'United Kingdom'");
                TestApp.Sql(db, "INSERT INTO PostalServices (pkPostalServiceId, PostalServiceName, PostalServiceCode, Vendor, ServiceCountry, TrackingNumberRequired) " +
                    "VALUES (@p0, 'Letter', 'LL', 'Royal Mail', 'UK', 0), (@p1, 'Tracked 48', 'T48{SF}', 'Royal Mail', 'UK', 1)", p.Letter, p.Tracked);
                TestApp.Sql(db, "INSERT INTO PostageRates (fkPostalServiceId, fkCountryGroupId, WeightFrom, WeightTo, Cost) " +
                    "VALUES (@p0, @p2, 0, 100, 1.10), (@p1, @p2, 0, 2000, 2.90)", p.Letter, p.Tracked, p.UkZone);
                ApplicationBase app = TestApp.Start(db);
                // The box types join the default packaging group and are saved through the data
                // layer. Big box starts at 1000.01, so exactly 1000 g falls only in the Small box.
                AdminData.PackageGroupsRow group = Packaging.getDefaultPostageGroup(app);
                p.Group = (Guid)group["PackageCategoryID"];
                app.ApplicationData.PackageTypes.AddPackageTypesRow(Guid.NewGuid(), group, "Small box", 0, 1000, 50, 1);
                app.ApplicationData.PackageTypes.AddPackageTypesRow(p.BigBox, group, "Big box", 1000.01, 30000, 300, 1);
                app.ApplicationData.PostageGroupSaveChanges();
                return made = p;
            }

            /// <summary>An outstanding order of qty items of a new stock item weighing grams each (or of product).</summary>
            public Guid Order(int qty, double grams, string country, Guid product = default(Guid))
            {
                Guid order = Guid.NewGuid(), item = Guid.NewGuid();
                // With no product given, a new stock item of the given weight and its StockItems
                // record are created. A given product is reused with the weight it was made with.
                if (product == Guid.Empty)
                {
                    product = Guid.NewGuid();
                    TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle, ItemNumber, Weight) VALUES (@p0, 'Parcel item', 'P-1', @p1)", item, grams);
                    TestApp.Sql(db, "INSERT INTO StockItems (pkStockID, cItemNumber, cItemName, fPricePerItem, fkStockControlStockItemId) VALUES (@p0, 'P-1', 'Parcel item', 5, @p1)", product, item);
                }
                TestApp.Sql(db, "INSERT INTO [Order] (pkOrderID, cFullName, cShippingAddress, cPostCode, cCountry, dReceievedDate, dDispatchBy, fPostageCost, fTotalCharge, cCurrency, nStatus) " +
                    "VALUES (@p0, 'Jo Bloggs', 'Jo Bloggs\r\n1 High St\r\nLeeds', 'LS1 1AA', @p1, @p2, @p2, 0, 10, 'GBP', 1)", order, country, DateTime.Today);
                TestApp.Sql(db, "INSERT INTO OrderItem (fkOrderID, fkStockID, ItemNumber, nQty, fPricePerUnit) VALUES (@p0, @p1, 'P-1', @p2, 5)", order, product, qty);
                // Remembered so a later order can reuse the same product, as the packaging test
                // does.
                LastProduct = product;
                return order;
            }
        }
    }
}
