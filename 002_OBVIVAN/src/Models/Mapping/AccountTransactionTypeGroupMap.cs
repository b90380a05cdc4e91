using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps AccountTransactionTypeGroup. Groups 1 to 3 are fixed (Revenue, Expense, Banking); more can be added.
    /// </summary>
    public class AccountTransactionTypeGroupMap : EntityTypeConfiguration<AccountTransactionTypeGroup>
    {
        public AccountTransactionTypeGroupMap()
        {
            // Primary Key
            this.HasKey(t => t.AccountTransactionTypeGroupID);

            // Properties
            this.Property(t => t.AccountTransactionTypeGroupName)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("AccountTransactionTypeGroup");
            this.Property(t => t.AccountTransactionTypeGroupID).HasColumnName("AccountTransactionTypeGroupID");
            this.Property(t => t.AccountTransactionTypeGroupName).HasColumnName("AccountTransactionTypeGroupName");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.IsLocked).HasColumnName("IsLocked");
        }
    }
}
