/*
 * Provides a dialog for finding past transactions and inspecting their line items. The user picks
 * a search mode and a time period and types a term with the on-screen keyboard. Search then fills
 * the results list, whose columns depend on the mode. Selecting a row loads its items into the
 * lower list; Edit and Print act on that row. The mode captured by the last search (_newSearch) is
 * read later by the detail loader and the column sorter. _timeSpan, set from the period combo, is
 * passed into every search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Forms;
using OBVIVAN.Properties;
using System.Drawing;

namespace OBVIVAN {
	public class FrmAdvancedSearch : Form {
		/// <summary>
		/// Points the on-screen keyboard at the search text box by both handle and control, after
		/// InitializeComponent has created them.
		/// </summary>
		public FrmAdvancedSearch() {
			InitializeComponent();
			ucSmallKeyboard1.TargetHandle = txtSearchItem.Handle;
			ucSmallKeyboard1.TargetControl = txtSearchItem;
			lvSearchResults.FullRowSelect = true;
			lvSearchResults.GridLines = true;
		}

		/// <summary>
		/// Only four modes are added here, so PendingOrders cannot be selected from this combo even
		/// though the other handlers have cases for it.
		/// </summary>
		void FrmAdvancedSearchLoad(object sender, EventArgs e) {
			cbSearchBy.Items.Clear();
			cbSearchBy.Items.Add(new CSearchBy(CSearchBy.enSearchBy.TransactionID, "Transaction ID"));
			cbSearchBy.Items.Add(new CSearchBy(CSearchBy.enSearchBy.StudentName, "Student Name"));
			cbSearchBy.Items.Add(new CSearchBy(CSearchBy.enSearchBy.DateRange, "Date Range"));
			cbSearchBy.Items.Add(new CSearchBy(CSearchBy.enSearchBy.WebOrderID, "Web Order Number"));
			// Index 1 is Student Name, and assigning it raises CbSearchBySelectedIndexChanged,
			// which lays out the input area for that mode.
			cbSearchBy.SelectedIndex = 1;
			// On a DropDownList combo this selects the matching item and raises
			// CbTimePeriodSelectedIndexChanged, setting _timeSpan to 31 days instead of the 7-day
			// field default.
			cbTimePeriod.Text = "Last Month";
			lblTitle.Visible = true;
			lblTitle.Text = "Enter 1st or last name only:";
		}

		#region Search By - Options
		/// <summary>
		/// Resets input and both lists on every mode change, then shows or hides the search box and
		/// the school-prefix box by reparenting them. grpSelectionArea is visible, while
		/// tabTransactionID sits inside tabControl1, which is created with Visible = false at the
		/// same location and size. Moving a control into tabTransactionID therefore hides it.
		/// </summary>
		void CbSearchBySelectedIndexChanged(object sender, EventArgs e) {
			if (cbSearchBy.SelectedIndex != -1) {
				txtSearchItem.Clear();
				lvSearchResults.Clear();
				lvItems.Clear();
				txtSearchItem.SelectAll();
				// Processes pending window messages so the cleared controls repaint before they
				// are moved.
				Application.DoEvents();

				CSearchBy newSearch = (CSearchBy)cbSearchBy.SelectedItem;
				// Cleared for every mode; only Student Name sets it again, so lblTitle stays blank
				// wherever it currently sits.
				lblTitle.Text = "";
				switch (newSearch.SearchBy) {
					case CSearchBy.enSearchBy.TransactionID:
						// A school id of 25 formats as "025 -", the same form as the designer's
						// default text.
						txtSchoolID.Text = CPOSConfig.School.SchoolId.ToString("000 -");
						txtSchoolID.Parent = grpSelectionArea;
						txtSearchItem.Parent = grpSelectionArea;
						txtSearchItem.Focus();
						break;
					// Both boxes are hidden, so the search runs with the cleared (empty) term and
					// only the time period narrows it.
					case CSearchBy.enSearchBy.DateRange:
						txtSchoolID.Parent = tabTransactionID;
						txtSearchItem.Parent = tabTransactionID;
						break;
					case CSearchBy.enSearchBy.StudentName:
						lblTitle.Text = "Enter 1st or last name only";
						lblTitle.Parent = grpSelectionArea;
						txtSchoolID.Parent = tabTransactionID;
						txtSearchItem.Parent = grpSelectionArea;
						txtSearchItem.Focus();
						break;
					case CSearchBy.enSearchBy.WebOrderID:
						// Four-digit prefix here, for example 25 becomes "0025-".
						txtSchoolID.Text = CPOSConfig.School.SchoolId.ToString("0000-");
						txtSchoolID.Parent = grpSelectionArea;
						txtSearchItem.Parent = grpSelectionArea;
						txtSearchItem.Focus();
						break;
					case CSearchBy.enSearchBy.PendingOrders:
						txtSchoolID.Text = "";
						txtSchoolID.Parent = grpSelectionArea;
						txtSearchItem.Parent = grpSelectionArea;
						txtSearchItem.Focus();
						break;
				}
			}
		}
		#endregion

		#region Search By - Results
		/// <summary>
		/// The wait cursor is restored in finally even if the search throws, and the Results tab is
		/// shown only after a successful refresh.
		/// </summary>
		void CmdSearchClick(object sender, EventArgs e) {
			try {
				Cursor = Cursors.WaitCursor;
				RefreshTransactionList();
				tabControlSearch.SelectedTab = tabResults;
			}
			finally {
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// ListView.Clear removes both columns and rows, so the header is rebuilt on every search.
		/// Row sub-items must be added in exactly the column order built here. For Student Name the
		/// columns are 0 name, 1 Trans ID, 2 When, 3 Shop, 4 Payment, 5 Amount, 6 Order Status. For
		/// Transaction ID, Payment Type becomes 5 and Amount 6.
		/// </summary>
		void RefreshTransactionList() {
			bool recIDRequired = false;
			lvSearchResults.Clear();
			if (cbSearchBy.SelectedIndex != -1) {
				// Stored so the detail and sort handlers know which layout the displayed rows use.
				_newSearch = (CSearchBy)cbSearchBy.SelectedItem;
				lvSearchResults.Columns.Add("Student Name", 160, HorizontalAlignment.Left);
				switch (_newSearch.SearchBy) {
					case CSearchBy.enSearchBy.StudentName:
						lvSearchResults.Columns.Add("Trans ID", 80, HorizontalAlignment.Right);
						break;
					case CSearchBy.enSearchBy.TransactionID:
						lvSearchResults.Columns.Add("Trans ID", 80, HorizontalAlignment.Right);
						recIDRequired = true;
						break;
					case CSearchBy.enSearchBy.WebOrderID:
						lvSearchResults.Columns.Add("Order Number", 200, HorizontalAlignment.Right);
						break;
					case CSearchBy.enSearchBy.DateRange:
						lvSearchResults.Columns.Add("Trans ID", 80, HorizontalAlignment.Right);
						recIDRequired = true;
						break;
					case CSearchBy.enSearchBy.PendingOrders:
						lvSearchResults.Columns.Add("Order ID", 80, HorizontalAlignment.Right);
						break;
				}

				lvSearchResults.Columns.Add("When", 140, HorizontalAlignment.Left);
				lvSearchResults.Columns.Add("Shop", 100, HorizontalAlignment.Left);
				lvSearchResults.Columns.Add("Payment", 100, HorizontalAlignment.Left);
				if (recIDRequired) {
					lvSearchResults.Columns.Add("Payment Type", 110, HorizontalAlignment.Left);
				}
				lvSearchResults.Columns.Add("Amount", 80, HorizontalAlignment.Right);
				switch (_newSearch.SearchBy) {
					case CSearchBy.enSearchBy.StudentName:
						lvSearchResults.Columns.Add("Order Status", 100, HorizontalAlignment.Left);
						break;
					case CSearchBy.enSearchBy.WebOrderID:
						lvSearchResults.Columns.Add("Web Order #", 120, HorizontalAlignment.Right);
						break;
					case CSearchBy.enSearchBy.DateRange:
						break;
					case CSearchBy.enSearchBy.PendingOrders:
						break;
				}

				// The term is passed as typed; the span is whatever the period combo last set.
				List<CTransaction> allTrans = CTransaction.SearchTransactions(_newSearch.SearchBy, txtSearchItem.Text, _timeSpan);
				foreach (CTransaction tran in allTrans) {
					// ObjectID carries the transaction id that the Print handler reads back.
					CMMListViewNode lvItem = new CMMListViewNode { ObjectID = tran.TransactionId, Text = tran.StudentName };
					// Pads to at least four digits: 42 shows as "0042", while 123456 shows
					// unchanged.
					lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.TransactionId.ToString("#####0000")));
					lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.TransactionDate.ToString("ddd, d MMM yy")));
					lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.ShopID.ToString()));
					lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.TransactionTypeName));
					if (recIDRequired) {
						lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.PaymentType.ToString()));
					}
					lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.TransactionAmtString));

					switch (_newSearch.SearchBy) {
						case CSearchBy.enSearchBy.StudentName:
							lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.OrderStatus));
							break;
						case CSearchBy.enSearchBy.WebOrderID:
							lvItem.SubItems.Add(new ListViewItem.ListViewSubItem(lvItem, tran.WebOrderID.ToString()));
							break;
						case CSearchBy.enSearchBy.DateRange:
							break;
						case CSearchBy.enSearchBy.PendingOrders:
							break;
					}
					// The selection and Edit handlers cast Tag back to CTransaction to get the id.
					lvItem.Tag = tran;
					// Pending rows turn blue and cancelled rows red; any other status keeps the
					// default colour.
					if (tran.OrderStatus == "PENDING") {
						lvItem.ForeColor = Color.Blue;
					}
					if (tran.OrderStatus == "CANCELLED") {
						lvItem.ForeColor = Color.Red;
					}
					lvSearchResults.Items.Add(lvItem);
				}
			}
		}
		#endregion

		#region Details
		/// <summary>
		/// Loads the item list for the first selected row and enables Edit only while a row is
		/// selected.
		/// </summary>
		void LVSearchResultsSelectedIndexChanged(object sender, EventArgs e) {
			if (lvSearchResults.SelectedItems.Count > 0) { // if there is a transaction that is selected,
				CTransaction cInfo = (CTransaction)lvSearchResults.SelectedItems[0].Tag; // let's get the transaction from lvSearchResults.SelectedItems[0].Tag
				DisplayTransactionDet(cInfo.TransactionId); // and we go to DisplayTransactionDet with inTransactionID being the transactionId
				cmdEdit.Enabled = true;
			} else {
				cmdEdit.Enabled = false;
			}
		}

		/// <summary>
		/// Rebuilds the seven item columns on each call, then fills rows from one of two sources
		/// chosen by the last search mode. Web order searches read order details into
		/// _currOrderDetItems; every other mode reads a transaction-detail dictionary keyed by
		/// detail id into _currTranDetItems. Rows with a negative subtotal are drawn red. If a
		/// loader returns null, the columns are rebuilt but the previous rows are not cleared.
		/// </summary>
		void DisplayTransactionDet(int inTransactionID) {
			lvItems.View = View.Details;
			lvItems.GridLines = true;
			lvItems.FullRowSelect = true;

			lvItems.Columns.Clear();
			lvItems.Columns.Add("Item Description", 200, HorizontalAlignment.Left);
			lvItems.Columns.Add("Qty", 60, HorizontalAlignment.Right);
			lvItems.Columns.Add("Unit $", 80, HorizontalAlignment.Right);
			lvItems.Columns.Add("Acc Fee", 80, HorizontalAlignment.Right);
			lvItems.Columns.Add("Sub Total", 80, HorizontalAlignment.Right);
			lvItems.Columns.Add("Status", 120, HorizontalAlignment.Left);
			lvItems.Columns.Add("Qty to Rev", 100, HorizontalAlignment.Right);

			// Depends on _newSearch, which is set only after a search, so this runs only once a
			// result row exists.
			if (_newSearch.SearchBy == CSearchBy.enSearchBy.WebOrderID) {
				_currOrderDetItems = COrder.GetOrderDet(inTransactionID);
				if (_currOrderDetItems != null) {
					// BeginUpdate/EndUpdate suspend redrawing while the rows are added.
					lvItems.BeginUpdate();
					lvItems.Items.Clear();

					foreach (COrderDet oDet in _currOrderDetItems) {
						CMMListViewNode lvItem = new CMMListViewNode {
							ObjectID = oDet.OrderID, Text = oDet.MenuItemDesc, UseItemStyleForSubItems = true,
							ForeColor = oDet.SubTotalAmt < 0 ? Color.Red : Color.Black
						};
						lvItem.SubItems.Add(oDet.MenuItemQty.ToString());
						lvItem.SubItems.Add(oDet.MenuItemAmt.ToString("C"));
						lvItem.SubItems.Add(oDet.AccountFeeAmt.ToString("C"));
						lvItem.SubItems.Add(oDet.SubTotalAmt.ToString("C"));
						// Order rows leave Status empty and add no Qty to Rev cell, so they fill
						// six of the seven columns.
						lvItem.SubItems.Add("");
						lvItems.Items.Add(lvItem);
					}
					lvItems.EndUpdate();
				}
			} else {
				_currTranDetItems = CTransactionDet.LoadTransDetailFor(inTransactionID);

				if (_currTranDetItems != null) {
					lvItems.BeginUpdate();
					lvItems.Items.Clear();

					foreach (KeyValuePair<int, CTransactionDet> di in _currTranDetItems) {
						CMMListViewNode lvItem = new CMMListViewNode {
							ObjectID = di.Key,
							Text = di.Value.MenuItemDescription,
							UseItemStyleForSubItems = true,
							ForeColor = di.Value.SubTotalAmt < 0 ? Color.Red : Color.Black
						};
						lvItem.SubItems.Add(di.Value.Quantity.ToString());
						lvItem.SubItems.Add(di.Value.ItemAmtPrice);
						lvItem.SubItems.Add(di.Value.AccountFeeAmtString);
						lvItem.SubItems.Add(di.Value.SubTotalPrice);
						string reversedString = "";
						if (di.Value.IsReversed) {
							int reversed = di.Value.QtyReversed;
							// With Quantity 3, QtyReversed 3 gives "ALL Reversed" and QtyReversed
							// 1 gives "1 Reversed"; rows that are not reversed show an empty
							// status.
							reversedString = (reversed == di.Value.Quantity) ? "ALL Reversed" : $"{reversed} Reversed";
						}
						lvItem.SubItems.Add(reversedString);
						lvItem.SubItems.Add(di.Value.QtyToReverseString);
						lvItems.Items.Add(lvItem);   
					}
					lvItems.EndUpdate();
				}
			}
		}
		#endregion

		#region Edit/Print Button and Print/History
		/// <summary>
		/// Prints the receipt for the selected row's ObjectID; the as-cast skips rows that are not
		/// CMMListViewNode.
		/// </summary>
		void CmdPrintClick(object sender, EventArgs e) {
			if (lvSearchResults.SelectedItems.Count > 0) {
				CMMListViewNode lvItem = lvSearchResults.SelectedItems[0] as CMMListViewNode;
				if (lvItem != null) {
					int inTranId = lvItem.ObjectID;
					CSession session = new CSession(inTranId);
					CSession.PrintSalesReceiptReport(inTranId);
				}
			}
		}

		/// <summary>
		/// Opens the receipt history modally for the selected transaction, then reloads its items
		/// so the lower list reflects what the dialog did. Only SqlException is caught, shown and
		/// logged; other exceptions propagate. The finally block re-shows the Close button and the
		/// tab control in every case.
		/// </summary>
		void CmdEditClick(object sender, EventArgs e) {
			try {
				if (lvSearchResults.SelectedItems.Count > 0) { // if there is a transaction that has been Selected... 
					CTransaction cInfo = (CTransaction)lvSearchResults.SelectedItems[0].Tag; 
					// let's get the transaction from lvSearchResults.SelectedItems[0].Tag
					// lvSearchResult items are SubItems[0] -> StudentName; SubItems[1] -> TransNo; 
					
					using (var receiptHistory = new frmReceiptHistory(frmReceiptHistory.formMode.OneTransaction, cInfo.TransactionId)) {// open it in one-transaction mode
						receiptHistory.ShowDialog();
						Application.DoEvents();						
						DisplayTransactionDet(cInfo.TransactionId);
					}
				}
			} catch (SqlException ex) {
				CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
				CLogger.AddErrorLog(ex);
			}
			finally {
				cmdClose.Visible = true;
				tabControlSearch.Visible = true;
			}
		}
		#endregion
		#region Change Search, Sort 
		/// <summary>
		/// Maps the period text to 7, 14, 31, 100, 400 or 9999 days. Text matching no case leaves
		/// _timeSpan unchanged.
		/// </summary>
		void CbTimePeriodSelectedIndexChanged(object sender, EventArgs e) {
			switch (cbTimePeriod.Text) {
				case "Last Week":
					_timeSpan = new TimeSpan(7, 0, 0, 0);
					break;
				case "Last 2 Weeks":
					_timeSpan = new TimeSpan(14, 0, 0, 0);
					break;
				case "Last Month":
					_timeSpan = new TimeSpan(31, 0, 0, 0);
					break;
				case "Last 3 Months":
					_timeSpan = new TimeSpan(100, 0, 0, 0);
					break;
				case "Last Year":
					_timeSpan = new TimeSpan(400, 0, 0, 0);
					break;
				case "All Transactions":
					_timeSpan = new TimeSpan(9999, 0, 0, 0);
					break;
			}
		}

		#region Sorting
		/// <summary>
		/// _direction is static, so the toggle is shared by every instance of this form and by
		/// every column. Its default is Ascending, so the first click sorts descending, and
		/// clicking a new column flips whatever direction was last used. Each case installs a
		/// comparer typed to that column's content, and Sort applies it.
		/// </summary>
		void LVSearchResultsColumnClick(object sender, ColumnClickEventArgs e) {
			System.Windows.Forms.SortOrder order;
			if (_direction == ListSortDirection.Ascending) {
				_direction = ListSortDirection.Descending;
				order = System.Windows.Forms.SortOrder.Descending;
			} else {
				_direction = ListSortDirection.Ascending;
				order = System.Windows.Forms.SortOrder.Ascending;
			}
			// The comparer depends on the column index, and for columns 5 and 6 also on the search mode. Column
			// positions shift between modes: for Transaction ID and Date Range, index 5 is Payment
			// Type and 6 is Amount; for the other modes, 5 is Amount. Recheck this table when
			// columns change.
			switch (e.Column) {
				case 0:
					_lvStringComparer = new CListViewStringComparer(order, e.Column);
					lvSearchResults.ListViewItemSorter = _lvStringComparer;
					break;
				case 1:
					_lvDecimalComparer = new CListViewDecimalComparer(order, e.Column);
					lvSearchResults.ListViewItemSorter = _lvDecimalComparer;
					break;
				case 2:
					_lvDateComparer = new CListViewDateComparer(order, e.Column);
					lvSearchResults.ListViewItemSorter = _lvDateComparer;
					break;
				case 3:
					_lvStringComparer = new CListViewStringComparer(order, e.Column);
					lvSearchResults.ListViewItemSorter = _lvStringComparer;
					break;
				case 4:
					_lvStringComparer = new CListViewStringComparer(order, e.Column);
					lvSearchResults.ListViewItemSorter = _lvStringComparer;
					break;
				case 5:
					if (_newSearch != null && (_newSearch.SearchBy == CSearchBy.enSearchBy.TransactionID || _newSearch.SearchBy == CSearchBy.enSearchBy.DateRange)) {
						_lvStringComparer = new CListViewStringComparer(order, e.Column);
						lvSearchResults.ListViewItemSorter = _lvStringComparer;
					} else {
						_lvDecimalComparer = new CListViewDecimalComparer(order, e.Column);
						lvSearchResults.ListViewItemSorter = _lvDecimalComparer;
					}
					break;
				// In Web Order mode, index 6 holds Web Order # and is compared as a decimal, like
				// Amount in the Transaction ID and Date Range modes.
				case 6:
					if (_newSearch != null && _newSearch.SearchBy == CSearchBy.enSearchBy.StudentName) {
						_lvStringComparer = new CListViewStringComparer(order, e.Column);
						lvSearchResults.ListViewItemSorter = _lvStringComparer;
					} else {
						_lvDecimalComparer = new CListViewDecimalComparer(order, e.Column);
						lvSearchResults.ListViewItemSorter = _lvDecimalComparer;
					}
					break;
				case 7:
					_lvStringComparer = new CListViewStringComparer(order, e.Column);
					lvSearchResults.ListViewItemSorter = _lvStringComparer;
					break;
			}
			lvSearchResults.Sort();
		}

		#endregion
		#endregion

		#region Variables        
		/// <summary>
		/// Null until the first search; it records the mode of the rows currently shown.
		/// </summary>
		CSearchBy _newSearch = null;
		/// <summary>
		/// Holds the most recent details loaded by DisplayTransactionDet for non-web searches.
		/// </summary>
		Dictionary<int, CTransactionDet> _currTranDetItems = new Dictionary<int, CTransactionDet>();
		/// <summary>
		/// Holds the most recent details loaded for web order searches.
		/// </summary>
		List<COrderDet> _currOrderDetItems = new List<COrderDet>();
		/// <summary>
		/// Replaced at load by the Last Month selection.
		/// </summary>
		TimeSpan _timeSpan = new TimeSpan(7, 0, 0, 0);
		static ListSortDirection _direction;
		
		#region Sorting variables (_lvDateComparer, _lvStringComparer, _lvDecimalComparer)
		/// <summary>
		/// A sorting var for the date field
		/// </summary>
		CListViewDateComparer _lvDateComparer;
		/// <summary>
		/// A sorting variable for the string field
		/// </summary>
		CListViewStringComparer _lvStringComparer;
		/// <summary>
		/// a sorting variable for the decimal field
		/// </summary>
		CListViewDecimalComparer _lvDecimalComparer;
		#endregion
		#endregion

		#region Windows Forms Designer generated code
		private IContainer components = null;
        private Button cmdSearch;
        private ComboBox cbSearchBy;
        private Label label4;
        private TextBox txtSearchItem;
        private GroupBox groupBox1;
        private TextBox txtSchoolID;
        private ImageList imageList1;
        private TabControl tabControlSearch;
        private TabPage tabKeyboard;
        private ucSmallKeyboard ucSmallKeyboard1;
        private TabPage tabResults;
        private ListView lvItems;
        private Button cmdPrint;
        private Button cmdEdit;
        private Button cmdClose;
        private ListView lvSearchResults;
        private GroupBox grpSelectionArea;
        private TabControl tabControl1;
        private TabPage tabTransactionID;
        private ComboBox cbTimePeriod;
        private Label label1;
        private Label lblTitle;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. tabControl1 starts hidden and grpSelectionArea shares its bounds, which
		/// is what the mode handler's reparenting relies on. imageList1's 1x28 image size is set as
		/// the SmallImageList of both lists, which sets their row height.
		/// </summary>
		void InitializeComponent() {
            components = new System.ComponentModel.Container();
            cmdSearch = new Button();
            cbSearchBy = new ComboBox();
            label4 = new Label();
            txtSearchItem = new TextBox();
            groupBox1 = new GroupBox();
            cmdClose = new Button();
            tabControlSearch = new TabControl();
            tabKeyboard = new TabPage();
            cbTimePeriod = new ComboBox();
            label1 = new Label();
            tabControl1 = new TabControl();
            tabTransactionID = new TabPage();
            lblTitle = new Label();
            txtSchoolID = new TextBox();
            grpSelectionArea = new GroupBox();
            ucSmallKeyboard1 = new ucSmallKeyboard();
            tabResults = new TabPage();
            lvSearchResults = new ListView();
            imageList1 = new ImageList(components);
            lvItems = new ListView();
            cmdPrint = new Button();
            cmdEdit = new Button();
            groupBox1.SuspendLayout();
            tabControlSearch.SuspendLayout();
            tabKeyboard.SuspendLayout();
            tabControl1.SuspendLayout();
            tabTransactionID.SuspendLayout();
            tabResults.SuspendLayout();
            SuspendLayout();
            // 
            // cmdSearch
            // 
            cmdSearch.AutoEllipsis = true;
            cmdSearch.BackColor = Color.Green;
            cmdSearch.BackgroundImageLayout = ImageLayout.Zoom;
            cmdSearch.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdSearch.ForeColor = SystemColors.Window;
            cmdSearch.Location = new System.Drawing.Point(850, 9);
            cmdSearch.Margin = new Padding(4);
            cmdSearch.Name = "cmdSearch";
            cmdSearch.Size = new System.Drawing.Size(114, 68);
            cmdSearch.TabIndex = 4;
            cmdSearch.Text = "SEARCH";
            cmdSearch.UseCompatibleTextRendering = true;
            cmdSearch.UseVisualStyleBackColor = false;
            cmdSearch.Click += CmdSearchClick;
            // 
            // cbSearchBy
            // 
            cbSearchBy.AutoCompleteMode = AutoCompleteMode.Append;
            cbSearchBy.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbSearchBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSearchBy.Font = new System.Drawing.Font("Verdana", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbSearchBy.FormattingEnabled = true;
            cbSearchBy.Location = new System.Drawing.Point(103, 35);
            cbSearchBy.Name = "cbSearchBy";
            cbSearchBy.Size = new System.Drawing.Size(258, 33);
            cbSearchBy.TabIndex = 78;
            cbSearchBy.SelectedIndexChanged += CbSearchBySelectedIndexChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(100, 16);
            label4.Margin = new Padding(5, 0, 5, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(86, 16);
            label4.TabIndex = 79;
            label4.Text = "Search By:";
            // 
            // txtSearchItem
            // 
            txtSearchItem.Font = new System.Drawing.Font("Verdana", 15.75F);
            txtSearchItem.Location = new System.Drawing.Point(294, 61);
            txtSearchItem.Margin = new Padding(5);
            txtSearchItem.MaxLength = 50;
            txtSearchItem.Name = "txtSearchItem";
            txtSearchItem.Size = new System.Drawing.Size(256, 33);
            txtSearchItem.TabIndex = 3;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cmdClose);
            groupBox1.Controls.Add(tabControlSearch);
            groupBox1.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new System.Drawing.Point(12, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(990, 714);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            // 
            // cmdClose
            // 
            cmdClose.AutoEllipsis = true;
            cmdClose.BackgroundImage = Resources.Exit;
            cmdClose.BackgroundImageLayout = ImageLayout.Center;
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdClose.ForeColor = Color.Chocolate;
            cmdClose.Location = new System.Drawing.Point(872, 639);
            cmdClose.Margin = new Padding(4);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(114, 68);
            cmdClose.TabIndex = 91;
            cmdClose.UseCompatibleTextRendering = true;
            cmdClose.UseVisualStyleBackColor = true;
            // 
            // tabControlSearch
            // 
            tabControlSearch.Controls.Add(tabKeyboard);
            tabControlSearch.Controls.Add(tabResults);
            tabControlSearch.ImeMode = ImeMode.NoControl;
            tabControlSearch.ItemSize = new System.Drawing.Size(150, 40);
            tabControlSearch.Location = new System.Drawing.Point(7, 22);
            tabControlSearch.Multiline = true;
            tabControlSearch.Name = "tabControlSearch";
            tabControlSearch.SelectedIndex = 0;
            tabControlSearch.Size = new System.Drawing.Size(979, 610);
            tabControlSearch.SizeMode = TabSizeMode.Fixed;
            tabControlSearch.TabIndex = 86;
            // 
            // tabKeyboard
            // 
            tabKeyboard.BackColor = SystemColors.Window;
            tabKeyboard.Controls.Add(cbTimePeriod);
            tabKeyboard.Controls.Add(label1);
            tabKeyboard.Controls.Add(tabControl1);
            tabKeyboard.Controls.Add(grpSelectionArea);
            tabKeyboard.Controls.Add(cmdSearch);
            tabKeyboard.Controls.Add(ucSmallKeyboard1);
            tabKeyboard.Controls.Add(cbSearchBy);
            tabKeyboard.Controls.Add(label4);
            tabKeyboard.Location = new System.Drawing.Point(4, 44);
            tabKeyboard.Name = "tabKeyboard";
            tabKeyboard.Padding = new Padding(3);
            tabKeyboard.Size = new System.Drawing.Size(971, 562);
            tabKeyboard.TabIndex = 1;
            tabKeyboard.Text = "Keyboard";
            tabKeyboard.UseVisualStyleBackColor = true;
            // 
            // cbTimePeriod
            // 
            cbTimePeriod.AutoCompleteMode = AutoCompleteMode.Append;
            cbTimePeriod.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbTimePeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTimePeriod.Font = new System.Drawing.Font("Verdana", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbTimePeriod.FormattingEnabled = true;
            cbTimePeriod.Items.AddRange(new object[] { "Last Week", "Last 2 Weeks", "Last Month", "Last 3 Months", "Last Year", "All Transactions" });
            cbTimePeriod.Location = new System.Drawing.Point(399, 35);
            cbTimePeriod.Name = "cbTimePeriod";
            cbTimePeriod.Size = new System.Drawing.Size(258, 33);
            cbTimePeriod.TabIndex = 95;
            cbTimePeriod.SelectedIndexChanged += CbTimePeriodSelectedIndexChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(396, 16);
            label1.Margin = new Padding(5, 0, 5, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(173, 16);
            label1.TabIndex = 96;
            label1.Text = "Show Transactions for:";
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabTransactionID);
            tabControl1.ItemSize = new System.Drawing.Size(40, 20);
            tabControl1.Location = new System.Drawing.Point(103, 84);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(786, 172);
            tabControl1.TabIndex = 94;
            tabControl1.Visible = false;
            // 
            // tabTransactionID
            // 
            tabTransactionID.Controls.Add(lblTitle);
            tabTransactionID.Controls.Add(txtSearchItem);
            tabTransactionID.Controls.Add(txtSchoolID);
            tabTransactionID.Location = new System.Drawing.Point(4, 24);
            tabTransactionID.Name = "tabTransactionID";
            tabTransactionID.Size = new System.Drawing.Size(778, 144);
            tabTransactionID.TabIndex = 0;
            tabTransactionID.Text = "tabTransactionID";
            tabTransactionID.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            lblTitle.Location = new System.Drawing.Point(294, 33);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(256, 23);
            lblTitle.TabIndex = 82;
            lblTitle.Text = "label2";
            // 
            // txtSchoolID
            // 
            txtSchoolID.BackColor = SystemColors.Window;
            txtSchoolID.BorderStyle = BorderStyle.None;
            txtSchoolID.Font = new System.Drawing.Font("Verdana", 15.75F);
            txtSchoolID.Location = new System.Drawing.Point(229, 65);
            txtSchoolID.Margin = new Padding(5);
            txtSchoolID.MaxLength = 50;
            txtSchoolID.Name = "txtSchoolID";
            txtSchoolID.ReadOnly = true;
            txtSchoolID.Size = new System.Drawing.Size(61, 26);
            txtSchoolID.TabIndex = 81;
            txtSchoolID.Text = "025 -";
            txtSchoolID.TextAlign = HorizontalAlignment.Center;
            // 
            // grpSelectionArea
            // 
            grpSelectionArea.Location = new System.Drawing.Point(103, 84);
            grpSelectionArea.Name = "grpSelectionArea";
            grpSelectionArea.Size = new System.Drawing.Size(786, 172);
            grpSelectionArea.TabIndex = 93;
            grpSelectionArea.TabStop = false;
            // 
            // ucSmallKeyboard1
            // 
            ucSmallKeyboard1.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ucSmallKeyboard1.Location = new System.Drawing.Point(103, 263);
            ucSmallKeyboard1.Margin = new Padding(4);
            ucSmallKeyboard1.Name = "ucSmallKeyboard1";
            ucSmallKeyboard1.Size = new System.Drawing.Size(786, 279);
            ucSmallKeyboard1.TabIndex = 92;
            ucSmallKeyboard1.TargetControl = null;
            // 
            // tabResults
            // 
            tabResults.Controls.Add(lvSearchResults);
            tabResults.Controls.Add(lvItems);
            tabResults.Controls.Add(cmdPrint);
            tabResults.Controls.Add(cmdEdit);
            tabResults.Location = new System.Drawing.Point(4, 44);
            tabResults.Name = "tabResults";
            tabResults.Padding = new Padding(3);
            tabResults.Size = new System.Drawing.Size(971, 562);
            tabResults.TabIndex = 2;
            tabResults.Text = "Results";
            tabResults.UseVisualStyleBackColor = true;
            // 
            // lvSearchResults
            // 
            lvSearchResults.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lvSearchResults.HideSelection = false;
            lvSearchResults.Location = new System.Drawing.Point(6, 6);
            lvSearchResults.Name = "lvSearchResults";
            lvSearchResults.Size = new System.Drawing.Size(959, 364);
            lvSearchResults.SmallImageList = imageList1;
            lvSearchResults.TabIndex = 89;
            lvSearchResults.UseCompatibleStateImageBehavior = false;
            lvSearchResults.View = View.Details;
            lvSearchResults.ColumnClick += LVSearchResultsColumnClick;
            lvSearchResults.SelectedIndexChanged += LVSearchResultsSelectedIndexChanged;
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(1, 28);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // lvItems
            // 
            lvItems.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lvItems.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvItems.HideSelection = false;
            lvItems.Location = new System.Drawing.Point(6, 376);
            lvItems.Name = "lvItems";
            lvItems.Size = new System.Drawing.Size(837, 180);
            lvItems.SmallImageList = imageList1;
            lvItems.TabIndex = 88;
            lvItems.UseCompatibleStateImageBehavior = false;
            lvItems.View = View.Details;
            // 
            // cmdPrint
            // 
            cmdPrint.AutoEllipsis = true;
            cmdPrint.BackgroundImageLayout = ImageLayout.Zoom;
            cmdPrint.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdPrint.ForeColor = SystemColors.ControlText;
            cmdPrint.Location = new System.Drawing.Point(850, 487);
            cmdPrint.Margin = new Padding(4);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new System.Drawing.Size(114, 68);
            cmdPrint.TabIndex = 87;
            cmdPrint.Text = "PRINT";
            cmdPrint.UseCompatibleTextRendering = true;
            cmdPrint.UseVisualStyleBackColor = true;
            cmdPrint.Click += CmdPrintClick;
            // 
            // cmdEdit
            // 
            cmdEdit.AutoEllipsis = true;
            cmdEdit.BackColor = Color.Green;
            cmdEdit.BackgroundImageLayout = ImageLayout.Zoom;
            cmdEdit.Font = new System.Drawing.Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdEdit.ForeColor = SystemColors.Window;
            cmdEdit.Location = new System.Drawing.Point(850, 411);
            cmdEdit.Margin = new Padding(4);
            cmdEdit.Name = "cmdEdit";
            cmdEdit.Size = new System.Drawing.Size(114, 68);
            cmdEdit.TabIndex = 86;
            cmdEdit.Text = "EDIT";
            cmdEdit.UseCompatibleTextRendering = true;
            cmdEdit.UseVisualStyleBackColor = false;
            cmdEdit.Click += CmdEditClick;
            // 
            // FrmAdvancedSearch
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1014, 732);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmAdvancedSearch";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Advanced Search Form";
            Load += FrmAdvancedSearchLoad;
            groupBox1.ResumeLayout(false);
            tabControlSearch.ResumeLayout(false);
            tabKeyboard.ResumeLayout(false);
            tabKeyboard.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabTransactionID.ResumeLayout(false);
            tabTransactionID.PerformLayout();
            tabResults.ResumeLayout(false);
            ResumeLayout(false);
        }
		#endregion
	}
}
