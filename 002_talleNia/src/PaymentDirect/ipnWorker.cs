/*
 * Downloads payment notifications for one account from a web service and stores each one as a
 * local payment with order lines. receivePayments first moves any pending temporary serial number,
 * then asks for a count, and for each notification fetches it, saves it and asks the service to
 * delete it. Progress goes out through ReportProgress, ending with 0. Any failure stops the run,
 * sets the account's lastError and returns false.
 */
using System;
using System.Collections;

using talleNia.Args; 

namespace talleNia.PaymentDirect
{
	/// <summary>
	/// Summary description for ipnWorker.
	/// </summary>
	public class ipnWorker
	{
		talleNia.Base.ApplicationBase AppBase;
		public bool ShowProgressWindows = false;
		talleNia.Utils.codeHelper CodeHelper = new talleNia.Utils.codeHelper();
		
		
		public ipnWorker(talleNia.Base.ApplicationBase appBase)
		{
			AppBase = appBase;
		}

		//thrown an event every time a record is updated.
		public event IpnSyncHandler ReportProgress;
		//Raises the event
		protected virtual void OnProgress(int percentage, string message)
		{
			if (ReportProgress != null)
				ReportProgress(this, new IpnProgressEventArgs(percentage,message) );	
		}

		/// <summary>
		/// Check for any unreceived IPNs from the web
		/// </summary>
		/// <returns>false if ipns could not be received from the webservice</returns>
		public bool receivePayments(ipnAccount account)
		{
			// This runs before any account request, so those requests go out under the current
			// serial number.
			checkAccountSwitch();

			OnProgress(1,"Connecting to account " + account.name + "");

			ArrayList ReturnString = new ArrayList();

			talleNia.Utils.webComms wc = new talleNia.Utils.webComms(AppBase, false);
			string query = "command=countIPN&serialnumber="+AppBase.ApplicationSettings.SerialNumber + "&password=" + account.password + "&iv=" + account.ivKey + "&accountid=" + account.id.ToString();
			ArrayList al = wc.WebRequest(AppBase.ApplicationSettings.IpnQuery, AppBase.ApplicationSettings.IpnQueryBackup, query);
			
			if (wc.Error) {
				account.lastError = wc.ErrorText;
				return false;
			}
			
			if (al == null) {
				account.lastError = "Web service returned an empty set";
				return false;
			}

			//find out how many ipns to down load
			int totalIpn = 0;
			try {
				// findKeyValue reads totalIPN from the count response. A missing or non-numeric
				// value ends the run.
				totalIpn = int.Parse(CodeHelper.findKeyValue("totalIPN",al));
			} catch {
				account.lastError = "Could not conver or find totalIpn parameter in the response string";
				return false;
			}
			

			for (int x = 0;x<totalIpn;x++) {
				// Percent handled so far: with 4 notifications this gives 25, 50, 75 and 100. With
				// 200, the first gives 0.5, which the cast turns into 0, so it is raised to 1,
				// because 0 is sent only when the account is finished.
				int pr = (int)(((double)(x+1)/(double)totalIpn)*100);
				if (pr == 0) pr = 1;
				OnProgress(pr, "Downloading " + (x+1).ToString() + " of " + totalIpn + " ipns");
				query = "command=getTopIpn&serialnumber="+AppBase.ApplicationSettings.SerialNumber + "&password=" + account.password + "&iv=" + account.ivKey + "&accountid=" + account.id.ToString();
					
				ArrayList returnSet = wc.WebRequest(AppBase.ApplicationSettings.IpnQuery, AppBase.ApplicationSettings.IpnQueryBackup, query);
			
				if (wc.Error) {
					account.lastError = wc.ErrorText;
					return false;
				}
			
				// A null response skips that pass without an error, and the loop still runs
				// totalIpn times.
				if (returnSet != null) {
					Payment ipn = new Payment(returnSet,account.type);
					try {
						// The notification is saved locally before the service delete is
						// requested.
						Guid recId = SaveIPN(ipn);
						//save ipn
						//remove from web service
						query = "command=deleteIPN&serialnumber="+AppBase.ApplicationSettings.SerialNumber + "&password=" + account.password + "&iv=" + account.ivKey + "&accountid=" + account.id.ToString() + "&recID=" + ipn.ServerSideIpnId.ToString();
					
						al = wc.WebRequest(AppBase.ApplicationSettings.IpnQuery, AppBase.ApplicationSettings.IpnQueryBackup, query);

						// Undoes the local save so the notification, still on the service, is not
						// stored twice on the next run.
						if (wc.Error) {
							account.lastError = wc.ErrorText;
							DeleteLocalIPN(recId);
							return false;
						}
					} catch (Exception e) {
						// An exception while saving or during the delete request ends the run, and
						// its text is recorded as lastError.
						account.lastError = "Failed to save IPN " + ipn.ServerSideIpnId + " This IPN will be skipped and retried next time round. Reason: " + e.ToString();
						return false;
					}
					
				}
			}
			
			AppBase.ApplicationData.OrderData.RefillOrders(AppBase.ApplicationSettings.ConnectionStringSQL);

			OnProgress(0, account.name + " Syncronized");
			return true;
		}


		/// <summary>
		/// If a temporary serial number is recorded and differs from the current one, asks the
		/// master service to move it to the current number. It then clears the recorded number and
		/// removes the licenseID_act registry value. A registry failure is ignored.
		/// </summary>
		private void checkAccountSwitch() {
			if (AppBase.ApplicationSettings.switchSerialNumber != "" ) {
				if ( AppBase.ApplicationSettings.switchSerialNumber != AppBase.ApplicationSettings.SerialNumber ) {
					//yes there is one to switch
					OnProgress(1, "Switching temp account to licenced");
					talleNia.Utils.webComms wc = new talleNia.Utils.webComms(AppBase, false);
					string query;
					query = "command=moveTempSerialNumber&oldSN=" + AppBase.ApplicationSettings.switchSerialNumber + "&newSN=" + AppBase.ApplicationSettings.SerialNumber;

					ArrayList ret = wc.WebRequest(AppBase.ApplicationSettings.IpnMaster, AppBase.ApplicationSettings.IpnMasterBackup, query);
					AppBase.ApplicationSettings.switchSerialNumber = "";
					try {
						Microsoft.Win32.RegistryKey RkApp;
						RkApp = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\ralriRex\\stockcontrol");
						RkApp.DeleteValue("licenseID_act");
						RkApp.Close();
					} catch {
						return;
					}
				}
			}
		}

		/// <summary>
		/// Removes a locally saved order whose IPN could not be removed from the web service
		/// </summary>
		/// <param name="recId"></param>
		private void DeleteLocalIPN(Guid recId) {
			// Looks up the order by the id SaveIPN returned and saves the deletion through the
			// order management connection.
			AppBase.ApplicationData.OrderData.Order.FindBypkOrderID(recId).Delete();
			AppBase.ApplicationData.OrderData.OrderSaveChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
		}

		/// <summary>
		/// Save the IPN
		/// </summary>
		private Guid SaveIPN(Payment ipn) {
			//if this TXid already exists then return an empty id
			if (talleNia.Data.BL.Transactions.PayPalTransactional.TransactionIdExists(ipn.payment.TransactionId, AppBase) ) 
				return Guid.Empty;
			
			//Save payment
			Guid transId = talleNia.Data.BL.Transactions.PayPalTransactional.RegisterPayPal(AppBase.User.UserID, ipn.payment.FullName, ipn.payment.EmailAddress, ipn.payment.ShippingAddress, ipn.payment.PostCode, ipn.payment.Country,  
																										ipn.payment.receievedDate, ipn.payment.receievedDate.AddDays(AppBase.ApplicationSettings.DispatchWithinDays),
																										ipn.payment.PostageFees,ipn.payment.TotalCost,ipn.payment.Currency,ipn.payment.TransactionId, "", CodeHelper.buildParamLine(ipn.transactionDetails), "", AppBase.LiveConnection);
		
			// Guid.Empty comes back when the transaction id already exists or registration gave no
			// id, and then no item lines are added.
			if (transId != Guid.Empty) {
				foreach (Payment.PaymentItem pi in ipn.paymentItems) {
					//find stockitem
					double cost = 0.0;
					// Unit cost is the line cost divided by quantity, so 12.0 for 3 gives 4.0. A
					// quantity of 0 or less leaves the cost at 0.
					if (pi.Quantity > 0)
						cost = pi.Cost / pi.Quantity;
						
					Guid stockId = talleNia.Data.OrderManagement.ItemTitle_To_StockItem(pi.ItemName, pi.ItemNumber, cost, AppBase.LiveConnection);
					// An item with no matching stock item gets no order line, but the payment
					// itself stays saved.
					if (stockId != Guid.Empty) {
						//add line
						talleNia.Data.OrderManagement.AddOrderItem(transId,pi.ItemNumber, pi.Quantity, stockId, cost, AppBase.LiveConnection);
					}
				}
			}

			return transId;
		}
	}
}
