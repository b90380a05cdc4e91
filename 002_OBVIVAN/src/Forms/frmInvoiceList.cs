/*
 * Shows supplier invoices in one list and the lines of the selected invoice in a second list. On
 * load the form builds both column sets and fills the supplier combo with an "(All Suppliers)"
 * entry of ID 0 ahead of the real suppliers. It then clears the _populating guard and loads the
 * invoices once. Changing the supplier reloads the invoice list through CInvoice.GetInvoices, and
 * selecting an invoice reads its lines with a direct SQL query on CPOSConnection.DBConnection.
 * Each list row is a CMMListViewNode whose ObjectID carries the database key for the next lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Lists supplier invoices (all suppliers or one) with the lines of the selected invoice.
    /// </summary>
    public class frmInvoiceList : Form
    {
        /// <summary>
        /// Starts true so the SelectedIndexChanged events raised while the combo's DataSource and
        /// members are being set don't each run an invoice query; the Load handler clears it and
        /// then refreshes once itself.
        /// </summary>
        private bool _populating = true;
        private IContainer components = null;
        private Label lblSupplier;
        private ComboBox cbSupplier;
        private ListView lvInvoices;
        private Label lblLines;
        private ListView lvInvoiceLines;
        private Button cmdClose;
        public frmInvoiceList()
        {
            InitializeComponent();
        }

        private void FrmInvoiceListLoad(object sender, EventArgs e)
        {
            try
            {
                lvInvoices.Columns.Add("Invoice", 120, HorizontalAlignment.Left);
                lvInvoices.Columns.Add("Supplier", 220, HorizontalAlignment.Left);
                lvInvoices.Columns.Add("Date", 110, HorizontalAlignment.Left);
                lvInvoices.Columns.Add("Amount", 120, HorizontalAlignment.Right);

                lvInvoiceLines.Columns.Add("Stock Item", 260, HorizontalAlignment.Left);
                lvInvoiceLines.Columns.Add("Amount", 110, HorizontalAlignment.Right);
                lvInvoiceLines.Columns.Add("Qty Received", 100, HorizontalAlignment.Right);
                lvInvoiceLines.Columns.Add("Qty Back Order", 100, HorizontalAlignment.Right);

                // The entry with SupplierID 0 comes first, so it is the selection after binding
                // and the first load passes 0 to GetInvoices.
                var suppliers = new List<CSupplier> { new CSupplier { SupplierID = 0, SupplierName = "(All Suppliers)" } };
                suppliers.AddRange(CSupplier.GetSuppliers());
                cbSupplier.DataSource = suppliers;
                cbSupplier.DisplayMember = "SupplierName";
                cbSupplier.ValueMember = "SupplierID";
                _populating = false;
                RefreshInvoiceList();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void RefreshInvoiceList()
        {
            // SelectedValue is null before the combo has a bound selection; 0 is then used, the
            // same ID as the "(All Suppliers)" entry.
            var supplierId = cbSupplier.SelectedValue == null ? 0 : (int)cbSupplier.SelectedValue;

            // The line list is cleared first because the invoice that filled it may not be in the
            // new list.
            lvInvoiceLines.Items.Clear();
            lvInvoices.BeginUpdate();
            lvInvoices.Items.Clear();
            foreach (var invoice in CInvoice.GetInvoices(supplierId, 0))
            {
                var node = new CMMListViewNode { ObjectID = invoice.InvoiceID, Text = invoice.InvoiceCode };
                node.SubItems.Add(invoice.SupplierName);
                // An unset InvoiceDT (DateTime.MinValue) is shown as a blank cell rather than as a
                // year-1 date; "C" formats amounts in the current culture's currency.
                node.SubItems.Add(invoice.InvoiceDT == DateTime.MinValue ? "" : invoice.InvoiceDT.ToString("dd-MMM-yyyy"));
                node.SubItems.Add(invoice.InvoiceAmount.ToString("C"));
                lvInvoices.Items.Add(node);
            }
            lvInvoices.EndUpdate();
        }

        private void RefreshInvoiceLines(int invoiceId)
        {
            lvInvoiceLines.BeginUpdate();
            lvInvoiceLines.Items.Clear();
            foreach (var line in GetInvoiceLines(invoiceId))
            {
                var node = new CMMListViewNode { ObjectID = line.InvoiceDetID, Text = line.ItemDescription };
                node.SubItems.Add(line.Amount.ToString("C"));
                node.SubItems.Add(line.QtyReceived.ToString());
                node.SubItems.Add(line.QtyBackOrder.ToString());
                lvInvoiceLines.Items.Add(node);
            }
            lvInvoiceLines.EndUpdate();
        }

        /// <summary>
        /// Reads the lines of one invoice in InvoiceDetID order. The LEFT JOIN keeps lines whose
        /// stock item has no StockItem row, and for those the description becomes "Stock item "
        /// plus the ID, so StockItemID 42 shows as "Stock item 42".
        /// </summary>
        private static List<CInvoiceDet> GetInvoiceLines(int invoiceId)
        {
            var lines = new List<CInvoiceDet>();
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText =
                    "SELECT d.InvoiceDetID, d.InvoiceID, d.StockItemID, s.ItemDescription, d.Amount, d.QtyReceived, d.QtyBackOrder " +
                    "FROM InvoiceDet d LEFT JOIN StockItem s ON s.StockItemID = d.StockItemID " +
                    "WHERE d.InvoiceID = @InvoiceID ORDER BY d.InvoiceDetID";
                cmd.Parameters.Add("@InvoiceID", SqlDbType.Int).Value = invoiceId;

                // With CloseConnection, disposing this reader also closes
                // CPOSConnection.DBConnection, the connection the command ran on.
                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        lines.Add(new CInvoiceDet
                        {
                            InvoiceDetID = Convert.ToInt32(reader["InvoiceDetID"]),
                            InvoiceID = Convert.ToInt32(reader["InvoiceID"]),
                            StockItemID = Convert.ToInt32(reader["StockItemID"]),
                            ItemDescription = reader["ItemDescription"] == DBNull.Value
                                ? "Stock item " + reader["StockItemID"]
                                : reader["ItemDescription"].ToString(),
                            Amount = Convert.ToDecimal(reader["Amount"]),
                            QtyReceived = Convert.ToInt32(reader["QtyReceived"]),
                            QtyBackOrder = Convert.ToInt32(reader["QtyBackOrder"])
                        });
                    }
                }
            }

            return lines;
        }

        private void CbSupplierSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_populating) RefreshInvoiceList();
        }

        /// <summary>
        /// With MultiSelect off, moving from one invoice to another raises this event once for the
        /// deselect (count 0, lines cleared) and once for the new selection (lines reloaded from
        /// the node's ObjectID).
        /// </summary>
        private void LvInvoicesSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvInvoices.SelectedItems.Count > 0)
                    RefreshInvoiceLines(((CMMListViewNode)lvInvoices.SelectedItems[0]).ObjectID);
                else
                    lvInvoiceLines.Items.Clear();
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
        /// cmdClose returns Cancel and is also the form's CancelButton, so Esc and the Close button
        /// end the dialog the same way.
        /// </summary>
        private void InitializeComponent()
        {
            lblSupplier = new Label();
            cbSupplier = new ComboBox();
            lvInvoices = new ListView();
            lblLines = new Label();
            lvInvoiceLines = new ListView();
            cmdClose = new Button();
            SuspendLayout();
            // 
            // lblSupplier
            // 
            lblSupplier.AutoSize = true;
            lblSupplier.Location = new Point(12, 15);
            lblSupplier.Name = "lblSupplier";
            lblSupplier.Text = "Supplier:";
            // 
            // cbSupplier
            // 
            cbSupplier.Location = new Point(80, 12);
            cbSupplier.Name = "cbSupplier";
            cbSupplier.Size = new Size(250, 21);
            cbSupplier.TabIndex = 0;
            cbSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSupplier.SelectedIndexChanged += CbSupplierSelectedIndexChanged;
            // 
            // lvInvoices
            // 
            lvInvoices.Location = new Point(12, 42);
            lvInvoices.Name = "lvInvoices";
            lvInvoices.Size = new Size(600, 220);
            lvInvoices.TabIndex = 1;
            lvInvoices.FullRowSelect = true;
            lvInvoices.GridLines = true;
            lvInvoices.HideSelection = false;
            lvInvoices.MultiSelect = false;
            lvInvoices.UseCompatibleStateImageBehavior = false;
            lvInvoices.View = View.Details;
            lvInvoices.SelectedIndexChanged += LvInvoicesSelectedIndexChanged;
            // 
            // lblLines
            // 
            lblLines.AutoSize = true;
            lblLines.Location = new Point(12, 272);
            lblLines.Name = "lblLines";
            lblLines.Text = "Invoice lines:";
            // 
            // lvInvoiceLines
            // 
            lvInvoiceLines.Location = new Point(12, 290);
            lvInvoiceLines.Name = "lvInvoiceLines";
            lvInvoiceLines.Size = new Size(600, 160);
            lvInvoiceLines.TabIndex = 2;
            lvInvoiceLines.FullRowSelect = true;
            lvInvoiceLines.GridLines = true;
            lvInvoiceLines.HideSelection = false;
            lvInvoiceLines.MultiSelect = false;
            lvInvoiceLines.UseCompatibleStateImageBehavior = false;
            lvInvoiceLines.View = View.Details;
            // 
            // cmdClose
            // 
            cmdClose.Location = new Point(537, 460);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new Size(75, 30);
            cmdClose.TabIndex = 3;
            cmdClose.Text = "&Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // frmInvoiceList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdClose;
            ClientSize = new Size(624, 502);
            Controls.Add(lblSupplier);
            Controls.Add(cbSupplier);
            Controls.Add(lvInvoices);
            Controls.Add(lblLines);
            Controls.Add(lvInvoiceLines);
            Controls.Add(cmdClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmInvoiceList";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Invoices";
            Load += FrmInvoiceListLoad;
            ResumeLayout(false);
            PerformLayout();
        }    }
}
