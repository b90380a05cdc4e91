/*
 * A student record: codes, names, class, birth date, contacts, a free-text allergy note, school
 * and transfer data. It links to its class and holds collections of orders, accounts, allergies,
 * banned items and detail rows. The constructor gives each of the five collections an empty list,
 * so children can be attached without a null check.
 */
using System;
using System.Collections.Generic;

namespace OBVIVAN.Models
{
    public class Student
    {
        public Student()
        {
            this.Orders = new List<Order>();
            this.StudentAccounts = new List<StudentAccount>();
            this.StudentAllergies = new List<StudentAllergy>();
            this.StudentBannedItems = new List<StudentBannedItem>();
            this.StudentDets = new List<StudentDet>();
        }

        public int StudentID { get; set; }
        /// <summary>
        /// StudentCode, SchoolLibraryCode and SchoolStudentCode are separate strings, and no rule
        /// in this class ties them together.
        /// </summary>
        public string StudentCode { get; set; }
        public string SchoolLibraryCode { get; set; }
        public string SchoolStudentCode { get; set; }
        public string FirstName { get; set; }
        public string Surname { get; set; }
        public Nullable<int> ClassID { get; set; }
        public Nullable<System.DateTime> DOB { get; set; }
        public string Gender { get; set; }
        public string EmergencyContact { get; set; }
        public string EmergencyContactPhone { get; set; }
        /// <summary>
        /// Allergy is free text, kept apart from the StudentAllergies rows that point at allergen
        /// records.
        /// </summary>
        public string Allergy { get; set; }
        public int SchoolID { get; set; }
        public bool IsDeleted { get; set; }
        public Nullable<int> WebStudentID { get; set; }
        public DateTime DLU { get; set; }
        public string ULU { get; set; }
        public bool SSI { get; set; }
        public Nullable<System.DateTime> TransferDT { get; set; }
        public string SchoolStudentNumber { get; set; }
        public string SchoolFamilyNumber { get; set; }

        public virtual Class Class { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
        public virtual ICollection<StudentAccount> StudentAccounts { get; set; }
        public virtual ICollection<StudentAllergy> StudentAllergies { get; set; }
        public virtual ICollection<StudentBannedItem> StudentBannedItems { get; set; }
        public virtual ICollection<StudentDet> StudentDets { get; set; }
    }
}
