/*
 * Downloads a software update package. It fetches a file list and a description from the update
 * server into a per-version folder, downloads the listed files one at a time, then runs the update
 * manager and closes the main form. Init runs checkUpdates on the UI thread with blocking
 * downloads; only when it returns true does the asynchronous chain begin. In that chain,
 * downloadPackages starts one download, and its completion event calls DownloadNextItem, which
 * calls downloadPackages again until fileList is empty. The fields below carry the byte counts,
 * the pending file names and the active client between these callbacks. Cancel stops the chain by
 * cancelling the active client.
 */
using System;
using System.Windows.Forms;
using talleNia.Base;

namespace talleNia.Configs
{
    public class frmUpdateDownload : Form
    {
        private ApplicationBase AppBase;
        private mainform Host;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup panel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ProgressBar progressFile;
        private ProgressBar progressTotal;
        /// <summary>
        /// Sum of the sizes given in the file list for files still to download; it sets the Maximum
        /// of the total progress bar.
        /// </summary>
        private int totalBytes = 0;
        private int totalReceivedBytes = 0;
        private int currentFileReceivedBytes = 0;
        /// <summary>
        /// Names still waiting to download, in file-list order; downloadPackages removes the first
        /// entry each time it starts a download.
        /// </summary>
        private System.Collections.ArrayList fileList = new System.Collections.ArrayList();
        private string currentFile = "";
        /// <summary>
        /// Client for the download now in progress, kept so Cancel can call CancelAsync on it.
        /// </summary>
        private System.Net.WebClient downloadClient = null;
        private System.ComponentModel.IContainer components = null;
        

        public frmUpdateDownload(ApplicationBase appBase, mainform host)
        {
            InitializeComponent();
            AppBase = appBase;
            Host = host;
        }

        /// <summary>
        /// Show comes first so the window is visible while checkUpdates blocks. If there is nothing
        /// to do, or the user declines, the form closes without downloading.
        /// </summary>
        public void Init()
        {
            Show();
            //Check server for latest immediately
            if (checkUpdates())
            {
                downloadPackages();
            }
            else
            {
                Close();
            }
        }
        //Check for updates
        private bool checkUpdates()
        {
            // The downloads below block the UI thread, so each heading change is followed by an
            // explicit Refresh to repaint it.
            Refresh();
            panel.ValuesSecondary.Heading = "Connecting to the server";
            panel.Refresh();
            //Create new temp directory for this version
            //Make directory named after this version of the software. User can then rename this directory to something else if they want multiple version of the software as updates were downloaded through the check for update feature
            System.IO.StreamReader updateList;
            // Each program version gets its own folder under updates, and both list files and all
            // downloaded files go there.
            string updateDirectory = AppBase.ApplicationSettings.currentDirectory + "\\updates\\"+AppBase.ApplicationSettings.Version;
            if (!System.IO.Directory.Exists(updateDirectory))
            {
                //Create directory for downloaded updates
                try
                {
                    System.IO.Directory.CreateDirectory(updateDirectory);
                }
                catch (Exception err)
                {
                    MessageBox.Show("Failed to create new directory for updates at " + updateDirectory + " reason " + err.Message, "Check for updates failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            //First get a file list if files are newer to avoid downloading any old versions of the files
            try
            {
                // DownloadFile is synchronous, so this method returns only after both list files
                // are saved or an exception is caught.
                System.Net.WebClient Client = new System.Net.WebClient();
                //Set no caching policy to avoid downloading old file list
                Client.CachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
                Client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
                //Get packageList list for update directory and parse it for latest available version so this function can be used as a check for latest version
                panel.ValuesSecondary.Heading = "Downloading file list";
                panel.Refresh();
                Client.DownloadFile(new Uri(AppBase.ApplicationSettings.UpdateServer + AppBase.ApplicationSettings.Version + "/fileUpdateList.lst"), updateDirectory + "\\fileUpdateList.lst");
                panel.ValuesSecondary.Heading = "Downloading update information";
                panel.Refresh();
                Client.DownloadFile(new Uri(AppBase.ApplicationSettings.UpdateServer + AppBase.ApplicationSettings.Version + "/description.lst"), updateDirectory + "\\description.lst");
            }
            catch (Exception err)
            {
                MessageBox.Show("Error accessing remote file distribution centre at Harbourline Software software update services. Please make sure you internet connection is up and firewall allows this application to access internet HTTP port. Error:" + err.Message, "HTTP file download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //Read the description file 1st if any available and ask user if they want to update
            updateList = new System.IO.StreamReader(updateDirectory + "\\description.lst");
            // Lines are joined with no separator, so a description of two lines "A" and "B" is
            // shown as "AB".
            string updateTmp = updateList.ReadLine();
            string updateString = "";
            //See if there are any updates after this version
            while (updateTmp != null)
            {
                updateString += updateTmp;
                updateTmp = updateList.ReadLine();
            }
            updateList.Close();
            // A non-empty description means an update is on offer; an empty file means the current
            // version is the latest.
            if ((updateString != "") || (updateString == null))
            {
                //Present the user update string and ask want to update
                if (MessageBox.Show(updateString, "Update now?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }

            }
            else
            {
                MessageBox.Show("You have the latest version of the software.", "Current version is the latest", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return false;
            }

            //Parse down load list and find out total bytes and file names
            try
            {
                // Each line reads "name|size"; any line that does not split into exactly two
                // fields is ignored.
                updateList = new System.IO.StreamReader(updateDirectory + "\\fileUpdateList.lst");
                updateTmp = updateList.ReadLine();
                while (updateTmp != null)
                {
                    //Split the contents and reade the file length
                    string[] fields = updateTmp.Split('|');
                    //Add to list items 2 fields filename|filesize
                    if (fields.Length == 2)
                    {
                        // Files already in the folder are skipped, so a rerun downloads only the
                        // missing ones and counts only their bytes.
                        if (!System.IO.File.Exists(updateDirectory + "\\" + fields[0]))
                        {
                            fileList.Add(fields[0]);
                            int fileSize = 0;
                            // A size that does not parse adds 0 to the total, and the file is
                            // still queued.
                            Int32.TryParse(fields[1].Trim(), out fileSize);
                            totalBytes += fileSize;
                        }
                    }
                    updateTmp = updateList.ReadLine();
                }
                progressTotal.Maximum = totalBytes;
            }
            catch (Exception err)
            {
                MessageBox.Show("Error parsing download list. Error: " + err.Message, "HTTP file download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The heading shows the total download size, e.g. 2621440 bytes becomes "2.5 Mb".
            panel.ValuesSecondary.Heading = convertFileSize(totalBytes);
            return true;
        }
        /// <summary>
        /// Each call starts one asynchronous download, and its completion calls back here through
        /// DownloadNextItem. When fileList is empty, the call runs the update manager instead.
        /// </summary>
        private void downloadPackages()
        {
            string updateDirectory = AppBase.ApplicationSettings.currentDirectory + "\\updates\\"+AppBase.ApplicationSettings.Version;
            if (!System.IO.Directory.Exists(updateDirectory))
            {
                MessageBox.Show("Failed to initiate downloadable update " , "Directory not created", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // These resets run on every call, including the ones made from the completion event.
            totalReceivedBytes = 0;
            totalBytes = 0;
            if (fileList.Count > 0)
            {
                //Download the files 1 at a time
                string fileName = fileList[0].ToString();
                currentFile = updateDirectory + "\\" + fileName;
                panel.ValuesSecondary.Heading = "Downloading " + fileList[0];
                // The name is removed before the download starts, so the next call moves on to the
                // next file whether or not this one succeeds.
                fileList.RemoveAt(0);

                try
                {
                    System.Net.WebClient Client = new System.Net.WebClient();
                    Client.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
                    // This handler keeps the chain going. If starting the download throws, the
                    // handler is never raised and the chain stops here.
                    Client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(DownloadNextItem);
                    downloadClient = Client;
                    Client.DownloadFileAsync(new Uri(AppBase.ApplicationSettings.UpdateServer + AppBase.ApplicationSettings.Version + "/" + fileName), updateDirectory + "\\" + fileName);
                }
                catch (Exception err)
                {
                    MessageBox.Show("Error trying to initiate download of file " + fileName + ". Error:" + err.Message, "HTTP file download Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

            }
            else
            {
                MessageBox.Show("Download Completed. The program will now be closed and the update manager will be launched", "Download completed. Start updating the software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //Start updatemanager.exe and close the application
                System.Diagnostics.Process run = new System.Diagnostics.Process();
                // The update manager is expected among the downloaded files in the version folder,
                // and the main form is closed once it starts.
                run.StartInfo.FileName = updateDirectory + "\\updatemanager.exe";
                run.Start();
                Host.Close();
            }
        }
        /// <summary>
        /// Progress events can arrive after the form has closed, so the handler returns without
        /// touching controls once the form is disposed.
        /// </summary>
        private void OnDownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            progressFile.Value = e.ProgressPercentage;
            currentFileReceivedBytes = (int)e.BytesReceived;
            // The total bar shows totalReceivedBytes plus what the current file has received so
            // far.
            progressTotal.Value = totalReceivedBytes + (int)e.BytesReceived;
        }
        /// <summary>
        /// Values below 1024 are shown in bytes; values up to and including 1048576 are shown in
        /// whole Kb by integer division (1536 gives "1 Kb", 1048576 gives "1024 Kb"); larger values
        /// are shown in Mb rounded to two places.
        /// </summary>
        private string convertFileSize(int filesize)
        {
            //Convert file size read from file headers to bytes,kb or mb to display to user in a friedly form
            if (filesize < 1024)
            {  //Bytes
                return filesize.ToString() + " Bytes";
            }
            else if ((filesize >= 1024) && (filesize <= (1024 * 1024)))
            {
                return (filesize / 1024).ToString() + " Kb";
            }
            else if (filesize > (1024 * 1024))
            {
                return Math.Round(filesize / (1024.0 * 1024.0), 2).ToString() + " Mb";
            }
            return "";
        }
        private void DownloadNextItem(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // A cancelled download comes from the Cancel button, which also closes the form, so
            // the chain stops here rather than starting the next file.
            if (e.Cancelled || IsDisposed)
            {
                return;
            }
            //Add last file's downloaded bytes to total bytes
            downloadPackages();
            totalReceivedBytes = currentFileReceivedBytes;
            currentFileReceivedBytes = 0;
        }

        /// <summary>
        /// Cancelling raises DownloadFileCompleted with Cancelled set, so DownloadNextItem starts
        /// no further download.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (downloadClient != null)
            {
                downloadClient.CancelAsync();
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateDownload));
            this.panel = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.progressFile = new System.Windows.Forms.ProgressBar();
            this.progressTotal = new System.Windows.Forms.ProgressBar();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel.Panel)).BeginInit();
            this.panel.Panel.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            // 
            // panel.Panel
            // 
            this.panel.Panel.Controls.Add(this.progressFile);
            this.panel.Panel.Controls.Add(this.progressTotal);
            this.panel.Panel.Controls.Add(this.kryptonButton1);
            this.panel.Size = new System.Drawing.Size(554, 199);
            this.panel.TabIndex = 0;
            this.panel.Text = "Software update";
            this.panel.ValuesPrimary.Description = "";
            this.panel.ValuesPrimary.Heading = "Software update";
            this.panel.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("panel.ValuesPrimary.Image")));
            this.panel.ValuesSecondary.Description = "";
            this.panel.ValuesSecondary.Heading = "Checking for updates....";
            this.panel.ValuesSecondary.Image = null;
            // 
            // progressFile
            // 
            this.progressFile.BackColor = System.Drawing.Color.White;
            this.progressFile.ForeColor = System.Drawing.Color.Green;
            this.progressFile.Location = new System.Drawing.Point(11, 31);
            this.progressFile.Name = "progressFile";
            this.progressFile.Size = new System.Drawing.Size(530, 15);
            this.progressFile.TabIndex = 2;
            // 
            // progressTotal
            // 
            this.progressTotal.BackColor = System.Drawing.Color.White;
            this.progressTotal.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.progressTotal.Location = new System.Drawing.Point(11, 72);
            this.progressTotal.Name = "progressTotal";
            this.progressTotal.Size = new System.Drawing.Size(530, 15);
            this.progressTotal.TabIndex = 1;
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(451, 104);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 33);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Text = "Cancel";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "Cancel";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // frmUpdateDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 199);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUpdateDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Download updates";
            ((System.ComponentModel.ISupportInitialize)(this.panel.Panel)).EndInit();
            this.panel.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonButton1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
