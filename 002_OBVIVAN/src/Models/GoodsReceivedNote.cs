/*
 * Records goods received on a purchase order for one menu item, with unit price and GST values,
 * quantities and receipt time, and holds its detail rows in GoodsReceivedNoteDets.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class GoodsReceivedNote
    {
        public GoodsReceivedNote()
        {
            this.GoodsReceivedNoteDets = new List<GoodsReceivedNoteDet>();
        }

        public int GoodsReceivedID { get; set; }
        public int PurchaseOrderID { get; set; }
        public int MenuItemID { get; set; }
        public decimal UnitPrice { get; set; }
        public Nullable<decimal> GSTRate { get; set; }
        public Nullable<decimal> GSTAmount { get; set; }
        public decimal BackorderQty { get; set; }
        public string ULU { get; set; }
        public System.DateTime DLU { get; set; }
        public System.DateTime ReceivedDT { get; set; }
        /// <summary>
        /// The ordered and received counts are nullable ints, unlike the decimal BackorderQty, so
        /// arithmetic across them needs null handling and a conversion.
        /// </summary>
        public Nullable<int> OrderedQty { get; set; }
        public Nullable<int> ReceivedQty { get; set; }
        public decimal UnitGSTAmount { get; set; }
        public decimal UnitExGST { get; set; }

        public virtual ICollection<GoodsReceivedNoteDet> GoodsReceivedNoteDets { get; set; }
    }
}
