-- OBVIVAN database, part 4: the first rows the program needs to start and to be used.
-- Fixed lookup rows whose ids the code's enums name, the school, the first administrator and the
-- database version. No business data. Safe to run again: rows are only added when missing, and
-- rows the users have changed since are left as they are.
-- First administrator: user name "admin", password "admin" (stored as the lowercase hex MD5 of
-- the lower-cased password, which is how CUser checks it). Change it after the first login.

-- Database version: the application version this schema belongs to.
INSERT INTO [DBVersion] ([DBVersionCode], [DBVersionDate], [ULU], [DLU])
SELECT '1.0.0.0', NOW(3), 'SYSTEM', NOW(3) FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM [DBVersion] WHERE [DBVersionCode] = '1.0.0.0')
GO
-- The school (spGetSchoolDetails reads the first row). Renamed through the school settings.
INSERT IGNORE INTO [School] ([SchoolID], [SchoolName], [Address1], [PostCode], [State],
    [AllowOrdersPastEndOfTerm], [SchoolParkPreorders], [AllowOrders], [DLU], [ULU],
    [OrderCutoffTime], [LastStudentUpdateDT], [AcctAdjFee], [CashAdjFee], [MenuPriceAdj], [AccFeePerTerm],
    [StartOrdersDT], [StopOrdersDT])
SELECT 1, 'Demo School', '', 2000, 'NSW', 0, 0, 1, NOW(3), 'SYSTEM',
    '1900-01-01 09:30:00', '1900-01-01 00:00:00', 0, 0, 0, 0, CURDATE(), CURDATE() + INTERVAL 1 YEAR FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM [School])
GO
-- Shops (CShop.enShops: 1 Canteen, 2 SchoolShop; 0 AllShops has no row).
INSERT IGNORE INTO [Shop] ([ShopID], [ShopDesc]) VALUES (1, 'Canteen'), (2, 'School Shop')
GO
-- Menu tabs: the sale screen shows five tabs per shop, the first being the favourites.
INSERT IGNORE INTO [MenuTab] ([MenuTabID], [ShopID], [MenuTabLabel], [ShowPrice]) VALUES
    (1, 1, 'Favourites', 1), (2, 1, 'Food', 1), (3, 1, 'Drinks', 1), (4, 1, 'Snacks', 1), (5, 1, 'Other', 1),
    (1, 2, 'Favourites', 1), (2, 2, 'Uniforms', 1), (3, 2, 'Stationery', 1), (4, 2, 'Books', 1), (5, 2, 'Other', 1)
GO
-- Meal periods (CMealPeriod.enMealPeriod 1..4; 0 AllDay has no row). Only the time of day counts.
INSERT IGNORE INTO [MealPeriod] ([MealPeriodID], [MealPeriodName], [MealPeriodStartTime], [MealPeriodEndTime],
    [CanOrder], [IsActive], [SchoolID], [DLU], [ULU]) VALUES
    (1, 'Breakfast', '1900-01-01 06:00:00', '1900-01-01 09:30:00', 1, 1, 1, NOW(3), 'SYSTEM'),
    (2, 'Recess', '1900-01-01 09:30:00', '1900-01-01 11:30:00', 1, 1, 1, NOW(3), 'SYSTEM'),
    (3, 'Lunch', '1900-01-01 11:30:00', '1900-01-01 14:00:00', 1, 1, 1, NOW(3), 'SYSTEM'),
    (4, 'Other', '1900-01-01 14:00:00', '1900-01-01 23:59:00', 0, 1, 1, NOW(3), 'SYSTEM')
GO
-- System user types (CUserType.enSystemUserType).
INSERT IGNORE INTO [SystemUserType] ([SystemUserTypeID], [SystemUserTypeDesc]) VALUES
    (1, 'Administrator'), (2, 'Cashier'), (3, 'Superuser'), (4, 'Kiosk')
GO
-- First administrator, only while there is no user at all: admin / admin.
INSERT INTO [SystemUser] ([SystemUserTypeID], [UserName], [UserPassword], [SchoolID], [IsDeleted], [ULU], [DLU])
SELECT 1, 'admin', '21232f297a57a5a743894a0e4a801fc3', 1, 0, 'SYSTEM', NOW(3) FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM [SystemUser])
GO
-- Transaction types (CTransaction.EnTransactionType).
INSERT IGNORE INTO [POSTransactionType] ([TransactionTypeID], [TransactionTypeDesc], [TransactionTypeShortDesc], [DLU], [ULU]) VALUES
    (1, 'AC ADJUST', 'AC ADJ', NOW(3), 'SYSTEM'),
    (2, 'CASH SALE', 'CASH', NOW(3), 'SYSTEM'),
    (4, 'AC ORDER', 'AC ORD', NOW(3), 'SYSTEM'),
    (7, 'AC SALE', 'AC SALE', NOW(3), 'SYSTEM'),
    (8, 'CASH STUDENT', 'CASH STU', NOW(3), 'SYSTEM'),
    (9, 'AC CLOSE', 'AC CLOSE', NOW(3), 'SYSTEM'),
    (10, 'WASTAGE', 'WASTAGE', NOW(3), 'SYSTEM'),
    (11, 'AC TRAN FEE', 'AC FEE', NOW(3), 'SYSTEM'),
    (12, 'CASH ORDER', 'CASH ORD', NOW(3), 'SYSTEM'),
    (13, 'SHOPPING CART ORDER', 'CART ORD', NOW(3), 'SYSTEM'),
    (14, 'ACC KEEP', 'ACC KEEP', NOW(3), 'SYSTEM'),
    (15, 'CARD FEE', 'CARD FEE', NOW(3), 'SYSTEM'),
    (16, 'CREDIT TOPUP', 'TOPUP', NOW(3), 'SYSTEM')
GO
-- Account transaction type groups (CAcctTranTypeGroup.enAccountTranTypeGroup), locked.
INSERT IGNORE INTO [AccountTransactionTypeGroup] ([AccountTransactionTypeGroupID], [AccountTransactionTypeGroupName], [IsDeleted], [IsLocked]) VALUES
    (1, 'Revenue', 0, 1), (2, 'Expense', 0, 1), (3, 'Banking', 0, 1)
GO
-- Locked account transaction types (CAcctTran.EnLockedAccountTransactionType); goods received
-- looks up "Freight Charges" by name.
INSERT IGNORE INTO [AccountTransactionType] ([AccountTransactionTypeID], [AccountTransactionTypeGroupID],
    [AccountTransactionTypeName], [IsDeleted], [IsLocked], [IncludeInStockReports]) VALUES
    (1, 3, 'Cash Banked', 0, 1, 0),
    (2, 3, 'Cash Shortfall', 0, 1, 0),
    (3, 2, 'Food', 0, 1, 1),
    (4, 2, 'Freight Charges', 0, 1, 1),
    (5, 2, 'Stock', 0, 1, 1)
GO
-- Nutritional items (CNutritionalItemDet.enNutritionalItems 1..4); the levels colour the menu.
INSERT IGNORE INTO [MenuNutritionalItem] ([NutiritionalItemID], [NutritionalItemDesc], [Notes], [Units],
    [DLU], [ULU], [OrangeLevel], [RedLevel]) VALUES
    (1, 'Fat', 'Total fat per serve', 'g', NOW(3), 'SYSTEM', 10, 20),
    (2, 'Sugar', 'Total sugars per serve', 'g', NOW(3), 'SYSTEM', 15, 25),
    (3, 'Sodium', 'Sodium per serve', 'mg', NOW(3), 'SYSTEM', 400, 600),
    (4, 'Energy', 'Energy per serve', 'kJ', NOW(3), 'SYSTEM', 600, 1000)
GO
-- Food health categories (traffic lights); every menu item needs one.
INSERT IGNORE INTO [FoodHealthCategory] ([FoodHealthCategoryID], [FoodHealthCategoryName], [DLU], [ULU]) VALUES
    (1, 'Green', NOW(3), 'SYSTEM'), (2, 'Amber', NOW(3), 'SYSTEM'), (3, 'Red', NOW(3), 'SYSTEM')
GO
-- Purchase order statuses: D Draft (the only one that can be deleted), C Completed (closed).
INSERT IGNORE INTO [PurchaseOrderStatus] ([StatusCode], [StatusDesc], [CanCreateRevision], [CanEdit], [CanDelete],
    [CanAddListItem], [CanDeleteListItem], [CanEditListItem]) VALUES
    ('D', 'Draft', 0, 1, 1, 1, 1, 1),
    ('O', 'Ordered', 1, 1, 0, 0, 0, 0),
    ('P', 'Partially Received', 0, 0, 0, 0, 0, 0),
    ('C', 'Completed', 0, 0, 0, 0, 0, 0)
GO
-- Inventory history kinds (InventoryItemHistory.InventoryItemHistoryTypeCode).
INSERT IGNORE INTO [InventoryItemHistoryType] ([InventoryItemHistoryTypeCode], [InventoryItemHistoryTypeDesc], [DLU], [ULU]) VALUES
    ('GRN', 'Goods Received', NOW(3), 'SYSTEM'),
    ('SALE', 'Sale', NOW(3), 'SYSTEM'),
    ('REFUND', 'Refund', NOW(3), 'SYSTEM'),
    ('WASTAGE', 'Wastage', NOW(3), 'SYSTEM'),
    ('ADJUST', 'Adjustment', NOW(3), 'SYSTEM'),
    ('STOCKTAKE', 'Stock Take', NOW(3), 'SYSTEM')
GO
-- GST rates, as percentages (CPurchaseOrder divides by 100).
INSERT IGNORE INTO [GSTRate] ([GstRateId], [GstRate]) VALUES (1, 0), (2, 10)
GO
-- Units stock is counted in.
INSERT IGNORE INTO [UnitsType] ([UnitTypeID], [UnitTypeCode], [UnitTypeDesc], [FatUnitRatio], [SugarUnitRatio],
    [SodiumUnitRatio], [EnergyUnitRatio], [SchoolID], [DLU], [ULU]) VALUES
    (1, 'EA', 'Each', 1, 1, 1, 1, 1, NOW(3), 'SYSTEM'),
    (2, 'G', 'Gram', 1, 1, 1, 1, 1, NOW(3), 'SYSTEM'),
    (3, 'KG', 'Kilogram', 1000, 1000, 1000, 1000, 1, NOW(3), 'SYSTEM'),
    (4, 'ML', 'Millilitre', 1, 1, 1, 1, 1, NOW(3), 'SYSTEM'),
    (5, 'L', 'Litre', 1000, 1000, 1000, 1000, 1, NOW(3), 'SYSTEM'),
    (6, 'PK', 'Pack', 1, 1, 1, 1, 1, NOW(3), 'SYSTEM')
GO
-- Supplier payment terms.
INSERT IGNORE INTO [PaymentTerms] ([PaymentTermsID], [PaymentTermsDesc]) VALUES
    (1, 'Cash on Delivery'), (2, 'Net 7 Days'), (3, 'Net 14 Days'), (4, 'Net 30 Days'), (5, '30 Days End of Month')
GO
-- Address kinds (EntityAddressDet, SupplierAddress).
INSERT IGNORE INTO [AddressType] ([AddressTypeID], [AddressTypeDesc], [DLU], [ULU]) VALUES
    (1, 'Postal', NOW(3), 'SYSTEM'), (2, 'Shipping', NOW(3), 'SYSTEM'), (3, 'Invoice', NOW(3), 'SYSTEM')
GO
-- Configuration the program reads: LastSyncDT (unset until the first web sync) and the account
-- balance above which an account purchase asks for confirmation.
INSERT INTO [Config] ([ConfigKey], [ConfigValueText], [ConfigValueNum], [ConfigValueCurrency], [ConfigValueDT])
SELECT 'LastSyncDT', NULL, NULL, NULL, NULL FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM [Config] WHERE [ConfigKey] = 'LastSyncDT')
GO
INSERT INTO [Config] ([ConfigKey], [ConfigValueText], [ConfigValueNum], [ConfigValueCurrency], [ConfigValueDT])
SELECT 'AccountAlertAmount', NULL, 50, 50, NULL FROM DUAL
WHERE NOT EXISTS (SELECT 1 FROM [Config] WHERE [ConfigKey] = 'AccountAlertAmount')
GO
-- Report groups and the reports CReport.GetReport is asked for. ReportName and ReportFileName
-- both hold the name the code passes; the file is OBVIVAN.Reports.<ReportFileName>.rdlc.
INSERT IGNORE INTO [ReportGroup] ([ReportGroupID], [ReportGroupName], [IsActive]) VALUES
    (1, 'Orders', 1), (2, 'Sales', 1), (3, 'Purchasing', 1)
GO
INSERT IGNORE INTO [Report] ([ReportID], [ReportGroupID], [ReportName], [ReportFileName], [ReportOrder],
    [TopMargin], [LeftMargin], [RightMargin], [BottomMargin], [PrinterType], [IsActive],
    [DateSingle], [DateRange], [Student], [StockTake], [StockTakeRange], [ShopID], [MenuCategoryID], [MenuSubCategoryID]) VALUES
    (1, 1, 'rptOrderLabels', 'rptOrderLabels', 1, '1.5cm', '0.8cm', '0.1cm', '1.0cm', 'LabelPrinter', 1, 1, 0, 0, 0, 0, 1, 0, 0),
    (2, 1, 'rptOrderLabelsByCategory', 'rptOrderLabelsByCategory', 2, '1.5cm', '0.8cm', '0.1cm', '1.0cm', 'LabelPrinter', 1, 1, 0, 0, 0, 0, 1, 0, 0),
    (3, 1, 'rptOrders', 'rptOrders', 3, '1.0cm', '1.0cm', '1.0cm', '1.0cm', 'ReportPrinter', 1, 0, 1, 0, 0, 0, 1, 0, 0),
    (4, 1, 'rptOrdersByMenuItem', 'rptOrdersByMenuItem', 4, '1.0cm', '1.0cm', '1.0cm', '1.0cm', 'ReportPrinter', 1, 0, 1, 0, 0, 0, 1, 0, 0),
    (5, 1, 'rptOrdersTallyByYear', 'rptOrdersTallyByYear', 5, '1.0cm', '1.0cm', '1.0cm', '1.0cm', 'ReportPrinter', 1, 0, 1, 0, 0, 0, 1, 0, 0),
    (6, 3, 'rptPurchaseOrder', 'rptPurchaseOrder', 1, '1.0cm', '1.0cm', '1.0cm', '1.0cm', 'ReportPrinter', 1, 0, 0, 0, 0, 0, 0, 0, 0),
    (7, 2, 'rptSalesReceipt', 'rptSalesReceipt', 1, '0.2cm', '0.2cm', '0.2cm', '0.2cm', 'ReportPrinter', 1, 0, 0, 0, 0, 0, 0, 0, 0),
    (8, 1, 'rptSearchPendingOrder', 'rptSearchPendingOrder', 6, '1.0cm', '0.5cm', '0.5cm', '1.0cm', 'ReportPrinter', 1, 1, 0, 0, 0, 0, 0, 1, 0),
    (9, 1, 'rptStudentOrderAllergies', 'rptStudentOrderAllergies', 7, '1.0cm', '1.0cm', '1.0cm', '1.0cm', 'ReportPrinter', 1, 1, 0, 0, 0, 0, 1, 0, 0)
GO
