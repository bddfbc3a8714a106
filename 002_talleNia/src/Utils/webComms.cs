using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace talleNia.Utils
{
    /// <summary>
    /// Sends one command to the payment notification service as a key=value&amp;key=value line and
    /// reads the answer, which comes back in the same format. When the first address cannot be
    /// reached the backup address is tried. An answer carrying errorNum sets Error, and its pairs
    /// are still returned so the caller can read the error number.
    /// </summary>
    public class webComms
    {
        private bool ShowCommsWindow = false;
        private bool error = false;
        private string errorText = "";
        private frmLongExecute commsWait;
        private ManualResetEvent commsWaitShown = new ManualResetEvent(false);
        private codeHelper CodeHelper = new codeHelper();

        public webComms(talleNia.Base.ApplicationBase appBase, bool showCommsWindow)
        {
            ShowCommsWindow = showCommsWindow;
        }

        /// <summary>True when the last request reached no address or the service reported an error.</summary>
        public bool Error
        {
            get { return error; }
        }

        public string ErrorText
        {
            get { return errorText; }
        }

        /// <summary>
        /// Posts the query and returns the answer's KeyValue pairs; null when no address answered
        /// (Error set) or the answer was empty.
        /// </summary>
        public ArrayList WebRequest(string url, string backupUrl, string query)
        {
            error = false;
            errorText = "";
            // The wait window runs on its own thread because this one blocks until the answer.
            Thread waitThread = null;
            if (ShowCommsWindow)
            {
                waitThread = new Thread(longTask);
                waitThread.Start();
            }

            string answer = null;
            try
            {
                answer = post(url, query);
            }
            catch (Exception ex)
            {
                errorText = "Error communicating with the service at " + url + ": " + ex.Message;
                if (backupUrl != null && backupUrl != "" && backupUrl != url)
                {
                    try
                    {
                        answer = post(backupUrl, query);
                    }
                    catch (Exception exBackup)
                    {
                        errorText += "; backup " + backupUrl + ": " + exBackup.Message;
                    }
                }
            }

            if (waitThread != null)
            {
                closeWait(waitThread);
            }

            if (answer == null)
            {
                error = true;
                return null;
            }
            errorText = "";
            answer = answer.Trim();
            if (answer == "")
            {
                return null;
            }

            ArrayList values = CodeHelper.getParametersFromLine(answer);
            string errorNum = CodeHelper.findKeyValue("errorNum", values);
            if (errorNum != "")
            {
                error = true;
                errorText = CodeHelper.findKeyValue("errorString", values);
                if (errorText == "")
                {
                    errorText = "The service reported error " + errorNum;
                }
            }
            return values;
        }

        private static string post(string url, string query)
        {
            HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            request.Timeout = 60000;
            byte[] body = Encoding.UTF8.GetBytes(query);
            request.ContentLength = body.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(body, 0, body.Length);
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Shows the modal wait window until closeWait closes it.
        /// </summary>
        private void longTask()
        {
            commsWait = new frmLongExecute("Connecting to services... Please wait", true);
            commsWait.Shown += delegate { commsWaitShown.Set(); };
            commsWait.ShowDialog();
        }

        /// <summary>
        /// Closes the wait window on its own thread; a window that never came up has its thread
        /// aborted instead.
        /// </summary>
        private void closeWait(Thread waitThread)
        {
            try
            {
                if (commsWaitShown.WaitOne(5000))
                {
                    commsWait.Invoke(new MethodInvoker(commsWait.Close));
                    waitThread.Join(5000);
                }
                else
                {
                    waitThread.Abort();
                }
            }
            catch (Exception)
            {
                waitThread.Abort();
            }
        }
    }
}
