/*
 * A supplier record with registration numbers, contact channels, one inline address and main
 * contact, payment terms and notes. It also holds collections of its invoices, purchase orders,
 * addresses and stock item links. The constructor starts all four collections as empty lists.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Supplier
    {
        public Supplier()
        {
            this.Invoices = new List<Invoice>();
            this.PurchaseOrders = new List<PurchaseOrder>();
            this.SupplierAddresses = new List<SupplierAddress>();
            this.SupplierStockItemDets = new List<SupplierStockItemDet>();
        }

        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string SupplierABN { get; set; }
        public string SupplierACN { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        /// <summary>
        /// The fields ending in 1 hold one address and one contact inline, while SupplierAddresses
        /// holds separate address link rows.
        /// </summary>
        public string Address1 { get; set; }
        public string City1 { get; set; }
        public string State1 { get; set; }
        /// <summary>
        /// PCode1 is a string, unlike School.PostCode, which is a nullable int.
        /// </summary>
        public string PCode1 { get; set; }
        public string ContactTitle1 { get; set; }
        public string ContactFirstName1 { get; set; }
        public string ContactSurname1 { get; set; }
        public string ContactPhone1 { get; set; }
        public string ContactFax1 { get; set; }
        public string ContactEMail1 { get; set; }
        public string ContactMobile1 { get; set; }
        public Nullable<int> PaymentTermsID { get; set; }
        public string Notes { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
        /// <summary>
        /// IsDeleted is a plain bool, false on a new instance.
        /// </summary>
        public bool IsDeleted { get; set; }

        public virtual ICollection<Invoice> Invoices { get; set; }
        public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; }
        public virtual ICollection<SupplierAddress> SupplierAddresses { get; set; }
        public virtual ICollection<SupplierStockItemDet> SupplierStockItemDets { get; set; }
    }
}
