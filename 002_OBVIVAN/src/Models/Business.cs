/*
 * Holds one business's details: its name, two address lines, postcode, state, phone, fax, email,
 * ABN and ACN, a receipt note, and flags for deleted, active and GST registration. ShopID ties the
 * record to a shop, and DLU and ULU are kept as plain fields.
 */
using System;

namespace OBVIVAN.Models
{
    public class Business
    {
        public int BusinessID { get; set; }
        public string BusinessName { get; set; }
        public string BusinessAddr1 { get; set; }
        public string BusinessAddr2 { get; set; }
        public string BusinessPostCode { get; set; }
        public string BusinessState { get; set; }
        public string BusinessPhone { get; set; }
        public string BusinessFax { get; set; }
        public string BusinessABN { get; set; }
        public string BusinessACN { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public int ShopID { get; set; }
        public string BusinessEmail { get; set; }
        public string ReceiptNote { get; set; }
        public bool GSTRegistered { get; set; }
    }
}
