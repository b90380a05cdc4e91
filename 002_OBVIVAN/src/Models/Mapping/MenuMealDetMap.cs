/*
 * Maps MenuMealDet, a row that joins two MenuItem rows with a quantity: one through MenuItemID and
 * one through MealID.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class MenuMealDetMap : EntityTypeConfiguration<MenuMealDet>
    {
        public MenuMealDetMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuMealDetID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuMealDet");
            // HasColumnName fixes each column name, so renaming a C# property leaves the schema
            // unchanged.
            this.Property(t => t.MenuMealDetID).HasColumnName("MenuMealDetID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.MealID).HasColumnName("MealID");
            this.Property(t => t.Qty).HasColumnName("Qty");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.MenuMealDets)
                .HasForeignKey(d => d.MenuItemID);
            // MealID also points at MenuItem. This second link has its own navigation pair
            // (MenuItem1 and MenuMealDets1), so EF tracks the two foreign keys as separate
            // relationships rather than merging them.
            this.HasRequired(t => t.MenuItem1)
                .WithMany(t => t.MenuMealDets1)
                .HasForeignKey(d => d.MealID);
        }
    }
}
