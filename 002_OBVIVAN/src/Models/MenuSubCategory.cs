/*
 * Defines one subcategory inside a menu category for a school, with its name, sequence, deleted
 * flag, transfer time and its own colours.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuSubCategory
    {
        public int MenuSubCategoryID { get; set; }
        public int SchoolID { get; set; }
        public string MenuSubCategoryName { get; set; }
        public int MenuCategoryID { get; set; }
        public int MenuSubCategorySequence { get; set; }
        public bool IsDeleted { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        /// <summary>
        /// Colours are plain strings, as on MenuCategory and MenuItemDet, and nothing here checks
        /// their format.
        /// </summary>
        public string BackColour { get; set; }
        public string ForeColour { get; set; }
        public bool OverrideCatColours { get; set; }
    }
}
