/*
 * Maps MenuCategoryGroup onto the MenuCategoryGroup table. MenuCategoryGroupID is the key, the
 * name and ULU are required strings of at most 50 characters, and no relationships are configured.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuCategoryGroupMap : EntityTypeConfiguration<MenuCategoryGroup>
    {
        public MenuCategoryGroupMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuCategoryGroupID);

            // Properties
            this.Property(t => t.MenuCategoryGroupName)
                .IsRequired()
                .HasMaxLength(50);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuCategoryGroup");
            this.Property(t => t.MenuCategoryGroupID).HasColumnName("MenuCategoryGroupID");
            this.Property(t => t.MenuCategoryGroupName).HasColumnName("MenuCategoryGroupName");
            // IsDeleted is mapped like any other column. Nothing in this configuration filters
            // rows on it, so queries must check the flag themselves.
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");
        }
    }
}
