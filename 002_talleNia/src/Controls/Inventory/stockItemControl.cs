/*
 * Edits the stock items in a grid. A category box is bound to the current item, and two side grids
 * list that item's locations and suppliers. Toolbar clicks are routed by button UniqueName to New,
 * Save, Delete and Search, which all work on the ApplicationData tables shared through AppBase.
 * Init has to run before bindData, since InitializeComponent creates the grids and boxes that
 * bindData fills. Selection changes, added or removed links and deleted items all rebuild the side
 * grids through refreshLinks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;

namespace talleNia.Controls.Inventory {
    public partial class stockItemControl : flatControl, ICloneable {
        /// <summary>
        /// Shared application state; every table this control reads, edits or saves is taken from
        /// its ApplicationData.
        /// </summary>
        private ApplicationBase AppBase;

        public stockItemControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        /// <summary>
        /// The clone shares AppBase but nothing else and has not run Init yet.
        /// </summary>
        public override object Clone() { return new stockItemControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // New, Search, Save and Delete, matched by UniqueName in OnToolBarButtonClick.
            this.setToolbar();
            controlTitle.Text = title;
        }
        public override void bindData() {
            comboCategory.DataSource = AppBase.ApplicationData.ProductCategory;
            comboLocation.DataSource = AppBase.ApplicationData.Locations;
            comboSupplier.DataSource = AppBase.ApplicationData.Suppliers;
            _dataGrid.DataSource = AppBase.ApplicationData.StockItems;
            // The category box follows the grid's current item and writes the choice straight
            // into it.
            comboCategory.DataBindings.Add("SelectedValue", AppBase.ApplicationData.StockItems, "fkCategoryId", true, DataSourceUpdateMode.OnPropertyChanged);
            // Fills the side grids for whichever item is current right after binding.
            refreshLinks();
        }
        public override String title { get { return "Stock Items"; } }

        /// <summary>
        /// Shows the current item's locations and suppliers; the lists are rebuilt from the link
        /// rows on every call.
        /// </summary>
        private void refreshLinks() {
            // Current gives null when the grid has no current row, and then both side grids are
            // emptied.
            DataRow item = inventoryGrid.Current(_dataGrid);
            if (item == null) {
                gridLocations.DataSource = null;
                gridSuppliers.DataSource = null;
            } else {
                gridLocations.DataSource = AppBase.ApplicationData.StockItemLocationRelation((Guid)item["pkStockItemID"]);
                gridSuppliers.DataSource = AppBase.ApplicationData.StockItemSupplierRelation((Guid)item["pkStockItemID"]);
            }
        }
        /// <summary>Links the current item to the chosen location or supplier, once.</summary>
        private void addLink(DataTable links, string column, object value) {
            DataRow item = inventoryGrid.Current(_dataGrid);
            // Find takes the link table's two key values, the item id and then the location or
            // supplier id. A pair already present is skipped, so a second click on Add adds no
            // second row. A null value, when nothing is chosen, does nothing.
            if (item != null && value != null && links.Rows.Find(new object[] { item["pkStockItemID"], value }) == null) {
                DataRow link = links.NewRow();
                link["fkStockItemId"] = item["pkStockItemID"];
                link[column] = value;
                links.Rows.Add(link);
                // The side grids hold lists built by refreshLinks, so they are rebuilt to show the
                // new link.
                refreshLinks();
            }
        }
        private void removeLink(DataTable links, DataGridView grid, string column) {
            DataRow item = inventoryGrid.Current(_dataGrid);
            // The side grid's current row supplies the location or supplier id in column; with the
            // item id it finds the link row to delete.
            DataRow shown = inventoryGrid.Current(grid);
            if (item != null && shown != null) {
                links.Rows.Find(new object[] { item["pkStockItemID"], shown[column] }).Delete();
                refreshLinks();
            }
        }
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
            DataRow row = AppBase.ApplicationData.StockItems.NewRow();
            // The key is a fresh Guid set before Rows.Add, so the row is identified as soon as it
            // joins the table.
            row["pkStockItemID"] = Guid.NewGuid();
            // Text and weight start empty and zero rather than DBNull.
            row["ItemTitle"] = "";
            row["ItemNumber"] = "";
            row["Weight"] = 0;
            // A new item starts in the default category, which the bound category box then shows.
            row["fkCategoryId"] = AppBase.ApplicationData.defaultProductCategory()["CategoryId"];
            AppBase.ApplicationData.StockItems.Rows.Add(row);
            // Hands the new row and the designer name of its title column to inventoryGrid.Edit.
            inventoryGrid.Edit(_dataGrid, row, "colItemTitle");
        }
        private void Save() {
            // The cell being typed in is committed first; HasChanges then ends the row edit.
            _dataGrid.EndEdit();
            if (AppBase.ApplicationData.StockItemHasChanges) {
                AppBase.ApplicationData.StockItemsSaveChanges();
            }
        }
        private void Delete() {
            DataRow row = inventoryGrid.Current(_dataGrid);
            if (row != null) {
                // Quoted so that the Select filters below compare the key as a string literal.
                string id = "'" + row["pkStockItemID"] + "'";
                // Delivering a purchase adds its items to stock, so an item still on order stays.
                if (AppBase.ApplicationData.PurchaseItems.Select("fkStockItemId = " + id + " AND Parent(PurchaseUnDelivered_PurchaseItem).Delivered = false").Length > 0) {
                    MessageBox.Show("The stock item is on undelivered purchases and cannot be deleted", "Delete record", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Nothing has been marked deleted at this point.
                    return;
                }
                if (MessageBox.Show("Are you sure you want to delete the stock item record", "Delete record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    // Its stock levels are saved here, as StockItemsSaveChanges does not write them;
                    // it saves the compositions and links itself.
                    foreach (DataRow level in AppBase.ApplicationData.StockLevel.Select("fkStockItemId = " + id)) {
                        level.Delete();
                    }
                    // The levels are written to the database now, before the item row itself is
                    // saved at the end.
                    AppBase.ApplicationData.StockLevelSaveChanges();
                    // Matches compositions on both sides: those where this item is the whole and
                    // those where it is one of the parts.
                    foreach (DataRow link in AppBase.ApplicationData.ItemComposition.Select("fkStockItemId = " + id + " OR fkStockConsistOf = " + id)) {
                        link.Delete();
                    }
                    // The location and supplier links are reached through the item's relations
                    // while the item row is still undeleted.
                    foreach (DataRow link in row.GetChildRows("StockItem_ItemLocation")) {
                        link.Delete();
                    }
                    foreach (DataRow link in row.GetChildRows("StockItem_ItemSupplier")) {
                        link.Delete();
                    }
                    // The cell open for typing is closed first: left open on the deleted row, it fails the next click.
                    _dataGrid.CancelEdit();
                    row.Delete();
                    AppBase.ApplicationData.StockItemsSaveChanges();
                    // The grid's current row has changed after the delete, so the side grids are
                    // rebuilt for it, or emptied.
                    refreshLinks();
                }
            }
        }
        private void Search() {
            // Passes the grid, its table and the dialog title to the shared search.
            inventoryGrid.Search(_dataGrid, AppBase.ApplicationData.StockItems, "Search stock items");
        }
        private void _dataGrid_SelectionChanged(object sender, EventArgs e) {
            // Every selection change in the main grid keeps the side grids on the current item.
            refreshLinks();
        }
        private void btnAddLocation_Click(object sender, EventArgs e) {
            // SelectedValue is null when no location is chosen, and addLink then does nothing.
            addLink(AppBase.ApplicationData.ItemLocation, "fkLocationId", comboLocation.SelectedValue);
        }
        private void btnRemoveLocation_Click(object sender, EventArgs e) {
            removeLink(AppBase.ApplicationData.ItemLocation, gridLocations, "fkLocationId");
        }
        private void btnAddSupplier_Click(object sender, EventArgs e) {
            addLink(AppBase.ApplicationData.ItemSupplier, "fkSupplierId", comboSupplier.SelectedValue);
        }
        private void btnRemoveSupplier_Click(object sender, EventArgs e) {
            removeLink(AppBase.ApplicationData.ItemSupplier, gridSuppliers, "fkSupplierId");
        }
        #endregion
    }
}
