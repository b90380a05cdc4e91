/*
 * A lookup record for a transaction type, with long and short descriptions and the transactions of
 * that type.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class POSTransactionType
    {
        public POSTransactionType()
        {
            // Starts with an empty list, so callers can add to it without a null check.
            this.POSTransactions = new List<POSTransaction>();
        }

        public int TransactionTypeID { get; set; }
        public string TransactionTypeDesc { get; set; }
        public string TransactionTypeShortDesc { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual ICollection<POSTransaction> POSTransactions { get; set; }
    }
}
