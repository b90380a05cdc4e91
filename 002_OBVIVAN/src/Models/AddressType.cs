/*
 * Names a kind of address by id and description, and lists the SupplierAddress rows that use it.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class AddressType
    {
        public AddressType()
        {
            // The list starts empty rather than null.
            this.SupplierAddresses = new List<SupplierAddress>();
        }

        public int AddressTypeID { get; set; }
        public string AddressTypeDesc { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual ICollection<SupplierAddress> SupplierAddresses { get; set; }
    }
}
