/*
 * Records PayPal payments as orders and finds payments that were already recorded.
 * TransactionIdExists looks for a txn_id pair inside the stored transaction text of both
 * outstanding and processed orders. RegisterPayPal first reserves a per-user order number through
 * a stored procedure. It then inserts the order row, and finally inserts the raw notification as
 * that order's transaction line. Both methods run commands on a connection the caller supplies,
 * and none of their steps opens or closes it. A caller that checks TransactionIdExists before
 * RegisterPayPal can skip a payment that is already on file.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using talleNia;
using talleNia.Base;

namespace talleNia.Data.BL.Transactions
{
    public class PayPalTransactional
    {
        /// <summary>
        /// True when an outstanding or processed order already holds a transaction line with this
        /// txn_id, e.g. "...&amp;txn_id=9AB12345CD6789012&amp;...".
        /// </summary>
        public static bool TransactionIdExists(string txn_id, ApplicationBase AppBase)
        {
            // Wrapping the stored text in '&' on both sides gives the first and last pairs the
            // same "&key=value&" shape as the middle ones, so one LIKE pattern matches a pair at
            // any position. The two table counts are added together.
            SqlCommand sqlCommand = new SqlCommand("SELECT (SELECT COUNT(*) FROM [OrderTransaction] WHERE CONCAT('&', [TransactionData], '&') LIKE @pattern)" +
                " + (SELECT COUNT(*) FROM [OrderTransaction_Processed] WHERE CONCAT('&', [TransactionData], '&') LIKE @pattern)", AppBase.LiveConnection);
            // Any '=' or '&' inside the id is swapped for a marker, so the id cannot end the pair
            // early or form a second pair. For example, id 9AB1 gives "%&txn_id=9AB1&%".
            sqlCommand.Parameters.Add("@pattern", SqlDbType.NVarChar, 255).Value = "%&txn_id=" + txn_id.Replace("=", "<[equals]>").Replace("&", "<[and]>") + "&%";
            // Any match in either table makes the sum positive.
            return Convert.ToInt32(sqlCommand.ExecuteScalar()) > 0;
        }

        /// <summary>
        /// Saves a PayPal payment as a new outstanding order numbered for the user, with its whole
        /// notification record as the order's transaction line, and returns the order id. The
        /// record's payment_status sets the order status: Completed (or none) paid, Pending payment
        /// pending, anything else unpaid. An empty additionalInfoType records the order as PayPal's.
        /// </summary>
        public static Guid RegisterPayPal(int userId, string fullName, string emailAddress, string shippingAddress, string postCode, string country,
            DateTime receivedDate, DateTime dispatchBy, double postageCost, double totalCharge, string currency, string transactionId,
            string dispatchId, string transactionData, string additionalInfoType, SqlConnection conn)
        {
            // The stored procedure returns the user's next counter through the @orderId output
            // parameter. It must run before the order number can be built.
            SqlCommand numberCommand = new SqlCommand("getNewOrderId", conn);
            numberCommand.CommandType = CommandType.StoredProcedure;
            numberCommand.Parameters.Add("@userId", SqlDbType.Int).Value = userId;
            SqlParameter counter = numberCommand.Parameters.Add("@orderId", SqlDbType.Int);
            counter.Direction = ParameterDirection.Output;
            // For example, userId 12 with counter 7 gives order number 127. int.Parse throws if
            // the joined digits go beyond the int range.
            numberCommand.ExecuteNonQuery();
            // The user id's digits followed by the user's counter, as codeHelper.generateOrderID does.
            int orderNumber = int.Parse(userId.ToString() + counter.Value.ToString());

            talleNia.Utils.codeHelper codeHelper = new talleNia.Utils.codeHelper();
            string paymentStatus = codeHelper.findKeyValue("payment_status", codeHelper.getParametersFromLine(transactionData));
            // For example, payment_status "Refunded" gives status 0, and "Pending" gives 3.
            int status = (paymentStatus == "" || paymentStatus == "Completed") ? 1 : (paymentStatus == "Pending" ? 3 : 0);

            // The id is made here, so the same value keys both inserts without reading anything
            // back.
            Guid orderId = Guid.NewGuid();
            SqlCommand order = new SqlCommand("INSERT INTO [Order] ([pkOrderID], [cFullName], [cEmailAddress], [cShippingAddress], [cPostCode], [cCountry], [dReceievedDate], [dDispatchBy], " +
                "[fPostageCost], [fTotalCharge], [cCurrency], [nAdditionalInfoType], [cDispatchID], [nOrderId], [nStatus]) VALUES (@pkOrderID, @cFullName, @cEmailAddress, @cShippingAddress, " +
                "@cPostCode, @cCountry, @dReceievedDate, @dDispatchBy, @fPostageCost, @fTotalCharge, @cCurrency, @nAdditionalInfoType, @cDispatchID, @nOrderId, @nStatus)", conn);
            order.Parameters.Add("@pkOrderID", SqlDbType.UniqueIdentifier).Value = orderId;
            order.Parameters.Add("@cFullName", SqlDbType.NVarChar, 255).Value = fullName;
            order.Parameters.Add("@cEmailAddress", SqlDbType.NVarChar, 255).Value = emailAddress;
            order.Parameters.Add("@cShippingAddress", SqlDbType.NVarChar, 1000).Value = shippingAddress;
            order.Parameters.Add("@cPostCode", SqlDbType.NVarChar, 125).Value = postCode;
            order.Parameters.Add("@cCountry", SqlDbType.NVarChar, 125).Value = country;
            order.Parameters.Add("@dReceievedDate", SqlDbType.DateTime).Value = receivedDate;
            order.Parameters.Add("@dDispatchBy", SqlDbType.DateTime).Value = dispatchBy;
            order.Parameters.Add("@fPostageCost", SqlDbType.Float).Value = postageCost;
            order.Parameters.Add("@fTotalCharge", SqlDbType.Float).Value = totalCharge;
            order.Parameters.Add("@cCurrency", SqlDbType.NVarChar, 10).Value = currency;
            // Only the empty string is replaced with "PayPal". Any other value is stored as given.
            order.Parameters.Add("@nAdditionalInfoType", SqlDbType.NVarChar, 64).Value = additionalInfoType == "" ? "PayPal" : additionalInfoType;
            order.Parameters.Add("@cDispatchID", SqlDbType.NVarChar, 64).Value = dispatchId;
            order.Parameters.Add("@nOrderId", SqlDbType.Int).Value = orderNumber;
            order.Parameters.Add("@nStatus", SqlDbType.Int).Value = status;
            order.ExecuteNonQuery();

            // This runs after the order insert, because the line is keyed by that order's id. If
            // it fails, the order row already written stays in place.
            SqlCommand transaction = new SqlCommand("INSERT INTO [OrderTransaction] ([pkOrderId], [TransactionData], [TransactionType]) VALUES (@pkOrderId, @TransactionData, @TransactionType)", conn);
            transaction.Parameters.Add("@pkOrderId", SqlDbType.UniqueIdentifier).Value = orderId;
            transaction.Parameters.Add("@TransactionData", SqlDbType.NText).Value = transactionData;
            // The line is always typed "PayPal", whatever additionalInfoType was passed.
            transaction.Parameters.Add("@TransactionType", SqlDbType.NVarChar, 64).Value = "PayPal";
            transaction.ExecuteNonQuery();
            // Returns the row key, not the per-user order number.
            return orderId;
        }
    }
}
