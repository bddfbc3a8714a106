/*
 * Holds the program-wide state shared through one instance: settings, the data layer, a shared SQL
 * connection, the list of payment notification accounts and an eBay API context. The constructor
 * builds the data layer from the settings' two connection strings, reads the account list from
 * ipnaccounts.cfg in the config directory, and prepares the live connection without opening it.
 * The eBay context is filled from database settings on first use and kept until it is reloaded.
 */
using System;
using System.Collections;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;

using System.Drawing;
using System.Reflection;


using talleNia.Data;
using eBay.Service.Core.Soap;
using talleNia.PaymentDirect;
using talleNia.Utils;

namespace talleNia.Base
{
	public class ApplicationBase
	{
		private ApplicationData appData;
		public LoggedInUser User;
		private ApplicationSettings appSettings = new ApplicationSettings();

		/// <summary>
		/// Holds ipnAccount objects in file order; the constructor loads it once and
		/// saveIpnAccountConfig writes it back whole.
		/// </summary>
		private ArrayList ipnAccounts = new ArrayList();
		
		private SqlConnection liveConnection = new SqlConnection();
		private eBay.Service.Core.Sdk.ApiContext eBayContext;
		
		public ApplicationBase()
		{
			appData = new ApplicationData(appSettings.ConnectionStringSQL, appSettings.OrderManagamentConnectonStringSQL);
			loadIpnAccountConfig();
			liveConnection = new SqlConnection(appSettings.ConnectionStringSQL);
		}

		public ApplicationSettings ApplicationSettings
		{
			get { return appSettings; }
		}

		public ApplicationData ApplicationData
		{
			get { return appData; }
		}

		/// <summary>
		/// One connection shared by all callers. A closed or broken connection is opened again when
		/// it is read, so after KillConnection the next read reopens it.
		/// </summary>
		public SqlConnection LiveConnection
		{
			get {
				if (liveConnection.State == System.Data.ConnectionState.Broken || liveConnection.State == System.Data.ConnectionState.Closed) {
					liveConnection.Open();
				}
				return liveConnection;
			}
		}

		public void KillConnection() {
			liveConnection.Close();
		}

		/// <summary>
		/// Each add rewrites the whole file, so the new account is on disk at once. A write failure
		/// only shows a message box, and the account stays in memory.
		/// </summary>
		public void addIpnAccount(ipnAccount account) {
			ipnAccounts.Add(account);
			saveIpnAccountConfig();
		}

		public ipnAccount getIpnAccount(int index) {
			return (ipnAccount)ipnAccounts[index];
		}

		public int lenghtIpnAccount {
			get { return ipnAccounts.Count; }
		}

		/// <summary>
		/// Returns the list itself, not a copy made here. Changes made through it reach the file
		/// only when saveIpnAccountConfig is next called.
		/// </summary>
		public ArrayList IpnAccountsList {
			get { return ipnAccounts; }
		}

		/// <summary>
		/// Reads sections made of a [BEGINIPN] line, key=value lines and an [ENDIPN] line, and each
		/// closed section becomes one ipnAccount. A missing file leaves the list empty, and a
		/// section with no [ENDIPN] before the end of the file is dropped.
		/// </summary>
		private void loadIpnAccountConfig() {

			ipnAccounts.Clear();
			string configFile = appSettings.configDirectory + @"\ipnaccounts.cfg";
			
			if (!System.IO.File.Exists(configFile)) {
				//everything else uses defaults
				return;
			}
			
			//load the account config file.
			System.IO.StreamReader myFile = System.IO.File.OpenText(configFile);
			String lineIn = myFile.ReadLine();
			string sectionType = "";
			int sectionId = -1;
			string sectionTitle = "";
			string password = "";
			string ivKey = "";
			bool enabled = true;

			bool inIpn = false;

			talleNia.Utils.crypto crypter = new talleNia.Utils.crypto();
			
			while (lineIn != null) {
						
				while (lineIn != null) {

					// The end marker is checked before the key/value test. This stores the account
					// and resets the fields to defaults (id -1, enabled true) before the next
					// section, so a key missing from a section keeps its default.
					if (lineIn == "[ENDIPN]" && inIpn) {
						inIpn = false;
						ipnAccounts.Add(new ipnAccount (sectionTitle, ivKey, password, sectionId, sectionType, enabled));
						sectionType = "";
						sectionId = -1;
						sectionTitle = "";
						password = "";
						ivKey = "";
						enabled = true;
					}

					// IndexOf greater than 0 needs a non-empty key, so a line starting with "=" is
					// ignored. The split is on the first "=", so "accountTitle=a=b" gives the
					// value "a=b".
					if (inIpn && lineIn.IndexOf("=") > 0) {
							string theKey = lineIn.Substring(0,lineIn.IndexOf("="));
							string theValue = lineIn.Substring(lineIn.IndexOf("=")+1);

							talleNia.Utils.KeyValue theKv = new talleNia.Utils.KeyValue( theKey, theValue );
							
							if (theKey == "accountType") sectionType = theKv.removeAbbriviations(theValue);
							
							// int.Parse throws if the cleaned value is not a whole number, and
							// that exception passes out of the constructor.
							if (theKey == "accountID") sectionId = int.Parse(theKv.removeAbbriviations(theValue));

							if (theKey == "accountTitle") sectionTitle = theKv.removeAbbriviations(theValue);

							// Password and iv are stored encoded by base64Crypt in
							// saveIpnAccountConfig and are decoded here.
							if (theKey == "password") password = crypter.base64Decrypt(theValue);

							if (theKey == "iv") ivKey = crypter.base64Decrypt(theValue);

							if (theKey == "enabled") {
								try {
									enabled = bool.Parse(theValue);
								} catch {
								}
							}

					}
					
					// This is checked after the key test, so the begin marker line itself is never
					// read as a key/value pair.
					if (lineIn == "[BEGINIPN]") inIpn = true;

					lineIn = myFile.ReadLine();
				}

				lineIn = myFile.ReadLine();
			}
			
			myFile.Close();
		}
		
		/// <summary>
		/// CreateText replaces the file and writes accounts in list order, in the format
		/// loadIpnAccountConfig reads. Type and title are written as they are, while password and
		/// iv are encoded.
		/// </summary>
		public void saveIpnAccountConfig() {
			talleNia.Utils.crypto crypter = new talleNia.Utils.crypto();
			string configFile = appSettings.configDirectory + @"\ipnaccounts.cfg";
			try {
				System.IO.StreamWriter  myFile = System.IO.File.CreateText(configFile);
			
				foreach (ipnAccount i in ipnAccounts) {
					myFile.WriteLine("[BEGINIPN]");
					
					myFile.WriteLine("accountType=" + i.type );
					myFile.WriteLine("accountID=" + i.id.ToString() );
					myFile.WriteLine("accountTitle=" + i.name );
					myFile.WriteLine("password=" + crypter.base64Crypt(i.password ) );
					myFile.WriteLine("iv=" + crypter.base64Crypt(i.ivKey ) );
					myFile.WriteLine("enabled=" + i.enabled.ToString());

					myFile.WriteLine("[ENDIPN]");
				}
				myFile.Close();
			} catch (Exception e) {
				MessageBox.Show ("Error writing to config file " + configFile + " Reason: " + e.Message, "Error writeing config file", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Loads the embedded resource named "talleNia.Images." plus the given name. A missing name
		/// or an unreadable image gives null instead of an exception.
		/// </summary>
		public Image getImage(string ImageName) {
			Image ImageFound = null;
			try {
				ImageFound = new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("talleNia.Images." + ImageName ));
			} catch {

			}
			return ImageFound;
		}
		
		public eBay.Service.Core.Sdk.ApiContext EBayContext
		{
			get {
				if (eBayContext == null) reloadEBayContext();

				return eBayContext;
			}
		}

		/// <summary>
		/// Replaces the context with a new one filled from the rows that getEbayContext returns,
		/// each a settingname and settingValue pair. Unlisted names are ignored, and a later row
		/// with the same name overrides an earlier one.
		/// </summary>
		public void reloadEBayContext()
		{
			//load from SQL
			eBayContext = new eBay.Service.Core.Sdk.ApiContext();
			//instantiate
			talleNia.Utils.crypto crypter = new talleNia.Utils.crypto();
			//populate from SQL
			SqlConnection myConnection = new SqlConnection(this.ApplicationSettings.ConnectionStringSQL);
			myConnection.Open() ;

			SqlCommand myCommand = new SqlCommand("getEbayContext", myConnection);
			
			SqlDataReader returnReader = myCommand.ExecuteReader();

			while (returnReader.Read()) {
				// Credential values are decoded with base64Decrypt. DEVID is decoded even when
				// empty, but the other credentials are skipped when empty, so the context keeps
				// its default for them.
				if (returnReader["settingname"].ToString() == "DEVID") {
					eBayContext.ApiCredential.ApiAccount.Developer = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "APPID" && returnReader["settingValue"].ToString() != "") {
					eBayContext.ApiCredential.ApiAccount.Application = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "CERTID" && returnReader["settingValue"].ToString() != "" ) {
					eBayContext.ApiCredential.ApiAccount.Certificate = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "TOKEN" && returnReader["settingValue"].ToString() != "") {
					eBayContext.ApiCredential.eBayToken = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "RUNAME" && returnReader["settingValue"].ToString() != "") {
					eBayContext.RuName = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "USERNAME" && returnReader["settingValue"].ToString() != "") {
					eBayContext.ApiCredential.eBayAccount.UserName = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "PASSWORD" && returnReader["settingValue"].ToString() != "") {
					eBayContext.ApiCredential.eBayAccount.Password = crypter.base64Decrypt(returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "SITE") {
					// Enum.Parse throws on a name that is not a member of the SDK enum, and
					// int.Parse below throws on a non-numeric TIMEOUT.
					eBayContext.Site = (SiteCodeType)Enum.Parse(typeof(SiteCodeType), returnReader["settingValue"].ToString());
				} else if (returnReader["settingname"].ToString() == "SIGNIN") {
					eBayContext.SignInUrl = returnReader["settingValue"].ToString();  
				} else if (returnReader["settingname"].ToString() == "SOAPAPISERVERURL") {
					eBayContext.SoapApiServerUrl = returnReader["settingValue"].ToString(); 
				} else if (returnReader["settingname"].ToString() == "XMLAPISERVERURL") {
					eBayContext.XmlApiServerUrl = returnReader["settingValue"].ToString(); 
				} else if (returnReader["settingname"].ToString() == "EPSSERVERURL") {
					eBayContext.EPSServerUrl = returnReader["settingValue"].ToString(); 
				} else if (returnReader["settingname"].ToString() == "TIMEOUT") {
					eBayContext.Timeout = int.Parse(returnReader["settingValue"].ToString()) ; 
				} else if (returnReader["settingname"].ToString() == "VERSION") {
					eBayContext.Version = returnReader["settingValue"].ToString(); 
				} else if (returnReader["settingname"].ToString() == "LANGUAGE") {
					eBayContext.ErrorLanguage = (ErrorLanguageCodeType)Enum.Parse(typeof(ErrorLanguageCodeType), returnReader["settingValue"].ToString()) ; 
				}
			}

			returnReader.Close();
			myConnection.Close();
		}	
		
	}

}
