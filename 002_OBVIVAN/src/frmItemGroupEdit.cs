using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Edits a stock item group's name. It only fills the object; frmItemGroupList saves it after
    /// OK, because CStockItemGroup.Add/Edit don't.
    /// </summary>
    public class frmItemGroupEdit : Form
    {
        private readonly CStockItemGroup itemGroup;

        private IContainer components;
        private Label label1;
        private TextBox txtItemGroupName;
        private Button cmdSave;
        private Button cmdCancel;

        internal frmItemGroupEdit(CStockItemGroup inItemGroup)
        {
            InitializeComponent();
            itemGroup = inItemGroup;
        }

        public DialogResult ShowForm()
        {
            txtItemGroupName.Text = itemGroup.ItemGroupName;
            return ShowDialog();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (txtItemGroupName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Stock Item Group Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtItemGroupName.Text = "";
                txtItemGroupName.Focus();
                return;
            }

            itemGroup.ItemGroupName = txtItemGroupName.Text.Trim();
            itemGroup.IsDirty = true;
            DialogResult = DialogResult.OK;
            Close();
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
            this.txtItemGroupName = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Group Name:";
            // 
            // txtItemGroupName
            // 
            this.txtItemGroupName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemGroupName.Location = new System.Drawing.Point(120, 15);
            this.txtItemGroupName.MaxLength = 50;
            this.txtItemGroupName.Name = "txtItemGroupName";
            this.txtItemGroupName.Size = new System.Drawing.Size(244, 23);
            this.txtItemGroupName.TabIndex = 0;
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Location = new System.Drawing.Point(208, 60);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 33);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(289, 60);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmItemGroupEdit
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(380, 132);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtItemGroupName);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemGroupEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Item Group";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
