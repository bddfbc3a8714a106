using System;
using System.Data;
using System.Data.SqlClient;
using talleNia.Utils;

namespace talleNia.Data.BL
{
    /// <summary>
    /// This class is used to save/get key-value data to be used by the application
    /// </summary>
    public class AppSettingsModifier
    {
        /// <summary>
        /// add or change a key-value setting, containing the name of category
        /// name of key and the value of this key
        /// </summary>
        /// <param name="category">name of the settings category , for ex : ebay_profile</param>
        /// <param name="setting">name of the key , for ex : key3</param>
        /// <param name="value">the key value</param>
        /// <param name="encrypted">if you need to save the value encrypted , set this value to true</param>
        public static void changeSetting(String category, String setting, String value, bool encrypted, string connectionString)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            
            conn.Open();

            SqlCommand cmd = new SqlCommand("settings_AddChange", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            // Category and setting names are declared as VarChar(50) and must match the sizes used
            // by settings_Get and settings_GetDate so that a saved key can be found again.
            SqlParameter catPrm = cmd.Parameters.Add("@category",SqlDbType.VarChar,50);
            SqlParameter setPrm = cmd.Parameters.Add("@setting",SqlDbType.VarChar,50);
            // Values longer than 1200 characters, counting any growth from encryption, exceed the
            // declared parameter size.
            SqlParameter valPrm = cmd.Parameters.Add("@value",SqlDbType.VarChar,1200);

            catPrm.Value = category;
            setPrm.Value = setting;

            if (encrypted)
            {
                crypto cr = new crypto();
                // The stored text is the encrypted form, so the same setting must later be read
                // with encrypted set to true or the caller gets the encoded string back.
                value = cr.base64Crypt(value);
            }

            valPrm.Value = value;

            cmd.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// get the app setting value of a specified category and key
        /// </summary>
        /// <param name="category">name of the settings category , for ex : ebay_profile</param>
        /// <param name="setting">name of the key , for ex : key3</param>
        /// <param name="encrypted">if the value is encrypted in database , set to true</param>
        /// <returns>the setting value, decoded if encrypted is true</returns>
        public static String getSetting(String category, String setting, bool encrypted, string connectionString)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            
            conn.Open();

            SqlCommand cmd = new SqlCommand("settings_Get", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter catPrm = cmd.Parameters.Add("@category",SqlDbType.VarChar,50);
            SqlParameter setPrm = cmd.Parameters.Add("@setting",SqlDbType.VarChar,50);
            SqlParameter valPrm = cmd.Parameters.Add("@value",SqlDbType.VarChar,1200);
            // The procedure returns the value through this output parameter rather than a result
            // set, so ExecuteNonQuery is enough.
            valPrm.Direction = ParameterDirection.Output;

            catPrm.Value = category;
            setPrm.Value = setting;

            cmd.ExecuteNonQuery();
            
            conn.Close();
            String val = "";
            // A NULL output from the procedure surfaces as DBNull, whose ToString() is empty, so a
            // missing setting or an empty stored value both return "" and decryption is never
            // attempted on them.
            if (valPrm.Value.ToString() != "")
            {
                if (encrypted)
                {
                    crypto cr = new crypto();
                    val = cr.base64Decrypt(valPrm.Value.ToString());
                }
                else
                {
                    val = valPrm.Value.ToString();
                }
            }
            
            return val;
        }

        /// <summary>
        /// Reads a date setting through settings_GetDate, returning DateTime.MinValue when the
        /// procedure gives back NULL.
        /// </summary>
        public static DateTime getSettingDate(String category, String setting,string connectionString)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            
            conn.Open();

            SqlCommand cmd = new SqlCommand("settings_GetDate", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter catPrm = cmd.Parameters.Add("@category",SqlDbType.VarChar,50);
            SqlParameter setPrm = cmd.Parameters.Add("@setting",SqlDbType.VarChar,50);
            SqlParameter valPrm = cmd.Parameters.Add("@value", SqlDbType.DateTime);
            valPrm.Direction = ParameterDirection.Output;

            catPrm.Value = category;
            setPrm.Value = setting;

            cmd.ExecuteNonQuery();

            conn.Close();
            DateTime val = DateTime.MinValue;
            // DBNull.Value.ToString() is empty, so a missing date falls back to DateTime.MinValue;
            // test the result against MinValue rather than catching a cast failure.
            if (valPrm.Value.ToString() != "")
            {
                val = (DateTime)valPrm.Value;
            }

            return val;
        }

        /// <summary>
        /// Stores a date setting; with now set to true, settings_setDate receives the flag and may
        /// record the current time instead.
        /// </summary>
        public static void setSettingDate(String category, String setting,DateTime value,bool now,string connectionString)
        {
            SqlConnection conn = new SqlConnection(connectionString);
            conn.Open();

            SqlCommand cmd = new SqlCommand("settings_setDate", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            SqlParameter catPrm = cmd.Parameters.Add("@category",SqlDbType.VarChar,50);
            SqlParameter setPrm = cmd.Parameters.Add("@setting",SqlDbType.VarChar,50);
            SqlParameter valPrm = cmd.Parameters.Add("@value",SqlDbType.DateTime);
            SqlParameter nowPrm = cmd.Parameters.Add("@now",SqlDbType.Bit);

            catPrm.Value = category;
            setPrm.Value = setting;
            // The value is always sent, even when now is true; whether it is ignored in that case
            // is decided by settings_setDate.
            valPrm.Value = value;
            nowPrm.Value = now;

            cmd.ExecuteNonQuery();
            conn.Close();
        }

    }
}
