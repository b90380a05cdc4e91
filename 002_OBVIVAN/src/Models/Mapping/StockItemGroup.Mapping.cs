/*
 * Maps StockItemGroup onto its table with ItemGroupID as key. Its StockItems collection is filled
 * through the relationship that StockItemMap sets up. ItemGroupName and ULU are required text of
 * up to 50 characters.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class StockItemGroupMap : EntityTypeConfiguration<StockItemGroup>
    {
		public StockItemGroupMap()
		{
			// Primary Key
			this.HasKey(t => t.ItemGroupID);

			// Properties
			this.Property(t => t.ItemGroupName)
				.IsRequired()
				.HasMaxLength(50);

			this.Property(t => t.ULU)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("StockItemGroup");
			this.Property(t => t.ItemGroupID).HasColumnName("ItemGroupID");
			this.Property(t => t.ItemGroupName).HasColumnName("ItemGroupName");
			this.Property(t => t.SchoolID).HasColumnName("SchoolID");
			// IsDeleted is only mapped here, and this map applies no filter to rows where it is
			// set.
			this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
			this.Property(t => t.DLU).HasColumnName("DLU");
			this.Property(t => t.ULU).HasColumnName("ULU");
		}
    }
}
