/*
 * Edits the canteen fields of a shared CSchool. The caller sets School before showing the form,
 * and Load copies the values into the controls. Save validates, copies the controls back onto the
 * object and calls SaveSchoolDetails. If saving throws, the error is shown and logged, and the
 * object is reloaded so the shared instance drops the unsaved edits. The form stays open so the
 * user can retry or cancel.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Edit screen for the canteen half of the CSchool record: contacts, rules, web ordering
    /// window, order cut-off time and fees. Save writes the whole record with SaveSchoolDetails.
    /// </summary>
    public class frmCanteen : Form
    {
        /// <summary>
        /// Shared with the caller and changed in place; it is null until School is set.
        /// </summary>
        CSchool oSchool;

        private System.ComponentModel.IContainer components;
        private Label lblCanteenName;
        private TextBox txtCanteenName;
        private Label lblCanteenPhone;
        private TextBox txtCanteenPhone;
        private Label lblCanteenFax;
        private TextBox txtCanteenFax;
        private Label lblCanteenEmail;
        private TextBox txtCanteenEmail;
        private Label lblCanteenRules;
        private TextBox txtCanteenRules;
        private GroupBox grpOrders;
        private CheckBox chkAllowOrders;
        private Label lblStartOrders;
        private DateTimePicker dtpStartOrders;
        private Label lblStopOrders;
        private DateTimePicker dtpStopOrders;
        private Label lblOrderCutoff;
        private DateTimePicker dtpOrderCutoff;
        private CheckBox chkAllowOrdersPastEndOfTerm;
        private GroupBox grpFees;
        private Label lblAcctAdjFee;
        private TextBox txtAcctAdjFee;
        private Label lblCashAdjFee;
        private TextBox txtCashAdjFee;
        private Label lblMenuPriceAdj;
        private TextBox txtMenuPriceAdj;
        private Label lblAccFeePerTerm;
        private TextBox txtAccFeePerTerm;
        private Button cmdSave;
        private Button cmdCancel;

        #region Properties

        /// <summary>
        /// Set this before the form is shown, because Load fills the controls from it.
        /// </summary>
        public object School
        {
            // A value that is not a CSchool throws InvalidCastException. Null passes through and
            // is reported when the form loads.
            set { oSchool = (CSchool) value; }
        }

        #endregion

        public frmCanteen()
        {
            InitializeComponent();
        }

        #region Utilities

        /// <summary>
        /// Dates outside what the picker (and SQL datetime) can hold, such as the MinValue/MaxValue
        /// CSchool uses for a missing bound, show as today.
        /// </summary>
        private static DateTime PickerDate(DateTime value)
        {
            if (value < DateTimePicker.MinimumDateTime || value > DateTimePicker.MaximumDateTime)
                return DateTime.Today;
            return value;
        }

        private void PopulateForm()
        {
            // Without a school the form stays open and empty, and Save does nothing because it
            // checks for null as well.
            if (oSchool == null)
            {
                CPOSConfig.MessageBox("Missing School Details.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            txtCanteenName.Text = oSchool.CanteenName;
            txtCanteenPhone.Text = oSchool.CanteenPhone;
            txtCanteenFax.Text = oSchool.CanteenFax;
            txtCanteenEmail.Text = oSchool.CanteenEmail;
            txtCanteenRules.Text = oSchool.CanteenRules;

            chkAllowOrders.Checked = oSchool.AllowOrders;
            dtpStartOrders.Value = PickerDate(oSchool.StartOrdersDt).Date;
            dtpStopOrders.Value = PickerDate(oSchool.StopOrdersDt).Date;
            // Only the stored time of day is kept and moved onto today, so 10:30 on any date shows
            // as 10:30 today.
            dtpOrderCutoff.Value = DateTime.Today.Add(oSchool.OrderCutoffTime.TimeOfDay);
            chkAllowOrdersPastEndOfTerm.Checked = oSchool.AllowOrdersPastEndOfTerm;

            // "0.00##" shows two to four decimals: 2.5 shows as 2.50, and 1.23456 shows as 1.2346.
            txtAcctAdjFee.Text = oSchool.AcctAdjFee.ToString("0.00##");
            txtCashAdjFee.Text = oSchool.CashAdjFee.ToString("0.00##");
            txtMenuPriceAdj.Text = oSchool.GetMenuPriceAdj(CShop.enShops.Canteen).ToString("0.00##");
            txtAccFeePerTerm.Text = oSchool.AccFeePerTerm.ToString("0.00##");
        }

        private bool ParseAmount(TextBox box, string name, out decimal amount)
        {
            // NumberStyles.Number allows a sign, a decimal point and thousands separators but no
            // currency symbol: "1,000.50" passes and "$5" fails.
            if (decimal.TryParse(box.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
                return true;

            CPOSConfig.MessageBox(name + " must be numeric", DynaWindowButtons.Ok, DynaWindowIcon.Error);
            box.Focus();
            return false;
        }

        private bool ValidateForm()
        {
            if (txtCanteenName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Canteen Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtCanteenName.Focus();
                return false;
            }

            // The date order is checked only when web orders are allowed. Start and stop on the
            // same day is accepted.
            if (chkAllowOrders.Checked && dtpStopOrders.Value.Date < dtpStartOrders.Value.Date)
            {
                CPOSConfig.MessageBox("Orders must stop on or after the day they start", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                dtpStopOrders.Focus();
                return false;
            }

            decimal amount;
            // && stops at the first bad field, so only one message appears. The parsed values are
            // discarded because Save parses the text again.
            return ParseAmount(txtAcctAdjFee, "Account Fee", out amount)
                && ParseAmount(txtCashAdjFee, "Cash Fee", out amount)
                && ParseAmount(txtMenuPriceAdj, "Menu Price Adjustment", out amount)
                && ParseAmount(txtAccFeePerTerm, "Account Fee per Term", out amount);
        }

        #endregion

        #region Events

        private void frmCanteen_Load(object sender, EventArgs e)
        {
            PopulateForm();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (oSchool == null || !ValidateForm())
                return;

            oSchool.CanteenName = txtCanteenName.Text.Trim();
            oSchool.CanteenPhone = txtCanteenPhone.Text.Trim();
            oSchool.CanteenFax = txtCanteenFax.Text.Trim();
            oSchool.CanteenEmail = txtCanteenEmail.Text.Trim();
            // Rules are stored untrimmed, unlike the other text fields, so leading spacing and
            // line breaks survive.
            oSchool.CanteenRules = txtCanteenRules.Text;
            oSchool.AllowOrders = chkAllowOrders.Checked;
            oSchool.StartOrdersDt = dtpStartOrders.Value.Date;
            oSchool.StopOrdersDt = dtpStopOrders.Value.Date;
            // Only the time of day counts; the date is the one the database rows use.
            oSchool.OrderCutoffTime = new DateTime(1900, 1, 1).Add(dtpOrderCutoff.Value.TimeOfDay);
            oSchool.AllowOrdersPastEndOfTerm = chkAllowOrdersPastEndOfTerm.Checked;
            // decimal.Parse defaults to NumberStyles.Number and the current culture, the same
            // rules ValidateForm applied, so these parses accept the text it passed.
            oSchool.AcctAdjFee = decimal.Parse(txtAcctAdjFee.Text.Trim());
            oSchool.CashAdjFee = decimal.Parse(txtCashAdjFee.Text.Trim());
            oSchool.MenuPriceAdj = decimal.Parse(txtMenuPriceAdj.Text.Trim());
            oSchool.AccFeePerTerm = decimal.Parse(txtAccFeePerTerm.Text.Trim());

            try
            {
                // The object already holds the new values when this runs. On success the form
                // closes with OK.
                oSchool.SaveSchoolDetails();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The user's entries stay in the controls so they can try again or cancel.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
                // The shared school object goes back to what is stored.
                try { oSchool.Load(); }
                catch (Exception loadEx) { CLogger.AddErrorLog(loadEx); }
            }
        }

        #endregion

        #region Windows

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a caption and its box on one row of the given parent.
        /// </summary>
        private static void PlaceRow(Control parent, Label caption, string text, Control box, int left, int top, int boxLeft, int width, int tabIndex)
        {
            // The caption sits 3 pixels below the box's top so its text lines up with the box
            // text. tabIndex orders the box within its own parent.
            caption.AutoSize = true;
            caption.Location = new System.Drawing.Point(left, top + 3);
            caption.Text = text;
            box.Location = new System.Drawing.Point(boxLeft, top);
            box.Size = new System.Drawing.Size(width, 23);
            box.TabIndex = tabIndex;
            parent.Controls.Add(caption);
            parent.Controls.Add(box);
        }

        /// <summary>
        /// ControlBox is off, so the form closes only through Save or Cancel, or Escape via
        /// CancelButton. There is no AcceptButton, so Enter adds lines in the rules box.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCanteenName = new Label();
            this.txtCanteenName = new TextBox();
            this.lblCanteenPhone = new Label();
            this.txtCanteenPhone = new TextBox();
            this.lblCanteenFax = new Label();
            this.txtCanteenFax = new TextBox();
            this.lblCanteenEmail = new Label();
            this.txtCanteenEmail = new TextBox();
            this.lblCanteenRules = new Label();
            this.txtCanteenRules = new TextBox();
            this.grpOrders = new GroupBox();
            this.chkAllowOrders = new CheckBox();
            this.lblStartOrders = new Label();
            this.dtpStartOrders = new DateTimePicker();
            this.lblStopOrders = new Label();
            this.dtpStopOrders = new DateTimePicker();
            this.lblOrderCutoff = new Label();
            this.dtpOrderCutoff = new DateTimePicker();
            this.chkAllowOrdersPastEndOfTerm = new CheckBox();
            this.grpFees = new GroupBox();
            this.lblAcctAdjFee = new Label();
            this.txtAcctAdjFee = new TextBox();
            this.lblCashAdjFee = new Label();
            this.txtCashAdjFee = new TextBox();
            this.lblMenuPriceAdj = new Label();
            this.txtMenuPriceAdj = new TextBox();
            this.lblAccFeePerTerm = new Label();
            this.txtAccFeePerTerm = new TextBox();
            this.cmdSave = new Button();
            this.cmdCancel = new Button();
            this.grpOrders.SuspendLayout();
            this.grpFees.SuspendLayout();
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // contact boxes
            // 
            this.txtCanteenName.MaxLength = 50;
            this.txtCanteenName.Name = "txtCanteenName";
            this.txtCanteenPhone.MaxLength = 50;
            this.txtCanteenPhone.Name = "txtCanteenPhone";
            this.txtCanteenFax.MaxLength = 50;
            this.txtCanteenFax.Name = "txtCanteenFax";
            this.txtCanteenEmail.MaxLength = 100;
            this.txtCanteenEmail.Name = "txtCanteenEmail";
            PlaceRow(this, this.lblCanteenName, "Canteen Name:", this.txtCanteenName, 10, 12, 150, 330, 0);
            PlaceRow(this, this.lblCanteenPhone, "Phone:", this.txtCanteenPhone, 10, 41, 150, 200, 1);
            PlaceRow(this, this.lblCanteenFax, "Fax:", this.txtCanteenFax, 10, 70, 150, 200, 2);
            PlaceRow(this, this.lblCanteenEmail, "Email:", this.txtCanteenEmail, 10, 99, 150, 330, 3);
            // 
            // lblCanteenRules / txtCanteenRules
            // 
            this.lblCanteenRules.AutoSize = true;
            this.lblCanteenRules.Location = new System.Drawing.Point(10, 131);
            this.lblCanteenRules.Text = "Canteen Rules:";
            this.txtCanteenRules.AcceptsReturn = true;
            this.txtCanteenRules.Location = new System.Drawing.Point(13, 151);
            this.txtCanteenRules.Multiline = true;
            this.txtCanteenRules.Name = "txtCanteenRules";
            this.txtCanteenRules.ScrollBars = ScrollBars.Vertical;
            this.txtCanteenRules.Size = new System.Drawing.Size(467, 100);
            this.txtCanteenRules.TabIndex = 4;
            // 
            // grpOrders
            // 
            this.grpOrders.Location = new System.Drawing.Point(13, 260);
            this.grpOrders.Name = "grpOrders";
            this.grpOrders.Size = new System.Drawing.Size(467, 150);
            this.grpOrders.TabIndex = 5;
            this.grpOrders.TabStop = false;
            this.grpOrders.Text = "Web Orders";
            this.chkAllowOrders.AutoSize = true;
            this.chkAllowOrders.Location = new System.Drawing.Point(12, 24);
            this.chkAllowOrders.Name = "chkAllowOrders";
            this.chkAllowOrders.TabIndex = 0;
            this.chkAllowOrders.Text = "Allow Web Orders";
            this.grpOrders.Controls.Add(this.chkAllowOrders);
            this.dtpStartOrders.Format = DateTimePickerFormat.Custom;
            this.dtpStartOrders.CustomFormat = "dd-MMM-yyyy";
            this.dtpStartOrders.Name = "dtpStartOrders";
            this.dtpStopOrders.Format = DateTimePickerFormat.Custom;
            this.dtpStopOrders.CustomFormat = "dd-MMM-yyyy";
            this.dtpStopOrders.Name = "dtpStopOrders";
            this.dtpOrderCutoff.Format = DateTimePickerFormat.Custom;
            this.dtpOrderCutoff.CustomFormat = "HH:mm";
            this.dtpOrderCutoff.ShowUpDown = true;
            this.dtpOrderCutoff.Name = "dtpOrderCutoff";
            PlaceRow(this.grpOrders, this.lblStartOrders, "From:", this.dtpStartOrders, 12, 52, 190, 150, 1);
            PlaceRow(this.grpOrders, this.lblStopOrders, "To:", this.dtpStopOrders, 12, 81, 190, 150, 2);
            PlaceRow(this.grpOrders, this.lblOrderCutoff, "Order Cut-off Time:", this.dtpOrderCutoff, 12, 110, 190, 90, 3);
            this.chkAllowOrdersPastEndOfTerm.AutoSize = true;
            this.chkAllowOrdersPastEndOfTerm.Location = new System.Drawing.Point(220, 24);
            this.chkAllowOrdersPastEndOfTerm.Name = "chkAllowOrdersPastEndOfTerm";
            this.chkAllowOrdersPastEndOfTerm.TabIndex = 4;
            this.chkAllowOrdersPastEndOfTerm.Text = "Allow Past End of Term";
            this.grpOrders.Controls.Add(this.chkAllowOrdersPastEndOfTerm);
            // 
            // grpFees
            // 
            this.grpFees.Location = new System.Drawing.Point(13, 418);
            this.grpFees.Name = "grpFees";
            this.grpFees.Size = new System.Drawing.Size(467, 90);
            this.grpFees.TabIndex = 6;
            this.grpFees.TabStop = false;
            this.grpFees.Text = "Fees";
            this.txtAcctAdjFee.Name = "txtAcctAdjFee";
            this.txtCashAdjFee.Name = "txtCashAdjFee";
            this.txtMenuPriceAdj.Name = "txtMenuPriceAdj";
            this.txtAccFeePerTerm.Name = "txtAccFeePerTerm";
            PlaceRow(this.grpFees, this.lblAcctAdjFee, "Account Fee %:", this.txtAcctAdjFee, 12, 24, 150, 70, 0);
            PlaceRow(this.grpFees, this.lblCashAdjFee, "Cash Fee:", this.txtCashAdjFee, 240, 24, 385, 70, 1);
            PlaceRow(this.grpFees, this.lblMenuPriceAdj, "Menu Price Adj:", this.txtMenuPriceAdj, 12, 55, 150, 70, 2);
            PlaceRow(this.grpFees, this.lblAccFeePerTerm, "Fee per Term:", this.txtAccFeePerTerm, 240, 55, 385, 70, 3);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(324, 518);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 33);
            this.cmdSave.TabIndex = 7;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(405, 518);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 8;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmCanteen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(494, 563);
            this.ControlBox = false;
            this.Controls.Add(this.lblCanteenRules);
            this.Controls.Add(this.txtCanteenRules);
            this.Controls.Add(this.grpOrders);
            this.Controls.Add(this.grpFees);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCanteen";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Canteen Details";
            this.Load += new EventHandler(this.frmCanteen_Load);
            this.grpOrders.ResumeLayout(false);
            this.grpOrders.PerformLayout();
            this.grpFees.ResumeLayout(false);
            this.grpFees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
