/*
 * Lets a user pick a supplier, a shop and one of that shop's menu categories, then lists each
 * non-deleted menu item of the category in a grid with the supplier's product code for it, and
 * writes back the codes that were edited. Changing any of the three lists first offers to save
 * pending edits, then reloads; a shop change rebuilds the categories, which in turn reloads the
 * grid. _populating stops the combo handlers from reacting while lists are bound, and _supplierId
 * keeps the supplier the grid was loaded for, which Save writes against.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Bulk edit of one supplier's product codes for the menu items of a category (table
    /// SupplierMenuItemDet). A code cleared to blank removes the item's code for that supplier.
    /// </summary>
    public class frmSupplierProductNumbers : Form
    {
        /// <summary>
        /// One grid line, a menu item with the supplier's code for it. SupplierMenuItemDetId is 0
        /// when the supplier has no SupplierMenuItemDet row for the item, and that is what makes
        /// Save insert rather than update or delete.
        /// </summary>
        private class ProductCodeRow
        {
            public int MenuItemID { get; set; }
            public string ItemDescription { get; set; }
            public int SupplierMenuItemDetId { get; set; }
            public string ProductCode { get; set; }
            public string SavedCode { get; set; }
            /// <summary>
            /// A null code counts as empty and the edited code is trimmed before the compare, so
            /// with SavedCode "AB1" an entry of " AB1 " is no change, while "AB2" or a cleared cell
            /// is.
            /// </summary>
            public bool IsChanged { get { return (ProductCode ?? "").Trim() != (SavedCode ?? ""); } }
        }

        private BindingList<ProductCodeRow> _rows = new BindingList<ProductCodeRow>();
        /// <summary>
        /// Starts true so the SelectedIndexChanged events raised while Load binds the supplier and
        /// shop lists are ignored; RefreshCategories also sets it while it rebinds the categories.
        /// </summary>
        private bool _populating = true;
        /// <summary>
        /// Set only when the grid is loaded, so a save prompted by a supplier change still writes
        /// under the supplier whose codes are on screen, not the one just picked.
        /// </summary>
        private int _supplierId;
        private IContainer components = null;
        private Label lblSupplier;
        private ComboBox cbSupplier;
        private Label lblShop;
        private ComboBox cbShop;
        private Label lblCategory;
        private ComboBox cbMenuCategory;
        private DataGridView dgvProductCodes;
        private Button cmdSave;
        private Button cmdClose;
        public frmSupplierProductNumbers()
        {
            InitializeComponent();

            // Columns bind by DataPropertyName to ProductCodeRow; the code column's 50-character
            // input limit matches the VarChar(50) parameter Save sends.
            dgvProductCodes.AutoGenerateColumns = false;
            dgvProductCodes.Columns.Add(new DataGridViewTextBoxColumn { Name = "ItemDescription", DataPropertyName = "ItemDescription", HeaderText = "Item Description", Width = 360, ReadOnly = true });
            dgvProductCodes.Columns.Add(new DataGridViewTextBoxColumn { Name = "ProductCode", DataPropertyName = "ProductCode", HeaderText = "Product Code", Width = 180, MaxInputLength = 50 });
        }

        private void FrmSupplierProductNumbersLoad(object sender, EventArgs e)
        {
            try
            {
                cbSupplier.DataSource = CSupplier.GetSuppliers();
                cbSupplier.DisplayMember = "SupplierName";
                cbSupplier.ValueMember = "SupplierID";

                cbShop.DataSource = CShop.colShopList();
                cbShop.DisplayMember = "ShopDesc";
                cbShop.ValueMember = "ShopID";

                _populating = false;
                RefreshCategories();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void RefreshCategories()
        {
            _populating = true;
            // The old list is dropped first; with no shop selected the category list stays empty,
            // and RefreshProductCodes then clears the grid because the category id reads as 0.
            cbMenuCategory.DataSource = null;
            if (cbShop.SelectedValue != null)
            {
                cbMenuCategory.DataSource = CMenuCategory.GetMenuCategories((CShop.enShops)cbShop.SelectedValue, false);
                cbMenuCategory.DisplayMember = "MenuCategoryDesc";
                cbMenuCategory.ValueMember = "MenuCategoryID";
            }
            _populating = false;
            RefreshProductCodes();
        }

        /// <summary>
        /// Offers to save codes typed but not saved before the list changes.
        /// </summary>
        private void SavePendingChanges()
        {
            // Commits a cell still in edit so its text reaches the row before IsChanged is
            // checked; answering No leaves the edits to be dropped by the reload that follows.
            dgvProductCodes.EndEdit();
            if (_rows.Any(r => r.IsChanged) &&
                CPOSConfig.MessageBox("Save the product codes changed?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes) == DynaWindowButton.Yes)
            {
                Save();
            }
        }

        private void RefreshProductCodes()
        {
            var rows = new BindingList<ProductCodeRow>();
            _supplierId = cbSupplier.SelectedValue == null ? 0 : (int)cbSupplier.SelectedValue;
            var categoryId = cbMenuCategory.SelectedValue == null ? 0 : (int)cbMenuCategory.SelectedValue;

            if (_supplierId != 0 && categoryId != 0)
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.Text;
                    // The subquery takes the lowest SupplierMenuItemDetId the supplier has for the
                    // item, so an item with several such rows shows that one's code; an item with
                    // none comes back with NULL id and code, read below as 0 and empty.
                    cmd.CommandText =
                        "SELECT m.MenuItemID, m.ItemDescription, s.SupplierMenuItemDetId, s.ProductCode FROM MenuItem m " +
                        "LEFT JOIN SupplierMenuItemDet s ON s.SupplierMenuItemDetId = (SELECT MIN(s2.SupplierMenuItemDetId) " +
                        "FROM SupplierMenuItemDet s2 WHERE s2.MenuItemID = m.MenuItemID AND s2.SupplierID = @SupplierID) " +
                        "WHERE m.MenuCategoryID = @MenuCategoryID AND m.IsDeleted = 0 ORDER BY m.ItemDescription";
                    cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = _supplierId;
                    cmd.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = categoryId;

                    using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            var code = reader["ProductCode"] == DBNull.Value ? "" : reader["ProductCode"].ToString();
                            rows.Add(new ProductCodeRow
                            {
                                MenuItemID = Convert.ToInt32(reader["MenuItemID"]),
                                ItemDescription = reader["ItemDescription"].ToString(),
                                SupplierMenuItemDetId = reader["SupplierMenuItemDetId"] == DBNull.Value ? 0 : Convert.ToInt32(reader["SupplierMenuItemDetId"]),
                                ProductCode = code,
                                SavedCode = code
                            });
                        }
                    }
                }
            }

            rows.AllowNew = false;
            rows.AllowRemove = false;
            _rows = rows;
            dgvProductCodes.DataSource = _rows;
        }

        private void Save()
        {
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // Each changed row is written on its own with no transaction: if one throws, the
                // rows before it stay written and marked saved, while that row and the rest keep
                // their edits.
                foreach (var row in _rows.Where(r => r.IsChanged))
                {
                    var code = (row.ProductCode ?? "").Trim();
                    cmd.Parameters.Clear();
                    // No detail row yet, so insert. A blank entry never reaches this branch,
                    // because with SavedCode "" a blank or whitespace entry trims to "" and is not
                    // a change.
                    if (row.SupplierMenuItemDetId == 0)
                    {
                        cmd.CommandText = "INSERT INTO SupplierMenuItemDet (SupplierID, MenuItemID, ProductCode) VALUES (@SupplierID, @MenuItemID, @ProductCode)";
                        cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = _supplierId;
                        cmd.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = row.MenuItemID;
                        cmd.Parameters.Add("@ProductCode", SqlDbType.VarChar, 50).Value = code;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        // The SCOPE_IDENTITY() result is stored as the row's id; with a non-zero
                        // id a later save of the row takes the update or delete branch.
                        cmd.CommandText = "SELECT SCOPE_IDENTITY()";
                        row.SupplierMenuItemDetId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    else if (code.Length == 0)
                    {
                        // An existing row cleared to blank is deleted and its id reset to 0, so a
                        // code typed later is inserted again.
                        cmd.CommandText = "DELETE FROM SupplierMenuItemDet WHERE SupplierMenuItemDetId = @ID";
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = row.SupplierMenuItemDetId;
                        cmd.ExecuteNonQuery();
                        row.SupplierMenuItemDetId = 0;
                    }
                    else
                    {
                        cmd.CommandText = "UPDATE SupplierMenuItemDet SET ProductCode = @ProductCode WHERE SupplierMenuItemDetId = @ID";
                        cmd.Parameters.Add("@ProductCode", SqlDbType.VarChar, 50).Value = code;
                        cmd.Parameters.Add("@ID", SqlDbType.Int).Value = row.SupplierMenuItemDetId;
                        cmd.ExecuteNonQuery();
                    }

                    // Storing the trimmed code in both properties makes IsChanged false until the
                    // next edit.
                    row.ProductCode = code;
                    row.SavedCode = code;
                }
            }
        }

        private void CbShopSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_populating) return;
            SavePendingChanges();
            RefreshCategories();
        }

        /// <summary>
        /// Shared by the supplier and category lists; the save prompt runs before the reload, while
        /// _rows and _supplierId still describe the grid shown.
        /// </summary>
        private void SelectionChanged(object sender, EventArgs e)
        {
            if (_populating) return;
            SavePendingChanges();
            RefreshProductCodes();
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            try
            {
                dgvProductCodes.EndEdit();
                Save();
                dgvProductCodes.Refresh();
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

        private void InitializeComponent()
        {
            lblSupplier = new Label();
            cbSupplier = new ComboBox();
            lblShop = new Label();
            cbShop = new ComboBox();
            lblCategory = new Label();
            cbMenuCategory = new ComboBox();
            dgvProductCodes = new DataGridView();
            cmdSave = new Button();
            cmdClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvProductCodes)).BeginInit();
            SuspendLayout();
            // 
            // lblSupplier
            // 
            lblSupplier.AutoSize = true;
            lblSupplier.Location = new Point(12, 15);
            lblSupplier.Name = "lblSupplier";
            lblSupplier.Text = "Supplier:";
            // 
            // cbSupplier
            // 
            cbSupplier.Location = new Point(90, 12);
            cbSupplier.Name = "cbSupplier";
            cbSupplier.Size = new Size(250, 21);
            cbSupplier.TabIndex = 0;
            cbSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSupplier.SelectedIndexChanged += SelectionChanged;
            // 
            // lblShop
            // 
            lblShop.AutoSize = true;
            lblShop.Location = new Point(12, 44);
            lblShop.Name = "lblShop";
            lblShop.Text = "Shop:";
            // 
            // cbShop
            // 
            cbShop.Location = new Point(90, 41);
            cbShop.Name = "cbShop";
            cbShop.Size = new Size(150, 21);
            cbShop.TabIndex = 1;
            cbShop.DropDownStyle = ComboBoxStyle.DropDownList;
            cbShop.SelectedIndexChanged += CbShopSelectedIndexChanged;
            // 
            // lblCategory
            // 
            lblCategory.AutoSize = true;
            lblCategory.Location = new Point(260, 44);
            lblCategory.Name = "lblCategory";
            lblCategory.Text = "Category:";
            // 
            // cbMenuCategory
            // 
            cbMenuCategory.Location = new Point(330, 41);
            cbMenuCategory.Name = "cbMenuCategory";
            cbMenuCategory.Size = new Size(200, 21);
            cbMenuCategory.TabIndex = 2;
            cbMenuCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            cbMenuCategory.SelectedIndexChanged += SelectionChanged;
            // 
            // dgvProductCodes
            // 
            dgvProductCodes.Location = new Point(12, 72);
            dgvProductCodes.Name = "dgvProductCodes";
            dgvProductCodes.Size = new Size(560, 330);
            dgvProductCodes.TabIndex = 3;
            dgvProductCodes.AllowUserToAddRows = false;
            dgvProductCodes.AllowUserToDeleteRows = false;
            dgvProductCodes.RowHeadersVisible = false;
            // 
            // cmdSave
            // 
            cmdSave.Location = new Point(416, 412);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(75, 30);
            cmdSave.TabIndex = 4;
            cmdSave.Text = "&Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += CmdSaveClick;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(497, 412);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(75, 30);
            cmdClose.TabIndex = 5;
            cmdClose.Text = "&Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmSupplierProductNumbers
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdClose;
            ClientSize = new Size(584, 454);
            Controls.Add(lblSupplier);
            Controls.Add(cbSupplier);
            Controls.Add(lblShop);
            Controls.Add(cbShop);
            Controls.Add(lblCategory);
            Controls.Add(cbMenuCategory);
            Controls.Add(dgvProductCodes);
            Controls.Add(cmdSave);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSupplierProductNumbers";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Supplier Product Numbers";
            Load += FrmSupplierProductNumbersLoad;
            ((System.ComponentModel.ISupportInitialize)(dgvProductCodes)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }    }
}
