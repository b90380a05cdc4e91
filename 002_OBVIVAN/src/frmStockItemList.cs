/*
 * Lists the stock items of the group chosen in a combo box and lets the user add, edit or delete
 * them. Load adds the list columns and binds the groups, then fills the list once; each later
 * change of group, and each successful add, edit or delete, reloads the list through
 * RefreshStockItemList. The _populating flag blocks the combo's change handler while the binding
 * is being set up. The list's rows keep the item ID in ObjectID and the loaded item in Tag, which
 * edit and delete read back.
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
    /// Stock items of one group, with add, edit and delete. frmStockItemSelect is the picker
    /// version of the same list.
    /// </summary>
    public class frmStockItemList : Form
    {
        /// <summary>
        /// True only while Load binds the combo, so SelectedIndexChanged does not reload the list
        /// before ValueMember is set; until then SelectedValue would not yet be the group ID.
        /// </summary>
        private bool _populating;
        private IContainer components = null;
        private Label lblGroup;
        private ComboBox cbStockItemGroup;
        private ListView lvStockItems;
        private Button cmdNew;
        private Button cmdEdit;
        private Button cmdDelete;
        private Button cmdClose;
        public frmStockItemList()
        {
            InitializeComponent();
        }

        private void FrmStockItemListLoad(object sender, EventArgs e)
        {
            try
            {
                // Column order must match the order in which RefreshStockItemList adds sub-items:
                // code, description, units, qty, cost.
                lvStockItems.Columns.Add("Item Code", 90, HorizontalAlignment.Left);
                lvStockItems.Columns.Add("Item Description", 250, HorizontalAlignment.Left);
                lvStockItems.Columns.Add("Units", 60, HorizontalAlignment.Left);
                lvStockItems.Columns.Add("Qty", 60, HorizontalAlignment.Right);
                lvStockItems.Columns.Add("Cost", 80, HorizontalAlignment.Right);

                // If no groups are stored, the list gets one placeholder entry, so the combo
                // always has an item to select and SelectedGroupId returns 0.
                List<CStockItemGroup> groups = CStockItemGroup.GetStockItemGroups();
                // Until groups are set up, items are kept under group 0.
                if (groups.Count == 0)
                    groups.Add(new CStockItemGroup { ItemGroupID = 0, ItemGroupName = "(No Group)" });

                // Setting DataSource selects the first group and raises SelectedIndexChanged,
                // which the flag turns into a no-op.
                _populating = true;
                cbStockItemGroup.DataSource = groups;
                cbStockItemGroup.DisplayMember = "ItemGroupName";
                cbStockItemGroup.ValueMember = "ItemGroupID";
                _populating = false;
                // The single initial fill, for whichever group the binding selected first.
                RefreshStockItemList(0);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user first, then logged; every handler here does both in
                // that order.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// A null SelectedValue maps to 0, the same group ID the placeholder entry uses.
        /// </summary>
        private int SelectedGroupId()
        {
            return cbStockItemGroup.SelectedValue == null ? 0 : (int)cbStockItemGroup.SelectedValue;
        }

        /// <summary>
        /// Rebuilds every row for the current group; a row whose StockItemID equals idToSelect is
        /// selected, so callers pass 0 when no row should stay selected.
        /// </summary>
        private void RefreshStockItemList(int idToSelect)
        {
            // BeginUpdate and EndUpdate hold back repainting while the whole list is cleared and
            // refilled.
            lvStockItems.BeginUpdate();
            lvStockItems.Items.Clear();
            foreach (CStockItem item in CStockItem.GetStockItemsByGroupID(SelectedGroupId()))
            {
                var node = new CMMListViewNode { ObjectID = item.StockItemID, Tag = item, Text = item.ItemCode };
                node.SubItems.Add(item.ItemDescription);
                node.SubItems.Add(item.ItemUnits);
                node.SubItems.Add(item.ItemQty.ToString());
                // Cost uses the "C" currency format of the current culture, while Qty uses plain
                // ToString.
                node.SubItems.Add(item.ItemCost.ToString("C"));
                lvStockItems.Items.Add(node);
                if (item.StockItemID == idToSelect) node.Selected = true;
            }
            lvStockItems.EndUpdate();
        }

        private void CbStockItemGroupSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_populating) RefreshStockItemList(0);
        }

        private void CmdNewClick(object sender, EventArgs e)
        {
            try
            {
                // The new item starts in the group being shown; the list is reloaded only when Add
                // returns true.
                var item = new CStockItem { StockItemGroupID = SelectedGroupId() };
                if (item.Add())
                {
                    // The group may have been changed on the item.
                    if (item.StockItemGroupID != SelectedGroupId() && item.StockItemGroupID != 0)
                        cbStockItemGroup.SelectedValue = item.StockItemGroupID;
                    // If the combo was moved to another group above, that change already reloaded
                    // the list, and this call loads the same group again. For example, with group
                    // 3 shown and the item saved under group 5, the combo moves to 5 and the list
                    // shows group 5. An item moved to group 0 leaves the combo where it was.
                    RefreshStockItemList(0);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void CmdEditClick(object sender, EventArgs e)
        {
            if (lvStockItems.SelectedItems.Count == 0)
            {
                CPOSConfig.MessageBox("Please select a stock item first.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            try
            {
                // The item is built again from the row's ObjectID instead of the row's Tag.
                // Passing its ID to the refresh keeps the edited row selected.
                var item = new CStockItem(((CMMListViewNode)lvStockItems.SelectedItems[0]).ObjectID);
                if (item.Edit()) RefreshStockItemList(item.StockItemID);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void CmdDeleteClick(object sender, EventArgs e)
        {
            if (lvStockItems.SelectedItems.Count == 0)
            {
                CPOSConfig.MessageBox("Please select a stock item first.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            // Any answer other than Yes returns without deleting anything.
            if (CPOSConfig.MessageBox("Deleting stock item - are you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                    DynaWindowButton.No) != DynaWindowButton.Yes)
                return;

            try
            {
                ((CStockItem)lvStockItems.SelectedItems[0].Tag).Delete();
                RefreshStockItemList(0);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. cmdClose has DialogResult Cancel and is the form's CancelButton, so
        /// both it and Esc close the form. A double-click on the list runs the same handler as
        /// Edit.
        /// </summary>
        private void InitializeComponent()
        {
            lblGroup = new Label();
            cbStockItemGroup = new ComboBox();
            lvStockItems = new ListView();
            cmdNew = new Button();
            cmdEdit = new Button();
            cmdDelete = new Button();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // lblGroup
            // 
            lblGroup.AutoSize = true;
            lblGroup.Location = new Point(12, 15);
            lblGroup.Name = "lblGroup";
            lblGroup.Text = "Stock Item Group:";
            // 
            // cbStockItemGroup
            // 
            cbStockItemGroup.Location = new Point(120, 12);
            cbStockItemGroup.Name = "cbStockItemGroup";
            cbStockItemGroup.Size = new Size(250, 21);
            cbStockItemGroup.TabIndex = 0;
            cbStockItemGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStockItemGroup.SelectedIndexChanged += CbStockItemGroupSelectedIndexChanged;
            // 
            // lvStockItems
            // 
            lvStockItems.Location = new Point(12, 42);
            lvStockItems.Name = "lvStockItems";
            lvStockItems.Size = new Size(560, 330);
            lvStockItems.TabIndex = 1;
            lvStockItems.FullRowSelect = true;
            lvStockItems.GridLines = true;
            lvStockItems.HideSelection = false;
            lvStockItems.MultiSelect = false;
            lvStockItems.UseCompatibleStateImageBehavior = false;
            lvStockItems.View = View.Details;
            lvStockItems.DoubleClick += CmdEditClick;
            // 
            // cmdNew
            // 
            cmdNew.Location = new Point(584, 42);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new Size(90, 30);
            cmdNew.TabIndex = 2;
            cmdNew.Text = "&New";
            cmdNew.UseVisualStyleBackColor = true;
            cmdNew.Click += CmdNewClick;
            // 
            // cmdEdit
            // 
            cmdEdit.Location = new Point(584, 78);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new Size(90, 30);
            cmdEdit.TabIndex = 3;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += CmdEditClick;
            // 
            // cmdDelete
            // 
            cmdDelete.Location = new Point(584, 114);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(90, 30);
            cmdDelete.TabIndex = 4;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += CmdDeleteClick;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(584, 342);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(90, 30);
            cmdClose.TabIndex = 5;
            cmdClose.Text = "&Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmStockItemList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdClose;
            ClientSize = new Size(686, 384);
            Controls.Add(lblGroup);
            Controls.Add(cbStockItemGroup);
            Controls.Add(lvStockItems);
            Controls.Add(cmdNew);
            Controls.Add(cmdEdit);
            Controls.Add(cmdDelete);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStockItemList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stock Items";
            Load += FrmStockItemListLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}
