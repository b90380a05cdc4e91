/*
 * Shows the menu subcategories of the menu category picked in a combo box, and lets the user add,
 * edit or delete them. Loading binds the combo to the shop's categories and sets up two columns.
 * RefreshList rebuilds the rows from CMenuSubCategory.GetMenuSubCategories whenever the category
 * changes, or when an add, edit or delete returns true. The index field carries a row position
 * across that rebuild: edit keeps the edited row's position, while add and delete reset it to 0.
 * Clicking a column header sorts the list through a ListViewColumnSorter.
 */
using OBVIVAN.Classes;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBVIVAN
{
    public class frmMenuSubCategoryList : Form
    {
        private CShop.enShops    shopID;
        /// <summary>
        /// Row position to select again after RefreshList. A value of 0 selects nothing, because
        /// RefreshList skips 0 as well as any position past the last row.
        /// </summary>
        private int      index;
        private ListViewColumnSorter lvwColumnSorter;
        private IContainer components = (IContainer)null;
        private Button cmdCancel;
        private Button cmdAdd;
        private Button cmdEdit;
        private Button cmdDelete;
        private Label label2;
        private ListView lvMenuSubCategories;
        private Label label1;
        private ComboBox cbMenuCategory;
        private ImageList imageList1;

        internal frmMenuSubCategoryList(CShop.enShops inShopID)
        {
            this.InitializeComponent();
            this.shopID = inShopID;
            this.lvwColumnSorter = new ListViewColumnSorter();
            // The sorter is attached once here, and each later Sort call in the column-click
            // handler reuses it.
            this.lvMenuSubCategories.ListViewItemSorter = (IComparer)this.lvwColumnSorter;
        }

        private void frmMenuSubCategoryList_Load(object sender, EventArgs e)
        {
            this.cbMenuCategory.DataSource = (object)CMenuCategory.GetMenuCategories(this.shopID, false);
            this.cbMenuCategory.DisplayMember = "MenuCategoryDesc";
            this.cbMenuCategory.ValueMember = "MenuCategoryID";
            this.lvMenuSubCategories.Columns.Clear();
            this.lvMenuSubCategories.Columns.Add("Menu SubCategory", 350, HorizontalAlignment.Left);
            this.lvMenuSubCategories.Columns.Add("Sequence", 80, HorizontalAlignment.Right);
            // The rows are rebuilt here explicitly, so the list is filled after the columns exist.
            this.RefreshList();
        }

        private void RefreshList()
        {
            try
            {
                this.lvMenuSubCategories.Items.Clear();
                // When no category is selected, for example because the shop has none, the list
                // simply stays empty.
                if (this.cbMenuCategory.SelectedIndex <= -1)
                    return;
                // SelectedItem is cast to CMenuCategory, so the combo's data source must hold
                // CMenuCategory objects, as Load arranges.
                foreach (CMenuSubCategory subCategory in CMenuSubCategory.GetMenuSubCategories(((CMenuCategory)this.cbMenuCategory.SelectedItem).MenuCategoryID, false))
                {
                    // Each row keeps the subcategory ID for edit and delete. It also keeps the
                    // sequence as an int, which add uses to find the current maximum.
                    CMMListViewNode mmListViewNode = new CMMListViewNode();
                    mmListViewNode.ObjectID = subCategory.MenuSubCategoryID;
                    mmListViewNode.Text = subCategory.MenuSubCategoryName;
                    mmListViewNode.ObjectSeq = subCategory.MenuSubCategorySequence;
                    mmListViewNode.SubItems.Add(subCategory.MenuSubCategorySequence.ToString());
                    this.lvMenuSubCategories.Items.Add((System.Windows.Forms.ListViewItem)mmListViewNode);
                }
                // Example: after editing row 3 of 5, index is 3 and row 3 is selected again. With
                // index 0, or with only 3 rows, nothing is selected.
                if (this.lvMenuSubCategories.Items.Count <= this.index || this.index <= 0)
                    return;
                this.lvMenuSubCategories.Items[this.index].Selected = true;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (this.lvMenuSubCategories.SelectedItems.Count <= 0)
                return;
            CMMListViewNode selectedItem = (CMMListViewNode)this.lvMenuSubCategories.SelectedItems[0];
            this.index = selectedItem.Index;
            // The record is reloaded by ID rather than read from the row. The list is rebuilt only
            // when Edit returns true.
            CMenuSubCategory mmMenuSubCategory = new CMenuSubCategory(selectedItem.ObjectID);
            mmMenuSubCategory.Load();
            if (!mmMenuSubCategory.Edit())
                return;
            this.RefreshList();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (this.lvMenuSubCategories.SelectedItems.Count <= 0)
                return;
            this.index = 0;
            CMenuSubCategory mmMenuSubCategory = new CMenuSubCategory(((CMMListViewNode)this.lvMenuSubCategories.SelectedItems[0]).ObjectID);
            try
            {
                mmMenuSubCategory.Load();
                // If the record is already marked deleted, the handler ends without asking the
                // user.
                if (mmMenuSubCategory.IsDeleted)
                    return;
                string strMessage = "Deleting Menu SubCategory " + mmMenuSubCategory.ToString() + "!\r\rAre you sure?";
                DynaWindowButtons buttons = DynaWindowButtons.YesNo;
                DynaWindowIcon icon = DynaWindowIcon.Question;
                DynaWindowButton defaultButton = DynaWindowButton.No;

                // Any result other than Yes leaves the record untouched.
                if (CPOSConfig.MessageBox(strMessage, buttons, icon, defaultButton, 0L) != DynaWindowButton.Yes)
                    return;
                // The flag is set before Delete runs, and the list refreshes only if Delete
                // returns true. Any exception from Load or Delete is shown to the user and logged.
                mmMenuSubCategory.IsDeleted = true;
                if (!mmMenuSubCategory.Delete())
                    return;
                this.RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvMenuSubCategory_DoubleClick(object sender, EventArgs e)
        {
            this.cmdEdit_Click(sender, e);
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            if (this.cbMenuCategory.SelectedValue == null)
                return;
            this.index = 0;
            CMenuSubCategory mmMenuSubCategory = new CMenuSubCategory();
            int num = 0;
            // The new sequence is one past the highest shown. Rows with 10, 20 and 15 give 21, and
            // an empty list gives 1. The checked addition throws OverflowException instead of
            // wrapping when the maximum is int.MaxValue.
            foreach (CMMListViewNode mmListViewNode in this.lvMenuSubCategories.Items)
            {
                if (mmListViewNode.ObjectSeq > num)
                    num = mmListViewNode.ObjectSeq;
            }
            // SelectedValue holds the MenuCategoryID because Load sets ValueMember to that
            // property.
            mmMenuSubCategory.MenuCategoryID = (int)this.cbMenuCategory.SelectedValue;
            mmMenuSubCategory.MenuSubCategorySequence = checked(num + 1);
            if (!mmMenuSubCategory.Edit())
                return;
            this.RefreshList();
        }

        private void lvMenuSubCategories_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking the current sort column flips its order, while a different column starts in
            // ascending order.
            if (e.Column == this.lvwColumnSorter.SortColumn)
            {
                if (this.lvwColumnSorter.Order == SortOrder.Ascending)
                    this.lvwColumnSorter.Order = SortOrder.Descending;
                else
                    this.lvwColumnSorter.Order = SortOrder.Ascending;
            }
            else
            {
                this.lvwColumnSorter.SortColumn = e.Column;
                this.lvwColumnSorter.Order = SortOrder.Ascending;
            }
            this.lvMenuSubCategories.Sort();
        }

        private void cbMenuCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.RefreshList();
        }

        /// <summary>
        /// This is the double-click handler wired to the list in InitializeComponent, and it
        /// behaves like the Edit button.
        /// </summary>
        private void lvMenuSubCategories_DoubleClick(object sender, EventArgs e)
        {
            this.cmdEdit_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmdCancel has no Click handler. It closes a modal dialog through DialogResult.Cancel,
        /// and because it is the form's CancelButton, Escape does the same.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            this.cmdCancel = new Button();
            this.cmdAdd = new Button();
            this.cmdEdit = new Button();
            this.cmdDelete = new Button();
            this.label2 = new Label();
            this.lvMenuSubCategories = new ListView();
            this.label1 = new Label();
            this.cbMenuCategory = new ComboBox();
            this.imageList1 = new ImageList(this.components);
            this.SuspendLayout();
            this.cmdCancel.AllowDrop = true;
            this.cmdCancel.AutoEllipsis = true;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cmdCancel.ImageKey = "Critical.bmp";
            this.cmdCancel.Location = new System.Drawing.Point(550, 391);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 47);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseCompatibleTextRendering = true;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(550, 63);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(75, 47);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
            this.cmdEdit.AllowDrop = true;
            this.cmdEdit.AutoEllipsis = true;
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cmdEdit.ImageKey = "Critical.bmp";
            this.cmdEdit.Location = new System.Drawing.Point(550, 116);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(75, 47);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseCompatibleTextRendering = true;
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new EventHandler(this.cmdEdit_Click);
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(550, 169);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(75, 47);
            this.cmdDelete.TabIndex = 3;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label2.Location = new System.Drawing.Point(4, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 16);
            this.label2.TabIndex = 43;
            this.label2.Text = "Menu SubCategories:";
            this.lvMenuSubCategories.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lvMenuSubCategories.FullRowSelect = true;
            this.lvMenuSubCategories.GridLines = true;
            this.lvMenuSubCategories.HideSelection = false;
            this.lvMenuSubCategories.Location = new System.Drawing.Point(7, 65);
            this.lvMenuSubCategories.Name = "lvMenuSubCategories";
            this.lvMenuSubCategories.Size = new System.Drawing.Size(537, 373);
            this.lvMenuSubCategories.SmallImageList = this.imageList1;
            this.lvMenuSubCategories.TabIndex = 0;
            this.lvMenuSubCategories.UseCompatibleStateImageBehavior = false;
            this.lvMenuSubCategories.View = View.Details;
            this.lvMenuSubCategories.DoubleClick += new EventHandler(this.lvMenuSubCategories_DoubleClick);
            this.lvMenuSubCategories.ColumnClick += new ColumnClickEventHandler(this.lvMenuSubCategories_ColumnClick);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "Please Select Menu Category:";
            this.cbMenuCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMenuCategory.Font = new System.Drawing.Font("Verdana", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cbMenuCategory.FormattingEnabled = true;
            this.cbMenuCategory.Location = new System.Drawing.Point(234, 7);
            this.cbMenuCategory.Name = "cbMenuCategory";
            this.cbMenuCategory.Size = new System.Drawing.Size(310, 33);
            this.cbMenuCategory.TabIndex = 45;
            this.cbMenuCategory.SelectedIndexChanged += new EventHandler(this.cbMenuCategory_SelectedIndexChanged);
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(1, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl)this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(637, 450);
            this.ControlBox = false;
            this.Controls.Add((Control)this.cbMenuCategory);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.lvMenuSubCategories);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.cmdDelete);
            this.Controls.Add((Control)this.cmdEdit);
            this.Controls.Add((Control)this.cmdAdd);
            this.Controls.Add((Control)this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenuSubCategoryList";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Menu Sub Category List";
            this.Load += new EventHandler(this.frmMenuSubCategoryList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
