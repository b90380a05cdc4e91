/*
 * Saves a transaction and updates its EFTPOS status as one unit on a fresh connection, with no
 * item reversal or refund. Both writes share one SQL transaction, so either both persist or
 * neither does, and the method returns true only after the commit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using OBVIVAN;

namespace OBVIVAN.Classes.HelperClasses
{
    class TransactionHelper
    {
        internal static bool SaveTransactionAndUpdateStatus(CTransaction transaction, int transactionId, CEFTPOSTransaction.TransactionStatusType transactionStatus)
        {
            bool functionReturnValue = false;
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    SqlCommand command = new SqlCommand();
                    transaction.SaveTransaction(true, conn, tran, command);
                    CEFTPOSTransaction.UpdateEftposTransactionStatus(transactionId, transactionStatus, conn, tran);

                    tran.Commit();
                    functionReturnValue = true;
                }
                catch (System.Exception ex)
                {
                    // Errors are logged and rolled back rather than thrown. Connection becomes
                    // null once the transaction has finished, so a finished transaction is not
                    // rolled back twice.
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
