/*
 * A modal dialog that edits a CAcctTranType in place. The constructor fills the group combo box
 * from CAcctTranTypeGroup.GetAcctTranTypeGroups, and ShowForm copies the item's group, name and
 * stock-report flag into the controls and shows the dialog. The Save handler writes the edited
 * values back to the same object. Cancel closes with DialogResult.Cancel and leaves the item
 * untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    public class frmAcctTranTypeEdit : System.Windows.Forms.Form
    {
        private CAcctTranType acctTranTypeItem;

        #region Designer code
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAcctTranTypeName;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ComboBox cbAcctTranTypeGroup;
        private System.Windows.Forms.Label label2;
        private CheckBox chkIncludeInStockReports;
        private GroupBox groupBox1;
        #endregion

        public frmAcctTranTypeEdit(CAcctTranType item)
        {
            InitializeComponent();
            acctTranTypeItem = item;

            // ValueMember and DisplayMember are set after the data source, inside
            // BeginUpdate/EndUpdate, so that SelectedValue later yields the group ID that ShowForm
            // and the Save handler use.
            cbAcctTranTypeGroup.BeginUpdate();
            cbAcctTranTypeGroup.DataSource = CAcctTranTypeGroup.GetAcctTranTypeGroups();
            cbAcctTranTypeGroup.ValueMember = "AccountTransactionTypeGroupID";
            cbAcctTranTypeGroup.DisplayMember = "AccountTransactionTypeGroupName";
            cbAcctTranTypeGroup.EndUpdate();
        }

        private void frmAcctTranTypeEdit_Load(object sender, System.EventArgs e)
        {
            if (this.txtAcctTranTypeName.Text.Trim().Length > 0)
                this.cmdSave.Enabled = true;
            else
                this.cmdSave.Enabled = false;
        }

        /// <summary>
        /// Loading the item into the controls happens only here, so calling ShowDialog directly
        /// would show an empty form. The returned result tells the caller whether the item was
        /// changed, since only an OK result follows a write-back.
        /// </summary>
        public DialogResult ShowForm()
        {
            cbAcctTranTypeGroup.SelectedValue = acctTranTypeItem.AccountTransactionTypeGroupID;
            txtAcctTranTypeName.Text = acctTranTypeItem.AccountTransactionTypeName;
            chkIncludeInStockReports.Checked = acctTranTypeItem.IncludeInStockReports;

            if (this.txtAcctTranTypeName.Text.Trim().Length > 0)
                this.cmdSave.Enabled = true;
            else
                this.cmdSave.Enabled = false;

            return ShowDialog();
        }

        private void cmdSave_Click(object sender, System.EventArgs e)
        {
            // Needs a selected group; with none, SelectedValue is null, so ask for one and keep the dialog open.
            // The result is set here, not on the button: Mono closes before running this handler.
            if (cbAcctTranTypeGroup.SelectedValue == null)
            {
                CPOSConfig.MessageBox("Please select an account transaction type group.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }
            // The cast expects the group list's ID values to be ints. The name is stored trimmed,
            // so "  Sales " is saved as "Sales".
            acctTranTypeItem.AccountTransactionTypeGroupID = (int)cbAcctTranTypeGroup.SelectedValue;
            acctTranTypeItem.AccountTransactionTypeName = txtAcctTranTypeName.Text.Trim();
            acctTranTypeItem.IncludeInStockReports = chkIncludeInStockReports.Checked;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps Save disabled while the name is empty or only spaces; for example, "   " trims to
        /// length 0. The same check runs in ShowForm and in the Load handler.
        /// </summary>
        private void txtAcctTranTypeName_TextChanged(object sender, System.EventArgs e)
        {
            if (this.txtAcctTranTypeName.Text.Trim().Length > 0)
                this.cmdSave.Enabled = true;
            else
                this.cmdSave.Enabled = false;
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer code
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtAcctTranTypeName = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cbAcctTranTypeGroup = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkIncludeInStockReports = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 76);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 16);
            this.label1.TabIndex = 16;
            this.label1.Text = "Account Transaction Type Name:";
            // 
            // txtAcctTranTypeName
            // 
            this.txtAcctTranTypeName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcctTranTypeName.Location = new System.Drawing.Point(21, 96);
            this.txtAcctTranTypeName.Margin = new System.Windows.Forms.Padding(4);
            this.txtAcctTranTypeName.MaxLength = 50;
            this.txtAcctTranTypeName.Name = "txtAcctTranTypeName";
            this.txtAcctTranTypeName.Size = new System.Drawing.Size(387, 23);
            this.txtAcctTranTypeName.TabIndex = 1;
            this.txtAcctTranTypeName.TextChanged += new System.EventHandler(this.txtAcctTranTypeName_TextChanged);
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(264, 193);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 73);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "SAVE";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(357, 193);
            this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 73);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cbAcctTranTypeGroup
            // 
            this.cbAcctTranTypeGroup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAcctTranTypeGroup.FormattingEnabled = true;
            this.cbAcctTranTypeGroup.Location = new System.Drawing.Point(21, 49);
            this.cbAcctTranTypeGroup.Name = "cbAcctTranTypeGroup";
            this.cbAcctTranTypeGroup.Size = new System.Drawing.Size(387, 24);
            this.cbAcctTranTypeGroup.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(247, 16);
            this.label2.TabIndex = 18;
            this.label2.Text = "Account Transaction Type Group:";
            // 
            // chkIncludeInStockReports
            // 
            this.chkIncludeInStockReports.AutoSize = true;
            this.chkIncludeInStockReports.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkIncludeInStockReports.Location = new System.Drawing.Point(205, 134);
            this.chkIncludeInStockReports.Name = "chkIncludeInStockReports";
            this.chkIncludeInStockReports.Size = new System.Drawing.Size(204, 20);
            this.chkIncludeInStockReports.TabIndex = 19;
            this.chkIncludeInStockReports.Text = "Include In Stock Reports";
            this.chkIncludeInStockReports.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkIncludeInStockReports);
            this.groupBox1.Controls.Add(this.txtAcctTranTypeName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbAcctTranTypeGroup);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(429, 173);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Account Transaction Type";
            // 
            // frmAcctTranTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 273);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Name = "frmAcctTranTypeEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Transaction Type Edit";
            this.Load += new System.EventHandler(this.frmAcctTranTypeEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
