/*
 * Dialog that lists one shop's favourite tabs and lets the user add, edit, delete or copy them.
 * Each list item is a CMMListViewNode whose Tag holds its CFavTab, which the button handlers read
 * back from the selected item. After each change, RefreshTabListView reloads the list from
 * CFavTab.getFavTabs and selects the tab whose ID it is given. Save as creates a new tab through
 * frmFavTabEdit and then copies the source tab's menu item placements into it with one SQL
 * statement.
 */
using OBVIVAN.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN
{
    public class frmFavTabList : Form
    {
        /// <summary>
        /// Shop whose tabs are listed and for which new tabs are created; it is set once in the
        /// constructor.
        /// </summary>
        private CShop.enShops shopID;
        private IContainer components;

        private Button cmdButtonConfig;

        private Button cmdAdd;

        private Button cmdSave;

        private ListView lvFavTabs;

        private Button cmEdit;

        private GroupBox groupBox1;

        private Button cmdDelete;

        private Button cmdSaveAs;

        internal frmFavTabList(CShop.enShops inShopID)
        {
            this.InitializeComponent();
            this.shopID = inShopID;
        }

        private void frmFavTabList_Load(object sender, EventArgs e)
        {
            this.lvFavTabs.Columns.Clear();
            // Width -2 sizes the single name column to its header text.
            this.lvFavTabs.Columns.Add("Favourite Tab Name", -2, HorizontalAlignment.Left);
            // Passing 0 selects nothing unless some tab really has ID 0.
            this.RefreshTabListView(0);
        }

        /// <summary>
        /// index is a tab ID, not a list position. For example, RefreshTabListView(7) selects the
        /// tab whose TabID is 7. A load failure is shown and logged rather than thrown.
        /// </summary>
        private void RefreshTabListView(int index)
        {
            try
            {
                var favTabs = CFavTab.getFavTabs(this.shopID);

                this.lvFavTabs.Items.Clear();
                this.lvFavTabs.BeginUpdate();
                foreach (CFavTab f in favTabs)
                {
                    CMMListViewNode m = new CMMListViewNode();
                    m.ObjectID = f.TabID;
                    m.Text = f.TabName;
                    // The Tag keeps the whole CFavTab so the handlers can cast the selected item
                    // back without another lookup.
                    m.Tag = f;

                    if (f.TabID == index)
                    {
                        m.Selected = true;
                    }
                    else
                    {
                        m.Selected = false;
                    }
                    this.lvFavTabs.Items.Add(m);
                }
                this.lvFavTabs.EndUpdate();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message + this.Name, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
        }

        private void cmdButtonConfig_Click(object sender, EventArgs e)
        {
            if (this.lvFavTabs.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Tab to Configure.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                return;
            }

            // MultiSelect is off in the designer, so SelectedItems[0] is the single selected tab.
            CFavTab f = (CFavTab)((CMMListViewNode)this.lvFavTabs.SelectedItems[0]).Tag;
            new frmTabConfig()
            {
                IsFavTab = true,
                TabID = f.TabID,
                TabName = f.TabName                
            }.ShowDialog();
        }

        private void cmEdit_Click(object sender, EventArgs e)
        {
            if (this.lvFavTabs.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Tab to Edit.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
            }
            else
            {
                CFavTab f = (CFavTab)((CMMListViewNode)this.lvFavTabs.SelectedItems[0]).Tag;
                frmFavTabEdit m = new frmFavTabEdit(f);
                int num;
                // The out value is ignored here; the reload reselects the edited tab by its
                // existing ID.
                m.ShowForm(out num);
                this.RefreshTabListView(f.TabID);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (this.lvFavTabs.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Tab to Edit.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
            }
            else if (CPOSConfig.MessageBox("Deleting a Favourite Tab. Are you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No, 0) == DynaWindowButton.Yes)
            {
                CFavTab f = (CFavTab)((CMMListViewNode)this.lvFavTabs.SelectedItems[0]).Tag;
                try
                {
                    f.Delete();
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message + this.Name, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
                // Runs even when Delete threw, so the list is reloaded either way.
                this.RefreshTabListView(0);
            }
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            CFavTab f = new CFavTab(this.shopID);
            frmFavTabEdit m = new frmFavTabEdit(f);
            int tabID;
            // The ID that frmFavTabEdit returns through out is used to select that tab after the
            // reload, whatever the dialog result.
            m.ShowForm(out tabID);
            this.RefreshTabListView(tabID);
        }

        private void cmdSaveAs_Click(object sender, EventArgs e)
        {
            if (this.lvFavTabs.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Tab to Copy From.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                return;
            }
            CFavTab f = (CFavTab)((CMMListViewNode)this.lvFavTabs.SelectedItems[0]).Tag;
            CFavTab cFavTab = new CFavTab(this.shopID);
            frmFavTabEdit m = new frmFavTabEdit(cFavTab);
            int tabID;
            // The copy runs only when the edit form returns OK, and the tabID it returned becomes
            // the copy's target.
            if (m.ShowForm(out tabID) == DialogResult.OK)
            {
                try
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                        // Copies every FavTabMenuItem row of the source tab into the new tab with
                        // the same MenuItemID, Row and Col, so both tabs get the same button
                        // layout.
                        stringBuilder.AppendLine(" INSERT INTO FavTabMenuItem (FavTabID, MenuItemID, Row, Col) ");
                        stringBuilder.AppendLine(" SELECT @NewFavTabID, MenuItemID, Row, Col ");
                        stringBuilder.AppendLine(" FROM FavTabMenuItem WHERE FavTabID = @FromFavTabID ");
                        // Only SqlException is caught below, so any other failure leaves this
                        // handler.
                        sqlCommand.Connection = CPOSConnection.DBConnection;
                        sqlCommand.CommandType = CommandType.Text;
                        sqlCommand.CommandText = stringBuilder.ToString();
                        sqlCommand.Parameters.Add("@NewFavTabID", SqlDbType.Int).Value = tabID;
                        sqlCommand.Parameters.Add("@FromFavTabID", SqlDbType.Int).Value = f.TabID;
                        sqlCommand.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(ex);
                }
                // Selects the new tab by cFavTab.TabID after the reload, including when the copy
                // failed.
                this.RefreshTabListView(cFavTab.TabID);
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Close (cmdSave) returns DialogResult.OK and is also the CancelButton, so both it and
        /// Escape close the dialog with OK. Button Config starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdButtonConfig = new System.Windows.Forms.Button();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.lvFavTabs = new System.Windows.Forms.ListView();
            this.cmEdit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdSaveAs = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdButtonConfig
            // 
            this.cmdButtonConfig.AllowDrop = true;
            this.cmdButtonConfig.AutoEllipsis = true;
            this.cmdButtonConfig.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdButtonConfig.ImageKey = "Critical.bmp";
            this.cmdButtonConfig.Location = new System.Drawing.Point(489, 272);
            this.cmdButtonConfig.Name = "cmdButtonConfig";
            this.cmdButtonConfig.Size = new System.Drawing.Size(85, 40);
            this.cmdButtonConfig.TabIndex = 47;
            this.cmdButtonConfig.Text = "Button Config";
            this.cmdButtonConfig.UseCompatibleTextRendering = true;
            this.cmdButtonConfig.UseVisualStyleBackColor = true;
            this.cmdButtonConfig.Visible = false;
            this.cmdButtonConfig.Click += new System.EventHandler(this.cmdButtonConfig_Click);
            // 
            // cmdAdd
            // 
            this.cmdAdd.AllowDrop = true;
            this.cmdAdd.AutoEllipsis = true;
            this.cmdAdd.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdd.ImageKey = "Critical.bmp";
            this.cmdAdd.Location = new System.Drawing.Point(489, 21);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(85, 40);
            this.cmdAdd.TabIndex = 45;
            this.cmdAdd.Text = "&Add";
            this.cmdAdd.UseCompatibleTextRendering = true;
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.AllowDrop = true;
            this.cmdSave.AutoEllipsis = true;
            this.cmdSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdSave.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ImageKey = "Critical.bmp";
            this.cmdSave.Location = new System.Drawing.Point(525, 363);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(85, 40);
            this.cmdSave.TabIndex = 49;
            this.cmdSave.Text = "&Close";
            this.cmdSave.UseCompatibleTextRendering = true;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // lvFavTabs
            // 
            this.lvFavTabs.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFavTabs.FullRowSelect = true;
            this.lvFavTabs.GridLines = true;
            this.lvFavTabs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvFavTabs.HideSelection = false;
            this.lvFavTabs.Location = new System.Drawing.Point(23, 21);
            this.lvFavTabs.MultiSelect = false;
            this.lvFavTabs.Name = "lvFavTabs";
            this.lvFavTabs.Size = new System.Drawing.Size(446, 291);
            this.lvFavTabs.TabIndex = 50;
            this.lvFavTabs.UseCompatibleStateImageBehavior = false;
            this.lvFavTabs.View = System.Windows.Forms.View.Details;
            // 
            // cmEdit
            // 
            this.cmEdit.AllowDrop = true;
            this.cmEdit.AutoEllipsis = true;
            this.cmEdit.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmEdit.ImageKey = "Critical.bmp";
            this.cmEdit.Location = new System.Drawing.Point(489, 67);
            this.cmEdit.Name = "cmEdit";
            this.cmEdit.Size = new System.Drawing.Size(85, 40);
            this.cmEdit.TabIndex = 51;
            this.cmEdit.Text = "&Edit";
            this.cmEdit.UseCompatibleTextRendering = true;
            this.cmEdit.UseVisualStyleBackColor = true;
            this.cmEdit.Click += new System.EventHandler(this.cmEdit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmdSaveAs);
            this.groupBox1.Controls.Add(this.cmdDelete);
            this.groupBox1.Controls.Add(this.lvFavTabs);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Controls.Add(this.cmEdit);
            this.groupBox1.Controls.Add(this.cmdButtonConfig);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 331);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Favourite Tabs:";
            // 
            // cmdSaveAs
            // 
            this.cmdSaveAs.AllowDrop = true;
            this.cmdSaveAs.AutoEllipsis = true;
            this.cmdSaveAs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveAs.ImageKey = "Critical.bmp";
            this.cmdSaveAs.Location = new System.Drawing.Point(489, 195);
            this.cmdSaveAs.Name = "cmdSaveAs";
            this.cmdSaveAs.Size = new System.Drawing.Size(85, 40);
            this.cmdSaveAs.TabIndex = 53;
            this.cmdSaveAs.Text = "&Save as...";
            this.cmdSaveAs.UseCompatibleTextRendering = true;
            this.cmdSaveAs.UseVisualStyleBackColor = true;
            this.cmdSaveAs.Click += new System.EventHandler(this.cmdSaveAs_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.AllowDrop = true;
            this.cmdDelete.AutoEllipsis = true;
            this.cmdDelete.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ImageKey = "Critical.bmp";
            this.cmdDelete.Location = new System.Drawing.Point(489, 113);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(85, 40);
            this.cmdDelete.TabIndex = 52;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseCompatibleTextRendering = true;
            this.cmdDelete.UseVisualStyleBackColor = true;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmFavTabList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSave;
            this.ClientSize = new System.Drawing.Size(618, 411);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSave);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmFavTabList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Favourite Tabs";
            this.Load += new System.EventHandler(this.frmFavTabList_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
