/*
 * Holds one payment account's name, key, password, id, type and enabled flag, plus a last error
 * and last synchronisation time that callers can set. Key, password, id and type are read-only
 * after construction; name, enabled, last error and sync time can be changed.
 */
using System;
using talleNia.Base;
using System.Data.SqlClient;

namespace talleNia.PaymentDirect
{
   public class ipnAccount{
        private string Name;
        private string IvKey;
        private string Password;
        private int Id;
        private string Type;
        private bool Enabled;
        private string LastError;
        /// <summary>
        /// DateTime.MinValue means the account has never been synchronised, and
        /// lastSyncronizedString checks for exactly this value.
        /// </summary>
        private DateTime LastSyncronized = DateTime.MinValue;

        public ipnAccount(string _name, string _ivkey, string _password, int _id, string _type, bool _enabled)
        {
            Name = _name;
            IvKey = _ivkey;
            Password = _password;
            Id = _id;
            Type = _type;
            Enabled = _enabled;
        }


        public string name
        {
           get {return Name;}
           set {Name = value;}
        }
        public string ivKey
        {
            get { return IvKey; }
        }
        public string password
        {
            get { return Password; }
        }
       
        public int id
        {
            get { return Id; }
        }
        public string type
        {
            get { return Type; }
        }

        public bool enabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public string lastError
        {
            get { return LastError; }
            set { LastError = value; }
        }
        public DateTime lastSyncronized
        {
            get { return LastSyncronized; }
            set { LastSyncronized = value; }
        }
        /// <summary>
        /// Uses the current culture's long date pattern "D", so the text carries no time of day.
        /// </summary>
        public string lastSyncronizedString
        {
            get {
                if(lastSyncronized != DateTime.MinValue)
                    return LastSyncronized.ToString("D");
                else
                    return "Not syncronized";
            }
        }
    }
}
