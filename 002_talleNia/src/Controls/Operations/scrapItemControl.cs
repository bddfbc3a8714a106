/*
 * Removes a chosen quantity of an item from stock at a location as scrap. bindData fills the item
 * and location combos, and showStock rewrites the stock label whenever either changes. The toolbar
 * button runs Scrap, which refills stock levels, checks there is enough stock, lowers quantity and
 * value by the same share, saves, logs the change and shows the new level.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Data;

namespace talleNia.Controls.Operations {
    /// <summary>
    /// Scraps a quantity of an item at a location: stock and its value go down by that share of
    /// the stock there.
    /// </summary>
    public partial class scrapItemControl : flatControl, ICloneable {
        private ApplicationBase AppBase;

        public scrapItemControl(ApplicationBase appBase) {
            AppBase = appBase;
        }

        public override object Clone() { return new scrapItemControl(AppBase); }
        public override void Init() {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // The button's UniqueName is "Save", which is what OnToolBarButtonClick matches, while
            // its caption reads Scrap.
            this.setToolbarCustom(new flatControl.StandardButton("Save", "Scrap", "Delete", true));
        }
        public override void bindData() {
            comboItem.DataSource = new DataView(AppBase.ApplicationData.StockItems);
            comboLocation.DataSource = new DataView(AppBase.ApplicationData.Locations);
            Guid location = AppBase.ApplicationData.defaultLocationForItem(Guid.Empty, AppBase);
            // An empty Guid from defaultLocationForItem falls back to defaultLocation.
            comboLocation.SelectedValue = location != Guid.Empty ? location : AppBase.ApplicationData.defaultLocation;
            showStock(null, null);
        }
        public override String title { get { return "Scrap Item"; } }
        #region event handlers
        protected override void OnToolBarButtonClick(object sender, EventArgs e) {
            if ((sender as ButtonSpec).UniqueName == "Save") {
                Scrap();
            }
        }
        private void Scrap() {
            if (comboItem.SelectedValue == null || comboLocation.SelectedValue == null) {
                // With either combo empty, the click does nothing, with no message.
                return;
            }
            Guid item = (Guid)comboItem.SelectedValue, location = (Guid)comboLocation.SelectedValue;
            int quantity = (int)numQuantity.Value;
            // Refilling first means the check and the value share use the levels as now stored,
            // not an older loaded copy.
            AppBase.ApplicationData.StockLevelRefill();
            AdminData.StockLevelRow level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId(item, location);
            // Past this check level.Quantity is at least quantity, which is 1 or more, so the
            // division below is never by zero.
            if (level == null || level.Quantity < quantity) {
                MessageBox.Show("There are only " + (level == null ? 0 : level.Quantity) + " of this item in stock at this location", "Not enough stock", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                showStock(null, null);
                return;
            }
            // For example, 8 in stock worth 40.00 with 2 scrapped gives a value change of -40.00 *
            // 2 / 8 = -10.00.
            AppBase.ApplicationData.UpdateStockLevel(item, location, -quantity, 0, -level.CurrentStockValue * quantity / level.Quantity);
            AppBase.ApplicationData.StockLevelSaveChanges();
            // "SCRAP" marks the kind of change in the log.
            AppBase.ApplicationData.logStockChange(item, location, level.Quantity, level.CurrentStockValue, "Scrapped", "SCRAP");
            showStock(null, null);
        }
        private void showStock(object sender, EventArgs e) {
            AdminData.StockLevelRow level = null;
            if (comboItem.SelectedValue != null && comboLocation.SelectedValue != null) {
                level = AppBase.ApplicationData.StockLevel.FindByfkStockItemIdfkStockLocationId((Guid)comboItem.SelectedValue, (Guid)comboLocation.SelectedValue);
            }
            // Reads the StockLevel table as it stands, without a refill.
            lblStock.Text = level == null ? "Not stocked at this location" : "In stock: " + level.Quantity + "   Value: " + level.CurrentStockValue.ToString("0.00");
        }
        #endregion
    }
}
