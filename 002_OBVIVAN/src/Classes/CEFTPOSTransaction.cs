/*
 * Models one EFTPOS transaction header with its detail lines and saves it to SQL Server, along
 * with static helpers that query or update the EFTPOSTransaction table by status. Callers build a
 * header, whose ServeDT is stamped at construction, then add details with
 * AddEFTPOSTransactionDetail and call Save. Save inserts the header through a stored procedure,
 * stamps the returned ID onto each detail and saves every row in one database transaction. Any
 * failure rolls back, is logged and is rethrown as CPOSException, and a save that did not commit
 * writes the header and detail values to the log. Status values are stored and matched as
 * TransactionStatusType member names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace OBVIVAN.Classes
{
    public class CEFTPOSTransaction
    {
        #region Properties
        public int EFTPOSTransactionID { get; set; }
        public CTransaction.EnTransactionType TransactionTypeId { get; set; }
        public int StudentID { get; set; }
        public int AccountID { get; set; }
        public CMealPeriod.enMealPeriod MealPeriodID { get; set; }
        public int OrderID { get; set; }
        public decimal TenderedAmt { get; set; }
        public decimal ChangeAmt { get; set; }
        public DateTime ServeDT { get; set; }
        public CShop.enShops ShopID { get; set; }
        public string CashOrderStatus { get; set; }
        public CPaymentType.PaymentType PaymentType { get; set; }
        public string TransactionRef { get; set; }
        public string SessionId { get; set; }
        public int RefTransactionID { get; set; }
        public TransactionStatusType TransactionStatus { get; set; }
        /// <summary>
        /// Detail lines are added only through AddEFTPOSTransactionDetail and written only by Save.
        /// Objects built by FetchEftPOSTransactions come back with this list empty.
        /// </summary>
        private List<CEFTPOSTransactionDet> EFTPOSTransactionDets = new List<CEFTPOSTransactionDet>();
        #endregion

        #region Constructors
        public CEFTPOSTransaction()
        {
        }

        /// <summary>
        /// ServeDT takes the local clock at construction, not at Save. refTransactionID defaults to
        /// 0, which Save treats as no reference and leaves out of the procedure call.
        /// </summary>
        public CEFTPOSTransaction(CTransaction.EnTransactionType transactionTypeId, int studentId, int accountId,
            CMealPeriod.enMealPeriod mealPeriodId, int orderId, decimal tenderAmt, decimal changeAmt,
            CShop.enShops shopId, string cashOrderStatus, CPaymentType.PaymentType paymentType,
            string transactionRef, string sessionId, TransactionStatusType transactionStatus, int refTransactionID = 0)
        {
            TransactionTypeId = transactionTypeId;
            StudentID = studentId;
            AccountID = accountId;
            MealPeriodID = mealPeriodId;
            OrderID = orderId;
            TenderedAmt = tenderAmt;
            ChangeAmt = changeAmt;
            ServeDT = DateTime.Now;
            ShopID = shopId;
            CashOrderStatus = cashOrderStatus;
            PaymentType = paymentType;
            TransactionRef = transactionRef;
            SessionId = sessionId;
            TransactionStatus = transactionStatus;
            RefTransactionID = refTransactionID;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The header's AccountID, StudentID and OrderID are read when this is called, so set them
        /// before adding details. An exception while building the detail is logged and swallowed,
        /// so that line is simply missing from the later Save.
        /// </summary>
        public void AddEFTPOSTransactionDetail(int OrderDetID, int MenuItemID, int MenuItemQty, decimal MenuItemAmt,
            decimal ACFeeAmt, decimal MenuItemCost, bool bPartOfMeal = false, int refTransactionDetID = 0, int reversedQuantity = 0)
        {
            try
            {
                EFTPOSTransactionDets.Add(new CEFTPOSTransactionDet(AccountID, StudentID, OrderID, OrderDetID, 
                    MenuItemID, MenuItemQty, MenuItemAmt, ACFeeAmt, MenuItemCost, bPartOfMeal, refTransactionDetID, reversedQuantity));
            }
            catch (Exception error)
            {
                CLogger.AddErrorLog("Error in AddEFTPOSTransactionDetail.", error);
            }
        }

        /// <summary>
        /// Used only by Save's failure logging; it reads CPOSConfig.CurrentUser along with the
        /// header fields.
        /// </summary>
        private string MakeEFTPOSTransactionLogString()
        {
            return $@"ERROR Transaction Save, ID({EFTPOSTransactionID}), Type({TransactionTypeId.ToString()}), StudentID({StudentID}), AccountID({AccountID}), User({CPOSConfig.CurrentUser.UserID}), MealPeriodID({MealPeriodID}), OrderID({OrderID})";
        }

        public int Save()
        {
            // Stays 0 unless the commit below succeeds. It is what Save returns, and the finally
            // block uses it to decide whether to log the unsaved values.
            int EFTPOSTransactionId = 0;

            // Each Save opens its own connection, and the finally block closes it.
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                conn.Open();
                // The header and every detail share this transaction, so a failure at any step
                // leaves no partial rows.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    #region Transaction

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Transaction = tran;
                        cmd.CommandText = "spCreateEFTPOSTransaction";
                        // The object's current ID is sent as it is, which is 0 for a freshly
                        // constructed transaction.
                        cmd.Parameters.Add("@EFTPOSTransactionID", SqlDbType.Int).Value = EFTPOSTransactionID;
                        cmd.Parameters.Add("@TransactionTypeID", SqlDbType.Int).Value = (int)TransactionTypeId;
                        cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = StudentID;
                        cmd.Parameters.Add("@AccountID", SqlDbType.Int).Value = AccountID;
                        cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                        cmd.Parameters.Add("@SystemUserID", SqlDbType.Int).Value = CPOSConfig.CurrentUser.UserID;
                        cmd.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = (int)MealPeriodID;
                        cmd.Parameters.Add("@TenderedAmt", SqlDbType.Money).Value = TenderedAmt;
                        cmd.Parameters.Add("@ChangeAmt", SqlDbType.Money).Value = ChangeAmt;
                        cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = OrderID;
                        // POSID identifies the terminal by its machine name.
                        cmd.Parameters.Add("@POSID", SqlDbType.VarChar, 50).Value = Environment.MachineName;
                        cmd.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = ServeDT;
                        cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)ShopID;
                        cmd.Parameters.Add("@CashOrderStatus", SqlDbType.VarChar, 50).Value = CashOrderStatus;
                        cmd.Parameters.Add("@PaymentType", SqlDbType.VarChar, 10).Value = PaymentType;
                        cmd.Parameters.Add("@TransactionRef", SqlDbType.VarChar, 16).Value = TransactionRef;
                        cmd.Parameters.Add("@SessionId", SqlDbType.VarChar, 32).Value = SessionId;
                        cmd.Parameters.Add("@TransactionStatus", SqlDbType.VarChar, 50).Value = TransactionStatus.ToString();
                        cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                        // Only a positive reference is sent; with 0 the parameter is left out of
                        // the call altogether.
                        if (RefTransactionID > 0)
                        {
                            cmd.Parameters.Add("@RefTransactionID", SqlDbType.Int).Value = RefTransactionID;
                        }

                        // The first column of the first row is read as the new ID. A result with
                        // no rows gives null, which is treated as a failed insert.
                        object retObj = cmd.ExecuteScalar();

                        if (retObj != null)
                        {
                            if (retObj != DBNull.Value)
                            {
                                EFTPOSTransactionID = int.Parse(retObj.ToString());
                            }
                        }
                        else
                        {
                            // After this rollback the catch below sees the transaction completed
                            // and does not roll it back again.
                            tran.Rollback();
                            throw new CPOSException("Problems saving this Transaction");
                        }

                        #region TransactionDetails
                        // Each detail gets the new header ID before it is saved, and all of them
                        // run on the same connection and transaction.
                        foreach (CEFTPOSTransactionDet EFTPOSTransactionDet in EFTPOSTransactionDets)
                        {
                            EFTPOSTransactionDet.EFTPOSTransactionID = EFTPOSTransactionID;
                            EFTPOSTransactionDet.Save(conn, tran);
                        }
                        #endregion
                        // Commit happens only after every detail has saved, so an exception from
                        // any detail reaches the catch and undoes the header as well.
                        tran.Commit();
                        EFTPOSTransactionId = EFTPOSTransactionID;
                    }
                    #endregion    
                }
                catch (Exception error)
                {
                    // SqlTransaction.Connection becomes null once the transaction is committed or
                    // rolled back. Calling Rollback then would throw from inside this catch and
                    // hide the original error.
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    CLogger.AddErrorLog(error);
                    // Only the message is carried into the new exception; the full error, with its
                    // stack trace, is in the log written just before.
                    throw new CPOSException(error.Message);
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    // Runs on every exit, including while an exception propagates, so any save
                    // that did not commit leaves the header and each detail in the log.
                    if (EFTPOSTransactionId == 0)
                    {
                        CLogger.AddLog(MakeEFTPOSTransactionLogString());
                        foreach (CEFTPOSTransactionDet EFTPOSTransactionDet in EFTPOSTransactionDets)
                        {
                            CLogger.AddLog(EFTPOSTransactionDet.MakeEFTPOSTransactionDetailLogString());
                        }
                    }
                }
            }

            return EFTPOSTransactionId;
        }

        /// <summary>
        /// Opens and closes its own connection. Code already inside a transaction should call
        /// UpdateEftposTransactionStatus directly, passing its connection and transaction.
        /// </summary>
        public static void UpdateTransactionStatus(int eftposTransactionId, TransactionStatusType transactionStatus)
        {
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {               
                conn.Open();
                try
                {
                    UpdateEftposTransactionStatus(eftposTransactionId, transactionStatus, conn);
                }
                catch (Exception error)
                {
                    CLogger.AddErrorLog(error);
                    throw new CPOSException(error.Message);
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Besides the status, this sets DLU to the server time and ULU to the current user's name.
        /// The affected row count is not checked, so an unknown ID updates nothing and raises no
        /// error.
        /// </summary>
        internal static void UpdateEftposTransactionStatus(int eftposTransactionId, TransactionStatusType transactionStatus,
            SqlConnection conn, SqlTransaction tran = null)
        {
            string sql = "UPDATE EFTPOSTransaction SET TransactionStatus = @TransactionStatus, DLU = GETDATE(), ULU = @UserName WHERE EFTPOSTransactionID = @EFTPOSTransactionID";
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // SqlClient will not run a command on a connection that has a pending local
                // transaction unless the command is enlisted in it, so a caller's transaction must
                // be attached here.
                if (tran != null)
                {
                    cmd.Transaction = tran;
                }
                cmd.Parameters.AddWithValue("@EFTPOSTransactionID", eftposTransactionId);
                // The status is written as the member name, e.g. INITIATED, which is what the
                // other queries compare against.
                cmd.Parameters.AddWithValue("@TransactionStatus", transactionStatus.ToString());
                cmd.Parameters.AddWithValue("@UserName", CPOSConfig.CurrentUser.UserName);

                cmd.ExecuteNonQuery();
            }
        }

        public static bool HasTransactionsWithStatus(TransactionStatusType transactionStatus)
        {
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                try
                {
                    // EXISTS yields exactly 0 or 1 however many rows match, so the int cast on the
                    // scalar result holds.
                    string sql = "SELECT CASE WHEN EXISTS (SELECT 1 FROM EFTPOSTransaction WHERE TransactionStatus = @TransactionStatus) THEN 1 ELSE 0 END";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@TransactionStatus", transactionStatus.ToString());

                        conn.Open();

                        return (int)cmd.ExecuteScalar() == 1;
                    }
                }
                catch (Exception error)
                {
                    CLogger.AddErrorLog(error);
                    throw new CPOSException(error.Message);
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// True only while a refund row (PaymentType EftposRfd) that references transactionId is
        /// still INITIATED; refunds in any other status do not count.
        /// </summary>
        public static bool IsRefundTransactionInitiated(int transactionId)
        {
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                try
                {
                    string sql = @"SELECT CASE WHEN EXISTS (SELECT 1 FROM EFTPOSTransaction WHERE RefTransactionID = @transactionId AND TransactionStatus = @transactionStatus AND PaymentType = @paymentType) THEN 1 ELSE 0 END";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@transactionId", transactionId);
                        cmd.Parameters.AddWithValue("@transactionStatus", TransactionStatusType.INITIATED.ToString());
                        cmd.Parameters.AddWithValue("@paymentType", CPaymentType.PaymentType.EftposRfd.ToString());

                        conn.Open();

                        return (int)cmd.ExecuteScalar() == 1;
                    }
                }
                catch (Exception error)
                {
                    CLogger.AddErrorLog(error);
                    throw new CPOSException(error.Message);
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list when no row has the status. Any read or conversion error is logged
        /// and rethrown as CPOSException.
        /// </summary>
        public static List<CEFTPOSTransaction> FetchEftPOSTransactions(TransactionStatusType transactionStatus)
        {
            List<CEFTPOSTransaction> eftPOSTransactions = new List<CEFTPOSTransaction>();

            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                const string sql = @"SELECT EFTPOSTransactionID, TransactionTypeID, StudentID, AccountID, SchoolID, MealPeriodID, TenderedAmt, ChangeAmt, OrderID, ServeDT, ShopID, CashOrderStatus, PaymentType, TransactionRef, SessionID, TransactionStatus, RefTransactionID FROM EFTPOSTransaction WHERE TransactionStatus = @TransactionStatus";

                try
                {
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@TransactionStatus", transactionStatus.ToString());

                        conn.Open();

                        SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                CEFTPOSTransaction eftPOSTransaction = new CEFTPOSTransaction();
                                eftPOSTransaction.EFTPOSTransactionID = CReaderUtil.GetReaderInt(reader, "EFTPOSTransactionID");
                                // Integer columns are cast to the enums without a range check, so
                                // an unknown number becomes an unnamed enum value rather than an
                                // error.
                                eftPOSTransaction.TransactionTypeId = (CTransaction.EnTransactionType)CReaderUtil.GetReaderInt(reader, "TransactionTypeID");
                                eftPOSTransaction.StudentID = CReaderUtil.GetReaderInt(reader, "StudentID");
                                eftPOSTransaction.AccountID = CReaderUtil.GetReaderInt(reader, "AccountID");
                                eftPOSTransaction.MealPeriodID = (CMealPeriod.enMealPeriod)CReaderUtil.GetReaderInt(reader, "MealPeriodID");
                                eftPOSTransaction.OrderID = CReaderUtil.GetReaderInt(reader, "OrderID");
                                eftPOSTransaction.TenderedAmt = CReaderUtil.GetReaderDecimal(reader, "TenderedAmt");
                                eftPOSTransaction.ChangeAmt = CReaderUtil.GetReaderDecimal(reader, "ChangeAmt");
                                eftPOSTransaction.ServeDT = CReaderUtil.GetReaderDateTime(reader, "ServeDT");
                                eftPOSTransaction.ShopID = (CShop.enShops)CReaderUtil.GetReaderInt(reader, "ShopID");
                                eftPOSTransaction.CashOrderStatus = CReaderUtil.GetReaderString(reader, "CashOrderStatus");
                                // Enum.Parse throws when the stored text is not a PaymentType
                                // member name, and that aborts the whole fetch through the catch
                                // below.
                                eftPOSTransaction.PaymentType = (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), CReaderUtil.GetReaderString(reader, "PaymentType"));
                                eftPOSTransaction.TransactionRef = CReaderUtil.GetReaderString(reader, "TransactionRef");
                                eftPOSTransaction.SessionId = CReaderUtil.GetReaderString(reader, "SessionID");
                                eftPOSTransaction.RefTransactionID = CReaderUtil.GetReaderInt(reader, "RefTransactionID");
                                
                                // Status text that is not recognized leaves TransactionStatus at
                                // its default, INITIATED, the member with value 0.
                                if (Enum.TryParse<TransactionStatusType>(CReaderUtil.GetReaderString(reader, "TransactionStatus"), out TransactionStatusType transactionStatusType))
                                {
                                    eftPOSTransaction.TransactionStatus = transactionStatusType;
                                }

                                eftPOSTransactions.Add(eftPOSTransaction);
                            }
                        }
                    }
                }
                catch (Exception error)
                {
                    CLogger.AddErrorLog(error);
                    throw new CPOSException(error.Message);
                }
                finally
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                }
            }

            return eftPOSTransactions;
        }


        #endregion

        #region Enums
        /// <summary>
        /// The member names are what is stored in the TransactionStatus column. Renaming a member
        /// changes the text written and stops existing rows from matching.
        /// </summary>
        public enum TransactionStatusType
        {
            INITIATED,
            SUCCESFULL,
            FAILED,
            CANCELLED
        }
        #endregion
    }
}
