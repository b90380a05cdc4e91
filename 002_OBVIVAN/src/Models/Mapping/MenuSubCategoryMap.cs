/*
 * Maps MenuSubCategory: its key, text limits and column names. MenuCategoryID and SchoolID are
 * mapped as plain columns, and this map sets up no navigation for them.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class MenuSubCategoryMap : EntityTypeConfiguration<MenuSubCategory>
    {
        public MenuSubCategoryMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuSubCategoryID);

            // Properties
            this.Property(t => t.MenuSubCategoryName)
                .IsRequired()
                .HasMaxLength(50);

            // The name and ULU are required and capped at 50 characters. BackColour and ForeColour
            // below have the same cap but allow null.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.BackColour)
                .HasMaxLength(50);

            this.Property(t => t.ForeColour)
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuSubCategory");
            this.Property(t => t.MenuSubCategoryID).HasColumnName("MenuSubCategoryID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.MenuSubCategoryName).HasColumnName("MenuSubCategoryName");
            this.Property(t => t.MenuCategoryID).HasColumnName("MenuCategoryID");
            // MenuSubCategorySequence is stored as a plain value, and nothing in this map makes it
            // unique or orders rows by it.
            this.Property(t => t.MenuSubCategorySequence).HasColumnName("MenuSubCategorySequence");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.TransferDT).HasColumnName("TransferDT");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.BackColour).HasColumnName("BackColour");
            this.Property(t => t.ForeColour).HasColumnName("ForeColour");
            // OverrideCatColours is mapped as a plain column. Nothing here connects it to
            // BackColour or ForeColour.
            this.Property(t => t.OverrideCatColours).HasColumnName("OverrideCatColours");
        }
    }
}
