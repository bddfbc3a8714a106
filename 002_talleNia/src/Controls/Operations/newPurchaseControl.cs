/*
 * Edits a purchase order whose lines are kept in a local DataTable until Save writes them back.
 * bindData fills the combos and, for an existing order, copies its PurchaseItem rows into items.
 * The toolbar handlers then add, merge or remove lines there, and the table's row events keep the
 * total label current. Save copies the header fields onto the order row, creating the row if
 * needed, deletes PurchaseItem rows whose item has left the table, adds or updates the rest, then
 * refreshes stock levels and saves. Init must run before bindData, since the combos and grid come
 * from InitializeComponent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using talleNia.Base;
using talleNia.Data;
using talleNia.Windows;

namespace talleNia.Controls.Operations {
    /// <summary>
    /// Purchase order editor: a new order when row is null, else the given undelivered order.
    /// The lines are edited in a local table and written to PurchaseItem on Save, where the
    /// purchase trigger moves their quantities into StockLevel.OnOrder.
    /// </summary>
    public partial class newPurchaseControl : flatControl, ICloneable {
        private ApplicationBase AppBase;
        /// <summary>
        /// The order being edited. For a new order it is null until Save creates a row, and from
        /// then on it holds that row.
        /// </summary>
        private AdminData.PurchaseUnDeliveredRow row;
        /// <summary>
        /// Working copy of the order lines. Save compares it with PurchaseItem to decide which rows
        /// to add, change or delete.
        /// </summary>
        private DataTable items = new DataTable();

        public newPurchaseControl(ApplicationBase appBase, AdminData.PurchaseUnDeliveredRow row) {
            AppBase = appBase;
            this.row = row;
            items.Columns.Add("fkStockItemId", typeof(Guid));
            items.Columns.Add("ItemTitle", typeof(string));
            items.Columns.Add("Quantity", typeof(int));
            items.Columns.Add("Cost", typeof(double));
            // Keying on the stock item allows one line per item and lets Rows.Find work in AddItem
            // and Save. AddItem merges repeats into the existing line instead of adding a second
            // one.
            items.PrimaryKey = new DataColumn[] { items.Columns["fkStockItemId"] };
        }

        /// <summary>
        /// The clone gets the same order row, so it edits the same order, or starts a new one if
        /// row is still null.
        /// </summary>
        public override object Clone() { return new newPurchaseControl(AppBase, row); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.setToolbarSave();
            this.setToolbarCustom(new flatControl.StandardButton("AddItem", "Add item", "New", true),
                new flatControl.StandardButton("RemoveItem", "Remove item", "Delete", true));
        }
        public override void bindData() {
            ApplicationData data = AppBase.ApplicationData;
            comboSupplier.DataSource = new DataView(data.Suppliers);
            comboLocation.DataSource = new DataView(data.Locations);
            if (row == null) {
                Guid location = data.defaultLocationForItem(Guid.Empty, AppBase);
                // An empty Guid from defaultLocationForItem falls back to data.defaultLocation.
                comboLocation.SelectedValue = location != Guid.Empty ? location : data.defaultLocation;
                dtpPurchase.Value = DateTime.Today;
                dtpDelivery.Value = DateTime.Today;
            } else {
                comboSupplier.SelectedValue = row["fkSupplierId"];
                comboLocation.SelectedValue = row.fkLocationId;
                // The trigger books on-order changes of a saved purchase at its first location.
                comboLocation.Enabled = false;
                // A column holding anything but a DateTime, such as DBNull, shows today's date
                // instead.
                dtpPurchase.Value = row["DateOfPurchase"] is DateTime ? (DateTime)row["DateOfPurchase"] : DateTime.Today;
                dtpDelivery.Value = row["QuotedDeliveryDate"] is DateTime ? row.QuotedDeliveryDate : DateTime.Today;
                txtInvoice.Text = row["ExternalInvoiceNumber"].ToString();
                // PostagePaid is stored as a double but the NumericUpDown takes a decimal. A
                // missing value shows as 0.
                numPostage.Value = row["PostagePaid"] is double ? (decimal)(double)row["PostagePaid"] : 0;
                foreach (AdminData.PurchaseItemRow pir in row.GetPurchaseItemRows()) {
                    // Cost holds the line's total, not a unit price: AddItem adds select.totalCost
                    // to it and total() sums it.
                    items.Rows.Add(pir.fkStockItemId, itemTitle(pir.fkStockItemId), pir.Quantity, pir.Cost);
                }
            }
            _dataGrid.DataSource = items;
            // The handlers are attached only after the saved lines are loaded, so loading does not
            // redraw the total row by row. The call below then shows the starting total once.
            items.RowChanged += delegate { showTotal(null, null); };
            items.RowDeleted += delegate { showTotal(null, null); };
            showTotal(null, null);
        }
        public override String title { get { return row == null ? "New Purchase Order" : "Purchase Order"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "Save") {
                Save();
            } else if ((sender as ButtonSpec).UniqueName == "Cancel") {
                ClosePage();
            } else if ((sender as ButtonSpec).UniqueName == "AddItem") {
                AddItem();
            } else if ((sender as ButtonSpec).UniqueName == "RemoveItem") {
                if (_dataGrid.CurrentRow != null) {
                    // This only drops the line from items. Save later deletes the matching
                    // PurchaseItem row because its item is no longer found here.
                    items.Rows.Remove(((DataRowView)_dataGrid.CurrentRow.DataBoundItem).Row);
                }
            }
        }
        private void AddItem() {
            // Every stock item is offered, including ones already on the order.
            TempSets.AvailableStockItemDataTable available = new TempSets.AvailableStockItemDataTable();
            foreach (DataRowView s in new DataView(AppBase.ApplicationData.StockItems)) {
                available.Rows.Add(s["pkStockItemID"], s["ItemTitle"], s["ItemNumber"]);
            }
            selectStockItem select = new selectStockItem(available, "Add an item to the purchase", true);
            if (select.ShowDialog() == DialogResult.OK) {
                // An item already on the order gets the quantity and cost added to its line.
                DataRow line = items.Rows.Find(select.ReturnKey);
                if (line == null) {
                    items.Rows.Add(select.ReturnKey, itemTitle(select.ReturnKey), select.Quantity, select.totalCost);
                } else {
                    // For example, a line of 5 at 20.00 plus a dialog result of 3 at 12.00 becomes
                    // 8 at 32.00.
                    line["Quantity"] = (int)line["Quantity"] + select.Quantity;
                    line["Cost"] = (double)line["Cost"] + select.totalCost;
                }
            }
        }
        private void Save() {
            // A combo with nothing chosen has a null SelectedValue, and in that case nothing is
            // written.
            if (comboSupplier.SelectedValue == null || comboLocation.SelectedValue == null) {
                MessageBox.Show("Choose the supplier and the delivery location", "Purchase order", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Commits a cell still being typed in, so its value reaches items before the lines are
            // copied.
            _dataGrid.EndEdit();
            ApplicationData data = AppBase.ApplicationData;
            if (row == null) {
                // The new row stays Detached until it is added below, after every field is set.
                // Its new key is set here so the lines can refer to it.
                row = (AdminData.PurchaseUnDeliveredRow)data.PurchaseUndelivered.NewRow();
                row.pkPurchaseID = Guid.NewGuid();
                row.Delivered = false;
            }
            row["fkSupplierId"] = comboSupplier.SelectedValue;
            row.fkLocationId = (Guid)comboLocation.SelectedValue;
            row["DateOfPurchase"] = dtpPurchase.Value.Date;
            row.QuotedDeliveryDate = dtpDelivery.Value.Date;
            row["ExternalInvoiceNumber"] = txtInvoice.Text;
            row["PostagePaid"] = (double)numPostage.Value;
            // The stored total includes postage, the same figure the label shows.
            row["TotalCost"] = total();
            if (row.RowState == DataRowState.Detached) {
                data.PurchaseUndelivered.Rows.Add(row);
            } else if (row.RowState == DataRowState.Unchanged) {
                // The trigger looks at the lines of changed purchases only.
                row.SetModified();
            }
            // GetPurchaseItemRows returns an array, so deleting rows inside the loop does not
            // disturb it. A newly created order has no rows here.
            foreach (AdminData.PurchaseItemRow pir in row.GetPurchaseItemRows()) {
                if (items.Rows.Find(pir.fkStockItemId) == null) {
                    pir.Delete();
                }
            }
            foreach (DataRow line in items.Rows) {
                // The key is passed as purchase id and then stock item id, in the order of
                // PurchaseItems' key.
                AdminData.PurchaseItemRow pir = (AdminData.PurchaseItemRow)data.PurchaseItems.Rows.Find(new object[] { row.pkPurchaseID, line["fkStockItemId"] });
                if (pir == null) {
                    pir = (AdminData.PurchaseItemRow)data.PurchaseItems.NewRow();
                    pir.fkPurchasId = row.pkPurchaseID;
                    pir.fkStockItemId = (Guid)line["fkStockItemId"];
                    pir.Quantity = (int)line["Quantity"];
                    pir.Cost = (double)line["Cost"];
                    data.PurchaseItems.Rows.Add(pir);
                } else if (pir.Quantity != (int)line["Quantity"] || pir.Cost != (double)line["Cost"]) {
                    pir.Quantity = (int)line["Quantity"];
                    pir.Cost = (double)line["Cost"];
                }
            }
            // The trigger adds to the stock levels, so they are read fresh first.
            data.StockLevelRefill();
            data.PurchaseSaveChanges();
            // If saving throws, this is not reached and the page stays open with its edits.
            ClosePage();
        }
        private void ClosePage() {
            // Opened on a page of the main window's navigator (see purchaseControl.New).
            KryptonNavigator navigator = this.Parent == null || this.Parent.Parent == null ? null : this.Parent.Parent.Parent as KryptonNavigator;
            if (navigator != null) {
                navigator.Pages.Remove((KryptonPage)this.Parent);
            }
        }
        private string itemTitle(Guid pkStockItemId) {
            AdminData.StockItemRow item = AppBase.ApplicationData.StockItems.FindBypkStockItemID(pkStockItemId);
            // An item missing from StockItems shows an empty title.
            return item == null ? "" : item.ItemTitle;
        }
        private double total() {
            double sum = (double)numPostage.Value;
            foreach (DataRow line in items.Rows) {
                // A blank or non-numeric Cost counts as 0. For example, postage 4.50 plus lines of
                // 20.00 and 12.25 gives 36.75.
                sum += line["Cost"] is double ? (double)line["Cost"] : 0;
            }
            return sum;
        }
        private void showTotal(object sender, EventArgs e) {
            lblTotal.Text = "Total cost (items and postage): " + total().ToString("0.00");
        }
        private void _dataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            // A quantity or cost that is not a number is refused without a dialog.
            e.Cancel = true;
        }
        #endregion
    }
}
