/*
 * Gives the amount of one nutritional item in one menu item, with a deleted flag and links to
 * both.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuItemNutritionalDet
    {
        public int MenNutritionalItemDetID { get; set; }
        public int MenuItemID { get; set; }
        public int NutritionalItemID { get; set; }
        /// <summary>
        /// This row stores no unit, because MenuNutritionalItem carries Units and AlternativeUnits.
        /// </summary>
        public decimal Amount { get; set; }
        public bool IsDeleted { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual MenuItem MenuItem { get; set; }
        public virtual MenuNutritionalItem MenuNutritionalItem { get; set; }
    }
}
