/*
 * Loads, searches and saves shop pre-orders and their detail lines in SQL Server. Finders and list
 * loaders read through the shared CPOSConnection.DBConnection. Save opens its own connection and
 * transaction and hands them to SaveTransaction, which writes the header through spUpdateOrder and
 * then the detail lines. In the date fields DateTime.MinValue stands for an unset date, and it is
 * read from and written back as database NULL. If a pending order can no longer be edited,
 * SaveTransaction cancels it and saves a replacement that carries the old lines merged with the
 * new ones. ConvertOrdersIntoTransactions turns orders with a serve date up to now into
 * CTransaction records for each shop that has automatic end of day enabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    /// <summary>
    /// IDisposable is implemented only to release the detail list; Dispose touches no database
    /// object.
    /// </summary>
    public class COrder : IDisposable
    {
        #region "member variables"
        /// <summary>
        /// Zero means the order has no database row yet. SaveTransaction sends it to spUpdateOrder
        /// and replaces it with the ID that the procedure returns.
        /// </summary>
        private int _orderID;
        /// <summary>
        /// Stored as the enum and sent to the database as its int value; readers cast the ShopID
        /// column straight back to the enum.
        /// </summary>
        private CShop.enShops _shopID;
        private string _orderCode;
        private int _studentID;
        private CMealPeriod.enMealPeriod _mealPeriodID;
        
        /// <summary>
        /// DateTime.MinValue marks a date as unset. Loaders map DBNull to it and SaveTransaction
        /// maps it back to DBNull, so it never reaches SQL Server's datetime type, whose range
        /// starts in 1753.
        /// </summary>
        private DateTime _datePlacedDT = DateTime.MinValue;
        private DateTime _dateServeDT = DateTime.MinValue;
        private DateTime _dateReceivedDT = DateTime.MinValue;
        private DateTime _transferDT = DateTime.MinValue;
        private DateTime _dateActualServedDT = DateTime.MinValue;
        
        /// <summary>
        /// Sent to spUpdateOrder as Money. Nothing in this class sums it from the detail lines, so
        /// the caller keeps it in step with ColOrderDet.
        /// </summary>
        private decimal _totalOrderAmt;
        /// <summary>
        /// SaveTransaction compares this with "PENDING" by exact string equality, so case and
        /// spacing must match what the database stores.
        /// </summary>
        private string _status;
        private int _accountID;
        
        /// <summary>
        /// SaveTransaction writes only the entries whose OrderDetID is 0; Load replaces the whole
        /// list with the stored lines.
        /// </summary>
        private List<COrderDet> _colOrderDet = new List<COrderDet>();
        
        private int _webOrderID;
        /// <summary>
        /// Set to true by the OrderID and OrderCode setters, and so also by the private
        /// constructor. Nothing in this class sets it back to false except the IsDirty setter, and
        /// Save does not touch it.
        /// </summary>
        private bool _isDirty;

        /// <summary>
        /// Filled by SearchOrders and GetOrdersForWEB. SaveTransaction sets it to the web order ID
        /// of a cancelled order that this one replaces.
        /// </summary>
        private int _refTransactionID;
        /// <summary>
        /// Only SearchOrders fills this, from the FirstName and Surname joined with a space.
        /// </summary>
        private string _studentName;
        /// <summary>
        /// Only LoadOrderInfo sets this, from the DLU column.
        /// </summary>
        private DateTime _dlu = DateTime.MinValue;
        #endregion
        #region "properties"
        public CShop.enShops ShopID
        {
            get { return _shopID; }
            set { _shopID = value; }
        }
        public int OrderID
        {
            get { return _orderID; }
            // Unlike most setters here, this one marks the order dirty.
            set { _orderID = value; _isDirty = true; }
        }

        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; _isDirty = true; }
        }

        public int StudentID
        {
            get { return _studentID; }
            set { _studentID = value; }
        }

        public string StudentName
        {
            get
            {
                return _studentName;
            }

            set
            {
                _studentName = value;
            }
        }

        /// <summary>
        /// Read-only. It is set only by Load, GetOrdersForWEB and the private constructor, so
        /// orders built by SearchOrders or LoadOrderInfo report 0.
        /// </summary>
        public int AccountID
        {
            get { return _accountID; }
        }

        public CMealPeriod.enMealPeriod MealPeriodID
        {
            get { return _mealPeriodID; }
            set { _mealPeriodID = value; }
        }

        public DateTime DatePlacedDT
        {
            get { return _datePlacedDT; }
            set
            {
                _datePlacedDT = value;
            }
        }

        public DateTime DateServeDT
        {
            get { return _dateServeDT; }
            set { _dateServeDT = value; }
        }

        public DateTime DateReceivedDT
        {
            get { return _dateReceivedDT; }
            set { _dateReceivedDT = value; }
        }

        public DateTime TransferDT
        {
            get { return _transferDT; }
            set { _transferDT = value; }
        }

        public DateTime DateActualServedDT
        {
            get { return _dateActualServedDT; }
            set { _dateActualServedDT = value; }
        }

        public decimal TotalOrderAmt
        {
            get { return _totalOrderAmt; }
            set { _totalOrderAmt = value; }
        }

        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public List<COrderDet> ColOrderDet
        {
            get { return _colOrderDet; }
            // Replacing the list also changes what SaveTransaction writes and what Dispose clears.
            set { _colOrderDet = value; }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        public int WebOrderID
        {
            get
            {
                return _webOrderID;
            }

            set
            {
                _webOrderID = value;
            }
        }

        public DateTime Dlu
        {
            get { return _dlu; }
            set { _dlu = value; }
        }

        public int RefTransactionID
        {
            get
            {
                return _refTransactionID;
            }

            set
            {
                _refTransactionID = value;
            }
        }
        #endregion
        /// <summary>
        /// Initializate some of the default values
        /// </summary>
        public COrder()
        {
            // A new order starts in MealPeriod3 with every date unset, a zero total and an empty
            // status, so a first Save sends NULL for all dates.
            _mealPeriodID = CMealPeriod.enMealPeriod.MealPeriod3;
            _datePlacedDT = DateTime.MinValue;
            _dateServeDT = DateTime.MinValue;
            _dateReceivedDT = DateTime.MinValue;
            _dateActualServedDT = DateTime.MinValue;
            _totalOrderAmt = 0;
            _accountID = 0;
            _status = "";
        }
        /// <summary>
        /// Overload constructor used during Pre-Order loading 
        /// </summary>
        /// <param name="oOrderID"></param>
        public COrder(int oOrderID) : this()
        {
            // Only the ID is set; Load must be called to fill the rest from the database.
            _orderID = oOrderID;
        }
        /// <summary>
        /// Overload constructor used during Pre-Order Load
        /// </summary>
        /// <param name="oOrderID"></param>
        /// <param name="oOrderCode"></param>
        /// <param name="oStudentID"></param>
        /// <param name="oMealPeriodID"></param>
        /// <param name="oAccountID"></param>
        /// <param name="oServeDT"></param>
        private COrder(int oOrderID, string oOrderCode, int oStudentID, int oMealPeriodID,
            int oAccountID, CShop.enShops oShopID, DateTime oServeDT) :this()
        {
            // The OrderID and OrderCode setters are used here, so every order built by this
            // constructor starts with IsDirty true.
            OrderID = oOrderID;
            OrderCode = oOrderCode;
            StudentID = oStudentID;
            // The int is cast straight to the enum without a range check, so a value with no named
            // member is kept as it is.
            MealPeriodID = (CMealPeriod.enMealPeriod) oMealPeriodID;
            _accountID = oAccountID;
            _shopID = oShopID;
            _dateServeDT = oServeDT;
        }

        public static int OrderIDFromCode(string inOrderCode)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetOrderIDByCode";
                cmd.Parameters.Add("@OrderCode", SqlDbType.VarChar, 50).Value = inOrderCode;
                // ExecuteScalar yields the first column of the first row. It gives null when there
                // is no row and DBNull when that column is NULL, and both map to 0 below. The
                // unboxing cast needs an int column.
                var nRValue = cmd.ExecuteScalar();
                if (nRValue != null && nRValue != DBNull.Value)
                    return (int) nRValue;
                else
                    return 0;
            }
        }

        public static string OrderCodeFromID(int inOrderID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // The integer is formatted straight into the query text, so exactly one OrderID
                // value is matched. A missing row or a NULL code gives an empty string.
                cmd.CommandText = string.Format("SELECT OrderCode FROM [Order] WHERE OrderID = {0} ", inOrderID);
                var nRValue = cmd.ExecuteScalar();
                if (nRValue != null && nRValue != DBNull.Value)
                    return nRValue.ToString();
                else
                    return "";
            }
        }

        public static int WebOrderIDFromOrderID(int inOrderID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // with (nolock) reads without waiting on locks. SaveTransaction calls this on the
                // shared connection while its own transaction may still hold locks on the order
                // row. A NULL or missing WebOrderID gives 0.
                cmd.CommandText = string.Format("SELECT WebOrderID FROM [Order] with (nolock) WHERE OrderID = {0} ", inOrderID);
                var nRValue = cmd.ExecuteScalar();
                if (nRValue != null && nRValue != DBNull.Value)
                    return (int) nRValue;
                else
                    return 0;
            }
        }

        public bool Load()
        {
            bool nRetValue = false;
            // The command runs on the shared connection. CommandBehavior.CloseConnection means
            // that reader.Close below also closes that connection.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = CPOSConnection.DBConnection;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "spGetOrderByID";
            cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = _orderID;
            SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            // With no matching row the fields keep their current values and the method returns
            // false. If several rows come back, the last row read wins.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    _orderCode = reader["OrderCode"].ToString();
                    _accountID = (int)reader["AccountID"];
                    // NULL dates become MinValue so that a later Save writes them back as NULL.
                    _dateActualServedDT = reader["ActualServedDT"] == System.DBNull.Value ? System.DateTime.MinValue : (System.DateTime)reader["ActualServedDT"];
                    _datePlacedDT = reader["PlacedDT"] == System.DBNull.Value ? System.DateTime.MinValue: (System.DateTime)reader["PlacedDT"];
                    _dateReceivedDT = reader["ReceivedDT"] == System.DBNull.Value ? System.DateTime.MinValue: (System.DateTime) reader["ReceivedDT"];
                    _dateServeDT = reader["ServeDT"] == System.DBNull.Value ? System.DateTime.MinValue : (System.DateTime)reader["ServeDT"];
                    // A boxed int unboxes directly to an int-based enum, so MealPeriodID and
                    // ShopID need int columns; a NULL in either throws here.
                    _mealPeriodID = (CMealPeriod.enMealPeriod) reader["MealPeriodID"];
                    _status = reader["Status"].ToString();
                    _studentID = (int)reader["StudentID"];
                    // StudentID, WebOrderID and AccountID are unboxed directly, so a NULL in any
                    // of them throws InvalidCastException. SearchOrders instead maps a NULL
                    // WebOrderID to 0.
                    _webOrderID = (int) reader["WebOrderID"];
                    _shopID = (CShop.enShops)reader["ShopID"];
                }
                nRetValue = true;
            }
            reader.Close();
            // Details are reloaded even when no header row was found. For an ID of 0 or less,
            // LoadCollectionOrderDetails returns an empty list without running a query.
            _colOrderDet = LoadCollectionOrderDetails(_orderID);
            return nRetValue;
        }

        public bool LoadOrderInfo(int inStudentID, DateTime inOrderDate,
            int inMealPeriodID, CShop.enShops inShopID)
        {
            // Finds the student's order for one serve date, meal period and shop, and takes only
            // its ID, code and DLU. The shop is copied from the argument, not read from the row.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spGetOrderByServeDate]";
                cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = inStudentID;
                cmd.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = inOrderDate;
                cmd.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = inMealPeriodID;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopID;
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    // When nothing matches, the loop body never runs, the fields keep their
                    // previous values and the method still returns true. When several rows match,
                    // the last one wins.
                    while (reader.Read())
                    {
                        _orderID = (int)reader["OrderID"];
                        _orderCode = reader["OrderCode"].ToString();
                        _shopID = inShopID;
                        _dlu = (DateTime) reader["DLU"];
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged first. The new CPOSException carries only the message
                    // text, not the original exception.
                    CLogger.AddErrorLog(ex);
                    throw new CPOSException(ex.Message);
                }
                finally
                {
                    reader.Close();
                }
            }
            return true;
        }
        public static List<COrder> LoadCollectionOfUpToTodayOrders(CShop.enShops inShopID)
        {
            List<COrder> colOrders = new List<COrder>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAllOrdersForDate";
                // 1900-01-01 is the lower bound, so every order with a serve date up to the
                // current moment is returned. DateTime.MinValue could not be used because
                // SqlDbType.DateTime starts in 1753.
                cmd.Parameters.Add("@FromServeDT", SqlDbType.DateTime).Value = new DateTime(1900,1,1);
                cmd.Parameters.Add("@ToServeDT", SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int) inShopID;
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Columns are read through the CReaderUtil helpers rather than cast
                            // directly as Load does. The private constructor then sets IsDirty on
                            // each order.
                            COrder entOrder = new COrder(
                                CReaderUtil.GetReaderInt(reader, "OrderID"),
                                CReaderUtil.GetReaderString(reader, "OrderCode"),
                                CReaderUtil.GetReaderInt(reader, "StudentID"),
                                CReaderUtil.GetReaderInt(reader, "MealPeriodID"),
                                CReaderUtil.GetReaderInt(reader, "AccountID"),
                                (CShop.enShops)CReaderUtil.GetReaderInt(reader, "ShopID"),
                                CReaderUtil.GetReaderDateTime(reader, "ServeDT")
                            );
                            colOrders.Add(entOrder);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            return colOrders;
        }

        public static List<COrder> SearchOrders(CSearchBy.enSearchBy searchBy, string searchData)
        {
            string strCommand = string.Empty;
            List<COrder> colOrders = new List<COrder>();
            using (SqlCommand cmd = new SqlCommand())
            {
                switch (searchBy)
                {
                    case CSearchBy.enSearchBy.StudentName:
                        // The inner join keeps only orders that have a matching student. An order
                        // matches when either the first name or the surname contains the search
                        // text, so "ann" finds both "Joanne" and "Hannah".
                        strCommand = @" SELECT s.FirstName + ' ' + s.Surname as StudentName, o.*  FROM [Order] o INNER JOIN Student s
    ON s.StudentID = o.StudentID 
 WHERE s.FirstName like '%' + @SearchData + '%' OR s.Surname like '%' + @SearchData + '%'";
break;
                    case CSearchBy.enSearchBy.TransactionID:
                        // The student name is joined in because the loop below reads it.
                        strCommand = @" SELECT s.FirstName + ' ' + s.Surname as StudentName, o.*  FROM [Order] o LEFT JOIN Student s
    ON s.StudentID = o.StudentID 
 WHERE o.OrderCode like '%' + @SearchData + '%'";
                        break;
                }
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strCommand;
                // The search text stays a parameter and is wrapped in % wildcards inside the SQL.
                // Null becomes an empty string, and LIKE '%%' then matches every non-NULL name or
                // code. A % or _ in the text keeps its LIKE meaning.
                cmd.Parameters.Add("@SearchData", SqlDbType.NVarChar).Value = searchData ?? "";
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            COrder entOrder = new COrder();
                            // Fields are set directly instead of through the setters, so these
                            // orders start with IsDirty false and AccountID 0.
                            entOrder._orderID = (int)reader["OrderID"];
                            entOrder._orderCode = reader["OrderCode"].ToString();
                            entOrder._dateActualServedDT = reader["ActualServedDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["ActualServedDT"];
                            entOrder._datePlacedDT = reader["PlacedDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["PlacedDT"];
                            entOrder._dateReceivedDT = reader["ReceivedDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["ReceivedDT"];
                            entOrder._dateServeDT = reader["ServeDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["ServeDT"];
                            entOrder._mealPeriodID = (CMealPeriod.enMealPeriod)reader["MealPeriodID"];
                            // RefTransactionID and WEBOrderID may be NULL and map to 0; the other
                            // int columns are unboxed directly and throw on NULL.
                            entOrder._refTransactionID = reader["RefTransactionID"] == DBNull.Value ? 0 :(int)reader["RefTransactionID"];
                            entOrder._status = reader["Status"].ToString();
                            entOrder._studentID = (int)reader["StudentID"];
                            entOrder._shopID = (CShop.enShops)reader["ShopID"];
                            entOrder._webOrderID = reader["WEBOrderID"] == DBNull.Value ? 0 : (int) reader["WEBOrderID"];
                            // With the left join of the TransactionID search, an order without a
                            // student has a NULL name, and ToString on DBNull gives an empty
                            // string.
                            entOrder._studentName = reader["StudentName"].ToString();
                            colOrders.Add(entOrder);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            return colOrders;
        }
        
        public static List<COrder> GetOrdersForWEB()
        {
            // Fills the full header, AccountID included, for each row spGetOrdersForWEB returns.
            // Unlike SearchOrders, WebOrderID is unboxed without a NULL check here.
            List<COrder> colOrders = new List<COrder>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetOrdersForWEB";
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            COrder entOrder = new COrder();
                            entOrder._orderID = (int)reader["OrderID"];
                            entOrder._orderCode = reader["OrderCode"].ToString();
                            entOrder._accountID = (int)reader["AccountID"];
                            entOrder._dateActualServedDT = reader["ActualServedDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["ActualServedDT"];
                            entOrder._datePlacedDT = reader["PlacedDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["PlacedDT"];
                            entOrder._dateReceivedDT = reader["ReceivedDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["ReceivedDT"];
                            entOrder._dateServeDT = reader["ServeDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["ServeDT"];
                            entOrder._mealPeriodID = (CMealPeriod.enMealPeriod)reader["MealPeriodID"];
                            entOrder._refTransactionID = reader["RefTransactionID"] == DBNull.Value ? 0 : (int)reader["RefTransactionID"];
                            entOrder._status = reader["Status"].ToString();
                            entOrder._studentID = (int)reader["StudentID"];
                            entOrder._shopID = (CShop.enShops)reader["ShopID"];
                            entOrder._webOrderID = (int)reader["WebOrderID"];
                            colOrders.Add(entOrder);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            return colOrders;
        }

        public bool Save()
        {
            bool nRetValue;
            // A fresh connection is built from the connection string instead of the shared one.
            // The transaction therefore covers only commands that are given conn and tran.
            using (SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // SaveTransaction writes the header and then the detail lines; Commit runs
                    // only if every step returned normally.
                    SaveTransaction(conn, tran);
                    tran.Commit();
                    //when saved _isDirty is not saved
                    nRetValue = true;
                }
                catch
                {
                    // Any exception ends up here and is not rethrown, so the caller sees only
                    // false. tran.Connection is null once the transaction has completed, which is
                    // how a rollback already done inside SaveTransaction is detected.
                    if (tran.Connection != null)
                        tran.Rollback();
                    nRetValue = false;
                }
                finally
                {
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                }
            }
            return nRetValue;

        }

        internal void SaveTransaction(SqlConnection conn, SqlTransaction tran)
        {
            // canceledPreOrder records whether the stored order was replaced. previousOrderID
            // keeps the old ID so its lines can be copied once the replacement is saved. Callers
            // supply an open connection and transaction, which lets this write join a larger
            // transaction.
            bool canceledPreOrder=false;
            int previousOrderID = 0;
            //check if we are dealing with an already SAVED record
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;

            // Only a stored order still in the PENDING status is checked. New orders, and orders
            // with any other status, go straight to spUpdateOrder.
            if (_orderID > 0 && _status == "PENDING")
            {
                previousOrderID = _orderID;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spCanEditOrder";
                cmd.Transaction = tran;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = _orderID;
                var ret = cmd.ExecuteScalar(); //returns true if pre-order is not started
                // The scalar is unboxed to bool. No row gives null, which throws
                // NullReferenceException, and a NULL gives DBNull, which throws
                // InvalidCastException; Save turns either into a rollback and false.
                if (!((bool)ret))
                {
                    // The stored order can no longer be edited. It is cancelled under the current
                    // operator's name, and this object becomes a new order: ID, web ID and code
                    // cleared, placed time set to now, RefTransactionID pointing at the old
                    // order's web order ID.
                    cmd.CommandText = "spCancelOrder";
                    cmd.Parameters.Clear();
                    cmd.Transaction = tran;
                    cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = _orderID;
                    cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                    cmd.ExecuteScalar();
                    canceledPreOrder = true;
                    _orderID = 0;
                    WebOrderID = 0;
                    _orderCode = "";
                    _datePlacedDT = DateTime.Now;
                    // This lookup runs on the shared connection, not inside tran.
                    _refTransactionID = WebOrderIDFromOrderID(previousOrderID);
                }
            }

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Transaction = tran;
            cmd.CommandText = "spUpdateOrder";
            // The same command object is reused. Without Clear, the @OrderID and @OperatorName
            // entries from the cancel step would be sent a second time.
            cmd.Parameters.Clear();
            cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = _orderID;
            cmd.Parameters.Add("@OrderCode", SqlDbType.VarChar, 16).Value = _orderCode ?? "";
            cmd.Parameters.Add("@WebOrderID", SqlDbType.Int).Value = _webOrderID;
            cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = _studentID;
            cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
            cmd.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = _mealPeriodID;
            // Each unset date (MinValue) becomes DBNull, the reverse of the mapping the loaders
            // do.
            if (_datePlacedDT == DateTime.MinValue)
            {
                cmd.Parameters.Add("@PlacedDT", SqlDbType.DateTime).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@PlacedDT", SqlDbType.DateTime).Value = _datePlacedDT;
            }
            if (_dateServeDT == DateTime.MinValue)
            {
                cmd.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = _dateServeDT;
            }
            if (_dateReceivedDT == DateTime.MinValue)
            {
                cmd.Parameters.Add("@ReceivedDT", SqlDbType.DateTime).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@ReceivedDT", SqlDbType.DateTime).Value = _dateReceivedDT;
            }
            if (_dateActualServedDT == DateTime.MinValue)
            {
                cmd.Parameters.Add("@ActualServedDT", SqlDbType.DateTime).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@ActualServedDT", SqlDbType.DateTime).Value = _dateActualServedDT;
            }
            if (_transferDT == DateTime.MinValue)
            {
                cmd.Parameters.Add("@TransferDT", SqlDbType.DateTime).Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters.Add("@TransferDT", SqlDbType.DateTime).Value = _transferDT;
            }
            cmd.Parameters.Add("@TotalOrderAmt", SqlDbType.Money).Value = _totalOrderAmt;
            cmd.Parameters.Add("@Status", SqlDbType.VarChar, 50).Value = _status;
            cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
            cmd.Parameters.Add("@RefTransactionID", SqlDbType.Int).Value = _refTransactionID;
            cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int) _shopID;
            // The scalar result is the saved order's ID. For a replacement order it becomes the
            // new ID that the detail lines below are saved under.
            var returnValue = cmd.ExecuteScalar();
            if (returnValue != null)
            {
                // A DBNull result leaves _orderID unchanged. Parsing the text accepts an int or a
                // whole-number decimal alike, since both print without a decimal point.
                if (returnValue != DBNull.Value)
                {
                    _orderID = int.Parse(returnValue.ToString());
                }
            }
            else
            {
                // The transaction is rolled back here before the exception reaches Save, which
                // then skips its own Rollback because the transaction is already complete.
                tran.Rollback();
                throw new CPOSException("Problems saving this Preorder");
            }

            // The replacement gets the old order's lines plus the unsaved new ones, merged by
            // MenuItemID. Example: old lines item 5 x2 and item 7 x1, plus new lines item 5 x1 and
            // item 9 x3, give item 5 x3, item 7 x1 and item 9 x3, each saved under the new
            // _orderID.
            if (canceledPreOrder)
            {
                List<COrderDet> hldList = new List<COrderDet>();
                foreach (COrderDet det in COrder.GetOrderDet(previousOrderID))
                {
                    MergeOrderCollection(hldList, det);
                }

                foreach (COrderDet det in _colOrderDet)
                {
                    if (det.OrderDetID == 0)
                        MergeOrderCollection(hldList, det);
                }

                // Merged lines whose quantity is 0 or less are dropped rather than saved.
                foreach (COrderDet det in hldList)
                {
                    if (det.MenuItemQty > 0)
                    {
                        det.OrderID = _orderID;
                        det.Save(conn, tran);
                    }

                }
            }
            else
            {
                //check if we have products and save them                
                foreach (COrderDet det in _colOrderDet)
                {
                    // Lines that already have an OrderDetID are left alone, while new lines are
                    // saved whatever their quantity.
                    if (det.OrderDetID == 0)
                    {
                        det.OrderID = _orderID;
                        det.Save(conn, tran);
                    }
                }
            }
        }

        /// <summary>
        /// The shop number is passed as the procedure's @ShopID parameter.
        /// </summary>
        public static void MarkPrintedOrders(CShop.enShops shopID)
        {
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spMarkPrintedOrders";
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int) shopID;
                // Runs on the shared connection with no transaction. The affected-row count that
                // ExecuteNonQuery returns is discarded.
                cmd.ExecuteNonQuery();
            }
        }

        public static void SetTransferDate(int inOrderID)
        {
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the order ID is sent, so the stored date is whatever spSetOrderTransferDT
                // chooses.
                cmd.CommandText = "spSetOrderTransferDT";
                cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = inOrderID;
                cmd.ExecuteNonQuery();
            }
        }

        public static List<COrderDet> GetOrderDet(int inOrderID)
        {
            // Each line read here is marked PreOrdered and keeps its database OrderDetID.
            // SaveTransaction's non-cancel branch relies on that ID to skip lines that are already
            // stored.
            List<COrderDet> colOrderDets = new List<COrderDet>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spGetOrderDetByOrderID]";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = inOrderID;
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            COrderDet ent = new COrderDet();
                            ent.OrderID = (int)reader["OrderID"];
                            ent.OrderDetID = (int)reader["OrderDetID"];
                            ent.OrderDetCode = reader["OrderDetCode"].ToString();
                            ent.PreOrdered = true;
                            ent.MenuItemID = (int)reader["MenuItemID"];
                            ent.MenuItemDesc = reader["ItemDescription"].ToString();
                            ent.MenuItemQty = (int)reader["MenuItemQty"];
                            ent.MenuItemAmt = (decimal)reader["MenuItemAmt"];
                            ent.AccountFeeAmt = (decimal)reader["ACFeeAmt"];
                            ent.MenuItemCost = (decimal)reader["MenuItemCost"];
                            colOrderDets.Add(ent);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }

            return colOrderDets;
        }

        public static List<COrderDet> GetOrderDetForWEB(int inOrderID)
        {
            // Same reader loop as GetOrderDet, but against the web procedure. It also fills
            // SubTotalAmt and WebOrderDetID and leaves MenuItemCost unset.
            List<COrderDet> colOrderDets = new List<COrderDet>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spGetOrderDetByOrderIDForWEB]";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = inOrderID;
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            COrderDet ent = new COrderDet();
                            ent.OrderID = (int)reader["OrderID"];
                            ent.OrderDetID = (int)reader["OrderDetID"];
                            ent.OrderDetCode = reader["OrderDetCode"].ToString();
                            ent.PreOrdered = true;
                            ent.MenuItemID = (int)reader["MenuItemID"];
                            ent.MenuItemDesc = reader["ItemDescription"].ToString();
                            ent.MenuItemQty = (int)reader["MenuItemQty"];
                            ent.MenuItemAmt = (decimal)reader["MenuItemAmt"];
                            ent.SubTotalAmt = (decimal)reader["SubTotalAmt"];
                            ent.AccountFeeAmt = (decimal)reader["ACFeeAmt"];
                            ent.WebOrderDetID = (int)reader["WebOrderDetID"];
                            colOrderDets.Add(ent);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }
            }

            return colOrderDets;
        }

        public static List<COrderDet> LoadCollectionOrderDetails(int orderID)
        {
            List<COrderDet> colOrderDets = new List<COrderDet>();
            using (SqlCommand cmd = new SqlCommand())
            {
                // Same row mapping as GetOrderDet. An ID of 0 or less returns an empty list with
                // no query, which is what Load and the conversion methods get for an unsaved
                // order.
                if (orderID > 0)
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandText = "[spGetOrderDetByOrderID]";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = orderID;
                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            COrderDet ent = new COrderDet();
                            ent.OrderID = (int)reader["OrderID"];
                            ent.OrderDetID = (int)reader["OrderDetID"];
                            ent.OrderDetCode = reader["OrderDetCode"].ToString();
                            ent.PreOrdered = true;
                            ent.MenuItemID = (int)reader["MenuItemID"];
                            ent.MenuItemDesc = reader["ItemDescription"].ToString();
                            ent.MenuItemQty = (int)reader["MenuItemQty"];
                            ent.MenuItemAmt = (decimal)reader["MenuItemAmt"];
                            ent.AccountFeeAmt = (decimal)reader["ACFeeAmt"];
                            ent.MenuItemCost = (decimal)reader["MenuItemCost"];
                            colOrderDets.Add(ent);
                        }
                    }
                    reader.Close();
                }
            }
            return colOrderDets;
        }

        public List<COrderDet> LoadGroupedOrderDetails(int inOrderID)
        {
            List<COrderDet> colOrderDets = new List<COrderDet>();
            using (SqlCommand cmd = new SqlCommand())
            {
                if (OrderID > 0)
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandText = "[spGetGroupedOrderDetByOrderID]";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = inOrderID;
                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Only OrderID, MenuItemID, description, quantity and SubTotalAmt are
                            // filled from each grouped row; OrderDetID stays at its default.
                            COrderDet ent = new COrderDet();
                            ent.OrderID = (int)reader["OrderID"];
                            ent.MenuItemID = (int)reader["MenuItemID"];
                            ent.MenuItemDesc = reader["ItemDescription"].ToString();
                            ent.MenuItemQty = (int)reader["MenuItemQty"];
                            ent.SubTotalAmt = (decimal)reader["SubTotalAmt"];
                            colOrderDets.Add(ent);
                        }
                    }
                    reader.Close();
                }
            }
            return colOrderDets;
        }

        public void MergeOrderCollection(List<COrderDet> hldList, COrderDet det)
        {
            // Adds det's quantity to the first entry in hldList with the same MenuItemID,
            // otherwise appends a new COrderDet constructed from det. Other fields of a matched
            // entry keep their values. Each call is one linear pass over hldList.
            bool found = false;

            foreach (COrderDet t in hldList)
            {
                if (t.MenuItemID == det.MenuItemID)
                {
                    // checked makes a sum past int.MaxValue throw OverflowException instead of
                    // wrapping to a negative quantity. Inside SaveTransaction, that exception ends
                    // in Save's rollback and a false result.
                    t.MenuItemQty = checked(t.MenuItemQty + det.MenuItemQty);
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                hldList.Add(new COrderDet(det));
            }
        }

        public int ConvertToTransaction()
        {
            // Details are re-read from the database, so unsaved lines in ColOrderDet are not
            // included. With no stored lines nothing is created and 0 is returned; otherwise the
            // new transaction's ID is returned after tmpTran.Save.
            List<COrderDet> colOrderDet = COrder.LoadCollectionOrderDetails(_orderID);
            int newTransID = 0;
            if (colOrderDet.Count > 0)
            {
                CTransaction tmpTran = new CTransaction(CTransaction.EnTransactionType.AccountOrder, _studentID, _accountID, _mealPeriodID, _orderID, _shopID);
                foreach (COrderDet det in colOrderDet)
                {
                    tmpTran.AddTransactionDetail(det.OrderDetID, det.MenuItemID, det.MenuItemQty,
                              det.MenuItemAmt, det.AccountFeeAmt, det.MenuItemCost, false);

                }
                tmpTran.Save(false);
                newTransID = tmpTran.TransactionId;
            }
            return newTransID;
        }
        /// <summary>
        /// Static method called during automatic EOD
        /// </summary>
        /// <param name="order"></param>
        private static void SaveTransactions(COrder order)
        {
            // Same conversion as ConvertToTransaction, but for an order passed in, and the new
            // transaction ID is discarded. Orders with no stored lines are skipped.
            List<COrderDet> colOrderDets = COrder.LoadCollectionOrderDetails(order.OrderID);
            if (colOrderDets.Count > 0)
            {
                CTransaction tmpTran = new CTransaction(CTransaction.EnTransactionType.AccountOrder, 
                                             order.StudentID, order.AccountID, order.MealPeriodID, 
                                             order.OrderID, order.ShopID);
                foreach (COrderDet det in colOrderDets)
                {
                    tmpTran.AddTransactionDetail(det.OrderDetID, det.MenuItemID, det.MenuItemQty,
                        det.MenuItemAmt, det.AccountFeeAmt, det.MenuItemCost, false);
                }

                tmpTran.Save(false);
            }
        }

        /// <summary>
        /// Guards ConvertOrdersIntoTransactions against re-entry. Application.DoEvents inside its
        /// loop can dispatch UI events that call it again, and such a nested call returns at once.
        /// </summary>
        private static bool _runningEOD;
        public static void ConvertOrdersIntoTransactions()
        {
            if (_runningEOD)
                return;
            _runningEOD = true;
            try
            {
                foreach (var shop in CShop.colShopList())
                {
                    // Only the canteen and the school shop can qualify, each behind its own
                    // automatic end-of-day setting. Every other shop in the list is skipped.
                    if (((shop.ShopID == CShop.enShops.Canteen && CPOSConfig.EnableAutoEODCanteen) ||
                                (shop.ShopID == CShop.enShops.SchoolShop && CPOSConfig.EnableAutoEODSchoolShop)))
                    {
                        // Each order with a serve date up to now is converted in turn, each
                        // through its own CTransaction.Save call.
                        List<COrder> colOrders = LoadCollectionOfUpToTodayOrders(shop.ShopID);
                        foreach (var order in colOrders)
                        {
                            SaveTransactions(order);
                            // Lets the UI process pending messages between orders; those messages
                            // are what _runningEOD guards against re-entering this method.
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any order is logged and ends the whole run. Orders converted
                // before it stay converted.
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                // Resetting in finally lets a later run start even after a failure.
                _runningEOD = false;
            }
        }

        public void Dispose()
        {
            // After disposal, ColOrderDet returns null until Load or the setter assigns a new
            // list.
            _colOrderDet.Clear();
            _colOrderDet = null;
        }
    }
}
