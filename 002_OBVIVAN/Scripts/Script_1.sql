-- OBVIVAN database, part 1: tables, the view vMenuItem, the functions fDateOnly and fBit, and the
-- old catalog views sysobjects/syscolumns the version check reads.
-- MariaDB dialect under sql_mode=MSSQL; batches are separated by GO lines, one statement each.
-- Safe to run again: tables are only created when missing, the view and functions are replaced.
-- Column types follow what the program reads: bit -> TINYINT(1), tinyint -> TINYINT UNSIGNED,
-- money/decimal -> DECIMAL(19,4), datetime -> DATETIME(3), image -> LONGBLOB, identity -> AUTO_INCREMENT.

CREATE TABLE IF NOT EXISTS [Account] (
    [AccountID] INT NOT NULL AUTO_INCREMENT,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [AccountBalance] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [PendingAmount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [TransferDT] DATETIME(3) NULL,
    [LastTxFromWebDT] DATETIME(3) NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [CreatedAtPOS] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [ParentAccount] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([AccountID])
)
GO
CREATE TABLE IF NOT EXISTS [AccountTransaction] (
    [AccountTransactionID] INT NOT NULL AUTO_INCREMENT,
    [AccountTransactionTypeID] INT NOT NULL DEFAULT 0,
    [AccountTranDT] DATETIME(3) NOT NULL,
    [AccountTranDesc] VARCHAR(200) NULL,
    [AccountTranRef] VARCHAR(100) NULL,
    [Amount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [GST] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ShopID] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([AccountTransactionID]),
    KEY [IX_AccountTransaction_AccountTranDT] ([AccountTranDT])
)
GO
CREATE TABLE IF NOT EXISTS [AccountTransactionType] (
    [AccountTransactionTypeID] INT NOT NULL AUTO_INCREMENT,
    [AccountTransactionTypeGroupID] INT NOT NULL DEFAULT 0,
    [AccountTransactionTypeName] VARCHAR(50) NOT NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [IsLocked] TINYINT(1) NOT NULL DEFAULT 0,
    [IncludeInStockReports] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([AccountTransactionTypeID])
)
GO
CREATE TABLE IF NOT EXISTS [AccountTransactionTypeGroup] (
    [AccountTransactionTypeGroupID] INT NOT NULL AUTO_INCREMENT,
    [AccountTransactionTypeGroupName] VARCHAR(50) NOT NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [IsLocked] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([AccountTransactionTypeGroupID])
)
GO
CREATE TABLE IF NOT EXISTS [Address] (
    [AddressID] INT NOT NULL AUTO_INCREMENT,
    [AddressLine1] VARCHAR(100) NULL,
    [AddressLine2] VARCHAR(100) NULL,
    [AddressLine3] VARCHAR(100) NULL,
    [City] VARCHAR(50) NULL,
    [PCode] VARCHAR(10) NULL,
    [Country] VARCHAR(50) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [AddressName] VARCHAR(100) NULL,
    [State] VARCHAR(50) NULL,
    [Phone] VARCHAR(50) NULL,
    [Fax] VARCHAR(50) NULL,
    [Email] VARCHAR(100) NULL,
    PRIMARY KEY ([AddressID])
)
GO
CREATE TABLE IF NOT EXISTS [AddressType] (
    [AddressTypeID] INT NOT NULL AUTO_INCREMENT,
    [AddressTypeDesc] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([AddressTypeID])
)
GO
CREATE TABLE IF NOT EXISTS [Allergen] (
    [AllergenID] INT NOT NULL AUTO_INCREMENT,
    [AllergenName] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([AllergenID])
)
GO
CREATE TABLE IF NOT EXISTS [Business] (
    [BusinessID] INT NOT NULL AUTO_INCREMENT,
    [BusinessName] VARCHAR(254) NOT NULL,
    [BusinessAddr1] VARCHAR(200) NULL,
    [BusinessAddr2] VARCHAR(200) NULL,
    [BusinessPostCode] VARCHAR(10) NULL,
    [BusinessState] VARCHAR(3) NULL,
    [BusinessPhone] VARCHAR(20) NULL,
    [BusinessFax] VARCHAR(20) NULL,
    [BusinessABN] VARCHAR(20) NULL,
    [BusinessACN] VARCHAR(20) NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [ShopID] INT NOT NULL DEFAULT 0,
    [BusinessEmail] VARCHAR(200) NULL,
    [ReceiptNote] VARCHAR(255) NULL,
    [GSTRegistered] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([BusinessID])
)
GO
CREATE TABLE IF NOT EXISTS [Class] (
    [ClassID] INT NOT NULL AUTO_INCREMENT,
    [ClassCode] VARCHAR(10) NOT NULL,
    [ClassCode1] INT NOT NULL DEFAULT 0,
    [ClassCode2] VARCHAR(10) NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [ClassParkPreorders] TINYINT(1) NULL,
    [TransferDT] DATETIME(3) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [AllowSnackMoney] TINYINT(1) NOT NULL DEFAULT 0,
    [CanOrder] TINYINT(1) NOT NULL DEFAULT 0,
    [CanPurchOverCounter] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([ClassID])
)
GO
CREATE TABLE IF NOT EXISTS [Config] (
    [ConfigID] INT NOT NULL AUTO_INCREMENT,
    [ConfigKey] VARCHAR(100) NOT NULL,
    [ConfigValueText] TEXT NULL,
    [ConfigValueNum] DECIMAL(19,4) NULL,
    [ConfigValueCurrency] DECIMAL(19,4) NULL,
    [ConfigValueDT] DATETIME(3) NULL,
    PRIMARY KEY ([ConfigID]),
    KEY [IX_Config_ConfigKey] ([ConfigKey])
)
GO
CREATE TABLE IF NOT EXISTS [DBVersion] (
    [DBVersionCode] VARCHAR(50) NOT NULL,
    [DBVersionDate] DATETIME(3) NULL,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [DBVersionID] INT NOT NULL AUTO_INCREMENT,
    PRIMARY KEY ([DBVersionID])
)
GO
CREATE TABLE IF NOT EXISTS [EntityAddressDet] (
    [EntityTypeID] INT NOT NULL,
    [AddressTypeID] INT NOT NULL,
    [EntityID] INT NOT NULL,
    [AddressID] INT NOT NULL,
    PRIMARY KEY ([EntityTypeID], [AddressTypeID], [EntityID], [AddressID])
)
GO
CREATE TABLE IF NOT EXISTS [FavTab] (
    [FavTabID] INT NOT NULL AUTO_INCREMENT,
    [ShopID] INT NOT NULL,
    [FavTabName] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([FavTabID], [ShopID])
)
GO
CREATE TABLE IF NOT EXISTS [FavTabMenuItem] (
    [FavTabMenuItemID] INT NOT NULL AUTO_INCREMENT,
    [FavTabID] INT NOT NULL,
    [MenuItemID] INT NOT NULL,
    [Row] INT NOT NULL,
    [Col] INT NOT NULL,
    PRIMARY KEY ([FavTabMenuItemID], [FavTabID], [MenuItemID], [Row], [Col])
)
GO
CREATE TABLE IF NOT EXISTS [Food] (
    [FoodID] VARCHAR(8) NOT NULL,
    [Name] VARCHAR(200) NULL,
    [OptionalName] VARCHAR(30) NULL,
    [Description] VARCHAR(500) NULL,
    [ScientificName] VARCHAR(60) NULL,
    [Derivation] VARCHAR(20) NULL,
    [NitrogenFactor] DECIMAL(19,4) NULL,
    [FatFactor] DECIMAL(19,4) NULL,
    [SpecificGravity] DECIMAL(19,4) NULL,
    [FoodGroup] VARCHAR(50) NULL,
    [FoodSubGroup] VARCHAR(50) NULL,
    [SortOrder] INT NULL,
    PRIMARY KEY ([FoodID])
)
GO
CREATE TABLE IF NOT EXISTS [FoodHealthCategory] (
    [FoodHealthCategoryID] INT NOT NULL,
    [FoodHealthCategoryName] VARCHAR(100) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([FoodHealthCategoryID])
)
GO
CREATE TABLE IF NOT EXISTS [GoodsReceivedNote] (
    [GoodsReceivedID] INT NOT NULL AUTO_INCREMENT,
    [PurchaseOrderID] INT NOT NULL DEFAULT 0,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [UnitPrice] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [GSTRate] DECIMAL(19,4) NULL,
    [GSTAmount] DECIMAL(19,4) NULL,
    [BackorderQty] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ReceivedDT] DATETIME(3) NOT NULL,
    [OrderedQty] INT NULL,
    [ReceivedQty] INT NULL,
    [UnitGSTAmount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [UnitExGST] DECIMAL(19,4) NOT NULL DEFAULT 0,
    PRIMARY KEY ([GoodsReceivedID]),
    KEY [IX_GoodsReceivedNote_PurchaseOrderID] ([PurchaseOrderID])
)
GO
CREATE TABLE IF NOT EXISTS [GoodsReceivedNoteDet] (
    [GRNDetID] INT NOT NULL AUTO_INCREMENT,
    [GRNID] INT NOT NULL DEFAULT 0,
    [ReceivedQty] INT NOT NULL DEFAULT 0,
    [ReceivedDT] DATETIME(3) NOT NULL,
    [ReceivedBy] VARCHAR(50) NULL,
    PRIMARY KEY ([GRNDetID]),
    KEY [IX_GoodsReceivedNoteDet_GRNID] ([GRNID])
)
GO
CREATE TABLE IF NOT EXISTS [InventoryItemDet] (
    [InventoryItemDetID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [AverageCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [BackorderQty] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [OnhandQty] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [LayByQty] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [TotalCostOfGoods] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [OnhandCost] DECIMAL(19,4) NULL,
    [OnhandCostOfGoods] DECIMAL(19,4) NULL,
    PRIMARY KEY ([InventoryItemDetID]),
    KEY [IX_InventoryItemDet_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [InventoryItemHistory] (
    [InventoryItemHistId] INT NOT NULL AUTO_INCREMENT,
    [InventoryItemHistoryTypeCode] VARCHAR(10) NOT NULL,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [Quantity] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [UnitCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [DT] DATETIME(3) NOT NULL,
    [RefType] VARCHAR(10) NOT NULL,
    [RefNum] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [GRNDetID] INT NULL,
    PRIMARY KEY ([InventoryItemHistId]),
    KEY [IX_InventoryItemHistory_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [InventoryItemHistoryType] (
    [InventoryItemHistoryTypeCode] VARCHAR(10) NOT NULL,
    [InventoryItemHistoryTypeDesc] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([InventoryItemHistoryTypeCode])
)
GO
CREATE TABLE IF NOT EXISTS [Invoice] (
    [InvoiceID] INT NOT NULL AUTO_INCREMENT,
    [InvoiceCode] VARCHAR(50) NOT NULL,
    [SupplierID] INT NOT NULL DEFAULT 0,
    [InvoiceDT] DATETIME(3) NOT NULL,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([InvoiceID])
)
GO
CREATE TABLE IF NOT EXISTS [InvoiceDet] (
    [InvoiceDetID] INT NOT NULL AUTO_INCREMENT,
    [InvoiceID] INT NOT NULL DEFAULT 0,
    [StockItemID] INT NOT NULL DEFAULT 0,
    [Amount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [QtyReceived] INT NOT NULL DEFAULT 0,
    [QtyBackOrder] INT NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([InvoiceDetID]),
    KEY [IX_InvoiceDet_InvoiceID] ([InvoiceID])
)
GO
CREATE TABLE IF NOT EXISTS [MealPeriod] (
    [MealPeriodID] INT NOT NULL AUTO_INCREMENT,
    [MealPeriodName] VARCHAR(50) NOT NULL,
    [MealPeriodStartTime] DATETIME(3) NULL,
    [MealPeriodEndTime] DATETIME(3) NULL,
    [CanOrder] TINYINT(1) NOT NULL DEFAULT 0,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([MealPeriodID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuCategory] (
    [MenuCategoryID] INT NOT NULL AUTO_INCREMENT,
    [ShopID] INT NOT NULL DEFAULT 0,
    [MenuCategoryDesc] VARCHAR(50) NOT NULL,
    [MenuTabID] INT NOT NULL DEFAULT 0,
    [MenuCategorySequence] INT NOT NULL DEFAULT 0,
    [BackColour] VARCHAR(50) NULL,
    [ForeColour] VARCHAR(50) NULL,
    [MenuBtnWidth] INT NOT NULL DEFAULT 0,
    [MenuBtnHeight] INT NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [AcctAdjFee] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [PreOrderDays] INT NOT NULL DEFAULT 0,
    [SchoolGLAccNumber] VARCHAR(50) NULL,
    [PrintLabels] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([MenuCategoryID]),
    KEY [IX_MenuCategory_ShopID] ([ShopID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuCategoryGroup] (
    [MenuCategoryGroupID] INT NOT NULL AUTO_INCREMENT,
    [MenuCategoryGroupName] VARCHAR(50) NOT NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([MenuCategoryGroupID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuItem] (
    [MenuItemID] INT NOT NULL AUTO_INCREMENT,
    [MenuCategoryID] INT NOT NULL DEFAULT 0,
    [FoodHealthCategoryID] INT NOT NULL DEFAULT 0,
    [ItemDescription] VARCHAR(100) NOT NULL,
    [ItemBtnDesc] VARCHAR(20) NOT NULL,
    [ItemBtnOrder] INT NOT NULL DEFAULT 0,
    [IsFavourite] TINYINT(1) NOT NULL DEFAULT 0,
    [ItemAmount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    [TransferDT] DATETIME(3) NULL,
    [UPC] CHAR(50) NULL,
    [IsMeal] TINYINT(1) NOT NULL DEFAULT 0,
    [EffectiveDT] DATETIME(3) NOT NULL,
    [EndDT] DATETIME(3) NULL,
    [Weight] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NULL,
    [ItemCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ApplyGST] TINYINT(1) NOT NULL DEFAULT 0,
    [MenuSubCategoryID] INT NULL,
    [SchoolGLSubAccNumber] VARCHAR(50) NULL,
    [MenuItemCode] VARCHAR(50) NULL,
    PRIMARY KEY ([MenuItemID]),
    KEY [IX_MenuItem_MenuCategoryID] ([MenuCategoryID]),
    KEY [IX_MenuItem_MenuItemCode] ([MenuItemCode])
)
GO
CREATE TABLE IF NOT EXISTS [MenuItemAllergen] (
    [MenuItemAllergenID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [AllergenID] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([MenuItemAllergenID]),
    KEY [IX_MenuItemAllergen_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuItemArchive] (
    [MenuItemArchiveID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [MenuCategoryID] INT NOT NULL DEFAULT 0,
    [FoodHealthCategoryID] INT NOT NULL DEFAULT 0,
    [ItemDescription] VARCHAR(100) NOT NULL,
    [ItemBtnDesc] VARCHAR(20) NOT NULL,
    [ItemBtnOrder] INT NOT NULL DEFAULT 0,
    [IsFavourite] TINYINT(1) NOT NULL DEFAULT 0,
    [ItemAmount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    [TransferDT] DATETIME(3) NULL,
    [UPC] CHAR(12) NULL,
    [IsMeal] TINYINT(1) NOT NULL DEFAULT 0,
    [EffectiveDT] DATETIME(3) NOT NULL,
    [EndDT] DATETIME(3) NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([MenuItemArchiveID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuItemDet] (
    [MenuItemDetID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [Photo] LONGBLOB NULL,
    [BackColour] CHAR(10) NULL,
    [ForeColour] CHAR(10) NULL,
    [IsAllWeek] TINYINT(1) NOT NULL DEFAULT 0,
    [IsMon] TINYINT(1) NOT NULL DEFAULT 0,
    [IsTue] TINYINT(1) NOT NULL DEFAULT 0,
    [IsWed] TINYINT(1) NOT NULL DEFAULT 0,
    [IsThu] TINYINT(1) NOT NULL DEFAULT 0,
    [IsFri] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSat] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSun] TINYINT(1) NOT NULL DEFAULT 0,
    [IsAllMealPeriods] TINYINT(1) NOT NULL DEFAULT 0,
    [IsBreakfast] TINYINT(1) NOT NULL DEFAULT 0,
    [IsRecess] TINYINT(1) NOT NULL DEFAULT 0,
    [IsLunch] TINYINT(1) NOT NULL DEFAULT 0,
    [IsOther] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [IsShowOnWeb] TINYINT(1) NOT NULL DEFAULT 0,
    [MinOrderQty] INT NULL,
    [OutOfStock] TINYINT(1) NOT NULL DEFAULT 0,
    [MaxDailyOrderQty] INT NULL,
    [MealPeriod1_POS] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod2_POS] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod3_POS] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod4_POS] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod1_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod2_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod3_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    [MealPeriod4_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([MenuItemDetID]),
    KEY [IX_MenuItemDet_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuItemHistory] (
    [MenuItemHistoryID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [ChangeDT] DATETIME(3) NOT NULL,
    [ItemCost] DECIMAL(19,4) NULL,
    PRIMARY KEY ([MenuItemHistoryID]),
    KEY [IX_MenuItemHistory_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuItemNutritionalDet] (
    [MenNutritionalItemDetID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [NutritionalItemID] INT NOT NULL DEFAULT 0,
    [Amount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([MenNutritionalItemDetID]),
    KEY [IX_MenuItemNutritionalDet_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuMealDet] (
    [MenuMealDetID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [MealID] INT NOT NULL DEFAULT 0,
    [Qty] TINYINT UNSIGNED NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([MenuMealDetID]),
    KEY [IX_MenuMealDet_MealID] ([MealID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuNutritionalItem] (
    [NutiritionalItemID] INT NOT NULL,
    [NutritionalItemDesc] VARCHAR(50) NOT NULL,
    [Notes] TEXT NULL,
    [DailyAllowanceMin] DECIMAL(19,4) NULL,
    [DailyAllowanceMax] DECIMAL(19,4) NULL,
    [Units] VARCHAR(20) NULL,
    [AlternativeUnits] VARCHAR(20) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [OrangeLevel] DECIMAL(19,4) NULL,
    [RedLevel] DECIMAL(19,4) NULL,
    PRIMARY KEY ([NutiritionalItemID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuStockDet] (
    [MenuStockDetID] INT NOT NULL AUTO_INCREMENT,
    [MenuItemID] INT NULL,
    [StockItemID] INT NULL,
    [Qty] INT NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([MenuStockDetID]),
    KEY [IX_MenuStockDet_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuSubCategory] (
    [MenuSubCategoryID] INT NOT NULL AUTO_INCREMENT,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [MenuSubCategoryName] VARCHAR(50) NOT NULL,
    [MenuCategoryID] INT NOT NULL DEFAULT 0,
    [MenuSubCategorySequence] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [TransferDT] DATETIME(3) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [BackColour] VARCHAR(50) NULL,
    [ForeColour] VARCHAR(50) NULL,
    [OverrideCatColours] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([MenuSubCategoryID]),
    KEY [IX_MenuSubCategory_MenuCategoryID] ([MenuCategoryID])
)
GO
CREATE TABLE IF NOT EXISTS [MenuTab] (
    [MenuTabID] INT NOT NULL,
    [ShopID] INT NOT NULL,
    [MenuTabLabel] VARCHAR(20) NOT NULL,
    [ShowPrice] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([MenuTabID], [ShopID])
)
GO
CREATE TABLE IF NOT EXISTS [Notice] (
    [NoticeID] INT NOT NULL AUTO_INCREMENT,
    [NoticeText] VARCHAR(500) NOT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    [CreatedDT] DATETIME(3) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([NoticeID])
)
GO
CREATE TABLE IF NOT EXISTS [Order] (
    [OrderID] INT NOT NULL AUTO_INCREMENT,
    [OrderCode] VARCHAR(16) NULL,
    [StudentID] INT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [MealPeriodID] INT NOT NULL DEFAULT 0,
    [PlacedDT] DATETIME(3) NOT NULL,
    [ServeDT] DATETIME(3) NOT NULL,
    [ReceivedDT] DATETIME(3) NULL,
    [ActualServedDT] DATETIME(3) NULL,
    [OperatorName] VARCHAR(50) NULL,
    [Status] VARCHAR(50) NOT NULL,
    [AccountBalance] DECIMAL(19,4) NULL,
    [TransferDT] DATETIME(3) NULL,
    [RefTransactionID] INT NULL,
    [Printed] TINYINT(1) NULL,
    [WebOrderID] INT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [ShopID] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([OrderID]),
    KEY [IX_Order_StudentID] ([StudentID]),
    KEY [IX_Order_ServeDT] ([ServeDT]),
    KEY [IX_Order_WebOrderID] ([WebOrderID])
)
GO
CREATE TABLE IF NOT EXISTS [OrderDet] (
    [OrderDetID] INT NOT NULL AUTO_INCREMENT,
    [WebOrderDetID] INT NULL,
    [OrderDetCode] VARCHAR(16) NULL,
    [OrderID] INT NOT NULL DEFAULT 0,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [MenuItemQty] INT NOT NULL DEFAULT 0,
    [MenuItemAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ACFeeAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [MenuItemCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [SubTotalAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ServedDT] DATETIME(3) NULL,
    [Status] VARCHAR(50) NOT NULL,
    [RefTransactionDetID] INT NULL,
    [QtyReversed] INT NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [RefOrderDetID] INT NULL,
    [RefOrderDetCode] VARCHAR(16) NULL,
    [TransferDT] DATETIME(3) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([OrderDetID]),
    KEY [IX_OrderDet_OrderID] ([OrderID])
)
GO
CREATE TABLE IF NOT EXISTS [PaymentTerms] (
    [PaymentTermsID] INT NOT NULL AUTO_INCREMENT,
    [PaymentTermsDesc] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([PaymentTermsID])
)
GO
CREATE TABLE IF NOT EXISTS [POSDevice] (
    [DeviceID] INT NOT NULL AUTO_INCREMENT,
    [DeviceType] VARCHAR(50) NULL,
    [DeviceModel] VARCHAR(50) NULL,
    [DeviceImage] LONGBLOB NULL,
    [DeviceImagePath] VARCHAR(255) NULL,
    [ConfigImage] LONGBLOB NULL,
    [ConfigImagePath] VARCHAR(255) NULL,
    [ConfigText] TEXT NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [POSID] VARCHAR(50) NULL,
    [DeviceComPort] VARCHAR(50) NULL,
    [DeviceBaudRate] INT NULL,
    [DeviceDataBits] INT NULL,
    [DeviceParity] INT NULL,
    [DeviceStopBits] INT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NULL,
    PRIMARY KEY ([DeviceID])
)
GO
CREATE TABLE IF NOT EXISTS [POSTransaction] (
    [TransactionID] INT NOT NULL AUTO_INCREMENT,
    [TransactionTypeID] INT NOT NULL DEFAULT 0,
    [StudentID] INT NOT NULL DEFAULT 0,
    [AccountID] INT NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [SystemUserID] INT NOT NULL DEFAULT 0,
    [MealPeriodID] INT NOT NULL DEFAULT 0,
    [TenderedAmt] DECIMAL(19,4) NULL,
    [ChangeAmt] DECIMAL(19,4) NULL,
    [OrderID] INT NULL,
    [RefTransactionID] INT NULL,
    [TransactionDT] DATETIME(3) NULL,
    [TransferDT] DATETIME(3) NULL,
    [ReconciledDT] DATETIME(3) NULL,
    [POSID] VARCHAR(50) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [ServeDT] DATETIME(3) NULL,
    [Printed] TINYINT(1) NULL,
    [ShopID] INT NOT NULL DEFAULT 0,
    [CashOrderStatus] VARCHAR(50) NULL,
    [PaymentType] VARCHAR(10) NULL,
    [TransactionRef] VARCHAR(16) NULL,
    PRIMARY KEY ([TransactionID]),
    KEY [IX_POSTransaction_TransactionDT] ([TransactionDT]),
    KEY [IX_POSTransaction_StudentID] ([StudentID]),
    KEY [IX_POSTransaction_OrderID] ([OrderID]),
    KEY [IX_POSTransaction_TransactionRef] ([TransactionRef])
)
GO
CREATE TABLE IF NOT EXISTS [POSTransactionDet] (
    [TransactionDetID] INT NOT NULL AUTO_INCREMENT,
    [TransactionID] INT NOT NULL DEFAULT 0,
    [AccountID] INT NOT NULL DEFAULT 0,
    [StudentID] INT NOT NULL DEFAULT 0,
    [OrderID] INT NOT NULL DEFAULT 0,
    [OrderDetID] INT NOT NULL DEFAULT 0,
    [ItemID] INT NOT NULL DEFAULT 0,
    [Qty] INT NOT NULL DEFAULT 0,
    [ItemAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ACFeeAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [SubTotalAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ItemCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [TransactionDetDT] DATETIME(3) NOT NULL,
    [QtyReversed] INT NOT NULL DEFAULT 0,
    [RefTransactionDetID] INT NULL,
    [IsPartOfMeal] TINYINT(1) NOT NULL DEFAULT 0,
    [ReconciledDT] DATETIME(3) NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [TransferDT] DATETIME(3) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([TransactionDetID]),
    KEY [IX_POSTransactionDet_TransactionID] ([TransactionID])
)
GO
CREATE TABLE IF NOT EXISTS [POSTransactionType] (
    [TransactionTypeID] INT NOT NULL,
    [TransactionTypeDesc] VARCHAR(50) NOT NULL,
    [TransactionTypeShortDesc] VARCHAR(20) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([TransactionTypeID])
)
GO
CREATE TABLE IF NOT EXISTS [ProcessLog] (
    [LogID] INT NOT NULL AUTO_INCREMENT,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [LogType] VARCHAR(50) NULL,
    [LogMsg] TEXT NULL,
    [TransferDT] DATETIME(3) NULL,
    [Reference] VARCHAR(100) NULL,
    [LogDT] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([LogID])
)
GO
CREATE TABLE IF NOT EXISTS [PurchaseOrder] (
    [PurchaseOrderID] INT NOT NULL AUTO_INCREMENT,
    [PurchaseOrderNumber] INT NULL,
    [Revision] VARCHAR(10) NULL,
    [PONote] VARCHAR(500) NULL,
    [PODesc] VARCHAR(500) NULL,
    [SupplierID] INT NULL,
    [OperatorName] VARCHAR(50) NULL,
    [OrderDT] DATETIME(3) NULL,
    [RequiredDT] DATETIME(3) NULL,
    [ShipDT] DATETIME(3) NULL,
    [ShippingMethodID] INT NULL,
    [ShippingAddressID] INT NULL,
    [InvoiceAddressID] INT NULL,
    [POStatus] VARCHAR(1) NULL,
    [RevisionDT] DATETIME(3) NULL,
    [PaymentMethodID] INT NULL,
    [PaymentTermsID] INT NULL,
    [FreightCharge] DECIMAL(19,4) NULL,
    [TaxExclusiveAmt] DECIMAL(19,4) NULL,
    [TaxPercent] DECIMAL(19,4) NULL,
    [TaxAmount] DECIMAL(19,4) NULL,
    [TaxInclusiveAmt] DECIMAL(19,4) NULL,
    [IsActive] TINYINT(1) NULL,
    [DLU] DATETIME(3) NULL,
    [ULU] VARCHAR(50) NULL,
    [ShopID] INT NOT NULL DEFAULT 0,
    [BusinessID] INT NULL,
    [FreightGST] TINYINT(1) NULL,
    [GSTExAmount] DECIMAL(19,4) NULL,
    [GSTAmount] DECIMAL(19,4) NULL,
    [GSTIncAmount] DECIMAL(19,4) NULL,
    [FreightGstAmt] DECIMAL(19,4) NULL,
    [TotalFreightAmt] DECIMAL(19,4) NULL,
    PRIMARY KEY ([PurchaseOrderID])
)
GO
CREATE TABLE IF NOT EXISTS [PurchaseOrderDet] (
    [PurchaseOrderDetID] INT NOT NULL AUTO_INCREMENT,
    [PurchaseOrderID] INT NOT NULL DEFAULT 0,
    [StockItemID] INT NULL,
    [UnitsOrdered] DECIMAL(19,4) NULL,
    [UnitPrice] DECIMAL(19,4) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NULL,
    [ItemDesc] VARCHAR(200) NULL,
    [SupplierProductCode] VARCHAR(50) NULL,
    [ItemGSTRate] DECIMAL(19,4) NULL,
    [ItemGSTAmount] DECIMAL(19,4) NULL,
    [AmountExGST] DECIMAL(19,4) NULL,
    [AmountIncGST] DECIMAL(19,4) NULL,
    [AmountGST] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [GSTIncludedInPrice] TINYINT(1) NOT NULL DEFAULT 0,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [MenuItemDesc] VARCHAR(100) NULL,
    [ItemExGST] DECIMAL(19,4) NULL,
    PRIMARY KEY ([PurchaseOrderDetID]),
    KEY [IX_PurchaseOrderDet_PurchaseOrderID] ([PurchaseOrderID])
)
GO
CREATE TABLE IF NOT EXISTS [PurchaseOrderStatus] (
    [StatusCode] VARCHAR(1) NOT NULL,
    [StatusDesc] VARCHAR(50) NOT NULL,
    [CanCreateRevision] TINYINT(1) NULL,
    [CanEdit] TINYINT(1) NULL,
    [CanDelete] TINYINT(1) NULL,
    [CanAddListItem] TINYINT(1) NULL,
    [CanDeleteListItem] TINYINT(1) NULL,
    [CanEditListItem] TINYINT(1) NULL,
    PRIMARY KEY ([StatusCode])
)
GO
CREATE TABLE IF NOT EXISTS [Recipe] (
    [RecipeFoodID] VARCHAR(8) NOT NULL,
    [RecipeFoodName] VARCHAR(200) NULL,
    [RecipeWeightChangePercent] DECIMAL(19,4) NULL,
    [IngredientID] VARCHAR(8) NOT NULL,
    [IngredientName] VARCHAR(200) NULL,
    [IngredientWeightGramms] DECIMAL(19,4) NULL,
    [IngredientRetentionFactor] DECIMAL(19,4) NULL,
    PRIMARY KEY ([RecipeFoodID], [IngredientID])
)
GO
CREATE TABLE IF NOT EXISTS [Report] (
    [ReportID] INT NOT NULL AUTO_INCREMENT,
    [ReportGroupID] INT NOT NULL DEFAULT 0,
    [ReportName] VARCHAR(50) NOT NULL,
    [ReportFileName] VARCHAR(50) NOT NULL,
    [ReportOrder] TINYINT UNSIGNED NULL,
    [TopMargin] VARCHAR(50) NULL,
    [LeftMargin] VARCHAR(50) NULL,
    [RightMargin] VARCHAR(50) NULL,
    [BottomMargin] VARCHAR(50) NULL,
    [PrinterType] VARCHAR(50) NULL,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    [DateSingle] TINYINT(1) NOT NULL DEFAULT 0,
    [DateRange] TINYINT(1) NOT NULL DEFAULT 0,
    [Student] TINYINT(1) NOT NULL DEFAULT 0,
    [StockTake] TINYINT(1) NOT NULL DEFAULT 0,
    [StockTakeRange] TINYINT(1) NOT NULL DEFAULT 0,
    [ShopID] TINYINT(1) NOT NULL DEFAULT 0,
    [MenuCategoryID] TINYINT(1) NOT NULL DEFAULT 0,
    [MenuSubCategoryID] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([ReportID])
)
GO
CREATE TABLE IF NOT EXISTS [ReportGroup] (
    [ReportGroupID] INT NOT NULL AUTO_INCREMENT,
    [ReportGroupName] VARCHAR(50) NOT NULL,
    [IsActive] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([ReportGroupID])
)
GO
CREATE TABLE IF NOT EXISTS [School] (
    [SchoolID] INT NOT NULL,
    [MMIdentity] VARCHAR(50) NULL,
    [SchoolName] VARCHAR(100) NOT NULL,
    [SchoolLogo] LONGBLOB NULL,
    [Address1] VARCHAR(50) NULL,
    [Address2] VARCHAR(50) NULL,
    [Address3] VARCHAR(50) NULL,
    [PostCode] INT NULL,
    [State] VARCHAR(3) NULL,
    [SchoolContactName] VARCHAR(50) NULL,
    [SchoolContactPhone] VARCHAR(50) NULL,
    [SchoolContactFax] VARCHAR(50) NULL,
    [SchoolContactEmail] VARCHAR(100) NULL,
    [CanteenContactName] VARCHAR(50) NULL,
    [CanteenContactPhone] VARCHAR(50) NULL,
    [CanteenContactFax] VARCHAR(50) NULL,
    [CanteenContactEmail] VARCHAR(100) NULL,
    [CanteenRules] TEXT NULL,
    [AllowOrdersPastEndOfTerm] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolParkPreorders] TINYINT(1) NOT NULL DEFAULT 0,
    [AllowOrders] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [StartOrdersDT] DATETIME(3) NULL,
    [StopOrdersDT] DATETIME(3) NULL,
    [OrderCutoffTime] DATETIME(3) NULL,
    [LastStudentUpdateDT] DATETIME(3) NOT NULL,
    [AcctAdjFee] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [CashAdjFee] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [MenuPriceAdj] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [MySchoolText] TEXT NULL,
    [AccFeePerTerm] DECIMAL(19,4) NULL,
    PRIMARY KEY ([SchoolID])
)
GO
CREATE TABLE IF NOT EXISTS [SchoolCalendar] (
    [CalendarDate] DATETIME(3) NOT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsSchoolDay] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [TransferDT] DATETIME(3) NULL,
    PRIMARY KEY ([CalendarDate])
)
GO
CREATE TABLE IF NOT EXISTS [SchoolHoliday] (
    [SchoolHolidayID] INT NOT NULL AUTO_INCREMENT,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [HolidayName] VARCHAR(50) NOT NULL,
    [StartDT] DATETIME(3) NOT NULL,
    [EndDT] DATETIME(3) NOT NULL,
    PRIMARY KEY ([SchoolHolidayID])
)
GO
CREATE TABLE IF NOT EXISTS [Shop] (
    [ShopID] INT NOT NULL AUTO_INCREMENT,
    [ShopDesc] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([ShopID])
)
GO
CREATE TABLE IF NOT EXISTS [StockItem] (
    [StockItemID] INT NOT NULL AUTO_INCREMENT,
    [StockItemGroupID] INT NOT NULL DEFAULT 0,
    [PrefSupplierID] INT NOT NULL DEFAULT 0,
    [ItemCode] VARCHAR(12) NOT NULL,
    [UPC] VARCHAR(12) NULL,
    [ItemDescription] VARCHAR(60) NOT NULL,
    [ItemUnitsTypeID] INT NOT NULL DEFAULT 0,
    [QtyOnHand] INT NOT NULL DEFAULT 0,
    [ItemCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ItemCostGST] DECIMAL(19,4) NULL,
    [PortionUnitsTypeID] INT NULL,
    [PortionQty] INT NULL,
    [PortionCost] DECIMAL(19,4) NULL,
    [PortionCostGST] DECIMAL(19,4) NULL,
    [NumberOfPortions] INT NULL,
    [NutrientFat] DECIMAL(19,4) NULL,
    [NutrientSugar] DECIMAL(19,4) NULL,
    [NutrientSodium] DECIMAL(19,4) NULL,
    [NutrientEnergy] DECIMAL(19,4) NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [ItemQty] INT NULL,
    [BulkQty] INT NULL,
    [BulkCost] DECIMAL(19,4) NULL,
    [BulkCostGST] DECIMAL(19,4) NULL,
    PRIMARY KEY ([StockItemID]),
    KEY [IX_StockItem_StockItemGroupID] ([StockItemGroupID])
)
GO
CREATE TABLE IF NOT EXISTS [StockItemGroup] (
    [ItemGroupID] INT NOT NULL AUTO_INCREMENT,
    [ItemGroupName] VARCHAR(50) NOT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([ItemGroupID])
)
GO
CREATE TABLE IF NOT EXISTS [StockTake] (
    [StockTakeID] INT NOT NULL AUTO_INCREMENT,
    [StockTakeDT] DATETIME(3) NOT NULL,
    [Notes] TEXT NULL,
    [ShopID] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([StockTakeID])
)
GO
CREATE TABLE IF NOT EXISTS [StockTakeDet] (
    [StockTakeDetID] INT NOT NULL AUTO_INCREMENT,
    [StockTakeID] INT NOT NULL DEFAULT 0,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [ItemCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [QtyOnHand] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [StockValue] DECIMAL(19,4) NULL,
    PRIMARY KEY ([StockTakeDetID]),
    KEY [IX_StockTakeDet_StockTakeID] ([StockTakeID])
)
GO
CREATE TABLE IF NOT EXISTS [Student] (
    [StudentID] INT NOT NULL AUTO_INCREMENT,
    [StudentCode] VARCHAR(50) NULL,
    [SchoolLibraryCode] VARCHAR(50) NULL,
    [SchoolStudentCode] VARCHAR(50) NULL,
    [FirstName] VARCHAR(50) NULL,
    [Surname] VARCHAR(50) NULL,
    [ClassID] INT NULL,
    [DOB] DATETIME(3) NULL,
    [Gender] VARCHAR(10) NULL,
    [EmergencyContact] VARCHAR(100) NULL,
    [EmergencyContactPhone] VARCHAR(50) NULL,
    [Allergy] VARCHAR(500) NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [WebStudentID] INT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [SSI] TINYINT(1) NOT NULL DEFAULT 0,
    [TransferDT] DATETIME(3) NULL,
    [SchoolStudentNumber] VARCHAR(50) NULL,
    [SchoolFamilyNumber] VARCHAR(50) NULL,
    PRIMARY KEY ([StudentID]),
    KEY [IX_Student_ClassID] ([ClassID]),
    KEY [IX_Student_StudentCode] ([StudentCode]),
    KEY [IX_Student_SchoolStudentCode] ([SchoolStudentCode]),
    KEY [IX_Student_WebStudentID] ([WebStudentID])
)
GO
CREATE TABLE IF NOT EXISTS [StudentAccount] (
    [AccountID] INT NOT NULL,
    [StudentID] INT NOT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([AccountID], [StudentID]),
    KEY [IX_StudentAccount_StudentID] ([StudentID])
)
GO
CREATE TABLE IF NOT EXISTS [StudentAllergy] (
    [AllergyDetID] INT NOT NULL AUTO_INCREMENT,
    [StudentID] INT NOT NULL DEFAULT 0,
    [AllergenID] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([AllergyDetID]),
    KEY [IX_StudentAllergy_StudentID] ([StudentID])
)
GO
CREATE TABLE IF NOT EXISTS [StudentBannedItems] (
    [StudentBannedItemID] INT NOT NULL AUTO_INCREMENT,
    [WebBannedItemID] INT NULL,
    [StudentID] INT NOT NULL DEFAULT 0,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([StudentBannedItemID]),
    KEY [IX_StudentBannedItems_StudentID] ([StudentID])
)
GO
CREATE TABLE IF NOT EXISTS [StudentCardHistory] (
    [StudentCardHistoryID] INT NOT NULL AUTO_INCREMENT,
    [StudentID] INT NOT NULL DEFAULT 0,
    [SchoolStudentCode] VARCHAR(50) NULL,
    [PaymentForCard] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([StudentCardHistoryID]),
    KEY [IX_StudentCardHistory_StudentID] ([StudentID])
)
GO
CREATE TABLE IF NOT EXISTS [StudentDet] (
    [StudentDetID] INT NOT NULL AUTO_INCREMENT,
    [StudentID] INT NOT NULL DEFAULT 0,
    [Photo] LONGBLOB NULL,
    [SnackAmount] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [IsSnackMon] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSnackTue] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSnackWed] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSnackThu] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSnackFri] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSnackSat] TINYINT(1) NOT NULL DEFAULT 0,
    [IsSnackSun] TINYINT(1) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [WebStudentDetID] INT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [IsSnackWeek] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([StudentDetID]),
    KEY [IX_StudentDet_StudentID] ([StudentID])
)
GO
CREATE TABLE IF NOT EXISTS [Supplier] (
    [SupplierID] INT NOT NULL AUTO_INCREMENT,
    [SupplierName] VARCHAR(100) NOT NULL,
    [SupplierABN] VARCHAR(20) NULL,
    [SupplierACN] VARCHAR(20) NULL,
    [Phone] VARCHAR(50) NULL,
    [Fax] VARCHAR(50) NULL,
    [EMail] VARCHAR(100) NULL,
    [Address1] VARCHAR(200) NULL,
    [City1] VARCHAR(50) NULL,
    [State1] VARCHAR(50) NULL,
    [PCode1] VARCHAR(10) NULL,
    [ContactTitle1] VARCHAR(20) NULL,
    [ContactFirstName1] VARCHAR(50) NULL,
    [ContactSurname1] VARCHAR(50) NULL,
    [ContactPhone1] VARCHAR(50) NULL,
    [ContactFax1] VARCHAR(50) NULL,
    [ContactEMail1] VARCHAR(100) NULL,
    [ContactMobile1] VARCHAR(50) NULL,
    [PaymentTermsID] INT NULL,
    [Notes] TEXT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY ([SupplierID])
)
GO
CREATE TABLE IF NOT EXISTS [SupplierAddress] (
    [SupplierIddressID] INT NOT NULL AUTO_INCREMENT,
    [AddressTypeID] INT NOT NULL DEFAULT 0,
    [SupplierID] INT NOT NULL DEFAULT 0,
    [AddressID] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([SupplierIddressID])
)
GO
CREATE TABLE IF NOT EXISTS [SupplierContact] (
    [SupplierContactID] INT NOT NULL AUTO_INCREMENT,
    [SupplierID] INT NOT NULL DEFAULT 0,
    [ContactTitle] VARCHAR(20) NULL,
    [ContactFirstName] VARCHAR(50) NULL,
    [ContactSurname] VARCHAR(50) NULL,
    [ContactPhone] VARCHAR(50) NULL,
    [ContactFax] VARCHAR(50) NULL,
    [ContactEMail] VARCHAR(100) NULL,
    [ContactMobile] VARCHAR(50) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([SupplierContactID])
)
GO
CREATE TABLE IF NOT EXISTS [SupplierMenuItemDet] (
    [SupplierMenuItemDetId] INT NOT NULL AUTO_INCREMENT,
    [SupplierID] INT NOT NULL DEFAULT 0,
    [MenuItemID] INT NOT NULL DEFAULT 0,
    [ProductCode] VARCHAR(50) NULL,
    [UPC] VARCHAR(50) NULL,
    PRIMARY KEY ([SupplierMenuItemDetId]),
    KEY [IX_SupplierMenuItemDet_MenuItemID] ([MenuItemID])
)
GO
CREATE TABLE IF NOT EXISTS [SupplierStockItemDet] (
    [SupplierStockItemDetId] INT NOT NULL AUTO_INCREMENT,
    [SupplierID] INT NOT NULL DEFAULT 0,
    [StockItemID] INT NOT NULL DEFAULT 0,
    [SupplierItemCode] VARCHAR(50) NULL,
    [UPC] VARCHAR(50) NULL,
    [BulkUnitTypeID] INT NULL,
    [BulkQty] DECIMAL(19,4) NULL,
    [BulkCost] DECIMAL(19,4) NULL,
    [BulkGST] DECIMAL(19,4) NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([SupplierStockItemDetId]),
    KEY [IX_SupplierStockItemDet_StockItemID] ([StockItemID])
)
GO
CREATE TABLE IF NOT EXISTS [sysdiagrams] (
    [name] VARCHAR(128) NOT NULL,
    [principal_id] INT NOT NULL DEFAULT 0,
    [diagram_id] INT NOT NULL AUTO_INCREMENT,
    [version] INT NULL,
    [definition] LONGBLOB NULL,
    PRIMARY KEY ([diagram_id])
)
GO
CREATE TABLE IF NOT EXISTS [SystemUser] (
    [SystemUserID] INT NOT NULL AUTO_INCREMENT,
    [SystemUserTypeID] INT NOT NULL DEFAULT 0,
    [UserName] VARCHAR(50) NOT NULL,
    [UserPassword] VARCHAR(50) NOT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([SystemUserID]),
    KEY [IX_SystemUser_UserName] ([UserName])
)
GO
CREATE TABLE IF NOT EXISTS [SystemUserType] (
    [SystemUserTypeID] INT NOT NULL,
    [SystemUserTypeDesc] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([SystemUserTypeID])
)
GO
CREATE TABLE IF NOT EXISTS [TabMenuItem] (
    [TabID] INT NOT NULL,
    [ShopID] INT NOT NULL,
    [MenuItemID] INT NOT NULL,
    [Row] INT NOT NULL,
    [Col] INT NOT NULL,
    PRIMARY KEY ([TabID], [ShopID], [MenuItemID], [Row], [Col])
)
GO
CREATE TABLE IF NOT EXISTS [UnitsType] (
    [UnitTypeID] INT NOT NULL AUTO_INCREMENT,
    [UnitTypeCode] VARCHAR(10) NOT NULL,
    [UnitTypeDesc] VARCHAR(50) NULL,
    [FatUnitRatio] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [SugarUnitRatio] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [SodiumUnitRatio] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [EnergyUnitRatio] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NOT NULL,
    PRIMARY KEY ([UnitTypeID])
)
GO
CREATE TABLE IF NOT EXISTS [Volunteer] (
    [VolunteerID] INT NOT NULL AUTO_INCREMENT,
    [FirstName] VARCHAR(50) NULL,
    [Surname] VARCHAR(50) NULL,
    [Contact] VARCHAR(100) NULL,
    [IsMon] TINYINT(1) NOT NULL DEFAULT 0,
    [IsTue] TINYINT(1) NOT NULL DEFAULT 0,
    [IsWed] TINYINT(1) NOT NULL DEFAULT 0,
    [IsThu] TINYINT(1) NOT NULL DEFAULT 0,
    [IsFri] TINYINT(1) NOT NULL DEFAULT 0,
    [Notes] TEXT NULL,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [IsDeleted] TINYINT(1) NOT NULL DEFAULT 0,
    [ULU] VARCHAR(50) NOT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    PRIMARY KEY ([VolunteerID])
)
GO
CREATE TABLE IF NOT EXISTS [VolunteerRoster] (
    [RosterID] INT NOT NULL AUTO_INCREMENT,
    [RosterDT] DATETIME(3) NOT NULL,
    [VolunteerID] INT NOT NULL DEFAULT 0,
    PRIMARY KEY ([RosterID]),
    KEY [IX_VolunteerRoster_RosterDT] ([RosterDT])
)
GO
CREATE TABLE IF NOT EXISTS [EFTPOSTransaction] (
    [EFTPOSTransactionID] INT NOT NULL AUTO_INCREMENT,
    [TransactionTypeID] INT NOT NULL DEFAULT 0,
    [StudentID] INT NOT NULL DEFAULT 0,
    [AccountID] INT NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [SystemUserID] INT NOT NULL DEFAULT 0,
    [MealPeriodID] INT NOT NULL DEFAULT 0,
    [TenderedAmt] DECIMAL(19,4) NULL,
    [ChangeAmt] DECIMAL(19,4) NULL,
    [OrderID] INT NULL,
    [POSID] VARCHAR(50) NULL,
    [ServeDT] DATETIME(3) NULL,
    [ShopID] INT NOT NULL DEFAULT 0,
    [CashOrderStatus] VARCHAR(50) NULL,
    [PaymentType] VARCHAR(10) NULL,
    [TransactionRef] VARCHAR(16) NULL,
    [SessionID] VARCHAR(32) NULL,
    [TransactionStatus] VARCHAR(50) NOT NULL,
    [RefTransactionID] INT NULL,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NULL,
    PRIMARY KEY ([EFTPOSTransactionID]),
    KEY [IX_EFTPOSTransaction_TransactionStatus] ([TransactionStatus])
)
GO
CREATE TABLE IF NOT EXISTS [EFTPOSTransactionDet] (
    [EFTPOSTransactionDetID] INT NOT NULL AUTO_INCREMENT,
    [EFTPOSTransactionID] INT NOT NULL,
    [AccountID] INT NOT NULL DEFAULT 0,
    [StudentID] INT NOT NULL DEFAULT 0,
    [OrderID] INT NOT NULL DEFAULT 0,
    [OrderDetID] INT NOT NULL DEFAULT 0,
    [ItemID] INT NOT NULL DEFAULT 0,
    [Qty] INT NOT NULL DEFAULT 0,
    [ItemAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ACFeeAmt] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [ItemCost] DECIMAL(19,4) NOT NULL DEFAULT 0,
    [IsPartOfMeal] TINYINT(1) NOT NULL DEFAULT 0,
    [RefTransactionDetID] INT NULL,
    [QtyReversed] INT NOT NULL DEFAULT 0,
    [SchoolID] INT NOT NULL DEFAULT 0,
    [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    [ULU] VARCHAR(50) NULL,
    PRIMARY KEY ([EFTPOSTransactionDetID]),
    KEY [IX_EFTPOSTransactionDet_EFTPOSTransactionID] ([EFTPOSTransactionID])
)
GO
CREATE TABLE IF NOT EXISTS [GSTRate] (
    [GstRateId] INT NOT NULL AUTO_INCREMENT,
    [GstRate] DECIMAL(19,4) NOT NULL DEFAULT 0,
    PRIMARY KEY ([GstRateId])
)
GO
CREATE OR REPLACE VIEW [vMenuItem] AS
SELECT mc.[MenuCategoryDesc], mi.[ItemDescription], mi.[ItemAmount], mi.[IsActive], mi.[IsMeal],
       md.[IsAllWeek], md.[IsMon], md.[IsTue], md.[IsWed], md.[IsThu], md.[IsFri], md.[IsSat], md.[IsSun],
       md.[IsAllMealPeriods], md.[IsBreakfast], md.[IsRecess], md.[IsLunch], md.[IsOther],
       fhc.[FoodHealthCategoryName], md.[MinOrderQty], md.[OutOfStock], md.[MaxDailyOrderQty]
FROM [MenuItem] mi
INNER JOIN [MenuCategory] mc ON mc.[MenuCategoryID] = mi.[MenuCategoryID]
INNER JOIN [MenuItemDet] md ON md.[MenuItemID] = mi.[MenuItemID]
INNER JOIN [FoodHealthCategory] fhc ON fhc.[FoodHealthCategoryID] = mi.[FoodHealthCategoryID]
WHERE mi.[IsDeleted] = 0
GO
CREATE OR REPLACE FUNCTION fDateOnly(p_Date DATETIME(3)) RETURNS DATETIME(3)
DETERMINISTIC
RETURN CAST(CAST(p_Date AS DATE) AS DATETIME(3))
GO
CREATE OR REPLACE FUNCTION fBit(p_Value INT) RETURNS TINYINT(1)
DETERMINISTIC
RETURN CASE WHEN p_Value IS NULL THEN NULL WHEN p_Value <> 0 THEN 1 ELSE 0 END
GO
-- Columns the procedures need beyond the entity model, added to tables made by an earlier version.
ALTER TABLE [MenuCategory]
    ADD COLUMN IF NOT EXISTS [PrintLabels] TINYINT(1) NOT NULL DEFAULT 0
GO
ALTER TABLE [MenuItem]
    ADD COLUMN IF NOT EXISTS [MenuItemCode] VARCHAR(50) NULL
GO
ALTER TABLE [MenuItemDet]
    ADD COLUMN IF NOT EXISTS [MealPeriod1_POS] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod2_POS] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod3_POS] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod4_POS] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod1_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod2_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod3_WEB] TINYINT(1) NOT NULL DEFAULT 0,
    ADD COLUMN IF NOT EXISTS [MealPeriod4_WEB] TINYINT(1) NOT NULL DEFAULT 0
GO
ALTER TABLE [POSDevice]
    ADD COLUMN IF NOT EXISTS [POSID] VARCHAR(50) NULL,
    ADD COLUMN IF NOT EXISTS [DeviceComPort] VARCHAR(50) NULL,
    ADD COLUMN IF NOT EXISTS [DeviceBaudRate] INT NULL,
    ADD COLUMN IF NOT EXISTS [DeviceDataBits] INT NULL,
    ADD COLUMN IF NOT EXISTS [DeviceParity] INT NULL,
    ADD COLUMN IF NOT EXISTS [DeviceStopBits] INT NULL,
    ADD COLUMN IF NOT EXISTS [DLU] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3),
    ADD COLUMN IF NOT EXISTS [ULU] VARCHAR(50) NULL
GO
ALTER TABLE [POSTransaction]
    ADD COLUMN IF NOT EXISTS [TransactionRef] VARCHAR(16) NULL
GO
ALTER TABLE [ProcessLog]
    ADD COLUMN IF NOT EXISTS [LogDT] DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP(3)
GO
ALTER TABLE [PurchaseOrder]
    ADD COLUMN IF NOT EXISTS [FreightGstAmt] DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS [TotalFreightAmt] DECIMAL(19,4) NULL
GO
ALTER TABLE [StockItem]
    ADD COLUMN IF NOT EXISTS [ItemQty] INT NULL,
    ADD COLUMN IF NOT EXISTS [BulkQty] INT NULL,
    ADD COLUMN IF NOT EXISTS [BulkCost] DECIMAL(19,4) NULL,
    ADD COLUMN IF NOT EXISTS [BulkCostGST] DECIMAL(19,4) NULL
GO
ALTER TABLE [StockTakeDet]
    ADD COLUMN IF NOT EXISTS [StockValue] DECIMAL(19,4) NULL
GO
-- SQL Server's old catalog views, as the program's version check reads them
-- (SELECT count(*) FROM sysobjects, syscolumns WHERE ... name = 'DBVersion' ...).
CREATE OR REPLACE VIEW [sysobjects] AS
SELECT CRC32(LOWER(t.TABLE_NAME)) AS id, t.TABLE_NAME AS name,
       CASE WHEN t.TABLE_TYPE = 'VIEW' THEN 'V' ELSE 'U' END AS xtype
FROM information_schema.TABLES t
WHERE t.TABLE_SCHEMA = DATABASE()
GO
CREATE OR REPLACE VIEW [syscolumns] AS
SELECT CRC32(LOWER(c.TABLE_NAME)) AS id, c.COLUMN_NAME AS name, c.ORDINAL_POSITION AS colid
FROM information_schema.COLUMNS c
WHERE c.TABLE_SCHEMA = DATABASE()
GO
-- One row per live menu item with the columns the menu-item procedures return (all but
-- ShowActive, which depends on the day asked for) and the ones they filter and sort on.
CREATE OR REPLACE VIEW [vMenuItemRow] AS
SELECT c.ShopID, m.MenuItemID, d.MenuItemDetID, m.MenuCategoryID, m.MenuSubCategoryID,
       sc.MenuSubCategoryName, c.MenuCategorySequence, c.MenuTabID, m.ItemDescription, m.ItemBtnDesc,
       m.ItemBtnOrder, m.ItemAmount, m.ItemCost, m.IsActive, m.IsFavourite,
       d.IsAllWeek, d.IsMon, d.IsTue, d.IsWed, d.IsThu, d.IsFri, d.IsSat, d.IsSun, d.IsAllMealPeriods,
       d.MealPeriod1_POS, d.MealPeriod2_POS, d.MealPeriod3_POS, d.MealPeriod4_POS,
       d.MealPeriod1_WEB, d.MealPeriod2_WEB, d.MealPeriod3_WEB, d.MealPeriod4_WEB, d.IsShowOnWeb,
       COALESCE(NULLIF(TRIM(d.BackColour), ''), c.BackColour, '') AS BackColour,
       COALESCE(NULLIF(TRIM(d.ForeColour), ''), c.ForeColour, '') AS ForeColour,
       c.MenuBtnWidth, c.MenuBtnHeight,
       c.AcctAdjFee, m.SchoolGLSubAccNumber, d.MinOrderQty, d.OutOfStock, d.MaxDailyOrderQty,
       COALESCE(CASE WHEN sc.OverrideCatColours = 1 THEN NULLIF(sc.BackColour, '') END,
                NULLIF(TRIM(d.BackColour), ''), c.BackColour, '') AS SubCatBackColour,
       COALESCE(CASE WHEN sc.OverrideCatColours = 1 THEN NULLIF(sc.ForeColour, '') END,
                NULLIF(TRIM(d.ForeColour), ''), c.ForeColour, '') AS SubCatForeColour,
       m.MenuItemCode, c.MenuCategoryDesc, IFNULL(sc.MenuSubCategorySequence, 0) AS MenuSubCategorySequence
  FROM MenuItem m
  JOIN MenuItemDet d ON d.MenuItemDetID = (SELECT MIN(d2.MenuItemDetID) FROM MenuItemDet d2 WHERE d2.MenuItemID = m.MenuItemID)
  JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
  LEFT JOIN MenuSubCategory sc ON sc.MenuSubCategoryID = m.MenuSubCategoryID
 WHERE m.IsDeleted = 0 AND c.IsDeleted = 0
GO
-- Whether an item with these weekday flags is on sale on the date's weekday.
CREATE OR REPLACE FUNCTION fIsOnDay(p_Date DATETIME(3), p_IsAllWeek INT, p_IsMon INT, p_IsTue INT, p_IsWed INT,
    p_IsThu INT, p_IsFri INT, p_IsSat INT, p_IsSun INT) RETURNS TINYINT(1)
DETERMINISTIC
RETURN p_IsAllWeek = 1 OR CASE DAYOFWEEK(p_Date) WHEN 1 THEN p_IsSun WHEN 2 THEN p_IsMon WHEN 3 THEN p_IsTue
           WHEN 4 THEN p_IsWed WHEN 5 THEN p_IsThu WHEN 6 THEN p_IsFri ELSE p_IsSat END = 1
GO
