/*
 * Represents a named stock item group tied to a school, with database load and save through stored
 * procedures and editing through frmItemGroupEdit. The ID constructor sets the ID and then calls
 * Load, which overwrites the fields from spGetStockItemGroupByID. Add and Edit pass this object to
 * the edit form. Save writes it with spUpdateStockItemGroup, and GetStockItemGroups builds the
 * full list from spGetStockItemGroups.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using System.Windows.Forms;

namespace OBVIVAN
{
    class CStockItemGroup
    {
        private Int32 itemGroupID;
        private string itemGroupName;
        private Int32 schoolID;
        /// <summary>
        /// Exposed through IsDirty; none of this class's own methods sets it.
        /// </summary>
        private bool isDirty;

        public Int32 ItemGroupID
        {
            get { return itemGroupID; }
            set { itemGroupID = value; }
        }

        public string ItemGroupName
        {
            get { return itemGroupName; }
            set { itemGroupName = value; }
        }

        public Int32 SchoolID
        {
            get { return schoolID; }
            set { schoolID = value; }
        }

        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        public override string ToString()
        {
            return itemGroupName;
        }



        internal CStockItemGroup()
        {
            itemGroupName = "";
        }

        /// <summary>
        /// Runs a database query during construction, so CPOSConnection must already have a
        /// connection string. An ID with no matching row leaves the name empty and the school ID at
        /// 0.
        /// </summary>
        internal CStockItemGroup(Int32 localItemGroupID)
            : this()
        {

            itemGroupID = localItemGroupID;

            Load();


        }


        public void Load()
        {
            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = "spGetStockItemGroupByID";

                p_Command.Parameters.Add("@ItemGroupID", SqlDbType.Int).Value = itemGroupID;


                SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection);


                try
                {
                    // The loop simply does not run on an empty result. With several rows, the last
                    // row's values are kept.
                    while (reader.Read())
                    {

                        itemGroupID = (int)reader["ItemGroupID"];
                        itemGroupName = reader["ItemGroupName"].ToString();
                        // This cast throws if SchoolID is null.
                        schoolID = (int)reader["SchoolID"];


                    }
                }
                finally
                {

                    // Always call Close when done reading.
                    reader.Close();
                }
            }

        }

        /// <summary>
        /// Add and Edit behave the same way: each shows the edit form over this object and returns
        /// true only when the form closes with OK. Neither method calls Save itself.
        /// </summary>
        public bool Add()
        {
            using (frmItemGroupEdit editGroupItemForm = new frmItemGroupEdit(this))
            {

                if (editGroupItemForm.ShowForm() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        public bool Edit()
        {
            using (frmItemGroupEdit editGroupItemForm = new frmItemGroupEdit(this))
            {

                if (editGroupItemForm.ShowForm() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        public bool Save()
        {
            bool success = false;
            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;

                p_Command.CommandType = CommandType.StoredProcedure;

                p_Command.CommandText = "spUpdateStockItemGroup";

                p_Command.Parameters.Add("@ItemGroupID", SqlDbType.Int).Value = itemGroupID;
                p_Command.Parameters.Add("@ItemGroupName", SqlDbType.VarChar, 50).Value = itemGroupName;
                // The school ID comes from the current CPOSConfig school rather than from the
                // schoolID field.
                p_Command.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                p_Command.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
               
                p_Command.ExecuteNonQuery();

                // No reader with CloseConnection is used here, so the connection is closed
                // explicitly, and DBConnection reopens it on its next use.
                if (p_Command.Connection.State == ConnectionState.Open)
                {
                    p_Command.Connection.Close();
                }

                // Reached only if ExecuteNonQuery did not throw, so Save either returns true or
                // throws.
                success = true;
            }

         

            return success;
        }

       /// <summary>
       /// Returns every group the procedure gives, in the order it gives them; an empty result
       /// gives an empty list. Closing the reader also closes the shared connection through
       /// CloseConnection.
       /// </summary>
       public static List<CStockItemGroup> GetStockItemGroups()
        {
            List<CStockItemGroup> stockItemGroups = new List<CStockItemGroup>();

            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = "spGetStockItemGroups";


                SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection);


                try
                {
                    while (reader.Read())
                    {
                        CStockItemGroup stockItemGroup = new CStockItemGroup();

                        stockItemGroup.ItemGroupID = (int)reader["ItemGroupID"];
                        stockItemGroup.ItemGroupName = reader["ItemGroupName"].ToString();
                        stockItemGroup.schoolID = (int)reader["SchoolID"];

                        stockItemGroups.Add(stockItemGroup);
                    }
                }
                finally
                {

                    // Always call Close when done reading.
                    reader.Close();
                }

            }

            return stockItemGroups;
        }


    }
}
