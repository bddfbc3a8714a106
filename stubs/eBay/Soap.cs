// Stand-in for eBay's .NET SDK (eBay.Service.dll): the request and response types of eBay's Trading API
// that the program uses, as plain data filled from the seller's account file (see AccountFile.cs).
using System;
using System.Collections.Generic;

namespace eBay.Service.Core.Soap
{
    /// <summary>
    /// These enums hold only some of the real SDK's members; for example, most of eBay's sites and
    /// currencies are absent, so a value the real SDK offers may not exist here.
    /// </summary>
    public enum SiteCodeType { US, UK, Australia, Canada, France, Germany, Ireland, Italy, Spain }
    public enum ErrorLanguageCodeType { en_US, en_GB, de_DE, fr_FR, it_IT, es_ES }
    public enum DetailLevelCodeType { ReturnAll }
    public enum DetailNameCodeType { ShippingServiceDetails }
    public enum CommentTypeCodeType { Positive, Neutral, Negative }
    public enum PaidStatusCodeType { None, NotPaid, Paid }
    public enum CurrencyCodeType { AUD, CAD, CHF, EUR, GBP, USD }
    public enum BuyerPaymentMethodCodeType { None, PayPal, PersonalCheck, MoneyXferAccepted, CashOnPickup, Other }

    public class DetailLevelCodeTypeCollection : List<DetailLevelCodeType> { }
    public class DetailNameCodeTypeCollection : List<DetailNameCodeType> { }
    public class TransactionTypeCollection : List<TransactionType> { }
    public class ShippingServiceDetailsTypeCollection : List<ShippingServiceDetailsType> { }
    public class ExternalTransactionTypeCollection : List<ExternalTransactionType> { }

    public class TimeFilter
    {
        public DateTime TimeFromUTC { get; set; }
        public DateTime TimeToUTC { get; set; }
    }

    public class PaginationType
    {
        public int PageNumber { get; set; }
        public int EntriesPerPage { get; set; }
    }

    public class AbstractResponseType
    {
        public DateTime Timestamp { get; set; }
    }

    public class FeedbackInfoType
    {
        public CommentTypeCodeType CommentType { get; set; }
        public string CommentText { get; set; }
    }

    public class ShippingServiceDetailsType
    {
        public string ShippingService { get; set; }
    }

    public class AmountType
    {
        public double Value { get; set; }
        public CurrencyCodeType currencyID { get; set; }
    }

    public class ItemType
    {
        public string ItemID { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
    }

    public class AddressType
    {
        public string Name { get; set; }
        public string Street { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string CityName { get; set; }
        public string County { get; set; }
        public string PostalCode { get; set; }
        public string CountryName { get; set; }
    }

    public class BuyerType
    {
        public AddressType ShippingAddress { get; set; }
    }

    public class UserType
    {
        public string UserID { get; set; }
        public string Email { get; set; }
        public BuyerType BuyerInfo { get; set; }
    }

    public class ShippingServiceOptionsType
    {
        public string ShippingService { get; set; }
        public AmountType ShippingInsuranceCost { get; set; }
    }

    public class ExternalTransactionType
    {
        public string ExternalTransactionID { get; set; }
    }

    public class TransactionStatusType
    {
        public BuyerPaymentMethodCodeType PaymentMethodUsed { get; set; }
        public bool PaymentMethodUsedSpecified { get; set; }
    }

    /// <summary>
    /// Only some of the real TransactionType's properties are present, and this stub never sets a
    /// paid time, although PaidTimeSpecified is present.
    /// </summary>
    public class TransactionType
    {
        public ItemType Item { get; set; }
        public string TransactionID { get; set; }
        public AmountType AmountPaid { get; set; }
        public UserType Buyer { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool CreatedDateSpecified { get; set; }
        public int QuantityPurchased { get; set; }
        public ShippingServiceOptionsType ShippingServiceSelected { get; set; }
        public PaidStatusCodeType SellerPaidStatus { get; set; }
        public bool SellerPaidStatusSpecified { get; set; }
        public bool PaidTimeSpecified { get; set; }
        public FeedbackInfoType FeedbackLeft { get; set; }
        public FeedbackInfoType FeedbackReceived { get; set; }
        public ExternalTransactionTypeCollection ExternalTransaction { get; set; }
        public TransactionStatusType Status { get; set; }
    }
}
