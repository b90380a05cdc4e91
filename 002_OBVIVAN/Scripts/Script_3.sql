-- OBVIVAN database, part 3: the stored procedures whose names sort from spGetStockItemsByMenuItemID
-- to the end (the first half is in Script_2.sql). MariaDB dialect under sql_mode=MSSQL; one
-- CREATE OR REPLACE PROCEDURE per batch, batches separated by GO lines. Parameters are p_<Name>
-- for the program's @<Name>; a parameter the program does not always send arrives as NULL and gets
-- its default with IFNULL. Computed booleans are wrapped in fBit() so they arrive as bit.
-- Amounts: a transaction line's ItemAmt and ACFeeAmt are per unit, SubTotalAmt = Qty * (ItemAmt + ACFeeAmt).
-- Reversals are lines with a negative Qty and RefTransactionDetID set, held in a reversal
-- transaction whose RefTransactionID is the original; account balances move with the lines.

CREATE OR REPLACE PROCEDURE spGetStockItemsByMenuItemID(p_StockItemGroupID INT)
BEGIN
    -- The program passes the menu item under the name StockItemGroupID.
    SELECT si.StockItemID, si.StockItemGroupID, si.PrefSupplierID, si.ItemCode, IFNULL(si.UPC, '') AS UPC,
           si.ItemDescription, si.ItemUnitsTypeID, IFNULL(u.UnitTypeCode, '') AS UnitTypeCode,
           IFNULL(si.ItemQty, 0) AS ItemQty, si.ItemCost,
           IFNULL(si.ItemCostGST, 0.0000) AS ItemCostGST, IFNULL(si.BulkQty, 0) AS BulkQty,
           IFNULL(si.BulkCost, 0.0000) AS BulkCost, IFNULL(si.BulkCostGST, 0.0000) AS BulkCostGST,
           IFNULL(si.PortionUnitsTypeID, 0) AS PortionUnitsTypeID, IFNULL(si.PortionQty, 0) AS PortionQty,
           IFNULL(si.PortionCost, 0.0000) AS PortionCost, IFNULL(si.PortionCostGST, 0.0000) AS PortionCostGST,
           IFNULL(si.NumberOfPortions, 0) AS NumberOfPortions, IFNULL(si.NutrientFat, 0.0000) AS NutrientFat,
           IFNULL(si.NutrientSugar, 0.0000) AS NutrientSugar, IFNULL(si.NutrientSodium, 0.0000) AS NutrientSodium,
           IFNULL(si.NutrientEnergy, 0.0000) AS NutrientEnergy,
           IFNULL(msd.Qty, 0) AS MenuQty, msd.MenuStockDetID
    FROM MenuStockDet msd
    INNER JOIN StockItem si ON si.StockItemID = msd.StockItemID
    LEFT JOIN UnitsType u ON u.UnitTypeID = si.ItemUnitsTypeID
    WHERE msd.MenuItemID = p_StockItemGroupID AND msd.IsDeleted = 0
    ORDER BY si.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spGetStockTake(p_StockTakeID INT)
BEGIN
    SELECT StockTakeID, ShopID, StockTakeDT, IFNULL(Notes, '') AS Notes
    FROM StockTake WHERE StockTakeID = p_StockTakeID;
END
GO
CREATE OR REPLACE PROCEDURE spGetStockTakes(p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT StockTakeID, ShopID, StockTakeDT, IFNULL(Notes, '') AS Notes
    FROM StockTake
    WHERE p_ShopID = 0 OR ShopID = p_ShopID
    ORDER BY StockTakeDT DESC, StockTakeID DESC;
END
GO
CREATE OR REPLACE PROCEDURE spGetStockTakeTotal(p_StockTakeID INT, p_UseInventory TINYINT(1))
BEGIN
    -- MenuTotal: value of every counted line; BulkTotal: the part made of items built from bulk
    -- stock items (MenuStockDet), or with inventory on, the items the inventory keeps.
    SET p_UseInventory = IFNULL(p_UseInventory, 0);
    SELECT CAST(IFNULL(SUM(d.QtyOnHand * d.ItemCost), 0) AS DECIMAL(19,4)) AS MenuTotal,
           CAST(IFNULL(SUM(CASE WHEN (p_UseInventory = 1 AND EXISTS (SELECT 1 FROM InventoryItemDet ii WHERE ii.MenuItemID = d.MenuItemID))
                                  OR (p_UseInventory = 0 AND EXISTS (SELECT 1 FROM MenuStockDet ms WHERE ms.MenuItemID = d.MenuItemID AND ms.IsDeleted = 0))
                                THEN d.QtyOnHand * d.ItemCost ELSE 0 END), 0) AS DECIMAL(19,4)) AS BulkTotal
    FROM StockTakeDet d
    WHERE d.StockTakeID = p_StockTakeID;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentAllergiesForOrders(p_ServeDT DATETIME(3))
BEGIN
    -- Students with an allergy note or recorded allergens who have an active order served that day.
    SELECT s.StudentID, IFNULL(s.WebStudentID, 0) AS WebStudentID, IFNULL(s.StudentCode, '') AS StudentCode,
           IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname, s.DOB,
           IFNULL(s.ClassID, 0) AS ClassID, IFNULL(c.ClassCode, '') AS ClassCode,
           CAST(TRIM(CONCAT(IFNULL(s.Allergy, ''),
                CASE WHEN al.Names IS NULL THEN ''
                     WHEN IFNULL(s.Allergy, '') = '' THEN al.Names
                     ELSE CONCAT(' (', al.Names, ')') END)) AS VARCHAR(1000)) AS Allergy,
           IFNULL(s.EmergencyContact, '') AS EmergencyContact, IFNULL(s.EmergencyContactPhone, '') AS EmergencyContactPhone,
           IFNULL(sa.AccountID, 0) AS AccountID, IFNULL(a.AccountBalance, 0.0000) AS AccountBalance2,
           sd.Photo
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN (SELECT StudentID, MIN(AccountID) AS AccountID FROM StudentAccount WHERE IsDeleted = 0 GROUP BY StudentID) sa ON sa.StudentID = s.StudentID
    LEFT JOIN Account a ON a.AccountID = sa.AccountID
    LEFT JOIN (SELECT StudentID, MAX(StudentDetID) AS StudentDetID FROM StudentDet GROUP BY StudentID) sdm ON sdm.StudentID = s.StudentID
    LEFT JOIN StudentDet sd ON sd.StudentDetID = sdm.StudentDetID
    LEFT JOIN (SELECT sal.StudentID, GROUP_CONCAT(DISTINCT alg.AllergenName ORDER BY alg.AllergenName SEPARATOR ', ') AS Names
               FROM StudentAllergy sal INNER JOIN Allergen alg ON alg.AllergenID = sal.AllergenID
               GROUP BY sal.StudentID) al ON al.StudentID = s.StudentID
    WHERE s.IsDeleted = 0
      AND (IFNULL(TRIM(s.Allergy), '') <> '' OR al.Names IS NOT NULL)
      AND EXISTS (SELECT 1 FROM [Order] o
                  WHERE o.StudentID = s.StudentID
                    AND o.ServeDT >= fDateOnly(p_ServeDT) AND o.ServeDT < DATE_ADD(fDateOnly(p_ServeDT), INTERVAL 1 DAY)
                    AND IFNULL(o.[Status], '') <> 'CANCELLED')
    ORDER BY c.ClassCode, s.Surname, s.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentByClassAndSearch(p_ClassID INT, p_Search VARCHAR(50), p_ViewDeleted TINYINT(1))
BEGIN
    SET p_ClassID = IFNULL(p_ClassID, 0);
    SET p_Search = IFNULL(p_Search, '');
    SET p_ViewDeleted = IFNULL(p_ViewDeleted, 0);
    SELECT s.StudentID, IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname,
           IFNULL(c.ClassCode, '') AS ClassCode, s.SSI, IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode,
           s.IsDeleted, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber, IFNULL(s.StudentCode, '') AS StudentCode
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    WHERE (p_ClassID <= 0 OR s.ClassID = p_ClassID)
      AND (p_ViewDeleted = 1 OR s.IsDeleted = 0)
      AND (p_Search = ''
           OR s.FirstName LIKE CONCAT('%', p_Search, '%')
           OR s.Surname LIKE CONCAT('%', p_Search, '%')
           OR CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')) LIKE CONCAT('%', p_Search, '%')
           OR s.StudentCode LIKE CONCAT('%', p_Search, '%')
           OR s.SchoolStudentCode LIKE CONCAT('%', p_Search, '%')
           OR s.SchoolStudentNumber LIKE CONCAT('%', p_Search, '%'))
    ORDER BY s.Surname, s.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentByClassID(p_ClassID INT, p_ViewDeleted TINYINT(1), p_ViewUnmatched TINYINT(1), p_MatchField INT)
BEGIN
    -- MatchField (frmStudentList.formFunction): 1 SchoolStudentNumber, 2 SchoolFamilyNumber, 3 list.
    -- ViewUnmatched keeps only the students whose matched field is still empty.
    SET p_ClassID = IFNULL(p_ClassID, 0);
    SET p_ViewDeleted = IFNULL(p_ViewDeleted, 0);
    SET p_ViewUnmatched = IFNULL(p_ViewUnmatched, 0);
    SET p_MatchField = IFNULL(p_MatchField, 3);
    SELECT s.StudentID, IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname,
           IFNULL(c.ClassCode, '') AS ClassCode, s.SSI, IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode,
           s.IsDeleted, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber, IFNULL(s.StudentCode, '') AS StudentCode
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    WHERE (p_ClassID <= 0 OR s.ClassID = p_ClassID)
      AND (p_ViewDeleted = 1 OR s.IsDeleted = 0)
      AND (p_ViewUnmatched = 0
           OR (p_MatchField = 1 AND IFNULL(s.SchoolStudentNumber, '') = '')
           OR (p_MatchField = 2 AND IFNULL(s.SchoolFamilyNumber, '') = '')
           OR (p_MatchField NOT IN (1, 2) AND IFNULL(s.SchoolStudentCode, '') = ''))
    ORDER BY s.Surname, s.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentByCode(p_StudentCode VARCHAR(50))
BEGIN
    SELECT StudentID FROM Student
    WHERE StudentCode = p_StudentCode OR SchoolStudentCode = p_StudentCode
    ORDER BY CASE WHEN StudentCode = p_StudentCode THEN 0 ELSE 1 END, IsDeleted, StudentID
    LIMIT 1;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentByID(p_StudentID INT)
BEGIN
    SELECT s.StudentID, IFNULL(s.StudentCode, '') AS StudentCode, IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode,
           IFNULL(s.SchoolLibraryCode, '') AS SchoolLibraryCode, IFNULL(s.FirstName, '') AS FirstName,
           IFNULL(s.Surname, '') AS Surname, s.DOB, IFNULL(s.ClassID, 0) AS ClassID, IFNULL(c.ClassCode, '') AS ClassCode,
           IFNULL(s.Allergy, '') AS Allergy, IFNULL(s.EmergencyContact, '') AS EmergencyContact,
           IFNULL(s.EmergencyContactPhone, '') AS EmergencyContactPhone,
           IFNULL(sa.AccountID, 0) AS AccountID, IFNULL(a.AccountBalance, 0.0000) AS AccountBalance,
           IFNULL(a.AccountBalance, 0.0000) AS AccountBalance2, s.IsDeleted,
           IFNULL(sd.SnackAmount, 0.0000) AS SnackAmount,
           fBit(IFNULL(sd.IsSnackMon, 0)) AS IsSnackMon, fBit(IFNULL(sd.IsSnackTue, 0)) AS IsSnackTue,
           fBit(IFNULL(sd.IsSnackWed, 0)) AS IsSnackWed, fBit(IFNULL(sd.IsSnackThu, 0)) AS IsSnackThu,
           fBit(IFNULL(sd.IsSnackFri, 0)) AS IsSnackFri, fBit(IFNULL(sd.IsSnackSat, 0)) AS IsSnackSat,
           fBit(IFNULL(sd.IsSnackSun, 0)) AS IsSnackSun, fBit(IFNULL(sd.IsSnackWeek, 0)) AS IsSnackWeek,
           IFNULL(s.WebStudentID, 0) AS WebStudentID, s.SSI, sd.Photo,
           IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber, IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN (SELECT StudentID, MIN(AccountID) AS AccountID FROM StudentAccount WHERE IsDeleted = 0 GROUP BY StudentID) sa ON sa.StudentID = s.StudentID
    LEFT JOIN Account a ON a.AccountID = sa.AccountID
    LEFT JOIN (SELECT StudentID, MAX(StudentDetID) AS StudentDetID FROM StudentDet GROUP BY StudentID) sdm ON sdm.StudentID = s.StudentID
    LEFT JOIN StudentDet sd ON sd.StudentDetID = sdm.StudentDetID
    WHERE s.StudentID = p_StudentID;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentBySearch(p_FirstName VARCHAR(50), p_Surname VARCHAR(50), p_ViewDeleted TINYINT(1), p_ViewUnmatched TINYINT(1), p_UnmatchedField INT)
BEGIN
    -- The program sends the same text as first name and surname: a row matches on either.
    SET p_FirstName = IFNULL(p_FirstName, '');
    SET p_Surname = IFNULL(p_Surname, '');
    SET p_ViewDeleted = IFNULL(p_ViewDeleted, 0);
    SET p_ViewUnmatched = IFNULL(p_ViewUnmatched, 0);
    SET p_UnmatchedField = IFNULL(p_UnmatchedField, 3);
    SELECT s.StudentID, IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname,
           IFNULL(c.ClassCode, '') AS ClassCode, s.SSI, IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode,
           s.IsDeleted, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber, IFNULL(s.StudentCode, '') AS StudentCode
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    WHERE ((p_FirstName = '' AND p_Surname = '')
           OR (p_FirstName <> '' AND s.FirstName LIKE CONCAT('%', p_FirstName, '%'))
           OR (p_Surname <> '' AND s.Surname LIKE CONCAT('%', p_Surname, '%'))
           OR CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')) LIKE CONCAT('%', p_FirstName, '%'))
      AND (p_ViewDeleted = 1 OR s.IsDeleted = 0)
      AND (p_ViewUnmatched = 0
           OR (p_UnmatchedField = 1 AND IFNULL(s.SchoolStudentNumber, '') = '')
           OR (p_UnmatchedField = 2 AND IFNULL(s.SchoolFamilyNumber, '') = '')
           OR (p_UnmatchedField NOT IN (1, 2) AND IFNULL(s.SchoolStudentCode, '') = ''))
    ORDER BY s.Surname, s.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentIDBySchoolStudentCode(p_SchoolStudentCode VARCHAR(50))
BEGIN
    SELECT StudentID FROM Student
    WHERE SchoolStudentCode = p_SchoolStudentCode AND IsDeleted = 0
    ORDER BY StudentID;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudents()
BEGIN
    SELECT s.StudentID, IFNULL(s.WebStudentID, 0) AS WebStudentID, IFNULL(s.StudentCode, '') AS StudentCode,
           IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode, IFNULL(s.SchoolLibraryCode, '') AS SchoolLibraryCode,
           IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname, s.DOB,
           IFNULL(s.ClassID, 0) AS ClassID, IFNULL(c.ClassCode, '') AS ClassCode, IFNULL(c.ClassCode1, 0) AS ClassCode1,
           IFNULL(c.ClassCode2, '') AS ClassCode2, IFNULL(s.Allergy, '') AS Allergy, s.SSI,
           IFNULL(s.EmergencyContact, '') AS EmergencyContact, IFNULL(s.EmergencyContactPhone, '') AS EmergencyContactPhone,
           IFNULL(sa.AccountID, 0) AS AccountID, IFNULL(a.AccountBalance, 0.0000) AS AccountBalance2,
           s.SchoolFamilyNumber, s.SchoolStudentNumber, sd.Photo, s.IsDeleted
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN (SELECT StudentID, MIN(AccountID) AS AccountID FROM StudentAccount WHERE IsDeleted = 0 GROUP BY StudentID) sa ON sa.StudentID = s.StudentID
    LEFT JOIN Account a ON a.AccountID = sa.AccountID
    LEFT JOIN (SELECT StudentID, MAX(StudentDetID) AS StudentDetID FROM StudentDet GROUP BY StudentID) sdm ON sdm.StudentID = s.StudentID
    LEFT JOIN StudentDet sd ON sd.StudentDetID = sdm.StudentDetID
    WHERE s.IsDeleted = 0
    ORDER BY s.Surname, s.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentsForWEB(p_ChangedOnly TINYINT(1))
BEGIN
    -- ChangedOnly: the students never sent (TransferDT empty) or changed since they were sent.
    SET p_ChangedOnly = IFNULL(p_ChangedOnly, 0);
    SELECT s.StudentID, IFNULL(s.WebStudentID, 0) AS WebStudentID, IFNULL(s.StudentCode, '') AS StudentCode,
           IFNULL(s.SchoolStudentCode, '') AS SchoolStudentCode, IFNULL(s.SchoolLibraryCode, '') AS SchoolLibraryCode,
           IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname, s.DOB,
           IFNULL(s.ClassID, 0) AS ClassID, IFNULL(c.ClassCode, '') AS ClassCode, IFNULL(c.ClassCode1, 0) AS ClassCode1,
           IFNULL(c.ClassCode2, '') AS ClassCode2, IFNULL(s.Allergy, '') AS Allergy, s.SSI,
           IFNULL(s.EmergencyContact, '') AS EmergencyContact, IFNULL(s.EmergencyContactPhone, '') AS EmergencyContactPhone,
           IFNULL(sa.AccountID, 0) AS AccountID, IFNULL(a.AccountBalance, 0.0000) AS AccountBalance2,
           s.SchoolFamilyNumber, s.SchoolStudentNumber, sd.Photo, s.IsDeleted
    FROM Student s
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN (SELECT StudentID, MIN(AccountID) AS AccountID FROM StudentAccount WHERE IsDeleted = 0 GROUP BY StudentID) sa ON sa.StudentID = s.StudentID
    LEFT JOIN Account a ON a.AccountID = sa.AccountID
    LEFT JOIN (SELECT StudentID, MAX(StudentDetID) AS StudentDetID FROM StudentDet GROUP BY StudentID) sdm ON sdm.StudentID = s.StudentID
    LEFT JOIN StudentDet sd ON sd.StudentDetID = sdm.StudentDetID
    WHERE s.IsDeleted = 0
      AND (p_ChangedOnly = 0 OR s.TransferDT IS NULL OR s.DLU > s.TransferDT)
    ORDER BY s.Surname, s.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spGetStudentTransactionsByTranTypeAndDT(p_TransactionTypeID INT, p_FromDT DATETIME(3), p_ToDT DATETIME(3))
BEGIN
    SELECT t.StudentID, CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')) AS StudentName,
           IFNULL(tt.TransactionTypeShortDesc, tt.TransactionTypeDesc) AS TransactionTypeDesc,
           t.TransactionDT, IFNULL(t.POSID, '') AS PosID, t.TransactionID,
           CAST(IFNULL(SUM(td.SubTotalAmt), 0) AS DECIMAL(19,4)) AS SubTotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    WHERE t.TransactionTypeID = p_TransactionTypeID
      AND t.TransactionDT >= p_FromDT AND t.TransactionDT <= p_ToDT
    GROUP BY t.TransactionID, t.StudentID, s.FirstName, s.Surname, tt.TransactionTypeShortDesc, tt.TransactionTypeDesc, t.TransactionDT, t.POSID
    ORDER BY t.TransactionDT;
END
GO
CREATE OR REPLACE PROCEDURE spGetSystemUserByID(p_SystemUserID INT)
BEGIN
    SELECT u.SystemUserID, u.SystemUserTypeID, u.UserName, u.UserPassword, IFNULL(ut.SystemUserTypeDesc, '') AS SystemUserTypeDesc
    FROM SystemUser u
    LEFT JOIN SystemUserType ut ON ut.SystemUserTypeID = u.SystemUserTypeID
    WHERE u.SystemUserID = p_SystemUserID;
END
GO
CREATE OR REPLACE PROCEDURE spGetSystemUsers()
BEGIN
    SELECT u.SystemUserID, u.UserName, u.SystemUserTypeID, IFNULL(ut.SystemUserTypeDesc, '') AS SystemUserTypeDesc
    FROM SystemUser u
    LEFT JOIN SystemUserType ut ON ut.SystemUserTypeID = u.SystemUserTypeID
    WHERE u.IsDeleted = 0
    ORDER BY u.UserName;
END
GO
CREATE OR REPLACE PROCEDURE spGetSystemUserTypes()
BEGIN
    SELECT SystemUserTypeID, SystemUserTypeDesc FROM SystemUserType ORDER BY SystemUserTypeID;
END
GO
CREATE OR REPLACE PROCEDURE spGetTabLocationsByTabID(p_ShopID INT, p_TabID INT)
BEGIN
    SELECT tm.TabID, tm.MenuItemID AS menuItemID, tm.Col, tm.[Row],
           IFNULL(NULLIF(TRIM(md.BackColour), ''), IFNULL(mc.BackColour, '')) AS BackColour,
           IFNULL(NULLIF(TRIM(md.ForeColour), ''), IFNULL(mc.ForeColour, '')) AS ForeColour,
           mi.ItemBtnDesc, mi.ItemAmount
    FROM TabMenuItem tm
    INNER JOIN MenuItem mi ON mi.MenuItemID = tm.MenuItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN (SELECT MenuItemID, MAX(MenuItemDetID) AS MenuItemDetID FROM MenuItemDet GROUP BY MenuItemID) mdm ON mdm.MenuItemID = mi.MenuItemID
    LEFT JOIN MenuItemDet md ON md.MenuItemDetID = mdm.MenuItemDetID
    WHERE tm.TabID = p_TabID AND tm.ShopID = p_ShopID AND mi.IsDeleted = 0
    ORDER BY tm.[Row], tm.Col;
END
GO
CREATE OR REPLACE PROCEDURE spGetTopXTransactions(p_X INT, p_GetOrders TINYINT(1), p_FromDT DATETIME(3), p_ToDT DATETIME(3), p_StudentID INT)
BEGIN
    -- The last X transactions, newest first. GetOrders 0 leaves out the order types (4, 12, 13).
    SET p_X = IFNULL(p_X, 50);
    SET p_GetOrders = IFNULL(p_GetOrders, 1);
    SET p_FromDT = IFNULL(p_FromDT, '1900-01-01');
    SET p_ToDT = IFNULL(p_ToDT, '9999-12-31');
    SET p_StudentID = IFNULL(p_StudentID, 0);
    SELECT t.TransactionID, t.TransactionTypeID, IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc,
           t.StudentID, IFNULL(NULLIF(TRIM(CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''))), ''), '-') AS [Student Name],
           t.AccountID, t.SystemUserID, IFNULL(u.UserName, t.ULU) AS UserName, t.MealPeriodID,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, IFNULL(c.ClassCode, '') AS ClassCode,
           IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
           CAST(IFNULL((SELECT SUM(td.SubTotalAmt) FROM POSTransactionDet td WHERE td.TransactionID = t.TransactionID), 0) AS DECIMAL(19,4)) AS TransactionAmt,
           IFNULL(t.TenderedAmt, 0.0000) AS TenderedAmt, IFNULL(t.ChangeAmt, 0.0000) AS ChangeAmt,
           t.TransactionDT, t.TransferDT, t.ShopID, IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType,
           t.POSID, t.TransactionRef
    FROM POSTransaction t
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN SystemUser u ON u.SystemUserID = t.SystemUserID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE (p_GetOrders = 1 OR t.TransactionTypeID NOT IN (4, 12, 13))
      AND t.TransactionDT >= p_FromDT AND t.TransactionDT <= p_ToDT
      AND (p_StudentID = 0 OR t.StudentID = p_StudentID)
    ORDER BY t.TransactionDT DESC, t.TransactionID DESC
    LIMIT p_X;
END
GO
CREATE OR REPLACE PROCEDURE spGetTopXTransactionsByPOSID(p_X INT, p_GetOrders TINYINT(1), p_POSID VARCHAR(50), p_FromDT DATETIME(3), p_ToDT DATETIME(3), p_StudentID INT)
BEGIN
    SET p_X = IFNULL(p_X, 50);
    SET p_GetOrders = IFNULL(p_GetOrders, 1);
    SET p_POSID = IFNULL(p_POSID, '');
    SET p_FromDT = IFNULL(p_FromDT, '1900-01-01');
    SET p_ToDT = IFNULL(p_ToDT, '9999-12-31');
    SET p_StudentID = IFNULL(p_StudentID, 0);
    SELECT t.TransactionID, t.TransactionTypeID, IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc,
           t.StudentID, IFNULL(NULLIF(TRIM(CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''))), ''), '-') AS [Student Name],
           t.AccountID, t.SystemUserID, IFNULL(u.UserName, t.ULU) AS UserName, t.MealPeriodID,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, IFNULL(c.ClassCode, '') AS ClassCode,
           IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
           CAST(IFNULL((SELECT SUM(td.SubTotalAmt) FROM POSTransactionDet td WHERE td.TransactionID = t.TransactionID), 0) AS DECIMAL(19,4)) AS TransactionAmt,
           IFNULL(t.TenderedAmt, 0.0000) AS TenderedAmt, IFNULL(t.ChangeAmt, 0.0000) AS ChangeAmt,
           t.TransactionDT, t.TransferDT, t.ShopID, IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType,
           t.POSID, t.TransactionRef
    FROM POSTransaction t
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN SystemUser u ON u.SystemUserID = t.SystemUserID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE IFNULL(t.POSID, '') = p_POSID
      AND (p_GetOrders = 1 OR t.TransactionTypeID NOT IN (4, 12, 13))
      AND t.TransactionDT >= p_FromDT AND t.TransactionDT <= p_ToDT
      AND (p_StudentID = 0 OR t.StudentID = p_StudentID)
    ORDER BY t.TransactionDT DESC, t.TransactionID DESC
    LIMIT p_X;
END
GO
CREATE OR REPLACE PROCEDURE spGetTopXTransactionsByTransactionID(p_TransactionID INT)
BEGIN
    SELECT t.TransactionID, t.TransactionTypeID, IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc,
           t.StudentID, IFNULL(NULLIF(TRIM(CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''))), ''), '-') AS [Student Name],
           t.AccountID, t.SystemUserID, IFNULL(u.UserName, t.ULU) AS UserName, t.MealPeriodID,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, IFNULL(c.ClassCode, '') AS ClassCode,
           IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
           CAST(IFNULL((SELECT SUM(td.SubTotalAmt) FROM POSTransactionDet td WHERE td.TransactionID = t.TransactionID), 0) AS DECIMAL(19,4)) AS TransactionAmt,
           IFNULL(t.TenderedAmt, 0.0000) AS TenderedAmt, IFNULL(t.ChangeAmt, 0.0000) AS ChangeAmt,
           t.TransactionDT, t.TransferDT, t.ShopID, IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType,
           t.POSID, t.TransactionRef
    FROM POSTransaction t
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN SystemUser u ON u.SystemUserID = t.SystemUserID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE t.TransactionID = p_TransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spGetTransactionByID(p_TransactionID INT)
BEGIN
    SELECT t.TransactionID, t.TransactionTypeID, IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc,
           t.StudentID, IFNULL(NULLIF(TRIM(CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''))), ''), '-') AS [Student Name],
           t.AccountID, t.SystemUserID, t.MealPeriodID, IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName,
           IFNULL(c.ClassCode, '') AS ClassCode, IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
           CAST(IFNULL((SELECT SUM(td.SubTotalAmt) FROM POSTransactionDet td WHERE td.TransactionID = t.TransactionID), 0) AS DECIMAL(19,4)) AS TransactionAmt,
           t.TransactionDT, t.TransferDT, IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType,
           IFNULL(t.TenderedAmt, 0.0000) AS TenderedAmt, IFNULL(t.ChangeAmt, 0.0000) AS ChangeAmt,
           t.TransactionRef, t.ShopID, t.POSID, t.ServeDT, t.CashOrderStatus
    FROM POSTransaction t
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE t.TransactionID = p_TransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spGetTransactionDetByTransactionID(p_TransactionID INT)
BEGIN
    SELECT td.TransactionDetID, td.TransactionID, td.ItemID,
           IFNULL(mi.ItemDescription, CASE WHEN td.ItemID = 0 THEN IFNULL(tt.TransactionTypeDesc, 'Account Adjustment') ELSE '' END) AS ItemDescription,
           td.Qty, td.ItemAmt, td.ACFeeAmt, td.ItemCost, td.SubTotalAmt, td.TransactionDetDT, td.QtyReversed,
           IFNULL(td.RefTransactionDetID, 0) AS RefTransactionDetID, td.IsPartOfMeal, td.OrderID, td.OrderDetID
    FROM POSTransactionDet td
    INNER JOIN POSTransaction t ON t.TransactionID = td.TransactionID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    WHERE td.TransactionID = p_TransactionID
    ORDER BY td.TransactionDetID;
END
GO
CREATE OR REPLACE PROCEDURE spGetTransactionDetByTransactionIDForWEB(p_TransactionID INT)
BEGIN
    -- The lines as the web sync sends them: the same columns, plus the codes the web keys on.
    SELECT td.TransactionDetID, td.TransactionID, td.ItemID,
           IFNULL(mi.ItemDescription, CASE WHEN td.ItemID = 0 THEN IFNULL(tt.TransactionTypeDesc, 'Account Adjustment') ELSE '' END) AS ItemDescription,
           td.Qty, td.ItemAmt, td.ACFeeAmt, td.ItemCost, td.SubTotalAmt, td.TransactionDetDT, td.QtyReversed,
           IFNULL(td.RefTransactionDetID, 0) AS RefTransactionDetID, td.IsPartOfMeal, td.AccountID, td.StudentID,
           td.OrderID, td.OrderDetID, IFNULL(od.OrderDetCode, '') AS OrderDetCode, IFNULL(od.WebOrderDetID, 0) AS WebOrderDetID,
           IFNULL(mi.MenuItemCode, '') AS MenuItemCode, td.TransferDT
    FROM POSTransactionDet td
    INNER JOIN POSTransaction t ON t.TransactionID = td.TransactionID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN OrderDet od ON od.OrderDetID = td.OrderDetID AND td.OrderDetID > 0
    WHERE td.TransactionID = p_TransactionID
    ORDER BY td.TransactionDetID;
END
GO
CREATE OR REPLACE PROCEDURE spGetUnits()
BEGIN
    SELECT UnitTypeID, UnitTypeCode, IFNULL(UnitTypeDesc, '') AS UnitTypeDesc FROM UnitsType ORDER BY UnitTypeCode;
END
GO
CREATE OR REPLACE PROCEDURE spGetVolunteerByID(p_VolunteerID INT)
BEGIN
    SELECT VolunteerID, IFNULL(FirstName, '') AS FirstName, IFNULL(Surname, '') AS Surname, IFNULL(Contact, '') AS Contact,
           IsMon, IsTue, IsWed, IsThu, IsFri, IFNULL(Notes, '') AS Notes, IsDeleted, SchoolID
    FROM Volunteer WHERE VolunteerID = p_VolunteerID;
END
GO
CREATE OR REPLACE PROCEDURE spGetVolunteers()
BEGIN
    SELECT VolunteerID, IFNULL(FirstName, '') AS FirstName, IFNULL(Surname, '') AS Surname, IFNULL(Contact, '') AS Contact,
           IsMon, IsTue, IsWed, IsThu, IsFri, IFNULL(Notes, '') AS Notes, IsDeleted, SchoolID
    FROM Volunteer WHERE IsDeleted = 0
    ORDER BY Surname, FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spIsStudentAccountBalanceOverZero(p_testStudentID INT)
BEGIN
    SELECT CAST(IFNULL((SELECT a.AccountBalance FROM StudentAccount sa INNER JOIN Account a ON a.AccountID = sa.AccountID
                        WHERE sa.StudentID = p_testStudentID AND sa.IsDeleted = 0 AND a.IsDeleted = 0
                        ORDER BY sa.AccountID LIMIT 1), 0) AS DECIMAL(19,4)) AS AccountBalance;
END
GO
CREATE OR REPLACE PROCEDURE spIsValidStudentAccount(p_testStudentID INT)
BEGIN
    SELECT COUNT(*) AS AccountCount
    FROM StudentAccount sa
    INNER JOIN Account a ON a.AccountID = sa.AccountID
    INNER JOIN Student s ON s.StudentID = sa.StudentID
    WHERE sa.StudentID = p_testStudentID AND sa.IsDeleted = 0 AND a.IsDeleted = 0 AND s.IsDeleted = 0;
END
GO
CREATE OR REPLACE PROCEDURE spIsValidStudentID(p_testStudentID INT)
BEGIN
    SELECT COUNT(*) AS StudentCount FROM Student WHERE StudentID = p_testStudentID AND IsDeleted = 0;
END
GO
CREATE OR REPLACE PROCEDURE spMarkPrintedOrders(p_ShopID INT)
BEGIN
    -- The shop arrives as @ShopID; 0 marks the orders of every shop.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    UPDATE [Order] SET Printed = 1, DLU = NOW(3)
    WHERE (p_ShopID = 0 OR ShopID = p_ShopID)
      AND IFNULL(Printed, 0) = 0
      AND IFNULL([Status], '') <> 'CANCELLED'
      AND ServeDT < DATE_ADD(fDateOnly(NOW(3)), INTERVAL 1 DAY);
END
GO
CREATE OR REPLACE PROCEDURE spReverseTransactionDet(p_TransactionDetID INT, p_Qty INT, p_OperatorName VARCHAR(50))
BEGIN
    -- Reverses Qty of one sold line: a negative line goes into the reversal transaction of the
    -- original (made now, or the one this operator opened in the last minutes, e.g. the refund
    -- header saved just before), the line's QtyReversed grows, the account is credited back
    -- (or, for a top-up/adjustment, debited), order line and inventory follow.
    DECLARE v_TransID INT;
    DECLARE v_Qty INT;
    DECLARE v_QtyRev INT;
    DECLARE v_Type INT;
    DECLARE v_AccountID INT;
    DECLARE v_ItemID INT;
    DECLARE v_OrderDetID INT;
    DECLARE v_Amount DECIMAL(19,4);
    DECLARE v_RevTransID INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SELECT td.TransactionID, td.Qty, td.QtyReversed, t.TransactionTypeID, t.AccountID, td.ItemID, td.OrderDetID
      INTO v_TransID, v_Qty, v_QtyRev, v_Type, v_AccountID, v_ItemID, v_OrderDetID
    FROM POSTransactionDet td INNER JOIN POSTransaction t ON t.TransactionID = td.TransactionID
    WHERE td.TransactionDetID = p_TransactionDetID;
    IF v_TransID IS NULL THEN
        SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Transaction detail not found';
    END IF;
    SET p_Qty = LEAST(IFNULL(p_Qty, 0), v_Qty - v_QtyRev);
    IF p_Qty > 0 THEN
        SELECT MAX(TransactionID) INTO v_RevTransID FROM POSTransaction
        WHERE RefTransactionID = v_TransID AND ULU = p_OperatorName
          AND TransactionDT >= DATE_SUB(NOW(3), INTERVAL 5 MINUTE);
        IF v_RevTransID IS NULL THEN
            INSERT INTO POSTransaction (TransactionTypeID, StudentID, AccountID, SchoolID, SystemUserID, MealPeriodID,
                TenderedAmt, ChangeAmt, OrderID, RefTransactionID, TransactionDT, POSID, DLU, ULU, ServeDT, ShopID,
                CashOrderStatus, PaymentType)
            SELECT TransactionTypeID, StudentID, AccountID, SchoolID, SystemUserID, MealPeriodID,
                0, 0, OrderID, TransactionID, NOW(3), POSID, NOW(3), p_OperatorName, ServeDT, ShopID,
                CashOrderStatus, PaymentType
            FROM POSTransaction WHERE TransactionID = v_TransID;
            SET v_RevTransID = LAST_INSERT_ID();
        END IF;
        INSERT INTO POSTransactionDet (TransactionID, AccountID, StudentID, OrderID, OrderDetID, ItemID, Qty, ItemAmt,
            ACFeeAmt, SubTotalAmt, ItemCost, TransactionDetDT, QtyReversed, RefTransactionDetID, IsPartOfMeal, SchoolID, DLU, ULU)
        SELECT v_RevTransID, AccountID, StudentID, OrderID, OrderDetID, ItemID, -p_Qty, ItemAmt,
            ACFeeAmt, -p_Qty * (ItemAmt + ACFeeAmt), ItemCost, NOW(3), 0, TransactionDetID, IsPartOfMeal, SchoolID, NOW(3), p_OperatorName
        FROM POSTransactionDet WHERE TransactionDetID = p_TransactionDetID;
        SELECT p_Qty * (ItemAmt + ACFeeAmt) INTO v_Amount FROM POSTransactionDet WHERE TransactionDetID = p_TransactionDetID;
        UPDATE POSTransactionDet SET QtyReversed = QtyReversed + p_Qty, DLU = NOW(3), ULU = p_OperatorName
        WHERE TransactionDetID = p_TransactionDetID;
        IF IFNULL(v_AccountID, 0) > 0 THEN
            IF v_Type IN (4, 7, 9, 11, 13, 14, 15) THEN
                UPDATE Account SET AccountBalance = AccountBalance + v_Amount, DLU = NOW(3), ULU = p_OperatorName WHERE AccountID = v_AccountID;
            ELSEIF v_Type IN (1, 16) THEN
                UPDATE Account SET AccountBalance = AccountBalance - v_Amount, DLU = NOW(3), ULU = p_OperatorName WHERE AccountID = v_AccountID;
            END IF;
        END IF;
        IF IFNULL(v_OrderDetID, 0) > 0 THEN
            UPDATE OrderDet SET QtyReversed = QtyReversed + p_Qty, DLU = NOW(3), ULU = p_OperatorName WHERE OrderDetID = v_OrderDetID;
        END IF;
        IF EXISTS (SELECT 1 FROM InventoryItemDet WHERE MenuItemID = v_ItemID) THEN
            INSERT INTO InventoryItemHistory (InventoryItemHistoryTypeCode, MenuItemID, Quantity, UnitCost, DT, RefType, RefNum, DLU, ULU)
            SELECT CASE WHEN v_Type = 10 THEN 'WASTAGE' ELSE 'REFUND' END, v_ItemID, p_Qty, MAX(AverageCost), NOW(3), 'TRAN', v_RevTransID, NOW(3), p_OperatorName
            FROM InventoryItemDet WHERE MenuItemID = v_ItemID;
            UPDATE InventoryItemDet SET OnhandCost = (OnhandQty + p_Qty) * AverageCost, OnhandQty = OnhandQty + p_Qty,
                DLU = NOW(3), ULU = p_OperatorName
            WHERE MenuItemID = v_ItemID;
        END IF;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spRptEODSummaryBy_TransactionType_Date_MealPeriod(p_ShopID INT, p_DateFrom DATETIME(3), p_DateTo DATETIME(3))
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(sh.ShopDesc, '') AS ShopDesc, IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc,
           fDateOnly(t.TransactionDT) AS TransactionDT, IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName,
           CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt,
           IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    LEFT JOIN Shop sh ON sh.ShopID = t.ShopID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY sh.ShopDesc, tt.TransactionTypeDesc, fDateOnly(t.TransactionDT), mp.MealPeriodName, t.MealPeriodID,
             IFNULL(NULLIF(t.PaymentType, ''), 'Cash')
    ORDER BY sh.ShopDesc, fDateOnly(t.TransactionDT), tt.TransactionTypeDesc, t.MealPeriodID;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetBackOrderItemDetails(p_ShopID INT)
BEGIN
    -- Purchase order lines (not drafts) still short of what was ordered.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc, IFNULL(mc.MenuCategorySequence, 0) AS MenuCategorySequence,
           pod.MenuItemID AS MenuItemId, IFNULL(mi.ItemDescription, IFNULL(pod.MenuItemDesc, '')) AS ItemDescription,
           CAST(IFNULL(po.PurchaseOrderNumber, po.PurchaseOrderID) AS CHAR) AS PurchaseOrderNumber,
           IFNULL(mi.ItemAmount, 0.0000) AS ItemAmount,
           CAST(IFNULL(pod.UnitsOrdered, 0) AS DECIMAL(19,4)) AS OrderedQty,
           CAST(IFNULL(g.ReceivedQty, 0) AS DECIMAL(19,4)) AS ReceivedQty,
           CAST(GREATEST(IFNULL(pod.UnitsOrdered, 0) - IFNULL(g.ReceivedQty, 0), 0) AS DECIMAL(19,4)) AS BackorderQty
    FROM PurchaseOrderDet pod
    INNER JOIN PurchaseOrder po ON po.PurchaseOrderID = pod.PurchaseOrderID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = pod.MenuItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN (SELECT PurchaseOrderID, MenuItemID, SUM(IFNULL(ReceivedQty, 0)) AS ReceivedQty
               FROM GoodsReceivedNote GROUP BY PurchaseOrderID, MenuItemID) g
           ON g.PurchaseOrderID = pod.PurchaseOrderID AND g.MenuItemID = pod.MenuItemID
    WHERE (p_ShopID = 0 OR po.ShopID = p_ShopID)
      AND IFNULL(po.POStatus, 'D') <> 'D'
      AND IFNULL(po.IsActive, 1) = 1
      AND IFNULL(pod.UnitsOrdered, 0) > IFNULL(g.ReceivedQty, 0)
    ORDER BY mc.MenuCategorySequence, mc.MenuCategoryDesc, mi.ItemDescription, po.PurchaseOrderNumber;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetBanking(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT at.ShopID, at.AccountTransactionID, at.AccountTransactionTypeID, att.AccountTransactionTypeGroupID,
           att.AccountTransactionTypeName, IFNULL(g.AccountTransactionTypeGroupName, '') AS AccountTransactionTypeGroupName,
           at.AccountTranDT, IFNULL(at.AccountTranDesc, '') AS AccountTranDesc, IFNULL(at.AccountTranRef, '') AS AccountTranRef,
           at.Amount, at.GST AS Gst
    FROM AccountTransaction at
    INNER JOIN AccountTransactionType att ON att.AccountTransactionTypeID = at.AccountTransactionTypeID
    LEFT JOIN AccountTransactionTypeGroup g ON g.AccountTransactionTypeGroupID = att.AccountTransactionTypeGroupID
    WHERE att.AccountTransactionTypeGroupID = 3
      AND (p_ShopID = 0 OR at.ShopID = p_ShopID)
      AND at.AccountTranDT >= fDateOnly(p_DateFrom) AND at.AccountTranDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    ORDER BY at.AccountTranDT, at.AccountTransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetCashTransactionsByPOS(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- Money taken at each terminal: everything not paid from an account, by payment type.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(t.POSID, '') AS POSID, IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    WHERE IFNULL(NULLIF(t.PaymentType, ''), 'Cash') NOT IN ('Account', 'Cancel')
      AND t.TransactionTypeID <> 10
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY IFNULL(t.POSID, ''), IFNULL(NULLIF(t.PaymentType, ''), 'Cash')
    ORDER BY IFNULL(t.POSID, ''), IFNULL(NULLIF(t.PaymentType, ''), 'Cash');
END
GO
CREATE OR REPLACE PROCEDURE spRptGetDetailedExcelReport(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- One row per item line.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(sh.ShopDesc, '') AS ShopDesc, IFNULL(t.POSID, '') AS POSID, t.TransactionDT,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           IFNULL(mi.ItemDescription, '') AS ItemDescription, IFNULL(fhc.FoodHealthCategoryName, '') AS FoodHealthCat,
           IFNULL(tt.TransactionTypeShortDesc, IFNULL(tt.TransactionTypeDesc, '')) AS TransactionTypeShortDesc,
           td.Qty, CAST(td.Qty * td.ItemCost AS DECIMAL(19,4)) AS Cost, td.SubTotalAmt AS Sales
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN FoodHealthCategory fhc ON fhc.FoodHealthCategoryID = mi.FoodHealthCategoryID
    LEFT JOIN Shop sh ON sh.ShopID = t.ShopID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    ORDER BY t.TransactionDT, t.TransactionID, td.TransactionDetID;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetDetailedExcelReportByItem(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- The same columns, totalled per day, terminal, meal period, transaction type and item.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(sh.ShopDesc, '') AS ShopDesc, IFNULL(t.POSID, '') AS POSID, fDateOnly(t.TransactionDT) AS TransactionDT,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           IFNULL(mi.ItemDescription, '') AS ItemDescription, IFNULL(fhc.FoodHealthCategoryName, '') AS FoodHealthCat,
           IFNULL(tt.TransactionTypeShortDesc, IFNULL(tt.TransactionTypeDesc, '')) AS TransactionTypeShortDesc,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemCost) AS DECIMAL(19,4)) AS Cost,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS Sales
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN FoodHealthCategory fhc ON fhc.FoodHealthCategoryID = mi.FoodHealthCategoryID
    LEFT JOIN Shop sh ON sh.ShopID = t.ShopID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY sh.ShopDesc, t.POSID, fDateOnly(t.TransactionDT), mp.MealPeriodName, mc.MenuCategoryDesc, mi.MenuItemID,
             mi.ItemDescription, fhc.FoodHealthCategoryName, tt.TransactionTypeShortDesc, tt.TransactionTypeDesc
    ORDER BY fDateOnly(t.TransactionDT), mc.MenuCategoryDesc, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetInventoryItemDetails(p_ShopID INT, p_UseInventory TINYINT(1))
BEGIN
    -- With the inventory on, only the items it keeps; otherwise every live item of the shop, with
    -- zero stock figures where the inventory has none.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_UseInventory = IFNULL(p_UseInventory, 0);
    SELECT mi.MenuItemID AS MenuItemId, IFNULL(ii.AverageCost, mi.ItemCost) AS AverageCost,
           IFNULL(ii.BackorderQty, 0.0000) AS BackorderQty, IFNULL(ii.OnhandQty, 0.0000) AS OnhandQty,
           CAST(IFNULL(ii.OnhandCost, IFNULL(ii.OnhandQty, 0) * IFNULL(ii.AverageCost, mi.ItemCost)) AS DECIMAL(19,4)) AS OnhandCost,
           IFNULL(ii.LayByQty, 0.0000) AS LayByQty, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           mi.ItemDescription, ii.TotalCostOfGoods, ii.OnhandCostOfGoods, mi.ItemAmount
    FROM MenuItem mi
    INNER JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN (SELECT MenuItemID, MAX(InventoryItemDetID) AS InventoryItemDetID FROM InventoryItemDet GROUP BY MenuItemID) iim ON iim.MenuItemID = mi.MenuItemID
    LEFT JOIN InventoryItemDet ii ON ii.InventoryItemDetID = iim.InventoryItemDetID
    WHERE mi.IsDeleted = 0 AND mc.IsDeleted = 0
      AND (p_ShopID = 0 OR mc.ShopID = p_ShopID)
      AND (p_UseInventory = 0 OR ii.InventoryItemDetID IS NOT NULL)
    ORDER BY mc.MenuCategorySequence, mc.MenuCategoryDesc, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetMenuItemHistory(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc, mi.ItemDescription, h.ChangeDT,
           IFNULL(h.ItemCost, 0.0000) AS ItemCost, h.MenuItemID
    FROM MenuItemHistory h
    INNER JOIN MenuItem mi ON mi.MenuItemID = h.MenuItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    WHERE (p_ShopID = 0 OR mc.ShopID = p_ShopID)
      AND h.ChangeDT >= fDateOnly(p_DateFrom) AND h.ChangeDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    ORDER BY mc.MenuCategoryDesc, mi.ItemDescription, h.ChangeDT;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetMenuItems(p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT mc.MenuCategoryDesc, mi.ItemDescription, mi.ItemCost, mi.ItemAmount, mi.MenuItemID
    FROM MenuItem mi
    INNER JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    WHERE mi.IsDeleted = 0 AND mc.IsDeleted = 0 AND (p_ShopID = 0 OR mc.ShopID = p_ShopID)
    ORDER BY mc.MenuCategorySequence, mc.MenuCategoryDesc, mi.ItemBtnOrder, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetMenuNutritionalInfo_1()
BEGIN
    -- Columns "1".."4" are the amounts of nutritional items 1 Fat, 2 Sugar, 3 Sodium, 4 Energy.
    SELECT mc.MenuCategoryDesc, mi.ItemDescription,
           CAST(SUM(CASE WHEN n.NutritionalItemID = 1 THEN n.Amount END) AS DECIMAL(19,4)) AS [1],
           CAST(SUM(CASE WHEN n.NutritionalItemID = 2 THEN n.Amount END) AS DECIMAL(19,4)) AS [2],
           CAST(SUM(CASE WHEN n.NutritionalItemID = 3 THEN n.Amount END) AS DECIMAL(19,4)) AS [3],
           CAST(SUM(CASE WHEN n.NutritionalItemID = 4 THEN n.Amount END) AS DECIMAL(19,4)) AS [4],
           mi.Weight, fhc.FoodHealthCategoryName
    FROM MenuItem mi
    INNER JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN MenuItemNutritionalDet n ON n.MenuItemID = mi.MenuItemID AND n.IsDeleted = 0
    LEFT JOIN FoodHealthCategory fhc ON fhc.FoodHealthCategoryID = mi.FoodHealthCategoryID
    WHERE mi.IsDeleted = 0 AND mc.IsDeleted = 0
    GROUP BY mc.MenuCategoryID, mc.MenuCategorySequence, mc.MenuCategoryDesc, mi.MenuItemID, mi.ItemDescription, mi.Weight, fhc.FoodHealthCategoryName
    ORDER BY mc.MenuCategorySequence, mc.MenuCategoryDesc, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetRefundsByDate(p_shopID INT, p_DateFrom DATETIME(3), p_DateTo DATETIME(3))
BEGIN
    -- Reversed lines (negative amounts), by the day they were reversed and transaction type.
    SET p_shopID = IFNULL(p_shopID, 0);
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, fDateOnly(td.TransactionDetDT) AS TransactionDT,
           CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
    FROM POSTransactionDet td
    INNER JOIN POSTransaction t ON t.TransactionID = td.TransactionID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    WHERE td.RefTransactionDetID IS NOT NULL
      AND (p_shopID = 0 OR t.ShopID = p_shopID)
      AND td.TransactionDetDT >= fDateOnly(p_DateFrom) AND td.TransactionDetDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY tt.TransactionTypeDesc, fDateOnly(td.TransactionDetDT)
    ORDER BY fDateOnly(td.TransactionDetDT), tt.TransactionTypeDesc;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetSalesByStudentName(p_SearchData VARCHAR(100), p_FromDate DATETIME(3))
BEGIN
    -- A student's transactions and the orders not yet turned into transactions (type 4), newest first.
    SET p_SearchData = IFNULL(p_SearchData, '');
    SET p_FromDate = IFNULL(p_FromDate, '1900-01-01');
    SELECT * FROM (
        SELECT t.TransactionID, t.TransactionTypeID, t.StudentID,
               CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')) AS StudentName,
               t.AccountID, t.MealPeriodID, IFNULL(t.OrderID, 0) AS OrderID, IFNULL(t.RefTransactionID, 0) AS RefTransactionID,
               CAST(IFNULL(SUM(td.SubTotalAmt), 0) AS DECIMAL(19,4)) AS TransactionAmt,
               t.TransferDT, t.TransactionDT, t.ShopID, IFNULL(o.WebOrderID, 0) AS WebOrderID,
               IFNULL(NULLIF(t.PaymentType, ''), 'Cash') AS PaymentType, IFNULL(o.[Status], '') AS OrderStatus
        FROM POSTransaction t
        INNER JOIN Student s ON s.StudentID = t.StudentID
        LEFT JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
        LEFT JOIN [Order] o ON o.OrderID = t.OrderID AND t.OrderID > 0
        WHERE (s.FirstName LIKE CONCAT('%', p_SearchData, '%') OR s.Surname LIKE CONCAT('%', p_SearchData, '%')
               OR CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')) LIKE CONCAT('%', p_SearchData, '%'))
          AND t.TransactionDT > p_FromDate
        GROUP BY t.TransactionID, t.TransactionTypeID, t.StudentID, s.FirstName, s.Surname, t.AccountID, t.MealPeriodID,
                 t.OrderID, t.RefTransactionID, t.TransferDT, t.TransactionDT, t.ShopID, o.WebOrderID, t.PaymentType, o.[Status]
        UNION ALL
        SELECT o.OrderID, 4, o.StudentID,
               CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')),
               IFNULL((SELECT MIN(sa.AccountID) FROM StudentAccount sa WHERE sa.StudentID = o.StudentID AND sa.IsDeleted = 0), 0),
               o.MealPeriodID, o.OrderID, 0,
               CAST(IFNULL(SUM(od.SubTotalAmt), 0) AS DECIMAL(19,4)),
               o.TransferDT, o.ServeDT, o.ShopID, IFNULL(o.WebOrderID, 0), 'Account', IFNULL(o.[Status], '')
        FROM [Order] o
        INNER JOIN Student s ON s.StudentID = o.StudentID
        LEFT JOIN OrderDet od ON od.OrderID = o.OrderID
        WHERE (s.FirstName LIKE CONCAT('%', p_SearchData, '%') OR s.Surname LIKE CONCAT('%', p_SearchData, '%')
               OR CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, '')) LIKE CONCAT('%', p_SearchData, '%'))
          AND o.PlacedDT > p_FromDate
          AND NOT EXISTS (SELECT 1 FROM POSTransaction t2 WHERE t2.OrderID = o.OrderID)
        GROUP BY o.OrderID, o.StudentID, s.FirstName, s.Surname, o.MealPeriodID, o.TransferDT, o.ServeDT, o.ShopID, o.WebOrderID, o.[Status]
    ) x
    ORDER BY x.TransactionDT DESC;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetSalesReceiptTransaction(p_TransactionID INT)
BEGIN
    -- Receipt header: GST is the GST-inclusive share of the lines whose menu item carries GST.
    DECLARE v_Rate DECIMAL(19,4);
    SELECT IFNULL(MAX(GstRate), 10) INTO v_Rate FROM GSTRate;
    SELECT t.TransactionID, t.TransactionDT, t.ULU, IFNULL(t.TenderedAmt, 0.0000) AS TenderedAmt,
           v_Rate AS GSTRate,
           CAST(IFNULL((SELECT SUM(td.SubTotalAmt * v_Rate / (100 + v_Rate))
                        FROM POSTransactionDet td INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
                        WHERE td.TransactionID = t.TransactionID AND mi.ApplyGST = 1), 0) AS DECIMAL(19,4)) AS TotalGSTAmount,
           t.PaymentType, IFNULL(t.ChangeAmt, 0.0000) AS ChangeAmt,
           CAST(IFNULL((SELECT SUM(td.SubTotalAmt) FROM POSTransactionDet td WHERE td.TransactionID = t.TransactionID), 0) AS DECIMAL(19,4)) AS TotalAmt
    FROM POSTransaction t
    WHERE t.TransactionID = p_TransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetSalesReceiptTransactionDet(p_TransactionID INT)
BEGIN
    DECLARE v_Rate DECIMAL(19,4);
    SELECT IFNULL(MAX(GstRate), 10) INTO v_Rate FROM GSTRate;
    SELECT td.TransactionDetID, td.ItemID,
           IFNULL(mi.ItemDescription, CASE WHEN td.ItemID = 0 THEN 'Account Adjustment' ELSE '' END) AS ItemDescription,
           td.Qty, td.QtyReversed, td.ItemAmt AS ItemAmount, td.ACFeeAmt, td.SubTotalAmt,
           fBit(IFNULL(mi.ApplyGST, 0)) AS ApplyGST,
           CAST(CASE WHEN IFNULL(mi.ApplyGST, 0) = 1 THEN td.SubTotalAmt * v_Rate / (100 + v_Rate) ELSE 0 END AS DECIMAL(19,4)) AS GSTAmount
    FROM POSTransactionDet td
    LEFT JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    WHERE td.TransactionID = p_TransactionID
    ORDER BY td.TransactionDetID;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactions(p_ShopID INT, p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_CategoryID INT)
BEGIN
    -- Item lines totalled per transaction type, category, meal period and item (CategoryID 0 = all).
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_CategoryID = IFNULL(p_CategoryID, 0);
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, td.IsPartOfMeal, mi.ItemDescription, mi.IsMeal,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND (p_CategoryID = 0 OR mi.MenuCategoryID = p_CategoryID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY tt.TransactionTypeDesc, mc.MenuCategoryDesc, mp.MealPeriodName, t.MealPeriodID, td.IsPartOfMeal, mi.MenuItemID, mi.ItemDescription, mi.IsMeal
    ORDER BY tt.TransactionTypeDesc, mc.MenuCategoryDesc, t.MealPeriodID, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsByDate(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- One row per transaction and item, with the transaction time.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, t.TransactionDT,
           IFNULL(mi.ItemDescription, CASE WHEN td.ItemID = 0 THEN IFNULL(tt.TransactionTypeDesc, '') ELSE '' END) AS ItemDescription,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt,
           t.TransactionID
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    WHERE (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY t.TransactionID, tt.TransactionTypeDesc, t.TransactionDT, td.ItemID, mi.ItemDescription
    ORDER BY t.TransactionDT, t.TransactionID, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsByMenuItem(p_ShopID INT, p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_Reversals TINYINT(1))
BEGIN
    -- Reversals 0: sales of each item (sale types 2, 4, 7, 12, 13, net of reversals), no date.
    -- Reversals 1: only the reversed lines, per day they were reversed.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_Reversals = IFNULL(p_Reversals, 0);
    IF p_Reversals = 1 THEN
        SELECT fDateOnly(td.TransactionDetDT) AS TransactionDT, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
               IFNULL(msc.MenuSubCategoryName, '') AS MenuSubCategoryName, mi.ItemDescription,
               CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
               CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
        FROM POSTransactionDet td
        INNER JOIN POSTransaction t ON t.TransactionID = td.TransactionID
        INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
        LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
        LEFT JOIN MenuSubCategory msc ON msc.MenuSubCategoryID = mi.MenuSubCategoryID
        WHERE td.RefTransactionDetID IS NOT NULL
          AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
          AND td.TransactionDetDT >= fDateOnly(p_DateFrom) AND td.TransactionDetDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
        GROUP BY fDateOnly(td.TransactionDetDT), mc.MenuCategoryDesc, msc.MenuSubCategoryName, mi.MenuItemID, mi.ItemDescription
        ORDER BY fDateOnly(td.TransactionDetDT), mc.MenuCategoryDesc, mi.ItemDescription;
    ELSE
        SELECT CAST(NULL AS DATETIME(3)) AS TransactionDT, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
               IFNULL(msc.MenuSubCategoryName, '') AS MenuSubCategoryName, mi.ItemDescription,
               CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
               CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
        FROM POSTransactionDet td
        INNER JOIN POSTransaction t ON t.TransactionID = td.TransactionID
        INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
        LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
        LEFT JOIN MenuSubCategory msc ON msc.MenuSubCategoryID = mi.MenuSubCategoryID
        WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
          AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
          AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
        GROUP BY mc.MenuCategorySequence, mc.MenuCategoryDesc, msc.MenuSubCategoryName, mi.MenuItemID, mi.ItemDescription
        ORDER BY mc.MenuCategorySequence, mc.MenuCategoryDesc, msc.MenuSubCategoryName, mi.ItemDescription;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsByStudent(p_ShopID INT, p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_StudentID INT, p_CategoryID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_CategoryID = IFNULL(p_CategoryID, 0);
    SET p_StudentID = IFNULL(p_StudentID, 0);
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, td.IsPartOfMeal, mi.ItemDescription, mi.IsMeal,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE t.StudentID = p_StudentID
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND (p_CategoryID = 0 OR mi.MenuCategoryID = p_CategoryID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY tt.TransactionTypeDesc, mc.MenuCategoryDesc, mp.MealPeriodName, t.MealPeriodID, td.IsPartOfMeal, mi.MenuItemID, mi.ItemDescription, mi.IsMeal
    ORDER BY tt.TransactionTypeDesc, mc.MenuCategoryDesc, t.MealPeriodID, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsByStudentByDate(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_StudentID INT, p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_StudentID = IFNULL(p_StudentID, 0);
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, t.TransactionDT,
           IFNULL(mi.ItemDescription, CASE WHEN td.ItemID = 0 THEN IFNULL(tt.TransactionTypeDesc, '') ELSE '' END) AS ItemDescription,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.Qty * td.ACFeeAmt) AS DECIMAL(19,4)) AS ACFeeAmt, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt,
           t.TransactionID
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    WHERE t.StudentID = p_StudentID
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY t.TransactionID, tt.TransactionTypeDesc, t.TransactionDT, td.ItemID, mi.ItemDescription
    ORDER BY t.TransactionDT, t.TransactionID, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsForGL(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT, p_CategoryID INT, p_SubCategoryID INT)
BEGIN
    -- Sold item lines (sale types, net of reversals) with the school's ledger numbers and the student.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_CategoryID = IFNULL(p_CategoryID, 0);
    SET p_SubCategoryID = IFNULL(p_SubCategoryID, 0);
    SELECT IFNULL(mc.SchoolGLAccNumber, '') AS SchoolGLAccNumber, IFNULL(mi.SchoolGLSubAccNumber, '') AS SchoolGLSubAccNumber,
           IFNULL(s.FirstName, '') AS FirstName, IFNULL(s.Surname, '') AS Surname, IFNULL(c.ClassCode, '') AS ClassCode,
           IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber, IFNULL(s.SchoolFamilyNumber, '') AS SchoolFamilyNumber,
           t.TransactionDT, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           IFNULL(msc.MenuSubCategoryName, '') AS MenuSubCategoryDesc, mi.ItemDescription,
           td.Qty, CAST(td.Qty * td.ItemAmt AS DECIMAL(19,4)) AS ItemAmt, td.SubTotalAmt AS TotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN MenuSubCategory msc ON msc.MenuSubCategoryID = mi.MenuSubCategoryID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND (p_CategoryID = 0 OR mi.MenuCategoryID = p_CategoryID)
      AND (p_SubCategoryID = 0 OR mi.MenuSubCategoryID = p_SubCategoryID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    ORDER BY mc.SchoolGLAccNumber, mi.SchoolGLSubAccNumber, s.Surname, s.FirstName, t.TransactionDT;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsForGLSubAccSummary(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT, p_CategoryID INT, p_SubCategoryID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_CategoryID = IFNULL(p_CategoryID, 0);
    SET p_SubCategoryID = IFNULL(p_SubCategoryID, 0);
    SELECT IFNULL(mi.SchoolGLSubAccNumber, '') AS SchoolGLSubAccNumber, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           fDateOnly(t.TransactionDT) AS TransactionDT, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS TotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND (p_CategoryID = 0 OR mi.MenuCategoryID = p_CategoryID)
      AND (p_SubCategoryID = 0 OR mi.MenuSubCategoryID = p_SubCategoryID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY IFNULL(mi.SchoolGLSubAccNumber, ''), IFNULL(s.SchoolStudentNumber, ''), fDateOnly(t.TransactionDT)
    ORDER BY 1, 2, 3;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetTransactionsForGLSummary(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT, p_CategoryID INT, p_SubCategoryID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET p_CategoryID = IFNULL(p_CategoryID, 0);
    SET p_SubCategoryID = IFNULL(p_SubCategoryID, 0);
    SELECT IFNULL(mc.SchoolGLAccNumber, '') AS SchoolGLAccNumber, IFNULL(s.SchoolStudentNumber, '') AS SchoolStudentNumber,
           fDateOnly(t.TransactionDT) AS TransactionDT, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS TotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND (p_CategoryID = 0 OR mi.MenuCategoryID = p_CategoryID)
      AND (p_SubCategoryID = 0 OR mi.MenuSubCategoryID = p_SubCategoryID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY IFNULL(mc.SchoolGLAccNumber, ''), IFNULL(s.SchoolStudentNumber, ''), fDateOnly(t.TransactionDT)
    ORDER BY 1, 2, 3;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetVolunteerRoster(p_DateFrom DATETIME(3), p_DateTo DATETIME(3))
BEGIN
    SELECT r.RosterDT, r.VolunteerID, IFNULL(v.FirstName, '') AS FirstName, IFNULL(v.Surname, '') AS Surname,
           IFNULL(v.Contact, '') AS Contact, r.RosterID
    FROM VolunteerRoster r
    INNER JOIN Volunteer v ON v.VolunteerID = r.VolunteerID
    WHERE r.RosterDT >= fDateOnly(p_DateFrom) AND r.RosterDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    ORDER BY r.RosterDT, v.Surname, v.FirstName;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetVolunteerRosterCalendar(p_DateFrom DATETIME(3), p_DateTo DATETIME(3))
BEGIN
    -- One row per week (Monday to Sunday) from the week of DateFrom to the week of DateTo: the
    -- seven dates, and for each day the names of the rostered volunteers.
    WITH RECURSIVE w (Monday) AS (
        SELECT DATE_SUB(CAST(p_DateFrom AS DATE), INTERVAL WEEKDAY(p_DateFrom) DAY)
        UNION ALL
        SELECT DATE_ADD(Monday, INTERVAL 7 DAY) FROM w WHERE DATE_ADD(Monday, INTERVAL 7 DAY) <= CAST(p_DateTo AS DATE)
    ),
    n AS (
        SELECT CAST(r.RosterDT AS DATE) AS RosterDate,
               CAST(GROUP_CONCAT(TRIM(CONCAT(IFNULL(v.FirstName, ''), ' ', IFNULL(v.Surname, ''))) ORDER BY v.Surname, v.FirstName SEPARATOR ', ') AS VARCHAR(1000)) AS Names
        FROM VolunteerRoster r INNER JOIN Volunteer v ON v.VolunteerID = r.VolunteerID
        WHERE v.IsDeleted = 0
        GROUP BY CAST(r.RosterDT AS DATE)
    )
    SELECT CAST(w.Monday AS DATETIME(3)) AS Monday,
           CAST(DATE_ADD(w.Monday, INTERVAL 1 DAY) AS DATETIME(3)) AS Tuesday,
           CAST(DATE_ADD(w.Monday, INTERVAL 2 DAY) AS DATETIME(3)) AS Wednesday,
           CAST(DATE_ADD(w.Monday, INTERVAL 3 DAY) AS DATETIME(3)) AS Thursday,
           CAST(DATE_ADD(w.Monday, INTERVAL 4 DAY) AS DATETIME(3)) AS Friday,
           CAST(DATE_ADD(w.Monday, INTERVAL 5 DAY) AS DATETIME(3)) AS Saturday,
           CAST(DATE_ADD(w.Monday, INTERVAL 6 DAY) AS DATETIME(3)) AS Sunday,
           IFNULL(n1.Names, '') AS Monday1, IFNULL(n2.Names, '') AS Tuesday1, IFNULL(n3.Names, '') AS Wednesday1,
           IFNULL(n4.Names, '') AS Thursday1, IFNULL(n5.Names, '') AS Friday1, IFNULL(n6.Names, '') AS Saturday1,
           IFNULL(n7.Names, '') AS Sunday1
    FROM w
    LEFT JOIN n n1 ON n1.RosterDate = w.Monday
    LEFT JOIN n n2 ON n2.RosterDate = DATE_ADD(w.Monday, INTERVAL 1 DAY)
    LEFT JOIN n n3 ON n3.RosterDate = DATE_ADD(w.Monday, INTERVAL 2 DAY)
    LEFT JOIN n n4 ON n4.RosterDate = DATE_ADD(w.Monday, INTERVAL 3 DAY)
    LEFT JOIN n n5 ON n5.RosterDate = DATE_ADD(w.Monday, INTERVAL 4 DAY)
    LEFT JOIN n n6 ON n6.RosterDate = DATE_ADD(w.Monday, INTERVAL 5 DAY)
    LEFT JOIN n n7 ON n7.RosterDate = DATE_ADD(w.Monday, INTERVAL 6 DAY)
    ORDER BY w.Monday;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetWastageTransactions(p_DateFrom DATETIME(3), p_DateTo DATETIME(3))
BEGIN
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriodName, td.IsPartOfMeal, mi.ItemDescription, mi.IsMeal,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt, CAST(SUM(td.Qty * td.ItemCost) AS DECIMAL(19,4)) AS CostAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    WHERE t.TransactionTypeID = 10
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY tt.TransactionTypeDesc, mc.MenuCategoryDesc, mp.MealPeriodName, t.MealPeriodID, td.IsPartOfMeal, mi.MenuItemID, mi.ItemDescription, mi.IsMeal
    ORDER BY mc.MenuCategoryDesc, t.MealPeriodID, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptGetWastageTransactionsByDate(p_DateFrom DATETIME(3), p_DateTo DATETIME(3))
BEGIN
    SELECT IFNULL(tt.TransactionTypeDesc, '') AS TransactionTypeDesc, t.TransactionDT,
           IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc, mi.ItemDescription,
           CAST(SUM(td.Qty) AS SIGNED) AS Qty, CAST(SUM(td.Qty * td.ItemAmt) AS DECIMAL(19,4)) AS ItemAmt,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    WHERE t.TransactionTypeID = 10
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY t.TransactionID, tt.TransactionTypeDesc, t.TransactionDT, mc.MenuCategoryDesc, mi.MenuItemID, mi.ItemDescription
    ORDER BY t.TransactionDT, mc.MenuCategoryDesc, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptMenuItemSalesQty(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- Quantity sold (sale types, net of reversals) of each item per weekday.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT mi.ItemDescription,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 0 THEN td.Qty ELSE 0 END) AS SIGNED) AS Mon,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 1 THEN td.Qty ELSE 0 END) AS SIGNED) AS Tue,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 2 THEN td.Qty ELSE 0 END) AS SIGNED) AS Wed,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 3 THEN td.Qty ELSE 0 END) AS SIGNED) AS Thu,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 4 THEN td.Qty ELSE 0 END) AS SIGNED) AS Fri,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 5 THEN td.Qty ELSE 0 END) AS SIGNED) AS Sat,
           CAST(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 6 THEN td.Qty ELSE 0 END) AS SIGNED) AS Sun,
           CAST(SUM(td.Qty) AS SIGNED) AS TotalQty
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY mi.MenuItemID, mi.ItemDescription
    ORDER BY mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptMenuItemSalesQtyAvg(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- Average quantity per trading day of each weekday (days with any sale in the shop count),
    -- and TotalQty the average over all trading days.
    DECLARE d0, d1, d2, d3, d4, d5, d6, dAll INT DEFAULT 0;
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 0 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 1 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 2 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 3 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 4 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 5 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CASE WHEN WEEKDAY(t.TransactionDT) = 6 THEN CAST(t.TransactionDT AS DATE) END),
           COUNT(DISTINCT CAST(t.TransactionDT AS DATE))
      INTO d0, d1, d2, d3, d4, d5, d6, dAll
    FROM POSTransaction t
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY);
    SELECT mi.ItemDescription,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 0 THEN td.Qty ELSE 0 END) / NULLIF(d0, 0), 0) AS DECIMAL(19,4)) AS Mon,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 1 THEN td.Qty ELSE 0 END) / NULLIF(d1, 0), 0) AS DECIMAL(19,4)) AS Tue,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 2 THEN td.Qty ELSE 0 END) / NULLIF(d2, 0), 0) AS DECIMAL(19,4)) AS Wed,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 3 THEN td.Qty ELSE 0 END) / NULLIF(d3, 0), 0) AS DECIMAL(19,4)) AS Thu,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 4 THEN td.Qty ELSE 0 END) / NULLIF(d4, 0), 0) AS DECIMAL(19,4)) AS Fri,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 5 THEN td.Qty ELSE 0 END) / NULLIF(d5, 0), 0) AS DECIMAL(19,4)) AS Sat,
           CAST(IFNULL(SUM(CASE WHEN WEEKDAY(t.TransactionDT) = 6 THEN td.Qty ELSE 0 END) / NULLIF(d6, 0), 0) AS DECIMAL(19,4)) AS Sun,
           CAST(IFNULL(SUM(td.Qty) / NULLIF(dAll, 0), 0) AS DECIMAL(19,4)) AS TotalQty
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY mi.MenuItemID, mi.ItemDescription
    ORDER BY mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptProfitAndLoss(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_StartStockTakeID INT, p_EndStockTakeID INT, p_ShopID INT)
BEGIN
    -- Revenue (sales by type, revenue account transactions), cost of goods sold (opening stock +
    -- stock purchases - closing stock) and expenses (other expense transactions, wastage at cost).
    DECLARE v_Open DECIMAL(19,4);
    DECLARE v_Close DECIMAL(19,4);
    DECLARE v_From DATETIME(3);
    DECLARE v_To DATETIME(3);
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET v_From = fDateOnly(p_DateFrom);
    SET v_To = DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY);
    SELECT IFNULL(SUM(QtyOnHand * ItemCost), 0) INTO v_Open FROM StockTakeDet WHERE StockTakeID = p_StartStockTakeID;
    SELECT IFNULL(SUM(QtyOnHand * ItemCost), 0) INTO v_Close FROM StockTakeDet WHERE StockTakeID = p_EndStockTakeID;
    SELECT x.AcctTranType, x.Item, x.SubTotal FROM (
        SELECT 1 AS Seq, 'Revenue' AS AcctTranType, CONCAT('Sales - ', IFNULL(tt.TransactionTypeDesc, '')) AS Item,
               CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotal
        FROM POSTransaction t
        INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
        LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
        WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13) AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
          AND t.TransactionDT >= v_From AND t.TransactionDT < v_To
        GROUP BY tt.TransactionTypeDesc
        UNION ALL
        SELECT 2, 'Revenue', att.AccountTransactionTypeName, CAST(SUM(at.Amount) AS DECIMAL(19,4))
        FROM AccountTransaction at
        INNER JOIN AccountTransactionType att ON att.AccountTransactionTypeID = at.AccountTransactionTypeID
        WHERE att.AccountTransactionTypeGroupID = 1 AND (p_ShopID = 0 OR at.ShopID = p_ShopID)
          AND at.AccountTranDT >= v_From AND at.AccountTranDT < v_To
        GROUP BY att.AccountTransactionTypeName
        UNION ALL
        SELECT 3, 'Cost of Goods Sold', 'Opening Stock', v_Open
        UNION ALL
        SELECT 4, 'Cost of Goods Sold', att.AccountTransactionTypeName, CAST(SUM(at.Amount) AS DECIMAL(19,4))
        FROM AccountTransaction at
        INNER JOIN AccountTransactionType att ON att.AccountTransactionTypeID = at.AccountTransactionTypeID
        WHERE att.AccountTransactionTypeGroupID = 2 AND att.IncludeInStockReports = 1 AND (p_ShopID = 0 OR at.ShopID = p_ShopID)
          AND at.AccountTranDT >= v_From AND at.AccountTranDT < v_To
        GROUP BY att.AccountTransactionTypeName
        UNION ALL
        SELECT 5, 'Cost of Goods Sold', 'Closing Stock', -v_Close
        UNION ALL
        SELECT 6, 'Expense', att.AccountTransactionTypeName, CAST(SUM(at.Amount) AS DECIMAL(19,4))
        FROM AccountTransaction at
        INNER JOIN AccountTransactionType att ON att.AccountTransactionTypeID = at.AccountTransactionTypeID
        WHERE att.AccountTransactionTypeGroupID = 2 AND att.IncludeInStockReports = 0 AND (p_ShopID = 0 OR at.ShopID = p_ShopID)
          AND at.AccountTranDT >= v_From AND at.AccountTranDT < v_To
        GROUP BY att.AccountTransactionTypeName
        UNION ALL
        SELECT 7, 'Expense', 'Wastage', CAST(SUM(td.Qty * td.ItemCost) AS DECIMAL(19,4))
        FROM POSTransaction t
        INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
        WHERE t.TransactionTypeID = 10 AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
          AND t.TransactionDT >= v_From AND t.TransactionDT < v_To
        HAVING COUNT(*) > 0
    ) x
    ORDER BY x.Seq, x.Item;
END
GO
CREATE OR REPLACE PROCEDURE spRptReceiptHistory(p_FromDate DATETIME(3), p_ToDate DATETIME(3), p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(sh.ShopDesc, '') AS ShopName, t.TransactionDT, IFNULL(tt.TransactionTypeDesc, '') AS TransactionType,
           IFNULL(mp.MealPeriodName, 'All') AS MealPeriod,
           TRIM(CONCAT(IFNULL(s.FirstName, ''), ' ', IFNULL(s.Surname, ''))) AS StudentName, IFNULL(c.ClassCode, '') AS Class,
           t.TransactionID, IFNULL(CAST(o.WebOrderID AS CHAR), '') AS WebOrderID,
           IFNULL(mi.ItemDescription, CASE WHEN td.ItemID = 0 THEN IFNULL(tt.TransactionTypeDesc, '') ELSE '' END) AS ItemDescription,
           td.Qty, td.SubTotalAmt, IFNULL(t.TenderedAmt, 0.0000) AS TenderedAmt, IFNULL(t.ChangeAmt, 0.0000) AS ChangeAmt
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN Shop sh ON sh.ShopID = t.ShopID
    LEFT JOIN POSTransactionType tt ON tt.TransactionTypeID = t.TransactionTypeID
    LEFT JOIN MealPeriod mp ON mp.MealPeriodID = t.MealPeriodID
    LEFT JOIN Student s ON s.StudentID = t.StudentID
    LEFT JOIN Class c ON c.ClassID = s.ClassID
    LEFT JOIN [Order] o ON o.OrderID = t.OrderID AND t.OrderID > 0
    WHERE (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_FromDate) AND t.TransactionDT < DATE_ADD(fDateOnly(p_ToDate), INTERVAL 1 DAY)
    ORDER BY t.TransactionDT, t.TransactionID, td.TransactionDetID;
END
GO
CREATE OR REPLACE PROCEDURE spRptSalesByPaymentType(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- Daily sales (sale types, net of reversals) split by how they were paid; card kinds count as Eftpos.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT fDateOnly(t.TransactionDT) AS TransactionDT,
           CAST(SUM(CASE WHEN IFNULL(t.PaymentType, '') = 'Account' THEN td.SubTotalAmt ELSE 0 END) AS DECIMAL(19,4)) AS Account,
           CAST(SUM(CASE WHEN IFNULL(NULLIF(t.PaymentType, ''), 'Cash') = 'Cash' THEN td.SubTotalAmt ELSE 0 END) AS DECIMAL(19,4)) AS Cash,
           CAST(SUM(CASE WHEN t.PaymentType = 'Voucher' THEN td.SubTotalAmt ELSE 0 END) AS DECIMAL(19,4)) AS Voucher,
           CAST(SUM(CASE WHEN t.PaymentType IN ('Eftpos', 'CCard', 'EftposRfd') THEN td.SubTotalAmt ELSE 0 END) AS DECIMAL(19,4)) AS Eftpos,
           CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS Total
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY fDateOnly(t.TransactionDT)
    ORDER BY fDateOnly(t.TransactionDT);
END
GO
CREATE OR REPLACE PROCEDURE spRptSalesHistory(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- Daily totals: account orders (4, 13), account sales (7), cash orders (12), cash sales (2),
    -- each split by meal period 1 Breakfast, 2 Recess, 3 Lunch, other; wastage (10); grand total of sales.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT x.TransactionDT,
           CAST(SUM(CASE WHEN x.Kind = 'ACO' AND x.MP = 1 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACOrderBreakfast,
           CAST(SUM(CASE WHEN x.Kind = 'ACO' AND x.MP = 2 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACOrderRecess,
           CAST(SUM(CASE WHEN x.Kind = 'ACO' AND x.MP = 3 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACOrderLunch,
           CAST(SUM(CASE WHEN x.Kind = 'ACO' AND x.MP NOT IN (1, 2, 3) THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACOrderOther,
           CAST(SUM(CASE WHEN x.Kind = 'ACO' THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACOrderTotal,
           CAST(SUM(CASE WHEN x.Kind = 'ACS' AND x.MP = 1 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACSaleBreakfast,
           CAST(SUM(CASE WHEN x.Kind = 'ACS' AND x.MP = 2 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACSaleRecess,
           CAST(SUM(CASE WHEN x.Kind = 'ACS' AND x.MP = 3 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACSaleLunch,
           CAST(SUM(CASE WHEN x.Kind = 'ACS' AND x.MP NOT IN (1, 2, 3) THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACSaleOther,
           CAST(SUM(CASE WHEN x.Kind = 'ACS' THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS ACSaleTotal,
           CAST(SUM(CASE WHEN x.Kind = 'CO' AND x.MP = 1 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashOrderBreakfast,
           CAST(SUM(CASE WHEN x.Kind = 'CO' AND x.MP = 2 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashOrderRecess,
           CAST(SUM(CASE WHEN x.Kind = 'CO' AND x.MP = 3 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashOrderLunch,
           CAST(SUM(CASE WHEN x.Kind = 'CO' AND x.MP NOT IN (1, 2, 3) THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashOrderOther,
           CAST(SUM(CASE WHEN x.Kind = 'CO' THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashOrderTotal,
           CAST(SUM(CASE WHEN x.Kind = 'CS' AND x.MP = 1 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashSalesBreakfast,
           CAST(SUM(CASE WHEN x.Kind = 'CS' AND x.MP = 2 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashSalesRecess,
           CAST(SUM(CASE WHEN x.Kind = 'CS' AND x.MP = 3 THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashSalesLunch,
           CAST(SUM(CASE WHEN x.Kind = 'CS' AND x.MP NOT IN (1, 2, 3) THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashSalesOther,
           CAST(SUM(CASE WHEN x.Kind = 'CS' THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS CashSalesTotal,
           CAST(SUM(CASE WHEN x.Kind = 'W' THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS Wastage,
           CAST(SUM(CASE WHEN x.Kind <> 'W' THEN x.Amt ELSE 0 END) AS DECIMAL(19,4)) AS GrandTotal
    FROM (
        SELECT fDateOnly(t.TransactionDT) AS TransactionDT, t.MealPeriodID AS MP, td.SubTotalAmt AS Amt,
               CASE t.TransactionTypeID WHEN 4 THEN 'ACO' WHEN 13 THEN 'ACO' WHEN 7 THEN 'ACS' WHEN 12 THEN 'CO'
                                        WHEN 2 THEN 'CS' ELSE 'W' END AS Kind
        FROM POSTransaction t
        INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
        WHERE t.TransactionTypeID IN (2, 4, 7, 10, 12, 13)
          AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
          AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    ) x
    GROUP BY x.TransactionDT
    ORDER BY x.TransactionDT;
END
GO
CREATE OR REPLACE PROCEDURE spRptStockMovement(p_FROM_StockTakeID INT, p_TO_StockTakeID INT, p_MenuCategory TINYINT(1), p_ShopID INT)
BEGIN
    -- Stock value at the first count (opening) and at the second (closing), per menu category
    -- (MenuCategory 1) or in total; ShopID limits the items to one shop (0 = all).
    SET p_MenuCategory = IFNULL(p_MenuCategory, 1);
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT (SELECT StockTakeDT FROM StockTake WHERE StockTakeID = p_TO_StockTakeID) AS StockTakeDT,
           (SELECT StockTakeDT FROM StockTake WHERE StockTakeID = p_FROM_StockTakeID) AS PrevStockTakeDT,
           CASE WHEN p_MenuCategory = 1 THEN IFNULL(mc.MenuCategoryDesc, '') ELSE 'All' END AS MenuCategory,
           CAST(IFNULL(SUM(CASE WHEN d.StockTakeID = p_FROM_StockTakeID THEN d.QtyOnHand * d.ItemCost END), 0) AS DECIMAL(19,4)) AS OpeningStock,
           CAST(IFNULL(SUM(CASE WHEN d.StockTakeID = p_TO_StockTakeID THEN d.QtyOnHand * d.ItemCost END), 0) AS DECIMAL(19,4)) AS ClosingStock,
           CAST(IFNULL(SUM(CASE WHEN d.StockTakeID = p_TO_StockTakeID THEN d.QtyOnHand * d.ItemCost END), 0)
              - IFNULL(SUM(CASE WHEN d.StockTakeID = p_FROM_StockTakeID THEN d.QtyOnHand * d.ItemCost END), 0) AS DECIMAL(19,4)) AS Diff
    FROM StockTakeDet d
    LEFT JOIN MenuItem mi ON mi.MenuItemID = d.MenuItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    WHERE d.StockTakeID IN (p_FROM_StockTakeID, p_TO_StockTakeID)
      AND (p_ShopID = 0 OR mc.ShopID = p_ShopID)
    GROUP BY CASE WHEN p_MenuCategory = 1 THEN IFNULL(mc.MenuCategoryDesc, '') ELSE 'All' END
    ORDER BY 3;
END
GO
CREATE OR REPLACE PROCEDURE spRptStockReconciliation(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_StartStockTakeID INT, p_EndStockTakeID INT, p_ShopID INT)
BEGIN
    -- Cost of goods: opening stock + purchases (expense transactions counted in stock reports) -
    -- closing stock, set against the cost of what was sold and wasted; the rest is the variance.
    DECLARE v_Open, v_Close, v_Purch, v_Sold, v_Waste DECIMAL(19,4) DEFAULT 0;
    DECLARE v_From DATETIME(3);
    DECLARE v_To DATETIME(3);
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SET v_From = fDateOnly(p_DateFrom);
    SET v_To = DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY);
    SELECT IFNULL(SUM(QtyOnHand * ItemCost), 0) INTO v_Open FROM StockTakeDet WHERE StockTakeID = p_StartStockTakeID;
    SELECT IFNULL(SUM(QtyOnHand * ItemCost), 0) INTO v_Close FROM StockTakeDet WHERE StockTakeID = p_EndStockTakeID;
    SELECT IFNULL(SUM(at.Amount), 0) INTO v_Purch
    FROM AccountTransaction at INNER JOIN AccountTransactionType att ON att.AccountTransactionTypeID = at.AccountTransactionTypeID
    WHERE att.AccountTransactionTypeGroupID = 2 AND att.IncludeInStockReports = 1 AND (p_ShopID = 0 OR at.ShopID = p_ShopID)
      AND at.AccountTranDT >= v_From AND at.AccountTranDT < v_To;
    SELECT IFNULL(SUM(CASE WHEN t.TransactionTypeID <> 10 THEN td.Qty * td.ItemCost ELSE 0 END), 0),
           IFNULL(SUM(CASE WHEN t.TransactionTypeID = 10 THEN td.Qty * td.ItemCost ELSE 0 END), 0)
      INTO v_Sold, v_Waste
    FROM POSTransaction t INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    WHERE t.TransactionTypeID IN (2, 4, 7, 10, 12, 13) AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= v_From AND t.TransactionDT < v_To;
    SELECT x.COGSType, x.Item, x.SubTotal, x.DisplaySign FROM (
        SELECT 1 AS Seq, 'Opening Stock' AS COGSType,
               CONCAT('Stock take ', IFNULL(DATE_FORMAT((SELECT StockTakeDT FROM StockTake WHERE StockTakeID = p_StartStockTakeID), '%d/%m/%Y'), '-')) AS Item,
               CAST(v_Open AS DECIMAL(19,4)) AS SubTotal, 1 AS DisplaySign
        UNION ALL
        SELECT 2, 'Purchases', att.AccountTransactionTypeName, CAST(SUM(at.Amount) AS DECIMAL(19,4)), 1
        FROM AccountTransaction at INNER JOIN AccountTransactionType att ON att.AccountTransactionTypeID = at.AccountTransactionTypeID
        WHERE att.AccountTransactionTypeGroupID = 2 AND att.IncludeInStockReports = 1 AND (p_ShopID = 0 OR at.ShopID = p_ShopID)
          AND at.AccountTranDT >= v_From AND at.AccountTranDT < v_To
        GROUP BY att.AccountTransactionTypeName
        UNION ALL
        SELECT 4, 'Closing Stock',
               CONCAT('Stock take ', IFNULL(DATE_FORMAT((SELECT StockTakeDT FROM StockTake WHERE StockTakeID = p_EndStockTakeID), '%d/%m/%Y'), '-')),
               CAST(v_Close AS DECIMAL(19,4)), -1
        UNION ALL
        SELECT 5, 'Cost of Goods Sold', 'Opening + purchases - closing', CAST(v_Open + v_Purch - v_Close AS DECIMAL(19,4)), 1
        UNION ALL
        SELECT 6, 'Sales at Cost', 'Cost of items sold', CAST(v_Sold AS DECIMAL(19,4)), 1
        UNION ALL
        SELECT 7, 'Wastage', 'Wastage at cost', CAST(v_Waste AS DECIMAL(19,4)), 1
        UNION ALL
        SELECT 8, 'Variance', 'Cost of goods sold not accounted for', CAST(v_Open + v_Purch - v_Close - v_Sold - v_Waste AS DECIMAL(19,4)), 1
    ) x
    ORDER BY x.Seq, x.Item;
END
GO
CREATE OR REPLACE PROCEDURE spRptStockTakeTotals(p_StockTakeID INT, p_MenuCategory TINYINT(1), p_UseInventoryForMiscGoods TINYINT(1))
BEGIN
    -- Closing = this count, opening = the shop's previous count. For the school shop with
    -- inventory on for misc goods, counted items are valued at the inventory's average cost.
    DECLARE v_Prev INT;
    DECLARE v_Shop INT;
    DECLARE v_DT DATETIME(3);
    SET p_MenuCategory = IFNULL(p_MenuCategory, 0);
    SET p_UseInventoryForMiscGoods = IFNULL(p_UseInventoryForMiscGoods, 0);
    SELECT ShopID, StockTakeDT INTO v_Shop, v_DT FROM StockTake WHERE StockTakeID = p_StockTakeID;
    SELECT StockTakeID INTO v_Prev FROM StockTake
    WHERE ShopID = v_Shop AND (StockTakeDT < v_DT OR (StockTakeDT = v_DT AND StockTakeID < p_StockTakeID))
    ORDER BY StockTakeDT DESC, StockTakeID DESC LIMIT 1;
    SELECT v_DT AS StockTakeDT, (SELECT StockTakeDT FROM StockTake WHERE StockTakeID = v_Prev) AS PrevStockTakeDT,
           CASE WHEN p_MenuCategory = 1 THEN IFNULL(mc.MenuCategoryDesc, '') ELSE 'All' END AS MenuCategory,
           CAST(IFNULL(SUM(CASE WHEN d.StockTakeID = v_Prev THEN d.QtyOnHand * (CASE WHEN p_UseInventoryForMiscGoods = 1 AND v_Shop = 2 THEN IFNULL(ii.AverageCost, d.ItemCost) ELSE d.ItemCost END) END), 0) AS DECIMAL(19,4)) AS OpeningStock,
           CAST(IFNULL(SUM(CASE WHEN d.StockTakeID = p_StockTakeID THEN d.QtyOnHand * (CASE WHEN p_UseInventoryForMiscGoods = 1 AND v_Shop = 2 THEN IFNULL(ii.AverageCost, d.ItemCost) ELSE d.ItemCost END) END), 0) AS DECIMAL(19,4)) AS ClosingStock,
           CAST(IFNULL(SUM(CASE WHEN d.StockTakeID = p_StockTakeID THEN d.QtyOnHand * (CASE WHEN p_UseInventoryForMiscGoods = 1 AND v_Shop = 2 THEN IFNULL(ii.AverageCost, d.ItemCost) ELSE d.ItemCost END) END), 0)
              - IFNULL(SUM(CASE WHEN d.StockTakeID = v_Prev THEN d.QtyOnHand * (CASE WHEN p_UseInventoryForMiscGoods = 1 AND v_Shop = 2 THEN IFNULL(ii.AverageCost, d.ItemCost) ELSE d.ItemCost END) END), 0) AS DECIMAL(19,4)) AS Diff
    FROM StockTake st
    LEFT JOIN StockTakeDet d ON d.StockTakeID IN (p_StockTakeID, IFNULL(v_Prev, -1)) AND st.StockTakeID = p_StockTakeID
    LEFT JOIN MenuItem mi ON mi.MenuItemID = d.MenuItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN (SELECT MenuItemID, MAX(AverageCost) AS AverageCost FROM InventoryItemDet GROUP BY MenuItemID) ii ON ii.MenuItemID = d.MenuItemID
    WHERE st.StockTakeID = p_StockTakeID
    GROUP BY CASE WHEN p_MenuCategory = 1 THEN IFNULL(mc.MenuCategoryDesc, '') ELSE 'All' END
    ORDER BY 3;
END
GO
CREATE OR REPLACE PROCEDURE spRptTopSellingItems(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT IFNULL(mc.MenuCategoryDesc, '') AS MenuCategoryDesc, IFNULL(msc.MenuSubCategoryName, '') AS SubCategoryDesc,
           mi.ItemDescription, CAST(SUM(td.SubTotalAmt) AS DECIMAL(19,4)) AS SubTotalAmt,
           CAST(SUM(td.Qty * td.ItemCost) AS DECIMAL(19,4)) AS ItemCost, CAST(SUM(td.Qty) AS DECIMAL(19,4)) AS Qty
    FROM POSTransaction t
    INNER JOIN POSTransactionDet td ON td.TransactionID = t.TransactionID
    INNER JOIN MenuItem mi ON mi.MenuItemID = td.ItemID
    LEFT JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
    LEFT JOIN MenuSubCategory msc ON msc.MenuSubCategoryID = mi.MenuSubCategoryID
    WHERE t.TransactionTypeID IN (2, 4, 7, 12, 13)
      AND (p_ShopID = 0 OR t.ShopID = p_ShopID)
      AND t.TransactionDT >= fDateOnly(p_DateFrom) AND t.TransactionDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY mc.MenuCategoryDesc, msc.MenuSubCategoryName, mi.MenuItemID, mi.ItemDescription
    ORDER BY SUM(td.Qty) DESC, SUM(td.SubTotalAmt) DESC, mi.ItemDescription;
END
GO
CREATE OR REPLACE PROCEDURE spRptWebOrderHistory(p_DateFrom DATETIME(3), p_DateTo DATETIME(3), p_ShopID INT)
BEGIN
    -- Orders that came from the web, counted per day they were placed.
    SET p_ShopID = IFNULL(p_ShopID, 0);
    SELECT fDateOnly(o.PlacedDT) AS TransactionDate, COUNT(*) AS OrderCount
    FROM [Order] o
    WHERE IFNULL(o.WebOrderID, 0) > 0
      AND (p_ShopID = 0 OR o.ShopID = p_ShopID)
      AND o.PlacedDT >= fDateOnly(p_DateFrom) AND o.PlacedDT < DATE_ADD(fDateOnly(p_DateTo), INTERVAL 1 DAY)
    GROUP BY fDateOnly(o.PlacedDT)
    ORDER BY fDateOnly(o.PlacedDT);
END
GO
CREATE OR REPLACE PROCEDURE spSetAccountBalance(p_StudentID INT, p_ParentAccountID INT, p_AccountBalance DECIMAL(19,4), p_OperatorName VARCHAR(50))
BEGIN
    -- Sets the balance (a value, not an adjustment) of the student's account; the account named by
    -- ParentAccountID when it exists, else the student's own, which is made when missing.
    DECLARE v_Acc INT;
    DECLARE v_School INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_AccountBalance = IFNULL(p_AccountBalance, 0);
    IF IFNULL(p_ParentAccountID, 0) > 0 AND EXISTS (SELECT 1 FROM Account WHERE AccountID = p_ParentAccountID) THEN
        SET v_Acc = p_ParentAccountID;
    ELSE
        SELECT MIN(AccountID) INTO v_Acc FROM StudentAccount WHERE StudentID = p_StudentID AND IsDeleted = 0;
    END IF;
    IF v_Acc IS NULL AND EXISTS (SELECT 1 FROM Student WHERE StudentID = p_StudentID) THEN
        SELECT SchoolID INTO v_School FROM Student WHERE StudentID = p_StudentID;
        INSERT INTO Account (SchoolID, AccountBalance, PendingAmount, IsDeleted, CreatedAtPOS, DLU, ULU, ParentAccount)
        VALUES (IFNULL(v_School, 0), 0, 0, 0, 1, NOW(3), p_OperatorName, 0);
        SET v_Acc = LAST_INSERT_ID();
        INSERT INTO StudentAccount (AccountID, StudentID, SchoolID, IsDeleted, DLU, ULU)
        VALUES (v_Acc, p_StudentID, IFNULL(v_School, 0), 0, NOW(3), p_OperatorName);
    END IF;
    IF v_Acc IS NOT NULL THEN
        UPDATE Account SET AccountBalance = p_AccountBalance, DLU = NOW(3), ULU = p_OperatorName WHERE AccountID = v_Acc;
        IF NOT EXISTS (SELECT 1 FROM StudentAccount WHERE AccountID = v_Acc AND StudentID = p_StudentID)
           AND EXISTS (SELECT 1 FROM Student WHERE StudentID = p_StudentID) THEN
            INSERT INTO StudentAccount (AccountID, StudentID, SchoolID, IsDeleted, DLU, ULU)
            SELECT v_Acc, p_StudentID, SchoolID, 0, NOW(3), p_OperatorName FROM Student WHERE StudentID = p_StudentID;
        END IF;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spSetAccountBalanceByStudentCode(p_StudentCode VARCHAR(12), p_ParentAccountID INT, p_AccountBalance DECIMAL(19,4), p_OperatorName VARCHAR(50))
BEGIN
    DECLARE v_Student INT;
    SELECT MIN(StudentID) INTO v_Student FROM Student WHERE StudentCode = p_StudentCode AND IsDeleted = 0;
    IF v_Student IS NULL THEN
        SELECT MIN(StudentID) INTO v_Student FROM Student WHERE StudentCode = p_StudentCode;
    END IF;
    IF v_Student IS NOT NULL THEN
        CALL spSetAccountBalance(v_Student, p_ParentAccountID, p_AccountBalance, p_OperatorName);
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spSetBusinessActiveFlag(p_BusinessID INT, p_OperatorName VARCHAR(50))
BEGIN
    -- The business becomes the active one of its shop; the shop's other businesses stop being active.
    DECLARE v_Shop INT;
    SELECT ShopID INTO v_Shop FROM Business WHERE BusinessID = p_BusinessID;
    IF v_Shop IS NOT NULL THEN
        UPDATE Business
           SET IsActive = CASE WHEN BusinessID = p_BusinessID THEN 1 ELSE 0 END,
               DLU = NOW(3), ULU = IFNULL(p_OperatorName, ULU)
         WHERE ShopID = v_Shop AND (IsActive = 1 OR BusinessID = p_BusinessID);
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spSetCalendarTransferDT(p_CalendarDate DATETIME(3))
BEGIN
    UPDATE SchoolCalendar SET TransferDT = NOW(3)
    WHERE CalendarDate >= fDateOnly(p_CalendarDate) AND CalendarDate < DATE_ADD(fDateOnly(p_CalendarDate), INTERVAL 1 DAY);
END
GO
CREATE OR REPLACE PROCEDURE spSetCashOrderStatus(p_TransactionID INT, p_CashOrderStatus VARCHAR(50))
BEGIN
    UPDATE POSTransaction SET CashOrderStatus = p_CashOrderStatus, DLU = NOW(3) WHERE TransactionID = p_TransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spSetNonDuplicatePrintingForCanteen(p_paramServeFromDT DATETIME(3), p_paramServeToDT DATETIME(3), p_resetPrinting TINYINT(1))
BEGIN
    -- Marks the canteen's orders served in the window as printed (or clears the mark on reset),
    -- so a later label run leaves them out.
    SET p_resetPrinting = IFNULL(p_resetPrinting, 0);
    UPDATE [Order] SET Printed = CASE WHEN p_resetPrinting = 1 THEN 0 ELSE 1 END
    WHERE ShopID = 1 AND ServeDT >= p_paramServeFromDT AND ServeDT <= p_paramServeToDT
      AND IFNULL([Status], '') <> 'CANCELLED';
END
GO
CREATE OR REPLACE PROCEDURE spSetNonDuplicatePrintingForSchool(p_paramServeFromDT DATETIME(3), p_paramServeToDT DATETIME(3), p_resetPrinting TINYINT(1))
BEGIN
    SET p_resetPrinting = IFNULL(p_resetPrinting, 0);
    UPDATE [Order] SET Printed = CASE WHEN p_resetPrinting = 1 THEN 0 ELSE 1 END
    WHERE ShopID = 2 AND ServeDT >= p_paramServeFromDT AND ServeDT <= p_paramServeToDT
      AND IFNULL([Status], '') <> 'CANCELLED';
END
GO
CREATE OR REPLACE PROCEDURE spSetOrderTransferDT(p_OrderID INT)
BEGIN
    UPDATE [Order] SET TransferDT = NOW(3) WHERE OrderID = p_OrderID;
    UPDATE OrderDet SET TransferDT = NOW(3) WHERE OrderID = p_OrderID;
END
GO
CREATE OR REPLACE PROCEDURE spSetSchoolCodeByStudentID(p_StudentID INT, p_SchoolStudentCode VARCHAR(50), p_PaymentForCard DECIMAL(19,4))
BEGIN
    -- Gives the student a (new) school card code and records the card in the card history.
    IF EXISTS (SELECT 1 FROM Student WHERE StudentID = p_StudentID) THEN
        UPDATE Student SET SchoolStudentCode = p_SchoolStudentCode, DLU = NOW(3) WHERE StudentID = p_StudentID;
        INSERT INTO StudentCardHistory (StudentID, SchoolStudentCode, PaymentForCard, ULU, DLU)
        VALUES (p_StudentID, p_SchoolStudentCode, IFNULL(p_PaymentForCard, 0), 'POS', NOW(3));
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spSetStudentTransferDT(p_StudentID INT)
BEGIN
    UPDATE Student SET TransferDT = NOW(3) WHERE StudentID = p_StudentID;
END
GO
CREATE OR REPLACE PROCEDURE spSetTransactionTransferDT(p_TransactionID INT)
BEGIN
    UPDATE POSTransaction SET TransferDT = NOW(3) WHERE TransactionID = p_TransactionID;
    UPDATE POSTransactionDet SET TransferDT = NOW(3) WHERE TransactionID = p_TransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateAccountBalance(p_StudentID INT, p_Amount DECIMAL(19,4), p_SchoolID INT, p_OperatorName VARCHAR(50),
    p_MealPeriodID INT, p_POSID VARCHAR(50), p_ShopID INT, p_PaymentType VARCHAR(50), p_TransactionRef VARCHAR(16))
BEGIN
    -- Adds Amount to the student's account (made when missing) and books it as an account
    -- adjustment (type 1) paid by PaymentType; Amount 0 only reads. Returns the new balance.
    DECLARE v_Acc INT;
    DECLARE v_Trans INT;
    DECLARE v_User INT;
    SET p_Amount = IFNULL(p_Amount, 0);
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_SchoolID = IFNULL(p_SchoolID, IFNULL((SELECT SchoolID FROM Student WHERE StudentID = p_StudentID), 0));
    SET p_MealPeriodID = IFNULL(p_MealPeriodID, 0);
    SET p_ShopID = IFNULL(p_ShopID, 1);
    SET p_PaymentType = IFNULL(NULLIF(p_PaymentType, ''), 'Cash');
    SELECT MIN(AccountID) INTO v_Acc FROM StudentAccount WHERE StudentID = p_StudentID AND IsDeleted = 0;
    IF v_Acc IS NULL AND EXISTS (SELECT 1 FROM Student WHERE StudentID = p_StudentID) THEN
        INSERT INTO Account (SchoolID, AccountBalance, PendingAmount, IsDeleted, CreatedAtPOS, DLU, ULU, ParentAccount)
        VALUES (p_SchoolID, 0, 0, 0, 1, NOW(3), p_OperatorName, 0);
        SET v_Acc = LAST_INSERT_ID();
        INSERT INTO StudentAccount (AccountID, StudentID, SchoolID, IsDeleted, DLU, ULU)
        VALUES (v_Acc, p_StudentID, p_SchoolID, 0, NOW(3), p_OperatorName);
    END IF;
    IF v_Acc IS NOT NULL AND p_Amount <> 0 THEN
        UPDATE Account SET AccountBalance = AccountBalance + p_Amount, DLU = NOW(3), ULU = p_OperatorName WHERE AccountID = v_Acc;
        SELECT MIN(SystemUserID) INTO v_User FROM SystemUser WHERE UserName = p_OperatorName AND IsDeleted = 0;
        INSERT INTO POSTransaction (TransactionTypeID, StudentID, AccountID, SchoolID, SystemUserID, MealPeriodID, TenderedAmt,
            ChangeAmt, OrderID, TransactionDT, POSID, DLU, ULU, ServeDT, ShopID, PaymentType, TransactionRef)
        VALUES (1, p_StudentID, v_Acc, p_SchoolID, IFNULL(v_User, 0), p_MealPeriodID, p_Amount,
            0, 0, NOW(3), p_POSID, NOW(3), p_OperatorName, NOW(3), p_ShopID, LEFT(p_PaymentType, 10), p_TransactionRef);
        SET v_Trans = LAST_INSERT_ID();
        INSERT INTO POSTransactionDet (TransactionID, AccountID, StudentID, OrderID, OrderDetID, ItemID, Qty, ItemAmt, ACFeeAmt,
            SubTotalAmt, ItemCost, TransactionDetDT, QtyReversed, IsPartOfMeal, SchoolID, DLU, ULU)
        VALUES (v_Trans, v_Acc, p_StudentID, 0, 0, 0, 1, p_Amount, 0, p_Amount, 0, NOW(3), 0, 0, p_SchoolID, NOW(3), p_OperatorName);
    END IF;
    SELECT CAST(IFNULL((SELECT AccountBalance FROM Account WHERE AccountID = v_Acc), 0) AS DECIMAL(19,4)) AS AccountBalance;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateAcctTran(p_ShopID INT, p_AccountTransactionID INT, p_AccountTransactionTypeID INT, p_AccountTranDT DATETIME(3),
    p_AccountTranDesc VARCHAR(200), p_AccountTranRef VARCHAR(100), p_Amount DECIMAL(19,4), p_Gst DECIMAL(19,4))
BEGIN
    IF IFNULL(p_AccountTransactionID, 0) > 0 AND EXISTS (SELECT 1 FROM AccountTransaction WHERE AccountTransactionID = p_AccountTransactionID) THEN
        UPDATE AccountTransaction
           SET ShopID = IFNULL(p_ShopID, ShopID), AccountTransactionTypeID = IFNULL(p_AccountTransactionTypeID, AccountTransactionTypeID),
               AccountTranDT = IFNULL(p_AccountTranDT, AccountTranDT), AccountTranDesc = p_AccountTranDesc,
               AccountTranRef = p_AccountTranRef, Amount = IFNULL(p_Amount, 0), GST = IFNULL(p_Gst, 0)
         WHERE AccountTransactionID = p_AccountTransactionID;
        SELECT p_AccountTransactionID AS AccountTransactionID;
    ELSE
        INSERT INTO AccountTransaction (AccountTransactionTypeID, AccountTranDT, AccountTranDesc, AccountTranRef, Amount, GST, ShopID)
        VALUES (IFNULL(p_AccountTransactionTypeID, 0), IFNULL(p_AccountTranDT, NOW(3)), p_AccountTranDesc, p_AccountTranRef,
                IFNULL(p_Amount, 0), IFNULL(p_Gst, 0), IFNULL(p_ShopID, 0));
        SELECT LAST_INSERT_ID() AS AccountTransactionID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateAcctTranType(p_AccountTransactionTypeID INT, p_AccountTransactionTypeGroupID INT, p_AccountTransactionTypeName VARCHAR(30),
    p_IncludeInStockReports TINYINT(1), p_IsDeleted TINYINT(1))
BEGIN
    -- Locked types keep their name and group.
    IF IFNULL(p_AccountTransactionTypeID, 0) > 0 AND EXISTS (SELECT 1 FROM AccountTransactionType WHERE AccountTransactionTypeID = p_AccountTransactionTypeID) THEN
        UPDATE AccountTransactionType
           SET AccountTransactionTypeGroupID = CASE WHEN IsLocked = 1 THEN AccountTransactionTypeGroupID ELSE IFNULL(p_AccountTransactionTypeGroupID, AccountTransactionTypeGroupID) END,
               AccountTransactionTypeName = CASE WHEN IsLocked = 1 THEN AccountTransactionTypeName ELSE IFNULL(p_AccountTransactionTypeName, AccountTransactionTypeName) END,
               IncludeInStockReports = IFNULL(p_IncludeInStockReports, IncludeInStockReports),
               IsDeleted = CASE WHEN IsLocked = 1 THEN 0 ELSE IFNULL(p_IsDeleted, IsDeleted) END
         WHERE AccountTransactionTypeID = p_AccountTransactionTypeID;
        SELECT p_AccountTransactionTypeID AS AccountTransactionTypeID;
    ELSE
        INSERT INTO AccountTransactionType (AccountTransactionTypeGroupID, AccountTransactionTypeName, IsDeleted, IsLocked, IncludeInStockReports)
        VALUES (IFNULL(p_AccountTransactionTypeGroupID, 0), IFNULL(p_AccountTransactionTypeName, ''), IFNULL(p_IsDeleted, 0), 0, IFNULL(p_IncludeInStockReports, 0));
        SELECT LAST_INSERT_ID() AS AccountTransactionTypeID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateAcctTranTypeGroup(p_AccountTransactionTypeGroupID INT, p_AccountTransactionTypeGroupName VARCHAR(30), p_IsDeleted TINYINT(1))
BEGIN
    IF IFNULL(p_AccountTransactionTypeGroupID, 0) > 0 AND EXISTS (SELECT 1 FROM AccountTransactionTypeGroup WHERE AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID) THEN
        UPDATE AccountTransactionTypeGroup
           SET AccountTransactionTypeGroupName = CASE WHEN IsLocked = 1 THEN AccountTransactionTypeGroupName ELSE IFNULL(p_AccountTransactionTypeGroupName, AccountTransactionTypeGroupName) END,
               IsDeleted = CASE WHEN IsLocked = 1 THEN 0 ELSE IFNULL(p_IsDeleted, IsDeleted) END
         WHERE AccountTransactionTypeGroupID = p_AccountTransactionTypeGroupID;
        SELECT p_AccountTransactionTypeGroupID AS AccountTransactionTypeGroupID;
    ELSE
        INSERT INTO AccountTransactionTypeGroup (AccountTransactionTypeGroupName, IsDeleted, IsLocked)
        VALUES (IFNULL(p_AccountTransactionTypeGroupName, ''), IFNULL(p_IsDeleted, 0), 0);
        SELECT LAST_INSERT_ID() AS AccountTransactionTypeGroupID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateBannedMenuItems(p_StudentID INT, p_MenuItemIDs VARCHAR(8000), p_OperatorName VARCHAR(50))
BEGIN
    -- MenuItemIDs is the whole banned list as "12,40": items left out are unbanned (IsDeleted),
    -- listed ones are banned (restored or added).
    DECLARE v_List VARCHAR(8000);
    DECLARE v_Item VARCHAR(20);
    DECLARE v_School INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET v_List = REPLACE(IFNULL(p_MenuItemIDs, ''), ' ', '');
    SELECT IFNULL(MAX(SchoolID), 0) INTO v_School FROM Student WHERE StudentID = p_StudentID;
    UPDATE StudentBannedItems SET IsDeleted = 1, DLU = NOW(3), ULU = p_OperatorName
    WHERE StudentID = p_StudentID AND IsDeleted = 0 AND FIND_IN_SET(CAST(MenuItemID AS CHAR), v_List) = 0;
    WHILE v_List <> '' DO
        SET v_Item = SUBSTRING_INDEX(v_List, ',', 1);
        SET v_List = CASE WHEN LOCATE(',', v_List) > 0 THEN SUBSTRING(v_List, LOCATE(',', v_List) + 1) ELSE '' END;
        IF v_Item REGEXP '^[0-9]+$' THEN
            IF EXISTS (SELECT 1 FROM StudentBannedItems WHERE StudentID = p_StudentID AND MenuItemID = CAST(v_Item AS INT)) THEN
                UPDATE StudentBannedItems SET IsDeleted = 0, DLU = NOW(3), ULU = p_OperatorName
                WHERE StudentID = p_StudentID AND MenuItemID = CAST(v_Item AS INT) AND IsDeleted = 1;
            ELSE
                INSERT INTO StudentBannedItems (StudentID, MenuItemID, SchoolID, IsDeleted, DLU, ULU)
                VALUES (p_StudentID, CAST(v_Item AS INT), v_School, 0, NOW(3), p_OperatorName);
            END IF;
        END IF;
    END WHILE;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateBusiness(p_BusinessID INT, p_ShopID INT, p_BusinessName VARCHAR(254), p_BusinessAddr1 VARCHAR(200), p_BusinessAddr2 VARCHAR(200),
    p_BusinessPostCode VARCHAR(10), p_BusinessState VARCHAR(3), p_BusinessPhone VARCHAR(20), p_BusinessFax VARCHAR(20), p_BusinessABN VARCHAR(20),
    p_BusinessACN VARCHAR(20), p_BusinessEmail VARCHAR(200), p_IsDeleted TINYINT(1), p_OperatorName VARCHAR(50), p_ReceiptNote VARCHAR(255),
    p_IsActive TINYINT(1), p_GSTRegistered TINYINT(1))
BEGIN
    DECLARE v_ID INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_BusinessID, 0) > 0 AND EXISTS (SELECT 1 FROM Business WHERE BusinessID = p_BusinessID) THEN
        UPDATE Business
           SET ShopID = IFNULL(p_ShopID, ShopID), BusinessName = IFNULL(p_BusinessName, ''), BusinessAddr1 = p_BusinessAddr1,
               BusinessAddr2 = p_BusinessAddr2, BusinessPostCode = p_BusinessPostCode, BusinessState = p_BusinessState,
               BusinessPhone = p_BusinessPhone, BusinessFax = p_BusinessFax, BusinessABN = p_BusinessABN, BusinessACN = p_BusinessACN,
               BusinessEmail = p_BusinessEmail, IsDeleted = IFNULL(p_IsDeleted, 0), ReceiptNote = p_ReceiptNote,
               IsActive = IFNULL(p_IsActive, IsActive), GSTRegistered = IFNULL(p_GSTRegistered, GSTRegistered),
               DLU = NOW(3), ULU = p_OperatorName
         WHERE BusinessID = p_BusinessID;
        SET v_ID = p_BusinessID;
    ELSE
        INSERT INTO Business (BusinessName, BusinessAddr1, BusinessAddr2, BusinessPostCode, BusinessState, BusinessPhone, BusinessFax,
            BusinessABN, BusinessACN, IsDeleted, IsActive, DLU, ULU, ShopID, BusinessEmail, ReceiptNote, GSTRegistered)
        VALUES (IFNULL(p_BusinessName, ''), p_BusinessAddr1, p_BusinessAddr2, p_BusinessPostCode, p_BusinessState, p_BusinessPhone, p_BusinessFax,
            p_BusinessABN, p_BusinessACN, IFNULL(p_IsDeleted, 0), IFNULL(p_IsActive, 0), NOW(3), p_OperatorName, IFNULL(p_ShopID, 0),
            p_BusinessEmail, p_ReceiptNote, IFNULL(p_GSTRegistered, 0));
        SET v_ID = LAST_INSERT_ID();
    END IF;
    -- One active business per shop.
    IF IFNULL(p_IsActive, 0) = 1 THEN
        UPDATE Business SET IsActive = 0 WHERE ShopID = (SELECT ShopID FROM (SELECT ShopID FROM Business WHERE BusinessID = v_ID) b)
          AND BusinessID <> v_ID AND IsActive = 1;
    END IF;
    SELECT v_ID AS BusinessID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateClass(p_ClassID INT, p_ClassCode VARCHAR(10), p_ClassCode1 TINYINT UNSIGNED, p_ClassCode2 VARCHAR(5),
    p_AllowSnackMoney TINYINT(1), p_CanOrder TINYINT(1), p_CanPurchOverCounter TINYINT(1), p_OperatorName VARCHAR(50), p_SchoolID INT,
    p_ParkPreorders TINYINT(1))
BEGIN
    -- ParkPreorders NULL = follow the school's setting.
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_ClassID, 0) > 0 AND EXISTS (SELECT 1 FROM Class WHERE ClassID = p_ClassID) THEN
        UPDATE Class
           SET ClassCode = IFNULL(p_ClassCode, ClassCode), ClassCode1 = IFNULL(p_ClassCode1, 0), ClassCode2 = p_ClassCode2,
               AllowSnackMoney = IFNULL(p_AllowSnackMoney, 0), CanOrder = IFNULL(p_CanOrder, 0),
               CanPurchOverCounter = IFNULL(p_CanPurchOverCounter, 0), SchoolID = IFNULL(p_SchoolID, SchoolID),
               ClassParkPreorders = p_ParkPreorders, TransferDT = NULL, DLU = NOW(3), ULU = p_OperatorName
         WHERE ClassID = p_ClassID;
        SELECT p_ClassID AS ClassID;
    ELSE
        INSERT INTO Class (ClassCode, ClassCode1, ClassCode2, SchoolID, IsDeleted, ClassParkPreorders, DLU, ULU, AllowSnackMoney, CanOrder, CanPurchOverCounter)
        VALUES (IFNULL(p_ClassCode, ''), IFNULL(p_ClassCode1, 0), p_ClassCode2,
                IFNULL(p_SchoolID, IFNULL((SELECT MIN(SchoolID) FROM School), 0)), 0, p_ParkPreorders, NOW(3), p_OperatorName,
                IFNULL(p_AllowSnackMoney, 0), IFNULL(p_CanOrder, 0), IFNULL(p_CanPurchOverCounter, 0));
        SELECT LAST_INSERT_ID() AS ClassID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateConfigItemByKey(p_ConfigKey VARCHAR(100), p_ConfigValueText VARCHAR(100), p_ConfigValueNum DECIMAL(19,4),
    p_ConfigValueCurrency DECIMAL(19,4), p_ConfigValueDT DATETIME(3))
BEGIN
    IF EXISTS (SELECT 1 FROM Config WHERE ConfigKey = p_ConfigKey) THEN
        UPDATE Config
           SET ConfigValueText = p_ConfigValueText, ConfigValueNum = p_ConfigValueNum,
               ConfigValueCurrency = p_ConfigValueCurrency, ConfigValueDT = IFNULL(p_ConfigValueDT, NOW(3))
         WHERE ConfigKey = p_ConfigKey;
    ELSE
        INSERT INTO Config (ConfigKey, ConfigValueText, ConfigValueNum, ConfigValueCurrency, ConfigValueDT)
        VALUES (p_ConfigKey, p_ConfigValueText, p_ConfigValueNum, p_ConfigValueCurrency, IFNULL(p_ConfigValueDT, NOW(3)));
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateFavTab(p_TabID INT, p_TabName VARCHAR(50), p_ShopID INT)
BEGIN
    IF IFNULL(p_TabID, 0) > 0 AND EXISTS (SELECT 1 FROM FavTab WHERE FavTabID = p_TabID) THEN
        UPDATE FavTab SET FavTabName = IFNULL(p_TabName, FavTabName), ShopID = IFNULL(p_ShopID, ShopID) WHERE FavTabID = p_TabID;
        SELECT p_TabID AS FavTabID;
    ELSE
        INSERT INTO FavTab (ShopID, FavTabName) VALUES (IFNULL(p_ShopID, 1), IFNULL(p_TabName, ''));
        SELECT LAST_INSERT_ID() AS FavTabID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateGoodsReceived(p_GoodsReceivedID INT, p_PurchaseOrderID INT, p_MenuItemID INT, p_ReceivedQty DECIMAL(19,4),
    p_UnitPrice DECIMAL(19,4), p_GSTRate DECIMAL(19,4), p_UnitGSTAmount DECIMAL(19,4), p_GSTAmount DECIMAL(19,4), p_BackorderQty DECIMAL(19,4))
BEGIN
    -- A goods-received line of a purchase order (UnitPrice excludes GST); quantities as given.
    IF IFNULL(p_GoodsReceivedID, 0) > 0 AND EXISTS (SELECT 1 FROM GoodsReceivedNote WHERE GoodsReceivedID = p_GoodsReceivedID) THEN
        UPDATE GoodsReceivedNote
           SET PurchaseOrderID = IFNULL(p_PurchaseOrderID, PurchaseOrderID), MenuItemID = IFNULL(p_MenuItemID, MenuItemID),
               ReceivedQty = IFNULL(ROUND(p_ReceivedQty), ReceivedQty), UnitPrice = IFNULL(p_UnitPrice, 0), UnitExGST = IFNULL(p_UnitPrice, 0),
               GSTRate = p_GSTRate, UnitGSTAmount = IFNULL(p_UnitGSTAmount, 0), GSTAmount = p_GSTAmount,
               BackorderQty = IFNULL(p_BackorderQty, BackorderQty), DLU = NOW(3)
         WHERE GoodsReceivedID = p_GoodsReceivedID;
        SELECT p_GoodsReceivedID AS GoodsReceivedID;
    ELSE
        INSERT INTO GoodsReceivedNote (PurchaseOrderID, MenuItemID, UnitPrice, GSTRate, GSTAmount, BackorderQty, ULU, DLU, ReceivedDT,
            OrderedQty, ReceivedQty, UnitGSTAmount, UnitExGST)
        VALUES (IFNULL(p_PurchaseOrderID, 0), IFNULL(p_MenuItemID, 0), IFNULL(p_UnitPrice, 0), p_GSTRate, p_GSTAmount, IFNULL(p_BackorderQty, 0),
            'SYSTEM', NOW(3), NOW(3),
            (SELECT ROUND(SUM(UnitsOrdered)) FROM PurchaseOrderDet WHERE PurchaseOrderID = p_PurchaseOrderID AND MenuItemID = p_MenuItemID),
            ROUND(IFNULL(p_ReceivedQty, 0)), IFNULL(p_UnitGSTAmount, 0), IFNULL(p_UnitPrice, 0));
        SELECT LAST_INSERT_ID() AS GoodsReceivedID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateGRNDet(p_GRNDetID INT, p_GRNID INT, p_ReceivedQty INT, p_ReceivedDT DATETIME(3), p_ReceivedBy VARCHAR(50))
BEGIN
    -- One receipt of goods against a goods-received line: the line's received quantity grows and
    -- its back order shrinks by the change, the stock movement is booked (InventoryItemHistory
    -- GRN, keyed by GRNDetID) and the item's inventory follows (weighted average cost).
    DECLARE v_Old INT DEFAULT 0;
    DECLARE v_Delta INT;
    DECLARE v_ID INT;
    DECLARE v_Item INT;
    DECLARE v_PO INT;
    DECLARE v_Price DECIMAL(19,4);
    SET p_ReceivedQty = IFNULL(p_ReceivedQty, 0);
    SET p_ReceivedDT = IFNULL(p_ReceivedDT, NOW(3));
    IF IFNULL(p_GRNDetID, 0) > 0 AND EXISTS (SELECT 1 FROM GoodsReceivedNoteDet WHERE GRNDetID = p_GRNDetID) THEN
        SELECT ReceivedQty, GRNID INTO v_Old, p_GRNID FROM GoodsReceivedNoteDet WHERE GRNDetID = p_GRNDetID;
        UPDATE GoodsReceivedNoteDet SET ReceivedQty = p_ReceivedQty, ReceivedDT = p_ReceivedDT,
               ReceivedBy = IFNULL(p_ReceivedBy, ReceivedBy)
         WHERE GRNDetID = p_GRNDetID;
        SET v_ID = p_GRNDetID;
    ELSE
        INSERT INTO GoodsReceivedNoteDet (GRNID, ReceivedQty, ReceivedDT, ReceivedBy)
        VALUES (IFNULL(p_GRNID, 0), p_ReceivedQty, p_ReceivedDT, p_ReceivedBy);
        SET v_ID = LAST_INSERT_ID();
    END IF;
    SET v_Delta = p_ReceivedQty - IFNULL(v_Old, 0);
    SELECT MenuItemID, PurchaseOrderID, UnitPrice INTO v_Item, v_PO, v_Price FROM GoodsReceivedNote WHERE GoodsReceivedID = p_GRNID;
    IF v_Item IS NOT NULL THEN
        UPDATE GoodsReceivedNote
           SET ReceivedQty = IFNULL(ReceivedQty, 0) + v_Delta,
               BackorderQty = GREATEST(BackorderQty - v_Delta, 0),
               GSTAmount = IFNULL(UnitGSTAmount, 0) * (IFNULL(ReceivedQty, 0) + v_Delta),
               ReceivedDT = p_ReceivedDT, DLU = NOW(3)
         WHERE GoodsReceivedID = p_GRNID;
        DELETE FROM InventoryItemHistory WHERE GRNDetID = v_ID;
        INSERT INTO InventoryItemHistory (InventoryItemHistoryTypeCode, MenuItemID, Quantity, UnitCost, DT, RefType, RefNum, DLU, ULU, GRNDetID)
        VALUES ('GRN', v_Item, p_ReceivedQty, IFNULL(v_Price, 0), p_ReceivedDT, 'GRN', p_GRNID, NOW(3), IFNULL(p_ReceivedBy, 'SYSTEM'), v_ID);
        IF NOT EXISTS (SELECT 1 FROM InventoryItemDet WHERE MenuItemID = v_Item) THEN
            INSERT INTO InventoryItemDet (MenuItemID, AverageCost, BackorderQty, OnhandQty, LayByQty, TotalCostOfGoods, DLU, ULU, OnhandCost, OnhandCostOfGoods)
            VALUES (v_Item, IFNULL(v_Price, 0), 0, 0, 0, 0, NOW(3), 'SYSTEM', 0, 0);
        END IF;
        UPDATE InventoryItemDet
           SET AverageCost = CASE WHEN OnhandQty + v_Delta > 0 AND v_Delta > 0
                                  THEN ROUND((GREATEST(OnhandQty, 0) * AverageCost + v_Delta * IFNULL(v_Price, 0)) / (GREATEST(OnhandQty, 0) + v_Delta), 4)
                                  ELSE AverageCost END,
               TotalCostOfGoods = TotalCostOfGoods + v_Delta * IFNULL(v_Price, 0),
               OnhandCostOfGoods = IFNULL(OnhandCostOfGoods, 0) + v_Delta * IFNULL(v_Price, 0),
               BackorderQty = (SELECT IFNULL(SUM(g.BackorderQty), 0) FROM GoodsReceivedNote g WHERE g.MenuItemID = v_Item),
               DLU = NOW(3)
         WHERE MenuItemID = v_Item;
        UPDATE InventoryItemDet SET OnhandCost = (OnhandQty + v_Delta) * AverageCost, OnhandQty = OnhandQty + v_Delta
         WHERE MenuItemID = v_Item;
        -- The order is partly or wholly received.
        UPDATE PurchaseOrder
           SET POStatus = CASE WHEN EXISTS (SELECT 1 FROM GoodsReceivedNote g WHERE g.PurchaseOrderID = v_PO AND g.BackorderQty > 0) THEN 'P' ELSE 'C' END
         WHERE PurchaseOrderID = v_PO AND POStatus IN ('O', 'P');
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateMealPeriod(p_MealPeriodID INT, p_MealPeriodName VARCHAR(50), p_MealPeriodStartTime DATETIME(3), p_MealPeriodEndTime DATETIME(3),
    p_CanOrder TINYINT(1), p_IsActive TINYINT(1), p_SchoolID INT, p_TransferDT DATETIME(3), p_OperatorName VARCHAR(50))
BEGIN
    -- The meal periods keep their numbers (1..4), so a given ID is inserted as is when missing.
    -- TransferDT has no column here (the periods are re-sent on each sync).
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_MealPeriodID, 0) > 0 AND EXISTS (SELECT 1 FROM MealPeriod WHERE MealPeriodID = p_MealPeriodID) THEN
        UPDATE MealPeriod
           SET MealPeriodName = IFNULL(p_MealPeriodName, MealPeriodName), MealPeriodStartTime = p_MealPeriodStartTime,
               MealPeriodEndTime = p_MealPeriodEndTime, CanOrder = IFNULL(p_CanOrder, 0), IsActive = IFNULL(p_IsActive, 0),
               SchoolID = IFNULL(p_SchoolID, SchoolID), DLU = NOW(3), ULU = p_OperatorName
         WHERE MealPeriodID = p_MealPeriodID;
        SELECT p_MealPeriodID AS MealPeriodID;
    ELSEIF IFNULL(p_MealPeriodID, 0) > 0 THEN
        INSERT INTO MealPeriod (MealPeriodID, MealPeriodName, MealPeriodStartTime, MealPeriodEndTime, CanOrder, IsActive, SchoolID, DLU, ULU)
        VALUES (p_MealPeriodID, IFNULL(p_MealPeriodName, ''), p_MealPeriodStartTime, p_MealPeriodEndTime, IFNULL(p_CanOrder, 0),
                IFNULL(p_IsActive, 0), IFNULL(p_SchoolID, 0), NOW(3), p_OperatorName);
        SELECT p_MealPeriodID AS MealPeriodID;
    ELSE
        INSERT INTO MealPeriod (MealPeriodName, MealPeriodStartTime, MealPeriodEndTime, CanOrder, IsActive, SchoolID, DLU, ULU)
        VALUES (IFNULL(p_MealPeriodName, ''), p_MealPeriodStartTime, p_MealPeriodEndTime, IFNULL(p_CanOrder, 0),
                IFNULL(p_IsActive, 0), IFNULL(p_SchoolID, 0), NOW(3), p_OperatorName);
        SELECT LAST_INSERT_ID() AS MealPeriodID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateMenuCategory(p_MenuCategoryID INT, p_ShopID INT, p_MenuCategoryDesc VARCHAR(50), p_MenuTabID INT, p_MenuCategorySequence INT,
    p_BackColour VARCHAR(50), p_ForeColour VARCHAR(50), p_MenuBtnWidth INT, p_MenuBtnHeight INT, p_SchoolID INT, p_OperatorName VARCHAR(50),
    p_AcctAdjFee DECIMAL(19,4), p_PreorderDays INT, p_SchoolGLAccNumber VARCHAR(50), p_PrintLabels TINYINT(1))
BEGIN
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_MenuCategoryID, 0) > 0 AND EXISTS (SELECT 1 FROM MenuCategory WHERE MenuCategoryID = p_MenuCategoryID) THEN
        UPDATE MenuCategory
           SET ShopID = IFNULL(p_ShopID, ShopID), MenuCategoryDesc = IFNULL(p_MenuCategoryDesc, ''), MenuTabID = IFNULL(p_MenuTabID, 0),
               MenuCategorySequence = IFNULL(p_MenuCategorySequence, 0), BackColour = p_BackColour, ForeColour = p_ForeColour,
               MenuBtnWidth = IFNULL(p_MenuBtnWidth, 0), MenuBtnHeight = IFNULL(p_MenuBtnHeight, 0), SchoolID = IFNULL(p_SchoolID, SchoolID),
               AcctAdjFee = IFNULL(p_AcctAdjFee, 0), PreOrderDays = IFNULL(p_PreorderDays, 0), SchoolGLAccNumber = p_SchoolGLAccNumber,
               PrintLabels = IFNULL(p_PrintLabels, 0), DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuCategoryID = p_MenuCategoryID;
        -- The items of the category go to the web again with the new settings.
        UPDATE MenuItem SET TransferDT = NULL WHERE MenuCategoryID = p_MenuCategoryID;
        SELECT p_MenuCategoryID AS MenuCategoryID;
    ELSE
        INSERT INTO MenuCategory (ShopID, MenuCategoryDesc, MenuTabID, MenuCategorySequence, BackColour, ForeColour, MenuBtnWidth, MenuBtnHeight,
            SchoolID, IsDeleted, DLU, ULU, AcctAdjFee, PreOrderDays, SchoolGLAccNumber, PrintLabels)
        VALUES (IFNULL(p_ShopID, 1), IFNULL(p_MenuCategoryDesc, ''), IFNULL(p_MenuTabID, 0), IFNULL(p_MenuCategorySequence, 0), p_BackColour, p_ForeColour,
            IFNULL(p_MenuBtnWidth, 0), IFNULL(p_MenuBtnHeight, 0), IFNULL(p_SchoolID, 0), 0, NOW(3), p_OperatorName, IFNULL(p_AcctAdjFee, 0),
            IFNULL(p_PreorderDays, 0), p_SchoolGLAccNumber, IFNULL(p_PrintLabels, 0));
        SELECT LAST_INSERT_ID() AS MenuCategoryID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateMenuItem(p_MenuItemID INT, p_MenuCategoryID INT, p_MenuSubCategoryID INT, p_FoodHealthCategoryID INT,
    p_ItemDescription VARCHAR(100), p_ItemBtnDesc VARCHAR(20), p_ItemBtnOrder INT, p_ItemAmount DECIMAL(19,4), p_ItemCost DECIMAL(19,4),
    p_IsActive TINYINT(1), p_IsFavourite TINYINT(1), p_IsMeal TINYINT(1), p_UPC VARCHAR(50), p_Weight DECIMAL(19,4), p_MinOrderQty DECIMAL(19,4),
    p_OutOfStock TINYINT(1), p_MaxDailyOrderQty INT, p_Photo LONGBLOB, p_IsAllWeek TINYINT(1), p_IsMon TINYINT(1), p_IsTue TINYINT(1),
    p_IsWed TINYINT(1), p_IsThu TINYINT(1), p_IsFri TINYINT(1), p_IsSat TINYINT(1), p_IsSun TINYINT(1), p_IsAllMealPeriods TINYINT(1),
    p_MealPeriod1_POS TINYINT(1), p_MealPeriod2_POS TINYINT(1), p_MealPeriod3_POS TINYINT(1), p_MealPeriod4_POS TINYINT(1),
    p_MealPeriod1_WEB TINYINT(1), p_MealPeriod2_WEB TINYINT(1), p_MealPeriod3_WEB TINYINT(1), p_MealPeriod4_WEB TINYINT(1),
    p_IsShowOnWeb TINYINT(1), p_SchoolID INT, p_ApplyGST TINYINT(1), p_OperatorName VARCHAR(50))
BEGIN
    -- Saves the item (MenuItem) and its display/availability details (MenuItemDet); a change of
    -- cost is written to MenuItemHistory. Returns the MenuItemID.
    DECLARE v_ID INT;
    DECLARE v_OldCost DECIMAL(19,4);
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_SchoolID = IFNULL(p_SchoolID, IFNULL((SELECT MIN(SchoolID) FROM School), 0));
    SET p_ItemCost = IFNULL(p_ItemCost, 0);
    IF IFNULL(p_MenuItemID, 0) > 0 AND EXISTS (SELECT 1 FROM MenuItem WHERE MenuItemID = p_MenuItemID) THEN
        SELECT ItemCost INTO v_OldCost FROM MenuItem WHERE MenuItemID = p_MenuItemID;
        UPDATE MenuItem
           SET MenuCategoryID = IFNULL(p_MenuCategoryID, MenuCategoryID), MenuSubCategoryID = NULLIF(p_MenuSubCategoryID, 0),
               FoodHealthCategoryID = IFNULL(p_FoodHealthCategoryID, FoodHealthCategoryID), ItemDescription = IFNULL(p_ItemDescription, ''),
               ItemBtnDesc = IFNULL(p_ItemBtnDesc, ''), ItemBtnOrder = IFNULL(p_ItemBtnOrder, 0), ItemAmount = IFNULL(p_ItemAmount, 0),
               ItemCost = p_ItemCost, IsActive = IFNULL(p_IsActive, 0), IsFavourite = IFNULL(p_IsFavourite, 0), IsMeal = IFNULL(p_IsMeal, 0),
               UPC = p_UPC, Weight = IFNULL(p_Weight, 0), SchoolID = p_SchoolID, ApplyGST = IFNULL(p_ApplyGST, 0),
               TransferDT = NULL, DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuItemID = p_MenuItemID;
        SET v_ID = p_MenuItemID;
    ELSE
        INSERT INTO MenuItem (MenuCategoryID, FoodHealthCategoryID, ItemDescription, ItemBtnDesc, ItemBtnOrder, IsFavourite, ItemAmount, IsActive,
            UPC, IsMeal, EffectiveDT, Weight, IsDeleted, SchoolID, ULU, DLU, ItemCost, ApplyGST, MenuSubCategoryID)
        VALUES (IFNULL(p_MenuCategoryID, 0), IFNULL(p_FoodHealthCategoryID, 0), IFNULL(p_ItemDescription, ''), IFNULL(p_ItemBtnDesc, ''),
            IFNULL(p_ItemBtnOrder, 0), IFNULL(p_IsFavourite, 0), IFNULL(p_ItemAmount, 0), IFNULL(p_IsActive, 0), p_UPC, IFNULL(p_IsMeal, 0),
            NOW(3), IFNULL(p_Weight, 0), 0, p_SchoolID, p_OperatorName, NOW(3), p_ItemCost, IFNULL(p_ApplyGST, 0), NULLIF(p_MenuSubCategoryID, 0));
        SET v_ID = LAST_INSERT_ID();
    END IF;
    IF v_OldCost IS NULL OR v_OldCost <> p_ItemCost THEN
        INSERT INTO MenuItemHistory (MenuItemID, ChangeDT, ItemCost) VALUES (v_ID, NOW(3), p_ItemCost);
    END IF;
    IF EXISTS (SELECT 1 FROM MenuItemDet WHERE MenuItemID = v_ID) THEN
        UPDATE MenuItemDet
           SET Photo = p_Photo, IsAllWeek = IFNULL(p_IsAllWeek, 0), IsMon = IFNULL(p_IsMon, 0), IsTue = IFNULL(p_IsTue, 0),
               IsWed = IFNULL(p_IsWed, 0), IsThu = IFNULL(p_IsThu, 0), IsFri = IFNULL(p_IsFri, 0), IsSat = IFNULL(p_IsSat, 0),
               IsSun = IFNULL(p_IsSun, 0), IsAllMealPeriods = IFNULL(p_IsAllMealPeriods, 0),
               IsBreakfast = IFNULL(p_MealPeriod1_POS, 0), IsRecess = IFNULL(p_MealPeriod2_POS, 0),
               IsLunch = IFNULL(p_MealPeriod3_POS, 0), IsOther = IFNULL(p_MealPeriod4_POS, 0),
               MealPeriod1_POS = IFNULL(p_MealPeriod1_POS, 0), MealPeriod2_POS = IFNULL(p_MealPeriod2_POS, 0),
               MealPeriod3_POS = IFNULL(p_MealPeriod3_POS, 0), MealPeriod4_POS = IFNULL(p_MealPeriod4_POS, 0),
               MealPeriod1_WEB = IFNULL(p_MealPeriod1_WEB, 0), MealPeriod2_WEB = IFNULL(p_MealPeriod2_WEB, 0),
               MealPeriod3_WEB = IFNULL(p_MealPeriod3_WEB, 0), MealPeriod4_WEB = IFNULL(p_MealPeriod4_WEB, 0),
               IsShowOnWeb = IFNULL(p_IsShowOnWeb, 0), MinOrderQty = ROUND(p_MinOrderQty), OutOfStock = IFNULL(p_OutOfStock, 0),
               MaxDailyOrderQty = p_MaxDailyOrderQty, SchoolID = p_SchoolID, DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuItemID = v_ID;
    ELSE
        INSERT INTO MenuItemDet (MenuItemID, Photo, IsAllWeek, IsMon, IsTue, IsWed, IsThu, IsFri, IsSat, IsSun, IsAllMealPeriods,
            IsBreakfast, IsRecess, IsLunch, IsOther, SchoolID, ULU, DLU, IsShowOnWeb, MinOrderQty, OutOfStock, MaxDailyOrderQty,
            MealPeriod1_POS, MealPeriod2_POS, MealPeriod3_POS, MealPeriod4_POS, MealPeriod1_WEB, MealPeriod2_WEB, MealPeriod3_WEB, MealPeriod4_WEB)
        VALUES (v_ID, p_Photo, IFNULL(p_IsAllWeek, 0), IFNULL(p_IsMon, 0), IFNULL(p_IsTue, 0), IFNULL(p_IsWed, 0), IFNULL(p_IsThu, 0),
            IFNULL(p_IsFri, 0), IFNULL(p_IsSat, 0), IFNULL(p_IsSun, 0), IFNULL(p_IsAllMealPeriods, 0),
            IFNULL(p_MealPeriod1_POS, 0), IFNULL(p_MealPeriod2_POS, 0), IFNULL(p_MealPeriod3_POS, 0), IFNULL(p_MealPeriod4_POS, 0),
            p_SchoolID, p_OperatorName, NOW(3), IFNULL(p_IsShowOnWeb, 0), ROUND(p_MinOrderQty), IFNULL(p_OutOfStock, 0), p_MaxDailyOrderQty,
            IFNULL(p_MealPeriod1_POS, 0), IFNULL(p_MealPeriod2_POS, 0), IFNULL(p_MealPeriod3_POS, 0), IFNULL(p_MealPeriod4_POS, 0),
            IFNULL(p_MealPeriod1_WEB, 0), IFNULL(p_MealPeriod2_WEB, 0), IFNULL(p_MealPeriod3_WEB, 0), IFNULL(p_MealPeriod4_WEB, 0));
    END IF;
    SELECT v_ID AS MenuItemID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateMenuMealDet(p_MenuMealDetID INT, p_MealID INT, p_MenuItemID INT, p_Qty INT, p_SchoolID INT, p_OperatorName VARCHAR(50))
BEGIN
    -- One item of a meal (MealID is the meal's own menu item).
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_Qty = LEAST(GREATEST(IFNULL(p_Qty, 1), 0), 255);
    IF IFNULL(p_MenuMealDetID, 0) > 0 AND EXISTS (SELECT 1 FROM MenuMealDet WHERE MenuMealDetID = p_MenuMealDetID) THEN
        UPDATE MenuMealDet SET MealID = IFNULL(p_MealID, MealID), MenuItemID = IFNULL(p_MenuItemID, MenuItemID), Qty = p_Qty,
               SchoolID = IFNULL(p_SchoolID, SchoolID), IsDeleted = 0, DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuMealDetID = p_MenuMealDetID;
        SELECT p_MenuMealDetID AS MenuMealDetID;
    ELSE
        INSERT INTO MenuMealDet (MenuItemID, MealID, Qty, SchoolID, IsDeleted, DLU, ULU)
        VALUES (IFNULL(p_MenuItemID, 0), IFNULL(p_MealID, 0), p_Qty, IFNULL(p_SchoolID, 0), 0, NOW(3), p_OperatorName);
        SELECT LAST_INSERT_ID() AS MenuMealDetID;
    END IF;
    UPDATE MenuItem SET TransferDT = NULL WHERE MenuItemID = p_MealID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateMenuStockDet(p_MenuStockDetID INT, p_MenuItemID INT, p_StockItemID INT, p_Qty INT, p_SchoolID INT, p_OperatorName VARCHAR(50))
BEGIN
    -- One stock item making up a menu item.
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_MenuStockDetID, 0) > 0 AND EXISTS (SELECT 1 FROM MenuStockDet WHERE MenuStockDetID = p_MenuStockDetID) THEN
        UPDATE MenuStockDet SET MenuItemID = IFNULL(p_MenuItemID, MenuItemID), StockItemID = IFNULL(p_StockItemID, StockItemID),
               Qty = IFNULL(p_Qty, Qty), SchoolID = IFNULL(p_SchoolID, SchoolID), IsDeleted = 0, DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuStockDetID = p_MenuStockDetID;
        SELECT p_MenuStockDetID AS MenuStockDetID;
    ELSE
        INSERT INTO MenuStockDet (MenuItemID, StockItemID, Qty, IsDeleted, SchoolID, DLU, ULU)
        VALUES (p_MenuItemID, p_StockItemID, IFNULL(p_Qty, 1), 0, IFNULL(p_SchoolID, 0), NOW(3), p_OperatorName);
        SELECT LAST_INSERT_ID() AS MenuStockDetID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateMenuSubCategory(p_MenuSubCategoryID INT, p_SchoolID INT, p_MenuSubCategoryName VARCHAR(50), p_MenuSubCategorySequence INT,
    p_MenuCategoryID INT, p_IsDeleted TINYINT(1), p_OperatorName VARCHAR(50), p_BackColour VARCHAR(50), p_ForeColour VARCHAR(50), p_OverrideCatColours TINYINT(1))
BEGIN
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_MenuSubCategoryID, 0) > 0 AND EXISTS (SELECT 1 FROM MenuSubCategory WHERE MenuSubCategoryID = p_MenuSubCategoryID) THEN
        UPDATE MenuSubCategory
           SET SchoolID = IFNULL(p_SchoolID, SchoolID), MenuSubCategoryName = IFNULL(p_MenuSubCategoryName, ''),
               MenuSubCategorySequence = IFNULL(p_MenuSubCategorySequence, 0), MenuCategoryID = IFNULL(p_MenuCategoryID, MenuCategoryID),
               IsDeleted = IFNULL(p_IsDeleted, 0), BackColour = p_BackColour, ForeColour = p_ForeColour,
               OverrideCatColours = IFNULL(p_OverrideCatColours, 0), TransferDT = NULL, DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuSubCategoryID = p_MenuSubCategoryID;
        SELECT p_MenuSubCategoryID AS MenuSubCategoryID;
    ELSE
        INSERT INTO MenuSubCategory (SchoolID, MenuSubCategoryName, MenuCategoryID, MenuSubCategorySequence, IsDeleted, DLU, ULU,
            BackColour, ForeColour, OverrideCatColours)
        VALUES (IFNULL(p_SchoolID, 0), IFNULL(p_MenuSubCategoryName, ''), IFNULL(p_MenuCategoryID, 0), IFNULL(p_MenuSubCategorySequence, 0),
            IFNULL(p_IsDeleted, 0), NOW(3), p_OperatorName, p_BackColour, p_ForeColour, IFNULL(p_OverrideCatColours, 0));
        SELECT LAST_INSERT_ID() AS MenuSubCategoryID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateNotice(p_NoticeID INT, p_NoticeText VARCHAR(500), p_IsActive TINYINT(1), p_SchoolID INT, p_OperatorName VARCHAR(50))
BEGIN
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_NoticeID, 0) > 0 AND EXISTS (SELECT 1 FROM Notice WHERE NoticeID = p_NoticeID) THEN
        UPDATE Notice SET NoticeText = RTRIM(IFNULL(p_NoticeText, '')), IsActive = IFNULL(p_IsActive, 0),
               SchoolID = IFNULL(p_SchoolID, SchoolID), DLU = NOW(3), ULU = p_OperatorName
         WHERE NoticeID = p_NoticeID;
        SELECT p_NoticeID AS NoticeID;
    ELSE
        INSERT INTO Notice (NoticeText, SchoolID, IsActive, CreatedDT, DLU, ULU)
        VALUES (RTRIM(IFNULL(p_NoticeText, '')), IFNULL(p_SchoolID, 0), IFNULL(p_IsActive, 0), NOW(3), NOW(3), p_OperatorName);
        SELECT LAST_INSERT_ID() AS NoticeID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateNutritionalDet(p_MenuNutritionalItemDetID INT, p_MenuItemID INT, p_NutritionalItemID INT, p_Amount DECIMAL(19,4))
BEGIN
    -- One nutrient amount of a menu item; an item holds each nutrient once.
    DECLARE v_ID INT;
    IF IFNULL(p_MenuNutritionalItemDetID, 0) > 0 AND EXISTS (SELECT 1 FROM MenuItemNutritionalDet WHERE MenNutritionalItemDetID = p_MenuNutritionalItemDetID) THEN
        SET v_ID = p_MenuNutritionalItemDetID;
    ELSE
        SELECT MIN(MenNutritionalItemDetID) INTO v_ID FROM MenuItemNutritionalDet
        WHERE MenuItemID = p_MenuItemID AND NutritionalItemID = p_NutritionalItemID;
    END IF;
    IF v_ID IS NOT NULL THEN
        UPDATE MenuItemNutritionalDet SET MenuItemID = IFNULL(p_MenuItemID, MenuItemID), NutritionalItemID = IFNULL(p_NutritionalItemID, NutritionalItemID),
               Amount = IFNULL(p_Amount, 0), IsDeleted = 0, DLU = NOW(3), ULU = 'POS'
         WHERE MenNutritionalItemDetID = v_ID;
    ELSE
        INSERT INTO MenuItemNutritionalDet (MenuItemID, NutritionalItemID, Amount, IsDeleted, DLU, ULU)
        VALUES (IFNULL(p_MenuItemID, 0), IFNULL(p_NutritionalItemID, 0), IFNULL(p_Amount, 0), 0, NOW(3), 'POS');
        SET v_ID = LAST_INSERT_ID();
    END IF;
    SELECT v_ID AS MenNutritionalItemDetID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateOrder(p_OrderID INT, p_OrderCode VARCHAR(16), p_WebOrderID INT, p_StudentID INT, p_SchoolID INT, p_MealPeriodID INT,
    p_PlacedDT DATETIME(3), p_ServeDT DATETIME(3), p_ReceivedDT DATETIME(3), p_ActualServedDT DATETIME(3), p_TransferDT DATETIME(3),
    p_TotalOrderAmt DECIMAL(19,4), p_Status VARCHAR(50), p_OperatorName VARCHAR(50), p_RefTransactionID INT, p_ShopID INT)
BEGIN
    -- Saves the order header and returns its OrderID. TotalOrderAmt is not stored (the order's
    -- total is the sum of its lines); the student's balance at the time is kept with the order.
    DECLARE v_ID INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_OrderID, 0) > 0 AND EXISTS (SELECT 1 FROM [Order] WHERE OrderID = p_OrderID) THEN
        UPDATE [Order]
           SET OrderCode = IFNULL(p_OrderCode, OrderCode), WebOrderID = NULLIF(p_WebOrderID, 0), StudentID = p_StudentID,
               SchoolID = IFNULL(p_SchoolID, SchoolID), MealPeriodID = IFNULL(p_MealPeriodID, MealPeriodID),
               PlacedDT = IFNULL(p_PlacedDT, PlacedDT), ServeDT = IFNULL(p_ServeDT, ServeDT), ReceivedDT = p_ReceivedDT,
               ActualServedDT = p_ActualServedDT, TransferDT = p_TransferDT, [Status] = IFNULL(p_Status, [Status]),
               OperatorName = p_OperatorName, RefTransactionID = NULLIF(p_RefTransactionID, 0), ShopID = IFNULL(p_ShopID, ShopID),
               DLU = NOW(3), ULU = p_OperatorName
         WHERE OrderID = p_OrderID;
        SET v_ID = p_OrderID;
    ELSE
        INSERT INTO [Order] (OrderCode, StudentID, SchoolID, MealPeriodID, PlacedDT, ServeDT, ReceivedDT, ActualServedDT, OperatorName, [Status],
            AccountBalance, TransferDT, RefTransactionID, Printed, WebOrderID, DLU, ULU, ShopID)
        VALUES (p_OrderCode, p_StudentID, IFNULL(p_SchoolID, 0), IFNULL(p_MealPeriodID, 0), IFNULL(p_PlacedDT, NOW(3)),
            IFNULL(p_ServeDT, IFNULL(p_PlacedDT, NOW(3))), p_ReceivedDT, p_ActualServedDT, p_OperatorName, IFNULL(p_Status, 'PENDING'),
            (SELECT MIN(a.AccountBalance) FROM StudentAccount sa INNER JOIN Account a ON a.AccountID = sa.AccountID
              WHERE sa.StudentID = p_StudentID AND sa.IsDeleted = 0),
            p_TransferDT, NULLIF(p_RefTransactionID, 0), 0, NULLIF(p_WebOrderID, 0), NOW(3), p_OperatorName, IFNULL(p_ShopID, 1));
        SET v_ID = LAST_INSERT_ID();
        -- An order placed on the POS is coded here: 4-digit school, 0 (from the POS), 10-digit ID.
        UPDATE [Order] SET OrderCode = LPAD(SchoolID, 4, '0') || '0' || LPAD(v_ID, 10, '0') WHERE OrderID = v_ID AND IFNULL(OrderCode, '') = '';
    END IF;
    SELECT v_ID AS OrderID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateOrderDet(p_OrderDetID INT, p_OrderDetCode VARCHAR(16), p_WebOrderDetID INT, p_OrderID INT, p_MenuItemID INT,
    p_MenuItemQty INT, p_MenuItemAmt DECIMAL(19,4), p_ACFeeAmt DECIMAL(19,4), p_MenuItemCost DECIMAL(19,4), p_ServedDT DATETIME(3),
    p_Status VARCHAR(50), p_SchoolID INT, p_RefOrderDetID INT, p_RefOrderDetCode VARCHAR(16), p_OperatorName VARCHAR(50))
BEGIN
    -- Amounts are per unit; SubTotalAmt = Qty * (price + fee).
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_MenuItemQty = IFNULL(p_MenuItemQty, 0);
    SET p_MenuItemAmt = IFNULL(p_MenuItemAmt, 0);
    SET p_ACFeeAmt = IFNULL(p_ACFeeAmt, 0);
    IF IFNULL(p_OrderDetID, 0) > 0 AND EXISTS (SELECT 1 FROM OrderDet WHERE OrderDetID = p_OrderDetID) THEN
        UPDATE OrderDet
           SET OrderDetCode = IFNULL(p_OrderDetCode, OrderDetCode), WebOrderDetID = NULLIF(p_WebOrderDetID, 0), OrderID = IFNULL(p_OrderID, OrderID),
               MenuItemID = IFNULL(p_MenuItemID, MenuItemID), MenuItemQty = p_MenuItemQty, MenuItemAmt = p_MenuItemAmt, ACFeeAmt = p_ACFeeAmt,
               MenuItemCost = IFNULL(p_MenuItemCost, 0), SubTotalAmt = p_MenuItemQty * (p_MenuItemAmt + p_ACFeeAmt), ServedDT = p_ServedDT,
               [Status] = IFNULL(p_Status, [Status]), SchoolID = IFNULL(p_SchoolID, SchoolID), RefOrderDetID = NULLIF(p_RefOrderDetID, 0),
               RefOrderDetCode = p_RefOrderDetCode, DLU = NOW(3), ULU = p_OperatorName
         WHERE OrderDetID = p_OrderDetID;
        SELECT p_OrderDetID AS OrderDetID;
    ELSE
        INSERT INTO OrderDet (WebOrderDetID, OrderDetCode, OrderID, MenuItemID, MenuItemQty, MenuItemAmt, ACFeeAmt, MenuItemCost, SubTotalAmt,
            ServedDT, [Status], QtyReversed, SchoolID, RefOrderDetID, RefOrderDetCode, DLU, ULU)
        VALUES (NULLIF(p_WebOrderDetID, 0), p_OrderDetCode, IFNULL(p_OrderID, 0), IFNULL(p_MenuItemID, 0), p_MenuItemQty, p_MenuItemAmt, p_ACFeeAmt,
            IFNULL(p_MenuItemCost, 0), p_MenuItemQty * (p_MenuItemAmt + p_ACFeeAmt), p_ServedDT, IFNULL(p_Status, 'PENDING'), 0,
            IFNULL(p_SchoolID, 0), NULLIF(p_RefOrderDetID, 0), p_RefOrderDetCode, NOW(3), p_OperatorName);
        UPDATE OrderDet SET OrderDetCode = LPAD(SchoolID, 4, '0') || '0' || LPAD(OrderDetID, 10, '0') WHERE OrderDetID = LAST_INSERT_ID() AND IFNULL(OrderDetCode, '') = '';
        SELECT LAST_INSERT_ID() AS OrderDetID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdatePurchaseOrder(p_PurchaseOrderID INT, p_ShopID INT, p_BusinessID INT, p_PurchaseOrderNumber INT, p_Revision VARCHAR(1),
    p_PONote VARCHAR(100), p_PODesc VARCHAR(500), p_SupplierID INT, p_OperatorName VARCHAR(50), p_OrderDT DATETIME(3), p_RequiredDT DATETIME(3),
    p_ShippingMethodID INT, p_ShippingAddressID INT, p_InvoiceAddressID INT, p_POStatus VARCHAR(1), p_RevisionDT DATETIME(3),
    p_PaymentMethodID INT, p_PaymentTermsID INT, p_FreightCharge DECIMAL(19,4), p_FreightGST TINYINT(1), p_FreightGstAmt DECIMAL(19,4),
    p_TotalFreightAmt DECIMAL(19,4), p_GSTExAmount DECIMAL(19,4), p_GSTAmount DECIMAL(19,4), p_GSTIncAmount DECIMAL(19,4))
BEGIN
    -- Saves the purchase order header and returns its ID; a new order without a number gets the
    -- next one.
    DECLARE v_ID INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_PurchaseOrderID, 0) > 0 AND EXISTS (SELECT 1 FROM PurchaseOrder WHERE PurchaseOrderID = p_PurchaseOrderID) THEN
        UPDATE PurchaseOrder
           SET ShopID = IFNULL(p_ShopID, ShopID), BusinessID = NULLIF(p_BusinessID, 0),
               PurchaseOrderNumber = IFNULL(NULLIF(p_PurchaseOrderNumber, 0), PurchaseOrderNumber), Revision = p_Revision,
               PONote = p_PONote, PODesc = p_PODesc, SupplierID = p_SupplierID, OperatorName = p_OperatorName, OrderDT = p_OrderDT,
               RequiredDT = p_RequiredDT, ShippingMethodID = p_ShippingMethodID, ShippingAddressID = p_ShippingAddressID,
               InvoiceAddressID = p_InvoiceAddressID, POStatus = IFNULL(p_POStatus, POStatus), RevisionDT = p_RevisionDT,
               PaymentMethodID = p_PaymentMethodID, PaymentTermsID = p_PaymentTermsID, FreightCharge = p_FreightCharge,
               FreightGST = p_FreightGST, FreightGstAmt = p_FreightGstAmt, TotalFreightAmt = p_TotalFreightAmt,
               GSTExAmount = p_GSTExAmount, GSTAmount = p_GSTAmount, GSTIncAmount = p_GSTIncAmount,
               TaxExclusiveAmt = p_GSTExAmount, TaxAmount = p_GSTAmount, TaxInclusiveAmt = p_GSTIncAmount,
               DLU = NOW(3), ULU = p_OperatorName
         WHERE PurchaseOrderID = p_PurchaseOrderID;
        SET v_ID = p_PurchaseOrderID;
    ELSE
        INSERT INTO PurchaseOrder (PurchaseOrderNumber, Revision, PONote, PODesc, SupplierID, OperatorName, OrderDT, RequiredDT, ShippingMethodID,
            ShippingAddressID, InvoiceAddressID, POStatus, RevisionDT, PaymentMethodID, PaymentTermsID, FreightCharge, TaxExclusiveAmt, TaxAmount,
            TaxInclusiveAmt, IsActive, DLU, ULU, ShopID, BusinessID, FreightGST, GSTExAmount, GSTAmount, GSTIncAmount, FreightGstAmt, TotalFreightAmt)
        VALUES (IFNULL(NULLIF(p_PurchaseOrderNumber, 0), (SELECT IFNULL(MAX(PurchaseOrderNumber), 0) + 1 FROM PurchaseOrder po)),
            p_Revision, p_PONote, p_PODesc, p_SupplierID, p_OperatorName, IFNULL(p_OrderDT, NOW(3)), p_RequiredDT, p_ShippingMethodID,
            p_ShippingAddressID, p_InvoiceAddressID, IFNULL(p_POStatus, 'D'), p_RevisionDT, p_PaymentMethodID, p_PaymentTermsID, p_FreightCharge,
            p_GSTExAmount, p_GSTAmount, p_GSTIncAmount, 1, NOW(3), p_OperatorName, IFNULL(p_ShopID, 1), NULLIF(p_BusinessID, 0), p_FreightGST,
            p_GSTExAmount, p_GSTAmount, p_GSTIncAmount, p_FreightGstAmt, p_TotalFreightAmt);
        SET v_ID = LAST_INSERT_ID();
    END IF;
    SELECT v_ID AS PurchaseOrderID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateSchool(p_SchoolID INT, p_MMIdentity VARCHAR(50), p_SchoolName VARCHAR(100), p_Address1 VARCHAR(50), p_Address2 VARCHAR(50),
    p_Address3 VARCHAR(50), p_PostCode INT, p_State VARCHAR(3), p_SchoolContactName VARCHAR(50), p_SchoolContactPhone VARCHAR(50),
    p_SchoolContactFax VARCHAR(50), p_SchoolContactEmail VARCHAR(100), p_CanteenContactName VARCHAR(50), p_CanteenContactPhone VARCHAR(50),
    p_CanteenContactFax VARCHAR(50), p_CanteenContactEmail VARCHAR(100), p_CanteenRules LONGTEXT, p_AllowOrdersPastEndOfTerm TINYINT(1),
    p_SchoolParkPreorders TINYINT(1), p_StartOrdersDT DATETIME(3), p_StopOrdersDT DATETIME(3), p_AllowOrders TINYINT(1), p_OperatorName VARCHAR(100),
    p_OrderCutoffTime DATETIME(3), p_LastStudentUpdateDT DATETIME(3), p_AcctAdjFee DECIMAL(19,4), p_CashAdjFee DECIMAL(19,4),
    p_MenuPriceAdj DECIMAL(19,4), p_ResetMenuTransferDT TINYINT(1), p_MySchoolText LONGTEXT, p_AccFeePerTerm DECIMAL(19,4), p_SchoolLogo LONGBLOB)
BEGIN
    -- ResetMenuTransferDT sends the whole menu to the web again (e.g. after a price adjustment).
    SET p_OperatorName = LEFT(IFNULL(p_OperatorName, 'SYSTEM'), 50);
    IF EXISTS (SELECT 1 FROM School WHERE SchoolID = p_SchoolID) THEN
        UPDATE School
           SET MMIdentity = p_MMIdentity, SchoolName = IFNULL(p_SchoolName, SchoolName), Address1 = p_Address1, Address2 = p_Address2,
               Address3 = p_Address3, PostCode = p_PostCode, State = p_State, SchoolContactName = p_SchoolContactName,
               SchoolContactPhone = p_SchoolContactPhone, SchoolContactFax = p_SchoolContactFax, SchoolContactEmail = p_SchoolContactEmail,
               CanteenContactName = p_CanteenContactName, CanteenContactPhone = p_CanteenContactPhone, CanteenContactFax = p_CanteenContactFax,
               CanteenContactEmail = p_CanteenContactEmail, CanteenRules = p_CanteenRules,
               AllowOrdersPastEndOfTerm = IFNULL(p_AllowOrdersPastEndOfTerm, 0), SchoolParkPreorders = IFNULL(p_SchoolParkPreorders, 0),
               StartOrdersDT = p_StartOrdersDT, StopOrdersDT = p_StopOrdersDT, AllowOrders = IFNULL(p_AllowOrders, 0),
               OrderCutoffTime = p_OrderCutoffTime, LastStudentUpdateDT = IFNULL(p_LastStudentUpdateDT, LastStudentUpdateDT),
               AcctAdjFee = IFNULL(p_AcctAdjFee, 0), CashAdjFee = IFNULL(p_CashAdjFee, 0), MenuPriceAdj = IFNULL(p_MenuPriceAdj, 0),
               MySchoolText = p_MySchoolText, AccFeePerTerm = p_AccFeePerTerm, SchoolLogo = p_SchoolLogo,
               DLU = NOW(3), ULU = p_OperatorName
         WHERE SchoolID = p_SchoolID;
    ELSE
        INSERT INTO School (SchoolID, MMIdentity, SchoolName, SchoolLogo, Address1, Address2, Address3, PostCode, State, SchoolContactName,
            SchoolContactPhone, SchoolContactFax, SchoolContactEmail, CanteenContactName, CanteenContactPhone, CanteenContactFax,
            CanteenContactEmail, CanteenRules, AllowOrdersPastEndOfTerm, SchoolParkPreorders, AllowOrders, DLU, ULU, StartOrdersDT,
            StopOrdersDT, OrderCutoffTime, LastStudentUpdateDT, AcctAdjFee, CashAdjFee, MenuPriceAdj, MySchoolText, AccFeePerTerm)
        VALUES (IFNULL(p_SchoolID, 0), p_MMIdentity, IFNULL(p_SchoolName, ''), p_SchoolLogo, p_Address1, p_Address2, p_Address3, p_PostCode,
            p_State, p_SchoolContactName, p_SchoolContactPhone, p_SchoolContactFax, p_SchoolContactEmail, p_CanteenContactName,
            p_CanteenContactPhone, p_CanteenContactFax, p_CanteenContactEmail, p_CanteenRules, IFNULL(p_AllowOrdersPastEndOfTerm, 0),
            IFNULL(p_SchoolParkPreorders, 0), IFNULL(p_AllowOrders, 0), NOW(3), p_OperatorName, p_StartOrdersDT, p_StopOrdersDT,
            p_OrderCutoffTime, IFNULL(p_LastStudentUpdateDT, NOW(3)), IFNULL(p_AcctAdjFee, 0), IFNULL(p_CashAdjFee, 0),
            IFNULL(p_MenuPriceAdj, 0), p_MySchoolText, p_AccFeePerTerm);
    END IF;
    IF IFNULL(p_ResetMenuTransferDT, 0) = 1 THEN
        UPDATE MenuItem SET TransferDT = NULL;
        UPDATE MenuSubCategory SET TransferDT = NULL;
    END IF;
    SELECT p_SchoolID AS SchoolID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateShop(p_ShopID INT, p_ShopDesc LONGTEXT)
BEGIN
    -- The shops keep their numbers (CShop.enShops), so a given ID is inserted as is when missing.
    IF IFNULL(p_ShopID, 0) > 0 AND EXISTS (SELECT 1 FROM Shop WHERE ShopID = p_ShopID) THEN
        UPDATE Shop SET ShopDesc = LEFT(IFNULL(p_ShopDesc, ''), 50) WHERE ShopID = p_ShopID;
        SELECT p_ShopID AS ShopID;
    ELSEIF IFNULL(p_ShopID, 0) > 0 THEN
        INSERT INTO Shop (ShopID, ShopDesc) VALUES (p_ShopID, LEFT(IFNULL(p_ShopDesc, ''), 50));
        SELECT p_ShopID AS ShopID;
    ELSE
        INSERT INTO Shop (ShopDesc) VALUES (LEFT(IFNULL(p_ShopDesc, ''), 50));
        SELECT LAST_INSERT_ID() AS ShopID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateStockItem(p_StockItemID INT, p_StockItemGroupID INT, p_PrefSupplierID INT, p_ItemCode VARCHAR(12), p_UPC VARCHAR(50),
    p_ItemDescription VARCHAR(60), p_ItemUnitsTypeID INT, p_ItemQty INT, p_ItemCost DECIMAL(19,4), p_ItemCostGST DECIMAL(19,4), p_BulkQty INT,
    p_BulkCost DECIMAL(19,4), p_BulkCostGST DECIMAL(19,4), p_PortionQty INT, p_PortionCost DECIMAL(19,4), p_PortionCostGST DECIMAL(19,4),
    p_PortionUnitsTypeID INT, p_NumberOfPortions INT, p_NutrientFat DECIMAL(19,4), p_NutrientSugar DECIMAL(19,4), p_NutrientSodium DECIMAL(19,4),
    p_NutrientEnergy DECIMAL(19,4), p_SchoolID INT, p_OperatorName VARCHAR(50))
BEGIN
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_StockItemID, 0) > 0 AND EXISTS (SELECT 1 FROM StockItem WHERE StockItemID = p_StockItemID) THEN
        UPDATE StockItem
           SET StockItemGroupID = IFNULL(p_StockItemGroupID, StockItemGroupID), PrefSupplierID = IFNULL(p_PrefSupplierID, 0),
               ItemCode = IFNULL(p_ItemCode, ''), UPC = LEFT(p_UPC, 12), ItemDescription = IFNULL(p_ItemDescription, ''),
               ItemUnitsTypeID = IFNULL(p_ItemUnitsTypeID, 0), ItemQty = p_ItemQty, ItemCost = IFNULL(p_ItemCost, 0), ItemCostGST = p_ItemCostGST,
               BulkQty = p_BulkQty, BulkCost = p_BulkCost, BulkCostGST = p_BulkCostGST, PortionQty = p_PortionQty, PortionCost = p_PortionCost,
               PortionCostGST = p_PortionCostGST, PortionUnitsTypeID = p_PortionUnitsTypeID, NumberOfPortions = p_NumberOfPortions,
               NutrientFat = p_NutrientFat, NutrientSugar = p_NutrientSugar, NutrientSodium = p_NutrientSodium, NutrientEnergy = p_NutrientEnergy,
               SchoolID = IFNULL(p_SchoolID, SchoolID), DLU = NOW(3), ULU = p_OperatorName
         WHERE StockItemID = p_StockItemID;
        SELECT p_StockItemID AS StockItemID;
    ELSE
        INSERT INTO StockItem (StockItemGroupID, PrefSupplierID, ItemCode, UPC, ItemDescription, ItemUnitsTypeID, QtyOnHand, ItemCost, ItemCostGST,
            PortionUnitsTypeID, PortionQty, PortionCost, PortionCostGST, NumberOfPortions, NutrientFat, NutrientSugar, NutrientSodium, NutrientEnergy,
            SchoolID, DLU, ULU, ItemQty, BulkQty, BulkCost, BulkCostGST)
        VALUES (IFNULL(p_StockItemGroupID, 0), IFNULL(p_PrefSupplierID, 0), IFNULL(p_ItemCode, ''), LEFT(p_UPC, 12), IFNULL(p_ItemDescription, ''),
            IFNULL(p_ItemUnitsTypeID, 0), 0, IFNULL(p_ItemCost, 0), p_ItemCostGST, p_PortionUnitsTypeID, p_PortionQty, p_PortionCost,
            p_PortionCostGST, p_NumberOfPortions, p_NutrientFat, p_NutrientSugar, p_NutrientSodium, p_NutrientEnergy, IFNULL(p_SchoolID, 0),
            NOW(3), p_OperatorName, p_ItemQty, p_BulkQty, p_BulkCost, p_BulkCostGST);
        SELECT LAST_INSERT_ID() AS StockItemID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateStockItemGroup(p_ItemGroupID INT, p_ItemGroupName VARCHAR(50), p_SchoolID INT, p_OperatorName VARCHAR(50))
BEGIN
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    IF IFNULL(p_ItemGroupID, 0) > 0 AND EXISTS (SELECT 1 FROM StockItemGroup WHERE ItemGroupID = p_ItemGroupID) THEN
        UPDATE StockItemGroup SET ItemGroupName = IFNULL(p_ItemGroupName, ''), SchoolID = IFNULL(p_SchoolID, SchoolID),
               DLU = NOW(3), ULU = p_OperatorName
         WHERE ItemGroupID = p_ItemGroupID;
        SELECT p_ItemGroupID AS ItemGroupID;
    ELSE
        INSERT INTO StockItemGroup (ItemGroupName, SchoolID, IsDeleted, DLU, ULU)
        VALUES (IFNULL(p_ItemGroupName, ''), IFNULL(p_SchoolID, 0), 0, NOW(3), p_OperatorName);
        SELECT LAST_INSERT_ID() AS ItemGroupID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateStockTake(p_ShopID INT, p_StockTakeID INT, p_StockTakeDT DATETIME(3), p_Notes LONGTEXT)
BEGIN
    -- A new stock take records the shop's stock on hand at that moment (from the inventory: the
    -- quantity and the average cost of each item); an existing one only changes date and notes.
    DECLARE v_ID INT;
    SET p_ShopID = IFNULL(p_ShopID, 1);
    IF IFNULL(p_StockTakeID, 0) > 0 AND EXISTS (SELECT 1 FROM StockTake WHERE StockTakeID = p_StockTakeID) THEN
        UPDATE StockTake SET StockTakeDT = IFNULL(p_StockTakeDT, StockTakeDT), Notes = p_Notes WHERE StockTakeID = p_StockTakeID;
        SET v_ID = p_StockTakeID;
    ELSE
        INSERT INTO StockTake (StockTakeDT, Notes, ShopID) VALUES (IFNULL(p_StockTakeDT, NOW(3)), p_Notes, p_ShopID);
        SET v_ID = LAST_INSERT_ID();
        INSERT INTO StockTakeDet (StockTakeID, MenuItemID, ItemCost, QtyOnHand)
        SELECT v_ID, mi.MenuItemID, CASE WHEN ii.AverageCost > 0 THEN ii.AverageCost ELSE mi.ItemCost END, ii.OnhandQty
        FROM InventoryItemDet ii
        INNER JOIN MenuItem mi ON mi.MenuItemID = ii.MenuItemID
        INNER JOIN MenuCategory mc ON mc.MenuCategoryID = mi.MenuCategoryID
        WHERE mc.ShopID = p_ShopID AND mi.IsDeleted = 0
          AND ii.InventoryItemDetID = (SELECT MAX(i2.InventoryItemDetID) FROM InventoryItemDet i2 WHERE i2.MenuItemID = ii.MenuItemID);
    END IF;
    SELECT v_ID AS StockTakeID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateStudent(p_StudentID INT, p_WebStudentID INT, p_StudentCode VARCHAR(50), p_FirstName VARCHAR(50), p_Surname VARCHAR(50),
    p_DOB DATETIME(3), p_ClassID VARCHAR(10), p_Allergy VARCHAR(200), p_SnackAmount DECIMAL(19,4), p_IsSnackMon TINYINT(1), p_IsSnackTue TINYINT(1),
    p_IsSnackWed TINYINT(1), p_IsSnackThu TINYINT(1), p_IsSnackFri TINYINT(1), p_IsSnackSat TINYINT(1), p_IsSnackSun TINYINT(1),
    p_IsSnackWeek TINYINT(1), p_IsDeleted TINYINT(1), p_SSI TINYINT(1), p_TransferDT DATETIME(3), p_Photo LONGBLOB,
    p_EmergencyContact VARCHAR(100), p_EmergencyContactPhone VARCHAR(50))
BEGIN
    -- Saves the student, the snack allowance and photo (StudentDet); a new student also gets an
    -- account (Account + StudentAccount). Returns the StudentID. ClassID arrives as text.
    DECLARE v_ID INT;
    DECLARE v_School INT;
    DECLARE v_Class INT;
    DECLARE v_Acc INT;
    SET v_School = IFNULL((SELECT MIN(SchoolID) FROM School), 0);
    SET v_Class = CASE WHEN TRIM(IFNULL(p_ClassID, '')) REGEXP '^[0-9]+$' THEN CAST(TRIM(p_ClassID) AS INT) ELSE NULL END;
    IF IFNULL(p_StudentID, 0) > 0 AND EXISTS (SELECT 1 FROM Student WHERE StudentID = p_StudentID) THEN
        UPDATE Student
           SET WebStudentID = p_WebStudentID, StudentCode = p_StudentCode, FirstName = p_FirstName, Surname = p_Surname, DOB = p_DOB,
               ClassID = v_Class, Allergy = p_Allergy, IsDeleted = IFNULL(p_IsDeleted, 0), SSI = IFNULL(p_SSI, 0), TransferDT = p_TransferDT,
               EmergencyContact = p_EmergencyContact, EmergencyContactPhone = p_EmergencyContactPhone, DLU = NOW(3), ULU = 'POS'
         WHERE StudentID = p_StudentID;
        SET v_ID = p_StudentID;
    ELSE
        INSERT INTO Student (StudentCode, FirstName, Surname, ClassID, DOB, EmergencyContact, EmergencyContactPhone, Allergy, SchoolID,
            IsDeleted, WebStudentID, DLU, ULU, SSI, TransferDT)
        VALUES (p_StudentCode, p_FirstName, p_Surname, v_Class, p_DOB, p_EmergencyContact, p_EmergencyContactPhone, p_Allergy, v_School,
            IFNULL(p_IsDeleted, 0), p_WebStudentID, NOW(3), 'POS', IFNULL(p_SSI, 0), p_TransferDT);
        SET v_ID = LAST_INSERT_ID();
    END IF;
    IF EXISTS (SELECT 1 FROM StudentDet WHERE StudentID = v_ID) THEN
        UPDATE StudentDet
           SET Photo = p_Photo, SnackAmount = IFNULL(p_SnackAmount, 0), IsSnackMon = IFNULL(p_IsSnackMon, 0), IsSnackTue = IFNULL(p_IsSnackTue, 0),
               IsSnackWed = IFNULL(p_IsSnackWed, 0), IsSnackThu = IFNULL(p_IsSnackThu, 0), IsSnackFri = IFNULL(p_IsSnackFri, 0),
               IsSnackSat = IFNULL(p_IsSnackSat, 0), IsSnackSun = IFNULL(p_IsSnackSun, 0), IsSnackWeek = IFNULL(p_IsSnackWeek, 0),
               DLU = NOW(3), ULU = 'POS'
         WHERE StudentID = v_ID;
    ELSE
        INSERT INTO StudentDet (StudentID, Photo, SnackAmount, IsSnackMon, IsSnackTue, IsSnackWed, IsSnackThu, IsSnackFri, IsSnackSat, IsSnackSun,
            SchoolID, DLU, ULU, IsSnackWeek)
        VALUES (v_ID, p_Photo, IFNULL(p_SnackAmount, 0), IFNULL(p_IsSnackMon, 0), IFNULL(p_IsSnackTue, 0), IFNULL(p_IsSnackWed, 0),
            IFNULL(p_IsSnackThu, 0), IFNULL(p_IsSnackFri, 0), IFNULL(p_IsSnackSat, 0), IFNULL(p_IsSnackSun, 0), v_School, NOW(3), 'POS',
            IFNULL(p_IsSnackWeek, 0));
    END IF;
    IF NOT EXISTS (SELECT 1 FROM StudentAccount WHERE StudentID = v_ID) THEN
        INSERT INTO Account (SchoolID, AccountBalance, PendingAmount, IsDeleted, CreatedAtPOS, DLU, ULU, ParentAccount)
        VALUES (v_School, 0, 0, 0, 1, NOW(3), 'POS', 0);
        SET v_Acc = LAST_INSERT_ID();
        INSERT INTO StudentAccount (AccountID, StudentID, SchoolID, IsDeleted, DLU, ULU) VALUES (v_Acc, v_ID, v_School, 0, NOW(3), 'POS');
    END IF;
    SELECT v_ID AS StudentID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateTransaction(p_TransactionID INT, p_TransactionTypeID INT, p_StudentID INT, p_AccountID INT, p_SchoolID INT,
    p_SystemUserID INT, p_MealPeriodID INT, p_OrderID INT, p_TenderedAmt DECIMAL(19,4), p_ChangeAmt DECIMAL(19,4), p_ServeDT DATETIME(3),
    p_OperatorName VARCHAR(50), p_POSID VARCHAR(50), p_ShopID INT, p_CashOrderStatus VARCHAR(50), p_PaymentType VARCHAR(10),
    p_TransactionRef VARCHAR(16), p_RefTransactionID INT, p_IsRefund TINYINT(1))
BEGIN
    -- Saves the transaction header (its lines follow through spUpdateTransactionDet) and returns
    -- the TransactionID. A refund header (IsRefund) points at the original by RefTransactionID;
    -- the reversed lines are then filed under it by spReverseTransactionDet.
    DECLARE v_ID INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_PaymentType = IFNULL(NULLIF(p_PaymentType, ''), 'Cash');
    SET p_RefTransactionID = NULLIF(IFNULL(p_RefTransactionID, 0), 0);
    SET p_IsRefund = IFNULL(p_IsRefund, 0);
    IF IFNULL(p_TransactionID, 0) > 0 AND EXISTS (SELECT 1 FROM POSTransaction WHERE TransactionID = p_TransactionID) THEN
        UPDATE POSTransaction
           SET TransactionTypeID = IFNULL(p_TransactionTypeID, TransactionTypeID), StudentID = IFNULL(p_StudentID, 0),
               AccountID = IFNULL(p_AccountID, 0), SchoolID = IFNULL(p_SchoolID, SchoolID), SystemUserID = IFNULL(p_SystemUserID, SystemUserID),
               MealPeriodID = IFNULL(p_MealPeriodID, 0), OrderID = p_OrderID, TenderedAmt = p_TenderedAmt, ChangeAmt = p_ChangeAmt,
               ServeDT = p_ServeDT, POSID = IFNULL(p_POSID, POSID), ShopID = IFNULL(p_ShopID, ShopID), CashOrderStatus = p_CashOrderStatus,
               PaymentType = p_PaymentType, TransactionRef = IFNULL(p_TransactionRef, TransactionRef),
               RefTransactionID = IFNULL(p_RefTransactionID, RefTransactionID), TransferDT = NULL, DLU = NOW(3), ULU = p_OperatorName
         WHERE TransactionID = p_TransactionID;
        SET v_ID = p_TransactionID;
    ELSE
        INSERT INTO POSTransaction (TransactionTypeID, StudentID, AccountID, SchoolID, SystemUserID, MealPeriodID, TenderedAmt, ChangeAmt, OrderID,
            RefTransactionID, TransactionDT, POSID, DLU, ULU, ServeDT, ShopID, CashOrderStatus, PaymentType, TransactionRef)
        VALUES (IFNULL(p_TransactionTypeID, 0), IFNULL(p_StudentID, 0), IFNULL(p_AccountID, 0),
            IFNULL(p_SchoolID, IFNULL((SELECT MIN(SchoolID) FROM School), 0)), IFNULL(p_SystemUserID, 0), IFNULL(p_MealPeriodID, 0),
            p_TenderedAmt, p_ChangeAmt, p_OrderID, p_RefTransactionID, NOW(3), p_POSID, NOW(3), p_OperatorName, IFNULL(p_ServeDT, NOW(3)),
            IFNULL(p_ShopID, 1), p_CashOrderStatus, p_PaymentType, p_TransactionRef);
        SET v_ID = LAST_INSERT_ID();
        -- An order turned into a transaction is linked back to it.
        IF IFNULL(p_OrderID, 0) > 0 AND p_IsRefund = 0 THEN
            UPDATE [Order] SET RefTransactionID = v_ID, DLU = NOW(3) WHERE OrderID = p_OrderID AND RefTransactionID IS NULL;
        END IF;
    END IF;
    SELECT v_ID AS TransactionID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateTransactionDet(p_TransactionDetID INT, p_TransactionID INT, p_AccountID INT, p_StudentID INT, p_OrderID INT,
    p_OrderDetID INT, p_MenuItemID INT, p_MenuItemQty INT, p_TransactionAmt DECIMAL(19,4), p_ACFeeAmt DECIMAL(19,4), p_ItemCost DECIMAL(19,4),
    p_SchoolID INT, p_IsPartOfMeal TINYINT(1), p_OperatorName VARCHAR(50))
BEGIN
    -- One sold line; TransactionAmt and ACFeeAmt are per unit, SubTotalAmt = Qty * (amount + fee).
    -- The account pays for account sales, orders and fees (types 4, 7, 9, 11, 13, 14, 15) and
    -- gains adjustments and top-ups (1, 16); the inventory gives out what is sold or wasted.
    DECLARE v_ID INT;
    DECLARE v_Old DECIMAL(19,4) DEFAULT 0;
    DECLARE v_OldQty INT DEFAULT 0;
    DECLARE v_New DECIMAL(19,4);
    DECLARE v_Type INT;
    DECLARE v_Acc INT;
    SET p_OperatorName = IFNULL(p_OperatorName, 'SYSTEM');
    SET p_MenuItemQty = IFNULL(p_MenuItemQty, 0);
    SET p_TransactionAmt = IFNULL(p_TransactionAmt, 0);
    SET p_ACFeeAmt = IFNULL(p_ACFeeAmt, 0);
    SET v_New = p_MenuItemQty * (p_TransactionAmt + p_ACFeeAmt);
    SELECT TransactionTypeID, AccountID INTO v_Type, v_Acc FROM POSTransaction WHERE TransactionID = p_TransactionID;
    SET v_Acc = CASE WHEN IFNULL(v_Acc, 0) > 0 THEN v_Acc ELSE IFNULL(p_AccountID, 0) END;
    IF IFNULL(p_TransactionDetID, 0) > 0 AND EXISTS (SELECT 1 FROM POSTransactionDet WHERE TransactionDetID = p_TransactionDetID) THEN
        SELECT SubTotalAmt, Qty INTO v_Old, v_OldQty FROM POSTransactionDet WHERE TransactionDetID = p_TransactionDetID;
        UPDATE POSTransactionDet
           SET TransactionID = IFNULL(p_TransactionID, TransactionID), AccountID = IFNULL(p_AccountID, 0), StudentID = IFNULL(p_StudentID, 0),
               OrderID = IFNULL(p_OrderID, 0), OrderDetID = IFNULL(p_OrderDetID, 0), ItemID = IFNULL(p_MenuItemID, ItemID),
               Qty = p_MenuItemQty, ItemAmt = p_TransactionAmt, ACFeeAmt = p_ACFeeAmt, SubTotalAmt = v_New, ItemCost = IFNULL(p_ItemCost, 0),
               IsPartOfMeal = IFNULL(p_IsPartOfMeal, 0), SchoolID = IFNULL(p_SchoolID, SchoolID), TransferDT = NULL,
               DLU = NOW(3), ULU = p_OperatorName
         WHERE TransactionDetID = p_TransactionDetID;
        SET v_ID = p_TransactionDetID;
    ELSE
        INSERT INTO POSTransactionDet (TransactionID, AccountID, StudentID, OrderID, OrderDetID, ItemID, Qty, ItemAmt, ACFeeAmt, SubTotalAmt,
            ItemCost, TransactionDetDT, QtyReversed, IsPartOfMeal, SchoolID, DLU, ULU)
        VALUES (IFNULL(p_TransactionID, 0), IFNULL(p_AccountID, 0), IFNULL(p_StudentID, 0), IFNULL(p_OrderID, 0), IFNULL(p_OrderDetID, 0),
            IFNULL(p_MenuItemID, 0), p_MenuItemQty, p_TransactionAmt, p_ACFeeAmt, v_New, IFNULL(p_ItemCost, 0), NOW(3), 0,
            IFNULL(p_IsPartOfMeal, 0), IFNULL(p_SchoolID, 0), NOW(3), p_OperatorName);
        SET v_ID = LAST_INSERT_ID();
        IF IFNULL(p_OrderDetID, 0) > 0 THEN
            UPDATE OrderDet SET RefTransactionDetID = v_ID, ServedDT = IFNULL(ServedDT, NOW(3)), DLU = NOW(3) WHERE OrderDetID = p_OrderDetID;
        END IF;
    END IF;
    IF v_Acc > 0 AND v_New <> v_Old THEN
        IF v_Type IN (4, 7, 9, 11, 13, 14, 15) THEN
            UPDATE Account SET AccountBalance = AccountBalance - (v_New - v_Old), DLU = NOW(3), ULU = p_OperatorName WHERE AccountID = v_Acc;
        ELSEIF v_Type IN (1, 16) THEN
            UPDATE Account SET AccountBalance = AccountBalance + (v_New - v_Old), DLU = NOW(3), ULU = p_OperatorName WHERE AccountID = v_Acc;
        END IF;
    END IF;
    IF p_MenuItemQty <> v_OldQty AND EXISTS (SELECT 1 FROM InventoryItemDet WHERE MenuItemID = p_MenuItemID) THEN
        DELETE FROM InventoryItemHistory WHERE RefType = 'TRANDET' AND RefNum = v_ID;
        INSERT INTO InventoryItemHistory (InventoryItemHistoryTypeCode, MenuItemID, Quantity, UnitCost, DT, RefType, RefNum, DLU, ULU)
        SELECT CASE WHEN v_Type = 10 THEN 'WASTAGE' ELSE 'SALE' END, p_MenuItemID, -p_MenuItemQty, MAX(AverageCost), NOW(3), 'TRANDET', v_ID, NOW(3), p_OperatorName
        FROM InventoryItemDet WHERE MenuItemID = p_MenuItemID;
        UPDATE InventoryItemDet
           SET OnhandCost = (OnhandQty - (p_MenuItemQty - v_OldQty)) * AverageCost, OnhandQty = OnhandQty - (p_MenuItemQty - v_OldQty),
               DLU = NOW(3), ULU = p_OperatorName
         WHERE MenuItemID = p_MenuItemID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateUser(p_OperatorID INT, p_SystemUserID INT, p_SystemUserTypeID INT, p_UserName VARCHAR(50), p_UserPassword VARCHAR(50))
BEGIN
    -- The password arrives as the MD5 hex of the lower-cased password; an empty one keeps the old.
    DECLARE v_ID INT;
    DECLARE v_Op VARCHAR(50);
    SELECT MIN(UserName) INTO v_Op FROM SystemUser WHERE SystemUserID = p_OperatorID;
    SET v_Op = IFNULL(v_Op, 'SYSTEM');
    IF IFNULL(p_SystemUserID, 0) > 0 AND EXISTS (SELECT 1 FROM SystemUser WHERE SystemUserID = p_SystemUserID) THEN
        UPDATE SystemUser
           SET SystemUserTypeID = IFNULL(p_SystemUserTypeID, SystemUserTypeID), UserName = IFNULL(NULLIF(p_UserName, ''), UserName),
               UserPassword = IFNULL(NULLIF(p_UserPassword, ''), UserPassword), IsDeleted = 0, DLU = NOW(3), ULU = v_Op
         WHERE SystemUserID = p_SystemUserID;
        SET v_ID = p_SystemUserID;
    ELSE
        INSERT INTO SystemUser (SystemUserTypeID, UserName, UserPassword, SchoolID, IsDeleted, ULU, DLU)
        VALUES (IFNULL(p_SystemUserTypeID, 2), IFNULL(p_UserName, ''), IFNULL(p_UserPassword, ''),
                IFNULL((SELECT MIN(SchoolID) FROM School), 0), 0, v_Op, NOW(3));
        SET v_ID = LAST_INSERT_ID();
    END IF;
    SELECT v_ID AS SystemUserID;
END
GO
CREATE OR REPLACE PROCEDURE spUpdateVolunteer(p_VolunteerID INT, p_FirstName VARCHAR(50), p_Surname VARCHAR(50), p_Contact VARCHAR(100),
    p_IsMon TINYINT(1), p_IsTue TINYINT(1), p_IsWed TINYINT(1), p_IsThu TINYINT(1), p_IsFri TINYINT(1), p_Notes LONGTEXT, p_SchoolID INT,
    p_IsDeleted TINYINT(1), p_ULU VARCHAR(50))
BEGIN
    SET p_ULU = IFNULL(p_ULU, 'SYSTEM');
    IF IFNULL(p_VolunteerID, 0) > 0 AND EXISTS (SELECT 1 FROM Volunteer WHERE VolunteerID = p_VolunteerID) THEN
        UPDATE Volunteer
           SET FirstName = p_FirstName, Surname = p_Surname, Contact = p_Contact, IsMon = IFNULL(p_IsMon, 0), IsTue = IFNULL(p_IsTue, 0),
               IsWed = IFNULL(p_IsWed, 0), IsThu = IFNULL(p_IsThu, 0), IsFri = IFNULL(p_IsFri, 0), Notes = p_Notes,
               SchoolID = IFNULL(p_SchoolID, SchoolID), IsDeleted = IFNULL(p_IsDeleted, 0), ULU = p_ULU, DLU = NOW(3)
         WHERE VolunteerID = p_VolunteerID;
        SELECT p_VolunteerID AS VolunteerID;
    ELSE
        INSERT INTO Volunteer (FirstName, Surname, Contact, IsMon, IsTue, IsWed, IsThu, IsFri, Notes, SchoolID, IsDeleted, ULU, DLU)
        VALUES (p_FirstName, p_Surname, p_Contact, IFNULL(p_IsMon, 0), IFNULL(p_IsTue, 0), IFNULL(p_IsWed, 0), IFNULL(p_IsThu, 0),
            IFNULL(p_IsFri, 0), p_Notes, IFNULL(p_SchoolID, 0), IFNULL(p_IsDeleted, 0), p_ULU, NOW(3));
        SELECT LAST_INSERT_ID() AS VolunteerID;
    END IF;
END
GO
CREATE OR REPLACE PROCEDURE spValidateUserName(p_UserName VARCHAR(50))
BEGIN
    SELECT SystemUserID, SystemUserTypeID, UserName FROM SystemUser WHERE UserName = p_UserName AND IsDeleted = 0 ORDER BY SystemUserID;
END
GO
