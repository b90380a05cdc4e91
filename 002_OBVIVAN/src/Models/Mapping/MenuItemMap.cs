/*
 * Configures the MenuItem mapping. MenuItemID is the key, and ItemDescription, ItemBtnDesc and ULU
 * are required strings limited to 100, 20 and 50 characters. UPC and the GL sub-account string are
 * optional. Required links go to FoodHealthCategory and MenuCategory, and the MenuCategory side of
 * that link is defined only here. The MenuItemDets and MenuItemAllergens collections on MenuItem
 * are configured from MenuItemDetMap and MenuItemAllergenMap.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuItemMap : EntityTypeConfiguration<MenuItem>
    {
        public MenuItemMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuItemID);

            // Properties
            this.Property(t => t.ItemDescription)
                .IsRequired()
                .HasMaxLength(100);

            this.Property(t => t.ItemBtnDesc)
                .IsRequired()
                .HasMaxLength(20);

            // UPC is a fixed-length column of 50 characters, while MenuItemArchive declares 12 for
            // the same column name.
            this.Property(t => t.UPC)
                .IsFixedLength()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.SchoolGLSubAccNumber)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuItem");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.MenuCategoryID).HasColumnName("MenuCategoryID");
            this.Property(t => t.FoodHealthCategoryID).HasColumnName("FoodHealthCategoryID");
            this.Property(t => t.ItemDescription).HasColumnName("ItemDescription");
            this.Property(t => t.ItemBtnDesc).HasColumnName("ItemBtnDesc");
            this.Property(t => t.ItemBtnOrder).HasColumnName("ItemBtnOrder");
            this.Property(t => t.IsFavourite).HasColumnName("IsFavourite");
            this.Property(t => t.ItemAmount).HasColumnName("ItemAmount");
            this.Property(t => t.IsActive).HasColumnName("IsActive");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.UPC).HasColumnName("UPC");
            this.Property(t => t.IsMeal).HasColumnName("IsMeal");
            this.Property(t => t.EffectiveDT).HasColumnName("EffectiveDT");
            this.Property(t => t.EndDT).HasColumnName("EndDT");
            // Weight, ItemCost and ApplyGST carry no rules in this mapping beyond their column
            // names.
            this.Property(t => t.Weight).HasColumnName("Weight");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ItemCost).HasColumnName("ItemCost");
            this.Property(t => t.ApplyGST).HasColumnName("ApplyGST");
            // MenuSubCategoryID is only a scalar column here; unlike MenuCategoryID, it has no
            // configured relationship.
            this.Property(t => t.MenuSubCategoryID).HasColumnName("MenuSubCategoryID");
            this.Property(t => t.SchoolGLSubAccNumber).HasColumnName("SchoolGLSubAccNumber");

            // Relationships
            this.HasRequired(t => t.FoodHealthCategory)
                .WithMany(t => t.MenuItems)
                .HasForeignKey(d => d.FoodHealthCategoryID);
            // Both foreign keys are required, so a MenuItem must reference an existing
            // FoodHealthCategory and an existing MenuCategory. The MenuItems collection on each of
            // those entities lists its items.
            this.HasRequired(t => t.MenuCategory)
                .WithMany(t => t.MenuItems)
                .HasForeignKey(d => d.MenuCategoryID);

        }
    }
}
