/*
 * Two helpers for eBay transaction data on SQL Server. update_eBayTransaction prepares a call to
 * the stored procedure of the same name on the caller's connection, with typed parameters but no
 * values, so one command can be reused by filling in the values for each transaction.
 * triggerEbayTransactionIntegrity opens its own connection from the application settings, runs
 * integrity_eBayTransactionOrderID once, and closes the connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using talleNia.Base;

namespace talleNia.Data.DataModifiers
{
    public class TransactionalCommands
    {
        /// <summary>
        /// All 23 parameters start with no value, and the caller sets each one before executing the
        /// command; sizes such as 3 for CurrencyCode and 600 for ShippingAddress limit how much
        /// text is sent.
        /// </summary>
        public static SqlCommand update_eBayTransaction(SqlConnection conn)
        {
            SqlCommand command = new SqlCommand("update_eBayTransaction", conn);
            command.CommandType = CommandType.StoredProcedure;

            command.Parameters.Add("@itemId", SqlDbType.VarChar, 30);
            command.Parameters.Add("@eBayTransactionId", SqlDbType.VarChar, 64);
            command.Parameters.Add("@AmountPaid", SqlDbType.Float);
            command.Parameters.Add("@buyerId", SqlDbType.VarChar, 64);
            command.Parameters.Add("@TransactionDate", SqlDbType.DateTime);
            command.Parameters.Add("@itemTitle", SqlDbType.VarChar, 120);
            command.Parameters.Add("@itemSubtitle", SqlDbType.VarChar, 255);
            command.Parameters.Add("@Quantity", SqlDbType.Int);
            command.Parameters.Add("@ShippingService", SqlDbType.VarChar, 64);
            command.Parameters.Add("@ShippingInsuranceCost", SqlDbType.Float);
            command.Parameters.Add("@CurrencyCode", SqlDbType.VarChar, 3);
            command.Parameters.Add("@TransactionPrice", SqlDbType.Float);
            command.Parameters.Add("@buyerEmail", SqlDbType.VarChar, 255);
            command.Parameters.Add("@FeedbackLeft", SqlDbType.Bit);
            command.Parameters.Add("@FeedbackReceived", SqlDbType.Bit);
            command.Parameters.Add("@ShippingAddress", SqlDbType.NVarChar, 600);
            command.Parameters.Add("@Country", SqlDbType.NVarChar, 125);
            command.Parameters.Add("@PostCode", SqlDbType.NVarChar, 125);
            command.Parameters.Add("@Name", SqlDbType.NVarChar, 125);
            command.Parameters.Add("@ExternalTransactionId", SqlDbType.NVarChar, 164);
            command.Parameters.Add("@PaymentStatus", SqlDbType.VarChar, 64);
            command.Parameters.Add("@PaymentMethod", SqlDbType.VarChar, 64);

            command.Parameters.Add("@ebayTime", SqlDbType.DateTime);
            
            return command;
        }

        /// <summary>
        /// Uses a new connection rather than a caller's, so it runs outside any caller transaction;
        /// the procedure takes no parameters and the affected-row count is discarded.
        /// </summary>
        public static void triggerEbayTransactionIntegrity(ApplicationBase AppBase)
        {
            SqlConnection connection = new System.Data.SqlClient.SqlConnection(
                            AppBase.ApplicationSettings.ConnectionStringSQL);
            connection.Open();

            SqlCommand command = new SqlCommand("integrity_eBayTransactionOrderID", connection);
            command.CommandType = CommandType.StoredProcedure;
            command.ExecuteNonQuery();
            connection.Close();
        }
    }
}
