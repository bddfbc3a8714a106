/*
 * Prints address labels with the label dialog and the label template editor straight into a
 * PreviewPrintController, so the pages can be counted and the paper checked without a printer.
 * Neither dialog is printed through its buttons. The tests reach private fields with the local
 * Field helper and drive the PrintDocument directly. The label template is read from
 * curTemplate.txml in the config directory, which the first test writes by hand and the second has
 * the editor save.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Configs;
using talleNia.Tests.Database;
using talleNia.Utils;
using Xunit;

namespace talleNia.Tests.Orders
{
    /// <summary>Address labels through the label print dialog, on the sheets the label template lays out.</summary>
    [Collection("Database")]
    public class PrintLabelsTests
    {
        private readonly DatabaseFixture db;
        public PrintLabelsTests(DatabaseFixture db) { this.db = db; }

        [Fact]
        public void LabelsFillAsManySheetsAsTheyNeedAfterTheLabelsUsedAlready()
        {
            ApplicationBase app = TestApp.Start(db);
            // A sheet of 3 x 7 labels, as the label template editor saves it.
            File.WriteAllText(app.ApplicationSettings.configDirectory + @"\curTemplate.txml", "<labelTemplate ver=\"1\"><layout><rows>7</rows><cols>3</cols>"
                + "<width>260</width><height>150</height><topmargin>50</topmargin><leftmargin>20</leftmargin><verticalgap>0</verticalgap><horizontalgap>8</horizontalgap></layout>"
                + "<font><Bold>false</Bold><Italic>false</Italic><Underline>false</Underline><Strikeout>false</Strikeout><FontFamilyName>DejaVu Sans</FontFamilyName><FontSize>10</FontSize></font>"
                + "<returnAddress><PrintReturnAddress>false</PrintReturnAddress><ReturnAddress></ReturnAddress></returnAddress><barcode><printBarcode>false</printBarcode>"
                + "<barcodeType>0</barcodeType><barcodeLocation>0</barcodeLocation><barcodeLayout>3</barcodeLayout></barcode><PageSettings><Landscape>false</Landscape>"
                + "<MarginsBottom>0</MarginsBottom><MarginsTop>0</MarginsTop><MarginsLeft>0</MarginsLeft><MarginsRight>0</MarginsRight><PaperSizeType>A4</PaperSizeType></PageSettings></labelTemplate>");
            // Nineteen labels, each with its own text and a new guid. At 3 x 7 = 21 labels a
            // sheet, 21 - 3 = 18 fit after the used ones, leaving 19 - 18 = 1 for the second
            // sheet.
            var labels = new structures.LabelData[19];
            for (int i = 0; i < labels.Length; i++)
                labels[i] = new structures.LabelData("Customer " + i + "\r\n1 High St\r\nCT1 1AA", "D" + i, i.ToString(), "", "CT1 1AA", Guid.NewGuid());
            // The dialog is only constructed, not shown. Its PrintDocument is printed directly so
            // that no print dialog or printer is involved.
            var dialog = new frmPrintLabels(app, labels);
            // 3 labels of the first sheet are used: 18 fit on it, the 19th goes on a second.
            Field<NumericUpDown>(dialog, "numStartAt").Value = 4;

            PrintDocument document = Field<PrintDocument>(dialog, "printDocument1");
            var preview = new PreviewPrintController();
            document.PrintController = preview;
            // Printing with the preview controller renders every page into memory.
            // GetPreviewPageInfo then returns one entry per page.
            document.Print();

            Assert.Equal(2, preview.GetPreviewPageInfo().Length);
        }

        [Fact]
        public void LabelSheetPaperSavedByTheTemplateEditorIsFoundAgainForPrinting()
        {
            ApplicationBase app = TestApp.Start(db);
            PaperSize sheet;
            using (frmLabelTemplate form = new frmLabelTemplate(app))
            {
                // The form is shown so that its load code runs before its PrintDocument is changed
                // and saved.
                form.Show();
                PrintDocument document = Field<PrintDocument>(form, "printDocument1");
                // A paper of the printer's list, as the page setup dialog gives it: Mono's papers are nearly all Custom.
                sheet = document.PrinterSettings.PaperSizes.Cast<PaperSize>().First(p => p.Kind == PaperKind.Custom && p.Width > 0);
                document.DefaultPageSettings.PaperSize = sheet;
                // Saving through the toolbar button writes the template together with the page's
                // paper.
                Field<ToolStripButton>(form, "btnSave").PerformClick();
            }

            // A new label dialog reads the saved template back into its own PrintDocument. One
            // empty label is enough for it to be built.
            PaperSize found = Field<PrintDocument>(new frmPrintLabels(app, new structures.LabelData[1]), "printDocument1").DefaultPageSettings.PaperSize;
            // Papers are compared by name and size rather than by reference, because the paper
            // read back is a separate PaperSize object.
            Assert.Equal(sheet.PaperName + " " + sheet.Width + "x" + sheet.Height, found.PaperName + " " + found.Width + "x" + found.Height);
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by reflection. GetField returns null for a missing
            // name, so a misspelt name fails here with a NullReferenceException, and a wrong T
            // fails the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
