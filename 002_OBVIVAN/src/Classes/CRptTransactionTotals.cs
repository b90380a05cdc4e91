/*
 * Runs three report stored procedures and turns each result row into one report line, which also
 * carries the requested date range. Each method fills a different subset of fields. The POS query
 * sets POS and payment type, the end-of-day summary sets shop, meal period, amounts and payment
 * type, and the refund query sets amounts and transaction data only. Fields a method leaves out
 * keep their default values. Every reader uses CloseConnection, so the connection closes with the
 * reader.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace OBVIVAN.Classes
{
    class CRptTransactionTotals
    {
        /// <summary>
        /// Lists cash totals per POS and payment type for the shop and date range. Any exception
        /// from the query or a row ends the whole call and reaches the caller.
        /// </summary>
        public static List<CRptTransactionTotals> GetRptCashTransactionsByPos(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID)
        {
            List<CRptTransactionTotals> col = new List<CRptTransactionTotals>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "[spRptGetCashTransactionsByPOS]";
                cmd.Parameters.Add("@DateFrom", System.Data.SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", System.Data.SqlDbType.DateTime).Value = DateTo;
                cmd.Parameters.Add("@ShopID", System.Data.SqlDbType.Int).Value = (int)shopID;

                using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            CRptTransactionTotals oRptTotal = new CRptTransactionTotals();

                            // FromDate and ToDate come from the arguments, so every row carries
                            // the same range.
                            oRptTotal.FromDate = DateFrom;
                            oRptTotal.ToDate = DateTo;
                            oRptTotal.PosID = rdr["POSID"].ToString();
                            // Enum.Parse accepts a member name or a number string and throws
                            // ArgumentException for anything else; the raw column text is kept
                            // separately in PaymentTypeDesc.
                            oRptTotal.PaymentType = (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), rdr["PaymentType"].ToString());
                            oRptTotal.PaymentTypeDesc = rdr["PaymentType"].ToString();
                            oRptTotal.SubTotalAmt = (decimal)rdr["SubTotalAmt"];

                            col.Add(oRptTotal);
                        }
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// Reads end-of-day rows by transaction type, date and meal period for one shop. Errors
        /// while reading rows are caught and logged, and the rows read before the error are still
        /// returned, so a bad row shortens the list instead of failing the call. Errors from
        /// ExecuteReader itself are not caught.
        /// </summary>
        public static List<CRptTransactionTotals> GetRptEODSummary(DateTime dateFrom, DateTime dateTo, CShop.enShops shopId)
        {
            List<CRptTransactionTotals> col = new List<CRptTransactionTotals>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "spRptEODSummaryBy_TransactionType_Date_MealPeriod";
                cmd.Parameters.Add("@ShopID", System.Data.SqlDbType.Int).Value = shopId;
                cmd.Parameters.Add("@DateFrom", System.Data.SqlDbType.DateTime).Value = dateFrom;
                cmd.Parameters.Add("@DateTo", System.Data.SqlDbType.DateTime).Value = dateTo;

                using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                {
                    try
                    {
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                CRptTransactionTotals oRptTotal = new CRptTransactionTotals()
                                {
                                    ShopDesc = rdr["ShopDesc"].ToString(),
                                    FromDate = dateFrom,
                                    ToDate = dateTo,
                                    TransactionTypeDesc = rdr["TransactionTypeDesc"].ToString(),
                                    TransactionDT = (DateTime)rdr["TransactionDT"],
                                    MealPeriodName = rdr["MealPeriodName"].ToString(),
                                    ItemAmount = (decimal)rdr["ItemAmt"],
                                    AcFeeAmt = (decimal)rdr["ACFeeAmt"],
                                    SubTotalAmt = (decimal)rdr["SubTotalAmt"],
                                    PaymentType = (CPaymentType.PaymentType)Enum.Parse(typeof(CPaymentType.PaymentType), rdr["PaymentType"].ToString()),
                                    PaymentTypeDesc = rdr["PaymentType"].ToString()
                                };
                                col.Add(oRptTotal);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog(ex);
                    }
                }
            }

            return col;
        }

        /// <summary>
        /// Reads refunds for the shop and range. PaymentType and PaymentTypeDesc are not set, so
        /// they stay at the enum's zero value and null; ShopDesc, MealPeriodName and PosID stay
        /// null.
        /// </summary>
        public static List<CRptTransactionTotals> GetRptReversalsSummary(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID)
        {

            List<CRptTransactionTotals> col = new List<CRptTransactionTotals>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "[spRptGetRefundsByDate]";
                cmd.Parameters.Add("@shopID", System.Data.SqlDbType.Int).Value = shopID;
                cmd.Parameters.Add("@DateFrom", System.Data.SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", System.Data.SqlDbType.DateTime).Value = DateTo;

                using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            CRptTransactionTotals oRptTotal = new CRptTransactionTotals();

                            oRptTotal.FromDate = DateFrom;
                            oRptTotal.ToDate = DateTo;
                            oRptTotal.TransactionTypeDesc = rdr["TransactionTypeDesc"].ToString();
                            // Writing the backing fields directly has the same effect as the
                            // TransactionDT and ItemAmount setters, which only store the value.
                            oRptTotal.transactionDT = (DateTime)rdr["TransactionDT"];
                            oRptTotal._itemAmt = (decimal)rdr["ItemAmt"];
                            oRptTotal.AcFeeAmt = (decimal)rdr["ACFeeAmt"];
                            oRptTotal.SubTotalAmt = (decimal)rdr["SubTotalAmt"];
                            
                            col.Add(oRptTotal);
                        }
                    }
                }

            }
            return col;
        }

        /// <summary>
        /// These are plain backing fields behind pass-through properties; nothing is validated or
        /// derived.
        /// </summary>
        private string shopDesc;

        public string ShopDesc
        {
            get { return shopDesc; }
            set { shopDesc = value; }
        }

        private DateTime fromDate;

        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        private DateTime toDate;

        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }

        private string transactionTypeDesc;

        public string TransactionTypeDesc
        {
            get { return transactionTypeDesc; }
            set { transactionTypeDesc = value; }
        }

        private string mealPeriodName;

        public string MealPeriodName
        {
            get { return mealPeriodName; }
            set { mealPeriodName = value; }
        }

        private decimal subTotalAmt;

        public decimal SubTotalAmt
        {
            get { return subTotalAmt; }
            set { subTotalAmt = value; }
        }
        /// <summary>
        /// Backing field for ItemAmount, also written directly by the refund query.
        /// </summary>
        private decimal _itemAmt;

        public decimal ItemAmount
        {
            get { return _itemAmt; }
            set { _itemAmt = value; }
        }
        private decimal _acFeeAmt;

        public decimal AcFeeAmt
        {
            get { return _acFeeAmt; }
            set { _acFeeAmt = value; }
        }
        private DateTime transactionDT;

        public DateTime TransactionDT
        {
            get { return transactionDT; }
            set { transactionDT = value; }
        }
        private string posID;

        public string PosID
        {
            get { return posID; }
            set { posID = value; }
        }
        /// <summary>
        /// Parsed enum form of the payment type; PaymentTypeDesc holds the same column as text.
        /// </summary>
        private CPaymentType.PaymentType _paymentType;

        public CPaymentType.PaymentType PaymentType
        {
            get { return _paymentType; }
            set { _paymentType = value; }
        }

        private string _paymentTypeDesc;

        public string PaymentTypeDesc
        {
            get { return _paymentTypeDesc; }
            set { _paymentTypeDesc = value; }
        }


    }
}
