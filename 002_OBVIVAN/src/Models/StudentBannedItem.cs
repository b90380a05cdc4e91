/*
 * Records a menu item as banned for a student at a school; WebBannedItemID is nullable, so a row
 * can exist without it.
 */
using System;

namespace OBVIVAN.Models
{
    public class StudentBannedItem
    {
        public int StudentBannedItemID { get; set; }
        public Nullable<int> WebBannedItemID { get; set; }
        public int StudentID { get; set; }
        public int MenuItemID { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual Student Student { get; set; }
    }
}
