/*
 * Holds one invoice line for a stock item with its amount and its received and backordered
 * quantities, and links to both the Invoice and the StockItem.
 */
using System;

namespace OBVIVAN.Models
{
    public class InvoiceDet
    {
        public int InvoiceDetID { get; set; }
        public int InvoiceID { get; set; }
        public int StockItemID { get; set; }
        public decimal Amount { get; set; }
        public int QtyReceived { get; set; }
        public int QtyBackOrder { get; set; }
        public string ULU { get; set; }
        public System.DateTime DLU { get; set; }

        public virtual Invoice Invoice { get; set; }
        public virtual StockItem StockItem { get; set; }
    }
}
