/*
 * Holds the POS program's settings as named items in one in-memory table. The table is filled from
 * an XML file or the registry, read and changed through typed static properties, and written back
 * only when PersistSettings runs. Each getter goes through GetSetting, which decrypts items
 * flagged for encryption, and substitutes a built-in default when the stored text is empty. Each
 * setter fetches the item, names it and fixes its encryption flag if it was absent, converts the
 * value to text and hands it to SetSetting, which encrypts flagged values before storing them. A
 * static constructor fixes the install, configuration, script and barcode paths once, and the
 * instance constructor loads settings, records the user and school, then logs the effective
 * configuration. Marker files in the configuration folder let web-service sync and end-of-day work
 * detect a run already in progress, with a 15-minute expiry.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using OBVIVAN.Classes;
using Microsoft.Win32;

namespace OBVIVAN
{
    /// <summary>
    /// All state is static, so an instance only runs the start-up sequence, and every construction
    /// replaces the shared CurrentUser and School for the whole program.
    /// </summary>
    public sealed class CPOSConfig
    {
        #region CPOSConfig constructor

        /// <summary>
        /// Order matters: settings are loaded before School.Load so the school load sees them.
        /// CurrentUser and School must be assigned before LogConfiguration, which dereferences both
        /// and would throw on null.
        /// </summary>
        public CPOSConfig(CUser newUser)
        {
            // LoadSettings clears the table before reading, so constructing again discards any
            // setter changes that were not yet saved with PersistSettings.
            LoadSettings();

            CurrentUser = newUser;
            School = new CSchool();
            School.Load();

            LogConfiguration();
        }

        #endregion

        #region Static POS related configuration properties & attributes

        /// <summary>
        /// Shared by every caller; assigned by the instance constructor, which replaces any
        /// previous value.
        /// </summary>
        public static CSchool School { get; set; }
        public static CUser CurrentUser { get; set; }
        /// <summary>
        /// The static constructor starts this at the moment the class is first touched and sets
        /// InactivityTimeoutTriggered to false.
        /// </summary>
        public static DateTime LastActivityDt { get; set; }
        public static List<Form> AppForms { get; set; }
        public static bool BackgroundSessionRunning { get; set; }
        public static bool InactivityTimeoutTriggered { get; set; }
        public static MyApplicationContext.RunningMode RunningMode { get; set; }

        /// <summary>
        /// Selects the marker file that CreateSemaphoreFile and DeleteSemaphoreFile touch:
        /// SyncInProgress maps to WSSyncInProgress and EODInProgress to EODInProgress, both
        /// directly inside ApplicationConfigRootPath.
        /// </summary>
        public enum SemaphoreFileType { SyncInProgress, EODInProgress };

        public static readonly string ApplicationRootPath; // application installltion root dir e.g. c:\RalmelinPOS)
        public static readonly string ApplicationDisplayName;
        public static readonly string ApplicationName; // application installation folder name (e.g. RalmelinPOS)
        public static readonly string ApplicationConfigRootPath; // application common configuration & settings root dir
        public static readonly string ApplicationConfigPath; // configuration file name full path
        public static readonly string ApplicationConfigPathRelative; // configuration file name relative path
        public static readonly string ScriptsRootPath; // sql scripts root dir
        public static readonly string BarcodesRootPath; // barcodes images (needed for menu item screenshots)

        /// <summary>
        /// Keys are setting names and values are ConfigurationItem objects. Encrypted items hold
        /// their encrypted text here, so plain text exists only in what GetSetting returns. The
        /// reference is readonly and never replaced; LoadSettings only clears and refills it.
        /// </summary>
        static readonly Hashtable OBVIVANConfigSettings = new Hashtable();
        /// <summary>
        /// These constants are the keys under which each value is stored in the table and written
        /// out by PersistSettings. Renaming one leaves any value already saved under the old key
        /// unread, and the property then falls back to its default.
        /// </summary>
        const string MasterUnitSettingName = @"MasterUnit";
        const string SQLServerNameSettingName = @"SQLServerName";
        const string DatabaseNameSettingName = @"DatabaseName";
        const string DBUserNameSettingName = @"DBUserName";
        const string DBPasswordSettingName = @"DBPassword";
        const string SecurityPasswordSettingName = @"SecurityPassword";
        const string DBConnectionTimeoutSettingName = @"ConnectionTimeout";
        const string UrlMMWebServicesSettingName = @"URL_MMWebServices";
        const string UrlMMdbBackupSettingName = @"URL_MMDBBackup";
        const string UrlPOSUpdateSettingName = @"URL_POSUpdate";
        const string EnableCashCheckoutPadSettingName = @"EnableCashCheckoutPad";
        const string EnableCashCheckoutNoteSettingName = @"EnableCashCheckoutNote";
        const string EnableNoSaleButtonSettingName = @"EnableNoSaleButton";
        const string EnablePaymentTypeSelectSettingName = @"EnablePaymentTypeSelect";
        const string EnablePaymentTypeSelectCanteenSettingName = @"EnablePaymentTypeCanteen";
        const string EnableCanteenSettingName = @"EnableCanteen";
        const string EnableMiscGoodsSettingName = @"EnableMiscGoods";
        const string EnableIpLoggingSettingName = @"EnableIPLogging";
        const string StartOfDayPeriodSettingName = @"StartOfDayPeriod";
        const string FavouriteMenuTabIDSettingName = @"FavouriteTabID";
        const string FavouriteMiscTabIDSettingName = @"FavouriteMiscTabID";
        const string WebServicesTimeoutSettingName = @"WebServicesTimeout";
        const string InactivityTimeoutSettingName = @"InactivityTimeout";
        const string OrderLabelRowsSettingName = @"OrderLabelRows";
        const string WebServicesUserIDSettingName = @"WebServicesUserID";
        const string WebServicesPasswordSettingName = @"WebServicesPassword";
        const string BackupPathSettingName = @"BackupPath";
        const string UpdatePathSettingName = @"UpdatePath";
        const string ShopIDSettingName = @"ShopID";
        const string EnableBackgroundScanningSettingName = @"EnableBackgroundScanning";
        const string EnableAutoReceiptPrintForMiscSettingName = @"EnableAutoReceiptPrintForMisc";
        const string EnableSecondCashSessionSettingName = @"EnableSecondCashSession";
        /// <summary>
        /// The stored keys for the four meal-period label flags differ from the property names:
        /// EnableMP1Labels through EnableMP4Labels read and write the items named here, so search
        /// by this text when tracing a saved value.
        /// </summary>
        const string EnableMP1LabelsSettingName = @"EnableBreakfastLabels";
        const string EnableMP2LabelsSettingName = @"EnableRecessLabels";
        const string EnableMP3LabelsSettingName = @"EnableLunchLabels";
        const string EnableMP4LabelsSettingName = @"EnableOtherLabels";
        const string EnableCategoryLabelsSettingName = @"EnableCategoryLabels";
        const string AdminUserSettingName = @"AdminUser";
        const string AdminPasswordSettingName = @"AdminPassword";
        const string ProductScannerSettingName = @"ProductScannerID";
        const string IdentScannerSettingName = @"IdentScannerID";
        const string ProxyAddressSettingName = @"ProxyAddress";
        const string ProxyLoginSettingName = @"ProxyLogin";
        const string ReportPrinterSettingName = @"ReportPrinter";
        const string LabelPrinterSettingName = @"LabelPrinter";
        const string ProxyPasswordSettingName = @"ProxyPassword";
        const string ProxyDomainSettingName = @"ProxyDomain";
        const string PosModelSettingName = @"PosModel";
        const string EnableProxySettingName = @"EnableProxy";
        const string EnableProxyCredentialsSettingName = @"EnableProxyCredentials";
        const string EnableAutoEODCanteenSettingName = @"EnableAutoEODCanteen";
        const string EnableAutoEODSchoolShopSettingName = @"EnableAutoEODSchoolShop";
        const string EnableInventoryForCanteenSettingName = @"EnableInventoryForCanteen";
        const string EnableInventoryForMiscGoodsSettingName = @"EnableInventoryForMiscGoods";
        const string UseCustomCashDrawSettingName = @"UseCustomCashDraw";
        const string CashDrawExecutablePathSettingName = @"CashDrawExecutablePath";
        const string UseLinklyIntegrationSettingName = @"UseLinklyIntegration";
        const string LinklyAccountSettingName = @"LinklyAccount";
        const string LinklyPasswordSettingName = @"LinklyPassword";
        const string LinklySecretSettingName = "LinklySecret";
        const string LinklyPosVersionSettingName = "LinklyPosVersion";
        const string LinklyPosIdSettingName = "LinklyPosId";
        const string LinklyPosVendorIdSettingName = "LinklyPosVendorId";
        const string LinklyTokenSettingName = "LinklyToken";
        const string LinklyTokenExpirySecondsSettingName = "LinklyTokenExpirySeconds";
        const string LinklyTokenExpiryDateSettingName = "LinklyTokenExpiryDate";
        const string LinklyEnvironmentSettingName = "LinklyEnvironment";
        /// <summary>
        /// LinklySetupUrl is stored under the key LinklyAuthUrl, not under its own property name.
        /// </summary>
        const string LinklySetupUrlSettingName = "LinklyAuthUrl";
        const string LinklyRequestUriSettingName = "LinklyRequestUri";

        /// <summary>
        /// Runs once, before the first use of any static member, so every path below is fixed for
        /// the life of the process. A packaged install takes its display name from the package and
        /// keeps configuration under the user's local application data. Otherwise the startup
        /// folder is used.
        /// </summary>
        static CPOSConfig()
        {
            bool useMSIX = CPackage.IsPackage();
            string defaultName = useMSIX ? CPackage.DisplayName : "l-RalmeLin POS";
            // Splitting on the characters not allowed in file names and joining the pieces drops
            // them. Spaces go next, so a display name like "Shop POS: Main" becomes "ShopPOSMain",
            // which is then used as a folder name.
            var name = string.Concat(defaultName.Split(Path.GetInvalidFileNameChars()));
            name = name.Replace(" ", string.Empty);
            // Configuration, barcodes and the default backup paths hang off this root. It differs
            // between packaged and unpacked installs, which keeps per-user data writable when
            // packaged.
            string defaultRootPath = useMSIX ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), name) : Application.StartupPath;
            string defaultFolder = @"Configuration";

            InactivityTimeoutTriggered = false;
            LastActivityDt = DateTime.Now;
            ApplicationDisplayName = defaultName;
            ApplicationName = name;
            // The root is always the startup folder, even when packaged, so Scripts and Media are
            // read beside the executable while configuration and barcodes live under
            // defaultRootPath.
            ApplicationRootPath = Application.StartupPath;
            ApplicationConfigRootPath = Path.Combine(defaultRootPath, defaultFolder);
            // The relative path is kept separately from the full path. For an unpacked install
            // started from C:\App, the full path is C:\App\Configuration\OBVIVANConfig.xml.
            ApplicationConfigPathRelative = defaultFolder + @"\OBVIVANConfig.xml";
            ApplicationConfigPath = Path.Combine(defaultRootPath, ApplicationConfigPathRelative);
            ScriptsRootPath = Path.Combine(ApplicationRootPath, "Scripts");
            // For the same unpacked install this gives C:\App\Images\Barcodes; when packaged it
            // sits under the local application data folder named after ApplicationName.
            BarcodesRootPath = Path.Combine(defaultRootPath, "Images", "Barcodes");
        }

        /// <summary>
        /// Returns a blank item when the key is missing. For an encrypted item it builds a new
        /// decrypted copy, so the table keeps the encrypted text. For a plain item it returns the
        /// stored object itself, so assigning its Value changes the table even before SetSetting is
        /// called. Any exception, such as a failed decryption, is logged, and the blank item is
        /// returned.
        /// </summary>
        static ConfigurationItem GetSetting(string key)
        {
            var cfgItem2 = new ConfigurationItem();
            var cfgItem = new ConfigurationItem();

            try
            {
                if (OBVIVANConfigSettings != null && OBVIVANConfigSettings.ContainsKey(key))
                {
                    cfgItem = (ConfigurationItem)OBVIVANConfigSettings[key];
                }

                if (cfgItem.Encryption)
                {
                    // Decrypts with the same fixed key that SetSetting encrypts with. Values saved
                    // under one key cannot be read back if either call changes it.
                    cfgItem2 = new ConfigurationItem(cfgItem.Name, CMD5.Decrypt(cfgItem.Value, true, "<CONFIG_ENCRYPTION_KEY>"), cfgItem.Encryption);
                }
                else
                {
                    // No copy is made for plain items, which is why setters can modify the result
                    // and pass the very same object back to SetSetting.
                    cfgItem2 = cfgItem;
                }
            }
            catch (Exception generalException)
            {
                CLogger.AddErrorLog("CPOSConfig.AddSetting Error", generalException);
            }

            return cfgItem2;
        }

        /// <summary>
        /// Encryption happens in place: the caller's item has its Value replaced by the encrypted
        /// text, so the caller must not reuse that object expecting plain text. With loading true,
        /// the value is stored as given, because items read from the file or registry are already
        /// in stored form. An existing key is overwritten. Any failure is only logged, and nothing
        /// is written to disk here.
        /// </summary>
        public static void SetSetting(ConfigurationItem item, bool loading = false)
        {
            try
            {
                // Skipping this when loading stops encrypted values from the file being encrypted
                // a second time, which would make GetSetting return encrypted text instead of the
                // original value.
                if (item.Encryption && !loading)
                {
                    item.Value = CMD5.Encrypt(item.Value, true, "<CONFIG_ENCRYPTION_KEY>");
                }

                // Replace-or-add means the last write for a name wins, and the table never holds
                // two items with the same name.
                if (OBVIVANConfigSettings.ContainsKey(item.Name))
                {
                    OBVIVANConfigSettings[item.Name] = item;
                }
                else
                {
                    OBVIVANConfigSettings.Add(item.Name, item);
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("CPOSConfig.SetSetting Error: ", ex);
            }
        }

        /// <summary>
        /// A missing or empty value reads as true. Only the exact text "1" also gives true, so "0",
        /// "true" or any other text reads as false.
        /// </summary>
        public static bool MasterUnit
        {
            get
            {
                ConfigurationItem cfgMasterUnit = GetSetting(MasterUnitSettingName);
                return cfgMasterUnit.Value == string.Empty || cfgMasterUnit.Value == @"1";
            }
            set
            {
                var cfgMasterUnit = GetSetting(MasterUnitSettingName);
                // An empty Name means GetSetting found no item. The setter then names the new item
                // and sets its encryption flag, while an existing item keeps the flag it was
                // loaded with.
                if (cfgMasterUnit.Name == string.Empty)
                {
                    cfgMasterUnit.Name = MasterUnitSettingName;
                    cfgMasterUnit.Encryption = false;
                }
                // Flags are always stored as "1" or "0", the two texts the getter recognises.
                cfgMasterUnit.Value = value ? @"1" : @"0";
                SetSetting(cfgMasterUnit);
            }
        }

        /// <summary>
        /// With no stored value the local machine name is used as the server name.
        /// </summary>
        public static string SQLServerName
        {
            get
            {
                ConfigurationItem cfgSQLServerName = GetSetting(SQLServerNameSettingName);

                if (cfgSQLServerName.Value != string.Empty)
                {
                    return cfgSQLServerName.Value;
                }
                else
                {
                    return Environment.MachineName;
                } 
            }
            set
            {
                ConfigurationItem configSQLServerName = GetSetting(SQLServerNameSettingName);
                if (configSQLServerName.Name == string.Empty)
                {
                    configSQLServerName.Name = SQLServerNameSettingName;
                    // New server-name items are created encrypted, so this value is written to the
                    // file in encrypted form.
                    configSQLServerName.Encryption = true;
                }
                configSQLServerName.Value = value;
                SetSetting(configSQLServerName);
            }
        }

        public static string DatabaseName
        {
            get
            {
                ConfigurationItem cfgDatabaseName = GetSetting(DatabaseNameSettingName);
                // An empty stored value falls back to a fixed database name, and setting an empty
                // string has the same effect on the next read.
                return cfgDatabaseName.Value != string.Empty ? cfgDatabaseName.Value : "OBVIVAN";
            }
            set
            {
                var cfgDatabaseName = GetSetting(DatabaseNameSettingName);
                if (cfgDatabaseName.Name == string.Empty)
                {
                    cfgDatabaseName.Name = DatabaseNameSettingName;
                    cfgDatabaseName.Encryption = true;
                }
                cfgDatabaseName.Value = value;
                SetSetting(cfgDatabaseName);
            }
        }

        public static string DBUserName
        {
            get
            {
                ConfigurationItem cfgDBUserName = GetSetting(DBUserNameSettingName);
                // Same fallback pattern as DatabaseName; the user name is also stored encrypted
                // when created here.
                return cfgDBUserName.Value != string.Empty ? cfgDBUserName.Value : "OBVIVAN";
            }
            set
            {
                var cfgDBUserName = GetSetting(DBUserNameSettingName);
                if (cfgDBUserName.Name == string.Empty)
                {
                    cfgDBUserName.Name = DBUserNameSettingName;
                    cfgDBUserName.Encryption = true;
                }
                cfgDBUserName.Value = value;
                SetSetting(cfgDBUserName);
            }
        }

        public static string DBPassword
        {
            get
            {
                ConfigurationItem cfgDBPassword = GetSetting(DBPasswordSettingName);
                // The getter falls back to a built-in value whenever the stored text is empty. The
                // setter creates the item encrypted.
                return cfgDBPassword.Value != string.Empty ? cfgDBPassword.Value : "<DB_PASSWORD>";
            }
            set
            {
                var cfgDBPassword = GetSetting(DBPasswordSettingName);
                if (cfgDBPassword.Name == string.Empty)
                {
                    cfgDBPassword.Name = DBPasswordSettingName;
                    cfgDBPassword.Encryption = true;
                }
                cfgDBPassword.Value = value;
                SetSetting(cfgDBPassword);
            }
        }

        public static string SecurityPassword
        {
            get
            {
                ConfigurationItem cfgSecurityPassword = GetSetting(SecurityPasswordSettingName);
                // Same pattern as DBPassword: built-in fallback when empty, and encrypted storage
                // when the item is created by the setter.
                return cfgSecurityPassword.Value != string.Empty ? cfgSecurityPassword.Value : "<SECURITY_PASSWORD>";
            }
            set
            {
                var cfgSecurityPassword = GetSetting(SecurityPasswordSettingName);
                if (cfgSecurityPassword.Name == string.Empty)
                {
                    cfgSecurityPassword.Name = SecurityPasswordSettingName;
                    cfgSecurityPassword.Encryption = true;
                }
                cfgSecurityPassword.Value = value;
                SetSetting(cfgSecurityPassword);
            }
        }

        public static int DBConnectionTimeout
        {
            get
            {
                ConfigurationItem cfgDBConnectionTimeout = GetSetting(DBConnectionTimeoutSettingName);
                // int.Parse is not guarded, so stored text that is not a whole number throws a
                // FormatException out of this getter. An empty value gives 15.
                return cfgDBConnectionTimeout.Value != string.Empty ? int.Parse(cfgDBConnectionTimeout.Value) : 15;
            }
            set
            {
                var cfgDBConnectionTimeout = GetSetting(DBConnectionTimeoutSettingName);
                if (cfgDBConnectionTimeout.Name == string.Empty)
                {
                    cfgDBConnectionTimeout.Name = DBConnectionTimeoutSettingName;
                    cfgDBConnectionTimeout.Encryption = false;
                }
                // Stored as the integer's text, which is the form the getter parses back.
                cfgDBConnectionTimeout.Value = value.ToString();
                SetSetting(cfgDBConnectionTimeout);
            }
        }

        public static string UrlMMWebServices
        {
            get
            {
                ConfigurationItem cfgUrlMMWebServices = GetSetting(UrlMMWebServicesSettingName);
                // A stored value is returned as-is, otherwise a built-in address; the setter
                // stores it unencrypted.
                return cfgUrlMMWebServices.Value != string.Empty ? cfgUrlMMWebServices.Value : "http://stage.canteen-services.example/servicecenter";
            }
            set
            {
                var cfgUrlMMWebServices = GetSetting(UrlMMWebServicesSettingName);
                if (cfgUrlMMWebServices.Name == string.Empty)
                {
                    cfgUrlMMWebServices.Name = UrlMMWebServicesSettingName;
                    cfgUrlMMWebServices.Encryption = false;
                }
                cfgUrlMMWebServices.Value = value;
                SetSetting(cfgUrlMMWebServices);
            }
        }

        public static string UrlMMdbBackup
        {
            get
            {
                ConfigurationItem cfgUrlMMdbBackup = GetSetting(UrlMMdbBackupSettingName);
                // Same pattern as UrlMMWebServices: stored text first, then a built-in address,
                // unencrypted.
                return cfgUrlMMdbBackup.Value != string.Empty ? cfgUrlMMdbBackup.Value : "http://www.canteen-services.example/POSBackup/";
            }
            set
            {
                var cfgUrlMMdbBackup = GetSetting(UrlMMdbBackupSettingName);
                if (cfgUrlMMdbBackup.Name == string.Empty)
                {
                    cfgUrlMMdbBackup.Name = UrlMMdbBackupSettingName;
                    cfgUrlMMdbBackup.Encryption = false;
                }
                cfgUrlMMdbBackup.Value = value;
                SetSetting(cfgUrlMMdbBackup);
            }
        }

        public static string UrlPOSUpdate
        {
            get
            {
                ConfigurationItem cfgUrlPOSUpdate = GetSetting(UrlPOSUpdateSettingName);
                return cfgUrlPOSUpdate.Value != string.Empty ? cfgUrlPOSUpdate.Value : "http://stage.canteen-services.example/POSUpdates/POSUpdateService.asmx";
            }
            set
            {
                var cfgUrlPOSUpdate = GetSetting(UrlPOSUpdateSettingName);
                if (cfgUrlPOSUpdate.Value == string.Empty)
                {
                    cfgUrlPOSUpdate.Name = UrlPOSUpdateSettingName;
                    cfgUrlPOSUpdate.Encryption = false;
                }
                cfgUrlPOSUpdate.Value = value;
                SetSetting(cfgUrlPOSUpdate);
            }
        }

        public static bool EnableCashCheckoutPad
        {
            get
            {
                ConfigurationItem cfgEnableCashCheckoutPad = GetSetting(EnableCashCheckoutPadSettingName);
                // Like the other on/off settings, a missing or empty value reads as enabled, and
                // only "1" counts as on once something is stored.
                return cfgEnableCashCheckoutPad.Value == string.Empty || cfgEnableCashCheckoutPad.Value == @"1";
            }
            set
            {
                var cfgEnableCashCheckoutPad = GetSetting(EnableCashCheckoutPadSettingName);
                if (cfgEnableCashCheckoutPad.Value == string.Empty)
                {
                    cfgEnableCashCheckoutPad.Name = EnableCashCheckoutPadSettingName;
                    cfgEnableCashCheckoutPad.Encryption = false;
                }
                cfgEnableCashCheckoutPad.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableCashCheckoutPad);
            }
        }

        public static bool EnableCashCheckoutNote
        {
            get
            {
                ConfigurationItem cfgEnableCashCheckoutNote = GetSetting(EnableCashCheckoutNoteSettingName);
                return cfgEnableCashCheckoutNote.Value == string.Empty || cfgEnableCashCheckoutNote.Value == @"1";
            }
            set
            {
                var cfgEnableCashCheckoutNote = GetSetting(EnableCashCheckoutNoteSettingName);
                if (cfgEnableCashCheckoutNote.Value == string.Empty)
                {
                    cfgEnableCashCheckoutNote.Name = EnableCashCheckoutNoteSettingName;
                    cfgEnableCashCheckoutNote.Encryption = false;
                }
                cfgEnableCashCheckoutNote.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableCashCheckoutNote);
            }
        }

        public static bool EnableNoSaleButton
        {
            get
            {
                ConfigurationItem cfgEnableNoSaleButton = GetSetting(EnableNoSaleButtonSettingName);
                // Missing reads as enabled, while a stored "0" disables it.
                return cfgEnableNoSaleButton.Value == string.Empty || cfgEnableNoSaleButton.Value == @"1";
            }
            set
            {
                ConfigurationItem cfgEnableNoSaleButton = GetSetting(EnableNoSaleButtonSettingName);
                if (cfgEnableNoSaleButton.Value == string.Empty)
                {
                    cfgEnableNoSaleButton.Name = EnableNoSaleButtonSettingName;
                    cfgEnableNoSaleButton.Encryption = false;
                }
                cfgEnableNoSaleButton.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableNoSaleButton);
            }
        }

        /// <summary>
        /// Stored under the key EnablePaymentTypeSelect, not under the property's own name.
        /// </summary>
        public static bool EnablePaymentTypeShop
        {
            get
            {
                ConfigurationItem cfgEnablePaymentTypeShop = GetSetting(EnablePaymentTypeSelectSettingName);
                return cfgEnablePaymentTypeShop.Value == string.Empty || cfgEnablePaymentTypeShop.Value == @"1";
            }
            set
            {
                var cfgEnablePaymentTypeShop = GetSetting(EnablePaymentTypeSelectSettingName);
                if (cfgEnablePaymentTypeShop.Name == string.Empty)
                {
                    cfgEnablePaymentTypeShop.Name = EnablePaymentTypeSelectSettingName;
                    cfgEnablePaymentTypeShop.Encryption = false;
                }
                cfgEnablePaymentTypeShop.Value = value ? @"1" : @"0";
                SetSetting(cfgEnablePaymentTypeShop);
            }
        }

        /// <summary>
        /// Stored under the key EnablePaymentTypeCanteen; missing reads as enabled.
        /// </summary>
        public static bool EnablePaymentTypeCanteen
        {
            get
            {
                ConfigurationItem cfgEnablePaymentTypeCanteen = GetSetting(EnablePaymentTypeSelectCanteenSettingName);
                return cfgEnablePaymentTypeCanteen.Value == string.Empty || cfgEnablePaymentTypeCanteen.Value == @"1";
            }
            set
            {
                var cfgEnablePaymentTypeCanteen = GetSetting(EnablePaymentTypeSelectCanteenSettingName);
                if (cfgEnablePaymentTypeCanteen.Name == string.Empty)
                {
                    cfgEnablePaymentTypeCanteen.Name = EnablePaymentTypeSelectCanteenSettingName;
                    cfgEnablePaymentTypeCanteen.Encryption = false;
                }
                cfgEnablePaymentTypeCanteen.Value = value ? @"1" : @"0";
                SetSetting(cfgEnablePaymentTypeCanteen);
            }
        }

        public static bool EnableCanteen
        {
            get
            {
                ConfigurationItem cfgEnableCanteen = GetSetting(EnableCanteenSettingName);
                // Missing or empty reads as enabled, as with the other default-on flags.
                return cfgEnableCanteen.Value == string.Empty || cfgEnableCanteen.Value == @"1";
            }
            set
            {
               var cfgEnableCanteen= GetSetting(EnableCanteenSettingName);
                if (cfgEnableCanteen.Name == string.Empty)
                {
                    cfgEnableCanteen.Name = EnableCanteenSettingName;
                    cfgEnableCanteen.Encryption = false;
                }
                cfgEnableCanteen.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableCanteen);
            }
        }

        public static bool EnableMiscGoods
        {
            get
            {
                ConfigurationItem cfgEnableMiscGoods = GetSetting(EnableMiscGoodsSettingName);
                // Missing or empty reads as enabled; the setter creates the item unencrypted.
                return cfgEnableMiscGoods.Value == string.Empty || cfgEnableMiscGoods.Value == @"1";
            }
            set
            {
                var cfgEnableMiscGoods = GetSetting(EnableMiscGoodsSettingName);
                if (cfgEnableMiscGoods.Name == string.Empty)
                {
                    cfgEnableMiscGoods.Name = EnableMiscGoodsSettingName;
                    cfgEnableMiscGoods.Encryption = false;
                }
                cfgEnableMiscGoods.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableMiscGoods);
            }
        }

        public static bool EnableIpLogging
        {
            get
            {
                ConfigurationItem cfgEnableIpLogging = GetSetting(EnableIpLoggingSettingName);
                // Missing or empty reads as enabled; stored "0" turns it off.
                return cfgEnableIpLogging.Value == string.Empty || cfgEnableIpLogging.Value == @"1";
            }
            set
            {
                var cfgEnableIpLogging = GetSetting(EnableIpLoggingSettingName);
                if (cfgEnableIpLogging.Name == string.Empty)
                {
                    cfgEnableIpLogging.Name = EnableIpLoggingSettingName;
                    cfgEnableIpLogging.Encryption = false;
                }
                cfgEnableIpLogging.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableIpLogging);
            }
        }

        internal static CMealPeriod.enMealPeriod StartOfDayPeriod
        {
            get
            {
                ConfigurationItem cfgStartOfDayPeriod = GetSetting(StartOfDayPeriodSettingName);
                // An empty value is replaced by the name that CMealPeriod.GetMealPeriodName gives
                // for MealPeriod3 before parsing. For a plain stored item with empty text this
                // also writes that name into the table's object.
                if (cfgStartOfDayPeriod.Value == string.Empty) cfgStartOfDayPeriod.Value = CMealPeriod.GetMealPeriodName(CMealPeriod.enMealPeriod.MealPeriod3);

                CMealPeriod.enMealPeriod result;
                // The TryParse result is ignored. Text that matches no member leaves result at the
                // enum's zero value. Enum.TryParse also accepts numeric text, so "2" parses as the
                // member with value 2.
                Enum.TryParse(cfgStartOfDayPeriod.Value, out result);
                return result;
            }
            set
            {
                var cfgStartOfDayPeriod = GetSetting(StartOfDayPeriodSettingName);
                if (cfgStartOfDayPeriod.Name == string.Empty)
                {
                    cfgStartOfDayPeriod.Name = StartOfDayPeriodSettingName;
                    cfgStartOfDayPeriod.Encryption = false;
                }
                // The member name is stored, for example MealPeriod3, which the getter parses back
                // to the same member.
                cfgStartOfDayPeriod.Value = value.ToString();
                SetSetting(cfgStartOfDayPeriod);
            }
        }

        internal static int FavouriteMenuTabID
        {
            get
            {
                var cfgFavouriteMenuTabID = GetSetting(FavouriteMenuTabIDSettingName);
                // Missing gives tab 1; non-numeric stored text makes int.Parse throw.
                return cfgFavouriteMenuTabID.Value != string.Empty ? int.Parse(cfgFavouriteMenuTabID.Value) : 1;
            }
            set
            {
                ConfigurationItem cfgFavouriteMenuTabID = GetSetting(FavouriteMenuTabIDSettingName);
                if (cfgFavouriteMenuTabID.Name == string.Empty)
                {
                    cfgFavouriteMenuTabID.Name = FavouriteMenuTabIDSettingName;
                    cfgFavouriteMenuTabID.Encryption = false;
                }
                cfgFavouriteMenuTabID.Value = value.ToString();
                SetSetting(cfgFavouriteMenuTabID);
            }
        }

        internal static int FavouriteMiscTabID
        {
            get
            {
                ConfigurationItem cfgFavouriteMiscTabID = GetSetting(FavouriteMiscTabIDSettingName);
                // Same as FavouriteMenuTabID: default 1, with an unguarded parse.
                return cfgFavouriteMiscTabID.Value != string.Empty ? int.Parse(cfgFavouriteMiscTabID.Value) : 1;
            }
            set
            {
                var cfgFavouriteMiscTabID = GetSetting(FavouriteMiscTabIDSettingName);
                if (cfgFavouriteMiscTabID.Name == string.Empty)
                {
                    cfgFavouriteMiscTabID.Name = FavouriteMiscTabIDSettingName;
                    cfgFavouriteMiscTabID.Encryption = false;
                }
                cfgFavouriteMiscTabID.Value = value.ToString();
                SetSetting(cfgFavouriteMiscTabID);
            }
        }

        internal static int WebServicesTimeout
        {
            get
            {
                var cfgWebServicesTimeout = GetSetting(WebServicesTimeoutSettingName);
                // Missing gives 5000000; any stored text must be a whole number, or int.Parse
                // throws.
                return cfgWebServicesTimeout.Value != string.Empty ? int.Parse(cfgWebServicesTimeout.Value) : 5000000;
            }
            set
            {
                var cfgWebServicesTimeout = GetSetting(WebServicesTimeoutSettingName);
                if (cfgWebServicesTimeout.Name == string.Empty)
                {
                    cfgWebServicesTimeout.Name = WebServicesTimeoutSettingName;
                    cfgWebServicesTimeout.Encryption = false;
                }
                cfgWebServicesTimeout.Value = value.ToString();
                SetSetting(cfgWebServicesTimeout);
            }
        }

        public static int InactivityTimeout
        {
            get
            {
                ConfigurationItem cfgInactivityTimeout = GetSetting(InactivityTimeoutSettingName);
                // Missing gives 5. The value is read fresh from the table on each access, so a
                // change made through the setter shows on the next read.
                return cfgInactivityTimeout.Value != string.Empty ? int.Parse(cfgInactivityTimeout.Value) : 5;
            }
            set
            {
                var cfgInactivityTimeout = GetSetting(InactivityTimeoutSettingName);
                if (cfgInactivityTimeout.Name == string.Empty)
                {
                    cfgInactivityTimeout.Name = InactivityTimeoutSettingName;
                    cfgInactivityTimeout.Encryption = false;
                }
                cfgInactivityTimeout.Value = value.ToString();
                SetSetting(cfgInactivityTimeout);
            }
        }

        public static int OrderLabelRows
        {
            get
            {
                ConfigurationItem cfgOrderLabelRows = GetSetting(OrderLabelRowsSettingName);
                // Missing gives 7 rows; an unguarded int.Parse applies to stored text.
                return cfgOrderLabelRows.Value != string.Empty ? int.Parse(cfgOrderLabelRows.Value) : 7;
            }
            set
            {
                var cfgOrderLabelRows = GetSetting(OrderLabelRowsSettingName);
                if (cfgOrderLabelRows.Name == string.Empty)
                {
                    cfgOrderLabelRows.Name = OrderLabelRowsSettingName;
                    cfgOrderLabelRows.Encryption = false;
                }
                cfgOrderLabelRows.Value = value.ToString();
                SetSetting(cfgOrderLabelRows);
            }
        }

        public static string WebServicesUserID
        {
            get
            {
                var cfgWebServicesUserID = GetSetting(WebServicesUserIDSettingName);
                // The fallback is an empty string, so the getter simply returns the stored text or
                // nothing.
                return cfgWebServicesUserID.Value != string.Empty ? cfgWebServicesUserID.Value : "";
            }
            set
            {
                var cfgWebServicesUserID = GetSetting(WebServicesUserIDSettingName);
                if (cfgWebServicesUserID.Name == string.Empty)
                {
                    cfgWebServicesUserID.Name = WebServicesUserIDSettingName;
                    cfgWebServicesUserID.Encryption = false;
                }
                cfgWebServicesUserID.Value = value;
                SetSetting(cfgWebServicesUserID);
            }
        }

        public static string WebServicesPassword
        {
            get
            {
                ConfigurationItem cfgWebServicesPassword = GetSetting(WebServicesPasswordSettingName);
                return cfgWebServicesPassword.Value != string.Empty ? cfgWebServicesPassword.Value : "";
            }
            set
            {
                var cfgWebServicesPassword = GetSetting(WebServicesPasswordSettingName);
                if (cfgWebServicesPassword.Name == string.Empty)
                {
                    cfgWebServicesPassword.Name = WebServicesPasswordSettingName;
                    // Created encrypted, so the file holds it in encrypted form while the getter
                    // returns it decrypted.
                    cfgWebServicesPassword.Encryption = true;
                }
                cfgWebServicesPassword.Value = value;
                SetSetting(cfgWebServicesPassword);
            }
        }

        public static string BackupPath
        {
            get
            {
                ConfigurationItem cfgBackupPath = GetSetting(BackupPathSettingName);
                // With no stored value the path is built from a fixed folder on drive C: plus
                // ApplicationName, ending in a backslash. For ApplicationName "ShopPOS" it ends in
                // \ShopPOS\Backups\Data\.
                return cfgBackupPath.Value != string.Empty ? cfgBackupPath.Value : @"C:\RalmeLin\" + ApplicationName + @"\Backups\Data\";
            }
            set
            {
                var cfgBackupPath = GetSetting(BackupPathSettingName);
                if (cfgBackupPath.Name == string.Empty)
                {
                    cfgBackupPath.Name = BackupPathSettingName;
                    cfgBackupPath.Encryption = true;
                }
                cfgBackupPath.Value = value;
                SetSetting(cfgBackupPath);
            }
        }

        public static string UpdatePath
        {
            get
            {
                ConfigurationItem cfgUpdatePath = GetSetting(UpdatePathSettingName);
                // Same construction as BackupPath, ending in \<ApplicationName>\Updates\.
                return cfgUpdatePath.Value != string.Empty ? cfgUpdatePath.Value : @"C:\RalmeLin\" + ApplicationName + @"\Updates\";
            }
            set
            {
                var cfgUpdatePath = GetSetting(UpdatePathSettingName);
                if (cfgUpdatePath.Name == string.Empty)
                {
                    cfgUpdatePath.Name = UpdatePathSettingName;
                    cfgUpdatePath.Encryption = true;
                }
                cfgUpdatePath.Value = value;
                SetSetting(cfgUpdatePath);
            }
        }

        /// <summary>
        /// Derived on each read and never stored: ApplicationRootPath C:\App gives C:\App\Media\,
        /// joined by plain concatenation.
        /// </summary>
        public static string LocalMediaPath // Local Media POS path
        {
            get
            {
                return ApplicationRootPath + @"\Media\";
            }
        }

        public static CShop.enShops ShopID
        {
            get
            {
                ConfigurationItem cfgShopID = GetSetting(ShopIDSettingName);
                // Missing gives Canteen. Stored text that names no member leaves the result at the
                // enum's zero value, because TryParse's return is ignored.
                if (cfgShopID.Value == string.Empty) cfgShopID.Value = CShop.enShops.Canteen.ToString();

                CShop.enShops result;
                Enum.TryParse(cfgShopID.Value, out result);
                return result;
            }
            set
            {
                var cfgShopID = GetSetting(ShopIDSettingName);
                if (cfgShopID.Name == string.Empty)
                {
                    cfgShopID.Name = ShopIDSettingName;
                    cfgShopID.Encryption = true;
                }
                // The member name is stored, encrypted when the item is created here.
                cfgShopID.Value = value.ToString();
                SetSetting(cfgShopID);
            }
        }

        public static bool EnableBackgroundScanning
        {
            get
            {
                ConfigurationItem cfgEnableBackgroundScanning = GetSetting(EnableBackgroundScanningSettingName);
                // Missing reads as enabled. The encryption flag only changes how the value is
                // written to the file, not how it is read.
                return cfgEnableBackgroundScanning.Value == string.Empty || cfgEnableBackgroundScanning.Value == @"1";
            }
            set
            {
                var cfgEnableBackgroundScanning = GetSetting(EnableBackgroundScanningSettingName);
                if (cfgEnableBackgroundScanning.Name == string.Empty)
                {
                    cfgEnableBackgroundScanning.Name = EnableBackgroundScanningSettingName;
                    cfgEnableBackgroundScanning.Encryption = true;
                }
                cfgEnableBackgroundScanning.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableBackgroundScanning);
            }
        }

        public static bool EnableAutoReceiptPrintForMisc
        {
            get
            {
                ConfigurationItem cfgEnableAutoReceiptPrintForMisc = GetSetting(EnableAutoReceiptPrintForMiscSettingName);
                return cfgEnableAutoReceiptPrintForMisc.Value == string.Empty || cfgEnableAutoReceiptPrintForMisc.Value == @"1";
            }
            set
            {
                var cfgEnableAutoReceiptPrintForMisc = GetSetting(EnableAutoReceiptPrintForMiscSettingName);
                if (cfgEnableAutoReceiptPrintForMisc.Name == string.Empty)
                {
                    cfgEnableAutoReceiptPrintForMisc.Name = EnableAutoReceiptPrintForMiscSettingName;
                    cfgEnableAutoReceiptPrintForMisc.Encryption = false;
                }
                cfgEnableAutoReceiptPrintForMisc.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableAutoReceiptPrintForMisc);
            }
        }

        public static bool EnableSecondCashSession
        {
            get
            {
                ConfigurationItem cfgEnableSecondCashSession = GetSetting(EnableSecondCashSessionSettingName);
                // Missing or empty reads as enabled; only "1" is on once a value is stored.
                return cfgEnableSecondCashSession.Value == string.Empty || cfgEnableSecondCashSession.Value == @"1";
            }
            set
            {
                var cfgEnableSecondCashSession = GetSetting(EnableSecondCashSessionSettingName);
                if (cfgEnableSecondCashSession.Name == string.Empty)
                {
                    cfgEnableSecondCashSession.Name = EnableSecondCashSessionSettingName;
                    cfgEnableSecondCashSession.Encryption = false;
                }
                cfgEnableSecondCashSession.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableSecondCashSession);
            }
        }

        public static bool EnableMP1Labels
        {
            get
            {
                ConfigurationItem cfgEnableMP1Labels = GetSetting(EnableMP1LabelsSettingName);
                // Unlike the other three meal-period flags, a missing item reads as false. The
                // blank item filled here is never passed to SetSetting, so reading it stores
                // nothing.
                if (cfgEnableMP1Labels.Name == string.Empty)
                {
                    cfgEnableMP1Labels.Name = EnableMP1LabelsSettingName;
                    cfgEnableMP1Labels.Encryption = false;
                    cfgEnableMP1Labels.Value = @"0";
                }
                // Only the exact text "1" gives true; a stored empty value also reads as false
                // here.
                return cfgEnableMP1Labels.Value == @"1";
            }
            set
            {
                var cfgEnableMP1Labels = GetSetting(EnableMP1LabelsSettingName);
                if (cfgEnableMP1Labels.Name == string.Empty)
                {
                    cfgEnableMP1Labels.Name = EnableMP1LabelsSettingName;
                    cfgEnableMP1Labels.Encryption = false;
                }
                cfgEnableMP1Labels.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableMP1Labels);
            }
        }

        public static bool EnableMP2Labels
        {
            get
            {
                ConfigurationItem cfgEnableMP2Labels = GetSetting(EnableMP2LabelsSettingName);
                // Missing or empty reads as true, which differs from EnableMP1Labels.
                return cfgEnableMP2Labels.Value == string.Empty || cfgEnableMP2Labels.Value == @"1";
            }
            set
            {
                var cfgEnableMP2Labels = GetSetting(EnableMP2LabelsSettingName);
                if (cfgEnableMP2Labels.Name == string.Empty)
                {
                    cfgEnableMP2Labels.Name = EnableMP2LabelsSettingName;
                    cfgEnableMP2Labels.Encryption = false;
                }
                cfgEnableMP2Labels.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableMP2Labels);
            }
        }

        public static bool EnableMP3Labels
        {
            get
            {
                ConfigurationItem cfgEnableMP3Labels = GetSetting(EnableMP3LabelsSettingName);
                // Missing or empty reads as true, the same as EnableMP2Labels.
                return cfgEnableMP3Labels.Value == string.Empty || cfgEnableMP3Labels.Value == @"1";
            }
            set
            {
                var cfgEnableMP3Labels = GetSetting(EnableMP3LabelsSettingName);
                if (cfgEnableMP3Labels.Name == string.Empty)
                {
                    cfgEnableMP3Labels.Name = EnableMP3LabelsSettingName;
                    cfgEnableMP3Labels.Encryption = false;
                }
                cfgEnableMP3Labels.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableMP3Labels);
            }
        }

        public static bool EnableMP4Labels
        {
            get
            {
                ConfigurationItem cfgEnableMP4Labels = GetSetting(EnableMP4LabelsSettingName);
                // Missing or empty reads as true.
                return cfgEnableMP4Labels.Value == string.Empty || cfgEnableMP4Labels.Value == @"1";
            }
            set
            {
                var cfgEnableMP4Labels = GetSetting(EnableMP4LabelsSettingName);
                if (cfgEnableMP4Labels.Name == string.Empty)
                {
                    cfgEnableMP4Labels.Name = EnableMP4LabelsSettingName;
                    cfgEnableMP4Labels.Encryption = false;
                }
                cfgEnableMP4Labels.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableMP4Labels);
            }
        }

        /// <summary>
        /// Missing or empty reads as true, as with the other default-on flags. Any exception during
        /// the read is logged, and the getter then returns false.
        /// </summary>
        public static bool EnableCategoryLabels
        {
            get
            {
                bool result = false;

                try
                {
                    ConfigurationItem cfgEnableCategoryLabels = GetSetting(EnableCategoryLabelsSettingName);
                    if (cfgEnableCategoryLabels != null)
                    {
                        result = cfgEnableCategoryLabels.Value == string.Empty || cfgEnableCategoryLabels.Value == @"1";
                    }
                    else
                    {
                        cfgEnableCategoryLabels = new ConfigurationItem(EnableCategoryLabelsSettingName, @"0", false);
                        SetSetting(cfgEnableCategoryLabels);
                    }
                }
                catch (Exception generalException)
                {
                    CLogger.AddErrorLog(generalException);
                }

                return result;
            }
            set
            {
                var cfgEnableCategoryLabels = GetSetting(EnableCategoryLabelsSettingName);
                if (cfgEnableCategoryLabels.Name == string.Empty)
                {
                    cfgEnableCategoryLabels.Name = EnableCategoryLabelsSettingName;
                    cfgEnableCategoryLabels.Encryption = false;
                }
                cfgEnableCategoryLabels.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableCategoryLabels);
            }
        }

        public static string AdminUser
        {
            get
            {
                ConfigurationItem cfgAdminUser = GetSetting(AdminUserSettingName);
                // A stored value is used, otherwise a fixed built-in user name; the setter keeps
                // it unencrypted.
                return cfgAdminUser.Value != string.Empty ? cfgAdminUser.Value : "RalmeLin";
            }
            set
            {
                var cfgAdminUser = GetSetting(AdminUserSettingName);
                if (cfgAdminUser.Name == string.Empty)
                {
                    cfgAdminUser.Name = AdminUserSettingName;
                    cfgAdminUser.Encryption = false;
                }
                cfgAdminUser.Value = value;
                SetSetting(cfgAdminUser);
            }
        }

        public static string AdminPassword
        {
            get
            {
                ConfigurationItem cfgAdminPassword = GetSetting(AdminPasswordSettingName);
                // Built-in fallback when empty; the setter creates the item encrypted.
                return cfgAdminPassword.Value != string.Empty ? cfgAdminPassword.Value : "<ADMIN_PASSWORD>";
            }
            set
            {
                ConfigurationItem cfgAdminPassword = GetSetting(AdminPasswordSettingName);
                if (cfgAdminPassword.Name == string.Empty)
                {
                    cfgAdminPassword.Name = AdminPasswordSettingName;
                    cfgAdminPassword.Encryption = true;
                }
                cfgAdminPassword.Value = value;
                SetSetting(cfgAdminPassword);
            }
        }

        /// <summary>
        /// Splits expression on delimiter but ignores delimiters inside a pair of qualifiers, then
        /// strips one qualifier from each end of every field. With expression a,"b,c",d, delimiter
        /// comma and qualifier double quote, the comma before d closes "b,c", and the result is a,
        /// b,c and d.
        /// </summary>
        public static string[] Split(string expression,
                                     string delimiter,
                                     string qualifier)
        {
            var inQualifier = false;
            int startIndex = 0;
            var lList = new ArrayList();
            for (int idx = 0; idx < expression.Length - 1; idx++)
            {
                // With a null qualifier no character is examined, so a non-empty expression comes
                // back as a single field. An empty expression gives an empty array in either case.
                if (qualifier != null)
                {
                    if (string.Compare(expression.Substring(idx, qualifier.Length), qualifier) == 0)
                    {
                        // Each qualifier flips the state, so delimiters between an opening and a
                        // closing qualifier stay inside the field. In the example, the comma
                        // between b and c is skipped.
                        inQualifier = !inQualifier;
                    }
                    else
                        if (!inQualifier
                            & string.Compare(expression.Substring(idx, delimiter.Length), delimiter)
                            == 0)
                    {
                        // Takes the text from the current field's start up to the delimiter and
                        // moves the start one character past the delimiter. In the example, the
                        // second comma at index 7 yields the text from index 2 to 6, "b,c", which
                        // trims to b,c.
                        lList.Add(TrimQualifier(expression.Substring(startIndex, idx - startIndex), qualifier));
                        startIndex = idx + 1;
                    }
                }
            }
            if (startIndex < expression.Length)
            {
                // Whatever follows the last split delimiter becomes the final field; in the
                // example, d from index 8.
                lList.Add(TrimQualifier(expression.Substring(startIndex, expression.Length - startIndex), qualifier));
            }
            var lResult = new string[lList.Count];
            lList.CopyTo(lResult);
            return lResult;
        }

        /// <summary>
        /// Removes exactly one qualifier from each end when both ends carry it and the field is
        /// long enough to hold two. "x" becomes x, while a lone quote mark is returned unchanged.
        /// </summary>
        private static string TrimQualifier(string field, string qualifier)
        {
            if (!string.IsNullOrEmpty(qualifier)
                && field.Length >= 2 * qualifier.Length
                && field.StartsWith(qualifier, StringComparison.Ordinal)
                && field.EndsWith(qualifier, StringComparison.Ordinal))
            {
                return field.Substring(qualifier.Length, field.Length - 2 * qualifier.Length);
            }
            return field;
        }

        /// <summary>
        /// Shows a CMessageBox whose caption is always ApplicationDisplayName, passing the buttons,
        /// icon, default button and timeout straight through and returning the button it reports.
        /// </summary>
        public static DynaWindowButton MessageBox(string message,
                                                  DynaWindowButtons buttons = DynaWindowButtons.Ok,
                                                  DynaWindowIcon icons = DynaWindowIcon.NoIcon,
                                                  DynaWindowButton defaultButton = DynaWindowButton.Ok,
                                                  long timeout = 0)
        {
            var msgBox = new CMessageBox();
            return msgBox.Display(message, ApplicationDisplayName, buttons, icons, defaultButton, timeout);
        }

        /// <summary>
        /// Asks the database for its server name through the shared connection by running the
        /// stored procedure spGetServerName.
        /// </summary>
        public static string GetServerName()
        {
            string currentServer = "";
            using (SqlCommand cmdServer = new SqlCommand())
            {
                cmdServer.Connection = CPOSConnection.DBConnection;
                cmdServer.CommandType = CommandType.StoredProcedure;
                cmdServer.CommandText = @"spGetServerName";
                // CloseConnection means that closing this reader also closes
                // CPOSConnection.DBConnection.
                SqlDataReader rdrConfig = cmdServer.ExecuteReader(CommandBehavior.CloseConnection);
                if (rdrConfig.HasRows)
                {
                    // Each row overwrites the previous one, so the last row's ServerName wins.
                    // With no rows the result stays an empty string.
                    while (rdrConfig.Read())
                    {
                        currentServer = rdrConfig[@"ServerName"].ToString();
                    }
                }
                rdrConfig.Close();
            }
            return currentServer;
        }

        #endregion

        #region Local machine POS configuration settings functions

        /// <summary>
        /// Each port's number equals its value, COM1 = 1 through COM9 = 9, with 0 for unknown.
        /// </summary>
        public enum USPORTS : uint { unknown = 0, COM1 = 1, COM2 = 2, COM3 = 3, COM4 = 4, COM5 = 5, COM6 = 6, COM7 = 7, COM8 = 8, COM9 = 9 };

        /// <summary>
        /// Each read builds a new CInputScanner from the stored device number, 0 when nothing is
        /// stored. The setter saves only ScannerDeviceID, so other state on the assigned scanner is
        /// not kept.
        /// </summary>
        public static CInputScanner ProductScanner
        {
            get
            {
                ConfigurationItem cfgProductScanner = GetSetting(ProductScannerSettingName);
                return cfgProductScanner.Value != string.Empty ? new CInputScanner(int.Parse(cfgProductScanner.Value)) : new CInputScanner(0);
            }
            set
            {
                var cfgProductScanner = GetSetting(ProductScannerSettingName);
                if (cfgProductScanner.Name == string.Empty)
                {
                    cfgProductScanner.Name = ProductScannerSettingName;
                    cfgProductScanner.Encryption = false;
                }
                cfgProductScanner.Value = value.ScannerDeviceID.ToString();
                SetSetting(cfgProductScanner);
            }
        }

        public static CInputScanner IdentScanner
        {
            get
            {
                ConfigurationItem cfgIdentScanner = GetSetting(IdentScannerSettingName);
                // The default is written into the returned item before parsing. For a stored plain
                // item with empty text this also changes the table's object to "0".
                if (cfgIdentScanner.Value == string.Empty) cfgIdentScanner.Value = @"0";
                return new CInputScanner(int.Parse(cfgIdentScanner.Value));
            }
            set
            {
                var cfgIdentScanner = GetSetting(IdentScannerSettingName);
                if (cfgIdentScanner.Name == string.Empty)
                {
                    cfgIdentScanner.Name = IdentScannerSettingName;
                    cfgIdentScanner.Encryption = false;
                }
                cfgIdentScanner.Value = value.ScannerDeviceID.ToString();
                SetSetting(cfgIdentScanner);
            }
        }

        /// <summary>
        /// When no proxy is stored, the current user's Windows Internet Settings ProxyServer value
        /// is read instead, or an empty string if that value is absent. The fallback goes through
        /// no setter, so it is looked up again on every read.
        /// </summary>
        public static string ProxyAddress
        {
            get
            {
                var cfgProxyAddr = GetSetting(ProxyAddressSettingName);
                if (cfgProxyAddr.Value == string.Empty)
                {
                    RegistryKey key = Registry.CurrentUser;
                    // OpenSubKey returns null when the Internet Settings key does not exist,
                    // leaving the value empty.
                    key = key.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings");

                    if (key != null)
                        cfgProxyAddr.Value = key.GetValue("ProxyServer") == null
                                                ? ""
                                                : (string)key.GetValue("ProxyServer");
                }
                return cfgProxyAddr.Value;
            }
            set
            {
                var cfgProxyAddr = GetSetting(ProxyAddressSettingName);
                if (cfgProxyAddr.Name == string.Empty)
                {
                    cfgProxyAddr.Name = ProxyAddressSettingName;
                    cfgProxyAddr.Encryption = false;
                }
                cfgProxyAddr.Value = value;
                SetSetting(cfgProxyAddr);
            }
        }

        public static string ProxyLogin
        {
            get
            {
                // No default: returns the stored text, or the blank item's Value when nothing is
                // stored.
                return GetSetting(ProxyLoginSettingName).Value;
            }
            set
            {
                var cfgProxyLogin = GetSetting(ProxyLoginSettingName);
                if (cfgProxyLogin.Name == string.Empty)
                {
                    cfgProxyLogin.Name = ProxyLoginSettingName;
                    cfgProxyLogin.Encryption = false;
                }
                cfgProxyLogin.Value = value;
                SetSetting(cfgProxyLogin);
            }
        }

        public static string ReportPrinter
        {
            get
            {
                // Returns the stored printer name with no default.
                return GetSetting(ReportPrinterSettingName).Value;
            }
            set
            {
                var cfgReportPrinter = GetSetting(ReportPrinterSettingName);
                if (cfgReportPrinter.Name == string.Empty)
                {
                    cfgReportPrinter.Name = ReportPrinterSettingName;
                    cfgReportPrinter.Encryption = false;
                }
                cfgReportPrinter.Value = value;
                SetSetting(cfgReportPrinter);
            }
        }

        public static string LabelPrinter
        {
            get
            {
                // Same as ReportPrinter: the stored text with no default.
                return GetSetting(LabelPrinterSettingName).Value;
            }
            set
            {
                var cfgLabelPrinter = GetSetting(LabelPrinterSettingName);
                if (cfgLabelPrinter.Name == string.Empty)
                {
                    cfgLabelPrinter.Name = LabelPrinterSettingName;
                    cfgLabelPrinter.Encryption = false;
                }
                cfgLabelPrinter.Value = value;
                SetSetting(cfgLabelPrinter);
            }
        }

        public static string ProxyPassword
        {
            get
            {
                // Stored encrypted when created, and returned decrypted by GetSetting.
                return GetSetting(ProxyPasswordSettingName).Value;
            }
            set
            {
                var cfgProxyPass = GetSetting(ProxyPasswordSettingName);
                if (cfgProxyPass.Name == string.Empty)
                {
                    cfgProxyPass.Name = ProxyPasswordSettingName;
                    cfgProxyPass.Encryption = true;
                }
                cfgProxyPass.Value = value;
                SetSetting(cfgProxyPass);
            }
        }

        public static string ProxyDomain
        {
            get
            {
                // Created encrypted, like ProxyPassword, with no default on read.
                return GetSetting(ProxyDomainSettingName).Value;
            }
            set
            {
                var cfgProxyDomain = GetSetting(ProxyDomainSettingName);
                if (cfgProxyDomain.Name == string.Empty)
                {
                    cfgProxyDomain.Name = ProxyDomainSettingName;
                    cfgProxyDomain.Encryption = true;
                }
                cfgProxyDomain.Value = value;
                SetSetting(cfgProxyDomain);
            }
        }

        public static string PosModel
        {
            get
            {
                var cfgPosModel = GetSetting(PosModelSettingName);
                // Falls back to a fixed model name when nothing is stored.
                return cfgPosModel.Value != string.Empty ? cfgPosModel.Value : "EZYPOS-70";
            }
            set
            {
                var cfgPosModel = GetSetting(PosModelSettingName);
                if (cfgPosModel.Name == string.Empty)
                {
                    cfgPosModel.Name = PosModelSettingName;
                    cfgPosModel.Encryption = true;
                }
                cfgPosModel.Value = value;
                SetSetting(cfgPosModel);
            }
        }

        public static bool EnableProxy
        {
            get
            {
                ConfigurationItem cfgEnableProxy = GetSetting(EnableProxySettingName);
                // Missing or empty reads as enabled; the item is encrypted when the setter creates
                // it.
                return cfgEnableProxy.Value == string.Empty || cfgEnableProxy.Value == @"1";
            }
            set
            {
                var cfgEnableProxy = GetSetting(EnableProxySettingName);
                if (cfgEnableProxy.Name == string.Empty)
                {
                    cfgEnableProxy.Name = EnableProxySettingName;
                    cfgEnableProxy.Encryption = true;
                }
                cfgEnableProxy.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableProxy);
            }
        }

        public static bool EnableProxyCredentials
        {
            get
            {
                var cfgEnableProxyCredentials = GetSetting(EnableProxyCredentialsSettingName);
                // Missing or empty reads as enabled.
                return cfgEnableProxyCredentials.Value == string.Empty ||
                       cfgEnableProxyCredentials.Value == @"1";
            }
            set
            {
                var cfgEnableProxyCredentials = GetSetting(EnableProxyCredentialsSettingName);
                if (cfgEnableProxyCredentials.Name == string.Empty)
                {
                    cfgEnableProxyCredentials.Name = EnableProxyCredentialsSettingName;
                    cfgEnableProxyCredentials.Encryption = true;
                }
                cfgEnableProxyCredentials.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableProxyCredentials);
            }
        }

        public static bool EnableAutoEODCanteen
        {
            get
            {
                var cfgEnableAutoEODCanteen = GetSetting(EnableAutoEODCanteenSettingName);
                // Missing or empty reads as enabled; only "1" counts once a value is stored.
                return cfgEnableAutoEODCanteen.Value == string.Empty || cfgEnableAutoEODCanteen.Value == @"1";
            }
            set
            {
                var cfgEnableAutoEODCanteen = GetSetting(EnableAutoEODCanteenSettingName);
                if (cfgEnableAutoEODCanteen.Name == string.Empty)
                {
                    cfgEnableAutoEODCanteen.Name = EnableAutoEODCanteenSettingName;
                    cfgEnableAutoEODCanteen.Encryption = true;
                }
                cfgEnableAutoEODCanteen.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableAutoEODCanteen);
            }
        }

        public static bool EnableAutoEODSchoolShop
        {
            get
            {
                var cfgEnableAutoEODSchoolShop = GetSetting(EnableAutoEODSchoolShopSettingName);
                // Same default-on rule as EnableAutoEODCanteen.
                return cfgEnableAutoEODSchoolShop.Value == string.Empty || cfgEnableAutoEODSchoolShop.Value == "1";
            }
            set
            {
                var cfgEnableAutoEODSchoolShop = GetSetting(EnableAutoEODSchoolShopSettingName);
                if (cfgEnableAutoEODSchoolShop.Name == string.Empty)
                {
                    cfgEnableAutoEODSchoolShop.Name = EnableAutoEODSchoolShopSettingName;
                    cfgEnableAutoEODSchoolShop.Encryption = true;
                }
                cfgEnableAutoEODSchoolShop.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableAutoEODSchoolShop);
            }
        }

        public static bool EnableInventoryForCanteen
        {
            get
            {
                var cfgEnableInventoryForCanteen = GetSetting(EnableInventoryForCanteenSettingName);
                // Missing or empty reads as enabled.
                return cfgEnableInventoryForCanteen.Value == string.Empty ||
                       cfgEnableInventoryForCanteen.Value == @"1";
            }
            set
            {
                var cfgEnableInventoryForCanteen = GetSetting(EnableInventoryForCanteenSettingName);
                if (cfgEnableInventoryForCanteen.Name == string.Empty)
                {
                    cfgEnableInventoryForCanteen.Name = EnableInventoryForCanteenSettingName;
                    cfgEnableInventoryForCanteen.Encryption = true;
                }
                cfgEnableInventoryForCanteen.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableInventoryForCanteen);
            }
        }

        public static bool EnableInventoryForMiscGoods
        {
            get
            {
                var cfgEnableInventoryForMiscGoods = GetSetting(EnableInventoryForMiscGoodsSettingName);
                // Missing or empty reads as enabled.
                return cfgEnableInventoryForMiscGoods.Value == string.Empty ||
                       cfgEnableInventoryForMiscGoods.Value == @"1";
            }
            set
            {
                var cfgEnableInventoryForMiscGoods = GetSetting(EnableInventoryForMiscGoodsSettingName);
                if (cfgEnableInventoryForMiscGoods.Name == string.Empty)
                {
                    cfgEnableInventoryForMiscGoods.Name = EnableInventoryForMiscGoodsSettingName;
                    cfgEnableInventoryForMiscGoods.Encryption = true;
                }
                cfgEnableInventoryForMiscGoods.Value = value ? @"1" : @"0";
                SetSetting(cfgEnableInventoryForMiscGoods);
            }
        }

        public static bool UseCustomCashDraw
        {
            get
            {
                var cfgUseCustomCashDraw = GetSetting(UseCustomCashDrawSettingName);
                // Off unless the stored text is exactly "1", so a missing item reads as false,
                // unlike most flags here.
                return cfgUseCustomCashDraw.Value != string.Empty && cfgUseCustomCashDraw.Value == @"1";
            }
            set
            {
                var cfgUseCustomCashDraw = GetSetting(UseCustomCashDrawSettingName);
                if (cfgUseCustomCashDraw.Name == string.Empty)
                {
                    cfgUseCustomCashDraw.Name = UseCustomCashDrawSettingName;
                    cfgUseCustomCashDraw.Encryption = true;
                }
                cfgUseCustomCashDraw.Value = value ? @"1" : @"0";
                SetSetting(cfgUseCustomCashDraw);
            }
        }

        public static string CashDrawExecutablePath
        {
            get
            {
                ConfigurationItem cfgCashDrawExecutablePath = GetSetting(CashDrawExecutablePathSettingName);
                // Returns the stored path or an empty string.
                return cfgCashDrawExecutablePath.Value != string.Empty ? cfgCashDrawExecutablePath.Value : "";
            }
            set
            {
                var cfgCashDrawExecutablePath = GetSetting(CashDrawExecutablePathSettingName);
                if (cfgCashDrawExecutablePath.Name == string.Empty)
                {
                    cfgCashDrawExecutablePath.Name = CashDrawExecutablePathSettingName;
                    cfgCashDrawExecutablePath.Encryption = true;
                }
                cfgCashDrawExecutablePath.Value = value;
                SetSetting(cfgCashDrawExecutablePath);
            }
        }

        public static bool UseLinklyIntegration
        {
            get
            {
                var cfgUseLinklyIntegration = GetSetting(UseLinklyIntegrationSettingName);
                // Same default-off rule as UseCustomCashDraw: only a stored "1" enables it.
                return cfgUseLinklyIntegration.Value != string.Empty && cfgUseLinklyIntegration.Value == @"1";
            }
            set
            {
                var cfgUseLinklyIntegration = GetSetting(UseLinklyIntegrationSettingName);
                if (cfgUseLinklyIntegration.Name == string.Empty)
                {
                    cfgUseLinklyIntegration.Name = UseLinklyIntegrationSettingName;
                    cfgUseLinklyIntegration.Encryption = true;
                }
                cfgUseLinklyIntegration.Value = value ? @"1" : @"0";
                SetSetting(cfgUseLinklyIntegration);
            }
        }

        public static string LinklyAccount
        {
            get
            {
                var cfgLinklyAccount = GetSetting(LinklyAccountSettingName);
                // Returns the stored text or an empty string; created encrypted by the setter.
                return cfgLinklyAccount.Value != string.Empty ? cfgLinklyAccount.Value : "";
            }
            set
            {
                var cfgLinklyAccount = GetSetting(LinklyAccountSettingName);
                if (cfgLinklyAccount.Name == string.Empty)
                {
                    cfgLinklyAccount.Name = LinklyAccountSettingName;
                    cfgLinklyAccount.Encryption = true;
                }
                cfgLinklyAccount.Value = value;
                SetSetting(cfgLinklyAccount);
            }
        }

        public static string LinklyPassword
        {
            get
            {
                var cfgLinklyPassword = GetSetting(LinklyPasswordSettingName);
                // Stored encrypted when created; the getter returns it decrypted, or empty when
                // nothing is stored.
                return cfgLinklyPassword.Value != string.Empty ? cfgLinklyPassword.Value : "";
            }
            set
            {
                var cfgLinklyPassword = GetSetting(LinklyPasswordSettingName);
                if (cfgLinklyPassword.Name == string.Empty)
                {
                    cfgLinklyPassword.Name = LinklyPasswordSettingName;
                    cfgLinklyPassword.Encryption = true;
                }
                cfgLinklyPassword.Value = value;
                SetSetting(cfgLinklyPassword);
            }
        }

        public static string LinklySecret
        {
            get
            {
                var cfgLinklySecret = GetSetting(LinklySecretSettingName);
                // Same pattern as LinklyPassword: encrypted at creation, empty when nothing is
                // stored.
                return cfgLinklySecret.Value != string.Empty ? cfgLinklySecret.Value : "";
            }
            set
            {
                var cfgLinklySecret = GetSetting(LinklySecretSettingName);
                if (cfgLinklySecret.Name == string.Empty)
                {
                    cfgLinklySecret.Name = LinklySecretSettingName;
                    cfgLinklySecret.Encryption = true;
                }
                cfgLinklySecret.Value = value;
                SetSetting(cfgLinklySecret);
            }
        }

        public static string LinklyPosVersion
        {
            get
            {
                var cfgLinklyPosVersion = GetSetting(LinklyPosVersionSettingName);
                // Returns the stored text or an empty string.
                return cfgLinklyPosVersion.Value != string.Empty ? cfgLinklyPosVersion.Value : "";
            }
            set
            {
                var cfgLinklyPosVersion = GetSetting(LinklyPosVersionSettingName);
                if (cfgLinklyPosVersion.Name == string.Empty)
                {
                    cfgLinklyPosVersion.Name = LinklyPosVersionSettingName;
                    cfgLinklyPosVersion.Encryption = true;
                }
                cfgLinklyPosVersion.Value = value;
                SetSetting(cfgLinklyPosVersion);
            }
        }

        public static string LinklyPosId
        {
            get
            {
                var cfgLinklyPosId = GetSetting(LinklyPosIdSettingName);
                return cfgLinklyPosId.Value != string.Empty ? cfgLinklyPosId.Value : "";
            }
            set
            {
                var cfgLinklyPosId = GetSetting(LinklyPosIdSettingName);
                // Unlike the other setters, this one always sets the name and forces encryption,
                // so an existing plain item is converted to encrypted storage on its next write.
                cfgLinklyPosId.Name = LinklyPosIdSettingName;
                cfgLinklyPosId.Encryption = true;
                cfgLinklyPosId.Value = value;
                SetSetting(cfgLinklyPosId);
            }
        }

        public static string LinklyPosVendorId
        {
            get
            {
                var cfgLinklyPosVendorId = GetSetting(LinklyPosVendorIdSettingName);
                // Returns the stored text or an empty string.
                return cfgLinklyPosVendorId.Value != string.Empty ? cfgLinklyPosVendorId.Value : "";
            }
            set
            {
                var cfgLinklyPosVendorId = GetSetting(LinklyPosVendorIdSettingName);
                if (cfgLinklyPosVendorId.Name == string.Empty)
                {
                    cfgLinklyPosVendorId.Name = LinklyPosVendorIdSettingName;
                    cfgLinklyPosVendorId.Encryption = true;
                }
                cfgLinklyPosVendorId.Value = value;
                SetSetting(cfgLinklyPosVendorId);
            }
        }

        public static string LinklyToken
        {
            get
            {
                var cfgLinklyToken = GetSetting(LinklyTokenSettingName);
                // Returns the stored token or an empty string; the setter stores it encrypted when
                // creating the item.
                return cfgLinklyToken.Value != string.Empty ? cfgLinklyToken.Value : "";
            }
            set
            {
                var cfgLinklyToken = GetSetting(LinklyTokenSettingName);
                if (cfgLinklyToken.Name == string.Empty)
                {
                    cfgLinklyToken.Name = LinklyTokenSettingName;
                    cfgLinklyToken.Encryption = true;
                }
                cfgLinklyToken.Value = value;
                SetSetting(cfgLinklyToken);
            }
        }

        public static int LinklyTokenExpirySeconds
        {
            get
            {
                var cfgTokenExpirySeconds = GetSetting(LinklyTokenExpirySecondsSettingName);
                // Missing gives 0; non-numeric stored text makes int.Parse throw.
                return cfgTokenExpirySeconds.Value != string.Empty ? int.Parse(cfgTokenExpirySeconds.Value) : 0;
            }
            set
            {
                var cfgLinklyTokenExpirySeconds = GetSetting(LinklyTokenExpirySecondsSettingName);
                if (cfgLinklyTokenExpirySeconds.Name == string.Empty)
                {
                    cfgLinklyTokenExpirySeconds.Name = LinklyTokenExpirySecondsSettingName;
                    cfgLinklyTokenExpirySeconds.Encryption = true;
                }
                cfgLinklyTokenExpirySeconds.Value = value.ToString();
                SetSetting(cfgLinklyTokenExpirySeconds);
            }
        }

        public static DateTime LinklyTokenExpiryDate
        {
            get
            {
                var cfgLinklyTokenExpirySeconds = GetSetting(LinklyTokenExpirySecondsSettingName);
                return cfgLinklyTokenExpirySeconds.Value != string.Empty ? DateTime.Parse(cfgLinklyTokenExpirySeconds.Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : DateTime.MinValue;
            }
            set
            {
                var cfgLinklyTokenExpirySeconds = GetSetting(LinklyTokenExpirySecondsSettingName);
                if (cfgLinklyTokenExpirySeconds.Name == string.Empty)
                {
                    cfgLinklyTokenExpirySeconds.Name = LinklyTokenExpirySecondsSettingName;
                    cfgLinklyTokenExpirySeconds.Encryption = true;
                }
                cfgLinklyTokenExpirySeconds.Value = value.ToString(@"o"); // https://learn.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings#the-round-trip-o-o-format-specifier
                SetSetting(cfgLinklyTokenExpirySeconds);
            }
        }

        public static string LinklyEnvironment
        {
            get
            {
                var cfgLinklyEnvironment = GetSetting(LinklyEnvironmentSettingName);
                // Falls back to a fixed environment name when nothing is stored.
                return cfgLinklyEnvironment.Value != string.Empty ? cfgLinklyEnvironment.Value : "Sandbox Cloud";
            }
            set
            {
                var cfgLinklyEnvironment = GetSetting(LinklyEnvironmentSettingName);
                if (cfgLinklyEnvironment.Name == string.Empty)
                {
                    cfgLinklyEnvironment.Name = LinklyEnvironmentSettingName;
                    cfgLinklyEnvironment.Encryption = true;
                }
                cfgLinklyEnvironment.Value = value;
                SetSetting(cfgLinklyEnvironment);
            }
        }

        public static string LinklySetupUrl
        {
            get
            {
                var cfgLinklySetupUrl = GetSetting(LinklySetupUrlSettingName);
                // Falls back to a built-in address; the stored key is LinklyAuthUrl.
                return cfgLinklySetupUrl.Value != string.Empty ? cfgLinklySetupUrl.Value : "https://auth.sandbox.cloud.pceftpos.com";
            }
            set
            {
                var cfgLinklySetupUrl = GetSetting(LinklySetupUrlSettingName);
                if (cfgLinklySetupUrl.Name == string.Empty)
                {
                    cfgLinklySetupUrl.Name = LinklySetupUrlSettingName;
                    cfgLinklySetupUrl.Encryption = true;
                }
                cfgLinklySetupUrl.Value = value;
                SetSetting(cfgLinklySetupUrl);
            }
        }

        public static string LinklyRequestUri
        {
            get
            {
                var cfgLinklyRequestUri = GetSetting(LinklyRequestUriSettingName);
                // Falls back to a built-in address when nothing is stored.
                return cfgLinklyRequestUri.Value != string.Empty ? cfgLinklyRequestUri.Value : "https://rest.pos.sandbox.cloud.pceftpos.com";
            }
            set
            {
                var cfgLinklyRequestUri = GetSetting(LinklyRequestUriSettingName);
                if (cfgLinklyRequestUri.Name == string.Empty)
                {
                    cfgLinklyRequestUri.Name = LinklyRequestUriSettingName;
                    cfgLinklyRequestUri.Encryption = true;
                }
                cfgLinklyRequestUri.Value = value;
                SetSetting(cfgLinklyRequestUri);
            }
        }

        #endregion

        #region EOD semaphore file control

        /// <summary>
        /// Creates an empty marker file and closes its handle at once, so the marker's presence is
        /// the only signal and another process can delete it. The path is joined by concatenation,
        /// so ApplicationConfigRootPath must have no trailing backslash to avoid a doubled one.
        /// </summary>
        public static void CreateSemaphoreFile(SemaphoreFileType fileType)
        {
            var filePath = string.Empty;
            switch (fileType)
            {
                case SemaphoreFileType.SyncInProgress:
                    filePath = ApplicationConfigRootPath + @"\WSSyncInProgress";
                    break;
                case SemaphoreFileType.EODInProgress:
                    filePath = ApplicationConfigRootPath + @"\EODInProgress";
                    break;
            }
            (File.Create(filePath)).Close();
        }

        /// <summary>
        /// File.Delete raises no error when the file is already gone, so calling this twice is
        /// harmless.
        /// </summary>
        public static void DeleteSemaphoreFile(SemaphoreFileType fileType)
        {
            string filePath = string.Empty;
            switch (fileType)
            {
                case SemaphoreFileType.SyncInProgress:
                    filePath = ApplicationConfigRootPath + @"\WSSyncInProgress";
                    break;
                case SemaphoreFileType.EODInProgress:
                    filePath = ApplicationConfigRootPath + @"\EODInProgress";
                    break;
            }
            File.Delete(filePath);
        }

        /// <summary>
        /// Returns true when no sync marker exists or the existing marker is stale; false while a
        /// marker younger than 15 minutes is present. A fresh start does not create the marker
        /// here, so the caller must call CreateSemaphoreFile itself, and DeleteSemaphoreFile when
        /// done.
        /// </summary>
        public static bool ProceedWithWS() // Web Service SEMAPHORE FILE
        {
            bool result = false;
            var semFilePath = ApplicationConfigRootPath + @"\WSSyncInProgress";
            if (File.Exists(semFilePath))
            {
                // Deadline is the marker's creation time plus 15 minutes. A marker created at
                // 10:00 blocks until 10:15: at 10:10 the result is false, and at 10:20 the marker
                // is treated as stale.
                var softwareDt = File.GetCreationTime(semFilePath).AddMinutes(15);
                switch (CPOSUtils.CompareDates(DateTime.Now, softwareDt))
                {
                    case CPOSUtils.DateComparisonResult.Earlier:
                        break;
                    case CPOSUtils.DateComparisonResult.TheSame:
                        break;
                    // A stale marker is replaced by a new one and the caller proceeds, so the
                    // returned true already comes with a marker in place to hold off other runs.
                    case CPOSUtils.DateComparisonResult.Later:
                        File.Delete(semFilePath);
                        // wasn't deleted properly in previous process
                        // waiting enough time to at least complete EOD
                        // may be EOD falls out of the window in future
                        File.Create(semFilePath).Close();
                        result = true;
                        break;
                }
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Same rules as ProceedWithWS, applied to the EODInProgress marker: absent or older than
        /// 15 minutes means proceed, otherwise wait.
        /// </summary>
        public static bool ProceedWithEOD() // EOD SEMAPHORE FILE
        {
            bool result = false;
            var semFilePath = ApplicationConfigRootPath + @"\EODInProgress";
            if (File.Exists(semFilePath))
            {
                var softwareDt = File.GetCreationTime(semFilePath).AddMinutes(15);
                switch (CPOSUtils.CompareDates(DateTime.Now, softwareDt))
                {
                    case CPOSUtils.DateComparisonResult.Earlier:
                        break;
                    case CPOSUtils.DateComparisonResult.TheSame:
                        break;
                    case CPOSUtils.DateComparisonResult.Later:
                        // The stale marker is removed and recreated, so this caller proceeds with
                        // a marker already in place to hold off other end-of-day runs.
                        File.Delete(semFilePath);
                        // wasn't deleted properly in previous process
                        // waiting enough time to at least complete EOD
                        // may be EOD falls out of the window in future
                        File.Create(semFilePath).Close();
                        result = true;
                        break;
                }
            }
            else
            {
                result = true;
            }
            return result;
        }

        #endregion

        #region POS Configuration settings load & persist functions


        /// <summary>
        /// Clears the table and refills it from the configuration file. Only the names of encrypted
        /// items are logged, never their values. Any failure is logged and swallowed, which can
        /// leave the table empty or partly filled, and every property then returns its default.
        /// </summary>
        public static void LoadSettings()
        {
            try
            {
                OBVIVANConfigSettings.Clear();
                foreach (ConfigurationItem item in ConfigurationItem.DeserializeFromXML())
                {
                    if (item.Encryption)
                    {
                        CLogger.AddLog(item.Name + @": encrypted setting loaded");
                    }
                    // Passing loading=true stores values exactly as they are in the file, keeping
                    // encrypted ones encrypted in memory.
                    SetSetting(item, true);
                }
            }
            catch (Exception generalException)
            {
                CLogger.AddErrorLog("CPOSConfig.LoadSettings Error", generalException);
            }
        }

        /// <summary>
        /// Writes every item in the table, with encrypted values in their encrypted form because
        /// that is how they are held. Item order follows the Hashtable's key order, which is not
        /// fixed. Failures are logged, not thrown.
        /// </summary>
        public static void PersistSettings()
        {
            try
            {
                ConfigurationItem.SerializeToXML((from string key in OBVIVANConfigSettings.Keys select (ConfigurationItem)OBVIVANConfigSettings[key]).ToList());
            }
            catch (Exception generalException)
            {
                CLogger.AddErrorLog("CPOSConfig.PersistSettings Error", generalException);
            }
        }

        /// <summary>
        /// Imports every value under the program's key in the local machine registry into the
        /// table, then saves the table to the file. Errors are logged and swallowed.
        /// </summary>
        public static void CopySettingsFromRegistry()
        {
            try
            {
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\RalmeLin P/L\" + ApplicationDisplayName);
                if (registryKey != null)
                {
                    string[] localNames = registryKey.GetValueNames();
                    foreach (var setting in localNames)
                    {
                        switch (setting)
                        {
                            case AdminUserSettingName:
                            case AdminPasswordSettingName:
                            case SQLServerNameSettingName:
                            case DatabaseNameSettingName:
                            case "UserName":
                            case "Password":
                                // Six names are marked encrypted, and every other value is marked
                                // plain. With loading=true all values are stored exactly as read,
                                // with no encryption applied here, and GetSetting will decrypt the
                                // six marked ones whenever they are read.
                                SetSetting(new ConfigurationItem(setting, registryKey.GetValue(setting).ToString(), true), true);
                                break;
                            default:
                                SetSetting(new ConfigurationItem(setting, registryKey.GetValue(setting).ToString(), false), true);
                                break;
                        }
                    }
                }
                // Persisting runs even when the registry key is missing, rewriting the file from
                // whatever the table currently holds.
                PersistSettings();
            }
            catch (Exception generalException)
            {
                CLogger.AddErrorLog(generalException);
            }
        }

        /// <summary>
        /// Writes the effective configuration to the log. Every value goes through its property, so
        /// defaults appear for settings that are not stored. Passwords and other secrets are not
        /// among the lines logged.
        /// </summary>
        public static void LogConfiguration()
        {
            CLogger.AddLog(@"----------------------------------------------------------------------------------------");
            // CurrentUser and School must already be set; the constructor assigns both before
            // calling this.
            CLogger.AddLog(@"Current User: " + CurrentUser.UserName + @" Role: " + CurrentUser.UserTypeDesc);
            CLogger.AddLog(@"Current School ID: " + School.SchoolId + @" School Name: " + School.SchooName);
            CLogger.AddLog(@"Cash Checkout Pad: " + EnableCashCheckoutPad);
            CLogger.AddLog(@"Enable Payment Type Shop: " + EnablePaymentTypeShop);
            CLogger.AddLog(@"Enable Payment Type Canteen: " + EnablePaymentTypeCanteen);
            CLogger.AddLog(@"Misc Goods: " + EnableMiscGoods);
            CLogger.AddLog(@"Start Of Day Period: " + StartOfDayPeriod);
            CLogger.AddLog(@"Favourite Menu Tab ID: " + FavouriteMenuTabID);
            CLogger.AddLog(@"Favourite Misc Tab ID: " + FavouriteMiscTabID);
            CLogger.AddLog(@"Order Label Rows: " + OrderLabelRows);
            CLogger.AddLog(@"Web Services URL: " + UrlMMWebServices);
            CLogger.AddLog(@"Web Services User ID: " + WebServicesUserID);
            CLogger.AddLog(@"Web Services Timeout: " + WebServicesTimeout);
            CLogger.AddLog(@"DB Backup URL: " + UrlMMdbBackup);
            CLogger.AddLog(@"Backup Path: " + BackupPath);
            CLogger.AddLog(@"Local Media Path: " + LocalMediaPath);
            CLogger.AddLog(@"Background Session Running: " + BackgroundSessionRunning);
            CLogger.AddLog(@"Background Scanning: " + EnableBackgroundScanning);
            CLogger.AddLog(@"Second Cash Session: " + EnableSecondCashSession);
            CLogger.AddLog(@"MealPeriod1 Labels: " + EnableMP1Labels);
            CLogger.AddLog(@"MealPeriod2 Labels: " + EnableMP2Labels);
            CLogger.AddLog(@"MealPeriod3 Labels: " + EnableMP3Labels);
            CLogger.AddLog(@"MealPeriod4 Labels: " + EnableMP4Labels);
            CLogger.AddLog(@"Category Labels: " + EnableCategoryLabels);
            CLogger.AddLog(@"Enable Inventory for Canteen: " + EnableInventoryForCanteen);
            CLogger.AddLog(@"Enable Inventory for School Shop: " + EnableInventoryForMiscGoods);
            CLogger.AddLog(@"----------------------------------------------------------------------------------------");
        }

        #endregion POS Configuration settings load & persist functions - end
    }
}
