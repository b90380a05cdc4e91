/*
 * Loads the menu item by ID before the form opens, shows its description and current code, and
 * starts the product scanner only when one is configured, stopping it again on closing. Scans may
 * arrive off the UI thread and are marshalled into the text box, where the user can also type.
 * Assign rejects empty input, asks before replacing an existing code, then hands the trimmed code
 * to AssignBarcode. The form closes with OK only after a successful write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    /// <summary>
    /// Assigns a scanned (product scanner) or typed barcode to one menu item, as the barcode tab of
    /// frmMenuItemEdit does: a code held by a student or by another menu item is refused, anything
    /// else is written with CMenuItem.UpdateMenuItemCode (the code the sale screen looks up).
    /// </summary>
    public class frmScanUPC : Form
    {
        /// <summary>
        /// Loaded once in the constructor. Its MenuItemCode is refreshed after a successful write.
        /// </summary>
        private readonly CMenuItem menuItem;

        private IContainer components;
        private UcScannerInput ucScanForItem;
        private Label lblMenuItem;
        private Label lblCurrent;
        private Label label1;
        private TextBox txtUPC;
        private Button cmdAssign;
        private Button cmdCancel;

        public frmScanUPC(int menuItemId)
        {
            InitializeComponent();
            // Loading runs outside any try, so an exception here reaches whoever constructs the
            // form.
            menuItem = new CMenuItem(menuItemId);
        }

        private void frmScanUPC_Load(object sender, EventArgs e)
        {
            lblMenuItem.Text = "Menu Item: " + menuItem.ItemDescription;
            lblCurrent.Text = "Current Barcode: " + (string.IsNullOrEmpty(menuItem.MenuItemCode) ? "(none)" : menuItem.MenuItemCode);
            // With no scanner configured, the code can only be typed. Closing makes the same
            // check, so StopScanning runs only when scanning was started.
            if (CPOSConfig.ProductScanner != null)
            {
                ucScanForItem.StartScanning(CPOSConfig.ProductScanner);
            }
            // Typed input lands in the barcode box, and Enter triggers Assign through
            // AcceptButton.
            ActiveControl = txtUPC;
        }

        private void frmScanUPC_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CPOSConfig.ProductScanner != null)
            {
                ucScanForItem.StopScanning("Scanner OFF");
            }
        }

        delegate void SetScannedCodeCallback(string text);

        /// <summary>
        /// A scan is cut to its first 13 characters, as in frmMenuItemEdit.
        /// </summary>
        private void SetScannedCode(string text)
        {
            // The cut happens before the thread check, so the marshalled call gets already-short
            // text; a 15-character scan "123456789012345" becomes "1234567890123".
            if (text.Length > 13)
            {
                text = text.Substring(0, 13);
            }
            // Scanner events may be raised off the UI thread; Invoke re-enters this method on the
            // thread that owns txtUPC.
            if (txtUPC.InvokeRequired)
            {
                Invoke(new SetScannedCodeCallback(SetScannedCode), new object[] { text });
            }
            else
            {
                txtUPC.Text = text;
            }
        }

        private void ucScanForItem_OnScanInput(object sender, UcScannerInput.ScanEventArgs e)
        {
            try
            {
                SetScannedCode(e.ScanInput);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdAssign_Click(object sender, EventArgs e)
        {
            string code = txtUPC.Text.Trim();
            if (code.Length == 0)
            {
                CPOSConfig.MessageBox("Please scan or type a barcode before proceeding", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation);
                txtUPC.Focus();
                return;
            }

            // Confirmation is asked only when the item already has a code. It defaults to Cancel,
            // and any answer but OK stops the assignment.
            if (!string.IsNullOrEmpty(menuItem.MenuItemCode) &&
                CPOSConfig.MessageBox("Are you sure you want to override the already assigned barcode?", DynaWindowButtons.OkCancel, DynaWindowIcon.Exclamation, DynaWindowButton.Cancel) != DynaWindowButton.Ok)
            {
                return;
            }

            if (AssignBarcode(code))
            {
                // A failed assignment leaves the form open so another code can be tried.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool AssignBarcode(string menuItemCode)
        {
            try
            {
                // Checking students first means a code matching a school code is refused even when
                // no menu item uses it. An ID above zero means a student was found.
                int studentID = CStudent.GetStudentIDFromSchoolCode(menuItemCode);
                if (studentID > 0)
                {
                    CPOSConfig.MessageBox($"Scanned barcode is already assigned to student: \n\n{CStudent.GetStudentFullNameById(studentID)}\n\nPlease scan a different barcode for assignment.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    return false;
                }

                string itemDescription = menuItem.GetMenuItemDescByCode(menuItemCode);
                if (!string.IsNullOrEmpty(itemDescription))
                {
                    CPOSConfig.MessageBox("Scanned barcode is already assigned to: \n\n" + itemDescription + "\n\nPlease scan a different barcode for assignment.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    return false;
                }

                // A false result from the update stops here, and the cached code keeps its old
                // value.
                if (!menuItem.UpdateMenuItemCode(menuItem.MenuItemId, menuItemCode))
                {
                    CPOSConfig.MessageBox("Menu Item Barcode update failed.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    return false;
                }

                // The cached item is updated only after the database write succeeds.
                menuItem.MenuItemCode = menuItemCode;
                CPOSConfig.MessageBox("Bar code assigned successfully", DynaWindowButtons.Ok, DynaWindowIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
                // An exception is shown and logged, and the form stays open.
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucScanForItem = new UcScannerInput();
            this.lblMenuItem = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.cmdAssign = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucScanForItem
            // 
            this.ucScanForItem.Location = new System.Drawing.Point(12, 12);
            this.ucScanForItem.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.ucScanForItem.Name = "ucScanForItem";
            this.ucScanForItem.Scanning = false;
            this.ucScanForItem.Size = new System.Drawing.Size(400, 45);
            this.ucScanForItem.TabIndex = 0;
            this.ucScanForItem.TabStop = false;
            this.ucScanForItem.OnScanInput += new UcScannerInput.ScannerInputEventHandler(this.ucScanForItem_OnScanInput);
            // 
            // lblMenuItem
            // 
            this.lblMenuItem.AutoSize = true;
            this.lblMenuItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuItem.Location = new System.Drawing.Point(12, 70);
            this.lblMenuItem.Name = "lblMenuItem";
            this.lblMenuItem.Text = "Menu Item:";
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrent.Location = new System.Drawing.Point(12, 95);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Text = "Current Barcode:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 128);
            this.label1.Name = "label1";
            this.label1.Text = "Barcode:";
            // 
            // txtUPC
            // 
            this.txtUPC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUPC.Location = new System.Drawing.Point(100, 125);
            this.txtUPC.MaxLength = 50;
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(312, 23);
            this.txtUPC.TabIndex = 1;
            // 
            // cmdAssign
            // 
            this.cmdAssign.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAssign.Location = new System.Drawing.Point(246, 165);
            this.cmdAssign.Name = "cmdAssign";
            this.cmdAssign.Size = new System.Drawing.Size(80, 36);
            this.cmdAssign.TabIndex = 2;
            this.cmdAssign.Text = "&Assign";
            this.cmdAssign.UseVisualStyleBackColor = true;
            this.cmdAssign.Click += new System.EventHandler(this.cmdAssign_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(332, 165);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(80, 36);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmScanUPC
            // 
            this.AcceptButton = this.cmdAssign;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(426, 238);
            this.ControlBox = false;
            this.Controls.Add(this.ucScanForItem);
            this.Controls.Add(this.lblMenuItem);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUPC);
            this.Controls.Add(this.cmdAssign);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScanUPC";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assign Barcode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmScanUPC_FormClosing);
            this.Load += new System.EventHandler(this.frmScanUPC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
