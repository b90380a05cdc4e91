/*
 * Represents one student transaction line and loads the account-adjustment rows for a date range
 * from a stored procedure. The static loader looks up column positions once and reads each row
 * into a new object. It then closes the reader, and with it the shared connection, in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace OBVIVAN
{
    public class CTransactionHistory
    {

        public string PosID { get; set; }

        public int StudentID { get; set; }

        public string TransactionTypeShortDesc { get; set; }

        public DateTime TransactionDT { get; set; }

        public string StudentName { get; set; }

        public decimal TotalAmt { get; set; }


        List<CMenuItem> _menuItems = new List<CMenuItem>();

        internal CTransactionHistory()
        {
        }

        /// <summary>
        /// Sets the type, time, name and total only; PosID and StudentID keep their defaults.
        /// </summary>
        internal CTransactionHistory(string inTransactionTypeShortDesc, DateTime inTransactionDT, string inStudentName, decimal inTotalAmt)
        {
            this.TransactionTypeShortDesc = inTransactionTypeShortDesc;
            this.TransactionDT = inTransactionDT;
            this.StudentName = inStudentName;
            TotalAmt = inTotalAmt;
        }


        public static List<CTransactionHistory> GetRptStudentACAdjustments(DateTime fromDT, DateTime toDT)
        {
            List<CTransactionHistory> transList = new List<CTransactionHistory>();
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "spGetStudentTransactionsByTranTypeAndDT";

                // The transaction type filter is fixed to account adjustments and sent as the
                // enum's integer value.
                cmd.Parameters.Add("@TransactionTypeID", SqlDbType.Int).Value = CTransaction.EnTransactionType.AccountAdjustment;
                cmd.Parameters.Add("@FromDT", SqlDbType.DateTime).Value = fromDT;
                cmd.Parameters.Add("@ToDT", SqlDbType.DateTime).Value = toDT;

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);


                try
                {
                    // Ordinals are resolved once before the loop; GetOrdinal throws if the
                    // procedure does not return a column of that name.
                    int studentIDIndex = reader.GetOrdinal("StudentID");
                    int studentName= reader.GetOrdinal("StudentName");
                    int tranTypeIndex = reader.GetOrdinal("TransactionTypeDesc");
                    int tranDTIndex = reader.GetOrdinal("TransactionDT");
                    int tranPosIDIndex = reader.GetOrdinal("PosID");
                    int tranSubTotalAmtIndex = reader.GetOrdinal("SubTotalAmt");


                    while (reader.Read())
                    {
                        
                        var trans = new CTransactionHistory();
                        // StudentID, TransactionDT and the amount are cast directly, so a database
                        // null in any of them throws.
                        trans.StudentID = (int)reader[studentIDIndex];
                        trans.StudentName = reader[studentName].ToString() ?? "";
                        trans.TransactionTypeShortDesc = reader[tranTypeIndex].ToString() ?? "";
                        trans.TransactionDT = (DateTime)reader[tranDTIndex];
                        trans.PosID = reader[tranPosIDIndex].ToString() ?? "";
                        // TotalAmt is filled from the SubTotalAmt column.
                        trans.TotalAmt = (decimal)reader[tranSubTotalAmtIndex];
                        transList.Add(trans);

                    }


                }
                finally
                {
                    // There is no catch, so exceptions reach the caller after the reader and
                    // connection are closed.
                    reader.Close();
                }
            }

            return transList;

        }


    }
}
