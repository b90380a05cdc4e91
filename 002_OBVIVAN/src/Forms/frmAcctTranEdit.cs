/*
 * Edits a CAcctTran in place through a modal dialog. The constructor stores the transaction. Load
 * fills the type list from the types of the transaction's group and selects the current type,
 * shop, date and figures. Save checks the type, amount and GST, then writes every field back onto
 * the same object and closes with OK. Cancel closes without writing, and the caller persists the
 * object only when ShowForm returns OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
    /// <summary>
    /// Edits one account transaction of a group (revenue, expense or banking): its type, shop,
    /// date, description, reference, amount and GST. The caller saves.
    /// </summary>
    public class frmAcctTranEdit : Form
    {
        /// <summary>
        /// The caller's own object, so edits made by Save are visible through the caller's
        /// reference once the dialog closes.
        /// </summary>
        private readonly CAcctTran _acctTran;
        private Label lblType;
        private ComboBox cbType;
        private Label lblShop;
        private ComboBox cbShop;
        private Label lblDate;
        private DateTimePicker dtpDate;
        private Label lblDesc;
        private TextBox txtDesc;
        private Label lblRef;
        private TextBox txtRef;
        private Label lblAmount;
        private TextBox txtAmount;
        private Label lblGst;
        private TextBox txtGst;
        private Button cmdSave;
        private Button cmdCancel;

        public frmAcctTranEdit(CAcctTran acctTran)
        {
            InitializeComponent();
            _acctTran = acctTran;
        }

        public DialogResult ShowForm()
        {
            return ShowDialog();
        }

        private void frmAcctTranEdit_Load(object sender, EventArgs e)
        {
            // Only types of the transaction's own group are listed. If none has the current type
            // ID, for example on a new transaction, nothing is selected and Save asks for a type.
            foreach (CAcctTranType type in CAcctTranType.GetAcctTranTypesByGroupID(_acctTran.AccountTransactionTypeGroupId))
            {
                cbType.Items.Add(type);
                if (type.AccountTransactionTypeID == _acctTran.AccountTransactionTypeId) cbType.SelectedItem = type;
            }
            cbShop.Items.Add(CShop.enShops.Canteen);
            cbShop.Items.Add(CShop.enShops.SchoolShop);
            // Any shop other than SchoolShop, including an unset value, shows as Canteen, so
            // saving stores Canteen for it.
            cbShop.SelectedItem = _acctTran.ShopId == CShop.enShops.SchoolShop ? CShop.enShops.SchoolShop : CShop.enShops.Canteen;
            // DateTime.MinValue marks an unset date and lies below the picker's minimum, so it
            // shows as the current date and time instead.
            dtpDate.Value = _acctTran.AccountTransactionDt == DateTime.MinValue ? DateTime.Now : _acctTran.AccountTransactionDt;
            txtDesc.Text = _acctTran.AccountTransactionDesc;
            txtRef.Text = _acctTran.AccountTransactionRef;
            txtAmount.Text = _acctTran.Amount.ToString("0.00");
            txtGst.Text = _acctTran.Gst.ToString("0.00");
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            decimal amount, gst;
            if (cbType.SelectedItem == null)
            {
                CPOSConfig.MessageBox("Please select a Transaction Type.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                cbType.Focus();
                return;
            }
            // NumberStyles.Currency accepts a currency symbol, thousands separators, parentheses
            // and a leading sign, so "$1,234.50" and "(12.00)" both parse. Zero is rejected;
            // negative amounts pass.
            if (!decimal.TryParse(txtAmount.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount) || amount == 0)
            {
                CPOSConfig.MessageBox("Please enter an Amount.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtAmount.Focus();
                return;
            }
            // GST is compared by magnitude so a negative amount can carry negative GST: amount -10
            // with GST -1 passes, amount 10 with GST 11 fails. Zero GST passes.
            if (!decimal.TryParse(txtGst.Text, NumberStyles.Currency, CultureInfo.CurrentCulture, out gst) || Math.Abs(gst) > Math.Abs(amount))
            {
                CPOSConfig.MessageBox("The GST must be a valid amount no greater than the Amount.", DynaWindowButtons.Ok, DynaWindowIcon.Error);
                txtGst.Focus();
                return;
            }
            // Nothing is written until every check has passed, so a rejected Save leaves the
            // transaction unchanged.
            var type = (CAcctTranType)cbType.SelectedItem;
            _acctTran.AccountTransactionTypeId = type.AccountTransactionTypeID;
            _acctTran.AccountTransactionTypeName = type.AccountTransactionTypeName;
            // Load always selects a shop and the list is DropDownList, so SelectedItem holds an
            // enShops value here.
            _acctTran.ShopId = (CShop.enShops)cbShop.SelectedItem;
            _acctTran.AccountTransactionDt = dtpDate.Value;
            _acctTran.AccountTransactionDesc = txtDesc.Text;
            _acctTran.AccountTransactionRef = txtRef.Text;
            _acctTran.Amount = amount;
            _acctTran.Gst = gst;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Rows share a left column at x=12 and a field column at x=130. The label drops 3 pixels
        /// so its text lines up with the field's text.
        /// </summary>
        private static void Place(Label label, string text, Control field, int top, int width)
        {
            label.Location = new Point(12, top + 3);
            label.Size = new Size(110, 20);
            label.Text = text;
            field.Location = new Point(130, top);
            field.Size = new Size(width, 20);
        }

        /// <summary>
        /// Rows sit 30 pixels apart. Enter triggers Save's checks through AcceptButton, and Escape
        /// or Cancel closes with Cancel without writing.
        /// </summary>
        private void InitializeComponent()
        {
            lblType = new Label(); cbType = new ComboBox();
            lblShop = new Label(); cbShop = new ComboBox();
            lblDate = new Label(); dtpDate = new DateTimePicker();
            lblDesc = new Label(); txtDesc = new TextBox();
            lblRef = new Label(); txtRef = new TextBox();
            lblAmount = new Label(); txtAmount = new TextBox();
            lblGst = new Label(); txtGst = new TextBox();
            cmdSave = new Button(); cmdCancel = new Button();
            SuspendLayout();
            cbType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbType.DisplayMember = "AccountTransactionTypeName";
            cbShop.DropDownStyle = ComboBoxStyle.DropDownList;
            dtpDate.Format = DateTimePickerFormat.Short;
            Place(lblType, "Type", cbType, 12, 250);
            Place(lblShop, "Shop", cbShop, 42, 150);
            Place(lblDate, "Date", dtpDate, 72, 120);
            Place(lblDesc, "Description", txtDesc, 102, 250);
            Place(lblRef, "Reference", txtRef, 132, 150);
            Place(lblAmount, "Amount", txtAmount, 162, 100);
            Place(lblGst, "GST", txtGst, 192, 100);
            cmdSave.Location = new Point(200, 230);
            cmdSave.Size = new Size(85, 30);
            cmdSave.Text = "Save";
            cmdSave.Click += cmdSave_Click;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new Point(295, 230);
            cmdCancel.Size = new Size(85, 30);
            cmdCancel.Text = "Cancel";
            AcceptButton = cmdSave;
            CancelButton = cmdCancel;
            ClientSize = new Size(394, 272);
            Controls.AddRange(new Control[] { lblType, cbType, lblShop, cbShop, lblDate, dtpDate, lblDesc, txtDesc, lblRef, txtRef, lblAmount, txtAmount, lblGst, txtGst, cmdSave, cmdCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAcctTranEdit";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Account Transaction";
            Load += frmAcctTranEdit_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
