/*
 * Data holder for an account ID, student ID, school ID and a deleted flag. Every property just
 * reads or writes its backing field, with no validation or database access.
 */
using System.Data.SqlClient;

namespace OBVIVAN
{
    internal class CStudentAccount
    {

        private int accountID;

        private int studentID;

        private int schoolID;

        /// <summary>
        /// Defaults to false until set, just as each ID defaults to 0.
        /// </summary>
        private bool isDeleted;

        public int AccountID
        {
            get
            {
                return this.accountID;
            }
            set
            {
                this.accountID = value;
            }
        }

        public int StudentID
        {
            get
            {
                return this.studentID;
            }
            set
            {
                this.studentID = value;
            }
        }

        public int SchoolID
        {
            get
            {
                return this.schoolID;
            }
            set
            {
                this.schoolID = value;
            }
        }

        public bool IsDeleted
        {
            get
            {
                return this.isDeleted;
            }
            set
            {
                this.isDeleted = value;
            }
        }

    }

}
