/*
 * Lists every business from CBusiness.GetBusinessList in a details-view grid and lets the user act
 * on the selected row. Each row keeps its business ID on a CMMListViewNode. SelectedBusiness reads
 * that ID back and loads a fresh CBusiness before any Edit, Make Active or Delete call. After a
 * change the whole list is rebuilt, and every handler reports exceptions in a message box and logs
 * them. Load must create the columns before RefreshList fills rows, because subitems line up with
 * columns by position.
 */
using System;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    /// <summary>
    /// Lists the business profiles. Add and Edit go through CBusiness.Edit (which saves), Make
    /// Active marks the selected profile as the active one and Delete flags it as deleted.
    /// </summary>
    public class frmBusinessList : System.Windows.Forms.Form
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvBusinesses;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button cmdMakeActive;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdCancel;

        #endregion

        #region Constructor

        public frmBusinessList()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void RefreshList()
        {
            // The grid is emptied and filled again from scratch on every call, so the rows always
            // match stored data but the current selection is lost. BeginUpdate holds back
            // repainting while the rows are added.
            lvBusinesses.BeginUpdate();
            lvBusinesses.Items.Clear();

            foreach (CBusiness business in CBusiness.GetBusinessList())
            {
                CMMListViewNode node = new CMMListViewNode();
                // ObjectID is the only value read back from a row; the visible text is for display
                // only.
                node.ObjectID = business.BusinessID;
                node.Text = business.BusinessName;
                // SchoolShop shows "School Shop", Canteen shows "Canteen", and any other ShopID
                // value shows "All Shops". Subitems must be added in the column order set in Load:
                // Shop, Phone, Active.
                node.SubItems.Add(business.ShopID == CShop.enShops.SchoolShop ? "School Shop" : business.ShopID == CShop.enShops.Canteen ? "Canteen" : "All Shops");
                node.SubItems.Add(business.BusinessPhone);
                node.SubItems.Add(business.IsActive ? "Yes" : "No");

                lvBusinesses.Items.Add(node);
            }

            lvBusinesses.EndUpdate();
        }

        /// <summary>
        /// The selected business, loaded in full, or null when nothing is selected.
        /// </summary>
        private CBusiness SelectedBusiness()
        {
            // MultiSelect is false, so at most one item is selected and index 0 is that item.
            if (lvBusinesses.SelectedItems.Count == 0)
            {
                return null;
            }

            CMMListViewNode node = (CMMListViewNode)lvBusinesses.SelectedItems[0];
            // Only the ID is set here; Load fills in the rest from storage. If Load returns false
            // the result is null, so callers treat it the same as having no selection.
            CBusiness business = new CBusiness();
            business.BusinessID = node.ObjectID;
            return business.Load() ? business : null;
        }

        private void frmBusinessList_Load(object sender, EventArgs e)
        {
            lvBusinesses.Items.Clear();
            // ListView.Clear removes the columns as well as the items, so the headers added below
            // are never doubled.
            lvBusinesses.Clear();
            // Widths are in pixels: 220 + 110 + 120 + 70 = 520, which fits inside the 540-wide
            // list.
            lvBusinesses.Columns.Add("Business", 220, HorizontalAlignment.Left);
            lvBusinesses.Columns.Add("Shop", 110, HorizontalAlignment.Left);
            lvBusinesses.Columns.Add("Phone", 120, HorizontalAlignment.Left);
            lvBusinesses.Columns.Add("Active", 70, HorizontalAlignment.Left);

            RefreshList();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A new CBusiness with no ID is passed to Edit. The list is refreshed only when
                // Edit returns true.
                CBusiness business = new CBusiness();
                if (business.Edit())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            try
            {
                CBusiness business = SelectedBusiness();
                // A null business (no selection, or the load failed) does nothing, and no message
                // is shown.
                if (business != null && business.Edit())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void lvBusinesses_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the Edit handler. That handler ignores sender, so passing the list view
            // instead of the button makes no difference.
            cmdEdit_Click(sender, e);
        }

        private void cmdMakeActive_Click(object sender, EventArgs e)
        {
            try
            {
                CBusiness business = SelectedBusiness();
                // The list is refreshed only when MakeActive returns true; the Active column then
                // shows the new Yes/No values.
                if (business != null && business.MakeActive())
                {
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                CBusiness business = SelectedBusiness();
                if (business == null)
                {
                    return;
                }

                // No is the default button, so pressing Enter declines. "\r" puts the question on
                // a second line.
                if (CPOSConfig.MessageBox("Deleting Business " + business.BusinessName + "\rAre you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                {
                    if (!business.Delete())
                    {
                        CPOSConfig.MessageBox("The business could not be deleted.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    }
                    // The list is refreshed even when Delete failed, so it shows whatever storage
                    // now holds.
                    RefreshList();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        #endregion

        #region Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The list's DoubleClick, four button clicks and the form's Load are
        /// wired here. Close has no click handler: its DialogResult.Cancel, together with
        /// CancelButton (which also answers Esc), ends the modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvBusinesses = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.cmdMakeActive = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvBusinesses
            // 
            this.lvBusinesses.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvBusinesses.FullRowSelect = true;
            this.lvBusinesses.GridLines = true;
            this.lvBusinesses.HideSelection = false;
            this.lvBusinesses.Location = new System.Drawing.Point(12, 35);
            this.lvBusinesses.MultiSelect = false;
            this.lvBusinesses.Name = "lvBusinesses";
            this.lvBusinesses.Size = new System.Drawing.Size(540, 287);
            this.lvBusinesses.TabIndex = 0;
            this.lvBusinesses.UseCompatibleStateImageBehavior = false;
            this.lvBusinesses.View = System.Windows.Forms.View.Details;
            this.lvBusinesses.DoubleClick += new System.EventHandler(this.lvBusinesses_DoubleClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.TabIndex = 48;
            this.label5.Text = "Please Select:";
            // 
            // cmdAdd
            // 
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.Location = new System.Drawing.Point(558, 34);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(120, 33);
            this.cmdAdd.TabIndex = 1;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.Location = new System.Drawing.Point(558, 73);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(120, 33);
            this.cmdEdit.TabIndex = 2;
            this.cmdEdit.Text = "&Edit";
            this.cmdEdit.UseVisualStyleBackColor = true;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdMakeActive
            // 
            this.cmdMakeActive.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMakeActive.Location = new System.Drawing.Point(558, 112);
            this.cmdMakeActive.Name = "cmdMakeActive";
            this.cmdMakeActive.Size = new System.Drawing.Size(120, 33);
            this.cmdMakeActive.TabIndex = 3;
            this.cmdMakeActive.Text = "&Make Active";
            this.cmdMakeActive.UseVisualStyleBackColor = true;
            this.cmdMakeActive.Click += new System.EventHandler(this.cmdMakeActive_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.Location = new System.Drawing.Point(558, 151);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(120, 33);
            this.cmdDelete.TabIndex = 4;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(558, 289);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 33);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "&Close";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // frmBusinessList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(690, 334);
            this.ControlBox = false;
            this.Controls.Add(this.lvBusinesses);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdMakeActive);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusinessList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Business Details";
            this.Load += new System.EventHandler(this.frmBusinessList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
