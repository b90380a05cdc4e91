/*
 * Links a student and an account for a school, carrying both int keys, their navigation properties
 * and an IsDeleted flag.
 */
using System;

namespace OBVIVAN.Models
{
    public class StudentAccount
    {
        public int AccountID { get; set; }
        public int StudentID { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }

        public virtual Account Account { get; set; }
        public virtual Student Student { get; set; }
    }
}
