/*
 * Dialog that edits one menu or shop item in place on the CMenuItem given to the constructor.
 * ShowForm loads the item into the controls, fits the labels and tabs to canteen or other-shop
 * items, recalculates through FormatForm and then opens the dialog modally. FormatForm is the hub
 * that every price, cost, meal-component and nutrient change passes through: it refreshes the meal
 * components, derives total cost and gross margin, flags cost above 80% of price and writes every
 * figure back as text. While it does so, _formatFormInProgress stops the text-changed handlers
 * from reparsing that text. CmdSaveClick runs ValidateForm, copies the controls back onto the item
 * and closes with OK only if the item's Save succeeds. Supplier product codes are written straight
 * to the database through their own context, and the BarCode tab generates, scans, assigns, shows
 * and prints Code 128 codes, with the scanner started on Load and stopped on closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BarcodeLib;
using Microsoft.Reporting.WinForms;
using OBVIVAN.Classes;
using OBVIVAN.Models;

namespace OBVIVAN.Forms
{
    public partial class frmMenuItemEdit : Form
    {
        // Variables
        private bool _useinventory;
        /// <summary>
        /// The item being edited. The form writes straight onto this object: meal components and
        /// stock details as they are added or removed, and every other field in CmdSaveClick before
        /// it calls Save.
        /// </summary>
        private readonly CMenuItem _menuItem;
        /// <summary>
        /// Working sale price. It is loaded from ItemAmount, replaced by txtAmount_TextChanged on
        /// each parseable edit and rendered back as currency by FormatForm; label printing also
        /// uses it, so labels show the on-screen price even before saving.
        /// </summary>
        private decimal _menuItemPrice;
        /// <summary>
        /// Component (or inventory) cost plus the additional cost, as recomputed by FormatForm; the
        /// gross margin and the 80% warning are measured against it.
        /// </summary>
        private decimal _totalCost;
        /// <summary>
        /// Sum of quantity times price over the meal components shown, filled by
        /// RefreshMealItemList.
        /// </summary>
        private decimal _totalMealPrice;
        /// <summary>
        /// Sum of quantity times cost over the meal components, or the inventory average cost when
        /// _useinventory is set; shown in txtCost.
        /// </summary>
        private decimal _totalMealCost;
        /// <summary>
        /// Ingredient cost total from RefreshIngredientList, filled when a canteen non-meal loads.
        /// </summary>
        private decimal _totalIngredientCost;
        /// <summary>
        /// Cost on top of the component cost, edited in txtCostAdditional. ShowForm derives it as
        /// stored ItemCost minus component cost, so an item saved at 4.50 whose components cost
        /// 3.00 starts at 1.50.
        /// </summary>
        private decimal _additionalCost;
        /// <summary>
        /// Price minus _totalCost, for display only: price 5.00 and total cost 4.50 give 0.50.
        /// </summary>
        private decimal _grossMargin;
        /// <summary>
        /// The four nutrient figures on the Nutritional Info tab. For a meal they are rebuilt as
        /// sums over its components on every refresh; for other items they hold the stored or typed
        /// values.
        /// </summary>
        private decimal _saturatedFat;
        private decimal _sodium;
        private decimal _sugar;
        private decimal _energy;
        /// <summary>
        /// Set while FormatForm rewrites the price and cost boxes, so the price and additional-cost
        /// TextChanged handlers ignore the currency text it writes instead of parsing it again.
        /// </summary>
        private bool _formatFormInProgress;
        /// <summary>
        /// When set, the web availability group starts highlighted and
        /// chkIsShownOnWeb_CheckedChanged skips its missing-period warning.
        /// </summary>
        private bool _highlightWebAvailabilityGroup;
        private List<CNutritionalItemDet> _nutritionalItemList = new List<CNutritionalItemDet>();

        /// <summary>
        /// Loaded once when the form is created. ShowForm puts these objects into cbFoodCategory,
        /// and CmdSaveClick casts the selection back to CHealthCat.
        /// </summary>
        private readonly List<CHealthCat> _healthCategories = CHealthCat.GetHealthCategories();

        /// <summary>
        /// Builds the controls before keeping the item; nothing is loaded into them until ShowForm
        /// runs.
        /// </summary>
        internal frmMenuItemEdit(CMenuItem newMenuItem)
        {
            InitializeComponent();
            _menuItem = newMenuItem;
        }

        /// <summary>
        /// Loads the item into the form and shows it modally, returning the dialog result, which is
        /// OK only after a successful save. A setup error is logged and shown, but the dialog still
        /// opens with whatever had been loaded up to that point.
        /// </summary>
        public DialogResult ShowForm(bool highlightWebAvailabilityGroup)
        {
            // Stored before any checkbox is set, because chkIsShownOnWeb_CheckedChanged reads it
            // when that box changes later in this method.
            _highlightWebAvailabilityGroup = highlightWebAvailabilityGroup;
            try
            {
                // Determine the "useinventory" flag
                switch (_menuItem.CategoryShopId)
                {
                    case CShop.enShops.Canteen:
                        _useinventory = CPOSConfig.EnableInventoryForCanteen;
                        break;
                    case CShop.enShops.SchoolShop:
                        _useinventory = CPOSConfig.EnableInventoryForMiscGoods;
                        break;
                    // Any shop not listed uses the misc-goods setting, the same as SchoolShop.
                    default:
                        _useinventory = CPOSConfig.EnableInventoryForMiscGoods;
                        break;
                }

                // Set up the controls
                cbMenuCategory.DataSource = CMenuCategory.GetMenuCategories(_menuItem.CategoryShopId, false);
                // Binding the data source fires CbMenuCategorySelectedIndexChanged, which reloads
                // the subcategories. The subcategory list is bound again further down so that the
                // item's stored subcategory can be selected.
                cbMenuCategory.DisplayMember = "MenuCategoryDesc";
                cbMenuCategory.ValueMember = "MenuCategoryID";
                // Selects the stored category by MenuCategoryID, the value member just set.
                cbMenuCategory.SelectedValue = _menuItem.MenuCategoryId;

                // Adds the CHealthCat objects themselves rather than their ids, so the selection
                // loop below and CmdSaveClick can cast the items back.
                cbFoodCategory.Items.AddRange((from m in _healthCategories select m).ToArray());

                // Canteen items get menu wording and every availability, meal and order-limit
                // control. Any other shop gets item wording, loses the meal flag and keeps only
                // the Image, Product Code and BarCode tabs.
                if (_menuItem.CategoryShopId == CShop.enShops.Canteen)
                {
                    Text = "Menu Item Edit Form";
                    label2.Text = "Menu Category:";
                    label17.Text = "Menu Subcategory:";
                    label1.Text = "Menu Item Desc:";
                    label8.Text = "Menu Button Desc:";
                    label4.Visible = true;
                    chkMeal.Visible = true;
                    tabControl1.Visible = true;
                    cbFoodCategory.Visible = true;
                    grpAvailabilityOnPOS.Visible = true;
                    grpAvailabilityOnWEB.Visible = true;
                    grpMaxDailyOrderQty.Visible = true;
                }
                else
                {
                    Text = "School Shop Item Edit Form";
                    label2.Text = "Item Category:";
                    label17.Text = "Item Subcategory:";
                    label1.Text = "Item Desc:";
                    label8.Text = "Item Button Desc:";
                    label4.Visible = false;
                    // Unticking the meal flag fires ChkMealCheckedChanged, which normally runs
                    // FormatForm before the price is loaded; the FormatForm call at the end of
                    // setup repaints with the real values.
                    chkMeal.Checked = false;
                    chkMeal.Enabled = false;
                    chkMeal.Visible = false;
                    grpAvailabilityOnPOS.Visible = false;
                    grpAvailabilityOnWEB.Visible = false;
                    grpMaxDailyOrderQty.Visible = false;
                    cbFoodCategory.Enabled = false;
                    cbFoodCategory.Visible = false;
                    // Non-canteen items are flagged for all meal periods and the whole week on the
                    // item itself, because the meal-period groups that would set them are hidden.
                    _menuItem.IsAllMealPeriods = true;
                    _menuItem.IsAllWeek = true;
                    // Rebuilds the tab strip from scratch, so these items have no Meal Items,
                    // Nutritional Info or Ingredients tab and the Ingredients redirect in
                    // TabControl1SelectedIndexChanged never applies to them.
                    tabControl1.TabPages.Clear();
                    tabControl1.TabPages.Add(tabImage);
                    tabControl1.TabPages.Add(tabSupplierProductCodes);
                    tabControl1.TabPages.Add(tabBarCodes);
                    tabControl1.Enabled = true;
                    tabControl1.Visible = true;
                }

                // Set the food category selected index
                if (cbFoodCategory.Items.Count > 0)
                {
                    // Defaults to the first category, and the loop keeps the last entry whose
                    // HealthCatID matches. With ids 3, 5 and 7 and a stored id of 5 it selects
                    // index 1; with a stored id of 9 it falls back to index 0.
                    var index = 0;
                    for (var x = 0; x < cbFoodCategory.Items.Count; x++)
                    {
                        if (((CHealthCat)cbFoodCategory.Items[x]).HealthCatID == _menuItem.HealthCategoryId)
                            index = x;
                    }
                    cbFoodCategory.SelectedIndex = index;
                }

                // Bound again after the category, so the stored subcategory is selected from the
                // list that belongs to the item's own category.
                cbMenuSubCategory.DataSource = CMenuSubCategory.GetMenuSubCategories(_menuItem.MenuCategoryId, false);
                cbMenuSubCategory.DisplayMember = "MenuSubCategoryName";
                cbMenuSubCategory.ValueMember = "MenuSubCategoryID";
                cbMenuSubCategory.SelectedValue = _menuItem.MenuSubCategoryId;

                txtItemDesc.Text = _menuItem.ItemDescription;
                txtMenuBtnDesc.Text = _menuItem.ItemBtnDesc;
                txtUPC.Text = _menuItem.UPC;
                // ValidateForm later accepts only digits and a decimal point in this box.
                txtWeight.Text = _menuItem.Weight.ToString();

                // Availability and day flags map one-to-one onto checkboxes, and CmdSaveClick
                // copies them back the same way.
                chkAvailable.Checked = _menuItem.IsActive;
                chkMon.Checked = _menuItem.IsMon;
                chkTue.Checked = _menuItem.IsTue;
                chkWed.Checked = _menuItem.IsWed;
                chkThu.Checked = _menuItem.IsThu;
                chkFri.Checked = _menuItem.IsFri;
                chkSat.Checked = _menuItem.IsSat;
                chkSun.Checked = _menuItem.IsSun;

                // Set the checkbox text from the database
                List<CMealPeriod> mealPeriods = CMealPeriod.GetMealPeriods(false);
                // Renames both the POS and the WEB checkbox of each period from the database; a
                // period missing from the list keeps its designer caption.
                foreach (CMealPeriod m in mealPeriods)
                {
                    switch (m.MealPeriodID)
                    {
                        case CMealPeriod.enMealPeriod.MealPeriod1:
                            chkMealPeriod1_POS.Text = m.MealPeriodName;
                            chkMealPeriod1_WEB.Text = m.MealPeriodName;
                            break;
                        case CMealPeriod.enMealPeriod.MealPeriod2:
                            chkMealPeriod2_POS.Text = m.MealPeriodName;
                            chkMealPeriod2_WEB.Text = m.MealPeriodName;
                            break;
                        case CMealPeriod.enMealPeriod.MealPeriod3:
                            chkMealPeriod3_POS.Text = m.MealPeriodName;
                            chkMealPeriod3_WEB.Text = m.MealPeriodName;
                            break;
                        case CMealPeriod.enMealPeriod.MealPeriod4:
                            chkMealPeriod4_POS.Text = m.MealPeriodName;
                            chkMealPeriod4_WEB.Text = m.MealPeriodName;
                            break;
                    }
                }

                // Set the checkbox meal period checkboxes on the form
                chkMealPeriod1_POS.Checked = _menuItem.MealPeriod1_POS;
                chkMealPeriod2_POS.Checked = _menuItem.MealPeriod2_POS;
                chkMealPeriod3_POS.Checked = _menuItem.MealPeriod3_POS;
                chkMealPeriod4_POS.Checked = _menuItem.MealPeriod4_POS;

                // The two All boxes are not loaded from the item, so they start unticked whatever
                // periods the item has.
                chkMealPeriod1_WEB.Checked = _menuItem.MealPeriod1_WEB;
                chkMealPeriod2_WEB.Checked = _menuItem.MealPeriod2_WEB;
                chkMealPeriod3_WEB.Checked = _menuItem.MealPeriod3_WEB;
                chkMealPeriod4_WEB.Checked = _menuItem.MealPeriod4_WEB;
                // Runs after the WEB period boxes are set, so if this change fires
                // chkIsShownOnWeb_CheckedChanged, the warning sees the item's real periods.
                chkIsShownOnWeb.Checked = _menuItem.IsShowOnWeb;
                // Only canteen items can be meals. If this unticks the box, ChkMealCheckedChanged
                // runs FormatForm, or ticks it again when the item already has meal components.
                chkMeal.Checked = _menuItem.IsMeal && _menuItem.CategoryShopId == CShop.enShops.Canteen;

                chkApplyGST.Checked = _menuItem.ApplyGst;

                chkOutOfStock.Checked = _menuItem.OutOfStock;
                txtMinOrderQty.Text = _menuItem.MinOrderQty.ToString();
                // A maximum of 0 means unlimited. Changing this box fires
                // ChkMaxDailyOrderQtyCheckedChanged, and the branch below then sets the text and
                // enabled state explicitly either way.
                chkMaxDailyOrderQty.Checked = (_menuItem.MaxDailyOrderQty == 0);

                // Loaded here so the final FormatForm shows the stored amount; FormatForm runs
                // fired by earlier checkbox events still saw a price of 0.
                _menuItemPrice = _menuItem.ItemAmount;

                if (_menuItem.MaxDailyOrderQty == 0)
                {
                    chkMaxDailyOrderQty.Checked = true;
                    txtMaxDailyOrderQty.Text = "0";
                    txtMaxDailyOrderQty.Enabled = false;
                }
                else
                {
                    chkMaxDailyOrderQty.Checked = false;
                    txtMaxDailyOrderQty.Enabled = true;
                    txtMaxDailyOrderQty.Text = _menuItem.MaxDailyOrderQty.ToString();
                }

                // An item that already has a code shows it on the BarCode tab, which also disables
                // the Generate button.
                if (string.IsNullOrEmpty(_menuItem.MenuItemCode) == false)
                {
                    DisplayGeneratedBarCode(_menuItem.MenuItemCode);
                }

                // Fills the meal list and component totals now, because the additional cost below
                // is derived from the component cost.
                RefreshMealItemList(out _totalMealCost, out _totalMealPrice);
                RefreshSupplierCodeList();

                //Update Nutritional Items
                foreach (CNutritionalItemDet n in _menuItem.NutritionalItems)
                {
                    // Loads the stored nutrient amounts. For a meal, the FormatForm call below
                    // replaces them with component sums; for other items they survive because the
                    // text boxes are blanked first.
                    switch (n.NutritionalItemID)
                    {
                        case CNutritionalItemDet.enNutritionalItems.enFat:
                            _saturatedFat = n.Amount;
                            break;
                        case CNutritionalItemDet.enNutritionalItems.enSugar:
                            _sugar = n.Amount;
                            break;
                        case CNutritionalItemDet.enNutritionalItems.enSodium:
                            _sodium = n.Amount;
                            break;
                        case CNutritionalItemDet.enNutritionalItems.enEnergy:
                            _energy = n.Amount;
                            break;
                    }
                }

                // A null photo leaves the picture box empty; whatever the box holds at save time
                // becomes the item's Photo.
                if (_menuItem.Photo != null) picItemImage.BackgroundImage = _menuItem.Photo;

                _totalCost = _menuItem.ItemCost;
                // Splits the stored total cost into component cost plus an additional part:
                // ItemCost 4.50 with components costing 3.00 leaves 1.50 for txtCostAdditional.
                _additionalCost = _totalCost - _totalMealCost;

                // The context only fills the supplier list and is disposed straight after; ToList
                // materialises the suppliers before that.
                using (var contextOperation = new OBVIVANContext(CPOSConnection.ConnectionString))
                {
                    cbSupplier.DataSource = (from m in contextOperation.Suppliers select m).ToList();
                    cbSupplier.DisplayMember = "SupplierName";
                    cbSupplier.ValueMember = "SupplierID";
                    // No supplier is preselected, so Add/Update does nothing until one is chosen.
                    cbSupplier.SelectedIndex = -1;
                }

                // Unticking chkMeal above wrote "0.0" into the nutrient boxes; cleared, they let
                // FormatForm show the stored values.
                txtFat.Text = txtSugar.Text = txtSodium.Text = txtEnergy.Text = "";
                // Computes cost, margin and nutrients from the loaded state and writes every
                // figure into its box.
                FormatForm();
                if (highlightWebAvailabilityGroup)
                {
                    // Highlight mode colours the web group and ticks Show On Web; the handler
                    // stays silent because _highlightWebAvailabilityGroup is already set.
                    grpAvailabilityOnWEB.BackColor = Color.Violet;
                    chkIsShownOnWeb.Checked = true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
            }

            // Reached even after a setup error. The Load event fires inside ShowDialog, after
            // everything above.
            return ShowDialog();
        }

        /// <summary>
        /// Rebuilds the meal-component list and returns the component cost and price totals through
        /// the out parameters, also writing them into the two totals boxes. For a meal it first
        /// zeroes the nutrient fields and rebuilds them as quantity-weighted sums of the
        /// components.
        /// </summary>
        private void RefreshMealItemList(out decimal totalMealCost, out decimal totalMealPrice)
        {
            lvMealItems.BeginUpdate();
            lvMealItems.Items.Clear();
            // The out parameters start at zero, so an item with no components yields a cost and
            // price of 0.
            totalMealCost = 0;
            totalMealPrice = 0;
            try
            {
                // Only a meal's nutrients are the sums of its components.
                if (chkMeal.Checked) _saturatedFat = _sugar = _sodium = _energy = decimal.Zero;
                // Components flagged RemoveMealItem are skipped, so they drop out of the list, the
                // totals and the nutrient sums.
                foreach (CMenuItem m in _menuItem.MealItems)
                {
                    if (m.RemoveMealItem) continue;
                    // The component object travels in Tag, which cmdRemoveMealItem_Click casts
                    // back to pass to RemoveMealDetail.
                    var node = new CMMListViewNode { Tag = m, ObjectID = m.MealItemDetId };
                    node.Text = m.ItemDescription;
                    node.SubItems.Add(m.MealItemQty.ToString());
                    // The cost and price columns show line totals: quantity 2 with cost 1.25 and
                    // price 2.00 shows $2.50 and $4.00 under a dollar culture.
                    node.SubItems.Add((m.MealItemQty * m.ItemCost).ToString("C"));
                    node.SubItems.Add((m.MealItemQty * m.ItemAmount).ToString("C"));

                    totalMealPrice += m.MealItemQty * m.ItemAmount;
                    totalMealCost += m.MealItemQty * m.ItemCost;

                    // Each nutrient is fetched per component by the id paired with its field and
                    // multiplied by the quantity: quantity 2 with 1.5 of sugar adds 3.0.
                    _saturatedFat += CMenuItem.GetNutritionalItemAmount(m.MenuItemId, 1) * m.MealItemQty;
                    _sugar += CMenuItem.GetNutritionalItemAmount(m.MenuItemId, 2) * m.MealItemQty;
                    _sodium += CMenuItem.GetNutritionalItemAmount(m.MenuItemId, 3) * m.MealItemQty;
                    _energy += CMenuItem.GetNutritionalItemAmount(m.MenuItemId, 4) * m.MealItemQty;

                    lvMealItems.Items.Add(node);
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SQL errors are caught here. They are shown and logged, and the list keeps
                // whatever rows were added before the failure.
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            // Also reached after a caught SQL error, so the list is unfrozen and the totals boxes
            // show the partial sums.
            lvMealItems.EndUpdate();
            txtMealTotalCost.Text = totalMealCost.ToString("C");
            txtMealTotalPrice.Text = totalMealPrice.ToString("C");
            // Lets pending paint messages run so the refreshed list and totals appear at once.
            Application.DoEvents();
        }

        /// <summary>
        /// Rebuilds the ingredient list from the item's stock details and returns their cost total,
        /// where each row adds quantity times unit cost: 0.5 at 8.00 adds 4.00.
        /// </summary>
        private void RefreshIngredientList(out decimal totalMenuItemCost)
        {
            lvIngredients.BeginUpdate();
            lvIngredients.Items.Clear();
            totalMenuItemCost = 0;
            foreach (CStockItemDet m in _menuItem.GetStockItems())
            {
                // The row keeps the stock-detail id, which cmdRemoveIngredient_Click hands to
                // RemoveStockDetail.
                var node = new CMMListViewNode { ObjectID = m.StockItemDetID };
                node.Text = m.ItemCode;
                node.SubItems.Add(m.ItemDescription);
                node.SubItems.Add(m.ItemUnits);
                node.SubItems.Add(m.DetQty.ToString());
                totalMenuItemCost += m.DetQty * m.ItemCost;
                node.SubItems.Add((m.DetQty * m.ItemCost).ToString("C"));
                lvIngredients.Items.Add(node);
            }
            lvIngredients.EndUpdate();
        }

        /// <summary>
        /// Validates, copies every control onto _menuItem and saves; the dialog closes with OK only
        /// when Save returns true. Any parse or save error is caught below and shown, and the
        /// dialog stays open.
        /// </summary>
        private void CmdSaveClick(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                try
                {
                    // Set before the fields are copied. A nutrient error further down returns
                    // early with the fields above already written onto the item.
                    _menuItem.Editing = true;
                    _menuItem.ItemDescription = txtItemDesc.Text;
                    _menuItem.ItemBtnDesc = txtMenuBtnDesc.Text;
                    _menuItem.UPC = txtUPC.Text;
                    // Uses the same number style ValidateForm checked, so a weight that passed
                    // validation parses here.
                    _menuItem.Weight = decimal.Parse(txtWeight.Text, NumberStyles.AllowDecimalPoint);

                    var menuCategory = (CMenuCategory)cbMenuCategory.SelectedItem;
                    _menuItem.MenuCategoryId = menuCategory.MenuCategoryID;
                    // With no subcategory selected, 0 is stored; ValidateForm demands a
                    // subcategory only for non-canteen categories.
                    if (cbMenuSubCategory.SelectedIndex > -1)
                    {
                        var menuSubCategory = (CMenuSubCategory)cbMenuSubCategory.SelectedItem;
                        _menuItem.MenuSubCategoryId = menuSubCategory.MenuSubCategoryID;
                    }
                    else
                    {
                        _menuItem.MenuSubCategoryId = 0;
                    }

                    // ValidateForm has already rejected an empty selection, and the combo holds
                    // CHealthCat objects, so the cast matches.
                    var healthCat = (CHealthCat)cbFoodCategory.SelectedItem;
                    _menuItem.HealthCategoryId = healthCat.HealthCatID;

                    // Parsed with the same styles ValidateForm used, so the currency text
                    // FormatForm wrote, for example $5.00 under a dollar culture, reads back as
                    // 5.00.
                    _menuItem.ItemAmount = decimal.Parse(txtAmount.Text.Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, null);
                    // The stored cost is component cost plus additional cost, both read back from
                    // their currency text. The additional part also allows a leading minus, so
                    // 3.00 and -0.50 give 2.50.
                    _menuItem.ItemCost = decimal.Parse(txtCost.Text.Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, null)
                        + decimal.Parse(txtCostAdditional.Text.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, null);
                    _menuItem.IsActive = chkAvailable.Checked;
                    _menuItem.IsMeal = chkMeal.Checked;

                    _menuItem.IsMon = chkMon.Checked;
                    _menuItem.IsTue = chkTue.Checked;
                    _menuItem.IsWed = chkWed.Checked;
                    _menuItem.IsThu = chkThu.Checked;
                    _menuItem.IsFri = chkFri.Checked;
                    _menuItem.IsSat = chkSat.Checked;
                    _menuItem.IsSun = chkSun.Checked;

                    _menuItem.MealPeriod1_POS = chkMealPeriod1_POS.Checked;
                    _menuItem.MealPeriod2_POS = chkMealPeriod2_POS.Checked;
                    _menuItem.MealPeriod3_POS = chkMealPeriod3_POS.Checked;
                    _menuItem.MealPeriod4_POS = chkMealPeriod4_POS.Checked;

                    _menuItem.MealPeriod1_WEB = chkMealPeriod1_WEB.Checked;
                    _menuItem.MealPeriod2_WEB = chkMealPeriod2_WEB.Checked;
                    _menuItem.MealPeriod3_WEB = chkMealPeriod3_WEB.Checked;
                    _menuItem.MealPeriod4_WEB = chkMealPeriod4_WEB.Checked;
                    _menuItem.IsShowOnWeb = chkIsShownOnWeb.Checked;

                    _menuItem.ApplyGst = chkApplyGST.Checked;

                    // The picture box's current image, or null after Delete Image.
                    _menuItem.Photo = (Bitmap)picItemImage.BackgroundImage;
                    // Not checked by ValidateForm. int.Parse with AllowDecimalPoint accepts 2 or
                    // 2.0, while 2.5 or text throws and lands in the catch below with the dialog
                    // still open.
                    _menuItem.MinOrderQty = int.Parse(txtMinOrderQty.Text, NumberStyles.AllowDecimalPoint);
                    _menuItem.OutOfStock = chkOutOfStock.Checked;

                    // Unlimited is stored as 0, the value ShowForm treats as unlimited when it
                    // loads the item.
                    if (chkMaxDailyOrderQty.Checked)
                        _menuItem.MaxDailyOrderQty = 0;
                    else
                        _menuItem.MaxDailyOrderQty = int.Parse(txtMaxDailyOrderQty.Text, NumberStyles.AllowDecimalPoint);

                    //Update Nutritional Items
                    foreach (var n in _menuItem.NutritionalItems)
                    {
                        // Only nutrient entries the item already has are updated; no entry is
                        // added for a nutrient that is missing from NutritionalItems.
                        switch (n.NutritionalItemID)
                        {
                            case CNutritionalItemDet.enNutritionalItems.enFat:
                                try
                                {
                                    // A bad value stops the save: the message names the nutrient,
                                    // focus moves to its box and the method returns without
                                    // calling Save.
                                    n.Amount = CPOSUtils.GetDecimalFromString(txtFat.Text);
                                }
                                catch (Exception ex)
                                {
                                    var stringBuilder = new System.Text.StringBuilder();
                                    stringBuilder.AppendLine("Saturated Fat Nutritional Information is invalid. Please enter a number.");
                                    stringBuilder.AppendLine(ex.Message);
                                    CPOSConfig.MessageBox(stringBuilder.ToString(), DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                                    CLogger.AddErrorLog(ex);
                                    txtFat.Focus();
                                    return;
                                }
                                break;
                            // Sugar, sodium and energy follow the same pattern, each with its own
                            // message and box.
                            case CNutritionalItemDet.enNutritionalItems.enSugar:
                                try
                                {
                                    n.Amount = CPOSUtils.GetDecimalFromString(txtSugar.Text);
                                }
                                catch (Exception ex)
                                {
                                    var stringBuilder = new System.Text.StringBuilder();
                                    stringBuilder.AppendLine("Sugar Nutritional Information is invalid. Please enter a number.");
                                    stringBuilder.AppendLine(ex.Message);
                                    CPOSConfig.MessageBox(stringBuilder.ToString(), DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                                    CLogger.AddErrorLog(ex);
                                    txtSugar.Focus();
                                    return;
                                }
                                break;
                            case CNutritionalItemDet.enNutritionalItems.enSodium:
                                try
                                {
                                    n.Amount = CPOSUtils.GetDecimalFromString(txtSodium.Text);
                                }
                                catch (Exception ex)
                                {
                                    var stringBuilder = new System.Text.StringBuilder();
                                    stringBuilder.AppendLine("Sodium Nutritional Information is invalid. Please enter a number.");
                                    stringBuilder.AppendLine(ex.Message);
                                    CPOSConfig.MessageBox(stringBuilder.ToString(), DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                                    CLogger.AddErrorLog(ex);
                                    txtSodium.Focus();
                                    return;
                                }
                                break;
                            case CNutritionalItemDet.enNutritionalItems.enEnergy:
                                try
                                {
                                    n.Amount = CPOSUtils.GetDecimalFromString(txtEnergy.Text);
                                }
                                catch (Exception ex)
                                {
                                    var stringBuilder = new System.Text.StringBuilder();
                                    stringBuilder.AppendLine("Food Energy Nutritional Information is invalid. Please enter a number.");
                                    stringBuilder.AppendLine(ex.Message);
                                    CPOSConfig.MessageBox(stringBuilder.ToString(), DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                                    CLogger.AddErrorLog(ex);
                                    txtEnergy.Focus();
                                    return;
                                }
                                break;
                        }
                    }

                    // Save's result decides the outcome; on false the dialog stays open and this
                    // method shows no message.
                    if (_menuItem.Save())
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from parsing, casting or Save is shown and logged here, and
                    // the dialog stays open.
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first problem, showing a message and
        /// focusing the control concerned; it returns true only when every check passes.
        /// </summary>
        private Boolean ValidateForm()
        {
            // Release 2.0 - UserInput Format Validations
            if (cbMenuCategory.SelectedIndex == -1)
            {
                CPOSConfig.MessageBox("Menu Category is not valid. Please select from available options.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                // Besides the message, an empty category selection is reset to the first entry, so
                // pressing Save a second time passes this check.
                cbMenuCategory.SelectedIndex = 0;
                cbMenuCategory.Focus();
                return false;
            }

            if (txtItemDesc.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Menu Item Description can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtItemDesc.Focus();
                return false;
            }

            decimal amount = 0;
            // Accepts the currency text FormatForm writes, read with the current culture because
            // the provider is null; no sign is allowed, so a negative price fails.
            if (!decimal.TryParse(txtAmount.Text.Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, null, out amount))
            {
                CPOSConfig.MessageBox("Menu Item Price is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtAmount.Focus();
                return false;
            }

            decimal cost = 0;
            // The cost box is disabled and filled by FormatForm, so this fails only if that text
            // does not parse with these styles.
            if (!decimal.TryParse(txtCost.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, null, out cost))
            {
                CPOSConfig.MessageBox("Menu Item Cost is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtCost.Focus();
                return false;
            }

            if (cbFoodCategory.SelectedIndex == -1)
            {
                CPOSConfig.MessageBox("Health Category selection is not valid. Please select from available options.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                // As with the category, the selection is reset to the first health category after
                // the message.
                cbFoodCategory.SelectedIndex = 0;
                cbFoodCategory.Focus();
                return false;
            }

            decimal weight = 0;
            // Accepts only digits and one decimal point: 12.5 passes, while 1,200 or -1 fail.
            if (!decimal.TryParse(txtWeight.Text, NumberStyles.AllowDecimalPoint, null, out weight))
            {
                CPOSConfig.MessageBox("Weight is not valid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtWeight.Focus();
                return false;
            }

            decimal fat = 0;
            // The nutrient boxes use the default number style of the current culture, so the
            // 0.0-style text FormatForm writes passes, and so do signs and thousands separators.
            if (!decimal.TryParse(txtFat.Text, out fat))
            {
                CPOSConfig.MessageBox("Fat Nutritional Information is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtFat.Focus();
                return false;
            }

            decimal sugar = 0;
            if (!decimal.TryParse(txtSugar.Text, out sugar))
            {
                CPOSConfig.MessageBox("Sugar Nutritional Information is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtSugar.Focus();
                return false;
            }

            decimal sodium = 0;
            if (!decimal.TryParse(txtSodium.Text, out sodium))
            {
                CPOSConfig.MessageBox("Sodium Nutritional Information is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtSodium.Focus();
                return false;
            }

            decimal energy = 0;
            if (!decimal.TryParse(txtEnergy.Text, out energy))
            {
                CPOSConfig.MessageBox("Food Energy Nutritional Information is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtEnergy.Focus();
                return false;
            }

            try
            {
                // Checked by calling CPOSUtils.GetDecimalFromString, the same helper
                // txtCostAdditional_TextChanged uses; its exception is logged before the message
                // is shown.
                CPOSUtils.GetDecimalFromString(txtCostAdditional.Text);
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
                CPOSConfig.MessageBox("Additional Cost amount is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtCostAdditional.Focus();
                return false;
            }

            if (txtMenuBtnDesc.Text.Trim().Length == 0)
            {
                CPOSConfig.MessageBox("Menu Item Button Description can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtMenuBtnDesc.Focus();
                return false;
            }

            // The rules follow the shop of the selected category, not the shop the item was loaded
            // under: canteen meals need at least one component, and other shops need a
            // subcategory.
            if (((CMenuCategory)cbMenuCategory.SelectedItem).ShopID == CShop.enShops.Canteen)
            {
                if (chkMeal.Checked && _menuItem.MealItems.Count == 0)
                {
                    CPOSConfig.MessageBox("Please add Meal Items or uncheck the 'Meal' flag.", DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok);
                    chkMeal.Focus();
                    return false;
                }
            }
            else
            {
                if (cbMenuSubCategory.SelectedIndex == -1)
                {
                    CPOSConfig.MessageBox("Please select a Menu Subcategory for this item.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    cbMenuSubCategory.Focus();
                    return false;
                }
            }

            int maxDailyOrderqty;
            // Checked only when Unlimited is unticked. The integer style accepts a plain whole
            // number such as 25, but not 25.0.
            if (!chkMaxDailyOrderQty.Checked && !int.TryParse(txtMaxDailyOrderQty.Text, out maxDailyOrderqty))
            {
                CPOSConfig.MessageBox("Please enter a Maximum Daily Order Quantity or check the box for 'Unlimited'.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                txtMaxDailyOrderQty.Focus();
                return false;
            }
            return true;
        }

        private Boolean CheckForMealItems()
        {
            if (chkMeal.Checked && _menuItem.MealItems.Count == 0)
            {
                CPOSConfig.MessageBox("Please add Meal Items or uncheck the 'Meal' flag.", DynaWindowButtons.Ok, DynaWindowIcon.Stop, DynaWindowButton.Ok);
                chkMeal.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds a menu item as a meal component through the selection dialog. This is allowed only
        /// while the meal box is ticked, and an item cannot contain itself, judged by MenuItemId.
        /// </summary>
        private void CmdAddClick(object sender, EventArgs e)
        {
            if (chkMeal.Checked)
            {
                var itemSelectForm = new frmMenuItemSelect();
                // A null result is treated as no choice, and nothing is added.
                var newMenuItem = itemSelectForm.ShowForm(true);
                if (newMenuItem != null)
                {
                    // The nutrient fields are cleared before the add; RefreshMealItemList inside
                    // FormatForm rebuilds them as component sums.
                    _saturatedFat = 0;
                    _sodium = 0;
                    _sugar = 0;
                    _energy = 0;
                    if (newMenuItem.MenuItemId != _menuItem.MenuItemId)
                    {
                        _menuItem.AddMealDetail(newMenuItem);
                        FormatForm();
                    }
                    else
                    {
                        CPOSConfig.MessageBox("Adding an Item to Itself is not allowed.", DynaWindowButtons.Ok, DynaWindowIcon.Warning, DynaWindowButton.Ok);
                    }
                }
            }
            else
            {
                var stringBuilder = new System.Text.StringBuilder();
                stringBuilder.AppendLine("Meal Components can only be added to a Meal Menu Item.");
                stringBuilder.AppendLine("Please check the 'This Item is A Meal' Check Box");
                CPOSConfig.MessageBox(stringBuilder.ToString(), DynaWindowButtons.Ok, DynaWindowIcon.Warning, DynaWindowButton.Ok);
                chkMeal.Focus();
            }
            // Runs on every path, including the warning paths, so the totals and nutrient boxes
            // are repainted.
            FormatForm();
        }

        /// <summary>
        /// Runs inside ShowDialog after ShowForm has loaded the data. It adds the list columns,
        /// starts the scanner if one is configured and opens the tab that fits the item.
        /// </summary>
        private void FrmMenuItemEditLoad(object sender, EventArgs e)
        {
            lblAmountExplanation.Text = "";

            // The column order matches the subitems RefreshMealItemList adds: description,
            // quantity, line cost, line price.
            lvMealItems.Columns.Add("Meal Item", 220, HorizontalAlignment.Left);
            lvMealItems.Columns.Add("Qty", 60, HorizontalAlignment.Right);
            lvMealItems.Columns.Add("Cost", 80, HorizontalAlignment.Right);
            lvMealItems.Columns.Add("Price", 80, HorizontalAlignment.Right);

            // Matches RefreshIngredientList: item code, description, units, quantity, line cost.
            lvIngredients.Columns.Add("Item Code", 90, HorizontalAlignment.Left);
            lvIngredients.Columns.Add("Item Desc", 180, HorizontalAlignment.Left);
            lvIngredients.Columns.Add("Units", 50, HorizontalAlignment.Left);
            lvIngredients.Columns.Add("Qty", 50, HorizontalAlignment.Right);
            lvIngredients.Columns.Add("Cost", 50, HorizontalAlignment.Right);

            // Matches RefreshSupplierCodeList: supplier name, then product code.
            lvSupplierCodes.Columns.Add("Supplier Code", 300, HorizontalAlignment.Left);
            lvSupplierCodes.Columns.Add("Product Code", 200, HorizontalAlignment.Left);

            // Start the Scanner
            if (CPOSConfig.ProductScanner != null)
            {
                // Started only when a product scanner is configured; frmMenuItemEdit_FormClosing
                // stops it under the same test.
                ucScanForItem.StartScanning(CPOSConfig.ProductScanner);
            }

            try
            {
                // Set the cursor to cbMenuCategory
                ActiveControl = cbMenuCategory;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }

            try
            {
                // Canteen meals open on Meal Items, canteen non-meals on Image with the ingredient
                // list loaded, and other shops on Image. Selecting a tab fires
                // TabControl1SelectedIndexChanged, which lets these tabs through.
                if (_menuItem.CategoryShopId == CShop.enShops.Canteen)
                {
                    // A meal
                    if (_menuItem.IsMeal)
                    {
                        tabControl1.SelectedTab = tabMenuItems;
                        RefreshMealItemList(out _totalMealCost, out _totalMealPrice);
                    }
                    // not a meal
                    else
                    {
                        tabControl1.SelectedTab = tabImage;
                        RefreshIngredientList(out _totalIngredientCost);
                    }
                }
                else
                {
                    // School shop
                    tabControl1.SelectedTab = tabImage;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Removes the first selected component by handing its Tag object to RemoveMealDetail, then
        /// repaints; with nothing selected it only repaints.
        /// </summary>
        private void cmdRemoveMealItem_Click(object sender, EventArgs e)
        {
            if (lvMealItems.SelectedItems.Count > 0)
            {
                var node = (CMMListViewNode)lvMealItems.SelectedItems[0];
                _menuItem.RemoveMealDetail((CMenuItem)node.Tag);
            }
            FormatForm();
        }

        /// <summary>
        /// Adds a stock item chosen in the selection dialog as an ingredient and rebuilds the list.
        /// The cost total is discarded here, and only SQL errors are caught.
        /// </summary>
        private void cmdAddIngredient_Click(object sender, EventArgs e)
        {
            var stockItemSelectForm = new frmStockItemSelect();
            CStockItemDet stockItemSelected = stockItemSelectForm.ShowForm();

            if (stockItemSelected != null)
            {
                try
                {
                    _menuItem.AddStockDetail(stockItemSelected);
                    decimal dTotalCost;
                    RefreshIngredientList(out dTotalCost);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
            }
            FormatForm();
        }

        /// <summary>
        /// Removes the selected ingredient by its stock-detail id and repaints; nothing happens
        /// when no row is selected.
        /// </summary>
        private void cmdRemoveIngredient_Click(object sender, EventArgs e)
        {
            if (lvIngredients.SelectedItems.Count > 0)
            {
                var node = (CMMListViewNode)lvIngredients.SelectedItems[0];
                _menuItem.RemoveStockDetail(node.ObjectID);
                decimal dTotalCost;
                RefreshIngredientList(out dTotalCost);
                FormatForm();
            }
        }

        private void cmdWeekdays_Click(object sender, EventArgs e)
        {
            switch (_menuItem.CategoryShopId)
            {
                case CShop.enShops.Canteen:
                    chkMon.Checked = true;
                    chkTue.Checked = true;
                    chkWed.Checked = true;
                    chkThu.Checked = true;
                    chkFri.Checked = true;
                    chkSat.Checked = false;
                    chkSun.Checked = false;
                    break;
                case CShop.enShops.SchoolShop:
                    chkMon.Checked = true;
                    chkTue.Checked = true;
                    chkWed.Checked = true;
                    chkThu.Checked = true;
                    chkFri.Checked = true;
                    chkSat.Checked = true;
                    chkSun.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps _menuItemPrice in step with typing. Empty text is ignored and the last price kept;
        /// text that CPOSUtils.GetDecimalFromString rejects shows an error for that keystroke and
        /// leaves the price unchanged.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (_formatFormInProgress) return;
            if (txtAmount.Text.Length > 0)
            {
                try
                {
                    _menuItemPrice = CPOSUtils.GetDecimalFromString(txtAmount.Text);
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox("Amount is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    txtAmount.Focus();
                }
            }
        }

        /// <summary>
        /// Works like the price handler, for the additional cost; FormatForm adds the new value to
        /// the component cost when the box is left or Return is pressed.
        /// </summary>
        private void txtCostAdditional_TextChanged(object sender, EventArgs e)
        {
            if (_formatFormInProgress) return;
            if (txtCostAdditional.Text.Length > 0)
            {
                try
                {
                    _additionalCost = CPOSUtils.GetDecimalFromString(txtCostAdditional.Text);
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox("Cost Amount is invalid. Please enter a number.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    txtCostAdditional.Focus();
                }
            }
        }

        /// <summary>
        /// The Ingredients tab cannot be opened: choosing it shows a notice and switches to Meal
        /// Items.
        /// </summary>
        private void TabControl1SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabIngredients)
            {
                CPOSConfig.MessageBox("The Ingredients inventory function is not available at this time.", DynaWindowButtons.Ok, DynaWindowIcon.Hand, DynaWindowButton.Ok);
                tabControl1.SelectedTab = tabMenuItems;
            }
        }

        /// <summary>
        /// Central recalculation. It takes typed nutrients for non-meals, refreshes meal
        /// components, applies inventory cost if enabled, recomputes total cost and margin, colours
        /// the price box and writes every figure back. Errors are shown and logged, and the
        /// in-progress flag is cleared in finally so the text handlers work again.
        /// </summary>
        private void FormatForm()
        {
            _formatFormInProgress = true;
            try
            {
                // Read before RefreshMealItemList, which overwrites these fields for a meal, so
                // typed values survive only for non-meals.
                if (!chkMeal.Checked)
                {
                    // A non-meal keeps its own values: the typed ones, or the stored ones while a
                    // box holds no number.
                    if (decimal.TryParse(txtFat.Text, out var fat)) _saturatedFat = fat;
                    if (decimal.TryParse(txtSugar.Text, out var sugar)) _sugar = sugar;
                    if (decimal.TryParse(txtSodium.Text, out var sodium)) _sodium = sodium;
                    if (decimal.TryParse(txtEnergy.Text, out var energy)) _energy = energy;
                }
                // Refreshes the component totals into the fields; the additional cost is left as
                // it is.
                RefreshMealItemList(out _totalMealCost, out _totalMealPrice);

                // With inventory on, the additional-cost box is locked and zeroed, and the
                // component cost is replaced by the item's inventory average cost, so total cost
                // equals that average.
                if (_useinventory)
                {
                    txtCostAdditional.ReadOnly = true;
                    txtCostAdditional.TabStop = false;
                    txtCostAdditional.Enabled = false;
                    // A CInventoryItemDet is constructed for this item's id on every
                    // recalculation.
                    var inv = new CInventoryItemDet(_menuItem.MenuItemId, true);
                    _totalMealCost = inv.AverageCost;
                    _additionalCost = 0;
                }
                else
                {
                    txtCostAdditional.ReadOnly = false;
                    txtCostAdditional.TabStop = true;
                    txtCostAdditional.Enabled = true;
                }

                // Component cost 3.00 plus additional cost 1.50 gives 4.50; with a price of 5.00
                // the margin is 0.50.
                _totalCost = _totalMealCost + _additionalCost;
                _grossMargin = _menuItemPrice - _totalCost;

                // Amount
                txtAmount.Text = _menuItemPrice.ToString("C");

                // Cost
                txtCost.Text = _totalMealCost.ToString("C");
                // These writes, and the price write before them, fire the TextChanged handlers,
                // which return at once because _formatFormInProgress is set.
                txtCostAdditional.Text = _additionalCost.ToString("C");
                txtGrossMargin.Text = _grossMargin.ToString("C");

                // A price of zero or less skips the check, so the box keeps whatever colour and
                // note it had.
                if (_menuItemPrice > 0)
                {
                    try
                    {
                        // The box turns red when total cost exceeds 80% of price. With a price of
                        // 5.00 the limit is 4.00, so a cost of 4.50 turns it red and a cost of
                        // 4.00 does not.
                        if (_totalCost > _menuItemPrice * 0.8M)
                        {
                            txtAmount.BackColor = Color.Red;
                            txtAmount.ForeColor = Color.White;
                            lblAmountExplanation.Text = "Cost > 80% of Price";
                        }
                        else
                        {
                            txtAmount.BackColor = SystemColors.Window;
                            txtAmount.ForeColor = SystemColors.WindowText;
                            lblAmountExplanation.Text = "";
                        }
                    }
                    catch (Exception ex)
                    {
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        CLogger.AddErrorLog(ex);
                    }
                }

                // Nutritional Values
                txtFat.Enabled = (!chkMeal.Checked);
                txtSugar.Enabled = (!chkMeal.Checked);
                txtSodium.Enabled = (!chkMeal.Checked);
                txtEnergy.Enabled = (!chkMeal.Checked);

                // Nutrient boxes are editable only for non-meals, and values are written with one
                // decimal, so 2.37 shows as 2.4. For a non-meal, that rounded text is what the
                // next run parses and what Save stores.
                txtFat.Text = _saturatedFat.ToString("0.0");
                txtSugar.Text = _sugar.ToString("0.0");
                txtSodium.Text = _sodium.ToString("0.0");
                txtEnergy.Text = _energy.ToString("0.0");
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                _formatFormInProgress = false;
            }
        }

        /// <summary>
        /// Ticking always repaints. Unticking is refused while the item has components: the box is
        /// ticked again, which re-enters this handler on the ticked branch and repaints there.
        /// </summary>
        private void ChkMealCheckedChanged(object sender, EventArgs e)
        {
            if (chkMeal.Checked == false)
            {
                if (_menuItem.MealItems.Count > 0)
                {
                    CPOSConfig.MessageBox("Please remove Meal Items before clearing this flag.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok);
                    chkMeal.Checked = true;
                }
                else
                {
                    FormatForm();
                }
            }
            else
            {
                FormatForm();
            }
        }

        /// <summary>
        /// Reloads the subcategories for the newly chosen category; no stored subcategory is
        /// selected here.
        /// </summary>
        private void CbMenuCategorySelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMenuCategory.SelectedItem != null)
            {
                var newMenuCategory = (CMenuCategory)cbMenuCategory.SelectedItem;
                cbMenuSubCategory.DataSource = CMenuSubCategory.GetMenuSubCategories(newMenuCategory.MenuCategoryID, false);
                cbMenuSubCategory.DisplayMember = "MenuSubCategoryName";
                cbMenuSubCategory.ValueMember = "MenuSubCategoryID";
            }
        }

        /// <summary>
        /// Disposes the current image before clearing it, so a later Save stores a null Photo.
        /// </summary>
        private void CmdDeleteImageClick(object sender, EventArgs e)
        {
            if (picItemImage.BackgroundImage != null)
            {
                picItemImage.BackgroundImage.Dispose();
                picItemImage.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Lets the user pick one JPEG or GIF file and loads it, scaled to the picture box; load
        /// errors are shown and logged.
        /// </summary>
        private void CmdBrowsePhotoClick(object sender, EventArgs e)
        {
            openFileDialog1.Title = @"Select an Image to Import";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = @"JPEG Compressed Image(*.jpg)|*.jpg|Graphic Interchange Format (*.gif)|*.gif";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    InsertImage(openFileDialog1.FileName, picItemImage.Width, picItemImage.Height);
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        /// <summary>
        /// Reads the whole file into memory, builds a Bitmap from those bytes and shows it,
        /// shrinking it only when it is larger than the bounds in both directions.
        /// </summary>
        private void InsertImage(string strImageFile, int maxWidth, int maxHeight)
        {
            if (strImageFile != null)
            {
                var fileLocation = new FileStream(strImageFile, FileMode.Open, FileAccess.Read);
                var imageData = new byte[fileLocation.Length];
                fileLocation.Read(imageData, 0, (int)fileLocation.Length);

                //Create a Bitmap based on the bytes read from the file, which stay with it after the file is closed.
                var tmpImage = new Bitmap(new MemoryStream(imageData));

                // For a portrait image the bounds are swapped: with the 240x177 box, a 600x1200
                // image is measured against 177x240.
                if (tmpImage.Width < tmpImage.Height)
                {
                    var tmp = maxHeight;
                    maxHeight = maxWidth;
                    maxWidth = tmp;
                }

                // Scaling needs both sides over the bounds and stretches to exactly the bounds
                // without keeping the aspect ratio. A 1000x800 image becomes 240x177, while a
                // 300x150 image stays unscaled because its height fits.
                if ((tmpImage.Width > maxWidth) && (tmpImage.Height > maxHeight))
                {
                    //Create the image used for web based on a scale.   
                    var thumbNail = new Bitmap(tmpImage, new Size(maxWidth, maxHeight));
                    picItemImage.BackgroundImage = thumbNail;
                }
                else
                {
                    picItemImage.BackgroundImage = tmpImage;
                }
                fileLocation.Close();
                imageData = null;
            }
        }

        private void CmdCaptureImageClick(object sender, EventArgs e)
        {
            var form = new FrmCaptureImage();
            Application.DoEvents();
        }

        /// <summary>
        /// Leaving the price box, or pressing Return in it, repaints the form with the typed price;
        /// the additional-cost box behaves the same way.
        /// </summary>
        private void TxtAmountLeave(object sender, EventArgs e)
        {
            FormatForm();
        }

        private void TxtCostAdditionalLeave(object sender, EventArgs e)
        {
            FormatForm();
        }

        private void TxtAmountKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatForm();
            }
        }

        private void TxtCostAdditionalKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormatForm();
            }
        }

        /// <summary>
        /// Ticking Unlimited shows 0 and locks the box. Unticking restores the item's stored limit,
        /// which is still 0 for an item loaded as unlimited.
        /// </summary>
        private void ChkMaxDailyOrderQtyCheckedChanged(object sender, EventArgs e)
        {
            if (chkMaxDailyOrderQty.Checked)
            {
                txtMaxDailyOrderQty.Text = "0";
                txtMaxDailyOrderQty.Enabled = false;
            }
            else
            {
                txtMaxDailyOrderQty.Enabled = true;
                txtMaxDailyOrderQty.Text = _menuItem.MaxDailyOrderQty.ToString();
            }
        }

        /// <summary>
        /// Reloads this item's supplier product codes from the database. Each row shows the
        /// supplier's name and keeps the link row's id for removal; only SQL errors are caught.
        /// </summary>
        private void RefreshSupplierCodeList()
        {
            lvSupplierCodes.BeginUpdate();
            lvSupplierCodes.Items.Clear();
            try
            {
                using (var contextOperation = new OBVIVANContext(CPOSConnection.ConnectionString))
                {
                    var supplierMenuItemDetCollection = (from m in contextOperation.SupplierMenuItemDets.Where(x => x.MenuItemID == _menuItem.MenuItemId) select m).ToList();
                    foreach (var m in supplierMenuItemDetCollection)
                    {
                        var node = new CMMListViewNode { Object = m, ObjectID = m.SupplierMenuItemDetId };
                        // Each supplier is fetched by id inside the loop, one lookup per code row.
                        var supplier = contextOperation.Suppliers.Find(m.SupplierID);
                        node.Text = supplier.SupplierName;
                        node.SubItems.Add(m.ProductCode);
                        lvSupplierCodes.Items.Add(node);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            lvSupplierCodes.EndUpdate();
        }

        /// <summary>
        /// Writes straight to the database, apart from Save or Cancel: an existing row for this
        /// item and supplier gets the new code, otherwise a row is inserted. Without a supplier and
        /// a non-blank code it does nothing.
        /// </summary>
        private void cmdAddProductCode_Click(object sender, EventArgs e)
        {
            if (cbSupplier.SelectedItem != null && txtProductCode.Text.Trim().Length > 0)
            {
                using (var contextOperation = new OBVIVANContext(CPOSConnection.ConnectionString))
                {
                    var supplierMenuItemDetCollection = (from m in contextOperation.SupplierMenuItemDets.Where(x => x.MenuItemID == _menuItem.MenuItemId).Where(x => x.SupplierID == (int)cbSupplier.SelectedValue) select m).ToList();
                    // If several rows match, only the first is updated.
                    if (supplierMenuItemDetCollection.Count > 0)
                    {
                        supplierMenuItemDetCollection[0].ProductCode = txtProductCode.Text.Trim();
                        contextOperation.SaveChanges();
                    }
                    else
                    {
                        var newCode = new SupplierMenuItemDet();
                        newCode.MenuItemID = _menuItem.MenuItemId;
                        newCode.SupplierID = (int)cbSupplier.SelectedValue;
                        newCode.ProductCode = txtProductCode.Text.Trim();
                        contextOperation.SupplierMenuItemDets.Add(newCode);
                        contextOperation.SaveChanges();
                    }
                }
                RefreshSupplierCodeList();
            }
        }

        /// <summary>
        /// Deletes the selected code row from the database at once, found by the id kept on the
        /// list row, then reloads the list.
        /// </summary>
        private void cmdRemoveProductCode_Click(object sender, EventArgs e)
        {
            if (lvSupplierCodes.SelectedItems.Count > 0)
            {
                var nodeId = ((CMMListViewNode)lvSupplierCodes.SelectedItems[0]).ObjectID;
                using (var contextOperation = new OBVIVANContext(CPOSConnection.ConnectionString))
                {
                    var supplierMenuItemDet = contextOperation.SupplierMenuItemDets.Find(nodeId);
                    contextOperation.SupplierMenuItemDets.Remove(supplierMenuItemDet);
                    contextOperation.SaveChanges();
                }
                RefreshSupplierCodeList();
            }
        }

        /// <summary>
        /// All copies its state to the four period boxes, so unticking All clears every POS period.
        /// </summary>
        private void chkAllMealPeriods_POS_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chkMealPeriod1_POS.Checked = chkAllMealPeriods_POS.Checked;
                chkMealPeriod2_POS.Checked = chkAllMealPeriods_POS.Checked;
                chkMealPeriod3_POS.Checked = chkAllMealPeriods_POS.Checked;
                chkMealPeriod4_POS.Checked = chkAllMealPeriods_POS.Checked;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Same as the POS version, for the four WEB periods.
        /// </summary>
        private void chkAllMealPeriods_WEB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                chkMealPeriod1_WEB.Checked = chkAllMealPeriods_WEB.Checked;
                chkMealPeriod2_WEB.Checked = chkAllMealPeriods_WEB.Checked;
                chkMealPeriod3_WEB.Checked = chkAllMealPeriods_WEB.Checked;
                chkMealPeriod4_WEB.Checked = chkAllMealPeriods_WEB.Checked;
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }

        private void chkMealPeriod3_POS_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Warns and highlights the web group when Show On Web is ticked with no web period chosen;
        /// highlight mode suppresses the warning because the group is already marked.
        /// </summary>
        private void chkIsShownOnWeb_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsShownOnWeb.Checked && !_highlightWebAvailabilityGroup &&
                (chkMealPeriod1_WEB.Checked == false) &&
                (chkMealPeriod2_WEB.Checked == false) &&
                (chkMealPeriod3_WEB.Checked == false) && (chkMealPeriod4_WEB.Checked == false))
            {
                CPOSConfig.MessageBox("Please select a Meal Period to display on Web Menu!", DynaWindowButtons.Ok,
                    DynaWindowIcon.Warning);
                grpAvailabilityOnWEB.BackColor = Color.Violet;
            }
        }


        /// <summary>
        /// Asks the database for a new code only when the item has none; otherwise it warns and
        /// shows the existing code again. A new code is set on _menuItem in memory.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_menuItem.MenuItemCode))
            {
                var barCode = GenerateBarCode(_menuItem.MenuItemId);
                // An empty string from GenerateBarCode means the procedure returned no row.
                if (barCode.Length > 0)
                {
                    _menuItem.MenuItemCode = barCode;
                    DisplayGeneratedBarCode(barCode);
                }
                else
                {
                    CPOSConfig.MessageBox("Barcode generation failed for current item. Please try again",
                        DynaWindowButtons.Ok, DynaWindowIcon.Error);
                }
            }
            else
            {
                CPOSConfig.MessageBox("Barcode already assigned to current item", DynaWindowButtons.Ok,
                    DynaWindowIcon.Exclamation);
                DisplayGeneratedBarCode(_menuItem.MenuItemCode);
            }
        }

        /// <summary>
        /// Renders the code as a 150x75 Code 128 image with its text label into the generated
        /// viewer, and disables Generate so this form cannot request a second code.
        /// </summary>
        private void DisplayGeneratedBarCode(string barCode)
        {
            var encodingSettings = new Barcode
            {
                Alignment = AlignmentPositions.LEFT,
                IncludeLabel = true
            };

            picBoxGeneratedBarcodeVwr.Image = encodingSettings.Encode(TYPE.CODE128, barCode, Color.Black, Color.White, 150, 75);

            btnGenerate.Enabled = false;
        }

        /// <summary>
        /// Same rendering for a scanned code, shown in the scanned viewer; the Generate button is
        /// not touched.
        /// </summary>
        private void DisplayScannedBarCode(string barCode)
        {
            var encodingSettings = new Barcode
            {
                Alignment = AlignmentPositions.LEFT,
                IncludeLabel = true
            };

            picBoxScannedBarcodeVwr.Image = encodingSettings.Encode(TYPE.CODE128, barCode, Color.Black, Color.White, 150, 75);
        }

        /// <summary>
        /// Runs spCreateBarCodeForMenuItem with the item id as a parameter and returns the first
        /// string it yields, or an empty string when it yields none.
        /// </summary>
        private string GenerateBarCode(int menuItemId)
        {
            var barCode = string.Empty;
            using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
            {
                var param = new System.Data.SqlClient.SqlParameter
                {
                    ParameterName = "MenuItemId",
                    Value = menuItemId
                };

                var generatedBarCodes = context.Database.SqlQuery<string>("exec spCreateBarCodeForMenuItem @MenuItemId", param).ToList();

                if (generatedBarCodes != null && generatedBarCodes.Count > 0)
                {
                    barCode = generatedBarCodes[0];
                }
            }

            return barCode;
        }

        /// <summary>
        /// Assigns the last scanned code to the item, asking first when the item already has a
        /// code, with Cancel as the default answer. The scanned code and its image are cleared
        /// afterwards whatever the outcome.
        /// </summary>
        private void btnAssign_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lblScannedBarCode.Text))
            {
                CPOSConfig.MessageBox("Please scan a barcode before proceeding", DynaWindowButtons.Ok,
                    DynaWindowIcon.Exclamation);
            }
            else
            {
                if (!string.IsNullOrEmpty(_menuItem.MenuItemCode))
                {
                    if (CPOSConfig.MessageBox("Are you sure you want to override the already assigned barcode?", DynaWindowButtons.OkCancel, DynaWindowIcon.Exclamation, DynaWindowButton.Cancel) ==
                        DynaWindowButton.Ok)
                    {
                        AssignBarcode(_menuItem.MenuItemId, lblScannedBarCode.Text);
                    }
                }
                else
                {
                    AssignBarcode(_menuItem.MenuItemId, lblScannedBarCode.Text);
                }
            }

            // reset the code after the process
            lblScannedBarCode.Text = string.Empty;
            picBoxScannedBarcodeVwr.Image = null;
        }

        /// <summary>
        /// Refuses a code that belongs to a student or to another menu item; otherwise it updates
        /// the item's code through UpdateMenuItemCode and, on success, shows it as the generated
        /// code. Returns true only after a successful update.
        /// </summary>
        private bool AssignBarcode(int menuItemId, string menuItemCode)
        {
            var status = false;
            try
            {
                // Both lookups run before either result is checked, and the student check wins
                // when a code matches both.
                var itemDescription = _menuItem.GetMenuItemDescByCode(menuItemCode);
                var studentID = CStudent.GetStudentIDFromSchoolCode(menuItemCode);
                if (studentID > 0)
                {
                    // This scanned barcode is already assigned to a student
                    CPOSConfig.MessageBox($"Scanned barcode is already assigned to student: \n\n{CStudent.GetStudentFullNameById(studentID)}\n\nPlease scan a different barcode for assignment.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                }
                else if (string.IsNullOrEmpty(itemDescription))
                {
                    // An empty description means no menu item uses this code yet.
                    if (_menuItem.UpdateMenuItemCode(menuItemId, menuItemCode))
                    {
                        _menuItem.MenuItemCode = menuItemCode;
                        CPOSConfig.MessageBox("Bar code assigned successfully", DynaWindowButtons.Ok,
                            DynaWindowIcon.Information);
                        status = true;
                    }
                    else
                    {
                        CPOSConfig.MessageBox("Menu Item Barcode update failed.", DynaWindowButtons.Ok,
                            DynaWindowIcon.Error);
                    }
                }
                else
                {
                    CPOSConfig.MessageBox(
                        "Scanned barcode is already assigned to: \n\n" + itemDescription +
                        "\n\n" +
                        "Please scan a different barcode for assignment.", DynaWindowButtons.Ok,
                        DynaWindowIcon.Error);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }

            if (status)
            {
                DisplayGeneratedBarCode(_menuItem.MenuItemCode);
            }
            else
            {
                picBoxScannedBarcodeVwr.Image = null;
            }

            return status;
        }

        /// <summary>
        /// The checks run in sequence and each failure overwrites the message, so only the last one
        /// shows: with no barcode and an empty page box, the user sees the number-range message.
        /// Printing needs a code and a page count from 1 to 32767.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var errorText = string.Empty;
            short pageCount = 0;
            if (string.IsNullOrEmpty(_menuItem.MenuItemCode))
            {
                errorText = "No Barcode assigned to current item. Please assign/ generate a barcode before proceeding.";
            }

            if (string.IsNullOrEmpty(txtPageCount.Text))
            {
                errorText = "Please specify the number of pages to be printed.";
            }

            // short.TryParse fails on empty or non-numeric text and on values above 32767.
            if (!short.TryParse(txtPageCount.Text.Trim(), out pageCount))
            {
                errorText = "Please specify a valid number between 0 to 32767 for pages to be printed.";
            }
            else if (pageCount <= 0)
            {
                errorText = "Please specify a valid non-negative number for pages to be printed.";
            }

            if (string.IsNullOrEmpty(errorText))
            {
                // Uses the on-screen price, but the item's stored button description rather than
                // the text box.
                PrintMenuItemLabels(_menuItem.MenuItemCode, _menuItemPrice, _menuItem.ItemBtnDesc, pageCount);
            }
            else
            {
                CPOSConfig.MessageBox(errorText, DynaWindowButtons.Ok, DynaWindowIcon.Information);
            }
        }

        /// <summary>
        /// Writes the barcode image to disk, builds a one-row data source for the label report,
        /// asks the user to load labels and shows the report for printing with pageCount copies.
        /// Returns true only when the report dialog was shown without error.
        /// </summary>
        private bool PrintMenuItemLabels(string menuItemCode, decimal menuItemPrice, string menuItemDescription, short pageCount)
        {
            var status = false;

            // The image file is written before the confirmation, so it exists even if the user
            // cancels.
            var imagePath = CreateBarcodeImage(menuItemCode);

            var printList = new List<CPrintBarcodeLabels>
                {
                    new CPrintBarcodeLabels()
                    {
                        // The price gets a literal dollar sign and the F format, so 2.5 becomes
                        // $2.50 where the culture uses two decimals. The path gets a file: prefix
                        // so the report can load the barcode as an external image.
                        MenuItemName = menuItemDescription,
                        MenuItemPrice = $"${menuItemPrice.ToString("F")}",
                        BarCodePath = $"file:\\\\\\{imagePath}"
                    }
                };

            if (CPOSConfig.MessageBox(
                    "Printing Barcode Labels.\n\nPlease ensure that Labels are loaded into the printer.",
                    DynaWindowButtons.OkCancel, DynaWindowIcon.Exclamation, DynaWindowButton.Cancel) == DynaWindowButton.Ok)
            {
                // The report settings carry the label printer type, the margins and CopiesCount,
                // which is the page count.
                using (var frmSQLReports = new frmSQLReports(
                    new CReport()
                    {
                        BottomMargin = "1.0cm",
                        LeftMargin = "0.8cm",
                        ReportFileName = "rptBarcodeLabels",
                        ReportName = "Barcode Labels",
                        ReportPrinterType = "LabelPrinter",
                        RightMargin = "0.1cm",
                        TopMargin = "1.5cm",
                        CopiesCount = pageCount
                    },
                    DisplayMode.PrintLayout))
                {
                    // The viewer is reset before the embedded report is set, and the data source
                    // name added below has to match the dataset name the report expects.
                    frmSQLReports.reportViewer1.Reset();
                    frmSQLReports.reportViewer1.LocalReport.ReportEmbeddedResource =
                        "OBVIVAN.Reports.rptBarcodeLabels7Rows.rdlc";
                    frmSQLReports.reportViewer1.LocalReport.DataSources.Clear();

                    try
                    {
                        Application.DoEvents();
                        frmSQLReports.reportViewer1.ShowPrintButton = false;
                        // External images have to be enabled for the report to read the barcode
                        // file from disk.
                        frmSQLReports.reportViewer1.LocalReport.EnableExternalImages = true;
                        frmSQLReports.reportViewer1.LocalReport.DataSources.Add(
                            new ReportDataSource("OBVIVAN_CPrintBarcodeLabels", printList));
                        frmSQLReports.reportViewer1.LocalReport.Refresh();
                        Application.DoEvents();
                        // Shown modally; the using block disposes the report form once it closes.
                        frmSQLReports.ShowDialog();
                        status = true;
                    }
                    catch (Exception ex)
                    {
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        status = false;
                        CLogger.AddErrorLog(ex);
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Creates the barcode image and returns the path
        /// </summary>
        /// <param name="menuItemCode">String code to which Barcode to be assigned</param>
        /// <param name="width">Width of the Barcode Image</param>
        /// <param name="height">Height of the Barcode Image</param>
        /// <returns></returns>
        private string CreateBarcodeImage(string menuItemCode, int width = 150, int height = 75)
        {
            // The file is named after the code inside the configured barcode folder, so printing
            // the same code again writes to the same file name; the folder is created on first
            // use. The default 150x75 size matches the viewers.
            var barcodePath = CPOSConfig.BarcodesRootPath;
            var imagePath = $"{barcodePath}\\{menuItemCode}.jpeg";
            using (var barCode = new Barcode())
            {
                barCode.Alignment = AlignmentPositions.LEFT;
                barCode.IncludeLabel = true;
                using (var image = barCode.Encode(TYPE.CODE128, menuItemCode, Color.Black, Color.White, width, height))
                {
                    if (!Directory.Exists(barcodePath))
                        Directory.CreateDirectory(barcodePath);

                    image.Save(imagePath, ImageFormat.Jpeg);
                }
            }

            return imagePath;
        }

        /// <summary>
        /// Scanner input reaches lblScannedBarCode through SetScannedCode and is then drawn in the
        /// scanned viewer; btnAssign_Click reads the code back from that label.
        /// </summary>
        private void ucScanForItem_OnScanInput(object sender, UcScannerInput.ScanEventArgs e)
        {
            try
            {
                SetScannedCode(e.ScanInput);
                DisplayScannedBarCode(lblScannedBarCode.Text);
            }
            catch (Exception exp)
            {
                // The message shows the error, its inner exception and the stack trace, and the
                // error is logged.
                CPOSConfig.MessageBox($"{exp.Message}\n\n{exp.InnerException}\n\n{exp.StackTrace}", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(exp);
            }
        }

        /// <summary>
        /// Stops the scanner started in FrmMenuItemEditLoad, under the same configured-scanner
        /// test, whichever way the form closes.
        /// </summary>
        private void frmMenuItemEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            //disable input from Barcode scanner;
            CLogger.AddLog("frmMenuItemEdit: frmMenuItemEdit_FormClosing called");
            if (CPOSConfig.ProductScanner != null)
            {
                CLogger.AddLog("frmMenuItemEdit: frmMenuItemEdit_FormClosing: Calling StopScanning");
                ucScanForItem.StopScanning("Scanner OFF");
                CLogger.AddLog("frmMenuItemEdit: frmMenuItemEdit_FormClosing: Scanner turned off");
            }
        }

        /// <summary>
        /// Delegate type used to call SetScannedCode again on the UI thread.
        /// </summary>
        delegate void SetScannedCodeCallback(string text);

        /// <summary>
        /// Keeps at most the first 13 characters, so a 15-character scan keeps its first 13, then
        /// sets the label, using Invoke to move to the UI thread when called from another thread.
        /// </summary>
        private void SetScannedCode(string text)
        {
            if (text.Length > 13)
            {
                text = text.Substring(0, 13);
            }

            if (lblScannedBarCode.InvokeRequired)
            {
                var d = new SetScannedCodeCallback(SetScannedCode);
                // Invoke waits for the UI thread, so the label is set before the caller goes on to
                // draw the code.
                Invoke(d, new object[] { text });
            }
            else
            {
                lblScannedBarCode.Text = text;
            }
        }
    }
}
