/*
 * Keeps a school point-of-sale database and a remote web back end in step through one service
 * client. A login stores an authentication key that every later call passes, and several methods
 * log in lazily when LoggedIn is false. PerformSync drives a fixed sequence: it pushes local
 * settings, menus and calendar, pulls students and orders, pushes orders, transactions and
 * students, then handles transfers, folding most step results into one boolean. Most upload steps
 * turn local objects into entity collections, serialise them to XML and send them, and stamp the
 * local records with a transfer date only when the reply carries no ErrorInformation. Progress
 * goes out through the StepCompleted event, failures go to CLogger, CProcessLog and the remote log
 * via AddLog, and the static ErrorCount is shared across steps to cap the order and transaction
 * loops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using EllaLio.HelperClasses;
using System.Net;
using EllaLio.EntityClasses;
using OBVIVAN.Properties;
using OBVIVAN.ServiceCenter;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace OBVIVAN.Classes
{
    /// <summary>
    /// Each instance holds its own service client, login flag and authentication key, while
    /// ErrorCount is static and so is shared by every instance and every step. Methods that check
    /// LoggedIn call ServiceCentreLogin when it is false, so an instance can be used without an
    /// explicit login. The Sync methods that lack that check use AuthenticationKey as it stands, so
    /// PerformSync or another caller must have logged in before them.
    /// </summary>
    public class CWEBInterface
    {
        /// <summary>
        ///     this is the WebServices reference
        /// </summary>
        public ServiceCenter.ServiceCenter Sc;

        /// <summary>
        /// Raised by the sync methods with a step number, a caption, a message and a status image:
        /// once when a step starts, once per progress message, and once when the step completes or
        /// fails.
        /// </summary>
        public event EventHandler<CEventArgs> StepCompleted;

        /// <summary>
        /// Raises StepCompleted only when at least one handler is attached; because it is protected
        /// virtual, a derived class can override it to intercept notifications.
        /// </summary>
        protected virtual void OnStepCompleted(CEventArgs e)
        {
            if (StepCompleted != null)
            {
                StepCompleted(this, e);
            }
        }

        /// <summary>
        ///     Returns true if current login is valid WebService login
        /// </summary>
        public bool LoggedIn { get; set; }

        /// <summary>
        ///     returns the web service authentication key from the Web Services login
        /// </summary>
        public string AuthenticationKey { get; set; }

        /// <summary>
        ///     counts how many errors have been encountered.
        ///     This is a global counter, not for a specifc process
        ///     if it is too high, the process should be terminated.
        /// </summary>
        public static int ErrorCount { get; set; }

        /// <summary>
        ///     Constructor
        /// </summary>
        static CWEBInterface()
        {
            // A static constructor runs once before the type is first used, so the counter starts
            // at zero once per process and is not reset by creating a new instance;
            // SyncUpdateTransactions is the only other place in this class that sets it back to
            // zero.
            ErrorCount = 0;
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        public CWEBInterface()
        {
            // Starts logged out, so the first call to any method that checks LoggedIn performs the
            // login.
            LoggedIn = false;
        }

        /// <summary>
        ///     Performs a login to the web services. Returns Enumerated Values
        /// </summary>
        /// <returns></returns>
        public bool ServiceCentreLogin()
        {
            // Every failure is logged and rethrown, so callers must catch: exceptions from
            // building the client, network errors and the explicit throw below all take this path.
            // AddLog and PerformSync wrap their login in a try block, so a login failure inside
            // them does not escape.
            try
            {
                // A fresh client is built on every login and replaces any previous Sc, so changes
                // to the configured URL, timeout or proxy take effect at the next login.
                Sc = new ServiceCenter.ServiceCenter();
                Sc.Url = CPOSConfig.UrlMMWebServices;
                Sc.Timeout = CPOSConfig.WebServicesTimeout;
                Sc.AllowAutoRedirect = true;
                // This ServicePointManager setting applies to the whole process: request bodies go
                // out without first waiting for a 100-Continue reply, for every later HTTP request
                // the application makes, not just this client.
                ServicePointManager.Expect100Continue = false;
                // A proxy is set only when it is enabled. Credentials are attached only when the
                // separate credentials flag is also set; otherwise the proxy is used without
                // explicit credentials.
                if (CPOSConfig.EnableProxy)
                {
                    var proxyObj = new WebProxy(CPOSConfig.ProxyAddress);
                    if (CPOSConfig.EnableProxyCredentials)
                    {
                        proxyObj.Credentials = new NetworkCredential(CPOSConfig.ProxyLogin, CPOSConfig.ProxyPassword,
                                                                     CPOSConfig.ProxyDomain);
                    }
                    Sc.Proxy = proxyObj;
                }

                // PlainString in the reply carries the key that every later call passes;
                // ErrorInformation carries the failure text.
                ReturnResult r = Sc.Login(CPOSConfig.WebServicesUserID, CPOSConfig.WebServicesPassword);

                // A non-null PlainString is accepted even when it is empty: the key is stored, but
                // LoggedIn is set only when its length is above zero. An empty string therefore
                // makes the method return LoggedIn unchanged without throwing.
                if (r.PlainString != null)
                {
                    AuthenticationKey = r.PlainString;
                    if (AuthenticationKey.Length > 0)
                    {
                        LoggedIn = true;
                    }
                }
                else
                {
                    // A null PlainString counts as a failure. The message is logged here, thrown,
                    // logged again by the catch below, and then rethrown to the caller.
                    CLogger.AddErrorLog(r.ErrorInformation.Message);
                    throw new Exception(r.ErrorInformation.Message);
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            return LoggedIn;
        }

        /// <summary>
        ///     Logs out of the WebServices. Resets LoggedIn to false
        /// </summary>
        /// <returns></returns>
        public bool ServiceCentreLogout()
        {
            // Without a login nothing is sent and false is returned at once.
            if (LoggedIn)
            {
                try
                {
                    ReturnResult rs = Sc.Logout(AuthenticationKey);
                    // Only a reply without ErrorInformation clears LoggedIn. A remote error or an
                    // exception leaves it true, so a true return means the session is still
                    // treated as open; AuthenticationKey itself is never cleared.
                    if (rs.ErrorInformation == null)
                    {
                        LoggedIn = false;
                    }
                    else
                    {
                        CLogger.AddErrorLog(rs.ErrorInformation.Message);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged and swallowed here, unlike in ServiceCentreLogin.
                    CLogger.AddErrorLog(ex);
                }
            }
            return LoggedIn;
        }

        /// <summary>
        ///     Adds log entry to Wab services
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="logMsg"></param>
        /// <returns></returns>
        public bool AddLog(string logType, string logMsg)
        {
            // Stays false on a remote error and on any exception, including one thrown by the
            // login attempt. AddLog therefore never throws, which lets the error paths throughout
            // this class call it from catch blocks without raising a new exception.
            bool ret = false;
            try
            {
                // If the login returns without throwing but also without a usable key, the call
                // below still goes out with whatever AuthenticationKey holds.
                if(!LoggedIn)
                {
                    ServiceCentreLogin();
                }
                // Every entry is tagged with the configured school id. The callers in this class
                // pass short categories such as "INFO" and "ERROR" as logType.
                var r = Sc.AddLogs(AuthenticationKey, CPOSConfig.School.SchoolId, logType, logMsg);
                // Success is judged only by the absence of ErrorInformation in the reply.
                if (r.ErrorInformation != null)
                {
                    CLogger.AddErrorLog(r.ErrorInformation.Message);
                    ret = false;
                }
                else
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }

            return ret;
        }

        /// <summary>
        ///     Adds log entry to Wab services and returns result
        /// </summary>
        /// <param name="logType"></param>
        /// <param name="logMsg"></param>
        /// <returns></returns>
        public string AddLogWithResult(string logType, string logMsg)
        {
            // There are three outcomes: "Success" when the reply has no ErrorInformation, the
            // remote error message when it has one, and null when an exception, including a login
            // failure, was caught.
            string ret = null;
            try
            {
                if (!LoggedIn)
                {
                    ServiceCentreLogin();
                }
                var r = Sc.AddLogs(AuthenticationKey, CPOSConfig.School.SchoolId, logType, logMsg);
                if (r.ErrorInformation != null)
                {
                    CLogger.AddErrorLog(r.ErrorInformation.Message);
                    ret = r.ErrorInformation.Message;
                }
                else
                {
                    ret = "Success";
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }

            return ret;
        }

        /// <summary>
        ///     Updates the ConfigInformation on the WEB backend
        ///     to include the cutoff time in the format HHMM for
        ///     this school
        /// </summary>
        private void UpdateOrderCutoffTime()
        {
            // Used only when a new OrderTime row is created. An existing row for this school
            // instead receives the school's OrderCutoffTime converted to HHmm in the loop below.
            int cutoffTimeAs4DigitInt = 2345;

            if (!LoggedIn)
            {
                ServiceCentreLogin();
            }

            // Needs both a login and a non-null key; otherwise the method returns silently, and
            // UpdateSchool, its only caller here, gets no signal that the update was skipped.
            if (LoggedIn && AuthenticationKey != null)
            {
                var ecSchoolConfig = new EntityCollection<ConfigEntity>();
                // dummy collection is used for ConfigEntity inserts, since the web method
                // will only insert an config entry if there is no other record with the same
                // school ID, the "OrderTime" key and an empty ConfigValueText field
                // so we need to send a merge firectory with the dummy record and not the request
                // or we will error with UNIQUE constraint failed
                var ecDummyCollection = new EntityCollection<ConfigEntity>();
                string schoolConfigs;

                // The full configuration set comes back as XML. It is read only to find this
                // school's OrderTime row and the highest ConfigId, and it is never sent back as a
                // whole.
                ReturnResult r1 = Sc.GetConfigInformation(AuthenticationKey);
                if (r1.ErrorInformation != null)
                {
                    CLogger.AddErrorLog(r1.ErrorInformation.Message);
                    // A failed read ends the method with nothing sent, so no new row is created
                    // without first knowing the ids that already exist.
                    return;
                }
                bool schoolKeyExists = false;
                int maxConfigId = 0;
                // Deserialises the XML reply into config entities; a malformed reply throws, and
                // nothing in this method catches it.
                ecSchoolConfig.ReadXml(r1.SerialzeString);
                foreach (ConfigEntity configEntity in ecSchoolConfig.GetList())
                {
                    CLogger.AddLog(string.Format(
                        "ConfigId = {0}; ConfigKey = {1}; ConfigValueCurrency = {2}; ConfigValueNum = {3}; ConfigValueText = {4}",
                        configEntity.ConfigId, configEntity.ConfigKey, configEntity.ConfigValueCurrency,
                        configEntity.ConfigValueNum, configEntity.ConfigValueText));

                    // Tracks the highest ConfigId over all rows, not just OrderTime rows, so a new
                    // row can take the next id. Rows 3, 9 and 5 give 9, and the new row gets 10;
                    // an empty set gives 0, and the new row gets 1.
                    if (configEntity.ConfigId > maxConfigId)
                    {
                        maxConfigId = configEntity.ConfigId;
                    }
                    // The school id is stored as text in ConfigValueText, so the match is a string
                    // comparison: SchoolId 12 matches "12" but not "012" or " 12". Every matching
                    // row is updated and queued, so duplicate rows are all sent back.
                    if (configEntity.ConfigKey == "OrderTime")
                    {
                        if (configEntity.ConfigValueText == CPOSConfig.School.SchoolId.ToString())
                        {
                            // The HHmm format uses the 24-hour clock. A 13:45 cutoff becomes
                            // "1345" and parses to 1345, while 08:30 becomes "0830" and parses to
                            // 830, so the leading zero is lost in the stored number.
                            schoolKeyExists = true;
                            // we found the configuration entry, update it with the current 
                            // cutoff time in the format HHMM
                            configEntity.ConfigValueNum = Int32.Parse(CPOSConfig.School.OrderCutoffTime.ToString("HHmm"));
                            // add this record to the dummy collection so we don't dup it later on
                            ecDummyCollection.Add(configEntity);
                        }
                    }
                }

                // Reached only when no row matched, so each call creates at most one new row.
                if (!schoolKeyExists)
                {
                    // this school has no OrderTime config record, so we'll create a new one
                    // with the current dt and add it
                    ConfigEntity orderTimeConfig = new ConfigEntity();

                    orderTimeConfig.ConfigId = maxConfigId + 1;
                    orderTimeConfig.ConfigKey = "OrderTime";
                    orderTimeConfig.ConfigValueCurrency = 0;
                    orderTimeConfig.ConfigValueNum = cutoffTimeAs4DigitInt;
                    orderTimeConfig.ConfigValueText = CPOSConfig.School.SchoolId.ToString();
                    ecDummyCollection.Add(orderTimeConfig);
                }

                //pepare the dummy collection for serialization
                string configXml;
                // Only the rows in the dummy collection are serialised, that is, the updated or
                // new OrderTime row for this school. No other configuration row is included in the
                // request.
                ecDummyCollection.WriteXml(out configXml);
                // A failure is only logged. The method returns nothing, so UpdateSchool's status
                // does not reflect it.
                ReturnResult r1c = Sc.UpdateConfigInformation(AuthenticationKey, configXml);
                if (r1c.ErrorInformation != null)
                {
                    CLogger.AddErrorLog(r1c.ErrorInformation.Message);
                }
            }
        }

        /// <summary>
        ///     Updates Nutritional Information for this school
        /// </summary>
        /// <returns></returns>
        public UpdateNutritionalInfoResult UpdateNutritionalInfo()
        {
            // The single slot carries the final status text for PerformSync to relay. It stays
            // null when the login check fails, because nothing below writes it in that case.
            var ws = new string[1];
            // Only a remote error clears this flag; the not-logged-in path leaves it true.
            bool status = true;
            if (!LoggedIn)
            {
                // ServiceCentreLogin rethrows its failures and there is no catch here, so a login
                // exception reaches the caller.
                ServiceCentreLogin();
            }
            if (LoggedIn && AuthenticationKey != null)
            {
                // update nutritional info at site
                var nutritionalItems = new EntityCollection<MenuNutritionalItemEntity>();

                // Fetches the nutritional items from the web so their levels can be overwritten
                // with local values and sent back.
                ReturnResult r1 = Sc.GetNutritionalItem(AuthenticationKey);
                if (r1.ErrorInformation != null)
                {
                    // ErrorCount is the shared static counter, so this failure also counts toward
                    // the limit that SyncGetOrders checks later in the same PerformSync run.
                    ErrorCount++;
                    status = false;
                    ws[0] = r1.ErrorInformation.Message;
                }
                else
                {
                    // Each item read from the web is matched to its local counterpart by id and
                    // given the local OrangeLevel and RedLevel. All other fields go back exactly
                    // as they arrived.
                    nutritionalItems.ReadXml(r1.SerialzeString);
                    foreach (MenuNutritionalItemEntity itemEntity in nutritionalItems.GetList())
                    {
                        // The lookup result is used without a null check, so every web item id is
                        // expected to exist locally.
                        var nutInfo = CNutritionalItem.GetNutritionalItemByID(itemEntity.NutiritionalItemId);
                        itemEntity.OrangeLevel = nutInfo.OrangeLevel;
                        itemEntity.RedLevel = nutInfo.RedLevel;
                    }

                    string ser;

                    // The same collection, now carrying the local levels, is serialised in full
                    // and sent back in one request.
                    nutritionalItems.WriteXml(out ser);
                    ReturnResult r2 = Sc.UpdateNutritionalItem(AuthenticationKey, ser);

                    if (r2.ErrorInformation != null)
                    {
                        ErrorCount++;
                        status = false;
                        ws[0] = r2.ErrorInformation.Message;
                    }
                    else
                    {
                        ws[0] = "PROCESS  STATUS: IDLE";
                    }
                }
            }
            // Status is false only if one of the two remote calls reported an error; WsResult
            // holds the matching message or the idle text.
            return new UpdateNutritionalInfoResult {WsResult = ws, Status = status};
        }

        /// <summary>
        ///     Updates School details along with the menu price adjustment
        /// </summary>
        /// <returns></returns>
        public UpdateSchoolResult UpdateSchool()
        {
            // Cleared only by a remote error or an exception around GetSchoolInformation and
            // EditSchool. The order cutoff update at the end cannot change it.
            bool allOk = true;
            // Collects progress text in order. PerformSync logs each non-empty entry and raises
            // StepCompleted for every entry.
            var strarr = new List<string>();

            if (!LoggedIn)
            {
                ServiceCentreLogin();
            }

            // Starts blank and is replaced by the first school read from the web when that read
            // succeeds. If the read fails or returns no rows, the blank entity is filled from
            // local settings and still sent, without any child rows from the web.
            var s = new SchoolEntity();
            if (LoggedIn)
            {
                // The request takes an array of school ids; only this school's id is passed.
                int[] schools = {CPOSConfig.School.SchoolId};
                ReturnResult r0 = Sc.GetSchoolInformation(AuthenticationKey, schools);

                // A failed read is counted and logged locally, to the process log and remotely,
                // but it does not stop the update that follows.
                if (r0.ErrorInformation != null)
                {
                    ErrorCount++;
                    allOk = false;
                    string logErrorMsg = string.Format("EditSchool - Failed to get School Details from WEB : {0}",
                                                       r0.ErrorInformation.Message);
                    CProcessLog.AddLog(CProcessLog.enLogType.Error, logErrorMsg,
                                       CPOSConfig.School.SchoolId.ToString());
                    AddLog("ERROR", logErrorMsg);
                    strarr.Add(logErrorMsg);
                }
                else
                {
                    var ecSchoolEntity = new EntityCollection<SchoolEntity>();
                    ecSchoolEntity.ReadXml(r0.SerialzeString);

                    // Every school returned is listed in the progress text, but only the first one
                    // becomes the base for the update.
                    if (ecSchoolEntity.Count > 0)
                    {
                        foreach (SchoolEntity schEnt in ecSchoolEntity)
                        {
                            CLogger.AddLog(string.Format("{0} : {1}", schEnt.SchoolName, schEnt.SchoolId));
                            strarr.Add(string.Format("{0} : {1}", schEnt.SchoolName, schEnt.SchoolId));
                        }
                        s = ecSchoolEntity[0];
                    }
                }
            }

            //update school details
            if (LoggedIn)
            {
                strarr.Add("Collecting School Info from POS. Please Wait...");
                int schoolCode = CPOSConfig.School.SchoolId;
                // From here on, each listed field is overwritten with the local configuration, so
                // local values win over whatever the web copy held for those fields.
                s.SchoolId = schoolCode;
                s.IsAllowPreOrder = CPOSConfig.School.AllowOrders;
                s.Mmidentity = "0";

                // A configured logo is copied into a new Bitmap and converted to bytes. Without
                // one, the built-in generic school image from the resources is sent.
                if (CPOSConfig.School.SchoolLogo != null)
                {
                    var bmp = new Bitmap(CPOSConfig.School.SchoolLogo);
                    s.SchoolLogo = CImageUtils.ImageToByteArray(bmp);
                }
                else
                {
                    s.SchoolLogo = CImageUtils.ImageToByteArray(Resources.GenericSchool_smallest);
                }
                s.SchoolName = CPOSConfig.School.SchooName;
                s.Address1 = CPOSConfig.School.Address1;
                s.Address2 = CPOSConfig.School.Address2;
                s.Address3 = CPOSConfig.School.Address3;
                s.CanteenContactName = CPOSConfig.School.CanteenName;
                s.CanteenContactEmail = CPOSConfig.School.CanteenEmail;
                s.CanteenContactPhone = CPOSConfig.School.CanteenPhone;
                s.CanteenContactFax = CPOSConfig.School.CanteenFax;
                // The web-services login and password are copied into the school record and sent
                // with it.
                s.UserName = CPOSConfig.WebServicesUserID;
                s.PassWord = CPOSConfig.WebServicesPassword;
                s.PostCode = CPOSConfig.School.PostCode;
                s.SchoolContactName = CPOSConfig.School.ContactName;
                s.SchoolContactEmail = CPOSConfig.School.ContactEmail;
                s.SchoolContactPhone = CPOSConfig.School.ContactPhone;
                s.SchoolContactFax = CPOSConfig.School.ContactFax;
                s.StartDate = CPOSConfig.School.StartOrdersDt;
                s.EndDate = CPOSConfig.School.StopOrdersDt;
                s.AcadjFee = CPOSConfig.School.AcctAdjFee;
                s.CashAdjFee = CPOSConfig.School.CashAdjFee;
                // Only the canteen shop's price adjustment is stored on the school. SyncMenus
                // applies each category's own shop adjustment to item prices instead.
                s.MenuPriceAdj = CPOSConfig.School.GetMenuPriceAdj(CShop.enShops.Canteen);

                s.MySchoolText = CPOSConfig.School.MySchoolText;

                s.AccFeePerTerm = CPOSConfig.School.AccFeePerTerm;

                // Only active notices are added. They are appended to the notices already on the
                // web copy, which is not cleared first, unlike the class list below.
                foreach (CNotice n in CNotice.GetNotices())
                {
                    if (n.IsActive)
                    {
                        // The notice id is offset by school: if CNotice.Web_Multiplier were 1000,
                        // notice 5 of school 12 would become 12005. Newlines are replaced with
                        // <BR>, so "A\r\nB" becomes "A<BR>B" where Environment.NewLine is CRLF.
                        var notice = new NoticeEntity
                            {
                                SchoolId = schoolCode,
                                NoticeId = schoolCode*CNotice.Web_Multiplier + n.NoticeID,
                                NoticeText = n.NoticeText.Replace(Environment.NewLine, "<BR>"),
                                Dlu = DateTime.Now
                            };
                        s.Notice.Add(notice);
                    }
                }

                //Canteen rules
                bool exists = false;
                // Walks the web copy's rules in order. Each rule whose text differs from the
                // current local text is marked deleted, until one matches, and then the walk
                // stops. With rules A, B and C and local text B, A is marked deleted, B is kept,
                // and C is left untouched.
                if (s.MmCanteenRules.Count > 0)
                {
                    foreach (MmCanteenRulesEntity ent in s.MmCanteenRules.GetList())
                    {
                        // The local text is converted the same way as when it is sent, so a rule
                        // stored by an earlier sync compares equal.
                        if (ent.CanteenRule != CPOSConfig.School.CanteenRules.Replace(Environment.NewLine, "<BR>"))
                        {
                            //need to delete
                            ent.SchoolId = CPOSConfig.School.SchoolId;
                            ent.IsDeleted = true;
                        }
                        else
                        {
                            exists = true;
                            break;
                        }
                    }
                }

                // No rule matched, so the current text is added as a new rule; with an empty rule
                // list this always happens.
                if (!exists)
                {
                    var ent = new MmCanteenRulesEntity {SchoolId = schoolCode};
                    string tempCanteenRule = CPOSConfig.School.CanteenRules;
                    // Same newline-to-<BR> conversion as the comparison above, so the next sync
                    // finds this rule equal and does not add it again.
                    tempCanteenRule = tempCanteenRule.Replace(Environment.NewLine, "<BR>");
                    ent.CanteenRule = tempCanteenRule;
                    ent.IsDeleted = false;
                    s.MmCanteenRules.Add(ent);
                }

                //Classes
                s.Class.Clear();
                // The web copy's classes were cleared just before, so the class list sent is
                // rebuilt entirely from the local classes returned here, including their IsDeleted
                // flags.
                List<CClass> iColl = CClass.GetClassesAll(true);

                foreach (CClass i in iColl)
                {
                    // Class ids use the school offset with CClass.Web_Multiplier.
                    // SyncUpdateStudents adds the same offset to student class ids, and
                    // SyncGetStudents removes it again.
                    var iNew = new ClassEntity
                        {
                            SchoolId = schoolCode,
                            ClassId = schoolCode * CClass.Web_Multiplier + i.ClassID,
                            ClassCode = i.ClassCode,
                            ClassCode1 = i.ClassCode1,
                            ClassCode2 = i.ClassCode2,
                            IsDeleted = i.IsDeleted,
                            AllowSnackMoney = i.AllowSnackMoney,
                            CanOrder = i.CanOrder,
                            CanPurchOverCounter = i.CanPurchOverCounter
                        };
                    s.Class.Add(iNew);
                }

                string webSSchoolUpdate;
                // Serialises the school together with its notices, canteen rules and classes into
                // one XML document for a single EditSchool call.
                s.WriteXml(out webSSchoolUpdate);

                strarr.Add("Sending School Details to the WEB. Please Wait...");
                ReturnResult r = null;
                try
                {
                    r = Sc.EditSchool(AuthenticationKey, webSSchoolUpdate);
                    if (r.ErrorInformation != null)
                    {
                        ErrorCount++;
                        allOk = false;
                        string logErrorMsg = string.Format("EditSchool - Failed to update School Details on WEB : {0}",
                                                           r.ErrorInformation.Message);
                        CProcessLog.AddLog(CProcessLog.enLogType.Error, logErrorMsg,
                                           CPOSConfig.School.SchoolId.ToString());
                        AddLog("ERROR", logErrorMsg);
                        CLogger.AddErrorLog(r.ErrorInformation.Message);
                        strarr.Add(logErrorMsg);
                    }
                }
                catch (Exception ex)
                {
                    // r is still null if EditSchool itself threw, so in that case the message
                    // comes from the exception alone.
                    ErrorCount++;
                    allOk = false;
                    if (r != null && r.ErrorInformation != null)
                    {
                        CLogger.AddErrorLog(string.Format("{0} {1}", r.ErrorInformation.Message, ex.Message), ex);
                        strarr.Add(string.Format("{0} {1}", r.ErrorInformation.Message, ex.Message));
                    }
                    else
                    {
                        CLogger.AddErrorLog(ex.Message, ex);
                        strarr.Add(ex.Message);
                    }
                }

                //update class transfer date
                strarr.Add("Updating Class Transfer Flag. Please Wait...");
                // Every class read earlier is flagged here, whether or not EditSchool reported an
                // error.
                foreach (CClass t in iColl)
                {
                    t.SetTransferFlag();
                }
            }
            else
            {
                // Reached when the lazy login left LoggedIn false. The cutoff update below still
                // runs and tries to log in again on its own.
                CLogger.AddLog("Invalid Session. Please log in first.");
                strarr.Add("Invalid Session. Please log in first.");
            }

            strarr.Add("Updating Order Cut-off time.");
            // Runs on every path, including the logged-out one. Its own login check and error
            // handling keep any failure out of allOk.
            UpdateOrderCutoffTime();

            strarr.Add("Update of School Details Completed.");
            strarr.Add("PROCESS  STATUS: IDLE");
            return new UpdateSchoolResult {WsResult = strarr, Status = allOk};
        }

        /// <summary>
        ///     Checks the Web Services for any students that have been transferred to different
        ///     schools but still exist at this school. Returns neues of such students as list
        /// </summary>
        /// <returns></returns>
        public List<StudentSchoolTransferEntity> CheckTransferredStudents()
        {
            // Returned as it stands, possibly empty, when the login check fails, when the key is
            // null, or when the code inside the try block throws.
            var transferred = new List<StudentSchoolTransferEntity>();

            if (!LoggedIn)
            {
                ServiceCentreLogin();
            }

            if (LoggedIn)
            {
                if (AuthenticationKey != null)
                {
                    ReturnResult r = null;
                    try
                    {
                        r = Sc.GetStudentSchoolTransfer(AuthenticationKey, CPOSConfig.School.SchoolId);
                        // A remote error is logged, but reading continues with SerialzeString.
                        // Whatever parsing does with that reply decides whether the catch below is
                        // reached.
                        if (r.ErrorInformation != null)
                        {
                            CLogger.AddErrorLog(r.ErrorInformation.Message);
                        }
                        string xmlData = r.SerialzeString;
                        var ecTransStudents = new EntityCollection<StudentSchoolTransferEntity>();
                        ecTransStudents.ReadXml(xmlData);

                        // Entities are copied one by one into the plain list that
                        // ProcessTransferredStudents walks.
                        foreach (StudentSchoolTransferEntity entity in ecTransStudents.GetList())
                        {
                            transferred.Add(entity);
                        }
                    }
                    catch (Exception ex)
                    {
                        // r is null when the remote call itself threw; otherwise its error text is
                        // combined with the exception message.
                        if (r != null && r.ErrorInformation != null)
                        {
                            CLogger.AddErrorLog(string.Format("{0} {1}", r.ErrorInformation.Message, ex.Message), ex);
                        }
                        else
                        {
                            CLogger.AddErrorLog(ex.Message, ex);
                        }
                    }
                }
                else
                {
                    CLogger.AddLog("Invalid Session. Please log in first.");
                }
            }
            return transferred;
        }

        /// <summary>
        ///     Confirms that this school has recevied the record, WS webmethod
        ///     ConfirmReceivedStudent will mark the WEB record TransferDIR as RX#
        /// </summary>
        /// <param name="studentSchoolTransferID"></param>
        /// <returns></returns>
        public ReturnResult ConfirmRecStudentSchoolTransfer(int studentSchoolTransferID)
        {
            // Lazy login; as elsewhere, a login exception is not caught here and reaches the
            // caller.
            if (!LoggedIn)
            {
                ServiceCentreLogin();
            }

            // Stays null when not logged in, when the key is null, or when the remote call throws,
            // so callers must allow for a null result.
            ReturnResult r = null;
            if (LoggedIn)
            {
                if (AuthenticationKey != null)
                {
                    try
                    {
                        r = Sc.ConfirmRecStudentSchoolTransfer(AuthenticationKey, studentSchoolTransferID);
                        if (r.ErrorInformation != null)
                        {
                            CLogger.AddErrorLog(r.ErrorInformation.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (r != null && r.ErrorInformation != null)
                        {
                            CLogger.AddErrorLog(string.Format("{0} {1}", r.ErrorInformation.Message, ex.Message), ex);
                        }
                        else
                        {
                            CLogger.AddErrorLog(ex.Message, ex);
                        }
                    }
                }
                else
                {
                    CLogger.AddLog("Invalid Session. Please log in first.");
                }
            }
            return r;
        }

        /// <summary>
        ///     Checks the WEB backend for students that have been deleted from another school
        ///     and are now part of this school.
        ///     Returns a string list of students deleted.
        /// </summary>
        /// <returns></returns>
        public List<string> ProcessTransferredStudents()
        {
            // Holds the last confirmation result so the catch block can add its error text to the
            // exception message.
            ReturnResult r = null;
            var strarr = new List<string>();
            try
            {
                // CheckTransferredStudents catches failures inside its own try block and then
                // returns a possibly empty list, in which case this loop does nothing.
                List<StudentSchoolTransferEntity> transferredStudents = CheckTransferredStudents();
                foreach (StudentSchoolTransferEntity dbStudent in transferredStudents)
                {
                    // The student code from the transfer record is resolved to a local id and
                    // loaded. A StudentID above zero after Load counts as found.
                    var stu = new CStudent(CStudent.GetStudentIDFromCode(dbStudent.StudentCode));
                    stu.Load();
                    string msgLine = string.Empty;

                    if (stu.StudentID > 0)
                    {
                        //delete the student
                        stu.IsDeleted = true;
                        // Deletion here means setting IsDeleted and saving the local record; the
                        // record is not removed.
                        stu.Save();
                        msgLine = string.Format("{0} - STUDENT DELETED ({1} {2} {3})", dbStudent.StudentCode,
                                                stu.StudentCode, stu.Surname, stu.FirstName);
                    }
                    else
                    {
                        msgLine = dbStudent.StudentCode + " - STUDENT NOT FOUND";
                    }

                    strarr.Add(msgLine);
                    // A confirmation is sent for every transfer record, found or not. Its result
                    // is not checked here; it is kept only for the error message below.
                    r = ConfirmRecStudentSchoolTransfer(dbStudent.StudentSchoolTransferId);
                    // Raised with the fixed step number 14 and the text "Started" once per
                    // processed record, by invoking StepCompleted directly.
                    StepCompleted(this,
                                  new CEventArgs(14, "Sync Transferred Student Info", "Started",
                                                 CEventArgs.enumStatusImage.Processing));
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop: records after the failing one are neither processed
                // nor confirmed in this run. The messages collected so far are still returned.
                if (r != null && r.ErrorInformation != null)
                {
                    CLogger.AddErrorLog(string.Format("{0} {1}", r.ErrorInformation.Message, ex.Message), ex);
                    StepCompleted(this,
                                  new CEventArgs(14, "Sync Transferred Student Info",
                                                 string.Format("{0} {1}", r.ErrorInformation.Message, ex.Message),
                                                 CEventArgs.enumStatusImage.Failed));
                }
                else
                {
                    CLogger.AddErrorLog(ex.Message, ex);
                    StepCompleted(this,
                                  new CEventArgs(14, "Sync Transferred Student Info", ex.Message,
                                                 CEventArgs.enumStatusImage.Failed));
                }
            }
            return strarr;
        }

        /// <summary>
        ///     Performs Sync. Should be called by timer
        /// </summary>
        /// <returns></returns>
        public bool PerformSync(string productVersion)
        {
            // Starts true and is ANDed with most step results, so one failing step makes the whole
            // sync report false while later steps still run.
            bool functionSuccessStatus = true;

            // Checked before the try block, so when another process is running the web services
            // this exception goes straight to the caller, and the finally block that deletes the
            // semaphore file is never entered.
            if (!CPOSConfig.ProceedWithWS())
            {
                throw new Exception(
                    "Sync can not be performed. (Another process is running Web Services).\n\r\n\rPlease try again in 15 Minutes.");
            }

            // The IP helper is created and disposed around the whole sync, even when IP logging is
            // disabled.
            using (var ipServer = new IPServer())
            {
                try
                {
                    //Ready to perform synchronization
                    CProcessLog.ClearLogs();
                    // Application.DoEvents processes pending window messages on the calling
                    // thread. This lets the UI repaint progress from StepCompleted between
                    // blocking web calls, and it also lets other UI events run in the middle of
                    // the sync.
                    Application.DoEvents();


                    // Incremented before each stage: 0 is login, then 1 IP logging, 2 nutritional
                    // info, 3 school, 4 meal periods, 5 volunteer roster, 6 menus, 7 calendar, 8
                    // get students, 9 get orders, 10 send orders, 11 account transactions, 12 cash
                    // transactions, 13 account balances, 14 update students and 15 transferred
                    // students.
                    int step = 0;
                    // When already logged in, no login events are raised. A login failure throws
                    // from ServiceCentreLogin into the catch below, which makes the result false.
                    if (!LoggedIn)
                    {
                        StepCompleted(this,
                                      new CEventArgs(step, "Logging IN", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        ServiceCentreLogin();
                        StepCompleted(this,
                                      new CEventArgs(step, "Logging IN", "Completed", CEventArgs.enumStatusImage.Completed));
                    }

                    if(LoggedIn)
                    {
                        // Created only after a successful login, but the finally block deletes it
                        // in every case, including when it was never created.
                        CPOSConfig.CreateSemaphoreFile(CPOSConfig.SemaphoreFileType.SyncInProgress);
                        // Two header lines go to the remote log before any step: one with the
                        // school id and the current time, and one with the product version passed
                        // in.
                        AddLog("INFO",
                               string.Format("{0} -------------- {1:dd-MMM-yyyy HH:mm:ss} ------------ ",
                                             CPOSConfig.School.SchoolId, DateTime.Now));
                        AddLog("INFO",
                               string.Format("{0} -------------- Version {1} ------------------------ ",
                                             CPOSConfig.School.SchoolId, productVersion));
                        step++;

                        #region LOG IP

                        if (CPOSConfig.EnableIpLogging)
                        {
                            StepCompleted(this,
                                new CEventArgs(step, "Logging IP Address", "Started",
                                    CEventArgs.enumStatusImage.Processing));
                            // The address returned by the IP helper is written to the remote log
                            // together with the step number.
                            string ipAddress = ipServer.IP();

                            AddLog("INFO",
                                   string.Format("{0} STEP {1} - STARTING SYNC IP = {2}", CPOSConfig.School.SchoolId,
                                                 step, ipAddress));
                            StepCompleted(this,
                                          new CEventArgs(step, "Logging IP Address", "Completed",
                                                         CEventArgs.enumStatusImage.Completed));
                        }
                        else
                        {
                            // With IP logging off, the step is reported as Skipped with the
                            // Waiting image and noted in the remote log.
                            StepCompleted(this,
                                          new CEventArgs(step, "Logging IP Address", "Skipped",
                                                         CEventArgs.enumStatusImage.Waiting));
                            AddLog("INFO",
                                   string.Format("{0} STEP {1} - SKIPPING IP LOGGING ", CPOSConfig.School.SchoolId,
                                                 step));
                        }

                        #endregion

                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Nutritional Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Nutritional Info", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdUpdateNutritionalInfo_Click()");
                        UpdateNutritionalInfoResult nutRet = UpdateNutritionalInfo();
                        // Each status string is relayed as a Processing event; only non-empty ones
                        // are also logged.
                        foreach (string s in nutRet.WsResult)
                        {
                            if (s.Length > 0)
                            {
                                CLogger.AddLog(s);
                            }
                            StepCompleted(this,
                                          new CEventArgs(step, "Update Nutritional Info", s,
                                                         CEventArgs.enumStatusImage.Processing));
                        }
                        // Completed is raised even when UpdateNutritionalInfo reported a failure.
                        // The failure shows only in its status text and in the ANDed result.
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Nutritional Info", "Completed",
                                                     CEventArgs.enumStatusImage.Completed));
                        // The non-short-circuit & keeps a false once it is set: true & false gives
                        // false, and every later step result is ANDed onto it.
                        functionSuccessStatus = nutRet.Status & functionSuccessStatus;

                        Application.DoEvents();
                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Update School Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send School Updates", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdSchool_Click()");
                        UpdateSchoolResult schRet = UpdateSchool();
                        foreach (string s in schRet.WsResult)
                        {
                            if (s.Length > 0)
                            {
                                CLogger.AddLog(s);
                            }
                            StepCompleted(this,
                                          new CEventArgs(step, "Update School Info", s,
                                                         CEventArgs.enumStatusImage.Processing));
                            Application.DoEvents();
                        }

                        // As with nutritional info, the Completed event follows regardless of
                        // schRet.Status.
                        StepCompleted(this,
                                      new CEventArgs(step, "Update School Info", "Completed",
                                                     CEventArgs.enumStatusImage.Completed));
                        functionSuccessStatus = schRet.Status & functionSuccessStatus;
                        Application.DoEvents();
                        step++;

                        StepCompleted(this,
                                      new CEventArgs(step, "Update Meal Periods", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Meal Periods", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling Send Meal Periods");
                        // The step call sits on the left of &, and & does not short-circuit in any
                        // case, so every step runs even after an earlier one has failed.
                        functionSuccessStatus = SyncMealPeriods(step) & functionSuccessStatus;
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Meal Periods", "Completed",
                                                     CEventArgs.enumStatusImage.Completed));

                        Application.DoEvents();
                        step++;
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Volunteer Roster", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdUpdateVolunteerRoster_Click()");
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Volunteer Roster", "Started",
                                                     CEventArgs.enumStatusImage.Processing));

                        //update volunteer
                        var rosterdata =
                            new EntityCollection<VolunteerRosterEntity>();
                        // Roster entries from yesterday up to 62 days ahead are sent. The roster
                        // result is not folded into functionSuccessStatus.
                        List<CVolunteer> mRoster =
                            CVolunteer.GetVolunteerRoster(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(62));
                        foreach (var t in mRoster)
                        {
                            Application.DoEvents();
                            var ent = new VolunteerRosterEntity
                                {RosterDt = t.RosterDT, FirstName = t.FirstName, LastName = t.Surname};
                            rosterdata.Add(ent);
                            StepCompleted(this,
                                          new CEventArgs(step, "Update Volunteer Roster", t.Surname,
                                                         CEventArgs.enumStatusImage.Processing));
                        }
                        string ser;
                        rosterdata.WriteXml(out ser);
                        // All entries go in one request; the school id travels as a parameter
                        // rather than on each entity.
                        ReturnResult r2 = Sc.VolunteerRosterUpdate(AuthenticationKey, CPOSConfig.School.SchoolId, ser);

                        if (r2.ErrorInformation != null)
                        {
                            CLogger.AddErrorLog(r2.ErrorInformation.Message);
                            AddLog("INFO", r2.ErrorInformation.Message);
                            StepCompleted(this,
                                          new CEventArgs(step, "Update Volunteer Roster", r2.ErrorInformation.Message,
                                                         CEventArgs.enumStatusImage.Failed));
                        }
                        else
                        {
                            CLogger.AddLog("Completed sending VolunteerRoster to the WEB");
                            StepCompleted(this,
                                          new CEventArgs(step, "Update Volunteer Roster", "Completed",
                                                         CEventArgs.enumStatusImage.Completed));
                        }
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Menus", "Started", CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Menu Updates", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdMenus_Click()");
                        functionSuccessStatus = SyncMenus(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Calendar", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Calendar Updates", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdUpdateCalendar_Click()");
                        functionSuccessStatus = SyncCalendar(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Get Student Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Get Student Updates", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdGetStudents_Click()");
                        // Runs before the order download, so students received here already carry
                        // their WebStudentID when incoming orders are matched to students by that
                        // id.
                        functionSuccessStatus = SyncGetStudents(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Get Order Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Get Orders", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdGetOrders_Click()");
                        functionSuccessStatus = SyncGetOrders(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Send Order Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Orders", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdSendOrders_Click()");
                        functionSuccessStatus = SyncSendOrders(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Send Transactions", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Account Transactions", CPOSConfig.School.SchoolId,
                                             step));
                        CLogger.AddLog(" ---------  Calling cmdAccountTopup_Click()");
                        // SyncUpdateTransactions resets the shared ErrorCount to zero before its
                        // own work, so errors counted by earlier steps no longer affect it.
                        functionSuccessStatus = SyncUpdateTransactions(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Send Cash Transactions", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Cash Transactions", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdSendCashTransactions_Click()");
                        functionSuccessStatus = SyncUpdateTransactionCash(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Get Student Account Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Get Student Account Balances", CPOSConfig.School.SchoolId,
                                             step));
                        CLogger.AddLog(" ---------  Calling cmdGetStudentAcc_Click()");
                        functionSuccessStatus = SyncGetStudentAccount(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Update Student Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Send Student Updates", CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdUpdateStudents_Click()");
                        functionSuccessStatus = SyncUpdateStudents(step) & functionSuccessStatus;
                        Application.DoEvents();

                        step++;
                        StepCompleted(this,
                                      new CEventArgs(step, "Sync Transferred Student Info", "Started",
                                                     CEventArgs.enumStatusImage.Processing));
                        AddLog("INFO",
                               string.Format("{0} STEP {1} - Get Transferred Student Updates",
                                             CPOSConfig.School.SchoolId, step));
                        CLogger.AddLog(" ---------  Calling cmdTransferredStudents_Click()");
                        functionSuccessStatus = SyncTransferredStudents(step) & functionSuccessStatus;

                        // The closing line is written only when the login succeeded and no
                        // exception escaped any step.
                        AddLog("INFO",
                               string.Format("{0} --------- FINISHED SYNC : {1:dd-MMM-yyyy HH:mm:ss} ----------- ",
                                             CPOSConfig.School.SchoolId, DateTime.Now));
                    }
                    else
                    {
                        CLogger.AddLog("Invalid Web Services Login");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception that escapes a step ends the remaining steps and makes the
                    // result false. SyncSendOrders and SyncUpdateTransactionCash, for example,
                    // have no catch-all of their own.
                    functionSuccessStatus = false;
                    CLogger.AddErrorLog(ex);
                    CProcessLog.AddLog(CProcessLog.enLogType.Error, ex.Message, "PeformSync");
                }
                finally
                {
                    // Once the try block has been entered, the in-progress semaphore is always
                    // removed, even when an exception occurs.
                    CPOSConfig.DeleteSemaphoreFile(CPOSConfig.SemaphoreFileType.SyncInProgress);
                }
            }
            return functionSuccessStatus;
        }

        #region Sync

        public delegate void StepCompletedEventHandler(object sender, CEventArgs e);

        /// <summary>
        ///     sync menu structures
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncMenus(int stepNumber)
        {
            // Set only after the category loop; upload failures for single categories are caught
            // inside the loop and do not clear it.
            bool success;
            try
            {
                List<CMenuCategory> menuCat = CMenuCategory.GetMenuCategoriesForWEB();

                foreach (CMenuCategory cat in menuCat)
                {
                    // A fresh collection per category means each category is uploaded in its own
                    // request, together with its subcategories and items, so a failing category
                    // does not stop the next one.
                    var ecMenuCat = new EntityCollection<MenuCategoryEntity>();

                    // Deleted categories raise no progress event but are still built and sent with
                    // IsDeleted set.
                    if (!cat.IsDeleted)
                    {
                        StepCompleted(this,
                                      new CEventArgs(stepNumber, "Update Menus", "Updating Category: " + cat.MenuCategoryDesc,
                                                     CEventArgs.enumStatusImage.Processing));
                    }

                    var mcEntity = new MenuCategoryEntity();
                    mcEntity.SchoolId = CPOSConfig.School.SchoolId;
                    // Web ids add the school offset to the local id: if
                    // CMenuCategory.WebMultiplier were 1000, category 3 of school 12 would become
                    // 12003. Subcategories and items refer to their category through this same
                    // value.
                    mcEntity.MenuCategoryId = CPOSConfig.School.SchoolId*CMenuCategory.WebMultiplier + cat.MenuCategoryID;
                    mcEntity.MenuCategoryDesc = cat.MenuCategoryDesc;
                    mcEntity.MenuCategorySequence = cat.MenuCategorySequence;
                    mcEntity.MenuTabId = cat.MenuTabID;
                    mcEntity.ShopId = (int) cat.ShopID;
                    mcEntity.IsDeleted = cat.IsDeleted;
                    mcEntity.AcctAdjFee = cat.AcctAdjFee;
                    mcEntity.PreOrderDays = cat.PreorderDays;
                    mcEntity.Dlu = DateTime.Now;
                    mcEntity.Ulu = CPOSConfig.CurrentUser.UserName;
                    mcEntity.SchoolGlaccNumber = cat.SchoolGLAccNumber;

                    //SubCategories Loop
                    List<CMenuSubCategory> iSubCat = CMenuSubCategory.GetMenuSubCategoriesForWEB(cat.MenuCategoryID);

                    foreach (CMenuSubCategory subcat in iSubCat)
                    {
                        var mscEntity = new MenuSubCategoryEntity();
                        mscEntity.MenuCategoryId =
                            CPOSConfig.School.SchoolId*CMenuCategory.WebMultiplier + cat.MenuCategoryID;

                        // The subcategory takes its SchoolID from the local record, while the
                        // category and its items take the configured school id.
                        mscEntity.SchoolId = subcat.SchoolID;

                        // Subcategory ids use CMenuSubCategory.Web_Multiplier, and items refer to
                        // their subcategory with the same offset.
                        mscEntity.MenuSubCategoryId =
                            CPOSConfig.School.SchoolId*CMenuSubCategory.Web_Multiplier + subcat.MenuSubCategoryID;

                        mscEntity.MenuSubCategorySequence = subcat.MenuSubCategorySequence;

                        mscEntity.MenuSubCategoryName = subcat.MenuSubCategoryName;

                        mscEntity.IsDeleted = subcat.IsDeleted;

                        mcEntity.MenuSubCategory.Add(mscEntity);
                    }

                    //Menu Items
                    List<CMenuItem> iMenuItems = CMenuItem.GetMenuItemsAll(cat.MenuCategoryID, true);
                    foreach (CMenuItem iMenu in iMenuItems)
                    {
                        // Only items with a button caption and a description other than a single
                        // dot are sent, so an empty ItemBtnDesc or an ItemDescription of "." is
                        // skipped. Both sides are evaluated, because & does not short-circuit.
                        if ((iMenu.ItemBtnDesc.Length > 0) & (iMenu.ItemDescription != "."))
                        {
                            var miEntity = new MenuItemEntity();
                            miEntity.SchoolId = CPOSConfig.School.SchoolId;

                            // Item ids use CMenuItem.Web_Multiplier. Order details, banned items
                            // and transaction details elsewhere in this class use the same offset,
                            // and SyncGetOrders and SyncGetStudents subtract it again.
                            miEntity.MenuItemId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier + iMenu.MenuItemId;

                            miEntity.MenuCategoryId =
                                CPOSConfig.School.SchoolId*CMenuCategory.WebMultiplier + cat.MenuCategoryID;

                            miEntity.ItemDescription = iMenu.ItemDescription;

                            miEntity.ItemBtnDesc = iMenu.ItemBtnDesc;

                            miEntity.ItemBtnOrder = iMenu.ItemBtnOrder;

                            miEntity.IsFavourite = iMenu.IsFavourite;

                            // The price sent is the local amount adjusted by the percentage for
                            // this category's shop; the local ItemAmount itself is not changed.
                            miEntity.ItemAmount = CPOSUtils.AmountAdjustByPercent(iMenu.ItemAmount,
                                                                                  CPOSConfig.School.GetMenuPriceAdj(
                                                                                      cat.ShopID));

                            miEntity.IsShowOnWeb = iMenu.IsShowOnWeb;

                            miEntity.FoodHealthCategoryId = iMenu.HealthCategoryId;

                            miEntity.Upc = iMenu.UPC;

                            iMenu.Weight = iMenu.Weight;

                            miEntity.IsActive = iMenu.IsActive;

                            miEntity.IsMeal = iMenu.IsMeal;

                            // An item that cannot be ordered is sent as deleted, even when it is
                            // not deleted locally.
                            miEntity.IsDeleted = (iMenu.IsDeleted || !iMenu.CanOrder);

                            miEntity.IsShowOnWeb = iMenu.IsShowOnWeb;

                            miEntity.EffectiveDt = DateTime.Now;

                            miEntity.EndDt = DateTime.Now;

                            miEntity.Dlu = DateTime.Now;
                            miEntity.Ulu = CPOSConfig.CurrentUser.UserName;
                            miEntity.SchoolGlsubAccNumber = iMenu.SchoolGLSubAccNumber;

                            miEntity.MenuSubCategoryId =
                                CPOSConfig.School.SchoolId*CMenuSubCategory.Web_Multiplier + iMenu.MenuSubCategoryId;

                            var miDetEntity = new MenuItemDetEntity();
                            miDetEntity.SchoolId = CPOSConfig.School.SchoolId;

                            // The detail id also takes CMenuItem.Web_Multiplier, applied to
                            // MenuItemDetId.
                            miDetEntity.MenuItemDetId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier + iMenu.MenuItemDetId;

                            miDetEntity.MenuItemId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier + iMenu.MenuItemId;

                            miDetEntity.IsAllWeek = iMenu.IsAllWeek;

                            miDetEntity.IsMon = iMenu.IsMon;

                            miDetEntity.IsTue = iMenu.IsTue;

                            miDetEntity.IsWed = iMenu.IsWed;

                            miDetEntity.IsThu = iMenu.IsThu;

                            miDetEntity.IsFri = iMenu.IsFri;

                            miDetEntity.IsSat = iMenu.IsSat;

                            miDetEntity.IsSun = iMenu.IsSun;

                            miDetEntity.IsAllMealPeriods = iMenu.IsAllMealPeriods;

                            miDetEntity.MealPeriod1Pos = iMenu.MealPeriod1_POS;

                            miDetEntity.MealPeriod2Pos = iMenu.MealPeriod2_POS;

                            miDetEntity.MealPeriod3Pos = iMenu.MealPeriod3_POS;

                            miDetEntity.MealPeriod4Pos = iMenu.MealPeriod4_POS;

                            miDetEntity.MealPeriod1Web = iMenu.MealPeriod1_WEB;

                            miDetEntity.MealPeriod2Web = iMenu.MealPeriod2_WEB;

                            miDetEntity.MealPeriod3Web = iMenu.MealPeriod3_WEB;

                            miDetEntity.MealPeriod4Web = iMenu.MealPeriod4_WEB;

                            miDetEntity.MinOrderQty = iMenu.MinOrderQty;

                            miDetEntity.OutOfStock = iMenu.OutOfStock;

                            miDetEntity.MaxDailyOrderQty = iMenu.MaxDailyOrderQty;

                            // Without a photo, the Photo field is left unset.
                            if (iMenu.Photo != null)
                            {
                                miDetEntity.Photo = CImageUtils.ImageToByteArray(iMenu.Photo);
                            }

                            miDetEntity.Dlu = DateTime.Now;
                            miDetEntity.Ulu = CPOSConfig.CurrentUser.UserName;

                            miEntity.MenuItemDet.Add(miDetEntity);

                            //fill in nutional items
                            iMenu.GetNutritionalItems();
                            foreach (CNutritionalItemDet dt in iMenu.NutritionalItems)
                            {
                                var mindEntity = new MenuItemNutritionalDetEntity();
                                mindEntity.Amount = dt.Amount;

                                mindEntity.Dlu = DateTime.Now;

                                mindEntity.IsDeleted = dt.IsDeleted;

                                mindEntity.MenuItemId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier + iMenu.MenuItemId;

                                // The nutritional item id is cast but not offset by school, unlike
                                // the menu item id on the same record.
                                mindEntity.NutritionalItemId = (int) dt.NutritionalItemID;

                                miEntity.MenuItemNutritionalDet.Add(mindEntity);
                            }

                            mcEntity.MenuItem.Add(miEntity);
                        }
                    }

                    CLogger.AddLog(string.Format("Updating {0} category... Please wait...", cat.MenuCategoryDesc));
                    ecMenuCat.Add(mcEntity);
                    string ser;
                    ecMenuCat.WriteXml(out ser);
                        // Inner handler: an exception while uploading one category is logged and
                        // reported as Failed, and the loop then moves on to the next category.
                        try
                        {
                            ReturnResult r = Sc.UpdateSchoolMenu(AuthenticationKey, ser);
                            // A remote error is logged locally and to the process log only. No
                            // failure event is raised, and the category's items are not stamped.
                            if (r.ErrorInformation != null)
                            {
                                CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                                   "Error encountered sending menu structures to the WEB: " +
                                                   r.ErrorInformation.Message, "");
                                CLogger.AddLog(
                                    string.Format("WEBSITE REPORTED AN ERROR: {0} while uploading MenuCategory : {1}",
                                                  r.ErrorInformation.Message, mcEntity.MenuCategoryId));
                            }
                            else
                            {
                                CLogger.AddLog(
                                    string.Format("Setting TransferDT flag for Menu Items in {0} category... Please wait...",
                                                  cat.MenuCategoryDesc));
                                // Every item of the category is stamped, including the items
                                // skipped by the caption and description filter above.
                                foreach (CMenuItem i in iMenuItems)
                                {
                                    i.SetTransferDt();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            CLogger.AddErrorLog("Error encountered sending menu structures to the WEB", ex);
                            AddLog("ERROR",
                                   string.Format("{0} while uploading MenuCategory : {1}", ex.Message,
                                                 mcEntity.MenuCategoryId));
                            CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                               "Error encountered sending menu structures to the WEB: " + ex.Message,
                                               " while uploading MenuCategory : " + mcEntity.MenuCategoryId);
                            StepCompleted(this,
                                          new CEventArgs(stepNumber, "Update Menus", ex.Message,
                                                         CEventArgs.enumStatusImage.Failed));
                        }
                }
                CLogger.AddLog("Completed sending Menu structures to the WEB");
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Update Menus", "Completed",
                                             CEventArgs.enumStatusImage.Completed));
                // Reports true unless an exception escapes the per-category handler, for example
                // while categories are read or entities are built.
                success = true;
            }
            catch (Exception ex)
            {
                success = false;
                CLogger.AddErrorLog("Error encountered sending menu structures to the WEB", ex);
                AddLog("ERROR", ex.Message);
                CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                   "Error encountered sending menu structures to the WEB: " + ex.Message, "");
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Update Menus", ex.Message, CEventArgs.enumStatusImage.Failed));
            }

            return success;
        }

        /// <summary>
        ///     sync meal period structures
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncMealPeriods(int stepNumber)
        {
            bool success = false;
            try
            {
                var mealPeriodColl = new EntityCollection<MealPeriodEntity>();

                List<CMealPeriod> cMealPeriods = CMealPeriod.GetMealPeriods(true);

                foreach (CMealPeriod mP in cMealPeriods)
                {
                    var mPEntity = new MealPeriodEntity();
                    // The web id is left at zero; the local id travels in PosMealPeriodId.
                    mPEntity.MealPeriodId = 0;
                    mPEntity.PosMealPeriodId = (int) mP.MealPeriodID;
                    mPEntity.SchoolId = mP.SchoolID;
                    mPEntity.MealPeriodName = mP.MealPeriodName;
                    mPEntity.MealPeriodStartTime = mP.MealPeriodStartDT;
                    mPEntity.MealPeriodEndTime = mP.MealPeriodEndDT;
                    mPEntity.CanOrder = mP.CanOrder;
                    mPEntity.IsActive = mP.IsActive;
                    mPEntity.Dlu = DateTime.Now;
                    mPEntity.Ulu = CPOSConfig.CurrentUser.UserName;
                    mealPeriodColl.Add(mPEntity);
                }
                string ser;
                mealPeriodColl.WriteXml(out ser);
                CLogger.AddLog("Sending Meal Periods to the WEB. Please Wait...");
                // All meal periods go in one request, so either all of them are stamped below or
                // none are.
                ReturnResult r = Sc.UpdateMealPeriod(AuthenticationKey, ser);
                if (r.ErrorInformation != null)
                {
                    AddLog("ERROR", r.ErrorInformation.Message);
                    CLogger.AddErrorLog(r.ErrorInformation.Message);
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Update Meal Periods", r.ErrorInformation.Message,
                                                 CEventArgs.enumStatusImage.Failed));
                }
                else
                {
                    //remove transfer indicator
                    foreach (CMealPeriod mealPeriod in cMealPeriods)
                    {
                        // On success, each period is saved with the current time as TransferDT.
                        mealPeriod.TransferDT = DateTime.Now;
                        mealPeriod.Save();
                    }
                    success = true;
                    CLogger.AddLog("Completed sending Meal Periods to the WEB");
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Update Meal Periods", "Completed",
                                                 CEventArgs.enumStatusImage.Completed));
                }
            }
            catch (Exception ex)
            {
                success = false;
                CLogger.AddErrorLog("Error sending Meal Periods to the WEB", ex);
                CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                   "Error sending Meal Periods to the WEB: " + ex.Message, "");
                AddLog("ERROR", "Error sending Meal Periods to the WEB: " + ex.Message);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Update Meal Periods", ex.Message,
                                             CEventArgs.enumStatusImage.Failed));
            }
            return success;
        }

        /// <summary>
        ///     Syncs Calendar data
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        private bool SyncCalendar(int stepNumber)
        {
            bool success = false;
            try
            {
                var calendarData = new EntityCollection<SchoolCalendarEntity>();
                List<CSchoolCalendarDay> iCollSCDays = CSchool.GetSchoolCalendarForWeb();
                foreach (CSchoolCalendarDay iSCal in iCollSCDays)
                {
                    // Each day sends only its date, the school-day flag and audit fields; the
                    // school id comes from the configuration.
                    var ent = new SchoolCalendarEntity
                        {
                            SchoolId = CPOSConfig.School.SchoolId,
                            CalendarDate = iSCal.CalendarDate,
                            IsSchoolDay = iSCal.IsSchoolDay,
                            Dlu = DateTime.Now,
                            Ulu = CPOSConfig.CurrentUser.UserName
                        };
                    calendarData.Add(ent);
                }
                
                string ser;
                calendarData.WriteXml(out ser);

                CLogger.AddLog("Sending Calendar Structures to the WEB. Please Wait...");
                // All days go in one request; on error, none of them get a transfer date.
                ReturnResult r = Sc.UpdateSchoolCalendar(AuthenticationKey, ser);
                if (r.ErrorInformation != null)
                {
                    AddLog("ERROR", r.ErrorInformation.Message);
                    CLogger.AddErrorLog(r.ErrorInformation.Message);
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Update Calendar", r.ErrorInformation.Message,
                                                 CEventArgs.enumStatusImage.Failed));
                }
                else
                {
                    foreach (CSchoolCalendarDay calDay in iCollSCDays)
                    {
                        // Transfer dates are set per calendar date, only after the whole upload
                        // has succeeded.
                        CSchool.SetCalendarTransferDate(calDay.CalendarDate);
                    }
                    success = true;
                    CLogger.AddLog("Completed sending Calendar structures to the WEB");
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Update Calendar", "Completed",
                                                 CEventArgs.enumStatusImage.Completed));
                }
            }
            catch (Exception ex)
            {
                success = false;
                CLogger.AddErrorLog("Error sending Calendar structures to the WEB", ex);
                CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                   "Error sending Calendar structures to the WEB: " + ex.Message, "");
                AddLog("ERROR", "Error sending Calendar structures to the WEB: " + ex.Message);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Update Calendar", ex.Message, CEventArgs.enumStatusImage.Failed));
            }
            return success;
        }

        /// <summary>
        ///     Gets Students from backend web services
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncGetStudents(int stepNumber)
        {
            bool success = false;
            try
            {
                // batchNo only numbers the log and progress messages; count drives the loop.
                int batchNo = 1;
                int count = 0;
                CLogger.AddLog("Processing Student Data from the WEB. Please Wait...");
                // Repeats while the last call returned at least one student. A remote error sets
                // count to 0 and so ends the loop.
                do
                {
                    ReturnResult r = Sc.GetStudentInformation(AuthenticationKey, CPOSConfig.School.SchoolId, 10);
                    if (r.ErrorInformation == null)
                    {
                        string xmlStudentSet = r.SerialzeString;
                        var ecStudent = new EntityCollection<StudentEntity>();

                        try
                        {
                            // A parsing failure returns false at once, which skips the completion
                            // event and the LastStudentUpdateDt update for this batch. Students
                            // saved in earlier batches stay saved.
                            ecStudent.ReadXml(xmlStudentSet);
                            count = ecStudent.Count;
                        }
                        catch (Exception ex)
                        {
                            // rather quite than no work at all
                            CLogger.AddErrorLog(string.Format("{0} Update aborted.", ex));
                            return false;
                        }

                        CLogger.AddLog(string.Format("Updating Student Information for batch #{0}. Please Wait...",
                                                     batchNo));
                        StepCompleted(this,
                                      new CEventArgs(stepNumber, "Get Student Info",
                                                     string.Format("Processing...{0} students for batch {1}.",
                                                                   ecStudent.Count, batchNo),
                                                     CEventArgs.enumStatusImage.Processing));
                        foreach (StudentEntity studentEntity in ecStudent.GetList())
                        {
                            // A student without a code cannot be matched locally, so it is only
                            // logged.
                            if (studentEntity.StudentCode != null)
                            {
                                // StudentIDFromIdSup maps the code to a local id. The CStudent is
                                // then loaded, and each field below is overwritten with the web
                                // value.
                                int tempStudentID =
                                    CStudent.StudentIDFromIdSup(studentEntity.StudentCode);

                                var cStudent = new CStudent(tempStudentID);
                                cStudent.Load();

                                cStudent.StudentCode = studentEntity.StudentCode;
                                cStudent.WebStudentID = studentEntity.StudentId;
                                cStudent.Surname = studentEntity.Surname;
                                cStudent.FirstName = studentEntity.FirstName;
                                // A missing date of birth is stored as DateTime.MinValue.
                                cStudent.DOB = studentEntity.Dob.HasValue
                                                   ? studentEntity.Dob.GetValueOrDefault()
                                                   : DateTime.MinValue;
                                int cls = 0;
                                // Class ids above SchoolId*CClass.Web_Multiplier have the offset
                                // removed, and smaller ones are kept as they are. With a
                                // multiplier of 1000 and SchoolId 12, 12005 becomes 5 and 7 stays
                                // 7; exactly 12000 is not greater, so it also stays. A null
                                // ClassId gives class 0.
                                if (studentEntity.ClassId != null)
                                {
                                    if (studentEntity.ClassId > CPOSConfig.School.SchoolId*CClass.Web_Multiplier)
                                    {
                                        cls = studentEntity.ClassId.Value - CPOSConfig.School.SchoolId*CClass.Web_Multiplier;
                                    }
                                    else
                                    {
                                        cls = studentEntity.ClassId.Value;
                                    }
                                }
                                cStudent.ClassID = cls;
                                cStudent.Allergy = studentEntity.Allergy;
                                cStudent.EmergencyContact = studentEntity.EmergencyContact;
                                cStudent.EmergencyContactPhone = studentEntity.EmergencyContactPhone;
                                cStudent.IsDeleted = studentEntity.IsDeleted;
                                // Requires at least one StudentAccount row with its Account; the
                                // first row supplies both the balance and the account id. An empty
                                // list throws into the outer catch, which ends the whole step.
                                cStudent.AccountBalance = studentEntity.StudentAccount[0].Account.AccountBalance;
                                cStudent.AccountID = studentEntity.StudentAccount[0].Account.AccountId;
                                cStudent.IsSSA = studentEntity.Ssi;
                                cStudent.TransferDT = DateTime.Now;

                                // If several detail rows carry a non-empty photo, the last one
                                // wins; with none, the photo loaded from the local record is kept.
                                foreach (var sd in studentEntity.StudentDet.GetList())
                                {
                                    if (sd.Photo != null && sd.Photo.Length != 0)
                                    {
                                        cStudent.Photo = (Bitmap) CImageUtils.ByteArrayToImage(sd.Photo);
                                    }
                                }

                                //BANNED FOOD
                                cStudent.BannedItems.Clear();
                                // The banned list was just cleared and is rebuilt from the web
                                // rows that belong to this school and are not deleted. Their item
                                // ids are decoded the same way as class ids.
                                foreach (var banned in studentEntity.StudentBannedItems.GetList())
                                {
                                    //if it's for this shool and not deleted
                                    if (!banned.IsDeleted & (banned.SchoolId == CPOSConfig.School.SchoolId))
                                    {
                                        var itm = new CMenuItem();
                                        bool bannedItemExists = false;

                                        if (banned.MenuItemId >
                                            CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier)
                                        {
                                            itm.MenuItemId = banned.MenuItemId -
                                                             CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier;
                                        }
                                        else
                                        {
                                            itm.MenuItemId = banned.MenuItemId;
                                        }
                                        //hack fix for duplicate banned food items in CWEBDevServices
                                        foreach (CMenuItem menuItem in cStudent.BannedItems)
                                        {
                                            // A linear check on the decoded id keeps each banned
                                            // item once, even when the web sends it twice.
                                            if (menuItem.MenuItemId == itm.MenuItemId)
                                            {
                                                bannedItemExists = true;
                                                break;
                                            }
                                        }

                                        if (!bannedItemExists)
                                        {
                                            cStudent.BannedItems.Add(itm);
                                        }
                                    }
                                }

                                //SNACK AMOUNT
                                var dtMaxSnackDataTime = DateTime.MinValue;
                                // A snack row replaces the values only when its Dlu is later than
                                // any seen so far, so the latest row wins. On a tie the earlier
                                // row stays, and a row whose Dlu is DateTime.MinValue never
                                // applies. With no rows, the loaded snack settings remain.
                                foreach (var snackMoney in studentEntity.MmStudentSnack.GetList())
                                {
                                    //only get the latest record (theoretically, you can only have one snack entry).
                                    // This additional test though, would ensure that if more than one, only the latest will be processed
                                    if (snackMoney.Dlu > dtMaxSnackDataTime)
                                    {
                                        cStudent.SnackAmount = snackMoney.SnackMoney;
                                        cStudent.IsSnackMon = snackMoney.IsMon;
                                        cStudent.IsSnackTue = snackMoney.IsTue;
                                        cStudent.IsSnackWed = snackMoney.IsWed;
                                        cStudent.IsSnackThu = snackMoney.IsThu;
                                        cStudent.IsSnackFri = snackMoney.IsFri;
                                        cStudent.IsSnackSat = snackMoney.IsSat;
                                        cStudent.IsSnackSun = snackMoney.IsSun;
                                        cStudent.IsSnackWeek = snackMoney.IsWeek;
                                        dtMaxSnackDataTime = snackMoney.Dlu;
                                    }
                                }

                                // Receipt is confirmed only after a successful local save. A
                                // failed save leaves the student unconfirmed, and nothing is
                                // logged for it here.
                                if (cStudent.Save())
                                {
                                    ReturnResult rr = Sc.ConfirmReceivedStudent(AuthenticationKey,
                                                                                studentEntity.StudentCode,
                                                                                CPOSConfig.School.SchoolId.ToString());
                                    if (rr.ErrorInformation != null)
                                    {
                                        CLogger.AddErrorLog(
                                            string.Format("ERROR: ConfirmReceivedStudent, StudentCode = [{0}]\n{1}",
                                                          studentEntity.StudentCode, rr.ErrorInformation.Message));
                                        // The remote log entry uses "ERROR:
                                        // ConfirmReceivedStudent" as its log type.
                                        AddLog("ERROR: ConfirmReceivedStudent", rr.ErrorInformation.Message);
                                        CLogger.AddErrorLog("ERROR: ConfirmReceivedStudent" + rr.ErrorInformation.Message);
                                    }
                                }
                            }
                            else
                            {
                                CLogger.AddLog(string.Format("Student Code for Student {0} is null ",
                                                             studentEntity.FirstName));
                            }
                        }
                        CLogger.AddLog(string.Format("Completed Updating Student Information for batch #{0}.",
                                                     batchNo));

                        //update the last student update to allow for next iteration
                        CLogger.AddLog("Updating Last Student Update DateTime stamp. Please wait...");
                        // Stamped after every batch that parsed, regardless of confirmation errors
                        // within it.
                        CPOSConfig.School.LastStudentUpdateDt = DateTime.Now;
                        CPOSConfig.School.SaveSchoolDetails();
                    }
                    else
                    {
                        count = 0;
                        CLogger.AddErrorLog(r.ErrorInformation.Message);
                        StepCompleted(this,
                                      new CEventArgs(stepNumber, "Get Student Info", r.ErrorInformation.Message,
                                                     CEventArgs.enumStatusImage.Failed));
                    }
                    batchNo++;
                } while (count > 0);
                // we need to do another get until count = 0, since webservice will only retrieve max
                // stundet count per call. In this case 10

                CLogger.AddLog("Completed Retrieving Student Data from the WEB.");
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Get Student Info", "Completed",
                                             CEventArgs.enumStatusImage.Completed));
                success = true;
            }
            catch (Exception ex)
            {
                success = false;
                CLogger.AddErrorLog(ex);
                CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                   "Error Downloading Student Details from WEB: " + ex.Message,
                                   "");
                AddLog("ERROR", "Error Downloading Student Details from WEB: " + ex.Message);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Get Student Info", ex.Message, CEventArgs.enumStatusImage.Failed));
            }
            return success;
        }

        /// <summary>
        ///     sync student orders from the Web
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncGetOrders(int stepNumber)
        {
            bool success = false;
            try
            {
                // ErrorCount is shared, so failures counted earlier in the same run, such as in
                // nutritional info or school, or left over from a previous sync, already count. At
                // 10 or more the loop never runs and the method returns false.
                bool processOrders = ErrorCount < 10;
                while (processOrders)
                {
                    // Asks for orders going back up to 100 days. The same call repeats until a
                    // batch comes back empty or the error limit is reached.
                    ReturnResult r = Sc.GetOrders(AuthenticationKey, CPOSConfig.School.SchoolId,
                                                  DateTime.Now.AddDays(-100));
                    if (r.ErrorInformation == null)
                    {
                        string xmlOrders = r.SerialzeString;
                        var ecOrder = new EntityCollection<OrderEntity>();

                        ecOrder.ReadXml(xmlOrders);
                        CLogger.AddLog(string.Format("Processing {0} Orders. Please Wait... ErrorCount = {1}",
                                                     ecOrder.Count, ErrorCount));

                        // Decided from the batch size and the count so far. Confirmation errors
                        // counted further down only take effect when the next batch is checked.
                        processOrders = (ecOrder.Count > 0) && (ErrorCount < 10);

                        #region ORDER DOWNLOAD

                        foreach (OrderEntity tx in ecOrder.GetList())
                        {
                            // The same progress text is raised once per order in the batch.
                            StepCompleted(this,
                                          new CEventArgs(stepNumber, "Get Order Info",
                                                         string.Format("Processing... {0} orders.", ecOrder.Count),
                                                         CEventArgs.enumStatusImage.Processing));

                            // The first four characters of the order code are the school id, so a
                            // code starting "0012" belongs to SchoolId 12. Non-digit characters
                            // make int.Parse throw, and codes shorter than five characters make
                            // Substring throw; either exception ends the whole step through the
                            // outer catch.
                            if (int.Parse(tx.OrderCode.Substring(0, 4)) == CPOSConfig.School.SchoolId)
                            {
                                // The fifth character splits the flow. For "1", the local order is
                                // looked up and then created or cancelled below; any other value
                                // goes to the branch that logs it as a POS order.
                                if (tx.OrderCode.Substring(4, 1) == "1")
                                    //ORDER IS OFFLINE I.E. NOT PLACED ON THE WEB SO IS ONLY PENDING ONLINE
                                {
                                    // A result of 0 selects the create path; any other id goes to
                                    // the branch that handles an order already present.
                                    int orderID = COrder.OrderIDFromCode(tx.OrderCode);

                                    #region Create New Orders

                                    if (orderID == 0)
                                        //ORDER NOT PRESENT, CREATE NEW ONLY IF ORDER STATUS NOT DELETED
                                        // if deleted, no need to put into pending DB
                                    {
                                        var order = new COrder();
                                        // LoadOrderInfo looks for a local order with the same
                                        // student, serve date, meal period and shop. A null
                                        // StudentId or ShopId skips both this lookup and the
                                        // creation below.
                                        if ((tx.StudentId != null) && (tx.ShopId != null))
                                        {
                                            order.LoadOrderInfo(CStudent.GetStudentIDFromWebID(tx.StudentId.Value),
                                                                tx.ServeDt, tx.MealPeriodId,
                                                                (CShop.enShops) tx.ShopId.Value);
                                        }

                                        //order exists only for canteen shop id
                                        //and with the same meal period
                                        if (order.OrderID > 0 && (order.ShopID == CShop.enShops.Canteen &&
                                                                  tx.MealPeriodId == (int) order.MealPeriodID))
                                        {
                                            //if the time stamp is later on the WEB, then the POS order is old
                                            //cancel POS version
                                            int tdSubtractionResult = DateTime.Compare(tx.Dlu, order.Dlu);
                                            // DateTime.Compare is positive when the web Dlu is
                                            // later. Web 10:05 against POS 09:50 cancels the POS
                                            // order, while POS 10:05 against web 09:50, or equal
                                            // times, marks the web order DELETED. Only canteen
                                            // orders for the same meal period reach this
                                            // comparison.
                                            if (tdSubtractionResult > 0)
                                            {
                                                order.Load();
                                                if (order.Status != "CANCELLED"
                                                    && order.Status != "DELETED")
                                                {
                                                    order.Status = "CANCELLED";
                                                    // TransferDT is set a century back here, as in the
                                                    // cancellation of an existing "1" order below, while
                                                    // the cancellation in the POS-order branch further
                                                    // down uses the current time.
                                                    order.TransferDT = DateTime.Now.AddYears(-100);
                                                    order.Save();
                                                    CProcessLog.AddLog(CProcessLog.enLogType.Info,
                                                                       string.Format(
                                                                           "POS Order #{0} has been cancelled due to a newer WEB order.",
                                                                           order.OrderCode), order.OrderCode);
                                                }
                                            }
                                            else //if POS is later, then WEB order  must be made to delete
                                            {
                                                // Only the downloaded entity changes, and nothing is
                                                // sent back from here. The DELETED status does,
                                                // however, flow into the new local order saved
                                                // below.
                                                tx.Status = "DELETED";
                                                CProcessLog.AddLog(CProcessLog.enLogType.Info,
                                                    string.Format(
                                                        "WEB Order #{0} has been cancelled due to a newer POS order.", tx.OrderCode), order.OrderCode);

                                            }
                                        }

                                        if ((tx.StudentId != null) && (tx.ShopId != null))
                                        {
                                            // Students unknown locally are skipped and their
                                            // orders are not stored, although the order is still
                                            // confirmed as received further down.
                                            if (CStudent.GetStudentIDFromWebID(tx.StudentId.Value) > 0)
                                            {
                                                // OrderID 0 creates a new local record. The total
                                                // starts at 0, and a missing received or served date
                                                // becomes DateTime.MinValue.
                                                var o = new COrder
                                                    {
                                                        OrderID = 0,
                                                        OrderCode = tx.OrderCode,
                                                        ShopID = (CShop.enShops) tx.ShopId.Value,
                                                        StudentID = CStudent.GetStudentIDFromWebID(tx.StudentId.Value),
                                                        WebOrderID = tx.OrderId,
                                                        MealPeriodID = (CMealPeriod.enMealPeriod) tx.MealPeriodId,
                                                        DatePlacedDT = tx.PlacedDt,
                                                        DateReceivedDT = tx.ReceivedDt != null
                                                                             ? tx.ReceivedDt.Value
                                                                             : DateTime.MinValue,
                                                        DateServeDT = tx.ServeDt,
                                                        DateActualServedDT = tx.ActualServedDt.HasValue
                                                                                 ? tx.ActualServedDt.Value
                                                                                 : DateTime.MinValue,
                                                        Status = tx.Status,
                                                        TransferDT = DateTime.Now.AddYears(-100),
                                                        TotalOrderAmt = 0m
                                                    };

                                                foreach (OrderDetEntity entity in tx.OrderDet.GetList())
                                                {
                                                    var od = new COrderDet
                                                        {
                                                            WebOrderDetID = entity.OrderDetId,
                                                            OrderDetCode = entity.OrderDetCode
                                                        };

                                                    // Menu item ids are decoded like class ids: above
                                                    // SchoolId*CMenuItem.Web_Multiplier the offset is
                                                    // removed, otherwise the value is kept.
                                                    if (entity.MenuItemId > CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier)
                                                    {
                                                        od.MenuItemID = entity.MenuItemId -
                                                                        CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier;
                                                    }
                                                    else
                                                    {
                                                        od.MenuItemID = entity.MenuItemId;
                                                    }
                                                    od.MenuItemQty = entity.MenuItemQty;
                                                    // A missing account fee becomes 0.
                                                    od.AccountFeeAmt = entity.AcfeeAmt.HasValue
                                                                           ? entity.AcfeeAmt.Value
                                                                           : 0m;
                                                    // The cost comes from the local menu item, while the
                                                    // amount charged comes from the web detail.
                                                    od.MenuItemCost = CMenuItem.GetMenuItemCost(od.MenuItemID);
                                                    od.MenuItemAmt = entity.MenuItemAmt;
                                                    o.ColOrderDet.Add(od);
                                                }

                                                CLogger.AddLog("Inserting Pending Orders into POS. Please Wait...");
                                                //ignore any records for students that don't exist. This COULD be a problem, but since 
                                                // we sync orders at least once a day we should be okay) - the order will never be visibile
                                                if (CStudent.GetStudentIDFromWebID(tx.StudentId.Value) > 0)
                                                    {
                                                        // Only PENDING and DELETED orders are stored; any
                                                        // other web status, for example SERVED, creates
                                                        // nothing locally.
                                                        switch (tx.Status)
                                                        {
                                                            case "PENDING":
                                                            case "DELETED":
                                                                o.Save();
                                                                CLogger.AddLog("Inserting Pending Order into POS, Order # " +
                                                                               o.OrderCode);
                                                                break;
                                                        }
                                                    }
                                            }
                                            else
                                            {
                                                CLogger.AddLog(String.Format("Downloading Orders - Student {0} does not exist",tx.StudentCode));
                                            }
                                        }
                                    }

                                        #endregion
                                    else // in case orderID already exixts on POS
                                    {
                                        #region Cancel Existing POS Order

                                        // The order is already present locally. A PENDING web
                                        // order changes nothing; a DELETED one cancels the local
                                        // order only while it is still PENDING, with TransferDT a
                                        // century back.
                                        CLogger.AddLog("Downloading Orders - WEB Order already on POS. Order Code = " +
                                                       tx.OrderCode);
                                        switch (tx.Status)
                                        {
                                            case "PENDING":
                                                break;
                                            case "DELETED":
                                                var o = new COrder(orderID);
                                                o.Load();
                                                if (o.Status == "PENDING")
                                                {
                                                    o.Status = "CANCELLED";
                                                    o.TransferDT = DateTime.Now.AddYears(-100);
                                                    o.Save();
                                                    CLogger.AddLog("DELETING Order, Order # " + o.OrderCode);
                                                }

                                                break;
                                        }

                                        #endregion
                                    }
                                }
                                else
                                {
                                    #region Cancel Existing POS Order

                                    // For order codes whose fifth character is not "1": a DELETED
                                    // web status cancels the local order while it is PENDING,
                                    // copies the web serve and placed dates, and sets TransferDT
                                    // to now. Save errors are logged and the loop continues.
                                    CLogger.AddLog("Downloading Orders - POS Order encountered. Order Code = " +
                                                   tx.OrderCode);
                                    switch (tx.Status)
                                    {
                                        case "PENDING":
                                            break;

                                        case "DELETED":
                                            var o =
                                                new COrder(COrder.OrderIDFromCode(tx.OrderCode));
                                            o.Load();
                                            if (o.Status == "PENDING")
                                            {

                                                try
                                                    {
                                                        o.DateServeDT = tx.ServeDt;
                                                        o.DatePlacedDT = tx.PlacedDt;
                                                        o.Status = "CANCELLED";
                                                        o.TransferDT = DateTime.Now; //ie do not send to web
                                                        o.Save();
                                                        CLogger.AddLog("DELETING Order, Order # " + o.OrderCode);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        CLogger.AddErrorLog(ex);
                                                    }
                                            }
                                            break;
                                    }

                                    #endregion
                                }
                            }
                            else
                            {
                                // Orders for another school are skipped but are still confirmed as
                                // received below.
                                CLogger.AddLog(string.Format(
                                    "Downloading Orders - Incorrect School: {0} Order Code = {1}",
                                    tx.SchoolId, tx.OrderCode));
                            }
                        }

                        #endregion

                        #region send XRef

                        CLogger.AddLog(string.Format("Completed Processing Orders - Confirming Receipt of {0} Orders.",
                                                     ecOrder.Count));

                        // Every order in the batch is confirmed, whether it was stored, skipped or
                        // ignored above.
                        foreach (OrderEntity ord in ecOrder.GetList())
                        {
                            CLogger.AddLog("Confirming Received Order, Order # " + ord.OrderCode);
                            ReturnResult rX = Sc.ConfirmReceivedOrder(AuthenticationKey, ord.OrderCode);
                            if (rX.ErrorInformation != null)
                            {
                                string logErrorMessage = string.Format(
                                    "GetOrders - Failed to Confirm Receipt of Order [{0}] : {1}",
                                    ord.OrderCode, rX.ErrorInformation.Message);
                                CLogger.AddErrorLog(logErrorMessage);
                                CProcessLog.AddLog(CProcessLog.enLogType.Error,
                                                   logErrorMessage,
                                                   ord.OrderCode);
                                AddLog("ERROR", logErrorMessage);
                                ErrorCount++;
                            }
                            else
                            {
                                CLogger.AddLog(string.Format("Confirmed Receipt of Order [{0}]", ord.OrderCode));
                            }
                        }

                        #endregion

                        // Set for each successful batch; a later failed call in the same loop
                        // clears it again.
                        success = true;
                        StepCompleted(this,
                                      new CEventArgs(stepNumber, "Get Order Info", "Completed",
                                                     CEventArgs.enumStatusImage.Completed));
                    }
                    else
                    {
                        // A failed download counts one error and is retried while the shared count
                        // stays below 10. If the count is 8 after incrementing, the loop tries
                        // again; at 10 it stops.
                        success = false;
                        ErrorCount++;
                        processOrders = ErrorCount < 10;
                        string strErrMsg = "GetOrders - Failed to Receive Orders from WEB : " +
                                           r.ErrorInformation.Message;
                        CLogger.AddErrorLog(strErrMsg);
                        CProcessLog.AddLog(CProcessLog.enLogType.Error, strErrMsg, "");
                        AddLog("ERROR", strErrMsg);
                        StepCompleted(this,
                                      new CEventArgs(stepNumber, "Get Order Info", strErrMsg,
                                                     CEventArgs.enumStatusImage.Failed));
                    }
                }
            }
            catch (Exception ex)
            {
                success = false;
                string errorMsg = string.Format("Web Services: GetOrders. [{0}]", ex.Message);
                AddLog("ERROR", errorMsg);
                CProcessLog.AddLog(CProcessLog.enLogType.Error, errorMsg, "");
                CLogger.AddErrorLog(errorMsg, ex);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Get Order Info", errorMsg, CEventArgs.enumStatusImage.Failed));
            }

            // LastSyncDT is stored only when the last pass through the loop succeeded.
            if (success)
            {
                var cfg = new CConfig("LastSyncDT")
                    {
                        ConfigValueDT = DateTime.Now
                    };
                cfg.Save();
            }
            return success;
        }

        /// <summary>
        ///     send orders to Web from POS
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncSendOrders(int stepNumber)
        {
            // There is no try block here, so any exception, for example from Substring on a short
            // order code, propagates to PerformSync and ends the remaining steps.
            bool success = false;


                CLogger.AddLog("Collecting Orders for transfer to the WEB");
                var ordCol = new EntityCollection<OrderEntity>();
                List<COrder> orderData = COrder.GetOrdersForWEB();
                foreach (COrder o in orderData)
                {
                    // Orders are selected by the fifth character of the order code. "1" orders are
                    // sent unless they are still PENDING, "0" orders are always sent, and any
                    // other value is never sent. Skipped orders are still stamped after a
                    // successful upload, because that loop walks the full orderData list.
                    if ((o.OrderCode.Substring(4, 1) == "1" && o.Status != "PENDING")
                        || o.OrderCode.Substring(4, 1) == "0")
                    //only offline orders that have been served
                    {
                        // The web order id is sent back only for "1" orders; "0" orders go with
                        // OrderId 0.
                        var ordEnt = new OrderEntity
                            {
                                ShopId = (int) o.ShopID,
                                ActualServedDt = DateTime.Now,
                                Dlu = DateTime.Now,
                                IsPreOrder = true,
                                MealPeriodId = (int) o.MealPeriodID,
                                OperatorName = CPOSConfig.CurrentUser.UserName,
                                OrderCode = o.OrderCode,
                                OrderId = o.OrderCode.Substring(4, 1) == "1" ? o.WebOrderID : 0,
                                PlacedDt = o.DatePlacedDT,
                                ReceivedDt = DateTime.Now,
                                SchoolId = CPOSConfig.School.SchoolId,
                                ServeDt = o.DateServeDT,
                                StudentCode = CStudent.GetStudentCodeFromID(o.StudentID),
                                StudentId = CStudent.GetWebStudentIDCodeFromID(o.StudentID),
                                // handles web system services and transaction records for online wallet integration
                                RefTransactionId = o.RefTransactionID,
                                Ulu = CPOSConfig.CurrentUser.UserName
                            };

                        // A cancelled order goes up as DELETED, with no detail rows.
                        if (o.Status == "CANCELLED")
                        {
                            ordEnt.Status = "DELETED";
                        }
                        else
                        {
                            if (o.OrderCode.Substring(4, 1) == "0")
                                //only put into web db with served status if order was served
                            {
                                // For "0" orders, a SERVED status is sent as PENDING and any other
                                // status goes unchanged. For "1" orders, the status is sent as it
                                // is.
                                ordEnt.Status = o.Status == "SERVED" ? "PENDING" : o.Status;
                            }
                            else

                            {
                                ordEnt.Status = o.Status;
                            }

                            foreach (COrderDet od in COrder.GetOrderDetForWEB(o.OrderID))
                            {
                                // Detail menu item ids get the school offset again, reversing the
                                // subtraction done when orders are downloaded.
                                var ordDetEntity = new OrderDetEntity
                                    {
                                        OrderDetId = od.WebOrderDetID,
                                        Dlu = DateTime.Now,
                                        MenuItemId =
                                            CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier + od.MenuItemID,
                                        MenuItemQty = od.MenuItemQty,
                                        MenuItemAmt = od.MenuItemAmt,
                                        AcfeeAmt = od.AccountFeeAmt,
                                        SubTotalAmt = od.SubTotalAmt,
                                        OrderCode = o.OrderCode,
                                        OrderDetCode = od.OrderDetCode,
                                        SchoolId = CPOSConfig.School.SchoolId,
                                        ServedDt = DateTime.Now,
                                        Status = o.Status == "CANCELLED" ? "DELETED" : o.Status,
                                        Ulu = CPOSConfig.CurrentUser.UserName
                                    };
                                ordEnt.OrderDet.Add(ordDetEntity);
                            }
                        }

                        ordCol.Add(ordEnt);
                    }
                }
                string ser;
                ordCol.WriteXml(out ser);
                CLogger.AddLog("Sending orders to the WEB");
                // The whole collection goes in one request, even when no order passed the filter.
                ReturnResult r = Sc.UpdateOrders(AuthenticationKey, ser);

                if (r.ErrorInformation != null)
                {
                    string sMsg = r.ErrorInformation.Message;
                    CLogger.AddErrorLog(sMsg);
                    AddLog("ERROR", sMsg);
                    CProcessLog.AddLog(CProcessLog.enLogType.Error, sMsg, "SyncSendOrders");
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Send Order Info", sMsg, CEventArgs.enumStatusImage.Failed));
                }
                else
                {
                    // Each order is stamped on its own, so one failing update does not stop the
                    // rest; failures are logged and skipped.
                    foreach (COrder att in orderData)
                    {
                        try
                        {
                            COrder.SetTransferDate(att.OrderID);
                        }
                        catch (Exception ex)
                        {
                            CProcessLog.AddLog(CProcessLog.enLogType.Error, ex.Message, "Sync_SendOrders");
                            CLogger.AddErrorLog(ex);
                        }
                    }
                    success = true;
                    CLogger.AddLog("Completed sending Orders to the WEB");
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Send Order Info", "Completed",
                                                 CEventArgs.enumStatusImage.Completed));
                }
            return success;
        }

        /// <summary>
        ///     send transactions to the web
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncUpdateTransactions(int stepNumber)
        {
            // Resets the shared counter, so afterwards ErrorCount reflects only this step's
            // failures. SyncGetOrders in the next sync starts from this value plus anything
            // counted before it in that run.
            ErrorCount = 0;
            StepCompleted(this,
                          new CEventArgs(stepNumber, "Send Transactions", "Started", CEventArgs.enumStatusImage.Processing));
            bool valReturn;
            bool bHasTx = true;
            try
            {
                // Batches repeat while the last fetch returned transactions. An upload failure
                // also sets bHasTx to false, so the loop ends after the first failed upload.
                while (bHasTx && (ErrorCount < 4))
                {
                    var transactions = new EntityCollection<PostransactionEntity>();
                    List<CTransaction> txTransactions = CTransaction.GetNewTransactionsForWeb();
                    bHasTx = (txTransactions.Count > 0);
                    if (bHasTx)
                    {
                        // Decides whether the current transaction is added to the upload; it is
                        // declared once per batch and set by each case below.
                        bool bUpload = false;

                        foreach (CTransaction tx in txTransactions)
                        {
                            var ws_transaction = new PostransactionEntity();

                            // Account adjustments, card fees, account sales and cash sales are
                            // turned into upload entities. Account orders are confirmed through a
                            // separate call instead.
                            switch (tx.TransactionTypeId)
                            {
                                case CTransaction.EnTransactionType.AccountAdjustment:
                                    ws_transaction.TransactionTypeId = (int) tx.TransactionTypeId;
                                    ws_transaction.PostransactionId = tx.TransactionId;
                                    ws_transaction.SchoolId = CPOSConfig.School.SchoolId;
                                    ws_transaction.ShopId = (int) tx.ShopID;
                                    // The web student id, student code and parent account are
                                    // looked up from the local student id for the header, and
                                    // again for every detail row.
                                    ws_transaction.StudentId = CStudent.GetWebStudentIDCodeFromID(tx.StudentID);
                                    ws_transaction.StudentCode = CStudent.GetStudentCodeFromID(tx.StudentID);
                                    ws_transaction.AccountId = CStudent.GetParentAccount(tx.StudentID);
                                    ws_transaction.Dlu = tx.TransactionDate;
                                    ws_transaction.MealPeriodId = (int) tx.MealPeriodID;
                                    ws_transaction.OrderId = 0;
                                    ws_transaction.TransferDt = DateTime.Now;
                                    ws_transaction.RefTransactionId = 0;
                                    ws_transaction.TransactionDt = tx.TransactionDate;
                                    ws_transaction.PostransactionId = tx.TransactionId;

                                    //read transaction details
                                    List<CTransactionDet> txDetColl =
                                        CTransactionDet.LoadTransDetailListByTransactionIDForWEB(tx.TransactionId);

                                    //fill in transaction details

                                    foreach (CTransactionDet txDet in txDetColl)
                                    {
                                        var ws_txDet = new PostransactionDetEntity();
                                        ws_txDet.SchoolId = CPOSConfig.School.SchoolId;
                                        ws_txDet.StudentId = CStudent.GetWebStudentIDCodeFromID(tx.StudentID);
                                        ws_txDet.StudentCode = CStudent.GetStudentCodeFromID(tx.StudentID);
                                        ws_txDet.AccountId = CStudent.GetParentAccount(tx.StudentID);
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.IsPartOfMeal = txDet.IsPartOfMeal;
                                        ws_txDet.ItemAmt = txDet.ItemAmt;
                                        ws_txDet.AcfeeAmt = txDet.AccountFeeAmt;
                                        // ItemId stays 0 for adjustments and card fees; sales
                                        // carry the offset menu item id instead.
                                        ws_txDet.ItemId = 0;
                                        ws_txDet.OrderCode = "";
                                        ws_txDet.OrderDetCode = "";
                                        ws_txDet.OrderDetId = 0;
                                        ws_txDet.OrderId = 0;
                                        ws_txDet.Qty = txDet.Quantity;
                                        // In an unchecked context, the narrowing cast keeps only
                                        // the low eight bits, so 300 becomes 44.
                                        ws_txDet.QtyReversed = (byte) txDet.QtyReversed;
                                        ws_txDet.RefTransactionDetId = txDet.RefTransactionDetID;
                                        ws_txDet.SubTotalAmt = txDet.SubTotalAmt;
                                        ws_txDet.TransactionDetDt = txDet.TransactionDate;
                                        ws_txDet.TransactionId = txDet.TransactionID;
                                        ws_txDet.TransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.PostransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.Ulu = CPOSConfig.CurrentUser.UserName;

                                        ws_transaction.PostransactionDet.Add(ws_txDet);
                                    }

                                    bUpload = true;
                                    break;

                                case CTransaction.EnTransactionType.CardFee:

                                    ws_transaction.TransactionTypeId = (int) tx.TransactionTypeId;
                                    ws_transaction.PostransactionId = tx.TransactionId;
                                    ws_transaction.SchoolId = CPOSConfig.School.SchoolId;
                                    ws_transaction.ShopId = (int) tx.ShopID;
                                    ws_transaction.StudentId = CStudent.GetWebStudentIDCodeFromID(tx.StudentID);
                                    ws_transaction.StudentCode = CStudent.GetStudentCodeFromID(tx.StudentID);
                                    ws_transaction.AccountId = CStudent.GetParentAccount(tx.StudentID);
                                    ws_transaction.Dlu = tx.TransactionDate;
                                    ws_transaction.MealPeriodId = (int) tx.MealPeriodID;
                                    ws_transaction.OrderId = 0;
                                    ws_transaction.TransferDt = DateTime.Now;
                                    ws_transaction.RefTransactionId = 0;
                                    ws_transaction.TransactionDt = tx.TransactionDate;
                                    ws_transaction.PostransactionId = tx.TransactionId;

                                    //read transaction details
                                    txDetColl = CTransactionDet.LoadTransDetailListByTransactionIDForWEB(tx.TransactionId);

                                    //fill in transaction details
                                    foreach (CTransactionDet txDet in txDetColl)
                                    {
                                        var ws_txDet = new PostransactionDetEntity();

                                        ws_txDet.SchoolId = CPOSConfig.School.SchoolId;
                                        ws_txDet.StudentId = CStudent.GetWebStudentIDCodeFromID(tx.StudentID);
                                        ws_txDet.StudentCode = CStudent.GetStudentCodeFromID(tx.StudentID);
                                        ws_txDet.AccountId = CStudent.GetParentAccount(tx.StudentID);
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.IsPartOfMeal = txDet.IsPartOfMeal;
                                        ws_txDet.ItemAmt = txDet.ItemAmt;
                                        ws_txDet.AcfeeAmt = txDet.AccountFeeAmt;
                                        ws_txDet.ItemId = 0;
                                        ws_txDet.OrderCode = "";
                                        ws_txDet.OrderDetCode = "";
                                        ws_txDet.OrderDetId = 0;
                                        ws_txDet.OrderId = 0;
                                        ws_txDet.Qty = txDet.Quantity;
                                        ws_txDet.QtyReversed = (byte) txDet.QtyReversed;
                                        ws_txDet.RefTransactionDetId = txDet.RefTransactionDetID;
                                        ws_txDet.SubTotalAmt = txDet.SubTotalAmt;
                                        ws_txDet.TransactionDetDt = txDet.TransactionDate;
                                        ws_txDet.TransactionId = txDet.TransactionID;
                                        ws_txDet.TransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.Ulu = CPOSConfig.CurrentUser.UserName;
                                        ws_txDet.PostransactionDetId = txDet.TransactionDetID;

                                        ws_transaction.PostransactionDet.Add(ws_txDet);
                                    }

                                    bUpload = true;
                                    break;

                                case CTransaction.EnTransactionType.AccountSale:
                                    ws_transaction.TransactionTypeId = (int) tx.TransactionTypeId;
                                    ws_transaction.SchoolId = CPOSConfig.School.SchoolId;
                                    ws_transaction.ShopId = (int) tx.ShopID;
                                    ws_transaction.StudentId = CStudent.GetWebStudentIDCodeFromID(tx.StudentID);
                                    ws_transaction.StudentCode = CStudent.GetStudentCodeFromID(tx.StudentID);
                                    ws_transaction.AccountId = CStudent.GetParentAccount(tx.StudentID);
                                    ws_transaction.Dlu = tx.TransactionDate;
                                    ws_transaction.TransferDt = DateTime.Now;
                                    ws_transaction.MealPeriodId = (int) tx.MealPeriodID;
                                    ws_transaction.OrderId = 0;
                                    ws_transaction.RefTransactionId = 0;
                                    ws_transaction.TransactionDt = tx.TransactionDate;
                                    ws_transaction.PostransactionId = tx.TransactionId;

                                    //read transaction details
                                    txDetColl = CTransactionDet.LoadTransDetailListByTransactionIDForWEB(tx.TransactionId);

                                    //fill in transaction details
                                    foreach (CTransactionDet txDet in txDetColl)
                                    {
                                        var ws_txDet = new PostransactionDetEntity();

                                        ws_txDet.SchoolId = CPOSConfig.School.SchoolId;
                                        ws_txDet.StudentId = CStudent.GetWebStudentIDCodeFromID(tx.StudentID);
                                        ws_txDet.StudentCode = CStudent.GetStudentCodeFromID(tx.StudentID);
                                        ws_txDet.AccountId = CStudent.GetParentAccount(tx.StudentID);
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.IsPartOfMeal = txDet.IsPartOfMeal;
                                        ws_txDet.ItemId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier +
                                                          txDet.MenuItemID;
                                        ws_txDet.ItemAmt = txDet.ItemAmt;
                                        ws_txDet.AcfeeAmt = txDet.AccountFeeAmt;
                                        ws_txDet.OrderCode = "";
                                        ws_txDet.OrderDetCode = "";
                                        ws_txDet.OrderDetId = 0;
                                        ws_txDet.OrderId = 0;
                                        ws_txDet.Qty = txDet.Quantity;
                                        ws_txDet.QtyReversed = (byte) txDet.QtyReversed;
                                        ws_txDet.RefTransactionDetId = txDet.RefTransactionDetID;
                                        ws_txDet.SubTotalAmt = txDet.SubTotalAmt;
                                        ws_txDet.TransactionDetDt = txDet.TransactionDate;
                                        ws_txDet.TransactionId = txDet.TransactionID;
                                        ws_txDet.TransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.PostransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.Ulu = CPOSConfig.CurrentUser.UserName;

                                        ws_transaction.PostransactionDet.Add(ws_txDet);
                                    }

                                    bUpload = true;
                                    break;

                                case CTransaction.EnTransactionType.AccountOrder:
                                    // An account order is confirmed as served with the transaction
                                    // date and id. On success this transaction is stamped straight
                                    // away; either way it is kept out of the upload batch.
                                    ReturnResult r1 = Sc.ConfirmServedOrderWithDate(AuthenticationKey,
                                                                                    COrder.OrderCodeFromID(tx.OrderID),
                                                                                    tx.TransactionDate,
                                                                                    tx.TransactionId);
                                    if (r1.ErrorInformation == null)
                                    {
                                        tx.TransferDate = DateTime.Now;
                                        tx.SetTransferDate();
                                    }
                                    else
                                    {
                                        AddLog("ERROR", r1.ErrorInformation.Message);
                                    }
                                    bUpload = false;
                                    break;

                                case CTransaction.EnTransactionType.CashSale:
                                    ws_transaction.TransactionTypeId = (int) tx.TransactionTypeId;
                                    ws_transaction.SchoolId = CPOSConfig.School.SchoolId;
                                    ws_transaction.ShopId = (int) tx.ShopID;
                                    // A cash sale carries no student: id 0, an empty code and
                                    // account 0.
                                    ws_transaction.StudentId = 0;
                                    ws_transaction.StudentCode = "";
                                    ws_transaction.AccountId = 0;
                                    ws_transaction.Dlu = tx.TransactionDate;
                                    ws_transaction.TransferDt = DateTime.Now;
                                    ws_transaction.MealPeriodId = (int) tx.MealPeriodID;
                                    ws_transaction.OrderId = 0;
                                    ws_transaction.RefTransactionId = 0;
                                    ws_transaction.TransactionDt = tx.TransactionDate;
                                    ws_transaction.PostransactionId = tx.TransactionId;

                                    //read transaction details
                                    txDetColl = CTransactionDet.LoadTransDetailListByTransactionIDForWEB(tx.TransactionId);

                                    //fill in transaction details
                                    foreach (CTransactionDet txDet in txDetColl)
                                    {
                                        var ws_txDet = new PostransactionDetEntity();

                                        ws_txDet.SchoolId = CPOSConfig.School.SchoolId;
                                        ws_txDet.StudentId = 0;
                                        ws_txDet.StudentCode = "";
                                        ws_txDet.AccountId = 0;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.IsPartOfMeal = txDet.IsPartOfMeal;
                                        ws_txDet.ItemId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier +
                                                          txDet.MenuItemID;
                                        ws_txDet.ItemAmt = txDet.ItemAmt;
                                        ws_txDet.AcfeeAmt = txDet.AccountFeeAmt;
                                        ws_txDet.OrderCode = "";
                                        ws_txDet.OrderDetCode = "";
                                        // Unlike the other cases, cash sale details carry their
                                        // order and order detail ids.
                                        ws_txDet.OrderId = txDet.OrderID;
                                        ws_txDet.OrderDetId = txDet.OrderDetID;
                                        ws_txDet.Qty = txDet.Quantity;
                                        ws_txDet.QtyReversed = (byte) txDet.QtyReversed;
                                        ws_txDet.RefTransactionDetId = txDet.RefTransactionDetID;
                                        ws_txDet.SubTotalAmt = txDet.SubTotalAmt;
                                        ws_txDet.TransactionDetDt = txDet.TransactionDate;
                                        ws_txDet.TransactionId = txDet.TransactionID;
                                        ws_txDet.TransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.Ulu = CPOSConfig.CurrentUser.UserName;
                                        ws_txDet.PostransactionDetId = txDet.TransactionDetID;

                                        ws_transaction.PostransactionDet.Add(ws_txDet);
                                    }

                                    bUpload = true;
                                    break;
                            }

                            if (bUpload)
                            {
                                transactions.Add(ws_transaction);
                            }
                        }

                        string ser;

                        // The batch is serialised and sent even when it holds no uploadable
                        // entries, for example when it contains only account orders.
                        transactions.WriteXml(out ser);
                        ReturnResult r2 = Sc.UpdateTransaction(AuthenticationKey, ser);
                        if (r2.ErrorInformation != null)
                        {
                            ErrorCount++;
                            // The failed batch is not stamped, and the loop stops.
                            bHasTx = false;
                            string strErr = r2.ErrorInformation.Message;
                            AddLog("ERROR", strErr);
                            CLogger.AddErrorLog(strErr);
                            StepCompleted(this,
                                          new CEventArgs(stepNumber, "Send Transactions", strErr,
                                                         CEventArgs.enumStatusImage.Failed));
                        }
                        else
                        {
                            // Every fetched transaction is stamped, including the account orders
                            // handled by their own confirmation call.
                            foreach (CTransaction t in txTransactions)
                            {
                                t.TransferDate = DateTime.Now;
                                t.SetTransferDate();
                            }
                            StepCompleted(this,
                                          new CEventArgs(stepNumber, "Send Transactions", "Completed",
                                                         CEventArgs.enumStatusImage.Completed));
                        }
                    }
                }

                // Because the loop ends at the first failed upload, ErrorCount is 0 or 1 here: 0
                // reports Completed, and 1 reports "Some Errors...".
                if (ErrorCount == 0)
                {
                    valReturn = true;
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Send Transactions", "Completed",
                                                 CEventArgs.enumStatusImage.Completed));
                }
                else
                {
                    valReturn = false;
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Send Transactions", "Some Errors...",
                                                 CEventArgs.enumStatusImage.Failed));
                }
            }
            catch (Exception ex)
            {
                valReturn = false;
                AddLog("ERROR", ex.Message);
                CLogger.AddErrorLog("Invalid Session. Please log in first.", ex);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Send Transactions", ex.Message,
                                             CEventArgs.enumStatusImage.Failed));
            }
            return valReturn;
        }

        /// <summary>
        ///     syncs cash transactions
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncUpdateTransactionCash(int stepNumber)
        {
            bool success = false;
            StepCompleted(this,
                          new CEventArgs(stepNumber, "Send CASH Transactions", "Started",
                                         CEventArgs.enumStatusImage.Processing));
            CLogger.AddLog("Collecting CASH Transaction Data From the POS Database. Please Wait...");

            // A local counter, so cash upload failures never touch the shared ErrorCount.
            int errCount = 0;


            // ServiceCentreLogin rethrows and there is no catch around it here, so a login
            // exception reaches the caller.
            if (!LoggedIn)
            {
                ServiceCentreLogin();
            }
            if (LoggedIn)
            {
                bool hasTx = true;
                double processCount = 0;
                // Repeats until no cash transactions are returned or four uploads have failed. A
                // failed batch is not stamped, so the next fetch may return it again, and four
                // failures in a row end the loop.
                while (hasTx && errCount < 4)
                {
                    var transactions = new EntityCollection<PostransactionEntity>();
                    List<CTransaction> txTransactions = CTransaction.GetCashTransactionsForWeb();

                    hasTx = (txTransactions.Count > 0);
                    if (hasTx)
                    {
                        foreach (CTransaction tx in txTransactions)
                        {
                            var ws_transaction = new PostransactionEntity();
                            switch (tx.TransactionTypeId)
                            {
                                // Cash sales and cash orders share the same conversion with no
                                // student; Dlu is set to now rather than to the transaction date.
                                case CTransaction.EnTransactionType.CashSale:
                                case CTransaction.EnTransactionType.CashOrder:
                                    ws_transaction.TransactionTypeId = (int) tx.TransactionTypeId;
                                    ws_transaction.SchoolId = CPOSConfig.School.SchoolId;
                                    ws_transaction.PostransactionId = tx.TransactionId;
                                    ws_transaction.ShopId = (int) tx.ShopID;
                                    ws_transaction.StudentId = 0;
                                    ws_transaction.StudentCode = "";
                                    ws_transaction.AccountId = 0;
                                    ws_transaction.TransferDt = DateTime.Now;
                                    ws_transaction.Dlu = DateTime.Now;
                                    ws_transaction.MealPeriodId = (int) tx.MealPeriodID;
                                    ws_transaction.OrderId = 0;
                                    ws_transaction.RefTransactionId = 0;
                                    ws_transaction.TransactionDt = tx.TransactionDate;
                                    ws_transaction.PostransactionId = tx.TransactionId;

                                
                                    
                                    //read transaction details
                                    List<CTransactionDet> txDetColl =
                                        CTransactionDet.LoadTransDetailListFor(tx.TransactionId);
                                    //fill in transaction details
                                    foreach (CTransactionDet txDet in txDetColl)
                                    {
                                        var ws_txDet = new PostransactionDetEntity();

                                        ws_txDet.SchoolId = CPOSConfig.School.SchoolId;
                                        ws_txDet.StudentId = 0;
                                        ws_txDet.StudentCode = "";
                                        ws_txDet.AccountId = 0;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.IsPartOfMeal = txDet.IsPartOfMeal;
                                        // The detail item id is the offset menu item id, as in the
                                        // account transaction upload.
                                        ws_txDet.ItemId = CPOSConfig.School.SchoolId*CMenuItem.Web_Multiplier +
                                                          txDet.MenuItemID;
                                        ws_txDet.ItemAmt = txDet.ItemAmt;
                                        ws_txDet.AcfeeAmt = txDet.AccountFeeAmt;
                                        ws_txDet.OrderCode = "";
                                        ws_txDet.OrderDetCode = "";
                                        ws_txDet.OrderId = 0;
                                        ws_txDet.OrderDetId = 0;
                                        ws_txDet.Qty = txDet.Quantity;
                                        ws_txDet.QtyReversed = (byte) txDet.QtyReversed;
                                        ws_txDet.RefTransactionDetId = txDet.RefTransactionDetID;
                                        ws_txDet.SubTotalAmt = txDet.SubTotalAmt;
                                        ws_txDet.TransactionDetDt = txDet.TransactionDate;
                                        ws_txDet.TransactionId = txDet.TransactionID;
                                        ws_txDet.TransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.Dlu = DateTime.Now;
                                        ws_txDet.PostransactionDetId = txDet.TransactionDetID;
                                        ws_txDet.Ulu = CPOSConfig.CurrentUser.UserName;

                                        ws_transaction.PostransactionDet.Add(ws_txDet);
                                    }

                                    break;
                                case CTransaction.EnTransactionType.AccountAdjustment:
                                    break;
                                case CTransaction.EnTransactionType.AccountSale:
                                    break;
                            }

                            transactions.Add(ws_transaction);
                        }

                        string ser;
                        transactions.WriteXml(out ser);

                        ReturnResult r2 = null;
                        try
                        {
                            // Only WebException is caught. Any other exception leaves this method,
                            // which has no outer handler, and ends PerformSync's remaining steps.
                            r2 = Sc.UpdateTransaction(AuthenticationKey, ser);
                            if (r2.ErrorInformation != null)
                            {
                                errCount++;
                                AddLog("ERROR", r2.ErrorInformation.Message);
                                CLogger.AddErrorLog(r2.ErrorInformation.Message);
                                StepCompleted(this,
                                              new CEventArgs(stepNumber, "Send CASH Transactions",
                                                             r2.ErrorInformation.Message,
                                                             CEventArgs.enumStatusImage.Failed));
                            }
                            else
                            {
                                foreach (CTransaction t in txTransactions)
                                {
                                    t.TransferDate = DateTime.Now;
                                    t.SetTransferDate();
                                }
                                processCount += txTransactions.Count;
                            }
                        }
                        catch (WebException webEx)
                        {
                            errCount++;
                            CLogger.AddErrorLog(webEx);
                            if (r2 != null && r2.ErrorInformation != null)
                            {
                                AddLog("ERROR", r2.ErrorInformation.Message);
                                StepCompleted(this,
                                              new CEventArgs(stepNumber, "Send CASH Transactions",
                                                             r2.ErrorInformation.Message,
                                                             CEventArgs.enumStatusImage.Failed));
                            }
                            else
                            {
                                AddLog("ERROR", webEx.Message);
                                StepCompleted(this,
                                              new CEventArgs(stepNumber, "Send CASH Transactions", webEx.Message,
                                                             CEventArgs.enumStatusImage.Failed));
                            }
                        }
                    }
                }
                success = true;
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Send CASH Transactions", "Completed",
                                             CEventArgs.enumStatusImage.Completed));
            }
            else
            {
                string errMsg = string.Format("Invalid Session. Please log in first.");
                AddLog("ERROR", errMsg);
                CLogger.AddLog(errMsg);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Send CASH Transactions", errMsg, CEventArgs.enumStatusImage.Failed));
            }
            return success;
        }

        /// <summary>
        ///     get student account balances from the Web
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncGetStudentAccount(int stepNumber)
        {
            bool success;
            try
            {
                CLogger.AddLog("Processing Student Data from the WEB. Please Wait...");
                // counter counts the students added since the last request; the list holds their
                // codes joined by commas.
                int counter = 0;
                string strStudentCodeList = "";
                // Replies are parsed with ';' between records and ',' between fields.
                var cOuter = new char[] {';'};
                var cInner = new char[] {','};

                foreach (CStudentInfo sin in CStudentInfo.GetAllStudentsForAccountBalance(true, false))
                {
                    if (strStudentCodeList.Length == 0)
                    {
                        strStudentCodeList = sin.StudentCode;
                    }
                    else
                    {
                        strStudentCodeList = string.Format("{0},{1}", strStudentCodeList, sin.StudentCode);
                    }
                    // The request fires when a student is added while counter is already 50, so
                    // each full batch holds 51 codes. Students 1 to 50 raise counter to 50;
                    // student 51 is appended and triggers the call, and counting restarts. After a
                    // remote error the list and counter are kept, so the next student is appended
                    // and the larger list is sent again.
                    if (counter >= 50)
                    {
                        ReturnResult r = Sc.GetStudentAccount(AuthenticationKey, strStudentCodeList);
                        if (r.ErrorInformation == null)
                        {
                            CLogger.AddLog(r.SerialzeString);
                            // Each record must hold at least three fields, and the first three are
                            // passed as strings to SetAccountBalanceByStudentCode. A record with
                            // fewer, such as an empty one after a trailing ';', throws an index
                            // exception that ends the step through the outer catch.
                            string[] strArray = r.SerialzeString.Split(cOuter);

                            foreach (string outer in strArray)
                            {
                                string[] strInner = outer.Split(cInner);
                                CLogger.AddLog(outer);
                                CStudentInfo.SetAccountBalanceByStudentCode(strInner[0], strInner[1], strInner[2]);
                            }

                            strStudentCodeList = "";
                            counter = 0;
                        }
                        else
                        {
                            string webServicesError = "GetStudentAccount: " + r.ErrorInformation.Message;
                            CProcessLog.AddLog(CProcessLog.enLogType.Error, webServicesError, "GetStudentAccount");
                            AddLog("ERROR", webServicesError);
                            CLogger.AddErrorLog(r.ErrorInformation.Message);
                        }
                    }
                    else
                    {
                        counter++;
                    }
                }

                //left overs
                if (strStudentCodeList.Length > 0)
                {
                    // Sends whatever is left after the last full batch, including codes kept after
                    // a failed full-batch request. Unlike the full batches, an error here returns
                    // false at once.
                    CLogger.AddLog(strStudentCodeList);
                    ReturnResult r = Sc.GetStudentAccount(AuthenticationKey, strStudentCodeList);
                    if (r.ErrorInformation == null)
                    {
                        CLogger.AddLog(r.SerialzeString);
                        string[] strArray = r.SerialzeString.Split(cOuter);

                        foreach (string outer in strArray)
                        {
                            string[] strInner = outer.Split(cInner);
                            CLogger.AddLog(outer);
                            CStudentInfo.SetAccountBalanceByStudentCode(strInner[0], strInner[1], strInner[2]);
                        }
                    }
                    else
                    {
                        string webServicesError = "GetStudentAccount: " + r.ErrorInformation.Message;
                        CProcessLog.AddLog(CProcessLog.enLogType.Error, webServicesError, "GetStudentAccount");
                        AddLog("ERROR", webServicesError);
                        CLogger.AddErrorLog(r.ErrorInformation.Message);
                        StepCompleted(this,
                                      new CEventArgs(stepNumber, "Get Student Account Info", webServicesError,
                                                     CEventArgs.enumStatusImage.Failed));
                        return (false);
                    }
                }

                success = true;
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Get Student Account Info", "Completed",
                                             CEventArgs.enumStatusImage.Completed));
            }
            catch (Exception ex)
            {
                success = false;
                CProcessLog.AddLog(CProcessLog.enLogType.Error, "GetStudentAccount: " + ex.Message, "GetStudentAccount");
                AddLog("ERROR", "GetStudentAccount: " + ex.Message);
                CLogger.AddErrorLog(ex);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Get Student Account Info", "GetStudentAccount: " + ex.Message,
                                             CEventArgs.enumStatusImage.Failed));
            }
            return success;
        }

        /// <summary>
        ///     sync student data to the web
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncUpdateStudents(int stepNumber)
        {
            StepCompleted(this,
                          new CEventArgs(stepNumber, "UPdate Student Info", "Started",
                                         CEventArgs.enumStatusImage.Processing));
            bool success;
            try
            {
                // A login exception here is caught by this method's own handler and reported as a
                // failed step.
                if (!LoggedIn)
                {
                    ServiceCentreLogin();
                }
                if (LoggedIn)
                {
                    // Fetches and uploads batches until a fetch returns no students or an upload
                    // reports an error; each successful batch is stamped.
                    bool hasStudent = true;
                    while (hasStudent)
                    {
                        var students = new EntityCollection<StudentEntity>();

                        List<CStudent> dbStudents = CStudent.GetStudents(true, false, true);
                        hasStudent = (dbStudents.Count > 0);
                        if (hasStudent)
                        {
                            foreach (CStudent t in dbStudents)
                            {
                                var ws_student = new StudentEntity();
                                // Each listed student is loaded in full before its fields are
                                // copied.
                                t.Load();
                                ws_student.StudentId = t.WebStudentID;
                                ws_student.StudentCode = t.StudentCode;
                                ws_student.SchoolStudentCode = t.SchoolStudentCode;
                                ws_student.SchoolLibraryCode = t.SchoolLibraryCode;
                                ws_student.Ssi = t.IsSSA ? true : false;
                                // The class id gets the school offset, the inverse of the decoding
                                // in SyncGetStudents: if CClass.Web_Multiplier were 1000, class 5
                                // of school 12 would go up as 12005.
                                ws_student.ClassId = CPOSConfig.School.SchoolId*CClass.Web_Multiplier + t.ClassID;
                                ws_student.SchoolStudentNumber = t.SchoolStudentNumber;
                                ws_student.SchoolFamilyNumber = t.SchoolFamilyNumber;
                                ws_student.IsDeleted = t.IsDeleted ? true : false;
                                // A snack record is always sent, carrying the current local snack
                                // amount and day flags.
                                var snackInfo = new MmStudentSnackEntity
                                    {
                                        StudentId = t.WebStudentID,
                                        SnackMoney = t.SnackAmount,
                                        IsMon = t.IsSnackMon,
                                        IsTue = t.IsSnackTue,
                                        IsWed = t.IsSnackWed,
                                        IsThu = t.IsSnackThu,
                                        IsFri = t.IsSnackFri,
                                        IsSat = t.IsSnackSat,
                                        IsSun = t.IsSnackSun,
                                        IsWeek = t.IsSnackWeek,
                                        Ulu = CPOSConfig.CurrentUser.UserName,
                                        Dlu = DateTime.Now
                                    };
                                ws_student.MmStudentSnack.Add(snackInfo);

                                // A photo row is added only when the student has a photo.
                                if (t.Photo != null)
                                {
                                    var photoInfo = new StudentDetEntity
                                        {
                                            StudentId = t.WebStudentID,
                                            Photo = CImageUtils.ImageToByteArray(t.Photo),
                                            Ulu = CPOSConfig.CurrentUser.UserName,
                                            Dlu = DateTime.Now
                                        };
                                    ws_student.StudentDet.Add(photoInfo);
                                }

                                students.Add(ws_student);
                            }
                            string ser;
                            students.WriteXml(out ser);

                            ReturnResult r = Sc.UpdateStudentByPOS(AuthenticationKey, ser);
                            if (r.ErrorInformation != null)
                            {
                                // On error the batch is not stamped and the loop ends.
                                hasStudent = false;
                                CLogger.AddErrorLog(r.ErrorInformation.Message);
                                AddLog("ERROR", r.ErrorInformation.Message);
                            }
                            else
                            {
                                foreach (CStudent t in dbStudents)
                                {
                                    t.SetTransferDT();
                                }
                            }
                        }
                    }
                    success = true;
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Update Student Info", "Completed",
                                                 CEventArgs.enumStatusImage.Completed));
                }
                else
                {
                    success = false;
                    CProcessLog.AddLog(CProcessLog.enLogType.Error, "Invalid Session. Please log in first.", "");
                    CLogger.AddLog("Invalid Session. Please log in first.");
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Update Student Info", "Invalid Session. Please log in first.",
                                                 CEventArgs.enumStatusImage.Failed));
                }
            }
            catch (Exception ex)
            {
                success = false;
                CProcessLog.AddLog(CProcessLog.enLogType.Error, ex.Message, "");
                CLogger.AddErrorLog("Invalid Session. Please log in first.", ex);
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Update Student Info", ex.Message,
                                             CEventArgs.enumStatusImage.Failed));
            }
            return success;
        }

        /// <summary>
        ///     process transferred students, deleting students that have been transferred
        /// </summary>
        /// <param name="stepNumber"></param>
        /// <returns></returns>
        public bool SyncTransferredStudents(int stepNumber)
        {
            StepCompleted(this,
                          new CEventArgs(stepNumber, "Processing Transferred Students", "Started",
                                         CEventArgs.enumStatusImage.Processing));
            CLogger.AddLog("Starting Processing Transferred Students");
            bool success;
            try
            {
                var strResult = new List<string>();
                strResult = ProcessTransferredStudents();
                // Each message returned by ProcessTransferredStudents is logged and relayed. That
                // method catches its own exceptions, so a failure inside it still ends here with a
                // Completed event.
                foreach (string sRes in strResult)
                {
                    CLogger.AddLog(sRes);
                    StepCompleted(this,
                                  new CEventArgs(stepNumber, "Processing Transferred Students", sRes,
                                                 CEventArgs.enumStatusImage.Processing));
                }
                success = true;
                CLogger.AddLog("Completed Processing Transferred Students");
                StepCompleted(this,
                              new CEventArgs(stepNumber, "Processing Transferred Students", "Completed",
                                             CEventArgs.enumStatusImage.Completed));
            }
            catch (Exception ex)
            {
                // Unlike the other steps, a failure here raises no StepCompleted event; it is only
                // logged.
                success = false;
                CLogger.AddErrorLog(ex);
            }
            return (success);
        }
        #endregion
    }
}
