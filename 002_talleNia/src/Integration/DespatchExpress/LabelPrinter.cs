/*
 * Prints a Despatch Express shipping label by exchanging files with that external program. For an
 * order, it writes a positional data file, then a lock file, and polls until the data file
 * disappears or a timeout passes. After that it reads a result file of status, tracking code and
 * description. On success it stores the tracking code on the order row and saves the order data.
 * Failures never throw out of PrintLabel; they return false and leave a message in the public
 * error field.
 */
using System;
using talleNia.Utils;
using System.Threading;

namespace talleNia.Integration.DespatchExpress
{
    public partial class LabelPrinter
    {
        private talleNia.Base.ApplicationBase AppBase;
        private bool ShowCommsWindow = false;
        /// <summary>
        /// Holds the last failure message; it is cleared at the start of every PrintLabel call.
        /// </summary>
        public string error = "";

        public LabelPrinter(talleNia.Base.ApplicationBase appBase, bool showCommsWindow)
        {
            AppBase= appBase;
            ShowCommsWindow= showCommsWindow;           
        }

        public bool PrintLabel(Data.OrderManagement.OrderRow orderRow)
        {
            // The thread is always created but is started and aborted only when ShowCommsWindow is
            // set, so both steps check the same flag.
            Thread waitWindowThread = new Thread(showWaitWindow);
            if (ShowCommsWindow)
            {
                waitWindowThread.Start();
            }

            bool returnValue = false;
            error = "";
            try
            {                
                
                // Removing a lock file left from an earlier run means a lock exists only once the
                // new data file has been written and closed in createDataFile.
                if (System.IO.File.Exists(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_lockfile")))
                { 
                    System.IO.File.Delete(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_lockfile"));
                }

                returnValue = createDataFile(orderRow);
            }
            catch (Exception ex)
            {
                // Exceptions from the lock-file delete or createDataFile end up here, so the wait
                // window is still closed below.
                error = "Error Communicating with the Despatch Express: " + ex.ToString();
            }

            if (ShowCommsWindow)
            {
                waitWindowThread.Abort();
            }

            return returnValue;
        }

        private bool createDataFile(Data.OrderManagement.OrderRow orderRow)
        {
            string buildingNumber = "";
            string streetName = "";
            string town = "";
            string county = "";
            string company = "";

            // The country code and postal order are looked up first, and an empty service code
            // stops the process before any file is written.
            string countryCode = talleNia.Data.BL.Packaging.CountryCode(orderRow.cCountry, AppBase);
            Classes.PostageOrder orderPostage= talleNia.Data.BL.Packaging.getPostalOrder(orderRow.pkOrderID, AppBase);

            string serviceID= orderPostage.PostalService.Code;
            if (serviceID == "")
            {
                error = "Service ID is not known for the postal order " + orderPostage.PostalService.Name;
                return false;
            }

            transactionToAddress(orderRow, out buildingNumber, out streetName, out town, out county, out company);            
            
            System.IO.StreamWriter fileWriter = new System.IO.StreamWriter(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_datafile"));
            try
            {                
                fileWriter.WriteLine("ADD");
                fileWriter.WriteLine(orderRow.nOrderId.ToString());
                fileWriter.WriteLine(orderRow.cFullName);
                fileWriter.WriteLine("");
                fileWriter.WriteLine("");
                fileWriter.WriteLine(buildingNumber);
                fileWriter.WriteLine(streetName);
                fileWriter.WriteLine(town);
                fileWriter.WriteLine(county);
                fileWriter.WriteLine(orderRow.cPostCode);
                fileWriter.WriteLine(countryCode);
                fileWriter.WriteLine(serviceID);
                fileWriter.WriteLine("");
                fileWriter.WriteLine(orderPostage.Weight.weight);
                fileWriter.WriteLine(orderRow.nOrderId.ToString());
                fileWriter.WriteLine(orderPostage.EnchancmenetCode);
                fileWriter.WriteLine("1");
                fileWriter.WriteLine("P");
                fileWriter.WriteLine("N");
                fileWriter.WriteLine("");

                fileWriter.Close();

                // The lock file is created only after the data file is closed; only its presence
                // is meaningful, not its fixed text.
                System.IO.StreamWriter lockWriter = new System.IO.StreamWriter(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_lockfile"));
                lockWriter.WriteLine("BOO");
                lockWriter.Close();

                DateTime waitStart = DateTime.Now;
                bool fileFound = true;
                // The timeout is read in seconds from the settings, and zero or a negative value
                // falls back to 300.
                int secondsToWait = AppBase.ApplicationSettings.getIntegerSetting("DespatchExpress_timeout");
                if (secondsToWait <= 0) secondsToWait = 300;

                // Polls continuously with no delay, stopping as soon as the data file is gone
                // (taken up by Despatch Express) or the timeout expires.
                while (waitStart.AddSeconds(secondsToWait) > DateTime.Now && fileFound == true)
                {
                    if (!System.IO.File.Exists(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_datafile")))
                        fileFound = false;
                }

                // A data file that is still present means the timeout expired, although the label
                // may still have printed, which is why the message covers both cases.
                if (fileFound == true)
                {
                    error = "Despatch Express did not return the result. If the label is printed ignore this message, if Despatch Express failed to print try again";
                    return false;
                }

                // read the results file
                if (!System.IO.File.Exists(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_resultfile")))
                {
                    error = "Result file does not exist in the location " + AppBase.ApplicationSettings.getStringSetting("DespatchExpress_resultfile");
                    return false;
                }

                System.IO.StreamReader streamReader = new System.IO.StreamReader(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_resultfile"));
                int lineCount = 0;
                string statusCode = "";
                string trackCode = "";
                string description = "";
                string line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    if (lineCount == 0)
                    {
                        statusCode = line;
                    }
                    else if (lineCount == 1)
                    {
                        trackCode = line;
                    }
                    else if (lineCount == 2)
                    {
                        description = line;
                    }

                    lineCount++;
                }

                streamReader.Close();

                // The result file is deleted after reading so the next label cannot pick up this
                // result.
                System.IO.File.Delete(AppBase.ApplicationSettings.getStringSetting("DespatchExpress_resultfile"));

                // Status "0" is success; a blank tracking code falls back to the order number, so
                // order 1234 gets cDispatchID "1234". All pending order changes are then saved
                // through the SQL connection string.
                if (statusCode == "0")
                {
                    if (trackCode != "")
                    {
                        orderRow.cDispatchID = trackCode;
                    }
                    else
                    {
                        orderRow.cDispatchID = orderRow.nOrderId.ToString();
                    }
                    AppBase.ApplicationData.OrderData.OrderSaveChanges(AppBase.ApplicationSettings.ConnectionStringSQL);

                    return true;
                }
                else
                {
                    error = "Despatch Express Failed: Returned code " + statusCode + " Description: " + description;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = "Error communicating with Despatch Express: " + ex.ToString();
                return false;
            }
        }

       
        /// <summary>
        /// Shows a modal wait dialog on the calling thread; it stays up until PrintLabel aborts
        /// that thread.
        /// </summary>
        static void showWaitWindow()
        {            
            talleNia.Utils.frmLongExecute frmCommsWait = new frmLongExecute("Waiting for Despatch Express", true);
            frmCommsWait.ShowDialog();                        
        }        
    }
}
