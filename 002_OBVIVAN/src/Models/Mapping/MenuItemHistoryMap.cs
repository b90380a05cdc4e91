/*
 * Maps MenuItemHistory, a row of MenuItemID, ChangeDT and ItemCost keyed by MenuItemHistoryID. No
 * relationship is configured, so MenuItemID here is a plain value that this mapping does not link
 * to MenuItem.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuItemHistoryMap : EntityTypeConfiguration<MenuItemHistory>
    {
        public MenuItemHistoryMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuItemHistoryID);

            // Table & Column Mappings
            this.ToTable("MenuItemHistory");
            this.Property(t => t.MenuItemHistoryID).HasColumnName("MenuItemHistoryID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.ChangeDT).HasColumnName("ChangeDT");
            this.Property(t => t.ItemCost).HasColumnName("ItemCost");
        }
    }
}
