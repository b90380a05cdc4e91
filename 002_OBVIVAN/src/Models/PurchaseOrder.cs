/*
 * The header of a purchase order: supplier, dates, shipping and payment references, status code
 * and money totals, with its detail lines in PurchaseOrderDets. The class computes nothing. Tax
 * and GST totals are stored as given, and nothing here keeps them consistent with each other or
 * with the lines.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class PurchaseOrder
    {
        public PurchaseOrder()
        {
            // A new order starts with an empty detail list rather than null.
            this.PurchaseOrderDets = new List<PurchaseOrderDet>();
        }

        public int PurchaseOrderID { get; set; }
        public Nullable<int> PurchaseOrderNumber { get; set; }
        public string Revision { get; set; }
        public string PONote { get; set; }
        public string PODesc { get; set; }
        public Nullable<int> SupplierID { get; set; }
        public string OperatorName { get; set; }
        public Nullable<System.DateTime> OrderDT { get; set; }
        public Nullable<System.DateTime> RequiredDT { get; set; }
        public Nullable<System.DateTime> ShipDT { get; set; }
        public Nullable<int> ShippingMethodID { get; set; }
        public Nullable<int> ShippingAddressID { get; set; }
        public Nullable<int> InvoiceAddressID { get; set; }
        /// <summary>
        /// A string code; PurchaseOrderStatu also exposes StatusCode as a string, and nothing in
        /// this class keeps this value and the PurchaseOrderStatu navigation property in agreement.
        /// </summary>
        public string POStatus { get; set; }
        public Nullable<System.DateTime> RevisionDT { get; set; }
        public Nullable<int> PaymentMethodID { get; set; }
        public Nullable<int> PaymentTermsID { get; set; }
        public Nullable<decimal> FreightCharge { get; set; }
        public Nullable<decimal> TaxExclusiveAmt { get; set; }
        public Nullable<decimal> TaxPercent { get; set; }
        public Nullable<decimal> TaxAmount { get; set; }
        public Nullable<decimal> TaxInclusiveAmt { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<System.DateTime> DLU { get; set; }
        public string ULU { get; set; }
        /// <summary>
        /// ShopID is a plain int and defaults to 0, unlike most of the other scalar fields here,
        /// which are nullable.
        /// </summary>
        public int ShopID { get; set; }
        public Nullable<int> BusinessID { get; set; }
        public Nullable<bool> FreightGST { get; set; }
        public Nullable<decimal> GSTExAmount { get; set; }
        public Nullable<decimal> GSTAmount { get; set; }
        public Nullable<decimal> GSTIncAmount { get; set; }

        public virtual PurchaseOrderStatu PurchaseOrderStatu { get; set; }
        public virtual Supplier Supplier { get; set; }
        public virtual ICollection<PurchaseOrderDet> PurchaseOrderDets { get; set; }
    }
}
