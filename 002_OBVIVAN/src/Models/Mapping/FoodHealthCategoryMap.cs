/*
 * Configures the Entity Framework mapping of FoodHealthCategory to its table: a single key
 * supplied by the application, two required text columns with length limits, and explicit column
 * names.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class FoodHealthCategoryMap : EntityTypeConfiguration<FoodHealthCategory>
    {
        public FoodHealthCategoryMap()
        {
            // Primary Key
            this.HasKey(t => t.FoodHealthCategoryID);

            // Properties
            this.Property(t => t.FoodHealthCategoryID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // The name must be present and at most 100 characters, or Entity Framework validation
            // rejects the save.
            this.Property(t => t.FoodHealthCategoryName)
                .IsRequired()
                .HasMaxLength(100);

            // ULU is required and capped at 50 characters, while DLU below gets only a column name
            // and no size or required rule.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("FoodHealthCategory");
            this.Property(t => t.FoodHealthCategoryID).HasColumnName("FoodHealthCategoryID");
            this.Property(t => t.FoodHealthCategoryName).HasColumnName("FoodHealthCategoryName");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
