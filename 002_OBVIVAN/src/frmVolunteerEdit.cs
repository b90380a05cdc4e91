/*
 * Fills the dialog from the CVolunteer passed to the constructor, shows it modally, and on Save
 * writes the edited values back into that same object before calling its Save. ShowForm has to be
 * the entry point, because it copies the volunteer's fields into the controls before ShowDialog.
 * cmdSave_Click then validates, copies the controls back, saves, and ends the dialog with OK.
 * cmdCancel, which is also the form's CancelButton, ends it with Cancel and leaves the object
 * untouched.
 */
using System;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Adds or edits one volunteer: name, contact, the weekdays they can help and notes. Save
    /// writes the volunteer through CVolunteer.Save and closes with OK.
    /// </summary>
    public class frmVolunteerEdit : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtContact;
        private System.Windows.Forms.GroupBox grpDays;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        /// <summary>
        /// Reference to the caller's volunteer. Save writes into this instance directly, so the
        /// caller sees the edits without a reload.
        /// </summary>
        private CVolunteer _volunteer;

        #region Constructor

        public frmVolunteerEdit(CVolunteer volunteer)
        {
            InitializeComponent();
            _volunteer = volunteer;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns OK only after Save succeeded. It returns Cancel when cmdCancel or Escape closes
        /// the dialog.
        /// </summary>
        public DialogResult ShowForm()
        {
            txtFirstName.Text = _volunteer.FirstName;
            txtSurname.Text = _volunteer.Surname;
            txtContact.Text = _volunteer.Contact;
            chkMon.Checked = _volunteer.IsMon;
            chkTue.Checked = _volunteer.IsTue;
            chkWed.Checked = _volunteer.IsWed;
            chkThu.Checked = _volunteer.IsThu;
            chkFri.Checked = _volunteer.IsFri;
            txtNotes.Text = _volunteer.Notes;

            return ShowDialog();
        }

        /// <summary>
        /// Checks the first name before the surname and stops at the first blank one, focusing that
        /// box. Text made only of spaces counts as blank because it is trimmed first. Contact and
        /// notes are not checked.
        /// </summary>
        private bool ValidateForm()
        {
            if (txtFirstName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("First Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtFirstName.Focus();
                return false;
            }

            if (txtSurname.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Surname can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtSurname.Focus();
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

            // Names and contact are stored trimmed, while Notes is stored exactly as typed in the
            // multiline box.
            _volunteer.FirstName = txtFirstName.Text.Trim();
            _volunteer.Surname = txtSurname.Text.Trim();
            _volunteer.Contact = txtContact.Text.Trim();
            _volunteer.IsMon = chkMon.Checked;
            _volunteer.IsTue = chkTue.Checked;
            _volunteer.IsWed = chkWed.Checked;
            _volunteer.IsThu = chkThu.Checked;
            _volunteer.IsFri = chkFri.Checked;
            _volunteer.Notes = txtNotes.Text;

            // If Save throws, the message is shown and logged and the dialog stays open for
            // another try. The volunteer object already holds the edited values at that point.
            try
            {
                _volunteer.Save();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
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
        /// MaxLength caps first name and surname at 50 characters and contact at 100. The day check
        /// boxes sit inside grpDays and take their font from it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtContact = new System.Windows.Forms.TextBox();
            this.grpDays = new System.Windows.Forms.GroupBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.grpDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = font;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Text = "First Name:";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Font = font;
            this.txtFirstName.Location = new System.Drawing.Point(120, 12);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(300, 23);
            this.txtFirstName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = font;
            this.label2.Location = new System.Drawing.Point(10, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Surname:";
            // 
            // txtSurname
            // 
            this.txtSurname.Font = font;
            this.txtSurname.Location = new System.Drawing.Point(120, 41);
            this.txtSurname.MaxLength = 50;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(300, 23);
            this.txtSurname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = font;
            this.label3.Location = new System.Drawing.Point(10, 73);
            this.label3.Name = "label3";
            this.label3.Text = "Contact #:";
            // 
            // txtContact
            // 
            this.txtContact.Font = font;
            this.txtContact.Location = new System.Drawing.Point(120, 70);
            this.txtContact.MaxLength = 100;
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(300, 23);
            this.txtContact.TabIndex = 2;
            // 
            // grpDays
            // 
            this.grpDays.Controls.Add(this.chkMon);
            this.grpDays.Controls.Add(this.chkTue);
            this.grpDays.Controls.Add(this.chkWed);
            this.grpDays.Controls.Add(this.chkThu);
            this.grpDays.Controls.Add(this.chkFri);
            this.grpDays.Font = font;
            this.grpDays.Location = new System.Drawing.Point(13, 102);
            this.grpDays.Name = "grpDays";
            this.grpDays.Size = new System.Drawing.Size(407, 55);
            this.grpDays.TabIndex = 3;
            this.grpDays.TabStop = false;
            this.grpDays.Text = "Available Days";
            // 
            // chkMon .. chkFri
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.Location = new System.Drawing.Point(10, 24);
            this.chkMon.Name = "chkMon";
            this.chkMon.TabIndex = 0;
            this.chkMon.Text = "Mon";
            this.chkTue.AutoSize = true;
            this.chkTue.Location = new System.Drawing.Point(88, 24);
            this.chkTue.Name = "chkTue";
            this.chkTue.TabIndex = 1;
            this.chkTue.Text = "Tue";
            this.chkWed.AutoSize = true;
            this.chkWed.Location = new System.Drawing.Point(166, 24);
            this.chkWed.Name = "chkWed";
            this.chkWed.TabIndex = 2;
            this.chkWed.Text = "Wed";
            this.chkThu.AutoSize = true;
            this.chkThu.Location = new System.Drawing.Point(244, 24);
            this.chkThu.Name = "chkThu";
            this.chkThu.TabIndex = 3;
            this.chkThu.Text = "Thu";
            this.chkFri.AutoSize = true;
            this.chkFri.Location = new System.Drawing.Point(322, 24);
            this.chkFri.Name = "chkFri";
            this.chkFri.TabIndex = 4;
            this.chkFri.Text = "Fri";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = font;
            this.label4.Location = new System.Drawing.Point(10, 166);
            this.label4.Name = "label4";
            this.label4.Text = "Notes:";
            // 
            // txtNotes
            // 
            this.txtNotes.Font = font;
            this.txtNotes.Location = new System.Drawing.Point(13, 186);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(407, 90);
            this.txtNotes.TabIndex = 4;
            // 
            // cmdSave
            // 
            this.cmdSave.Font = font;
            this.cmdSave.Location = new System.Drawing.Point(264, 286);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 33);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Location = new System.Drawing.Point(345, 286);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmVolunteerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(434, 331);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtContact);
            this.Controls.Add(this.grpDays);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVolunteerEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Volunteer Details";
            this.grpDays.ResumeLayout(false);
            this.grpDays.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
