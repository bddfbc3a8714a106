/*
 * Drives the settings windows through the Dialogs helpers and then checks the database with
 * TestApp.Sql. Each dialog's answer is registered before the click that opens it. The answer runs
 * from the modal loop's idle time, so it must already be waiting when the modal opens. Check runs
 * after each form is disposed and rethrows any answer that failed and closed its dialog. Names
 * carry a short random suffix because the shared database keeps rows from earlier runs.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Configs;
using talleNia.Configs.SystemData;
using talleNia.Data.BL;
using talleNia.Integration.DespatchExpress;
using talleNia.Integration.DespatchExpress.Configs;
using talleNia.Tests.Database;
using talleNia.Utils;
using talleNia.Windows;
using Xunit;
using static talleNia.Tests.Configs.Dialogs;
using Screen = talleNia.Tests.Operations.Screen;

namespace talleNia.Tests.Configs
{
    /// <summary>The settings windows' jobs that ask through the shared dialogs, driven as a user would.</summary>
    [Collection("Database")]
    public class ConfigDialogTests
    {
        private readonly DatabaseFixture db;
        public ConfigDialogTests(DatabaseFixture db) { this.db = db; }

        /// <summary>
        /// Converts the scalar that TestApp.Sql returns to a long, so COUNT(*) results compare with
        /// 1L or 0L whatever integer type the provider hands back.
        /// </summary>
        private long Count(string sql, params object[] values)
        {
            return Convert.ToInt64(TestApp.Sql(db, sql, values));
        }

        [Fact]
        public void ProductCategoryIsAddedAndRenamedThroughTheInputBoxAndSavedAndKeepsItsItemsWhenADeletionIsLeftThroughExit()
        {
            // Six hex characters of a new Guid make the category name unique to this run;
            // shownForRename records the text the rename box opens with.
            string id = Guid.NewGuid().ToString("N").Substring(0, 6), shownForRename = null;
            using (frmProductCategories form = new frmProductCategories(TestApp.Start(db)))
            {
                form.Show();
                // The padded text is expected back trimmed, because FindStringExact on the next
                // lines looks for the name without the spaces.
                Answer<inputBoxWindow>(box => { box.txtInputBox.Text = " Garden tools " + id + " "; Click(box, "btnOK"); });
                Click(form, "btnNew");
                ListBox list = Field<ListBox>(form, "lstProductCategories");
                list.SelectedIndex = list.FindStringExact("Garden tools " + id);
                Answer<inputBoxWindow>(box => { shownForRename = box.txtInputBox.Text; box.txtInputBox.Text = "Garden " + id; Click(box, "btnOK"); });
                Click(form, "btnRename");
                Click(form, "btnSave");
            }
            // Check comes after the form is disposed, so an answer that threw is reported here and
            // not as a puzzling assertion failure below.
            Check();
            Assert.Equal("Garden tools " + id, shownForRename);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM ProductCategories WHERE CategoryName = @p0", "Garden " + id));
            // The LIKE pattern with wildcards on both sides also catches the old name if it was
            // stored with its padding.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM ProductCategories WHERE CategoryName LIKE @p0", "%Garden tools " + id + "%"));

            // The items go to the first category listed: one that sorts first, so it is not this one.
            Guid item = Guid.NewGuid(), first = new Guid("00000000-0000-0000-0000-000000000001");
            // Deleting and then inserting the fixed id resets the Default category to a known
            // name, whatever an earlier run left behind.
            TestApp.Sql(db, "DELETE FROM ProductCategories WHERE CategoryId = @p0", first);
            TestApp.Sql(db, "INSERT INTO ProductCategories (CategoryId, CategoryName) VALUES (@p0, 'Default')", first);
            // INSERT ... SELECT files the rake under the renamed category by looking the category
            // up by name, so no id is needed.
            TestApp.Sql(db, "INSERT INTO StockItem (pkStockItemID, ItemTitle, fkCategoryId) SELECT @p0, 'Rake', CategoryId FROM ProductCategories WHERE CategoryName = @p1", item, "Garden " + id);
            // A new start loads the rake; the row is kept so its in-memory category can be read
            // after the form closes.
            ApplicationBase app = TestApp.Start(db);
            talleNia.Data.AdminData.StockItemRow rake = app.ApplicationData.StockItems.FindBypkStockItemID(item);
            using (frmProductCategories form = new frmProductCategories(app))
            {
                form.Show();
                ListBox list = Field<ListBox>(form, "lstProductCategories");
                list.SelectedIndex = list.FindStringExact("Garden " + id);
                // "Are you sure", then "These products will be reassigned to Default".
                Screen.Answer(sure => { Screen.Answer(reassign => ClickButton(reassign, "Yes")); ClickButton(sure, "Yes"); });
                Click(form, "btnDelete");
                // Exit without Save. The final assertion expects the rake to keep its category, so
                // the pending deletion and reassignment must not be applied.
                Click(form, "btnExit");
            }
            Assert.Equal("Garden " + id, rake.ProductCategoriesRow.CategoryName);
        }

        [Fact]
        public void PackagingGroupIsCreatedThroughTheInputBoxAndSavesTheTypesAddedBeforeWhenAskedTo()
        {
            string name = "Padded envelopes " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (frmPackagingGroups form = new frmPackagingGroups(TestApp.Start(db)))
            {
                form.Show();
                Field<TextBox>(form, "txtName").Text = "Sleeve for " + name;
                // A band of its own, above every order's weight (the database outlives a run).
                Field<TextBox>(form, "txtWeightFrom").Text = (1e11 + 1000.0 * new Random().Next(1, 100000)).ToString();
                Field<TextBox>(form, "txtWeightTo").Text = Field<TextBox>(form, "txtWeightFrom").Text;
                // The type is added before the group exists. btnNew then asks for the group name
                // and raises a question, and answering Yes is what saves the pending type.
                Click(form, "btnAddType");
                Answer<inputBoxWindow>(box => { box.txtInputBox.Text = name; Click(box, "btnOK"); });
                // The "MessageBox" filter is needed because T is Form: without it the idle handler
                // would match the visible packaging form itself.
                Answer<Form>(question => ClickButton(question, "Yes"), "MessageBox");
                Click(form, "btnNew");
                form.Close();
            }
            Check();
            // NOT IsDefault checks that the group created through the input box is not marked as
            // the default.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM PackageGroups WHERE PackageCategory = @p0 AND NOT IsDefault", name));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM PackageTypes WHERE PackageTitle = @p0", "Sleeve for " + name));
        }

        [Fact]
        public void ManifestCodeIsAddedAndDeletedFromThePostageManifestSettings()
        {
            Guid service = Guid.NewGuid(), group = Guid.NewGuid();
            // The zone is looked up by name, so a 'Europe' row must already exist in
            // CountryGroups.
            Guid zone = (Guid)TestApp.Sql(db, "SELECT pkCountryGroupId FROM CountryGroups WHERE CountryGroup = 'Europe'");
            TestApp.Sql(db, "INSERT INTO PostalServices (pkPostalServiceId, PostalServiceName) VALUES (@p0, 'Airmail')", service);
            TestApp.Sql(db, "INSERT INTO PackageGroups (PackageCategoryID, PackageCategory) VALUES (@p0, 'Tubes')", group);
            string codeWhere = "FROM PostalServiceManifestCodes WHERE PostalServiceId = @p0 AND PackagingGroupId = @p1 AND CountryZone = @p2";
            object added = null;
            using (cfgPostageManifest settings = new cfgPostageManifest(TestApp.Start(db)))
            {
                settings.Show();
                Answer<cfgPostalServiceManifestCodes>(editor =>
                {
                    Field<ComboBox>(editor, "comboService").SelectedValue = service;
                    Field<ComboBox>(editor, "comboGroup").SelectedValue = group;
                    Field<ComboBox>(editor, "comboZone").SelectedValue = zone;
                    Field<TextBox>(editor, "txtCode").Text = "EU7";
                    Click(editor, "btnAdd");
                    // The code is read inside the answer, between Add and Delete, because after
                    // the delete the row is gone.
                    added = TestApp.Sql(db, "SELECT Code " + codeWhere, service, group, zone);
                    DataGridView grid = Field<DataGridView>(editor, "gridCodes");
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Makes the row bound to this test's service current, so btnDelete removes
                        // the code just added and not whichever row was selected.
                        if ((Guid)((DataRowView)row.DataBoundItem)["PostalServiceId"] == service) grid.CurrentCell = row.Cells[0];
                    }
                    Click(editor, "btnDelete");
                    Click(editor, "btnClose");
                });
                // The editor's answer was registered above, so it is waiting when this click opens
                // the editor modally.
                Click(settings, "btnEditCodes");
            }
            Check();
            Assert.Equal("EU7", added);
            Assert.Equal(0L, Count("SELECT COUNT(*) " + codeWhere, service, group, zone));
        }

        [Fact]
        public void CustomTextAddedThroughTheInputBoxIsSavedInTheLabelTemplate()
        {
            ApplicationBase app = TestApp.Start(db);
            using (frmLabelTemplate form = new frmLabelTemplate(app))
            {
                form.Show();
                Answer<inputBoxWindow>(box => { box.txtInputBox.Text = "Thank you for your order"; Click(box, "btnOK"); });
                Click(form, "btnCustPreviewAdd");
                Click(form, "btnSave");
            }
            Check();
            // The label template is stored as curTemplate.txml in the configuration directory.
            Assert.Contains("Thank you for your order", File.ReadAllText(Path.Combine(app.ApplicationSettings.configDirectory, "curTemplate.txml")));
        }

        [Fact]
        public void ManifestPrintedSinceTheLastOneIsPreviewedThenFiled()
        {
            ApplicationBase app = TestApp.Start(db);
            Guid order = Guid.NewGuid();
            // Filing first leaves the record added below as the only one since the last manifest,
            // which the one-page assertion relies on.
            Packaging.FilePostageManifest(app);
            // Turns off the end summary so the expected page count holds only the record pages.
            AppSettingsModifier.changeSetting("POSTAGE", "SummaryAtTheEnd", "False", false, app.ApplicationSettings.ConnectionStringSQL);
            int pages = 0;
            Packaging.ManifestRecord(new ManifestSection.manifestRecord(order, "Jo Bloggs", "1 High St", "France", "75001", 250, "RR1"),
                "Airmail", "Tubes", Guid.NewGuid(), Guid.NewGuid(), app);
            using (frmPostageManifestPrint form = new frmPostageManifestPrint(app))
            {
                form.Show();
                Answer<printPreview>(preview =>
                {
                    // PreviewPrintController renders the pages into memory instead of sending them
                    // to a printer, and GetPreviewPageInfo returns one entry per page.
                    var controller = new PreviewPrintController();
                    PrintDocument document = Field<PrintDocument>(preview, "document");
                    document.PrintController = controller;
                    document.Print();
                    pages = controller.GetPreviewPageInfo().Length;
                    // Registered before btnClose, so the question raised on closing is answered
                    // Yes; the Filed check below depends on that answer.
                    Answer<Form>(question => ClickButton(question, "Yes"), "MessageBox");
                    Click(preview, "btnClose");
                });
                Click(form, "btnPrintLatest");
            }
            Check();
            // One record, with no summary at the end: one page.
            Assert.Equal(1, pages);
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM ManifestRecord WHERE fkOrderId = @p0 AND Filed", order));
        }
    }
}
