/*
 * Shows a small dialog that previews the postage manifest in three ways: everything since the last
 * manifest, a chosen day, or today. Each button handler loads the manifest configuration into a
 * new PostageManifest, gets manifest sections from Packaging, builds a document with
 * manifestPrinter and shows it in a modal printPreview. Only the "since last" path then offers to
 * file the manifest. The handlers share only the ApplicationBase given to the constructor.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using talleNia.Base;
using talleNia.Utils;
using talleNia.Windows;
using talleNia.Data.BL;
using talleNia.Data;
using ComponentFactory.Krypton.Toolkit;


namespace talleNia.Integration.DespatchExpress
{
    public class frmPostageManifestPrint : Form
    {

        /// <summary>
        /// Set in the constructor after InitializeComponent and passed to every configuration and
        /// Packaging call.
        /// </summary>
        private ApplicationBase AppBase;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonButton btnPrintForADate;
        private KryptonButton btnPrintToday;
        private KryptonButton btnPrintLatest;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private IContainer components = null;

        public frmPostageManifestPrint(ApplicationBase appBase)
        {
            InitializeComponent();
            AppBase = appBase;
        }

        private void btnPrintLatest_Click(object sender, EventArgs e) 
        {
            PostageManifest pmc = new PostageManifest();
            // The configuration must be loaded before it is passed to getManifestForDate and
            // getDocument.
            pmc.getManifestConfig(AppBase);
            // The last argument is false here, while the two buttons labelled "filed only" pass
            // true.
            ManifestSection[] sections = Packaging.getManifestForDate(DateTime.MinValue, AppBase , pmc,false);
            ManifestSection[] sectionsPrinted = Packaging.getManifestForDate(DateTime.MinValue, AppBase, pmc , false);
            manifestPrinter mp = new manifestPrinter();
            printPreview pp = new printPreview(mp.getDocument(sections,sectionsPrinted , pmc));
            pp.ShowDialog();
            // Filing is offered only after the preview closes, and it runs only on Yes.
            if (MessageBox.Show("Do you want to file the printed manifest (it will no longer be availble for printing)", "File the manifest", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Packaging.FilePostageManifest(AppBase);
            }
        }

        private void btnPrintForADate_Click(object sender, EventArgs e)
        {
            // The calendar starts on today; cancelling the dialog leaves the handler without
            // printing.
            selectDateWindow sdw = new selectDateWindow("Postage Manifest", "Select the day of the manifest",DateTime.Today );
            if (sdw.ShowDialog() == DialogResult.OK)
            {
                PostageManifest pmc = new PostageManifest();
                pmc.getManifestConfig(AppBase);
                // Only the start of the selection range is used, so selecting several days prints
                // just the first.
                ManifestSection[] sections = Packaging.getManifestForDate(sdw.monthCalendar.SelectionRange.Start, AppBase, pmc, true);
                ManifestSection[] sectionsPrinted = Packaging.getManifestForDate(sdw.monthCalendar.SelectionRange.Start, AppBase, pmc, true);
                manifestPrinter mp = new manifestPrinter();
                printPreview pp = new printPreview(mp.getDocument(sections, sectionsPrinted, pmc));
                pp.ShowDialog();
            }
        }

        private void btnPrintToday_Click(object sender, EventArgs e)
        {
            PostageManifest pmc = new PostageManifest();
            pmc.getManifestConfig(AppBase);
            // No filing prompt follows this preview.
            ManifestSection[] sections = Packaging.getManifestForDate(DateTime.Today, AppBase, pmc, true);
            ManifestSection[] sectionsPrinted = Packaging.getManifestForDate(DateTime.Today, AppBase, pmc, true);
            manifestPrinter mp = new manifestPrinter();
            printPreview pp = new printPreview(mp.getDocument(sections, sectionsPrinted, pmc));
            pp.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order is latest (0), today (1), then date (2), even though the date button sits
        /// between them on screen.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPostageManifestPrint));
            this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
            this.btnPrintForADate = new KryptonButton();
            this.btnPrintToday = new KryptonButton();
            this.btnPrintLatest = new KryptonButton();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            ((ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((ISupportInitialize)(this.btnPrintForADate)).BeginInit();
            ((ISupportInitialize)(this.btnPrintToday)).BeginInit();
            ((ISupportInitialize)(this.btnPrintLatest)).BeginInit();
            ((ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = DockStyle.Fill;
            this.kryptonHeaderGroup1.Location = new Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnPrintForADate);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnPrintToday);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnPrintLatest);
            this.kryptonHeaderGroup1.Size = new Size(647, 157);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.Text = "Postage Manifest Print";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Postage Manifest Print";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // btnPrintForADate
            // 
            this.btnPrintForADate.Location = new Point(237, 33);
            this.btnPrintForADate.Name = "btnPrintForADate";
            this.btnPrintForADate.Size = new Size(159, 45);
            this.btnPrintForADate.TabIndex = 2;
            this.btnPrintForADate.Text = "For a date";
            this.btnPrintForADate.Values.ExtraText = "";
            this.btnPrintForADate.Values.Image = null;
            this.btnPrintForADate.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrintForADate.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrintForADate.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrintForADate.Values.Text = "For a date";
            this.btnPrintForADate.Click += new EventHandler(this.btnPrintForADate_Click);
            // 
            // btnPrintToday
            // 
            this.btnPrintToday.Location = new Point(442, 33);
            this.btnPrintToday.Name = "btnPrintToday";
            this.btnPrintToday.Size = new Size(159, 45);
            this.btnPrintToday.TabIndex = 1;
            this.btnPrintToday.Text = "Todays";
            this.btnPrintToday.Values.ExtraText = "";
            this.btnPrintToday.Values.Image = null;
            this.btnPrintToday.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrintToday.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrintToday.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrintToday.Values.Text = "Todays";
            this.btnPrintToday.Click += new EventHandler(this.btnPrintToday_Click);
            // 
            // btnPrintLatest
            // 
            this.btnPrintLatest.Location = new Point(33, 33);
            this.btnPrintLatest.Name = "btnPrintLatest";
            this.btnPrintLatest.Size = new Size(159, 45);
            this.btnPrintLatest.TabIndex = 0;
            this.btnPrintLatest.Text = "All since last manifest";
            this.btnPrintLatest.Values.ExtraText = "";
            this.btnPrintLatest.Values.Image = null;
            this.btnPrintLatest.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrintLatest.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrintLatest.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrintLatest.Values.Text = "All since last manifest";
            this.btnPrintLatest.Click += new EventHandler(this.btnPrintLatest_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(237, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(55, 16);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Text = "filed only";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "filed only";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(442, 11);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(55, 16);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Text = "filed only";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "filed only";
            // 
            // frmPostageManifestPrint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(647, 157);
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPostageManifestPrint";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Postage Manifest Print";
            ((ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((ISupportInitialize)(this.btnPrintForADate)).EndInit();
            ((ISupportInitialize)(this.btnPrintToday)).EndInit();
            ((ISupportInitialize)(this.btnPrintLatest)).EndInit();
            ((ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((ISupportInitialize)(this.kryptonLabel2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
