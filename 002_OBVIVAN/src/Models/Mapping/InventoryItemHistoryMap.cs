/*
 * Configures how Entity Framework maps InventoryItemHistory, which records a quantity and unit
 * cost for a menu item at a point in time. Each entry must belong to one InventoryItemHistoryType,
 * joined by its text code, and to one MenuItem. The required text columns carry length limits that
 * must match those of the tables they refer to.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class InventoryItemHistoryMap : EntityTypeConfiguration<InventoryItemHistory>
    {
        public InventoryItemHistoryMap()
        {
            // Primary Key
            this.HasKey(t => t.InventoryItemHistId);

            // Properties
            this.Property(t => t.InventoryItemHistoryTypeCode)
                .IsRequired()
                .HasMaxLength(10);

            // RefType is required and limited to 10 characters, while RefNum below has no rules
            // beyond its column name.
            this.Property(t => t.RefType)
                .IsRequired()
                .HasMaxLength(10);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("InventoryItemHistory");
            // The key property is spelled InventoryItemHistId, with a lowercase d, and the column
            // name matches that spelling.
            this.Property(t => t.InventoryItemHistId).HasColumnName("InventoryItemHistId");
            this.Property(t => t.InventoryItemHistoryTypeCode).HasColumnName("InventoryItemHistoryTypeCode");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.Quantity).HasColumnName("Quantity");
            this.Property(t => t.UnitCost).HasColumnName("UnitCost");
            this.Property(t => t.DT).HasColumnName("DT");
            this.Property(t => t.RefType).HasColumnName("RefType");
            this.Property(t => t.RefNum).HasColumnName("RefNum");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            // GRNDetID is mapped as a plain column; no relationship to a goods received detail row
            // is configured in this class.
            this.Property(t => t.GRNDetID).HasColumnName("GRNDetID");

            // Relationships
            this.HasRequired(t => t.InventoryItemHistoryType)
                .WithMany(t => t.InventoryItemHistories)
                .HasForeignKey(d => d.InventoryItemHistoryTypeCode);
            // Each entry must also reference a MenuItem through MenuItemID, and appears in that
            // item's InventoryItemHistories collection.
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.InventoryItemHistories)
                .HasForeignKey(d => d.MenuItemID);

        }
    }
}
