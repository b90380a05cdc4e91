namespace OBVIVAN.Forms
{
    public partial class frmMenuItemEdit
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
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtItemDesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbMenuCategory = new System.Windows.Forms.ComboBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cbFoodCategory = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkAvailable = new System.Windows.Forms.CheckBox();
            this.txtGrossMargin = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMenuItems = new System.Windows.Forms.TabPage();
            this.txtMealTotalCost = new System.Windows.Forms.TextBox();
            this.txtMealTotalPrice = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lvMealItems = new System.Windows.Forms.ListView();
            this.cmdRemoveMealItem = new System.Windows.Forms.Button();
            this.cmdAddMealItem = new System.Windows.Forms.Button();
            this.tabNutritionalInfo = new System.Windows.Forms.TabPage();
            this.txtEnergy = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSodium = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSugar = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtFat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabIngredients = new System.Windows.Forms.TabPage();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lvIngredients = new System.Windows.Forms.ListView();
            this.cmdRemoveIngredient = new System.Windows.Forms.Button();
            this.cmdAddIngredient = new System.Windows.Forms.Button();
            this.tabImage = new System.Windows.Forms.TabPage();
            this.cmdDeleteImage = new System.Windows.Forms.Button();
            this.cmdCaptureImage = new System.Windows.Forms.Button();
            this.cmdBrowsePhoto = new System.Windows.Forms.Button();
            this.picItemImage = new System.Windows.Forms.PictureBox();
            this.tabSupplierProductCodes = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.lvSupplierCodes = new System.Windows.Forms.ListView();
            this.label19 = new System.Windows.Forms.Label();
            this.cbSupplier = new System.Windows.Forms.ComboBox();
            this.cmdRemoveProductCode = new System.Windows.Forms.Button();
            this.cmdAddProductCode = new System.Windows.Forms.Button();
            this.tabBarCodes = new System.Windows.Forms.TabPage();
            this.ucScanForItem = new OBVIVAN.UcScannerInput();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtPageCount = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblPrintBarCodeHeader = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picBoxScannedBarcodeVwr = new System.Windows.Forms.PictureBox();
            this.btnAssign = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblScannedBarCode = new System.Windows.Forms.Label();
            this.picBoxGeneratedBarcodeVwr = new System.Windows.Forms.PictureBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.lblGenBarCodeHeader = new System.Windows.Forms.Label();
            this.chkMeal = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMenuBtnDesc = new System.Windows.Forms.TextBox();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtWeight = new System.Windows.Forms.TextBox();
            this.chkMealPeriod1_POS = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod2_POS = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod3_POS = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod4_POS = new System.Windows.Forms.CheckBox();
            this.grpAvailabilityOnPOS = new System.Windows.Forms.GroupBox();
            this.chkAllMealPeriods_POS = new System.Windows.Forms.CheckBox();
            this.chkMon = new System.Windows.Forms.CheckBox();
            this.chkTue = new System.Windows.Forms.CheckBox();
            this.chkWed = new System.Windows.Forms.CheckBox();
            this.chkThu = new System.Windows.Forms.CheckBox();
            this.chkFri = new System.Windows.Forms.CheckBox();
            this.chkSat = new System.Windows.Forms.CheckBox();
            this.chkSun = new System.Windows.Forms.CheckBox();
            this.grpWeekDays = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCost = new System.Windows.Forms.TextBox();
            this.chkIsShownOnWeb = new System.Windows.Forms.CheckBox();
            this.lblAmountExplanation = new System.Windows.Forms.Label();
            this.txtCostAdditional = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.grpAvailability = new System.Windows.Forms.GroupBox();
            this.grpAvailabilityOnWEB = new System.Windows.Forms.GroupBox();
            this.chkAllMealPeriods_WEB = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod4_WEB = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod3_WEB = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod2_WEB = new System.Windows.Forms.CheckBox();
            this.chkMealPeriod1_WEB = new System.Windows.Forms.CheckBox();
            this.chkApplyGST = new System.Windows.Forms.CheckBox();
            this.cbMenuSubCategory = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMinOrderQty = new System.Windows.Forms.TextBox();
            this.chkOutOfStock = new System.Windows.Forms.CheckBox();
            this.grpMaxDailyOrderQty = new System.Windows.Forms.GroupBox();
            this.chkMaxDailyOrderQty = new System.Windows.Forms.CheckBox();
            this.txtMaxDailyOrderQty = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabMenuItems.SuspendLayout();
            this.tabNutritionalInfo.SuspendLayout();
            this.tabIngredients.SuspendLayout();
            this.tabImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picItemImage)).BeginInit();
            this.tabSupplierProductCodes.SuspendLayout();
            this.tabBarCodes.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScannedBarcodeVwr)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGeneratedBarcodeVwr)).BeginInit();
            this.grpAvailabilityOnPOS.SuspendLayout();
            this.grpWeekDays.SuspendLayout();
            this.grpAvailability.SuspendLayout();
            this.grpAvailabilityOnWEB.SuspendLayout();
            this.grpMaxDailyOrderQty.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(660, 665);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 58);
            this.cmdSave.TabIndex = 16;
            this.cmdSave.Text = "SAVE";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.CmdSaveClick);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(751, 665);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 58);
            this.cmdCancel.TabIndex = 17;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // txtItemDesc
            // 
            this.txtItemDesc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtItemDesc.Location = new System.Drawing.Point(165, 53);
            this.txtItemDesc.MaxLength = 100;
            this.txtItemDesc.Name = "txtItemDesc";
            this.txtItemDesc.Size = new System.Drawing.Size(678, 23);
            this.txtItemDesc.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Menu Item Desc:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(18, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "Menu Category:";
            // 
            // cbMenuCategory
            // 
            this.cbMenuCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMenuCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMenuCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cbMenuCategory.FormattingEnabled = true;
            this.cbMenuCategory.ItemHeight = 16;
            this.cbMenuCategory.Location = new System.Drawing.Point(165, 22);
            this.cbMenuCategory.Name = "cbMenuCategory";
            this.cbMenuCategory.Size = new System.Drawing.Size(206, 24);
            this.cbMenuCategory.TabIndex = 0;
            this.cbMenuCategory.SelectedIndexChanged += new System.EventHandler(this.CbMenuCategorySelectedIndexChanged);
            // 
            // txtAmount
            // 
            this.txtAmount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(165, 142);
            this.txtAmount.MaxLength = 50;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(96, 23);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtAmountKeyDown);
            this.txtAmount.Leave += new System.EventHandler(this.TxtAmountLeave);
            // 
            // cbFoodCategory
            // 
            this.cbFoodCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFoodCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFoodCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cbFoodCategory.FormattingEnabled = true;
            this.cbFoodCategory.ItemHeight = 16;
            this.cbFoodCategory.Location = new System.Drawing.Point(165, 112);
            this.cbFoodCategory.Name = "cbFoodCategory";
            this.cbFoodCategory.Size = new System.Drawing.Size(206, 24);
            this.cbFoodCategory.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 16);
            this.label4.TabIndex = 23;
            this.label4.Text = "Health Category:";
            // 
            // chkAvailable
            // 
            this.chkAvailable.AutoSize = true;
            this.chkAvailable.Checked = true;
            this.chkAvailable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAvailable.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkAvailable.Location = new System.Drawing.Point(282, 254);
            this.chkAvailable.Name = "chkAvailable";
            this.chkAvailable.Size = new System.Drawing.Size(149, 20);
            this.chkAvailable.TabIndex = 12;
            this.chkAvailable.Text = "Available on POS";
            this.chkAvailable.UseVisualStyleBackColor = true;
            // 
            // txtGrossMargin
            // 
            this.txtGrossMargin.Enabled = false;
            this.txtGrossMargin.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtGrossMargin.Location = new System.Drawing.Point(165, 200);
            this.txtGrossMargin.MaxLength = 50;
            this.txtGrossMargin.Name = "txtGrossMargin";
            this.txtGrossMargin.ReadOnly = true;
            this.txtGrossMargin.Size = new System.Drawing.Size(90, 23);
            this.txtGrossMargin.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(18, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 16);
            this.label7.TabIndex = 28;
            this.label7.Text = "Gross Margin:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMenuItems);
            this.tabControl1.Controls.Add(this.tabNutritionalInfo);
            this.tabControl1.Controls.Add(this.tabIngredients);
            this.tabControl1.Controls.Add(this.tabImage);
            this.tabControl1.Controls.Add(this.tabSupplierProductCodes);
            this.tabControl1.Controls.Add(this.tabBarCodes);
            this.tabControl1.Location = new System.Drawing.Point(14, 371);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(822, 288);
            this.tabControl1.TabIndex = 15;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1SelectedIndexChanged);
            // 
            // tabMenuItems
            // 
            this.tabMenuItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMenuItems.Controls.Add(this.txtMealTotalCost);
            this.tabMenuItems.Controls.Add(this.txtMealTotalPrice);
            this.tabMenuItems.Controls.Add(this.label10);
            this.tabMenuItems.Controls.Add(this.lvMealItems);
            this.tabMenuItems.Controls.Add(this.cmdRemoveMealItem);
            this.tabMenuItems.Controls.Add(this.cmdAddMealItem);
            this.tabMenuItems.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.tabMenuItems.Location = new System.Drawing.Point(4, 22);
            this.tabMenuItems.Name = "tabMenuItems";
            this.tabMenuItems.Padding = new System.Windows.Forms.Padding(3);
            this.tabMenuItems.Size = new System.Drawing.Size(814, 262);
            this.tabMenuItems.TabIndex = 1;
            this.tabMenuItems.Text = "Meal Items";
            this.tabMenuItems.UseVisualStyleBackColor = true;
            // 
            // txtMealTotalCost
            // 
            this.txtMealTotalCost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMealTotalCost.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtMealTotalCost.Location = new System.Drawing.Point(306, 234);
            this.txtMealTotalCost.MaxLength = 50;
            this.txtMealTotalCost.Name = "txtMealTotalCost";
            this.txtMealTotalCost.ReadOnly = true;
            this.txtMealTotalCost.Size = new System.Drawing.Size(76, 16);
            this.txtMealTotalCost.TabIndex = 39;
            this.txtMealTotalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMealTotalPrice
            // 
            this.txtMealTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMealTotalPrice.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtMealTotalPrice.Location = new System.Drawing.Point(389, 234);
            this.txtMealTotalPrice.MaxLength = 50;
            this.txtMealTotalPrice.Name = "txtMealTotalPrice";
            this.txtMealTotalPrice.ReadOnly = true;
            this.txtMealTotalPrice.Size = new System.Drawing.Size(76, 16);
            this.txtMealTotalPrice.TabIndex = 38;
            this.txtMealTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(219, 234);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 16);
            this.label10.TabIndex = 37;
            this.label10.Text = "Totals:";
            // 
            // lvMealItems
            // 
            this.lvMealItems.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lvMealItems.FullRowSelect = true;
            this.lvMealItems.GridLines = true;
            this.lvMealItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvMealItems.HideSelection = false;
            this.lvMealItems.Location = new System.Drawing.Point(22, 24);
            this.lvMealItems.Name = "lvMealItems";
            this.lvMealItems.Size = new System.Drawing.Size(509, 201);
            this.lvMealItems.TabIndex = 34;
            this.lvMealItems.UseCompatibleStateImageBehavior = false;
            this.lvMealItems.View = System.Windows.Forms.View.Details;
            // 
            // cmdRemoveMealItem
            // 
            this.cmdRemoveMealItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdRemoveMealItem.Location = new System.Drawing.Point(555, 58);
            this.cmdRemoveMealItem.Name = "cmdRemoveMealItem";
            this.cmdRemoveMealItem.Size = new System.Drawing.Size(87, 27);
            this.cmdRemoveMealItem.TabIndex = 36;
            this.cmdRemoveMealItem.Text = "&Remove";
            this.cmdRemoveMealItem.UseVisualStyleBackColor = true;
            this.cmdRemoveMealItem.Click += new System.EventHandler(this.cmdRemoveMealItem_Click);
            // 
            // cmdAddMealItem
            // 
            this.cmdAddMealItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdAddMealItem.Location = new System.Drawing.Point(555, 24);
            this.cmdAddMealItem.Name = "cmdAddMealItem";
            this.cmdAddMealItem.Size = new System.Drawing.Size(87, 27);
            this.cmdAddMealItem.TabIndex = 35;
            this.cmdAddMealItem.Text = "&Add";
            this.cmdAddMealItem.UseVisualStyleBackColor = true;
            this.cmdAddMealItem.Click += new System.EventHandler(this.CmdAddClick);
            // 
            // tabNutritionalInfo
            // 
            this.tabNutritionalInfo.Controls.Add(this.txtEnergy);
            this.tabNutritionalInfo.Controls.Add(this.label16);
            this.tabNutritionalInfo.Controls.Add(this.txtSodium);
            this.tabNutritionalInfo.Controls.Add(this.label15);
            this.tabNutritionalInfo.Controls.Add(this.txtSugar);
            this.tabNutritionalInfo.Controls.Add(this.label14);
            this.tabNutritionalInfo.Controls.Add(this.txtFat);
            this.tabNutritionalInfo.Controls.Add(this.label6);
            this.tabNutritionalInfo.Location = new System.Drawing.Point(4, 22);
            this.tabNutritionalInfo.Name = "tabNutritionalInfo";
            this.tabNutritionalInfo.Size = new System.Drawing.Size(814, 262);
            this.tabNutritionalInfo.TabIndex = 2;
            this.tabNutritionalInfo.Text = "Nutritional Info";
            this.tabNutritionalInfo.UseVisualStyleBackColor = true;
            // 
            // txtEnergy
            // 
            this.txtEnergy.Location = new System.Drawing.Point(314, 154);
            this.txtEnergy.MaxLength = 6;
            this.txtEnergy.Name = "txtEnergy";
            this.txtEnergy.Size = new System.Drawing.Size(129, 21);
            this.txtEnergy.TabIndex = 3;
            this.txtEnergy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(206, 157);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(85, 15);
            this.label16.TabIndex = 6;
            this.label16.Text = "Food Energy:";
            // 
            // txtSodium
            // 
            this.txtSodium.Location = new System.Drawing.Point(314, 127);
            this.txtSodium.MaxLength = 6;
            this.txtSodium.Name = "txtSodium";
            this.txtSodium.Size = new System.Drawing.Size(129, 21);
            this.txtSodium.TabIndex = 2;
            this.txtSodium.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(206, 130);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 15);
            this.label15.TabIndex = 4;
            this.label15.Text = "Sodium:";
            // 
            // txtSugar
            // 
            this.txtSugar.Location = new System.Drawing.Point(314, 100);
            this.txtSugar.MaxLength = 6;
            this.txtSugar.Name = "txtSugar";
            this.txtSugar.Size = new System.Drawing.Size(129, 21);
            this.txtSugar.TabIndex = 1;
            this.txtSugar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(206, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 15);
            this.label14.TabIndex = 2;
            this.label14.Text = "Sugar:";
            // 
            // txtFat
            // 
            this.txtFat.Location = new System.Drawing.Point(314, 73);
            this.txtFat.MaxLength = 6;
            this.txtFat.Name = "txtFat";
            this.txtFat.Size = new System.Drawing.Size(129, 21);
            this.txtFat.TabIndex = 0;
            this.txtFat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(206, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 18);
            this.label6.TabIndex = 0;
            this.label6.Text = "Saturated Fat:";
            // 
            // tabIngredients
            // 
            this.tabIngredients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabIngredients.Controls.Add(this.textBox2);
            this.tabIngredients.Controls.Add(this.label11);
            this.tabIngredients.Controls.Add(this.lvIngredients);
            this.tabIngredients.Controls.Add(this.cmdRemoveIngredient);
            this.tabIngredients.Controls.Add(this.cmdAddIngredient);
            this.tabIngredients.Location = new System.Drawing.Point(4, 22);
            this.tabIngredients.Name = "tabIngredients";
            this.tabIngredients.Padding = new System.Windows.Forms.Padding(3);
            this.tabIngredients.Size = new System.Drawing.Size(814, 262);
            this.tabIngredients.TabIndex = 0;
            this.tabIngredients.Text = "Ingredients";
            this.tabIngredients.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(374, 231);
            this.textBox2.MaxLength = 50;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(96, 21);
            this.textBox2.TabIndex = 43;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(325, 235);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 42;
            this.label11.Text = "Total:";
            // 
            // lvIngredients
            // 
            this.lvIngredients.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lvIngredients.FullRowSelect = true;
            this.lvIngredients.GridLines = true;
            this.lvIngredients.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvIngredients.HideSelection = false;
            this.lvIngredients.Location = new System.Drawing.Point(6, 24);
            this.lvIngredients.Name = "lvIngredients";
            this.lvIngredients.Size = new System.Drawing.Size(540, 201);
            this.lvIngredients.TabIndex = 39;
            this.lvIngredients.UseCompatibleStateImageBehavior = false;
            this.lvIngredients.View = System.Windows.Forms.View.Details;
            // 
            // cmdRemoveIngredient
            // 
            this.cmdRemoveIngredient.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdRemoveIngredient.Location = new System.Drawing.Point(552, 58);
            this.cmdRemoveIngredient.Name = "cmdRemoveIngredient";
            this.cmdRemoveIngredient.Size = new System.Drawing.Size(87, 27);
            this.cmdRemoveIngredient.TabIndex = 41;
            this.cmdRemoveIngredient.Text = "&Remove";
            this.cmdRemoveIngredient.UseVisualStyleBackColor = true;
            this.cmdRemoveIngredient.Click += new System.EventHandler(this.cmdRemoveIngredient_Click);
            // 
            // cmdAddIngredient
            // 
            this.cmdAddIngredient.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdAddIngredient.Location = new System.Drawing.Point(552, 24);
            this.cmdAddIngredient.Name = "cmdAddIngredient";
            this.cmdAddIngredient.Size = new System.Drawing.Size(87, 27);
            this.cmdAddIngredient.TabIndex = 40;
            this.cmdAddIngredient.Text = "&Add";
            this.cmdAddIngredient.UseVisualStyleBackColor = true;
            this.cmdAddIngredient.Click += new System.EventHandler(this.cmdAddIngredient_Click);
            // 
            // tabImage
            // 
            this.tabImage.BackColor = System.Drawing.Color.Transparent;
            this.tabImage.Controls.Add(this.cmdDeleteImage);
            this.tabImage.Controls.Add(this.cmdCaptureImage);
            this.tabImage.Controls.Add(this.cmdBrowsePhoto);
            this.tabImage.Controls.Add(this.picItemImage);
            this.tabImage.Location = new System.Drawing.Point(4, 22);
            this.tabImage.Name = "tabImage";
            this.tabImage.Padding = new System.Windows.Forms.Padding(3);
            this.tabImage.Size = new System.Drawing.Size(814, 262);
            this.tabImage.TabIndex = 3;
            this.tabImage.Text = "Image";
            this.tabImage.UseVisualStyleBackColor = true;
            // 
            // cmdDeleteImage
            // 
            this.cmdDeleteImage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdDeleteImage.Location = new System.Drawing.Point(381, 189);
            this.cmdDeleteImage.Name = "cmdDeleteImage";
            this.cmdDeleteImage.Size = new System.Drawing.Size(129, 27);
            this.cmdDeleteImage.TabIndex = 43;
            this.cmdDeleteImage.Text = "&Delete Image";
            this.cmdDeleteImage.UseVisualStyleBackColor = true;
            this.cmdDeleteImage.Click += new System.EventHandler(this.CmdDeleteImageClick);
            // 
            // cmdCaptureImage
            // 
            this.cmdCaptureImage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdCaptureImage.Location = new System.Drawing.Point(381, 72);
            this.cmdCaptureImage.Name = "cmdCaptureImage";
            this.cmdCaptureImage.Size = new System.Drawing.Size(129, 27);
            this.cmdCaptureImage.TabIndex = 42;
            this.cmdCaptureImage.Text = "&Capture Image";
            this.cmdCaptureImage.UseVisualStyleBackColor = true;
            this.cmdCaptureImage.Click += new System.EventHandler(this.CmdCaptureImageClick);
            // 
            // cmdBrowsePhoto
            // 
            this.cmdBrowsePhoto.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdBrowsePhoto.Location = new System.Drawing.Point(381, 39);
            this.cmdBrowsePhoto.Name = "cmdBrowsePhoto";
            this.cmdBrowsePhoto.Size = new System.Drawing.Size(129, 27);
            this.cmdBrowsePhoto.TabIndex = 41;
            this.cmdBrowsePhoto.Text = "Load from &File";
            this.cmdBrowsePhoto.UseVisualStyleBackColor = true;
            this.cmdBrowsePhoto.Click += new System.EventHandler(this.CmdBrowsePhotoClick);
            // 
            // picItemImage
            // 
            this.picItemImage.BackColor = System.Drawing.SystemColors.ControlDark;
            this.picItemImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picItemImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picItemImage.Location = new System.Drawing.Point(132, 39);
            this.picItemImage.Name = "picItemImage";
            this.picItemImage.Size = new System.Drawing.Size(240, 177);
            this.picItemImage.TabIndex = 1;
            this.picItemImage.TabStop = false;
            // 
            // tabSupplierProductCodes
            // 
            this.tabSupplierProductCodes.Controls.Add(this.label20);
            this.tabSupplierProductCodes.Controls.Add(this.txtProductCode);
            this.tabSupplierProductCodes.Controls.Add(this.lvSupplierCodes);
            this.tabSupplierProductCodes.Controls.Add(this.label19);
            this.tabSupplierProductCodes.Controls.Add(this.cbSupplier);
            this.tabSupplierProductCodes.Controls.Add(this.cmdRemoveProductCode);
            this.tabSupplierProductCodes.Controls.Add(this.cmdAddProductCode);
            this.tabSupplierProductCodes.Location = new System.Drawing.Point(4, 22);
            this.tabSupplierProductCodes.Name = "tabSupplierProductCodes";
            this.tabSupplierProductCodes.Size = new System.Drawing.Size(814, 262);
            this.tabSupplierProductCodes.TabIndex = 4;
            this.tabSupplierProductCodes.Text = "Product Code";
            this.tabSupplierProductCodes.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(19, 221);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(123, 13);
            this.label20.TabIndex = 44;
            this.label20.Text = "Enter Product Code:";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtProductCode.Location = new System.Drawing.Point(178, 221);
            this.txtProductCode.MaxLength = 50;
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(160, 23);
            this.txtProductCode.TabIndex = 43;
            // 
            // lvSupplierCodes
            // 
            this.lvSupplierCodes.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lvSupplierCodes.FullRowSelect = true;
            this.lvSupplierCodes.GridLines = true;
            this.lvSupplierCodes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSupplierCodes.HideSelection = false;
            this.lvSupplierCodes.Location = new System.Drawing.Point(20, 11);
            this.lvSupplierCodes.Name = "lvSupplierCodes";
            this.lvSupplierCodes.Size = new System.Drawing.Size(622, 174);
            this.lvSupplierCodes.TabIndex = 42;
            this.lvSupplierCodes.UseCompatibleStateImageBehavior = false;
            this.lvSupplierCodes.View = System.Windows.Forms.View.Details;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(17, 196);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(106, 13);
            this.label19.TabIndex = 41;
            this.label19.Text = "Choose Supplier:";
            // 
            // cbSupplier
            // 
            this.cbSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSupplier.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.ItemHeight = 16;
            this.cbSupplier.Location = new System.Drawing.Point(178, 191);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Size = new System.Drawing.Size(351, 24);
            this.cbSupplier.TabIndex = 40;
            // 
            // cmdRemoveProductCode
            // 
            this.cmdRemoveProductCode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdRemoveProductCode.Location = new System.Drawing.Point(535, 225);
            this.cmdRemoveProductCode.Name = "cmdRemoveProductCode";
            this.cmdRemoveProductCode.Size = new System.Drawing.Size(107, 27);
            this.cmdRemoveProductCode.TabIndex = 39;
            this.cmdRemoveProductCode.Text = "&Remove";
            this.cmdRemoveProductCode.UseVisualStyleBackColor = true;
            this.cmdRemoveProductCode.Click += new System.EventHandler(this.cmdRemoveProductCode_Click);
            // 
            // cmdAddProductCode
            // 
            this.cmdAddProductCode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cmdAddProductCode.Location = new System.Drawing.Point(535, 191);
            this.cmdAddProductCode.Name = "cmdAddProductCode";
            this.cmdAddProductCode.Size = new System.Drawing.Size(107, 27);
            this.cmdAddProductCode.TabIndex = 38;
            this.cmdAddProductCode.Text = "Add/Update";
            this.cmdAddProductCode.UseVisualStyleBackColor = true;
            this.cmdAddProductCode.Click += new System.EventHandler(this.cmdAddProductCode_Click);
            // 
            // chkMeal
            // 
            this.chkMeal.AutoSize = true;
            this.chkMeal.Checked = true;
            this.chkMeal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMeal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMeal.Location = new System.Drawing.Point(282, 282);
            this.chkMeal.Name = "chkMeal";
            this.chkMeal.Size = new System.Drawing.Size(162, 20);
            this.chkMeal.TabIndex = 13;
            this.chkMeal.Text = "This Item is a Meal";
            this.chkMeal.UseVisualStyleBackColor = true;
            this.chkMeal.CheckedChanged += new System.EventHandler(this.ChkMealCheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(18, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(144, 16);
            this.label8.TabIndex = 35;
            this.label8.Text = "Menu Button Desc:";
            // 
            // txtMenuBtnDesc
            // 
            this.txtMenuBtnDesc.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtMenuBtnDesc.Location = new System.Drawing.Point(165, 83);
            this.txtMenuBtnDesc.MaxLength = 50;
            this.txtMenuBtnDesc.Name = "txtMenuBtnDesc";
            this.txtMenuBtnDesc.Size = new System.Drawing.Size(206, 23);
            this.txtMenuBtnDesc.TabIndex = 3;
            // 
            // txtUPC
            // 
            this.txtUPC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtUPC.Location = new System.Drawing.Point(165, 229);
            this.txtUPC.MaxLength = 50;
            this.txtUPC.Name = "txtUPC";
            this.txtUPC.Size = new System.Drawing.Size(90, 23);
            this.txtUPC.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(18, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 16);
            this.label9.TabIndex = 36;
            this.label9.Text = "UPC:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(18, 143);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 16);
            this.label12.TabIndex = 38;
            this.label12.Text = "Price:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(18, 260);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 16);
            this.label13.TabIndex = 40;
            this.label13.Text = "Weight:";
            // 
            // txtWeight
            // 
            this.txtWeight.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtWeight.Location = new System.Drawing.Point(165, 259);
            this.txtWeight.MaxLength = 50;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(90, 23);
            this.txtWeight.TabIndex = 10;
            // 
            // chkMealPeriod1_POS
            // 
            this.chkMealPeriod1_POS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod1_POS.Location = new System.Drawing.Point(21, 20);
            this.chkMealPeriod1_POS.Name = "chkMealPeriod1_POS";
            this.chkMealPeriod1_POS.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod1_POS.TabIndex = 0;
            this.chkMealPeriod1_POS.Text = "Breakfast";
            this.chkMealPeriod1_POS.UseVisualStyleBackColor = true;
            // 
            // chkMealPeriod2_POS
            // 
            this.chkMealPeriod2_POS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod2_POS.Location = new System.Drawing.Point(21, 50);
            this.chkMealPeriod2_POS.Name = "chkMealPeriod2_POS";
            this.chkMealPeriod2_POS.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod2_POS.TabIndex = 1;
            this.chkMealPeriod2_POS.Text = "Recess";
            this.chkMealPeriod2_POS.UseVisualStyleBackColor = true;
            // 
            // chkMealPeriod3_POS
            // 
            this.chkMealPeriod3_POS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod3_POS.Location = new System.Drawing.Point(21, 80);
            this.chkMealPeriod3_POS.Name = "chkMealPeriod3_POS";
            this.chkMealPeriod3_POS.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod3_POS.TabIndex = 2;
            this.chkMealPeriod3_POS.Text = "Lunch";
            this.chkMealPeriod3_POS.UseVisualStyleBackColor = true;
            this.chkMealPeriod3_POS.CheckedChanged += new System.EventHandler(this.chkMealPeriod3_POS_CheckedChanged);
            // 
            // chkMealPeriod4_POS
            // 
            this.chkMealPeriod4_POS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod4_POS.Location = new System.Drawing.Point(21, 110);
            this.chkMealPeriod4_POS.Name = "chkMealPeriod4_POS";
            this.chkMealPeriod4_POS.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod4_POS.TabIndex = 3;
            this.chkMealPeriod4_POS.Text = "Other";
            this.chkMealPeriod4_POS.UseVisualStyleBackColor = true;
            // 
            // grpAvailabilityOnPOS
            // 
            this.grpAvailabilityOnPOS.Controls.Add(this.chkAllMealPeriods_POS);
            this.grpAvailabilityOnPOS.Controls.Add(this.chkMealPeriod4_POS);
            this.grpAvailabilityOnPOS.Controls.Add(this.chkMealPeriod3_POS);
            this.grpAvailabilityOnPOS.Controls.Add(this.chkMealPeriod2_POS);
            this.grpAvailabilityOnPOS.Controls.Add(this.chkMealPeriod1_POS);
            this.grpAvailabilityOnPOS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.grpAvailabilityOnPOS.Location = new System.Drawing.Point(157, 20);
            this.grpAvailabilityOnPOS.Name = "grpAvailabilityOnPOS";
            this.grpAvailabilityOnPOS.Size = new System.Drawing.Size(99, 253);
            this.grpAvailabilityOnPOS.TabIndex = 14;
            this.grpAvailabilityOnPOS.TabStop = false;
            this.grpAvailabilityOnPOS.Text = "On POS";
            // 
            // chkAllMealPeriods_POS
            // 
            this.chkAllMealPeriods_POS.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkAllMealPeriods_POS.Location = new System.Drawing.Point(21, 174);
            this.chkAllMealPeriods_POS.Name = "chkAllMealPeriods_POS";
            this.chkAllMealPeriods_POS.Size = new System.Drawing.Size(83, 30);
            this.chkAllMealPeriods_POS.TabIndex = 4;
            this.chkAllMealPeriods_POS.Text = "All";
            this.chkAllMealPeriods_POS.UseVisualStyleBackColor = true;
            this.chkAllMealPeriods_POS.CheckedChanged += new System.EventHandler(this.chkAllMealPeriods_POS_CheckedChanged);
            // 
            // chkMon
            // 
            this.chkMon.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkMon.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMon.Location = new System.Drawing.Point(17, 24);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(104, 25);
            this.chkMon.TabIndex = 0;
            this.chkMon.Text = "Monday";
            this.chkMon.UseVisualStyleBackColor = true;
            // 
            // chkTue
            // 
            this.chkTue.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkTue.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkTue.Location = new System.Drawing.Point(17, 50);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(104, 25);
            this.chkTue.TabIndex = 1;
            this.chkTue.Text = "Tuesday";
            this.chkTue.UseVisualStyleBackColor = true;
            // 
            // chkWed
            // 
            this.chkWed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.chkWed.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkWed.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkWed.Location = new System.Drawing.Point(17, 75);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(104, 25);
            this.chkWed.TabIndex = 2;
            this.chkWed.Text = "Wednesday";
            this.chkWed.UseVisualStyleBackColor = true;
            // 
            // chkThu
            // 
            this.chkThu.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkThu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkThu.Location = new System.Drawing.Point(17, 100);
            this.chkThu.Name = "chkThu";
            this.chkThu.Size = new System.Drawing.Size(104, 25);
            this.chkThu.TabIndex = 3;
            this.chkThu.Text = "Thursday";
            this.chkThu.UseVisualStyleBackColor = true;
            // 
            // chkFri
            // 
            this.chkFri.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkFri.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkFri.Location = new System.Drawing.Point(17, 126);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(104, 25);
            this.chkFri.TabIndex = 4;
            this.chkFri.Text = "Friday";
            this.chkFri.UseVisualStyleBackColor = true;
            // 
            // chkSat
            // 
            this.chkSat.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkSat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkSat.Location = new System.Drawing.Point(17, 151);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(104, 25);
            this.chkSat.TabIndex = 5;
            this.chkSat.Text = "Saturday";
            this.chkSat.UseVisualStyleBackColor = true;
            // 
            // chkSun
            // 
            this.chkSun.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.chkSun.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkSun.Location = new System.Drawing.Point(17, 177);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(104, 25);
            this.chkSun.TabIndex = 6;
            this.chkSun.Text = "Sunday";
            this.chkSun.UseVisualStyleBackColor = true;
            // 
            // grpWeekDays
            // 
            this.grpWeekDays.Controls.Add(this.chkSun);
            this.grpWeekDays.Controls.Add(this.chkSat);
            this.grpWeekDays.Controls.Add(this.chkFri);
            this.grpWeekDays.Controls.Add(this.chkThu);
            this.grpWeekDays.Controls.Add(this.chkWed);
            this.grpWeekDays.Controls.Add(this.chkTue);
            this.grpWeekDays.Controls.Add(this.chkMon);
            this.grpWeekDays.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.grpWeekDays.Location = new System.Drawing.Point(25, 20);
            this.grpWeekDays.Name = "grpWeekDays";
            this.grpWeekDays.Size = new System.Drawing.Size(124, 253);
            this.grpWeekDays.TabIndex = 0;
            this.grpWeekDays.TabStop = false;
            this.grpWeekDays.Text = "Week Days";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 172);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 16);
            this.label3.TabIndex = 43;
            this.label3.Text = "Cost:";
            // 
            // txtCost
            // 
            this.txtCost.BackColor = System.Drawing.SystemColors.Control;
            this.txtCost.Enabled = false;
            this.txtCost.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtCost.Location = new System.Drawing.Point(165, 171);
            this.txtCost.MaxLength = 50;
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(92, 23);
            this.txtCost.TabIndex = 6;
            // 
            // chkIsShownOnWeb
            // 
            this.chkIsShownOnWeb.AutoSize = true;
            this.chkIsShownOnWeb.Checked = true;
            this.chkIsShownOnWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsShownOnWeb.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkIsShownOnWeb.Location = new System.Drawing.Point(282, 310);
            this.chkIsShownOnWeb.Name = "chkIsShownOnWeb";
            this.chkIsShownOnWeb.Size = new System.Drawing.Size(169, 20);
            this.chkIsShownOnWeb.TabIndex = 14;
            this.chkIsShownOnWeb.Text = "Show On Web Menu";
            this.chkIsShownOnWeb.UseVisualStyleBackColor = true;
            this.chkIsShownOnWeb.CheckedChanged += new System.EventHandler(this.chkIsShownOnWeb_CheckedChanged);
            // 
            // lblAmountExplanation
            // 
            this.lblAmountExplanation.Location = new System.Drawing.Point(265, 143);
            this.lblAmountExplanation.Name = "lblAmountExplanation";
            this.lblAmountExplanation.Size = new System.Drawing.Size(179, 22);
            this.lblAmountExplanation.TabIndex = 45;
            this.lblAmountExplanation.Text = "lblAmountExplanation";
            this.lblAmountExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCostAdditional
            // 
            this.txtCostAdditional.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtCostAdditional.Location = new System.Drawing.Point(282, 171);
            this.txtCostAdditional.MaxLength = 50;
            this.txtCostAdditional.Name = "txtCostAdditional";
            this.txtCostAdditional.Size = new System.Drawing.Size(89, 23);
            this.txtCostAdditional.TabIndex = 7;
            this.txtCostAdditional.TextChanged += new System.EventHandler(this.txtCostAdditional_TextChanged);
            this.txtCostAdditional.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCostAdditionalKeyDown);
            this.txtCostAdditional.Leave += new System.EventHandler(this.TxtCostAdditionalLeave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(263, 176);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 15);
            this.label5.TabIndex = 47;
            this.label5.Text = "+";
            // 
            // grpAvailability
            // 
            this.grpAvailability.AutoSize = true;
            this.grpAvailability.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpAvailability.Controls.Add(this.grpAvailabilityOnWEB);
            this.grpAvailability.Controls.Add(this.grpWeekDays);
            this.grpAvailability.Controls.Add(this.grpAvailabilityOnPOS);
            this.grpAvailability.Location = new System.Drawing.Point(472, 85);
            this.grpAvailability.Name = "grpAvailability";
            this.grpAvailability.Size = new System.Drawing.Size(379, 293);
            this.grpAvailability.TabIndex = 11;
            this.grpAvailability.TabStop = false;
            this.grpAvailability.Text = "Availability:";
            // 
            // grpAvailabilityOnWEB
            // 
            this.grpAvailabilityOnWEB.BackColor = System.Drawing.SystemColors.Control;
            this.grpAvailabilityOnWEB.Controls.Add(this.chkAllMealPeriods_WEB);
            this.grpAvailabilityOnWEB.Controls.Add(this.chkMealPeriod4_WEB);
            this.grpAvailabilityOnWEB.Controls.Add(this.chkMealPeriod3_WEB);
            this.grpAvailabilityOnWEB.Controls.Add(this.chkMealPeriod2_WEB);
            this.grpAvailabilityOnWEB.Controls.Add(this.chkMealPeriod1_WEB);
            this.grpAvailabilityOnWEB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.grpAvailabilityOnWEB.Location = new System.Drawing.Point(262, 20);
            this.grpAvailabilityOnWEB.Name = "grpAvailabilityOnWEB";
            this.grpAvailabilityOnWEB.Size = new System.Drawing.Size(111, 253);
            this.grpAvailabilityOnWEB.TabIndex = 15;
            this.grpAvailabilityOnWEB.TabStop = false;
            this.grpAvailabilityOnWEB.Text = "On WEB";
            // 
            // chkAllMealPeriods_WEB
            // 
            this.chkAllMealPeriods_WEB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkAllMealPeriods_WEB.Location = new System.Drawing.Point(21, 174);
            this.chkAllMealPeriods_WEB.Name = "chkAllMealPeriods_WEB";
            this.chkAllMealPeriods_WEB.Size = new System.Drawing.Size(83, 30);
            this.chkAllMealPeriods_WEB.TabIndex = 5;
            this.chkAllMealPeriods_WEB.Text = "All";
            this.chkAllMealPeriods_WEB.UseVisualStyleBackColor = true;
            this.chkAllMealPeriods_WEB.CheckedChanged += new System.EventHandler(this.chkAllMealPeriods_WEB_CheckedChanged);
            // 
            // chkMealPeriod4_WEB
            // 
            this.chkMealPeriod4_WEB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod4_WEB.Location = new System.Drawing.Point(21, 110);
            this.chkMealPeriod4_WEB.Name = "chkMealPeriod4_WEB";
            this.chkMealPeriod4_WEB.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod4_WEB.TabIndex = 3;
            this.chkMealPeriod4_WEB.Text = "Other";
            this.chkMealPeriod4_WEB.UseVisualStyleBackColor = true;
            // 
            // chkMealPeriod3_WEB
            // 
            this.chkMealPeriod3_WEB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod3_WEB.Location = new System.Drawing.Point(21, 80);
            this.chkMealPeriod3_WEB.Name = "chkMealPeriod3_WEB";
            this.chkMealPeriod3_WEB.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod3_WEB.TabIndex = 2;
            this.chkMealPeriod3_WEB.Text = "Lunch";
            this.chkMealPeriod3_WEB.UseVisualStyleBackColor = true;
            // 
            // chkMealPeriod2_WEB
            // 
            this.chkMealPeriod2_WEB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod2_WEB.Location = new System.Drawing.Point(21, 50);
            this.chkMealPeriod2_WEB.Name = "chkMealPeriod2_WEB";
            this.chkMealPeriod2_WEB.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod2_WEB.TabIndex = 1;
            this.chkMealPeriod2_WEB.Text = "Recess";
            this.chkMealPeriod2_WEB.UseVisualStyleBackColor = true;
            // 
            // chkMealPeriod1_WEB
            // 
            this.chkMealPeriod1_WEB.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMealPeriod1_WEB.Location = new System.Drawing.Point(21, 20);
            this.chkMealPeriod1_WEB.Name = "chkMealPeriod1_WEB";
            this.chkMealPeriod1_WEB.Size = new System.Drawing.Size(83, 30);
            this.chkMealPeriod1_WEB.TabIndex = 0;
            this.chkMealPeriod1_WEB.Text = "Breakfast";
            this.chkMealPeriod1_WEB.UseVisualStyleBackColor = true;
            // 
            // chkApplyGST
            // 
            this.chkApplyGST.AutoSize = true;
            this.chkApplyGST.Checked = true;
            this.chkApplyGST.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkApplyGST.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkApplyGST.Location = new System.Drawing.Point(282, 226);
            this.chkApplyGST.Name = "chkApplyGST";
            this.chkApplyGST.Size = new System.Drawing.Size(133, 20);
            this.chkApplyGST.TabIndex = 11;
            this.chkApplyGST.Text = "GST Applicable";
            this.chkApplyGST.UseVisualStyleBackColor = true;
            // 
            // cbMenuSubCategory
            // 
            this.cbMenuSubCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMenuSubCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMenuSubCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenuSubCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.cbMenuSubCategory.FormattingEnabled = true;
            this.cbMenuSubCategory.ItemHeight = 16;
            this.cbMenuSubCategory.Location = new System.Drawing.Point(548, 22);
            this.cbMenuSubCategory.Name = "cbMenuSubCategory";
            this.cbMenuSubCategory.Size = new System.Drawing.Size(295, 24);
            this.cbMenuSubCategory.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(396, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(148, 16);
            this.label17.TabIndex = 49;
            this.label17.Text = "Menu Subcategory:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(18, 291);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 16);
            this.label18.TabIndex = 51;
            this.label18.Text = "Min Ord Qty:";
            // 
            // txtMinOrderQty
            // 
            this.txtMinOrderQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtMinOrderQty.Location = new System.Drawing.Point(165, 290);
            this.txtMinOrderQty.MaxLength = 50;
            this.txtMinOrderQty.Name = "txtMinOrderQty";
            this.txtMinOrderQty.Size = new System.Drawing.Size(90, 23);
            this.txtMinOrderQty.TabIndex = 50;
            // 
            // chkOutOfStock
            // 
            this.chkOutOfStock.AutoSize = true;
            this.chkOutOfStock.Checked = true;
            this.chkOutOfStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutOfStock.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkOutOfStock.Location = new System.Drawing.Point(282, 338);
            this.chkOutOfStock.Name = "chkOutOfStock";
            this.chkOutOfStock.Size = new System.Drawing.Size(115, 20);
            this.chkOutOfStock.TabIndex = 52;
            this.chkOutOfStock.Text = "Out of Stock";
            this.chkOutOfStock.UseVisualStyleBackColor = true;
            // 
            // grpMaxDailyOrderQty
            // 
            this.grpMaxDailyOrderQty.Controls.Add(this.chkMaxDailyOrderQty);
            this.grpMaxDailyOrderQty.Controls.Add(this.txtMaxDailyOrderQty);
            this.grpMaxDailyOrderQty.Location = new System.Drawing.Point(14, 319);
            this.grpMaxDailyOrderQty.Name = "grpMaxDailyOrderQty";
            this.grpMaxDailyOrderQty.Size = new System.Drawing.Size(247, 48);
            this.grpMaxDailyOrderQty.TabIndex = 55;
            this.grpMaxDailyOrderQty.TabStop = false;
            this.grpMaxDailyOrderQty.Text = "Maximum Daily Order Quantity:";
            // 
            // chkMaxDailyOrderQty
            // 
            this.chkMaxDailyOrderQty.AutoSize = true;
            this.chkMaxDailyOrderQty.Checked = true;
            this.chkMaxDailyOrderQty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMaxDailyOrderQty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMaxDailyOrderQty.Location = new System.Drawing.Point(32, 23);
            this.chkMaxDailyOrderQty.Name = "chkMaxDailyOrderQty";
            this.chkMaxDailyOrderQty.Size = new System.Drawing.Size(79, 17);
            this.chkMaxDailyOrderQty.TabIndex = 56;
            this.chkMaxDailyOrderQty.Text = "Unlimited";
            this.chkMaxDailyOrderQty.UseVisualStyleBackColor = true;
            this.chkMaxDailyOrderQty.CheckedChanged += new System.EventHandler(this.ChkMaxDailyOrderQtyCheckedChanged);
            // 
            // txtMaxDailyOrderQty
            // 
            this.txtMaxDailyOrderQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtMaxDailyOrderQty.Location = new System.Drawing.Point(151, 19);
            this.txtMaxDailyOrderQty.MaxLength = 50;
            this.txtMaxDailyOrderQty.Name = "txtMaxDailyOrderQty";
            this.txtMaxDailyOrderQty.Size = new System.Drawing.Size(90, 23);
            this.txtMaxDailyOrderQty.TabIndex = 55;
            // 
            // tabBarCodes
            // 
            this.tabBarCodes.Controls.Add(this.ucScanForItem);
            this.tabBarCodes.Controls.Add(this.panel3);
            this.tabBarCodes.Controls.Add(this.panel2);
            this.tabBarCodes.Controls.Add(this.panel1);
            this.tabBarCodes.Location = new System.Drawing.Point(4, 22);
            this.tabBarCodes.Name = "tabBarCodes";
            this.tabBarCodes.Padding = new System.Windows.Forms.Padding(3);
            this.tabBarCodes.Size = new System.Drawing.Size(814, 262);
            this.tabBarCodes.TabIndex = 5;
            this.tabBarCodes.Text = "BarCode";
            this.tabBarCodes.UseVisualStyleBackColor = true;
            // 
            // ucScanForItem
            // 
            this.ucScanForItem.Location = new System.Drawing.Point(699, 21);
            this.ucScanForItem.Name = "ucScanForItem";
            this.ucScanForItem.Scanning = false;
            this.ucScanForItem.Size = new System.Drawing.Size(98, 29);
            this.ucScanForItem.TabIndex = 3;
            this.ucScanForItem.OnScanInput += new OBVIVAN.UcScannerInput.ScannerInputEventHandler(this.ucScanForItem_OnScanInput);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Controls.Add(this.txtPageCount);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.lblPrintBarCodeHeader);
            this.panel3.Location = new System.Drawing.Point(479, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 235);
            this.panel3.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.AllowDrop = true;
            this.btnPrint.AutoEllipsis = true;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.btnPrint.ImageKey = "Critical.bmp";
            this.btnPrint.Location = new System.Drawing.Point(37, 79);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(130, 31);
            this.btnPrint.TabIndex = 59;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseCompatibleTextRendering = true;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtPageCount
            // 
            this.txtPageCount.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtPageCount.Location = new System.Drawing.Point(87, 39);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Size = new System.Drawing.Size(100, 24);
            this.txtPageCount.TabIndex = 58;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(15, 42);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 17);
            this.label24.TabIndex = 57;
            this.label24.Text = "Pages";
            // 
            // lblPrintBarCodeHeader
            // 
            this.lblPrintBarCodeHeader.AutoSize = true;
            this.lblPrintBarCodeHeader.Location = new System.Drawing.Point(48, 11);
            this.lblPrintBarCodeHeader.Name = "lblPrintBarCodeHeader";
            this.lblPrintBarCodeHeader.Size = new System.Drawing.Size(91, 13);
            this.lblPrintBarCodeHeader.TabIndex = 1;
            this.lblPrintBarCodeHeader.Text = "Print Bar Code";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.picBoxScannedBarcodeVwr);
            this.panel2.Controls.Add(this.btnAssign);
            this.panel2.Location = new System.Drawing.Point(250, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 235);
            this.panel2.TabIndex = 1;
            // 
            // picBoxScannedBarcodeVwr
            // 
            this.picBoxScannedBarcodeVwr.Location = new System.Drawing.Point(24, 76);
            this.picBoxScannedBarcodeVwr.Name = "picBoxScannedBarcodeVwr";
            this.picBoxScannedBarcodeVwr.Size = new System.Drawing.Size(150, 75);
            this.picBoxScannedBarcodeVwr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxScannedBarcodeVwr.TabIndex = 62;
            this.picBoxScannedBarcodeVwr.TabStop = false;
            // 
            // btnAssign
            // 
            this.btnAssign.AllowDrop = true;
            this.btnAssign.AutoEllipsis = true;
            this.btnAssign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAssign.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.btnAssign.ImageKey = "Critical.bmp";
            this.btnAssign.Location = new System.Drawing.Point(33, 39);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(130, 31);
            this.btnAssign.TabIndex = 57;
            this.btnAssign.Text = "Assign";
            this.btnAssign.UseCompatibleTextRendering = true;
            this.btnAssign.UseVisualStyleBackColor = true;
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblScannedBarCode);
            this.panel1.Controls.Add(this.picBoxGeneratedBarcodeVwr);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.lblGenBarCodeHeader);
            this.panel1.Location = new System.Drawing.Point(28, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 235);
            this.panel1.TabIndex = 0;
            // 
            // lblScannedBarCode
            // 
            this.lblScannedBarCode.AutoSize = true;
            this.lblScannedBarCode.Location = new System.Drawing.Point(28, 172);
            this.lblScannedBarCode.Name = "lblScannedBarCode";
            this.lblScannedBarCode.Size = new System.Drawing.Size(0, 13);
            this.lblScannedBarCode.TabIndex = 61;
            this.lblScannedBarCode.Visible = false;
            // 
            // picBoxGeneratedBarcodeVwr
            // 
            this.picBoxGeneratedBarcodeVwr.Location = new System.Drawing.Point(22, 76);
            this.picBoxGeneratedBarcodeVwr.Name = "picBoxGeneratedBarcodeVwr";
            this.picBoxGeneratedBarcodeVwr.Size = new System.Drawing.Size(150, 75);
            this.picBoxGeneratedBarcodeVwr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxGeneratedBarcodeVwr.TabIndex = 59;
            this.picBoxGeneratedBarcodeVwr.TabStop = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.AllowDrop = true;
            this.btnGenerate.AutoEllipsis = true;
            this.btnGenerate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnGenerate.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.btnGenerate.ImageKey = "Critical.bmp";
            this.btnGenerate.Location = new System.Drawing.Point(31, 39);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(130, 31);
            this.btnGenerate.TabIndex = 58;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseCompatibleTextRendering = true;
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // lblGenBarCodeHeader
            // 
            this.lblGenBarCodeHeader.AutoSize = true;
            this.lblGenBarCodeHeader.Location = new System.Drawing.Point(49, 11);
            this.lblGenBarCodeHeader.Name = "lblGenBarCodeHeader";
            this.lblGenBarCodeHeader.Size = new System.Drawing.Size(94, 13);
            this.lblGenBarCodeHeader.TabIndex = 0;
            this.lblGenBarCodeHeader.Text = "Generate Code";
            // 
            // frmMenuItemEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 735);
            this.ControlBox = false;
            this.Controls.Add(this.grpAvailability);
            this.Controls.Add(this.grpMaxDailyOrderQty);
            this.Controls.Add(this.chkOutOfStock);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtMinOrderQty);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.cbMenuSubCategory);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.chkApplyGST);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCostAdditional);
            this.Controls.Add(this.lblAmountExplanation);
            this.Controls.Add(this.chkIsShownOnWeb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtUPC);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMenuBtnDesc);
            this.Controls.Add(this.chkMeal);
            this.Controls.Add(this.txtGrossMargin);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkAvailable);
            this.Controls.Add(this.cbFoodCategory);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cbMenuCategory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtItemDesc);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuItemEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Menu Item";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenuItemEdit_FormClosing);
            this.Load += new System.EventHandler(this.FrmMenuItemEditLoad);
            this.tabControl1.ResumeLayout(false);
            this.tabMenuItems.ResumeLayout(false);
            this.tabMenuItems.PerformLayout();
            this.tabNutritionalInfo.ResumeLayout(false);
            this.tabNutritionalInfo.PerformLayout();
            this.tabIngredients.ResumeLayout(false);
            this.tabIngredients.PerformLayout();
            this.tabImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picItemImage)).EndInit();
            this.tabSupplierProductCodes.ResumeLayout(false);
            this.tabSupplierProductCodes.PerformLayout();
            this.tabBarCodes.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScannedBarcodeVwr)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxGeneratedBarcodeVwr)).EndInit();
            this.grpAvailabilityOnPOS.ResumeLayout(false);
            this.grpWeekDays.ResumeLayout(false);
            this.grpAvailability.ResumeLayout(false);
            this.grpAvailabilityOnWEB.ResumeLayout(false);
            this.grpMaxDailyOrderQty.ResumeLayout(false);
            this.grpMaxDailyOrderQty.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.TextBox txtItemDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbMenuCategory;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cbFoodCategory;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkAvailable;
        private System.Windows.Forms.TextBox txtGrossMargin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabIngredients;
        private System.Windows.Forms.TabPage tabMenuItems;
        private System.Windows.Forms.CheckBox chkMeal;
        private System.Windows.Forms.ListView lvMealItems;
        private System.Windows.Forms.Button cmdRemoveMealItem;
        private System.Windows.Forms.Button cmdAddMealItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtMenuBtnDesc;
        private System.Windows.Forms.TextBox txtUPC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMealTotalPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView lvIngredients;
        private System.Windows.Forms.Button cmdRemoveIngredient;
        private System.Windows.Forms.Button cmdAddIngredient;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.CheckBox chkMealPeriod1_POS;
        private System.Windows.Forms.CheckBox chkMealPeriod2_POS;
        private System.Windows.Forms.CheckBox chkMealPeriod3_POS;
        private System.Windows.Forms.CheckBox chkMealPeriod4_POS;
        private System.Windows.Forms.GroupBox grpAvailabilityOnPOS;
        private System.Windows.Forms.CheckBox chkMon;
        private System.Windows.Forms.CheckBox chkTue;
        private System.Windows.Forms.CheckBox chkWed;
        private System.Windows.Forms.CheckBox chkThu;
        private System.Windows.Forms.CheckBox chkFri;
        private System.Windows.Forms.CheckBox chkSat;
        private System.Windows.Forms.CheckBox chkSun;
        private System.Windows.Forms.GroupBox grpWeekDays;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCost;
        private System.Windows.Forms.CheckBox chkIsShownOnWeb;
        private System.Windows.Forms.TextBox txtMealTotalCost;
        private System.Windows.Forms.Label lblAmountExplanation;
        private System.Windows.Forms.TextBox txtCostAdditional;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabNutritionalInfo;
        private System.Windows.Forms.TextBox txtEnergy;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtSodium;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSugar;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtFat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpAvailability;
        private System.Windows.Forms.CheckBox chkApplyGST;
        private System.Windows.Forms.ComboBox cbMenuSubCategory;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabImage;
        private System.Windows.Forms.Button cmdDeleteImage;
        private System.Windows.Forms.Button cmdCaptureImage;
        private System.Windows.Forms.Button cmdBrowsePhoto;
        private System.Windows.Forms.PictureBox picItemImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtMinOrderQty;
        private System.Windows.Forms.CheckBox chkOutOfStock;
        private System.Windows.Forms.GroupBox grpMaxDailyOrderQty;
        private System.Windows.Forms.CheckBox chkMaxDailyOrderQty;
        private System.Windows.Forms.TextBox txtMaxDailyOrderQty;
        private System.Windows.Forms.TabPage tabSupplierProductCodes;
        private System.Windows.Forms.ListView lvSupplierCodes;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbSupplier;
        private System.Windows.Forms.Button cmdRemoveProductCode;
        private System.Windows.Forms.Button cmdAddProductCode;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtProductCode;
        private System.Windows.Forms.CheckBox chkAllMealPeriods_POS;
        private System.Windows.Forms.GroupBox grpAvailabilityOnWEB;
        private System.Windows.Forms.CheckBox chkAllMealPeriods_WEB;
        private System.Windows.Forms.CheckBox chkMealPeriod4_WEB;
        private System.Windows.Forms.CheckBox chkMealPeriod3_WEB;
        private System.Windows.Forms.CheckBox chkMealPeriod2_WEB;
        private System.Windows.Forms.CheckBox chkMealPeriod1_WEB;
        private System.Windows.Forms.TabPage tabBarCodes;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblGenBarCodeHeader;
        private System.Windows.Forms.Label lblPrintBarCodeHeader;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtPageCount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnAssign;
        private System.Windows.Forms.PictureBox picBoxGeneratedBarcodeVwr;
        private System.Windows.Forms.Label lblScannedBarCode;
        private System.Windows.Forms.PictureBox picBoxScannedBarcodeVwr;
        private UcScannerInput ucScanForItem;
    }
}
