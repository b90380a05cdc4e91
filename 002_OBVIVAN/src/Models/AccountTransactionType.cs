/*
 * Describes one transaction type by id and name, with deleted, locked and stock-report flags, and
 * a reference to the AccountTransactionTypeGroup it belongs to.
 */
namespace OBVIVAN.Models
{
    public class AccountTransactionType
    {
        public int AccountTransactionTypeID { get; set; }
        public int AccountTransactionTypeGroupID { get; set; }
        public string AccountTransactionTypeName { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsLocked { get; set; }
        public bool IncludeInStockReports { get; set; }

        public virtual AccountTransactionTypeGroup AccountTransactionTypeGroup { get; set; }
    }
}
