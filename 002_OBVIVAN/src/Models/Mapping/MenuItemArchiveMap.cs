/*
 * Maps MenuItemArchive onto its own table. For the columns it shares with MenuItem, it uses the
 * same column names and text limits, except for UPC. MenuItemID and MenuCategoryID are stored as
 * plain values with no configured relationship, so this mapping does not tie archive rows to
 * MenuItem or MenuCategory.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuItemArchiveMap : EntityTypeConfiguration<MenuItemArchive>
    {
        public MenuItemArchiveMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuItemArchiveID);

            // Properties
            this.Property(t => t.ItemDescription)
                .IsRequired()
                .HasMaxLength(100);

            // ItemBtnDesc allows at most 20 characters, far fewer than the 100 allowed for
            // ItemDescription, and both must be non-null.
            this.Property(t => t.ItemBtnDesc)
                .IsRequired()
                .HasMaxLength(20);

            // UPC maps to a fixed-length column of 12 characters, whereas MenuItem declares 50. A
            // MenuItem UPC of, say, 13 characters therefore exceeds this limit when stored here.
            this.Property(t => t.UPC)
                .IsFixedLength()
                .HasMaxLength(12);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuItemArchive");
            this.Property(t => t.MenuItemArchiveID).HasColumnName("MenuItemArchiveID");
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
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
        }
    }
}
