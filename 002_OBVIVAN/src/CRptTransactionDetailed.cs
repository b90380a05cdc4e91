/*
 * Loads rows for the detailed transaction, wastage, by-date and by-menu-item reports from stored
 * procedures into flat CRptTransactionDetailed objects used as report data. Every loader follows
 * one pattern. It builds a stored-procedure command on the shared CPOSConnection.DBConnection and
 * adds typed parameters. It then opens a reader with CommandBehavior.CloseConnection, copies named
 * columns row by row into new objects, and closes the reader in a finally block, which also closes
 * that connection. Each loader fills only the properties its procedure returns, so the rest keep
 * their defaults. An exception while reading rows is shown and logged, and the rows read so far
 * are returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace OBVIVAN
{
    #region CLASS: CRptTransactionDetailed
    /// <summary>
    /// One report row; its properties are plain values filled by the static loaders below and are
    /// not computed from each other.
    /// </summary>
    internal class CRptTransactionDetailed
    {


        #region ATTRIBUTES

        public string TransactionTypeDesc { get; set; }
        public DateTime TransactionDT {get; set; }
        public string MealPeriodName { get; set; }
        public string MenuCategoryDesc { get; set; }
        public bool IsPartOfMeal { get; set; }
        public string MenuSubcategoryDesc { get; set; }
        public string ItemDescription { get; set; }
        public bool IsMeal { get; set; }
        /// <summary>
        /// Set from the "Qty" column, with a database null read as 0.
        /// </summary>
        public int Qty { get; set; }
 
        public decimal ItemAmt { get; set; }
        /// <summary>
        /// Read only by loaders whose procedure returns an ACFeeAmt column; the wastage loaders
        /// leave it at 0.
        /// </summary>
        public decimal ACFeeAmt { get; set; }
       

        /// <summary>
        /// Taken as the procedure returns it, not recomputed here from Qty, ItemAmt and ACFeeAmt.
        /// </summary>
        public decimal SubTotalAmt { get; set; }
        #endregion

        #region METHODS

        /// <summary>
        /// Loads detailed transactions for a shop, date range and category; studentID 0 means all
        /// students, and any other value limits the rows to that student through a second
        /// procedure.
        /// </summary>
        public static List<CRptTransactionDetailed> GetRptTransactionDetails(DateTime DateFrom, DateTime DateTo, int studentID, CShop.enShops shopID, int CategoryID)
        {
            List<CRptTransactionDetailed> tranList = new List<CRptTransactionDetailed>();


            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                // Both branches send the same shop, dates and category; the by-student procedure
                // also receives @StudentID.
                if (studentID == 0)
                {
                    cmd.CommandText = "[spRptGetTransactions]";
                    // The shop enum is sent as its integer value in an Int parameter.
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                    // CategoryID is passed through unchanged; the procedure decides what any
                    // particular value selects.
                    cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = CategoryID;
                }
                else
                {
                    cmd.CommandText = "[spRptGetTransactionsByStudent]";
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                    cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = studentID;
                    cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = CategoryID;
                }

                // ExecuteReader runs outside the try, so a failure to execute the procedure
                // propagates to the caller instead of being shown and logged here.
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    // With no rows the loop is skipped and an empty list is returned.
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CRptTransactionDetailed tran = new CRptTransactionDetailed();


                            // ToString on a DBNull column gives an empty string, so null text
                            // columns become "".
                            tran.TransactionTypeDesc = reader["TransactionTypeDesc"].ToString();
                            tran.MenuCategoryDesc = reader["MenuCategoryDesc"].ToString();
                            tran.MealPeriodName = reader["MealPeriodName"].ToString();
                            // IsPartOfMeal is cast without a null check, so a database null throws
                            // InvalidCastException; the catch below reports it and only the rows
                            // read before it are returned.
                            tran.IsPartOfMeal = (bool)reader["IsPartOfMeal"];
                            tran.ItemDescription = reader["ItemDescription"].ToString();
                            // Nullable columns are checked against DBNull first and default to
                            // false or 0.
                            tran.IsMeal = reader["IsMeal"] == DBNull.Value ? false : (bool)reader["IsMeal"];
                            tran.Qty = reader["Qty"] == DBNull.Value ? 0 : (int)reader["Qty"];
                            tran.ItemAmt = reader["ItemAmt"] == DBNull.Value ? 0 : (decimal)reader["ItemAmt"];
                            tran.ACFeeAmt = reader["ACFeeAmt"] == DBNull.Value ? 0 : (decimal)reader["ACFeeAmt"];
                            tran.SubTotalAmt = reader["SubTotalAmt"] == DBNull.Value ? 0 : (decimal)reader["SubTotalAmt"];

                            tranList.Add(tran);

                        }
                    }
                }
                catch (Exception e)
                {
                    // Reading errors are shown and logged but not rethrown, so the caller receives
                    // whatever rows were added before the failure.
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(e);

                }
                finally
                {
                    // Closing the reader also closes the connection, because of
                    // CommandBehavior.CloseConnection.
                    reader.Close();
                }

            }

            return tranList;

        }

        /// <summary>
        /// Loads wastage transactions for a date range, with no shop, student or category filter.
        /// </summary>
        public static List<CRptTransactionDetailed> GetRptWastageDetails(DateTime DateFrom, DateTime DateTo)
        {
            List<CRptTransactionDetailed> tranList = new List<CRptTransactionDetailed>();


            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                
                    cmd.CommandText = "[spRptGetWastageTransactions]";
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
              
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CRptTransactionDetailed tran = new CRptTransactionDetailed();


                            tran.TransactionTypeDesc = reader["TransactionTypeDesc"].ToString();
                            tran.MenuCategoryDesc = reader["MenuCategoryDesc"].ToString();
                            tran.MealPeriodName = reader["MealPeriodName"].ToString();
                            tran.IsPartOfMeal = (bool)reader["IsPartOfMeal"];
                            tran.ItemDescription = reader["ItemDescription"].ToString();
                            tran.IsMeal = reader["IsMeal"] == DBNull.Value ? false : (bool)reader["IsMeal"];
                            tran.Qty = reader["Qty"] == DBNull.Value ? 0 : (int)reader["Qty"];
                            tran.ItemAmt = reader["ItemAmt"] == DBNull.Value ? 0 : (decimal)reader["ItemAmt"];
                            // No ACFeeAmt is read for wastage rows, so it stays 0.
                            tran.SubTotalAmt = reader["SubTotalAmt"] == DBNull.Value ? 0 : (decimal)reader["SubTotalAmt"];

                            tranList.Add(tran);

                        }
                    }
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(e);

                }
                finally
                {
                    reader.Close();
                }

            }

            return tranList;

        }


        /// <summary>
        /// By-date variant for a shop: rows carry the transaction time but no category, meal period
        /// or meal flags, and studentID 0 again selects all students.
        /// </summary>
        public static List<CRptTransactionDetailed> GetRptTransactionDetailsByDate(DateTime dateFrom, DateTime dateTo, int studentID, CShop.enShops shopID)
        {
            List<CRptTransactionDetailed> tranList = new List<CRptTransactionDetailed>();


            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                // Allows 120 seconds for this procedure instead of the default 30.
                cmd.CommandTimeout = 120;
                if (studentID == 0)
                {

                    cmd.CommandText = "[spRptGetTransactionsByDate]";
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = dateFrom;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = dateTo;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                }
                else
                {
                    cmd.CommandText = "[spRptGetTransactionsByStudentByDate]";
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = dateFrom;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = dateTo;
                    cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = studentID;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                }

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CRptTransactionDetailed tran = new CRptTransactionDetailed();


                            tran.TransactionTypeDesc = reader["TransactionTypeDesc"].ToString();
                            // TransactionDT is cast without a null check, so a null timestamp
                            // throws and ends reading through the catch.
                            tran.TransactionDT = (DateTime)reader["TransactionDT"];
                            tran.ItemDescription = reader["ItemDescription"].ToString();
                            tran.Qty = reader["Qty"] == DBNull.Value ? 0 : (int)reader["Qty"];
                            tran.ItemAmt = reader["ItemAmt"] == DBNull.Value ? 0 : (decimal)reader["ItemAmt"];
                            tran.ACFeeAmt = reader["ACFeeAmt"] == DBNull.Value ? 0 : (decimal)reader["ACFeeAmt"];
                            tran.SubTotalAmt = reader["SubTotalAmt"] == DBNull.Value ? 0 : (decimal)reader["SubTotalAmt"];

                            tranList.Add(tran);

                        }
                    }
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(e);

                }
                finally
                {
                    reader.Close();
                }

            }

            return tranList;

        }


        /// <summary>
        /// Wastage by date adds the transaction time and category to each row; ACFeeAmt and the
        /// meal fields are not read.
        /// </summary>
        public static List<CRptTransactionDetailed> GetRptWastageDetailsByDate(DateTime DateFrom, DateTime DateTo)
        {
            List<CRptTransactionDetailed> tranList = new List<CRptTransactionDetailed>();


            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "[spRptGetWastageTransactionsByDate]";
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CRptTransactionDetailed tran = new CRptTransactionDetailed();


                            tran.TransactionTypeDesc = reader["TransactionTypeDesc"].ToString();
                            tran.TransactionDT = (DateTime)reader["TransactionDT"];
                            tran.MenuCategoryDesc = reader["MenuCategoryDesc"].ToString();
                            tran.ItemDescription = reader["ItemDescription"].ToString();
                            tran.Qty = reader["Qty"] == DBNull.Value ? 0 : (int)reader["Qty"];
                            tran.ItemAmt = reader["ItemAmt"] == DBNull.Value ? 0 : (decimal)reader["ItemAmt"];
                            tran.SubTotalAmt = reader["SubTotalAmt"] == DBNull.Value ? 0 : (decimal)reader["SubTotalAmt"];

                            tranList.Add(tran);

                        }
                    }
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(e);

                }
                finally
                {
                    reader.Close();
                }

            }

            return tranList;

        }


        public static List<CRptTransactionDetailed> GetRptTransactionsByMenuItem(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID)
        {
            List<CRptTransactionDetailed> tranList = new List<CRptTransactionDetailed>();


            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "[spRptGetTransactionsByMenuItem]";
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                // The bit value 0 is what separates this call from the refunds query on the same
                // procedure.
                cmd.Parameters.Add("@Reversals", SqlDbType.Bit).Value = 0;

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                
                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            

                            CRptTransactionDetailed tran = new CRptTransactionDetailed();


                            // Only category, item, quantity and amounts are read; the transaction
                            // type and time stay at their defaults.
                            tran.MenuCategoryDesc = reader["MenuCategoryDesc"].ToString();
                            tran.ItemDescription = reader["ItemDescription"].ToString();
                            tran.Qty = reader["Qty"] == DBNull.Value ? 0 : (int)reader["Qty"];
                            tran.ItemAmt = reader["ItemAmt"] == DBNull.Value ? 0 : (decimal)reader["ItemAmt"];
                            tran.ACFeeAmt = reader["ACFeeAmt"] == DBNull.Value ? 0 : (decimal)reader["ACFeeAmt"];
                            tran.SubTotalAmt = reader["SubTotalAmt"] == DBNull.Value ? 0 : (decimal)reader["SubTotalAmt"];

                            tranList.Add(tran);

                        }
                    }
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(e);

                }
                finally
                {
                    reader.Close();
                }

            }

            return tranList;

        }
        
        
        public static List<CRptTransactionDetailed> GetRptRefundsByMenuItem(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID)
        {
            List<CRptTransactionDetailed> tranList = new List<CRptTransactionDetailed>();


            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.CommandText = "[spRptGetTransactionsByMenuItem]";
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                cmd.Parameters.Add("@Reversals", SqlDbType.Bit).Value = 1;

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            CRptTransactionDetailed tran = new CRptTransactionDetailed();

                            // A null TransactionDT becomes DateTime.MinValue rather than failing
                            // the row.
                            tran.TransactionDT = (reader["TransactionDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)reader["TransactionDT"]);
                            tran.MenuCategoryDesc = reader["MenuCategoryDesc"].ToString();
                            // The result-set column is "MenuSubCategoryName", stored here in
                            // MenuSubcategoryDesc.
                            tran.MenuSubcategoryDesc = reader["MenuSubCategoryName"].ToString();
                            tran.ItemDescription = reader["ItemDescription"].ToString();
                            tran.Qty = reader["Qty"] == DBNull.Value ? 0 : (int)reader["Qty"];
                            // Decimal.Zero has the same value as the 0 literal used by the other
                            // loaders.
                            tran.ItemAmt = reader["ItemAmt"] == DBNull.Value ? Decimal.Zero : (decimal)reader["ItemAmt"];
                            tran.ACFeeAmt = reader["ACFeeAmt"] == DBNull.Value ? Decimal.Zero : (decimal)reader["ACFeeAmt"];
                            tran.SubTotalAmt = reader["SubTotalAmt"] == DBNull.Value ? Decimal.Zero : (decimal)reader["SubTotalAmt"];

                            tranList.Add(tran);

                        }
                    }
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(e);

                }
                finally
                {
                    reader.Close();
                }

            }

            return tranList;

        }
        #endregion
    }
    #endregion
}
