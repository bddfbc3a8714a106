/*
 * Gives tests the program's ApplicationBase pointed at the test database, plus helpers for one-off
 * SQL and for filling DataTable rows. Start writes both connection strings under the current
 * user's registry key before constructing ApplicationBase, and then logs in user 1 as
 * Administrator.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using talleNia.Base;
using talleNia.Tests.Database;

namespace talleNia.Tests
{
    /// <summary>The program's ApplicationBase pointed at the test database, as a user set it up.</summary>
    public static class TestApp
    {
        public static ApplicationBase Start(DatabaseFixture db)
        {
            // CreateSubKey opens the key or creates it. The values are written before the
            // ApplicationBase constructor runs.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ApplicationSettings.RegistryKey))
            {
                key.SetValue("ConnectionStringSQL", db.ConnectionString);
                key.SetValue("OrderManagementConnectionStringSQL", db.ConnectionString);
            }
            ApplicationBase app = new ApplicationBase();
            app.User = new LoggedInUser(1, "Administrator");
            return app;
        }

        /// <summary>Runs SQL with @p0, @p1... bound to the values; returns the first column of the first row.</summary>
        public static object Sql(DatabaseFixture db, string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(db.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // Parameter names follow the argument index, so the first value binds to @p0. Null
                // values are sent as DBNull.Value.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                con.Open();
                // ExecuteScalar returns null when the query returns no rows.
                return cmd.ExecuteScalar();
            }
        }

        public static DataRow AddRow(DataTable table, params object[] namesAndValues)
        {
            DataRow row = table.NewRow();
            // Arguments alternate column name and value; for example, AddRow(t, "a", 1, "b", 2)
            // sets a = 1 and b = 2 before the row is added.
            for (int i = 0; i < namesAndValues.Length; i += 2) row[(string)namesAndValues[i]] = namesAndValues[i + 1];
            table.Rows.Add(row);
            return row;
        }
    }
}
