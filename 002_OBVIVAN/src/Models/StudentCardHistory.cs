/*
 * Records a card payment amount against a student and a SchoolStudentCode string, with no
 * navigation properties.
 */
using System;

namespace OBVIVAN.Models
{
    public class StudentCardHistory
    {
        public int StudentCardHistoryID { get; set; }
        public int StudentID { get; set; }
        public string SchoolStudentCode { get; set; }
        public decimal PaymentForCard { get; set; }
        public string ULU { get; set; }
        public DateTime DLU { get; set; }
    }
}
