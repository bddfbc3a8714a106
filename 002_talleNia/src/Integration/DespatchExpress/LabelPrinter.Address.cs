using System;
using System.Collections.Generic;

namespace talleNia.Integration.DespatchExpress
{
    public partial class LabelPrinter
    {
        /// <summary>
        /// Splits the order's shipping address (one part a line, as the payment and eBay imports
        /// write it) into the fields of the Despatch Express data file. The name, post code and
        /// country have fields of their own and are left out; a first line without a house number
        /// is taken as the company when more lines follow.
        /// </summary>
        private void transactionToAddress(Data.OrderManagement.OrderRow orderRow, out string buildingNumber, out string streetName, out string town, out string county, out string company)
        {
            buildingNumber = streetName = town = county = company = "";
            List<string> lines = new List<string>();
            foreach (string part in orderRow.cShippingAddress.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string line = part.Trim();
                if (line == "" || string.Equals(line, orderRow.cFullName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(line, orderRow.cPostCode, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(line, orderRow.cCountry, StringComparison.OrdinalIgnoreCase))
                    continue;
                lines.Add(line);
            }
            if (lines.Count > 2 && !char.IsDigit(lines[0][0]))
            {
                company = lines[0];
                lines.RemoveAt(0);
            }
            if (lines.Count == 0) return;

            string street = lines[0];
            int numberEnd = 0;
            while (numberEnd < street.Length && !char.IsWhiteSpace(street[numberEnd]) && street[numberEnd] != ',') numberEnd++;
            if (char.IsDigit(street[0]))
            {
                buildingNumber = street.Substring(0, numberEnd);
                streetName = street.Substring(numberEnd).TrimStart(' ', ',');
            }
            else
            {
                streetName = street;
            }

            // The town and county are the last two lines; any lines between them and the street
            // belong to the street.
            if (lines.Count == 2)
            {
                town = lines[1];
            }
            else if (lines.Count > 2)
            {
                town = lines[lines.Count - 2];
                county = lines[lines.Count - 1];
                for (int i = 1; i < lines.Count - 2; i++) streetName += ", " + lines[i];
            }
        }
    }
}
