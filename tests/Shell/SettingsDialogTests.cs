/*
 * Opens the settings dialogs without blocking, fills their controls by name, clicks OK and reads
 * back where each value lands. Values can land in the per-user registry key, the Settings table
 * and the shared settings object, other database tables, or template files in the config
 * directory. Tests that write registry values remove them in a finally block through Forget, so
 * later runs start from the defaults. Rows typed into shared tables get unique names from NewName,
 * and grids are filled through TypeRow, which goes through the grid's own editing as typing does.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using talleNia.Base;
using talleNia.Configs;
using talleNia.Configs.SystemData;
using talleNia.Data.BL;
using talleNia.Integration.DespatchExpress.Configs;
using talleNia.Integration.eBayUtility;
using talleNia.Tests.Database;
using talleNia.Utils;
using Xunit;
using static talleNia.Tests.Configs.Dialogs;

namespace talleNia.Tests.Shell
{
    /// <summary>The settings dialogs the ribbon opens: filled in and saved with OK, as a user does.</summary>
    [Collection("Database")]
    public class SettingsDialogTests
    {
        private readonly DatabaseFixture db;
        public SettingsDialogTests(DatabaseFixture db) { this.db = db; }

        private static T Open<T>(T dialog) where T : settingsForm
        {
            dialog.Show();
            // Pumping messages once lets the dialog's load handlers run and fill its controls
            // before the test edits them.
            Application.DoEvents();
            return dialog;
        }

        /// <summary>
        /// Searches the whole control tree. Single fails unless exactly one control has that name.
        /// </summary>
        private static Control Field(Form dialog, string name) { return dialog.Controls.Find(name, true).Single(); }

        private static void Ok(settingsForm dialog)
        {
            dialog.btnOK.PerformClick();
            // A refused save leaves the dialog open, as the conversion test shows, so DialogResult
            // OK proves the values were accepted.
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }

        private static void Forget(params string[] names)
        {
            // CreateSubKey opens the key or creates it. DeleteValue with false ignores a value
            // that was never written.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey))
                foreach (string name in names) key.DeleteValue(name, false);
        }

        /// <summary>Types a row into the grid's new row, a cell at a time, as a user does.</summary>
        private static void TypeRow(DataGridView grid, params string[] columnsAndValues)
        {
            // The row index is taken once. After the first cell is committed the grid appends a
            // new empty row, and the rest of the values must still go to the row being typed.
            int row = grid.NewRowIndex;
            // The arguments come in column and value pairs, so an odd count runs past the end on
            // the last pair.
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                grid.CurrentCell = grid.Rows[row].Cells[columnsAndValues[i]];
                // BeginEdit puts the cell into edit mode so the text goes through the editing
                // control. EndEdit then commits it and runs the grid's validation as typing would.
                grid.BeginEdit(true);
                grid.EditingControl.Text = columnsAndValues[i + 1];
                grid.EndEdit();
            }
        }

        /// <summary>
        /// Eight uppercase hex characters from a new guid make a name that no earlier run has used.
        /// </summary>
        private static string NewName() { return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(); }

        [Fact]
        public void ApplicationSettingsStoreOnlyTheValuesChanged()
        {
            ApplicationBase app = TestApp.Start(db);
            var dialog = Open(new frmApplicationSettings(app));
            Field(dialog, "DispatchWithinDays").Text = "5";
            Field(dialog, "IpnQuery").Text = "http://127.0.0.1:1/query";
            Ok(dialog);
            try
            {
                Assert.Equal(5, app.ApplicationSettings.DispatchWithinDays);
                // The backup address was left as shown, so it still follows the main one.
                Assert.Equal("http://127.0.0.1:1/query", app.ApplicationSettings.IpnQueryBackup);
                // The raw setting is empty, so the backup address was never stored. The property
                // above falls back to the main address.
                Assert.Equal("", app.ApplicationSettings.getStringSetting("IpnQueryBackup"));
            }
            finally { Forget("DispatchWithinDays", "IpnQuery"); }
        }

        [Fact]
        public void OptionsSwitchDespatchExpressOnAndOff()
        {
            ApplicationBase app = TestApp.Start(db);
            var on = Open(new frmOptions(app));
            ((CheckBox)Field(on, "DESPATCH_EXPRESS")).Checked = true;
            ((CheckBox)Field(on, "POSTAGE_IS_TAX_EXCEMPT")).Checked = true;
            Ok(on);
            Assert.Equal("YES", app.ApplicationSettings.GlobalStringSetting("OPTION", "DESPATCH_EXPRESS"));
            Assert.True(app.ApplicationSettings.getBooleanSetting("POSTAGE_IS_TAX_EXCEMPT"));

            var off = Open(new frmOptions(app));
            // Reopening the dialog shows that it reads the stored option back as checked.
            Assert.True(((CheckBox)Field(off, "DESPATCH_EXPRESS")).Checked);
            ((CheckBox)Field(off, "DESPATCH_EXPRESS")).Checked = false;
            ((CheckBox)Field(off, "POSTAGE_IS_TAX_EXCEMPT")).Checked = false;
            Ok(off);
            // The option is stored as text in the global settings, while POSTAGE_IS_TAX_EXCEMPT is
            // read as a boolean setting.
            Assert.Equal("NO", app.ApplicationSettings.GlobalStringSetting("OPTION", "DESPATCH_EXPRESS"));
            Assert.False(app.ApplicationSettings.getBooleanSetting("POSTAGE_IS_TAX_EXCEMPT"));
        }

        [Fact]
        public void DespatchExpressFilesAndTimeoutAreStored()
        {
            ApplicationBase app = TestApp.Start(db);
            var dialog = Open(new cfgDespatchExpress(app));
            Field(dialog, "DespatchExpress_lockfile").Text = "/tmp/de/order.lck";
            Field(dialog, "DespatchExpress_datafile").Text = "/tmp/de/order.dat";
            Field(dialog, "DespatchExpress_resultfile").Text = "/tmp/de/order.res";
            Field(dialog, "DespatchExpress_timeout").Text = "45";
            Ok(dialog);
            try
            {
                Assert.Equal("/tmp/de/order.lck", app.ApplicationSettings.getStringSetting("DespatchExpress_lockfile"));
                Assert.Equal("/tmp/de/order.dat", app.ApplicationSettings.getStringSetting("DespatchExpress_datafile"));
                Assert.Equal("/tmp/de/order.res", app.ApplicationSettings.getStringSetting("DespatchExpress_resultfile"));
                // The timeout is typed as text and read back as the integer 45.
                Assert.Equal(45, app.ApplicationSettings.getIntegerSetting("DespatchExpress_timeout"));
            }
            finally { Forget("DespatchExpress_lockfile", "DespatchExpress_datafile", "DespatchExpress_resultfile", "DespatchExpress_timeout"); }
        }

        [Fact]
        public void EbaySettingsReachTheContextWithTheAccountEncrypted()
        {
            ApplicationBase app = TestApp.Start(db);
            var dialog = Open(new frmeBaySettings(app));
            Field(dialog, "TOKEN").Text = "seller-token";
            Field(dialog, "PASSWORD").Text = "secret";
            Field(dialog, "TIMEOUT").Text = "30000";
            ((ComboBox)Field(dialog, "SITE")).SelectedItem = "Germany";
            ((ComboBox)Field(dialog, "LANGUAGE")).SelectedItem = "de_DE";
            Ok(dialog);
            // The context is reloaded because it was built before the dialog saved.
            app.reloadEBayContext();
            Assert.Equal("seller-token", app.EBayContext.ApiCredential.eBayToken);
            Assert.Equal("secret", app.EBayContext.ApiCredential.eBayAccount.Password);
            Assert.Equal(eBay.Service.Core.Soap.SiteCodeType.Germany, app.EBayContext.Site);
            Assert.Equal(30000, app.EBayContext.Timeout);
            // The context gives back the token as typed, but the row in the Settings table differs
            // from it. The site, by contrast, is stored as its plain name.
            Assert.NotEqual("seller-token", TestApp.Sql(db, "SELECT SettingValue FROM Settings WHERE Category = 'EBAY' AND Setting = 'TOKEN'"));
            Assert.Equal("Germany", TestApp.Sql(db, "SELECT SettingValue FROM Settings WHERE Category = 'EBAY' AND Setting = 'SITE'"));
        }

        [Fact]
        public void CurrencyConversionRatesTypedIntoTheGridAreSavedOnceARateThatIsNoNumberAndARepeatedCurrencyAreCorrected()
        {
            ApplicationBase app = TestApp.Start(db);
            string dollar = NewName(), euro = NewName(), pound = NewName();
            var dialog = Open(new frmConversions(app));
            // Three rows are typed: one rate that is not a number, and the same currency twice.
            TypeRow(dialog.gridConversions, "cCurrency", dollar, "fRate", "abc");
            TypeRow(dialog.gridConversions, "cCurrency", euro, "fRate", "0.86");
            TypeRow(dialog.gridConversions, "cCurrency", euro, "fRate", "1.15");
            // Each refused value's cell is made the current one, where it is corrected.
            foreach (string correction in new[] { "0.8", pound })
            {
                Answer<Form>(message => ClickButton(message, "OK"), "MessageBox");
                dialog.btnOK.PerformClick();
                // On each pass OK is refused with a message box and the dialog stays open. No rate
                // for the euro is written, so a refused save stores nothing. The first correction
                // replaces the bad rate with 0.8, and the second renames the repeated euro row to
                // the pound's name.
                Check();
                Assert.True(dialog.Visible);
                Assert.Null(TestApp.Sql(db, "SELECT fRate FROM Conversions WHERE cCurrency = @p0", euro));
                dialog.gridConversions.BeginEdit(true);
                dialog.gridConversions.EditingControl.Text = correction;
                dialog.gridConversions.EndEdit();
            }
            // With both corrections made, OK saves dollar 0.8, euro 0.86 and pound 1.15.
            Ok(dialog);
            Assert.Equal(0.8, TestApp.Sql(db, "SELECT fRate FROM Conversions WHERE cCurrency = @p0", dollar));
            Assert.Equal(0.86, TestApp.Sql(db, "SELECT fRate FROM Conversions WHERE cCurrency = @p0", euro));
            Assert.Equal(1.15, TestApp.Sql(db, "SELECT fRate FROM Conversions WHERE cCurrency = @p0", pound));
            // A currency deleted and typed again in one visit is saved with its new rate.
            dialog = Open(new frmConversions(app));
            dialog.gridConversions.Rows.Remove(dialog.gridConversions.Rows.Cast<DataGridViewRow>().Single(r => euro.Equals(r.Cells["cCurrency"].Value)));
            TypeRow(dialog.gridConversions, "cCurrency", euro, "fRate", "1.2");
            Ok(dialog);
            // SUM reads 1.2 only if the deleted row is gone. A row kept alongside the new one
            // would give 0.86 + 1.2 = 2.06.
            Assert.Equal(1.2, TestApp.Sql(db, "SELECT SUM(fRate) FROM Conversions WHERE cCurrency = @p0", euro));
        }

        [Fact]
        public void NewUserIsNumberedAfterTheLast()
        {
            ApplicationBase app = TestApp.Start(db);
            // The highest id is read before the dialog opens, so the new user's id must be exactly
            // one more.
            int last = Convert.ToInt32(TestApp.Sql(db, "SELECT MAX(UserID) FROM Users"));
            string name = "Clerk " + NewName();
            var dialog = Open(new frmNewUser(app));
            Field(dialog, "UserName").Text = name;
            Ok(dialog);
            Assert.Equal(last + 1, TestApp.Sql(db, "SELECT UserID FROM Users WHERE UserName = @p0", name));
        }

        [Fact]
        public void RegisteringKeepsTheTemporarySerialForTheMove()
        {
            ApplicationBase app = TestApp.Start(db);
            // A serial is set first so the dialog has one to show and the move can be checked.
            app.ApplicationSettings.SerialNumber = "TEMP-1";
            try
            {
                var dialog = Open(new frmRegister(app));
                Assert.Equal("TEMP-1", Field(dialog, "SerialNumber").Text);
                Field(dialog, "SerialNumber").Text = "SN-2";
                Ok(dialog);
                Assert.Equal("SN-2", app.ApplicationSettings.SerialNumber);
                // The serial shown before registering moves to switchSerialNumber, and the typed
                // one becomes the serial.
                Assert.Equal("TEMP-1", app.ApplicationSettings.switchSerialNumber);
            }
            finally { Forget("SerialNumber", "switchSerialNumber"); }
        }

        [Fact]
        public void PostalServicesTypedIntoTheGridAreSavedWithTheirDetails()
        {
            ApplicationBase app = TestApp.Start(db);
            string tracked = "Post " + NewName(), letter = "Post " + NewName();
            var dialog = Open(new frmPostalServicesPPI(app));
            TypeRow(dialog.gridServices, "PostalServiceName", tracked, "PostalServiceCode", "TPN", "ServiceCountry", "United Kingdom");
            // After TypeRow the typed row is the current one, so the checkbox is ticked on the
            // first service only.
            dialog.gridServices.CurrentRow.Cells["TrackingNumberRequired"].Value = true;
            TypeRow(dialog.gridServices, "PostalServiceName", letter, "PostalServiceCode", "SD2", "ServiceCountry", "United Kingdom");
            Ok(dialog);
            // CONCAT writes the tracking flag as 1 or 0, so one string checks code, country and
            // flag together.
            string saved = "SELECT CONCAT(PostalServiceCode, ' ', ServiceCountry, ' ', TrackingNumberRequired) FROM PostalServices WHERE PostalServiceName = @p0";
            Assert.Equal("TPN United Kingdom 1", TestApp.Sql(db, saved, tracked));
            Assert.Equal("SD2 United Kingdom 0", TestApp.Sql(db, saved, letter));
        }

        [Fact]
        public void PostalServiceTypedInIsSavedWithTheStampChosenForItAndANamelessRowIsDropped()
        {
            ApplicationBase app = TestApp.Start(db);
            string service = "Post " + NewName(), stamp = Path.Combine(Path.GetTempPath(), service + ".png");
            using (var image = new Bitmap(40, 20)) image.Save(stamp);
            var dialog = Open(new frmPostalServicesPPI(app));
            // A row without a name is dropped on OK, the stamp given to it too.
            string nameless = NewName();
            // The stamp count is taken before OK, so the check below can show exactly one stamp
            // was added.
            object stamps = TestApp.Sql(db, "SELECT COUNT(*) FROM PostagePPI");
            foreach (string[] typed in new[] { new[] { "PostalServiceCode", nameless }, new[] { "PostalServiceName", service } })
            {
                // The nameless row gets only a code, and the named row gets only a name.
                TypeRow(dialog.gridServices, typed);
                DataGridViewRow row = dialog.gridServices.Rows.Cast<DataGridViewRow>().Single(r => typed[1].Equals(r.Cells[typed[0]].Value));
                dialog.gridServices.CurrentCell = row.Cells[typed[0]];
                // The stamp path goes to whichever row is current, so each row is made current
                // before its stamp is chosen.
                dialog.txtStamp.Text = stamp;
            }
            Ok(dialog);
            Assert.Equal(File.ReadAllBytes(stamp), TestApp.Sql(db, "SELECT p.PPIStamp FROM PostagePPI p JOIN PostalServices s ON s.pkPostalServiceId = p.fkPostalServiceId WHERE s.PostalServiceName = @p0", service));
            Assert.Null(TestApp.Sql(db, "SELECT PostalServiceCode FROM PostalServices WHERE PostalServiceCode = @p0", nameless));
            // One more stamp, not two, shows the nameless row's stamp was dropped with its row.
            Assert.Equal(Convert.ToInt64(stamps) + 1, Convert.ToInt64(TestApp.Sql(db, "SELECT COUNT(*) FROM PostagePPI")));
            File.Delete(stamp);
        }

        [Fact]
        public void InvoiceTemplateIsSavedForTheInvoicePrinter()
        {
            ApplicationBase app = TestApp.Start(db);
            string file = app.ApplicationSettings.configDirectory + "/invoiceTemplate.txml", logo = Path.Combine(Path.GetTempPath(), NewName() + ".png");
            using (var image = new Bitmap(60, 30)) image.Save(logo);
            var dialog = Open(new frmInvoiceTemplate(app));
            // The property grid edits the invoicePrinter object directly, so setting its
            // properties is what a user's edits in the grid do.
            var template = (invoicePrinter)dialog.gridTemplate.SelectedObject;
            template.CompanyBusinessName = "Test Shop Ltd";
            template.PrintOrderID = true;
            dialog.txtLogo.Text = logo;
            Ok(dialog);
            try
            {
                var saved = new invoicePrinter(app);
                // A fresh printer loaded from the saved file must carry the edited values. A logo
                // width of 60 shows the image was read from the chosen file.
                saved.loadConfig(file);
                Assert.Equal("Test Shop Ltd", saved.CompanyBusinessName);
                Assert.True(saved.PrintOrderID);
                Assert.Equal(60, saved.LogoImage.Width);
            }
            finally { File.Delete(file); File.Delete(logo); }
        }
    }
}
