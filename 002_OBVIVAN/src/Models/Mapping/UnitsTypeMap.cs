/*
 * Maps UnitsType to the UnitsType table with EF6. UnitTypeID is the key, UnitTypeCode is required
 * with at most 10 characters, the description is optional with at most 50, and ULU is required. No
 * relationships are configured in this class.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps UnitsType, the units stock is counted in and their nutrient ratios.
    /// </summary>
    public class UnitsTypeMap : EntityTypeConfiguration<UnitsType>
    {
        public UnitsTypeMap()
        {
            // Primary Key
            this.HasKey(t => t.UnitTypeID);

            // Properties
            this.Property(t => t.UnitTypeCode)
                .IsRequired()
                .HasMaxLength(10);

            this.Property(t => t.UnitTypeDesc)
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("UnitsType");
            this.Property(t => t.UnitTypeID).HasColumnName("UnitTypeID");
            this.Property(t => t.UnitTypeCode).HasColumnName("UnitTypeCode");
            this.Property(t => t.UnitTypeDesc).HasColumnName("UnitTypeDesc");
            // The four ratio properties are mapped by name only, so their type and precision come
            // from the entity class and EF conventions.
            this.Property(t => t.FatUnitRatio).HasColumnName("FatUnitRatio");
            this.Property(t => t.SugarUnitRatio).HasColumnName("SugarUnitRatio");
            this.Property(t => t.SodiumUnitRatio).HasColumnName("SodiumUnitRatio");
            this.Property(t => t.EnergyUnitRatio).HasColumnName("EnergyUnitRatio");
            // SchoolID is a plain column without a foreign key in this map.
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
