/*
 * Assigns a volunteer, by VolunteerID, to the date in RosterDT.
 */
using System;

namespace OBVIVAN.Models
{
    public class VolunteerRoster
    {
        public int RosterID { get; set; }
        public DateTime RosterDT { get; set; }
        public int VolunteerID { get; set; }
    }
}
