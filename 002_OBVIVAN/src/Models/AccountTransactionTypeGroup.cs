/*
 * Names a group of transaction types and carries deleted and locked flags, and its
 * AccountTransactionTypes collection lists the member types.
 */
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class AccountTransactionTypeGroup
    {
        public AccountTransactionTypeGroup()
        {
            // The list begins empty, so member types can be added at once.
            this.AccountTransactionTypes = new List<AccountTransactionType>();
        }

        public int AccountTransactionTypeGroupID { get; set; }
        public string AccountTransactionTypeGroupName { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsLocked { get; set; }

        public virtual ICollection<AccountTransactionType> AccountTransactionTypes { get; set; }
    }
}
