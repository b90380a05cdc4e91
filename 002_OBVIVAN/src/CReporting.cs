/*
 * Builds and shows three order reports in a modal report viewer form. Each method follows the same
 * sequence: pick a date window by shop, look up report metadata with CReport.GetReport, point the
 * viewer's local report at an embedded .rdlc resource, attach one data source, set parameters,
 * then show the dialog. The canteen gets a single-day window and the standard report file. Any
 * other shop gets a window of ten years either side of today or the given date, and two of the
 * reports switch to a "_SchoolShop" variant of the file. Each method returns true only when the
 * dialog has been shown and closed without an exception; failures are shown to the user, logged
 * and returned as false.
 */
using System;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using OBVIVAN.RptClasses;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    public class CReporting
    {
        /// <summary>
        /// Prints orders for the current day at the canteen, or across the wide account window at
        /// other shops, and returns whether the viewer was shown without error.
        /// </summary>
        public static bool PrintReportOrdersByStudentAccount(CShop.enShops inShopID)
        {
            bool result = false;

            DateTime dateFrom;
            DateTime dateTo;

            if (inShopID == CShop.enShops.Canteen )
            {
                dateFrom = DateTime.Now.Date;
                // Ends one second before the next midnight, so the window runs from today 00:00:00
                // to today 23:59:59 and covers the whole day inclusively.
                dateTo = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            }
            else
            {
                // For other shops the window runs from ten years before today to ten years after,
                // so in practice all recorded orders fall inside it.
                dateFrom = DateTime.Now.Date;
                dateFrom = dateFrom.AddYears(-10);
                dateTo = DateTime.Now.Date;
                dateTo = dateTo.AddYears(10);
            }

            CReport rep = CReport.GetReport("rptOrders");

            string reportPath;
            DisplayMode displayMode;
            // The canteen uses PrintLayout and the base file name; other shops use the
            // "_SchoolShop" resource in Normal mode.
            if (inShopID == CShop.enShops.Canteen)  //For canteen Students, we run a report by DateRange...
            {
                // The resource name must match the embedded resource
                // "OBVIVAN.Reports.<ReportFileName>.rdlc" exactly, or the viewer fails when it
                // renders.
                reportPath = "OBVIVAN.Reports." + rep.ReportFileName + ".rdlc";
                displayMode = DisplayMode.PrintLayout;
            }
            else  //For school shop Students, we run a report of accounts
            {
                reportPath = "OBVIVAN.Reports." + rep.ReportFileName + "_SchoolShop.rdlc";
                displayMode = DisplayMode.Normal;
            }

            // The using block disposes the form after the modal dialog returns, whether or not an
            // exception was caught.
            using (frmSQLReports Freport = new frmSQLReports(rep, displayMode))
            {
                // The viewer is reset first so it does not keep a previously loaded definition,
                // and its data sources are then cleared so only the one added below is bound.
                Freport.reportViewer1.Reset();
                Freport.reportViewer1.LocalReport.ReportEmbeddedResource = reportPath;
                Freport.reportViewer1.LocalReport.DataSources.Clear();

                try
                {
                    // The data source name must match the dataset name inside the .rdlc, otherwise
                    // the report cannot find its data.
                    Freport.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("OBVIVAN_CPrintOrders", CPrintOrders.GetPrintOrders(dateFrom, dateTo, true, inShopID)));

                    string dtRange;

                    if (inShopID == CShop.enShops.Canteen)
                    {
                        dtRange = dateFrom.ToString("dd-MMM-yyyy HH:mm:ss") + " to " + dateTo.ToString("dd-MMM-yyyy HH:mm:ss");
                    }
                    else
                    {
                        // For non-canteen shops the parameter shows the time of printing rather
                        // than the ten-year window.
                        dtRange = DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss");
                    }


                    // SetParameters needs a report that declares "dateRange"; a name the report
                    // does not declare throws and lands in the catch below.
                    List<ReportParameter> parlist = new List<ReportParameter>() { new ReportParameter("dateRange", dtRange) };
                    Freport.reportViewer1.LocalReport.SetParameters(parlist);
                    Freport.reportViewer1.LocalReport.EnableExternalImages = true;

                    // The print button is hidden only in this report; the other two keep the
                    // viewer's default.
                    Freport.reportViewer1.ShowPrintButton = false;
                    Freport.ShowDialog();

                    result = true;
                }
                catch (Exception e)
                {
                    // The error is shown and logged, and the caller gets false; the exception is
                    // not rethrown.
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    result = false;
                    CLogger.AddErrorLog(e);

                }
            }


            return result;


        }

        /// <summary>
        /// Prints the menu-item order report for one given day at the canteen, or for ten years
        /// either side of inDate at other shops, and passes the shop name as a parameter.
        /// </summary>
        public static bool PrintOrdersByMenuItem(CShop.enShops inShopID, DateTime inDate)
        {
            bool result = false;

            CReport rep = CReport.GetReport("rptOrdersByMenuItem");
            DateTime dateFrom;
            DateTime dateTo;


            using (frmSQLReports Freport = new frmSQLReports(rep, DisplayMode.Normal)
            )
            {


                try
                {
                    Freport.reportViewer1.Reset();
                    // Example: inDate at 14:30 on day D gives D 00:00:00 to D 23:59:59, because
                    // .Date drops the time before one day is added and one second taken off.
                    if (inShopID == CShop.enShops.Canteen)
                    {
                        dateFrom = inDate.Date;
                        dateTo = inDate.Date.AddDays(1).AddSeconds(-1);
                        Freport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports." + rep.ReportFileName + ".rdlc";

                    }
                    else
                    {
                        dateFrom = inDate.Date.AddYears(-10);
                        dateTo = inDate.Date.AddYears(10);
                        Freport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports." + rep.ReportFileName + "_SchoolShop.rdlc";

                    }
                    // Uses the same order query as the student-account report, bound under this
                    // report's own dataset name.
                    Freport.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("OBVIVAN_CRptOrdersByMenuItem", CPrintOrders.GetPrintOrders(dateFrom, dateTo, true, inShopID)));

                    List<ReportParameter> parlist = new List<ReportParameter>();

                    // inShopID.ToString() gives the enum member's name, not its number.
                    parlist.Add(new ReportParameter("shopID", inShopID.ToString()));

                    if (inShopID == CShop.enShops.Canteen)
                    {
                        // The canteen shows just the day; other shops show the current timestamp.
                        parlist.Add(new ReportParameter("dateRange", dateFrom.ToString("dd-MMM-yyyy")));
                    }
                    else
                    {
                        parlist.Add(new ReportParameter("dateRange", DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss")));
                    }

                    Freport.reportViewer1.LocalReport.SetParameters(parlist);
                    Freport.reportViewer1.LocalReport.EnableExternalImages = true;


                    Freport.ShowDialog();

                    result = true;
                }


                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    result = false;
                    CLogger.AddErrorLog(e);

                }



            }


            return result;


        }


        /// <summary>
        /// Prints the order tally by year level from CPrintOrders.GetOrderTallyByYear, using the
        /// standard .rdlc file for every shop and passing the shop as a parameter.
        /// </summary>
        public static bool PrintOrdersByYearLevel(CShop.enShops inShopID, DateTime inDate)
        {
            bool result = false;
            DateTime dateFrom;
            DateTime dateTo;

            if(inShopID == CShop.enShops.Canteen)
            {
                // dateFrom keeps inDate's time of day while dateTo is the last second of that day,
                // so inDate at 14:30 on day D gives a window of D 14:30 to D 23:59:59.
                dateFrom = inDate;
                dateTo = inDate.Date.AddDays(1).AddSeconds(-1);
            }
            else
            {
                // Other shops ignore inDate and use ten years either side of today.
                dateFrom = DateTime.Now.Date;
                dateFrom = dateFrom.AddYears(-10);
                dateTo = DateTime.Now.Date;
                dateTo = dateTo.AddYears(10);
            }

            CReport rep = CReport.GetReport("rptOrdersTallyByYear");

            using (frmSQLReports Freport = new frmSQLReports(rep, DisplayMode.Normal))
            {
                Freport.reportViewer1.Reset();
                Freport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports." + rep.ReportFileName + ".rdlc";
                Freport.reportViewer1.LocalReport.DataSources.Clear();

                try
                {
                    Freport.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("OBVIVAN_CRptOrdersByYearLevel", CPrintOrders.GetOrderTallyByYear(dateFrom, dateTo, true, inShopID)));

                    List<ReportParameter> parlist = new List<ReportParameter>();
                    if(inShopID != CShop.enShops.Canteen)
                    {
                        // The literal "All" is shown in place of a date for the unbounded window.
                        parlist.Add(new ReportParameter("dateRange", "All"));

                    }
                    else
                    {
                        parlist.Add(new ReportParameter("dateRange", dateFrom.ToString("dd-MMM-yyyy")));

                    }

                    parlist.Add(new ReportParameter("shopID", inShopID.ToString()));

                    Freport.reportViewer1.LocalReport.SetParameters(parlist);
                    Freport.reportViewer1.LocalReport.EnableExternalImages = true;

                    Freport.ShowDialog();

                    result = true;
                }
                catch (Exception e)
                {
                    CPOSConfig.MessageBox(e.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    result = false;
                    CLogger.AddErrorLog(e);

                }
            }

                return result;


        }
    }
}
