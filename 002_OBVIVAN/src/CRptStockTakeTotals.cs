/*
 * Runs the stock take totals report procedure for one stock take and turns each result row into a
 * CRptStockTakeTotals. StockTakeTotals builds the command, reads every row into a new list, and
 * disposes the connection whether or not the read succeeded. Errors raised while reading rows are
 * logged and rethrown as CPOSException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// One report row. StockTakeTotals writes the fields directly, and the properties only get and
    /// set them with no checks.
    /// </summary>
    public class CRptStockTakeTotals
    {        
        /// <summary>
        /// Set to DateTime.MinValue when the StockTakeDT column is null.
        /// </summary>
        private DateTime stockTakeDT;

        /// <summary>
        /// Set to DateTime.MinValue when the PrevStockTakeDT column is null.
        /// </summary>
        private DateTime prevStockTakeDT;

        private decimal openingAmount;

        private decimal closingAmount;

        private decimal differenceAmount;

        public DateTime StockTakeDT
        {
            get
            {
                return this.stockTakeDT;
            }
            set
            {
                this.stockTakeDT = value;
            }
        }

        public DateTime PrevStockTakeDT
        {
            get
            {
                return this.prevStockTakeDT;
            }
            set
            {
                this.prevStockTakeDT = value;
            }
        }

        public decimal OpeningAmount
        {
            get
            {
                return this.openingAmount;
            }
            set
            {
                this.openingAmount = value;
            }
        }

        public decimal ClosingAmount
        {
            get
            {
                return this.closingAmount;
            }
            set
            {
                this.closingAmount = value;
            }
        }

        public decimal DifferenceAmount
        {
            get
            {
                return this.differenceAmount;
            }
            set
            {
                this.differenceAmount = value;
            }
        }
        
        /// <summary>
        /// Returns an empty list, never null, when the procedure yields no rows. A row whose
        /// OpeningStock, ClosingStock or Diff is null fails its decimal cast, which ends the whole
        /// call with a CPOSException.
        /// </summary>
        public static List<CRptStockTakeTotals> StockTakeTotals(int inStockTakeID)
        {
            List<CRptStockTakeTotals> cRptStockTakeTotals;
            using (SqlCommand sqlCommand = new SqlCommand())
            {
                // ExecuteReader needs an open connection, so the one from
                // CPOSConnection.DBConnection must already be open, because nothing here opens it.
                SqlConnection connection = sqlCommand.Connection = CPOSConnection.DBConnection;
                try
                {
                    List<CRptStockTakeTotals> cRptStockTakeTotals1 = new List<CRptStockTakeTotals>();
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.CommandText = "[spRptStockTakeTotals]";
                    sqlCommand.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = inStockTakeID;
                    // The report is always requested here with MenuCategory off.
                    sqlCommand.Parameters.Add("@MenuCategory", SqlDbType.Bit).Value = 0;
                    sqlCommand.Parameters.Add("@UseInventoryForMiscGoods", SqlDbType.Bit).Value = CPOSConfig.EnableInventoryForMiscGoods;
                    // With CloseConnection, closing the reader also closes the connection. An
                    // exception from this call itself is outside the inner catch, so it reaches
                    // the caller without being logged or wrapped; the outer finally still disposes
                    // the connection.
                    SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (sqlDataReader.HasRows)
                        {
                            while (sqlDataReader.Read())
                            {
                                CRptStockTakeTotals cRptStockTakeTotal = new CRptStockTakeTotals();
                                cRptStockTakeTotal.stockTakeDT = (sqlDataReader["StockTakeDT"] == System.DBNull.Value ? System.DateTime.MinValue :
                                    (DateTime)sqlDataReader["StockTakeDT"]);
                                cRptStockTakeTotal.prevStockTakeDT = (sqlDataReader["PrevStockTakeDT"] == System.DBNull.Value ? System.DateTime.MinValue :
                                    (DateTime)sqlDataReader["PrevStockTakeDT"]);
                                cRptStockTakeTotal.openingAmount = (decimal)sqlDataReader["OpeningStock"];
                                cRptStockTakeTotal.closingAmount = (decimal)sqlDataReader["ClosingStock"];
                                cRptStockTakeTotal.differenceAmount = (decimal)sqlDataReader["Diff"];
                                cRptStockTakeTotals1.Add(cRptStockTakeTotal);
                            }
                        }
                    }
                    catch (Exception exception1)
                    {
                        Exception exception = exception1;
                        // The full exception is logged first because the CPOSException carries
                        // only its message.
                        CLogger.AddErrorLog(exception);
                        throw new CPOSException(exception.Message);
                    }
                    finally
                    {
                        // Runs even when a row fails to convert, so the reader, and with it the
                        // connection, is always closed.
                        sqlDataReader.Close();
                    }
                    cRptStockTakeTotals = cRptStockTakeTotals1;
                }
                finally
                {
                    // Also covers the path where ExecuteReader threw before any reader existed to
                    // close the connection.
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            return cRptStockTakeTotals;
        }
    }
}
