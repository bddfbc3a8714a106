// Stand-in for eBay's .NET SDK (eBay.Service.dll) and eBay's servers: the Trading API calls the program makes,
// answered from and written to the seller's account file (layout in AccountFile.cs).
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    public class GeteBayOfficialTimeCall
    {
        private readonly ApiContext context;

        public GeteBayOfficialTimeCall(ApiContext apiContext) { context = apiContext; }

        public AbstractResponseType AbstractResponse { get; private set; }

        /// <summary>Answers the machine's clock in UTC once the account is reachable.</summary>
        public void GeteBayOfficialTime()
        {
            AbstractResponse = AccountFile.Use(context, false, account => new AbstractResponseType { Timestamp = DateTime.UtcNow });
        }
    }

    public class GetSellerTransactionsCall
    {
        private readonly ApiContext context;

        public GetSellerTransactionsCall(ApiContext apiContext) { context = apiContext; }

        /// <summary>Every transaction comes with all its details, whatever is listed here.</summary>
        public DetailLevelCodeTypeCollection DetailLevelList { get; } = new DetailLevelCodeTypeCollection();
        public PaginationType Pagination { get; set; }
        public bool HasMoreTransactions { get; private set; }

        /// <summary>One page of the transactions last modified (else created) inside the window, oldest first.</summary>
        public TransactionTypeCollection GetSellerTransactions(TimeFilter timeFilter)
        {
            return AccountFile.Use(context, false, account =>
            {
                // Every transaction in the account file is searched and no limit is put on the
                // window's length or on EntriesPerPage, whereas eBay's servers reject windows and
                // page sizes beyond their limits.
                XElement[] inWindow = account.Elements("transaction")
                    .Select(t => new { t, at = AccountFile.Time(t, "modified") ?? AccountFile.Time(t, "created") })
                    .Where(x => x.at >= timeFilter.TimeFromUTC && x.at < timeFilter.TimeToUTC)
                    .OrderBy(x => x.at).Select(x => x.t).ToArray();
                int size = Pagination.EntriesPerPage, skip = (Pagination.PageNumber - 1) * size;
                HasMoreTransactions = inWindow.Length > skip + size;
                TransactionTypeCollection page = new TransactionTypeCollection();
                page.AddRange(inWindow.Skip(skip).Take(size).Select(AccountFile.Transaction));
                return page;
            });
        }
    }

    public class GeteBayDetailsCall
    {
        private readonly ApiContext context;

        public GeteBayDetailsCall(ApiContext apiContext)
        {
            context = apiContext;
            Site = apiContext.Site;
        }

        public SiteCodeType Site { get; set; }
        public ShippingServiceDetailsTypeCollection ShippingServiceDetailList { get; private set; }

        /// <summary>Lists the account's shipping services of the call's site when they are asked for.</summary>
        public void GeteBayDetails(DetailNameCodeTypeCollection detailNames)
        {
            ShippingServiceDetailList = AccountFile.Use(context, false, account =>
            {
                ShippingServiceDetailsTypeCollection services = new ShippingServiceDetailsTypeCollection();
                if (detailNames.Contains(DetailNameCodeType.ShippingServiceDetails))
                    services.AddRange(account.Elements("shippingService")
                        .Where(s => (string)s.Attribute("site") == Site.ToString())
                        .Select(s => new ShippingServiceDetailsType { ShippingService = (string)s.Attribute("name") }));
                return services;
            });
        }
    }

    public class CompleteSaleCall
    {
        private readonly ApiContext context;

        public CompleteSaleCall(ApiContext apiContext) { context = apiContext; }

        public bool Shipped { get; set; }
        public string ItemID { get; set; }
        public string TransactionID { get; set; }
        /// <summary>Feedback is left when CommentText is set; a transaction takes feedback only once.</summary>
        public FeedbackInfoType FeedbackInfo { get; } = new FeedbackInfoType();

        public void Execute()
        {
            AccountFile.Use(context, true, account =>
            {
                XElement trans = account.Elements("transaction").FirstOrDefault(t =>
                    (string)t.Attribute("itemId") == ItemID && (string)t.Attribute("transactionId") == TransactionID);
                if (trans == null)
                    throw new SdkException("No transaction " + TransactionID + " of item " + ItemID + " in the eBay account");
                if (Shipped)
                    trans.SetAttributeValue("shipped", "true");
                if (FeedbackInfo.CommentText != null)
                {
                    if (trans.Element("feedbackLeft") != null)
                        throw new SdkException("Feedback was already left for transaction " + TransactionID + " of item " + ItemID);
                    trans.Add(new XElement("feedbackLeft", new XAttribute("type", FeedbackInfo.CommentType), new XAttribute("text", FeedbackInfo.CommentText)));
                }
                trans.SetAttributeValue("modified", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc));
                return trans;
            });
        }
    }
}
