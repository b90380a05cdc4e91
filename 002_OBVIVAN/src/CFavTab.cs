/*
 * Stores a shop's favourite tabs in the database and reads them back, each tab being an ID, a name
 * and the shop it belongs to. Save and Delete run stored procedures on the shared CPOSConnection
 * connection using the tab's current fields. getFavTabs builds one object per returned row. None
 * of these methods catches exceptions, so database errors reach the caller.
 */
namespace OBVIVAN
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    internal class CFavTab
    {
        #region Fields

        int tabID;
        string tabName;
        /// <summary>
        /// Set by the constructor and passed to spUpdateFavTab on Save; getFavTabs gives each
        /// loaded tab the shop it was asked for, not a value read from the row.
        /// </summary>
        CShop.enShops shopID;

        #endregion Fields

        #region Constructor

        public CFavTab(CShop.enShops inShopID)
        {
            shopID = inShopID;
        }

        #endregion Constructor

        #region Properties

        public int TabID
        {
            get { return tabID; }
            set { tabID = value; }
        }

        public string TabName
        {
            get { return tabName; }
            set { tabName = value; }
        }

        public CShop.enShops ShopID
        {
            get { return shopID; }
            set { shopID = value; }
        }

        #endregion Properties

        #region Save & Delete

        /// <summary>
        /// Sends the tab's ID, name and shop to spUpdateFavTab and takes back whatever the
        /// procedure returns as a single scalar.
        /// </summary>
        public bool Save()
        {
            bool functionReturnValue = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spUpdateFavTab";
                cmd.Parameters.Add("@TabID", SqlDbType.Int).Value = tabID;
                cmd.Parameters.Add("@TabName", SqlDbType.VarChar, 50).Value = tabName;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = shopID;
                object newIDValue = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no row comes back and DBNull when the value is
                // NULL; in both cases tabID keeps its value. A returned 17 becomes tabID 17 after
                // ToString and int.Parse.
                if (newIDValue != null && newIDValue != DBNull.Value)
                {
                    tabID = int.Parse(newIDValue.ToString());
                }
                // Returns true whenever the procedure ran without throwing, whether or not a new
                // ID came back.
                functionReturnValue = true;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// This will delete a tab
        /// </summary>
        /// <returns>BOOL</returns>
        public bool Delete()
        {
            bool functionReturnValue = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spDeleteFavTab";
                cmd.Parameters.Add("@TabID", SqlDbType.Int).Value = tabID;
                cmd.ExecuteNonQuery();
                // Reports true once the procedure has run, even if no row matched tabID.
                functionReturnValue = true;
            }
            return functionReturnValue;
        }

        #endregion Save & Delete

        #region Load Methods

        public static List<CFavTab> getFavTabs(CShop.enShops shopID)
        {
            var tabs = new List<CFavTab>();
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spGetFavouriteTabsByShopID]";
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;
                var adapter = new SqlDataAdapter();
                adapter.SelectCommand = cmd;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // Only the first result set is read; its FavTabID column must hold a non-null int
                // for the cast below.
                DataTable dt = ds.Tables[0];
                int i = 0;
                for (i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // The constructor gives the tab the requested shop, and the private fields are
                    // then filled straight from the row.
                    var tab = new CFavTab(shopID);
                    tab.tabID = (int)dr["FavTabID"];
                    tab.tabName = dr["FavTabName"].ToString();
                    tabs.Add(tab);
                }

                return tabs;
            }
        }

        #endregion Load Methods
    }
}
