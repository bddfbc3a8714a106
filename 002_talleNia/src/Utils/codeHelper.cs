/*
 * Gathers helpers that move application values to and from text. It turns fonts and rectangles
 * into XML elements and back, reads and writes a '&'-separated key=value line format with marker
 * escaping, converts images to bytes and back, and builds order and dispatch identifiers. The
 * serialize methods write the same child element names that the matching getXMLNode readers look
 * up, so renaming a tag on one side breaks the round trip. getParametersFromLine and
 * buildParamLine are the decoding and encoding halves of the line format. The database helpers
 * open and close their own OLE DB connection on each call, using the connection string held by
 * ApplicationBase.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Data.OleDb;
using talleNia.Base;
using System.Collections;
using System.IO;
using System.Drawing;

namespace talleNia.Utils
{
    class codeHelper
    {
        /// <summary>
        /// The attribute is set only when both its name and value are non-empty. Each parameter
        /// pair becomes a child element named by its Key, holding its Value as text, in array
        /// order; an empty array yields a bare element.
        /// </summary>
        public XmlElement buildSimpleXmlElement(XmlDocument xmlDom, string elementName, KeyValuePair<string, string> attributeAtt, KeyValuePair<string, string>[] parameters)
        {
            XmlElement el = xmlDom.CreateElement(elementName);
            if (attributeAtt.Key != "" && attributeAtt.Value != "")
            {
                el.SetAttribute(attributeAtt.Key, attributeAtt.Value);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                XmlElement childEl = xmlDom.CreateElement(parameters[i].Key);
                childEl.AppendChild(xmlDom.CreateTextNode(parameters[i].Value));
                el.AppendChild(childEl);
            }
            return el;
        }

        /// <summary>
        /// Returns the value of the first child of the selected node, which is the text of an
        /// element with plain text content; an element with no children yields an empty string.
        /// </summary>
        public string getXMLNodeString(XmlDocument doc, string path)
        {
            if (doc.SelectSingleNode(path).ChildNodes.Count > 0)
            {
                return doc.SelectSingleNode(path).ChildNodes[0].Value;
            }
            else return "";
        }

        public static System.Guid stringToGuid(string a)
        {
            return new System.Guid(a);
        }

        public static int generateOrderID(ApplicationBase appBase)
        {
            OleDbConnection con = new OleDbConnection(appBase.ApplicationSettings.ConnectionStringOLEDB);
            con.Open();
            // The stored procedure getNewOrderId fills the @orderId output parameter for the
            // current user; ExecuteScalar's own return value is ignored.
            OleDbCommand com = new OleDbCommand("getNewOrderId", con);
            com.CommandType = System.Data.CommandType.StoredProcedure;
            OleDbParameter userIdParam = com.Parameters.Add("@userId", OleDbType.Integer);
            userIdParam.Direction = System.Data.ParameterDirection.Input;
            userIdParam.Value = appBase.User.UserID;
            OleDbParameter outNewOrderId = com.Parameters.Add("@orderId", OleDbType.Integer);
            outNewOrderId.Direction = System.Data.ParameterDirection.Output;
            com.ExecuteScalar();
            // The result is the user ID's digits followed by the procedure's number, so user 12
            // with order 345 gives 12345. int.Parse throws an OverflowException once the joined
            // digits exceed int.MaxValue.
            int newGenOrderId = int.Parse(appBase.User.UserID.ToString() + outNewOrderId.Value.ToString());
            con.Close();
            return newGenOrderId;
        }

        public static System.Guid OrderIDFromString(ApplicationBase appBase, int orderId)
        {
            OleDbConnection con = new OleDbConnection(appBase.ApplicationSettings.ConnectionStringOLEDB);
            con.Open();
            OleDbCommand com = new OleDbCommand("getGuidFromOrderId", con);
            com.CommandType = System.Data.CommandType.StoredProcedure;
            OleDbParameter orderIdParam = com.Parameters.Add("@orderId", OleDbType.Integer);
            orderIdParam.Direction = System.Data.ParameterDirection.Input;
            orderIdParam.Value = orderId;
            OleDbParameter outOrderGuid = com.Parameters.Add("@retOrderGuid", OleDbType.Guid);
            outOrderGuid.Direction = System.Data.ParameterDirection.Output;
            com.ExecuteScalar();
            con.Close();

            // A DBNull output is reported as Guid.Empty, so callers test for Guid.Empty instead of
            // catching an exception.
            if (outOrderGuid.Value != System.DBNull.Value)
            {
                return (System.Guid)outOrderGuid.Value;
            }
            else return System.Guid.Empty;
        }

        public string newDispatchID(System.Guid orderID)
        {
            Random rnd = new Random();
            string mon = "0" + DateTime.Today.Month.ToString();
            // Substring(3) keeps only the last digit of the four-digit year.
            string yr = DateTime.Today.Year.ToString().Substring(3);
            string day = "0" + DateTime.Today.Day.ToString();
            // The layout is the year digit, a random digit from 0 to 8 (Next(9) excludes 9), the
            // two-digit month, another random digit, the two-digit day, then the GUID text. The
            // "0" prefix plus the last two characters pads the value, so month 3 gives "03" and
            // month 11 gives "11".
            return yr + rnd.Next(9).ToString() + mon.Substring(mon.Length - 2) + rnd.Next(9) + day.Substring(day.Length-2) +  orderID.ToString();
        }

        public Font getXMLNodeFont(XmlNode node)
        {
            Font font = new Font(System.Drawing.FontFamily.Families[0], 10);
            FontStyle style = FontStyle.Regular;
            try
            {
                // Each style flag comes from a Bold, Italic, Underline or Strikeout child parsed
                // as a boolean and ORed into the style; the family name and size are read last to
                // build the font.
                if (bool.Parse(node.SelectSingleNode("Bold").ChildNodes[0].Value))
                {
                    style |= FontStyle.Bold;
                }
                if (bool.Parse(node.SelectSingleNode("Italic").ChildNodes[0].Value))
                {
                    style |= FontStyle.Italic;
                }
                if (bool.Parse(node.SelectSingleNode("Underline").ChildNodes[0].Value))
                {
                    style |= FontStyle.Underline;
                }
                if (bool.Parse(node.SelectSingleNode("Strikeout").ChildNodes[0].Value))
                {
                    style |= FontStyle.Strikeout;
                }
                font= new Font(node.SelectSingleNode("FontFamilyName").ChildNodes[0].Value, float.Parse(node.SelectSingleNode("FontSize").ChildNodes[0].Value), style);
            }
            catch { throw new XmlException("Failed to parse font from configuration key " + node.LocalName); }
            // Any missing child or unparsable text surfaces as a single XmlException naming the
            // node, instead of the underlying null reference or format error.
            return font;
        }

        public KeyValue[] createKeyValueFromLine(string stringLine)
        {
            // Casts each KeyValue from getParametersFromLine into a typed array of the same length
            // and order.
            ArrayList split = this.getParametersFromLine(stringLine);
            KeyValue[] rtn = new KeyValue[split.Count];
            for (int i = 0; i < split.Count; i++)
            {
                rtn[i] = (KeyValue)split[i];
            }
            return rtn;
        }

        public System.Drawing.Rectangle getXMLNodeRectangle(XmlNode node)
        {
            System.Drawing.Rectangle rec = new System.Drawing.Rectangle(0, 0, 0, 0);
            try
            {

                // Unlike the font reader, a missing or unparsable x, y, width or height is
                // swallowed, and the empty 0,0,0,0 rectangle is returned.
                rec = new Rectangle(int.Parse(node.SelectSingleNode("x").ChildNodes[0].Value),
                    int.Parse(node.SelectSingleNode("y").ChildNodes[0].Value),
                    int.Parse(node.SelectSingleNode("width").ChildNodes[0].Value),
                    int.Parse(node.SelectSingleNode("height").ChildNodes[0].Value));
            }
            catch { }
            return rec;
        }

        public XmlElement XMLSerializeRectangle(XmlDocument xmlDom, System.Drawing.Rectangle rec, string tagName)
        {
            // Writes x, y, width and height children under the names that getXMLNodeRectangle
            // reads.
            XmlElement parentEl = xmlDom.CreateElement(tagName);
            XmlElement el;
            el = xmlDom.CreateElement("x");
            el.AppendChild(xmlDom.CreateTextNode(rec.X.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("y");
            el.AppendChild(xmlDom.CreateTextNode(rec.Y.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("width");
            el.AppendChild(xmlDom.CreateTextNode(rec.Width.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("height");
            el.AppendChild(xmlDom.CreateTextNode(rec.Height.ToString()));
            parentEl.AppendChild(el);
            return parentEl;
        }

        public XmlElement XmlSerializeFont(XmlDocument xmlDom, Font font)
        {
            // Uses "font" as the default wrapper tag.
            return XmlSerializeFont(xmlDom, font, "font");
        }

        public XmlElement XmlSerializeFont(XmlDocument xmlDom, Font font, string tagName)
        {
            XmlElement parentEl = xmlDom.CreateElement(tagName);
            XmlElement el;
            el = xmlDom.CreateElement("FontFamilyName");
            el.AppendChild(xmlDom.CreateTextNode(font.FontFamily.Name));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("FontSize");
            el.AppendChild(xmlDom.CreateTextNode(font.Size.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("Bold");
            // The flags are written through bool.ToString as "True" or "False", which bool.Parse
            // in getXMLNodeFont accepts. The size is formatted and later parsed in the current
            // culture.
            el.AppendChild(xmlDom.CreateTextNode(font.Bold.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("Italic");
            el.AppendChild(xmlDom.CreateTextNode(font.Italic.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("Underline");
            el.AppendChild(xmlDom.CreateTextNode(font.Underline.ToString()));
            parentEl.AppendChild(el);
            el = xmlDom.CreateElement("Strikeout");
            el.AppendChild(xmlDom.CreateTextNode(font.Strikeout.ToString()));
            parentEl.AppendChild(el);
            return parentEl;
        }

        public ArrayList getParametersFromLine(string theline)
        {
            ArrayList rtn = new ArrayList();
            foreach (string param in theline.Split('&'))
            {
                string[] keyVals = param.Split('=');
                // Only pieces that split into exactly two parts are kept. "a=1&b=x<[equals]>y"
                // gives (a,"1") and (b,"x=y"), while "c=1=2" or an empty piece is dropped, so an
                // empty line yields an empty list.
                if (keyVals.Length == 2)
                {
                    //replace removing to allow synthaxes to work.
                    keyVals[0] = keyVals[0].Replace("<[equals]>", "=");
                    // Markers are decoded only after splitting, so an escaped '=' or '&' survives
                    // the split intact.
                    keyVals[0] = keyVals[0].Replace("<[and]>", "&");
                    keyVals[1] = keyVals[1].Replace("<[equals]>", "=");
                    keyVals[1] = keyVals[1].Replace("<[and]>", "&");
                    rtn.Add(new KeyValue(keyVals[0], keyVals[1]));
                }
            }
            return rtn;

        }

        public string buildParamLine(ArrayList paramList)
        {
            string rtn = "";
            foreach (KeyValue pair in paramList)
            {
                string key, val;
                key = pair.key;
                //get rid of the synthax so to allow rule processing
                key = key.Replace("=", "<[equals]>");
                key = key.Replace("&", "<[and]>");
                val = pair.val;
                val = val.Replace("=", "<[equals]>");
                val = val.Replace("&", "<[and]>");
                // The separator is added only before the second and later pairs.
                if (rtn.Length > 0) { rtn += "&"; }
                rtn += key + "=" + val;
            }
            return rtn;
        }

        public string findKeyValue(string key, ArrayList config)
        {
            // A linear, case-sensitive search that returns the first matching pair's value; a
            // missing key and an empty value both return an empty string.
            for (int i = 0; i < config.Count; i++)
            {
                if (((KeyValue)config[i]).key == key)
                {
                    return ((KeyValue)config[i]).val;
                }
            }
            return "";
        }
        public static byte[] ConvertImageToByteArray(System.Drawing.Image imageToConvert, System.Drawing.Imaging.ImageFormat formatOfImage)
        {
            byte[] Ret;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Encodes the image into an in-memory stream in the given format and returns
                    // that stream's bytes.
                    imageToConvert.Save(ms, formatOfImage); Ret = ms.ToArray();
                }
            }
            catch (Exception) { throw; }
            return Ret;
        }
        public static System.Drawing.Image ConvertByteAttayToImage(byte[] myByteArray)
        {
            System.Drawing.Image returnImage;
            using (MemoryStream ms = new MemoryStream(myByteArray, 0, myByteArray.Length))
            {
                // The stream wraps the same array, so this write overwrites it byte for byte.
                // Position is then reset so that decoding starts at the first byte.
                ms.Write(myByteArray, 0, myByteArray.Length);
                ms.Position = 0;
                using (System.Drawing.Image decoded = System.Drawing.Image.FromStream(ms, true))
                {
                    // GDI+ needs the source stream to stay alive for an image created by
                    // FromStream. Copying it into a new Bitmap keeps the result usable after both
                    // the decoded image and the stream are disposed.
                    returnImage = new Bitmap(decoded);
                }
                ms.Close();
            }
            return returnImage;
        }

    }
}
