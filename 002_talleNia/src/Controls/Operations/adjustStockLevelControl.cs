/*
 * Lets the user pick an item and a location, shows the recorded stock there, and on Save applies a
 * counted quantity. bindData preselects a location and calls showStock. Both combo boxes also call
 * showStock whenever their selection changes. Adjust reloads the stock levels, works out the
 * quantity and value change, saves it, logs the result and shows it again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Data;

namespace talleNia.Controls.Operations {
    /// <summary>
    /// Stock take: the counted quantity of an item at a location replaces the stock level; the
    /// difference carries the average value of the stock already there.
    /// </summary>
    public partial class adjustStockLevelControl : flatControl, ICloneable {
        /// <summary>
        /// Shared with clones made by Clone.
        /// </summary>
        private ApplicationBase AppBase;

        public adjustStockLevelControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new adjustStockLevelControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.setToolbarCustom(new flatControl.StandardButton("Save", "Adjust", "Save", true));
        }
        public override void bindData() {
            // A separate DataView gives each combo its own current position, so selecting here
            // does not move other controls bound to the same table.
            comboItem.DataSource = new DataView(AppBase.ApplicationData.StockItems);
            comboLocation.DataSource = new DataView(AppBase.ApplicationData.Locations);
            // Guid.Empty means no preferred location was found, and the general default location
            // is used instead.
            Guid location = AppBase.ApplicationData.defaultLocationForItem(Guid.Empty, AppBase);
            comboLocation.SelectedValue = location != Guid.Empty ? location : AppBase.ApplicationData.defaultLocation;
            showStock(null, null);
        }
        public override String title { get { return "Adjust Stock"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "Save") {
                Adjust();
            }
        }
        private void Adjust() {
            if (comboItem.SelectedValue == null || comboLocation.SelectedValue == null) {
                return;
            }
            Guid item = (Guid)comboItem.SelectedValue, location = (Guid)comboLocation.SelectedValue;
            // Stock may have changed since the screen opened (orders take it out in the database).
            AppBase.ApplicationData.StockLevelRefill();
            AdminData.StockLevelRow level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
            // With 12 recorded and 9 counted, change is 9 - 12 = -3. A missing level counts as 0
            // recorded.
            int change = (int)numQuantity.Value - (level == null ? 0 : level.Quantity);
            if (change != 0) {
                // The change is valued at the average value per unit: a value of 60 for 12 units
                // and a change of -3 gives 60 * -3 / 12 = -15. A missing level, or a recorded
                // quantity of zero or less, gives a value of 0.
                double value = (level == null || level.Quantity <= 0) ? 0 : level.CurrentStockValue * change / level.Quantity;
                AppBase.ApplicationData.UpdateStockLevel(item, location, change, 0, value);
                AppBase.ApplicationData.StockLevelSaveChanges();
                // The row is read again after saving, so the log records the resulting quantity
                // and value rather than the change.
                level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
                AppBase.ApplicationData.logStockChange(item, location, level.Quantity, level.CurrentStockValue, "Stock take", "ADJUST");
            }
            showStock(null, null);
        }
        private void showStock(object sender, EventArgs e) {
            AdminData.StockLevelRow level = null;
            if (comboItem.SelectedValue != null && comboLocation.SelectedValue != null) {
                level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId((Guid)comboItem.SelectedValue, (Guid)comboLocation.SelectedValue);
            }
            lblStock.Text = level == null ? "Not stocked at this location" : "In stock: " + level.Quantity + "   On order: " + level.OnOrder + "   Value: " + level.CurrentStockValue.ToString("0.00");
            // The counted quantity starts at the recorded one.
            numQuantity.Value = level == null ? 0 : Math.Max(0, level.Quantity);
        }
        #endregion
    }
}
