/*
 * Edits one CStockItem in place. The constructor binds the lookup combos, Load copies the item's
 * fields into the controls, and Save validates, writes the controls back to the same object and
 * calls its Save. DialogResult becomes OK only after that Save returns without an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    /// <summary>
    /// Adds or edits one stock item: codes, group, preferred supplier, item/bulk/portion units and
    /// costs, and nutrients. The item is saved here; CStockItem.Add/Edit only report OK.
    /// </summary>
    internal class frmStockItemEdit : Form
    {
        /// <summary>
        /// The object being edited is owned by the caller; its fields are overwritten from the
        /// controls before Save is attempted.
        /// </summary>
        private readonly CStockItem _stockItem;
        private IContainer components = null;
        private Label lblItemCode;
        private TextBox txtItemCode;
        private Label lblUpc;
        private TextBox txtUpc;
        private Label lblItemDescription;
        private TextBox txtItemDescription;
        private Label lblStockItemGroup;
        private ComboBox cbStockItemGroup;
        private Label lblPrefSupplier;
        private ComboBox cbPrefSupplier;
        private Label lblItemUnits;
        private ComboBox cbItemUnits;
        private Label lblItemQty;
        private TextBox txtItemQty;
        private Label lblItemCost;
        private TextBox txtItemCost;
        private Label lblItemCostGST;
        private TextBox txtItemCostGST;
        private Label lblBulkQty;
        private TextBox txtBulkQty;
        private Label lblBulkCost;
        private TextBox txtBulkCost;
        private Label lblBulkCostGST;
        private TextBox txtBulkCostGST;
        private Label lblPortionUnits;
        private ComboBox cbPortionUnits;
        private Label lblPortionQty;
        private TextBox txtPortionQty;
        private Label lblPortionCost;
        private TextBox txtPortionCost;
        private Label lblPortionCostGST;
        private TextBox txtPortionCostGST;
        private Label lblNumberOfPortions;
        private TextBox txtNumberOfPortions;
        private Label lblNutrientFat;
        private TextBox txtNutrientFat;
        private Label lblNutrientSugar;
        private TextBox txtNutrientSugar;
        private Label lblNutrientSodium;
        private TextBox txtNutrientSodium;
        private Label lblNutrientEnergy;
        private TextBox txtNutrientEnergy;
        private Button cmdSave;
        private Button cmdCancel;
        /// <summary>
        /// The item must not be null, because Load reads its fields directly; each lookup list is
        /// fetched once here and not reloaded while the dialog is open.
        /// </summary>
        internal frmStockItemEdit(CStockItem stockItem)
        {
            InitializeComponent();
            _stockItem = stockItem;

            // The lookups are bound here, before Load, so SelectValue can match ids against their
            // items.
            cbStockItemGroup.DataSource = CStockItemGroup.GetStockItemGroups();
            cbStockItemGroup.DisplayMember = "ItemGroupName";
            cbStockItemGroup.ValueMember = "ItemGroupID";

            cbPrefSupplier.DataSource = CSupplier.GetSuppliers();
            cbPrefSupplier.DisplayMember = "SupplierName";
            cbPrefSupplier.ValueMember = "SupplierID";

            List<CUnit> units = CUnit.GetUnits();
            cbItemUnits.DataSource = units;
            cbItemUnits.DisplayMember = "UnitTypeCode";
            cbItemUnits.ValueMember = "UnitTypeID";

            // The portion combo gets its own copy of the list. Two combos bound to the same list
            // share one CurrencyManager through the form's BindingContext, so picking an item unit
            // would move the portion unit too.
            cbPortionUnits.DataSource = new List<CUnit>(units);
            cbPortionUnits.DisplayMember = "UnitTypeCode";
            cbPortionUnits.ValueMember = "UnitTypeID";
        }

        private void FrmStockItemEditLoad(object sender, EventArgs e)
        {
            // An id of 0 marks an item not yet saved, which only changes the caption here.
            Text = _stockItem.StockItemID == 0 ? "New Stock Item" : "Stock Item - " + _stockItem.ItemDescription;
            txtItemCode.Text = _stockItem.ItemCode;
            txtUpc.Text = _stockItem.Upc;
            txtItemDescription.Text = _stockItem.ItemDescription;
            SelectValue(cbStockItemGroup, _stockItem.StockItemGroupID);
            SelectValue(cbPrefSupplier, _stockItem.PrefSupplierID);
            SelectValue(cbItemUnits, _stockItem.ItemUnitsTypeID);
            SelectValue(cbPortionUnits, _stockItem.PortionUnitsTypeID);
            txtItemQty.Text = _stockItem.ItemQty.ToString();
            // '0.00##' shows at least two and at most four decimals: 3.5 shows as 3.50 and 1.23456
            // as 1.2346.
            txtItemCost.Text = _stockItem.ItemCost.ToString("0.00##");
            txtItemCostGST.Text = _stockItem.ItemCostGST.ToString("0.00##");
            txtBulkQty.Text = _stockItem.BulkQty.ToString();
            txtBulkCost.Text = _stockItem.BulkCost.ToString("0.00##");
            txtBulkCostGST.Text = _stockItem.BulkCostGST.ToString("0.00##");
            txtPortionQty.Text = _stockItem.PortionQty.ToString();
            txtPortionCost.Text = _stockItem.PortionCost.ToString("0.00##");
            txtPortionCostGST.Text = _stockItem.PortionCostGST.ToString("0.00##");
            txtNumberOfPortions.Text = _stockItem.NumberOfPortions.ToString();
            // Nutrients use '0.####', so whole values show without decimals (2 rather than 2.00)
            // and others show up to four decimals.
            txtNutrientFat.Text = _stockItem.NutrientFat.ToString("0.####");
            txtNutrientSugar.Text = _stockItem.NutrientSugar.ToString("0.####");
            txtNutrientSodium.Text = _stockItem.NutrientSodium.ToString("0.####");
            txtNutrientEnergy.Text = _stockItem.NutrientEnergy.ToString("0.####");
        }

        /// <summary>
        /// Selects the entry with that id; 0 (unset) leaves the combo empty.
        /// </summary>
        private static void SelectValue(ComboBox combo, int id)
        {
            if (id != 0)
                combo.SelectedValue = id;
            else
                combo.SelectedIndex = -1;
        }

        private static int SelectedId(ComboBox combo)
        {
            // An empty combo (SelectedIndex -1) gives null, which is stored as 0. Otherwise the
            // ValueMember property must box as int, or the cast throws.
            return combo.SelectedValue == null ? 0 : (int)combo.SelectedValue;
        }

        /// <summary>
        /// A blank box counts as 0; anything else must be a number of zero or more.
        /// </summary>
        private static bool ReadDecimal(TextBox box, string name, out decimal value)
        {
            value = 0;
            var text = box.Text.Trim();
            if (text.Length == 0) return true;
            // Number accepts thousands separators, a sign and a decimal point in the current
            // culture, and AllowCurrencySymbol accepts that culture's currency symbol. A parsed
            // negative such as -2 is still rejected by the value >= 0 test.
            if (decimal.TryParse(text, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out value) && value >= 0)
                return true;

            CPOSConfig.MessageBox(name + " must be a number of zero or more", DynaWindowButtons.Ok, DynaWindowIcon.Error);
            box.Focus();
            return false;
        }

        private static bool ReadInt(TextBox box, string name, out int value)
        {
            value = 0;
            var text = box.Text.Trim();
            if (text.Length == 0) return true;
            // Integer accepts only a sign and digits, so 2.5 or 1,000 fail here; -1 parses but is
            // rejected as below zero.
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value) && value >= 0)
                return true;

            CPOSConfig.MessageBox(name + " must be a whole number of zero or more", DynaWindowButtons.Ok, DynaWindowIcon.Error);
            box.Focus();
            return false;
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            // The required text fields and the item units are checked first, each with a message
            // and focus on the offending control.
            if (txtItemCode.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("An Item Code is Required", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtItemCode.Focus();
                return;
            }

            if (txtItemDescription.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("A Description is Required", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtItemDescription.Focus();
                return;
            }

            // Only the item units combo is required; the group, supplier and portion units may
            // stay empty and are saved as 0 by SelectedId.
            if (cbItemUnits.SelectedValue == null)
            {
                CPOSConfig.MessageBox("Please select the Item Units", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cbItemUnits.Focus();
                return;
            }

            int itemQty, bulkQty, portionQty, numberOfPortions;
            decimal itemCost, itemCostGst, bulkCost, bulkCostGst, portionCost, portionCostGst, fat, sugar, sodium, energy;
            // The || chain stops at the first field that fails, so the user sees one message with
            // focus on that box. All numbers are parsed before _stockItem is touched, so a bad
            // entry leaves the item unchanged.
            if (!ReadInt(txtItemQty, "Item Qty", out itemQty) ||
                !ReadDecimal(txtItemCost, "Item Cost", out itemCost) ||
                !ReadDecimal(txtItemCostGST, "Item Cost GST", out itemCostGst) ||
                !ReadInt(txtBulkQty, "Bulk Qty", out bulkQty) ||
                !ReadDecimal(txtBulkCost, "Bulk Cost", out bulkCost) ||
                !ReadDecimal(txtBulkCostGST, "Bulk Cost GST", out bulkCostGst) ||
                !ReadInt(txtPortionQty, "Portion Qty", out portionQty) ||
                !ReadDecimal(txtPortionCost, "Portion Cost", out portionCost) ||
                !ReadDecimal(txtPortionCostGST, "Portion Cost GST", out portionCostGst) ||
                !ReadInt(txtNumberOfPortions, "Number of Portions", out numberOfPortions) ||
                !ReadDecimal(txtNutrientFat, "Fat", out fat) ||
                !ReadDecimal(txtNutrientSugar, "Sugar", out sugar) ||
                !ReadDecimal(txtNutrientSodium, "Sodium", out sodium) ||
                !ReadDecimal(txtNutrientEnergy, "Energy", out energy))
                return;

            // These assignments happen before Save. If Save throws, the object already holds the
            // new values while the form stays open for another try.
            _stockItem.ItemCode = txtItemCode.Text.Trim();
            _stockItem.Upc = txtUpc.Text.Trim();
            _stockItem.ItemDescription = txtItemDescription.Text.Trim();
            _stockItem.StockItemGroupID = SelectedId(cbStockItemGroup);
            _stockItem.PrefSupplierID = SelectedId(cbPrefSupplier);
            _stockItem.ItemUnitsTypeID = SelectedId(cbItemUnits);
            _stockItem.PortionUnitsTypeID = SelectedId(cbPortionUnits);
            _stockItem.ItemQty = itemQty;
            _stockItem.ItemCost = itemCost;
            _stockItem.ItemCostGST = itemCostGst;
            _stockItem.BulkQty = bulkQty;
            _stockItem.BulkCost = bulkCost;
            _stockItem.BulkCostGST = bulkCostGst;
            _stockItem.PortionQty = portionQty;
            _stockItem.PortionCost = portionCost;
            _stockItem.PortionCostGST = portionCostGst;
            _stockItem.NumberOfPortions = numberOfPortions;
            _stockItem.NutrientFat = fat;
            _stockItem.NutrientSugar = sugar;
            _stockItem.NutrientSodium = sodium;
            _stockItem.NutrientEnergy = energy;

            try
            {
                _stockItem.Save();
                // IsDirty is cleared only after Save returns, and OK is set before Close so the
                // code that called ShowDialog sees that the item was stored.
                _stockItem.IsDirty = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // A failed save is shown and logged, and the dialog stays open with the user's
                // entries intact.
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
        /// AcceptButton makes Enter run CmdSaveClick, and the DialogResult on cmdCancel closes the
        /// dialog as Cancel without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            lblItemCode = new Label();
            txtItemCode = new TextBox();
            lblUpc = new Label();
            txtUpc = new TextBox();
            lblItemDescription = new Label();
            txtItemDescription = new TextBox();
            lblStockItemGroup = new Label();
            cbStockItemGroup = new ComboBox();
            lblPrefSupplier = new Label();
            cbPrefSupplier = new ComboBox();
            lblItemUnits = new Label();
            cbItemUnits = new ComboBox();
            lblItemQty = new Label();
            txtItemQty = new TextBox();
            lblItemCost = new Label();
            txtItemCost = new TextBox();
            lblItemCostGST = new Label();
            txtItemCostGST = new TextBox();
            lblBulkQty = new Label();
            txtBulkQty = new TextBox();
            lblBulkCost = new Label();
            txtBulkCost = new TextBox();
            lblBulkCostGST = new Label();
            txtBulkCostGST = new TextBox();
            lblPortionUnits = new Label();
            cbPortionUnits = new ComboBox();
            lblPortionQty = new Label();
            txtPortionQty = new TextBox();
            lblPortionCost = new Label();
            txtPortionCost = new TextBox();
            lblPortionCostGST = new Label();
            txtPortionCostGST = new TextBox();
            lblNumberOfPortions = new Label();
            txtNumberOfPortions = new TextBox();
            lblNutrientFat = new Label();
            txtNutrientFat = new TextBox();
            lblNutrientSugar = new Label();
            txtNutrientSugar = new TextBox();
            lblNutrientSodium = new Label();
            txtNutrientSodium = new TextBox();
            lblNutrientEnergy = new Label();
            txtNutrientEnergy = new TextBox();
            cmdSave = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            // 
            // lblItemCode
            // 
            lblItemCode.AutoSize = true;
            lblItemCode.Location = new Point(12, 15);
            lblItemCode.Name = "lblItemCode";
            lblItemCode.Text = "Item Code:";
            // 
            // txtItemCode
            // 
            txtItemCode.Location = new Point(122, 12);
            txtItemCode.Name = "txtItemCode";
            txtItemCode.Size = new Size(120, 20);
            txtItemCode.TabIndex = 0;
            txtItemCode.MaxLength = 12;
            // 
            // lblUpc
            // 
            lblUpc.AutoSize = true;
            lblUpc.Location = new Point(12, 42);
            lblUpc.Name = "lblUpc";
            lblUpc.Text = "UPC:";
            // 
            // txtUpc
            // 
            txtUpc.Location = new Point(122, 39);
            txtUpc.Name = "txtUpc";
            txtUpc.Size = new Size(120, 20);
            txtUpc.TabIndex = 1;
            txtUpc.MaxLength = 12;
            // 
            // lblItemDescription
            // 
            lblItemDescription.AutoSize = true;
            lblItemDescription.Location = new Point(12, 69);
            lblItemDescription.Name = "lblItemDescription";
            lblItemDescription.Text = "Description:";
            // 
            // txtItemDescription
            // 
            txtItemDescription.Location = new Point(122, 66);
            txtItemDescription.Name = "txtItemDescription";
            txtItemDescription.Size = new Size(200, 20);
            txtItemDescription.TabIndex = 2;
            txtItemDescription.MaxLength = 60;
            // 
            // lblStockItemGroup
            // 
            lblStockItemGroup.AutoSize = true;
            lblStockItemGroup.Location = new Point(12, 96);
            lblStockItemGroup.Name = "lblStockItemGroup";
            lblStockItemGroup.Text = "Group:";
            // 
            // cbStockItemGroup
            // 
            cbStockItemGroup.Location = new Point(122, 93);
            cbStockItemGroup.Name = "cbStockItemGroup";
            cbStockItemGroup.Size = new Size(200, 21);
            cbStockItemGroup.TabIndex = 3;
            cbStockItemGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lblPrefSupplier
            // 
            lblPrefSupplier.AutoSize = true;
            lblPrefSupplier.Location = new Point(12, 123);
            lblPrefSupplier.Name = "lblPrefSupplier";
            lblPrefSupplier.Text = "Pref. Supplier:";
            // 
            // cbPrefSupplier
            // 
            cbPrefSupplier.Location = new Point(122, 120);
            cbPrefSupplier.Name = "cbPrefSupplier";
            cbPrefSupplier.Size = new Size(200, 21);
            cbPrefSupplier.TabIndex = 4;
            cbPrefSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lblItemUnits
            // 
            lblItemUnits.AutoSize = true;
            lblItemUnits.Location = new Point(12, 150);
            lblItemUnits.Name = "lblItemUnits";
            lblItemUnits.Text = "Item Units:";
            // 
            // cbItemUnits
            // 
            cbItemUnits.Location = new Point(122, 147);
            cbItemUnits.Name = "cbItemUnits";
            cbItemUnits.Size = new Size(100, 21);
            cbItemUnits.TabIndex = 5;
            cbItemUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lblItemQty
            // 
            lblItemQty.AutoSize = true;
            lblItemQty.Location = new Point(12, 177);
            lblItemQty.Name = "lblItemQty";
            lblItemQty.Text = "Item Qty:";
            // 
            // txtItemQty
            // 
            txtItemQty.Location = new Point(122, 174);
            txtItemQty.Name = "txtItemQty";
            txtItemQty.Size = new Size(80, 20);
            txtItemQty.TabIndex = 6;
            txtItemQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblItemCost
            // 
            lblItemCost.AutoSize = true;
            lblItemCost.Location = new Point(12, 204);
            lblItemCost.Name = "lblItemCost";
            lblItemCost.Text = "Item Cost:";
            // 
            // txtItemCost
            // 
            txtItemCost.Location = new Point(122, 201);
            txtItemCost.Name = "txtItemCost";
            txtItemCost.Size = new Size(80, 20);
            txtItemCost.TabIndex = 7;
            txtItemCost.TextAlign = HorizontalAlignment.Right;
            // 
            // lblItemCostGST
            // 
            lblItemCostGST.AutoSize = true;
            lblItemCostGST.Location = new Point(12, 231);
            lblItemCostGST.Name = "lblItemCostGST";
            lblItemCostGST.Text = "Item Cost GST:";
            // 
            // txtItemCostGST
            // 
            txtItemCostGST.Location = new Point(122, 228);
            txtItemCostGST.Name = "txtItemCostGST";
            txtItemCostGST.Size = new Size(80, 20);
            txtItemCostGST.TabIndex = 8;
            txtItemCostGST.TextAlign = HorizontalAlignment.Right;
            // 
            // lblBulkQty
            // 
            lblBulkQty.AutoSize = true;
            lblBulkQty.Location = new Point(12, 258);
            lblBulkQty.Name = "lblBulkQty";
            lblBulkQty.Text = "Bulk Qty:";
            // 
            // txtBulkQty
            // 
            txtBulkQty.Location = new Point(122, 255);
            txtBulkQty.Name = "txtBulkQty";
            txtBulkQty.Size = new Size(80, 20);
            txtBulkQty.TabIndex = 9;
            txtBulkQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblBulkCost
            // 
            lblBulkCost.AutoSize = true;
            lblBulkCost.Location = new Point(340, 15);
            lblBulkCost.Name = "lblBulkCost";
            lblBulkCost.Text = "Bulk Cost:";
            // 
            // txtBulkCost
            // 
            txtBulkCost.Location = new Point(455, 12);
            txtBulkCost.Name = "txtBulkCost";
            txtBulkCost.Size = new Size(80, 20);
            txtBulkCost.TabIndex = 10;
            txtBulkCost.TextAlign = HorizontalAlignment.Right;
            // 
            // lblBulkCostGST
            // 
            lblBulkCostGST.AutoSize = true;
            lblBulkCostGST.Location = new Point(340, 42);
            lblBulkCostGST.Name = "lblBulkCostGST";
            lblBulkCostGST.Text = "Bulk Cost GST:";
            // 
            // txtBulkCostGST
            // 
            txtBulkCostGST.Location = new Point(455, 39);
            txtBulkCostGST.Name = "txtBulkCostGST";
            txtBulkCostGST.Size = new Size(80, 20);
            txtBulkCostGST.TabIndex = 11;
            txtBulkCostGST.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPortionUnits
            // 
            lblPortionUnits.AutoSize = true;
            lblPortionUnits.Location = new Point(340, 69);
            lblPortionUnits.Name = "lblPortionUnits";
            lblPortionUnits.Text = "Portion Units:";
            // 
            // cbPortionUnits
            // 
            cbPortionUnits.Location = new Point(455, 66);
            cbPortionUnits.Name = "cbPortionUnits";
            cbPortionUnits.Size = new Size(100, 21);
            cbPortionUnits.TabIndex = 12;
            cbPortionUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // lblPortionQty
            // 
            lblPortionQty.AutoSize = true;
            lblPortionQty.Location = new Point(340, 96);
            lblPortionQty.Name = "lblPortionQty";
            lblPortionQty.Text = "Portion Qty:";
            // 
            // txtPortionQty
            // 
            txtPortionQty.Location = new Point(455, 93);
            txtPortionQty.Name = "txtPortionQty";
            txtPortionQty.Size = new Size(80, 20);
            txtPortionQty.TabIndex = 13;
            txtPortionQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPortionCost
            // 
            lblPortionCost.AutoSize = true;
            lblPortionCost.Location = new Point(340, 123);
            lblPortionCost.Name = "lblPortionCost";
            lblPortionCost.Text = "Portion Cost:";
            // 
            // txtPortionCost
            // 
            txtPortionCost.Location = new Point(455, 120);
            txtPortionCost.Name = "txtPortionCost";
            txtPortionCost.Size = new Size(80, 20);
            txtPortionCost.TabIndex = 14;
            txtPortionCost.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPortionCostGST
            // 
            lblPortionCostGST.AutoSize = true;
            lblPortionCostGST.Location = new Point(340, 150);
            lblPortionCostGST.Name = "lblPortionCostGST";
            lblPortionCostGST.Text = "Portion Cost GST:";
            // 
            // txtPortionCostGST
            // 
            txtPortionCostGST.Location = new Point(455, 147);
            txtPortionCostGST.Name = "txtPortionCostGST";
            txtPortionCostGST.Size = new Size(80, 20);
            txtPortionCostGST.TabIndex = 15;
            txtPortionCostGST.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNumberOfPortions
            // 
            lblNumberOfPortions.AutoSize = true;
            lblNumberOfPortions.Location = new Point(340, 177);
            lblNumberOfPortions.Name = "lblNumberOfPortions";
            lblNumberOfPortions.Text = "No. of Portions:";
            // 
            // txtNumberOfPortions
            // 
            txtNumberOfPortions.Location = new Point(455, 174);
            txtNumberOfPortions.Name = "txtNumberOfPortions";
            txtNumberOfPortions.Size = new Size(80, 20);
            txtNumberOfPortions.TabIndex = 16;
            txtNumberOfPortions.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNutrientFat
            // 
            lblNutrientFat.AutoSize = true;
            lblNutrientFat.Location = new Point(340, 204);
            lblNutrientFat.Name = "lblNutrientFat";
            lblNutrientFat.Text = "Fat:";
            // 
            // txtNutrientFat
            // 
            txtNutrientFat.Location = new Point(455, 201);
            txtNutrientFat.Name = "txtNutrientFat";
            txtNutrientFat.Size = new Size(80, 20);
            txtNutrientFat.TabIndex = 17;
            txtNutrientFat.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNutrientSugar
            // 
            lblNutrientSugar.AutoSize = true;
            lblNutrientSugar.Location = new Point(340, 231);
            lblNutrientSugar.Name = "lblNutrientSugar";
            lblNutrientSugar.Text = "Sugar:";
            // 
            // txtNutrientSugar
            // 
            txtNutrientSugar.Location = new Point(455, 228);
            txtNutrientSugar.Name = "txtNutrientSugar";
            txtNutrientSugar.Size = new Size(80, 20);
            txtNutrientSugar.TabIndex = 18;
            txtNutrientSugar.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNutrientSodium
            // 
            lblNutrientSodium.AutoSize = true;
            lblNutrientSodium.Location = new Point(340, 258);
            lblNutrientSodium.Name = "lblNutrientSodium";
            lblNutrientSodium.Text = "Sodium:";
            // 
            // txtNutrientSodium
            // 
            txtNutrientSodium.Location = new Point(455, 255);
            txtNutrientSodium.Name = "txtNutrientSodium";
            txtNutrientSodium.Size = new Size(80, 20);
            txtNutrientSodium.TabIndex = 19;
            txtNutrientSodium.TextAlign = HorizontalAlignment.Right;
            // 
            // lblNutrientEnergy
            // 
            lblNutrientEnergy.AutoSize = true;
            lblNutrientEnergy.Location = new Point(340, 285);
            lblNutrientEnergy.Name = "lblNutrientEnergy";
            lblNutrientEnergy.Text = "Energy:";
            // 
            // txtNutrientEnergy
            // 
            txtNutrientEnergy.Location = new Point(455, 282);
            txtNutrientEnergy.Name = "txtNutrientEnergy";
            txtNutrientEnergy.Size = new Size(80, 20);
            txtNutrientEnergy.TabIndex = 20;
            txtNutrientEnergy.TextAlign = HorizontalAlignment.Right;
            // 
            // cmdSave
            // 
            cmdSave.Location = new Point(470, 312);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(75, 30);
            cmdSave.TabIndex = 21;
            cmdSave.Text = "&Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += CmdSaveClick;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new Point(551, 312);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(75, 30);
            cmdCancel.TabIndex = 22;
            cmdCancel.Text = "&Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmStockItemEdit
            // 
            AcceptButton = cmdSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(640, 354);
            Controls.Add(lblItemCode);
            Controls.Add(txtItemCode);
            Controls.Add(lblUpc);
            Controls.Add(txtUpc);
            Controls.Add(lblItemDescription);
            Controls.Add(txtItemDescription);
            Controls.Add(lblStockItemGroup);
            Controls.Add(cbStockItemGroup);
            Controls.Add(lblPrefSupplier);
            Controls.Add(cbPrefSupplier);
            Controls.Add(lblItemUnits);
            Controls.Add(cbItemUnits);
            Controls.Add(lblItemQty);
            Controls.Add(txtItemQty);
            Controls.Add(lblItemCost);
            Controls.Add(txtItemCost);
            Controls.Add(lblItemCostGST);
            Controls.Add(txtItemCostGST);
            Controls.Add(lblBulkQty);
            Controls.Add(txtBulkQty);
            Controls.Add(lblBulkCost);
            Controls.Add(txtBulkCost);
            Controls.Add(lblBulkCostGST);
            Controls.Add(txtBulkCostGST);
            Controls.Add(lblPortionUnits);
            Controls.Add(cbPortionUnits);
            Controls.Add(lblPortionQty);
            Controls.Add(txtPortionQty);
            Controls.Add(lblPortionCost);
            Controls.Add(txtPortionCost);
            Controls.Add(lblPortionCostGST);
            Controls.Add(txtPortionCostGST);
            Controls.Add(lblNumberOfPortions);
            Controls.Add(txtNumberOfPortions);
            Controls.Add(lblNutrientFat);
            Controls.Add(txtNutrientFat);
            Controls.Add(lblNutrientSugar);
            Controls.Add(txtNutrientSugar);
            Controls.Add(lblNutrientSodium);
            Controls.Add(txtNutrientSodium);
            Controls.Add(lblNutrientEnergy);
            Controls.Add(txtNutrientEnergy);
            Controls.Add(cmdSave);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmStockItemEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stock Item";
            Load += FrmStockItemEditLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}
