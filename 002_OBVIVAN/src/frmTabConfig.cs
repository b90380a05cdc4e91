/*
 * Edits the 14 by 5 button grid of one tab in memory and writes it back only when Save is pressed.
 * Load reads the tab's stored locations into the locations array, which is indexed [Col, Row] like
 * the cells array of buttons, fills the category combo, then draws every cell. Picking a category
 * loads its menu items. Clicking a cell marks it as selectedCell, and Place or Clear change only
 * that cell's array entry and redraw it. Save deletes the tab's stored rows and inserts one for
 * every filled entry. TabID, TabName, IsFavTab and ShopID must be set before the form loads,
 * because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    /// <summary>
    /// Button grid of one sale-screen tab, 14 columns by 5 rows as frmProcess draws it (Col 0-13,
    /// Row 0-4). The menu item chosen below is placed into the selected cell, or the cell is
    /// cleared. Save rewrites the tab's buttons: SaveFavButtonLocation for a favourite tab,
    /// SaveButtonLocation otherwise.
    /// </summary>
    public class frmTabConfig : Form
    {
        /// <summary>
        /// These two sizes fix the array bounds, the range of positions Load accepts, and the panel
        /// size, at 71 pixels per column and 62 per row.
        /// </summary>
        private const int MaxColumns = 14;
        private const int MaxRows = 5;

        /// <summary>
        /// A null entry is an empty cell. Place, Clear and Load write here; DrawCell and Save read
        /// from here.
        /// </summary>
        private readonly CTabLocation[,] locations = new CTabLocation[MaxColumns, MaxRows];
        private Button[,] cells;
        /// <summary>
        /// Set to cells[0, 0] at the end of Load and never back to null, which is why Place and
        /// Clear can read its Tag without checking.
        /// </summary>
        private Button selectedCell;

        private IContainer components;
        private Panel pnlGrid;
        private Label lblTab;
        private Label lblCategory;
        private ComboBox cbMenuCategory;
        private ListView lvMenuItems;
        private Button cmdPlace;
        private Button cmdClear;
        private Button cmdSave;
        private Button cmdCancel;

        public frmTabConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the label text, the load query, and the method used to save each location.
        /// </summary>
        public bool IsFavTab { get; set; }

        /// <summary>The MenuTabID, or the FavTabID when IsFavTab is set.</summary>
        public int TabID { get; set; }

        public string TabName { get; set; }

        /// <summary>
        /// Shop of a menu tab. Favourite tabs are opened without one; AllShops then lists the
        /// categories of every shop.
        /// </summary>
        public CShop.enShops ShopID { get; set; }

        private void frmTabConfig_Load(object sender, EventArgs e)
        {
            // With TabID 3 and TabName "Drinks", the label reads "Tab 3: Drinks"; a favourite tab
            // reads "Favourite Tab: Drinks".
            lblTab.Text = (IsFavTab ? "Favourite Tab: " : "Tab " + TabID + ": ") + TabName;
            lvMenuItems.Columns.Clear();
            lvMenuItems.Columns.Add("Menu Item", 300, HorizontalAlignment.Left);
            lvMenuItems.Columns.Add("Text on Button", 180, HorizontalAlignment.Left);
            lvMenuItems.Columns.Add("Amount", 90, HorizontalAlignment.Right);

            try
            {
                foreach (CTabLocation location in CTabLocation.LoadTabLocationsByTabID(ShopID, TabID, IsFavTab, CSession.EnSessionType.AccountSale))
                {
                    // Locations outside 0-13 by 0-4 are dropped. Save deletes all of the tab's
                    // rows first, so such rows are not written back. If two locations share a
                    // cell, the later one wins.
                    if (location.Col >= 0 && location.Col < MaxColumns && location.Row >= 0 && location.Row < MaxRows)
                        locations[location.Col, location.Row] = location;
                }

                cbMenuCategory.Items.Clear();
                foreach (CMenuCategory category in CMenuCategory.GetMenuCategories(ShopID, false))
                {
                    cbMenuCategory.Items.Add(category);
                }
                // Setting SelectedIndex raises SelectedIndexChanged, which loads the first
                // category's menu items. With no categories, the item list stays empty.
                if (cbMenuCategory.Items.Count > 0)
                    cbMenuCategory.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }

            // Runs after the try, so the grid is drawn, as empty cells, even when loading failed.
            for (int col = 0; col < MaxColumns; col++)
                for (int row = 0; row < MaxRows; row++)
                    DrawCell(col, row);
            SelectCell(cells[0, 0]);
        }

        private void cbMenuCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvMenuItems.BeginUpdate();
            lvMenuItems.Items.Clear();
            try
            {
                // The combo holds CMenuCategory objects, so the selected item is the category
                // itself.
                var category = (CMenuCategory)cbMenuCategory.SelectedItem;
                using (var menuItemList = new CMenuItemList())
                {
                    menuItemList.LoadMenuItems(category.MenuCategoryID);
                    foreach (CMenuItem menuItem in menuItemList.MenuItems)
                    {
                        var node = new CMMListViewNode();
                        node.ObjectID = menuItem.MenuItemId;
                        node.Tag = menuItem;
                        node.Text = menuItem.ItemDescription;
                        node.SubItems.Add(menuItem.ItemBtnDesc);
                        // Amounts are shown to two decimals, so 2.5 shows as "2.50".
                        node.SubItems.Add(menuItem.ItemAmount.ToString("0.00"));
                        lvMenuItems.Items.Add(node);
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                // In finally, so the list is not left with updates suspended when loading throws.
                lvMenuItems.EndUpdate();
            }
        }

        /// <summary>
        /// Shows a cell's button text and colours; an empty cell is a plain grey button.
        /// </summary>
        private void DrawCell(int col, int row)
        {
            Button cell = cells[col, row];
            CTabLocation location = locations[col, row];
            if (location == null)
            {
                cell.Text = "";
                cell.BackColor = SystemColors.Control;
                cell.ForeColor = SystemColors.ControlText;
                // Puts back the themed look, so a cell that held a coloured item looks plain after
                // it is cleared.
                cell.UseVisualStyleBackColor = true;
                return;
            }
            cell.Text = location.ItemBtnDesc;
            cell.BackColor = ToColour(location.BackColour, SystemColors.Control);
            cell.ForeColor = ToColour(location.ForeColour, SystemColors.ControlText);
        }

        /// <summary>
        /// Parses a colour string with ColorConverter, such as a name like "Red". A blank string, a
        /// string the converter rejects, or a result that is Color.Empty gives defaultColour.
        /// </summary>
        private static Color ToColour(string colourName, Color defaultColour)
        {
            if (string.IsNullOrWhiteSpace(colourName))
                return defaultColour;
            try
            {
                object colour = new ColorConverter().ConvertFromString(colourName.Trim());
                return colour == null || ((Color)colour).IsEmpty ? defaultColour : (Color)colour;
            }
            catch (Exception)
            {
                return defaultColour;
            }
        }

        /// <summary>
        /// Only one cell is marked at a time: the previous cell goes back to Standard style, and
        /// the new one is drawn flat with a 3-pixel red border.
        /// </summary>
        private void SelectCell(Button cell)
        {
            if (selectedCell != null)
            {
                selectedCell.FlatStyle = FlatStyle.Standard;
            }
            selectedCell = cell;
            selectedCell.FlatStyle = FlatStyle.Flat;
            selectedCell.FlatAppearance.BorderColor = Color.Red;
            selectedCell.FlatAppearance.BorderSize = 3;
        }

        private void cell_Click(object sender, EventArgs e)
        {
            SelectCell((Button)sender);
        }

        private void cmdPlace_Click(object sender, EventArgs e)
        {
            if (lvMenuItems.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Menu Item to place on the button.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                return;
            }
            // The cell's Tag is the Point(col, row) set when the grid was built, so X is the
            // column and Y is the row.
            var cellPos = (Point)selectedCell.Tag;
            var menuItem = (CMenuItem)lvMenuItems.SelectedItems[0].Tag;
            // Replaces whatever the cell held, copying the menu item's button text, amount and
            // colours as they are now. Nothing is stored until Save.
            locations[cellPos.X, cellPos.Y] = new CTabLocation
            {
                TabID = TabID,
                ShopID = ShopID,
                MenuItemID = menuItem.MenuItemId,
                Col = cellPos.X,
                Row = cellPos.Y,
                ItemBtnDesc = menuItem.ItemBtnDesc,
                ItemAmount = menuItem.ItemAmount,
                BackColour = menuItem.BackColour,
                ForeColour = menuItem.ForeColour
            };
            DrawCell(cellPos.X, cellPos.Y);
        }

        /// <summary>
        /// Empties the cell only in memory; the stored row goes when Save rewrites the tab.
        /// </summary>
        private void cmdClear_Click(object sender, EventArgs e)
        {
            var cellPos = (Point)selectedCell.Tag;
            locations[cellPos.X, cellPos.Y] = null;
            DrawCell(cellPos.X, cellPos.Y);
        }

        private void lvMenuItems_DoubleClick(object sender, EventArgs e)
        {
            cmdPlace_Click(sender, e);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The tab's rows are replaced as a whole: the old ones go, every filled cell is
                // inserted again.
                CTabLocation.DeleteTabLocations(ShopID, TabID, IsFavTab);
                // foreach runs through the two-dimensional array with Row changing fastest: (0,0)
                // to (0,4), then (1,0), and so on.
                foreach (CTabLocation location in locations)
                {
                    if (location == null)
                        continue;
                    // TabID and ShopID are set again on loaded locations as well as placed ones,
                    // so every inserted row belongs to this tab.
                    location.TabID = TabID;
                    location.ShopID = ShopID;
                    // Both show and log their own errors.
                    bool saved = IsFavTab ? location.SaveFavButtonLocation() : location.SaveButtonLocation();
                    // The first failed insert stops the loop and leaves the form open, with the
                    // grid still in memory, so Save can be pressed again to delete and insert once
                    // more.
                    if (!saved)
                        return;
                }
                // DialogResult is OK only when every filled cell was saved, so the caller can tell
                // that the tab changed.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each cell is 69 by 60 pixels, with a 2-pixel gap to the next; cell (2, 1), for example,
        /// sits at (142, 62) in the panel. The form has no control box, so Save, Cancel or Esc
        /// close it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.lblTab = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cbMenuCategory = new System.Windows.Forms.ComboBox();
            this.lvMenuItems = new System.Windows.Forms.ListView();
            this.cmdPlace = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.pnlGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTab
            // 
            this.lblTab.AutoSize = true;
            this.lblTab.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTab.Location = new System.Drawing.Point(12, 9);
            this.lblTab.Name = "lblTab";
            this.lblTab.Text = "Tab";
            // 
            // pnlGrid: 14 x 5 cells, each tagged with its (Col, Row)
            // 
            this.cells = new System.Windows.Forms.Button[MaxColumns, MaxRows];
            for (int col = 0; col < MaxColumns; col++)
            {
                for (int row = 0; row < MaxRows; row++)
                {
                    var cell = new System.Windows.Forms.Button();
                    cell.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    cell.Location = new System.Drawing.Point(col * 71, row * 62);
                    cell.Name = "cell" + col + "_" + row;
                    cell.Size = new System.Drawing.Size(69, 60);
                    cell.Tag = new System.Drawing.Point(col, row);
                    cell.UseVisualStyleBackColor = true;
                    cell.Click += new System.EventHandler(this.cell_Click);
                    this.cells[col, row] = cell;
                    this.pnlGrid.Controls.Add(cell);
                }
            }
            this.pnlGrid.Location = new System.Drawing.Point(12, 36);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(MaxColumns * 71, MaxRows * 62);
            this.pnlGrid.TabIndex = 0;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(12, 365);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Text = "Menu Category:";
            // 
            // cbMenuCategory
            // 
            this.cbMenuCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenuCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuCategory.Location = new System.Drawing.Point(140, 362);
            this.cbMenuCategory.Name = "cbMenuCategory";
            this.cbMenuCategory.Size = new System.Drawing.Size(300, 24);
            this.cbMenuCategory.TabIndex = 1;
            this.cbMenuCategory.SelectedIndexChanged += new System.EventHandler(this.cbMenuCategory_SelectedIndexChanged);
            // 
            // lvMenuItems
            // 
            this.lvMenuItems.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMenuItems.FullRowSelect = true;
            this.lvMenuItems.GridLines = true;
            this.lvMenuItems.HideSelection = false;
            this.lvMenuItems.Location = new System.Drawing.Point(12, 395);
            this.lvMenuItems.MultiSelect = false;
            this.lvMenuItems.Name = "lvMenuItems";
            this.lvMenuItems.Size = new System.Drawing.Size(600, 200);
            this.lvMenuItems.TabIndex = 2;
            this.lvMenuItems.UseCompatibleStateImageBehavior = false;
            this.lvMenuItems.View = System.Windows.Forms.View.Details;
            this.lvMenuItems.DoubleClick += new System.EventHandler(this.lvMenuItems_DoubleClick);
            // 
            // cmdPlace
            // 
            this.cmdPlace.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPlace.Location = new System.Drawing.Point(630, 395);
            this.cmdPlace.Name = "cmdPlace";
            this.cmdPlace.Size = new System.Drawing.Size(130, 40);
            this.cmdPlace.TabIndex = 3;
            this.cmdPlace.Text = "&Place on Button";
            this.cmdPlace.UseVisualStyleBackColor = true;
            this.cmdPlace.Click += new System.EventHandler(this.cmdPlace_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClear.Location = new System.Drawing.Point(630, 441);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(130, 40);
            this.cmdClear.TabIndex = 4;
            this.cmdClear.Text = "C&lear Button";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Location = new System.Drawing.Point(830, 555);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 40);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(921, 555);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(85, 40);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = "&Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmTabConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(1018, 631);
            this.ControlBox = false;
            this.Controls.Add(this.lblTab);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.cbMenuCategory);
            this.Controls.Add(this.lvMenuItems);
            this.Controls.Add(this.cmdPlace);
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmTabConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Button Configuration";
            this.Load += new System.EventHandler(this.frmTabConfig_Load);
            this.pnlGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
