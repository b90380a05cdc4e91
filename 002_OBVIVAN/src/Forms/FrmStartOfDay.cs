/*
 * Runs the start-of-day printing for one shop as a fixed sequence of report and label tasks, each
 * shown as a row in lvTasks. On load the shop combo is bound, and SetupListView builds the rows
 * and sets _currentProcessStage to the chosen shop's start value. The Start button then moves that
 * stage forward one value at a time. ExecuteRequiredProcess sends each value to a print helper and
 * writes the outcome into the row whose _lvItems index equals the stage's numeric value. All work
 * happens on the UI thread, so Application.DoEvents calls are what repaint the list and let a
 * Cancel click set _cancelProcess between steps. A timer refreshes the last sync time and its
 * status icon every ten seconds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms;

public class FrmStartOfDay : Form
{
    /// <summary>
    /// Stages in run order. StartCanteen is -1 so that the next value, LabelsMealPeriod1Report, is
    /// 0. From there each stage's numeric value equals its row's index in _lvItems: 0 to 4, 6 and 7
    /// for the canteen, and 11 to 13 for the school shop. ButStartClick relies on this ++ order to
    /// step through them.
    /// </summary>
    private enum ProcessStage
    {
        /// <summary>
        /// StartCanteen and StartSchoolShop are entry points. ExecuteRequiredProcess has no case
        /// for them, so the first loop pass only steps to the next value.
        /// </summary>
        StartCanteen = -1,
        LabelsMealPeriod1Report,
        LabelsMealPeriod2Report,
        LabelsMealPeriod3Report,
        LabelsMealPeriod4Report,
        LabelsCategoryReport,
        LabelsDrinksReport,
        AllergyReport,
        TallyReport,
        ChangedLabelsMealPeriodReport,
        FinishedCanteen,
        StartSchoolShop,
        LabelsSchoolShopReport,
        SchoolShopOrdersByStudentAcct,
        PrintSchoolShopTally,
        ChangedLabelsSchoolShopReport,
        FinishSchoolShop
    }

    /// <summary>
    /// Rows indexed by the numeric ProcessStage value they belong to; 16 slots cover values 0 to
    /// 15. Slots whose task is switched off in CPOSConfig, and slots with no task, stay null. Any
    /// code that reads a slot must therefore test the same CPOSConfig flag that created it.
    /// </summary>
    private readonly ListViewItem[] _lvItems = new ListViewItem[16];

    /// <summary>
    /// True until the shop combo is bound in FrmStartOfDayLoad. Binding raises
    /// SelectedIndexChanged, and this flag makes CbShopSelectedIndexChanged ignore those events, so
    /// SetupListView runs once, after _shopID is set.
    /// </summary>
    private bool _loading = true;
    /// <summary>
    /// Set by ButCancelClick and cleared at each Start. The run is on the UI thread, so the click
    /// is only seen when a DoEvents call or a modal dialog pumps messages. The loop, and some
    /// stages, test the flag after those points.
    /// </summary>
    private bool _cancelProcess;
    /// <summary>
    /// Passed to SetupButtons at load to put the controls in their idle state.
    /// </summary>
    private const bool ProcessCompleted = false;
    /// <summary>
    /// Stage to run next. SetupListView sets it to a shop's start value and ButStartClick advances
    /// it. Nothing else resets it, so after a finished run it stays at the finish value until
    /// SetupListView runs again on a shop change.
    /// </summary>
    private ProcessStage _currentProcessStage;

    /// <summary>
    /// Shop whose tasks are listed and run. It starts from CPOSConfig.ShopID and then follows the
    /// combo. It is also the shop passed to PrintOrdersByMenuItem and
    /// PrintReportOrdersByStudentAccount.
    /// </summary>
    private CShop.enShops _shopID;

    public FrmStartOfDay()
    {
        InitializeComponent();
    }


    // Event Handlers.
    private void FrmStartOfDayLoad(object sender, EventArgs e)
    {
        try
        {
            // Set before the combo is bound, because binding events are ignored while _loading is
            // true and SetupListView below reads _shopID.
            _shopID = CPOSConfig.ShopID;

            // Binding the list raises SelectedIndexChanged, which returns early while _loading is
            // set. ValueMember and DisplayMember are property names on the bound items.
            cbShop.DataSource = CShop.colShopList();
            cbShop.ValueMember = "ShopID";
            cbShop.DisplayMember = "ShopDesc";
            cbShop.SelectedValue = CPOSConfig.ShopID;
            // From here on, a change in the combo rebuilds the task list for the new shop.
            _loading = false;

            SetupListView();
            SetupButtons(ProcessCompleted);
            // Called directly so the last sync time and icon show at once, instead of after the
            // timer's first 10-second interval.
            Timer1Tick(sender, e);
        }
        catch (Exception x)
        {
            CLogger.AddErrorLog(x);
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
        }
    }

    /// <summary>
    /// Rebuilds lvTasks for _shopID and resets _currentProcessStage to that shop's start value,
    /// which is what lets a new run begin at the first task. Rows are built for both shops, but
    /// only the selected shop's rows are added. Each row starts with image 0 and a Waiting...
    /// status in its second column, which ExecuteRequiredProcess later overwrites through
    /// SubItems[1].
    /// </summary>
    private void SetupListView()
    {
        try
        {
            lvTasks.Items.Clear();
            // imageList2's order matters: index 0 is the wait icon, 1 success and 2 fail, and
            // ExecuteRequiredProcess sets ImageIndex 1 or 2 by that order.
            lvTasks.SmallImageList = imageList2;

            //
            // Setup canteen tasks
            //

            if (CPOSConfig.EnableMP1Labels)
            {
                // Each meal period row exists only when its flag is on. ExecuteRequiredProcess
                // tests the same flag before touching the slot, so a disabled period never reaches
                // a null entry.
                _lvItems[0] = new ListViewItem("Print Order Labels - " + CMealPeriod.GetMealPeriodName(CMealPeriod.enMealPeriod.MealPeriod1),
                                               0);
                _lvItems[0].SubItems.Add("Waiting...");
            }

            if (CPOSConfig.EnableMP2Labels)
            {
                _lvItems[1] = new ListViewItem("Print Order Labels - " + CMealPeriod.GetMealPeriodName(CMealPeriod.enMealPeriod.MealPeriod2),
                                               0);
                _lvItems[1].SubItems.Add("Waiting...");
            }

            if (CPOSConfig.EnableMP3Labels)
            {
                _lvItems[2] = new ListViewItem("Print Order Labels - " + CMealPeriod.GetMealPeriodName(CMealPeriod.enMealPeriod.MealPeriod3),
                                               0);
                _lvItems[2].SubItems.Add("Waiting...");
            }

            if (CPOSConfig.EnableMP4Labels)
            {
                _lvItems[3] = new ListViewItem("Print Order Labels - " + CMealPeriod.GetMealPeriodName(CMealPeriod.enMealPeriod.MealPeriod4),
                                               0);
                _lvItems[3].SubItems.Add("Waiting...");
            }

            if (CPOSConfig.EnableCategoryLabels)
            {
                _lvItems[4] = new ListViewItem("Print Order Labels - By Category",
                                               0);
                _lvItems[4].SubItems.Add("Waiting...");
            }


            // The allergy (6) and tally (7) rows are always built, matching their stages, which
            // run without any config flag.
            _lvItems[6] = new ListViewItem("Print Order Allergy Report",
                                           0);
            _lvItems[6].SubItems.Add("Waiting...");

            _lvItems[7] = new ListViewItem("Print Order Tally Sheet",
                                           0);
            _lvItems[7].SubItems.Add("Waiting...");


            //
            // School shop tasks
            //
            _lvItems[11] = new ListViewItem("School Shop Order Labels",
                                            0);
            _lvItems[11].SubItems.Add("Waiting...");

            _lvItems[12] = new ListViewItem("School Shop Orders By Student Acct",
                                            0);
            _lvItems[12].SubItems.Add("Waiting...");

            _lvItems[13] = new ListViewItem("Print School Shop Order Tally",
                                            0);
            _lvItems[13].SubItems.Add("Waiting...");


            //
            // Add tasks to list view.
            //
            switch (_shopID)
            {
                // Canteen rows are added in stage order, so the list reads top to bottom in the
                // order the tasks run.
                case CShop.enShops.Canteen:
                    if (CPOSConfig.EnableMP1Labels)
                    {
                        lvTasks.Items.Add(_lvItems[0]);
                    }

                    if (CPOSConfig.EnableMP2Labels)
                    {
                        lvTasks.Items.Add(_lvItems[1]);
                    }

                    if (CPOSConfig.EnableMP3Labels)
                    {
                        lvTasks.Items.Add(_lvItems[2]);
                    }

                    if (CPOSConfig.EnableMP4Labels)
                    {
                        lvTasks.Items.Add(_lvItems[3]);
                    }

                    if (CPOSConfig.EnableCategoryLabels)
                    {
                        lvTasks.Items.Add(_lvItems[4]);
                    }

                    lvTasks.Items.Add(_lvItems[6]);
                    lvTasks.Items.Add(_lvItems[7]);

                    // Because the reset happens here, reselecting a shop restarts from its first
                    // task and also puts every row back to Waiting....
                    _currentProcessStage = ProcessStage.StartCanteen;
                    break;
                case CShop.enShops.SchoolShop:
                    lvTasks.Items.Add(_lvItems[11]);
                    lvTasks.Items.Add(_lvItems[12]);
                    lvTasks.Items.Add(_lvItems[13]);

                    _currentProcessStage = ProcessStage.StartSchoolShop;
                    break;
            }
        }
        catch (Exception x)
        {
            CLogger.AddErrorLog(x);
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
        }
    }

    /// <summary>
    /// Sets the running or idle state of the controls from started. At load it receives
    /// ProcessCompleted (false), which hides progressTrans, disables Cancel and enables Close.
    /// DoEvents lets the changes paint at once.
    /// </summary>
    private void SetupButtons(bool started)
    {
        try
        {
            progressTrans.Visible = started;
            if (started == false)
            {
                butStart.Enabled = true;
            }
            else
            {
                butStart.Enabled = true;
            }

            butCancel.Enabled = started;
            // Close is always the opposite of Cancel, so cmdClose is unavailable whenever a run is
            // marked as started.
            cmdClose.Enabled = started == false;

            Application.DoEvents();
        }
        catch (Exception x)
        {
            CLogger.AddErrorLog(x);
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
        }
    }

    /// <summary>
    /// Only raises the flag. The running loop in ButStartClick is on this same thread, so this
    /// handler itself runs from one of that loop's DoEvents calls or from a modal dialog's message
    /// loop. The flag takes effect at the next check.
    /// </summary>
    private void ButCancelClick(object sender, EventArgs e)
    {
        _cancelProcess = true;

        Application.DoEvents();
    }

    /// <summary>
    /// Runs the selected shop's stages in order from _currentProcessStage. It then optionally calls
    /// the duplicate-label helpers and reports completion. Controls that could change the shop or
    /// start a second run are disabled for the duration. They are restored in finally, whether the
    /// run ends normally, by Cancel or by an exception.
    /// </summary>
    private void ButStartClick(object sender, EventArgs e)
    {
        if (_shopID == CShop.enShops.Canteen)
        {
            // Uses the same sync test as the status icon, so a red icon means this warning
            // appears. The dialog defaults to No, and only No aborts, before any control is
            // disabled.
            if (CPOSUtils.IsMorningSyncSuccessful() == false)
            {
                var message = new StringBuilder();
                message.AppendLine("You’re running Start of Day too early.");
                message.AppendLine("");
                message.AppendLine("If you proceed now you may miss a number of orders!");
                message.AppendLine("");
                message.AppendLine("Please manual sync the system again.");
                message.AppendLine("Please ensure you have a green tick against the Last Orders Sync time before proceeding with Start of Day.");
                message.AppendLine("");
                message.AppendLine("Are you sure you want to proceed with Start of Day procedure?");
                var result = CPOSConfig.MessageBox(message.ToString(),
                                                   DynaWindowButtons.YesNo,
                                                   DynaWindowIcon.Warning,
                                                   DynaWindowButton.No,
                                                   0L);

                if (result == DynaWindowButton.No)
                {
                    return;
                }
            }
        }

        // Locking cbShop keeps SetupListView from resetting _currentProcessStage and replacing the
        // rows in the middle of a run.
        cbShop.Enabled = false;
        butStart.Enabled = false;
        // Cleared here so a Cancel left over from a previous run does not stop this one at once.
        _cancelProcess = false;

        butCancel.Enabled = true;
        cmdClose.Enabled = false;

        try
        {
            // This loop runs on the UI thread. Each pass runs the current stage and then advances
            // it by one. The loop stops on reaching FinishedCanteen or FinishSchoolShop, so those
            // stages never run here. A canteen run also never reaches the school shop stages. A
            // stage that is declined or fails only marks its own row, and the loop moves on. A
            // Cancel handled before a stage starts leaves that stage for the next Start.
            while (_currentProcessStage != ProcessStage.FinishedCanteen &&
                   _currentProcessStage != ProcessStage.FinishSchoolShop &&
                   _cancelProcess == false)
            {
                // Pumps pending messages, so a Cancel click is handled before the check below.
                Application.DoEvents();

                if (_cancelProcess)
                {
                    break;
                }

                // Exceptions inside a stage are caught in ExecuteRequiredProcess, so one failing
                // stage does not end the loop. The tally and school shop stages test Cancel again
                // after that method's own DoEvents. If they return early, the increment below
                // still runs, so that stage is passed over on the next Start.
                ExecuteRequiredProcess();

                _currentProcessStage++;
            }

            // Runs after the loop whether it finished or was cancelled, and calls both shops'
            // helpers regardless of _shopID.
            if (checkDuplicateLabels.Checked == true)
            {
                SetNonDuplicatePrintingForCanteen();
                SetNonDuplicatePrintingForSchool();
            }

            // Shown after a cancelled run as well, since a break out of the loop also reaches this
            // line.
            CPOSConfig.MessageBox("Start of Day Process Completed.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0L);
        }
        catch (Exception x)
        {
            // Reached only for exceptions that ExecuteRequiredProcess does not catch, for example
            // from the duplicate-label calls.
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
            CLogger.AddErrorLog(x);
        }
        finally
        {
            butCancel.Enabled = false;
            cmdClose.Enabled = true;
            cbShop.Enabled = true;
            butStart.Enabled = true;
        }
    }

    /// <summary>
    /// Covers the current local day. Date gives midnight; adding one day and then subtracting one
    /// second gives 23:59:59 of the same day. The canteen label helpers use this same range.
    /// </summary>
    private void SetNonDuplicatePrintingForCanteen()
    {
        var fromDate = DateTime.Now.Date;
        var toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        CPrintOrderLabels.SetNonDuplicatePrintingForCanteen(fromDate, toDate, false);
    }

    /// <summary>
    /// Same current-day range as the canteen version, though PrintOrderLabelsSchoolShop itself
    /// fetches labels over a twenty-year span around today.
    /// </summary>
    private void SetNonDuplicatePrintingForSchool()
    {
        var fromDate = DateTime.Now.Date;
        var toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        CPrintOrderLabels.SetNonDuplicatePrintingForSchool(fromDate, toDate, false);
    }

    /// <summary>
    /// Runs the single task for _currentProcessStage and records its outcome in the row at the same
    /// _lvItems index. Each task follows one pattern: mark Processing..., repaint, call the print
    /// helper, then show image 1 and Completed with a 250 ms pause on true, or image 2 and
    /// Cancelled on false. False covers both a declined confirmation and a failure inside the
    /// helper. Stage values with no task fall through the switch.
    /// </summary>
    private void ExecuteRequiredProcess()
    {
        try
        {
            // The loop in ButStartClick has just tested this flag with no message pump in between.
            // The real chance for a new Cancel to arrive is the DoEvents below.
            if (_cancelProcess)
            {
                return;
            }

            Application.DoEvents();

            switch (_currentProcessStage)
            {
                //
                // CANTEEN PROCESSES
                //
                case ProcessStage.LabelsMealPeriod1Report:
                    // The flag test mirrors the one in SetupListView. With the flag off,
                    // _lvItems[0] is null and the stage passes silently.
                    if (CPOSConfig.EnableMP1Labels)
                    {
                        _lvItems[0].SubItems[1].Text = "Processing...";
                        // Refresh plus DoEvents is needed because the thread stays busy in the
                        // print helper. Without them the row would still show Waiting... while
                        // labels print.
                        lvTasks.Refresh();
                        Application.DoEvents();

                        if (PrintOrderLabels(CMealPeriod.enMealPeriod.MealPeriod1))
                        {
                            _lvItems[0].ImageIndex = 1;
                            _lvItems[0].SubItems[1].Text = "Completed";
                            lvTasks.Refresh();
                            Application.DoEvents();

                            // Holds the Completed status on screen for 250 ms before the next
                            // stage, blocking the UI thread for that time.
                            System.Threading.Thread.Sleep(250);
                        }
                        else
                        {
                            // This branch does not refresh. The new icon and text paint at the
                            // next DoEvents, which is the one at the top of the next loop pass.
                            _lvItems[0].ImageIndex = 2;
                            _lvItems[0].SubItems[1].Text = "Cancelled";
                        }
                    }

                    break;
                case ProcessStage.LabelsMealPeriod2Report:
                    if (CPOSConfig.EnableMP2Labels)
                    {
                        _lvItems[1].SubItems[1].Text = "Processing...";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        if (PrintOrderLabels(CMealPeriod.enMealPeriod.MealPeriod2))
                        {
                            _lvItems[1].ImageIndex = 1;
                            _lvItems[1].SubItems[1].Text = "Completed";
                            lvTasks.Refresh();
                            Application.DoEvents();

                            System.Threading.Thread.Sleep(250);
                        }
                        else
                        {
                            _lvItems[1].ImageIndex = 2;
                            _lvItems[1].SubItems[1].Text = "Cancelled";
                        }
                    }

                    break;
                case ProcessStage.LabelsMealPeriod3Report:
                    if (CPOSConfig.EnableMP3Labels)
                    {
                        _lvItems[2].SubItems[1].Text = "Processing...";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        if (PrintOrderLabels(CMealPeriod.enMealPeriod.MealPeriod3))
                        {
                            _lvItems[2].ImageIndex = 1;
                            _lvItems[2].SubItems[1].Text = "Completed";
                            lvTasks.Refresh();
                            Application.DoEvents();

                            System.Threading.Thread.Sleep(250);
                        }
                        else
                        {
                            _lvItems[2].ImageIndex = 2;
                            _lvItems[2].SubItems[1].Text = "Cancelled";
                        }
                    }

                    break;
                case ProcessStage.LabelsMealPeriod4Report:
                    if (CPOSConfig.EnableMP4Labels)
                    {
                        _lvItems[3].SubItems[1].Text = "Processing...";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        if (PrintOrderLabels(CMealPeriod.enMealPeriod.MealPeriod4))
                        {
                            _lvItems[3].ImageIndex = 1;
                            _lvItems[3].SubItems[1].Text = "Completed";
                            lvTasks.Refresh();
                            Application.DoEvents();

                            System.Threading.Thread.Sleep(250);
                        }
                        else
                        {
                            _lvItems[3].ImageIndex = 2;
                            _lvItems[3].SubItems[1].Text = "Cancelled";
                        }
                    }

                    break;
                case ProcessStage.LabelsCategoryReport:
                    if (CPOSConfig.EnableCategoryLabels)
                    {
                        _lvItems[4].SubItems[1].Text = "Processing...";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        if (PrintOrderLabelsCategories())
                        {
                            _lvItems[4].ImageIndex = 1;
                            _lvItems[4].SubItems[1].Text = "Completed";
                            lvTasks.Refresh();
                            Application.DoEvents();

                            System.Threading.Thread.Sleep(250);
                        }
                        else
                        {
                            _lvItems[4].ImageIndex = 2;
                            _lvItems[4].SubItems[1].Text = "Cancelled";
                        }
                    }

                    break;
                case ProcessStage.AllergyReport:
                    _lvItems[6].SubItems[1].Text = "Processing...";
                    lvTasks.Refresh();
                    Application.DoEvents();

                    // There is no flag test, because the allergy row is always built for the
                    // canteen.
                    if (PrintOrderAllergyReport())
                    {
                        _lvItems[6].ImageIndex = 1;
                        _lvItems[6].SubItems[1].Text = "Completed";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        System.Threading.Thread.Sleep(250);
                    }
                    else
                    {
                        _lvItems[6].ImageIndex = 2;
                        _lvItems[6].SubItems[1].Text = "Cancelled";
                    }

                    break;
                case ProcessStage.TallyReport:
                    // This stage and the school shop stages test Cancel again after the DoEvents
                    // at the top of this method. Returning here still lets the loop increment past
                    // this stage.
                    if (_cancelProcess)
                    {
                        return;
                    }

                    _lvItems[7].SubItems[1].Text = "Processing...";
                    lvTasks.Refresh();
                    Application.DoEvents();

                    // Same tally call as PrintSchoolShopTally. Only _shopID, which is the canteen
                    // on this path, differs between the two.
                    if (CReporting.PrintOrdersByMenuItem(_shopID, DateTime.Now))
                    {
                        _lvItems[7].ImageIndex = 1;
                        _lvItems[7].SubItems[1].Text = "Completed";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        System.Threading.Thread.Sleep(250);
                    }
                    else
                    {
                        _lvItems[7].ImageIndex = 2;
                        _lvItems[7].SubItems[1].Text = "Cancelled";
                    }

                    break;
                case ProcessStage.ChangedLabelsMealPeriodReport:


                    break;
                case ProcessStage.FinishedCanteen:


                    break;

                //
                // SCHOOL SHOP PROCESSES
                //
                case ProcessStage.LabelsSchoolShopReport:
                    if (_cancelProcess)
                    {
                        return;
                    }

                    _lvItems[11].SubItems[1].Text = "Processing...";
                    lvTasks.Refresh();
                    Application.DoEvents();

                    if (PrintOrderLabelsSchoolShop())
                    {
                        _lvItems[11].ImageIndex = 1;
                        _lvItems[11].SubItems[1].Text = "Completed";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        System.Threading.Thread.Sleep(250);
                    }
                    else
                    {
                        _lvItems[11].ImageIndex = 2;
                        _lvItems[11].SubItems[1].Text = "Cancelled";
                    }

                    break;
                case ProcessStage.SchoolShopOrdersByStudentAcct:
                    if (_cancelProcess)
                    {
                        return;
                    }

                    _lvItems[12].SubItems[1].Text = "Processing...";
                    lvTasks.Refresh();
                    Application.DoEvents();

                    if (CReporting.PrintReportOrdersByStudentAccount(_shopID))
                    {
                        _lvItems[12].ImageIndex = 1;
                        _lvItems[12].SubItems[1].Text = "Completed";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        System.Threading.Thread.Sleep(250);
                    }
                    else
                    {
                        _lvItems[12].ImageIndex = 2;
                        _lvItems[12].SubItems[1].Text = "Cancelled";
                    }

                    break;
                case ProcessStage.PrintSchoolShopTally:
                    if (_cancelProcess)
                    {
                        return;
                    }

                    _lvItems[13].SubItems[1].Text = "Processing...";
                    lvTasks.Refresh();
                    Application.DoEvents();

                    if (CReporting.PrintOrdersByMenuItem(_shopID, DateTime.Now))
                    {
                        _lvItems[13].ImageIndex = 1;
                        _lvItems[13].SubItems[1].Text = "Completed";
                        lvTasks.Refresh();
                        Application.DoEvents();

                        System.Threading.Thread.Sleep(250);
                    }
                    else
                    {
                        _lvItems[13].ImageIndex = 2;
                        _lvItems[13].SubItems[1].Text = "Cancelled";
                    }

                    break;
                case ProcessStage.ChangedLabelsSchoolShopReport:

                    break;
                case ProcessStage.FinishSchoolShop:

                    break;
            }
        }
        catch (Exception x)
        {
            // Leaves the row showing Processing...; the error is shown and logged, and the loop
            // then moves on to the next stage.
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
            CLogger.AddErrorLog(x);
        }
    }

    /// <summary>
    /// Prints canteen labels for the whole current day, passing AllDay as the meal period and true
    /// as the final argument, where PrintOrderLabels passes false. Returns false when the user does
    /// not confirm with OK, or when binding or showing the report throws. Otherwise it returns true
    /// once the report form is closed.
    /// </summary>
    private bool PrintOrderLabelsCategories()
    {
        var success = false;

        _lvItems[4].SubItems[1].Text = "Processing...";
        lvTasks.Refresh();
        Application.DoEvents();

        var fromDate = DateTime.Now.Date;
        var toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        // Every label helper passes 6 here. This value and selectedRow go straight to
        // GetOrderLabelsByMealPeriod.
        var pageNo = 6;

        // Ask for confirmation before printing.
        if (CPOSConfig.MessageBox("Printing Order Labels.\n\nPlease ensure that Labels are loaded into the printer.",
                                  DynaWindowButtons.OkCancel,
                                  DynaWindowIcon.Exclamation,
                                  DynaWindowButton.Cancel,
                                  0L) == DynaWindowButton.Ok)
        {
            // using var disposes the report form when this if block ends, after ShowDialog has
            // returned.
            var report = CReport.GetReport("rptOrderLabelsByCategory");
            using var frmReport = new frmSQLReports(report, Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);

            // Reset clears whatever report definition the viewer holds, so the embedded layout set
            // next is the one rendered.
            frmReport.reportViewer1.Reset();

            // The layout comes from this local constant, not from the CPOSConfig.OrderLabelRows
            // that PrintOrderAllergyReport reads. With 7, the 7-row RDLC is loaded.
            const int orderLabelRows = 7;

            if (orderLabelRows == 7)
            {
                frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels7Rows.rdlc";
            }
            else
            {
                if (orderLabelRows == 5)
                {
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels5Row.rdlc";
                }
                else
                {
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels6Row.rdlc";
                }
            }

            // Cleared before adding, so only the one label data source below is bound.
            frmReport.reportViewer1.LocalReport.DataSources.Clear();

            try
            {
                // If the label dialog is closed without OK, selectedRow stays 0 and printing still
                // goes ahead.
                var selectedRow = 0;
                var selectLabelForm = new frmLabelSelect();
                if (selectLabelForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRow = selectLabelForm.SelectedRow;
                }

                selectLabelForm.Close();
                Application.DoEvents();

                frmReport.reportViewer1.ShowPrintButton = false;
                // The data source name must match the dataset name inside the RDLC, or
                // ReportViewer reports a missing data source when rendering. Every label helper
                // uses OBVIVAN_CPrintOrderLabels.
                frmReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CPrintOrderLabels", CPrintOrderLabels.GetOrderLabelsByMealPeriod(fromDate, toDate, CMealPeriod.enMealPeriod.AllDay, true, selectedRow, pageNo, CShop.enShops.Canteen, true)));

                // Blocks until the viewer form closes; success is set only after that.
                frmReport.ShowDialog();
                success = true;
            }
            catch (Exception x)
            {
                CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                success = false;
                CLogger.AddErrorLog(x);
            }
        }

        return success;
    }

    /// <summary>
    /// Prints canteen labels for one meal period over the current day. It uses the same
    /// confirmation, label-row dialog and 7-row layout as PrintOrderLabelsCategories. It differs in
    /// the report it fetches, the mealPeriod it passes through and its final argument, false.
    /// Unlike the category and school shop helpers, it does not set the row to Processing...
    /// itself.
    /// </summary>
    private bool PrintOrderLabels(CMealPeriod.enMealPeriod mealPeriod)
    {
        var success = false;

        // Midnight to 23:59:59 of today, the same range as the duplicate-label helpers.
        var fromDate = DateTime.Now.Date;
        var toDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
        var pageNo = 6;

        // Ask for confirmation before printing.
        if (CPOSConfig.MessageBox("Printing Order Labels.\n\nPlease ensure that Labels are loaded into the printer.",
                                  DynaWindowButtons.OkCancel,
                                  DynaWindowIcon.Exclamation,
                                  DynaWindowButton.Cancel,
                                  0L) == DynaWindowButton.Ok)
        {
            var report = CReport.GetReport("rptOrderLabels");
            using var frmReport = new frmSQLReports(report, Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);

            frmReport.reportViewer1.Reset();

            const int orderLabelRows = 7;

            if (orderLabelRows == 7)
            {
                frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels7Rows.rdlc";
            }
            else
            {
                if (orderLabelRows == 5)
                {
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels5Row.rdlc";
                }
                else
                {
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels6Row.rdlc";
                }
            }

            frmReport.reportViewer1.LocalReport.DataSources.Clear();

            try
            {
                var selectedRow = 0;
                var selectLabelForm = new frmLabelSelect();
                if (selectLabelForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRow = selectLabelForm.SelectedRow;
                }

                selectLabelForm.Close();
                Application.DoEvents();

                frmReport.reportViewer1.ShowPrintButton = false;
                frmReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CPrintOrderLabels", CPrintOrderLabels.GetOrderLabelsByMealPeriod(fromDate, toDate, mealPeriod, true, selectedRow, pageNo, CShop.enShops.Canteen, false)));

                Application.DoEvents();

                frmReport.ShowDialog();
                success = true;
            }
            catch (Exception x)
            {
                CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                success = false;
                CLogger.AddErrorLog(x);
            }
        }

        return success;
    }

    /// <summary>
    /// Prints school shop labels with the same dialogs and 7-row layout as the canteen helpers, but
    /// passes CShop.enShops.SchoolShop and a much wider date range. Returns false on a declined
    /// confirmation or on an exception while binding or showing, and true after the viewer closes.
    /// </summary>
    private bool PrintOrderLabelsSchoolShop()
    {
        var success = false;

        _lvItems[11].SubItems[1].Text = "Processing...";
        lvTasks.Refresh();
        Application.DoEvents();

        // Both bounds are at midnight: ten years before today to ten years after. Unlike the
        // canteen helpers, orders on days other than today fall inside this range.
        var startDateTime = DateTime.Now.Date.AddYears(-10);
        var endDateTime = DateTime.Now.Date.AddYears(10);

        Microsoft.Reporting.WinForms.DisplayMode displayMode;
        if (_shopID == CShop.enShops.Canteen)
        {
            displayMode = Microsoft.Reporting.WinForms.DisplayMode.PrintLayout;
        }
        else
        {
            displayMode = Microsoft.Reporting.WinForms.DisplayMode.PrintLayout;
        }

        var pageNo = 6;

        // Ask for confirmation before printing.
        if (CPOSConfig.MessageBox("Printing School Shop Order Labels.\n\nPlease ensure that Labels are loaded into the printer.",
                                  DynaWindowButtons.OkCancel,
                                  DynaWindowIcon.Exclamation,
                                  DynaWindowButton.Cancel,
                                  0L) == DynaWindowButton.Ok)
        {
            var report = CReport.GetReport("rptOrderLabels");
            using var frmReport = new frmSQLReports(report, displayMode);

            frmReport.reportViewer1.Reset();

            const int orderLabelRows = 7;

            if (orderLabelRows == 7)
            {
                frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels7Rows.rdlc";
            }
            else
            {
                if (orderLabelRows == 5)
                {
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels5Row.rdlc";
                }
                else
                {
                    frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports.rptOrderLabels6Row.rdlc";
                }
            }

            frmReport.reportViewer1.LocalReport.DataSources.Clear();

            try
            {
                var selectedRow = 0;
                var selectLabelForm = new frmLabelSelect();
                if (selectLabelForm.ShowDialog() == DialogResult.OK)
                {
                    selectedRow = selectLabelForm.SelectedRow;
                }

                selectLabelForm.Close();
                Application.DoEvents();

                frmReport.reportViewer1.ShowPrintButton = false;
                frmReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CPrintOrderLabels", CPrintOrderLabels.GetOrderLabelsByMealPeriod(startDateTime, endDateTime, CMealPeriod.enMealPeriod.AllDay, true, selectedRow, pageNo, CShop.enShops.SchoolShop, false)));

                Application.DoEvents();

                frmReport.ShowDialog();
                success = true;
            }
            catch (Exception x)
            {
                CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                success = false;
                CLogger.AddErrorLog(x);
            }
        }

        return success;
    }

    /// <summary>
    /// Shows the student allergy report for orders at DateTime.Now in normal viewer mode, without a
    /// confirmation dialog. It returns false only when binding or showing throws inside the try.
    /// Exceptions from GetReport or the frmSQLReports constructor are outside that try and reach
    /// the catch in ExecuteRequiredProcess instead, which leaves the row at Processing....
    /// </summary>
    private bool PrintOrderAllergyReport()
    {
        _lvItems[6].SubItems[1].Text = "Processing...";
        lvTasks.Refresh();
        Application.DoEvents();

        var report = CReport.GetReport("rptStudentOrderAllergies");
        using var frmReport = new frmSQLReports(report, Microsoft.Reporting.WinForms.DisplayMode.Normal);

        frmReport.reportViewer1.Reset();
        // Reads the configured CPOSConfig.OrderLabelRows, unlike the label helpers' local
        // constant. The margins change only when it is 7; otherwise they are left as they are.
        if (CPOSConfig.OrderLabelRows == 7)
        {
            frmReport.Report.TopMargin = "1.5cm";
            frmReport.Report.BottomMargin = "1.0cm";
        }

        // The resource name is built from the report record's file name; for example, a
        // ReportFileName of rptX loads OBVIVAN.Reports.rptX.rdlc.
        frmReport.reportViewer1.LocalReport.ReportEmbeddedResource = "OBVIVAN.Reports." + report.ReportFileName + ".rdlc";
        frmReport.reportViewer1.LocalReport.DataSources.Clear();
        try
        {
            frmReport.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("OBVIVAN_CStudent", Classes.CStudent.GetStudentAllergiesForOrders(DateTime.Now)));
            // Lets the report load images from paths or URLs outside its definition; LocalReport
            // refuses such images while this is false.
            frmReport.reportViewer1.LocalReport.EnableExternalImages = true;

            Application.DoEvents();

            frmReport.ShowDialog();
            return true;
        }
        catch (Exception x)
        {
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
            CLogger.AddErrorLog(x);
            return false;
        }
    }

    // Controls.
    private void Timer1Tick(object sender, EventArgs e)
    {
        // Runs every 10 seconds from timer1 and once from FrmStartOfDayLoad. It shows the
        // LastSyncDT config value and sets a green or red icon from IsMorningSyncSuccessful, the
        // same check ButStartClick uses.
        try
        {
            var c = new CConfig("LastSyncDT");
            // The format gives the day, the short month name, a four-digit year and 24-hour time;
            // for example, 7:05 pm shows as 19:05.
            lblLastSync.Text = c.ConfigValueDT.ToString("dd-MMM-yyyy HH:mm");

            var syncOK = CPOSUtils.IsMorningSyncSuccessful();
            if (syncOK)
            {
                pictureBox1.Image = Properties.Resources.smallsuccess_transparent1;
            }
            else
            {
                pictureBox1.Image = Properties.Resources.smallfail_transparent;
            }
        }
        catch (Exception x)
        {
            CLogger.AddErrorLog(x);
            CPOSConfig.MessageBox(x.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
        }
    }

    /// <summary>
    /// After load, switching shop sets _shopID from the selected item and rebuilds the rows, which
    /// also resets the run to that shop's first stage. The cast assumes the bound list holds CShop
    /// objects. cbShop is disabled during a run, so this cannot fire mid-run from the combo.
    /// </summary>
    private void CbShopSelectedIndexChanged(object sender, EventArgs e)
    {
        if (_loading)
        {
            return;
        }

        var shop = (CShop)cbShop.SelectedItem;
        _shopID = shop.ShopID;
        SetupListView();
    }

    /// <summary>
    /// Asks for confirmation only when the box becomes checked. Choosing Cancel unchecks it, which
    /// raises CheckedChanged again. That second call sees Checked false and returns at once, so the
    /// dialog does not repeat. ButStartClick reads the box after its stage loop.
    /// </summary>
    private void chkShowDuplicateLabels(object sender, EventArgs e)
    {
        if (checkDuplicateLabels.Checked == false)
        {
            return;
        }

        if (CPOSConfig.MessageBox("By opting this feature, you dont want to print duplicale labels.\n\nPlease ensure that you opted it right",
                                  DynaWindowButtons.OkCancel,
                                  DynaWindowIcon.Question,
                                  DynaWindowButton.Cancel,
                                  0L) == DynaWindowButton.Cancel)
        {
            checkDuplicateLabels.Checked = false;
        }
    }

    /// <summary>
    /// imageList2 and timer1 are created with this container, so Dispose below disposes them and so
    /// stops the timer.
    /// </summary>
    private IContainer components;
    private Button cmdClose;
    private Panel panel1;
    private Label label3;
    private Panel panel3;
    private ListView lvTasks;
    private GroupBox groupBox1;
    private ProgressBar progressTrans;
    private Button butStart;
    private Button butCancel;
    private Panel panel2;
    private Label label4;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ImageList imageList2;
    private Timer timer1;
    private PictureBox pictureBox1;
    private Label lblLastSync;
    private Label label1;
    private ComboBox cbShop;
    private CheckBox checkDuplicateLabels;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out the controls and wires all the form's event handlers: Load, both
    /// buttons, the shop combo, the duplicate-labels box and timer1. The image keys set the wait,
    /// success and fail order that ImageIndex 0, 1 and 2 refer to, and timer1 starts enabled at
    /// 10000 ms. ControlBox is off, and cmdClose is the CancelButton with DialogResult.Cancel, so
    /// that button closes the form when it is shown modally.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStartOfDay));
        panel1 = new Panel();
        cbShop = new ComboBox();
        label4 = new Label();
        label3 = new Label();
        panel3 = new Panel();
        checkDuplicateLabels = new CheckBox();
        groupBox1 = new GroupBox();
        progressTrans = new ProgressBar();
        lvTasks = new ListView();
        columnHeader1 = new ColumnHeader();
        columnHeader2 = new ColumnHeader();
        imageList2 = new ImageList(components);
        butStart = new Button();
        butCancel = new Button();
        panel2 = new Panel();
        pictureBox1 = new PictureBox();
        lblLastSync = new Label();
        label1 = new Label();
        cmdClose = new Button();
        timer1 = new Timer(components);
        panel1.SuspendLayout();
        panel3.SuspendLayout();
        groupBox1.SuspendLayout();
        panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
        SuspendLayout();
        // 
        // panel1
        // 
        panel1.BackColor = Color.White;
        panel1.BorderStyle = BorderStyle.FixedSingle;
        panel1.Controls.Add(cbShop);
        panel1.Controls.Add(label4);
        panel1.Controls.Add(label3);
        panel1.Dock = DockStyle.Top;
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new Size(735, 71);
        panel1.TabIndex = 12;
        // 
        // cbShop
        // 
        cbShop.DropDownStyle = ComboBoxStyle.DropDownList;
        cbShop.FormattingEnabled = true;
        cbShop.Location = new Point(516, 31);
        cbShop.Name = "cbShop";
        cbShop.Size = new Size(206, 24);
        cbShop.TabIndex = 8;
        cbShop.SelectedIndexChanged += CbShopSelectedIndexChanged;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        label4.Location = new Point(56, 34);
        label4.Margin = new Padding(4, 0, 4, 0);
        label4.Name = "label4";
        label4.Size = new Size(373, 16);
        label4.TabIndex = 6;
        label4.Text = "The tasks listed below will be processed one at a time.";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.Location = new Point(12, 8);
        label3.Margin = new Padding(4, 0, 4, 0);
        label3.Name = "label3";
        label3.Size = new Size(157, 16);
        label3.TabIndex = 5;
        label3.Text = "Start Of Day Process";
        // 
        // panel3
        // 
        panel3.Controls.Add(checkDuplicateLabels);
        panel3.Controls.Add(groupBox1);
        panel3.Controls.Add(lvTasks);
        panel3.Controls.Add(butStart);
        panel3.Controls.Add(butCancel);
        panel3.Dock = DockStyle.Fill;
        panel3.Location = new Point(0, 71);
        panel3.Name = "panel3";
        panel3.Size = new Size(735, 358);
        panel3.TabIndex = 14;
        // 
        // checkDuplicateLabels
        // 
        checkDuplicateLabels.AutoSize = true;
        checkDuplicateLabels.Location = new Point(20, 326);
        checkDuplicateLabels.Name = "checkDuplicateLabels";
        checkDuplicateLabels.Size = new Size(207, 20);
        checkDuplicateLabels.TabIndex = 20;
        checkDuplicateLabels.Text = "Don't show duplicate labels";
        checkDuplicateLabels.UseVisualStyleBackColor = true;
        checkDuplicateLabels.CheckedChanged += chkShowDuplicateLabels;
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(progressTrans);
        groupBox1.Location = new Point(13, 240);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new Size(708, 65);
        groupBox1.TabIndex = 18;
        groupBox1.TabStop = false;
        groupBox1.Text = "Status ";
        // 
        // progressTrans
        // 
        progressTrans.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        progressTrans.Location = new Point(7, 23);
        progressTrans.Margin = new Padding(4);
        progressTrans.Name = "progressTrans";
        progressTrans.Size = new Size(694, 28);
        progressTrans.Step = 1;
        progressTrans.TabIndex = 17;
        // 
        // lvTasks
        // 
        lvTasks.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
        lvTasks.GridLines = true;
        lvTasks.Location = new Point(13, 7);
        lvTasks.Name = "lvTasks";
        lvTasks.Size = new Size(595, 212);
        lvTasks.SmallImageList = imageList2;
        lvTasks.TabIndex = 17;
        lvTasks.UseCompatibleStateImageBehavior = false;
        lvTasks.View = View.Details;
        // 
        // columnHeader1
        // 
        columnHeader1.Text = "Task";
        columnHeader1.Width = 284;
        // 
        // columnHeader2
        // 
        columnHeader2.Text = "Status";
        columnHeader2.Width = 262;
        // 
        // imageList2
        // 
        imageList2.ImageStream = (ImageListStreamer)resources.GetObject("imageList2.ImageStream");
        imageList2.TransparentColor = Color.Transparent;
        imageList2.Images.SetKeyName(0, "Smallwait.ico");
        imageList2.Images.SetKeyName(1, "smallsuccess.gif");
        imageList2.Images.SetKeyName(2, "smallfail.gif");
        // 
        // butStart
        // 
        butStart.Anchor = AnchorStyles.Left;
        butStart.BackColor = Color.Green;
        butStart.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        butStart.ForeColor = Color.White;
        butStart.Location = new Point(615, 7);
        butStart.Margin = new Padding(4);
        butStart.Name = "butStart";
        butStart.Size = new Size(105, 70);
        butStart.TabIndex = 19;
        butStart.Text = "Start Processing";
        butStart.UseVisualStyleBackColor = false;
        butStart.Click += ButStartClick;
        // 
        // butCancel
        // 
        butCancel.Anchor = AnchorStyles.Right;
        butCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        butCancel.Location = new Point(615, 85);
        butCancel.Margin = new Padding(4);
        butCancel.Name = "butCancel";
        butCancel.Size = new Size(105, 70);
        butCancel.TabIndex = 18;
        butCancel.Text = "Cancel";
        butCancel.UseVisualStyleBackColor = true;
        butCancel.Click += ButCancelClick;
        // 
        // panel2
        // 
        panel2.BorderStyle = BorderStyle.FixedSingle;
        panel2.Controls.Add(pictureBox1);
        panel2.Controls.Add(lblLastSync);
        panel2.Controls.Add(label1);
        panel2.Controls.Add(cmdClose);
        panel2.Dock = DockStyle.Bottom;
        panel2.Location = new Point(0, 429);
        panel2.Name = "panel2";
        panel2.Size = new Size(735, 92);
        panel2.TabIndex = 13;
        // 
        // pictureBox1
        // 
        pictureBox1.Image = Properties.Resources.smallsuccess_transparent1;
        pictureBox1.Location = new Point(265, 24);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(46, 48);
        pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
        pictureBox1.TabIndex = 12;
        pictureBox1.TabStop = false;
        // 
        // lblLastSync
        // 
        lblLastSync.BorderStyle = BorderStyle.Fixed3D;
        lblLastSync.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblLastSync.Location = new Point(15, 35);
        lblLastSync.Name = "lblLastSync";
        lblLastSync.Size = new Size(244, 27);
        lblLastSync.TabIndex = 21;
        lblLastSync.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new Point(12, 15);
        label1.Name = "label1";
        label1.Size = new Size(128, 16);
        label1.TabIndex = 20;
        label1.Text = "Last Orders Sync:";
        // 
        // cmdClose
        // 
        cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cmdClose.AutoEllipsis = true;
        cmdClose.BackColor = Color.Transparent;
        cmdClose.BackgroundImageLayout = ImageLayout.Center;
        cmdClose.DialogResult = DialogResult.Cancel;
        cmdClose.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 192);
        cmdClose.FlatAppearance.BorderSize = 2;
        cmdClose.FlatAppearance.CheckedBackColor = Color.Yellow;
        cmdClose.Font = new Font("Verdana", 14.25F);
        cmdClose.Image = Properties.Resources.Exit;
        cmdClose.Location = new Point(615, 9);
        cmdClose.Name = "cmdClose";
        cmdClose.Size = new Size(105, 74);
        cmdClose.TabIndex = 11;
        cmdClose.TextImageRelation = TextImageRelation.TextAboveImage;
        cmdClose.UseCompatibleTextRendering = true;
        cmdClose.UseVisualStyleBackColor = false;
        // 
        // timer1
        // 
        timer1.Enabled = true;
        timer1.Interval = 10000;
        timer1.Tick += Timer1Tick;
        // 
        // FrmStartOfDay
        // 
        AutoScaleDimensions = new SizeF(8F, 16F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cmdClose;
        ClientSize = new Size(735, 521);
        ControlBox = false;
        Controls.Add(panel3);
        Controls.Add(panel2);
        Controls.Add(panel1);
        Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Margin = new Padding(4);
        Name = "FrmStartOfDay";
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Start Of Day Process";
        Load += FrmStartOfDayLoad;
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        groupBox1.ResumeLayout(false);
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
        ResumeLayout(false);
    }
}
