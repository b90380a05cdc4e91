/*
 * A start-up panel whose setters repaint at once, so the caller can update the name, logo and
 * status while loading. ShowHelp reuses it as a modal About box by putting the product version in
 * the status line and revealing the hidden Close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// The start-up splash: school logo and name with a live status line. ShowHelp shows the same
    /// panel modally as the About box, with the version instead of the status.
    /// </summary>
    public class frmSplash : Form
    {
        private PictureBox picLogo;
        private Label lblApplication;
        private Label lblSchoolName;
        private Label lblStatus;
        private Button cmdClose;

        public frmSplash()
        {
            InitializeComponent();
        }

        public string SchoolName
        {
            get { return lblSchoolName.Text; }
            // Refresh repaints synchronously, so the new text appears even while the caller keeps
            // the UI thread busy.
            set { lblSchoolName.Text = value; Refresh(); }
        }

        public string Status
        {
            get { return lblStatus.Text; }
            set { lblStatus.Text = value; Refresh(); }
        }

        public Bitmap SchoolLogo
        {
            get { return (Bitmap)picLogo.Image; }
            set { picLogo.Image = value; Refresh(); }
        }

        public void ShowHelp()
        {
            Status = "Version " + Application.ProductVersion;
            cmdClose.Visible = true;
            ShowDialog();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            picLogo = new PictureBox();
            lblApplication = new Label();
            lblSchoolName = new Label();
            lblStatus = new Label();
            cmdClose = new Button();
            SuspendLayout();
            //
            // picLogo
            //
            picLogo.Location = new Point(12, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(128, 128);
            picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            //
            // lblApplication
            //
            lblApplication.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            lblApplication.Location = new Point(150, 12);
            lblApplication.Name = "lblApplication";
            lblApplication.Size = new Size(330, 36);
            lblApplication.Text = "OBVIVAN";
            //
            // lblSchoolName
            //
            lblSchoolName.Font = new Font("Microsoft Sans Serif", 12F);
            lblSchoolName.Location = new Point(150, 56);
            lblSchoolName.Name = "lblSchoolName";
            lblSchoolName.Size = new Size(330, 48);
            //
            // lblStatus
            //
            lblStatus.Location = new Point(12, 150);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(380, 40);
            //
            // cmdClose
            //
            cmdClose.Location = new Point(400, 155);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(80, 30);
            cmdClose.Text = "Close";
            cmdClose.Visible = false;
            cmdClose.Click += cmdClose_Click;
            //
            // frmSplash
            //
            BackColor = Color.White;
            ClientSize = new Size(492, 200);
            Controls.Add(picLogo);
            Controls.Add(lblApplication);
            Controls.Add(lblSchoolName);
            Controls.Add(lblStatus);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSplash";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "OBVIVAN";
            ResumeLayout(false);
        }
    }
}
