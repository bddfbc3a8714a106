/*
 * Turns a list of key/value transaction values into a payment record. The constructor stores the
 * upper-cased parse type and runs paypalParser only when that type is "PAYPAL". paypalParser looks
 * up each field through codeHelper.findKeyValue, builds the PaymentDetail summary and one
 * PaymentItem per listed item, and keeps the incoming list in transactionDetails. For any other
 * type, payment keeps its default value and paymentItems and transactionDetails stay null.
 */
using System;

namespace talleNia.PaymentDirect
{
    public class Payment
    {
        public PaymentDetail payment;
        public PaymentItem[] paymentItems;
        public System.Collections.ArrayList transactionDetails;
        private talleNia.Utils.codeHelper CodeHelper = new talleNia.Utils.codeHelper();
        /// <summary>
        /// Filled from the "recID" value during PayPal parsing; int.TryParse writes 0 here when
        /// that value does not parse.
        /// </summary>
        public int ServerSideIpnId = 0;
        public string transactionType = "defualt";

        public struct PaymentDetail
        {
            public string FullName;
            public string EmailAddress;
            // includes whole address
            public string ShippingAddress;
            public string Country;
            public DateTime receievedDate;
            public double PostageFees;
            public double TotalCost;
            public string Currency;
            public string PostCode;
            public string State;
            public string TransactionId;

            public PaymentDetail(
                string _FullName,
                string _EmailAddress,
                string _ShippingAddress,
                string _Country,
                DateTime _receievedDate,
                double _PostageFees,
                double _TotalCost,
                string _Currency,
                string _PostCode,
                string _State,
                string _TransactionId)
            {
                FullName = _FullName;
                EmailAddress = _EmailAddress;
                ShippingAddress = _ShippingAddress;
                Country = _Country;
                receievedDate = _receievedDate;
                PostageFees = _PostageFees;
                TotalCost = _TotalCost;
                Currency = _Currency;
                PostCode = _PostCode;
                State = _State;
                TransactionId = _TransactionId;
            }

        }

        public struct PaymentItem
        {
            public string ItemNumber;
            public string ItemName;
            public double Cost;
            public double PostageFee;
            public string Currency;
            public int Quantity;

            public PaymentItem(
                string _ItemNumber,
                string _ItemName,
                double _Cost,
                double _PostageFee,
                string _Currency,
                int _Quantity)
            {
                ItemNumber = _ItemNumber;
                ItemName = _ItemName;
                Cost = _Cost;
                PostageFee = _PostageFee;
                Currency = _Currency;
                Quantity = _Quantity;
            }

        }

        public Payment(System.Collections.ArrayList transactionValues,string parseAs )
        {
            // parseAs must not be null, since ToUpper is called on it before anything else; the
            // comparison is case-insensitive, so "paypal" and "PayPal" both select the PayPal
            // parser.
            transactionType = parseAs.ToUpper();
            if (parseAs.ToUpper() == "PAYPAL")
            {
                paypalParser(transactionValues);
            }
        }

        private void paypalParser(System.Collections.ArrayList values)
        {
            DateTime transactiondateTime = DateTime.Now;
            double postageFee = 0;
            double totalCost=0;
            int totalItems=0;
            TimeZone localZone = TimeZone.CurrentTimeZone;
            TimeSpan zoneDifference = localZone.GetUtcOffset(DateTime.Now);


            // On a failed parse, TryParse overwrites the DateTime.Now start value with
            // DateTime.MinValue, and no offset is added.
            bool dateParsed = DateTime.TryParse(CodeHelper.findKeyValue("receivedDate", values),out transactiondateTime);
            if (dateParsed)
            {
                // Only the whole-hour part of the local UTC offset is added, and it is taken for
                // the current moment rather than the parsed date; an offset of +05:30 adds 5
                // hours.
                transactiondateTime = transactiondateTime.AddHours((double)zoneDifference.Hours);
            }
            // Each TryParse leaves its target at 0 when the value is missing or not a number.
            double.TryParse(CodeHelper.findKeyValue("shipping", values), out postageFee);
            double.TryParse(CodeHelper.findKeyValue("mc_gross", values), out totalCost);
            int.TryParse(CodeHelper.findKeyValue("totalItems", values), out totalItems);
            int.TryParse(CodeHelper.findKeyValue("recID",values), out ServerSideIpnId);
            
	        string shippingAddress = (CodeHelper.findKeyValue("address_name",values) + "\r\n" 
				+ CodeHelper.findKeyValue("address_street",values) + "\r\n"
		   		+ CodeHelper.findKeyValue("address_state",values)+ "\r\n"
		   		+ CodeHelper.findKeyValue("address_zip",values) + "\r\n"
		   		+ CodeHelper.findKeyValue("address_country",values) + "\r\n");
	        // A single Replace pass collapses one empty address part: with a blank street,
	        // "name\r\n\r\nstate" becomes "name\r\nstate". Two blank parts in a row still leave
	        // one blank line.
	        shippingAddress = shippingAddress.Replace("\r\n\r\n","\r\n");

            payment = new PaymentDetail(
                CodeHelper.findKeyValue("first_name", values) + " " + CodeHelper.findKeyValue("last_name", values),
                CodeHelper.findKeyValue("payer_email", values),
                shippingAddress,
                CodeHelper.findKeyValue("address_country", values),
                transactiondateTime,
                postageFee,
                totalCost,
                CodeHelper.findKeyValue("mc_currency", values),
                CodeHelper.findKeyValue("address_zip", values),
                CodeHelper.findKeyValue("address_state",values),
                CodeHelper.findKeyValue("txn_id", values)
                );

            // Clamps the item count to between 0 and the number of raw values, so a negative or
            // inflated "totalItems" cannot give a negative array size or a far larger array than
            // the list could describe.
            if (totalItems < 0)
            {
                totalItems = 0;
            }
            else if (totalItems > values.Count)
            {
                totalItems = values.Count;
            }

            paymentItems = new PaymentItem[totalItems];

				// Item keys are numbered from 0, so the first item reads "item_number0",
				// "quantity0" and "mc_gross0". Per-item postage is always set to 0, and every item
				// takes the transaction-wide "mc_currency".
				for (int i = 0; i < totalItems; i++)
				{
                    int quanitity = 0;
                    double gross = 0;
                    int.TryParse(CodeHelper.findKeyValue("quantity" + i.ToString(),values), out quanitity);
                    double.TryParse(CodeHelper.findKeyValue("mc_gross" + i.ToString(), values), out gross);  

                    paymentItems[i] = new PaymentItem(
                        CodeHelper.findKeyValue("item_number" + i.ToString(),values),
                        CodeHelper.findKeyValue("item_name" + i.ToString(),values),
                        gross,
                        0,
                        CodeHelper.findKeyValue("mc_currency",values),
                        quanitity);

				}


            // Stores a reference to the caller's list rather than a copy.
            transactionDetails = values;

        }

    }
}
