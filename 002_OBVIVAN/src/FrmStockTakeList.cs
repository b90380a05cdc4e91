/*
 * Lists the stock takes of one shop and lets the user create, edit or delete them. The shop passed
 * to the constructor drives the title, the group box caption, the query behind the list and the
 * defaults for a new entry. Loading the form builds three columns and fills them through
 * RefreshStockTakeList, which each action calls again after a change so the rows match the stored
 * data. Each row keeps its stock take ID in ObjectID, which Edit and Delete read back to build a
 * CStockTake for that ID.
 */
namespace OBVIVAN
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Classes;
    using Properties;

    #endregion

    public class FrmStockTakeList : Form
    {
        #region Fields

        /// <summary>
        /// Fixed for the form's lifetime; its enum member name is what appears in the title, the
        /// caption and new notes.
        /// </summary>
        private readonly CShop.enShops _shopID;
        private IContainer components;
        private Button cmdNewStockTake;
        private Button cmdCancel;
        private ListView lvStockTake;
        private GroupBox groupBox1;
        private Button cmdStockTake;
        private Button cmdEdit;
        private Button cmdDelete;

        #endregion

        #region Constructors

        public FrmStockTakeList(CShop.enShops inShopID)
        {
            InitializeComponent();

            // Set after InitializeComponent so this shop-specific title replaces the plain title
            // the layout code assigns.
            _shopID = inShopID;
            Text = "Stock Take List for " + _shopID;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Sealing the override means the Text assignment in the constructor cannot reach a derived
        /// class's setter; both accessors simply pass through to the base.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                base.Text = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts a stock take with ID 0, today's date with the time stripped by Date, and default
        /// notes naming the shop, then hands it to the master edit dialog. The list is refreshed
        /// only when the dialog returns OK, so cancelling leaves it as it was.
        /// </summary>
        private void CmdNewStockTakeClick(object sender, EventArgs e)
        {
            CStockTake stockTake = new CStockTake(_shopID, 0, DateTime.Now.Date, "New " + _shopID + " Stock Take");

            FrmStockTakeMasterEdit frmStockTakeMasterEdit = new FrmStockTakeMasterEdit(_shopID)
                                                            {
                                                                StockTake = stockTake
                                                            };
            if (frmStockTakeMasterEdit.ShowDialog() == DialogResult.OK)
            {
                RefreshStockTakeList();
            }
        }

        /// <summary>
        /// Rebuilds the rows from the shop's stock takes in the order the query returns them. Only
        /// items are cleared, so the columns created on load stay in place; the ID goes into both
        /// the row text and ObjectID.
        /// </summary>
        private void RefreshStockTakeList()
        {
            lvStockTake.Items.Clear();

            foreach (CStockTake stockTake in CStockTake.colStockTakeDates(_shopID))
            {
                CMMListViewNode listItem = new CMMListViewNode
                                           {
                                               ObjectID = stockTake.StockTakeID, Text = stockTake.StockTakeID.ToString()
                                           };

                // Four-digit year, abbreviated month name in the current culture, then two-digit
                // day.
                listItem.SubItems.Add(stockTake.StockTakeDT.ToString("yyyy-MMM-dd"));
                listItem.SubItems.Add(stockTake.Notes);

                lvStockTake.Items.Add(listItem);
            }
        }

        /// <summary>
        /// Also runs on a double-click in the list. It reloads the chosen stock take by ID, so the
        /// dialog works on stored values rather than on the row text, and saves and refreshes only
        /// on OK. Any exception from loading, the dialog or saving is shown to the user and logged
        /// instead of propagating.
        /// </summary>
        private void CmdEditClick(object sender, EventArgs e)
        {
            try
            {
                if (lvStockTake.SelectedItems.Count > 0)
                {
                    // With several rows selected, only the first one is used.
                    CMMListViewNode node = (CMMListViewNode)lvStockTake.SelectedItems[0];

                    CStockTake stockTake = new CStockTake(node.ObjectID);
                    stockTake.Load();

                    FrmStockTakeMasterEdit frmStockTakeMasterEdit = new FrmStockTakeMasterEdit(_shopID)
                                                                    {
                                                                        StockTake = stockTake
                                                                    };
                    if (frmStockTakeMasterEdit.ShowDialog() == DialogResult.OK)
                    {
                        stockTake.Save();
                        RefreshStockTakeList();
                    }
                }
                else
                {
                    _ = CPOSConfig.MessageBox(
                        "Please select the StockTake entry first.",
                        DynaWindowButtons.Ok,
                        DynaWindowIcon.Error,
                        DynaWindowButton.Ok,
                        0L);
                }
            }
            catch (Exception ex)
            {
                _ = CPOSConfig.MessageBox(
                    ex.Message,
                    DynaWindowButtons.Ok,
                    DynaWindowIcon.Error,
                    DynaWindowButton.Ok,
                    0L);
                CLogger.AddErrorLog(ex);
            }
        }

        private void CmdDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (lvStockTake.SelectedItems.Count > 0)
                {
                    CMMListViewNode node = (CMMListViewNode)lvStockTake.SelectedItems[0];

                    // A result of Yes is taken as confirmation. The default button is No, so
                    // pressing Enter does not delete.
                    if (CPOSConfig.MessageBox(
                        "Deleting StockTake details. Are you sure?",
                        DynaWindowButtons.YesNo,
                        DynaWindowIcon.Question,
                        DynaWindowButton.No,
                        0L) == DynaWindowButton.Yes)
                    {
                        // Deletes by ID alone without loading the record first, then refreshes so
                        // the removed row disappears.
                        CStockTake stockTake = new CStockTake(node.ObjectID);
                        stockTake.Delete();
                        RefreshStockTakeList();
                    }
                }
                else
                {
                    _ = CPOSConfig.MessageBox(
                        "Please select the StockTake entry first.",
                        DynaWindowButtons.Ok,
                        DynaWindowIcon.Error,
                        DynaWindowButton.Ok,
                        0L);
                }
            }
            catch (Exception ex)
            {
                _ = CPOSConfig.MessageBox(
                    ex.Message,
                    DynaWindowButtons.Ok,
                    DynaWindowIcon.Error,
                    DynaWindowButton.Ok,
                    0L);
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
        /// Lays out a fixed-size window that cannot be resized or maximised, using plain pixel
        /// positions since auto scaling is off. The Exit-image button carries DialogResult.Cancel,
        /// which closes the form when it is shown as a dialog, and a double-click on the list goes
        /// to the same handler as Edit.
        /// </summary>
        private void InitializeComponent()
        {
            cmdNewStockTake = new Button();
            cmdCancel = new Button();
            lvStockTake = new ListView();
            groupBox1 = new GroupBox();
            cmdEdit = new Button();
            cmdStockTake = new Button();
            cmdDelete = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            cmdNewStockTake.Location = new Point(677, 28);
            cmdNewStockTake.Name = "cmdNewStockTake";
            cmdNewStockTake.Size = new Size(102, 37);
            cmdNewStockTake.TabIndex = 5;
            cmdNewStockTake.Text = "&New";
            cmdNewStockTake.UseVisualStyleBackColor = true;
            cmdNewStockTake.Click += CmdNewStockTakeClick;

            cmdCancel.AllowDrop = true;
            cmdCancel.AutoEllipsis = true;
            cmdCancel.BackgroundImage = Resources.Exit;
            cmdCancel.BackgroundImageLayout = ImageLayout.Center;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            cmdCancel.ImageKey = "Critical.bmp";
            cmdCancel.Location = new Point(711, 339);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(85, 74);
            cmdCancel.TabIndex = 25;
            cmdCancel.UseCompatibleTextRendering = true;
            cmdCancel.UseVisualStyleBackColor = true;

            lvStockTake.FullRowSelect = true;
            lvStockTake.GridLines = true;
            lvStockTake.HideSelection = false;
            lvStockTake.Location = new Point(10, 28);
            lvStockTake.Name = "lvStockTake";
            lvStockTake.Size = new Size(661, 279);
            lvStockTake.TabIndex = 26;
            lvStockTake.UseCompatibleStateImageBehavior = false;
            lvStockTake.View = View.Details;
            lvStockTake.SelectedIndexChanged += LVStockTakeSelectedIndexChanged;
            lvStockTake.DoubleClick += CmdEditClick;

            groupBox1.Controls.Add(cmdDelete);
            groupBox1.Controls.Add(cmdEdit);
            groupBox1.Controls.Add(cmdStockTake);
            groupBox1.Controls.Add(cmdNewStockTake);
            groupBox1.Controls.Add(lvStockTake);
            groupBox1.Location = new Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(784, 321);
            groupBox1.TabIndex = 28;
            groupBox1.TabStop = false;
            groupBox1.Text = "Please select the StockTake to manage:";

            cmdEdit.Location = new Point(677, 71);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new Size(102, 37);
            cmdEdit.TabIndex = 33;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += CmdEditClick;

            cmdStockTake.Location = new Point(677, 234);
            cmdStockTake.Name = "cmdStockTake";
            cmdStockTake.Size = new Size(102, 73);
            cmdStockTake.TabIndex = 32;
            cmdStockTake.Text = "&Enter StockTake";
            cmdStockTake.UseVisualStyleBackColor = true;
            cmdStockTake.Visible = false;

            cmdDelete.Location = new Point(677, 114);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(102, 37);
            cmdDelete.TabIndex = 34;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += CmdDeleteClick;

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(810, 419);
            Controls.Add(groupBox1);
            Controls.Add(cmdCancel);
            Font = new Font("Verdana", 9.75F, FontStyle.Bold,
                GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmStockTakeList";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stock Take";
            Load += FrmStockTakeLoad;
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Other

        private void FrmStockTakeLoad(object sender, EventArgs e)
        {
            groupBox1.Text = "Please select the " + _shopID +
                             " StockTake to manage:";
            // Clear on a ListView removes columns as well as items, so each load starts empty and
            // adds the three columns exactly once.
            lvStockTake.Clear();

            lvStockTake.View = View.Details;
            // Width 0 hides the ID column while the ID still sits in each row's text.
            _ = lvStockTake.Columns.Add("Stocktake ID", 0, HorizontalAlignment.Left);
            _ = lvStockTake.Columns.Add("Stocktake DT", 130, HorizontalAlignment.Center);
            _ = lvStockTake.Columns.Add("Notes", 450, HorizontalAlignment.Left);

            RefreshStockTakeList();
        }
        #endregion

        private void LVStockTakeSelectedIndexChanged(object sender, EventArgs e) { }
    }
}
