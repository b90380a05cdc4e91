/*
 * Edits this till's CPOSConfig settings on tabs, with one SettingBinding per setting holding four
 * delegates: Read and Write reach CPOSConfig, while Current and Show reach the control. The
 * constructor builds the controls and then the bindings. Load fills the shop, printer and scanner
 * lists first, so Show can find its item, then reads each setting, keeps it as Loaded and shows
 * it. Save runs ValidateForm, writes only the bindings whose Current value differs from Loaded by
 * Equals, logs each changed caption, then calls PersistSettings. Any exception while saving is
 * logged and shown, and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// The settings of this till (CPOSConfig), one tab per group. Save writes the settings that
    /// were changed through the CPOSConfig setters, then persists them.
    /// </summary>
    public class FrmSetup : Form
    {
        /// <summary>One setting shown in one control: how to read and write it, and what was loaded.</summary>
        private sealed class SettingBinding
        {
            /// <summary>
            /// Names the setting in log lines; for a check box it is the box's own text, set by
            /// AddRow.
            /// </summary>
            public string Caption;
            /// <summary>
            /// Returns the stored value boxed as the same type that Current returns (bool, string,
            /// int, shop enum or device id), so Equals in Save compares like with like.
            /// </summary>
            public Func<object> Read;
            public Action<object> Write;
            public Func<object> Current;
            /// <summary>
            /// Puts a value into the control; it has to cope with null, which Load passes when Read
            /// fails.
            /// </summary>
            public Action<object> Show;
            /// <summary>
            /// The value shown at Load, or null when Read threw; Save writes a setting only when
            /// Current no longer equals this.
            /// </summary>
            public object Loaded;
        }

        /// <summary>A scanner choice: a POSDevice row, or none (id 0).</summary>
        private sealed class DeviceItem
        {
            /// <summary>
            /// 0 stands for no scanner.
            /// </summary>
            public int DeviceID;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Filled in BindSettings order, which is also the order in which Save writes and logs
        /// changes.
        /// </summary>
        private readonly List<SettingBinding> _bindings = new List<SettingBinding>();

        private TabControl tabSettings;
        private TabPage tabGeneral;
        private TabPage tabSales;
        private TabPage tabLabels;
        private TabPage tabDevices;
        private TabPage tabWeb;
        private TabPage tabPaths;
        private TabPage tabLinkly;
        private TableLayoutPanel tblGeneral;
        private TableLayoutPanel tblSales;
        private TableLayoutPanel tblLabels;
        private TableLayoutPanel tblDevices;
        private TableLayoutPanel tblWeb;
        private TableLayoutPanel tblPaths;
        private TableLayoutPanel tblLinkly;
        private Button cmdSave;
        private Button cmdCancel;

        // General
        private CheckBox chkMasterUnit;
        private ComboBox cboShopID;
        private CheckBox chkEnableCanteen;
        private CheckBox chkEnableMiscGoods;
        private NumericUpDown nudInactivityTimeout;
        private NumericUpDown nudOrderLabelRows;
        private TextBox txtPosModel;
        // Sales
        private CheckBox chkEnableCashCheckoutPad;
        private CheckBox chkEnableCashCheckoutNote;
        private CheckBox chkEnableNoSaleButton;
        private CheckBox chkEnablePaymentTypeShop;
        private CheckBox chkEnablePaymentTypeCanteen;
        private CheckBox chkEnableBackgroundScanning;
        private CheckBox chkEnableAutoReceiptPrintForMisc;
        private CheckBox chkEnableSecondCashSession;
        private CheckBox chkEnableInventoryForCanteen;
        private CheckBox chkEnableInventoryForMiscGoods;
        private CheckBox chkEnableAutoEODCanteen;
        private CheckBox chkEnableAutoEODSchoolShop;
        private CheckBox chkUseCustomCashDraw;
        private TextBox txtCashDrawExecutablePath;
        // Labels
        private CheckBox chkEnableMP1Labels;
        private CheckBox chkEnableMP2Labels;
        private CheckBox chkEnableMP3Labels;
        private CheckBox chkEnableMP4Labels;
        private CheckBox chkEnableCategoryLabels;
        // Devices
        private ComboBox cboReportPrinter;
        private ComboBox cboLabelPrinter;
        private ComboBox cboProductScanner;
        private ComboBox cboIdentScanner;
        // Web services
        private TextBox txtUrlMMWebServices;
        private TextBox txtUrlMMdbBackup;
        private TextBox txtUrlPOSUpdate;
        private TextBox txtWebServicesUserID;
        private TextBox txtWebServicesPassword;
        private NumericUpDown nudWebServicesTimeout;
        private CheckBox chkEnableIpLogging;
        private CheckBox chkEnableProxy;
        private TextBox txtProxyAddress;
        private CheckBox chkEnableProxyCredentials;
        private TextBox txtProxyLogin;
        private TextBox txtProxyPassword;
        private TextBox txtProxyDomain;
        // Paths
        private TextBox txtBackupPath;
        private TextBox txtUpdatePath;
        // Linkly
        private CheckBox chkUseLinklyIntegration;
        private TextBox txtLinklyAccount;
        private TextBox txtLinklyPassword;
        private TextBox txtLinklySecret;
        private TextBox txtLinklyPosVersion;
        private TextBox txtLinklyPosId;
        private TextBox txtLinklyPosVendorId;
        private TextBox txtLinklyEnvironment;
        private TextBox txtLinklySetupUrl;
        private TextBox txtLinklyRequestUri;

        public FrmSetup()
        {
            // InitializeComponent must run first: the Bind helpers capture the control instances
            // and read check-box captions from their Text.
            InitializeComponent();
            BindSettings();
        }

        #region Bindings

        private void BindSettings()
        {
            // General
            Bind(chkMasterUnit, () => CPOSConfig.MasterUnit, v => CPOSConfig.MasterUnit = v);
            // The getter boxes the shop enum and the setter casts it back; Load fills the combo
            // with enum values, so SelectedItem equals the boxed stored shop.
            BindCombo(cboShopID, "Shop", () => CPOSConfig.ShopID, v => CPOSConfig.ShopID = (CShop.enShops)v);
            Bind(chkEnableCanteen, () => CPOSConfig.EnableCanteen, v => CPOSConfig.EnableCanteen = v);
            Bind(chkEnableMiscGoods, () => CPOSConfig.EnableMiscGoods, v => CPOSConfig.EnableMiscGoods = v);
            Bind(nudInactivityTimeout, "Inactivity timeout", () => CPOSConfig.InactivityTimeout, v => CPOSConfig.InactivityTimeout = v);
            Bind(nudOrderLabelRows, "Order label rows", () => CPOSConfig.OrderLabelRows, v => CPOSConfig.OrderLabelRows = v);
            Bind(txtPosModel, "POS model", () => CPOSConfig.PosModel, v => CPOSConfig.PosModel = v);
            // Sales
            Bind(chkEnableCashCheckoutPad, () => CPOSConfig.EnableCashCheckoutPad, v => CPOSConfig.EnableCashCheckoutPad = v);
            Bind(chkEnableCashCheckoutNote, () => CPOSConfig.EnableCashCheckoutNote, v => CPOSConfig.EnableCashCheckoutNote = v);
            Bind(chkEnableNoSaleButton, () => CPOSConfig.EnableNoSaleButton, v => CPOSConfig.EnableNoSaleButton = v);
            Bind(chkEnablePaymentTypeShop, () => CPOSConfig.EnablePaymentTypeShop, v => CPOSConfig.EnablePaymentTypeShop = v);
            Bind(chkEnablePaymentTypeCanteen, () => CPOSConfig.EnablePaymentTypeCanteen, v => CPOSConfig.EnablePaymentTypeCanteen = v);
            Bind(chkEnableBackgroundScanning, () => CPOSConfig.EnableBackgroundScanning, v => CPOSConfig.EnableBackgroundScanning = v);
            Bind(chkEnableAutoReceiptPrintForMisc, () => CPOSConfig.EnableAutoReceiptPrintForMisc, v => CPOSConfig.EnableAutoReceiptPrintForMisc = v);
            Bind(chkEnableSecondCashSession, () => CPOSConfig.EnableSecondCashSession, v => CPOSConfig.EnableSecondCashSession = v);
            Bind(chkEnableInventoryForCanteen, () => CPOSConfig.EnableInventoryForCanteen, v => CPOSConfig.EnableInventoryForCanteen = v);
            Bind(chkEnableInventoryForMiscGoods, () => CPOSConfig.EnableInventoryForMiscGoods, v => CPOSConfig.EnableInventoryForMiscGoods = v);
            Bind(chkEnableAutoEODCanteen, () => CPOSConfig.EnableAutoEODCanteen, v => CPOSConfig.EnableAutoEODCanteen = v);
            Bind(chkEnableAutoEODSchoolShop, () => CPOSConfig.EnableAutoEODSchoolShop, v => CPOSConfig.EnableAutoEODSchoolShop = v);
            Bind(chkUseCustomCashDraw, () => CPOSConfig.UseCustomCashDraw, v => CPOSConfig.UseCustomCashDraw = v);
            Bind(txtCashDrawExecutablePath, "Cash drawer program", () => CPOSConfig.CashDrawExecutablePath, v => CPOSConfig.CashDrawExecutablePath = v);
            // Labels
            Bind(chkEnableMP1Labels, () => CPOSConfig.EnableMP1Labels, v => CPOSConfig.EnableMP1Labels = v);
            Bind(chkEnableMP2Labels, () => CPOSConfig.EnableMP2Labels, v => CPOSConfig.EnableMP2Labels = v);
            Bind(chkEnableMP3Labels, () => CPOSConfig.EnableMP3Labels, v => CPOSConfig.EnableMP3Labels = v);
            Bind(chkEnableMP4Labels, () => CPOSConfig.EnableMP4Labels, v => CPOSConfig.EnableMP4Labels = v);
            Bind(chkEnableCategoryLabels, () => CPOSConfig.EnableCategoryLabels, v => CPOSConfig.EnableCategoryLabels = v);
            // Devices
            BindPrinter(cboReportPrinter, "Report printer", () => CPOSConfig.ReportPrinter, v => CPOSConfig.ReportPrinter = v);
            BindPrinter(cboLabelPrinter, "Label printer", () => CPOSConfig.LabelPrinter, v => CPOSConfig.LabelPrinter = v);
            BindScanner(cboProductScanner, "Product scanner", () => CPOSConfig.ProductScanner, v => CPOSConfig.ProductScanner = v);
            BindScanner(cboIdentScanner, "Card scanner", () => CPOSConfig.IdentScanner, v => CPOSConfig.IdentScanner = v);
            // Web services
            Bind(txtUrlMMWebServices, "Web services URL", () => CPOSConfig.UrlMMWebServices, v => CPOSConfig.UrlMMWebServices = v);
            Bind(txtUrlMMdbBackup, "Backup service URL", () => CPOSConfig.UrlMMdbBackup, v => CPOSConfig.UrlMMdbBackup = v);
            Bind(txtUrlPOSUpdate, "Update service URL", () => CPOSConfig.UrlPOSUpdate, v => CPOSConfig.UrlPOSUpdate = v);
            Bind(txtWebServicesUserID, "Web user ID", () => CPOSConfig.WebServicesUserID, v => CPOSConfig.WebServicesUserID = v);
            Bind(txtWebServicesPassword, "Web password", () => CPOSConfig.WebServicesPassword, v => CPOSConfig.WebServicesPassword = v);
            Bind(nudWebServicesTimeout, "Web services timeout", () => CPOSConfig.WebServicesTimeout, v => CPOSConfig.WebServicesTimeout = v);
            Bind(chkEnableIpLogging, () => CPOSConfig.EnableIpLogging, v => CPOSConfig.EnableIpLogging = v);
            Bind(chkEnableProxy, () => CPOSConfig.EnableProxy, v => CPOSConfig.EnableProxy = v);
            Bind(txtProxyAddress, "Proxy address", () => CPOSConfig.ProxyAddress, v => CPOSConfig.ProxyAddress = v);
            Bind(chkEnableProxyCredentials, () => CPOSConfig.EnableProxyCredentials, v => CPOSConfig.EnableProxyCredentials = v);
            Bind(txtProxyLogin, "Proxy login", () => CPOSConfig.ProxyLogin, v => CPOSConfig.ProxyLogin = v);
            Bind(txtProxyPassword, "Proxy password", () => CPOSConfig.ProxyPassword, v => CPOSConfig.ProxyPassword = v);
            Bind(txtProxyDomain, "Proxy domain", () => CPOSConfig.ProxyDomain, v => CPOSConfig.ProxyDomain = v);
            // Paths
            Bind(txtBackupPath, "Backup folder", () => CPOSConfig.BackupPath, v => CPOSConfig.BackupPath = v);
            Bind(txtUpdatePath, "Update folder", () => CPOSConfig.UpdatePath, v => CPOSConfig.UpdatePath = v);
            // Linkly
            Bind(chkUseLinklyIntegration, () => CPOSConfig.UseLinklyIntegration, v => CPOSConfig.UseLinklyIntegration = v);
            Bind(txtLinklyAccount, "Linkly account", () => CPOSConfig.LinklyAccount, v => CPOSConfig.LinklyAccount = v);
            Bind(txtLinklyPassword, "Linkly password", () => CPOSConfig.LinklyPassword, v => CPOSConfig.LinklyPassword = v);
            Bind(txtLinklySecret, "Linkly secret", () => CPOSConfig.LinklySecret, v => CPOSConfig.LinklySecret = v);
            Bind(txtLinklyPosVersion, "Linkly POS version", () => CPOSConfig.LinklyPosVersion, v => CPOSConfig.LinklyPosVersion = v);
            Bind(txtLinklyPosId, "Linkly POS ID", () => CPOSConfig.LinklyPosId, v => CPOSConfig.LinklyPosId = v);
            Bind(txtLinklyPosVendorId, "Linkly POS vendor ID", () => CPOSConfig.LinklyPosVendorId, v => CPOSConfig.LinklyPosVendorId = v);
            Bind(txtLinklyEnvironment, "Linkly environment", () => CPOSConfig.LinklyEnvironment, v => CPOSConfig.LinklyEnvironment = v);
            Bind(txtLinklySetupUrl, "Linkly authentication URL", () => CPOSConfig.LinklySetupUrl, v => CPOSConfig.LinklySetupUrl = v);
            Bind(txtLinklyRequestUri, "Linkly request URI", () => CPOSConfig.LinklyRequestUri, v => CPOSConfig.LinklyRequestUri = v);
        }

        private void Add(string caption, Func<object> read, Action<object> write, Func<object> current, Action<object> show)
        {
            // Loaded stays null until Load reads the setting.
            _bindings.Add(new SettingBinding { Caption = caption, Read = read, Write = write, Current = current, Show = show });
        }

        private void Bind(CheckBox control, Func<bool> get, Action<bool> set)
        {
            // The caption is read from control.Text, which AddRow set earlier. Show treats
            // anything but a bool, such as a null Loaded, as unchecked.
            Add(control.Text, () => get(), v => set((bool)v), () => control.Checked, v => control.Checked = v is bool b && b);
        }

        private void Bind(TextBox control, string caption, Func<string> get, Action<string> set)
        {
            // A null setting loads as an empty string, so an untouched empty box matches it.
            // Current trims, so a stored " abc" shows as " abc", reads back as "abc", and Save
            // writes "abc".
            Add(caption, () => get() ?? string.Empty, v => set((string)v), () => control.Text.Trim(), v => control.Text = v as string ?? string.Empty);
        }

        private void Bind(NumericUpDown control, string caption, Func<int> get, Action<int> set)
        {
            // Show clamps the value into the control's range and uses Minimum for a non-int. For
            // example, a stored inactivity timeout of 2000 shows as 1440, Current then gives 1440,
            // and Save writes 1440. Current casts the decimal Value to int.
            Add(caption, () => get(), v => set((int)v), () => (int)control.Value,
                v => control.Value = Math.Min(control.Maximum, Math.Max(control.Minimum, v is int i ? i : control.Minimum)));
        }

        private void BindCombo(ComboBox control, string caption, Func<object> get, Action<object> set)
        {
            // A stored value missing from the list is added so that it can be selected; null
            // leaves nothing selected, which ValidateForm rejects for the shop.
            Add(caption, get, set, () => control.SelectedItem, v =>
            {
                if (v != null && !control.Items.Contains(v)) control.Items.Add(v);
                control.SelectedItem = v;
            });
        }

        private void BindPrinter(ComboBox control, string caption, Func<string> get, Action<string> set)
        {
            // Works on Text rather than SelectedItem because the printer combos allow typing: a
            // stored printer that is not installed still shows, and blank matches the empty first
            // item.
            Add(caption, () => get() ?? string.Empty, v => set((string)v), () => control.Text.Trim(), v => control.Text = v as string ?? string.Empty);
        }

        private void BindScanner(ComboBox control, string caption, Func<CInputScanner> get, Action<CInputScanner> set)
        {
            // The binding compares the scanner's ScannerDeviceID, and Write builds a new
            // CInputScanner from the chosen id. Show maps a non-int or an id of 0 or less to 0,
            // and picks the last item with that id. When none is listed it adds "Device n": a
            // stored 7 with no device 7 adds "Device 7" and selects it, so Current returns 7,
            // equal to Loaded, and Save leaves the setting alone.
            Add(caption, () => get().ScannerDeviceID, v => set(new CInputScanner((int)v)), () => (control.SelectedItem as DeviceItem)?.DeviceID ?? 0, v =>
            {
                int id = v is int i && i > 0 ? i : 0;
                DeviceItem found = null;
                foreach (DeviceItem item in control.Items)
                {
                    if (item.DeviceID == id) found = item;
                }
                if (found == null)
                {
                    found = new DeviceItem { DeviceID = id, Text = "Device " + id };
                    control.Items.Add(found);
                }
                control.SelectedItem = found;
            });
        }

        #endregion

        #region Form event handlers

        private void FrmSetup_Load(object sender, EventArgs e)
        {
            // Only these two shops are offered; BindCombo's Show adds the stored value if it is a
            // different one.
            cboShopID.Items.Add(CShop.enShops.Canteen);
            cboShopID.Items.Add(CShop.enShops.SchoolShop);
            // Filled before the bindings are shown, because Show selects from these items.
            FillPrinters();
            FillScanners();

            foreach (var binding in _bindings)
            {
                // Each setting is read on its own, so one failure does not stop the rest.
                try
                {
                    binding.Loaded = binding.Read();
                }
                catch (Exception ex)
                {
                    // A stored value that cannot be read (e.g. not a number) shows as the
                    // control's default and is written again only if changed.
                    CLogger.AddErrorLog("FrmSetup: reading setting " + binding.Caption, ex);
                    binding.Loaded = null;
                }
                // Show runs even after a failure, with null.
                binding.Show(binding.Loaded);
            }
        }

        /// <summary>
        /// Lists the installed printers once, then fills both printer combos with a blank first
        /// item, standing for the default printer, followed by the printer names. If listing fails,
        /// only the blank is offered.
        /// </summary>
        private void FillPrinters()
        {
            var printers = new List<string>();
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    printers.Add(printer);
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("FrmSetup: listing the printers", ex);
            }
            foreach (var combo in new[] { cboReportPrinter, cboLabelPrinter })
            {
                combo.Items.Add(string.Empty);
                foreach (var printer in printers) combo.Items.Add(printer);
            }
        }

        /// <summary>
        /// Both scanner combos start with "(none)", ID 0, followed by every device from
        /// GetPCPOSDevices; a failing lookup leaves only "(none)".
        /// </summary>
        private void FillScanners()
        {
            var devices = new List<CPosDevice>();
            try
            {
                devices = CPosDevice.GetPCPOSDevices();
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("FrmSetup: listing the POS devices", ex);
            }
            foreach (var combo in new[] { cboProductScanner, cboIdentScanner })
            {
                combo.Items.Add(new DeviceItem { DeviceID = 0, Text = "(none)" });
                foreach (var device in devices)
                {
                    // The text is id, model and port in brackets, so id 3, model M and port COM1
                    // give "3 M (COM1)"; Trim removes only the outer spaces.
                    combo.Items.Add(new DeviceItem
                    {
                        DeviceID = device.DeviceID,
                        Text = string.Format("{0} {1} ({2})", device.DeviceID, device.DeviceModel, device.DeviceComPort).Trim()
                    });
                }
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which opens the tab of the
        /// offending control, shows a message and focuses that control.
        /// </summary>
        private bool ValidateForm()
        {
            if (cboShopID.SelectedItem == null)
            {
                tabSettings.SelectedTab = tabGeneral;
                CPOSConfig.MessageBox("Please choose the shop of this till.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cboShopID.Focus();
                return false;
            }
            if (!chkEnableCanteen.Checked && !chkEnableMiscGoods.Checked)
            {
                tabSettings.SelectedTab = tabGeneral;
                CPOSConfig.MessageBox("Please enable the canteen, the school shop or both.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                chkEnableCanteen.Focus();
                return false;
            }
            // The combo holds only enum values, so SelectedItem unboxes to the shop.
            var shop = (CShop.enShops)cboShopID.SelectedItem;
            // && binds tighter than ||, so this fails when the till's shop is Canteen with the
            // canteen off, or SchoolShop with misc goods off; other shop values pass.
            if (shop == CShop.enShops.Canteen && !chkEnableCanteen.Checked || shop == CShop.enShops.SchoolShop && !chkEnableMiscGoods.Checked)
            {
                tabSettings.SelectedTab = tabGeneral;
                CPOSConfig.MessageBox("The shop of this till must be enabled.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cboShopID.Focus();
                return false;
            }
            if (chkUseCustomCashDraw.Checked && txtCashDrawExecutablePath.Text.Trim().Length == 0)
            {
                tabSettings.SelectedTab = tabSales;
                CPOSConfig.MessageBox("Please enter the cash drawer program, or clear the custom cash drawer.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtCashDrawExecutablePath.Focus();
                return false;
            }
            // Blank addresses are allowed; anything else must be an absolute address, so a bare
            // host name without a scheme fails.
            foreach (var url in new[] { txtUrlMMWebServices, txtUrlMMdbBackup, txtUrlPOSUpdate })
            {
                string text = url.Text.Trim();
                if (text.Length > 0 && !Uri.IsWellFormedUriString(text, UriKind.Absolute))
                {
                    tabSettings.SelectedTab = tabWeb;
                    CPOSConfig.MessageBox("'" + text + "' is not a valid web address.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    url.Focus();
                    return false;
                }
            }
            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Nothing is written when validation fails.
            if (!ValidateForm()) return;

            try
            {
                // Setters run one by one; if one throws, the earlier ones have already changed
                // CPOSConfig, but PersistSettings is not reached and the form stays open. The log
                // line names only the caption, not the value.
                foreach (var binding in _bindings)
                {
                    object value = binding.Current();
                    if (!Equals(value, binding.Loaded))
                    {
                        binding.Write(value);
                        CLogger.AddLog("Setup: " + binding.Caption + " changed.");
                    }
                }
                // Called once, after every changed setting is written.
                CPOSConfig.PersistSettings();
                // The OK result tells the caller that the settings were saved.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                CPOSConfig.MessageBox("The settings could not be saved: " + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private static TableLayoutPanel NewTable(string name)
        {
            // Two columns: captions at a fixed 230 pixels and inputs in the rest; AutoScroll lets
            // long tabs such as Web Services scroll.
            var table = new TableLayoutPanel
            {
                AutoScroll = true,
                ColumnCount = 2,
                Dock = DockStyle.Fill,
                Name = name,
                Padding = new Padding(8)
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            return table;
        }

        private static TabPage NewPage(string name, string text, TableLayoutPanel table)
        {
            var page = new TabPage { Name = name, Text = text, UseVisualStyleBackColor = true };
            page.Controls.Add(table);
            return page;
        }

        /// <summary>A check box spans both columns; any other control gets a caption on the left.</summary>
        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            // Appends a row after the current RowCount, sized to its content. A check box takes
            // the caption as its own Text, which Bind later uses as the log caption, and spans
            // both columns. Other controls get a label in column 0, with 6-pixel top and bottom
            // margins so it sits level with the input.
            int row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            if (control is CheckBox check)
            {
                check.Text = caption;
                check.AutoSize = true;
                table.Controls.Add(check, 0, row);
                table.SetColumnSpan(check, 2);
                return;
            }
            var label = new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 6) };
            table.Controls.Add(label, 0, row);
            table.Controls.Add(control, 1, row);
        }

        /// <summary>An empty last row takes the spare height, so the rows above keep their size.</summary>
        private static void EndTable(TableLayoutPanel table)
        {
            table.RowCount = table.RowCount + 1;
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        }

        private static TextBox NewPassword()
        {
            // Masks the typed text with the system password character.
            return new TextBox { UseSystemPasswordChar = true };
        }

        /// <summary>
        /// The ranges set here limit what Bind's Show can display: inactivity 0 to 1440 minutes,
        /// label rows 1 to 20 starting at 7, and the web timeout from 0 upward in steps of 1000.
        /// The printer combos are DropDown so names can be typed; the shop and scanner combos are
        /// DropDownList. Rows appear in AddRow order, and EndTable adds the filler row after each
        /// table's last setting.
        /// </summary>
        private void InitializeComponent()
        {
            tblGeneral = NewTable("tblGeneral");
            tblSales = NewTable("tblSales");
            tblLabels = NewTable("tblLabels");
            tblDevices = NewTable("tblDevices");
            tblWeb = NewTable("tblWeb");
            tblPaths = NewTable("tblPaths");
            tblLinkly = NewTable("tblLinkly");
            tabGeneral = NewPage("tabGeneral", "General", tblGeneral);
            tabSales = NewPage("tabSales", "Sales", tblSales);
            tabLabels = NewPage("tabLabels", "Labels", tblLabels);
            tabDevices = NewPage("tabDevices", "Printers and Scanners", tblDevices);
            tabWeb = NewPage("tabWeb", "Web Services", tblWeb);
            tabPaths = NewPage("tabPaths", "Folders", tblPaths);
            tabLinkly = NewPage("tabLinkly", "Linkly EFTPOS", tblLinkly);
            tabSettings = new TabControl();
            cmdSave = new Button();
            cmdCancel = new Button();

            chkMasterUnit = new CheckBox();
            cboShopID = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            chkEnableCanteen = new CheckBox();
            chkEnableMiscGoods = new CheckBox();
            nudInactivityTimeout = new NumericUpDown { Minimum = 0, Maximum = 1440 };
            nudOrderLabelRows = new NumericUpDown { Minimum = 1, Maximum = 20, Value = 7 };
            txtPosModel = new TextBox();
            chkEnableCashCheckoutPad = new CheckBox();
            chkEnableCashCheckoutNote = new CheckBox();
            chkEnableNoSaleButton = new CheckBox();
            chkEnablePaymentTypeShop = new CheckBox();
            chkEnablePaymentTypeCanteen = new CheckBox();
            chkEnableBackgroundScanning = new CheckBox();
            chkEnableAutoReceiptPrintForMisc = new CheckBox();
            chkEnableSecondCashSession = new CheckBox();
            chkEnableInventoryForCanteen = new CheckBox();
            chkEnableInventoryForMiscGoods = new CheckBox();
            chkEnableAutoEODCanteen = new CheckBox();
            chkEnableAutoEODSchoolShop = new CheckBox();
            chkUseCustomCashDraw = new CheckBox();
            txtCashDrawExecutablePath = new TextBox();
            chkEnableMP1Labels = new CheckBox();
            chkEnableMP2Labels = new CheckBox();
            chkEnableMP3Labels = new CheckBox();
            chkEnableMP4Labels = new CheckBox();
            chkEnableCategoryLabels = new CheckBox();
            cboReportPrinter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            cboLabelPrinter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            cboProductScanner = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cboIdentScanner = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            txtUrlMMWebServices = new TextBox();
            txtUrlMMdbBackup = new TextBox();
            txtUrlPOSUpdate = new TextBox();
            txtWebServicesUserID = new TextBox();
            txtWebServicesPassword = NewPassword();
            nudWebServicesTimeout = new NumericUpDown { Minimum = 0, Maximum = int.MaxValue, Increment = 1000, ThousandsSeparator = true };
            chkEnableIpLogging = new CheckBox();
            chkEnableProxy = new CheckBox();
            txtProxyAddress = new TextBox();
            chkEnableProxyCredentials = new CheckBox();
            txtProxyLogin = new TextBox();
            txtProxyPassword = NewPassword();
            txtProxyDomain = new TextBox();
            txtBackupPath = new TextBox();
            txtUpdatePath = new TextBox();
            chkUseLinklyIntegration = new CheckBox();
            txtLinklyAccount = new TextBox();
            txtLinklyPassword = NewPassword();
            txtLinklySecret = NewPassword();
            txtLinklyPosVersion = new TextBox();
            txtLinklyPosId = new TextBox();
            txtLinklyPosVendorId = new TextBox();
            txtLinklyEnvironment = new TextBox();
            txtLinklySetupUrl = new TextBox();
            txtLinklyRequestUri = new TextBox();
            tabSettings.SuspendLayout();
            SuspendLayout();

            AddRow(tblGeneral, "This till is the master unit (syncs with the web, backs up)", chkMasterUnit);
            AddRow(tblGeneral, "Shop of this till", cboShopID);
            AddRow(tblGeneral, "Enable the canteen", chkEnableCanteen);
            AddRow(tblGeneral, "Enable the school shop (misc goods)", chkEnableMiscGoods);
            AddRow(tblGeneral, "Inactivity timeout (minutes, 0 = off)", nudInactivityTimeout);
            AddRow(tblGeneral, "Order label rows per sheet", nudOrderLabelRows);
            AddRow(tblGeneral, "POS model", txtPosModel);

            AddRow(tblSales, "Cash checkout pad", chkEnableCashCheckoutPad);
            AddRow(tblSales, "Show the total after a cash sale", chkEnableCashCheckoutNote);
            AddRow(tblSales, "No Sale button", chkEnableNoSaleButton);
            AddRow(tblSales, "Ask the payment type in the school shop", chkEnablePaymentTypeShop);
            AddRow(tblSales, "Ask the payment type in the canteen", chkEnablePaymentTypeCanteen);
            AddRow(tblSales, "Background scanning", chkEnableBackgroundScanning);
            AddRow(tblSales, "Print school shop receipts automatically", chkEnableAutoReceiptPrintForMisc);
            AddRow(tblSales, "Second cash session", chkEnableSecondCashSession);
            AddRow(tblSales, "Inventory for the canteen", chkEnableInventoryForCanteen);
            AddRow(tblSales, "Inventory for the school shop", chkEnableInventoryForMiscGoods);
            AddRow(tblSales, "Automatic end of day for the canteen", chkEnableAutoEODCanteen);
            AddRow(tblSales, "Automatic end of day for the school shop", chkEnableAutoEODSchoolShop);
            AddRow(tblSales, "Custom cash drawer", chkUseCustomCashDraw);
            AddRow(tblSales, "Cash drawer program", txtCashDrawExecutablePath);

            AddRow(tblLabels, "Labels for meal period 1 (Breakfast)", chkEnableMP1Labels);
            AddRow(tblLabels, "Labels for meal period 2 (Recess)", chkEnableMP2Labels);
            AddRow(tblLabels, "Labels for meal period 3 (Lunch)", chkEnableMP3Labels);
            AddRow(tblLabels, "Labels for meal period 4 (Other)", chkEnableMP4Labels);
            AddRow(tblLabels, "Labels by menu category", chkEnableCategoryLabels);

            AddRow(tblDevices, "Report printer (blank = default)", cboReportPrinter);
            AddRow(tblDevices, "Label printer (blank = default)", cboLabelPrinter);
            AddRow(tblDevices, "Product scanner", cboProductScanner);
            AddRow(tblDevices, "Card scanner", cboIdentScanner);

            AddRow(tblWeb, "Web services URL", txtUrlMMWebServices);
            AddRow(tblWeb, "Backup service URL", txtUrlMMdbBackup);
            AddRow(tblWeb, "Update service URL", txtUrlPOSUpdate);
            AddRow(tblWeb, "Web user ID", txtWebServicesUserID);
            AddRow(tblWeb, "Web password", txtWebServicesPassword);
            AddRow(tblWeb, "Timeout (milliseconds)", nudWebServicesTimeout);
            AddRow(tblWeb, "Log the public IP address", chkEnableIpLogging);
            AddRow(tblWeb, "Use a proxy", chkEnableProxy);
            AddRow(tblWeb, "Proxy address", txtProxyAddress);
            AddRow(tblWeb, "Proxy needs credentials", chkEnableProxyCredentials);
            AddRow(tblWeb, "Proxy login", txtProxyLogin);
            AddRow(tblWeb, "Proxy password", txtProxyPassword);
            AddRow(tblWeb, "Proxy domain", txtProxyDomain);

            AddRow(tblPaths, "Backup folder", txtBackupPath);
            AddRow(tblPaths, "Update folder", txtUpdatePath);

            AddRow(tblLinkly, "Use Linkly EFTPOS", chkUseLinklyIntegration);
            AddRow(tblLinkly, "Account", txtLinklyAccount);
            AddRow(tblLinkly, "Password", txtLinklyPassword);
            AddRow(tblLinkly, "Secret", txtLinklySecret);
            AddRow(tblLinkly, "POS version", txtLinklyPosVersion);
            AddRow(tblLinkly, "POS ID", txtLinklyPosId);
            AddRow(tblLinkly, "POS vendor ID", txtLinklyPosVendorId);
            AddRow(tblLinkly, "Environment", txtLinklyEnvironment);
            AddRow(tblLinkly, "Authentication URL", txtLinklySetupUrl);
            AddRow(tblLinkly, "Request URI", txtLinklyRequestUri);
            foreach (var table in new[] { tblGeneral, tblSales, tblLabels, tblDevices, tblWeb, tblPaths, tblLinkly })
            {
                EndTable(table);
            }
            // 
            // tabSettings
            // 
            tabSettings.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabSettings.Controls.AddRange(new Control[] { tabGeneral, tabSales, tabLabels, tabDevices, tabWeb, tabPaths, tabLinkly });
            tabSettings.Location = new Point(8, 8);
            tabSettings.Name = "tabSettings";
            tabSettings.SelectedIndex = 0;
            tabSettings.Size = new Size(668, 440);
            tabSettings.TabIndex = 0;
            // 
            // cmdSave
            // 
            cmdSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdSave.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdSave.Location = new Point(496, 456);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(86, 40);
            cmdSave.TabIndex = 1;
            cmdSave.Text = "Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += cmdSave_Click;
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdCancel.Location = new Point(590, 456);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(86, 40);
            cmdCancel.TabIndex = 2;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSetup
            // 
            CancelButton = cmdCancel;
            ClientSize = new Size(684, 504);
            Controls.Add(tabSettings);
            Controls.Add(cmdSave);
            Controls.Add(cmdCancel);
            MinimumSize = new Size(600, 400);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSetup";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Setup";
            Load += FrmSetup_Load;
            tabSettings.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
