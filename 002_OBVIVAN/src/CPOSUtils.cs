/*
 * Static helpers for the point-of-sale client: date comparison and Julian day conversion,
 * culture-aware parsing of typed numbers, VB-style substring functions, cash rounding to a
 * multiple of 0.05, percentage adjustment, SQL error texts, and checks of payment-type settings
 * and the morning sync. Database-facing helpers read the schema version over the shared
 * CPOSConnection connection, back up the database through SQL Server Management Objects into a
 * zipped, uploaded archive, and run SQL script files from the scripts folder. Many of them catch
 * their own exceptions, log them with CLogger and report failure as false or zero, some after
 * showing a message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.IO;
using OBVIVAN.Classes;
using ICSharpCode.SharpZipLib.Zip;
using System.Globalization;
using System.Windows.Forms;

namespace OBVIVAN
{
    public static class CPOSUtils
    {

        /// <summary>
        /// Casts DateTime.CompareTo straight to DateComparisonResult, relying on it returning
        /// exactly -1, 0 or 1; a d1 before d2 gives Earlier.
        /// </summary>
        public static DateComparisonResult CompareDates(DateTime d1, DateTime d2)
        {
            return (DateComparisonResult)d1.CompareTo(d2);
        }
        
        
        public static System.Version GetDatabaseVersion()
        {

            string dbVersionCode = "DBVersionCode";
            try
            {
                const string sql ="SELECT count(*) FROM sysobjects,syscolumns WHERE sysobjects.id = syscolumns.id AND sysobjects.name = 'DBVersion' AND syscolumns.name = 'DBVersion'";
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sql;
                    if ((int)cmd.ExecuteScalar()  > 0)
                        dbVersionCode = "DBVersion";
                }
            }
            catch
            {
                // Any failure of the catalog check, including an unreachable server, surfaces as
                // this upgrade message and the original exception is not kept.
                throw new Exception("The Database has not yet been upgraded - Please confirm the Upgrade Scripts have been successfully applied.");
            }

            System.Version dbVersion = new System.Version("0.0.0.0");
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // Ties on the latest date return several rows; the loop keeps the last one read.
                cmd.CommandText = "SELECT "+ dbVersionCode + " FROM DBVersion WHERE DBVersionDate = (SELECT Max(DBVersionDate) FROM DBVersion)";
                using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (dr.Read())
                    {
                        dbVersion = new System.Version(dr[dbVersionCode].ToString());
                    }
                }
            }
            return dbVersion;
        }
        
        /// <summary>
        /// Returns the Julian day number of the calendar day, ignoring the time. January and
        /// February count as months 13 and 14 of the previous year, so any leap day is the last day
        /// of the shifted year. With day 1, month 3, year 2000: (153*3-457)/5 = 0, 365*2000 + 500 -
        /// 20 + 5 = 730485, plus 1 and 1721119 gives 2451605.
        /// </summary>
        public static long ConvertToJulian(DateTime dt)
        {
            int month = dt.Month;
            int day = dt.Day;
            int year = dt.Year;
            if (month < 3)
            {
                month += 12;
                --year;
            }
            var k = day + (153 * month - 457) / 5 + 365 * year + year / 4 - year / 100 + year / 400 + 1721119;
            return k;
        }

        /// <summary>
        /// Inverts ConvertToJulian with integer arithmetic, giving the Gregorian day at midnight.
        /// Tracing 2451605: j = 2520174, i = 69, j becomes 0, idenom = 0, j = 31, idenom2 = 1, d =
        /// 1, m = 3, y = 100*(69-49) = 2000. Day numbers outside DateTime's range throw from the
        /// constructor.
        /// </summary>
        public static DateTime ConvertFromJulian(int mJulianDate)
        {
            long j = mJulianDate + 68569;
            long i = 4 * j / 146097;
            j = j - (146097 * i + 3) / 4;
            long idenom = 4000 * (j + 1) / 1461001;
            j = j - 1461 * idenom / 4 + 31;
            long idenom2 = 80 * j / 2447;
            var d = (int)(j - 2447 * idenom2 / 80);
            j = idenom2 / 11;
            var m = (int)(idenom2 + 2 - 12 * j);
            var y = (int)(100 * (i - 49) + idenom + j);
            var newdt = new DateTime(y, m, d);
            return newdt;
        }

        /// <summary>
        /// Trims the input and parses it with the current culture, allowing a sign, decimal point,
        /// thousands separators and the currency symbol; under en-US, "$1,234.50 " gives 1234.50.
        /// Unparseable text throws an Exception with the message Invalid Number, and null throws on
        /// Trim.
        /// </summary>
        public static decimal GetDecimalFromString(string s)
        {
            decimal resDecimal;
            System.Globalization.NumberStyles number_style = 
                System.Globalization.NumberStyles.AllowLeadingSign 
                | System.Globalization.NumberStyles.AllowDecimalPoint 
                | System.Globalization.NumberStyles.AllowThousands
                | System.Globalization.NumberStyles.AllowCurrencySymbol;

            if (decimal.TryParse(s.Trim(), number_style, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out resDecimal))
            {
                return resDecimal;
            }
            else
            {
                throw new Exception("Invalid Number");
            }
        }

        /// <summary>
        /// Unlike the first GetDecimalFromString overload, the input isn't trimmed and the style
        /// has no white-space flags, so " 5" is rejected; value is the parsed amount on success and
        /// 0 otherwise, and null simply returns false.
        /// </summary>
        public static bool IsValidCurrency(string s, out decimal value)
        {
            value = 0;
            System.Globalization.NumberStyles number_style =
                System.Globalization.NumberStyles.AllowLeadingSign
                | System.Globalization.NumberStyles.AllowDecimalPoint
                | System.Globalization.NumberStyles.AllowThousands
                | System.Globalization.NumberStyles.AllowCurrencySymbol;
            try
            {
                bool bIsValid = decimal.TryParse(s, number_style, CultureInfo.CurrentCulture.NumberFormat, out value);
                if (bIsValid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                return false;
            }

        }

        /// <summary>
        /// Same check without AllowCurrencySymbol, so under en-US "1,000.5" passes while "$5"
        /// fails; the parsed value is discarded.
        /// </summary>
        public static bool IsValidDecimal(string s)
        {
            try
            {
                decimal value;
                System.Globalization.NumberStyles number_style =
                System.Globalization.NumberStyles.AllowLeadingSign
                | System.Globalization.NumberStyles.AllowDecimalPoint
                | System.Globalization.NumberStyles.AllowThousands;

                bool bIsValid = decimal.TryParse(s, number_style, System.Globalization.CultureInfo.CurrentCulture.NumberFormat, out value);
                if (bIsValid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                return false;
            }

        }


        /// <summary>
        /// Returns success instead of throwing; its style omits AllowThousands, so "1,000" fails
        /// here though the throwing overload accepts it, and result is 0 on failure.
        /// </summary>
        public static bool GetDecimalFromString(string s, out decimal result)
        {
            result = 0;
            System.Globalization.NumberStyles number_style =
                System.Globalization.NumberStyles.AllowLeadingSign
                | System.Globalization.NumberStyles.AllowDecimalPoint
                | System.Globalization.NumberStyles.AllowCurrencySymbol;
            try
            {
                bool bIsValid = decimal.TryParse(s, number_style, CultureInfo.CurrentCulture.NumberFormat, out result);
                if (bIsValid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                result = 0;
                return false;
            }

        }


        /// <summary>
        /// int.TryParse with AllowDecimalPoint accepts a decimal point only when every digit after
        /// it is zero: "12.00" gives 12, while "12.5" fails and result stays 0.
        /// </summary>
        public static bool GetIntFromString(string s, out int result)
        {
            result = 0;
            System.Globalization.NumberStyles number_style =
                System.Globalization.NumberStyles.AllowLeadingSign
                | System.Globalization.NumberStyles.AllowDecimalPoint
                | System.Globalization.NumberStyles.AllowCurrencySymbol;
            try
            {
                bool bIsValid = int.TryParse(s, number_style, CultureInfo.CurrentCulture.NumberFormat, out result);
                if (bIsValid)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                result = 0;
                return false;
            }
        }

        /// <summary>
        /// Same rules as GetIntFromString, but invalid input returns 0, which callers cannot tell
        /// apart from a genuine "0".
        /// </summary>
        public static int GetIntegerFromString(string s)
        {
            int result;
            System.Globalization.NumberStyles number_style =
                System.Globalization.NumberStyles.AllowLeadingSign
                | System.Globalization.NumberStyles.AllowDecimalPoint
                | System.Globalization.NumberStyles.AllowCurrencySymbol;
            try
            {
                bool bIsValid = int.TryParse(s, number_style, CultureInfo.CurrentCulture.NumberFormat, out result);
                if (bIsValid)
                {
                    return result;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                result = 0;
                return result;
            }
        }



        /// <summary>
        /// Returns a sub-string of string input with max length = length.
        /// Accepts empty input, returning the original strings
        /// </summary>
        /// <param name="param"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Left(string param, int length)
        {
            // For ("abcdef", 3) the result is "abc"; a length at or above the string length
            // returns the input unchanged.
            return param != null && param.Length > length ? param.Substring(0, length) : param;
        }//Left

        /// <summary>
        /// Returns a sub-string of string input with max length = length, starting from the last
        /// character of the input.
        /// Accepts empty input, returning the original strings
        /// </summary>
        /// <param name="param"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Right(string param, int length)
        {
            // For ("abcdef", 2) the result is "ef", taken from index 6 - 2 = 4.
            return param != null && param.Length > length ? param.Substring(param.Length - length, length) : param;
        }//Right

        /// <summary>
        /// Returns a sub-string of string input with max length = length, starting from index
        /// startIndex.
        /// Accepts empty input, returning an empty string
        /// </summary>
        /// <param name="param"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Mid(string param, int startIndex, int length)
        {
            // The length is capped at what remains: ("abcdef", 2, 10) takes Math.Min(10, 4)
            // characters, giving "cdef"; a startIndex past the end throws.
            var result = "";
            if(param != null)
                result = param.Substring(startIndex, Math.Min(length, param.Length - startIndex));
            return result;
        }//Mid

        /// <summary>
        /// Returns a sub-string of string input, starting from index startIndex until the end.
        /// Accepts empty input, returning an empty string
        /// </summary>
        /// <param name="param"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        public static string Mid(string param, int startIndex)
        {
            // A startIndex equal to the length gives an empty string; beyond it, Substring throws.
            return param != null ? param.Substring(startIndex) : "";
        }//Mid

        /// <summary>
        /// On the first run of a ClickOnce-installed version, copies the Start menu shortcut, found
        /// under the assembly's Company and Description attributes, to the desktop and to the
        /// Startup folder, overwriting existing copies. Nothing is copied unless both attributes
        /// are non-empty.
        /// </summary>
        public static void CheckForShortcut()
        {
            try
            {
                // CurrentDeployment throws when the application was not launched through
                // ClickOnce, which lands in the outer catch and shows the message.
                if (System.Deployment.Application.ApplicationDeployment.CurrentDeployment.IsFirstRun)
                {
                    System.Reflection.Assembly CurrentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                    string sCompany = string.Empty;
                    string sDescription = string.Empty;
                    if (Attribute.IsDefined(CurrentAssembly, typeof(System.Reflection.AssemblyCompanyAttribute)))
                    {
                        sCompany = ((System.Reflection.AssemblyCompanyAttribute)Attribute.GetCustomAttribute(CurrentAssembly, typeof(System.Reflection.AssemblyCompanyAttribute))).Company;
                    }
                    if (Attribute.IsDefined(CurrentAssembly, typeof(System.Reflection.AssemblyDescriptionAttribute)))
                    {
                        sDescription = ((System.Reflection.AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(CurrentAssembly, typeof(System.Reflection.AssemblyDescriptionAttribute))).Description;
                    }
                    if (!sCompany.Equals(string.Empty) && !sDescription.Equals(string.Empty))
                    {
                        string sShortcutPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Programs) + "\\" + sCompany + "\\" + sDescription + ".appref-ms";
                        string sDesktopShortcutPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\" + sDescription + ".appref-ms";
                        // A failed desktop copy jumps to the outer catch and skips the Startup
                        // copy; a failed Startup copy is shown and logged on its own.
                        File.Copy(sShortcutPath, sDesktopShortcutPath, true);
                        string sStartupShortcutPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Startup) + "\\" + sDescription + ".appref-ms";
                        try
                        {
                            File.Copy(sShortcutPath, sStartupShortcutPath, true);
                        }
                        catch(Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            if (ex.InnerException != null)
                            {
                                MessageBox.Show(ex.InnerException.Message);
                            }
                            CLogger.AddErrorLog(ex);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Wraps Registry.GetValue: keyName must begin with a root such as HKEY_CURRENT_USER, a
        /// missing key gives null and a missing value gives defaultValue.
        /// </summary>
        public static Object GetRegistrySetting(String keyName, String valueName, Object defaultValue)
        {
            return Microsoft.Win32.Registry.GetValue(keyName, valueName, defaultValue);
        }

        /// <summary>
        /// Turns a SQL Server error number into a short message for the user; any number not listed
        /// gets the generic database error text.
        /// </summary>
        public static string GetSqlExceptionMessage(int number)
        {
            string msg;
            switch (number)
            {
                case 4060:  // Invalid database
                    msg = "Invalid Database Error";
                    break;
                case 18456: // Login Failed
                    msg = "Login Failed";
                    break;
                case 547: // Foreign Key Violation
                    msg = "Foreign Key Violation";
                    break;
                case 2627:  // Unique constraint
                    msg = "Unique Index/Constriant Violation";
                    break;
                case 2601:  // Unique constraint
                    msg = "Unique Index/Constraint Violation";
                    break;
                default:
                    msg = "A Database Error was encountered.";
                    break;
            }
            return msg;

        }

        /// <summary>
        /// Rounds the cents to a multiple of five: remainders 1 and 2 round down, 3 and 4 round up,
        /// and the change in hundredths goes out through roundoff. For 12.37 the remainder 2 gives
        /// 12.35 with roundoff -0.02; for 12.38 the remainder 3 becomes 5, giving 12.40 with
        /// roundoff 0.02. Digits past the cents are dropped first, and negative amounts leave
        /// negative remainders that match no case, so they come back unchanged with roundoff 0.
        /// </summary>
        public static decimal CashSaleRoundoff(decimal amount, out decimal roundoff)
        {
            decimal dollars = Math.Truncate(amount);
            int amtMod;
            int mul = Math.DivRem( (int)Math.Truncate((amount - dollars) * 100), 5, out amtMod );

            int adjust = 0;

            switch (amtMod)
            {
                case 1:
                    adjust = -1;
                    amtMod = amtMod + adjust;
                    break;
                case 2:
                    adjust = -2;
                    amtMod = amtMod + adjust;
                    break;
                case 3:
                    adjust = 2;
                    amtMod = amtMod + adjust;
                    break;
                case 4:
                    adjust = 1;
                    amtMod = amtMod + adjust;
                    break;
            }

            //NB The roundoff is expressed as a negative to allow it to
            //   be used as a discount
            roundoff = (decimal)adjust/100;

            return dollars + (mul * 5 + amtMod)/(decimal)100;
        }

        /// <summary>
        /// Scales inAmount by (100 + inPercentage)/100, rounding to two places before dividing and
        /// four after: 10 with 15 percent gives 10 * 115 = 1150, then 11.5; -10 percent gives 9.
        /// Math.Round on decimals rounds midpoints to even.
        /// </summary>
        public static decimal AmountAdjustByPercent(decimal inAmount, decimal inPercentage)
        {
            decimal Percentage =  100 + inPercentage;
            decimal outAmount = Math.Round(Math.Round(inAmount * Percentage,2)/100,4);
            return outAmount;
        }

        /// <summary>
        /// True when the LastSyncDT config date is later than today's date plus the school's
        /// OrderCutoffTime; with a cutoff of 09:30, a sync at 08:00 today gives false and one at
        /// 10:00 gives true. A missing config row leaves the date at MinValue, and any exception is
        /// logged, both giving false.
        /// </summary>
        public static bool IsMorningSyncSuccessful()
        {
            bool bRet = false;
            try
            {
                CConfig cfgLastSyncDT = new CConfig("LastSyncDT");
                DateTime currentDate = DateTime.Now.Date;
                // Only the time-of-day ticks of OrderCutoffTime are added to today's midnight, so
                // its date part is ignored.
                Int64 dateComponent = currentDate.Ticks + CPOSConfig.School.OrderCutoffTime.TimeOfDay.Ticks;
                DateTime syncCutOffDT = new DateTime(dateComponent);
                if (cfgLastSyncDT.ConfigValueDT > syncCutOffDT)
                    bRet = true;
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }

            return bRet;
        }

        /// <summary>
        /// Runs a full SMO backup of the configured database into the file fil; Initialize = true
        /// overwrites backup sets already in that file. SmoException is shown and logged rather
        /// than rethrown, and other exceptions reach the caller.
        /// </summary>
        public static void CreateDatabaseBackup(string fil)
        {
            try
            {
                var srvr = new Microsoft.SqlServer.Management.Smo.Server(CPOSConfig.SQLServerName);
                Microsoft.SqlServer.Management.Smo.Backup bkp = new Microsoft.SqlServer.Management.Smo.Backup();
                bkp.Devices.Clear();
                bkp.Devices.AddDevice(fil, Microsoft.SqlServer.Management.Smo.DeviceType.File);
                bkp.Database = CPOSConfig.DatabaseName;
                bkp.Action = Microsoft.SqlServer.Management.Smo.BackupActionType.Database;
                bkp.Initialize = true;
                bkp.SqlBackup(srvr);
            }
            catch (Microsoft.SqlServer.Management.Smo.SmoException sqlex)
            {
                CPOSConfig.MessageBox(sqlex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(sqlex);
            }
        }


        /// <summary>
        /// Backs up to a timestamped .bak file in BackupPath, compresses it to an .mmz archive,
        /// deletes the .bak once the archive exists and uploads the archive through CFileTransfer.
        /// Errors are shown and logged; if no archive appears, the .bak is kept and false is
        /// returned.
        /// </summary>
        public static bool BackupDatabase()
        {
            bool bRet = false;
            try
            {
                if (!Directory.Exists(CPOSConfig.BackupPath))
                {
                    Directory.CreateDirectory(CPOSConfig.BackupPath);
                }
                var dt = DateTime.Now;
                string dateStr = dt.ToString("yyyyMMddHHmmss");
                // BackupPath is concatenated directly, so it must end with a path separator; both
                // names share one timestamp, and school ID 42 gives an archive name starting
                // 0042_MMPOSSVR_POS_.
                string sBkpFil = CPOSConfig.BackupPath + "OBVIVAN_" + dateStr + ".bak";
                string sZipFil = CPOSConfig.BackupPath + CPOSConfig.School.SchoolId.ToString("0000") + "_MMPOSSVR_POS_" + dateStr + ".mmz";

                CreateDatabaseBackup(sBkpFil);
                Compression.CompressFile(sBkpFil, sZipFil);
                if (File.Exists(sZipFil))
                {
                    File.Delete(sBkpFil);

                    Application.DoEvents();

                    var fileTransfer = new CFileTransfer();
                    fileTransfer.FilePath = sZipFil;
                    fileTransfer.FileToUploadToWEB = sZipFil;

                    // Turns off the HTTP Expect: 100-continue handshake for later requests in this
                    // process, so the upload sends its body without waiting for an interim
                    // response.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    fileTransfer.UploadFileToWeb();
                    // True only when an archive was made and uploaded.
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            return bRet;
        }

        /// <summary>
        /// Execute the supplied Script file
        /// </summary>
        /// <param name="scriptName">Script file name or "MaintenanceScript" to use the Maintenance Script</param>
        /// <returns></returns>
        public static bool ExecuteScriptFile(string scriptName)
        {
            // Any name other than MaintenanceScript is a file name relative to ScriptsRootPath,
            // extension included; the whole file runs in one call against the configured database
            // over a separate SMO connection with the stored credentials. Failures, a missing file
            // included, are shown, logged and return false.
            bool bRet;
            try
            {
                CLogger.AddLog("Executing Script " + scriptName);

                FileInfo file;
                if (scriptName == "MaintenanceScript")
                    file = new FileInfo(CPOSConfig.ScriptsRootPath + "\\MaintenanceScript.sql");
                else
                    file = new FileInfo(CPOSConfig.ScriptsRootPath + "\\" + scriptName);

                string script = file.OpenText().ReadToEnd();
                var sesConn = new Microsoft.SqlServer.Management.Common.ServerConnection(CPOSConfig.SQLServerName, CPOSConfig.DBUserName, CPOSConfig.DBPassword);
                try
                {
                    var svr = new Microsoft.SqlServer.Management.Smo.Server(sesConn);
                    svr.Databases[CPOSConfig.DatabaseName].ExecuteNonQuery(script);
                }
                finally
                {
                    // Disconnecting in finally releases the SMO connection even when the script
                    // fails.
                    if (sesConn != null)
                        sesConn.Disconnect();
                }
                CLogger.AddLog("Executing Script SUCCEEDED " + scriptName);
                bRet = true;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog("!!! Executing Script FAILED " + scriptName, ex);
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// True when the payment-type option is enabled for the given shop, SchoolShop or Canteen,
        /// and the total is non-zero, so negative totals also qualify; other shops give false.
        /// </summary>
        public static bool DisplayPaymentTypeDialog(CShop.enShops shopId, decimal totalPurchaseAmount)
        {
            bool bRet = false;

            try
            {
                if (CPOSConfig.EnablePaymentTypeShop && shopId == CShop.enShops.SchoolShop && totalPurchaseAmount != 0)
                {
                    bRet = true;
                }

                if (CPOSConfig.EnablePaymentTypeCanteen && shopId == CShop.enShops.Canteen && totalPurchaseAmount != 0)
                {
                    bRet = true;
                }
                
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            return bRet;
        }

        /// <summary>
        /// Values match the signs DateTime.CompareTo returns, which lets CompareDates cast
        /// directly.
        /// </summary>
        public enum DateComparisonResult
        {
            Earlier = -1,
            Later = 1,
            TheSame = 0
        }
    }
}
