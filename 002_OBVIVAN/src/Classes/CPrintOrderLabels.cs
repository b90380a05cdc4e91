/*
 * Fetches order label data and runs the non-duplicate printing procedures for a serve date range,
 * all through stored procedures. GetOrderLabelsByMealPeriod turns each result row into one object
 * holding three student and label pairs. The two SetNonDuplicatePrinting methods differ only in
 * the procedure they call. Each call takes a fresh connection from CPOSConnection and disposes it
 * in a finally block, so exceptions reach the caller after the connection is released.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace OBVIVAN.Classes
{
    class CPrintOrderLabels
    {
        /// <summary>
        /// Paging and layout are left to the procedure: startRow and maxRowsPerLabel pass through
        /// unchanged. Category printing is sent both as the global EnableCategoryLabels setting and
        /// as the per-call byCategory flag. An empty result gives an empty list.
        /// </summary>
        public static List<CPrintOrderLabels> GetOrderLabelsByMealPeriod(DateTime serveFromDT, DateTime serveToDT, CMealPeriod.enMealPeriod mealPeriodId, bool getAll, int startRow, int maxRowsPerLabel, CShop.enShops shopID, bool byCategory)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                List<CPrintOrderLabels> ListLabels = new List<CPrintOrderLabels>();
                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "spGetOrdersForLabelsByMealPeriod";
                    
                    cmd.Parameters.Add("@paramServeFromDT", System.Data.SqlDbType.DateTime).Value = serveFromDT;
                    cmd.Parameters.Add("@paramServeToDT", System.Data.SqlDbType.DateTime).Value = serveToDT;
                    cmd.Parameters.Add("@paramMealPeriodID", System.Data.SqlDbType.Int).Value = (int)mealPeriodId;
                    cmd.Parameters.Add("@paramGetAll", System.Data.SqlDbType.Bit).Value = getAll;
                    cmd.Parameters.Add("@paramStartRow", System.Data.SqlDbType.Int).Value = startRow;
                    cmd.Parameters.Add("@paramMaxLinesPerLabel", System.Data.SqlDbType.Int).Value = maxRowsPerLabel;
                    cmd.Parameters.Add("@paramShopID", System.Data.SqlDbType.Int).Value = (int)shopID;
                    cmd.Parameters.Add("@paramPrintByCategoryEnabled", System.Data.SqlDbType.Bit).Value = CPOSConfig.EnableCategoryLabels;
                    cmd.Parameters.Add("@paramPrintByCategory", System.Data.SqlDbType.Bit).Value = byCategory;
                    // CloseConnection closes the connection along with the reader; the finally
                    // block still disposes it, which also covers failures before the reader opens.
                    using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                    {
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                // Each row gives three student names and three label texts; NULL
                                // columns become empty strings through ToString.
                                CPrintOrderLabels order = new CPrintOrderLabels()
                                {
                                    Student1 = rdr["Student1"].ToString(),
                                    Student2 = rdr["Student2"].ToString(),
                                    Student3 = rdr["Student3"].ToString(),
                                    LabelRow1 = rdr["Order1"].ToString(),
                                    LabelRow2 = rdr["Order2"].ToString(),
                                    LabelRow3 = rdr["Order3"].ToString()
                                };
                                ListLabels.Add(order);
                            }
                        }
                    }
                    // Returning inside the try still runs the finally, so the connection is
                    // disposed after the list is built.
                    return ListLabels;
                }
                finally
                {
                    if (cmd.Connection != null)
                        cmd.Connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the Canteen procedure over the serve range. resetPrinting defaults to false and is
        /// sent as the reset flag. Nothing is returned, so the only sign of failure is an
        /// exception.
        /// </summary>
        public static void SetNonDuplicatePrintingForCanteen(DateTime serveFromDT, DateTime serveToDT, Boolean resetPrinting=false)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "spSetNonDuplicatePrintingForCanteen";

                    cmd.Parameters.Add("@paramServeFromDT", System.Data.SqlDbType.DateTime).Value = serveFromDT;
                    cmd.Parameters.Add("@paramServeToDT", System.Data.SqlDbType.DateTime).Value = serveToDT;
                    cmd.Parameters.Add("@resetPrinting", System.Data.SqlDbType.Bit).Value = resetPrinting;
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (cmd.Connection != null)
                        cmd.Connection.Dispose();
                }
            }
        }
        /// <summary>
        /// Same as the Canteen version except for the procedure name.
        /// </summary>
        public static void SetNonDuplicatePrintingForSchool(DateTime serveFromDT, DateTime serveToDT, Boolean resetPrinting=false)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "spSetNonDuplicatePrintingForSchool";

                    cmd.Parameters.Add("@paramServeFromDT", System.Data.SqlDbType.DateTime).Value = serveFromDT;
                    cmd.Parameters.Add("@paramServeToDT", System.Data.SqlDbType.DateTime).Value = serveToDT;
                    cmd.Parameters.Add("@resetPrinting", System.Data.SqlDbType.Bit).Value = resetPrinting;
                    cmd.ExecuteNonQuery();
                }
                finally
                {
                    if (cmd.Connection != null)
                        cmd.Connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Filled by GetOrderLabelsByMealPeriod: Student1 pairs with LabelRow1 (column Order1), and
        /// likewise for 2 and 3.
        /// </summary>
        public string Student1 { get; set; }
        public string LabelRow1 { get; set; }
        public string Student2 { get; set; }
        public string LabelRow2 { get; set; }
        public string Student3 { get; set; }
        public string LabelRow3 { get; set; }
    }
}
