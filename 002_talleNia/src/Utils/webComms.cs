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
            WaitWindow waitWindow = ShowCommsWindow ? new WaitWindow() : null;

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

            if (waitWindow != null)
            {
                waitWindow.Close();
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
        /// The wait window of one request, shown on its own thread because the request blocks the
        /// calling one. Close may come before the window is up; the window then closes as soon as
        /// it shows. Close returns once the window's thread has ended, so no two wait windows are
        /// ever open at once.
        /// </summary>
        private class WaitWindow
        {
            private frmLongExecute window;
            private bool done = false;
            private Thread windowThread;

            public WaitWindow()
            {
                windowThread = new Thread(show);
                windowThread.IsBackground = true;
                windowThread.SetApartmentState(ApartmentState.STA);
                windowThread.Start();
            }

            private void show()
            {
                try
                {
                    frmLongExecute form = new frmLongExecute("Connecting to services... Please wait", true);
                    form.Shown += delegate
                    {
                        lock (this)
                        {
                            if (done) form.Close();
                            else window = form;
                        }
                    };
                    form.ShowDialog();
                }
                catch (Exception)
                {
                    // A window that cannot be made leaves the request to run without it.
                }
            }

            public void Close()
            {
                lock (this)
                {
                    done = true;
                    if (window != null) window.BeginInvoke(new MethodInvoker(window.Close));
                }
                windowThread.Join();
            }
        }
    }
}
