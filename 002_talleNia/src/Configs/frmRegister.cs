using System;
using System.Windows.Forms;
using talleNia.Base;

namespace talleNia.Configs
{
    /// <summary>
    /// Enters the serial number the program identifies itself with to the payment notification
    /// service. The service alone decides what a serial number may do. When a serial number
    /// replaces another, the old one is kept as switchSerialNumber (unless a move is already
    /// waiting), so the next sync asks the service to move the old (temporary) one's accounts.
    /// </summary>
    public class frmRegister : settingsForm
    {
        public frmRegister(ApplicationBase appBase) : base(appBase, "Register Software")
        {
            addText("SerialNumber", "Serial number", appBase.ApplicationSettings.SerialNumber);
        }

        protected override bool save()
        {
            ApplicationSettings settings = AppBase.ApplicationSettings;
            string serial = rows.Controls["SerialNumber"].Text.Trim();
            if (serial == "")
            {
                MessageBox.Show("Enter the serial number.", "Register Software", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (settings.switchSerialNumber == "" && settings.SerialNumber != "" && settings.SerialNumber != serial)
            {
                settings.switchSerialNumber = settings.SerialNumber;
            }
            settings.SerialNumber = serial;
            return true;
        }
    }
}
