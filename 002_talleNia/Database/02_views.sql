-- talleNia database: views. Sales figures come from dispatched orders (Order_Processed and its items).

-- Sales per stock item and currency, best selling first.
CREATE OR REPLACE VIEW StockedProductSales AS
SELECT s.ItemTitle, SUM(i.nQty) AS qty, SUM(i.nQty * i.fPricePerUnit) AS sales, o.cCurrency
FROM OrderItem_Processed i
JOIN Order_Processed o ON o.pkOrderID = i.fkOrderID
JOIN StockItems_Archive a ON a.pkStockID = i.fkStockID
JOIN StockItem s ON s.pkStockItemID = a.fkStockControlStockItemId
GROUP BY s.pkStockItemID, s.ItemTitle, o.cCurrency
ORDER BY sales DESC, s.ItemTitle, o.cCurrency;

-- The stocked items after the five best selling ones, summed per currency.
CREATE OR REPLACE VIEW StockedProductSales_Others AS
SELECT 'Other stocked items' AS ItemTitle, SUM(r.qty) AS qty, SUM(r.sales) AS sales, r.cCurrency
FROM (SELECT qty, sales, cCurrency,
             ROW_NUMBER() OVER (ORDER BY sales DESC, ItemTitle, cCurrency) AS place
      FROM StockedProductSales) r
WHERE r.place > 5
GROUP BY r.cCurrency;

-- Sold items not linked to a stock item, summed per currency.
CREATE OR REPLACE VIEW TotalUnmatchedProductsInOrder AS
SELECT 'Unmatched items' AS ItemTitle, SUM(i.nQty) AS qty, SUM(i.nQty * i.fPricePerUnit) AS sales, o.cCurrency
FROM OrderItem_Processed i
JOIN Order_Processed o ON o.pkOrderID = i.fkOrderID
LEFT JOIN StockItems_Archive a ON a.pkStockID = i.fkStockID
LEFT JOIN StockItem s ON s.pkStockItemID = a.fkStockControlStockItemId
WHERE s.pkStockItemID IS NULL
GROUP BY o.cCurrency;

-- Each dispatched order's total in the home currency (Conversions; an unlisted currency counts 1:1).
CREATE OR REPLACE VIEW ConvertedSales AS
SELECT o.dReceievedDate AS saledate, o.fTotalCharge * COALESCE(c.fRate, 1) AS sales
FROM Order_Processed o
LEFT JOIN Conversions c ON c.cCurrency = o.cCurrency;

-- Monitored stock levels that are out of stock or below their minimum.
CREATE OR REPLACE VIEW LowStock AS
SELECT s.ItemTitle, s.ItemNumber, l.Location, sl.Quantity, sl.OnOrder, sl.MinimumLevel,
       sl.fkStockItemId, sl.fkStockLocationId
FROM StockLevel sl
JOIN StockItem s ON s.pkStockItemID = sl.fkStockItemId
JOIN StockLocation l ON l.pkStockLocationId = sl.fkStockLocationId
WHERE COALESCE(sl.MonitorLevel, 1) AND (sl.Quantity <= 0 OR sl.Quantity < sl.MinimumLevel);

-- Orders and sales (home currency) of a period: this/last calendar month, the last 30 days and the
-- 30 days before, this/last calendar year.
CREATE OR REPLACE VIEW PerformanceSales_ThisMonth AS
SELECT COUNT(*) AS orders, COALESCE(SUM(sales), 0) AS sales FROM ConvertedSales
WHERE saledate >= CURDATE() - INTERVAL DAYOFMONTH(CURDATE()) - 1 DAY;

CREATE OR REPLACE VIEW PerformanceSales_LastMonth AS
SELECT COUNT(*) AS orders, COALESCE(SUM(sales), 0) AS sales FROM ConvertedSales
WHERE saledate >= CURDATE() - INTERVAL DAYOFMONTH(CURDATE()) - 1 DAY - INTERVAL 1 MONTH
  AND saledate < CURDATE() - INTERVAL DAYOFMONTH(CURDATE()) - 1 DAY;

CREATE OR REPLACE VIEW PerformanceSales_RollingMonth AS
SELECT COUNT(*) AS orders, COALESCE(SUM(sales), 0) AS sales FROM ConvertedSales
WHERE saledate >= NOW() - INTERVAL 30 DAY;

CREATE OR REPLACE VIEW PerformanceSales_LastRollingMonth AS
SELECT COUNT(*) AS orders, COALESCE(SUM(sales), 0) AS sales FROM ConvertedSales
WHERE saledate >= NOW() - INTERVAL 60 DAY AND saledate < NOW() - INTERVAL 30 DAY;

CREATE OR REPLACE VIEW PerformanceSales_ThisYear AS
SELECT COUNT(*) AS orders, COALESCE(SUM(sales), 0) AS sales FROM ConvertedSales
WHERE saledate >= MAKEDATE(YEAR(CURDATE()), 1);

CREATE OR REPLACE VIEW PerformanceSales_LastYear AS
SELECT COUNT(*) AS orders, COALESCE(SUM(sales), 0) AS sales FROM ConvertedSales
WHERE saledate >= MAKEDATE(YEAR(CURDATE()) - 1, 1) AND saledate < MAKEDATE(YEAR(CURDATE()), 1);
