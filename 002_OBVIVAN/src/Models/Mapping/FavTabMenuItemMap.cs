/*
 * Configures how Entity Framework maps FavTabMenuItem rows, which place a menu item at a row and
 * column of a favourite tab, onto the FavTabMenuItem table. The constructor sets a five-part key,
 * marks only the ID as database-generated, fixes the column names and links each row to one
 * required MenuItem.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration.Configuration;

namespace OBVIVAN.Models.Mapping
{
    public class FavTabMenuItemMap : EntityTypeConfiguration<FavTabMenuItem>
    {
        public FavTabMenuItemMap()
        {
            // Primary Key
            this.HasKey(t => new { t.FavTabMenuItemID, t.FavTabID, t.MenuItemID, t.Row, t.Col });

            // Properties
            this.Property(t => t.FavTabMenuItemID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Only FavTabMenuItemID comes from the database; FavTabID, MenuItemID, Row and Col
            // must all be set by the caller before saving.
            this.Property(t => t.FavTabID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.MenuItemID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Because Row and Col belong to the key, the same menu item can appear on the same tab
            // at several grid positions, each as a distinct entity.
            this.Property(t => t.Row)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.Col)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Table & Column Mappings
            this.ToTable("FavTabMenuItem");
            // These column names match the property names, and pinning them here keeps the columns
            // fixed if a property is renamed.
            this.Property(t => t.FavTabMenuItemID).HasColumnName("FavTabMenuItemID");
            this.Property(t => t.FavTabID).HasColumnName("FavTabID");
            // MenuItemID is both part of the key and the foreign key of the MenuItem relationship
            // configured below.
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.Row).HasColumnName("Row");
            this.Property(t => t.Col).HasColumnName("Col");

            // Relationships
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.FavTabMenuItems)
                .HasForeignKey(d => d.MenuItemID);
        }
    }
}
