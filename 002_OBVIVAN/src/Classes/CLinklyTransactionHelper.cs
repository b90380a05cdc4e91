using System;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace OBVIVAN.Classes
{
    /// <summary>
    /// Helper class for Linkly transaction processing with transactional database commits.
    /// </summary>
    public static class CLinklyTransactionHelper
    {
        /// <summary>
        /// Processes a TopUp transaction via Linkly and commits balance update atomically.
        /// </summary>
        public static async Task<string> ProcessTopUpTransactionAsync(
            decimal amount,
            int studentId,
            int accountId,
            CMealPeriod.enMealPeriod mealPeriodID,
            CShop.enShops shopID
            )
        {
            try
            {
                string authToken = await CLinklyService.GetLinklyAuthTokenAsync();

                string sessionId = Guid.NewGuid().ToString("N");

                // Generate initial TransactionRef (16 characters)
                string linklyTransactionRef = Guid.NewGuid().ToString("N").Substring(0, 16);

                // Create EFTPOS request record BEFORE calling Linkly
                CEFTPOSTransaction eftposTransaction =
                    new CEFTPOSTransaction(
                        CTransaction.EnTransactionType.AccountAdjustment,
                        studentId,
                        accountId,
                        mealPeriodID,
                        0, // TransactionID will be set when transaction completes
                        amount,
                        0, // Surcharge
                        shopID,
                        "N/A", // Store
                        CPaymentType.PaymentType.Eftpos,
                        linklyTransactionRef,
                        sessionId,
                        CEFTPOSTransaction.TransactionStatusType.INITIATED,
                        0); // LinkedEFTPOSTransactionID

                // Add transaction detail for tracking
                eftposTransaction.AddEFTPOSTransactionDetail(
                    0, // ProductID - Using 0 for top-up types
                    0, // Category ID - Using 0 for top-up types
                    1, // Quantity - 1 top-up
                    amount,
                    0, // SurchargeAmount
                    0, // TotalAmount
                    false, // NoCharge
                    0, // ImportSummaryID
                    0);

                // The request is stored before the terminal is contacted, so every card payment
                // has a record even if the process stops mid-call; an ID of 0 means the save
                // failed.
                int eftposTransactionId = eftposTransaction.Save();

                // Check if EFTPOS transaction was saved successfully
                if (eftposTransactionId == 0)
                {
                    CLogger.AddErrorLog("CLinklyTransactionHelper: Failed to save EFTPOS top-up transaction");

                    // DO NOT call Linkly if we can't track the transaction in our system
                    return null;
                }

                CLogger.AddLog($"CLinklyTransactionHelper: ProcessTopUpTransactionAsync: EFTPOSTransactionID={eftposTransactionId}, SessionID={sessionId}, TxnRef={linklyTransactionRef}, Amount={amount}");

                // The session ID and transaction reference sent here are the same values just
                // saved, which ties the terminal result to the stored record.
                CEFTPOSTransaction.TransactionStatusType transactionStatus =
                    await CLinklyService.TransactionRequest(sessionId, linklyTransactionRef, amount, authToken);

                CLogger.AddLog($"CLinklyTransactionHelper: ProcessTopUpTransactionAsync: TransactionStatus={transactionStatus}");

                // balance update and EFTPOS status update are committed together
                // if Linkly approves payment but database fails -> transaction rolled back
                if (transactionStatus == CEFTPOSTransaction.TransactionStatusType.SUCCESFULL)
                {
                    // Only an approved payment touches the balance, and the status moves to
                    // approved in the same database transaction, so a credited balance always has
                    // an approved record beside it.
                    bool committed = CommitTopUpAndUpdateStatus(
                        studentId, amount, mealPeriodID, shopID, CPaymentType.PaymentType.Eftpos,
                        linklyTransactionRef, eftposTransactionId, transactionStatus);

                    // The card may already be charged here while the record stays INITIATED, which
                    // leaves the mismatch visible for later follow-up.
                    if (!committed)
                    {
                        // balance update failed
                        return null;
                    }
                }
                else if (transactionStatus != CEFTPOSTransaction.TransactionStatusType.INITIATED)
                {
                    // declined / timeout / other non-success -> record status
                    CEFTPOSTransaction.UpdateTransactionStatus(eftposTransactionId, transactionStatus);
                }

                // Callers get the reference only on approval; null covers decline, timeout, save
                // failure, commit failure and exceptions alike.
                return transactionStatus == CEFTPOSTransaction.TransactionStatusType.SUCCESFULL
                    ? linklyTransactionRef
                    : null;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed auth token request, ends as a logged null, so
                // callers cannot tell a failure before the charge from one after it.
                CLogger.AddErrorLog("CLinklyTransactionHelper: ProcessTopUpTransactionAsync failed", ex);
                return null;
            }
        }

        /// <summary>
        /// Atomically updates student account balance AND EFTPOS transaction status in one transaction.
        /// If either update fails, both are rolled back.
        /// </summary>
        internal static bool CommitTopUpAndUpdateStatus(
            int studentId,
            decimal amount,
            CMealPeriod.enMealPeriod mealPeriodID,
            CShop.enShops shopID,
            CPaymentType.PaymentType paymentType,
            string transactionRef,
            int eftposTransactionId,
            CEFTPOSTransaction.TransactionStatusType transactionStatus)
        {
            // Both updates are given this connection and transaction; any work that does not take
            // them runs outside the rollback.
            using (SqlConnection connection = new SqlConnection(CPOSConnection.ConnectionString))
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();

                try
                {
                    CStudent student = new CStudent(studentId);
                    // The student is loaded before the update, so a load failure also triggers the
                    // rollback path.
                    student.Load();

                    student.UpdateAccountBalance(amount, mealPeriodID, shopID, paymentType, transactionRef, connection, transaction);

                    // Update EFTPOS status
                    CEFTPOSTransaction.UpdateEftposTransactionStatus(
                        eftposTransactionId,
                        transactionStatus,
                        connection,
                        transaction);

                    transaction.Commit();
                    return true;
                }
                catch (Exception exception)
                {
                    // Rolling back undoes the balance change when the status update throws, and
                    // the reverse, so neither is half-applied.
                    transaction.Rollback();
                    CLogger.AddErrorLog($"CLinklyTransactionHelper: CommitTopUpAndUpdateStatus: Failed for EFTPOSTransactionID={eftposTransactionId}", exception);
                    return false;
                }
            }
        }

    }
}
