/*
 * Configures the Entity Framework mapping of InventoryItemDet, a per-item row of stock quantities
 * and costs, with its key, a required ULU column and explicit column names.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class InventoryItemDetMap : EntityTypeConfiguration<InventoryItemDet>
    {
        public InventoryItemDetMap()
        {
            // Primary Key
            this.HasKey(t => t.InventoryItemDetID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("InventoryItemDet");
            this.Property(t => t.InventoryItemDetID).HasColumnName("InventoryItemDetID");
            // MenuItemID is a plain column here, with no relationship configured in this class, so
            // nothing in this mapping ties it to a MenuItem entity.
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            // The quantity and cost columns only get names, so values such as TotalCostOfGoods or
            // OnhandCost are whatever the application stores, with nothing here deriving them from
            // the quantities.
            this.Property(t => t.AverageCost).HasColumnName("AverageCost");
            this.Property(t => t.BackorderQty).HasColumnName("BackorderQty");
            this.Property(t => t.OnhandQty).HasColumnName("OnhandQty");
            this.Property(t => t.LayByQty).HasColumnName("LayByQty");
            this.Property(t => t.TotalCostOfGoods).HasColumnName("TotalCostOfGoods");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.OnhandCost).HasColumnName("OnhandCost");
            this.Property(t => t.OnhandCostOfGoods).HasColumnName("OnhandCostOfGoods");
        }
    }
}
