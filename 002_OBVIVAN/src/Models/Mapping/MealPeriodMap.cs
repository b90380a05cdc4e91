/*
 * Maps MealPeriod onto the MealPeriod table. MealPeriodID is the key, and MealPeriodName and ULU
 * are required strings capped at 50 characters. Every other property, including the start and end
 * times and SchoolID, is mapped by column name only.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MealPeriodMap : EntityTypeConfiguration<MealPeriod>
    {
        public MealPeriodMap()
        {
            // Primary Key
            this.HasKey(t => t.MealPeriodID);

            // Properties
            this.Property(t => t.MealPeriodName)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MealPeriod");
            this.Property(t => t.MealPeriodID).HasColumnName("MealPeriodID");
            this.Property(t => t.MealPeriodName).HasColumnName("MealPeriodName");
            this.Property(t => t.MealPeriodStartTime).HasColumnName("MealPeriodStartTime");
            this.Property(t => t.MealPeriodEndTime).HasColumnName("MealPeriodEndTime");
            this.Property(t => t.CanOrder).HasColumnName("CanOrder");
            this.Property(t => t.IsActive).HasColumnName("IsActive");
            // This class configures no relationship, so SchoolID is treated here as a plain value
            // rather than as a link to another entity.
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
