using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;

namespace talleNia.Controls.Inventory {
    public partial class supplierControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        public supplierControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new supplierControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // New, Search, Save and Delete, matched by UniqueName in OnToolBarButtonClick.
            this.setToolbar();
            controlTitle.Text = title;
        }
        public override void bindData() {
            _dataGrid.DataSource = AppBase.ApplicationData.Suppliers;
        }
        public override String title { get { return "Suppliers"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "New") {
                New();
            } else if ((sender as ButtonSpec).UniqueName == "Save") {
                Save();
            } else if ((sender as ButtonSpec).UniqueName == "Delete") {
                Delete();
            } else if ((sender as ButtonSpec).UniqueName == "Search") {
                Search();
            }
        }
        private void New() {
            DataRow row = AppBase.ApplicationData.Suppliers.NewRow();
            row["pkSupplierId"] = Guid.NewGuid();
            row["SupplierName"] = "";
            AppBase.ApplicationData.Suppliers.Rows.Add(row);
            inventoryGrid.Edit(_dataGrid, row, "colSupplierName");
        }
        private void Save() {
            // The cell being typed in is committed first; HasChanges then ends the row edit.
            _dataGrid.EndEdit();
            if (AppBase.ApplicationData.SupplierHasChanges) {
                AppBase.ApplicationData.SupplierSaveChanges();
            }
        }
        private void Delete() {
            DataRow row = inventoryGrid.Current(_dataGrid);
            if (row != null) {
                // The undelivered purchases screen shows each purchase's supplier name, so a
                // supplier still waited on stays.
                if (AppBase.ApplicationData.PurchaseUndelivered.Select("fkSupplierId = '" + row["pkSupplierId"] + "'").Length > 0) {
                    MessageBox.Show("The supplier has undelivered purchases and cannot be deleted", "Delete record", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Are you sure you want to delete the supplier record", "Delete record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // Its stock item links go with it; SupplierSaveChanges saves them too.
                    foreach (DataRow link in row.GetChildRows("Supplier_ItemSupplier")) {
                        link.Delete();
                    }
                    // The cell open for typing is closed first: left open on the deleted row, it fails the next click.
                    _dataGrid.CancelEdit();
                    row.Delete();
                    AppBase.ApplicationData.SupplierSaveChanges();
                }
            }
        }
        private void Search() {
            inventoryGrid.Search(_dataGrid, AppBase.ApplicationData.Suppliers, "Search suppliers");
        }
        #endregion
    }
}
