/*
 * Loads one sub-category's name, sequence, override flag and colours into the controls, lets the
 * user pick back and text colours on a sample button, and on Save validates the inputs and writes
 * every field back into the same object. Callers must open it through ShowForm, which fills the
 * controls before calling ShowDialog. Colours travel as ColorConverter strings in both directions.
 * Between loading and saving, the chosen colours exist only on the sample button. Cancel closes
 * with DialogResult.Cancel and leaves the object untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Edits a menu sub-category's name, sequence and button colours, and whether those colours
    /// override the category's. It only fills the object: CMenuSubCategory.Edit() saves after OK.
    /// </summary>
    public class frmMenuSubCategoryEdit : Form
    {
        /// <summary>
        /// Supplied by the caller. ShowForm reads it and cmdSave_Click writes into it; nothing here
        /// stores it.
        /// </summary>
        private readonly CMenuSubCategory menuSubCategory;

        private IContainer components;
        private Label label1;
        private Label label2;
        private TextBox txtSubCategoryName;
        private TextBox txtSubCategorySequence;
        private GroupBox groupBox1;
        private Button cmdBackColour;
        private Button cmdForeColour;
        private Button cmdSample;
        private CheckBox chkOverrideCatColours;
        private ColorDialog colorDialog;
        private Button cmdSave;
        private Button cmdCancel;

        internal frmMenuSubCategoryEdit(CMenuSubCategory newMenuSubCategory)
        {
            InitializeComponent();
            menuSubCategory = newMenuSubCategory;
        }

        public DialogResult ShowForm()
        {
            txtSubCategoryName.Text = menuSubCategory.MenuSubCategoryName;
            txtSubCategorySequence.Text = menuSubCategory.MenuSubCategorySequence.ToString();
            chkOverrideCatColours.Checked = menuSubCategory.OverrideCatColours;

            // Colours are stored as ColorConverter strings; an empty or unknown one keeps the
            // sample's default, and so does a new sub-category (the class defaults Control on
            // ButtonFace would hide the text).
            System.Drawing.ColorConverter converter = new System.Drawing.ColorConverter();
            if (menuSubCategory.MenuSubCategoryID > 0)
            {
                try
                {
                    // The ?? turns a null string into an empty one. An empty string converts to
                    // Color.Empty, which the IsEmpty check then skips.
                    object objBackColour = converter.ConvertFromString(menuSubCategory.BackColour ?? "");
                    if (objBackColour != null && !((Color)objBackColour).IsEmpty) { cmdSample.BackColor = (Color)objBackColour; }
                    object objForeColour = converter.ConvertFromString(menuSubCategory.ForeColour ?? "");
                    if (objForeColour != null && !((Color)objForeColour).IsEmpty) { cmdSample.ForeColor = (Color)objForeColour; }
                }
                catch (Exception ex)
                {
                    // An unparsable back colour throws before the fore colour is read, so both
                    // keep the sample's defaults. A bad fore colour still leaves the back colour
                    // applied.
                    CLogger.AddErrorLog(ex);
                }
            }

            // The result is OK only when cmdSave_Click set it; every other way out returns Cancel.
            return ShowDialog();
        }

        private bool ValidateForm()
        {
            // Trim makes a name of only spaces count as blank, and the box is then emptied.
            if (txtSubCategoryName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Menu SubCategory Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtSubCategoryName.Text = "";
                txtSubCategoryName.Focus();
                return false;
            }

            int intSequence;
            // TryParse also accepts a leading sign and surrounding spaces, so "-5" passes.
            // MaxLength 9 keeps digit-only input within int range, because 999999999 is below
            // 2147483647.
            if (!int.TryParse(txtSubCategorySequence.Text, out intSequence))
            {
                CPOSConfig.MessageBox("Menu SubCategory sequence is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtSubCategorySequence.Text = "";
                txtSubCategorySequence.Focus();
                return false;
            }

            return true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
                return;

            System.Drawing.ColorConverter converter = new System.Drawing.ColorConverter();
            menuSubCategory.MenuSubCategoryName = txtSubCategoryName.Text.Trim();
            // This cannot throw, because ValidateForm has just run TryParse on the same text.
            menuSubCategory.MenuSubCategorySequence = int.Parse(txtSubCategorySequence.Text);
            // Whatever the sample shows is stored, so saving a record whose colours were empty
            // writes the sample's default colours.
            menuSubCategory.BackColour = converter.ConvertToString(cmdSample.BackColor);
            menuSubCategory.ForeColour = converter.ConvertToString(cmdSample.ForeColor);
            menuSubCategory.OverrideCatColours = chkOverrideCatColours.Checked;

            // Setting DialogResult before Close makes ShowDialog return OK to ShowForm's caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        // Button colour clicks
        private void cmdBackColour_Click(object sender, EventArgs e)
        {
            // The dialog starts on the current colour, so accepting without a change keeps the
            // colour and cancelling leaves the sample untouched.
            colorDialog.Color = cmdSample.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                cmdSample.BackColor = colorDialog.Color;
            }
        }

        private void cmdForeColour_Click(object sender, EventArgs e)
        {
            colorDialog.Color = cmdSample.ForeColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                cmdSample.ForeColor = colorDialog.Color;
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSubCategoryName = new System.Windows.Forms.TextBox();
            this.txtSubCategorySequence = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdBackColour = new System.Windows.Forms.Button();
            this.cmdForeColour = new System.Windows.Forms.Button();
            this.cmdSample = new System.Windows.Forms.Button();
            this.chkOverrideCatColours = new System.Windows.Forms.CheckBox();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Description:";
            // 
            // txtSubCategoryName
            // 
            this.txtSubCategoryName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubCategoryName.Location = new System.Drawing.Point(120, 15);
            this.txtSubCategoryName.MaxLength = 50;
            this.txtSubCategoryName.Name = "txtSubCategoryName";
            this.txtSubCategoryName.Size = new System.Drawing.Size(260, 23);
            this.txtSubCategoryName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 47);
            this.label2.Name = "label2";
            this.label2.Text = "Sequence:";
            // 
            // txtSubCategorySequence
            // 
            this.txtSubCategorySequence.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubCategorySequence.Location = new System.Drawing.Point(120, 44);
            this.txtSubCategorySequence.MaxLength = 9;
            this.txtSubCategorySequence.Name = "txtSubCategorySequence";
            this.txtSubCategorySequence.Size = new System.Drawing.Size(80, 23);
            this.txtSubCategorySequence.TabIndex = 1;
            // 
            // cmdBackColour
            // 
            this.cmdBackColour.Location = new System.Drawing.Point(20, 25);
            this.cmdBackColour.Name = "cmdBackColour";
            this.cmdBackColour.Size = new System.Drawing.Size(154, 27);
            this.cmdBackColour.TabIndex = 0;
            this.cmdBackColour.Text = "Set Back Colour";
            this.cmdBackColour.UseVisualStyleBackColor = true;
            this.cmdBackColour.Click += new System.EventHandler(this.cmdBackColour_Click);
            // 
            // cmdForeColour
            // 
            this.cmdForeColour.Location = new System.Drawing.Point(20, 58);
            this.cmdForeColour.Name = "cmdForeColour";
            this.cmdForeColour.Size = new System.Drawing.Size(154, 27);
            this.cmdForeColour.TabIndex = 1;
            this.cmdForeColour.Text = "Set Text Colour";
            this.cmdForeColour.UseVisualStyleBackColor = true;
            this.cmdForeColour.Click += new System.EventHandler(this.cmdForeColour_Click);
            // 
            // cmdSample
            // 
            this.cmdSample.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSample.Location = new System.Drawing.Point(220, 25);
            this.cmdSample.Name = "cmdSample";
            this.cmdSample.Size = new System.Drawing.Size(95, 60);
            this.cmdSample.TabIndex = 2;
            this.cmdSample.TabStop = false;
            this.cmdSample.Text = "Sample Button";
            this.cmdSample.UseVisualStyleBackColor = false;
            // 
            // chkOverrideCatColours
            // 
            this.chkOverrideCatColours.AutoSize = true;
            this.chkOverrideCatColours.Location = new System.Drawing.Point(20, 95);
            this.chkOverrideCatColours.Name = "chkOverrideCatColours";
            this.chkOverrideCatColours.TabIndex = 3;
            this.chkOverrideCatColours.Text = "Override Category Colours";
            this.chkOverrideCatColours.UseVisualStyleBackColor = true;
            // 
            // colorDialog
            // 
            this.colorDialog.AllowFullOpen = false;
            this.colorDialog.AnyColor = true;
            this.colorDialog.FullOpen = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdBackColour);
            this.groupBox1.Controls.Add(this.cmdForeColour);
            this.groupBox1.Controls.Add(this.cmdSample);
            this.groupBox1.Controls.Add(this.chkOverrideCatColours);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(13, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(367, 130);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Button Colours";
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Location = new System.Drawing.Point(224, 222);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 33);
            this.cmdSave.TabIndex = 3;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(305, 222);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmMenuSubCategoryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(394, 292);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSubCategoryName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSubCategorySequence);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuSubCategoryEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu SubCategory";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
