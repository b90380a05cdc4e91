/*
 * Holds one account transaction type group (ID, name and deleted flag) and moves it to and from
 * the database through stored procedures. GetAcctTranTypeGroups builds a new instance for every
 * row returned, while Load refills an existing instance whose ID is already set. Save and Delete
 * send the current field values back, and Edit shows an edit form over this instance and calls
 * Save only when the form returns OK. Each call sets its command's connection from
 * CPOSConnection.DBConnection, and the readers are opened with CloseConnection, so closing a
 * reader also closes that connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace OBVIVAN
{
    public class CAcctTranTypeGroup
    {
        /// <summary>
        /// Fixed group IDs: Revenue is 1, Expense 2 and Banking 3.
        /// </summary>
        public enum enAccountTranTypeGroup
        {
            Revenue = 1,
            Expense = 2,
            Banking = 3
        }

        /// <summary>
        /// A blank instance with ID 0 and an empty name; the list reader starts each row from this.
        /// </summary>
        public CAcctTranTypeGroup()
        {
            accountTransactionTypeGroupID = 0;
            accountTransactionTypeGroupName = "";
        }

        /// <summary>
        /// The name stays null here until Load or AccountTransactionTypeGroupName sets it.
        /// </summary>
        public CAcctTranTypeGroup(int id)
        {
            accountTransactionTypeGroupID = id;
        }

        public CAcctTranTypeGroup(int id, string name)
        {
            accountTransactionTypeGroupID = id;
            accountTransactionTypeGroupName = name;
        }


        public int AccountTransactionTypeGroupID
        {
            get { return accountTransactionTypeGroupID; }
            set { accountTransactionTypeGroupID = value; }
        }

        public string AccountTransactionTypeGroupName
        {
            get { return accountTransactionTypeGroupName; }
            // A value that differs only in spaces is ignored, and null is compared as empty.
            set
            {
                if ((accountTransactionTypeGroupName ?? "").Trim() != (value ?? "").Trim())
                {
                    accountTransactionTypeGroupName = value;
                }
            }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        /// <summary>
        /// Returns one object per row from spGetAcctTranTypeGroup, in the order the reader gives
        /// them; with no rows the list is empty, not null. Fields are set directly, so the name
        /// setter's trim check is bypassed, and the IsDeleted flag is copied onto each item.
        /// </summary>
        public static List<CAcctTranTypeGroup> GetAcctTranTypeGroups()
        {
            List<CAcctTranTypeGroup> results = new List<CAcctTranTypeGroup>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranTypeGroup";

                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    //Read out data
                    if (dataReader.HasRows)
                    {
                        // Ordinals are looked up once per result set rather than once per row, and
                        // only when rows exist.
                        int acctTranTypeGroupIDCol = dataReader.GetOrdinal("AccountTransactionTypeGroupID");
                        int acctTranTypeGroupNameCol = dataReader.GetOrdinal("AccountTransactionTypeGroupName");
                        int isDeletedCol = dataReader.GetOrdinal("IsDeleted");

                        while (dataReader.Read())
                        {
                            CAcctTranTypeGroup acctTranTypeGroup = new CAcctTranTypeGroup();
                            // The casts throw if the ID or IsDeleted column is NULL, while a NULL
                            // name becomes an empty string through ToString.
                            acctTranTypeGroup.accountTransactionTypeGroupID = (int)dataReader[acctTranTypeGroupIDCol];
                            acctTranTypeGroup.accountTransactionTypeGroupName = dataReader[acctTranTypeGroupNameCol].ToString() ?? "";
                            acctTranTypeGroup.isDeleted = (bool)dataReader[isDeletedCol];
                            results.Add(acctTranTypeGroup);
                        }
                    }
                    dataReader.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Looks up the row for the current ID and overwrites all three fields from it. Returns
        /// false and leaves the object unchanged when no row comes back; if several rows come back,
        /// the last one read wins.
        /// </summary>
        public bool Load()
        {
            bool result = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranTypeGroupByID";
                cmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = accountTransactionTypeGroupID;
                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    //Read out data
                    if (dataReader.HasRows)
                    {
                        int acctTranTypeGroupIDCol = dataReader.GetOrdinal("AccountTransactionTypeGroupID");
                        int acctTranTypeGroupNameCol = dataReader.GetOrdinal("AccountTransactionTypeGroupName");
                        int isDeletedCol = dataReader.GetOrdinal("IsDeleted");

                        while (dataReader.Read())
                        {
                            accountTransactionTypeGroupID = (int)dataReader[acctTranTypeGroupIDCol];
                            accountTransactionTypeGroupName = dataReader[acctTranTypeGroupNameCol].ToString() ?? "";
                            isDeleted = (bool)dataReader[isDeletedCol];
                        }

                        result = true;
                    }

                    dataReader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the ID, name and deleted flag through spUpdateAcctTranTypeGroup. It returns true
        /// once the command runs; a database error is not caught here and reaches the caller as an
        /// exception.
        /// </summary>
        public bool Save()
        {
            bool result = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spUpdateAcctTranTypeGroup";
                cmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = accountTransactionTypeGroupID;
                // A null name is sent as an empty string, on a parameter declared VarChar with
                // size 30.
                cmd.Parameters.Add("@AccountTransactionTypeGroupName", SqlDbType.VarChar, 30).Value = accountTransactionTypeGroupName ?? "";
                cmd.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                cmd.ExecuteNonQuery();

                result = true;
            }

            return result;
        }

        /// <summary>
        /// The form receives this instance. When it closes with OK, the current values are saved
        /// and true is returned; otherwise nothing is written and false is returned. An exception
        /// from Save passes straight through.
        /// </summary>
        public bool Edit()
        {
            bool result = false;
            using (frmAcctTranTypeGroupEdit frm = new frmAcctTranTypeGroupEdit(this))
                if (frm.ShowForm() == System.Windows.Forms.DialogResult.OK)
                {
                    Save();
                    result = true;
                }
            return result;
        }

        /// <summary>
        /// Sends the ID together with the current IsDeleted value to spDeleteAcctTranTypeGroup; the
        /// flag is passed as it stands, not forced to true.
        /// </summary>
        public bool Delete()
        {
            bool result = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spDeleteAcctTranTypeGroup";
                cmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = accountTransactionTypeGroupID;
                cmd.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                cmd.ExecuteNonQuery();

                result = true;
            }

            return result;
        }

        #region Private Variables

        int accountTransactionTypeGroupID;
        string accountTransactionTypeGroupName;
        bool isDeleted;

        #endregion
    }
}
