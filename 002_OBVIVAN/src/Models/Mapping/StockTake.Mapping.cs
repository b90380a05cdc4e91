/*
 * Maps StockTake onto the StockTake table, keyed by StockTakeID. StockTakeDT, Notes and ShopID are
 * tied to same-named columns, with no length limit, required flag or relationship configured here.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class StockTakeMap : EntityTypeConfiguration<StockTake>
    {
		public StockTakeMap()
		{
			// Primary Key
			this.HasKey(t => t.StockTakeID);

			// Table & Column Mappings
			this.ToTable("StockTake");
			this.Property(t => t.StockTakeID).HasColumnName("StockTakeID");
			this.Property(t => t.StockTakeDT).HasColumnName("StockTakeDT");
			this.Property(t => t.Notes).HasColumnName("Notes");
			this.Property(t => t.ShopID).HasColumnName("ShopID");
		}
    }
}
