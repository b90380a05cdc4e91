/*
 * Links a menu item to a meal by MealID with a quantity, school, deleted flag and two MenuItem
 * references.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuMealDet
    {
        public int MenuMealDetID { get; set; }
        public int MenuItemID { get; set; }
        public int MealID { get; set; }
        /// <summary>
        /// Qty is a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte Qty { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual MenuItem MenuItem { get; set; }
        public virtual MenuItem MenuItem1 { get; set; }
    }
}
