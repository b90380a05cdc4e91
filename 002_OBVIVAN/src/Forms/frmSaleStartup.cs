/*
 * Runs the start screen of a sale session. The operator picks a student by class, by name search
 * or by scanning an ID card, then opens the frmProcess sale screen for an account sale or order, a
 * cash sale or order, or a wastage record. The constructor fixes the shop, meal period and session
 * type, and Load lays out the buttons for that type. Scanned cards and the Account button both go
 * through ProcessScanCode, which checks the student, may offer a top-up, then calls
 * InitiateSession. Each path builds _currentMealPeriod before InitiateSession reads it, stops the
 * ID scanner while a dialog or sale screen is open, then restarts it and resets the form with
 * ClearForm.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using OBVIVAN.Classes;
using System.Linq;

namespace OBVIVAN.Forms
{
    internal partial class frmSaleStartup : Form
    {
        /// <summary>
        /// Shop this screen sells for. It goes into every CSession and frmProcess, and the value
        /// Canteen also turns on the daily allowance prompt when a student is chosen.
        /// </summary>
        private readonly CShop.enShops _shopID;
        /// <summary>
        /// Static, so it is shared by every instance of the form. It is only incremented before
        /// InitiateSession and written to the log, which numbers the sessions started since the
        /// program began.
        /// </summary>
        private static int _counter;
        /// <summary>
        /// Meal period fixed at construction. enNone leaves the period label blank, and every
        /// CMealPeriod built later is built from this value.
        /// </summary>
        private readonly CMealPeriod.enMealPeriod _currentMealPeriodEnum;
        /// <summary>
        /// Rebuilt on each sale path before frmProcess is opened. InitiateSession reads its
        /// ColMenuItems without a check, so callers must set it first; the scan handler and the
        /// Account button do so before calling ProcessScanCode.
        /// </summary>
        private CMealPeriod _currentMealPeriod;
        /// <summary>
        /// Account session for the chosen student. It is created during a top-up and again in
        /// InitiateSession; ClearForm zeroes its StudentId and drops it.
        /// </summary>
        private CSession _currentSession;
        /// <summary>
        /// Chosen by the caller. It decides the layout in Load and the CSession type each button
        /// builds: Order gives AccountOrder or CashOrder, Wastage gives Wastage, and anything else
        /// gives AccountSale or CashSale.
        /// </summary>
        private readonly CSession.EnSessionType _sessionType;
        public CSession.EnSessionType SessionType
        {
            get { return _sessionType; }
        }

        /// <summary>
        /// Student ID that InitiateSession passes to CSession and shows in txtScanCode.
        /// ProcessScanCode sets it just before calling InitiateSession.
        /// </summary>
        public int ScanCode { get; set; }
        /// <summary>
        /// Width in pixels of the single column in lvClasses. Every path that clears the list adds
        /// the column back with this width.
        /// </summary>
        private const int ClassColumnWidth = 130;
        /// <summary>
        /// Width of the single student column. ListView.Clear removes columns as well as items, so
        /// each clear is followed by re-adding this column.
        /// </summary>
        private const int StudentColumnWidth = 300;
        /// <summary>
        /// Copy of txtSearch's text, kept by TxtSearchTextChanged. When the text parses as an
        /// integer it is treated as a class search, otherwise as a student name search.
        /// </summary>
        private string _sSearch = "";
        /// <summary>
        /// Loaded once, when the field initialiser runs during construction. FillAllClasses reuses
        /// this list, so classes added later appear only through DoClassSearch or in a new form.
        /// </summary>
        private List<CClass> _colClasses = CClass.GetClasses();
        /// <summary>
        /// Date orders are taken for. Load sets it to now and the Order Date button changes it.
        /// Account sessions and the scan handler's meal period use it, while cash sessions use the
        /// current time.
        /// </summary>
        private DateTime _orderDate;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. After that the three choices
        /// are only stored; no data is loaded until the Load event.
        /// </summary>
        public frmSaleStartup(CShop.enShops inShopID, CMealPeriod.enMealPeriod newMealPeriod, CSession.EnSessionType sessType)
        {
            InitializeComponent();
            _shopID = inShopID;
            _currentMealPeriodEnum = newMealPeriod;
            _sessionType = sessType;
        }
        /// <summary>
        /// Sets up the screen for the session type once, when the form first loads. The order of
        /// steps matters: the meal period label is set before the switch, because the Order and
        /// AccountSale branches prepend it to their mode text.
        /// </summary>
        private void FrmSaleStartupLoad(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupLoad called");
            CPOSConfig.LogConfiguration();

            // The on-screen keyboard sends its keys to the search box by window handle, so reading
            // Handle here also forces that handle to be created.
            ucSmallKeyboard1.TargetHandle = txtSearch.Handle;
            // Make column Headings for Students
            lvStudents.Columns.Clear();
            lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);

            // Show current user name in status strip
            toolStripStatusLabel1.Text = CPOSConfig.CurrentUser.UserName;
            // Init current order date
            _orderDate = DateTime.Now;

            // With enNone the label starts empty, so in Order or Sales mode only the mode lines
            // show.
            if (_currentMealPeriodEnum != CMealPeriod.enMealPeriod.enNone)
            {
                lblMealPeriod.Text = CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum);
            }
            else
            {
                lblMealPeriod.Text = "";
            }

            // Only Superuser and Administrator users get Receipt History. Order mode then hides
            // the button whatever this sets.
            if (CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Superuser || CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Administrator)
            {
                cmdReceiptHistory.Enabled = true;
            }
            else
            {
                cmdReceiptHistory.Enabled = false;
            }

            // Runs before the switch, so the class list is filled and the scanning flag is set
            // before the scanner is started below.
            ClearForm();
            CLogger.AddLog(string.Format("frmSaleStartup: FrmSaleStartupLoad: Value of _sessionType={0}", _sessionType));
            // Order and AccountSale start the ID scanner. Wastage does not, and any other session
            // type keeps the designer layout.
            switch (_sessionType)
            {
                case CSession.EnSessionType.Order:
                    cmdOrderDate.Visible = true;
                    cmdCashSale.Visible = true;
                    // Receipt History is hidden in Order mode, so Order Date is moved down from
                    // 297 into its slot at 385.
                    cmdOrderDate.Top = 385;

                    cmdReceiptHistory.Visible = false;

                    // _orderDate was set to now a few steps earlier, so on Load the TODAY branch
                    // is the one taken. The other branch writes the date as two-digit day, month
                    // and four-digit year, split by dashes.
                    if (_orderDate.Date == DateTime.Today.Date)
                    {
                        // Convert.ToChar(10) is a line feed, which puts TODAY on a second line of
                        // the button text.
                        cmdAccountSale.Text = string.Format("Account Order for {0}TODAY",Convert.ToChar(10));
                        cmdCashSale.Text = string.Format("Cash Order for {0}TODAY",Convert.ToChar(10));
                    }
                    else
                    {
                        cmdAccountSale.Text = string.Format("Account Order for {0}{1:dd-MM-yyyy}",Convert.ToChar(10),_orderDate);
                        cmdCashSale.Text = string.Format("Cash Order for {0}{1:dd-MM-yyyy}",Convert.ToChar(10),_orderDate);
                    }

                    // The label becomes three lines: the meal period name, ORDERS and MODE. With
                    // enNone the first line is empty.
                    var newStr = new StringBuilder();
                    newStr.AppendLine(lblMealPeriod.Text);
                    newStr.AppendLine("ORDERS");
                    newStr.Append("MODE");
                    lblMealPeriod.Text = newStr.ToString();

                    // Scanning starts only when an ID scanner is configured. Without one, students
                    // are chosen only from the lists or the search box.
                    if (CPOSConfig.IdentScanner != null)
                    {
                        CLogger.AddLog("frmSaleStartup: FrmSaleStartupLoad: Calling StartScanning");
                        ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                        CLogger.AddLog("frmSaleStartup: FrmSaleStartupLoad: Scanner started");
                    }

                    break;
                case CSession.EnSessionType.AccountSale:
                    cmdOrderDate.Visible = false;
                    var nustr = new StringBuilder();
                    nustr.AppendLine(lblMealPeriod.Text);
                    nustr.AppendLine("SALES");
                    nustr.Append("MODE");
                    lblMealPeriod.Text = nustr.ToString();

                    if (CPOSConfig.IdentScanner != null)
                    {
                        CLogger.AddLog("frmSaleStartup: FrmSaleStartupLoad: Calling StartScanning");
                        ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                        CLogger.AddLog("frmSaleStartup: FrmSaleStartupLoad: Scanner started");
                    }

                    break;
                // A wastage record has no student, so the class and student lists, the keyboard
                // and the search box are disabled and the Account button is hidden.
                case CSession.EnSessionType.Wastage:
                    cmdOrderDate.Visible = false;
                    cmdAccountSale.Visible = false;
                    lvClasses.Enabled = false;
                    lvStudents.Enabled = false;
                    ucSmallKeyboard1.Enabled = false;
                    txtSearch.Enabled = false;
                    // Moves Cash up 95 pixels, from 211 to 116, so it sits roughly where the
                    // hidden Account button was, and restyles it as the Wastage button.
                    cmdCashSale.Top -= 95;
                    cmdCashSale.Text = "Wastage";
                    cmdCashSale.BackColor = System.Drawing.Color.Purple;
                    cmdCashSale.ForeColor = System.Drawing.Color.White;

                    var strb = new StringBuilder();
                    strb.AppendLine("WASTAGE");
                    strb.Append("RECORD");
                    // Replaces the label outright, so the meal period name is not shown in wastage
                    // mode.
                    lblMealPeriod.Text = strb.ToString();
                    break;
            }
        }
        /// <summary>
        /// Returns the screen to the no-student state. It is called after Load, after every scan or
        /// Account attempt, and by Clear Search. Errors are shown and logged, and the finally block
        /// always sets the scanner control's Scanning flag to true.
        /// </summary>
        private void ClearForm()
        {
            try
            {
                // Emptying txtSearch raises TxtSearchTextChanged if it held text, which runs an
                // empty student search before the lists below are rebuilt.
                txtClass.Text = "";
                txtSearch.Text = "";
                txtScanCode.Text = "";
                _sSearch = "";
                //Dispose Control Photo
                if (picPhoto.BackgroundImage != null)
                {
                    // The image is disposed before its reference is dropped, so its resources are
                    // freed at once rather than left for the garbage collector.
                    picPhoto.BackgroundImage.Dispose();
                    picPhoto.BackgroundImage = null;
                }
                //refresh all class list and disable unavailable time
                FillAllClasses(-1);

                // Clear Student selection list
                lvStudents.Clear();
                // Clear also removed the column, so it is added again.
                lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);

                // Drops the previous student's session so the next sale cannot reuse it.
                if(_currentSession != null)
                {
                    _currentSession.StudentId = 0;
                    _currentSession = null;
                    picPhoto.Image = null;
                }

            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                ucScanForID.Scanning = true;
            }
        }
        /// <summary>
        /// Runs the checks before a student's account session. The student must be registered and
        /// must have an account. When the balance is not above zero, a top-up is offered. Declining
        /// the prompt, cancelling the keypad or a failed top-up still falls through to
        /// InitiateSession; only an amount over 200 returns early. Each refusal shows a message,
        /// and any exception is shown and logged.
        /// </summary>
        private void ProcessScanCode(int studentID, CSession.EnSessionType newSessionType)
        {
            try
            {
                if (CStudent.IsValidStudentID(studentID))
                {
                    if (CStudent.IsValidStudentAccount(studentID))
                    {// Check if student has acount balance > 0;if not prompt for top-up
                        if (!CStudent.IsStudentAccountBalanceOverZero(studentID))
                        {
                            // A return value of 0 is taken as agreement and leads into the top-up.
                            if (CPOSConfig.MessageBox("Account has no available funds.\r\n " +
                                                      "Would you like to Top up Account? \r\n" + "\n" +
                                                      " (MAX $50.00)", DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                                DynaWindowButton.Yes, 0) == 0)
                            {
                                try
                                {
                                    // The loaded CStudent is disposed when this using block ends,
                                    // whether or not the top-up completes.
                                    using (var selectedStudent = new CStudent(studentID))
                                    {
                                        selectedStudent.Load();

                                        // The keypad works in currency mode; its Result is the
                                        // top-up amount.
                                        var frmKeypad = new frmKeyPad
                                        {
                                            KeyPadMode = ucKeyPad.enKeyPadMode.enCurrency
                                        };

                                        if (frmKeypad.ShowDialog() == DialogResult.OK)
                                        {
                                            var topupAmount = frmKeypad.Result;

                                            // The limit is inclusive. For example, 200 or 150
                                            // proceeds, while 250 shows the maximum message and
                                            // returns without starting a session.
                                            if (topupAmount <= 200)
                                            {
                                                // A session is created here to carry the payment
                                                // type. InitiateSession later replaces it with a new
                                                // one.
                                                _currentSession = new CSession(_currentMealPeriodEnum, newSessionType,
                                                    ScanCode, _orderDate, _shopID);
                                                // When the payment type dialog returns true, the
                                                // chosen type is read back from CPaymentType.
                                                // Otherwise the session keeps its default payment
                                                // type.
                                                if (CPOSUtils.DisplayPaymentTypeDialog(_currentSession.ShopId, topupAmount))
                                                {
                                                    _currentSession.PaymentType = CPaymentType.GetPaymentType();
                                                }

                                                // The balance is credited with the keypad amount and
                                                // the payment type, then the cash drawer is opened.
                                                selectedStudent.UpdateAccountBalance(frmKeypad.Result, _currentMealPeriodEnum, _shopID, _currentSession.PaymentType);
                                                CPortIo.OpenDraw();
                                            }
                                            else
                                            {
                                                //Show maximum account top up message.
                                                CPOSConfig.MessageBox("Maximum Cash Top-up is $200.00", DynaWindowButtons.Ok,
                                                    DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                                                return;
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                                    CLogger.AddErrorLog(ex);
                                }
                            }
                        }
                        // If Account is OK or Account Top-up is successful, continue with normal process.
                        ScanCode = studentID;
                        _counter++;
                        CLogger.AddLog(" - >>>>> Calling InitiateSession() " + _counter);
                        InitiateSession(newSessionType);
                    }
                    else
                    {   // if no valid student account notify
                        CPOSConfig.MessageBox("This student does not have an Account.",
                            DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0);
                    }
                }
                else
                {   // if student is invalid notify
                    CPOSConfig.MessageBox("This student is not currently registered.",
                        DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Opens a sale screen with no student. Wastage mode records wastage, Order mode takes a
        /// cash order and every other mode makes a cash sale. Exceptions are logged with their
        /// whole inner chain but not shown. The finally block restarts the scanner if it is off,
        /// forces a garbage collection and restores the cursor.
        /// </summary>
        private void CmdCashSaleClick(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: CmdCashSaleClick called");
            this.Cursor = Cursors.WaitCursor;
            try
            {
                CLogger.AddLog("frmSaleStartup: CmdCashSaleClick: Calling StopScanning");
                // This stop runs only when background scanning is disabled. The stop further down
                // runs whenever a scanner is configured and the control still reports Scanning.
                if (!CPOSConfig.EnableBackgroundScanning)
                {
                    CLogger.AddLog(string.Format("frmSaleStartup: CmdCashSaleClick: EnableBackgroundScanning value={0}", CPOSConfig.EnableBackgroundScanning));
                    ucScanForID.StopScanning("Scanner OFF");
                    CLogger.AddLog("frmSaleStartup: CmdCashSaleClick: Scanner stopped");
                }

                CSession newSession;
                switch (_sessionType)
                {
                    case CSession.EnSessionType.Wastage:
                        _currentMealPeriod = new CMealPeriod(_currentMealPeriodEnum, DateTime.Now,
                            CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum));
                        newSession = new CSession(_currentMealPeriodEnum, CSession.EnSessionType.Wastage, _shopID);
                        break;
                    case CSession.EnSessionType.Order:
                        _currentMealPeriod = new CMealPeriod(_currentMealPeriodEnum, DateTime.Now,
                            CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum));
                        // The cash order uses DateTime.Now as its date, not the date chosen with
                        // Order Date.
                        newSession = new CSession(_currentMealPeriodEnum, CSession.EnSessionType.CashOrder, DateTime.Now, _shopID);
                        break;
                    default:
                        _currentMealPeriod = new CMealPeriod(_currentMealPeriodEnum, DateTime.Now,
                            CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum));
                        newSession = new CSession(_currentMealPeriodEnum, CSession.EnSessionType.CashSale, _shopID);
                        break;
                }
                CLogger.AddLog("frmSaleStartup: Turning scanner off");

                if (CPOSConfig.IdentScanner != null && ucScanForID.Scanning == true)
                {
                    CLogger.AddLog("frmSaleStartup: CmdCashSaleClick: Calling StopScanning");
                    ucScanForID.StopScanning("Scanner Off");
                    CLogger.AddLog("frmSaleStartup: Scanner turned off");
                }

                // ShowForm is called inside the using block, so the sale screen is disposed as
                // soon as ShowForm returns.
                using (var frmPosMainForm = new frmProcess(_shopID, _currentMealPeriod, newSession))
                {
                    // If the meal period's serve date is not today, it is reset to today's date at
                    // midnight.
                    if (_currentMealPeriod.DateServeDT.Date != DateTime.Now.Date)
                    {
                        _currentMealPeriod.DateServeDT = DateTime.Now.Date;
                    }
                    frmPosMainForm.ShowForm();
                }
                System.Windows.Forms.Application.DoEvents();


                // Drops the meal period and session so the next button press builds fresh ones.
                _currentMealPeriod = null;
                newSession = null;

            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("!!!ERROR - CmdCashSaleClick - ", ex);
                // Walks down InnerException and logs each level. For example, a wrapper around a
                // database error writes two error entries.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    CLogger.AddErrorLog("!!!ERROR - CmdCashSaleClick - ", ex);
                }
            }
            finally
            {
                if (CPOSConfig.IdentScanner != null && ucScanForID.Scanning == false)
                {
                    CLogger.AddLog("frmSaleStartup: CmdCashSaleClick: Calling StartScanning");
                    ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                    CLogger.AddLog("frmSaleStartup: CmdCashSaleClick: Scanner started");
                }
                GC.Collect();
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Opens the account sale screen for ScanCode. It needs _currentMealPeriod to have been set
        /// by the caller; if it is null, the exception is only logged. An empty menu gives a
        /// warning but the screen still opens. The finally block sets the Scanning flag back to
        /// true, but it does not restart the port; the callers' StartScanning does that.
        /// </summary>
        private void InitiateSession(CSession.EnSessionType newSessionType)
        {
            try
            {
                CLogger.AddLog("frmSaleStartup: InitiateSession called");
                // Built with _orderDate, so an account order goes to the date chosen with Order
                // Date.
                _currentSession = new CSession(_currentMealPeriodEnum, newSessionType, ScanCode, _orderDate, _shopID);
                txtScanCode.Text = ScanCode.ToString();

                // Cleared before the port is stopped so the control reports not scanning while the
                // sale screen is open.
                ucScanForID.Scanning = false;

                if (_currentMealPeriod.ColMenuItems.Count == 0)
                {
                    CLogger.AddWarningLog("!!! ERROR - InitiateSession - currentMealPeriod has no meal items!");
                }

                if (CPOSConfig.IdentScanner != null)
                {
                    CLogger.AddLog("frmSaleStartup: InitiateSession: Calling StopScanning");
                    ucScanForID.StopScanning("Scanner Off");
                    CLogger.AddLog("frmSaleStartup: InitiateSession: Scanner turned off");
                }
                using (var frmPosMainForm = new frmProcess(_shopID, _currentMealPeriod, _currentSession))
                {
                    frmPosMainForm.ShowForm();
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("!!!ERROR = InitiateSession - ", ex);
            }
            finally
            {
                ucScanForID.Scanning = true;
            }
            // Lets pending messages run, such as the repaint after the sale screen closes, before
            // control returns to the caller.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Fills lvStudents with students matching the text. When txtClass holds a code, the search
        /// is limited to that class's ClassID. With no matches the photo is cleared. With exactly
        /// one match it is selected, which raises LVStudentsItemSelectionChanged and loads that
        /// student. On error the list is emptied and the column is added back.
        /// </summary>
        private void DoStudentSearch(string sSearchString)
        {
            // Items.Clear keeps the column, unlike ListView.Clear.
            lvStudents.Items.Clear();
            try
            {
                lvStudents.BeginUpdate();

                List<CStudentInfo> colStudents;
                if (txtClass.Text.Length > 0)
                {
                    colStudents = CStudentInfo.GetStudentsBySearch(CClass.GetClass(txtClass.Text).ClassID, sSearchString,false);
                }
                else
                {
                    colStudents = CStudentInfo.GetStudentsBySearch(sSearchString,false);
                }

                foreach (CStudentInfo student in colStudents)
                {
                    var item = new ListViewItem();
                    item.Text = student.ToString();
                    item.Tag = student;
                    // A non-blank SchoolCard shows image 1 of imageList2, which marks students who
                    // already have a card. A blank or all-space value shows none.
                    if (student.SchoolCard.Trim().Length > 0)
                    {
                        item.ImageIndex = 1;// Set Image to physical card icon
                    }

                    lvStudents.Items.Add(item);
                }
                lvStudents.EndUpdate();

                if (lvStudents.Items.Count == 0)
                {
                    //Dispose Control Photo
                    if (picPhoto.BackgroundImage != null)
                    {
                        picPhoto.BackgroundImage.Dispose();
                        picPhoto.BackgroundImage = null;
                    }
                }
                // Selecting the only result loads that student's photo and ID, so the Account
                // button can be pressed straight away.
                if (lvStudents.Items.Count == 1)
                {// if only one student is found then focus and select it
                    lvStudents.Focus();
                    lvStudents.Items[0].Selected = true;
                }


            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                lvStudents.Clear();
                lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);
                CLogger.AddErrorLog(ex);
            }

        }


        /// <summary>
        /// Rebuilds lvClasses from the cached _colClasses, selecting the class whose ClassID equals
        /// selectID, and then empties the student list. Items are CMMListViewNode objects carrying
        /// ObjectID, with the CClass in Tag, which LVClassesItemSelectionChanged casts back. On
        /// error the class list is left empty with its column.
        /// </summary>
        private void FillAllClasses(int selectID)
        {
            lvClasses.Clear();
            lvClasses.Columns.Add("Class", ClassColumnWidth, HorizontalAlignment.Left);
            try
            {
                lvClasses.BeginUpdate();
                foreach (var c in _colClasses)
                {
                    var item = new CMMListViewNode()
                    {
                        ObjectID = c.ClassID,
                        Text = c.ToString(),
                        Tag = c,
                    };
                    if (c.ClassID == selectID)
                    {
                        item.Selected = true;
                    }
                    lvClasses.Items.Add(item);
                }
                lvClasses.EndUpdate();
                lvStudents.Clear();
                lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                lvClasses.Clear();
                lvClasses.Columns.Add("Class", ClassColumnWidth, HorizontalAlignment.Left);
                CLogger.AddErrorLog(ex);
            }

        }


        /// <summary>
        /// Rebuilds lvClasses from a fresh CClass.GetClasses query on _sSearch, which
        /// TxtSearchTextChanged sets to the numeric text typed. Tag holds the CClass just as in
        /// FillAllClasses, so class selection works with both fillers. The student list is emptied
        /// because any earlier results no longer match.
        /// </summary>
        private void DoClassSearch()
        {
            lvClasses.Clear();
            lvClasses.Columns.Add("Class", ClassColumnWidth, HorizontalAlignment.Left);
            try
            {
                lvClasses.BeginUpdate();

                var colClasses = CClass.GetClasses(_sSearch);
                foreach (var c in colClasses)
                {
                    var item = new ListViewItem()
                    {
                        Text = c.ToString(),
                        Tag = c
                    };

                    lvClasses.Items.Add(item);
                }
                lvClasses.EndUpdate();
                lvStudents.Clear();
                lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                lvClasses.Clear();
                lvClasses.Columns.Add("Class", ClassColumnWidth, HorizontalAlignment.Left);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// KeyPress fires before the key lands, and _sSearch still equals the current text. If the
        /// box holds one digit other than 1, or any longer number, it is cleared so the key starts
        /// a fresh search. For example, with "1" typing 2 gives "12", with "3" or "12" the box is
        /// emptied, and with "Sm" nothing changes. Every key press sets Scanning to false.
        /// </summary>
        private void TxtSearchKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int result;
                if ((txtSearch.Text.Length == 1) & (int.TryParse(_sSearch, out result)))
                {
                    if (result != 1) {
                        txtSearch.Text = "";
                    }

                }
                else
                {
                    if(int.TryParse(_sSearch, out result))
                        txtSearch.Text = "";
                }
            }
            catch (Exception ex)
            {
                string s = "!!! ERROR = frmSaleStartup.txtSearch_KeyPress() - " + ex.Message;
                CLogger.AddErrorLog(s, ex);
                CPOSConfig.MessageBox(s, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
            }
            finally
            {
                ucScanForID.Scanning = false;
            }
        }


        /// <summary>
        /// The Account button. It uses the student ID that selecting a student put in txtScanCode.
        /// Empty, non-numeric or zero text skips the sale. A positive ID builds the meal period on
        /// _orderDate and calls ProcessScanCode, with AccountOrder in Order mode and AccountSale
        /// otherwise. ClearForm then always resets the screen. There is no catch block, so an
        /// exception leaves after the finally block has restarted the scanner and restored the
        /// cursor.
        /// </summary>
        private void CmdMonitoredSaleClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                CLogger.AddLog("frmSaleStartup: CmdMonitoredSaleClick called");
                CLogger.AddLog("frmSaleStartup: CmdMonitoredSaleClick: Calling StopScanning");
                ucScanForID.StopScanning("Stopped");
                CLogger.AddLog("frmSaleStartup: CmdMonitoredSaleClick: Scanner turned off");

                if (int.TryParse(txtScanCode.Text, out var studentId) == true)
                {
                    if (studentId > 0)
                    {
                        _currentMealPeriod = new CMealPeriod(_currentMealPeriodEnum, _orderDate.Date,CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum));
                        ProcessScanCode(studentId, _sessionType == CSession.EnSessionType.Order ? CSession.EnSessionType.AccountOrder : CSession.EnSessionType.AccountSale);
                    }
                }
                ClearForm();
            }
            finally
            {
                System.Windows.Forms.Application.DoEvents();
                if (CPOSConfig.IdentScanner != null)
                {
                    CLogger.AddLog("frmSaleStartup: CmdMonitoredSaleClick: Calling StartScanning");
                    ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                    CLogger.AddLog("frmSaleStartup: CmdMonitoredSaleClick: Scanner started");
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Resets the screen through the same ClearForm used after each sale.
        /// </summary>
        private void CmdClearSearchClick(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Loads the chosen student when the selection changes. It puts the ID in txtScanCode for
        /// the Account button, shows the class code and the photo or a default picture, and in the
        /// Canteen shows the allowance prompt. When nothing is selected, the photo is disposed and
        /// cleared.
        /// </summary>
        private void LVStudentsItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            //Load selected Student data and photo
            ListView.SelectedIndexCollection indexes = lvStudents.SelectedIndices;

            if (lvStudents.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so the first selected index is the only one.
                int index = indexes[0];
                var thisStudentInfo = (CStudentInfo)lvStudents.Items[index].Tag;
                txtScanCode.Text = thisStudentInfo.StudentID.ToString();
                var student = new CStudent(thisStudentInfo.StudentID);
                thisStudentInfo = null;

                student.Load();
                //Show Class code of seleced student
                txtClass.Text = student.ClassCode;
                if (student.Photo != null)
                {
                    picPhoto.BackgroundImage = student.Photo;
                }
                else
                {
                    picPhoto.BackgroundImage = OBVIVAN.Properties.Resources.User_Blue;
                }

                if (_shopID == CShop.enShops.Canteen)
                {
                    ShowDailyAllowancePrompt(student);
                }

                student = null;
            }
            else
            {
                if (picPhoto.BackgroundImage != null)
                {
                    picPhoto.BackgroundImage.Dispose();
                    picPhoto.BackgroundImage = null;
                }
            }
            System.Windows.Forms.Application.DoEvents();
        }


        /// <summary>
        /// Chooses the search by the text typed. Text that parses as an integer searches classes,
        /// for example "7". Other text searches students, for example "Sm". Empty text runs a
        /// student search with an empty string and clears the photo. txtScanCode is emptied first
        /// so the Account button cannot use the previously selected student.
        /// </summary>
        private void TxtSearchTextChanged(object sender, EventArgs e)
        {
            txtScanCode.Text = "";
            _sSearch = txtSearch.Text;
            if (txtSearch.Text.Length >= 1)
            { 
                if (int.TryParse(_sSearch, out _))
                {
                    DoClassSearch();
                }
                else
                {
                    DoStudentSearch(_sSearch);
                }


            }
            else
            {
                DoStudentSearch(_sSearch);

                if (picPhoto.BackgroundImage != null)
                {
                    picPhoto.BackgroundImage.Dispose();
                    picPhoto.BackgroundImage = null;
                }

            }

        }

        /// <summary>
        /// Fills lvStudents with the chosen class's students and puts its code in txtClass, so
        /// later name searches stay within that class. Emptying txtSearch first can raise
        /// TxtSearchTextChanged, which searches with the old txtClass; this method then replaces
        /// that list. Errors inside the fill are only logged and leave an empty list with its
        /// column, while any other error is also shown.
        /// </summary>
        private void LVClassesItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                txtSearch.Text = "";
                txtScanCode.Text = "";
                //Dispose Control Photo
                if (picPhoto.BackgroundImage != null)
                {
                    picPhoto.BackgroundImage.Dispose();
                    picPhoto.BackgroundImage = null;
                }
                // Processes pending messages so the cleared photo and search box repaint before
                // the class query runs.
                System.Windows.Forms.Application.DoEvents();

                ListView.SelectedIndexCollection indexes = lvClasses.SelectedIndices;

                if (lvClasses.SelectedItems.Count > 0)
                {
                    try
                    {
                        int index = indexes[0];
                        var selectedClass = (CClass)lvClasses.Items[index].Tag;
                        txtClass.Text = selectedClass.ClassCode;
                        lvStudents.BeginUpdate();
                        lvStudents.Items.Clear();
                        // Reset Student column headings
                        lvStudents.Columns.Clear();
                        lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);

                        List<CStudentInfo> colStudents = CStudentInfo.GetStudentsByClassID(selectedClass.ClassID);

                        foreach (CStudentInfo student in colStudents)
                        {
                            var item = new ListViewItem()
                            {
                                Text = student.ToString(),
                                Tag = student,
                            };
                            if (student.SchoolCard.Trim().Length > 0)
                            {
                                item.ImageIndex = 1;// Set Image to physical card icon
                            }
                            lvStudents.Items.Add(item);
                        }

                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog("!!!ERROR = lvClasses_ItemSelectionChanged", ex);
                        lvStudents.Columns.Clear();
                        lvStudents.Columns.Add("Student Name", StudentColumnWidth, HorizontalAlignment.Left);
                    }
                    finally
                    {
                        // EndUpdate runs in finally so the list repaints even when loading the
                        // students fails.
                        lvStudents.EndUpdate();
                    }
                }
            }
            catch (Exception ex)
            {
                string s = "!!! ERROR = frmSaleStartup.lvClasses_ItemSelectionChanged() - " + ex.Message;
                CLogger.AddErrorLog(s, ex);
                CPOSConfig.MessageBox(s, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
            }
        }

        /// <summary>
        /// Opens the receipt history dialog for all transactions, with the scanner stopped while it
        /// is open. There is no catch block; the finally block restarts the scanner when one is
        /// configured and restores the cursor.
        /// </summary>
        private void CmdReceiptHistoryClick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                CLogger.AddLog("frmSaleStartup: CmdReceiptHistoryClick called");
                CLogger.AddLog("frmSaleStartup: CmdReceiptHistoryClick: Calling StopScanning");
                ucScanForID.StopScanning("Scanner OFF");
                CLogger.AddLog("frmSaleStartup: CmdReceiptHistoryClick: Scanner turned off");
                var frmHistory = new frmReceiptHistory(frmReceiptHistory.formMode.MultipleTransactions, 0);
                frmHistory.ShowDialog();
            }
            finally
            {
                if (CPOSConfig.IdentScanner != null)
                {
                    CLogger.AddLog("frmSaleStartup: CmdReceiptHistoryClick: Calling StartScanning");
                    ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                    CLogger.AddLog("frmSaleStartup: CmdReceiptHistoryClick: Scanner started");
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles one scanned card on the UI thread. A positive ID from GetStudentIDFromSchoolCode
        /// is valid. In Order mode it goes straight to ProcessScanCode as an AccountOrder.
        /// Otherwise the student's class, photo and Canteen prompt are shown first, then it runs as
        /// an AccountSale. An unknown card is logged and shown with the scanned text. The finally
        /// block always calls ClearForm, so the screen resets once the sale screen closes.
        /// </summary>
        private void ProcessScannedCode(string sScannedInput)
        {
            try
            {
                int id = CStudent.GetStudentIDFromSchoolCode(sScannedInput);

                if (id > 0)
                {
                    if (_sessionType == CSession.EnSessionType.Order)
                    {
                        ProcessScanCode(id, CSession.EnSessionType.AccountOrder);
                    }
                    else
                    {
                        var selectedStudent = new CStudent(id);
                        {
                            selectedStudent.Load();
                            txtClass.Text = selectedStudent.ClassCode;

                            if (selectedStudent.Photo != null)
                            {
                                picPhoto.BackgroundImage = selectedStudent.Photo;
                            }
                            else
                            {
                                picPhoto.BackgroundImage = OBVIVAN.Properties.Resources.User_Blue;
                            }

                            // Lets the photo and class code paint before the allowance prompt and
                            // sale screen block the form.
                            System.Windows.Forms.Application.DoEvents();
                            if (_shopID == CShop.enShops.Canteen)
                            {
                                ShowDailyAllowancePrompt(selectedStudent);
                            }

                            ProcessScanCode(id, CSession.EnSessionType.AccountSale);
                        }
                    }

                }
                else
                {
                    string message = string.Format("Invalid Student ID (Card={0}) scanned", sScannedInput);
                    CLogger.AddWarningLog(message);
                    CPOSConfig.MessageBox(message,
                        DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                }
            }
            catch (Exception exception)
            {
                CLogger.AddErrorLog("!!!ERROR = ProcessScannedCode", exception);
            }
            finally
            {
                ClearForm();
            }
        }

        /// <summary>
        /// Handler for the scanner control's OnScanInput. It builds the meal period on _orderDate,
        /// then queues ProcessScannedCode with BeginInvoke on txtSearch. The work then runs on the
        /// thread that owns the form's controls, and this handler returns before any dialog or sale
        /// screen opens. It is public, unlike the other handlers.
        /// </summary>
        public void ScanForID_OnScanInput(object sender, UcScannerInput.ScanEventArgs e)
        {
            try
            {
                CLogger.AddLog("frmSaleStartup: ucScanForItem_OnScanInput event raised");
                CLogger.AddLog(string.Format("frmSaleStartup: Input recieved={0}", e.ScanInput));
                _currentMealPeriod = new CMealPeriod(_currentMealPeriodEnum, _orderDate.Date,
                    CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum));

                txtSearch.BeginInvoke(new EventHandler((f, m) =>
                 {
                     ProcessScannedCode(e.ScanInput);
                 }));
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("!!!ERROR = ScanForID_OnScanInput", ex);
            }
        }
        /// <summary>
        /// Stops the scanner when the form starts to close, so it no longer sends input to this
        /// form.
        /// </summary>
        private void FrmSaleStartupFormClosing(object sender, FormClosingEventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupFormClosing called");
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupFormClosing: Calling StopScanning");
            ucScanForID.StopScanning("Scanner OFF");
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupFormClosing: Scanner turned off");
        }

        /// <summary>
        /// Opens the cash drawer without a sale. A port error is shown and logged.
        /// </summary>
        private void CmdNoSaleClick(object sender, EventArgs e)
        {
            try
            {
                CPortIo.OpenDraw();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Lets the user pick the order date from a calendar that starts at the current date.
        /// DateTime.MinValue from GetDate means no date was chosen, and _orderDate is left as it
        /// was. A chosen date becomes the date of later account orders. The scanner is stopped
        /// while the calendar is open and restarted afterwards if one is configured.
        /// </summary>
        private void CmdOrderDateClick(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: CmdOrderDateClick called");
            try
            {
                CLogger.AddLog("frmSaleStartup: CmdOrderDateClick: Calling StopScanning");
                ucScanForID.StopScanning("Stopped");
                CLogger.AddLog("frmSaleStartup: CmdOrderDateClick: Scanner tuurned off");
                using (var frmCalendarForm = new frmCalendar())
                {
                   var d = frmCalendarForm.GetDate(_orderDate);
                    if (d != DateTime.MinValue)
                    {
                        _orderDate = d;
                        // When today is chosen, both buttons read TODAY. Other dates are written
                        // as day, month and year split by dashes.
                        if (_orderDate.Date == DateTime.Today.Date)
                        {
                            cmdAccountSale.Text = "Account Order for \n"+"TODAY";
                            cmdCashSale.Text = "Cash Order for \n"+"TODAY";
                        }
                        else
                        {
                            cmdAccountSale.Text = "Account Order for \n" + _orderDate.ToString("dd-MM-yyyy");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                if (CPOSConfig.IdentScanner != null)
                {
                    CLogger.AddLog("frmSaleStartup: CmdOrderDateClick: Calling StartScanning");
                    ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                    CLogger.AddLog("frmSaleStartup: CmdOrderDateClick: Scanner started");
                }
            }
        }

        /// <summary>
        /// Opens the card assignment dialog for the selected student. It first asks for a selection
        /// if there is none. The ID scanner is stopped while the dialog is open and restarted
        /// afterwards when one is configured.
        /// </summary>
        private void CmdAssignCardClick(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: CmdAssignCardClick called");
            if (lvStudents.SelectedItems.Count > 0)
            {
                try
                {
                    CLogger.AddLog("frmSaleStartup: CmdAssignCardClick: Calling StopScanning");
                    ucScanForID.StopScanning("Scanner Off");
                    CLogger.AddLog("frmSaleStartup: CmdAssignCardClick: Scanner turned off");
                    var studentInfo = (CStudentInfo)lvStudents.SelectedItems[0].Tag;
                    var frmScanCardForm = new frmScanCard();
                    frmScanCardForm.StudentID = studentInfo.StudentID;
                    frmScanCardForm.ShowDialog();
                }
                finally
                {
                    if (CPOSConfig.IdentScanner != null)
                    {
                        CLogger.AddLog("frmSaleStartup: CmdAssignCardClick: Calling StartScanning");
                        ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                        CLogger.AddLog("frmSaleStartup: CmdAssignCardClick: Scanner started");
                    }
                }
            }
            else
            {
                CPOSConfig.MessageBox("Please select a student first.", DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0);
            }
        }

        /// <summary>
        /// Stops the scanner when focus leaves the form.
        /// </summary>
        private void FrmSaleStartupLeave(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupLeave called");
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupLeave: Calling StopScanning");
            ucScanForID.StopScanning("Scanner OFF");
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupLeave: Scanner turned off");
        }

        /// <summary>
        /// Runs each time the form is activated, including when a sale screen or dialog closes. If
        /// the inactivity timeout has fired, the form closes at once. Otherwise a configured
        /// scanner that is not scanning is flagged on, and its port is started only if
        /// CheckPortAvailability reports it free.
        /// </summary>
        private void FrmSaleStartupActivated(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: FrmSaleStartupActivated called");
            if (CPOSConfig.InactivityTimeoutTriggered)
            {
                Close();
                return;
            }

            if (CPOSConfig.IdentScanner != null && ucScanForID.Scanning == false)
            {
                ucScanForID.Scanning = true;
                CLogger.AddLog("frmSaleStartup: FrmSaleStartupActivated: Calling StartScanning");
                if (ucScanForID.CheckPortAvailability())
                {
                    ucScanForID.StartScanning(CPOSConfig.IdentScanner);
                    CLogger.AddLog("frmSaleStartup: FrmSaleStartupActivated: Scanner started");
                }
            }
        }

        /// <summary>
        /// Only stops the scanner. The button's DialogResult is Cancel, so when this form is shown
        /// as a dialog the click closes it after this handler runs.
        /// </summary>
        private void CmdCloseShopClick(object sender, EventArgs e)
        {
            CLogger.AddLog("frmSaleStartup: CmdCloseShopClick called");
            CLogger.AddLog("frmSaleStartup: CmdCloseShopClick: Calling StopScanning");
            ucScanForID.StopScanning("Scanner OFF");
            CLogger.AddLog("frmSaleStartup: CmdCloseShopClick: Scanner turned off");
        }
        /// <summary>
        /// Static guard, shared by both background session methods and every instance of the form,
        /// so only one background session of either kind runs at a time. It is copied to
        /// CPOSConfig.BackgroundSessionRunning for other code to read, and is cleared in finally
        /// even when the session fails.
        /// </summary>
        private static bool _backgroundSessionRunning;

        #region Methods added to assist background cash sales

        /// <summary>
        /// Opens a cash sale screen for this form's meal period without going through the Cash
        /// button. A call made while a background session is running is logged and then ignored.
        /// The session is disposed when its using block ends. Errors are shown with the application
        /// name on a new line, followed by the message.
        /// </summary>
        public void StartBackgroundCashSession()
        {
            CLogger.AddLog("frmSaleStartup: StartBackgroundCashSession called");
            if (_backgroundSessionRunning == false)
            {
                _backgroundSessionRunning = true;
                CPOSConfig.BackgroundSessionRunning = true;
                try
                {
                    _currentMealPeriod = new CMealPeriod(_currentMealPeriodEnum, DateTime.Now,
                        CMealPeriod.GetMealPeriodName(_currentMealPeriodEnum));
                    using (var session = new CSession(_currentMealPeriodEnum, CSession.EnSessionType.CashSale, _shopID))
                    {
                        if (CPOSConfig.IdentScanner != null)
                        {
                            CLogger.AddLog("frmSaleStartup: StartBackgroundCashSession: Calling StopScanning");
                            ucScanForID.StopScanning("Scanner Off");
                            CLogger.AddLog("frmSaleStartup: StartBackgroundCashSession: Scanner turned off");
                        }
                        using (var frmPosMainForm = new frmProcess(_shopID, _currentMealPeriod, session))
                        {
                            if (_currentMealPeriod.DateServeDT.Date != DateTime.Now.Date)
                            {
                                _currentMealPeriod.DateServeDT = DateTime.Now.Date;
                            }
                            frmPosMainForm.ShowForm();
                        }
                    }
                }

                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(CPOSConfig.ApplicationDisplayName + " Encountered an error opening Cash Sales Screen" +
                                          Convert.ToChar(13) + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    _backgroundSessionRunning = false;
                    CPOSConfig.BackgroundSessionRunning = false;
                }
            }
        }
        #endregion Methods added to assist background cash sales

        /// <summary>
        /// Opens a cash order screen for a meal period chosen in frmSelectMealPeriod, not the
        /// form's own period. It uses the same re-entry guard and scanner stop as
        /// StartBackgroundCashSession. The selection form is disposed after the sale screen closes.
        /// </summary>
        public void StartBackgroundCashOrderSession()
        {
            CLogger.AddLog("frmSaleStartup: StartBackgroundCashOrderSession called");
            if (_backgroundSessionRunning == false)
            {
                _backgroundSessionRunning = true;
                CPOSConfig.BackgroundSessionRunning = true;
                try
                {
                    using (frmSelectMealPeriod sessionForm = new frmSelectMealPeriod())
                    {
                        CMealPeriod.enMealPeriod enMealperiod = sessionForm.ShowForm();
                        _currentMealPeriod = new CMealPeriod(enMealperiod, DateTime.Now,
                            CMealPeriod.GetMealPeriodName(enMealperiod));
                        CSession session = new CSession(enMealperiod, CSession.EnSessionType.CashOrder, _shopID);


                        if (CPOSConfig.IdentScanner != null)
                        {
                            CLogger.AddLog("frmSaleStartup: StartBackgroundCashOrderSession: Calling StopScanning");
                            ucScanForID.StopScanning("Scanner Off");
                            CLogger.AddLog("frmSaleStartup: StartBackgroundCashOrderSession: Scanner turned off");
                        }
                        using (var frmPosMainForm = new frmProcess(_shopID, _currentMealPeriod, session))
                        {
                            if (_currentMealPeriod.DateServeDT.Date != DateTime.Now.Date)
                            {
                                _currentMealPeriod.DateServeDT = DateTime.Now.Date;
                            }
                            frmPosMainForm.ShowForm();
                        }
                    }
                }

                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    _backgroundSessionRunning = false;
                    CPOSConfig.BackgroundSessionRunning = false;
                }
            }
        }

        /// <summary>
        /// Loads the student's canteen order data, then shows the snack money display only when
        /// this form sells for the Canteen, is in AccountSale mode and MaxPeriodAmt is zero or
        /// less. In Order mode it loads the data but never shows the display. Errors are shown and
        /// logged so the caller's sale can still go ahead.
        /// </summary>
        private void ShowDailyAllowancePrompt(CStudent selectedStudent)
        {
            try
            {
                selectedStudent.LoadOrder(CShop.enShops.Canteen, true);

                if (_shopID == CShop.enShops.Canteen && this.SessionType == CSession.EnSessionType.AccountSale && selectedStudent.MaxPeriodAmt <= 0)
                {
                    selectedStudent.DisplaySnackMoney(true);
                }

                selectedStudent = null;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        private void ucScanForID_Load(object sender, EventArgs e)
        {

        }
    }
}
