/*
 * Records a menu item's cost at one change time, and the cost may be null.
 */
using System;

namespace OBVIVAN.Models
{
    public class MenuItemHistory
    {
        public int MenuItemHistoryID { get; set; }
        public int MenuItemID { get; set; }
        public System.DateTime ChangeDT { get; set; }
        public Nullable<decimal> ItemCost { get; set; }
    }
}
