/*
 * Edits one stock take for a shop: its date, its notes and a grid of per-item counts loaded by
 * CStockTakeDet.LoadList. The caller sets StockTake before showing the form. Only the Counted
 * column can be edited; each change repaints its row so the derived columns redraw, and refreshes
 * the totals line. Save commits the grid, rejects negative counts, writes the header when the id
 * is 0, then the lines, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// A stock take's date and notes with the count of every menu item of the shop. A new stock
    /// take is saved here (its header first, for the id); on an edit the list saves the header
    /// again. The counted lines are always saved here.
    /// </summary>
    public class FrmStockTakeMasterEdit : Form
    {
        private readonly CShop.enShops _shopID;
        private BindingList<CStockTakeDet> _counts = new BindingList<CStockTakeDet>();
        private IContainer components = null;
        private Label lblStockTakeDT;
        private DateTimePicker dtpStockTakeDT;
        private Label lblNotes;
        private TextBox txtNotes;
        private DataGridView dgvCounts;
        private Label lblTotals;
        private Button cmdSave;
        private Button cmdCancel;
        public FrmStockTakeMasterEdit(CShop.enShops inShopID)
        {
            InitializeComponent();
            _shopID = inShopID;

            dgvCounts.AutoGenerateColumns = false;
            dgvCounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "CategoryName", DataPropertyName = "CategoryName", HeaderText = "Category", Width = 120, ReadOnly = true });
            dgvCounts.Columns.Add(new DataGridViewTextBoxColumn { Name = "ItemDescription", DataPropertyName = "ItemDescription", HeaderText = "Item", Width = 200, ReadOnly = true });
            dgvCounts.Columns.Add(NumberColumn("SystemQty", "Expected", "#,##0.##", true));
            dgvCounts.Columns.Add(NumberColumn("QtyOnHand", "Counted", "#,##0.##", false));
            dgvCounts.Columns.Add(NumberColumn("Variance", "Variance", "#,##0.##", true));
            dgvCounts.Columns.Add(NumberColumn("ItemCost", "Unit Cost", "C", true));
            dgvCounts.Columns.Add(NumberColumn("StockValue", "Value", "C", true));
        }

        /// <summary>
        /// Right-aligns and formats a numeric column and greys the read-only ones; with "#,##0.##"
        /// 1234.5 shows as 1,234.5, and "C" uses the current culture's currency format.
        /// </summary>
        private static DataGridViewTextBoxColumn NumberColumn(string property, string header, string format, bool readOnly)
        {
            var column = new DataGridViewTextBoxColumn
            {
                Name = property,
                DataPropertyName = property,
                HeaderText = header,
                Width = 70,
                ReadOnly = readOnly
            };
            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            column.DefaultCellStyle.Format = format;
            if (readOnly) column.DefaultCellStyle.BackColor = Color.Gainsboro;
            return column;
        }

        /// <summary>
        /// Must be set before the form is shown: Load reads its id, date and notes, and Save writes
        /// the date and notes back to it.
        /// </summary>
        public CStockTake StockTake { get; set; }

        private void FrmStockTakeMasterEditLoad(object sender, EventArgs e)
        {
            try
            {
                Text = "Stock Take for " + _shopID + (StockTake.StockTakeID == 0 ? " (new)" : "");
                // A date earlier than the picker's MinDate, as a default DateTime would be, is
                // replaced by today, because assigning it to Value would throw.
                dtpStockTakeDT.Value = StockTake.StockTakeDT < dtpStockTakeDT.MinDate ? DateTime.Now.Date : StockTake.StockTakeDT;
                txtNotes.Text = StockTake.Notes;

                // Lines are chosen by the stock take id and the shop; the grid cannot add or
                // remove them.
                _counts = CStockTakeDet.LoadList(StockTake.StockTakeID, _shopID);
                _counts.AllowNew = false;
                _counts.AllowRemove = false;
                dgvCounts.DataSource = _counts;
                ShowTotals();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error);
                CLogger.AddErrorLog(ex);
            }
        }

        private void ShowTotals()
        {
            // Sums over every line, so an empty list shows zero for both totals.
            lblTotals.Text = "Stock value: " + _counts.Sum(c => c.StockValue).ToString("C") +
                             "    Variance value: " + _counts.Sum(c => c.VarianceValue).ToString("C");
        }

        private void DgvCountsCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no values.
            if (e.RowIndex < 0) return;
            dgvCounts.InvalidateRow(e.RowIndex);
            ShowTotals();
        }

        private void DgvCountsDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Stops the grid raising its own exception when a cell value can't be committed and
            // shows a short message instead.
            e.ThrowException = false;
            CPOSConfig.MessageBox("The count must be a number", DynaWindowButtons.Ok, DynaWindowIcon.Error);
        }

        private void CmdSaveClick(object sender, EventArgs e)
        {
            // Commits the cell still in edit so the checks and SaveList see the last typed count.
            dgvCounts.EndEdit();

            // Any negative count stops the save before anything is written.
            if (_counts.Any(c => c.QtyOnHand < 0))
            {
                CPOSConfig.MessageBox("A count can not be below zero", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                return;
            }

            try
            {
                StockTake.StockTakeDT = dtpStockTakeDT.Value.Date;
                StockTake.Notes = txtNotes.Text.Trim();

                // && short-circuits, so the header is saved here only while the id is 0; a zero
                // result from Save stops before the lines are written.
                if (StockTake.StockTakeID == 0 && StockTake.Save() == 0)
                {
                    CPOSConfig.MessageBox("The stock take could not be saved", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                    return;
                }

                CStockTakeDet.SaveList(StockTake.StockTakeID, _counts);

                // OK tells the caller the stock take was written; Cancel closes with
                // DialogResult.Cancel and writes nothing.
                DialogResult = DialogResult.OK;
                Close();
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

        private void InitializeComponent()
        {
            lblStockTakeDT = new Label();
            dtpStockTakeDT = new DateTimePicker();
            lblNotes = new Label();
            txtNotes = new TextBox();
            dgvCounts = new DataGridView();
            lblTotals = new Label();
            cmdSave = new Button();
            cmdCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(dgvCounts)).BeginInit();
            SuspendLayout();
            // 
            // lblStockTakeDT
            // 
            lblStockTakeDT.AutoSize = true;
            lblStockTakeDT.Location = new Point(12, 15);
            lblStockTakeDT.Name = "lblStockTakeDT";
            lblStockTakeDT.Text = "Stock Take Date:";
            // 
            // dtpStockTakeDT
            // 
            dtpStockTakeDT.Location = new Point(120, 12);
            dtpStockTakeDT.Name = "dtpStockTakeDT";
            dtpStockTakeDT.Size = new Size(150, 20);
            dtpStockTakeDT.TabIndex = 0;
            dtpStockTakeDT.Format = DateTimePickerFormat.Custom;
            dtpStockTakeDT.CustomFormat = "dd-MMM-yyyy";
            // 
            // lblNotes
            // 
            lblNotes.AutoSize = true;
            lblNotes.Location = new Point(12, 44);
            lblNotes.Name = "lblNotes";
            lblNotes.Text = "Notes:";
            // 
            // txtNotes
            // 
            txtNotes.Location = new Point(120, 41);
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new Size(560, 20);
            txtNotes.TabIndex = 1;
            // 
            // dgvCounts
            // 
            dgvCounts.Location = new Point(12, 72);
            dgvCounts.Name = "dgvCounts";
            dgvCounts.Size = new Size(668, 360);
            dgvCounts.TabIndex = 2;
            dgvCounts.AllowUserToAddRows = false;
            dgvCounts.AllowUserToDeleteRows = false;
            dgvCounts.RowHeadersVisible = false;
            dgvCounts.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvCounts.CellValueChanged += DgvCountsCellValueChanged;
            dgvCounts.DataError += DgvCountsDataError;
            // 
            // lblTotals
            // 
            lblTotals.Location = new Point(12, 442);
            lblTotals.Name = "lblTotals";
            lblTotals.Size = new Size(500, 20);
            // 
            // cmdSave
            // 
            cmdSave.Location = new Point(524, 438);
            cmdSave.Name = "cmdSave";
            cmdSave.Size = new Size(75, 30);
            cmdSave.TabIndex = 3;
            cmdSave.Text = "&Save";
            cmdSave.UseVisualStyleBackColor = true;
            cmdSave.Click += CmdSaveClick;
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new Point(605, 438);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(75, 30);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "&Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.UseVisualStyleBackColor = true;
            // 
            // FrmStockTakeMasterEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            ClientSize = new Size(692, 480);
            Controls.Add(lblStockTakeDT);
            Controls.Add(dtpStockTakeDT);
            Controls.Add(lblNotes);
            Controls.Add(txtNotes);
            Controls.Add(dgvCounts);
            Controls.Add(lblTotals);
            Controls.Add(cmdSave);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmStockTakeMasterEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stock Take";
            Load += FrmStockTakeMasterEditLoad;
            ((System.ComponentModel.ISupportInitialize)(dgvCounts)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }    }
}
