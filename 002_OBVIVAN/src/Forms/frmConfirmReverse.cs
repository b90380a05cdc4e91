/*
 * Shows a confirmation dialog that lists the transaction lines about to be reversed, each with its
 * quantity and a negative line total, above a caption holding the overall amount passed to the
 * constructor. The caller builds the form with the total, fills the list through AddReverseItems
 * and shows it. Apply closes the dialog with OK and Cancel (or Esc) closes it with Cancel, both
 * through the buttons' DialogResult settings. The up and down buttons scroll the list by a page
 * size that AddReverseItems measures from the list height and row height. Both scroll buttons
 * start hidden.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Properties;

#nullable enable
namespace OBVIVAN.Forms;

internal class frmConfirmReverse : Form
{
	private IContainer components;

	private Button cmdCancel;

	private Button butConfirm;

	private Label label1;

	private Button cmdMoveDown;

	private Button cmdMoveUp;

	private ListView listConfirmView;

	private Label totalLabel;

	/// <summary>
	/// Rows per page used by the scroll buttons; AddReverseItems replaces this default of 10.
	/// </summary>
	private int _itemsPerConfirmPage = 10;

	/// <summary>
	/// Loads the default values into teh form
	/// </summary>
	public frmConfirmReverse(string reverseAmount)
	{
		this.InitializeComponent();
		// The amount is shown exactly as the caller formatted it.
		this.totalLabel.Text = "TOTAL VALUE TO BE REVERSED " + reverseAmount;
	}

	private void frmConfirmReverse_Load(object sender, EventArgs e)
	{
		this.listConfirmView.View = View.Details;
		this.listConfirmView.Columns.Add("Item Purchased", 300, HorizontalAlignment.Left);
		this.listConfirmView.Columns.Add("Qty to reverse", 150, HorizontalAlignment.Center);
		this.listConfirmView.Columns.Add("Total Price", 120, HorizontalAlignment.Right);
	}

	/// <summary>
	/// Load the details of the transaction to be reversed
	/// </summary>
	/// <param name="reverseItems">List of items for reversal</param>
	public void AddReverseItems(List<CTransactionDet> reverseItems)
	{
		this.listConfirmView.BeginUpdate();
		this.listConfirmView.Items.Clear();
		if (reverseItems != null)
		{
			foreach (CTransactionDet reverseItem in reverseItems)
			{
				CMMListViewNode cMMListViewNode = new CMMListViewNode();
				cMMListViewNode.ObjectID = reverseItem.TransactionDetID;
				cMMListViewNode.Text = reverseItem.MenuItemDescription;
				// Without this the red colour given to the price sub-item would be overridden by
				// the row's style.
				cMMListViewNode.UseItemStyleForSubItems = false;
				cMMListViewNode.SubItems.Add(reverseItem.QtyToReverse.ToString());
				// Line total is the negative of quantity times item price plus fee, as culture
				// currency with two decimals, padded to width 8; e.g. qty 2, item 3.50, fee 0.25
				// gives -7.50.
				string value = $"{-((decimal)reverseItem.QtyToReverse * (reverseItem.ItemAmt + reverseItem.AccountFeeAmt)),8:C2}";
				cMMListViewNode.SubItems.Add(value, Color.Red, this.BackColor, this.Font);
				this.listConfirmView.Items.Add(cMMListViewNode);
			}
		}
		this.listConfirmView.EndUpdate();
		if (this.listConfirmView.Items.Count > 0)
		{
			if (this.listConfirmView.GetItemRect(0).Height > 0)
			{
				// Integer division, e.g. a 293-pixel list with 20-pixel rows gives 14 rows per
				// page.
				this._itemsPerConfirmPage = this.listConfirmView.Bounds.Height / this.listConfirmView.GetItemRect(0).Height;
			}
			else
			{
				// Falls back to 1 so paging always moves by at least one row.
				this._itemsPerConfirmPage = 1;
			}
		}
		else
		{
			this._itemsPerConfirmPage = 1;
		}
		if (this.listConfirmView.Items.Count > 0)
		{
			((CMMListViewNode)this.listConfirmView.Items[0]).Selected = true;
		}
	}

	/// <summary>
	/// Shows the previous page
	/// </summary>
	private void cmdMoveUp_Click(object sender, EventArgs e)
	{
		if (this.listConfirmView.SelectedItems.Count > 0 && this.listConfirmView.SelectedItems[0] is CMMListViewNode cMMListViewNode)
		{
			cMMListViewNode.Selected = false;
		}
		int num = this.listConfirmView.TopItem.Index;
		num -= this._itemsPerConfirmPage;
		// Clamps at the first row when less than a full page lies above.
		if (num < 0)
		{
			num = 0;
		}
		this.listConfirmView.TopItem = this.listConfirmView.Items[num];
	}

	/// <summary>
	/// Shows the next page
	/// </summary>
	private void cmdMoveDown_Click(object sender, EventArgs e)
	{
		if (this.listConfirmView.SelectedItems.Count > 0 && this.listConfirmView.SelectedItems[0] is CMMListViewNode cMMListViewNode)
		{
			cMMListViewNode.Selected = false;
		}
		int num = this.listConfirmView.TopItem.Index;
		int num2 = this.listConfirmView.Items.Count;
		num += this._itemsPerConfirmPage;
		// Clamps to the last row, e.g. 25 rows, top row 20 and page 14 gives 34, which becomes 24.
		if (num >= num2)
		{
			num = num2 - 1;
		}
		this.listConfirmView.TopItem = this.listConfirmView.Items[num];
	}

	private void butConfirm_Click(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Disposes of any objects created with a dispose method
	/// </summary>
	/// <param name="disposing">Whether this is disposing into garbage collection space</param>
	protected override void Dispose(bool disposing)
	{
		// Contained components are released only on an explicit dispose, not from the finalizer.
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
		this.cmdCancel = new System.Windows.Forms.Button();
		this.butConfirm = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.cmdMoveDown = new System.Windows.Forms.Button();
		this.cmdMoveUp = new System.Windows.Forms.Button();
		this.listConfirmView = new System.Windows.Forms.ListView();
		this.totalLabel = new System.Windows.Forms.Label();
		base.SuspendLayout();
		this.cmdCancel.AutoEllipsis = true;
		this.cmdCancel.BackColor = System.Drawing.Color.Red;
		this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdCancel.ForeColor = System.Drawing.Color.White;
		this.cmdCancel.Location = new System.Drawing.Point(575, 456);
		this.cmdCancel.Margin = new System.Windows.Forms.Padding(5);
		this.cmdCancel.Name = "cmdCancel";
		this.cmdCancel.Size = new System.Drawing.Size(85, 40);
		this.cmdCancel.TabIndex = 2;
		this.cmdCancel.Text = "&Cancel";
		this.cmdCancel.UseCompatibleTextRendering = true;
		this.cmdCancel.UseVisualStyleBackColor = false;
		this.butConfirm.AutoEllipsis = true;
		this.butConfirm.BackColor = System.Drawing.Color.Green;
		this.butConfirm.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.butConfirm.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.butConfirm.ForeColor = System.Drawing.Color.White;
		this.butConfirm.Location = new System.Drawing.Point(480, 456);
		this.butConfirm.Margin = new System.Windows.Forms.Padding(5);
		this.butConfirm.Name = "butConfirm";
		this.butConfirm.Size = new System.Drawing.Size(85, 40);
		this.butConfirm.TabIndex = 1;
		this.butConfirm.Text = "&Apply";
		this.butConfirm.UseCompatibleTextRendering = true;
		this.butConfirm.UseVisualStyleBackColor = false;
		this.butConfirm.Click += new System.EventHandler(butConfirm_Click);
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Verdana", 14f);
		this.label1.Location = new System.Drawing.Point(116, 18);
		this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(449, 46);
		this.label1.TabIndex = 92;
		this.label1.Text = "You are about to Apply the following changes\r\nPlease select 'Apply' or 'Cancel'";
		this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.cmdMoveDown.AutoEllipsis = true;
		this.cmdMoveDown.BackgroundImage = Resources.Arrow_Down;
		this.cmdMoveDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.cmdMoveDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdMoveDown.Location = new System.Drawing.Point(72, 425);
		this.cmdMoveDown.Name = "cmdMoveDown";
		this.cmdMoveDown.Size = new System.Drawing.Size(56, 57);
		this.cmdMoveDown.TabIndex = 117;
		this.cmdMoveDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.cmdMoveDown.UseCompatibleTextRendering = true;
		this.cmdMoveDown.UseVisualStyleBackColor = true;
		this.cmdMoveDown.Visible = false;
		this.cmdMoveDown.Click += new System.EventHandler(cmdMoveDown_Click);
		this.cmdMoveUp.AutoEllipsis = true;
		this.cmdMoveUp.BackgroundImage = Resources.Arrow_Up;
		this.cmdMoveUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.cmdMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.cmdMoveUp.Location = new System.Drawing.Point(10, 425);
		this.cmdMoveUp.Name = "cmdMoveUp";
		this.cmdMoveUp.Size = new System.Drawing.Size(56, 57);
		this.cmdMoveUp.TabIndex = 116;
		this.cmdMoveUp.UseCompatibleTextRendering = true;
		this.cmdMoveUp.UseVisualStyleBackColor = true;
		this.cmdMoveUp.Visible = false;
		this.cmdMoveUp.Click += new System.EventHandler(cmdMoveUp_Click);
		this.listConfirmView.BackColor = System.Drawing.SystemColors.Window;
		this.listConfirmView.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.listConfirmView.FullRowSelect = true;
		this.listConfirmView.GridLines = true;
		this.listConfirmView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
		this.listConfirmView.Location = new System.Drawing.Point(12, 80);
		this.listConfirmView.MultiSelect = false;
		this.listConfirmView.Name = "listConfirmView";
		this.listConfirmView.Size = new System.Drawing.Size(650, 293);
		this.listConfirmView.TabIndex = 0;
		this.listConfirmView.UseCompatibleStateImageBehavior = false;
		this.totalLabel.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.totalLabel.ForeColor = System.Drawing.Color.Red;
		this.totalLabel.Location = new System.Drawing.Point(12, 383);
		this.totalLabel.Name = "totalLabel";
		this.totalLabel.Size = new System.Drawing.Size(648, 25);
		this.totalLabel.TabIndex = 119;
		this.totalLabel.Text = "label2";
		this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		base.AutoScaleDimensions = new System.Drawing.SizeF(10f, 18f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.cmdCancel;
		base.ClientSize = new System.Drawing.Size(674, 510);
		base.ControlBox = false;
		base.Controls.Add(this.totalLabel);
		base.Controls.Add(this.listConfirmView);
		base.Controls.Add(this.cmdMoveDown);
		base.Controls.Add(this.cmdMoveUp);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.butConfirm);
		base.Controls.Add(this.cmdCancel);
		this.Font = new System.Drawing.Font("Verdana", 12f);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Margin = new System.Windows.Forms.Padding(5);
		base.Name = "frmConfirmReverse";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Confirm Reversals";
		base.Load += new System.EventHandler(frmConfirmReverse_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
