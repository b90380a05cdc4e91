/*
 * Entity Framework configuration mapping AccountTransactionType to its table, keyed on
 * AccountTransactionTypeID, with a required name of at most 50 characters and a required link to
 * its group.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps AccountTransactionType; every type belongs to a group (Revenue, Expense, Banking).
    /// </summary>
    public class AccountTransactionTypeMap : EntityTypeConfiguration<AccountTransactionType>
    {
        public AccountTransactionTypeMap()
        {
            // Primary Key
            this.HasKey(t => t.AccountTransactionTypeID);

            // Properties
            this.Property(t => t.AccountTransactionTypeName)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("AccountTransactionType");
            this.Property(t => t.AccountTransactionTypeID).HasColumnName("AccountTransactionTypeID");
            // This column is the foreign key of the required group relationship configured after
            // the column mappings, so each type refers to exactly one group and the group's
            // AccountTransactionTypes collection lists its types.
            this.Property(t => t.AccountTransactionTypeGroupID).HasColumnName("AccountTransactionTypeGroupID");
            this.Property(t => t.AccountTransactionTypeName).HasColumnName("AccountTransactionTypeName");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.IsLocked).HasColumnName("IsLocked");
            this.Property(t => t.IncludeInStockReports).HasColumnName("IncludeInStockReports");

            // Relationships
            this.HasRequired(t => t.AccountTransactionTypeGroup)
                .WithMany(t => t.AccountTransactionTypes)
                .HasForeignKey(d => d.AccountTransactionTypeGroupID);
        }
    }
}
