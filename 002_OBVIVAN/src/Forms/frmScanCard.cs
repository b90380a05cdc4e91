/*
 * Takes a card code from the identity scanner or the keyboard, plus a payment, checks the card is
 * not another student's, and stores it against the student set through StudentID. Scanning starts
 * on Load and stops on FormClosing, both only when CPOSConfig.IdentScanner is set, and each scan
 * replaces the code box's text. Save closes the form with DialogResult.OK only after
 * CStudent.SetSchoolStudentCodeByStudentID succeeds.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Assigns a new card to a student: the card is scanned (or its code typed) and saved with
    /// the payment taken for it, which also records the card history.
    /// </summary>
    public class frmScanCard : Form
    {
        private UcScannerInput ucScanForID;
        private Label lblStudentName;
        private Label lblCode;
        private TextBox txtCardCode;
        private Label lblPayment;
        private TextBox txtPaymentForCard;
        private Button cmdSave;
        private Button cmdCancel;
        /// <summary>
        /// Set through StudentID before the form is shown; it stays 0 if never set.
        /// </summary>
        private int studentID;

        public frmScanCard()
        {
            InitializeComponent();
        }

        public int StudentID
        {
            set { studentID = value; }
        }

        private void frmScanCard_Load(object sender, EventArgs e)
        {
            lblStudentName.Text = CStudent.GetStudentFullNameById(studentID);
            if (CPOSConfig.IdentScanner != null)
            {
                ucScanForID.StartScanning(CPOSConfig.IdentScanner);
            }
        }

        private void frmScanCard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CPOSConfig.IdentScanner != null)
            {
                ucScanForID.StopScanning("Scanner OFF");
            }
        }

        private void ucScanForID_OnScanInput(object sender, UcScannerInput.ScanEventArgs e)
        {
            // Invoke runs the assignment on the text box's own thread, since the scan event can
            // arrive on another one. A scan overwrites any typed code.
            txtCardCode.Invoke(new EventHandler((f, m) => txtCardCode.Text = e.ScanInput));
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            string code = txtCardCode.Text.Trim();
            decimal payment;
            if (code.Length == 0)
            {
                CPOSConfig.MessageBox("Please scan or enter the card code.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation);
                return;
            }
            // Currency style in the current culture accepts the currency symbol and group
            // separators, so "$1,250.00" parses where $ is the local symbol; the box starts at
            // 0.00.
            if (!decimal.TryParse(txtPaymentForCard.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out payment))
            {
                CPOSConfig.MessageBox("Please enter a valid amount paid for the card.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation);
                return;
            }
            int owner = CStudent.GetStudentIDFromSchoolCode(code);
            // A card with no owner (0 or less) or already on this student is accepted; any other
            // owner blocks the save and is named in the message.
            if (owner > 0 && owner != studentID)
            {
                CPOSConfig.MessageBox("This card belongs to " + CStudent.GetStudentFullNameById(owner) + ".", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation);
                return;
            }
            // Only CPOSException is caught here, which leaves the form open for another try.
            try
            {
                CStudent.SetSchoolStudentCodeByStudentID(studentID, code, payment);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (CPOSException ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            ucScanForID = new UcScannerInput();
            lblStudentName = new Label();
            lblCode = new Label();
            txtCardCode = new TextBox();
            lblPayment = new Label();
            txtPaymentForCard = new TextBox();
            cmdSave = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            ucScanForID.Location = new Point(12, 12);
            ucScanForID.Name = "ucScanForID";
            ucScanForID.OnScanInput += ucScanForID_OnScanInput;
            lblStudentName.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblStudentName.Location = new Point(12, 70);
            lblStudentName.Size = new Size(360, 25);
            lblCode.Location = new Point(12, 105);
            lblCode.Size = new Size(120, 20);
            lblCode.Text = "Card Code";
            txtCardCode.Location = new Point(140, 102);
            txtCardCode.Name = "txtCardCode";
            txtCardCode.Size = new Size(230, 20);
            lblPayment.Location = new Point(12, 135);
            lblPayment.Size = new Size(120, 20);
            lblPayment.Text = "Payment for Card";
            txtPaymentForCard.Location = new Point(140, 132);
            txtPaymentForCard.Name = "txtPaymentForCard";
            txtPaymentForCard.Size = new Size(100, 20);
            txtPaymentForCard.Text = "0.00";
            cmdSave.Location = new Point(190, 170);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(85, 30);
            cmdSave.Text = "Save";
            cmdSave.Click += cmdSave_Click;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(285, 170);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(85, 30);
            cmdCancel.Text = "Cancel";
            CancelButton = cmdCancel;
            ClientSize = new Size(384, 212);
            Controls.AddRange(new Control[] { ucScanForID, lblStudentName, lblCode, txtCardCode, lblPayment, txtPaymentForCard, cmdSave, cmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmScanCard";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Assign Card";
            Load += frmScanCard_Load;
            FormClosing += frmScanCard_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
