/*
 * Logs one inventory history entry for a menu item with its type code, quantity, unit cost and
 * time, a reference type and number, and an optional GRNDetID. The two navigation properties point
 * to the matching InventoryItemHistoryType and MenuItem.
 */
using System;

namespace OBVIVAN.Models
{
    public class InventoryItemHistory
    {
        public int InventoryItemHistId { get; set; }
        public string InventoryItemHistoryTypeCode { get; set; }
        public int MenuItemID { get; set; }
        public decimal Quantity { get; set; }
        public decimal UnitCost { get; set; }
        public System.DateTime DT { get; set; }
        public string RefType { get; set; }
        public int RefNum { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public Nullable<int> GRNDetID { get; set; }

        public virtual InventoryItemHistoryType InventoryItemHistoryType { get; set; }
        public virtual MenuItem MenuItem { get; set; }
    }
}
