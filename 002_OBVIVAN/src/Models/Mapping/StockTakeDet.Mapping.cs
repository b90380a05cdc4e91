/*
 * Maps StockTakeDet onto the StockTakeDet table, keyed by StockTakeDetID.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class StockTakeDetMap : EntityTypeConfiguration<StockTakeDet>
    {
		public StockTakeDetMap()
		{
			// Primary Key
			this.HasKey(t => t.StockTakeDetID);

			// Table & Column Mappings
			this.ToTable("StockTakeDet");
			this.Property(t => t.StockTakeDetID).HasColumnName("StockTakeDetID");
			// StockTakeID and MenuItemID are plain columns here with no relationship configured.
			// This map stores StockValue as given rather than computing it from ItemCost and
			// QtyOnHand.
			this.Property(t => t.StockTakeID).HasColumnName("StockTakeID");
			this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
			this.Property(t => t.ItemCost).HasColumnName("ItemCost");
			this.Property(t => t.QtyOnHand).HasColumnName("QtyOnHand");
			this.Property(t => t.StockValue).HasColumnName("StockValue");
		}
    }
}
