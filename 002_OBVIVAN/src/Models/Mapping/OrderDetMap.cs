/*
 * Maps OrderDet, one line of an Order for a single MenuItem, with its amounts, status and
 * reference fields. Both parent links are required, so every line must name an existing Order and
 * MenuItem. Reference columns such as RefOrderDetID and RefTransactionDetID are plain values, and
 * this map configures no relationships for them.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class OrderDetMap : EntityTypeConfiguration<OrderDet>
    {
        public OrderDetMap()
        {
            // Primary Key
            this.HasKey(t => t.OrderDetID);

            // Properties
            this.Property(t => t.OrderDetCode)
                .HasMaxLength(16);

            // Status is the only required text besides ULU. OrderDetCode and RefOrderDetCode allow
            // null.
            this.Property(t => t.Status)
                .IsRequired()
                .HasMaxLength(50);

            // RefOrderDetCode has the same 16-character limit as OrderDetCode, so any stored
            // OrderDetCode value can be copied into it without being cut short.
            this.Property(t => t.RefOrderDetCode)
                .HasMaxLength(16);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("OrderDet");
            // The key has no DatabaseGeneratedOption setting, so it follows EF's default for its
            // type. WebOrderDetID is a separate plain column, not the key.
            this.Property(t => t.OrderDetID).HasColumnName("OrderDetID");
            this.Property(t => t.WebOrderDetID).HasColumnName("WebOrderDetID");
            this.Property(t => t.OrderDetCode).HasColumnName("OrderDetCode");
            this.Property(t => t.OrderID).HasColumnName("OrderID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.MenuItemQty).HasColumnName("MenuItemQty");
            // The amount, fee, cost and subtotal columns are stored as given. This map does not
            // enforce any arithmetic between them.
            this.Property(t => t.MenuItemAmt).HasColumnName("MenuItemAmt");
            this.Property(t => t.ACFeeAmt).HasColumnName("ACFeeAmt");
            this.Property(t => t.MenuItemCost).HasColumnName("MenuItemCost");
            this.Property(t => t.SubTotalAmt).HasColumnName("SubTotalAmt");
            this.Property(t => t.ServedDT).HasColumnName("ServedDT");
            this.Property(t => t.Status).HasColumnName("Status");
            this.Property(t => t.RefTransactionDetID).HasColumnName("RefTransactionDetID");
            // QtyReversed is a plain column. Nothing here keeps it within MenuItemQty.
            this.Property(t => t.QtyReversed).HasColumnName("QtyReversed");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.RefOrderDetID).HasColumnName("RefOrderDetID");
            this.Property(t => t.RefOrderDetCode).HasColumnName("RefOrderDetCode");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.OrderDets)
                .HasForeignKey(d => d.MenuItemID);
            // OrderID is required and is the foreign key behind the Order.OrderDets collection.
            this.HasRequired(t => t.Order)
                .WithMany(t => t.OrderDets)
                .HasForeignKey(d => d.OrderID);
        }
    }
}
