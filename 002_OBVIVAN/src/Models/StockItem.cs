/*
 * A stock item record: codes, units, quantity on hand, whole and portion costs with GST variants,
 * nutrient values and school. It also holds collections of the invoice, menu, purchase order and
 * supplier rows that point at it. The constructor gives every collection an empty list, so a new
 * instance can be added to at once.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class StockItem
    {
        public StockItem()
        {
            this.InvoiceDets = new List<InvoiceDet>();
            this.MenuStockDets = new List<MenuStockDet>();
            this.PurchaseOrderDets = new List<PurchaseOrderDet>();
            this.SupplierStockItemDets = new List<SupplierStockItemDet>();
        }

        public int StockItemID { get; set; }
        public int StockItemGroupID { get; set; }
        /// <summary>
        /// PrefSupplierID is a plain int, unlike the nullable SupplierID on PurchaseOrder, so an
        /// unset value reads as 0.
        /// </summary>
        public int PrefSupplierID { get; set; }
        public string ItemCode { get; set; }
        public string UPC { get; set; }
        public string ItemDescription { get; set; }
        public int ItemUnitsTypeID { get; set; }
        /// <summary>
        /// QtyOnHand is a whole number here, while StockTakeDet stores its QtyOnHand as a decimal.
        /// </summary>
        public int QtyOnHand { get; set; }
        public decimal ItemCost { get; set; }
        public Nullable<decimal> ItemCostGST { get; set; }
        public Nullable<int> PortionUnitsTypeID { get; set; }
        public Nullable<int> PortionQty { get; set; }
        public Nullable<decimal> PortionCost { get; set; }
        public Nullable<decimal> PortionCostGST { get; set; }
        public Nullable<int> NumberOfPortions { get; set; }
        public Nullable<decimal> NutrientFat { get; set; }
        public Nullable<decimal> NutrientSugar { get; set; }
        public Nullable<decimal> NutrientSodium { get; set; }
        public Nullable<decimal> NutrientEnergy { get; set; }
        public int SchoolID { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual ICollection<InvoiceDet> InvoiceDets { get; set; }
        public virtual ICollection<MenuStockDet> MenuStockDets { get; set; }
        public virtual ICollection<PurchaseOrderDet> PurchaseOrderDets { get; set; }
        /// <summary>
        /// StockItemGroupID above holds the group key; StockItemGroup names its own key
        /// ItemGroupID.
        /// </summary>
        public virtual StockItemGroup StockItemGroup { get; set; }
        public virtual ICollection<SupplierStockItemDet> SupplierStockItemDets { get; set; }
    }
}
