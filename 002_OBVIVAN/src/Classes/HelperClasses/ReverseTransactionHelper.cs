/*
 * Reverses a saved sale or order transaction, line item by line item. GetTransactionInformation
 * loads the transaction and works out whether it touches an account, a student or cash, and builds
 * a label that the item logs reuse. ProcessReverseTransaction then runs four steps on one
 * connection and SQL transaction: the header save, the per-item reversals through ReverseItems and
 * SaveReverseTransactionDetail, the EFTPOS status update, and the refund step, which cancels a
 * linked order or opens the cash drawer. With a null connection and transaction,
 * SaveReverseTransactionDetail instead uses CPOSConnection.DBConnection and commits its own
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using OBVIVAN;
using System.Linq;

namespace OBVIVAN.Classes.HelperClasses
{
    class ReverseTransactionHelper
    {
        #region REVERSE METHODS

        // BASIC
        internal static void GetTransactionInformation(int currentTransactionId, out CTransaction cTransact, out bool bInvolvesAccount, out bool bInvolvesCash, out String accTypeMess)
        {
            // Load fills the object from the stored row with this id, and every flag below comes
            // from its TransactionTypeId.
            cTransact = new CTransaction();
            cTransact.Load(currentTransactionId);
            bInvolvesAccount = cTransact.TransactionTypeId == CTransaction.EnTransactionType.AccountOrder ||
                                cTransact.TransactionTypeId == CTransaction.EnTransactionType.AccountSale ||
                                cTransact.TransactionTypeId == CTransaction.EnTransactionType.AccountAdjustment;
            // Every account type implies a student, and so does CashStudent; this flag only shapes
            // the label and is not returned.
            bool bInvolvesStudent = bInvolvesAccount || cTransact.TransactionTypeId == CTransaction.EnTransactionType.CashStudent;
            bInvolvesCash = cTransact.TransactionTypeId == CTransaction.EnTransactionType.CashStudent ||
                                cTransact.TransactionTypeId == CTransaction.EnTransactionType.CashSale;

            //Notes reverse
            accTypeMess = "";
            // Example: an AccountOrder with AccountID 12 and StudentID 7 gives "ACC(12)
            // Student(7), ", CashStudent gives " Student(7), CASH ", CashSale gives "CASH ", and
            // any other type leaves the label empty.
            if (bInvolvesAccount)
            {
                accTypeMess += String.Format("ACC({0}) ", cTransact.AccountID);
            }
            if (bInvolvesStudent)
            {
                accTypeMess += String.Format(" Student({0}), ", cTransact.StudentID);
            }
            if (bInvolvesCash)
            {
                accTypeMess += "CASH ";
            }
        }

        /// <summary>
        /// Reverses each line by its QtyToReverse and writes one log entry per line. A SqlException
        /// is logged and rethrown, so the loop stops at the failing line. Earlier lines are undone
        /// only if the caller rolls back the shared transaction; with no transaction passed, each
        /// line has already committed on its own.
        /// </summary>
        internal static void ReverseItems(List<CTransactionDet> reverseItems, String accTypeMess, SqlConnection connection = null, SqlTransaction tran = null, bool showMessage = true)
        {
            foreach (CTransactionDet transItem in reverseItems)
            {
                String strDetailLog = String.Format("Transaction Detail({0}) by {1} {2}({3}) for {4}", transItem.TransactionDetID, transItem.QtyToReverse, transItem.MenuItemDescription, transItem.MenuItemID, accTypeMess);
                try
                {
                    SaveReverseTransactionDetail(transItem.TransactionDetID, transItem.QtyToReverse, showMessage, connection, tran);
                    CLogger.AddLog("REVERSE " + strDetailLog);
                }
                catch (SqlException err)
                {
                    CLogger.AddErrorLog("ERROR REVERSING " + strDetailLog);
                    throw err;
                }
            }
        }

        /// <summary>
        /// For account transactions, cancels the linked order and shows an informational message;
        /// for cash transactions, shows a message and opens the drawer. The account and cash type
        /// sets do not overlap, so at most one branch runs, and a transaction of neither kind does
        /// nothing. reverseValue arrives as already formatted text.
        /// </summary>
        internal static void ProcessAccountRefund(CTransaction cTransact, bool bInvolvesAccount, bool bInvolvesCash, String reverseValue, SqlConnection conn = null, SqlTransaction tran = null, bool showMessage = true)
        {
            if (bInvolvesAccount)
            {
                CancelOrder(cTransact, conn, tran);
                String refundMessage;
                // Reversing an adjustment takes money back from the account, so its wording
                // differs from sales and orders.
                if (cTransact.TransactionTypeId == CTransaction.EnTransactionType.AccountAdjustment)
                {
                    refundMessage = String.Format("{0} will be deducted from Account({1}) from this reversal", reverseValue, cTransact.AccountID);
                }
                else
                {
                    refundMessage = String.Format("{0} will be creditied to Account({1}) from this reversal", reverseValue, cTransact.AccountID);
                }
                if (showMessage)
                {
                    CPOSConfig.MessageBox(refundMessage, DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                }
            }
            else if (bInvolvesCash)
            {
                String refundMessage = String.Format("Please return {0} in CASH to customer", reverseValue);
                if (showMessage)
                {
                    CPOSConfig.MessageBox(refundMessage, DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                }
                // The drawer opens whether or not the message was shown.
                CPortIo.OpenDraw();
            }
        }

        /// <summary>
        /// Only AccountOrder transactions have an order to cancel; other types return without
        /// touching the database.
        /// </summary>
        internal static void CancelOrder(CTransaction cTransact, SqlConnection conn = null, SqlTransaction tran = null)
        {
            if (cTransact.TransactionTypeId == CTransaction.EnTransactionType.AccountOrder)
            {
                COrder order = new COrder(cTransact.OrderID);
                order.Load();
                // With no connection the order saves on its own; otherwise it joins the caller's
                // connection and transaction.
                order.Status = "CANCELLED";
                order.TransferDT = DateTime.MinValue;
                if (conn == null)
                {
                    order.Save();
                }
                else
                {
                    order.SaveTransaction(conn, tran);
                }
            }
        }

        // Support Methods
        internal static void SaveReverseTransactionDetail(int TransDetID, int QtyToReverse, bool showMessage, SqlConnection connection = null, SqlTransaction tran = null)
        {
            // Runs spReverseTransactionDet for one detail row with the quantity and the current
            // user's name. A transaction passed in is left for the caller to finish; otherwise one
            // is begun here and then committed or rolled back here.
            SqlCommand command = new SqlCommand();
            try
            {
                command.Connection = connection ?? CPOSConnection.DBConnection;
                command.Transaction = tran ?? command.Connection.BeginTransaction();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spReverseTransactionDet";
                command.Parameters.Add("@TransactionDetID", System.Data.SqlDbType.Int).Value = TransDetID;
                command.Parameters.Add("@Qty", System.Data.SqlDbType.Int).Value = QtyToReverse;
                command.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                command.ExecuteNonQuery();
                if (tran == null)
                {
                    command.Transaction.Commit();
                }
                // The connection is closed only when this method supplied both the connection and
                // the transaction, so a caller's connection stays open.
                if (command.Connection.State == System.Data.ConnectionState.Open && connection == null && tran == null)
                {
                    command.Connection.Close();
                }
            }
            catch (Exception err)
            {
                // Failures show an optional message, are logged, and are rethrown so that
                // ReverseItems and the caller see them.
                if (tran == null)
                {
                    command.Transaction.Rollback();
                }
                if (showMessage)
                {
                    CPOSConfig.MessageBox("Reversing Error." + "\r" + err.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                }
                CLogger.AddErrorLog("ERROR REVERSING", err);
                throw err;
            }
        }
        #endregion

        // REVERSE - STRUCTURE
        internal static bool ProcessReverseTransaction(CTransaction transaction, List<CTransactionDet> reverseItems, String accTypeMess,
            CTransaction cTransact, bool bInvolvesAccount, bool bInvolvesCash, decimal reverseValue, int transactionId, CEFTPOSTransaction.TransactionStatusType transactionStatus,
            bool showMessage)
        {
            // Returns true only when everything committed. Any exception is logged, rolled back
            // and swallowed, so the caller learns of a failure only through false.
            bool functionReturnValue = false;
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    SqlCommand command = new SqlCommand();
                    transaction.SaveTransaction(true,conn, tran, command);
                    ReverseItems(reverseItems, accTypeMess, conn, tran, showMessage);
                    // The status is updated before the refund, so the drawer opens only after
                    // every database step of the reversal has run.
                    CEFTPOSTransaction.UpdateEftposTransactionStatus(transactionId, transactionStatus, conn, tran);
                    // Example: a reverseValue of -5.5 becomes the current culture's currency text
                    // for 5.50, right-aligned in 8 characters, such as "   $5.50" under en-US.
                    ProcessAccountRefund(cTransact, bInvolvesAccount, bInvolvesCash, String.Format("{0,8:C2}", reverseValue * -1), conn, tran, showMessage);

                    // Commit happens only after every step succeeds; only the commit itself comes
                    // after the drawer has opened.
                    tran.Commit();
                    functionReturnValue = true;
                }
                catch (System.Exception ex)
                {
                    // Connection becomes null once the transaction has finished, so this skips
                    // rolling back a transaction that has already committed or rolled back.
                    if (tran.Connection != null)
                        tran.Rollback();
                    CLogger.AddErrorLog("ProcessReverseTransaction Error", ex);
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
            return functionReturnValue;
        }
    }
}
