/*
 * Lets the user pick a canteen menu category and one of its menu items, then lists that item's
 * pending orders as of the current time and can print them. The constructor loads the categories
 * once and selects the first one, which fires the category handler that rebinds the item combo.
 * Search checks both selections, fills the results list view and keeps the fetched list in
 * lstPendingOrders, which Print reads, so printing before any search only shows a message. SQL
 * errors during a search are shown and logged, and the cursor is reset either way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using OBVIVAN.Classes;
using MenuCategory = OBVIVAN.Classes.CMenuCategory;

namespace OBVIVAN.Forms
{
    public class frmSearchPendingOrders : Form
    {
        #region Private Members
        /// <summary>
        /// Canteen categories loaded once in the constructor; the combo holds these same objects,
        /// which is why SelectedItem can be cast back to a category.
        /// </summary>
        List<CMenuCategory> colMenuCategories;
        /// <summary>
        /// Result of the last search; null until the first search and replaced by each later one.
        /// </summary>
        List<CSearchPendingOrder> lstPendingOrders;
        #endregion
        #region Constructors
        public frmSearchPendingOrders()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            colMenuCategories = CMenuCategory.GetMenuCategories(CShop.enShops.Canteen, false);
            // Moving SelectedIndex from -1 to 0 raises SelectedIndexChanged, so the item combo is
            // filled for the first category before the form is shown; with no categories nothing
            // is selected and the item combo stays empty.
            FillMenuCategoryList(0);

            lvSearchResults.GridLines = true;
        }
        #endregion

        #region "Functions"
        /// <summary>
        /// The index must be below the item count when the list is non-empty, or the combo throws.
        /// </summary>
        private void FillMenuCategoryList(int index)
        {
            cbMenuCategory.Items.Clear();
            foreach (CMenuCategory menuCategory in colMenuCategories)
            {
                cbMenuCategory.Items.Add(menuCategory);
            }
            if (cbMenuCategory.Items.Count > 0)
                cbMenuCategory.SelectedIndex = index;
        }

        /// <summary>
        /// DataSource is cleared first because WinForms does not allow Items.Clear on a data-bound
        /// combo. A category with no items leaves the combo empty at index -1, so Search will then
        /// ask for an item.
        /// </summary>
        private void BindMenuItemListByMenuCategoryID(int menuCategoryID)
        {
            //First Remove Existing MenuItems
            cbMenuItem.DataSource = null;
            cbMenuItem.Items.Clear();

            //Refill Collection
            CMenuItemList menuItemsController = new CMenuItemList();
            menuItemsController.LoadMenuItems(menuCategoryID);
            if (menuItemsController.MenuItems.Count > 0)
            {
                // ValueMember makes SelectedValue return the MenuItemID that GetPendingOrdersList
                // reads.
                cbMenuItem.DisplayMember = "ItemDescription";
                cbMenuItem.ValueMember = "MenuItemID";
                cbMenuItem.DataSource = menuItemsController.MenuItems;
            }
        }
        #endregion
        #region "Event Handlers"
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (lstPendingOrders != null && lstPendingOrders.Count > 0)
            {
                CSearchPendingOrder.PrintSearchPendingOrdersReport(lstPendingOrders);
            }
            else
            {
                CPOSConfig.MessageBox("No records to print.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok);
            }
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Both selections are required; when both are missing, two warnings are shown one
                // after the other.
                if (cbMenuCategory.SelectedIndex != -1 && cbMenuItem.SelectedIndex != -1)
                {
                    Cursor = Cursors.WaitCursor;
                    GetPendingOrdersList();
                    tabControlSearch.SelectedTab = tabResults;
                }
                else
                {
                    if (cbMenuCategory.SelectedIndex == -1)
                    {
                        CPOSConfig.MessageBox("Please select the menu category.", DynaWindowButtons.Ok, DynaWindowIcon.Warning, DynaWindowButton.Ok);
                    }
                    if (cbMenuItem.SelectedIndex == -1)
                    {
                        CPOSConfig.MessageBox("Please select the menu item.", DynaWindowButtons.Ok, DynaWindowIcon.Warning, DynaWindowButton.Ok);
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; any other exception leaves the handler, though
                // the finally block still restores the cursor.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// ListView.Clear removes columns as well as rows, so the six columns are added again on
        /// every search.
        /// </summary>
        private void GetPendingOrdersList()
        {
            lvSearchResults.Clear();
            int menuCategoryId = ((MenuCategory)cbMenuCategory.SelectedItem).MenuCategoryID;

            int menuItemId = Convert.ToInt32(cbMenuItem.SelectedValue);

            lvSearchResults.Columns.Add("Class Code", 100, HorizontalAlignment.Left);
            lvSearchResults.Columns.Add("Student Name", 160, HorizontalAlignment.Left);
            lvSearchResults.Columns.Add("Meal Period Name", 120, HorizontalAlignment.Left);
            lvSearchResults.Columns.Add("Item Description", 220, HorizontalAlignment.Left);
            lvSearchResults.Columns.Add("Menu Category Desc", 180, HorizontalAlignment.Left);
            lvSearchResults.Columns.Add("Menu Item Qty", 100, HorizontalAlignment.Right);

            //get the data in the collection
            lstPendingOrders = CSearchPendingOrder.GetPendingOrders(menuCategoryId, menuItemId, DateTime.Now);
            // Each order becomes one row: the class code is the main text and the five subitems
            // follow in the same order as the columns added above, so both lists must be changed
            // together.
            foreach (CSearchPendingOrder item in lstPendingOrders)
            {
                CMMListViewNode node = new CMMListViewNode();
                node.Text = item.classCode;
                node.SubItems.Add(item.StudentName);
                node.SubItems.Add(item.mealPeriodName);
                node.SubItems.Add(item.itemDescription);
                node.SubItems.Add(item.menuCategoryDesc);
                node.SubItems.Add(item.menuItemQty.ToString());

                lvSearchResults.Items.Add(node);
            }
        }

        /// <summary>
        /// Also runs for the initial selection made by the constructor; the cast holds because
        /// FillMenuCategoryList adds only category objects.
        /// </summary>
        private void cbMenuCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            MenuCategory selMenuCategory = (MenuCategory)cbMenuCategory.SelectedItem;
            BindMenuItemListByMenuCategoryID(selMenuCategory.MenuCategoryID);
        }

        #endregion
        #region "Dispose method"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new Container();
            this.cmdSearch = new Button();
            this.cbMenuCategory = new ComboBox();
            this.lblMenuCategory = new Label();
            this.groupBox1 = new GroupBox();
            this.cmdClose = new Button();
            this.tabControlSearch = new TabControl();
            this.tabKeyboard = new TabPage();
            this.cbMenuItem = new ComboBox();
            this.label1 = new Label();
            this.tabResults = new TabPage();
            this.lvSearchResults = new ListView();
            this.imageList1 = new ImageList(this.components);
            this.cmdPrint = new Button();
            this.groupBox1.SuspendLayout();
            this.tabControlSearch.SuspendLayout();
            this.tabKeyboard.SuspendLayout();
            this.tabResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSearch
            // 
            this.cmdSearch.AutoEllipsis = true;
            this.cmdSearch.BackColor = System.Drawing.Color.Green;
            this.cmdSearch.BackgroundImageLayout = ImageLayout.Zoom;
            this.cmdSearch.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.SystemColors.Window;
            this.cmdSearch.Location = new System.Drawing.Point(850, 9);
            this.cmdSearch.Margin = new Padding(4, 4, 4, 4);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(114, 68);
            this.cmdSearch.TabIndex = 4;
            this.cmdSearch.Text = "SEARCH";
            this.cmdSearch.UseCompatibleTextRendering = true;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cbMenuCategory
            // 
            this.cbMenuCategory.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbMenuCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMenuCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMenuCategory.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuCategory.FormattingEnabled = true;
            this.cbMenuCategory.Location = new System.Drawing.Point(103, 35);
            this.cbMenuCategory.Name = "cbMenuCategory";
            this.cbMenuCategory.Size = new System.Drawing.Size(258, 33);
            this.cbMenuCategory.TabIndex = 78;
            this.cbMenuCategory.SelectedIndexChanged += new System.EventHandler(this.cbMenuCategory_SelectedIndexChanged);
            // 
            // lblMenuCategory
            // 
            this.lblMenuCategory.AutoSize = true;
            this.lblMenuCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuCategory.Location = new System.Drawing.Point(100, 16);
            this.lblMenuCategory.Margin = new Padding(5, 0, 5, 0);
            this.lblMenuCategory.Name = "lblMenuCategory";
            this.lblMenuCategory.Size = new System.Drawing.Size(166, 16);
            this.lblMenuCategory.TabIndex = 79;
            this.lblMenuCategory.Text = "Select Menu Category";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdClose);
            this.groupBox1.Controls.Add(this.tabControlSearch);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(990, 714);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdClose.BackgroundImageLayout = ImageLayout.Center;
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.Chocolate;
            this.cmdClose.Location = new System.Drawing.Point(872, 639);
            this.cmdClose.Margin = new Padding(4, 4, 4, 4);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(114, 68);
            this.cmdClose.TabIndex = 91;
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = true;

            // 
            // tabControlSearch
            // 
            this.tabControlSearch.Controls.Add(this.tabKeyboard);
            this.tabControlSearch.Controls.Add(this.tabResults);
            this.tabControlSearch.ImeMode = ImeMode.NoControl;
            this.tabControlSearch.ItemSize = new System.Drawing.Size(150, 40);
            this.tabControlSearch.Location = new System.Drawing.Point(7, 22);
            this.tabControlSearch.Multiline = true;
            this.tabControlSearch.Name = "tabControlSearch";
            this.tabControlSearch.SelectedIndex = 0;
            this.tabControlSearch.Size = new System.Drawing.Size(979, 610);
            this.tabControlSearch.SizeMode = TabSizeMode.Fixed;
            this.tabControlSearch.TabIndex = 86;
            // 
            // tabKeyboard
            // 
            this.tabKeyboard.BackColor = System.Drawing.SystemColors.Window;
            this.tabKeyboard.Controls.Add(this.cbMenuItem);
            this.tabKeyboard.Controls.Add(this.label1);
            this.tabKeyboard.Controls.Add(this.cmdSearch);
            this.tabKeyboard.Controls.Add(this.cbMenuCategory);
            this.tabKeyboard.Controls.Add(this.lblMenuCategory);
            this.tabKeyboard.Location = new System.Drawing.Point(4, 44);
            this.tabKeyboard.Name = "tabKeyboard";
            this.tabKeyboard.Padding = new Padding(3);
            this.tabKeyboard.Size = new System.Drawing.Size(971, 562);
            this.tabKeyboard.TabIndex = 1;
            this.tabKeyboard.Text = "Keyboard";
            this.tabKeyboard.UseVisualStyleBackColor = true;
            // 
            // cbMenuItem
            // 
            this.cbMenuItem.AutoCompleteMode = AutoCompleteMode.Append;
            this.cbMenuItem.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbMenuItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMenuItem.DropDownWidth = 300;
            this.cbMenuItem.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuItem.FormattingEnabled = true;
            this.cbMenuItem.Location = new System.Drawing.Point(399, 35);
            this.cbMenuItem.Name = "cbMenuItem";
            this.cbMenuItem.Size = new System.Drawing.Size(258, 33);
            this.cbMenuItem.TabIndex = 95;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(396, 16);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 16);
            this.label1.TabIndex = 96;
            this.label1.Text = "Select Menu Item";
            // 
            // tabResults
            // 
            this.tabResults.Controls.Add(this.lvSearchResults);
            this.tabResults.Controls.Add(this.cmdPrint);
            this.tabResults.Location = new System.Drawing.Point(4, 44);
            this.tabResults.Name = "tabResults";
            this.tabResults.Padding = new Padding(3);
            this.tabResults.Size = new System.Drawing.Size(971, 562);
            this.tabResults.TabIndex = 2;
            this.tabResults.Text = "Results";
            this.tabResults.UseVisualStyleBackColor = true;
            // 
            // lvSearchResults
            // 
            this.lvSearchResults.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSearchResults.HideSelection = false;
            this.lvSearchResults.Location = new System.Drawing.Point(6, 6);
            this.lvSearchResults.Name = "lvSearchResults";
            this.lvSearchResults.Size = new System.Drawing.Size(959, 364);
            this.lvSearchResults.SmallImageList = this.imageList1;
            this.lvSearchResults.TabIndex = 89;
            this.lvSearchResults.UseCompatibleStateImageBehavior = false;
            this.lvSearchResults.View = View.Details;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 28);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdPrint
            // 
            this.cmdPrint.AutoEllipsis = true;
            this.cmdPrint.BackgroundImageLayout = ImageLayout.Zoom;
            this.cmdPrint.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPrint.Location = new System.Drawing.Point(850, 487);
            this.cmdPrint.Margin = new Padding(4, 4, 4, 4);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(114, 68);
            this.cmdPrint.TabIndex = 87;
            this.cmdPrint.Text = "PRINT";
            this.cmdPrint.UseCompatibleTextRendering = true;
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // frmSearchPendingOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 732);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchPendingOrders";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search Items for Today";
            this.groupBox1.ResumeLayout(false);
            this.tabControlSearch.ResumeLayout(false);
            this.tabKeyboard.ResumeLayout(false);
            this.tabKeyboard.PerformLayout();
            this.tabResults.ResumeLayout(false);
            this.ResumeLayout(false);
		}

        private IContainer components;
        private Button cmdSearch;
        private ComboBox cbMenuCategory;
        private Label lblMenuCategory;
        private GroupBox groupBox1;
        private ImageList imageList1;
        private TabControl tabControlSearch;
        private TabPage tabKeyboard;
        private Button cmdClose;
        private ComboBox cbMenuItem;
        private Label label1;
        private TabPage tabResults;
        private ListView lvSearchResults;
        private Button cmdPrint;
        #endregion
        #endregion
    }
}
