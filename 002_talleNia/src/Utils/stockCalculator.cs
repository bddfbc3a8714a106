using System;
using System.Data;
using System.Drawing;
using talleNia.Base;
using talleNia.Data;

namespace talleNia.Utils
{
    /// <summary>
    /// Stock figures of one stock item for the order lists: what is in stock over all locations,
    /// what is left once the open orders are sent, and the minimum level, drawn as a small bar.
    /// </summary>
    public class stockCalculator
    {
        /// <summary>
        /// stockControlItemId is the stock item; stockId the order-side product linked to it. Open
        /// orders count every product linked to the same stock item.
        /// </summary>
        public void getStockLevel(ApplicationBase appBase, int width, int height, Guid stockControlItemId, Guid stockId,
            out Image icon, out int inStock, out int inclOpenOrders, out int minLevel)
        {
            inStock = 0;
            minLevel = 0;
            foreach (AdminData.StockLevelRow level in appBase.ApplicationData.StockLevel.Rows)
            {
                if (level.RowState != DataRowState.Deleted && level.fkStockItemId == stockControlItemId)
                {
                    inStock += level.Quantity;
                    minLevel += level.MinimumLevel;
                }
            }

            int ordered = 0;
            foreach (OrderManagement.OrderItemRow item in appBase.ApplicationData.OrderData.OrderItem.Rows)
            {
                if (item.RowState == DataRowState.Deleted) continue;
                if (item.fkStockID == stockId || (item.StockItemsRow != null && !item.StockItemsRow.IsfkStockControlStockItemIdNull()
                    && item.StockItemsRow.fkStockControlStockItemId == stockControlItemId))
                {
                    ordered += item.nQty;
                }
            }
            inclOpenOrders = inStock - ordered;

            // The bar's full length is the larger of the stock and twice the minimum level; the
            // dark part is what stays after the open orders, the mark the minimum level.
            Bitmap bar = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bar))
            {
                int scale = Math.Max(1, Math.Max(inStock, minLevel * 2));
                Color fill = inclOpenOrders < minLevel ? Color.Orange : Color.ForestGreen;
                g.FillRectangle(Brushes.WhiteSmoke, 0, 0, width - 1, height - 1);
                g.FillRectangle(new SolidBrush(Color.FromArgb(120, fill)), 0, 0, (width - 1) * Math.Max(0, inStock) / scale, height - 1);
                g.FillRectangle(new SolidBrush(fill), 0, 0, (width - 1) * Math.Max(0, inclOpenOrders) / scale, height - 1);
                int mark = (width - 1) * minLevel / scale;
                g.DrawLine(Pens.Red, mark, 0, mark, height - 1);
                g.DrawRectangle(Pens.Gray, 0, 0, width - 1, height - 1);
            }
            icon = bar;
        }
    }
}
