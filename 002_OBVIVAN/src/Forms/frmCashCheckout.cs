/*
 * Takes cash for a sale. The caller sets DueAmount, shows the dialog and reads Result after it
 * returns OK. The keypad and note buttons both edit the tendered text box, and its TextChanged
 * handler recomputes the change line. OK accepts only a parsed amount at least equal to DueAmount,
 * and Cancel leaves Result at zero.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Cash tender pad: shows the amount due, takes the cash handed over and shows the change.
    /// Result is the amount tendered; it must cover the amount due.
    /// </summary>
    public class frmCashCheckout : Form
    {
        private Label lblDue;
        private Label lblChange;
        private TextBox txtTendered;
        private FlowLayoutPanel pnlKeys;
        private Button cmdOk;
        private Button cmdCancel;
        private decimal _dueAmount;

        public frmCashCheckout()
        {
            InitializeComponent();
            // Each key's caption is also its input: KeyClick appends the caption to the box, and
            // "C" clears it.
            foreach (string key in new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "C" })
            {
                var button = new Button { Size = new Size(70, 55), Text = key, Font = new Font("Microsoft Sans Serif", 14F) };
                button.Click += KeyClick;
                pnlKeys.Controls.Add(button);
            }
            // A note button keeps its value in Tag as a boxed decimal, which NoteClick unboxes;
            // the caption is only the amount formatted as currency.
            foreach (decimal note in new[] { 5m, 10m, 20m, 50m })
            {
                var button = new Button { Size = new Size(70, 55), Text = note.ToString("C0"), Tag = note };
                button.Click += NoteClick;
                pnlKeys.Controls.Add(button);
            }
        }

        public decimal DueAmount
        {
            get { return _dueAmount; }
            set { _dueAmount = value; lblDue.Text = "Due: " + value.ToString("C"); }
        }

        public decimal Result { get; private set; }

        private void KeyClick(object sender, EventArgs e)
        {
            string key = ((Button)sender).Text;
            txtTendered.Text = key == "C" ? "" : txtTendered.Text + key;
        }

        private void NoteClick(object sender, EventArgs e)
        {
            decimal current;
            // When the box is empty or cannot be parsed, TryParse leaves current at 0, so a note
            // then starts the amount afresh; for example "12.5" followed by the 20 note gives
            // "32.50".
            decimal.TryParse(txtTendered.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out current);
            txtTendered.Text = (current + (decimal)((Button)sender).Tag).ToString("0.00");
        }

        private void txtTendered_TextChanged(object sender, EventArgs e)
        {
            decimal tendered;
            // Change appears only for a parsable amount that covers the amount due; for example,
            // due 12.50 and tendered 20 shows 7.50 as currency, while tendered 10 shows a dash.
            lblChange.Text = decimal.TryParse(txtTendered.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out tendered) && tendered >= _dueAmount
                ? "Change: " + (tendered - _dueAmount).ToString("C")
                : "Change: -";
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            decimal tendered;
            // This is the same test as the change line, so OK is refused exactly when the change
            // shows a dash, and the dialog stays open for a correction.
            if (!decimal.TryParse(txtTendered.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out tendered) || tendered < _dueAmount)
            {
                CPOSConfig.MessageBox("The cash tendered must cover the amount due.", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation);
                return;
            }
            Result = tendered;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            lblDue = new Label();
            lblChange = new Label();
            txtTendered = new TextBox();
            pnlKeys = new FlowLayoutPanel();
            cmdOk = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            lblDue.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            lblDue.Location = new Point(12, 9);
            lblDue.Size = new Size(300, 30);
            txtTendered.Font = new Font("Microsoft Sans Serif", 16F);
            txtTendered.Location = new Point(12, 45);
            txtTendered.Name = "txtTendered";
            txtTendered.Size = new Size(300, 32);
            txtTendered.TextChanged += txtTendered_TextChanged;
            lblChange.Font = new Font("Microsoft Sans Serif", 14F);
            lblChange.Location = new Point(12, 85);
            lblChange.Size = new Size(300, 28);
            lblChange.Text = "Change: -";
            pnlKeys.Location = new Point(12, 118);
            pnlKeys.Name = "pnlKeys";
            pnlKeys.Size = new Size(310, 250);
            cmdOk.Location = new Point(12, 375);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new Size(145, 45);
            cmdOk.Text = "OK";
            cmdOk.Click += cmdOk_Click;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(167, 375);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(145, 45);
            cmdCancel.Text = "Cancel";
            AcceptButton = cmdOk;
            CancelButton = cmdCancel;
            ClientSize = new Size(330, 430);
            Controls.AddRange(new Control[] { lblDue, txtTendered, lblChange, pnlKeys, cmdOk, cmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCashCheckout";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cash Checkout";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
