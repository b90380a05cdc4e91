/*
 * Fetches a menu item sales report with decimal quantities per weekday and a total, for a date
 * range and shop, one row per item. CRptMenuItemSalesQtyAvg serves as the row type and, through
 * the static GetMenuItemSalesQtyAvg, as its own loader. The loader passes the range and shop to a
 * stored procedure and turns each result row into a new instance. If reading fails, the error is
 * shown in a message box and logged, and the rows read up to that point are returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;


namespace OBVIVAN
{
    public class CRptMenuItemSalesQtyAvg
    {
        private string itemDescription = null;
        /// <summary>
        /// Decimal rather than int, so fractional values such as 3.5 from the procedure are kept
        /// unchanged.
        /// </summary>
        private decimal mon = 0;
        private decimal tue = 0;
        private decimal wed = 0;
        private decimal thu = 0;
        private decimal fri = 0;
        private decimal sat = 0;
        private decimal sun = 0;
        private decimal totalQty = 0;

        public string ItemDescription
        {
            get { return itemDescription; }
            set { itemDescription = value; }
        }
        public decimal Mon
        {
            get { return mon; }
            set { mon = value; }
        }
        public decimal Tue
        {
            get { return tue; }
            set { tue = value; }
        }
        public decimal Wed
        {
            get { return wed; }
            set { wed = value; }
        }
        public decimal Thu
        {
            get { return thu; }
            set { thu = value; }
        }
        public decimal Fri
        {
            get { return fri; }
            set { fri = value; }
        }
        public decimal Sat
        {
            get { return sat; }
            set { sat = value; }
        }
        public decimal Sun
        {
            get { return sun; }
            set { sun = value; }
        }
        /// <summary>
        /// TotalQty is copied from the result set as returned, not computed from the seven day
        /// values.
        /// </summary>
        public decimal TotalQty
        {
            get { return totalQty; }
            set { totalQty = value; }
        }
        public static List<CRptMenuItemSalesQtyAvg> GetMenuItemSalesQtyAvg(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            List<CRptMenuItemSalesQtyAvg> rptList = new List<CRptMenuItemSalesQtyAvg>();

            // Only the command is disposed by this using. The connection is closed through
            // CommandBehavior.CloseConnection when the finally block closes the reader.
            using (SqlCommand myCmd = new SqlCommand())
            {
                //Connection object
                myCmd.Connection = CPOSConnection.DBConnection;

                //use stored procedure
                myCmd.CommandType = CommandType.StoredProcedure;
                myCmd.CommandText = "spRptMenuItemSalesQtyAvg";

                //pass in Parameters
                myCmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                myCmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                // The shop enum goes out as an Int parameter, so the procedure sees its numeric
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
                                CRptMenuItemSalesQtyAvg rptSales = new CRptMenuItemSalesQtyAvg();
                                rptSales.ItemDescription = (string)myReader["ItemDescription"];
                                // A (decimal) unboxing cast only succeeds for SQL decimal, numeric
                                // or money columns. An int or float column, or a NULL, throws
                                // InvalidCastException and goes to the catch below.
                                rptSales.Mon = (decimal)myReader["Mon"];
                                rptSales.Tue = (decimal)myReader["Tue"];
                                rptSales.Wed = (decimal)myReader["Wed"];
                                rptSales.Thu = (decimal)myReader["Thu"];
                                rptSales.Fri = (decimal)myReader["Fri"];
                                rptSales.Sat = (decimal)myReader["Sat"];
                                rptSales.Sun = (decimal)myReader["Sun"];
                                rptSales.TotalQty = (decimal)myReader["TotalQty"];

                                rptList.Add(rptSales);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is handled here and not rethrown, so the caller gets the
                        // partial list with no error signal. A failure inside ExecuteReader is
                        // outside this try and still reaches the caller.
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
            // An empty result set yields an empty list, not null.
            return rptList;
        }
    }
}
