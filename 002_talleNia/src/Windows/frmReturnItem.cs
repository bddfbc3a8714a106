using System;
using System.Data;
using System.Windows.Forms;
using talleNia.Base;
using talleNia.Data;
using talleNia.Utils;

namespace talleNia.Windows
{
    /// <summary>
    /// Return of items of a dispatched order. The quantities returned go back into stock for the
    /// items linked to stock items, and the return becomes an outstanding order of its own with
    /// status 2 (Returned) holding the returned items, for the customer's details to be at hand
    /// when it is sent again or settled.
    /// </summary>
    public partial class frmReturnItem : Form
    {
        private ApplicationBase AppBase;
        private OrderManagement.Order_ProcessedRow order;

        public frmReturnItem(ApplicationBase appBase, Guid pkOrderID)
        {
            InitializeComponent();
            this.AppBase = appBase;
            order = appBase.ApplicationData.OrderData.OrderProcessed.FindBypkOrderID(pkOrderID);
            if (order == null)
            {
                lblOrder.Text = "The order is not among the processed orders loaded";
                btnOK.Enabled = false;
                return;
            }
            lblOrder.Text = string.Format("Order {0} - {1}, dispatched {2:d}", order["nOrderId"], order["cFullName"], order["dProcessedDate"]);
            foreach (OrderManagement.OrderItem_ProcessedRow item in order.GetOrderItem_ProcessedRows())
            {
                int row = gridItems.Rows.Add(item["ItemNumber"], item.StockItems_ArchiveRow == null ? "" : item.StockItems_ArchiveRow["cItemName"], item["nQty"], 0);
                gridItems.Rows[row].Tag = item;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gridItems.EndEdit();
            int total = 0;
            foreach (DataGridViewRow row in gridItems.Rows)
            {
                int returned;
                OrderManagement.OrderItem_ProcessedRow item = (OrderManagement.OrderItem_ProcessedRow)row.Tag;
                if (!int.TryParse(Convert.ToString(row.Cells[3].Value), out returned) || returned < 0 || returned > (item.IsNull("nQty") ? 0 : item.nQty))
                {
                    MessageBox.Show("The quantity returned of " + row.Cells[1].Value + " must be a number from 0 to the quantity sold.", "Return item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                total += returned;
            }
            if (total == 0)
            {
                MessageBox.Show("Enter the quantity returned of the items that came back.", "Return item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ReturnItems();
            DialogResult = DialogResult.OK;
        }

        private void ReturnItems()
        {
            ApplicationData admin = AppBase.ApplicationData;
            AdminData.StockLevelDataTable levels = admin.StockLevel;
            admin.StockLevelRefill();
            OrderManagement data = admin.OrderData;
            // The order joins its table once its items and charge are set: an open Current Orders screen
            // shows them as the row arrives.
            OrderManagement.OrderRow returned = (OrderManagement.OrderRow)data.Order.NewRow();
            returned.ItemArray = new object[] { Guid.NewGuid(), order["cFullName"].ToString(), order["cEmailAddress"].ToString(),
                order["cShippingAddress"].ToString(), order["cPostCode"].ToString(), order["cCountry"].ToString(), DateTime.Now,
                DateTime.Now.AddDays(AppBase.ApplicationSettings.DispatchWithinDays), 0, 0, order["cCurrency"].ToString(),
                order["nAdditionalInfoType"].ToString(), "", codeHelper.generateOrderID(AppBase), 2 };
            double charge = 0;
            foreach (DataGridViewRow row in gridItems.Rows)
            {
                int qty = int.Parse(row.Cells[3].Value.ToString());
                if (qty == 0) continue;
                OrderManagement.OrderItem_ProcessedRow item = (OrderManagement.OrderItem_ProcessedRow)row.Tag;
                double price = item.IsNull("fPricePerUnit") ? 0 : item.fPricePerUnit;
                DataRow archived = item.StockItems_ArchiveRow;
                object stockItem = archived == null ? DBNull.Value : archived["fkStockControlStockItemId"];
                // The product sold, found again by its name and number.
                OrderManagement.StockItemsRow product = data.stockItemByName(archived == null ? "" : archived["cItemName"].ToString(),
                    archived == null ? item["ItemNumber"].ToString() : archived["cItemNumber"].ToString(), "", price);
                if (product.RowState == System.Data.DataRowState.Added) product["fkStockControlStockItemId"] = stockItem;
                data.OrderItem.AddOrderItemRow(returned, product, price, qty, item["ItemNumber"].ToString());
                charge += price * qty;

                if (!(stockItem is Guid) || admin.StockItems.FindBypkStockItemID((Guid)stockItem) == null) continue;
                // As processing takes stock out: at the default processing location, else where the
                // item has most stock, else at the first location.
                Guid location = admin.defaultLocationForItem((Guid)stockItem, AppBase);
                if (location == Guid.Empty)
                {
                    foreach (AdminData.StockLevelRow level in levels.Select("fkStockItemId = '" + stockItem + "'", "Quantity DESC"))
                    {
                        location = level.fkStockLocationId;
                        break;
                    }
                }
                if (location == Guid.Empty) location = admin.defaultLocation;
                if (location != Guid.Empty)
                {
                    // The stock value grows by the value each unit has at that location now.
                    AdminData.StockLevelRow level = levels.FindByfkStockItemIdfkStockLocationId((Guid)stockItem, location);
                    double unitValue = level != null && level.Quantity > 0 ? level.CurrentStockValue / level.Quantity : 0;
                    admin.UpdateStockLevel((Guid)stockItem, location, qty, 0, unitValue * qty);
                }
            }
            returned.fTotalCharge = charge;
            data.Order.Rows.Add(returned);
            foreach (OrderManagement.OrderTransaction_ProcessedRow transaction in order.GetOrderTransaction_ProcessedRows())
            {
                data.OrderTransaction.AddOrderTransactionRow(returned, transaction["TransactionData"].ToString(), transaction["TransactionType"].ToString());
            }
            admin.StockLevelSaveChanges();
            data.OrderSaveChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);
        }
    }
}
