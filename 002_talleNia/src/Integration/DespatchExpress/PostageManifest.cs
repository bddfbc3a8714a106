/*
 * Holds the print options for a postage manifest and copies them to and from the application's
 * settings store, under the sections POSTAGE and POSTAGE_COLS. Both methods use the SQL connection
 * string from the ApplicationBase passed in. getManifestConfig reads each stored value over the
 * field defaults, and saveManifestConfig writes the same keys back as text, so the key names in
 * the two methods must stay matched. ColumnSelection holds one flag per manifest column, and
 * PrintMethod chooses between separate pages and rolling output.
 */
using System;
using System.Drawing;
using talleNia.Data.BL;
using talleNia.Base;

namespace talleNia.Integration.DespatchExpress
{
    # region Postage Manifest

    public class PostageManifest
    {
        /// <summary>
        /// Stays empty until getManifestConfig loads it from the POSTAGE section.
        /// </summary>
        public string AccountNumber = "";
        public bool PrintDate = true;
        public bool IncludePackagingGroups = true;
        public bool SummaryForEachSection = true;
        public bool IncludeCountryGroups = false;
        public bool ShowPostalServiceCodes = false;
        public bool SummaryAtTheEnd = true;
        public PrintMethod PrintingMethod = PrintMethod.SEPARATE_PAGES;

        /// <summary>
        /// Arguments follow the constructor order, so by default Name and Country are off and the
        /// other six columns are on; Count gives 4 for these defaults.
        /// </summary>
        public ColumnSelection Columns = new ColumnSelection(false, true, false, true, true, true, true, true);

        /// <summary>
        /// Set from the application's default font when the config is loaded; saveManifestConfig
        /// does not store it.
        /// </summary>
        public Font mFont;

        /// <summary>
        /// Reads every option from the settings store into the fields, overwriting the defaults set
        /// above.
        /// </summary>
        public void getManifestConfig(ApplicationBase AppBase)
        {
            mFont = AppBase.ApplicationSettings.defaultFont;
            AccountNumber = AppSettingsModifier.getSetting("POSTAGE", "AccountNumber", false, AppBase.ApplicationSettings.ConnectionStringSQL);
            // bool.TryParse sets its out value to false when parsing fails, so a stored value that
            // is not boolean text turns an option off. For example, PrintDate starts true but ends
            // false if the PrintDates value does not parse.
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE", "PrintDates", false, AppBase.ApplicationSettings.ConnectionStringSQL), out PrintDate);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE", "IncludePackagingGroups", false, AppBase.ApplicationSettings.ConnectionStringSQL), out IncludePackagingGroups);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE", "SummaryForEachSection", false, AppBase.ApplicationSettings.ConnectionStringSQL), out SummaryForEachSection);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE", "SummaryAtTheEnd", false, AppBase.ApplicationSettings.ConnectionStringSQL), out SummaryAtTheEnd);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE", "IncludeCountryGroups", false, AppBase.ApplicationSettings.ConnectionStringSQL), out IncludeCountryGroups);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE", "ShowPostalServiceCodes", false, AppBase.ApplicationSettings.ConnectionStringSQL), out ShowPostalServiceCodes);
            string printingMethodName = AppSettingsModifier.getSetting("POSTAGE", "PrintingMethod", false, AppBase.ApplicationSettings.ConnectionStringSQL);
            // An empty value skips parsing, so PrintingMethod keeps whatever it held before this
            // call.
            if (printingMethodName != "")
            {
                try
                {
                    // Enum.Parse is case-sensitive and accepts a member name such as "ROLLING" or
                    // a number such as "1". If it throws, the catch leaves PrintingMethod
                    // unchanged.
                    PrintingMethod = (PrintMethod)Enum.Parse(typeof(PrintMethod), printingMethodName);
                }
                catch
                {
                }
            }
            // Passing Columns.Name as an out argument works only because Columns is a field, so
            // the struct is updated in place. If Columns were a property, these lines would not
            // compile.
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "Name", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.Name);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "AddressLine1", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.AddressLine1);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "Country", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.Country);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "PostCode", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.PostCode);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "Weight", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.Weight);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "TrackingNumber", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.TrackingNumber);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "BarcodedPostCode", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.BarcodedPostCode);
            bool.TryParse(AppSettingsModifier.getSetting("POSTAGE_COLS", "BarcodedTrackingNumber", false, AppBase.ApplicationSettings.ConnectionStringSQL), out Columns.BarcodedTrackingNumber);
        }

        /// <summary>
        /// Writes every option back under the same section and key names that getManifestConfig
        /// reads. Booleans are stored as "True" or "False", which bool.TryParse accepts.
        /// PrintingMethod is stored by member name, which Enum.Parse reads back.
        /// </summary>
        public void saveManifestConfig(ApplicationBase AppBase)
        {
            AppSettingsModifier.changeSetting("POSTAGE", "AccountNumber", AccountNumber, false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "PrintDates", PrintDate.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "IncludePackagingGroups", IncludePackagingGroups.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "SummaryForEachSection", SummaryForEachSection.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "SummaryAtTheEnd", SummaryAtTheEnd.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "PrintingMethod", PrintingMethod.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "Name", Columns.Name.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "AddressLine1", Columns.AddressLine1.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "Country", Columns.Country.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "PostCode", Columns.PostCode.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "Weight", Columns.Weight.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "TrackingNumber", Columns.TrackingNumber.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "BarcodedPostCode", Columns.BarcodedPostCode.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE_COLS", "BarcodedTrackingNumber", Columns.BarcodedTrackingNumber.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "IncludeCountryGroups", IncludeCountryGroups.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppSettingsModifier.changeSetting("POSTAGE", "ShowPostalServiceCodes", ShowPostalServiceCodes.ToString(), false, AppBase.ApplicationSettings.ConnectionStringSQL);
        }

        #region "Columns"
        /// <summary>
        /// Because this is a struct, copying Columns into another variable and changing the copy
        /// leaves the manifest's own flags untouched.
        /// </summary>
        public struct ColumnSelection
        {
            public bool Name;
            public bool AddressLine1;
            public bool Country;
            public bool PostCode;
            public bool Weight;
            public bool TrackingNumber;
            public bool BarcodedPostCode;
            public bool BarcodedTrackingNumber;

            public ColumnSelection(bool _name, bool _addressline1, bool _country, bool _postcode, bool _weight, bool _trackingNumber, bool _barcodedPostCode, bool _barcodedTrackingNumber)
            {
                Name = _name;
                AddressLine1 = _addressline1;
                Country = _country;
                PostCode = _postcode;
                Weight = _weight;
                TrackingNumber = _trackingNumber;
                BarcodedPostCode = _barcodedPostCode;
                BarcodedTrackingNumber = _barcodedTrackingNumber;
            }
            /// <summary>
            /// Counts only the six text column flags. BarcodedPostCode and BarcodedTrackingNumber
            /// do not add to the total. With the default selection, AddressLine1, PostCode, Weight
            /// and TrackingNumber are set, so Count returns 4.
            /// </summary>
            public int Count
            {
                get
                {
                    int i = 0;
                    if (Name)
                        i++;
                    if (AddressLine1)
                        i++;
                    if (Country)
                        i++;
                    if (PostCode)
                        i++;
                    if (Weight)
                        i++;
                    if (TrackingNumber)
                        i++;
                    return i;
                }

            }
        }

        #endregion

        /// <summary>
        /// ROLLING takes the value 1 implicitly. Values are saved by name, so renaming a member
        /// makes previously stored names fail to parse. Loading then keeps the current
        /// PrintingMethod.
        /// </summary>
        public enum PrintMethod : int
        {
            SEPARATE_PAGES = 0,
            ROLLING
        };
    }
    #endregion
}
