using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    partial class frmMenuCategoryEdit
    {
        private System.ComponentModel.IContainer components = null;

        private Button cmdSave;
        private Button cmdCancel;
        private TextBox txtItemCategoryDesc;
        private Label label1;
        private Label label2;
        private ComboBox cbMenuTab;
        private Label label3;
        private TextBox txtCategorySequence;
        private Button cmdSample;
        private ColorDialog colorDialog;
        private Button cmdBackColour;
        private GroupBox groupBox1;
        private Button cmdForeColour;
        private TextBox txtAcctAdjFee;
        private Label label4;
        private TextBox txtPreorderDays;
        private Label label5;
        private CheckBox chkPrintLabels;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmdSave = new Button();
            this.cmdCancel = new Button();
            this.txtItemCategoryDesc = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cbMenuTab = new ComboBox();
            this.label3 = new Label();
            this.txtCategorySequence = new TextBox();
            this.cmdSample = new Button();
            this.colorDialog = new ColorDialog();
            this.cmdBackColour = new Button();
            this.groupBox1 = new GroupBox();
            this.cmdForeColour = new Button();
            this.txtAcctAdjFee = new TextBox();
            this.label4 = new Label();
            this.txtPreorderDays = new TextBox();
            this.label5 = new Label();
            this.chkPrintLabels = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // cmdSave
            //
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new Point(242, 400);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new Size(85, 40);
            this.cmdSave.TabIndex = 6;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            //
            // cmdCancel
            //
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new Point(333, 400);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(85, 40);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            //
            // txtItemCategoryDesc
            //
            this.txtItemCategoryDesc.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtItemCategoryDesc.Location = new Point(140, 14);
            this.txtItemCategoryDesc.MaxLength = 50;
            this.txtItemCategoryDesc.Name = "txtItemCategoryDesc";
            this.txtItemCategoryDesc.Size = new Size(262, 23);
            this.txtItemCategoryDesc.TabIndex = 0;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(16, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(123, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Menu Category:";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(16, 133);
            this.label2.Name = "label2";
            this.label2.Size = new Size(82, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Menu Tab:";
            this.label2.Visible = false;
            //
            // cbMenuTab
            //
            this.cbMenuTab.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbMenuTab.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMenuTab.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuTab.FormattingEnabled = true;
            this.cbMenuTab.ItemHeight = 16;
            this.cbMenuTab.Location = new Point(140, 130);
            this.cbMenuTab.Name = "cbMenuTab";
            this.cbMenuTab.Size = new Size(177, 24);
            this.cbMenuTab.TabIndex = 4;
            this.cbMenuTab.Visible = false;
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(16, 46);
            this.label3.Name = "label3";
            this.label3.Size = new Size(84, 16);
            this.label3.TabIndex = 15;
            this.label3.Text = "Sequence:";
            //
            // txtCategorySequence
            //
            this.txtCategorySequence.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCategorySequence.Location = new Point(140, 43);
            this.txtCategorySequence.MaxLength = 50;
            this.txtCategorySequence.Name = "txtCategorySequence";
            this.txtCategorySequence.Size = new Size(75, 23);
            this.txtCategorySequence.TabIndex = 1;
            //
            // cmdSample
            //
            this.cmdSample.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdSample.Location = new Point(250, 38);
            this.cmdSample.Name = "cmdSample";
            this.cmdSample.Size = new Size(95, 60);
            this.cmdSample.TabIndex = 2;
            this.cmdSample.TabStop = false;
            this.cmdSample.Text = "Sample Button";
            this.cmdSample.UseVisualStyleBackColor = true;
            //
            // colorDialog
            //
            this.colorDialog.AllowFullOpen = false;
            this.colorDialog.AnyColor = true;
            this.colorDialog.FullOpen = true;
            //
            // cmdBackColour
            //
            this.cmdBackColour.Location = new Point(45, 38);
            this.cmdBackColour.Name = "cmdBackColour";
            this.cmdBackColour.Size = new Size(154, 27);
            this.cmdBackColour.TabIndex = 0;
            this.cmdBackColour.Text = "Set Back Colour";
            this.cmdBackColour.UseVisualStyleBackColor = true;
            this.cmdBackColour.Click += new System.EventHandler(this.cmdBackColour_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.cmdForeColour);
            this.groupBox1.Controls.Add(this.cmdSample);
            this.groupBox1.Controls.Add(this.cmdBackColour);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(18, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(395, 128);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Menu Button Setup";
            //
            // cmdForeColour
            //
            this.cmdForeColour.Location = new Point(45, 71);
            this.cmdForeColour.Name = "cmdForeColour";
            this.cmdForeColour.Size = new Size(154, 27);
            this.cmdForeColour.TabIndex = 1;
            this.cmdForeColour.Text = "Set Text Colour";
            this.cmdForeColour.UseVisualStyleBackColor = true;
            this.cmdForeColour.Click += new System.EventHandler(this.cmdForeColour_Click);
            //
            // txtAcctAdjFee
            //
            this.txtAcctAdjFee.BackColor = SystemColors.ControlLightLight;
            this.txtAcctAdjFee.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAcctAdjFee.Location = new Point(140, 72);
            this.txtAcctAdjFee.MaxLength = 50;
            this.txtAcctAdjFee.Name = "txtAcctAdjFee";
            this.txtAcctAdjFee.ReadOnly = true;
            this.txtAcctAdjFee.Size = new Size(75, 23);
            this.txtAcctAdjFee.TabIndex = 2;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(16, 75);
            this.label4.Name = "label4";
            this.label4.Size = new Size(108, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "A/C Fee (%):";
            //
            // txtPreorderDays
            //
            this.txtPreorderDays.BackColor = SystemColors.ControlLightLight;
            this.txtPreorderDays.Enabled = false;
            this.txtPreorderDays.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPreorderDays.Location = new Point(140, 101);
            this.txtPreorderDays.MaxLength = 50;
            this.txtPreorderDays.Name = "txtPreorderDays";
            this.txtPreorderDays.Size = new Size(75, 23);
            this.txtPreorderDays.TabIndex = 3;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Enabled = false;
            this.label5.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(16, 104);
            this.label5.Name = "label5";
            this.label5.Size = new Size(123, 16);
            this.label5.TabIndex = 19;
            this.label5.Text = "Preorder Hours:";
            //
            // chkPrintLabels
            //
            this.chkPrintLabels.AutoSize = true;
            this.chkPrintLabels.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            this.chkPrintLabels.Location = new Point(140, 160);
            this.chkPrintLabels.Name = "chkPrintLabels";
            this.chkPrintLabels.Size = new Size(112, 20);
            this.chkPrintLabels.TabIndex = 20;
            this.chkPrintLabels.Text = "Print Labels";
            this.chkPrintLabels.UseVisualStyleBackColor = true;
            //
            // frmMenuCategoryEdit
            //
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(434, 452);
            this.ControlBox = false;
            this.Controls.Add(this.chkPrintLabels);
            this.Controls.Add(this.txtPreorderDays);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAcctAdjFee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtCategorySequence);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbMenuTab);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtItemCategoryDesc);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuCategoryEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Menu Category";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
