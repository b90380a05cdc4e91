/*
 * Lets the user pick one canteen menu item and a quantity, returning the chosen item or null. The
 * category list is fetched once when the form is created, and the constructor loads it into the
 * combo box and selects the first entry. That selection raises SelectedIndexChanged, which
 * rebuilds the item list for the chosen category. ShowForm shows the form modally. On OK,
 * cmdOK_Click runs ValidateForm, then reloads the selected item by its id, stores the quantity on
 * it and closes the form, and ShowForm returns that item. Cancel or Esc makes ShowForm return
 * null.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

#nullable enable
namespace OBVIVAN.Forms;

public class frmMenuItemSelect : Form
{
	private IContainer components;

	private Button cmdOK;

	private Label label2;

	private ListView lvMenuItems;

	private ComboBox cbMenuCategory;

	private Button cmdCancel;

	private Label label1;

	private TextBox txtQty;

	/// <summary>
	/// Loaded once per form instance; the combo box is filled from this list, not from a fresh
	/// query.
	/// </summary>
	private readonly List<CMenuCategory> colMenuCategories = CMenuCategory.GetMenuCategories(CShop.enShops.Canteen, false);

	/// <summary>
	/// Replaced in cmdOK_Click; it is returned only when the dialog ends with OK.
	/// </summary>
	private CMenuItem mealItemDet = new CMenuItem();

	/// <summary>
	/// Constructs the default form
	/// </summary>
	internal frmMenuItemSelect()
	{
		this.InitializeComponent();
		// Selecting index 0 raises SelectedIndexChanged, which fills the item list.
		this.FillMenuCategoryList(0);
	}

	/// <summary>
	/// Shows the form and returns the CMenuItem that is selected 
	/// </summary>
	/// <returns>CMenuItem selected or null if cancel is pressed</returns>
	internal CMenuItem ShowForm(bool showQuantityField)
	{
		// When disabled, the box still holds its text (initially "1"), and ValidateForm still
		// parses it, so the quantity defaults to 1.
		this.txtQty.Enabled = showQuantityField;
		if (this.ShowDialog() == DialogResult.OK)
		{
			return this.mealItemDet;
		}
		return null;
	}

	/// <summary>
	/// Fetches the menu category list from the database and persists
	/// it to the form. Takes in an index which will be the default 
	/// selected iten in the list (Zero being the first and default)
	/// </summary>
	/// <param name="index">Item to be selected by default</param>
	private void FillMenuCategoryList(int index)
	{
		// Clearing first keeps repeated calls from adding duplicate entries.
		this.cbMenuCategory.Items.Clear();
		foreach (CMenuCategory colMenuCategory in this.colMenuCategories)
		{
			this.cbMenuCategory.Items.Add(colMenuCategory);
		}
		if (this.cbMenuCategory.Items.Count > 0)
		{
			this.cbMenuCategory.SelectedIndex = index;
		}
	}

	/// <summary>
	/// Fetches the menu item list from the database and persists
	/// it to the form. Takes in an index which will be the default 
	/// selected iten in the list (Zero being the first and default)
	/// </summary>
	/// <param name="index">Item to be selected by default</param>
	private void RefreshMenuItemList(int index)
	{
		this.lvMenuItems.BeginUpdate();
		// ListView.Clear removes columns as well as items, so the columns are added again on every
		// refresh.
		this.lvMenuItems.Clear();
		this.lvMenuItems.Columns.Add("Menu Item", 250, HorizontalAlignment.Left);
		this.lvMenuItems.Columns.Add("Text on Button", 150, HorizontalAlignment.Left);
		this.lvMenuItems.Columns.Add("Amount", 70, HorizontalAlignment.Right);
		this.lvMenuItems.Columns.Add("Available", 75, HorizontalAlignment.Center);
		CMenuItemList cMenuItemList = new CMenuItemList();
		CMenuCategory cMenuCategory = (CMenuCategory)this.cbMenuCategory.SelectedItem;
		cMenuItemList.LoadMenuItems(cMenuCategory.MenuCategoryID);
		foreach (CMenuItem menuItem in cMenuItemList.MenuItems)
		{
			CMMListViewNode cMMListViewNode = new CMMListViewNode();
			// The menu item id is kept on the node so cmdOK_Click can reload the full item.
			cMMListViewNode.ObjectID = menuItem.MenuItemId;
			cMMListViewNode.Text = menuItem.ItemDescription;
			cMMListViewNode.SubItems.Add(menuItem.ItemBtnDesc);
			cMMListViewNode.SubItems.Add($"{menuItem.ItemAmount:C}");
			// Inactive items are still listed and can be selected; they are only marked N/A.
			cMMListViewNode.SubItems.Add((menuItem.IsActive ? "Available" : "N/A"));
			this.lvMenuItems.Items.Add(cMMListViewNode);
		}
		if (this.lvMenuItems.Items.Count > 0)
		{
			// Preselecting a row lets OK work without a click; HideSelection is off, so the
			// highlight stays visible while the quantity box has focus.
			this.lvMenuItems.Items[index].Selected = true;
		}
		this.lvMenuItems.EndUpdate();
	}

	/// <summary>
	/// Changes the menu list when the category is changed
	/// </summary>
	private void cbMenuCategory_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.RefreshMenuItemList(0);
	}

	private void lvMenuItems_Click(object sender, EventArgs e)
	{
		if (this.lvMenuItems.SelectedItems.Count > 0)
		{
			_ = new CMenuItem(((CMMListViewNode)this.lvMenuItems.SelectedItems[0]).ObjectID);
		}
	}

	/// <summary>
	/// Save the selected values to the mealItemDetails object and pass it back to the sender
	/// </summary>
	private void cmdOK_Click(object sender, EventArgs e)
	{
		if (this.ValidateForm())
		{
			CMMListViewNode cMMListViewNode = (CMMListViewNode)this.lvMenuItems.SelectedItems[0];
			// A new CMenuItem is built from the stored id rather than reusing the object shown in
			// the list.
			this.mealItemDet = new CMenuItem(cMMListViewNode.ObjectID);
			// This parse cannot fail because ValidateForm has already parsed the same text.
			this.mealItemDet.MealItemQty = int.Parse(this.txtQty.Text);
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
	}

	/// <summary>
	/// Ensures that everything has valid data and we can pass it back to the form
	/// </summary>
	/// <returns></returns>
	private bool ValidateForm()
	{
		// Checks run in order: a selected item, a whole number, greater than zero, and less than
		// 200, so only 1 to 199 is accepted. The first failed check shows its message and moves
		// focus; e.g. "abc" asks for a valid number, "0" asks for a valid quantity and "200"
		// reports the limit.
		if (this.lvMenuItems.SelectedItems.Count > 0)
		{
			if (int.TryParse(this.txtQty.Text, out var result))
			{
				if (result > 0)
				{
					if (result < 200)
					{
						return true;
					}
					CPOSConfig.MessageBox("Quantity must be less than 200", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
					this.txtQty.Focus();
					return false;
				}
				CPOSConfig.MessageBox("Please enter a valid Quantity", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
				this.txtQty.Focus();
				return false;
			}
			CPOSConfig.MessageBox("Please enter a valid number for Quantity", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
			this.txtQty.Focus();
			return false;
		}
		CPOSConfig.MessageBox("Please select a Menu Item to add", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
		this.lvMenuItems.Focus();
		return false;
	}

	/// <summary>
	/// Kills the window
	/// </summary>
	private void cmdCancel_Click(object sender, EventArgs e)
	{
		// The Cancel button also has DialogResult Cancel and is the form's CancelButton, so Esc
		// ends the dialog the same way.
		base.DialogResult = DialogResult.Cancel;
		base.Close();
	}

	private void frmMenuItemSelect_Load(object sender, EventArgs e)
	{
	}

	private void lvMenuItems_DragLeave(object sender, EventArgs e)
	{
		MessageBox.Show("Drag Started");
	}

	private void lvMenuItems_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
	{
		MessageBox.Show("Drag Query");
	}

	private void lvMenuItems_ItemDrag(object sender, ItemDragEventArgs e)
	{
		base.Cursor = Cursors.WaitCursor;
	}

	/// <summary>
	/// Disposes of any objects created with a dispose method
	/// </summary>
	/// <param name="disposing">Whether this is disposing into garbage collection space</param>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Initializes all the components on the form
	/// </summary>
	private void InitializeComponent()
	{
		this.cmdOK = new System.Windows.Forms.Button();
		this.label2 = new System.Windows.Forms.Label();
		this.lvMenuItems = new System.Windows.Forms.ListView();
		this.cbMenuCategory = new System.Windows.Forms.ComboBox();
		this.cmdCancel = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.txtQty = new System.Windows.Forms.TextBox();
		base.SuspendLayout();
		this.cmdOK.AllowDrop = true;
		this.cmdOK.AutoEllipsis = true;
		this.cmdOK.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.cmdOK.ImageKey = "Critical.bmp";
		this.cmdOK.Location = new System.Drawing.Point(444, 319);
		this.cmdOK.Name = "cmdOK";
		this.cmdOK.Size = new System.Drawing.Size(85, 40);
		this.cmdOK.TabIndex = 3;
		this.cmdOK.Text = "&Ok";
		this.cmdOK.UseCompatibleTextRendering = true;
		this.cmdOK.UseVisualStyleBackColor = true;
		this.cmdOK.Click += new System.EventHandler(cmdOK_Click);
		this.label2.AutoSize = true;
		this.label2.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label2.Location = new System.Drawing.Point(4, 10);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(224, 16);
		this.label2.TabIndex = 43;
		this.label2.Text = "Please Select Menu Category:";
		this.lvMenuItems.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lvMenuItems.FullRowSelect = true;
		this.lvMenuItems.GridLines = true;
		this.lvMenuItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.lvMenuItems.HideSelection = false;
		this.lvMenuItems.Location = new System.Drawing.Point(7, 34);
		this.lvMenuItems.Name = "lvMenuItems";
		this.lvMenuItems.Size = new System.Drawing.Size(613, 278);
		this.lvMenuItems.TabIndex = 1;
		this.lvMenuItems.UseCompatibleStateImageBehavior = false;
		this.lvMenuItems.View = System.Windows.Forms.View.Details;
		this.lvMenuItems.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(lvMenuItems_ItemDrag);
		this.lvMenuItems.Click += new System.EventHandler(lvMenuItems_Click);
		this.lvMenuItems.DragLeave += new System.EventHandler(lvMenuItems_DragLeave);
		this.lvMenuItems.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(lvMenuItems_QueryContinueDrag);
		this.cbMenuCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
		this.cbMenuCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
		this.cbMenuCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cbMenuCategory.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.cbMenuCategory.FormattingEnabled = true;
		this.cbMenuCategory.Location = new System.Drawing.Point(234, 7);
		this.cbMenuCategory.Name = "cbMenuCategory";
		this.cbMenuCategory.Size = new System.Drawing.Size(386, 24);
		this.cbMenuCategory.TabIndex = 0;
		this.cbMenuCategory.SelectedIndexChanged += new System.EventHandler(cbMenuCategory_SelectedIndexChanged);
		this.cmdCancel.AllowDrop = true;
		this.cmdCancel.AutoEllipsis = true;
		this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cmdCancel.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.cmdCancel.ImageKey = "Critical.bmp";
		this.cmdCancel.Location = new System.Drawing.Point(535, 319);
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.Size = new System.Drawing.Size(85, 40);
		this.cmdCancel.TabIndex = 4;
		this.cmdCancel.Text = "&Cancel";
		this.cmdCancel.UseCompatibleTextRendering = true;
		this.cmdCancel.UseVisualStyleBackColor = true;
		this.cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
		this.label1.AutoSize = true;
		this.label1.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.label1.Location = new System.Drawing.Point(12, 331);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(216, 16);
		this.label1.TabIndex = 46;
		this.label1.Text = "Please Enter Menu Item Qty:";
		this.txtQty.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.txtQty.Location = new System.Drawing.Point(234, 328);
		this.txtQty.Name = "txtQty";
		this.txtQty.Size = new System.Drawing.Size(53, 23);
		this.txtQty.TabIndex = 2;
		this.txtQty.Text = "1";
		this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.cmdCancel;
		base.ClientSize = new System.Drawing.Size(632, 371);
		base.ControlBox = false;
		base.Controls.Add(this.txtQty);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.cmdCancel);
		base.Controls.Add(this.cbMenuCategory);
		base.Controls.Add(this.lvMenuItems);
		base.Controls.Add(this.label2);
		base.Controls.Add(this.cmdOK);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "frmMenuItemSelect";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Menu Item List";
		base.Load += new System.EventHandler(frmMenuItemSelect_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
