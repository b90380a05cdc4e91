using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    partial class frmProcess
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProcess));
            this.tabCanteenTabs = new System.Windows.Forms.TabControl();
            this.tab0 = new System.Windows.Forms.TabPage();
            this.cboFavouriteTabs = new System.Windows.Forms.ComboBox();
            this.pnlHidden = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdPrintLastTransReceipt = new System.Windows.Forms.Button();
            this.cmdShowInventoryInfo = new System.Windows.Forms.Button();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.cmdCashRefund = new System.Windows.Forms.Button();
            this.lvSecondarySelect = new System.Windows.Forms.ListView();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.tab3 = new System.Windows.Forms.TabPage();
            this.tab4 = new System.Windows.Forms.TabPage();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbLast1 = new System.Windows.Forms.RadioButton();
            this.rbLast5 = new System.Windows.Forms.RadioButton();
            this.rbLast4 = new System.Windows.Forms.RadioButton();
            this.rbLast3 = new System.Windows.Forms.RadioButton();
            this.rbLast2 = new System.Windows.Forms.RadioButton();
            this.cmdSnackInfo = new System.Windows.Forms.Button();
            this.cmdTopUpAccount = new System.Windows.Forms.Button();
            this.txtAccountBalance = new System.Windows.Forms.TextBox();
            this.butReceiptHistory = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaxDailyAmt = new System.Windows.Forms.TextBox();
            this.lvRecentTransactions = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lvOrder = new System.Windows.Forms.ListView();
            this.ilPurchaseGrid = new System.Windows.Forms.ImageList(this.components);
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.ProcessImages = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.cmdNoSale = new System.Windows.Forms.Button();
            this.cmdCancelOrder = new System.Windows.Forms.Button();
            this.pnlStudentPhoto = new System.Windows.Forms.Panel();
            this.lblMealPeriod = new System.Windows.Forms.Label();
            this.lblSalesMode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSnackMoney = new System.Windows.Forms.Panel();
            this.txtSnackMoneyRemaining = new System.Windows.Forms.TextBox();
            this.lblSnackRemaining = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAcctFee = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmdNewSession = new System.Windows.Forms.Button();
            this.cmdShowPrices = new System.Windows.Forms.Button();
            this.cmdX5 = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.lblCurrentUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblServerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLastTran = new System.Windows.Forms.ToolStripStatusLabel();
            this.OBVIVANStatusStrip = new System.Windows.Forms.StatusStrip();
            this.pnlShop = new System.Windows.Forms.Panel();
            this.cmdDiscount = new System.Windows.Forms.Button();
            this.picExclamation = new System.Windows.Forms.Panel();
            this.lblAllergies = new System.Windows.Forms.Label();
            this.cmdHiddenPanel = new System.Windows.Forms.Button();
            this.ucScanForItem = new OBVIVAN.UcScannerInput();
            this.dgvFavItems = new OBVIVAN.CDataGridView();
            this.dgv2 = new OBVIVAN.CDataGridView();
            this.dgv3 = new OBVIVAN.CDataGridView();
            this.dgv4 = new OBVIVAN.CDataGridView();
            this.dgv5 = new OBVIVAN.CDataGridView();
            this.tabCanteenTabs.SuspendLayout();
            this.tab0.SuspendLayout();
            this.pnlHidden.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tab2.SuspendLayout();
            this.tab3.SuspendLayout();
            this.tab4.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlStudentPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.pnlSnackMoney.SuspendLayout();
            this.OBVIVANStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFavItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv5)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCanteenTabs
            // 
            this.tabCanteenTabs.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabCanteenTabs.Controls.Add(this.tab0);
            this.tabCanteenTabs.Controls.Add(this.tab1);
            this.tabCanteenTabs.Controls.Add(this.tab2);
            this.tabCanteenTabs.Controls.Add(this.tab3);
            this.tabCanteenTabs.Controls.Add(this.tab4);
            this.tabCanteenTabs.Controls.Add(this.tabInfo);
            this.tabCanteenTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabCanteenTabs.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabCanteenTabs.ItemSize = new System.Drawing.Size(160, 70);
            this.tabCanteenTabs.Location = new System.Drawing.Point(-5, 283);
            this.tabCanteenTabs.Multiline = true;
            this.tabCanteenTabs.Name = "tabCanteenTabs";
            this.tabCanteenTabs.Padding = new System.Drawing.Point(0, 0);
            this.tabCanteenTabs.SelectedIndex = 0;
            this.tabCanteenTabs.Size = new System.Drawing.Size(1026, 448);
            this.tabCanteenTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCanteenTabs.TabIndex = 23;
            this.tabCanteenTabs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabCanteenTabs_DrawItem);
            this.tabCanteenTabs.SelectedIndexChanged += new System.EventHandler(this.tabCanteenTabs_SelectedIndexChanged);
            this.tabCanteenTabs.Click += new System.EventHandler(this.tabCanteenTabs_Click);
            // 
            // tab0
            // 
            this.tab0.Controls.Add(this.cboFavouriteTabs);
            this.tab0.Controls.Add(this.pnlHidden);
            this.tab0.Controls.Add(this.lvSecondarySelect);
            this.tab0.Controls.Add(this.dgvFavItems);
            this.tab0.Location = new System.Drawing.Point(4, 4);
            this.tab0.Margin = new System.Windows.Forms.Padding(0);
            this.tab0.Name = "tab0";
            this.tab0.Size = new System.Drawing.Size(1018, 370);
            this.tab0.TabIndex = 4;
            this.tab0.Text = "Favourites";
            this.tab0.UseVisualStyleBackColor = true;
            // 
            // cboFavouriteTabs
            // 
            this.cboFavouriteTabs.DisplayMember = "TabName";
            this.cboFavouriteTabs.FormattingEnabled = true;
            this.cboFavouriteTabs.Location = new System.Drawing.Point(2, 336);
            this.cboFavouriteTabs.Name = "cboFavouriteTabs";
            this.cboFavouriteTabs.Size = new System.Drawing.Size(198, 26);
            this.cboFavouriteTabs.TabIndex = 2;
            this.cboFavouriteTabs.ValueMember = "TabID";
            this.cboFavouriteTabs.Visible = false;
            this.cboFavouriteTabs.SelectedIndexChanged += new System.EventHandler(this.cboFavouriteTabs_SelectedIndexChanged);
            // 
            // pnlHidden
            // 
            this.pnlHidden.AutoSize = true;
            this.pnlHidden.BackColor = System.Drawing.Color.Silver;
            this.pnlHidden.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHidden.Controls.Add(this.cmdPrintLastTransReceipt);
            this.pnlHidden.Controls.Add(this.cmdShowInventoryInfo);
            this.pnlHidden.Controls.Add(this.cmdSearch);
            this.pnlHidden.Controls.Add(this.cmdCashRefund);
            this.pnlHidden.Location = new System.Drawing.Point(581, 131);
            this.pnlHidden.Name = "pnlHidden";
            this.pnlHidden.Size = new System.Drawing.Size(436, 239);
            this.pnlHidden.TabIndex = 1;
            this.pnlHidden.Visible = false;
            // 
            // cmdPrintLastTransReceipt
            // 
            this.cmdPrintLastTransReceipt.AutoEllipsis = true;
            this.cmdPrintLastTransReceipt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdPrintLastTransReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdPrintLastTransReceipt.Image = global::OBVIVAN.Properties.Resources.Printer_small;
            this.cmdPrintLastTransReceipt.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdPrintLastTransReceipt.Location = new System.Drawing.Point(3, 3);
            this.cmdPrintLastTransReceipt.Name = "cmdPrintLastTransReceipt";
            this.cmdPrintLastTransReceipt.Size = new System.Drawing.Size(102, 100);
            this.cmdPrintLastTransReceipt.TabIndex = 0;
            this.cmdPrintLastTransReceipt.Text = "PRINT LAST RECEIPT THIS POS";
            this.cmdPrintLastTransReceipt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdPrintLastTransReceipt.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdPrintLastTransReceipt.UseCompatibleTextRendering = true;
            this.cmdPrintLastTransReceipt.UseVisualStyleBackColor = true;
            this.cmdPrintLastTransReceipt.Click += new System.EventHandler(this.CmdPrintLastTransReceiptClick);
            // 
            // cmdShowInventoryInfo
            // 
            this.cmdShowInventoryInfo.AutoEllipsis = true;
            this.cmdShowInventoryInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdShowInventoryInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdShowInventoryInfo.Image = global::OBVIVAN.Properties.Resources.Cart_With_Items_small;
            this.cmdShowInventoryInfo.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdShowInventoryInfo.Location = new System.Drawing.Point(111, 3);
            this.cmdShowInventoryInfo.Name = "cmdShowInventoryInfo";
            this.cmdShowInventoryInfo.Size = new System.Drawing.Size(102, 100);
            this.cmdShowInventoryInfo.TabIndex = 0;
            this.cmdShowInventoryInfo.Text = "SHOW INVENTORY INFO FOR ITEM";
            this.cmdShowInventoryInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdShowInventoryInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdShowInventoryInfo.UseCompatibleTextRendering = true;
            this.cmdShowInventoryInfo.UseVisualStyleBackColor = true;
            this.cmdShowInventoryInfo.Click += new System.EventHandler(this.CmdShowInventoryInfoClick);
            // 
            // cmdSearch
            // 
            this.cmdSearch.AutoEllipsis = true;
            this.cmdSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdSearch.Location = new System.Drawing.Point(219, 3);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(102, 100);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.Text = "                                  SEARCH";
            this.cmdSearch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdSearch.UseCompatibleTextRendering = true;
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdCashRefund
            // 
            this.cmdCashRefund.AutoEllipsis = true;
            this.cmdCashRefund.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdCashRefund.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdCashRefund.Image = ((System.Drawing.Image)(resources.GetObject("cmdCashRefund.Image")));
            this.cmdCashRefund.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCashRefund.Location = new System.Drawing.Point(327, 3);
            this.cmdCashRefund.Name = "cmdCashRefund";
            this.cmdCashRefund.Size = new System.Drawing.Size(102, 100);
            this.cmdCashRefund.TabIndex = 2;
            this.cmdCashRefund.Text = "CASH                           REFUNDS";
            this.cmdCashRefund.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCashRefund.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.cmdCashRefund.UseCompatibleTextRendering = true;
            this.cmdCashRefund.UseVisualStyleBackColor = true;
            this.cmdCashRefund.Click += new System.EventHandler(this.cmdCashRefund_Click);
            // 
            // lvSecondarySelect
            // 
            this.lvSecondarySelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvSecondarySelect.HideSelection = false;
            this.lvSecondarySelect.Location = new System.Drawing.Point(475, 0);
            this.lvSecondarySelect.Name = "lvSecondarySelect";
            this.lvSecondarySelect.Size = new System.Drawing.Size(543, 370);
            this.lvSecondarySelect.TabIndex = 1;
            this.lvSecondarySelect.UseCompatibleStateImageBehavior = false;
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.dgv2);
            this.tab1.Location = new System.Drawing.Point(4, 4);
            this.tab1.Margin = new System.Windows.Forms.Padding(0);
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(1018, 370);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "Hot Food";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.dgv3);
            this.tab2.Location = new System.Drawing.Point(4, 4);
            this.tab2.Margin = new System.Windows.Forms.Padding(0);
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(1018, 370);
            this.tab2.TabIndex = 1;
            this.tab2.Text = "Cold Food";
            this.tab2.UseVisualStyleBackColor = true;
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.dgv4);
            this.tab3.Location = new System.Drawing.Point(4, 4);
            this.tab3.Margin = new System.Windows.Forms.Padding(0);
            this.tab3.Name = "tab3";
            this.tab3.Size = new System.Drawing.Size(1018, 370);
            this.tab3.TabIndex = 2;
            this.tab3.Text = "S\'wches/Snacks";
            this.tab3.UseVisualStyleBackColor = true;
            // 
            // tab4
            // 
            this.tab4.Controls.Add(this.dgv5);
            this.tab4.Location = new System.Drawing.Point(4, 4);
            this.tab4.Margin = new System.Windows.Forms.Padding(0);
            this.tab4.Name = "tab4";
            this.tab4.Size = new System.Drawing.Size(1018, 370);
            this.tab4.TabIndex = 3;
            this.tab4.Text = "Drinks";
            this.tab4.UseVisualStyleBackColor = true;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.groupBox1);
            this.tabInfo.Controls.Add(this.cmdSnackInfo);
            this.tabInfo.Controls.Add(this.cmdTopUpAccount);
            this.tabInfo.Controls.Add(this.txtAccountBalance);
            this.tabInfo.Controls.Add(this.butReceiptHistory);
            this.tabInfo.Controls.Add(this.label3);
            this.tabInfo.Controls.Add(this.label5);
            this.tabInfo.Controls.Add(this.txtMaxDailyAmt);
            this.tabInfo.Controls.Add(this.lvRecentTransactions);
            this.tabInfo.Controls.Add(this.label1);
            this.tabInfo.Location = new System.Drawing.Point(4, 4);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(1018, 370);
            this.tabInfo.TabIndex = 5;
            this.tabInfo.Text = "Info";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbLast1);
            this.groupBox1.Controls.Add(this.rbLast5);
            this.groupBox1.Controls.Add(this.rbLast4);
            this.groupBox1.Controls.Add(this.rbLast3);
            this.groupBox1.Controls.Add(this.rbLast2);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox1.Location = new System.Drawing.Point(9, 278);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(809, 80);
            this.groupBox1.TabIndex = 122;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Show Last # Transactions:";
            // 
            // rbLast1
            // 
            this.rbLast1.AutoSize = true;
            this.rbLast1.Checked = true;
            this.rbLast1.Location = new System.Drawing.Point(30, 38);
            this.rbLast1.Name = "rbLast1";
            this.rbLast1.Size = new System.Drawing.Size(73, 23);
            this.rbLast1.TabIndex = 4;
            this.rbLast1.TabStop = true;
            this.rbLast1.Text = "Last 1";
            this.rbLast1.UseVisualStyleBackColor = true;
            this.rbLast1.CheckedChanged += new System.EventHandler(this.rbLast1_CheckedChanged);
            // 
            // rbLast5
            // 
            this.rbLast5.AutoSize = true;
            this.rbLast5.Location = new System.Drawing.Point(435, 38);
            this.rbLast5.Name = "rbLast5";
            this.rbLast5.Size = new System.Drawing.Size(73, 23);
            this.rbLast5.TabIndex = 3;
            this.rbLast5.Text = "Last 5";
            this.rbLast5.UseVisualStyleBackColor = true;
            this.rbLast5.CheckedChanged += new System.EventHandler(this.rbLast5_CheckedChanged);
            // 
            // rbLast4
            // 
            this.rbLast4.AutoSize = true;
            this.rbLast4.Location = new System.Drawing.Point(336, 38);
            this.rbLast4.Name = "rbLast4";
            this.rbLast4.Size = new System.Drawing.Size(73, 23);
            this.rbLast4.TabIndex = 2;
            this.rbLast4.Text = "Last 4";
            this.rbLast4.UseVisualStyleBackColor = true;
            this.rbLast4.CheckedChanged += new System.EventHandler(this.rbLast4_CheckedChanged);
            // 
            // rbLast3
            // 
            this.rbLast3.AutoSize = true;
            this.rbLast3.Location = new System.Drawing.Point(231, 38);
            this.rbLast3.Name = "rbLast3";
            this.rbLast3.Size = new System.Drawing.Size(73, 23);
            this.rbLast3.TabIndex = 1;
            this.rbLast3.Text = "Last 3";
            this.rbLast3.UseVisualStyleBackColor = true;
            this.rbLast3.CheckedChanged += new System.EventHandler(this.rbLast3_CheckedChanged);
            // 
            // rbLast2
            // 
            this.rbLast2.AutoSize = true;
            this.rbLast2.CausesValidation = false;
            this.rbLast2.Location = new System.Drawing.Point(131, 38);
            this.rbLast2.Name = "rbLast2";
            this.rbLast2.Size = new System.Drawing.Size(73, 23);
            this.rbLast2.TabIndex = 0;
            this.rbLast2.Text = "Last 2";
            this.rbLast2.UseVisualStyleBackColor = true;
            this.rbLast2.CheckedChanged += new System.EventHandler(this.rbLast2_CheckedChanged);
            // 
            // cmdSnackInfo
            // 
            this.cmdSnackInfo.AutoEllipsis = true;
            this.cmdSnackInfo.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSnackInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.cmdSnackInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.cmdSnackInfo.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSnackInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSnackInfo.Location = new System.Drawing.Point(824, 277);
            this.cmdSnackInfo.Name = "cmdSnackInfo";
            this.cmdSnackInfo.Size = new System.Drawing.Size(179, 81);
            this.cmdSnackInfo.TabIndex = 121;
            this.cmdSnackInfo.Text = "Snack Info";
            this.cmdSnackInfo.UseCompatibleTextRendering = true;
            this.cmdSnackInfo.UseVisualStyleBackColor = true;
            this.cmdSnackInfo.Click += new System.EventHandler(this.cmdSnackInfo_Click);
            // 
            // cmdTopUpAccount
            // 
            this.cmdTopUpAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdTopUpAccount.AutoEllipsis = true;
            this.cmdTopUpAccount.BackColor = System.Drawing.Color.SkyBlue;
            this.cmdTopUpAccount.Enabled = false;
            this.cmdTopUpAccount.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdTopUpAccount.Location = new System.Drawing.Point(823, 103);
            this.cmdTopUpAccount.Name = "cmdTopUpAccount";
            this.cmdTopUpAccount.Size = new System.Drawing.Size(180, 81);
            this.cmdTopUpAccount.TabIndex = 114;
            this.cmdTopUpAccount.Text = "Top up Account (Max $50.00)";
            this.cmdTopUpAccount.UseCompatibleTextRendering = true;
            this.cmdTopUpAccount.UseVisualStyleBackColor = false;
            this.cmdTopUpAccount.Click += new System.EventHandler(this.CmdTopUpAccountClick);
            // 
            // txtAccountBalance
            // 
            this.txtAccountBalance.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAccountBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountBalance.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAccountBalance.Location = new System.Drawing.Point(824, 27);
            this.txtAccountBalance.Name = "txtAccountBalance";
            this.txtAccountBalance.ReadOnly = true;
            this.txtAccountBalance.Size = new System.Drawing.Size(180, 20);
            this.txtAccountBalance.TabIndex = 116;
            this.txtAccountBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butReceiptHistory
            // 
            this.butReceiptHistory.AutoEllipsis = true;
            this.butReceiptHistory.BackColor = System.Drawing.SystemColors.Control;
            this.butReceiptHistory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.butReceiptHistory.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.butReceiptHistory.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.butReceiptHistory.ForeColor = System.Drawing.SystemColors.ControlText;
            this.butReceiptHistory.Location = new System.Drawing.Point(824, 190);
            this.butReceiptHistory.Name = "butReceiptHistory";
            this.butReceiptHistory.Size = new System.Drawing.Size(180, 81);
            this.butReceiptHistory.TabIndex = 119;
            this.butReceiptHistory.Text = "Receipt History";
            this.butReceiptHistory.UseCompatibleTextRendering = true;
            this.butReceiptHistory.UseVisualStyleBackColor = true;
            this.butReceiptHistory.Click += new System.EventHandler(this.ButReceiptHistoryClick);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(820, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 18);
            this.label3.TabIndex = 115;
            this.label3.Text = "Account Bal:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(820, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(133, 18);
            this.label5.TabIndex = 117;
            this.label5.Text = "Max Daily Amt:";
            // 
            // txtMaxDailyAmt
            // 
            this.txtMaxDailyAmt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMaxDailyAmt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaxDailyAmt.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtMaxDailyAmt.Location = new System.Drawing.Point(824, 74);
            this.txtMaxDailyAmt.Name = "txtMaxDailyAmt";
            this.txtMaxDailyAmt.ReadOnly = true;
            this.txtMaxDailyAmt.Size = new System.Drawing.Size(180, 20);
            this.txtMaxDailyAmt.TabIndex = 118;
            this.txtMaxDailyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvRecentTransactions
            // 
            this.lvRecentTransactions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvRecentTransactions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, 0);
            this.lvRecentTransactions.FullRowSelect = true;
            this.lvRecentTransactions.GridLines = true;
            this.lvRecentTransactions.HideSelection = false;
            this.lvRecentTransactions.Location = new System.Drawing.Point(8, 29);
            this.lvRecentTransactions.Name = "lvRecentTransactions";
            this.lvRecentTransactions.Size = new System.Drawing.Size(810, 242);
            this.lvRecentTransactions.TabIndex = 105;
            this.lvRecentTransactions.UseCompatibleStateImageBehavior = false;
            this.lvRecentTransactions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Menu Item";
            this.columnHeader1.Width = 107;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Amount";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(345, 18);
            this.label1.TabIndex = 89;
            this.label1.Text = "Recent Cash Transactions:";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("Verdana", 12F);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(501, 23);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Verdana", 12F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(501, 23);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lvOrder
            // 
            this.lvOrder.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lvOrder.FullRowSelect = true;
            this.lvOrder.GridLines = true;
            this.lvOrder.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvOrder.HideSelection = false;
            this.lvOrder.LargeImageList = this.ilPurchaseGrid;
            this.lvOrder.Location = new System.Drawing.Point(232, 25);
            this.lvOrder.Name = "lvOrder";
            this.lvOrder.Size = new System.Drawing.Size(515, 169);
            this.lvOrder.SmallImageList = this.ilPurchaseGrid;
            this.lvOrder.TabIndex = 89;
            this.lvOrder.UseCompatibleStateImageBehavior = false;
            this.lvOrder.View = System.Windows.Forms.View.Details;
            this.lvOrder.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.LvOrderColumnWidthChanged);
            // 
            // ilPurchaseGrid
            // 
            this.ilPurchaseGrid.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilPurchaseGrid.ImageSize = new System.Drawing.Size(1, 32);
            this.ilPurchaseGrid.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdCancel
            // 
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancel.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdCancel.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cmdCancel.Location = new System.Drawing.Point(920, 2);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(91, 81);
            this.cmdCancel.TabIndex = 88;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.CmdCancelClick);
            // 
            // cmdOK
            // 
            this.cmdOK.AutoEllipsis = true;
            this.cmdOK.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdOK.Location = new System.Drawing.Point(823, 89);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(188, 89);
            this.cmdOK.TabIndex = 87;
            this.cmdOK.Text = "ENTER";
            this.cmdOK.UseCompatibleTextRendering = true;
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.CmdOkClick);
            // 
            // ProcessImages
            // 
            this.ProcessImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ProcessImages.ImageStream")));
            this.ProcessImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ProcessImages.Images.SetKeyName(0, "");
            this.ProcessImages.Images.SetKeyName(1, "");
            this.ProcessImages.Images.SetKeyName(2, "");
            this.ProcessImages.Images.SetKeyName(3, "");
            this.ProcessImages.Images.SetKeyName(4, "");
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(522, 223);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 31);
            this.label4.TabIndex = 103;
            this.label4.Text = "Total:";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalPrice.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTotalPrice.Location = new System.Drawing.Point(607, 221);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(125, 26);
            this.txtTotalPrice.TabIndex = 104;
            this.txtTotalPrice.Text = "0";
            this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmdNoSale
            // 
            this.cmdNoSale.AutoEllipsis = true;
            this.cmdNoSale.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdNoSale.Location = new System.Drawing.Point(823, 2);
            this.cmdNoSale.Name = "cmdNoSale";
            this.cmdNoSale.Size = new System.Drawing.Size(91, 81);
            this.cmdNoSale.TabIndex = 105;
            this.cmdNoSale.Text = "No Sale";
            this.cmdNoSale.UseCompatibleTextRendering = true;
            this.cmdNoSale.UseVisualStyleBackColor = true;
            this.cmdNoSale.Click += new System.EventHandler(this.CmdNoSaleClick);
            // 
            // cmdCancelOrder
            // 
            this.cmdCancelOrder.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCancelOrder.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdCancelOrder.ForeColor = System.Drawing.Color.Black;
            this.cmdCancelOrder.Location = new System.Drawing.Point(823, 184);
            this.cmdCancelOrder.Name = "cmdCancelOrder";
            this.cmdCancelOrder.Size = new System.Drawing.Size(188, 88);
            this.cmdCancelOrder.TabIndex = 106;
            this.cmdCancelOrder.Text = "Remove Order";
            this.cmdCancelOrder.UseVisualStyleBackColor = true;
            this.cmdCancelOrder.Click += new System.EventHandler(this.CmdCancelOrderClick);
            // 
            // pnlStudentPhoto
            // 
            this.pnlStudentPhoto.BackColor = System.Drawing.Color.Green;
            this.pnlStudentPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStudentPhoto.Controls.Add(this.ucScanForItem);
            this.pnlStudentPhoto.Controls.Add(this.lblMealPeriod);
            this.pnlStudentPhoto.Controls.Add(this.lblSalesMode);
            this.pnlStudentPhoto.Controls.Add(this.lblName);
            this.pnlStudentPhoto.Controls.Add(this.picPhoto);
            this.pnlStudentPhoto.Font = new System.Drawing.Font("Verdana", 12F);
            this.pnlStudentPhoto.Location = new System.Drawing.Point(0, 0);
            this.pnlStudentPhoto.Name = "pnlStudentPhoto";
            this.pnlStudentPhoto.Size = new System.Drawing.Size(226, 277);
            this.pnlStudentPhoto.TabIndex = 59;
            // 
            // lblMealPeriod
            // 
            this.lblMealPeriod.BackColor = System.Drawing.Color.Transparent;
            this.lblMealPeriod.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMealPeriod.ForeColor = System.Drawing.Color.White;
            this.lblMealPeriod.Location = new System.Drawing.Point(16, 168);
            this.lblMealPeriod.Name = "lblMealPeriod";
            this.lblMealPeriod.Size = new System.Drawing.Size(188, 46);
            this.lblMealPeriod.TabIndex = 63;
            this.lblMealPeriod.Text = "Meal Period";
            this.lblMealPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSalesMode
            // 
            this.lblSalesMode.BackColor = System.Drawing.Color.Transparent;
            this.lblSalesMode.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSalesMode.ForeColor = System.Drawing.Color.White;
            this.lblSalesMode.Location = new System.Drawing.Point(14, 73);
            this.lblSalesMode.Name = "lblSalesMode";
            this.lblSalesMode.Size = new System.Drawing.Size(193, 89);
            this.lblSalesMode.TabIndex = 62;
            this.lblSalesMode.Text = "Sales Mode";
            this.lblSalesMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(3, -1);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(216, 24);
            this.lblName.TabIndex = 61;
            this.lblName.Text = "Student Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picPhoto
            // 
            this.picPhoto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPhoto.Location = new System.Drawing.Point(6, 26);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(208, 211);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPhoto.TabIndex = 60;
            this.picPhoto.TabStop = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Delete.jpg");
            // 
            // pnlSnackMoney
            // 
            this.pnlSnackMoney.Controls.Add(this.txtSnackMoneyRemaining);
            this.pnlSnackMoney.Controls.Add(this.lblSnackRemaining);
            this.pnlSnackMoney.Location = new System.Drawing.Point(522, 250);
            this.pnlSnackMoney.Name = "pnlSnackMoney";
            this.pnlSnackMoney.Size = new System.Drawing.Size(225, 27);
            this.pnlSnackMoney.TabIndex = 112;
            // 
            // txtSnackMoneyRemaining
            // 
            this.txtSnackMoneyRemaining.BackColor = System.Drawing.SystemColors.Control;
            this.txtSnackMoneyRemaining.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSnackMoneyRemaining.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSnackMoneyRemaining.Location = new System.Drawing.Point(146, 6);
            this.txtSnackMoneyRemaining.Name = "txtSnackMoneyRemaining";
            this.txtSnackMoneyRemaining.ReadOnly = true;
            this.txtSnackMoneyRemaining.Size = new System.Drawing.Size(64, 16);
            this.txtSnackMoneyRemaining.TabIndex = 112;
            this.txtSnackMoneyRemaining.Text = "$0.00";
            this.txtSnackMoneyRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSnackRemaining
            // 
            this.lblSnackRemaining.AutoSize = true;
            this.lblSnackRemaining.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSnackRemaining.Location = new System.Drawing.Point(5, 6);
            this.lblSnackRemaining.Name = "lblSnackRemaining";
            this.lblSnackRemaining.Size = new System.Drawing.Size(134, 16);
            this.lblSnackRemaining.TabIndex = 111;
            this.lblSnackRemaining.Text = "Snack $ remaining:";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(232, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(304, 24);
            this.label6.TabIndex = 114;
            this.label6.Text = "Item Description";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(534, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 24);
            this.label7.TabIndex = 115;
            this.label7.Text = "Qty";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(595, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 24);
            this.label8.TabIndex = 116;
            this.label8.Text = " Sub Total";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAcctFee
            // 
            this.txtAcctFee.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtAcctFee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcctFee.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAcctFee.Location = new System.Drawing.Point(607, 200);
            this.txtAcctFee.Name = "txtAcctFee";
            this.txtAcctFee.ReadOnly = true;
            this.txtAcctFee.Size = new System.Drawing.Size(125, 16);
            this.txtAcctFee.TabIndex = 118;
            this.txtAcctFee.Text = "$0.00";
            this.txtAcctFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(528, 200);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 19);
            this.label9.TabIndex = 117;
            this.label9.Text = "A/C Fee:";
            // 
            // cmdNewSession
            // 
            this.cmdNewSession.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdNewSession.Location = new System.Drawing.Point(920, 184);
            this.cmdNewSession.Name = "cmdNewSession";
            this.cmdNewSession.Size = new System.Drawing.Size(91, 88);
            this.cmdNewSession.TabIndex = 121;
            this.cmdNewSession.Text = "2nd Session";
            this.cmdNewSession.UseVisualStyleBackColor = true;
            this.cmdNewSession.Click += new System.EventHandler(this.cmdNewSession_Click);
            // 
            // cmdShowPrices
            // 
            this.cmdShowPrices.AutoEllipsis = true;
            this.cmdShowPrices.BackColor = System.Drawing.Color.Transparent;
            this.cmdShowPrices.BackgroundImage = global::OBVIVAN.Properties.Resources.MMDollar;
            this.cmdShowPrices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdShowPrices.FlatAppearance.BorderSize = 0;
            this.cmdShowPrices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowPrices.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdShowPrices.Location = new System.Drawing.Point(756, 216);
            this.cmdShowPrices.Name = "cmdShowPrices";
            this.cmdShowPrices.Size = new System.Drawing.Size(56, 56);
            this.cmdShowPrices.TabIndex = 111;
            this.cmdShowPrices.UseCompatibleTextRendering = true;
            this.cmdShowPrices.UseVisualStyleBackColor = false;
            this.cmdShowPrices.Click += new System.EventHandler(this.cmdShowPrices_Click);
            // 
            // cmdX5
            // 
            this.cmdX5.AutoEllipsis = true;
            this.cmdX5.BackgroundImage = global::OBVIVAN.Properties.Resources._5;
            this.cmdX5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdX5.FlatAppearance.BorderSize = 0;
            this.cmdX5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdX5.Location = new System.Drawing.Point(756, 2);
            this.cmdX5.Name = "cmdX5";
            this.cmdX5.Size = new System.Drawing.Size(56, 56);
            this.cmdX5.TabIndex = 108;
            this.cmdX5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdX5.UseCompatibleTextRendering = true;
            this.cmdX5.UseVisualStyleBackColor = true;
            this.cmdX5.Click += new System.EventHandler(this.CmdX5Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.AutoEllipsis = true;
            this.cmdRemove.BackgroundImage = global::OBVIVAN.Properties.Resources.MMRemove1;
            this.cmdRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdRemove.FlatAppearance.BorderSize = 0;
            this.cmdRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdRemove.Location = new System.Drawing.Point(756, 138);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(56, 56);
            this.cmdRemove.TabIndex = 97;
            this.cmdRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdRemove.UseCompatibleTextRendering = true;
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.CmdRemoveClick);
            // 
            // lblCurrentUser
            // 
            this.lblCurrentUser.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCurrentUser.Name = "lblCurrentUser";
            this.lblCurrentUser.Size = new System.Drawing.Size(334, 17);
            this.lblCurrentUser.Spring = true;
            this.lblCurrentUser.Text = "lblCurrentUser";
            this.lblCurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblServerName
            // 
            this.lblServerName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(334, 17);
            this.lblServerName.Spring = true;
            this.lblServerName.Text = "lblServerName";
            this.lblServerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastTran
            // 
            this.lblLastTran.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblLastTran.Name = "lblLastTran";
            this.lblLastTran.Size = new System.Drawing.Size(334, 17);
            this.lblLastTran.Spring = true;
            this.lblLastTran.Text = "toolStripStatusLabel3";
            // 
            // OBVIVANStatusStrip
            // 
            this.OBVIVANStatusStrip.AllowMerge = false;
            this.OBVIVANStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCurrentUser,
            this.lblServerName,
            this.lblLastTran});
            this.OBVIVANStatusStrip.Location = new System.Drawing.Point(0, 740);
            this.OBVIVANStatusStrip.Name = "OBVIVANStatusStrip";
            this.OBVIVANStatusStrip.Size = new System.Drawing.Size(1018, 22);
            this.OBVIVANStatusStrip.TabIndex = 58;
            this.OBVIVANStatusStrip.Text = "statusStrip1";
            // 
            // pnlShop
            // 
            this.pnlShop.Location = new System.Drawing.Point(522, 277);
            this.pnlShop.Name = "pnlShop";
            this.pnlShop.Size = new System.Drawing.Size(496, 460);
            this.pnlShop.TabIndex = 122;
            // 
            // cmdDiscount
            // 
            this.cmdDiscount.AutoEllipsis = true;
            this.cmdDiscount.BackgroundImage = global::OBVIVAN.Properties.Resources.Discount;
            this.cmdDiscount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDiscount.FlatAppearance.BorderSize = 0;
            this.cmdDiscount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdDiscount.Location = new System.Drawing.Point(756, 68);
            this.cmdDiscount.Name = "cmdDiscount";
            this.cmdDiscount.Size = new System.Drawing.Size(56, 57);
            this.cmdDiscount.TabIndex = 123;
            this.cmdDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdDiscount.UseCompatibleTextRendering = true;
            this.cmdDiscount.UseVisualStyleBackColor = true;
            this.cmdDiscount.Click += new System.EventHandler(this.CmdDiscountClick);
            // 
            // picExclamation
            // 
            this.picExclamation.BackColor = System.Drawing.Color.Transparent;
            this.picExclamation.BackgroundImage = global::OBVIVAN.Properties.Resources.Warning3;
            this.picExclamation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picExclamation.Location = new System.Drawing.Point(232, 202);
            this.picExclamation.Name = "picExclamation";
            this.picExclamation.Size = new System.Drawing.Size(69, 71);
            this.picExclamation.TabIndex = 124;
            // 
            // lblAllergies
            // 
            this.lblAllergies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAllergies.Location = new System.Drawing.Point(307, 202);
            this.lblAllergies.Name = "lblAllergies";
            this.lblAllergies.Size = new System.Drawing.Size(204, 72);
            this.lblAllergies.TabIndex = 125;
            this.lblAllergies.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdHiddenPanel
            // 
            this.cmdHiddenPanel.BackgroundImage = global::OBVIVAN.Properties.Resources.Player_fastrwd;
            this.cmdHiddenPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdHiddenPanel.FlatAppearance.BorderSize = 0;
            this.cmdHiddenPanel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdHiddenPanel.Location = new System.Drawing.Point(962, 1000);
            this.cmdHiddenPanel.Name = "cmdHiddenPanel";
            this.cmdHiddenPanel.Size = new System.Drawing.Size(61, 68);
            this.cmdHiddenPanel.TabIndex = 1;
            this.cmdHiddenPanel.UseVisualStyleBackColor = true;
            this.cmdHiddenPanel.Click += new System.EventHandler(this.cmdHiddenPanel_Click);
            // 
            // ucScanForItem
            // 
            this.ucScanForItem.Location = new System.Drawing.Point(6, 241);
            this.ucScanForItem.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ucScanForItem.Name = "ucScanForItem";
            this.ucScanForItem.Scanning = false;
            this.ucScanForItem.Size = new System.Drawing.Size(141, 30);
            this.ucScanForItem.TabIndex = 129;
            this.ucScanForItem.Visible = false;
            this.ucScanForItem.OnScanInput += new OBVIVAN.UcScannerInput.ScannerInputEventHandler(this.ucScanForItem_OnScanInput);
            // 
            // dgvFavItems
            // 
            this.dgvFavItems.AllowUserToAddRows = false;
            this.dgvFavItems.AllowUserToDeleteRows = false;
            this.dgvFavItems.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgvFavItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFavItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFavItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFavItems.Location = new System.Drawing.Point(0, 0);
            this.dgvFavItems.MultiSelect = false;
            this.dgvFavItems.Name = "dgvFavItems";
            this.dgvFavItems.ReadOnly = true;
            this.dgvFavItems.RowHeadersVisible = false;
            this.dgvFavItems.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvFavItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFavItems.ShowCellToolTips = false;
            this.dgvFavItems.Size = new System.Drawing.Size(1018, 370);
            this.dgvFavItems.TabIndex = 0;
            this.dgvFavItems.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvItemsCellMouseUp);
            // 
            // dgv2
            // 
            this.dgv2.AllowUserToAddRows = false;
            this.dgv2.AllowUserToDeleteRows = false;
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgv2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Location = new System.Drawing.Point(0, 0);
            this.dgv2.MultiSelect = false;
            this.dgv2.Name = "dgv2";
            this.dgv2.ReadOnly = true;
            this.dgv2.RowHeadersVisible = false;
            this.dgv2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv2.ShowCellToolTips = false;
            this.dgv2.Size = new System.Drawing.Size(1018, 370);
            this.dgv2.TabIndex = 1;
            this.dgv2.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvItemsCellMouseUp);
            // 
            // dgv3
            // 
            this.dgv3.AllowUserToAddRows = false;
            this.dgv3.AllowUserToDeleteRows = false;
            this.dgv3.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgv3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv3.Location = new System.Drawing.Point(0, 0);
            this.dgv3.MultiSelect = false;
            this.dgv3.Name = "dgv3";
            this.dgv3.ReadOnly = true;
            this.dgv3.RowHeadersVisible = false;
            this.dgv3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv3.ShowCellToolTips = false;
            this.dgv3.Size = new System.Drawing.Size(1018, 370);
            this.dgv3.TabIndex = 2;
            this.dgv3.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvItemsCellMouseUp);
            // 
            // dgv4
            // 
            this.dgv4.AllowUserToAddRows = false;
            this.dgv4.AllowUserToDeleteRows = false;
            this.dgv4.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgv4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv4.Location = new System.Drawing.Point(0, 0);
            this.dgv4.MultiSelect = false;
            this.dgv4.Name = "dgv4";
            this.dgv4.ReadOnly = true;
            this.dgv4.RowHeadersVisible = false;
            this.dgv4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv4.ShowCellToolTips = false;
            this.dgv4.Size = new System.Drawing.Size(1018, 370);
            this.dgv4.TabIndex = 2;
            this.dgv4.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvItemsCellMouseUp);
            // 
            // dgv5
            // 
            this.dgv5.AllowUserToAddRows = false;
            this.dgv5.AllowUserToDeleteRows = false;
            this.dgv5.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dgv5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv5.Location = new System.Drawing.Point(0, 0);
            this.dgv5.MultiSelect = false;
            this.dgv5.Name = "dgv5";
            this.dgv5.ReadOnly = true;
            this.dgv5.RowHeadersVisible = false;
            this.dgv5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgv5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv5.ShowCellToolTips = false;
            this.dgv5.Size = new System.Drawing.Size(1018, 370);
            this.dgv5.TabIndex = 2;
            this.dgv5.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvItemsCellMouseUp);
            // 
            // frmProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 762);
            this.ControlBox = false;
            this.Controls.Add(this.lblAllergies);
            this.Controls.Add(this.picExclamation);
            this.Controls.Add(this.cmdDiscount);
            this.Controls.Add(this.cmdHiddenPanel);
            this.Controls.Add(this.cmdNewSession);
            this.Controls.Add(this.txtAcctFee);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pnlSnackMoney);
            this.Controls.Add(this.cmdShowPrices);
            this.Controls.Add(this.cmdX5);
            this.Controls.Add(this.cmdCancelOrder);
            this.Controls.Add(this.cmdNoSale);
            this.Controls.Add(this.OBVIVANStatusStrip);
            this.Controls.Add(this.txtTotalPrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmdRemove);
            this.Controls.Add(this.lvOrder);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.pnlStudentPhoto);
            this.Controls.Add(this.tabCanteenTabs);
            this.Controls.Add(this.pnlShop);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frmProcess_Activated);
            this.Deactivate += new System.EventHandler(this.frmProcess_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProcess_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProcess_FormClosed);
            this.Load += new System.EventHandler(this.FrmProcessLoad);
            this.Shown += new System.EventHandler(this.frmProcess_Shown);
            this.tabCanteenTabs.ResumeLayout(false);
            this.tab0.ResumeLayout(false);
            this.tab0.PerformLayout();
            this.pnlHidden.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            this.tab3.ResumeLayout(false);
            this.tab4.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStudentPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.pnlSnackMoney.ResumeLayout(false);
            this.pnlSnackMoney.PerformLayout();
            this.OBVIVANStatusStrip.ResumeLayout(false);
            this.OBVIVANStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFavItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TabPage tab1;
        private TabPage tab2;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Panel pnlStudentPhoto;
        private Label lblName;
        private PictureBox picPhoto;
        private ListView lvOrder;
        private Button cmdCancel;
        private Button cmdOK;
        private TabPage tab3;
        private ImageList ProcessImages;
        private Label label4;
        private TextBox txtTotalPrice;
        private TabPage tabInfo;
        private ListView lvRecentTransactions;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label1;
        private Button cmdNoSale;
        private Button cmdCancelOrder;
        private Button cmdRemove;
        private Button cmdX5;
        private ImageList imageList2;
        private Button cmdShowPrices;
        private Panel pnlSnackMoney;
        private TextBox txtSnackMoneyRemaining;
        private Label lblSnackRemaining;
        private TabPage tab0;
        private TabPage tab4;
        private OBVIVAN.CDataGridView dgvFavItems; 
        private OBVIVAN.CDataGridView dgv2;
        private OBVIVAN.CDataGridView dgv3;
        private OBVIVAN.CDataGridView dgv4;
        private OBVIVAN.CDataGridView dgv5;         
        private Label label6;
        private Label label7;
        private Label label8;
        private Button cmdTopUpAccount;
        private TextBox txtAccountBalance;
        private Button butReceiptHistory;
        private Label label3;
        private Label label5;
        private TextBox txtMaxDailyAmt;
        private TabControl tabCanteenTabs;
        private TextBox txtAcctFee;
        private Label label9;
        private Label lblMealPeriod;
        private Label lblSalesMode;
        private Button cmdNewSession;
        private Button cmdSnackInfo;
        private FlowLayoutPanel pnlHidden;
        private Button cmdPrintLastTransReceipt;
        private Button cmdShowInventoryInfo;
        private ImageList ilPurchaseGrid;
        private ToolStripStatusLabel lblCurrentUser;
        private ToolStripStatusLabel lblServerName;
        private StatusStrip OBVIVANStatusStrip;
        private Panel pnlShop;
        private ListView lvSecondarySelect;
        private ToolStripStatusLabel lblLastTran;
        private Button cmdDiscount;
        private Panel picExclamation;
        private Label lblAllergies;
        private Button cmdSearch;
        private Button cmdCashRefund;
        private GroupBox groupBox1;
        private RadioButton rbLast5;
        private RadioButton rbLast4;
        private RadioButton rbLast3;
        private RadioButton rbLast2;
        private RadioButton rbLast1;
        private Button cmdHiddenPanel;
        private UcScannerInput ucScanForItem;
        private ComboBox cboFavouriteTabs;
    }
}
