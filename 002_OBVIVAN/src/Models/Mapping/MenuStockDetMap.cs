/*
 * Maps MenuStockDet, a quantity that links a MenuItem to a StockItem within a school. Both links
 * are optional, so a row can exist without either parent.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class MenuStockDetMap : EntityTypeConfiguration<MenuStockDet>
    {
        public MenuStockDetMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuStockDetID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuStockDet");
            // The key has no DatabaseGeneratedOption setting, so it follows EF's default
            // convention for its type.
            this.Property(t => t.MenuStockDetID).HasColumnName("MenuStockDetID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.StockItemID).HasColumnName("StockItemID");
            this.Property(t => t.Qty).HasColumnName("Qty");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasOptional(t => t.MenuItem)
                .WithMany(t => t.MenuStockDets)
                .HasForeignKey(d => d.MenuItemID);
            // HasOptional with HasForeignKey needs MenuItemID and StockItemID to be nullable. A
            // null value means the row has no parent on that side.
            this.HasOptional(t => t.StockItem)
                .WithMany(t => t.MenuStockDets)
                .HasForeignKey(d => d.StockItemID);
        }
    }
}
