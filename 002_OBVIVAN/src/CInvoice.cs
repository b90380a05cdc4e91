/*
 * Models a supplier invoice and its line items, and loads invoice headers from the spGetInvoices
 * stored procedure filtered by supplier and stock item. GetInvoices builds one CInvoice per result
 * row and fills the private fields directly, so SupplierName and InvoiceAmount, which have no
 * setters, only get values that way. Line items are kept in memory only: AddLineItem stamps each
 * line with the invoice's current ID before storing it, so the ID should be set before lines are
 * added.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    class CInvoice
	{
		private int invoiceID;
		private System.Collections.Generic.List<CInvoiceDet> colInvoiceLines = new System.Collections.Generic.List<CInvoiceDet>();
		private string invoiceCode;
		private int supplierID;
		private string supplierName;
		private DateTime invoiceDT;
		private decimal invoiceAmount;

		public int InvoiceID
		{
			get{ return invoiceID;}
			set{ invoiceID = value;}
		}

		/// <summary>
		/// Assigning a new list here bypasses AddLineItem, so its lines keep whatever InvoiceID
		/// they already carry.
		/// </summary>
		public System.Collections.Generic.List<CInvoiceDet> ColInvoiceLines
		{
			get{ return colInvoiceLines;}
			set{ colInvoiceLines = value;}
		}

		public string InvoiceCode
		{
			get{ return invoiceCode;}
			set{ invoiceCode = value;}
		}

		public int SupplierID
		{
			get{ return supplierID;}
			set{ supplierID = value;}
		}

		public string SupplierName
		{
			get{ return supplierName;}
		}

		public DateTime InvoiceDT
		{
			get{ return invoiceDT;}
			set{ invoiceDT = value;}
		}

		public decimal InvoiceAmount
		{
			get{ return invoiceAmount;}
		}

		//Constructor
		public CInvoice(){}

		//METHODS
		public static System.Collections.Generic.List<CInvoice> GetInvoices(int SupplierID, int StockItemID)
		{
			// A value of 0 for either argument is sent as DBNull, meaning no filter; for example
			// GetInvoices(5, 0) sends SupplierID 5 and a null StockItemID. Line items are not
			// loaded.
			var listInvoices = new System.Collections.Generic.List<CInvoice>();
			using (var cmd = new SqlCommand())
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.CommandText = "spGetInvoices";
				if (SupplierID == 0)
				{
					cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = DBNull.Value;
				}
				else
				{
					cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = SupplierID;
				}
				if (StockItemID == 0)
				{
					cmd.Parameters.Add("@StockItemID", SqlDbType.Int).Value = DBNull.Value;
				}
				else
				{
					cmd.Parameters.Add("@StockItemID", SqlDbType.Int).Value = StockItemID;
				}
				System.Data.SqlClient.SqlConnection conn = cmd.Connection = CPOSConnection.DBConnection;
			    try
			    {
			        // CloseConnection closes the shared connection when the reader is closed in
			        // the inner finally; the outer finally then disposes the connection object.
			        var rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
			        try
			        {
			            if (rdr.HasRows)
			            {
			                while (rdr.Read())
			                {
			                    var newCInvoice = new CInvoice();
			                    // Null columns fall back to 0, an empty string or
			                    // DateTime.MinValue instead of throwing on the cast.
			                    newCInvoice.invoiceID = rdr["InvoiceID"] == DBNull.Value ? 0 : (int) rdr["InvoiceID"];
			                    newCInvoice.invoiceCode = rdr["InvoiceCode"] == DBNull.Value
			                        ? ""
			                        : rdr["InvoiceCode"].ToString();
			                    newCInvoice.supplierID = rdr["SupplierID"] == DBNull.Value ? 0 : (int) rdr["SupplierID"];
			                    newCInvoice.supplierName = rdr["SupplierName"] == DBNull.Value
			                        ? ""
			                        : rdr["SupplierName"].ToString();
			                    newCInvoice.invoiceDT = rdr["InvoiceDT"] == DBNull.Value
			                        ? DateTime.MinValue
			                        : (DateTime) rdr["InvoiceDT"];
			                    newCInvoice.invoiceAmount = rdr["InvoiceAmount"] == DBNull.Value
			                        ? 0
			                        : (decimal) rdr["InvoiceAmount"];
			                    listInvoices.Add(newCInvoice);
			                }
			            }
			        }
			        finally
			        {
			            if (rdr != null) rdr.Close();
			            
			        }
			    }
			    finally
			    {
			        if (conn != null) conn.Dispose();
			       
			    }
            }
			return listInvoices;
		}
		/// <summary>
		/// Copies the current invoiceID onto the line; changing InvoiceID afterwards does not
		/// update lines already added.
		/// </summary>
		public void AddLineItem(CInvoiceDet newInvoiceDet)
		{
		    newInvoiceDet.InvoiceID = invoiceID;
			colInvoiceLines.Add(newInvoiceDet);
		}

	}
}
