/*
 * Loads menu items from SQL Server into a BindingList that callers read through MenuItems. Each
 * load method clears the list, runs one stored procedure, fills a DataSet, and turns each row of
 * its first table into a CMenuItem through PopulateMenuItemFromReader, which also works out the
 * cashless price from the school's per-shop adjustment. The category and sub-category loads use
 * the shared CPOSConnection.DBConnection, while the meal-period load opens its own connection from
 * CPOSConnection.ConnectionString. The three loads differ in how they report errors, and Dispose
 * ends the object's use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using OBVIVAN.Classes;



namespace OBVIVAN
{
    public class CMenuItemList: IDisposable
    {
        private List<CMenuCategory> colMenuCategories = new List<CMenuCategory>();
        /// <summary>
        /// A BindingList, so controls bound to MenuItems get a reset notice on Clear and an
        /// item-added notice for each Add during a load.
        /// </summary>
        private BindingList<CMenuItem> colMenuItems = new BindingList<CMenuItem>();

        public List<CMenuCategory> MenuCategories { get { return this.colMenuCategories; } }
        public BindingList<CMenuItem> MenuItems { get { return this.colMenuItems; } }

        /// <summary>
        /// Replaces the list with the items of one menu category. There is no catch here, so a
        /// failing Fill or a bad column cast reaches the caller, and any rows added before the
        /// failure stay in the list.
        /// </summary>
        public void LoadMenuItems(int menuCategoryId)
        {
            // Cleared first, so a load that returns no rows leaves the list empty rather than
            // holding the previous items.
            this.colMenuItems.Clear();

            using (var selectCommand = new SqlCommand())
            {
                selectCommand.Connection = CPOSConnection.DBConnection;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "spGetMenuItemsByMenuCategory";
                selectCommand.Parameters.Add("@MenuCategoryID", SqlDbType.Int).Value = menuCategoryId;

                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = selectCommand;
                // Fill opens a closed connection and closes it again by itself. It runs outside
                // the try below, so its errors skip the finally.
                da.Fill(ds);

                try
                {
                    foreach (DataRow reader1 in ds.Tables[0].Rows)
                    {
                            CMenuItem newMenuItem = new CMenuItem();
                            PopulateMenuItemFromReader(newMenuItem, reader1);
                            this.colMenuItems.Add(newMenuItem);
                    }
                }
                finally
                {
                    // Fill leaves a connection in the state it found it. This close therefore acts
                    // only when the shared connection was already open before the call, and the
                    // connection stays closed afterwards.
                    if (selectCommand.Connection.State == System.Data.ConnectionState.Open) { selectCommand.Connection.Close(); };
                }

            }
        }


        /// <summary>
        /// Works like the category load but is keyed on a sub-category. Errors raised while
        /// building items are shown in a message box and logged, and the list keeps the rows read
        /// so far; errors from Fill are outside the try and reach the caller.
        /// </summary>
        public void LoadMenuItemsBySubCat(int menuSubCategoryId)
        {
            colMenuItems.Clear();
            using (SqlCommand selectCommand = new SqlCommand())
            {
                selectCommand.Connection = CPOSConnection.DBConnection;
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "spGetMenuItemsBySubCategory";
                selectCommand.Parameters.Add("@MenuSubCategoryID", SqlDbType.Int).Value = menuSubCategoryId;

                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = selectCommand;
                da.Fill(ds);

                try
                {
                    foreach (DataRow reader1 in ds.Tables[0].Rows)
                    {
                        CMenuItem newMenuItem = new CMenuItem();
                        PopulateMenuItemFromReader(newMenuItem, reader1);                    
                        
                        this.colMenuItems.Add(newMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    if (selectCommand.Connection.State == System.Data.ConnectionState.Open) { selectCommand.Connection.Close(); };
                }
            }
        }

        /// <summary>
        /// Opens its own connection, so it does not depend on the shared one. A meal period of AllDay
        /// queries by date only. Errors are only logged, which leaves the list empty or partly
        /// filled.
        /// </summary>
        public void LoadMenuItems(CMealPeriod.enMealPeriod mealPeriodId, DateTime servingDate)
        {
            colMenuItems.Clear();

            using (var connection = new SqlConnection(CPOSConnection.ConnectionString))
            {
                using (SqlCommand selectCommand = new SqlCommand())
                {
                    try
                    {
                        connection.Open();

                        selectCommand.Connection = connection;
                        selectCommand.CommandType = CommandType.StoredProcedure;
                        // AllDay sends only @ServingDate; any other period also sends the enum
                        // value as @MealPeriodID to a different procedure.
                        if (mealPeriodId == CMealPeriod.enMealPeriod.AllDay)
                        {
                            selectCommand.CommandText = "spGetMenuItemsByDay";
                            selectCommand.Parameters.Add("@ServingDate", SqlDbType.DateTime).Value = servingDate;
                        }
                        else
                        {
                            selectCommand.CommandText = "spGetMenuItemsByDayAndMealPeriod";
                            selectCommand.Parameters.Add("@ServingDate", SqlDbType.DateTime).Value = servingDate;
                            selectCommand.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = mealPeriodId;
                        }

                        SqlDataAdapter da = new SqlDataAdapter();
                        DataSet ds = new DataSet();
                        da.SelectCommand = selectCommand;
                        da.Fill(ds);

                        foreach (DataRow reader1 in ds.Tables[0].Rows)
                        {
                            CMenuItem newMenuItem = new CMenuItem();
                            PopulateMenuItemFromReader(newMenuItem, reader1);
                            this.colMenuItems.Add(newMenuItem);
                        }
                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog(ex);
                    }
                    finally
                    {
                        if (connection.State == System.Data.ConnectionState.Open) { connection.Close(); };
                    }
                }
            }
        }

        /// <summary>
        /// Copies one row into the item by column name. A missing column throws ArgumentException
        /// and a value of the wrong type throws InvalidCastException; the SqlException catch does
        /// not take these, so they reach the calling load method. Only the columns checked against
        /// DBNull get defaults: 0, an empty string or false, and null for MenuItemCode.
        /// </summary>
        private void PopulateMenuItemFromReader(CMenuItem newMenuItem, DataRow reader)
        {
            try
            {
                // The value is cast straight to the enum, so any stored integer is accepted even
                // when no member matches it.
                newMenuItem.CategoryShopId = (CShop.enShops)reader["ShopID"];
                newMenuItem.MenuItemId = (int)reader["MenuItemID"];
                newMenuItem.MenuItemDetId = (int)reader["MenuItemDetID"];
                newMenuItem.MenuCategoryId = (int)reader["MenuCategoryID"];
                newMenuItem.MenuSubCategoryId = (reader["MenuSubCategoryID"] == DBNull.Value) ? 0 : (int)reader["MenuSubCategoryID"];
                newMenuItem.MenuSubCategoryName = (reader["MenuSubCategoryName"] == DBNull.Value) ? "" : reader["MenuSubCategoryName"].ToString();
                newMenuItem.MenuCategorySequence = (int)reader["MenuCategorySequence"];
                newMenuItem.MenuTabId = (int)reader["MenuTabID"];
                newMenuItem.ItemDescription = reader["ItemDescription"].ToString();
                newMenuItem.ItemBtnDesc = reader["ItemBtnDesc"].ToString();
                newMenuItem.ItemBtnOrder = (int)reader["ItemBtnOrder"];
                newMenuItem.ItemAmount = (decimal)reader["ItemAmount"];
                // Scales ItemAmount by the shop's percentage adjustment, using the CategoryShopId
                // set above. For example, ItemAmount 4.00 with an adjustment of -5 gives 4.00 ×
                // (95 / 100) = 3.80; an adjustment of 0 keeps the price unchanged.
                newMenuItem.ItemCashlessDiscountedAmount = (decimal)reader["ItemAmount"] * ((100.00m + CPOSConfig.School.GetMenuPriceAdj(newMenuItem.CategoryShopId)) / 100.00m);
                newMenuItem.ItemCost = (decimal)reader["ItemCost"];
                newMenuItem.IsActive = (bool)reader["IsActive"];
                newMenuItem.IsFavourite = (bool)reader["IsFavourite"];
                newMenuItem.IsAllWeek = (bool)reader["IsAllWeek"];
                newMenuItem.IsMon = (bool)reader["IsMon"];
                newMenuItem.IsTue = (bool)reader["IsTue"];
                newMenuItem.IsWed = (bool)reader["IsWed"];
                newMenuItem.IsThu = (bool)reader["IsThu"];
                newMenuItem.IsFri = (bool)reader["IsFri"];
                newMenuItem.IsSat = (bool)reader["IsSat"];
                newMenuItem.IsSun = (bool)reader["IsSun"];
                newMenuItem.IsAllMealPeriods = (bool)reader["IsAllMealPeriods"];
                newMenuItem.MealPeriod1_POS = (bool)reader["MealPeriod1_POS"];
                newMenuItem.MealPeriod2_POS = (bool)reader["MealPeriod2_POS"];
                newMenuItem.MealPeriod3_POS = (bool)reader["MealPeriod3_POS"];
                newMenuItem.MealPeriod4_POS = (bool)reader["MealPeriod4_POS"];
                newMenuItem.MealPeriod1_WEB = (bool)reader["MealPeriod1_WEB"];
                newMenuItem.MealPeriod2_WEB = (bool)reader["MealPeriod2_WEB"];
                newMenuItem.MealPeriod3_WEB = (bool)reader["MealPeriod3_WEB"];
                newMenuItem.MealPeriod4_WEB = (bool)reader["MealPeriod4_WEB"];
                newMenuItem.IsShowOnWeb = (bool)reader["IsShowOnWeb"];
                newMenuItem.BackColour = reader["BackColour"].ToString();
                newMenuItem.ForeColour = reader["ForeColour"].ToString();
                newMenuItem.MenuBtnWidth = (int)reader["MenuBtnWidth"];
                newMenuItem.MenuBtnHeight = (int)reader["MenuBtnHeight"];
                newMenuItem.ShowActive = (bool)reader["ShowActive"];
                newMenuItem.CategoryAcctAdjFee = (decimal)reader["AcctAdjFee"];
                newMenuItem.schoolGLSubAccNumber = reader["SchoolGLSubAccNumber"] == DBNull.Value ? "" : reader["SchoolGLSubAccNumber"].ToString();
                newMenuItem.MinOrderQty = (reader["MinOrderQty"] == DBNull.Value) ? 0 : (int)reader["MinOrderQty"];
                newMenuItem.OutOfStock = (reader["OutOfStock"] == DBNull.Value) ? false : (bool)reader["OutOfStock"];
                newMenuItem.MaxDailyOrderQty = (reader["MaxDailyOrderQty"] == DBNull.Value) ? 0 : (int)reader["MaxDailyOrderQty"];
                // These sub-category colours overwrite the BackColour and ForeColour read from the
                // item's own columns above, so the item ends with the sub-category colours. Both
                // columns must be present in every procedure's result.
                newMenuItem.BackColour = reader["SubCatBackColour"].ToString();
                newMenuItem.ForeColour = reader["SubCatForeColour"].ToString();
                newMenuItem.MenuItemCode = reader["MenuItemCode"] == DBNull.Value ? null : reader["MenuItemCode"].ToString();


            }
            catch (SqlException e)
            {
                CLogger.AddErrorLog("!!!ERROR = PopulateMenuItemFromReader", e);    
            }
        }

        /// <summary>
        /// Afterwards both collections are null: the properties return null, and any load throws
        /// NullReferenceException at its first Clear.
        /// </summary>
        public void Dispose()
        {
            this.colMenuCategories.Clear();
            this.colMenuCategories = null;
            this.colMenuItems.Clear();
            this.colMenuItems = null;
        }
    }
}
