/*
 * Builds stock-take report rows grouped by menu category: it runs a stored procedure and turns
 * each result row into one instance of the class. Both static methods follow the same path. Each
 * takes a connection from CPOSConnection.DBConnection, sets the procedure parameters and opens a
 * reader that closes the connection when it closes. It then maps every row, closes the reader and
 * disposes the connection in finally blocks. StockTakeTotals reports one stock take, while
 * StockMovementSummary compares a from and a to stock take for one shop, and both always ask for
 * the menu-category grouping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// One report row holds the category, the dates of this stock take and the one before it, and
    /// the opening, closing and difference amounts. All are stored exactly as the procedure returns
    /// them, and nothing here computes DifferenceAmount from the other two.
    /// </summary>
    public class CRptStockTakeTotalsByMenuCat
    {
        /// <summary>
        /// Menu Category
        /// </summary>
        public string MenuCategory { get; set; }

        /// <summary>
        /// Current Stock Take Date
        /// </summary>
        public DateTime StockTakeDT { get; set; }

        /// <summary>
        /// Prev Stock Take Date
        /// </summary>
        public DateTime PrevStockTakeDT { get; set; }
        
        /// <summary>
        /// Opening Stock of Stock Take
        /// </summary>
        public decimal OpeningAmount { get; set; }

        /// <summary>
        /// Current Stock Take Closing Balance
        /// </summary>
        public decimal ClosingAmount { get; set; }

        /// <summary>
        /// The difference between the stock in the previous stock take and the the current stock take
        /// </summary>
        public decimal DifferenceAmount { get; set; }

        /// <summary>
        /// Gets stock takes totals listed according to the menu categories
        /// </summary>
        /// <param name="inStockTakeID"></param>
        /// <returns>Summary of the stock take</returns>
        public static List<CRptStockTakeTotalsByMenuCat> StockTakeTotals(int inStockTakeID)
        {
            // The using block disposes the command, and the outer finally disposes the connection
            // it uses separately.
            using (SqlCommand Cmm = new SqlCommand())
            {
                 // The connection is kept in dbConn so the outer finally can dispose it even when
                 // ExecuteReader throws before any reader exists.
                 SqlConnection dbConn = Cmm.Connection = CPOSConnection.DBConnection;
                try
                {
                    List<CRptStockTakeTotalsByMenuCat> poList = new List<CRptStockTakeTotalsByMenuCat>();

                    Cmm.CommandType = CommandType.StoredProcedure;
                    Cmm.CommandText = "[spRptStockTakeTotals]";
                    Cmm.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = inStockTakeID;
                    // @MenuCategory is always true here, which asks the procedure for totals per
                    // menu category.
                    Cmm.Parameters.Add("@MenuCategory", SqlDbType.Bit).Value = true;
                    // The misc-goods flag is read from CPOSConfig at each call, so the same stock
                    // take ID can give different totals if that setting changes between calls.
                    Cmm.Parameters.Add("@UseInventoryForMiscGoods", SqlDbType.Bit).Value = CPOSConfig.EnableInventoryForMiscGoods;

                    // An error thrown here is outside the inner try, so it reaches the caller
                    // without being logged or wrapped. The outer finally still disposes the
                    // connection.
                    SqlDataReader dr = Cmm.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        // When the procedure returns no rows the loop is skipped and an empty
                        // list, not null, is returned.
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // Null dates become DateTime.MinValue, but the three amounts are
                                // unboxed straight to decimal. A DBNull amount therefore throws
                                // InvalidCastException, which the catch below logs and rethrows as
                                // CPOSException.
                                CRptStockTakeTotalsByMenuCat cStockTakeTotalsByMenuCat = new CRptStockTakeTotalsByMenuCat
                                                                                   {
                                                                                       StockTakeDT = dr["StockTakeDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["StockTakeDT"],
                                                                                       MenuCategory = dr["MenuCategory"].ToString(),
                                                                                       PrevStockTakeDT = dr["PrevStockTakeDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["PrevStockTakeDT"],
                                                                                       OpeningAmount = (decimal)dr["OpeningStock"],
                                                                                       ClosingAmount = (decimal)dr["ClosingStock"],
                                                                                       DifferenceAmount = (decimal)dr["Diff"]
                                                                                   };
                                poList.Add(cStockTakeTotalsByMenuCat);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog(ex);
                        // Only the message is carried into CPOSException, so the original
                        // exception type and stack trace survive only in the error log.
                        throw new CPOSException(ex.Message);
                    }
                    finally
                    {
                        // Because of CommandBehavior.CloseConnection, closing the reader also
                        // closes the connection; this runs on success and on failure alike.
                        dr.Close();

                    }

                    return poList;
                }
                finally
                {
                    dbConn?.Dispose();
                }
            }
        }

        /// <summary>
        /// Gets the difference of difference between two sotcktakes. To potentially compare two stocktakes over two different days or over a few days apart
        /// </summary>
        /// <param name="inStockTakeIDFrom">Start Stock Take</param>
        /// <param name="inStockTakeIDTo">End Stock Take</param>
        /// <param name="inShopID">Shop</param>
        /// <returns></returns>
        public static List<CRptStockTakeTotalsByMenuCat> StockMovementSummary(int inStockTakeIDFrom, int inStockTakeIDTo, CShop.enShops inShopID)
        {
            // Follows the same steps as StockTakeTotals, but runs spRptStockMovement over two
            // stock takes and one shop, and sends no misc-goods flag.
            using (SqlCommand Cmm = new SqlCommand())
            {
                SqlConnection dbConn = Cmm.Connection = CPOSConnection.DBConnection;
                try
                {
                    List<CRptStockTakeTotalsByMenuCat> poList = new List<CRptStockTakeTotalsByMenuCat>();

                    Cmm.CommandType = CommandType.StoredProcedure;
                    Cmm.CommandText = "spRptStockMovement";
                    Cmm.Parameters.Add("@FROM_StockTakeID", SqlDbType.Int).Value = inStockTakeIDFrom;
                    Cmm.Parameters.Add("@TO_StockTakeID", SqlDbType.Int).Value = inStockTakeIDTo;
                    Cmm.Parameters.Add("@MenuCategory", SqlDbType.Bit).Value = true;
                    // The enum is sent as its int value, so AllShops goes as 0, Canteen as 1 and
                    // SchoolShop as 2.
                    Cmm.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopID;

                    // As in StockTakeTotals, a failure here bypasses the log-and-wrap catch but
                    // still reaches the connection dispose in the outer finally.
                    SqlDataReader dr = Cmm.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // The column mapping matches StockTakeTotals, so this procedure
                                // must return the same column names, including StockTakeDT and
                                // PrevStockTakeDT. A missing column makes the indexer throw, and
                                // the error is logged and wrapped.
                                CRptStockTakeTotalsByMenuCat cStockTakeTotalsByMenuCat = new CRptStockTakeTotalsByMenuCat
                                                                                   {
                                                                                       StockTakeDT = dr["StockTakeDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["StockTakeDT"],
                                                                                       MenuCategory = dr["MenuCategory"].ToString(),
                                                                                       PrevStockTakeDT = dr["PrevStockTakeDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["PrevStockTakeDT"],
                                                                                       OpeningAmount = (decimal)dr["OpeningStock"],
                                                                                       ClosingAmount = (decimal)dr["ClosingStock"],
                                                                                       DifferenceAmount = (decimal)dr["Diff"]
                                                                                   };
                                poList.Add(cStockTakeTotalsByMenuCat);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog(ex);
                        throw new CPOSException(ex.Message);
                    }
                    finally
                    {
                        dr.Close();

                    }

                    // The list is returned only after the reader's finally has run; an empty
                    // result gives an empty list.
                    return poList;
                }
                finally
                {
                    dbConn?.Dispose();
                }
            }
        }
    }
}
