/*
 * Holds one mutable key and value string pair, built by codeHelper when it parses a parameter
 * line; removeAbbriviations turns the saved markers "<[equals]>", "<[equal]>" and "<[and]>" back
 * into '=' and '&'.
 */
using System;

namespace talleNia.Utils
{
    class KeyValue
    {
        private string cKey;
        private string cValue;

        public KeyValue(string key, string val)
        {
            cKey = key;
            cValue = val;
        }

        public string key
        {
            set { cKey = value; }
            get { return cKey; }
        }

        public string val
        {
            set { cValue = value; }
            get { return cValue; }
        }


        public string removeAbbriviations(string acceptString)
        {
            //remove abbriviations used when config is saved to file.
            return acceptString.Replace("<[equals]>","=").Replace("<[and]>","&").Replace("<[equal]>","=");
        }

    }
}
