/*
 * Shows receipt history as a transaction list with a detail list below it, and lets the user mark
 * detail items and reverse them. Picking a transaction row loads its detail objects into
 * currTranDetItems, which every marking, clearing and reversal handler reads and changes before
 * redrawing through LoadViewDetail. Reversal asks for confirmation, may first run an EFTPOS card
 * refund and record its result in one SQL transaction, then reverses the items and reloads both
 * lists. In MultipleTransactions mode the list is filtered by date range, POS unit and student,
 * and the advanced search dialog can change that filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using OBVIVAN.Classes;
using OBVIVAN.Classes.HelperClasses;

namespace OBVIVAN.Forms
{

	public partial class frmReceiptHistory : Form
	{
		/// <summary>
		/// Chooses what LoadRecHistory fetches: one transaction by ID, or a filtered list of recent
		/// ones.
		/// </summary>
		public enum formMode
		{
			OneTransaction = 1,
			MultipleTransactions = 2
		}
		
		/// <summary>
		/// Set by LoadViewDetail when any detail item is marked to be reversed; it gates the
		/// reverse button and stops a reversal run that has nothing to do.
		/// </summary>
		bool bSomeReversalsNeedAction;
		/// <summary>
		/// Index of the last selected history row, restored by LoadRecHistory after a reload so the
		/// user stays on the same receipt after a reversal.
		/// </summary>
		int selectedIdx;

		/// <summary>
		/// Detail items of the selected transaction, keyed by the ID stored in each detail row's
		/// ObjectID, so a clicked row maps straight back to its object.
		/// </summary>
		Dictionary<int, CTransactionDet> currTranDetItems;

		DateTime fromDT;
		DateTime toDT;
		/// <summary>
		/// Starts at 0 and is only changed by the advanced search dialog.
		/// </summary>
		int studentID;
		bool allPosUnits;
		
		private CListViewDateComparer lvDateComparer; 
		private CListViewStringComparer lvStringComparer; 
		private CListViewDecimalComparer lvDecimalComparer;
		private CListViewClassRoomComparer lvClassRoomComparer;
		/// <summary>
		/// Static, so one sort direction is shared by every instance of this form and flips on each
		/// header click, whichever column is clicked.
		/// </summary>
		private static ListSortDirection direction = ListSortDirection.Ascending;

		private readonly formMode mode;
		private readonly int transactionID;

		//-----
		public frmReceiptHistory(formMode inMode, int TransactionID)
		{
			fromDT = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day); //today's date
			toDT = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(1).AddSeconds(-1); //today's date + 23 hours and 59 minutes and 59 seconds
			allPosUnits = true;

			InitializeComponent();
			mode = inMode;
			transactionID = TransactionID;
		}

		//-----
		private void frmReceiptHistory_Load(object sender, EventArgs e)
		{
			// headers
			listVHistory.View = View.Details;
			// The order of these ten columns must match the sub-item order in LoadRecHistory and
			// the column numbers in listVHistory_ColumnClick.
			listVHistory.Columns.Add("Shop", 80, HorizontalAlignment.Left);
			listVHistory.Columns.Add("When", 140, HorizontalAlignment.Left);
			listVHistory.Columns.Add("Meal", 90, HorizontalAlignment.Center);
			listVHistory.Columns.Add("Who", 170, HorizontalAlignment.Left);
			listVHistory.Columns.Add("Class", 65, HorizontalAlignment.Center);
			listVHistory.Columns.Add("Payment", 110, HorizontalAlignment.Center);
			listVHistory.Columns.Add("Due Amt", 103, HorizontalAlignment.Right);
			listVHistory.Columns.Add("Tender", 90, HorizontalAlignment.Right);
			listVHistory.Columns.Add("Change", 90, HorizontalAlignment.Right);
			listVHistory.Columns.Add("Payment Type", 110, HorizontalAlignment.Left);

			LoadRecHistory();

			listViewHistDetail.View = View.Details;
			listViewHistDetail.Columns.Add("Item Purchased", 210, HorizontalAlignment.Left);
			// NB: TransIDNo and TransactionID are NOT Displayed
			listViewHistDetail.Columns.Add("Qty", 50, HorizontalAlignment.Center);
			listViewHistDetail.Columns.Add("$/Item", 80, HorizontalAlignment.Right);
			listViewHistDetail.Columns.Add("Fee/Item", 90, HorizontalAlignment.Right);
			listViewHistDetail.Columns.Add("Total $", 80, HorizontalAlignment.Right);
			listViewHistDetail.Columns.Add("Status", 120, HorizontalAlignment.Center);
			listViewHistDetail.Columns.Add("Action", 120, HorizontalAlignment.Left);

			// Selecting a row raises ItemSelectionChanged, which loads that transaction's details;
			// with an empty list the detail view is just cleared.
			SetSelectedHistoryIndex(0);
		}

		//-----
		private void LoadRecHistory()
		{
			List<CTransaction> transList = new List<CTransaction>();
			switch(mode)
			{
				// This mode ignores the date, unit and student filter, so the advanced search only
				// changes results in MultipleTransactions mode.
				case formMode.OneTransaction:
					transList = CTransaction.LoadCollectionOfOne(transactionID);
					break;
                case formMode.MultipleTransactions:
					// At most 1000 transactions are fetched for the current filter.
					transList = CTransaction.LoadCollectionOfLast(1000, allPosUnits, fromDT, toDT, studentID);
					break;
			}

			listVHistory.BeginUpdate();
			listVHistory.Items.Clear();

			if(transList != null)
			{
				foreach (CTransaction trans in transList)
				{
					CMMListViewNode node = new CMMListViewNode();
					// ObjectID carries the transaction ID used to load details and print; Tag
					// carries the type ID, which the selection handler casts to EnTransactionType.
					node.ObjectID = trans.TransactionId;
					node.Tag = trans.TransactionTypeId;
				
					node.Text = trans.ShopID.ToString();
					node.SubItems.Add(trans.TransactionDateString);
					node.SubItems.Add(trans.MealPeriodName);
					node.SubItems.Add(trans.StudentName);
					node.SubItems.Add(trans.ClassCode);
					node.SubItems.Add(trans.TransactionTypeName);

					node.SubItems.Add(trans.TransactionAmtString);
					node.SubItems.Add(trans.TenderedAmt.ToString("C"));
					node.SubItems.Add(trans.ChangeAmt.ToString("C"));

					node.SubItems.Add(trans.PaymentType.ToString());

					listVHistory.Items.Add(node);
				}
			}
			listVHistory.EndUpdate();

			// on return from reversal:
			if(listVHistory.Items.Count >= selectedIdx)
			{
				SetSelectedHistoryIndex(selectedIdx);
			}
		}

		//-----
		private void LoadRecDetail(int TransactID)
		{
			// A null result leaves the detail view and the previous currTranDetItems content
			// untouched.
			currTranDetItems = CTransactionDet.LoadTransDetailFor(TransactID);

			if(currTranDetItems != null)
			{
				LoadViewDetail();
			}
		}

		private void LoadViewDetail()
		{
			// Reset here and rebuilt from the items, so after any mark, clear or cycle the flag
			// matches what is actually marked.
			bSomeReversalsNeedAction = false;

			listViewHistDetail.BeginUpdate();
			listViewHistDetail.Items.Clear();

			foreach (KeyValuePair<int, CTransactionDet> kvp in currTranDetItems)
			{
				CMMListViewNode node = new CMMListViewNode();
				node.ObjectID = kvp.Key;

				node.Text = kvp.Value.MenuItemDescription;
				// minus sign not visible unless row selected.
				node.UseItemStyleForSubItems = true;
				// UseItemStyleForSubItems makes the whole row red for a negative subtotal, which
				// marks reversal lines even when the minus sign cannot be seen.
				node.ForeColor = kvp.Value.SubTotalAmt < 0 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
				node.SubItems.Add(kvp.Value.Quantity.ToString());
				node.SubItems.Add(kvp.Value.ItemAmtPrice);
				node.SubItems.Add(kvp.Value.AccountFeeAmtString);

				node.SubItems.Add(kvp.Value.SubTotalPrice);

				string strStatus = "";
				if(kvp.Value.IsReversed)
				{
					int qtyReversed = kvp.Value.QtyReversed;
					// For example, quantity 3 with 3 reversed shows "ALL Reversed"; with 1
					// reversed it shows "1 Reversed".
					strStatus = (qtyReversed == kvp.Value.Quantity) 
						? "ALL Reversed"
						: String.Format("{0} Reversed", qtyReversed);

				}
				node.SubItems.Add(strStatus);
				node.SubItems.Add(kvp.Value.QtyToReverseString);

				if(kvp.Value.IsToBeReversed)
				{
					bSomeReversalsNeedAction = true;
				}

				listViewHistDetail.Items.Add(node);

			}
			listViewHistDetail.EndUpdate();


			// ENABLING -----------
			int cnt = currTranDetItems.Count;

			// An empty detail list disables marking and clearing; the reverse button depends only
			// on whether something is marked.
			buClearAll.Enabled = cnt > 0;
			buReverseAll.Enabled = cnt > 0;
			butReverseSel.Enabled = bSomeReversalsNeedAction;

		}

		//-----
		private void SetSelectedHistoryIndex(int selIdx)
		{
			// Out-of-range indexes, including any index on an empty list, clear the details rather
			// than throw.
			if (listVHistory.Items.Count > selIdx)
			{
				listVHistory.Items[selIdx].Selected = true;
				listVHistory.EnsureVisible(selIdx);
			}
			else
			{
				listViewHistDetail.Items.Clear();
			}
		}

		//-----
		private void listVHistory_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if (listVHistory.SelectedItems.Count > 0)
			{
				// MultiSelect is off, so the first selected item is the only one.
				CMMListViewNode node = listVHistory.SelectedItems[0] as CMMListViewNode;
				selectedIdx = node.Index;
				// Details load before the type check, so the enabling below overrides whatever
				// LoadViewDetail set.
				LoadRecDetail(node.ObjectID);

				// Account orders cannot be edited here: the detail list, clear and reverse buttons
				// are disabled, though mark-all stays enabled.
				Boolean bValidSelection = ((CTransaction.EnTransactionType)listVHistory.SelectedItems[0].Tag) != CTransaction.EnTransactionType.AccountOrder;
				if(bValidSelection)
				{
					buClearAll.Enabled = true;
					buReverseAll.Enabled = true;
					butReverseSel.Enabled = true;
					listViewHistDetail.Enabled = true;
				}
				else
				{
					buClearAll.Enabled = false;
					buReverseAll.Enabled = true;
					butReverseSel.Enabled = false;
					listViewHistDetail.Enabled = false;
				}
			}
			else
			{
				buClearAll.Enabled = false;
				buReverseAll.Enabled = false;
				butReverseSel.Enabled = false;
				listViewHistDetail.Enabled = false;
			}
		}

		//-----
		private void buReverseAll_Click(object sender, EventArgs e)
		{
			if(listVHistory.SelectedItems.Count > 0)
			{
				foreach (KeyValuePair<int, CTransactionDet> kvp in currTranDetItems)
				{
					// Skips items already reversed and items that are themselves reversals of
					// another item (non-zero RefTransactionDetID).
					if (!kvp.Value.IsReversed && kvp.Value.RefTransactionDetID == 0) // don't do for other proposed reversals
					{
						kvp.Value.ReverseTotalQty();
					}
				}
				// Redraws so the Action column and the reverse button reflect the new marks.
				LoadViewDetail();
			}
		}

		//-----
		private void BuClearAllClick(object sender, EventArgs e)
		{
			if(listVHistory.SelectedItems.Count > 0)
			{
				foreach (KeyValuePair<int, CTransactionDet> kvp in currTranDetItems)
				{
					// Clears every pending mark; LoadViewDetail then resets the flag and disables
					// the reverse button.
					kvp.Value.QtyToReverse = 0;
				}
				LoadViewDetail();
			}
		}

		//-----
		private async void ButReverseSelClick(object sender, EventArgs e)
		{
			// All action buttons are disabled while the await below is pending so no second
			// reversal can start; the finally block re-enables them on every exit, including the
			// early returns.
			butReverseSel.Enabled = false;
			listViewHistDetail.Enabled = false;
			buClearAll.Enabled = false;
			buReverseAll.Enabled = false;
			cmdAdvancedSelection.Enabled = false; 
			cmdPrintInvoice.Enabled = false;

			try
			{
				if (!bSomeReversalsNeedAction)
				{
					return;
				}

				List<CTransactionDet> reverseItems = new List<CTransactionDet>();
				decimal amtReversed = 0.0M;
				int currentTransactionId = 0;

				foreach (KeyValuePair<int, CTransactionDet> kvp in currTranDetItems)
				{
					if (kvp.Value.IsToBeReversed)
					{
						// Every marked item comes from the same loaded transaction, so the last
						// one seen gives the transaction ID.
						currentTransactionId = kvp.Value.TransactionID;
						reverseItems.Add(kvp.Value);
						// The refund amount covers price plus account fee per unit: marking 2
						// units at 3.50 with a 0.25 fee adds 2 × 3.75 = 7.50.
						amtReversed += kvp.Value.QtyToReverse * (kvp.Value.ItemAmt + kvp.Value.AccountFeeAmt);
					}
				}

				CTransaction cTransact;
				Boolean bInvolvesAccount;
				Boolean bInvolvesCash;
				string accTypeMess;
				ReverseTransactionHelper.GetTransactionInformation(currentTransactionId, out cTransact, out bInvolvesAccount, out bInvolvesCash, out accTypeMess);

				// Currency with two decimals, padded on the left to at least 8 characters; the
				// same string feeds the confirmation dialog and the final messages.
				string reverseValue = $"{amtReversed,8:C2}";
				frmConfirmReverse frmConfirmReverse = new frmConfirmReverse(reverseValue);
				frmConfirmReverse.AddReverseItems(reverseItems);
				if (frmConfirmReverse.ShowDialog() == DialogResult.Cancel)
				{
					return;
				}

				Boolean isEftposRefundSuccessful = true;
				// Only EFTPOS sales that carry a terminal reference go through the card refund
				// path; others reverse directly.
				if (CPaymentType.PaymentType.Eftpos == cTransact.PaymentType && !string.IsNullOrWhiteSpace(cTransact.TransactionRef))
				{
					// An earlier refund attempt left without a final status blocks a new one, so
					// the card cannot be refunded twice.
					if (CEFTPOSTransaction.IsRefundTransactionInitiated(cTransact.TransactionId))
					{
						CPOSConfig.MessageBox("Status of previously attempted Linkly EFTPOS refund request is unknown. You cannot reprocess the request at this time. \nPlease contact RalmeLin Support - 1300 000 000 immediately for assistance!", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
						return;
					}

					// With integration off the user may choose a manual refund; answering yes
					// leaves isEftposRefundSuccessful true, so the items are still reversed.
					if (!CPOSConfig.UseLinklyIntegration)
					{
						if (MessageBox.Show("This transaction was made using Linkly EFTPOS integration, which is currently unavailable. Would you like to proceed with a manual refund?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
						    DialogResult.No)
						{
							return;
						}
					}
					else
					{
						isEftposRefundSuccessful = await ProcessLinklyRefund(amtReversed, cTransact, reverseItems);
					}
				}

				if (isEftposRefundSuccessful)
				{
					// The last argument is true except for EFTPOS sales with a reference, where
					// ProcessReverseTransaction shows its own refunded message instead.
					ProcessReverseTransaction(reverseItems, currentTransactionId, cTransact, bInvolvesAccount, bInvolvesCash, accTypeMess, reverseValue, cTransact.PaymentType != CPaymentType.PaymentType.Eftpos || string.IsNullOrEmpty(cTransact.TransactionRef));
				}
			}
			catch (Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
				CLogger.AddErrorLog(ex);
			}
			finally
			{
				butReverseSel.Enabled = true;
				listViewHistDetail.Enabled = true;
				buClearAll.Enabled = true;
				buReverseAll.Enabled = true;
				cmdAdvancedSelection.Enabled = true;
				cmdPrintInvoice.Enabled = true;
			}
		}

		//-----
		private static async Task<Boolean> ProcessLinklyRefund(decimal amtReversed, CTransaction cTransact, List<CTransactionDet> reverseItems)
		{
			Boolean isTransactionSuccessful = false;

			// A fresh session ID and a 16-character transaction reference, cut from a GUID's hex
			// digits, identify this refund request to the terminal service.
			var currentSession = new CSession();
			var sessionId = Guid.NewGuid().ToString("N");
			var txnRef = Guid.NewGuid().ToString("N").Substring(0, 16);
			currentSession.SessionId = sessionId;
			currentSession.TransactionRef = txnRef;
			// The refund attempt is saved before the terminal is contacted, so a record exists
			// even if the request never returns.
			var eftposTransactionId = currentSession.SaveRefundEFTPOSTransaction(cTransact, amtReversed, reverseItems);

			// The auth token is requested fresh for each refund.
			var authToken = await CLinklyService.GetLinklyAuthTokenAsync();

			var status = await CLinklyService.TransactionRefundRequest(sessionId, txnRef, amtReversed, authToken, cTransact.TransactionRef, cTransact.TenderedAmt);
			using (var cnn = new SqlConnection(CPOSConnection.ConnectionString))
			{
				cnn.Open();
				// The status update and the refund sale share this connection and transaction.
				var sqlTran = cnn.BeginTransaction();

				try
				{
					// On INITIATED (no final answer) the saved record keeps the status it was saved with.
					if (status != CEFTPOSTransaction.TransactionStatusType.INITIATED)
					{
						CEFTPOSTransaction.UpdateEftposTransactionStatus(eftposTransactionId, status, cnn, sqlTran);
					}

					// Only a successful status records the refund sale and lets the caller go on
					// to reverse the items.
					if (status == CEFTPOSTransaction.TransactionStatusType.SUCCESFULL)
					{
						currentSession.SaveRefundPOSTransaction(cTransact, amtReversed, cnn, sqlTran);
						isTransactionSuccessful = true;
					}

					// The status update and the refund sale commit or roll back together. A
					// failure rolls both back, is logged and shown, and the method returns false.
					sqlTran.Commit();
				}
				catch (Exception ex)
				{
					// After a commit or rollback the transaction's Connection becomes null, so
					// this guard avoids a second rollback.
					if (sqlTran.Connection != null)
						sqlTran.Rollback();
					CLogger.AddErrorLog("ProcessReverseTransaction Error", ex);
					CPOSConfig.MessageBox("The EFTPOS refund result could not be recorded. The card may already have been refunded. Please check the terminal and contact support before retrying.\n\n" + ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
				}
				finally
				{
					if (cnn.State == System.Data.ConnectionState.Open) cnn.Close();
				}
			}

			return isTransactionSuccessful;
		}

		//-----
		private void ProcessReverseTransaction(List<CTransactionDet> reverseItems, int currentTransactionId, CTransaction cTransact, Boolean bInvolvesAccount, Boolean bInvolvesCash, string accTypeMess, string reverseValue, Boolean showMessage)
		{
			// A SqlException from ReverseItems only skips the account refund; other exceptions
			// reach the caller's catch block.
			var isRefundSuccessful = true;
			try
			{
				ReverseTransactionHelper.ReverseItems(reverseItems, accTypeMess, null, null, true);
			}
			catch (SqlException)
			{
				isRefundSuccessful = false;
			}
			// Both lists are reloaded whether or not the reversal succeeded, so the view shows
			// what the database holds.
			LoadRecHistory();
			LoadRecDetail(currentTransactionId);

			if (isRefundSuccessful)
			{
				ReverseTransactionHelper.ProcessAccountRefund(cTransact, bInvolvesAccount, bInvolvesCash, reverseValue, null, null, showMessage);

				// On the EFTPOS path showMessage is false, so the amount is confirmed here
				// instead.
				if (!showMessage)
				{
					CPOSConfig.MessageBox($"{reverseValue} refunded.", DynaWindowButtons.Ok, DynaWindowIcon.Information, DynaWindowButton.Ok, 0);
				}
			}
		}

		//-----
		private void listViewHistDetail_Click(object sender, EventArgs e)
		{
			if(listViewHistDetail.Items.Count == 0)
			{
				return;
			}

			// The focused item is the row just clicked; its ObjectID is the key into
			// currTranDetItems.
			CMMListViewNode node = (sender as ListView).FocusedItem as CMMListViewNode;
			if (node != null)
			{
				// The top visible index is saved because LoadViewDetail clears and refills the
				// list, which resets scrolling.
				int idx = listViewHistDetail.TopItem.Index;
				CTransactionDet td = currTranDetItems[node.ObjectID];
				// Fully reversed items and reversal lines are refused with a message; only other
				// items change their pending quantity.
				if (td.QtyAllowedToReverse == 0)
				{
					CPOSConfig.MessageBox("Cannot reverse this item, total quantity has already been reversed", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
				}
				else if (td.RefTransactionDetID != 0) // could be fully reversed, but showing as proposed
				{
					CPOSConfig.MessageBox("Cannot reverse this item, it is a reversal for another item", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
				}
				else
				{
					td.cycleQtyToReverse();
				}
				// Reload the view and keep the same scroll position.
				LoadViewDetail();
				if (listViewHistDetail.Items.Count > idx)
				{
					listViewHistDetail.TopItem = listViewHistDetail.Items[idx];
				}
			}
		}

		//-----
		private void panelDetail_Validating(object sender, CancelEventArgs e)
		{
			// Blocks leaving while marked items remain, so pending marks are either reversed or
			// cleared.
			if(bSomeReversalsNeedAction)
			{
				CPOSConfig.MessageBox("Some items are marked 'to be Reversed'\n\nPlease 'REVERSE MARKED ITEMS' or CLEAR ALL' ", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok, 0);
				e.Cancel = true;
			}
		}

		private void cmdAdvancedSelection_Click(object sender, EventArgs e)
		{
			// The dialog opens with the current filter and only replaces it when the user
			// confirms.
			frmAdvancedReceiptHistorySearch frmSearch = new frmAdvancedReceiptHistorySearch(allPosUnits, fromDT, toDT, studentID);
			if(frmSearch.ShowDialog() == DialogResult.OK)
			{
				allPosUnits = frmSearch.AllPosUnits;
				fromDT = frmSearch.FromDT;
				toDT = frmSearch.ToDT;
				studentID = frmSearch.StudentID;

				LoadRecHistory();
				// After a new search the first row is selected, not the previously remembered
				// index.
				SetSelectedHistoryIndex(0);
			}
		}

		private void listVHistory_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				System.Windows.Forms.SortOrder sortOrder;
				// The direction flips on every click, so clicking a different column still
				// reverses the last order.
				if (direction == ListSortDirection.Ascending)
				{
					direction = ListSortDirection.Descending;
					sortOrder = System.Windows.Forms.SortOrder.Descending;
				}
				else
				{
					direction = ListSortDirection.Ascending;
					sortOrder = System.Windows.Forms.SortOrder.Ascending;
				}

				switch (e.Column)
				{
					// Columns 0, 2, 3, 5 and 9 compare as text; column 1 as a date, column 4 as a
					// class code and columns 6 to 8 as decimals, matching the sub-items filled in
					// LoadRecHistory.
					case 0: 	// Shop ID
					case 2:		// Meal
					case 3:		// Who
					case 5:		// Payment
					case 9:		// Payment Type
						lvStringComparer = new CListViewStringComparer(sortOrder, e.Column);
						listVHistory.ListViewItemSorter = lvStringComparer;
						break;

					case 1:		// When
						lvDateComparer = new CListViewDateComparer(sortOrder, e.Column);
						listVHistory.ListViewItemSorter = lvDateComparer;
						break;
					case 4:
						lvClassRoomComparer = new CListViewClassRoomComparer(sortOrder, e.Column);
						listVHistory.ListViewItemSorter = lvClassRoomComparer;
						break;
					case 6:		// Tran Amount
					case 7:		// Tender
					case 8:		// Change
						lvDecimalComparer = new CListViewDecimalComparer(sortOrder, e.Column);
						listVHistory.ListViewItemSorter = lvDecimalComparer;
						break;
				}
				
				// A column number missing from the switch keeps the previous sorter, so the list
				// is sorted again with it in the flipped direction.
				listVHistory.Sort();
			}
			catch (Exception exc)
			{
				CLogger.AddErrorLog(exc);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void cmdPrintInvoice_Click(object sender, EventArgs e)
		{
			// Printing does nothing without a selected row, and it also records that row's index
			// as the one to reselect.
			if (listVHistory.SelectedItems.Count > 0)
			{
				CMMListViewNode node = listVHistory.SelectedItems[0] as CMMListViewNode;
				selectedIdx = node.Index;
				int transactionId = node.ObjectID;
				CSession.PrintSalesReceiptReport(transactionId);
			}
		}
	}
}
