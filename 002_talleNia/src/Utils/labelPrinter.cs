using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using talleNia.Base;
using System.Drawing.Text;
using talleNia.Data;
using System.Drawing.Printing;

namespace talleNia.Utils
{
    /// <summary>
    ///  Ideal for printing Address Labels
    /// </summary>
    public class labelPrinter
    {   
        // Base Appplciation for getting default Font and other base data.
        private ApplicationBase AppBase;
        /// <summary>
        /// Text Object Structure display custom text which can be added to the Address Sheet
        /// Eg Batch Date Time
        /// </summary>
        public struct textObject {
            public Font font;
            public string text;
            public Rectangle position;
            public bool printOnAddress;
            public bool printOnReturn;
            /// <summary>
            /// The position is an offset from the label's address area, with its own width and
            /// height.
            /// </summary>
            public textObject(Rectangle _position, string _text, Font _font, bool _printOnAddress, bool _printOnReturn) {
                this.font = _font;
                this.text = _text;
                this.position = _position;
                this.printOnAddress = _printOnAddress;
                this.printOnReturn = _printOnReturn;
            }
        }
        /// <summary>
        /// Padding Object
        /// </summary>
        public struct labelPadding
        {
            public int top;
            public int bottom;
            public int right;
            public int left;
            public labelPadding(int _top, int _bottom, int _right, int _left) {
                this.top = _top;
                this.bottom = _bottom;
                this.right = _right;
                this.left = _left;
            }
        }
        /// <summary>
        /// Image Object Structure which can be added to the Print
        /// Eg Company Logo
        /// </summary>
        public struct customImage{
            
            public Image image;
            public Rectangle position;
            public bool onAddres;
            public bool onReturn;
            /// <summary>
            /// The position is an offset from the label's address area. The image is stretched to
            /// the given width and height.
            /// </summary>
            public customImage(Image _image, Rectangle _position, bool _onAddress, bool _onReturn) {
                this.image = _image;
                this.position = _position;
                this.onAddres = _onAddress;
                this.onReturn = _onReturn;
            }

        }
        /// <summary>
        /// PPI Stamp Object holds where the postage stamp is placed on the label
        /// and whether it is printed on the address and return labels
        /// </summary>
        public struct PPIStamp {
            public int top;
            public int left;
            public bool onAddress;
            public bool onReturn;
            public bool printPPI;

            /// <summary>
            /// This leaves the stamp at 0,0 and on neither label type. Only printPPI is set from
            /// the argument.
            /// </summary>
            public PPIStamp(bool _printPPI)
            {

                printPPI = _printPPI;
                top = 0;
                left = 0;
                onAddress = false;
                onReturn = false;
            }
            /// <summary>
            /// Giving a position always enables printing of the stamp.
            /// </summary>
            public PPIStamp(int _top, int _left, bool _onAddress, bool _onReturn) {
                this.top = _top;
                this.left = _left;
                this.onAddress = _onAddress;
                this.onReturn = _onReturn;
                this.printPPI = true;
            }

        }

        // P/Invoke declarations
        [DllImport("gdi32.dll", EntryPoint="AddFontResource")]
        private static extern int AddFontResource(string lpFilename) ;

        /// <summary>
        /// These are declarations for registering a font file and broadcasting WM_FONTCHANGE to all
        /// top-level windows through HWND_BROADCAST.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SendMessage", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, WindowsMessages wMsg, IntPtr wParam, IntPtr lParam) ;

        private static IntPtr HWND_BROADCAST = new IntPtr(0xffff);
        private static IntPtr HWND_TOP = new IntPtr(0);
        private static IntPtr HWND_BOTTOM = new IntPtr(1);
        private static IntPtr HWND_TOPMOST = new IntPtr(-1);
        private static IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        private static IntPtr HWND_MESSAGE = new IntPtr(-3);
        private enum WindowsMessages {
            WM_FONTCHANGE = 0x1D,
        }
        //currentVersion 1.0
        private double version = 1;//float is 4 byte double is 8 byte all trying to think future proof
        
        public labelPrinter(ApplicationBase appBase)
        {
            this.AppBase = appBase;
        }

        /// <summary>
        /// Some Fonts might not be already installed on your computer this will cause the true type font rendering to go kerflooey!
        /// </summary>
        private void MakeSureFontExists() {
            // A missing font is detected the same way, by the substituted name. The file is then
            // copied into the user's fonts folder (Windows' Fonts folder; ~/.fonts under Mono, seen
            // from the program's next start), overwriting any existing copy.
            Font temp = new Font("3 of 9 Barcode", 15);   // There is  a function within DotNET to do this better but it doesn't seem to work with this font
            if (temp.Name != "3 of 9 Barcode") {          // The function uses another message call to refresh the font drivers
                try {
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Fonts));
                    File.Copy(AppBase.ApplicationSettings.currentDirectory + "\\3OF9.TTF", Environment.GetFolderPath(Environment.SpecialFolder.Fonts) + "\\3OF9.TTF", true);
                }
                catch {
                    /// File might be locked! or Permission Errors
                }
            }   
        }

        /// <summary>
        /// This is designed to be used within a loop as less and less space is available to write the barcodes on each label.
        /// This repeatedly decreases the font size so we can check it will still fit.
        /// </summary>
        /// <param name="labelData"> Model for Address Data used on the labels</param>
        /// <param name="theFont"> Text</param>
        /// <param name="drawSheet"> Canvasss that will partake in the drawing</param>
        /// <param name="position"> position where the barcode needs to be written</param>
        /// <returns>Size of the barcode after it has been written to the canvas</returns>
        private Size createBarCode(structures.LabelData labelData, Font theFont, Graphics drawSheet, PointF position)
        {
            // This runs for every barcode drawn, so the font check repeats for each label.
            MakeSureFontExists();
            // For a type not listed below, code stays empty and only "**" is encoded.
            string code = "";
            // Get the data which is going to be barcoded
            if (printBarcodeType == barcodeType.Dispatch) {
                code = labelData.dispatchID;
            }
            else if (printBarcodeType == barcodeType.OrderID) {
                code = labelData.orderID;
            }
            else if(printBarcodeType == barcodeType.PostCode ) {
                code = labelData.postCode;
            }
            else if(printBarcodeType == barcodeType.PaymentReference ){
                code = labelData.paymentReference;
            }

            /// The default barcode is 15 point this allows us to reduce or increase the size
            Font barcoderFont =new  Font("3 of 9 Barcode", (15 + barcodeSize));
            // When the family is not installed, GDI+ substitutes another one and the name differs.
            // The TTF is then loaded privately from the application directory.
            if (barcoderFont.Name != "3 of 9 Barcode") {
                PrivateFontCollection privateFontCollections = new PrivateFontCollection();
                privateFontCollections.AddFontFile(AppBase.ApplicationSettings.currentDirectory + "\\3OF9.TTF");
                barcoderFont = new Font(privateFontCollections.Families[0], (15 + barcodeSize));
            }

            Font captionFont = new Font("Times New Roman", 10);
            // The code is wrapped in asterisks, the start and stop character of Code 39, which
            // this barcode font draws.
            SizeF barsSize = drawSheet.MeasureString("*" + code + "*", barcoderFont);
            SizeF captionSize = drawSheet.MeasureString(code, captionFont);
            
            bool breakLoop = false;
            Size totalSize = new Size(0,0);
            // Each pass takes one point off whichever font overflows the label's full width or
            // height. It stops once both fit or the barcode font reaches 1 point.
            while (barcoderFont.Size > 1 && !breakLoop) {
                if (printBarcodeLayout == barcodeLayOut.Left || printBarcodeLayout == barcodeLayOut.Right) {
                    // In vertical layouts the text runs top to bottom, so measured width and
                    // height swap roles relative to Top and Bottom.
                    barsSize = drawSheet.MeasureString("*" + code + "*", barcoderFont,position, new StringFormat(StringFormatFlags.DirectionVertical));
                    captionSize = drawSheet.MeasureString(code, captionFont,position, new StringFormat(StringFormatFlags.DirectionVertical));
                    
                    // The text and barcode sit side by side. For example, text 14 wide and barcode
                    // 40 wide, heights 120 and 150, give a size of 54 by 150.
                    totalSize = new Size((int)captionSize.Width + (int)barsSize.Width, Math.Max((int)captionSize.Height, (int)barsSize.Height));                    
                }
                else if( printBarcodeLayout == barcodeLayOut.Top || printBarcodeLayout == barcodeLayOut.Bottom){
                    barsSize = drawSheet.MeasureString("*" + code + "*", barcoderFont);
                    captionSize = drawSheet.MeasureString(code, captionFont);
                    // The barcode and text are stacked. For example, widths 120 and 150 with
                    // heights 40 and 14 give a size of 150 by 54.
                    totalSize = new Size(Math.Max((int)captionSize.Width, (int)barsSize.Width), (int)captionSize.Height + (int)barsSize.Height);
                }

                if ((int)barsSize.Width > width || (int)barsSize.Height > height || (int)captionSize.Width > width || (int)captionSize.Height > height) {
                    if ((int)barsSize.Width > width || (int)barsSize.Height > height) {
                        barcoderFont = new Font(barcoderFont.FontFamily, barcoderFont.Size - 1, barcoderFont.Style);
                    }

                    if ((int)captionSize.Width > width || (int)captionSize.Height > height) {
                        captionFont = new Font(captionFont.FontFamily, captionFont.Size - 1, captionFont.Style);
                    }
                }
                else {
                    breakLoop = true;
                }
            }

            ///Write the barcode and text below or above it so we can see which barcode is which
                if(printBarcodeLayout == barcodeLayOut.Right){
                // Right layout shifts by +3 here and by -3 below. The net position is x + width -
                // barcode width, at y + 1.
                position = new PointF(position.X + 3, position.Y);
                }

            if (printBarcodeLayout == barcodeLayOut.Right) {
                position = new PointF(position.X - 3, position.Y + 1);
                position.X = position.X + width - totalSize.Width;
            }
            if (printBarcodeLayout == barcodeLayOut.Top) {
                position = new PointF(position.X , position.Y + 3);
                // The barcode is centred across the label. For example, width 200 and barcode
                // width 80 give x + 60.
                position.X = position.X + width / 2 - totalSize.Width /2;

            }
            if (printBarcodeLayout == barcodeLayOut.Bottom) {
                position = new PointF(position.X, position.Y - 3);
                position.X = position.X + width / 2 - totalSize.Width /2;
                // The barcode sits against the bottom edge, 3 units up. For example, height 100
                // and barcode height 54 give y + 43.
                position.Y = position.Y + height - totalSize.Height;
            }

            if (printBarcodeLayout == barcodeLayOut.Left || printBarcodeLayout == barcodeLayOut.Right) {
                // The readable text is drawn first and the barcode to its right. In Top and Bottom
                // layouts the barcode comes first, with its text underneath.
                drawSheet.DrawString(code, captionFont, Brushes.Black, position, new StringFormat(StringFormatFlags.DirectionVertical));
                position.X = position.X + (int)captionSize.Width;
                drawSheet.DrawString("*" + code + "*", barcoderFont, Brushes.Black, position, new StringFormat(StringFormatFlags.DirectionVertical));
            }
            else if ((printBarcodeLayout == barcodeLayOut.Top || printBarcodeLayout == barcodeLayOut.Bottom)) {
                drawSheet.DrawString("*" + code + "*", barcoderFont, Brushes.Black, position);
                position.Y = position.Y + (int)barsSize.Height;
                drawSheet.DrawString(code, captionFont, Brushes.Black, position);
            }

            // This returns the combined size, which the caller subtracts from the address area.
            return totalSize;


        }
        /// <summary>
        /// Load s the xml template for creating the addresss sheets.
        /// </summary>
        /// <param name="fileName"> xml template - stored as xml (very simple) </param>
        public void loadFromXMLFile(string fileName) {
            codeHelper utils = new codeHelper();
            if (!File.Exists(fileName)) {
                MessageBox.Show("File " + fileName + " does not exist or access denied", "File does not exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With no resolver, external DTDs and entities named in the template are not fetched.
            XmlTextReader reader = new XmlTextReader(fileName);
            reader.XmlResolver = null;
            reader.Read();

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(reader);
            reader.Close();

            // The root must be the first child node of the loaded document. Anything ahead of it,
            // such as a comment, fails this check.
            if (xmlDoc.ChildNodes.Count == 0) {
                MessageBox.Show("The template is incorrect format or corrupted", "Incorrect format.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (xmlDoc.ChildNodes[0].LocalName != "labelTemplate") {
                MessageBox.Show("The template is incorrect format or corrupted", "Incorrect format.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (double.Parse(xmlDoc.ChildNodes[0].Attributes["ver"].Value, System.Globalization.CultureInfo.InvariantCulture) > version) {
                MessageBox.Show("Incorrect template version. Software version is " + version.ToString() + " the template is crated for " + xmlDoc.ChildNodes[0].Attributes["ver"].Value, "Version incorrect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Every setting in this block is required. A missing node or bad value stops the load
            // with a message, and fields assigned before the failure keep their new values.
            try {
                rows = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/rows").ChildNodes[0].Value);
                cols = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/cols").ChildNodes[0].Value);
                width = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/width").ChildNodes[0].Value);
                height = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/height").ChildNodes[0].Value);
                topmargin = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/topmargin").ChildNodes[0].Value);
                leftmargin = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/leftmargin").ChildNodes[0].Value);
                verticalgap = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/verticalgap").ChildNodes[0].Value);
                horizontalgap = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/layout/horizontalgap").ChildNodes[0].Value);

                FontStyle style = FontStyle.Regular;
                // Each true flag replaces the style rather than combining with it. Only the last
                // true one in this order takes effect, so Strikeout outranks Underline, Italic and
                // Bold.
                if (bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/font/Bold").ChildNodes[0].Value)) style = FontStyle.Bold;
                if (bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/font/Italic").ChildNodes[0].Value)) style = FontStyle.Italic;
                if (bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/font/Underline").ChildNodes[0].Value)) style = FontStyle.Underline;
                if (bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/font/Strikeout").ChildNodes[0].Value)) style = FontStyle.Strikeout;
                font = new Font(xmlDoc.SelectSingleNode("labelTemplate/font/FontFamilyName").ChildNodes[0].Value, float.Parse(xmlDoc.SelectSingleNode("labelTemplate/font/FontSize").ChildNodes[0].Value), style);

                printreturnLabel = bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/returnAddress/PrintReturnAddress").ChildNodes[0].Value);
                // An empty ReturnAddress element leaves the previous return address in place.
                if (xmlDoc.SelectSingleNode("labelTemplate/returnAddress/ReturnAddress").ChildNodes.Count > 0)
                    returnAddress = xmlDoc.SelectSingleNode("labelTemplate/returnAddress/ReturnAddress").ChildNodes[0].Value.ToString();
                printBarcode = bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/barcode/printBarcode").ChildNodes[0].Value);
                // The integers map to enum declaration order. For example, barcodeLayout 2 is Left
                // and barcodeType 3 is PaymentReference.
                printBarcodeType = (barcodeType)int.Parse(xmlDoc.SelectSingleNode("labelTemplate/barcode/barcodeType").ChildNodes[0].Value);
                printBarcodeLocation = (barcodeLocation)int.Parse(xmlDoc.SelectSingleNode("labelTemplate/barcode/barcodeLocation").ChildNodes[0].Value);
                printBarcodeLayout = (barcodeLayOut)int.Parse(xmlDoc.SelectSingleNode("labelTemplate/barcode/barcodeLayout").ChildNodes[0].Value);
                // barcodeSize is optional. A value that fails to parse sets it to 0, giving a
                // 15-point barcode.
                if (xmlDoc.SelectSingleNode("labelTemplate/barcode/barcodeSize") != null)
                    int.TryParse(xmlDoc.SelectSingleNode("labelTemplate/barcode/barcodeSize").ChildNodes[0].Value, out barcodeSize);
                
            }
            catch (Exception error) {
                MessageBox.Show("Error occured parsing XML label specification template " + error.Message, "Error parsing xml", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            

            // Text objects are appended, not replaced, so loading a second template into the same
            // instance keeps the earlier ones.
            XmlNodeList listOfTextObjects = xmlDoc.SelectNodes("labelTemplate/textObjects/textobject");
            foreach(XmlNode node in listOfTextObjects){

                string text = "";
                Font _font = AppBase.ApplicationSettings.defaultFont;
                Rectangle _location = new Rectangle(0,0,0,0);
                bool _printOnAddress = false;
                bool _printOnReturn = false;
                    
                if(node.HasChildNodes){
                    foreach(XmlNode subNode in node.ChildNodes){

                        switch (subNode.Name) { 
                            case "font":
                                _font = utils.getXMLNodeFont(subNode);
                                break;
                            case "text":
                                text = subNode.InnerText;
                                break;
                            case "position":
                                _location = utils.getXMLNodeRectangle(subNode);
                                break;
                            case "onAddress":
                                _printOnAddress = bool.Parse(subNode.InnerText);
                                break;
                            case "onReturn":
                                _printOnReturn = bool.Parse(subNode.InnerText);
                                break;
                        }

                    }
                }
                // A textobject with no children still adds an empty entry at 0,0 with size 0.
                textObjects.Add(new textObject(_location, text, _font, _printOnAddress, _printOnReturn));
            }
            XmlNodeList listOfImageObjects = xmlDoc.SelectNodes("labelTemplate/CustomImages/Images");
            foreach (XmlNode node in listOfImageObjects) {

                Image _image = null;
                Rectangle _location = new Rectangle(0, 0, 0, 0);
                bool _printOnAddress = false;
                bool _printOnReturn = false;

                if (node.HasChildNodes) {
                    foreach (XmlNode subNode in node.ChildNodes) {

                        switch (subNode.Name) {
                            case "image":
                                ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                                // Images are stored as base64. Bad data throws out of this method,
                                // since no try covers it. The stream stays open, which GDI+ needs
                                // for the life of the Image.
                                _image = Image.FromStream(new MemoryStream(Convert.FromBase64String(subNode.InnerText)));
                                break;
                            case "position":
                                _location = utils.getXMLNodeRectangle(subNode);
                                break;
                            case "onAddress":
                                _printOnAddress = bool.Parse(subNode.InnerText);
                                break;
                            case "onReturn":
                                _printOnReturn = bool.Parse(subNode.InnerText);
                                break;
                        }

                    }
                }
                // Images are appended to any already loaded.
                customImageObjects.Add(new customImage(_image, _location, _printOnAddress, _printOnReturn));
            }

            try {
                // PPI is optional. Each PPI node overwrites the stamp, so the last one wins. Its
                // presence alone turns stamps on, and missing or bad children fall back to 0 and
                // false.
                XmlNodeList _ppi = xmlDoc.SelectNodes("labelTemplate/PPI");
                foreach (XmlNode node in _ppi) {

                    int ppiTOP = 0, ppiLEFT = 0;
                    bool ppiAddress = false, ppiReturn = false;

                    if (node.HasChildNodes) {
                        foreach (XmlNode subNode in node.ChildNodes) {

                            switch (subNode.Name) {
                                case "ppiTOP":
                                    int.TryParse(subNode.InnerText, out ppiTOP);
                                    break;
                                case "ppiLeft":
                                    int.TryParse(subNode.InnerText, out ppiLEFT);
                                    break;
                                case "ppiAddress":
                                    bool.TryParse(subNode.InnerText, out ppiAddress);
                                    break;
                                case "ppiReturn":
                                    bool.TryParse(subNode.InnerText, out ppiReturn);
                                    break;
                            }

                        }
                    }
                    PrintPPIStamp = new PPIStamp(ppiTOP, ppiLEFT, ppiAddress, ppiReturn);
                }
            }
            catch {
                /// these are new settings they might not be in every copy of the template!
            }

            try {
                // Padding is optional. A bad value ends the padding read silently, and sides read
                // before it keep their values.
                XmlNodeList paddingNodes = xmlDoc.SelectNodes("labelTemplate/LabelPadding");
                foreach (XmlNode node in paddingNodes) {

                    if (node.HasChildNodes) {
                        foreach (XmlNode subNode in node.ChildNodes) {

                            switch (subNode.Name) {
                                case "top":
                                    _LabelPadding.top = int.Parse(subNode.InnerText);
                                    break;
                                case "bottom":
                                    _LabelPadding.bottom = int.Parse(subNode.InnerText);
                                    break;
                                case "left":
                                    _LabelPadding.left = int.Parse(subNode.InnerText);
                                    break;
                                case "right":
                                    _LabelPadding.right = int.Parse(subNode.InnerText);
                                    break;
                            }

                        }
                    }
                    
                }
            }
            catch {
                /// these are new settings they might not be in every copy of the template!
            }
            try {
                
                // These page settings are required. Margins are in hundredths of an inch, as
                // PageSettings uses.
                pageSettings.Landscape = bool.Parse(xmlDoc.SelectSingleNode("labelTemplate/PageSettings/Landscape").ChildNodes[0].Value);
                pageSettings.Margins.Bottom = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/PageSettings/MarginsBottom").ChildNodes[0].Value);
                pageSettings.Margins.Top = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/PageSettings/MarginsTop").ChildNodes[0].Value);
                pageSettings.Margins.Left = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/PageSettings/MarginsLeft").ChildNodes[0].Value);
                pageSettings.Margins.Right = int.Parse(xmlDoc.SelectSingleNode("labelTemplate/PageSettings/MarginsRight").ChildNodes[0].Value);

                // The paper size is matched by PaperKind name against the printer's sizes, a
                // Custom one by its width and height too. If nothing matches, the printer's
                // current size is kept.
                for (int i = 0; i < pageSettings.PrinterSettings.PaperSizes.Count; i++) {
                    PaperSize paper = pageSettings.PrinterSettings.PaperSizes[i];
                    if(paper.Kind.ToString() == xmlDoc.SelectSingleNode("labelTemplate/PageSettings/PaperSizeType").ChildNodes[0].Value
                        && (paper.Kind != PaperKind.Custom || paper.Width.ToString() == xmlDoc.SelectSingleNode("labelTemplate/PageSettings/PaperSizeWidth").InnerText
                            && paper.Height.ToString() == xmlDoc.SelectSingleNode("labelTemplate/PageSettings/PaperSizeHeight").InnerText)){
                        pageSettings.PaperSize = pageSettings.PrinterSettings.PaperSizes[i];
                        break;
                    }
                }
                

            }
            catch (Exception error) {
                MessageBox.Show(error.Message, "Error parsing xml", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
        }

        /// <summary>
        /// Method will resize the text if it doesn't fit this is until now requieed for a number of items locked location
        /// long addressed product  etc
        /// </summary>
        /// <param name="drawSheet"> Canvas</param>
        /// <param name="position"> Position where the text is to be written to within the sheet</param>
        /// <param name="text"> The text to be written</param>
        /// <param name="font"> Font</param>
        private void placeTextIntoLocation(Graphics drawSheet, Rectangle position, string text, Font font) {
            // Text is measured on a 1x1 bitmap rather than on drawSheet, so the fit is judged in
            // that bitmap's units.
            Graphics g = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));
            
            bool breakLoop = false;
            // The font shrinks a point at a time until the unwrapped text fits. At 1 point the
            // text is drawn whatever its size.
            while (font.Size > 1 && !breakLoop) {
                
                SizeF textSize = g.MeasureString(text, font);
                if((int)textSize.Width > position.Width || (int)textSize.Height > position.Height){
                    font = new Font(font.FontFamily, font.Size - 1, font.Style);
                }
                else {
                    breakLoop = true;
                }
            }
            // Drawing into a rectangle wraps the text within it and clips anything beyond.
            drawSheet.DrawString(text, font, Brushes.Black, position);
        }

        private void placeImageIntoLocation(Graphics drawSheet, Rectangle position, Image image) {
            drawSheet.DrawImage(image, position.X, position.Y, position.Width, position.Height);
        }
        /// <summary>
        /// Draw Label drop this class into an image complete tell it where to print the file when complete
        /// and it will store the sheeta ccordingly using the template you specify in the xml
        /// </summary>
        /// <param name="drawSheet"> Canvass</param>
        /// <param name="labels"> Models</param>
        /// <param name="borders"> Draw a border around each label</param>
        /// <returns> Models not printed</returns>
        public structures.LabelData[] getLabelSheet(Graphics drawSheet, structures.LabelData[] labels, bool borders) {
            // A fresh int[rows,cols] is all zeros, so every cell on the sheet is used.
            return getLabelSheet(drawSheet, labels,borders, new int[rows,cols]);
        }

        /// <summary>
        /// Draw Label drop this class into an image complete tell it where to print the file when complete
        /// and it will store the sheeta ccordingly using the template you specify in the xml
        /// </summary>
        /// <param name="drawSheet"> Canvass</param>
        /// <param name="labels"> Models</param>
        /// <param name="borders"> Draw a border around each label</param>
        /// <param name="Matrix"> Which Locations to Skip </param>
        /// <returns> Models not printed</returns>
        public structures.LabelData[] getLabelSheet(Graphics drawSheet, structures.LabelData[] labels, bool borders, int[,] Matrix) {
            
            // ClearType grid fitting is set once for the whole sheet.
            drawSheet.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            
            int count = 0;
            // This flag is local, so a return label still pending when the grid runs out is not
            // carried to the next sheet. That order's index equals count, so it is returned among
            // the not-printed labels.
            bool returnLabel = false;
            for (int i = 1; i <= rows; i++) {
                for (int j = 1; j <= cols; j++) {
                    // Cells are laid out from the margins with a gap between them. With leftmargin
                    // 10, width 200 and horizontalgap 5, column 3 starts at 10 + 2*200 + 2*5 =
                    // 420.
                    int x = leftmargin + (j - 1) * width + (j - 1) * horizontalgap;
                    int y = topmargin + (i - 1) * height + (i - 1) * verticalgap;

                    /// How this look on the sheet we are sating for which labels we can print
                    if ((count < labels.Length || returnLabel) && (Matrix[i - 1, j - 1] == 0)) {
                        string theString = "";
                        if (returnLabel) {
                            theString = returnAddress;
                        }
                        else { 
                            theString = labels[count].address;
                        }

                        if (borders) {
                            drawSheet.DrawRectangle(Pens.Black, new Rectangle(x, y, width, height));
                        }
                        /// Thi checks if the barcode is enabled printing writes the barcodes and generates the rectangle for drawig the text below the barcode
                        /// if the barcode needs to be drawn
                        Rectangle position = new Rectangle(x, y, width, height);
                        Size barcodeArea = new Size(0, 0);
                        // The barcode goes on address labels or on return labels, never both,
                        // depending on printBarcodeLocation. A return label's barcode carries the
                        // data of the order printed just before it.
                        if (printBarcode && ((!returnLabel && printBarcodeLocation == barcodeLocation.Address) || (returnLabel && printBarcodeLocation == barcodeLocation.ReturnAddress))) {
                            if (printBarcodeLayout == barcodeLayOut.Left) {
                                barcodeArea = createBarCode(labels[count], font, drawSheet, new PointF(x, y));
                                // Left and Top move the address area past the barcode. Right and
                                // Bottom only shrink it, since there the barcode sits at the far
                                // edge.
                                position.X = position.X + barcodeArea.Width;
                                position.Width = position.Width - barcodeArea.Width;
                            }
                            if (printBarcodeLayout == barcodeLayOut.Right) {
                                barcodeArea = createBarCode(labels[count], font, drawSheet, new PointF(x, y));
                                position.Width = position.Width - barcodeArea.Width;
                            }
                            if (printBarcodeLayout == barcodeLayOut.Top) {
                                barcodeArea = createBarCode(labels[count], font, drawSheet, new PointF(x, y));
                                position.Height = position.Height - barcodeArea.Height;
                                position.Y = position.Y + barcodeArea.Height;
                            }
                            if (printBarcodeLayout == barcodeLayOut.Bottom) {
                                barcodeArea = createBarCode(labels[count], font, drawSheet, new PointF(x, y));
                                position.Height = position.Height - barcodeArea.Height;
                            }
                        }

                        /// Assisgns Padding top bottom left right and write the address into the sheet
                        Rectangle positionPadded = position;
                        // Padding is taken off the area only for the address text. For example,
                        // width 200 with left 5 and right 5 gives 190 starting at x + 5.
                        positionPadded.Width -= _LabelPadding.right;
                        positionPadded.Width -= _LabelPadding.left;
                        positionPadded.X += _LabelPadding.left;
                        positionPadded.Height -= _LabelPadding.bottom;
                        positionPadded.Height -= _LabelPadding.top;
                        positionPadded.Y += _LabelPadding.top;

                        placeTextIntoLocation(drawSheet, positionPadded, theString, font);
                        
                        /// If custom textObjects are stored this assigns them to 
                        /// the canvas based on the logging entered
                        foreach (textObject cto in customTextObjects) {
                            // Custom positions are offsets from the address area after any barcode
                            // shift, but before padding. This means a Left or Top barcode moves
                            // them as well.
                            Rectangle customPosition = new Rectangle(position.X + cto.position.X, position.Y + cto.position.Y, cto.position.Width, cto.position.Height);
                            if ((returnLabel && cto.printOnReturn) || (!returnLabel && cto.printOnAddress))
                                placeTextIntoLocation(drawSheet, customPosition, localParser(cto.text), cto.font);
                        }

                        /// Using the data from Xml file 
                        /// this will write the PPI to each label
                        if (PrintPPIStamp.printPPI && ((returnLabel && PrintPPIStamp.onReturn) || (!returnLabel && PrintPPIStamp.onAddress))) {
                            // The stamp image is chosen in this order. An order without a Guid
                            // gets the sample image. An order with no selected service gets "not
                            // selected". A service with no PPI rows, or with bytes that fail to
                            // convert, gets "not loaded". Otherwise the first PPI row's stamp is
                            // used.
                            Image ppi = AppBase.getImage("postalServiceNotSelected.png");
                            if (labels[count].pkOrderID != Guid.Empty) {
                                Data.BL.Packaging.PostalService selectedPostalService = Data.BL.Packaging.getSelectedPostalService(labels[count].pkOrderID, AppBase);
                                if (selectedPostalService.ID != Guid.Empty) {
                                    Data.AdminData.PostalServicesRow postalServiceRow = AppBase.ApplicationData.PostalServices.FindBypkPostalServiceId(selectedPostalService.ID);
                                    if (postalServiceRow.GetPostagePPIRows().Length > 0) {
                                        try {
                                            ppi = codeHelper.ConvertByteAttayToImage(postalServiceRow.GetPostagePPIRows()[0].PPIStamp);
                                        }
                                        catch {
                                            ppi = AppBase.getImage("postalServiceNotLoaded.png");
                                        }
                                    }
                                    else {
                                        ppi = AppBase.getImage("postalServiceNotLoaded.png");
                                    }
                                }
                                else {
                                    ppi = AppBase.getImage("postalServiceNotSelected.png");
                                }
                            }
                            else {
                                ppi = AppBase.getImage("postalServiceSamplePPI.png");
                            }
                            // The stamp is drawn at its own pixel size, offset from the address
                            // area by the template's left and top.
                            placeImageIntoLocation(drawSheet, new Rectangle(position.X + PrintPPIStamp.left, position.Y + PrintPPIStamp.top, ppi.Width, ppi.Height), ppi);

                        }

                        /// This will write other CustomImage Store by using the xml to the sheet
                        foreach (customImage ci in customImageObjects) {
                            Rectangle customPosition = new Rectangle(position.X + ci.position.X, position.Y + ci.position.Y, ci.position.Width, ci.position.Height);
                            if ((returnLabel && ci.onReturn) || (!returnLabel && ci.onAddres))
                                placeImageIntoLocation(drawSheet, customPosition, ci.image);
                        }

                        /// Lastly for labels that scan though incurrently you can tell the printer to 
                        /// print address and then return address, one return address is printed
                        /// after each address label
                        if (printreturnLabel) {
                            if (returnLabel == false) {
                                returnLabel = true;
                                // Stepping back here, plus the increment below, leaves count
                                // unchanged after an address label. The return label in the next
                                // free cell then uses the same labels[count] for its barcode and
                                // stamp lookup. Only the return label advances to the next order.
                                count--;/// we deduct this because we need to print the return label hence it has not been printed
                            }
                            else
                                returnLabel = false;
                        }

                        count++;
                    }
                    
                }
            }

            // The result holds the labels from index count onward. For 30 labels and count 24 it
            // holds the last 6, and it is empty when all fit.
            structures.LabelData[] notPrinted = new structures.LabelData[labels.Length - count];
            for (int i = count; i < labels.Length; i++) {
                notPrinted[i - count] = labels[i];
            }
            return notPrinted;
        }
        
        
        /// <summary>
        /// Renders the text onto an image just large enough to hold it
        /// </summary>
        private Image createAddressLabel(string text, int theWidth, int theHeight, Font font) {
            
            Graphics g = Graphics.FromImage(new Bitmap(1,1,System.Drawing.Imaging.PixelFormat.Format32bppArgb));
            SizeF newSize = g.MeasureString(text, font);
            
            // Three extra pixels hold the text drawn at offset 2,2 plus one pixel of rounding.
            Bitmap bmp = new Bitmap((int)newSize.Width + 3, (int)newSize.Height + 3, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics drawSheet = Graphics.FromImage(bmp);
            drawSheet.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            drawSheet.DrawString(text, font, Brushes.Black, 2, 2);
            // A thumbnail at the same size returns a separate image from the drawing bitmap.
            Image retBmp = bmp.GetThumbnailImage(bmp.Width, bmp.Height, null, IntPtr.Zero);

            return retBmp;
        }

        private struct sheet {
            public int Width;
            public int Height;
            public sheet(int newWidth, int newHeight) {
                Width = newWidth;
                Height = newHeight;
            }
        }

        public enum sheetFormats : int {
            A4Protrait, A4Landscap, SingleLabel
        }

        /// <summary>
        /// Sheet size follows sheet_format. SingleLabel uses exactly one label's width and height.
        /// </summary>
        private sheet getSheetMeasurments() {
            sheet _sheet = new sheet(0, 0);
            if (sheet_format == sheetFormats.A4Protrait) {
                _sheet.Height = 1184;
                _sheet.Width = 832;
            }
            else if (sheet_format == sheetFormats.A4Landscap) {
                _sheet.Height = 832;
                _sheet.Width = 1184;
            }
            else if (sheet_format == sheetFormats.SingleLabel) {
                _sheet.Height = height;
                _sheet.Width = width;
            }

            return _sheet;
        }

        public enum barcodeLocation {Address, ReturnAddress};
        public enum barcodeLayOut { Top, Bottom,  Left, Right};
        public enum barcodeType {Dispatch, OrderID, PostCode,PaymentReference };

        /// <summary>
        /// Stamps stay off unless a template supplies a PPI node or a caller sets this.
        /// </summary>
        public PPIStamp PrintPPIStamp = new PPIStamp(false);


        public sheetFormats sheetFormat {
            get { return sheet_format; }
            set { sheet_format = value; }
        }
        private sheetFormats sheet_format = sheetFormats.A4Protrait;

        public int Rows{
            get { return rows; }
            set { rows = value; }
        }
        private int rows = 0;
        public int Cols{
            get { return cols; }
            set { cols = value; }
        }
        private int cols = 0;
        public int Width{
            get { return width; }
            set { width = value; }
        }
        private int width = 0;
        public int Height{
            get { return height; }
            set { height = value; }
        }
        private int height = 0;
        public int Topmargin{
            get { return topmargin; }
            set { topmargin = value; }
        }
        private int topmargin = 0;
        public int Leftmargin{
            get { return leftmargin; }
            set { leftmargin = value; }
        }
        private int leftmargin = 0;
        public int Verticalgap{
            get { return verticalgap; }
            set { verticalgap = value; }
        }
        private int verticalgap = 0;
        public int Horizontalgap{
            get { return horizontalgap; }
            set { horizontalgap = value; }
        }

        private int horizontalgap = 0;
        public int PaperSizeWidth {
            get { return paperWidth; }
            set { paperWidth = value; }
        }
        private int paperWidth = 0;
        public int PaperSizeHeight {
            get { return paperHeight; }
            set { paperHeight = value; }
        }
        private int paperHeight = 0;

        private labelPadding _LabelPadding = new labelPadding(0,0,0,0);
        /// <summary>
        /// Selected font which label will use
        /// </summary>
        private Font font = new Font(FontFamily.Families[0], 10);

        public Font labelFont{
            get { return font; }
            set { font = value; }
        }
        private bool printreturnLabel = false;

        public bool PrintReturnLabel{
            get { return printreturnLabel; }
            set { printreturnLabel = value; }
        }
        private string returnAddress = "";

        public string ReturnAddress{
            get { return returnAddress; }
            set { returnAddress = value; }
        }
        private bool printBarcode = false;

        public bool PrintBarcode{
            get { return printBarcode; }
            set { printBarcode = value; }
        }

        private barcodeLocation printBarcodeLocation = barcodeLocation.Address;
        public barcodeLocation PrintBarcodeLocation {
            get { return printBarcodeLocation; }
            set { printBarcodeLocation = value; }
        }

        private barcodeLayOut printBarcodeLayout = barcodeLayOut.Right;
        public barcodeLayOut PrintBarcodeLayOut {
            get { return printBarcodeLayout; }
            set { printBarcodeLayout = value; }
        }


        private barcodeType printBarcodeType = barcodeType.Dispatch;
        public barcodeType PrintBarcodeType {
            get { return printBarcodeType; }
            set { printBarcodeType = value; }
        }

        /// <summary>
        /// A new PageSettings starts from the default printer's settings.
        /// </summary>
        private PageSettings pageSettings = new PageSettings();
        public PageSettings PageSetting {
            get { return pageSettings; }
            set { pageSettings = value; }
        }

        public labelPadding LabelPadding {
            get { return _LabelPadding; }
            set { _LabelPadding = value; }
        }

        private int barcodeSize = 1;
        public int BarcodeSize {
            get { return barcodeSize; }
            set { barcodeSize = value; }
        }

        public struct LabelData {
            public string dispatchID;
            public string orderID;
            public string paymentReference;
            public string postCode;

            public string address;
            public Guid pkOrderID;

            public LabelData(string Address, string DispatchID, string OrderID, string PaymentReference, string PostCode, Guid _pkOrderId){
                this.address    = Address;
                this.dispatchID = DispatchID;
                this.orderID    = OrderID;
                this.paymentReference = PaymentReference;
                this.postCode   = PostCode;
                this.pkOrderID = _pkOrderId;
            }
        }

        /// <summary>
        /// this can be used to make dynamc text print to the label
        /// </summary>
        public ArrayList customTextObjects {
            // The list holds boxed textObject values. getLabelSheet casts each entry, so any other
            // type throws there.
            get { return textObjects; }
            set { textObjects = value; }
        }
        private ArrayList textObjects = new ArrayList();


        /// <summary>
        /// this can be used to make dynamc images print to the label
        /// </summary>

        public ArrayList customImageObjects {
            // The list holds boxed customImage values, which getLabelSheet casts when drawing.
            get { return imageObjects; }
            set { imageObjects = value; }
        }
        private ArrayList imageObjects = new ArrayList();

        /// <summary>
        /// local parser replaces the custom global macros for date and date time
        /// </summary>
        /// <param name="stringIn"> text containing the macros</param>
        /// <returns> text with the macros replaced</returns>
        private string localParser(string stringIn) {
            // The Date macro is replaced first. It cannot match inside DateTime, because the text
            // after "Date" differs.
            stringIn = stringIn.Replace("[%Date%]", DateTime.Today.ToString("dd MMM yyyy"));
            // hh is the 12-hour clock with no AM/PM marker, so 14:05 prints as 02:05.
            stringIn = stringIn.Replace("[%DateTime%]", DateTime.Now.ToString("dd MMM yyyy hh:mm"));
            return stringIn;
        }

    }
}
