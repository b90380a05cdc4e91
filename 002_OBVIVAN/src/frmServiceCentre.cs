/*
 * Operator screen, also driven by unattended scheduled runs, that moves school data between the
 * local database and a web service through one CWEBInterface session, and manages the Windows
 * scheduled tasks that relaunch this executable. Most sync handlers follow one path: clear
 * lvProcess, log in if LoggedIn is false, build an LLBLGen EntityCollection, serialise it with
 * WriteXml, send it through MMWebInterface.Sc with the AuthenticationKey, then check
 * ErrorInformation on the shared _returnResult before marking local rows as transferred. The
 * UnattendedRun flag routes errors to CLogger instead of dialogs. The task methods impersonate the
 * admin account through the shared wic field, work with ScheduledTasks, undo the impersonation in
 * finally and then reload the task list. All work runs on the UI thread, and Application.DoEvents
 * keeps the list repainting between blocking web calls.
 */
using System;
using System.Security.Principal;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Runtime.InteropServices;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using System.Collections.Generic;
using OBVIVAN.Classes;
using System.Diagnostics;
using TaskScheduler;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.Net;
using OBVIVAN.ServiceCenter;
using OBVIVAN.Properties;
using System.Drawing;
using System.Data.SqlClient;
using System.Text;




namespace OBVIVAN
{
	/// <summary>
	/// Each instance owns one web session. The panel1 buttons run single sync steps, cmdSync and
	/// PerformSync run the full sequence, and the groupBox1 buttons add, edit and delete scheduled
	/// tasks.
	/// </summary>
	public class frmServiceCentre : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the address text returned by the IP service in cmdGetIP_Click or StartGetIP; it
		/// stays empty until one of them succeeds.
		/// </summary>
		string newIP = "";
		/// <summary>
		/// The members follow the Win32 impersonation level order, so their positions 0 to 3 match
		/// the integer that the DuplicateToken import takes.
		/// </summary>
		public enum SECURITY_IMPERSONATION_LEVEL
		{
			SecurityAnonymous,
			SecurityIdentification,
			SecurityImpersonation,
			SecurityDelegation
		};

		/// <summary>
		/// Selects which scheduled task AddTask builds; each value maps to a fixed task name, daily
		/// start time and command-line parameter in AddTask's switch.
		/// </summary>
		public enum enTaskType
		{
			MorningTask,
			NightTask,
			Afternoon,
			EODProcess
		};
		
		/// <summary>
		/// Every handler shares this session, so LoggedIn, AuthenticationKey and the Sc proxy carry
		/// state between button clicks. A login made by one handler is reused by the next.
		/// </summary>
		private CWEBInterface MMWebInterface = new CWEBInterface();
        /// <summary>
        /// Every direct web call in this form overwrites this shared result slot. Handlers must
        /// read ErrorInformation and SerialzeString from it right after their own call, before
        /// another call replaces it.
        /// </summary>
        private ReturnResult _returnResult = new ReturnResult();
        /// <summary>
        /// RefreshList, cmdEditTask_Click, AddTask and cmdDeleteTask_Click share this impersonation
        /// context. Each assigns it from CSchedulerUtils.ImpersonateUser and undoes it in its
        /// finally block.
        /// </summary>
        private WindowsImpersonationContext wic;

        /// <summary>
        /// When true, handlers write errors to CLogger instead of showing lvProcess text or modal
        /// boxes, so a run with no operator never blocks waiting for a click.
        /// </summary>
        private bool unattendedRun = false;
        /// <summary>
        /// Set this before calling PerformSync when the form runs without an operator; the flag is
        /// read only at the moment each handler reports an error.
        /// </summary>
        public bool UnattendedRun
		{
			get { return unattendedRun;}
			set { unattendedRun = value; }
		}


        /// <summary>
        /// advapi32 logon import. SetLastError lets Marshal.GetLastWin32Error report why a logon
        /// failed.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LogonUser(
            String pszUsername,
            String pszDomain,
            String pszPassword,
            int dwLogonType,
            int dwLogonProvider,
            ref IntPtr phToken);

        /// <summary>
        /// Releases a Win32 handle, such as a token produced by LogonUser or DuplicateToken.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern bool CloseHandle(IntPtr handle);

        /// <summary>
        /// The second argument takes a SECURITY_IMPERSONATION_LEVEL value cast to int.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool DuplicateToken(IntPtr ExistingTokenHandle, int SECURITY_IMPERSONATION_LEVEL, ref IntPtr DuplicateTokenHandle);

        public frmServiceCentre()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // The handler is attached after InitializeComponent, so lvProcess exists before
            // CWEBInterface raises its first StepCompleted. From then on, every step the web
            // interface reports is echoed into lvProcess.
            MMWebInterface.StepCompleted += new EventHandler<CEventArgs>(StepCompletedHandler);
		}

		#region HANDLERS
        private void cmdLogin_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Lets pending paint messages run before the blocking login call freezes the form.
                Application.DoEvents();

                // The label follows the boolean that ServiceCentreLogin returns. If the login
                // throws, the label keeps its previous text and the exception message goes to
                // lvProcess.
                lblLoginStatus.Text = MMWebInterface.ServiceCentreLogin() ? "Logged IN" : "Logged OUT";
            }
            catch (Exception k)
            {
                String _kMsg = k.Message;
                lvProcess.Items.Add(_kMsg);
                CLogger.AddErrorLog(k);
            }
        }



		private void cmdAddLog_Click(object sender, System.EventArgs e)
		{
            lvProcess.Items.Clear();
			// Writes a test INFO entry to the web log, stamped with local time. lvProcess is
			// cleared, but nothing new is shown in it.
			this.MMWebInterface.AddLog("INFO", "RalmeLinTest Log Added at " + DateTime.Now.ToLongTimeString());
		}
			
		private void cmdLogout_Click(object sender, System.EventArgs e)
		{
			// The label text follows the value ServiceCentreLogout returns: true shows "Logged IN"
			// and false shows "Logged OUT".
			lblLoginStatus.Text =  this.MMWebInterface.ServiceCentreLogout()? "Logged IN" : "Logged OUT";
		}

		private void cmdGetOrders_Click(object sender, System.EventArgs e)
		{	
			// Logs in only when no session exists. SyncGetOrders then runs whether or not that
			// login succeeded, and lvProcess is not cleared first.
			if (MMWebInterface.LoggedIn == false)
			{
				MMWebInterface.ServiceCentreLogin();
			}
			this.MMWebInterface.SyncGetOrders(0);
			
			this.lvProcess.Items.Add("PROCESS  STATUS: IDLE");
			this.Cursor = Cursors.Default;
		}

		private void cmdSchool_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				lvProcess.Items.Clear();				
                lvProcess.Items.Add("Performing School Details Update. Please Wait...");
                // Lists each message in UpdateSchool's WsResult and skips empty strings, so blank
                // lines from the service never appear.
                foreach (string _msg in MMWebInterface.UpdateSchool().WsResult)
                {
                    if (_msg.Length > 0)
                    {
                        lvProcess.Items.Add(_msg);
                    }
                }
			}
			catch(Exception ex)
			{
                // When unattended, the exception is only logged. With an operator, a modal box
                // comes first and the log entry is written after it is dismissed.
                if (unattendedRun)
                {
                    CLogger.AddErrorLog(ex);
                }
                else
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
            }
			finally
			{
				// Restores the cursor even when UpdateSchool throws.
				this.Cursor = Cursors.Default;
			}
		}

        private void cmdGetStudents_Click(object sender, System.EventArgs e)
        {
            try
            {
                lvProcess.Items.Clear();
                this.Cursor = Cursors.WaitCursor;
                // The first check triggers a login.
                if (MMWebInterface.LoggedIn == false)
                {
                    lvProcess.Items.Add("Logging in to the WEB. Please Wait...");
                    Application.DoEvents();
                    MMWebInterface.ServiceCentreLogin();
                }

                // This check sees the outcome of the login just attempted, so a failed login falls
                // into the invalid-session branch instead of calling SyncGetStudents.
                if (MMWebInterface.LoggedIn == true)
                {
                    lvProcess.Items.Add("Retrieving Student Data from the WEB. Please Wait...");
                    Application.DoEvents();
                    MMWebInterface.SyncGetStudents(0);
                    Application.DoEvents();
                }
                else
                {
                    if (unattendedRun)
                    {
                        CLogger.AddLog("Invalid Session. Please log in first.");
                    }
                    else                     
                    {
                        CPOSConfig.MessageBox("Invalid Session. Please log in first.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Both branches log to CLogger and to the web log; only the attended branch also
                // adds the message to lvProcess.
                if (unattendedRun)
                {
                    CLogger.AddErrorLog(ex);
                    this.MMWebInterface.AddLog("ERROR", ex.Message);
                }
                else
                {
                    CLogger.AddErrorLog(ex);
                    this.MMWebInterface.AddLog("ERROR", ex.Message);
                    lvProcess.Items.Add("GetStudent Error - " + ex.Message);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdSendTransactions_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            // Nothing is reported if the login fails. In that case the handler simply ends with an
            // empty lvProcess.
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }

            if (MMWebInterface.LoggedIn == true)
            {
                // SyncUpdateTransactions reports its own progress through StepCompleted, which
                // lands in lvProcess.
                this.MMWebInterface.SyncUpdateTransactions(0);
            }
        }
        
        private void cmdSendCashTransactions_Click(object sender, System.EventArgs e)
        {
            // Runs without checking LoggedIn or attempting a login first.
            this.MMWebInterface.SyncUpdateTransactionCash(0);
        }

        private void cmdMenus_Click(object sender, System.EventArgs e)
        {
            try
            {
                lvProcess.Items.Clear();
                if (MMWebInterface.LoggedIn == false)
                {
                    MMWebInterface.ServiceCentreLogin();
                }

                if (MMWebInterface.LoggedIn == true)
                {
                    // The wait cursor is set only after a successful login check.
                    this.Cursor = Cursors.WaitCursor;
                    Application.DoEvents();
                    MMWebInterface.SyncMenus(0);
                    lvProcess.Items.Add("Completed sending Menu structures to the WEB");
                    Application.DoEvents();
                    // Short pause after the completion message before the idle line is added.
                    Thread.Sleep(100);
                }
                else
                {
                    CLogger.AddLog("Invalid Session. Please log in first.");
                }
                lvProcess.Items.Add("PROCESS  STATUS: IDLE");
                Application.DoEvents();
                // The cursor reset is inside the try, so if SyncMenus throws, the catch adds the
                // message but the wait cursor stays until another handler resets it.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                lvProcess.Items.Add(ex.Message);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdUpdateCalendar_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }

            if (MMWebInterface.LoggedIn == true)
            {
                this.Cursor = Cursors.WaitCursor;
                lvProcess.Items.Add("Collecting Calendar Structures for the WEB. Please Wait...");
                Application.DoEvents();

                EntityCollection<SchoolCalendarEntity> _schoolCalendarList = new EntityCollection<SchoolCalendarEntity>();
                String _schoolCalendarListXML;
                List<CSchoolCalendarDay> _schoolCalendarDayList;

                // One CSchoolCalendarDay per date to send. An empty list still produces an XML
                // document with no rows, and that document is sent.
                _schoolCalendarDayList = CSchool.GetSchoolCalendarForWeb();
			
                foreach (CSchoolCalendarDay _day in _schoolCalendarDayList)
                {
                    SchoolCalendarEntity _schoolsCalendar = new SchoolCalendarEntity();
                    
                    // Every row is stamped with the current school, the current time and the
                    // current user, whatever the day's own data holds.
                    _schoolsCalendar.SchoolId = CPOSConfig.School.SchoolId;
                    _schoolsCalendar.CalendarDate = _day.CalendarDate;
                    _schoolsCalendar.IsSchoolDay = _day.IsSchoolDay;
                    _schoolsCalendar.Dlu = DateTime.Now;
                    _schoolsCalendar.Ulu = CPOSConfig.CurrentUser.UserName;

                    _schoolCalendarList.Add(_schoolsCalendar);
                    Application.DoEvents();
                }

                // Serialises the whole collection to one XML string; the web service receives all
                // days in a single call.
                _schoolCalendarList.WriteXml(out _schoolCalendarListXML);
                lvProcess.Items.Add("Sending Calendar Structures to the WEB. Please Wait...");
                Application.DoEvents();

                // One call sends the full calendar; the response lands in the shared
                // _returnResult.
                _returnResult = MMWebInterface.Sc.UpdateSchoolCalendar(MMWebInterface.AuthenticationKey, _schoolCalendarListXML);

                // On failure, no SetCalendarTransferDate call is made, so the local days keep
                // their previous transfer state.
                if (_returnResult.ErrorInformation != null)
				{
                    MMWebInterface.AddLog("ERROR", _returnResult.ErrorInformation.Message);

                    if (this.unattendedRun)
                    {
                        CLogger.AddErrorLog(_returnResult.ErrorInformation.Message);
                    }
                    else
                    {
                        lvProcess.Items.Add(_returnResult.ErrorInformation.Message);
                        CPOSConfig.MessageBox(_returnResult.ErrorInformation.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    }
                }
                else
                {
                    lvProcess.Items.Add("Completed sending Calendar structures to the WEB");
                    Application.DoEvents();

                    // Transfer dates are written only after the web has accepted the batch, one
                    // call per day that was sent.
                    foreach (CSchoolCalendarDay _day in _schoolCalendarDayList)
                    {
                        CSchool.SetCalendarTransferDate(_day.CalendarDate);
                    }
                }
            }
            else
            {
                // This branch makes no web call, so it logs whatever error an earlier call left in
                // the shared _returnResult.
                if (_returnResult.ErrorInformation != null)
                    this.MMWebInterface.AddLog("ERROR", _returnResult.ErrorInformation.Message);

                if (unattendedRun)
                {
                    CLogger.AddLog("WEBSITE REPORTED AN ERROR: Invalid Session. Please log in first.");
                }
                else
                {                    
                    lvProcess.Items.Add("Invalid Session. Please log in first.");
                    CPOSConfig.MessageBox("Invalid Session. Please log in first.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                }
			}

            // The idle line and cursor reset run on both the logged-in and not-logged-in paths.
            lvProcess.Items.Add("PROCESS  STATUS: IDLE");
            Application.DoEvents();
            this.Cursor = Cursors.Default;
        }

        private void cmdGetLogs_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }
            if (MMWebInterface.LoggedIn == true)
            {
                // Logged in but without a key falls through to the invalid-session branch.
                if (MMWebInterface.AuthenticationKey != null)
                {
                    // Requests this school's web log entries from ten days before now up to now.
                    this._returnResult = MMWebInterface.Sc.GetLogs(MMWebInterface.AuthenticationKey, CPOSConfig.School.SchoolId, DateTime.Now.AddDays(-10), DateTime.Now);
                    if (_returnResult.ErrorInformation != null)
                    {
                        if (unattendedRun)
                        {
                            CLogger.AddErrorLog(_returnResult.ErrorInformation.Message);
                        }
                        else
                        {
                            lvProcess.Items.Add(_returnResult.ErrorInformation.Message);
                        }
                        // Returns before any entries are listed; this handler never changes the
                        // cursor, so nothing needs restoring.
                        return;
                    }

                    string _ordersListXML = _returnResult.SerialzeString;
                    EntityCollection<MmProcessLogEntity> _orderList = new EntityCollection<MmProcessLogEntity>();
                    // Fills the collection from the XML carried in SerialzeString.
                    _orderList.ReadXml(_ordersListXML);

                    foreach (MmProcessLogEntity _h in _orderList.GetList())
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append (_h.LogType);
                        // The "hh" pattern is the 12-hour clock with no AM/PM marker, so a time of
                        // 15:05:09 prints as 03:05:09.
                        sb.Append(", " + _h.Dlu.ToString("dd-MM-yyyy hh:mm:ss"));
                        // AppendLine adds a newline to the end of each item's text.
                        sb.AppendLine(", " + _h.LogMsg);
                        this.lvProcess.Items.Add(sb.ToString());
                        Application.DoEvents();
                    }
                }
                else      
                {
                    if (unattendedRun)
                    {
                        CLogger.AddLog("Invalid Session. Please log in first.");
                    }
                    else
                    {
                        lvProcess.Items.Add("Invalid Session. Please log in first.");
                        CPOSConfig.MessageBox("Invalid Session. Please log in first.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    }
                }
            }
        }

        //No longer used.
        private void cmdGetSchool_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Collects local orders, filters them by the fifth character of OrderCode, maps them with
        /// their detail lines to web entities, sends them in one XML call and then stamps transfer
        /// dates.
        /// </summary>
        private void cmdSendOrders_Click(object sender, System.EventArgs e)
		{
            lvProcess.Items.Clear();
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }

            if (MMWebInterface.LoggedIn == true)
			{
                this.Cursor = Cursors.WaitCursor;
                lvProcess.Items.Add("Collecting Orders for transfer to the WEB");
                Application.DoEvents();

                EntityCollection<OrderEntity> _ordersList = new EntityCollection<OrderEntity>();

                string _ordersListXML;
                // The order list is read once here and reused after the send to set transfer
                // dates.
                List<COrder> _orders = COrder.GetOrdersForWEB();
                foreach (COrder _order in _orders)
                {
                    // && binds tighter than ||. A code whose fifth character is "1" is sent unless
                    // its status is PENDING, a code with "0" is always sent, and any other
                    // character is skipped. Codes shorter than five characters make Substring
                    // throw ArgumentOutOfRangeException, and this handler has no catch.
                    if(_order.OrderCode.Substring(4,1) == "1" && _order.Status != "PENDING" ||
                        _order.OrderCode.Substring(4,1) == "0"
                        )
                    {
                        OrderEntity _orderItem = new OrderEntity();

                        _orderItem.ShopId = (int)_order.ShopID;
                        // The served, received and last-update times are all stamped with the
                        // current moment, not taken from the order.
                        _orderItem.ActualServedDt = DateTime.Now;
                        _orderItem.Dlu = DateTime.Now;
                        _orderItem.IsPreOrder = true;
                        _orderItem.MealPeriodId = (int)_order.MealPeriodID;
                        _orderItem.OperatorName = CPOSConfig.CurrentUser.UserName;
                        _orderItem.OrderCode = _order.OrderCode;
                        // Only "1" codes carry their WebOrderID; "0" codes are sent with OrderId
                        // 0.
                        if (_order.OrderCode.Substring(4, 1) == "1")
                        {
                            _orderItem.OrderId = _order.WebOrderID;
                        }
                        else
                        {
                            _orderItem.OrderId = 0;
                        }
                        _orderItem.PlacedDt = _order.DatePlacedDT;
                        _orderItem.ReceivedDt = DateTime.Now;
                        _orderItem.SchoolId = CPOSConfig.School.SchoolId;
                        _orderItem.ServeDt = _order.DateServeDT;
                        // Both lookups use the local student id. One returns the student code and
                        // the other the web-side id.
                        _orderItem.StudentCode = CStudent.GetStudentCodeFromID(_order.StudentID);
                        _orderItem.StudentId = CStudent.GetWebStudentIDCodeFromID(_order.StudentID);
                        _orderItem.RefTransactionId = _order.RefTransactionID;
                        _orderItem.Ulu = CPOSConfig.CurrentUser.UserName;

                        // A CANCELLED order goes out as DELETED with no detail lines. A SERVED
                        // order's header is sent as PENDING, while its detail lines below keep the
                        // raw status SERVED.
                        if (_order.Status == "CANCELLED")
                        {
                            _orderItem.Status = "DELETED";
                        }
                        else
                        {
                            if (_order.Status == "SERVED")
                            {
                                _orderItem.Status = "PENDING";
                            }
                            else
                            {
                                _orderItem.Status = _order.Status;
                            }

                            List<COrderDet> _orderDetDet = COrder.GetOrderDetForWEB(_order.OrderID);

                            foreach (COrderDet _orderDet in _orderDetDet)
                            {
                                OrderDetEntity _orderDetItem = new OrderDetEntity();
                                _orderDetItem.Dlu = DateTime.Now;
                                // Builds a web menu item id from the school id and the local id.
                                // For example, with school 12, a multiplier of 1000 and item 7,
                                // the result is 12*1000+7 = 12007.
                                _orderDetItem.MenuItemId = CPOSConfig.School.SchoolId * CMenuItem.Web_Multiplier + _orderDet.MenuItemID;
                                _orderDetItem.MenuItemQty = _orderDet.MenuItemQty;
                                _orderDetItem.MenuItemAmt = _orderDet.MenuItemAmt;
                                _orderDetItem.AcfeeAmt = _orderDet.AccountFeeAmt;
                                _orderDetItem.SubTotalAmt = _orderDet.SubTotalAmt;
                                _orderDetItem.OrderCode = _order.OrderCode;
                                _orderDetItem.OrderDetCode = _orderDet.OrderDetCode;
                                _orderDetItem.SchoolId = CPOSConfig.School.SchoolId;
                                _orderDetItem.ServedDt = DateTime.Now;
                                // Details follow the header's CANCELLED-to-DELETED mapping but not
                                // its SERVED-to-PENDING one.
                                if (_order.Status == "CANCELLED")
                                {
                                    _orderDetItem.Status = "DELETED";
                                }
                                else
                                {
                                    _orderDetItem.Status = _order.Status;
                                }
                                _orderDetItem.Ulu = CPOSConfig.CurrentUser.UserName;
                                _orderItem.OrderDet.Add(_orderDetItem);
                            }
                        }
                        _ordersList.Add(_orderItem);
                    }

                }

                // All selected orders, with their nested OrderDet rows, go out as one XML
                // document.
                _ordersList.WriteXml(out _ordersListXML);
                lvProcess.Items.Add("Sending orders to the WEB");
                Application.DoEvents();

                _returnResult = MMWebInterface.Sc.UpdateOrders(MMWebInterface.AuthenticationKey, _ordersListXML);

                // On failure, no transfer dates are written. An attended run also freezes the form
                // for five seconds so the message can be read.
                if (_returnResult.ErrorInformation != null)
				{
                    CLogger.AddErrorLog(_returnResult.ErrorInformation.Message);
                    MMWebInterface.AddLog("ERROR", _returnResult.ErrorInformation.Message);
                    CProcessLog.AddLog(CProcessLog.enLogType.Error, _returnResult.ErrorInformation.Message, "");
                    if (!unattendedRun)
                    {
                        lvProcess.Items.Add(_returnResult.ErrorInformation.Message);
                        Application.DoEvents();
                        Thread.Sleep(5000);
                    }
				}
				else
				{
					// Every order returned by GetOrdersForWEB gets its transfer date set here,
					// including those the filter above did not send.
					foreach (COrder _order in _orders)
					{
						// The try sits around each order, so one failed update is reported and the
						// loop continues with the next order.
						try
						{
							COrder.SetTransferDate(_order.OrderID);
						}
						catch(SqlException ex)
						{
                            // SqlException is caught before the general Exception because it is
                            // the more specific type.
                            CProcessLog.AddLog(CProcessLog.enLogType.Error, ex.Message, "");

                            if (unattendedRun)
                            {
                                CLogger.AddErrorLog(ex);
                            }
                            else
                            {
                                lvProcess.Items.Add(ex.Message);
                                Application.DoEvents();
                                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0);
                                CLogger.AddErrorLog(ex);
                            }
                        }
						catch(Exception ex)
						{
                            CProcessLog.AddLog(CProcessLog.enLogType.Error, ex.Message, "");
                            if (unattendedRun)
                            {
                                CLogger.AddErrorLog(ex);
                            }
                            else
                            {
                                lvProcess.Items.Add(ex.Message);
                                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0);
                                Application.DoEvents();
                                CLogger.AddErrorLog(ex);
                            }
                        }
                    }
                    lvProcess.Items.Add("Completed sending Orders to the WEB");
                    Application.DoEvents();
					
				}
			}
			else
			{
                // The local process log records the failure whatever UnattendedRun is set to.
                CProcessLog.AddLog(CProcessLog.enLogType.Error, "Invalid Session. Please log in first.", "");
                if (unattendedRun)
                {
                    CLogger.AddLog("Invalid Session. Please log in first.");
                }
                else
                {
                    lvProcess.Items.Add("Invalid Session. Please log in first.");
                    CPOSConfig.MessageBox("Invalid Session. Please log in first.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0);
                    Application.DoEvents();
                }
            }
            lvProcess.Items.Add("PROCESS  STATUS: IDLE");
            this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Reads the web config list, sets the "OrderTime" entry whose text equals this school's id
        /// to the local cutoff time, or creates one, and sends back only the changed entries.
        /// </summary>
        private void UpdateOrderCutoffTime()
        {
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }

            // Needs both a session and a key; otherwise the method does nothing and reports
            // nothing.
            if (MMWebInterface.LoggedIn == true && MMWebInterface.AuthenticationKey != null)
			{
                EntityCollection<ConfigEntity> _webConfigList = new EntityCollection<ConfigEntity>();
                EntityCollection<ConfigEntity> _updatedConfigList = new EntityCollection<ConfigEntity>();
                
                _returnResult = MMWebInterface.Sc.GetConfigInformation(MMWebInterface.AuthenticationKey);
                if (_returnResult.ErrorInformation != null)
				{
                    // Failures bump the static CWEBInterface.ErrorCount, which is shared by all
                    // instances.
                    CWEBInterface.ErrorCount++;
                    String _errMsg = "Update Order Cutoff Time Failed to read School Details from WEB : " + _returnResult.ErrorInformation.Message;
                    CProcessLog.AddLog(CProcessLog.enLogType.Error, _errMsg, CPOSConfig.School.SchoolId.ToString());
                    MMWebInterface.AddLog("ERROR", _errMsg);
                    if (this.unattendedRun)
                    {
                        CLogger.AddErrorLog(_returnResult.ErrorInformation.Message);
                    }
                    else
                    {
                        lvProcess.Items.Add(_errMsg);
                    }
                    Application.DoEvents();
				}
				else
				{
                    bool _orderCutoffTimeFound = false;
                    // Starts at 0, so with an empty web list the new entry gets id 1.
                    int _maxConfigId = 0;
                    _webConfigList.ReadXml(_returnResult.SerialzeString);
                    foreach (ConfigEntity _config in _webConfigList.GetList())
                    {
                        // Every config row received is written to the local log before it is
                        // examined.
                        CLogger.AddLog("ConfigId = " + _config.ConfigId + "; ConfigKey = " + _config.ConfigKey + "; ConfigValueCurrency = " + _config.ConfigValueCurrency + "; ConfigValueNum = " + _config.ConfigValueNum + "; ConfigValueText = " + _config.ConfigValueText);
                        if (_config.ConfigId > _maxConfigId)
                            _maxConfigId = _config.ConfigId;
						// The entry is matched on both key and text; several matching rows would
						// all be updated and sent.
						if (_config.ConfigKey == "OrderTime" && _config.ConfigValueText == CPOSConfig.School.SchoolId.ToString())
                        { 
                            _orderCutoffTimeFound = true;
                            // Builds an HHmm number from the cutoff: 9:05 gives "9"+"05" = 905 and
                            // 14:30 gives 1430. The hour is not zero-padded, so 0:45 gives "045",
                            // which parses to 45.
                            _config.ConfigValueNum = decimal.Parse(CPOSConfig.School.OrderCutoffTime.Hour.ToString() + CPOSConfig.School.OrderCutoffTime.ToString("mm"));
                            _updatedConfigList.Add(_config);
                        }
                    }
                    if (_orderCutoffTimeFound != true)
                    {
                        ConfigEntity orderTimeConfig = new ConfigEntity();
                        // Takes the next id above the highest seen; with ids up to 17 the new
                        // entry gets 18.
                        orderTimeConfig.ConfigId = _maxConfigId +  1;
                        orderTimeConfig.ConfigKey = "OrderTime";
                        orderTimeConfig.ConfigValueCurrency = 0;
                        orderTimeConfig.ConfigValueNum = decimal.Parse(CPOSConfig.School.OrderCutoffTime.Hour.ToString() + CPOSConfig.School.OrderCutoffTime.ToString("mm"));
                        orderTimeConfig.ConfigValueText = CPOSConfig.School.SchoolId.ToString();
                        _updatedConfigList.Add(orderTimeConfig);
                    }

                    string _updatedConfigListXML;                    
                    // Only new or changed entries go into this XML, not the full list read from
                    // the web.
                    _updatedConfigList.WriteXml(out _updatedConfigListXML);

                    this._returnResult = MMWebInterface.Sc.UpdateConfigInformation(MMWebInterface.AuthenticationKey, _updatedConfigListXML);
                    if (_returnResult.ErrorInformation != null)
                    {
                        CWEBInterface.ErrorCount++;
                        String _errMsg = "Update Order Cutoff Time Failed to update School Details on WEB : " + _returnResult.ErrorInformation.Message;
                        CProcessLog.AddLog(CProcessLog.enLogType.Error, _errMsg, CPOSConfig.School.SchoolId.ToString());
                        MMWebInterface.AddLog("ERROR", _errMsg);
                        if (this.unattendedRun)
                        {
                            CLogger.AddErrorLog(this._returnResult.ErrorInformation.Message);
                        }
                        else
                        {
                            lvProcess.Items.Add(_errMsg);
                        }
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Has no catch, so an exception from UpdateNutritionalInfo leaves the handler after the
        /// finally restores the cursor.
        /// </summary>
        private void cmdUpdateNutritionalInfo_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvProcess.Items.Clear();
                lvProcess.Items.Add("Updating Nutritional Items Trigger levels. Please wait...");
                Application.DoEvents();
                // When unattended, each message goes to CLogger instead of the list.
                foreach (String _msg in MMWebInterface.UpdateNutritionalInfo().WsResult)
                {
                    if (unattendedRun)
                    {
                        CLogger.AddLog(_msg);
                    }
                    else
                    {
                        lvProcess.Items.Add(_msg);
                        Application.DoEvents();
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends student codes to the web in comma-separated batches and writes the returned
        /// balance fields back locally, code by code.
        /// </summary>
        private void cmdGetStudentAcc_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            this.Cursor = Cursors.WaitCursor;
            // The login attempt happens before the try, so a throwing login leaves the wait cursor
            // set.
            if (MMWebInterface.LoggedIn == false)
            {
                lvProcess.Items.Add("Logging in to the WEB. Please Wait...");
                Application.DoEvents();
                MMWebInterface.ServiceCentreLogin();
            }
            try
            {
                if (MMWebInterface.LoggedIn == true)
                {
                    lvProcess.Items.Add("Processing Student Data from the WEB. Please Wait...");
                    Application.DoEvents();
                    int _counter;
                    _counter = 0;
                    string _studentCodeString = "";
                    char[] _delimiterChars1 = {';'};
                    char[] _delimiterChars2 = {','};

                    // Each student's code is appended to the pending batch before the size check.
                    foreach (CStudentInfo _student in CStudentInfo.GetAllStudentsForAccountBalance(true, false))
                    {
                        if (_studentCodeString.Length == 0)
                        {
                            _studentCodeString = _student.StudentCode;
                        }
                        else
                        {
                            _studentCodeString = _studentCodeString + "," + _student.StudentCode;
                        }
                        // The counter is checked before it is incremented, so the first send
                        // happens at the 51st student with 51 codes. With 120 students, the
                        // batches hold 51, 51 and then 18 codes (the last one sent after the
                        // loop).
                        if (_counter >= 50)
                        {
                            if (unattendedRun == false)
                            {
                                lvProcess.Items.Add(_studentCodeString);
                            }
                            // The pending codes go to the web as one comma-separated string.
                            this._returnResult = MMWebInterface.Sc.GetStudentAccount(MMWebInterface.AuthenticationKey, _studentCodeString);

                            if (this._returnResult.ErrorInformation == null)
                            {
                                CLogger.AddLog(this._returnResult.SerialzeString);
                                // The response is split on ';' into records and each record on ','
                                // into fields. The first three fields go unchanged to
                                // SetAccountBalanceByStudentCode.
                                string[] res = this._returnResult.SerialzeString.Split(_delimiterChars1);
                                foreach (string _item1 in res)
                                {
                                    string[] _resChunks = _item1.Split(_delimiterChars2);
                                    lvProcess.Items.Add(_item1);
                                    // A record with fewer than three fields throws
                                    // IndexOutOfRangeException. An empty response or a trailing
                                    // ';' yields such a record. The try has only a finally, so the
                                    // exception leaves the handler after the idle line is added.
                                    CStudentInfo.SetAccountBalanceByStudentCode(_resChunks[0], _resChunks[1], _resChunks[2]);
                                }
                                // The string is cleared only on success. After an error those
                                // codes stay and are resent with the next batch, which then holds
                                // more than 51 codes.
                                _studentCodeString = "";
                            }
                            else
                            {
                                string _msg3 = "GetStudentAccount: " + this._returnResult.ErrorInformation.Message;
                                CProcessLog.AddLog(CProcessLog.enLogType.Error, _msg3, "GetStudentAccount");
                                MMWebInterface.AddLog("ERROR", _msg3);
                                if (unattendedRun == true)
                                {
                                    CLogger.AddErrorLog(this._returnResult.ErrorInformation.Message);
                                }
                                else
                                {
                                    CLogger.AddErrorLog(this._returnResult.ErrorInformation.Message);
                                    lvProcess.Items.Add(this._returnResult.ErrorInformation.Message);
                                    Application.DoEvents();
                                }

                            }
                            // The counter resets whether the call succeeded or failed.
                            _counter = 0;
                        }
                        else
                        {
                            _counter++;
                        }
                    }
                    // Sends whatever remains after the last full batch, including codes kept from
                    // a failed batch.
                    if (_studentCodeString.Length > 0)
                    {
                        if (unattendedRun == false)
                        {
                            lvProcess.Items.Add(_studentCodeString);
                        }
                        this._returnResult = MMWebInterface.Sc.GetStudentAccount(MMWebInterface.AuthenticationKey, _studentCodeString);
                        
                        if (this._returnResult.ErrorInformation == null)
                        {
                            CLogger.AddLog(this._returnResult.SerialzeString);
                            string[] res = this._returnResult.SerialzeString.Split(_delimiterChars1);
                            foreach (string _item1 in res)
                            {
                                string[] _resChunks = _item1.Split(_delimiterChars2);
                                lvProcess.Items.Add(_item1);
                                CStudentInfo.SetAccountBalanceByStudentCode(_resChunks[0], _resChunks[1], _resChunks[2]);
                            }
                            _studentCodeString = "";
                        }
                        else
                        {                            
                            string _msg3 = "GetStudentAccount: " + this._returnResult.ErrorInformation.Message;
                            CProcessLog.AddLog(CProcessLog.enLogType.Error, _msg3, "GetStudentAccount");
                            MMWebInterface.AddLog("ERROR", _msg3);
                            if (unattendedRun == true)
                            {
                                CLogger.AddErrorLog(this._returnResult.ErrorInformation.Message);
                            }
                            else
                            {
                                CLogger.AddErrorLog(this._returnResult.ErrorInformation.Message);
                                lvProcess.Items.Add(this._returnResult.ErrorInformation.Message);
                                Application.DoEvents();
                            }
                        }
                    }
                }
                else
                {
                    if (this.unattendedRun)
                    {
                        CLogger.AddLog("Invalid Session. Please log in first.");
                    }
                    else
                    {
                        lvProcess.Items.Add("Invalid Session. Please log in first.");
                        CPOSConfig.MessageBox("Invalid Session. Please log in first.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0);
                        Application.DoEvents();
                    }
               }
            }
            finally
            {
                // The idle line and cursor reset run on every exit path, including exceptions.
                lvProcess.Items.Add("PROCESS  STATUS: IDLE");
                Application.DoEvents();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Disables the form's top-level controls; disabling panel1 and groupBox1 also disables
        /// their children. This stops DoEvents pumping from letting a second click start another
        /// step during the sync.
        /// </summary>
        private void cmdSync_Click(object sender, EventArgs e)
        {
            try
            {
                // disable all controls
                foreach (object oControl in Controls)
                    ((Control)oControl).Enabled = false;
                // PerformSync catches its own exceptions, so this catch sees only what escapes it.
                this.PerformSync(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                // enable all controls
                foreach (object oControl in Controls)
                    ((Control)oControl).Enabled = true;
            }
            return;
        }
            
            
        /// <summary>
        /// Populate and refresh the task list
        /// </summary>
        private void RefreshList()
		{
			// disable the listview
			this.lvTasks.BeginUpdate();

			// clear all items
			lvTasks.Items.Clear();

			try
			{
				#region Local Administrator impersonation code
				// Impersonates the admin account with the machine name as domain, unlike the other
				// task methods, which pass an empty domain. If ImpersonateUser returns null, the
				// list stays empty.
				wic = CSchedulerUtils.ImpersonateUser(CPOSConfig.AdminUser, System.Environment.MachineName, CPOSConfig.AdminPassword);
				if (this.wic != null)
				{
					#endregion

					// get a list of all scheduled tasks on the system
					ScheduledTasks st = new ScheduledTasks();

					// Only tasks whose name contains the admin user name are listed; unrelated
					// system tasks stay hidden.
					foreach (string s in st.GetTaskNames())
					{
						// for each one, get the task object
						Task t = st.OpenTask(s);
						// only list tasks whose name contains the admin user name
						if (t != null && t.Name.IndexOf(CPOSConfig.AdminUser) != -1)
						{
							// RefreshList creates the CMMListViewNode items, and edit and delete
							// cast SelectedItems[0] back to that type.
							CMMListViewNode lvi = new CMMListViewNode();

							// save the task object under the item tag for future use
							lvi.Tag = t;
							// Applies the machine-qualified admin account and password to each
							// listed task before its times are read.
							t.SetAccountInformation(System.Environment.MachineName + "\\" + CPOSConfig.AdminUser, CPOSConfig.AdminPassword);
							lvi.Text = t.Name;

							// get the last run time and next run time
							if (t.MostRecentRunTime == DateTime.MinValue)
								lvi.SubItems.Add("Never");
							else
								lvi.SubItems.Add(t.MostRecentRunTime.ToString());
							// Column order matches the headers set in frmServiceCentre_Load: name,
							// last run, next run.
							lvi.SubItems.Add(t.NextRunTime.ToString());

							// add the item
							lvTasks.Items.Add(lvi);

							// close the task (we are not going to use it for the time being)
							t.Close();
						}
					}

					// dispose of the scheduled taks object
					st.Dispose();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
                // Reports the last Win32 error recorded by a SetLastError import alongside the
                // exception.
                int err = Marshal.GetLastWin32Error();
                CLogger.AddErrorLog("Error code: " + err, ex);
            }
			finally
			{
				// undo the impersonation if it was active
				if (this.wic != null)
					this.wic.Undo();

				// re-enable and redraw the listview
				this.lvTasks.EndUpdate();
			}
		}


		private void frmServiceCentre_Load(object sender, System.EventArgs e)
		{
			// setup the list view details
			lvTasks.View = View.Details;
			// Rebuilds the task columns on each load so they never duplicate; their widths of 280,
			// 170 and 170 total 620 pixels.
			lvTasks.Columns.Clear();
			lvTasks.Columns.Add("Job Name", 280, HorizontalAlignment.Left);
			lvTasks.Columns.Add("Last Run", 170, HorizontalAlignment.Left);
			lvTasks.Columns.Add("Next Run", 170, HorizontalAlignment.Left);

            lvProcess.View = View.Details;
            lvProcess.Columns.Clear();
            // The single log column's header shows the configured web services address, so the
            // operator can see which endpoint this session uses.
            String tmpVariable = "Log Message for " + CPOSConfig.UrlMMWebServices.ToString();
            lvProcess.Columns.Add (tmpVariable, 450, HorizontalAlignment.Left);

            // for each scheduled task, add an entry
            RefreshList();
		}

        
		private void cmdEditTask_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				#region Local Administrator impersonation code

				// If impersonation returns null, no edit dialog opens and no message is shown.
				this.wic = CSchedulerUtils.ImpersonateUser(CPOSConfig.AdminUser, "", CPOSConfig.AdminPassword);
				if (this.wic != null)
				{

					#endregion

					// get a reference to the currently selected item only if only 1 item is selected
					if (lvTasks.SelectedItems.Count > 0)
					{
                        try
                        {
                            // With several rows selected, only the first one is edited.
                            string _taskName = ((CMMListViewNode)(lvTasks.SelectedItems[0])).Text;
                            ScheduledTasks st = new ScheduledTasks();
                            // OK, this complicated method is to refresh the Task object with the current information...
                            Task t = st.OpenTask(_taskName);
                            // Sets a fixed machine-local account and password on the task before
                            // its property dialog opens.
                            t.SetAccountInformation(System.Environment.MachineName + "\\RalmeLin", "<task-account-password>");
                            // Opens the task's edit dialog modally on the UI thread.
                            t.DisplayForEdit();
                            t.Close();
                            st.Dispose();
                        }
                        catch (Exception ex)
                        {
                            CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                            CLogger.AddErrorLog(ex);
                        }
					}
					else
						CPOSConfig.MessageBox("Please select a Scheduled Task to edit.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
				}
			}
			catch (Exception ex)
			{
                int err = Marshal.GetLastWin32Error();
                CLogger.AddErrorLog("Error code: " + err, ex);
            }
			finally
			{
				// undo the impersonation if it was active
				if (this.wic != null)
					this.wic.Undo();
				// The list reload after finally impersonates again on its own.
				this.Cursor = Cursors.Default;
			}
			// refresh the list
			RefreshList();
		}

        // add a new task
        private void AddTask(frmServiceCentre.enTaskType taskType)
        {
            // All four enum values are handled by the switch; any other value would leave these
            // defaults, including an empty task name.
            string _taskName  = string.Empty;
            Int16 _startHour = 0;
            Int16 _startMin = 0;
            string _startParms = "";
            string _taskComments = string.Empty;

            switch (taskType)
            {
                case enTaskType.MorningTask:
                    _taskName = "RalmeLin DataSync A - Morning";
                    _startHour = 9;
                    _startMin = 15;
                    // The task passes "WS" to the executable for a sync run and "EOD" for the
                    // end-of-day run.
                    _startParms = "WS";
                    _taskComments = "Synchronises BriteLin POS and WEB Databases.";
                    break;
                case enTaskType.Afternoon:
                    _taskName = "RalmeLin DataSync B - Afternoon";
                    _startHour = 16;
                    _startMin = 00;
                    _startParms = "WS";
                    _taskComments = "Synchronises BriteLin POS and WEB Databases.";
                    break;
                case enTaskType.NightTask:
                    _taskName = "RalmeLin DataSync C - Nightly";
                    _startHour = 1;
                    _startMin = 0;
                    _startParms = "WS";
                    _taskComments = "Synchronises BriteLin POS and WEB Databases.";
                    break;
                case enTaskType.EODProcess:
                    _taskName = "RalmeLin End Of Day Process";
                    _startHour = 15;
                    _startMin = 30;
                    _startParms = "EOD";
                    _taskComments = "Performs BriteLin EOD Processes";
                    break;
            }

            try
            {
                #region Local Administrator impersonation code
                wic = CSchedulerUtils.ImpersonateUser(CPOSConfig.AdminUser, "", CPOSConfig.AdminPassword);
                if (this.wic != null)
                {

                    #endregion

                    // get a reference to the list of scheduled tasks
                    ScheduledTasks st = new ScheduledTasks();

                    // attempt to create a new default task
                    Task t;


                    try
                    {
                    		              
                        // If creation throws, the message is shown and the method returns. The
                        // finally still undoes the impersonation, but the list reload after it is
                        // skipped.
                        t = st.CreateTask(_taskName);			// if error then we return ...
                    }
                    catch (System.Exception ex)
                    {
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                        CLogger.AddErrorLog(ex);
                        return;
                    }
					
                    // daily trigger at the start time of this task type
                    t.Triggers.Add(new DailyTrigger(_startHour, _startMin));
                    // Points the task at this program's own executable, so a scheduled run
                    // relaunches it with the parameter below.
                    t.ApplicationName = Application.ExecutablePath;
                    t.Parameters = _startParms;
                    
                    t.Comment = _taskComments;
                    // run the task under the local account
                    t.SetAccountInformation(System.Environment.MachineName + "\\RalmeLin", "<task-account-password>");

                    // The task's idle wait is set to 10 minutes.
                    t.IdleWaitMinutes = 10;

                    // A run longer than 2 hours 30 minutes is stopped by the scheduler.
                    t.MaxRunTime = new TimeSpan(2, 30, 0);		// to make sure we don't have task running away forever...
			
                    // Runs at idle priority so that daytime use of the machine takes precedence.
                    t.Priority = System.Diagnostics.ProcessPriorityClass.Idle;

                    // save the scheduled task
                    try
                    {              		
                        // A failed save is reported, but the task is still closed and the list
                        // reloaded, so the missing task shows up as absent from the list.
                        t.Save();
                    }
                    catch (System.Exception ex)
                    {
                        // when the task is being saved, a COMException can be thrown
                        // if it is thrown, we display a nicer message...
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                        CLogger.AddErrorLog(ex);
                    }

                    t.Close();
                    
                    // close and dispose of the task scheduling object
                    st.Dispose();

                }
            }
            catch (System.Exception ex)
            {
                int err = Marshal.GetLastWin32Error();
                CLogger.AddErrorLog("Error code: " + err, ex);
            }
            finally
            {
                // undo the impersonation if it was active
                if (this.wic != null)
                    this.wic.Undo();
            }
            // refresh the list
            RefreshList();

        }

		private void cmdAddNightlyTask_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// NightTask runs daily at 1:00.
				AddTask(frmServiceCentre.enTaskType.NightTask);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void cmdAddMorningTask_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// MorningTask runs daily at 9:15.
				AddTask(frmServiceCentre.enTaskType.MorningTask);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void cmdAddEndOfDayTask_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// This button adds the Afternoon task, which runs daily at 16:00.
				AddTask(frmServiceCentre.enTaskType.Afternoon);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Public entry point used by cmdSync and callable from outside the form for an unattended
        /// run. It clears the local process log before starting.
        /// </summary>
        public void PerformSync(Object sender, EventArgs e)
        {
            CProcessLog.ClearLogs();

            try
            {
                if (this.MMWebInterface.LoggedIn == false)
                {
                    this.MMWebInterface.ServiceCentreLogin();
                }
                    // Runs even when the login attempt failed, passing this program's product
                    // version to the web interface.
                    this.MMWebInterface.PerformSync(Application.ProductVersion);
            }
            catch (Exception ex)
            {               
                // Both branches log the exception; only an attended run also shows a modal box.
                if(!this.unattendedRun)
                {
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                }
                else
                {
                    CLogger.AddErrorLog(ex);
                }
            }
        }
        
        private void cmdDeleteTask_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				#region Local Administrator impersonation code

				this.wic = CSchedulerUtils.ImpersonateUser(CPOSConfig.AdminUser, "", CPOSConfig.AdminPassword);
				if (this.wic != null)
				{

					#endregion

					// get a reference to the currently selected item only if only 1 item is selected
					if (lvTasks.SelectedItems.Count > 0)
					{
                        try
                        {
                            string _taskName = ((CMMListViewNode)(lvTasks.SelectedItems[0])).Text;
                            ScheduledTasks st = new ScheduledTasks();
                            // The confirmation defaults to No. The task is deleted only on an
                            // explicit Yes, and the scheduler object is disposed either way.
                            if (CPOSConfig.MessageBox("Deleting Task [" + _taskName + "]. Are you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No, 0) == DynaWindowButton.Yes)
                                st.DeleteTask(_taskName);
                            st.Dispose();
                        }
                        catch (Exception ex)
                        {
                            CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                            CLogger.AddErrorLog(ex);
                        }
					}
					else
						CPOSConfig.MessageBox("Please select a Scheduled Task to edit.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
				}
			}
			catch (Exception ex)
			{
                int err = Marshal.GetLastWin32Error();
                CLogger.AddErrorLog("Error code: " + err, ex);
            }
			finally
			{
				// undo the impersonation if it was active
				if (this.wic != null)
					this.wic.Undo();
				this.Cursor = Cursors.Default;
			}
			// refresh the list
			RefreshList();
		}

		private void lvTasks_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click opens the same edit path as the Edit Task button.
			cmdEditTask_Click(sender, e);
		}


		//////////////////////////////////////////////////////////////////////////////////////////
		// PURPOSE		: Refresh the list view of tasks
		// INPUTS		: none
		// RETURNS		: none
		// NOTES		: none
		private void cmdRefresh_Click(System.Object sender, System.EventArgs e)
		{
			// Reloads the list under impersonation, picking up changes made outside this form.
			RefreshList();
		}


        		private void cmdGetIP_Click(object sender, System.EventArgs e)
		{
            // Repaints before the list is cleared and the blocking web call starts.
            Application.DoEvents();
            lvProcess.Items.Clear();
			
			
			IPServer ip_server = new IPServer();
            ip_server.Url = "https://ipserver.example//ServiceCenter//IpServer.asmx";
            // Uses the same timeout setting as the other web service calls.
            ip_server.Timeout = CPOSConfig.WebServicesTimeout;
			
			try
			{
                // The proxy is applied only when enabled in config; credentials are attached only
                // when separately enabled.
                if (CPOSConfig.EnableProxy)
                    {
                        WebProxy wp = new WebProxy(CPOSConfig.ProxyAddress);
                        if (CPOSConfig.EnableProxyCredentials)
                        {
                            wp.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin, CPOSConfig.ProxyPassword, CPOSConfig.ProxyDomain);
                        }
                        ip_server.Proxy = wp;
                    }
                this.newIP = ip_server.IP();
				lvProcess.Items.Add (this.newIP);
                // Records this school's id and detected address in the web log.
                MMWebInterface.AddLog("INFO", CPOSConfig.School.SchoolId.ToString() + " IP = " + this.newIP);
            }
			catch(Exception ex)
			{
				lvProcess.Items.Add (ex.Message);
                CLogger.AddErrorLog(ex);
            }
		}

		private void StartGetIP()
		{
			// Uses the proxy class's default endpoint, proxy and timeout, and has no catch, so any
			// failure goes to its caller.
			IPServer ip_server = new IPServer();
            this.newIP = ip_server.IP();
		}

        private void cmdUpdateVolunteerRoster_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }
            if (MMWebInterface.LoggedIn == true)
            {
                this.Cursor = Cursors.WaitCursor;
                lvProcess.Items.Add("Collecting Volunteer Roster for the WEB. Please Wait...");
                Application.DoEvents();

                EntityCollection<VolunteerRosterEntity> _volunteerRosterList = new EntityCollection<VolunteerRosterEntity>();
                String _volunteerRosterListXML;
                VolunteerRosterEntity _volunteer;
                // Roster window runs from one day before now to 62 days ahead, measured from the
                // current time of day.
                List<CVolunteer> _volunteerRosterItemList = CVolunteer.GetVolunteerRoster((DateTime.Now.AddDays(-1)), (DateTime.Now.AddDays(62)));
                foreach (CVolunteer _item in _volunteerRosterItemList)
                {
                    _volunteer = new VolunteerRosterEntity();

                    _volunteer.RosterDt = _item.RosterDT;
                    _volunteer.FirstName = _item.FirstName;
                    _volunteer.LastName = _item.Surname;

                    // Only the roster date and names are sent for each volunteer.
                    _volunteerRosterList.Add(_volunteer);
                }
                _volunteerRosterList.WriteXml(out _volunteerRosterListXML);
                lvProcess.Items.Add("Sending Volunteer Roster to WEB. Please Wait...");
                Application.DoEvents();
                // This call also takes the school id as its own argument, beside the key and the
                // XML.
                _returnResult = MMWebInterface.Sc.VolunteerRosterUpdate(MMWebInterface.AuthenticationKey, CPOSConfig.School.SchoolId, _volunteerRosterListXML);

                if (_returnResult.ErrorInformation != null)
                {
                    if (unattendedRun)
                    {
                        CLogger.AddErrorLog(_returnResult.ErrorInformation.Message);
                        // In unattended runs, the error goes to the web log at INFO level.
                        MMWebInterface.AddLog("INFO", _returnResult.ErrorInformation.Message);
                    }
                    else
                    {
                        lvProcess.Items.Add(_returnResult.ErrorInformation.Message);
                        CPOSConfig.MessageBox(_returnResult.ErrorInformation.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    }
                }
                else
                {
                    lvProcess.Items.Add("Completed sending VolunteerRoster to the WEB");
                    Application.DoEvents();
                }
            }
            else
            {
                if (unattendedRun)
                {
                    CLogger.AddLog("WEBSITE REPORTED AN ERROR: Invalid Session. Please log in first.");
                }
                else
                {
                    lvProcess.Items.Add("Invalid Session. Please log in first.");
                    CPOSConfig.MessageBox("Invalid Session. Please log in first.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                }
            }
            lvProcess.Items.Add("PROCESS  STATUS: IDLE");
            Application.DoEvents();
            this.Cursor = Cursors.Default;

        }
        
        private void cmdUpdateStudents_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            // Runs without checking LoggedIn. Failures are only logged, and lvProcess stays empty
            // apart from StepCompleted messages.
            try
            {
                MMWebInterface.SyncUpdateStudents(0);
            }
            catch (Exception ex)
            { CLogger.AddErrorLog(ex); }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void cmdTransferredStudents_Click(object sender, System.EventArgs e)
        {
            // Each string returned by ProcessTransferredStudents becomes one line. There is no
            // catch, so an exception leaves the handler.
            foreach (string _msg in MMWebInterface.ProcessTransferredStudents())
            {
                lvProcess.Items.Add(_msg);
            }
        }

        private void cmdSendMenuMealDet_Click(object sender, System.EventArgs e)
        {
            lvProcess.Items.Clear();
            if (MMWebInterface.LoggedIn == false)
            {
                MMWebInterface.ServiceCentreLogin();
            }

            if (MMWebInterface.LoggedIn == true)
            {
                // Sends meal period data only when a session exists; a failed login ends silently.
                this.MMWebInterface.SyncMealPeriods(0);
            }
        }

        private void StepCompletedHandler(object src, CEventArgs e)
        {
            // Each step appears as "message - status". DoEvents repaints the list while the web
            // interface is still working.
            lvProcess.Items.Add(e.Message + " - " + e.Status);
            Application.DoEvents();
        }

        private void cmdAddEODProcessTask_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // EODProcess runs daily at 15:30 with the "EOD" parameter.
                AddTask(frmServiceCentre.enTaskType.EODProcess);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing runs Dispose, which releases the designer components.
            this.Close();
        }

        private void cmdAddLocalLog_Click(object sender, EventArgs e)
        {
            // Writes only to the local process log; no web call is made.
            CProcessLog.AddLog(CProcessLog.enLogType.Info, "Testing local Logging", "TEST");
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button cmdLogin;
        /// <summary>
        /// Updated only by the Login and Log Out buttons; automatic logins inside other handlers
        /// leave its text unchanged.
        /// </summary>
        private System.Windows.Forms.Label lblLoginStatus;
        private System.Windows.Forms.Button cmdAddLog;
        private System.Windows.Forms.Button cmdLogout;
        private System.Windows.Forms.Button cmdGetOrders;
        private System.Windows.Forms.Button cmdGetLogs;
        private System.Windows.Forms.Button cmdSchool;
        private System.Windows.Forms.Button cmdGetStudents;
        private System.Windows.Forms.Button cmdSendTransactions;
        private System.Windows.Forms.Button cmdMenus;
        private System.Windows.Forms.Button cmdUpdateCalendar;
        private System.Windows.Forms.Button cmdSendOrders;
        private System.Windows.Forms.Button cmdSendCashTransactions;
        private System.Windows.Forms.Button cmdUpdateNutritionalInfo;
        private System.Windows.Forms.Button cmdGetStudentAcc;
        private System.Windows.Forms.Button cmdSync;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled only by RefreshList. Each item's Text is the task name that edit and delete pass
        /// to ScheduledTasks.
        /// </summary>
        private System.Windows.Forms.ListView lvTasks;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdEditTask;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdAddNightlyTask;
        private System.Windows.Forms.Button cmdAddEndOfDayTask;
        private System.Windows.Forms.Button cmdAddMorningTask;
        private System.Windows.Forms.Button cmdDeleteTask;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Button cmdGetIP;
        private System.Windows.Forms.Button cmdUpdateVolunteerRoster;
        /// <summary>
        /// Shared progress pane. Most handlers clear it on entry and then append one line per step.
        /// </summary>
        private System.Windows.Forms.ListView lvProcess;
        private System.Windows.Forms.Button cmdUpdateStudents;
        private System.Windows.Forms.Button cmdSendMenuMealDet;
        private System.Windows.Forms.Button cmdTransferredStudents;
        private System.Windows.Forms.Button cmdAddEODProcessTask;
        private System.Windows.Forms.Button cmdAddLocalLog;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalisation.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmdLogin = new System.Windows.Forms.Button();
            this.lblLoginStatus = new System.Windows.Forms.Label();
            this.cmdAddLog = new System.Windows.Forms.Button();
            this.cmdLogout = new System.Windows.Forms.Button();
            this.cmdGetOrders = new System.Windows.Forms.Button();
            this.cmdGetLogs = new System.Windows.Forms.Button();
            this.cmdSchool = new System.Windows.Forms.Button();
            this.cmdGetStudents = new System.Windows.Forms.Button();
            this.cmdSendTransactions = new System.Windows.Forms.Button();
            this.cmdMenus = new System.Windows.Forms.Button();
            this.cmdUpdateCalendar = new System.Windows.Forms.Button();
            this.cmdSendOrders = new System.Windows.Forms.Button();
            this.cmdSendCashTransactions = new System.Windows.Forms.Button();
            this.cmdUpdateNutritionalInfo = new System.Windows.Forms.Button();
            this.cmdGetStudentAcc = new System.Windows.Forms.Button();
            this.cmdSync = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdTransferredStudents = new System.Windows.Forms.Button();
            this.cmdSendMenuMealDet = new System.Windows.Forms.Button();
            this.cmdUpdateStudents = new System.Windows.Forms.Button();
            this.cmdUpdateVolunteerRoster = new System.Windows.Forms.Button();
            this.cmdGetIP = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lvTasks = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdAddEODProcessTask = new System.Windows.Forms.Button();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdDeleteTask = new System.Windows.Forms.Button();
            this.cmdAddEndOfDayTask = new System.Windows.Forms.Button();
            this.cmdAddMorningTask = new System.Windows.Forms.Button();
            this.cmdAddNightlyTask = new System.Windows.Forms.Button();
            this.cmdEditTask = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lvProcess = new System.Windows.Forms.ListView();
            this.cmdAddLocalLog = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdLogin
            // 
            this.cmdLogin.Location = new System.Drawing.Point(3, 29);
            this.cmdLogin.Name = "cmdLogin";
            this.cmdLogin.Size = new System.Drawing.Size(75, 23);
            this.cmdLogin.TabIndex = 0;
            this.cmdLogin.Text = "Login";
            this.cmdLogin.UseVisualStyleBackColor = true;
            this.cmdLogin.Click += new System.EventHandler(this.cmdLogin_Click);
            // 
            // lblLoginStatus
            // 
            this.lblLoginStatus.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblLoginStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLoginStatus.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblLoginStatus.Location = new System.Drawing.Point(3, 3);
            this.lblLoginStatus.Name = "lblLoginStatus";
            this.lblLoginStatus.Size = new System.Drawing.Size(150, 23);
            this.lblLoginStatus.TabIndex = 1;
            this.lblLoginStatus.Text = "Logged OUT";
            this.lblLoginStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdAddLog
            // 
            this.cmdAddLog.Location = new System.Drawing.Point(240, 196);
            this.cmdAddLog.Name = "cmdAddLog";
            this.cmdAddLog.Size = new System.Drawing.Size(76, 47);
            this.cmdAddLog.TabIndex = 2;
            this.cmdAddLog.Text = "Add Log";
            this.cmdAddLog.UseVisualStyleBackColor = true;
            this.cmdAddLog.Click += new System.EventHandler(this.cmdAddLog_Click);
            // 
            // cmdLogout
            // 
            this.cmdLogout.Location = new System.Drawing.Point(78, 29);
            this.cmdLogout.Name = "cmdLogout";
            this.cmdLogout.Size = new System.Drawing.Size(75, 23);
            this.cmdLogout.TabIndex = 6;
            this.cmdLogout.Text = "Log Out";
            this.cmdLogout.UseVisualStyleBackColor = true;
            this.cmdLogout.Click += new System.EventHandler(this.cmdLogout_Click);
            // 
            // cmdGetOrders
            // 
            this.cmdGetOrders.Location = new System.Drawing.Point(240, 100);
            this.cmdGetOrders.Name = "cmdGetOrders";
            this.cmdGetOrders.Size = new System.Drawing.Size(76, 47);
            this.cmdGetOrders.TabIndex = 7;
            this.cmdGetOrders.Text = "Get Orders";
            this.cmdGetOrders.UseVisualStyleBackColor = true;
            this.cmdGetOrders.Click += new System.EventHandler(this.cmdGetOrders_Click);
            // 
            // cmdGetLogs
            // 
            this.cmdGetLogs.Location = new System.Drawing.Point(159, 196);
            this.cmdGetLogs.Name = "cmdGetLogs";
            this.cmdGetLogs.Size = new System.Drawing.Size(76, 47);
            this.cmdGetLogs.TabIndex = 8;
            this.cmdGetLogs.Text = "Get Logs";
            this.cmdGetLogs.UseVisualStyleBackColor = true;
            this.cmdGetLogs.Click += new System.EventHandler(this.cmdGetLogs_Click);
            // 
            // cmdSchool
            // 
            this.cmdSchool.Location = new System.Drawing.Point(159, 4);
            this.cmdSchool.Name = "cmdSchool";
            this.cmdSchool.Size = new System.Drawing.Size(76, 47);
            this.cmdSchool.TabIndex = 9;
            this.cmdSchool.Text = "Update School";
            this.cmdSchool.UseVisualStyleBackColor = true;
            this.cmdSchool.Click += new System.EventHandler(this.cmdSchool_Click);
            // 
            // cmdGetStudents
            // 
            this.cmdGetStudents.Location = new System.Drawing.Point(240, 4);
            this.cmdGetStudents.Name = "cmdGetStudents";
            this.cmdGetStudents.Size = new System.Drawing.Size(76, 47);
            this.cmdGetStudents.TabIndex = 10;
            this.cmdGetStudents.Text = "Get Students";
            this.cmdGetStudents.UseVisualStyleBackColor = true;
            this.cmdGetStudents.Click += new System.EventHandler(this.cmdGetStudents_Click);
            // 
            // cmdSendTransactions
            // 
            this.cmdSendTransactions.Location = new System.Drawing.Point(321, 4);
            this.cmdSendTransactions.Name = "cmdSendTransactions";
            this.cmdSendTransactions.Size = new System.Drawing.Size(76, 47);
            this.cmdSendTransactions.TabIndex = 11;
            this.cmdSendTransactions.Text = "Send ACCT Transactions";
            this.cmdSendTransactions.UseVisualStyleBackColor = true;
            this.cmdSendTransactions.Click += new System.EventHandler(this.cmdSendTransactions_Click);
            // 
            // cmdMenus
            // 
            this.cmdMenus.Location = new System.Drawing.Point(240, 52);
            this.cmdMenus.Name = "cmdMenus";
            this.cmdMenus.Size = new System.Drawing.Size(76, 47);
            this.cmdMenus.TabIndex = 13;
            this.cmdMenus.Text = "Update Menus";
            this.cmdMenus.UseVisualStyleBackColor = true;
            this.cmdMenus.Click += new System.EventHandler(this.cmdMenus_Click);
            // 
            // cmdUpdateCalendar
            // 
            this.cmdUpdateCalendar.Location = new System.Drawing.Point(159, 100);
            this.cmdUpdateCalendar.Name = "cmdUpdateCalendar";
            this.cmdUpdateCalendar.Size = new System.Drawing.Size(76, 47);
            this.cmdUpdateCalendar.TabIndex = 14;
            this.cmdUpdateCalendar.Text = "Update Calendar";
            this.cmdUpdateCalendar.UseVisualStyleBackColor = true;
            this.cmdUpdateCalendar.Click += new System.EventHandler(this.cmdUpdateCalendar_Click);
            // 
            // cmdSendOrders
            // 
            this.cmdSendOrders.Location = new System.Drawing.Point(240, 148);
            this.cmdSendOrders.Name = "cmdSendOrders";
            this.cmdSendOrders.Size = new System.Drawing.Size(76, 47);
            this.cmdSendOrders.TabIndex = 17;
            this.cmdSendOrders.Text = "Send Orders";
            this.cmdSendOrders.UseVisualStyleBackColor = true;
            this.cmdSendOrders.Click += new System.EventHandler(this.cmdSendOrders_Click);
            // 
            // cmdSendCashTransactions
            // 
            this.cmdSendCashTransactions.Location = new System.Drawing.Point(321, 148);
            this.cmdSendCashTransactions.Name = "cmdSendCashTransactions";
            this.cmdSendCashTransactions.Size = new System.Drawing.Size(76, 47);
            this.cmdSendCashTransactions.TabIndex = 19;
            this.cmdSendCashTransactions.Text = "Send CASH Transactions";
            this.cmdSendCashTransactions.UseVisualStyleBackColor = true;
            this.cmdSendCashTransactions.Click += new System.EventHandler(this.cmdSendCashTransactions_Click);
            // 
            // cmdUpdateNutritionalInfo
            // 
            this.cmdUpdateNutritionalInfo.Location = new System.Drawing.Point(159, 148);
            this.cmdUpdateNutritionalInfo.Name = "cmdUpdateNutritionalInfo";
            this.cmdUpdateNutritionalInfo.Size = new System.Drawing.Size(76, 47);
            this.cmdUpdateNutritionalInfo.TabIndex = 20;
            this.cmdUpdateNutritionalInfo.Text = "Update Nutritional Info";
            this.cmdUpdateNutritionalInfo.UseVisualStyleBackColor = true;
            this.cmdUpdateNutritionalInfo.Click += new System.EventHandler(this.cmdUpdateNutritionalInfo_Click);
            // 
            // cmdGetStudentAcc
            // 
            this.cmdGetStudentAcc.Location = new System.Drawing.Point(321, 52);
            this.cmdGetStudentAcc.Name = "cmdGetStudentAcc";
            this.cmdGetStudentAcc.Size = new System.Drawing.Size(76, 47);
            this.cmdGetStudentAcc.TabIndex = 21;
            this.cmdGetStudentAcc.Text = "Get Student Accounts";
            this.cmdGetStudentAcc.UseVisualStyleBackColor = true;
            this.cmdGetStudentAcc.Click += new System.EventHandler(this.cmdGetStudentAcc_Click);
            // 
            // cmdSync
            // 
            this.cmdSync.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSync.Location = new System.Drawing.Point(3, 58);
            this.cmdSync.Name = "cmdSync";
            this.cmdSync.Size = new System.Drawing.Size(150, 185);
            this.cmdSync.TabIndex = 22;
            this.cmdSync.Text = "Perform Web Site Communications";
            this.cmdSync.UseVisualStyleBackColor = true;
            this.cmdSync.Click += new System.EventHandler(this.cmdSync_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cmdAddLocalLog);
            this.panel1.Controls.Add(this.cmdTransferredStudents);
            this.panel1.Controls.Add(this.cmdSendMenuMealDet);
            this.panel1.Controls.Add(this.cmdUpdateStudents);
            this.panel1.Controls.Add(this.cmdUpdateVolunteerRoster);
            this.panel1.Controls.Add(this.cmdSync);
            this.panel1.Controls.Add(this.cmdLogout);
            this.panel1.Controls.Add(this.cmdGetIP);
            this.panel1.Controls.Add(this.cmdLogin);
            this.panel1.Controls.Add(this.lblLoginStatus);
            this.panel1.Controls.Add(this.cmdUpdateNutritionalInfo);
            this.panel1.Controls.Add(this.cmdGetOrders);
            this.panel1.Controls.Add(this.cmdAddLog);
            this.panel1.Controls.Add(this.cmdSendOrders);
            this.panel1.Controls.Add(this.cmdSendCashTransactions);
            this.panel1.Controls.Add(this.cmdSchool);
            this.panel1.Controls.Add(this.cmdUpdateCalendar);
            this.panel1.Controls.Add(this.cmdGetLogs);
            this.panel1.Controls.Add(this.cmdGetStudents);
            this.panel1.Controls.Add(this.cmdGetStudentAcc);
            this.panel1.Controls.Add(this.cmdMenus);
            this.panel1.Controls.Add(this.cmdSendTransactions);
            this.panel1.Location = new System.Drawing.Point(17, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(487, 253);
            this.panel1.TabIndex = 27;
            // 
            // cmdTransferredStudents
            // 
            this.cmdTransferredStudents.Location = new System.Drawing.Point(402, 52);
            this.cmdTransferredStudents.Name = "cmdTransferredStudents";
            this.cmdTransferredStudents.Size = new System.Drawing.Size(76, 47);
            this.cmdTransferredStudents.TabIndex = 26;
            this.cmdTransferredStudents.Text = "Check Transferred Students";
            this.cmdTransferredStudents.UseVisualStyleBackColor = true;
            this.cmdTransferredStudents.Click += new System.EventHandler(this.cmdTransferredStudents_Click);
            // 
            // cmdSendMenuMealDet
            // 
            this.cmdSendMenuMealDet.Location = new System.Drawing.Point(402, 4);
            this.cmdSendMenuMealDet.Name = "cmdSendMenuMealDet";
            this.cmdSendMenuMealDet.Size = new System.Drawing.Size(76, 47);
            this.cmdSendMenuMealDet.TabIndex = 25;
            this.cmdSendMenuMealDet.Text = "Send Meal Details";
            this.cmdSendMenuMealDet.UseVisualStyleBackColor = true;
            this.cmdSendMenuMealDet.Click += new System.EventHandler(this.cmdSendMenuMealDet_Click);
            // 
            // cmdUpdateStudents
            // 
            this.cmdUpdateStudents.Location = new System.Drawing.Point(321, 196);
            this.cmdUpdateStudents.Name = "cmdUpdateStudents";
            this.cmdUpdateStudents.Size = new System.Drawing.Size(76, 47);
            this.cmdUpdateStudents.TabIndex = 24;
            this.cmdUpdateStudents.Text = "Update Students";
            this.cmdUpdateStudents.UseVisualStyleBackColor = true;
            this.cmdUpdateStudents.Click += new System.EventHandler(this.cmdUpdateStudents_Click);
            // 
            // cmdUpdateVolunteerRoster
            // 
            this.cmdUpdateVolunteerRoster.Location = new System.Drawing.Point(159, 52);
            this.cmdUpdateVolunteerRoster.Name = "cmdUpdateVolunteerRoster";
            this.cmdUpdateVolunteerRoster.Size = new System.Drawing.Size(76, 47);
            this.cmdUpdateVolunteerRoster.TabIndex = 23;
            this.cmdUpdateVolunteerRoster.Text = "Update Volunteer Roster";
            this.cmdUpdateVolunteerRoster.UseVisualStyleBackColor = true;
            this.cmdUpdateVolunteerRoster.Click += new System.EventHandler(this.cmdUpdateVolunteerRoster_Click);
            // 
            // cmdGetIP
            // 
            this.cmdGetIP.Location = new System.Drawing.Point(321, 100);
            this.cmdGetIP.Name = "cmdGetIP";
            this.cmdGetIP.Size = new System.Drawing.Size(76, 47);
            this.cmdGetIP.TabIndex = 22;
            this.cmdGetIP.Text = "Get IP";
            this.cmdGetIP.UseVisualStyleBackColor = true;
            this.cmdGetIP.Click += new System.EventHandler(this.cmdGetIP_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 29;
            this.label1.Text = "List of tasks:";
            // 
            // lvTasks
            // 
            this.lvTasks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTasks.FullRowSelect = true;
            this.lvTasks.GridLines = true;
            this.lvTasks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTasks.HideSelection = false;
            this.lvTasks.Location = new System.Drawing.Point(6, 42);
            this.lvTasks.Name = "lvTasks";
            this.lvTasks.Size = new System.Drawing.Size(783, 189);
            this.lvTasks.SmallImageList = this.imageList1;
            this.lvTasks.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvTasks.TabIndex = 32;
            this.lvTasks.UseCompatibleStateImageBehavior = false;
            this.lvTasks.DoubleClick += new System.EventHandler(this.lvTasks_DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 36);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdAddEODProcessTask);
            this.groupBox1.Controls.Add(this.cmdRefresh);
            this.groupBox1.Controls.Add(this.cmdDeleteTask);
            this.groupBox1.Controls.Add(this.cmdAddEndOfDayTask);
            this.groupBox1.Controls.Add(this.cmdAddMorningTask);
            this.groupBox1.Controls.Add(this.cmdAddNightlyTask);
            this.groupBox1.Controls.Add(this.cmdEditTask);
            this.groupBox1.Controls.Add(this.lvTasks);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 271);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(954, 291);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scheduling:";
            // 
            // cmdAddEODProcessTask
            // 
            this.cmdAddEODProcessTask.Location = new System.Drawing.Point(636, 237);
            this.cmdAddEODProcessTask.Name = "cmdAddEODProcessTask";
            this.cmdAddEODProcessTask.Size = new System.Drawing.Size(153, 43);
            this.cmdAddEODProcessTask.TabIndex = 40;
            this.cmdAddEODProcessTask.Text = "Add EOD Process Task";
            this.cmdAddEODProcessTask.UseVisualStyleBackColor = true;
            this.cmdAddEODProcessTask.Click += new System.EventHandler(this.cmdAddEODProcessTask_Click);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Location = new System.Drawing.Point(797, 128);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(153, 37);
            this.cmdRefresh.TabIndex = 39;
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdDeleteTask
            // 
            this.cmdDeleteTask.Location = new System.Drawing.Point(797, 85);
            this.cmdDeleteTask.Name = "cmdDeleteTask";
            this.cmdDeleteTask.Size = new System.Drawing.Size(153, 37);
            this.cmdDeleteTask.TabIndex = 38;
            this.cmdDeleteTask.Text = "Delete Task";
            this.cmdDeleteTask.UseVisualStyleBackColor = true;
            this.cmdDeleteTask.Click += new System.EventHandler(this.cmdDeleteTask_Click);
            // 
            // cmdAddEndOfDayTask
            // 
            this.cmdAddEndOfDayTask.Location = new System.Drawing.Point(164, 237);
            this.cmdAddEndOfDayTask.Name = "cmdAddEndOfDayTask";
            this.cmdAddEndOfDayTask.Size = new System.Drawing.Size(169, 43);
            this.cmdAddEndOfDayTask.TabIndex = 37;
            this.cmdAddEndOfDayTask.Text = "Add Afternoon Sync Task";
            this.cmdAddEndOfDayTask.UseVisualStyleBackColor = true;
            this.cmdAddEndOfDayTask.Click += new System.EventHandler(this.cmdAddEndOfDayTask_Click);
            // 
            // cmdAddMorningTask
            // 
            this.cmdAddMorningTask.Location = new System.Drawing.Point(5, 237);
            this.cmdAddMorningTask.Name = "cmdAddMorningTask";
            this.cmdAddMorningTask.Size = new System.Drawing.Size(153, 43);
            this.cmdAddMorningTask.TabIndex = 36;
            this.cmdAddMorningTask.Text = "Add Morning Sync Task";
            this.cmdAddMorningTask.UseVisualStyleBackColor = true;
            this.cmdAddMorningTask.Click += new System.EventHandler(this.cmdAddMorningTask_Click);
            // 
            // cmdAddNightlyTask
            // 
            this.cmdAddNightlyTask.Location = new System.Drawing.Point(339, 237);
            this.cmdAddNightlyTask.Name = "cmdAddNightlyTask";
            this.cmdAddNightlyTask.Size = new System.Drawing.Size(153, 43);
            this.cmdAddNightlyTask.TabIndex = 35;
            this.cmdAddNightlyTask.Text = "Add Nightly Sync Task";
            this.cmdAddNightlyTask.UseVisualStyleBackColor = true;
            this.cmdAddNightlyTask.Click += new System.EventHandler(this.cmdAddNightlyTask_Click);
            // 
            // cmdEditTask
            // 
            this.cmdEditTask.Location = new System.Drawing.Point(797, 42);
            this.cmdEditTask.Name = "cmdEditTask";
            this.cmdEditTask.Size = new System.Drawing.Size(153, 37);
            this.cmdEditTask.TabIndex = 34;
            this.cmdEditTask.Text = "Edit Task";
            this.cmdEditTask.UseVisualStyleBackColor = true;
            this.cmdEditTask.Click += new System.EventHandler(this.cmdEditTask_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.OliveDrab;
            this.cmdClose.Location = new System.Drawing.Point(834, 568);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(132, 76);
            this.cmdClose.TabIndex = 34;
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lvProcess
            // 
            this.lvProcess.FullRowSelect = true;
            this.lvProcess.GridLines = true;
            this.lvProcess.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvProcess.Location = new System.Drawing.Point(510, 12);
            this.lvProcess.Name = "lvProcess";
            this.lvProcess.Size = new System.Drawing.Size(456, 253);
            this.lvProcess.TabIndex = 35;
            this.lvProcess.UseCompatibleStateImageBehavior = false;
            // 
            // cmdAddLocalLog
            // 
            this.cmdAddLocalLog.Location = new System.Drawing.Point(403, 100);
            this.cmdAddLocalLog.Name = "cmdAddLocalLog";
            this.cmdAddLocalLog.Size = new System.Drawing.Size(76, 47);
            this.cmdAddLocalLog.TabIndex = 27;
            this.cmdAddLocalLog.Text = "Add local Process Log";
            this.cmdAddLocalLog.UseVisualStyleBackColor = true;
            this.cmdAddLocalLog.Click += new System.EventHandler(this.cmdAddLocalLog_Click);
            // 
            // frmServiceCentre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 647);
            this.ControlBox = false;
            this.Controls.Add(this.lvProcess);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Name = "frmServiceCentre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WEB Service Centre";
            this.Load += new System.EventHandler(this.frmServiceCentre_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
