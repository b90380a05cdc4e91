/*
 * Plain data holder for one invoice line: the stock item, its description, the amount, and the
 * quantities received and on back order. CInvoice.AddLineItem sets InvoiceID when the line is
 * attached to an invoice; nothing here validates or persists the values.
 */
namespace OBVIVAN
{
    public class CInvoiceDet
    {
        private int invoiceDetID;
        private int invoiceID;
        private int stockItemID;
        private string itemDescription;
        private decimal amount;
        private int qtyReceived;
        private int qtyBackOrder;

        public int InvoiceDetID
        {
            get { return invoiceDetID; }
            set { invoiceDetID = value; }

        }
        /// <summary>
        /// Overwritten by CInvoice.AddLineItem with the owning invoice's ID, so any value set
        /// before adding is lost.
        /// </summary>
        public int InvoiceID
        {
            get { return invoiceID; }
            set { invoiceID = value; }
        }

        public int StockItemID
        {
            get { return stockItemID; }
            set { stockItemID = value; }
        }

        public string ItemDescription
        {
            get { return itemDescription; }
            set { itemDescription = value; }

        }

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public int QtyReceived
        {
            get { return qtyReceived; }
            set { qtyReceived = value; }
        }


        public int QtyBackOrder
        {
            get { return qtyBackOrder; }
            set { qtyBackOrder = value; }
        }


        public CInvoiceDet()
        {
            
        }

    }

}
