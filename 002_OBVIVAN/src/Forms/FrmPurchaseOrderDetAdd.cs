/*
 * Shows a modal dialog for adding lines to a purchase order. The user picks a shop, a menu
 * category and a subcategory, and the grid lists matching purchase order detail rows for the
 * order's supplier. The caller constructs the form with an order and then calls ShowForm, which
 * fills the dropdowns while _populating suppresses the change handlers. The Load handler then
 * selects the first category and subcategory and fills the grid. The selection handlers cascade
 * (shop to categories, category to subcategories and items, subcategory to items), and Save
 * appends rows with quantities to the order and persists it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    public class FrmPurchaseOrderDetAdd : Form
    {
        /// <summary>
        /// Detail rows already on this order lock matching grid rows, new detail rows are appended
        /// to it, and its Save persists them.
        /// </summary>
        private readonly CPurchaseOrder _purchaseOrder;

        /// <summary>
        /// Starts true so the SelectedIndexChanged handlers ignore the events raised while ShowForm
        /// binds and preselects the dropdowns; ShowForm clears it just before ShowDialog.
        /// </summary>
        private bool _populating = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.TextBox txtPONumber;
        private System.Windows.Forms.Button cmdClose;
        private ComboBox cbMenuSubCategory;
        private Label label17;
        private ComboBox cbMenuCategory;
        private Label label2;
        private Label label1;
        private ComboBox cbShop;
        private Label label4;
        private DataGridView dgvMenuItems;
        /// <summary>
        /// Replaced by RefreshMenuItemList on each selection change, so cmdSave_Click iterates the
        /// list currently shown in the grid.
        /// </summary>
        BindingList<CPurchaseOrderDet> _podList = new BindingList<CPurchaseOrderDet>();

        public FrmPurchaseOrderDetAdd(CPurchaseOrder item )
        {
            InitializeComponent();
            _purchaseOrder = item;

            //dgv settings
            dgvMenuItems.AutoGenerateColumns = false;
            // With EditOnEnter, entering a cell starts editing at once, so quantities and prices
            // can be typed without an extra click.
            dgvMenuItems.EditMode = DataGridViewEditMode.EditOnEnter;
            dgvMenuItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMenuItems.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.None);
            dgvMenuItems.RowHeadersVisible = false;

            //style for rows already on the order
            _readOnlyStyle.BackColor = System.Drawing.Color.Gray;
            // _readOnlyStyle is set by its field initializer before the constructor body runs, so
            // it is non-null here; matching SelectionBackColor keeps selected locked rows gray.
            _readOnlyStyle.SelectionBackColor = System.Drawing.Color.Gray;

            //build columns
            DataGridViewTextBoxColumn MI_ID = new DataGridViewTextBoxColumn()
            {
                Name = "MenuItemID",
                DataPropertyName = "MenuItemID",
                HeaderText = "MenuItemID",
                Resizable = DataGridViewTriState.False,
                Visible = false
            };

            DataGridViewTextBoxColumn MI_Name = new DataGridViewTextBoxColumn()
            {
                Name = "MenuItemDesc",
                DataPropertyName = "MenuItemDesc",
                HeaderText = "Item Description",
                Width = 400,
                ReadOnly = true
            };

            DataGridViewTextBoxColumn MI_Qty = new DataGridViewTextBoxColumn()
            {
                Name = "UnitsOrdered",
                DataPropertyName = "UnitsOrdered",
                HeaderText = "Units Ordered",
                Width = 60
            };

            DataGridViewTextBoxColumn MI_Price = new DataGridViewTextBoxColumn()
            {
                Name = "UnitPrice",
                DataPropertyName = "UnitPrice",
                HeaderText = "Unit Cost",
                Width = 80,
            };

            DataGridViewTextBoxColumn SPI_Code = new DataGridViewTextBoxColumn()
            {
                Name = "SupplierProductCode",
                DataPropertyName = "SupplierProductCode",
                HeaderText = "Product Code",
                Width = 80
            };

            // DisplayMember and ValueMember are both GSTRate, so the bound ItemGstRate holds the
            // rate itself; a value not in the list raises DataError.
            DataGridViewComboBoxColumn MI_GSTRate = new DataGridViewComboBoxColumn()
            {
                Name = "ItemGstRate",
                DataPropertyName = "ItemGstRate",
                HeaderText = "GST Rate",
                Width = 80,
                DisplayMember = "GSTRate",
                ValueMember = "GSTRate",
                DataSource = CGSTRate.GetGSTRates()
            };

            DataGridViewCheckBoxColumn MI_GSTInCost = new DataGridViewCheckBoxColumn()
            {
                Name = "GSTIncludedInCost",
                DataPropertyName = "GSTIncludedInCost",
                HeaderText = "GST In Cost",
                Width = 60,
            };

            // Add order sets display order; MenuItemID is hidden but RefreshMenuItemList reads it
            // by name to find items already on the order.
            dgvMenuItems.Columns.Add(MI_ID);
            dgvMenuItems.Columns.Add(MI_Name);
            dgvMenuItems.Columns.Add(MI_Qty);
            dgvMenuItems.Columns.Add(MI_Price);
            dgvMenuItems.Columns.Add(SPI_Code);
            dgvMenuItems.Columns.Add(MI_GSTRate);
            dgvMenuItems.Columns.Add(MI_GSTInCost);
        }

        /// <summary>
        /// Must be called instead of ShowDialog, because it binds the dropdowns that the Load
        /// handler and the refresh methods read.
        /// </summary>
        public DialogResult ShowForm( )
        {
            //display our data points
            txtPONumber.Text = _purchaseOrder.PurchaseOrderNumber.ToString();
 
            //populate dropdowns
            cbShop.DataSource = CShop.colShopList();
            cbShop.DisplayMember = "ShopDesc";
            cbShop.ValueMember = "ShopID";
            // Fires cbShop_SelectedIndexChanged, which does nothing while _populating is still
            // true.
            cbShop.SelectedValue = _purchaseOrder.ShopId;

            //populate category dropdowns
            cbMenuCategory.DataSource = CMenuCategory.GetMenuCategories(_purchaseOrder.ShopId, false);
            // Categories come from the order's ShopId, which matches the shop just selected in
            // cbShop.
            cbMenuCategory.DisplayMember = "MenuCategoryDesc";
            cbMenuCategory.ValueMember = "MenuCategoryID";

            // Cleared before ShowDialog because the Load handler, which runs during ShowDialog,
            // relies on the handlers reacting to its selections.
            _populating = false;
            return ShowDialog();
        }

        private void cbMenuCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_populating)
            {
                if (cbMenuCategory.SelectedItem != null)
                {
                    // A category change reloads subcategories first, so RefreshMenuItemList sees
                    // the new subcategory selection.
                    var cat = (CMenuCategory)cbMenuCategory.SelectedItem;
                    RefreshSubCategoryList(cat.MenuCategoryID);
                    RefreshMenuItemList();
                }
            }
        }

        private readonly DataGridViewCellStyle _readOnlyStyle = new DataGridViewCellStyle();

        /// <summary>
        /// Loads by subcategory when one is selected, otherwise by category. With neither selected,
        /// the previous list stays bound.
        /// </summary>
        private void RefreshMenuItemList()
        {
            //set options
            _podList.AllowEdit = true;
            _podList.AllowNew = false;
            _podList.AllowRemove = false;

            if (cbMenuSubCategory.SelectedItem != null)
            {
                var subcat = (CMenuSubCategory)cbMenuSubCategory.SelectedItem;
                _podList = CPurchaseOrderDet.LoadListBySubCat(_purchaseOrder.PurchaseOrderId, _purchaseOrder.SupplierId, subcat.MenuSubCategoryID);
            }
            else if (cbMenuCategory.SelectedItem != null)
            {
                var cat = (CMenuCategory)cbMenuCategory.SelectedItem;
                _podList = CPurchaseOrderDet.LoadListByCat(_purchaseOrder.PurchaseOrderId, _purchaseOrder.SupplierId, cat.MenuCategoryID);
            }

            //set save options
            dgvMenuItems.DataSource = _podList;

            //now cycle existing rows and mark as readonly
            for (var i = 0; i < dgvMenuItems.Rows.Count; i++)
            {
                // Compares each grid row's hidden MenuItemID with every detail already on the
                // order. Each match is made read-only and gray so existing lines are not
                // re-entered. The cast expects an int in every row.
                foreach (var pod in _purchaseOrder.ColPurchaseOrderDet)
                {
                    if ((int)dgvMenuItems.Rows[i].Cells["MenuItemID"].Value == pod.MenuItemId)
                    {
                        dgvMenuItems.Rows[i].ReadOnly = true;
                        dgvMenuItems.Rows[i].DefaultCellStyle = _readOnlyStyle;
                    }

                }
            }
        }

        private void cbShop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_populating)
            {
                // SelectedValue is the ShopID value member, cast to the shop enum used to load
                // categories.
                var shop = (CShop.enShops)cbShop.SelectedValue;
                RefreshCategoryList(shop);
            }
        }

        private void RefreshCategoryList(CShop.enShops inShopId)
        {
            try
            {
                // Clearing DataSource first drops the old binding before the new list and members
                // are set.
                cbMenuCategory.DataSource = null;
                cbMenuCategory.DataSource = CMenuCategory.GetMenuCategories(inShopId, false);
                cbMenuCategory.ValueMember = "MenuCategoryID";
                cbMenuCategory.DisplayMember = "MenuCategoryDesc";
                cbMenuCategory.SelectedValue = 0;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the dropdown may be left empty.
                CLogger.AddErrorLog("Combo box populate", ex);
            }
        }

        private void RefreshSubCategoryList(int inCategoryId)
        {
            try
            {
                // Same clear-then-rebind pattern as RefreshCategoryList. Failures are logged, not
                // shown.
                cbMenuSubCategory.DataSource = null;
                cbMenuSubCategory.DataSource = CMenuSubCategory.GetMenuSubCategories(inCategoryId,false);
                cbMenuSubCategory.ValueMember = "MenuSubCategoryID";
                cbMenuSubCategory.DisplayMember = "MenuSubCategoryName";
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog("Combo box populate", ex);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    foreach (var pod in _podList)
                    {
                        // Only rows the user gave a positive quantity and that have no detail id
                        // are added. For example, rows with units 0, 5 and 2 (the last with id 17)
                        // add only the row with 5.
                        if (pod.UnitsOrdered > 0 && pod.PurchaseOrderDetId==0)
                        {
                            // A fresh detail object is built from the grid row and tied to this
                            // order's id, rather than adding the grid row itself.
                            var newPod = new CPurchaseOrderDet()
                            {
                                PurchaseOrderId = _purchaseOrder.PurchaseOrderId,
                                MenuItemDesc = pod.MenuItemDesc,
                                MenuItemId = pod.MenuItemId,
                                UnitsOrdered = pod.UnitsOrdered,
                                UnitPrice = pod.UnitPrice,
                                SupplierProductCode = pod.SupplierProductCode,
                                ItemGstRate = pod.ItemGstRate,
                                GstIncludedInCost = pod.GstIncludedInCost
                            };
                            // Runs on each new row before it joins the order's detail collection.
                            newPod.Recalculate();
                            _purchaseOrder.ColPurchaseOrderDet.Add(newPod);
                        }
                    }
                    // Runs once after all new rows are appended. Because cmdSave has DialogResult
                    // OK, the dialog closes after the click.
                    _purchaseOrder.Save();
                }
            }
            catch (Exception ex)
            {
                // Any exception during copying or saving is shown to the user and then logged.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        private bool ValidateForm()
        {
            // Always returns true, so every click goes on to the copy loop.
            return true;
        }

        private void cbMenuSubCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_populating)
            {
                RefreshMenuItemList();
            }
        }

        /// <summary>
        /// Handling DataError stops the grid from showing its default error dialog, for example
        /// when an entered value cannot be converted to the bound property.
        /// </summary>
        private void dgvMenuItems_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        private void FrmPurchaseOrderDetAdd_Load(object sender, EventArgs e)
        {
            // Selects the first category and subcategory when present. Setting SelectedIndex can
            // also fire the handlers, now that _populating is false.
            if (cbMenuCategory.Items.Count > 0)
            {
                cbMenuCategory.SelectedIndex = 0;
                var cat = (CMenuCategory)cbMenuCategory.SelectedItem;
                RefreshSubCategoryList(cat.MenuCategoryID);
                if (cbMenuSubCategory.Items.Count > 0)
                {
                    cbMenuSubCategory.SelectedIndex = 0;
                }
            }
            // Called even when no category exists, so the grid binds to the current _podList.
            RefreshMenuItemList();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer container is only disposed on explicit disposal, not from the finalizer
            // path.
            if( disposing )
            {
                if (components != null) 
				{
					components.Dispose();
				}
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.Windows.Forms.Label purchaseOrderNumberLabel;
            this.cmdSave = new System.Windows.Forms.Button();
            this.txtPONumber = new System.Windows.Forms.TextBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cbMenuSubCategory = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbMenuCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbShop = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dgvMenuItems = new System.Windows.Forms.DataGridView();
            purchaseOrderNumberLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenuItems)).BeginInit();
            this.SuspendLayout();
            // 
            // purchaseOrderNumberLabel
            // 
            purchaseOrderNumberLabel.AutoSize = true;
            purchaseOrderNumberLabel.Location = new System.Drawing.Point(613, 19);
            purchaseOrderNumberLabel.Name = "purchaseOrderNumberLabel";
            purchaseOrderNumberLabel.Size = new System.Drawing.Size(124, 13);
            purchaseOrderNumberLabel.TabIndex = 103;
            purchaseOrderNumberLabel.Text = "Purchase Order Number:";
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(637, 424);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 40);
            this.cmdSave.TabIndex = 113;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // txtPONumber
            // 
            this.txtPONumber.Location = new System.Drawing.Point(743, 16);
            this.txtPONumber.Name = "txtPONumber";
            this.txtPONumber.ReadOnly = true;
            this.txtPONumber.Size = new System.Drawing.Size(69, 20);
            this.txtPONumber.TabIndex = 80;
            this.txtPONumber.TabStop = false;
            this.txtPONumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdClose
            // 
            this.cmdClose.AllowDrop = true;
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ImageKey = "Critical.bmp";
            this.cmdClose.Location = new System.Drawing.Point(728, 424);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 40);
            this.cmdClose.TabIndex = 97;
            this.cmdClose.Text = "&Close";
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // cbMenuSubCategory
            // 
            this.cbMenuSubCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMenuSubCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMenuSubCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenuSubCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuSubCategory.FormattingEnabled = true;
            this.cbMenuSubCategory.ItemHeight = 16;
            this.cbMenuSubCategory.Location = new System.Drawing.Point(137, 68);
            this.cbMenuSubCategory.Name = "cbMenuSubCategory";
            this.cbMenuSubCategory.Size = new System.Drawing.Size(206, 24);
            this.cbMenuSubCategory.TabIndex = 116;
            this.cbMenuSubCategory.SelectedIndexChanged += new System.EventHandler(this.cbMenuSubCategory_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label17.Location = new System.Drawing.Point(8, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 13);
            this.label17.TabIndex = 118;
            this.label17.Text = "Menu Subcategory:";
            // 
            // cbMenuCategory
            // 
            this.cbMenuCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbMenuCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMenuCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMenuCategory.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMenuCategory.FormattingEnabled = true;
            this.cbMenuCategory.ItemHeight = 16;
            this.cbMenuCategory.Location = new System.Drawing.Point(137, 38);
            this.cbMenuCategory.Name = "cbMenuCategory";
            this.cbMenuCategory.Size = new System.Drawing.Size(206, 24);
            this.cbMenuCategory.TabIndex = 115;
            this.cbMenuCategory.SelectedIndexChanged += new System.EventHandler(this.cbMenuCategory_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 117;
            this.label2.Text = "Menu Category:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(8, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 120;
            this.label1.Text = "Menu Items:";
            // 
            // cbShop
            // 
            this.cbShop.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbShop.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbShop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShop.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbShop.FormattingEnabled = true;
            this.cbShop.ItemHeight = 16;
            this.cbShop.Location = new System.Drawing.Point(137, 8);
            this.cbShop.Name = "cbShop";
            this.cbShop.Size = new System.Drawing.Size(206, 24);
            this.cbShop.TabIndex = 124;
            this.cbShop.SelectedIndexChanged += new System.EventHandler(this.cbShop_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(8, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 125;
            this.label4.Text = "Shop Type:";
            // 
            // dgvMenuItems
            // 
            this.dgvMenuItems.AllowUserToAddRows = false;
            this.dgvMenuItems.AllowUserToDeleteRows = false;
            this.dgvMenuItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMenuItems.Location = new System.Drawing.Point(11, 119);
            this.dgvMenuItems.Name = "dgvMenuItems";
            this.dgvMenuItems.Size = new System.Drawing.Size(801, 299);
            this.dgvMenuItems.TabIndex = 126;
            this.dgvMenuItems.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMenuItems_DataError);
            // 
            // FrmPurchaseOrderDetAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 470);
            this.Controls.Add(this.dgvMenuItems);
            this.Controls.Add(this.cbShop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbMenuSubCategory);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbMenuCategory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(purchaseOrderNumberLabel);
            this.Controls.Add(this.txtPONumber);
            this.Controls.Add(this.cmdClose);
            this.Name = "FrmPurchaseOrderDetAdd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase Order Detail Add Form";
            this.Load += new System.EventHandler(this.FrmPurchaseOrderDetAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMenuItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
