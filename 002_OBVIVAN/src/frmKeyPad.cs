using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Touch dialog that asks for a number (an amount in enCurrency mode) on a ucKeyPad. OK, or
    /// Enter on the pad, closes it with DialogResult.OK and Result holding the number (0 when
    /// nothing was typed); Cancel closes it with DialogResult.Cancel. A physical keyboard works
    /// too: digits, point, Backspace, Enter and Escape.
    /// </summary>
    public class frmKeyPad : Form
    {
        private ucKeyPad ucKeyPad1;
        private Label lblPrompt;
        private Button cmdOK;
        private Button cmdCancel;

        private decimal _result;

        public frmKeyPad()
        {
            InitializeComponent();
        }

        [DefaultValue(ucKeyPad.enKeyPadMode.enCurrency)]
        public ucKeyPad.enKeyPadMode KeyPadMode
        {
            get { return ucKeyPad1.KeyPadMode; }
            set { ucKeyPad1.KeyPadMode = value; }
        }

        /// <summary>
        /// The question shown above the pad.
        /// </summary>
        public string Prompt
        {
            get { return lblPrompt.Text; }
            set { lblPrompt.Text = value; }
        }

        /// <summary>
        /// The number entered; read it after ShowDialog returns OK.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Result
        {
            get { return _result; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            _result = ucKeyPad1.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ucKeyPad1_EnterPressed(object sender, EventArgs e)
        {
            cmdOK_Click(sender, e);
        }

        private void frmKeyPad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                return;
            }
            e.Handled = ucKeyPad1.PressKey(e.KeyChar);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter always means OK and Escape Cancel, whichever button has the focus.
            if (keyData == Keys.Enter)
            {
                cmdOK_Click(this, EventArgs.Empty);
                return true;
            }
            if (keyData == Keys.Escape)
            {
                cmdCancel_Click(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        private void InitializeComponent()
        {
            ucKeyPad1 = new ucKeyPad();
            lblPrompt = new Label();
            cmdOK = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            // 
            // lblPrompt
            // 
            lblPrompt.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblPrompt.Location = new Point(12, 9);
            lblPrompt.Name = "lblPrompt";
            lblPrompt.Size = new Size(280, 44);
            lblPrompt.TabIndex = 0;
            lblPrompt.Text = "Please enter the amount:";
            lblPrompt.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucKeyPad1
            // 
            ucKeyPad1.KeyPadMode = ucKeyPad.enKeyPadMode.enCurrency;
            ucKeyPad1.Location = new Point(12, 56);
            ucKeyPad1.Name = "ucKeyPad1";
            ucKeyPad1.Size = new Size(280, 360);
            ucKeyPad1.TabIndex = 1;
            ucKeyPad1.EnterPressed += new EventHandler(ucKeyPad1_EnterPressed);
            // 
            // cmdOK
            // 
            cmdOK.BackColor = Color.LightGreen;
            cmdOK.Font = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdOK.Location = new Point(12, 426);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(136, 60);
            cmdOK.TabIndex = 2;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = false;
            cmdOK.Click += new EventHandler(cmdOK_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.BackColor = Color.LightCoral;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Verdana", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdCancel.Location = new Point(156, 426);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(136, 60);
            cmdCancel.TabIndex = 3;
            cmdCancel.Text = "Cancel";
            cmdCancel.UseVisualStyleBackColor = false;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // frmKeyPad
            // 
            AcceptButton = cmdOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(304, 498);
            ControlBox = false;
            Controls.Add(lblPrompt);
            Controls.Add(ucKeyPad1);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmKeyPad";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Enter Amount";
            TopMost = true;
            KeyPress += new KeyPressEventHandler(frmKeyPad_KeyPress);
            ResumeLayout(false);
        }
    }
}
