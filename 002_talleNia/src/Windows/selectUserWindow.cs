using System;
using System.Data;
using System.Windows.Forms;
using talleNia.Configs;

namespace talleNia.Windows
{
    /// <summary>Asks which of the program's users is working with it (rows of Users: UserID, UserName).</summary>
    public class selectUserWindow : settingsForm
    {
        private DataTable Users;

        public selectUserWindow(DataTable users)
        {
            Text = "Select User";
            Users = users;
            string[] names = new string[users.Rows.Count];
            for (int i = 0; i < names.Length; i++) names[i] = users.Rows[i]["UserName"].ToString();
            addChoice("UserName", "User", names, names[0]);
        }

        /// <summary>The chosen user's row, once OK was pressed.</summary>
        public DataRow SelectedUser
        {
            get { return Users.Rows[((ComboBox)rows.Controls["UserName"]).SelectedIndex]; }
        }
    }
}
