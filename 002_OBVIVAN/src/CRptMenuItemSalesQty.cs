/*
 * Fetches a weekly menu item sales report for a date range and shop, with one row per item holding
 * a quantity for each weekday and a total. CRptMenuItemSalesQty is both the row type and, through
 * its static GetMenuItemSalesQty, the loader. The loader runs a stored procedure and maps each
 * result row onto a new instance. If reading fails, the error is shown in a message box and
 * logged, and the rows read up to that point are returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;


namespace OBVIVAN
{
    public class CRptMenuItemSalesQty
    {
        /// <summary>
        /// Backing fields start at null and zero, so an instance created outside the loader is an
        /// empty row.
        /// </summary>
        private string itemDescription = null;
        private int mon = 0;
        private int tue = 0;
        private int wed = 0;
        private int thu = 0;
        private int fri = 0;
        private int sat = 0;
        private int sun = 0;
        private int totalQty = 0;

        public string ItemDescription
        {
            get { return itemDescription; }
            set { itemDescription = value; }
        }
        public int Mon
        {
            get { return mon; }
            set { mon = value; }
        }
        public int Tue
        {
            get { return tue; }
            set { tue = value; }
        }
        public int Wed
        {
            get { return wed; }
            set { wed = value; }
        }
        public int Thu
        {
            get { return thu; }
            set { thu = value; }
        }
        public int Fri
        {
            get { return fri; }
            set { fri = value; }
        }
        public int Sat
        {
            get { return sat; }
            set { sat = value; }
        }
        public int Sun
        {
            get { return sun; }
            set { sun = value; }
        }
        /// <summary>
        /// TotalQty is copied from the result set, not summed here. A row with Mon 2, Tue 5 and
        /// TotalQty 7 keeps exactly those values, whether or not the days add up.
        /// </summary>
        public int TotalQty
        {
            get { return totalQty; }
            set { totalQty = value; }
        }

        public static List<CRptMenuItemSalesQty> GetMenuItemSalesQty(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            List<CRptMenuItemSalesQty> rptList = new List<CRptMenuItemSalesQty>();

            // The connection is not wrapped in a using. CommandBehavior.CloseConnection below
            // makes closing the reader in the finally block also close the connection.
            using (SqlCommand myCmd = new SqlCommand())
            {
                //Connection object
                myCmd.Connection = CPOSConnection.DBConnection;

                //use stored procedure
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "spRptMenuItemSalesQty";

                //pass in Parameters
                myCmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                myCmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                // The shop enum is sent as an Int parameter, so the procedure receives its numeric
                // value.
                myCmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                using (SqlDataReader myReader = myCmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        if (myReader.HasRows)
                        {
                            while (myReader.Read())
                            {
                                CRptMenuItemSalesQty rptSales = new CRptMenuItemSalesQty();
                                // These casts unbox directly, so the day and total columns must
                                // come back as SQL int and ItemDescription as a string type. A
                                // NULL in any of them throws InvalidCastException, which the catch
                                // below handles.
                                rptSales.ItemDescription = (string)myReader["ItemDescription"];
                                rptSales.Mon = (int)myReader["Mon"];
                                rptSales.Tue = (int)myReader["Tue"];
                                rptSales.Wed = (int)myReader["Wed"];    
                                rptSales.Thu = (int)myReader["Thu"];    
                                rptSales.Fri = (int)myReader["Fri"];
                                rptSales.Sat = (int)myReader["Sat"];
                                rptSales.Sun = (int)myReader["Sun"];
                                rptSales.TotalQty = (int)myReader["TotalQty"];

                                rptList.Add(rptSales);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown: after the message box and log entry, the
                        // method returns the rows collected before the failure. Errors from
                        // ExecuteReader itself occur outside this try and still propagate.
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        CLogger.AddErrorLog(ex);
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
