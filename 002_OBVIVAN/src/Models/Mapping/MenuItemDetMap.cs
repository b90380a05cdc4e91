/*
 * Maps MenuItemDet onto its own table. Each row links through a required MenuItemID to one
 * MenuItem, whose MenuItemDets collection holds these rows. The two colours are fixed-length
 * strings of 10 characters and ULU is required. Photo and the day, meal-period, web and quantity
 * columns are mapped by column name only, with no extra rules.
 */
using System.Data.Entity.ModelConfiguration;
namespace OBVIVAN.Models.Mapping
{
    public class MenuItemDetMap : EntityTypeConfiguration<MenuItemDet>
    {
        public MenuItemDetMap()
        {
            // Primary Key
            this.HasKey(t => t.MenuItemDetID);

            // Properties
            this.Property(t => t.BackColour)
                .IsFixedLength()
                .HasMaxLength(10);

            this.Property(t => t.ForeColour)
                .IsFixedLength()
                .HasMaxLength(10);

            this.Property(t => t.ULU)
                .IsRequired()
                .HasMaxLength(50);

            // Table & Column Mappings
            this.ToTable("MenuItemDet");
            this.Property(t => t.MenuItemDetID).HasColumnName("MenuItemDetID");
            this.Property(t => t.MenuItemID).HasColumnName("MenuItemID");
            this.Property(t => t.Photo).HasColumnName("Photo");
            this.Property(t => t.BackColour).HasColumnName("BackColour");
            this.Property(t => t.ForeColour).HasColumnName("ForeColour");
            // IsAllWeek and the seven day flags are separate columns. This mapping does not tie
            // them together, so code that reads them must decide how IsAllWeek combines with the
            // individual days.
            this.Property(t => t.IsAllWeek).HasColumnName("IsAllWeek");
            this.Property(t => t.IsMon).HasColumnName("IsMon");
            this.Property(t => t.IsTue).HasColumnName("IsTue");
            this.Property(t => t.IsWed).HasColumnName("IsWed");
            this.Property(t => t.IsThu).HasColumnName("IsThu");
            this.Property(t => t.IsFri).HasColumnName("IsFri");
            this.Property(t => t.IsSat).HasColumnName("IsSat");
            this.Property(t => t.IsSun).HasColumnName("IsSun");
            // IsAllMealPeriods is likewise stored independently of the four meal-period flags that
            // follow it.
            this.Property(t => t.IsAllMealPeriods).HasColumnName("IsAllMealPeriods");
            this.Property(t => t.IsBreakfast).HasColumnName("IsBreakfast");
            this.Property(t => t.IsRecess).HasColumnName("IsRecess");
            this.Property(t => t.IsLunch).HasColumnName("IsLunch");
            this.Property(t => t.IsOther).HasColumnName("IsOther");
            this.Property(t => t.SchoolID).HasColumnName("SchoolID");
            this.Property(t => t.ULU).HasColumnName("ULU");
            this.Property(t => t.DLU).HasColumnName("DLU");
            this.Property(t => t.IsShowOnWeb).HasColumnName("IsShowOnWeb");
            // This mapping applies no range check to these quantity and stock columns.
            this.Property(t => t.MinOrderQty).HasColumnName("MinOrderQty");
            this.Property(t => t.OutOfStock).HasColumnName("OutOfStock");
            this.Property(t => t.MaxDailyOrderQty).HasColumnName("MaxDailyOrderQty");

            // Relationships
            this.HasRequired(t => t.MenuItem)
                .WithMany(t => t.MenuItemDets)
                .HasForeignKey(d => d.MenuItemID);

        }
    }
}
