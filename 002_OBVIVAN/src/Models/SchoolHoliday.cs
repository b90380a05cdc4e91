/*
 * A named holiday for a school, spanning StartDT to EndDT; both dates are non-nullable.
 */
using System;

namespace OBVIVAN.Models
{
    public class SchoolHoliday
    {
        public int SchoolHolidayID { get; set; }
        public int SchoolID { get; set; }
        public string HolidayName { get; set; }
        public DateTime StartDT { get; set; }
        public DateTime EndDT { get; set; }
    }
}
