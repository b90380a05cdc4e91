/*
 * Holds stock figures for one menu item: average cost, backorder, on-hand and lay-by quantities,
 * total cost of goods, and optional on-hand cost values. Quantities are decimals, so fractional
 * amounts fit.
 */
using System;

namespace OBVIVAN.Models
{
    public class InventoryItemDet
    {
        public int InventoryItemDetID { get; set; }
        public int MenuItemID { get; set; }
        public decimal AverageCost { get; set; }
        public decimal BackorderQty { get; set; }
        public decimal OnhandQty { get; set; }
        public decimal LayByQty { get; set; }
        public decimal TotalCostOfGoods { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public Nullable<decimal> OnhandCost { get; set; }
        public Nullable<decimal> OnhandCostOfGoods { get; set; }
    }
}
