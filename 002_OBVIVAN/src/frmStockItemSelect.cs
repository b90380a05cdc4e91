/*
 * Modal picker that lets the user choose a stock item from a chosen group plus a quantity,
 * returning them as a CStockItemDet. Callers use ShowForm, which sets up the columns and then
 * shows the dialog; loading binds the group list, and each change of group refills the items and
 * selects the first. On OK with a selected row, the item's ID and the parsed quantity are written
 * into one detail object held by the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    public class frmStockItemSelect : Form
    {
        /// <summary>
        /// The same instance is filled and returned on each OK, so repeated ShowForm calls on one
        /// form hand back one object.
        /// </summary>
        private CStockItemDet stockItemDet = new CStockItemDet();
        private List<CStockItemGroup> colItemGroups = CStockItemGroup.GetStockItemGroups();
        private IContainer components;
        private TextBox txtQty;
        private Label label1;
        private Button cmdCancel;
        private ComboBox cbStockItemGroup;
        private ListView lvStockItems;
        private Label label2;
        private Button cmdOK;

        internal frmStockItemSelect()
        {
            InitializeComponent();
        }

        private void frmStockItemSelect_Load(object sender, EventArgs e)
        {
            // Binding the groups selects the first one, and the resulting SelectedIndexChanged
            // fills the item list.
            cbStockItemGroup.DataSource = colItemGroups;
            cbStockItemGroup.DisplayMember = "ItemGroupName";
            cbStockItemGroup.ValueMember = "ItemGroupID";
        }

        internal CStockItemDet ShowForm()
        {
            lvStockItems.Columns.Clear();
            lvStockItems.Columns.Add("Item Code", 100, HorizontalAlignment.Left);
            lvStockItems.Columns.Add("Item Description", 300, HorizontalAlignment.Left);
            lvStockItems.Columns.Add("Units", 60, HorizontalAlignment.Left);
            lvStockItems.Columns.Add("Qty", 60, HorizontalAlignment.Right);

            // Returns null when the dialog is cancelled or no row is selected.
            if (ShowDialog() == DialogResult.OK && lvStockItems.SelectedItems.Count > 0)
            {
                CMMListViewNode item = (CMMListViewNode)lvStockItems.SelectedItems[0];

                // A picked item is a new link, so its own detail ID stays 0 and the save inserts it.
                stockItemDet.StockItemDetID = 0;
                CStockItem stockItem = (CStockItem)item.Tag;
                stockItemDet.StockItemID = stockItem.StockItemID;
                // txtQty must hold an integer; int.Parse throws otherwise.
                stockItemDet.DetQty = int.Parse(txtQty.Text);

                return stockItemDet;
            }

            return null;
        }

        /// <summary>
        /// The index must lie within the refilled list; the only caller passes 0, so the first item
        /// is preselected and OK has a row to use.
        /// </summary>
        private void RefreshStockItemList(int index)
        {
            lvStockItems.BeginUpdate();
            lvStockItems.Items.Clear();

            CStockItemGroup stockItemGroup = (CStockItemGroup)cbStockItemGroup.SelectedItem;
            List<CStockItem> colItems = CStockItem.GetStockItemsByGroupID(stockItemGroup.ItemGroupID);

            foreach (CStockItem item in colItems)
            {
                CMMListViewNode listItem = new CMMListViewNode();
                listItem.ObjectID = item.StockItemID;
                listItem.Tag = item;
                listItem.Text = item.ItemCode;
                listItem.SubItems.Add(item.ItemDescription);
                listItem.SubItems.Add(item.ItemUnits);
                listItem.SubItems.Add(item.ItemQty.ToString());

                lvStockItems.Items.Add(listItem);
            }

            lvStockItems.EndUpdate();

            if (lvStockItems.Items.Count > 0)
            {
                lvStockItems.Items[index].Selected = true;
            }
        }

        private void cbStockItemGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshStockItemList(0);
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
        /// OK and Cancel close the dialog through their DialogResult, Esc maps to Cancel, the group
        /// box only accepts listed entries, and there is no title-bar close box.
        /// </summary>
        private void InitializeComponent()
        {
            txtQty = new TextBox();
            label1 = new Label();
            cmdCancel = new Button();
            cbStockItemGroup = new ComboBox();
            lvStockItems = new ListView();
            label2 = new Label();
            cmdOK = new Button();
            SuspendLayout();
            txtQty.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            txtQty.Location = new Point(196, 328);
            txtQty.Name = "txtQty";
            txtQty.Size = new Size(66, 23);
            txtQty.TabIndex = 49;
            txtQty.Text = "1";
            txtQty.TextAlign = HorizontalAlignment.Right;

            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            label1.Location = new Point(17, 331);
            label1.Name = "label1";
            label1.Size = new Size(173, 16);
            label1.TabIndex = 53;
            label1.Text = "Please Enter Item Qty:";

            cmdCancel.AllowDrop = true;
            cmdCancel.AutoEllipsis = true;
            cmdCancel.DialogResult = DialogResult.Cancel;

            cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            cmdCancel.ImageKey = "Critical.bmp";
            cmdCancel.Location = new Point(464, 319);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(85, 40);
            cmdCancel.TabIndex = 51;
            cmdCancel.Text = "&Cancel";
            cmdCancel.UseCompatibleTextRendering = true;

            cmdCancel.UseVisualStyleBackColor = true;

            cbStockItemGroup.AutoCompleteMode = AutoCompleteMode.Append;
            cbStockItemGroup.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbStockItemGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStockItemGroup.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            cbStockItemGroup.FormattingEnabled = true;
            cbStockItemGroup.Location = new Point(255, 7);
            cbStockItemGroup.Name = "cbStockItemGroup";
            cbStockItemGroup.Size = new Size(294, 24);
            cbStockItemGroup.Sorted = false;
            cbStockItemGroup.TabIndex = 47;
            cbStockItemGroup.SelectedIndexChanged +=
                cbStockItemGroup_SelectedIndexChanged;

            lvStockItems.Font = new Font("Verdana", 9.75F, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            lvStockItems.FullRowSelect = true;
            lvStockItems.GridLines = true;
            lvStockItems.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvStockItems.HideSelection = false;
            lvStockItems.Location = new Point(12, 34);
            lvStockItems.Name = "lvStockItems";
            lvStockItems.Size = new Size(537, 278);
            lvStockItems.TabIndex = 48;
            lvStockItems.UseCompatibleStateImageBehavior = false;
            lvStockItems.View = View.Details;

            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            label2.Location = new Point(9, 10);
            label2.Name = "label2";
            label2.Size = new Size(240, 16);
            label2.TabIndex = 52;
            label2.Text = "Please Select Stock Item Group:";

            cmdOK.AllowDrop = true;
            cmdOK.AutoEllipsis = true;
            cmdOK.DialogResult = DialogResult.OK;

            cmdOK.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            cmdOK.ImageKey = "Critical.bmp";
            cmdOK.Location = new Point(373, 319);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new Size(85, 40);
            cmdOK.TabIndex = 50;
            cmdOK.Text = "&Ok";
            cmdOK.UseCompatibleTextRendering = true;

            cmdOK.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(561, 371);
            ControlBox = false;
            Controls.Add(txtQty);
            Controls.Add(label1);
            Controls.Add(cmdCancel);
            Controls.Add(cbStockItemGroup);
            Controls.Add(lvStockItems);
            Controls.Add(label2);
            Controls.Add(cmdOK);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStockItemSelect";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stock Item Select Form";
            Load += frmStockItemSelect_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
