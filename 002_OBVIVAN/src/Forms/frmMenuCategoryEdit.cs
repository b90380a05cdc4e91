/*
 * Edits a CMenuCategory supplied by the caller. The constructor loads the tab list for the
 * category's shop, ShowForm copies the category's values into the controls and opens the form
 * modally, and the Save click validates the input, writes it back into the same object and calls
 * its Save. The sample button doubles as the store for the chosen back and text colours: the
 * colour buttons change it, and saving reads the colours from it. Callers must open the form
 * through ShowForm rather than ShowDialog, because the controls are filled only there.
 */
using OBVIVAN.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    public partial class frmMenuCategoryEdit : Form
    {
        /// <summary>
        /// The caller's own object, changed in place. Fields are assigned before Save runs, so it
        /// keeps the edited values even when Save returns false or throws.
        /// </summary>
        private readonly CMenuCategory menuCategory;
        private readonly CTabList menuTabList;

        internal frmMenuCategoryEdit(CMenuCategory newMenuCategory)
        {
            InitializeComponent();
            this.menuCategory = newMenuCategory;
            // Dereferences the argument, so a null category throws here.
            this.menuTabList = new CTabList(menuCategory.ShopID);
        }

        public DialogResult ShowForm()
        {
            // fill combo boxes and set variables
            foreach (CTab tab in menuTabList.colTabs) {
                this.cbMenuTab.Items.Add(tab);
            }
            // Selects the tab whose TabID equals the category's MenuTabID, falling back to index 0
            // when none match; if several match, the last one wins. Example: TabIDs 3, 5, 7 and
            // MenuTabID 5 give index 1.
            if (this.cbMenuTab.Items.Count > 0) {
                int nIndex = 0;
                for (int i = 0; i < this.cbMenuTab.Items.Count; i++) {
                    if (((CTab)this.cbMenuTab.Items[i]).TabID == this.menuCategory.MenuTabID) {
                        nIndex = i;
                    }
                }

                this.cbMenuTab.SelectedIndex = nIndex;
            }
            this.txtItemCategoryDesc.Text = this.menuCategory.MenuCategoryDesc;
            this.txtCategorySequence.Text = this.menuCategory.MenuCategorySequence.ToString();
            this.txtPreorderDays.Text = this.menuCategory.PreorderDays.ToString();
            this.chkPrintLabels.Checked = this.menuCategory.PrintLabels;

            System.Drawing.ColorConverter converter = new System.Drawing.ColorConverter();
            // Sizes the sample to the category's own button dimensions so it previews the real
            // menu button.
            this.cmdSample.Width = this.menuCategory.MenuBtnWidth;
            this.cmdSample.Height = this.menuCategory.MenuBtnHeight;

            // A null conversion result leaves the sample's designer colour in place.
            object objBackColour = converter.ConvertFromString(this.menuCategory.BackColour);
            if (objBackColour != null) { this.cmdSample.BackColor = (Color)objBackColour; }
            object objForeColour = converter.ConvertFromString(this.menuCategory.ForeColour);
            if (objForeColour != null) { this.cmdSample.ForeColor = (Color)objForeColour; }

            // Account transaction fees for canteens must match the school level config, otherwise
            // there would be 2 different fees when purchases could be made at home or the canteen.
            if (this.menuCategory.ShopID == CShop.enShops.Canteen) {
                this.txtAcctAdjFee.Text = CPOSConfig.School.AcctAdjFee.ToString("0.00");
                this.txtAcctAdjFee.Enabled = false;
                this.txtAcctAdjFee.ReadOnly = true;
            }
            else {
                // For any shop other than the canteen, the category's own fee is shown, but it can
                // be edited only when the current user is a Superuser.
                this.txtAcctAdjFee.Text = this.menuCategory.AcctAdjFee.ToString("0.00");
                this.txtAcctAdjFee.ReadOnly = false;
                this.txtAcctAdjFee.Enabled = CPOSConfig.CurrentUser.UserTypeID == CUserType.enSystemUserType.Superuser;
            }

            // Returns OK only when the Save path sets it; the Cancel button returns Cancel.
            return ShowDialog();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Validation - make sure some values are set
            if (ValidateForm()) {
                try {
                    this.menuCategory.MenuCategoryDesc = this.txtItemCategoryDesc.Text;
                    // ValidateForm has already rejected SelectedIndex -1, so the cast item is a
                    // CTab. The combo is hidden, so this normally keeps the tab chosen in
                    // ShowForm.
                    CTab tempTab = (CTab)this.cbMenuTab.SelectedItem;
                    this.menuCategory.MenuTabID = tempTab.TabID;
                    this.menuCategory.MenuCategorySequence = int.Parse(this.txtCategorySequence.Text);

                    System.Drawing.ColorConverter converter = new System.Drawing.ColorConverter();
                    this.menuCategory.BackColour = converter.ConvertToString(this.cmdSample.BackColor);
                    this.menuCategory.ForeColour = converter.ConvertToString(this.cmdSample.ForeColor);

                    // The fee text has already passed decimal.TryParse and the 0 to 100 check in
                    // ValidateForm.
                    this.menuCategory.AcctAdjFee = CPOSUtils.GetDecimalFromString(this.txtAcctAdjFee.Text);
                    this.menuCategory.PreorderDays = CPOSUtils.GetIntegerFromString(this.txtPreorderDays.Text);
                    this.menuCategory.PrintLabels = this.chkPrintLabels.Checked;

                    // save record
                    if (this.menuCategory.Save()) {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex) {
                    // A parse or save exception is shown and logged, and the form stays open for
                    // another attempt.
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, focusing that field. Sequence
        /// and preorder values are only checked for being integers, not for range, and the fee must
        /// parse and lie within 0 to 100. Example: "12.5" passes and "150" fails.
        /// </summary>
        private bool ValidateForm()
        {
            if (this.txtItemCategoryDesc.Text.Trim().Length == 0) {
                CPOSConfig.MessageBox("Menu Category Description can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                this.txtItemCategoryDesc.Text = "";
                this.txtItemCategoryDesc.Focus();
                return false;
            }

            if (this.cbMenuTab.SelectedIndex == -1) {
                CPOSConfig.MessageBox("Menu Tab is not valid. Please select from available options.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                // Resets the combo to the first tab so the next save attempt has a selection.
                if (this.cbMenuTab.Items.Count > 0) { this.cbMenuTab.SelectedIndex = 0; }
                this.cbMenuTab.Focus();
                return false;
            }

            int intSequence = -1;
            if (!int.TryParse(this.txtCategorySequence.Text, out intSequence)) {
                CPOSConfig.MessageBox("Menu Category sequence is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                this.txtCategorySequence.Text = "";
                this.txtCategorySequence.Focus();
                return false;
            }

            decimal feePercentage;
            if (!decimal.TryParse(this.txtAcctAdjFee.Text, out feePercentage)) {
                CPOSConfig.MessageBox("Account Transaction Fee is not a valid percentage value.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                this.txtAcctAdjFee.SelectAll();
                this.txtAcctAdjFee.Focus();
                return false;
            }
            if (feePercentage < 0 || feePercentage > 100) {
                CPOSConfig.MessageBox("Account Transaction Fee must be a percentage value between 0 and 100.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                this.txtAcctAdjFee.SelectAll();
                this.txtAcctAdjFee.Focus();
                return false;
            }

            // Reuses intSequence only as the TryParse target; the parsed preorder value is not
            // kept.
            if (!int.TryParse(this.txtPreorderDays.Text, out intSequence)) {
                CPOSConfig.MessageBox("Menu Preorder Days is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                this.txtPreorderDays.Text = "";
                this.txtPreorderDays.Focus();
                return false;
            }

            return true;
        }

        // Button colour clicks
        private void cmdBackColour_Click(object sender, EventArgs e)
        {
            // Both colour handlers share one dialog, seeded with the sample's current colour;
            // Cancel leaves the sample unchanged.
            this.colorDialog.Color = this.cmdSample.BackColor;
            if (this.colorDialog.ShowDialog() == DialogResult.OK) {
                this.cmdSample.BackColor = this.colorDialog.Color;
            }
        }

        private void cmdForeColour_Click(object sender, EventArgs e)
        {
            this.colorDialog.Color = this.cmdSample.ForeColor;
            if (this.colorDialog.ShowDialog() == DialogResult.OK) {
                this.cmdSample.ForeColor = this.colorDialog.Color;
            }
        }
    }
}
