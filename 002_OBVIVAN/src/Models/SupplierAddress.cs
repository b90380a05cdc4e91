/*
 * Joins a supplier to an address of a given type, carrying the supplier, address and address type
 * IDs, with navigation properties to the type and the supplier.
 */
using System;

namespace OBVIVAN.Models
{
    public class SupplierAddress
    {
        public int SupplierIddressID { get; set; }
        public int AddressTypeID { get; set; }
        public int SupplierID { get; set; }
        public int AddressID { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual AddressType AddressType { get; set; }
        public virtual Supplier Supplier { get; set; }
    }
}
