/*
 * Shows a borderless, topmost wait window with a message and, when requested, a looping animation.
 * A BackgroundWorker walks the image list and hands each frame back through ReportProgress, so the
 * picture box is only changed on the UI thread. Closing the form asks the worker to stop.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace talleNia.Utils
{
    public partial class frmLongExecute : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set by the constructor. The animation starts on Load only when this is true.
        /// </summary>
        private bool Animation = false;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public frmLongExecute(string messageText, bool animation)
        {
            InitializeComponent();

            txtMessage.Text = messageText;
            Animation = animation;
        }
        #region Animation
        /// <summary>
        /// Cancellation is checked only between full passes over the images. After CancelAsync the
        /// worker may therefore report up to one more pass of frames, 100 ms apart.
        /// </summary>
        private void slideRotator_DoWork(object sender, DoWorkEventArgs e)
        {
            while (!slideRotator.CancellationPending)
            {
                foreach (Image i in imageList1.Images)
                {
                    slideRotator.ReportProgress(0, i);
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. The Update and Refresh calls make the new frame paint at once
        /// instead of waiting for the next paint cycle.
        /// </summary>
        private void slideRotator_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            AnimationBox.Image = (Image)e.UserState;

            this.Update();
            panel1.Refresh();
            AnimationBox.Update();
            AnimationBox.Refresh();
            this.Refresh();
        }
        #endregion

        private void frmLongExecute_FormClosing(object sender, FormClosingEventArgs e)
        {
            slideRotator.CancelAsync();
        }

        private void frmLongExecute_Load(object sender, EventArgs e)
        {
            if (Animation)
                slideRotator.RunWorkerAsync();

            // Repaints the message immediately after Load, whether or not the animation was
            // started.
            txtMessage.Refresh();
            this.Refresh();
        }
    }
}
