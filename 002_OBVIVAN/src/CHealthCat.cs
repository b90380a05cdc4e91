/*
 * Holds a food health category as an ID and a display name, and loads the full list of them from
 * the database. GetHealthCategories runs spGetHealthCategories on the shared CPOSConnection
 * connection and builds one object per row. ToString returns the name, so an instance can be shown
 * directly in a list.
 */
using System;
using System.Collections.Generic;


using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    class CHealthCat
    {
        private int healthCatID;
        private string healthCatName;

        public CHealthCat()
        {
           
            // A new object starts with an empty name, so its ToString gives an empty string rather
            // than null; the ID stays 0.
            healthCatName = "";
        }

        public CHealthCat(Int32 newHealthCatID ,string newHealthCatName):this()
        {

            healthCatID = newHealthCatID;
            healthCatName = newHealthCatName;
           
            
        }

        public int HealthCatID
        {
            get { return healthCatID; }
            set { healthCatID = value; }
        }

        public string HealthCatName
        {
            get { return healthCatName; }
            set { healthCatName = value; }
        }

       

        public override string ToString()
        {
            return healthCatName;
        }

        /// <summary>
        /// Returns an empty list when the procedure gives no rows. The reader is opened with
        /// CloseConnection, so closing it in finally also closes the shared connection, and
        /// DBConnection reopens it the next time it is read.
        /// </summary>
        public static List<CHealthCat> GetHealthCategories()
        {


            List<CHealthCat> healthCatList = new List<CHealthCat>();

            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = "[spGetHealthCategories]";

                SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CHealthCat newHealthCat = new CHealthCat();
                            // This cast throws if the ID column is null or is not an int.
                            newHealthCat.healthCatID = (Int32)reader["FoodHealthCategoryID"];
                            newHealthCat.healthCatName = reader["FoodHealthCategoryName"].ToString() ?? "";
                            
                            healthCatList.Add(newHealthCat);
                        }
                    }
                }
                finally
                {
                    // Always call Close when done reading.
                    reader.Close();
                }
            }

            return healthCatList;
        }
    }
}
