using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Allergen, the allergens that menu items contain and students are allergic to.
    /// </summary>
    public class AllergenMap : EntityTypeConfiguration<Allergen>
    {
        public AllergenMap()
        {
            // Primary Key
            this.HasKey(t => t.AllergenID);

            // Properties
            this.Property(t => t.AllergenName)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("Allergen");
            this.Property(t => t.AllergenID).HasColumnName("AllergenID");
            this.Property(t => t.AllergenName).HasColumnName("AllergenName");
        }
    }
}
