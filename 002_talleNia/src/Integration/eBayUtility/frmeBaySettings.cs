using System;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using talleNia.Base;
using talleNia.Configs;
using talleNia.Data.BL;

namespace talleNia.Integration.eBayUtility
{
    /// <summary>
    /// The eBay API settings (the database's EBAY settings that getEbayContext returns and
    /// ApplicationBase.reloadEBayContext reads): the account's keys, token and login are stored
    /// encrypted, the site, addresses, timeout, version and language as they are.
    /// </summary>
    public class frmeBaySettings : settingsForm
    {
        private static readonly string[] encrypted = { "DEVID", "APPID", "CERTID", "TOKEN", "RUNAME", "USERNAME", "PASSWORD" };
        private static readonly string[] plain = { "SIGNIN", "SOAPAPISERVERURL", "XMLAPISERVERURL", "EPSSERVERURL", "TIMEOUT", "VERSION" };

        public frmeBaySettings(ApplicationBase appBase) : base(appBase, "eBay Integration")
        {
            ClientSize = new System.Drawing.Size(560, ClientSize.Height);
            foreach (string name in encrypted)
            {
                addText(name, name, setting(name, true)).UseSystemPasswordChar = name == "PASSWORD";
            }
            addChoice("SITE", "SITE", Enum.GetNames(typeof(SiteCodeType)), setting("SITE", false));
            foreach (string name in plain)
            {
                addText(name, name, setting(name, false));
            }
            addChoice("LANGUAGE", "LANGUAGE", Enum.GetNames(typeof(ErrorLanguageCodeType)), setting("LANGUAGE", false));
        }

        private string setting(string name, bool crypted)
        {
            return AppSettingsModifier.getSetting("EBAY", name, crypted, AppBase.ApplicationSettings.ConnectionStringSQL);
        }

        /// <summary>The context's reader takes SITE and LANGUAGE by name and TIMEOUT as a number, so they must be set.</summary>
        protected override bool save()
        {
            int timeout;
            if (((ComboBox)rows.Controls["SITE"]).SelectedIndex < 0 || ((ComboBox)rows.Controls["LANGUAGE"]).SelectedIndex < 0
                || !int.TryParse(rows.Controls["TIMEOUT"].Text, out timeout))
            {
                MessageBox.Show("Choose the site and the language, and enter the timeout in milliseconds.", "eBay Integration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            string connection = AppBase.ApplicationSettings.ConnectionStringSQL;
            foreach (Control editor in rows.Controls)
            {
                if (editor.Tag != null)
                {
                    AppSettingsModifier.changeSetting("EBAY", editor.Name, editor.Text.Trim(), Array.IndexOf(encrypted, editor.Name) >= 0, connection);
                }
            }
            return true;
        }
    }
}
