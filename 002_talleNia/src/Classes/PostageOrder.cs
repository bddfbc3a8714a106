/*
 * Holds the postage details of one order (address, country, weight band, price, postal service and
 * enhancement code) together with a status and a feedback message. Callers fill the properties,
 * set Status and Error as checks run, and read StatusToString for display text. MarkPPIPrinted
 * passes the stored OrderId to Packaging.MarkOrderPPIPrinted and then sets the status to
 * LABEL_PRINTED, so OrderId should be set before it is called.
 */
using System;
using talleNia.Data;
using talleNia.Data.BL;
using talleNia.Base;

namespace talleNia.Classes
{
    public class PostageOrder
    {
        #region Declerations
        /// <summary>
        /// Stays Guid.Empty until OrderId is assigned, and MarkPPIPrinted passes whatever value it
        /// holds.
        /// </summary>
        private Guid m_OrderId;
        private Packaging.CaluclatedWeight weight;
        string m_address = "";
        string m_country = "";
        string m_countryCode = "";

        /// <summary>
        /// The price and the from/to weight band all stay at 0 until their properties are set.
        /// </summary>
        double m_postagePrice = 0;
        double m_fromWeight = 0;
        double m_toWeight = 0;

        string m_enchancmentCode = "";
        
        Packaging.PostalService postalService;
        
        /// <summary>
        /// Starts as true; this class only stores it behind PackagingAutoSelect.
        /// </summary>
        bool m_packageAutoSelect = true;
        /// <summary>
        /// Starts as OK, for which StatusToString returns an empty string.
        /// </summary>
        private POSTAGE_ORDER_STATUS _status = POSTAGE_ORDER_STATUS.OK;
        /// <summary>
        /// Exposed as Error, and only the COUNTRY_NOT_KNOWN and COUNTRY_NOT_IN_GROUP texts include
        /// it.
        /// </summary>
        private string m_feedbackMessage = "";
        #endregion

        public PostageOrder()
        {

        }

        /// <summary>
        /// The status changes only after the Packaging call returns, so if that call throws, the
        /// previous status remains.
        /// </summary>
        public void MarkPPIPrinted(ApplicationBase appBase)
        {
            Packaging.MarkOrderPPIPrinted(m_OrderId, appBase);
            this.Status = POSTAGE_ORDER_STATUS.LABEL_PRINTED;
        }

        #region Properties
        public Guid OrderId
        {
            get { return m_OrderId; }
            set { m_OrderId = value; }
        }
        public Packaging.CaluclatedWeight Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        public bool PackagingAutoSelect
        {
            get { return m_packageAutoSelect; }
            set { m_packageAutoSelect = value; }
        }
        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }
        public string Country
        {
            get { return m_country; }
            set { m_country = value; }
        }
        public string CountryCode
        {
            get { return m_countryCode; }
            set { m_countryCode = value; }
        }

        public double PostagePrice
        {
            get { return m_postagePrice; }
            set { m_postagePrice = value; }
        }
        public double PostageWeightFrom
        {
            get { return m_fromWeight; }
            set { m_fromWeight = value; }
        }
        public double PostageWeightTo
        {
            get { return m_toWeight; }
            set { m_toWeight = value; }
        }

        public String EnchancmenetCode
        {
            get { return m_enchancmentCode; }
            set { m_enchancmentCode = value; }
        }

        public Packaging.PostalService PostalService
        {
            get { return postalService; }
            set { postalService = value; }
        }
        #endregion

        #region Status
        public POSTAGE_ORDER_STATUS Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public String Error
        {
            get { return m_feedbackMessage; }
            set { m_feedbackMessage = value; }
        }

        /// <summary>
        /// Error texts begin with "ERROR:" and missing-postage texts with "NO STAMP DATA."; for
        /// example, COUNTRY_NOT_IN_GROUP with Error set to "Zone missing" gives "NO STAMP DATA.
        /// Zone missing".
        /// </summary>
        public String StatusToString
        {
            get
            {
                switch (Status)
                {
                    case POSTAGE_ORDER_STATUS.OK: return "";
                    case POSTAGE_ORDER_STATUS.POSTAL_SERVICE_NOT_DEFINED: return "ERROR: Postal service is not defined";
                    case POSTAGE_ORDER_STATUS.COUNTRY_NOT_KNOWN: return "ERROR: " + m_feedbackMessage;
                    case POSTAGE_ORDER_STATUS.COUNTRY_NOT_IN_GROUP: return "NO STAMP DATA. " + m_feedbackMessage;
                    case POSTAGE_ORDER_STATUS.ITEM_NOT_LINKED: return "NO STAMP DATA. The order contains unknown order items. Stamp will not be printed. Edit manually to correct.";
                    case POSTAGE_ORDER_STATUS.ASSIGNED_TO_MULTIPLE_PACKAGING: return "NO STAMP DATA. Items in the order assigned to different types of packaging. Edit manually to correct.";
                    case POSTAGE_ORDER_STATUS.NO_APPROPRIATE_PACKAGING: return "NO STAMP DATA. No appropriate packaging type can be found for this order";
                    case POSTAGE_ORDER_STATUS.ORDER_NOT_FOUND: return "ERROR: Order not found in the database. It has probably been dispatched";
                    case POSTAGE_ORDER_STATUS.LABEL_PRINTED: return "Label Printed";
                    
                }
                // Any status with no matching case above falls through to this text.
                return "Unknown status";
            }
        }
        #endregion
        
    }
}
