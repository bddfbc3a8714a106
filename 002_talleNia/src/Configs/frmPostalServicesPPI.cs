/*
 * Edits the PostalServices table and each service's stamp image in PostagePPI in one dialog. The
 * constructor lays out a Fill grid with a stamp preview docked right and a file row docked below.
 * It hooks TableNewRow so new rows get a Guid key, and it binds the grid before it listens for
 * selection changes. selectedService reads the service from the current grid row's Tag. Selecting
 * a row shows its first stamp, and a chosen file writes its bytes to that stamp row or adds one.
 * save commits the grid, drops new stamps left without a service, then saves; closing undoes any
 * change still pending in both tables.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Data;

namespace talleNia.Configs
{
    /// <summary>
    /// The postal services and the postage-paid impression (PPI) stamp printed on their labels:
    /// services are added and edited in the grid (name, code, vendor, country and whether a tracking
    /// number is required); the selected service's stamp is read from an image file. OK saves both
    /// (ApplicationData.PostalServiceSaveChanges); Cancel drops the edits.
    /// </summary>
    public partial class frmPostalServicesPPI : settingsForm
    {
        public KryptonDataGridView gridServices;
        private PictureBox picStamp;
        public TextBox txtStamp;

        public frmPostalServicesPPI(ApplicationBase appBase) : base(appBase, "Postal Services PPI")
        {
            ClientSize = new Size(800, 360);
            gridServices = new KryptonDataGridView();
            gridServices.Name = "gridServices";
            gridServices.Dock = DockStyle.Fill;
            picStamp = new PictureBox();
            picStamp.Dock = DockStyle.Right;
            picStamp.Width = 200;
            picStamp.SizeMode = PictureBoxSizeMode.Zoom;
            picStamp.BorderStyle = BorderStyle.FixedSingle;
            rows.Dock = DockStyle.Bottom;
            rows.AutoSize = true;
            txtStamp = addText("PPIStamp", "Stamp image file", "");
            txtStamp.TextChanged += new EventHandler(txtStamp_TextChanged);
            FlowLayoutPanel actions = new FlowLayoutPanel();
            actions.AutoSize = true;
            actions.Controls.Add(button("Choose stamp...", new EventHandler(btnChooseStamp_Click)));
            // The delegate calls the partial method; a partial method with no implementing part
            // compiles to nothing, so the button would then do nothing.
            actions.Controls.Add(button("Package Groups...", delegate { openPackageGroups(); }));
            addRow("", actions);
            Controls.Add(picStamp);
            Controls.Add(gridServices);
            // Bringing the Fill grid to the front makes it lay out last, so it takes the space
            // left by the stamp preview and the bottom rows.
            gridServices.BringToFront();
            // The handler is attached to a shared table, so OnFormClosed removes it; otherwise
            // every form opened would stay subscribed.
            appBase.ApplicationData.PostalServices.TableNewRow += new DataTableNewRowEventHandler(newService);
            showRows(gridServices, appBase.ApplicationData.PostalServices);
            // It is subscribed after the rows are shown, so the handler does not run while the
            // grid is being filled.
            gridServices.SelectionChanged += new EventHandler(showStamp);
        }

        /// <summary>Opens the package groups (frmPackagingGroups) where that form is built in.</summary>
        partial void openPackageGroups();

        private static KryptonButton button(string text, EventHandler click)
        {
            KryptonButton action = new KryptonButton();
            action.Values.Text = text;
            action.AutoSize = true;
            action.Click += click;
            return action;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Columns carry the table's field names; the key column is hidden because newService
            // fills it.
            gridServices.Columns["pkPostalServiceId"].Visible = false;
            gridServices.Columns["PostalServiceName"].HeaderText = "Postal service";
            gridServices.Columns["PostalServiceName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            gridServices.Columns["PostalServiceCode"].HeaderText = "Code";
            gridServices.Columns["ServiceCountry"].HeaderText = "Country";
            gridServices.Columns["TrackingNumberRequired"].HeaderText = "Tracking number";
            base.OnLoad(e);
        }

        private void newService(object sender, DataTableNewRowEventArgs e)
        {
            // Every new row gets a fresh Guid, whether it comes from the grid or from NewRow in
            // txtStamp_TextChanged, so a PostagePPI row can refer to it before anything is saved.
            e.Row["pkPostalServiceId"] = Guid.NewGuid();
        }

        private AdminData.PostalServicesRow selectedService()
        {
            // Returns null when no row is current or when the row's Tag holds no
            // PostalServicesRow, as for a row typed in after the grid was filled.
            return gridServices.CurrentRow == null ? null : gridServices.CurrentRow.Tag as AdminData.PostalServicesRow;
        }

        private void showStamp(object sender, EventArgs e)
        {
            AdminData.PostalServicesRow service = selectedService();
            picStamp.Image = null;
            // Clearing the path raises txtStamp_TextChanged, which returns at once because
            // File.Exists is false for an empty path.
            txtStamp.Text = "";
            // Only a service's first PostagePPI row is shown, and a null stamp column leaves the
            // preview empty.
            if (service != null && service.GetPostagePPIRows().Length > 0 && !service.GetPostagePPIRows()[0].IsNull("PPIStamp"))
            {
                picStamp.Image = Image.FromStream(new MemoryStream(service.GetPostagePPIRows()[0].PPIStamp));
            }
        }

        private void btnChooseStamp_Click(object sender, EventArgs e)
        {
            OpenFileDialog chooser = new OpenFileDialog();
            chooser.Filter = "Images|*.png;*.bmp;*.gif;*.jpg;*.jpeg|All files|*.*";
            if (chooser.ShowDialog() == DialogResult.OK) txtStamp.Text = chooser.FileName;
        }

        /// <summary>A file that exists becomes the selected service's stamp; one that is no image is refused.</summary>
        private void txtStamp_TextChanged(object sender, EventArgs e)
        {
            AdminData.PostalServicesRow service = selectedService();
            if (service == null && gridServices.CurrentRow != null && !gridServices.CurrentRow.IsNewRow && File.Exists(txtStamp.Text))
            {
                // A service typed in since the dialog opened gets its row now; OK adds it to the table (commitGrid).
                service = (AdminData.PostalServicesRow)AppBase.ApplicationData.PostalServices.NewRow();
                gridServices.CurrentRow.Tag = service;
            }
            // Without a service or an existing file nothing changes, so the grid's new-row line
            // never gets a stamp.
            if (service == null || !File.Exists(txtStamp.Text)) return;
            // The bytes are decoded before they are stored, so a file that is not an image leaves
            // the service's stamp as it was.
            byte[] stamp = File.ReadAllBytes(txtStamp.Text);
            try
            {
                picStamp.Image = Image.FromStream(new MemoryStream(stamp));
            }
            catch (Exception)
            {
                MessageBox.Show(txtStamp.Text + " is not an image.", "Postal Services PPI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The first existing stamp row is overwritten instead of adding another; otherwise a
            // row is added with a new Guid, the service's key and the bytes.
            if (service.GetPostagePPIRows().Length > 0)
            {
                service.GetPostagePPIRows()[0].PPIStamp = stamp;
            }
            else
            {
                AppBase.ApplicationData.PostagePPI.Rows.Add(Guid.NewGuid(), service["pkPostalServiceId"], stamp);
            }
        }

        protected override bool save()
        {
            // When commitGrid fails, nothing is saved and save reports failure.
            if (!commitGrid(gridServices, AppBase.ApplicationData.PostalServices, "PostalServiceName")) return false;
            // A stamp given to a row that OK dropped (it has no name) is dropped with it.
            foreach (DataRow stamp in AppBase.ApplicationData.PostagePPI.Select("", "", DataViewRowState.Added))
            {
                // Delete on a row still in the Added state removes it from the table outright, so
                // it never reaches PostalServiceSaveChanges.
                if (stamp.GetParentRow("PostalServices_PostagePPI") == null) stamp.Delete();
            }
            AppBase.ApplicationData.PostalServiceSaveChanges();
            return true;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removing works with a new delegate instance because delegates compare equal by
            // target and method.
            AppBase.ApplicationData.PostalServices.TableNewRow -= new DataTableNewRowEventHandler(newService);
            // Any change left unsaved in either table is undone here, whichever way the form
            // closes.
            AppBase.ApplicationData.PostagePPI.RejectChanges();
            AppBase.ApplicationData.PostalServices.RejectChanges();
            base.OnFormClosed(e);
        }
    }
}
