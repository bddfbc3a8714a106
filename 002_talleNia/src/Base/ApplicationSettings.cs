using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using talleNia.Data.BL;

namespace talleNia.Base
{
	/// <summary>
	/// The settings of this installation, kept under HKCU\SOFTWARE\ralriRex\stockcontrol (the key
	/// ipnWorker clears licenseID_act in). A value not stored there reads as its default; settings
	/// shared by every installation live in the database (GlobalStringSetting).
	/// </summary>
	public class ApplicationSettings
	{
		public const string RegistryKey = @"SOFTWARE\ralriRex\stockcontrol";
		private const string LocalDatabase = "Data Source=127.0.0.1,1433;Initial Catalog=talleNia;User ID=sa;Password=talleNia;Encrypt=false";

		public ApplicationSettings()
		{
			Directory.CreateDirectory(configDirectory);
		}

		public string getStringSetting(string name)
		{
			return getStringSetting(name, "");
		}

		private string getStringSetting(string name, string defaultValue)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey)) {
				object value = key == null ? null : key.GetValue(name);
				return value == null ? defaultValue : value.ToString();
			}
		}

		public void setStringSetting(string name, string value)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKey)) {
				key.SetValue(name, value);
			}
		}

		/// <summary>An unset or unparsable value reads as 0.</summary>
		public int getIntegerSetting(string name)
		{
			int value;
			return int.TryParse(getStringSetting(name), out value) ? value : 0;
		}

		/// <summary>An unset or unparsable value reads as false.</summary>
		public bool getBooleanSetting(string name)
		{
			bool value;
			return bool.TryParse(getStringSetting(name), out value) && value;
		}

		/// <summary>A setting of the database's settings store; "" when it is not set.</summary>
		public string GlobalStringSetting(string category, string name)
		{
			return AppSettingsModifier.getSetting(category, name, false, ConnectionStringSQL);
		}

		public string ConnectionStringSQL
		{
			get { return getStringSetting("ConnectionStringSQL", LocalDatabase); }
		}

		public string OrderManagamentConnectonStringSQL
		{
			get { return getStringSetting("OrderManagementConnectionStringSQL", LocalDatabase); }
		}

		public string ConnectionStringOLEDB
		{
			get { return "Provider=SQLOLEDB;" + ConnectionStringSQL; }
		}

		public string OrderManagamentConnectonStringOLEDB
		{
			get { return "Provider=SQLOLEDB;" + OrderManagamentConnectonStringSQL; }
		}

		public string currentDirectory
		{
			get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
		}

		public string configDirectory
		{
			get { return getStringSetting("configDirectory", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"ralriRex\stockcontrol")); }
		}

		public string dashboardsDir
		{
			get { return getStringSetting("dashboardsDir", currentDirectory + @"\Dashboards"); }
		}

		public Font defaultFont
		{
			get { return new Font(getStringSetting("defaultFont", "Arial"), 10); }
		}

		public string Version
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		public int maximumLevelMultiplier
		{
			get { int value = getIntegerSetting("maximumLevelMultiplier"); return value > 0 ? value : 3; }
		}

		public int DispatchWithinDays
		{
			get { int value = getIntegerSetting("DispatchWithinDays"); return value > 0 ? value : 3; }
		}

		public string SerialNumber
		{
			get { return getStringSetting("SerialNumber"); }
			set { setStringSetting("SerialNumber", value); }
		}

		public string switchSerialNumber
		{
			get { return getStringSetting("switchSerialNumber"); }
			set { setStringSetting("switchSerialNumber", value); }
		}

		public string IpnMaster
		{
			get { return getStringSetting("IpnMaster", "http://127.0.0.1:8085/master"); }
		}

		public string IpnMasterBackup
		{
			get { return getStringSetting("IpnMasterBackup", IpnMaster); }
		}

		public string IpnQuery
		{
			get { return getStringSetting("IpnQuery", "http://127.0.0.1:8085/query"); }
		}

		public string IpnQueryBackup
		{
			get { return getStringSetting("IpnQueryBackup", IpnQuery); }
		}

		/// <summary>The address the updates are under: its "Version/" holds fileUpdateList.lst, description.lst and the files listed.</summary>
		public string UpdateServer
		{
			get { return getStringSetting("UpdateServer", "http://127.0.0.1:8086/updates/StockControl/"); }
		}

		/// <summary>True until the settings dialog has been shown once.</summary>
		public bool showConfig
		{
			get { return getStringSetting("showConfig") != bool.FalseString; }
			set { setStringSetting("showConfig", value.ToString()); }
		}
	}
}
