/*
 * Describes one menu item: category and health category ids, descriptions and button text, price
 * and cost, active, meal, favourite and GST flags, effective and end dates, weight and UPC. It
 * links to its category objects and to ten collections of related rows, from allergens and
 * nutrition to order, stock and tab entries.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class MenuItem
    {
        public MenuItem()
        {
            // Each of the ten collections gets its own empty list, so related rows can be added
            // straight away and no two collections share one list.
            this.FavTabMenuItems = new List<FavTabMenuItem>();
            this.InventoryItemHistories = new List<InventoryItemHistory>();
            this.MenuItemAllergens = new List<MenuItemAllergen>();
            this.MenuItemDets = new List<MenuItemDet>();
            this.MenuItemNutritionalDets = new List<MenuItemNutritionalDet>();
            this.MenuMealDets = new List<MenuMealDet>();
            // MenuMealDets and MenuMealDets1 hold the same row type in two separate lists, and
            // MenuMealDet carries two MenuItem references, MenuItem and MenuItem1.
            this.MenuMealDets1 = new List<MenuMealDet>();
            this.MenuStockDets = new List<MenuStockDet>();
            this.OrderDets = new List<OrderDet>();
            this.TabMenuItems = new List<TabMenuItem>();
        }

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
        public decimal Weight { get; set; }
        public bool IsDeleted { get; set; }
        public int SchoolID { get; set; }
        public string ULU { get; set; }
        /// <summary>
        /// DLU is nullable here while the matching field in MenuItemArchive is not, so copying an
        /// item into an archive row needs a value for it.
        /// </summary>
        public Nullable<System.DateTime> DLU { get; set; }
        public decimal ItemCost { get; set; }
        public bool ApplyGST { get; set; }
        public Nullable<int> MenuSubCategoryID { get; set; }
        public string SchoolGLSubAccNumber { get; set; }

        public virtual ICollection<FavTabMenuItem> FavTabMenuItems { get; set; }
        public virtual FoodHealthCategory FoodHealthCategory { get; set; }
        public virtual ICollection<InventoryItemHistory> InventoryItemHistories { get; set; }
        public virtual MenuCategory MenuCategory { get; set; }
        public virtual ICollection<MenuItemAllergen> MenuItemAllergens { get; set; }
        public virtual ICollection<MenuItemDet> MenuItemDets { get; set; }
        public virtual ICollection<MenuItemNutritionalDet> MenuItemNutritionalDets { get; set; }
        public virtual ICollection<MenuMealDet> MenuMealDets { get; set; }
        public virtual ICollection<MenuMealDet> MenuMealDets1 { get; set; }
        public virtual ICollection<MenuStockDet> MenuStockDets { get; set; }
        public virtual ICollection<OrderDet> OrderDets { get; set; }
        public virtual ICollection<TabMenuItem> TabMenuItems { get; set; }
    }
}
