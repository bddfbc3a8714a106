using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Configs;

namespace talleNia.Configs.SystemData
{
    /// <summary>
    /// Adds a user of the program (a row of Users, numbered after the highest UserID); the orders
    /// and stock changes a user makes are recorded under that number. User names are unique.
    /// </summary>
    public class frmNewUser : settingsForm
    {
        public frmNewUser(ApplicationBase appBase) : base(appBase, "New User")
        {
            addText("UserName", "User name", "");
        }

        protected override bool save()
        {
            string name = rows.Controls["UserName"].Text.Trim();
            using (SqlConnection connection = new SqlConnection(AppBase.ApplicationSettings.ConnectionStringSQL))
            {
                connection.Open();
                SqlCommand exists = new SqlCommand("SELECT COUNT(*) FROM Users WHERE UserName = @name", connection);
                exists.Parameters.AddWithValue("@name", name);
                if (name == "" || Convert.ToInt32(exists.ExecuteScalar()) > 0)
                {
                    MessageBox.Show("Enter a user name that no other user has.", "New User", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                SqlCommand insert = new SqlCommand("INSERT INTO Users (UserID, UserName) SELECT COALESCE(MAX(UserID), 0) + 1, @name FROM Users", connection);
                insert.Parameters.AddWithValue("@name", name);
                insert.ExecuteNonQuery();
            }
            return true;
        }
    }
}
