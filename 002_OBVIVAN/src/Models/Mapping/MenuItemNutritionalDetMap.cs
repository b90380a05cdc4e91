/*
 * Maps MenuItemNutritionalDet to its table for Entity Framework, setting the key, a column-length
 * rule and two required links. EF runs this constructor once, when it builds the model, so these
 * rules apply to every query and save of the entity.
 */
using System.Data.Entity.ModelConfiguration;
using OBVIVAN.Models;

namespace OBVIVAN.Models.Mapping
{
    public class MenuItemNutritionalDetMap : EntityTypeConfiguration<MenuItemNutritionalDet>
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the database does not create the key, so code that
        /// inserts a row must set MenNutritionalItemDetID itself and keep it unique.
        /// </summary>
        public MenuItemNutritionalDetMap()
        {
            // Primary Key
            this.HasKey(t => t.MenNutritionalItemDetID);

            // Properties
            this.Property(t => t.MenNutritionalItemDetID)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);

            // ULU becomes a NOT NULL column of at most 50 characters, and EF validation rejects
            // null or longer values before it saves.
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuItemNutritionalDet");
            this.Property(t => t.MenNutritionalItemDetID).HasColumnName("MenNutritionalItemDetID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.NutritionalItemID).HasColumnName("NutritionalItemID");
            this.Property(t => t.Amount).HasColumnName("Amount");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.MenuItemNutritionalDets)
                .HasForeignKey(d => d.MenuItemID);
            // NutritionalItemID refers to the MenuNutritionalItem key, whose property name is
            // spelled NutiritionalItemID.
            this.HasRequired(t => t.MenuNutritionalItem)
                .WithMany(t => t.MenuItemNutritionalDets)
                .HasForeignKey(d => d.NutritionalItemID);
        }
    }
}
