/*
 * Maps POSTransactionType to its table. TransactionTypeID is the key with database generation
 * turned off, so every new type must be inserted with its id already set, and EF sends that value
 * instead of reading one back. POSTransactionMap references these ids through its required
 * relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps POSTransactionType. The ids are the values of the program's transaction type enum, so they are not generated.
    /// </summary>
    public class POSTransactionTypeMap : EntityTypeConfiguration<POSTransactionType>
    {
        public POSTransactionTypeMap()
        {
            // Primary Key
            this.HasKey(t => t.TransactionTypeID);

            // Properties
            this.Property(t => t.TransactionTypeID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Each type needs a description of at most 50 characters. The short description on the
            // next property is optional and capped at 20.
            this.Property(t => t.TransactionTypeDesc)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.TransactionTypeShortDesc)
                .HasMaxLength(20);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("POSTransactionType");
            this.Property(t => t.TransactionTypeID).HasColumnName("TransactionTypeID");
            this.Property(t => t.TransactionTypeDesc).HasColumnName("TransactionTypeDesc");
            this.Property(t => t.TransactionTypeShortDesc).HasColumnName("TransactionTypeShortDesc");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
