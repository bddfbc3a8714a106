// Stand-in for eBay's servers: the seller's eBay account is a local XML file, named as a file: address
// (file:///path/account.xml) by ApiContext.SoapApiServerUrl. Layout (every value is an attribute; times are
// UTC in XML form ending in Z; amounts use a dot; enum values are the names in Soap.cs):
//
//   <account>
//     <shippingService site="UK" name="UK_RoyalMailFirstClassStandard"/>      (any number; site = SiteCodeType)
//     <transaction itemId="110000000001" transactionId="27000000001"          (required: itemId, transactionId,
//                  quantity="1" amountPaid="12.50" currency="GBP"              quantity, amountPaid, currency)
//                  created="2024-05-01T10:00:00Z" modified="..."              (optional, both)
//                  title="Blue mug" subTitle="..."                            (optional)
//                  buyerId="buyer_one" buyerEmail="one@example.com"           (optional)
//                  shippingService="UK_RoyalMailFirstClassStandard" insuranceCost="0.00"  (optional; cost 0 if absent)
//                  paidStatus="Paid" paidTime="..." paymentMethod="PayPal"    (optional)
//                  externalTransactionId="9XY..."                             (optional; the PayPal payment id)
//                  shipped="true">                                            (written by CompleteSale)
//       <address name="A Buyer" street="" street1="1 High St" street2="" city="Leeds" county="W Yorks"
//                postalCode="LS1 1AA" country="United Kingdom"/>             (optional, each attribute optional)
//       <feedbackLeft type="Positive" text="Thanks"/>                         (optional; written by CompleteSale)
//       <feedbackReceived type="Positive" text="Fast"/>                       (optional)
//     </transaction>
//   </account>
//
// GetSellerTransactions lists the transactions whose "modified" time (else "created") lies in the filter's
// window (from inclusive, to exclusive), oldest first, a page at a time. CompleteSale sets shipped="true",
// adds feedbackLeft when a comment is given and sets "modified" to now, so the next download brings it again.
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using eBay.Service.Core.Soap;

namespace eBay.Service.Core.Sdk
{
    internal static class AccountFile
    {
        /// <summary>Runs work on the account's root element and saves the file when write is set; every failure
        /// comes out as an SdkException.</summary>
        internal static T Use<T>(ApiContext context, bool write, Func<XElement, T> work)
        {
            string url = context.SoapApiServerUrl;
            try
            {
                Uri uri = new Uri(url);
                if (!uri.IsFile)
                    throw new SdkException("The eBay server address is not a file: address: " + url);
                XDocument account = XDocument.Load(uri.LocalPath);
                T result = work(account.Root);
                if (write)
                    account.Save(uri.LocalPath);
                return result;
            }
            catch (Exception e) when (!(e is SdkException))
            {
                throw new SdkException("eBay account " + url + " cannot be used: " + e.Message, e);
            }
        }

        internal static DateTime? Time(XElement e, string name)
        {
            string value = (string)e.Attribute(name);
            return value == null ? (DateTime?)null : XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
        }

        internal static TransactionType Transaction(XElement t)
        {
            CurrencyCodeType currency = Parse<CurrencyCodeType>(Need(t, "currency"));
            XElement a = t.Element("address") ?? new XElement("address");
            DateTime? created = Time(t, "created");
            string paid = (string)t.Attribute("paidStatus"), method = (string)t.Attribute("paymentMethod");
            string shipping = (string)t.Attribute("shippingService"), external = (string)t.Attribute("externalTransactionId");

            TransactionType trans = new TransactionType
            {
                Item = new ItemType { ItemID = Need(t, "itemId"), Title = (string)t.Attribute("title"), SubTitle = (string)t.Attribute("subTitle") },
                TransactionID = Need(t, "transactionId"),
                AmountPaid = new AmountType { Value = XmlConvert.ToDouble(Need(t, "amountPaid")), currencyID = currency },
                QuantityPurchased = XmlConvert.ToInt32(Need(t, "quantity")),
                CreatedDateSpecified = created.HasValue,
                CreatedDate = created.GetValueOrDefault(),
                SellerPaidStatusSpecified = paid != null,
                SellerPaidStatus = paid == null ? PaidStatusCodeType.None : Parse<PaidStatusCodeType>(paid),
                PaidTimeSpecified = Time(t, "paidTime").HasValue,
                Buyer = new UserType
                {
                    UserID = (string)t.Attribute("buyerId"),
                    Email = (string)t.Attribute("buyerEmail"),
                    BuyerInfo = new BuyerType { ShippingAddress = new AddressType
                    {
                        Name = (string)a.Attribute("name"), Street = (string)a.Attribute("street"),
                        Street1 = (string)a.Attribute("street1"), Street2 = (string)a.Attribute("street2"),
                        CityName = (string)a.Attribute("city"), County = (string)a.Attribute("county"),
                        PostalCode = (string)a.Attribute("postalCode"), CountryName = (string)a.Attribute("country")
                    } }
                },
                ShippingServiceSelected = shipping == null ? null : new ShippingServiceOptionsType
                {
                    ShippingService = shipping,
                    ShippingInsuranceCost = new AmountType { Value = XmlConvert.ToDouble((string)t.Attribute("insuranceCost") ?? "0"), currencyID = currency }
                },
                FeedbackLeft = Feedback(t.Element("feedbackLeft")),
                FeedbackReceived = Feedback(t.Element("feedbackReceived")),
                ExternalTransaction = new ExternalTransactionTypeCollection(),
                Status = new TransactionStatusType
                {
                    PaymentMethodUsedSpecified = method != null,
                    PaymentMethodUsed = method == null ? BuyerPaymentMethodCodeType.None : Parse<BuyerPaymentMethodCodeType>(method)
                }
            };
            if (external != null)
                trans.ExternalTransaction.Add(new ExternalTransactionType { ExternalTransactionID = external });
            return trans;
        }

        private static FeedbackInfoType Feedback(XElement f)
        {
            return f == null ? null : new FeedbackInfoType { CommentType = Parse<CommentTypeCodeType>(Need(f, "type")), CommentText = (string)f.Attribute("text") };
        }

        private static string Need(XElement e, string name)
        {
            return (string)e.Attribute(name) ?? throw new FormatException("a <" + e.Name + "> lacks its " + name + " attribute");
        }

        private static T Parse<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
