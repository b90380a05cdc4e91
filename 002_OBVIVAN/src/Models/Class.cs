/*
 * Holds one class of a school with three code fields, flags for snack money, ordering and
 * over-the-counter buying, and the Student rows that belong to it.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Class
    {
        public Class()
        {
            this.Students = new List<Student>();
        }

        public int ClassID { get; set; }
        public string ClassCode { get; set; }
        public int ClassCode1 { get; set; }
        public string ClassCode2 { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Unlike the other flags this one is nullable, so it can hold no value at all.
        /// </summary>
        public Nullable<bool> ClassParkPreorders { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public System.DateTime DLU { get; set; }
        public string ULU { get; set; }
        public bool AllowSnackMoney { get; set; }
        public bool CanOrder { get; set; }
        public bool CanPurchOverCounter { get; set; }

        public virtual ICollection<Student> Students { get; set; }
    }
}
