/*
 * Dialog that lists one shop's menu items by category, in one of two layouts picked by formMode.
 * The constructor loads the shop's categories into the combo box, and each category change
 * rebuilds the list view through RefreshMenuItemList. In MenuItemList mode, the button panel adds,
 * edits, deletes, toggles POS and web visibility, and assigns UPCs, reloading the list after each
 * change. In SchoolGLSubAccNumber mode, the panel is hidden, and clicking a row lays the dataEntry
 * text box over the row's GL cell with the on-screen keyboard aimed at it. Leaving the box copies
 * the typed text into _menuItemEditing and into that cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace OBVIVAN {
    public class frmMenuItemList : Form {
        public enum formMode {
            MenuItemList = 1,
            SchoolGLSubAccNumber = 2
        }

        private readonly List<OBVIVAN.Classes.CMenuCategory> colMenuCategories;
        /// <summary>
        /// Comparer attached to the list view; lvMenuItems_ColumnClick changes its column and
        /// direction before calling Sort.
        /// </summary>
        private readonly ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Item whose GL sub-account is being typed; SchoolInformationEntry sets it and
        /// LeaveDataEntry writes to it.
        /// </summary>
        private CMenuItem _menuItemEditing;
        /// <summary>
        /// Passed to CMenuItem.Edit by cmdEdit_Click; only cmdOnWEB_Click sets it true, for the
        /// length of one edit call.
        /// </summary>
        private bool _highlightWebAvailabilityGroup = false;
        /// <summary>
        /// Fixed at construction; decides which columns Load adds, which sub-items
        /// RefreshMenuItemList fills, and whether a row click opens the inline editor.
        /// </summary>
        private frmMenuItemList.formMode mode;
        private CShop.enShops shopID;

        private IContainer components;
        private Button cmdCancel;
        private Button cmdAdd;
        private Button cmdEdit;
        private Button cmdDelete;
        private Label lblCategorySelect;
        private ListView lvMenuItems;
        private ComboBox cbMenuCategory;
        private Button cmdToggleAvailability;
        private Button cmdOnWEB;
        private Button cmdAssignUPC;
        private ImageList imageList1;
        private ucSmallKeyboard ucSmallKeyboard1;
        private TextBox dataEntry;
        private Panel pnlMenuItemListButtons;
        private BindingSource cMenuItemBindingSource;

        /// <summary>
        /// InitializeComponent runs first, so the combo's SelectedIndexChanged handler is already
        /// wired. Setting SelectedIndex in FillMenuCategoryList therefore fills the list during
        /// construction, before Load adds the columns.
        /// </summary>
        internal frmMenuItemList(CShop.enShops inShopId, frmMenuItemList.formMode newMode) {
            this.InitializeComponent();
            this.shopID = inShopId;
            this.mode = newMode;
            this.lvwColumnSorter = new ListViewColumnSorter();
            this.lvMenuItems.ListViewItemSorter = (System.Collections.IComparer)this.lvwColumnSorter;
            this.colMenuCategories = OBVIVAN.Classes.CMenuCategory.GetMenuCategories(this.shopID, false);
            this.FillMenuCategoryList(0);
        }

        /// <summary>
        /// Columns are cleared and rebuilt per mode. The sub-items added in RefreshMenuItemList
        /// must match this column order, for example GL sub-account at sub-item 3 in
        /// SchoolGLSubAccNumber mode.
        /// </summary>
        private void frmMenuItemList_Load(object sender, EventArgs e) {
            try {
                this.lvMenuItems.Columns.Clear();
                this.lblCategorySelect.Text = "Please Select Menu Category:";
                switch (this.mode) {
                case frmMenuItemList.formMode.MenuItemList:
                    this.pnlMenuItemListButtons.Visible = true;
                    this.lvMenuItems.Height = 520;
                    this.ucSmallKeyboard1.Visible = false;
                    this.lvMenuItems.Columns.Add("Item", 320, HorizontalAlignment.Left);
                    this.lvMenuItems.Columns.Add("Text on Button", 150, HorizontalAlignment.Left);
                    this.lvMenuItems.Columns.Add("SubCat", 130, HorizontalAlignment.Left);
                    this.lvMenuItems.Columns.Add("Price", 60, HorizontalAlignment.Right);
                    this.lvMenuItems.Columns.Add("Cost", 60, HorizontalAlignment.Right);
                    this.lvMenuItems.Columns.Add("On POS", 60, HorizontalAlignment.Center);
                    this.lvMenuItems.Columns.Add("On Web", 60, HorizontalAlignment.Center);
                    this.lvMenuItems.Columns.Add("OOS", 50, HorizontalAlignment.Center);
                    break;

                case frmMenuItemList.formMode.SchoolGLSubAccNumber:
                    this.pnlMenuItemListButtons.Visible = false;
                    // The shorter list leaves room below it for the on-screen keyboard, which
                    // InitializeComponent places at y 402.
                    this.lvMenuItems.Height = 340;
                    this.ucSmallKeyboard1.Visible = true;
                    this.lvMenuItems.Columns.Add("Item", 350, HorizontalAlignment.Left);
                    this.lvMenuItems.Columns.Add("SubCategory", 250, HorizontalAlignment.Left);
                    this.lvMenuItems.Columns.Add("Price", 60, HorizontalAlignment.Right);
                    this.lvMenuItems.Columns.Add("School GL SubAccount #", 200, HorizontalAlignment.Center);
                    break;
                }
            } catch (Exception error) {
                // Errors are shown to the user and logged rather than rethrown, so the form still
                // opens.
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        #region " - Data Manipulation- "

        /// <summary>
        /// The index must be below the category count, or setting SelectedIndex throws; with no
        /// categories nothing is selected and no list load is triggered.
        /// </summary>
        private void FillMenuCategoryList(int index) {
            this.cbMenuCategory.Items.Clear();
            foreach (OBVIVAN.Classes.CMenuCategory menuCategory in this.colMenuCategories) {
                this.cbMenuCategory.Items.Add(menuCategory);
            }
            if (this.cbMenuCategory.Items.Count > 0) {
                this.cbMenuCategory.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Rebuilds every row from the database for the category now selected in the combo box,
        /// then reselects the row at index. For example, index 5 with only 3 rows leaves nothing
        /// selected.
        /// </summary>
        private void RefreshMenuItemList(int index) {
            this.lvMenuItems.BeginUpdate();
            lvMenuItems.Items.Clear();
            try {
                var newMenuItemList = new CMenuItemList();
                OBVIVAN.Classes.CMenuCategory newMenuCategory = (OBVIVAN.Classes.CMenuCategory)this.cbMenuCategory.SelectedItem;
                // Assumes a category is selected; the cast gives null when the combo box is empty.
                newMenuItemList.LoadMenuItems(newMenuCategory.MenuCategoryID);

                foreach (var _menuItem in newMenuItemList.MenuItems) {
                    // Each row keeps the menu item's ID in ObjectID, which the button handlers use
                    // to reload the item.
                    var lvItm = new OBVIVAN.Classes.CMMListViewNode();
                    lvItm.ObjectID = _menuItem.MenuItemId;
                    lvItm.Text = _menuItem.ItemDescription;
                    switch (this.mode) {
                    case frmMenuItemList.formMode.MenuItemList:
                        lvItm.SubItems.Add(_menuItem.ItemBtnDesc);
                        lvItm.SubItems.Add(_menuItem.MenuSubCategoryName);
                        // Currency formatting follows the current culture.
                        lvItm.SubItems.Add(string.Format("{0:C}", _menuItem.ItemAmount));
                        lvItm.SubItems.Add(string.Format("{0:C}", _menuItem.ItemCost));
                        lvItm.SubItems.Add(_menuItem.IsActive ? "Yes" : "No");
                        lvItm.SubItems.Add(_menuItem.IsShowOnWeb ? "Yes" : "No");
                        lvItm.SubItems.Add(_menuItem.OutOfStock ? "OOS" : "");
                        break;

                    case frmMenuItemList.formMode.SchoolGLSubAccNumber:
                        lvItm.SubItems.Add(_menuItem.MenuSubCategoryName);
                        lvItm.SubItems.Add(string.Format("{0:C}", _menuItem.ItemAmount));
                        lvItm.SubItems.Add(_menuItem.SchoolGLSubAccNumber.ToString());
                        break;
                    }

                    this.lvMenuItems.Items.Add(lvItm);
                }

                if (this.lvMenuItems.Items.Count > index) {
                    this.lvMenuItems.Items[index].Selected = true;
                    this.lvMenuItems.EnsureVisible(index);
                }
            } finally {
                this.lvMenuItems.EndUpdate();
            }
        }

        #endregion " - Data Manipulation- "

        #region " -Button Handler- "

        /// <summary>
        /// The row position is kept before editing so the rebuilt list can reselect the same
        /// position; the list is reloaded only when Edit reports true.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e) {
            if (this.lvMenuItems.SelectedItems.Count <= 0) return;
            try {
                this.Cursor = Cursors.WaitCursor;

                var item = (OBVIVAN.Classes.CMMListViewNode)this.lvMenuItems.SelectedItems[0];
                int index = item.Index;

                CMenuItem newMenuItem = new CMenuItem(item.ObjectID);
                if (newMenuItem.Edit(_highlightWebAvailabilityGroup)) {
                    this.RefreshMenuItemList(index);
                }
            } catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            } finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The item is loaded before the confirmation prompt. After a successful delete the list
        /// restarts at row 0, since the old position may no longer exist.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e) {
            if (this.lvMenuItems.SelectedItems.Count <= 0) return;
            CMenuItem newMenuItem = new CMenuItem(((OBVIVAN.Classes.CMMListViewNode)this.lvMenuItems.SelectedItems[0]).ObjectID);
            newMenuItem.Load();
            if (CPOSConfig.MessageBox("Deleting Menu Item - Are You Sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No, 0L) != DynaWindowButton.Yes) return;
            try {
                if (newMenuItem.Delete()) {
                    this.RefreshMenuItemList(0);
                }
            } catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        /// <summary>
        /// New items go into the category now selected in the combo box; with none selected nothing
        /// happens.
        /// </summary>
        private void CmdAddClick(object sender, EventArgs e) {
            if (this.cbMenuCategory.SelectedItem == null) return;
            CMenuItem newMenuItem = new CMenuItem(this.shopID);
            OBVIVAN.Classes.CMenuCategory selectedItem = (OBVIVAN.Classes.CMenuCategory)this.cbMenuCategory.SelectedItem;
            if (newMenuItem.Add(selectedItem.MenuCategoryID)) {
                this.RefreshMenuItemList(0);
            }
        }

        #endregion " -Button Handler- "

        #region " -ComboBox Handler- "

        /// <summary>
        /// Every category change, including the one made in the constructor, reloads the list from
        /// row 0.
        /// </summary>
        private void CbMenuCategorySelectedIndexChanged(object sender, EventArgs e) {
            this.RefreshMenuItemList(0);
        }

        #endregion " -ComboBox Handler- "

        #region " -ListView Handler- "

        /// <summary>
        /// Double-click opens the editor in either mode; in SchoolGLSubAccNumber mode the click
        /// that precedes it has already opened the inline editor.
        /// </summary>
        private void LVMenuItemsDoubleClick(object sender, EventArgs e) {
            this.cmdEdit_Click(sender, e);
        }

        /// <summary>
        /// Only SchoolGLSubAccNumber mode reacts to a single click, by opening the inline GL
        /// sub-account editor on the selected row.
        /// </summary>
        private void LVMenuItemsClick(object sender, EventArgs e) {
            try {
                if (this.lvMenuItems.SelectedItems.Count <= 0) return;
                CMenuItem newMenuItem = new CMenuItem(((OBVIVAN.Classes.CMMListViewNode)this.lvMenuItems.SelectedItems[0]).ObjectID);
                switch (this.mode) {
                case frmMenuItemList.formMode.MenuItemList:
                    break;

                case frmMenuItemList.formMode.SchoolGLSubAccNumber:
                    SchoolInformationEntry();
                    break;
                }
            } catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        #endregion " -ListView Handler- "

        /// <summary>
        /// Flips the item's IsActive flag, shown in the "On POS" column, saves it, and reloads the
        /// list at the same row position.
        /// </summary>
        private void cmdToggleAvailability_Click(object sender, EventArgs e) {
            if (this.lvMenuItems.SelectedItems.Count <= 0) return;

            var item = (OBVIVAN.Classes.CMMListViewNode)this.lvMenuItems.SelectedItems[0];
            int index = item.Index;

            var menuItem = new CMenuItem(item.ObjectID);
            try {
                menuItem.IsActive = !menuItem.IsActive;
                menuItem.Save();

                this.RefreshMenuItemList(index);
            } catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        /// <summary>
        /// Clicking the sorted column again reverses the direction; clicking another column sorts
        /// it ascending.
        /// </summary>
        private void lvMenuItems_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (e.Column == this.lvwColumnSorter.SortColumn) {
                if (this.lvwColumnSorter.Order == SortOrder.Ascending)
                    this.lvwColumnSorter.Order = SortOrder.Descending;
                else
                    this.lvwColumnSorter.Order = SortOrder.Ascending;
            } else {
                this.lvwColumnSorter.SortColumn = e.Column;
                this.lvwColumnSorter.Order = SortOrder.Ascending;
            }
            this.lvMenuItems.Sort();
        }

        /// <summary>
        /// Turning a Canteen item on for the web needs at least one of its four web meal periods
        /// set. With none set, the user may open the editor instead, with the web availability
        /// group highlighted. Every other case simply flips IsShowOnWeb and saves.
        /// </summary>
        private void cmdOnWEB_Click(object sender, EventArgs e) {
            if (lvMenuItems.SelectedItems.Count <= 0) return;

            OBVIVAN.Classes.CMMListViewNode lvItem = (OBVIVAN.Classes.CMMListViewNode)lvMenuItems.SelectedItems[0];
            int index = lvItem.Index;

            CMenuItem _menuItem = new CMenuItem(lvItem.ObjectID);
            try {
                // Restriction = At least 1 Meal Period MUST be checked.
                if (!_menuItem.IsShowOnWeb && _menuItem.CategoryShopId == CShop.enShops.Canteen) {
                    // If user is going to switch it ON and the record is under Canteen.
                    if (_menuItem.MealPeriod1_WEB == false &&
                        _menuItem.MealPeriod2_WEB == false &&
                        _menuItem.MealPeriod3_WEB == false &&
                        _menuItem.MealPeriod4_WEB == false
                    ) {

                        if (CPOSConfig.MessageBox
                        ("Please select a Meal Period to display on Web Menu!\n\nWould you like to edit this Menu Item now?"
                        , DynaWindowButtons.YesNo, DynaWindowIcon.Warning, DynaWindowButton.Yes, 0L) == DynaWindowButton.Yes)
                        {

                            // The flag is raised only around this call, so cmdEdit_Click passes
                            // true to Edit for this one edit and later edits get false again.
                            // cmdEdit_Click edits the same selected row.
                            _highlightWebAvailabilityGroup = true;
                            cmdEdit_Click(sender, e);
                            _highlightWebAvailabilityGroup = false;
                        }
                    }
                    else {
                        _menuItem.IsShowOnWeb = true;
                        _menuItem.Save();
                    }
                }
                else {
                    _menuItem.IsShowOnWeb = !_menuItem.IsShowOnWeb;
                    _menuItem.Save();
                }

                RefreshMenuItemList(index);
            }
            catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        /// <summary>
        /// Opens the modal UPC scan dialog for the selected item's ID; the list is not reloaded
        /// afterwards.
        /// </summary>
        private void cmdAssignUPC_Click(object sender, EventArgs e) {
            if (lvMenuItems.SelectedItems.Count > 0) {
                try {
                    frmScanUPC newUPC = new frmScanUPC(((OBVIVAN.Classes.CMMListViewNode)this.lvMenuItems.SelectedItems[0]).ObjectID);
                    newUPC.ShowDialog();
                } catch (Exception error) {
                    CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0L);
                    CLogger.AddErrorLog(error);
                }
            } else {
                CPOSConfig.MessageBox("Please select a student first.", DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok, 0L);
            }
        }

        #region " - School Information Calculation and Data Entry - "

        private void dataEntry_Leave(object sender, EventArgs e) {
            this.LeaveDataEntry();
        }

        private void dataEntry_Enter(object sender, EventArgs e) {
            // Clears any selection when the box gains focus, so typing adds to the existing text
            // instead of replacing it.
            this.dataEntry.SelectionLength = 0;
        }

        /// <summary>
        /// When the form's active control is the on-screen keyboard, the box is left open, so
        /// tapping keys does not close the editor.
        /// </summary>
        private void LeaveDataEntry() {
            try {
                if (this.ActiveControl != this.ucSmallKeyboard1) {
                    switch (this.mode) {
                    case formMode.MenuItemList:
                        break;

                    case formMode.SchoolGLSubAccNumber:
                        _menuItemEditing.SchoolGLSubAccNumber = this.dataEntry.Text;

                        // Tag holds the list sub-item that SchoolInformationEntry covered with the
                        // box; it is null if no cell was ever opened.
                        var lvwItem = (System.Windows.Forms.ListViewItem.ListViewSubItem)this.dataEntry.Tag;
                        if (lvwItem != null) {
                            lvwItem.Text = this.dataEntry.Text;
                        }
                        this.dataEntry.Hide();
                        break;
                    }
                }
            } catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        /// <summary>
        /// Sub-item 3 is the GL sub-account column in this mode (Item is the row text, then
        /// SubCategory, Price, GL). Its bounds place the box over that cell.
        /// </summary>
        private void SchoolInformationEntry() {
            try {
                if (this.lvMenuItems.SelectedItems.Count > 0) {
                    var item = (OBVIVAN.Classes.CMMListViewNode)this.lvMenuItems.SelectedItems[0];

                    this.dataEntry.Tag = item.SubItems[3];

                    _menuItemEditing = new CMenuItem(item.ObjectID);

                    // Making the list view the parent matters because sub-item bounds are measured
                    // in list view coordinates; parented to the form, the box would be drawn
                    // offset.
                    dataEntry.Parent = lvMenuItems;

                    dataEntry.SetBounds(item.SubItems[3].Bounds.X,
                                         item.SubItems[3].Bounds.Y,
                                         item.SubItems[3].Bounds.Width,
                                         item.SubItems[3].Bounds.Height);

                    dataEntry.Visible = true;
                    dataEntry.Enabled = true;
                    dataEntry.Text = item.SubItems[3].Text;

                    // Focus has to move to the box before the keyboard is pointed at its handle,
                    // so keystrokes land there. Leaving the box later triggers LeaveDataEntry.
                    this.ActiveControl = this.dataEntry;

                    ucSmallKeyboard1.TargetHandle = dataEntry.Handle;
                    ucSmallKeyboard1.TargetControl = dataEntry;

                    // Puts the caret after the existing value with nothing selected, so keyboard
                    // input appends.
                    dataEntry.SelectionStart = dataEntry.Text.Length;
                    dataEntry.SelectionLength = 0;
                }
            } catch (Exception error) {
                CPOSConfig.MessageBox(error.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(error);
            }
        }

        #endregion " - School Information Calculation and Data Entry - "

        private void lvMenuItems_SelectedIndexChanged(object sender, EventArgs e) {
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list and binding source, before
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires every event handler. cmdCancel returns DialogResult.Cancel
        /// and is also the form's CancelButton, so it and the Escape key both close the dialog.
        /// dataEntry starts hidden until a row is clicked in SchoolGLSubAccNumber mode.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.lblCategorySelect = new System.Windows.Forms.Label();
            this.lvMenuItems = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cbMenuCategory = new System.Windows.Forms.ComboBox();
            this.cmdToggleAvailability = new System.Windows.Forms.Button();
            this.cmdOnWEB = new System.Windows.Forms.Button();
            this.cmdAssignUPC = new System.Windows.Forms.Button();
            this.dataEntry = new System.Windows.Forms.TextBox();
            this.pnlMenuItemListButtons = new System.Windows.Forms.Panel();
            this.ucSmallKeyboard1 = new OBVIVAN.ucSmallKeyboard();
            this.cMenuItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlMenuItemListButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cMenuItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(876, 597);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 55);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdAdd
            // 
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(14, 12);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(85, 42);
            this.cmdAdd.TabIndex = 2;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.CmdAddClick);
            // 
            // cmdEdit
            // 
            this.cmdEdit.AllowDrop = true;
            this.cmdEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdEdit.AutoEllipsis = true;
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ImageKey = "Critical.bmp";
            this.cmdEdit.Location = new System.Drawing.Point(105, 12);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(85, 42);
            this.cmdEdit.TabIndex = 3;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseCompatibleTextRendering = true;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(196, 12);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(85, 42);
            this.cmdDelete.TabIndex = 4;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // lblCategorySelect
            // 
            this.lblCategorySelect.AutoSize = true;
            this.lblCategorySelect.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategorySelect.Location = new System.Drawing.Point(12, 28);
            this.lblCategorySelect.Name = "lblCategorySelect";
            this.lblCategorySelect.Size = new System.Drawing.Size(391, 28);
            this.lblCategorySelect.TabIndex = 43;
            this.lblCategorySelect.Text = "Please Select Menu Category:";
            // 
            // lvMenuItems
            // 
            this.lvMenuItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMenuItems.FullRowSelect = true;
            this.lvMenuItems.GridLines = true;
            this.lvMenuItems.HideSelection = false;
            this.lvMenuItems.Location = new System.Drawing.Point(7, 67);
            this.lvMenuItems.Name = "lvMenuItems";
            this.lvMenuItems.Size = new System.Drawing.Size(954, 524);
            this.lvMenuItems.SmallImageList = this.imageList1;
            this.lvMenuItems.TabIndex = 1;
            this.lvMenuItems.UseCompatibleStateImageBehavior = false;
            this.lvMenuItems.View = System.Windows.Forms.View.Details;
            this.lvMenuItems.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvMenuItems_ColumnClick);
            this.lvMenuItems.SelectedIndexChanged += new System.EventHandler(this.lvMenuItems_SelectedIndexChanged);
            this.lvMenuItems.Click += new System.EventHandler(this.LVMenuItemsClick);
            this.lvMenuItems.DoubleClick += new System.EventHandler(this.LVMenuItemsDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 28);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cbMenuCategory
            // 
            this.cbMenuCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMenuCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMenuCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenuCategory.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuCategory.FormattingEnabled = true;
            this.cbMenuCategory.Location = new System.Drawing.Point(242, 17);
            this.cbMenuCategory.Name = "cbMenuCategory";
            this.cbMenuCategory.Size = new System.Drawing.Size(430, 53);
            this.cbMenuCategory.TabIndex = 0;
            this.cbMenuCategory.SelectedIndexChanged += new System.EventHandler(this.CbMenuCategorySelectedIndexChanged);
            // 
            // cmdToggleAvailability
            // 
            this.cmdToggleAvailability.AllowDrop = true;
            this.cmdToggleAvailability.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdToggleAvailability.AutoEllipsis = true;
            this.cmdToggleAvailability.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdToggleAvailability.ImageKey = "Critical.bmp";
            this.cmdToggleAvailability.Location = new System.Drawing.Point(427, 12);
            this.cmdToggleAvailability.Name = "cmdToggleAvailability";
            this.cmdToggleAvailability.Size = new System.Drawing.Size(85, 42);
            this.cmdToggleAvailability.TabIndex = 5;
            this.cmdToggleAvailability.Text = "On POS";
            this.cmdToggleAvailability.UseCompatibleTextRendering = true;
            this.cmdToggleAvailability.UseVisualStyleBackColor = true;
            this.cmdToggleAvailability.Click += new System.EventHandler(this.cmdToggleAvailability_Click);
            // 
            // cmdOnWEB
            // 
            this.cmdOnWEB.AllowDrop = true;
            this.cmdOnWEB.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdOnWEB.AutoEllipsis = true;
            this.cmdOnWEB.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOnWEB.ImageKey = "Critical.bmp";
            this.cmdOnWEB.Location = new System.Drawing.Point(526, 12);
            this.cmdOnWEB.Name = "cmdOnWEB";
            this.cmdOnWEB.Size = new System.Drawing.Size(85, 42);
            this.cmdOnWEB.TabIndex = 44;
            this.cmdOnWEB.Text = "On WEB";
            this.cmdOnWEB.UseCompatibleTextRendering = true;
            this.cmdOnWEB.UseVisualStyleBackColor = true;
            this.cmdOnWEB.Click += new System.EventHandler(this.cmdOnWEB_Click);
            // 
            // cmdAssignUPC
            // 
            this.cmdAssignUPC.AllowDrop = true;
            this.cmdAssignUPC.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdAssignUPC.AutoEllipsis = true;
            this.cmdAssignUPC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAssignUPC.ImageKey = "Critical.bmp";
            this.cmdAssignUPC.Location = new System.Drawing.Point(328, 12);
            this.cmdAssignUPC.Name = "cmdAssignUPC";
            this.cmdAssignUPC.Size = new System.Drawing.Size(85, 42);
            this.cmdAssignUPC.TabIndex = 46;
            this.cmdAssignUPC.Text = "UPC";
            this.cmdAssignUPC.UseCompatibleTextRendering = true;
            this.cmdAssignUPC.UseVisualStyleBackColor = true;
            this.cmdAssignUPC.Click += new System.EventHandler(this.cmdAssignUPC_Click);
            // 
            // dataEntry
            // 
            this.dataEntry.Location = new System.Drawing.Point(701, 24);
            this.dataEntry.Multiline = true;
            this.dataEntry.Name = "dataEntry";
            this.dataEntry.Size = new System.Drawing.Size(167, 20);
            this.dataEntry.TabIndex = 68;
            this.dataEntry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.dataEntry.Visible = false;
            this.dataEntry.WordWrap = false;
            this.dataEntry.Enter += new System.EventHandler(this.dataEntry_Enter);
            this.dataEntry.Leave += new System.EventHandler(this.dataEntry_Leave);
            // 
            // pnlMenuItemListButtons
            // 
            this.pnlMenuItemListButtons.Controls.Add(this.cmdAdd);
            this.pnlMenuItemListButtons.Controls.Add(this.cmdOnWEB);
            this.pnlMenuItemListButtons.Controls.Add(this.cmdDelete);
            this.pnlMenuItemListButtons.Controls.Add(this.cmdAssignUPC);
            this.pnlMenuItemListButtons.Controls.Add(this.cmdToggleAvailability);
            this.pnlMenuItemListButtons.Controls.Add(this.cmdEdit);
            this.pnlMenuItemListButtons.Location = new System.Drawing.Point(7, 597);
            this.pnlMenuItemListButtons.Name = "pnlMenuItemListButtons";
            this.pnlMenuItemListButtons.Size = new System.Drawing.Size(626, 65);
            this.pnlMenuItemListButtons.TabIndex = 69;
            // 
            // ucSmallKeyboard1
            // 
            this.ucSmallKeyboard1.Location = new System.Drawing.Point(83, 402);
            this.ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            this.ucSmallKeyboard1.Size = new System.Drawing.Size(785, 260);
            this.ucSmallKeyboard1.TabIndex = 48;
            this.ucSmallKeyboard1.TargetControl = null;
            // 
            // cMenuItemBindingSource
            // 
            this.cMenuItemBindingSource.DataSource = typeof(OBVIVAN.CMenuItem);
            // 
            // frmMenuItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(964, 664);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMenuItemListButtons);
            this.Controls.Add(this.dataEntry);
            this.Controls.Add(this.ucSmallKeyboard1);
            this.Controls.Add(this.cbMenuCategory);
            this.Controls.Add(this.lvMenuItems);
            this.Controls.Add(this.lblCategorySelect);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuItemList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Item List";
            this.Load += new System.EventHandler(this.frmMenuItemList_Load);
            this.pnlMenuItemListButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cMenuItemBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
