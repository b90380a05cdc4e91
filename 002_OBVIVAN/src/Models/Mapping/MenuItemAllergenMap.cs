/*
 * Maps MenuItemAllergen as a join row between MenuItem and Allergen. Each row has its own
 * MenuItemAllergenID key plus one required foreign key to each side, so this mapping alone does
 * not stop the same MenuItem and Allergen pair from appearing twice.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuItemAllergenMap : EntityTypeConfiguration<MenuItemAllergen>
    {
        public MenuItemAllergenMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuItemAllergenID);

            // Table & Column Mappings
            this.ToTable("MenuItemAllergen");
            this.Property(t => t.MenuItemAllergenID).HasColumnName("MenuItemAllergenID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.AllergenID).HasColumnName("AllergenID");

            // Relationships
            this.HasRequired(t => t.Allergen)
                .WithMany(t => t.MenuItemAllergens)
                .HasForeignKey(d => d.AllergenID);
            // Both links are required, so each row must reference an existing MenuItem and an
            // existing Allergen. The MenuItemAllergens collection on each side lists the matching
            // rows.
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.MenuItemAllergens)
                .HasForeignKey(d => d.MenuItemID);

        }
    }
}
