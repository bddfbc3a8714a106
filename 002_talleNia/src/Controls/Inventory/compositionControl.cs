/*
 * Edits which stock items each item is built from. The left grid lists StockItems, and every
 * selection rebuilds the right grid from ItemCompositionRelation for the current item. New picks a
 * component from all other items and adds or updates its ItemComposition row. An edited quantity
 * is written back through part, which finds the composition row by item key and component key.
 * Save ends the edit and saves only when CompositeStockHasChange is set, while Delete removes one
 * row and saves at once. Init must run before bindData because InitializeComponent creates the
 * grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Windows;

namespace talleNia.Controls.Inventory {
    public partial class compositionControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        /// <summary>
        /// The constructor only keeps appBase and the controls are built in Init, so Clone gives a
        /// fresh control that still needs Init.
        /// </summary>
        public compositionControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new compositionControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // New adds a component to the item chosen on the left and Delete removes the chosen
            // component; Search looks through the items.
            this.setToolbar();
            controlTitle.Text = title;
        }
        public override void bindData() {
            // The StockItems getter also loads the compositions.
            _dataGrid.DataSource = AppBase.ApplicationData.StockItems;
            refreshComponents();
        }
        public override String title { get { return "Compositions"; } }

        /// <summary>Lists what the current item is made of, rebuilt from the composition rows.</summary>
        private void refreshComponents() {
            DataRow item = inventoryGrid.Current(_dataGrid);
            // With no current item the source is set to null, which empties the right grid.
            gridComponents.DataSource = item == null ? null : AppBase.ApplicationData.ItemCompositionRelation((Guid)item["pkStockItemID"]);
        }
        /// <summary>The composition row of the current item for the given component, or null.</summary>
        private DataRow part(object component) {
            DataRow item = inventoryGrid.Current(_dataGrid);
            // Find with two values needs a two-column primary key, matched here as the item key
            // followed by the component key.
            return item == null ? null : AppBase.ApplicationData.ItemComposition.Rows.Find(new object[] { item["pkStockItemID"], component });
        }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            // Buttons are told apart by UniqueName, and any other name does nothing.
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
            DataRow item = inventoryGrid.Current(_dataGrid);
            if (item != null) {
                // Every other item may be chosen; choosing one already listed sets its quantity.
                DataTable choice = AppBase.ApplicationData.TempSet.AvailableStockItem;
                // AvailableStockItem is a shared scratch table, so it is cleared to drop choices
                // left from an earlier call.
                choice.Clear();
                foreach (DataRow r in AppBase.ApplicationData.StockItems.Rows) {
                    // Deleted rows are skipped because reading their fields throws, and the item
                    // itself is left out so it cannot consist of itself.
                    if (r.RowState != DataRowState.Deleted && r != item) {
                        choice.Rows.Add(r["pkStockItemID"], r["ItemTitle"], r["ItemNumber"]);
                    }
                }
                selectStockItem select = new selectStockItem(choice, "Add a component to " + item["ItemTitle"], false);
                if (select.ShowDialog() == DialogResult.OK) {
                    DataRow row = part(select.ReturnKey);
                    // If component B is already listed with 2 and is chosen again with 3, the
                    // existing row is found and set to 3, not 5.
                    if (row == null) {
                        row = AppBase.ApplicationData.ItemComposition.NewRow();
                        row["fkStockItemId"] = item["pkStockItemID"];
                        row["fkStockConsistOf"] = select.ReturnKey;
                        AppBase.ApplicationData.ItemComposition.Rows.Add(row);
                    }
                    row["nQuantity"] = select.Quantity;
                    // The new or changed row is only in memory until Save writes it.
                    refreshComponents();
                }
            }
        }
        private void Save() {
            // EndEdit commits a quantity still being typed, so CellValueChanged copies it to the
            // composition row before the change check.
            gridComponents.EndEdit();
            if (AppBase.ApplicationData.CompositeStockHasChange) {
                AppBase.ApplicationData.CompositeStockSaveChanges();
            }
        }
        private void Delete() {
            DataRow shown = inventoryGrid.Current(gridComponents);
            if (shown != null) {
                if (MessageBox.Show("Are you sure you want to remove '" + shown["ItemTitle"] + "' from the composition", "Delete record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // shown comes from the relation copy, so the real composition row is looked up
                    // by fkStockConsistOf before it is deleted, and unlike New the removal is
                    // saved immediately.
                    part(shown["fkStockConsistOf"]).Delete();
                    AppBase.ApplicationData.CompositeStockSaveChanges();
                    refreshComponents();
                }
            }
        }
        private void Search() {
            inventoryGrid.Search(_dataGrid, AppBase.ApplicationData.StockItems, "Search stock items");
        }
        private void _dataGrid_SelectionChanged(object sender, EventArgs e) {
            refreshComponents();
        }
        private void gridComponents_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // The list is a copy, so a changed quantity is written to the composition row.
            if (e.RowIndex >= 0 && gridComponents.Columns[e.ColumnIndex] == colQuantity) {
                DataRow shown = ((DataRowView)gridComponents.Rows[e.RowIndex].DataBoundItem).Row;
                part(shown["fkStockConsistOf"])["nQuantity"] = gridComponents.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            }
        }
        #endregion
    }
}
