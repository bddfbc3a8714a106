/*
 * Shows a fixed-size dialog for editing postage manifest print settings, kept in one
 * PostageManifest object. The constructor loads the stored settings with getManifestConfig and
 * copies each into its control. applySettings copies the controls back into the same object, so
 * every action that depends on the on-screen choices calls it first. Save then persists with
 * saveManifestConfig, Preview renders generated sample sections, and the other buttons open
 * related modal dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using talleNia.Base;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Utils;

namespace talleNia.Integration.DespatchExpress.Configs
{
    public class cfgPostageManifest : Form
    {
        /// <summary>
        /// Kept from the constructor; passed to the config load and save calls and to each child
        /// dialog this form opens.
        /// </summary>
        private ApplicationBase AppBase;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonButton btnCancel;
        private KryptonButton btnManifestSetup;
        private KryptonLabel kryptonLabel1;
        private TextBox txtAccountNumber;
        private KryptonCheckBox chkPrintDates;
        private KryptonGroup kryptonGroup1;
        private KryptonCheckBox chkTrackingNumber;
        private KryptonCheckBox chkPostcodes;
        private KryptonCheckBox chkCountry;
        private KryptonCheckBox chkAddressLine1;
        private KryptonCheckBox chkName;
        private KryptonCheckBox chkWeight;
        private KryptonLabel kryptonLabel2;
        private KryptonRadioButton optRollingPrint;
        private KryptonCheckBox chkIncludePackagingGroups;
        private KryptonRadioButton optEachServiceOnSeparatePage;
        private KryptonCheckBox chkBarcodedTrackingNumber;
        private KryptonCheckBox chkBarcodedPostcode;
        private ButtonSpecHeaderGroup btnPreview;
        private ButtonSpecHeaderGroup btnViewCurrentManifest;
        private KryptonCheckBox chkSummaryAtTheEnd;
        private KryptonCheckBox chkSummaryAtTheEndOfEachSection;
        private KryptonCheckBox chkIncludeCountryGroups;
        private KryptonButton btnEditCodes;
        private KryptonCheckBox chkShowPostalServiceCodes;

        /// <summary>
        /// Public and created with the form; the constructor fills it from storage and
        /// applySettings overwrites it, so code holding the form can read the latest applied
        /// values.
        /// </summary>
        public PostageManifest postageManifest = new PostageManifest();
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before the copying below, because it creates the controls;
        /// until then every control field is null.
        /// </summary>
        public cfgPostageManifest(ApplicationBase appBase)
        {            
            InitializeComponent();

            AppBase = appBase;

            postageManifest.getManifestConfig(appBase);

            txtAccountNumber.Text = postageManifest.AccountNumber;
            chkPrintDates.Checked = postageManifest.PrintDate;
            chkIncludePackagingGroups.Checked = postageManifest.IncludePackagingGroups;

            chkName.Checked = postageManifest.Columns.Name;
            chkAddressLine1.Checked = postageManifest.Columns.AddressLine1;
            chkCountry.Checked = postageManifest.Columns.Country;
            chkPostcodes.Checked = postageManifest.Columns.PostCode;
            chkWeight.Checked = postageManifest.Columns.Weight;
            chkTrackingNumber.Checked = postageManifest.Columns.TrackingNumber;
            chkBarcodedPostcode.Checked = postageManifest.Columns.BarcodedPostCode;
            chkBarcodedTrackingNumber.Checked = postageManifest.Columns.BarcodedTrackingNumber;
            chkIncludeCountryGroups.Checked = postageManifest.IncludeCountryGroups;
            chkSummaryAtTheEnd.Checked = postageManifest.SummaryAtTheEnd;
            chkSummaryAtTheEndOfEachSection.Checked = postageManifest.SummaryForEachSection;
            chkShowPostalServiceCodes.Checked = postageManifest.ShowPostalServiceCodes;

            // Any method other than SEPARATE_PAGES selects Rolling, so after construction exactly
            // one of the two radio buttons has been set.
            if (postageManifest.PrintingMethod == PostageManifest.PrintMethod.SEPARATE_PAGES)
                this.optEachServiceOnSeparatePage.Checked = true;
            else
                this.optRollingPrint.Checked = true;

        }

        /// <summary>
        /// Mirrors the constructor's mapping in reverse, one property per control. It changes only
        /// the in-memory object; nothing is stored until saveManifestConfig is called.
        /// </summary>
        private void applySettings()
        {
            postageManifest.AccountNumber = txtAccountNumber.Text;
            postageManifest.PrintDate = chkPrintDates.Checked;
            postageManifest.IncludePackagingGroups = chkIncludePackagingGroups.Checked;

            postageManifest.Columns.Name = chkName.Checked;
            postageManifest.Columns.AddressLine1 = chkAddressLine1.Checked;
            postageManifest.Columns.Country = chkCountry.Checked;
            postageManifest.Columns.PostCode = chkPostcodes.Checked;
            postageManifest.Columns.Weight = chkWeight.Checked;
            postageManifest.Columns.TrackingNumber = chkTrackingNumber.Checked;
            postageManifest.Columns.BarcodedPostCode = chkBarcodedPostcode.Checked;
            postageManifest.Columns.BarcodedTrackingNumber = chkBarcodedTrackingNumber.Checked;
            postageManifest.IncludeCountryGroups = chkIncludeCountryGroups.Checked;
            postageManifest.SummaryAtTheEnd = chkSummaryAtTheEnd.Checked;
            postageManifest.SummaryForEachSection = chkSummaryAtTheEndOfEachSection.Checked;
            postageManifest.ShowPostalServiceCodes = chkShowPostalServiceCodes.Checked;

            // If neither radio button is checked, the method falls back to ROLLING.
            if (optEachServiceOnSeparatePage.Checked)
                postageManifest.PrintingMethod = PostageManifest.PrintMethod.SEPARATE_PAGES;
            else
                postageManifest.PrintingMethod = PostageManifest.PrintMethod.ROLLING;
        }

        /// <summary>
        /// Applying must come before saving, since saveManifestConfig writes whatever the object
        /// currently holds.
        /// </summary>
        private void btnManifestSetup_Click(object sender, EventArgs e)
        {
            applySettings();

            postageManifest.saveManifestConfig(AppBase);
            this.Close();
        }

        /// <summary>
        /// Shows how the current, possibly unsaved, settings lay out a manifest, using generated
        /// data rather than stored records.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            applySettings();

            // Builds 10 sections named "Section 0" to "Section 9", each with 6 identical records
            // (60 in all), each record with a new Guid and a weight of 100.
            ManifestSection[] manifestSections = new ManifestSection[10];

            for (int i = 0; i < 10; i++)
            {
                manifestSections[i] = new ManifestSection("Section " + i.ToString());

                for (int j = 0; j < 6; j++)
                {
                    manifestSections[i].Add(new ManifestSection.manifestRecord(Guid.NewGuid(), "Name", "AddressLine 1", "Country",
                        "POSTCODE", 100, "RG00000000GB"));
                }
            }

            // A second, independently generated set of the same shape, passed to getDocument as
            // its second argument.
            ManifestSection[] sectionsPrinted = new ManifestSection[10];

            for (int i = 0; i < 10; i++)
            {
                sectionsPrinted[i] = new ManifestSection("Section " + i.ToString());

                for (int j = 0; j < 6; j++)
                {
                    sectionsPrinted[i].Add(new ManifestSection.manifestRecord(Guid.NewGuid(), "Name", "AddressLine 1", "Country",
                        "POSTCODE", 100, "RG00000000GB"));
                }
            }

            manifestPrinter manifestPrinter = new manifestPrinter();

            // The document is built with postageManifest after applySettings, so the preview
            // reflects edits made in this dialog.
            printPreview printPreview = new printPreview(manifestPrinter.getDocument(manifestSections, sectionsPrinted,
                postageManifest));
            printPreview.ShowDialog();
        }

        /// <summary>
        /// Applies the on-screen settings to postageManifest first, then opens the print form
        /// modally, passing only AppBase.
        /// </summary>
        private void btnViewCurrentManifest_Click(object sender, EventArgs e)
        {
            applySettings();

            frmPostageManifestPrint frmPostageManifestPrint = new frmPostageManifestPrint(AppBase);
            frmPostageManifestPrint.ShowDialog();
        }

        /// <summary>
        /// Closes without calling saveManifestConfig, so nothing is persisted. Earlier Preview or
        /// View Manifest clicks may already have changed the in-memory postageManifest.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the code editor modally. applySettings is not called here.
        /// </summary>
        private void btnEditCodes_Click(object sender, EventArgs e)
        {
            cfgPostalServiceManifestCodes cfgPostalServiceCodes = new cfgPostalServiceManifestCodes(AppBase);
            cfgPostalServiceCodes.ShowDialog();
        }

        /// <summary>
        /// Releases the designer component container when it exists, then lets the base form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click handlers for Preview, View
        /// Manifest, Save, Cancel and Edit Codes. The unchecked states set here are replaced by the
        /// constructor's loaded values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cfgPostageManifest));
            this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
            this.btnPreview = new ButtonSpecHeaderGroup();
            this.btnViewCurrentManifest = new ButtonSpecHeaderGroup();
            this.chkIncludeCountryGroups = new KryptonCheckBox();
            this.chkSummaryAtTheEnd = new KryptonCheckBox();
            this.chkSummaryAtTheEndOfEachSection = new KryptonCheckBox();
            this.kryptonGroup1 = new KryptonGroup();
            this.chkBarcodedTrackingNumber = new KryptonCheckBox();
            this.chkBarcodedPostcode = new KryptonCheckBox();
            this.chkTrackingNumber = new KryptonCheckBox();
            this.chkPostcodes = new KryptonCheckBox();
            this.chkCountry = new KryptonCheckBox();
            this.chkAddressLine1 = new KryptonCheckBox();
            this.chkName = new KryptonCheckBox();
            this.chkWeight = new KryptonCheckBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.optRollingPrint = new KryptonRadioButton();
            this.chkIncludePackagingGroups = new KryptonCheckBox();
            this.optEachServiceOnSeparatePage = new KryptonRadioButton();
            this.txtAccountNumber = new TextBox();
            this.chkPrintDates = new KryptonCheckBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.btnCancel = new KryptonButton();
            this.btnManifestSetup = new KryptonButton();
            this.chkShowPostalServiceCodes = new KryptonCheckBox();
            this.btnEditCodes = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCountryGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSummaryAtTheEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSummaryAtTheEndOfEachSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodedTrackingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodedPostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddressLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRollingPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludePackagingGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optEachServiceOnSeparatePage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManifestSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPostalServiceCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.ButtonSpecs.AddRange(new ButtonSpecHeaderGroup[] {
            this.btnPreview,
            this.btnViewCurrentManifest});
            this.kryptonHeaderGroup1.Dock = DockStyle.Fill;
            this.kryptonHeaderGroup1.Location = new Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnEditCodes);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkShowPostalServiceCodes);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkIncludeCountryGroups);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkSummaryAtTheEnd);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkSummaryAtTheEndOfEachSection);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.optRollingPrint);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkIncludePackagingGroups);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.optEachServiceOnSeparatePage);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.txtAccountNumber);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.chkPrintDates);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnCancel);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.btnManifestSetup);
            this.kryptonHeaderGroup1.Size = new Size(673, 493);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.Text = "Postage Manifest Configuration";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Postage Manifest Configuration";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // btnPreview
            // 
            this.btnPreview.ExtraText = "";
            this.btnPreview.Image = ((Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Text = "&Preview";
            this.btnPreview.ToolTipImage = null;
            this.btnPreview.UniqueName = "5BC6D145BB9046315BC6D145BB904631";
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            // 
            // btnViewCurrentManifest
            // 
            this.btnViewCurrentManifest.ExtraText = "";
            this.btnViewCurrentManifest.Image = ((Image)(resources.GetObject("btnViewCurrentManifest.Image")));
            this.btnViewCurrentManifest.Text = "View &Manifest";
            this.btnViewCurrentManifest.ToolTipImage = null;
            this.btnViewCurrentManifest.UniqueName = "60BE3618F9EF435960BE3618F9EF4359";
            this.btnViewCurrentManifest.Click += new EventHandler(this.btnViewCurrentManifest_Click);
            // 
            // chkIncludeCountryGroups
            // 
            this.chkIncludeCountryGroups.Checked = false;
            this.chkIncludeCountryGroups.CheckState = CheckState.Unchecked;
            this.chkIncludeCountryGroups.Location = new Point(22, 110);
            this.chkIncludeCountryGroups.Name = "chkIncludeCountryGroups";
            this.chkIncludeCountryGroups.Size = new Size(270, 16);
            this.chkIncludeCountryGroups.TabIndex = 11;
            this.chkIncludeCountryGroups.Text = "Include Country Zones into the manifest grouping";
            this.chkIncludeCountryGroups.Values.ExtraText = "";
            this.chkIncludeCountryGroups.Values.Image = null;
            this.chkIncludeCountryGroups.Values.Text = "Include Country Zones into the manifest grouping";
            // 
            // chkSummaryAtTheEnd
            // 
            this.chkSummaryAtTheEnd.Checked = false;
            this.chkSummaryAtTheEnd.CheckState = CheckState.Unchecked;
            this.chkSummaryAtTheEnd.Location = new Point(16, 327);
            this.chkSummaryAtTheEnd.Name = "chkSummaryAtTheEnd";
            this.chkSummaryAtTheEnd.Size = new Size(202, 16);
            this.chkSummaryAtTheEnd.TabIndex = 10;
            this.chkSummaryAtTheEnd.Text = "Summary at the end of the manifest";
            this.chkSummaryAtTheEnd.Values.ExtraText = "";
            this.chkSummaryAtTheEnd.Values.Image = null;
            this.chkSummaryAtTheEnd.Values.Text = "Summary at the end of the manifest";
            // 
            // chkSummaryAtTheEndOfEachSection
            // 
            this.chkSummaryAtTheEndOfEachSection.Checked = false;
            this.chkSummaryAtTheEndOfEachSection.CheckState = CheckState.Unchecked;
            this.chkSummaryAtTheEndOfEachSection.Location = new Point(16, 302);
            this.chkSummaryAtTheEndOfEachSection.Name = "chkSummaryAtTheEndOfEachSection";
            this.chkSummaryAtTheEndOfEachSection.Size = new Size(204, 16);
            this.chkSummaryAtTheEndOfEachSection.TabIndex = 9;
            this.chkSummaryAtTheEndOfEachSection.Text = "Summary at the end of each section";
            this.chkSummaryAtTheEndOfEachSection.Values.ExtraText = "";
            this.chkSummaryAtTheEndOfEachSection.Values.Image = null;
            this.chkSummaryAtTheEndOfEachSection.Values.Text = "Summary at the end of each section";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new Point(21, 193);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.chkBarcodedTrackingNumber);
            this.kryptonGroup1.Panel.Controls.Add(this.chkBarcodedPostcode);
            this.kryptonGroup1.Panel.Controls.Add(this.chkTrackingNumber);
            this.kryptonGroup1.Panel.Controls.Add(this.chkPostcodes);
            this.kryptonGroup1.Panel.Controls.Add(this.chkCountry);
            this.kryptonGroup1.Panel.Controls.Add(this.chkAddressLine1);
            this.kryptonGroup1.Panel.Controls.Add(this.chkName);
            this.kryptonGroup1.Panel.Controls.Add(this.chkWeight);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroup1.Size = new Size(638, 90);
            this.kryptonGroup1.TabIndex = 8;
            // 
            // chkBarcodedTrackingNumber
            // 
            this.chkBarcodedTrackingNumber.Checked = false;
            this.chkBarcodedTrackingNumber.CheckState = CheckState.Unchecked;
            this.chkBarcodedTrackingNumber.Location = new Point(509, 53);
            this.chkBarcodedTrackingNumber.Name = "chkBarcodedTrackingNumber";
            this.chkBarcodedTrackingNumber.Size = new Size(72, 16);
            this.chkBarcodedTrackingNumber.TabIndex = 8;
            this.chkBarcodedTrackingNumber.Text = "Barcoded";
            this.chkBarcodedTrackingNumber.Values.ExtraText = "";
            this.chkBarcodedTrackingNumber.Values.Image = null;
            this.chkBarcodedTrackingNumber.Values.Text = "Barcoded";
            // 
            // chkBarcodedPostcode
            // 
            this.chkBarcodedPostcode.Checked = false;
            this.chkBarcodedPostcode.CheckState = CheckState.Unchecked;
            this.chkBarcodedPostcode.Location = new Point(314, 53);
            this.chkBarcodedPostcode.Name = "chkBarcodedPostcode";
            this.chkBarcodedPostcode.Size = new Size(72, 16);
            this.chkBarcodedPostcode.TabIndex = 7;
            this.chkBarcodedPostcode.Text = "Barcoded";
            this.chkBarcodedPostcode.Values.ExtraText = "";
            this.chkBarcodedPostcode.Values.Image = null;
            this.chkBarcodedPostcode.Values.Text = "Barcoded";
            // 
            // chkTrackingNumber
            // 
            this.chkTrackingNumber.Checked = false;
            this.chkTrackingNumber.CheckState = CheckState.Unchecked;
            this.chkTrackingNumber.Location = new Point(509, 28);
            this.chkTrackingNumber.Name = "chkTrackingNumber";
            this.chkTrackingNumber.Size = new Size(108, 16);
            this.chkTrackingNumber.TabIndex = 6;
            this.chkTrackingNumber.Text = "Tracking number";
            this.chkTrackingNumber.Values.ExtraText = "";
            this.chkTrackingNumber.Values.Image = null;
            this.chkTrackingNumber.Values.Text = "Tracking number";
            // 
            // chkPostcodes
            // 
            this.chkPostcodes.Checked = false;
            this.chkPostcodes.CheckState = CheckState.Unchecked;
            this.chkPostcodes.Location = new Point(314, 28);
            this.chkPostcodes.Name = "chkPostcodes";
            this.chkPostcodes.Size = new Size(70, 16);
            this.chkPostcodes.TabIndex = 5;
            this.chkPostcodes.Text = "Postcode";
            this.chkPostcodes.Values.ExtraText = "";
            this.chkPostcodes.Values.Image = null;
            this.chkPostcodes.Values.Text = "Postcode";
            // 
            // chkCountry
            // 
            this.chkCountry.Checked = false;
            this.chkCountry.CheckState = CheckState.Unchecked;
            this.chkCountry.Location = new Point(228, 28);
            this.chkCountry.Name = "chkCountry";
            this.chkCountry.Size = new Size(63, 16);
            this.chkCountry.TabIndex = 4;
            this.chkCountry.Text = "Country";
            this.chkCountry.Values.ExtraText = "";
            this.chkCountry.Values.Image = null;
            this.chkCountry.Values.Text = "Country";
            // 
            // chkAddressLine1
            // 
            this.chkAddressLine1.Checked = false;
            this.chkAddressLine1.CheckState = CheckState.Unchecked;
            this.chkAddressLine1.Location = new Point(112, 28);
            this.chkAddressLine1.Name = "chkAddressLine1";
            this.chkAddressLine1.Size = new Size(95, 16);
            this.chkAddressLine1.TabIndex = 3;
            this.chkAddressLine1.Text = "Address line 1";
            this.chkAddressLine1.Values.ExtraText = "";
            this.chkAddressLine1.Values.Image = null;
            this.chkAddressLine1.Values.Text = "Address line 1";
            // 
            // chkName
            // 
            this.chkName.Checked = false;
            this.chkName.CheckState = CheckState.Unchecked;
            this.chkName.Location = new Point(32, 28);
            this.chkName.Name = "chkName";
            this.chkName.Size = new Size(53, 16);
            this.chkName.TabIndex = 2;
            this.chkName.Text = "Name";
            this.chkName.Values.ExtraText = "";
            this.chkName.Values.Image = null;
            this.chkName.Values.Text = "Name";
            // 
            // chkWeight
            // 
            this.chkWeight.Checked = false;
            this.chkWeight.CheckState = CheckState.Unchecked;
            this.chkWeight.Location = new Point(419, 28);
            this.chkWeight.Name = "chkWeight";
            this.chkWeight.Size = new Size(58, 16);
            this.chkWeight.TabIndex = 1;
            this.chkWeight.Text = "Weight";
            this.chkWeight.Values.ExtraText = "";
            this.chkWeight.Values.Image = null;
            this.chkWeight.Values.Text = "Weight";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(3, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(106, 16);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Text = "Include information";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Include information";
            // 
            // optRollingPrint
            // 
            this.optRollingPrint.Location = new Point(241, 366);
            this.optRollingPrint.Name = "optRollingPrint";
            this.optRollingPrint.Size = new Size(57, 16);
            this.optRollingPrint.TabIndex = 7;
            this.optRollingPrint.Text = "Rolling";
            this.optRollingPrint.Values.ExtraText = "";
            this.optRollingPrint.Values.Image = null;
            this.optRollingPrint.Values.Text = "Rolling";
            // 
            // chkIncludePackagingGroups
            // 
            this.chkIncludePackagingGroups.Checked = false;
            this.chkIncludePackagingGroups.CheckState = CheckState.Unchecked;
            this.chkIncludePackagingGroups.Location = new Point(22, 88);
            this.chkIncludePackagingGroups.Name = "chkIncludePackagingGroups";
            this.chkIncludePackagingGroups.Size = new Size(192, 16);
            this.chkIncludePackagingGroups.TabIndex = 6;
            this.chkIncludePackagingGroups.Text = "Include packaging type groupping";
            this.chkIncludePackagingGroups.Values.ExtraText = "";
            this.chkIncludePackagingGroups.Values.Image = null;
            this.chkIncludePackagingGroups.Values.Text = "Include packaging type groupping";
            // 
            // optEachServiceOnSeparatePage
            // 
            this.optEachServiceOnSeparatePage.Location = new Point(16, 366);
            this.optEachServiceOnSeparatePage.Name = "optEachServiceOnSeparatePage";
            this.optEachServiceOnSeparatePage.Size = new Size(194, 16);
            this.optEachServiceOnSeparatePage.TabIndex = 5;
            this.optEachServiceOnSeparatePage.Text = "Each service on the different page";
            this.optEachServiceOnSeparatePage.Values.ExtraText = "";
            this.optEachServiceOnSeparatePage.Values.Image = null;
            this.optEachServiceOnSeparatePage.Values.Text = "Each service on the different page";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.BorderStyle = BorderStyle.FixedSingle;
            this.txtAccountNumber.Location = new Point(135, 19);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new Size(243, 20);
            this.txtAccountNumber.TabIndex = 4;
            // 
            // chkPrintDates
            // 
            this.chkPrintDates.Checked = false;
            this.chkPrintDates.CheckState = CheckState.Unchecked;
            this.chkPrintDates.Location = new Point(21, 66);
            this.chkPrintDates.Name = "chkPrintDates";
            this.chkPrintDates.Size = new Size(77, 16);
            this.chkPrintDates.TabIndex = 3;
            this.chkPrintDates.Text = "Print dates";
            this.chkPrintDates.Values.ExtraText = "";
            this.chkPrintDates.Values.Image = null;
            this.chkPrintDates.Values.Text = "Print dates";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new Point(21, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(93, 16);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Text = "Account number";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Account number";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(458, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = null;
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "&Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnManifestSetup
            // 
            this.btnManifestSetup.Location = new Point(569, 397);
            this.btnManifestSetup.Name = "btnManifestSetup";
            this.btnManifestSetup.Size = new Size(90, 34);
            this.btnManifestSetup.TabIndex = 0;
            this.btnManifestSetup.Text = "&Save";
            this.btnManifestSetup.Values.ExtraText = "";
            this.btnManifestSetup.Values.Image = null;
            this.btnManifestSetup.Values.ImageStates.ImageCheckedNormal = null;
            this.btnManifestSetup.Values.ImageStates.ImageCheckedPressed = null;
            this.btnManifestSetup.Values.ImageStates.ImageCheckedTracking = null;
            this.btnManifestSetup.Values.Text = "&Save";
            this.btnManifestSetup.Click += new EventHandler(this.btnManifestSetup_Click);
            // 
            // chkShowPostalServiceCodes
            // 
            this.chkShowPostalServiceCodes.Checked = false;
            this.chkShowPostalServiceCodes.CheckState = CheckState.Unchecked;
            this.chkShowPostalServiceCodes.Location = new Point(22, 143);
            this.chkShowPostalServiceCodes.Name = "chkShowPostalServiceCodes";
            this.chkShowPostalServiceCodes.Size = new Size(251, 16);
            this.chkShowPostalServiceCodes.TabIndex = 12;
            this.chkShowPostalServiceCodes.Text = "Show Postal Service Codes where applicable";
            this.chkShowPostalServiceCodes.Values.ExtraText = "";
            this.chkShowPostalServiceCodes.Values.Image = null;
            this.chkShowPostalServiceCodes.Values.Text = "Show Postal Service Codes where applicable";
            // 
            // btnEditCodes
            // 
            this.btnEditCodes.Location = new Point(557, 143);
            this.btnEditCodes.Name = "btnEditCodes";
            this.btnEditCodes.Size = new Size(102, 36);
            this.btnEditCodes.TabIndex = 13;
            this.btnEditCodes.Text = "Edit Codes";
            this.btnEditCodes.Values.ExtraText = "";
            this.btnEditCodes.Values.Image = null;
            this.btnEditCodes.Values.ImageStates.ImageCheckedNormal = null;
            this.btnEditCodes.Values.ImageStates.ImageCheckedPressed = null;
            this.btnEditCodes.Values.ImageStates.ImageCheckedTracking = null;
            this.btnEditCodes.Values.Text = "Edit Codes";
            this.btnEditCodes.Click += new EventHandler(this.btnEditCodes_Click);
            // 
            // cfgPostageManifest
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(673, 493);
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cfgPostageManifest";
            this.Text = "Postage Manifest";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeCountryGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSummaryAtTheEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSummaryAtTheEndOfEachSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodedTrackingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarcodedPostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddressLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optRollingPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludePackagingGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optEachServiceOnSeparatePage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManifestSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPostalServiceCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditCodes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
