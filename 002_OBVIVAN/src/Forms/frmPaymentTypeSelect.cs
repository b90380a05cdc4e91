/*
 * Modal dialog that asks for a payment type. ShowForm blocks in ShowDialog and then returns
 * _paymentType, which each choice button's Click handler sets. Every button has DialogResult OK,
 * so one click both records a choice and closes the dialog. FormClosing refuses any other close
 * while no choice has been made.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    public class frmPaymentTypeSelect : Form
    {
        /// <summary>
        /// Unknown means no choice yet, and FormClosing checks for it.
        /// </summary>
        CPaymentType.PaymentType _paymentType = CPaymentType.PaymentType.Unknown;

        private IContainer components;
        private Button cmEftpos;
        private Button cmdCheque;
        private Button cmdCash;
        private ImageList imageList1;
        private Button cmdCancel;

        public frmPaymentTypeSelect()
        {
            InitializeComponent();
        }

        private void cmdEftpos_Click(object sender, EventArgs e)
        {
            _paymentType = CPaymentType.PaymentType.Eftpos;
        }

        private void cmdCredit_Click(object sender, EventArgs e)
        {
            _paymentType = CPaymentType.PaymentType.CCard;
        }

        private void cmdVoucher_Click(object sender, EventArgs e)
        {
            _paymentType = CPaymentType.PaymentType.Voucher;
        }

        /// <summary>
        /// _paymentType is never reset, so a second ShowForm on the same instance starts with the
        /// earlier choice already set.
        /// </summary>
        public CPaymentType.PaymentType ShowForm()
        {
            ShowDialog();
            return _paymentType;
        }

        private void frmPaymentTypeSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no control box and no choice made, this keeps Alt+F4 and other close requests
            // from closing the dialog.
            // A choice button's DialogResult OK can close the dialog before its Click handler runs.
            if (_paymentType == CPaymentType.PaymentType.Unknown && DialogResult != DialogResult.OK)
                e.Cancel = true;
        }

        private void cmdCash_Click(object sender, EventArgs e)
        {
            _paymentType = CPaymentType.PaymentType.Cash;
        }

        /// <summary>
        /// This button also has DialogResult OK, so callers see a cancel only through the Cancel
        /// value ShowForm returns, never through the dialog result.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            _paymentType = CPaymentType.PaymentType.Cancel;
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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPaymentTypeSelect));
            this.cmEftpos = new Button();
            this.cmdCheque = new Button();
            this.cmdCash = new Button();
            this.imageList1 = new ImageList(this.components);
            this.cmdCancel = new Button();
            this.SuspendLayout();
            // 
            // cmEftpos
            // 
            this.cmEftpos.AutoEllipsis = true;
            this.cmEftpos.DialogResult = DialogResult.OK;
            this.cmEftpos.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmEftpos.Image = ((Image)(resources.GetObject("cmEftpos.Image")));
            this.cmEftpos.ImageAlign = ContentAlignment.BottomLeft;
            this.cmEftpos.Location = new Point(54, 34);
            this.cmEftpos.Margin = new Padding(4, 4, 4, 4);
            this.cmEftpos.Name = "cmEftpos";
            this.cmEftpos.Size = new Size(152, 110);
            this.cmEftpos.TabIndex = 1;
            this.cmEftpos.Text = "EFTPOS";
            this.cmEftpos.TextAlign = ContentAlignment.TopRight;
            this.cmEftpos.UseCompatibleTextRendering = true;
            this.cmEftpos.UseVisualStyleBackColor = true;
            this.cmEftpos.Click += new EventHandler(this.cmdEftpos_Click);
            // 
            // cmdCheque
            // 
            this.cmdCheque.AutoEllipsis = true;
            this.cmdCheque.DialogResult = DialogResult.OK;
            this.cmdCheque.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCheque.Image = ((Image)(resources.GetObject("cmdCheque.Image")));
            this.cmdCheque.ImageAlign = ContentAlignment.BottomLeft;
            this.cmdCheque.Location = new Point(299, 34);
            this.cmdCheque.Margin = new Padding(4, 4, 4, 4);
            this.cmdCheque.Name = "cmdCheque";
            this.cmdCheque.Size = new Size(152, 110);
            this.cmdCheque.TabIndex = 2;
            this.cmdCheque.Text = "VOUCHER";
            this.cmdCheque.TextAlign = ContentAlignment.TopRight;
            this.cmdCheque.UseCompatibleTextRendering = true;
            this.cmdCheque.UseVisualStyleBackColor = true;
            this.cmdCheque.Click += new EventHandler(this.cmdVoucher_Click);
            // 
            // cmdCash
            // 
            this.cmdCash.AutoEllipsis = true;
            this.cmdCash.DialogResult = DialogResult.OK;
            this.cmdCash.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCash.Image = ((Image)(resources.GetObject("cmdCash.Image")));
            this.cmdCash.ImageAlign = ContentAlignment.BottomLeft;
            this.cmdCash.Location = new Point(536, 34);
            this.cmdCash.Margin = new Padding(4, 4, 4, 4);
            this.cmdCash.Name = "cmdCash";
            this.cmdCash.Size = new Size(152, 110);
            this.cmdCash.TabIndex = 3;
            this.cmdCash.Text = "CASH";
            this.cmdCash.TextAlign = ContentAlignment.TopRight;
            this.cmdCash.UseCompatibleTextRendering = true;
            this.cmdCash.UseVisualStyleBackColor = true;
            this.cmdCash.Click += new EventHandler(this.cmdCash_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "card_eftpos.gif");
            this.imageList1.Images.SetKeyName(1, "card_visa.gif");
            this.imageList1.Images.SetKeyName(2, "cash.gif");
            this.imageList1.Images.SetKeyName(3, "cheque.gif");
            // 
            // cmdCancel
            // 
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = DialogResult.OK;
            this.cmdCancel.Font = new Font("Verdana", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Image = Properties.Resources.delete_16x;
            this.cmdCancel.ImageAlign = ContentAlignment.BottomLeft;
            this.cmdCancel.Location = new Point(299, 191);
            this.cmdCancel.Margin = new Padding(4, 4, 4, 4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(152, 74);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.TextAlign = ContentAlignment.TopRight;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // frmPaymentTypeSelect
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(743, 298);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdCash);
            this.Controls.Add(this.cmdCheque);
            this.Controls.Add(this.cmEftpos);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPaymentTypeSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Payment Type Select";
            this.FormClosing += new FormClosingEventHandler(this.frmPaymentTypeSelect_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
