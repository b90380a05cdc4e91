/*
 * Edits the CPurchaseOrder passed to the constructor. The constructor binds the lookup combo
 * boxes. Load copies the order's fields into the controls and fills the line list through
 * RefreshPoDetList, which reloads the detail lines from the order and then rebuilds the totals
 * grid through RefreshTotals. Change handlers set _saveChanges. Save validates the four required
 * selections, copies every control value back into the order and calls the order's own Save. The
 * freight box and the GST check box also write straight into the order, before any Save, so the
 * totals follow them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using OBVIVAN.Classes;

namespace OBVIVAN.Forms
{
	public partial class FrmPurchaseOrderEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// The single order this form edits. Save, the freight handlers and RefreshTotals all write
		/// into it.
		/// </summary>
		private readonly CPurchaseOrder _purchaseOrderItem;
		/// <summary>
		/// Set by the change handlers and cleared at the end of Load and after Save. Print reads it
		/// to decide whether to offer a save first.
		/// </summary>
		private bool _saveChanges;
		/// <summary>
		/// Readonly, so it is true only while the constructor runs. From Load onwards every handler
		/// sees false, even for values Load itself assigns.
		/// </summary>
		private readonly bool _populating;


		public FrmPurchaseOrderEdit(CPurchaseOrder item)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Binding a DataSource can raise SelectedIndexChanged. The shop and supplier handlers
			// return early while this is true, so binding does not rebind businesses or overwrite
			// payment terms.
			_populating = true;

			_purchaseOrderItem = item;
			// A new order has PurchaseOrderNumber 0, so its caption ends in " - 0".
			Text = Text + " - " + _purchaseOrderItem.PurchaseOrderNumber;

			cbPurchaseOrder.DataSource = CPurchaseOrderStatus.GetPurchaseOrderStatusList();
			cbPurchaseOrder.ValueMember = "StatusCode";
			cbPurchaseOrder.DisplayMember = "StatusDesc";

			cbShop.DataSource = CShop.colShopList();
			cbShop.ValueMember = "ShopID";
			cbShop.DisplayMember = "ShopDesc";

			cbSupplier.DataSource = CSupplier.GetSuppliers();
			cbSupplier.ValueMember = "SupplierID";
			cbSupplier.DisplayMember = "SupplierName";

			cbPaymentTerms.DataSource = CPaymentTerms.GetPaymentTermsList();
			cbPaymentTerms.ValueMember = "PaymentTermsID";
			cbPaymentTerms.DisplayMember = "PaymentTermsDesc";

			// The business list depends on the shop that is selected right after binding. Load
			// later selects the order's shop, and that raises CbShopSelectedIndexChanged, which
			// rebinds this list. The cast needs a non-null SelectedValue, so the shop list must
			// have at least one entry.
			cbBusiness.DataSource = CBusiness.GetBusinessList((CShop.enShops)cbShop.SelectedValue);
			cbBusiness.ValueMember = "BusinessID";
			cbBusiness.DisplayMember = "BusinessName";

			_populating = false;
		}

		//To Stop the Text being changed from the Designer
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

		private void FrmPurchaseOrderEditLoad(object sender, EventArgs e)
		{
			try
			{
				// Columns are added here, and their order must match the SubItems order in
				// RefreshPoDetList.
				lvPurchaseOrderDet.View = View.Details;
				lvPurchaseOrderDet.HeaderStyle = ColumnHeaderStyle.Nonclickable;


				lvPurchaseOrderDet.Columns.Add("Product #", 80, HorizontalAlignment.Left);
				lvPurchaseOrderDet.Columns.Add("Item Description", 180, HorizontalAlignment.Left);
				lvPurchaseOrderDet.Columns.Add("Qty", 50, HorizontalAlignment.Right);
				lvPurchaseOrderDet.Columns.Add("Unit Ex GST", 100, HorizontalAlignment.Right);
				lvPurchaseOrderDet.Columns.Add("Total Ex GST", 100, HorizontalAlignment.Right);
				lvPurchaseOrderDet.Columns.Add("GST %", 60, HorizontalAlignment.Right);
				lvPurchaseOrderDet.Columns.Add("GST Amt", 80, HorizontalAlignment.Right);
				lvPurchaseOrderDet.Columns.Add("Total Inc GST", 110, HorizontalAlignment.Right);

				// A ShopId of 0 means the order has no shop, so the configured shop is used. The
				// change fires CbShopSelectedIndexChanged, which rebinds cbBusiness for that shop.
				cbShop.SelectedValue = _purchaseOrderItem.ShopId == 0 ? CPOSConfig.ShopID : _purchaseOrderItem.ShopId;
				txtRevision.Text = _purchaseOrderItem.Revision;

				// Shown in the "C" currency format. This assignment fires
				// TxtFreightChargeTextChanged.
				txtFreightCharge.Text = _purchaseOrderItem.FreightCharge.ToString("C");
				chkFreightIncludesGST.Checked = _purchaseOrderItem.FreightIncludesGst;

				// DateTime.MinValue marks an unset date. Either unset date is shown as the current
				// moment.
				dtOrderDate.Value = _purchaseOrderItem.OrderDt == DateTime.MinValue ? DateTime.Now : _purchaseOrderItem.OrderDt;
				dtRequiredDate.Value = _purchaseOrderItem.RequiredDt == DateTime.MinValue ? DateTime.Now : _purchaseOrderItem.RequiredDt;

				txtPODesc.Text = _purchaseOrderItem.PoDesc;
				txtPONotes.Text = _purchaseOrderItem.PoNote;

				// Number 0 marks an unsaved order. Its box shows "New" and is read-only, and Save
				// turns "New" back into 0.
				if(_purchaseOrderItem.PurchaseOrderNumber == 0)
				{
					txtPONumber.Text = "New";
					txtPONumber.ReadOnly = true;
				}
				else
				{
					txtPONumber.Text = _purchaseOrderItem.PurchaseOrderNumber.ToString();
				}

				// An empty status selects code "D".
				cbPurchaseOrder.SelectedValue = _purchaseOrderItem.PoStatus == "" ? "D" : _purchaseOrderItem.PoStatus;
				cbSupplier.SelectedValue = _purchaseOrderItem.SupplierId;

				RefreshPoDetList();

				// Runs after cbSupplier is set, so this explicit choice overrides the terms that
				// the supplier handler assigned. A PaymentTermsId of 0 falls back to the
				// supplier's own terms.
				if(_purchaseOrderItem.PaymentTermsId == 0)
				{
					var s = new CSupplier(_purchaseOrderItem.SupplierId);
					cbPaymentTerms.SelectedValue = s.PaymentTermsID;
				}
				else
				{
					cbPaymentTerms.SelectedValue = _purchaseOrderItem.PaymentTermsId;
				}

				// Every assignment above fired a change handler with _populating false, so the
				// flag is reset to show that the loaded order is unchanged.
				_saveChanges = false;
			}
			catch(Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
				// Rethrown after the message, so the failure leaves the Load handler.
				throw;	
			}
			
		}

		/// <summary>
		/// Replaces the order's detail collection with the lines fetched for its PurchaseOrderId,
		/// then rebuilds one list node per line. Each node is keyed by PurchaseOrderDetId, which
		/// Edit and Delete use to find the line. The totals grid is refreshed at the end.
		/// </summary>
		private void RefreshPoDetList()
		{
			Cursor = Cursors.WaitCursor;

			_purchaseOrderItem.ColPurchaseOrderDet = CPurchaseOrder.GetPurchaseOrderDetails(_purchaseOrderItem.PurchaseOrderId);

			lvPurchaseOrderDet.Items.Clear();

			foreach (var item in _purchaseOrderItem.ColPurchaseOrderDet)
			{
				var node = new CMMListViewNode
				{
					ObjectID = item.PurchaseOrderDetId,
					Text = item.SupplierProductCode
				};

				node.SubItems.Add(item.MenuItemDesc);
				// "##0" shows quantity as a whole number. "#0" shows the GST rate with no
				// decimals, for example 10 becomes "10".
				node.SubItems.Add(item.UnitsOrdered.ToString("##0"));
				node.SubItems.Add(item.ItemExGstAmount.ToString("C"));
				node.SubItems.Add(item.AmountExGst.ToString("C"));
				node.SubItems.Add(item.ItemGstRate.ToString("#0"));
				node.SubItems.Add(item.AmountGst.ToString("C"));
				node.SubItems.Add(item.AmountIncGst.ToString("C"));

				lvPurchaseOrderDet.Items.Add(node);
			}

			// Set before RefreshTotals reads the order's product and freight amounts.
			_purchaseOrderItem.Recalculate = true;
			RefreshTotals();

			Cursor = Cursors.Default;
		}

		public DialogResult ShowForm()
		{
			return ShowDialog();
		}

		/// <summary>
		/// Checks shop, business, supplier and payment terms in that order. It stops at the first
		/// blank one, focuses it and shows a message. It returns true only when all four have a
		/// value; the status combo is not checked.
		/// </summary>
		private bool ValidateForm()
		{
			var result = false;

			if (cbShop.SelectedValue != null)
			{
				if (cbBusiness.SelectedValue != null)
				{
					if (cbSupplier.SelectedValue != null)
					{
						if (cbPaymentTerms.SelectedValue != null)
						{
							result = true;
						}
						else
						{
							cbPaymentTerms.Focus();
							CPOSConfig.MessageBox("Payment Terms selection can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
						}
					}
					else
					{
						cbSupplier.Focus();
						CPOSConfig.MessageBox("Supplier selection can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
					}
				}
				else
				{
					cbBusiness.Focus();
					CPOSConfig.MessageBox("Business selection can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
				}
			}
			else
			{
				cbShop.Focus();
				CPOSConfig.MessageBox("Shop selection can not be blank", DynaWindowButtons.Ok, DynaWindowIcon.Exclamation, DynaWindowButton.Ok);
			}


			return result;
		}

		private void CbEditSupplierClick(object sender, EventArgs e)
		{
			if (cbSupplier.SelectedValue != null)
			{
				var obj = new CSupplier((int)cbSupplier.SelectedValue);
				obj.Edit();
				// The supplier list is not rebound here, so an edited supplier name is not shown
				// until the form is reopened.
				if (!_populating) _saveChanges = true;
			}
		}

		private void CbShopSelectedIndexChanged(object sender, EventArgs e)
		{
			if (_populating) return;

			if (cbShop.SelectedValue != null)
			{
				// Rebinding the list below resets cbBusiness to the first business for the new
				// shop.
				_saveChanges = true;

				cbBusiness.DataSource = CBusiness.GetBusinessList((CShop.enShops)cbShop.SelectedValue);
				cbBusiness.ValueMember = "BusinessID";
				cbBusiness.DisplayMember = "BusinessName";
			}
		}

		private void CmdEditBusinessClick(object sender, EventArgs e)
		{
			try
			{
				if (cbBusiness.SelectedValue != null)
				{
					var obj = new CBusiness((int)cbBusiness.SelectedValue);

					// Load, Edit and Save run in that order. The list is rebound and the edited
					// business reselected only when Edit returns true. Errors are shown and
					// logged, not rethrown.
					if (obj.Load())
					{
						if (obj.Edit())
						{
							obj.Save();

							cbBusiness.DataSource = CBusiness.GetBusinessList((CShop.enShops)cbShop.SelectedValue);
							cbBusiness.ValueMember = "BusinessID";
							cbBusiness.DisplayMember = "BusinessName";
							cbBusiness.SelectedValue = obj.BusinessID;

							if (!_populating) _saveChanges = true;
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
		/// Returns false when validation fails or when any step throws. The exception is shown and
		/// logged here, not passed to the caller.
		/// </summary>
		private bool Save()
		{
			var result = false;

			try
			{
				if (ValidateForm())
				{
					_purchaseOrderItem.PurchaseOrderNumber = int.Parse(txtPONumber.Text == "New" ? "0" : txtPONumber.Text);
					_purchaseOrderItem.PoStatus = cbPurchaseOrder.SelectedValue.ToString();
					_purchaseOrderItem.ShopId = (CShop.enShops)cbShop.SelectedValue;
					_purchaseOrderItem.SupplierId = (int)cbSupplier.SelectedValue;
					_purchaseOrderItem.BusinessId = (int)cbBusiness.SelectedValue;
					_purchaseOrderItem.PaymentTermsId = (int)cbPaymentTerms.SelectedValue;

					_purchaseOrderItem.OrderDt = dtOrderDate.Value;
					_purchaseOrderItem.RequiredDt = dtRequiredDate.Value;
					_purchaseOrderItem.RevisionDt = DateTime.Now;

					_purchaseOrderItem.PoDesc = txtPODesc.Text;
					_purchaseOrderItem.PoNote = txtPONotes.Text;

					// Currency symbols and a decimal point are allowed. For example, "$12.50"
					// parses to 12.50 in a culture whose symbol is "$". Other text throws and is
					// reported by the catch.
					_purchaseOrderItem.FreightCharge = decimal.Parse(txtFreightCharge.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowCurrencySymbol);
					_purchaseOrderItem.FreightIncludesGst = chkFreightIncludesGST.Checked;

					result = _purchaseOrderItem.Save();

					//To pull in the sequence number generated
					txtPONumber.Text = _purchaseOrderItem.PurchaseOrderId.ToString();
                    
					// Cleared after the order's Save returns, whatever it returned, as long as it
					// did not throw.
					_saveChanges = false;
				}
			}
			catch (Exception ex)
			{
				CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
				CLogger.AddErrorLog(ex);
			}

			return result;
		}

		private void CmdSaveClick(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			// The form closes with OK only when Save succeeds. Otherwise it stays open.
			if (Save())
			{
				DialogResult = DialogResult.OK;
				Close();
			}

			Cursor = Cursors.Default;
		}

		private void CmdAddClick(object sender, EventArgs e)
		{
			// An order with id 0 is saved first, so that RefreshPoDetList, which loads lines by
			// PurchaseOrderId, can find the lines the add form creates. If that save fails, the
			// add form does not open.
			if (_purchaseOrderItem.PurchaseOrderId == 0)
			{
				if (Save())
				{
					var frmSelect = new FrmPurchaseOrderDetAdd(_purchaseOrderItem);
					if (frmSelect.ShowForm() == DialogResult.OK)
					{
						RefreshPoDetList();
					}

					if (!_populating) _saveChanges = true;
				}
			}
			else
			{
				var frmSelect = new FrmPurchaseOrderDetAdd(_purchaseOrderItem);
				if (frmSelect.ShowForm() == DialogResult.OK)
				{
					RefreshPoDetList();
				}
				if (!_populating) _saveChanges = true;
			}

		}

		private void CmdEditClick(object sender, EventArgs e)
		{
			// Only the first selected row is edited.
			if (lvPurchaseOrderDet.SelectedItems.Count > 0)
			{
				var node = (CMMListViewNode)lvPurchaseOrderDet.SelectedItems[0];

				// The foreach keeps enumerating the collection it started with, even after
				// RefreshPoDetList assigns a new one to the order. The flag is set whether or not
				// Edit returned true.
				foreach (var item in _purchaseOrderItem.ColPurchaseOrderDet)
				{
					if (node.ObjectID == item.PurchaseOrderDetId)
					{
						if (item.Edit()) RefreshPoDetList();
						if (!_populating) _saveChanges = true;
					}
				}
			}
		}

		private void LVPurchaseOrderDetDoubleClick(object sender, EventArgs e)
		{
			CmdEditClick(sender, e);
		}

		private void CmdDeleteClick(object sender, EventArgs e)
		{
			if (lvPurchaseOrderDet.SelectedItems.Count > 0)
			{
				// The default button is No. On Yes the line is removed through the order and the
				// list is reloaded.
				var result = CPOSConfig.MessageBox("Deleting Purchase Order Detail - Are you sure?",
									DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.No);

				if (result == DynaWindowButton.Yes)
				{
					var node = (CMMListViewNode)lvPurchaseOrderDet.SelectedItems[0];
                    _purchaseOrderItem.RemovePoDet(node.ObjectID);

					RefreshPoDetList();
					if (!_populating) _saveChanges = true;
				}
			}
		}

		private void TxtFreightChargeTextChanged(object sender, EventArgs e)
		{
			// Only digits and a decimal point parse. For example, "12.50" gives 12.50, but the
			// "C"-formatted text that Load writes does not parse, and the order then keeps its
			// current freight. Each successful parse reloads the lines and totals.
			if (decimal.TryParse(txtFreightCharge.Text, NumberStyles.AllowDecimalPoint, null, out decimal freight))
			{
				_purchaseOrderItem.FreightCharge = freight;
				RefreshPoDetList();
				if (!_populating) _saveChanges = true;
			}
		}

		private void CbSupplierSelectedIndexChanged(object sender, EventArgs e)
		{
			if (_populating) return;

			if (cbSupplier.SelectedValue != null)
			{
				var obj = new CSupplier((int)cbSupplier.SelectedValue);
				// Sets the supplier's default terms, which fires
				// CbPaymentTermsSelectedIndexChanged.
				cbPaymentTerms.SelectedValue = obj.PaymentTermsID;
				_saveChanges = true;
			}
		}

		private void CmPrintClick(object sender, EventArgs e)
		{
			// The report is shown whether the user declines the save or the save fails.
			if (_saveChanges)
			{
				var result = CPOSConfig.MessageBox("Changes have been made. Save First?", DynaWindowButtons.YesNo, DynaWindowIcon.Question, DynaWindowButton.Yes);
				if (result == DynaWindowButton.Yes) Save();
			}

			_purchaseOrderItem.ShowPOReport();
		}

		private void TxtPONumberTextChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void CbBusinessSelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void DTOrderDateValueChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void DTRequiredDateValueChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void CbPurchaseOrderSelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void CbPaymentTermsSelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void TxtPODescTextChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void TxtPONotesTextChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;
		}

		private void ChkFreightGstCheckedChanged(object sender, EventArgs e)
		{
			if (!_populating) _saveChanges = true;

			// Written into the order before the reload, so RefreshTotals uses the new flag.
			_purchaseOrderItem.FreightIncludesGst = chkFreightIncludesGST.Checked;
			RefreshPoDetList();
		}

		/// <summary>
		/// Builds seven rows for the grid, and also stores TotalFreightAmt in the order. When
		/// freight includes GST, a charge of 11.00 with FreightGstAmount 1.00 gives ex-GST 10.00
		/// and a freight subtotal of 11.00. When it does not, a charge of 10.00 with GST 1.00 gives
		/// ex-GST 10.00 and a subtotal of 11.00. Total is GstIncAmount plus that subtotal.
		/// </summary>
		private void RefreshTotals()
		{
			var data = new List<CTotals>();
			data.Add(new CTotals("Products Ex GST Amount", _purchaseOrderItem.GstExAmount));
			data.Add(new CTotals("Products GST Amount:", _purchaseOrderItem.GstAmount));
			data.Add(new CTotals("Products Subtotal Amount", _purchaseOrderItem.GstIncAmount));

			if (_purchaseOrderItem.FreightIncludesGst)
			{
				data.Add(new CTotals("Freight Ex GST Amount", _purchaseOrderItem.FreightCharge - _purchaseOrderItem.FreightGstAmount));
			}
			else
			{
				data.Add(new CTotals("Freight Ex GST Amount", _purchaseOrderItem.FreightCharge));
			}

			data.Add(new CTotals("Freight GST Amount", _purchaseOrderItem.FreightGstAmount));

			if (_purchaseOrderItem.FreightIncludesGst)
			{
				_purchaseOrderItem.TotalFreightAmt = _purchaseOrderItem.FreightCharge;
				data.Add(new CTotals("Freight Subtotal Amount", _purchaseOrderItem.TotalFreightAmt));

				data.Add(new CTotals("Total", _purchaseOrderItem.GstIncAmount + _purchaseOrderItem.TotalFreightAmt));
			}
			else
			{
				_purchaseOrderItem.TotalFreightAmt = _purchaseOrderItem.FreightCharge + _purchaseOrderItem.FreightGstAmount;
				data.Add(new CTotals("Freight Subtotal Amount", _purchaseOrderItem.TotalFreightAmt));
				data.Add(new CTotals("Total", _purchaseOrderItem.GstIncAmount + _purchaseOrderItem.TotalFreightAmt));
			}

			// A new list is bound on every call. The grid's columns read the Title and Amount
			// properties, and Amount shows in the C2 format.
			dgTotals.DataSource = data;
			dgTotals.Refresh();
		}
	}
}
