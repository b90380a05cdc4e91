/*
 * Entity Framework configuration mapping AccountTransaction to its table, keyed on
 * AccountTransactionID, with length limits on the description (200) and reference (100) and a
 * same-named column for every property.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps AccountTransaction, the banking, expense and revenue entries of the back office.
    /// </summary>
    public class AccountTransactionMap : EntityTypeConfiguration<AccountTransaction>
    {
        public AccountTransactionMap()
        {
            // Primary Key
            this.HasKey(t => t.AccountTransactionID);

            // Properties
            this.Property(t => t.AccountTranDesc)
                .HasMaxLength(200);

            // Neither text field is marked required, so both may be null; a value over its limit
            // fails Entity Framework validation on save.
            this.Property(t => t.AccountTranRef)
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("AccountTransaction");
            this.Property(t => t.AccountTransactionID).HasColumnName("AccountTransactionID");
            // AccountTransactionTypeID and ShopID are mapped as plain columns; no relationship is
            // configured for them here.
            this.Property(t => t.AccountTransactionTypeID).HasColumnName("AccountTransactionTypeID");
            this.Property(t => t.AccountTranDT).HasColumnName("AccountTranDT");
            this.Property(t => t.AccountTranDesc).HasColumnName("AccountTranDesc");
            this.Property(t => t.AccountTranRef).HasColumnName("AccountTranRef");
            this.Property(t => t.Amount).HasColumnName("Amount");
            this.Property(t => t.GST).HasColumnName("GST");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
        }
    }
}
