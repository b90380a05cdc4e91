-- Script_2.sql: stored procedures of the OBVIVAN database, first half (spCancelOrder .. spGetStockItemsByGroupID).
-- MariaDB dialect under sql_mode=MSSQL; one procedure per batch, batches separated by GO lines.
-- Parameters are p_<Name> for the callers' @<Name>; a parameter a caller may leave out arrives as NULL.

CREATE OR REPLACE PROCEDURE spCancelOrder(p_OrderID INT, p_OperatorName VARCHAR(50))
BEGIN
    -- The order and its lines are cancelled; TransferDT is cleared so the next sync sends the change.
    UPDATE "Order"
       SET Status = 'CANCELLED', TransferDT = NULL, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE OrderID = p_OrderID;
    UPDATE OrderDet
       SET Status = 'CANCELLED', TransferDT = NULL, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE OrderID = p_OrderID;
    SELECT p_OrderID AS OrderID;
END
GO

CREATE OR REPLACE PROCEDURE spCanEditOrder(p_OrderID INT)
BEGIN
    -- A pre-order may still be edited while it is PENDING and nobody has started on it:
    -- no labels printed, not served, and no sale made from it.
    SELECT fBit(EXISTS (
        SELECT 1 FROM "Order" o
         WHERE o.OrderID = p_OrderID
           AND o.Status = 'PENDING'
           AND IFNULL(o.Printed, 0) = 0
           AND o.ActualServedDT IS NULL
           AND NOT EXISTS (SELECT 1 FROM POSTransaction t WHERE t.OrderID = o.OrderID))) AS CanEdit;
END
GO

CREATE OR REPLACE PROCEDURE spCreateBarCodeForMenuItem(p_MenuItemId INT)
BEGIN
    DECLARE v_Code VARCHAR(50);
    DECLARE v_School INT;
    DECLARE v_Try INT DEFAULT 0;
    SELECT NULLIF(TRIM(MenuItemCode), ''), SchoolID INTO v_Code, v_School
      FROM MenuItem WHERE MenuItemID = p_MenuItemId;
    IF v_Code IS NULL AND EXISTS (SELECT 1 FROM MenuItem WHERE MenuItemID = p_MenuItemId) THEN
        -- Code 128 text: 'M' + school (4 digits) + item (6 digits), with a suffix if that is taken.
        SET v_Code = CONCAT('M', LPAD(IFNULL(v_School, 0) MOD 10000, 4, '0'), LPAD(p_MenuItemId, 6, '0'));
        WHILE EXISTS (SELECT 1 FROM MenuItem WHERE MenuItemCode = v_Code AND MenuItemID <> p_MenuItemId) DO
            SET v_Try = v_Try + 1;
            SET v_Code = CONCAT('M', LPAD(IFNULL(v_School, 0) MOD 10000, 4, '0'), LPAD(p_MenuItemId, 6, '0'), v_Try);
        END WHILE;
        UPDATE MenuItem SET MenuItemCode = v_Code WHERE MenuItemID = p_MenuItemId;
    END IF;
    -- One result set always, with no row when there is no code (the caller reads no rows as failure).
    SELECT CAST(v_Code AS CHAR(50)) AS BarCode FROM DUAL WHERE v_Code IS NOT NULL;
END
GO

CREATE OR REPLACE PROCEDURE spCreateEFTPOSTransaction(p_EFTPOSTransactionID INT, p_TransactionTypeID INT, p_StudentID INT,
    p_AccountID INT, p_SchoolID INT, p_SystemUserID INT, p_MealPeriodID INT, p_TenderedAmt DECIMAL(19,4),
    p_ChangeAmt DECIMAL(19,4), p_OrderID INT, p_POSID VARCHAR(50), p_ServeDT DATETIME(3), p_ShopID INT,
    p_CashOrderStatus VARCHAR(50), p_PaymentType VARCHAR(10), p_TransactionRef VARCHAR(16), p_SessionId VARCHAR(32),
    p_TransactionStatus VARCHAR(50), p_OperatorName VARCHAR(50), p_RefTransactionID INT)
BEGIN
    SET p_RefTransactionID = IFNULL(p_RefTransactionID, 0);
    SET p_TransactionStatus = IFNULL(p_TransactionStatus, 'INITIATED');
    IF IFNULL(p_EFTPOSTransactionID, 0) > 0
       AND EXISTS (SELECT 1 FROM EFTPOSTransaction WHERE EFTPOSTransactionID = p_EFTPOSTransactionID) THEN
        UPDATE EFTPOSTransaction
           SET TransactionTypeID = p_TransactionTypeID, StudentID = p_StudentID, AccountID = p_AccountID,
               SchoolID = p_SchoolID, SystemUserID = p_SystemUserID, MealPeriodID = p_MealPeriodID,
               TenderedAmt = p_TenderedAmt, ChangeAmt = p_ChangeAmt, OrderID = p_OrderID, POSID = p_POSID,
               ServeDT = p_ServeDT, ShopID = p_ShopID, CashOrderStatus = p_CashOrderStatus,
               PaymentType = p_PaymentType, TransactionRef = p_TransactionRef, SessionID = p_SessionId,
               TransactionStatus = p_TransactionStatus, RefTransactionID = p_RefTransactionID,
               DLU = NOW(3), ULU = p_OperatorName
         WHERE EFTPOSTransactionID = p_EFTPOSTransactionID;
        -- The caller saves every detail line again after the header.
        DELETE FROM EFTPOSTransactionDet WHERE EFTPOSTransactionID = p_EFTPOSTransactionID;
        SELECT p_EFTPOSTransactionID AS EFTPOSTransactionID;
    ELSE
        INSERT INTO EFTPOSTransaction (TransactionTypeID, StudentID, AccountID, SchoolID, SystemUserID, MealPeriodID,
               TenderedAmt, ChangeAmt, OrderID, POSID, ServeDT, ShopID, CashOrderStatus, PaymentType, TransactionRef,
               SessionID, TransactionStatus, RefTransactionID, DLU, ULU)
        VALUES (p_TransactionTypeID, p_StudentID, p_AccountID, p_SchoolID, p_SystemUserID, p_MealPeriodID,
               p_TenderedAmt, p_ChangeAmt, p_OrderID, p_POSID, p_ServeDT, p_ShopID, p_CashOrderStatus, p_PaymentType,
               p_TransactionRef, p_SessionId, p_TransactionStatus, p_RefTransactionID, NOW(3), p_OperatorName);
        SELECT LAST_INSERT_ID() AS EFTPOSTransactionID;
    END IF;
END
GO

CREATE OR REPLACE PROCEDURE spCreateEFTPOSTransactionDet(p_EFTPOSTransactionID INT, p_AccountID INT, p_StudentID INT,
    p_OrderID INT, p_OrderDetID INT, p_ItemID INT, p_Qty INT, p_ItemAmt DECIMAL(19,4), p_ACFeeAmt DECIMAL(19,4),
    p_ItemCost DECIMAL(19,4), p_SchoolID INT, p_IsPartOfMeal TINYINT(1), p_OperatorName VARCHAR(50),
    p_RefTransactionDetID INT, p_QtyReversed INT)
BEGIN
    INSERT INTO EFTPOSTransactionDet (EFTPOSTransactionID, AccountID, StudentID, OrderID, OrderDetID, ItemID, Qty,
           ItemAmt, ACFeeAmt, ItemCost, SchoolID, IsPartOfMeal, RefTransactionDetID, QtyReversed, DLU, ULU)
    VALUES (p_EFTPOSTransactionID, p_AccountID, p_StudentID, p_OrderID, p_OrderDetID, p_ItemID, IFNULL(p_Qty, 0),
           IFNULL(p_ItemAmt, 0), IFNULL(p_ACFeeAmt, 0), IFNULL(p_ItemCost, 0), p_SchoolID, IFNULL(p_IsPartOfMeal, 0),
           p_RefTransactionDetID, IFNULL(p_QtyReversed, 0), NOW(3), p_OperatorName);
END
GO

CREATE OR REPLACE PROCEDURE spCreateNewSchool(p_SchoolID INT, p_ClearData TINYINT(1))
BEGIN
    -- Moves the database to another school ID; with ClearData the trading history is removed too.
    DECLARE v_Old INT;
    SET p_ClearData = IFNULL(p_ClearData, 0);
    SELECT MIN(SchoolID) INTO v_Old FROM School;
    IF v_Old IS NULL THEN
        INSERT INTO School (SchoolID, SchoolName, AllowOrdersPastEndOfTerm, SchoolParkPreorders, AllowOrders, DLU, ULU,
               LastStudentUpdateDT, AcctAdjFee, CashAdjFee, MenuPriceAdj)
        VALUES (p_SchoolID, CONCAT('School ', p_SchoolID), 0, 0, 1, NOW(3), 'SYSTEM', NOW(3), 0, 0, 0);
    ELSEIF v_Old <> p_SchoolID THEN
        UPDATE School SET SchoolID = p_SchoolID, DLU = NOW(3) WHERE SchoolID = v_Old;
    END IF;
    IF p_ClearData = 1 THEN
        DELETE FROM POSTransactionDet;
        DELETE FROM POSTransaction;
        DELETE FROM EFTPOSTransactionDet;
        DELETE FROM EFTPOSTransaction;
        DELETE FROM OrderDet;
        DELETE FROM "Order";
        DELETE FROM StudentAllergy;
        DELETE FROM StudentBannedItems;
        DELETE FROM StudentCardHistory;
        DELETE FROM StudentDet;
        DELETE FROM StudentAccount;
        DELETE FROM Account;
        DELETE FROM Student;
        DELETE FROM Class;
        DELETE FROM ProcessLog;
    END IF;
    -- Every row that carries the school takes the new ID.
    UPDATE Account SET SchoolID = p_SchoolID;
    UPDATE Class SET SchoolID = p_SchoolID;
    UPDATE MealPeriod SET SchoolID = p_SchoolID;
    UPDATE MenuCategory SET SchoolID = p_SchoolID;
    UPDATE MenuSubCategory SET SchoolID = p_SchoolID;
    UPDATE MenuItem SET SchoolID = p_SchoolID, TransferDT = NULL;
    UPDATE MenuItemDet SET SchoolID = p_SchoolID;
    UPDATE MenuMealDet SET SchoolID = p_SchoolID;
    UPDATE MenuStockDet SET SchoolID = p_SchoolID;
    UPDATE Notice SET SchoolID = p_SchoolID;
    UPDATE SchoolCalendar SET SchoolID = p_SchoolID, TransferDT = NULL;
    UPDATE SchoolHoliday SET SchoolID = p_SchoolID;
    UPDATE StockItem SET SchoolID = p_SchoolID;
    UPDATE StockItemGroup SET SchoolID = p_SchoolID;
    UPDATE Student SET SchoolID = p_SchoolID;
    UPDATE StudentAccount SET SchoolID = p_SchoolID;
    UPDATE SystemUser SET SchoolID = p_SchoolID;
    UPDATE UnitsType SET SchoolID = p_SchoolID;
    UPDATE Volunteer SET SchoolID = p_SchoolID;
    UPDATE POSTransaction SET SchoolID = p_SchoolID;
    UPDATE POSTransactionDet SET SchoolID = p_SchoolID;
    UPDATE "Order" SET SchoolID = p_SchoolID;
    UPDATE OrderDet SET SchoolID = p_SchoolID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteAcctTran(p_AccountTransactionID INT)
BEGIN
    DELETE FROM AccountTransaction WHERE AccountTransactionID = p_AccountTransactionID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteAcctTranType(p_AccountTransactionTypeID INT, p_IsDeleted TINYINT(1))
BEGIN
    -- Locked (system) types stay as they are.
    UPDATE AccountTransactionType SET IsDeleted = IFNULL(p_IsDeleted, 1)
     WHERE AccountTransactionTypeID = p_AccountTransactionTypeID AND IFNULL(IsLocked, 0) = 0;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteAcctTranTypeGroup(p_AccountTransactionTypeGroupID INT, p_IsDeleted TINYINT(1))
BEGIN
    UPDATE AccountTransactionTypeGroup SET IsDeleted = IFNULL(p_IsDeleted, 1)
     WHERE AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID AND IFNULL(IsLocked, 0) = 0;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteBusiness(p_BusinessID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE Business SET IsDeleted = 1, IsActive = 0, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE BusinessID = p_BusinessID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteClass(p_ClassID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE Class SET IsDeleted = 1, TransferDT = NULL, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE ClassID = p_ClassID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteFavTab(p_TabID INT)
BEGIN
    DELETE FROM FavTabMenuItem WHERE FavTabID = p_TabID;
    DELETE FROM FavTab WHERE FavTabID = p_TabID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteGRNDet(p_GRNDetID INT)
BEGIN
    -- Takes one receipt back: the goods received note loses the quantity (which goes back on
    -- back order) and the stock movement booked for it is removed.
    DECLARE v_GRN INT;
    DECLARE v_Qty INT;
    SELECT GRNID, ReceivedQty INTO v_GRN, v_Qty FROM GoodsReceivedNoteDet WHERE GRNDetID = p_GRNDetID;
    IF v_GRN IS NOT NULL THEN
        UPDATE GoodsReceivedNote
           SET ReceivedQty = GREATEST(IFNULL(ReceivedQty, 0) - IFNULL(v_Qty, 0), 0),
               BackorderQty = BackorderQty + IFNULL(v_Qty, 0),
               GSTAmount = IFNULL(UnitGSTAmount, 0) * GREATEST(IFNULL(ReceivedQty, 0) - IFNULL(v_Qty, 0), 0),
               DLU = NOW(3)
         WHERE GoodsReceivedID = v_GRN;
        DELETE FROM InventoryItemHistory WHERE GRNDetID = p_GRNDetID;
        DELETE FROM GoodsReceivedNoteDet WHERE GRNDetID = p_GRNDetID;
    END IF;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteMenuCategory(p_MenuCategoryID INT, p_Delete TINYINT(1))
BEGIN
    -- Delete = 1 removes the category from use, Delete = 0 restores it.
    UPDATE MenuCategory SET IsDeleted = IFNULL(p_Delete, 1), DLU = NOW(3)
     WHERE MenuCategoryID = p_MenuCategoryID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteMenuItem(p_MenuItemID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE MenuItem
       SET IsDeleted = 1, IsActive = 0, EndDT = NOW(3), TransferDT = NULL, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE MenuItemID = p_MenuItemID;
    -- The item also leaves every tab it was placed on.
    DELETE FROM FavTabMenuItem WHERE MenuItemID = p_MenuItemID;
    DELETE FROM TabMenuItem WHERE MenuItemID = p_MenuItemID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteMenuMealDet(p_MenuMealDetID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE MenuMealDet SET IsDeleted = 1, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE MenuMealDetID = p_MenuMealDetID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteMenuStockDet(p_MenuStockDetID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE MenuStockDet SET IsDeleted = 1, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE MenuStockDetID = p_MenuStockDetID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteMenuSubCategory(p_MenuSubCategoryID INT, p_Delete TINYINT(1))
BEGIN
    UPDATE MenuSubCategory SET IsDeleted = IFNULL(p_Delete, 1), TransferDT = NULL, DLU = NOW(3)
     WHERE MenuSubCategoryID = p_MenuSubCategoryID;
END
GO

CREATE OR REPLACE PROCEDURE spDeletePurchaseOrder(p_PurchaseOrderID INT)
BEGIN
    -- Only a draft ('D') purchase order may be deleted, with its lines.
    DECLARE v_Deleted INT DEFAULT 0;
    IF EXISTS (SELECT 1 FROM PurchaseOrder WHERE PurchaseOrderID = p_PurchaseOrderID AND POStatus = 'D') THEN
        DELETE FROM PurchaseOrderDet WHERE PurchaseOrderID = p_PurchaseOrderID;
        DELETE FROM GoodsReceivedNote WHERE PurchaseOrderID = p_PurchaseOrderID;
        DELETE FROM PurchaseOrder WHERE PurchaseOrderID = p_PurchaseOrderID;
        SET v_Deleted = 1;
    END IF;
    SELECT v_Deleted AS Deleted;
END
GO

CREATE OR REPLACE PROCEDURE spDeletePurchaseOrderDet(p_PurchaseOrderDetID INT)
BEGIN
    -- The line's goods-received row goes with it while nothing has been received on it.
    DECLARE v_PO INT;
    DECLARE v_Item INT;
    SELECT PurchaseOrderID, MenuItemID INTO v_PO, v_Item FROM PurchaseOrderDet WHERE PurchaseOrderDetID = p_PurchaseOrderDetID;
    DELETE FROM PurchaseOrderDet WHERE PurchaseOrderDetID = p_PurchaseOrderDetID;
    DELETE FROM GoodsReceivedNote WHERE PurchaseOrderID = v_PO AND MenuItemID = v_Item AND IFNULL(ReceivedQty, 0) = 0
       AND NOT EXISTS (SELECT 1 FROM PurchaseOrderDet WHERE PurchaseOrderID = v_PO AND MenuItemID = v_Item);
END
GO

CREATE OR REPLACE PROCEDURE spDeleteShop(p_ShopID INT)
BEGIN
    DELETE FROM FavTabMenuItem WHERE FavTabID IN (SELECT FavTabID FROM FavTab WHERE ShopID = p_ShopID);
    DELETE FROM FavTab WHERE ShopID = p_ShopID;
    DELETE FROM TabMenuItem WHERE ShopID = p_ShopID;
    DELETE FROM Shop WHERE ShopID = p_ShopID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteStockItem(p_StockItemID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE MenuStockDet SET IsDeleted = 1, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE StockItemID = p_StockItemID;
    DELETE FROM SupplierStockItemDet WHERE StockItemID = p_StockItemID;
    DELETE FROM StockItem WHERE StockItemID = p_StockItemID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteStockTake(p_StockTakeID INT)
BEGIN
    DELETE FROM StockTakeDet WHERE StockTakeID = p_StockTakeID;
    DELETE FROM StockTake WHERE StockTakeID = p_StockTakeID;
END
GO

CREATE OR REPLACE PROCEDURE spDeleteUser(p_SystemUserID INT, p_OperatorName VARCHAR(50))
BEGIN
    UPDATE SystemUser SET IsDeleted = 1, DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
     WHERE SystemUserID = p_SystemUserID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranByGroupID(p_AccountTransactionTypeGroupID INT)
BEGIN
    SELECT a.ShopID, a.AccountTransactionID, a.AccountTransactionTypeID, t.AccountTransactionTypeGroupID,
           t.AccountTransactionTypeName, g.AccountTransactionTypeGroupName, a.AccountTranDT,
           IFNULL(a.AccountTranDesc, '') AS AccountTranDesc, IFNULL(a.AccountTranRef, '') AS AccountTranRef,
           a.Amount, a.GST AS Gst
      FROM AccountTransaction a
      JOIN AccountTransactionType t ON t.AccountTransactionTypeID = a.AccountTransactionTypeID
      JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = t.AccountTransactionTypeGroupID
     WHERE t.AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID
     ORDER BY a.AccountTranDT DESC, a.AccountTransactionID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranByGroupIdAndDateRange(p_AccountTransactionTypeGroupID INT, p_FromDT DATETIME(3),
    p_ToDT DATETIME(3), p_ShopID INT)
BEGIN
    -- ShopID 0 (all shops) takes every shop.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT a.ShopID, a.AccountTransactionID, a.AccountTransactionTypeID, t.AccountTransactionTypeGroupID,
           t.AccountTransactionTypeName, g.AccountTransactionTypeGroupName, a.AccountTranDT,
           IFNULL(a.AccountTranDesc, '') AS AccountTranDesc, IFNULL(a.AccountTranRef, '') AS AccountTranRef,
           a.Amount, a.GST AS Gst
      FROM AccountTransaction a
      JOIN AccountTransactionType t ON t.AccountTransactionTypeID = a.AccountTransactionTypeID
      JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = t.AccountTransactionTypeGroupID
     WHERE t.AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID
       AND a.AccountTranDT >= IFNULL(p_FromDT, '1900-01-01')
       AND a.AccountTranDT <= IFNULL(p_ToDT, '9999-12-31')
       AND (p_ShopID = 0 OR a.ShopID = p_ShopID)
     ORDER BY a.AccountTranDT, a.AccountTransactionID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranByID(p_AccountTransactionID INT)
BEGIN
    SELECT a.ShopID, a.AccountTransactionID, a.AccountTransactionTypeID, t.AccountTransactionTypeGroupID,
           t.AccountTransactionTypeName, g.AccountTransactionTypeGroupName, a.AccountTranDT,
           IFNULL(a.AccountTranDesc, '') AS AccountTranDesc, IFNULL(a.AccountTranRef, '') AS AccountTranRef,
           a.Amount, a.GST AS Gst
      FROM AccountTransaction a
      JOIN AccountTransactionType t ON t.AccountTransactionTypeID = a.AccountTransactionTypeID
      JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = t.AccountTransactionTypeGroupID
     WHERE a.AccountTransactionID = p_AccountTransactionID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranByTypeAndRef(p_AccountTransactionTypeID INT, p_AccountTranRef VARCHAR(100))
BEGIN
    SELECT a.ShopID, a.AccountTransactionID, a.AccountTransactionTypeID, t.AccountTransactionTypeGroupID,
           t.AccountTransactionTypeName, g.AccountTransactionTypeGroupName, a.AccountTranDT,
           IFNULL(a.AccountTranDesc, '') AS AccountTranDesc, IFNULL(a.AccountTranRef, '') AS AccountTranRef,
           a.Amount, a.GST AS Gst
      FROM AccountTransaction a
      JOIN AccountTransactionType t ON t.AccountTransactionTypeID = a.AccountTransactionTypeID
      JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = t.AccountTransactionTypeGroupID
     WHERE a.AccountTransactionTypeID = p_AccountTransactionTypeID
       AND a.AccountTranRef = p_AccountTranRef
     ORDER BY a.AccountTranDT DESC, a.AccountTransactionID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranTypeByID(p_AccountTransactionTypeID INT)
BEGIN
    SELECT AccountTransactionTypeID, AccountTransactionTypeGroupID, AccountTransactionTypeName,
           IncludeInStockReports, IsDeleted
      FROM AccountTransactionType
     WHERE AccountTransactionTypeID = p_AccountTransactionTypeID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranTypeGroup()
BEGIN
    SELECT AccountTransactionTypeGroupID, AccountTransactionTypeGroupName, IsDeleted
      FROM AccountTransactionTypeGroup
     ORDER BY AccountTransactionTypeGroupID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranTypeGroupByID(p_AccountTransactionTypeGroupID INT)
BEGIN
    SELECT AccountTransactionTypeGroupID, AccountTransactionTypeGroupName, IsDeleted
      FROM AccountTransactionTypeGroup
     WHERE AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranTypes()
BEGIN
    SELECT t.AccountTransactionTypeID, t.AccountTransactionTypeGroupID, t.AccountTransactionTypeName,
           g.AccountTransactionTypeGroupName, t.IncludeInStockReports, t.IsDeleted
      FROM AccountTransactionType t
      JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = t.AccountTransactionTypeGroupID
     ORDER BY g.AccountTransactionTypeGroupName, t.AccountTransactionTypeName;
END
GO

CREATE OR REPLACE PROCEDURE spGetAcctTranTypesByGroupID(p_AccountTransactionTypeGroupID INT)
BEGIN
    SELECT t.AccountTransactionTypeID, t.AccountTransactionTypeGroupID, t.AccountTransactionTypeName,
           g.AccountTransactionTypeGroupName, t.IncludeInStockReports, t.IsDeleted
      FROM AccountTransactionType t
      JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = t.AccountTransactionTypeGroupID
     WHERE t.AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID
     ORDER BY t.AccountTransactionTypeName;
END
GO

CREATE OR REPLACE PROCEDURE spGetActiveBusiness()
BEGIN
    -- AddressLine3 and City come from an address linked to the business, when there is one.
    SELECT b.BusinessID, b.ShopID, b.BusinessName, IFNULL(b.BusinessAddr1, '') AS BusinessAddr1,
           IFNULL(b.BusinessAddr2, '') AS BusinessAddr2,
           IFNULL((SELECT a.AddressLine3 FROM EntityAddressDet e JOIN Address a ON a.AddressID = e.AddressID
                    WHERE e.EntityID = b.BusinessID ORDER BY e.AddressTypeID, a.AddressID LIMIT 1), '') AS AddressLine3,
           IFNULL((SELECT a.City FROM EntityAddressDet e JOIN Address a ON a.AddressID = e.AddressID
                    WHERE e.EntityID = b.BusinessID ORDER BY e.AddressTypeID, a.AddressID LIMIT 1), '') AS City,
           IFNULL(b.BusinessPostCode, '') AS BusinessPostCode, IFNULL(b.BusinessState, '') AS BusinessState,
           IFNULL(b.BusinessPhone, '') AS BusinessPhone, IFNULL(b.BusinessFax, '') AS BusinessFax,
           IFNULL(b.BusinessABN, '') AS BusinessABN, IFNULL(b.BusinessACN, '') AS BusinessACN,
           IFNULL(b.BusinessEmail, '') AS BusinessEmail, IFNULL(b.ReceiptNote, '') AS ReceiptNote,
           b.IsActive, b.GSTRegistered
      FROM Business b
     WHERE b.IsActive = 1 AND b.IsDeleted = 0
     ORDER BY b.ShopID, b.BusinessID;
END
GO

CREATE OR REPLACE PROCEDURE spGetActiveNotice()
BEGIN
    SELECT NoticeID, NoticeText, SchoolID, IsActive, CreatedDT
      FROM Notice
     WHERE IsActive = 1
     ORDER BY CreatedDT DESC, NoticeID DESC
     LIMIT 1;
END
GO

CREATE OR REPLACE PROCEDURE spGetAllergyByStudentID(p_StudentID INT)
BEGIN
    SELECT sa.AllergyDetID, a.AllergenName
      FROM StudentAllergy sa
      JOIN Allergen a ON a.AllergenID = sa.AllergenID
     WHERE sa.StudentID = p_StudentID
     ORDER BY a.AllergenName;
END
GO

CREATE OR REPLACE PROCEDURE spGetAllOrdersForDate(p_FromServeDT DATETIME(3), p_ToServeDT DATETIME(3), p_ShopID INT)
BEGIN
    -- Pre-orders due in the window that are still pending and have not been turned into a sale.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT o.OrderID, IFNULL(o.OrderCode, '') AS OrderCode, IFNULL(o.StudentID, 0) AS StudentID, o.MealPeriodID,
           IFNULL((SELECT MIN(sa.AccountID) FROM StudentAccount sa
                    WHERE sa.StudentID = o.StudentID AND sa.IsDeleted = 0), 0) AS AccountID,
           o.ShopID, o.ServeDT
      FROM "Order" o
     WHERE o.ServeDT >= IFNULL(p_FromServeDT, '1900-01-01')
       AND o.ServeDT <= IFNULL(p_ToServeDT, NOW(3))
       AND (p_ShopID = 0 OR o.ShopID = p_ShopID)
       AND o.Status = 'PENDING'
       AND NOT EXISTS (SELECT 1 FROM POSTransaction t WHERE t.OrderID = o.OrderID)
     ORDER BY o.ServeDT, o.OrderID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAllStudents(p_ForWebOnly TINYINT(1), p_ShowDeleted TINYINT(1))
BEGIN
    -- ForWebOnly: only students known to the web site; ShowDeleted: include deleted students.
    SET p_ForWebOnly = IFNULL(p_ForWebOnly, 0);
    SET p_ShowDeleted = IFNULL(p_ShowDeleted, 0);
    SELECT s.StudentID, IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname,
           IFNULL(c.ClassCode, '') AS ClassCode, s.SSI, IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode,
           s.IsDeleted, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber
      FROM Student s
      LEFT JOIN Class c ON c.ClassID = s.ClassID
     WHERE (p_ShowDeleted = 1 OR s.IsDeleted = 0)
       AND (p_ForWebOnly = 0 OR IFNULL(s.WebStudentID, 0) > 0)
     ORDER BY s.Surname, s.FirstName, s.StudentID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAllStudentsForAccountBalance(p_ForWebOnly TINYINT(1), p_ShowDeleted TINYINT(1))
BEGIN
    SET p_ForWebOnly = IFNULL(p_ForWebOnly, 0);
    SET p_ShowDeleted = IFNULL(p_ShowDeleted, 0);
    SELECT s.StudentID, IFNULL(s.StudentCode, '') AS StudentCode, a.AccountID, a.AccountBalance, s.IsDeleted
      FROM Student s
      JOIN StudentAccount sa ON sa.StudentID = s.StudentID AND sa.IsDeleted = 0
      JOIN Account a ON a.AccountID = sa.AccountID
     WHERE (p_ShowDeleted = 1 OR s.IsDeleted = 0)
       AND (p_ForWebOnly = 0 OR IFNULL(s.WebStudentID, 0) > 0)
     ORDER BY s.StudentID;
END
GO

CREATE OR REPLACE PROCEDURE spGetAllStudentsLight(p_ShowDeleted TINYINT(1))
BEGIN
    SET p_ShowDeleted = IFNULL(p_ShowDeleted, 0);
    SELECT s.StudentID, IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname,
           IFNULL(c.ClassCode, '') AS ClassCode, s.SSI, IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode,
           s.IsDeleted, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber
      FROM Student s
      LEFT JOIN Class c ON c.ClassID = s.ClassID
     WHERE p_ShowDeleted = 1 OR s.IsDeleted = 0
     ORDER BY s.Surname, s.FirstName, s.StudentID;
END
GO

CREATE OR REPLACE PROCEDURE spGetBannedItemsByStudentID(p_StudentID INT)
BEGIN
    SELECT b.MenuItemID, m.ItemDescription
      FROM StudentBannedItems b
      JOIN MenuItem m ON m.MenuItemID = b.MenuItemID
     WHERE b.StudentID = p_StudentID AND b.IsDeleted = 0
     ORDER BY m.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetBusinessByID(p_BusinessID INT)
BEGIN
    SELECT BusinessID, ShopID, BusinessName, IFNULL(BusinessAddr1, '') AS BusinessAddr1,
           IFNULL(BusinessAddr2, '') AS BusinessAddr2, IFNULL(BusinessPostCode, '') AS BusinessPostCode,
           IFNULL(BusinessState, '') AS BusinessState, IFNULL(BusinessPhone, '') AS BusinessPhone,
           IFNULL(BusinessFax, '') AS BusinessFax, IFNULL(BusinessABN, '') AS BusinessABN,
           IFNULL(BusinessACN, '') AS BusinessACN, IFNULL(BusinessEmail, '') AS BusinessEmail,
           IFNULL(ReceiptNote, '') AS ReceiptNote, IsActive, GSTRegistered
      FROM Business
     WHERE BusinessID = p_BusinessID;
END
GO

CREATE OR REPLACE PROCEDURE spGetBusinesses()
BEGIN
    SELECT BusinessID, ShopID, BusinessName, IFNULL(BusinessAddr1, '') AS BusinessAddr1,
           IFNULL(BusinessAddr2, '') AS BusinessAddr2, IFNULL(BusinessPostCode, '') AS BusinessPostCode,
           IFNULL(BusinessState, '') AS BusinessState, IFNULL(BusinessPhone, '') AS BusinessPhone,
           IFNULL(BusinessFax, '') AS BusinessFax, IFNULL(BusinessABN, '') AS BusinessABN,
           IFNULL(BusinessACN, '') AS BusinessACN, IFNULL(BusinessEmail, '') AS BusinessEmail,
           IFNULL(ReceiptNote, '') AS ReceiptNote, IsActive, GSTRegistered
      FROM Business
     WHERE IsDeleted = 0
     ORDER BY ShopID, BusinessName;
END
GO

CREATE OR REPLACE PROCEDURE spGetBusinessesByShopID(p_ShopID INT)
BEGIN
    SELECT BusinessID, ShopID, BusinessName, IFNULL(BusinessAddr1, '') AS BusinessAddr1,
           IFNULL(BusinessAddr2, '') AS BusinessAddr2, IFNULL(BusinessPostCode, '') AS BusinessPostCode,
           IFNULL(BusinessState, '') AS BusinessState, IFNULL(BusinessPhone, '') AS BusinessPhone,
           IFNULL(BusinessFax, '') AS BusinessFax, IFNULL(BusinessABN, '') AS BusinessABN,
           IFNULL(BusinessACN, '') AS BusinessACN, IFNULL(BusinessEmail, '') AS BusinessEmail,
           IsActive, IFNULL(ReceiptNote, '') AS ReceiptNote, GSTRegistered
      FROM Business
     WHERE IsDeleted = 0 AND (IFNULL(p_ShopID, 0) = 0 OR ShopID = p_ShopID)
     ORDER BY BusinessName;
END
GO

CREATE OR REPLACE PROCEDURE spGetCashOrdersForEOD(p_FromServeDT DATETIME(3), p_ToServeDT DATETIME(3), p_ShopID INT)
BEGIN
    -- Cash orders (type 12) still PENDING whose serve date has come.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT t.TransactionID
      FROM POSTransaction t
     WHERE t.TransactionTypeID = 12
       AND t.CashOrderStatus = 'PENDING'
       AND t.ServeDT >= IFNULL(p_FromServeDT, '1900-01-01')
       AND t.ServeDT <= IFNULL(p_ToServeDT, NOW(3))
       AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
     ORDER BY t.ServeDT, t.TransactionID;
END
GO

CREATE OR REPLACE PROCEDURE spGetCashTransactionsForWEB()
BEGIN
    -- Cash sales (2) and cash orders (12) not yet sent to the web.
    SELECT t.TransactionID, t.TransactionTypeID, t.StudentID, t.AccountID, t.SystemUserID, t.MealPeriodID,
           IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
           t.TransactionDT, t.TransferDT, t.ShopID
      FROM POSTransaction t
     WHERE t.TransferDT IS NULL AND t.TransactionTypeID IN (2, 12)
     ORDER BY t.TransactionID;
END
GO

CREATE OR REPLACE PROCEDURE spGetClassByCode(p_ClassCode VARCHAR(50))
BEGIN
    SELECT ClassID, ClassCode, ClassCode1, IFNULL(ClassCode2, '') AS ClassCode2, AllowSnackMoney, CanOrder,
           ClassParkPreorders
      FROM Class
     WHERE ClassCode = p_ClassCode
     ORDER BY IsDeleted, ClassID;
END
GO

CREATE OR REPLACE PROCEDURE spGetClassByID(p_ClassID INT)
BEGIN
    SELECT ClassID, ClassCode, ClassCode1, IFNULL(ClassCode2, '') AS ClassCode2, AllowSnackMoney, CanOrder,
           ClassParkPreorders, IsDeleted
      FROM Class
     WHERE ClassID = p_ClassID;
END
GO

CREATE OR REPLACE PROCEDURE spGetClasses()
BEGIN
    SELECT ClassID, ClassCode, ClassCode1, IFNULL(ClassCode2, '') AS ClassCode2, AllowSnackMoney, CanOrder,
           ClassParkPreorders
      FROM Class
     WHERE IsDeleted = 0
     ORDER BY ClassCode1, ClassCode;
END
GO

CREATE OR REPLACE PROCEDURE spGetClassesAll(p_ForWEB TINYINT(1))
BEGIN
    -- Deleted classes are listed too (the web is told they are deleted).
    SET p_ForWEB = IFNULL(p_ForWEB, 0);
    SELECT ClassID, ClassCode, ClassCode1, IFNULL(ClassCode2, '') AS ClassCode2, IsDeleted, AllowSnackMoney, CanOrder,
           ClassParkPreorders, CanPurchOverCounter
      FROM Class
     ORDER BY IsDeleted, ClassCode1, ClassCode;
END
GO

CREATE OR REPLACE PROCEDURE spGetClassesBySearch(p_Search VARCHAR(50))
BEGIN
    SET p_Search = IFNULL(p_Search, '');
    SELECT ClassParkPreorders, ClassID, ClassCode, ClassCode1, IFNULL(ClassCode2, '') AS ClassCode2, AllowSnackMoney,
           CanOrder
      FROM Class
     WHERE IsDeleted = 0
       AND (ClassCode LIKE CONCAT('%', p_Search, '%') OR IFNULL(ClassCode2, '') LIKE CONCAT('%', p_Search, '%'))
     ORDER BY ClassCode1, ClassCode;
END
GO

CREATE OR REPLACE PROCEDURE spGetConfigItemByKey(p_ConfigKey VARCHAR(100))
BEGIN
    SELECT ConfigID, ConfigKey, ConfigValueText, ConfigValueNum, ConfigValueCurrency, ConfigValueDT
      FROM Config
     WHERE ConfigKey = p_ConfigKey
     ORDER BY ConfigID DESC
     LIMIT 1;
END
GO

CREATE OR REPLACE PROCEDURE spGetDBVersion()
BEGIN
    SELECT DBVersionCode, IFNULL(DBVersionDate, DLU) AS DBVersionDate
      FROM DBVersion
     ORDER BY DBVersionID;
END
GO

CREATE OR REPLACE PROCEDURE spGetFavouriteTabsByShopID(p_ShopID INT)
BEGIN
    SELECT FavTabID, FavTabName
      FROM FavTab
     WHERE ShopID = p_ShopID
     ORDER BY FavTabID;
END
GO

CREATE OR REPLACE PROCEDURE spGetFavTabLocationsByFavTabID(p_FavTabID INT)
BEGIN
    -- Button colours: the item's own, else its sub-category's (when it overrides), else its category's.
    SELECT f.FavTabID AS TabID, f.MenuItemID AS menuItemID, f.Col, f.Row,
           COALESCE(NULLIF(TRIM(d.BackColour), ''), CASE WHEN sc.OverrideCatColours = 1 THEN sc.BackColour END,
                    c.BackColour, '') AS BackColour,
           COALESCE(NULLIF(TRIM(d.ForeColour), ''), CASE WHEN sc.OverrideCatColours = 1 THEN sc.ForeColour END,
                    c.ForeColour, '') AS ForeColour,
           m.ItemBtnDesc, m.ItemAmount
      FROM FavTabMenuItem f
      JOIN MenuItem m ON m.MenuItemID = f.MenuItemID AND m.IsDeleted = 0
      LEFT JOIN MenuItemDet d ON d.MenuItemID = m.MenuItemID
      LEFT JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
      LEFT JOIN MenuSubCategory sc ON sc.MenuSubCategoryID = m.MenuSubCategoryID
     WHERE f.FavTabID = p_FavTabID
     ORDER BY f.Row, f.Col;
END
GO

CREATE OR REPLACE PROCEDURE spGetGoodsReceivedByID(p_GrnID INT)
BEGIN
    SELECT GoodsReceivedID, PurchaseOrderID, MenuItemID, UnitPrice, GSTRate, UnitGSTAmount, UnitExGST, GSTAmount,
           BackorderQty, OrderedQty, ReceivedQty, ReceivedDT
      FROM GoodsReceivedNote
     WHERE GoodsReceivedID = p_GrnID;
END
GO

CREATE OR REPLACE PROCEDURE spGetGoodsReceivedByPOID(p_PurchaseOrderID INT)
BEGIN
    SELECT g.GoodsReceivedID, g.PurchaseOrderID, g.MenuItemID,
           IFNULL(COALESCE(d.MenuItemDesc, m.ItemDescription), '') AS MenuItemDesc,
           IFNULL(d.UnitsOrdered, CAST(IFNULL(g.OrderedQty, 0) AS DECIMAL(19,4))) AS UnitsOrdered,
           IFNULL(g.ReceivedQty, 0) AS ReceivedQty, g.BackorderQty, g.UnitPrice, g.UnitExGST, g.UnitGSTAmount,
           IFNULL(g.GSTRate, CAST(0 AS DECIMAL(19,4))) AS ItemGSTRate,
           IFNULL(g.GSTAmount, CAST(0 AS DECIMAL(19,4))) AS GSTAmount
      FROM GoodsReceivedNote g
      LEFT JOIN PurchaseOrderDet d ON d.PurchaseOrderDetID =
           (SELECT MIN(d2.PurchaseOrderDetID) FROM PurchaseOrderDet d2
             WHERE d2.PurchaseOrderID = g.PurchaseOrderID AND d2.MenuItemID = g.MenuItemID)
      LEFT JOIN MenuItem m ON m.MenuItemID = g.MenuItemID
     WHERE g.PurchaseOrderID = p_PurchaseOrderID
     ORDER BY g.GoodsReceivedID;
END
GO

CREATE OR REPLACE PROCEDURE spGetGRNDetByGRNDetId(p_GRNDetID INT)
BEGIN
    SELECT GRNID AS GRNId, GRNDetID AS GRNDetId, ReceivedDT, ReceivedQty, ReceivedBy
      FROM GoodsReceivedNoteDet
     WHERE GRNDetID = p_GRNDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetGRNDetByGRNId(p_GRNId INT)
BEGIN
    SELECT GRNDetID, GRNID AS GRNId, ReceivedQty, ReceivedDT, ReceivedBy
      FROM GoodsReceivedNoteDet
     WHERE GRNID = p_GRNId
     ORDER BY ReceivedDT, GRNDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetGroupedOrderDetByOrderID(p_OrderID INT)
BEGIN
    -- One line per menu item: quantities and subtotals summed (net of reversed quantities).
    SELECT d.OrderID, d.MenuItemID, MAX(m.ItemDescription) AS ItemDescription,
           CAST(SUM(d.MenuItemQty - d.QtyReversed) AS INT) AS MenuItemQty,
           CAST(SUM(d.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
      FROM OrderDet d
      LEFT JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
     WHERE d.OrderID = p_OrderID AND d.Status <> 'CANCELLED'
     GROUP BY d.OrderID, d.MenuItemID
    HAVING SUM(d.MenuItemQty - d.QtyReversed) > 0
     ORDER BY MAX(m.ItemDescription);
END
GO

CREATE OR REPLACE PROCEDURE spGetGSTRates()
BEGIN
    SELECT GstRateId, GstRate FROM GSTRate ORDER BY GstRate;
END
GO

CREATE OR REPLACE PROCEDURE spGetHealthCategories()
BEGIN
    SELECT FoodHealthCategoryID, FoodHealthCategoryName
      FROM FoodHealthCategory
     ORDER BY FoodHealthCategoryID;
END
GO

CREATE OR REPLACE PROCEDURE spGetInventoryItemDetByMenuItemID(p_MenuItemID INT, p_RecalculateInventory INT)
BEGIN
    -- With RecalculateInventory the stock figures are rebuilt from the item's stock movements
    -- (InventoryItemHistory: receipts positive, sales and wastage negative) and the open back orders.
    DECLARE v_Qty DECIMAL(19,4);
    DECLARE v_Value DECIMAL(19,4);
    DECLARE v_InQty DECIMAL(19,4);
    DECLARE v_InValue DECIMAL(19,4);
    DECLARE v_Back DECIMAL(19,4);
    SET p_RecalculateInventory = IFNULL(p_RecalculateInventory, 0);
    IF NOT EXISTS (SELECT 1 FROM InventoryItemDet WHERE MenuItemID = p_MenuItemID)
       AND EXISTS (SELECT 1 FROM MenuItem WHERE MenuItemID = p_MenuItemID) THEN
        INSERT INTO InventoryItemDet (MenuItemID, AverageCost, BackorderQty, OnhandQty, LayByQty, TotalCostOfGoods,
               DLU, ULU, OnhandCost, OnhandCostOfGoods)
        SELECT MenuItemID, ItemCost, 0, 0, 0, 0, NOW(3), 'SYSTEM', 0, 0 FROM MenuItem WHERE MenuItemID = p_MenuItemID;
        SET p_RecalculateInventory = 1;
    END IF;
    IF p_RecalculateInventory <> 0 THEN
        SELECT IFNULL(SUM(Quantity), 0), IFNULL(SUM(Quantity * UnitCost), 0),
               IFNULL(SUM(CASE WHEN Quantity > 0 THEN Quantity END), 0),
               IFNULL(SUM(CASE WHEN Quantity > 0 THEN Quantity * UnitCost END), 0)
          INTO v_Qty, v_Value, v_InQty, v_InValue
          FROM InventoryItemHistory WHERE MenuItemID = p_MenuItemID;
        SELECT IFNULL(SUM(BackorderQty), 0) INTO v_Back FROM GoodsReceivedNote WHERE MenuItemID = p_MenuItemID;
        UPDATE InventoryItemDet
           SET OnhandQty = v_Qty,
               AverageCost = CASE WHEN v_InQty > 0 THEN ROUND(v_InValue / v_InQty, 4) ELSE AverageCost END,
               BackorderQty = v_Back,
               TotalCostOfGoods = v_InValue,
               OnhandCost = ROUND(v_Qty * CASE WHEN v_InQty > 0 THEN v_InValue / v_InQty ELSE AverageCost END, 4),
               OnhandCostOfGoods = v_Value,
               DLU = NOW(3)
         WHERE MenuItemID = p_MenuItemID;
    END IF;
    SELECT i.InventoryItemDetID AS InventoryItemDetId, i.AverageCost, i.BackorderQty, i.OnhandQty,
           IFNULL(i.OnhandCost, CAST(0 AS DECIMAL(19,4))) AS OnhandCost, i.LayByQty,
           IFNULL(c.MenuCategoryDesc, '') AS MenuCategoryDesc, m.ItemDescription, i.TotalCostOfGoods,
           i.OnhandCostOfGoods
      FROM InventoryItemDet i
      JOIN MenuItem m ON m.MenuItemID = i.MenuItemID
      LEFT JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
     WHERE i.MenuItemID = p_MenuItemID
     ORDER BY i.InventoryItemDetID
     LIMIT 1;
END
GO

CREATE OR REPLACE PROCEDURE spGetInvoices(p_SupplierID INT, p_StockItemID INT)
BEGIN
    -- NULL supplier / stock item means "any".
    SELECT i.InvoiceID, i.InvoiceCode, i.SupplierID, s.SupplierName, i.InvoiceDT,
           CAST(IFNULL((SELECT SUM(d.Amount) FROM InvoiceDet d WHERE d.InvoiceID = i.InvoiceID), 0) AS DECIMAL(19,4))
               AS InvoiceAmount
      FROM Invoice i
      LEFT JOIN Supplier s ON s.SupplierID = i.SupplierID
     WHERE (IFNULL(p_SupplierID, 0) = 0 OR i.SupplierID = p_SupplierID)
       AND (IFNULL(p_StockItemID, 0) = 0
            OR EXISTS (SELECT 1 FROM InvoiceDet d WHERE d.InvoiceID = i.InvoiceID AND d.StockItemID = p_StockItemID))
     ORDER BY i.InvoiceDT DESC, i.InvoiceID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetMealDet(p_MealID INT)
BEGIN
    SELECT d.MenuMealDetID, d.MenuItemID, d.Qty, m.ItemDescription, m.ItemCost, m.ItemAmount
      FROM MenuMealDet d
      JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
     WHERE d.MealID = p_MealID AND d.IsDeleted = 0
     ORDER BY d.MenuMealDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetMealPeriods(p_ForWeb TINYINT(1))
BEGIN
    -- Every meal period, active or not; for the web the ones that take orders come first.
    SET p_ForWeb = IFNULL(p_ForWeb, 0);
    SELECT MealPeriodID, MealPeriodName,
           IFNULL(MealPeriodStartTime, CAST('1900-01-01 00:00:00' AS DATETIME(3))) AS MealPeriodStartTime,
           IFNULL(MealPeriodEndTime, CAST('1900-01-01 23:59:59' AS DATETIME(3))) AS MealPeriodEndTime,
           CanOrder, IsActive, SchoolID
      FROM MealPeriod
     ORDER BY CASE WHEN p_ForWeb = 1 THEN 1 - CanOrder ELSE 0 END, MealPeriodID;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuCategoriesByShopID(p_ShopID INT)
BEGIN
    SELECT c.MenuCategoryID, c.MenuCategoryDesc, c.MenuTabID, IFNULL(t.MenuTabLabel, '') AS MenuTabLabel,
           c.MenuCategorySequence, c.IsDeleted, c.PrintLabels, c.AcctAdjFee,
           IFNULL(c.SchoolGLAccNumber, '') AS SchoolGLAccNumber, c.PreOrderDays AS PreorderDays
      FROM MenuCategory c
      LEFT JOIN MenuTab t ON t.MenuTabID = c.MenuTabID AND t.ShopID = c.ShopID
     WHERE (IFNULL(p_ShopID, 0) = 0 OR c.ShopID = p_ShopID) AND c.IsDeleted = 0
     ORDER BY c.MenuCategorySequence, c.MenuCategoryDesc;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuCategoriesForWEB()
BEGIN
    -- Every category (deleted ones too, so the web can drop them), with its count of live items.
    SELECT c.MenuCategoryID, c.MenuCategoryDesc, c.MenuTabID, IFNULL(t.MenuTabLabel, '') AS MenuTabLabel,
           c.MenuCategorySequence, c.AcctAdjFee, c.ShopID, c.PreOrderDays AS PreorderDays,
           (SELECT COUNT(*) FROM MenuItem m WHERE m.MenuCategoryID = c.MenuCategoryID AND m.IsDeleted = 0) AS CountOfItems,
           IFNULL(c.SchoolGLAccNumber, '') AS SchoolGLAccNumber, c.PrintLabels, c.IsDeleted
      FROM MenuCategory c
      LEFT JOIN MenuTab t ON t.MenuTabID = c.MenuTabID AND t.ShopID = c.ShopID
     ORDER BY c.ShopID, c.MenuCategorySequence, c.MenuCategoryDesc;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuCategoryByID(p_MenuCategoryID INT)
BEGIN
    SELECT c.MenuCategoryID, c.ShopID, c.MenuCategoryDesc, c.MenuTabID, IFNULL(t.MenuTabLabel, '') AS MenuTabLabel,
           c.MenuCategorySequence, IFNULL(c.BackColour, '') AS BackColour, IFNULL(c.ForeColour, '') AS ForeColour,
           c.MenuBtnWidth, c.MenuBtnHeight, c.IsDeleted, c.AcctAdjFee,
           IFNULL(c.SchoolGLAccNumber, '') AS SchoolGLAccNumber, c.PreOrderDays AS PreorderDays, c.PrintLabels
      FROM MenuCategory c
      LEFT JOIN MenuTab t ON t.MenuTabID = c.MenuTabID AND t.ShopID = c.ShopID
     WHERE c.MenuCategoryID = p_MenuCategoryID;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemByID(p_MenuItemID INT)
BEGIN
    SELECT m.MenuItemID, d.MenuItemDetID, c.ShopID, c.AcctAdjFee, m.MenuCategoryID, m.MenuSubCategoryID,
           m.FoodHealthCategoryID, c.MenuTabID, m.ItemDescription, m.ItemBtnDesc, m.ItemBtnOrder,
           IFNULL(TRIM(m.UPC), '') AS UPC, m.Weight, m.ItemAmount, m.ItemCost, m.IsActive, m.IsMeal, m.IsFavourite,
           d.IsAllWeek, d.IsMon, d.IsTue, d.IsWed, d.IsThu, d.IsFri, d.IsSat, d.IsSun, d.IsAllMealPeriods,
           d.MealPeriod1_POS, d.MealPeriod2_POS, d.MealPeriod3_POS, d.MealPeriod4_POS,
           d.MealPeriod1_WEB, d.MealPeriod2_WEB, d.MealPeriod3_WEB, d.MealPeriod4_WEB,
           m.MenuItemCode, d.IsShowOnWeb,
           COALESCE(NULLIF(TRIM(d.ForeColour), ''), c.ForeColour, '') AS ForeColour,
           COALESCE(NULLIF(TRIM(d.BackColour), ''), c.BackColour, '') AS BackColour,
           m.ApplyGST, d.MinOrderQty, d.OutOfStock, d.MaxDailyOrderQty, d.Photo
      FROM MenuItem m
      JOIN MenuItemDet d ON d.MenuItemDetID = (SELECT MIN(d2.MenuItemDetID) FROM MenuItemDet d2 WHERE d2.MenuItemID = m.MenuItemID)
      JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
     WHERE m.MenuItemID = p_MenuItemID;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemsAll(p_MenuCategoryID INT)
BEGIN
    -- Every live item of the category (0 = all categories), active or not.
    SELECT m.FoodHealthCategoryID, m.IsMeal, IFNULL(TRIM(m.UPC), '') AS UPC, m.Weight, m.MenuItemID, d.MenuItemDetID,
           m.MenuCategoryID, m.MenuSubCategoryID, c.MenuCategorySequence, c.MenuTabID, m.ItemDescription,
           m.ItemBtnDesc, m.ItemBtnOrder, m.ItemAmount, m.ItemCost, m.IsActive, m.IsFavourite,
           d.IsAllWeek, d.IsMon, d.IsTue, d.IsWed, d.IsThu, d.IsFri, d.IsSat, d.IsSun, d.IsAllMealPeriods,
           d.MealPeriod1_POS, d.MealPeriod2_POS, d.MealPeriod3_POS, d.MealPeriod4_POS,
           d.MealPeriod1_WEB, d.MealPeriod2_WEB, d.MealPeriod3_WEB, d.MealPeriod4_WEB, d.IsShowOnWeb,
           m.IsDeleted, fBit(m.IsActive = 1 AND m.IsDeleted = 0 AND d.IsShowOnWeb = 1) AS CanOrder,
           c.AcctAdjFee, d.Photo, IFNULL(d.MinOrderQty, 0) AS MinOrderQty, d.OutOfStock,
           IFNULL(d.MaxDailyOrderQty, 0) AS MaxDailyOrderQty
      FROM MenuItem m
      JOIN MenuItemDet d ON d.MenuItemDetID = (SELECT MIN(d2.MenuItemDetID) FROM MenuItemDet d2 WHERE d2.MenuItemID = m.MenuItemID)
      JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
     WHERE m.IsDeleted = 0 AND (IFNULL(p_MenuCategoryID, 0) = 0 OR m.MenuCategoryID = p_MenuCategoryID)
     ORDER BY c.MenuCategorySequence, m.ItemBtnOrder, m.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemsByDay(p_ServingDate DATETIME(3))
BEGIN
    -- Items on sale on the serving date's weekday.
    SET p_ServingDate = IFNULL(p_ServingDate, NOW(3));
    SELECT v.*, fBit(v.IsActive = 1 AND v.OutOfStock = 0 AND fIsOnDay(p_ServingDate, v.IsAllWeek, v.IsMon, v.IsTue, v.IsWed, v.IsThu, v.IsFri, v.IsSat, v.IsSun)) AS ShowActive
      FROM vMenuItemRow v
     WHERE v.IsActive = 1 AND fIsOnDay(p_ServingDate, v.IsAllWeek, v.IsMon, v.IsTue, v.IsWed, v.IsThu, v.IsFri, v.IsSat, v.IsSun)
     ORDER BY v.MenuCategorySequence, v.MenuCategoryDesc, v.MenuSubCategorySequence, v.ItemBtnOrder, v.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemsByDayAndMealPeriod(p_ServingDate DATETIME(3), p_MealPeriodID INT)
BEGIN
    -- Items on sale on the serving date's weekday and in the meal period (POS flags).
    SET p_ServingDate = IFNULL(p_ServingDate, NOW(3));
    SET p_MealPeriodID = IFNULL(p_MealPeriodID, 0);
    SELECT v.*, fBit(v.IsActive = 1 AND v.OutOfStock = 0 AND fIsOnDay(p_ServingDate, v.IsAllWeek, v.IsMon, v.IsTue, v.IsWed, v.IsThu, v.IsFri, v.IsSat, v.IsSun)) AS ShowActive
      FROM vMenuItemRow v
     WHERE v.IsActive = 1 AND fIsOnDay(p_ServingDate, v.IsAllWeek, v.IsMon, v.IsTue, v.IsWed, v.IsThu, v.IsFri, v.IsSat, v.IsSun)
       AND (v.IsAllMealPeriods = 1 OR CASE p_MealPeriodID WHEN 1 THEN v.MealPeriod1_POS WHEN 2 THEN v.MealPeriod2_POS
                WHEN 3 THEN v.MealPeriod3_POS WHEN 4 THEN v.MealPeriod4_POS ELSE 1 END = 1)
     ORDER BY v.MenuCategorySequence, v.MenuCategoryDesc, v.MenuSubCategorySequence, v.ItemBtnOrder, v.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemsByMenuCategory(p_MenuCategoryID INT)
BEGIN
    -- Every live item of the category; ShowActive says whether it is on sale today.
    SELECT v.*, fBit(v.IsActive = 1 AND v.OutOfStock = 0 AND fIsOnDay(NOW(), v.IsAllWeek, v.IsMon, v.IsTue, v.IsWed, v.IsThu, v.IsFri, v.IsSat, v.IsSun)) AS ShowActive
      FROM vMenuItemRow v
     WHERE v.MenuCategoryID = p_MenuCategoryID
     ORDER BY v.MenuCategorySequence, v.MenuCategoryDesc, v.MenuSubCategorySequence, v.ItemBtnOrder, v.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemsBySubCategory(p_MenuSubCategoryID INT)
BEGIN
    SELECT v.*, fBit(v.IsActive = 1 AND v.OutOfStock = 0 AND fIsOnDay(NOW(), v.IsAllWeek, v.IsMon, v.IsTue, v.IsWed, v.IsThu, v.IsFri, v.IsSat, v.IsSun)) AS ShowActive
      FROM vMenuItemRow v
     WHERE v.MenuSubCategoryID = p_MenuSubCategoryID
     ORDER BY v.MenuCategorySequence, v.MenuCategoryDesc, v.MenuSubCategorySequence, v.ItemBtnOrder, v.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemsForWEB(p_MenuCategoryID INT)
BEGIN
    -- The category's items for the web menu, deleted ones included so the web can drop them.
    SELECT m.FoodHealthCategoryID, m.IsMeal, IFNULL(TRIM(m.UPC), '') AS UPC, m.Weight, m.MenuItemID, d.MenuItemDetID,
           m.MenuCategoryID, m.MenuSubCategoryID, c.MenuCategorySequence, c.MenuTabID, m.ItemDescription,
           m.ItemBtnDesc, m.ItemBtnOrder, m.ItemAmount, m.ItemCost, m.IsActive, m.IsFavourite,
           d.IsAllWeek, d.IsMon, d.IsTue, d.IsWed, d.IsThu, d.IsFri, d.IsSat, d.IsSun, d.IsAllMealPeriods,
           d.MealPeriod1_POS, d.MealPeriod2_POS, d.MealPeriod3_POS, d.MealPeriod4_POS,
           d.MealPeriod1_WEB, d.MealPeriod2_WEB, d.MealPeriod3_WEB, d.MealPeriod4_WEB, d.IsShowOnWeb,
           m.IsDeleted, fBit(m.IsActive = 1 AND m.IsDeleted = 0 AND d.IsShowOnWeb = 1) AS CanOrder,
           c.AcctAdjFee, d.Photo, IFNULL(d.MinOrderQty, 0) AS MinOrderQty, d.OutOfStock,
           IFNULL(d.MaxDailyOrderQty, 0) AS MaxDailyOrderQty
      FROM MenuItem m
      JOIN MenuItemDet d ON d.MenuItemDetID = (SELECT MIN(d2.MenuItemDetID) FROM MenuItemDet d2 WHERE d2.MenuItemID = m.MenuItemID)
      JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
     WHERE (IFNULL(p_MenuCategoryID, 0) = 0 OR m.MenuCategoryID = p_MenuCategoryID)
     ORDER BY c.MenuCategorySequence, m.ItemBtnOrder, m.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuItemStockDet(p_MenuItemID INT)
BEGIN
    -- Stock items the menu item is made of; quantity in portions when the stock item has a portion unit.
    SELECT d.MenuStockDetID, d.MenuItemID, d.StockItemID, IFNULL(d.Qty, 0) AS Qty,
           CASE WHEN s.PortionUnitsTypeID IS NOT NULL AND s.PortionCost IS NOT NULL THEN s.PortionCost ELSE s.ItemCost END
               AS ItemCost,
           IFNULL(COALESCE(pu.UnitTypeCode, iu.UnitTypeCode), '') AS UnitTypeCode, s.ItemCode, s.ItemDescription
      FROM MenuStockDet d
      JOIN StockItem s ON s.StockItemID = d.StockItemID
      LEFT JOIN UnitsType iu ON iu.UnitTypeID = s.ItemUnitsTypeID
      LEFT JOIN UnitsType pu ON pu.UnitTypeID = s.PortionUnitsTypeID
     WHERE d.MenuItemID = p_MenuItemID AND d.IsDeleted = 0
     ORDER BY d.MenuStockDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuSubCategories(p_MenuCategoryID INT)
BEGIN
    SELECT MenuSubCategoryID, MenuCategoryID, SchoolID, MenuSubCategoryName, MenuSubCategorySequence
      FROM MenuSubCategory
     WHERE MenuCategoryID = p_MenuCategoryID AND IsDeleted = 0
     ORDER BY MenuSubCategorySequence, MenuSubCategoryName;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuSubCategoriesForWEB(p_MenuCategoryID INT)
BEGIN
    SELECT MenuSubCategoryID, MenuCategoryID, SchoolID, MenuSubCategoryName, MenuSubCategorySequence, IsDeleted
      FROM MenuSubCategory
     WHERE MenuCategoryID = p_MenuCategoryID
     ORDER BY MenuSubCategorySequence, MenuSubCategoryName;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuSubCategoryByID(p_MenuSubCategoryID INT)
BEGIN
    SELECT MenuSubCategoryID, SchoolID, MenuSubCategoryName, MenuSubCategorySequence, MenuCategoryID, IsDeleted,
           IFNULL(BackColour, '') AS BackColour, IFNULL(ForeColour, '') AS ForeColour, OverrideCatColours
      FROM MenuSubCategory
     WHERE MenuSubCategoryID = p_MenuSubCategoryID;
END
GO

CREATE OR REPLACE PROCEDURE spGetMenuTabsByShopID(p_ShopID INT)
BEGIN
    SELECT MenuTabID, MenuTabLabel, ShowPrice
      FROM MenuTab
     WHERE ShopID = p_ShopID
     ORDER BY MenuTabID;
END
GO

CREATE OR REPLACE PROCEDURE spGetNewTransactionsForWEB()
BEGIN
    -- The next batch of non-cash transactions not yet sent to the web (the caller stamps each
    -- one after the upload and asks again until none are left).
    SELECT t.TransactionID, t.TransactionTypeID, t.StudentID, t.AccountID, t.SystemUserID, t.MealPeriodID,
           IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
           t.TransactionDT, t.TransferDT, t.ShopID
      FROM POSTransaction t
     WHERE t.TransferDT IS NULL AND t.TransactionTypeID NOT IN (2, 12)
     ORDER BY t.TransactionID
     LIMIT 200;
END
GO

CREATE OR REPLACE PROCEDURE spGetNoticeByID(p_NoticeID INT)
BEGIN
    SELECT NoticeID, NoticeText, SchoolID, IsActive, CreatedDT
      FROM Notice
     WHERE NoticeID = p_NoticeID;
END
GO

CREATE OR REPLACE PROCEDURE spGetNotices()
BEGIN
    SELECT NoticeID, NoticeText, CreatedDT, IsActive, SchoolID
      FROM Notice
     ORDER BY CreatedDT DESC, NoticeID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetNutritionalItemsByMenuItemID(p_MenuItemID INT)
BEGIN
    SELECT MenNutritionalItemDetID, MenuItemID, NutritionalItemID, Amount, IsDeleted, DLU, ULU
      FROM MenuItemNutritionalDet
     WHERE MenuItemID = p_MenuItemID AND IsDeleted = 0
     ORDER BY NutritionalItemID;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrderByID(p_OrderID INT)
BEGIN
    SELECT o.OrderID, IFNULL(o.OrderCode, '') AS OrderCode,
           IFNULL((SELECT MIN(sa.AccountID) FROM StudentAccount sa WHERE sa.StudentID = o.StudentID AND sa.IsDeleted = 0),
                  0) AS AccountID,
           o.ActualServedDT, o.PlacedDT, o.ReceivedDT, o.ServeDT, o.MealPeriodID, o.Status,
           IFNULL(o.StudentID, 0) AS StudentID, IFNULL(o.WebOrderID, 0) AS WebOrderID, o.ShopID,
           o.RefTransactionID, o.Printed, o.TransferDT, o.DLU
      FROM "Order" o
     WHERE o.OrderID = p_OrderID;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrderByServeDate(p_StudentID INT, p_ServeDT DATETIME(3), p_MealPeriodID INT, p_ShopID INT)
BEGIN
    -- The student's pending order for that day, meal period and shop (newest last: the caller keeps the last row).
    SELECT o.OrderID, IFNULL(o.OrderCode, '') AS OrderCode, o.DLU
      FROM "Order" o
     WHERE o.StudentID = p_StudentID
       AND o.ServeDT >= CAST(p_ServeDT AS DATE) AND o.ServeDT < CAST(p_ServeDT AS DATE) + INTERVAL 1 DAY
       AND o.MealPeriodID = p_MealPeriodID
       AND o.ShopID = p_ShopID
       AND o.Status = 'PENDING'
     ORDER BY o.OrderID;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrderDetByOrderID(p_OrderID INT)
BEGIN
    SELECT d.OrderID, d.OrderDetID, IFNULL(d.OrderDetCode, '') AS OrderDetCode, d.MenuItemID,
           IFNULL(m.ItemDescription, '') AS ItemDescription, d.MenuItemQty, d.MenuItemAmt, d.ACFeeAmt, d.MenuItemCost,
           d.SubTotalAmt, d.QtyReversed, d.Status
      FROM OrderDet d
      LEFT JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
     WHERE d.OrderID = p_OrderID AND d.Status NOT IN ('CANCELLED', 'DELETED')
     ORDER BY d.OrderDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrderDetByOrderIDForWEB(p_OrderID INT)
BEGIN
    SELECT d.OrderID, d.OrderDetID, IFNULL(d.OrderDetCode, '') AS OrderDetCode, d.MenuItemID,
           IFNULL(m.ItemDescription, '') AS ItemDescription, d.MenuItemQty, d.MenuItemAmt, d.SubTotalAmt, d.ACFeeAmt,
           IFNULL(d.WebOrderDetID, 0) AS WebOrderDetID, d.MenuItemCost, d.Status
      FROM OrderDet d
      LEFT JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
     WHERE d.OrderID = p_OrderID AND d.Status NOT IN ('CANCELLED', 'DELETED')
     ORDER BY d.OrderDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrderIDByCode(p_OrderCode VARCHAR(50))
BEGIN
    SELECT OrderID FROM "Order" WHERE OrderCode = p_OrderCode ORDER BY OrderID DESC LIMIT 1;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrderListByServeDate(p_StudentID INT, p_ServeDT DATETIME(3), p_MealPeriodID INT,
    p_ShopID INT, p_AllOrdersForServeDT TINYINT(1))
BEGIN
    -- The student's pending orders for the day: for one meal period, or every period with AllOrdersForServeDT.
    SET p_AllOrdersForServeDT = IFNULL(p_AllOrdersForServeDT, 0);
    SELECT o.OrderID
      FROM "Order" o
     WHERE o.StudentID = p_StudentID
       AND o.ServeDT >= CAST(p_ServeDT AS DATE) AND o.ServeDT < CAST(p_ServeDT AS DATE) + INTERVAL 1 DAY
       AND (p_AllOrdersForServeDT = 1 OR IFNULL(p_MealPeriodID, 0) = 0 OR o.MealPeriodID = p_MealPeriodID)
       AND (IFNULL(p_ShopID, 0) = 0 OR o.ShopID = p_ShopID)
       AND o.Status = 'PENDING'
     ORDER BY o.MealPeriodID, o.OrderID;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrdersForLabelsByMealPeriod(p_paramServeFromDT DATETIME(3), p_paramServeToDT DATETIME(3),
    p_paramMealPeriodID INT, p_paramGetAll TINYINT(1), p_paramStartRow INT, p_paramMaxLinesPerLabel INT, p_paramShopID INT,
    p_paramPrintByCategoryEnabled TINYINT(1), p_paramPrintByCategory TINYINT(1))
BEGIN
    -- One result row per row of the label sheet, three labels across (StudentN = heading, OrderN = item lines).
    -- Each pending order gives one label per MaxLinesPerLabel item lines (per category when printing by
    -- category: only categories marked PrintLabels). StartRow sheet rows are left blank first. Without
    -- GetAll only orders whose labels were not printed yet are taken. MealPeriodID 0 = every period.
    DECLARE v_ByCat INT;
    SET p_paramMaxLinesPerLabel = GREATEST(IFNULL(p_paramMaxLinesPerLabel, 6), 1);
    SET p_paramStartRow = GREATEST(IFNULL(p_paramStartRow, 0), 0);
    SET p_paramMealPeriodID = IFNULL(p_paramMealPeriodID, 0);
    SET p_paramShopID = IFNULL(p_paramShopID, 0);
    SET p_paramGetAll = IFNULL(p_paramGetAll, 1);
    SET v_ByCat = CASE WHEN IFNULL(p_paramPrintByCategoryEnabled, 0) = 1 AND IFNULL(p_paramPrintByCategory, 0) = 1
                       THEN 1 ELSE 0 END;
    WITH RECURSIVE
    olines AS (
        SELECT o.OrderID, c.MenuCategoryID, c.MenuCategorySequence, c.MenuCategoryDesc,
               CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''), ' - ', IFNULL(cl.ClassCode, ''),
                      CHAR(13), CHAR(10), IFNULL(mp.MealPeriodName, ''), ' ', DATE_FORMAT(o.ServeDT, '%d/%m/%Y')) AS Heading,
               IFNULL(cl.ClassCode, '') AS ClassCode, IFNULL(s.Surname, '') AS Surname, IFNULL(s.FirstName, '') AS FirstName,
               CONCAT(d.MenuItemQty - d.QtyReversed, ' x ', m.ItemDescription) AS LineText,
               ROW_NUMBER() OVER (PARTITION BY o.OrderID, CASE WHEN v_ByCat = 1 THEN c.MenuCategoryID ELSE 0 END
                                  ORDER BY c.MenuCategorySequence, m.ItemDescription, d.OrderDetID) AS LineNo
          FROM "Order" o
          JOIN OrderDet d ON d.OrderID = o.OrderID AND d.Status NOT IN ('CANCELLED', 'DELETED')
                         AND d.MenuItemQty - d.QtyReversed > 0
          JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
          JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
          LEFT JOIN Student s ON s.StudentID = o.StudentID
          LEFT JOIN Class cl ON cl.ClassID = s.ClassID
          LEFT JOIN MealPeriod mp ON mp.MealPeriodID = o.MealPeriodID
         WHERE o.ServeDT >= p_paramServeFromDT AND o.ServeDT <= p_paramServeToDT
           AND o.Status = 'PENDING'
           AND (p_paramMealPeriodID = 0 OR o.MealPeriodID = p_paramMealPeriodID)
           AND (p_paramShopID = 0 OR o.ShopID = p_paramShopID)
           AND (p_paramGetAll = 1 OR IFNULL(o.Printed, 0) = 0)
           AND (v_ByCat = 0 OR c.PrintLabels = 1)
    ),
    lbls AS (
        SELECT OrderID, CASE WHEN v_ByCat = 1 THEN MenuCategoryID ELSE 0 END AS CatKey,
               MIN(CASE WHEN v_ByCat = 1 THEN MenuCategorySequence ELSE 0 END) AS CatSeq,
               (LineNo - 1) DIV p_paramMaxLinesPerLabel AS Part,
               MAX(CASE WHEN v_ByCat = 1 THEN CONCAT(Heading, ' - ', MenuCategoryDesc) ELSE Heading END) AS Heading,
               MAX(ClassCode) AS ClassCode, MAX(Surname) AS Surname, MAX(FirstName) AS FirstName,
               GROUP_CONCAT(LineText ORDER BY LineNo SEPARATOR '\r\n') AS Body
          FROM olines
         GROUP BY OrderID, CASE WHEN v_ByCat = 1 THEN MenuCategoryID ELSE 0 END,
                  (LineNo - 1) DIV p_paramMaxLinesPerLabel
    ),
    numbered AS (
        SELECT Heading, Body,
               ROW_NUMBER() OVER (ORDER BY ClassCode, Surname, FirstName, OrderID, CatSeq, CatKey, Part) - 1
                   + 3 * p_paramStartRow AS Pos
          FROM lbls
    ),
    blanks AS (
        SELECT 0 AS SheetRow FROM DUAL WHERE p_paramStartRow > 0
        UNION ALL
        SELECT SheetRow + 1 FROM blanks WHERE SheetRow + 1 < p_paramStartRow
    ),
    sheet AS (
        SELECT Pos DIV 3 AS SheetRow, Pos MOD 3 AS SheetCol, Heading, Body FROM numbered
        UNION ALL
        SELECT SheetRow, 0, '', '' FROM blanks
    )
    SELECT IFNULL(MAX(CASE WHEN SheetCol = 0 THEN Heading END), '') AS Student1,
           IFNULL(MAX(CASE WHEN SheetCol = 1 THEN Heading END), '') AS Student2,
           IFNULL(MAX(CASE WHEN SheetCol = 2 THEN Heading END), '') AS Student3,
           IFNULL(MAX(CASE WHEN SheetCol = 0 THEN Body END), '') AS Order1,
           IFNULL(MAX(CASE WHEN SheetCol = 1 THEN Body END), '') AS Order2,
           IFNULL(MAX(CASE WHEN SheetCol = 2 THEN Body END), '') AS Order3
      FROM sheet
     GROUP BY SheetRow
     ORDER BY SheetRow;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrdersForReport(p_ServeFromDT DATETIME(3), p_ServeToDT DATETIME(3), p_GetAll TINYINT(1),
    p_ShopID INT)
BEGIN
    -- Ordered items served from ServeFromDT's day through ServeToDT's day. Without GetAll only orders
    -- still pending and not yet printed. Both ClassCode and ClassCode1 are returned (two callers).
    SET p_GetAll = IFNULL(p_GetAll, 1);
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT o.ServeDT, IFNULL(cl.ClassCode, '') AS ClassCode, IFNULL(cl.ClassCode1, 0) AS ClassCode1,
           IFNULL(s.Surname, '') AS Surname, IFNULL(s.FirstName, '') AS FirstName,
           IFNULL(mp.MealPeriodName, '') AS MealPeriodName, o.PlacedDT, d.MenuItemID, d.SubTotalAmt,
           m.ItemDescription, d.MenuItemQty - d.QtyReversed AS MenuItemQty, c.MenuCategorySequence, c.MenuCategoryDesc,
           IFNULL(sc.MenuSubCategoryName, '') AS MenuSubCategoryName, o.OrderID, o.MealPeriodID
      FROM "Order" o
      JOIN OrderDet d ON d.OrderID = o.OrderID AND d.Status NOT IN ('CANCELLED', 'DELETED')
      JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
      JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
      LEFT JOIN MenuSubCategory sc ON sc.MenuSubCategoryID = m.MenuSubCategoryID
      LEFT JOIN Student s ON s.StudentID = o.StudentID
      LEFT JOIN Class cl ON cl.ClassID = s.ClassID
      LEFT JOIN MealPeriod mp ON mp.MealPeriodID = o.MealPeriodID
     WHERE o.ServeDT >= CAST(p_ServeFromDT AS DATE)
       AND o.ServeDT < CAST(p_ServeToDT AS DATE) + INTERVAL 1 DAY
       AND (p_ShopID = 0 OR o.ShopID = p_ShopID)
       AND o.Status <> 'CANCELLED'
       AND (p_GetAll = 1 OR (o.Status = 'PENDING' AND IFNULL(o.Printed, 0) = 0))
     ORDER BY o.ServeDT, o.MealPeriodID, cl.ClassCode, s.Surname, s.FirstName, o.OrderID, c.MenuCategorySequence,
              m.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetOrdersForWEB()
BEGIN
    -- Orders changed since the last upload (TransferDT cleared).
    SELECT o.OrderID, IFNULL(o.OrderCode, '') AS OrderCode,
           IFNULL((SELECT MIN(sa.AccountID) FROM StudentAccount sa WHERE sa.StudentID = o.StudentID AND sa.IsDeleted = 0),
                  0) AS AccountID,
           o.ActualServedDT, o.PlacedDT, o.ReceivedDT, o.ServeDT, o.MealPeriodID, o.RefTransactionID, o.Status,
           IFNULL(o.StudentID, 0) AS StudentID, o.ShopID, IFNULL(o.WebOrderID, 0) AS WebOrderID
      FROM "Order" o
     WHERE o.TransferDT IS NULL
     ORDER BY o.OrderID;
END
GO

CREATE OR REPLACE PROCEDURE spGetPendingOrderBy_CatId_ItemId(p_CategoryID INT, p_ItemId INT, p_OrderDate DATETIME(3))
BEGIN
    -- Pending ordered items for the day, for one category and/or item (0 = any).
    SET p_CategoryID = IFNULL(p_CategoryID, 0);
    SET p_ItemId = IFNULL(p_ItemId, 0);
    SET p_OrderDate = IFNULL(p_OrderDate, NOW(3));
    SELECT IFNULL(cl.ClassCode, '') AS ClassCode,
           TRIM(CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''))) AS StudentName,
           IFNULL(mp.MealPeriodName, '') AS MealPeriodName, m.ItemDescription, c.MenuCategoryDesc,
           d.MenuItemQty - d.QtyReversed AS MenuItemQty
      FROM "Order" o
      JOIN OrderDet d ON d.OrderID = o.OrderID AND d.Status NOT IN ('CANCELLED', 'DELETED')
      JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
      JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID
      LEFT JOIN Student s ON s.StudentID = o.StudentID
      LEFT JOIN Class cl ON cl.ClassID = s.ClassID
      LEFT JOIN MealPeriod mp ON mp.MealPeriodID = o.MealPeriodID
     WHERE o.Status = 'PENDING'
       AND o.ServeDT >= CAST(p_OrderDate AS DATE) AND o.ServeDT < CAST(p_OrderDate AS DATE) + INTERVAL 1 DAY
       AND (p_CategoryID = 0 OR m.MenuCategoryID = p_CategoryID)
       AND (p_ItemId = 0 OR d.MenuItemID = p_ItemId)
     ORDER BY cl.ClassCode, s.Surname, s.FirstName, mp.MealPeriodID, m.ItemDescription;
END
GO

CREATE OR REPLACE PROCEDURE spGetPurchaseOrderByID(p_PurchaseOrderID INT)
BEGIN
    SELECT p.PurchaseOrderID, p.ShopID, p.BusinessID, p.PurchaseOrderNumber, IFNULL(p.Revision, '') AS Revision,
           IFNULL(p.POStatus, '') AS POStatus, p.PaymentTermsID AS PaymentTermsId, p.OrderDT, p.RequiredDT,
           IFNULL(p.PONote, '') AS PONote, IFNULL(p.PODesc, '') AS PODesc, IFNULL(p.SupplierID, 0) AS SupplierID,
           IFNULL(s.SupplierName, '') AS SupplierName, IFNULL(p.OperatorName, '') AS OperatorName, p.RevisionDT,
           IFNULL(p.FreightCharge, CAST(0 AS DECIMAL(19,4))) AS FreightCharge, p.FreightGST, p.TotalFreightAmt,
           IFNULL(p.GSTExAmount, CAST(0 AS DECIMAL(19,4))) AS GSTExAmount,
           IFNULL(p.GSTAmount, CAST(0 AS DECIMAL(19,4))) AS GSTAmount,
           IFNULL(p.GSTIncAmount, CAST(0 AS DECIMAL(19,4))) AS GSTIncAmount, p.FreightGstAmt
      FROM PurchaseOrder p
      LEFT JOIN Supplier s ON s.SupplierID = p.SupplierID
     WHERE p.PurchaseOrderID = p_PurchaseOrderID;
END
GO

CREATE OR REPLACE PROCEDURE spGetPurchaseOrderDetByPurchaseOrderID(p_PurchaseOrderID INT)
BEGIN
    SELECT d.PurchaseOrderDetID, d.MenuItemID, IFNULL(COALESCE(d.MenuItemDesc, m.ItemDescription, d.ItemDesc), '') AS MenuItemDesc,
           IFNULL(d.UnitsOrdered, CAST(0 AS DECIMAL(19,4))) AS UnitsOrdered,
           IFNULL(d.UnitPrice, CAST(0 AS DECIMAL(19,4))) AS UnitPrice,
           IFNULL(d.ItemGSTRate, CAST(0 AS DECIMAL(19,4))) AS ItemGstRate,
           IFNULL(d.ItemGSTAmount, CAST(0 AS DECIMAL(19,4))) AS ItemGstAmount,
           IFNULL(d.ItemExGST, CAST(0 AS DECIMAL(19,4))) AS ItemExGSTAmount,
           IFNULL(d.AmountExGST, CAST(0 AS DECIMAL(19,4))) AS AmountExGST, d.AmountGST,
           IFNULL(d.AmountIncGST, CAST(0 AS DECIMAL(19,4))) AS AmountIncGST,
           IFNULL(d.SupplierProductCode, '') AS SupplierProductCode, d.GSTIncludedInPrice
      FROM PurchaseOrderDet d
      LEFT JOIN MenuItem m ON m.MenuItemID = d.MenuItemID
     WHERE d.PurchaseOrderID = p_PurchaseOrderID
     ORDER BY d.PurchaseOrderDetID;
END
GO

CREATE OR REPLACE PROCEDURE spGetPurchaseOrderList(p_POStatus VARCHAR(1))
BEGIN
    -- One status, or every purchase order when the status is empty.
    SELECT p.PurchaseOrderID, p.ShopID, p.BusinessID, p.PurchaseOrderNumber, IFNULL(p.Revision, '') AS Revision,
           IFNULL(p.POStatus, '') AS POStatus, p.PaymentTermsID AS PaymentTermsId, p.OrderDT, p.RequiredDT,
           IFNULL(p.PONote, '') AS PONote, IFNULL(p.PODesc, '') AS PODesc, IFNULL(p.SupplierID, 0) AS SupplierID,
           IFNULL(s.SupplierName, '') AS SupplierName, IFNULL(p.OperatorName, '') AS OperatorName, p.RevisionDT,
           IFNULL(p.FreightCharge, CAST(0 AS DECIMAL(19,4))) AS FreightCharge, p.FreightGST, p.TotalFreightAmt,
           IFNULL(p.GSTExAmount, CAST(0 AS DECIMAL(19,4))) AS GSTExAmount,
           IFNULL(p.GSTAmount, CAST(0 AS DECIMAL(19,4))) AS GSTAmount,
           IFNULL(p.GSTIncAmount, CAST(0 AS DECIMAL(19,4))) AS GSTIncAmount, p.FreightGstAmt
      FROM PurchaseOrder p
      LEFT JOIN Supplier s ON s.SupplierID = p.SupplierID
     WHERE IFNULL(p_POStatus, '') = '' OR p.POStatus = p_POStatus
     ORDER BY p.PurchaseOrderNumber DESC, p.PurchaseOrderID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetPurchaseOrderStatusList()
BEGIN
    SELECT StatusCode, StatusDesc, fBit(IFNULL(CanCreateRevision, 0)) AS CanCreateRevision,
           fBit(IFNULL(CanEdit, 0)) AS CanEdit, fBit(IFNULL(CanDelete, 0)) AS CanDelete,
           fBit(IFNULL(CanAddListItem, 0)) AS CanAddListItem, fBit(IFNULL(CanDeleteListItem, 0)) AS CanDeleteListItem,
           fBit(IFNULL(CanEditListItem, 0)) AS CanEditListItem
      FROM PurchaseOrderStatus
     ORDER BY StatusCode;
END
GO

CREATE OR REPLACE PROCEDURE spGetSchoolCardHistory()
BEGIN
    SELECT h.StudentID, IFNULL(h.SchoolStudentCode, '') AS SchoolStudentCode, h.PaymentForCard, h.DLU,
           CONCAT(IFNULL(s.Surname, ''), ', ', IFNULL(s.FirstName, ''),
                  CASE WHEN c.ClassCode IS NULL THEN '' ELSE CONCAT(' (', c.ClassCode, ')') END) AS StudentInfo,
           h.StudentCardHistoryID
      FROM StudentCardHistory h
      LEFT JOIN Student s ON s.StudentID = h.StudentID
      LEFT JOIN Class c ON c.ClassID = s.ClassID
     ORDER BY h.DLU DESC, h.StudentCardHistoryID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetSchoolCardHistoryByStudentID(p_StudentID INT)
BEGIN
    SELECT StudentCardHistoryID, StudentID, IFNULL(SchoolStudentCode, '') AS SchoolStudentCode, PaymentForCard, DLU
      FROM StudentCardHistory
     WHERE StudentID = p_StudentID
     ORDER BY DLU DESC, StudentCardHistoryID DESC;
END
GO

CREATE OR REPLACE PROCEDURE spGetSchoolDetails()
BEGIN
    SELECT SchoolID, SchoolName, IFNULL(Address1, '') AS Address1, IFNULL(Address2, '') AS Address2,
           IFNULL(Address3, '') AS Address3, IFNULL(PostCode, 0) AS PostCode, IFNULL(State, '') AS State,
           IFNULL(SchoolContactName, '') AS SchoolContactName, IFNULL(SchoolContactPhone, '') AS SchoolContactPhone,
           IFNULL(SchoolContactFax, '') AS SchoolContactFax, IFNULL(SchoolContactEmail, '') AS SchoolContactEmail,
           IFNULL(CanteenContactName, '') AS CanteenContactName, IFNULL(CanteenContactPhone, '') AS CanteenContactPhone,
           IFNULL(CanteenContactFax, '') AS CanteenContactFax, IFNULL(CanteenContactEmail, '') AS CanteenContactEmail,
           IFNULL(CanteenRules, '') AS CanteenRules, AllowOrdersPastEndOfTerm, StartOrdersDT, StopOrdersDT,
           SchoolParkPreorders, AcctAdjFee, CashAdjFee, MenuPriceAdj, AllowOrders, OrderCutoffTime, LastStudentUpdateDT,
           SchoolLogo, IFNULL(MySchoolText, '') AS MySchoolText, AccFeePerTerm, MMIdentity
      FROM School
     ORDER BY SchoolID
     LIMIT 1;
END
GO

CREATE OR REPLACE PROCEDURE spGetServerName()
BEGIN
    SELECT CAST(@@hostname AS CHAR(128)) AS ServerName;
END
GO

CREATE OR REPLACE PROCEDURE spGetShop(p_ShopID INT)
BEGIN
    SELECT ShopID, ShopDesc FROM Shop WHERE ShopID = p_ShopID;
END
GO

CREATE OR REPLACE PROCEDURE spGetShops()
BEGIN
    SELECT ShopID, ShopDesc FROM Shop ORDER BY ShopID;
END
GO

CREATE OR REPLACE PROCEDURE spGetSpentAmountByStudentID(p_StudentID INT, p_CalcDay TINYINT(1), p_ShopID INT)
BEGIN
    -- What the student has spent on account (account sales, account orders, shopping-cart orders)
    -- today (CalcDay = 1) or since Monday of this week (CalcDay = 0), in one shop (0 = every shop).
    -- Reversals are negative lines and so reduce the total.
    DECLARE v_From DATETIME(3);
    SET p_CalcDay = IFNULL(p_CalcDay, 1);
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET v_From = CASE WHEN p_CalcDay = 1 THEN CAST(CURDATE() AS DATETIME(3))
                      ELSE CAST(CURDATE() - INTERVAL WEEKDAY(CURDATE()) DAY AS DATETIME(3)) END;
    SELECT CAST(IFNULL(SUM(d.SubTotalAmt), 0) AS DECIMAL(19,4)) AS SpentAmount
      FROM POSTransaction t
      JOIN POSTransactionDet d ON d.TransactionID = t.TransactionID
     WHERE t.StudentID = p_StudentID
       AND t.TransactionTypeID IN (4, 7, 13)
       AND t.TransactionDT >= v_From AND t.TransactionDT < CAST(CURDATE() AS DATETIME(3)) + INTERVAL 1 DAY
       AND (p_ShopID = 0 OR t.ShopID = p_ShopID);
END
GO

CREATE OR REPLACE PROCEDURE spGetStockItemByID(p_StockItemID INT)
BEGIN
    SELECT StockItemID, StockItemGroupID, PrefSupplierID, ItemCode, UPC, ItemDescription, ItemUnitsTypeID, ItemQty,
           ItemCost, ItemCostGST, BulkQty, BulkCost, BulkCostGST, PortionUnitsTypeID, PortionQty, PortionCost,
           PortionCostGST, NumberOfPortions, NutrientFat, NutrientSugar, NutrientSodium, NutrientEnergy, QtyOnHand
      FROM StockItem
     WHERE StockItemID = p_StockItemID;
END
GO

CREATE OR REPLACE PROCEDURE spGetStockItemGroupByID(p_ItemGroupID INT)
BEGIN
    SELECT ItemGroupID, ItemGroupName, SchoolID, IsDeleted FROM StockItemGroup WHERE ItemGroupID = p_ItemGroupID;
END
GO

CREATE OR REPLACE PROCEDURE spGetStockItemGroups()
BEGIN
    SELECT ItemGroupID, ItemGroupName, SchoolID FROM StockItemGroup WHERE IsDeleted = 0 ORDER BY ItemGroupName;
END
GO

CREATE OR REPLACE PROCEDURE spGetStockItemsByGroupID(p_StockItemGroupID INT)
BEGIN
    -- Stock items of one group (0 = every group).
    SELECT s.StockItemID, s.StockItemGroupID, s.PrefSupplierID, s.ItemCode, IFNULL(s.UPC, '') AS UPC, s.ItemDescription,
           s.ItemUnitsTypeID, IFNULL(u.UnitTypeCode, '') AS UnitTypeCode, IFNULL(s.ItemQty, 0) AS ItemQty, s.ItemCost,
           s.ItemCostGST, IFNULL(s.BulkQty, 0) AS BulkQty, IFNULL(s.BulkCost, CAST(0 AS DECIMAL(19,4))) AS BulkCost,
           s.BulkCostGST, IFNULL(s.PortionUnitsTypeID, 0) AS PortionUnitsTypeID, IFNULL(s.PortionQty, 0) AS PortionQty,
           IFNULL(s.PortionCost, CAST(0 AS DECIMAL(19,4))) AS PortionCost, s.PortionCostGST,
           IFNULL(s.NumberOfPortions, 0) AS NumberOfPortions,
           IFNULL(s.NutrientFat, CAST(0 AS DECIMAL(19,4))) AS NutrientFat,
           IFNULL(s.NutrientSugar, CAST(0 AS DECIMAL(19,4))) AS NutrientSugar,
           IFNULL(s.NutrientSodium, CAST(0 AS DECIMAL(19,4))) AS NutrientSodium,
           IFNULL(s.NutrientEnergy, CAST(0 AS DECIMAL(19,4))) AS NutrientEnergy
      FROM StockItem s
      LEFT JOIN UnitsType u ON u.UnitTypeID = s.ItemUnitsTypeID
     WHERE IFNULL(p_StockItemGroupID, 0) = 0 OR s.StockItemGroupID = p_StockItemGroupID
     ORDER BY s.ItemDescription;
END
GO
