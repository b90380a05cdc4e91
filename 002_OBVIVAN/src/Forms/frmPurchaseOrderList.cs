/*
 * Fills a status filter and a list of purchase orders, then acts on the selected row through New,
 * Edit, Delete, Print and Goods Received. The status list is loaded once on Load and feeds both
 * the filter combo and GetStatus, which the handlers use for descriptions and for the CanEdit and
 * CanDelete checks. Each row carries the order ID in ObjectID and its status code in Tag. The
 * handlers decide from the row what may be done and then load a fresh CPurchaseOrder by ID. After
 * an action that can change orders, RefreshPurchaseOrderList reloads the rows for the current
 * filter and reselects the order worked on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Lists the purchase orders of one status (or all) and opens them for editing, printing and
    /// goods received entry. What may be done follows the status's CanEdit and CanDelete flags.
    /// </summary>
    public class frmPurchaseOrderList : Form
    {
        /// <summary>
        /// Statuses as loaded on Load, without the All entry; this is null until then, which
        /// GetStatus allows for.
        /// </summary>
        private List<CPurchaseOrderStatus> _statusList;
        /// <summary>
        /// True while the combo is being bound, so the selection changes raised by binding do not
        /// reload the list.
        /// </summary>
        private bool _populating;
        private IContainer components = null;
        private Label lblStatus;
        private ComboBox cbStatus;
        private ListView lvPurchaseOrders;
        private Button cmdNew;
        private Button cmdEdit;
        private Button cmdDelete;
        private Button cmdPrint;
        private Button cmdGoodsReceived;
        private Button cmdClose;
        public frmPurchaseOrderList()
        {
            InitializeComponent();
        }

        private void FrmPurchaseOrderListLoad(object sender, EventArgs e)
        {
            try
            {
                lvPurchaseOrders.Columns.Add("PO #", 70, HorizontalAlignment.Right);
                lvPurchaseOrders.Columns.Add("Status", 110, HorizontalAlignment.Left);
                lvPurchaseOrders.Columns.Add("Supplier", 180, HorizontalAlignment.Left);
                lvPurchaseOrders.Columns.Add("Order Date", 95, HorizontalAlignment.Left);
                lvPurchaseOrders.Columns.Add("Required", 95, HorizontalAlignment.Left);
                lvPurchaseOrders.Columns.Add("Total Inc GST", 100, HorizontalAlignment.Right);

                _statusList = CPurchaseOrderStatus.GetPurchaseOrderStatusList();
                // An empty code lists every order.
                var filter = new List<CPurchaseOrderStatus> { new CPurchaseOrderStatus { StatusCode = "", StatusDesc = "All" } };
                filter.AddRange(_statusList);

                // Binding DataSource can select an entry and raise SelectedIndexChanged, and the
                // flag makes the handler ignore that. The list is then filled with the All filter
                // by the explicit refresh below.
                _populating = true;
                cbStatus.DataSource = filter;
                cbStatus.DisplayMember = "StatusDesc";
                cbStatus.ValueMember = "StatusCode";
                _populating = false;
                cbStatus.SelectedIndex = 0;
                RefreshPurchaseOrderList(0);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Reloads the rows for the code chosen in the filter and selects the row whose order ID
        /// equals idToSelect; callers pass 0 when no row should stay selected. A null
        /// SelectedValue, before binding, is treated as All.
        /// </summary>
        private void RefreshPurchaseOrderList(int idToSelect)
        {
            var status = cbStatus.SelectedValue == null ? "" : cbStatus.SelectedValue.ToString();

            lvPurchaseOrders.BeginUpdate();
            lvPurchaseOrders.Items.Clear();
            foreach (var po in CPurchaseOrder.GetPurchaseOrderList(status))
            {
                // Tag holds the status code that Edit, Delete and Goods Received test. The shown
                // number falls back to the ID when PurchaseOrderNumber is 0, so number 0 with ID
                // 57 shows as 57.
                var node = new CMMListViewNode
                {
                    ObjectID = po.PurchaseOrderId,
                    Tag = po.PoStatus,
                    Text = (po.PurchaseOrderNumber != 0 ? po.PurchaseOrderNumber : po.PurchaseOrderId).ToString()
                };
                var poStatus = GetStatus(po.PoStatus);
                // A code missing from the loaded statuses is shown as the raw code.
                node.SubItems.Add(poStatus != null ? poStatus.StatusDesc : po.PoStatus);
                node.SubItems.Add(po.SupplierName);
                node.SubItems.Add(ShowDate(po.OrderDt));
                node.SubItems.Add(ShowDate(po.RequiredDt));
                // The total column adds freight to the GST-inclusive amount and formats the sum as
                // currency in the current culture.
                node.SubItems.Add((po.GstIncAmount + po.TotalFreightAmt).ToString("C"));
                lvPurchaseOrders.Items.Add(node);
                if (po.PurchaseOrderId == idToSelect) node.Selected = true;
            }
            lvPurchaseOrders.EndUpdate();
        }

        /// <summary>
        /// MinValue and MaxValue mean no date and show blank; other dates show as day, short month
        /// name and four-digit year.
        /// </summary>
        private static string ShowDate(DateTime value)
        {
            return value == DateTime.MinValue || value == DateTime.MaxValue ? "" : value.ToString("dd-MMM-yyyy");
        }

        /// <summary>
        /// Returns null when the statuses are not loaded or the code is unknown. The Edit and
        /// Delete checks refuse only on a found status, so an unknown code does not block them.
        /// </summary>
        private CPurchaseOrderStatus GetStatus(string statusCode)
        {
            return _statusList?.FirstOrDefault(s => s.StatusCode == statusCode);
        }

        /// <summary>
        /// The selected order, or null after telling the user to pick one.
        /// </summary>
        private CMMListViewNode SelectedNode()
        {
            // MultiSelect is off, so at most one row is selected.
            if (lvPurchaseOrders.SelectedItems.Count > 0)
                return (CMMListViewNode)lvPurchaseOrders.SelectedItems[0];

            CPOSConfig.MessageBox("Please select a purchase order first.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
            return null;
        }

        /// <summary>
        /// Any filter change reloads the list and clears the selection.
        /// </summary>
        private void CbStatusSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_populating) return;
            RefreshPurchaseOrderList(0);
        }

        private void CmdNewClick(object sender, EventArgs e)
        {
            try
            {
                // This is a new order; its ID is read after Edit so the refresh can select it if
                // it was stored.
                var po = new CPurchaseOrder();
                po.Edit();
                // A new order may have been saved (when lines were added) even if the edit was closed.
                RefreshPurchaseOrderList(po.PurchaseOrderId);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick, so double-clicking a row runs the same status
        /// check and edit.
        /// </summary>
        private void CmdEditClick(object sender, EventArgs e)
        {
            var node = SelectedNode();
            if (node == null) return;

            var status = GetStatus((string)node.Tag);
            if (status != null && !status.CanEdit)
            {
                CPOSConfig.MessageBox("A purchase order that is " + status.StatusDesc + " can not be edited.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            try
            {
                // The order is loaded fresh by ID rather than taken from the row, then edited and
                // reselected after the list reloads.
                var po = new CPurchaseOrder(node.ObjectID);
                po.Load();
                po.Edit();
                RefreshPurchaseOrderList(po.PurchaseOrderId);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void CmdDeleteClick(object sender, EventArgs e)
        {
            var node = SelectedNode();
            if (node == null) return;

            var status = GetStatus((string)node.Tag);
            if (status != null && !status.CanDelete)
            {
                CPOSConfig.MessageBox("A purchase order that is " + status.StatusDesc + " can not be deleted.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            // The question defaults to No, and only an explicit Yes goes on.
            if (CPOSConfig.MessageBox("Deleting Purchase Order - Are you sure?", DynaWindowButtons.YesNo, DynaWindowIcon.Question,
                    DynaWindowButton.No) != DynaWindowButton.Yes)
                return;

            // The order is loaded by ID so Delete acts on the stored order, and the list reloads,
            // dropping the selection, only when Delete returns true.
            var po = new CPurchaseOrder(node.ObjectID);
            po.Load();
            // Delete shows its own message when it refuses.
            if (po.Delete()) RefreshPurchaseOrderList(0);
        }

        private void CmdPrintClick(object sender, EventArgs e)
        {
            var node = SelectedNode();
            if (node == null) return;

            try
            {
                // Print has no status check, so any selected order can be loaded and shown as the
                // report.
                var po = new CPurchaseOrder(node.ObjectID);
                po.Load();
                po.ShowPOReport();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void CmdGoodsReceivedClick(object sender, EventArgs e)
        {
            // Only the status code "D", which the message calls Draft, is refused here; GetStatus
            // is not consulted.
            var node = SelectedNode();
            if (node == null) return;

            // Goods can only arrive on an order that has been placed.
            if ((string)node.Tag == "D")
            {
                CPOSConfig.MessageBox("A Draft purchase order can not be received. Set its status to Ordered first.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            try
            {
                // The dialog is shown modally and disposed by using. The list then reloads with
                // the same order selected, since receiving goods may change it.
                using (var frm = new FrmGoodsReceivedNote(node.ObjectID))
                {
                    frm.ShowDialog();
                }
                RefreshPurchaseOrderList(node.ObjectID);
            }
            catch (Exception ex)
            {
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
        /// The layout puts the filter row on top, the list below it and the action buttons down the
        /// right. Close returns DialogResult.Cancel and is the CancelButton, so Escape also closes
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            lblStatus = new Label();
            cbStatus = new ComboBox();
            lvPurchaseOrders = new ListView();
            cmdNew = new Button();
            cmdEdit = new Button();
            cmdDelete = new Button();
            cmdPrint = new Button();
            cmdGoodsReceived = new Button();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new Point(12, 15);
            lblStatus.Name = "lblStatus";
            lblStatus.Text = "Status:";
            // 
            // cbStatus
            // 
            cbStatus.Location = new Point(70, 12);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(200, 21);
            cbStatus.TabIndex = 0;
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.SelectedIndexChanged += CbStatusSelectedIndexChanged;
            // 
            // lvPurchaseOrders
            // 
            lvPurchaseOrders.Location = new Point(12, 42);
            lvPurchaseOrders.Name = "lvPurchaseOrders";
            lvPurchaseOrders.Size = new Size(676, 380);
            lvPurchaseOrders.TabIndex = 1;
            lvPurchaseOrders.FullRowSelect = true;
            lvPurchaseOrders.GridLines = true;
            lvPurchaseOrders.HideSelection = false;
            lvPurchaseOrders.MultiSelect = false;
            lvPurchaseOrders.UseCompatibleStateImageBehavior = false;
            lvPurchaseOrders.View = View.Details;
            lvPurchaseOrders.DoubleClick += CmdEditClick;
            // 
            // cmdNew
            // 
            cmdNew.Location = new Point(700, 42);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new Size(110, 30);
            cmdNew.TabIndex = 2;
            cmdNew.Text = "&New";
            cmdNew.UseVisualStyleBackColor = true;
            cmdNew.Click += CmdNewClick;
            // 
            // cmdEdit
            // 
            cmdEdit.Location = new Point(700, 78);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new Size(110, 30);
            cmdEdit.TabIndex = 3;
            cmdEdit.Text = "&Edit";
            cmdEdit.UseVisualStyleBackColor = true;
            cmdEdit.Click += CmdEditClick;
            // 
            // cmdDelete
            // 
            cmdDelete.Location = new Point(700, 114);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(110, 30);
            cmdDelete.TabIndex = 4;
            cmdDelete.Text = "&Delete";
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += CmdDeleteClick;
            // 
            // cmdPrint
            // 
            cmdPrint.Location = new Point(700, 150);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new Size(110, 30);
            cmdPrint.TabIndex = 5;
            cmdPrint.Text = "&Print";
            cmdPrint.UseVisualStyleBackColor = true;
            cmdPrint.Click += CmdPrintClick;
            // 
            // cmdGoodsReceived
            // 
            cmdGoodsReceived.Location = new Point(700, 186);
            cmdGoodsReceived.Name = "cmdGoodsReceived";
            cmdGoodsReceived.Size = new Size(110, 30);
            cmdGoodsReceived.TabIndex = 6;
            cmdGoodsReceived.Text = "&Goods Received";
            cmdGoodsReceived.UseVisualStyleBackColor = true;
            cmdGoodsReceived.Click += CmdGoodsReceivedClick;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(700, 392);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(110, 30);
            cmdClose.TabIndex = 7;
            cmdClose.Text = "&Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmPurchaseOrderList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdClose;
            ClientSize = new Size(822, 434);
            Controls.Add(lblStatus);
            Controls.Add(cbStatus);
            Controls.Add(lvPurchaseOrders);
            Controls.Add(cmdNew);
            Controls.Add(cmdEdit);
            Controls.Add(cmdDelete);
            Controls.Add(cmdPrint);
            Controls.Add(cmdGoodsReceived);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPurchaseOrderList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Purchase Orders";
            Load += FrmPurchaseOrderListLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}
