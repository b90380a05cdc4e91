/*
 * Shows the goods received against one purchase order and lets the user record, edit and delete
 * the receipt lines for each ordered item, plus the order's freight charge. On load the form reads
 * the purchase order, locks editing when its status is "C", and either fills a new freight
 * transaction from the order or uses the one the lookup finds. The grid is bound to _grList, and
 * entering a row fills the list view below it with that item's receipt lines through
 * RefreshGRNDetList. After an add, edit or delete dialog succeeds, both RefreshGrList and
 * RefreshGRNDetList run again so the grid and the list view show the saved data. Save writes every
 * bound row through one shared database context, then saves the freight transaction on its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Models;

namespace OBVIVAN.Forms
{
    public class FrmGoodsReceivedNote : Form
    {
        #region Member Variables

        /// <summary>
        /// Set once in the constructor; every load, refresh and freight reference is built from
        /// this id.
        /// </summary>
        private readonly int _purchaseOrderId;
        /// <summary>
        /// Replaced wholesale by each RefreshGrList call, so anything holding the old list
        /// (including a grid binding) must be rebound, as RefreshGrList does.
        /// </summary>
        private BindingList<CGoodsReceived> _grList = new BindingList<CGoodsReceived>();
        /// <summary>
        /// Cleared on load for a purchase order with status "C"; after that it blocks the
        /// double-click edit path.
        /// </summary>
        private bool _allowEdit = true;
        private readonly DataGridViewCellStyle _readOnlyStyle = new DataGridViewCellStyle();
        private readonly DataGridViewCellStyle _numericStyle = new DataGridViewCellStyle();
        private readonly DataGridViewCellStyle _readOnlyNumericStyle = new DataGridViewCellStyle();
        /// <summary>
        /// The freight transaction shown in the freight boxes and written by Save; the load handler
        /// fills it and TxtFreightChargeTextChanged updates its Amount.
        /// </summary>
        private readonly CAcctTran _freightCharge = new CAcctTran();

        private IContainer components;
        private DataGridView dgGoodsReceived;
        private Button cmdSave;
        private Button cmdClose;
        private Label label1;
        private TextBox txtFreightCharge;
        private Label label2;
        /// <summary>
        /// Shows the freight GST; no handler reads this box back, so the GST that Save writes is
        /// the value set during load.
        /// </summary>
        private TextBox txtFreightChargeGST;
        private GroupBox groupBox1;
        private Button cmdAdd;
        private ListView lvGRNDetails;
        private Button cmdDelete;
        private Button cmdEdit;

        #endregion Member Variables
        #region Constructors

        public FrmGoodsReceivedNote(int inPurchaseOrderId)
        {
            InitializeComponent();
            _purchaseOrderId = inPurchaseOrderId;

            // Turned off so only the columns added below appear; each binds to the row object
            // through its DataPropertyName.
            dgGoodsReceived.AutoGenerateColumns = false;
            dgGoodsReceived.EditMode = DataGridViewEditMode.EditOnEnter;
            dgGoodsReceived.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGoodsReceived.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.None);
            dgGoodsReceived.RowHeadersVisible = false;

            _readOnlyStyle.BackColor = Color.Gray;
            _readOnlyStyle.SelectionBackColor = Color.Gray;

            _numericStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Pads to two decimals, so 3.5 displays as 3.50 and 0 as 0.00.
            _numericStyle.Format = "##0.00";

            _readOnlyNumericStyle.BackColor = Color.Gray;
            _readOnlyNumericStyle.SelectionBackColor = Color.Gray;
            _readOnlyNumericStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _readOnlyNumericStyle.Format = "##0.00";

            // Hidden key column; RefreshGrList, the row-enter handler and the add handler read it
            // from each row to find the matching _grList entry.
            var fld0 = new DataGridViewTextBoxColumn {
                Name = "GoodsReceivedID",
                DataPropertyName = "GoodsReceivedID",
                HeaderText = "GoodsReceivedID", 
                Resizable = DataGridViewTriState.False,
                Visible = false
            };
            dgGoodsReceived.Columns.Add(fld0);

            var fld1 = new DataGridViewTextBoxColumn
            {
                Name = "MenuItemDesc",
                DataPropertyName = "MenuItemDesc",
                HeaderText = "Item Description",
                Width = 300,
                ReadOnly = true
            };
            dgGoodsReceived.Columns.Add(fld1);

            var fld2 = new DataGridViewTextBoxColumn
            {
                Name = "QtyOrdered",
                DataPropertyName = "QtyOrdered",
                HeaderText = "Qty Ordered",
                Width = 60,
                ReadOnly = true,
                DefaultCellStyle = _numericStyle
            };
            dgGoodsReceived.Columns.Add(fld2);

            var fld3 = new DataGridViewTextBoxColumn
            {
                Name = "QtyReceived",
                DataPropertyName = "QtyReceived",
                HeaderText = "Qty Received",
                Width = 60,
                ReadOnly = true,
                DefaultCellStyle = _numericStyle
            };
            dgGoodsReceived.Columns.Add(fld3);

            var fld4 = new DataGridViewTextBoxColumn
            {
                Name = "UnitExGST",
                DataPropertyName = "UnitExGST",
                HeaderText = "Unit Ex GST",
                Width = 80,
                ReadOnly = true,
                DefaultCellStyle = _numericStyle
            };
            dgGoodsReceived.Columns.Add(fld4);

            // The GST rate is the only visible column left editable, picked from
            // CGSTRate.GetGSTRates with the same property used for both display and value.
            var fld5 = new DataGridViewComboBoxColumn
            {
                Name = "GstRate",
                DataPropertyName = "GstRate",
                HeaderText = "Gst Rate",
                Width = 60,
               DefaultCellStyle = _numericStyle,
               DisplayMember = "GSTRate",
               ValueMember = "GSTRate",
               DataSource = CGSTRate.GetGSTRates()
            };
            dgGoodsReceived.Columns.Add(fld5);

            var fld6 = new DataGridViewTextBoxColumn
            {
                Name = "BackOrderQty",
                DataPropertyName = "BackOrderQty",
                HeaderText = "B/Order",
                Width = 60,
               DefaultCellStyle = _numericStyle,
               ReadOnly = true
            };
            dgGoodsReceived.Columns.Add(fld6);
        }

        #endregion Constructors
        #region Methods

        /// <summary>
        /// Reloads the goods-received rows for the purchase order, rebinds the grid, and selects
        /// the row whose hidden id equals idToSelect; passing 0 skips the selection step. Errors
        /// are shown and logged, not rethrown.
        /// </summary>
        private void RefreshGrList(int idToSelect)
        {
            try
            {
                _grList.AllowEdit = _allowEdit;
                _grList.AllowNew = false;
                _grList.AllowRemove = false;
                _grList = CGoodsReceived.LoadFromPurchaseOrder(_purchaseOrderId);

                // Rebinding is required because _grList now refers to the newly loaded list, not
                // the one the grid held.
                dgGoodsReceived.DataSource = _grList;
                if (idToSelect != 0)
                {
                    foreach (DataGridViewRow dr in dgGoodsReceived.Rows)
                    {
                        // The cast unboxes the cell value, so it assumes the bound id property is
                        // an Int32.
                        if ((Int32)dr.Cells["GoodsReceivedID"].Value == idToSelect)
                        {
                            dr.Selected = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            } 
        }

        #endregion Methods
        #region Event Handlers

        /// <summary>
        /// Sets up the detail list view, reads the purchase order, and prepares the freight
        /// transaction before the grid is first filled.
        /// </summary>
        private void FrmGoodsReceivedNoteLoad(object sender, EventArgs e)
        {
            try
            {
                lvGRNDetails.View = View.Details;
                lvGRNDetails.GridLines = true;
                lvGRNDetails.FullRowSelect = true;
                lvGRNDetails.Columns.Clear();
                // Zero width hides the id column; RefreshGRNDetList still puts the id in each
                // item's Text and ObjectID.
                lvGRNDetails.Columns.Add("GRNDetID", 0, HorizontalAlignment.Left);
                lvGRNDetails.Columns.Add("Received Date", 150, HorizontalAlignment.Center);
                lvGRNDetails.Columns.Add("Received Qty", 80, HorizontalAlignment.Right);

                var purchaseOrder = new CPurchaseOrder(_purchaseOrderId);
                if (purchaseOrder.Load())
                {
                    // A status of "C" turns the form read-only: all four edit buttons are disabled
                    // and _allowEdit stops double-click editing.
                    if (purchaseOrder.PoStatus == "C")
                    {
                        _allowEdit = false;
                        cmdAdd.Enabled = false;
                        cmdEdit.Enabled = false;
                        cmdDelete.Enabled = false;
                        cmdSave.Enabled = false;
                    }
                    // The id is zero-padded to ten digits, so order 42 gives "PO:0000000042"; this
                    // same string keys the freight transaction lookup.
                    var acctRef = "PO:" + purchaseOrder.PurchaseOrderId.ToString("0000000000");
                    Text = "Goods Received Note for " + acctRef;
                    var transTypeId = CAcctTran.GetAccountTransactionTypeId("Freight Charges");
                    // A fresh transaction is filled from the order only when the type id is
                    // positive and Find reports no existing match; id 0 marks it as not yet
                    // stored.
                    if ((transTypeId > 0) && !_freightCharge.Find(transTypeId, acctRef))
                    {
                        _freightCharge.ShopId = purchaseOrder.ShopId;
                        _freightCharge.AccountTransactionId = 0;
                        _freightCharge.AccountTransactionTypeId = transTypeId;
                        _freightCharge.AccountTransactionDt = DateTime.Now;
                        _freightCharge.AccountTransactionRef = acctRef;
                        _freightCharge.AccountTransactionDesc = "Purchase Order Freight Charge";
                        _freightCharge.Amount = purchaseOrder.FreightCharge;
                        _freightCharge.Gst = purchaseOrder.FreightGstAmount;
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            } 
            // Runs outside the try, so the grid and freight boxes are still filled when loading
            // the purchase order throws.
            RefreshGrList(0);
            // Formats as currency in the current culture; assigning Text raises TextChanged, which
            // parses the same string back into Amount.
            txtFreightCharge.Text = _freightCharge.Amount.ToString("C");
            txtFreightChargeGST.Text = _freightCharge.Gst.ToString("C");
        }

        /// <summary>
        /// Returns true on every call, so Save always goes ahead.
        /// </summary>
        private bool ValidateForm()
        {
            return true;
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    Cursor = Cursors.WaitCursor;
                    // One context is shared by every row's Save and disposed before the freight
                    // transaction is saved separately.
                    using (var ctx = new OBVIVANContext(CPOSConnection.ConnectionString))
                    {
                        foreach (var gr in _grList)
                        {
                            gr.Save(ctx);
                        }
                    }
                    _freightCharge.Save();
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            // Placed after the catch so the wait cursor is reset whether the save succeeded or
            // failed.
            Cursor = Cursors.Default;
        }

        private void TxtFreightChargeTextChanged(object sender, EventArgs e)
        {
            decimal amount;
            // Accepts a currency symbol, sign, decimal point and thousands separators using the
            // current culture; text that fails to parse leaves the last good Amount in place.
            if (decimal.TryParse(txtFreightCharge.Text.Trim(),
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol,
                null, out amount))
            {
                _freightCharge.Amount = amount;
            }
        }

        /// <summary>
        /// Matches the entered row's hidden id against _grList and loads that item's receipt lines;
        /// a row with no match in the list leaves the list view unchanged.
        /// </summary>
        private void DgGoodsReceivedRowEnter(object sender, DataGridViewCellEventArgs e)
        {
            var gr = (int)dgGoodsReceived.Rows[e.RowIndex].Cells["GoodsReceivedID"].Value;
            foreach (var gr2 in _grList)
            {
                if (gr == gr2.GoodsReceivedId)
                {
                    RefreshGRNDetList(gr);
                }
            }
        }

        /// <summary>
        /// Opens the detail editor with a new receipt line for the selected grid row and refreshes
        /// both views when the dialog returns OK.
        /// </summary>
        private void CmdAddClick(object sender, EventArgs e)
        {
            try
            {
                if (dgGoodsReceived.SelectedRows.Count > 0)
                {
                    var gr = (int)dgGoodsReceived.SelectedRows[0].Cells["GoodsReceivedID"].Value;
                    foreach (var item in _grList)
                    {
                        if (gr == item.GoodsReceivedId)
                        {
                            var grnDet = new CGoodsReceived.CGoodsReceivedNoteDet()
                            {
                                GRNId = gr,
                                ReceivedDT = DateTime.Now
                            };
                            // Defaults the quantity to what is still owed: with 10 ordered and 4
                            // on back order it offers 4; with no back order it offers the full 10.
                            // The cast drops any fractional part.
                            if (item.BackOrderQty > 0)
                            {
                                grnDet.ReceivedQty = (Int32)item.BackOrderQty;
                            }
                            else
                            {
                                grnDet.ReceivedQty = (Int32)item.QtyOrdered;
                            }
                            var frmGoodsReceivedNoteDet = new FrmGoodsReceivedNoteDetEdit(grnDet);
                            if (frmGoodsReceivedNoteDet.ShowDialog() == DialogResult.OK)
                            {
                                // Reloading with the id reselects the same grid row after the new
                                // line changes its totals.
                                RefreshGrList(gr);
                                RefreshGRNDetList(gr);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            } 
        }

        /// <summary>
        /// Loads the selected receipt line by the id stored in its list item and reopens the same
        /// editor dialog used by Add.
        /// </summary>
        private void CmdEditClick(object sender, EventArgs e)
        {
            try
            {
                if (lvGRNDetails.SelectedItems.Count > 0)
                {
                    var grnDet = new CGoodsReceived.CGoodsReceivedNoteDet();
                    // Every item placed in the list view is built as a CMMListViewNode in
                    // RefreshGRNDetList, which is what makes this cast hold.
                    grnDet.GRNDetId = ((CMMListViewNode) lvGRNDetails.SelectedItems[0]).ObjectID;
                    grnDet.Load();
                    var frmGoodsReceivedNoteDet = new FrmGoodsReceivedNoteDetEdit(grnDet);
                    if (frmGoodsReceivedNoteDet.ShowDialog() == DialogResult.OK)
                    {
                        // Uses GRNId from the loaded record, not the grid selection, to pick the
                        // row to reselect and the details to redisplay.
                        RefreshGrList(grnDet.GRNId);
                        RefreshGRNDetList(grnDet.GRNId);
                    } 
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            } 
        }

        private void CmdDeleteClick(object sender, EventArgs e)
        {
            try
            {
                if (lvGRNDetails.SelectedItems.Count > 0)
                {
                    var grnDet = new CGoodsReceived.CGoodsReceivedNoteDet();
                    grnDet.GRNDetId = ((CMMListViewNode)lvGRNDetails.SelectedItems[0]).ObjectID;
                    grnDet.Load();
                    // The confirmation defaults to No; the record is loaded before the prompt so
                    // its GRNId is known for the refresh afterwards.
                    if (CPOSConfig.MessageBox("Deleting - are you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No) == DynaWindowButton.Yes)
                    {
                        grnDet.Delete();
                        RefreshGrList(grnDet.GRNId);
                        RefreshGRNDetList(grnDet.GRNId);
                    }

                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            } 
        }

        /// <summary>
        /// Rebuilds the list view from a freshly loaded goods-received record, one item per receipt
        /// line, with the line id as both the hidden text and ObjectID.
        /// </summary>
        private void RefreshGRNDetList(int grnID)
        {
            var gr = new CGoodsReceived {GoodsReceivedId = grnID};
            gr.Load();
            lvGRNDetails.Items.Clear();
            foreach (var det in gr.ColGRNDet)
            {
                var item = new CMMListViewNode
                {
                    ObjectID = det.GRNDetId,
                    Text = det.GRNDetId.ToString()
                };
                // hh is the 12-hour clock with no AM/PM marker, so a 14:30 receipt shows its time
                // as 02:30.
                item.SubItems.Add(det.ReceivedDT.ToString("dd-MMM-yyyy hh:mm"));
                item.SubItems.Add(det.ReceivedQty.ToString());
                lvGRNDetails.Items.Add(item);
            }
        }

        /// <summary>
        /// Reuses the Edit button handler, but only while _allowEdit holds, since the disabled Edit
        /// button does not stop double-clicks.
        /// </summary>
        private void LVGRNDetailsMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_allowEdit)
            {
                CmdEditClick(sender, e);                
            }
        }
        #endregion Event Handlers
        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the row-enter, click, text-changed,
        /// double-click and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            var buttonFont = new Font("Verdana", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dgGoodsReceived = new DataGridView();
            cmdSave = new Button();
            cmdClose = new Button();
            label1 = new Label();
            txtFreightCharge = new TextBox();
            label2 = new Label();
            txtFreightChargeGST = new TextBox();
            groupBox1 = new GroupBox();
            cmdAdd = new Button();
            lvGRNDetails = new ListView();
            cmdDelete = new Button();
            cmdEdit = new Button();
            ((ISupportInitialize)dgGoodsReceived).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();

            // dgGoodsReceived
            dgGoodsReceived.AllowUserToAddRows = false;
            dgGoodsReceived.AllowUserToDeleteRows = false;
            dgGoodsReceived.AllowUserToResizeColumns = false;
            dgGoodsReceived.AllowUserToResizeRows = false;
            headerStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            headerStyle.BackColor = SystemColors.ControlDark;
            headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dgGoodsReceived.ColumnHeadersDefaultCellStyle = headerStyle;
            dgGoodsReceived.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgGoodsReceived.Location = new Point(13, 13);
            dgGoodsReceived.MultiSelect = false;
            dgGoodsReceived.Name = "dgGoodsReceived";
            dgGoodsReceived.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgGoodsReceived.Size = new Size(716, 319);
            dgGoodsReceived.TabIndex = 0;
            dgGoodsReceived.RowEnter += DgGoodsReceivedRowEnter;

            // cmdSave
            cmdSave.AllowDrop = true;
            cmdSave.AutoEllipsis = true;
            cmdSave.DialogResult = DialogResult.OK;
            cmdSave.Font = buttonFont;
            cmdSave.ImageKey = "Critical.bmp";
            cmdSave.Location = new Point(553, 444);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(85, 40);
            cmdSave.TabIndex = 114;
            cmdSave.Text = "&Save";
            cmdSave.UseCompatibleTextRendering = true;
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += CmdSaveClick;

            // cmdClose
            cmdClose.AllowDrop = true;
            cmdClose.AutoEllipsis = true;
            cmdClose.DialogResult = DialogResult.OK;
            cmdClose.Font = buttonFont;
            cmdClose.ImageKey = "Critical.bmp";
            cmdClose.Location = new Point(644, 444);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(85, 40);
            cmdClose.TabIndex = 115;
            cmdClose.Text = "&Close";
            cmdClose.UseCompatibleTextRendering = true;
            cmdClose.UseVisualStyleBackColor = true;

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(33, 35);
            label1.Name = "label1";
            label1.Size = new Size(128, 13);
            label1.TabIndex = 116;
            label1.Text = "Freight Charge (Inc GST):";

            // txtFreightCharge
            txtFreightCharge.Location = new Point(177, 32);
            txtFreightCharge.Name = "txtFreightCharge";
            txtFreightCharge.Size = new Size(79, 20);
            txtFreightCharge.TabIndex = 117;
            txtFreightCharge.TextAlign = HorizontalAlignment.Right;
            txtFreightCharge.TextChanged += TxtFreightChargeTextChanged;

            // label2
            label2.AutoSize = true;
            label2.Location = new Point(33, 61);
            label2.Name = "label2";
            label2.Size = new Size(104, 13);
            label2.TabIndex = 118;
            label2.Text = "Freight Charge GST:";

            // txtFreightChargeGST
            txtFreightChargeGST.Location = new Point(177, 58);
            txtFreightChargeGST.Name = "txtFreightChargeGST";
            txtFreightChargeGST.Size = new Size(79, 20);
            txtFreightChargeGST.TabIndex = 119;
            txtFreightChargeGST.TabStop = false;
            txtFreightChargeGST.TextAlign = HorizontalAlignment.Right;

            // groupBox1
            groupBox1.Controls.Add(txtFreightCharge);
            groupBox1.Controls.Add(txtFreightChargeGST);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new Point(431, 338);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(298, 100);
            groupBox1.TabIndex = 120;
            groupBox1.TabStop = false;
            groupBox1.Text = "Freight Charges";

            // cmdAdd
            cmdAdd.AllowDrop = true;
            cmdAdd.AutoEllipsis = true;
            cmdAdd.Font = buttonFont;
            cmdAdd.ImageKey = "Critical.bmp";
            cmdAdd.Location = new Point(13, 444);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new Size(85, 40);
            cmdAdd.TabIndex = 121;
            cmdAdd.Text = "&Add";
            cmdAdd.UseCompatibleTextRendering = true;
            cmdAdd.UseVisualStyleBackColor = true;
            cmdAdd.Click += CmdAddClick;

            // lvGRNDetails
            lvGRNDetails.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvGRNDetails.Location = new Point(13, 338);
            lvGRNDetails.MultiSelect = false;
            lvGRNDetails.Name = "lvGRNDetails";
            lvGRNDetails.Size = new Size(412, 100);
            lvGRNDetails.TabIndex = 122;
            lvGRNDetails.UseCompatibleStateImageBehavior = false;
            lvGRNDetails.MouseDoubleClick += LVGRNDetailsMouseDoubleClick;

            // cmdDelete
            cmdDelete.AllowDrop = true;
            cmdDelete.AutoEllipsis = true;
            cmdDelete.Font = buttonFont;
            cmdDelete.ImageKey = "Critical.bmp";
            cmdDelete.Location = new Point(195, 444);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(85, 40);
            cmdDelete.TabIndex = 123;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseCompatibleTextRendering = true;
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += CmdDeleteClick;

            // cmdEdit
            cmdEdit.AllowDrop = true;
            cmdEdit.AutoEllipsis = true;
            cmdEdit.Font = buttonFont;
            cmdEdit.ImageKey = "Critical.bmp";
            cmdEdit.Location = new Point(104, 444);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new Size(85, 40);
            cmdEdit.TabIndex = 124;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseCompatibleTextRendering = true;
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += CmdEditClick;

            // FrmGoodsReceivedNote
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(741, 492);
            Controls.Add(cmdEdit);
            Controls.Add(cmdDelete);
            Controls.Add(lvGRNDetails);
            Controls.Add(cmdAdd);
            Controls.Add(groupBox1);
            Controls.Add(cmdClose);
            Controls.Add(cmdSave);
            Controls.Add(dgGoodsReceived);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FrmGoodsReceivedNote";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Goods Received Note";
            Load += FrmGoodsReceivedNoteLoad;
            ((ISupportInitialize)dgGoodsReceived).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
