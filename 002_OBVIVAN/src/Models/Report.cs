/*
 * Describes a report in a group: name, file name, order, margins, printer type and bool flags such
 * as DateSingle, DateRange and Student.
 */
using System;

namespace OBVIVAN.Models
{
    public class Report
    {
        public int ReportID { get; set; }
        public int ReportGroupID { get; set; }
        public string ReportName { get; set; }
        public string ReportFileName { get; set; }
        /// <summary>
        /// A nullable byte, so the order is 0 to 255 or null.
        /// </summary>
        public Nullable<byte> ReportOrder { get; set; }
        /// <summary>
        /// Margins are strings, so any numeric use needs a conversion.
        /// </summary>
        public string TopMargin { get; set; }
        public string LeftMargin { get; set; }
        public string RightMargin { get; set; }
        public string BottomMargin { get; set; }
        public string PrinterType { get; set; }
        public bool IsActive { get; set; }
        public bool DateSingle { get; set; }
        public bool DateRange { get; set; }
        public bool Student { get; set; }
        public bool StockTake { get; set; }
        public bool StockTakeRange { get; set; }
        /// <summary>
        /// ShopID, MenuCategoryID and MenuSubCategoryID are bools here, not int keys.
        /// </summary>
        public bool ShopID { get; set; }
        public bool MenuCategoryID { get; set; }
        public bool MenuSubCategoryID { get; set; }
    }
}
