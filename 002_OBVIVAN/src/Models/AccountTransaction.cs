/*
 * Holds one account transaction with its type id, date and time, description, reference, amount,
 * GST value and shop id, and has no behaviour of its own.
 */
using System;

namespace OBVIVAN.Models
{
    public class AccountTransaction
    {
        public int AccountTransactionID { get; set; }
        public int AccountTransactionTypeID { get; set; }
        public System.DateTime AccountTranDT { get; set; }
        public string AccountTranDesc { get; set; }
        public string AccountTranRef { get; set; }
        public decimal Amount { get; set; }
        public decimal GST { get; set; }
        public int ShopID { get; set; }
    }
}
