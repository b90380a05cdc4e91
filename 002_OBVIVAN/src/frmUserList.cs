/*
 * Lists users from CUser.GetUsers in a two-column ListView and acts on the one selected row. Each
 * row keeps its user's ID, and SelectedUser reads that ID back to build a CUser for the Edit,
 * Delete and Reset Password handlers. Delete and Reset Password first pass MayChange; Delete also
 * refuses the logged-in user, and both ask a Yes/No question whose default is No. The list is
 * rebuilt after Add or Edit returns true and after Delete runs. Any exception in a handler is
 * shown in a message box and logged.
 */
using System;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    /// <summary>
    /// Lists the system users. Add and Edit go through CUser.Add/Edit (frmUserEdit saves the
    /// user), Delete flags the user as deleted and Reset Password puts back the default password.
    /// </summary>
    public class frmUserList : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvUsers;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdResetPassword;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        #region Constructor

        public frmUserList()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds every row from scratch between BeginUpdate and EndUpdate, so the control
        /// repaints once. ObjectID holds the UserID that SelectedUser reads back.
        /// </summary>
        private void RefreshList()
        {
            lvUsers.BeginUpdate();
            lvUsers.Items.Clear();

            foreach (CUser user in CUser.GetUsers())
            {
                CMMListViewNode userNode = new CMMListViewNode();
                userNode.ObjectID = user.UserID;
                userNode.Object = user;
                userNode.Text = user.UserName;
                // Sub-items must follow the column order set in Load: the user name goes in the
                // first column and the type description in the second.
                userNode.SubItems.Add(user.UserTypeDesc);

                lvUsers.Items.Add(userNode);
            }

            lvUsers.EndUpdate();
        }

        /// <summary>
        /// The selected user, loaded afresh from the database, or null when nothing is selected.
        /// </summary>
        private CUser SelectedUser()
        {
            // MultiSelect is off, so at most one item is selected and index 0 is that item.
            if (lvUsers.SelectedItems.Count == 0)
            {
                return null;
            }

            CMMListViewNode node = (CMMListViewNode)lvUsers.SelectedItems[0];
            // Builds the user from the stored ID. The CUser object put into node.Object by
            // RefreshList is not read here.
            return new CUser(node.ObjectID);
        }

        /// <summary>
        /// Only a superuser may delete or reset a superuser, as only a superuser may create one.
        /// </summary>
        private bool MayChange(CUser user)
        {
            // A Superuser target with a logged-in user of any other type shows the Stop message
            // and returns false. Every other combination returns true.
            if (user.UserTypeID == CUserType.enSystemUserType.Superuser
                && CPOSConfig.CurrentUser.UserTypeID != CUserType.enSystemUserType.Superuser)
            {
                CPOSConfig.MessageBox("Only a Superuser can change a Superuser.", DynaWindowButtons.Ok, DynaWindowIcon.Stop);
                return false;
            }
            return true;
        }

        private void frmUserList_Load(object sender, EventArgs e)
        {
            lvUsers.Items.Clear();
            // Clear removes the columns as well as the items. The two Columns.Add calls below
            // therefore leave exactly two columns, even if Load runs again.
            lvUsers.Clear();
            lvUsers.Columns.Add("User Name", 220, HorizontalAlignment.Left);
            lvUsers.Columns.Add("User Type", 200, HorizontalAlignment.Left);

            try
            {
                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                CUser newUser = new CUser();
                // The list is rebuilt only when Add returns true.
                if (newUser.Add())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            try
            {
                CUser user = SelectedUser();
                // With no selection the short-circuit skips Edit and leaves the list as it is.
                if (user != null && user.Edit())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvUsers_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the Edit button, including its error handling.
            cmdEdit_Click(sender, e);
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                CUser user = SelectedUser();
                // MayChange shows its own message before returning false, so this handler returns
                // without another prompt.
                if (user == null || !MayChange(user))
                {
                    return;
                }

                // Comparing IDs keeps the current session's own record from being deleted.
                if (user.UserID == CPOSConfig.CurrentUser.UserID)
                {
                    CPOSConfig.MessageBox("You can not delete the user you are logged in as.", DynaWindowButtons.Ok, DynaWindowIcon.Stop);
                    return;
                }

                // DynaWindowButton.No is passed as the default, so accepting the prompt without
                // choosing answers No. The "\r" splits the message into two lines.
                if (CPOSConfig.MessageBox("Deleting User " + user.UserName + "\rAre you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                {
                    // The current user's ID is passed to Delete. The list is rebuilt afterwards
                    // whatever Delete does, because its result is not checked.
                    user.Delete(CPOSConfig.CurrentUser.UserID);
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdResetPassword_Click(object sender, EventArgs e)
        {
            try
            {
                CUser user = SelectedUser();
                if (user == null || !MayChange(user))
                {
                    return;
                }

                if (CPOSConfig.MessageBox("Reset the password of " + user.UserName + " to the default?\rThe user will be asked to change it at the next login.", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                {
                    // The success message appears only when ResetPassword returns true. The list
                    // is not rebuilt, since the name and type it shows are unchanged.
                    if (user.ResetPassword())
                    {
                        CPOSConfig.MessageBox("Password has been reset.", DynaWindowButtons.Ok, DynaWindowIcon.Information);
                    }
                }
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
        /// cmdCancel has DialogResult Cancel and is the form's CancelButton, so Close or Esc ends
        /// the form without a click handler. The control box is hidden, which leaves that button as
        /// the way out.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvUsers = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdResetPassword = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvUsers
            // 
            this.lvUsers.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.GridLines = true;
            this.lvUsers.HideSelection = false;
            this.lvUsers.Location = new System.Drawing.Point(12, 35);
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.Size = new System.Drawing.Size(448, 287);
            this.lvUsers.TabIndex = 0;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = System.Windows.Forms.View.Details;
            this.lvUsers.DoubleClick += new System.EventHandler(this.lvUsers_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 48;
            this.label5.Text = "Please Select:";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(466, 34);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(130, 33);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.Location = new System.Drawing.Point(466, 73);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(130, 33);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(466, 112);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(130, 33);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdResetPassword
            // 
            this.cmdResetPassword.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdResetPassword.Location = new System.Drawing.Point(466, 151);
            this.cmdResetPassword.Name = "cmdResetPassword";
            this.cmdResetPassword.Size = new System.Drawing.Size(130, 50);
            this.cmdResetPassword.TabIndex = 4;
            this.cmdResetPassword.Text = "&Reset Password";
            this.cmdResetPassword.UseVisualStyleBackColor = true;
            this.cmdResetPassword.Click += new System.EventHandler(this.cmdResetPassword_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(466, 289);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(130, 33);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmUserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(608, 334);
            this.ControlBox = false;
            this.Controls.Add(this.lvUsers);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdResetPassword);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "System Users";
            this.Load += new System.EventHandler(this.frmUserList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
