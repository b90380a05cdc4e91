/*
 * Changes the school ID: the user enters a new value, it is checked and confirmed,
 * CSchool.SetSchoolId is called, and CPOSConfig.School is reloaded. Success is judged by reading
 * SchoolId back after the reload, not by the call returning. Only a match sets DialogResult.OK.
 * Open the form through ShowForm so the current ID is filled in before the dialog appears.
 */
using System;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Moves the database to another school ID through CSchool.SetSchoolId, optionally clearing
    /// the students and trading history, then reloads the school details.
    /// </summary>
    public class frmChangeSchoolID : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCurrentSchoolID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNewSchoolID;
        private System.Windows.Forms.CheckBox chkClearData;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        #region Constructor

        public frmChangeSchoolID()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public DialogResult ShowForm()
        {
            // Shows blank when no school is loaded.
            txtCurrentSchoolID.Text = CPOSConfig.School != null ? CPOSConfig.School.SchoolId.ToString() : "";
            return ShowDialog();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            int newSchoolId;
            // Blank input is checked first so it gets its own message instead of the number error.
            if (txtNewSchoolID.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("New School ID can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtNewSchoolID.Focus();
                return;
            }

            // TryParse rejects text that is not a number or is out of range, and the check after
            // it rejects "0" and "-5". MaxLength 9 keeps positive input at or below 999,999,999,
            // inside int range.
            if (!int.TryParse(txtNewSchoolID.Text.Trim(), out newSchoolId) || newSchoolId <= 0)
            {
                CPOSConfig.MessageBox("School ID must be a whole number greater than 0", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtNewSchoolID.Focus();
                return;
            }

            string question = "Change the School ID to " + newSchoolId + "?";
            if (chkClearData.Checked)
            {
                question += "\rAll students, classes, orders and transactions will be deleted.";
            }

            // Any answer other than Yes leaves everything unchanged.
            if (CPOSConfig.MessageBox(question, DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) != DynaWindowButton.Yes)
            {
                return;
            }

            try
            {
                // The finally block puts the cursor back on both success and failure, including
                // the return inside catch.
                Cursor = Cursors.WaitCursor;
                CSchool.SetSchoolId(newSchoolId, chkClearData.Checked);
                CPOSConfig.School.Load();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // For example, if 42 was requested but the reload still reads 17, an error is shown
            // and the form stays open.
            if (CPOSConfig.School.SchoolId != newSchoolId)
            {
                CPOSConfig.MessageBox("The School ID could not be changed.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            CPOSConfig.MessageBox("The School ID is now " + newSchoolId + ".", DynaWindowButtons.Ok, DynaWindowIcon.Information);
            // On a modal form, setting DialogResult closes it, and ShowForm returns OK to the
            // caller.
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
        /// One Font instance is shared by all controls. Enter triggers Save through AcceptButton,
        /// and Esc or Cancel returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1 = new System.Windows.Forms.Label();
            this.txtCurrentSchoolID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNewSchoolID = new System.Windows.Forms.TextBox();
            this.chkClearData = new System.Windows.Forms.CheckBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = font;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Current School ID:";
            // 
            // txtCurrentSchoolID
            // 
            this.txtCurrentSchoolID.Font = font;
            this.txtCurrentSchoolID.Location = new System.Drawing.Point(180, 12);
            this.txtCurrentSchoolID.Name = "txtCurrentSchoolID";
            this.txtCurrentSchoolID.ReadOnly = true;
            this.txtCurrentSchoolID.Size = new System.Drawing.Size(120, 23);
            this.txtCurrentSchoolID.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = font;
            this.label2.Location = new System.Drawing.Point(10, 44);
            this.label2.Name = "label2";
            this.label2.Text = "New School ID:";
            // 
            // txtNewSchoolID
            // 
            this.txtNewSchoolID.Font = font;
            this.txtNewSchoolID.Location = new System.Drawing.Point(180, 41);
            this.txtNewSchoolID.MaxLength = 9;
            this.txtNewSchoolID.Name = "txtNewSchoolID";
            this.txtNewSchoolID.Size = new System.Drawing.Size(120, 23);
            this.txtNewSchoolID.TabIndex = 0;
            // 
            // chkClearData
            // 
            this.chkClearData.AutoSize = true;
            this.chkClearData.Font = font;
            this.chkClearData.Location = new System.Drawing.Point(13, 74);
            this.chkClearData.Name = "chkClearData";
            this.chkClearData.TabIndex = 1;
            this.chkClearData.Text = "Clear students and trading history";
            this.chkClearData.UseVisualStyleBackColor = true;
            // 
            // cmdSave
            // 
            this.cmdSave.Font = font;
            this.cmdSave.Location = new System.Drawing.Point(234, 106);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 33);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = font;
            this.cmdCancel.Location = new System.Drawing.Point(315, 106);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmChangeSchoolID
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(402, 151);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCurrentSchoolID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNewSchoolID);
            this.Controls.Add(this.chkClearData);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeSchoolID";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change School ID";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
