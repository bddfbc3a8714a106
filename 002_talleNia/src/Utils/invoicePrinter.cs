/*
 * Lays out one printed invoice page on a Graphics surface from a configurable template: a logo,
 * the company name, the business and postal addresses, free text objects, an item table with an
 * optional VAT summary, and a row of barcodes. The template state (texts, fonts, rectangles,
 * column and barcode flags, logo) lives in fields exposed through properties, and saveConfigInXML
 * and loadConfig write it to and read it back from an XML file with codeHelper. getSheet is the
 * drawing entry point: it draws the fixed parts, then printItems, then printBarcodes, and returns
 * the rows that did not fit so the caller can call it again for a further page.
 * placeTextIntoLocation fits most text into its rectangle by shrinking the font, and createBarCode
 * draws each barcode with a barcode font it finds or loads.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using talleNia.Utils;
using System.Runtime.InteropServices;

namespace talleNia.Utils
{
	public class invoicePrinter
	{
		#region "Variables"
		/// <summary>
		/// The highest template "ver" that loadConfig accepts. saveConfigInXML writes "1.0", which
		/// passes this check.
		/// </summary>
		private double version = 1.000;
		private string cCompanyBusinessName;
		/// <summary>
		/// Holds textObject structs. saveConfigInXML and getSheet cast each element to textObject
		/// in their foreach loops, so any other type added through customTextObjects throws
		/// InvalidCastException there.
		/// </summary>
		private ArrayList textObjects = new ArrayList();
		/// <summary>
		/// Saved to and loaded from the template's texts element along with the other strings.
		/// </summary>
		private string cImagePath = "";
		private string cBusinessAddress = "";
		private string cAdditionalText = "";
		/// <summary>
		/// These three flags choose the table layout in printItems. The first two drop the item
		/// number and item name columns, and vatColumn adds the sub total and VAT lines to the
		/// summary.
		/// </summary>
		private bool itemNumberColumn = true;
		private bool itemNameColumn = true;
		private bool vatColumn = true;
		/// <summary>
		/// A percentage that printItems uses to split the tax out of the total. It is not written
		/// to or read from the template.
		/// </summary>
		private double VAT = 17.5;

		/// <summary>
		/// Defaults that stay in use until a setter or loadConfig replaces them.
		/// </summary>
		private Font businessAddressFont = new Font(FontFamily.GenericSansSerif, 10);
		private Font postAddressFont = new Font(FontFamily.GenericSansSerif, 10);
		private Font itemListFont = new Font(FontFamily.GenericSansSerif, 10);
		private Font summaryFont = new Font(FontFamily.GenericSansSerif, 10);
		private Font additionalTextFont = new Font(FontFamily.GenericSansSerif, 10);

        /// <summary>
        /// Used only for the company name, which getSheet draws into the logo rectangle. It is not
        /// part of the saved template.
        /// </summary>
        private Font companyNameFont = new Font(FontFamily.GenericSansSerif, 12);

		/// <summary>
		/// Set on each getSheet call and appended after every amount that printItems prints.
		/// </summary>
		private string cCurrency = "";

		/// <summary>
		/// Each area starts empty, so a layout only makes sense once the properties or loadConfig
		/// have set these rectangles.
		/// </summary>
		private Rectangle businessAddrssPosition = new Rectangle(0, 0, 0, 0);
		private Rectangle postAddressPosition = new Rectangle(0, 0, 0, 0);
		private Rectangle additionalTextPosition = new Rectangle(0, 0, 0, 0);
		private Rectangle barcodePrinterPosition = new Rectangle(0, 0, 0, 0);
		private Rectangle itemListPosition = new Rectangle(0, 0, 0, 0);
		private Rectangle logoPosition = new Rectangle(0, 0, 0, 0);

		/// <summary>
		/// getSheet may replace this with a shrunken thumbnail. The smaller image is then used on
		/// later pages and by later saves.
		/// </summary>
		private Image imgLogoImage = null;

		/// <summary>
		/// Each flag that is set adds one barcode slot in printBarcodes. The slots are filled in
		/// the order dispatch ID, order ID, payment reference, post code.
		/// </summary>
		private bool printDispatchID = false;
		private bool printOrderID = false;
		private bool printPostCode = false;
		private bool printPaymentReference = false;

        /// <summary>
        /// Supplies currentDirectory, where the barcode font files are looked up, and defaultFont,
        /// which loadConfig gives to text objects that have no font element.
        /// </summary>
        private talleNia.Base.ApplicationBase AppBase;

		#region "PInvoke calls"
		/// <summary>
		/// Registers a font file with GDI for the current session.
		/// </summary>
		[DllImport("gdi32.dll")]
		static extern int AddFontResource(string lpFilename);

		private enum WindowsMessages : int
		{
			/// <summary>
			/// Broadcast after a font is added, so that running windows learn that the font list
			/// changed.
			/// </summary>
			WM_FONTCHANGE = 0x1D,
		}

		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		static extern int SendMessage (
			IntPtr hWnd,				// handle to destination window
			WindowsMessages wMsg,		// message
			IntPtr wParam,				// first message parameter
			IntPtr lParam				// second message parameter
			);

		/// <summary>
		/// 0xffff as the target window sends a message to all top-level windows. MakeSureFontExists
		/// uses it for WM_FONTCHANGE.
		/// </summary>
		static IntPtr HWND_BROADCAST = new IntPtr(0xffff);

		static IntPtr HWND_TOP = new IntPtr(0);
		static IntPtr HWND_BOTTOM = new IntPtr(1);
		static IntPtr HWND_TOPMOST = new IntPtr(-1);
		static IntPtr HWND_NOTOPMOST = new IntPtr(-2);
		static IntPtr HWND_MESSAGE = new IntPtr(-3);
		#endregion 
		#endregion 
		#region "Constructor"
        /// <summary>
        /// appBase must be set before loadConfig reads text objects and before any barcode is
        /// drawn, since both read AppBase.ApplicationSettings.
        /// </summary>
        public invoicePrinter(talleNia.Base.ApplicationBase appBase)
		{
            this.AppBase = appBase;
		}

		private void MakeSureFontExists()
		{
			// When the requested family is not installed, GDI+ substitutes a fallback family.
			// Comparing Name is therefore how a missing barcode font is detected.
			Font theFont = new Font("3 of 9 Barcode", 15);
			if (theFont.Name != "3 of 9 Barcode")
			{
				try
				{
					// The font file is copied into the user's fonts folder (Windows' Fonts folder;
					// ~/.fonts under Mono, seen from the program's next start), registered for this
					// session, and announced to every top-level window with WM_FONTCHANGE. Any
					// failure is ignored. In that case createBarCode loads the file into a private
					// collection instead.
					Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts));
					// The copy overwrites any existing file. AddFontResource is given the
					// application's own copy, not the one in the Fonts folder.
					File.Copy(AppBase.ApplicationSettings.currentDirectory + "\\3OF9.TTF", System.Environment.GetFolderPath(System.Environment.SpecialFolder.Fonts) + "\\3OF9.TTF", true);
					int result = AddFontResource(AppBase.ApplicationSettings.currentDirectory + "\\3OF9.TTF");
					SendMessage(HWND_BROADCAST, WindowsMessages.WM_FONTCHANGE, IntPtr.Zero, IntPtr.Zero);
				}
				catch { }
			}
		}
		#endregion 
		#region "Properties"
		public string CompanyBusinessName
		{
			get
			{
				return cCompanyBusinessName;
			}
			set
			{
				cCompanyBusinessName = value;
			}
		}

		public Image LogoImage
		{
			get
			{
				return imgLogoImage;
			}
			set
			{
				imgLogoImage = value;
			}
		}

		/// <summary>
		/// Stores a new Bitmap copy, so the caller may dispose its own image afterwards. The
		/// LogoImage setter keeps the caller's reference instead.
		/// </summary>
		public void setImage(Image newImage)
		{
			imgLogoImage = new Bitmap(newImage);
		}

		public string BusinessAddress
		{
			get
			{
				return cBusinessAddress;
			}
			set
			{
				cBusinessAddress = value;
			}
		}

		public string AdditionalText
		{
			get
			{
				return cAdditionalText;
			}
			set
			{
				cAdditionalText = value;
			}
		}

        /// <summary>
        /// A free text item placed in a fixed rectangle. getSheet passes its text through
        /// localParser before drawing, so date placeholders are expanded.
        /// </summary>
        public struct textObject
        {
            public textObject(Rectangle _position, string _text, Font _font)
            {
                this.font = _font;
                this.text = _text;
                this.position = _position;
            }

            public Font font;
            public string text;
            public Rectangle position;
        }

		public bool ItemNumberColumn
		{
			get
			{
				return itemNumberColumn;
			}
			set
			{
				itemNumberColumn = value;
			}
		}

		public bool ItemNameColumn
		{
			get
			{
				return itemNameColumn;
			}
			set
			{
				itemNameColumn = value;
			}
		}

		public bool VatColumn
		{
			get
			{
				return vatColumn;
			}
			set
			{
				vatColumn = value;
			}
		}
		
		public Font BusinessAddressFont
		{
			get
			{
				return businessAddressFont;
			}
			set
			{
				businessAddressFont = value;
			}
		}
		
		public Font PostAddressFont
		{
			get
			{
				return postAddressFont;
			}
			set
			{
				postAddressFont = value;
			}
		}

		public Font ItemListFont
		{
			get
			{
				return itemListFont;
			}
			set
			{
				itemListFont = value;
			}
		}
		
		public Font SummaryFont
		{
			get
			{
				return summaryFont;
			}
			set
			{
				summaryFont = value;
			}
		}
		
		public Font AdditionalTextFont
		{
			get
			{
				return additionalTextFont;
			}
			set
			{
				additionalTextFont = value;
			}
		}

		
		public Rectangle BusinessAddrssPosition
		{
			get
			{
				return businessAddrssPosition;
			}
			set
			{
				businessAddrssPosition = value;
			}
		}
		
		public Rectangle PostAddressPosition
		{
			get
			{
				return postAddressPosition;
			}
			set
			{
				postAddressPosition = value;
			}
		}
		
		public Rectangle AdditionalTextPosition
		{
			get
			{
				return additionalTextPosition;
			}
			set
			{
				additionalTextPosition = value;
			}
		}

		public Rectangle BarcodePrinterPosition
		{
			get
			{
				return barcodePrinterPosition;
			}
			set
			{
				barcodePrinterPosition = value;
			}
		}

		public Rectangle ItemListPosition
		{
			get
			{
				return itemListPosition;
			}
			set
			{
				itemListPosition = value;
			}
		}
		
		public Rectangle LogoPosition
		{
			get
			{
				return logoPosition;
			}
			set
			{
				logoPosition = value;
			}
		}

		public bool PrintDispatchID
		{
			get
			{
				return printDispatchID;
			}
			set
			{
				printDispatchID = value;
			}
		}
		
		public bool PrintOrderID
		{
			get
			{
				return printOrderID;
			}
			set
			{
				printOrderID = value;
			}
		}

		public bool PrintPostCode
		{
			get
			{
				return printPostCode;
			}
			set
			{
				printPostCode = value;
			}
		}

		public bool PrintPaymentReference
		{
			get
			{
				return printPaymentReference;
			}
			set
			{
				printPaymentReference = value;
			}
		}

        /// <summary>
        /// Exposes the live list, not a copy. The setter replaces the list that loadConfig appends
        /// to and that getSheet draws from.
        /// </summary>
        public ArrayList customTextObjects
        {
            get
            {
                return textObjects;
            }
            set
            {
                textObjects = value;
            }
        }
		#endregion
		#region "Loading Scheme"
		#region "Saving Configuration"
		/// <summary>
		/// Builds an invoiceTemplate document whose element names match the XPath expressions
		/// loadConfig reads. It holds the texts, the optional text objects, the options, five
		/// fonts, six rectangles, and the logo as base64. Any exception is reported in a message
		/// box and is not thrown on to the caller.
		/// </summary>
		public void saveConfigInXML(string configPath)
		{
			try
			{
				XmlDocument xDomDoc = new XmlDocument();
				xDomDoc.AppendChild(xDomDoc.CreateElement("invoiceTemplate"));
				XmlElement rootElement = xDomDoc.DocumentElement;
				rootElement.SetAttribute("ver", "1.0");

				codeHelper localHelper = new codeHelper();
				// The key names must match the paths loadConfig reads, such as
				// invoiceTemplate/texts/cCompanyBusinessName.
				KeyValuePair<string, string>[] attributes = {
					new KeyValuePair<string, string>("cCompanyBusinessName", cCompanyBusinessName),
					new KeyValuePair<string, string>("cBusinessAddress", cBusinessAddress),
					new KeyValuePair<string, string>("cImagePath", cImagePath),
					new KeyValuePair<string, string>("cAdditionalText", cAdditionalText)
				};
				XmlElement elemMessage = localHelper.buildSimpleXmlElement(xDomDoc, "texts", new KeyValuePair<string, string>("", ""), attributes);
				
				rootElement.AppendChild(elemMessage);

                // Nothing is written when the list is empty. loadConfig's SelectNodes then finds
                // no textobject nodes and adds no objects.
                if (textObjects.Count > 0)
                {
                    XmlElement textObjectsElement = xDomDoc.CreateElement("textObjects");
                    // loadConfig does not read count. It walks the textobject nodes themselves.
                    textObjectsElement.SetAttribute("count", textObjects.Count.ToString());
                    foreach (textObject currObject in textObjects)
                    {
                        XmlElement itemElement = xDomDoc.CreateElement("textobject");
                        XmlElement fontElement = localHelper.XmlSerializeFont(xDomDoc, currObject.font, "font");
                        XmlElement positionElement = localHelper.XMLSerializeRectangle(xDomDoc, currObject.position, "position");
                        XmlElement textElement = xDomDoc.CreateElement("text");
                        textElement.AppendChild(xDomDoc.CreateTextNode(currObject.text));

                        itemElement.AppendChild(fontElement);
                        itemElement.AppendChild(positionElement);
                        itemElement.AppendChild(textElement);

                        textObjectsElement.AppendChild(itemElement);
                    }

                    rootElement.AppendChild(textObjectsElement);
                }

				// bool.ToString gives "True" or "False", which bool.Parse in loadConfig accepts.
				attributes = new KeyValuePair<string, string>[]{
					new KeyValuePair<string, string>("itemNumberColumn", itemNumberColumn.ToString()),
					new KeyValuePair<string, string>("itemNameColumn", itemNameColumn.ToString()),
					new KeyValuePair<string, string>("vatColumn", vatColumn.ToString()),
					new KeyValuePair<string, string>("printDispatchID", printDispatchID.ToString()),
					new KeyValuePair<string, string>("printOrderID", printOrderID.ToString()),
					new KeyValuePair<string, string>("printPostCode", printPostCode.ToString()),
					new KeyValuePair<string, string>("printPaymentReference", printPaymentReference.ToString())
				};
				XmlElement optionsElement = localHelper.buildSimpleXmlElement(xDomDoc, "options", new KeyValuePair<string, string>("", ""), attributes);
				rootElement.AppendChild(optionsElement);

				XmlElement fontsElement = localHelper.XmlSerializeFont(xDomDoc, businessAddressFont, "businessAddressFont");
				rootElement.AppendChild(fontsElement);
				
				fontsElement = localHelper.XmlSerializeFont(xDomDoc, postAddressFont, "postAddressFont");
				rootElement.AppendChild(fontsElement);

				fontsElement = localHelper.XmlSerializeFont(xDomDoc, itemListFont, "itemListFont");
				rootElement.AppendChild(fontsElement);

				fontsElement = localHelper.XmlSerializeFont(xDomDoc, summaryFont, "summaryFont");
				rootElement.AppendChild(fontsElement);

				fontsElement = localHelper.XmlSerializeFont(xDomDoc, additionalTextFont, "additionalTextFont");
				rootElement.AppendChild(fontsElement);


				XmlElement rectanglesElement = localHelper.XMLSerializeRectangle(xDomDoc, businessAddrssPosition, "businessAddrssPosition");
				rootElement.AppendChild(rectanglesElement);

				rectanglesElement = localHelper.XMLSerializeRectangle(xDomDoc, postAddressPosition, "postAddressPosition");
				rootElement.AppendChild(rectanglesElement);

				rectanglesElement = localHelper.XMLSerializeRectangle(xDomDoc, additionalTextPosition, "additionalTextPosition");
				rootElement.AppendChild(rectanglesElement);

				rectanglesElement = localHelper.XMLSerializeRectangle(xDomDoc, barcodePrinterPosition, "barcodePrinterPosition");
				rootElement.AppendChild(rectanglesElement);

				rectanglesElement = localHelper.XMLSerializeRectangle(xDomDoc, itemListPosition, "itemListPosition");
				rootElement.AppendChild(rectanglesElement);

				rectanglesElement = localHelper.XMLSerializeRectangle(xDomDoc, logoPosition, "logoPosition");
				rootElement.AppendChild(rectanglesElement);

				XmlElement imagesElement = xDomDoc.CreateElement("Images");
				XmlElement logoImageElement = xDomDoc.CreateElement("LogoImage");
				// An empty LogoImage element stands for no logo. loadConfig checks for the empty
				// string and skips decoding.
				if (imgLogoImage != null)
				{
					// The logo is stored as JPEG, which has no alpha channel, so any transparency
					// in the image is not kept.
					logoImageElement.AppendChild(xDomDoc.CreateTextNode(Convert.ToBase64String(PictureInBytes(), 0, PictureInBytes().Length)));
				}
				else
				{
					logoImageElement.AppendChild(xDomDoc.CreateTextNode(""));
				}
				imagesElement.AppendChild(logoImageElement);
				rootElement.AppendChild(imagesElement);
				xDomDoc.Save(configPath);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Could not save the current label template. Reason: " + ex.Message, "Save configuration failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Encodes the logo as JPEG through a temporary Bitmap copy. It returns null when no logo
		/// is set.
		/// </summary>
		private byte[] PictureInBytes()
		{
			if (imgLogoImage != null)
			{
				Bitmap newBitmap = new Bitmap(imgLogoImage);
				System.IO.MemoryStream stream = new System.IO.MemoryStream();
				newBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
				byte[] bytes = stream.GetBuffer();
				newBitmap.Dispose();
				stream.Close();
				return bytes;
			}
			else
				return null;
		}
		#endregion 
		#region "Loading Configuration"
		/// <summary>
		/// The checks run in order: the file exists, the document has nodes, the root is named
		/// invoiceTemplate, and the version is not newer. Each failure shows a message box and
		/// returns before any field changes. An exception later on shows a message, but the fields
		/// already assigned keep their new values.
		/// </summary>
		public void loadConfig(string fileName)
		{
			try
			{
				if (!System.IO.File.Exists(fileName))
				{
					MessageBox.Show("File " + fileName + " does not exist or access denied", "File does not exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				XmlTextReader xmlReader = new XmlTextReader(fileName);
				// With no resolver, external DTDs and entities are not fetched while the file is
				// read.
				xmlReader.XmlResolver = null;
				xmlReader.Read();
				XmlDocument xmlDom = new XmlDocument();
				xmlDom.XmlResolver = null;
				xmlDom.Load(xmlReader);
				xmlReader.Close();

				// The root element must be the first child loaded, since ChildNodes[0] is the node
				// checked for the name and the version.
				if (xmlDom.ChildNodes.Count == 0)
				{
					MessageBox.Show("The template is incorrect format or corrupted", "Incorrect format.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (xmlDom.ChildNodes[0].LocalName != "invoiceTemplate")
				{
					MessageBox.Show("The template is incorrect format or corrupted. Make sure you have loaded the correct template.", "Incorrect format.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The version is parsed with the invariant culture, so "1.0" reads the same under
				// any locale. "1.0" passes against 1.000 and "1.1" is rejected. A missing ver
				// attribute throws, which the catch below reports.
				if (double.Parse(xmlDom.ChildNodes[0].Attributes["ver"].Value, System.Globalization.CultureInfo.InvariantCulture) > version)
				{
					MessageBox.Show("Incorrect template version. Software version is " + version.ToString() + " the template is crated for " + xmlDom.ChildNodes[0].Attributes["ver"].Value, "Version incorrect", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				codeHelper localHelper = new codeHelper();
				cCompanyBusinessName = localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/texts/cCompanyBusinessName");
				cImagePath = localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/texts/cImagePath");
				cBusinessAddress = localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/texts/cBusinessAddress");
				cAdditionalText = localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/texts/cAdditionalText");

				// bool.Parse throws on a missing node or non-boolean text. The outer handler
				// catches it after the texts above have already been replaced.
				itemNumberColumn = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/itemNumberColumn"));
				itemNameColumn = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/itemNameColumn"));
				vatColumn = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/vatColumn"));

				printDispatchID = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/printDispatchID"));
				printOrderID = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/printOrderID"));
				printPostCode = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/printPostCode"));
				printPaymentReference = bool.Parse(localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/options/printPaymentReference"));

				businessAddressFont = localHelper.getXMLNodeFont(xmlDom.SelectSingleNode("invoiceTemplate/businessAddressFont"));
				postAddressFont = localHelper.getXMLNodeFont(xmlDom.SelectSingleNode("invoiceTemplate/postAddressFont"));
				itemListFont = localHelper.getXMLNodeFont(xmlDom.SelectSingleNode("invoiceTemplate/itemListFont"));
				summaryFont = localHelper.getXMLNodeFont(xmlDom.SelectSingleNode("invoiceTemplate/summaryFont"));
				additionalTextFont = localHelper.getXMLNodeFont(xmlDom.SelectSingleNode("invoiceTemplate/additionalTextFont"));

				businessAddrssPosition = localHelper.getXMLNodeRectangle(xmlDom.SelectSingleNode("invoiceTemplate/businessAddrssPosition"));
				postAddressPosition = localHelper.getXMLNodeRectangle(xmlDom.SelectSingleNode("invoiceTemplate/postAddressPosition"));
				additionalTextPosition = localHelper.getXMLNodeRectangle(xmlDom.SelectSingleNode("invoiceTemplate/additionalTextPosition"));
				barcodePrinterPosition = localHelper.getXMLNodeRectangle(xmlDom.SelectSingleNode("invoiceTemplate/barcodePrinterPosition"));
				itemListPosition = localHelper.getXMLNodeRectangle(xmlDom.SelectSingleNode("invoiceTemplate/itemListPosition"));
				logoPosition = localHelper.getXMLNodeRectangle(xmlDom.SelectSingleNode("invoiceTemplate/logoPosition"));

				XmlNodeList textObjects = xmlDom.SelectNodes("invoiceTemplate/textObjects/textobject");
				foreach (XmlNode row in textObjects)
				{
					string objectText = "";
					// These are the values a text object gets when its font, text or position
					// child is missing. Child elements with other names are ignored.
					Font objectFont = this.AppBase.ApplicationSettings.defaultFont;
					Rectangle objectPosition = new Rectangle(0, 0, 0, 0);

					if (row.HasChildNodes)
					{
						foreach (XmlNode objectData in row.ChildNodes)
						{
							switch (objectData.Name)
							{
								case "font":
									objectFont = localHelper.getXMLNodeFont(objectData);
									break;
								case "text":
									objectText = objectData.InnerText;
									break;
								case "position":
									objectPosition = localHelper.getXMLNodeRectangle(objectData);
									break;
							}
						}
					}
					this.textObjects.Add(new textObject(objectPosition, objectText, objectFont));
				}

				// The logo is replaced only when the element has content. Otherwise the logo
				// already held stays.
				string imageString = localHelper.getXMLNodeString(xmlDom, "invoiceTemplate/Images/LogoImage");
				if (imageString != "")
				{
					// The MemoryStream is not closed because GDI+ needs the source stream to stay
					// open for the lifetime of an image made by Image.FromStream.
					this.LogoImage = Image.FromStream(new System.IO.MemoryStream(Convert.FromBase64String(imageString)));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Error occured parsing XML label specification template " + ex.Message, "Error parsing xml", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion 
		#endregion 
		#region "Printing functions"
		/// <summary>
		/// Draws one page and returns the item rows that did not fit, or an empty array once every
		/// row and the summary have been printed. The caller repeats with the returned array to
		/// print further pages. The logo is drawn before the company name, so the name appears on
		/// top of it.
		/// </summary>
		public structures.ItemData[] getSheet(Graphics drawSheet, structures.ItemData[] itemList, structures.LabelData postAddress, bool borders, bool printSummary, double totalSum, string setCurrency, double postage, double actualPostage, bool exemptActualPostage)
		{
			drawSheet.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			cCurrency = setCurrency;
			
			if (imgLogoImage != null)
			{
				// Width and height are reduced separately, so the aspect ratio is not kept. A
				// 400x300 logo in a 200x150 rectangle becomes 200x300 and then 200x150. The result
				// is assigned to the field, so the resize lasts.
				if (imgLogoImage.Width > logoPosition.Width)
				{
                    imgLogoImage = imgLogoImage.GetThumbnailImage(logoPosition.Width, imgLogoImage.Height, null, IntPtr.Zero);
                }

				if (imgLogoImage.Height > logoPosition.Height)
				{
                    imgLogoImage = imgLogoImage.GetThumbnailImage(imgLogoImage.Width, logoPosition.Height, null, IntPtr.Zero);
                }

				drawSheet.DrawImage(imgLogoImage, new Rectangle(logoPosition.Left, logoPosition.Top, imgLogoImage.Width, imgLogoImage.Height));
			}

            // The company name goes into the logo rectangle and is fitted there by shrinking
            // companyNameFont.
            if (cCompanyBusinessName != "") placeTextIntoLocation(drawSheet, logoPosition, cCompanyBusinessName, companyNameFont);
			placeTextIntoLocation(drawSheet, businessAddrssPosition, cBusinessAddress, businessAddressFont);
			placeTextIntoLocation(drawSheet, postAddressPosition, postAddress.address, postAddressFont);

            if (cAdditionalText != "")
            {
                placeTextIntoLocation(drawSheet, additionalTextPosition, cAdditionalText, additionalTextFont);
            }

            foreach (textObject currText in this.textObjects)
            {
                placeTextIntoLocation(drawSheet, currText.position, localParser(currText.text), currText.font);
            }
			
			// Items are drawn before the barcodes, and the barcodes are drawn on every page,
			// whether or not rows remain.
			structures.ItemData[] returnValue = printItems(drawSheet, itemList, printSummary, totalSum, postage, actualPostage, exemptActualPostage);
			printBarcodes(drawSheet, postAddress);

			return returnValue;
		}
		
		/// <summary>
		/// Draws a header row and one row per item, with a line under each. It returns the
		/// unprinted rows when the area fills up, and otherwise draws the summary below the last
		/// row and returns an empty array.
		/// </summary>
		private structures.ItemData[] printItems(Graphics drawSheet, structures.ItemData[] itemList, bool printSummary, double totalSum, double postage, double actualPostage, bool exemptActualPostage)
		{
			// The column widths are percentages of the list width: number 20, name 50, quantity
			// 15, total 15. A hidden column is negated and its share is spread over the visible
			// ones.
			int[] sizeDivider = new int[]{20, 50, 15, 15};
			//Calculate width percentages.
			if (!itemNumberColumn)
			{
				sizeDivider[0] *= -1;
			}
			if (!itemNameColumn)
			{
				sizeDivider[1] *= -1;
			}
			int count	= 0;
			for (int i = 0; i < sizeDivider.Length; i++)
			{
				if (sizeDivider[i] > 0)
				{
					count++;
				}
			}

			// With the name hidden, count is 3 and each visible column gains 50 / 3 = 16, giving
			// 36, 31 and 31, which is 98% after integer division. With both hidden, quantity and
			// total each gain 10 and then 25, giving 50 and 50.
			for (int i = 0; i < sizeDivider.Length; i++)
			{
				if (sizeDivider[i] < 0)
				{
					for (int j = 0; j < sizeDivider.Length; j++)
					{
						if (sizeDivider[j] > 0)
						{
							sizeDivider[j] += (sizeDivider[i] * -1) / count;
						}
					}
				}
			}

			// Sizes are measured on a 1x1 bitmap's Graphics, so they follow that bitmap's
			// resolution rather than drawSheet's.
			Graphics measureString = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));
			SizeF sizeText = new SizeF(0, 0);

			// left moves across the columns of a row, and height records the tallest cell so that
			// top can move to the next row.
			int top = itemListPosition.Top;
			int left = itemListPosition.Left;
			int height = 0;
			int width = 0;

			if (itemNumberColumn)
			{
				sizeText = measureString.MeasureString("Item Number", itemListFont);
				placeTextIntoLocation(drawSheet, new Rectangle(left, top, (int)(itemListPosition.Width *(sizeDivider[0] / 100.0)), (int)sizeText.Height), "Item Number", itemListFont);
				left += (int)(itemListPosition.Width * (sizeDivider[0] / 100.0));
				if ((int)sizeText.Height > height)
					height = (int)sizeText.Height;
			}

			// The name is drawn with DrawString into a fixed width rather than shrunk, so a long
			// name wraps. MeasureString with that width returns the wrapped height.
			if (itemNameColumn)
			{
				width = (int)(itemListPosition.Width *(sizeDivider[1] / 100.0));
				sizeText = measureString.MeasureString("Item Name", itemListFont, width);
				drawSheet.DrawString("Item Name", itemListFont, Brushes.Black, new Rectangle(left, top, width, (int)sizeText.Height));
				left += width;
				if ((int)sizeText.Height > height)
					height = (int)sizeText.Height;
			}

			// The quantity and total columns are always printed, whatever the column flags are.
			width = (int)(itemListPosition.Width *(sizeDivider[2] / 100.0));
			sizeText = measureString.MeasureString("Quantity", itemListFont);
			placeTextIntoLocation(drawSheet, new Rectangle(left, top, width, (int)sizeText.Height), "Quantity", itemListFont);
			left += width;
			if ((int)sizeText.Height > height)
				height = (int)sizeText.Height;

			width = (int)(itemListPosition.Width * (sizeDivider[3] / 100.0));
			sizeText = measureString.MeasureString("Total per Item", itemListFont);
			placeTextIntoLocation(drawSheet, new Rectangle(left, top, width, (int)sizeText.Height), "Total per Item", itemListFont);
			// linePos records the left edge of the total column. The summary amounts are aligned
			// to it later.
			int linePos = left;
			left += width;
			if ((int)sizeText.Height > height)
				height = (int)sizeText.Height;

			// The header row ends here, and the black line is drawn under its tallest cell.
			top += height;

			drawSheet.DrawLine(Pens.Black, new Point(itemListPosition.Left, top), new Point(itemListPosition.Left + itemListPosition.Width, top));
			for (int i = 0; i < itemList.Length; i++)
			{
				left = itemListPosition.Left;
				height = 0;
				width = 0;

				if (itemNumberColumn)
				{
					sizeText = measureString.MeasureString(itemList[i].itemNumber, itemListFont);
					placeTextIntoLocation(drawSheet, new Rectangle(left, top, (int)(itemListPosition.Width *(sizeDivider[0] / 100.0)), (int)sizeText.Height), itemList[i].itemNumber, itemListFont);
					left += (int)(itemListPosition.Width * (sizeDivider[0] / 100.0));
					if ((int)sizeText.Height > height)
						height = (int)sizeText.Height;
				}
				if (itemNameColumn)
				{
					width = (int)(itemListPosition.Width *(sizeDivider[1] / 100.0));
					sizeText = measureString.MeasureString(itemList[i].itemTitle, itemListFont, width);
					// The 5 extra pixels give the wrapped name room below its measured height.
					drawSheet.DrawString(itemList[i].itemTitle, itemListFont, Brushes.Black, new Rectangle(left, top, width, (int)sizeText.Height + 5));
					left += width;
					if ((int)sizeText.Height > height)
						height = (int)sizeText.Height;
				}
				
				width = (int)(itemListPosition.Width *(sizeDivider[2] / 100.0));
				sizeText = measureString.MeasureString(itemList[i].quantity.ToString(), itemListFont);
				placeTextIntoLocation(drawSheet, new Rectangle(left, top, width, (int)sizeText.Height), itemList[i].quantity.ToString(), itemListFont);
				left += width;
				if ((int)sizeText.Height > height)
					height = (int)sizeText.Height;

				width = (int)(itemListPosition.Width * (sizeDivider[3] / 100.0));
				// The amount is quantity × itemPrice formatted with N2 and followed by the
				// currency text. For example, 3 × 12.5 gives "37.50" plus cCurrency, with group
				// separators from the current culture.
				sizeText = measureString.MeasureString((itemList[i].quantity * itemList[i].itemPrice).ToString("N2") + " " + cCurrency, itemListFont);
				placeTextIntoLocation(drawSheet, new Rectangle(left, top, width, (int)sizeText.Height), (itemList[i].quantity * itemList[i].itemPrice).ToString("N2") + " " + cCurrency, itemListFont);
				linePos = left;
				left += width;
				if ((int)sizeText.Height > height)
					height = (int)sizeText.Height;

				// Rows are separated by 5 pixels, and a gray line is drawn in the gap.
				top = top + height + 5;
			
				drawSheet.DrawLine(Pens.Gray, new Point(itemListPosition.Left, top), new Point(itemListPosition.Left + itemListPosition.Width, top));

				// The height of the row just drawn stands in for the height of the next row. Once
				// the next row might cross the bottom of the item list area, the rows after this
				// one are returned for a further page. This row has already been printed. The
				// last row never breaks, so the summary below is still reached.
				if (i < itemList.Length - 1 && top + height > ItemListPosition.Top + ItemListPosition.Height)
				{
					// The length is itemList.Length - 1 - i, the rows after this one.
					structures.ItemData[] returnArray = new structures.ItemData[itemList.Length - 1 - i];
					for (int j = i + 1; j < itemList.Length; j++)
					{
						returnArray[j - (i + 1)] = itemList[j];
					}

					return returnArray;
				}
			}

			// This is reached only when every remaining row fitted on this page, because a page
			// break returns earlier.
			if (printSummary)
			{
				ArrayList printArray = new ArrayList();

				// totalSum is taken to include the full postage. The postage is removed and only
				// the taxable part is added back. With a total of 120, postage of 20, actual
				// postage of 15 and exemptActualPostage set, the printed total is 100 + 5 = 105.
				totalSum -= postage;
				double taxablePostage = postage;
				// If the actual postage equals or exceeds the postage charged, the whole postage
				// stays taxable. With postage 10 and actual postage 12, all 10 is added back.
				if (exemptActualPostage && postage - actualPostage > 0)
				{
					taxablePostage = postage - actualPostage;
				}

				// Postage lines appear only when some postage was charged.
				if (postage > 0)
				{
					printArray.Add(new string[]{"Postage paid: ", postage.ToString("N2") + " " + cCurrency});
					if (exemptActualPostage && postage - actualPostage > 0)
					{
						printArray.Add(new string[]{"Taxable postage: ", (postage - actualPostage).ToString("N2") + " " + cCurrency});
					}
				}

				totalSum += taxablePostage;

				if (vatColumn)
				{
					// VAT is treated as contained in the total, not added on top. A total of 200
					// at 17.5% gives VAT of 29.79 and a sub total of 170.21, which add back up to
					// 200.
					double preVAT = System.Math.Round(totalSum / (1 + (VAT / 100)), 2);
					printArray.Add(new string[]{"Sub total:", preVAT.ToString("N2") + " " + cCurrency});
					// The VAT is taken as the total minus the rounded sub total, so the two
					// printed lines always add up to the printed total.
					printArray.Add(new string[]{"VAT at " + VAT.ToString("N2") + "%", System.Math.Round(totalSum - preVAT, 2).ToString("N2") + " " + cCurrency});
				}
				printArray.Add(new string[]{"Total: ", totalSum.ToString("N2") + " " + cCurrency});

				// The labels share one width, the amounts share another, and every summary line
				// uses the tallest measured height.
				int maxWidth = 0;
				int maxHeight = 0;
				int maxSumWidth = 0;
				foreach (string[] strngArray in printArray)
				{

					measureString = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));

					sizeText = measureString.MeasureString(strngArray[0], summaryFont, itemListPosition.Width);
					if ((int)sizeText.Width > maxWidth)
						maxWidth = (int)sizeText.Width;
					if ((int)sizeText.Height > maxHeight)
						maxHeight = (int)sizeText.Height;

					SizeF sizeSum = measureString.MeasureString(strngArray[1], summaryFont, itemListPosition.Width);
					if ((int)sizeSum.Width > maxSumWidth)
						maxSumWidth = (int)sizeSum.Width + 5;
					if ((int)sizeSum.Height > maxHeight)
						maxHeight = (int)sizeSum.Height;               
				}

				foreach (string[] strnArray in printArray)
				{
					// The labels end 20 pixels left of linePos, and the amounts start at linePos,
					// so they line up under the total column.
					placeTextIntoLocation(drawSheet, new Rectangle(linePos - maxWidth - 20, top, maxWidth, maxHeight), strnArray[0], summaryFont);
					placeTextIntoLocation(drawSheet, new Rectangle(linePos, top, maxSumWidth, maxHeight), strnArray[1], summaryFont);
					top += maxHeight;
				}
			}

			// An empty array tells the caller that nothing is left to print.
			return new structures.ItemData[]{};
		}
		
		/// <summary>
		/// Shrinks the font one point at a time until the measured text fits both the width and the
		/// height, with both compared as truncated integers. At 1 point or below the loop stops,
		/// and the text is drawn at that size even if it still doesn't fit. For example, 10-point
		/// text that fits at 8 points is drawn at 8.
		/// </summary>
		private void placeTextIntoLocation(Graphics drawSheet, Rectangle position, string text, Font font)
		{
			Graphics measure = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));
			bool doneOK = false;

			while(font.Size > 1 && !doneOK)
			{
				SizeF size = measure.MeasureString(text, font);
				if ((int)size.Width > position.Width || (int)size.Height > position.Height)
				{
					font = new Font(font.FontFamily, font.Size - 1, font.Style);
				}
				else
				{
					doneOK = true;
				}
			}
			
			// Drawing into a rectangle wraps the text at its width and clips it to its bounds.
			drawSheet.DrawString(text, font, Brushes.Black, position);
		}
		
		/// <summary>
		/// Splits the barcode area into one slot per enabled barcode and draws each one in its
		/// slot. Each barcode starts 10 pixels after the width actually drawn by the previous one.
		/// </summary>
		private void printBarcodes(Graphics drawSheet, structures.LabelData invoiceDetails)
		{
			Font ThreeOfNineText = new Font(FontFamily.Families[0], 20, FontStyle.Regular);
            
			try
			{
				PrivateFontCollection fonts = new PrivateFontCollection();
				fonts.AddFontFile(AppBase.ApplicationSettings.currentDirectory + "\\FREE3OF9.TTF");
				FontFamily family = new FontFamily("Free 3 of 9", fonts);
				ThreeOfNineText = new Font(family, 34);
			} 
			catch {}

			int left = barcodePrinterPosition.Left;
			Font captionFont = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);

			int barcodeCount = 0;
			if (printDispatchID)
			{
				barcodeCount += 1;
			}
			if (printOrderID)
			{
				barcodeCount += 1;
			}
			if (printPaymentReference)
			{
				barcodeCount += 1;
			}
			if (printPostCode)
			{
				barcodeCount += 1;
			}

			// With no barcode enabled it returns here, which also keeps the division below from
			// dividing by zero.
			if (barcodeCount == 0)
			{
				return;
			}

			// An area 600 wide with 3 barcodes gives slots of 600 / 3 − 15 = 185. With 4 barcodes
			// it gives 150 − 20 = 130.
			Size slotSize = new Size(barcodePrinterPosition.Width / barcodeCount - (5 * barcodeCount), barcodePrinterPosition.Height);
			Size drawnSize;

			if (printDispatchID)
			{
				drawnSize = createBarCode(invoiceDetails.dispatchID, captionFont, drawSheet, new Rectangle(left, barcodePrinterPosition.Y, slotSize.Width, slotSize.Height));
				left += drawnSize.Width + 10;
			}

			if (printOrderID)
			{
				drawnSize = createBarCode(invoiceDetails.orderID, captionFont, drawSheet, new Rectangle(left, barcodePrinterPosition.Y, slotSize.Width, slotSize.Height));
				left += drawnSize.Width + 10;
			}

			if (printPaymentReference)
			{
				drawnSize = createBarCode(invoiceDetails.paymentReference, captionFont, drawSheet, new Rectangle(left, barcodePrinterPosition.Y, slotSize.Width, slotSize.Height));
				left += drawnSize.Width + 10;
			}

			if (printPostCode)
			{
				drawnSize = createBarCode(invoiceDetails.postCode, captionFont, drawSheet, new Rectangle(left, barcodePrinterPosition.Y, slotSize.Width, slotSize.Height));
				left += drawnSize.Width + 10;
			}
		}

		/// <summary>
		/// Draws the text as a Code 39 barcode with a caption of plain text below it. The barcode
		/// font and the caption font are shrunk independently until each fits the given rectangle.
		/// The return value has the wider of the two widths and the sum of their heights.
		/// </summary>
		private Size createBarCode(string text, Font theFont, Graphics drawSheet, Rectangle position)
		{
			// This runs for every barcode, so the installed-font check repeats each time one is
			// drawn.
			MakeSureFontExists();

			Font ThreeOfNineText = new Font("3 of 9 Barcode", 25);

			// If the font still isn't installed, it is loaded from the application's file into a
			// private collection for this call.
			if (ThreeOfNineText.Name != "3 of 9 Barcode")
			{
				PrivateFontCollection fonts = new PrivateFontCollection();
				fonts.AddFontFile(AppBase.ApplicationSettings.currentDirectory + "\\3OF9.TTF");
				FontFamily family = new FontFamily("3 of 9 Barcode", fonts);
				ThreeOfNineText = new Font(family, 25);
			}

			Font captionFont = new Font("Times New Roman", 10);
			// This measures once before the loop, so totalSize has a value even if the loop body
			// never runs.
			SizeF barCodeSize = drawSheet.MeasureString("*" + text + "*", ThreeOfNineText);
			SizeF textSize = drawSheet.MeasureString(text, captionFont);
			Size totalSize = new Size(Math.Max((int)textSize.Width, (int)barCodeSize.Width), (int)textSize.Height + (int)barCodeSize.Height);
			bool doneOK = false;
			while(ThreeOfNineText.Size > 1 && !doneOK)
			{
				// Both sizes are measured again on each pass, so the final values belong to the
				// fonts that are drawn.
				barCodeSize = drawSheet.MeasureString("*" + text + "*", ThreeOfNineText);
				textSize = drawSheet.MeasureString(text, captionFont);
				totalSize = new Size(Math.Max((int)textSize.Width, (int)barCodeSize.Width), (int)textSize.Height + (int)barCodeSize.Height);
				if ((int)barCodeSize.Width > position.Width || (int)barCodeSize.Height > position.Height ||
						(int)textSize.Width > position.Width || (int)textSize.Height > position.Height)
				{
					if ((int)barCodeSize.Width > position.Width || (int)barCodeSize.Height > position.Height)
					{
						ThreeOfNineText = new Font(ThreeOfNineText.FontFamily, ThreeOfNineText.Size - 1, ThreeOfNineText.Style);
					}
					if ((int)textSize.Width > position.Width || (int)textSize.Height > position.Height)
					{
						captionFont = new Font(captionFont.FontFamily, captionFont.Size - 1, captionFont.Style);
					}
				}
				else
				{
					doneOK = true;
				}
			}

			// The asterisks are the Code 39 start and stop characters. The barcode is drawn from
			// the top-left point without clipping.
			drawSheet.DrawString("*" + text + "*", ThreeOfNineText, Brushes.Black, new Point(position.X, position.Y));
			// position is a struct copy, so moving Y only sets where the caption goes below the
			// barcode and does not affect the caller's rectangle.
			position.Y += (int)(barCodeSize.Height);
			drawSheet.DrawString(text, captionFont, Brushes.Black, new Point(position.X, position.Y));

			return totalSize;
		}
	
		/// <summary>
		/// Renders the text onto a transparent bitmap sized to its measurement plus 3 pixels and
		/// drawn at an offset of 2. It returns a thumbnail copy at the same size.
		/// </summary>
		private Image createAddressLabel(string text, int theWidth, int theHeight, Font font)
		{
			Graphics measureString = Graphics.FromImage(new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb));
			SizeF sizeText = measureString.MeasureString(text, font);

			Bitmap returnImage = new Bitmap((int)sizeText.Width + 3, (int)sizeText.Height + 3, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Graphics drawSheet = Graphics.FromImage(returnImage);
			drawSheet.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			drawSheet.DrawString(text, font, Brushes.Black, 2, 2);
			
			Image returnValue = returnImage.GetThumbnailImage(returnImage.Width, returnImage.Height, null, IntPtr.Zero);
			return returnValue;
		}
		
		#region "Parsing Functions"
		/// <summary>
		/// Expands the date placeholders in text objects. The Date form gives a two-digit day, the
		/// current culture's abbreviated month name and a four-digit year. The DateTime form adds
		/// hh:mm on a 12-hour clock with no AM/PM marker. "[%Date%]" is not a substring of
		/// "[%DateTime%]", so the order of the two replacements doesn't matter.
		/// </summary>
		private string localParser(string stringIn) 
		{
			stringIn = stringIn.Replace("[%Date%]", DateTime.Today.ToString("dd MMM yyyy"));
			stringIn = stringIn.Replace("[%DateTime%]", DateTime.Now.ToString("dd MMM yyyy hh:mm"));

			return stringIn;
        }
		#endregion 
		#endregion 
	}
}
