/*
 * Extra detail for a student: photo bytes, a snack amount, a snack flag for each day of the week,
 * IsSnackWeek and an optional web ID.
 */
using System;

namespace OBVIVAN.Models
{
    public class StudentDet
    {
        public int StudentDetID { get; set; }
        public int StudentID { get; set; }
        public byte[] Photo { get; set; }
        public decimal SnackAmount { get; set; }
        /// <summary>
        /// The seven day flags and IsSnackWeek are independent bools, and this class does not
        /// derive any one of them from the others.
        /// </summary>
        public bool IsSnackMon { get; set; }
        public bool IsSnackTue { get; set; }
        public bool IsSnackWed { get; set; }
        public bool IsSnackThu { get; set; }
        public bool IsSnackFri { get; set; }
        public bool IsSnackSat { get; set; }
        public bool IsSnackSun { get; set; }
        public int SchoolID { get; set; }
        public Nullable<int> WebStudentDetID { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
        public bool IsSnackWeek { get; set; }

        public virtual Student Student { get; set; }
    }
}
