using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Adds or renames a favourite tab (the caller has set its ShopID) and saves it with
    /// CFavTab.Save(); ShowForm hands back the tab's ID, which is new after an add.
    /// </summary>
    public class frmFavTabEdit : Form
    {
        private readonly CFavTab favTab;

        private IContainer components;
        private Label label1;
        private TextBox txtTabName;
        private Button cmdSave;
        private Button cmdCancel;

        internal frmFavTabEdit(CFavTab inFavTab)
        {
            InitializeComponent();
            favTab = inFavTab;
        }

        public DialogResult ShowForm(out int tabID)
        {
            txtTabName.Text = favTab.TabName;
            DialogResult result = ShowDialog();
            tabID = favTab.TabID;
            return result;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (txtTabName.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Favourite Tab Name can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtTabName.Text = "";
                txtTabName.Focus();
                return;
            }

            try
            {
                favTab.TabName = txtTabName.Text.Trim();
                if (favTab.Save())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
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
            this.txtTabName = new System.Windows.Forms.TextBox();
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
            this.label1.Size = new System.Drawing.Size(84, 16);
            this.label1.Text = "Tab Name:";
            // 
            // txtTabName
            // 
            this.txtTabName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabName.Location = new System.Drawing.Point(101, 15);
            this.txtTabName.MaxLength = 50;
            this.txtTabName.Name = "txtTabName";
            this.txtTabName.Size = new System.Drawing.Size(244, 23);
            this.txtTabName.TabIndex = 0;
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Location = new System.Drawing.Point(189, 60);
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
            this.cmdCancel.Location = new System.Drawing.Point(270, 60);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 33);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmFavTabEdit
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(361, 132);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTabName);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFavTabEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Favourite Tab";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
