/*
 * Loads the card payment history of students from the database into plain records. Each
 * GetCardAllocations overload runs a stored procedure, reads every row by column name and builds
 * one CCardAllocation per row. One overload filters by student ID; the other reads all history and
 * also takes a StudentInfo text for each row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data; 

namespace OBVIVAN
{
    class CCardAllocation
    {
        private int studentCardHistoryID;
        public int StudentCardHistoryID
        {
            get { return studentCardHistoryID; }
            set { studentCardHistoryID = value; }
        }

        /// <summary>
        /// Neither loader sets ULU, so it stays null on the records they return.
        /// </summary>
        private string ulu;
        public string ULU
        {
            get { return ulu; }
            set { ulu = value; }
        }
    
        private DateTime dlu;
        public DateTime DLU
        {
            get { return dlu; }
            set { dlu = value; }
        }

        private int studentID;
        public int StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }

        private string schoolStudentCode;
        public string SchoolStudentCode
        {
            get { return schoolStudentCode; }
            set { schoolStudentCode = value; }
        }
        private decimal paymentForCard;
        public decimal PaymentForCard
        {
            get { return paymentForCard; }
            set { paymentForCard = value; }
        }

        private string studentInfo;
        public string StudentInfo
        {
            get { return studentInfo; }
            set { studentInfo = value; }
        }
        public static List<CCardAllocation> GetCardAllocations(int studentID)
        {
            List<CCardAllocation> allocation = new List<CCardAllocation>();

            using (SqlCommand cm = new SqlCommand())
            {
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "spGetSchoolCardHistoryByStudentID";
                cm.Parameters.Add("@StudentID", SqlDbType.Int).Value = studentID;
                // The connection from CPOSConnection.DBConnection is both assigned to the command
                // and owned by this using block. It is disposed when reading ends, in addition to
                // CloseConnection closing it together with the reader.
                using (SqlConnection conn = cm.Connection = CPOSConnection.DBConnection)
                using (SqlDataReader reader = cm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CCardAllocation cardAllocation = new CCardAllocation();
                            // The direct casts throw InvalidCastException when a value is NULL,
                            // while SchoolStudentCode turns NULL into "" through DBNull's
                            // ToString. Nothing is caught in this method, so errors reach the
                            // caller.
                            cardAllocation.studentCardHistoryID = (Int32)reader["StudentCardHistoryID"];
                            cardAllocation.studentID = (Int32)reader["StudentID"];
                            cardAllocation.schoolStudentCode = reader["SchoolStudentCode"].ToString();
                            cardAllocation.paymentForCard = (Decimal)reader["PaymentForCard"];
                            cardAllocation.dlu = (DateTime)reader["DLU"];
                            allocation.Add(cardAllocation);
                        }
                    }
                }
                return allocation;
            }
        }


        /// <summary>
        /// Reads every history row and also takes StudentInfo. StudentCardHistoryID is not read and
        /// stays 0 on these records.
        /// </summary>
        public static List<CCardAllocation> GetCardAllocations()
        {
            List<CCardAllocation> allocation = new List<CCardAllocation>();

            using (SqlCommand cm = new SqlCommand())
            {
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "spGetSchoolCardHistory";
                using (SqlConnection conn = cm.Connection = CPOSConnection.DBConnection)
                using (SqlDataReader reader = cm.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CCardAllocation cardAllocation = new CCardAllocation();
                            cardAllocation.studentID = (Int32)reader["StudentID"];
                            cardAllocation.schoolStudentCode = reader["SchoolStudentCode"].ToString();
                            cardAllocation.paymentForCard = (Decimal)reader["PaymentForCard"];
                            cardAllocation.dlu = (DateTime)reader["DLU"];
                            cardAllocation.studentInfo = reader["StudentInfo"].ToString();
                            allocation.Add(cardAllocation);
                        }
                    }
                }
                return allocation;
            }
        }
    }
}
