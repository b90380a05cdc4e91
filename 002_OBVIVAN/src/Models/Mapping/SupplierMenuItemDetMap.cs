/*
 * Maps SupplierMenuItemDet to its table with EF6. SupplierMenuItemDetId is the key, and
 * ProductCode and UPC are optional strings of up to 50 characters.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps SupplierMenuItemDet, the supplier's product code for a menu item.
    /// </summary>
    public class SupplierMenuItemDetMap : EntityTypeConfiguration<SupplierMenuItemDet>
    {
        public SupplierMenuItemDetMap()
        {
            // Primary Key
            this.HasKey(t => t.SupplierMenuItemDetId);

            // Properties
            this.Property(t => t.ProductCode)
                .HasMaxLength(50);

            this.Property(t => t.UPC)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("SupplierMenuItemDet");
            this.Property(t => t.SupplierMenuItemDetId).HasColumnName("SupplierMenuItemDetId");
            // SupplierID and MenuItemID are plain columns here; with no relationship configured,
            // EF neither loads the supplier or menu item nor checks that they exist.
            this.Property(t => t.SupplierID).HasColumnName("SupplierID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.ProductCode).HasColumnName("ProductCode");
            this.Property(t => t.UPC).HasColumnName("UPC");
        }
    }
}
