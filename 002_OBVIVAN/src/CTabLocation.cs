/*
 * Holds one button placement, a menu item at a column and row, on either a shop's ordinary tab or
 * a favourite tab. The isFav flag and the choice of save method decide which table is used:
 * TabMenuItem rows are keyed by tab and shop, and FavTabMenuItem rows by favourite tab only. Each
 * save inserts one row, DeleteTabLocations clears a tab's rows, and LoadTabLocationsByTabID reads
 * them through stored procedures. Colours, description and amount are filled only by loading,
 * because neither insert writes them.
 */
namespace OBVIVAN
{
    using OBVIVAN.Classes;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    internal class CTabLocation
    {
        public int TabID { get; set; }

        internal CShop.enShops ShopID { get; set; }

        public int MenuItemID { get; set; }

        public int Col { get; set; }

        public int Row { get; set; }

        public string ItemBtnDesc { get; set; }

        public decimal ItemAmount { get; set; }

        public string BackColour { get; set; }

        public string ForeColour { get; set; }

        /// <summary>
        /// This will add a new fav tab location to a fav tab
        /// </summary>
        /// <returns>BOOL</returns>
        public bool SaveFavButtonLocation()
        {
            bool functionReturnValue = false;
            try
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = " INSERT INTO FavTabMenuItem(FavTabID, MenuItemID, Col, Row) " + " VALUES (@FavTabID, @MenuItemID, @Col, @Row)";
                    comm.Parameters.Add("@FavTabID", SqlDbType.Int).Value = TabID;
                    comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = MenuItemID;
                    comm.Parameters.Add("@Col", SqlDbType.Int).Value = Col;
                    comm.Parameters.Add("@Row", SqlDbType.Int).Value = Row;
                    comm.ExecuteNonQuery();
                    functionReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            return functionReturnValue;
        }

        #region Save & Delete Methods

        /// <summary>
        /// This will add a new tab location to a tab
        /// </summary>
        /// <returns>BOOL</returns>
        public bool SaveButtonLocation()
        {
            bool functionReturnValue = false;
            int shopID = (int)ShopID;
            try
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = CPOSConnection.DBConnection;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = " INSERT INTO TabMenuItem(TabID, ShopID, MenuItemID, Col, Row) " + " VALUES (@TabID, @ShopID, @MenuItemID, @Col, @Row)";
                    comm.Parameters.Add("@TabID", SqlDbType.Int).Value = TabID;
                    comm.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                    comm.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = MenuItemID;
                    comm.Parameters.Add("@Col", SqlDbType.Int).Value = Col;
                    comm.Parameters.Add("@Row", SqlDbType.Int).Value = Row;
                    comm.ExecuteNonQuery();
                    functionReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                CLogger.AddErrorLog(ex);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Removes every button of one tab (a favourite tab by FavTabID), so the tab can be saved
        /// again cell by cell.
        /// </summary>
        public static void DeleteTabLocations(CShop.enShops shopID, int tabID, bool isFav)
        {
            using (SqlCommand comm = new SqlCommand())
            {
                comm.Connection = CPOSConnection.DBConnection;
                comm.CommandType = CommandType.Text;
                // The @ShopID parameter is added for both statements, but only the TabMenuItem
                // statement uses it. The favourite delete removes by FavTabID alone.
                comm.CommandText = isFav ? "DELETE FROM FavTabMenuItem WHERE FavTabID = @TabID"
                                         : "DELETE FROM TabMenuItem WHERE TabID = @TabID AND ShopID = @ShopID";
                comm.Parameters.Add("@TabID", SqlDbType.Int).Value = tabID;
                comm.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;
                comm.ExecuteNonQuery();
            }
        }

        #endregion Save & Delete Methods

        #region Load Methods

        /// <summary>
        /// This will load the tab location by tabid
        /// </summary>
        public static List<CTabLocation> LoadTabLocationsByTabID(CShop.enShops shopID, int tabID,
                bool isFav, CSession.EnSessionType sessionType)
        {
            List<CTabLocation> twLocations = new List<CTabLocation>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                // The favourite procedure is keyed by FavTabID alone, while the ordinary one also
                // needs the shop ID to select the right rows.
                if (isFav)
                {
                    cmd.CommandText = "[spGetFavTabLocationsByFavTabID]";
                    cmd.Parameters.Add("@FavTabID", SqlDbType.Int).Value = tabID;
                }
                else
                {
                    cmd.CommandText = "[spGetTabLocationsByTabID]";
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                    cmd.Parameters.Add("@TabID", SqlDbType.Int).Value = tabID;
                }

                // CloseConnection ties the connection's life to the reader, so the reader.Close in
                // finally also closes CPOSConnection.DBConnection.
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    // With no rows the loop is skipped and an empty list is returned, not null.
                    if (reader.HasRows)
                    {
                        while ((reader.Read()))
                        {
                            var location = new CTabLocation();
                            // Both procedures must return columns named TabID, menuItemID, Col,
                            // Row, BackColour, ForeColour, ItemBtnDesc and ItemAmount. The direct
                            // casts require non-null values of type int and decimal.
                            location.TabID = (int)reader["TabID"];
                            location.MenuItemID = (int)reader["menuItemID"];
                            location.Col = (int)reader["Col"];
                            location.Row = (int)reader["Row"];
                            location.BackColour = reader["BackColour"].ToString();
                            location.ForeColour = reader["ForeColour"].ToString();
                            location.ItemBtnDesc = reader["ItemBtnDesc"].ToString();
                            location.ItemAmount = (decimal)reader["ItemAmount"];
                            // ShopID comes from the argument, not from the row, so favourite-tab
                            // locations carry whatever shop the caller passed.
                            location.ShopID = shopID;
                            twLocations.Add(location);
                        }
                    }
                }
                catch (SqlException sqlEx)
                {
                    CPOSConfig.MessageBox(sqlEx.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                    CLogger.AddErrorLog(sqlEx);
                }
                finally
                {
                    reader.Close();
                }
            }
            return twLocations;
        }

        #endregion Load Methods
    }
}
