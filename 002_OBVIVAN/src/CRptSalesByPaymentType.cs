/*
 * Reads the sales-by-payment-type report for one shop and date range. GetSalesByPaymentType runs
 * the stored procedure spRptSalesByPaymentType and turns each result row into an instance holding
 * the row's date, its Account, Cash, Voucher and Eftpos amounts, and the Total exactly as the
 * procedure returns it. Exceptions raised inside its try block are logged rather than thrown. The
 * caller then gets whatever rows had been read before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    class CRptSalesByPaymentType
    {
        #region Member variables
        private DateTime _transactionDt;
        private decimal _account;
        private decimal _cash;
        private decimal _voucher;
        private decimal _eftpos;
        private decimal _total;
        #endregion

        #region Properties
        public DateTime TransactionDt
        {
            get { return _transactionDt; }
            set { _transactionDt = value; }
        }

        public decimal Account
        {
            get { return _account; }
            set { _account = value; }
        }

        public decimal Cash
        {
            get
            {
                return _cash;
            }
            set
            {
                _cash = value;
            }
        }

        public decimal Voucher
        {
            get { return _voucher; }
            set { _voucher = value; }
        }

        public decimal Eftpos
        {
            get
            {
                return _eftpos;
            }
            set
            {
                _eftpos = value;
            }
        }

        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }
        #endregion

        #region Form event handlers
        #endregion

        #region Method

        /// <summary>
        /// Returns an empty list when the procedure yields no rows or fails before the first row.
        /// If it fails partway through reading, the rows already added stay in the list.
        /// </summary>
        public static List<CRptSalesByPaymentType> GetSalesByPaymentType(CShop.enShops shopId, DateTime fromDt, DateTime toDt)
        {
            List<CRptSalesByPaymentType> list = new List<CRptSalesByPaymentType>();
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[spRptSalesByPaymentType]";
                    //Set the expected resultset from Stored Procedure Execute
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDt;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDt;
                    // The enum is cast to its int value for the Int parameter, so a shop whose
                    // enum value is 3 is sent as 3.
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopId;

                    // CloseConnection makes disposing this reader also close the connection the
                    // command used.
                    using (SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        // With no rows the loop body never runs and the list stays empty.
                        if (myReader.HasRows)
                        {
                            while (myReader.Read())
                            {
                                CRptSalesByPaymentType item = new CRptSalesByPaymentType();

                                // A NULL date becomes the current time and a NULL amount becomes
                                // 0. For example, a row with NULL Cash and Eftpos of 12.50 yields
                                // Cash = 0 and Eftpos = 12.50, and is still added.
                                item.TransactionDt = myReader["TransactionDT"] == DBNull.Value ? DateTime.Now : (DateTime)myReader["TransactionDT"];
                                item.Account = myReader["Account"] == DBNull.Value ? 0 : (decimal)myReader["Account"];
                                item.Cash = myReader["Cash"] == DBNull.Value ? 0 : (decimal)myReader["Cash"];
                                item.Voucher = myReader["Voucher"] == DBNull.Value ? 0 : (decimal)myReader["Voucher"];
                                item.Eftpos = myReader["Eftpos"] == DBNull.Value ? 0 : (decimal)myReader["Eftpos"];
                                item.Total = myReader["Total"] == DBNull.Value ? 0 : (decimal)myReader["Total"];

                                list.Add(item);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The error is logged, not rethrown. Control falls through to return the list as
                // filled so far.
                CLogger.AddErrorLog("Error in GetSalesByPaymentType.", err);
            }
            return list;
        }
        #endregion
    }
}
