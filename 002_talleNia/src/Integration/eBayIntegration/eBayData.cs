/*
 * Wraps eBay SDK calls and builds XML describing an order's eBay transactions. Every method uses
 * the application base for its eBay API context, and CreateEBayTransactionXML also reads
 * transaction rows from the database through eBayTransactions.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using talleNia.Data.BL.Transactions;
using talleNia.Utils;
using System.Collections;
using System.Data.SqlClient;
using talleNia.Classes;
using eBay.Service.Core.Sdk;
using eBay.Service.Call;
using eBay.Service.Core.Soap;

namespace talleNia.Integration.eBayIntegration
{
    class eBayData
    {
        /// <summary>
        /// Requests only shipping service details, for the UK site only, and returns the service
        /// codes as their enum names in the order eBay lists them.
        /// </summary>
        public static string[] PostalServices(talleNia.Base.ApplicationBase appBase)
        {
            GeteBayDetailsCall api = new GeteBayDetailsCall(appBase.EBayContext);
            api.Site = SiteCodeType.UK;
            DetailNameCodeTypeCollection detailName = new DetailNameCodeTypeCollection();
            detailName.Add(DetailNameCodeType.ShippingServiceDetails);
            api.GeteBayDetails(detailName);
            ArrayList serviceNames = new ArrayList();
            foreach (ShippingServiceDetailsType service in api.ShippingServiceDetailList)
            {
                serviceNames.Add(service.ShippingService.ToString());
            }
            return (string[])serviceNames.ToArray(typeof(string));

        }
        /// <summary>
        /// Builds an eBayTransact root with ver 1.0 and one TXDetails element per transaction row
        /// of the order, each holding eBayTransactionId and itemId children. When the order has no
        /// rows it returns null instead of an empty document, so callers must check for null.
        /// </summary>
        public static XmlDocument CreateEBayTransactionXML(Guid OrderId, talleNia.Base.ApplicationBase AppBase )
        {
            XmlDocument xd = new XmlDocument();
            
            xd.AppendChild(xd.CreateElement("eBayTransact"));
            XmlElement rootNode = xd.DocumentElement;
            rootNode.SetAttribute("ver", "1.0");
            codeHelper helper = new codeHelper();


            SqlDataReader DataReader = eBayTransactions.TransactionsPerOrder(OrderId, AppBase);

            bool hasTransactions = false;
            while (DataReader.Read())
            {
                hasTransactions = true;
                KeyValuePair<string, string>[] childNodes = new KeyValuePair<string, string>[2];
                childNodes[0] = new KeyValuePair<string, string>("eBayTransactionId", DataReader["eBayTransactionId"].ToString());
                childNodes[1] = new KeyValuePair<string, string>("itemId", DataReader["itemId"].ToString());
                rootNode.AppendChild(
                    helper.buildSimpleXmlElement(xd, "TXDetails", new KeyValuePair<string,string>("",""), childNodes)
                    );

            }
            DataReader.Close();

            if(!hasTransactions)
                xd = null;

            return xd;

            

        }

        /// <summary>
        /// Marks the eBay sale as shipped and, when feedback is not an empty string, also leaves it
        /// as positive feedback. An SdkException comes back as an ERROR result with the exception
        /// message and 0. Any other exception propagates to the caller.
        /// </summary>
        public static ResultReturn CompleteSale(string eBayTransactioID, string itemid, string feedback, talleNia.Base.ApplicationBase AppBase)
        {
            CompleteSaleCall api = new CompleteSaleCall(AppBase.EBayContext);

            //Set other call properties
            api.Shipped = true;
            api.ItemID = itemid;
            api.TransactionID = eBayTransactioID;

            ResultReturn result = new ResultReturn(ResultReturn.Status.UNKNOWN);

            if (feedback != "")
            { //Comment and post comment to eBay
                api.FeedbackInfo.CommentType = CommentTypeCodeType.Positive;
                api.FeedbackInfo.CommentText = feedback;
            }

            try
            {
                //Execute API call for CompleteSale
                api.Execute();
                result = new ResultReturn(ResultReturn.Status.OK);

            }
            catch (SdkException ee)
            {
                result = new ResultReturn(ResultReturn.Status.ERROR, ee.Message, 0);
                
            }

            return result;
        }
    }
}
