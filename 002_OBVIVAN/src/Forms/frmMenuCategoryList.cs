/*
 * Lists one shop's menu categories and lets the user add, edit or delete them, or, in the second
 * mode, type a school GL account number straight into a list cell with an on-screen keyboard. The
 * mode fixed at construction decides which columns load creates, which sub-items RefreshList fills
 * and whether clicking a row opens the in-place text box. Add, edit and delete each pass the work
 * to a CMenuCategory object and rebuild the whole list only when that object reports success. The
 * index field carries which row RefreshList selects again after the rebuild.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    public class frmMenuCategoryList : Form
    {
        #region "Variables"
        private readonly CShop.enShops shopID;
        /// <summary>
        /// Row that RefreshList selects after rebuilding; edit sets it to the edited row, add and
        /// delete reset it to 0.
        /// </summary>
        private int index;
        private readonly ListViewColumnSorter lvwColumnSorter;
        private readonly formMode mode;
        /// <summary>
        /// Category whose GL account number is being typed; SchoolInformationEntry creates it and
        /// LeaveDataEntry writes the typed text into it.
        /// </summary>
        private CMenuCategory menuCategoryEditing;

        private IContainer components;
        private Button cmdAdd;
        private Button cmdEdit;
        private Button cmdDelete;
        private Label label2;
        private ListView lvMenuCategories;
        private ImageList imageList1;
        private ucSmallKeyboard ucSmallKeyboard1;
        private Button cmdCancel;
        /// <summary>
        /// Text box laid over the GL account cell while typing; its Tag holds the sub-item being
        /// edited.
        /// </summary>
        private TextBox dataEntry;

        #endregion

        #region "Constructors"
        internal frmMenuCategoryList(CShop.enShops inShopID, formMode newMode)
        {
            InitializeComponent();
            shopID = inShopID;
            mode = newMode;
            lvwColumnSorter = new ListViewColumnSorter();
            // Attaching the sorter here lets the column-click handler change only its column and
            // order before calling Sort.
            lvMenuCategories.ListViewItemSorter = lvwColumnSorter;
        }

        #endregion

        #region "Enum"
        public enum formMode
        {
            CategoryList = 1,
            SchoolGLAccNumber = 2
        }

        #endregion

        #region "Winform Event Handlers"
        private void frmMenuCategoryList_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are rebuilt on each load so that column 0 always holds the category
                // description set as the item text in RefreshList.
                lvMenuCategories.Columns.Clear();
                lvMenuCategories.Columns.Add("Category", 350, HorizontalAlignment.Left);
                switch (mode)
                {
                    case formMode.CategoryList:
                        // The taller list in this mode covers the area where the hidden keyboard
                        // sits; 352 in the other mode ends the list above the keyboard at y 396.
                        lvMenuCategories.Height = 624;
                        ucSmallKeyboard1.Visible = false;
                        lvMenuCategories.Columns.Add("Category Seq.", 120, HorizontalAlignment.Center);
                        lvMenuCategories.Columns.Add("Print Labels", 100, HorizontalAlignment.Center);
                        break;
                    case formMode.SchoolGLAccNumber:
                        lvMenuCategories.Height = 352;
                        ucSmallKeyboard1.Visible = true;
                        // This column is sub-item 1, the cell SchoolInformationEntry overlays with
                        // the text box.
                        lvMenuCategories.Columns.Add("School GL Account #", 200, HorizontalAlignment.Center);
                        break;
                }

                RefreshList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (lvMenuCategories.SelectedItems.Count <= 0) return;
            // The cast relies on every row being a CMMListViewNode, as RefreshList creates them.
            var item = (CMMListViewNode) lvMenuCategories.SelectedItems[0];
            index = item.Index;
            var category = new CMenuCategory(item.ObjectID);
            category.Load();
            // The list is reloaded only when Edit returns true.
            if (category.Edit())
            {
                RefreshList();
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lvMenuCategories.SelectedItems.Count <= 0) return;
            // The deleted row may vanish from the rebuilt list, so its old position could lie past
            // the end; row 0 exists whenever any row does.
            index = 0;
            var category = new CMenuCategory(((CMMListViewNode) lvMenuCategories.SelectedItems[0]).ObjectID);
            try
            {
                category.Load();
                // An already deleted category is left alone with no prompt.
                if (category.IsDeleted) return;
                if (CPOSConfig.MessageBox(
                        @"Deleting Menu Category """ + category + "\"!\rAre you sure?",
                        DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                        DynaWindowButton.No) != DynaWindowButton.Yes) return;
                // The flag is set before Delete is called, and Delete's result decides whether the
                // list is reloaded.
                category.IsDeleted = true;
                if (category.Delete())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvMenuCategories_DoubleClick(object sender, EventArgs e)
        {
            cmdEdit_Click(sender, e);
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // The new row's position is unknown, so the first row is selected after the reload.
            index = 0;
            CMenuCategory category = new CMenuCategory();
            // Ties the new category to the shop this form was opened for.
            category.ShopID = shopID;
            if (category.Edit())
            {
                RefreshList();
            }
        }

        private void lvMenuCategories_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                lvwColumnSorter.Order = lvwColumnSorter.Order == SortOrder.Ascending
                    ? SortOrder.Descending
                    : SortOrder.Ascending;
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            lvMenuCategories.Sort();
        }

        private void lvMenuCategories_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the GL account mode reacts to a click; in the category list mode a click
                // just selects the row.
                switch (mode)
                {
                    case formMode.SchoolGLAccNumber:
                        SchoolInformationEntry();
                        break;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        private void SchoolInformationEntry()
        {
            try
            {
                if (lvMenuCategories.SelectedItems.Count <= 0) return;
                var listItem = (CMMListViewNode) (lvMenuCategories.SelectedItems[0]);
                // Keeping the sub-item lets LeaveDataEntry copy the typed text back into the right
                // cell.
                dataEntry.Tag = listItem.SubItems[1];
                menuCategoryEditing = new CMenuCategory(listItem.ObjectID);
                // Parenting the box to the list puts it in the list's client coordinates, the same
                // ones the sub-item bounds use, so it lands exactly over the cell.
                dataEntry.Parent = lvMenuCategories;
                dataEntry.SetBounds(listItem.SubItems[1].Bounds.X, listItem.SubItems[1].Bounds.Y,
                    listItem.SubItems[1].Bounds.Width, listItem.SubItems[1].Bounds.Height);
                dataEntry.Visible = true;
                dataEntry.Enabled = true;
                dataEntry.Text = listItem.SubItems[1].Text;
                ActiveControl = dataEntry;
                // Points the on-screen keyboard at the text box so its key presses go there.
                ucSmallKeyboard1.TargetHandle = dataEntry.Handle;
                ucSmallKeyboard1.TargetControl = dataEntry;
                // Caret at the end with nothing selected, so typing appends to the current value.
                dataEntry.SelectionStart = dataEntry.Text.Length;
                dataEntry.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        private void dataEntry_Leave(object sender, EventArgs e)
        {
            LeaveDataEntry();
        }

        private void dataEntry_Enter(object sender, EventArgs e)
        {
            dataEntry.SelectionLength = 0;
        }

        private void LeaveDataEntry()
        {
            try
            {
                // Focus moves to the keyboard on each key tap; returning here keeps the box open
                // instead of ending the edit on every tap.
                if (ActiveControl == ucSmallKeyboard1) return;
                switch (mode)
                {
                    case formMode.SchoolGLAccNumber:
                        // The value is stored on the category object and mirrored into the cell,
                        // which shows it until the next RefreshList.
                        menuCategoryEditing.SchoolGLAccNumber = dataEntry.Text;
                        ListViewItem.ListViewSubItem dtText = (ListViewItem.ListViewSubItem) dataEntry.Tag;
                        // Tag stays null until a cell has been opened, so the cell update is
                        // skipped then.
                        if (dtText != null) dtText.Text = dataEntry.Text;
                        dataEntry.Hide();
                        break;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }
        #endregion

        #region "Utility Functions"
        private void RefreshList()
        {
            lvMenuCategories.Items.Clear();
            // Rows are rebuilt from scratch each time; ObjectID keeps the category id so the
            // handlers can load that category again.
            foreach (CMenuCategory cCategory in CMenuCategory.GetMenuCategories(shopID, false))
            {
                var newItem = new CMMListViewNode();
                newItem.ObjectID = cCategory.MenuCategoryID;
                newItem.Text = cCategory.MenuCategoryDesc;
                switch (mode)
                {
                    case formMode.CategoryList:
                        // Three-digit padding turns 7 into "007" and 42 into "042", so text
                        // sorting matches number order up to 999.
                        newItem.SubItems.Add(cCategory.MenuCategorySequence.ToString("000"));
                        newItem.SubItems.Add(cCategory.PrintLabels ? "Yes" : "No");
                        break;
                    case formMode.SchoolGLAccNumber:
                        newItem.SubItems.Add(cCategory.SchoolGLAccNumber);
                        break;
                }
                lvMenuCategories.Items.Add(newItem);
            }
            if (lvMenuCategories.Items.Count > 0)
            {
                // With three rows and index 2 the third row is selected; with an empty list
                // nothing is selected.
                lvMenuCategories.Items[index].Selected = true;
            }
        }

        #endregion

        #region "Designer"
        /// <summary>
        /// components holds imageList1, created with it as its container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires all handlers; cmdCancel has no click handler and closes a
        /// modal form through its Cancel DialogResult, and with ControlBox off it is the form's
        /// only close button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cmdAdd = new Button();
            cmdEdit = new Button();
            cmdDelete = new Button();
            label2 = new Label();
            lvMenuCategories = new ListView();
            imageList1 = new ImageList(components);
            cmdCancel = new Button();
            ucSmallKeyboard1 = new ucSmallKeyboard();
            dataEntry = new TextBox();
            SuspendLayout();
            // 
            // cmdAdd
            // 
            cmdAdd.AllowDrop = true;
            cmdAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdAdd.AutoEllipsis = true;
            cmdAdd.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdAdd.ImageKey = "Critical.bmp";
            cmdAdd.Location = new Point(798, 29);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new Size(85, 41);
            cmdAdd.TabIndex = 1;
            cmdAdd.Text = "&Add";
            cmdAdd.UseCompatibleTextRendering = true;
            cmdAdd.UseVisualStyleBackColor = true;
            cmdAdd.Click += cmdAdd_Click;
            // 
            // cmdEdit
            // 
            cmdEdit.AllowDrop = true;
            cmdEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdEdit.AutoEllipsis = true;
            cmdEdit.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdEdit.ImageKey = "Critical.bmp";
            cmdEdit.Location = new Point(798, 76);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new Size(85, 41);
            cmdEdit.TabIndex = 2;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseCompatibleTextRendering = true;
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += cmdEdit_Click;
            // 
            // cmdDelete
            // 
            cmdDelete.AllowDrop = true;
            cmdDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmdDelete.AutoEllipsis = true;
            cmdDelete.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdDelete.ImageKey = "Critical.bmp";
            cmdDelete.Location = new Point(798, 123);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(85, 41);
            cmdDelete.TabIndex = 3;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseCompatibleTextRendering = true;
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += cmdDelete_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(4, 5);
            label2.Name = "label2";
            label2.Size = new Size(181, 16);
            label2.TabIndex = 43;
            label2.Text = "Please Select Category:";
            // 
            // lvMenuCategories
            // 
            lvMenuCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lvMenuCategories.Font = new Font("Verdana", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lvMenuCategories.FullRowSelect = true;
            lvMenuCategories.GridLines = true;
            lvMenuCategories.HideSelection = false;
            lvMenuCategories.Location = new Point(7, 28);
            lvMenuCategories.Name = "lvMenuCategories";
            lvMenuCategories.Size = new Size(785, 352);
            lvMenuCategories.SmallImageList = imageList1;
            lvMenuCategories.TabIndex = 0;
            lvMenuCategories.UseCompatibleStateImageBehavior = false;
            lvMenuCategories.View = View.Details;
            lvMenuCategories.DoubleClick += lvMenuCategories_DoubleClick;
            lvMenuCategories.ColumnClick += lvMenuCategories_ColumnClick;
            lvMenuCategories.Click += lvMenuCategories_Click;
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth8Bit;
            imageList1.ImageSize = new Size(1, 32);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // cmdCancel
            // 
            cmdCancel.AllowDrop = true;
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.AutoEllipsis = true;
            cmdCancel.BackgroundImage = OBVIVAN.Properties.Resources.Exit;
            cmdCancel.BackgroundImageLayout = ImageLayout.Center;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdCancel.ImageKey = "Critical.bmp";
            cmdCancel.Location = new Point(798, 575);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(85, 77);
            cmdCancel.TabIndex = 45;
            cmdCancel.UseCompatibleTextRendering = true;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // ucSmallKeyboard1
            // 
            ucSmallKeyboard1.Location = new Point(7, 396);
            ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            ucSmallKeyboard1.Size = new Size(785, 260);
            ucSmallKeyboard1.TabIndex = 44;
            ucSmallKeyboard1.TargetControl = null;
            // 
            // dataEntry
            // 
            dataEntry.Location = new Point(625, 5);
            dataEntry.Multiline = true;
            dataEntry.Name = "dataEntry";
            dataEntry.Size = new Size(167, 20);
            dataEntry.TabIndex = 67;
            dataEntry.TextAlign = HorizontalAlignment.Center;
            dataEntry.Visible = false;
            dataEntry.WordWrap = false;
            dataEntry.Leave += dataEntry_Leave;
            dataEntry.Enter += dataEntry_Enter;
            // 
            // frmMenuCategoryList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(890, 664);
            ControlBox = false;
            Controls.Add(dataEntry);
            Controls.Add(cmdCancel);
            Controls.Add(ucSmallKeyboard1);
            Controls.Add(lvMenuCategories);
            Controls.Add(label2);
            Controls.Add(cmdDelete);
            Controls.Add(cmdEdit);
            Controls.Add(cmdAdd);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMenuCategoryList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Category List";
            Load += frmMenuCategoryList_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
