/*
 * Loads the header of one sales receipt, identified by transaction ID, from the stored procedure
 * spRptGetSalesReceiptTransaction. Each result row becomes an instance with the transaction's
 * date, salesperson, tendered amount, GST rate, total GST and payment type. Read errors are shown
 * in a message box, logged, and the partial list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CRptSalesReceiptTransaction
    {
        #region Properties
        public Int32 TransactionID
        {
            get;
            set;
        }

        public DateTime TransactionDT
        {
            get;
            set;
        }

        public String SalesPerson
        {
            get;
            set;
        }

        public decimal TenderedAmt
        {
            get;
            set;
        }

        public decimal GstRate
        {
            get;
            set;
        }

        public decimal TotalGSTAmount
        {
            get;
            set;
        }

        public String PaymentType
        {
            get;
            set;
        }

        #endregion

        #region Form event handlers
        #endregion

        #region Method

        /// <summary>
        /// Returns one item per row the procedure yields for the ID, or an empty list when there is
        /// none.
        /// </summary>
        public static List<CRptSalesReceiptTransaction> GetRptSalesReceiptTransaction(int inTransactionID)
        {
            List<CRptSalesReceiptTransaction> list = new List<CRptSalesReceiptTransaction>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptGetSalesReceiptTransaction";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@TransactionID", SqlDbType.Int).Value = inTransactionID;

                // Outside the try, so a failure in executing the procedure reaches the caller
                // directly. Closing the reader also closes the connection.
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptSalesReceiptTransaction item = new CRptSalesReceiptTransaction();

                            item.TransactionID = (int)myReader["TransactionID"];
                            item.TransactionDT = (DateTime)myReader["TransactionDT"];
                            // SalesPerson comes from the column named "ULU". ToString turns a NULL
                            // there into an empty string.
                            item.SalesPerson = myReader["ULU"].ToString();
                            // These casts have no DBNull check, so a NULL amount or rate throws
                            // and stops reading at that row.
                            item.TenderedAmt = (decimal)myReader["TenderedAmt"];
                            item.GstRate = (decimal)myReader["GSTRate"];
                            item.TotalGSTAmount = (decimal)myReader["TotalGSTAmount"];
                            // A NULL payment type becomes an empty string rather than throwing.
                            item.PaymentType = myReader["PaymentType"] == DBNull.Value ? "" : myReader["PaymentType"].ToString();

                            list.Add(item);
                        }
                    }
                }
                catch (Exception err)
                {
                    // The message is shown, the error logged and not rethrown. Rows read before
                    // the error are still returned.
                    CPOSConfig.MessageBox(err.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(err);
                }
                finally
                {
                    myReader.Close();
                }
            }
            return list;
        }
        #endregion
    }
}
