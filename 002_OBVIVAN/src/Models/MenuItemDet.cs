/*
 * Holds display and ordering settings for one menu item: photo, colours, day and meal-period
 * flags, web visibility, order limits and stock state.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuItemDet
    {
        public int MenuItemDetID { get; set; }
        public int MenuItemID { get; set; }
        public byte[] Photo { get; set; }
        public string BackColour { get; set; }
        public string ForeColour { get; set; }
        /// <summary>
        /// The all-week and all-periods flags are stored on their own, and this class does not
        /// derive them from the day or period flags.
        /// </summary>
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
        public int SchoolID { get; set; }
        public string ULU { get; set; }
        public System.DateTime DLU { get; set; }
        public bool IsShowOnWeb { get; set; }
        /// <summary>
        /// Both order limits are nullable, so an item can have no minimum or no daily maximum.
        /// </summary>
        public Nullable<int> MinOrderQty { get; set; }
        public bool OutOfStock { get; set; }
        public Nullable<int> MaxDailyOrderQty { get; set; }

        public virtual MenuItem MenuItem { get; set; }
    }
}
