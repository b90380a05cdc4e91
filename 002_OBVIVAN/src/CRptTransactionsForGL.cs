/*
 * Loads transaction reports for general-ledger use, filtered by date range, shop, category and
 * sub-category, through three stored procedures that share the same five parameters.
 * GetRptTransactionsForGL fills every property with one row per item sold, including student and
 * family numbers and class code. The two summary methods fill only a GL account or GL sub-account
 * number, the student number, the date and TotalAmt, and leave every other property at its
 * default. None of the three catches errors: the reader is closed in finally and the exception
 * reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CRptTransactionsForGL
    {
        #region Member variables
        /// <summary>
        /// The same class serves the detail report and both summaries. A summary item sets only
        /// some of these fields; the rest stay null, zero or the default DateTime.
        /// </summary>
        private string schoolGLAccNumber;
        private string schoolGLSubAccNumber;
        private string firstName;
        private string surname;
        private string classCode;
        private string schoolStudentNumber;
        private string schoolFamilyNumber;
        private DateTime transactionDT;
        private string menuCategoryDesc;
        private string menuSubCategoryDesc;
        private string itemDescription;
        /// <summary>
        /// Held as decimal although the detail procedure's Qty column is read as an int and
        /// converted.
        /// </summary>
        private decimal qty;
        private decimal itemAmt;
        private decimal totalAmt;
        #endregion

        #region Properties
        public string SchoolGLAccNumber
        {
            get
            {
                return schoolGLAccNumber;
            }
            set
            {
                schoolGLAccNumber = value;
            }
        }

        public string SchoolGLSubAccNumber
        {
            get
            {
                return schoolGLSubAccNumber;
            }
            set
            {
                schoolGLSubAccNumber = value;
            }
        }

        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
            }
        }

        public string Surname
        {
            get
            {
                return surname;
            }
            set
            {
                surname = value;
            }
        }

        public string ClassCode
        {
            get
            {
                return classCode;
            }
            set
            {
                classCode = value;
            }
        }

        public string SchoolStudentNumber
        {
            get
            {
                return schoolStudentNumber;
            }
            set
            {
                schoolStudentNumber = value;
            }
        }

        public string SchoolFamilyNumber
        {
            get
            {
                return schoolFamilyNumber;
            }
            set
            {
                schoolFamilyNumber = value;
            }
        }

        public DateTime TransactionDT
        {
            get
            {
                return transactionDT;
            }
            set
            {
                transactionDT = value;
            }
        }

        public string MenuCategoryDesc
        {
            get
            {
                return menuCategoryDesc;
            }
            set
            {
                menuCategoryDesc = value;
            }
        }

        public string MenuSubCategoryDesc
        {
            get
            {
                return menuSubCategoryDesc;
            }
            set
            {
                menuSubCategoryDesc = value;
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

        public decimal Qty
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

        public decimal ItemAmt
        {
            get
            {
                return itemAmt;
            }
            set
            {
                itemAmt = value;
            }
        }

        public decimal TotalAmt
        {
            get
            {
                return totalAmt;
            }
            set
            {
                totalAmt = value;
            }
        }
        #endregion

        #region Form event handlers
        #endregion

        #region Method

        /// <summary>
        /// Returns one item per detail row in result order, or an empty list when there are none.
        /// Any exception from executing or reading propagates to the caller.
        /// </summary>
        public static List<CRptTransactionsForGL> GetRptTransactionsForGL(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID, int CategoryID, int SubCategoryID)
        {
            List<CRptTransactionsForGL> list = new List<CRptTransactionsForGL>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptGetTransactionsForGL";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                // The shop enum goes to the Int parameter as it is. The category and sub-category
                // IDs are passed unchanged, so their meaning, such as any "all" value, rests with
                // the procedure.
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = CategoryID;
                cmd.Parameters.Add("@SubCategoryID", SqlDbType.Int).Value = SubCategoryID;

                // Closing the reader in finally also closes the connection, through
                // CloseConnection.
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptTransactionsForGL item = new CRptTransactionsForGL();

                            // ToString on a DBNull value yields an empty string, so NULL text
                            // columns become "" without a check.
                            item.SchoolGLAccNumber = myReader["SchoolGLAccNumber"].ToString();
                            item.SchoolGLSubAccNumber = myReader["SchoolGLSubAccNumber"].ToString();
                            item.FirstName = myReader["FirstName"].ToString();
                            item.Surname = myReader["Surname"].ToString();
                            item.ClassCode = myReader["ClassCode"].ToString();
                            item.SchoolStudentNumber = myReader["SchoolStudentNumber"].ToString();
                            item.SchoolFamilyNumber = myReader["SchoolFamilyNumber"].ToString();
                            // The date has no DBNull check here, so a NULL date throws and ends
                            // the read.
                            item.TransactionDT = (DateTime)myReader["TransactionDT"];
                            item.MenuCategoryDesc = myReader["MenuCategoryDesc"].ToString();
                            item.MenuSubCategoryDesc = myReader["MenuSubCategoryDesc"].ToString();
                            item.ItemDescription = myReader["ItemDescription"].ToString();
                            // Qty is unboxed as int, then widened to decimal; a NULL becomes 0.
                            // The column must come back as int, because a decimal or bigint value
                            // would make the cast throw.
                            item.qty = (decimal)(myReader["Qty"] == DBNull.Value ? 0 : (int)myReader["Qty"]);
                            // The private fields are set directly; a NULL amount becomes 0.
                            item.itemAmt = myReader["ItemAmt"] == DBNull.Value ? 0 : (decimal)myReader["ItemAmt"];
                            item.totalAmt = myReader["TotalAmt"] == DBNull.Value ? 0 : (decimal)myReader["TotalAmt"];

                            list.Add(item);
                        }
                    }
                }
                finally
                {
                    // With no catch block, this only closes the reader before any exception
                    // continues to the caller.
                    myReader.Close();
                }
            }

            return list;
        }

        /// <summary>
        /// Same parameters as the detail report but calls spRptGetTransactionsForGLSummary. It
        /// fills only SchoolGLAccNumber, SchoolStudentNumber, TransactionDT and TotalAmt.
        /// </summary>
        public static List<CRptTransactionsForGL> GetRptTransactionsForGLAccSummary(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID, int CategoryID, int SubCategoryID)
        {
            List<CRptTransactionsForGL> list = new List<CRptTransactionsForGL>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptGetTransactionsForGLSummary";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = CategoryID;
                cmd.Parameters.Add("@SubCategoryID", SqlDbType.Int).Value = SubCategoryID;

                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptTransactionsForGL item = new CRptTransactionsForGL();

                            // NULL text becomes "", a NULL date becomes DateTime.MinValue and a
                            // NULL total becomes 0, so no column in this result can throw on NULL.
                            item.SchoolGLAccNumber = myReader["SchoolGLAccNumber"] == DBNull.Value ? "" : myReader["SchoolGLAccNumber"].ToString();
                            item.SchoolStudentNumber = myReader["SchoolStudentNumber"] == DBNull.Value ? "" : myReader["SchoolStudentNumber"].ToString();
                            item.TransactionDT = myReader["TransactionDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)myReader["TransactionDT"];
                            item.totalAmt = myReader["TotalAmt"] == DBNull.Value ? 0 : (decimal)myReader["TotalAmt"];

                            list.Add(item);
                        }
                    }
                }
                finally
                {
                    myReader.Close();
                }
            }

            return list;
        }

        /// <summary>
        /// Like the account summary, but calls spRptGetTransactionsForGLSubAccSummary and fills
        /// SchoolGLSubAccNumber instead of SchoolGLAccNumber.
        /// </summary>
        public static List<CRptTransactionsForGL> GetRptTransactionsForGLSubAccSummary(DateTime DateFrom, DateTime DateTo, CShop.enShops shopID, int CategoryID, int SubCategoryID)
        {
            List<CRptTransactionsForGL> list = new List<CRptTransactionsForGL>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptGetTransactionsForGLSubAccSummary";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = DateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = DateTo;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                cmd.Parameters.Add("@CategoryID", SqlDbType.Int).Value = CategoryID;
                cmd.Parameters.Add("@SubCategoryID", SqlDbType.Int).Value = SubCategoryID;

                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptTransactionsForGL item = new CRptTransactionsForGL();

                            item.SchoolGLSubAccNumber = myReader["SchoolGLSubAccNumber"] == DBNull.Value ? "" : myReader["SchoolGLSubAccNumber"].ToString();
                            item.SchoolStudentNumber = myReader["SchoolStudentNumber"] == DBNull.Value ? "" : myReader["SchoolStudentNumber"].ToString();
                            // Uses the same NULL defaults as the account summary: "",
                            // DateTime.MinValue and 0.
                            item.TransactionDT = myReader["TransactionDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)myReader["TransactionDT"];
                            item.totalAmt = myReader["TotalAmt"] == DBNull.Value ? 0 : (decimal)myReader["TotalAmt"];

                            list.Add(item);
                        }
                    }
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
