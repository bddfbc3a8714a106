using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;

namespace talleNia.Controls.Inventory {
    public partial class locationControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        public locationControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new locationControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // New, Search, Save and Delete, matched by UniqueName in OnToolBarButtonClick.
            this.setToolbar();
            controlTitle.Text = title;
        }
        public override void bindData() {
            _dataGrid.DataSource = AppBase.ApplicationData.Locations;
        }
        public override String title { get { return "Locations"; } }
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
            DataRow row = AppBase.ApplicationData.Locations.NewRow();
            row["pkStockLocationId"] = Guid.NewGuid();
            row["Location"] = "";
            AppBase.ApplicationData.Locations.Rows.Add(row);
            inventoryGrid.Edit(_dataGrid, row, "colLocation");
        }
        private void Save() {
            // The cell being typed in is committed first; HasChanges then ends the row edit.
            _dataGrid.EndEdit();
            if (AppBase.ApplicationData.LocationHasChanges) {
                AppBase.ApplicationData.LocationSaveChanges();
            }
        }
        private void Delete() {
            DataRow row = inventoryGrid.Current(_dataGrid);
            if (row != null) {
                if (MessageBox.Show("Are you sure you want to delete the location record", "Delete record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // The stock levels kept at this location go with it and are saved here, as
                    // LocationSaveChanges does not write them.
                    foreach (DataRow level in AppBase.ApplicationData.StockLevel.Select("fkStockLocationId = '" + row["pkStockLocationId"] + "'")) {
                        level.Delete();
                    }
                    AppBase.ApplicationData.StockLevelSaveChanges();
                    foreach (DataRow link in row.GetChildRows("StockLocation_ItemLocation")) {
                        link.Delete();
                    }
                    // The cell open for typing is closed first: left open on the deleted row, it fails the next click.
                    _dataGrid.CancelEdit();
                    row.Delete();
                    AppBase.ApplicationData.LocationSaveChanges();
                }
            }
        }
        private void Search() {
            inventoryGrid.Search(_dataGrid, AppBase.ApplicationData.Locations, "Search locations");
        }
        #endregion
    }
}
