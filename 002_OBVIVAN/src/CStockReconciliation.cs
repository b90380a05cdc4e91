/*
 * Fetches the cost-of-goods reconciliation lines between two stock takes for one shop and date
 * range. It runs spRptStockReconciliation and maps each row to an instance holding its type, item,
 * subtotal and display sign. The single static method takes a connection from
 * CPOSConnection.DBConnection and reads with a reader that closes that connection. It logs read
 * errors and rethrows them as CPOSException, and disposes the connection in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// One reconciliation line; DisplaySign is stored as the procedure returns it, and nothing here
    /// applies it to SubTotal.
    /// </summary>
    public class CStockReconciliation
    {
        /// <summary>
        /// Sets the classification of the stock
        /// </summary>
        public string CogsType { get; set; }

        /// <summary>
        /// Item
        /// </summary>
        public string Item { get; set; }
        
        /// <summary>
        /// Total
        /// </summary>
        public decimal SubTotal { get; set; }

        /// <summary>
        /// Sets the display sign
        /// </summary>
        public int DisplaySign { get; set; }

        /// <summary>
        /// Gets a list of COGS summary between two stock takes
        /// </summary>
        /// <param name="fromDT">Start Date</param>
        /// <param name="toDT">End Date</param>
        /// <param name="startStockTake">Start Stock Take ID</param>
        /// <param name="endStockTake">End Stock Take ID</param>
        /// <param name="inShopID">Shop</param>
        /// <returns>List of COGS summary data between two stock takes</returns>
        public static List<CStockReconciliation> GetStockReconciliationList(DateTime fromDT,DateTime toDT, int startStockTake, int endStockTake, CShop.enShops inShopID)
        {
            using (SqlCommand Cmm = new SqlCommand())
            {
                List<CStockReconciliation> reconciliations = new List<CStockReconciliation>();

                SqlConnection dbConn = Cmm.Connection = CPOSConnection.DBConnection;
                try
                {
                    Cmm.CommandType = CommandType.StoredProcedure;
                    Cmm.CommandText = "spRptStockReconciliation";
                    // Both the dates and the stock take IDs are sent; nothing here checks that
                    // they agree or that fromDT comes before toDT.
                    Cmm.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                    Cmm.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                    Cmm.Parameters.Add("@StartStockTakeID", SqlDbType.Int).Value = startStockTake;
                    Cmm.Parameters.Add("@EndStockTakeID", SqlDbType.Int).Value = endStockTake;
                    // The shop enum is sent as its int value, e.g. Canteen as 1.
                    Cmm.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopID;

                    // Errors from ExecuteReader bypass the logging catch below but still reach the
                    // connection dispose in the outer finally.
                    SqlDataReader dr = Cmm.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CStockReconciliation csr = new CStockReconciliation();
                                csr.CogsType = dr["COGSType"].ToString();
                                csr.Item = dr["Item"].ToString();
                                // SubTotal must come back as a non-null decimal and DisplaySign as
                                // a non-null int. Otherwise the unboxing cast throws, and the
                                // error is logged and rethrown as CPOSException.
                                csr.SubTotal = (decimal) dr["SubTotal"];
                                csr.DisplaySign = (int) dr["DisplaySign"];
                                reconciliations.Add(csr);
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

                    // An empty result gives an empty list, not null.
                    return reconciliations;
                }
                finally
                {
                    dbConn?.Dispose();
                }
            }
        }
    }
}
