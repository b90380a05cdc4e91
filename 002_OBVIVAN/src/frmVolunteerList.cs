/*
 * Shows the volunteers in a list view and lets the user add, edit or delete them. RefreshList
 * reads spGetVolunteers directly and adds one row per volunteer, keeping the volunteer's ID on the
 * node. Edit and delete both reload the selected volunteer from the database by that ID before
 * acting, and refresh the list when the action reports success. Delete does not remove the record:
 * it sets IsDeleted and saves.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OBVIVAN.Classes;
using System.Data.SqlClient;
using System.Drawing;

namespace OBVIVAN
{
    public class frmVolunteerList : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvVolunteers;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        #region Constructor

        public frmVolunteerList()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// BeginUpdate and EndUpdate stop the list from repainting while it is cleared and
        /// refilled; database errors are not caught here.
        /// </summary>
        private void RefreshList()
        {
            lvVolunteers.BeginUpdate();
            lvVolunteers.Items.Clear();

            using (SqlCommand Cmm = new SqlCommand())
            {
                Cmm.Connection = CPOSConnection.DBConnection;
                Cmm.CommandType = CommandType.StoredProcedure;
                Cmm.CommandText = "spGetVolunteers";

                // With CommandBehavior.CloseConnection, the connection closes when dr.Close runs.
                SqlDataReader dr = Cmm.ExecuteReader(CommandBehavior.CloseConnection);
                while(dr.Read())
                {
                    CVolunteer Volunteer = new CVolunteer();
                    Volunteer.VolunteerID = (int)dr["VolunteerID"];
                    Volunteer.FirstName = dr["FirstName"].ToString();
                    Volunteer.Surname = dr["Surname"].ToString();
                    Volunteer.Contact = dr["Contact"].ToString();

                    CMMListViewNode VolunteerNode = new CMMListViewNode();
                    // The row text holds only the name and contact, so this stored ID is what Edit
                    // and Delete use to reload the record.
                    VolunteerNode.ObjectID = Volunteer.VolunteerID;
                    VolunteerNode.Text = Volunteer.FirstName + " " + Volunteer.Surname;
                    VolunteerNode.SubItems.Add(Volunteer.Contact);

                    lvVolunteers.Items.Add(VolunteerNode);
                }
                dr.Close();
            }
            
            lvVolunteers.EndUpdate();
        }

        /// <summary>
        /// Clear removes the columns as well as the items, so the two columns are added again
        /// before RefreshList fills rows whose sub-item sits under Contact #.
        /// </summary>
        private void frmVolunteerList_Load(object sender, EventArgs e)
        {
            lvVolunteers.Items.Clear();
            lvVolunteers.Clear();
            lvVolunteers.Columns.Add("Volunteers", 200, HorizontalAlignment.Left);
            lvVolunteers.Columns.Add("Contact #", 150, HorizontalAlignment.Left);

            RefreshList();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing.
            if (lvVolunteers.SelectedItems.Count == 0)
            {
                return;
            }

            CMMListViewNode node = (CMMListViewNode)lvVolunteers.SelectedItems[0];

            CVolunteer volunteer = new CVolunteer();
            volunteer.VolunteerID = node.ObjectID;
            // Loading first fills every field, so the form shows the stored values, and a later
            // Save writes them back rather than defaults.
            volunteer.Load();

            if (volunteer.Edit())
            {
                RefreshList();
            }
        }

        private void lvVolunteers_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the Edit button.
            cmdEdit_Click(sender, e);
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            CVolunteer newVolunteer = new CVolunteer();
            try
            {
                // Errors raised while adding are shown in a message box and then logged.
                if (newVolunteer.Add())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lvVolunteers.SelectedItems.Count == 0)
            {
                return;
            }

            CMMListViewNode node = (CMMListViewNode)lvVolunteers.SelectedItems[0];
            CVolunteer volunteer = new CVolunteer();
            volunteer.VolunteerID = node.ObjectID;
            // The full record is loaded because Save writes every field; setting only the ID and
            // IsDeleted would send unset fields over the stored ones.
            volunteer.Load();
            
            // Nothing changes unless the user answers Yes.
            if (CPOSConfig.MessageBox("Deleting Volunteer Details\rAre you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
            {
                try
                {
                    // The record is kept and marked deleted; whether it still appears after
                    // RefreshList depends on what spGetVolunteers returns.
                    volunteer.IsDeleted = true;
                    if (volunteer.Save())
                    {
                        RefreshList();
                    }
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        #endregion

        #region Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, where disposing
            // is true, and not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. With ControlBox off, the Close button is the way to close the form; it
        /// is also the CancelButton and returns DialogResult Cancel, so Esc closes the form too.
        /// </summary>
        private void InitializeComponent()
        {
        this.lvVolunteers = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvVolunteers
            // 
            this.lvVolunteers.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVolunteers.FullRowSelect = true;
            this.lvVolunteers.GridLines = true;
            this.lvVolunteers.HideSelection = false;
            this.lvVolunteers.Location = new System.Drawing.Point(12, 35);
            this.lvVolunteers.Name = "lvVolunteers";
            this.lvVolunteers.Size = new System.Drawing.Size(448, 287);
            this.lvVolunteers.TabIndex = 0;
            this.lvVolunteers.UseCompatibleStateImageBehavior = false;
            this.lvVolunteers.View = System.Windows.Forms.View.Details;
            this.lvVolunteers.DoubleClick += new System.EventHandler(this.lvVolunteers_DoubleClick);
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
            // cmdDelete
            // 
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(466, 112);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(91, 33);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.AllowDrop = true;
            this.cmdEdit.AutoEllipsis = true;
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ImageKey = "Critical.bmp";
            this.cmdEdit.Location = new System.Drawing.Point(466, 73);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(91, 33);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseCompatibleTextRendering = true;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(466, 34);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(91, 33);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(466, 289);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 33);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmVolunteerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(559, 330);
            this.ControlBox = false;
            this.Controls.Add(this.lvVolunteers);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVolunteerList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "List of Volunteeers";
            this.Load += new System.EventHandler(this.frmVolunteerList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
