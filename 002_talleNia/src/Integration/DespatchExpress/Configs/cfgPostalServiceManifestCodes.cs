/*
 * Lets a user edit manifest codes, each keyed by a postal service, a packaging group and a country
 * zone. The constructor fills three combo lists and loads the grid of codes. Choosing a grid row
 * copies that row's ids and code into the editors. Add and Delete pass the ids straight to
 * Packaging and then reload the whole grid from the live connection. The grid's column names and
 * the id columns read in the handlers must match what GetPostalServiceManifestCodes returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Data.BL;
using ComponentFactory.Krypton.Toolkit;

namespace talleNia.Integration.DespatchExpress.Configs
{
    /// <summary>
    /// Lists the manifest codes of postal services per packaging group and country zone, and
    /// adds, changes (adding the same three again replaces the code) and deletes them in the
    /// database straight away.
    /// </summary>
    public class cfgPostalServiceManifestCodes : Form
    {
        private ApplicationBase AppBase;
        private DataGridView gridCodes;
        private KryptonLabel lblService;
        private KryptonLabel lblGroup;
        private KryptonLabel lblZone;
        private KryptonLabel lblCode;
        private ComboBox comboService;
        private ComboBox comboGroup;
        private ComboBox comboZone;
        private TextBox txtCode;
        private KryptonButton btnAdd;
        private KryptonButton btnDelete;
        private KryptonButton btnClose;

        public cfgPostalServiceManifestCodes(ApplicationBase appBase)
        {
            InitializeComponent();
            AppBase = appBase;
            // Each ValueMember is an id column, so SelectedValue holds that id; btnAdd_Click casts
            // it to Guid. Services and groups come from AppBase.ApplicationData tables, while
            // zones are queried from the live connection each time the form opens.
            bindCombo(comboService, AppBase.ApplicationData.PostalServices, "PostalServiceName", "pkPostalServiceId");
            bindCombo(comboGroup, AppBase.ApplicationData.PackageGroups, "PackageCategory", "PackageCategoryID");
            bindCombo(comboZone, Packaging.CountryGroups(AppBase.LiveConnection), "CountryGroup", "pkCountryGroupId");
            loadCodes();
        }

        private void bindCombo(ComboBox combo, DataTable table, string display, string value)
        {
            combo.DisplayMember = display;
            combo.ValueMember = value;
            combo.DataSource = table;
        }

        /// <summary>
        /// Builds a new table on every call and rebinds the grid to it, so every add or delete
        /// shows the database's current rows and clears the previous selection.
        /// </summary>
        private void loadCodes()
        {
            DataTable codes = new DataTable("PostalServiceManifestCodes");
            SqlDataReader reader = Packaging.GetPostalServiceManifestCodes(AppBase.LiveConnection);
            codes.Load(reader);
            reader.Close();
            gridCodes.DataSource = codes;
        }

        /// <summary>
        /// Returns null when the grid has no current row; the cast relies on the grid being bound
        /// to a DataTable, as loadCodes does.
        /// </summary>
        private DataRow selectedCode()
        {
            return gridCodes.CurrentRow == null ? null : ((DataRowView)gridCodes.CurrentRow.DataBoundItem).Row;
        }

        private void gridCodes_SelectionChanged(object sender, EventArgs e)
        {
            DataRow row = selectedCode();
            if (row != null)
            {
                // PostalServiceId, PackagingGroupId and CountryZone hold the same Guid ids that
                // the three combos use as values, so Add / Change then targets this row's triple.
                comboService.SelectedValue = row["PostalServiceId"];
                comboGroup.SelectedValue = row["PackagingGroupId"];
                comboZone.SelectedValue = row["CountryZone"];
                txtCode.Text = row["Code"].ToString();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (comboService.SelectedValue == null || comboGroup.SelectedValue == null || comboZone.SelectedValue == null)
            {
                MessageBox.Show("Select a postal service, a packaging group and a country zone", "Code not added", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Checks run in order: all three combos first, with a message, then a non-blank
            // trimmed code, which only moves focus to the box.
            if (txtCode.Text.Trim() == "")
            {
                txtCode.Focus();
                return;
            }
            // The code is passed before the zone in this call, unlike the order used by Delete.
            Packaging.AddPostalServiceManifestCode((Guid)comboService.SelectedValue, (Guid)comboGroup.SelectedValue, txtCode.Text.Trim(),
                (Guid)comboZone.SelectedValue, AppBase.LiveConnection);
            loadCodes();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = selectedCode();
            if (row != null)
            {
                // Deletes by the selected row's own ids rather than the combo values, so a row is
                // removed even if the combos were changed afterwards; no confirmation is asked.
                Packaging.DeletePostalServiceManifestCode((Guid)row["PostalServiceId"], (Guid)row["PackagingGroupId"], (Guid)row["CountryZone"], AppBase.LiveConnection);
                loadCodes();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only these four bound columns show; the id columns stay
        /// hidden in the data but are still available to selectedCode.
        /// </summary>
        private DataGridViewTextBoxColumn column(string property, string header, int width)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.DataPropertyName = property;
            c.HeaderText = header;
            c.Width = width;
            return c;
        }

        private void InitializeComponent()
        {
            this.gridCodes = new DataGridView();
            this.lblService = new KryptonLabel();
            this.lblGroup = new KryptonLabel();
            this.lblZone = new KryptonLabel();
            this.lblCode = new KryptonLabel();
            this.comboService = new ComboBox();
            this.comboGroup = new ComboBox();
            this.comboZone = new ComboBox();
            this.txtCode = new TextBox();
            this.btnAdd = new KryptonButton();
            this.btnDelete = new KryptonButton();
            this.btnClose = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // gridCodes
            // 
            this.gridCodes.AllowUserToAddRows = false;
            this.gridCodes.AllowUserToDeleteRows = false;
            this.gridCodes.AutoGenerateColumns = false;
            this.gridCodes.Columns.AddRange(new DataGridViewColumn[] {
                column("PostalServiceName", "Postal service", 150), column("PackageCategory", "Packaging group", 130),
                column("CountryGroup", "Country zone", 130), column("Code", "Code", 100) });
            this.gridCodes.Location = new Point(12, 12);
            this.gridCodes.MultiSelect = false;
            this.gridCodes.Name = "gridCodes";
            this.gridCodes.ReadOnly = true;
            this.gridCodes.RowHeadersVisible = false;
            this.gridCodes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCodes.Size = new Size(536, 200);
            this.gridCodes.TabIndex = 0;
            this.gridCodes.SelectionChanged += new EventHandler(this.gridCodes_SelectionChanged);
            // 
            // labels, combos and code
            // 
            this.lblService.Location = new Point(12, 224);
            this.lblService.Size = new Size(120, 20);
            this.lblService.Text = "Postal service";
            this.comboService.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboService.Location = new Point(140, 222);
            this.comboService.Name = "comboService";
            this.comboService.Size = new Size(240, 21);
            this.comboService.TabIndex = 1;
            this.lblGroup.Location = new Point(12, 251);
            this.lblGroup.Size = new Size(120, 20);
            this.lblGroup.Text = "Packaging group";
            this.comboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGroup.Location = new Point(140, 249);
            this.comboGroup.Name = "comboGroup";
            this.comboGroup.Size = new Size(240, 21);
            this.comboGroup.TabIndex = 2;
            this.lblZone.Location = new Point(12, 278);
            this.lblZone.Size = new Size(120, 20);
            this.lblZone.Text = "Country zone";
            this.comboZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboZone.Location = new Point(140, 276);
            this.comboZone.Name = "comboZone";
            this.comboZone.Size = new Size(240, 21);
            this.comboZone.TabIndex = 3;
            this.lblCode.Location = new Point(12, 305);
            this.lblCode.Size = new Size(120, 20);
            this.lblCode.Text = "Manifest code";
            this.txtCode.Location = new Point(140, 303);
            this.txtCode.MaxLength = 64;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(240, 20);
            this.txtCode.TabIndex = 4;
            // 
            // buttons
            // 
            this.btnAdd.Location = new Point(398, 222);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(150, 28);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add / Change";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnDelete.Location = new Point(398, 256);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(150, 28);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new Point(398, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(150, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // cfgPostalServiceManifestCodes
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(560, 380);
            this.Controls.AddRange(new Control[] { this.gridCodes, this.lblService, this.comboService, this.lblGroup, this.comboGroup,
                this.lblZone, this.comboZone, this.lblCode, this.txtCode, this.btnAdd, this.btnDelete, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cfgPostalServiceManifestCodes";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Postal service manifest codes";
            ((System.ComponentModel.ISupportInitialize)(this.gridCodes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
