/*
 * Dialog that lists favourite tabs for the canteen or the school shop, chosen by the selection
 * type, and lets the user mark one as the favourite menu tab. Load calls RefreshList, which gives
 * the tab equal to CPOSConfig.FavouriteMenuTabID image 1 and records its ID as the original.
 * Selecting a row sets every icon back to 9 and gives the chosen row image 1. Save writes the
 * chosen ObjectID to CPOSConfig.FavouriteMenuTabID, and Close offers to save only when the choice
 * differs from the original.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;
using System.Resources;

namespace OBVIVAN.Forms
{
    public class frmSelection : Form
    {
        #region  SelectionTypes
        /// <summary>
        /// FavouriteTab loads canteen tabs and FavouriteMiscTab loads school shop tabs in the
        /// constructor.
        /// </summary>
        public enum EnSelectionType
        {
            FavouriteTab = 1,
            FavouriteMiscTab = 2
        }

        #endregion
                
        readonly EnSelectionType _selectionType;

        /// <summary>
        /// Assigned only in the constructor switch; for a value outside the two cases it stays
        /// null, and RefreshList then adds no rows.
        /// </summary>
        readonly List<CFavTab> _myFavTabCollection;
        /// <summary>
        /// Row last selected by the user; null until a selection event with a selected row, and
        /// Save writes nothing while it is null.
        /// </summary>
        CMMListViewNode _selectedItem;
        /// <summary>
        /// Stays 0 when no listed tab matches the configured favourite.
        /// </summary>
        int _originalSelectedObjectID;

        /// <summary>
        /// Set by every selection change, including one that clears the selection.
        /// </summary>
        bool _changed;
        #region Constructors

        public frmSelection(EnSelectionType selType)
        {
            InitializeComponent();
            _selectionType = selType;

            switch (_selectionType)
            {
                case EnSelectionType.FavouriteTab:
                    _myFavTabCollection = CFavTab.getFavTabs(CShop.enShops.Canteen);
                    break;
                case EnSelectionType.FavouriteMiscTab:
                    _myFavTabCollection = CFavTab.getFavTabs(CShop.enShops.SchoolShop);
                    break;
            }
        }
        #endregion
        #region Events
        void FrmSelectionLoad(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// Rebuilds the single 500-pixel column and all rows inside BeginUpdate and EndUpdate, so
        /// the list is redrawn once.
        /// </summary>
        void RefreshList()
        {
            lvSelectionItems.Items.Clear();
            
            lvSelectionItems.BeginUpdate();

            switch (_selectionType)
            {
                case EnSelectionType.FavouriteTab:
                case EnSelectionType.FavouriteMiscTab:

                    lvSelectionItems.Columns.Clear();
                    lvSelectionItems.Columns.Add("", 500);
                    
                    foreach (CFavTab favTab in _myFavTabCollection)
                    {
                        CMMListViewNode node = new CMMListViewNode();

                        CFavTab tbl = favTab;
                        node.ObjectID = tbl.TabID;
                        node.Text = tbl.TabName;
                        node.Tag = tbl;
                        if (CPOSConfig.FavouriteMenuTabID == tbl.TabID)
                        {
                            node.ImageIndex = 1;
                            _originalSelectedObjectID = tbl.TabID;                            
                        }
                        else
                        {
                            node.ImageIndex = 9;
                        }
                        lvSelectionItems.Items.Add(node);
                    }
                    break;
            }
            lvSelectionItems.EndUpdate();
        }


        /// <summary>
        /// The event also fires when the selection is cleared; then only _changed is set and the
        /// previous _selectedItem is kept.
        /// </summary>
        void LvSelectionItemsSelectedIndexChanged(object sender, EventArgs e)
        {
            _changed = true;
            if (lvSelectionItems.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvSelectionItems.Items)
                {
                    item.ImageIndex = 9;
                }
                _selectedItem =
                    (CMMListViewNode)lvSelectionItems.SelectedItems[0];
                _selectedItem.ImageIndex = 1;
            }
        }


        void CmdSaveClick(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        void CmdCloseClick(object sender, EventArgs e)
        {
            // Example: the original favourite has ID 3 and the user picks ID 5, so the prompt
            // appears; picking ID 3 again closes without asking.
            if (_changed && _originalSelectedObjectID != _selectedItem.ObjectID)
            {
                var result = CPOSConfig.MessageBox("Selection changed - would you like to save first?\n\n",
                                                        DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes);
                // A result of 0 is the answer that saves; any other answer closes without saving.
                if (result == 0)
                {
                    Save();
                }
                Close();
            }
            else
            {
                Close();
            }    
        }
        #endregion

        #region "Save Handling"
        /// <summary>
        /// Errors while writing the setting are shown and logged but not rethrown, so CmdSaveClick
        /// still closes the form.
        /// </summary>
        void Save()
        {
            try
            {
                if (_selectedItem != null)
                {
                    CPOSConfig.FavouriteMenuTabID = _selectedItem.ObjectID;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox("Error Encountered in Save() method.\r" + ex.Message,
                                      DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelection));
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lvSelectionItems = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // cmdSave
            // 
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSave.Location = new System.Drawing.Point(346, 444);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(106, 57);
            this.cmdSave.TabIndex = 2;
            this.cmdSave.Text = "SAVE";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.CmdSaveClick);
            // 
            // cmdClose
            // 
            this.cmdClose.AutoEllipsis = true;
            this.cmdClose.BackgroundImage = global::OBVIVAN.Properties.Resources.Exit;
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.Chocolate;
            this.cmdClose.Location = new System.Drawing.Point(460, 444);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(106, 57);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.UseCompatibleTextRendering = true;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.CmdCloseClick);
            // 
            // lvSelectionItems
            // 
            this.lvSelectionItems.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvSelectionItems.FullRowSelect = true;
            this.lvSelectionItems.GridLines = true;
            this.lvSelectionItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSelectionItems.Location = new System.Drawing.Point(13, 13);
            this.lvSelectionItems.MultiSelect = false;
            this.lvSelectionItems.Name = "lvSelectionItems";
            this.lvSelectionItems.ShowGroups = false;
            this.lvSelectionItems.Size = new System.Drawing.Size(553, 424);
            this.lvSelectionItems.SmallImageList = this.imageList1;
            this.lvSelectionItems.TabIndex = 4;
            this.lvSelectionItems.UseCompatibleStateImageBehavior = false;
            this.lvSelectionItems.View = System.Windows.Forms.View.Details;
            this.lvSelectionItems.SelectedIndexChanged += new System.EventHandler(this.LvSelectionItemsSelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "smallfail.gif");
            this.imageList1.Images.SetKeyName(1, "smallsuccess.gif");
            // 
            // frmSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 514);
            this.Controls.Add(this.lvSelectionItems);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelection";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Please Select";
            this.Load += new System.EventHandler(this.FrmSelectionLoad);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.ListView lvSelectionItems;
        private System.Windows.Forms.ImageList imageList1;
        #endregion
    }
}
