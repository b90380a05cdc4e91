/*
 * Maps MenuNutritionalItem, the lookup that MenuItemNutritionalDet rows refer to. It sets a key
 * the application must supply, length limits on the text columns and column names, and configures
 * no relationships here.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class MenuNutritionalItemMap : EntityTypeConfiguration<MenuNutritionalItem>
    {
        public MenuNutritionalItemMap()
        {
            // Primary Key
            this.HasKey(t => t.NutiritionalItemID);

            // Properties
            this.Property(t => t.NutiritionalItemID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // Only the description and ULU are required. Units and AlternativeUnits allow null and
            // are capped at 20 characters.
            this.Property(t => t.NutritionalItemDesc)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.Units)
                .HasMaxLength(20);

            this.Property(t => t.AlternativeUnits)
                .HasMaxLength(20);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuNutritionalItem");
            this.Property(t => t.NutiritionalItemID).HasColumnName("NutiritionalItemID");
            this.Property(t => t.NutritionalItemDesc).HasColumnName("NutritionalItemDesc");
            // Notes has no HasMaxLength, so EF gives it the provider's unbounded string type,
            // which is nvarchar(max) on SQL Server.
            this.Property(t => t.Notes).HasColumnName("Notes");
            this.Property(t => t.DailyAllowanceMin).HasColumnName("DailyAllowanceMin");
            this.Property(t => t.DailyAllowanceMax).HasColumnName("DailyAllowanceMax");
            this.Property(t => t.Units).HasColumnName("Units");
            this.Property(t => t.AlternativeUnits).HasColumnName("AlternativeUnits");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
            // OrangeLevel and RedLevel have no length or required rules here, so their nullability
            // follows their CLR types.
            this.Property(t => t.OrangeLevel).HasColumnName("OrangeLevel");
            this.Property(t => t.RedLevel).HasColumnName("RedLevel");
        }
    }
}
