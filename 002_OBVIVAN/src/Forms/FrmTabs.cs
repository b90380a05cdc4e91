/*
 * Lists one shop's sale tabs in a details list view, showing how many button locations each tab
 * has, and opens a button editor for the selected tab. Load sets the title and columns, then
 * RefreshTabList fills the rows. The Buttons command or a double-click reads the selected row's
 * Tag as a CTab and opens either the favourite-tab list or frmTabConfig modally. After
 * frmTabConfig closes, the list reloads and reselects that tab. The only shared state is shopID,
 * fixed in the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// The sale screen's tabs of one shop with the number of buttons placed on each. Tab 1 shows
    /// the chosen favourite tab, so its buttons are set up through frmFavTabList; tabs 2 to 5 open
    /// frmTabConfig.
    /// </summary>
    public class FrmTabs : Form
    {
        /// <summary>
        /// The tab with this ID shows "Favourite tabs" instead of a count, and the Buttons command
        /// sends it to the favourite-tab list.
        /// </summary>
        private const int FavouritesTabID = 1;

        private readonly CShop.enShops shopID;

        private IContainer components;
        private GroupBox groupBox1;
        private ListView lvTabs;
        private Button cmdButtons;
        private Button cmdFavTabs;
        private Button cmdClose;

        public FrmTabs(CShop.enShops inShopID)
        {
            InitializeComponent();
            shopID = inShopID;
        }

        private void FrmTabs_Load(object sender, EventArgs e)
        {
            // Any shop other than SchoolShop is titled Canteen.
            Text = "Menu Buttons - " + (shopID == CShop.enShops.SchoolShop ? "School Shop" : "Canteen");
            lvTabs.Columns.Clear();
            lvTabs.Columns.Add("Tab", 50, HorizontalAlignment.Left);
            lvTabs.Columns.Add("Label", 200, HorizontalAlignment.Left);
            lvTabs.Columns.Add("Buttons", 170, HorizontalAlignment.Left);
            // Passing 0 selects no row unless a tab has ID 0.
            RefreshTabList(0);
        }

        /// <summary>
        /// Rebuilds every row from a fresh CTabList and marks rows whose TabID equals selectTabID
        /// as selected. Errors are shown and logged, and EndUpdate in finally keeps the list from
        /// staying frozen after BeginUpdate.
        /// </summary>
        private void RefreshTabList(int selectTabID)
        {
            try
            {
                lvTabs.BeginUpdate();
                lvTabs.Items.Clear();
                using (var tabList = new CTabList(shopID))
                {
                    foreach (CTab tab in tabList.colTabs)
                    {
                        var node = new CMMListViewNode();
                        node.ObjectID = tab.TabID;
                        node.Tag = tab;
                        node.Text = tab.TabID.ToString();
                        node.SubItems.Add(tab.TabLabel);
                        if (tab.TabID == FavouritesTabID)
                        {
                            node.SubItems.Add("Favourite tabs");
                        }
                        else
                        {
                            // The count is the tab's locations for the AccountSale session type; a
                            // tab with 12 locations shows 12.
                            int count = CTabLocation.LoadTabLocationsByTabID(shopID, tab.TabID, false, CSession.EnSessionType.AccountSale).Count;
                            node.SubItems.Add(count.ToString());
                        }
                        node.Selected = tab.TabID == selectTabID;
                        lvTabs.Items.Add(node);
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            finally
            {
                lvTabs.EndUpdate();
            }
        }

        private void cmdButtons_Click(object sender, EventArgs e)
        {
            // With no selection there is no Tag to read, so the user is told and nothing opens.
            if (lvTabs.SelectedItems.Count <= 0)
            {
                CPOSConfig.MessageBox("Please select the Tab to Configure.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
                return;
            }

            CTab tab = (CTab)lvTabs.SelectedItems[0].Tag;
            if (tab.TabID == FavouritesTabID)
            {
                // The refresh is skipped here because the favourite row shows fixed text rather
                // than a count.
                cmdFavTabs_Click(sender, e);
                return;
            }

            using (var frm = new frmTabConfig { IsFavTab = false, TabID = tab.TabID, TabName = tab.TabLabel, ShopID = shopID })
            {
                frm.ShowDialog();
            }
            // Reloads the counts after the dialog closes and reselects the edited tab, so the user
            // keeps their place.
            RefreshTabList(tab.TabID);
        }

        private void cmdFavTabs_Click(object sender, EventArgs e)
        {
            using (var frm = new frmFavTabList(shopID))
            {
                frm.ShowDialog();
            }
        }

        private void lvTabs_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same selection check as the Buttons command.
            cmdButtons_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when set and only on explicit
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmdClose returns DialogResult.OK and is also the CancelButton, so Escape closes the form
        /// as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lvTabs = new System.Windows.Forms.ListView();
            this.cmdButtons = new System.Windows.Forms.Button();
            this.cmdFavTabs = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvTabs
            // 
            this.lvTabs.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTabs.FullRowSelect = true;
            this.lvTabs.GridLines = true;
            this.lvTabs.HideSelection = false;
            this.lvTabs.Location = new System.Drawing.Point(15, 25);
            this.lvTabs.MultiSelect = false;
            this.lvTabs.Name = "lvTabs";
            this.lvTabs.Size = new System.Drawing.Size(440, 220);
            this.lvTabs.TabIndex = 0;
            this.lvTabs.UseCompatibleStateImageBehavior = false;
            this.lvTabs.View = System.Windows.Forms.View.Details;
            this.lvTabs.DoubleClick += new System.EventHandler(this.lvTabs_DoubleClick);
            // 
            // cmdButtons
            // 
            this.cmdButtons.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdButtons.Location = new System.Drawing.Point(470, 25);
            this.cmdButtons.Name = "cmdButtons";
            this.cmdButtons.Size = new System.Drawing.Size(100, 40);
            this.cmdButtons.TabIndex = 1;
            this.cmdButtons.Text = "&Buttons";
            this.cmdButtons.UseVisualStyleBackColor = true;
            this.cmdButtons.Click += new System.EventHandler(this.cmdButtons_Click);
            // 
            // cmdFavTabs
            // 
            this.cmdFavTabs.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdFavTabs.Location = new System.Drawing.Point(470, 71);
            this.cmdFavTabs.Name = "cmdFavTabs";
            this.cmdFavTabs.Size = new System.Drawing.Size(100, 40);
            this.cmdFavTabs.TabIndex = 2;
            this.cmdFavTabs.Text = "&Favourite Tabs";
            this.cmdFavTabs.UseVisualStyleBackColor = true;
            this.cmdFavTabs.Click += new System.EventHandler(this.cmdFavTabs_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lvTabs);
            this.groupBox1.Controls.Add(this.cmdButtons);
            this.groupBox1.Controls.Add(this.cmdFavTabs);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 262);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tabs:";
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.Location = new System.Drawing.Point(517, 286);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(85, 40);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "&Close";
            this.cmdClose.UseVisualStyleBackColor = true;
            // 
            // FrmTabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(614, 362);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FrmTabs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu Buttons";
            this.Load += new System.EventHandler(this.FrmTabs_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
