/*
 * Wraps three order stored procedures behind static methods. The first two each open their own
 * connection from the application's connection string, run one procedure and close it. The
 * statistics method instead reads rows over a connection the caller supplies and leaves that
 * connection open.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using talleNia.Base;

namespace talleNia.Data.DataWorker
{
    public class OrderManagementDB
    {
        public static void ReinstateOrder(Guid orderID, ApplicationBase AppBase)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            SqlCommand comm = new SqlCommand("prReinstateOrder", conn);
            comm.CommandType = System.Data.CommandType.StoredProcedure;

            // The procedure reports failure through the two output parameters rather than by
            // raising, so @error and @errorString must be read after the call.
            SqlParameter p1 = comm.Parameters.Add("@orderid",System.Data.SqlDbType.UniqueIdentifier);
            SqlParameter p2 = comm.Parameters.Add("@userid", System.Data.SqlDbType.Int);
            SqlParameter p3 = comm.Parameters.Add("@error", System.Data.SqlDbType.Int);
            SqlParameter p4 = comm.Parameters.Add("@errorString", System.Data.SqlDbType.VarChar, 600);

            p3.Direction = System.Data.ParameterDirection.Output;
            p4.Direction = System.Data.ParameterDirection.Output;
            p1.Value = orderID;
            p2.Value = AppBase.User.UserID;
            comm.ExecuteNonQuery();

            // Any error code above zero becomes a DataException carrying the procedure's message,
            // and zero or below counts as success.
            if ((Int32)p3.Value > 0)
                throw new System.Data.DataException(p4.Value.ToString());

            conn.Close();
            return;

        }
        public static void StockChangeFromOrderProcess(Guid OrderId, ApplicationBase AppBase)
        {
            SqlConnection conn = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL);
            conn.Open();
            SqlCommand comm = new SqlCommand("prStockItemsUpdateFromOrder", conn);
            comm.CommandType = System.Data.CommandType.StoredProcedure;
            comm.Parameters.Add("@orderid", System.Data.SqlDbType.UniqueIdentifier).Value = OrderId;
            comm.ExecuteNonQuery();
            conn.Close();
        }
        public static KeyValuePair<String, double> [] OrderBookStat( SqlConnection conn)
        {
            SqlCommand comm = new SqlCommand("prOrderBookStat", conn);
            comm.CommandType = System.Data.CommandType.StoredProcedure;
            SqlDataReader record = comm.ExecuteReader();

            ArrayList data = new ArrayList();
            while (record.Read())
            {
                // Each row's value column is read as text and parsed with Double.Parse under the
                // current culture, so a null or non-numeric value throws.
                data.Add(new KeyValuePair<String,double>(record["key"].ToString(), Double.Parse(record["value"].ToString())));   
            }

            // Only the reader is closed here, and the connection stays open for the caller to
            // reuse or close.
            record.Close();
            return (KeyValuePair<String, double>[])data.ToArray(typeof(KeyValuePair<String, double>));

        }
    }
}
