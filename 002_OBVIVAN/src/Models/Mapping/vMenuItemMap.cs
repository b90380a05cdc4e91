/*
 * Maps the vMenuItem database object to a read model with EF6. Because EF needs a key, twenty
 * columns together act as one, leaving only MinOrderQty and MaxDailyOrderQty outside it.
 * MenuCategoryDesc, ItemDescription and FoodHealthCategoryName get required length limits, and
 * every property is bound to its column by name.
 */
using System.Data.Entity.ModelConfiguration;

namespace OBVIVAN.Models.Mapping
{
    /// <summary>
    /// Maps the read-only view vMenuItem. A view has no key, so every non-null column makes it up.
    /// </summary>
    public class vMenuItemMap : EntityTypeConfiguration<vMenuItem>
    {
        /// <summary>
        /// The order of the anonymous type's members sets the key's column order. In a tracking
        /// query, rows whose twenty key values all match resolve to the same object, so the later
        /// row shows the first one's MinOrderQty and MaxDailyOrderQty.
        /// </summary>
        public vMenuItemMap()
        {
            // Primary Key
            this.HasKey(t => new
            {
                t.MenuCategoryDesc, t.ItemDescription, t.ItemAmount, t.IsActive, t.IsMeal, t.IsAllWeek,
                t.IsMon, t.IsTue, t.IsWed, t.IsThu, t.IsFri, t.IsSat, t.IsSun, t.IsAllMealPeriods,
                t.IsBreakfast, t.IsRecess, t.IsLunch, t.IsOther, t.FoodHealthCategoryName, t.OutOfStock
            });

            // Properties
            this.Property(t => t.MenuCategoryDesc)
                .IsRequired()
                .HasMaxLength(50);

            // ItemDescription allows 100 characters against 50 for MenuCategoryDesc; since both
            // are key parts, neither may be null.
            this.Property(t => t.ItemDescription)
                .IsRequired()
                .HasMaxLength(100);

            this.Property(t => t.FoodHealthCategoryName)
                .IsRequired()
                .HasMaxLength(100);

            // Table & Column Mappings
            this.ToTable("vMenuItem");
            this.Property(t => t.MenuCategoryDesc).HasColumnName("MenuCategoryDesc");
            this.Property(t => t.ItemDescription).HasColumnName("ItemDescription");
            this.Property(t => t.ItemAmount).HasColumnName("ItemAmount");
            this.Property(t => t.IsActive).HasColumnName("IsActive");
            this.Property(t => t.IsMeal).HasColumnName("IsMeal");
            this.Property(t => t.IsAllWeek).HasColumnName("IsAllWeek");
            this.Property(t => t.IsMon).HasColumnName("IsMon");
            this.Property(t => t.IsTue).HasColumnName("IsTue");
            this.Property(t => t.IsWed).HasColumnName("IsWed");
            this.Property(t => t.IsThu).HasColumnName("IsThu");
            this.Property(t => t.IsFri).HasColumnName("IsFri");
            this.Property(t => t.IsSat).HasColumnName("IsSat");
            this.Property(t => t.IsSun).HasColumnName("IsSun");
            this.Property(t => t.IsAllMealPeriods).HasColumnName("IsAllMealPeriods");
            this.Property(t => t.IsBreakfast).HasColumnName("IsBreakfast");
            this.Property(t => t.IsRecess).HasColumnName("IsRecess");
            this.Property(t => t.IsLunch).HasColumnName("IsLunch");
            this.Property(t => t.IsOther).HasColumnName("IsOther");
            this.Property(t => t.FoodHealthCategoryName).HasColumnName("FoodHealthCategoryName");
            // MinOrderQty and MaxDailyOrderQty sit outside the key, so differing values in them do
            // not keep two rows apart.
            this.Property(t => t.MinOrderQty).HasColumnName("MinOrderQty");
            this.Property(t => t.OutOfStock).HasColumnName("OutOfStock");
            this.Property(t => t.MaxDailyOrderQty).HasColumnName("MaxDailyOrderQty");
        }
    }
}
