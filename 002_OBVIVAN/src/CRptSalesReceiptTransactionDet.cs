/*
 * Loads the line items of one sales receipt, identified by transaction ID, from the stored
 * procedure spRptGetSalesReceiptTransactionDet. Each row becomes an instance with the item, its
 * quantity and reversed quantity, its amount, AC fee, subtotal, GST amount and whether GST
 * applies. All figures come straight from the procedure; nothing is computed here. On a read error
 * a message box is shown, the error is logged, and the rows read so far are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CRptSalesReceiptTransactionDet
    {
        #region Member variables
        /// <summary>
        /// Not filled by GetRptSalesReceiptTransactionDet, so it stays 0 on loaded items unless a
        /// caller sets it.
        /// </summary>
        private int transactionID;
        private int transactionDetID;
        private int itemID;
        private string itemDescription;
        /// <summary>
        /// Qty and QtyReversed are stored as read. No net quantity is derived from them in this
        /// class.
        /// </summary>
        private int qty;
        private int qtyReversed;
        private decimal itemAmount;
        private decimal aCFeeAmt;
        private decimal subTotalAmt;
        private decimal gSTAmount;
        /// <summary>
        /// Read from a bit column. It is kept beside GSTAmount as given and does not change that
        /// amount here.
        /// </summary>
        private bool applyGST;
        #endregion

        #region Properties
        public int TransactionID
        {
            get
            {
                return transactionID;
            }
            set
            {
                transactionID = value;
            }
        }

        public int TransactionDetID
        {
            get
            {
                return transactionDetID;
            }
            set
            {
                transactionDetID = value;
            }
        }

        public int ItemID
        {
            get
            {
                return itemID;
            }
            set
            {
                itemID = value;
            }
        }

        public string ItemDescription
        {
            get
            {
                return itemDescription;
            }
            set
            {
                itemDescription = value;
            }
        }

        public int Qty
        {
            get
            {
                return qty;
            }
            set
            {
                qty = value;
            }
        }

        public int QtyReversed
        {
            get
            {
                return qtyReversed;
            }
            set
            {
                qtyReversed = value;
            }
        }

        public decimal ItemAmount
        {
            get
            {
                return itemAmount;
            }
            set
            {
                itemAmount = value;
            }
        }

        public decimal ACFeeAmt
        {
            get
            {
                return aCFeeAmt;
            }
            set
            {
                aCFeeAmt = value;
            }
        }

        public decimal SubTotalAmt
        {
            get
            {
                return subTotalAmt;
            }
            set
            {
                subTotalAmt = value;
            }
        }

        public decimal GSTAmount
        {
            get
            {
                return gSTAmount;
            }
            set
            {
                gSTAmount = value;
            }
        }

        public bool ApplyGST
        {
            get { return applyGST; }
            set { applyGST = value; }
        }

        #endregion

        #region Form event handlers
        #endregion

        #region Method

        /// <summary>
        /// Returns the receipt's detail rows in result order, or an empty list when the procedure
        /// yields none.
        /// </summary>
        public static List<CRptSalesReceiptTransactionDet> GetRptSalesReceiptTransactionDet(int inTransactionID)
        {
            List<CRptSalesReceiptTransactionDet> list = new List<CRptSalesReceiptTransactionDet>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptGetSalesReceiptTransactionDet";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@TransactionID", SqlDbType.Int).Value = inTransactionID;

                // A failure running the procedure happens before the try, so it propagates without
                // the message box. Closing the reader also closes the connection.
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptSalesReceiptTransactionDet item = new CRptSalesReceiptTransactionDet();

                            // TransactionDetID is the first value read. TransactionID is not read
                            // from the row, even though the procedure was called with it.
                            item.TransactionDetID = (int)myReader["TransactionDetID"];
                            item.ItemID = (int)myReader["ItemID"];
                            // ToString gives an empty string for a NULL description. The direct
                            // casts below throw on NULL instead.
                            item.ItemDescription = myReader["ItemDescription"].ToString();
                            item.Qty = (int)myReader["Qty"];
                            item.QtyReversed = (int)myReader["QtyReversed"];
                            item.ItemAmount = (decimal)myReader["ItemAmount"];
                            item.ACFeeAmt = (decimal)myReader["ACFeeAmt"];
                            item.SubTotalAmt = (decimal)myReader["SubTotalAmt"];
                            // The unboxing cast needs the column to come back as a boolean, which
                            // a SQL bit column does. An int 0/1 column would throw
                            // InvalidCastException.
                            item.ApplyGST = (bool)myReader["ApplyGST"];
                            item.GSTAmount = (decimal)myReader["GSTAmount"];

                            list.Add(item);
                        }
                    }
                }
                catch (Exception err)
                {
                    // Shows the error, logs it and returns the lines read before the failure
                    // instead of rethrowing.
                    CPOSConfig.MessageBox(err.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(err);
                }
                finally
                {
                    // Always runs, closing the reader and, through CloseConnection, the
                    // connection.
                    myReader.Close();
                }
            }
            return list;
        }
        #endregion
    }
}
