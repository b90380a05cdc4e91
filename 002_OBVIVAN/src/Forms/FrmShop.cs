/*
 * Drives the main point-of-sale menu window. FormatForm reads the logged-in user's type and the
 * configuration flags, then shows, hides and enables menus and buttons, lays out the meal-period
 * toggle buttons and preselects the one whose time window contains the current time. Most click
 * handlers open a modal form inside a using block; the sale and order handlers also make that form
 * the only entry in CPOSConfig.AppForms. A timer compares the last activity time with the
 * configured timeout and sends the user down the same lock-and-login path as the logout button. On
 * Shown, and from the recover button, card payments still marked INITIATED are re-queried and then
 * saved or refunded, and a cached flag decides whether card integration is switched off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Classes.HelperClasses;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Description of fmPOScanteen.
    /// </summary>
    public partial class FrmShop : Form
    {
        /// <summary>
        /// This is the meal period name that should be selected according to the time of day
        /// e.g. 12:10 should be period 3 - leave it blank if no time is meal period time frame
        /// </summary>
        private CMealPeriod.enMealPeriod _mealPeriodByTime;
        /// <summary>
        /// Cached answer to whether any card payment record still has INITIATED status. It is null
        /// until the first call to DisableLinklyAndEnableOrDisableReprocessButton fills it. After
        /// that it is re-queried only when that method is called with fetchAgain set to true.
        /// </summary>
        private bool? anyPendingInitiatedTransactions = null;
        /// <summary>
        /// Win32 ExitWindowsEx from user32, called after Application.Exit so that non-superusers
        /// are also signed out of the Windows session.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr ExitWindowsEx(int uFlags, int dwReserved);

        /// <summary>
        /// Flag values for the uFlags argument of ExitWindowsEx. Logoff is 0, and shutdown, reboot
        /// and force are single bits that can be OR-ed together.
        /// </summary>
        private const int EWX_LOGOFF = 0;
        private const int EWX_SHUTDOWN = 0x00000001;
        private const int EWX_REBOOT = 0x00000002;
        private const int EWX_FORCE = 0x00000004;

        /// <summary>
        /// Constructor of the shop form
        /// </summary>
        public FrmShop()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        /// <summary>
        /// Event handler if click on close button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdCloseClick(object sender, EventArgs e)
        {
            // The timer is turned on before the confirmation prompt opens. It is switched off
            // again only when the user confirms with Yes.
            inactivityTimer.Enabled = true;
            // The default button is No, so pressing Enter on the prompt keeps the application
            // open.
            if (CPOSConfig.MessageBox("Are you sure you want to Close OBVIVAN?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
            {
                // The timer is stopped before Close so that a tick cannot start the lock/login
                // flow while the form is shutting down.
                inactivityTimer.Enabled = false;
                this.Close();
            }
        }

        /// <summary>
        /// Event handler if click on preorder button at a relevant meal period
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CmdSalesClick(object sender, EventArgs e)
        {
            //check that order are allowed for this meal period
            //start sale startup frm
            try
            {
                // AllDay stands for "no period chosen" here. If none of the four toggle buttons is
                // checked, the value stays AllDay and the user is asked to pick a period.
                CMealPeriod.enMealPeriod mealPeriod = CMealPeriod.enMealPeriod.AllDay;
                // The four toggle buttons share one group box, so at most one of them is checked.
                // Breakfast maps to MealPeriod1, Recess to MealPeriod2, Lunch to MealPeriod3 and
                // Other to MealPeriod4, whatever text FormatForm has put on them.
                if (this.rbBreakfast.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod1;
                else if (rbRecess.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod2;
                else if (rbLunch.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod3;
                else if (rbOther.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod4;

                if (mealPeriod != CMealPeriod.enMealPeriod.AllDay)
                {
                    // _mealPeriodByTime is set by FormatForm when the current time falls inside an
                    // active period's window. A match opens the sale screen at once. Any other
                    // chosen period needs the operator's confirmation first.
                    if (mealPeriod == _mealPeriodByTime)
                    {
                        //if so then just open the form with no confirmation
                        Application.DoEvents();

                        // Opens a canteen account-sale session for the chosen period. The using
                        // block disposes the form even if ShowDialog throws.
                        using (var frm = new frmSaleStartup(CShop.enShops.Canteen, mealPeriod, CSession.EnSessionType.AccountSale))
                        {
                            //Register new open form before showing and remove any other before that.
                            CPOSConfig.AppForms = new List<Form>();
                            // CPOSConfig.AppForms is replaced with a new list that holds only the
                            // sale startup form. Any forms registered by an earlier sale are
                            // dropped before this one is shown.
                            CPOSConfig.AppForms.Clear();
                            CPOSConfig.AppForms.Add(frm);
                            // ShowDialog blocks until the sale screen closes. The cached
                            // pending-payment flag is refreshed only after it returns.
                            frm.ShowDialog();
                            Application.DoEvents();
                            frm.Dispose();
                        }

                    }
                    else
                    {
                        //else ask the operator to confirm
                        var str = new StringBuilder();
                        // Builds a prompt naming the selected period, for example "IT IS NOT
                        // Lunch. DO YOU WANT TO CONTINUE ANYWAY?" when Lunch is picked outside its
                        // time window.
                        str.Append("IT IS NOT ");
                        str.Append(CMealPeriod.GetMealPeriodName(mealPeriod));
                        str.Append(". DO YOU WANT TO CONTINUE ANYWAY?");

                        // Only an explicit Yes opens the sale screen. Any other answer drops out
                        // of the handler without opening a session.
                        if (CPOSConfig.MessageBox(str.ToString(), DynaWindowButtons.YesNo, DynaWindowIcon.Exclamation, DynaWindowButton.Ok) == DynaWindowButton.Yes)
                        {
                            using (var frm = new frmSaleStartup(CShop.enShops.Canteen, mealPeriod, CSession.EnSessionType.AccountSale))
                            {
                                //Register new open form before showing and remove any other before that.
                                CPOSConfig.AppForms = new List<Form>();
                                CPOSConfig.AppForms.Clear();
                                CPOSConfig.AppForms.Add(frm);
                                frm.ShowDialog();
                                Application.DoEvents();
                                frm.Dispose();
                            }
                        }
                    }
                }
                else
                    CPOSConfig.MessageBox("Please select a Meal Period First", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                // Called without fetchAgain, so it reuses the cached pending-payment flag after
                // the first query. The outage message is not shown again after every sale.
                DisableLinklyAndEnableOrDisableReprocessButton();
            }
            catch (Exception ex)
            {
                // Any exception from opening or running the sale screen is shown to the operator
                // and also written to the error log. The handler does not rethrow it.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                // Forces a full garbage collection after every attempt to open the sale screen,
                // whether it succeeded, was cancelled or failed.
                GC.Collect();
            }
        }

        /// <summary>
        /// Start wastage recording
        /// </summary>
        private void StartWastageRecording()
        {
            try
            {
                // Wastage sessions are always canteen and AllDay, with no meal-period check. This
                // form is not registered in CPOSConfig.AppForms, unlike the sale and order
                // screens.
                using (var frm = new frmSaleStartup(CShop.enShops.Canteen, CMealPeriod.enMealPeriod.AllDay, CSession.EnSessionType.Wastage))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Event handler if click on setup text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SetupToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // Shows the wait cursor while the setup form loads. The finally block restores the
                // default cursor even if FrmSetup throws.
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                using (var frm = new FrmSetup())
                {
                    frm.ShowDialog();
                    // Setup can change the flags that FormatForm reads, such as master unit,
                    // canteen and shop enablement. The menu state is therefore rebuilt after the
                    // dialog closes.
                    this.FormatForm();
                }
                Application.DoEvents();
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Event handler if click on exit text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The timer is stopped first so that a tick cannot fire while the application is
            // exiting.
            inactivityTimer.Enabled = false;
            // Application.Exit asks every message loop to close and then returns, so the logoff
            // check below still runs.
            Application.Exit();
            // Superusers only leave the application. Every other user type is also logged off
            // Windows with EWX_LOGOFF.
            if (CPOSConfig.CurrentUser.UserTypeID != CUserType.enSystemUserType.Superuser)
            {
                ExitWindowsEx(EWX_LOGOFF, 0);
            }
        }

        /// <summary>
        /// Shows the list through its own ShowForm method instead of ShowDialog. The menu item that
        /// opens it is hidden and disabled in the designer.
        /// </summary>
        void ItemGroupsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmItemGroupList())
            {
                frm.ShowForm();
            }
        }

        void SystemUsersToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmUserList())
            {
                frm.ShowDialog();
            }
        }

        void ChangePasswordToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Starts the password change for the logged-in user. The false argument is passed
            // through as the class defines it.
            CPOSConfig.CurrentUser.ChangePassword(false);
        }

        void FrmShopLoad(object sender, EventArgs e)
        {
            // Builds the role- and configuration-dependent state of the window once, when the form
            // loads.
            this.FormatForm();
        }

        /// <summary>
        /// Method making sure the from is displaed with the values according to the used db settings and according to the logged in user rights
        /// </summary>
        private void FormatForm()
        {
            this.Text = "";
            var strVersion = new StringBuilder();

            // Exactly one of these four flags can be true for a known user type. Kiosk users lose
            // almost every control below, because each assignment also checks !isKiosk.
            var isKiosk = CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Kiosk;
            var isAdmin = CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Administrator;
            var isSuper = CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Superuser;
            var isCashier = CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Cashier;

            // Manual sync, from either the shortcut button or the File menu, is offered only on
            // the master unit and never to kiosk users.
            cmdManualSync.Enabled = CPOSConfig.MasterUnit && !isKiosk;
            manualSyncToolStripMenuItem.Enabled = CPOSConfig.MasterUnit && !isKiosk;

            //Menu set up
            this.menusToolStripMenuItem.Visible = CPOSConfig.EnableCanteen;
            // The canteen stock-take entry and the whole meal-period box follow the
            // canteen-enabled setting. Kiosk users cannot use either even when it is on.
            this.canteenToolStripMenuItem.Enabled = CPOSConfig.EnableCanteen && !isKiosk;
            this.gbMealPeriod.Enabled = CPOSConfig.EnableCanteen && !isKiosk;

            //Goods simple
            this.miscGoodsToolStripMenuItem.Visible = CPOSConfig.EnableMiscGoods;
            // The School Shop box, which holds the shop sales and orders buttons, is enabled only
            // when misc goods are turned on in the configuration.
            this.grpMisc.Enabled = CPOSConfig.EnableMiscGoods && !isKiosk;
            //Goods full
            this.schoolShopToolStripMenuItem.Enabled = CPOSConfig.EnableMiscGoods && !isKiosk;

            //Some information about the version number and db version number
            try
            {
                // Reads the product version and the database version for the status bar. A failure
                // reading the DB version is reported and logged but does not stop the form from
                // formatting.
                var version = new Version(Application.ProductVersion);
                strVersion.Append("App Version " + version);
                strVersion.Append(". DB Version = " + CPOSConnection.GetDBVersion());
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);

            }
            finally
            {
                // Runs even when the version lookup throws, so the status label shows whatever
                // part of the text was built before the failure.
                this.toolStripStatusLabel1.Text = strVersion.ToString();
            }

            // Status text in the form "Logged in User: name (type) on server", filled from the
            // current user and the server name.
            this.toolStripStatusLabel2.Text = string.Format("Logged in User: {0} ({1}) on {2}", CPOSConfig.CurrentUser.UserName, CPOSConfig.CurrentUser.UserTypeDesc, CPOSConfig.GetServerName());
            // Reloads the active notice text each time the form is formatted, for example after a
            // new login or after closing settings forms.
            this.txtCurrentNotice.Text = CNotice.LoadActiveNotice();

            // The list is cleared first because FormatForm runs again after logins and settings
            // changes, and the lines would otherwise pile up.
            this.lstWebOrders.Items.Clear();

            //Ordering through web things
            if (CPOSConfig.School.AllowOrders)
            {
                lstWebOrders.Items.Add("Web Orders Allowed");
                // The "dd-MMM-yyy" format prints the year with at least three digits, so a
                // four-digit year still shows in full.
                lstWebOrders.Items.Add("From " + CPOSConfig.School.StartOrdersDt.ToString("dd-MMM-yyy"));
                lstWebOrders.Items.Add("To " + CPOSConfig.School.StopOrdersDt.ToString("dd-MMM-yyy"));
            }
            else
                lstWebOrders.Items.Add("Web Orders NOT Allowed");

            // All toggle buttons are unchecked before the period loop. Only a period whose time
            // window contains the current time is checked again below.
            rbBreakfast.Checked = false;
            rbRecess.Checked = false;
            rbLunch.Checked = false;
            rbOther.Checked = false;

            // Placing canteen orders needs web orders to be allowed for the school. It is never
            // available to kiosk users.
            cmdPreorders.Enabled = CPOSConfig.School.AllowOrders && !isKiosk;

            //Menu set up Area
            this.cmdStartOfDay.Enabled = (isAdmin || isSuper || isCashier) && !isKiosk;
            // Start of day is open to administrators, superusers and cashiers. End of day is
            // limited to administrators and superusers.
            this.cmdEndOfDay.Enabled = (isAdmin || isSuper) && !isKiosk;

            //Database Backup
            this.backupDatabaseToolStripMenuItem.Enabled = (isAdmin || isSuper) && !isKiosk;
            this.schoolToolStripMenuItem.Enabled = (isAdmin || isSuper) && !isKiosk;
            this.menusToolStripMenuItem.Enabled = (isAdmin || isSuper) && !isKiosk;
            this.accountingToolStripMenuItem.Enabled = (isSuper || isAdmin) && !isKiosk;
            // Transaction type groups are editable only by superusers, even though the surrounding
            // Accounting menu is open to administrators as well.
            this.accountTransactionTypeGroupsToolStripMenuItem.Enabled = (isSuper) && !isKiosk;
            this.studentsToolStripMenuItem1.Enabled = (isAdmin || isSuper) && !isKiosk;

            //Admin Menu area
            this.setupToolStripMenuItem.Enabled = (isAdmin || isSuper) && !isKiosk;
            this.systemUsersToolStripMenuItem.Enabled = (isAdmin || isSuper) && !isKiosk;
            // Service Centre is assigned twice in this method. The assignment further down, which
            // requires a superuser on the master unit, is the one that stays in effect.
            this.serviceCentreToolStripMenuItem.Enabled = CPOSConfig.MasterUnit && ((isAdmin || isSuper) && !isKiosk);
            // Every non-kiosk user may change their own password, whatever their type.
            this.changePasswordToolStripMenuItem.Enabled = !isKiosk;
            this.serviceCentreToolStripMenuItem.Enabled = isSuper && CPOSConfig.MasterUnit && !isKiosk;

            //Reports
            this.reportsToolStripMenuItem.Enabled = (isSuper || isAdmin) && !isKiosk;
            this.cmdReports.Enabled = (isSuper || isAdmin) && !isKiosk;

            //Exit Programm Menu
            this.exitToolStripMenuItem.Enabled = (isSuper || isAdmin) && !isKiosk;
            // The menu Exit item and the SHUTDOWN button both need an administrator or superuser.
            // Because the form's CancelButton is cmdClose, pressing Escape is also disabled for
            // other users.
            this.cmdClose.Enabled = (isSuper || isAdmin) && !isKiosk;

            //Buttons and menu point
            this.cmdWastage.Enabled = (isSuper || isAdmin || isCashier) && !isKiosk;

            //Additional goods
            this.miscGoodsToolStripMenuItem.Enabled = (isSuper || isAdmin) && !isKiosk;
            this.changeSchoolIDToolStripMenuItem.Enabled = isSuper && !isKiosk;

            this.nutritionalItemsToolStripMenuItem.Enabled = (isSuper) && !isKiosk;
            this.processLogToolStripMenuItem.Enabled = isSuper && !isKiosk;
            // Kiosk users lose the File, Administration and Help menus, the notice and web-order
            // boxes, and all sales, order, search and tally buttons.
            fileToolStripMenuItem.Enabled = !isKiosk;
            administrationToolStripMenuItem.Enabled = !isKiosk;
            helpToolStripMenuItem.Enabled = !isKiosk;
            groupBox1.Enabled = !isKiosk;
            groupBox2.Enabled = !isKiosk;
            cmdSales.Enabled = !isKiosk;
            cmdMiscSales.Enabled = !isKiosk;
            cmdMiscOrders.Enabled = !isKiosk;
            cmdSearchPendingOrder.Enabled = !isKiosk;
            cmdTally.Enabled = !isKiosk;
            cmdFavTab.Enabled = !isKiosk;
            cmdAdvSearch.Enabled = !isKiosk;
            cmdTallyByYear.Enabled = !isKiosk;
            cmdOrdersForToday.Enabled = !isKiosk;
            cmdTallyForTomorrow.Enabled = !isKiosk;
            // The first call on a new form queries the pending card-payment flag, because the
            // cached value is still null at that point.
            DisableLinklyAndEnableOrDisableReprocessButton();
            //Meal period cmdSales boxes if display different periods
            try
            {
                // Walks every meal period returned by GetMealPeriods(false). Each one controls one
                // toggle button through its ID.
                List<CMealPeriod> mealPeriodList = CMealPeriod.GetMealPeriods(false);
                var now = DateTime.Now;
                // num counts the active periods, whether or not their buttons are visible to kiosk
                // users. The count chooses the vertical layout in the switch further down.
                int num = 0;
                int lTop;

                // Inactive periods hide their button and keep its designer text. Active periods
                // show the button, except for kiosk users, and take the period's name as the
                // button label.
                foreach (CMealPeriod period in mealPeriodList)
                {
                    switch (period.MealPeriodID)
                    {
                        case CMealPeriod.enMealPeriod.MealPeriod1:
                            // The Breakfast button is shown only for an active MealPeriod1 and
                            // never to kiosk users.
                            this.rbBreakfast.Visible = period.IsActive && !isKiosk;
                            if (period.IsActive)
                            {
                                num++;
                                // The check compares only the time of day and includes both ends
                                // of the window. With a start of 12:00 and an end of 13:00, 12:00
                                // and 13:00 both match, while 13:00:01 does not.
                                if ((now.TimeOfDay >= period.MealPeriodStartDT.TimeOfDay) & (now.TimeOfDay <= period.MealPeriodEndDT.TimeOfDay))
                                {
                                    // This is set only when a window matches and is not cleared
                                    // otherwise. If no active period covers the current time, the
                                    // field keeps its earlier value, or the enum's default value
                                    // on first load.
                                    _mealPeriodByTime = CMealPeriod.enMealPeriod.MealPeriod1;
                                    this.rbBreakfast.Checked = true;
                                }
                                // Replaces the designer caption with the configured name, so
                                // "Breakfast" can show whatever the school calls MealPeriod1.
                                this.rbBreakfast.Text = period.MealPeriodName;
                            }
                            break;
                        case CMealPeriod.enMealPeriod.MealPeriod2:
                            this.rbRecess.Visible = period.IsActive && !isKiosk;
                            if (period.IsActive)
                            {
                                num++;
                                if ((now.TimeOfDay >= period.MealPeriodStartDT.TimeOfDay) & (now.TimeOfDay <= period.MealPeriodEndDT.TimeOfDay))
                                {
                                    _mealPeriodByTime = CMealPeriod.enMealPeriod.MealPeriod2;
                                    this.rbRecess.Checked = true;
                                }

                                this.rbRecess.Text = period.MealPeriodName;
                            }
                            break;
                        case CMealPeriod.enMealPeriod.MealPeriod3:
                            this.rbLunch.Visible = period.IsActive && !isKiosk;
                            if (period.IsActive)
                            {
                                num++;
                                if ((now.TimeOfDay >= period.MealPeriodStartDT.TimeOfDay) & (now.TimeOfDay <= period.MealPeriodEndDT.TimeOfDay))
                                {
                                    _mealPeriodByTime = CMealPeriod.enMealPeriod.MealPeriod3;
                                    this.rbLunch.Checked = true;
                                }

                                this.rbLunch.Text = period.MealPeriodName;
                            }
                            break;
                        case CMealPeriod.enMealPeriod.MealPeriod4:
                            this.rbOther.Visible = period.IsActive && !isKiosk;
                            if (period.IsActive)
                            {
                                num++;
                                if ((now.TimeOfDay >= period.MealPeriodStartDT.TimeOfDay) & (now.TimeOfDay <= period.MealPeriodEndDT.TimeOfDay))
                                {
                                    _mealPeriodByTime = CMealPeriod.enMealPeriod.MealPeriod4;
                                    this.rbOther.Checked = true;
                                }

                                this.rbOther.Text = period.MealPeriodName;
                            }
                            break;
                    }

                }

                // All four buttons share the same height, so one height value is used for the
                // whole layout. The designer gives 75 pixels inside a 363-pixel group box, and the
                // worked numbers below use those sizes.
                var lHeight = rbBreakfast.Height;
                // Stacks the visible buttons around the vertical middle of the box with an 8-pixel
                // gap between them. A count of 0 or more than 4 leaves the designer positions
                // unchanged.
                switch (num)
                {
                    // With one active period, its button is centred. With the designer sizes, Top
                    // = 363/2 - 75/2 = 181 - 37 = 144.
                    case 1:
                        if (rbBreakfast.Visible)
                            rbBreakfast.Top = ((gbMealPeriod.Height) / 2) - (lHeight / 2);
                        if (rbRecess.Visible)
                            rbRecess.Top = ((gbMealPeriod.Height) / 2) - (lHeight / 2);
                        if (rbLunch.Visible)
                            rbLunch.Top = ((gbMealPeriod.Height) / 2) - (lHeight / 2);
                        if (rbOther.Visible)
                            rbOther.Top = ((gbMealPeriod.Height) / 2) - (lHeight / 2);
                        break;
                    case 2:
                        // Two buttons start one button height above the middle. 181 - 75 gives 106
                        // for the first, and 106 + 75 + 8 gives 189 for the second.
                        lTop = (gbMealPeriod.Height / 2) - lHeight;
                        if (rbBreakfast.Visible)
                        {
                            rbBreakfast.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbRecess.Visible)
                        {
                            rbRecess.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbLunch.Visible)
                        {
                            rbLunch.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbOther.Visible)
                        {
                            rbOther.Top = lTop;
                        }
                        break;
                    case 3:
                        // Three buttons start one and a half heights plus a gap above the middle.
                        // 181.5 - 112.5 - 8 gives 61, followed by 144 and 227.
                        lTop = (int)(((double)gbMealPeriod.Height / 2) - (lHeight * 1.5) - 8);
                        if (rbBreakfast.Visible)
                        {
                            rbBreakfast.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbRecess.Visible)
                        {
                            rbRecess.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbLunch.Visible)
                        {
                            rbLunch.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbOther.Visible)
                        {
                            rbOther.Top = lTop;
                        }
                        break;
                    case 4:
                        // Four buttons start two heights and a small margin above the middle.
                        // 181.5 - 150 - 4.8 = 26.7, which truncates to 26, followed by 109, 192
                        // and 275.
                        lTop = (int)(((double)gbMealPeriod.Height / 2) - (lHeight * 2.0) - 4.8);
                        if (rbBreakfast.Visible)
                        {
                            rbBreakfast.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbRecess.Visible)
                        {
                            rbRecess.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbLunch.Visible)
                        {
                            rbLunch.Top = lTop;
                            lTop += lHeight + 8;
                        }
                        if (rbOther.Visible)
                        {
                            rbOther.Top = lTop;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        void MenuTabsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new FrmTabs(CShop.enShops.Canteen))
            {
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CmdLockClick(object sender, EventArgs e)
        {
            // This handler backs the logout button and is also reached from the inactivity timer.
            // It looks up an open form registered under the name "frmLogin".
            if (Application.OpenForms.Count > 0)
            {
                // The indexer returns null when no open form has that name, and the cast then
                // yields null as well.
                FrmLogin loginFrm = (FrmLogin)Application.OpenForms["frmLogin"];
                //if login form is not open
                if (loginFrm != null)
                {
                    loginFrm.Activate();
                }
                else
                {
                    // A new login form is created with the current user when none is open. It is
                    // not visible yet, so it is shown modally below.
                    loginFrm = new FrmLogin(CPOSConfig.CurrentUser);
                }
                //if login form is not visible
                if (!loginFrm.Visible)
                {

                    // An already open and visible login form is only activated. The dialog, with
                    // its success or failure handling, runs only when the form is hidden.
                    if (loginFrm.ShowDialog() == DialogResult.OK)
                    {
                        CPOSConfig.CurrentUser = loginFrm.User;

                        CLogger.AddLog("System User " + CPOSConfig.CurrentUser.UserName + " (ID = " + CPOSConfig.CurrentUser.UserID + ") logged in");

                        FormatForm();
                    }
                    else
                    {
                        // The form's User becomes the current user even on a failed or cancelled
                        // login. That user's type then decides whether Windows is logged off.
                        CPOSConfig.CurrentUser = loginFrm.User;

                        CLogger.AddLog("System User " + CPOSConfig.CurrentUser.UserName + " (ID = " + CPOSConfig.CurrentUser.UserID + ") login failed");

                        // Failing or cancelling the login shuts the application down.
                        // Non-superusers are then also logged off Windows.
                        Application.Exit();

                        if (CPOSConfig.CurrentUser.UserTypeID != CUserType.enSystemUserType.Superuser)
                        {
                            ExitWindowsEx(EWX_LOGOFF, 0);
                        }
                    }
                }
            }
        }

        void MenuCategoriesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmMenuCategoryList(CShop.enShops.Canteen, frmMenuCategoryList.formMode.CategoryList))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void MenuItemsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The same list form serves both shops. Here the object initializer sets the window
            // title for the canteen list before the dialog is shown.
            using (var frm = new frmMenuItemList(CShop.enShops.Canteen, frmMenuItemList.formMode.MenuItemList)
            {
                Text = "Menu Item List"
            })
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void ClassesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmClassList())
            {
                Application.DoEvents();
                frm.ShowForm();
            }
            Application.DoEvents();
        }

        void StockItemsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmStockItemList())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CmdPreordersClick(object sender, EventArgs e)
        {
            //check that order are allowed for this meal period
            //start sale startup frm
            try
            {
                CMealPeriod.enMealPeriod mealPeriod = CMealPeriod.enMealPeriod.AllDay;
                if (this.rbBreakfast.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod1;
                else if (rbRecess.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod2;
                else if (rbLunch.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod3;
                else if (rbOther.Checked)
                    mealPeriod = CMealPeriod.enMealPeriod.MealPeriod4;

                // The same sentinel is used here as in CmdSalesClick: AllDay means no toggle
                // button is checked.
                if (mealPeriod != CMealPeriod.enMealPeriod.AllDay)
                {
                    // Scans all meal periods for the one with the selected ID. Only that entry can
                    // open a form or show the refusal message.
                    foreach (CMealPeriod mealPeriodObject in CMealPeriod.GetMealPeriods(false))
                    {
                        if (mealPeriodObject.MealPeriodID == mealPeriod)
                        {

                            // CanOrder on the matching period decides whether the canteen order
                            // session may be opened. There is no time-of-day check for orders.
                            if (mealPeriodObject.CanOrder)
                            {
                                using (var frm = new frmSaleStartup(CShop.enShops.Canteen, mealPeriod, CSession.EnSessionType.Order))
                                {
                                    //Register new open form before showing and remove any other before that.
                                    CPOSConfig.AppForms = new List<Form>();
                                    CPOSConfig.AppForms.Clear();
                                    CPOSConfig.AppForms.Add(frm);
                                    frm.ShowDialog();
                                }
                                // continue skips the refusal message after the order form closes.
                                // Only entries that do not allow orders reach that message.
                                continue;
                            }
                            // Shown when the chosen period does not accept orders. No form is
                            // opened in that case.
                            CPOSConfig.MessageBox("Orders CAN NOT be placed for this Meal Period.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                        }
                    }
                }
                else
                    CPOSConfig.MessageBox("Please select a Meal Period First", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                DisableLinklyAndEnableOrDisableReprocessButton();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        void SchoolInfoToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmSchool())
                {
                    // The detail form edits the shared school object from CPOSConfig. FormatForm
                    // then reads its web-order dates and flags again.
                    frm.School = CPOSConfig.School;
                    Application.DoEvents();
                    frm.ShowDialog();
                    this.FormatForm();
                }

            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }

        }

        void AboutOBVIVANToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The splash form is filled with the school's name and logo and is shown as an About
            // window through ShowHelp.
            using (var frm = new frmSplash()
            {
                SchoolName = CPOSConfig.School.SchooName,
                SchoolLogo = CPOSConfig.School.SchoolLogo
            })
            {
                frm.ShowHelp();
            }
            Application.DoEvents();
        }

        void RestoreConfigurationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Restore returns false on failure, and only then is the copy-failure message shown.
            if (!CConfigRestore.Restore(false))
            {
                CPOSConfig.MessageBox(@"Failed to copy configuration file!", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Yes);
            }
            System.Windows.Forms.Application.DoEvents();
        }

        void MealPeriodsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmMealPeriod())
            {
                Application.DoEvents();
                frm.ShowDialog();
                // Meal-period edits change names, active flags and time windows, so the toggle
                // buttons are rebuilt and laid out again.
                this.FormatForm();
            }
            Application.DoEvents();
        }

        void BackupDatabaseToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmDatabaseUtils())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CmdEndOfDayClick(object sender, EventArgs e)
        {
            // The end-of-day check is tied to MealPeriod3, the third toggle button. If the
            // returned list has no such period, clicking does nothing.
            foreach (CMealPeriod mealPeriod in CMealPeriod.GetMealPeriods(false))
            {
                if (mealPeriod.MealPeriodID == CMealPeriod.enMealPeriod.MealPeriod3)
                {
                    // A warning appears only while MealPeriod3's start time is still later than
                    // now. After that start time the process opens without a prompt.
                    if (mealPeriod.MealPeriodStartDT.TimeOfDay > DateTime.Now.TimeOfDay)
                    {
                        var str = new StringBuilder();

                        str.AppendLine("PLEASE DO NOT RUN UNTIL THE END OF DAY.");
                        str.AppendLine();
                        str.AppendLine("YOU CANNOT UNDO THIS PROCESS.");
                        str.AppendLine();
                        str.AppendLine("DO YOU WISH TO CONTINUE?");
                        // The warning defaults to the second button, No. Anything but Yes returns
                        // without opening the end-of-day form.
                        if (MessageBox.Show(str.ToString(), " WARNING WARNING     End Of Day Process    WARNING WARNING ", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // Reached once MealPeriod3 is found and either no warning was needed or the
                    // user confirmed. The return stops the loop from checking other periods.
                    var frm = new FrmEndOfDay();
                    frm.ShowDialog();
                    return;
                }
            }

        }

        void ReportsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Shows the wait cursor while the report menu opens. It is reset after the dialog
            // closes, but not inside a finally block.
            Cursor = Cursors.WaitCursor;
            using (FrmReportMenu frm = new FrmReportMenu())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        void CmdStartOfDayClick(object sender, EventArgs e)
        {
            using (FrmStartOfDay frm = new FrmStartOfDay())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void InvoicesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (frmInvoiceList frm = new frmInvoiceList())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CmdReportsClick(object sender, EventArgs e)
        {
            // The Reports button reuses the menu handler, so both share one code path and the same
            // cursor handling.
            ReportsToolStripMenuItemClick(sender, e);
        }

        void ServiceCentreToolStripMenuItemClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            using (var frm = new frmServiceCentre())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Cursor = Cursors.Default;
            Application.DoEvents();
        }

        void SchoolHolidaysToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmSchoolCalendar())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void NoticesToolStripMenuItem1Click(object sender, EventArgs e)
        {
            using (var frm = new frmNoticeList())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
                // Notices may have been added or changed in the list, so the active notice text is
                // reloaded before the form is disposed.
                this.txtCurrentNotice.Text = CNotice.LoadActiveNotice();
            }
            Application.DoEvents();
        }

        void NutritionalItemsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmNutritionalItems())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void FrmShopActivated(object sender, EventArgs e)
        {
            // Runs on every activation, for example when a modal child form closes. The Attention
            // Required label is shown while GetLogs(true) returns any entries.
            List<CProcessLog> logs = CProcessLog.GetLogs(true);
            toolStripStatusLabel3.Visible = logs.Count > 0;
        }

        void InactivityTimerTick(object sender, EventArgs e)
        {
            // A timeout of zero or less turns the timer off. FrmShopEnter restarts it only when
            // the timeout is positive.
            if (CPOSConfig.InactivityTimeout > 0)
            {
                // The timeout is in minutes and is checked every 5 seconds. With the last activity
                // at 10:00 and a 15-minute timeout, the first tick at or after 10:15 locks the
                // screen.
                if (CPOSConfig.LastActivityDt.AddMinutes(CPOSConfig.InactivityTimeout) <= DateTime.Now)
                {
                    // The timer is stopped while the login dialog is open. Modal dialogs keep
                    // pumping messages, so ticks would otherwise fire again during the login.
                    inactivityTimer.Enabled = false;
                    // Sets the shared flag marking this lock as timeout-driven before running the
                    // logout path.
                    CPOSConfig.InactivityTimeoutTriggered = true;
                    CmdLockClick(sender, e);
                    // Resets the activity time after the login dialog returns, so the next timeout
                    // is counted from that moment.
                    CPOSConfig.LastActivityDt = DateTime.Now;
                    inactivityTimer.Enabled = true;
                }
            }
            else
                inactivityTimer.Enabled = false;
        }

        void AccountTransactionTypeGroupsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmAcctTransTypeGroupList())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void AccountTransactionTypesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmAcctTranTypeList())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CostsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Costs, Misc Income and Banking open the same transaction list, filtered by the
            // Expense, Revenue and Banking groups in turn.
            using (var frm = new frmAcctTranList(CAcctTranTypeGroup.enAccountTranTypeGroup.Expense))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void MiscIncomeToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmAcctTranList(CAcctTranTypeGroup.enAccountTranTypeGroup.Revenue))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void BankingToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmAcctTranList(CAcctTranTypeGroup.enAccountTranTypeGroup.Banking))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CmdWastageClick(object sender, EventArgs e)
        {
            StartWastageRecording();
        }

        void FrmShopLeave(object sender, EventArgs e)
        {
            // Leaving the form stops the inactivity timer.
            inactivityTimer.Enabled = false;
        }

        void FrmShopEnter(object sender, EventArgs e)
        {
            // Entering the form starts the inactivity timer again, but only when a positive
            // timeout is configured.
            if (CPOSConfig.InactivityTimeout > 0)
            {
                inactivityTimer.Enabled = true;
            }
        }

        void ChangeSchoolIDToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmChangeSchoolID())
            {
                Application.DoEvents();
                frm.ShowForm();
            }
            Application.DoEvents();
        }

        void GoodsTabsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Shop-side editors reuse the canteen forms with CShop.enShops.SchoolShop in place of
            // Canteen.
            using (var frm = new FrmTabs(CShop.enShops.SchoolShop))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void GoodsCategoriesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmMenuCategoryList(CShop.enShops.SchoolShop, frmMenuCategoryList.formMode.CategoryList))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void GoodsItemsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmMenuItemList(CShop.enShops.SchoolShop, frmMenuItemList.formMode.MenuItemList)
            {
                Text = "School Shop Item List"
            })
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void CmdMiscSalesClick(object sender, EventArgs e)
        {
            try
            {
                // School shop sales use the AllDay period and skip the meal-period selection and
                // time checks entirely.
                using (var frm = new frmSaleStartup(CShop.enShops.SchoolShop, CMealPeriod.enMealPeriod.AllDay, CSession.EnSessionType.AccountSale))
                {
                    //Register new open form before showing and remove any other before that.
                    CPOSConfig.AppForms = new List<Form>();
                    CPOSConfig.AppForms.Clear();
                    CPOSConfig.AppForms.Add(frm);
                    frm.ShowDialog();

                }
                DisableLinklyAndEnableOrDisableReprocessButton();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        void VolunteerRosterToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmVolunteerRoster())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void VolunteersToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmVolunteerList())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void ProcessLogToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmProcessLogView())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
            Application.DoEvents();
        }

        void ToolStripStatusLabel3Click(object sender, EventArgs e)
        {
            // The text for the Attention Required status label. It is shown in the same message
            // box helper used across the form.
            var str = new StringBuilder();
            str.AppendLine("The MM System has encountered a problem.");
            str.AppendLine("");
            str.AppendLine("Please phone RalmeLin ASAP to resolve the issue.");
            str.AppendLine("");
            str.AppendLine("Thank You.");
            CPOSConfig.MessageBox(str.ToString(), DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
        }

        void CanteenInfoToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmCanteen())
            {
                try
                {
                    // The canteen form edits the shared school object. FormatForm then reapplies
                    // the settings, all inside the try so that errors are shown and logged.
                    frm.School = CPOSConfig.School;
                    frm.ShowDialog();
                    this.FormatForm();

                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    Application.DoEvents();
                }
            }


        }

        void GetMyIPToolStripMenuItemClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // Builds the IP web-service client with the configured timeout. The proxy settings
            // from CPOSConfig are applied to it below.
            var ws = new ServiceCenter.IPServer
            {
                Url = "https://service-centre.example//ServiceCenter//IpServer.asmx",
                Timeout = CPOSConfig.WebServicesTimeout
            };

            // A proxy is attached only when it is enabled. Credentials are added only when their
            // own flag is also set, using login, password and domain.
            if (CPOSConfig.EnableProxy)
            {
                var webProxy = new WebProxy(CPOSConfig.ProxyAddress);
                if (CPOSConfig.EnableProxyCredentials)
                {
                    webProxy.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin,
                                                                 CPOSConfig.ProxyPassword,
                                                                 CPOSConfig.ProxyDomain);
                }
                ws.Proxy = webProxy;
            }

            try
            {
                // The cursor is reset on both the success and the error path. The address the
                // service returns is shown in a message box.
                var ip = ws.IP();
                Cursor = Cursors.Default;
                CPOSConfig.MessageBox("The POS IP Address is: \n\n" + ip, DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok);
                ws.IP();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                Cursor = Cursors.Default;
                CLogger.AddErrorLog(ex);
            }
        }

        void CmdCheckCardClick(object sender, EventArgs e)
        {
            using (frmCheckCard frm = new frmCheckCard())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }

        }

        void BusinessDetailsToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmBusinessList())
            {
                Application.DoEvents();
                frm.ShowDialog();
            }

        }

        void CmdMiscOrdersClick(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new frmSaleStartup(CShop.enShops.SchoolShop, CMealPeriod.enMealPeriod.AllDay, CSession.EnSessionType.Order))
                {
                    //Register new open form before showing and remove any other before that.
                    CPOSConfig.AppForms = new List<Form>();
                    CPOSConfig.AppForms.Clear();
                    CPOSConfig.AppForms.Add(frm);
                    frm.ShowDialog();
                }
                DisableLinklyAndEnableOrDisableReprocessButton();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                GC.Collect();
            }
        }

        void MenuSubCategoriesToolStripMenuItemClick(object sender, EventArgs e)
        {

            using (var frm = new frmMenuSubCategoryList(CShop.enShops.Canteen))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }


        }

        void GoodsSubcategoriesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (var frm = new frmMenuSubCategoryList(CShop.enShops.SchoolShop))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
        }

        void CmdFavTabClick(object sender, EventArgs e)
        {
            frmSelection.EnSelectionType enSelectionType;
            // Picks the favourite tab for the current shop. A canteen gets FavouriteTab, and any
            // other shop ID gets FavouriteMiscTab.
            if (CPOSConfig.ShopID == CShop.enShops.Canteen)
            {
                enSelectionType = frmSelection.EnSelectionType.FavouriteTab;
            }
            else
            {
                enSelectionType = frmSelection.EnSelectionType.FavouriteMiscTab;
            }

            using (var frm = new frmSelection(enSelectionType))
            {
                Application.DoEvents();
                frm.ShowDialog();
            }
        }

        void CmdTallyClick(object sender, EventArgs e)
        {
            // Prints the order tally by menu item for the current date and time.
            // cmdTallyForTomorrow_Click prints the same report for midnight of the next day.
            CReporting.PrintOrdersByMenuItem(CPOSConfig.ShopID, DateTime.Now);
            Application.DoEvents();
        }

        //https://stackoverflow.com/questions/3106074/c-sharp-how-to-display-form-on-notification-are-icon-click
        void NotifyIcon1MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the tray icon opens the setup form as a top-level modal dialog.
            // Unlike SetupToolStripMenuItemClick, this path does not call FormatForm afterwards.
            var frm = new FrmSetup
            {
                TopLevel = true
            };

            using (frm)
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }

        }

        void ManualSyncToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The File menu and the shortcut button open the same progress form with false. The
            // designer text and FormatForm tie both to manual sync on the master unit.
            using (frmProgress frm = new frmProgress(false))
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void CmdAdvSearchClick(object sender, EventArgs e)
        {
            using (FrmAdvancedSearch frm = new FrmAdvancedSearch())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }

        }

        void CmdManualSyncClick(object sender, EventArgs e)
        {
            using (frmProgress frm = new frmProgress(false))
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void HelpVideosToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (frmMediaDisplay frm = new frmMediaDisplay())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }



        void MatchSchoolStudentNumberToolStripMenuItemClick(object sender, EventArgs e)
        {
            // One student list form serves several jobs, selected by formFunction. This job
            // matches school student numbers and sets its own window title.
            var formObj = new frmStudentList(frmStudentList.formFunction.SchoolStudentNumber)
            {
                Text = "Match School Student Number",
            };

            using (frmStudentList frm = formObj)
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void MatchSchoolFamilyNumberToolStripMenuItemClick(object sender, EventArgs e)
        {
            var formObj = new frmStudentList(frmStudentList.formFunction.SchoolFamilyNumber)
            {
                Text = "Match School Family Number",
            };

            using (frmStudentList frm = formObj)
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void MatchSchoolGlacNumberToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The GL account and sub-account matching forms use AllShops, so they cover canteen
            // and school shop categories and items together.
            frmMenuCategoryList formObj = new frmMenuCategoryList(CShop.enShops.AllShops, frmMenuCategoryList.formMode.SchoolGLAccNumber)
            {
                Text = "Match School GL Account Number",
            };

            using (frmMenuCategoryList frm = formObj)
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void MatchSchoolGLSubAcNumberToolStripMenuItemClick(object sender, EventArgs e)
        {
            var formObj = new frmMenuItemList(CShop.enShops.AllShops, frmMenuItemList.formMode.SchoolGLSubAccNumber)
            {
                Text = "Match School GL SubAccount Number",
            };

            using (frmMenuItemList frm = formObj)
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void CanteenToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (FrmStockTakeList frm = new FrmStockTakeList(CShop.enShops.Canteen))
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void SchoolShopToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (FrmStockTakeList frm = new FrmStockTakeList(CShop.enShops.SchoolShop))
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void MPurchaseOrdersClick(object sender, EventArgs e)
        {
            using (frmPurchaseOrderList frm = new frmPurchaseOrderList())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void EditSuppliersToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (frmSupplierList frm = new frmSupplierList())
            {
                Application.DoEvents();
                frm.ShowForm();
                Application.DoEvents();
            }
        }

        void EditSupplierProductNumbersToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (frmSupplierProductNumbers frm = new frmSupplierProductNumbers())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }


        void UpdatesToolStripMenuItemClick(object sender, EventArgs e)
        {
            using (frmCheckUpdates frm = new frmCheckUpdates())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void StudentsToolStripMenuItem1Click(object sender, EventArgs e)
        {
            using (frmStudentList frm = new frmStudentList(frmStudentList.formFunction.StudentList))
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }

        void CmdOrdersForTodayClick(object sender, EventArgs e)
        {
            // Prints the orders grouped by student account for the current shop. No date is
            // passed.
            CReporting.PrintReportOrdersByStudentAccount(CPOSConfig.ShopID);
            Application.DoEvents();
        }

        private void cmdTallyByYear_Click(object sender, EventArgs e)
        {
            // Uses DateTime.Now.Date, which is midnight today, so the time of day does not enter
            // the year-level tally.
            CReporting.PrintOrdersByYearLevel(CPOSConfig.ShopID, DateTime.Now.Date);
            Application.DoEvents();
        }

        private void cmdTallyForTomorrow_Click(object sender, EventArgs e)
        {
            // Tomorrow is midnight of the next calendar day. A click at 15:30 on a Monday prints
            // the tally for Tuesday 00:00.
            CReporting.PrintOrdersByMenuItem(CPOSConfig.ShopID, DateTime.Now.Date.AddDays(1));
            Application.DoEvents();
        }

        private void FrmShopShown(object sender, EventArgs e)
        {
            // Task.Run with an async lambda returns a task that ends when
            // RecoverEftPOSTransactions finishes. Wait blocks the UI thread until every pending
            // card payment has been checked.
            Task.Run(() =>
            {
                return RecoverEftPOSTransactions();
            }).Wait();
            // Recovery may have resolved the pending payments, so the flag is re-queried with
            // fetchAgain. The outage message then appears only if INITIATED records remain.
            DisableLinklyAndEnableOrDisableReprocessButton(true);
        }

        private void cmdRecoverLastTransaction_Click(object sender, EventArgs e)
        {
            // The same recovery runs on demand. The button is enabled only for superusers and
            // administrators while pending payments exist.
            Task.Run(() =>
            {
                return RecoverEftPOSTransactions();
            }).Wait();
            DisableLinklyAndEnableOrDisableReprocessButton(true);
        }

        private void DisableLinklyAndEnableOrDisableReprocessButton(bool fetchAgain = false)
        {
            // Queries the database only when nothing is cached yet or a fresh read is requested.
            // Later calls without fetchAgain reuse the stored result.
            if (!anyPendingInitiatedTransactions.HasValue || fetchAgain)
            {
                anyPendingInitiatedTransactions = CEFTPOSTransaction.HasTransactionsWithStatus(CEFTPOSTransaction.TransactionStatusType.INITIATED);
            }

            // A pending INITIATED payment turns card integration off and saves that setting. The
            // method never turns the setting back on.
            if (anyPendingInitiatedTransactions.Value)
            {
                CPOSConfig.UseLinklyIntegration = false;
                CPOSConfig.PersistSettings();
                // The message appears only on refresh calls, from Shown and the recover button.
                // Sale and order handlers update the state silently.
                if (fetchAgain)
                    CPOSConfig.MessageBox("Linkly EFTPOS integration is currently unavailable to an unexpected outage! \nPlease contact RalmeLin Support - 1300 555 000 immediately for assistance!",
                    DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok);
            }
            // The recover button needs a superuser or administrator and at least one pending
            // payment, based on the cached flag.
            cmdRecoverLastTransaction.Enabled = (CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Superuser || CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Administrator) && anyPendingInitiatedTransactions.Value;
        }

        private async Task RecoverEftPOSTransactions()
        {
            // Any failure is logged, and the loop stops there. Payments not yet reached keep their
            // INITIATED status until the next recovery.
            try
            {
                //update latest status from linkly and sync the server
                List<CEFTPOSTransaction> transactions = CEFTPOSTransaction.FetchEftPOSTransactions(CEFTPOSTransaction.TransactionStatusType.INITIATED);
                // Every payment record still marked INITIATED is processed in turn. A new auth
                // token is requested for each record.
                foreach (var transaction in transactions)
                {
                    var accessToken = await CLinklyService.GetLinklyAuthTokenAsync();
                    // Asks the payment service for the final status of the terminal session stored
                    // with the record. The false argument is passed through as the service defines
                    // it.
                    var status = await CLinklyService.RecoverTransactionAsync(transaction.SessionId, accessToken, false);
                    // Only a successful payment is turned into a real transaction. Any other final
                    // status is just written back to the payment record.
                    if (status == CEFTPOSTransaction.TransactionStatusType.SUCCESFULL)
                    {
                        // Rebuilds the sale from the stored payment record. The reference
                        // transaction ID is passed only for refunds, so plain card sales get 0.
                        CTransaction theTransaction = new CTransaction(transaction.TransactionTypeId,
                                        transaction.StudentID,
                                        transaction.AccountID,
                                        transaction.MealPeriodID,
                                        transaction.OrderID,
                                        transaction.TenderedAmt,
                                        transaction.ChangeAmt,
                                        transaction.ServeDT,
                                        transaction.ShopID,
                                        transaction.CashOrderStatus,
                                        transaction.PaymentType,
                                        transaction.TransactionRef,
                                        transaction.PaymentType == Classes.CPaymentType.PaymentType.EftposRfd ? transaction.RefTransactionID : 0);
                        // Detail lines stored with the payment are used in two ways: sale lines
                        // for a card sale, and reversed quantities for a refund.
                        var eftPOSTransactions = CEFTPOSTransactionDet.FetchTransactionDets(transaction.EFTPOSTransactionID);
                        // A card sale copies each stored line into the new transaction, then saves
                        // it and updates the payment record's status in one helper call.
                        if (transaction.PaymentType == Classes.CPaymentType.PaymentType.Eftpos)
                        {
                            foreach (CEFTPOSTransactionDet transactionDet in eftPOSTransactions)
                            {
                                theTransaction.AddTransactionDetail(transactionDet.OrderDetID, transactionDet.ItemID,
                                    transactionDet.Qty, transactionDet.ItemAmt,
                                    transactionDet.ACFeeAmt, transactionDet.ItemCost, transactionDet.IsPartOfMeal);

                            }
                            TransactionHelper.SaveTransactionAndUpdateStatus(theTransaction, transaction.EFTPOSTransactionID, status);
                        }

                        // A refund is processed against the original transaction that the record's
                        // RefTransactionID points to.
                        if (transaction.PaymentType == Classes.CPaymentType.PaymentType.EftposRfd)
                        {
                            CTransaction refTransaction;
                            bool isReprint;
                            bool isCreditCardCharge;
                            string postCode;
                            // Loads the original transaction plus its reprint, card-charge and
                            // postcode details, which the reversal call below needs.
                            ReverseTransactionHelper.GetTransactionInformation(transaction.RefTransactionID, out refTransaction, out isReprint, out isCreditCardCharge, out postCode);
                            // Only original lines that have a matching refund detail, by
                            // RefTransactionDetID, are reversed. Lines without a match are left
                            // alone.
                            Dictionary<int, CTransactionDet> transactionDets = CTransactionDet.LoadTransDetailFor(transaction.RefTransactionID);
                            List<CTransactionDet> trTransactionDets = new List<CTransactionDet>();
                            foreach (KeyValuePair<int, CTransactionDet> transactionDet in transactionDets)
                            {
                                var trEFTPOSTransactionDets = eftPOSTransactions.Where(x => x.RefTransactionDetID == transactionDet.Value.TransactionDetID);
                                if (trEFTPOSTransactionDets.Any())
                                {
                                    // The first matching refund detail supplies the quantity to
                                    // reverse. For example, if 2 of 3 items were refunded,
                                    // QtyToReverse is 2.
                                    transactionDet.Value.QtyToReverse = trEFTPOSTransactionDets.First().QtyReversed;
                                    trTransactionDets.Add(transactionDet.Value);
                                }

                            }
                            // Posts the reversal with the tendered amount, the payment record ID
                            // and the recovered status. The last argument is false.
                            ReverseTransactionHelper.ProcessReverseTransaction(theTransaction, trTransactionDets, postCode, refTransaction, isReprint, isCreditCardCharge,
                                transaction.TenderedAmt,
                                transaction.EFTPOSTransactionID, status, false);

                        }
                    }
                    else if (status != CEFTPOSTransaction.TransactionStatusType.INITIATED)
                    {
                        // A non-successful final status, such as failed or cancelled, is stored
                        // without creating a transaction. Records still INITIATED are left
                        // unchanged for a later run.
                        CEFTPOSTransaction.UpdateTransactionStatus(transaction.EFTPOSTransactionID, status);
                    }
                    // Updates the in-memory record as well. The pending flag is still re-read from
                    // the database by the caller.
                    transaction.TransactionStatus = status;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and no message is shown to the operator.
                CLogger.AddErrorLog(ex);
            }

        }

        private void cmdSearchPendingOrder_Click(object sender, EventArgs e)
        {
            // Opens the search for pending orders, which is labelled "Search Item for Today" in
            // the shortcuts box.
            using (var frm = new frmSearchPendingOrders())
            {
                Application.DoEvents();
                frm.ShowDialog();
                Application.DoEvents();
            }
        }
    }
}
