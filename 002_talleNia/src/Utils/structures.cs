/*
 * Plain structs with public fields carry order data to the printers. OrdersAndItems groups an
 * order id with its label fields, its item lines and its money fields. Assigning a struct copies
 * its fields, but itemDetails is an array reference, so copies share the same item lines.
 */
using System;

namespace talleNia.Utils
{
    /// <summary>
    /// Value types handed between the order data and the label and invoice printers.
    /// </summary>
    public class structures
    {
        public struct LabelData
        {
            public string dispatchID;
            public string orderID;
            public string paymentReference;
            public string postCode;

            public string address;
            public Guid pkOrderID;

            /// <summary>
            /// The parameter order (Address first, order Guid last) differs from the field order,
            /// so arguments must follow the parameters, not the fields.
            /// </summary>
            public LabelData(string Address, string DispatchID, string OrderID, string PaymentReference, string PostCode, Guid _pkOrderId)
            {
                this.address = Address;
                this.dispatchID = DispatchID;
                this.orderID = OrderID;
                this.paymentReference = PaymentReference;
                this.postCode = PostCode;
                this.pkOrderID = _pkOrderId;
            }
        }

        public struct ItemData
        {
            public string itemNumber;
            public string itemTitle;
            public int quantity;
            public double itemPrice;
        }

        public struct OrdersAndItems
        {
            public Guid OrderId;
            public LabelData labelDetails;
            /// <summary>
            /// Null in a default-constructed value.
            /// </summary>
            public ItemData[] itemDetails;
            public double total;
            public string cCurrency;
            public double Postage;

            /// <summary>
            /// OrderId and labelDetails.pkOrderID are separate fields, and nothing here makes them
            /// agree.
            /// </summary>
            public OrdersAndItems(Guid OrderId, LabelData labelDetails, ItemData[] itemDetails, double total, string cCurrency, double Postage)
            {
                this.OrderId = OrderId;
                this.labelDetails = labelDetails;
                this.itemDetails = itemDetails;
                this.total = total;
                this.cCurrency = cCurrency;
                this.Postage = Postage;
            }
        }
    }
}
