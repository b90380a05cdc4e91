/*
 * A volunteer record for a school, with contact text, notes, an IsDeleted flag and IsMon to IsFri
 * day flags; unlike StudentDet, it has no weekend flags.
 */
using System;

namespace OBVIVAN.Models
{
    public class Volunteer
    {
        public int VolunteerID { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public string Contact { get; set; }
        public bool IsMon { get; set; }
        public bool IsTue { get; set; }
        public bool IsWed { get; set; }
        public bool IsThu { get; set; }
        public bool IsFri { get; set; }
        public string Notes { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public string ULU { get; set; }
        public DateTime DLU { get; set; }
    }
}
