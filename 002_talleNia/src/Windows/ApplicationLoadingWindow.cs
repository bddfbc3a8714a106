/*
 * A fixed-size splash form with no control box, so the user cannot close it from the title bar.
 * Its marquee progress bar animates without a value, so the loading code never reports progress to
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace talleNia.Windows
{
    /// <summary>
    /// The window shown while the main window builds its screens at start; the main window closes
    /// it when it is ready.
    /// </summary>
    public class ApplicationLoadingWindow : Form
    {
        private Label lblLoading;
        private ProgressBar progressLoading;
        private System.ComponentModel.IContainer components = null;

        public ApplicationLoadingWindow()
        {
            InitializeComponent();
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
            this.lblLoading = new System.Windows.Forms.Label();
            this.progressLoading = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblLoading
            // 
            this.lblLoading.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblLoading.ForeColor = System.Drawing.Color.DimGray;
            this.lblLoading.Location = new System.Drawing.Point(20, 30);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(320, 24);
            this.lblLoading.Text = "Loading... Please wait";
            this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressLoading
            // 
            this.progressLoading.Location = new System.Drawing.Point(20, 70);
            this.progressLoading.MarqueeAnimationSpeed = 50;
            this.progressLoading.Name = "progressLoading";
            this.progressLoading.Size = new System.Drawing.Size(320, 16);
            this.progressLoading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // ApplicationLoadingWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ClientSize = new System.Drawing.Size(360, 120);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.progressLoading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "ApplicationLoadingWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading";
            this.ResumeLayout(false);
        }
    }
}
