/*
 * Copies the CPOSConfig connection settings into the controls on Load and writes them back on
 * Save, where PersistSettings runs before the form closes with OK. Only the server and database
 * names are required; user name and password may be left empty. Cancel closes with
 * DialogResult.Cancel and does not touch CPOSConfig.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// The local connection settings that Main reads straight after: server, database, login,
    /// connection timeout and whether this unit is the master. Saved to the settings file.
    /// </summary>
    public class frmConfig : Form
    {
        private Label lblServer;
        private Label lblDatabase;
        private Label lblUser;
        private Label lblPassword;
        private Label lblTimeout;
        private TextBox txtServer;
        private TextBox txtDatabase;
        private TextBox txtUser;
        private TextBox txtPassword;
        private NumericUpDown numTimeout;
        private CheckBox chkMasterUnit;
        private Button cmdSave;
        private Button cmdCancel;

        public frmConfig()
        {
            InitializeComponent();
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            txtServer.Text = CPOSConfig.SQLServerName;
            txtDatabase.Text = CPOSConfig.DatabaseName;
            txtUser.Text = CPOSConfig.DBUserName;
            txtPassword.Text = CPOSConfig.DBPassword;
            // Setting NumericUpDown.Value outside Minimum..Maximum throws, so the stored value is
            // clamped to 1..600 first: 0 shows as 1 and 900 shows as 600.
            numTimeout.Value = Math.Max(numTimeout.Minimum, Math.Min(numTimeout.Maximum, CPOSConfig.DBConnectionTimeout));
            chkMasterUnit.Checked = CPOSConfig.MasterUnit;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (txtServer.Text.Trim().Length == 0 || txtDatabase.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Please enter the SQL Server name and the database name.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }
            CPOSConfig.SQLServerName = txtServer.Text.Trim();
            CPOSConfig.DatabaseName = txtDatabase.Text.Trim();
            CPOSConfig.DBUserName = txtUser.Text.Trim();
            // The password is not trimmed, unlike the other fields, so leading and trailing spaces
            // are kept.
            CPOSConfig.DBPassword = txtPassword.Text;
            CPOSConfig.DBConnectionTimeout = (int)numTimeout.Value;
            CPOSConfig.MasterUnit = chkMasterUnit.Checked;
            // Runs after every CPOSConfig property above has been assigned, so the values just
            // entered are the ones saved.
            CPOSConfig.PersistSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Also reached through Esc, because this button is the form's CancelButton.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The timeout control allows 1 to 600 seconds and starts at 15 until Load sets it, and the
        /// password box masks its text.
        /// </summary>
        private void InitializeComponent()
        {
            lblServer = new Label();
            lblDatabase = new Label();
            lblUser = new Label();
            lblPassword = new Label();
            lblTimeout = new Label();
            txtServer = new TextBox();
            txtDatabase = new TextBox();
            txtUser = new TextBox();
            txtPassword = new TextBox();
            numTimeout = new NumericUpDown();
            chkMasterUnit = new CheckBox();
            cmdSave = new Button();
            cmdCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)numTimeout).BeginInit();
            SuspendLayout();
            lblServer.Location = new Point(12, 15);
            lblServer.Size = new Size(130, 20);
            lblServer.Text = "SQL Server";
            txtServer.Location = new Point(150, 12);
            txtServer.Name = "txtServer";
            txtServer.Size = new Size(220, 20);
            lblDatabase.Location = new Point(12, 45);
            lblDatabase.Size = new Size(130, 20);
            lblDatabase.Text = "Database";
            txtDatabase.Location = new Point(150, 42);
            txtDatabase.Name = "txtDatabase";
            txtDatabase.Size = new Size(220, 20);
            lblUser.Location = new Point(12, 75);
            lblUser.Size = new Size(130, 20);
            lblUser.Text = "User Name";
            txtUser.Location = new Point(150, 72);
            txtUser.Name = "txtUser";
            txtUser.Size = new Size(220, 20);
            lblPassword.Location = new Point(12, 105);
            lblPassword.Size = new Size(130, 20);
            lblPassword.Text = "Password";
            txtPassword.Location = new Point(150, 102);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(220, 20);
            txtPassword.UseSystemPasswordChar = true;
            lblTimeout.Location = new Point(12, 135);
            lblTimeout.Size = new Size(130, 20);
            lblTimeout.Text = "Timeout (seconds)";
            numTimeout.Location = new Point(150, 132);
            numTimeout.Maximum = 600;
            numTimeout.Minimum = 1;
            numTimeout.Name = "numTimeout";
            numTimeout.Size = new Size(80, 20);
            numTimeout.Value = 15;
            chkMasterUnit.Location = new Point(150, 162);
            chkMasterUnit.Name = "chkMasterUnit";
            chkMasterUnit.Size = new Size(220, 20);
            chkMasterUnit.Text = "Master Unit";
            cmdSave.Location = new Point(190, 200);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(85, 30);
            cmdSave.Text = "Save";
            cmdSave.Click += cmdSave_Click;
            cmdCancel.Location = new Point(285, 200);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(85, 30);
            cmdCancel.Text = "Cancel";
            cmdCancel.Click += cmdCancel_Click;
            AcceptButton = cmdSave;
            CancelButton = cmdCancel;
            ClientSize = new Size(384, 242);
            Controls.AddRange(new Control[] { lblServer, txtServer, lblDatabase, txtDatabase, lblUser, txtUser, lblPassword, txtPassword, lblTimeout, numTimeout, chkMasterUnit, cmdSave, cmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfig";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configuration";
            Load += frmConfig_Load;
            ((System.ComponentModel.ISupportInitialize)numTimeout).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
