/*
 * Shows a modal red screen with the given allergy text under a fixed title, dismissed with OK or
 * Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// A large allergy warning for the operator before a student's sale.
    /// </summary>
    public class frmAllergySplash : Form
    {
        private Label lblTitle;
        private Label lblAllergy;
        private Button cmdOk;

        public frmAllergySplash(string allergy)
        {
            InitializeComponent();
            lblAllergy.Text = allergy;
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            lblAllergy = new Label();
            cmdOk = new Button();
            SuspendLayout();
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Font = new Font("Microsoft Sans Serif", 28F, FontStyle.Bold);
            lblTitle.ForeColor = Color.White;
            lblTitle.Size = new Size(600, 70);
            lblTitle.Text = "ALLERGY ALERT";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblAllergy.Dock = DockStyle.Fill;
            lblAllergy.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            lblAllergy.ForeColor = Color.White;
            lblAllergy.Name = "lblAllergy";
            lblAllergy.TextAlign = ContentAlignment.MiddleCenter;
            cmdOk.DialogResult = DialogResult.OK;
            cmdOk.Dock = DockStyle.Bottom;
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new Size(600, 60);
            cmdOk.Text = "OK";
            cmdOk.BackColor = SystemColors.Control;
            AcceptButton = cmdOk;
            BackColor = Color.Red;
            ClientSize = new Size(600, 320);
            Controls.Add(lblAllergy);
            Controls.Add(lblTitle);
            Controls.Add(cmdOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAllergySplash";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Allergy";
            ResumeLayout(false);
        }
    }
}
