/*
 * Marks a date for a school as a school day or not, with no ID of its own besides CalendarDate and
 * SchoolID.
 */
using System;

namespace OBVIVAN.Models
{
    public class SchoolCalendar
    {
        public DateTime CalendarDate { get; set; }
        public int SchoolID { get; set; }
        public bool IsSchoolDay { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
        public Nullable<DateTime> TransferDT { get; set; }
    }
}
