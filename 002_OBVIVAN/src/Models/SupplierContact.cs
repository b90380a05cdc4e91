/*
 * One contact person for a supplier, linked only by the int SupplierID with no navigation
 * property. Its fields mirror the numbered contact fields held inline on Supplier.
 */
using System;

namespace OBVIVAN.Models
{
    public class SupplierContact
    {
        public int SupplierContactID { get; set; }
        public int SupplierID { get; set; }
        public string ContactTitle { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactSurname { get; set; }
        public string ContactPhone { get; set; }
        public string ContactFax { get; set; }
        public string ContactEMail { get; set; }
        public string ContactMobile { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
    }
}
