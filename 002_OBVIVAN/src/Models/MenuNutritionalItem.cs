/*
 * Describes one nutritional item with notes, optional daily minimum and maximum, units, and
 * optional orange and red levels, and lists its MenuItemNutritionalDet rows.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class MenuNutritionalItem
    {
        public MenuNutritionalItem()
        {
            this.MenuItemNutritionalDets = new List<MenuItemNutritionalDet>();
        }

        /// <summary>
        /// It is named NutiritionalItemID as written, which differs from NutritionalItemID in
        /// MenuItemNutritionalDet, so the two do not match by name.
        /// </summary>
        public int NutiritionalItemID { get; set; }
        public string NutritionalItemDesc { get; set; }
        public string Notes { get; set; }
        public Nullable<decimal> DailyAllowanceMin { get; set; }
        public Nullable<decimal> DailyAllowanceMax { get; set; }
        public string Units { get; set; }
        public string AlternativeUnits { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public Nullable<decimal> OrangeLevel { get; set; }
        public Nullable<decimal> RedLevel { get; set; }

        public virtual ICollection<MenuItemNutritionalDet> MenuItemNutritionalDets { get; set; }
    }
}
