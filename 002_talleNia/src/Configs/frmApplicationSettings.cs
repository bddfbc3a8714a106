using System;
using System.Drawing;
using System.Windows.Forms;
using talleNia.Base;

namespace talleNia.Configs
{
    /// <summary>
    /// The settings of this installation (ApplicationSettings): databases, folders, the payment
    /// notification service's addresses, the update server, stock and dispatch numbers, the default
    /// font and the support page. The dialog shows the values in force; only the ones the user changed are
    /// stored, so a value still on its default keeps following it. Databases and folders take
    /// effect at the next start (on the first start, as soon as the dialog closes).
    /// </summary>
    public class frmApplicationSettings : settingsForm
    {
        private static readonly string[] numbers = { "maximumLevelMultiplier", "DispatchWithinDays" };

        public frmApplicationSettings(ApplicationBase appBase) : base(appBase, "Application Settings")
        {
            ApplicationSettings settings = appBase.ApplicationSettings;
            ClientSize = new Size(640, ClientSize.Height);
            addText("ConnectionStringSQL", "Stock database", settings.ConnectionStringSQL);
            addText("OrderManagementConnectionStringSQL", "Orders database", settings.OrderManagamentConnectonStringSQL);
            addText("configDirectory", "Configuration folder", settings.configDirectory);
            addText("dashboardsDir", "Dashboards folder", settings.dashboardsDir);
            addText("IpnMaster", "Payment service accounts", settings.IpnMaster);
            addText("IpnMasterBackup", "Payment service accounts (backup)", settings.IpnMasterBackup);
            addText("IpnQuery", "Payment notifications", settings.IpnQuery);
            addText("IpnQueryBackup", "Payment notifications (backup)", settings.IpnQueryBackup);
            addText("UpdateServer", "Update server", settings.UpdateServer);
            addText("maximumLevelMultiplier", "Maximum stock level multiplier", settings.maximumLevelMultiplier.ToString());
            addText("DispatchWithinDays", "Dispatch within days", settings.DispatchWithinDays.ToString());
            string[] fonts = Array.ConvertAll(FontFamily.Families, family => family.Name);
            addChoice("defaultFont", "Default font", fonts, settings.defaultFont.Name);
            addText("SupportPage", "Support page", settings.getStringSetting("SupportPage"));
        }

        protected override bool save()
        {
            foreach (string name in numbers)
            {
                int value;
                if (!int.TryParse(rows.Controls[name].Text, out value) || value <= 0)
                {
                    MessageBox.Show("Enter a whole number above 0.", "Application Settings", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    rows.Controls[name].Focus();
                    return false;
                }
            }
            foreach (Control editor in rows.Controls)
            {
                if (editor.Tag != null && editor.Text != (string)editor.Tag)
                {
                    AppBase.ApplicationSettings.setStringSetting(editor.Name, editor.Text);
                }
            }
            return true;
        }
    }
}
