/*
 * Entity class for one point-of-sale transaction. It links the transaction to its type, student,
 * account, school, system user, meal period and shop, records the tendered and change amounts, and
 * keeps transaction, transfer, reconcile and serve times, along with an optional link to an order
 * or to another transaction.
 */
using System;

namespace OBVIVAN.Models
{
    public class POSTransaction
    {
        public int TransactionID { get; set; }
        public int TransactionTypeID { get; set; }
        public int StudentID { get; set; }
        public int AccountID { get; set; }
        public int SchoolID { get; set; }
        public int SystemUserID { get; set; }
        public int MealPeriodID { get; set; }
        /// <summary>
        /// TenderedAmt and ChangeAmt are nullable, so a row may have no tendered or change amount,
        /// and code that reads them must handle null.
        /// </summary>
        public Nullable<decimal> TenderedAmt { get; set; }
        public Nullable<decimal> ChangeAmt { get; set; }
        public Nullable<int> OrderID { get; set; }
        public Nullable<int> RefTransactionID { get; set; }
        public Nullable<System.DateTime> TransactionDT { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public Nullable<System.DateTime> ReconciledDT { get; set; }
        public string POSID { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public Nullable<System.DateTime> ServeDT { get; set; }
        public Nullable<bool> Printed { get; set; }
        public int ShopID { get; set; }
        public string CashOrderStatus { get; set; }
        public string PaymentType { get; set; }
        /// <summary>
        /// This is the navigation for TransactionTypeID. Because it is virtual, EF can load it
        /// lazily when it is first accessed.
        /// </summary>
        public virtual POSTransactionType POSTransactionType { get; set; }
    }
}
