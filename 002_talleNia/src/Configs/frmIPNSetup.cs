/*
 * Windows Forms dialog for managing payment-notification accounts. It lists the accounts held in
 * AppBase.IpnAccountsList and talks to a remote service through webComms, sending URL-style
 * command strings that carry the serial number and, where needed, the account id and key. Two
 * panels share the client area: the account list and the property panel, swapped by showListPanel
 * and showPropertyPanel. The shared field selectedAccount decides whether the property panel edits
 * an existing account, whose email changes go to the server at once, or builds a new one that is
 * sent in a single setupAccount request. Local changes are written with saveIpnAccountConfig and
 * then redrawn by displayAccounts. The header's secondary line shows either the subscription
 * status or the last error.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Management;

using talleNia.Base;
using talleNia.Utils;
using talleNia.PaymentDirect;

namespace talleNia.Configs {
    /// <summary>
    /// Summary description for ipnSetupWindow.
    /// </summary>	
    public class frmIPNSetup : System.Windows.Forms.Form {
        private ApplicationBase AppBase;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup innerPanel;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDelete;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCreateNew;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDisable;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel AccountPropertiesPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddEmail;
        private System.Windows.Forms.ListBox listEmails;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.TextBox txtAccountName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.TextBox txtFeedBack;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCreate;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private System.Windows.Forms.TextBox txtIvKey;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private System.Windows.Forms.TextBox txtEncryptionKey;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnView;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel AccountListPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette kryptonPalette1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TreeView listAccounts;
        /// <summary>
        /// Used to read named values out of each response list; the code treats an empty string
        /// from findKeyValue as a missing value.
        /// </summary>
        private codeHelper CodeHelper = new codeHelper();

        /// <summary>
        /// Null while the property panel holds a new, unsent account; set only after
        /// getAccountDetails loads an existing account successfully. The add, remove and create
        /// handlers branch on it, so it must be cleared before the property panel is reused for a
        /// new account.
        /// </summary>
        private ipnAccount selectedAccount = null;
        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// InitializeComponent must run first because every later step touches controls, and
        /// AppBase must be set before displayAccounts reads its account list. Construction also
        /// makes a network request through checkSubscription.
        /// </summary>
        public frmIPNSetup(ApplicationBase appBase) {
            //
            // Required for Windows Form Designer support.
            //
            InitializeComponent();
            AppBase = appBase;

            showListPanel();
            displayAccounts();

            checkSubscription(false);
        }
        private void showListPanel() {
            // In the designer this panel is docked to the top and 43 pixels high, so it fills the
            // area only once this runs.
            AccountListPanel.Dock = DockStyle.Fill;
            AccountListPanel.Visible = true;
            AccountPropertiesPanel.Visible = false;
        }
        private void showPropertyPanel() {
            AccountPropertiesPanel.Dock = DockStyle.Fill;
            AccountListPanel.Visible = false;
            AccountPropertiesPanel.Visible = true;
            txtAccountName.Focus();
        }
        private void displayAccounts() {
            // Clearing first lets the method be called after every change without duplicating
            // nodes. Each account adds exactly one root node in list order, so a node's Index is
            // also the account's position in IpnAccountsList, which the view, toggle and delete
            // handlers depend on.
            listAccounts.Nodes.Clear();
            int imageCode;
            foreach (ipnAccount account in AppBase.IpnAccountsList) {
                imageCode = 0;
                // Image 0 is the "oktick" entry and image 1 the "stopHand" entry of imageList, so
                // disabled accounts show the second icon both normally and when selected.
                if (account.enabled == false) imageCode = 1;
                listAccounts.Nodes.Add(new TreeNode(account.name, imageCode, imageCode));
            }
        }                
        /// <summary>
        /// Fills the two read-only key boxes for a new account: 24 lowercase characters for the
        /// encryption key and 7 uppercase characters for the IV key, each drawn from the
        /// cryptographic generator.
        /// </summary>
        private void generateRandomKeys() {
            using (RNGCryptoServiceProvider randClass = new RNGCryptoServiceProvider()) {
                txtIvKey.Text = "";
                txtEncryptionKey.Text = "";
                for (int x = 0; x < 24; x++) {
                    //generate encryption key random characters between a and z in ascii
                    txtEncryptionKey.Text += (char)nextRandom(randClass, 97, 122);
                }
                for (int x = 0; x < 7; x++) {
                    //generate iv key random characters between A and Z in ascii
                    txtIvKey.Text += (char)nextRandom(randClass, 65, 90);
                }
            }
        }
        /// <summary>
        /// Returns minValue plus a random 32-bit value modulo (maxValue - minValue), so results run
        /// from minValue to maxValue - 1. For example, 97 and 122 give a span of 25 and results 97
        /// through 121. maxValue must be greater than minValue, because equal values would divide
        /// by zero.
        /// </summary>
        private static int nextRandom(RandomNumberGenerator generator, int minValue, int maxValue) {
            byte[] buffer = new byte[4];
            generator.GetBytes(buffer);
            return minValue + (int)(BitConverter.ToUInt32(buffer, 0) % (uint)(maxValue - minValue));
        }
        /// <summary>
        /// Asks the server whether another account may be created and shows the answer in the
        /// header. The Create new button stays disabled unless the request succeeds. Recurse limits
        /// the retry path to a single extra attempt.
        /// </summary>
        private void checkSubscription(Boolean Recurse) {
            // Only the image and description are cleared here, so if the reply has no expiry date
            // the heading keeps its previous text.
            innerPanel.ValuesSecondary.Image = null;
            innerPanel.ValuesSecondary.Description = "";
            btnCreateNew.Enabled = false;
            webComms webComms = new webComms(AppBase,true);
            string commString = "command=verifyCreateAccount&serialnumber=" + AppBase.ApplicationSettings.SerialNumber;
            ArrayList returnList = webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString);
            if (webComms.Error == true) {
                // Error number "1" on a first attempt leads to a createTempSerialNumber request;
                // if that request reports no error, the check runs once more with Recurse set to
                // true, and that inner call owns the header and button state.
                if (returnList != null && CodeHelper.findKeyValue("errorNum", returnList) == "1" && Recurse == false) {
                    String commString2 = "command=createTempSerialNumber" + "&sn=" + AppBase.ApplicationSettings.SerialNumber;
                    // The reply of this request is discarded; only webComms.Error is checked
                    // afterwards.
                    webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString2);
                    if (webComms.Error != true) {
                        checkSubscription(true);
                        return;
                    }
                }
                innerPanel.ValuesSecondary.Heading = webComms.ErrorText;
                innerPanel.ValuesSecondary.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.alert.png"));
                insertReturnForMultiLine();
                return;
            }                        
            // Reached when the transport reports no error but returns no list.
            if (returnList == null) {
                innerPanel.ValuesSecondary.Heading = "No reposnse received from the service provider!";
                innerPanel.ValuesSecondary.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.errorLarge.png"));
                insertReturnForMultiLine();
                return;
            }
            String maxAccount = CodeHelper.findKeyValue("maxAccount", returnList);
            string expires = CodeHelper.findKeyValue("expires", returnList);
            // The heading is built only when an expiry date came back, for example "3 accounts out
            // of 5. Service subscription expires on ..." from the accounts, maxAccount and expires
            // values.
            if (expires != "") {
                innerPanel.ValuesSecondary.Heading = CodeHelper.findKeyValue("accounts", returnList) + " accounts out of " + maxAccount + ". Service subscription expires on " + expires;
                innerPanel.ValuesSecondary.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.oktick.png"));
            }
            insertReturnForMultiLine();
            btnCreateNew.Enabled = true;
        }
        /// <summary>
        /// Wired to the View button. It loads the selected account into the property panel and
        /// fetches its bound emails from the server.
        /// </summary>
        private void getAccountDetails(Object sender, EventArgs e) {
            if (listAccounts.SelectedNode != null) {
                // Cleared before the request so that a failed fetch leaves the form in new-account
                // mode rather than bound to a different account.
                selectedAccount = null;

                // Relies on node order matching list order, as set up by displayAccounts.
                ipnAccount ipnAccount = (ipnAccount)AppBase.IpnAccountsList[listAccounts.SelectedNode.Index];
                txtAccountName.Text = ipnAccount.name;
                txtEncryptionKey.Text = ipnAccount.password;
                txtIvKey.Text = ipnAccount.ivKey;
                listEmails.Items.Clear();

                webComms webComms = new webComms(AppBase,true);
                String commString = "command=getAccountInformation" + "&serialnumber=" + AppBase.ApplicationSettings.SerialNumber + "&accountID=" + ipnAccount.id.ToString() + "&key=" + ipnAccount.password;
                ArrayList returnList = webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString);

                // On failure the text boxes are already filled and the email list emptied, but the
                // panel is not shown and the error goes to the header.
                if (webComms.Error == true || returnList == null) {
                    innerPanel.ValuesSecondary.Heading = webComms.ErrorText;                    
                    innerPanel.ValuesSecondary.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.errorLarge.png"));
                    return;
                }
                int emailTotal = 0;
                // If emailTotal is missing or not numeric, TryParse leaves 0 and no emails are
                // listed. The server's keys are read as email1 up to emailN.
                Int32.TryParse(CodeHelper.findKeyValue("emailTotal", returnList), out emailTotal);
                for (int i = 1; i <= emailTotal; i++) {
                    listEmails.Items.Add(CodeHelper.findKeyValue("email" + i.ToString(),returnList));
                }
                txtFeedBack.Text = "This is PayPal Instant Payment notification account. To integrate with PayPal account follow the steps:\r\n1.Login to your PayPal account\r\n" +
                    "2.Navigate to Profile tab\r\n3.Click Instant Payment Notification preference on the right hand side of the screen\r\n" +
                    "4.enter the following address of the script into the IPN address field:\r\n" +
                    CodeHelper.findKeyValue("ipnaddress", returnList);
                // Set only after the server call succeeds, which switches the Create button into
                // Save mode for this account.
                selectedAccount = ipnAccount;
                btnCreate.Text = "Save";
                showPropertyPanel();
            }
        }
        /// <summary>
        /// Breaks long header text: past 120 characters it finds the first space at or after index
        /// 120 and inserts a line break before it. A 150-character heading with spaces at 118 and
        /// 126 breaks at 126. If there is no later space, nothing changes.
        /// </summary>
        private void insertReturnForMultiLine() {
            if (innerPanel.ValuesSecondary.Heading.Length > 120) {
                int breakIndex = innerPanel.ValuesSecondary.Heading.IndexOf(" ", 120);
                if (breakIndex > -1)
                    innerPanel.ValuesSecondary.Heading = innerPanel.ValuesSecondary.Heading.Insert(breakIndex, "\n\r");
            }
        }
        /// <summary>
        /// Also called directly by btnCreate_Click with null arguments to restore the buttons that
        /// a successful create changes, then return to the list.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e) {
            btnCreate.Enabled = true;
            btnCancel.Text = "Cancel";
            btnCreate.Text = "Create";
            showListPanel();
        }
        /// <summary>
        /// The dialog is created before the branch because both paths show it.
        /// </summary>
        private void btnAddEmail_Click(object sender, EventArgs e) {
            talleNia.Windows.inputBoxWindow inputBox = new talleNia.Windows.inputBoxWindow("Add email", "Enter email address to be bound to the account","");

            // For an existing account the email is registered on the server first and added to the
            // list only if the request succeeds. For a new account it is kept only in the list
            // until btnCreate_Click sends all emails together.
            if (selectedAccount != null) {
                if (inputBox.ShowDialog() == DialogResult.OK) {
                    String commString = "command=addEmail" + "&serialnumber=" + AppBase.ApplicationSettings.SerialNumber + "&accountID=" + 
                        selectedAccount.id.ToString() + "&key=" + selectedAccount.password + "&email=" + inputBox.txtInputBox.Text.Trim();
                    webComms webComms = new webComms(AppBase,true);
                    ArrayList returnList = webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString);

                    if (webComms.Error == true || returnList == null) {
                        innerPanel.ValuesSecondary.Heading = webComms.ErrorText;                        
                        innerPanel.ValuesSecondary.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.errorLarge.png"));
                        return;
                    }else listEmails.Items.Add(inputBox.txtInputBox.Text.Trim());
                }
            }else {
                if (inputBox.ShowDialog() == DialogResult.OK) {
                    listEmails.Items.Add(inputBox.txtInputBox.Text.Trim());
                }
            }            
        }

        private void btnRemoveEmail_Click(object sender, EventArgs e) {

            // Nothing happens without a selection. For a new account, removal is local only. For
            // an existing account the list entry is removed only after the server confirms the
            // deleteEmail command.
            if (listEmails.SelectedIndex > -1) {
                string emailToRemove = listEmails.Items[listEmails.SelectedIndex].ToString();
                if (MessageBox.Show("Delete bound email " + emailToRemove + " from this service account", "Delete email", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                if (selectedAccount == null) {
                    listEmails.Items.RemoveAt(listEmails.SelectedIndex);
                    return;
                }
                webComms webComms = new webComms(AppBase,true);
                String commString = "command=deleteEmail" + "&serialnumber=" + AppBase.ApplicationSettings.SerialNumber + "&accountID=" +
                    selectedAccount.id.ToString() + "&key=" + selectedAccount.password.ToString() + "&email=" + emailToRemove;
                ArrayList returnList = webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString);

                if (webComms.Error == true || returnList == null) {
                    innerPanel.ValuesSecondary.Heading = webComms.ErrorText;
                    innerPanel.ValuesSecondary.Image = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images.errorLarge.png"));
                    return;
                }else listEmails.Items.RemoveAt(listEmails.SelectedIndex);
            }
        }

        private void btnCreate_Click(object sender, EventArgs e) {

            //updating existing account
            if (selectedAccount != null) {
                // Save mode only renames the account locally. Emails were already synchronised one
                // by one, and the keys are read-only.
                selectedAccount.name = txtAccountName.Text;
                AppBase.saveIpnAccountConfig();
                displayAccounts();
                selectedAccount = null;
                btnCancel_Click(null,null);
            }else {
                // An empty name stops creation before any request is sent.
                if (txtAccountName.Text == "") {
                    MessageBox.Show("Please eneter the account name for your own reference", "Account name missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                String emails="";
                // Emails are numbered from email0, followed by the total. Two emails a and b give
                // "email0=a&email1=b&emailTotal=2", and an empty list gives just "emailTotal=0".
                for (int i=0;i<listEmails.Items.Count;i++)
                    emails += "email" + i.ToString() + "=" + listEmails.Items[i].ToString() + "&";
                emails += "emailTotal=" + listEmails.Items.Count.ToString();

                // The generated encryption and IV keys travel with the request, and the same
                // values are stored locally after success.
                String commString = "command=setupAccount&serialnumber=" + AppBase.ApplicationSettings.SerialNumber + "&key=" + txtEncryptionKey.Text +
                    "&iv=" + txtIvKey.Text + "&" + emails;
                webComms webComms = new webComms(AppBase,true);
                ArrayList returnList = webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString);

                if (webComms.Error == true || returnList == null) {
                    MessageBox.Show(webComms.ErrorText, "Error creating the account", MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                    return;
                }
                string accountID = CodeHelper.findKeyValue("accountID", returnList);
                string ipnAddress = CodeHelper.findKeyValue("ipnaddress", returnList);
                string totalAccounts = CodeHelper.findKeyValue("totalAccount", returnList);

                String maxAccount = CodeHelper.findKeyValue("maxAccounts", returnList);
                // Both an account id and a script address are required. Without either, nothing is
                // stored locally.
                if (accountID == "") {
                    MessageBox.Show("Account id is not known. Probably an error on the server", "Error creating the account", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (ipnAddress == "") {
                    MessageBox.Show("Script has not been created. Probably an error on the server", "Error creating the account", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                txtFeedBack.Text = "New account has been created successfuly. To integrate with PayPal account follow the steps:\r\n1.Login to your PayPal account\r\n" +
                        "2.Navigate to Profile tab\r\n3.Click Instant Payment Notification preference on the right hand side of the screen\r\n" +
                        "4.enter the following address of the script into the IPN address field:\r\n" +
                        ipnAddress;

                // accountID has to be numeric here, because int.Parse throws otherwise.
                AppBase.addIpnAccount(new ipnAccount(txtAccountName.Text, txtIvKey.Text, txtEncryptionKey.Text, int.Parse(accountID),"paypal",true));
                // Disabling Create stops the same keys from being submitted twice. The Cancel
                // button, relabelled OK, leads back through btnCancel_Click, which re-enables it.
                btnCancel.Text = "OK";
                btnCreate.Enabled = false;
                displayAccounts();
            }
        }

        /// <summary>
        /// Switches the enabled flag of the selected account locally and saves it. No server
        /// request is made; the list icon changes on redraw.
        /// </summary>
        private void btnDisable_Click(object sender, EventArgs e) {
            if (listAccounts.SelectedNode != null) {
                selectedAccount = null;
                ipnAccount ipnAccount = (ipnAccount)AppBase.IpnAccountsList[listAccounts.SelectedNode.Index];
                ipnAccount.enabled = !ipnAccount.enabled;
                AppBase.saveIpnAccountConfig();
                displayAccounts();
            }
        }

        private void btnCreateNew_Click(object sender, EventArgs e) {
            // Fills the key boxes first. The panel is then cleared of any previously viewed
            // account, and selectedAccount is set to null so the add, remove and create handlers
            // treat it as new.
            generateRandomKeys();
            // The account name is cleared after generateRandomKeys has filled both key boxes, so a
            // new account is sent with both keys set.
            txtAccountName.Text = "";
            listEmails.Items.Clear();
            selectedAccount = null;
            showPropertyPanel();
        }

        private void txtFeedBack_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Deletes on the server first and removes the local copy only after success. If the server
        /// call fails, the user may still drop the account locally while it stays on the server.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (listAccounts.SelectedNode != null) {
                ipnAccount ipnAccount = (ipnAccount)AppBase.IpnAccountsList[listAccounts.SelectedNode.Index];

                if (MessageBox.Show("Are you sure you want to delete the account permanently?", "Delete account", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                webComms webComms = new webComms(AppBase,true);
                String commString = "command=deleteAccount" + "&serialnumber=" + AppBase.ApplicationSettings.SerialNumber + "&accountID=" + 
                    ipnAccount.id.ToString() + "&key=" + ipnAccount.password;
                ArrayList returnList = webComms.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, commString);

                if (webComms.Error == true || returnList == null) {
                    MessageBox.Show("Delete command failed: " + webComms.ErrorText, "Account not deleted.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (MessageBox.Show("Delete account command failed. The account will be kept on the server, however you have an option to delete it locally." +
                        " Do you want to delete the account locally?", "Delete locally", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                        // Removing the object from the list shifts later indices; the redraw that
                        // follows rebuilds the nodes so positions match again.
                        AppBase.IpnAccountsList.Remove(ipnAccount);
                        AppBase.saveIpnAccountConfig();
                        displayAccounts();
                    }
                    return;
                }
                // Refreshes the header's account count from the server before the local list is
                // changed.
                checkSubscription(false);
                AppBase.IpnAccountsList.Remove(ipnAccount);
                AppBase.saveIpnAccountConfig();
                displayAccounts();
            }
        }

        /// <summary>
        /// components owns the image list and the palette created with it in InitializeComponent,
        /// so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels inside innerPanel's content area, with the property panel filling the
        /// space and the list panel docked on top until showListPanel changes it. The View button
        /// is wired to getAccountDetails, and the other buttons to their Click handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIPNSetup));
            this.innerPanel = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.AccountPropertiesPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.txtIvKey = new System.Windows.Forms.TextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtEncryptionKey = new System.Windows.Forms.TextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtFeedBack = new System.Windows.Forms.TextBox();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCreate = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRemoveEmail = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddEmail = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.listEmails = new System.Windows.Forms.ListBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.AccountListPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.listAccounts = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnView = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDisable = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDelete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCreateNew = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel.Panel)).BeginInit();
            this.innerPanel.Panel.SuspendLayout();
            this.innerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountPropertiesPanel)).BeginInit();
            this.AccountPropertiesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountListPanel)).BeginInit();
            this.AccountListPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateNew)).BeginInit();
            this.SuspendLayout();
            // 
            // innerPanel
            // 
            this.innerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerPanel.Location = new System.Drawing.Point(0, 0);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Panel.Controls.Add(this.AccountPropertiesPanel);
            this.innerPanel.Panel.Controls.Add(this.AccountListPanel);
            this.innerPanel.Panel.Margin = new System.Windows.Forms.Padding(10);
            this.innerPanel.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.innerPanel.Size = new System.Drawing.Size(540, 466);
            this.innerPanel.StateCommon.HeaderSecondary.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.innerPanel.StateCommon.HeaderSecondary.Content.LongText.MultiLineH = (ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign)0;
            this.innerPanel.StateCommon.HeaderSecondary.Content.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.innerPanel.StateCommon.HeaderSecondary.Content.ShortText.MultiLineH = (ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign)0;
            this.innerPanel.TabIndex = 0;
            this.innerPanel.Text = "Account setup (SSL encrypted)";
            this.innerPanel.ValuesPrimary.Description = "";
            this.innerPanel.ValuesPrimary.Heading = "Account setup (SSL encrypted)";
            this.innerPanel.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("innerPanel.ValuesPrimary.Image")));
            this.innerPanel.ValuesSecondary.Description = "";
            this.innerPanel.ValuesSecondary.Heading = "";
            this.innerPanel.ValuesSecondary.Image = null;
            // 
            // AccountPropertiesPanel
            // 
            this.AccountPropertiesPanel.Controls.Add(this.kryptonBorderEdge1);
            this.AccountPropertiesPanel.Controls.Add(this.txtIvKey);
            this.AccountPropertiesPanel.Controls.Add(this.kryptonLabel5);
            this.AccountPropertiesPanel.Controls.Add(this.txtEncryptionKey);
            this.AccountPropertiesPanel.Controls.Add(this.kryptonLabel4);
            this.AccountPropertiesPanel.Controls.Add(this.kryptonLabel3);
            this.AccountPropertiesPanel.Controls.Add(this.txtFeedBack);
            this.AccountPropertiesPanel.Controls.Add(this.btnCancel);
            this.AccountPropertiesPanel.Controls.Add(this.btnCreate);
            this.AccountPropertiesPanel.Controls.Add(this.btnRemoveEmail);
            this.AccountPropertiesPanel.Controls.Add(this.btnAddEmail);
            this.AccountPropertiesPanel.Controls.Add(this.listEmails);
            this.AccountPropertiesPanel.Controls.Add(this.kryptonLabel2);
            this.AccountPropertiesPanel.Controls.Add(this.txtAccountName);
            this.AccountPropertiesPanel.Controls.Add(this.kryptonLabel1);
            this.AccountPropertiesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountPropertiesPanel.Location = new System.Drawing.Point(10, 53);
            this.AccountPropertiesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AccountPropertiesPanel.Name = "AccountPropertiesPanel";
            this.AccountPropertiesPanel.Size = new System.Drawing.Size(518, 370);
            this.AccountPropertiesPanel.TabIndex = 2;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.BorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)33;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(10, 104);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(500, 1);
            this.kryptonBorderEdge1.TabIndex = 14;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // txtIvKey
            // 
            this.txtIvKey.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtIvKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIvKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIvKey.Location = new System.Drawing.Point(346, 111);
            this.txtIvKey.Name = "txtIvKey";
            this.txtIvKey.ReadOnly = true;
            this.txtIvKey.Size = new System.Drawing.Size(145, 22);
            this.txtIvKey.TabIndex = 13;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(297, 114);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(41, 19);
            this.kryptonLabel5.TabIndex = 12;
            this.kryptonLabel5.Text = "IV Key";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "IV Key";
            // 
            // txtEncryptionKey
            // 
            this.txtEncryptionKey.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtEncryptionKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEncryptionKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEncryptionKey.Location = new System.Drawing.Point(100, 111);
            this.txtEncryptionKey.Name = "txtEncryptionKey";
            this.txtEncryptionKey.ReadOnly = true;
            this.txtEncryptionKey.Size = new System.Drawing.Size(171, 22);
            this.txtEncryptionKey.TabIndex = 11;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(13, 114);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(83, 19);
            this.kryptonLabel4.TabIndex = 10;
            this.kryptonLabel4.Text = "Encryption key";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Encryption key";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 148);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(68, 19);
            this.kryptonLabel3.TabIndex = 9;
            this.kryptonLabel3.Text = "Instructions";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Instructions";
            // 
            // txtFeedBack
            // 
            this.txtFeedBack.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.txtFeedBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFeedBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFeedBack.Location = new System.Drawing.Point(100, 148);
            this.txtFeedBack.Multiline = true;
            this.txtFeedBack.Name = "txtFeedBack";
            this.txtFeedBack.ReadOnly = true;
            this.txtFeedBack.Size = new System.Drawing.Size(391, 189);
            this.txtFeedBack.TabIndex = 8;
            this.txtFeedBack.TextChanged += new System.EventHandler(this.txtFeedBack_TextChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(305, 347);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(401, 347);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(90, 25);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "Create";
            this.btnCreate.Values.ExtraText = "";
            this.btnCreate.Values.Image = null;
            this.btnCreate.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCreate.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCreate.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCreate.Values.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnRemoveEmail
            // 
            this.btnRemoveEmail.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)4;
            this.btnRemoveEmail.Location = new System.Drawing.Point(421, 73);
            this.btnRemoveEmail.Name = "btnRemoveEmail";
            this.btnRemoveEmail.Size = new System.Drawing.Size(70, 25);
            this.btnRemoveEmail.TabIndex = 5;
            this.btnRemoveEmail.Text = "Remove";
            this.btnRemoveEmail.Values.ExtraText = "";
            this.btnRemoveEmail.Values.Image = null;
            this.btnRemoveEmail.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemoveEmail.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemoveEmail.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemoveEmail.Values.Text = "Remove";
            this.btnRemoveEmail.Click += new System.EventHandler(this.btnRemoveEmail_Click);
            // 
            // btnAddEmail
            // 
            this.btnAddEmail.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)4;
            this.btnAddEmail.Location = new System.Drawing.Point(421, 48);
            this.btnAddEmail.Name = "btnAddEmail";
            this.btnAddEmail.Size = new System.Drawing.Size(70, 25);
            this.btnAddEmail.TabIndex = 4;
            this.btnAddEmail.Text = "Add";
            this.btnAddEmail.Values.ExtraText = "";
            this.btnAddEmail.Values.Image = null;
            this.btnAddEmail.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddEmail.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddEmail.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddEmail.Values.Text = "Add";
            this.btnAddEmail.Click += new System.EventHandler(this.btnAddEmail_Click);
            // 
            // listEmails
            // 
            this.listEmails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listEmails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listEmails.FormattingEnabled = true;
            this.listEmails.ItemHeight = 16;
            this.listEmails.Location = new System.Drawing.Point(100, 48);
            this.listEmails.Name = "listEmails";
            this.listEmails.Size = new System.Drawing.Size(315, 50);
            this.listEmails.TabIndex = 3;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 48);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(78, 19);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Text = "Bound emails";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Bound emails";
            // 
            // txtAccountName
            // 
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountName.Location = new System.Drawing.Point(100, 10);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(391, 22);
            this.txtAccountName.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(82, 19);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Account name";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Account name";
            // 
            // AccountListPanel
            // 
            this.AccountListPanel.Controls.Add(this.listAccounts);
            this.AccountListPanel.Controls.Add(this.panel1);
            this.AccountListPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AccountListPanel.Location = new System.Drawing.Point(10, 10);
            this.AccountListPanel.Name = "AccountListPanel";
            this.AccountListPanel.Size = new System.Drawing.Size(518, 43);
            this.AccountListPanel.TabIndex = 3;
            // 
            // listAccounts
            // 
            this.listAccounts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listAccounts.ImageIndex = 0;
            this.listAccounts.ImageList = this.imageList;
            this.listAccounts.Location = new System.Drawing.Point(0, 0);
            this.listAccounts.Name = "listAccounts";
            this.listAccounts.SelectedImageIndex = 0;
            this.listAccounts.ShowLines = false;
            this.listAccounts.ShowPlusMinus = false;
            this.listAccounts.ShowRootLines = false;
            this.listAccounts.Size = new System.Drawing.Size(518, 9);
            this.listAccounts.TabIndex = 2;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "oktick.png");
            this.imageList.Images.SetKeyName(1, "stopHand.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.panel1.Controls.Add(this.btnView);
            this.panel1.Controls.Add(this.btnDisable);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnCreateNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 9);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(518, 34);
            this.panel1.TabIndex = 1;
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(195, 2);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(90, 25);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.Values.ExtraText = "";
            this.btnView.Values.Image = null;
            this.btnView.Values.ImageStates.ImageCheckedNormal = null;
            this.btnView.Values.ImageStates.ImageCheckedPressed = null;
            this.btnView.Values.ImageStates.ImageCheckedTracking = null;
            this.btnView.Values.Text = "View";
            this.btnView.Click += new System.EventHandler(this.getAccountDetails);
            // 
            // btnDisable
            // 
            this.btnDisable.Location = new System.Drawing.Point(99, 2);
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.Size = new System.Drawing.Size(90, 25);
            this.btnDisable.TabIndex = 2;
            this.btnDisable.Text = "On/Off";
            this.btnDisable.Values.ExtraText = "";
            this.btnDisable.Values.Image = null;
            this.btnDisable.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDisable.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDisable.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDisable.Values.Text = "On/Off";
            this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Values.ExtraText = "";
            this.btnDelete.Values.Image = null;
            this.btnDelete.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDelete.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDelete.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDelete.Values.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCreateNew
            // 
            this.btnCreateNew.Location = new System.Drawing.Point(401, 2);
            this.btnCreateNew.Name = "btnCreateNew";
            this.btnCreateNew.Size = new System.Drawing.Size(90, 25);
            this.btnCreateNew.TabIndex = 0;
            this.btnCreateNew.Text = "Create new";
            this.btnCreateNew.Values.ExtraText = "";
            this.btnCreateNew.Values.Image = null;
            this.btnCreateNew.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCreateNew.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCreateNew.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCreateNew.Values.Text = "Create new";
            this.btnCreateNew.Click += new System.EventHandler(this.btnCreateNew_Click);
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)4;
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            // 
            // frmIPNSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 466);
            this.Controls.Add(this.innerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIPNSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Instant Payment Notification Account setup";
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel.Panel)).EndInit();
            this.innerPanel.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.innerPanel)).EndInit();
            this.innerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountPropertiesPanel)).EndInit();
            this.AccountPropertiesPanel.ResumeLayout(false);
            this.AccountPropertiesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBorderEdge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountListPanel)).EndInit();
            this.AccountListPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateNew)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
