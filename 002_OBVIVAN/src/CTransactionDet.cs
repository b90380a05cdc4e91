/*
 * Holds one line of a sale transaction (menu item, quantity, price, fee, cost and subtotal) and
 * moves it to and from the database through stored procedures. New lines come from the public
 * constructor, which takes account, student and order keys, and are written by Save inside the
 * caller's SqlConnection and SqlTransaction. Stored lines come from the three static loaders,
 * which build objects from reader columns through the protected constructor. For reversals,
 * QtyReversed records what has already been reversed and QtyAllowedToReverse derives what is left.
 * QtyToReverse is a pending count, set directly, by cycleQtyToReverse or by ReverseTotalQty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace OBVIVAN
{
    public class CTransactionDet
    {
        /// <summary>
        /// Only the protected constructor assigns this and TransactionDetID has no setter, so lines
        /// built with the public constructor keep 0.
        /// </summary>
        private int iTransactionDetID;
        private int iTransactionID;
        private int iMenuItemID;
        private string sMenuItemName;
        private int iMenuItemQty;
        /// <summary>
        /// Quantity already reversed as stored in the database; it limits what QtyAllowedToReverse
        /// offers.
        /// </summary>
        private int iReversedQty;
        private decimal iMenuItemAmt;
        private decimal accountFeeAmt;
        private decimal menuItemCost;
        private decimal iSubTotalAmt;
        private DateTime TransactionDT;
        /// <summary>
        /// Filled only from the RefTransactionDetID column when loading or through the setter; Save
        /// does not send it.
        /// </summary>
        private int iRefTransDetID;

        /// <summary>
        /// Set only by the public constructor, so lines loaded from the database report false.
        /// </summary>
        private bool bIsPartOfMeal;

        /// <summary>
        /// Pending reversal count kept in memory only; the loading constructor resets it to 0 and
        /// Save never writes it.
        /// </summary>
        private int iQtyToReverse = 0;

        /// <summary>
        /// The account, student and order keys are filled only by the public constructor, so loaded
        /// lines keep 0 in all four.
        /// </summary>
        private int iAccountID;
        private int iStudentID;
        private int iOrderID;
        private int iOrderDetID;

        /// <summary>
        /// Builds a new, unsaved line for an order item. TransactionDetID, TransactionID,
        /// SubTotalAmt and TransactionDate keep their defaults and the description stays null
        /// unless set elsewhere.
        /// </summary>
        public CTransactionDet(int aAccountID, int aStudentID, int aOrderID, int aOrderDetID, int aMenuItemID, int aMenuItemQty, decimal aMenuItemAmt, decimal ACFeeAmt, decimal aMenuItemCost, bool bPartOfMeal)
        {
            AccountID = aAccountID;
            StudentID = aStudentID;
            OrderID = aOrderID;
            OrderDetID = aOrderDetID;

            MenuItemID = aMenuItemID;
            Quantity = aMenuItemQty;
            ItemAmt = aMenuItemAmt;
            AccountFeeAmt = ACFeeAmt;
            ItemCost = aMenuItemCost;

            bIsPartOfMeal = bPartOfMeal;
        }

        /// <summary>
        /// Rebuilds a stored line from one reader row for the static loaders below. QtyToReverse
        /// starts at 0, so no pending reversal is carried over from the database.
        /// </summary>
        protected CTransactionDet(int TransactionDetID, int aTransactionID, int aMenuItemID, string aMenuItemName, int aMenuItemQty, decimal aMenuItemAmt, decimal aACFeeAmt, decimal aMenuItemCost, decimal aSubTotalAmt, DateTime aTransDT, int aReversedQty, int aRefTransDetID)
        {
            iTransactionDetID = TransactionDetID;
            TransactionID = aTransactionID;
            MenuItemID = aMenuItemID;
            sMenuItemName = aMenuItemName;
            Quantity = aMenuItemQty;
            ItemAmt = aMenuItemAmt;
            AccountFeeAmt = aACFeeAmt;
            ItemCost = aMenuItemCost;
            SubTotalAmt = aSubTotalAmt;
            TransactionDate = aTransDT;
            QtyReversed = aReversedQty;
            RefTransactionDetID = aRefTransDetID;


            QtyToReverse =  0;
        }

        public bool IsToBeReversed
        {
            get
            {
                // True as soon as any pending count has been chosen, whether through
                // cycleQtyToReverse, ReverseTotalQty or the setter.
                return (QtyToReverse > 0);
            }
        }

        public int QtyReversed
        {
            get
            {
                return iReversedQty;
            }
            set
            {
                iReversedQty = value;
            }
        }

        public int QtyAllowedToReverse
        {
            get
            {
                // Remaining reversible quantity, clamped at zero. Quantity 5 with QtyReversed 2
                // gives 3, and Quantity 2 with QtyReversed 3 gives 0 rather than -1.
                int iQtyReversible = Quantity - QtyReversed;

                if (iQtyReversible < 0)
                {
                    iQtyReversible = 0;    
                }

                return iQtyReversible;                
            }
        }

        public int QtyToReverse
        {
            set
            {
                iQtyToReverse = value;
            }
            get
            {
                return iQtyToReverse;
            }
        }

        public string QtyToReverseString
        {
            get
            {
                // Returns empty text when nothing is pending so a display column stays blank; a
                // count of 2 gives "2 to be reversed".
                if (QtyToReverse == 0)
                    return "";

                return string.Format("{0} to be reversed", QtyToReverse);

            }
        }

        public bool IsReversed
        {
            get
            {
                // True after any partial reversal, not only a full one: Quantity 3 with
                // QtyReversed 1 already counts as reversed.
                return QtyReversed > 0;
            }
        }

        public int RefTransactionDetID
        {
            set
            { iRefTransDetID = value; }
            get
            { return iRefTransDetID; }
        }
         
        public int TransactionDetID
        {
            get
            { return iTransactionDetID; }
        }

        public int TransactionID
        {
            set
            { iTransactionID = value; }
            get
            { return iTransactionID; }
        }

        public int MenuItemID
        {
            set
            {
                iMenuItemID = value;
            }
            get
            {
                return iMenuItemID;
            }
        }
        public int AccountID
        {
            get { return iAccountID; }
            set { iAccountID = value; }
        }
        public int StudentID
        {
            get { return iStudentID; }
            set { iStudentID = value; }
        }
        public int OrderID
        {
            get { return iOrderID; }
            set { iOrderID = value; }
        }
        public int OrderDetID
        {
            get { return iOrderDetID; }
            set { iOrderDetID = value; }
        }
 
        public string MenuItemDescription
        {
            get
            { return sMenuItemName; }
        }

        public int Quantity
        {
            set
            { iMenuItemQty = value; }
            get
            { return iMenuItemQty; }
        }

        public decimal ItemAmt
        {
            set
            { iMenuItemAmt = value; }
            get
            { return iMenuItemAmt; }
        }

        public decimal AccountFeeAmt
        {
            set
            { accountFeeAmt = value; }
            get
            { return accountFeeAmt; }
        }

        public string AccountFeeAmtString
        {
            // C2 formats the value as currency with two decimals in the current culture, and ,8
            // right-aligns it in at least 8 characters. The other price strings use the same
            // pattern.
            get
            { return string.Format("{0,8:C2}", accountFeeAmt); }
        }

        public decimal ItemCost
        {
            set
            { menuItemCost = value; }
            get
            { return menuItemCost; }
        }

        public string ItemAmtPrice
        {
            get
            { return string.Format("{0,8:C2}", iMenuItemAmt); }
        }

        public decimal SubTotalAmt
        {
            set
            { iSubTotalAmt = value; }
            get
            { return iSubTotalAmt; }
        }

        public string SubTotalPrice
        {
            get
            { return string.Format("{0,8:C2}", iSubTotalAmt); }
        }

        public DateTime TransactionDate
        {
            set
            { TransactionDT = value; }
            get
            { return TransactionDT; }
        }

        public bool IsPartOfMeal
        {
            get
            { return bIsPartOfMeal; }
        }

        /// <summary>
        /// Raises the pending count by one on each call and wraps to 0 once it passes the
        /// reversible limit, so repeated taps cycle through every allowed count. With Quantity 3
        /// and QtyReversed 1 (limit 2), calls return 1, 2, 0, 1. With a limit of 0, every call
        /// returns 0. The new count is returned as a decimal.
        /// </summary>
        public decimal cycleQtyToReverse()
        {
            iQtyToReverse++;

            if (iQtyToReverse > QtyAllowedToReverse)
                iQtyToReverse = 0;

            return iQtyToReverse;  

        }

        public void ReverseTotalQty()
        {
            // Marks the whole remaining quantity for reversal in one step, or 0 if nothing is
            // left.
            iQtyToReverse = QtyAllowedToReverse;   
        }

        //Load Methods 
        public static Dictionary<int, CTransactionDet> LoadTransDetailFor(int TransactionID)
        {
            // Keyed by TransactionDetID so callers can look up a line directly; Dictionary.Add
            // throws ArgumentException if the procedure returns the same ID twice.
            Dictionary<int, CTransactionDet> aTransDetList = new Dictionary<int, CTransactionDet>();
            using (SqlCommand qCommand = new SqlCommand())
            {
                qCommand.Connection = CPOSConnection.DBConnection;
                qCommand.CommandType = CommandType.StoredProcedure;
                qCommand.CommandText = "spGetTransactionDetByTransactionID";
                qCommand.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionID;

                // CloseConnection ties the shared CPOSConnection.DBConnection to this reader, so
                // the qReader.Close call below also closes that connection.
                SqlDataReader qReader = qCommand.ExecuteReader(CommandBehavior.CloseConnection);
                // With no rows nothing is added, and an empty dictionary is returned rather than
                // null.
                if (qReader.HasRows == true)
                {
                    while (qReader.Read())
                    {
                        // The ID is read into a variable because it serves both as a constructor
                        // argument and as the dictionary key. TransactionID comes from the method
                        // parameter, not from a column.
                        int iTransDetID = CReaderUtil.GetReaderInt(qReader, "TransactionDetID");

                        CTransactionDet aTransDet = new CTransactionDet(iTransDetID,
                                                                        TransactionID,
                                                                        CReaderUtil.GetReaderInt(qReader, "ItemID"),
                                                                        CReaderUtil.GetReaderString(qReader, "ItemDescription"),
                                                                        CReaderUtil.GetReaderInt(qReader, "Qty"),                                                                  
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ItemAmt"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ACFeeAmt"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ItemCost"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "SubTotalAmt"),
                                                                        CReaderUtil.GetReaderDateTime(qReader, "TransactionDetDT"),
                                                                        CReaderUtil.GetReaderInt(qReader, "QtyReversed"),
                                                                        CReaderUtil.GetReaderInt(qReader, "RefTransactionDetID"));
                        aTransDetList.Add(iTransDetID, aTransDet);
                    }//eow
                }//eof

                qReader.Close();
            }
            return aTransDetList;
        }

        /// <summary>
        /// Runs the same procedure with the same column mapping as LoadTransDetailFor, but returns
        /// the rows in reader order as a list, so duplicate IDs are kept.
        /// </summary>
        public static List<CTransactionDet> LoadTransDetailListFor(int TransactionID)
        {
            List<CTransactionDet> aTransDetList = new List<CTransactionDet>();
            using (SqlCommand qCommand = new SqlCommand())
            {
                qCommand.Connection = CPOSConnection.DBConnection;
                qCommand.CommandType = CommandType.StoredProcedure;
                qCommand.CommandText = "spGetTransactionDetByTransactionID";
                qCommand.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionID;

                SqlDataReader qReader = qCommand.ExecuteReader(CommandBehavior.CloseConnection);
                if (qReader.HasRows == true)
                {
                    while (qReader.Read())
                    {
                        CTransactionDet aTransDet = new CTransactionDet(CReaderUtil.GetReaderInt(qReader, "TransactionDetID"),
                                                                        TransactionID,
                                                                        CReaderUtil.GetReaderInt(qReader, "ItemID"),
                                                                        CReaderUtil.GetReaderString(qReader, "ItemDescription"),
                                                                        CReaderUtil.GetReaderInt(qReader, "Qty"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ItemAmt"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ACFeeAmt"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ItemCost"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "SubTotalAmt"),
                                                                        CReaderUtil.GetReaderDateTime(qReader, "TransactionDetDT"),
                                                                        CReaderUtil.GetReaderInt(qReader, "QtyReversed"),
                                                                        CReaderUtil.GetReaderInt(qReader, "RefTransactionDetID"));
                        aTransDetList.Add(aTransDet);
                    }//eow
                }//eof

                qReader.Close();
            }
            return aTransDetList;
        }

        public static List<CTransactionDet> LoadTransDetailListByTransactionIDForWEB(int TransactionID)
        {
            List<CTransactionDet> aTransDetList = new List<CTransactionDet>();
            using (SqlCommand qCommand = new SqlCommand())
            {
                qCommand.Connection = CPOSConnection.DBConnection;
                qCommand.CommandType = CommandType.StoredProcedure;
                // Differs from LoadTransDetailListFor only in the stored procedure it calls; the
                // same columns are read and the connection is closed in the same way.
                qCommand.CommandText = "spGetTransactionDetByTransactionIDForWEB";
                qCommand.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionID;

                SqlDataReader qReader = qCommand.ExecuteReader(CommandBehavior.CloseConnection);
                if (qReader.HasRows == true)
                {
                    while (qReader.Read())
                    {
                        CTransactionDet aTransDet = new CTransactionDet(CReaderUtil.GetReaderInt(qReader, "TransactionDetID"),
                                                                        TransactionID,
                                                                        CReaderUtil.GetReaderInt(qReader, "ItemID"),
                                                                        CReaderUtil.GetReaderString(qReader, "ItemDescription"),
                                                                        CReaderUtil.GetReaderInt(qReader, "Qty"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ItemAmt"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ACFeeAmt"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "ItemCost"),
                                                                        CReaderUtil.GetReaderDecimal(qReader, "SubTotalAmt"),
                                                                        CReaderUtil.GetReaderDateTime(qReader, "TransactionDetDT"),
                                                                        CReaderUtil.GetReaderInt(qReader, "QtyReversed"),
                                                                        CReaderUtil.GetReaderInt(qReader, "RefTransactionDetID"));
                        aTransDetList.Add(aTransDet);
                    }//eow
                }//eof

                qReader.Close();
            }
            return aTransDetList;
        }

        /// <summary>
        /// Builds a one-line description of this line's keys, quantity, price and meal flag for an
        /// error message about a failed save. ItemAmtPrice is trimmed to drop its width padding.
        /// </summary>
        public string makeTransactionDetailLogString()
        {
            return string.Format("   ERROR Trans Detail Save, TransID({0}), OrderDetID({1}), MenuItemID({2}), Qty({3}), ItemPrice({4}), PartOfMeal({5})",
                TransactionID, OrderDetID,
                MenuItemID, Quantity, ItemAmtPrice.Trim(),
                IsPartOfMeal);
        }


        //Update Functions
        public bool Save(SqlConnection conn, SqlTransaction tran)
        {
            // Runs on the caller's connection and transaction, so this write commits or rolls back
            // together with the caller's other work. The connection must be open and the
            // transaction must belong to it.
            using (SqlCommand qCommand = new SqlCommand())
            { 
                qCommand.Connection = conn;
                qCommand.Transaction = tran;

                qCommand.CommandType = CommandType.StoredProcedure;
                qCommand.CommandText = "[spUpdateTransactionDet]";

                // A line built with the public constructor sends 0 here.
                qCommand.Parameters.Add("@TransactionDetID", SqlDbType.Int).Value = TransactionDetID;
                qCommand.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionID;
                
                qCommand.Parameters.Add("@AccountID", SqlDbType.Int).Value = AccountID;
                qCommand.Parameters.Add("@StudentID", SqlDbType.Int).Value = StudentID;
                qCommand.Parameters.Add("@OrderID", SqlDbType.Int).Value = OrderID;
                qCommand.Parameters.Add("@OrderDetID", SqlDbType.Int).Value = OrderDetID;

                // The backing fields are sent directly. QtyToReverse, QtyReversed, SubTotalAmt,
                // TransactionDate and RefTransactionDetID are not sent.
                qCommand.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = iMenuItemID;
                qCommand.Parameters.Add("@MenuItemQty", SqlDbType.Int).Value = iMenuItemQty;
                qCommand.Parameters.Add("@TransactionAmt", SqlDbType.Money).Value = iMenuItemAmt;
                qCommand.Parameters.Add("@ACFeeAmt", SqlDbType.Money).Value = accountFeeAmt;
                qCommand.Parameters.Add("@ItemCost", SqlDbType.Money).Value = menuItemCost;
                // School and operator come from global configuration, not from this object; the
                // operator parameter is declared as VarChar of at most 50 characters.
                qCommand.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;

                qCommand.Parameters.Add("@IsPartOfMeal", SqlDbType.Bit).Value = bIsPartOfMeal;

                qCommand.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                qCommand.ExecuteNonQuery();
                                                                    
                // Any failure surfaces as an exception from ExecuteNonQuery, so the method returns
                // true whenever it returns at all.
                return true;
            }
        }
    }
}
