-- talleNia database: stored procedures (parameter names are the callers' names without '@').
-- Inside a routine a parameter hides a column of the same name, so columns are always written with
-- their table alias. A parameter a caller may leave unset arrives as NULL and takes its default here.
DELIMITER //

-- ================================================================ helpers
-- Next order number of a user: the user's counter (LastOrderNumber) goes up until the user id's digits
-- followed by the counter's digits give a number no order has yet.
CREATE OR REPLACE PROCEDURE prNextOrderNumber(IN p_user INT, OUT p_counter INT, OUT p_number INT)
BEGIN
  SET p_user = COALESCE(p_user, 0);
  INSERT IGNORE INTO Users (UserID) VALUES (p_user);
  REPEAT
    UPDATE Users u SET u.LastOrderNumber = u.LastOrderNumber + 1 WHERE u.UserID = p_user;
    SET p_counter = (SELECT u.LastOrderNumber FROM Users u WHERE u.UserID = p_user);
    SET p_number = CAST(CONCAT(p_user, p_counter) AS INT);
  UNTIL NOT EXISTS (SELECT 1 FROM `Order` o WHERE o.nOrderId = p_number)
    AND NOT EXISTS (SELECT 1 FROM Order_Processed p WHERE p.nOrderId = p_number) END REPEAT;
END//

-- The items and quantities of an order as text (stock item, or order-side product when not linked),
-- e.g. 'id1:2,id2:1'; NULL for an order without items.
CREATE OR REPLACE FUNCTION fnOrderItemSet(p_order UUID) RETURNS VARCHAR(1000) CHARACTER SET ascii
READS SQL DATA
RETURN (SELECT GROUP_CONCAT(CONCAT(t.k, ':', t.q) ORDER BY t.k SEPARATOR ',')
        FROM (SELECT COALESCE(si.fkStockControlStockItemId, oi.fkStockID) AS k, SUM(oi.nQty) AS q
              FROM OrderItem oi LEFT JOIN StockItems si ON si.pkStockID = oi.fkStockID
              WHERE oi.fkOrderID = p_order GROUP BY 1) t)//

-- Order nStatus for an eBay payment status: 1 paid, 3 pending, else 0 unpaid.
CREATE OR REPLACE FUNCTION fnPaymentStatus(p_status VARCHAR(64)) RETURNS INT DETERMINISTIC
RETURN CASE WHEN p_status LIKE 'Paid%' OR p_status = 'MarkedAsPaid' THEN 1
            WHEN p_status LIKE '%Pending%' THEN 3 ELSE 0 END//

-- One key=value pair of a transaction line ('=' and '&' escaped as the program does); NULL for NULL.
CREATE OR REPLACE FUNCTION fnKV(p_key VARCHAR(64), p_value TEXT) RETURNS TEXT DETERMINISTIC
RETURN CONCAT(p_key, '=', REPLACE(REPLACE(p_value, '=', '<[equals]>'), '&', '<[and]>'))//

-- ================================================================ stock
CREATE OR REPLACE PROCEDURE AddStockChangeLog(IN fkStockItemId UUID, IN fkStockLocationId UUID,
  IN StockChangeDateTime DATETIME(3), IN StockNow INT, IN StockValue DOUBLE, IN ChangeTag VARCHAR(64),
  IN ChangeType VARCHAR(64))
INSERT INTO StockChangeLog (fkStockItemId, fkStockLocationId, StockChangeDateTime, StockNow, StockValue,
  ChangeTag, ChangeType)
VALUES (fkStockItemId, fkStockLocationId, COALESCE(StockChangeDateTime, NOW(3)), COALESCE(StockNow, 0),
  COALESCE(StockValue, 0), COALESCE(ChangeTag, ''), COALESCE(ChangeType, ''))//

-- Takes the order's items out of stock (stock items linked to its products), at the location of
-- setting PROCESSING/DefaultLocation, else where the item has most stock, else the first location;
-- the stock value shrinks in proportion. Each change is logged (tag 'Order <number>', type 'ORDER').
CREATE OR REPLACE PROCEDURE prStockItemsUpdateFromOrder(IN orderid UUID)
BEGIN
  DECLARE done BOOLEAN DEFAULT 0;
  DECLARE sid, lid, defloc UUID;
  DECLARE q, num INT;
  DECLARE cur CURSOR FOR
    SELECT COALESCE(s.fkStockControlStockItemId, a.fkStockControlStockItemId) AS item, SUM(i.nQty)
    FROM (SELECT oi.fkStockID, oi.nQty FROM OrderItem oi WHERE oi.fkOrderID = orderid
          UNION ALL
          SELECT pi.fkStockID, pi.nQty FROM OrderItem_Processed pi WHERE pi.fkOrderID = orderid
            AND NOT EXISTS (SELECT 1 FROM OrderItem x WHERE x.fkOrderID = orderid)) i
    LEFT JOIN StockItems s ON s.pkStockID = i.fkStockID
    LEFT JOIN StockItems_Archive a ON a.pkStockID = i.fkStockID
    GROUP BY 1 HAVING item IS NOT NULL;
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET done = 1;

  SET num = COALESCE((SELECT o.nOrderId FROM `Order` o WHERE o.pkOrderID = orderid),
                     (SELECT p.nOrderId FROM Order_Processed p WHERE p.pkOrderID = orderid));
  SET defloc = (SELECT l.pkStockLocationId FROM StockLocation l JOIN Settings st
                  ON st.Category = 'PROCESSING' AND st.Setting = 'DefaultLocation'
                 AND TRIM(st.SettingValue) = CAST(l.pkStockLocationId AS CHAR));
  OPEN cur;
  items: LOOP
    FETCH cur INTO sid, q;
    IF done THEN LEAVE items; END IF;
    SET lid = COALESCE(defloc,
      (SELECT sl.fkStockLocationId FROM StockLevel sl WHERE sl.fkStockItemId = sid ORDER BY sl.Quantity DESC LIMIT 1),
      (SELECT l.pkStockLocationId FROM StockLocation l LIMIT 1));
    IF lid IS NOT NULL THEN
      INSERT INTO StockLevel (fkStockItemId, fkStockLocationId, Quantity) VALUES (sid, lid, -q)
      ON DUPLICATE KEY UPDATE
        CurrentStockValue = IF(Quantity > 0, CurrentStockValue * GREATEST(Quantity - q, 0) / Quantity, CurrentStockValue),
        Quantity = Quantity - q;
      INSERT INTO StockChangeLog (fkStockItemId, fkStockLocationId, StockChangeDateTime, StockNow, StockValue, ChangeTag, ChangeType)
      SELECT sl.fkStockItemId, sl.fkStockLocationId, NOW(3), sl.Quantity, sl.CurrentStockValue, CONCAT('Order ', COALESCE(num, '')), 'ORDER'
      FROM StockLevel sl WHERE sl.fkStockItemId = sid AND sl.fkStockLocationId = lid;
    END IF;
  END LOOP;
  CLOSE cur;
END//

-- ================================================================ order numbers and order book
-- @orderId is the user's counter; the caller puts the user id's digits in front of it.
CREATE OR REPLACE PROCEDURE getNewOrderId(IN userId INT, OUT orderId INT)
BEGIN
  DECLARE n INT;
  CALL prNextOrderNumber(userId, orderId, n);
END//

CREATE OR REPLACE PROCEDURE getGuidFromOrderId(IN orderId INT, OUT retOrderGuid UUID)
SET retOrderGuid = COALESCE((SELECT o.pkOrderID FROM `Order` o WHERE o.nOrderId = orderId LIMIT 1),
                            (SELECT p.pkOrderID FROM Order_Processed p WHERE p.nOrderId = orderId LIMIT 1))//

-- Copies a dispatched order back into the outstanding orders as a new paid order (new id and number
-- for @userid) with its items, products, transaction and eBay links. @error 0 = done, 1 = not found.
CREATE OR REPLACE PROCEDURE prReinstateOrder(IN orderid UUID, IN userid INT, OUT error INT, OUT errorString VARCHAR(600))
proc: BEGIN
  DECLARE newId UUID DEFAULT UUID();
  DECLARE cnt, num INT;
  IF NOT EXISTS (SELECT 1 FROM Order_Processed p WHERE p.pkOrderID = orderid) THEN
    SET error = 1, errorString = 'The processed order was not found';
    LEAVE proc;
  END IF;
  CALL prNextOrderNumber(userid, cnt, num);
  INSERT INTO `Order` (pkOrderID, cFullName, cEmailAddress, cShippingAddress, cPostCode, cCountry, dReceievedDate,
    dDispatchBy, fPostageCost, fTotalCharge, cCurrency, nAdditionalInfoType, cDispatchID, nOrderId, nStatus)
  SELECT newId, p.cFullName, p.cEmailAddress, p.cShippingAddress, p.cPostCode, p.cCountry, p.dReceievedDate,
    p.dDispatchBy, p.fPostageCost, p.fTotalCharge, p.cCurrency, p.nAdditionalInfoType, '', num, 1
  FROM Order_Processed p WHERE p.pkOrderID = orderid;
  INSERT IGNORE INTO StockItems (pkStockID, cItemNumber, cItemName, cDescription, fPricePerItem, fkStockControlStockItemId)
  SELECT a.pkStockID, a.cItemNumber, a.cItemName, a.cDescription, a.fPricePerItem, a.fkStockControlStockItemId
  FROM StockItems_Archive a JOIN OrderItem_Processed i ON i.fkStockID = a.pkStockID WHERE i.fkOrderID = orderid;
  INSERT IGNORE INTO StockItems (pkStockID, cItemNumber, cItemName, fPricePerItem)
  SELECT i.fkStockID, i.ItemNumber, i.ItemNumber, i.fPricePerUnit FROM OrderItem_Processed i WHERE i.fkOrderID = orderid;
  INSERT INTO OrderItem (fkOrderID, fkStockID, fPricePerUnit, nQty, ItemNumber)
  SELECT newId, i.fkStockID, i.fPricePerUnit, i.nQty, i.ItemNumber FROM OrderItem_Processed i WHERE i.fkOrderID = orderid;
  INSERT INTO OrderTransaction (pkOrderId, TransactionData, TransactionType)
  SELECT newId, t.TransactionData, t.TransactionType FROM OrderTransaction_Processed t WHERE t.pkOrderId = orderid;
  INSERT IGNORE INTO eBayTransactionOrder (fkOrderId, itemId, eBayTransactionId)
  SELECT newId, l.itemId, l.eBayTransactionId FROM eBayTransactionOrder l WHERE l.fkOrderId = orderid;
  SET error = 0, errorString = '';
END//

-- Counts of the outstanding order book as key/value rows.
CREATE OR REPLACE PROCEDURE prOrderBookStat()
SELECT 'Orders' AS `key`, COUNT(*) AS `value` FROM `Order` o
UNION ALL SELECT 'Paid', COUNT(*) FROM `Order` o WHERE o.nStatus = 1
UNION ALL SELECT 'Unpaid', COUNT(*) FROM `Order` o WHERE o.nStatus = 0
UNION ALL SELECT 'Pending', COUNT(*) FROM `Order` o WHERE o.nStatus = 3
UNION ALL SELECT 'Overdue', COUNT(*) FROM `Order` o WHERE o.dDispatchBy < NOW()//

-- ================================================================ eBay
-- The eBay API settings: the Settings rows of category 'EBAY'.
CREATE OR REPLACE PROCEDURE getEbayContext()
SELECT s.Setting AS settingname, s.SettingValue AS settingValue FROM Settings s WHERE s.Category = 'EBAY'//

-- Keeps an eBay transaction. A new one becomes an outstanding order (numbered as user 0) with its
-- product, item, transaction line and link; a known one updates its record and moves its unpaid or
-- pending outstanding orders to the new payment status. Unset optional values keep earlier ones.
CREATE OR REPLACE PROCEDURE update_eBayTransaction(IN itemId VARCHAR(30), IN eBayTransactionId VARCHAR(64),
  IN AmountPaid DOUBLE, IN buyerId VARCHAR(64), IN TransactionDate DATETIME(3), IN itemTitle VARCHAR(120),
  IN itemSubtitle VARCHAR(255), IN Quantity INT, IN ShippingService VARCHAR(64), IN ShippingInsuranceCost DOUBLE,
  IN CurrencyCode VARCHAR(3), IN TransactionPrice DOUBLE, IN buyerEmail VARCHAR(255), IN FeedbackLeft BOOLEAN,
  IN FeedbackReceived BOOLEAN, IN ShippingAddress VARCHAR(600), IN Country VARCHAR(125), IN PostCode VARCHAR(125),
  IN Name VARCHAR(125), IN ExternalTransactionId VARCHAR(164), IN PaymentStatus VARCHAR(64),
  IN PaymentMethod VARCHAR(64), IN ebayTime DATETIME(3))
proc: BEGIN
  DECLARE newId UUID DEFAULT UUID();
  DECLARE sid UUID;
  DECLARE cnt, num, qty INT;
  DECLARE unit DOUBLE;
  -- the caller sets the feedback flags (0) only when there is no feedback
  SET FeedbackLeft = COALESCE(FeedbackLeft, 1), FeedbackReceived = COALESCE(FeedbackReceived, 1);

  IF EXISTS (SELECT 1 FROM eBayTransaction t WHERE t.itemId = itemId AND t.eBayTransactionId = eBayTransactionId) THEN
    UPDATE eBayTransaction t SET t.AmountPaid = COALESCE(AmountPaid, t.AmountPaid),
      t.buyerEmail = COALESCE(buyerEmail, t.buyerEmail), t.ShippingService = COALESCE(ShippingService, t.ShippingService),
      t.ShippingInsuranceCost = COALESCE(ShippingInsuranceCost, t.ShippingInsuranceCost),
      t.FeedbackLeft = COALESCE(FeedbackLeft, t.FeedbackLeft), t.FeedbackReceived = COALESCE(FeedbackReceived, t.FeedbackReceived),
      t.ExternalTransactionId = COALESCE(ExternalTransactionId, t.ExternalTransactionId),
      t.PaymentStatus = COALESCE(PaymentStatus, t.PaymentStatus), t.PaymentMethod = COALESCE(PaymentMethod, t.PaymentMethod),
      t.ebayTime = ebayTime
    WHERE t.itemId = itemId AND t.eBayTransactionId = eBayTransactionId;
    IF PaymentStatus IS NOT NULL THEN
      UPDATE `Order` o JOIN eBayTransactionOrder l ON l.fkOrderId = o.pkOrderID
      SET o.nStatus = fnPaymentStatus(PaymentStatus)
      WHERE l.itemId = itemId AND l.eBayTransactionId = eBayTransactionId AND o.nStatus IN (0, 3);
    END IF;
    LEAVE proc;
  END IF;

  INSERT INTO eBayTransaction (itemId, eBayTransactionId, AmountPaid, buyerId, TransactionDate, itemTitle, itemSubtitle,
    Quantity, ShippingService, ShippingInsuranceCost, CurrencyCode, TransactionPrice, buyerEmail, FeedbackLeft,
    FeedbackReceived, ShippingAddress, Country, PostCode, Name, ExternalTransactionId, PaymentStatus, PaymentMethod, ebayTime)
  VALUES (itemId, eBayTransactionId, AmountPaid, buyerId, TransactionDate, itemTitle, itemSubtitle, Quantity,
    ShippingService, COALESCE(ShippingInsuranceCost, 0), CurrencyCode, TransactionPrice, buyerEmail,
    COALESCE(FeedbackLeft, 0), COALESCE(FeedbackReceived, 0), ShippingAddress, Country, PostCode, Name,
    ExternalTransactionId, PaymentStatus, PaymentMethod, ebayTime);

  -- the product: mapped by title, else the one with the eBay item number, else a new one (linked to
  -- the stock item of the same title, if any)
  SET sid = COALESCE(
    (SELECT m.fkStockID FROM ItemNameMapping m JOIN StockItems s ON s.pkStockID = m.fkStockID WHERE m.ItemTitle = itemTitle LIMIT 1),
    (SELECT s.pkStockID FROM StockItems s WHERE s.cItemNumber = itemId LIMIT 1));
  SET qty = GREATEST(COALESCE(Quantity, 1), 1);
  -- TransactionPrice is the unit price; when it is the whole amount, the amount is shared out
  SET unit = LEAST(COALESCE(TransactionPrice, AmountPaid, 0), COALESCE(AmountPaid, 0) / qty);
  IF sid IS NULL THEN
    SET sid = UUID();
    INSERT INTO StockItems (pkStockID, cItemNumber, cItemName, cDescription, fPricePerItem, fkStockControlStockItemId)
    VALUES (sid, itemId, itemTitle, itemSubtitle, unit,
            (SELECT si.pkStockItemID FROM StockItem si WHERE si.ItemTitle = itemTitle LIMIT 1));
  END IF;

  CALL prNextOrderNumber(0, cnt, num);
  INSERT INTO `Order` (pkOrderID, cFullName, cEmailAddress, cShippingAddress, cPostCode, cCountry, dReceievedDate,
    dDispatchBy, fPostageCost, fTotalCharge, cCurrency, nAdditionalInfoType, cDispatchID, nOrderId, nStatus)
  VALUES (newId, COALESCE(Name, buyerId), buyerEmail, ShippingAddress, PostCode, Country, COALESCE(TransactionDate, NOW(3)),
    COALESCE(TransactionDate, NOW(3)) + INTERVAL COALESCE((SELECT CAST(st.SettingValue AS INT) FROM Settings st
      WHERE st.Category = 'PROCESSING' AND st.Setting = 'DispatchWithinDays'), 3) DAY,
    GREATEST(COALESCE(AmountPaid, 0) - unit * qty, 0), COALESCE(AmountPaid, 0), CurrencyCode, 'eBay', '', num,
    fnPaymentStatus(PaymentStatus));
  INSERT INTO OrderItem (fkOrderID, fkStockID, fPricePerUnit, nQty, ItemNumber) VALUES (newId, sid, unit, qty, itemId);
  INSERT INTO OrderTransaction (pkOrderId, TransactionData, TransactionType)
  VALUES (newId, CONCAT_WS('&', fnKV('eBayTransactionId', eBayTransactionId), fnKV('itemId', itemId),
    fnKV('itemTitle', itemTitle), fnKV('buyerId', buyerId), fnKV('buyerEmail', buyerEmail), fnKV('Name', Name),
    fnKV('ShippingAddress', ShippingAddress), fnKV('Quantity', Quantity), fnKV('AmountPaid', AmountPaid),
    fnKV('TransactionPrice', TransactionPrice), fnKV('CurrencyCode', CurrencyCode),
    fnKV('TransactionDate', TransactionDate), fnKV('ShippingService', ShippingService),
    fnKV('PaymentStatus', PaymentStatus), fnKV('PaymentMethod', PaymentMethod),
    fnKV('ExternalTransactionId', ExternalTransactionId)), 'eBay');
  INSERT INTO eBayTransactionOrder (fkOrderId, itemId, eBayTransactionId) VALUES (newId, itemId, eBayTransactionId);
END//

-- Drops links to orders that exist neither outstanding nor dispatched.
CREATE OR REPLACE PROCEDURE integrity_eBayTransactionOrderID()
DELETE l FROM eBayTransactionOrder l
WHERE NOT EXISTS (SELECT 1 FROM `Order` o WHERE o.pkOrderID = l.fkOrderId)
  AND NOT EXISTS (SELECT 1 FROM Order_Processed p WHERE p.pkOrderID = l.fkOrderId)//

CREATE OR REPLACE PROCEDURE GetEBAYTransactionPerOrder(IN orderid UUID)
SELECT l.eBayTransactionId, l.itemId FROM eBayTransactionOrder l WHERE l.fkOrderId = orderid//

CREATE OR REPLACE PROCEDURE prCopyEBayTransaction(IN wasOrderId UUID, IN isOrderId UUID)
INSERT IGNORE INTO eBayTransactionOrder (fkOrderId, itemId, eBayTransactionId)
SELECT isOrderId, l.itemId, l.eBayTransactionId FROM eBayTransactionOrder l WHERE l.fkOrderId = wasOrderId//

-- ================================================================ work queue
CREATE OR REPLACE PROCEDURE AddTransactionUpdateQueue(IN categoryName VARCHAR(64), IN xml LONGTEXT)
INSERT INTO TransactionUpdateQueue (categoryName, XMLConfig) VALUES (categoryName, xml)//

-- The queued jobs of a category, oldest first; @rowCount = how many.
CREATE OR REPLACE PROCEDURE GetTransactionUpdate(IN categoryName VARCHAR(64), OUT rowCount INT)
BEGIN
  SET rowCount = (SELECT COUNT(*) FROM TransactionUpdateQueue q WHERE q.categoryName = categoryName);
  SELECT q.pkTransactionUpdateId, q.XMLConfig FROM TransactionUpdateQueue q
  WHERE q.categoryName = categoryName ORDER BY q.CreatedDate;
END//

-- The job leaves the queue whether or not it was processed.
CREATE OR REPLACE PROCEDURE DeleteTransactionUpdate(IN transactionUpdateId UUID, IN processed BOOLEAN)
DELETE q FROM TransactionUpdateQueue q WHERE q.pkTransactionUpdateId = transactionUpdateId//

-- ================================================================ settings
CREATE OR REPLACE PROCEDURE settings_AddChange(IN category VARCHAR(50), IN setting VARCHAR(50), IN value VARCHAR(1200))
INSERT INTO Settings (Category, Setting, SettingValue) VALUES (category, setting, value)
ON DUPLICATE KEY UPDATE SettingValue = value//

-- @value is NULL for a setting never stored.
CREATE OR REPLACE PROCEDURE settings_Get(IN category VARCHAR(50), IN setting VARCHAR(50), OUT value VARCHAR(1200))
SET value = (SELECT s.SettingValue FROM Settings s WHERE s.Category = category AND s.Setting = setting)//

CREATE OR REPLACE PROCEDURE settings_GetDate(IN category VARCHAR(50), IN setting VARCHAR(50), OUT value DATETIME(3))
SET value = (SELECT s.SettingDate FROM Settings s WHERE s.Category = category AND s.Setting = setting)//

-- @now = 1 stores the server's time instead of @value.
CREATE OR REPLACE PROCEDURE settings_setDate(IN category VARCHAR(50), IN setting VARCHAR(50), IN value DATETIME(3), IN now BOOLEAN)
INSERT INTO Settings (Category, Setting, SettingDate) VALUES (category, setting, IF(COALESCE(now, 0), NOW(3), value))
ON DUPLICATE KEY UPDATE SettingDate = IF(COALESCE(now, 0), NOW(3), value)//

-- ================================================================ packaging and postage
-- The default packaging group, made (named 'Default') when there is none.
CREATE OR REPLACE PROCEDURE getDefaultPostageGroup(OUT output UUID)
BEGIN
  SET output = (SELECT g.PackageCategoryID FROM PackageGroups g WHERE g.IsDefault ORDER BY g.PackageCategory LIMIT 1);
  IF output IS NULL THEN
    SET output = UUID();
    INSERT INTO PackageGroups (PackageCategoryID, PackageCategory, IsDefault) VALUES (output, 'Default', 1);
  END IF;
END//

-- Weight of an outstanding order: @totalWeight = its items (quantity x StockItem.Weight), @weight =
-- items plus packaging. Packaging: the type remembered for the same items and quantities
-- (AddPackageEntry, @PackagingAutoSelect 0), else the default group's type whose gram range holds the
-- items' weight (@PackagingAutoSelect 1). @errorNum stays NULL on success, else 1001 order not found,
-- 501 no items / an item not linked to a stock item, 503 no packaging fits.
CREATE OR REPLACE PROCEDURE prCalculateOrderWeight(IN OrderId UUID, OUT weight DOUBLE, OUT totalWeight DOUBLE,
  OUT packageGroup UUID, OUT packageType UUID, OUT PackagingAutoSelect BOOLEAN, OUT errorNum INT, OUT error VARCHAR(500))
proc: BEGIN
  DECLARE items, unlinked INT;
  SET weight = 0, totalWeight = 0, packageGroup = NULL, packageType = NULL, PackagingAutoSelect = 0,
      errorNum = NULL, error = NULL;
  IF NOT EXISTS (SELECT 1 FROM `Order` o WHERE o.pkOrderID = OrderId) THEN
    SET errorNum = 1001, error = 'The order was not found';
    LEAVE proc;
  END IF;
  SELECT COUNT(*), COALESCE(SUM(s.pkStockItemID IS NULL), 0), COALESCE(SUM(oi.nQty * s.Weight), 0)
    INTO items, unlinked, totalWeight
  FROM OrderItem oi
  LEFT JOIN StockItems si ON si.pkStockID = oi.fkStockID
  LEFT JOIN StockItem s ON s.pkStockItemID = si.fkStockControlStockItemId
  WHERE oi.fkOrderID = OrderId;
  IF items = 0 THEN
    SET errorNum = 501, error = 'The order has no items';
  ELSEIF unlinked > 0 THEN
    SET errorNum = 501, error = 'An item of the order is not linked to a stock item';
  END IF;

  SET packageType = (SELECT e.fkPackageTypeId FROM PackageEntry e JOIN PackageTypes t ON t.PackageTypeId = e.fkPackageTypeId
                     WHERE e.ItemSet = fnOrderItemSet(OrderId));
  IF packageType IS NULL THEN
    SET packageType = (SELECT t.PackageTypeId FROM PackageTypes t JOIN PackageGroups g ON g.PackageCategoryID = t.PackageGroupId
                       WHERE g.IsDefault AND totalWeight BETWEEN t.FromGramms AND t.ToGramms
                       ORDER BY t.ToGramms - t.FromGramms, t.FromGramms LIMIT 1);
    SET PackagingAutoSelect = packageType IS NOT NULL;
  END IF;
  IF packageType IS NULL THEN
    SET weight = totalWeight;
    IF errorNum IS NULL THEN
      SET errorNum = 503, error = CONCAT('No packaging type holds ', totalWeight, ' g');
    END IF;
  ELSE
    SELECT t.PackageGroupId, totalWeight + COALESCE(t.PackagingWeight, 0) INTO packageGroup, weight
    FROM PackageTypes t WHERE t.PackageTypeId = packageType;
  END IF;
END//

-- Postage of an outstanding order. With saved details (AddPostalOrderDetails) they are used as saved
-- (@errorNum 9001 once its stamp is printed, else 0). Otherwise the order's weight and packaging come
-- from prCalculateOrderWeight and the cheapest service whose rate band for the country's zone holds the
-- total weight is chosen. @errorNum (POSTAGE_ORDER_STATUS): 0 OK, 1 no service covers the weight, 2
-- country not known, 3 country in no zone, 501/503 from the weight, 1001 order not found.
CREATE OR REPLACE PROCEDURE prGetOrderPostage(IN orderid UUID, OUT postalServiceSelected UUID,
  OUT postalServiceCode VARCHAR(24), OUT postalServiceName VARCHAR(64), OUT postalServiceVendor VARCHAR(64),
  OUT postalServiceCountry VARCHAR(64), OUT weightFrom DOUBLE, OUT weightTo DOUBLE, OUT packagingGroup UUID,
  OUT packagingType UUID, OUT postageCosts DOUBLE, OUT itemsWeight DOUBLE, OUT totalWeight DOUBLE,
  OUT TrackingNumberRequired BOOLEAN, OUT CountryId UUID, OUT PackagingAutoSelect BOOLEAN,
  OUT errorString VARCHAR(600), OUT errorNum INT)
proc: BEGIN
  DECLARE zone UUID;
  DECLARE printed BOOLEAN;
  DECLARE en INT;
  DECLARE es VARCHAR(500);
  SET postalServiceSelected = NULL, postalServiceCode = NULL, postalServiceName = NULL, postalServiceVendor = NULL,
      postalServiceCountry = NULL, weightFrom = 0, weightTo = 0, packagingGroup = NULL, packagingType = NULL,
      postageCosts = 0, itemsWeight = 0, totalWeight = 0, TrackingNumberRequired = 0, CountryId = NULL,
      PackagingAutoSelect = 0, errorString = '', errorNum = 0;
  IF NOT EXISTS (SELECT 1 FROM `Order` o WHERE o.pkOrderID = orderid) THEN
    SET errorNum = 1001, errorString = 'The order was not found';
    LEAVE proc;
  END IF;

  IF EXISTS (SELECT 1 FROM PostalOrderDetails d WHERE d.fkOrderId = orderid) THEN
    SELECT d.fkPostalServiceId, t.PackageTypeId, t.PackageGroupId, d.fkCountryId, d.PostageCost, d.PackageWeight,
           d.PackageWeight + COALESCE(t.PackagingWeight, 0), d.PPIPrinted
      INTO postalServiceSelected, packagingType, packagingGroup, CountryId, postageCosts, itemsWeight, totalWeight, printed
    FROM PostalOrderDetails d LEFT JOIN PackageTypes t ON t.PackageTypeId = d.fkPackagingTypeId
    WHERE d.fkOrderId = orderid;
    SET zone = (SELECT c.fkCountryGroupId FROM ListCountries c WHERE c.pkCountryId = CountryId);
    SET errorNum = IF(printed, 9001, 0);
  ELSE
    CALL prCalculateOrderWeight(orderid, totalWeight, itemsWeight, packagingGroup, packagingType, PackagingAutoSelect, en, es);
    IF en IS NOT NULL THEN
      SET errorNum = en, errorString = es;
      LEAVE proc;
    END IF;
    SELECT c.pkCountryId, c.fkCountryGroupId INTO CountryId, zone
    FROM `Order` o JOIN ListCountries c ON c.cCountry = TRIM(o.cCountry) WHERE o.pkOrderID = orderid;
    IF CountryId IS NULL THEN
      SET errorNum = 2, errorString = CONCAT('The country ', COALESCE((SELECT o.cCountry FROM `Order` o WHERE o.pkOrderID = orderid), ''), ' is not known');
      LEAVE proc;
    ELSEIF zone IS NULL THEN
      SET errorNum = 3, errorString = 'The country is in no country group';
      LEAVE proc;
    END IF;
    SELECT r.fkPostalServiceId, r.Cost INTO postalServiceSelected, postageCosts
    FROM PostageRates r WHERE r.fkCountryGroupId = zone AND totalWeight BETWEEN r.WeightFrom AND r.WeightTo
    ORDER BY r.Cost, r.WeightTo LIMIT 1;
    IF postalServiceSelected IS NULL THEN
      SET errorNum = 1, errorString = CONCAT('No postal service takes ', totalWeight, ' g to this country');
      LEAVE proc;
    END IF;
  END IF;

  SELECT r.WeightFrom, r.WeightTo INTO weightFrom, weightTo
  FROM PostageRates r WHERE r.fkPostalServiceId = postalServiceSelected AND r.fkCountryGroupId = zone
    AND totalWeight BETWEEN r.WeightFrom AND r.WeightTo ORDER BY r.WeightTo LIMIT 1;
  SELECT p.PostalServiceCode, p.PostalServiceName, p.Vendor, p.ServiceCountry, p.TrackingNumberRequired
    INTO postalServiceCode, postalServiceName, postalServiceVendor, postalServiceCountry, TrackingNumberRequired
  FROM PostalServices p WHERE p.pkPostalServiceId = postalServiceSelected;
END//

-- The postal service saved for an order; all NULL when none.
CREATE OR REPLACE PROCEDURE prGetSelectedPostalService(IN orderid UUID, OUT postalserviceId UUID,
  OUT postalServiceName VARCHAR(64), OUT serviceCountry VARCHAR(64), OUT PostalServiceCode VARCHAR(24),
  OUT Vendor VARCHAR(64), OUT TrackingNumberRequired BOOLEAN)
BEGIN
  SET postalserviceId = NULL, postalServiceName = NULL, serviceCountry = NULL, PostalServiceCode = NULL,
      Vendor = NULL, TrackingNumberRequired = NULL;
  SELECT p.pkPostalServiceId, p.PostalServiceName, p.ServiceCountry, p.PostalServiceCode, p.Vendor, p.TrackingNumberRequired
    INTO postalserviceId, postalServiceName, serviceCountry, PostalServiceCode, Vendor, TrackingNumberRequired
  FROM PostalOrderDetails d JOIN PostalServices p ON p.pkPostalServiceId = d.fkPostalServiceId
  WHERE d.fkOrderId = orderid;
END//

-- Marks the order's stamp printed; without saved details the postage prGetOrderPostage chooses is
-- saved first.
CREATE OR REPLACE PROCEDURE prMarkPPIPrinted(IN orderid UUID)
BEGIN
  DECLARE svc, grp, typ, cid UUID;
  DECLARE code VARCHAR(24);
  DECLARE nm, vendor, country VARCHAR(64);
  DECLARE wf, wt, cost, iw, tw DOUBLE;
  DECLARE tr, auto BOOLEAN;
  DECLARE es VARCHAR(600);
  DECLARE en INT;
  IF EXISTS (SELECT 1 FROM PostalOrderDetails d WHERE d.fkOrderId = orderid) THEN
    UPDATE PostalOrderDetails d SET d.PPIPrinted = 1 WHERE d.fkOrderId = orderid;
  ELSE
    CALL prGetOrderPostage(orderid, svc, code, nm, vendor, country, wf, wt, grp, typ, cost, iw, tw, tr, cid, auto, es, en);
    IF en = 0 THEN
      INSERT INTO PostalOrderDetails (fkOrderId, fkPostalServiceId, fkPackagingTypeId, fkCountryId, PostageCost, PackageWeight, PPIPrinted)
      VALUES (orderid, svc, typ, cid, cost, iw, 1);
    END IF;
  END IF;
END//

-- A customs label is needed for a country whose group says so, and for an unknown country.
CREATE OR REPLACE PROCEDURE prUKCustomsLabels(IN country VARCHAR(64), OUT customsLabelNeeded BOOLEAN)
SET customsLabelNeeded = COALESCE((SELECT g.CustomsLabelNeeded FROM ListCountries c
  JOIN CountryGroups g ON g.pkCountryGroupId = c.fkCountryGroupId WHERE c.cCountry = TRIM(country)), 1)//

-- ISO code of a country name; NULL when unknown.
CREATE OR REPLACE PROCEDURE prGetCountryCode(IN country VARCHAR(64), OUT countryCode VARCHAR(3))
SET countryCode = (SELECT NULLIF(c.cCountryCode, '') FROM ListCountries c WHERE c.cCountry = TRIM(country))//

CREATE OR REPLACE PROCEDURE GetCountryGroups()
SELECT g.pkCountryGroupId, g.CountryGroup, g.CustomsLabelNeeded FROM CountryGroups g ORDER BY g.CountryGroup//

-- Rate of a service to a country (its zone) for a weight; 0 when no band holds it.
CREATE OR REPLACE PROCEDURE prGetPostageCost(IN postalService UUID, IN country UUID, IN packageWeight DOUBLE, OUT postageCost DOUBLE)
SET postageCost = COALESCE((SELECT r.Cost FROM PostageRates r JOIN ListCountries c ON c.fkCountryGroupId = r.fkCountryGroupId
  WHERE r.fkPostalServiceId = postalService AND c.pkCountryId = country AND packageWeight BETWEEN r.WeightFrom AND r.WeightTo
  ORDER BY r.WeightTo, r.Cost LIMIT 1), 0)//

-- Saves the postage chosen for an order (@packageWeight = the items' weight); a printed stamp stays
-- marked.
CREATE OR REPLACE PROCEDURE AddPostalOrderDetails(IN OrderId UUID, IN PostalService UUID, IN PackagingType UUID,
  IN Country UUID, IN postageCost DOUBLE, IN packageWeight DOUBLE)
INSERT INTO PostalOrderDetails (fkOrderId, fkPostalServiceId, fkPackagingTypeId, fkCountryId, PostageCost, PackageWeight)
VALUES (OrderId, PostalService, PackagingType, Country, COALESCE(postageCost, 0), COALESCE(packageWeight, 0))
ON DUPLICATE KEY UPDATE fkPostalServiceId = PostalService, fkPackagingTypeId = PackagingType, fkCountryId = Country,
  PostageCost = COALESCE(postageCost, 0), PackageWeight = COALESCE(packageWeight, 0)//

-- Remembers @PackageTypeId for orders with the same items and quantities as @OrderId.
-- @error 0 = done, 503 = no such packaging type, 501 = the order has no items.
CREATE OR REPLACE PROCEDURE AddPackageEntry(IN PackageTypeId UUID, IN OrderId UUID, OUT error INT, OUT errorString VARCHAR(600))
proc: BEGIN
  DECLARE items VARCHAR(1000) CHARACTER SET ascii DEFAULT fnOrderItemSet(OrderId);
  SET error = 0, errorString = '';
  IF NOT EXISTS (SELECT 1 FROM PackageTypes t WHERE t.PackageTypeId = PackageTypeId) THEN
    SET error = 503, errorString = 'The packaging type was not found';
  ELSEIF items IS NULL THEN
    SET error = 501, errorString = 'The order has no items';
  ELSE
    INSERT INTO PackageEntry (ItemSet, fkPackageTypeId) VALUES (items, PackageTypeId)
    ON DUPLICATE KEY UPDATE fkPackageTypeId = PackageTypeId;
  END IF;
END//

-- ================================================================ postage manifest
CREATE OR REPLACE PROCEDURE AddManifestRecord(IN fkOrderId UUID, IN Name VARCHAR(120), IN AddressLine1 VARCHAR(120),
  IN Country VARCHAR(120), IN PostCode VARCHAR(120), IN PostalService VARCHAR(120), IN PackagingType VARCHAR(120),
  IN TrackingNumber VARCHAR(120), IN Weight DOUBLE, IN fkPostalServiceId UUID, IN fkPostalGroupId UUID)
INSERT INTO ManifestRecord (fkOrderId, Name, AddressLine1, Country, PostCode, PostalService, PackagingType, TrackingNumber,
  Weight, fkPostalServiceId, fkPostalGroupId)
VALUES (fkOrderId, Name, AddressLine1, Country, PostCode, PostalService, PackagingType, TrackingNumber, COALESCE(Weight, 0),
  fkPostalServiceId, fkPostalGroupId)//

-- @printed = 0: the records not filed yet (of day @date when given); @printed = 1: the records filed
-- on day @date (any day when @date is NULL). Grouped by service, country group, code, packaging.
CREATE OR REPLACE PROCEDURE GetManifest(IN date DATETIME(3), IN printed BOOLEAN)
SELECT m.PostalService, COALESCE(g.CountryGroup, '') AS CountryGroup, COALESCE(c.Code, '') AS PostalServiceCode,
       m.PackagingType, m.fkOrderId, m.Name, m.AddressLine1, m.Country, m.PostCode, m.Weight, m.TrackingNumber
FROM ManifestRecord m
LEFT JOIN ListCountries lc ON lc.cCountry = m.Country
LEFT JOIN CountryGroups g ON g.pkCountryGroupId = lc.fkCountryGroupId
LEFT JOIN PostalServiceManifestCodes c ON c.PostalServiceId = m.fkPostalServiceId
  AND c.PackagingGroupId = m.fkPostalGroupId AND c.CountryZone = lc.fkCountryGroupId
WHERE m.Filed = COALESCE(printed, 0)
  AND (date IS NULL OR DATE(IF(m.Filed, m.FiledDate, m.CreatedDate)) = DATE(date))
ORDER BY 1, 2, 3, 4, m.pkManifestRecordId//

-- Files the records not filed yet as today's manifest.
CREATE OR REPLACE PROCEDURE prFileManifest()
UPDATE ManifestRecord m SET m.Filed = 1, m.FiledDate = NOW(3) WHERE m.Filed = 0//

CREATE OR REPLACE PROCEDURE GetPostalServiceManifestCodes()
SELECT c.PostalServiceId, p.PostalServiceName, c.PackagingGroupId, g.PackageCategory, c.CountryZone, z.CountryGroup, c.Code
FROM PostalServiceManifestCodes c
LEFT JOIN PostalServices p ON p.pkPostalServiceId = c.PostalServiceId
LEFT JOIN PackageGroups g ON g.PackageCategoryID = c.PackagingGroupId
LEFT JOIN CountryGroups z ON z.pkCountryGroupId = c.CountryZone
ORDER BY p.PostalServiceName, g.PackageCategory, z.CountryGroup//

CREATE OR REPLACE PROCEDURE AddPostalServiceManifestCodes(IN PostalServiceId UUID, IN PackagingGroupId UUID,
  IN CountryZone UUID, IN code VARCHAR(64))
INSERT INTO PostalServiceManifestCodes (PostalServiceId, PackagingGroupId, CountryZone, Code)
VALUES (PostalServiceId, PackagingGroupId, CountryZone, COALESCE(code, ''))
ON DUPLICATE KEY UPDATE Code = COALESCE(code, '')//

CREATE OR REPLACE PROCEDURE DeletePostalServiceManifestCodes(IN PostalServiceId UUID, IN PackagingGroupId UUID, IN CountryZone UUID)
DELETE c FROM PostalServiceManifestCodes c
WHERE c.PostalServiceId = PostalServiceId AND c.PackagingGroupId = PackagingGroupId AND c.CountryZone = CountryZone//

DELIMITER ;
