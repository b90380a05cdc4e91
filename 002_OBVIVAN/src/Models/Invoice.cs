/*
 * Holds one supplier invoice with its code, date and supplier, and groups its line items in
 * InvoiceDets.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Invoice
    {
        public Invoice()
        {
            // A new invoice has no lines, so this gives a count of zero rather than null.
            this.InvoiceDets = new List<InvoiceDet>();
        }

        public int InvoiceID { get; set; }
        public string InvoiceCode { get; set; }
        public int SupplierID { get; set; }
        public System.DateTime InvoiceDT { get; set; }
        public string ULU { get; set; }
        public System.DateTime DLU { get; set; }

        public virtual Supplier Supplier { get; set; }
        public virtual ICollection<InvoiceDet> InvoiceDets { get; set; }
    }
}
