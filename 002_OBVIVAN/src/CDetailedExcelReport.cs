/*
 * Loads a detailed sales report for one shop and a date range from the database into a list of
 * flat row objects. Each of the two static loaders runs its own stored procedure with the same
 * three parameters. Each loader reads the same eleven columns by name and copies them into the
 * private fields of a new object for every row. The properties only expose those fields to
 * callers. The loaders differ in the procedure they call and in error handling: the first logs a
 * failure and rethrows it as a CPOSException, while the second lets it propagate unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// Each instance is one report row. The loaders below write straight into the private fields,
    /// so the public setters are not used by them.
    /// </summary>
    class CDetailedExcelReport
    {
        private string shopDesc;
        private string posID;
        private DateTime transactionDT;
        private string mealPeriodName;
        private string menuCategoryDesc;
        private string itemDescription;
        private string foodHealthCat;
        private string transactionTypeShortDesc;
        private int qty;
        private decimal cost;
        private decimal sales;

        public string ShopDesc { get => shopDesc; set => shopDesc = value; }
        public string PosID { get => posID; set => posID = value; }
        public DateTime TransactionDT { get => transactionDT; set => transactionDT = value; }
        public string MealPeriodName { get => mealPeriodName; set => mealPeriodName = value; }
        public string MenuCategoryDesc { get => menuCategoryDesc; set => menuCategoryDesc = value; }
        public string ItemDescription { get => itemDescription; set => itemDescription = value; }
        public string FoodHealthCat { get => foodHealthCat; set => foodHealthCat = value; }
        public string TransactionTypeShortDesc { get => transactionTypeShortDesc; set => transactionTypeShortDesc = value; }
        public int Qty { get => qty; set => qty = value; }
        public decimal Cost { get => cost; set => cost = value; }
        public decimal Sales { get => sales; set => sales = value; }

        /// <summary>
        /// Returns one object per row of spRptGetDetailedExcelReport, in the order the procedure
        /// yields them. With no rows the list is empty, never null. The date bounds are passed
        /// unchanged, so the procedure decides whether toDT is inclusive.
        /// </summary>
        public static List<CDetailedExcelReport> GetDetailedExcelReportList(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            using (SqlCommand cmdGetDetails = new SqlCommand())
            {
                List<CDetailedExcelReport> resultList = new List<CDetailedExcelReport>();
                // The connection from CPOSConnection.DBConnection is used without an Open call
                // here, so ExecuteReader needs it to arrive open. The using disposes it when the
                // block ends, after the reader has already closed it.
                using (cmdGetDetails.Connection = CPOSConnection.DBConnection)
                {
                    cmdGetDetails.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdGetDetails.CommandText = "[spRptGetDetailedExcelReport]";
                    cmdGetDetails.Parameters.Add("@DateFrom", System.Data.SqlDbType.DateTime).Value = fromDT;
                    cmdGetDetails.Parameters.Add("@DateTo", System.Data.SqlDbType.DateTime).Value = toDT;
                    // The shop enum is sent as its integer value in an Int parameter.
                    cmdGetDetails.Parameters.Add("@ShopID", System.Data.SqlDbType.Int).Value = shopID;

                    // CloseConnection ties the connection to the reader, so the Close in finally
                    // also closes the connection, even when reading throws.
                    SqlDataReader dr = cmdGetDetails.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CDetailedExcelReport resultItem = new CDetailedExcelReport();
                                resultItem.shopDesc = dr["ShopDesc"].ToString();
                                resultItem.posID = dr["POSID"].ToString();
                                // The direct casts here and for Qty, Cost and Sales throw
                                // InvalidCastException on a NULL or differently typed column. The
                                // string columns instead turn NULL into an empty string through
                                // DBNull.ToString.
                                resultItem.transactionDT = (DateTime)dr["TransactionDT"];
                                resultItem.mealPeriodName = dr["MealPeriodName"].ToString();
                                resultItem.menuCategoryDesc = dr["MenuCategoryDesc"].ToString();
                                resultItem.itemDescription = dr["ItemDescription"].ToString();
                                resultItem.foodHealthCat = dr["FoodHealthCat"].ToString();
                                resultItem.transactionTypeShortDesc = dr["TransactionTypeShortDesc"].ToString();
                                resultItem.qty = (int)dr["Qty"];
                                resultItem.cost = (decimal)dr["Cost"];
                                resultItem.sales = (decimal)dr["Sales"];
                                resultList.Add(resultItem);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is logged first, and then only its message is carried into the
                        // CPOSException, so callers see a CPOSException for any read or cast
                        // failure.
                        CLogger.AddErrorLog(exp);
                        throw new CPOSException(exp.Message);
                    }
                    finally
                    {
                        dr.Close();
                    }
                }

                return resultList;
            }
        }

        /// <summary>
        /// Uses the same parameters, columns and row mapping as GetDetailedExcelReportList but runs
        /// spRptGetDetailedExcelReportByItem. A failure is not logged or wrapped: the original
        /// exception reaches the caller after the reader is closed.
        /// </summary>
        public static List<CDetailedExcelReport> GetDetailedExcelReportListByItem(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            using (SqlCommand cmdGetDetails = new SqlCommand())
            {
                List<CDetailedExcelReport> resultList = new List<CDetailedExcelReport>();
                using (cmdGetDetails.Connection = CPOSConnection.DBConnection)
                {
                    cmdGetDetails.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdGetDetails.CommandText = "[spRptGetDetailedExcelReportByItem]";
                    cmdGetDetails.Parameters.Add("@DateFrom", System.Data.SqlDbType.DateTime).Value = fromDT;
                    cmdGetDetails.Parameters.Add("@DateTo", System.Data.SqlDbType.DateTime).Value = toDT;
                    cmdGetDetails.Parameters.Add("@ShopID", System.Data.SqlDbType.Int).Value = shopID;

                    SqlDataReader dr = cmdGetDetails.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CDetailedExcelReport resultItem = new CDetailedExcelReport();
                                resultItem.shopDesc = dr["ShopDesc"].ToString();
                                resultItem.posID = dr["POSID"].ToString();
                                resultItem.transactionDT = (DateTime)dr["TransactionDT"];
                                resultItem.mealPeriodName = dr["MealPeriodName"].ToString();
                                resultItem.menuCategoryDesc = dr["MenuCategoryDesc"].ToString();
                                resultItem.itemDescription = dr["ItemDescription"].ToString();
                                resultItem.foodHealthCat = dr["FoodHealthCat"].ToString();
                                resultItem.transactionTypeShortDesc = dr["TransactionTypeShortDesc"].ToString();
                                resultItem.qty = (int)dr["Qty"];
                                resultItem.cost = (decimal)dr["Cost"];
                                resultItem.sales = (decimal)dr["Sales"];
                                resultList.Add(resultItem);
                            }
                        }
                    }
                    finally
                    {
                        dr.Close();
                    }
                }

                return resultList;
            }
        }
    }
}
