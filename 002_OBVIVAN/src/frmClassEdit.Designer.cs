using OBVIVAN.Classes;
namespace OBVIVAN
{
    partial class frmClassEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtClassCode1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtClassCode2 = new System.Windows.Forms.TextBox();
            this.chkCanOrder = new System.Windows.Forms.CheckBox();
            this.chkAllowSnackMoney = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCanPurchOverCounter = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(235, 181);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 60);
            this.cmdSave.TabIndex = 1;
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
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(326, 181);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 60);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // txtClassCode1
            // 
            this.txtClassCode1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClassCode1.Location = new System.Drawing.Point(151, 31);
            this.txtClassCode1.MaxLength = 2;
            this.txtClassCode1.Name = "txtClassCode1";
            this.txtClassCode1.Size = new System.Drawing.Size(46, 23);
            this.txtClassCode1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(53, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Class Code:";
            // 
            // txtClassCode2
            // 
            this.txtClassCode2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClassCode2.Location = new System.Drawing.Point(203, 31);
            this.txtClassCode2.MaxLength = 5;
            this.txtClassCode2.Name = "txtClassCode2";
            this.txtClassCode2.Size = new System.Drawing.Size(100, 23);
            this.txtClassCode2.TabIndex = 1;
            // 
            // chkCanOrder
            // 
            this.chkCanOrder.AutoSize = true;
            this.chkCanOrder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCanOrder.Location = new System.Drawing.Point(151, 95);
            this.chkCanOrder.Name = "chkCanOrder";
            this.chkCanOrder.Size = new System.Drawing.Size(94, 18);
            this.chkCanOrder.TabIndex = 3;
            this.chkCanOrder.Text = "Can Order";
            this.chkCanOrder.UseVisualStyleBackColor = true;
            // 
            // chkAllowSnackMoney
            // 
            this.chkAllowSnackMoney.AutoSize = true;
            this.chkAllowSnackMoney.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllowSnackMoney.Location = new System.Drawing.Point(151, 71);
            this.chkAllowSnackMoney.Name = "chkAllowSnackMoney";
            this.chkAllowSnackMoney.Size = new System.Drawing.Size(154, 18);
            this.chkAllowSnackMoney.TabIndex = 2;
            this.chkAllowSnackMoney.Text = "Allow Snack Money";
            this.chkAllowSnackMoney.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCanPurchOverCounter);
            this.groupBox1.Controls.Add(this.chkCanOrder);
            this.groupBox1.Controls.Add(this.txtClassCode1);
            this.groupBox1.Controls.Add(this.chkAllowSnackMoney);
            this.groupBox1.Controls.Add(this.txtClassCode2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(13, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Class Details:";
            // 
            // chkCanPurchOverCounter
            // 
            this.chkCanPurchOverCounter.AutoSize = true;
            this.chkCanPurchOverCounter.Checked = true;
            this.chkCanPurchOverCounter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanPurchOverCounter.Enabled = false;
            this.chkCanPurchOverCounter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCanPurchOverCounter.Location = new System.Drawing.Point(151, 119);
            this.chkCanPurchOverCounter.Name = "chkCanPurchOverCounter";
            this.chkCanPurchOverCounter.Size = new System.Drawing.Size(209, 18);
            this.chkCanPurchOverCounter.TabIndex = 4;
            this.chkCanPurchOverCounter.Text = "Can Purchase Over Counter";
            this.chkCanPurchOverCounter.UseVisualStyleBackColor = true;
            // 
            // frmClassEdit
            // 
            this.AcceptButton = this.cmdSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(410, 247);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClassEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Class";
            this.Load += new System.EventHandler(this.frmClassEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TextBox txtClassCode1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtClassCode2;
        private System.Windows.Forms.CheckBox chkAllowSnackMoney;
        private System.Windows.Forms.CheckBox chkCanOrder;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkCanPurchOverCounter;
    }
}
