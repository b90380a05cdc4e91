/*
 * Edits one business profile in a modal dialog. On load it copies the CBusiness fields into the
 * controls and fills the shop list. Save checks that a name and a shop are given, then writes
 * every control's trimmed value back into the same CBusiness object and closes with OK. Cancel
 * closes without touching the object, so nothing changes unless the caller sees OK. The layout is
 * built in code, with PlaceRow putting each caption and box on a fixed-height row.
 */
using System;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Edits one business profile. OK copies the fields into the CBusiness; CBusiness.Edit saves
    /// it.
    /// </summary>
    public class frmBusinessEdit : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblShop;
        private System.Windows.Forms.ComboBox cbShop;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtBusinessName;
        private System.Windows.Forms.Label lblAddr1;
        private System.Windows.Forms.TextBox txtAddr1;
        private System.Windows.Forms.Label lblAddr2;
        private System.Windows.Forms.TextBox txtAddr2;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cbState;
        private System.Windows.Forms.Label lblPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblABN;
        private System.Windows.Forms.TextBox txtABN;
        private System.Windows.Forms.Label lblACN;
        private System.Windows.Forms.TextBox txtACN;
        private System.Windows.Forms.CheckBox chkGSTRegistered;
        private System.Windows.Forms.CheckBox chkIsActive;
        private System.Windows.Forms.Label lblReceiptNote;
        private System.Windows.Forms.TextBox txtReceiptNote;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        /// <summary>
        /// The object being edited. Only Save changes it, and it changes it in place.
        /// </summary>
        private CBusiness _business;

        #region Constructor

        internal frmBusinessEdit(CBusiness business)
        {
            InitializeComponent();
            _business = business;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns OK after a valid Save and Cancel otherwise. The title bar has no close box, so
        /// Save, Cancel or Esc are the ways out.
        /// </summary>
        public DialogResult ShowForm()
        {
            return ShowDialog();
        }

        private void frmBusinessEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // If loading the shops fails, the error is reported and logged, but the remaining
                // fields below are still filled in.
                cbShop.DataSource = CShop.colShopList();
                cbShop.ValueMember = "ShopID";
                cbShop.DisplayMember = "ShopDesc";
                // A business set to AllShops gets no explicit selection here, which leaves the
                // combo on whatever it shows by default.
                if (_business.ShopID != CShop.enShops.AllShops)
                {
                    cbShop.SelectedValue = _business.ShopID;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }

            txtBusinessName.Text = _business.BusinessName;
            txtAddr1.Text = _business.BusinessAddr1;
            txtAddr2.Text = _business.BusinessAddr2;
            cbState.Text = _business.BusinessState;
            txtPostCode.Text = _business.BusinessPostCode;
            txtPhone.Text = _business.BusinessPhone;
            txtFax.Text = _business.BusinessFax;
            txtEmail.Text = _business.BusinessEmail;
            txtABN.Text = _business.BusinessABN;
            txtACN.Text = _business.BusinessACN;
            chkGSTRegistered.Checked = _business.GSTRegistered;
            chkIsActive.Checked = _business.IsActive;
            txtReceiptNote.Text = _business.ReceiptNote;
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message and focusing that
        /// control. A name made only of spaces counts as blank.
        /// </summary>
        private bool ValidateForm()
        {
            if (txtBusinessName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Business Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtBusinessName.Focus();
                return false;
            }

            if (cbShop.SelectedValue == null)
            {
                CPOSConfig.MessageBox("Please Select a Shop", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cbShop.Focus();
                return false;
            }

            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                return;
            }

            // The unboxing cast needs the list's ShopID values to be CShop.enShops. ValidateForm
            // has already ruled out null.
            _business.ShopID = (CShop.enShops)cbShop.SelectedValue;
            _business.BusinessName = txtBusinessName.Text.Trim();
            _business.BusinessAddr1 = txtAddr1.Text.Trim();
            _business.BusinessAddr2 = txtAddr2.Text.Trim();
            // cbState is not a drop-down list, so any typed text up to 3 characters is kept, not
            // only the listed states.
            _business.BusinessState = cbState.Text.Trim();
            _business.BusinessPostCode = txtPostCode.Text.Trim();
            _business.BusinessPhone = txtPhone.Text.Trim();
            _business.BusinessFax = txtFax.Text.Trim();
            _business.BusinessEmail = txtEmail.Text.Trim();
            _business.BusinessABN = txtABN.Text.Trim();
            _business.BusinessACN = txtACN.Text.Trim();
            _business.GSTRegistered = chkGSTRegistered.Checked;
            _business.IsActive = chkIsActive.Checked;
            _business.ReceiptNote = txtReceiptNote.Text.Trim();

            // Setting DialogResult is what makes ShowForm return OK. Without it, closing the
            // dialog would report Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a caption at the left and its box at x = 140 on the given row.
        /// </summary>
        private void PlaceRow(Label caption, string text, Control box, int row, int width, int tabIndex)
        {
            // Rows are 29 pixels apart starting at y = 12; for example, row 11 starts at 12 + 11 *
            // 29 = 331. The caption sits 3 pixels lower so it lines up with the box text.
            int top = 12 + row * 29;
            caption.AutoSize = true;
            caption.Font = this.Font;
            caption.Location = new System.Drawing.Point(10, top + 3);
            caption.Text = text;
            box.Font = this.Font;
            box.Location = new System.Drawing.Point(140, top);
            box.Size = new System.Drawing.Size(width, 23);
            box.TabIndex = tabIndex;
            this.Controls.Add(caption);
            this.Controls.Add(box);
        }

        /// <summary>
        /// The bold font is set before the PlaceRow calls because PlaceRow copies this.Font into
        /// each caption and box. The checkboxes sit at y = 363, where row 12's caption would go,
        /// and the tab order continues from 12 to 15 after the rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblShop = new System.Windows.Forms.Label();
            this.cbShop = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtBusinessName = new System.Windows.Forms.TextBox();
            this.lblAddr1 = new System.Windows.Forms.Label();
            this.txtAddr1 = new System.Windows.Forms.TextBox();
            this.lblAddr2 = new System.Windows.Forms.Label();
            this.txtAddr2 = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbState = new System.Windows.Forms.ComboBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblABN = new System.Windows.Forms.Label();
            this.txtABN = new System.Windows.Forms.TextBox();
            this.lblACN = new System.Windows.Forms.Label();
            this.txtACN = new System.Windows.Forms.TextBox();
            this.chkGSTRegistered = new System.Windows.Forms.CheckBox();
            this.chkIsActive = new System.Windows.Forms.CheckBox();
            this.lblReceiptNote = new System.Windows.Forms.Label();
            this.txtReceiptNote = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // boxes
            // 
            this.cbShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShop.Name = "cbShop";
            this.txtBusinessName.MaxLength = 254;
            this.txtBusinessName.Name = "txtBusinessName";
            this.txtAddr1.MaxLength = 200;
            this.txtAddr1.Name = "txtAddr1";
            this.txtAddr2.MaxLength = 200;
            this.txtAddr2.Name = "txtAddr2";
            this.cbState.Items.AddRange(new object[] { "ACT", "NSW", "NT", "QLD", "SA", "TAS", "VIC", "WA" });
            this.cbState.MaxLength = 3;
            this.cbState.Name = "cbState";
            this.txtPostCode.MaxLength = 10;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtEmail.MaxLength = 200;
            this.txtEmail.Name = "txtEmail";
            this.txtABN.MaxLength = 20;
            this.txtABN.Name = "txtABN";
            this.txtACN.MaxLength = 20;
            this.txtACN.Name = "txtACN";
            this.txtReceiptNote.MaxLength = 255;
            this.txtReceiptNote.Name = "txtReceiptNote";
            this.PlaceRow(this.lblShop, "Shop:", this.cbShop, 0, 200, 0);
            this.PlaceRow(this.lblName, "Business Name:", this.txtBusinessName, 1, 330, 1);
            this.PlaceRow(this.lblAddr1, "Address:", this.txtAddr1, 2, 330, 2);
            this.PlaceRow(this.lblAddr2, "", this.txtAddr2, 3, 330, 3);
            this.PlaceRow(this.lblState, "State:", this.cbState, 4, 80, 4);
            this.PlaceRow(this.lblPostCode, "Post Code:", this.txtPostCode, 5, 80, 5);
            this.PlaceRow(this.lblPhone, "Phone:", this.txtPhone, 6, 200, 6);
            this.PlaceRow(this.lblFax, "Fax:", this.txtFax, 7, 200, 7);
            this.PlaceRow(this.lblEmail, "Email:", this.txtEmail, 8, 330, 8);
            this.PlaceRow(this.lblABN, "ABN:", this.txtABN, 9, 200, 9);
            this.PlaceRow(this.lblACN, "ACN:", this.txtACN, 10, 200, 10);
            this.PlaceRow(this.lblReceiptNote, "Receipt Note:", this.txtReceiptNote, 11, 330, 11);
            // 
            // chkGSTRegistered
            // 
            this.chkGSTRegistered.AutoSize = true;
            this.chkGSTRegistered.Location = new System.Drawing.Point(140, 363);
            this.chkGSTRegistered.Name = "chkGSTRegistered";
            this.chkGSTRegistered.TabIndex = 12;
            this.chkGSTRegistered.Text = "GST Registered";
            this.chkGSTRegistered.UseVisualStyleBackColor = true;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(320, 363);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.TabIndex = 13;
            this.chkIsActive.Text = "Active";
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(314, 396);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 33);
            this.cmdSave.TabIndex = 14;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(395, 396);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 15;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmBusinessEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(484, 441);
            this.ControlBox = false;
            this.Controls.Add(this.chkGSTRegistered);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusinessEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Business Details";
            this.Load += new System.EventHandler(this.frmBusinessEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
