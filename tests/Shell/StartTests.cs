/*
 * Starts the whole program through its private static Main and inspects the main window once it
 * appears. Run arms a WinForms timer before Main is invoked, because Main blocks in its message
 * loop; each tick looks for a visible mainform, hands it to a reading delegate, then closes it so
 * that Main returns. Each test first sets registry values and trims the Users table, then compares
 * one pipe-joined string of observations with an expected literal, so any change to what is read
 * must also change the expected text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using talleNia.Base;
using talleNia.Tests.Configs;
using talleNia.Tests.Database;
using talleNia.Windows;
using Xunit;

namespace talleNia.Tests.Shell
{
    /// <summary>The program's start, as its Main runs it.</summary>
    [Collection("Database")]
    public class StartTests
    {
        private readonly DatabaseFixture db;
        public StartTests(DatabaseFixture db) { this.db = db; }

        /// <summary>Runs the program's Main; once the main window shows, look reads it and the window closes.</summary>
        private static string Run(Func<mainform, string> look)
        {
            string seen = null;
            Exception failure = null;
            // The timer is created on the test thread before Main runs, so its ticks are
            // dispatched by the message loop that Main starts, polling every 300 ms.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                mainform main = Application.OpenForms.OfType<mainform>().FirstOrDefault();
                // Ticks that come before the main window exists or is shown do nothing, and
                // polling goes on.
                if (main == null || !main.Visible) return;
                // The timer is disposed before look runs, so look runs only once even if it takes
                // longer than the interval.
                timer.Dispose();
                // A failure is kept rather than thrown here, because this code runs inside the
                // program's message loop; Assert.Null reports it after Main has returned.
                try { seen = look(main); }
                catch (Exception e) { failure = e; }
                // Closing the main window ends Main's message loop; without this the Invoke below
                // never returns.
                main.Close();
            };
            timer.Start();

            // Finds Main as a non-public static method of talleNia.Program and calls it with no
            // arguments; the call blocks until the main window closes.
            typeof(mainform).Assembly.GetType("talleNia.Program").GetMethod("Main", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, null);

            Dialogs.Check();
            Assert.Null(failure);
            return seen;
        }

        [Fact]
        public void StartLogsTheOnlyUserInShowsTheHomeDashboardAndOpensEachScreenOnce()
        {
            TestApp.Start(db);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey))
                key.SetValue("showConfig", bool.FalseString);
            // Only the user with ID 1 is left, which the expected string names as Administrator.
            TestApp.Sql(db, "DELETE FROM Users WHERE UserID > 1");
            string seen = Run(main =>
            {
                var bag = Dialogs.Field<KryptonNavigator>(main, "controlBag");
                // Records, in order: how many loading windows are still open (expected 0), whether
                // the ribbon and outlook navigator are visible, the logged-in user name, and the
                // selected tab.
                string shown = string.Join("|", Application.OpenForms.OfType<ApplicationLoadingWindow>().Count(), Dialogs.Field<KryptonRibbon>(main, "RibbonDashboard").Visible,
                    Dialogs.Field<KryptonNavigator>(main, "navigatorOutlook").Visible, Dialogs.Field<ApplicationBase>(main, "applicationBase").User.UserName, bag.SelectedPage.Text);
                var stock = Dialogs.Field<KryptonButton>(main, "btnNavStockItem");
                // The first click adds a Stock Items page beside Dashboard, so the page count
                // becomes 2.
                stock.PerformClick();
                shown += "|" + bag.Pages.Count + ":" + bag.SelectedPage.Text;
                bag.SelectedIndex = 0; // the Dashboard tab
                // Clicking again from the Dashboard tab must reselect the existing page rather
                // than add a third, so both readings are 2:Stock Items.
                stock.PerformClick();
                return shown + "|" + bag.Pages.Count + ":" + bag.SelectedPage.Text;
            });

            Assert.Equal("0|True|True|Administrator|Dashboard|2:Stock Items|2:Stock Items", seen);
        }

        [Fact]
        public void FirstStartUsesTheDatabaseEnteredInTheSettingsDialog()
        {
            // The dialog must replace both connection strings, because the stored ones point at
            // port 1.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey))
            {
                // Stored settings that reach no database; the first start's dialog points them at the fixture's.
                key.SetValue("ConnectionStringSQL", "Data Source=127.0.0.1,1;Initial Catalog=talleNia;User ID=sa;Password=talleNia;Encrypt=false");
                key.SetValue("OrderManagementConnectionStringSQL", "Data Source=127.0.0.1,1;Initial Catalog=talleNia;User ID=sa;Password=talleNia;Encrypt=false");
                // Removing showConfig (the false argument ignores a missing value) makes this
                // start show the settings dialog.
                key.DeleteValue("showConfig", false);
            }
            TestApp.Sql(db, "DELETE FROM Users WHERE UserID > 1");
            // The handler fills both connection fields with the fixture's connection string and
            // presses OK.
            Dialogs.Answer<talleNia.Configs.frmApplicationSettings>(dialog =>
            {
                dialog.Controls.Find("ConnectionStringSQL", true).Single().Text = db.ConnectionString;
                dialog.Controls.Find("OrderManagementConnectionStringSQL", true).Single().Text = db.ConnectionString;
                dialog.btnOK.PerformClick();
            });
            string seen = Run(main =>
            {
                Dialogs.Field<KryptonButton>(main, "btnLocation").PerformClick();
                ApplicationBase app = Dialogs.Field<ApplicationBase>(main, "applicationBase");
                // Reads the selected page, the number of loaded location rows and the showConfig
                // setting after OK has been pressed.
                return Dialogs.Field<KryptonNavigator>(main, "controlBag").SelectedPage.Text + "|" + app.ApplicationData.Locations.Rows.Count + "|" + app.ApplicationSettings.showConfig;
            });

            // Each loaded location row is expected to match a StockLocation row, and showConfig is
            // expected to be False afterwards.
            Assert.Equal("Locations|" + TestApp.Sql(db, "SELECT COUNT(*) FROM StockLocation") + "|False", seen);
        }
    }
}
