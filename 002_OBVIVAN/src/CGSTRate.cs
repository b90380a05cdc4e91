/*
 * Reads the GST rates from the spGetGSTRates stored procedure into one CGSTRate per row, in the
 * order returned, and returns an empty list when there are none. The reader is opened with
 * CloseConnection and closed in finally, so the connection closes even when a cast fails.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace OBVIVAN
{
    public class CGSTRate
    {
 
        public decimal GstRateId { get; set; }
        public decimal GstRate { get; set; }

        public static List<CGSTRate> GetGSTRates()
        {
            List<CGSTRate> rateList = new List<CGSTRate>();

            using (SqlCommand cmdGetRates = new SqlCommand())
            {
                cmdGetRates.CommandType = CommandType.StoredProcedure;
                cmdGetRates.CommandText = "spGetGSTRates";
                using (cmdGetRates.Connection = CPOSConnection.DBConnection)
                {
                    SqlDataReader dr =
                        cmdGetRates.ExecuteReader
                            (CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CGSTRate rate = new CGSTRate();
                                // The id column is cast to int and then widened to decimal to fit
                                // the property, so the column must come back as int.
                                rate.GstRateId = (int)dr["GstRateId"];
                                rate.GstRate = (decimal)dr["GstRate"];
                                rateList.Add(rate);
                            }
                        }
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
            }
            return rateList;
        }
    }
}
