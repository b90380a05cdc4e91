/*
 * Configures the Entity Framework mapping of Invoice onto the Invoice table. InvoiceID is the key,
 * InvoiceCode and ULU are non-null strings of at most 50 characters, and a required link goes to
 * Supplier, whose Invoices collection lists its invoices.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class InvoiceMap : EntityTypeConfiguration<Invoice>
    {
        public InvoiceMap()
        {
            // Primary Key
            this.HasKey(t => t.InvoiceID);

            // Properties
            this.Property(t => t.InvoiceCode)
                .IsRequired()
                .HasMaxLength(50);

            // As with InvoiceCode, a ULU longer than 50 characters fails Entity Framework
            // validation on save when validation is enabled, as it is by default.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Invoice");
            this.Property(t => t.InvoiceID).HasColumnName("InvoiceID");
            this.Property(t => t.InvoiceCode).HasColumnName("InvoiceCode");
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            this.Property(t => t.InvoiceDT).HasColumnName("InvoiceDT");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");

            // Relationships
            this.HasRequired(t => t.Supplier)
                .WithMany(t => t.Invoices)
                .HasForeignKey(d => d.SupplierID);

        }
    }
}
