/*
 * Holds one nutritional measure with its description, notes, units and two threshold levels, and
 * reads it from the MenuNutritionalItem table with inline SQL rather than stored procedures. Both
 * readers run the same query over the whole table, ordered by ID; the by-ID version filters the
 * rows in code. Save writes back only the two levels for the current ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace OBVIVAN
{
    public class CNutritionalItem
    {
        #region Private Variables
        int nutritionalItemID;
        string nutritionalItemDesc;
        string notes;
        string units;
        /// <summary>
        /// OrangeLevel and RedLevel are the only fields that Save changes in the database; the
        /// other fields are only loaded.
        /// </summary>
        decimal orangeLevel;
        decimal redLevel;
        #endregion

        #region Properties

        public int NutritionalItemID
        {
            get { return nutritionalItemID; }
            set { nutritionalItemID = value; }
        }

        public string NutritionalItemDesc
        {
            get { return nutritionalItemDesc; }
            set { nutritionalItemDesc = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        public decimal OrangeLevel
        {
            get { return orangeLevel; }
            set { orangeLevel = value; } 
        }

        public decimal RedLevel
        {
            get { return redLevel; }
            set { redLevel = value;  }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Returns every row as a new item in ID order, or an empty list when the table is empty.
        /// Text columns that are NULL become empty strings, while a NULL ID or level makes the cast
        /// throw.
        /// </summary>
        public static List<CNutritionalItem> GetNutritionalItems()
        {
            List<CNutritionalItem> results = new List<CNutritionalItem>();
            using (SqlCommand cmd = new SqlCommand())
            {
                //Processing
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                
                cmd.CommandText = " SELECT NutiritionalItemID, NutritionalItemDesc, Notes, Units, OrangeLevel, RedLevel " +
                                  " FROM MenuNutritionalItem ORDER BY NutiritionalItemID ";

                //Read out data
                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (dataReader.HasRows)
                    {
                        while (dataReader.Read())
                        {
                            CNutritionalItem item = new CNutritionalItem();
                            // The column is spelled NutiritionalItemID in every query here and in
                            // Save, and it has to match the table's column name exactly.
                            item.nutritionalItemID = (int)dataReader["NutiritionalItemID"];
                            item.nutritionalItemDesc = dataReader["NutritionalItemDesc"].ToString();
                            item.notes = dataReader["Notes"].ToString();
                            item.units = dataReader["Units"].ToString();
                            item.orangeLevel = (decimal)dataReader["OrangeLevel"];
                            item.redLevel = (decimal)dataReader["RedLevel"];
                            results.Add(item);
                        }
                    }
                    dataReader.Close();
                }
            }

            return results;
        }

        /// <summary>
        /// Never returns null: when no row has the given ID, the result is a fresh item with ID 0,
        /// null text and zero levels. Rows are scanned in ID order until the first match; for
        /// example, with IDs 1 to 5 stored, asking for 3 reads three rows and stops.
        /// </summary>
        public static CNutritionalItem GetNutritionalItemByID(int inNutItemID)
        {
            CNutritionalItem result = new CNutritionalItem();
            using (SqlCommand cmd = new SqlCommand())
            {
                //Processing
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = " SELECT NutiritionalItemID, NutritionalItemDesc, Notes, Units, OrangeLevel, RedLevel " +
                                  " FROM MenuNutritionalItem ORDER BY NutiritionalItemID ";

                //Read out data
                using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (dataReader.HasRows)
                    {
                        while (dataReader.Read())
                        {
                            if (inNutItemID == (int)dataReader["NutiritionalItemID"])
                            {
                                result.nutritionalItemID = (int)dataReader["NutiritionalItemID"];
                                result.nutritionalItemDesc = dataReader["NutritionalItemDesc"].ToString();
                                result.notes = dataReader["Notes"].ToString();
                                result.units = dataReader["Units"].ToString();
                                result.orangeLevel = (decimal)dataReader["OrangeLevel"];
                                result.redLevel = (decimal)dataReader["RedLevel"];
                                // Stops at the first match; the remaining rows are left unread
                                // when the reader is closed.
                                break;
                            }
                        }

    
                    }
                    dataReader.Close();
                }
            }

            return result;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Updates OrangeLevel and RedLevel for the row with the current ID and leaves the other
        /// columns untouched. An unknown ID simply updates no rows, without any error.
        /// </summary>
        public void Save()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = " UPDATE MenuNutritionalItem SET " +
                                  " OrangeLevel = @OrangeLevel, " +
                                  " RedLevel = @RedLevel " + 
                                  " WHERE NutiritionalItemID = @NutiritionalItemID";
                cmd.Parameters.Add("@OrangeLevel", SqlDbType.Decimal).Value = orangeLevel;
                cmd.Parameters.Add("@RedLevel", SqlDbType.Decimal).Value = this.RedLevel;
                cmd.Parameters.Add("@NutiritionalItemID", SqlDbType.Int).Value = nutritionalItemID;

                // Database errors are shown to the user and logged but not rethrown, so the caller
                // cannot tell from Save whether the update happened.
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(e);
                }
            }
        }
        #endregion
    }
}
