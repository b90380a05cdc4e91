/*
 * Holds a menu item's fields under its own MenuItemArchiveID, with MenuItemID naming the item.
 * Compared with MenuItem it lacks Weight, ItemCost, ApplyGST, MenuSubCategoryID and
 * SchoolGLSubAccNumber, has no navigation properties, and its DLU cannot be null.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuItemArchive
    {
        public int MenuItemArchiveID { get; set; }
        public int MenuItemID { get; set; }
        public int MenuCategoryID { get; set; }
        public int FoodHealthCategoryID { get; set; }
        public string ItemDescription { get; set; }
        public string ItemBtnDesc { get; set; }
        public int ItemBtnOrder { get; set; }
        public bool IsFavourite { get; set; }
        public decimal ItemAmount { get; set; }
        public bool IsActive { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public string UPC { get; set; }
        public bool IsMeal { get; set; }
        public System.DateTime EffectiveDT { get; set; }
        public Nullable<System.DateTime> EndDT { get; set; }
        public bool IsDeleted { get; set; }
        public int SchoolID { get; set; }
        public string ULU { get; set; }
        public System.DateTime DLU { get; set; }
    }
}
