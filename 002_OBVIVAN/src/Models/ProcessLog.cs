/*
 * A log entry tied to a school by SchoolID, with free-text type, message and reference strings and
 * an optional TransferDT.
 */
using System;

namespace OBVIVAN.Models
{
    public class ProcessLog
    {
        public int LogID { get; set; }
        public int SchoolID { get; set; }
        public string LogType { get; set; }
        public string LogMsg { get; set; }
        public Nullable<DateTime> TransferDT { get; set; }
        public string Reference { get; set; }
    }
}
