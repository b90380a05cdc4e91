namespace OBVIVAN
{
    partial class frmAcctTranTypeGroupEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            txtAcctTranTypeGroupName = new System.Windows.Forms.TextBox();
            cmdSave = new System.Windows.Forms.Button();
            cmdCancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(23, 16);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(293, 16);
            label1.TabIndex = 16;
            label1.Text = "Account Transaction Type Group Name:";
            // 
            // txtAcctTranTypeGroupName
            // 
            txtAcctTranTypeGroupName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAcctTranTypeGroupName.Location = new System.Drawing.Point(26, 36);
            txtAcctTranTypeGroupName.Margin = new System.Windows.Forms.Padding(4);
            txtAcctTranTypeGroupName.MaxLength = 50;
            txtAcctTranTypeGroupName.Name = "txtAcctTranTypeGroupName";
            txtAcctTranTypeGroupName.Size = new System.Drawing.Size(362, 23);
            txtAcctTranTypeGroupName.TabIndex = 0;
            txtAcctTranTypeGroupName.TextChanged += txtAcctTranTypeGroupName_TextChanged;
            // 
            // cmdSave
            // 
            cmdSave.AllowDrop = true;
            cmdSave.AutoEllipsis = true;
            cmdSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdSave.ImageKey = "Critical.bmp";
            cmdSave.Location = new System.Drawing.Point(210, 67);
            cmdSave.Margin = new System.Windows.Forms.Padding(4);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new System.Drawing.Size(85, 40);
            cmdSave.TabIndex = 1;
            cmdSave.Text = "&Save";
            cmdSave.UseCompatibleTextRendering = true;
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += cmdSave_Click;
            // 
            // cmdCancel
            // 
            cmdCancel.AllowDrop = true;
            cmdCancel.AutoEllipsis = true;
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdCancel.ImageKey = "Critical.bmp";
            cmdCancel.Location = new System.Drawing.Point(303, 67);
            cmdCancel.Margin = new System.Windows.Forms.Padding(4);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(85, 40);
            cmdCancel.TabIndex = 2;
            cmdCancel.Text = "&Cancel";
            cmdCancel.UseCompatibleTextRendering = true;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmAcctTranTypeGroupEdit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(413, 128);
            ControlBox = false;
            Controls.Add(label1);
            Controls.Add(txtAcctTranTypeGroupName);
            Controls.Add(cmdSave);
            Controls.Add(cmdCancel);
            Name = "frmAcctTranTypeGroupEdit";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Account Transaction Type Group Edit";
            Load += frmAcctTranTypeGroupEdit_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAcctTranTypeGroupName;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
    }
}
