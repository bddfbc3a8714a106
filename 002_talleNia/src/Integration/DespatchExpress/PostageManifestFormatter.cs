/*
 * Lays out a postage manifest on printed pages with System.Drawing: manifestPrinter takes sections
 * of ManifestSection records, and each PrintPage event draws one page, removing the records it
 * prints from their sections until none remain. getDocument must be called before printing starts.
 * It stores the sections and, when SummaryAtTheEnd is set, queues one summary row per section for
 * pages drawn after all records. The page number, the remaining sections and the queued summary
 * rows are state shared across PrintPage calls, and endRun restores them so the same document can
 * be printed or previewed again. ManifestSection accumulates records and running totals for those
 * summaries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace talleNia.Integration.DespatchExpress
{
    public class manifestPrinter
    {
        /// <summary>
        /// Sections that still hold unprinted records. After each records page this is replaced by
        /// getSheet's return value, so emptied sections drop out.
        /// </summary>
        ManifestSection[] remaining;
        /// <summary>
        /// Array that endRun copies back into remaining when a run finishes.
        /// </summary>
        ManifestSection[] SectionsPrinted;
        PostageManifest Manifest;

        PrintPreviewDialog printPreviewDialogue = new System.Windows.Forms.PrintPreviewDialog();
        System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
        System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
        /// <summary>
        /// Summary rows still to print, each an object[] of {SectionSummary, Title}. printSummary
        /// removes rows from the front as it draws them.
        /// </summary>
        ArrayList SummaryList = new ArrayList();
        /// <summary>
        /// Full copy of the summary rows, which endRun uses to refill SummaryList for a repeat run.
        /// </summary>
        ArrayList SummaryListOriginal = new ArrayList();
        /// <summary>
        /// 1-based number of the page being drawn. It is incremented after each page that is
        /// followed by another.
        /// </summary>
        int Pages = 1;

        public manifestPrinter()
        {
            // All page drawing happens in this handler. PrintDocument raises it once per page for
            // as long as HasMorePages stays true.
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
        }
        /// <summary>
        /// Summary is read here, so each summary row holds the section totals as they are at this
        /// call. Each call appends to both summary lists without clearing them, so calling it twice
        /// on one instance queues every section's row twice.
        /// </summary>
        public PrintDocument getDocument(ManifestSection[] sections, ManifestSection[] sectionsPrinted, PostageManifest manifest)
        {
            printPreviewDialogue.Document = printDocument;

            Manifest = manifest;

            remaining = sections;
            SectionsPrinted = sectionsPrinted;
            if (manifest.SummaryAtTheEnd)
            {
                foreach (ManifestSection ms in sections)
                {
                    SummaryList.Add(new object[] { ms.Summary, ms.Title });
                    SummaryListOriginal.Add(new object[] { ms.Summary, ms.Title });
                }
            }

            return printDocument;


        }

        /// <summary>
        /// Draws one records page: a header, then sections in order, each with its title and as
        /// many records as fit while the running height stays under 1000 px. Every printed record
        /// is removed from its section. The returned array therefore holds only sections that still
        /// have records, and a section cut off mid-page resumes on the next page with its title
        /// repeated.
        /// </summary>
        private ManifestSection[] getSheet(Graphics drawSheet, ManifestSection[] sections, PostageManifest manifest, int pageNum)
        {
            Font TitleFont = new Font(manifest.mFont.FontFamily, 13, FontStyle.Underline);
            printText(drawSheet, new Rectangle(20, 20, 0, 0), "Postage Manifest For Account : " + manifest.AccountNumber.Trim(), new Font(TitleFont, FontStyle.Bold));
            printText(drawSheet, new Rectangle(20 + 530, 25, 400, 30), "Date: " + DateTime.Today.ToString("dd MMM yyyy"), new Font(manifest.mFont.FontFamily, 10, FontStyle.Regular));
            printText(drawSheet, new Rectangle(20 + 730, 25, 400, 30), "Page " + pageNum.ToString(), new Font(manifest.mFont.FontFamily, 10, FontStyle.Italic));
            // The header occupies y 20 to 45. The rule at y 45 spans x 10 to 820, the same width
            // band used by the record rows below.
            drawSheet.DrawLine(new Pen(Brushes.DarkBlue), new Point(10, 45), new Point(10 + 810, 45));
            //Start printing after 45 px 
            int CurrentHeight = 50;
            foreach (ManifestSection section in sections)
            {
                SizeF TitleSize = printText(drawSheet, new Rectangle(30, CurrentHeight, 0, 0), section.Title, TitleFont );
                CurrentHeight += (int)TitleSize.Height + 5;
                // The height test runs before each record, so the last record may start just under
                // 1000 and end past it. Example: at 990 with 20 px rows plus 5 spacing, one more
                // record is drawn and the height becomes 1015.
                while (CurrentHeight < 1000 && section.GetFirstRecord != null)
                {
                    SizeF RecSize = printRecord(drawSheet, section.GetFirstRecord, manifest, CurrentHeight);
                    CurrentHeight += (int)RecSize.Height + 5;
                    // Removing by value takes out the first equal record, which is the one just
                    // read from the front.
                    section.Remove(section.GetFirstRecord.Value);
                }
                // The section summary is drawn after the record loop whether or not records of
                // this section remain for a later page.
                if (manifest.SummaryForEachSection)
                {
                    CurrentHeight = printSummary(drawSheet, section, manifest, CurrentHeight).Y;
                }

                if (CurrentHeight > 1000)
                {
                    //If theres not enough space left, leave the section to be printed in the next page :)
                    break;
                }
                // In SEPARATE_PAGES mode only the first section in the array is drawn on this
                // page, and the rest wait for later pages.
                if (manifest.PrintingMethod == PostageManifest.PrintMethod.SEPARATE_PAGES)
                {
                    break;
                }
            }
            //If there are no more lines/records left to print, return an empty array, otherwise.. return remaining sections


            ArrayList rArray = new ArrayList();
            // Filtering on Records.Length drops sections emptied on this page. Sections that were
            // not reached keep all their records.
            foreach (ManifestSection section in sections)
            {
                if (section.Records.Length > 0)
                    rArray.Add(section);
            }
            return (ManifestSection[])rArray.ToArray(typeof(ManifestSection));
            


        }
        /// <summary>
        /// Draws one page of the end-of-run summary table: header, column headings, then one 80 px
        /// row per queued section. Rows start at y 75, and the loop stops after the row that pushes
        /// the height past 1100. A page therefore holds 13 rows (75 + 13 × 80 = 1115). Those rows
        /// are then removed from the front of SummaryList, so the next call continues from the next
        /// row.
        /// </summary>
        private void printSummary(Graphics drawSheet, PostageManifest manifest, int pageNum)
        {
            Font TitleFont = new Font(manifest.mFont.FontFamily, 13, FontStyle.Underline);
            printText(drawSheet, new Rectangle(20, 20, 0, 0), "Postage Summary for account: " + manifest.AccountNumber.Trim(), new Font(TitleFont, FontStyle.Bold));
            printText(drawSheet, new Rectangle(20 + 530, 25, 400, 30), "Date: " + DateTime.Today.ToString("dd MMM yyyy"), new Font(manifest.mFont.FontFamily, 10, FontStyle.Regular));
            printText(drawSheet, new Rectangle(20 + 730, 25, 400, 30), "Page " + pageNum.ToString(), new Font(manifest.mFont.FontFamily, 10, FontStyle.Italic));
            drawSheet.DrawLine(new Pen(Brushes.DarkBlue), new Point(10, 45), new Point(10 + 810, 45));
            //Start printing after 45 px 
            int CurrentHeight = 50;
            printText(drawSheet, new Rectangle(20, CurrentHeight, 450, 80), "Postage service", manifest.mFont);
            printText(drawSheet, new Rectangle(450, CurrentHeight, 0, 0), "Items", manifest.mFont);
            printText(drawSheet, new Rectangle(550, CurrentHeight, 0, 0), "Total weight", manifest.mFont);
            printText(drawSheet, new Rectangle(650, CurrentHeight, 0, 0), "Average weight", manifest.mFont);
            CurrentHeight += 20;
            drawSheet.DrawLine(new Pen(Brushes.Black), new Point(10, CurrentHeight), new Point(10 + 810, CurrentHeight));
            CurrentHeight += 5;
            int count = 0;
            foreach (object[] row in SummaryList)
            {
                ManifestSection.SectionSummary summary = (ManifestSection.SectionSummary)row[0];
                string Title = row[1].ToString();

                // The title gets a 450×80 box, so printText shrinks a long title's font until it
                // fits there.
                printText(drawSheet, new Rectangle(20, CurrentHeight, 450, 80), Title, manifest.mFont);
                printText(drawSheet, new Rectangle(450, CurrentHeight, 0, 0), summary.TotalItems.ToString(), manifest.mFont);
                printText(drawSheet, new Rectangle(550, CurrentHeight, 0, 0), summary.TotalWeight.ToString("N2") + "g", manifest.mFont);
                printText(drawSheet, new Rectangle(650, CurrentHeight, 0, 0), summary.AverageWeight.ToString("N2") + "g", manifest.mFont);

                CurrentHeight += 80;
                ++count;

                if (CurrentHeight > 1100)
                    break;
            }
            // Removal waits until after the loop because SummaryList is being enumerated above.
            for (int x = 0; x < count; x++)
                SummaryList.RemoveAt(0);
        }
        /// <summary>
        /// Draws a section's totals below its records, starting with a rule at Y, and returns the
        /// new running height in the point's Y. getSheet reads only that Y.
        /// </summary>
        private Point printSummary(Graphics drawSheet, ManifestSection section, PostageManifest manifest, int Y)
        {
            Pen dashPen = new Pen(Brushes.DarkBlue);
            dashPen.DashOffset = 1f;
            drawSheet.DrawLine(dashPen, new Point(20, Y), new Point(20 + 800, Y));
            Y += 5;
            printText(drawSheet, new Rectangle(20 + 430, Y, 0, 0), "Summary:", new Font(manifest.mFont, FontStyle.Bold));

            SizeF TextSize = printText(drawSheet, new Rectangle(20 + 530, Y, 0, 0), "Total items:", manifest.mFont);
            printText(drawSheet, new Rectangle(20 + 680, Y, 0, 0), section.Summary.TotalItems.ToString(), manifest.mFont);
            // Each line advances by the measured label height, which already includes printText's
            // 15 px padding.
            Y += (int)TextSize.Height;

            TextSize = printText(drawSheet, new Rectangle(20 + 530, Y, 0, 0), "Total weight:", manifest.mFont);
            printText(drawSheet, new Rectangle(20 + 680, Y, 0, 0), section.Summary.TotalWeight.ToString("N2") + "g", manifest.mFont);
            Y += (int)TextSize.Height;

            printText(drawSheet, new Rectangle(20 + 530, Y, 0, 0), "Average weight:", manifest.mFont);
            printText(drawSheet, new Rectangle(20 + 680, Y, 0, 0), section.Summary.AverageWeight.ToString("N2") + "g", manifest.mFont);
            // This step reuses the Total weight label height and adds 5 px of spacing.
            Y += (int)TextSize.Height + 5;
            return new Point(0, Y);


        }

        /// <summary>
        /// Draws one record as a row of columns from x 20, each 800 / Columns.Count px wide in
        /// integer division. Weight takes half a column rounded up and tracking number one and a
        /// half. For 6 columns that gives width 133, weight 67 and tracking 199. The row is 40 px
        /// tall when either barcode column is on, else 20. The returned size is always 800 wide by
        /// that height, whatever was drawn. record must be non-null; getSheet checks GetFirstRecord
        /// before calling.
        /// </summary>
        private SizeF printRecord(Graphics drawSheet, ManifestSection.manifestRecord? record, PostageManifest manifest, int Y)
        {

            // Returning a zero size here also keeps the division below from dividing by zero.
            if (manifest.Columns.Count == 0)
                return new SizeF(0, 0);

            int columnWidth = 800 / manifest.Columns.Count;

            int X = 20, Height = 20;
            if (manifest.Columns.BarcodedTrackingNumber || manifest.Columns.BarcodedPostCode)
            {
                Height = 40;
            }

            Font recordFont = new Font(manifest.mFont.FontFamily, 8, FontStyle.Regular);
            
            if (manifest.Columns.Name)
            {
                String value = record.Value.Name;
                printText(drawSheet, new Rectangle(X, Y, columnWidth, Height), value, recordFont);
                X += columnWidth;
            }
            if (manifest.Columns.AddressLine1)
            {
                String value = record.Value.AddressLine1;
                printText(drawSheet, new Rectangle(X, Y, columnWidth, Height), value, recordFont);
                X += columnWidth;
            }
            if (manifest.Columns.Country)
            {
                String value = record.Value.Country;
                printText(drawSheet, new Rectangle(X, Y, columnWidth, Height), value, recordFont);
                X += columnWidth;
            }
            if (manifest.Columns.PostCode)
            {
                String value = record.Value.PostalCode;
                if (manifest.Columns.BarcodedPostCode)
                {
                    // Barcodes are drawn at their natural size and are not fitted into the column
                    // width.
                    printBarcode(drawSheet, value, Y, X);
                }
                else
                {
                    printText(drawSheet, new Rectangle(X, Y, columnWidth, Height), value, recordFont);
                    
                }
                X += columnWidth;
            }
            if (manifest.Columns.Weight)
            {
                Double value = record.Value.Weight;
                printText(drawSheet, new Rectangle(X, Y, columnWidth - columnWidth / 2, Height), value.ToString("N2") + "g", recordFont);
                X += columnWidth - columnWidth / 2;
            }
            if (manifest.Columns.TrackingNumber)
            {
                if (manifest.Columns.BarcodedTrackingNumber)
                {
                    string value = record.Value.TrackingNumber;
                    // In barcode mode an empty tracking number draws nothing, leaving the column
                    // blank.
                    if (value != "")
                    {
                        printBarcode(drawSheet, value, Y, X);
                    }
                }
                else
                {
                    printText(drawSheet, new Rectangle(X, Y, columnWidth + columnWidth / 2, Height), record.Value.TrackingNumber, recordFont);
                }
                X += columnWidth + columnWidth / 2;
            }
            
            return new SizeF(800, Height);
        }

        /// <summary>
        /// Draws a Code 39 barcode in the 3 of 9 Barcode font, with the readable value in small
        /// Arial beneath it. The surrounding asterisks are the Code 39 start and stop characters.
        /// Sizes are measured on a 1×1 bitmap. The returned size covers only the bars, not the
        /// caption below them.
        /// </summary>
        private SizeF printBarcode(Graphics drawSheet, string barcode, int Y, int X)
        {
            Font barcodeFont = new Font("3 of 9 Barcode", 12);
            Font barcodeString_Font = new Font("Arial", 6, FontStyle.Regular);
            Graphics measureSheet = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));

            #region Printing the font barcode   
            SizeF barcodeSizeF = measureSheet.MeasureString("*" + barcode + "*", barcodeFont);
            SizeF barcodeStringSizeF = measureSheet.MeasureString(barcode, barcodeString_Font);

            drawSheet.DrawString("*" + barcode + "*", barcodeFont, Brushes.Black, new Rectangle(X, Y, (int)barcodeSizeF.Width + 15,
                (int)barcodeSizeF.Height + 5));

            // The caption sits directly under the bars, offset down by the measured barcode height
            // and 5 px to the right.
            drawSheet.DrawString(barcode, barcodeString_Font, Brushes.Black,
                new Rectangle(X + 5, Y + (int)barcodeSizeF.Height, (int)barcodeStringSizeF.Width + 5,
                (int)barcodeStringSizeF.Height + 5));
            #endregion

            return barcodeSizeF;
        } 

        /// <summary>
        /// Chooses what the current page shows: record pages while any section has records, then
        /// summary pages while summary rows are queued. HasMorePages stays true until both are used
        /// up, and then endRun finishes the run on this page. Example: records filling two pages
        /// plus 20 summary rows give pages 1–2 of records, page 3 with 13 rows and page 4 with the
        /// last 7.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (remaining.Length == 0)
            { // No more sections to print
                if (SummaryList.Count > 0)
                {
                    printSummary(e.Graphics, Manifest, Pages);
                    if (SummaryList.Count > 0)
                        e.HasMorePages = true;
                    else
                    {
                        endRun(e);
                        return;
                    }

                }
                else
                {
                    endRun(e);
                    return;
                }

            }
            else
            {
                remaining = getSheet(e.Graphics, remaining, Manifest, Pages);
                e.HasMorePages = true;
                // Ending here means no extra page is requested once the last records are drawn and
                // no end summary is queued.
                if (remaining.Length == 0 && SummaryList.Count == 0)
                {
                    endRun(e);
                    return;
                }
            }

            Pages += 1;

        }

        /// <summary>
        /// Ends the run with this page and sets everything back, so a repeat run prints from the
        /// first page again.
        /// </summary>
        private void endRun(PrintPageEventArgs e)
        {
            Pages = 1;
            SummaryList = new ArrayList(SummaryListOriginal);
            // The sections drawn in this run have had their records removed, so a repeat run
            // prints whatever the sectionsPrinted array from getDocument holds.
            remaining = SectionsPrinted;
            e.HasMorePages = false;
        }
        /// <summary>
        /// Draws text and returns its measured size plus 10 px of width and 15 px of height
        /// padding, which callers add to their running height. When position has a positive Width
        /// and Height, the font is reduced 1 pt at a time until the measured text fits both, or
        /// until it reaches 1 pt. Example: a 9 pt name measuring 150 px in a 133 px column is
        /// redrawn at 8 pt, or smaller if still too wide. With a zero-size position the text is
        /// drawn at its natural size from the top-left point.
        /// </summary>
        private SizeF printText(Graphics drawSheet, Rectangle position, string text, Font font)
        {
            Graphics measureSheet = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));
            
            // This initial size is returned only when the font is 1 pt or smaller, because then
            // the fitting loop never measures.
            SizeF txtSize = new SizeF(800, 1000);
            if (position.Width > 0 && position.Height > 0)
            {
                bool found = false;
                while (font.Size > 1 && !found)
                {
                    
                    txtSize = measureSheet.MeasureString(text, font);
                    if ((int)txtSize.Width > position.Width || (int)txtSize.Height > position.Height)
                    {
                        font = new Font(font.FontFamily, font.Size - 1, font.Style); 
                    }
                    else
                        found = true;
                   
                }

            }
            else
            {
                txtSize = measureSheet.MeasureString(text, font);
            }
            txtSize.Height += 15;
            txtSize.Width += 10;

            if (position.Width > 0 && position.Height > 0)
            {
                // The drawing box uses the padded measured size, not position's width and height.
                drawSheet.DrawString(text, font, Brushes.Black, new Rectangle(position.X, position.Y, (int)txtSize.Width, (int)txtSize.Height));
            }
            else
            {
                drawSheet.DrawString(text, font, Brushes.Black, new Point(position.X, position.Y));
            }
            return txtSize;
            
        }
    }
    /// <summary>
    /// Holds a section's records in insertion order together with running totals. Add updates the
    /// totals and Remove does not, so Summary reflects every record ever added, even after getSheet
    /// has removed them while printing.
    /// </summary>
    public class ManifestSection
    {
        int sumItems = 0;
        double totalWeight = 0;
        ArrayList mRecord = new ArrayList();
        string mTitle = "";
        public ManifestSection(string title)
        {
            mTitle = title;
        }
        public void Add(manifestRecord record)
        {
            mRecord.Add(record);
            sumItems += 1;
            totalWeight += record.Weight;
        }

        public struct manifestRecord
        {
            public string Name, AddressLine1, Country, PostalCode, TrackingNumber;
            public double Weight;
            public Guid OrderId;
            public manifestRecord(Guid _orderId, string _name, string _addressline1, string _country, string _postalcode, double _weight, string _trackingNumber)
            {
                OrderId = _orderId;
                Name = _name;
                AddressLine1 = _addressline1;
                Country = _country;
                PostalCode = _postalcode;
                Weight = _weight;
                TrackingNumber = _trackingNumber;

            }
        }
        /// <summary>
        /// Removes the first record that equals record by value; struct equality compares all
        /// fields.
        /// </summary>
        public void Remove(manifestRecord record)
        {
            mRecord.Remove(record);
        }
        /// <summary>
        /// Returns a copy of the first record, or null when the section is empty.
        /// </summary>
        public manifestRecord? GetFirstRecord
        {
            get
            {
                if (mRecord.Count > 0)
                    return (manifestRecord)mRecord[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Builds a new array on each read. getSheet uses its length to tell whether records
        /// remain.
        /// </summary>
        public manifestRecord[] Records
        {
            get
            {
                return (manifestRecord[])mRecord.ToArray(typeof(manifestRecord));
            }
        }
        public string Title
        {
            get
            {
                return mTitle;
            }
        }
        /// <summary>
        /// Computed on each read, with the average being totalWeight divided by the count. Example:
        /// records of 100, 150 and 200 g give 450 g total and 150 g average. With no records this
        /// is 0 divided by 0 in double arithmetic, which is NaN.
        /// </summary>
        public SectionSummary Summary
        {
            get
            {
                return new SectionSummary(sumItems, totalWeight, totalWeight / (double)sumItems);
            }
        }
        public struct SectionSummary
        {
            public int TotalItems;
            public Double TotalWeight;
            public Double AverageWeight;
            public SectionSummary(int _total, Double _totalWeight, Double _average)
            {
                TotalItems = _total;
                TotalWeight = _totalWeight;
                AverageWeight = _average;
            }
        }



    }
}
