/*
 * Links a menu item to a stock item with a quantity, school and deleted flag.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuStockDet
    {
        public int MenuStockDetID { get; set; }
        /// <summary>
        /// The item ids and quantity are all nullable, so a row can lack either link or a count.
        /// </summary>
        public Nullable<int> MenuItemID { get; set; }
        public Nullable<int> StockItemID { get; set; }
        public Nullable<int> Qty { get; set; }
        public bool IsDeleted { get; set; }
        public int SchoolID { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual MenuItem MenuItem { get; set; }
        public virtual StockItem StockItem { get; set; }
    }
}
