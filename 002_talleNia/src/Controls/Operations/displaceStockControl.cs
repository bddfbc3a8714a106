/*
 * Moves a quantity of one stock item between two locations and keeps a label showing the stock
 * held at both. Init must run before bindData, because the child controls are only created in
 * Init. The Save toolbar button drives Displace, which checks the source row, shifts quantity and
 * a proportional share of value, saves, logs both ends and refreshes the label; showStock also
 * runs on every combo change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Data;

namespace talleNia.Controls.Operations {
    /// <summary>
    /// Moves a quantity of an item from one location to another; the moved share of the stock
    /// value goes with it.
    /// </summary>
    public partial class displaceStockControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        public displaceStockControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        /// <summary>
        /// The clone shares AppBase but is not initialised; Init and bindData still have to be
        /// called on it.
        /// </summary>
        public override object Clone() { return new displaceStockControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.setToolbarCustom(new flatControl.StandardButton("Save", "Move", "Save", true));
        }
        public override void bindData() {
            comboItem.DataSource = new DataView(AppBase.ApplicationData.StockItems);
            comboLocation.DataSource = new DataView(AppBase.ApplicationData.Locations);
            comboTo.DataSource = new DataView(AppBase.ApplicationData.Locations);
            // With Guid.Empty as the item this asks for a general default; when that also comes
            // back empty, the data layer's defaultLocation is used.
            Guid location = AppBase.ApplicationData.defaultLocationForItem(Guid.Empty, AppBase);
            comboLocation.SelectedValue = location != Guid.Empty ? location : AppBase.ApplicationData.defaultLocation;
            showStock(null, null);
        }
        public override String title { get { return "Displace Stock"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "Save") {
                Displace();
            }
        }
        private void Displace() {
            if (comboItem.SelectedValue == null || comboLocation.SelectedValue == null || comboTo.SelectedValue == null) {
                return;
            }
            // The casts assume each combo's ValueMember column holds Guid values.
            Guid item = (Guid)comboItem.SelectedValue, from = (Guid)comboLocation.SelectedValue, to = (Guid)comboTo.SelectedValue;
            int quantity = (int)numQuantity.Value;
            if (from == to) {
                MessageBox.Show("Choose two different locations", "Displace stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Stock levels are refilled before the lookup so that the availability check and the
            // value share read the same rows.
            AppBase.ApplicationData.StockLevelRefill();
            AdminData.StockLevelRow level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(item, from);
            // A missing row counts as zero stock; the message then reports 0 and nothing is
            // changed.
            if (level == null || level.Quantity < quantity) {
                MessageBox.Show("There are only " + (level == null ? 0 : level.Quantity) + " of this item in stock at " + comboLocation.Text, "Not enough stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                showStock(null, null);
                return;
            }
            // The moved value is the same fraction of the stock value as of the quantity: moving 4
            // of 10 units worth 50.00 carries 20.00. The check above guarantees that
            // level.Quantity is at least quantity, which is at least 1, so the division is never
            // by zero.
            double value = level.CurrentStockValue * quantity / level.Quantity;
            AppBase.ApplicationData.UpdateStockLevel(item, from, -quantity, 0, -value);
            AppBase.ApplicationData.UpdateStockLevel(item, to, quantity, 0, value);
            AppBase.ApplicationData.StockLevelSaveChanges();
            string tag = "Moved from " + comboLocation.Text + " to " + comboTo.Text;
            // Each end is logged with its resulting quantity and value, read back after the save.
            foreach (Guid location in new Guid[] { from, to }) {
                level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
                AppBase.ApplicationData.logStockChange(item, location, level.Quantity, level.CurrentStockValue, tag, "DISPLACE");
            }
            showStock(null, null);
        }
        private void showStock(object sender, EventArgs e) {
            lblStock.Text = "In stock at " + comboLocation.Text + ": " + stock(comboLocation) + "   at " + comboTo.Text + ": " + stock(comboTo);
        }
        /// <summary>
        /// Returns 0 when the item or the location is unselected or no stock row exists.
        /// </summary>
        private int stock(ComboBox location) {
            AdminData.StockLevelRow level = null;
            if (comboItem.SelectedValue != null && location.SelectedValue != null) {
                level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId((Guid)comboItem.SelectedValue, (Guid)location.SelectedValue);
            }
            return level == null ? 0 : level.Quantity;
        }
        #endregion
    }
}
