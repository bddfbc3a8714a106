using System;
using talleNia.Base;
using talleNia.Data.BL;

namespace talleNia.Configs
{
    /// <summary>
    /// The program's switches: the database's OPTION settings (DESPATCH_EXPRESS = YES/NO, which
    /// turns on the Despatch Express stamps and settings) and whether postage is tax exempt on
    /// invoices (POSTAGE_IS_TAX_EXCEMPT, a setting of this installation).
    /// </summary>
    public class frmOptions : settingsForm
    {
        public frmOptions(ApplicationBase appBase) : base(appBase, "Options")
        {
            addCheck("DESPATCH_EXPRESS", "Despatch Express", appBase.ApplicationSettings.GlobalStringSetting("OPTION", "DESPATCH_EXPRESS") == "YES");
            addCheck("POSTAGE_IS_TAX_EXCEMPT", "Postage is tax exempt", appBase.ApplicationSettings.getBooleanSetting("POSTAGE_IS_TAX_EXCEMPT"));
        }

        protected override bool save()
        {
            bool despatchExpress = ((System.Windows.Forms.CheckBox)rows.Controls["DESPATCH_EXPRESS"]).Checked;
            AppSettingsModifier.changeSetting("OPTION", "DESPATCH_EXPRESS", despatchExpress ? "YES" : "NO", false, AppBase.ApplicationSettings.ConnectionStringSQL);
            AppBase.ApplicationSettings.setStringSetting("POSTAGE_IS_TAX_EXCEMPT", ((System.Windows.Forms.CheckBox)rows.Controls["POSTAGE_IS_TAX_EXCEMPT"]).Checked.ToString());
            return true;
        }
    }
}
