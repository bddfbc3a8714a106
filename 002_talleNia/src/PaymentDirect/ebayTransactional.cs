/*
 * Pulls the seller's eBay transactions for the window since the last stored sync time and writes
 * each one to the database through a shared update command. downloadTransactions drives the run:
 * it checks the API token, reads the last sync time, fetches eBay's own clock as the window end,
 * pages through GetSellerTransactions and hands each page to updateTransactions.
 * updateTransactions maps every transaction onto the command with fillCommand. Failures are caught
 * and described in LastError, with false returned, and progress goes out through the
 * ReportProgress event. Only a completed run stores eBay's time as the next start and refreshes
 * the cached orders.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;
using talleNia.Args;
using talleNia.Base;
using talleNia.Data;
using talleNia.Data.BL;
using talleNia.Data.DataModifiers;

namespace talleNia.PaymentDirect
{
    class ebayTransactional
    {
        /// <summary>
        /// Holds the message of the latest failure and is not reset on success, so read it only
        /// after a method has returned false.
        /// </summary>
        public String LastError = "";

        public event IpnSyncHandler ReportProgress;
        /// <summary>
        /// Raises ReportProgress only when a handler is attached; the percentage is a display
        /// figure, and the final summary is sent with 0.
        /// </summary>
        protected virtual void OnProgress(Int32 percentage, String message)
        {
            if (ReportProgress != null)
                ReportProgress(this, new IpnProgressEventArgs(percentage, message));
        }

        public Boolean downloadTransactions(ApplicationBase appBase)
        {
            // An empty token stops the run before any API call or database access.
            if (appBase.EBayContext.ApiCredential.eBayToken == "")
            {
                LastError = "eBay API is not activated";
                return false;
            }

            OnProgress(1, "Setting up eBay syncronization");
            DateTime lastSync = AppSettingsModifier.getSettingDate("EBAY_TRANSACT", "LASTSYNC", appBase.ApplicationSettings.ConnectionStringSQL);
            // With no stored sync time the window starts seven days back, so a first run at noon
            // fetches from noon a week earlier.
            if ( lastSync == DateTime.MinValue )
                lastSync = DateTime.Now.AddDays(-7);

            // The stored time is converted to UTC because the time filter takes UTC bounds.
            lastSync = lastSync.ToUniversalTime();
            OnProgress(10, "Getting official eBay time");
            DateTime ebayTime = GetOfficialTimeCall(appBase);

            // GetOfficialTimeCall has already put its reason in LastError, so the failure is
            // passed on unchanged.
            if (ebayTime == DateTime.MinValue)
                return false;

            Int32 totalTransactions = 0;
            try
            {
                OnProgress(50, "Set up eBay API Calls");
                GetSellerTransactionsCall apicall = new GetSellerTransactionsCall(appBase.EBayContext);

                apicall.DetailLevelList.Add(DetailLevelCodeType.ReturnAll);


                TimeFilter tFilter = new TimeFilter();
                tFilter.TimeFromUTC = lastSync;
                // eBay's clock, not the local one, closes the window, and the same value later
                // becomes the next start, so consecutive runs join end to start with no gap from
                // local clock drift.
                tFilter.TimeToUTC = ebayTime;

                apicall.Pagination = new PaginationType();
                apicall.Pagination.PageNumber = 1;
                // Pages hold 100 entries: for 250 transactions, page 1 is fetched here and pages 2
                // and 3 in the loop, after which HasMoreTransactions is false and the total is
                // 250.
                apicall.Pagination.EntriesPerPage = 100;


                OnProgress(60, "Downloading transactions [1]...please wait");
                TransactionTypeCollection uTransactions = apicall.GetSellerTransactions(tFilter);

                OnProgress(80, "Updating...");
                // A failed write of the first page ends the run before the sync time moves.
                if (!updateTransactions(uTransactions, appBase, ebayTime))
                    return false;

                Int32 page = 2;

                totalTransactions = uTransactions.Count;

                while (apicall.HasMoreTransactions)
                {
                    // The same call object and filter are reused, with only the page number
                    // changed between requests.
                    apicall.Pagination.PageNumber = page;

                    OnProgress(60, "Downloading transactions [" + page.ToString() + "]...please wait");
                    uTransactions = apicall.GetSellerTransactions(tFilter);

                    OnProgress(80, "Updating...");
                    updateTransactions(uTransactions, appBase, ebayTime);
                    totalTransactions += uTransactions.Count;

                    page++;

                }

                OnProgress(90, "Setting last sync flag");
                
            }
            catch ( Exception e)
            {
                // Any API or other exception leaves the stored sync time untouched, so the next
                // run requests the same window again.
                LastError = "eBay syncronization. Error\n" + e.Message;
                return false;
            }

            // Set the timestamp for last sync to be this one.
            AppSettingsModifier.setSettingDate("EBAY_TRANSACT", "LASTSYNC", ebayTime, false, appBase.ApplicationSettings.ConnectionStringSQL);

            // need to refresh orders to get most current payment status
            appBase.ApplicationData.OrderData.RefillOrders(appBase.ApplicationSettings.ConnectionStringSQL);
            OnProgress(0, "eBay sync: downloaded " + totalTransactions.ToString() + " transactions");

            return true;
        }

        public DateTime GetOfficialTimeCall(ApplicationBase appBase)
        {
            // MinValue doubles as the failure result, so callers compare against it instead of
            // catching an exception.
            DateTime ebayTime = DateTime.MinValue;

            GeteBayOfficialTimeCall apicall = null;
            try
            {
                apicall = new GeteBayOfficialTimeCall(appBase.EBayContext);
                apicall.GeteBayOfficialTime();
                ebayTime = apicall.AbstractResponse.Timestamp;
            }
            catch (Exception e)
            {
                LastError = "Get Official eBay time. Operation failed!\n" + e.Message;
            }
            return ebayTime;
        }

        public Boolean updateTransactions(eBay.Service.Core.Soap.TransactionTypeCollection transactions, ApplicationBase appBase, DateTime eBayTime)
        {
            try
            {
                // One connection and one command serve the whole page, and fillCommand overwrites
                // the command's parameters before each execute.
                SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
                conn.Open();

                SqlCommand recCommand = TransactionalCommands.update_eBayTransaction(conn);

                foreach (TransactionType trans in transactions)
                {

                    SqlCommand command = fillCommand(recCommand, trans, eBayTime);
                    command.ExecuteNonQuery();
                   
                }

                conn.Close();
            }
            catch (Exception e)
            {
                // A failure mid-page returns false after the earlier rows of that page have
                // already been written, since no database transaction wraps the loop.
                LastError = "Error: updateTransactions. " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a single transaction with a connection and command of its own, and reports
        /// failure the same way as updateTransactions.
        /// </summary>
        private Boolean updateTransaction(TransactionType transaction, ApplicationBase appBase, DateTime officialTime)
        {
            try
            {
                SqlConnection conn = new SqlConnection(appBase.ApplicationSettings.ConnectionStringSQL);
                conn.Open();

                SqlCommand recCommand = TransactionalCommands.update_eBayTransaction(conn);
                SqlCommand command = fillCommand(recCommand, transaction, officialTime);
                command.ExecuteNonQuery();

                conn.Close();
            }
            catch (Exception e)
            {
                LastError = "Error: updateTransactions. " + e.Message;
                return false;
            }
            return true; 

        }

        /// <summary>
        /// Fills the shared command in place and returns that same instance. Parameters set only
        /// under a condition are cleared first, so they never carry the previous transaction's value.
        /// </summary>
        private SqlCommand fillCommand(SqlCommand recCommand, TransactionType trans, DateTime ebayTime)
        {
            foreach (SqlParameter p in recCommand.Parameters) p.Value = null;
            recCommand.Parameters["@itemId"].Value = trans.Item.ItemID;
            recCommand.Parameters["@eBayTransactionId"].Value = trans.TransactionID;
            // The paid amount goes to both @AmountPaid and @TransactionPrice, narrowed to float.
            recCommand.Parameters["@AmountPaid"].Value = (float)trans.AmountPaid.Value;
            recCommand.Parameters["@buyerId"].Value = trans.Buyer.UserID;

            // Without a creation date, the local current time is stored instead.
            if (trans.CreatedDateSpecified)
                recCommand.Parameters["@TransactionDate"].Value = trans.CreatedDate;
            else
                recCommand.Parameters["@TransactionDate"].Value = DateTime.Now;


            recCommand.Parameters["@itemTitle"].Value = trans.Item.Title;
            recCommand.Parameters["@itemSubtitle"].Value = trans.Item.SubTitle;
            recCommand.Parameters["@Quantity"].Value = trans.QuantityPurchased;
            // Shipping service and insurance cost are set only when a service was selected;
            // otherwise they stay cleared.
            if (trans.ShippingServiceSelected != null)
            {
                recCommand.Parameters["@ShippingService"].Value = trans.ShippingServiceSelected.ShippingService;
                recCommand.Parameters["@ShippingInsuranceCost"].Value = (float)trans.ShippingServiceSelected.ShippingInsuranceCost.Value;

            }
            // A seller status other than None is stored as is. With None, a paid time alone marks
            // the status PAID. With None and no paid time, or with neither field specified, the
            // status stays cleared.
            if (trans.SellerPaidStatusSpecified || trans.PaidTimeSpecified)
            {
                if (trans.SellerPaidStatus == PaidStatusCodeType.None )
                {
                    // should still check to see whether it's paid by adjesting status by the payment time
                    if ( trans.PaidTimeSpecified )
                        recCommand.Parameters["@PaymentStatus"].Value = "PAID";
                }
                else
                    recCommand.Parameters["@PaymentStatus"].Value = trans.SellerPaidStatus;

            }


            recCommand.Parameters["@CurrencyCode"].Value = trans.AmountPaid.currencyID.ToString();
            recCommand.Parameters["@TransactionPrice"].Value = (float)trans.AmountPaid.Value;
            recCommand.Parameters["@buyerEmail"].Value = trans.Buyer.Email;
            // Only missing feedback gets a value of 0; when feedback exists the parameter stays
            // unset.
            if (trans.FeedbackLeft == null)
                recCommand.Parameters["@FeedbackLeft"].Value = 0;

            if (trans.FeedbackReceived == null)
                recCommand.Parameters["@FeedbackReceived"].Value = 0;


            // handle the shipping details now
            if (trans.ExternalTransaction.Count > 0)
                recCommand.Parameters["@ExternalTransactionId"].Value = trans.ExternalTransaction[0].ExternalTransactionID;

            // Builds a multi-line address from the non-null parts in fixed order, each followed by
            // CRLF except the country, which ends it. For example, Name A, Street1 B and
            // CountryName C give A, CRLF, B, CRLF, C.
            StringBuilder shippingAddress = new StringBuilder();
            if (trans.Buyer.BuyerInfo.ShippingAddress.Name != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.Name + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.Street != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.Street + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.Street1 != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.Street1 + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.Street2 != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.Street2 + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.CityName != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.CityName + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.County != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.County + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.PostalCode != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.PostalCode + "\r\n");

            if (trans.Buyer.BuyerInfo.ShippingAddress.CountryName != null)
                shippingAddress.Append(trans.Buyer.BuyerInfo.ShippingAddress.CountryName);

            recCommand.Parameters["@ShippingAddress"].Value = shippingAddress.ToString();
            // Country, postcode and name are also stored as separate values beside the combined
            // address.
            recCommand.Parameters["@Country"].Value = trans.Buyer.BuyerInfo.ShippingAddress.CountryName;
            recCommand.Parameters["@PostCode"].Value = trans.Buyer.BuyerInfo.ShippingAddress.PostalCode;
            recCommand.Parameters["@Name"].Value = trans.Buyer.BuyerInfo.ShippingAddress.Name;
            // Every row of a run carries the same eBay time that bounds the download window.
            recCommand.Parameters["@ebayTime"].Value= ebayTime;


            // An unspecified payment method is stored as the text None rather than left cleared.
            if (trans.Status.PaymentMethodUsedSpecified)
                recCommand.Parameters["@PaymentMethod"].Value = trans.Status.PaymentMethodUsed.ToString();
            else
                recCommand.Parameters["@PaymentMethod"].Value = "None";




            return recCommand;
        }

    }
}
