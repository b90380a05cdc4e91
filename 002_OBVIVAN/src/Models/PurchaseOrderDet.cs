/*
 * One line of a purchase order, linked back by PurchaseOrderID and the PurchaseOrder navigation
 * property, with an optional stock item, quantity, price and GST amounts as set by callers.
 */
using System;

namespace OBVIVAN.Models
{
    public class PurchaseOrderDet
    {
        public int PurchaseOrderDetID { get; set; }
        public int PurchaseOrderID { get; set; }
        public Nullable<int> StockItemID { get; set; }
        public Nullable<decimal> UnitsOrdered { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public string ItemDesc { get; set; }
        public string SupplierProductCode { get; set; }
        public Nullable<decimal> ItemGSTRate { get; set; }
        public Nullable<decimal> ItemGSTAmount { get; set; }
        public Nullable<decimal> AmountExGST { get; set; }
        public Nullable<decimal> AmountIncGST { get; set; }
        /// <summary>
        /// AmountGST is a non-nullable decimal that defaults to 0, whereas the other GST amounts
        /// here may be null.
        /// </summary>
        public decimal AmountGST { get; set; }
        public bool GSTIncludedInPrice { get; set; }
        /// <summary>
        /// MenuItemID is a plain int, so an unset value reads as 0, not null.
        /// </summary>
        public int MenuItemID { get; set; }
        public string MenuItemDesc { get; set; }
        public Nullable<decimal> ItemExGST { get; set; }

        public virtual PurchaseOrder PurchaseOrder { get; set; }
        public virtual StockItem StockItem { get; set; }
    }
}
