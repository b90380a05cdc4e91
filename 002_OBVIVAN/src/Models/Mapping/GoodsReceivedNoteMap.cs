/*
 * Configures how Entity Framework maps GoodsReceivedNote onto its table. It sets the key and a
 * required ULU column, and pins the names of the quantity, price and tax columns. Its detail rows
 * are linked from the GoodsReceivedNoteDet mapping, which names this entity as their required
 * parent.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class GoodsReceivedNoteMap : EntityTypeConfiguration<GoodsReceivedNote>
    {
        public GoodsReceivedNoteMap()
        {
            // Primary Key
            this.HasKey(t => t.GoodsReceivedID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("GoodsReceivedNote");
            this.Property(t => t.GoodsReceivedID).HasColumnName("GoodsReceivedID");
            // PurchaseOrderID and MenuItemID are mapped as plain columns; no relationship is
            // configured for them in this class, so no navigation properties are tied to them
            // here.
            this.Property(t => t.PurchaseOrderID).HasColumnName("PurchaseOrderID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            // The price, tax and quantity columns are only named here, so this mapping enforces no
            // relation between them, such as the tax amount matching the rate and price.
            this.Property(t => t.UnitPrice).HasColumnName("UnitPrice");
            this.Property(t => t.GSTRate).HasColumnName("GSTRate");
            this.Property(t => t.GSTAmount).HasColumnName("GSTAmount");
            this.Property(t => t.BackorderQty).HasColumnName("BackorderQty");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ReceivedDT).HasColumnName("ReceivedDT");
            this.Property(t => t.OrderedQty).HasColumnName("OrderedQty");
            this.Property(t => t.ReceivedQty).HasColumnName("ReceivedQty");
            this.Property(t => t.UnitGSTAmount).HasColumnName("UnitGSTAmount");
            this.Property(t => t.UnitExGST).HasColumnName("UnitExGST");
        }
    }
}
