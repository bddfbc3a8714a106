/*
 * Provides a Windows Forms editor for a sheet of postage labels. The user sets sheet geometry,
 * fonts, padding, return address, barcode, PPI stamp, custom texts and custom images, and sees the
 * result on a print preview of sample addresses. The labelPrinter in lblPrinter is the model:
 * redrawGraphics copies the form into it and rebuilds the preview, refillFields copies it back
 * into the form, and btnSave writes it as XML to curTemplate.txml in the configuration directory,
 * which the constructor reloads on the next open. Custom texts and images are edited in place
 * through a selected index into lblPrinter's lists. The combo box Tag and the bRefilling flag stop
 * write-backs while the code itself is filling controls.
 */
namespace talleNia.Configs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Xml;
    using talleNia.Base;
    using talleNia.UIComponents;
    using talleNia.Utils;
    using talleNia.Windows;

    public class frmLabelTemplate : Form
    {
        /// <summary>
        /// Supplies the configuration directory used for loading and saving curTemplate.txml and
        /// the default font given to new custom texts.
        /// </summary>
        private ApplicationBase AppBase;
        /// <summary>
        /// Separate document used only by button1's preview dialog; the main preview and printing
        /// go through printDocument1.
        /// </summary>
        private System.Drawing.Printing.PrintDocument docToPrint = new System.Drawing.Printing.PrintDocument();
        private Button button1;
        private PrintPreviewDialog printPreviewDialog1;
        private Panel panel1;
        /// <summary>
        /// Holds the whole template. Form values reach it only through redrawGraphics and the
        /// custom text and image handlers, and come back to the form through refillFields, so
        /// anything saved must first pass through one of these.
        /// </summary>
        private labelPrinter lblPrinter;
        private RadioButton radioBCLayoutTop;
        private RadioButton radioBCLayoutBottom;
        private RadioButton radioBCLayoutLeft;
        private RadioButton radioBCLayoutRight;
        private ComboBox comboBarCodeType;
        private TextBox txtReturnAddress;
        private CheckBox chkPrintBarcode;
        private RadioButton radioAddress;
        private RadioButton radioReturn;
        private CheckBox chkPrintReturnAddress;
        private Panel panelBarcode;
        private Label label12;
        private Panel panel4;
        private Label label11;
        private FontDialog fontDialog1;
        private TextBox txtHorizontalGap;
        private TextBox txtVerticalGap;
        private TextBox txtLeftMargin;
        private TextBox txtTopMargin;
        private TextBox txtHeight;
        private TextBox txtWidth;
        private TextBox txtColumns;
        private TextBox txtRows;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Panel panel2;
        private PageSetupDialog pageSetupDialog1;
        private PrintDialog printDialog1;
        private Label label1;
        private Button btnSelectFont;
        private PrintDocument printDocument1;
        private Button button4;
        private TextBox txtPageSetup;
        private ToolStrip toolStrip1;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSave;
        private ToolStripButton btnOpenTemplate;
        private OpenFileDialog openFileDialog1;
        private PrintDialog printDialog2;
        private XPPanel xpPanelLogo;
        private XPPanel xpPanel5;
        private XPPanel xpPanel4;
        private XPPanel xpPanel3;
        private XPPanel xpPanel2;
        private XPPanel xpPanel1;
        private TextBox txtFont;
        private Label label10;
        private Panel panelCustPreviewTop;
        private Button btnFont;
        private TextBox txtCustPreviewHeight;
        private TextBox txtCustPreviewWidth;
        private TextBox txtCustPreviewLeft;
        private TextBox txtCustPreviewTop;
        private Label lblCustPreviewHeight;
        private Label lblCustomTextPreview;
        private Label lblCustPreviewWidth;
        private Label lblCustPreviewLeft;
        private Label lblCustPreviewTop;
        private Button btnCustPreviewAdd;
        private ComboBox comboBoxTexts;
        private Button btnCustPreviewDelete;
        private Panel panelCustomImageProperties;
        private TextBox txtCustImageHeight;
        private TextBox txtCustImageWidth;
        private TextBox txtCustImageLeft;
        private TextBox txtCustImageTop;
        private Label label13;
        private Label label15;
        private Label label16;
        private Label label17;
        private Button btnCustImageAdd;
        private Button btnCustImageDelete;
        private PictureBox imgPreviewCustomImage;
        private Button btnPreviouseImage;
        private Button btnNextImage;
        private CheckBox chkReturnCustomText;
        private CheckBox chkAddressCustomText;
        private CheckBox chkReturnCustomImage;
        private CheckBox chkAddressCustomImage;
        private Panel panel6;
        private Panel panel5;
        private Label label14;
        private TextBox txtPaddingBottom;
        private TextBox txtPaddingTop;
        private TextBox txtPaddingRight;
        private TextBox txtPaddingLeft;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private OpenFileDialog openImageFileDialog;
        private XPPanel xpPanel6;
        private Panel panelPpiLocation;
        private CheckBox chkPPIReturn;
        private CheckBox chkPPIAddress;
        private TextBox txtPPILeft;
        private TextBox txtPPITop;
        private Label label24;
        private Label label25;
        private CheckBox chkPPI;
        private ComboBox comboBarcodeSize;
        private Label label22;
        /// <summary>
        /// Index into lblPrinter.customImageObjects of the image shown in the image panel; -1 means
        /// none has been picked yet, and the navigation buttons keep it within the list.
        /// </summary>
        private int currentImageIndex = -1;
        /// <summary>
        /// Set only while refillFields writes controls, so that change handlers fired by those
        /// writes make redrawGraphics return without reading a half-filled form.
        /// </summary>
        private bool bRefilling;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then either restores the saved template or shows the dialog
        /// defaults; the labelPrinter must exist before any handler can call redrawGraphics.
        /// </summary>
        public frmLabelTemplate(ApplicationBase appBase)
        {
            this.InitializeComponent();
            this.AppBase = appBase;
            this.lblPrinter = new labelPrinter(this.AppBase);
            // Starts the page setup dialog from the default printer's page settings.
            this.pageSetupDialog1.PageSettings = new System.Drawing.Printing.PageSettings(new System.Drawing.Printing.PrintDocument().PrinterSettings);
            // The template path is the configuration directory joined with a backslash and the
            // fixed name curTemplate.txml, the same path btnSave writes.
            if (File.Exists(this.AppBase.ApplicationSettings.configDirectory + @"\curTemplate.txml"))
            {
                this.lblPrinter.loadFromXMLFile(this.AppBase.ApplicationSettings.configDirectory + @"\curTemplate.txml");
                // Refill runs first with redraws suppressed, and the explicit redraw afterwards
                // builds the preview once from the fully restored fields.
                this.refillFields();
                this.redrawGraphics();
            }
            else
            {
                this.pageSetupDialog1.PageSettings = new System.Drawing.Printing.PageSettings(new System.Drawing.Printing.PrintDocument().PrinterSettings);
                // Shows the font as name plus size in brackets, for example "Arial[9.75]".
                this.txtFont.Text = this.fontDialog1.Font.Name + "[" + this.fontDialog1.Font.Size.ToString() + "]";
                // PaperSize values are in hundredths of an inch, so an A4 sheet shows as
                // "827x1169".
                this.txtPageSetup.Text = this.pageSetupDialog1.PageSettings.PaperSize.Width + "x" + this.pageSetupDialog1.PageSettings.PaperSize.Height;
            }
        }

        /// <summary>
        /// Shows docToPrint in the standard preview dialog with antialiasing turned on.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.docToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.docToPrint_PrintPage);
            this.printPreviewDialog1.Document = this.docToPrint;
            this.printPreviewDialog1.Document.DocumentName = "dkljfdkj";
            this.printPreviewDialog1.UseAntiAlias = true;
            this.printPreviewDialog1.ShowDialog();
        }

        private void docToPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies every setting from the form into lblPrinter, then rebuilds the preview. Sheet
        /// and PPI fields go through int.Parse, so they are checked first and non-numeric text
        /// there stops the redraw with a message.
        /// </summary>
        private void redrawGraphics()
        {
            // While refillFields is writing the controls nothing is copied or redrawn, so the
            // values just loaded into lblPrinter are not overwritten by the form.
            if (this.bRefilling)
            {
                
            }
            else
            {
                // Stops before any int.Parse here, so non-numeric text gives the user a message
                // instead of an exception.
                if (!this.sheetFieldsValid())
                {
                    return;
                }
                this.lblPrinter.Rows = int.Parse(this.txtRows.Text);
                this.lblPrinter.Cols = int.Parse(this.txtColumns.Text);
                this.lblPrinter.Width = int.Parse(this.txtWidth.Text);
                this.lblPrinter.Height = int.Parse(this.txtHeight.Text);
                this.lblPrinter.Topmargin = int.Parse(this.txtTopMargin.Text);
                this.lblPrinter.Leftmargin = int.Parse(this.txtLeftMargin.Text);
                this.lblPrinter.Horizontalgap = int.Parse(this.txtHorizontalGap.Text);
                this.lblPrinter.Verticalgap = int.Parse(this.txtVerticalGap.Text);
                this.lblPrinter.labelFont = this.fontDialog1.Font;
                this.lblPrinter.ReturnAddress = this.txtReturnAddress.Text;
                this.lblPrinter.PrintBarcode = this.chkPrintBarcode.Checked;
                this.lblPrinter.PrintReturnLabel = this.chkPrintReturnAddress.Checked;
                // The combo index is cast directly to the enum, so the order of the list items
                // must match the enum's underlying values; with nothing selected the index is -1
                // and that value is cast.
                this.lblPrinter.PrintBarcodeType = (labelPrinter.barcodeType)this.comboBarCodeType.SelectedIndex;
                // printDocument1's default page settings are where the page setup dialog and
                // refillFields put the page, so the printer model picks them up here.
                this.lblPrinter.PageSetting = this.printDocument1.DefaultPageSettings;

                // Only position and the two target flags are copied; the printPPI flag itself is
                // set by chkPPI_CheckedChanged.
                this.lblPrinter.PrintPPIStamp.top = int.Parse(this.txtPPITop.Text);
                this.lblPrinter.PrintPPIStamp.left = int.Parse(this.txtPPILeft.Text);
                this.lblPrinter.PrintPPIStamp.onAddress = this.chkPPIAddress.Checked;
                this.lblPrinter.PrintPPIStamp.onReturn = this.chkPPIReturn.Checked;

                // The size list holds "1" to "20", so index 0 becomes size 1 and index 19 size 20;
                // with nothing selected the previous size is kept.
                if (this.comboBarcodeSize.SelectedIndex >= 0)
                {
                    this.lblPrinter.BarcodeSize = this.comboBarcodeSize.SelectedIndex + 1;
                }
                // Each side is parsed on its own and starts at 0, so a bad entry zeroes only that
                // side: left "abc" and top "4" give left 0 and top 4.
                labelPrinter.labelPadding labelPad = new labelPrinter.labelPadding(0, 0, 0, 0);
                try
                {
                    labelPad.bottom = int.Parse(this.txtPaddingBottom.Text);
                }
                catch { }
                try
                {
                    labelPad.top = int.Parse(this.txtPaddingTop.Text);
                }
                catch { }
                try
                {
                    labelPad.left = int.Parse(this.txtPaddingLeft.Text);
                }
                catch { }
                try
                {
                    labelPad.right = int.Parse(this.txtPaddingRight.Text);
                }
                catch { }

                this.lblPrinter.LabelPadding = labelPad;
                // Only radioAddress is read; any state other than Address checked is treated as
                // ReturnAddress.
                if (this.radioAddress.Checked)
                {
                    this.lblPrinter.PrintBarcodeLocation = labelPrinter.barcodeLocation.Address;
                }
                else
                {
                    this.lblPrinter.PrintBarcodeLocation = labelPrinter.barcodeLocation.ReturnAddress;
                }
                // If none of the four layout buttons is checked, the previous layout in lblPrinter
                // is kept.
                if (this.radioBCLayoutTop.Checked)
                {
                    this.lblPrinter.PrintBarcodeLayOut = labelPrinter.barcodeLayOut.Top;
                }
                else if (this.radioBCLayoutBottom.Checked)
                {
                    this.lblPrinter.PrintBarcodeLayOut = labelPrinter.barcodeLayOut.Bottom;
                }
                else if (this.radioBCLayoutLeft.Checked)
                {
                    this.lblPrinter.PrintBarcodeLayOut = labelPrinter.barcodeLayOut.Left;
                }
                else if (this.radioBCLayoutRight.Checked)
                {
                    this.lblPrinter.PrintBarcodeLayOut = labelPrinter.barcodeLayOut.Right;
                }

                labelPrinter.LabelData[] labels = new labelPrinter.LabelData[this.lblPrinter.Rows * this.lblPrinter.Cols];
                for (int x = 0; x < ((this.lblPrinter.Rows * this.lblPrinter.Cols)); x++)
                {
                    labels[x] = new labelPrinter.LabelData("Mr One Another" + '\n' + '\r' +
                        "1st Wide Street " + '\n' + '\r' +
                        "Little Town" + '\n' + '\r' +
                        "Near Big City" + '\n' + '\r' +
                        "Mighty County" + '\n' + '\r' +
                        "AA11 A98" + '\n' + '\r' +
                        "United Kingdom",
                        "OID0001",
                        "DIS01X11",
                        "R34983728283784R",
                        "AA11 A98",
                        Guid.Empty
                        );
                }
                // Puts printDocument1 into preview mode; btnPrint replaces this controller before
                // sending the document to a printer.
                printDocument1.PrintController = new PreviewPrintController();
                // panel2 holds at most the one preview control; disposing it before clearing
                // releases the old control's resources, which Clear alone would not.
                if (this.panel2.Controls.Count > 0)
                {
                    this.panel2.Controls[0].Dispose();
                    this.panel2.Controls.Clear();
                }
                // The PrintPreviewControl renders by printing printDocument1, which raises
                // PrintPage and so runs document_PrintPage against the settings just copied into
                // lblPrinter.
                PrintPreviewControl preview = new PrintPreviewControl();
                preview.Document = this.printDocument1;
                preview.Dock = DockStyle.Fill;
                this.panel2.Controls.Add(preview);
            }
        }

        /// <summary>
        /// Draws the text in the given font onto a transparent bitmap sized to the measured text
        /// plus 3 pixels each way, at offset 2,2, then scales it to width by height. Text measuring
        /// 120.6 by 40.2 gives a 123 by 43 bitmap before scaling.
        /// </summary>
        private Image createAddressLabel(string text, int width, int height, Font font)
        {
            // A 1x1 bitmap is enough to get a Graphics object for MeasureString; nothing is drawn
            // on it.
            Graphics graphics = Graphics.FromImage(new Bitmap(1, 1, PixelFormat.Format32bppArgb));
            SizeF textSize = graphics.MeasureString(text, font);
            Bitmap labelBitmap = new Bitmap(((int)textSize.Width + 3), ((int)textSize.Height + 3), PixelFormat.Format32bppArgb);
            Graphics labelBitmapGraphics = Graphics.FromImage(labelBitmap);
            labelBitmapGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            labelBitmapGraphics.DrawString(text, font, System.Drawing.Brushes.Black, 2, 2);
            return labelBitmap.GetThumbnailImage(width, height, null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Draws text twice, first in the 3 of 9 barcode font and then below it in the given font,
        /// and turns the result a quarter turn. A 200 by 20 barcode with 13-high text gives a 203
        /// by 36 bitmap, which is 36 by 203 after rotation.
        /// </summary>
        private Image createBarCode(string text, Font font, int rotateAngle)
        {
            System.Drawing.Text.PrivateFontCollection pf = new System.Drawing.Text.PrivateFontCollection();
            // The font file path is relative, so it is looked up in the process's current
            // directory, and the family name below must match the family stored in that file.
            pf.AddFontFile("3OF9.TTF");
            FontFamily fontFamily = new FontFamily("3 of 9 Barcode", pf);
            Font barCodefont = new Font(fontFamily, 12);
            Graphics graphics = Graphics.FromImage(new Bitmap(1, 1, PixelFormat.Format32bppArgb));
            SizeF barcodeSize = graphics.MeasureString(text, barCodefont);
            SizeF textSize = graphics.MeasureString(text, font);
            Bitmap labelBitmap = new Bitmap(((int)barcodeSize.Width + 3), ((int)barcodeSize.Height + 3) + (int)textSize.Height, PixelFormat.Format32bppArgb);
            Graphics labelBitmapGraphics = Graphics.FromImage(labelBitmap);
            labelBitmapGraphics.DrawString(text, barCodefont, System.Drawing.Brushes.Black, 2, 2);
            // The readable text starts 3 pixels below the measured barcode height, so the two
            // never overlap.
            labelBitmapGraphics.DrawString(text, font, System.Drawing.Brushes.Black, 2, ((int)barcodeSize.Height + 3));
            labelBitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            // GetThumbnailImage at the bitmap's own size returns a new image of the same
            // dimensions.
            return labelBitmap.GetThumbnailImage(labelBitmap.Width, labelBitmap.Height, null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Also wired to the two PPI target checkboxes, so ticking either one redraws the preview.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.redrawGraphics();
        }

        /// <summary>
        /// Tests the eight sheet fields and the two PPI position fields with TryParse. The
        /// &amp;&amp; chain stops at the first failure, and one generic message is shown whichever
        /// field failed. Padding fields are not checked here because redrawGraphics tolerates them.
        /// </summary>
        private bool sheetFieldsValid()
        {
            int value;
            if (int.TryParse(this.txtRows.Text, out value) && int.TryParse(this.txtColumns.Text, out value)
                && int.TryParse(this.txtWidth.Text, out value) && int.TryParse(this.txtHeight.Text, out value)
                && int.TryParse(this.txtTopMargin.Text, out value) && int.TryParse(this.txtLeftMargin.Text, out value)
                && int.TryParse(this.txtHorizontalGap.Text, out value) && int.TryParse(this.txtVerticalGap.Text, out value)
                && int.TryParse(this.txtPPITop.Text, out value) && int.TryParse(this.txtPPILeft.Text, out value))
            {
                return true;
            }
            MessageBox.Show("The value must be numeric", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// FontDialog only changes its Font on OK, so after a cancel the label text and redraw
        /// reuse the previous font.
        /// </summary>
        private void btnSelectFont_Click(object sender, EventArgs e)
        {
            fontDialog1.ShowDialog();
            this.txtFont.Text = fontDialog1.Font.Name + "[" + fontDialog1.Font.Size.ToString() + "]";
            this.redrawGraphics();
        }

        /// <summary>
        /// Leave handler for the sheet and padding text boxes. On non-numeric text it warns, puts
        /// focus back on the box and skips the redraw; otherwise the preview is rebuilt with the
        /// new value.
        /// </summary>
        private void validateIntEntry(object sender, EventArgs e)
        {
            try
            {
                int entry = int.Parse(((TextBox)sender).Text);
            }
            catch
            {
                MessageBox.Show("The value must be numeric", "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((TextBox)sender).Focus();
                return;
            }
            this.redrawGraphics();
        }

        /// <summary>
        /// The redraw runs before the box is enabled; it reads txtReturnAddress.Text either way,
        /// because the enabled state only controls editing.
        /// </summary>
        private void chkPrintReturnAddress_CheckedChanged(object sender, EventArgs e)
        {
            this.redrawGraphics();

            // Focus moves to the address box so the user can type the return address straight
            // away.
            if (this.chkPrintReturnAddress.Checked)
            {
                this.txtReturnAddress.Enabled = true;
                this.txtReturnAddress.Focus();
            }
            else
            {
                this.txtReturnAddress.Enabled = false;
            }
        }

        /// <summary>
        /// Checking the box enables panelBarcode; unchecking leaves the panel's enabled state as it
        /// is and only redraws.
        /// </summary>
        private void chkPrintBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkPrintBarcode.Checked)
            {
                this.panelBarcode.Enabled = true;
            }
            this.redrawGraphics();
        }

        /// <summary>
        /// PrintPage handler of printDocument1, reached from the preview control and from printing.
        /// It fills rows times columns copies of one sample address (8 by 2 gives 16) and has
        /// lblPrinter draw the whole sheet onto the page's Graphics.
        /// </summary>
        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            int rows = this.lblPrinter.Rows;
            int cols = this.lblPrinter.Cols;
            // This LabelData comes from talleNia.Utils.structures, a different type from
            // labelPrinter.LabelData, and it is the type getLabelSheet is given here.
            talleNia.Utils.structures.LabelData[] labels = new talleNia.Utils.structures.LabelData[rows * cols];
            for (int x = 0; x < ((rows * cols)); x++)
            {
                labels[x] = new talleNia.Utils.structures.LabelData("Mr One Another" + '\n' + '\r' +
                    "1st Wide Street " + '\n' + '\r' +
                    "Little Town" + '\n' + '\r' +
                    "Near Big City" + '\n' + '\r' +
                    "Mighty County" + '\n' + '\r' +
                    "AA11 A98" + '\n' + '\r' +
                    "United Kingdom",
                    "OID0001",
                    "DIS01X11",
                    "R34983728283784R",
                    "AA11 A98",
                    Guid.Empty
                    );
            }
            this.lblPrinter.getLabelSheet(e.Graphics, labels, true);
        }
        private void button3_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens page setup on printDocument1's current settings and copies the dialog's settings
        /// back whatever button closed it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.pageSetupDialog1.PageSettings = this.printDocument1.DefaultPageSettings;
            pageSetupDialog1.ShowDialog();
            this.printDocument1.DefaultPageSettings = pageSetupDialog1.PageSettings;
            // Shows paper name and size, for example "A4 (827x1169)", read from lblPrinter's page
            // setting.
            this.txtPageSetup.Text = this.lblPrinter.PageSetting.PaperSize.PaperName + " (" + this.lblPrinter.PageSetting.PaperSize.Width + "x" + this.lblPrinter.PageSetting.PaperSize.Height + ")";
            redrawGraphics();
        }

        /// <summary>
        /// Applies pending edits in the custom text and custom image panels before redrawing, so
        /// the preview reflects values still sitting in those boxes; null arguments are fine
        /// because neither handler reads them.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.applyChangesToCustomText(null, null);
            this.applyCustomImageProperyChanges(null, null);

            this.redrawGraphics();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens a printPreview window over printDocument1, so it shows whatever the last redraw
        /// copied into lblPrinter.
        /// </summary>
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            printPreview pp = new printPreview(this.printDocument1);
            pp.ShowDialog();
        }

        /// <summary>
        /// Shared handler for the four layout buttons and the two location buttons. A selection
        /// change fires it for the button turning off and again for the one turning on, so the
        /// preview is rebuilt twice.
        /// </summary>
        private void radioBCLayoutTop_CheckedChanged(object sender, EventArgs e)
        {
            this.redrawGraphics();
        }

        /// <summary>
        /// Runs only when the print dialog returns OK; the chosen printer settings are put on
        /// printDocument1 before printing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                // A new PrintDocument's controller is the standard one that sends pages to the
                // printer, replacing the preview controller set by redrawGraphics.
                this.printDocument1.PrintController = new PrintDocument().PrintController;
                this.printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printPreview.print(this.printDocument1);
            }
        }

        private void comboBarCodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.redrawGraphics();
        }

        /// <summary>
        /// Writes the template to curTemplate.txml. Several sections are read back from lblPrinter
        /// rather than from the controls, so the redraw must run first to push the form values into
        /// it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checked before the redraw, which would check again, so a bad sheet value stops the
            // save instead of writing partial data.
            if (!this.sheetFieldsValid())
            {
                return;
            }
            this.redrawGraphics();
            XmlDocument xmlLabelTemplate = new XmlDocument();
            xmlLabelTemplate.AppendChild(xmlLabelTemplate.CreateElement("labelTemplate"));
            XmlElement xmlRoot = xmlLabelTemplate.DocumentElement;
            // Root is labelTemplate with a ver attribute of "1.0".
            xmlRoot.SetAttribute("ver", "1.0");
            codeHelper code = new codeHelper();
            System.Collections.Generic.KeyValuePair<string, string>[] layoutParms = new System.Collections.Generic.KeyValuePair<string, string>[8];
            // Sheet geometry is stored as the raw text of the boxes, already confirmed numeric by
            // sheetFieldsValid.
            layoutParms[0] = new System.Collections.Generic.KeyValuePair<string, string>("rows", this.txtRows.Text);
            layoutParms[1] = new System.Collections.Generic.KeyValuePair<string, string>("cols", this.txtColumns.Text);
            layoutParms[2] = new System.Collections.Generic.KeyValuePair<string, string>("width", this.txtWidth.Text);
            layoutParms[3] = new System.Collections.Generic.KeyValuePair<string, string>("height", this.txtHeight.Text);
            layoutParms[4] = new System.Collections.Generic.KeyValuePair<string, string>("topmargin", this.txtTopMargin.Text);
            layoutParms[5] = new System.Collections.Generic.KeyValuePair<string, string>("leftmargin", this.txtLeftMargin.Text);
            layoutParms[6] = new System.Collections.Generic.KeyValuePair<string, string>("verticalgap", this.txtVerticalGap.Text);
            layoutParms[7] = new System.Collections.Generic.KeyValuePair<string, string>("horizontalgap", this.txtHorizontalGap.Text);
            XmlElement xmlLayout = code.buildSimpleXmlElement(xmlLabelTemplate, "layout", new System.Collections.Generic.KeyValuePair<string, string>("units", "pix"), layoutParms);
            xmlRoot.AppendChild(xmlLayout);
            layoutParms = new System.Collections.Generic.KeyValuePair<string, string>[10];
            // PageSettings records hard margins, orientation, the four margins and paper width,
            // height and kind from printDocument1's defaults, the same object redrawGraphics hands
            // to lblPrinter.
            layoutParms[0] = new System.Collections.Generic.KeyValuePair<string, string>("HardMarginX", printDocument1.DefaultPageSettings.HardMarginX.ToString());
            layoutParms[1] = new System.Collections.Generic.KeyValuePair<string, string>("HardMarginY", printDocument1.DefaultPageSettings.HardMarginY.ToString());
            layoutParms[2] = new System.Collections.Generic.KeyValuePair<string, string>("Landscape", printDocument1.DefaultPageSettings.Landscape.ToString());
            layoutParms[3] = new System.Collections.Generic.KeyValuePair<string, string>("MarginsBottom", printDocument1.DefaultPageSettings.Margins.Bottom.ToString());
            layoutParms[4] = new System.Collections.Generic.KeyValuePair<string, string>("MarginsTop", printDocument1.DefaultPageSettings.Margins.Top.ToString());
            layoutParms[5] = new System.Collections.Generic.KeyValuePair<string, string>("MarginsLeft", printDocument1.DefaultPageSettings.Margins.Left.ToString());
            layoutParms[6] = new System.Collections.Generic.KeyValuePair<string, string>("MarginsRight", printDocument1.DefaultPageSettings.Margins.Right.ToString());
            layoutParms[7] = new System.Collections.Generic.KeyValuePair<string, string>("PaperSizeWidth", printDocument1.DefaultPageSettings.PaperSize.Width.ToString());
            layoutParms[8] = new System.Collections.Generic.KeyValuePair<string, string>("PaperSizeHeight", printDocument1.DefaultPageSettings.PaperSize.Height.ToString());
            layoutParms[9] = new System.Collections.Generic.KeyValuePair<string, string>("PaperSizeType", printDocument1.DefaultPageSettings.PaperSize.Kind.ToString());
            XmlElement xmlPageSetup = code.buildSimpleXmlElement(xmlLabelTemplate, "PageSettings", new System.Collections.Generic.KeyValuePair<string, string>("units", "pix"), layoutParms);
            xmlRoot.AppendChild(xmlPageSetup);
            // The main label font is taken from fontDialog1, which btnFont_Click restores after
            // editing a custom text font.
            XmlElement xmlFont = code.XmlSerializeFont(xmlLabelTemplate, this.fontDialog1.Font);
            xmlRoot.AppendChild(xmlFont);
            layoutParms = new System.Collections.Generic.KeyValuePair<string, string>[2];
            layoutParms[0] = new System.Collections.Generic.KeyValuePair<string, string>("PrintReturnAddress", this.lblPrinter.PrintReturnLabel.ToString());
            layoutParms[1] = new System.Collections.Generic.KeyValuePair<string, string>("ReturnAddress", this.txtReturnAddress.Text);
            // Return address flag and text; the attribute pair is empty because this element
            // carries no units.
            XmlElement xmlReturnAddress = code.buildSimpleXmlElement(xmlLabelTemplate, "returnAddress", new System.Collections.Generic.KeyValuePair<string, string>("", ""), layoutParms);
            xmlRoot.AppendChild(xmlReturnAddress);
            layoutParms = new System.Collections.Generic.KeyValuePair<string, string>[4];
            // Padding is read from lblPrinter, so sides that failed to parse in the redraw are
            // saved as 0.
            layoutParms[0] = new System.Collections.Generic.KeyValuePair<string, string>("top", this.lblPrinter.LabelPadding.top.ToString());
            layoutParms[1] = new System.Collections.Generic.KeyValuePair<string, string>("bottom", this.lblPrinter.LabelPadding.bottom.ToString());
            layoutParms[2] = new System.Collections.Generic.KeyValuePair<string, string>("left", this.lblPrinter.LabelPadding.left.ToString());
            layoutParms[3] = new System.Collections.Generic.KeyValuePair<string, string>("right", this.lblPrinter.LabelPadding.right.ToString());
            XmlElement xmlLabelPadding = code.buildSimpleXmlElement(xmlLabelTemplate, "LabelPadding", new System.Collections.Generic.KeyValuePair<string, string>("", ""), layoutParms);
            xmlRoot.AppendChild(xmlLabelPadding);
            layoutParms = new System.Collections.Generic.KeyValuePair<string, string>[5];
            layoutParms[0] = new System.Collections.Generic.KeyValuePair<string, string>("printBarcode", this.lblPrinter.PrintBarcode.ToString());
            // Barcode type, location and layout are stored as their integer enum values.
            layoutParms[1] = new System.Collections.Generic.KeyValuePair<string, string>("barcodeType", ((int)this.lblPrinter.PrintBarcodeType).ToString());
            layoutParms[2] = new System.Collections.Generic.KeyValuePair<string, string>("barcodeLocation", ((int)this.lblPrinter.PrintBarcodeLocation).ToString());
            layoutParms[3] = new System.Collections.Generic.KeyValuePair<string, string>("barcodeLayout", ((int)this.lblPrinter.PrintBarcodeLayOut).ToString());
            layoutParms[4] = new System.Collections.Generic.KeyValuePair<string, string>("barcodeSize", this.lblPrinter.BarcodeSize.ToString());
            XmlElement xmlBarcodeinfo = code.buildSimpleXmlElement(xmlLabelTemplate, "barcode", new System.Collections.Generic.KeyValuePair<string, string>("", ""), layoutParms);
            xmlRoot.AppendChild(xmlBarcodeinfo);

            // The PPI element is written only when the stamp is enabled.
            if (lblPrinter.PrintPPIStamp.printPPI)
            {
                layoutParms = new System.Collections.Generic.KeyValuePair<string, string>[4];
                layoutParms[0] = new System.Collections.Generic.KeyValuePair<string, string>("ppiTOP", this.lblPrinter.PrintPPIStamp.top.ToString());
                layoutParms[1] = new System.Collections.Generic.KeyValuePair<string, string>("ppiLeft", this.lblPrinter.PrintPPIStamp.left.ToString());
                layoutParms[2] = new System.Collections.Generic.KeyValuePair<string, string>("ppiAddress", this.lblPrinter.PrintPPIStamp.onAddress.ToString());
                layoutParms[3] = new System.Collections.Generic.KeyValuePair<string, string>("ppiReturn", this.lblPrinter.PrintPPIStamp.onReturn.ToString());
                XmlElement ppiInfo = code.buildSimpleXmlElement(xmlLabelTemplate, "PPI", new System.Collections.Generic.KeyValuePair<string, string>("", ""), layoutParms);
                xmlRoot.AppendChild(ppiInfo);
            }

            // The textObjects element is left out entirely when there are no custom texts; each
            // text stores its flags, font, rectangle and text as child elements.
            if (this.lblPrinter.customTextObjects.Count > 0)
            {
                XmlElement xmlCustomTexts = xmlLabelTemplate.CreateElement("textObjects");
                xmlCustomTexts.SetAttribute("count", lblPrinter.customTextObjects.Count.ToString());
                foreach (labelPrinter.textObject textob in lblPrinter.customTextObjects)
                {
                    XmlElement xmlCustomText = xmlLabelTemplate.CreateElement("textobject");
                    XmlElement xmlCustomFont = code.XmlSerializeFont(xmlLabelTemplate, textob.font, "font");
                    XmlElement xmlCustompostion = code.XMLSerializeRectangle(xmlLabelTemplate, textob.position, "position");
                    XmlElement xmlCustomtext = xmlLabelTemplate.CreateElement("text");
                    xmlCustomtext.AppendChild(xmlLabelTemplate.CreateTextNode(textob.text));
                    XmlElement xmlCustomonAdd = xmlLabelTemplate.CreateElement("onAddress");
                    xmlCustomonAdd.AppendChild(xmlLabelTemplate.CreateTextNode(textob.printOnAddress.ToString()));
                    XmlElement xmlCustomonRet = xmlLabelTemplate.CreateElement("onReturn");
                    xmlCustomonRet.AppendChild(xmlLabelTemplate.CreateTextNode(textob.printOnReturn.ToString()));
                    xmlCustomText.AppendChild(xmlCustomonAdd);
                    xmlCustomText.AppendChild(xmlCustomonRet);
                    xmlCustomText.AppendChild(xmlCustomFont);
                    xmlCustomText.AppendChild(xmlCustompostion);
                    xmlCustomText.AppendChild(xmlCustomtext);
                    xmlCustomTexts.AppendChild(xmlCustomText);
                }
                xmlRoot.AppendChild(xmlCustomTexts);
            }
            // Unlike texts, CustomImages is always written, with count 0 when the list is empty.
            XmlElement xmlCustomImages = xmlLabelTemplate.CreateElement("CustomImages");
            xmlCustomImages.SetAttribute("count",lblPrinter.customImageObjects.Count.ToString());
            foreach (labelPrinter.customImage cImage in lblPrinter.customImageObjects)
            {
                XmlElement xmlCustomImage = xmlLabelTemplate.CreateElement("Images");
                XmlElement xmlCustomimagepostion = code.XMLSerializeRectangle(xmlLabelTemplate, cImage.position, "position");
                XmlElement xmlCustomimageonAdd = xmlLabelTemplate.CreateElement("onAddress");
                xmlCustomimageonAdd.AppendChild(xmlLabelTemplate.CreateTextNode(cImage.onAddres.ToString()));
                XmlElement xmlCustomimageonRet = xmlLabelTemplate.CreateElement("onReturn");
                xmlCustomimageonRet.AppendChild(xmlLabelTemplate.CreateTextNode(cImage.onReturn.ToString()));
                XmlElement xmlCustomImageSrc = xmlLabelTemplate.CreateElement("image");
                // Images are stored as Base64 of their JPEG encoding; an image slot with no
                // picture gets empty text.
                if (cImage.image != null)
                {
                    xmlCustomImageSrc.AppendChild(xmlLabelTemplate.CreateTextNode(Convert.ToBase64String(this.PictureInBytes(cImage.image), 0, this.PictureInBytes(cImage.image).Length)));
                }
                else
                {
                    xmlCustomImageSrc.AppendChild(xmlLabelTemplate.CreateTextNode(""));
                }
                xmlCustomImage.AppendChild(xmlCustomImageSrc);
                xmlCustomImage.AppendChild(xmlCustomimageonAdd);
                xmlCustomImage.AppendChild(xmlCustomimagepostion);
                xmlCustomImage.AppendChild(xmlCustomimageonRet);
                xmlCustomImages.AppendChild(xmlCustomImage);
            }
            xmlRoot.AppendChild(xmlCustomImages);
           
            // A failed save shows the reason and leaves the form as it is.
            try
            {
                xmlLabelTemplate.Save(this.AppBase.ApplicationSettings.configDirectory + @"\curTemplate.txml");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not save the current label template. Reason: " + ex.Message, "Save configuration failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the chosen file into lblPrinter and copies it into the controls; unlike the
        /// constructor, no explicit redraw follows, so the preview changes only when a handler
        /// redraws.
        /// </summary>
        private void btnOpenTemplate_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lblPrinter.loadFromXMLFile(openFileDialog1.FileName);
                this.refillFields();
            }
        }

        /// <summary>
        /// Copies every lblPrinter value into the form. Several writes raise change handlers that
        /// call redrawGraphics, which is why bRefilling is set first and cleared only at the end.
        /// </summary>
        private void refillFields()
        {
            this.bRefilling = true;

            this.txtRows.Text = this.lblPrinter.Rows.ToString();
            this.txtColumns.Text = this.lblPrinter.Cols.ToString();
            this.txtWidth.Text = this.lblPrinter.Width.ToString();
            this.txtHeight.Text = this.lblPrinter.Height.ToString();
            this.txtTopMargin.Text = this.lblPrinter.Topmargin.ToString();
            this.txtVerticalGap.Text = this.lblPrinter.Verticalgap.ToString();
            this.txtLeftMargin.Text = this.lblPrinter.Leftmargin.ToString();
            this.txtHorizontalGap.Text = this.lblPrinter.Horizontalgap.ToString();
            this.txtFont.Text = this.lblPrinter.labelFont.Name + "[" + lblPrinter.labelFont.Size.ToString() + "]";
            // fontDialog1 holds the main label font, and redrawGraphics reads it from there.
            this.fontDialog1.Font = lblPrinter.labelFont;

            // This write fires chkPrintReturnAddress_CheckedChanged, which also enables or
            // disables the address box to match.
            this.chkPrintReturnAddress.Checked = lblPrinter.PrintReturnLabel;
            this.chkPrintBarcode.Checked = lblPrinter.PrintBarcode;
            this.txtReturnAddress.Text = lblPrinter.ReturnAddress;
            this.printDocument1.DefaultPageSettings = lblPrinter.PageSetting;

            // This write fires chkPPI_CheckedChanged, which enables the location panel and sets
            // the same printPPI value back on lblPrinter.
            this.chkPPI.Checked = lblPrinter.PrintPPIStamp.printPPI;
            this.chkPPIAddress.Checked = lblPrinter.PrintPPIStamp.onAddress;
            this.chkPPIReturn.Checked = lblPrinter.PrintPPIStamp.onReturn;
            this.txtPPILeft.Text = lblPrinter.PrintPPIStamp.left.ToString();
            this.txtPPITop.Text = lblPrinter.PrintPPIStamp.top.ToString();

            // Inverse of the +1 in redrawGraphics: size 5 selects index 4. A size of 0 gives -1,
            // which clears the selection, and a size above 20 is outside the list and makes
            // ComboBox throw.
            this.comboBarcodeSize.SelectedIndex = lblPrinter.BarcodeSize - 1;
            this.txtPageSetup.Text = this.lblPrinter.PageSetting.PaperSize.PaperName + " (" + this.lblPrinter.PageSetting.PaperSize.Width + "x" + this.lblPrinter.PageSetting.PaperSize.Height + ")";

            // Checking one radio button clears its siblings in the same container, so only the
            // matching button ends up checked; location and layout buttons sit in different panels
            // and form separate groups.
            if (lblPrinter.PrintBarcodeLocation == labelPrinter.barcodeLocation.Address)
            {
                this.radioAddress.Checked = true;
            }
            if (lblPrinter.PrintBarcodeLocation == labelPrinter.barcodeLocation.ReturnAddress)
            {
                this.radioReturn.Checked = true;
            }
            if (lblPrinter.PrintBarcodeLayOut == labelPrinter.barcodeLayOut.Top)
            {
                this.radioBCLayoutTop.Checked = true;
            }
            if (lblPrinter.PrintBarcodeLayOut == labelPrinter.barcodeLayOut.Bottom)
            {
                this.radioBCLayoutBottom.Checked = true;
            }
            if (lblPrinter.PrintBarcodeLayOut == labelPrinter.barcodeLayOut.Left)
            {
                this.radioBCLayoutLeft.Checked = true;
            }
            if (lblPrinter.PrintBarcodeLayOut == labelPrinter.barcodeLayOut.Right)
            {
                this.radioBCLayoutRight.Checked = true;
            }
            this.comboBarCodeType.SelectedIndex = (int)lblPrinter.PrintBarcodeType;

            this.txtPaddingBottom.Text = this.lblPrinter.LabelPadding.bottom.ToString();
            this.txtPaddingTop.Text = this.lblPrinter.LabelPadding.top.ToString();
            this.txtPaddingLeft.Text = this.lblPrinter.LabelPadding.left.ToString();
            this.txtPaddingRight.Text = this.lblPrinter.LabelPadding.right.ToString();
            // Rebuilds the custom text list last, so the combo reflects the loaded text objects.
            this.bindCustTextComboBox();
            this.bRefilling = false;
        }

        /// <summary>
        /// The combo's positions match customTextObjects one for one, so the selected index names
        /// the object to remove; the list is then rebound.
        /// </summary>
        private void btnCustPreviewDelete_Click(object sender, EventArgs e)
        {
            if (this.comboBoxTexts.SelectedIndex > -1)
            {
                this.lblPrinter.customTextObjects.RemoveAt(this.comboBoxTexts.SelectedIndex);
                this.bindCustTextComboBox();
            }
        }

        /// <summary>
        /// Adds a text at 0,0 sized 100 by 100 with the application's default font and two true
        /// flags, then refreshes the preview and rebinds the combo.
        /// </summary>
        private void btnCustPreviewAdd_Click(object sender, EventArgs e)
        {
            inputBoxWindow inputWindow = new inputBoxWindow("Custom text", "Text", "");
           
            if (inputWindow.ShowDialog() == DialogResult.OK)
            {
                lblPrinter.customTextObjects.Add(new labelPrinter.textObject(new Rectangle(0, 0, 100, 100), inputWindow.txtInputBox.Text, AppBase.ApplicationSettings.defaultFont, true,true));
                this.btnRefresh_Click(null, null);
                this.bindCustTextComboBox();
            }
        }

        /// <summary>
        /// Fills the combo with each text object's string in list order, which keeps combo
        /// positions equal to list indices. The Tag guard makes applyChangesToCustomText ignore
        /// events raised meanwhile, and the editor panel stays hidden until an item is picked.
        /// </summary>
        private void bindCustTextComboBox()
        {
            this.comboBoxTexts.Tag = "filling";
            this.panelCustPreviewTop.Visible = false;
            this.comboBoxTexts.Items.Clear();
            foreach (labelPrinter.textObject taxtObj in this.lblPrinter.customTextObjects)
            {
                this.comboBoxTexts.Items.Add(taxtObj.text);
            }
            this.comboBoxTexts.Tag = null;
        }

        /// <summary>
        /// Loads the selected object's rectangle, flags, text and font into the editor. Tag is set
        /// so the TextChanged and CheckStateChanged handlers on those controls do not write
        /// half-loaded values back into the object.
        /// </summary>
        private void comboBoxTexts_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxTexts.Tag = "filling";
            this.panelCustPreviewTop.Visible = true;
            txtCustPreviewTop.Text = ((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).position.Top.ToString();
            txtCustPreviewLeft.Text = ((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).position.Left.ToString();
            txtCustPreviewWidth.Text =((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).position.Width.ToString();
            txtCustPreviewHeight.Text =((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).position.Height.ToString();
            this.chkAddressCustomText.Checked = ((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).printOnAddress;
            this.chkReturnCustomText.Checked = ((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).printOnReturn;
            this.lblCustomTextPreview.Text = ((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).text;
            this.lblCustomTextPreview.Font = ((labelPrinter.textObject)(this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex])).font;
            this.comboBoxTexts.Tag = null;
        }

        /// <summary>
        /// fontDialog1 is shared with the main label font, so that font is saved, the custom text's
        /// font is edited, and the main font is put back whatever the outcome.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            Font mainFont = this.fontDialog1.Font;
            this.fontDialog1.Font = this.lblCustomTextPreview.Font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.lblCustomTextPreview.Font = this.fontDialog1.Font;
                this.applyChangesToCustomText(null, null);
            }
            this.fontDialog1.Font = mainFont;
        }

        /// <summary>
        /// Runs on every edit in the custom text panel unless the combo Tag marks a fill in
        /// progress. Fields are checked in the order left, height, top, width; the first bad one is
        /// focused, painted red, and nothing is changed.
        /// </summary>
        private void applyChangesToCustomText(object sender, EventArgs e)
        {
            if (this.comboBoxTexts.Tag == null)
            {
                try
                {
                    int.Parse(this.txtCustPreviewLeft.Text);
                }
                catch
                {
                    this.txtCustPreviewLeft.Focus();
                    this.txtCustPreviewLeft.BackColor = Color.Red;
                    return;
                }
                try
                {
                    int.Parse(this.txtCustPreviewHeight.Text);
                }
                catch
                {
                    this.txtCustPreviewHeight.Focus();
                    this.txtCustPreviewHeight.BackColor = Color.Red;
                    return;
                }
                try
                {
                    int.Parse(this.txtCustPreviewTop.Text);
                }
                catch
                {
                    this.txtCustPreviewTop.Focus();
                    this.txtCustPreviewTop.BackColor = Color.Red;
                    return;
                }
                try
                {
                    int.Parse(this.txtCustPreviewWidth.Text);
                }
                catch
                {
                    this.txtCustPreviewWidth.Focus();
                    this.txtCustPreviewWidth.BackColor = Color.Red;
                    return;
                }
                // All four are numeric at this point, so any red marking from an earlier failure
                // is cleared.
                this.txtCustPreviewLeft.BackColor = Color.White;
                this.txtCustPreviewHeight.BackColor = Color.White;
                this.txtCustPreviewTop.BackColor = Color.White;
                this.txtCustPreviewWidth.BackColor = Color.White;
                
                if (this.comboBoxTexts.SelectedIndex > -1)
                {
                    // The edited object is stored back at the selected index, so the change
                    // reaches the list whether textObject is a class or a struct.
                    labelPrinter.textObject txtOb =(labelPrinter.textObject)this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex];
                    txtOb.font = this.lblCustomTextPreview.Font;
                    txtOb.position.X = int.Parse(this.txtCustPreviewLeft.Text);
                    txtOb.position.Y = int.Parse(this.txtCustPreviewTop.Text);
                    txtOb.position.Width = int.Parse(this.txtCustPreviewWidth.Text);
                    txtOb.position.Height = int.Parse(this.txtCustPreviewHeight.Text);
                    txtOb.text = this.lblCustomTextPreview.Text;
                    txtOb.printOnAddress = this.chkAddressCustomText.Checked;
                    txtOb.printOnReturn = this.chkReturnCustomText.Checked;
                    this.lblPrinter.customTextObjects[this.comboBoxTexts.SelectedIndex]  = txtOb;
                }
            }
        }

        /// <summary>
        /// Loads the chosen file as a Bitmap, places it at 0,0 and makes it the current image shown
        /// in the panel.
        /// </summary>
        private void btnCustImageAdd_Click(object sender, EventArgs e)
        {
            if (this.openImageFileDialog.ShowDialog() == DialogResult.OK)
            {
                Image addImage = new Bitmap(this.openImageFileDialog.FileName);
                int hei = addImage.Size.Height;
                int wid = addImage.Size.Width;
                // Each side is clamped to the label size on its own, so aspect ratio is not kept:
                // a 600 by 200 image on a 400 by 138 label gets a 400 by 138 rectangle. The label
                // size is the one from the last redraw.
                if (hei > this.lblPrinter.Height)
                {
                    hei = this.lblPrinter.Height;
                }
                if (wid > this.lblPrinter.Width)
                {
                    wid = this.lblPrinter.Width;
                }
                lblPrinter.customImageObjects.Add(new labelPrinter.customImage(addImage, new Rectangle(0, 0, wid, hei),true,true));
                currentImageIndex = this.lblPrinter.customImageObjects.Count - 1;
                this.showImageFromCollection(currentImageIndex);
            }
        }
        /// <summary>
        /// Hides the property panel and shows it again only for an index inside the list, so an
        /// empty list leaves it hidden.
        /// </summary>
        private void showImageFromCollection(int imageIndex)
        {
            this.panelCustomImageProperties.Visible = false;
            if (imageIndex >= 0 && imageIndex < this.lblPrinter.customImageObjects.Count)
            {
                this.panelCustomImageProperties.Visible = true;
                this.imgPreviewCustomImage.Image =  ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).image;
                this.txtCustImageTop.Text =  ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).position.Y.ToString();
                this.txtCustImageLeft.Text = ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).position.X.ToString();
                this.txtCustImageWidth.Text = ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).position.Width.ToString();
                this.txtCustImageHeight.Text = ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).position.Height.ToString();
                bool onReturn = ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).onReturn;
                this.chkAddressCustomImage.Checked = ((labelPrinter.customImage)(this.lblPrinter.customImageObjects[imageIndex])).onAddres;
                this.chkReturnCustomImage.Checked = onReturn;
            }
            // Button states follow the currentImageIndex field, not the argument, so callers set
            // the field before calling. With three images, index 2 disables Next and enables
            // Previous.
            if (this.currentImageIndex >= (this.lblPrinter.customImageObjects.Count - 1))
            {
                this.btnNextImage.Enabled = false;
            }
            else
            {
                this.btnNextImage.Enabled = true;
            }
            if (this.currentImageIndex <= 0)
            {
                this.btnPreviouseImage.Enabled = false;
            }
            else
            {
                this.btnPreviouseImage.Enabled = true;
            }
        }
        /// <summary>
        /// Wired to Leave of the four image boxes and to both check events of the image checkboxes,
        /// so one click applies twice. Any non-numeric box stops the update, with focus put on the
        /// width box.
        /// </summary>
        private void applyCustomImageProperyChanges(object sender, EventArgs e)
        {
            if (this.currentImageIndex >= 0 && this.currentImageIndex < this.lblPrinter.customImageObjects.Count)
            {
                try
                {
                    int.Parse(this.txtCustImageWidth.Text);
                }
                catch
                {
                    txtCustImageWidth.Focus();
                    return;
                }
                try
                {
                    int.Parse(this.txtCustImageTop.Text);
                }
                catch
                {
                    txtCustImageWidth.Focus();
                    return;
                }
                try
                {
                    int.Parse(this.txtCustImageLeft.Text);
                }
                catch
                {
                    txtCustImageWidth.Focus();
                    return;
                }
                try
                {
                    int.Parse(this.txtCustImageHeight.Text);
                }
                catch
                {
                    txtCustImageWidth.Focus();
                    return;
                }
                // Writes the edited copy back to the same slot, so the change reaches the list
                // whether customImage is a class or a struct.
                labelPrinter.customImage cImage = (labelPrinter.customImage)this.lblPrinter.customImageObjects[currentImageIndex];
                cImage.position.Height = int.Parse(this.txtCustImageHeight.Text);
                cImage.position.Y = int.Parse(this.txtCustImageTop.Text);
                cImage.position.X = int.Parse(this.txtCustImageLeft.Text);
                cImage.position.Width = int.Parse(this.txtCustImageWidth.Text);
                cImage.onAddres = this.chkAddressCustomImage.Checked;
                cImage.onReturn = this.chkReturnCustomImage.Checked;
                this.lblPrinter.customImageObjects[currentImageIndex]=cImage;
            }
        }

        /// <summary>
        /// Next is disabled on the last image, so the index stays inside the list.
        /// </summary>
        private void btnNextImage_Click(object sender, EventArgs e)
        {
            currentImageIndex++;
            this.showImageFromCollection(currentImageIndex);
        }

        /// <summary>
        /// Previous is disabled at index 0, so the index does not go below zero.
        /// </summary>
        private void btnPreviouseImage_Click(object sender, EventArgs e)
        {
            currentImageIndex--;
            this.showImageFromCollection(currentImageIndex);
        }

        /// <summary>
        /// Any expand or collapse of the image panel goes back to the first image, or hides the
        /// properties if there are none.
        /// </summary>
        private void xpPanel5_PanelStateChange(object sender, EventArgs e)
        {
            currentImageIndex = 0;
            this.showImageFromCollection(0);
        }

        /// <summary>
        /// After a delete the view returns to the first image; deleting the only image leaves the
        /// panel hidden.
        /// </summary>
        private void btnCustImageDelete_Click(object sender, EventArgs e)
        {
            if (currentImageIndex >= 0 && currentImageIndex < this.lblPrinter.customImageObjects.Count)
            {
                this.lblPrinter.customImageObjects.RemoveAt(currentImageIndex);
                currentImageIndex = 0;
                this.showImageFromCollection(0);
            }
        }
        /// <summary>
        /// Copies the image into a new Bitmap and encodes it as JPEG into memory; null in gives
        /// null out.
        /// </summary>
        private byte[] PictureInBytes(Image image)
        {
            if (image != null)
            {
                Bitmap bitmap = new Bitmap(image);
                MemoryStream ms = new MemoryStream();
                bitmap.Save(ms, ImageFormat.Jpeg);

                // GetBuffer returns the memory stream's underlying array, which the caller then
                // Base64-encodes.
                byte[] Content = ms.GetBuffer();
                bitmap.Dispose();
                ms.Close();
                return Content;
            }
            else
                return null;
        }

        /// <summary>
        /// TextChanged feedback only: each of the four image boxes turns red or white by whether it
        /// parses; values are applied on Leave.
        /// </summary>
        private void validateImagePropertyEntry(object sender, EventArgs e)
        {
            try
            {
                int.Parse(this.txtCustImageWidth.Text);
                this.txtCustImageWidth.BackColor = Color.White;
            }
            catch
            {
                this.txtCustImageWidth.BackColor = Color.Red;
            }
            try
            {
                int.Parse(this.txtCustImageTop.Text);
                this.txtCustImageTop.BackColor = Color.White;
            }
            catch
            {
                this.txtCustImageTop.BackColor = Color.Red;
            }
            try
            {
                int.Parse(this.txtCustImageLeft.Text);
                this.txtCustImageLeft.BackColor = Color.White;
            }
            catch
            {
                this.txtCustImageLeft.BackColor = Color.Red;
            }
            try
            {
                int.Parse(this.txtCustImageHeight.Text);
                this.txtCustImageHeight.BackColor = Color.White;
            }
            catch
            {
                this.txtCustImageHeight.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// The PPI flag is set straight on lblPrinter because redrawGraphics copies only the
        /// stamp's position and targets; the location panel is usable only while the stamp is on.
        /// </summary>
        private void chkPPI_CheckedChanged(object sender, EventArgs e)
        {
            this.panelPpiLocation.Enabled = this.chkPPI.Checked;
            this.lblPrinter.PrintPPIStamp.printPPI = this.chkPPI.Checked;
            this.redrawGraphics();
        }

        private void validatePPIPropertyEntry(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls and wires their events. Sheet and padding boxes apply
        /// on Leave through validateIntEntry, custom text boxes apply on every TextChanged, and
        /// printDocument1's PrintPage runs document_PrintPage. Defaults are 8 rows, 2 columns, 400
        /// by 138 labels, margins of 10 and gaps of 5, with Right layout and Address location
        /// selected. The barcode size combo has no change handler, so a new size shows only on the
        /// next redraw.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLabelTemplate));
            this.button1 = new Button();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.panel1 = new Panel();
            this.xpPanel6 = new XPPanel(156);
            this.panelPpiLocation = new Panel();
            this.chkPPIReturn = new CheckBox();
            this.chkPPIAddress = new CheckBox();
            this.txtPPILeft = new TextBox();
            this.txtPPITop = new TextBox();
            this.label24 = new Label();
            this.label25 = new Label();
            this.chkPPI = new CheckBox();
            this.xpPanel5 = new XPPanel(251);
            this.btnPreviouseImage = new Button();
            this.btnNextImage = new Button();
            this.panelCustomImageProperties = new Panel();
            this.chkReturnCustomImage = new CheckBox();
            this.chkAddressCustomImage = new CheckBox();
            this.txtCustImageHeight = new TextBox();
            this.txtCustImageWidth = new TextBox();
            this.txtCustImageLeft = new TextBox();
            this.txtCustImageTop = new TextBox();
            this.label13 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.btnCustImageAdd = new Button();
            this.btnCustImageDelete = new Button();
            this.imgPreviewCustomImage = new PictureBox();
            this.xpPanel4 = new XPPanel(207);
            this.panel6 = new Panel();
            this.btnCustPreviewDelete = new Button();
            this.btnCustPreviewAdd = new Button();
            this.panelCustPreviewTop = new Panel();
            this.chkReturnCustomText = new CheckBox();
            this.chkAddressCustomText = new CheckBox();
            this.btnFont = new Button();
            this.txtCustPreviewHeight = new TextBox();
            this.txtCustPreviewWidth = new TextBox();
            this.txtCustPreviewLeft = new TextBox();
            this.txtCustPreviewTop = new TextBox();
            this.lblCustPreviewHeight = new Label();
            this.lblCustomTextPreview = new Label();
            this.lblCustPreviewWidth = new Label();
            this.lblCustPreviewLeft = new Label();
            this.lblCustPreviewTop = new Label();
            this.panel5 = new Panel();
            this.comboBoxTexts = new ComboBox();
            this.xpPanel3 = new XPPanel(247);
            this.label22 = new Label();
            this.comboBarcodeSize = new ComboBox();
            this.panelBarcode = new Panel();
            this.panel4 = new Panel();
            this.radioBCLayoutRight = new RadioButton();
            this.radioBCLayoutLeft = new RadioButton();
            this.radioBCLayoutBottom = new RadioButton();
            this.radioBCLayoutTop = new RadioButton();
            this.label12 = new Label();
            this.radioReturn = new RadioButton();
            this.radioAddress = new RadioButton();
            this.comboBarCodeType = new ComboBox();
            this.label11 = new Label();
            this.chkPrintBarcode = new CheckBox();
            this.xpPanel2 = new XPPanel(136);
            this.chkPrintReturnAddress = new CheckBox();
            this.txtReturnAddress = new TextBox();
            this.xpPanel1 = new XPPanel(167);
            this.txtPaddingBottom = new TextBox();
            this.txtPaddingTop = new TextBox();
            this.txtPaddingRight = new TextBox();
            this.txtPaddingLeft = new TextBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.label19 = new Label();
            this.label18 = new Label();
            this.label14 = new Label();
            this.txtFont = new TextBox();
            this.label10 = new Label();
            this.btnSelectFont = new Button();
            this.xpPanelLogo = new XPPanel(216);
            this.label1 = new Label();
            this.label2 = new Label();
            this.button4 = new Button();
            this.label3 = new Label();
            this.txtPageSetup = new TextBox();
            this.label4 = new Label();
            this.txtRows = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.txtColumns = new TextBox();
            this.txtHorizontalGap = new TextBox();
            this.txtWidth = new TextBox();
            this.txtVerticalGap = new TextBox();
            this.txtHeight = new TextBox();
            this.txtLeftMargin = new TextBox();
            this.txtTopMargin = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.btnRefresh = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnPrintPreview = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnSave = new ToolStripButton();
            this.btnOpenTemplate = new ToolStripButton();
            this.panel2 = new Panel();
            this.fontDialog1 = new FontDialog();
            this.printDialog1 = new PrintDialog();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.printDocument1 = new PrintDocument();
            this.openFileDialog1 = new OpenFileDialog();
            this.printDialog2 = new PrintDialog();
            this.openImageFileDialog = new OpenFileDialog();
            this.panel1.SuspendLayout();
            this.xpPanel6.SuspendLayout();
            this.panelPpiLocation.SuspendLayout();
            this.xpPanel5.SuspendLayout();
            this.panelCustomImageProperties.SuspendLayout();
            ((ISupportInitialize)(this.imgPreviewCustomImage)).BeginInit();
            this.xpPanel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelCustPreviewTop.SuspendLayout();
            this.panel5.SuspendLayout();
            this.xpPanel3.SuspendLayout();
            this.panelBarcode.SuspendLayout();
            this.panel4.SuspendLayout();
            this.xpPanel2.SuspendLayout();
            this.xpPanel1.SuspendLayout();
            this.xpPanelLogo.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(347, 315);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(230, 230, 230, 230);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.xpPanel6);
            this.panel1.Controls.Add(this.xpPanel5);
            this.panel1.Controls.Add(this.xpPanel4);
            this.panel1.Controls.Add(this.xpPanel3);
            this.panel1.Controls.Add(this.xpPanel2);
            this.panel1.Controls.Add(this.xpPanel1);
            this.panel1.Controls.Add(this.xpPanelLogo);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(225, 628);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // xpPanel6
            // 
            this.xpPanel6.AnimationRate = 0;
            this.xpPanel6.BackColor = Color.Transparent;
            this.xpPanel6.Caption = "PPI";
            this.xpPanel6.CaptionCornerType = CornerType.Top;
            this.xpPanel6.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanel6.CaptionGradient.Start = Color.White;
            this.xpPanel6.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanel6.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanel6.Controls.Add(this.panelPpiLocation);
            this.xpPanel6.Controls.Add(this.chkPPI);
            this.xpPanel6.Dock = DockStyle.Top;
            this.xpPanel6.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanel6.ForeColor = SystemColors.WindowText;
            this.xpPanel6.HorzAlignment = StringAlignment.Near;
            this.xpPanel6.ImageItems.ImageSet = null;
            this.xpPanel6.Location = new Point(0, 223);
            this.xpPanel6.Name = "xpPanel6";
            this.xpPanel6.PanelGradient.End = Color.White;
            this.xpPanel6.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanel6.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanel6.Size = new Size(223, 156);
            this.xpPanel6.TabIndex = 38;
            this.xpPanel6.TextColors.Foreground = Color.Navy;
            this.xpPanel6.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanel6.VertAlignment = StringAlignment.Center;
            this.xpPanel6.XPPanelStyle = XPPanelStyle.WindowsXP;
            // 
            // panelPpiLocation
            // 
            this.panelPpiLocation.BorderStyle = BorderStyle.FixedSingle;
            this.panelPpiLocation.Controls.Add(this.chkPPIReturn);
            this.panelPpiLocation.Controls.Add(this.chkPPIAddress);
            this.panelPpiLocation.Controls.Add(this.txtPPILeft);
            this.panelPpiLocation.Controls.Add(this.txtPPITop);
            this.panelPpiLocation.Controls.Add(this.label24);
            this.panelPpiLocation.Controls.Add(this.label25);
            this.panelPpiLocation.Enabled = false;
            this.panelPpiLocation.Location = new Point(2, 70);
            this.panelPpiLocation.Name = "panelPpiLocation";
            this.panelPpiLocation.Size = new Size(219, 64);
            this.panelPpiLocation.TabIndex = 10;
            // 
            // chkPPIReturn
            // 
            this.chkPPIReturn.AutoSize = true;
            this.chkPPIReturn.Location = new Point(116, 37);
            this.chkPPIReturn.Name = "chkPPIReturn";
            this.chkPPIReturn.Size = new Size(64, 17);
            this.chkPPIReturn.TabIndex = 13;
            this.chkPPIReturn.Text = "Return";
            this.chkPPIReturn.UseVisualStyleBackColor = true;
            this.chkPPIReturn.CheckedChanged += new EventHandler(this.button3_Click);
            // 
            // chkPPIAddress
            // 
            this.chkPPIAddress.AutoSize = true;
            this.chkPPIAddress.Location = new Point(10, 37);
            this.chkPPIAddress.Name = "chkPPIAddress";
            this.chkPPIAddress.Size = new Size(71, 17);
            this.chkPPIAddress.TabIndex = 12;
            this.chkPPIAddress.Text = "Address";
            this.chkPPIAddress.UseVisualStyleBackColor = true;
            this.chkPPIAddress.CheckedChanged += new EventHandler(this.button3_Click);
            // 
            // txtPPILeft
            // 
            this.txtPPILeft.Location = new Point(173, 6);
            this.txtPPILeft.Name = "txtPPILeft";
            this.txtPPILeft.Size = new Size(37, 20);
            this.txtPPILeft.TabIndex = 6;
            this.txtPPILeft.Text = "0";
            this.txtPPILeft.TextChanged += new EventHandler(this.validatePPIPropertyEntry);
            // 
            // txtPPITop
            // 
            this.txtPPITop.Location = new Point(59, 6);
            this.txtPPITop.Name = "txtPPITop";
            this.txtPPITop.Size = new Size(37, 20);
            this.txtPPITop.TabIndex = 5;
            this.txtPPITop.Text = "0";
            this.txtPPITop.TextChanged += new EventHandler(this.validatePPIPropertyEntry);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(127, 9);
            this.label24.Name = "label24";
            this.label24.Size = new Size(29, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Left";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(8, 9);
            this.label25.Name = "label25";
            this.label25.Size = new Size(29, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Top";
            // 
            // chkPPI
            // 
            this.chkPPI.AutoSize = true;
            this.chkPPI.Location = new Point(10, 44);
            this.chkPPI.Name = "chkPPI";
            this.chkPPI.Size = new Size(131, 17);
            this.chkPPI.TabIndex = 0;
            this.chkPPI.Text = "Include PPI Stamp";
            this.chkPPI.UseVisualStyleBackColor = true;
            this.chkPPI.CheckedChanged += new EventHandler(this.chkPPI_CheckedChanged);
            // 
            // xpPanel5
            // 
            this.xpPanel5.AnimationRate = 0;
            this.xpPanel5.BackColor = Color.Transparent;
            this.xpPanel5.Caption = "Custom images";
            this.xpPanel5.CaptionCornerType = CornerType.Top;
            this.xpPanel5.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanel5.CaptionGradient.Start = Color.White;
            this.xpPanel5.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanel5.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanel5.Controls.Add(this.btnPreviouseImage);
            this.xpPanel5.Controls.Add(this.btnNextImage);
            this.xpPanel5.Controls.Add(this.panelCustomImageProperties);
            this.xpPanel5.Controls.Add(this.btnCustImageAdd);
            this.xpPanel5.Controls.Add(this.btnCustImageDelete);
            this.xpPanel5.Controls.Add(this.imgPreviewCustomImage);
            this.xpPanel5.Dock = DockStyle.Top;
            this.xpPanel5.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanel5.ForeColor = SystemColors.WindowText;
            this.xpPanel5.HorzAlignment = StringAlignment.Near;
            this.xpPanel5.ImageItems.ImageSet = null;
            this.xpPanel5.Location = new Point(0, 190);
            this.xpPanel5.Name = "xpPanel5";
            this.xpPanel5.PanelGradient.End = Color.White;
            this.xpPanel5.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanel5.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanel5.PanelState = XPPanelState.Collapsed;
            this.xpPanel5.Size = new Size(223, 33);
            this.xpPanel5.TabIndex = 37;
            this.xpPanel5.TextColors.Foreground = Color.Navy;
            this.xpPanel5.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanel5.VertAlignment = StringAlignment.Center;
            this.xpPanel5.XPPanelStyle = XPPanelStyle.WindowsXP;
            this.xpPanel5.PanelStateChange += new EventHandler(this.xpPanel5_PanelStateChange);
            // 
            // btnPreviouseImage
            // 
            this.btnPreviouseImage.Image = ((Image)(resources.GetObject("btnPreviouseImage.Image")));
            this.btnPreviouseImage.Location = new Point(176, 67);
            this.btnPreviouseImage.Name = "btnPreviouseImage";
            this.btnPreviouseImage.Size = new Size(42, 23);
            this.btnPreviouseImage.TabIndex = 11;
            this.btnPreviouseImage.UseVisualStyleBackColor = true;
            this.btnPreviouseImage.Click += new EventHandler(this.btnPreviouseImage_Click);
            // 
            // btnNextImage
            // 
            this.btnNextImage.Image = ((Image)(resources.GetObject("btnNextImage.Image")));
            this.btnNextImage.Location = new Point(176, 38);
            this.btnNextImage.Name = "btnNextImage";
            this.btnNextImage.Size = new Size(41, 23);
            this.btnNextImage.TabIndex = 10;
            this.btnNextImage.UseVisualStyleBackColor = true;
            this.btnNextImage.Click += new EventHandler(this.btnNextImage_Click);
            // 
            // panelCustomImageProperties
            // 
            this.panelCustomImageProperties.BorderStyle = BorderStyle.FixedSingle;
            this.panelCustomImageProperties.Controls.Add(this.chkReturnCustomImage);
            this.panelCustomImageProperties.Controls.Add(this.chkAddressCustomImage);
            this.panelCustomImageProperties.Controls.Add(this.txtCustImageHeight);
            this.panelCustomImageProperties.Controls.Add(this.txtCustImageWidth);
            this.panelCustomImageProperties.Controls.Add(this.txtCustImageLeft);
            this.panelCustomImageProperties.Controls.Add(this.txtCustImageTop);
            this.panelCustomImageProperties.Controls.Add(this.label13);
            this.panelCustomImageProperties.Controls.Add(this.label15);
            this.panelCustomImageProperties.Controls.Add(this.label16);
            this.panelCustomImageProperties.Controls.Add(this.label17);
            this.panelCustomImageProperties.Location = new Point(2, 137);
            this.panelCustomImageProperties.Name = "panelCustomImageProperties";
            this.panelCustomImageProperties.Size = new Size(219, 79);
            this.panelCustomImageProperties.TabIndex = 9;
            this.panelCustomImageProperties.Visible = false;
            // 
            // chkReturnCustomImage
            // 
            this.chkReturnCustomImage.AutoSize = true;
            this.chkReturnCustomImage.Location = new Point(116, 57);
            this.chkReturnCustomImage.Name = "chkReturnCustomImage";
            this.chkReturnCustomImage.Size = new Size(64, 17);
            this.chkReturnCustomImage.TabIndex = 13;
            this.chkReturnCustomImage.Text = "Return";
            this.chkReturnCustomImage.UseVisualStyleBackColor = true;
            this.chkReturnCustomImage.CheckedChanged += new EventHandler(this.applyCustomImageProperyChanges);
            this.chkReturnCustomImage.CheckStateChanged += new EventHandler(this.applyCustomImageProperyChanges);
            // 
            // chkAddressCustomImage
            // 
            this.chkAddressCustomImage.AutoSize = true;
            this.chkAddressCustomImage.Location = new Point(10, 57);
            this.chkAddressCustomImage.Name = "chkAddressCustomImage";
            this.chkAddressCustomImage.Size = new Size(71, 17);
            this.chkAddressCustomImage.TabIndex = 12;
            this.chkAddressCustomImage.Text = "Address";
            this.chkAddressCustomImage.UseVisualStyleBackColor = true;
            this.chkAddressCustomImage.CheckedChanged += new EventHandler(this.applyCustomImageProperyChanges);
            this.chkAddressCustomImage.CheckStateChanged += new EventHandler(this.applyCustomImageProperyChanges);
            // 
            // txtCustImageHeight
            // 
            this.txtCustImageHeight.Location = new Point(173, 31);
            this.txtCustImageHeight.Name = "txtCustImageHeight";
            this.txtCustImageHeight.Size = new Size(37, 20);
            this.txtCustImageHeight.TabIndex = 8;
            this.txtCustImageHeight.Leave += new EventHandler(this.applyCustomImageProperyChanges);
            this.txtCustImageHeight.TextChanged += new EventHandler(this.validateImagePropertyEntry);
            // 
            // txtCustImageWidth
            // 
            this.txtCustImageWidth.Location = new Point(59, 31);
            this.txtCustImageWidth.Name = "txtCustImageWidth";
            this.txtCustImageWidth.Size = new Size(37, 20);
            this.txtCustImageWidth.TabIndex = 7;
            this.txtCustImageWidth.Leave += new EventHandler(this.applyCustomImageProperyChanges);
            this.txtCustImageWidth.TextChanged += new EventHandler(this.validateImagePropertyEntry);
            // 
            // txtCustImageLeft
            // 
            this.txtCustImageLeft.Location = new Point(173, 6);
            this.txtCustImageLeft.Name = "txtCustImageLeft";
            this.txtCustImageLeft.Size = new Size(37, 20);
            this.txtCustImageLeft.TabIndex = 6;
            this.txtCustImageLeft.Leave += new EventHandler(this.applyCustomImageProperyChanges);
            this.txtCustImageLeft.TextChanged += new EventHandler(this.validateImagePropertyEntry);
            // 
            // txtCustImageTop
            // 
            this.txtCustImageTop.Location = new Point(59, 6);
            this.txtCustImageTop.Name = "txtCustImageTop";
            this.txtCustImageTop.Size = new Size(37, 20);
            this.txtCustImageTop.TabIndex = 5;
            this.txtCustImageTop.Leave += new EventHandler(this.applyCustomImageProperyChanges);
            this.txtCustImageTop.TextChanged += new EventHandler(this.validateImagePropertyEntry);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(112, 34);
            this.label13.Name = "label13";
            this.label13.Size = new Size(44, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Height";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(8, 34);
            this.label15.Name = "label15";
            this.label15.Size = new Size(40, 13);
            this.label15.TabIndex = 2;
            this.label15.Text = "Width";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(127, 9);
            this.label16.Name = "label16";
            this.label16.Size = new Size(29, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Left";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(8, 9);
            this.label17.Name = "label17";
            this.label17.Size = new Size(29, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Top";
            // 
            // btnCustImageAdd
            // 
            this.btnCustImageAdd.Location = new Point(143, 222);
            this.btnCustImageAdd.Name = "btnCustImageAdd";
            this.btnCustImageAdd.Size = new Size(75, 23);
            this.btnCustImageAdd.TabIndex = 8;
            this.btnCustImageAdd.Text = "Add";
            this.btnCustImageAdd.UseVisualStyleBackColor = true;
            this.btnCustImageAdd.Click += new EventHandler(this.btnCustImageAdd_Click);
            // 
            // btnCustImageDelete
            // 
            this.btnCustImageDelete.Location = new Point(63, 222);
            this.btnCustImageDelete.Name = "btnCustImageDelete";
            this.btnCustImageDelete.Size = new Size(75, 23);
            this.btnCustImageDelete.TabIndex = 7;
            this.btnCustImageDelete.Text = "Delete";
            this.btnCustImageDelete.UseVisualStyleBackColor = true;
            this.btnCustImageDelete.Click += new EventHandler(this.btnCustImageDelete_Click);
            // 
            // imgPreviewCustomImage
            // 
            this.imgPreviewCustomImage.Location = new Point(3, 38);
            this.imgPreviewCustomImage.Name = "imgPreviewCustomImage";
            this.imgPreviewCustomImage.Size = new Size(167, 93);
            this.imgPreviewCustomImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.imgPreviewCustomImage.TabIndex = 0;
            this.imgPreviewCustomImage.TabStop = false;
            // 
            // xpPanel4
            // 
            this.xpPanel4.AnimationRate = 0;
            this.xpPanel4.BackColor = Color.Transparent;
            this.xpPanel4.Caption = "Custom texts";
            this.xpPanel4.CaptionCornerType = CornerType.Top;
            this.xpPanel4.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanel4.CaptionGradient.Start = Color.White;
            this.xpPanel4.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanel4.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanel4.Controls.Add(this.panel6);
            this.xpPanel4.Controls.Add(this.panelCustPreviewTop);
            this.xpPanel4.Controls.Add(this.panel5);
            this.xpPanel4.Dock = DockStyle.Top;
            this.xpPanel4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanel4.ForeColor = SystemColors.WindowText;
            this.xpPanel4.HorzAlignment = StringAlignment.Near;
            this.xpPanel4.ImageItems.ImageSet = null;
            this.xpPanel4.Location = new Point(0, 157);
            this.xpPanel4.Name = "xpPanel4";
            this.xpPanel4.PanelGradient.End = Color.White;
            this.xpPanel4.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanel4.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanel4.PanelState = XPPanelState.Collapsed;
            this.xpPanel4.Size = new Size(223, 33);
            this.xpPanel4.TabIndex = 36;
            this.xpPanel4.TextColors.Foreground = Color.Navy;
            this.xpPanel4.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanel4.VertAlignment = StringAlignment.Center;
            this.xpPanel4.XPPanelStyle = XPPanelStyle.WindowsXP;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnCustPreviewDelete);
            this.panel6.Controls.Add(this.btnCustPreviewAdd);
            this.panel6.Dock = DockStyle.Top;
            this.panel6.Location = new Point(2, 174);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(219, 33);
            this.panel6.TabIndex = 9;
            // 
            // btnCustPreviewDelete
            // 
            this.btnCustPreviewDelete.Location = new Point(60, 3);
            this.btnCustPreviewDelete.Name = "btnCustPreviewDelete";
            this.btnCustPreviewDelete.Size = new Size(75, 23);
            this.btnCustPreviewDelete.TabIndex = 5;
            this.btnCustPreviewDelete.Text = "Delete";
            this.btnCustPreviewDelete.UseVisualStyleBackColor = true;
            this.btnCustPreviewDelete.Click += new EventHandler(this.btnCustPreviewDelete_Click);
            // 
            // btnCustPreviewAdd
            // 
            this.btnCustPreviewAdd.Location = new Point(141, 3);
            this.btnCustPreviewAdd.Name = "btnCustPreviewAdd";
            this.btnCustPreviewAdd.Size = new Size(75, 23);
            this.btnCustPreviewAdd.TabIndex = 6;
            this.btnCustPreviewAdd.Text = "Add";
            this.btnCustPreviewAdd.UseVisualStyleBackColor = true;
            this.btnCustPreviewAdd.Click += new EventHandler(this.btnCustPreviewAdd_Click);
            // 
            // panelCustPreviewTop
            // 
            this.panelCustPreviewTop.BorderStyle = BorderStyle.FixedSingle;
            this.panelCustPreviewTop.Controls.Add(this.chkReturnCustomText);
            this.panelCustPreviewTop.Controls.Add(this.chkAddressCustomText);
            this.panelCustPreviewTop.Controls.Add(this.btnFont);
            this.panelCustPreviewTop.Controls.Add(this.txtCustPreviewHeight);
            this.panelCustPreviewTop.Controls.Add(this.txtCustPreviewWidth);
            this.panelCustPreviewTop.Controls.Add(this.txtCustPreviewLeft);
            this.panelCustPreviewTop.Controls.Add(this.txtCustPreviewTop);
            this.panelCustPreviewTop.Controls.Add(this.lblCustPreviewHeight);
            this.panelCustPreviewTop.Controls.Add(this.lblCustomTextPreview);
            this.panelCustPreviewTop.Controls.Add(this.lblCustPreviewWidth);
            this.panelCustPreviewTop.Controls.Add(this.lblCustPreviewLeft);
            this.panelCustPreviewTop.Controls.Add(this.lblCustPreviewTop);
            this.panelCustPreviewTop.Dock = DockStyle.Top;
            this.panelCustPreviewTop.Location = new Point(2, 71);
            this.panelCustPreviewTop.Name = "panelCustPreviewTop";
            this.panelCustPreviewTop.Size = new Size(219, 103);
            this.panelCustPreviewTop.TabIndex = 7;
            this.panelCustPreviewTop.Visible = false;
            // 
            // chkReturnCustomText
            // 
            this.chkReturnCustomText.AutoSize = true;
            this.chkReturnCustomText.Location = new Point(116, 81);
            this.chkReturnCustomText.Name = "chkReturnCustomText";
            this.chkReturnCustomText.Size = new Size(64, 17);
            this.chkReturnCustomText.TabIndex = 11;
            this.chkReturnCustomText.Text = "Return";
            this.chkReturnCustomText.UseVisualStyleBackColor = true;
            this.chkReturnCustomText.CheckStateChanged += new EventHandler(this.applyChangesToCustomText);
            // 
            // chkAddressCustomText
            // 
            this.chkAddressCustomText.AutoSize = true;
            this.chkAddressCustomText.Location = new Point(10, 81);
            this.chkAddressCustomText.Name = "chkAddressCustomText";
            this.chkAddressCustomText.Size = new Size(71, 17);
            this.chkAddressCustomText.TabIndex = 10;
            this.chkAddressCustomText.Text = "Address";
            this.chkAddressCustomText.UseVisualStyleBackColor = true;
            this.chkAddressCustomText.CheckStateChanged += new EventHandler(this.applyChangesToCustomText);
            // 
            // btnFont
            // 
            this.btnFont.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnFont.Location = new Point(178, 4);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new Size(37, 23);
            this.btnFont.TabIndex = 9;
            this.btnFont.Text = "Font";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new EventHandler(this.btnFont_Click);
            // 
            // txtCustPreviewHeight
            // 
            this.txtCustPreviewHeight.Location = new Point(174, 55);
            this.txtCustPreviewHeight.Name = "txtCustPreviewHeight";
            this.txtCustPreviewHeight.Size = new Size(37, 20);
            this.txtCustPreviewHeight.TabIndex = 8;
            this.txtCustPreviewHeight.TextChanged += new EventHandler(this.applyChangesToCustomText);
            // 
            // txtCustPreviewWidth
            // 
            this.txtCustPreviewWidth.Location = new Point(60, 55);
            this.txtCustPreviewWidth.Name = "txtCustPreviewWidth";
            this.txtCustPreviewWidth.Size = new Size(37, 20);
            this.txtCustPreviewWidth.TabIndex = 7;
            this.txtCustPreviewWidth.TextChanged += new EventHandler(this.applyChangesToCustomText);
            // 
            // txtCustPreviewLeft
            // 
            this.txtCustPreviewLeft.Location = new Point(174, 30);
            this.txtCustPreviewLeft.Name = "txtCustPreviewLeft";
            this.txtCustPreviewLeft.Size = new Size(37, 20);
            this.txtCustPreviewLeft.TabIndex = 6;
            this.txtCustPreviewLeft.TextChanged += new EventHandler(this.applyChangesToCustomText);
            // 
            // txtCustPreviewTop
            // 
            this.txtCustPreviewTop.Location = new Point(60, 30);
            this.txtCustPreviewTop.Name = "txtCustPreviewTop";
            this.txtCustPreviewTop.Size = new Size(37, 20);
            this.txtCustPreviewTop.TabIndex = 5;
            this.txtCustPreviewTop.TextChanged += new EventHandler(this.applyChangesToCustomText);
            // 
            // lblCustPreviewHeight
            // 
            this.lblCustPreviewHeight.AutoSize = true;
            this.lblCustPreviewHeight.Location = new Point(113, 58);
            this.lblCustPreviewHeight.Name = "lblCustPreviewHeight";
            this.lblCustPreviewHeight.Size = new Size(44, 13);
            this.lblCustPreviewHeight.TabIndex = 4;
            this.lblCustPreviewHeight.Text = "Height";
            // 
            // lblCustomTextPreview
            // 
            this.lblCustomTextPreview.BorderStyle = BorderStyle.FixedSingle;
            this.lblCustomTextPreview.Location = new Point(9, 5);
            this.lblCustomTextPreview.Name = "lblCustomTextPreview";
            this.lblCustomTextPreview.Size = new Size(168, 22);
            this.lblCustomTextPreview.TabIndex = 3;
            // 
            // lblCustPreviewWidth
            // 
            this.lblCustPreviewWidth.AutoSize = true;
            this.lblCustPreviewWidth.Location = new Point(9, 58);
            this.lblCustPreviewWidth.Name = "lblCustPreviewWidth";
            this.lblCustPreviewWidth.Size = new Size(40, 13);
            this.lblCustPreviewWidth.TabIndex = 2;
            this.lblCustPreviewWidth.Text = "Width";
            // 
            // lblCustPreviewLeft
            // 
            this.lblCustPreviewLeft.AutoSize = true;
            this.lblCustPreviewLeft.Location = new Point(128, 33);
            this.lblCustPreviewLeft.Name = "lblCustPreviewLeft";
            this.lblCustPreviewLeft.Size = new Size(29, 13);
            this.lblCustPreviewLeft.TabIndex = 1;
            this.lblCustPreviewLeft.Text = "Left";
            // 
            // lblCustPreviewTop
            // 
            this.lblCustPreviewTop.AutoSize = true;
            this.lblCustPreviewTop.Location = new Point(9, 33);
            this.lblCustPreviewTop.Name = "lblCustPreviewTop";
            this.lblCustPreviewTop.Size = new Size(29, 13);
            this.lblCustPreviewTop.TabIndex = 0;
            this.lblCustPreviewTop.Text = "Top";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.comboBoxTexts);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(2, 35);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(219, 36);
            this.panel5.TabIndex = 8;
            // 
            // comboBoxTexts
            // 
            this.comboBoxTexts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTexts.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxTexts.FormattingEnabled = true;
            this.comboBoxTexts.Location = new Point(6, 5);
            this.comboBoxTexts.Name = "comboBoxTexts";
            this.comboBoxTexts.Size = new Size(208, 24);
            this.comboBoxTexts.TabIndex = 4;
            this.comboBoxTexts.SelectedIndexChanged += new EventHandler(this.comboBoxTexts_SelectedIndexChanged);
            // 
            // xpPanel3
            // 
            this.xpPanel3.AnimationRate = 0;
            this.xpPanel3.BackColor = Color.Transparent;
            this.xpPanel3.Caption = "Barcodes";
            this.xpPanel3.CaptionCornerType = CornerType.Top;
            this.xpPanel3.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanel3.CaptionGradient.Start = Color.White;
            this.xpPanel3.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanel3.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanel3.Controls.Add(this.label22);
            this.xpPanel3.Controls.Add(this.comboBarcodeSize);
            this.xpPanel3.Controls.Add(this.panelBarcode);
            this.xpPanel3.Controls.Add(this.chkPrintBarcode);
            this.xpPanel3.Dock = DockStyle.Top;
            this.xpPanel3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanel3.ForeColor = SystemColors.WindowText;
            this.xpPanel3.HorzAlignment = StringAlignment.Near;
            this.xpPanel3.ImageItems.ImageSet = null;
            this.xpPanel3.Location = new Point(0, 124);
            this.xpPanel3.Name = "xpPanel3";
            this.xpPanel3.PanelGradient.End = Color.FromArgb(214, 223, 247);
            this.xpPanel3.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanel3.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanel3.PanelState = XPPanelState.Collapsed;
            this.xpPanel3.Size = new Size(223, 33);
            this.xpPanel3.TabIndex = 35;
            this.xpPanel3.TextColors.Foreground = Color.Navy;
            this.xpPanel3.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanel3.VertAlignment = StringAlignment.Center;
            this.xpPanel3.XPPanelStyle = XPPanelStyle.WindowsXP;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(8, 73);
            this.label22.Name = "label22";
            this.label22.Size = new Size(80, 13);
            this.label22.TabIndex = 5;
            this.label22.Text = "Barcode size";
            // 
            // comboBarcodeSize
            // 
            this.comboBarcodeSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBarcodeSize.FormattingEnabled = true;
            this.comboBarcodeSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.comboBarcodeSize.Location = new Point(96, 68);
            this.comboBarcodeSize.Name = "comboBarcodeSize";
            this.comboBarcodeSize.Size = new Size(121, 21);
            this.comboBarcodeSize.TabIndex = 4;
            // 
            // panelBarcode
            // 
            this.panelBarcode.Controls.Add(this.panel4);
            this.panelBarcode.Controls.Add(this.label12);
            this.panelBarcode.Controls.Add(this.radioReturn);
            this.panelBarcode.Controls.Add(this.radioAddress);
            this.panelBarcode.Controls.Add(this.comboBarCodeType);
            this.panelBarcode.Controls.Add(this.label11);
            this.panelBarcode.Enabled = false;
            this.panelBarcode.Location = new Point(6, 97);
            this.panelBarcode.Name = "panelBarcode";
            this.panelBarcode.Size = new Size(208, 137);
            this.panelBarcode.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioBCLayoutRight);
            this.panel4.Controls.Add(this.radioBCLayoutLeft);
            this.panel4.Controls.Add(this.radioBCLayoutBottom);
            this.panel4.Controls.Add(this.radioBCLayoutTop);
            this.panel4.Location = new Point(63, 66);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(141, 68);
            this.panel4.TabIndex = 25;
            // 
            // radioBCLayoutRight
            // 
            this.radioBCLayoutRight.Appearance = Appearance.Button;
            this.radioBCLayoutRight.Checked = true;
            this.radioBCLayoutRight.Dock = DockStyle.Right;
            this.radioBCLayoutRight.FlatAppearance.CheckedBackColor = Color.Silver;
            this.radioBCLayoutRight.FlatStyle = FlatStyle.Flat;
            this.radioBCLayoutRight.Location = new Point(109, 24);
            this.radioBCLayoutRight.Name = "radioBCLayoutRight";
            this.radioBCLayoutRight.Size = new Size(32, 21);
            this.radioBCLayoutRight.TabIndex = 4;
            this.radioBCLayoutRight.TabStop = true;
            this.radioBCLayoutRight.Text = "R";
            this.radioBCLayoutRight.TextAlign = ContentAlignment.MiddleCenter;
            this.radioBCLayoutRight.UseVisualStyleBackColor = true;
            this.radioBCLayoutRight.CheckedChanged += new EventHandler(this.radioBCLayoutTop_CheckedChanged);
            // 
            // radioBCLayoutLeft
            // 
            this.radioBCLayoutLeft.Appearance = Appearance.Button;
            this.radioBCLayoutLeft.Dock = DockStyle.Left;
            this.radioBCLayoutLeft.FlatAppearance.CheckedBackColor = Color.Silver;
            this.radioBCLayoutLeft.FlatStyle = FlatStyle.Flat;
            this.radioBCLayoutLeft.Location = new Point(0, 24);
            this.radioBCLayoutLeft.Name = "radioBCLayoutLeft";
            this.radioBCLayoutLeft.Size = new Size(32, 21);
            this.radioBCLayoutLeft.TabIndex = 3;
            this.radioBCLayoutLeft.Text = "L";
            this.radioBCLayoutLeft.TextAlign = ContentAlignment.MiddleCenter;
            this.radioBCLayoutLeft.UseVisualStyleBackColor = true;
            this.radioBCLayoutLeft.CheckedChanged += new EventHandler(this.radioBCLayoutTop_CheckedChanged);
            // 
            // radioBCLayoutBottom
            // 
            this.radioBCLayoutBottom.Appearance = Appearance.Button;
            this.radioBCLayoutBottom.Dock = DockStyle.Bottom;
            this.radioBCLayoutBottom.FlatAppearance.CheckedBackColor = Color.Silver;
            this.radioBCLayoutBottom.FlatStyle = FlatStyle.Flat;
            this.radioBCLayoutBottom.Location = new Point(0, 45);
            this.radioBCLayoutBottom.Name = "radioBCLayoutBottom";
            this.radioBCLayoutBottom.Size = new Size(141, 23);
            this.radioBCLayoutBottom.TabIndex = 2;
            this.radioBCLayoutBottom.Text = "Bottom";
            this.radioBCLayoutBottom.TextAlign = ContentAlignment.MiddleCenter;
            this.radioBCLayoutBottom.UseVisualStyleBackColor = true;
            this.radioBCLayoutBottom.CheckedChanged += new EventHandler(this.radioBCLayoutTop_CheckedChanged);
            // 
            // radioBCLayoutTop
            // 
            this.radioBCLayoutTop.Appearance = Appearance.Button;
            this.radioBCLayoutTop.Dock = DockStyle.Top;
            this.radioBCLayoutTop.FlatAppearance.CheckedBackColor = Color.Silver;
            this.radioBCLayoutTop.FlatStyle = FlatStyle.Flat;
            this.radioBCLayoutTop.Location = new Point(0, 0);
            this.radioBCLayoutTop.Name = "radioBCLayoutTop";
            this.radioBCLayoutTop.Size = new Size(141, 24);
            this.radioBCLayoutTop.TabIndex = 1;
            this.radioBCLayoutTop.Text = "Top";
            this.radioBCLayoutTop.TextAlign = ContentAlignment.MiddleCenter;
            this.radioBCLayoutTop.UseVisualStyleBackColor = true;
            this.radioBCLayoutTop.CheckedChanged += new EventHandler(this.radioBCLayoutTop_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Location = new Point(3, 66);
            this.label12.Name = "label12";
            this.label12.Size = new Size(56, 19);
            this.label12.TabIndex = 24;
            this.label12.Text = "Layout";
            // 
            // radioReturn
            // 
            this.radioReturn.Appearance = Appearance.Button;
            this.radioReturn.FlatAppearance.CheckedBackColor = Color.Silver;
            this.radioReturn.FlatStyle = FlatStyle.Flat;
            this.radioReturn.Location = new Point(113, 0);
            this.radioReturn.Name = "radioReturn";
            this.radioReturn.Size = new Size(92, 24);
            this.radioReturn.TabIndex = 1;
            this.radioReturn.Text = "Return";
            this.radioReturn.TextAlign = ContentAlignment.MiddleCenter;
            this.radioReturn.UseVisualStyleBackColor = true;
            this.radioReturn.CheckedChanged += new EventHandler(this.radioBCLayoutTop_CheckedChanged);
            // 
            // radioAddress
            // 
            this.radioAddress.Appearance = Appearance.Button;
            this.radioAddress.Checked = true;
            this.radioAddress.FlatAppearance.CheckedBackColor = Color.Silver;
            this.radioAddress.FlatStyle = FlatStyle.Flat;
            this.radioAddress.Location = new Point(3, 0);
            this.radioAddress.Name = "radioAddress";
            this.radioAddress.Size = new Size(92, 24);
            this.radioAddress.TabIndex = 0;
            this.radioAddress.TabStop = true;
            this.radioAddress.Text = "Address";
            this.radioAddress.TextAlign = ContentAlignment.MiddleCenter;
            this.radioAddress.UseVisualStyleBackColor = true;
            this.radioAddress.CheckedChanged += new EventHandler(this.radioBCLayoutTop_CheckedChanged);
            // 
            // comboBarCodeType
            // 
            this.comboBarCodeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBarCodeType.FlatStyle = FlatStyle.Flat;
            this.comboBarCodeType.FormattingEnabled = true;
            this.comboBarCodeType.Items.AddRange(new object[] {
            "Dispatch Barcode",
            "Order ID",
            "Post/zip code",
            "Payment reference"});
            this.comboBarCodeType.Location = new Point(63, 30);
            this.comboBarCodeType.Name = "comboBarCodeType";
            this.comboBarCodeType.Size = new Size(141, 21);
            this.comboBarCodeType.TabIndex = 23;
            this.comboBarCodeType.SelectedIndexChanged += new EventHandler(this.comboBarCodeType_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new Point(3, 33);
            this.label11.Name = "label11";
            this.label11.Size = new Size(56, 16);
            this.label11.TabIndex = 22;
            this.label11.Text = "Barcode";
            // 
            // chkPrintBarcode
            // 
            this.chkPrintBarcode.Location = new Point(11, 39);
            this.chkPrintBarcode.Name = "chkPrintBarcode";
            this.chkPrintBarcode.Size = new Size(104, 24);
            this.chkPrintBarcode.TabIndex = 2;
            this.chkPrintBarcode.Text = "Print Barcode";
            this.chkPrintBarcode.UseVisualStyleBackColor = true;
            this.chkPrintBarcode.CheckedChanged += new EventHandler(this.chkPrintBarcode_CheckedChanged);
            // 
            // xpPanel2
            // 
            this.xpPanel2.AnimationRate = 0;
            this.xpPanel2.BackColor = Color.Transparent;
            this.xpPanel2.Caption = "Return Address Label";
            this.xpPanel2.CaptionCornerType = CornerType.Top;
            this.xpPanel2.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanel2.CaptionGradient.Start = Color.White;
            this.xpPanel2.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanel2.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanel2.Controls.Add(this.chkPrintReturnAddress);
            this.xpPanel2.Controls.Add(this.txtReturnAddress);
            this.xpPanel2.Dock = DockStyle.Top;
            this.xpPanel2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanel2.ForeColor = SystemColors.WindowText;
            this.xpPanel2.HorzAlignment = StringAlignment.Near;
            this.xpPanel2.ImageItems.ImageSet = null;
            this.xpPanel2.Location = new Point(0, 91);
            this.xpPanel2.Name = "xpPanel2";
            this.xpPanel2.PanelGradient.End = Color.White;
            this.xpPanel2.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanel2.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanel2.PanelState = XPPanelState.Collapsed;
            this.xpPanel2.Size = new Size(223, 33);
            this.xpPanel2.TabIndex = 34;
            this.xpPanel2.TextColors.Foreground = Color.Navy;
            this.xpPanel2.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanel2.VertAlignment = StringAlignment.Center;
            this.xpPanel2.XPPanelStyle = XPPanelStyle.WindowsXP;
            // 
            // chkPrintReturnAddress
            // 
            this.chkPrintReturnAddress.Location = new Point(3, 38);
            this.chkPrintReturnAddress.Name = "chkPrintReturnAddress";
            this.chkPrintReturnAddress.Size = new Size(208, 21);
            this.chkPrintReturnAddress.TabIndex = 0;
            this.chkPrintReturnAddress.Text = "Print Return address label";
            this.chkPrintReturnAddress.UseVisualStyleBackColor = true;
            this.chkPrintReturnAddress.CheckedChanged += new EventHandler(this.chkPrintReturnAddress_CheckedChanged);
            // 
            // txtReturnAddress
            // 
            this.txtReturnAddress.Enabled = false;
            this.txtReturnAddress.Location = new Point(4, 65);
            this.txtReturnAddress.Multiline = true;
            this.txtReturnAddress.Name = "txtReturnAddress";
            this.txtReturnAddress.Size = new Size(214, 59);
            this.txtReturnAddress.TabIndex = 1;
            // 
            // xpPanel1
            // 
            this.xpPanel1.AnimationRate = 0;
            this.xpPanel1.BackColor = Color.Transparent;
            this.xpPanel1.Caption = "Label format";
            this.xpPanel1.CaptionCornerType = CornerType.Top;
            this.xpPanel1.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanel1.CaptionGradient.Start = Color.White;
            this.xpPanel1.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanel1.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanel1.Controls.Add(this.txtPaddingBottom);
            this.xpPanel1.Controls.Add(this.txtPaddingTop);
            this.xpPanel1.Controls.Add(this.txtPaddingRight);
            this.xpPanel1.Controls.Add(this.txtPaddingLeft);
            this.xpPanel1.Controls.Add(this.label21);
            this.xpPanel1.Controls.Add(this.label20);
            this.xpPanel1.Controls.Add(this.label19);
            this.xpPanel1.Controls.Add(this.label18);
            this.xpPanel1.Controls.Add(this.label14);
            this.xpPanel1.Controls.Add(this.txtFont);
            this.xpPanel1.Controls.Add(this.label10);
            this.xpPanel1.Controls.Add(this.btnSelectFont);
            this.xpPanel1.Dock = DockStyle.Top;
            this.xpPanel1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanel1.ForeColor = SystemColors.WindowText;
            this.xpPanel1.HorzAlignment = StringAlignment.Near;
            this.xpPanel1.ImageItems.ImageSet = null;
            this.xpPanel1.Location = new Point(0, 58);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.PanelGradient.End = Color.White;
            this.xpPanel1.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanel1.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanel1.PanelState = XPPanelState.Collapsed;
            this.xpPanel1.Size = new Size(223, 33);
            this.xpPanel1.TabIndex = 33;
            this.xpPanel1.TextColors.Foreground = Color.Navy;
            this.xpPanel1.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanel1.VertAlignment = StringAlignment.Center;
            this.xpPanel1.XPPanelStyle = XPPanelStyle.WindowsXP;
            // 
            // txtPaddingBottom
            // 
            this.txtPaddingBottom.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaddingBottom.Cursor = Cursors.IBeam;
            this.txtPaddingBottom.Location = new Point(93, 137);
            this.txtPaddingBottom.Name = "txtPaddingBottom";
            this.txtPaddingBottom.Size = new Size(125, 20);
            this.txtPaddingBottom.TabIndex = 30;
            this.txtPaddingBottom.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtPaddingTop
            // 
            this.txtPaddingTop.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaddingTop.Cursor = Cursors.IBeam;
            this.txtPaddingTop.Location = new Point(93, 118);
            this.txtPaddingTop.Name = "txtPaddingTop";
            this.txtPaddingTop.Size = new Size(125, 20);
            this.txtPaddingTop.TabIndex = 29;
            this.txtPaddingTop.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtPaddingRight
            // 
            this.txtPaddingRight.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaddingRight.Cursor = Cursors.IBeam;
            this.txtPaddingRight.Location = new Point(93, 99);
            this.txtPaddingRight.Name = "txtPaddingRight";
            this.txtPaddingRight.Size = new Size(125, 20);
            this.txtPaddingRight.TabIndex = 28;
            this.txtPaddingRight.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtPaddingLeft
            // 
            this.txtPaddingLeft.BorderStyle = BorderStyle.FixedSingle;
            this.txtPaddingLeft.Cursor = Cursors.IBeam;
            this.txtPaddingLeft.Location = new Point(93, 80);
            this.txtPaddingLeft.Name = "txtPaddingLeft";
            this.txtPaddingLeft.Size = new Size(125, 20);
            this.txtPaddingLeft.TabIndex = 27;
            this.txtPaddingLeft.Leave += new EventHandler(this.validateIntEntry);
            // 
            // label21
            // 
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new Point(29, 139);
            this.label21.Name = "label21";
            this.label21.Size = new Size(46, 17);
            this.label21.TabIndex = 26;
            this.label21.Text = "Bottom";
            // 
            // label20
            // 
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(29, 120);
            this.label20.Name = "label20";
            this.label20.Size = new Size(46, 17);
            this.label20.TabIndex = 25;
            this.label20.Text = "Top";
            // 
            // label19
            // 
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(29, 101);
            this.label19.Name = "label19";
            this.label19.Size = new Size(46, 17);
            this.label19.TabIndex = 24;
            this.label19.Text = "Right";
            // 
            // label18
            // 
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(29, 82);
            this.label18.Name = "label18";
            this.label18.Size = new Size(84, 17);
            this.label18.TabIndex = 23;
            this.label18.Text = "Left";
            // 
            // label14
            // 
            this.label14.Location = new Point(3, 65);
            this.label14.Name = "label14";
            this.label14.Size = new Size(74, 17);
            this.label14.TabIndex = 22;
            this.label14.Text = "Padding";
            // 
            // txtFont
            // 
            this.txtFont.BorderStyle = BorderStyle.FixedSingle;
            this.txtFont.Location = new Point(95, 36);
            this.txtFont.Name = "txtFont";
            this.txtFont.ReadOnly = true;
            this.txtFont.Size = new Size(103, 20);
            this.txtFont.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.Location = new Point(3, 36);
            this.label10.Name = "label10";
            this.label10.Size = new Size(74, 17);
            this.label10.TabIndex = 19;
            this.label10.Text = "Font";
            // 
            // btnSelectFont
            // 
            this.btnSelectFont.Location = new Point(198, 36);
            this.btnSelectFont.Name = "btnSelectFont";
            this.btnSelectFont.Size = new Size(25, 20);
            this.btnSelectFont.TabIndex = 21;
            this.btnSelectFont.Text = "...";
            this.btnSelectFont.TextAlign = ContentAlignment.TopCenter;
            this.btnSelectFont.UseVisualStyleBackColor = true;
            this.btnSelectFont.Click += new EventHandler(this.btnSelectFont_Click);
            // 
            // xpPanelLogo
            // 
            this.xpPanelLogo.AnimationRate = 0;
            this.xpPanelLogo.BackColor = Color.Transparent;
            this.xpPanelLogo.Caption = "Sheet format";
            this.xpPanelLogo.CaptionCornerType = CornerType.Top;
            this.xpPanelLogo.CaptionGradient.End = Color.FromArgb(224, 224, 224);
            this.xpPanelLogo.CaptionGradient.Start = Color.White;
            this.xpPanelLogo.CaptionGradientMode = LinearGradientMode.Vertical;
            this.xpPanelLogo.CaptionUnderline = Color.FromArgb(255, 255, 255);
            this.xpPanelLogo.Controls.Add(this.label1);
            this.xpPanelLogo.Controls.Add(this.label2);
            this.xpPanelLogo.Controls.Add(this.button4);
            this.xpPanelLogo.Controls.Add(this.label3);
            this.xpPanelLogo.Controls.Add(this.txtPageSetup);
            this.xpPanelLogo.Controls.Add(this.label4);
            this.xpPanelLogo.Controls.Add(this.txtRows);
            this.xpPanelLogo.Controls.Add(this.label5);
            this.xpPanelLogo.Controls.Add(this.label6);
            this.xpPanelLogo.Controls.Add(this.label7);
            this.xpPanelLogo.Controls.Add(this.label8);
            this.xpPanelLogo.Controls.Add(this.label9);
            this.xpPanelLogo.Controls.Add(this.txtColumns);
            this.xpPanelLogo.Controls.Add(this.txtHorizontalGap);
            this.xpPanelLogo.Controls.Add(this.txtWidth);
            this.xpPanelLogo.Controls.Add(this.txtVerticalGap);
            this.xpPanelLogo.Controls.Add(this.txtHeight);
            this.xpPanelLogo.Controls.Add(this.txtLeftMargin);
            this.xpPanelLogo.Controls.Add(this.txtTopMargin);
            this.xpPanelLogo.Dock = DockStyle.Top;
            this.xpPanelLogo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            this.xpPanelLogo.ForeColor = SystemColors.WindowText;
            this.xpPanelLogo.HorzAlignment = StringAlignment.Near;
            this.xpPanelLogo.ImageItems.ImageSet = null;
            this.xpPanelLogo.Location = new Point(0, 25);
            this.xpPanelLogo.Name = "xpPanelLogo";
            this.xpPanelLogo.PanelGradient.End = Color.White;
            this.xpPanelLogo.PanelGradient.Start = Color.FromArgb(170, 173, 206);
            this.xpPanelLogo.PanelGradientMode = LinearGradientMode.Horizontal;
            this.xpPanelLogo.PanelState = XPPanelState.Collapsed;
            this.xpPanelLogo.Size = new Size(223, 33);
            this.xpPanelLogo.TabIndex = 32;
            this.xpPanelLogo.TextColors.Foreground = Color.Navy;
            this.xpPanelLogo.TextHighlightColors.Foreground = Color.FromArgb(66, 142, 255);
            this.xpPanelLogo.VertAlignment = StringAlignment.Center;
            this.xpPanelLogo.XPPanelStyle = XPPanelStyle.WindowsXP;
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Page Size";
            // 
            // label2
            // 
            this.label2.Location = new Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Rows";
            // 
            // button4
            // 
            this.button4.Location = new Point(198, 38);
            this.button4.Name = "button4";
            this.button4.Size = new Size(25, 20);
            this.button4.TabIndex = 30;
            this.button4.Text = "...";
            this.button4.TextAlign = ContentAlignment.TopCenter;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // label3
            // 
            this.label3.Location = new Point(3, 79);
            this.label3.Name = "label3";
            this.label3.Size = new Size(74, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Columns";
            // 
            // txtPageSetup
            // 
            this.txtPageSetup.BorderStyle = BorderStyle.FixedSingle;
            this.txtPageSetup.Location = new Point(104, 38);
            this.txtPageSetup.Name = "txtPageSetup";
            this.txtPageSetup.ReadOnly = true;
            this.txtPageSetup.Size = new Size(94, 20);
            this.txtPageSetup.TabIndex = 29;
            // 
            // label4
            // 
            this.label4.Location = new Point(3, 97);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 18);
            this.label4.TabIndex = 4;
            this.label4.Text = "Label Width";
            // 
            // txtRows
            // 
            this.txtRows.BorderStyle = BorderStyle.FixedSingle;
            this.txtRows.Location = new Point(104, 57);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new Size(119, 20);
            this.txtRows.TabIndex = 26;
            this.txtRows.Text = "8";
            this.txtRows.Leave += new EventHandler(this.validateIntEntry);
            // 
            // label5
            // 
            this.label5.Location = new Point(3, 115);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 18);
            this.label5.TabIndex = 5;
            this.label5.Text = "Label Height";
            // 
            // label6
            // 
            this.label6.Location = new Point(3, 133);
            this.label6.Name = "label6";
            this.label6.Size = new Size(74, 17);
            this.label6.TabIndex = 6;
            this.label6.Text = "Top margin";
            // 
            // label7
            // 
            this.label7.Location = new Point(3, 152);
            this.label7.Name = "label7";
            this.label7.Size = new Size(74, 19);
            this.label7.TabIndex = 7;
            this.label7.Text = "Left margin";
            // 
            // label8
            // 
            this.label8.Location = new Point(3, 171);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 16);
            this.label8.TabIndex = 8;
            this.label8.Text = "Vertical Gap ";
            // 
            // label9
            // 
            this.label9.Location = new Point(3, 189);
            this.label9.Name = "label9";
            this.label9.Size = new Size(84, 17);
            this.label9.TabIndex = 9;
            this.label9.Text = "Horizontal Gap ";
            // 
            // txtColumns
            // 
            this.txtColumns.BorderStyle = BorderStyle.FixedSingle;
            this.txtColumns.Location = new Point(104, 76);
            this.txtColumns.Name = "txtColumns";
            this.txtColumns.Size = new Size(119, 20);
            this.txtColumns.TabIndex = 11;
            this.txtColumns.Text = "2";
            this.txtColumns.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtHorizontalGap
            // 
            this.txtHorizontalGap.BorderStyle = BorderStyle.FixedSingle;
            this.txtHorizontalGap.Location = new Point(104, 187);
            this.txtHorizontalGap.Name = "txtHorizontalGap";
            this.txtHorizontalGap.Size = new Size(119, 20);
            this.txtHorizontalGap.TabIndex = 17;
            this.txtHorizontalGap.Text = "5";
            this.txtHorizontalGap.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtWidth
            // 
            this.txtWidth.BorderStyle = BorderStyle.FixedSingle;
            this.txtWidth.Location = new Point(104, 94);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new Size(119, 20);
            this.txtWidth.TabIndex = 12;
            this.txtWidth.Text = "400";
            this.txtWidth.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtVerticalGap
            // 
            this.txtVerticalGap.BorderStyle = BorderStyle.FixedSingle;
            this.txtVerticalGap.Location = new Point(104, 168);
            this.txtVerticalGap.Name = "txtVerticalGap";
            this.txtVerticalGap.Size = new Size(119, 20);
            this.txtVerticalGap.TabIndex = 16;
            this.txtVerticalGap.Text = "5";
            this.txtVerticalGap.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtHeight
            // 
            this.txtHeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtHeight.Location = new Point(104, 112);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new Size(119, 20);
            this.txtHeight.TabIndex = 13;
            this.txtHeight.Text = "138";
            this.txtHeight.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.BorderStyle = BorderStyle.FixedSingle;
            this.txtLeftMargin.Location = new Point(104, 149);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new Size(119, 20);
            this.txtLeftMargin.TabIndex = 15;
            this.txtLeftMargin.Text = "10";
            this.txtLeftMargin.Leave += new EventHandler(this.validateIntEntry);
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.BorderStyle = BorderStyle.FixedSingle;
            this.txtTopMargin.Location = new Point(104, 130);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new Size(119, 20);
            this.txtTopMargin.TabIndex = 14;
            this.txtTopMargin.Text = "10";
            this.txtTopMargin.Leave += new EventHandler(this.validateIntEntry);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnPrintPreview,
            this.btnPrint,
            this.toolStripSeparator2,
            this.btnSave,
            this.btnOpenTemplate});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(223, 25);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(23, 22);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrintPreview.Image = ((Image)(resources.GetObject("btnPrintPreview.Image")));
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new Size(23, 22);
            this.btnPrintPreview.Text = "Print Preview";
            this.btnPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(23, 22);
            this.btnPrint.Text = "Print template";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(23, 22);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnOpenTemplate
            // 
            this.btnOpenTemplate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnOpenTemplate.Image = ((Image)(resources.GetObject("btnOpenTemplate.Image")));
            this.btnOpenTemplate.ImageTransparentColor = Color.Magenta;
            this.btnOpenTemplate.Name = "btnOpenTemplate";
            this.btnOpenTemplate.Size = new Size(23, 22);
            this.btnOpenTemplate.Text = "Open template";
            this.btnOpenTemplate.Click += new EventHandler(this.btnOpenTemplate_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gray;
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(225, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(751, 628);
            this.panel2.TabIndex = 3;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Labal Temlate File|*.txml";
            // 
            // printDialog2
            // 
            this.printDialog2.UseEXDialog = true;
            // 
            // frmLabelTemplate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(976, 628);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLabelTemplate";
            this.Text = "Configure Postage Labels Template";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.xpPanel6.ResumeLayout(false);
            this.xpPanel6.PerformLayout();
            this.panelPpiLocation.ResumeLayout(false);
            this.panelPpiLocation.PerformLayout();
            this.xpPanel5.ResumeLayout(false);
            this.panelCustomImageProperties.ResumeLayout(false);
            this.panelCustomImageProperties.PerformLayout();
            ((ISupportInitialize)(this.imgPreviewCustomImage)).EndInit();
            this.xpPanel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelCustPreviewTop.ResumeLayout(false);
            this.panelCustPreviewTop.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.xpPanel3.ResumeLayout(false);
            this.xpPanel3.PerformLayout();
            this.panelBarcode.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.xpPanel2.ResumeLayout(false);
            this.xpPanel2.PerformLayout();
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel1.PerformLayout();
            this.xpPanelLogo.ResumeLayout(false);
            this.xpPanelLogo.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
