/*
 * Shows undelivered purchases in a grid bound to the shared application data's PurchaseUndelivered
 * table, and lets the user add, edit, delete, search and mark them delivered. Init must run before
 * bindData, because the grid is built in InitializeComponent, which only Init calls. Toolbar
 * clicks are routed by button unique name; New and Edit open a newPurchaseControl on a new page of
 * the navigator three parents up. Delete lowers on-order stock before saving, and the grid's
 * button column records a delivery date, saves and drops the row.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using talleNia.Base;
using talleNia.Data;
using talleNia.Data.AdminDataTableAdapters;
using talleNia.Windows;

namespace talleNia.Controls.Operations {
    public partial class purchaseControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        /// <summary>
        /// Only stores the application base; no child controls exist until Init runs.
        /// </summary>
        public purchaseControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        /// <summary>
        /// The clone shares the same application base but is uninitialised, so its caller must call
        /// Init on it.
        /// </summary>
        public override object Clone() { return new purchaseControl(AppBase);}
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            flatControl.StandardButton[] buttons = {
                new flatControl.StandardButton("New", "New", "New", true),
                new flatControl.StandardButton("Edit", "Edit", "Edit", true),                        
                new flatControl.StandardButton("Delete", "Delete", "Delete", true),
                new flatControl.StandardButton("Search", "Search", "Search", true)
            };
            this.setToolbarCustom(buttons);
        }
        public override void bindData() {
            // Replaces the designer's binding source with the application-wide table, so this grid
            // shows the shared data rather than the control's own adminData.
            _dataGrid.DataSource = AppBase.ApplicationData.PurchaseUndelivered;
        }
        public override String title { get { return "Undelivered Purchases"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            // Any unique name other than the four buttons set up in Init does nothing.
            if ((sender as ButtonSpec).UniqueName == "New") {
                New();
            } else if ((sender as ButtonSpec).UniqueName == "Delete") {
                Delete();
            } else if ((sender as ButtonSpec).UniqueName == "Edit") {
                Edit();
            } else if ((sender as ButtonSpec).UniqueName == "Search") {
                Search();
            }
        }
        private void Search() {
            seacrhDataSetWindow searchWindow = new seacrhDataSetWindow(AppBase.ApplicationData.PurchaseUndelivered, "Search undelivered purchases");
            if (searchWindow.ShowDialog() == DialogResult.OK) {
                // Find only searches the view's sort key, so the view is sorted by the chosen
                // column first; Find then returns the index in that sorted view, or -1.
                AppBase.ApplicationData.PurchaseUndelivered.DefaultView.Sort = searchWindow.columnName;
                int row = AppBase.ApplicationData.PurchaseUndelivered.DefaultView.Find(searchWindow.columnSearch);
                if (row < 0) {
                    MessageBox.Show("'" + searchWindow.columnSearch + "' was not found in data column '" + searchWindow.columnName + "'",
                        "Not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                } else {
                    // The grid is bound to this same default view, so sorting also reorders the
                    // grid rows and the view index points at the matching grid row; cell 1 is the
                    // visible Expected column.
                    _dataGrid.CurrentCell = _dataGrid.Rows[row].Cells[1];
                }
            }
        }
        private void Delete() {
            if (_dataGrid.CurrentRow != null) {
                DialogResult result = MessageBox.Show("Are you sure you want to delete the undelivered purchase record", "Delete record?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes) {
                    // The purchase is found through the hidden pkPurchaseID column of the selected
                    // row.
                    AdminData.PurchaseUnDeliveredRow row = AppBase.ApplicationData.PurchaseUndelivered.FindBypkPurchaseID((Guid)(_dataGrid.CurrentRow.Cells["pkPurchaseID"].Value));
                    //have to fix up the stocklevel on ORDER for this order
                    foreach (AdminData.PurchaseItemRow r in row.GetPurchaseItemRows()) {
                        // Stock is keyed by item and the purchase's location; for example OnOrder
                        // 10 and an item quantity of 4 leaves 6. Items with no stock level row are
                        // still deleted.
                        AdminData.StockLevelRow s = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(r.fkStockItemId, row.fkLocationId);
                        if (s != null) {
                            s.OnOrder -= r.Quantity;
                        }
                        r.Delete();
                    }
                    // Items are deleted before their purchase row.
                    row.Delete();
                    // Purchases are saved before stock levels; both are saved only after the user
                    // confirms. The on-order count is lowered above, not again by the trigger.
                    AppBase.ApplicationData.PurchaseSaveChanges(false);
                    AppBase.ApplicationData.StockLevelSaveChanges();
                }

            }
        }
        private void Edit() {
            if (_dataGrid.CurrentRow != null) {
                AdminData.PurchaseUnDeliveredRow row = AppBase.ApplicationData.PurchaseUndelivered.FindBypkPurchaseID((Guid)(_dataGrid.CurrentRow.Cells["pkPurchaseID"].Value));

                // The selected row is passed in so the page edits it; Init then bindData follows
                // the same order this control needs.
                newPurchaseControl page = new newPurchaseControl(AppBase, row);
                page.Init();
                KryptonPage p = new KryptonPage();
                p.Controls.Add(page);
                p.Text = page.title;
                page.bindData();
                ((KryptonNavigator)this.Parent.Parent.Parent).Pages.Add(p);
                ((KryptonNavigator)this.Parent.Parent.Parent).SelectedPage = p;
            }
        }
        private void New() {

            // A null row makes the page start a new purchase.
            newPurchaseControl page = new newPurchaseControl(AppBase, null);
            page.Init();
            KryptonPage p = new KryptonPage();
            p.Controls.Add(page);
            p.Text = page.title;
            page.bindData();
            ((KryptonNavigator)this.Parent.Parent.Parent).Pages.Add(p);
            ((KryptonNavigator)this.Parent.Parent.Parent).SelectedPage = p;
        }
        private void _dataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            for (int i = 0; i < e.RowCount; i++) {
                // The Supplier column has no data property, so each added row gets the supplier
                // name through its purchase's supplier row; RowIndex 5 with RowCount 3 fills rows
                // 5, 6 and 7.
                _dataGrid.Rows[e.RowIndex + i].Cells["Supplier"].Value = AppBase.ApplicationData.PurchaseUndelivered.FindBypkPurchaseID(
                    (Guid)_dataGrid.Rows[e.RowIndex + i].Cells["pkPurchaseID"].Value).SupplierRow.SupplierName;

            }
        }
        private void _dataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex of -1 is the header row, and only clicks on the Delivered button column
            // act.
            if (e.RowIndex >= 0 && _dataGrid.Columns[e.ColumnIndex].Name == "colDelivered") {
                Guid id = (Guid)(_dataGrid.Rows[e.RowIndex].Cells["pkPurchaseID"].Value);
                AdminData.PurchaseUnDeliveredRow row = AppBase.ApplicationData.PurchaseUndelivered.FindBypkPurchaseID(id);
                // The dialog opens on the quoted delivery date.
                selectDateWindow sdw = new selectDateWindow("Delivery Date", "Enter the date when the purchased items were receieved", row.QuotedDeliveryDate);
                if (sdw.ShowDialog() == DialogResult.OK) {
                    if (row != null) {
                        row.Delivered = true;
                        // SelectionRange.Start is the first selected day of the calendar.
                        row.DateOfDelivery = sdw.monthCalendar.SelectionRange.Start;
                        AppBase.ApplicationData.PurchaseSaveChanges();
                        // The row is removed from the undelivered table after saving, so it leaves
                        // the grid.
                        AppBase.ApplicationData.PurchaseUndelivered.RemovePurchaseUnDeliveredRow(row);
                    }
                }
            }
        }
        #endregion
    }
}
