/*
 * Loads the sales history report for one shop between two dates, one instance per row of the
 * stored procedure spRptSalesHistory. Each row carries a transaction date and four groups of
 * amounts: AC orders, AC sales, cash orders and cash sales. Each group is split into Breakfast,
 * Recess, Lunch and Other plus its own total, and the row also carries Wastage and GrandTotal.
 * Every value is copied straight from its column, so no total is computed here. On a read error
 * the user sees a message box, the error is logged, and the rows read so far are returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CRptSalesHistory
    {
        #region Member variables
        /// <summary>
        /// Each field below mirrors one column of the procedure's result and is set only through
        /// its property by GetSalesHistory.
        /// </summary>
        private DateTime transactionDT;
        /// <summary>
        /// The AC order amounts per meal period; the matching columns are named ACOrderBreakfast,
        /// ACOrderRecess and so on, with capital "AC".
        /// </summary>
        private decimal acOrderBreakfast;
        private decimal acOrderRecess;
        private decimal acOrderLunch;
        private decimal acOrderOther;
        private decimal acOrderTotal;
        /// <summary>
        /// The AC sale amounts per meal period; their columns use the singular "Sale", for example
        /// ACSaleLunch.
        /// </summary>
        private decimal acSaleBreakfast;
        private decimal acSaleRecess;
        private decimal acSaleLunch;
        private decimal acSaleOther;
        private decimal acSaleTotal;
        /// <summary>
        /// The cash order amounts per meal period, read from CashOrder* columns.
        /// </summary>
        private decimal cashOrderBreakfast;
        private decimal cashOrderRecess;
        private decimal cashOrderLunch;
        private decimal cashOrderOther;
        private decimal cashOrderTotal;
        /// <summary>
        /// The cash sale amounts use the plural "Sales" in both the field and the column names, for
        /// example CashSalesLunch, unlike the AC sale group.
        /// </summary>
        private decimal cashSalesBreakfast;
        private decimal cashSalesRecess;
        private decimal cashSalesLunch;
        private decimal cashSalesOther;
        private decimal cashSalesTotal;
        /// <summary>
        /// Taken from the GrandTotal column as given; it is not recomputed from the group totals.
        /// </summary>
        private decimal grandTotal;
        private decimal wastage;
        #endregion

        #region Properties
        public DateTime TransactionDT
        {
            get { return transactionDT; }
            set { transactionDT = value; }
        }

        public decimal AcOrderBreakfast
        {
            get
            {
                return acOrderBreakfast;
            }
            set
            {
                acOrderBreakfast = value;
            }
        }

        public decimal AcOrderRecess
        {
            get
            {
                return acOrderRecess;
            }
            set
            {
                acOrderRecess = value;
            }
        }

        public decimal AcOrderLunch
        {
            get
            {
                return acOrderLunch;
            }
            set
            {
                acOrderLunch = value;
            }
        }

        public decimal AcOrderOther
        {
            get
            {
                return acOrderOther;
            }
            set
            {
                acOrderOther = value;
            }
        }

        public decimal AcOrderTotal
        {
            get
            {
                return acOrderTotal;
            }
            set
            {
                acOrderTotal = value;
            }
        }

        public decimal AcSaleBreakfast
        {
            get
            {
                return acSaleBreakfast;
            }
            set
            {
                acSaleBreakfast = value;
            }
        }

        public decimal AcSaleRecess
        {
            get
            {
                return acSaleRecess;
            }
            set
            {
                acSaleRecess = value;
            }
        }

        public decimal AcSaleLunch
        {
            get
            {
                return acSaleLunch;
            }
            set
            {
                acSaleLunch = value;
            }
        }

        public decimal AcSaleOther
        {
            get
            {
                return acSaleOther;
            }
            set
            {
                acSaleOther = value;
            }
        }

        public decimal AcSaleTotal
        {
            get
            {
                return acSaleTotal;
            }
            set
            {
                acSaleTotal = value;
            }
        }

        public decimal CashOrderBreakfast
        {
            get
            {
                return cashOrderBreakfast;
            }
            set
            {
                cashOrderBreakfast = value;
            }
        }

        public decimal CashOrderRecess
        {
            get
            {
                return cashOrderRecess;
            }
            set
            {
                cashOrderRecess = value;
            }
        }

        public decimal CashOrderLunch
        {
            get
            {
                return cashOrderLunch;
            }
            set
            {
                cashOrderLunch = value;
            }
        }

        public decimal CashOrderOther
        {
            get
            {
                return cashOrderOther;
            }
            set
            {
                cashOrderOther = value;
            }
        }

        public decimal CashOrderTotal
        {
            get
            {
                return cashOrderTotal;
            }
            set
            {
                cashOrderTotal = value;
            }
        }

        public decimal CashSalesBreakfast
        {
            get
            {
                return cashSalesBreakfast;
            }
            set
            {
                cashSalesBreakfast = value;
            }
        }

        public decimal CashSalesRecess
        {
            get
            {
                return cashSalesRecess;
            }
            set
            {
                cashSalesRecess = value;
            }
        }

        public decimal CashSalesLunch
        {
            get
            {
                return cashSalesLunch;
            }
            set
            {
                cashSalesLunch = value;
            }
        }

        public decimal CashSalesOther
        {
            get
            {
                return cashSalesOther;
            }
            set
            {
                cashSalesOther = value;
            }
        }

        public decimal CashSalesTotal
        {
            get
            {
                return cashSalesTotal;
            }
            set
            {
                cashSalesTotal = value;
            }
        }

        public decimal GrandTotal
        {
            get
            {
                return grandTotal;
            }
            set
            {
                grandTotal = value;
            }
        }

        public decimal Wastage
        {
            get { return wastage; }
            set { wastage = value; }
        }

        #endregion

        #region Form event handlers
        #endregion

        #region Method

        /// <summary>
        /// Sends the dates and shop to spRptSalesHistory and maps each row to an item in result
        /// order. The list is empty when the procedure returns no rows.
        /// </summary>
        public static List<CRptSalesHistory> GetSalesHistory(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            List<CRptSalesHistory> list = new List<CRptSalesHistory>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptSalesHistory";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                // The enum value is passed to the Int parameter as it is, without the explicit int
                // cast used in CRptSalesByPaymentType.
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                // ExecuteReader sits outside the try, so an error while running the procedure
                // propagates to the caller without the message box. The using block still disposes
                // the command. Because of CloseConnection, closing this reader also closes the
                // connection.
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptSalesHistory item = new CRptSalesHistory();

                            // Every column is unboxed with a direct cast and no DBNull check. A
                            // NULL in any column, or a value whose type is not exactly DateTime or
                            // decimal, throws inside the loop and ends reading at that row. A
                            // column name the result lacks makes the indexer throw
                            // IndexOutOfRangeException.
                            item.TransactionDT = (DateTime)myReader["TransactionDT"];
                            item.AcOrderBreakfast = (decimal)myReader["ACOrderBreakfast"];
                            item.AcOrderRecess = (decimal)myReader["ACOrderRecess"];
                            item.AcOrderLunch = (decimal)myReader["ACOrderLunch"];
                            item.AcOrderOther = (decimal)myReader["ACOrderOther"];
                            item.AcOrderTotal = (decimal)myReader["ACOrderTotal"];
                            item.AcSaleBreakfast = (decimal)myReader["ACSaleBreakfast"];
                            item.AcSaleRecess = (decimal)myReader["ACSaleRecess"];
                            item.AcSaleLunch = (decimal)myReader["ACSaleLunch"];
                            item.AcSaleOther = (decimal)myReader["ACSaleOther"];
                            item.AcSaleTotal = (decimal)myReader["ACSaleTotal"];
                            item.CashOrderBreakfast = (decimal)myReader["CashOrderBreakfast"];
                            item.CashOrderRecess = (decimal)myReader["CashOrderRecess"];
                            item.CashOrderLunch = (decimal)myReader["CashOrderLunch"];
                            item.CashOrderOther = (decimal)myReader["CashOrderOther"];
                            item.CashOrderTotal = (decimal)myReader["CashOrderTotal"];
                            item.CashSalesBreakfast = (decimal)myReader["CashSalesBreakfast"];
                            item.CashSalesRecess = (decimal)myReader["CashSalesRecess"];
                            item.CashSalesLunch = (decimal)myReader["CashSalesLunch"];
                            item.CashSalesOther = (decimal)myReader["CashSalesOther"];
                            item.CashSalesTotal = (decimal)myReader["CashSalesTotal"];
                            // Wastage is set before GrandTotal; the two assignments are
                            // independent, so their order has no effect.
                            item.Wastage = (decimal)myReader["Wastage"];
                            item.GrandTotal = (decimal)myReader["GrandTotal"];

                            list.Add(item);
                        }
                    }
                }
                catch (Exception err)
                {
                    // The error text is shown to the user before logging, and the exception is not
                    // rethrown. Items added before the failing row are kept and returned.
                    CPOSConfig.MessageBox(err.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(err);

                }
                finally
                {
                    // Runs on success and on failure, closing the reader and with it the
                    // connection.
                    myReader.Close();
                }
            }
            
            // Holds one item per row read, in result order, or no items when there were no rows or
            // the first row failed.
            return list;
        }
        #endregion
    }
}
