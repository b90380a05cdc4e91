/*
 * Entity Framework configuration that maps Account to the Account table keyed on AccountID,
 * requiring ULU with at most 50 characters and mapping every other property to the same-named
 * column.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Account. A family account can be shared by several students through StudentAccount.
    /// </summary>
    public class AccountMap : EntityTypeConfiguration<Account>
    {
        public AccountMap()
        {
            // Primary Key
            this.HasKey(t => t.AccountID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Account");
            // Column names are given as strings, so renaming a property in the model leaves it
            // mapped to the old column name.
            this.Property(t => t.AccountID).HasColumnName("AccountID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.AccountBalance).HasColumnName("AccountBalance");
            this.Property(t => t.PendingAmount).HasColumnName("PendingAmount");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.LastTxFromWebDT).HasColumnName("LastTxFromWebDT");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.CreatedAtPOS).HasColumnName("CreatedAtPOS");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            // ParentAccount is mapped as a plain column; no relationship is configured for it
            // here.
            this.Property(t => t.ParentAccount).HasColumnName("ParentAccount");
        }
    }
}
