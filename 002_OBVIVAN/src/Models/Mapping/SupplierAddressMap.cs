/*
 * Maps SupplierAddress rows with EF6. Through required foreign keys, each row belongs to exactly
 * one Supplier and one AddressType, and it appears in the SupplierAddresses collection of both.
 * ULU is a required string of up to 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps SupplierAddress, the link between a supplier and its addresses. The key keeps its original spelling.
    /// </summary>
    public class SupplierAddressMap : EntityTypeConfiguration<SupplierAddress>
    {
        public SupplierAddressMap()
        {
            // Primary Key
            this.HasKey(t => t.SupplierIddressID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SupplierAddress");
            this.Property(t => t.SupplierIddressID).HasColumnName("SupplierIddressID");
            this.Property(t => t.AddressTypeID).HasColumnName("AddressTypeID");
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            // AddressID is mapped only as a value, and this class configures no navigation or
            // foreign key for it, so EF does not check it against any address row.
            this.Property(t => t.AddressID).HasColumnName("AddressID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.AddressType)
                .WithMany(t => t.SupplierAddresses)
                .HasForeignKey(d => d.AddressTypeID);
            this.HasRequired(t => t.Supplier)
                .WithMany(t => t.SupplierAddresses)
                .HasForeignKey(d => d.SupplierID);
        }
    }
}
