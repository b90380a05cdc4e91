namespace OBVIVAN.Forms
{
    partial class frmReceiptHistory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listVHistory = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listViewHistDetail = new System.Windows.Forms.ListView();
            this.butReverseSel = new System.Windows.Forms.Button();
            this.buReverseAll = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buClearAll = new System.Windows.Forms.Button();
            this.cmdAdvancedSelection = new System.Windows.Forms.Button();
            this.cmdPrintInvoice = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 12F);
            this.cmdCancel.Location = new System.Drawing.Point(803, 659);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(207, 65);
            this.cmdCancel.TabIndex = 89;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-1, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 14);
            this.label1.TabIndex = 91;
            this.label1.Text = "To view details press a row from the list of recent Receipts";
            // 
            // listVHistory
            // 
            this.listVHistory.BackColor = System.Drawing.Color.White;
            this.listVHistory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listVHistory.FullRowSelect = true;
            this.listVHistory.GridLines = true;
            this.listVHistory.HideSelection = false;
            this.listVHistory.Location = new System.Drawing.Point(2, 20);
            this.listVHistory.MultiSelect = false;
            this.listVHistory.Name = "listVHistory";
            this.listVHistory.Size = new System.Drawing.Size(1012, 416);
            this.listVHistory.SmallImageList = this.imageList1;
            this.listVHistory.TabIndex = 90;
            this.listVHistory.UseCompatibleStateImageBehavior = false;
            this.listVHistory.View = System.Windows.Forms.View.Details;
            this.listVHistory.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listVHistory_ColumnClick);
            this.listVHistory.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listVHistory_ItemSelectionChanged);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 28);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // listViewHistDetail
            // 
            this.listViewHistDetail.BackColor = System.Drawing.Color.White;
            this.listViewHistDetail.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewHistDetail.ForeColor = System.Drawing.Color.Black;
            this.listViewHistDetail.FullRowSelect = true;
            this.listViewHistDetail.GridLines = true;
            this.listViewHistDetail.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistDetail.HideSelection = false;
            this.listViewHistDetail.Location = new System.Drawing.Point(2, 456);
            this.listViewHistDetail.MultiSelect = false;
            this.listViewHistDetail.Name = "listViewHistDetail";
            this.listViewHistDetail.Size = new System.Drawing.Size(795, 268);
            this.listViewHistDetail.SmallImageList = this.imageList1;
            this.listViewHistDetail.TabIndex = 92;
            this.listViewHistDetail.UseCompatibleStateImageBehavior = false;
            this.listViewHistDetail.View = System.Windows.Forms.View.Details;
            this.listViewHistDetail.Click += new System.EventHandler(this.listViewHistDetail_Click);
            // 
            // butReverseSel
            // 
            this.butReverseSel.AutoEllipsis = true;
            this.butReverseSel.BackColor = System.Drawing.Color.Green;
            this.butReverseSel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butReverseSel.ForeColor = System.Drawing.Color.White;
            this.butReverseSel.Location = new System.Drawing.Point(803, 587);
            this.butReverseSel.Name = "butReverseSel";
            this.butReverseSel.Size = new System.Drawing.Size(95, 60);
            this.butReverseSel.TabIndex = 120;
            this.butReverseSel.Text = "REVERSE\r\nMARKED\r\nITEMS";
            this.butReverseSel.UseCompatibleTextRendering = true;
            this.butReverseSel.UseVisualStyleBackColor = false;
            this.butReverseSel.Click += new System.EventHandler(this.ButReverseSelClick);
            // 
            // buReverseAll
            // 
            this.buReverseAll.AutoEllipsis = true;
            this.buReverseAll.BackColor = System.Drawing.Color.Transparent;
            this.buReverseAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buReverseAll.ForeColor = System.Drawing.Color.Red;
            this.buReverseAll.Location = new System.Drawing.Point(803, 521);
            this.buReverseAll.Name = "buReverseAll";
            this.buReverseAll.Size = new System.Drawing.Size(95, 60);
            this.buReverseAll.TabIndex = 119;
            this.buReverseAll.Text = "MARK\r\nALL for\r\nReversal";
            this.buReverseAll.UseCompatibleTextRendering = true;
            this.buReverseAll.UseVisualStyleBackColor = false;
            this.buReverseAll.Click += new System.EventHandler(this.buReverseAll_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-1, 439);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(396, 14);
            this.label2.TabIndex = 118;
            this.label2.Text = "For refund press a row to reverse that item (or MARK ALL)";
            // 
            // buClearAll
            // 
            this.buClearAll.AutoEllipsis = true;
            this.buClearAll.BackColor = System.Drawing.Color.Transparent;
            this.buClearAll.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buClearAll.ForeColor = System.Drawing.Color.Red;
            this.buClearAll.Location = new System.Drawing.Point(803, 455);
            this.buClearAll.Name = "buClearAll";
            this.buClearAll.Size = new System.Drawing.Size(95, 60);
            this.buClearAll.TabIndex = 121;
            this.buClearAll.Text = "CLEAR\r\nALL for\r\nReversal";
            this.buClearAll.UseCompatibleTextRendering = true;
            this.buClearAll.UseVisualStyleBackColor = false;
            this.buClearAll.Click += new System.EventHandler(this.BuClearAllClick);
            // 
            // cmdAdvancedSelection
            // 
            this.cmdAdvancedSelection.AutoEllipsis = true;
            this.cmdAdvancedSelection.BackColor = System.Drawing.Color.Transparent;
            this.cmdAdvancedSelection.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdvancedSelection.ForeColor = System.Drawing.Color.Red;
            this.cmdAdvancedSelection.Location = new System.Drawing.Point(915, 455);
            this.cmdAdvancedSelection.Name = "cmdAdvancedSelection";
            this.cmdAdvancedSelection.Size = new System.Drawing.Size(95, 60);
            this.cmdAdvancedSelection.TabIndex = 125;
            this.cmdAdvancedSelection.Text = "Advanced Selection";
            this.cmdAdvancedSelection.UseCompatibleTextRendering = true;
            this.cmdAdvancedSelection.UseVisualStyleBackColor = false;
            this.cmdAdvancedSelection.Click += new System.EventHandler(this.cmdAdvancedSelection_Click);
            // 
            // cmdPrintInvoice
            // 
            this.cmdPrintInvoice.AutoEllipsis = true;
            this.cmdPrintInvoice.BackColor = System.Drawing.Color.Transparent;
            this.cmdPrintInvoice.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrintInvoice.ForeColor = System.Drawing.Color.Red;
            this.cmdPrintInvoice.Location = new System.Drawing.Point(915, 521);
            this.cmdPrintInvoice.Name = "cmdPrintInvoice";
            this.cmdPrintInvoice.Size = new System.Drawing.Size(95, 60);
            this.cmdPrintInvoice.TabIndex = 126;
            this.cmdPrintInvoice.Text = "Print Invoice";
            this.cmdPrintInvoice.UseCompatibleTextRendering = true;
            this.cmdPrintInvoice.UseVisualStyleBackColor = false;
            this.cmdPrintInvoice.Click += new System.EventHandler(this.cmdPrintInvoice_Click);
            // 
            // frmReceiptHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.ControlBox = false;
            this.Controls.Add(this.listViewHistDetail);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buClearAll);
            this.Controls.Add(this.butReverseSel);
            this.Controls.Add(this.buReverseAll);
            this.Controls.Add(this.cmdPrintInvoice);
            this.Controls.Add(this.cmdAdvancedSelection);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listVHistory);
            this.Controls.Add(this.cmdCancel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReceiptHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt History";
            this.Load += new System.EventHandler(this.frmReceiptHistory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.ListView listVHistory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView listViewHistDetail;
        private System.Windows.Forms.Button butReverseSel;
        private System.Windows.Forms.Button buReverseAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buClearAll;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button cmdAdvancedSelection;
        private System.Windows.Forms.Button cmdPrintInvoice;
    }
}
