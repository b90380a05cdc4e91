/*
 * Describes and prints reports. GetReport fills a CReport from its row in the Report table.
 * Columns that are empty or NULL keep the constructor defaults, and a missing row keeps every
 * default. PrinterName chooses the label or report printer from CPOSConfig by the printer type.
 * Run first checks that printer through PrinterFor, then renders the LocalReport into one
 * in-memory EMF image per page. A PrintDocument then draws those pages one per PrintPage event and
 * disposes of the streams at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace OBVIVAN
{
    /// <summary>
    /// A report as the Report table describes it: its title, its .rdlc file name, the page margins
    /// and the printer it goes to. Run prints a LocalReport with those settings.
    /// </summary>
    public class CReport
    {
        /// <summary>
        /// Printer types are compared with this text, ignoring case. Any other value, including a
        /// misspelt one, means the report printer.
        /// </summary>
        public const string LabelPrinterType = "LabelPrinter";
        public const string ReportPrinterTypeName = "ReportPrinter";

        /// <summary>
        /// These defaults also act as fallbacks: GetReport keeps them wherever a Report column is
        /// empty or NULL.
        /// </summary>
        public CReport()
        {
            TopMargin = "1.0cm";
            LeftMargin = "1.0cm";
            RightMargin = "1.0cm";
            BottomMargin = "1.0cm";
            ReportPrinterType = ReportPrinterTypeName;
            CopiesCount = 1;
            IsActive = true;
        }

        #region Properties

        public int ReportID { get; set; }
        public int ReportGroupID { get; set; }
        public string ReportName { get; set; }
        public string ReportFileName { get; set; }
        /// <summary>
        /// The margins go into the rendering device info exactly as stored, so each one must
        /// include a unit, as in "1.0cm".
        /// </summary>
        public string TopMargin { get; set; }
        public string LeftMargin { get; set; }
        public string RightMargin { get; set; }
        public string BottomMargin { get; set; }
        /// <summary>"LabelPrinter" or "ReportPrinter": which configured printer Run uses.</summary>
        public string ReportPrinterType { get; set; }
        public short CopiesCount { get; set; }
        public bool IsActive { get; set; }
        // The inputs the report asks for.
        public bool DateSingle { get; set; }
        /// <summary>
        /// Each flag comes from the bit column of the same name; a NULL reads as false.
        /// </summary>
        public bool DateRange { get; set; }
        public bool Student { get; set; }
        public bool StockTake { get; set; }
        public bool StockTakeRange { get; set; }
        public bool ShopID { get; set; }
        public bool MenuCategoryID { get; set; }
        public bool MenuSubCategoryID { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The report of that name from the Report table. A name with no row gives a report with
        /// that name as title and file name and the default margins, so the caller can still show it.
        /// </summary>
        public static CReport GetReport(string name)
        {
            // The name is used as both title and file name, so a report with no row can still be
            // found by its file name.
            var report = new CReport { ReportName = name, ReportFileName = name };
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT ReportID, ReportGroupID, ReportName, ReportFileName, TopMargin, LeftMargin, RightMargin, BottomMargin, " +
                                  "PrinterType, IsActive, DateSingle, DateRange, Student, StockTake, StockTakeRange, ShopID, MenuCategoryID, MenuSubCategoryID " +
                                  "FROM Report WHERE ReportName = @ReportName";
                // A null name is sent as empty text, so the parameter always has a value.
                cmd.Parameters.Add("@ReportName", SqlDbType.VarChar, 50).Value = name ?? string.Empty;

                using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (dr.Read())
                    {
                        report.ReportID = Convert.ToInt32(dr["ReportID"]);
                        report.ReportGroupID = Convert.ToInt32(dr["ReportGroupID"]);
                        report.ReportName = dr["ReportName"].ToString();
                        report.ReportFileName = dr["ReportFileName"].ToString();
                        // Text trims the value and falls back to the current default, so a NULL or
                        // blank TopMargin leaves "1.0cm".
                        report.TopMargin = Text(dr["TopMargin"], report.TopMargin);
                        report.LeftMargin = Text(dr["LeftMargin"], report.LeftMargin);
                        report.RightMargin = Text(dr["RightMargin"], report.RightMargin);
                        report.BottomMargin = Text(dr["BottomMargin"], report.BottomMargin);
                        report.ReportPrinterType = Text(dr["PrinterType"], report.ReportPrinterType);
                        // Unlike the constructor default of true, a NULL IsActive reads as false,
                        // because Flag has no fallback.
                        report.IsActive = Flag(dr["IsActive"]);
                        report.DateSingle = Flag(dr["DateSingle"]);
                        report.DateRange = Flag(dr["DateRange"]);
                        report.Student = Flag(dr["Student"]);
                        report.StockTake = Flag(dr["StockTake"]);
                        report.StockTakeRange = Flag(dr["StockTakeRange"]);
                        report.ShopID = Flag(dr["ShopID"]);
                        report.MenuCategoryID = Flag(dr["MenuCategoryID"]);
                        report.MenuSubCategoryID = Flag(dr["MenuSubCategoryID"]);
                    }
                    else
                    {
                        // A missing row is only logged; the caller still gets the default report
                        // built above.
                        CLogger.AddLog("CReport.GetReport: no Report row named '" + name + "', default settings used.");
                    }
                }
            }
            return report;
        }

        /// <summary>
        /// Returns the trimmed text of the value, or the fallback when the value is null, DBNull or
        /// blank. For example, " 2cm " gives "2cm", and "   " gives the fallback.
        /// </summary>
        private static string Text(object value, string fallback)
        {
            string s = value == null || value is DBNull ? string.Empty : value.ToString().Trim();
            return s.Length > 0 ? s : fallback;
        }

        /// <summary>
        /// Null or DBNull gives false. Any other value goes through Convert.ToBoolean, which throws
        /// on text it cannot parse as a boolean.
        /// </summary>
        private static bool Flag(object value)
        {
            return value != null && !(value is DBNull) && Convert.ToBoolean(value);
        }

        /// <summary>
        /// The name of the printer the printer type points at: the configured label or report
        /// printer, or the default printer when none is configured.
        /// </summary>
        public string PrinterName
        {
            get
            {
                // Only a type equal to "LabelPrinter" (ignoring case) selects
                // CPOSConfig.LabelPrinter; every other type selects CPOSConfig.ReportPrinter.
                string name = string.Equals(ReportPrinterType, LabelPrinterType, StringComparison.OrdinalIgnoreCase)
                    ? CPOSConfig.LabelPrinter
                    : CPOSConfig.ReportPrinter;
                // An unset printer becomes empty, which PrinterFor takes to mean the default
                // printer.
                return name ?? string.Empty;
            }
        }

        /// <summary>
        /// Renders the report page by page with this report's margins and prints the pages on the
        /// printer of its printer type; copies below 1 print one copy. Throws CPOSException when
        /// that printer is not installed.
        /// </summary>
        public void Run(LocalReport report, int copies)
        {
            if (report == null) throw new ArgumentNullException("report");

            // The printer is checked before anything is rendered, so a missing printer fails fast
            // with a CPOSException.
            var settings = PrinterFor(PrinterName, ReportPrinterType);
            // Copies are clamped to the range 1 to short.MaxValue before the cast. For example, 0
            // or -2 gives 1, and 40000 gives 32767.
            settings.Copies = (short)Math.Max(1, Math.Min(copies, short.MaxValue));

            // PaperSize measures width and height in hundredths of an inch.
            var paper = settings.DefaultPageSettings.PaperSize;
            bool landscape = settings.DefaultPageSettings.Landscape;
            // A4 when the driver gives no paper size.
            float paperWidth = paper != null && paper.Width > 0 ? paper.Width : 827f;
            float paperHeight = paper != null && paper.Height > 0 ? paper.Height : 1169f;
            // Landscape swaps the sides, so A4 becomes 11.69in wide and 8.27in high.
            float width = landscape ? paperHeight : paperWidth;
            float height = landscape ? paperWidth : paperHeight;
            // The invariant culture keeps a dot as the decimal separator, so the width is written
            // as 8.27in, not 8,27in, on machines with other regional settings. The margins are
            // inserted exactly as stored.
            string deviceInfo = string.Format(CultureInfo.InvariantCulture,
                "<DeviceInfo><OutputFormat>EMF</OutputFormat><PageWidth>{0}in</PageWidth><PageHeight>{1}in</PageHeight>" +
                "<MarginTop>{2}</MarginTop><MarginLeft>{3}</MarginLeft><MarginRight>{4}</MarginRight><MarginBottom>{5}</MarginBottom>" +
                "<DpiX>200</DpiX><DpiY>200</DpiY></DeviceInfo>",
                width / 100f, height / 100f, TopMargin, LeftMargin, RightMargin, BottomMargin);

            var streams = new List<Stream>();
            try
            {
                Warning[] warnings;
                // The renderer calls this factory once per page, in page order, so the index of
                // each stream in the list is its page index.
                report.Render("Image", deviceInfo, (name, extension, encoding, mimeType, willSeek) =>
                {
                    var s = new MemoryStream();
                    streams.Add(s);
                    return s;
                }, out warnings);
                // An empty render throws here, before a print job is opened.
                if (streams.Count == 0)
                {
                    throw new CPOSException("The report '" + ReportName + "' has no pages to print.");
                }

                // next is the index of the page to draw; it is shared by the BeginPrint and
                // PrintPage handlers.
                int next = 0;
                using (var doc = new PrintDocument())
                {
                    doc.PrinterSettings = settings;
                    doc.DocumentName = ReportName ?? ReportFileName ?? "Report";
                    doc.DefaultPageSettings.Landscape = landscape;
                    // Resets the page index to the first page when the print job starts.
                    doc.BeginPrint += (s, e) => next = 0;
                    doc.PrintPage += (s, e) =>
                    {
                        // The rendered page is the whole sheet, margins included; the printable
                        // area starts at the hard margins. Pages are read one at a time.
                        streams[next].Position = 0;
                        using (var page = Image.FromStream(streams[next]))
                        {
                            var bounds = e.PageBounds;
                            // The Graphics origin is the top-left corner of the printable area.
                            // Drawing at minus the hard margins puts the image's corner on the
                            // sheet's corner. For example, a hard margin of 25 draws at (-25, -25)
                            // at the full page size.
                            var target = new RectangleF(bounds.Left - e.PageSettings.HardMarginX, bounds.Top - e.PageSettings.HardMarginY, bounds.Width, bounds.Height);
                            e.Graphics.DrawImage(page, target);
                        }
                        next++;
                        // With 3 pages, after the third draw next is 3, and 3 < 3 is false, so the
                        // job ends.
                        e.HasMorePages = next < streams.Count;
                    };
                    doc.Print();
                }
                // The log records the clamped number of copies as set on the printer settings.
                CLogger.AddLog(string.Format("Report '{0}' printed on '{1}': {2} page(s), {3} copies.", ReportName, settings.PrinterName, streams.Count, settings.Copies));
            }
            finally
            {
                // The page streams are released even when rendering or printing throws.
                foreach (var s in streams) s.Dispose();
            }
        }

        /// <summary>
        /// The settings of the named printer (the default printer when the name is empty), checked
        /// to be installed.
        /// </summary>
        private static PrinterSettings PrinterFor(string printerName, string printerType)
        {
            // New PrinterSettings start on the default printer, which is kept when no name is
            // given.
            var settings = new PrinterSettings();
            bool installed;
            try
            {
                if (!string.IsNullOrWhiteSpace(printerName))
                {
                    settings.PrinterName = printerName;
                }
                // A printer counts as installed only when at least one printer exists, the name is
                // not empty, and IsValid confirms that the named printer exists.
                installed = PrinterSettings.InstalledPrinters.Count > 0 && !string.IsNullOrEmpty(settings.PrinterName) && settings.IsValid;
            }
            catch (Exception ex)
            {
                // Any failure while checking the printer is logged and treated as not installed.
                CLogger.AddErrorLog(ex);
                installed = false;
            }

            if (!installed)
            {
                // The message names the kind of printer and differs by whether a printer name was
                // configured at all.
                string kind = string.Equals(printerType, LabelPrinterType, StringComparison.OrdinalIgnoreCase) ? "label printer" : "report printer";
                throw new CPOSException(string.IsNullOrWhiteSpace(printerName)
                    ? "No printer is installed on this computer.\n\nInstall a printer, or choose the " + kind + " in Setup, then print again."
                    : "The " + kind + " '" + printerName + "' is not installed on this computer.\n\nChoose the " + kind + " in Setup, then print again.");
            }
            return settings;
        }

        public override string ToString()
        {
            // Returns the report title, which can be null if ReportName was never set.
            return ReportName;
        }

        #endregion
    }
}
