/*
 * Collects one hand-entered order and writes it, with its item lines, to the order database. The
 * grid is the working copy of the order: each row carries its stock item's Guid in Tag, the
 * quantity in column 2, the rounded unit price in column 3 and the line total in column 4. Every
 * change to the grid, the postage or the currency refreshes the total label. The host must call
 * Init, which builds the controls, before bindData, which fills the country list. Save validates
 * the form, builds the order row and its item rows, saves them and clears the form except for the
 * country and currency.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using talleNia.Base;
using talleNia.Data;
using talleNia.Utils;
using talleNia.Windows;

namespace talleNia.Controls.OrderManagement
{
    /// <summary>
    /// "New order": an order taken by hand (telephone, post, counter). The customer and address,
    /// the country (its currency is the order's), the stock items sold and the postage charged are
    /// entered; Save adds it to the outstanding orders, numbered for the user, paid or unpaid, to
    /// be dispatched within the usual number of days. The screen is then ready for the next order.
    /// </summary>
    public partial class newOrderControl : flatControl
    {
        private ApplicationBase AppBase;

        /// <summary>
        /// Only stores the application object; no control exists until Init runs
        /// InitializeComponent.
        /// </summary>
        public newOrderControl(ApplicationBase appBase)
        {
            AppBase = appBase;
        }

        public override string title
        {
            get { return "New order"; }
        }

        /// <summary>
        /// Returns a fresh, unbuilt screen sharing the same application object, so the copy needs
        /// its own Init and bindData.
        /// </summary>
        public override object Clone()
        {
            return new newOrderControl(AppBase);
        }

        public override void Init()
        {
            InitializeComponent();
            setToolbarSave();
            controlTitle.Text = title;
        }

        public override void bindData()
        {
            comboCountry.DataSource = AppBase.ApplicationData.OrderData.listOfCountries;
            comboCountry.DisplayMember = "cCountry";
            // Binding the list can select its first country, so the selection and the currency are
            // both cleared and the user must choose one.
            comboCountry.SelectedIndex = -1;
            txtCurrency.Text = "";
        }

        protected override void OnToolBarButtonClick(object sender, EventArgs e)
        {
            // Buttons with any other UniqueName are ignored; Cancel closes the screen by disposing
            // its parent container.
            if ((sender as ButtonSpec).UniqueName == "Save")
            {
                Save();
            }
            else if ((sender as ButtonSpec).UniqueName == "Cancel")
            {
                this.Parent.Dispose();
            }
        }

        private void comboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView country = comboCountry.SelectedItem as DataRowView;
            // With no selection the item is null and the currency text is left as it is; a new
            // currency fires RefreshTotal through TextChanged.
            if (country != null)
            {
                txtCurrency.Text = country["cCurrency"].ToString();
            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            DataTable items = new DataTable();
            items.Columns.Add("ItemName");
            items.Columns.Add("ItemNumber");
            items.Columns.Add("pkStockItemId", typeof(Guid));
            // The dialog gets a copy of every stock item, sorted by title, with its Guid as the
            // key it returns.
            foreach (AdminData.StockItemRow stockItem in AppBase.ApplicationData.StockItems.Rows)
            {
                items.Rows.Add(stockItem["ItemTitle"], stockItem["ItemNumber"], stockItem["pkStockItemID"]);
            }
            items.DefaultView.Sort = "ItemName";
            selectStockItem select = new selectStockItem(items.DefaultView.ToTable(), "Add an item to the order (total price of the quantity)", true);
            // A cancelled dialog or a quantity of zero or less adds nothing, which also keeps
            // SetLine from dividing by zero.
            if (select.ShowDialog() != DialogResult.OK || select.Quantity <= 0)
            {
                return;
            }
            AdminData.StockItemRow chosen = AppBase.ApplicationData.StockItems.FindBypkStockItemID(select.ReturnKey);
            // An item added again adds to its line.
            foreach (DataGridViewRow line in gridItems.Rows)
            {
                if ((Guid)line.Tag == select.ReturnKey)
                {
                    // For example, a line of 2 costing 10.00 plus 3 more costing 12.00 becomes 5
                    // for 22.00, priced 4.40 each.
                    SetLine(line, (int)line.Cells[2].Value + select.Quantity, (double)line.Cells[4].Value + select.totalCost);
                    return;
                }
            }
            // New lines start at zero and are filled by SetLine; the Tag keeps the stock item's
            // key for merging repeats and for Save.
            int row = gridItems.Rows.Add(chosen["ItemNumber"], chosen["ItemTitle"], 0, 0.0, 0.0);
            gridItems.Rows[row].Tag = select.ReturnKey;
            SetLine(gridItems.Rows[row], select.Quantity, select.totalCost);
        }

        /// <summary>
        /// Keeps the line total as given and derives the unit price from it, so 3 for 10.00 shows
        /// 3.33 each while the line still totals 10.00; Save records that rounded price.
        /// </summary>
        private void SetLine(DataGridViewRow line, int quantity, double total)
        {
            line.Cells[2].Value = quantity;
            line.Cells[3].Value = Math.Round(total / quantity, 2);
            line.Cells[4].Value = total;
            RefreshTotal(null, null);
        }

        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            // Selection is by whole rows, so every selected line is removed.
            foreach (DataGridViewRow line in gridItems.SelectedRows)
            {
                gridItems.Rows.Remove(line);
            }
            RefreshTotal(null, null);
        }

        /// <summary>
        /// Sums the line totals, not quantity times price, so the rounding of unit prices never
        /// changes the order total.
        /// </summary>
        private double ItemsTotal()
        {
            double total = 0;
            foreach (DataGridViewRow line in gridItems.Rows)
            {
                total += (double)line.Cells[4].Value;
            }
            return total;
        }

        private void RefreshTotal(object sender, EventArgs e)
        {
            double postage;
            // Blank or unreadable postage counts as zero here, while Save rejects postage it
            // cannot read as a number.
            double.TryParse(txtPostage.Text, out postage);
            lblTotal.Text = string.Format("Total: {0:N2} {1}", ItemsTotal() + postage, txtCurrency.Text);
        }

        private void Save()
        {
            double postage;
            bool postageRead = double.TryParse(txtPostage.Text == "" ? "0" : txtPostage.Text, out postage);
            // Only the first missing field is reported, checked in this order; email, post code
            // and currency may be left empty.
            string missing = txtName.Text.Trim() == "" ? "the customer's name" : txtAddress.Text.Trim() == "" ? "the shipping address"
                : comboCountry.SelectedIndex < 0 ? "the country" : gridItems.Rows.Count == 0 ? "an item"
                : !postageRead ? "the postage as a number" : null;
            if (missing != null)
            {
                MessageBox.Show("Enter " + missing + ".", "New order", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Data.OrderManagement data = AppBase.ApplicationData.OrderData;
            int orderNumber = codeHelper.generateOrderID(AppBase);
            // The order joins its table once its items are set: an open Current Orders screen shows them as the row arrives.
            Data.OrderManagement.OrderRow order = (Data.OrderManagement.OrderRow)data.Order.NewRow();
            // The values are positional and must follow the Order table's column order; the
            // dispatch date is now plus the configured number of days, and the order total is the
            // items plus the postage.
            order.ItemArray = new object[] { Guid.NewGuid(), txtName.Text.Trim(), txtEmail.Text.Trim(), txtAddress.Text.Trim(),
                txtPostCode.Text.Trim(), comboCountry.Text, DateTime.Now, DateTime.Now.AddDays(AppBase.ApplicationSettings.DispatchWithinDays),
                postage, ItemsTotal() + postage, txtCurrency.Text.Trim(), "Manual", "", orderNumber, chkPaid.Checked ? 1 : 0 };
            foreach (DataGridViewRow line in gridItems.Rows)
            {
                string itemNumber = line.Cells[0].Value.ToString();
                double price = (double)line.Cells[3].Value;
                // The product sold is the order-side one of that name and number, linked to the stock item.
                Data.OrderManagement.StockItemsRow product = data.stockItemByName(line.Cells[1].Value.ToString(), itemNumber, "", price);
                // A product that already has a stock link keeps it.
                if (product.IsfkStockControlStockItemIdNull())
                {
                    product.fkStockControlStockItemId = (Guid)line.Tag;
                }
                data.OrderItem.AddOrderItemRow(order, product, price, (int)line.Cells[2].Value, itemNumber);
            }
            data.Order.Rows.Add(order);
            // Writes the new order and its item rows through the SQL connection string.
            data.OrderSaveChanges(AppBase.ApplicationSettings.OrderManagamentConnectonStringSQL);

            lblSaved.Text = "Order " + orderNumber + " saved.";
            // The country and currency stay for the next order.
            foreach (TextBox box in new TextBox[] { txtName, txtEmail, txtAddress, txtPostCode, txtPostage })
            {
                box.Text = "";
            }
            chkPaid.Checked = false;
            gridItems.Rows.Clear();
            // Recomputes the label after the grid is emptied, since clearing rows raises no
            // handler here.
            RefreshTotal(null, null);
        }
    }
}
