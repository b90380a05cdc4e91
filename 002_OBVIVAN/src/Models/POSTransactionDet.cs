/*
 * Holds one detail line of a POS transaction. It carries keys for the parent transaction, account,
 * student, order, order line and item, plus quantity and money amounts. It has no behaviour, so
 * every amount here is whatever the caller stored.
 */
using System;

namespace OBVIVAN.Models
{
    public class POSTransactionDet
    {
        public int TransactionDetID { get; set; }
        public int TransactionID { get; set; }
        public int AccountID { get; set; }
        public int StudentID { get; set; }
        public int OrderID { get; set; }
        public int OrderDetID { get; set; }
        public int ItemID { get; set; }
        public int Qty { get; set; }
        public decimal ItemAmt { get; set; }
        public decimal ACFeeAmt { get; set; }
        public decimal SubTotalAmt { get; set; }
        public decimal ItemCost { get; set; }
        public DateTime TransactionDetDT { get; set; }
        public int QtyReversed { get; set; }
        /// <summary>
        /// Nullable, so a line can exist without a referenced detail row; the other ID fields are
        /// plain ints and default to 0.
        /// </summary>
        public Nullable<int> RefTransactionDetID { get; set; }
        public bool IsPartOfMeal { get; set; }
        public Nullable<DateTime> ReconciledDT { get; set; }
        public int SchoolID { get; set; }
        public Nullable<DateTime> TransferDT { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
    }
}
