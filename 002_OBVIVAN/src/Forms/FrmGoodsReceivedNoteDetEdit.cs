/*
 * Edits the received quantity, date and user of one goods received line and saves it from this
 * dialog. Load fills the three fields from the line, with defaults for an unset date or user. Save
 * checks the quantity, copies the three values onto the line object and calls its Save. Only when
 * that call succeeds does the dialog close with OK; Cancel closes with Cancel through the button's
 * DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Records one delivery against a goods received line: quantity, when and by whom. The entry
    /// is saved here (the goods received note only refreshes afterwards).
    /// </summary>
    public class FrmGoodsReceivedNoteDetEdit : Form
    {
        private readonly CGoodsReceived.CGoodsReceivedNoteDet _grnDet;
        private IContainer components = null;
        private Label lblReceivedQty;
        private TextBox txtReceivedQty;
        private Label lblReceivedDT;
        private DateTimePicker dtpReceivedDT;
        private Label lblReceivedBy;
        private TextBox txtReceivedBy;
        private Button cmdSave;
        private Button cmdCancel;
        public FrmGoodsReceivedNoteDetEdit(CGoodsReceived.CGoodsReceivedNoteDet grnDet)
        {
            InitializeComponent();
            _grnDet = grnDet;
        }

        private void FrmGoodsReceivedNoteDetEditLoad(object sender, EventArgs e)
        {
            txtReceivedQty.Text = _grnDet.ReceivedQty.ToString();
            // A date below the picker's range (an unset one) shows as now.
            dtpReceivedDT.Value = _grnDet.ReceivedDT < dtpReceivedDT.MinDate ? DateTime.Now : _grnDet.ReceivedDT;
            // An empty ReceivedBy is prefilled with the signed-in user's name; when no user is
            // signed in the empty value is shown as it is.
            txtReceivedBy.Text = string.IsNullOrEmpty(_grnDet.ReceivedBy) && CPOSConfig.CurrentUser != null
                ? CPOSConfig.CurrentUser.UserName
                : _grnDet.ReceivedBy;
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            int qty;
            // Only a whole number above zero passes after trimming: "5" is accepted, while "0",
            // "-2", "2.5" and an empty box are rejected and focus returns to the quantity box.
            if (!int.TryParse(txtReceivedQty.Text.Trim(), out qty) || qty <= 0)
            {
                CPOSConfig.MessageBox("Received Qty must be a whole number greater than zero", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtReceivedQty.Focus();
                return;
            }

            try
            {
                // The values are written onto _grnDet before Save runs, so if Save throws, the
                // line object keeps the edited values while the dialog stays open for another try.
                _grnDet.ReceivedQty = qty;
                _grnDet.ReceivedDT = dtpReceivedDT.Value;
                _grnDet.ReceivedBy = txtReceivedBy.Text.Trim();
                _grnDet.Save();

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblReceivedQty = new Label();
            txtReceivedQty = new TextBox();
            lblReceivedDT = new Label();
            dtpReceivedDT = new DateTimePicker();
            lblReceivedBy = new Label();
            txtReceivedBy = new TextBox();
            cmdSave = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            // 
            // lblReceivedQty
            // 
            lblReceivedQty.AutoSize = true;
            lblReceivedQty.Location = new Point(12, 15);
            lblReceivedQty.Name = "lblReceivedQty";
            lblReceivedQty.Text = "Received Qty:";
            // 
            // txtReceivedQty
            // 
            txtReceivedQty.Location = new Point(122, 12);
            txtReceivedQty.Name = "txtReceivedQty";
            txtReceivedQty.Size = new Size(80, 20);
            txtReceivedQty.TabIndex = 0;
            txtReceivedQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblReceivedDT
            // 
            lblReceivedDT.AutoSize = true;
            lblReceivedDT.Location = new Point(12, 42);
            lblReceivedDT.Name = "lblReceivedDT";
            lblReceivedDT.Text = "Received Date:";
            // 
            // dtpReceivedDT
            // 
            dtpReceivedDT.Location = new Point(122, 39);
            dtpReceivedDT.Name = "dtpReceivedDT";
            dtpReceivedDT.Size = new Size(180, 20);
            dtpReceivedDT.TabIndex = 1;
            dtpReceivedDT.Format = DateTimePickerFormat.Custom;
            dtpReceivedDT.CustomFormat = "dd-MMM-yyyy HH:mm";
            // 
            // lblReceivedBy
            // 
            lblReceivedBy.AutoSize = true;
            lblReceivedBy.Location = new Point(12, 69);
            lblReceivedBy.Name = "lblReceivedBy";
            lblReceivedBy.Text = "Received By:";
            // 
            // txtReceivedBy
            // 
            txtReceivedBy.Location = new Point(122, 66);
            txtReceivedBy.Name = "txtReceivedBy";
            txtReceivedBy.Size = new Size(180, 20);
            txtReceivedBy.TabIndex = 2;
            txtReceivedBy.MaxLength = 50;
            // 
            // cmdSave
            // 
            cmdSave.Location = new Point(136, 100);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(75, 30);
            cmdSave.TabIndex = 3;
            cmdSave.Text = "&Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += CmdSaveClick;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new Point(217, 100);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(75, 30);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "&Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // FrmGoodsReceivedNoteDetEdit
            // 
            AcceptButton = cmdSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(306, 142);
            Controls.Add(lblReceivedQty);
            Controls.Add(txtReceivedQty);
            Controls.Add(lblReceivedDT);
            Controls.Add(dtpReceivedDT);
            Controls.Add(lblReceivedBy);
            Controls.Add(txtReceivedBy);
            Controls.Add(cmdSave);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmGoodsReceivedNoteDetEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Goods Received";
            Load += FrmGoodsReceivedNoteDetEditLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}
