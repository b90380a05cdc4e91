/*
 * Maps StockItem onto the StockItem table, keyed by StockItemID. Text columns receive length
 * limits, and the cost, portion and nutrient values are tied to same-named columns with no rule.
 * Each item must belong to an existing StockItemGroup through StockItemGroupID, which places it in
 * that group's StockItems collection.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace OBVIVAN.Models.Mapping
{
    public class StockItemMap : EntityTypeConfiguration<StockItem>
    {
		public StockItemMap()
		{
			// Primary Key
			this.HasKey(t => t.StockItemID);

			// Properties
			this.Property(t => t.ItemCode)
				.IsRequired()
				.HasMaxLength(12);

			// UPC shares the 12-character limit of ItemCode but, unlike it, may be null.
			this.Property(t => t.UPC)
				.HasMaxLength(12);

			this.Property(t => t.ItemDescription)
				.IsRequired()
				.HasMaxLength(60);

			this.Property(t => t.ULU)
				.IsRequired()
				.HasMaxLength(50);

			// Table & Column Mappings
			this.ToTable("StockItem");
			this.Property(t => t.StockItemID).HasColumnName("StockItemID");
			// The group's key is named ItemGroupID, not StockItemGroupID, so Entity Framework
			// would not pair the two by naming convention alone. That is why the relationship
			// below names the foreign key explicitly. Because the relationship is required, an
			// item cannot be left without a group.
			this.Property(t => t.StockItemGroupID).HasColumnName("StockItemGroupID");
			this.Property(t => t.PrefSupplierID).HasColumnName("PrefSupplierID");
			this.Property(t => t.ItemCode).HasColumnName("ItemCode");
			this.Property(t => t.UPC).HasColumnName("UPC");
			this.Property(t => t.ItemDescription).HasColumnName("ItemDescription");
			this.Property(t => t.ItemUnitsTypeID).HasColumnName("ItemUnitsTypeID");
			this.Property(t => t.QtyOnHand).HasColumnName("QtyOnHand");
			// ItemCost and ItemCostGST, like the portion cost pair, are stored side by side, and
			// this map derives neither value from the other.
			this.Property(t => t.ItemCost).HasColumnName("ItemCost");
			this.Property(t => t.ItemCostGST).HasColumnName("ItemCostGST");
			this.Property(t => t.PortionUnitsTypeID).HasColumnName("PortionUnitsTypeID");
			this.Property(t => t.PortionQty).HasColumnName("PortionQty");
			this.Property(t => t.PortionCost).HasColumnName("PortionCost");
			this.Property(t => t.PortionCostGST).HasColumnName("PortionCostGST");
			this.Property(t => t.NumberOfPortions).HasColumnName("NumberOfPortions");
			this.Property(t => t.NutrientFat).HasColumnName("NutrientFat");
			this.Property(t => t.NutrientSugar).HasColumnName("NutrientSugar");
			this.Property(t => t.NutrientSodium).HasColumnName("NutrientSodium");
			this.Property(t => t.NutrientEnergy).HasColumnName("NutrientEnergy");
			this.Property(t => t.SchoolID).HasColumnName("SchoolID");
			this.Property(t => t.DLU).HasColumnName("DLU");
			this.Property(t => t.ULU).HasColumnName("ULU");

			// Relationships
			this.HasRequired(t => t.StockItemGroup)
				.WithMany(t => t.StockItems)
				.HasForeignKey(d => d.StockItemGroupID);
		}
    }
}
