/*
 * Configures how Entity Framework maps the InvoiceDet entity onto the InvoiceDet table. It sets
 * InvoiceDetID as the key and makes ULU a required string of at most 50 characters. It names the
 * column for each property and adds two required many-to-one links, one to Invoice and one to
 * StockItem.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class InvoiceDetMap : EntityTypeConfiguration<InvoiceDet>
    {
        public InvoiceDetMap()
        {
            // Primary Key
            this.HasKey(t => t.InvoiceDetID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("InvoiceDet");
            // Each column name equals its property name. Stating it explicitly keeps the database
            // column fixed even if a C# property is renamed.
            this.Property(t => t.InvoiceDetID).HasColumnName("InvoiceDetID");
            this.Property(t => t.InvoiceID).HasColumnName("InvoiceID");
            this.Property(t => t.StockItemID).HasColumnName("StockItemID");
            this.Property(t => t.Amount).HasColumnName("Amount");
            this.Property(t => t.QtyReceived).HasColumnName("QtyReceived");
            this.Property(t => t.QtyBackOrder).HasColumnName("QtyBackOrder");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");

            // Relationships
            this.HasRequired(t => t.Invoice)
                .WithMany(t => t.InvoiceDets)
                .HasForeignKey(d => d.InvoiceID);
            this.HasRequired(t => t.StockItem)
                .WithMany(t => t.InvoiceDets)
                .HasForeignKey(d => d.StockItemID);

        }
    }
}
