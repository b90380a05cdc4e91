/*
 * Edits one purchase order line and writes the typed values back onto the CPurchaseOrderDet passed
 * in, without saving it itself. The constructor binds the GST rate list, and Load copies the
 * line's fields into the controls. Any change to units, price, rate or the GST check box reruns a
 * preview that fills a separate line object, recalculates it and shows its three amounts. Save
 * checks the inputs with the same parsing rules the preview uses, then assigns them to the line
 * and closes with OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Edits one purchase order line: product code, units, unit price, GST rate and whether the
    /// price includes GST. The caller (CPurchaseOrderDet.Edit) recalculates and saves on OK.
    /// </summary>
    public class FrmPurchaseOrderDetEdit : Form
    {
        private readonly CPurchaseOrderDet _pod;

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtProductCode;
        private TextBox txtItemDesc;
        private TextBox txtUnits;
        private TextBox txtUnitPrice;
        private ComboBox cbGstRate;
        private CheckBox chkGstIncluded;
        private Label lblAmounts;
        private Button cmdSave;
        private Button cmdCancel;

        public FrmPurchaseOrderDetEdit(CPurchaseOrderDet pod)
        {
            InitializeComponent();
            _pod = pod;

            // The list is bound here, before Load runs, so the SelectedValue set in Load can be
            // matched against the bound rates; a preview triggered by the binding finds the text
            // boxes still empty and only clears the amounts label.
            cbGstRate.DataSource = CGSTRate.GetGSTRates();
            // GstRate serves as both the shown text and the value, so SelectedValue is the rate
            // itself, which ShowAmounts and CmdSaveClick cast to decimal.
            cbGstRate.DisplayMember = "GstRate";
            cbGstRate.ValueMember = "GstRate";
        }

        private void FrmPurchaseOrderDetEditLoad(object sender, EventArgs e)
        {
            txtProductCode.Text = _pod.SupplierProductCode;
            txtItemDesc.Text = _pod.MenuItemDesc;
            // "0.##" shows at most two decimals without trailing zeros: 12 shows as "12" and 1.257
            // as "1.26"; the price format keeps two to four decimals, so 3 shows as "3.00" and
            // 1.23456 as "1.2346".
            txtUnits.Text = _pod.UnitsOrdered.ToString("0.##");
            txtUnitPrice.Text = _pod.UnitPrice.ToString("0.00##");
            cbGstRate.SelectedValue = _pod.ItemGstRate;
            chkGstIncluded.Checked = _pod.GstIncludedInCost;
            // Each assignment above may already fire ValuesChanged with only some fields filled;
            // this final call makes the label reflect all of them together.
            ShowAmounts();
        }

        /// <summary>
        /// Shows what the line will come to with the values as typed; nothing is changed on the line.
        /// </summary>
        private void ShowAmounts()
        {
            decimal units, price;
            // Units allow only plain numbers, while the price may also carry the current culture's
            // currency symbol; an unparsable value or no selected rate blanks the label rather
            // than showing an error.
            if (!decimal.TryParse(txtUnits.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out units) ||
                !decimal.TryParse(txtUnitPrice.Text.Trim(), NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out price) ||
                cbGstRate.SelectedValue == null)
            {
                lblAmounts.Text = "";
                return;
            }

            // The preview is a separate object, so typing never changes _pod; only CmdSaveClick
            // writes to it.
            var preview = new CPurchaseOrderDet
            {
                UnitsOrdered = units,
                UnitPrice = price,
                ItemGstRate = (decimal)cbGstRate.SelectedValue,
                GstIncludedInCost = chkGstIncluded.Checked
            };
            preview.Recalculate();
            lblAmounts.Text = "Ex GST: " + preview.AmountExGst.ToString("C") + "    GST: " + preview.AmountGst.ToString("C") +
                              "    Inc GST: " + preview.AmountIncGst.ToString("C");
        }

        private void ValuesChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing that control; units must
        /// be above zero while a price of zero is allowed.
        /// </summary>
        private bool ValidateForm()
        {
            decimal units, price;
            if (!decimal.TryParse(txtUnits.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out units) || units <= 0)
            {
                CPOSConfig.MessageBox("Units Ordered must be a number greater than zero", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtUnits.Focus();
                return false;
            }

            if (!decimal.TryParse(txtUnitPrice.Text.Trim(), NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out price) || price < 0)
            {
                CPOSConfig.MessageBox("Unit Price must be a number of zero or more", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtUnitPrice.Focus();
                return false;
            }

            if (cbGstRate.SelectedValue == null)
            {
                CPOSConfig.MessageBox("Please select a GST Rate", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cbGstRate.Focus();
                return false;
            }

            return true;
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;

            _pod.SupplierProductCode = txtProductCode.Text.Trim();
            // Parse cannot throw here, since ValidateForm has just parsed the same trimmed text
            // with the same styles and culture.
            _pod.UnitsOrdered = decimal.Parse(txtUnits.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture);
            _pod.UnitPrice = decimal.Parse(txtUnitPrice.Text.Trim(), NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture);
            _pod.ItemGstRate = (decimal)cbGstRate.SelectedValue;
            _pod.GstIncludedInCost = chkGstIncluded.Checked;

            // Only the line's inputs are set here; its amounts are not recalculated by this form.
            DialogResult = DialogResult.OK;
            Close();
        }

        #region Windows Form Designer generated code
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.txtItemDesc = new System.Windows.Forms.TextBox();
            this.txtUnits = new System.Windows.Forms.TextBox();
            this.txtUnitPrice = new System.Windows.Forms.TextBox();
            this.cbGstRate = new System.Windows.Forms.ComboBox();
            this.chkGstIncluded = new System.Windows.Forms.CheckBox();
            this.lblAmounts = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Product Code:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Item Description:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Text = "Units Ordered:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.Text = "Unit Price:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 131);
            this.label5.Name = "label5";
            this.label5.Text = "GST Rate %:";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(120, 12);
            this.txtProductCode.MaxLength = 50;
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(150, 20);
            this.txtProductCode.TabIndex = 0;
            // 
            // txtItemDesc
            // 
            this.txtItemDesc.Location = new System.Drawing.Point(120, 41);
            this.txtItemDesc.Name = "txtItemDesc";
            this.txtItemDesc.ReadOnly = true;
            this.txtItemDesc.Size = new System.Drawing.Size(300, 20);
            this.txtItemDesc.TabStop = false;
            // 
            // txtUnits
            // 
            this.txtUnits.Location = new System.Drawing.Point(120, 70);
            this.txtUnits.Name = "txtUnits";
            this.txtUnits.Size = new System.Drawing.Size(80, 20);
            this.txtUnits.TabIndex = 1;
            this.txtUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnits.TextChanged += new System.EventHandler(this.ValuesChanged);
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(120, 99);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Size = new System.Drawing.Size(80, 20);
            this.txtUnitPrice.TabIndex = 2;
            this.txtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitPrice.TextChanged += new System.EventHandler(this.ValuesChanged);
            // 
            // cbGstRate
            // 
            this.cbGstRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGstRate.Location = new System.Drawing.Point(120, 128);
            this.cbGstRate.Name = "cbGstRate";
            this.cbGstRate.Size = new System.Drawing.Size(80, 21);
            this.cbGstRate.TabIndex = 3;
            this.cbGstRate.SelectedIndexChanged += new System.EventHandler(this.ValuesChanged);
            // 
            // chkGstIncluded
            // 
            this.chkGstIncluded.AutoSize = true;
            this.chkGstIncluded.Location = new System.Drawing.Point(220, 130);
            this.chkGstIncluded.Name = "chkGstIncluded";
            this.chkGstIncluded.TabIndex = 4;
            this.chkGstIncluded.Text = "Price includes GST";
            this.chkGstIncluded.CheckedChanged += new System.EventHandler(this.ValuesChanged);
            // 
            // lblAmounts
            // 
            this.lblAmounts.Location = new System.Drawing.Point(12, 162);
            this.lblAmounts.Name = "lblAmounts";
            this.lblAmounts.Size = new System.Drawing.Size(408, 20);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(264, 192);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 30);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.CmdSaveClick);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(345, 192);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 30);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // FrmPurchaseOrderDetEdit
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(434, 234);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.txtItemDesc);
            this.Controls.Add(this.txtUnits);
            this.Controls.Add(this.txtUnitPrice);
            this.Controls.Add(this.cbGstRate);
            this.Controls.Add(this.chkGstIncluded);
            this.Controls.Add(this.lblAmounts);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPurchaseOrderDetEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Purchase Order Line";
            this.Load += new System.EventHandler(this.FrmPurchaseOrderDetEditLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
