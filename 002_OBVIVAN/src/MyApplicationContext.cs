/*
 * Starts the program and picks one of three run modes from the command-line words WS and EOD, with
 * POS as the default. POS mode shows a splash and repoints the scheduled sync and end-of-day tasks
 * at this executable. Then every mode starts the logger, restores or loads settings, builds a SQL
 * Server connection string and creates CPOSConnection and CPOSConfig. In POS mode, a database
 * older than the application is upgraded by scripts on the master unit, and after login the shop
 * form runs on a new STA thread; WS runs one sync and EOD converts orders, then both end.
 * Configuration and SQL errors during startup become dialogs that lead to the configuration or
 * database utility screens.
 */
using OBVIVAN.Classes;
using OBVIVAN.Models;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace OBVIVAN
{
    public class MyApplicationContext : ApplicationContext
    {
        const int EwxLogoff = 0;
        const int EwxShutdown = 1;
        const int EwxReboot = 2;
        const int EwxForce = 4;
        /// <summary>
        /// Win32 call used in WS mode to end the Windows session; uFlags takes one of the Ewx
        /// values above.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern IntPtr ExitWindowsEx(int uFlags, int dwReserved);

        /// <summary>
        /// Set from the command line in Main and stored in CPOSConfig.RunningMode once settings are
        /// loaded.
        /// </summary>
        public enum RunningMode
        {
            Pos = 1,
            Ws = 2,
            EOD = 3
        }
        /// <summary>
        /// Private, so only Main creates the context; the constructor does nothing but subscribe
        /// the exit log.
        /// </summary>
        private MyApplicationContext()
        {

            Application.ApplicationExit += OnApplicationExit;
        }

        /// <summary>
        /// Runs when WinForms raises ApplicationExit as the application shuts down, including after
        /// the Application.Exit calls in Main.
        /// </summary>
        private static void OnApplicationExit(object sender, EventArgs e)
        {
            CLogger.AddLog("Closing OBVIVAN Application");

        }

        [STAThread]
        private static void Main(string[] commandLine)
        {
            // The instrumentation key and telemetry initializer are set on the shared active
            // configuration before the logger is created further down.
            Microsoft.ApplicationInsights.Extensibility.TelemetryConfiguration.Active.InstrumentationKey = OBVIVAN.Properties.Settings.Default.RalmeLin_POS_ApplicationInsights_InstrumentationKey;
            Microsoft.ApplicationInsights.Extensibility.TelemetryConfiguration.Active.TelemetryInitializers.Add(new OBVIVAN.Logging.ApplicationInsightsTelemetryInitializer());

            //https://learn.microsoft.com/en-us/azure/azure-monitor/app/asp-net-exceptions
            var appInsightsSeverityLevelThreshold = Microsoft.ApplicationInsights.DataContracts.SeverityLevel.Information;
            // TryParse assigns its out value whether or not it succeeds, so an unparseable setting
            // leaves default(SeverityLevel) rather than Information as the threshold passed to
            // CLogger.
            Enum.TryParse(OBVIVAN.Properties.Settings.Default.RalmeLin_POS_ApplicationInsights_SeverityLevelThreshold, out appInsightsSeverityLevelThreshold);

            // Registered before any other startup work, so an exception that escapes the catches
            // below still shows the handler's message box.
            AppDomain.CurrentDomain.UnhandledException +=
             new UnhandledExceptionEventHandler(
                 UnhandledExceptionHandler);
            RunningMode runningMode = RunningMode.Pos; //by default
            MyApplicationContext mac = new MyApplicationContext();
            bool runApplication = false;
            CUser systemUser = new CUser { UserID = 0, UserName = "SYSTEM" };
            frmSplash splash = null;
            // An unknown argument is ignored. If both WS and EOD are given, the later one decides
            // the mode; with no arguments the mode stays Pos.
            foreach (string s in commandLine)
                switch (s)
                {
                    case "WS":
                        runningMode = RunningMode.Ws;
                        break;
                    case "EOD":
                        runningMode = RunningMode.EOD;
                        break;
                }

            if (runningMode == RunningMode.Pos)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Blocks on the asynchronous update check before anything is shown. GetResult
                // rethrows the original exception rather than an AggregateException, and this call
                // sits outside the try below.
                CPackage.CheckUpdateAvailability().GetAwaiter().GetResult();

                splash = new frmSplash
                {
                    SchoolName = "",
                    Status = "Loading. Please wait..."
                };

                splash.Show();

                // Lets the splash paint, since no message loop runs yet and the thread stays busy
                // with startup work.
                System.Windows.Forms.Application.DoEvents();

                // Each call rewrites one scheduled task so it starts the current executable.
                // Failures are logged inside the method and do not stop startup.
                RefreshApplicationPath(frmServiceCentre.enTaskType.Afternoon);
                RefreshApplicationPath(frmServiceCentre.enTaskType.MorningTask);
                RefreshApplicationPath(frmServiceCentre.enTaskType.NightTask);
                RefreshApplicationPath(frmServiceCentre.enTaskType.EODProcess);
            }

            try
            {


                string logFilename;
                if (runningMode == RunningMode.Pos)
                {
                    // The hour uses hh, a 12-hour clock: at 14:05:09 the time part is 020509, the
                    // same as at 02:05:09.
                    logFilename = "OBVIVAN_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".log";
                }
                else
                {
                    logFilename = "UNATTENDED_OBVIVAN_" + DateTime.Now.ToString("yyyyMMdd_hhmmss") + ".log";
                }

                // The instance is not kept. Logging below goes through CLogger's static methods
                // once this constructor has run with the log folder under BackupPath.
                new CLogger(CPOSConfig.BackupPath + @"\Logs\", logFilename, appInsightsSeverityLevelThreshold);
                CLogger.AddLog("Starting " + CPOSConfig.ApplicationDisplayName + " Application");

                if (!Directory.Exists(CPOSConfig.ApplicationConfigRootPath))
                {
                    Directory.CreateDirectory(CPOSConfig.ApplicationConfigRootPath);
                }

                CLogger.AddLog("Application Path: " + CPOSConfig.ApplicationRootPath);
                CLogger.AddLog("Application Config Path: " + CPOSConfig.ApplicationConfigRootPath);
                CLogger.AddLog("Application Temp Path: " + Path.GetTempPath());

                // Runs only when the config file is missing: its folder is created, then a restore
                // is tried, falling back to copying settings from the registry when Restore
                // returns false.
                if (!File.Exists(CPOSConfig.ApplicationConfigPath))
                {

                    string directoryName = Path.GetDirectoryName(CPOSConfig.ApplicationConfigPath);

                    // Ensure the directory exists
                    if (!Directory.Exists(directoryName))
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    // The restore runs on its own STA thread, and Join blocks Main until it ends,
                    // so LoadSettings below runs only after the restore has finished.
                    System.Threading.Thread thread = new System.Threading.Thread(() =>
                    {
                        if (!CConfigRestore.Restore(true))
                        {
                            CPOSConfig.CopySettingsFromRegistry();

                        }
                    });
                    thread.SetApartmentState(System.Threading.ApartmentState.STA);
                    thread.Start();
                    thread.Join();
                }

                CLogger.AddLog("Loading settings...");
                CPOSConfig.LoadSettings();
                // Assigned after LoadSettings, so CPOSConfig ends up holding the mode taken from
                // the command line.
                CPOSConfig.RunningMode = runningMode;
                CLogger.AddLog("Finished loading settings...");


                if (runningMode == RunningMode.Pos)
                {
                    // With no server name set, the configuration form opens modally; otherwise the
                    // splash names the server and pauses half a second. Unattended modes skip
                    // both.
                    if (CPOSConfig.SQLServerName.Length > 0)
                    {
                        splash.Status = "Connecting to SQL Server " + CPOSConfig.SQLServerName + ". Please wait...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(500);
                    }
                    else
                    {
                        // Before we try to connect a service is setup to connect to DB - check settings and configure;
                        frmConfig frmConfig = new frmConfig();
                        frmConfig.ShowDialog();
                        Application.DoEvents();
                    }
                }

                CLogger.AddLog("Connecting to Database Server " + CPOSConfig.SQLServerName);
                // The Linkly POS id is derived from the motherboard serial, so a reinstall on the
                // same hardware gets the same id. GetDeterministicDeviceGuid throws when no serial
                // is found; that is logged and the id is left for Setup to fill in.
                if (string.IsNullOrEmpty(CPOSConfig.LinklyPosId))
                {
                    try
                    {
                        CPOSConfig.LinklyPosId = GetDeterministicDeviceGuid();
                    }
                    catch (Exception exc)
                    {
                        CLogger.AddErrorLog(exc);
                    }
                }

                // Filled from the build setting only when empty, so a vendor id already stored is
                // kept.
                if (string.IsNullOrEmpty(CPOSConfig.LinklyPosVendorId))
                {
                    CPOSConfig.LinklyPosVendorId = OBVIVAN.Properties.Settings.Default.RalmeLin_POS_VendorId;
                }


                // Saves the settings, including any POS ids filled in just above.
                CPOSConfig.PersistSettings();

                // Uses SQL Server authentication with the stored user name and password;
                // ConnectTimeout is taken from settings and is in seconds.
                var sqlConnectionStringBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder
                {
                    DataSource = CPOSConfig.SQLServerName,
                    InitialCatalog = CPOSConfig.DatabaseName,
                    ConnectTimeout = CPOSConfig.DBConnectionTimeout,
                    UserID = CPOSConfig.DBUserName,
                    Password = CPOSConfig.DBPassword,
                    IntegratedSecurity = false,
                };


                // Later code reads the connection string statically through
                // CPOSConnection.ConnectionString once this constructor has run.
                CPOSConnection cPOSConnection = new CPOSConnection(sqlConnectionStringBuilder.ToString());


                // Built with the SYSTEM user of ID 0 created above. A CPOSException thrown
                // anywhere in this try is handled by the first catch below.
                CPOSConfig pOSConfig = new CPOSConfig(systemUser);

                switch (runningMode)
                {
                    case (RunningMode.Pos):
                        CLogger.AddLog("Running in POS mode.");

                        splash.SchoolName = CPOSConfig.School.SchooName;
                        splash.SchoolLogo = CPOSConfig.School.SchoolLogo;

                        System.Version databaseVersion = CPOSUtils.GetDatabaseVersion();
                        System.Version applicationVersion = new System.Version(Application.ProductVersion);
                        bool versionChanged = databaseVersion < applicationVersion;
                        CLogger.AddLog(String.Format("Database version: {0}. Application version: {1}. Version changed: {2}", databaseVersion, applicationVersion, versionChanged));

                        if (versionChanged)
                        {
                            // Only the master unit runs the scripts. Another unit can be promoted
                            // here: after Yes it is saved as master, but the scripts are not run
                            // during this start and startup goes on to login.
                            if (CPOSConfig.MasterUnit)
                            {
                                try
                                {
                                    splash.Status = "Please wait: updating database - running Script_1.sql...";
                                    // The scripts run in a fixed order. ExecuteScriptFile shows and
                                    // logs its own error and returns false; Main then returns at
                                    // once, so the later scripts, the version row and login are
                                    // skipped.
                                    if (!CPOSUtils.ExecuteScriptFile("Script_1.sql")) return;

                                    splash.Status = "Please wait: updating database - running Script_2.sql...";
                                    if (!CPOSUtils.ExecuteScriptFile("Script_2.sql")) return;

                                    splash.Status = "Please wait: updating database - running Script_3.sql...";
                                    if (!CPOSUtils.ExecuteScriptFile("Script_3.sql")) return;

                                    splash.Status = "Please wait: updating database - running Script_4.sql...";
                                    if (!CPOSUtils.ExecuteScriptFile("Script_4.sql")) return;

                                    splash.Status = "Please wait: updating database version...";
                                    // A failure to save the version row is only logged; the
                                    // scripts already run stay applied and startup continues.
                                    try
                                    {
                                        // The version row records the application version and the
                                        // current user name through the EF context, on
                                        // CPOSConnection's connection string.
                                        using (OBVIVANContext context = new OBVIVANContext(CPOSConnection.ConnectionString))
                                        {
                                            splash.Status = "Adding Version: " + applicationVersion.ToString() + " Under User Name: " + CPOSConfig.CurrentUser.UserName;
                                            System.Windows.Forms.Application.DoEvents();
                                            context.DBVersions.Add(new DBVersion(applicationVersion.ToString(), CPOSConfig.CurrentUser.UserName));
                                            splash.Status = "Saving changes...";
                                            System.Windows.Forms.Application.DoEvents();
                                            context.SaveChanges();
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        // Walks the whole InnerException chain and appends each
                                        // message, so exc ends up as the innermost exception,
                                        // which is what gets logged. For A wrapping B wrapping C,
                                        // the text holds A's message, then B's and C's.
                                        string message = "Applying New Scripts failed for Version " + applicationVersion + " Error = " + exc.Message;
                                        while (exc.InnerException != null)
                                        {
                                            exc = exc.InnerException;
                                            message += exc.Message + Environment.NewLine;
                                        }
                                        CLogger.AddErrorLog(message, exc);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // Handles failures from the script runs and the status
                                    // updates. Only one level of inner message is appended, and
                                    // startup then goes on to the preload and login.
                                    string message = "Applying New Scripts failed for Version " + applicationVersion + " Error = " + exc.Message;
                                    if (exc.InnerException != null)
                                        message = message + exc.InnerException.Message;
                                    CLogger.AddErrorLog(message, exc);
                                }

                            }
                            else
                            {
                                if (System.Windows.Forms.MessageBox.Show("This unit is currently NOT a Master unit. Would you like to change that?", CPOSConfig.ApplicationDisplayName + " Installation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CPOSConfig.MasterUnit = true;
                                    CPOSConfig.PersistSettings();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("Please ensure the Master unit has been upgraded first!", "Terminating Application", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Main returns after the exit request, so neither the preload
                                    // nor login runs.
                                    System.Windows.Forms.Application.Exit();
                                    return;
                                }
                            }
                        }


                        // Load some data beforehand
                        using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
                        {
                            var mealPeriod = context.MealPeriods.Find(1);
                        }

                        System.Windows.Forms.Application.DoEvents();
                        // Together with the second pause below, this keeps the splash up for at
                        // least six more seconds before login.
                        System.Threading.Thread.Sleep(3000);
                        // A timeout of zero or less installs no filter and only logs that the
                        // timeout is disabled.
                        if (CPOSConfig.InactivityTimeout > 0)
                        {
                            // Add the message filter to the application
                            System.Windows.Forms.Application.AddMessageFilter(new OBVIVAN.Classes.CMessageFilter());
                        }
                        else
                        {
                            CLogger.AddLog("Timeout Disabled.");
                        }

                        System.Threading.Thread.Sleep(3000);
                        if (CPOSConfig.InactivityTimeout > 0)
                        {
                            // Add the message filter to the application
                            System.Windows.Forms.Application.AddMessageFilter(new OBVIVAN.Classes.CMessageFilter());
                        }
                        else
                        {
                            CLogger.AddLog("Timeout Disabled.");
                        }

                        // Only this mode reaches the login block after the try. EOD leaves
                        // runApplication false, so Main ends.
                        runApplication = true;
                        break;

                    case (RunningMode.Ws):
                        CLogger.AddLog("Running in WS mode.");
                        // PerformSync is called directly as an event handler, with a dummy sender
                        // and empty EventArgs, after UnattendedRun is set.
                        frmServiceCentre serviceCentre = new frmServiceCentre();
                        object sender = new object();
                        EventArgs e = new EventArgs();
                        CLogger.AddLog(" ---------  Calling PerformSync()");
                        serviceCentre.UnattendedRun = true;
                        serviceCentre.PerformSync(sender, e);
                        CLogger.AddLog(" ---------  Returned from PerformSync()");
                        System.Windows.Forms.Application.DoEvents();
                        // From 23:00 through 04:59 (hours 23 and 0 to 4) the Windows session is
                        // logged off after the sync; at 05:00 or 22:59 it is not.
                        if ((DateTime.Now.TimeOfDay.Hours >= 23) || (DateTime.Now.TimeOfDay.Hours <= 4))
                            try { ExitWindowsEx(EwxLogoff, 0); }
                            // Without user32 (Mono) there is no Windows session to log off.
                            catch (EntryPointNotFoundException) { }
                            catch (DllNotFoundException) { }
                        // Returns straight from Main, so WS mode never reaches the login block.
                        return;
                    case (RunningMode.EOD):
                        CLogger.AddLog("Running in EOD mode.");
                        // Orders are converted on every unit; the backup and index rebuild run
                        // only on the master.
                        COrder.ConvertOrdersIntoTransactions();
                        if (CPOSConfig.MasterUnit)
                        {
                            CPOSUtils.BackupDatabase();
                            CPOSUtils.ExecuteScriptFile("RebuildEveryIndex");
                        }
                        break;
                }
            }

            catch (CPOSException ep)
            {
                StringBuilder sb = new StringBuilder();
                // Yes opens configuration, No the database utilities, and Cancel requests exit.
                // After either form closes, Main carries on, and since runApplication is still
                // false it then ends.
                switch (CPOSConfig.MessageBox(sb.AppendLine("OBVIVAN Encountered an error creating a OBVIVANConfig object.")
                    .AppendLine(ep.Message)
                    .AppendLine("Please click Yes to enter Configuration Screen, No - Database Utilities or Cancel - to Quit.").ToString()
                    , DynaWindowButtons.YesNoCancel, DynaWindowIcon.Question, DynaWindowButton.Yes))
                {
                    case DynaWindowButton.Yes:
                        frmConfig frmConfig = new frmConfig();
                        frmConfig.ShowDialog();
                        break;
                    case DynaWindowButton.No:
                        OBVIVAN.Forms.frmDatabaseUtils frmDU = new OBVIVAN.Forms.frmDatabaseUtils();
                        frmDU.ShowDialog();
                        break;
                    case DynaWindowButton.Cancel:
                        System.Windows.Forms.Application.Exit();
                        break;
                }
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // The error number picks the dialog: 53, -1 and 40 are reported as a missing
                // server, 4060 offers database utilities and then configuration, 17142 is reported
                // as a paused server, and any other number gets the same three-way choice as a
                // CPOSException.
                switch (e.Number)
                {
                    case 53:
                    case -1:
                    case 40:
                        if (CPOSConfig.MessageBox("SQL Server has not been found. \rWould you like to enter Configuration Screen?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes) == DynaWindowButton.Yes) { frmConfig frmConfig = new frmConfig(); frmConfig.ShowDialog(); }
                        break;
                    case 4060:
                        if (CPOSConfig.MessageBox(e.Message + "\rWould you like to enter Database Utilities Screen?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes) == DynaWindowButton.Yes)
                        {
                            OBVIVAN.Forms.frmDatabaseUtils frmDU = new OBVIVAN.Forms.frmDatabaseUtils();
                            frmDU.ShowDialog();
                        }
                        else if (CPOSConfig.MessageBox("Would you like to enter Configuration Screen?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes) == DynaWindowButton.Yes) { frmConfig frmConfig = new frmConfig(); frmConfig.ShowDialog(); }
                        break;
                    case 17142:
                        CPOSConfig.MessageBox("SQL Server has been paused. Please contact Support.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                        if (CPOSConfig.MessageBox("Would you like to enter Configuration Screen?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes) == DynaWindowButton.Yes) { frmConfig frmConfig = new frmConfig(); frmConfig.ShowDialog(); }
                        break;
                    default:

                        StringBuilder sb = new StringBuilder();
                        switch (CPOSConfig.MessageBox(sb.AppendLine("OBVIVAN Encountered an error creating a OBVIVANConfig object.")
                            .AppendLine(e.Message)
                            .AppendLine("Please click Yes to enter Configuration Screen, No - Database Utilities or Cancel - to Quit.").ToString()
                            , DynaWindowButtons.YesNoCancel, DynaWindowIcon.Question, DynaWindowButton.Yes))
                        {
                            case DynaWindowButton.Yes:
                                frmConfig frmConfig = new frmConfig();
                                frmConfig.ShowDialog();
                                break;
                            case DynaWindowButton.No:
                                OBVIVAN.Forms.frmDatabaseUtils frmDU = new OBVIVAN.Forms.frmDatabaseUtils();
                                frmDU.ShowDialog();
                                break;
                            case DynaWindowButton.Cancel:
                                System.Windows.Forms.Application.Exit();
                                break;
                        }
                        break;
                }
                // Every SqlException is logged, but only after the user has closed the dialogs
                // above.
                CLogger.AddErrorLog(e);
            }


            // True only in POS mode, once the upgrade check and preload finished without an
            // exception.
            if (runApplication)
            {

                FrmLogin FrmLogin = new OBVIVAN.FrmLogin();
                // The login form runs modally on this thread while the splash is still open.
                if (FrmLogin.ShowDialog() == DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();
                    splash.Close();
                    System.Windows.Forms.Application.DoEvents();

                    // The user returned by the login form replaces whatever CurrentUser held
                    // during startup.
                    CPOSConfig.CurrentUser = FrmLogin.User;
                    CLogger.AddLog("System User " + CPOSConfig.CurrentUser.UserName + " (ID = " + CPOSConfig.CurrentUser.UserID + ") logged in");

                    // The shop form gets its own STA thread with its own message loop. Main
                    // returns after starting it, and the process keeps running because new threads
                    // are foreground by default.
                    System.Threading.Thread thread = new System.Threading.Thread(() =>
                    {
                        // Mono's WindowsFormsSynchronizationContext posts through one static control made on
                        // the first UI thread (splash and login, whose loop ends here), so awaits on this
                        // thread never resumed; point it at a control of this thread.
                        var invokeControl = new Control();
                        invokeControl.CreateControl();
                        // GetField returns null on a runtime without this private static field,
                        // and the ?. then skips the assignment.
                        typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.SetValue(null, invokeControl);
                        System.Windows.Forms.Application.Run(new OBVIVAN.Forms.FrmShop());
                    });
                    thread.SetApartmentState(System.Threading.ApartmentState.STA);
                    thread.Start();
                }
                else
                {
                    System.Windows.Forms.Application.DoEvents();
                    splash.Close();
                    System.Windows.Forms.Application.DoEvents();
                    // A login that does not return OK still records FrmLogin.User as CurrentUser
                    // for the log line before exit is requested.
                    CPOSConfig.CurrentUser = FrmLogin.User;
                    CLogger.AddLog("System User " + CPOSConfig.CurrentUser.UserName + " (ID = " + CPOSConfig.CurrentUser.UserID + ") login failed");
                    System.Windows.Forms.Application.Exit();
                }
            }
        }

        /// <summary>
        /// Rewrites one Windows scheduled task so it launches this executable, working under an
        /// impersonated admin account. A null context means nothing is changed, errors are logged,
        /// and the finally always undoes the impersonation.
        /// </summary>
        private static void RefreshApplicationPath(frmServiceCentre.enTaskType taskType)
        {
            System.Security.Principal.WindowsImpersonationContext impersonationContext = null;
            try
            {
                impersonationContext = CSchedulerUtils.ImpersonateUser(CPOSConfig.AdminUser, "", CPOSConfig.AdminPassword);
                if (impersonationContext != null)
                {
                    try
                    {
                        global::TaskScheduler.ScheduledTasks tasks = new global::TaskScheduler.ScheduledTasks();

                        string tsTaskName = string.Empty;
                        // An enTaskType value with no case here leaves the name empty, and
                        // OpenTask is then called with that empty name.
                        switch (taskType)
                        {
                            case frmServiceCentre.enTaskType.MorningTask:
                                tsTaskName = "RalmeLin DataSync A - Morning";
                                break;
                            case frmServiceCentre.enTaskType.Afternoon:
                                tsTaskName = "RalmeLin DataSync B - Afternoon";
                                break;
                            case frmServiceCentre.enTaskType.NightTask:
                                tsTaskName = "RalmeLin DataSync C - Nightly";
                                break;
                            case frmServiceCentre.enTaskType.EODProcess:
                                tsTaskName = "RalmeLin End of Day Process";
                                break;
                        }


                        global::TaskScheduler.Task task = tasks.OpenTask(tsTaskName);
                        task.SetAccountInformation(System.Environment.MachineName + @"\" + "RalmeLin", "<password>");

                        // Points the task at the running executable's path, so the task follows
                        // the installation's current location after each POS start.
                        task.ApplicationName = @System.Windows.Forms.Application.ExecutablePath;

                        task.SetAccountInformation(System.Environment.MachineName + @"\" + "RalmeLin", "<password>");

                        // Save writes the new path and account back to the scheduler; the task and
                        // the task collection are then released.
                        task.Save();
                        task.Close();
                        tasks.Dispose();
                    }
                    catch (Exception e)
                    {
                        CLogger.AddErrorLog(e);
                    }
                }
            }
            catch (Exception e)
            {
                int lastErrorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                CLogger.AddErrorLog("Error code: " + lastErrorCode.ToString(), e);
            }
            finally
            {
                if (impersonationContext != null) impersonationContext.Undo();
            }
        }

        /// <summary>
        /// Shows the message before logging. ExceptionObject is cast with as, so an object that is
        /// not an Exception is logged as null.
        /// </summary>
        private static void UnhandledExceptionHandler(
            object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show("An unexpected error occurred. The application needs to exit.");
            CLogger.AddErrorLog(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Turns the motherboard serial into a GUID string that is the same on every run for the
        /// same serial. It takes the SHA-256 of the serial's UTF-8 bytes, keeps the first 16 bytes,
        /// then forces the version and variant bits. A null, empty or whitespace serial throws
        /// instead.
        /// </summary>
        public static string GetDeterministicDeviceGuid()
        {
            string hardwareId = GetMotherboardSerialNumber();

            if (string.IsNullOrWhiteSpace(hardwareId))
            {
                throw new Exception("Failed to retrieve a stable hardware identifier.");
            }

            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(hardwareId));
                byte[] guidBytes = hash.Take(16).ToArray();

                // Set GUID version to 4 (random) and variant to RFC 4122 (8)
                guidBytes[6] = (byte)((guidBytes[6] & 0x0F) | 0x40); // version 4
                // The masks keep the low bits: at index 6, hash byte 0xA7 becomes (0xA7 & 0x0F) |
                // 0x40 = 0x47, and at index 8, 0xD2 becomes (0xD2 & 0x3F) | 0x80 = 0x92.
                guidBytes[8] = (byte)((guidBytes[8] & 0x3F) | 0x80); // variant 10xx

                Guid deviceGuid = new Guid(guidBytes);
                return deviceGuid.ToString();
            }
        }

        /// <summary>
        /// Returns the SerialNumber of the first board that WMI reports. It returns null when that
        /// property is null, when no board is returned, or when the query fails with anything other
        /// than NotImplementedException.
        /// </summary>
        private static string GetMotherboardSerialNumber()
        {
            try
            {
                using (var searcher = new System.Management.ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard"))
                {
                    foreach (System.Management.ManagementObject baseBoard in searcher.Get())
                    {
                        return baseBoard["SerialNumber"]?.ToString();
                    }
                }
            }
            // Mono has no WMI: the machine name stands for the board serial there.
            catch (NotImplementedException) { return Environment.MachineName; }
            catch { }

            return null;
        }

    }
}
