/*
 * Loads the top-selling-items report for one shop and date range from the stored procedure
 * spRptTopSellingItems. Each row gives an item's category, sub-category, description, revenue
 * (taken from the SubTotalAmt column), cost and quantity. GrossProfit and Margin are computed from
 * revenue and cost when read, and are never stored. Read errors are shown, logged, and the partial
 * list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CRptTopSellingItem
    {
        #region Member variables
        private string categoryDesc;
        private string subCategoryDesc;
        private string itemDesc;
        private decimal revenue;
        private decimal cost;
        private decimal qty;
        #endregion

        #region Properties
        public string CategoryDesc
        {
            get { return categoryDesc; }
            set { categoryDesc = value; }
        }

        public string SubCategoryDesc
        {
            get { return subCategoryDesc; }
            set { subCategoryDesc = value; }
        }

        public string ItemDesc
        {
            get { return itemDesc; }
            set { itemDesc = value; }
        }

        public decimal Revenue
        {
            get
            {
                return revenue;
            }
            set
            {
                revenue = value;
            }
        }

        /// <summary>
        /// Revenue minus cost; for example, revenue 10 and cost 6 give 4. The catch turns a decimal
        /// overflow into 0.
        /// </summary>
        public decimal GrossProfit
        {
            get
            {
                try
                {
                    return revenue - cost;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Profit as a fraction of revenue, not a percentage: revenue 10 and cost 6 give (10 - 6) /
        /// 10 = 0.4. Zero revenue raises DivideByZeroException, which the catch turns into 0.
        /// </summary>
        public decimal Margin
        {
            get
            {
                try
                {
                    return (revenue - cost) / revenue;
                }
                catch
                {
                    return 0;
                }
            }
        }

        public decimal Cost
        {
            get { return cost; }
            set { cost = value; }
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
        #endregion

        #region Form event handlers
        #endregion

        #region Method

        /// <summary>
        /// Returns the rows in the order the procedure produces them; no sorting or ranking happens
        /// here.
        /// </summary>
        public static List<CRptTopSellingItem> GetTopSellingItems(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            List<CRptTopSellingItem> list = new List<CRptTopSellingItem>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptTopSellingItems";
                //Set the expected resultset from Stored Procedure Execute
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;

                // Failures executing the procedure are outside the try and reach the caller.
                // Closing the reader also closes the connection.
                SqlDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            CRptTopSellingItem item = new CRptTopSellingItem();

                            // The private fields are set directly, and a NULL category or
                            // sub-category becomes an empty string. The category column is named
                            // MenuCategoryDesc.
                            item.categoryDesc = myReader["MenuCategoryDesc"] == DBNull.Value ? "" : (string)myReader["MenuCategoryDesc"];
                            item.subCategoryDesc = myReader["SubCategoryDesc"] == DBNull.Value ? "" : (string)myReader["SubCategoryDesc"];
                            // The description, revenue, cost and quantity have no DBNull check, so
                            // a NULL in any of them throws and stops the read at that row. Qty
                            // must come back as a decimal for the cast to succeed.
                            item.ItemDesc = (string)myReader["ItemDescription"];
                            item.Revenue = (decimal)myReader["SubTotalAmt"];
                            item.Cost = (decimal)myReader["ItemCost"];
                            item.Qty = (decimal)myReader["Qty"];

                            list.Add(item);
                        }
                    }
                }
                catch (Exception err)
                {
                    // Shows and logs the error without rethrowing. Items added before the failing
                    // row are returned.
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
