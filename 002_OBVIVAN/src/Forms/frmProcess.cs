/*
 * Runs one point-of-sale session (account sale, cash sale, account order, cash order or wastage)
 * for a shop and meal period passed in by the caller, and is shown modally through ShowForm. On
 * load it lays out a 14-by-5 button grid per tab from CTabLocation records, then takes items from
 * grid taps (DgvItemsCellMouseUp) or scanner input (ucScanForItem_OnScanInput →
 * AddItemToCurrentOrder). Both routes go through the AddAnother*MenuItem checks into
 * AddPurchasedItem, which updates _currentSession.ColPurchasedItems and calls
 * RefreshPurchaseDisplay and UpdateTotals to redraw lvOrder and the totals. ENTER calls
 * CompletePurchases, which takes payment (cash pad, EFTPOS or plain cash), saves through the
 * session and may print a receipt. Two one-shot flags, _inventoryInfo and _cashRefund, let the
 * next selected item open inventory details or be refunded instead of being sold.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Properties;

namespace OBVIVAN.Forms
{
    [SuppressMessage("ReSharper", "LocalizableElement")]
    public partial class frmProcess : Form
    {
        #region Form level Declarations

        /// <summary>
        /// Set whenever the user adds, removes or multiplies an item; CmdCancelClick asks for
        /// confirmation only while it is true, and ClearForm resets it for the next customer.
        /// </summary>
        private bool _modified;
        /// <summary>
        /// Makes the account-order alert in AddAnotherOrderMenuItem appear at most once between
        /// ClearForm calls; the flag is set before the question is asked, so the alert is not
        /// repeated whatever the answer was.
        /// </summary>
        private bool _maxAccountLimitAlertShown;
        /// <summary>
        /// One-shot mode armed by CmdShowInventoryInfoClick: the next tapped or scanned item opens
        /// its inventory details instead of being added, and the flag is cleared in a finally block
        /// even if that dialog throws.
        /// </summary>
        private bool _inventoryInfo;
        /// <summary>
        /// One-shot mode armed by cmdCashRefund_Click: the next tapped or scanned item is offered
        /// for refund as a quantity of -1, and the flag is cleared in a finally block whether the
        /// refund happens or not.
        /// </summary>
        private bool _cashRefund;

        /// <summary>
        /// Each item grid has 14 columns and 5 rows of buttons; the location arrays are indexed
        /// [column, row], so a loaded CTabLocation with Col 14 or more, or Row 5 or more, would
        /// fail when stored.
        /// </summary>
        private const int MaxColumns = 14;
        private const int MaxRows = 5;
        /// <summary>
        /// One array per grid: favourites for dgvFavItems and tabs 2 to 5 for dgv2 to dgv5, matched
        /// by control Name in DrawGrid and DgvItemsCellMouseUp; a null slot is drawn as an empty,
        /// disabled button.
        /// </summary>
        private CTabLocation[,] _arrFavTabLocationItems = new CTabLocation[MaxColumns, MaxRows];
        private CTabLocation[,] _arrTab2LocationItems = new CTabLocation[MaxColumns, MaxRows];
        private CTabLocation[,] _arrTab3LocationItems = new CTabLocation[MaxColumns, MaxRows];
        private CTabLocation[,] _arrTab4LocationItems = new CTabLocation[MaxColumns, MaxRows];
        private CTabLocation[,] _arrTab5LocationItems = new CTabLocation[MaxColumns, MaxRows];

        /// <summary>
        /// Decides shop-specific rules across the form: canteen account fees come from the school
        /// settings while other shops use the category percentage, period spending limits and the
        /// allergy splash apply only to the canteen, and automatic receipts print only for
        /// SchoolShop.
        /// </summary>
        private CShop.enShops _shopID;

        private CMealPeriod _currentMealPeriod;
        private CSession _currentSession;
        private CTransaction _transaction;
        private CTabList _menuTabList;
        /// <summary>
        /// Order total captured at load, used only to log how much the order changed when
        /// CompleteOrder saves it.
        /// </summary>
        private decimal _initialOrderAmt;
        /// <summary>
        /// Toggled by the price button; when true every grid button shows its price, even
        /// zero-priced items and tabs whose ShowPrice is off.
        /// </summary>
        private bool _forceShowPrice;
        /// <summary>
        /// True until the favourites combo has raised its first SelectedIndexChanged, which then
        /// loads the configured default favourites tab instead of the combo's selection.
        /// </summary>
        private bool _firstLoad = true;
        /// <summary>
        /// The meal period's menu items, read by DrawGrid to grey out items that are inactive,
        /// hidden, deleted or banned for the student.
        /// </summary>
        private BindingList<CMenuItem> _colMenuItems;
        /// <summary>
        /// Turns the colour names stored on each tab location into Color values for the button
        /// cells.
        /// </summary>
        private ColorConverter _c;

        #endregion Form level Declarations

        #region Constructors and Overrides

        /// <summary>
        /// Shared setup chained from both internal constructors, so the designer controls exist
        /// before they fill the session fields; the date in the status strip is taken once here and
        /// is not updated while the form stays open.
        /// </summary>
        private frmProcess()
        {
            InitializeComponent();
            // The converter is created once and reused for every cell that DrawGrid paints.
            _c = new ColorConverter();

            //Display current date
            toolStripStatusLabel1.Text = $"{DateTime.Now:F}";
            lblServerName.Text = CPOSConfig.GetServerName();
            lblCurrentUser.Text = CPOSConfig.CurrentUser.UserName;
            // The No Sale button works only when the configuration allows it; ShowForm may still
            // hide it for order sessions.
            cmdNoSale.Enabled = CPOSConfig.EnableNoSaleButton;
        }

        /// <summary>
        /// Used for a new session; the CTabList built for the shop supplies the five tab captions
        /// that FrmProcessLoad reads.
        /// </summary>
        internal frmProcess(CShop.enShops inShopId, CMealPeriod newMealPeriod, CSession newSession)
            : this()
        {
            _shopID = inShopId;
            _menuTabList = new CTabList(_shopID);
            _currentMealPeriod = newMealPeriod;
            _currentSession = newSession;
        }

        /// <summary>
        /// Same as the other constructor but also keeps the transaction passed in, which FormClosed
        /// later releases.
        /// </summary>
        internal frmProcess(CShop.enShops inShopId, CMealPeriod newMealPeriod, CSession newSession,
            CTransaction newTransaction)
            : this()
        {
            _shopID = inShopId;
            _menuTabList = new CTabList(_shopID);
            _currentMealPeriod = newMealPeriod;
            _currentSession = newSession;
            // Kept only as a field; the rest of the class uses the session and CLastTransaction
            // for payment values.
            _transaction = newTransaction;
        }

        /// <summary>
        /// Sets button captions, colours and visibility for the session type and then shows the
        /// form modally, so the call blocks until the form closes; an exception raised while
        /// preparing or showing it is reported and logged instead of passed up.
        /// </summary>
        public void ShowForm()
        {
            try
            {
                // The warning icon starts hidden; frmProcess_Shown shows it again only for canteen
                // students with allergies.
                picExclamation.Visible = false;
                CLogger.AddLog($"frmProcess: switch (_currentSession.SessionType);  _currentSession.SessionType = {_currentSession.SessionType.ToString()}");
                // Order sessions relabel ENTER as "Save Order"; Remove Order is visible only for
                // account orders; the new-session button appears only when a second cash session
                // is allowed and none is already running in the background.
                switch (_currentSession.SessionType)
                {
                    case CSession.EnSessionType.AccountOrder:
                        lvOrder.BackColor = Color.BlanchedAlmond;
                        cmdOK.Text = "Save Order";
                        cmdOK.BackColor = Color.Green;
                        cmdOK.ForeColor = SystemColors.ButtonHighlight;
                        cmdCancelOrder.Visible = true;
                        cmdNewSession.Visible = false;
                        cmdNoSale.Visible = false;
                        // Snack details apply only to a canteen student account.
                        if (cmdSnackInfo != null)
                            cmdSnackInfo.Enabled = _shopID == CShop.enShops.Canteen;
                        break;
                        
                    case CSession.EnSessionType.CashOrder:
                        lvOrder.BackColor = Color.BlanchedAlmond;
                        cmdOK.Text = "Save Order";
                        cmdOK.BackColor = Color.Green;
                        cmdOK.ForeColor = SystemColors.ButtonHighlight;
                        cmdCancelOrder.Visible = false;
                        cmdSnackInfo.Enabled = false;
                        cmdNoSale.Visible = false;

                        // Here the new-session button becomes a meal-period toggle; the same two
                        // settings control it in the sale cases below with different captions.
                        if (CPOSConfig.EnableSecondCashSession)
                        {
                            if (CPOSConfig.BackgroundSessionRunning)
                            {
                                cmdNewSession.Visible = false;
                            }
                            else
                            {
                                cmdNewSession.Text = "Meal Period Toggle";
                                cmdNewSession.Visible = true;
                            }
                        }
                        else
                        {
                            cmdNewSession.Visible = false;
                        }
                        break;

                    // Account sales keep No Sale so the drawer can still be opened, for example
                    // after a top-up.
                    case CSession.EnSessionType.AccountSale:
                        cmdNoSale.Visible = true;
                        cmdCancelOrder.Visible = false;
                        cmdOK.BackColor = Color.Green;
                        cmdOK.ForeColor = SystemColors.ButtonHighlight;
                        cmdSnackInfo.Enabled = _shopID == CShop.enShops.Canteen;

                        if (CPOSConfig.EnableSecondCashSession)
                        {
                            if (CPOSConfig.BackgroundSessionRunning)
                            {
                                cmdNewSession.Visible = false;
                            }
                            else
                            {
                                cmdNewSession.Text = "Start Cash Sale";
                                cmdNewSession.Visible = true;
                            }
                        }
                        else
                        {
                            cmdNewSession.Visible = false;
                        }
                        break;

                    // A second cash sale can be started only when no background session already
                    // exists.
                    case CSession.EnSessionType.CashSale:
                        cmdCancelOrder.Visible = false;
                        cmdNoSale.Visible = true;
                        cmdOK.BackColor = Color.Green;
                        cmdOK.ForeColor = SystemColors.ButtonHighlight;
                        cmdSnackInfo.Enabled = false;

                        if (CPOSConfig.EnableSecondCashSession)
                        {
                            if (CPOSConfig.BackgroundSessionRunning)
                            {
                                cmdNewSession.Visible = false;
                            }
                            else
                            {
                                cmdNewSession.Text = "Start 2nd Cash Sale";
                                cmdNewSession.Visible = true;
                            }
                        }
                        else
                        {
                            cmdNewSession.Visible = false;
                        }
                        break;

                    // Wastage has no second session and no snack information.
                    case CSession.EnSessionType.Wastage:
                        cmdCancelOrder.Visible = false;
                        cmdNoSale.Visible = true;
                        cmdOK.BackColor = Color.Green;// Use the traffic lingt system to indicate "GO"
                        cmdOK.ForeColor = SystemColors.ButtonHighlight;
                        cmdNewSession.Visible = false;
                        cmdSnackInfo.Enabled = false;
                        break;
                }

                // Runs FrmProcessLoad, then frmProcess_Shown, and returns only when the form
                // closes.
                ShowDialog();
            }
            catch (Exception exception)
            {
                // The error is shown to the operator as well as logged, since the form may not
                // have opened.
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        #endregion Constructors and Overrides

        #region My Functions

        /// <summary>
        /// Resets the screen and the pending purchases for the next customer; saved order items
        /// (ColOrderItems) are left alone. It runs at load, when no student is present, after a
        /// successful cash or wastage sale and after a successful EFTPOS payment.
        /// </summary>
        private void ClearForm()
        {
            _modified = false;
            _maxAccountLimitAlertShown = false;
            picExclamation.Visible = false;
            // Places the tab control a few pixels past both edges of the form.
            tabCanteenTabs.Left = -6;
            tabCanteenTabs.Width = (Width + 10);

            txtMaxDailyAmt.Text = "";
            txtAccountBalance.Text = "";
            // Undoes the red background that ProcessScanCode uses for a zero or negative balance.
            txtAccountBalance.BackColor = Color.FromName("Control");
            picPhoto.Image = null;

            lblAllergies.Text = "";
            lvOrder.Items.Clear();
            cmdTopUpAccount.Enabled = false;
            txtTotalPrice.Text = "$0.00";
            txtSnackMoneyRemaining.Text = "$0.00";
            txtAcctFee.Text = "$0.00";
            // Anything added but not completed is thrown away here, so this must not run between
            // adding items and CompletePurchases.
            _currentSession.ColPurchasedItems.Clear();
            // Clears the EFTPOS references that ProcessLinklyTransactionAsync stores on the
            // session.
            _currentSession.TransactionRef = null; // Clear transaction ID on form clear
            _currentSession.SessionId = null; // Clear session ID on form clear

            // Puts the new-session button where Remove Order sits; ShowForm hides Remove Order in
            // every session type except account orders, so the two do not normally show together.
            cmdNewSession.Left = cmdCancelOrder.Left;
            cmdNewSession.Top = cmdCancelOrder.Top;
            cmdNewSession.Width = cmdCancelOrder.Width;

            // Builds the status-bar summary of the last sale: due and tendered come from the
            // CLastTransaction values set in CompletePurchases, the change from the session. For
            // due 7.00, tendered 10.00 and change 3.00 the text is "Due: 7.00 Tendered: 10.00
            // Change: 3.00", with the culture's currency format.
            var builder = new System.Text.StringBuilder();

            builder = builder.Append("Due: ");
            builder = builder.Append(CLastTransaction.dueAmt.ToString("C"));
            builder = builder.Append(" Tendered: ");
            builder = builder.Append(CLastTransaction.tenderedAmt.ToString("C"));
            builder = builder.Append(" Change: ");
            builder = builder.Append(_currentSession.ChangeAmt.ToString("C"));
            lblLastTran.Text = builder.ToString();
        }

        private void CheckCurrentMealPeriod()
        {
            var currMealPeriodId = _currentSession.MealPeriodId;
            var colMealPeriods = CMealPeriod.GetMealPeriods(false);
            var now = DateTime.Now;

            foreach (var mealPeriod in colMealPeriods)
                if ((now.TimeOfDay >= mealPeriod.MealPeriodStartDT.TimeOfDay) &
                    (now.TimeOfDay <= mealPeriod.MealPeriodEndDT.TimeOfDay))
                {
                    currMealPeriodId = mealPeriod.MealPeriodID;
                    break;
                }
        }

        /// <summary>
        /// The order of steps matters: ClearForm and the lvOrder columns come first,
        /// ProcessScanCode draws the header, the menu item list must be set before the favourites
        /// combo is bound, and the tab arrays must be filled before LoadMenuItemsToGrid draws them.
        /// </summary>
        private void FrmProcessLoad(object sender, EventArgs e)
        {
            // Receipt history is enabled only for Superuser and Administrator users.
            butReceiptHistory.Enabled = CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Superuser |
                                        CPOSConfig.CurrentUser.UserTypeID ==
                                        CUserType.enSystemUserType.Administrator;
            ClearForm();

            lvOrder.View = View.Details;
            lvOrder.LabelEdit = false;
            lvOrder.AllowColumnReorder = false;
            lvOrder.FullRowSelect = true;
            lvOrder.MultiSelect = false;
            lvOrder.GridLines = true;
            // Column 0 has zero width and hides ListViewItem.Text; description, quantity and
            // subtotal are SubItems 1 to 3, the indices that ModifyAnItemInDisplayList writes to.
            lvOrder.Columns.Clear(); //clear existing columns
            lvOrder.Columns.Add("", 0, HorizontalAlignment.Left);
            lvOrder.Columns.Add("Item Description", 300, HorizontalAlignment.Left);
            lvOrder.Columns.Add("Qty", 60, HorizontalAlignment.Center);
            lvOrder.Columns.Add("Sub Total", 120, HorizontalAlignment.Right);

            _initialOrderAmt = _currentSession.TotalOrderAmt;
            // Needs at least five entries in colTabs; with fewer, these indexers fail and the load
            // stops here.
            tab0.Text = _menuTabList.colTabs[0].TabLabel;
            tab1.Text = _menuTabList.colTabs[1].TabLabel;
            tab2.Text = _menuTabList.colTabs[2].TabLabel;
            tab3.Text = _menuTabList.colTabs[3].TabLabel;
            tab4.Text = _menuTabList.colTabs[4].TabLabel;

            // Nine columns, in the order in which RefreshTransactionHistory adds subitems to each
            // row.
            lvRecentTransactions.View = View.Details;
            lvRecentTransactions.Columns.Clear(); //clear existing columns
            lvRecentTransactions.Columns.Add("Time", 50, HorizontalAlignment.Left);
            lvRecentTransactions.Columns.Add("Meal Period", 90, HorizontalAlignment.Left);
            lvRecentTransactions.Columns.Add("Who", 120, HorizontalAlignment.Left);
            lvRecentTransactions.Columns.Add("Item Purchased", 150, HorizontalAlignment.Left);
            lvRecentTransactions.Columns.Add("Qty", 42, HorizontalAlignment.Center);
            lvRecentTransactions.Columns.Add("$/Item", 70, HorizontalAlignment.Right);
            lvRecentTransactions.Columns.Add("Total $", 70, HorizontalAlignment.Right);
            lvRecentTransactions.Columns.Add("Tender", 60, HorizontalAlignment.Right);
            lvRecentTransactions.Columns.Add("Change", 60, HorizontalAlignment.Right);

            lblAllergies.BorderStyle = BorderStyle.None;


            // Draws the session banner and student details; it runs after the column setup
            // because, when a student is present, it refills lvOrder.
            ProcessScanCode();


            // The scanner starts only if one is configured and not yet running;
            // frmProcess_Activated restarts it after a Deactivate.
            if (CPOSConfig.ProductScanner != null && !ucScanForItem.Scanning)
            {
                CLogger.AddLog("frmProcess: FrmProcessLoad: Calling StartScanning");
                ucScanForItem.StartScanning(CPOSConfig.ProductScanner);
                CLogger.AddLog("frmProcess: FrmProcessLoad: Scanner started");
            }

            // Must be set before the favourites DataSource is bound, because the handler that
            // binding raises calls DrawGrid, which reads this list.
            _colMenuItems = _currentMealPeriod.ColMenuItems;

            // The canteen layout shows the hidden-panel button and the tabs; both branches move
            // the hidden panel and its button to the same positions.
            if (_shopID == CShop.enShops.Canteen)
            {
                var favouriteMenuTabId = CPOSConfig.FavouriteMenuTabID;
                pnlHidden.Top = 287;
                cmdHiddenPanel.Top = 660;
                cmdHiddenPanel.Visible = true;
                tabCanteenTabs.Visible = true;
                lvSecondarySelect.Visible = false;
            }
            else
            {
                var favouriteMiscTabId = CPOSConfig.FavouriteMiscTabID;
                cmdHiddenPanel.Top = 660;
                pnlHidden.Top = 287;
                lvSecondarySelect.Visible = false;
            }

            // Binding the favourites list can raise cboFavouriteTabs_SelectedIndexChanged, which loads
            // the favourites grid.
            cboFavouriteTabs.DataSource = CFavTab.getFavTabs(_shopID);

            // Tab IDs 2 to 5 fill the other four grids once at load; if two locations share a
            // column and row, the later one replaces the earlier.
            foreach (var xx in CTabLocation.LoadTabLocationsByTabID(_shopID, 2, false, _currentSession.SessionType))
                _arrTab2LocationItems[xx.Col, xx.Row] = xx;

            foreach (var xx in CTabLocation.LoadTabLocationsByTabID(_shopID, 3, false, _currentSession.SessionType))
                _arrTab3LocationItems[xx.Col, xx.Row] = xx;

            foreach (var xx in CTabLocation.LoadTabLocationsByTabID(_shopID, 4, false, _currentSession.SessionType))
                _arrTab4LocationItems[xx.Col, xx.Row] = xx;

            foreach (var xx in CTabLocation.LoadTabLocationsByTabID(_shopID, 5, false, _currentSession.SessionType))
                _arrTab5LocationItems[xx.Col, xx.Row] = xx;

            // Draws all five grids; favourites were already drawn by the combo handler and are
            // drawn again here from the same array.
            LoadMenuItemsToGrid();
        }

        /// <summary>
        /// Draws the banner for the session type, then the student's name, photo, balance, daily
        /// limit and current order when StudentId is positive; without a student it clears the
        /// form. It is also called after a top-up to show the new balance.
        /// </summary>
        private void ProcessScanCode()
        {
            #region Set Display

            // Green marks account sessions, royal blue cash and purple wastage; pnlSnackMoney is
            // reused, showing snack money left for account sales and the round-off amount for cash
            // sales and orders.
            switch (_currentSession.SessionType)
            {
                case CSession.EnSessionType.AccountSale:
                    pnlSnackMoney.Visible = true;
                    lblSnackRemaining.Text = "Snack $ remaining:";
                    pnlStudentPhoto.Visible = true;
                    lblSalesMode.Text = "ACCOUNT SALE";
                    // Only canteen sessions show the meal period name.
                    lblMealPeriod.Text =
                        _currentSession.ShopId == CShop.enShops.Canteen ? _currentMealPeriod.MealPeriodName : "";
                    picPhoto.BackColor = Color.Green;
                    lblSalesMode.BackColor = Color.Green;
                    lblMealPeriod.BackColor = Color.Green;
                    picPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;

                case CSession.EnSessionType.CashSale:
                    pnlSnackMoney.Visible = true;
                    lblSnackRemaining.Text = "Round off:";
                    pnlStudentPhoto.Visible = true;
                    lblName.Text = "";
                    lblSalesMode.Text = "CASH SALE";
                    lblMealPeriod.Text =
                        _currentSession.ShopId == CShop.enShops.Canteen ? _currentMealPeriod.MealPeriodName : "";
                    picPhoto.BackColor = Color.RoyalBlue;
                    lblSalesMode.BackColor = Color.RoyalBlue;
                    lblMealPeriod.BackColor = Color.RoyalBlue;
                    // Repaints at once so the banner changes before any slower work that follows.
                    Application.DoEvents();
                    break;

                case CSession.EnSessionType.AccountOrder:
                    pnlSnackMoney.Visible = false;
                    lblSnackRemaining.Text = "Snack $ remaining:";
                    lblSalesMode.Text = "ACCOUNT ORDER";
                    lblMealPeriod.Text =
                        _currentSession.ShopId == CShop.enShops.Canteen ? _currentMealPeriod.MealPeriodName : "";
                    picPhoto.BackColor = Color.Green;
                    lblSalesMode.BackColor = Color.Green;
                    lblMealPeriod.BackColor = Color.Green;
                    lblName.Text = "";
                    pnlStudentPhoto.Visible = true;
                    picPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;

                case CSession.EnSessionType.CashOrder:
                    pnlSnackMoney.Visible = true;
                    lblSnackRemaining.Text = "Round off:";
                    pnlStudentPhoto.Visible = true;
                    lblName.Text = "";
                    lblSalesMode.Text = "CASH ORDER";
                    lblMealPeriod.Text =
                        _currentSession.ShopId == CShop.enShops.Canteen ? _currentMealPeriod.MealPeriodName : "";
                    picPhoto.BackColor = Color.RoyalBlue;
                    lblSalesMode.BackColor = Color.RoyalBlue;
                    lblMealPeriod.BackColor = Color.RoyalBlue;
                    Application.DoEvents();
                    break;

                case CSession.EnSessionType.Wastage:
                    pnlSnackMoney.Visible = false;
                    pnlStudentPhoto.Visible = true;
                    lblName.Text = "";
                    lblSalesMode.Text = "WASTAGE RECORDING";
                    lblMealPeriod.Text = "";
                    picPhoto.BackColor = Color.Purple;
                    lblSalesMode.BackColor = Color.Purple;
                    lblMealPeriod.BackColor = Color.Purple;
                    Application.DoEvents();
                    break;
            }

            #endregion Set Display

            // A positive StudentId means a student account session; cash and wastage sessions
            // normally take the else branch.
            if (_currentSession.StudentId > 0)
            {
                #region Student Selected

                _currentSession.StudentId = _currentSession.Student.StudentID;
                // Stamps the form's meal period onto the student before the balance and limits are
                // read.
                _currentSession.Student.MealPeriodID = _currentMealPeriod.MealPeriodID;
                lblName.Text =
                    $"{_currentSession.Student.FirstName} {_currentSession.Student.Surname}";

                #region Effects

                txtAccountBalance.Text = $"{_currentSession.Student.AccountBalance:C}";
                // A balance of 0.00 or below turns the field red, for example 0.00 or -1.50; 0.01
                // stays in the normal colour.
                if (_currentSession.Student.AccountBalance <= 0)
                    txtAccountBalance.BackColor = Color.Red;
                else
                    txtAccountBalance.BackColor = Color.FromName("Control");

                #endregion Effects

                // Both branches hide the banner labels so the photo, or the placeholder image,
                // fills the panel.
                if (_currentSession.Student.Photo == null)
                {
                    picPhoto.Image = Resources.User_Blue;
                    lblSalesMode.Visible = false;
                    lblMealPeriod.Visible = false;
                }
                else
                {
                    picPhoto.Image = _currentSession.Student.Photo;
                    lblSalesMode.Visible = false;
                    lblMealPeriod.Visible = false;
                }

                txtMaxDailyAmt.Text = $"{_currentSession.Student.MaxPeriodAmt:C}";

                // Calls RefreshPurchaseDisplay again until it returns true, which happens only
                // when it finishes without an exception, pumping messages between attempts.
                var purchaseItemsLoaded = false;

                while (!purchaseItemsLoaded)
                {
                    purchaseItemsLoaded = RefreshPurchaseDisplay(0);
                    Application.DoEvents();
                }

                // Top-up needs a student, so it is enabled only here; ClearForm disables it again.
                cmdTopUpAccount.Enabled = true;

                #endregion Student Selected
            }
            
            else
            {
                #region Not A Student Sale/Order

                lblSalesMode.Visible = true;
                lblMealPeriod.Visible = true;
                // Also empties any pending purchases, since ClearForm clears ColPurchasedItems.
                ClearForm();

                #endregion Not A Student Sale/Order
            }
        }

        /// <summary>
        /// Adds an indented component line under a meal: ObjectID is 0 and Text and Tag hold the
        /// string id (callers pass "-" plus the component id), so these lines do not match real
        /// purchase lines by ObjectID.
        /// </summary>
        private bool AddAnItemToDisplayList(string menuItemId, string menuDesc, int qty, decimal amt)
        {
            try
            {
                var lvItem = new CMMListViewNode
                {
                    ObjectID = 0,
                    Text = menuItemId,
                    Tag = menuItemId
                };

                lvItem.SubItems.Add(menuDesc);
                lvItem.SubItems.Add($"{qty:D}");
                // Component lines are added with amount 0 and show a blank subtotal instead of a
                // zero price.
                lvItem.SubItems.Add(amt == 0 ? "" : $"{amt:C}");
                lvOrder.Items.Add(lvItem);
                lvOrder.Focus();

                return true;
            }
            catch (Exception exception)
            {
                CLogger.AddErrorLog(exception);
                return false;
            }
        }

        /// <summary>
        /// Adds a real purchase line: ObjectID and Tag hold the menu item id, which CmdRemoveClick,
        /// CmdX5Click and the selection step of RefreshPurchaseDisplay read back.
        /// </summary>
        private bool AddAnItemToDisplayList(int menuItemId, string menuDesc, int qty, decimal amt)
        {
            try
            {
                var aSw = System.Diagnostics.Stopwatch.StartNew();

                #region Sales

                var lvItem = new CMMListViewNode
                {
                    ObjectID = menuItemId,
                    Tag = menuItemId
                };

                lvItem.SubItems.Add(menuDesc);
                lvItem.SubItems.Add($"{qty:D}");
                // Unlike the string overload, a zero amount is still printed here as a currency
                // value.
                lvItem.SubItems.Add($"{amt:C}");
                lvOrder.Items.Add(lvItem);
                lvOrder.Focus();

                #endregion Sales

                aSw.Stop();

                return true;
            }
            catch (Exception exception)
            {
                CLogger.AddErrorLog(exception);
                return false;
            }
        }

        /// <summary>
        /// Rewrites an existing line in place; it relies on the three subitems added by
        /// AddAnItemToDisplayList and the column layout set in FrmProcessLoad.
        /// </summary>
        private bool ModifyAnItemInDisplayList(CMMListViewNode myItem, int menuItemId, string menuDesc, int qty,
            decimal amt)
        {
            try
            {
                myItem.ObjectID = menuItemId;
                myItem.Tag = menuItemId;
                myItem.SubItems[1].Text = menuDesc;
                myItem.SubItems[2].Text = $"{qty:D}";
                myItem.SubItems[3].Text = $"{amt:C}";

                return true;
            }
            catch (Exception exception)
            {
                CLogger.AddErrorLog(exception);
                return false;
            }
        }

        /// <summary>
        /// Nets order lines by menu item: quantity is added into the first entry with the same id,
        /// otherwise a new COrderDet built from det is appended. For example, a saved line with pie
        /// quantity 2 merged with a pending pie line of -1 leaves pie at 1.
        /// </summary>
        private void MergeOrderCollection(List<COrderDet> hldList, COrderDet det)
        {
            var isFound = false;

            foreach (var detail in hldList)
                if (detail.MenuItemID == det.MenuItemID)
                {
                    detail.MenuItemQty = detail.MenuItemQty + det.MenuItemQty;
                    isFound = true;
                    break;
                }

            // Only unmatched ids are appended, so each id appears once in hldList when the list
            // was built only through this method.
            if (!isFound)
                hldList.Add(new COrderDet(det));
        }

        /// <summary>
        /// Rebuilds lvOrder from the session, selects a line and recalculates the totals; it
        /// returns false only when an exception is caught, which is why callers call it in a loop
        /// until it returns true.
        /// </summary>
        private bool RefreshPurchaseDisplay(int menuItemToSelect)
        {
            bool rtnBool = false;
            bool itemFound;

            try
            {
                itemFound = false;

                // InvokeRequired required compares the thread ID of the  
                // calling thread to the thread ID of the creating thread.  
                // If these threads are different, it returns true.
                if (lvOrder.InvokeRequired)
                {
                    CLogger.AddLog(
                        $"frmProcess: RefreshPurchaseDisplay: lvOrder.InvokeRequired={lvOrder.InvokeRequired}");
                    // Called off the UI thread, it runs itself again on the UI thread through the
                    // delegate and returns that result.
                    var xx = new RefreshPurchaseDisplayCallback(RefreshPurchaseDisplay);
                    CLogger.AddLog("frmProcess: RefreshPurchaseDisplay: Invoking RefreshPurchaseDisplayCallback");
                    // Returns at once, so UpdateTotals below is skipped on the calling thread; the
                    // call invoked on the UI thread runs its own UpdateTotals.
                    return (bool) Invoke(xx, menuItemToSelect);
                }

                // BeginUpdate holds off repainting until EndUpdate; because the list is cleared,
                // the matching loops below only see lines added during this pass.
                lvOrder.BeginUpdate();
                lvOrder.Items.Clear();
                // Sales, wastage and cash orders show the pending items as they are, while account
                // orders show the saved order netted with the pending changes.
                switch (_currentSession.SessionType)
                {
                    case CSession.EnSessionType.AccountSale:
                    case CSession.EnSessionType.CashSale:
                    case CSession.EnSessionType.Wastage:
                    case CSession.EnSessionType.CashOrder:

                        #region Sale, Wastage, Cash Sale

                        foreach (var csItem in _currentSession.ColPurchasedItems)
                        {
                            itemFound = false;
                            // A repeated menu item id in ColPurchasedItems updates the line
                            // already drawn instead of adding a second one.
                            foreach (CMMListViewNode item in lvOrder.Items)
                                if (item.ObjectID == csItem.MenuItemID)
                                {
                                    itemFound = true;
                                    rtnBool = ModifyAnItemInDisplayList(item, csItem.MenuItemID, csItem.MenuItemDesc,
                                        csItem.MenuItemQty, csItem.MenuItemTotalAmt);
                                    break;
                                }

                            // A new meal line is followed by one indented line per component, each
                            // showing the component quantity and no price.
                            if (!itemFound)
                                //Add the Ordered Item to the List
                                if (AddAnItemToDisplayList(csItem.MenuItemID, csItem.MenuItemDesc, csItem.MenuItemQty,
                                    csItem.MenuItemTotalAmt))
                                {
                                    // Builds a CMenuItem from the id only to find out whether it
                                    // is a meal and which components to list.
                                    var currMenuItem = new CMenuItem(csItem.MenuItemID);
                                    if (currMenuItem.IsMeal)
                                        foreach (var mealMenuItem in currMenuItem.MealItems)
                                            rtnBool = AddAnItemToDisplayList($"-{mealMenuItem.MenuItemId}",
                                                $"     ({mealMenuItem.ItemDescription})", mealMenuItem.MealItemQty, 0);
                                }
                        }

                        break;

                    #endregion Sale, Wastage, Cash Sale

                    case CSession.EnSessionType.AccountOrder:

                        #region Order

                        // Account orders show saved items plus pending adjustments netted per
                        // item; for example, a saved 2 pies plus a pending -2 nets to 0 and no
                        // line is drawn.
                        var oiTemp = new List<COrderDet>();

                        foreach (var orderItem in _currentSession.ColOrderItems)
                            MergeOrderCollection(oiTemp, orderItem);

                        foreach (var csItem in _currentSession.ColPurchasedItems)
                            MergeOrderCollection(oiTemp, csItem);

                        foreach (var orderItem in oiTemp)
                        {
                            itemFound = false;
                            foreach (CMMListViewNode item in lvOrder.Items)
                                if (item.ObjectID == orderItem.MenuItemID)
                                {
                                    // A matching line whose netted quantity is zero is removed
                                    // rather than updated.
                                    if (orderItem.MenuItemQty != 0)
                                    {
                                        itemFound = true;
                                        rtnBool = ModifyAnItemInDisplayList(item, orderItem.MenuItemID,
                                            orderItem.MenuItemDesc, orderItem.MenuItemQty, orderItem.MenuItemTotalAmt);
                                        break;
                                    }

                                    lvOrder.Items.Remove(item);
                                }

                            // Items that net to zero are never added, so a fully removed item
                            // leaves the list.
                            if (!itemFound && orderItem.MenuItemQty != 0)
                            {
                                rtnBool = AddAnItemToDisplayList(orderItem.MenuItemID, orderItem.MenuItemDesc,
                                    orderItem.MenuItemQty, orderItem.MenuItemTotalAmt);

                                if (rtnBool)
                                {
                                    //Check if this is a meal and show the item details
                                    var currMenuItem = new CMenuItem(orderItem.MenuItemID);
                                    if (currMenuItem.IsMeal)
                                        foreach (var mealMenuItem in currMenuItem.MealItems)
                                            rtnBool = AddAnItemToDisplayList($"-{mealMenuItem.MenuItemId}",
                                                $"     ({mealMenuItem.ItemDescription})", mealMenuItem.MealItemQty, 0);
                                }
                            }
                        }

                        #endregion Order

                        break;
                }

                lvOrder.EndUpdate();

                #region Scroll to last item added or menu item ID

                // Selects the line whose Tag converts to menuItemToSelect; component Tags such as
                // "-12" convert to negative numbers and never match a real id. With no match, or
                // with -1 (passed after the last unit of an item was removed), the last line is
                // selected instead.
                if (menuItemToSelect > -1)
                {
                    var itemSelected = false;
                    foreach (ListViewItem item in lvOrder.Items)
                        if (Convert.ToInt32(item.Tag) == menuItemToSelect)
                        {
                            item.Selected = true;
                            lvOrder.EnsureVisible(item.Index);
                            itemSelected = true;
                            break;
                        }

                    // The last line is selected only when the list is not empty.
                    if (!itemSelected & (lvOrder.Items.Count > 0))
                        lvOrder.Items[lvOrder.Items.Count - 1].Selected = true;
                }
                else
                {
                    if (lvOrder.Items.Count > 0)
                        lvOrder.Items[lvOrder.Items.Count - 1].Selected = true;
                }

                #endregion Scroll to last item added or menu item ID

                // Reached only when nothing above threw, so false is returned only after a caught
                // exception.
                rtnBool = true;
            }
            catch (Exception exception)
            {
                CLogger.AddErrorLog(exception);
                rtnBool = false;
            }

            // Totals are recalculated even after a failure, so the figures follow the session
            // collections and not the possibly partial list.
            UpdateTotals();
            
            return rtnBool;
        }

        /// <summary>
        /// Writes the fee, total and snack-or-round-off fields for the session type; an exception
        /// is only logged, leaving the previous text in place.
        /// </summary>
        private void UpdateTotals()
        {
            try
            {
                decimal acctFees;
                decimal totalPrice;

                switch (_currentSession.SessionType)
                {
                    case CSession.EnSessionType.AccountSale:

                        #region AccountSale

                        // Account fees are the saved order's adjustment fee plus the fees on
                        // pending items; for purchases of 6.00 with 0.30 of fees the total shown
                        // is 6.30.
                        acctFees = _currentSession.TotalOrderAdjFeeAmt + _currentSession.TotalPurchaseAcctAdjFee;
                        txtAcctFee.Text = $"{acctFees:C}";
                        totalPrice = _currentSession.TotalPurchaseAmt + acctFees;
                        txtTotalPrice.Text = $"{totalPrice:C}";

                        if (_shopID == CShop.enShops.Canteen)
                        {
                            // Snack money left = period limit − (already spent this period + this
                            // sale), capped at the account balance. With a limit of 10.00, 4.00
                            // spent and 3.00 in the basket this is 3.00; if the balance is only
                            // 2.00, 2.00 is shown.
                            var snackRemaining = _currentSession.Student.MaxPeriodAmt -
                                                 (_currentSession.Student.PeriodSpentAmount(_shopID) +
                                                  _currentSession.TotalPurchaseAmt);
                            txtSnackMoneyRemaining.Text =
                                $"{(snackRemaining > _currentSession.Student.AccountBalance ? _currentSession.Student.AccountBalance : snackRemaining):C}";
                        }
                        else
                        {
                            txtSnackMoneyRemaining.Text = "N/A";
                        }

                        break;

                        #endregion AccountSale

                    // Cash sales carry no fee; CashSaleRoundoff returns the amount shown as the
                    // total and gives the round-off through its out parameter, which appears
                    // beside the "Round off:" label set in ProcessScanCode.
                    case CSession.EnSessionType.CashSale:
                        #region CashSale
                        {
                            decimal snackMoneyRemaining;
                            decimal changeDue;

                            acctFees = 0;
                            txtAcctFee.Text = "N/A";
                            snackMoneyRemaining = 0;
                            totalPrice = _currentSession.TotalPurchaseAmt;
                            changeDue = CPOSUtils.CashSaleRoundoff(totalPrice, out snackMoneyRemaining);
                            txtTotalPrice.Text = $"{changeDue:C}";
                            txtSnackMoneyRemaining.Text = $"{snackMoneyRemaining:C}";
                            
                            break;
                        }
                    #endregion CashSale
                    
                    case CSession.EnSessionType.Wastage:
                        #region Wastage
                        // Wastage shows the plain total; the snack panel is hidden for wastage, so
                        // its field is not touched.
                        txtAcctFee.Text = "N/A";
                        txtTotalPrice.Text = string.Format("{0:C}", _currentSession.TotalPurchaseAmt);
                        break;
                    #endregion Wastage
                    
                    case CSession.EnSessionType.CashOrder:
                        #region CashOrder
                        {
                            txtAcctFee.Text = "N/A";
                            // Cash orders use the same round-off rule as cash sales.
                            var totalPrice2 = _currentSession.TotalPurchaseAmt;
                            var totalPrice2s = CPOSUtils.CashSaleRoundoff(totalPrice2, out var sr);

                            txtTotalPrice.Text = string.Format("{0:C}", totalPrice2s);
                            txtSnackMoneyRemaining.Text = string.Format("{0:C}", sr);
                            
                            break;
                        }
                    #endregion CashOrder
                    
                    case CSession.EnSessionType.AccountOrder:
                        #region AccountOrder

                        // Account orders show saved order + pending changes + fees; for example
                        // 8.00 + 2.00 + 0.50 gives 10.50.
                        acctFees = _currentSession.TotalOrderAdjFeeAmt + _currentSession.TotalPurchaseAcctAdjFee;
                        txtAcctFee.Text = $"{acctFees:C}";
                        totalPrice = _currentSession.TotalOrderAmt + _currentSession.TotalPurchaseAmt + acctFees;
                        txtTotalPrice.Text = $"{totalPrice:C}";

                        // Remove Order can be used only while at least one line is shown.
                        cmdCancelOrder.Enabled = lvOrder.Items.Count > 0;

                        break;
                        #endregion AccountOrder
                }
            }
            catch (Exception exception)
            {
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Final shared step of every add route (grid tap, scan, ×5 and refund): builds a pending
        /// order line from the item's current ItemAmount, which account callers have already set to
        /// the cashless discounted price, and sets its account fee by session type.
        /// </summary>
        private void AddPurchasedItem(CMenuItem currMenuItem, int qty)
        {
            var purchasedItem = new COrderDet
            {
                OrderID = 0,
                OrderDetID = 0,
                MenuItemID = currMenuItem.MenuItemId,
                MenuItemDesc = currMenuItem.ItemDescription,
                MenuItemQty = qty,
                MenuItemAmt = currMenuItem.ItemAmount
            };

            //Configure Purchaes Item
            switch (_currentSession.SessionType)
            {
                // Canteen fees come from the school setting; other shops charge the item's
                // category percentage, for example 4.00 at 5 percent gives a fee of 0.20.
                case CSession.EnSessionType.AccountSale:

                    #region AccountSale

                    //Set Account Fee
                    purchasedItem.AccountFeeAmt = _shopID == CShop.enShops.Canteen
                        ? CPOSConfig.School.CalculateAccFeeAmt(currMenuItem.ItemAmount)
                        : currMenuItem.ItemAmount * currMenuItem.CategoryAcctAdjFee / 100;
                    break;

                #endregion AccountSale

                case CSession.EnSessionType.CashSale:

                    #region CashSale

                    // Cash sessions carry no account fee.
                    purchasedItem.AccountFeeAmt = 0;
                    break;

                #endregion CashSale

                case CSession.EnSessionType.CashOrder:

                    #region CashOrder

                    purchasedItem.AccountFeeAmt = 0;
                    break;

                #endregion CashOrder

                case CSession.EnSessionType.AccountOrder:

                    #region AccountOrder

                    //Set Account Fee
                    purchasedItem.AccountFeeAmt = _shopID == CShop.enShops.Canteen
                        ? CPOSConfig.School.CalculateAccFeeAmt(currMenuItem.ItemAmount)
                        : currMenuItem.ItemAmount * currMenuItem.CategoryAcctAdjFee / 100;
                    break;

                #endregion AccountOrder

                case CSession.EnSessionType.Wastage:

                    #region Wastage

                    //Wastage items are written off...no account fee incurred
                    purchasedItem.AccountFeeAmt = 0;
                    break;

                #endregion Wastage
            }

            //Price has been Pre-Determined
            purchasedItem.MenuItemCost = currMenuItem.ItemCost;

            // Adds qty to every pending line with the same id, or appends the new line; qty is -1
            // for refunds, so refunding an item already in the basket lowers its quantity, for
            // example 2 pies become 1. The display is then refreshed with this item selected.
            var itemFound = false;
            //Check if Item Exists in Ordered Item Collection
            foreach (var t in _currentSession.ColPurchasedItems)
                if (t.MenuItemID == purchasedItem.MenuItemID)
                {
                    t.MenuItemQty = t.MenuItemQty + qty;
                    itemFound = true;
                }

            //Add the Ordered Item to the Collection if it was not found
            if (!itemFound)
                _currentSession.ColPurchasedItems.Add(purchasedItem);

            //Refresh the Display
            RefreshPurchaseDisplay(currMenuItem.MenuItemId);
        }

        /// <summary>
        /// Guards account sales: the balance check comes first, then for the canteen the period
        /// limit and the alert threshold; failing any of them returns without adding the item.
        /// </summary>
        private void AddAnotherSalesMenuItem(CMenuItem currMenuItem, int itemCount)
        {
            var _displayBuilder = new System.Text.StringBuilder();

            //Check if Account Balance will not go negative, Check if total Orders will not pass 
            //make cashless discount aswell...just in case
            currMenuItem.ItemAmount = currMenuItem.ItemCashlessDiscountedAmount;
            // ItemAmount is first replaced with the cashless discounted price on the object passed
            // in, so the checks and AddPurchasedItem use that price. Example: balance 5.00, basket
            // 3.50 and an item at 2.00 gives 5.50, above the balance, so the item is refused.
            if (_currentSession.TotalPurchaseAmt + currMenuItem.ItemAmount * itemCount >
                _currentSession.Student.AccountBalance)
            {
                // The dialog is only informational; the method returns after it closes without
                // adding anything.
                new frmDisplayAvailableFunds
                {
                    ShowErrorIcons = true,
                    ShowDailyAllocation = false,
                    Title = "LOW ACCOUNT BALANCE",
                    Prompt = "Purchase will exceed available account balance",
                    StudentName = _currentSession.Student.FullNameSurnameLastWithClassCode,
                    FundsDetails =
                        $"FUNDS AVAILABLE FOR THIS STUDENT: {_currentSession.Student.AccountBalance:C}"
                }.ShowDialog();
                return;
            }

            if (_shopID == CShop.enShops.Canteen)
            {
                //Check if Maximum Periodic Amount has been exceeded and if so, Alert
                var totalPurchases = _currentSession.Student.PeriodSpentAmount(_shopID) +
                                     _currentSession.TotalPurchaseAmt +
                                     currMenuItem.ItemAmount * itemCount;

                // Period total = spent this period + basket + new items; anything above
                // MaxPeriodAmt is refused. With a limit of 8.00, 5.00 spent, 2.00 in the basket
                // and a 1.50 item, 8.50 is refused.
                if (totalPurchases > _currentSession.Student.MaxPeriodAmt)
                {
                    // Students on a snack week get a weekly message; others get a daily one that
                    // also lists the snack amount for each weekday, with 0 for days that are not
                    // snack days.
                    if (_currentSession.Student.IsSnackWeek)
                    {
                        var frmDaf = new frmDisplayAvailableFunds
                        {
                            ShowErrorIcons = true,
                            ShowDailyAllocation = false,
                            Title = "PURCHASE WILL EXCEED WEEKLY ALLOWANCE"
                        };
                        _displayBuilder.AppendLine($"Weekly allowance: {_currentSession.Student.MaxPeriodAmt:C}");
                        _displayBuilder.AppendLine(
                            $"Student account balance: {_currentSession.Student.AccountBalance:C}");
                        frmDaf.Prompt = _displayBuilder.ToString();
                        frmDaf.StudentName = _currentSession.Student.FullNameSurnameLastWithClassCode;
                        frmDaf.FundsDetails =
                            $"REMAINING FUNDS FOR THIS WEEK: {_currentSession.Student.MaxPeriodAmt - _currentSession.Student.PeriodSpentAmount(_shopID):C}";
                        frmDaf.ShowDialog();
                    }
                    else
                    {
                        var frmDaf = new frmDisplayAvailableFunds
                        {
                            ShowErrorIcons = true,
                            ShowDailyAllocation = false,
                            Title = "PURCHASE WILL EXCEED DAILY ALLOWANCE"
                        };
                        _displayBuilder.AppendLine($"Daily allowance: {_currentSession.Student.MaxPeriodAmt:C}");
                        _displayBuilder.AppendLine(
                            $"Student account balance: {_currentSession.Student.AccountBalance:C}");
                        frmDaf.Prompt = _displayBuilder.ToString();
                        frmDaf.StudentName = _currentSession.Student.FullNameSurnameLastWithClassCode;
                        frmDaf.FundsDetails =
                            $"REMAINING FUNDS FOR TODAY: {_currentSession.Student.MaxPeriodAmt - _currentSession.Student.PeriodSpentAmount(_shopID):C}";
                        frmDaf.SnackAmountMon = _currentSession.Student.IsSnackMon
                            ? _currentSession.Student.SnackAmount
                            : 0;
                        frmDaf.SnackAmountTue = _currentSession.Student.IsSnackTue
                            ? _currentSession.Student.SnackAmount
                            : 0;
                        frmDaf.SnackAmountWed = _currentSession.Student.IsSnackWed
                            ? _currentSession.Student.SnackAmount
                            : 0;
                        frmDaf.SnackAmountThu = _currentSession.Student.IsSnackThu
                            ? _currentSession.Student.SnackAmount
                            : 0;
                        frmDaf.SnackAmountFri = _currentSession.Student.IsSnackFri
                            ? _currentSession.Student.SnackAmount
                            : 0;
                        frmDaf.ShowDialog();
                    }

                    // Exceeding the period limit always blocks the item, whichever message was
                    // shown.
                    return;
                }


                // Canteen sales above the configured alert amount ask every time; answering No
                // drops the item.
                var accAlert = new CConfig("AccountAlertAmount");

                if (totalPurchases > accAlert.ConfigValueCurrency)
                    if (CPOSConfig.MessageBox($"Total purchase on this account will exceed {accAlert.ConfigValueCurrency:C}{'\n'}{'\n'}Proceed ? ",
                                DynaWindowButtons.YesNo, DynaWindowIcon.Warning, DynaWindowButton.No) ==
                        DynaWindowButton.No)
                        return;
            }

            AddPurchasedItem(currMenuItem, itemCount);
        }

        /// <summary>
        /// Cash sales, cash orders and wastage add items without balance or limit checks.
        /// </summary>
        private void AddAnotherCashMenuItem(CMenuItem currMenuItem, int itemCount)
        {
            AddPurchasedItem(currMenuItem, itemCount);
        }

        /// <summary>
        /// Order version of the checks: the balance test uses only the pending total, while the
        /// alert compares today's ordered total plus the new items with the configured amount.
        /// </summary>
        private void AddAnotherOrderMenuItem(CMenuItem currMenuItem, int itemCount)
        {
            currMenuItem.ItemAmount = currMenuItem.ItemCashlessDiscountedAmount;
            if (_currentSession.TotalPurchaseAmt + currMenuItem.ItemAmount * itemCount >
                _currentSession.Student.AccountBalance)
            {
                new frmDisplayAvailableFunds
                {
                    ShowErrorIcons = true,
                    ShowDailyAllocation = false,
                    Title = "LOW ACCOUNT BALANCE",
                    Prompt = "Purchase will exceed available account balance",
                    StudentName = _currentSession.Student.FullNameSurnameLastWithClassCode,
                    FundsDetails =
                        $"FUNDS AVAILABLE FOR THIS STUDENT: {_currentSession.Student.AccountBalance:C}"
                }.ShowDialog();
                return;
            }

            // The alert applies only to canteen orders.
            if (_currentSession.ShopId == CShop.enShops.Canteen)
            {
                //Check if the account alert amount will be exceeded and if so, Alert
                var totalOrders = _currentSession.TotalOrderedTodayAmt + currMenuItem.ItemAmount * itemCount;

                var accAlert = new CConfig("AccountAlertAmount");

                // Asks only once between ClearForm calls, because the flag is set before the
                // question.
                if (totalOrders > accAlert.ConfigValueCurrency && !_maxAccountLimitAlertShown)
                {
                    _maxAccountLimitAlertShown = true;

                    if (CPOSConfig.MessageBox($"Total orders on this account will exceed {accAlert.ConfigValueCurrency:C}{'\n'}{'\n'}Proceed ? ",
                                DynaWindowButtons.YesNo, DynaWindowIcon.Warning, DynaWindowButton.No) ==
                        DynaWindowButton.No)
                        return;
                }
            }


            AddPurchasedItem(currMenuItem, itemCount);
        }

        /// <summary>
        /// Tops up the student's balance from a currency keypad entry, records the payment type,
        /// opens the drawer for cash and redraws the balance and history.
        /// </summary>
        private void CmdTopUpAccountClick(object sender, EventArgs e)
        {
            try
            {
                var dgFrmKeyPad = new frmKeyPad
                {
                    KeyPadMode = ucKeyPad.enKeyPadMode.enCurrency
                };

                if (dgFrmKeyPad.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();
                    // The limit is inclusive: 200.00 is accepted and 200.01 gets the "Maximum Cash
                    // Top-up" message.
                    if (dgFrmKeyPad.Result <= 200)
                    {
                        // When the payment-type dialog is not used the top-up is recorded as cash;
                        // choosing Cancel returns before the balance changes.
                        if (CPOSUtils.DisplayPaymentTypeDialog(_currentSession.ShopId, dgFrmKeyPad.Result))
                        {
                            var paymentType = CPaymentType.GetPaymentType();
                            if (paymentType != CPaymentType.PaymentType.Cancel)
                                _currentSession.PaymentType = paymentType;
                            else
                                return;
                        }
                        else
                        {
                            _currentSession.PaymentType = CPaymentType.PaymentType.Cash;
                        }
                        // The balance changes before the drawer opens, so a drawer failure is
                        // reported after the top-up has already been recorded.
                        _currentSession.Student.UpdateAccountBalance(dgFrmKeyPad.Result, _currentMealPeriod.MealPeriodID,
                            _currentSession.ShopId, _currentSession.PaymentType);

                        if (_currentSession.PaymentType == CPaymentType.PaymentType.Cash) //that is, if Cash
                            CPortIo.OpenDraw();

                        // ProcessScanCode redraws the new balance and the basket; the history list
                        // is reloaded to show the top-up.
                        ProcessScanCode();
                        RefreshTransactionHistory();
                    }
                    else
                    {
                        CPOSConfig.MessageBox("Maximum Cash Top-up is $200.00", DynaWindowButtons.Ok, DynaWindowIcon.Error,
                            DynaWindowButton.Ok);
                    }
                }
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Removes one unit of the item from the pending lines; a line with quantity 1 is dropped
        /// completely.
        /// </summary>
        private void ReduceAPurchasedItem(ref int removeMenuItemId)
        {
            //Ordered Items
            COrderDet orderItem = null;
            // Quantities above 1 are decreased in place; the last unit marks its line for removal
            // after the loop.
            foreach (var pdItem in _currentSession.ColPurchasedItems)
                if (pdItem.MenuItemID == removeMenuItemId)
                {
                    if (pdItem.MenuItemQty > 1)
                        pdItem.MenuItemQty = pdItem.MenuItemQty - 1;
                    else orderItem = pdItem;
                }

            //Carry out Removal outside of the foreach loop
            if (orderItem != null)
            {
                // The removal happens after the loop because the loop enumerates the same
                // collection; setting the id to -1 makes RefreshPurchaseDisplay select the last
                // line.
                _currentSession.ColPurchasedItems.Remove(orderItem);
                removeMenuItemId = -1;
            }
        }

        private void DiscountPurchasedItem(ref int discountMenuItemId)
        {
            //Ordered Items
            foreach (var pdItem in _currentSession.ColPurchasedItems)
                if (pdItem.MenuItemID == discountMenuItemId)
                    if (pdItem.MenuItemQty >= 0)
                    {
                        // Opens the discount editor for each matching line; a DiscountedAmount of
                        // 0 or more is spread over the quantity, for example 6.00 for 3 units sets
                        // the unit amount to 2.00, while a negative value leaves the price alone.
                        var frmMod = new CDiscountItem();
                        frmMod.Edit(_currentSession, pdItem);
                        if (frmMod.DiscountedAmount >= 0)
                            pdItem.MenuItemAmt = frmMod.DiscountedAmount / pdItem.MenuItemQty;
                    }
        }

        /// <summary>
        /// Removes one unit from an account order: saved and pending lines are netted first, and
        /// nothing changes unless the net quantity is above zero.
        /// </summary>
        private void ReduceAnOrderMenuItem(ref int removeMenuItemId)
        {
            var tmpItems = new List<COrderDet>();
            foreach (var pdItem in _currentSession.ColOrderItems)
                if (pdItem.MenuItemID == removeMenuItemId)
                    MergeOrderCollection(tmpItems, pdItem);

            foreach (var pdItem in _currentSession.ColPurchasedItems)
                if (pdItem.MenuItemID == removeMenuItemId)
                    MergeOrderCollection(tmpItems, pdItem);

            //count items in Consolidated Collection
            var prdQty = 0;
            // Description, price, fee and cost are taken from the last netted line, to fill a new
            // -1 adjustment when no pending line exists.
            string prdDesc = "";
            decimal prdAmt = 0, prdAccAmt = 0, prdCost = 0;
            foreach (var pdItem in tmpItems)
            {
                prdQty = prdQty + pdItem.MenuItemQty;
                prdDesc = pdItem.MenuItemDesc;
                prdAmt = pdItem.MenuItemAmt;
                prdAccAmt = pdItem.AccountFeeAmt;
                prdCost = pdItem.MenuItemCost;
            }

            if (prdQty > 0)
            {
                //Order Items
                var foundItem = false;
                // A pending line for the item is reduced by one; when the order was saved with 2
                // pies and nothing is pending, the branch below adds a -1 line instead, leaving 1
                // pie shown.
                foreach (var pdItem in _currentSession.ColPurchasedItems)
                    if (pdItem.MenuItemID == removeMenuItemId)
                    {
                        pdItem.MenuItemQty = pdItem.MenuItemQty - 1;
                        foundItem = true;
                    }

                // The -1 adjustment keeps the saved price, fee and cost so that the order total
                // falls by the right amount.
                if (!foundItem)
                {
                    var currLD = new COrderDet
                    {
                        OrderID = 0,
                        OrderDetID = 0,
                        MenuItemID = removeMenuItemId,
                        MenuItemDesc = prdDesc,
                        MenuItemQty = -1,
                        MenuItemAmt = prdAmt,
                        AccountFeeAmt = prdAccAmt,
                        MenuItemCost = prdCost
                    };
                    _currentSession.ColPurchasedItems.Add(currLD);
                }
            }
        }

        /// <summary>
        /// Removes one unit of the selected line using the removal rule for the session type, then
        /// redraws the list.
        /// </summary>
        private void CmdRemoveClick(object sender, EventArgs e)
        {
            var selMenuItemId = 0;
            try
            {
                //reduce the selected items
                foreach (var itemIndex in lvOrder.SelectedIndices)
                {
                    // lvOrder allows only one selection, so this loop handles at most one line;
                    // indented meal component lines carry ObjectID 0.
                    var currItem = lvOrder.Items[Convert.ToInt32(itemIndex)] as CMMListViewNode;
                    if (currItem != null)
                    {
                        selMenuItemId = currItem.ObjectID;
                        switch (_currentSession.SessionType)
                        {
                            case CSession.EnSessionType.AccountSale:

                                #region AccountSale

                                ReduceAPurchasedItem(ref selMenuItemId);
                                break;
                            #endregion AccountSale
                            
                            case CSession.EnSessionType.CashSale:

                                #region CashSale

                                ReduceAPurchasedItem(ref selMenuItemId);
                                break;

                            #endregion CashSale

                            case CSession.EnSessionType.CashOrder:

                                #region CashOrder

                                ReduceAPurchasedItem(ref selMenuItemId);
                                break;

                            #endregion CashOrder

                            case CSession.EnSessionType.Wastage:

                                #region Wastage

                                ReduceAPurchasedItem(ref selMenuItemId);
                                break;

                            #endregion Wastage

                            case CSession.EnSessionType.AccountOrder:

                                #region Order

                                ReduceAnOrderMenuItem(ref selMenuItemId);
                                break;

                                #endregion Order
                        }
                    }

                    _modified = true;

                    //refresh displayed items
                    var purchaseItemsLoaded = false;
                    // selMenuItemId may now be -1, in which case the redraw selects the last line.
                    while (!purchaseItemsLoaded)
                    {
                        purchaseItemsLoaded = RefreshPurchaseDisplay(selMenuItemId);
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Keeps the last column filling the remaining width: -2 makes the ListView size that
        /// column to fill the space. Changes to the last column itself are skipped, so resizing it
        /// here does not raise this handler again in a loop.
        /// </summary>
        private void LvOrderColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (e.ColumnIndex != ((ListView) sender).Columns.Count - 1) 
                ((ListView) sender).Columns[((ListView) sender).Columns.Count - 1].Width = -2;
        }

        /// <summary>
        /// Closes the form; when the user changed something and there are items, or the session is
        /// an account order, it first asks whether to exit without saving.
        /// </summary>
        private void CmdCancelClick(object sender, EventArgs e)
        {
            if (_currentSession.ColOrderItems.Count > 0 | _currentSession.ColPurchasedItems.Count > 0)
            {
                if (_modified && CPOSConfig.MessageBox("EXIT WITHOUT SAVING ANY CHANGES?",
                        DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                        DynaWindowButton.No) == DynaWindowButton.No)
                    return;
            }
            else if (_currentSession.SessionType == CSession.EnSessionType.AccountOrder)
            {
                if (_modified && CPOSConfig.MessageBox("EXIT WITHOUT SAVING ANY CHANGES?",
                        DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                        DynaWindowButton.No) == DynaWindowButton.No)
                    return;
            }

            Close();
        }

        /// <summary>
        /// Saves the student's order with the pending changes as its details; a netted total
        /// quantity of zero marks it CANCELLED, anything else PENDING.
        /// </summary>
        public void CompleteOrder()
        {
            //Count if items ordered, cancel if no items
            var itemOrdered = 0;
            // Saved and pending quantities are summed; for example a saved 2 plus a pending -2
            // gives 0, so the order is saved as CANCELLED.
            foreach (var orderItem in _currentSession.ColOrderItems) itemOrdered = itemOrdered + orderItem.MenuItemQty;

            foreach (var orderItem in _currentSession.ColPurchasedItems) itemOrdered = itemOrdered + orderItem.MenuItemQty;


            //Save Order
            var order = new COrder(_currentSession.Student.OrderID);
            // Loads the existing order by the student's OrderID and then overwrites its shop,
            // code, student, meal period, dates and status.
            order.Load();
            order.ShopID = _shopID;
            order.OrderCode = COrder.OrderCodeFromID(_currentSession.Student.OrderID);
            order.StudentID = _currentSession.StudentId;
            order.MealPeriodID = _currentSession.MealPeriodId;
            order.DateServeDT = _currentSession.SessionOrderDT;
            order.DatePlacedDT = DateTime.Now;
            order.DateReceivedDT = DateTime.MinValue;
            order.DateActualServedDT = DateTime.MinValue;
            order.Status = itemOrdered == 0 ? "CANCELLED" : "PENDING";
            order.ColOrderDet = _currentSession.ColPurchasedItems;

            // After a save the returned OrderID is written back to the student, where the ENTER
            // handler reloads it to print a receipt.
            if (order.Save())
            {
                _currentSession.Student.OrderID = order.OrderID;
                // Logged change in the order value: the total at load minus the current total.
                var itemsAdded = _initialOrderAmt - _currentSession.TotalOrderAmt;
                CLogger.AddLog($"Saving Order #: {order.OrderID} {order.Status} [{itemsAdded:C}]");
            }
        }

        /// <summary>
        /// Processes purchase completion and handles EFTPOS payments via Linkly if applicable.
        /// 
        /// Implementation Details:
        /// 1. For Cash payments: Records transaction with appropriate cash calculations
        /// 2. For EFTPOS payments with Linkly enabled: sends the payment request and
        ///    records the transaction only when the payment succeeded
        /// </summary>
        /// <returns>True if purchase completed successfully, false otherwise</returns>
        private async Task<bool> CompletePurchases()
        {
            // Takes payment and saves according to the session type; it returns true only when a
            // sale, order or wastage record was completed, and on an exception shows and logs it
            // and returns whatever result was reached.
            var bResult = false;
            
            try
            {
                switch (_currentSession.SessionType)
                {
                    case CSession.EnSessionType.AccountOrder:

                        #region AccountOrder

                        // With no pending changes nothing is saved, yet the result is still true
                        // so ENTER closes the form.
                        if (_currentSession.ColPurchasedItems.Count != 0)
                            CompleteOrder();

                        bResult = true;
                        break;
                        #endregion AccountOrder

                    case CSession.EnSessionType.AccountSale:

                        #region AccountSale

                        // Account sales need no payment step; the id of the saved transaction is
                        // used for the optional SchoolShop receipt.
                        var tId = _currentSession.CompleteSessionPurchases();
                        if (_shopID == CShop.enShops.SchoolShop)
                            if (CPOSConfig.EnableAutoReceiptPrintForMisc)
                                CSession.PrintSalesReceiptReport(tId);

                        bResult = true;
                        break;
                        #endregion AccountSale
                        
                    case CSession.EnSessionType.CashSale:

                        #region CashSale

                        // Receives the round-off from the second CashSaleRoundoff call below; it
                        // is not used after that.
                        decimal changeAmt;

                        var transactionId = 0;

                        // When the payment-type dialog is not used the sale is cash; Cancel
                        // returns false before anything is saved, leaving the basket in place.
                        if (CPOSUtils.DisplayPaymentTypeDialog(_currentSession.ShopId, _currentSession.TotalPurchaseAmt))
                            _currentSession.PaymentType = CPaymentType.GetPaymentType();
                        else
                            _currentSession.PaymentType = CPaymentType.PaymentType.Cash;

                        if (_currentSession.PaymentType == CPaymentType.PaymentType.Cancel)
                            return false;

                        // With the cash pad the due amount is the rounded total; if the pad is not
                        // confirmed, the result stays false and nothing is saved.
                        if (CPOSConfig.EnableCashCheckoutPad &&
                            _currentSession.PaymentType == CPaymentType.PaymentType.Cash)
                        {
                            var frmCc = new frmCashCheckout
                            {
                                DueAmount = CPOSUtils.CashSaleRoundoff(_currentSession.TotalPurchaseAmt, out var sr)
                            };
                            if (frmCc.ShowDialog() == DialogResult.OK)
                            {
                                _currentSession.TenderedAmt = frmCc.Result;
                                // The due amount is calculated again from the total, so the status
                                // bar shows the rounded figure.
                                CLastTransaction.dueAmt =
                                    CPOSUtils.CashSaleRoundoff(_currentSession.TotalPurchaseAmt, out changeAmt);
                                CLastTransaction.tenderedAmt = _currentSession.TenderedAmt;
                                CLastTransaction.changeAmt = _currentSession.ChangeAmt;

                                transactionId = _currentSession.CompleteSessionPurchases();
                                bResult = true;
                            }
                        }
                        
                        #region LINKLY EFTPOS
                        else if (_currentSession.PaymentType == CPaymentType.PaymentType.Eftpos && CPOSConfig.UseLinklyIntegration)
                        {
                            // Get that amount to charge
                            var amount = _currentSession.TotalPurchaseAmt;
                            
                            // Process the EFTPOS payment using the dedicated method
                            bResult = await ProcessLinklyTransactionAsync(amount).ConfigureAwait(true);

                            // Only save the transaction if the EFTPOS payment was successful
                            if (bResult)
                            {
                                // Set the payment amount first
                                _currentSession.TenderedAmt = amount;

                                // EFTPOS branch: the unrounded total is charged through
                                // ProcessLinklyTransactionAsync; only after approval are due and
                                // tendered both set to that amount, with no change.
                                CLastTransaction.dueAmt = amount;
                                CLastTransaction.tenderedAmt = amount;
                                CLastTransaction.changeAmt = 0;

                                // Now save the transaction with the payment amount set
                                transactionId = _currentSession.CompleteSessionPurchases();
                                
                                // Print receipt if enabled
                                if (_shopID == CShop.enShops.SchoolShop && CPOSConfig.EnableAutoReceiptPrintForMisc)
                                {
                                    CSession.PrintSalesReceiptReport(transactionId);
                                }
                            }
                        }
                        #endregion

                        else
                        {
                            // Without the pad, tendered is set to the rounded due amount.
                            _currentSession.TenderedAmt =
                                CPOSUtils.CashSaleRoundoff(_currentSession.TotalPurchaseAmt, out var sr);
                            CLastTransaction.dueAmt = _currentSession.TenderedAmt;
                            CLastTransaction.tenderedAmt = _currentSession.TenderedAmt;
                            CLastTransaction.changeAmt = _currentSession.ChangeAmt;

                            // When enabled, a total notice is shown for half a second;
                            // Thread.Sleep blocks the UI thread for that time.
                            if (CPOSConfig.EnableCashCheckoutNote)
                            {
                                var cc = new frmInfo();
                                cc.ShowForm(@"Total: " + _currentSession.TenderedAmt.ToString(@"C"));
                                System.Threading.Thread.Sleep(500);
                                cc.Close();
                                Application.DoEvents();
                            }

                            transactionId = _currentSession.CompleteSessionPurchases();
                            bResult = true;
                        }

                        // For SchoolShop with automatic receipts, a receipt is printed here after
                        // whichever payment path ran.
                        if (_shopID == CShop.enShops.SchoolShop)
                            if (CPOSConfig.EnableAutoReceiptPrintForMisc)
                                CSession.PrintSalesReceiptReport(transactionId);

                        break;
                        #endregion CashSale
                        
                    case CSession.EnSessionType.CashOrder:

                        #region CashOrder

                        if (CPOSUtils.DisplayPaymentTypeDialog(_currentSession.ShopId, _currentSession.TotalPurchaseAmt))
                            _currentSession.PaymentType = CPaymentType.GetPaymentType();
                        else
                            _currentSession.PaymentType = CPaymentType.PaymentType.Cash;

                        if (_currentSession.PaymentType == CPaymentType.PaymentType.Cancel)
                            return false;

                        // A zero total skips payment and saving altogether, so the method returns
                        // false and the form is not cleared.
                        if (_currentSession.TotalPurchaseAmt != 0) //No need to charge for zero amount
                        {
                            // The three payment paths match the cash sale, except that each prints
                            // its own receipt inside the path.
                            if (CPOSConfig.EnableCashCheckoutPad &&
                                _currentSession.PaymentType == CPaymentType.PaymentType.Cash)
                            {
                                var frmCc = new frmCashCheckout
                                {
                                    DueAmount = CPOSUtils.CashSaleRoundoff(_currentSession.TotalPurchaseAmt, out var sr)
                                };
                                if (frmCc.ShowDialog() == DialogResult.OK)
                                {
                                    _currentSession.TenderedAmt = frmCc.Result;
                                    CLastTransaction.dueAmt =
                                        CPOSUtils.CashSaleRoundoff(_currentSession.TotalPurchaseAmt, out changeAmt);
                                    CLastTransaction.tenderedAmt = _currentSession.TenderedAmt;
                                    CLastTransaction.changeAmt = _currentSession.ChangeAmt;

                                    var transactionId2 = _currentSession.CompleteSessionPurchases();
                                    if (_shopID == CShop.enShops.SchoolShop)
                                        if (CPOSConfig.EnableAutoReceiptPrintForMisc)
                                            CSession.PrintSalesReceiptReport(transactionId2);

                                    bResult = true;
                                }
                            }
                            
                            #region LINKLY EFTPOS
                            else if (_currentSession.PaymentType == CPaymentType.PaymentType.Eftpos && CPOSConfig.UseLinklyIntegration)
                            {
                                // Get that amount to charge
                                var amount = _currentSession.TotalPurchaseAmt;

                                // Process the EFTPOS payment using the dedicated method
                                bResult = await ProcessLinklyTransactionAsync(amount).ConfigureAwait(true);

                                // Only save the transaction if the EFTPOS payment was successful
                                if (bResult)
                                {
                                    // Set the payment amount first
                                    _currentSession.TenderedAmt = amount;

                                    // EFTPOS branch for cash orders; the charge and the recording
                                    // follow the same rules as in the cash sale case.
                                    CLastTransaction.dueAmt = amount;
                                    CLastTransaction.tenderedAmt = amount;
                                    CLastTransaction.changeAmt = 0;

                                    // Now save the transaction with the payment amount set
                                    var transactionId3 = _currentSession.CompleteSessionPurchases();

                                    // Print receipt if enabled
                                    if (_shopID == CShop.enShops.SchoolShop && CPOSConfig.EnableAutoReceiptPrintForMisc)
                                    {
                                        CSession.PrintSalesReceiptReport(transactionId3);
                                    }
                                }
                            }
                            #endregion
                            
                            else
                            {
                                //This is a Cash Order
                                _currentSession.TenderedAmt =
                                    CPOSUtils.CashSaleRoundoff(_currentSession.TotalPurchaseAmt, out var sr);
                                // The plain cash path always shows the half-second total notice;
                                // cash sales show it only when EnableCashCheckoutNote is on.
                                CLastTransaction.dueAmt = _currentSession.TenderedAmt;
                                CLastTransaction.tenderedAmt = _currentSession.TenderedAmt;
                                CLastTransaction.changeAmt = _currentSession.ChangeAmt;

                                var cc = new frmInfo();
                                cc.ShowForm(@"Total: " + CLastTransaction.dueAmt.ToString(@"C"));
                                System.Threading.Thread.Sleep(500);
                                cc.Close();
                                Application.DoEvents();

                                var transactionId4 = _currentSession.CompleteSessionPurchases();
                                if (_shopID == CShop.enShops.SchoolShop)
                                    if (CPOSConfig.EnableAutoReceiptPrintForMisc)
                                        CSession.PrintSalesReceiptReport(transactionId4);
                                bResult = true;
                            }
                        }

                        break;

                    #endregion CashOrder

                    case CSession.EnSessionType.Wastage:

                        #region Wastage

                        // Wastage is recorded only for a non-zero total, as a wastage record and
                        // not a sale, at the unrounded amount with no payment step.
                        if (_currentSession.TotalPurchaseAmt != 0)
                        {
                            _currentSession.TenderedAmt = _currentSession.TotalPurchaseAmt;
                            CLastTransaction.dueAmt = _currentSession.TotalPurchaseAmt;
                            CLastTransaction.tenderedAmt = _currentSession.TenderedAmt;
                            CLastTransaction.changeAmt = _currentSession.ChangeAmt;

                            var cc = new frmInfo();
                            cc.ShowForm(@"Total: " + _currentSession.TotalPurchaseAmt.ToString(@"C"));
                            System.Threading.Thread.Sleep(500);
                            cc.Close();
                            Application.DoEvents();

                            _currentSession.CompleteSessionWastageRecord();
                            bResult = true;
                        }

                        break;
                    #endregion Wastage
                }
            }
            catch (Exception exception)
            {
                // The exception is shown and logged and the method still returns, so the caller
                // decides whether to close or clear.
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }

            return bResult;
        }

        /// <summary>
        /// Processes a Linkly EFTPOS transaction asynchronously.
        /// 
        /// Generates unique session and transaction references and records them in the database
        /// before sending the payment request. The form is cleared when the payment succeeds;
        /// otherwise the recorded transaction status is updated.
        /// </summary>
        /// <param name="amount">The payment amount</param>
        /// <returns>True if transaction was successful, false otherwise</returns>
        private async Task<bool> ProcessLinklyTransactionAsync(decimal amount)
        {
            // Get auth token first
            var authToken = await CLinklyService.GetLinklyAuthTokenAsync().ConfigureAwait(true);
            
            // Generate references
            var sessionId = Guid.NewGuid().ToString("N");
            // Creates two references (sessionId is a GUID in 32 hex digits, transRef the first 16
            // hex digits of another GUID), stores them and the amount on the session and saves the
            // EFTPOS record before the request is sent, so the record exists even if the request
            // fails.
            var transRef = Guid.NewGuid().ToString("N").Substring(0, 16);
            
            // Store references in session
            _currentSession.SessionId = sessionId;
            // Stored on the session so SaveEFTPOSTransaction can record them; ClearForm removes
            // them again.
            _currentSession.TransactionRef = transRef;
            
            // Set payment amount first
            _currentSession.TenderedAmt = amount;
            
            // Record the references in the database before sending the request
            var eftposTransactionId = _currentSession.SaveEFTPOSTransaction();
            
            // A record id of 0 means nothing was saved, so no payment request is sent.
            if (eftposTransactionId == 0)
            {
                return false;
            }
            
            // Send payment request
            var transactionStatus =
                await CLinklyService.TransactionRequest(sessionId, transRef, amount, authToken)
                    .ConfigureAwait(true);
            
            // The awaits resume on the UI thread (ConfigureAwait(true)), which ClearForm needs
            // because it changes controls.
            if (transactionStatus == CEFTPOSTransaction.TransactionStatusType.SUCCESFULL)
            {
                ClearForm();
            }
            else
            {
                // On failure the saved record gets the returned status and the basket remains on
                // screen.
                CEFTPOSTransaction.UpdateTransactionStatus(eftposTransactionId, transactionStatus);
            }
                    
            return transactionStatus == CEFTPOSTransaction.TransactionStatusType.SUCCESFULL;
        }
        
        /// <summary>
        /// Async event handler for ENTER: completes the session and then closes the form or clears
        /// it for the next customer, depending on the session type.
        /// </summary>
        private async void CmdOkClick(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                switch (_currentSession.SessionType)
                {
                    case CSession.EnSessionType.AccountOrder:

                        #region AccountOrder

                        // For SchoolShop with automatic receipts, the saved order is reloaded and
                        // printed as a transaction; the form closes whether or not
                        // CompletePurchases succeeded.
                        if (await CompletePurchases())
                            if (_shopID == CShop.enShops.SchoolShop)
                                if (CPOSConfig.EnableAutoReceiptPrintForMisc)
                                    using (var order = new COrder(_currentSession.Student.OrderID))
                                    {
                                        if (order.Load())
                                            CSession.PrintSalesReceiptReport(order.ConvertToTransaction());
                                    }

                        Close();
                        break;

                    #endregion AccountOrder

                    case CSession.EnSessionType.CashSale:

                        #region CashSale

                        CheckCurrentMealPeriod();
                        if (await CompletePurchases())
                        {
                            // The drawer opens on a separate thread so the form is not held while
                            // it opens; ClearForm then readies the screen for the next cash
                            // customer.
                            var backgroundOpenDraw = new System.Threading.Thread(CPortIo.OpenDraw);
                            backgroundOpenDraw.Start();
                            Application.DoEvents();
                            ClearForm();
                        }

                        // While a background session is running the form closes after ENTER, even
                        // if the sale did not complete.
                        if (CPOSConfig.BackgroundSessionRunning)
                            Close();

                        break;

                    #endregion CashSale

                    case CSession.EnSessionType.CashOrder:

                        #region CashOrder

                        if (await CompletePurchases())
                        {
                            var backgroundOpenDraw = new System.Threading.Thread(CPortIo.OpenDraw);
                            backgroundOpenDraw.Start();
                            Application.DoEvents();
                            ClearForm();
                        }

                        if (CPOSConfig.BackgroundSessionRunning)
                            Close();

                        break;

                    #endregion CashOrder
                    
                    case CSession.EnSessionType.Wastage:

                        #region Wastage

                        // Wastage stays open and is cleared only after a record was saved.
                        if (await CompletePurchases())
                        {
                            ClearForm();
                        }

                        break;

                    #endregion Wastage
                    
                    case CSession.EnSessionType.AccountSale:
                        #region AccountSale
                        CheckCurrentMealPeriod();
                        // An account sale closes only when it succeeded, otherwise the basket
                        // stays on screen.
                        if (await CompletePurchases())
                        {
                            Close();
                        }

                        break;
                        #endregion AccountSale
                }
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
            finally
            {
                // The normal cursor comes back even when an exception was caught.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds one item grid as 14 × 5 button cells from its location array, writing each
        /// cell's caption, price and colours and disabling cells with no usable menu item.
        /// </summary>
        private void DrawGrid(DataGridView grd)
        {
            #region DEFINE GRID
            
            grd.ColumnHeadersVisible = false;
            grd.RowHeadersVisible = false;
            grd.ScrollBars = ScrollBars.None;
            grd.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grd.EditMode = DataGridViewEditMode.EditProgrammatically;
            grd.MultiSelect = false;
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.AllowUserToOrderColumns = false;
            grd.AllowUserToResizeColumns = false;
            grd.AllowUserToResizeRows = false;

            #endregion

            // A grid with an unexpected Name keeps this empty array, so every cell is drawn as
            // empty and disabled.
            var locationsArray = new CTabLocation[MaxColumns, MaxRows];
            var tabName = grd.Name;
            switch (tabName)
            {
                case "dgvFavItems":
                    locationsArray = _arrFavTabLocationItems;
                    break;
                case "dgv2":
                    locationsArray = _arrTab2LocationItems;
                    break;
                case "dgv3":
                    locationsArray = _arrTab3LocationItems;
                    break;
                case "dgv4":
                    locationsArray = _arrTab4LocationItems;
                    break;
                case "dgv5":
                    locationsArray = _arrTab5LocationItems;
                    break;
            }

            // Columns get button-style cells 73 pixels wide; rows are 74 pixels high.
            grd.Columns.Clear();
            for (var col = 0; col < MaxColumns; col++)
            {
                // Add columns
                var dCol = new DataGridViewColumn
                {
                    Name = $"Col {col}", 
                    Width = 73
                };
                // The cell template gives every cell in the column the centred, wrapped Verdana
                // style.
                var buttonCell = new CDataGridViewDisableButtonCell();
                buttonCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                buttonCell.Style.WrapMode = DataGridViewTriState.True;
                buttonCell.Style.Font = new Font("Verdana", 10F);
                buttonCell.FlatStyle = FlatStyle.Popup;
                dCol.CellTemplate = buttonCell;
                grd.Columns.Add(dCol);
            }

            for (var row = 0; row < MaxRows; row++)
            {
                // Add Rows
                grd.Rows.Add(string.Empty);
                // Rows.Add(string.Empty) adds one row with an empty first cell; its height is then
                // fixed.
                grd.Rows[row].Height = 74;
            }

            // Each cell has its own try block, so one bad location reports an error and the
            // remaining cells are still drawn.
            for (var col = 0; col < MaxColumns; col++)
            for (var row = 0; row < MaxRows; row++)
                try
                {
                    // Menu Items
                    var cell = (CDataGridViewDisableButtonCell)grd.Rows[row].Cells[col];
                    // Stays false unless the location's menu item is found in the meal period
                    // list, which decides whether the cell ends up disabled.
                    var itemFound = false;
                    // The price line is added when the item costs more than zero and the first
                    // tab's ShowPrice is on, or always when prices are forced; the first tab's
                    // setting applies to all five grids.
                    if (locationsArray[col, row] != null)
                    {
                        // Cell Content
                        if ((locationsArray[col, row].ItemAmount > 0 & _menuTabList.colTabs[0].ShowPrice) |
                            _forceShowPrice)
                        {
                            // Account sessions add the school's menu price adjustment to the
                            // displayed price; cash and wastage show the base price.
                            decimal categoryAccountAdjustmentPercentage = 0;
                            switch (_currentSession.SessionType)
                            {
                                case CSession.EnSessionType.AccountSale:
                                    categoryAccountAdjustmentPercentage =
                                        CPOSConfig.School.GetMenuPriceAdj(locationsArray[col, row].ShopID);
                                    break;
                                case CSession.EnSessionType.AccountOrder:
                                    categoryAccountAdjustmentPercentage =
                                        CPOSConfig.School.GetMenuPriceAdj(locationsArray[col, row].ShopID);
                                    break;
                                case CSession.EnSessionType.Wastage:
                                    categoryAccountAdjustmentPercentage = 0;
                                    break;
                                case CSession.EnSessionType.CashSale:
                                    categoryAccountAdjustmentPercentage = 0;
                                    break;
                                case CSession.EnSessionType.CashOrder:
                                    categoryAccountAdjustmentPercentage = 0;
                                    break;
                            }

                            // Displayed price = amount × (100 + adjustment) / 100; for example
                            // 3.00 with a 10 percent adjustment shows 3.30.
                            var takeAmount =
                                locationsArray[col, row].ItemAmount *
                                ((100 + categoryAccountAdjustmentPercentage) / 100);

                            cell.Value = $"{locationsArray[col, row].ItemBtnDesc}\n{takeAmount:C}";
                        }
                        else
                        {
                            cell.Value = locationsArray[col, row].ItemBtnDesc;
                        }

                        // Colours are stored as names; a name the converter cannot read throws and
                        // is reported by this cell's catch.
                        cell.Style.BackColor = (Color) _c.ConvertFromString(locationsArray[col, row].BackColour);
                        cell.Style.ForeColor = (Color) _c.ConvertFromString(locationsArray[col, row].ForeColour);

                        // Active Status
                        foreach (var item in _colMenuItems)
                            if (item.MenuItemId == locationsArray[col, row].MenuItemID)
                            {
                                // Found items stay enabled unless banned for the student,
                                // inactive, hidden or deleted; those are greyed out and disabled,
                                // with Banned set on the cell.
                                itemFound = true;
                                if (!IsItemBanned(item.MenuItemId) && (item.IsActive && item.ShowActive) && (!item.IsDeleted))
                                    break;
                                cell.Style.BackColor = Color.LightGray;
                                cell.Style.ForeColor = Color.Black;
                                cell.Style.Font = new Font("Verdana", 10F);
                                cell.Style.WrapMode = DataGridViewTriState.True;
                                cell.Banned = IsItemBanned(item.MenuItemId);
                                cell.Enabled = false;
                                break;
                            }
                    }
                    else
                    {
                        // Empty Cells
                        cell.Value = "";
                        // Empty slots are first painted white, but they keep itemFound false and
                        // so are overwritten by the grey, disabled style below.
                        cell.Style.BackColor = Color.White;
                        cell.Style.ForeColor = Color.White;
                    }

                    // Any cell without a matching meal-period item, including empty slots, ends up
                    // grey and disabled, so it cannot be used.
                    if (!itemFound)
                    {
                        // Inactive Cells
                        cell.Style.BackColor = Color.LightGray;
                        // A location whose menu item is not in this meal period is disabled as
                        // well.
                        cell.Style.ForeColor = Color.Black;
                        cell.Style.Font = new Font("Verdana", 10F);
                        cell.Style.WrapMode = DataGridViewTriState.True;
                        cell.Enabled = false;
                    }
                }
                catch (Exception exception)
                {
                    CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error,
                        DynaWindowButton.Ok);
                    CLogger.AddErrorLog(exception);
                }

            // Removes the default selection that the grid gives its first cell, so no button
            // appears pressed.
            grd.Rows[0].Cells[0].Selected = false;
        }

        /// <summary>
        /// Redraws all five grids from the location arrays already loaded, for example after the
        /// show-prices toggle; the arrays themselves are not reloaded.
        /// </summary>
        private void LoadMenuItemsToGrid()
        {
            // Refresh Favourites Tab
            DrawGrid(dgvFavItems);

            // Re-Load Hot Food Tab
            DrawGrid(dgv2);

            // Re-Load Cold Food Tab
            DrawGrid(dgv3);

            // Re-Load Snacks Tab
            DrawGrid(dgv4);

            // Re-Load Drinks Tab
            DrawGrid(dgv5);
        }

        /// <summary>
        /// Returns true only in account sessions when the student's BannedItems list contains the
        /// id; cash and wastage sessions return false without reading the student.
        /// </summary>
        private bool IsItemBanned(int menuItemId)
        {
            var bannedItem = false;
            // The two comparisons are joined with a non-short-circuit or, so both are evaluated;
            // the result is the same as with ||.
            if (_currentSession.SessionType == CSession.EnSessionType.AccountSale |
                _currentSession.SessionType == CSession.EnSessionType.AccountOrder)
            {
                foreach (var bItem in _currentSession.Student.BannedItems)
                {
                    if (bItem.MenuItemId != menuItemId) continue;
                    bannedItem = true;
                    break;
                }
            }

            return bannedItem;
        }


        /// <summary>
        /// Opens the receipt history for several transactions, then reloads the recent-transactions
        /// list and, when a student is present, redraws the balance.
        /// </summary>
        private void ButReceiptHistoryClick(object sender, EventArgs e)
        {
            using (var frmRh = new frmReceiptHistory(frmReceiptHistory.formMode.MultipleTransactions, 0))
            {
                try
                {
                    frmRh.ShowDialog();
                    Application.DoEvents();
                    RefreshTransactionHistory();
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(error);
                }
            }

            if (_currentSession.Student != null)
            {
                // UpdateAccountBalance is called with a zero amount before the balance field is
                // redrawn from Student.AccountBalance, using the same red rule for 0 or below.
                _currentSession.Student.UpdateAccountBalance(0, _currentMealPeriod.MealPeriodID, _currentSession.ShopId,
                    CPaymentType.PaymentType.Cash);
                txtAccountBalance.Text = $"{_currentSession.Student.AccountBalance:C}";

                if (_currentSession.Student.AccountBalance <= 0)
                    txtAccountBalance.BackColor = Color.Red;
                else
                    txtAccountBalance.BackColor = Color.FromName("Control");
            }
        }

        /// <summary>
        /// Cancels an account order after confirmation by adding pending lines that reverse every
        /// netted item, saving the order (which then nets to zero and is saved as CANCELLED),
        /// recording the session and closing the modal form.
        /// </summary>
        private void CmdCancelOrderClick(object sender, EventArgs e)
        {
            var confirmationMessage = new System.Text.StringBuilder();
            confirmationMessage.Append("Are you sure you want to cancel this order ?");

            // The cancellation goes ahead only when the message box returns 0.
            if (CPOSConfig.MessageBox(confirmationMessage.ToString(), DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                    DynaWindowButton.No) == 0)
            {
                var tmpItems = new List<COrderDet>();
                foreach (var pdItem in _currentSession.ColOrderItems)
                    MergeOrderCollection(tmpItems, pdItem);

                foreach (var pdItem in _currentSession.ColPurchasedItems)
                    MergeOrderCollection(tmpItems, pdItem);

                // For each netted item a negating line is added; with saved 2 pies and pending +1
                // the net is 3, so a -3 line is added and the total becomes 0.
                foreach (var pdItem in tmpItems)
                    if (pdItem.MenuItemQty != 0)
                    {
                        // Quantity and fee are negated while the price and cost stay as they are,
                        // so the order amount and the fees both net to zero.
                        var currLD = new COrderDet
                        {
                            OrderID = 0,
                            OrderDetID = 0,
                            MenuItemID = pdItem.MenuItemID,
                            MenuItemDesc = pdItem.MenuItemDesc,
                            MenuItemQty = 0 - pdItem.MenuItemQty,
                            AccountFeeAmt = 0 - pdItem.AccountFeeAmt,
                            MenuItemAmt = pdItem.MenuItemAmt,
                            MenuItemCost = pdItem.MenuItemCost
                        };
                        _currentSession.ColPurchasedItems.Add(currLD);
                    }

                // The save marks the order CANCELLED because the quantities now sum to zero;
                // CompleteSessionPurchases then records the reversing lines.
                CompleteOrder();
                _currentSession.CompleteSessionPurchases();
                // Setting DialogResult closes the modally shown form after this handler finishes.
                DialogResult = DialogResult.OK;
                Application.DoEvents();

                //refresh displayed items
                var purchaseItemsLoaded = false;
                while (!purchaseItemsLoaded)
                {
                    purchaseItemsLoaded = RefreshPurchaseDisplay(0);
                    Application.DoEvents();
                }
            }
        }

        private void CmdX5Click(object sender, EventArgs e)
        {
            // Adds five more of the selected item through the same checks as a single tap; nothing
            // happens when no line is selected.
            if (lvOrder.SelectedItems.Count > 0)
            {
                // Meal component lines have ObjectID 0, so choosing one normally matches no menu
                // item and adds nothing.
                var itemId = ((CMMListViewNode) lvOrder.SelectedItems[0]).ObjectID;

                // Each meal-period item with this id is added through the route for the session
                // type, so the balance and limit checks see the full quantity of five at once.
                foreach (var menuItem in _currentMealPeriod.ColMenuItems)
                    if (menuItem.MenuItemId == itemId)
                    {
                        switch (_currentSession.SessionType)
                        {
                            case CSession.EnSessionType.AccountOrder:
                                AddAnotherOrderMenuItem(menuItem, 5);
                                break;
                            case CSession.EnSessionType.AccountSale:
                                AddAnotherSalesMenuItem(menuItem, 5);
                                break;
                            case CSession.EnSessionType.CashSale:
                                AddAnotherCashMenuItem(menuItem, 5);
                                break;
                            case CSession.EnSessionType.CashOrder:
                                AddAnotherCashMenuItem(menuItem, 5);
                                break;
                            case CSession.EnSessionType.Wastage:
                                AddAnotherCashMenuItem(menuItem, 5);
                                break;
                        }

                        _modified = true;
                    }
            }
        }

        private void CmdNoSaleClick(object sender, EventArgs e)
        {
            try
            {
                // Opens the cash drawer without recording a sale; a failure is shown and logged.
                CPortIo.OpenDraw();
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Fills lvRecentTransactions with the last 1 to 5 transactions chosen by the radio
        /// buttons: one header row and its detail rows per transaction, then a total row.
        /// </summary>
        private void RefreshTransactionHistory()
        {
            #region Refresh Recent Transaction

            // Lets pending messages run before the query so that a transaction being recorded can
            // finish first.
            Application.DoEvents(); //Allow a transaction to update if being recorded

            #region ReDraw Table / Build List

            lvRecentTransactions.BeginUpdate();
            lvRecentTransactions.Items.Clear();

            // Defaults to 1; the last checked radio button sets the count.
            var totalTransactions = 1;
            if (rbLast2.Checked) totalTransactions = 2;
            if (rbLast3.Checked) totalTransactions = 3;
            if (rbLast4.Checked) totalTransactions = 4;
            if (rbLast5.Checked) totalTransactions = 5;

            var totalAmt = 0.00m;
            var totalTen = 0.00m;
            var totalCha = 0.00m;
            // Returns null or an empty list when there is nothing to show; then only the cleared
            // list is shown.
            var lastTransactions = CTransaction.LoadCollectionOfLast(totalTransactions, false, DateTime.MinValue,
                DateTime.MinValue, 0);

            //Display results
            if (lastTransactions != null && lastTransactions.Count > 0)
            {
                foreach (var currTransaction in lastTransactions)
                {
                    #region Transaction

                    //Transaction
                    var lvItem = new CMMListViewNode
                    {
                        ForeColor = Color.Black,
                        BackColor = Color.BlanchedAlmond,
                        Text = currTransaction.TransactionTimeString
                    };
                    // Header row columns: time, meal period, who, item, blank quantity and unit
                    // price, amount, tendered and change, matching the nine columns set in
                    // FrmProcessLoad.
                    lvItem.SubItems.Add(currTransaction.MealPeriodName);
                    // Student transactions show the name with the class code; others show the
                    // transaction type name.
                    if (currTransaction.StudentID > 0)
                        lvItem.SubItems.Add(
                            $"{currTransaction.StudentName} ({currTransaction.ClassCode})");
                    else
                        lvItem.SubItems.Add(currTransaction.TransactionTypeName);


                    // Account adjustments are labelled in the item column; other header rows leave
                    // it blank because their items appear in the detail rows.
                    if (currTransaction.TransactionTypeId ==
                        CTransaction.EnTransactionType.AccountAdjustment)
                        lvItem.SubItems.Add("Account Adjustment");
                    else
                        lvItem.SubItems.Add("");
                    lvItem.SubItems.Add("");
                    lvItem.SubItems.Add("");
                    lvItem.SubItems.Add(currTransaction.TransactionAmtString);

                    lvItem.SubItems.Add(currTransaction.TenderedAmt.ToString(@"C"));
                    lvItem.SubItems.Add(currTransaction.ChangeAmt.ToString(@"C"));

                    lvRecentTransactions.Items.Add(lvItem);

                    totalAmt += currTransaction.TransactionAmt;
                    totalTen += currTransaction.TenderedAmt;
                    totalCha += currTransaction.ChangeAmt;

                    #endregion Transaction

                    #region TransactionDet

                    //TransactionDet
                    var ltDet = CTransactionDet.LoadTransDetailListFor(currTransaction.TransactionId);
                    // Detail rows leave time, meal period and who blank and fill item, quantity,
                    // unit price and subtotal.
                    if (ltDet != null)
                        foreach (var currTransItem in ltDet)
                        {
                            lvItem = new CMMListViewNode
                            {
                                Text = "",
                                UseItemStyleForSubItems = false
                            };

                            lvItem.SubItems.Add("");
                            lvItem.SubItems.Add("");
                            lvItem.SubItems.Add(currTransItem.MenuItemDescription);
                            lvItem.SubItems.Add(currTransItem.Quantity.ToString());
                            lvItem.SubItems.Add(currTransItem.ItemAmtPrice);
                            lvItem.SubItems.Add(currTransItem.SubTotalPrice);

                            lvRecentTransactions.Items.Add(lvItem);
                        }
                    #endregion TransactionDet
                }

                //total row
                var lvTotal = new CMMListViewNode
                {
                    ForeColor = Color.White,
                    BackColor = Color.DarkBlue,
                    Text = ""
                };
                // The total row sums amount, tendered and change over the headers only; two
                // transactions of 5.00 and 3.00 give 8.00.
                lvTotal.SubItems.Add("Total:");
                lvTotal.SubItems.Add("");
                lvTotal.SubItems.Add("");
                lvTotal.SubItems.Add("");
                lvTotal.SubItems.Add("");
                lvTotal.SubItems.Add(totalAmt.ToString(@"C"));
                lvTotal.SubItems.Add(totalTen.ToString(@"C"));
                lvTotal.SubItems.Add(totalCha.ToString(@"C"));

                lvRecentTransactions.Items.Add(lvTotal);
                // Scrolls so that the total row is visible.
                lvTotal.EnsureVisible();
            }

            lvRecentTransactions.EndUpdate();

            #endregion ReDraw Table / Build List

            #endregion Refresh Recent Transaction            
        }

        /// <summary>
        /// Hides the favourites picker, clears any selected button in all grids and reloads the
        /// history when the Info tab is selected.
        /// </summary>
        private void tabCanteenTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboFavouriteTabs.Visible = false;

            //Reset any active Tab cell selections        
            dgvFavItems.Rows[0].Cells[0].Selected = false;
            // All five grids always have at least one row, because DrawGrid builds five rows for
            // each at load.
            dgv2.Rows[0].Cells[0].Selected = false;
            dgv3.Rows[0].Cells[0].Selected = false;
            dgv4.Rows[0].Cells[0].Selected = false;
            dgv5.Rows[0].Cells[0].Selected = false;

            // The history is queried each time the Info tab is selected, with a wait cursor while
            // it loads.
            if (tabCanteenTabs.SelectedTab.Name == tabInfo.Name)
            {
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                RefreshTransactionHistory();

                Cursor = Cursors.Default;
            }
        }

        private void tabCanteenTabs_Click(object sender, EventArgs e)
        {
            // Clicking the tab strip while Favourites is selected shows or hides the favourites
            // picker.
            if (tabCanteenTabs.SelectedTab.Name == "tab0")
                cboFavouriteTabs.Visible = cboFavouriteTabs.Visible == false ? true : false;
        }

        /// <summary>
        /// Loads the chosen favourites tab into its grid; the first call, raised by binding the
        /// DataSource in FrmProcessLoad, uses the configured default instead of the combo's value.
        /// </summary>
        private void cboFavouriteTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Canteen shops default to FavouriteMenuTabID, other shops to FavouriteMiscTabID.
            var _tabId = 0;
            if (_firstLoad)
            {
                //first time, set default combobox value
                _tabId = CPOSConfig.FavouriteMiscTabID;
                if (_shopID == CShop.enShops.Canteen)
                    _tabId = CPOSConfig.FavouriteMenuTabID;
            }
            else
            {
                // SelectedValue holds the TabID, because ValueMember is set to "TabID" in the
                // designer.
                _tabId = (int) cboFavouriteTabs.SelectedValue;
            }

            // Passes true where the fixed tabs in FrmProcessLoad pass false, with the same shop
            // and session type.
            var colTabs = CTabLocation.LoadTabLocationsByTabID(_shopID, _tabId, true, _currentSession.SessionType);

            // A new array is created so positions from the previously shown favourites tab do not
            // remain.
            _arrFavTabLocationItems = new CTabLocation[MaxColumns, MaxRows];

            foreach (var tabLocation in colTabs) _arrFavTabLocationItems[tabLocation.Col, tabLocation.Row] = tabLocation;

            // Only the favourites grid is redrawn; the other tabs are left as they are.
            DrawGrid(dgvFavItems);

            cboFavouriteTabs.Visible = false;

            // The handler is detached while SelectedValue is set, so setting it does not call this
            // method again.
            cboFavouriteTabs.SelectedIndexChanged -= cboFavouriteTabs_SelectedIndexChanged;

            cboFavouriteTabs.SelectedValue = _tabId;

            cboFavouriteTabs.SelectedIndexChanged += cboFavouriteTabs_SelectedIndexChanged;


            // The tab caption adds the favourites tab name on a second line; with tab ID 0 or no
            // selected item it is left unchanged.
            if (cboFavouriteTabs.SelectedItem != null && _tabId != 0) tab0.Text = "Favourites\n(" + ((CFavTab)cboFavouriteTabs.SelectedItem).TabName + ")";
            // From now on the combo's own selection decides which tab is loaded.
            _firstLoad = false;
        }

        private void cmdShowPrices_Click(object sender, EventArgs e)
        {
            // Inverts the flag and redraws all grids so prices appear or disappear on every
            // button.
            _forceShowPrice = _forceShowPrice == false ? true : false;

            LoadMenuItemsToGrid();
        }

        /// <summary>
        /// Handles a button tap in any of the five grids: it looks up the location, finds the menu
        /// item in the meal period and then shows inventory, refunds, or adds the item for the
        /// session type.
        /// </summary>
        private void DgvItemsCellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only the left button acts; other buttons leave the cell as it is.
                if (e.Button == MouseButtons.Left)
                {
                    var col = e.ColumnIndex;
                    var row = e.RowIndex;
                    var grd = (DataGridView) sender;

                    // Uses the same Name-to-array mapping as DrawGrid, so a grid and its taps
                    // always read the same locations.
                    var arrItems = new CTabLocation[MaxColumns, MaxRows];

                    switch (grd.Name)
                    {
                        case "dgvFavItems":
                            arrItems = _arrFavTabLocationItems;
                            break;
                        case "dgv2":
                            arrItems = _arrTab2LocationItems;
                            break;
                        case "dgv3":
                            arrItems = _arrTab3LocationItems;
                            break;
                        case "dgv4":
                            arrItems = _arrTab4LocationItems;
                            break;
                        case "dgv5":
                            arrItems = _arrTab5LocationItems;
                            break;
                    }

                    // Taps on empty slots do nothing except clear the cell selection at the end.
                    if (arrItems[col, row] != null)
                    {
                        var menuItemId = arrItems[col, row].MenuItemID;
                        foreach (var menuItem in _currentMealPeriod.ColMenuItems)
                            if (menuItem.MenuItemId == menuItemId)
                            {
                                // An armed inventory or refund mode takes the tap instead of a
                                // normal sale and is disarmed afterwards.
                                if (_inventoryInfo || _cashRefund)
                                {
                                    if (_inventoryInfo)
                                    {
                                        try
                                        {
                                            new CInventoryItemDet(menuItemId, true).ShowDialog();
                                        }
                                        catch (Exception exception)
                                        {
                                            CLogger.AddErrorLog(exception);
                                            CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok,
                                                DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                                        }
                                        finally
                                        {
                                            _inventoryInfo = false;
                                        }
                                    }

                                    if (_cashRefund)
                                    {
                                        try
                                        {
                                            // A refund needs a Yes answer and a passed password
                                            // check, and then adds a quantity of -1 through
                                            // AddPurchasedItem, which skips the balance and limit
                                            // checks.
                                            if (CPOSConfig.MessageBox("Refund this item now?",
                                                    DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                                                    DynaWindowButton.No) == 0)
                                                using (var frmCp = new frmChangePassword())
                                                {
                                                    if (frmCp.ShowForm(false))
                                                        AddPurchasedItem(menuItem, -1);
                                                }
                                            
                                        }
                                        catch (Exception exception)
                                        {
                                            CLogger.AddErrorLog(exception);
                                            CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok,
                                                DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                                        }
                                        finally
                                        {
                                            // The mode is cleared in every case, so each armed
                                            // refund covers at most one item.
                                            _cashRefund = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Banned, inactive or hidden items flash the warning icon for
                                    // 250 ms and are not added; Thread.Sleep holds the UI thread
                                    // for that time.
                                    if (IsItemBanned(menuItemId) || (!menuItem.IsActive) || (!menuItem.ShowActive))
                                    {
                                        picExclamation.Visible = true;
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(250);
                                        picExclamation.Visible = false;
                                        Application.DoEvents();
                                        grd.Rows[row].Cells[col].Selected = false;
                                        return;
                                    }
                                    // Cash sales, cash orders and wastage share
                                    // AddAnotherCashMenuItem, which adds the item without checks.
                                    switch (_currentSession.SessionType)
                                    {
                                        case CSession.EnSessionType.AccountOrder:
                                            AddAnotherOrderMenuItem(menuItem, 1);
                                            break;
                                        case CSession.EnSessionType.AccountSale:
                                            AddAnotherSalesMenuItem(menuItem, 1);
                                            break;
                                        case CSession.EnSessionType.CashSale:
                                            AddAnotherCashMenuItem(menuItem, 1);
                                            break;
                                        case CSession.EnSessionType.CashOrder:
                                            AddAnotherCashMenuItem(menuItem, 1);
                                            break;
                                        case CSession.EnSessionType.Wastage:
                                            AddAnotherCashMenuItem(menuItem, 1);
                                            break;
                                    }

                                    _modified = true;
                                }
                            }
                    }

                    // The cell is deselected so the button does not stay highlighted after the
                    // tap.
                    grd.Rows[row].Cells[col].Selected = false;
                }
            }
            catch (Exception exception)
            {
                // Exceptions from a tap are only logged, with no message to the operator.
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Draws the owner-drawn tabs: the selected tab gets a light yellow background and every
        /// caption is centred horizontally.
        /// </summary>
        private void tabCanteenTabs_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                var tabControl = (TabControl) sender;
                var currTab = tabControl.SelectedTab;

                var intSelected = 0;
                // The search starts at index 1; when tab 0 is selected intSelected keeps its
                // starting value 0, which is still the right index.
                for (var intTab = 1; intTab < tabControl.TabPages.Count; intTab++)
                {
                    var tabPage = tabControl.TabPages[intTab];
                    if (String.Compare(tabPage.Name, currTab.Name) != 0) continue;

                    intSelected = intTab;
                    break;
                }

                var fntTab = new Font("Verdana", 12, FontStyle.Bold);
                var txtSize = e.Graphics.MeasureString(tabControl.TabPages[e.Index].Text, fntTab, e.Bounds.Width);

                // At this point we know the size of the text. We now calculate the X and Y position to center it.
                var intTXTX = e.Bounds.Left + (int)Math.Truncate(e.Bounds.Width / 2m) - (int)Math.Truncate(txtSize.Width / 2f);
                // x centres the text: with a tab 160 pixels wide starting at 0 and text 100 pixels
                // wide, x = 0 + 80 − 50 = 30.
                int intTXTY;
                // Canteen captions sit 25 pixels below the tab's top; other shops use a third of
                // the tab height, 23 pixels for the 70-pixel tabs.
                if (_shopID == CShop.enShops.Canteen)
                    intTXTY = e.Bounds.Top + 25;
                else
                    intTXTY = e.Bounds.Top + e.Bounds.Height / 3;

                var txtPt = new PointF(intTXTX, intTXTY);

                // Now we construct a rectangle which the size will be that of the tab as that is being displayed.
                var rectWH = new RectangleF(txtPt, e.Bounds.Size);

                // The fill covers the whole tab area before the text is drawn on top of it.
                e.Graphics.FillRectangle(
                    e.Index == intSelected ? new SolidBrush(Color.LemonChiffon) : new SolidBrush(SystemColors.Control),
                    e.Bounds);

                // Drawing into a rectangle starting at the text point lets a two-line caption such
                // as "Favourites" plus a tab name wrap inside the tab.
                e.Graphics.DrawString(tabControl.TabPages[e.Index].Text,
                    new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold),
                    new SolidBrush(Color.Black),
                    rectWH);
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                    DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Asks the sale startup form, found among the application's forms by Name, to start a
        /// background cash sale or cash order session, then reloads the history.
        /// </summary>
        private void cmdNewSession_Click(object sender, EventArgs e)
        {
            try
            {
                if (CPOSConfig.AppForms != null)
                {
                    // Find returns null when no such form is open, and then no session is started.
                    var saleStartupForm = CPOSConfig.AppForms.Find(IsSaleStartupForm); 
                    switch (_currentSession.SessionType)
                    {
                        case CSession.EnSessionType.CashSale:
                            if (saleStartupForm != null) ((frmSaleStartup) saleStartupForm).StartBackgroundCashSession();
                            break;

                        case CSession.EnSessionType.CashOrder:
                            if (saleStartupForm != null) ((frmSaleStartup)saleStartupForm).StartBackgroundCashOrderSession();
                            break;

                        case CSession.EnSessionType.AccountSale:
                            // Account sales start nothing here, though the history is still
                            // reloaded.
                            break;
                    }
                    
                    RefreshTransactionHistory();
                }
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Predicate for List.Find that matches forms by their Name property.
        /// </summary>
        private static bool IsSaleStartupForm(Form f) 
        {
            return f.Name == "frmSaleStartup";
        }

        private void cmdSnackInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the student's snack money; ShowForm enables this button only for canteen
                // account sessions.
                _currentSession.Student.DisplaySnackMoney(false);
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Shows or hides the tools panel; when shown, the panel is moved onto the form and widened
        /// leftward from the tab control's right edge.
        /// </summary>
        private void cmdHiddenPanel_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlHidden.Visible) //shrink width
                {
                    pnlHidden.Width = 0;
                    pnlHidden.Visible = false;
                    cmdHiddenPanel.BackgroundImage = Resources.Player_fastrwd;
                }
                else //expand width
                {
                    // Moving the panel to the form lets it sit over whichever tab is open, not
                    // just Favourites.
                    pnlHidden.Parent = this;
                    pnlHidden.Height = dgvFavItems.Height / 2;
                    pnlHidden.Top = this.Height / 3;
                    pnlHidden.Left = tabCanteenTabs.Right;
                    pnlHidden.Width = 0;
                    pnlHidden.Visible = true;
                    pnlHidden.BringToFront();
                    // Width grows in 3-pixel steps to about half the tab control width; at 1026
                    // pixels wide the last step is 510.
                    for (int size = 0; size < tabCanteenTabs.Width / 2; size += 3)
                    {
                        pnlHidden.Left = (tabCanteenTabs.Right - size);
                        pnlHidden.Width = (tabCanteenTabs.Right - pnlHidden.Left);
                    }

                    // The button image shows whether the panel is open or closed.
                    cmdHiddenPanel.BackgroundImage = Resources.Player_fastfwd;
                }
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        private void CmdShowInventoryInfoClick(object sender, EventArgs e)
        {
            try
            {
                // Each tools button closes the panel first, so the next tap reaches the grid.
                pnlHidden.Width = 0;
                pnlHidden.Visible = false;
                cmdHiddenPanel.BackgroundImage = Resources.Player_fastrwd;
                Application.DoEvents();
                // Arms the one-shot inventory mode for the next tapped or scanned item.
                _inventoryInfo = true;
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                    DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        private void CmdPrintLastTransReceiptClick(object sender, EventArgs e)
        {
            try
            {
                pnlHidden.Width = 0;
                pnlHidden.Visible = false;
                cmdHiddenPanel.BackgroundImage = Resources.Player_fastrwd;
                Application.DoEvents();
                // Loads the newest transaction and prints its receipt; when there is none it shows
                // a message instead.
                var lastTransaction = CTransaction.LoadCollectionOfLast(1, false, DateTime.MinValue, DateTime.MaxValue, 0);
                if (lastTransaction.Count > 0)
                    CSession.PrintSalesReceiptReport(lastTransaction[0].TransactionId);
                else
                    CPOSConfig.MessageBox("No Receipts to Print.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                        DynaWindowButton.Ok);
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                    DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        /// <summary>
        /// Opens the discount editor for the selected line, then redraws the list with that item
        /// selected.
        /// </summary>
        private void CmdDiscountClick(object sender, EventArgs e)
        {
            try
            {
                var selMenuItemId = 0;
                // lvOrder allows one selection, so at most one item is discounted per click.
                foreach (var itemIndex in lvOrder.SelectedIndices)
                {
                    var currItem = lvOrder.Items[Convert.ToInt32(itemIndex)] as CMMListViewNode;
                    if (currItem != null)
                    {
                        selMenuItemId = currItem.ObjectID;
                        DiscountPurchasedItem(ref selMenuItemId);
                    }
                }

                //refresh displayed items
                var purchaseItemsLoaded = false;
                // Retries the redraw until it succeeds, as the other list-changing handlers do.
                while (!purchaseItemsLoaded)
                {
                    purchaseItemsLoaded = RefreshPurchaseDisplay(selMenuItemId);
                    Application.DoEvents();
                }
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Opens the advanced search modally; the result is not used here.
            var aas = new FrmAdvancedSearch();
            Application.DoEvents();
            aas.ShowDialog();
        }

        private void cmdCashRefund_Click(object sender, EventArgs e)
        {
            try
            {
                pnlHidden.Width = 0;
                pnlHidden.Visible = false;
                cmdHiddenPanel.BackgroundImage = Resources.Player_fastrwd;
                Application.DoEvents();
                // Arms the one-shot refund mode for the next tapped or scanned item.
                _cashRefund = true;
            }
            catch (Exception exception)
            {
                CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                CLogger.AddErrorLog(exception);
            }
        }

        private void rbLast1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised for the button being unchecked as well as the one being
            // checked; this guard makes each change reload the history once.
            if (rbLast1.Checked) RefreshTransactionHistory();
        }

        private void rbLast2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLast2.Checked) RefreshTransactionHistory();
        }

        private void rbLast3_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLast3.Checked) RefreshTransactionHistory();
        }

        private void rbLast4_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLast4.Checked) RefreshTransactionHistory();
        }

        private void rbLast5_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLast5.Checked) RefreshTransactionHistory();
        }

        private void frmProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the references to the session, menu data and arrays once the form has closed.
            _currentMealPeriod = null;
            _currentSession = null;
            _menuTabList = null;
            _colMenuItems = null;
            _transaction = null;
            _c = null;
            _arrFavTabLocationItems = null;
            _arrTab2LocationItems = null;
            _arrTab3LocationItems = null;
            _arrTab4LocationItems = null;
            _arrTab5LocationItems = null;
        }

        /// <summary>
        /// Lets RefreshPurchaseDisplay call itself on the UI thread through Invoke.
        /// </summary>
        private delegate bool RefreshPurchaseDisplayCallback(int menuItemToSelect);

        /// <summary>
        /// Lets AddItemToCurrentOrder be posted to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void AddItemToCurrentOrderCallback(CMenuItem currentMenuItem);

        private void AddItemToCurrentOrder(CMenuItem currentMenuItem)
        {
            // Scanner input can arrive on another thread; BeginInvoke posts the call to the UI
            // thread without waiting, so the scan handler returns at once.
            if (picExclamation.InvokeRequired)
            {
                var xx = new AddItemToCurrentOrderCallback(AddItemToCurrentOrder);
                BeginInvoke(xx, currentMenuItem);
            }
            else
            {
                CLogger.AddLog($"frmProcess: AddItemToCurrentOrder called for {currentMenuItem.ItemDescription}");
                // Scans follow the same one-shot inventory and refund modes as grid taps.
                if (_inventoryInfo || _cashRefund)
                {
                    if (_inventoryInfo)
                    {
                        CLogger.AddLog(
                            $"frmProcess: AddItemToCurrentOrder : _inventoryInfo value={_inventoryInfo}");
                        CLogger.AddLog("frmProcess: AddItemToCurrentOrder : Getting item details");
                        try
                        {
                            new CInventoryItemDet(currentMenuItem.MenuItemId, true).ShowDialog();
                        }
                        catch (Exception exception)
                        {
                            CLogger.AddErrorLog(exception);
                            CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                                DynaWindowButton.Ok);
                        }
                        finally
                        {
                            _inventoryInfo = false;
                        }
                    }

                    if (_cashRefund)
                    {
                        CLogger.AddLog($"frmProcess: _cashRefund value={_cashRefund}");
                        try
                        {
                            if (CPOSConfig.MessageBox("Refund this item now?", DynaWindowButtons.YesNo,
                                    DynaWindowIcon.Question, DynaWindowButton.No) == 0)
                                using (var frmCp = new frmChangePassword())
                                {
                                    if (frmCp.ShowForm(false))
                                        AddPurchasedItem(currentMenuItem, -1);
                                }
                        }
                        catch (Exception exception)
                        {
                            CLogger.AddErrorLog(exception);
                            CPOSConfig.MessageBox(exception.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                                DynaWindowButton.Ok);
                        }
                        finally
                        {
                            _cashRefund = false;
                        }
                    }
                }
                else
                {
                    CLogger.AddLog(
                        $"frmProcess: AddItemToCurrentOrder : currentMenuItem.IsActive value={currentMenuItem.IsActive}");
                    CLogger.AddLog(
                        $"frmProcess: AddItemToCurrentOrder : currentMenuItem.ShowActive value={currentMenuItem.ShowActive}");
                    var isItemBanned = IsItemBanned(currentMenuItem.MenuItemId);
                    CLogger.AddLog(
                        $"frmProcess: AddItemToCurrentOrder : IsItemBanned(currentMenuItem.MenuItemId) value={isItemBanned}");
                    // Unlike a grid tap, a scanned banned or unavailable item shows a message
                    // naming the reason before the warning icon flashes.
                    if (isItemBanned || (!currentMenuItem.IsActive) || (!currentMenuItem.ShowActive))
                    {
                        CLogger.AddLog(
                            "frmProcess: AddItemToCurrentOrder : showing unavailable item message");
                        if (isItemBanned)
                            CPOSConfig.MessageBox("This item is banned for the student", DynaWindowButtons.Ok,
                                DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                        else
                            CPOSConfig.MessageBox("This item is currently unavailable", DynaWindowButtons.Ok,
                                DynaWindowIcon.Exclamation, DynaWindowButton.Ok);

                        picExclamation.Visible = true;
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(250);
                        picExclamation.Visible = false;
                        Application.DoEvents();
                        return;
                    }

                    // Sends the item through the same add route for the session type as a single
                    // grid tap.
                    switch (_currentSession.SessionType)
                    {
                        case CSession.EnSessionType.AccountSale:
                            AddAnotherSalesMenuItem(currentMenuItem, 1);
                            break;
                        case CSession.EnSessionType.CashSale:
                            AddAnotherCashMenuItem(currentMenuItem, 1);
                            break;
                        case CSession.EnSessionType.AccountOrder:
                            AddAnotherOrderMenuItem(currentMenuItem, 1);
                            break;
                        case CSession.EnSessionType.Wastage:
                            AddAnotherCashMenuItem(currentMenuItem, 1);
                            break;
                        case CSession.EnSessionType.CashOrder:
                            AddAnotherCashMenuItem(currentMenuItem, 1);
                            break;
                    }

                    _modified = true;
                }
            }
        }

        private void ucScanForItem_OnScanInput(object sender, UcScannerInput.ScanEventArgs e)
        {
            // Logs the session type and the raw input before any lookup so that scans can be
            // traced.
            CLogger.AddLog("frmProcess: ucScanForItem_OnScanInput event raised");
            CLogger.AddLog(_currentSession.SessionType.ToString()); 
            CLogger.AddLog($"frmProcess: ucScanForItem_OnScanInput: Input recieved={e.ScanInput}");
            // Student codes are checked first, so a code that matches a student is never treated
            // as a menu item.
            if (CStudent.GetStudentIDFromSchoolCode(e.ScanInput) > 0)
            {
                CLogger.AddLog($"frmProcess: ucScanForItem_OnScanInput: Student match found for input code : {e.ScanInput}");
                CLogger.AddLog(
                    $"frmProcess: ucScanForItem_OnScanInput : CPOSConfig.EnableBackgroundScanning value= {CPOSConfig.EnableBackgroundScanning}");
                CLogger.AddLog(
                    $"frmProcess: ucScanForItem_OnScanInput : _currentSession.SessionType value= {_currentSession.SessionType}");
                // With background scanning on, a student scanned during a cash sale or cash order
                // stops this form's scanner and passes the scan to the sale startup form; in every
                // other case the scan is only logged.
                if (CPOSConfig.EnableBackgroundScanning)
                {
                    if (_currentSession.SessionType ==
                        CSession.EnSessionType.CashOrder ||
                        _currentSession.SessionType ==
                        CSession.EnSessionType.CashSale)
                    {
                        CLogger.AddLog("frmProcess: Turning scanner off");
                        if (CPOSConfig.ProductScanner != null)
                        {
                            CLogger.AddLog("frmProcess: ucScanForItem_OnScanInput: Calling StopScanning");
                            ucScanForItem.StopScanning("Scanner OFF");
                            CLogger.AddLog("frmProcess: ucScanForItem_OnScanInput: Scanner turned off");
                        }

                        var saleStartUpForm = (frmSaleStartup) CPOSConfig.AppForms.Find(IsSaleStartupForm); 
                        CLogger.AddLog(saleStartUpForm == null ? @"Sale Startup form is null" : $"Sale Startup form name: {saleStartUpForm.Name}");
                        // The scan is passed on only when the sale startup form is open.
                        saleStartUpForm?.ScanForID_OnScanInput(sender, e);
                        return;
                    }
                }

                CLogger.AddLog(
                    $"frmProcess: ucScanForItem_OnScanInput : No action taken because of EnableBackgroundScanning={CPOSConfig.EnableBackgroundScanning} and _currentSession.SessionType ={_currentSession.SessionType }");
                return;
            }

            CLogger.AddLog($"frmProcess: Student match not found for input code : {e.ScanInput}");
            var itemFound = false;
            var menuItemCode = e.ScanInput;
            // Input longer than 13 characters is cut to its first 13 before item codes are
            // compared; for example a 15-character scan keeps its first 13 characters.
            if (menuItemCode.Length > 13)
            {
                menuItemCode = menuItemCode.Substring(0, 13);
                CLogger.AddLog($"frmProcess: Trimmed recieved input to : {menuItemCode}");
            }

            // Every meal-period item with this code is added; the loop does not stop at the first
            // match.
            foreach (var item in _currentMealPeriod.ColMenuItems)
                if (item.MenuItemCode == menuItemCode)
                {
                    itemFound = true;
                    CLogger.AddLog($"frmProcess: Item found corresponding to menuItemCode : {menuItemCode}");
                    AddItemToCurrentOrder(item);
                }

            // An unknown code is reported; nothing is added.
            if (!itemFound)
                CPOSConfig.MessageBox("Menu item not found", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation,
                    DynaWindowButton.Ok);
        }

        private void frmProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            CLogger.AddLog("frmProcess: frmProcess_FormClosing: event raised");
            // The scanner is stopped on closing only if one is configured and running.
            if ((CPOSConfig.ProductScanner == null) || (!ucScanForItem.Scanning)) return;
            CLogger.AddLog("frmProcess: frmProcess_FormClosing: Calling StopScanning");
            ucScanForItem.StopScanning("Scanner OFF");
            CLogger.AddLog("frmProcess: frmProcess_FormClosing: Scanner turned off");
        }

        private void frmProcess_Activated(object sender, EventArgs e)
        {
            CLogger.AddLog("frmProcess: frmProcess_Activated called");
            // Reactivating the form restarts a configured scanner, but only after the port
            // availability check passes.
            if ((CPOSConfig.ProductScanner != null) && (!ucScanForItem.Scanning))
            {
                CLogger.AddLog("frmProcess: frmProcess_Activated: Calling StartScanning");
                if (ucScanForItem.CheckPortAvailability())
                {
                    ucScanForItem.StartScanning(CPOSConfig.ProductScanner);
                    CLogger.AddLog("frmProcess: frmProcess_Activated: Scanner started");
                }
            }
        }

        private void frmProcess_Deactivate(object sender, EventArgs e)
        {
            CLogger.AddLog("frmProcess: frmProcess_Deactivate called");
            // The scanner stops while another window is active, and the Activated handler starts
            // it again.
            if ((CPOSConfig.ProductScanner == null) || (!ucScanForItem.Scanning)) return;
            CLogger.AddLog("frmProcess: frmProcess_Deactivate: Calling StopScanning");
            ucScanForItem.StopScanning("Scanner OFF");
            CLogger.AddLog("frmProcess: frmProcess_Deactivate: Scanner Stopped");
        }

        private void frmProcess_Shown(object sender, EventArgs e)
        {
            // Allergy information applies only to student sessions.
            if (_currentSession.StudentId <= 0) return;
            // Canteen students with at least one allergy get the splash dialog first, then the
            // allergy text and warning icon stay on the form; everyone else has them hidden.
            if ((_currentSession.Student.Allergies.Count > 0) & (_shopID == CShop.enShops.Canteen))
            {
                new frmAllergySplash(_currentSession.Student.Allergy) {TopLevel = true}.ShowDialog();
                lblAllergies.Visible = true;
                picExclamation.Visible = true;
                lblAllergies.Text = _currentSession.Student.Allergy;
            }
            else
            {
                lblAllergies.Visible = false;
                picExclamation.Visible = false;
            }
        }

        #endregion My Functions
    }
}
