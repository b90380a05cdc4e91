/*
 * Holds one address with three lines, city, PCode, state and country, its phone, fax and email, a
 * name, and DLU and ULU. No field is checked or defaulted, so each string starts as null.
 */
using System;

namespace OBVIVAN.Models
{
    public class Address
    {
        public int AddressID { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string PCode { get; set; }
        public string Country { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public string AddressName { get; set; }
        public string State { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
    }
}
