/*
 * Runs the spRptProfitAndLoss stored procedure for a date range, a pair of stock take IDs and a
 * shop, and turns each returned row into a CProfitAndLoss holding a transaction type, an item
 * label and a subtotal. The static GetProfitAndLossList is the only way instances get filled; the
 * three properties expose what it read.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace OBVIVAN
{
    public class CProfitAndLoss
    {
        private string acctTranType;
        private string item;
        private decimal subTotal;

        public string AcctTranType
        {
             get { return acctTranType;}
             set {acctTranType = value;}
        }
        
        public string Item
        {
             get { return item;}
             set {item = value;}
        }
        
        public decimal SubTotal
        {
             get { return subTotal;}
             set {subTotal = value;}
        }

        /// <summary>
        /// Returns an empty list, not null, when the procedure yields no rows. A failure while
        /// reading rows, such as a DBNull SubTotal that cannot be cast to decimal, is logged and
        /// rethrown as CPOSException carrying only the message. A failure in ExecuteReader itself
        /// is outside that inner try and propagates unchanged.
        /// </summary>
        public static List<CProfitAndLoss> GetProfitAndLossList(DateTime fromDT, DateTime toDT, int StartStockTake, int EndStockTake, CShop.enShops inShopID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                List<CProfitAndLoss> ProfitAndLossList = new List<CProfitAndLoss>();

                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spRptProfitAndLoss";

                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                    cmd.Parameters.Add("@StartStockTakeID", SqlDbType.Int).Value = StartStockTake;
                    cmd.Parameters.Add("@EndStockTakeID", SqlDbType.Int).Value = EndStockTake;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = inShopID;

                    // CloseConnection ties the connection to the reader, so closing the reader in
                    // the inner finally also closes the connection, and the outer finally then
                    // disposes it on every path.
                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        //if rows were found
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                CProfitAndLoss newProfitAndLoss = new CProfitAndLoss();
                                newProfitAndLoss.acctTranType = reader["AcctTranType"].ToString();
                                newProfitAndLoss.item = reader["Item"].ToString();
                                newProfitAndLoss.subTotal = (decimal)reader["SubTotal"];
                                ProfitAndLossList.Add(newProfitAndLoss);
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
                        reader.Close();
                    }
                    return ProfitAndLossList;
                }
                finally
                {
                    cmd.Connection.Dispose();
                }
            }
        }
    }
}
