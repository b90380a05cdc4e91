/*
 * Shows a login dialog that lists system users as icons, lets the operator pick one and type a
 * password on an on-screen keyboard, and checks the pair through CUser. Selecting a list item
 * replaces User and fills the hidden user name box, and the OK button, the Enter key and a
 * double-click all run the same validation path. A correct password sets DialogResult to OK. A
 * default password must be changed, or the application exits and the Windows session may be logged
 * off. Three wrong passwords in a row for the same user end the dialog with DialogResult.Abort.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OBVIVAN.Classes;
using EllaLio.EntityClasses;
using EllaLio.HelperClasses;
using EllaLio.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.InteropServices;

namespace OBVIVAN
	{
    public class FrmLogin : Form
      {
        /// <summary>
        /// Flag values for the user32 ExitWindowsEx call declared below; the logoff value is the
        /// one passed when a default password is not changed.
        /// </summary>
        private const int EWX_FORCE = 4;
        private const int EWX_LOGOFF = 0;
        private const int EWX_REBOOT = 2;
        private const int EWX_SHUTDOWN = 1;
        [DllImport("user32.dll")]
        private static extern IntPtr ExitWindowsEx(int uFlags, int dwReserved);


        /// <summary>
        /// The user being logged in; a list selection replaces it with that item's Tag, so
        /// validation checks the most recently chosen entry.
        /// </summary>
        public CUser User { get; private set; }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvUsers;
        private System.Windows.Forms.Button cmdOK;
        protected System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox txtUserName;

        /// <summary>
        /// Failed-attempt tracking: the count restarts at 1 whenever the failing user name differs
        /// from the one that failed before.
        /// </summary>
        private string _lastPasswordUser;
        private int _passwordCount = 1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ucSmallKeyboard ucSmallKeyboard1;
        private UcScannerInput ucScannerInputPassword;

        public FrmLogin()
          {
            User = new CUser();
            InitializeComponent();
          }

        /// <summary>
        /// Pre-fills the user name; the name box is hidden, so the name only feeds
        /// ValidateUserPassword.
        /// </summary>
        public FrmLogin(CUser currentUser)
          : this()
          {
            User = currentUser;
            txtUserName.Text = User.UserName;
          }


        private void FrmLoginLoad(object sender, EventArgs e)
          {
            RefreshList();
            // The on-screen keyboard types into the password box until another text box gains
            // focus and retargets it.
            ucSmallKeyboard1.TargetHandle = txtPassword.Handle;
          }

        /// <summary>
        /// The finally block makes sure the list resumes painting even if loading users throws.
        /// </summary>
        private void RefreshList()
          {
            lvUsers.BeginUpdate();
            lvUsers.Clear();

            try
              {
                foreach (CUser aUser in CUser.GetUsers())
                  {
                    // Each node carries its CUser in Tag for LvUsersSelectedIndexChanged.
                    // ImageIndex is the user type's enum value, with Kiosk users shown using the
                    // Cashier image.
                    CMMListViewNode UserNode = new CMMListViewNode
                                               {
                                                 ObjectID = aUser.UserID,
                                                 Tag = aUser,
                                                 Text = aUser.UserName,
                                                 ImageIndex =
                          (int)
                            (aUser.UserTypeID == CUserType.enSystemUserType.Kiosk
                               ? CUserType.enSystemUserType.Cashier : aUser.UserTypeID)
                                               };

                    lvUsers.Items.Add(UserNode);
                  }
              }
            finally
              {
                lvUsers.EndUpdate();
              }
        }

        /// <summary>
        /// Returns true only for a valid user whose password matches and is either not the default
        /// or was changed successfully; every other path shows a message and returns false.
        /// </summary>
        private bool ValidateUserPassword()
          {
            if (User.IsValidUser(txtUserName.Text))
              {
                // The user record is loaded after the name check and before the password checks.
                User.Load();

                // The typed password is lower-cased first, so upper- and lower-case entries submit
                // the same text.
                if (User.IsValidPassword(txtPassword.Text.ToLower()))
                  {
                    // A default password forces ChangePassword(true); if that returns false the
                    // application exits.
                    if (User.IsDefaultPassword())
                      {
                        if (User.ChangePassword(true))
                          {
                            return true;
                          }
                        else
                          {
                            CPOSConfig.MessageBox("Default Password can not be used. Application Closing.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);

                            Application.Exit();
                            // Whether the session is logged off depends on
                            // CPOSConfig.CurrentUser's type, not on the user being validated.
                            if (CPOSConfig.CurrentUser.UserTypeID != CUserType.enSystemUserType.Superuser)
                              {
                                ExitWindowsEx(EWX_LOGOFF, 0);
                              }
                            return false;
                          }
                      }

                    return true;
                  }
                else
                  {
                    // Repaints the form, then blocks the UI thread for two seconds on each failed
                    // password.
                    Refresh();
                    Thread.Sleep(2000);

                    if (_lastPasswordUser != txtUserName.Text)
                      {
                        _passwordCount = 1;
                      }
                    CPOSConfig.MessageBox("Invalid Password. Please try again. Attempt " + _passwordCount, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    txtPassword.Text = "";

                    _lastPasswordUser = txtUserName.Text;
                    // Example: three failures for the same user show attempts 1, 2 and 3, and the
                    // third raises the count to 4, which passes the check below; failing as a
                    // different user restarts at attempt 1.
                    _passwordCount++;
                    if (_passwordCount > 3)
                      {
                        // Disables both buttons, shows a message with a 5000 timeout argument,
                        // repaints, pauses eight seconds, then closes with DialogResult.Abort.
                        cmdCancel.Enabled = false;
                        cmdOK.Enabled = false;
                        CPOSConfig.MessageBox("SHUTTING DOWN RalmeLin", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 5000);
                        Refresh();
                        Thread.Sleep(8000);
                        DialogResult = DialogResult.Abort;
                        Close();
                      }

                  }
              }
            else
              {
                CPOSConfig.MessageBox("Invalid User. Please try again.", DynaWindowButtons.Ok, DynaWindowIcon.Hand, DynaWindowButton.Ok, 0);
                
              }

            return false;
          }

        /// <summary>
        /// Clears the inactivity-timeout flag before validating. Any exception is shown and logged,
        /// and the dialog stays open; setting DialogResult to OK ends a modal ShowDialog call.
        /// </summary>
        private void CmdOKClick(object sender, EventArgs e)
          {
            try
              {
                CPOSConfig.InactivityTimeoutTriggered = false;
                if (ValidateUserPassword())
                  {
                    DialogResult = DialogResult.OK;
                  }
              }
            catch (Exception eX)
              {
                CPOSConfig.MessageBox(eX.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(eX);
              }
          }

        private void CmdCancelClick(object sender, EventArgs e)
          {
            DialogResult = DialogResult.Abort;
            Application.Exit();
            switch (CPOSConfig.CurrentUser.UserTypeID)
              {
              }

          }

        private void LvUsersSelectedIndexChanged(object sender, EventArgs e)
          {
            // MultiSelect is off, so at most one item is selected, and the cast holds because
            // RefreshList adds only CMMListViewNode items. Changing the chosen user clears the
            // password box.
            if (lvUsers.SelectedItems.Count > 0)
              {
                CMMListViewNode tNode = (CMMListViewNode)lvUsers.SelectedItems[0];
                User = (CUser)tNode.Tag;
                txtUserName.Text = User.UserName;
                txtPassword.Text = "";
                label1.Text = "Enter password for " + User.UserName + ":";
              }
        }

        private void TxtUserNameEnter(object sender, EventArgs e)
        {
            ucSmallKeyboard1.TargetHandle = txtUserName.Handle;
        }

        private void TxtPasswordEnter(object sender, EventArgs e)
        {
            ucSmallKeyboard1.TargetHandle = txtPassword.Handle;
        }

        /// <summary>
        /// Double-clicking a user runs the same login path as the OK button.
        /// </summary>
        private void LvUsersDoubleClick(object sender, EventArgs e)
        {
            CmdOKClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            lvUsers = new System.Windows.Forms.ListView();
            imageList1 = new System.Windows.Forms.ImageList(components);
            cmdCancel = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            cmdOK = new System.Windows.Forms.Button();
            txtPassword = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtUserName = new System.Windows.Forms.TextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            ucScannerInputPassword = new UcScannerInput();
            ucSmallKeyboard1 = new ucSmallKeyboard();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // lvUsers
            // 
            lvUsers.Activation = System.Windows.Forms.ItemActivation.OneClick;
            lvUsers.AllowColumnReorder = true;
            lvUsers.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lvUsers.HideSelection = false;
            lvUsers.LargeImageList = imageList1;
            lvUsers.Location = new System.Drawing.Point(10, 40);
            lvUsers.Margin = new System.Windows.Forms.Padding(10);
            lvUsers.MultiSelect = false;
            lvUsers.Name = "lvUsers";
            lvUsers.Scrollable = false;
            lvUsers.ShowGroups = false;
            lvUsers.Size = new System.Drawing.Size(785, 378);
            lvUsers.Sorting = System.Windows.Forms.SortOrder.Ascending;
            lvUsers.TabIndex = 0;
            lvUsers.UseCompatibleStateImageBehavior = false;
            lvUsers.SelectedIndexChanged += new System.EventHandler(LvUsersSelectedIndexChanged);
            lvUsers.DoubleClick += new System.EventHandler(LvUsersDoubleClick);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "cashier.gif");
            imageList1.Images.SetKeyName(1, "server-administrator-icon.png");
            imageList1.Images.SetKeyName(2, "cashier_transp1.gif");
            imageList1.Images.SetKeyName(3, "SuperUser.png");
            // 
            // cmdCancel
            // 
            cmdCancel.AutoEllipsis = true;
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdCancel.Location = new System.Drawing.Point(803, 638);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(199, 82);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "Shutdown";
            cmdCancel.UseCompatibleTextRendering = true;
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(CmdCancelClick);
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(8, 422);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(566, 34);
            label1.TabIndex = 92;
            label1.Text = "Please enter password:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdOK
            // 
            cmdOK.AutoEllipsis = true;
            cmdOK.BackColor = System.Drawing.Color.Green;
            cmdOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdOK.ForeColor = System.Drawing.Color.White;
            cmdOK.Location = new System.Drawing.Point(803, 550);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(199, 82);
            cmdOK.TabIndex = 3;
            cmdOK.Text = "LOGIN";
            cmdOK.UseCompatibleTextRendering = true;
            cmdOK.UseVisualStyleBackColor = false;
            cmdOK.Click += new System.EventHandler(CmdOKClick);
            // 
            // txtPassword
            // 
            txtPassword.Font = new System.Drawing.Font("Wingdings", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            txtPassword.Location = new System.Drawing.Point(578, 417);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = 'J';
            txtPassword.Size = new System.Drawing.Size(215, 37);
            txtPassword.TabIndex = 1;
            txtPassword.Enter += new System.EventHandler(TxtPasswordEnter);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(7, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(253, 16);
            label2.TabIndex = 93;
            label2.Text = "Please select User Name to Login:";
            // 
            // txtUserName
            // 
            txtUserName.Enabled = false;
            txtUserName.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtUserName.Location = new System.Drawing.Point(806, 350);
            txtUserName.Name = "txtUserName";
            txtUserName.ReadOnly = true;
            txtUserName.Size = new System.Drawing.Size(196, 31);
            txtUserName.TabIndex = 95;
            txtUserName.Visible = false;
            txtUserName.Enter += new System.EventHandler(TxtUserNameEnter);
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImage = global::OBVIVAN.Properties.Resources.MMLogoTransparent;
            pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pictureBox1.Location = new System.Drawing.Point(806, 32);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(196, 164);
            pictureBox1.TabIndex = 94;
            pictureBox1.TabStop = false;
            // 
            // ucScannerInputPassword
            // 
            ucScannerInputPassword.Location = new System.Drawing.Point(806, 224);
            ucScannerInputPassword.Margin = new System.Windows.Forms.Padding(4);
            ucScannerInputPassword.Name = "ucScannerInputPassword";
            ucScannerInputPassword.Scanning = false;
            ucScannerInputPassword.Size = new System.Drawing.Size(196, 34);
            ucScannerInputPassword.TabIndex = 96;
            ucScannerInputPassword.Visible = false;
            // 
            // ucSmallKeyboard1
            // 
            ucSmallKeyboard1.Location = new System.Drawing.Point(10, 464);
            ucSmallKeyboard1.Margin = new System.Windows.Forms.Padding(4);
            ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            ucSmallKeyboard1.Size = new System.Drawing.Size(785, 260);
            ucSmallKeyboard1.TabIndex = 2;
            ucSmallKeyboard1.TargetControl = null;
            // 
            // FrmLogin
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1022, 766);
            ControlBox = false;
            Controls.Add(ucScannerInputPassword);
            Controls.Add(ucSmallKeyboard1);
            Controls.Add(txtUserName);
            Controls.Add(pictureBox1);
            Controls.Add(label2);
            Controls.Add(txtPassword);
            Controls.Add(label1);
            Controls.Add(cmdCancel);
            Controls.Add(lvUsers);
            Controls.Add(cmdOK);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(1024, 768);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(1024, 768);
            Name = "FrmLogin";
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(FrmLoginLoad);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
  }
