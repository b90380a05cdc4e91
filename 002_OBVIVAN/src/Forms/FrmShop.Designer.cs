namespace OBVIVAN.Forms
{
    partial class FrmShop
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem administrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemUsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuTabsToolStripMenuItem;
        private System.Windows.Forms.Button cmdLock;
        private System.Windows.Forms.ToolStripMenuItem studentsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem suppliersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuCategoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schoolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schoolInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem classesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuChangesManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutOBVIVANToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem mealPeriodsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem invoicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockTakeToolStripMenuItem;
        private System.Windows.Forms.Button cmdReports;
        private System.Windows.Forms.ToolStripMenuItem serviceCentreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schoolHolidaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noticesToolStripMenuItem1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstWebOrders;
        private System.Windows.Forms.ToolStripMenuItem nutritionalItemsToolStripMenuItem;
        private System.Windows.Forms.Timer inactivityTimer;
        private System.Windows.Forms.ToolStripMenuItem accountTransactionTypeGroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountTransactionTypesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountTransactionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem costsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miscIncomeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankingToolStripMenuItem;
        private System.Windows.Forms.Button cmdWastage;
        private System.Windows.Forms.ToolStripMenuItem changeSchoolIDToolStripMenuItem;
        private System.Windows.Forms.RadioButton rbBreakfast;
        private System.Windows.Forms.RadioButton rbRecess;
        private System.Windows.Forms.RadioButton rbLunch;
        private System.Windows.Forms.RadioButton rbOther;
        private System.Windows.Forms.Button cmdSales;
        private System.Windows.Forms.Button cmdPreorders;
        private System.Windows.Forms.GroupBox gbMealPeriod;
        private System.Windows.Forms.ToolStripMenuItem miscGoodsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsTabsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsCategoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volunteerRosterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem volunteersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.Button cmdMiscSales;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem processLogToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem canteenInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem getMyIPToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button cmdCheckCard;
        private System.Windows.Forms.Button cmdTallyByYear;
        private System.Windows.Forms.Button cmdManualSync;
        private System.Windows.Forms.Button cmdAdvSearch;
        private System.Windows.Forms.Button cmdTally;
        private System.Windows.Forms.Button cmdFavTab;
        private System.Windows.Forms.ToolStripMenuItem menuSubCategoriesToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpMisc;
        private System.Windows.Forms.Button cmdMiscOrders;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem businessDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goodsSubcategoriesToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem manualSyncToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.Button cmdSearchPendingOrder;
        private System.Windows.Forms.Button cmdRecoverLastTransaction;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button cmdTallyForTomorrow;
        private System.Windows.Forms.Button cmdOrdersForToday;
        private System.Windows.Forms.ToolStripMenuItem helpVideosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matchSchoolStudentNumberToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txtCurrentNotice;
        private System.Windows.Forms.ToolStripMenuItem matchSchoolFamilyNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matchSchoolGLACNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem matchSchoolGLSubACNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem canteenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schoolShopToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mPurchaseOrders;
        private System.Windows.Forms.ToolStripMenuItem editSuppliersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editSupplierProductNumbersToolStripMenuItem;
        private System.Windows.Forms.Button cmdEndOfDay;
        private System.Windows.Forms.Button cmdStartOfDay;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem updatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreConfigurationToolStripMenuItem;

        /// <summary>
        /// Disposes resources used by the form.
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

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShop));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.manualSyncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.canteenInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.classesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noticesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.volunteersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.volunteerRosterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolHolidaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.changeSchoolIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.businessDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mealPeriodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSubCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuChangesManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nutritionalItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miscGoodsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodsTabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodsCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodsSubcategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goodsItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mPurchaseOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.suppliersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSuppliersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSupplierProductNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.stockTakeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.canteenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolShopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.accountTransactionTypeGroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountTransactionTypesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miscIncomeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.matchSchoolStudentNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matchSchoolFamilyNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matchSchoolGLACNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.matchSchoolGLSubACNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.studentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemUsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceCentreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.processLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.getMyIPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpVideosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutOBVIVANToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCurrentNotice = new System.Windows.Forms.TextBox();
            this.cmdReports = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstWebOrders = new System.Windows.Forms.ListBox();
            this.inactivityTimer = new System.Windows.Forms.Timer(this.components);
            this.cmdWastage = new System.Windows.Forms.Button();
            this.rbBreakfast = new System.Windows.Forms.RadioButton();
            this.rbRecess = new System.Windows.Forms.RadioButton();
            this.rbLunch = new System.Windows.Forms.RadioButton();
            this.rbOther = new System.Windows.Forms.RadioButton();
            this.cmdSales = new System.Windows.Forms.Button();
            this.cmdPreorders = new System.Windows.Forms.Button();
            this.gbMealPeriod = new System.Windows.Forms.GroupBox();
            this.cmdMiscSales = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cmdSearchPendingOrder = new System.Windows.Forms.Button();
            this.cmdRecoverLastTransaction = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.cmdTallyForTomorrow = new System.Windows.Forms.Button();
            this.cmdOrdersForToday = new System.Windows.Forms.Button();
            this.cmdTallyByYear = new System.Windows.Forms.Button();
            this.cmdManualSync = new System.Windows.Forms.Button();
            this.cmdAdvSearch = new System.Windows.Forms.Button();
            this.cmdTally = new System.Windows.Forms.Button();
            this.cmdFavTab = new System.Windows.Forms.Button();
            this.cmdCheckCard = new System.Windows.Forms.Button();
            this.cmdLock = new System.Windows.Forms.Button();
            this.grpMisc = new System.Windows.Forms.GroupBox();
            this.cmdMiscOrders = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmdEndOfDay = new System.Windows.Forms.Button();
            this.cmdStartOfDay = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbMealPeriod.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpMisc.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.schoolToolStripMenuItem,
            this.menusToolStripMenuItem,
            this.miscGoodsToolStripMenuItem,
            this.accountingToolStripMenuItem,
            this.studentsToolStripMenuItem1,
            this.administrationToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1014, 31);
            this.menuStrip1.TabIndex = 10;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupDatabaseToolStripMenuItem,
            this.toolStripMenuItem2,
            this.manualSyncToolStripMenuItem,
            this.toolStripMenuItem9,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(56, 27);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.backupDatabaseToolStripMenuItem.Text = "&Database Utilities";
            this.backupDatabaseToolStripMenuItem.Click += new System.EventHandler(this.BackupDatabaseToolStripMenuItemClick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(245, 6);
            // 
            // manualSyncToolStripMenuItem
            // 
            this.manualSyncToolStripMenuItem.Name = "manualSyncToolStripMenuItem";
            this.manualSyncToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.manualSyncToolStripMenuItem.Text = "Manual Sync";
            this.manualSyncToolStripMenuItem.Click += new System.EventHandler(this.ManualSyncToolStripMenuItemClick);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(245, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
            // 
            // schoolToolStripMenuItem
            // 
            this.schoolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schoolInfoToolStripMenuItem,
            this.toolStripMenuItem6,
            this.canteenInfoToolStripMenuItem,
            this.toolStripMenuItem3,
            this.classesToolStripMenuItem,
            this.noticesToolStripMenuItem1,
            this.volunteersToolStripMenuItem,
            this.volunteerRosterToolStripMenuItem,
            this.schoolHolidaysToolStripMenuItem,
            this.toolStripMenuItem4,
            this.changeSchoolIDToolStripMenuItem,
            this.toolStripMenuItem8,
            this.businessDetailsToolStripMenuItem});
            this.schoolToolStripMenuItem.Name = "schoolToolStripMenuItem";
            this.schoolToolStripMenuItem.Size = new System.Drawing.Size(87, 27);
            this.schoolToolStripMenuItem.Text = "&School";
            // 
            // schoolInfoToolStripMenuItem
            // 
            this.schoolInfoToolStripMenuItem.Name = "schoolInfoToolStripMenuItem";
            this.schoolInfoToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.schoolInfoToolStripMenuItem.Text = "&School Details";
            this.schoolInfoToolStripMenuItem.Click += new System.EventHandler(this.SchoolInfoToolStripMenuItemClick);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(250, 6);
            // 
            // canteenInfoToolStripMenuItem
            // 
            this.canteenInfoToolStripMenuItem.Name = "canteenInfoToolStripMenuItem";
            this.canteenInfoToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.canteenInfoToolStripMenuItem.Text = "Ca&nteen Details";
            this.canteenInfoToolStripMenuItem.Click += new System.EventHandler(this.CanteenInfoToolStripMenuItemClick);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(250, 6);
            // 
            // classesToolStripMenuItem
            // 
            this.classesToolStripMenuItem.Name = "classesToolStripMenuItem";
            this.classesToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.classesToolStripMenuItem.Text = "&Classes";
            this.classesToolStripMenuItem.Click += new System.EventHandler(this.ClassesToolStripMenuItemClick);
            // 
            // noticesToolStripMenuItem1
            // 
            this.noticesToolStripMenuItem1.Name = "noticesToolStripMenuItem1";
            this.noticesToolStripMenuItem1.Size = new System.Drawing.Size(253, 28);
            this.noticesToolStripMenuItem1.Text = "&Notices";
            this.noticesToolStripMenuItem1.Click += new System.EventHandler(this.NoticesToolStripMenuItem1Click);
            // 
            // volunteersToolStripMenuItem
            // 
            this.volunteersToolStripMenuItem.Name = "volunteersToolStripMenuItem";
            this.volunteersToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.volunteersToolStripMenuItem.Text = "&Volunteers";
            this.volunteersToolStripMenuItem.Click += new System.EventHandler(this.VolunteersToolStripMenuItemClick);
            // 
            // volunteerRosterToolStripMenuItem
            // 
            this.volunteerRosterToolStripMenuItem.Name = "volunteerRosterToolStripMenuItem";
            this.volunteerRosterToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.volunteerRosterToolStripMenuItem.Text = "Volunteer &Roster";
            this.volunteerRosterToolStripMenuItem.Click += new System.EventHandler(this.VolunteerRosterToolStripMenuItemClick);
            // 
            // schoolHolidaysToolStripMenuItem
            // 
            this.schoolHolidaysToolStripMenuItem.Name = "schoolHolidaysToolStripMenuItem";
            this.schoolHolidaysToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.schoolHolidaysToolStripMenuItem.Text = "School &Holidays";
            this.schoolHolidaysToolStripMenuItem.Click += new System.EventHandler(this.SchoolHolidaysToolStripMenuItemClick);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(250, 6);
            // 
            // changeSchoolIDToolStripMenuItem
            // 
            this.changeSchoolIDToolStripMenuItem.Name = "changeSchoolIDToolStripMenuItem";
            this.changeSchoolIDToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.changeSchoolIDToolStripMenuItem.Text = "Change School &ID";
            this.changeSchoolIDToolStripMenuItem.Click += new System.EventHandler(this.ChangeSchoolIDToolStripMenuItemClick);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(250, 6);
            // 
            // businessDetailsToolStripMenuItem
            // 
            this.businessDetailsToolStripMenuItem.Name = "businessDetailsToolStripMenuItem";
            this.businessDetailsToolStripMenuItem.Size = new System.Drawing.Size(253, 28);
            this.businessDetailsToolStripMenuItem.Text = "Business Details";
            this.businessDetailsToolStripMenuItem.Click += new System.EventHandler(this.BusinessDetailsToolStripMenuItemClick);
            // 
            // menusToolStripMenuItem
            // 
            this.menusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mealPeriodsToolStripMenuItem,
            this.menuTabsToolStripMenuItem,
            this.menuCategoriesToolStripMenuItem,
            this.menuSubCategoriesToolStripMenuItem,
            this.menuItemsToolStripMenuItem,
            this.menuChangesManagementToolStripMenuItem,
            this.nutritionalItemsToolStripMenuItem});
            this.menusToolStripMenuItem.Name = "menusToolStripMenuItem";
            this.menusToolStripMenuItem.Size = new System.Drawing.Size(83, 27);
            this.menusToolStripMenuItem.Text = "&Menus";
            // 
            // mealPeriodsToolStripMenuItem
            // 
            this.mealPeriodsToolStripMenuItem.Name = "mealPeriodsToolStripMenuItem";
            this.mealPeriodsToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.mealPeriodsToolStripMenuItem.Text = "Meal &Periods";
            this.mealPeriodsToolStripMenuItem.Click += new System.EventHandler(this.MealPeriodsToolStripMenuItemClick);
            // 
            // menuTabsToolStripMenuItem
            // 
            this.menuTabsToolStripMenuItem.Name = "menuTabsToolStripMenuItem";
            this.menuTabsToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.menuTabsToolStripMenuItem.Text = "Menu &Buttons";
            this.menuTabsToolStripMenuItem.Click += new System.EventHandler(this.MenuTabsToolStripMenuItemClick);
            // 
            // menuCategoriesToolStripMenuItem
            // 
            this.menuCategoriesToolStripMenuItem.Name = "menuCategoriesToolStripMenuItem";
            this.menuCategoriesToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.menuCategoriesToolStripMenuItem.Text = "Menu &Categories";
            this.menuCategoriesToolStripMenuItem.Click += new System.EventHandler(this.MenuCategoriesToolStripMenuItemClick);
            // 
            // menuSubCategoriesToolStripMenuItem
            // 
            this.menuSubCategoriesToolStripMenuItem.Name = "menuSubCategoriesToolStripMenuItem";
            this.menuSubCategoriesToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.menuSubCategoriesToolStripMenuItem.Text = "Menu Subcategories";
            this.menuSubCategoriesToolStripMenuItem.Click += new System.EventHandler(this.MenuSubCategoriesToolStripMenuItemClick);
            // 
            // menuItemsToolStripMenuItem
            // 
            this.menuItemsToolStripMenuItem.Name = "menuItemsToolStripMenuItem";
            this.menuItemsToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.menuItemsToolStripMenuItem.Text = "Menu &Items";
            this.menuItemsToolStripMenuItem.Click += new System.EventHandler(this.MenuItemsToolStripMenuItemClick);
            // 
            // menuChangesManagementToolStripMenuItem
            // 
            this.menuChangesManagementToolStripMenuItem.Name = "menuChangesManagementToolStripMenuItem";
            this.menuChangesManagementToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.menuChangesManagementToolStripMenuItem.Text = "Menu Changes &Management";
            this.menuChangesManagementToolStripMenuItem.Visible = false;
            // 
            // nutritionalItemsToolStripMenuItem
            // 
            this.nutritionalItemsToolStripMenuItem.Enabled = false;
            this.nutritionalItemsToolStripMenuItem.Name = "nutritionalItemsToolStripMenuItem";
            this.nutritionalItemsToolStripMenuItem.Size = new System.Drawing.Size(347, 28);
            this.nutritionalItemsToolStripMenuItem.Text = "&Nutritional Items";
            this.nutritionalItemsToolStripMenuItem.Visible = false;
            this.nutritionalItemsToolStripMenuItem.Click += new System.EventHandler(this.NutritionalItemsToolStripMenuItemClick);
            // 
            // miscGoodsToolStripMenuItem
            // 
            this.miscGoodsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.goodsTabsToolStripMenuItem,
            this.goodsCategoriesToolStripMenuItem,
            this.goodsSubcategoriesToolStripMenuItem,
            this.goodsItemsToolStripMenuItem});
            this.miscGoodsToolStripMenuItem.Name = "miscGoodsToolStripMenuItem";
            this.miscGoodsToolStripMenuItem.Size = new System.Drawing.Size(143, 27);
            this.miscGoodsToolStripMenuItem.Text = "S&chool Shop";
            // 
            // goodsTabsToolStripMenuItem
            // 
            this.goodsTabsToolStripMenuItem.Name = "goodsTabsToolStripMenuItem";
            this.goodsTabsToolStripMenuItem.Size = new System.Drawing.Size(215, 28);
            this.goodsTabsToolStripMenuItem.Text = "&Buttons";
            this.goodsTabsToolStripMenuItem.Click += new System.EventHandler(this.GoodsTabsToolStripMenuItemClick);
            // 
            // goodsCategoriesToolStripMenuItem
            // 
            this.goodsCategoriesToolStripMenuItem.Name = "goodsCategoriesToolStripMenuItem";
            this.goodsCategoriesToolStripMenuItem.Size = new System.Drawing.Size(215, 28);
            this.goodsCategoriesToolStripMenuItem.Text = "&Categories";
            this.goodsCategoriesToolStripMenuItem.Click += new System.EventHandler(this.GoodsCategoriesToolStripMenuItemClick);
            // 
            // goodsSubcategoriesToolStripMenuItem
            // 
            this.goodsSubcategoriesToolStripMenuItem.Name = "goodsSubcategoriesToolStripMenuItem";
            this.goodsSubcategoriesToolStripMenuItem.Size = new System.Drawing.Size(215, 28);
            this.goodsSubcategoriesToolStripMenuItem.Text = "&Subcategories";
            this.goodsSubcategoriesToolStripMenuItem.Click += new System.EventHandler(this.GoodsSubcategoriesToolStripMenuItemClick);
            // 
            // goodsItemsToolStripMenuItem
            // 
            this.goodsItemsToolStripMenuItem.Name = "goodsItemsToolStripMenuItem";
            this.goodsItemsToolStripMenuItem.Size = new System.Drawing.Size(215, 28);
            this.goodsItemsToolStripMenuItem.Text = "&Items";
            this.goodsItemsToolStripMenuItem.Click += new System.EventHandler(this.GoodsItemsToolStripMenuItemClick);
            // 
            // accountingToolStripMenuItem
            // 
            this.accountingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemGroupsToolStripMenuItem,
            this.stockItemsToolStripMenuItem,
            this.mPurchaseOrders,
            this.suppliersToolStripMenuItem,
            this.invoicesToolStripMenuItem,
            this.toolStripSeparator4,
            this.stockTakeToolStripMenuItem,
            this.toolStripSeparator2,
            this.accountTransactionTypeGroupsToolStripMenuItem,
            this.accountTransactionTypesToolStripMenuItem,
            this.accountTransactionsToolStripMenuItem,
            this.toolStripSeparator1,
            this.matchSchoolStudentNumberToolStripMenuItem,
            this.matchSchoolFamilyNumberToolStripMenuItem,
            this.matchSchoolGLACNumberToolStripMenuItem,
            this.matchSchoolGLSubACNumberToolStripMenuItem});
            this.accountingToolStripMenuItem.Name = "accountingToolStripMenuItem";
            this.accountingToolStripMenuItem.Size = new System.Drawing.Size(128, 27);
            this.accountingToolStripMenuItem.Text = "A&ccounting";
            // 
            // itemGroupsToolStripMenuItem
            // 
            this.itemGroupsToolStripMenuItem.Enabled = false;
            this.itemGroupsToolStripMenuItem.Name = "itemGroupsToolStripMenuItem";
            this.itemGroupsToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.itemGroupsToolStripMenuItem.Text = "Stock Item Groups";
            this.itemGroupsToolStripMenuItem.Visible = false;
            this.itemGroupsToolStripMenuItem.Click += new System.EventHandler(this.ItemGroupsToolStripMenuItemClick);
            // 
            // stockItemsToolStripMenuItem
            // 
            this.stockItemsToolStripMenuItem.Enabled = false;
            this.stockItemsToolStripMenuItem.Name = "stockItemsToolStripMenuItem";
            this.stockItemsToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.stockItemsToolStripMenuItem.Text = "Stock Items";
            this.stockItemsToolStripMenuItem.Visible = false;
            this.stockItemsToolStripMenuItem.Click += new System.EventHandler(this.StockItemsToolStripMenuItemClick);
            // 
            // mPurchaseOrders
            // 
            this.mPurchaseOrders.Name = "mPurchaseOrders";
            this.mPurchaseOrders.Size = new System.Drawing.Size(407, 28);
            this.mPurchaseOrders.Text = "Purchase Orders";
            this.mPurchaseOrders.Click += new System.EventHandler(this.MPurchaseOrdersClick);
            // 
            // suppliersToolStripMenuItem
            // 
            this.suppliersToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.suppliersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editSuppliersToolStripMenuItem,
            this.editSupplierProductNumbersToolStripMenuItem});
            this.suppliersToolStripMenuItem.Name = "suppliersToolStripMenuItem";
            this.suppliersToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.suppliersToolStripMenuItem.Text = "Suppliers";
            // 
            // editSuppliersToolStripMenuItem
            // 
            this.editSuppliersToolStripMenuItem.Name = "editSuppliersToolStripMenuItem";
            this.editSuppliersToolStripMenuItem.Size = new System.Drawing.Size(316, 28);
            this.editSuppliersToolStripMenuItem.Text = "Edit Suppliers";
            this.editSuppliersToolStripMenuItem.Click += new System.EventHandler(this.EditSuppliersToolStripMenuItemClick);
            // 
            // editSupplierProductNumbersToolStripMenuItem
            // 
            this.editSupplierProductNumbersToolStripMenuItem.Name = "editSupplierProductNumbersToolStripMenuItem";
            this.editSupplierProductNumbersToolStripMenuItem.Size = new System.Drawing.Size(316, 28);
            this.editSupplierProductNumbersToolStripMenuItem.Text = "Edit Supplier Product #s";
            this.editSupplierProductNumbersToolStripMenuItem.Click += new System.EventHandler(this.EditSupplierProductNumbersToolStripMenuItemClick);
            // 
            // invoicesToolStripMenuItem
            // 
            this.invoicesToolStripMenuItem.Name = "invoicesToolStripMenuItem";
            this.invoicesToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.invoicesToolStripMenuItem.Text = "Invoices";
            this.invoicesToolStripMenuItem.Visible = false;
            this.invoicesToolStripMenuItem.Click += new System.EventHandler(this.InvoicesToolStripMenuItemClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(404, 6);
            // 
            // stockTakeToolStripMenuItem
            // 
            this.stockTakeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.canteenToolStripMenuItem,
            this.schoolShopToolStripMenuItem});
            this.stockTakeToolStripMenuItem.Name = "stockTakeToolStripMenuItem";
            this.stockTakeToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.stockTakeToolStripMenuItem.Text = "&StockTake";
            // 
            // canteenToolStripMenuItem
            // 
            this.canteenToolStripMenuItem.Name = "canteenToolStripMenuItem";
            this.canteenToolStripMenuItem.Size = new System.Drawing.Size(201, 28);
            this.canteenToolStripMenuItem.Text = "Canteen";
            this.canteenToolStripMenuItem.Click += new System.EventHandler(this.CanteenToolStripMenuItemClick);
            // 
            // schoolShopToolStripMenuItem
            // 
            this.schoolShopToolStripMenuItem.Name = "schoolShopToolStripMenuItem";
            this.schoolShopToolStripMenuItem.Size = new System.Drawing.Size(201, 28);
            this.schoolShopToolStripMenuItem.Text = "School Shop";
            this.schoolShopToolStripMenuItem.Click += new System.EventHandler(this.SchoolShopToolStripMenuItemClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(404, 6);
            // 
            // accountTransactionTypeGroupsToolStripMenuItem
            // 
            this.accountTransactionTypeGroupsToolStripMenuItem.Name = "accountTransactionTypeGroupsToolStripMenuItem";
            this.accountTransactionTypeGroupsToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.accountTransactionTypeGroupsToolStripMenuItem.Text = "Account Transaction Type &Groups";
            this.accountTransactionTypeGroupsToolStripMenuItem.Click += new System.EventHandler(this.AccountTransactionTypeGroupsToolStripMenuItemClick);
            // 
            // accountTransactionTypesToolStripMenuItem
            // 
            this.accountTransactionTypesToolStripMenuItem.Name = "accountTransactionTypesToolStripMenuItem";
            this.accountTransactionTypesToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.accountTransactionTypesToolStripMenuItem.Text = "Account Transaction &Types";
            this.accountTransactionTypesToolStripMenuItem.Click += new System.EventHandler(this.AccountTransactionTypesToolStripMenuItemClick);
            // 
            // accountTransactionsToolStripMenuItem
            // 
            this.accountTransactionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.costsToolStripMenuItem,
            this.miscIncomeToolStripMenuItem,
            this.bankingToolStripMenuItem});
            this.accountTransactionsToolStripMenuItem.Name = "accountTransactionsToolStripMenuItem";
            this.accountTransactionsToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.accountTransactionsToolStripMenuItem.Text = "Account Transactions";
            // 
            // costsToolStripMenuItem
            // 
            this.costsToolStripMenuItem.Name = "costsToolStripMenuItem";
            this.costsToolStripMenuItem.Size = new System.Drawing.Size(200, 28);
            this.costsToolStripMenuItem.Text = "Costs";
            this.costsToolStripMenuItem.Click += new System.EventHandler(this.CostsToolStripMenuItemClick);
            // 
            // miscIncomeToolStripMenuItem
            // 
            this.miscIncomeToolStripMenuItem.Name = "miscIncomeToolStripMenuItem";
            this.miscIncomeToolStripMenuItem.Size = new System.Drawing.Size(200, 28);
            this.miscIncomeToolStripMenuItem.Text = "Misc Income";
            this.miscIncomeToolStripMenuItem.Click += new System.EventHandler(this.MiscIncomeToolStripMenuItemClick);
            // 
            // bankingToolStripMenuItem
            // 
            this.bankingToolStripMenuItem.Name = "bankingToolStripMenuItem";
            this.bankingToolStripMenuItem.Size = new System.Drawing.Size(200, 28);
            this.bankingToolStripMenuItem.Text = "Banking";
            this.bankingToolStripMenuItem.Click += new System.EventHandler(this.BankingToolStripMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(404, 6);
            // 
            // matchSchoolStudentNumberToolStripMenuItem
            // 
            this.matchSchoolStudentNumberToolStripMenuItem.Name = "matchSchoolStudentNumberToolStripMenuItem";
            this.matchSchoolStudentNumberToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.matchSchoolStudentNumberToolStripMenuItem.Text = "Match School Student number";
            this.matchSchoolStudentNumberToolStripMenuItem.Click += new System.EventHandler(this.MatchSchoolStudentNumberToolStripMenuItemClick);
            // 
            // matchSchoolFamilyNumberToolStripMenuItem
            // 
            this.matchSchoolFamilyNumberToolStripMenuItem.Name = "matchSchoolFamilyNumberToolStripMenuItem";
            this.matchSchoolFamilyNumberToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.matchSchoolFamilyNumberToolStripMenuItem.Text = "Match School Family number";
            this.matchSchoolFamilyNumberToolStripMenuItem.Click += new System.EventHandler(this.MatchSchoolFamilyNumberToolStripMenuItemClick);
            // 
            // matchSchoolGLACNumberToolStripMenuItem
            // 
            this.matchSchoolGLACNumberToolStripMenuItem.Name = "matchSchoolGLACNumberToolStripMenuItem";
            this.matchSchoolGLACNumberToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.matchSchoolGLACNumberToolStripMenuItem.Text = "Match School GL A/C number";
            this.matchSchoolGLACNumberToolStripMenuItem.Click += new System.EventHandler(this.MatchSchoolGlacNumberToolStripMenuItemClick);
            // 
            // matchSchoolGLSubACNumberToolStripMenuItem
            // 
            this.matchSchoolGLSubACNumberToolStripMenuItem.Name = "matchSchoolGLSubACNumberToolStripMenuItem";
            this.matchSchoolGLSubACNumberToolStripMenuItem.Size = new System.Drawing.Size(407, 28);
            this.matchSchoolGLSubACNumberToolStripMenuItem.Text = "Match School GL Sub A/C number";
            this.matchSchoolGLSubACNumberToolStripMenuItem.Click += new System.EventHandler(this.MatchSchoolGLSubAcNumberToolStripMenuItemClick);
            // 
            // studentsToolStripMenuItem1
            // 
            this.studentsToolStripMenuItem1.Name = "studentsToolStripMenuItem1";
            this.studentsToolStripMenuItem1.Size = new System.Drawing.Size(106, 27);
            this.studentsToolStripMenuItem1.Text = "S&tudents";
            this.studentsToolStripMenuItem1.Click += new System.EventHandler(this.StudentsToolStripMenuItem1Click);
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.systemUsersToolStripMenuItem,
            this.changePasswordToolStripMenuItem,
            this.serviceCentreToolStripMenuItem,
            this.toolStripMenuItem1,
            this.processLogToolStripMenuItem,
            this.toolStripMenuItem7,
            this.getMyIPToolStripMenuItem});
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Size = new System.Drawing.Size(162, 27);
            this.administrationToolStripMenuItem.Text = "&Administration";
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.setupToolStripMenuItem.Text = "&Setup";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.SetupToolStripMenuItemClick);
            // 
            // systemUsersToolStripMenuItem
            // 
            this.systemUsersToolStripMenuItem.Name = "systemUsersToolStripMenuItem";
            this.systemUsersToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.systemUsersToolStripMenuItem.Text = "System &Users";
            this.systemUsersToolStripMenuItem.Click += new System.EventHandler(this.SystemUsersToolStripMenuItemClick);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.changePasswordToolStripMenuItem.Text = "Change &Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.ChangePasswordToolStripMenuItemClick);
            // 
            // serviceCentreToolStripMenuItem
            // 
            this.serviceCentreToolStripMenuItem.Name = "serviceCentreToolStripMenuItem";
            this.serviceCentreToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.serviceCentreToolStripMenuItem.Text = "Service &Centre";
            this.serviceCentreToolStripMenuItem.Click += new System.EventHandler(this.ServiceCentreToolStripMenuItemClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(245, 6);
            // 
            // processLogToolStripMenuItem
            // 
            this.processLogToolStripMenuItem.Name = "processLogToolStripMenuItem";
            this.processLogToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.processLogToolStripMenuItem.Text = "Process Log";
            this.processLogToolStripMenuItem.Click += new System.EventHandler(this.ProcessLogToolStripMenuItemClick);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(245, 6);
            // 
            // getMyIPToolStripMenuItem
            // 
            this.getMyIPToolStripMenuItem.Name = "getMyIPToolStripMenuItem";
            this.getMyIPToolStripMenuItem.Size = new System.Drawing.Size(248, 28);
            this.getMyIPToolStripMenuItem.Text = "Get my IP";
            this.getMyIPToolStripMenuItem.Click += new System.EventHandler(this.GetMyIPToolStripMenuItemClick);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(95, 27);
            this.reportsToolStripMenuItem.Text = "&Reports";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.ReportsToolStripMenuItemClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpVideosToolStripMenuItem,
            this.updatesToolStripMenuItem,
            this.restoreConfigurationToolStripMenuItem,
            this.toolStripMenuItem13,
            this.aboutOBVIVANToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(65, 27);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpVideosToolStripMenuItem
            // 
            this.helpVideosToolStripMenuItem.Name = "helpVideosToolStripMenuItem";
            this.helpVideosToolStripMenuItem.Size = new System.Drawing.Size(255, 28);
            this.helpVideosToolStripMenuItem.Text = "Help &Videos";
            this.helpVideosToolStripMenuItem.Click += new System.EventHandler(this.HelpVideosToolStripMenuItemClick);
            // 
            // updatesToolStripMenuItem
            // 
            this.updatesToolStripMenuItem.Name = "updatesToolStripMenuItem";
            this.updatesToolStripMenuItem.Size = new System.Drawing.Size(255, 28);
            this.updatesToolStripMenuItem.Text = "Check for &Updates";
            this.updatesToolStripMenuItem.Click += new System.EventHandler(this.UpdatesToolStripMenuItemClick);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(252, 6);
            // 
            // aboutOBVIVANToolStripMenuItem
            // 
            this.aboutOBVIVANToolStripMenuItem.Name = "aboutOBVIVANToolStripMenuItem";
            this.aboutOBVIVANToolStripMenuItem.Size = new System.Drawing.Size(255, 28);
            this.aboutOBVIVANToolStripMenuItem.Text = "&About OBVIVAN";
            this.aboutOBVIVANToolStripMenuItem.Click += new System.EventHandler(this.AboutOBVIVANToolStripMenuItemClick);
            // 
            // restoreConfigurationToolStripMenuItem
            // 
            this.restoreConfigurationToolStripMenuItem.Name = "restoreConfigurationToolStripMenuItem";
            this.restoreConfigurationToolStripMenuItem.Size = new System.Drawing.Size(289, 28);
            this.restoreConfigurationToolStripMenuItem.Text = "Restore Configuration";
            this.restoreConfigurationToolStripMenuItem.Click += new System.EventHandler(this.RestoreConfigurationToolStripMenuItemClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtCurrentNotice);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(16, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(686, 102);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Important Items:";
            // 
            // txtCurrentNotice
            // 
            this.txtCurrentNotice.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrentNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrentNotice.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentNotice.Location = new System.Drawing.Point(6, 23);
            this.txtCurrentNotice.Multiline = true;
            this.txtCurrentNotice.Name = "txtCurrentNotice";
            this.txtCurrentNotice.ReadOnly = true;
            this.txtCurrentNotice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCurrentNotice.Size = new System.Drawing.Size(674, 73);
            this.txtCurrentNotice.TabIndex = 105;
            this.txtCurrentNotice.Text = "Current Notice";
            // 
            // cmdReports
            // 
            this.cmdReports.AutoEllipsis = true;
            this.cmdReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReports.ForeColor = System.Drawing.Color.Green;
            this.cmdReports.Location = new System.Drawing.Point(812, 361);
            this.cmdReports.Name = "cmdReports";
            this.cmdReports.Size = new System.Drawing.Size(192, 104);
            this.cmdReports.TabIndex = 110;
            this.cmdReports.Text = "Reports";
            this.cmdReports.UseCompatibleTextRendering = true;
            this.cmdReports.UseVisualStyleBackColor = true;
            this.cmdReports.Click += new System.EventHandler(this.CmdReportsClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstWebOrders);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(709, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 102);
            this.groupBox2.TabIndex = 111;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Web Orders:";
            // 
            // lstWebOrders
            // 
            this.lstWebOrders.BackColor = System.Drawing.SystemColors.Control;
            this.lstWebOrders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWebOrders.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstWebOrders.FormattingEnabled = true;
            this.lstWebOrders.ItemHeight = 18;
            this.lstWebOrders.Location = new System.Drawing.Point(6, 23);
            this.lstWebOrders.Name = "lstWebOrders";
            this.lstWebOrders.Size = new System.Drawing.Size(283, 72);
            this.lstWebOrders.TabIndex = 0;
            // 
            // inactivityTimer
            // 
            this.inactivityTimer.Enabled = true;
            this.inactivityTimer.Interval = 5000;
            this.inactivityTimer.Tick += new System.EventHandler(this.InactivityTimerTick);
            // 
            // cmdWastage
            // 
            this.cmdWastage.AutoEllipsis = true;
            this.cmdWastage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWastage.ForeColor = System.Drawing.Color.Green;
            this.cmdWastage.Location = new System.Drawing.Point(812, 471);
            this.cmdWastage.Name = "cmdWastage";
            this.cmdWastage.Size = new System.Drawing.Size(192, 104);
            this.cmdWastage.TabIndex = 112;
            this.cmdWastage.Text = "Record Wastage";
            this.cmdWastage.UseCompatibleTextRendering = true;
            this.cmdWastage.UseVisualStyleBackColor = true;
            this.cmdWastage.Click += new System.EventHandler(this.CmdWastageClick);
            // 
            // rbBreakfast
            // 
            this.rbBreakfast.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbBreakfast.AutoEllipsis = true;
            this.rbBreakfast.BackColor = System.Drawing.Color.Silver;
            this.rbBreakfast.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.rbBreakfast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.rbBreakfast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbBreakfast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbBreakfast.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBreakfast.Location = new System.Drawing.Point(13, 37);
            this.rbBreakfast.Name = "rbBreakfast";
            this.rbBreakfast.Size = new System.Drawing.Size(166, 75);
            this.rbBreakfast.TabIndex = 0;
            this.rbBreakfast.Text = "Breakfast";
            this.rbBreakfast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbBreakfast.UseVisualStyleBackColor = false;
            // 
            // rbRecess
            // 
            this.rbRecess.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbRecess.BackColor = System.Drawing.Color.Silver;
            this.rbRecess.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.rbRecess.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.rbRecess.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbRecess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbRecess.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRecess.Location = new System.Drawing.Point(13, 113);
            this.rbRecess.Name = "rbRecess";
            this.rbRecess.Size = new System.Drawing.Size(166, 75);
            this.rbRecess.TabIndex = 1;
            this.rbRecess.Text = "Recess";
            this.rbRecess.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRecess.UseVisualStyleBackColor = false;
            // 
            // rbLunch
            // 
            this.rbLunch.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbLunch.BackColor = System.Drawing.Color.Silver;
            this.rbLunch.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.rbLunch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.rbLunch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbLunch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbLunch.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbLunch.Location = new System.Drawing.Point(13, 189);
            this.rbLunch.Name = "rbLunch";
            this.rbLunch.Size = new System.Drawing.Size(166, 75);
            this.rbLunch.TabIndex = 2;
            this.rbLunch.Text = "Lunch";
            this.rbLunch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbLunch.UseVisualStyleBackColor = false;
            // 
            // rbOther
            // 
            this.rbOther.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbOther.BackColor = System.Drawing.Color.Silver;
            this.rbOther.FlatAppearance.CheckedBackColor = System.Drawing.Color.Yellow;
            this.rbOther.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.rbOther.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Yellow;
            this.rbOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbOther.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOther.Location = new System.Drawing.Point(13, 265);
            this.rbOther.Name = "rbOther";
            this.rbOther.Size = new System.Drawing.Size(166, 75);
            this.rbOther.TabIndex = 3;
            this.rbOther.Text = "Other";
            this.rbOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbOther.UseVisualStyleBackColor = false;
            // 
            // cmdSales
            // 
            this.cmdSales.AutoEllipsis = true;
            this.cmdSales.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSales.ForeColor = System.Drawing.Color.Green;
            this.cmdSales.Location = new System.Drawing.Point(190, 191);
            this.cmdSales.Name = "cmdSales";
            this.cmdSales.Size = new System.Drawing.Size(176, 106);
            this.cmdSales.TabIndex = 105;
            this.cmdSales.Text = "Sales";
            this.cmdSales.UseCompatibleTextRendering = true;
            this.cmdSales.UseVisualStyleBackColor = true;
            this.cmdSales.Click += new System.EventHandler(this.CmdSalesClick);
            // 
            // cmdPreorders
            // 
            this.cmdPreorders.AutoEllipsis = true;
            this.cmdPreorders.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPreorders.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreorders.ForeColor = System.Drawing.Color.Green;
            this.cmdPreorders.Location = new System.Drawing.Point(190, 77);
            this.cmdPreorders.Name = "cmdPreorders";
            this.cmdPreorders.Size = new System.Drawing.Size(176, 108);
            this.cmdPreorders.TabIndex = 106;
            this.cmdPreorders.Text = "Place Orders";
            this.cmdPreorders.UseCompatibleTextRendering = true;
            this.cmdPreorders.UseVisualStyleBackColor = true;
            this.cmdPreorders.Click += new System.EventHandler(this.CmdPreordersClick);
            // 
            // gbMealPeriod
            // 
            this.gbMealPeriod.BackColor = System.Drawing.Color.Transparent;
            this.gbMealPeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gbMealPeriod.Controls.Add(this.cmdPreorders);
            this.gbMealPeriod.Controls.Add(this.cmdSales);
            this.gbMealPeriod.Controls.Add(this.rbOther);
            this.gbMealPeriod.Controls.Add(this.rbLunch);
            this.gbMealPeriod.Controls.Add(this.rbRecess);
            this.gbMealPeriod.Controls.Add(this.rbBreakfast);
            this.gbMealPeriod.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbMealPeriod.Location = new System.Drawing.Point(322, 144);
            this.gbMealPeriod.Name = "gbMealPeriod";
            this.gbMealPeriod.Size = new System.Drawing.Size(380, 363);
            this.gbMealPeriod.TabIndex = 4;
            this.gbMealPeriod.TabStop = false;
            this.gbMealPeriod.Text = "Canteen";
            // 
            // cmdMiscSales
            // 
            this.cmdMiscSales.AutoEllipsis = true;
            this.cmdMiscSales.BackColor = System.Drawing.SystemColors.Control;
            this.cmdMiscSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMiscSales.ForeColor = System.Drawing.Color.Green;
            this.cmdMiscSales.Location = new System.Drawing.Point(192, 53);
            this.cmdMiscSales.Name = "cmdMiscSales";
            this.cmdMiscSales.Size = new System.Drawing.Size(174, 104);
            this.cmdMiscSales.TabIndex = 114;
            this.cmdMiscSales.Text = "Sales";
            this.cmdMiscSales.UseCompatibleTextRendering = true;
            this.cmdMiscSales.UseVisualStyleBackColor = true;
            this.cmdMiscSales.Click += new System.EventHandler(this.CmdMiscSalesClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Enabled = false;
            this.statusStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1014, 37);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 116;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Orange;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(122, 32);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Orange;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(122, 32);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoToolTip = true;
            this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.DarkOrange;
            this.toolStripStatusLabel3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel3.Image")));
            this.toolStripStatusLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusLabel3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(139, 32);
            this.toolStripStatusLabel3.Text = "Attention Required";
            this.toolStripStatusLabel3.ToolTipText = "Attention Required";
            this.toolStripStatusLabel3.Click += new System.EventHandler(this.ToolStripStatusLabel3Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.cmdSearchPendingOrder);
            this.groupBox3.Controls.Add(this.cmdRecoverLastTransaction);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.cmdTallyForTomorrow);
            this.groupBox3.Controls.Add(this.cmdOrdersForToday);
            this.groupBox3.Controls.Add(this.cmdTallyByYear);
            this.groupBox3.Controls.Add(this.cmdManualSync);
            this.groupBox3.Controls.Add(this.cmdAdvSearch);
            this.groupBox3.Controls.Add(this.cmdTally);
            this.groupBox3.Controls.Add(this.cmdFavTab);
            this.groupBox3.Controls.Add(this.cmdCheckCard);
            this.groupBox3.Controls.Add(this.cmdLock);
            this.groupBox3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(16, 144);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(234, 540);
            this.groupBox3.TabIndex = 117;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Shortcuts";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Control;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(715, 41);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(76, 99);
            this.textBox2.TabIndex = 105;
            this.textBox2.Text = "Current Notice";
            // 
            // cmdSearchPendingOrder
            // 
            this.cmdSearchPendingOrder.AutoEllipsis = true;
            this.cmdSearchPendingOrder.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSearchPendingOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchPendingOrder.ForeColor = System.Drawing.Color.Green;
            this.cmdSearchPendingOrder.Location = new System.Drawing.Point(117, 366);
            this.cmdSearchPendingOrder.Name = "cmdSearchPendingOrder";
            this.cmdSearchPendingOrder.Size = new System.Drawing.Size(105, 82);
            this.cmdSearchPendingOrder.TabIndex = 125;
            this.cmdSearchPendingOrder.Text = "Search Item for Today";
            this.cmdSearchPendingOrder.UseCompatibleTextRendering = true;
            this.cmdSearchPendingOrder.UseVisualStyleBackColor = true;
            this.cmdSearchPendingOrder.Click += new System.EventHandler(this.cmdSearchPendingOrder_Click);
            // 
            // cmdRecoverLastTransaction
            // 
            this.cmdRecoverLastTransaction.AutoEllipsis = true;
            this.cmdRecoverLastTransaction.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRecoverLastTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecoverLastTransaction.ForeColor = System.Drawing.Color.Green;
            this.cmdRecoverLastTransaction.Location = new System.Drawing.Point(117, 451);
            this.cmdRecoverLastTransaction.Name = "cmdRecoverLastTransaction";
            this.cmdRecoverLastTransaction.Size = new System.Drawing.Size(105, 82);
            this.cmdRecoverLastTransaction.TabIndex = 124;
            this.cmdRecoverLastTransaction.Text = "Recover Last Transaction";
            this.cmdRecoverLastTransaction.UseCompatibleTextRendering = true;
            this.cmdRecoverLastTransaction.UseVisualStyleBackColor = true;
            this.cmdRecoverLastTransaction.Click += new System.EventHandler(this.cmdRecoverLastTransaction_Click);
            // 
            // button6
            // 
            this.button6.AutoEllipsis = true;
            this.button6.BackColor = System.Drawing.SystemColors.Control;
            this.button6.Enabled = false;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.Green;
            this.button6.Location = new System.Drawing.Point(6, 366);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(105, 82);
            this.button6.TabIndex = 123;
            this.button6.UseCompatibleTextRendering = true;
            this.button6.UseVisualStyleBackColor = true;
            // 
            // cmdTallyForTomorrow
            // 
            this.cmdTallyForTomorrow.AutoEllipsis = true;
            this.cmdTallyForTomorrow.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTallyForTomorrow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTallyForTomorrow.ForeColor = System.Drawing.Color.Green;
            this.cmdTallyForTomorrow.Location = new System.Drawing.Point(117, 281);
            this.cmdTallyForTomorrow.Name = "cmdTallyForTomorrow";
            this.cmdTallyForTomorrow.Size = new System.Drawing.Size(105, 82);
            this.cmdTallyForTomorrow.TabIndex = 122;
            this.cmdTallyForTomorrow.Text = "Tomorrow's Tally";
            this.cmdTallyForTomorrow.UseCompatibleTextRendering = true;
            this.cmdTallyForTomorrow.UseVisualStyleBackColor = true;
            this.cmdTallyForTomorrow.Click += new System.EventHandler(this.cmdTallyForTomorrow_Click);
            // 
            // cmdOrdersForToday
            // 
            this.cmdOrdersForToday.AutoEllipsis = true;
            this.cmdOrdersForToday.BackColor = System.Drawing.SystemColors.Control;
            this.cmdOrdersForToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOrdersForToday.ForeColor = System.Drawing.Color.Green;
            this.cmdOrdersForToday.Location = new System.Drawing.Point(117, 111);
            this.cmdOrdersForToday.Name = "cmdOrdersForToday";
            this.cmdOrdersForToday.Size = new System.Drawing.Size(105, 82);
            this.cmdOrdersForToday.TabIndex = 121;
            this.cmdOrdersForToday.Text = "Orders for Today";
            this.cmdOrdersForToday.UseCompatibleTextRendering = true;
            this.cmdOrdersForToday.UseVisualStyleBackColor = true;
            this.cmdOrdersForToday.Click += new System.EventHandler(this.CmdOrdersForTodayClick);
            // 
            // cmdTallyByYear
            // 
            this.cmdTallyByYear.AutoEllipsis = true;
            this.cmdTallyByYear.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTallyByYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTallyByYear.ForeColor = System.Drawing.Color.Green;
            this.cmdTallyByYear.Location = new System.Drawing.Point(117, 196);
            this.cmdTallyByYear.Name = "cmdTallyByYear";
            this.cmdTallyByYear.Size = new System.Drawing.Size(105, 82);
            this.cmdTallyByYear.TabIndex = 120;
            this.cmdTallyByYear.Text = "Tally By Year";
            this.cmdTallyByYear.UseCompatibleTextRendering = true;
            this.cmdTallyByYear.UseVisualStyleBackColor = true;
            this.cmdTallyByYear.Click += new System.EventHandler(this.cmdTallyByYear_Click);
            // 
            // cmdManualSync
            // 
            this.cmdManualSync.AutoEllipsis = true;
            this.cmdManualSync.BackColor = System.Drawing.SystemColors.Control;
            this.cmdManualSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdManualSync.ForeColor = System.Drawing.Color.Green;
            this.cmdManualSync.Location = new System.Drawing.Point(6, 196);
            this.cmdManualSync.Name = "cmdManualSync";
            this.cmdManualSync.Size = new System.Drawing.Size(105, 82);
            this.cmdManualSync.TabIndex = 119;
            this.cmdManualSync.Text = "Manual Sync";
            this.cmdManualSync.UseCompatibleTextRendering = true;
            this.cmdManualSync.UseVisualStyleBackColor = true;
            this.cmdManualSync.Click += new System.EventHandler(this.CmdManualSyncClick);
            // 
            // cmdAdvSearch
            // 
            this.cmdAdvSearch.AutoEllipsis = true;
            this.cmdAdvSearch.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAdvSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdvSearch.ForeColor = System.Drawing.Color.Green;
            this.cmdAdvSearch.Location = new System.Drawing.Point(6, 281);
            this.cmdAdvSearch.Name = "cmdAdvSearch";
            this.cmdAdvSearch.Size = new System.Drawing.Size(105, 82);
            this.cmdAdvSearch.TabIndex = 118;
            this.cmdAdvSearch.Text = "Search";
            this.cmdAdvSearch.UseCompatibleTextRendering = true;
            this.cmdAdvSearch.UseVisualStyleBackColor = true;
            this.cmdAdvSearch.Click += new System.EventHandler(this.CmdAdvSearchClick);
            // 
            // cmdTally
            // 
            this.cmdTally.AutoEllipsis = true;
            this.cmdTally.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTally.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdTally.ForeColor = System.Drawing.Color.Green;
            this.cmdTally.Location = new System.Drawing.Point(117, 26);
            this.cmdTally.Name = "cmdTally";
            this.cmdTally.Size = new System.Drawing.Size(105, 82);
            this.cmdTally.TabIndex = 117;
            this.cmdTally.Text = "Order Tally";
            this.cmdTally.UseCompatibleTextRendering = true;
            this.cmdTally.UseVisualStyleBackColor = true;
            this.cmdTally.Click += new System.EventHandler(this.CmdTallyClick);
            // 
            // cmdFavTab
            // 
            this.cmdFavTab.AutoEllipsis = true;
            this.cmdFavTab.BackColor = System.Drawing.SystemColors.Control;
            this.cmdFavTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFavTab.ForeColor = System.Drawing.Color.Green;
            this.cmdFavTab.Location = new System.Drawing.Point(6, 111);
            this.cmdFavTab.Name = "cmdFavTab";
            this.cmdFavTab.Size = new System.Drawing.Size(105, 82);
            this.cmdFavTab.TabIndex = 116;
            this.cmdFavTab.Text = "Favourite Tab";
            this.cmdFavTab.UseCompatibleTextRendering = true;
            this.cmdFavTab.UseVisualStyleBackColor = true;
            this.cmdFavTab.Click += new System.EventHandler(this.CmdFavTabClick);
            // 
            // cmdCheckCard
            // 
            this.cmdCheckCard.AutoEllipsis = true;
            this.cmdCheckCard.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCheckCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCheckCard.ForeColor = System.Drawing.Color.Green;
            this.cmdCheckCard.Location = new System.Drawing.Point(6, 26);
            this.cmdCheckCard.Name = "cmdCheckCard";
            this.cmdCheckCard.Size = new System.Drawing.Size(105, 82);
            this.cmdCheckCard.TabIndex = 115;
            this.cmdCheckCard.Text = "Check Card";
            this.cmdCheckCard.UseCompatibleTextRendering = true;
            this.cmdCheckCard.UseVisualStyleBackColor = true;
            this.cmdCheckCard.Click += new System.EventHandler(this.CmdCheckCardClick);
            // 
            // cmdLock
            // 
            this.cmdLock.AutoEllipsis = true;
            this.cmdLock.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cmdLock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdLock.FlatAppearance.BorderColor = System.Drawing.Color.Blue;
            this.cmdLock.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.cmdLock.ForeColor = System.Drawing.Color.Green;
            this.cmdLock.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdLock.Location = new System.Drawing.Point(6, 451);
            this.cmdLock.Name = "cmdLock";
            this.cmdLock.Size = new System.Drawing.Size(105, 82);
            this.cmdLock.TabIndex = 1;
            this.cmdLock.Text = "LOGOUT";
            this.cmdLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdLock.UseCompatibleTextRendering = true;
            this.cmdLock.UseVisualStyleBackColor = true;
            this.cmdLock.Click += new System.EventHandler(this.CmdLockClick);
            // 
            // grpMisc
            // 
            this.grpMisc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpMisc.Controls.Add(this.cmdMiscOrders);
            this.grpMisc.Controls.Add(this.cmdMiscSales);
            this.grpMisc.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMisc.Location = new System.Drawing.Point(322, 513);
            this.grpMisc.Name = "grpMisc";
            this.grpMisc.Size = new System.Drawing.Size(380, 171);
            this.grpMisc.TabIndex = 118;
            this.grpMisc.TabStop = false;
            this.grpMisc.Text = "School Shop";
            // 
            // cmdMiscOrders
            // 
            this.cmdMiscOrders.AutoEllipsis = true;
            this.cmdMiscOrders.BackColor = System.Drawing.SystemColors.Control;
            this.cmdMiscOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMiscOrders.ForeColor = System.Drawing.Color.Green;
            this.cmdMiscOrders.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdMiscOrders.Location = new System.Drawing.Point(13, 53);
            this.cmdMiscOrders.Name = "cmdMiscOrders";
            this.cmdMiscOrders.Size = new System.Drawing.Size(173, 104);
            this.cmdMiscOrders.TabIndex = 115;
            this.cmdMiscOrders.Text = "Orders";
            this.cmdMiscOrders.UseCompatibleTextRendering = true;
            this.cmdMiscOrders.UseVisualStyleBackColor = true;
            this.cmdMiscOrders.Click += new System.EventHandler(this.CmdMiscOrdersClick);
            // 
            // cmdClose
            // 
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.Green;
            this.cmdClose.Location = new System.Drawing.Point(812, 580);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(192, 104);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "SHUTDOWN";
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.CmdCloseClick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon1MouseDoubleClick);
            // 
            // cmdEndOfDay
            // 
            this.cmdEndOfDay.AutoEllipsis = true;
            this.cmdEndOfDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEndOfDay.ForeColor = System.Drawing.Color.Green;
            this.cmdEndOfDay.Location = new System.Drawing.Point(812, 251);
            this.cmdEndOfDay.Name = "cmdEndOfDay";
            this.cmdEndOfDay.Size = new System.Drawing.Size(192, 104);
            this.cmdEndOfDay.TabIndex = 108;
            this.cmdEndOfDay.Text = "End Of Day Process";
            this.cmdEndOfDay.UseCompatibleTextRendering = true;
            this.cmdEndOfDay.UseVisualStyleBackColor = true;
            this.cmdEndOfDay.Click += new System.EventHandler(this.CmdEndOfDayClick);
            // 
            // cmdStartOfDay
            // 
            this.cmdStartOfDay.AutoEllipsis = true;
            this.cmdStartOfDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdStartOfDay.ForeColor = System.Drawing.Color.Green;
            this.cmdStartOfDay.Location = new System.Drawing.Point(812, 141);
            this.cmdStartOfDay.Name = "cmdStartOfDay";
            this.cmdStartOfDay.Size = new System.Drawing.Size(192, 104);
            this.cmdStartOfDay.TabIndex = 109;
            this.cmdStartOfDay.Text = "Start Of Day Process";
            this.cmdStartOfDay.UseCompatibleTextRendering = true;
            this.cmdStartOfDay.UseVisualStyleBackColor = true;
            this.cmdStartOfDay.Click += new System.EventHandler(this.CmdStartOfDayClick);
            // 
            // FrmShop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1014, 726);
            this.Controls.Add(this.grpMisc);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cmdWastage);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cmdReports);
            this.Controls.Add(this.cmdStartOfDay);
            this.Controls.Add(this.cmdEndOfDay);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.gbMealPeriod);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmShop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.FrmShopActivated);
            this.Load += new System.EventHandler(this.FrmShopLoad);
            this.Enter += new System.EventHandler(this.FrmShopEnter);
            this.Leave += new System.EventHandler(this.FrmShopLeave);
            this.Shown += new System.EventHandler(this.FrmShopShown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbMealPeriod.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpMisc.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
