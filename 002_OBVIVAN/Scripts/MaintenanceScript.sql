-- OBVIVAN database maintenance: refreshes the index statistics of every table so the optimiser
-- keeps choosing good plans. MariaDB dialect under sql_mode=MSSQL, batches separated by GO lines.
-- Safe to run at any time; it changes no data.
ANALYZE TABLE [Account]
GO
ANALYZE TABLE [AccountTransaction]
GO
ANALYZE TABLE [AccountTransactionType]
GO
ANALYZE TABLE [AccountTransactionTypeGroup]
GO
ANALYZE TABLE [Address]
GO
ANALYZE TABLE [AddressType]
GO
ANALYZE TABLE [Allergen]
GO
ANALYZE TABLE [Business]
GO
ANALYZE TABLE [Class]
GO
ANALYZE TABLE [Config]
GO
ANALYZE TABLE [DBVersion]
GO
ANALYZE TABLE [EntityAddressDet]
GO
ANALYZE TABLE [FavTab]
GO
ANALYZE TABLE [FavTabMenuItem]
GO
ANALYZE TABLE [Food]
GO
ANALYZE TABLE [FoodHealthCategory]
GO
ANALYZE TABLE [GoodsReceivedNote]
GO
ANALYZE TABLE [GoodsReceivedNoteDet]
GO
ANALYZE TABLE [InventoryItemDet]
GO
ANALYZE TABLE [InventoryItemHistory]
GO
ANALYZE TABLE [InventoryItemHistoryType]
GO
ANALYZE TABLE [Invoice]
GO
ANALYZE TABLE [InvoiceDet]
GO
ANALYZE TABLE [MealPeriod]
GO
ANALYZE TABLE [MenuCategory]
GO
ANALYZE TABLE [MenuCategoryGroup]
GO
ANALYZE TABLE [MenuItem]
GO
ANALYZE TABLE [MenuItemAllergen]
GO
ANALYZE TABLE [MenuItemArchive]
GO
ANALYZE TABLE [MenuItemDet]
GO
ANALYZE TABLE [MenuItemHistory]
GO
ANALYZE TABLE [MenuItemNutritionalDet]
GO
ANALYZE TABLE [MenuMealDet]
GO
ANALYZE TABLE [MenuNutritionalItem]
GO
ANALYZE TABLE [MenuStockDet]
GO
ANALYZE TABLE [MenuSubCategory]
GO
ANALYZE TABLE [MenuTab]
GO
ANALYZE TABLE [Notice]
GO
ANALYZE TABLE [Order]
GO
ANALYZE TABLE [OrderDet]
GO
ANALYZE TABLE [PaymentTerms]
GO
ANALYZE TABLE [POSDevice]
GO
ANALYZE TABLE [POSTransaction]
GO
ANALYZE TABLE [POSTransactionDet]
GO
ANALYZE TABLE [POSTransactionType]
GO
ANALYZE TABLE [ProcessLog]
GO
ANALYZE TABLE [PurchaseOrder]
GO
ANALYZE TABLE [PurchaseOrderDet]
GO
ANALYZE TABLE [PurchaseOrderStatus]
GO
ANALYZE TABLE [Recipe]
GO
ANALYZE TABLE [Report]
GO
ANALYZE TABLE [ReportGroup]
GO
ANALYZE TABLE [School]
GO
ANALYZE TABLE [SchoolCalendar]
GO
ANALYZE TABLE [SchoolHoliday]
GO
ANALYZE TABLE [Shop]
GO
ANALYZE TABLE [StockItem]
GO
ANALYZE TABLE [StockItemGroup]
GO
ANALYZE TABLE [StockTake]
GO
ANALYZE TABLE [StockTakeDet]
GO
ANALYZE TABLE [Student]
GO
ANALYZE TABLE [StudentAccount]
GO
ANALYZE TABLE [StudentAllergy]
GO
ANALYZE TABLE [StudentBannedItems]
GO
ANALYZE TABLE [StudentCardHistory]
GO
ANALYZE TABLE [StudentDet]
GO
ANALYZE TABLE [Supplier]
GO
ANALYZE TABLE [SupplierAddress]
GO
ANALYZE TABLE [SupplierContact]
GO
ANALYZE TABLE [SupplierMenuItemDet]
GO
ANALYZE TABLE [SupplierStockItemDet]
GO
ANALYZE TABLE [sysdiagrams]
GO
ANALYZE TABLE [SystemUser]
GO
ANALYZE TABLE [SystemUserType]
GO
ANALYZE TABLE [TabMenuItem]
GO
ANALYZE TABLE [UnitsType]
GO
ANALYZE TABLE [Volunteer]
GO
ANALYZE TABLE [VolunteerRoster]
GO
ANALYZE TABLE [EFTPOSTransaction]
GO
ANALYZE TABLE [EFTPOSTransactionDet]
GO
ANALYZE TABLE [GSTRate]
GO
