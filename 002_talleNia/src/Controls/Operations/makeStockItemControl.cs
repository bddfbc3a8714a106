/*
 * Builds a quantity of a composite item at one location by consuming its components. Init must
 * come before bindData, since the controls are created in Init. Make reads the item's composition
 * rows and first checks that every component has enough stock. It then deducts each component's
 * used quantity with its proportional value, adds the made quantity carrying the summed value,
 * saves, and logs every row it touched. Selecting an item also fills the grid with its
 * composition.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Data;

namespace talleNia.Controls.Operations {
    /// <summary>
    /// Makes a quantity of a composite item from its components at one location: the components'
    /// stock goes down by their composition quantities and the made item's stock goes up, carrying
    /// the value of the components used.
    /// </summary>
    public partial class makeStockItemControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        public makeStockItemControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new makeStockItemControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.setToolbarCustom(new flatControl.StandardButton("Save", "Make", "Save", true));
        }
        public override void bindData() {
            comboItem.DataSource = new DataView(AppBase.ApplicationData.StockItems);
            comboLocation.DataSource = new DataView(AppBase.ApplicationData.Locations);
            Guid location = AppBase.ApplicationData.defaultLocationForItem(Guid.Empty, AppBase);
            comboLocation.SelectedValue = location != Guid.Empty ? location : AppBase.ApplicationData.defaultLocation;
            showStock(null, null);
        }
        public override String title { get { return "Make Stock Item"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "Save") {
                Make();
            }
        }
        private void Make() {
            if (comboItem.SelectedValue == null || comboLocation.SelectedValue == null) {
                return;
            }
            Guid item = (Guid)comboItem.SelectedValue, location = (Guid)comboLocation.SelectedValue;
            int quantity = (int)numQuantity.Value;
            // Each composition row supplies fkStockConsistOf as the component id, nQuantity per
            // made item, and ItemTitle for messages.
            DataRow[] parts = AppBase.ApplicationData.ItemCompositionRelation(item).Select();
            if (parts.Length == 0) {
                MessageBox.Show("'" + comboItem.Text + "' has no components", "Make stock item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AppBase.ApplicationData.StockLevelRefill();
            // All components are checked before any stock is changed, so a shortage on a later
            // component leaves every level untouched.
            foreach (DataRow part in parts) {
                AdminData.StockLevelRow level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId((Guid)part["fkStockConsistOf"], location);
                // The stock needed is nQuantity times the quantity made: 2 per item with 3 made
                // needs at least 6.
                if (level == null || level.Quantity < (int)part["nQuantity"] * quantity) {
                    MessageBox.Show("Not enough '" + part["ItemTitle"] + "' in stock at this location", "Not enough stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    showStock(null, null);
                    return;
                }
            }
            double value = 0;
            foreach (DataRow part in parts) {
                AdminData.StockLevelRow level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId((Guid)part["fkStockConsistOf"], location);
                int used = (int)part["nQuantity"] * quantity;
                // Each component gives up value in proportion to the units used: using 6 of 20
                // units worth 40.00 removes 12.00. The first pass ensured that each row exists and
                // holds at least used units.
                double partValue = level.CurrentStockValue * used / level.Quantity;
                value += partValue;
                AppBase.ApplicationData.UpdateStockLevel(level.fkStockItemId, location, -used, 0, -partValue);
            }
            // The made item's value increase is the sum of the component values removed, so the
            // total stock value at the location is unchanged.
            AppBase.ApplicationData.UpdateStockLevel(item, location, quantity, 0, value);
            AppBase.ApplicationData.StockLevelSaveChanges();
            string tag = "Made " + quantity + " x " + comboItem.Text;
            // Components are logged before the made item, each with its quantity and value read
            // back after the save.
            foreach (DataRow part in parts) {
                log((Guid)part["fkStockConsistOf"], location, tag);
            }
            log(item, location, tag);
            showStock(null, null);
        }
        /// <summary>
        /// Logs the row's current quantity and value under the MAKE type.
        /// </summary>
        private void log(Guid item, Guid location, string tag) {
            AdminData.StockLevelRow level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
            AppBase.ApplicationData.logStockChange(item, location, level.Quantity, level.CurrentStockValue, tag, "MAKE");
        }
        private void showStock(object sender, EventArgs e) {
            AdminData.StockLevelRow level = null;
            if (comboItem.SelectedValue != null && comboLocation.SelectedValue != null) {
                level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId((Guid)comboItem.SelectedValue, (Guid)comboLocation.SelectedValue);
            }
            // The value is shown with two decimals; a missing row shows as not stocked.
            lblStock.Text = level == null ? "Not stocked at this location" : "In stock: " + level.Quantity + "   Value: " + level.CurrentStockValue.ToString("0.00");
        }
        private void comboItem_SelectedIndexChanged(object sender, EventArgs e) {
            // The grid lists what one item is made of.
            if (comboItem.SelectedValue is Guid) {
                _dataGrid.DataSource = AppBase.ApplicationData.ItemCompositionRelation((Guid)comboItem.SelectedValue);
            }
            showStock(null, null);
        }
        #endregion
    }
}
