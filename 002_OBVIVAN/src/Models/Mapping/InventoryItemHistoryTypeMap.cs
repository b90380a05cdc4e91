/*
 * Configures the Entity Framework mapping of InventoryItemHistoryType, a lookup table keyed by a
 * short text code that InventoryItemHistory entries refer to through a required relationship.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class InventoryItemHistoryTypeMap : EntityTypeConfiguration<InventoryItemHistoryType>
    {
        public InventoryItemHistoryTypeMap()
        {
            // Primary Key
            this.HasKey(t => t.InventoryItemHistoryTypeCode);

            // Properties
            this.Property(t => t.InventoryItemHistoryTypeCode)
                .IsRequired()
                .HasMaxLength(10);

            // The description is required and capped at 50 characters, so a type cannot be saved
            // without one.
            this.Property(t => t.InventoryItemHistoryTypeDesc)
                .IsRequired()
                .HasMaxLength(50);

            // As in the other mappings, ULU is required with a 50-character limit, while DLU gets
            // only its column name.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("InventoryItemHistoryType");
            this.Property(t => t.InventoryItemHistoryTypeCode).HasColumnName("InventoryItemHistoryTypeCode");
            this.Property(t => t.InventoryItemHistoryTypeDesc).HasColumnName("InventoryItemHistoryTypeDesc");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
