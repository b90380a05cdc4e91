/*
 * Defines one menu category for a shop and school with its description, tab, sequence, button
 * colours and size, an adjustment fee, a pre-order day count and a GL account number, and lists
 * its MenuItem rows.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class MenuCategory
    {
        public MenuCategory()
        {
            this.MenuItems = new List<MenuItem>();
        }

        public int MenuCategoryID { get; set; }
        public int ShopID { get; set; }
        public string MenuCategoryDesc { get; set; }
        public int MenuTabID { get; set; }
        public int MenuCategorySequence { get; set; }
        /// <summary>
        /// Colours are stored as strings, and nothing here checks their format.
        /// </summary>
        public string BackColour { get; set; }
        public string ForeColour { get; set; }
        public int MenuBtnWidth { get; set; }
        public int MenuBtnHeight { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public decimal AcctAdjFee { get; set; }
        public int PreOrderDays { get; set; }
        public string SchoolGLAccNumber { get; set; }

        public virtual ICollection<MenuItem> MenuItems { get; set; }
    }
}
