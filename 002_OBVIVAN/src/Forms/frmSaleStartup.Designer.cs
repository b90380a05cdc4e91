namespace OBVIVAN.Forms
{
    internal partial class frmSaleStartup
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtScanCode;
        private System.Windows.Forms.Button cmdCashSale;
        private System.Windows.Forms.Button cmdCloseShop;
        private System.Windows.Forms.Button cmdReceiptHistory;
        private System.Windows.Forms.ListView lvClasses;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Button cmdAccountSale;
        private System.Windows.Forms.Button cmdClearSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ListView lvStudents;
        private System.Windows.Forms.TextBox txtClass;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public UcScannerInput ucScanForID;
        private System.Windows.Forms.Button cmdAssignCard;
        private System.Windows.Forms.Button cmdOrderDate;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private ucSmallKeyboard ucSmallKeyboard1;
        private System.Windows.Forms.Label lblMealPeriod;
        private System.Windows.Forms.Button cmdNoSale;
        private System.Windows.Forms.ImageList imageList2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleStartup));
            this.txtScanCode = new System.Windows.Forms.TextBox();
            this.lvClasses = new System.Windows.Forms.ListView();
            this.cmdClearSearch = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lvStudents = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.txtClass = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdAssignCard = new System.Windows.Forms.Button();
            this.cmdAccountSale = new System.Windows.Forms.Button();
            this.cmdReceiptHistory = new System.Windows.Forms.Button();
            this.cmdCashSale = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMealPeriod = new System.Windows.Forms.Label();
            this.cmdOrderDate = new System.Windows.Forms.Button();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.cmdCloseShop = new System.Windows.Forms.Button();
            this.cmdNoSale = new System.Windows.Forms.Button();
            this.ucSmallKeyboard1 = new ucSmallKeyboard();
            this.ucScanForID = new UcScannerInput();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // txtScanCode
            // 
            this.txtScanCode.Font = new System.Drawing.Font("Verdana", 12F);
            this.txtScanCode.Location = new System.Drawing.Point(160, 15);
            this.txtScanCode.Name = "txtScanCode";
            this.txtScanCode.Size = new System.Drawing.Size(87, 27);
            this.txtScanCode.TabIndex = 0;
            this.txtScanCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtScanCode.Visible = false;
            // 
            // lvClasses
            // 
            this.lvClasses.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvClasses.FullRowSelect = true;
            this.lvClasses.GridLines = true;
            this.lvClasses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvClasses.Location = new System.Drawing.Point(256, 29);
            this.lvClasses.MultiSelect = false;
            this.lvClasses.Name = "lvClasses";
            this.lvClasses.Size = new System.Drawing.Size(239, 423);
            this.lvClasses.TabIndex = 2;
            this.lvClasses.TileSize = new System.Drawing.Size(100, 60);
            this.lvClasses.UseCompatibleStateImageBehavior = false;
            this.lvClasses.View = System.Windows.Forms.View.Tile;
            this.lvClasses.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LVClassesItemSelectionChanged);
            // 
            // cmdClearSearch
            // 
            this.cmdClearSearch.AutoEllipsis = true;
            this.cmdClearSearch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdClearSearch.FlatAppearance.BorderSize = 2;
            this.cmdClearSearch.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdClearSearch.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdClearSearch.Location = new System.Drawing.Point(12, 390);
            this.cmdClearSearch.Name = "cmdClearSearch";
            this.cmdClearSearch.Size = new System.Drawing.Size(235, 62);
            this.cmdClearSearch.TabIndex = 4;
            this.cmdClearSearch.Text = "Clear Search";
            this.cmdClearSearch.UseCompatibleTextRendering = true;
            this.cmdClearSearch.UseVisualStyleBackColor = false;
            this.cmdClearSearch.Click += new System.EventHandler(this.CmdClearSearchClick);
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Verdana", 12F);
            this.txtSearch.Location = new System.Drawing.Point(90, 359);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(158, 27);
            this.txtSearch.TabIndex = 108;
            this.txtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSearch.TextChanged += new System.EventHandler(this.TxtSearchTextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearchKeyPress);
            // 
            // lvStudents
            // 
            this.lvStudents.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvStudents.FullRowSelect = true;
            this.lvStudents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvStudents.Location = new System.Drawing.Point(501, 29);
            this.lvStudents.MultiSelect = false;
            this.lvStudents.Name = "lvStudents";
            this.lvStudents.Size = new System.Drawing.Size(364, 423);
            this.lvStudents.SmallImageList = this.imageList2;
            this.lvStudents.TabIndex = 3;
            this.lvStudents.UseCompatibleStateImageBehavior = false;
            this.lvStudents.View = System.Windows.Forms.View.Details;
            this.lvStudents.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LVStudentsItemSelectionChanged);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "MMLogoTextured.jpg");
            this.imageList2.Images.SetKeyName(1, "Logo - no letters.jpg");
            // 
            // txtClass
            // 
            this.txtClass.Font = new System.Drawing.Font("Verdana", 12F);
            this.txtClass.Location = new System.Drawing.Point(13, 359);
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new System.Drawing.Size(71, 27);
            this.txtClass.TabIndex = 114;
            this.txtClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 744);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1022, 22);
            this.statusStrip1.TabIndex = 116;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(257, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 23);
            this.label1.TabIndex = 117;
            this.label1.Text = "Classes:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(498, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(139, 23);
            this.label2.TabIndex = 118;
            this.label2.Text = "Students:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Calendar.png");
            this.imageList1.Images.SetKeyName(1, "Account.ico");
            this.imageList1.Images.SetKeyName(2, "Cash.ico");
            this.imageList1.Images.SetKeyName(3, "ReceiptHistory.ico");
            // 
            // cmdAssignCard
            // 
            this.cmdAssignCard.AutoEllipsis = true;
            this.cmdAssignCard.BackColor = System.Drawing.Color.Red;
            this.cmdAssignCard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdAssignCard.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdAssignCard.FlatAppearance.BorderSize = 2;
            this.cmdAssignCard.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdAssignCard.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdAssignCard.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAssignCard.Location = new System.Drawing.Point(871, 471);
            this.cmdAssignCard.Name = "cmdAssignCard";
            this.cmdAssignCard.Size = new System.Drawing.Size(141, 82);
            this.cmdAssignCard.TabIndex = 122;
            this.cmdAssignCard.Text = "Assign Card";
            this.cmdAssignCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdAssignCard.UseCompatibleTextRendering = true;
            this.cmdAssignCard.UseVisualStyleBackColor = true;
            this.cmdAssignCard.Click += new System.EventHandler(this.CmdAssignCardClick);
            // 
            // cmdAccountSale
            // 
            this.cmdAccountSale.BackColor = System.Drawing.Color.Green;
            this.cmdAccountSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdAccountSale.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAccountSale.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdAccountSale.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAccountSale.ImageList = this.imageList1;
            this.cmdAccountSale.Location = new System.Drawing.Point(871, 125);
            this.cmdAccountSale.Name = "cmdAccountSale";
            this.cmdAccountSale.Size = new System.Drawing.Size(141, 82);
            this.cmdAccountSale.TabIndex = 6;
            this.cmdAccountSale.Text = "Account";
            this.cmdAccountSale.UseVisualStyleBackColor = false;
            this.cmdAccountSale.Click += new System.EventHandler(this.CmdMonitoredSaleClick);
            // 
            // cmdReceiptHistory
            // 
            this.cmdReceiptHistory.AutoEllipsis = true;
            this.cmdReceiptHistory.BackColor = System.Drawing.Color.Transparent;
            this.cmdReceiptHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdReceiptHistory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdReceiptHistory.FlatAppearance.BorderSize = 2;
            this.cmdReceiptHistory.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdReceiptHistory.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdReceiptHistory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdReceiptHistory.Location = new System.Drawing.Point(871, 385);
            this.cmdReceiptHistory.Name = "cmdReceiptHistory";
            this.cmdReceiptHistory.Size = new System.Drawing.Size(141, 82);
            this.cmdReceiptHistory.TabIndex = 8;
            this.cmdReceiptHistory.Text = "Receipt History";
            this.cmdReceiptHistory.UseCompatibleTextRendering = true;
            this.cmdReceiptHistory.UseVisualStyleBackColor = false;
            this.cmdReceiptHistory.Click += new System.EventHandler(this.CmdReceiptHistoryClick);
            // 
            // cmdCashSale
            // 
            this.cmdCashSale.AutoEllipsis = true;
            this.cmdCashSale.BackColor = System.Drawing.Color.RoyalBlue;
            this.cmdCashSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdCashSale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdCashSale.FlatAppearance.BorderSize = 2;
            this.cmdCashSale.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdCashSale.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdCashSale.ForeColor = System.Drawing.Color.White;
            this.cmdCashSale.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCashSale.Location = new System.Drawing.Point(871, 211);
            this.cmdCashSale.Name = "cmdCashSale";
            this.cmdCashSale.Size = new System.Drawing.Size(141, 82);
            this.cmdCashSale.TabIndex = 7;
            this.cmdCashSale.Text = "Cash";
            this.cmdCashSale.UseCompatibleTextRendering = true;
            this.cmdCashSale.UseVisualStyleBackColor = false;
            this.cmdCashSale.Click += new System.EventHandler(this.CmdCashSaleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ucSmallKeyboard1);
            this.panel1.Location = new System.Drawing.Point(13, 459);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(852, 269);
            this.panel1.TabIndex = 124;
            // 
            // lblMealPeriod
            // 
            this.lblMealPeriod.BackColor = System.Drawing.SystemColors.Control;
            this.lblMealPeriod.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMealPeriod.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblMealPeriod.Location = new System.Drawing.Point(871, 6);
            this.lblMealPeriod.Name = "lblMealPeriod";
            this.lblMealPeriod.Size = new System.Drawing.Size(141, 108);
            this.lblMealPeriod.TabIndex = 127;
            this.lblMealPeriod.Text = "Period";
            this.lblMealPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdOrderDate
            // 
            this.cmdOrderDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdOrderDate.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOrderDate.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdOrderDate.ImageKey = "Calendar.png";
            this.cmdOrderDate.ImageList = this.imageList1;
            this.cmdOrderDate.Location = new System.Drawing.Point(871, 297);
            this.cmdOrderDate.Name = "cmdOrderDate";
            this.cmdOrderDate.Size = new System.Drawing.Size(141, 82);
            this.cmdOrderDate.TabIndex = 123;
            this.cmdOrderDate.Text = "Order Date";
            this.cmdOrderDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOrderDate.UseVisualStyleBackColor = true;
            this.cmdOrderDate.Click += new System.EventHandler(this.CmdOrderDateClick);
            // 
            // picPhoto
            // 
            this.picPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPhoto.Location = new System.Drawing.Point(13, 50);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(235, 303);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 105;
            this.picPhoto.TabStop = false;
            // 
            // cmdCloseShop
            // 
            this.cmdCloseShop.AutoEllipsis = true;
            this.cmdCloseShop.BackColor = System.Drawing.Color.Transparent;
            this.cmdCloseShop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCloseShop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCloseShop.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdCloseShop.FlatAppearance.BorderSize = 2;
            this.cmdCloseShop.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdCloseShop.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdCloseShop.Image = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdCloseShop.Location = new System.Drawing.Point(871, 643);
            this.cmdCloseShop.Name = "cmdCloseShop";
            this.cmdCloseShop.Size = new System.Drawing.Size(141, 82);
            this.cmdCloseShop.TabIndex = 10;
            this.cmdCloseShop.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdCloseShop.UseCompatibleTextRendering = true;
            this.cmdCloseShop.UseVisualStyleBackColor = false;
            this.cmdCloseShop.Click += new System.EventHandler(this.CmdCloseShopClick);
            // 
            // cmdNoSale
            // 
            this.cmdNoSale.AutoEllipsis = true;
            this.cmdNoSale.BackColor = System.Drawing.Color.Red;
            this.cmdNoSale.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdNoSale.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdNoSale.FlatAppearance.BorderSize = 2;
            this.cmdNoSale.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdNoSale.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.cmdNoSale.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdNoSale.Location = new System.Drawing.Point(871, 557);
            this.cmdNoSale.Name = "cmdNoSale";
            this.cmdNoSale.Size = new System.Drawing.Size(141, 82);
            this.cmdNoSale.TabIndex = 128;
            this.cmdNoSale.Text = "No Sale";
            this.cmdNoSale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdNoSale.UseCompatibleTextRendering = true;
            this.cmdNoSale.UseVisualStyleBackColor = true;
            this.cmdNoSale.Click += new System.EventHandler(this.CmdNoSaleClick);
            // 
            // ucSmallKeyboard1
            // 
            this.ucSmallKeyboard1.Location = new System.Drawing.Point(36, 3);
            this.ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            this.ucSmallKeyboard1.Size = new System.Drawing.Size(785, 260);
            this.ucSmallKeyboard1.TabIndex = 6;
            this.ucSmallKeyboard1.TargetControl = null;
            // 
            // ucScanForID
            // 
            this.ucScanForID.BackColor = System.Drawing.SystemColors.Control;
            this.ucScanForID.Location = new System.Drawing.Point(13, 12);
            this.ucScanForID.Name = "ucScanForID";
            this.ucScanForID.Scanning = false;
            this.ucScanForID.Size = new System.Drawing.Size(141, 32);
            this.ucScanForID.TabIndex = 119;
            this.ucScanForID.Visible = false;
            this.ucScanForID.OnScanInput += new UcScannerInput.ScannerInputEventHandler(this.ScanForID_OnScanInput);
            // 
            // frmSaleStartup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 766);
            this.ControlBox = false;
            this.Controls.Add(this.cmdNoSale);
            this.Controls.Add(this.lblMealPeriod);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdOrderDate);
            this.Controls.Add(this.cmdAssignCard);
            this.Controls.Add(this.ucScanForID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txtClass);
            this.Controls.Add(this.lvStudents);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.cmdClearSearch);
            this.Controls.Add(this.cmdAccountSale);
            this.Controls.Add(this.picPhoto);
            this.Controls.Add(this.lvClasses);
            this.Controls.Add(this.cmdReceiptHistory);
            this.Controls.Add(this.cmdCloseShop);
            this.Controls.Add(this.cmdCashSale);
            this.Controls.Add(this.txtScanCode);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaleStartup";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.FrmSaleStartupActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSaleStartupFormClosing);
            this.Load += new System.EventHandler(this.FrmSaleStartupLoad);
            this.Leave += new System.EventHandler(this.FrmSaleStartupLeave);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
