/*
 * Holds one account row with its school, balance, pending amount, timestamps and flags, and links
 * it to its StudentAccount entries through a collection that starts empty.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Account
    {
        public Account()
        {
            // Starting the collection empty lets callers add entries without first checking for
            // null.
            this.StudentAccounts = new List<StudentAccount>();
        }

        public int AccountID { get; set; }
        public int SchoolID { get; set; }
        public decimal AccountBalance { get; set; }
        public decimal PendingAmount { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public Nullable<System.DateTime> LastTxFromWebDT { get; set; }
        public bool IsDeleted { get; set; }
        public bool CreatedAtPOS { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public int ParentAccount { get; set; }

        public virtual ICollection<StudentAccount> StudentAccounts { get; set; }
    }
}
