/*
 * A flat read shape for a menu item: category and health category names, description, amount,
 * active, meal and stock flags, day and meal-period flags, and optional order limits. It has no ID
 * property, so its rows cannot be matched back to menu items through this class alone.
 */
using System;

namespace OBVIVAN.Models
{
    public class vMenuItem
    {
        public string MenuCategoryDesc { get; set; }
        public string ItemDescription { get; set; }
        public decimal ItemAmount { get; set; }
        public bool IsActive { get; set; }
        public bool IsMeal { get; set; }
        public bool IsAllWeek { get; set; }
        public bool IsMon { get; set; }
        public bool IsTue { get; set; }
        public bool IsWed { get; set; }
        public bool IsThu { get; set; }
        public bool IsFri { get; set; }
        public bool IsSat { get; set; }
        public bool IsSun { get; set; }
        public bool IsAllMealPeriods { get; set; }
        public bool IsBreakfast { get; set; }
        public bool IsRecess { get; set; }
        public bool IsLunch { get; set; }
        public bool IsOther { get; set; }
        public string FoodHealthCategoryName { get; set; }
        /// <summary>
        /// MinOrderQty and MaxDailyOrderQty are nullable, so a missing limit is distinct from a
        /// limit of 0.
        /// </summary>
        public Nullable<int> MinOrderQty { get; set; }
        public bool OutOfStock { get; set; }
        public Nullable<int> MaxDailyOrderQty { get; set; }
    }
}
