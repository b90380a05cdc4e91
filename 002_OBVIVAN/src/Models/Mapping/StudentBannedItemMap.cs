/*
 * Maps StudentBannedItem to the StudentBannedItems table, keyed by StudentBannedItemID. The
 * student link is the only relationship configured, and it is required. StudentID therefore cannot
 * be null, and the row shows up in that student's StudentBannedItems collection.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps StudentBannedItem to table StudentBannedItems, the menu items a student may not buy.
    /// </summary>
    public class StudentBannedItemMap : EntityTypeConfiguration<StudentBannedItem>
    {
        public StudentBannedItemMap()
        {
            // Primary Key
            this.HasKey(t => t.StudentBannedItemID);

            // Properties
            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("StudentBannedItems");
            this.Property(t => t.StudentBannedItemID).HasColumnName("StudentBannedItemID");
            // WebBannedItemID is a plain column, with no key or relationship configured in this
            // mapping.
            this.Property(t => t.WebBannedItemID).HasColumnName("WebBannedItemID");
            this.Property(t => t.StudentID).HasColumnName("StudentID");
            // MenuItemID and SchoolID are plain columns too, so this mapping gives no navigation
            // from a banned row to its menu item.
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.IsDeleted).HasColumnName("IsDeleted");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.ULU).HasColumnName("ULU");

            // Relationships
            this.HasRequired(t => t.Student)
                .WithMany(t => t.StudentBannedItems)
                .HasForeignKey(d => d.StudentID);
        }
    }
}
