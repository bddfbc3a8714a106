using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using talleNia.Base;
using talleNia.Configs;
using talleNia.Configs.SystemData;
using talleNia.Controls.OrderManagement;
using talleNia.Integration.DespatchExpress;
using talleNia.Integration.DespatchExpress.Configs;
using talleNia.Integration.eBayUtility;
using talleNia.Windows;

namespace talleNia
{
    /// <summary>
    /// The main window's ribbon and start handlers: sync, the settings dialogs, login.
    /// </summary>
    public partial class mainform
    {
        /// <summary>
        /// Logs the user in: the only user there is, or the one picked from the list (a database
        /// without users first asks for one). Without a user the program closes.
        /// </summary>
        private void mainform_Load(object sender, EventArgs e)
        {
            // The Options quick-access button has no image here, so it shows this text instead.
            btnOption.Text = "Options";
            DataTable users = readUsers();
            if (users.Rows.Count == 0)
            {
                btnNewUser_Click(sender, e);
                users = readUsers();
            }
            DataRow user = users.Rows.Count == 1 ? users.Rows[0] : null;
            if (users.Rows.Count > 1)
            {
                selectUserWindow selectUser = new selectUserWindow(users);
                if (selectUser.ShowDialog() == DialogResult.OK) user = selectUser.SelectedUser;
            }
            if (user == null)
            {
                Close();
                return;
            }
            applicationBase.User = new LoggedInUser((int)user["UserID"], user["UserName"].ToString());
            checkOptions();
        }

        /// <summary>User 0 numbers the orders the database makes itself, so it is no one to log in as.</summary>
        private DataTable readUsers()
        {
            DataTable users = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT UserID, UserName FROM Users WHERE UserID > 0 ORDER BY UserID", applicationBase.ApplicationSettings.ConnectionStringSQL))
            {
                adapter.Fill(users);
            }
            return users;
        }

        /// <summary>The Despatch Express settings are open while the option is on.</summary>
        private void checkOptions()
        {
            btnDespatchExpress.Enabled = applicationBase.ApplicationSettings.GlobalStringSetting("OPTION", "DESPATCH_EXPRESS") == "YES";
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            SyncSystem(SyncType.PAYPAL);
        }

        /// <summary>After a failed sync the button holds the error message in its Tag.</summary>
        private void btnNotifyIcon_Click(object sender, EventArgs e)
        {
            btnNotifyIcon.Checked = false;
            if (btnNotifyIcon.Tag is string)
            {
                MessageBox.Show((string)btnNotifyIcon.Tag, "Synchronization failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>While a sync runs, the indicator blinks.</summary>
        private void syncAnimator_Tick(object sender, EventArgs e)
        {
            btnNotifyIcon.Checked = !btnNotifyIcon.Checked;
        }

        /// <summary>The sync reloads the outstanding orders; their open screens are bound to them again.</summary>
        private void refreshOrders()
        {
            btnNotifyIcon.Checked = false;
            foreach (KryptonPage page in controlBag.Pages)
            {
                foreach (Control screen in page.Controls)
                {
                    if (screen is outstandingOrdersControl) ((flatControl)screen).bindData();
                }
            }
        }

        private void btnIPNManager_Click(object sender, EventArgs e)
        {
            new Configs.frmIPNSetup(applicationBase).ShowDialog();
        }

        private void btnPayPalSetup_Click(object sender, EventArgs e)
        {
            btnIPNManager_Click(sender, e);
        }

        private void btnLabelTemplate_Click(object sender, EventArgs e)
        {
            new frmLabelTemplate(applicationBase).ShowDialog();
        }

        private void btnInvoicePrinterTemplate_Click(object sender, EventArgs e)
        {
            new frmInvoiceTemplate(applicationBase).ShowDialog();
        }

        /// <summary>Postal Services PPI.</summary>
        private void kryptonRibbonGroupButton1_Click_2(object sender, EventArgs e)
        {
            new frmPostalServicesPPI(applicationBase).ShowDialog();
        }

        private void btnManifestPrinter_Click(object sender, EventArgs e)
        {
            new cfgPostageManifest(applicationBase).ShowDialog();
        }

        private void btnPrintManifest_Click(object sender, EventArgs e)
        {
            new frmPostageManifestPrint(applicationBase).ShowDialog();
        }

        private void btnProductCategories_Click(object sender, EventArgs e)
        {
            new frmProductCategories(applicationBase).ShowDialog();
        }

        private void btnDownloadUpdate_Click(object sender, EventArgs e)
        {
            new frmUpdateDownload(applicationBase, this).Init();
        }

        /// <summary>Opens the outstanding orders and starts their Process action (on the selected orders, or all).</summary>
        private void btnProcessOrders32_1_Click(object sender, EventArgs e)
        {
            ExecuteControl(btnOutstandingOrders32_1, e);
            foreach (Control header in controlBag.SelectedPage.Controls.Find("controlTitle", true))
            {
                foreach (ButtonSpecAny button in ((KryptonHeader)header).ButtonSpecs)
                {
                    if (button.UniqueName == "Process") button.PerformClick();
                }
            }
        }

        private void btnApplicationSettings_Click(object sender, EventArgs e)
        {
            new frmApplicationSettings(applicationBase).ShowDialog();
        }

        private void btnConversions_Click(object sender, EventArgs e)
        {
            new frmConversions(applicationBase).ShowDialog();
        }

        private void btnNewUser_Click(object sender, EventArgs e)
        {
            new frmNewUser(applicationBase).ShowDialog();
        }

        /// <summary>The eBay calls use the new settings from the next sync on.</summary>
        private void btnEbayIntegrationConfig_Click(object sender, EventArgs e)
        {
            if (new frmeBaySettings(applicationBase).ShowDialog() == DialogResult.OK)
            {
                applicationBase.reloadEBayContext();
            }
        }

        private void btnDespatchExpress_Click(object sender, EventArgs e)
        {
            new cfgDespatchExpress(applicationBase).ShowDialog();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            new frmRegister(applicationBase).ShowDialog();
        }

        /// <summary>Opens the support page (set in Application Settings) in the browser.</summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string supportPage = applicationBase.ApplicationSettings.getStringSetting("SupportPage");
            if (supportPage == "")
            {
                MessageBox.Show("No support page is set. Enter its address in Application Settings.", "Online support", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                System.Diagnostics.Process.Start(supportPage);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("No browser could be started. The support page is " + supportPage, "Online support", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnOption_Click(object sender, EventArgs e)
        {
            new frmOptions(applicationBase).ShowDialog();
            checkOptions();
        }
    }
}
