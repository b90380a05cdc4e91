/*
 * Runs a report procedure for menu item changes within a date range and shop, and returns one
 * plain record per row with the category, item description, change time and cost. The single
 * static method owns the command, the connection and the reader, each disposed by nested using
 * blocks.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace OBVIVAN
{
    class CMenuItemHistory
    {
        #region Private Variables
        string menuCategoryDesc;
        string menuItemDesc;
        DateTime changeDT;
        decimal itemCost;
        #endregion

        public string MenuCategoryDesc
        {
            get { return menuCategoryDesc; }
            set { menuCategoryDesc = value; }
        }

        public string MenuItemDesc
        {
            get { return menuItemDesc; }
            set { menuItemDesc = value; }
        }

        public DateTime ChangeDT
        {
            get { return changeDT; }
            set { changeDT = value; }
        }

        public decimal ItemCost
        {
            get { return itemCost; }
            set { itemCost = value; }
        }

        /// <summary>
        /// Errors while reading rows are logged and rethrown as CPOSException, carrying only the
        /// message. An error from ExecuteReader itself happens before the try, so it is not logged
        /// here. An empty result gives an empty list.
        /// </summary>
        public static List<CMenuItemHistory> GetMenuItemHistory(DateTime fromDT, DateTime toDT, CShop.enShops shopID)
        {
            List<CMenuItemHistory> results = new List<CMenuItemHistory>();
            using (SqlCommand cmd = new SqlCommand())
            {
                // The connection from CPOSConnection.DBConnection is both assigned to the command
                // and disposed when this block ends, on top of being closed along with the reader.
                using (SqlConnection cnn = cmd.Connection = CPOSConnection.DBConnection)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = @"[spRptGetMenuItemHistory]";
                    cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                    cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                    using (SqlDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        try
                        {
                            //Read out data
                            if (dataReader.HasRows)
                            {
                                while (dataReader.Read())
                                {
                                    CMenuItemHistory menuItemHistory = new CMenuItemHistory();
                                    menuItemHistory.MenuCategoryDesc = dataReader["MenuCategoryDesc"].ToString();
                                    menuItemHistory.MenuItemDesc = dataReader["ItemDescription"].ToString();
                                    // ChangeDT and ItemCost are cast directly, so a NULL in either
                                    // throws and takes the catch path; the text columns turn NULL
                                    // into an empty string instead.
                                    menuItemHistory.ChangeDT = (DateTime)dataReader["ChangeDT"];
                                    menuItemHistory.ItemCost = (decimal) dataReader["ItemCost"];
                                    results.Add(menuItemHistory);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            CLogger.AddErrorLog(e);
                            throw new CPOSException(e.Message);
                        }
                        finally
                        {
                            // Runs on success and failure alike, so the reader, and with it the
                            // connection, is closed before any exception leaves.
                            dataReader.Close();
                        }
                    }
                }
            }
            
            return results;
        }
    }
}
