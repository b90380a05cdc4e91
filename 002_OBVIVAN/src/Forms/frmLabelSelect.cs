/*
 * Shows one button per sheet row, each tagged with its zero-based row index; clicking one stores
 * that index in SelectedRow and closes with OK, so "Row 3" gives 2. Cancel returns Cancel and
 * leaves SelectedRow at 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Picks the row of a part-used label sheet to start printing on. SelectedRow counts the
    /// rows already used: 0 starts at the top of the sheet.
    /// </summary>
    public class frmLabelSelect : Form
    {
        /// <summary>
        /// Sets both the number of buttons and the table's row count, each row taking an equal
        /// share of the height.
        /// </summary>
        private const int SheetRows = 7;
        private Label lblPrompt;
        private TableLayoutPanel tblRows;
        private Button cmdCancel;

        public frmLabelSelect()
        {
            InitializeComponent();
            for (int row = 0; row < SheetRows; row++)
            {
                var button = new Button { Dock = DockStyle.Fill, Text = "Row " + (row + 1), Tag = row };
                button.Click += RowClick;
                tblRows.Controls.Add(button, 0, row);
            }
        }

        public int SelectedRow { get; private set; }

        private void RowClick(object sender, EventArgs e)
        {
            SelectedRow = (int)((Button)sender).Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            lblPrompt = new Label();
            tblRows = new TableLayoutPanel();
            cmdCancel = new Button();
            SuspendLayout();
            lblPrompt.Location = new Point(12, 9);
            lblPrompt.Size = new Size(260, 36);
            lblPrompt.Text = "Start printing on which row of the label sheet?";
            tblRows.ColumnCount = 1;
            tblRows.RowCount = SheetRows;
            for (int row = 0; row < SheetRows; row++) tblRows.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / SheetRows));
            tblRows.Location = new Point(12, 48);
            tblRows.Name = "tblRows";
            tblRows.Size = new Size(260, 300);
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(12, 356);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new Size(260, 35);
            cmdCancel.Text = "Cancel";
            CancelButton = cmdCancel;
            ClientSize = new Size(284, 401);
            Controls.AddRange(new Control[] { lblPrompt, tblRows, cmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmLabelSelect";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Label Sheet";
            ResumeLayout(false);
        }
    }
}
