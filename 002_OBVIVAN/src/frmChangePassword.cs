/*
 * Dialog that either changes a user's password or checks a typed security password, chosen by
 * which constructor is used. ShowForm sets up the controls for the mode, points the on-screen
 * keyboard at the first field and shows the dialog modally. Save closes with OK only after
 * ValidateForm passes, and Cancel closes with Cancel. In change mode an accepted dialog hashes the
 * lower-cased new password into the user and saves it; in security mode the returned bool is the
 * only result. Every comparison lower-cases both sides, so passwords match regardless of case.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using OBVIVAN.Properties;

namespace OBVIVAN
{
    public class frmChangePassword : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fixed by the constructor; ValidateForm and ShowForm both branch on it.
        /// </summary>
        public enum ChangePasswordMode
        {
            ChangePassword = 1,
            ValidateSecurityPassword = 2
        };

        #region Public Methods
        /// <summary>
        /// Change mode needs the user whose stored hash is checked and replaced.
        /// </summary>
        internal frmChangePassword(CUser aUser)
        {
            InitializeComponent();
            _mode = ChangePasswordMode.ChangePassword;
            User = aUser;
        }

        /// <summary>
        /// Security mode leaves User null; no code on this path reads it.
        /// </summary>
        internal frmChangePassword()
        {
            InitializeComponent();
            _mode = ChangePasswordMode.ValidateSecurityPassword;
        }


        #endregion

        #region Private Functions

        /// <summary>
        /// In change mode the old password must verify against the stored hash, the new one must be
        /// non-blank after trimming, and the new and verify fields must match ignoring case,
        /// checked in that order. Each failure shows a message and moves focus to the field to
        /// correct.
        /// </summary>
        private bool ValidateForm()
        {
            switch (_mode)
            {
                case ChangePasswordMode.ChangePassword:
                    if (User.IsValidPassword(txtOldPassword.Text.ToLower()))
                    {
                        if (txtNewPassword.Text.Trim().Length > 0)
                        {
                            if (txtNewPassword.Text.ToLower() == txtVerifyPassword.Text.ToLower())
                                return true;
                            else
                            {
                                CPOSConfig.MessageBox("New Password and Verify Password do not match", DynaWindowButtons.Ok
                                    , DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                                // Both new-password fields are cleared on a mismatch so the user
                                // retypes the pair.
                                txtNewPassword.Text = "";
                                txtVerifyPassword.Text = "";
                                txtNewPassword.Focus();
                                return false;
                            }
                        }
                        else
                        {
                            CPOSConfig.MessageBox("New Password can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                            txtNewPassword.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        CPOSConfig.MessageBox("Old Password Incorrect", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                        txtOldPassword.Focus();
                        txtOldPassword.SelectAll();
                        return false;
                    }
                case ChangePasswordMode.ValidateSecurityPassword:
                    // Compares against CPOSConfig.SecurityPassword ignoring case; the other fields
                    // are hidden in this mode.
                    if (txtNewPassword.Text.ToLower() == CPOSConfig.SecurityPassword.ToLower())
                        return true;
                    else
                    {
                        CPOSConfig.MessageBox("Incorrect Security Password!"
                            , DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
                        txtNewPassword.Focus();
                        return false;
                    }

                // Reached only for a mode value outside the two defined ones.
                default:
                    return false;
            }

         }
        #endregion

        /// <summary>
        /// An invalid form stays open, showing the message ValidateForm raised.
        /// </summary>
        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            if (ValidateForm())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }            
        }

        /// <summary>
        /// Returns true when the dialog ends in its accepted state. In change mode that is any
        /// result but Cancel, and the new password has already been saved by then.
        /// </summary>
        public bool ShowForm(bool changingDefaultPassword)
        {
            switch (_mode)
            {
                case ChangePasswordMode.ChangePassword:
                    txtNewPassword.Visible = true;
                    lblNewPassword.Text = Resources.frmChangePassword_ShowForm_New_Password;
                    if (changingDefaultPassword)
                    {
                        lblPrompt.Text = Resources.frmChangePassword_ShowForm_You_must_change_default_password_before_using_this_system;
                    }
                    else
                    {
                        lblPrompt.Text = Resources.frmChangePassword_ShowForm_Change_Password_;
                    }
                    txtOldPassword.Text = "";
                    txtNewPassword.Text = "";
                    txtVerifyPassword.Text = "";
                    txtOldPassword.Focus();
                    // Aims the keyboard at the old-password box directly instead of waiting for
                    // its Enter handler to run.
                    this.ucSmallKeyboard1.TargetHandle = this.txtOldPassword.Handle;
                
                    if (ShowDialog() == DialogResult.Cancel)
                        return false;

                    CMD5 md5 = new CMD5();
                    // The text is lower-cased before hashing, the same way ValidateForm
                    // lower-cases the old password, so later checks match. The save is recorded
                    // under the logged-in user's id.
                    User.UserPassword = md5.getMD5Hash(txtNewPassword.Text.ToLower());
                    User.Save(CPOSConfig.CurrentUser.UserID);
                    return true;

                case ChangePasswordMode.ValidateSecurityPassword:
                    txtNewPassword.Visible = true;
                    lblNewPassword.Text = Resources.frmChangePassword_ShowForm_Security_Password;

                    lblOldPassword.Visible = false;
                    lblVerifyPassword.Visible = false;
                    txtOldPassword.Visible = false;
                    txtVerifyPassword.Visible = false;

                    lblPrompt.Text = Resources.frmChangePassword_ShowForm_PLEASE_ENTER_YOUR_SECURITY_PASSWORD;
                    txtNewPassword.Focus();
                    this.ucSmallKeyboard1.TargetHandle = this.txtNewPassword.Handle;

                    // Any result other than OK returns false.
                    if (ShowDialog() == DialogResult.OK)
                        return true;
                    break;
            }
            return false;
        }


        /// <summary>
        /// Each Enter handler sends the on-screen keyboard's keys to the box that has just received
        /// focus.
        /// </summary>
        private void txtOldPassword_Enter(object sender, System.EventArgs e)
        {
            this.ucSmallKeyboard1.TargetHandle = this.txtOldPassword.Handle;
        
        }

        private void txtNewPassword_Enter(object sender, System.EventArgs e)
        {
            this.ucSmallKeyboard1.TargetHandle = this.txtNewPassword.Handle;
        }

        private void txtVerifyPassword_Enter(object sender, System.EventArgs e)
        {
            this.ucSmallKeyboard1.TargetHandle = this.txtVerifyPassword.Handle;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Set once in a constructor and then read by ValidateForm and ShowForm.
        /// </summary>
        private ChangePasswordMode _mode;
        private readonly CUser User;

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblNewPassword;
		private System.Windows.Forms.Label lblOldPassword;
		private System.Windows.Forms.TextBox txtOldPassword;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.TextBox txtVerifyPassword;
        private System.Windows.Forms.Label lblVerifyPassword;
        private System.Windows.Forms.Panel panel1;
        private ucSmallKeyboard ucSmallKeyboard1;
        private Label lblPrompt;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only disposes the designer container when called from Dispose rather than from a
            // finalizer; the base class releases the controls.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

             
	
				/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.txtOldPassword = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.txtVerifyPassword = new System.Windows.Forms.TextBox();
            this.lblVerifyPassword = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.ucSmallKeyboard1 = new OBVIVAN.ucSmallKeyboard();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewPassword.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNewPassword.Location = new System.Drawing.Point(173, 102);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(135, 18);
            this.lblNewPassword.TabIndex = 64;
            this.lblNewPassword.Text = "New Password:";
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.AutoSize = true;
            this.lblOldPassword.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldPassword.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblOldPassword.Location = new System.Drawing.Point(173, 62);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(126, 18);
            this.lblOldPassword.TabIndex = 63;
            this.lblOldPassword.Text = "Old Password:";
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPassword.Location = new System.Drawing.Point(400, 59);
            this.txtOldPassword.MaxLength = 50;
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.PasswordChar = '*';
            this.txtOldPassword.Size = new System.Drawing.Size(211, 26);
            this.txtOldPassword.TabIndex = 0;
            this.txtOldPassword.Enter += new System.EventHandler(this.txtOldPassword_Enter);
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(630, 476);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 40);
            this.cmdSave.TabIndex = 3;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(721, 476);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 40);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPassword.Location = new System.Drawing.Point(400, 99);
            this.txtNewPassword.MaxLength = 50;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.Size = new System.Drawing.Size(211, 26);
            this.txtNewPassword.TabIndex = 1;
            this.txtNewPassword.Enter += new System.EventHandler(this.txtNewPassword_Enter);
            // 
            // txtVerifyPassword
            // 
            this.txtVerifyPassword.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVerifyPassword.Location = new System.Drawing.Point(400, 139);
            this.txtVerifyPassword.MaxLength = 50;
            this.txtVerifyPassword.Name = "txtVerifyPassword";
            this.txtVerifyPassword.PasswordChar = '*';
            this.txtVerifyPassword.Size = new System.Drawing.Size(211, 26);
            this.txtVerifyPassword.TabIndex = 2;
            this.txtVerifyPassword.Enter += new System.EventHandler(this.txtVerifyPassword_Enter);
            // 
            // lblVerifyPassword
            // 
            this.lblVerifyPassword.AutoSize = true;
            this.lblVerifyPassword.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerifyPassword.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblVerifyPassword.Location = new System.Drawing.Point(173, 142);
            this.lblVerifyPassword.Name = "lblVerifyPassword";
            this.lblVerifyPassword.Size = new System.Drawing.Size(147, 18);
            this.lblVerifyPassword.TabIndex = 66;
            this.lblVerifyPassword.Text = "Verify Password:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblPrompt);
            this.panel1.Controls.Add(this.ucSmallKeyboard1);
            this.panel1.Controls.Add(this.txtOldPassword);
            this.panel1.Controls.Add(this.lblOldPassword);
            this.panel1.Controls.Add(this.txtVerifyPassword);
            this.panel1.Controls.Add(this.lblNewPassword);
            this.panel1.Controls.Add(this.lblVerifyPassword);
            this.panel1.Controls.Add(this.txtNewPassword);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 458);
            this.panel1.TabIndex = 70;
            // 
            // lblPrompt
            // 
            this.lblPrompt.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrompt.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblPrompt.Location = new System.Drawing.Point(4, 4);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(783, 33);
            this.lblPrompt.TabIndex = 72;
            this.lblPrompt.Text = "label3";
            this.lblPrompt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucSmallKeyboard1
            // 
            this.ucSmallKeyboard1.Location = new System.Drawing.Point(3, 193);
            this.ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            this.ucSmallKeyboard1.Size = new System.Drawing.Size(785, 260);
            this.ucSmallKeyboard1.TabIndex = 71;
            this.ucSmallKeyboard1.TargetControl = null;
            // 
            // frmChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(815, 522);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
