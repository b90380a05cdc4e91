/*
 * Edits a CSupplier passed in by the caller. Load copies its fields into the text boxes and the
 * payment-terms list. Save validates the input, copies the trimmed text back onto the same object
 * and closes with OK. Cancel or Escape closes with Cancel and leaves the object unchanged, because
 * fields are written back only in CmdSaveClick. The payment-terms list is bound in the
 * constructor, before Load sets its selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Adds or edits one supplier. The form only fills the supplier in; CSupplier.Edit saves it
    /// when the form closes with OK.
    /// </summary>
    public class frmSupplierEdit : Form
    {
        /// <summary>
        /// This is the caller's own object, and Save writes straight into it, so the caller sees
        /// the new values after an OK result.
        /// </summary>
        private readonly CSupplier _supplier;
        private IContainer components = null;
        private Label lblSupplierName;
        private TextBox txtSupplierName;
        private Label lblABN;
        private TextBox txtABN;
        private Label lblACN;
        private TextBox txtACN;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblFax;
        private TextBox txtFax;
        private Label lblEMail;
        private TextBox txtEMail;
        private Label lblAddress;
        private TextBox txtAddress;
        private Label lblCity;
        private TextBox txtCity;
        private Label lblState;
        private TextBox txtState;
        private Label lblPCode;
        private TextBox txtPCode;
        private Label lblContactTitle;
        private TextBox txtContactTitle;
        private Label lblContactFirstName;
        private TextBox txtContactFirstName;
        private Label lblContactSurname;
        private TextBox txtContactSurname;
        private Label lblContactPhone;
        private TextBox txtContactPhone;
        private Label lblContactFax;
        private TextBox txtContactFax;
        private Label lblContactMobile;
        private TextBox txtContactMobile;
        private Label lblContactEMail;
        private TextBox txtContactEMail;
        private Label lblPaymentTerms;
        private ComboBox cbPaymentTerms;
        private Label lblNotes;
        private TextBox txtNotes;
        private Button cmdSave;
        private Button cmdCancel;
        public frmSupplierEdit(CSupplier supplier)
        {
            InitializeComponent();
            _supplier = supplier;

            // Binds the payment-terms list so that SelectedValue works in PaymentTermsID values,
            // which is how Load and CmdSaveClick use it.
            cbPaymentTerms.DataSource = CPaymentTerms.GetPaymentTermsList();
            cbPaymentTerms.ValueMember = "PaymentTermsID";
            cbPaymentTerms.DisplayMember = "PaymentTermsDesc";
        }

        private void FrmSupplierEditLoad(object sender, EventArgs e)
        {
            // A SupplierID of 0 is treated as a record not yet saved, which gives the "New
            // Supplier" title.
            Text = _supplier.SupplierID == 0 ? "New Supplier" : "Supplier - " + _supplier.SupplierName;
            txtSupplierName.Text = _supplier.SupplierName;
            txtABN.Text = _supplier.SupplierABN;
            txtACN.Text = _supplier.SupplierACN;
            txtPhone.Text = _supplier.Phone;
            txtFax.Text = _supplier.Fax;
            txtEMail.Text = _supplier.EMail;
            txtAddress.Text = _supplier.Address1;
            txtCity.Text = _supplier.City1;
            txtState.Text = _supplier.State1;
            txtPCode.Text = _supplier.PCode1;
            txtContactTitle.Text = _supplier.ContactTitle1;
            txtContactFirstName.Text = _supplier.ContactFirstName1;
            txtContactSurname.Text = _supplier.ContactSurname1;
            txtContactPhone.Text = _supplier.ContactPhone1;
            txtContactFax.Text = _supplier.ContactFax1;
            txtContactMobile.Text = _supplier.ContactMobile1;
            txtContactEMail.Text = _supplier.ContactEMail1;
            txtNotes.Text = _supplier.Notes;
            // A PaymentTermsID of 0 means no terms are set yet; SelectedIndex -1 clears the
            // selection so that ValidateForm will ask for one.
            if (_supplier.PaymentTermsID != 0)
                cbPaymentTerms.SelectedValue = _supplier.PaymentTermsID;
            else
                cbPaymentTerms.SelectedIndex = -1;
        }

        /// <summary>
        /// Checks that the name is not blank after trimming and that payment terms are selected; at
        /// the first failure it shows a message, focuses that control and returns false.
        /// </summary>
        private bool ValidateForm()
        {
            if (txtSupplierName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("A Supplier Name is Required", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtSupplierName.Focus();
                return false;
            }

            // SelectedValue is null while SelectedIndex is -1, which is the state Load sets for a
            // supplier with no terms.
            if (cbPaymentTerms.SelectedValue == null)
            {
                CPOSConfig.MessageBox("Please select the supplier's Payment Terms", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cbPaymentTerms.Focus();
                return false;
            }

            return true;
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            // When validation fails, nothing is written to the supplier and the form stays open.
            if (!ValidateForm()) return;

            _supplier.SupplierName = txtSupplierName.Text.Trim();
            _supplier.SupplierABN = txtABN.Text.Trim();
            _supplier.SupplierACN = txtACN.Text.Trim();
            _supplier.Phone = txtPhone.Text.Trim();
            _supplier.Fax = txtFax.Text.Trim();
            _supplier.EMail = txtEMail.Text.Trim();
            _supplier.Address1 = txtAddress.Text.Trim();
            _supplier.City1 = txtCity.Text.Trim();
            _supplier.State1 = txtState.Text.Trim();
            _supplier.PCode1 = txtPCode.Text.Trim();
            _supplier.ContactTitle1 = txtContactTitle.Text.Trim();
            _supplier.ContactFirstName1 = txtContactFirstName.Text.Trim();
            _supplier.ContactSurname1 = txtContactSurname.Text.Trim();
            _supplier.ContactPhone1 = txtContactPhone.Text.Trim();
            _supplier.ContactFax1 = txtContactFax.Text.Trim();
            _supplier.ContactMobile1 = txtContactMobile.Text.Trim();
            _supplier.ContactEMail1 = txtContactEMail.Text.Trim();
            // ValidateForm has already ruled out null here, so the cast unboxes the PaymentTermsID
            // of the selected item.
            _supplier.PaymentTermsID = (int)cbPaymentTerms.SelectedValue;
            // Notes are stored as typed, without trimming, so leading or trailing spaces and line
            // breaks in the multiline box are kept.
            _supplier.Notes = txtNotes.Text;

            // The OK result tells the caller to keep the edits; cmdCancel returns Cancel through
            // its own DialogResult property.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns of fields, with MaxLength capping each input. AcceptButton and
        /// CancelButton map Enter to Save and Escape to Cancel, and Load is hooked to
        /// FrmSupplierEditLoad here.
        /// </summary>
        private void InitializeComponent()
        {
            lblSupplierName = new Label();
            txtSupplierName = new TextBox();
            lblABN = new Label();
            txtABN = new TextBox();
            lblACN = new Label();
            txtACN = new TextBox();
            lblPhone = new Label();
            txtPhone = new TextBox();
            lblFax = new Label();
            txtFax = new TextBox();
            lblEMail = new Label();
            txtEMail = new TextBox();
            lblAddress = new Label();
            txtAddress = new TextBox();
            lblCity = new Label();
            txtCity = new TextBox();
            lblState = new Label();
            txtState = new TextBox();
            lblPCode = new Label();
            txtPCode = new TextBox();
            lblContactTitle = new Label();
            txtContactTitle = new TextBox();
            lblContactFirstName = new Label();
            txtContactFirstName = new TextBox();
            lblContactSurname = new Label();
            txtContactSurname = new TextBox();
            lblContactPhone = new Label();
            txtContactPhone = new TextBox();
            lblContactFax = new Label();
            txtContactFax = new TextBox();
            lblContactMobile = new Label();
            txtContactMobile = new TextBox();
            lblContactEMail = new Label();
            txtContactEMail = new TextBox();
            lblPaymentTerms = new Label();
            cbPaymentTerms = new ComboBox();
            lblNotes = new Label();
            txtNotes = new TextBox();
            cmdSave = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            // 
            // lblSupplierName
            // 
            lblSupplierName.AutoSize = true;
            lblSupplierName.Location = new Point(12, 15);
            lblSupplierName.Name = "lblSupplierName";
            lblSupplierName.Text = "Supplier Name:";
            // 
            // txtSupplierName
            // 
            txtSupplierName.Location = new Point(122, 12);
            txtSupplierName.Name = "txtSupplierName";
            txtSupplierName.Size = new Size(200, 20);
            txtSupplierName.TabIndex = 0;
            txtSupplierName.MaxLength = 100;
            // 
            // lblABN
            // 
            lblABN.AutoSize = true;
            lblABN.Location = new Point(12, 42);
            lblABN.Name = "lblABN";
            lblABN.Text = "ABN:";
            // 
            // txtABN
            // 
            txtABN.Location = new Point(122, 39);
            txtABN.Name = "txtABN";
            txtABN.Size = new Size(120, 20);
            txtABN.TabIndex = 1;
            txtABN.MaxLength = 20;
            // 
            // lblACN
            // 
            lblACN.AutoSize = true;
            lblACN.Location = new Point(12, 69);
            lblACN.Name = "lblACN";
            lblACN.Text = "ACN:";
            // 
            // txtACN
            // 
            txtACN.Location = new Point(122, 66);
            txtACN.Name = "txtACN";
            txtACN.Size = new Size(120, 20);
            txtACN.TabIndex = 2;
            txtACN.MaxLength = 20;
            // 
            // lblPhone
            // 
            lblPhone.AutoSize = true;
            lblPhone.Location = new Point(12, 96);
            lblPhone.Name = "lblPhone";
            lblPhone.Text = "Phone:";
            // 
            // txtPhone
            // 
            txtPhone.Location = new Point(122, 93);
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new Size(150, 20);
            txtPhone.TabIndex = 3;
            txtPhone.MaxLength = 50;
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.Location = new Point(12, 123);
            lblFax.Name = "lblFax";
            lblFax.Text = "Fax:";
            // 
            // txtFax
            // 
            txtFax.Location = new Point(122, 120);
            txtFax.Name = "txtFax";
            txtFax.Size = new Size(150, 20);
            txtFax.TabIndex = 4;
            txtFax.MaxLength = 50;
            // 
            // lblEMail
            // 
            lblEMail.AutoSize = true;
            lblEMail.Location = new Point(12, 150);
            lblEMail.Name = "lblEMail";
            lblEMail.Text = "Email:";
            // 
            // txtEMail
            // 
            txtEMail.Location = new Point(122, 147);
            txtEMail.Name = "txtEMail";
            txtEMail.Size = new Size(200, 20);
            txtEMail.TabIndex = 5;
            txtEMail.MaxLength = 100;
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Location = new Point(12, 177);
            lblAddress.Name = "lblAddress";
            lblAddress.Text = "Address:";
            // 
            // txtAddress
            // 
            txtAddress.Location = new Point(122, 174);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(200, 20);
            txtAddress.TabIndex = 6;
            txtAddress.MaxLength = 200;
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Location = new Point(12, 204);
            lblCity.Name = "lblCity";
            lblCity.Text = "City:";
            // 
            // txtCity
            // 
            txtCity.Location = new Point(122, 201);
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(150, 20);
            txtCity.TabIndex = 7;
            txtCity.MaxLength = 50;
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Location = new Point(12, 231);
            lblState.Name = "lblState";
            lblState.Text = "State:";
            // 
            // txtState
            // 
            txtState.Location = new Point(122, 228);
            txtState.Name = "txtState";
            txtState.Size = new Size(80, 20);
            txtState.TabIndex = 8;
            txtState.MaxLength = 50;
            // 
            // lblPCode
            // 
            lblPCode.AutoSize = true;
            lblPCode.Location = new Point(12, 258);
            lblPCode.Name = "lblPCode";
            lblPCode.Text = "Post Code:";
            // 
            // txtPCode
            // 
            txtPCode.Location = new Point(122, 255);
            txtPCode.Name = "txtPCode";
            txtPCode.Size = new Size(80, 20);
            txtPCode.TabIndex = 9;
            txtPCode.MaxLength = 10;
            // 
            // lblContactTitle
            // 
            lblContactTitle.AutoSize = true;
            lblContactTitle.Location = new Point(340, 15);
            lblContactTitle.Name = "lblContactTitle";
            lblContactTitle.Text = "Contact Title:";
            // 
            // txtContactTitle
            // 
            txtContactTitle.Location = new Point(450, 12);
            txtContactTitle.Name = "txtContactTitle";
            txtContactTitle.Size = new Size(80, 20);
            txtContactTitle.TabIndex = 10;
            txtContactTitle.MaxLength = 20;
            // 
            // lblContactFirstName
            // 
            lblContactFirstName.AutoSize = true;
            lblContactFirstName.Location = new Point(340, 42);
            lblContactFirstName.Name = "lblContactFirstName";
            lblContactFirstName.Text = "First Name:";
            // 
            // txtContactFirstName
            // 
            txtContactFirstName.Location = new Point(450, 39);
            txtContactFirstName.Name = "txtContactFirstName";
            txtContactFirstName.Size = new Size(200, 20);
            txtContactFirstName.TabIndex = 11;
            txtContactFirstName.MaxLength = 50;
            // 
            // lblContactSurname
            // 
            lblContactSurname.AutoSize = true;
            lblContactSurname.Location = new Point(340, 69);
            lblContactSurname.Name = "lblContactSurname";
            lblContactSurname.Text = "Surname:";
            // 
            // txtContactSurname
            // 
            txtContactSurname.Location = new Point(450, 66);
            txtContactSurname.Name = "txtContactSurname";
            txtContactSurname.Size = new Size(200, 20);
            txtContactSurname.TabIndex = 12;
            txtContactSurname.MaxLength = 50;
            // 
            // lblContactPhone
            // 
            lblContactPhone.AutoSize = true;
            lblContactPhone.Location = new Point(340, 96);
            lblContactPhone.Name = "lblContactPhone";
            lblContactPhone.Text = "Contact Phone:";
            // 
            // txtContactPhone
            // 
            txtContactPhone.Location = new Point(450, 93);
            txtContactPhone.Name = "txtContactPhone";
            txtContactPhone.Size = new Size(150, 20);
            txtContactPhone.TabIndex = 13;
            txtContactPhone.MaxLength = 50;
            // 
            // lblContactFax
            // 
            lblContactFax.AutoSize = true;
            lblContactFax.Location = new Point(340, 123);
            lblContactFax.Name = "lblContactFax";
            lblContactFax.Text = "Contact Fax:";
            // 
            // txtContactFax
            // 
            txtContactFax.Location = new Point(450, 120);
            txtContactFax.Name = "txtContactFax";
            txtContactFax.Size = new Size(150, 20);
            txtContactFax.TabIndex = 14;
            txtContactFax.MaxLength = 50;
            // 
            // lblContactMobile
            // 
            lblContactMobile.AutoSize = true;
            lblContactMobile.Location = new Point(340, 150);
            lblContactMobile.Name = "lblContactMobile";
            lblContactMobile.Text = "Mobile:";
            // 
            // txtContactMobile
            // 
            txtContactMobile.Location = new Point(450, 147);
            txtContactMobile.Name = "txtContactMobile";
            txtContactMobile.Size = new Size(150, 20);
            txtContactMobile.TabIndex = 15;
            txtContactMobile.MaxLength = 50;
            // 
            // lblContactEMail
            // 
            lblContactEMail.AutoSize = true;
            lblContactEMail.Location = new Point(340, 177);
            lblContactEMail.Name = "lblContactEMail";
            lblContactEMail.Text = "Contact Email:";
            // 
            // txtContactEMail
            // 
            txtContactEMail.Location = new Point(450, 174);
            txtContactEMail.Name = "txtContactEMail";
            txtContactEMail.Size = new Size(200, 20);
            txtContactEMail.TabIndex = 16;
            txtContactEMail.MaxLength = 100;
            // 
            // lblPaymentTerms
            // 
            lblPaymentTerms.AutoSize = true;
            lblPaymentTerms.Location = new Point(340, 204);
            lblPaymentTerms.Name = "lblPaymentTerms";
            lblPaymentTerms.Text = "Payment Terms:";
            // 
            // cbPaymentTerms
            // 
            cbPaymentTerms.Location = new Point(450, 201);
            cbPaymentTerms.Name = "cbPaymentTerms";
            cbPaymentTerms.Size = new Size(200, 21);
            cbPaymentTerms.TabIndex = 17;
            cbPaymentTerms.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lblNotes
            // 
            lblNotes.AutoSize = true;
            lblNotes.Location = new Point(12, 287);
            lblNotes.Name = "lblNotes";
            lblNotes.Text = "Notes:";
            // 
            // txtNotes
            // 
            txtNotes.Location = new Point(122, 284);
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new Size(528, 60);
            txtNotes.TabIndex = 18;
            txtNotes.Multiline = true;
            // 
            // cmdSave
            // 
            cmdSave.Location = new Point(494, 356);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(75, 30);
            cmdSave.TabIndex = 19;
            cmdSave.Text = "&Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += CmdSaveClick;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new Point(575, 356);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(75, 30);
            cmdCancel.TabIndex = 20;
            cmdCancel.Text = "&Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmSupplierEdit
            // 
            AcceptButton = cmdSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(662, 398);
            Controls.Add(lblSupplierName);
            Controls.Add(txtSupplierName);
            Controls.Add(lblABN);
            Controls.Add(txtABN);
            Controls.Add(lblACN);
            Controls.Add(txtACN);
            Controls.Add(lblPhone);
            Controls.Add(txtPhone);
            Controls.Add(lblFax);
            Controls.Add(txtFax);
            Controls.Add(lblEMail);
            Controls.Add(txtEMail);
            Controls.Add(lblAddress);
            Controls.Add(txtAddress);
            Controls.Add(lblCity);
            Controls.Add(txtCity);
            Controls.Add(lblState);
            Controls.Add(txtState);
            Controls.Add(lblPCode);
            Controls.Add(txtPCode);
            Controls.Add(lblContactTitle);
            Controls.Add(txtContactTitle);
            Controls.Add(lblContactFirstName);
            Controls.Add(txtContactFirstName);
            Controls.Add(lblContactSurname);
            Controls.Add(txtContactSurname);
            Controls.Add(lblContactPhone);
            Controls.Add(txtContactPhone);
            Controls.Add(lblContactFax);
            Controls.Add(txtContactFax);
            Controls.Add(lblContactMobile);
            Controls.Add(txtContactMobile);
            Controls.Add(lblContactEMail);
            Controls.Add(txtContactEMail);
            Controls.Add(lblPaymentTerms);
            Controls.Add(cbPaymentTerms);
            Controls.Add(lblNotes);
            Controls.Add(txtNotes);
            Controls.Add(cmdSave);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSupplierEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Supplier";
            Load += FrmSupplierEditLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}
