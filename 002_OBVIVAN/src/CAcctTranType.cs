/*
 * Holds one account transaction type row and moves it between this object and SQL Server stored
 * procedures over the connection from CPOSConnection.DBConnection. The two static getters build
 * lists from reader rows, Load fills an existing instance by its ID, Save and Delete send its
 * fields back, and Edit shows a dialog on this instance and saves when it returns OK. Each reader
 * is opened with CommandBehavior.CloseConnection and closed in a finally block, so every read also
 * closes that connection. The group name is filled only by the list getters; Load and Save leave
 * it out.
 */
#define Debug
#define Trace

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace OBVIVAN
{
    public class CAcctTranType
    {
        /// <summary>
        /// Key passed to every procedure in Load, Save and Delete.
        /// </summary>
        private Int32  accountTransactionTypeID;
        private Int32  accountTransactionTypeGroupID;
        private string accountTransactionTypeName;
        private string accountTransactionTypeGroupName;
        private bool   includeInStockReports;
        private bool   isDeleted;

        /// <summary>
        /// The group name stays null and both flags stay false until something sets them.
        /// </summary>
        public CAcctTranType()
        {
            accountTransactionTypeID = 0;
            accountTransactionTypeGroupID = 0;
            accountTransactionTypeName = "";
        }

        /// <summary>
        /// Leaves the name and group name null; Load can then read the row for this ID into the
        /// other fields.
        /// </summary>
        public CAcctTranType(Int32 id)
        {
            accountTransactionTypeID = id;
        }

        /// <summary>
        /// The group name stays null and both flags false until set.
        /// </summary>
        public CAcctTranType(Int32 id, Int32 groupId, string name)
        {
            accountTransactionTypeID = id;
            accountTransactionTypeGroupID = groupId;
            accountTransactionTypeName = name;
        }

        public Int32 AccountTransactionTypeID
        {
            get
            {
                return accountTransactionTypeID;
            }

            set
            {
                accountTransactionTypeID = value;
            }
        }

        public Int32 AccountTransactionTypeGroupID
        {
            get
            {
                return accountTransactionTypeGroupID;
            }

            set
            {
                accountTransactionTypeGroupID = value;
            }
        }

        public string AccountTransactionTypeName
        {
            get
            {
                return accountTransactionTypeName;
            }

            set
            {
                // The value is kept only when it differs after trimming, so " Cash " over "Cash"
                // keeps the stored "Cash". Null is compared as empty.
                if ((accountTransactionTypeName ?? "").Trim() != (value ?? "").Trim())
                    accountTransactionTypeName = value;
            }
        }

        public string AccountTransactionTypeGroupName
        {
            get
            {
                return accountTransactionTypeGroupName;
            }

            set
            {
                // Same trimmed comparison as the name setter; null counts as empty.
                if ((accountTransactionTypeGroupName ?? "").Trim() != (value ?? "").Trim())
                    accountTransactionTypeGroupName = value;
            }
        }

        public bool IncludeInStockReports
        {
            get
            {
                return includeInStockReports;
            }

            set
            {
                includeInStockReports = value;
            }
        }

        public bool IsDeleted
        {
            get
            {
                return isDeleted;
            }

            set
            {
                isDeleted = value;
            }
        }

        public static List<CAcctTranType> GetAcctTranTypes()
        {
            List<CAcctTranType> returnableList = new List<CAcctTranType>();

            // The using disposes the command; the reader is closed separately in the finally
            // block.
            using (SqlCommand acctTranTypesCmd = new SqlCommand())
            {
                acctTranTypesCmd.Connection = CPOSConnection.DBConnection;
                acctTranTypesCmd.CommandType = CommandType.StoredProcedure;
                acctTranTypesCmd.CommandText = "spGetAcctTranTypes";
                // Because of CloseConnection, closing objReader below also closes
                // CPOSConnection.DBConnection.
                SqlDataReader objReader = acctTranTypesCmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    // With no rows, GetOrdinal is skipped and an empty list is returned, not null.
                    if (objReader.HasRows)
                    {
                        // Ordinals are looked up once per result set rather than once per row;
                        // GetOrdinal throws if the procedure omits any of these six columns.
                        int idIndex = objReader.GetOrdinal("AccountTransactionTypeID");
                        int groupIdIndex = objReader.GetOrdinal("AccountTransactionTypeGroupID");
                        int nameIndex = objReader.GetOrdinal("AccountTransactionTypeName");
                        int groupNameIndex = objReader.GetOrdinal("AccountTransactionTypeGroupName");
                        int inventoryIndex = objReader.GetOrdinal("IncludeInStockReports");
                        int deletedIndex = objReader.GetOrdinal("IsDeleted");

                        while (objReader.Read())
                        {
                            // Fields are written directly, so the trimmed-comparison setters are
                            // bypassed while loading.
                            CAcctTranType acctTranType = new CAcctTranType();
                            // The Int32 and bool casts throw InvalidCastException if a column
                            // holds DBNull, while the string columns become empty text because
                            // DBNull.ToString returns an empty string.
                            acctTranType.accountTransactionTypeID = (Int32)objReader[idIndex];
                            acctTranType.accountTransactionTypeGroupID = (Int32)objReader[groupIdIndex];
                            acctTranType.accountTransactionTypeName = objReader[nameIndex].ToString() ?? "";
                            acctTranType.accountTransactionTypeGroupName = objReader[groupNameIndex].ToString() ?? "";
                            acctTranType.includeInStockReports = (bool)objReader[inventoryIndex];
                            acctTranType.isDeleted = (bool)objReader[deletedIndex];
                            returnableList.Add(acctTranType);
                        }
                    }
                }
                finally
                {
                    // Runs even when a cast throws mid-loop; in that case the partly built list is
                    // dropped as the exception propagates.
                    objReader.Close();
                }
            }

            return returnableList;
        }

        /// <summary>
        /// Reads rows the same way as GetAcctTranTypes, but passes the group ID as an Int
        /// parameter; a group with no types yields an empty list.
        /// </summary>
        public static List<CAcctTranType> GetAcctTranTypesByGroupID(Int32 groupID)
        {
            List<CAcctTranType> returnableList = new List<CAcctTranType>();

            using (SqlCommand acctTranTypesCmd = new SqlCommand())
            {
                acctTranTypesCmd.Connection = CPOSConnection.DBConnection;
                acctTranTypesCmd.CommandType = CommandType.StoredProcedure;
                acctTranTypesCmd.CommandText = "spGetAcctTranTypesByGroupID";
                acctTranTypesCmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = groupID;
                SqlDataReader objReader = acctTranTypesCmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (objReader.HasRows)
                    {
                        int idIndex = objReader.GetOrdinal("AccountTransactionTypeID");
                        int groupIdIndex = objReader.GetOrdinal("AccountTransactionTypeGroupID");
                        int nameIndex = objReader.GetOrdinal("AccountTransactionTypeName");
                        int groupNameIndex = objReader.GetOrdinal("AccountTransactionTypeGroupName");
                        int inventoryIndex = objReader.GetOrdinal("IncludeInStockReports");
                        int deletedIndex = objReader.GetOrdinal("IsDeleted");

                        while (objReader.Read())
                        {
                            CAcctTranType acctTranType = new CAcctTranType();
                            acctTranType.accountTransactionTypeID = (Int32)objReader[idIndex];
                            acctTranType.accountTransactionTypeGroupID = (Int32)objReader[groupIdIndex];
                            acctTranType.accountTransactionTypeName = objReader[nameIndex].ToString() ?? "";
                            acctTranType.accountTransactionTypeGroupName = objReader[groupNameIndex].ToString() ?? "";
                            acctTranType.includeInStockReports = (bool)objReader[inventoryIndex];
                            acctTranType.isDeleted = (bool)objReader[deletedIndex];
                            returnableList.Add(acctTranType);
                        }
                    }
                }
                finally
                {
                    objReader.Close();
                }
            }

            return returnableList;
        }
        

        /// <summary>
        /// Refreshes this instance from the row matching its current ID.
        /// </summary>
        public bool Load()
        {
            bool retVal = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranTypeByID";
                cmd.Parameters.Add("@AccountTransactionTypeID", SqlDbType.Int).Value = accountTransactionTypeID;
                SqlDataReader objReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    // With no row, Load returns false and leaves every field as it was.
                    if (objReader.HasRows)
                    {
                        int idIndex = objReader.GetOrdinal("AccountTransactionTypeID");
                        int groupIdIndex = objReader.GetOrdinal("AccountTransactionTypeGroupID");
                        int nameIndex = objReader.GetOrdinal("AccountTransactionTypeName");
                        // The group name column is not read here, so
                        // AccountTransactionTypeGroupName keeps whatever value it had.
                        int inventoryIndex = objReader.GetOrdinal("IncludeInStockReports");
                        int deletedIndex = objReader.GetOrdinal("IsDeleted");

                        // If several rows come back, each overwrites the fields and the last one
                        // wins.
                        while (objReader.Read())
                        {
                            accountTransactionTypeID = (Int32)objReader[idIndex];
                            accountTransactionTypeGroupID = (Int32)objReader[groupIdIndex];
                            accountTransactionTypeName = objReader[nameIndex].ToString() ?? "";
                            includeInStockReports = (bool)objReader[inventoryIndex];
                            isDeleted = (bool)objReader[deletedIndex];
                        }
                        // True once any row existed, even if later casts would have failed on
                        // another row.
                        retVal = true;
                    }
                }
                finally
                {
                    objReader.Close();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Sends the ID, group ID, name and both flags; the group name is not sent.
        /// </summary>
        public bool Save()
        {
            bool retVal = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spUpdateAcctTranType";
                cmd.Parameters.Add("@AccountTransactionTypeID", SqlDbType.Int).Value = accountTransactionTypeID;
                cmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = accountTransactionTypeGroupID;
                // A null name is sent as empty text, and the parameter is declared as VarChar of
                // size 30.
                cmd.Parameters.Add("@AccountTransactionTypeName", SqlDbType.VarChar, 30).Value = accountTransactionTypeName ?? "";
                cmd.Parameters.Add("@IncludeInStockReports", SqlDbType.Bit).Value = includeInStockReports;
                cmd.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                cmd.ExecuteNonQuery();
                // True whenever ExecuteNonQuery returns; a database error surfaces as an exception
                // rather than as false.
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Only a DialogResult of OK leads to Save, and Save's own result is not checked, so true
        /// means the dialog was confirmed and the save did not throw.
        /// </summary>
        public bool Edit()
        {
            bool retVal = false;

            // The dialog receives this instance, and the using disposes the form once ShowForm
            // returns.
            using (frmAcctTranTypeEdit frmATTEditDialog = new frmAcctTranTypeEdit(this))
            {
                if (frmATTEditDialog.ShowForm() == DialogResult.OK)
                {
                    Save();
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Sends the instance's current IsDeleted value with the ID, so what the procedure receives
        /// depends on that flag being set beforehand; true means the call did not throw.
        /// </summary>
        public bool Delete()
        {
            bool retVal = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spDeleteAcctTranType";
                cmd.Parameters.Add("@AccountTransactionTypeID", SqlDbType.Int).Value = accountTransactionTypeID;
                cmd.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                cmd.ExecuteNonQuery();
                retVal = true;
            }
            return retVal;
        }

    }
}
