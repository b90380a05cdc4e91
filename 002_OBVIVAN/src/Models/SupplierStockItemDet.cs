/*
 * Links a supplier to a stock item, with the supplier's item code and UPC and an optional bulk
 * unit type, quantity, cost and GST.
 */
using System;

namespace OBVIVAN.Models
{
    public class SupplierStockItemDet
    {
        public int SupplierStockItemDetId { get; set; }
        public int SupplierID { get; set; }
        public int StockItemID { get; set; }
        public string SupplierItemCode { get; set; }
        public string UPC { get; set; }
        /// <summary>
        /// All the bulk values are nullable, so a link can exist without bulk pricing.
        /// </summary>
        public Nullable<int> BulkUnitTypeID { get; set; }
        public Nullable<decimal> BulkQty { get; set; }
        public Nullable<decimal> BulkCost { get; set; }
        public Nullable<decimal> BulkGST { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual StockItem StockItem { get; set; }
        public virtual Supplier Supplier { get; set; }
    }
}
