/*
 * Edits a user's name and type in a small dialog. Load fills the type combo from CUserTypeList and
 * shows the passed user's values. Save checks the form, copies the inputs onto the user, runs the
 * user's own Validate, then saves it and closes with OK. Cancel closes with DialogResult.Cancel.
 * The caller reads the result back through SystemUser, which Save fills with a new CUser when the
 * dialog was opened with null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;



namespace OBVIVAN
{
  public class frmUserEdit : Form
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ComboBox cbUserType;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.Button cmdSave;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.ErrorProvider errProvider;

    private CUser m_currentUser = new CUser();

    /// <summary>
    /// newUser replaces the field's initial CUser and may be null, in which case the inputs start
    /// empty.
    /// </summary>
    internal frmUserEdit(CUser newUser)
    {
      InitializeComponent();
      m_currentUser = newUser;
    }

    internal CUser SystemUser
    {
      get { return m_currentUser; }
      set { m_currentUser = value; }
    }

    CUserTypeList UserTypeList = new CUserTypeList();

    private void frmUserEdit_Load(object sender, EventArgs e)
    {
      foreach (var anItem in UserTypeList.ColUserTypes)
      {
        cbUserType.Items.Add(anItem);
      }

      if (m_currentUser != null)
      {
        txtUserName.Text = m_currentUser.UserName;
        // The type is shown through its description text rather than by selecting an index.
        cbUserType.Text = m_currentUser.UserTypeDesc;
      }
    }

    private void cmdSave_Click(object sender, EventArgs e)
    {
        if (ValidateForm())
        {
            if (m_currentUser == null)
                m_currentUser = new CUser();
            m_currentUser.UserName = txtUserName.Text.Trim();
            // ValidateForm has already rejected a SelectedIndex of -1, so this lookup returns the
            // chosen CUserType.
            CUserType aUserType = (CUserType)cbUserType.Items[cbUserType.SelectedIndex];
            m_currentUser.UserTypeID = aUserType.UserTypeID;


            if (m_currentUser.Validate())
            {
                try
                {
                    // The logged-in user's ID is passed with the save. A thrown error is shown and
                    // logged, and the dialog stays open for another try.
                    m_currentUser.Save(CPOSConfig.CurrentUser.UserID);

                    DialogResult = DialogResult.OK;
                    Close();

                }
                catch (Exception zEx)
                {
                    CPOSConfig.MessageBox(zEx.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(zEx);
                }
            }
            else
            {
                CPOSConfig.MessageBox(m_currentUser.ValidateFailMsg, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
            }
        }
    }

    /// <summary>
    /// Rejects a blank or whitespace-only name and a missing type selection. Choosing Superuser is
    /// refused when the logged-in user is an Administrator or Cashier. It needs a Yes answer, with
    /// No as the default, when they are a Superuser, and passes for any other type.
    /// </summary>
    private bool ValidateForm()
    {
      if (txtUserName.Text.Trim().Length == 0)
      {
          CPOSConfig.MessageBox("A User Name is Required", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
          txtUserName.Focus();
        return false;
      }

      if (cbUserType.SelectedIndex == -1)
      {
          CPOSConfig.MessageBox("Please Select a valid User Type", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
          cbUserType.Focus();
        return false;
      }

      CUserType selectedUserType = (CUserType)cbUserType.SelectedItem;

      if (selectedUserType.UserTypeID == CUserType.enSystemUserType.Superuser)
        switch (CPOSConfig.CurrentUser.UserTypeID)
        {
          case CUserType.enSystemUserType.Administrator:
              CPOSConfig.MessageBox("Users with Administrator Access can not create Superusers.", DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0);
            cbUserType.Focus();
            return false;
          case CUserType.enSystemUserType.Cashier:
              CPOSConfig.MessageBox("Users with Cashier Access can not create Superusers.", DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0);
            cbUserType.Focus();
            return false;
          case CUserType.enSystemUserType.Superuser:
            if (selectedUserType.UserTypeID == CUserType.enSystemUserType.Superuser)
            {
                if (CPOSConfig.MessageBox("SuperUser type is only for RalmeLin staff, do you wish to proceed?", DynaWindowButtons.YesNo, DynaWindowIcon.Information, DynaWindowButton.No, 0) == DynaWindowButton.Yes)
                    return true;
                else
                {
                    cbUserType.Focus();
                    return false;
                }
            }

            break;
        }
      return true;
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
      cbUserType = new System.Windows.Forms.ComboBox();
      label20 = new System.Windows.Forms.Label();
      label1 = new System.Windows.Forms.Label();
      txtUserName = new System.Windows.Forms.TextBox();
      cmdSave = new System.Windows.Forms.Button();
      cmdCancel = new System.Windows.Forms.Button();
      errProvider = new System.Windows.Forms.ErrorProvider(components);
      ((System.ComponentModel.ISupportInitialize)(errProvider)).BeginInit();
      SuspendLayout();
      // 
      // cbUserType
      // 
      cbUserType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      cbUserType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      cbUserType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cbUserType.FormattingEnabled = true;
      cbUserType.Location = new System.Drawing.Point(101, 44);
      cbUserType.Name = "cbUserType";
      cbUserType.Size = new System.Drawing.Size(244, 24);
      cbUserType.Sorted = true;
      cbUserType.TabIndex = 1;
      // 
      // label20
      // 
      label20.AutoSize = true;
      label20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label20.Location = new System.Drawing.Point(10, 47);
      label20.Name = "label20";
      label20.Size = new System.Drawing.Size(80, 16);
      label20.TabIndex = 58;
      label20.Text = "User Type";
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      label1.Location = new System.Drawing.Point(10, 18);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(92, 16);
      label1.TabIndex = 46;
      label1.Text = "User Name:";
      // 
      // txtUserName
      // 
      txtUserName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      txtUserName.Location = new System.Drawing.Point(101, 15);
      txtUserName.MaxLength = 50;
      txtUserName.Name = "txtUserName";
      txtUserName.Size = new System.Drawing.Size(244, 23);
      txtUserName.TabIndex = 0;
      // 
      // cmdSave
      // 
      cmdSave.AllowDrop = true;
      cmdSave.AutoEllipsis = true;
      cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cmdSave.ImageKey = "Critical.bmp";
      cmdSave.Location = new System.Drawing.Point(189, 106);
      cmdSave.Name = "cmdSave";
      cmdSave.Size = new System.Drawing.Size(75, 33);
      cmdSave.TabIndex = 2;
      cmdSave.Text = "&Save";
      cmdSave.UseCompatibleTextRendering = true;
      cmdSave.UseVisualStyleBackColor = true;
      cmdSave.Click += new System.EventHandler(cmdSave_Click);
      // 
      // cmdCancel
      // 
      cmdCancel.AllowDrop = true;
      cmdCancel.AutoEllipsis = true;
      cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      cmdCancel.ImageKey = "Critical.bmp";
      cmdCancel.Location = new System.Drawing.Point(270, 106);
      cmdCancel.Name = "cmdCancel";
      cmdCancel.Size = new System.Drawing.Size(75, 33);
      cmdCancel.TabIndex = 3;
      cmdCancel.Text = "&Cancel";
      cmdCancel.UseCompatibleTextRendering = true;
      cmdCancel.UseVisualStyleBackColor = true;
      // 
      // errProvider
      // 
      errProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
      errProvider.ContainerControl = this;
      // 
      // frmUserEdit
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      CancelButton = cmdCancel;
      ClientSize = new System.Drawing.Size(361, 155);
      ControlBox = false;
      Controls.Add(cbUserType);
      Controls.Add(label20);
      Controls.Add(label1);
      Controls.Add(txtUserName);
      Controls.Add(cmdSave);
      Controls.Add(cmdCancel);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "frmUserEdit";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "Edit User Screen";
      Load += new System.EventHandler(frmUserEdit_Load);
      ((System.ComponentModel.ISupportInitialize)(errProvider)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

  }
}
