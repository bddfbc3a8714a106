-- talleNia database: tables (MariaDB dialect; loaded first, into database `talleNia`).
-- Names follow the program's typed DataSets, table adapters, stored procedure callers and inline SQL.
-- The DataSets carry the relations between tables saved by table adapters; the database keeps an index
-- on each such fk column but no FOREIGN KEY, because the program saves some children before their
-- parents (StockComposite before StockItem, PackageTypes before PackageGroups) and some parents before
-- their children (Purchase before PurchaseItem), which a database foreign key would refuse. Columns
-- the DataSets let be empty are nullable; their defaults serve rows made without them.
ALTER DATABASE CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;

-- ---------------------------------------------------------------- AdminData (stock control)
CREATE TABLE Supplier (
  pkSupplierId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  SupplierName VARCHAR(255) NULL
);

CREATE TABLE StockLocation (
  pkStockLocationId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  Location VARCHAR(255) NULL
);

CREATE TABLE ProductCategories (
  CategoryId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  CategoryName VARCHAR(255) NULL
);

-- Weight (grams, per unit) feeds prCalculateOrderWeight.
CREATE TABLE StockItem (
  pkStockItemID UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  ItemTitle VARCHAR(255) NULL,
  ItemNumber VARCHAR(64) NULL,
  fkCategoryId UUID NULL,
  Weight DOUBLE NULL DEFAULT 0,
  KEY (fkCategoryId)
);

CREATE TABLE ItemLocation (
  fkStockItemId UUID NOT NULL,
  fkLocationId UUID NOT NULL,
  PRIMARY KEY (fkStockItemId, fkLocationId),
  KEY (fkLocationId)
);

CREATE TABLE ItemSupplier (
  fkStockItemId UUID NOT NULL,
  fkSupplierId UUID NOT NULL,
  PRIMARY KEY (fkStockItemId, fkSupplierId),
  KEY (fkSupplierId)
);

-- fkStockItemId (relation StockItem_StockComposite) consists of nQuantity x fkStockConsistOf
-- (relation StockItem_StockComposite1).
CREATE TABLE StockComposite (
  fkStockItemId UUID NOT NULL,
  fkStockConsistOf UUID NOT NULL,
  nQuantity INT NULL DEFAULT 1,
  PRIMARY KEY (fkStockItemId, fkStockConsistOf),
  KEY (fkStockConsistOf)
);

-- Purchases (the DataSet table PurchaseUnDelivered holds those with Delivered = 0).
CREATE TABLE Purchase (
  pkPurchaseID UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  fkSupplierId UUID NULL,
  fkLocationId UUID NULL,
  DateOfPurchase DATETIME(3) NULL,
  QuotedDeliveryDate DATETIME(3) NULL,
  DateOfDelivery DATETIME(3) NULL,
  ExternalInvoiceNumber VARCHAR(64) NULL,
  PostagePaid DOUBLE NULL DEFAULT 0,
  TotalCost DOUBLE NULL DEFAULT 0,
  Delivered BOOLEAN NOT NULL DEFAULT 0,
  KEY (fkSupplierId),
  KEY (fkLocationId)
);

CREATE TABLE PurchaseItem (
  fkPurchasId UUID NOT NULL,
  fkStockItemId UUID NOT NULL,
  Quantity INT NOT NULL DEFAULT 0,
  Cost DOUBLE NOT NULL DEFAULT 0,
  PRIMARY KEY (fkPurchasId, fkStockItemId),
  KEY (fkStockItemId)
);

CREATE TABLE StockLevel (
  fkStockItemId UUID NOT NULL,
  fkStockLocationId UUID NOT NULL,
  Quantity INT NOT NULL DEFAULT 0,
  OnOrder INT NOT NULL DEFAULT 0,
  CurrentStockValue DOUBLE NOT NULL DEFAULT 0,
  MinimumLevel INT NULL DEFAULT 0,
  MonitorLevel BOOLEAN NULL DEFAULT 1,
  PRIMARY KEY (fkStockItemId, fkStockLocationId),
  KEY (fkStockLocationId)
);

-- One row per stock level change (AddStockChangeLog); feeds the stock consumption dashboard.
CREATE TABLE StockChangeLog (
  pkStockChangeLogId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fkStockItemId UUID NOT NULL,
  fkStockLocationId UUID NOT NULL,
  StockChangeDateTime DATETIME(3) NOT NULL,
  StockNow INT NOT NULL,
  StockValue DOUBLE NOT NULL,
  ChangeTag VARCHAR(64) NOT NULL DEFAULT '',
  ChangeType VARCHAR(64) NOT NULL DEFAULT '',
  KEY (fkStockItemId, StockChangeDateTime)
);

-- Currency conversion: an amount in cCurrency times fRate gives the home currency.
CREATE TABLE Conversions (
  cCurrency VARCHAR(10) NOT NULL PRIMARY KEY,
  fRate DOUBLE NULL DEFAULT 1
);

-- ---------------------------------------------------------------- postage and packaging
-- PostalServiceCode may carry enhancement codes as CODE{ENH}.
CREATE TABLE PostalServices (
  pkPostalServiceId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  PostalServiceName VARCHAR(64) NULL,
  PostalServiceCode VARCHAR(24) NOT NULL DEFAULT '',
  Vendor VARCHAR(64) NOT NULL DEFAULT '',
  ServiceCountry VARCHAR(64) NOT NULL DEFAULT '',
  TrackingNumberRequired BOOLEAN NOT NULL DEFAULT 0
);

-- Postage-paid-impression stamp image of a postal service.
CREATE TABLE PostagePPI (
  pkPostagePPIId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  fkPostalServiceId UUID NULL,
  PPIStamp LONGBLOB NULL,
  KEY (fkPostalServiceId)
);

CREATE TABLE PackageGroups (
  PackageCategoryID UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  PackageCategory VARCHAR(64) NULL,
  IsDefault BOOLEAN NULL DEFAULT 0
);

-- Weights in grams; an order whose items weigh FromGramms..ToGramms fits this packaging.
CREATE TABLE PackageTypes (
  PackageTypeId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  PackageGroupId UUID NULL,
  PackageTitle VARCHAR(64) NULL,
  FromGramms DOUBLE NULL DEFAULT 0,
  ToGramms DOUBLE NULL DEFAULT 0,
  PackagingWeight DOUBLE NULL DEFAULT 0,
  PackagingCapacity DOUBLE NULL DEFAULT 0,
  KEY (PackageGroupId)
);

-- Country zones for postage rates and manifests.
CREATE TABLE CountryGroups (
  pkCountryGroupId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  CountryGroup VARCHAR(64) NOT NULL,
  CustomsLabelNeeded BOOLEAN NOT NULL DEFAULT 1
);

CREATE TABLE ListCountries (
  pkCountryId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  cCountry VARCHAR(125) NOT NULL,
  cCurrency VARCHAR(10) NOT NULL DEFAULT '',
  cCountryCode VARCHAR(3) NOT NULL DEFAULT '',
  fkCountryGroupId UUID NULL,
  UNIQUE KEY (cCountry),
  FOREIGN KEY (fkCountryGroupId) REFERENCES CountryGroups (pkCountryGroupId) ON DELETE SET NULL
);

-- Postage price of a service to a country zone for a parcel of WeightFrom..WeightTo grams.
CREATE TABLE PostageRates (
  pkPostageRateId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fkPostalServiceId UUID NOT NULL,
  fkCountryGroupId UUID NOT NULL,
  WeightFrom DOUBLE NOT NULL DEFAULT 0,
  WeightTo DOUBLE NOT NULL,
  Cost DOUBLE NOT NULL,
  FOREIGN KEY (fkPostalServiceId) REFERENCES PostalServices (pkPostalServiceId) ON DELETE CASCADE,
  FOREIGN KEY (fkCountryGroupId) REFERENCES CountryGroups (pkCountryGroupId) ON DELETE CASCADE
);

-- Manifest code of a postal service for a packaging group and country zone.
CREATE TABLE PostalServiceManifestCodes (
  PostalServiceId UUID NOT NULL,
  PackagingGroupId UUID NOT NULL,
  CountryZone UUID NOT NULL,
  Code VARCHAR(64) NOT NULL DEFAULT '',
  PRIMARY KEY (PostalServiceId, PackagingGroupId, CountryZone)
);

-- Packaging remembered for a set of items and quantities (AddPackageEntry); ItemSet is
-- fnOrderItemSet() of an order.
CREATE TABLE PackageEntry (
  ItemSet VARCHAR(1000) CHARACTER SET ascii NOT NULL PRIMARY KEY,
  fkPackageTypeId UUID NOT NULL
);

-- Postage chosen for an order (AddPostalOrderDetails) and whether its stamp was printed.
CREATE TABLE PostalOrderDetails (
  fkOrderId UUID NOT NULL PRIMARY KEY,
  fkPostalServiceId UUID NOT NULL,
  fkPackagingTypeId UUID NULL,
  fkCountryId UUID NULL,
  PostageCost DOUBLE NOT NULL DEFAULT 0,
  PackageWeight DOUBLE NOT NULL DEFAULT 0,
  PPIPrinted BOOLEAN NOT NULL DEFAULT 0
);

-- Manifest lines; Filed/FiledDate are set by prFileManifest.
CREATE TABLE ManifestRecord (
  pkManifestRecordId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fkOrderId UUID NOT NULL,
  Name VARCHAR(120) NULL,
  AddressLine1 VARCHAR(120) NULL,
  Country VARCHAR(120) NULL,
  PostCode VARCHAR(120) NULL,
  PostalService VARCHAR(120) NULL,
  PackagingType VARCHAR(120) NULL,
  TrackingNumber VARCHAR(120) NULL,
  Weight DOUBLE NOT NULL DEFAULT 0,
  fkPostalServiceId UUID NULL,
  fkPostalGroupId UUID NULL,
  CreatedDate DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
  Filed BOOLEAN NOT NULL DEFAULT 0,
  FiledDate DATETIME(3) NULL,
  KEY (Filed, FiledDate)
);

-- ---------------------------------------------------------------- OrderManagement (orders)
-- Outstanding orders. nStatus: 0 unpaid, 1 paid, 2 returned, 3 payment pending.
CREATE TABLE `Order` (
  pkOrderID UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  cFullName VARCHAR(255) NULL,
  cEmailAddress VARCHAR(255) NULL,
  cShippingAddress VARCHAR(1000) NULL,
  cPostCode VARCHAR(125) NULL,
  cCountry VARCHAR(125) NULL,
  dReceievedDate DATETIME(3) NULL,
  dDispatchBy DATETIME(3) NULL,
  fPostageCost DOUBLE NULL,
  fTotalCharge DOUBLE NULL,
  cCurrency VARCHAR(10) NULL,
  nAdditionalInfoType VARCHAR(64) NULL,
  cDispatchID VARCHAR(64) NULL,
  nOrderId INT NULL,
  nStatus INT NOT NULL DEFAULT 0,
  KEY (nOrderId)
);

-- Order-side product list (items as sold); fkStockControlStockItemId links to StockItem.
CREATE TABLE StockItems (
  pkStockID UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  cItemNumber VARCHAR(64) NULL,
  cItemName VARCHAR(255) NULL,
  cDescription VARCHAR(1000) NULL,
  fPricePerItem DOUBLE NULL,
  fkStockControlStockItemId UUID NULL,
  KEY (cItemNumber)
);

CREATE TABLE OrderItem (
  fkOrderID UUID NOT NULL,
  fkStockID UUID NOT NULL,
  fPricePerUnit DOUBLE NULL,
  nQty INT NULL,
  ItemNumber VARCHAR(64) NULL,
  PRIMARY KEY (fkOrderID, fkStockID),
  KEY (fkStockID)
);

-- TransactionData is a key=value&key=value line.
CREATE TABLE OrderTransaction (
  pkOrderId UUID NOT NULL PRIMARY KEY,
  TransactionData LONGTEXT NULL,
  TransactionType VARCHAR(64) NULL
);

-- Dispatched orders and their items, archived products and transactions.
CREATE TABLE Order_Processed (
  pkOrderID UUID NOT NULL PRIMARY KEY,
  cFullName VARCHAR(255) NULL,
  cEmailAddress VARCHAR(255) NULL,
  cShippingAddress VARCHAR(1000) NULL,
  cPostCode VARCHAR(125) NULL,
  cCountry VARCHAR(125) NULL,
  dReceievedDate DATETIME(3) NULL,
  dDispatchBy DATETIME(3) NULL,
  fPostageCost DOUBLE NULL,
  fTotalCharge DOUBLE NULL,
  cCurrency VARCHAR(10) NULL,
  nAdditionalInfoID INT NULL,
  nAdditionalInfoType VARCHAR(64) NULL,
  dProcessedDate DATETIME(3) NULL,
  cDispatchID VARCHAR(64) NULL,
  cPostTrackingNumber VARCHAR(64) NULL,
  nOrderId INT NULL,
  KEY (dProcessedDate),
  KEY (nOrderId)
);

CREATE TABLE StockItems_Archive (
  pkStockID UUID NOT NULL PRIMARY KEY,
  cItemNumber VARCHAR(64) NULL,
  cItemName VARCHAR(255) NULL,
  cDescription VARCHAR(1000) NULL,
  fPricePerItem DOUBLE NULL,
  fkStockControlStockItemId UUID NULL
);

CREATE TABLE OrderItem_Processed (
  fkOrderID UUID NOT NULL,
  fkStockID UUID NOT NULL,
  fPricePerUnit DOUBLE NULL,
  nQty INT NULL,
  ItemNumber VARCHAR(64) NULL,
  PRIMARY KEY (fkOrderID, fkStockID),
  KEY (fkStockID)
);

CREATE TABLE OrderTransaction_Processed (
  pkOrderId UUID NOT NULL PRIMARY KEY,
  TransactionData LONGTEXT NULL,
  TransactionType VARCHAR(64) NULL
);

-- Sold item titles mapped to order-side products (InsertMappedItem).
CREATE TABLE ItemNameMapping (
  pkItemNameMappingId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fkStockID UUID NULL,
  ItemTitle VARCHAR(255) NULL,
  cItemNumber VARCHAR(64) NULL,
  cCategoryName VARCHAR(255) NULL,
  CategoryId INT NULL,
  KEY (ItemTitle)
);

-- Lists of values by Type (e.g. 'PS': postal tracking values per country in ItemText).
CREATE TABLE ApplicationData (
  pkApplicationDataId INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Type VARCHAR(16) NOT NULL,
  ItemText VARCHAR(255) NOT NULL DEFAULT '',
  ItemValue VARCHAR(1200) NULL,
  SortOrder INT NOT NULL DEFAULT 0,
  KEY (Type, ItemText)
);

-- ---------------------------------------------------------------- eBay
-- eBay transactions as downloaded (update_eBayTransaction).
CREATE TABLE eBayTransaction (
  itemId VARCHAR(30) NOT NULL,
  eBayTransactionId VARCHAR(64) NOT NULL,
  AmountPaid DOUBLE NULL,
  buyerId VARCHAR(64) NULL,
  TransactionDate DATETIME(3) NULL,
  itemTitle VARCHAR(120) NULL,
  itemSubtitle VARCHAR(255) NULL,
  Quantity INT NULL,
  ShippingService VARCHAR(64) NULL,
  ShippingInsuranceCost DOUBLE NULL,
  CurrencyCode VARCHAR(3) NULL,
  TransactionPrice DOUBLE NULL,
  buyerEmail VARCHAR(255) NULL,
  FeedbackLeft BOOLEAN NOT NULL DEFAULT 0,
  FeedbackReceived BOOLEAN NOT NULL DEFAULT 0,
  ShippingAddress VARCHAR(600) NULL,
  Country VARCHAR(125) NULL,
  PostCode VARCHAR(125) NULL,
  Name VARCHAR(125) NULL,
  ExternalTransactionId VARCHAR(164) NULL,
  PaymentStatus VARCHAR(64) NULL,
  PaymentMethod VARCHAR(64) NULL,
  ebayTime DATETIME(3) NULL,
  PRIMARY KEY (itemId, eBayTransactionId)
);

-- Orders made from (or copied with) an eBay transaction.
CREATE TABLE eBayTransactionOrder (
  fkOrderId UUID NOT NULL,
  itemId VARCHAR(30) NOT NULL,
  eBayTransactionId VARCHAR(64) NOT NULL,
  PRIMARY KEY (fkOrderId, itemId, eBayTransactionId),
  KEY (itemId, eBayTransactionId)
);

-- Work queue (e.g. eBay CompleteSale calls); XMLConfig holds the job.
CREATE TABLE TransactionUpdateQueue (
  pkTransactionUpdateId UUID NOT NULL DEFAULT UUID() PRIMARY KEY,
  categoryName VARCHAR(64) NOT NULL,
  XMLConfig LONGTEXT NULL,
  CreatedDate DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
  KEY (categoryName, CreatedDate)
);

-- ---------------------------------------------------------------- settings and users
-- Key/value settings by category; the eBay API settings are the rows of category 'EBAY'.
CREATE TABLE Settings (
  Category VARCHAR(50) NOT NULL,
  Setting VARCHAR(50) NOT NULL,
  SettingValue VARCHAR(1200) NULL,
  SettingDate DATETIME(3) NULL,
  PRIMARY KEY (Category, Setting)
);

-- Program users; LastOrderNumber is the user's order counter (getNewOrderId). UserID 0 numbers the
-- orders the database makes itself (eBay).
CREATE TABLE Users (
  UserID INT NOT NULL PRIMARY KEY,
  UserName VARCHAR(64) NOT NULL DEFAULT '',
  LastOrderNumber INT NOT NULL DEFAULT 0
);
