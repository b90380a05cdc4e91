namespace OBVIVAN
{
    partial class frmAcctTransTypeGroupList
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
            cmdCancel = new System.Windows.Forms.Button();
            cmdAdd = new System.Windows.Forms.Button();
            cmdEdit = new System.Windows.Forms.Button();
            cmdDelete = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            lvAcctTranTypeGroup = new System.Windows.Forms.ListView();
            SuspendLayout();
            // 
            // cmdCancel
            // 
            cmdCancel.AllowDrop = true;
            cmdCancel.AutoEllipsis = true;
            cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdCancel.ImageKey = "Critical.bmp";
            cmdCancel.Location = new System.Drawing.Point(550, 326);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(75, 33);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "&Close";
            cmdCancel.UseCompatibleTextRendering = true;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdAdd
            // 
            cmdAdd.AllowDrop = true;
            cmdAdd.AutoEllipsis = true;
            cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdAdd.ImageKey = "Critical.bmp";
            cmdAdd.Location = new System.Drawing.Point(550, 29);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new System.Drawing.Size(75, 33);
            cmdAdd.TabIndex = 1;
            cmdAdd.Text = "&Add";
            cmdAdd.UseCompatibleTextRendering = true;
            cmdAdd.UseVisualStyleBackColor = true;
            cmdAdd.Click += cmdAdd_Click;
            // 
            // cmdEdit
            // 
            cmdEdit.AllowDrop = true;
            cmdEdit.AutoEllipsis = true;
            cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdEdit.ImageKey = "Critical.bmp";
            cmdEdit.Location = new System.Drawing.Point(550, 68);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new System.Drawing.Size(75, 33);
            cmdEdit.TabIndex = 2;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseCompatibleTextRendering = true;
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += cmdEdit_Click;
            // 
            // cmdDelete
            // 
            cmdDelete.AllowDrop = true;
            cmdDelete.AutoEllipsis = true;
            cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cmdDelete.ImageKey = "Critical.bmp";
            cmdDelete.Location = new System.Drawing.Point(550, 107);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new System.Drawing.Size(75, 33);
            cmdDelete.TabIndex = 3;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseCompatibleTextRendering = true;
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += cmdDelete_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(4, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(343, 16);
            label2.TabIndex = 43;
            label2.Text = "Please Select Account Transaction Type Group";
            // 
            // lvAcctTranTypeGroup
            // 
            lvAcctTranTypeGroup.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lvAcctTranTypeGroup.FullRowSelect = true;
            lvAcctTranTypeGroup.GridLines = true;
            lvAcctTranTypeGroup.HideSelection = false;
            lvAcctTranTypeGroup.Location = new System.Drawing.Point(7, 29);
            lvAcctTranTypeGroup.Name = "lvAcctTranTypeGroup";
            lvAcctTranTypeGroup.Size = new System.Drawing.Size(537, 330);
            lvAcctTranTypeGroup.TabIndex = 0;
            lvAcctTranTypeGroup.UseCompatibleStateImageBehavior = false;
            lvAcctTranTypeGroup.View = System.Windows.Forms.View.Details;
            lvAcctTranTypeGroup.DoubleClick += lvAcctTranTypeGroup_DoubleClick;
            lvAcctTranTypeGroup.ColumnClick += lvAcctTranTypeGroup_ColumnClick;
            // 
            // frmAcctTransTypeGroupList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(637, 371);
            ControlBox = false;
            Controls.Add(lvAcctTranTypeGroup);
            Controls.Add(label2);
            Controls.Add(cmdDelete);
            Controls.Add(cmdEdit);
            Controls.Add(cmdAdd);
            Controls.Add(cmdCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAcctTransTypeGroupList";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Account Transaction Type Group List";
            Load += frmAcctTransTypeGroupList_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvAcctTranTypeGroup;
    }
}
