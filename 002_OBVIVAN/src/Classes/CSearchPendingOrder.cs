/*
 * Finds pending orders for one menu category, item and date, and prints them. GetPendingOrders
 * runs spGetPendingOrderBy_CatId_ItemId and maps each row to a CSearchPendingOrder holding the
 * class, student, meal period, item, category and quantity. PrintSearchPendingOrdersReport binds
 * such a list to the embedded rptSearchPendingOrder report and prints it without showing it on
 * screen.
 */
namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;

    public class CSearchPendingOrder
    {
        public string classCode { get; set; }
        public string StudentName { get; set; }
        public string mealPeriodName { get; set; }
        public string itemDescription { get; set; }
        public string menuCategoryDesc { get; set; }
        public int menuItemQty { get; set; }

        /// <summary>
        ///     Retrieve the student names, serving period name, item Description and item quantity as well as
        ///     menu category description along with classCode.
        /// </summary>
        /// <param name="menuCategoryId">Category to be selected in the dropdown</param>
        /// <param name="menuItemId">Menu Items Id</param>
        public static List<CSearchPendingOrder> GetPendingOrders(int menuCategoryId, int menuItemId, DateTime orderDate)
        {
            // The query runs outside the try, so its failures propagate. Errors while reading rows
            // are only logged, and the caller receives the rows read so far.
            var searchPendingOrderCol = new List<CSearchPendingOrder>();

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetPendingOrderBy_CatId_ItemId";
                cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = menuCategoryId;
                cmd.Parameters.Add("@ItemId", SqlDbType.Int).Value = menuItemId;
                cmd.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = orderDate;
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // MenuItemQty is unboxed as int, so that column must be an int. The
                            // text columns accept any type, with DBNull becoming empty text.
                            var getPendingOrders = new CSearchPendingOrder
                            {
                                classCode = reader["ClassCode"].ToString(),
                                StudentName = reader["StudentName"].ToString(),
                                mealPeriodName = reader["MealPeriodName"].ToString(),
                                itemDescription = reader["ItemDescription"].ToString(),
                                menuCategoryDesc = reader["MenuCategoryDesc"].ToString(),
                                menuItemQty = (int) reader["MenuItemQty"]
                            };

                            searchPendingOrderCol.Add(getPendingOrders);
                        }
                    }
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    reader.Close();
                }
            }

            return searchPendingOrderCol;
        }

        /// <summary>
        /// Returns true once PrintReport returns, even when the data-source setup failed and only
        /// an error message was shown. Failures in getting the report, building the form or
        /// printing are logged and give false.
        /// </summary>
        public static bool PrintSearchPendingOrdersReport(List<CSearchPendingOrder> pendingOrders)
        {
            var retVal = false;

            try
            {
                var report = CReport.GetReport("rptSearchPendingOrder");
                using (var frmRep = new frmSQLReports(report, DisplayMode.Normal))
                {
                    frmRep.reportViewer1.Reset();
                    frmRep.Report.TopMargin = "1.0cm";
                    frmRep.Report.BottomMargin = "1.0cm";
                    frmRep.Report.LeftMargin = "0.5cm";
                    frmRep.Report.RightMargin = "0.5cm";
                    frmRep.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptSearchPendingOrder.rdlc";
                    try
                    {
                        frmRep.reportViewer1.ProcessingMode = ProcessingMode.Local;
                        frmRep.reportViewer1.LocalReport.DataSources.Clear();
                        frmRep.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptSearchPendingOrder.rdlc";
                        // The name must match the dataset name declared inside
                        // rptSearchPendingOrder.rdlc for the list to bind.
                        frmRep.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(
                            "OBVIVAN_CSearchPendingOrder", pendingOrders));

                        frmRep.reportViewer1.RefreshReport();
                    }
                    catch (Exception EX)
                    {
                        CPOSConfig.MessageBox(EX.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                        CLogger.AddErrorLog(EX);
                    }

                    // Processes pending window messages on the UI thread before printing starts.
                    Application.DoEvents();
                    // Set on the report object fetched above, the same one the form was built
                    // with, just before PrintReport.
                    report.ReportPrinterType = "ReportPrinter";
                    frmRep.PrintReport();
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("Error encountered in PrintSearchPendingOrdersReport", ex);
            }

            return retVal;
        }
    }
}
