/*
 * Fetches an order count per transaction date for a date range and shop by running one stored
 * procedure and mapping each row to a CRptOrderHistory. Unlike the other report loaders,
 * GetOrderHistory has no catch block. Any database or cast error therefore reaches the caller once
 * the finally has closed the reader.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;


namespace OBVIVAN
{
    public class CRptOrderHistory
    {
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, which an instance keeps until TransactionDT is
        /// set.
        /// </summary>
        private DateTime transactionDT = new DateTime();
        private int orderCount = 0;

        public DateTime TransactionDT
        {
            get { return transactionDT; }
            set { transactionDT = value; }
        }
        public int OrderCount
        {
            get { return orderCount; }
            set { orderCount = value; }
        }
        public static List<CRptOrderHistory> GetOrderHistory(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            List<CRptOrderHistory> rptList = new List<CRptOrderHistory>();

            using (SqlCommand myCmd = new SqlCommand())
            {
                //Connection object
                myCmd.Connection = CPOSConnection.DBConnection;

                //use stored procedure
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "spRptWebOrderHistory";

                //pass in Parameters
                myCmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                myCmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                myCmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                // CloseConnection ties the connection's lifetime to the reader, which the finally
                // closes even when a row fails to map.
                using (SqlDataReader myReader = myCmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        if (myReader.HasRows)
                        {
                            while (myReader.Read())
                            {
                                CRptOrderHistory rptSales = new CRptOrderHistory();
                                // The result set column is TransactionDate, not TransactionDT. A
                                // NULL in it or in OrderCount throws InvalidCastException straight
                                // to the caller.
                                rptSales.TransactionDT = (DateTime)myReader["TransactionDate"];
                                rptSales.OrderCount = (int)myReader["OrderCount"];

                                rptList.Add(rptSales);
                            }
                        }
                    }
                    finally
                    {
                        if (myReader != null)
                        {
                            myReader.Close();
                        }
                    }
                }
            }
            return rptList;
        }
    }
}
