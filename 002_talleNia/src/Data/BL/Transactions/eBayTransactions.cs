/*
 * Static stored-procedure wrappers for eBay transaction rows and for a queue of pending updates
 * stored under the category "eBay.CallTransactionProcess". AddeBayProcessOrderQueue adds XML
 * entries to that queue, GetTransactionUpdateQueue reads them back with a count, and
 * DeleteTransactionUpdate removes one entry with a processed flag. Calls on AppBase.LiveConnection
 * expect that shared connection to be open already. The queue reader and the delete call open
 * their own connections from ConnectionStringSQL.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using talleNia;
using talleNia.Base;

namespace talleNia.Data.BL.Transactions
{
    public class eBayTransactions
    {
        /// <summary>
        /// Runs on the shared live connection; while the returned reader is open, other commands on
        /// that connection can fail unless it allows multiple active result sets, so the caller
        /// must close it.
        /// </summary>
        public static SqlDataReader TransactionsPerOrder(Guid orderId, ApplicationBase AppBase)
        {
            SqlCommand sqlCommand = new SqlCommand("GetEBAYTransactionPerOrder", AppBase.LiveConnection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add("@orderid", SqlDbType.UniqueIdentifier).Value = orderId;
            return sqlCommand.ExecuteReader();
        }


        // handle the updates
        public static void AddeBayProcessOrderQueue(XmlDocument config, ApplicationBase AppBase)
        {
            // The whole XML document is stored as text under the same category name that
            // GetTransactionUpdateQueue filters on.
            SqlCommand sqlCommand = new SqlCommand("AddTransactionUpdateQueue", AppBase.LiveConnection);            
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add("@categoryName", SqlDbType.VarChar, 64).Value = "eBay.CallTransactionProcess";
            sqlCommand.Parameters.Add("@xml", SqlDbType.NText).Value = config.InnerXml;
            sqlCommand.ExecuteNonQuery();            
        }

        /// <summary>
        /// Opens its own connection, which stays open while the returned reader is open and closes
        /// with it; the caller owns the reader.
        /// </summary>
        public static SqlDataReader GetTransactionUpdateQueue(ApplicationBase AppBase, out int rowCount)
        {
            SqlConnection connection= new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            connection.Open();

            SqlCommand sqlCommand = new SqlCommand("GetTransactionUpdate", connection);
            // Must match the category used in AddeBayProcessOrderQueue, or the queued entries are
            // not returned.
            sqlCommand.Parameters.Add("@categoryName", SqlDbType.VarChar, 64).Value = "eBay.CallTransactionProcess";

            SqlParameter returnParam = sqlCommand.Parameters.Add("@rowCount", SqlDbType.Int);
            returnParam.Direction = ParameterDirection.Output;  
            sqlCommand.CommandType = CommandType.StoredProcedure;

            // SqlClient fills output parameters only after a reader is closed, so the count is read
            // from a run of the procedure before the reader is opened.
            sqlCommand.ExecuteNonQuery();
            if (returnParam.Value != null)
            {
                rowCount = (int)returnParam.Value;
            }
            else
            {
                rowCount = 0;
            }

            // The procedure runs a second time to produce the rows, so if the queue changes
            // between the two runs, rowCount can differ from the number of rows read.
            SqlDataReader sqlReader= sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            return sqlReader;           
        }

        /// <summary>
        /// Uses a connection of its own, opened and closed within the call, so it does not touch
        /// the live connection.
        /// </summary>
        public static void DeleteTransactionUpdate(Guid transactionId, Boolean processed, ApplicationBase AppBase)
        {
            SqlConnection connection= new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            connection.Open();
            SqlCommand sqlCommand = new SqlCommand("DeleteTransactionUpdate", connection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add("@transactionUpdateId", SqlDbType.UniqueIdentifier).Value = transactionId;
            sqlCommand.Parameters.Add("@processed", SqlDbType.Bit).Value = processed;
            sqlCommand.ExecuteNonQuery();
            connection.Close();
        }


        /// <summary>
        /// Copies the eBay transaction records of one order onto another order through the shared
        /// live connection.
        /// </summary>
        public static void CopyEBayTransaction(Guid wasOrderId, Guid isOrderId, ApplicationBase AppBase)
        {
            SqlCommand sqlCommand = new SqlCommand("prCopyEBayTransaction", AppBase.LiveConnection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.Add("@wasOrderId", SqlDbType.UniqueIdentifier).Value = wasOrderId;
            sqlCommand.Parameters.Add("@isOrderId", SqlDbType.UniqueIdentifier).Value = isOrderId;
            sqlCommand.ExecuteNonQuery();
        }

    }
}
