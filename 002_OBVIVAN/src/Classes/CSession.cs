/*
 * Holds one point-of-sale session for a shop and meal period, building up order and purchase lines
 * and turning them into saved transactions. A session is created fresh or rebuilt from a saved
 * transaction. Setting StudentId loads the student and, for AccountOrder sessions, copies that
 * student's pre-order lines into ColOrderItems. The totals are worked out from the two line lists
 * each time they are read. The Complete and Save methods then send those lists to CTransaction or
 * CEFTPOSTransaction, and the static receipt method prints a saved transaction through a local
 * report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace OBVIVAN.Classes

{
    /// <summary>
    /// Keeps two lists: order lines (pre-ordered items, only filled for AccountOrder sessions) and
    /// purchase lines (items bought in this session). Dispose clears both lists and sets them to
    /// null, so no total or Complete method may be called after disposal.
    /// </summary>
    public class CSession: IDisposable
    {
        /// <summary>
        /// The type decides which totals are non-zero, how change is rounded, and which Complete or
        /// Save path runs. As the first member, AccountSale is also the default value of any field
        /// of this type.
        /// </summary>
        public enum EnSessionType { AccountSale, CashSale, AccountOrder, Wastage, Order, CashOrder }

        private const bool PARTOFMEAL = false;
        private EnSessionType _sessionType;
        private CPaymentType.PaymentType _paymentType;
        private CMealPeriod.enMealPeriod _iMealPeriodId;
        private int _iStudentId;
        private CStudent _mStudent;
        private decimal _tenderedAmt;
        private decimal _changeAmt;
        private DateTime _dateSessionStartDt;
        private DateTime _dateSessionEndDt;
        /// <summary>
        /// Readonly, but the constructors below assign it after chaining to the parameterless one.
        /// The StudentId setter passes it to the loaded student, so it must be set before
        /// StudentId.
        /// </summary>
        private readonly DateTime _sessionOrderDate;
        /// <summary>
        /// Pre-order lines, filled by the StudentId setter only when the session type is
        /// AccountOrder.
        /// </summary>
        private List<COrderDet> _mOrderItems = new List<COrderDet>();
        /// <summary>
        /// Lines bought in this session. Every purchase total, change calculation and saving method
        /// reads this list.
        /// </summary>
        private List<COrderDet> _mPurchasedItems = new List<COrderDet>();
        private CShop.enShops _shopId;

        /// <summary>
        /// Disposes the student if one was loaded, then empties and drops both line lists.
        /// </summary>
        public void Dispose()
        {
            if (_mStudent != null)
            {
                _mStudent.Dispose();
            }
            _mOrderItems.Clear();
            _mOrderItems = null;
            _mPurchasedItems.Clear();
            _mPurchasedItems = null;
        }

        /// <summary>
        /// Start, end and order dates all take the current time. The other constructors may then
        /// replace the order date.
        /// </summary>
        public CSession()
        {
            // The backing field already starts at zero, so this assignment changes nothing and
            // loads no student. Sessions created without a student keep Student as null.
            StudentId = 0;
            _dateSessionStartDt = DateTime.Now;
            _dateSessionEndDt = DateTime.Now;
            _sessionOrderDate = DateTime.Now;
            _mPurchasedItems.Clear();
        }

        /// <summary>
        /// The shop is set first, ahead of StudentId. The setter reads the shop, session type and
        /// meal period when it loads a student.
        /// </summary>
        public CSession(CMealPeriod.enMealPeriod inMealPeriodID, EnSessionType inSessionType, CShop.enShops inShopID)
            : this()
        {
            _shopId = inShopID;
            // Zero matches the current value, so no student is loaded here.
            StudentId = 0;
            _sessionType = inSessionType;
            _iMealPeriodId = inMealPeriodID;

            CLogger.AddLog(string.Format("Session {0} started for MealPeriod {1}", inSessionType, MealPeriodId));
        }

        /// <summary>
        /// Order matters: type, meal period, order date and shop are all assigned before StudentId.
        /// The setter then loads the student with those values and copies pre-orders only when the
        /// type is AccountOrder.
        /// </summary>
        public CSession(CMealPeriod.enMealPeriod inMealPeriodID, EnSessionType inSessionType, int inStudentID,
            DateTime OrderDate, CShop.enShops inShopID )
            : this()
        {
            _sessionType = inSessionType;
            _iMealPeriodId = inMealPeriodID;
            _sessionOrderDate = OrderDate;
            _shopId = inShopID;

            // A non-zero id loads the student and the student's order for this shop and meal
            // period. Passing 0 leaves Student null.
            StudentId = inStudentID;

            CLogger.AddLog(string.Format("Session {0} started for MealPeriod {1} for StudentID: {2}", inSessionType, MealPeriodId, _iStudentId));
        }

        /// <summary>
        /// Rebuilds a session from a stored transaction by mapping its transaction type onto a
        /// session type. The order date is left at the current time from the parameterless
        /// constructor.
        /// </summary>
        public CSession(int inTransactionId)
            : this()
        {
            CTransaction mTrans = new CTransaction(inTransactionId);

            // Several transaction types share a session type: AccountAdjustment and CardFee become
            // AccountSale, and CashStudent becomes CashSale.
            switch ( mTrans.TransactionTypeId )
            {
                case CTransaction.EnTransactionType.AccountAdjustment:
                    SessionType = EnSessionType.AccountSale;
                    break;
                case CTransaction.EnTransactionType.CashSale:
                    SessionType = EnSessionType.CashSale;
                    break;
                case CTransaction.EnTransactionType.AccountOrder:
                    SessionType = EnSessionType.AccountOrder;
                    break;
                case CTransaction.EnTransactionType.AccountSale:
                    SessionType = EnSessionType.AccountSale;
                    break;
                case CTransaction.EnTransactionType.CashStudent:
                    SessionType = EnSessionType.CashSale;
                    break;
                case CTransaction.EnTransactionType.CashOrder:
                    SessionType = EnSessionType.CashOrder;
                    break;
                case CTransaction.EnTransactionType.CardFee:
                    SessionType = EnSessionType.AccountSale;
                    break;
                // For CreditTopup and any unmapped type, SessionType stays at its default,
                // AccountSale.
                case CTransaction.EnTransactionType.CreditTopup:
                    break;
                default:
                    break;
            }

            // The meal period and shop are copied before StudentId so that the student load inside
            // the setter uses the transaction's values.
            _iMealPeriodId = mTrans.MealPeriodID;
            _shopId = mTrans.ShopID;
            StudentId = mTrans.StudentID;

            CLogger.AddLog(string.Format("Session {0} started for MealPeriod {1} for StudentID: {2}", SessionType, MealPeriodId, _iStudentId));
        }

        public CSession(CMealPeriod.enMealPeriod inMealPeriodId, EnSessionType inSessionType, DateTime inOrderDate, CShop.enShops inShopId)
            : this()
        {
            _sessionType = inSessionType;
            _iMealPeriodId = inMealPeriodId;
            _sessionOrderDate = inOrderDate;
            _shopId = inShopId;
            StudentId = 0;

            CLogger.AddLog(string.Format("Session {0} started for MealPeriod {1}", inSessionType, MealPeriodId));
        }

        public EnSessionType SessionType
        {
            get { return _sessionType; }
            set { _sessionType = value; }
        }
        
        public CMealPeriod.enMealPeriod MealPeriodId
        {
            get { return _iMealPeriodId; }
            set { _iMealPeriodId = value; }
        }
        
        public CShop.enShops ShopId
        {
            get { return  _shopId; }
            set { _shopId = value; }
        }

        /// <summary>
        /// Assigning the same id again does nothing. Each new id creates and loads a fresh
        /// CStudent, and the previous one is not disposed here.
        /// </summary>
        public int StudentId
        {
            get { return _iStudentId; }
            set
            {
                if ( _iStudentId != value)
                {
                    _iStudentId = value;
                    // The student object receives this session's meal period and order date before
                    // loading, so those fields must already hold their final values.
                    _mStudent = new CStudent(_iStudentId);
                    _mStudent.MealPeriodID = _iMealPeriodId;
                    _mStudent.OrderDate = _sessionOrderDate;
                    _mStudent.Load();
                    _mStudent.LoadOrder(_shopId, false );
                    // Pre-order lines are copied with the COrderDet copy constructor. The new
                    // lines are added to the existing order list without clearing it first.
                    if (_sessionType == EnSessionType.AccountOrder)
                    {
                        foreach (COrderDet mDet in _mStudent.OrderDetails)
                        {
                            _mOrderItems.Add(new COrderDet(mDet));
                        }
                    }
                }
            }
        }

        public CStudent Student
        {
            get { return _mStudent; }
        }

        public DateTime SessionStartDT
        {
            get { return _dateSessionStartDt; }
            set { _dateSessionStartDt = value; }
        }
        
        public DateTime SessionOrderDT
        {
            get { return _sessionOrderDate; }
        }

        /// <summary>
        /// Change is worked out once, at the moment this is set, from the purchase total at that
        /// time. Set it only after the purchase list is final. Example for AccountSale: purchases
        /// of 2 × 4.50 = 9.00 with 20.00 tendered give change of 11.00.
        /// </summary>
        public decimal TenderedAmt
        {
            get { return _tenderedAmt; }
            set { _tenderedAmt = value;
                // Every type other than CashSale and CashOrder takes the plain difference,
                // tendered minus purchase total.
                switch( _sessionType)
                {
                    case EnSessionType.AccountSale:
                        _changeAmt = _tenderedAmt -  TotalPurchaseAmt;
                        break;
                    // Cash types subtract the total after CPOSUtils.CashSaleRoundoff rather than
                    // the raw total. The rounding amount returned through the out parameter is not
                    // used.
                    case EnSessionType.CashSale:
                        decimal d;
                        _changeAmt = _tenderedAmt - CPOSUtils.CashSaleRoundoff( TotalPurchaseAmt, out d); 
                        break;
                    case EnSessionType.CashOrder:
                        decimal d2;
                        _changeAmt = _tenderedAmt - CPOSUtils.CashSaleRoundoff(TotalPurchaseAmt, out d2);
                        break;
                    case EnSessionType.AccountOrder:
                        _changeAmt = _tenderedAmt - TotalPurchaseAmt;
                        break;
                    default:
                        _changeAmt = _tenderedAmt - TotalPurchaseAmt;
                        break;
                }
            }
        }

        /// <summary>
        /// The setter swaps in a whole new list. The totals and saving methods read whichever list
        /// is assigned at the time they run.
        /// </summary>
        public List<COrderDet> ColPurchasedItems
        {
            get { return _mPurchasedItems; }
            set { _mPurchasedItems = value; }
        }

        public List<COrderDet> ColOrderItems
        {
            get { return _mOrderItems; }
            set { _mOrderItems = value; }
        }

        public decimal TotalOrderAmt
        {
            get
            {
                if (_sessionType == EnSessionType.AccountSale || _sessionType == EnSessionType.AccountOrder)
                {
                    decimal dOrderTotal = 0.00M;
                    foreach (COrderDet mDet in _mOrderItems)
                    {
                        dOrderTotal += mDet.MenuItemQty * mDet.MenuItemAmt;
                    }
                    return dOrderTotal;
                }
                return 0.00M;
            }
        }

        /// <summary>
        /// Non-zero only for AccountOrder sessions, where it adds the order total and this
        /// session's purchase total.
        /// </summary>
        public decimal TotalOrderedTodayAmt
        {
            get
            {
                if (_sessionType == EnSessionType.AccountOrder )
                {
                    return TotalOrderAmt + TotalPurchaseAmt; 
                }
                return 0.00M;
}
        }

        /// <summary>
        /// Same type rule as TotalOrderAmt, but it sums quantity × AccountFeeAmt instead of the
        /// item amount.
        /// </summary>
        public decimal TotalOrderAdjFeeAmt
        {
            get
            {
                if (_sessionType == EnSessionType.AccountSale || _sessionType == EnSessionType.AccountOrder)
                {
                    decimal dOrderTotal = 0.00M;
                    foreach (COrderDet mDet in _mOrderItems)
                    {
                        dOrderTotal += mDet.MenuItemQty * mDet.AccountFeeAmt;
                    }
                    return dOrderTotal;
                }
                return 0.00M;
            }
        }

        /// <summary>
        /// Sums quantity × amount over the purchase lines for every session type. It is 0.00 when
        /// the list is empty.
        /// </summary>
        public decimal TotalPurchaseAmt
        {
            get
            {
                decimal dOrderTotal = 0.00M;
                foreach (COrderDet mDet in _mPurchasedItems)
                {
                    dOrderTotal += mDet.MenuItemQty * mDet.MenuItemAmt;
                }
                return dOrderTotal;
            }
        }

        /// <summary>
        /// The fee counterpart of TotalPurchaseAmt, summing quantity × AccountFeeAmt over the
        /// purchase lines.
        /// </summary>
        public decimal TotalPurchaseAcctAdjFee
        {
            get
            {
                decimal dOrderTotal = 0.00M;
                foreach (COrderDet mDet in _mPurchasedItems)
                {
                    dOrderTotal += mDet.MenuItemQty * mDet.AccountFeeAmt;
                }
                return dOrderTotal;
            }
        }

        public decimal ChangeAmt
        {
            get { return _changeAmt; }
        }

        public CPaymentType.PaymentType PaymentType
        {
            get { return _paymentType; }
            set { _paymentType = value; }
        }

        public string TransactionRef
        {
            get; set;
        }

        public string SessionId
        {
            get; set;
        }

        /// <summary>
        /// Returns the quantity of the first pre-order line for the given menu item, or 0 if none
        /// matches. It reads the loaded student's order details, so it expects a student to have
        /// been set.
        /// </summary>
        public int MaxPreOrderQty(int menuItemId)
        {
            foreach ( COrderDet mDet in _mStudent.OrderDetails)
            {
                if (mDet.MenuItemID == menuItemId)
                    return mDet.MenuItemQty;
            }
            return 0;
        }
        
        /// <summary>
        /// Chooses a completion path by session type. AccountOrder and Order match no case and
        /// return 0. Any exception is shown to the user and logged, and 0 is returned.
        /// </summary>
        public int CompleteSessionPurchases()
        {
            int i2 = 0;
            try
            {
                // Wastage and CashOrder both go through the cash path. Wastage is not routed to
                // CompleteSessionWastageRecord here.
                switch (_sessionType)
                {
                    case EnSessionType.AccountSale:
                        i2 = CompleteSessionAccountPurchases();
                        break;
                    case EnSessionType.CashSale:
                        i2 = CompleteSessionCashPurchases();
                        break;
                    case EnSessionType.CashOrder:
                        i2 = CompleteSessionCashPurchases();
                        break;
                    case EnSessionType.Wastage:
                        i2 = CompleteSessionCashPurchases();
                        break;
                }
            }
            catch (Exception exce)
            {
                // Failures from the account path end up here, since that method has no handler of
                // its own.
                CPOSConfig.MessageBox(exce.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exce);
            }
            return i2;
        }

        /// <summary>
        /// Saves the purchase lines as one transaction and returns the value from Save. It returns
        /// 0 when there are no lines or when any exception escapes the loop.
        /// </summary>
        public int CompleteSessionCashPurchases()
        {
            int iNewTrans = 0;
            try
            {
                // Lets the Windows Forms message queue run so the UI can repaint before the save
                // starts.
                Application.DoEvents();
                if (ColPurchasedItems.Count > 0)
                {
                    CTransaction mNewTransaction;

                    // Only CashSale builds a CashSale transaction. Every other type reaching this
                    // method is recorded as a CashOrder, with the session order date and status
                    // "PENDING".
                    if (_sessionType == EnSessionType.CashSale)
                    {
                        mNewTransaction = new CTransaction(CTransaction.EnTransactionType.CashSale, this, 0, _shopId, PaymentType);
                    }
                    else
                    {
                        mNewTransaction = new CTransaction(CTransaction.EnTransactionType.CashOrder, this, _sessionOrderDate, _shopId, "PENDING", PaymentType);
                    }

                    foreach (COrderDet mDet in ColPurchasedItems)
                    {
                        // A line that fails to add is reported and skipped. The transaction is
                        // still saved with the remaining lines.
                        try
                        {
                            mNewTransaction.AddTransactionDetail(
                                0, mDet.MenuItemID, mDet.MenuItemQty,
                                mDet.MenuItemAmt,
                                mDet.AccountFeeAmt,
                                mDet.MenuItemCost);
                        }
                        catch (Exception exce)
                        {
                            CPOSConfig.MessageBox(exce.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                            CLogger.AddErrorLog(exce);
                        }
                    }
                    // The value returned by Save becomes the method's result, unlike the account
                    // path, which reads TransactionId after saving.
                    iNewTrans = mNewTransaction.Save();
                }
            }
            catch (Exception exce)
            {
                CPOSConfig.MessageBox(exce.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exce);
            }
            return iNewTrans;
        }

        /// <summary>
        /// Records the purchase lines as a Wastage transaction. It follows the same per-line error
        /// handling as the cash path but returns nothing.
        /// </summary>
        public void CompleteSessionWastageRecord()
        {
            try
            {
                Application.DoEvents();
                if (ColPurchasedItems.Count > 0)
                {
                    CTransaction mNewTransaction;

                    // Wastage always uses the Account payment type, whatever PaymentType is set on
                    // the session.
                    mNewTransaction = new CTransaction(CTransaction.EnTransactionType.Wastage, this, 0, _shopId, CPaymentType.PaymentType.Account);

                    foreach (COrderDet mDet in ColPurchasedItems)
                    {
                        try
                        {
                            mNewTransaction.AddTransactionDetail(
                                0, mDet.MenuItemID, mDet.MenuItemQty,
                                mDet.MenuItemAmt,
                                mDet.AccountFeeAmt,
                                mDet.MenuItemCost);
                        }
                        catch (Exception exce)
                        {
                            CPOSConfig.MessageBox(exce.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                            CLogger.AddErrorLog(exce);
                        }
                    }
                    mNewTransaction.Save();
                }
            }
            catch (Exception exce)
            {
                CPOSConfig.MessageBox(exce.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exce);
            }
        }

        /// <summary>
        /// Can save up to two transactions: an AccountOrder built from the order lines and an
        /// AccountSale built from the purchase lines. It uses the loaded student's account and
        /// order ids, so a student must have been set.
        /// </summary>
        public int CompleteSessionAccountPurchases()
        {
            int iNewTrans = 0;
            if (_mOrderItems.Count > 0)
            {
                // The order transaction carries the student's OrderID, and each detail passes its
                // OrderDetID so the saved lines refer back to the pre-order.
                CTransaction mNewTransaction = 
                    new CTransaction(CTransaction.EnTransactionType.AccountOrder, StudentId, _mStudent.AccountID, MealPeriodId, _mStudent.OrderID, _shopId);

                foreach (COrderDet mDet in _mOrderItems)
                {
                    mNewTransaction.AddTransactionDetail(
                        mDet.OrderDetID, mDet.MenuItemID, mDet.MenuItemQty, 
                        mDet.MenuItemAmt,
                        mDet.AccountFeeAmt,
                        mDet.MenuItemCost);
                }
                mNewTransaction.Save();
                iNewTrans = mNewTransaction.TransactionId;
            }

            // Purchase lines are not part of any order, so both the order id and the detail ids
            // are 0.
            if (ColPurchasedItems.Count > 0)
            {
                CTransaction mNewTransaction =
                    new CTransaction(CTransaction.EnTransactionType.AccountSale, StudentId, _mStudent.AccountID, MealPeriodId, 0, _shopId);

                foreach (COrderDet mDet in ColPurchasedItems)
                {
                    mNewTransaction.AddTransactionDetail(
                        0, mDet.MenuItemID, mDet.MenuItemQty,
                        mDet.MenuItemAmt,
                        mDet.AccountFeeAmt,
                        mDet.MenuItemCost);
                }
                mNewTransaction.Save();
                // When both transactions are saved, this overwrites the order transaction's id.
                // The caller gets only the purchase transaction's id.
                iNewTrans = mNewTransaction.TransactionId;
            }
            // Returns 0 when both lists are empty. Exceptions are not caught here and reach the
            // caller.
            return iNewTrans;
        }

        /// <summary>
        /// Asks whether to print a receipt, with No as the default button, and prints only on Yes.
        /// </summary>
        public void ReceiptPrompt(int newTransactionId)
        {
            if (CPOSConfig.MessageBox(
                string.Format("PRINT RECEIPT for Transaction {0} ?", newTransactionId),
                    DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
            {
                PrintSalesReceiptReport(newTransactionId); 
            }
        }

        /// <summary>
        /// Returns true once PrintReport has been called, and false if anything outside the inner
        /// data-source block throws; that failure is logged but not shown to the user.
        /// </summary>
        public static bool PrintSalesReceiptReport(int transactionIdToPrint)
        {
            bool b = false;
            try
            {
                // The using block disposes the report form after printing, even if printing
                // throws.
                using (frmSQLReports mReport = new frmSQLReports(CReport.GetReport("rptSalesReceipt"),
                    Microsoft.Reporting.WinForms.DisplayMode.Normal))
                {
                    mReport.reportViewer1.Reset();

                    // Set Margins programmatically
                    mReport.Report.TopMargin = "1.5cm";
                    mReport.Report.BottomMargin = "1.0cm";
                    mReport.Report.LeftMargin = "0.5cm";
                    mReport.Report.RightMargin = "0.5cm";

                    // The report definition is loaded from the embedded resource. Each data source
                    // name added below must match a dataset name in that definition.
                    mReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptSalesReceipt.rdlc";
                    mReport.reportViewer1.LocalReport.DataSources.Clear();

                    // If loading any data source fails, the error is shown and logged, but
                    // printing still goes ahead with whatever sources were added.
                    try
                    {
                        mReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CBusiness", CBusiness.GetActiveBusiness()));
                        mReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CRptSalesReceiptTransaction", CRptSalesReceiptTransaction.GetRptSalesReceiptTransaction(transactionIdToPrint)));
                        mReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CRptSalesReceiptTransactionDet", CRptSalesReceiptTransactionDet.GetRptSalesReceiptTransactionDet(transactionIdToPrint)));
                    }
                    catch (Exception exce)
                    {
                        CPOSConfig.MessageBox(exce.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        CLogger.AddErrorLog(exce);
                    }
                    // Lets the UI process pending messages before sending the report to print.
                    Application.DoEvents();
                    mReport.PrintReport();
                    b = true;
                }
            }
            catch (Exception exce)
            {
                // Printing failures are logged only. The caller learns of them through the false
                // return value.
                CLogger.AddErrorLog("Error encountered in PrintSalesReceiptReport", exce);
            }
            return b;
        }

        /// <summary>
        /// Records a card payment as an INITIATED EFTPOS transaction, including the tendered
        /// amount, change and reference ids. It returns the value from Save, or 0 when there are no
        /// purchase lines or the type is neither CashSale nor CashOrder.
        /// </summary>
        public int SaveEFTPOSTransaction()
        {
            if (ColPurchasedItems.Count > 0)
            {
                CEFTPOSTransaction mNewTransaction = null;

                // Cash sessions may have no student, so the student and account ids fall back to
                // 0.
                int studentId = Student?.StudentID ?? 0;
                int accountId = Student?.AccountID ?? 0;

                // CashSale is stored with status "N/A" and CashOrder with "PENDING". The last
                // argument, 0, is where the refund path passes the original transaction id.
                if (_sessionType == EnSessionType.CashSale)
                {
                    mNewTransaction = new CEFTPOSTransaction(
                        CTransaction.EnTransactionType.CashSale, studentId, accountId, MealPeriodId,
                        0,
                        TenderedAmt,
                        ChangeAmt, ShopId, "N/A", PaymentType, TransactionRef, SessionId,
                        CEFTPOSTransaction.TransactionStatusType.INITIATED, 0);
                } else if (_sessionType == EnSessionType.CashOrder)
                {
                    mNewTransaction = new CEFTPOSTransaction(
                        CTransaction.EnTransactionType.CashOrder, studentId, accountId, MealPeriodId,
                        0,
                        TenderedAmt,
                        ChangeAmt, 
                        ShopId, "PENDING", PaymentType, TransactionRef, SessionId, 
                        CEFTPOSTransaction.TransactionStatusType.INITIATED, 0);
                }

                // Null here means the session type matched neither branch, so nothing is saved.
                if (mNewTransaction != null)
                {
                    foreach (COrderDet mDet in ColPurchasedItems)
                    {
                        mNewTransaction.AddEFTPOSTransactionDetail(
                            0, mDet.MenuItemID, mDet.MenuItemQty,
                            mDet.MenuItemAmt,
                            mDet.AccountFeeAmt,
                            mDet.MenuItemCost);
                    }

                    return mNewTransaction.Save();
                }
            }
            // Reached for an empty purchase list or an unsupported session type.
            return 0;
        }

        /// <summary>
        /// Builds an INITIATED EFTPOS refund from an existing transaction and returns the value
        /// from Save.
        /// </summary>
        public int SaveRefundEFTPOSTransaction(CTransaction transaction, decimal refundAmt, List<CTransactionDet> reverseItems)
        {
            // The refund amount is stored negated, for example 12.50 becomes -12.50. Change is
            // 0.00, the payment type is EftposRfd, and the original transaction id is passed as
            // the last argument.
            CEFTPOSTransaction mNewTransaction = new CEFTPOSTransaction(
                        transaction.TransactionTypeId, transaction.StudentID, transaction.AccountID, transaction.MealPeriodID,
                        transaction.OrderID,
                        refundAmt * -1,
                        0.00M,
                        transaction.ShopID, transaction.CashOrderStatus, CPaymentType.PaymentType.EftposRfd, TransactionRef, SessionId,
                        CEFTPOSTransaction.TransactionStatusType.INITIATED, transaction.TransactionId);

            foreach (CTransactionDet mDet in reverseItems)
            {
                // Each reversed line passes its original TransactionDetID and QtyToReverse
                // alongside the line's quantity, amount, fee and cost.
                mNewTransaction.AddEFTPOSTransactionDetail(
                    0, mDet.MenuItemID, mDet.Quantity,
                    mDet.ItemAmt,
                    mDet.AccountFeeAmt,
                    mDet.ItemCost,
                    false,
                    mDet.TransactionDetID, mDet.QtyToReverse);
            }
            return mNewTransaction.Save();
        }
        
        /// <summary>
        /// Saves a refund as an ordinary transaction inside the caller's SQL connection and
        /// transaction. It is committed or rolled back together with the caller's other work there.
        /// </summary>
        public void SaveRefundPOSTransaction(CTransaction transaction, decimal refundAmt, SqlConnection conn, System.Data.SqlClient.SqlTransaction tran)
        {
            CTransaction mNewTransaction = new CTransaction(transaction.TransactionTypeId,
                        transaction.StudentID, transaction.AccountID, transaction.MealPeriodID, transaction.OrderID, 
                        refundAmt * -1, 0.00M, 
                        transaction.ShopID, transaction.CashOrderStatus, CPaymentType.PaymentType.EftposRfd, TransactionRef, transaction.TransactionId);

            // The caller owns the connection and transaction. Only a new SqlCommand is created
            // here.
            mNewTransaction.SaveTransaction(true, conn, tran, new SqlCommand());
        }
    }
}
