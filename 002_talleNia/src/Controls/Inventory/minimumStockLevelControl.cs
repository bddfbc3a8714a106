using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;

namespace talleNia.Controls.Inventory {
    /// <summary>
    /// The minimum level and the monitor flag of every stock level row (one per item and
    /// location); stock operations create the rows.
    /// </summary>
    public partial class minimumStockLevelControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        public minimumStockLevelControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new minimumStockLevelControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // Save and Cancel, matched by UniqueName in OnToolBarButtonClick.
            this.setToolbarSave();
            controlTitle.Text = title;
        }
        public override void bindData() {
            _dataGrid.DataSource = AppBase.ApplicationData.StockLevel;
        }
        public override String title { get { return "Minimum Stock Level"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "Save") {
                _dataGrid.EndEdit();
                if (AppBase.ApplicationData.StockLevelHasChanges) {
                    AppBase.ApplicationData.StockLevelSaveChanges();
                }
            } else if ((sender as ButtonSpec).UniqueName == "Cancel") {
                // Unsaved edits are undone.
                _dataGrid.CancelEdit();
                AppBase.ApplicationData.StockLevel.RejectChanges();
            }
        }
        private void _dataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // The item and location columns show the names of the row's item and location.
            string column = e.ColumnIndex == colItem.Index ? "ItemTitle" : e.ColumnIndex == colItemNumber.Index ? "ItemNumber" : e.ColumnIndex == colLocation.Index ? "Location" : null;
            if (e.RowIndex >= 0 && column != null) {
                DataRow level = ((DataRowView)_dataGrid.Rows[e.RowIndex].DataBoundItem).Row;
                DataRow parent = level.GetParentRow(column == "Location" ? "StockLocation_StockLevel" : "StockItem_StockLevel");
                if (parent != null) {
                    e.Value = parent[column];
                }
            }
        }
        #endregion
    }
}
