using System;

namespace OBVIVAN
{
    /// <summary>
    /// One day of the school calendar (table SchoolCalendar): a school day or a holiday.
    /// </summary>
    public class CSchoolCalendarDay
    {
        public DateTime CalendarDate { get; set; }
        public bool IsSchoolDay { get; set; }
        public int SchoolID { get; set; }
    }
}
