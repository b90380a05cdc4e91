/*
 * Models one point-of-sale transaction, a header plus its line details, and reads and writes it in
 * SQL Server through stored procedures and a few inline queries. A new sale is built with a
 * constructor, given lines with AddTransactionDetail and written by Save. Save runs
 * SaveTransaction, which stores the header, takes the returned id and saves each detail under that
 * id, all inside one SQL transaction. The private _isDirty flag links these steps: adding a line
 * or calling MarkTransactionDirty sets it, it makes TransactionAmt sum the detail subtotals, and
 * Save writes nothing while it is clear. Load and the static loaders map result rows back into
 * instances, and the list loaders log the errors they catch and return whatever they gathered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

using CMealPeriod = OBVIVAN.Classes.CMealPeriod;
using CPaymentType = OBVIVAN.Classes.CPaymentType;
using CSession = OBVIVAN.Classes.CSession;

namespace OBVIVAN
{
    /// <summary>
    /// Constructors differ in which fields they fill. Those that chain to the parameterless one
    /// start from its defaults: the configured shop, a cash sale, account payment and ServeDT set
    /// to now. The others leave every property they do not assign at its type default.
    /// </summary>
    public class CTransaction
    {
        public enum EnTransactionType
        {
            AccountAdjustment = 1, //AC ADJUST
            CashSale = 2,          //CASH SALE
            AccountOrder = 4,      //AC ORDER
            AccountSale = 7,       //AC SALE
            CashStudent = 8,       //CASH STUDENT (DO NOT USE)
            AccountClose = 9,      //AC CLOSE
            Wastage = 10,          //WASTAGE
            AccountTranFee = 11,   //AC TRAN FEE
            CashOrder = 12,        //CASH ORDER
            ShoppingCartOrder = 13, //SHOPPING CART ORDER,
            AccountKeepingFee = 14, // ACC KEEP
            CardFee = 15,  // CARD FEE
            CreditTopup = 16,  // CREDIT TOPUP
        }

        private string _transactionTypeName;

        /// <summary>
        /// Cached total of the transaction. It is returned as is while _isDirty is false, and it is
        /// rebuilt from the detail subtotals on each read of TransactionAmt once _isDirty is true.
        /// </summary>
        private decimal _transactionAmt;
        /// <summary>
        /// Set by AddTransactionDetail and MarkTransactionDirty, and cleared only by a successful
        /// Load. Save refuses to write while it is false, and TransactionAmt recomputes from the
        /// details while it is true.
        /// </summary>
        private bool _isDirty;

        /// <summary>
        /// Details added through AddTransactionDetail. SaveTransaction stamps each one with the
        /// header's TransactionId after the header is written and saves it in the same SQL
        /// transaction. Load and the static loaders never fill this list.
        /// </summary>
        private List<CTransactionDet> colTransactionDet = new List<CTransactionDet>();

        #region constructors
        /// <summary>
        /// Sets the defaults that every chaining constructor starts from. ShopID is read from
        /// CPOSConfig at construction time, so each new instance takes the machine's shop unless a
        /// later assignment replaces it.
        /// </summary>
        public CTransaction()
        {
            ShopID = CPOSConfig.ShopID;       // Default to the shopId of this machine.
            TransactionTypeId = EnTransactionType.CashSale;      // Default To Cash Sale
            MealPeriodID = CMealPeriod.enMealPeriod.MealPeriod4; // AllDay
            _transactionAmt = 0;
            // Both start at zero, so SaveTransaction sends 0 for @TenderedAmt and @ChangeAmt when
            // nothing else sets them.
            TenderedAmt = decimal.Zero;
            ChangeAmt = decimal.Zero;
            // DateTime.MinValue marks a date not yet known; Load and the loaders replace both with
            // stored values. For an unsaved transaction, TransactionDateString shows 01/01/01
            // 00:00.
            TransactionDate = DateTime.MinValue;
            TransferDate = DateTime.MinValue;
            // ServeDT is the only date sent to the database by SaveTransaction, so a new
            // transaction is recorded as served at construction time unless a constructor passes
            // another time.
            ServeDT = DateTime.Now;
            // Sent as @CashOrderStatus on every save unless a constructor or a caller replaces it.
            CashOrderStatus = "N/A";
            // Payment defaults to Account; the session constructors overwrite it with their
            // inPaymentType argument.
            PaymentType = CPaymentType.PaymentType.Account;
        }

        /// <summary>
        /// Chains to the defaults, then fills the fields through Load. The constructor does not
        /// pass on Load's boolean result. After a missing row the instance holds the defaults plus
        /// the requested TransactionId, and fields Load assigned before a failure keep their new
        /// values.
        /// </summary>
        public CTransaction(int inTransactionId)
            : this()
        {
            TransactionId = inTransactionId;
            Load(TransactionId);
        }

        #endregion

        /// <summary>
        /// Like the other overloads, this one sets ShopID from inShopId.
        /// </summary>
        public CTransaction(CTransaction.EnTransactionType aTransactionTypeId, int aStudentId, int aAccountId, CMealPeriod.enMealPeriod aMealPeriodId, int aOrderId, decimal aTransactionAmt, CShop.enShops inShopId)
            : this()
        {
            // Overrides the machine shop set by the chained constructor; the remaining fields
            // overwrite the other defaults in the same way.
            ShopID = inShopId;
            TransactionTypeId = aTransactionTypeId;
            StudentID = aStudentId;
            AccountID = aAccountId;
            MealPeriodID = aMealPeriodId;
            OrderID = aOrderId;
            // The amount goes straight into the field, so it reads back unchanged until a detail
            // is added or the transaction is marked dirty. From then on TransactionAmt returns the
            // detail sum instead. Example: built with 10.00, then given one detail whose
            // SubTotalAmt is 4.00, it reads 4.00.
            _transactionAmt = aTransactionAmt;
        }

        public CTransaction(CTransaction.EnTransactionType aTransactionTypeId, int aStudentId, int aAccountId, CMealPeriod.enMealPeriod aMealPeriodId, int aOrderId, CShop.enShops inShopId)
            : this()
        {
            // Same as the amount overload, but the amount stays 0. TransactionAmt reads 0 until
            // details are added and then returns their sum.
            ShopID = inShopId;
            TransactionTypeId = aTransactionTypeId;
            StudentID = aStudentId;
            AccountID = aAccountId;
            MealPeriodID = aMealPeriodId;
            OrderID = aOrderId;
        }

        /// <summary>
        /// Takes the student, meal period, cash amounts and reference from the session.
        /// TransactionDate keeps its MinValue default, and ServeDT keeps the construction time.
        /// </summary>
        public CTransaction(CTransaction.EnTransactionType aTransactionTypeId, CSession session, int aOrderId, CShop.enShops inShopId, CPaymentType.PaymentType inPaymentType)
            : this()
        {
            ShopID = inShopId;
            TransactionTypeId = aTransactionTypeId;
            // A session without a student produces a transaction whose StudentID and AccountID
            // stay 0 and are saved that way.
            if (session.Student != null)
            {
                StudentID = session.StudentId;
                AccountID = session.Student.AccountID;
            }
            MealPeriodID = session.MealPeriodId;
            TenderedAmt = session.TenderedAmt;
            ChangeAmt = session.ChangeAmt;
            OrderID = aOrderId;
            PaymentType = inPaymentType;
            TransactionRef = session.TransactionRef;
        }

        /// <summary>
        /// Like the previous session overload, but the caller supplies the serve time and the cash
        /// order status, and there is no order id, so OrderID stays 0.
        /// </summary>
        public CTransaction(CTransaction.EnTransactionType aTransactionTypeId, CSession session, DateTime inServeDt, CShop.enShops inShopId, string inCashOrderStatus,CPaymentType.PaymentType inPaymentType)
            : this()
        {
            ShopID = inShopId;
            TransactionTypeId = aTransactionTypeId;
            MealPeriodID = session.MealPeriodId;
            TenderedAmt = session.TenderedAmt;
            ChangeAmt = session.ChangeAmt;
            ServeDT = inServeDt;
            CashOrderStatus = inCashOrderStatus;
            PaymentType = inPaymentType;
            TransactionRef = session.TransactionRef;
            // The student check comes last here but has the same effect: both ids stay 0 when the
            // session has no student.
            if (session.Student != null)
            {
                StudentID = session.StudentId;
                AccountID = session.Student.AccountID;
            }
        }

        /// <summary>
        /// Create a Simple Transaction Object
        /// </summary>
        public CTransaction(EnTransactionType transactionTypeId, int studentId, int accountId, CMealPeriod.enMealPeriod mealPeriodId, int orderId,
                            decimal tenderAmt, decimal changeAmt, DateTime serveDT, CShop.enShops shopId, string cashOrderStatus,CPaymentType.PaymentType paymentType, string transactionRef, int refTransactionID)
        {
            // Does not chain to the parameterless constructor, so every value that matters is
            // passed in. TransactionDate and TransferDate stay at default(DateTime), which equals
            // DateTime.MinValue, and the amount is 0 until details are added.
            TransactionTypeId = transactionTypeId;
            StudentID = studentId;
            AccountID = accountId;
            // Goes through the MealPeriodIDInt setter, which maps 1, 2 and 3 to their periods and
            // any other number to MealPeriod4.
            MealPeriodIDInt = (int) mealPeriodId;
            OrderID = orderId;
            TenderedAmt = tenderAmt;
            ChangeAmt = changeAmt;
            ServeDT = serveDT;
            ShopID = shopId;
            CashOrderStatus = cashOrderStatus;
            PaymentType = paymentType;
            TransactionRef = transactionRef;
            // A positive RefTransactionID makes SaveTransaction send @RefTransactionID; a value of
            // 0 leaves that parameter out.
            RefTransactionID = refTransactionID;
        }


        /// <summary>
        /// Original Constructor
        /// </summary>
        protected CTransaction(int aTransactionID, int aTransactionTypeID, string aTransactionTypeDesc, int aStudentID, string aStudentName, int aAccountID,
                               int aSystemUserID, string aUserName, int aMealPeriodID, string aMealPeriodName, string aClassCode, int aOrderID, int aRefTransactionID,
                               Decimal aTransactionAmt, Decimal aTenderedAmt, Decimal aChangeAmt, DateTime aTransactionDT, DateTime aTransferDT, CShop.enShops inShopID,
                               int aWebOrderID)
        {
            // Used by the list loaders to build rows for display. It does not chain to the
            // defaults, so PaymentType, ServeDT and CashOrderStatus stay at their type defaults;
            // only the overload that takes inPaymentType sets the payment.
            ShopID = inShopID;
            TransactionId = aTransactionID;
            TransactionTypeId = (EnTransactionType)aTransactionTypeID;
            _transactionTypeName = aTransactionTypeDesc;
            StudentID = aStudentID;
            StudentName = aStudentName;
            AccountID = aAccountID;
            // A direct cast with no 1-to-4 mapping, unlike Load, which routes the same column
            // through MealPeriodIDInt. An unexpected id keeps its raw value here.
            MealPeriodID = (CMealPeriod.enMealPeriod) aMealPeriodID;
            ClassCode = aClassCode;
            MealPeriodName = aMealPeriodName;
            OrderID = aOrderID;
            RefTransactionID = aRefTransactionID;
            _transactionAmt = aTransactionAmt;
            TenderedAmt = aTenderedAmt;
            ChangeAmt = aChangeAmt;
            TransactionDate = aTransactionDT;
            TransferDate = aTransferDT;
            WebOrderID = aWebOrderID;
        }

        /// <summary>
        /// Original Constructor - WITH Payment Type
        /// </summary>
        protected CTransaction(int aTransactionID, int aTransactionTypeID, string aTransactionTypeDesc, int aStudentID, string aStudentName, int aAccountID,
                       int aSystemUserID, string aUserName, int aMealPeriodID, string aMealPeriodName, string aClassCode, int aOrderID, int aRefTransactionID,
                       Decimal aTransactionAmt, Decimal aTenderedAmt, Decimal aChangeAmt, DateTime aTransactionDT, DateTime aTransferDT, CShop.enShops inShopID,
                       int aWebOrderID, CPaymentType.PaymentType inPaymentType)
        {
            // Identical to the previous protected constructor apart from PaymentType, which
            // LoadCollectionOfLast and LoadCollectionOfOne parse from the PaymentType column.
            ShopID = inShopID;
            TransactionId = aTransactionID;
            TransactionTypeId = (EnTransactionType)aTransactionTypeID;
            _transactionTypeName = aTransactionTypeDesc;
            StudentID = aStudentID;
            StudentName = aStudentName;
            AccountID = aAccountID;
            MealPeriodID = (CMealPeriod.enMealPeriod)aMealPeriodID;
            ClassCode = aClassCode;
            MealPeriodName = aMealPeriodName;
            OrderID = aOrderID;
            RefTransactionID = aRefTransactionID;
            _transactionAmt = aTransactionAmt;
            TenderedAmt = aTenderedAmt;
            ChangeAmt = aChangeAmt;
            TransactionDate = aTransactionDT;
            TransferDate = aTransferDT;
            WebOrderID = aWebOrderID;
            PaymentType = inPaymentType;
        }

        /// <summary>
        /// Inner constructor - to be used for instances where wanting to store one transaction into
        /// one variable
        /// </summary>
        public CTransaction(EnTransactionType transactionTypeId, int studentId, int accountId, CMealPeriod.enMealPeriod mealPeriodId, int orderId, decimal tenderAmt, decimal changeAmt, CShop.enShops shopId, string cashOrderStatus,CPaymentType.PaymentType paymentType, string transactionRef, int refTransactionID)
        {
            // Fills the same fields as the simple constructor but stamps ServeDT with the current
            // time instead of taking it as an argument.
            TransactionTypeId = transactionTypeId;
            StudentID = studentId;
            AccountID = accountId;
            MealPeriodIDInt = (int) mealPeriodId;
            OrderID = orderId;
            TenderedAmt = tenderAmt;
            ChangeAmt = changeAmt;
            ServeDT = DateTime.Now;
            ShopID = shopId;
            CashOrderStatus = cashOrderStatus;
            PaymentType = paymentType;
            TransactionRef = transactionRef;
            RefTransactionID = refTransactionID;
        }

        // Properties
        public CShop.enShops ShopID { get; set; }
        /// <summary>
        /// Gets the ID number of the Transaction.
        /// </summary>
        public int TransactionId { get; set; }

        /// <summary>Gets TransactionTypeId</summary>
        public EnTransactionType TransactionTypeId { get; set; }
        /// <summary>
        /// Built from TransactionTypeId on each read. The texts mostly follow the enum comments,
        /// except that CreditTopup is shown as CR TOPUP.
        /// </summary>
        public string TransactionTypeName
        {
            get
            {
                string returnVal = "";
                switch (TransactionTypeId)
                {
                    case EnTransactionType.AccountAdjustment:
                        returnVal = "AC ADJUST";
                        break;                    
                    case EnTransactionType.CashSale:
                        returnVal = "CASH SALE";
                        break;
                    case EnTransactionType.AccountOrder:
                        returnVal = "AC ORDER";
                        break;
                    case EnTransactionType.AccountSale:
                        returnVal = "AC SALE";
                        break;
                    case EnTransactionType.CashStudent://This transaction should not be used;
                        returnVal = "CASH STUDENT";
                        break;
                    case EnTransactionType.AccountClose:
                        returnVal = "AC CLOSE";
                        break;
                    case EnTransactionType.Wastage:
                        returnVal = "WASTAGE";
                        break;
                    case EnTransactionType.AccountTranFee:
                        returnVal = "AC TRAN FEE";
                        break;
                    case EnTransactionType.CashOrder:
                        returnVal = "CASH ORDER";
                        break;
                    case EnTransactionType.ShoppingCartOrder:
                        returnVal = "SHOPPING CART ORDER";
                        break;
                    case EnTransactionType.AccountKeepingFee:
                        returnVal = "ACC KEEP";
                        break;
                    case EnTransactionType.CardFee:
                        returnVal = "CARD FEE";
                        break;
                    case EnTransactionType.CreditTopup:
                        returnVal = "CR TOPUP";
                        break;
                    default:
                        // An id with no member falls through to here. Formatting an undefined enum
                        // value prints its number, so type 5 becomes OTHER(5).
                        returnVal = string.Format("OTHER({0})", TransactionTypeId);
                        break;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// Used to call save the next time Save is called.
        /// </summary>
        public void MarkTransactionDirty()
        {
            // Besides letting Save run, this makes TransactionAmt recompute from the details. A
            // transaction given 5.00 in its constructor and then marked dirty with no details
            // reads 0.
            _isDirty = true;
        }


        /// <summary>
        /// Returns the ID of the ReferenceTransaction.(This is used for storing the ID of the transaction being reversed. 
        /// It is used in rerepair transactions.)
        /// </summary>
        private int RefTransactionID { get; set; }

        public int StudentID { get; set; }
        public int OrderID { get; set; }
        public int WebOrderID{ get; set; }

        /// <summary>
        /// Gets the ID of the account for the Transaction.
        /// </summary>
        public int AccountID { get; set; }

        /// <summary>
        /// Right-aligns the amount in ten characters with two decimals and the current culture's
        /// currency symbol; makeTransactionLogString trims off the padding.
        /// </summary>
        public string TransactionAmtString
        {
            get
            {
                return String.Format("{0,10:C2}", TransactionAmt);
            }
        }
        public decimal TransactionAmt
        {
            get
            {
                // While the instance is dirty, the total is rebuilt from scratch on every read and
                // replaces whatever the field held. With details of 2.50 and 3.00 it returns 5.50.
                if (_isDirty)
                {
                    _transactionAmt = 0;
                    foreach (CTransactionDet de in colTransactionDet)
                    {
                        _transactionAmt += de.SubTotalAmt;
                    }
                }
                return _transactionAmt;
            }
            // A value set while the instance is dirty is replaced by the next read.
            // SearchTransactions sets it on a fresh instance that is not dirty, so there the value
            // read back is the one that was set.
            set { _transactionAmt = value; }
        }

        public CMealPeriod.enMealPeriod MealPeriodID { get; set; }

        /// <summary>
        /// Integer form of the meal period, used for the save parameter, the log summary and Load.
        /// The getter returns 4 for any enum value outside the four periods.
        /// </summary>
        private int MealPeriodIDInt
        {
            get
            {
                int intValue = 4;
                switch (MealPeriodID)
                {
                    case CMealPeriod.enMealPeriod.MealPeriod1:
                        intValue = 1;
                        break;
                    case CMealPeriod.enMealPeriod.MealPeriod2:
                        intValue = 2;
                        break;
                    case CMealPeriod.enMealPeriod.MealPeriod3:
                        intValue = 3;
                        break;
                    case CMealPeriod.enMealPeriod.MealPeriod4:
                        intValue = 4;
                        break;
                    default:
                        break;
                }
                return intValue;
            }
            set
            {
                // Assigns only when the current enum's integer differs from value. 1, 2 and 3
                // select their periods, and every other number, such as 0 or 9, selects
                // MealPeriod4.
                if ((int) MealPeriodID != value)
                {
                    if (value == 1)
                    {
                        MealPeriodID = CMealPeriod.enMealPeriod.MealPeriod1;
                    }
                    else if (value == 2)
                    {
                        MealPeriodID = CMealPeriod.enMealPeriod.MealPeriod2;
                    }
                    else if (value == 3)
                    {
                        MealPeriodID = CMealPeriod.enMealPeriod.MealPeriod3;
                    }
                    else 
                    {
                        MealPeriodID = CMealPeriod.enMealPeriod.MealPeriod4;
                    }
                }
            }
        }
        /// <summary>
        /// Filled only by SearchTransactions, from the OrderStatus column, for web order and
        /// student name searches.
        /// </summary>
        public string OrderStatus { get; set;}
        public string MealPeriodName { get; set; }
        public string CashOrderStatus { get; set; }

        public string StudentName { get; set; }

        public string ClassCode { get; set; }

        public string TransactionDateString 
        { 
            get
            {
                // Day first, two-digit year, 24-hour clock, so a time of 2:05 in the afternoon
                // appears as 14:05 after the date.
                return TransactionDate.ToString("dd/MM/yy HH:mm");
                
            } 
        }

        public string TransactionTimeString
        {
            get
            {
                return TransactionDate.ToString("HH:mm");
            }
        }

        public DateTime TransactionDate { get; set; }

        public DateTime TransferDate { get; set; }

        public decimal TenderedAmt { get; set; }

        public decimal ChangeAmt { get; set; }

        public DateTime ServeDT { get; set; }

        public CPaymentType.PaymentType PaymentType { get; set; }
        public string TransactionRef { get; set;}

        /// <summary>
        /// Reads one row through spGetTransactionByID into this instance. It returns true only when
        /// a row was read and fully mapped. Any exception, including PaymentType text that is not a
        /// member, is logged and yields false, and fields assigned before the failure keep their
        /// new values.
        /// </summary>
        public bool Load(int inTransactionId)
        {
            bool successful = false;
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    // CloseConnection ties closing the shared connection to disposing the reader,
                    // so the connection is closed when the inner using block ends.
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "[spGetTransactionByID]";
                    command.Parameters.Add("@TransactionID", SqlDbType.Int).Value = inTransactionId;
                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        // Only the first row is used; any further rows are ignored.
                        if (reader.HasRows && reader.Read())
                        {
                            TransactionId = CReaderUtil.GetReaderInt(reader, "TransactionID");
                            TransactionTypeId = (EnTransactionType) CReaderUtil.GetReaderInt(reader, "TransactionTypeID");
                            _transactionTypeName = CReaderUtil.GetReaderString(reader, "TransactionTypeDesc");
                            StudentID = CReaderUtil.GetReaderInt(reader, "StudentID");
                            StudentName = CReaderUtil.GetReaderString(reader, "Student Name");
                            AccountID = CReaderUtil.GetReaderInt(reader, "AccountID");
                            // Goes through the mapping setter, so a stored id outside 1 to 3 loads
                            // as MealPeriod4.
                            MealPeriodIDInt = CReaderUtil.GetReaderInt(reader, "MealPeriodID");
                            MealPeriodName = CReaderUtil.GetReaderString(reader, "MealPeriodName");
                            ClassCode = CReaderUtil.GetReaderString(reader, "ClassCode");
                            OrderID = CReaderUtil.GetReaderInt(reader, "OrderID");
                            RefTransactionID = CReaderUtil.GetReaderInt(reader, "RefTransactionID");
                            TransactionDate = CReaderUtil.GetReaderDateTime(reader, "TransactionDT");
                            TransferDate = CReaderUtil.GetReaderDateTime(reader, "TransferDT");
                            // Enum.Parse needs the column text to be a PaymentType member name or
                            // number. Anything else throws, and Load then returns false.
                            PaymentType = (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), CReaderUtil.GetReaderString(reader, "PaymentType"));
                            TenderedAmt = CReaderUtil.GetReaderDecimal(reader, "TenderedAmt");
                            // The stored total goes straight into the field, and _isDirty is
                            // cleared below. TransactionAmt therefore returns this value instead
                            // of summing the empty detail list.
                            _transactionAmt = CReaderUtil.GetReaderDecimal(reader, "TransactionAmt");
                            ChangeAmt = CReaderUtil.GetReaderDecimal(reader, "ChangeAmt");
                            ShopID = (CShop.enShops) CReaderUtil.GetReaderInt(reader, "ShopID");
                            CashOrderStatus = CReaderUtil.GetReaderString(reader, "CashOrderStatus");
                            TransactionRef = CReaderUtil.GetReaderString(reader, "TransactionRef");
                            // Clearing the flag also means Save will not write this instance again
                            // unless details are added or it is marked dirty.
                            _isDirty = false;
                            successful = true;
                        }
                    }
                }               
            }
            catch (Exception e)
            {
                CLogger.AddErrorLog("Error in Load.", e);
            }
            return successful;
        }

        /// <summary>
        /// LoadCollectionOfLast
        /// </summary>
        public static List<CTransaction> LoadCollectionOfLast(int lastHowMany, bool showAll, DateTime inFromDT, DateTime inToDT, int inStudentID)
        {
            // Passes lastHowMany as @X and maps each returned row into an instance. Optional
            // filters are sent only when given: a date equal to DateTime.MinValue, or a student id
            // of 0 or less, leaves that parameter out.
            List<CTransaction> transactions = new List<CTransaction>();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    
                    // showAll picks the procedure without a POS filter. Otherwise this machine's
                    // name is sent as @POSID, the same value SaveTransaction records.
                    if (showAll)
                    {
                        command.CommandText = "spGetTopXTransactions";
                        command.Parameters.Add("@X", SqlDbType.Int).Value = lastHowMany;
                        command.Parameters.Add("@GetOrders", SqlDbType.Bit).Value = 1;
                        // A DateTime.MinValue bound counts as absent, so passing MinValue for both
                        // dates sends neither date parameter.
                        if (inFromDT > DateTime.MinValue)
                        {
                            command.Parameters.Add("@FromDT", SqlDbType.DateTime).Value = inFromDT;
                        }
                        if (inToDT > DateTime.MinValue)
                        {
                            command.Parameters.Add("@ToDT", SqlDbType.DateTime).Value = inToDT;
                        }
                        if (inStudentID > 0)
                        {
                            command.Parameters.Add("@StudentID", SqlDbType.Int).Value = inStudentID;
                        }                        
                    }
                    else
                    {
                        command.CommandText = "spGetTopXTransactionsByPOSID";
                        command.Parameters.Add("@X", SqlDbType.Int).Value = lastHowMany;
                        command.Parameters.Add("@GetOrders", SqlDbType.Bit).Value = 1;
                        command.Parameters.Add("@POSID", SqlDbType.VarChar, 50).Value = Environment.MachineName;
                        if (inFromDT > DateTime.MinValue)
                        {
                            command.Parameters.Add("@FromDT", SqlDbType.DateTime).Value = inFromDT;
                        }
                        if (inToDT > DateTime.MinValue)
                        {
                            command.Parameters.Add("@ToDT", SqlDbType.DateTime).Value = inToDT;
                        }
                        if (inStudentID > 0)
                        {
                            command.Parameters.Add("@StudentID", SqlDbType.Int).Value = inStudentID;
                        }
                    }
                    // The reader is not in a using block. It is closed at the end, and because of
                    // CloseConnection that also closes the connection.
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Rows use the protected constructor that takes a payment type.
                            // WebOrderID is passed as 0, while the other values are read from the
                            // row by column name.
                            CTransaction trans = new CTransaction(CReaderUtil.GetReaderInt(reader, "TransactionID"),
                                                                  CReaderUtil.GetReaderInt(reader, "TransactionTypeID"),
                                                                  CReaderUtil.GetReaderString(reader, "TransactionTypeDesc"),
                                                                  CReaderUtil.GetReaderInt(reader, "StudentID"),
                                                                  CReaderUtil.GetReaderString(reader, "Student Name"),
                                                                  CReaderUtil.GetReaderInt(reader, "AccountID"),
                                                                  CReaderUtil.GetReaderInt(reader, "SystemUserID"),
                                                                  CReaderUtil.GetReaderString(reader, "UserName"),
                                                                  CReaderUtil.GetReaderInt(reader, "MealPeriodID"),
                                                                  CReaderUtil.GetReaderString(reader, "MealPeriodName"),
                                                                  CReaderUtil.GetReaderString(reader, "ClassCode"),
                                                                  CReaderUtil.GetReaderInt(reader, "OrderID"),
                                                                  CReaderUtil.GetReaderInt(reader, "RefTransactionID"),
                                                                  CReaderUtil.GetReaderDecimal(reader, "TransactionAmt"),
                                                                  CReaderUtil.GetReaderDecimal(reader, "TenderedAmt"),
                                                                  CReaderUtil.GetReaderDecimal(reader, "ChangeAmt"),
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransactionDT"),
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransferDT"),
                                                                  (CShop.enShops) CReaderUtil.GetReaderInt(reader, "ShopID"), 0,
                                                                  (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), CReaderUtil.GetReaderString(reader, "PaymentType")));
                            transactions.Add(trans);
                        }
                    }
                   
                    reader.Close();
                }                
            }
            catch (Exception e)
            {
                // On any error the rows read so far are returned. An error and an empty result
                // therefore both come back as a short or empty list.
                CLogger.AddErrorLog("Error in LoadCollectionOfLast.", e);
            }
            return transactions;
        }
        /// <summary>
        /// Maps the rows of spGetTopXTransactionsByTransactionID exactly as LoadCollectionOfLast
        /// does. No matching row, or an error, gives an empty list.
        /// </summary>
        public static List<CTransaction> LoadCollectionOfOne(int inTransactionId)
        {
            List<CTransaction> transactions = new List<CTransaction>();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    
                    command.CommandText = "spGetTopXTransactionsByTransactionID";
                    command.Parameters.Add("@TransactionID", SqlDbType.Int).Value = inTransactionId;
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CTransaction trans = new CTransaction(CReaderUtil.GetReaderInt(reader, "TransactionID"),
                                                                  CReaderUtil.GetReaderInt(reader, "TransactionTypeID"),
                                                                  CReaderUtil.GetReaderString(reader, "TransactionTypeDesc"),
                                                                  CReaderUtil.GetReaderInt(reader, "StudentID"),
                                                                  CReaderUtil.GetReaderString(reader, "Student Name"),
                                                                  CReaderUtil.GetReaderInt(reader, "AccountID"),
                                                                  CReaderUtil.GetReaderInt(reader, "SystemUserID"),
                                                                  CReaderUtil.GetReaderString(reader, "UserName"),
                                                                  CReaderUtil.GetReaderInt(reader, "MealPeriodID"),
                                                                  CReaderUtil.GetReaderString(reader, "MealPeriodName"),
                                                                  CReaderUtil.GetReaderString(reader, "ClassCode"),
                                                                  CReaderUtil.GetReaderInt(reader, "OrderID"),
                                                                  CReaderUtil.GetReaderInt(reader, "RefTransactionID"),
                                                                  CReaderUtil.GetReaderDecimal(reader, "TransactionAmt"),
                                                                  CReaderUtil.GetReaderDecimal(reader, "TenderedAmt"),
                                                                  CReaderUtil.GetReaderDecimal(reader, "ChangeAmt"),
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransactionDT"),
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransferDT"),
                                                                  (CShop.enShops) CReaderUtil.GetReaderInt(reader, "ShopID"), 0,
                                                                  (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), CReaderUtil.GetReaderString(reader, "PaymentType")));
                            transactions.Add(trans);
                        }
                    }
                   
                    reader.Close();
                }                
            }
            catch (Exception e)
            {
                CLogger.AddErrorLog("Error in LoadCollectionOfLast.", e);
            }
            return transactions;
        }

        /// <summary>
        /// Reads spGetNewTransactionsForWEB through the protected constructor without a payment
        /// type. Names and amounts are not read: text fields are blank, ClassCode is "0", amounts
        /// are 0 and PaymentType is the enum default. Only the ids, type, meal period, dates and
        /// shop carry row data.
        /// </summary>
        public static List<CTransaction> GetNewTransactionsForWeb()
        {
            List<CTransaction> transactions = new List<CTransaction>();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "[spGetNewTransactionsForWEB]";
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CTransaction trans = new CTransaction(CReaderUtil.GetReaderInt(reader, "TransactionID"),
                                                                  CReaderUtil.GetReaderInt(reader, "TransactionTypeID"),
                                                                  "",
                                                                  CReaderUtil.GetReaderInt(reader, "StudentID"),
                                                                  "",
                                                                  CReaderUtil.GetReaderInt(reader, "AccountID"),
                                                                  CReaderUtil.GetReaderInt(reader, "SystemUserID"),
                                                                  "",
                                                                  CReaderUtil.GetReaderInt(reader, "MealPeriodID"),
                                                                  "",
                                                                  "0",
                                                                  CReaderUtil.GetReaderInt(reader, "OrderID"),
                                                                  CReaderUtil.GetReaderInt(reader, "RefTransactionID"),
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransactionDT"),
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransferDT"),
                                                                  (CShop.enShops)CReaderUtil.GetReaderInt(reader, "ShopID"), 0);
                            transactions.Add(trans);
                        }
                    }
                   
                    reader.Close();
                }                
            }
            catch (Exception e)
            {
                CLogger.AddErrorLog("Error in GetNewTransactionsForWEB.", e);
            }
            return transactions;
        }

        /// <summary>
        /// Sends a serve-time window from the start of 1900 up to now for one shop, then builds
        /// each returned row through the id constructor.
        /// </summary>
        public static List<CTransaction> GetCashOrdersForEod(CShop.enShops inShopId)
        {
            List<CTransaction> transactions = new List<CTransaction>();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "[spGetCashOrdersForEOD]";
                    command.Parameters.Add("@FromServeDT", SqlDbType.DateTime).Value = new DateTime(1900, 1, 1);
                    command.Parameters.Add("@ToServeDT", SqlDbType.DateTime).Value = DateTime.Now;
                    command.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int) inShopId;
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Each row costs one more spGetTransactionByID call through Load, so N
                            // rows mean N+1 queries. A row whose Load fails is still added,
                            // holding only its id and the defaults.
                            CTransaction trans = new CTransaction(CReaderUtil.GetReaderInt(reader, "TransactionID"));
                            transactions.Add(trans);
                        }
                    }

                    reader.Close();
                }
            }
            catch (Exception e)
            {
                CLogger.AddErrorLog("Error in GetNewTransactionsForWEB.", e);
            }
            return transactions;
        }

        /// <summary>
        /// Uses the same row mapping as GetNewTransactionsForWeb, reading from
        /// spGetCashTransactionsForWEB; names and amounts come back blank or zero.
        /// </summary>
        public static List<CTransaction> GetCashTransactionsForWeb()
        {
            List<CTransaction> transactions = new List<CTransaction>();

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "[spGetCashTransactionsForWEB]";
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CTransaction trans = new CTransaction(CReaderUtil.GetReaderInt(reader, "TransactionID"),
                                                                  CReaderUtil.GetReaderInt(reader, "TransactionTypeID"),
                                                                  "",
                                                                  CReaderUtil.GetReaderInt(reader, "StudentID"),
                                                                  "",
                                                                  CReaderUtil.GetReaderInt(reader, "AccountID"),
                                                                  CReaderUtil.GetReaderInt(reader, "SystemUserID"),
                                                                  "",
                                                                  CReaderUtil.GetReaderInt(reader, "MealPeriodID"),
                                                                  "",
                                                                  "0",
                                                                  CReaderUtil.GetReaderInt(reader, "OrderID"),
                                                                  CReaderUtil.GetReaderInt(reader, "RefTransactionID"),
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransactionDT"),
                                                                  CReaderUtil.GetReaderDateTime(reader, "TransferDT"),
                                                                  (CShop.enShops)CReaderUtil.GetReaderInt(reader, "ShopID"), 0);
                            transactions.Add(trans);
                        }
                    }

                    reader.Close();
                }
            }
            catch (Exception e)
            {
                CLogger.AddErrorLog("Error in GetCashTransactionsForWEB.", e);
            }
            return transactions;
        }

        /// <summary>
        /// Creates a detail from the item values plus this transaction's AccountID, StudentID and
        /// OrderID as they are at this moment. Those ids must therefore be set before lines are
        /// added; changing them later does not change details already added.
        /// </summary>
        public void AddTransactionDetail(int OrderDetID, int MenuItemID, int MenuItemQty, decimal MenuItemAmt, decimal ACFeeAmt, decimal MenuItemCost, bool bPartOfMeal = false)
        {
            try
            {
                CTransactionDet transDet = new CTransactionDet(AccountID, StudentID, OrderID, OrderDetID, MenuItemID, MenuItemQty, MenuItemAmt, ACFeeAmt, MenuItemCost,
                                                               bPartOfMeal);
                colTransactionDet.Add(transDet);
                // Marking the instance dirty makes Save write, and makes TransactionAmt sum the
                // details, including this one.
                _isDirty = true;
            }
            catch (Exception e)
            {
                // A failure while building the detail is logged and not rethrown, so the line is
                // missing from the transaction and the caller gets no signal.
                CLogger.AddErrorLog("Error in AddTransactionDetail.", e);
            }
        }

        /// <summary>
        /// Builds the one-line summary that is logged when Save writes nothing or fails. It reads
        /// CPOSConfig.CurrentUser, so it needs a current user, just as SaveTransaction does.
        /// </summary>
        private String makeTransactionLogString()
        {
            return String.Format("ERROR Transaction Save, ID({0}), Type({1}), StudentID({2}), AccountID({3}), User({4}), MealPeriodID({5}), OrderID({6}), Ammount({7})",
                        TransactionId,
                        TransactionTypeName,
                        StudentID,
                        AccountID,
                        CPOSConfig.CurrentUser.UserID,
                        MealPeriodIDInt,
                        OrderID,
                        TransactionAmtString.Trim());
        }

        /// <summary>
        /// Writes the header and all details in one SQL transaction on a connection of its own, and
        /// returns the saved TransactionId. It returns 0 without writing when the instance is not
        /// dirty. A failure rolls back, logs and rethrows as a CPOSException that carries only the
        /// original message.
        /// </summary>
        public int Save(bool isRefund = false)
        {
            int returnVal = 0;
            // An instance that is not dirty, such as one just loaded, is not saved. Its summary is
            // logged with a "No Detail" prefix and 0 is returned.
            if (!_isDirty)
            {
                CLogger.AddLog("No Detail " + makeTransactionLogString());

                return returnVal;
            }

            // A new connection is built from the connection string instead of using the shared
            // DBConnection, so this transaction runs on its own connection object.
            using(SqlConnection conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                conn.Open();

                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // SaveTransaction does the writing but never commits. Because it takes the
                        // connection, transaction and command, the same steps can also run inside
                        // a transaction that another caller owns.
                        SaveTransaction(isRefund, conn, tran, cmd);                      
                        tran.Commit();

                        // Set only after Commit succeeds. It stays 0 on any exception, and a 0
                        // here triggers the failure logging in the finally block.
                        returnVal = TransactionId; //Completed Save
                    }
                }
                catch (Exception error)
                {
                    // SaveTransaction may already have rolled back before throwing. A completed
                    // SqlTransaction reports a null Connection, so this check skips a second
                    // Rollback, which would throw.
                    if (tran.Connection != null)
                        tran.Rollback();
                    CLogger.AddErrorLog(error);

                    // Only the message is carried over, so code that catches CPOSException does
                    // not get the original exception type or stack trace; both were logged just
                    // above.
                    throw new CPOSException(error.Message);
                }
                finally
                {
                    // The using block would also close the connection; closing it here releases it
                    // before the logging below.
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }

                    // After a failure, the header summary and each detail's own log line are
                    // written, so the unsaved values appear in the log.
                    if (returnVal == 0)
                    {
                        CLogger.AddLog(makeTransactionLogString());
                        foreach (CTransactionDet tDet in colTransactionDet)
                        {
                            CLogger.AddLog(tDet.makeTransactionDetailLogString());
                        }
                    }
                }
            }
            return returnVal;
        }

        /// <summary>
        /// Writes the header through spUpdateTransaction and then every detail, all on the given
        /// connection and transaction, without committing. On return TransactionId holds the id the
        /// procedure returned, or its previous value if the procedure returned NULL.
        /// </summary>
        internal void SaveTransaction(bool isRefund, SqlConnection conn, SqlTransaction tran, SqlCommand cmd)
        {
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Transaction = tran;
            cmd.CommandText = "spUpdateTransaction";
            cmd.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionId;
            cmd.Parameters.Add("@TransactionTypeID", SqlDbType.Int).Value = (int)TransactionTypeId;
            cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = StudentID;
            cmd.Parameters.Add("@AccountID", SqlDbType.Int).Value = AccountID;
            // School, operator id and operator name come from CPOSConfig at save time rather than
            // from the instance, so the user logged in at the moment of saving is recorded.
            cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
            cmd.Parameters.Add("@SystemUserID", SqlDbType.Int).Value = CPOSConfig.CurrentUser.UserID;
            cmd.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = MealPeriodIDInt;
            cmd.Parameters.Add("@OrderID", SqlDbType.Int).Value = OrderID;
            cmd.Parameters.Add("@TenderedAmt", SqlDbType.Money).Value = TenderedAmt;
            cmd.Parameters.Add("@ChangeAmt", SqlDbType.Money).Value = ChangeAmt;
            cmd.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = ServeDT;
            cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
            // Records the same machine name that LoadCollectionOfLast sends as @POSID when it is
            // not showing all transactions.
            cmd.Parameters.Add("@POSID", SqlDbType.VarChar, 50).Value = Environment.MachineName;
            cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)this.ShopID;
            cmd.Parameters.Add("@CashOrderStatus", SqlDbType.VarChar, 50).Value = CashOrderStatus;
            cmd.Parameters.Add("@PaymentType", SqlDbType.VarChar, 10).Value = PaymentType;
            // An empty or null reference is stored as NULL, and other text is sent as is. The
            // 16-character width is the same one IsValidForRefund uses when it matches references.
            cmd.Parameters.Add("@TransactionRef", SqlDbType.VarChar, 16).Value = string.IsNullOrEmpty(TransactionRef) ? (object)DBNull.Value : TransactionRef;

            // Sent only for a positive id; otherwise the parameter is left out entirely.
            if (RefTransactionID > 0)
            {
                cmd.Parameters.Add("@RefTransactionID", SqlDbType.Int).Value = RefTransactionID;
            }

            cmd.Parameters.Add("@IsRefund", SqlDbType.Bit).Value = isRefund;

            // The first column of the procedure's first row is taken as the transaction's id.
            object newTransactionID = cmd.ExecuteScalar();

            // There are three outcomes. Null, meaning no rows, rolls back and throws. DBNull keeps
            // the current TransactionId. Any other value is parsed from its text, so a returned 42
            // becomes TransactionId 42.
            if (newTransactionID != null)
            {
                if (newTransactionID != DBNull.Value)
                {
                    TransactionId = int.Parse(newTransactionID.ToString());
                }
            }
            else
            {
                // This is a problem...
                tran.Rollback();
                // Thrown after the rollback above; Save's catch sees that the transaction has
                // already completed and does not roll back again.
                throw new CPOSException("Problems saving this Transaction");
            }

            // Details are written only after the header, so each one carries the header's new id.
            // If any detail save throws, the exception reaches the caller, and when that caller is
            // Save the header is rolled back as well.
            foreach (CTransactionDet det in colTransactionDet)
            {
                det.TransactionID = TransactionId;
                det.Save(conn, tran);
            }
        }

        /// <summary>
        /// Runs spSetTransactionTransferDT for the current TransactionId on the shared connection.
        /// Only SqlException is caught and logged, other errors reach the caller, and there is no
        /// result to check.
        /// </summary>
        public void SetTransferDate()
        {
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "spSetTransactionTransferDT";
                    command.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionId;
                    command.ExecuteNonQuery();
                }
            }
            catch (SqlException e)
            {
                CLogger.AddErrorLog(e);
            }
        }

        /// <summary>
        /// Writes the current CashOrderStatus property for the current TransactionId, so the
        /// property must be set first. Errors are handled as in SetTransferDate.
        /// </summary>
        public void SetCashOrderStatus()
        {
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "spSetCashOrderStatus";
                    command.Parameters.Add("@TransactionID", SqlDbType.Int).Value = TransactionId;
                    command.Parameters.Add("@CashOrderStatus", SqlDbType.VarChar, 50).Value = CashOrderStatus;
                    command.ExecuteNonQuery();
                }
            }
            catch (SqlException e)
            {
                CLogger.AddErrorLog(e);
            }
        }

        /// <summary>
        /// Returns the distinct POS machine names with transactions on fromDT's calendar day,
        /// sorted by name. The window runs from that day's midnight to 23:59:59, so a fromDT of
        /// 14:30 still covers the whole day.
        /// </summary>
        public static List<String> GetPOSUnitsForTheDay(DateTime fromDT, DateTime toDT)
        {
            List<string> returnVal = new List<string>();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT DISTINCT POSID " +
                                          " FROM POSTransaction " +
                                          " WHERE TransactionDT between @FromDT and @ToDT " +
                                          " ORDER BY POSID";
                    command.Parameters.Add("@FromDT", SqlDbType.DateTime2).Value = fromDT.Date;
                    // BETWEEN is inclusive at both ends, so a transaction stamped exactly 23:59:59
                    // is included, and one stamped later within that final second is not.
                    command.Parameters.Add("@ToDT", SqlDbType.DateTime2).Value = fromDT.Date.Add(new TimeSpan(23, 59, 59));
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // The indexer returns DBNull rather than null for a NULL POSID, and
                            // DBNull's text is empty, so either way a NULL becomes an empty string
                            // in the list.
                            string tempVal = (reader[0] == null) ? "" : reader[0].ToString();
                            returnVal.Add(tempVal);
                        }
                    }
                    reader.Close();
                }
            }
            catch (SqlException e)
            {
                CLogger.AddErrorLog(e);
            }
            return returnVal;
        }

        /// <summary>
        /// Uses the same day window and sorting as GetPOSUnitsForTheDay, limited to type ids 2 and
        /// 12, which are CashSale and CashOrder in EnTransactionType.
        /// </summary>
        public static List<String> GetCashPOSUnitsForTheDay(DateTime fromDT, DateTime toDT)
        {
            List<string> returnVal = new List<string>();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.Text;
                    command.CommandText = " SELECT DISTINCT POSID " +
                                          " FROM POSTransaction " +
                                          " WHERE TransactionDT between @FromDT and @ToDT " +
                                          "   AND TransactionTypeID in (2,12)" +
                                          " ORDER BY POSID";
                    command.Parameters.Add("@FromDT", SqlDbType.DateTime2).Value = fromDT.Date;
                    command.Parameters.Add("@ToDT", SqlDbType.DateTime2).Value = fromDT.Date.Add(new TimeSpan(23, 59, 59));
                    SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);

                    // The inner finally closes the reader, and with it the connection, even when
                    // reading throws. SQL errors while reading are logged here, and the names read
                    // so far are returned.
                    try
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                string tempVal = (reader[0] == null) ? "" : reader[0].ToString();
                                returnVal.Add(tempVal);
                            }
                        }
                    }
                    catch (SqlException e)
                    {
                        CLogger.AddErrorLog(e);
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
            }
            catch (SqlException e)
            {
                CLogger.AddErrorLog(e);
            }
            return returnVal;
        }


        /// <summary>
        /// SearchTransactions
        /// </summary>
        /// <param name="timeSpan">time befor now, giving fromDate</param>
        public static List<CTransaction> SearchTransactions(CSearchBy.enSearchBy searchBy, string searchData, TimeSpan timeSpan)
        {
            // The search starts timeSpan before now: a seven-day span passed at noon starts at
            // noon seven days earlier.
            DateTime startDate = DateTime.Now.Subtract(timeSpan);
            // Only the date range search uses this end, which is 24 hours after now, so
            // transactions stamped later today still fall inside.
            DateTime endDate = DateTime.Now.AddDays(1);

            // These flags record whether the chosen query returns WebOrderID and OrderStatus
            // columns. Reading a column the result lacks throws, so the flags must stay in step
            // with each query.
            bool isWebOrder = false;
            bool isOrders = false;

            List<CTransaction> transactions = new List<CTransaction>();
            // Declared outside the try so the finally block can close it whether or not the read
            // succeeded.
            SqlDataReader reader = null;

            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;

                    String sqlStmt;
                    // Each case sets only the command text and parameters. The shared loop below
                    // maps every result the same way, so each query must return the columns the
                    // loop reads, under the same names.
                    switch (searchBy)
                    {
                        case CSearchBy.enSearchBy.TransactionID:
                            // Matches the id as text, so searching for 12 returns transactions 12,
                            // 112 and 1203 that are later than the start date. Amounts are summed
                            // from the detail rows, so a transaction with no detail rows drops out
                            // because of the inner join, and a missing student shows as '-'.
                            sqlStmt = " SELECT\ts.StudentID, " +
                                      "         IsNull(s.FirstName + ' ' + s.Surname, '-') as StudentName, " +
                                      "         t.ShopID, " +
                                      "         t.AccountID, " +
                                      "         t.MealPeriodID, " +
                                      "         t.OrderID, " +
                                      "         t.TransactionTypeID, " +
                                      "\t   \tt.TransactionID, " +
                                      "\t   \tt.RefTransactionID, " +
                                      "         t.TransactionDT, " +
                                      "         t.TransferDT, " +
                                      "         t.SystemUserID, " +
                                      "         t.PaymentType, " +
                                      "    	SUM(td.SubTotalAmt) as TransactionAmt " +
                                      "  FROM POSTransaction t INNER JOIN POSTransactionDet td " +
                                      "  	ON t.TransactionID = td.TransactionID " +//Normal Constraint
                                      "  " +
                                      "   LEFT OUTER JOIN Student s " +
                                      "    ON t.StudentID = s.StudentID " +
                                      "  " +
                                      "  WHERE t.TransactionID like '%' + @SearchData + '%' "; //Specific Constraint
                            
                            // The GROUP BY repeats every selected column except the summed amount,
                            // so one row comes back per transaction.
                            sqlStmt +="    AND t.TransactionDT > @FromDate " + //Normal Constraint
                                      "  " +
                                      "  GROUP BY s.StudentID, " +
                                      "           IsNull(s.FirstName + ' ' + s.Surname, '-'), " +
                                      "           t.ShopID, " +
                                      "           t.AccountID, " +
                                      "           t.MealPeriodID, " +
                                      "           t.OrderID, " +
                                      "           t.TransactionTypeID, " +
                                      "\t   \t  t.TransactionID, " +
                                      "\t   \t  t.RefTransactionID, " +
                                      "           t.TransactionDT, " +
                                      "           t.TransferDT, " +
                                      "           t.SystemUserID, " +
                                      "           t.PaymentType " +
                                      "  ORDER BY t.TransactionDT DESC ";

                            command.CommandType = CommandType.Text;
                            command.CommandText = sqlStmt;
                            // A null search text is sent as empty, which turns the pattern into
                            // '%%' and matches every id in the window.
                            command.Parameters.Add("@SearchData", SqlDbType.VarChar, 100).Value = searchData ?? string.Empty;
                            command.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = startDate;
                            break;
                        // Searches the order tables rather than POSTransaction. Each order comes
                        // back as type 4, AccountOrder, with its OrderID as TransactionID, payment
                        // Account and its Status as OrderStatus, limited to orders placed after
                        // the start date whose WebOrderID text contains the search.
                        case CSearchBy.enSearchBy.WebOrderID:
                            isWebOrder = true;
                            isOrders = true;
                            #region Get Transaction By WebOrderID
                            sqlStmt = " SELECT\ts.StudentID, " +
                                      "         s.FirstName + ' ' + s.Surname as StudentName, " +
                                      "         o.ShopID, " +
                                      "         sa.AccountID, " +
                                      "         o.MealPeriodID, " +
                                      "         o.OrderID, " +
                                      "         o.OrderID as TransactionID, " +
                                      "         0 as RefTransactionID, " +
                                      "         4 as TransactionTypeID, " +
                                      "         o.ServeDT as TransactionDT, " +
                                      "    	SUM(od.SubTotalAmt) as TransactionAmt, " +
                                      "         o.WebOrderID as WebOrderID, " +
                                      "         'Account' as PaymentType, " +
                                      "         o.[Status] as OrderStatus, " +
                                      "         o.TransferDT " +
                                      "  FROM [Order] o INNER JOIN OrderDet od " +
                                      "  	ON o.OrderID = od.OrderID " +//Normal Constraint
                                      "  " +
                                      "   LEFT OUTER JOIN Student s " +
                                      "    ON o.StudentID = s.StudentID " +
                                      "   LEFT OUTER JOIN StudentAccount sa " +
                                      "    ON o.StudentID = sa.AccountID " +
                                      "  " +
                                      "  WHERE o.WebOrderID like '%' + @SearchData + '%' "; //Specific Constraint

                            // Grouping by the order columns gives one row per order, with the sum
                            // of its detail subtotals as the amount.
                            sqlStmt += "    AND o.PlacedDT > @FromDate " + //Normal Constraint
                                       "  " +
                                       "  GROUP BY s.StudentID, " +
                                       "           s.FirstName + ' ' + s.Surname, " +
                                       "           o.ShopID, " +
                                       "           sa.AccountID, " +
                                       "           o.MealPeriodID, " +
                                       "           o.OrderID, " +
                                       "           o.OrderID, " +
                                       "           o.ServeDT, " +
                                       "           o.WebOrderID, " +
                                       "           o.[Status], " +
                                       "           o.TransferDT " +
                                       "  ORDER BY o.ServeDT DESC ";

                            command.CommandType = CommandType.Text;
                            command.CommandText = sqlStmt;
                            command.Parameters.Add("@SearchData", SqlDbType.VarChar, 100).Value = searchData ?? string.Empty;
                            command.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = startDate;
                            #endregion
                            break;
                        // Both flags are set for this case, so the stored procedure must return
                        // WebOrderID and OrderStatus as well as the common columns.
                        case CSearchBy.enSearchBy.StudentName:
                            isWebOrder = true;
                            #region Get all Transactions for a Student
                            isOrders = true;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "[spRptGetSalesByStudentName]";
                            command.Parameters.Add("@SearchData", SqlDbType.VarChar, 100).Value = searchData;
                            command.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = startDate;
                            #endregion
                            break;
                        // The only search with an upper bound, running from the start date to 24
                        // hours after now; a missing student shows as id 0 and name '-'.
                        case CSearchBy.enSearchBy.DateRange:
                            isWebOrder = false;
                            #region Get all Transactions within date range
                            sqlStmt = " SELECT\tIsNull(s.StudentID, 0) as StudentID, " +
                                      "         IsNull(s.FirstName + ' ' + s.Surname, '-') as StudentName, " +
                                      "         t.ShopID, " +
                                      "         t.AccountID, " +
                                      "         t.MealPeriodID, " +
                                      "         t.OrderID, " +
                                      "         t.TransactionTypeID, " +
                                      "\t   \tt.TransactionID, " +
                                      "\t   \tt.RefTransactionID, " +
                                      "         t.TransactionDT, " +
                                      "         t.TransferDT, " +
                                      "         t.SystemUserID, " +
                                      "         t.PaymentType, " +
                                      "    	SUM(td.SubTotalAmt) as TransactionAmt " +
                                      "  FROM POSTransaction t INNER JOIN POSTransactionDet td " +
                                      "  	ON t.TransactionID = td.TransactionID " +//Normal Constraint
                                      "                        " +
                                      "   LEFT OUTER JOIN Student s " +
                                      "    ON t.StudentID = s.StudentID " +
                                      "  " +
                                      "  WHERE t.TransactionDT BETWEEN @FromDate " +//Specific Constraint
                                      "                            AND @ToDate " +//Specific Constraint
                                      "  " +
                                      "  GROUP BY IsNull(s.StudentID, 0), " +
                                      "           IsNull(s.FirstName + ' ' + s.Surname, '-'), " +
                                      "           t.ShopID, " +
                                      "           t.AccountID, " +
                                      "           t.MealPeriodID, " +
                                      "           t.OrderID, " +
                                      "           t.TransactionTypeID, " +
                                      "\t   \t  t.TransactionID, " +
                                      "\t   \t  t.RefTransactionID, " +
                                      "           t.TransactionDT, " +
                                      "           t.TransferDT, " +
                                      "           t.SystemUserID, " +
                                      "           t.PaymentType " +
                                      "  ORDER BY t.TransactionDT DESC ";

                            command.CommandType = CommandType.Text;
                            command.CommandText = sqlStmt;
                            command.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = startDate;
                            command.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = endDate;
                            #endregion
                            break;
                        // An unsupported search leaves the command without text, so ExecuteReader
                        // throws and the catch below shows the error and returns an empty list.
                        default:
                            break;
                    }

                    // Because of CloseConnection, closing the reader in the finally block also
                    // closes the shared connection.
                    reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // A fresh instance starts from the parameterless defaults; fields the
                            // loop does not read, such as ServeDT and CashOrderStatus, keep them.
                            CTransaction transRecord = new CTransaction();
                            // The casts need exact column types: int for each id, decimal for the
                            // amount and datetime for the dates. Any other type throws, which ends
                            // the search with the rows read so far.
                            transRecord.TransactionId = (reader["TransactionID"] == DBNull.Value) ? 0 : (int)reader["TransactionID"];
                            // A NULL type becomes default(EnTransactionType), which has no member
                            // here and shows as OTHER(0).
                            transRecord.TransactionTypeId = (reader["TransactionTypeID"] == DBNull.Value) ? default(EnTransactionType) : (EnTransactionType)reader["TransactionTypeID"];
                            transRecord.StudentID = (reader["StudentID"] == DBNull.Value) ? 0 : (int)reader["StudentID"];
                            transRecord.StudentName = (reader["StudentName"] == DBNull.Value) ? "" : reader["StudentName"].ToString();
                            transRecord.AccountID = (reader["AccountID"] == DBNull.Value) ? 0 : (int)reader["AccountID"];
                            // Cast directly, without the MealPeriodIDInt mapping; a NULL becomes
                            // AllDay.
                            transRecord.MealPeriodID = (reader["MealPeriodID"] == DBNull.Value) ? CMealPeriod.enMealPeriod.AllDay : (CMealPeriod.enMealPeriod)reader["MealPeriodID"];
                            transRecord.OrderID = (reader["OrderID"] == DBNull.Value) ? 0 : (int)reader["OrderID"];
                            transRecord.RefTransactionID = (reader["RefTransactionID"] == DBNull.Value) ? 0 : (int)reader["RefTransactionID"];
                            // Set through the property on an instance that is not dirty, so the
                            // summed value reads back unchanged.
                            transRecord.TransactionAmt = (reader["TransactionAmt"] == DBNull.Value) ? decimal.Zero : (decimal)reader["TransactionAmt"];
                            transRecord.TransferDate = (reader["TransferDT"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["TransferDT"];
                            transRecord.TransactionDate = (reader["TransactionDT"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["TransactionDT"];
                            // A NULL shop becomes AllShops.
                            transRecord.ShopID = (reader["ShopID"] == DBNull.Value) ? CShop.enShops.AllShops : (CShop.enShops)reader["ShopID"];

                            if (isWebOrder)
                            {
                                transRecord.WebOrderID = (reader["WebOrderID"] == DBNull.Value) ? 0 : (int)reader["WebOrderID"];
                            }

                            // A NULL becomes Account, and any other text must parse as a
                            // PaymentType member; the web order query always supplies 'Account'.
                            transRecord.PaymentType = (reader["PaymentType"] == DBNull.Value) ? CPaymentType.PaymentType.Account : (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), reader["PaymentType"].ToString());

                            if (isOrders)
                            {
                                transRecord.OrderStatus = (reader["OrderStatus"] == DBNull.Value) ? "" : reader["OrderStatus"].ToString();
                            }
                            transactions.Add(transRecord);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Besides logging, the user sees a message box, and the list gathered before the
                // error is still returned.
                CLogger.AddErrorLog("Error in SearchTransactions.", e);
                CPOSConfig.MessageBox("Error in SearchTransactions. Error: " + e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return transactions;
        }

        /// <summary>
        /// Gets whether a transaction can be refunded or not
        /// </summary>
        /// <param name="transactionId">The Transaction Id</param>
        /// <returns>True if the transaction can be refunded/reversed or false if it cannot</returns>
        public static bool IsValidForRefund(int transactionId)
        {
            // Only SqlException is caught. A database error returns false, so the refund is
            // refused whenever the check itself fails.
            try
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.Text;

                    // Refundable means no POSTransaction row yet carries this transaction's id in
                    // TransactionRef; once a refund row records it there, a second refund is
                    // refused. The id is passed as text, so it is compared with the TransactionRef
                    // column as a string and no column value is converted to int.
                    cmd.CommandText = @"SELECT CAST(  
                                            CASE WHEN NOT EXISTS(SELECT 1 FROM POSTransaction WHERE TransactionRef = @value) 
                                                 THEN 1 
                                                 ELSE 0 
                                            END AS BIT); ";

                    // The id goes in as its decimal text, so 1234 is looked up as '1234', at the
                    // same 16-character width SaveTransaction uses for @TransactionRef.
                    cmd.Parameters.Add("@Value", SqlDbType.VarChar, 16).Value = transactionId.ToString();
                    // The query always yields one BIT value, which ExecuteScalar returns as a
                    // boxed bool, so the cast holds.
                    return (bool)cmd.ExecuteScalar();   
                }
            }
            catch (SqlException e)
            {
                CLogger.AddErrorLog(e);
                return false;
            }
        }
    }
}
