namespace OBVIVAN
{
    partial class UcVolunteerRosterDay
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDate = new System.Windows.Forms.Label();
            this.dgVolunteerRoster = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgVolunteerRoster)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDate.Location = new System.Drawing.Point(6, 5);
            this.lblDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(200, 28);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "lblDate";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgVolunteerRoster
            // 
            this.dgVolunteerRoster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVolunteerRoster.ColumnHeadersVisible = false;
            this.dgVolunteerRoster.Location = new System.Drawing.Point(3, 36);
            this.dgVolunteerRoster.Name = "dgVolunteerRoster";
            this.dgVolunteerRoster.RowHeadersVisible = false;
            this.dgVolunteerRoster.Size = new System.Drawing.Size(204, 214);
            this.dgVolunteerRoster.TabIndex = 1;
            this.dgVolunteerRoster.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgVolunteerRosterRowsAdded);
            this.dgVolunteerRoster.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgVolunteerRosterCellPainting);
            this.dgVolunteerRoster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgVolunteerRosterCellClick);
            this.dgVolunteerRoster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgVolunteerRosterCellContentClick);
            // 
            // UcVolunteerRosterDay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dgVolunteerRoster);
            this.Controls.Add(this.lblDate);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UcVolunteerRosterDay";
            this.Size = new System.Drawing.Size(210, 254);
            this.Load += new System.EventHandler(this.UcVolunteerRosterDayLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgVolunteerRoster)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DataGridView dgVolunteerRoster;
    }
}
