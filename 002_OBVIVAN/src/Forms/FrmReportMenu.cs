/*
 * Lets the user pick a report from a fixed table, fill in only the inputs it uses, and view its
 * rows in frmSQLReports. Each entry pairs a name, a report key, Needs flags and a getter that
 * returns typed rows. Choosing a report or a shop calls ShowInputs, which enables the flagged
 * controls. It loads students once, and categories and stock takes per shop, only when they are
 * needed. Run or a double-click goes through RunReport: ValidateInputs checks the flagged inputs,
 * a ReportInputs is filled from the controls, and the getter runs. Its rows, plus the inputs'
 * display text, go to a local report shown modally. Errors are logged and shown, not thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// The report picker: a list of reports, the inputs the chosen one needs (dates, shop,
    /// student, category, stock takes), and Run, which shows the report's rows in frmSQLReports.
    /// </summary>
    public class FrmReportMenu : Form
    {
        /// <summary>
        /// Each value is its own bit, so a report's needs combine with | and are tested with &amp;;
        /// for example, DateRange | Shop is 3. The flags decide which inputs ShowInputs enables,
        /// which ones ValidateInputs checks and which report parameters RunReport adds. StockTake
        /// asks for one stock take and StockTakeRange for a first and a last; both enable the first
        /// stock-take combo.
        /// </summary>
        [Flags]
        private enum Needs
        {
            None = 0,
            DateRange = 1,
            Shop = 2,
            Student = 4,
            Category = 8,
            StockTake = 16,
            StockTakeRange = 32
        }

        /// <summary>What Run hands a report's getter.</summary>
        private sealed class ReportInputs
        {
            public DateTime From;
            /// <summary>
            /// RunReport sets this to one second before the midnight that follows the chosen To
            /// day, not to midnight of that day.
            /// </summary>
            public DateTime To;
            /// <summary>
            /// Filled from SelectedShop for every report, including those whose flags leave the
            /// shop combo disabled.
            /// </summary>
            public CShop.enShops Shop;
            /// <summary>
            /// 0 when the report lacks the Student flag; otherwise the chosen item's ID, which is
            /// also 0 for the "(All students)" item.
            /// </summary>
            public int StudentID;
            /// <summary>
            /// Same rule as StudentID, here with the Category flag and the category item whose ID
            /// is 0.
            /// </summary>
            public int CategoryID;
            /// <summary>
            /// Taken from the stock-take combos whatever the flags say, and 0 when a combo has no
            /// selection.
            /// </summary>
            public int StockTakeFromID;
            public int StockTakeToID;
        }

        private sealed class ReportEntry
        {
            public string Name;
            /// <summary>
            /// Key passed to CReport.GetReport; the embedded resource that RunReport loads is named
            /// from the returned record's ReportFileName, not from this field directly.
            /// </summary>
            public string FileName;
            public Needs Needs;
            /// <summary>
            /// Element type of the getter's list; RunReport names the data source "OBVIVAN_" plus
            /// this type's Name, so a getter returning List&lt;X&gt; binds as OBVIVAN_X.
            /// </summary>
            public Type RowType;
            /// <summary>
            /// Untyped, so entries with different row classes can share one list; Entry stores the
            /// typed getter here.
            /// </summary>
            public Func<ReportInputs, IEnumerable> GetRows;

            /// <summary>
            /// A ListBox shows each item's ToString, so this is the text the report list displays.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>A choice in a combo box: an id and its text.</summary>
        private sealed class ListItem
        {
            /// <summary>
            /// 0 stands for no choice: SelectedID also returns 0 when nothing is selected, and the
            /// student and category lists use 0 for their "all" item.
            /// </summary>
            public int ID;
            public string Text;

            /// <summary>
            /// The combo shows ToString, so Text is what the user sees, while ID is what the code
            /// reads.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Static table in display order; Load adds the entries in this order and selects the
        /// first. Each lambda picks from ReportInputs only what its getter takes, and the argument
        /// order differs between getters, so check each signature when editing a line. The Needs
        /// given must cover every input the lambda reads, because only flagged inputs are enabled
        /// and validated, and StudentID and CategoryID are forced to 0 without their flags.
        /// </summary>
        private static readonly List<ReportEntry> Reports = new List<ReportEntry>
        {
            Entry("Sales History", "rptSalesHistory", Needs.DateRange | Needs.Shop, i => CRptSalesHistory.GetSalesHistory(i.From, i.To, i.Shop)),
            Entry("Top Selling Items", "rptTopSellingItems", Needs.DateRange | Needs.Shop, i => CRptTopSellingItem.GetTopSellingItems(i.From, i.To, i.Shop)),
            Entry("Sales by Payment Type", "rptSalesByPaymentType", Needs.DateRange | Needs.Shop, i => CRptSalesByPaymentType.GetSalesByPaymentType(i.Shop, i.From, i.To)),
            Entry("Menu Item Sales Quantities", "rptMenuItemSalesQty", Needs.DateRange | Needs.Shop, i => CRptMenuItemSalesQty.GetMenuItemSalesQty(i.From, i.To, i.Shop)),
            Entry("Menu Item Average Sales", "rptMenuItemSalesQtyAvg", Needs.DateRange | Needs.Shop, i => CRptMenuItemSalesQtyAvg.GetMenuItemSalesQtyAvg(i.From, i.To, i.Shop)),
            Entry("Detailed Sales", "rptDetailedSales", Needs.DateRange | Needs.Shop, i => CDetailedExcelReport.GetDetailedExcelReportList(i.From, i.To, i.Shop)),
            Entry("Detailed Sales by Item", "rptDetailedSalesByItem", Needs.DateRange | Needs.Shop, i => CDetailedExcelReport.GetDetailedExcelReportListByItem(i.From, i.To, i.Shop)),
            Entry("Transactions", "rptTransactionDetailed", Needs.DateRange | Needs.Shop | Needs.Student | Needs.Category, i => CRptTransactionDetailed.GetRptTransactionDetails(i.From, i.To, i.StudentID, i.Shop, i.CategoryID)),
            Entry("Transactions by Date", "rptTransactionDetailedByDate", Needs.DateRange | Needs.Shop | Needs.Student, i => CRptTransactionDetailed.GetRptTransactionDetailsByDate(i.From, i.To, i.StudentID, i.Shop)),
            Entry("Transactions by Menu Item", "rptTransactionsByMenuItem", Needs.DateRange | Needs.Shop, i => CRptTransactionDetailed.GetRptTransactionsByMenuItem(i.From, i.To, i.Shop)),
            Entry("Refunds by Menu Item", "rptRefundsByMenuItem", Needs.DateRange | Needs.Shop, i => CRptTransactionDetailed.GetRptRefundsByMenuItem(i.From, i.To, i.Shop)),
            Entry("Wastage", "rptWastageDetailed", Needs.DateRange, i => CRptTransactionDetailed.GetRptWastageDetails(i.From, i.To)),
            Entry("Wastage by Date", "rptWastageDetailedByDate", Needs.DateRange, i => CRptTransactionDetailed.GetRptWastageDetailsByDate(i.From, i.To)),
            Entry("Transactions for GL", "rptTransactionsForGL", Needs.DateRange | Needs.Shop | Needs.Category, i => CRptTransactionsForGL.GetRptTransactionsForGL(i.From, i.To, i.Shop, i.CategoryID, 0)),
            Entry("GL Account Summary", "rptTransactionsForGLAccSummary", Needs.DateRange | Needs.Shop | Needs.Category, i => CRptTransactionsForGL.GetRptTransactionsForGLAccSummary(i.From, i.To, i.Shop, i.CategoryID, 0)),
            Entry("GL Sub-Account Summary", "rptTransactionsForGLSubAccSummary", Needs.DateRange | Needs.Shop | Needs.Category, i => CRptTransactionsForGL.GetRptTransactionsForGLSubAccSummary(i.From, i.To, i.Shop, i.CategoryID, 0)),
            Entry("End of Day Summary", "rptEODSummary", Needs.DateRange | Needs.Shop, i => CRptTransactionTotals.GetRptEODSummary(i.From, i.To, i.Shop)),
            Entry("Cash Transactions by POS", "rptCashTransactionsByPos", Needs.DateRange | Needs.Shop, i => CRptTransactionTotals.GetRptCashTransactionsByPos(i.From, i.To, i.Shop)),
            Entry("Reversals Summary", "rptReversalsSummary", Needs.DateRange | Needs.Shop, i => CRptTransactionTotals.GetRptReversalsSummary(i.From, i.To, i.Shop)),
            Entry("Receipt History", "rptReceiptHistory", Needs.DateRange | Needs.Shop, i => CRptReceiptHistory.GetCRptReceiptHistory(i.From, i.To, i.Shop)),
            Entry("Web Order History", "rptOrderHistory", Needs.DateRange | Needs.Shop, i => CRptOrderHistory.GetOrderHistory(i.From, i.To, i.Shop)),
            Entry("Student Account Adjustments", "rptStudentACAdjustments", Needs.DateRange, i => CTransactionHistory.GetRptStudentACAdjustments(i.From, i.To)),
            Entry("Menu Item Cost History", "rptMenuItemHistory", Needs.DateRange | Needs.Shop, i => CMenuItemHistory.GetMenuItemHistory(i.From, i.To, i.Shop)),
            Entry("Menu Items", "rptMenuItems", Needs.Shop, i => CMenuItem.GetRptMenuItems(i.Shop)),
            Entry("Menu Nutritional Information", "rptMenuNutritionalInfo", Needs.None, i => CRptMenuNutritionalInfo_1.GetRptMenuNutritionalInfo_1()),
            Entry("Inventory", "rptInventory", Needs.Shop, i => CInventoryItemDet.GetRptInventory(i.Shop)),
            Entry("Back Orders", "rptBackOrder", Needs.Shop, i => CRptBackOrder.GetRptBackOrders(i.Shop)),
            Entry("Stock Take Totals", "rptStockTakeTotals", Needs.Shop | Needs.StockTake, i => CRptStockTakeTotals.StockTakeTotals(i.StockTakeFromID)),
            Entry("Stock Take Totals by Category", "rptStockTakeTotalsByMenuCat", Needs.Shop | Needs.StockTake, i => CRptStockTakeTotalsByMenuCat.StockTakeTotals(i.StockTakeFromID)),
            Entry("Stock Movement Summary", "rptStockMovement", Needs.Shop | Needs.StockTakeRange, i => CRptStockTakeTotalsByMenuCat.StockMovementSummary(i.StockTakeFromID, i.StockTakeToID, i.Shop)),
            Entry("Profit and Loss", "rptProfitAndLoss", Needs.DateRange | Needs.Shop | Needs.StockTakeRange, i => CProfitAndLoss.GetProfitAndLossList(i.From, i.To, i.StockTakeFromID, i.StockTakeToID, i.Shop)),
            Entry("Stock Reconciliation", "rptStockReconciliation", Needs.DateRange | Needs.Shop | Needs.StockTakeRange, i => CStockReconciliation.GetStockReconciliationList(i.From, i.To, i.StockTakeFromID, i.StockTakeToID, i.Shop)),
        };

        /// <summary>
        /// Generic, so typeof(T) records the row class from the getter's return type. Func is
        /// covariant in its result, and List&lt;T&gt; is a reference type that implements
        /// IEnumerable, so the typed getter is stored as Func&lt;ReportInputs, IEnumerable&gt;
        /// without a wrapper.
        /// </summary>
        private static ReportEntry Entry<T>(string name, string fileName, Needs needs, Func<ReportInputs, List<T>> getRows)
        {
            return new ReportEntry { Name = name, FileName = fileName, Needs = needs, RowType = typeof(T), GetRows = getRows };
        }

        /// <summary>
        /// Students are loaded once per form; their lookup takes no shop, so a shop change does not
        /// reload them.
        /// </summary>
        private bool _studentsLoaded;
        /// <summary>
        /// The shop whose categories and stock takes the combos hold. It starts at -1 cast to the
        /// enum, so the first ShowInputs that needs these lists finds it different from
        /// SelectedShop and loads them.
        /// </summary>
        private CShop.enShops _listsLoadedForShop = (CShop.enShops)(-1);

        private ListBox lstReports;
        private Label lblReports;
        private GroupBox grpInputs;
        private Label lblFrom;
        private DateTimePicker dtpFrom;
        private Label lblTo;
        private DateTimePicker dtpTo;
        private Label lblShop;
        private ComboBox cboShop;
        private Label lblStudent;
        private ComboBox cboStudent;
        private Label lblCategory;
        private ComboBox cboCategory;
        private Label lblStockTakeFrom;
        private ComboBox cboStockTakeFrom;
        private Label lblStockTakeTo;
        private ComboBox cboStockTakeTo;
        private Button cmdRun;
        private Button cmdClose;

        public FrmReportMenu()
        {
            InitializeComponent();
        }

        #region Form event handlers

        private void FrmReportMenu_Load(object sender, EventArgs e)
        {
            // Both pickers start on today, so an immediate Run covers today only.
            dtpFrom.Value = DateTime.Today;
            dtpTo.Value = DateTime.Today;

            try
            {
                // A failing shop lookup is logged and the form still opens.
                foreach (var shop in CShop.colShopList())
                {
                    cboShop.Items.Add(new ListItem { ID = (int)shop.ShopID, Text = shop.ShopDesc });
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }
            // With no shop listed, the configured shop is added with its enum name as text, so the
            // combo is never empty.
            if (cboShop.Items.Count == 0)
            {
                cboShop.Items.Add(new ListItem { ID = (int)CPOSConfig.ShopID, Text = CPOSConfig.ShopID.ToString() });
            }
            // Index 0 is selected first, then the loop moves to the configured shop if it is
            // listed; if several items carry that ID, the last one wins. These changes fire
            // cboShop_SelectedIndexChanged while the report list is still empty, so ShowInputs
            // only disables every input.
            cboShop.SelectedIndex = 0;
            foreach (ListItem item in cboShop.Items)
            {
                if (item.ID == (int)CPOSConfig.ShopID) cboShop.SelectedItem = item;
            }

            foreach (var report in Reports)
            {
                lstReports.Items.Add(report);
            }
            // Selecting the first report fires lstReports_SelectedIndexChanged, which enables that
            // report's inputs.
            lstReports.SelectedIndex = 0;
        }

        private void lstReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowInputs();
        }

        private void lstReports_DoubleClick(object sender, EventArgs e)
        {
            // The guard ignores double-clicks when nothing is selected; RunReport would otherwise
            // show its "choose a report" message.
            if (lstReports.SelectedItem != null) RunReport();
        }

        private void cboShop_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new shop may need fresh category and stock-take lists; ShowInputs reloads them
            // only if the current report uses them.
            ShowInputs();
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            RunReport();
        }

        #endregion

        #region Methods

        private CShop.enShops SelectedShop
        {
            // Falls back to the configured shop when no ListItem is selected.
            get { return cboShop.SelectedItem is ListItem item ? (CShop.enShops)item.ID : CPOSConfig.ShopID; }
        }

        private static int SelectedID(ComboBox combo)
        {
            // Returns 0 for an empty combo or no selection, which ValidateInputs treats as a
            // missing stock take.
            return combo.SelectedItem is ListItem item ? item.ID : 0;
        }

        /// <summary>Enables the inputs the chosen report needs, loading the lists they show.</summary>
        private void ShowInputs()
        {
            var entry = lstReports.SelectedItem as ReportEntry;
            // With no report chosen, needs is None and every input is disabled.
            Needs needs = entry == null ? Needs.None : entry.Needs;
            bool dates = (needs & Needs.DateRange) != 0;
            bool shop = (needs & Needs.Shop) != 0;
            bool student = (needs & Needs.Student) != 0;
            bool category = (needs & Needs.Category) != 0;
            // Either stock-take flag needs the first combo; only a range needs the second.
            bool stockTake = (needs & (Needs.StockTake | Needs.StockTakeRange)) != 0;
            bool stockTakeTo = (needs & Needs.StockTakeRange) != 0;

            dtpFrom.Enabled = lblFrom.Enabled = dates;
            dtpTo.Enabled = lblTo.Enabled = dates;
            cboShop.Enabled = lblShop.Enabled = shop;
            cboStudent.Enabled = lblStudent.Enabled = student;
            cboCategory.Enabled = lblCategory.Enabled = category;
            cboStockTakeFrom.Enabled = lblStockTakeFrom.Enabled = stockTake;
            cboStockTakeTo.Enabled = lblStockTakeTo.Enabled = stockTakeTo;
            // The same combo holds either the single stock take or the start of a range, so its
            // caption follows the flags.
            lblStockTakeFrom.Text = stockTakeTo ? "Stock take from:" : "Stock take:";

            try
            {
                // Lists load only when their inputs are enabled, so reports that use none of them
                // do no lookups.
                if (student && !_studentsLoaded)
                {
                    LoadStudents();
                }
                // Reloaded when the shop differs from the one loaded. While a report that uses
                // neither list is chosen, shop changes leave these combos as they are until a
                // report that does use them is selected.
                if ((category || stockTake) && _listsLoadedForShop != SelectedShop)
                {
                    LoadShopLists();
                }
            }
            catch (Exception ex)
            {
                // A load failure is logged and shown; the inputs stay enabled with whatever the
                // combos already hold.
                CLogger.AddErrorLog(ex);
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
            }
        }

        private void LoadStudents()
        {
            // Set before the lookup, so it stays set even if GetStudents throws, and the list then
            // holds only the first item.
            _studentsLoaded = true;
            cboStudent.Items.Clear();
            // This ID 0 item is selected by default; for reports with the Student flag it becomes
            // StudentID 0.
            cboStudent.Items.Add(new ListItem { ID = 0, Text = "(All students)" });
            foreach (var student in CStudent.GetStudents(false, false, false))
            {
                cboStudent.Items.Add(new ListItem { ID = student.StudentID, Text = student.ToString() });
            }
            cboStudent.SelectedIndex = 0;
        }

        /// <summary>The menu categories and stock takes of the chosen shop.</summary>
        private void LoadShopLists()
        {
            // Recorded before the lookups, so the shop counts as loaded even if one of them
            // throws.
            _listsLoadedForShop = SelectedShop;
            cboCategory.Items.Clear();
            foreach (var category in CMenuCategory.GetMenuCategories(SelectedShop, true))
            {
                // A category whose ID is 0 is shown as all categories instead of by its
                // description.
                cboCategory.Items.Add(new ListItem { ID = category.MenuCategoryID, Text = category.MenuCategoryID == 0 ? "(All categories)" : category.MenuCategoryDesc });
            }
            if (cboCategory.Items.Count > 0) cboCategory.SelectedIndex = 0;

            cboStockTakeFrom.Items.Clear();
            cboStockTakeTo.Items.Clear();
            foreach (var stockTake in CStockTake.colStockTakeDates(SelectedShop))
            {
                // The text is the stock-take time as day, abbreviated month, four-digit year and
                // 24-hour time, followed by two spaces and the notes when there are any.
                string text = stockTake.StockTakeDT.ToString("dd-MMM-yyyy HH:mm") + (string.IsNullOrEmpty(stockTake.Notes) ? "" : "  " + stockTake.Notes);
                cboStockTakeFrom.Items.Add(new ListItem { ID = stockTake.StockTakeID, Text = text });
                cboStockTakeTo.Items.Add(new ListItem { ID = stockTake.StockTakeID, Text = text });
            }
            // The first combo starts on the first stock take and the second on the last, so a
            // range defaults to all listed stock takes in the order colStockTakeDates returns
            // them. Empty combos keep no selection, which ValidateInputs catches.
            if (cboStockTakeFrom.Items.Count > 0) cboStockTakeFrom.SelectedIndex = 0;
            if (cboStockTakeTo.Items.Count > 0) cboStockTakeTo.SelectedIndex = cboStockTakeTo.Items.Count - 1;
        }

        private bool ValidateInputs(ReportEntry entry)
        {
            // Only the date parts are compared, so any time in the pickers is ignored, and equal
            // dates pass.
            if ((entry.Needs & Needs.DateRange) != 0 && dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                CPOSConfig.MessageBox("The From date must not be after the To date.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                dtpFrom.Focus();
                return false;
            }
            // 0 means the combo has no selection, as happens after LoadShopLists when the shop has
            // no stock takes.
            if ((entry.Needs & (Needs.StockTake | Needs.StockTakeRange)) != 0 && SelectedID(cboStockTakeFrom) == 0)
            {
                CPOSConfig.MessageBox("There is no stock take for this shop. Please choose a stock take.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cboStockTakeFrom.Focus();
                return false;
            }
            // Checked after the first combo, so when both are missing the first one is reported.
            if ((entry.Needs & Needs.StockTakeRange) != 0 && SelectedID(cboStockTakeTo) == 0)
            {
                CPOSConfig.MessageBox("Please choose the stock take to report to.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cboStockTakeTo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the chosen report's getter over the inputs and shows its rows in frmSQLReports as
        /// the data source OBVIVAN_&lt;row class&gt;, with the inputs as report parameters.
        /// </summary>
        private void RunReport()
        {
            // Read from the list box, so a double-click and Run act on the same selection.
            var entry = lstReports.SelectedItem as ReportEntry;
            if (entry == null)
            {
                CPOSConfig.MessageBox("Please choose a report.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }
            // Stops before any lookup when an input is missing or the dates are reversed.
            if (!ValidateInputs(entry)) return;

            // From is midnight of the From day, and To is the end of the To day: a To date D
            // becomes D at midnight plus one day minus one second, which is D 23:59:59. Student
            // and category are forced to 0 without their flags.
            var inputs = new ReportInputs
            {
                From = dtpFrom.Value.Date,
                // The whole of the last day, as the order reports take it.
                To = dtpTo.Value.Date.AddDays(1).AddSeconds(-1),
                Shop = SelectedShop,
                StudentID = (entry.Needs & Needs.Student) != 0 ? SelectedID(cboStudent) : 0,
                CategoryID = (entry.Needs & Needs.Category) != 0 ? SelectedID(cboCategory) : 0,
                StockTakeFromID = SelectedID(cboStockTakeFrom),
                StockTakeToID = SelectedID(cboStockTakeTo)
            };

            // Parameters are added only for flagged inputs, and their values are the text the user
            // sees, not IDs. The names used are DateFrom, DateTo, Shop, Student, Category, and
            // either StockTake or StockTakeFrom with StockTakeTo.
            var parameters = new List<ReportParameter>();
            if ((entry.Needs & Needs.DateRange) != 0)
            {
                parameters.Add(new ReportParameter("DateFrom", inputs.From.ToString("dd-MMM-yyyy")));
                // inputs.To still falls on the To day, so DateTo shows that day rather than the
                // next.
                parameters.Add(new ReportParameter("DateTo", inputs.To.ToString("dd-MMM-yyyy")));
            }
            if ((entry.Needs & Needs.Shop) != 0) parameters.Add(new ReportParameter("Shop", cboShop.Text));
            if ((entry.Needs & Needs.Student) != 0) parameters.Add(new ReportParameter("Student", cboStudent.Text));
            if ((entry.Needs & Needs.Category) != 0) parameters.Add(new ReportParameter("Category", cboCategory.Text));
            // A range names the first stock take StockTakeFrom; a single stock take is named
            // StockTake.
            if ((entry.Needs & (Needs.StockTake | Needs.StockTakeRange)) != 0) parameters.Add(new ReportParameter((entry.Needs & Needs.StockTakeRange) != 0 ? "StockTakeFrom" : "StockTake", cboStockTakeFrom.Text));
            if ((entry.Needs & Needs.StockTakeRange) != 0) parameters.Add(new ReportParameter("StockTakeTo", cboStockTakeTo.Text));

            // The wait cursor stays on through the lookup and the viewer setup; it is cleared
            // before the dialog opens and again in finally.
            Cursor = Cursors.WaitCursor;
            try
            {
                // The rows are fetched before the report record or the viewer is touched, so a
                // failing getter goes straight to the message below.
                IEnumerable rows = entry.GetRows(inputs);

                CReport report = CReport.GetReport(entry.FileName);
                // When the lookup yields no stored report (ReportID 0), the entry's name is used
                // as ReportName.
                if (report.ReportID == 0)
                {
                    report.ReportName = entry.Name;
                }

                // Disposed when the modal dialog closes.
                using (var frmReport = new frmSQLReports(report, DisplayMode.Normal))
                {
                    // Reset clears any earlier report state before local mode is set. The resource
                    // is then looked up as OBVIVAN.Reports.<ReportFileName>.rdlc, using the
                    // record's ReportFileName.
                    frmReport.reportViewer1.Reset();
                    frmReport.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports." + report.ReportFileName + ".rdlc";
                    frmReport.reportViewer1.LocalReport.DataSources.Clear();
                    // The data source is named OBVIVAN_ plus the row class name, and the report's
                    // dataset has to use that name.
                    frmReport.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("OBVIVAN_" + entry.RowType.Name, rows));
                    frmReport.reportViewer1.LocalReport.SetParameters(parameters);
                    // Cleared here so the modal dialog does not open under the wait cursor.
                    Cursor = Cursors.Default;
                    frmReport.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, the setup or the dialog is logged and reported with
                // the report's name; the menu stays open.
                CLogger.AddErrorLog(ex);
                CPOSConfig.MessageBox("The report '" + entry.Name + "' could not be run: " + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Control names are set before the InputRow calls, because InputRow builds each label's
        /// Name from its input's Name. The shop combo's SelectedIndexChanged is wired here, so the
        /// selections Load makes already reach ShowInputs.
        /// </summary>
        private void InitializeComponent()
        {
            lblReports = new Label();
            lstReports = new ListBox();
            grpInputs = new GroupBox();
            lblFrom = new Label();
            dtpFrom = new DateTimePicker();
            lblTo = new Label();
            dtpTo = new DateTimePicker();
            lblShop = new Label();
            cboShop = new ComboBox();
            lblStudent = new Label();
            cboStudent = new ComboBox();
            lblCategory = new Label();
            cboCategory = new ComboBox();
            lblStockTakeFrom = new Label();
            cboStockTakeFrom = new ComboBox();
            lblStockTakeTo = new Label();
            cboStockTakeTo = new ComboBox();
            cmdRun = new Button();
            cmdClose = new Button();
            grpInputs.SuspendLayout();
            SuspendLayout();
            // 
            // lblReports
            // 
            lblReports.AutoSize = true;
            lblReports.Location = new Point(12, 9);
            lblReports.Name = "lblReports";
            lblReports.Text = "Reports:";
            // 
            // lstReports
            // 
            lstReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lstReports.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lstReports.IntegralHeight = false;
            lstReports.Location = new Point(12, 28);
            lstReports.Name = "lstReports";
            lstReports.Size = new Size(300, 420);
            lstReports.TabIndex = 0;
            lstReports.SelectedIndexChanged += lstReports_SelectedIndexChanged;
            lstReports.DoubleClick += lstReports_DoubleClick;
            // 
            // grpInputs
            // 
            grpInputs.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpInputs.Controls.AddRange(new Control[] { lblFrom, dtpFrom, lblTo, dtpTo, lblShop, cboShop, lblStudent, cboStudent, lblCategory, cboCategory, lblStockTakeFrom, cboStockTakeFrom, lblStockTakeTo, cboStockTakeTo });
            grpInputs.Location = new Point(324, 22);
            grpInputs.Name = "grpInputs";
            grpInputs.Size = new Size(400, 270);
            grpInputs.TabIndex = 1;
            grpInputs.TabStop = false;
            grpInputs.Text = "Report inputs";
            dtpFrom.Name = "dtpFrom";
            dtpTo.Name = "dtpTo";
            cboShop.Name = "cboShop";
            cboStudent.Name = "cboStudent";
            cboCategory.Name = "cboCategory";
            cboStockTakeFrom.Name = "cboStockTakeFrom";
            cboStockTakeTo.Name = "cboStockTakeTo";
            InputRow(lblFrom, "From:", dtpFrom, 0);
            InputRow(lblTo, "To:", dtpTo, 1);
            InputRow(lblShop, "Shop:", cboShop, 2);
            InputRow(lblStudent, "Student:", cboStudent, 3);
            InputRow(lblCategory, "Category:", cboCategory, 4);
            InputRow(lblStockTakeFrom, "Stock take:", cboStockTakeFrom, 5);
            InputRow(lblStockTakeTo, "Stock take to:", cboStockTakeTo, 6);
            dtpFrom.Format = DateTimePickerFormat.Custom;
            dtpFrom.CustomFormat = "ddd dd-MMM-yyyy";
            dtpTo.Format = DateTimePickerFormat.Custom;
            dtpTo.CustomFormat = "ddd dd-MMM-yyyy";
            cboShop.DropDownStyle = ComboBoxStyle.DropDownList;
            cboShop.SelectedIndexChanged += cboShop_SelectedIndexChanged;
            cboStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStockTakeFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            cboStockTakeTo.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // cmdRun
            // 
            cmdRun.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdRun.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdRun.Location = new Point(542, 408);
            cmdRun.Name = "cmdRun";
            cmdRun.Size = new Size(88, 40);
            cmdRun.TabIndex = 2;
            cmdRun.Text = "Run";
            cmdRun.UseVisualStyleBackColor = true;
            cmdRun.Click += cmdRun_Click;
            // 
            // cmdClose
            // 
            cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdClose.Location = new Point(636, 408);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(88, 40);
            cmdClose.TabIndex = 3;
            cmdClose.Text = "Close";
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // FrmReportMenu
            // 
            CancelButton = cmdClose;
            ClientSize = new Size(736, 460);
            Controls.Add(lblReports);
            Controls.Add(lstReports);
            Controls.Add(grpInputs);
            Controls.Add(cmdRun);
            Controls.Add(cmdClose);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(700, 400);
            Name = "FrmReportMenu";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Reports";
            Load += FrmReportMenu_Load;
            grpInputs.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Lays out one row of the inputs group at top = 26 + row × 34, so row 0 sits at 26 and row
        /// 6 at 230, with the label 4 pixels lower to line up with the input's text. The label's
        /// Name is "lbl" plus the input's Name after its first three characters, so cboShop gives
        /// lblShop. The input's Name must therefore be set first and be at least three characters
        /// long. TabIndex follows the row.
        /// </summary>
        private static void InputRow(Label label, string caption, Control input, int row)
        {
            int top = 26 + row * 34;
            label.AutoSize = true;
            label.Location = new Point(12, top + 4);
            label.Name = "lbl" + input.Name.Substring(3);
            label.Text = caption;
            input.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            input.Location = new Point(120, top);
            input.Size = new Size(268, 24);
            input.TabIndex = row;
        }

        #endregion
    }
}
