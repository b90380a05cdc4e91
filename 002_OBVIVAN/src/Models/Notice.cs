/*
 * Data class for a notice row: text tied to a school by SchoolID, an active flag, a creation time
 * and audit fields.
 */
using System;

namespace OBVIVAN.Models
{
    public class Notice
    {
        public int NoticeID { get; set; }
        public string NoticeText { get; set; }
        public int SchoolID { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDT { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
    }
}
