/*
 * Report row for orders to be printed, with two static loaders that run spGetOrdersForReport for a
 * serve-date range, an all-orders flag and a shop, and turn each result row into a CPrintOrders.
 * Both loaders take their connection from CPOSConnection.DBConnection and read through a reader
 * that closes that connection when it closes. They dispose the connection on every exit and differ
 * only in which class-code column they read. Two constructors take the class code as text into
 * ClassCode and one takes it as a number into ClassCode1. Only the last two constructors set
 * MenuSubCategoryName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN.RptClasses
{
    public class CPrintOrders
    {
        #region Properties
        public DateTime ServeDT { get; set; }
        /// <summary>
        /// Filled only by the constructor that takes an int class code; the other constructors
        /// leave it 0.
        /// </summary>
        public int ClassCode1 { get; set; }
        public string ClassCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string MealPeriodName { get; set; }
        public DateTime PlacedDT { get; set; }
        public string ItemDescription { get; set; }
        public int MenuCategorySequence { get; set; }
        public string MenuCategoryDesc { get; set; }
        public int MenuItemQty { get; set; }
        public string MenuSubCategoryName { get; set; }
        public int MenuItemID { get; set; }
        public decimal SubTotalAmt { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Internal, so instances can be created only inside this assembly.
        /// </summary>
        internal CPrintOrders()
        {
        }

        /// <summary>
        /// Leaves MenuSubCategoryName and ClassCode1 unset.
        /// </summary>
        internal CPrintOrders(DateTime inServeDT, string inClassCode, string inSurname, string inFirstName,
            string inMealPeriodName, DateTime inPlacedDT, int inMenuItemID, decimal inSubTotalAmt,
            string inItemDescription, int inMenuItemQty, int inMenuCategorySequence, string inMenuCategoryDesc)
            : this()
        {
            ServeDT = inServeDT;
            ClassCode = inClassCode;
            Surname = inSurname;
            FirstName = inFirstName;
            MealPeriodName = inMealPeriodName;
            PlacedDT = inPlacedDT;
            MenuItemID = inMenuItemID;
            SubTotalAmt = inSubTotalAmt;
            ItemDescription = inItemDescription;
            MenuItemQty = inMenuItemQty;
            MenuCategorySequence = inMenuCategorySequence;
            MenuCategoryDesc = inMenuCategoryDesc;
        }

        internal CPrintOrders(DateTime inServeDT, string inClassCode, string inSurname, string inFirstName,
            string inMealPeriodName, DateTime inPlacedDT, int inMenuItemID, decimal inSubTotalAmt,
            string inItemDescription, int inMenuItemQty, int inMenuCategorySequence, string inMenuCategoryDesc,
            string inMenuSubCategoryName)
            : this()
        {
            ServeDT = inServeDT;
            ClassCode = inClassCode;
            Surname = inSurname;
            FirstName = inFirstName;
            MealPeriodName = inMealPeriodName;
            PlacedDT = inPlacedDT;
            MenuItemID = inMenuItemID;
            SubTotalAmt = inSubTotalAmt;
            ItemDescription = inItemDescription;
            MenuItemQty = inMenuItemQty;
            MenuCategorySequence = inMenuCategorySequence;
            MenuCategoryDesc = inMenuCategoryDesc;
            MenuSubCategoryName = inMenuSubCategoryName;
        }

        /// <summary>
        /// Same as the string variant, except that the class code is stored in ClassCode1 and
        /// ClassCode stays null.
        /// </summary>
        internal CPrintOrders(DateTime inServeDT, int inClassCode1, string inSurname, string inFirstName,
            string inMealPeriodName, DateTime inPlacedDT, int inMenuItemID, decimal inSubTotalAmt,
            string inItemDescription, int inMenuItemQty, int inMenuCategorySequence, string inMenuCategoryDesc,
            string inMenuSubCategoryName)
            : this()
        {
            ServeDT = inServeDT;
            ClassCode1 = inClassCode1;
            Surname = inSurname;
            FirstName = inFirstName;
            MealPeriodName = inMealPeriodName;
            PlacedDT = inPlacedDT;
            MenuItemID = inMenuItemID;
            SubTotalAmt = inSubTotalAmt;
            ItemDescription = inItemDescription;
            MenuItemQty = inMenuItemQty;
            MenuCategorySequence = inMenuCategorySequence;
            MenuCategoryDesc = inMenuCategoryDesc;
            MenuSubCategoryName = inMenuSubCategoryName;
        }
        #endregion

        #region Methods
        public static List<CPrintOrders> GetPrintOrders(DateTime serveFromDT, DateTime serveToDT,
            bool getAll, CShop.enShops shopID)
        {
            // Disposing the command at the end of this using does not close its connection. The
            // reader closes it in the inner finally, and the outer finally disposes it.
            using (SqlCommand cmd = new SqlCommand())
            {
                List<CPrintOrders> CurOrdersForReport = new List<CPrintOrders>();
                // ExecuteReader needs an open connection, so the one returned by DBConnection must
                // already be open. It is disposed in the finally below whether or not the query
                // succeeds.
                var conn = cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spGetOrdersForReport";
                    // Both bounds are cut to midnight, so the time of day is never sent; for
                    // example, a serveToDT of 14:30 is sent as 00:00 of that day. Whether that day
                    // is included is decided by the procedure.
                    cmd.Parameters.Add("@ServeFromDT", SqlDbType.DateTime).Value = serveFromDT.Date;
                    cmd.Parameters.Add("@ServeToDT", SqlDbType.DateTime).Value = serveToDT.Date;
                    cmd.Parameters.Add("@GetAll", SqlDbType.Bit).Value = getAll;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;

                    // With CloseConnection, closing the reader in the inner finally also closes
                    // the connection.
                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Date, int and decimal columns use direct casts, which throw on a
                                // NULL value. Text columns go through ToString and become an empty
                                // string for NULL. GetOrdinal throws if a column is absent from
                                // the result.
                                CPrintOrders curOrderForReport =
                                    new CPrintOrders((DateTime)reader[reader.GetOrdinal("ServeDT")],
                                        reader[reader.GetOrdinal("ClassCode")].ToString(),
                                        reader[reader.GetOrdinal("Surname")].ToString(),
                                        reader[reader.GetOrdinal("FirstName")].ToString(),
                                        reader[reader.GetOrdinal("MealPeriodName")].ToString(),
                                        (DateTime)reader[reader.GetOrdinal("PlacedDT")],
                                        (int)reader[reader.GetOrdinal("MenuItemID")],
                                        (decimal)reader[reader.GetOrdinal("SubTotalAmt")],
                                        reader[reader.GetOrdinal("ItemDescription")].ToString(),
                                        (int)reader[reader.GetOrdinal("MenuItemQty")],
                                        (int)reader[reader.GetOrdinal("MenuCategorySequence")],
                                        reader[reader.GetOrdinal("MenuCategoryDesc")].ToString(),
                                        reader[reader.GetOrdinal("MenuSubCategoryName")].ToString());
                                CurOrdersForReport.Add(curOrderForReport);
                            }
                        }
                    }
                    finally
                    {
                        reader.Close();
                    }
                    // An empty list is returned when the procedure yields no rows.
                    return CurOrdersForReport;
                }
                finally
                {
                    conn?.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs the same procedure with the same parameters as GetPrintOrders; only the class-code
        /// column read differs.
        /// </summary>
        public static List<CPrintOrders> GetOrderTallyByYear(DateTime serveFromDT, DateTime serveToDT,
            bool getAll, CShop.enShops shopID)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                List<CPrintOrders> CurOrdersForReport = new List<CPrintOrders>();
                var conn = cmd.Connection = CPOSConnection.DBConnection;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spGetOrdersForReport";
                    cmd.Parameters.Add("@ServeFromDT", SqlDbType.DateTime).Value = serveFromDT.Date;
                    cmd.Parameters.Add("@ServeToDT", SqlDbType.DateTime).Value = serveToDT.Date;
                    cmd.Parameters.Add("@GetAll", SqlDbType.Bit).Value = getAll;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;

                    SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // ToString turns the ClassCode1 value into text, so this call
                                // resolves to the string constructor. The value ends up in
                                // ClassCode and ClassCode1 stays 0.
                                CPrintOrders curOrderForReport =
                                    new CPrintOrders((DateTime)reader[reader.GetOrdinal("ServeDT")],
                                        reader[reader.GetOrdinal("ClassCode1")].ToString(),
                                        reader[reader.GetOrdinal("Surname")].ToString(),
                                        reader[reader.GetOrdinal("FirstName")].ToString(),
                                        reader[reader.GetOrdinal("MealPeriodName")].ToString(),
                                        (DateTime)reader[reader.GetOrdinal("PlacedDT")],
                                        (int)reader[reader.GetOrdinal("MenuItemID")],
                                        (decimal)reader[reader.GetOrdinal("SubTotalAmt")],
                                        reader[reader.GetOrdinal("ItemDescription")].ToString(),
                                        (int)reader[reader.GetOrdinal("MenuItemQty")],
                                        (int)reader[reader.GetOrdinal("MenuCategorySequence")],
                                        reader[reader.GetOrdinal("MenuCategoryDesc")].ToString(),
                                        reader[reader.GetOrdinal("MenuSubCategoryName")].ToString());
                                CurOrdersForReport.Add(curOrderForReport);
                            }
                        }
                    }
                    finally
                    {
                        reader.Close();
                    }
                    return CurOrdersForReport;
                }
                finally
                {
                    // Runs even when ExecuteReader throws, so the connection is released on
                    // failure as well.
                    conn?.Dispose();
                }
            }
        }
        #endregion

    }
}
