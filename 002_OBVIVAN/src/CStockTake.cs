/*
 * Holds one stock take (ID, date, notes, shop) and moves it to and from the database through
 * stored procedures. A caller either builds a new record with the shop-only constructor and calls
 * Save, or builds one from an existing nonzero ID and calls Load to fill the other fields.
 * colStockTakeDates lists the stock takes for a shop, and StockTakeTotals reads two totals for an
 * ID without needing an instance. Each method opens its own command on
 * CPOSConnection.DBConnection, and the read methods log row-reading errors and rethrow them as
 * CPOSException.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace OBVIVAN
{
	public class CStockTake
	{	
		private int stockTakeID;
        private DateTime stockTakeDT;
        private string notes;
        private CShop.enShops shopID;

        public int StockTakeID
        {
            get { return stockTakeID; }
            set { stockTakeID = value; }
        }

        public DateTime StockTakeDT
        {
            get { return stockTakeDT; }
            set { stockTakeDT = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public CShop.enShops ShopID
        {
            get { return shopID; }
            set { shopID = value; }
        }

        /// <summary>
        /// Starts a new record with ID 0 and today's date with no time part, so a stock take
        /// created at 15:30 is stamped midnight of that day.
        /// </summary>
        internal CStockTake(CShop.enShops inShopID)
		{
            shopID = inShopID;
            stockTakeID = 0;
            stockTakeDT = DateTime.Now.Date;
            notes = "";
		}

        /// <summary>
        /// Sets only the ID. Shop, date and notes keep their type defaults (the enum's zero value,
        /// DateTime.MinValue and null) until Load replaces them, so Load should follow before the
        /// other properties are read.
        /// </summary>
        internal CStockTake(int newStockTakeID)
        {
            if (newStockTakeID != 0)
            {
                stockTakeID = newStockTakeID;
            }
            else
            {
                throw new CPOSException("Can not use this Constructor with a zero StockTakeID");
            }
        }

        internal CStockTake(CShop.enShops inShopID, int newStockTakeID, DateTime newStockTakeDT, string newNotes)
        {
            shopID = inShopID;
            stockTakeID = newStockTakeID;
            stockTakeDT = newStockTakeDT;
            notes = newNotes;
        }

        /// <summary>
        /// Each row becomes a CStockTake for the requested shop, and its ID, date and notes are
        /// then overwritten from the row. The list is empty when no rows come back. A null
        /// StockTakeDT becomes the current date and time, including the time, unlike the date-only
        /// default of the new-record constructor.
        /// </summary>
        public static List<CStockTake> colStockTakeDates(CShop.enShops shopID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                List<CStockTake> StockTakeDates = new List<CStockTake>();

                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[spGetStockTakes]";

                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        //if rows were found
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                CStockTake newStockTakeDate = new CStockTake(shopID);
                                newStockTakeDate.stockTakeID = (int)reader["StockTakeID"];
                                newStockTakeDate.stockTakeDT = (reader["StockTakeDT"] == DBNull.Value) ? DateTime.Now : (DateTime)reader["StockTakeDT"];
                                newStockTakeDate.notes = reader["Notes"].ToString();
                                StockTakeDates.Add(newStockTakeDate);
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
                    return StockTakeDates;
                }
                finally
                {
                    cmd.Connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Looks up the record by the current stockTakeID and overwrites every field, including
        /// shopID, from the result. If several rows come back, the last one wins. If none come
        /// back, the object keeps its current values and no error is raised.
        /// </summary>
        public void Load()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[spGetStockTake]";

                    cmd.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = stockTakeID;

                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        //if rows were found
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                stockTakeID = (int)reader["StockTakeID"];
                                shopID = (CShop.enShops)reader["ShopID"];
                                stockTakeDT = (reader["StockTakeDT"] == DBNull.Value) ? DateTime.Now : (DateTime)reader["StockTakeDT"];
                                notes = reader["Notes"].ToString();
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
                }
                finally
                {
                    cmd.Connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends all four fields and takes the first column of the first returned row as the
        /// record's ID. When the procedure returns nothing or DBNull, the method returns 0 and
        /// leaves stockTakeID as it was. Otherwise stockTakeID is replaced and returned; for
        /// example, a record with ID 0 whose save returns 42 now carries ID 42 for later Load or
        /// Delete calls. Errors are not caught here and reach the caller unwrapped.
        /// </summary>
        public int Save()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spUpdateStockTake]";

                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;
                cmd.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = stockTakeID;
                cmd.Parameters.Add("@StockTakeDT", SqlDbType.DateTime).Value = stockTakeDT;
                cmd.Parameters.Add("@Notes", SqlDbType.Text).Value = notes;

                object obj = cmd.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                    stockTakeID = (int)obj;
                else
                    return 0;
                return stockTakeID;
            }
        }

        /// <summary>
        /// Deletes by the current stockTakeID only. The in-memory fields are left unchanged, and
        /// database errors reach the caller unwrapped.
        /// </summary>
        public void Delete()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spDeleteStockTake]";

                cmd.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = stockTakeID;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Both outputs are set to 0 before the query, so they are defined on every normal return.
        /// With no rows the caller gets 0 and 0, and with several rows the values from the last row
        /// remain. useInventory is passed to the procedure as a bit flag.
        /// </summary>
        public static void StockTakeTotals(int inStockTakeID, bool useInventory, out decimal menuTotal, out decimal bulkTotal)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    menuTotal = 0;
                    bulkTotal = 0;

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[spGetStockTakeTotal]";

                    cmd.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = inStockTakeID;
                    cmd.Parameters.Add("@UseInventory", SqlDbType.Bit).Value = useInventory;

                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                menuTotal = (decimal)reader["MenuTotal"];
                                bulkTotal = (decimal)reader["BulkTotal"];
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
                }
                finally
                {
                    cmd.Connection.Dispose();
                }
            }
        }
	}
}
