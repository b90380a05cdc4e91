/*
 * Maps TabMenuItem with EF6 to a table keyed by the five columns TabID, ShopID, MenuItemID, Row
 * and Col. Each row links to one required MenuItem and is listed in MenuItem.TabMenuItems. The
 * database generates none of the key values, so the code that creates a row supplies all of them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps TabMenuItem, the place of a menu item button on a shop tab; it has no id of its own.
    /// </summary>
    public class TabMenuItemMap : EntityTypeConfiguration<TabMenuItem>
    {
        public TabMenuItemMap()
        {
            // Primary Key
            this.HasKey(t => new { t.TabID, t.ShopID, t.MenuItemID, t.Row, t.Col });

            // Properties
            this.Property(t => t.TabID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Uniqueness covers the whole five-value tuple. For example, item 5 may sit at both
            // Row 0, Col 3 and Row 0, Col 4 of the same tab and shop, but a second row that
            // matches an existing one in all five values is refused.
            this.Property(t => t.ShopID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.MenuItemID)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.Row)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            this.Property(t => t.Col)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Table & Column Mappings
            this.ToTable("TabMenuItem");
            this.Property(t => t.TabID).HasColumnName("TabID");
            this.Property(t => t.ShopID).HasColumnName("ShopID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.Row).HasColumnName("Row");
            this.Property(t => t.Col).HasColumnName("Col");

            // Relationships
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.TabMenuItems)
                .HasForeignKey(d => d.MenuItemID);
        }
    }
}
