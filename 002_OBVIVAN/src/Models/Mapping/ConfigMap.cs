using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps Config, a key with a text, number, currency or date value.
    /// </summary>
    public class ConfigMap : EntityTypeConfiguration<Config>
    {
        public ConfigMap()
        {
            // Primary Key
            this.HasKey(t => t.ConfigID);

            // Properties
            this.Property(t => t.ConfigKey)
                .IsRequired()
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("Config");
            this.Property(t => t.ConfigID).HasColumnName("ConfigID");
            this.Property(t => t.ConfigKey).HasColumnName("ConfigKey");
            this.Property(t => t.ConfigValueText).HasColumnName("ConfigValueText");
            this.Property(t => t.ConfigValueNum).HasColumnName("ConfigValueNum");
            this.Property(t => t.ConfigValueCurrency).HasColumnName("ConfigValueCurrency");
            this.Property(t => t.ConfigValueDT).HasColumnName("ConfigValueDT");
        }
    }
}
