/*
 * Shows every nutritional item in a list and lets the user change the orange and red warning
 * levels of the one selected. Load builds the columns and calls RefreshList, which reloads all
 * items from CNutritionalItem.GetNutritionalItems, keeps each item object in its row's Tag and
 * reselects a row by ID. ShowSelected copies the selected row's item into the editor and enables
 * the editor only when a row is selected; it runs after each refresh and on each selection change.
 * Save checks the two boxes, writes them into that same item object, saves it and refreshes the
 * list so it shows the stored values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Lists the nutritional items with their orange and red warning levels and edits the levels
    /// of the selected one (CNutritionalItem.Save() writes only the levels). The amounts per menu
    /// item stay on frmMenuItemEdit's nutrition tab.
    /// </summary>
    public class frmNutritionalItems : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private ListView lvNutritionalItems;
        private Label lblItem;
        private Label label1;
        private Label label2;
        private TextBox txtOrangeLevel;
        private TextBox txtRedLevel;
        private Button cmdSave;
        private Button cmdClose;

        public frmNutritionalItems()
        {
            InitializeComponent();
        }

        private void frmNutritionalItems_Load(object sender, EventArgs e)
        {
            lvNutritionalItems.Columns.Clear();
            lvNutritionalItems.Columns.Add("Nutritional Item", 150, HorizontalAlignment.Left);
            lvNutritionalItems.Columns.Add("Units", 60, HorizontalAlignment.Left);
            lvNutritionalItems.Columns.Add("Orange Level", 110, HorizontalAlignment.Right);
            lvNutritionalItems.Columns.Add("Red Level", 100, HorizontalAlignment.Right);
            lvNutritionalItems.Columns.Add("Notes", 220, HorizontalAlignment.Left);
            RefreshList(0);
        }

        /// <summary>
        /// Rebuilds the list from storage and selects the row whose item has ID selectID. When no
        /// row matches (Load passes 0), the first row is selected, and an empty list leaves nothing
        /// selected and the editor disabled. A load error is shown and logged, and the list keeps
        /// whatever rows were added before it.
        /// </summary>
        private void RefreshList(int selectID)
        {
            try
            {
                // BeginUpdate and EndUpdate stop redrawing while rows are added, and EndUpdate
                // sits in finally so the list repaints even after an error.
                lvNutritionalItems.BeginUpdate();
                lvNutritionalItems.Items.Clear();
                foreach (CNutritionalItem item in CNutritionalItem.GetNutritionalItems())
                {
                    var node = new CMMListViewNode();
                    node.ObjectID = item.NutritionalItemID;
                    // The item object itself is kept in Tag, where SelectedItem reads it back and
                    // Save changes it in place.
                    node.Tag = item;
                    node.Text = item.NutritionalItemDesc;
                    node.SubItems.Add(item.Units);
                    // "0.##" drops trailing zeros and keeps at most two decimals, so 12.50 shows
                    // as 12.5 and 3.00 shows as 3.
                    node.SubItems.Add(item.OrangeLevel.ToString("0.##"));
                    node.SubItems.Add(item.RedLevel.ToString("0.##"));
                    node.SubItems.Add(item.Notes);
                    node.Selected = item.NutritionalItemID == selectID;
                    lvNutritionalItems.Items.Add(node);
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                lvNutritionalItems.EndUpdate();
            }
            // This runs after EndUpdate, so the fallback selection and the editor fill see the
            // finished list.
            if (lvNutritionalItems.SelectedItems.Count == 0 && lvNutritionalItems.Items.Count > 0)
                lvNutritionalItems.Items[0].Selected = true;
            ShowSelected();
        }

        /// <summary>
        /// The item behind the single selected row, or null when no row is selected.
        /// </summary>
        private CNutritionalItem SelectedItem
        {
            get { return lvNutritionalItems.SelectedItems.Count > 0 ? (CNutritionalItem)lvNutritionalItems.SelectedItems[0].Tag : null; }
        }

        private void ShowSelected()
        {
            CNutritionalItem item = SelectedItem;
            // Units are added in brackets only when they are present, giving "Desc (Units)", or
            // the bare description when there are none.
            lblItem.Text = item == null ? "" : item.NutritionalItemDesc + (string.IsNullOrEmpty(item.Units) ? "" : " (" + item.Units + ")");
            // The boxes use the same two-decimal format as the list, so a stored 1.234 shows as
            // 1.23, and that is the value written back if Save is pressed without editing it.
            txtOrangeLevel.Text = item == null ? "" : item.OrangeLevel.ToString("0.##");
            txtRedLevel.Text = item == null ? "" : item.RedLevel.ToString("0.##");
            txtOrangeLevel.Enabled = item != null;
            txtRedLevel.Enabled = item != null;
            cmdSave.Enabled = item != null;
        }

        private void lvNutritionalItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSelected();
        }

        /// <summary>
        /// Both boxes are checked before the item is touched, so a rejected entry leaves the item
        /// and the list unchanged. Each failure shows a message and puts the focus on the box to
        /// correct.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            CNutritionalItem item = SelectedItem;
            if (item == null)
                return;

            decimal orangeLevel;
            // The text must parse as a decimal in the current culture and be zero or more; blank
            // text fails the parse.
            if (!decimal.TryParse(txtOrangeLevel.Text.Trim(), out orangeLevel) || orangeLevel < 0)
            {
                CPOSConfig.MessageBox("Orange Level is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtOrangeLevel.SelectAll();
                txtOrangeLevel.Focus();
                return;
            }
            decimal redLevel;
            if (!decimal.TryParse(txtRedLevel.Text.Trim(), out redLevel) || redLevel < 0)
            {
                CPOSConfig.MessageBox("Red Level is not a valid number", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtRedLevel.SelectAll();
                txtRedLevel.Focus();
                return;
            }
            // Equal levels pass, but orange 10 with red 5 is refused with the focus on the orange
            // box.
            if (orangeLevel > redLevel)
            {
                CPOSConfig.MessageBox("Orange Level can not be greater than Red Level", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                txtOrangeLevel.SelectAll();
                txtOrangeLevel.Focus();
                return;
            }

            item.OrangeLevel = orangeLevel;
            item.RedLevel = redLevel;
            // Save shows and logs its own errors.
            item.Save();
            // Reloads from storage and reselects the saved item, so its row shows what was stored.
            RefreshList(item.NutritionalItemID);
        }

        /// <summary>
        /// Disposes the designer container created in InitializeComponent along with the form.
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
        /// The layout puts the list on top and the Warning Levels group with the editor below it.
        /// The Close button returns DialogResult.OK and is also the CancelButton, so Escape closes
        /// the form; with ControlBox off, these are the ways to close it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvNutritionalItems = new System.Windows.Forms.ListView();
            this.lblItem = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOrangeLevel = new System.Windows.Forms.TextBox();
            this.txtRedLevel = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvNutritionalItems
            // 
            this.lvNutritionalItems.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvNutritionalItems.FullRowSelect = true;
            this.lvNutritionalItems.GridLines = true;
            this.lvNutritionalItems.HideSelection = false;
            this.lvNutritionalItems.Location = new System.Drawing.Point(12, 12);
            this.lvNutritionalItems.MultiSelect = false;
            this.lvNutritionalItems.Name = "lvNutritionalItems";
            this.lvNutritionalItems.Size = new System.Drawing.Size(660, 200);
            this.lvNutritionalItems.TabIndex = 0;
            this.lvNutritionalItems.UseCompatibleStateImageBehavior = false;
            this.lvNutritionalItems.View = System.Windows.Forms.View.Details;
            this.lvNutritionalItems.SelectedIndexChanged += new System.EventHandler(this.lvNutritionalItems_SelectedIndexChanged);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(15, 28);
            this.lblItem.Name = "lblItem";
            this.lblItem.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 60);
            this.label1.Name = "label1";
            this.label1.Text = "Orange Level:";
            // 
            // txtOrangeLevel
            // 
            this.txtOrangeLevel.Location = new System.Drawing.Point(135, 57);
            this.txtOrangeLevel.Name = "txtOrangeLevel";
            this.txtOrangeLevel.Size = new System.Drawing.Size(100, 23);
            this.txtOrangeLevel.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(260, 60);
            this.label2.Name = "label2";
            this.label2.Text = "Red Level:";
            // 
            // txtRedLevel
            // 
            this.txtRedLevel.Location = new System.Drawing.Point(360, 57);
            this.txtRedLevel.Name = "txtRedLevel";
            this.txtRedLevel.Size = new System.Drawing.Size(100, 23);
            this.txtRedLevel.TabIndex = 1;
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(560, 50);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 36);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "&Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblItem);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtOrangeLevel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRedLevel);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(660, 100);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Warning Levels";
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.Location = new System.Drawing.Point(587, 334);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 40);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "&Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmNutritionalItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(684, 410);
            this.ControlBox = false;
            this.Controls.Add(this.lvNutritionalItems);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmNutritionalItems";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nutritional Items";
            this.Load += new System.EventHandler(this.frmNutritionalItems_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
