using System;
using System.Windows.Forms;
using System.Xml;
using talleNia.Base;
using talleNia.Data.BL.Transactions;
using talleNia.Args;
using talleNia.PaymentDirect;
using talleNia.Classes;

namespace talleNia.Integration.eBayIntegration
{
	/// <summary>
	/// Summary description for eBayTransactionQueueProcessor.
	/// </summary>
	public class eBayTransactionQueueProcessor
	{
		/// <summary>
		/// Handles progress for a Asycnronous update
		/// </summary>
		public talleNia.PaymentDirect.IpnSyncHandler ReportProgress;

		private ApplicationBase AppBase;
		
		/// <summary>
		/// Raises the event
		/// </summary>
		/// <param name="percentage"></param>
		/// <param name="message"></param>
		protected virtual void OnProgress(int percentage, string message)
		{
			if (ReportProgress != null)
				ReportProgress(this, new IpnProgressEventArgs(percentage,message) );	
		}
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="appBase"></param>
		public eBayTransactionQueueProcessor(ApplicationBase appBase)
		{
			AppBase = appBase;
		}

		public void ProcessQueue() {
			//call this from its button, or menu i.e. onDemand or full sync.
			OnProgress(1, "Getting eBay Transaction update queue");
			
			int count=0;
			System.Data.SqlClient.SqlDataReader dr = eBayTransactions.GetTransactionUpdateQueue(AppBase, out count);
			
			double progress = 1.0;
			double percIncrement = 0.0;
			
			int TransCtr = 1;
			
			// Progress starts at 1, as 0 tells the main window that the stage has ended, and runs
			// over 99 steps in equal shares, e.g. 4 rows give 24.75 each; with no rows the bar
			// stays at 50.
			if ( count > 0 ) {
				percIncrement = (double)99/count;
			} else {
				progress=50;
			}
			
			while (dr.Read()) {
				XmlDocument xmlSettings = new XmlDocument();
				bool completed = false;
				
				try {
					xmlSettings.LoadXml(dr["XMLConfig"].ToString());
					
					//return Transaction details from eBay
					string eBayTransId = xmlSettings.SelectSingleNode("eBayTransact/TXDetails/eBayTransactionId").InnerText;
					// "NA" marks a queued row with no sale to complete; it is still deleted below,
					// with completed false.
					if (eBayTransId != "NA") {
						string ItemId = xmlSettings.SelectSingleNode("eBayTransact/TXDetails/itemId").InnerText;
					
						OnProgress((int)progress, "Updating " + (TransCtr) + " of " + count + " transactions" );
						talleNia.Classes.ResultReturn rtn;
						rtn = talleNia.Integration.eBayIntegration.eBayData.CompleteSale(eBayTransId, ItemId,"", AppBase);

						if (rtn.ReturnStatus == ResultReturn.Status.OK) {
					  		completed = true;
						}
					}
					// The step is added only when parsing succeeds, so rows that throw do not
					// advance the bar.
					progress += percIncrement;
					// Capped at 99 so rounding never reaches 100 before the final 0 signals the
					// end.
					if (progress > 99) 
						progress = 99;
				} catch {
					//could not parse sale transaction i.e. old message or non sale message type. just delete
				}
				// Every row read is deleted from the queue whatever the outcome; completed records
				// whether eBay accepted the sale.
				eBayTransactions.DeleteTransactionUpdate((Guid)dr["pkTransactionUpdateId"],completed,AppBase);
				TransCtr++;
			}

			OnProgress(0, "eBay Transactions updated");
			// The reader is closed only after all rows; an exception from the delete call leaves
			// it open.
			dr.Close();
		}

	}
}
