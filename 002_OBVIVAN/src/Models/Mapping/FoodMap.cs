/*
 * Configures how Entity Framework maps the Food entity onto the Food table. It sets a short text
 * key and maximum lengths for the descriptive text columns. The numeric factor and sort columns
 * get only their column names.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class FoodMap : EntityTypeConfiguration<Food>
    {
        public FoodMap()
        {
            // Primary Key
            this.HasKey(t => t.FoodID);

            // Properties
            this.Property(t => t.FoodID)
                .IsRequired()
                .HasMaxLength(8);

            // Every text column below the key is optional, so it may be null, but a value longer
            // than its limit fails validation on save, for example a Name of 201 characters.
            this.Property(t => t.Name)
                .HasMaxLength(200);

            this.Property(t => t.OptionalName)
                .HasMaxLength(30);

            this.Property(t => t.Description)
                .HasMaxLength(500);

            this.Property(t => t.ScientificName)
                .HasMaxLength(60);

            this.Property(t => t.Derivation)
                .HasMaxLength(20);

            this.Property(t => t.FoodGroup)
                .HasMaxLength(50);

            this.Property(t => t.FoodSubGroup)
                .HasMaxLength(50);
            // Table & Column Mappings
            this.ToTable("Food");
            // FoodID is the only required column. NitrogenFactor, FatFactor, SpecificGravity and
            // SortOrder get no rules beyond their column names, so their types and nullability
            // follow the entity class.
            this.Property(t => t.FoodID).HasColumnName("FoodID");
            this.Property(t => t.Name).HasColumnName("Name");
            this.Property(t => t.OptionalName).HasColumnName("OptionalName");
            this.Property(t => t.Description).HasColumnName("Description");
            this.Property(t => t.ScientificName).HasColumnName("ScientificName");
            this.Property(t => t.Derivation).HasColumnName("Derivation");
            this.Property(t => t.NitrogenFactor).HasColumnName("NitrogenFactor");
            this.Property(t => t.FatFactor).HasColumnName("FatFactor");
            this.Property(t => t.SpecificGravity).HasColumnName("SpecificGravity");
            this.Property(t => t.FoodGroup).HasColumnName("FoodGroup");
            this.Property(t => t.FoodSubGroup).HasColumnName("FoodSubGroup");
            this.Property(t => t.SortOrder).HasColumnName("SortOrder");
        }
    }
}
