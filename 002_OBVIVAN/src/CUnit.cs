/*
 * Represents a unit type and loads all units from the spGetUnits procedure on the shared
 * connection, filling only the ID and code of each.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace OBVIVAN
{
    public class CUnit
    {
        #region PROPERTIES

        public int UnitTypeID { get; set; }
        public string UnitTypeCode { get; set; }
        public string UnitTypeDesc { get; set; }

        #endregion

        #region METHODS

        public static List<CUnit> GetUnits()
        {
            List<CUnit> unitList = new List<CUnit>();

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "spGetUnits";

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                // With no rows the loop ends at once and an empty list is returned.
                while (reader.Read())
                {
                    CUnit unit = new CUnit();
                    unit.UnitTypeID = (int)reader["UnitTypeID"];
                    unit.UnitTypeCode = reader["UnitTypeCode"].ToString();
                    unitList.Add(unit);

                }

                // Closing the reader also closes CPOSConnection.DBConnection, because of
                // CommandBehavior.CloseConnection.
                reader.Close();

            }

            return unitList;

        }


        #endregion

    }
}
