/*
 * Shows a borderless, topmost message that the caller opens through ShowForm and closes itself.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// A brief message shown without blocking; the caller closes it.
    /// </summary>
    public class frmInfo : Form
    {
        private Label lblMessage;

        public frmInfo()
        {
            InitializeComponent();
        }

        public void ShowForm(string message)
        {
            lblMessage.Text = message;
            // Show does not block, and Refresh paints the text at once, before the caller carries
            // on with its work.
            Show();
            Refresh();
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            SuspendLayout();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold);
            lblMessage.Name = "lblMessage";
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.LightYellow;
            ClientSize = new Size(400, 120);
            Controls.Add(lblMessage);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmInfo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
