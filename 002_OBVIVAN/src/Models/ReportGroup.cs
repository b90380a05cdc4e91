/*
 * A named group of reports with an IsActive flag; Report refers to it through its own
 * ReportGroupID.
 */
namespace OBVIVAN.Models
{
    public class ReportGroup
    {
        public int ReportGroupID { get; set; }
        public string ReportGroupName { get; set; }
        public bool IsActive { get; set; }
    }
}
