/*
 * Represents a meal period and loads and saves its settings through stored procedures. Each
 * instance owns a menu item list. That list is filled for its period and serve date by the
 * three-argument constructor or whenever DateServeDT is set, is exposed through ColMenuItems, and
 * is released by Dispose. The static getters run the same stored procedure and build bare
 * instances without menu items, optionally dropping inactive rows and rows a shop cannot use. Save
 * writes the current settings back, taking the school and operator from the global configuration
 * rather than from the instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using OBVIVAN.Models;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace OBVIVAN.Classes
{
    public class CMealPeriod: IDisposable
    {
        /// <summary>
        /// Values match the MealPeriodID column. AllDay (0) is handled specially by the shop filter
        /// and by GetMealPeriodName, and enNone (-1) lies below AllDay.
        /// </summary>
        public enum enMealPeriod
        {
            AllDay = 0,
            MealPeriod1 = 1,
            MealPeriod2 = 2,
            MealPeriod3 = 3,
            MealPeriod4 = 4,
            enNone = -1,

        }

        /// <summary>
        /// Disposes only the owned menu item list; nothing else in the instance is released.
        /// </summary>
        public void Dispose()
        {
            if (_menuItemList != null)
                _menuItemList.Dispose();
        }

        /// <summary>
        /// Created with the instance and never replaced, so every menu load and ColMenuItems work
        /// on this one list.
        /// </summary>
        private readonly CMenuItemList _menuItemList = new CMenuItemList();

        /// <summary>
        /// The defaults make the period span all time (MinValue to MaxValue) and be active;
        /// CanOrder stays false and no menu items are loaded.
        /// </summary>
        public CMealPeriod()
        {
          
            MealPeriodStartDT = DateTime.MinValue;
            MealPeriodEndDT = DateTime.MaxValue;
            IsActive = true;
        }

        /// <summary>
        /// Sets only the ID and name on top of the defaults; no menu items are loaded.
        /// </summary>
        public CMealPeriod(enMealPeriod mealPeriodID, String mealPeriodName): this()
        {
            MealPeriodID = mealPeriodID;
            MealPeriodName = mealPeriodName;
        }

        /// <summary>
        /// Logs the start, stamps the start time with the current time and loads the menu items.
        /// The serve date is written to the field rather than to DateServeDT, so menu items load
        /// once, after MealPeriodID is already set.
        /// </summary>
        public CMealPeriod(enMealPeriod mealPeriodID, DateTime serveDate, String mealPeriodName) : this()
        {
            CLogger.AddLog($"MealPeriod {mealPeriodID} started");
            MealPeriodStartDT = DateTime.Now;
            MealPeriodID = mealPeriodID;
            MealPeriodName = mealPeriodName;
            _dateServeDt = serveDate;
            _menuItemList.LoadMenuItems(MealPeriodID, serveDate);
        }

        public enMealPeriod MealPeriodID { get; set; }

        public string MealPeriodName { get; set; }

        private DateTime _dateServeDt;

        /// <summary>
        /// Setting the date reloads menu items using the current MealPeriodID, so the ID must be
        /// set first. Assigning the same date again still reloads.
        /// </summary>
        public DateTime DateServeDT
        {
            get { return _dateServeDt; }
            set
            {
                _dateServeDt = value;
                _menuItemList.LoadMenuItems(MealPeriodID, _dateServeDt);
            }
        }

        public DateTime MealPeriodStartDT { get; set; }

        public DateTime MealPeriodEndDT { get; set; }

        public bool CanOrder { get; set; }

        public bool IsActive { get; set; }

        public int SchoolID { get; set; }

        public DateTime TransferDT { get; set; }

        public DateTime DLU { get; set; }

        public string ULU { get; set; }

        /// <summary>
        /// Reads the owned list's MenuItems on each access, so it follows the most recent load.
        /// </summary>
        public BindingList<CMenuItem> ColMenuItems => _menuItemList.MenuItems;

        public override string ToString()
        {
            return MealPeriodName;
        }

        /// <summary>
        /// Returns every row of spGetMealPeriods for the given web flag, without menu items and
        /// without filtering on IsActive. An empty result gives an empty list, and a NULL in any
        /// cast column throws InvalidCastException. The reader closes the connection when it
        /// finishes, and the using block also disposes it.
        /// </summary>
        public static List<CMealPeriod> GetMealPeriods(bool forWeb)
        {
            List<CMealPeriod> col = new List<CMealPeriod>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "spGetMealPeriods";
                cmd.Parameters.Add("@ForWeb", System.Data.SqlDbType.Bit).Value = forWeb;

                //OTG - SP
                using (cmd.Connection = CPOSConnection.DBConnection)
                {
                    using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                    {
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                CMealPeriod oMealPeriod = new CMealPeriod();
                                // The int is cast straight to the enum, so an ID with no matching
                                // member is kept as a plain number.
                                oMealPeriod.MealPeriodID = (enMealPeriod)(int)rdr["MealPeriodID"];
                                oMealPeriod.MealPeriodName = rdr["MealPeriodName"].ToString();
                                oMealPeriod.MealPeriodStartDT = (DateTime)rdr["MealPeriodStartTime"];
                                oMealPeriod.MealPeriodEndDT = (DateTime)rdr["MealPeriodEndTime"];
                                oMealPeriod.CanOrder = (bool)rdr["CanOrder"];
                                oMealPeriod.IsActive = (bool)rdr["IsActive"];
                                oMealPeriod.SchoolID = (int)rdr["SchoolID"];
                                col.Add(oMealPeriod);
                            }
                        }
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// Same query with ForWeb false, keeping only rows whose IsActive is true; the filtering
        /// happens here, not in the procedure.
        /// </summary>
        public static List<CMealPeriod> GetActiveMealPeriods()
        {
            List<CMealPeriod> col = new List<CMealPeriod>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "spGetMealPeriods";
                cmd.Parameters.Add("@ForWeb", System.Data.SqlDbType.Bit).Value = false;

                //OTG - SP
                using (cmd.Connection = CPOSConnection.DBConnection)
                {
                    using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                    {
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if ((bool)rdr["IsActive"])
                                {
                                    var oMealPeriod = new CMealPeriod();
                                    oMealPeriod.MealPeriodID = (enMealPeriod)(int)rdr["MealPeriodID"];
                                    oMealPeriod.MealPeriodName = rdr["MealPeriodName"].ToString();
                                    oMealPeriod.MealPeriodStartDT = (DateTime)rdr["MealPeriodStartTime"];
                                    oMealPeriod.MealPeriodEndDT = (DateTime)rdr["MealPeriodEndTime"];
                                    oMealPeriod.CanOrder = (bool)rdr["CanOrder"];
                                    oMealPeriod.IsActive = (bool)rdr["IsActive"];
                                    oMealPeriod.SchoolID = (int)rdr["SchoolID"];
                                    col.Add(oMealPeriod);
                                }
                            }
                        }
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// Like GetActiveMealPeriods(), but also drops periods the shop cannot use. For example,
        /// active rows with IDs 0, 1 and 2 give Canteen 1 and 2, SchoolShop only 0, and any other
        /// shop all three.
        /// </summary>
        public static List<CMealPeriod> GetActiveMealPeriods(CShop.enShops shop)
        {
            List<CMealPeriod> col = new List<CMealPeriod>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "spGetMealPeriods";
                cmd.Parameters.Add("@ForWeb", System.Data.SqlDbType.Bit).Value = false;

                //OTG - SP
                using (cmd.Connection = CPOSConnection.DBConnection)
                {
                    using (SqlDataReader rdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                    {
                        if (rdr.HasRows)
                        {
                            while (rdr.Read())
                            {
                                if ((bool)rdr["IsActive"])
                                {
                                    // We can't use mealperiod 0 ("AllDay") on the Canteen since we're using quick access tabs.
                                    if (shop == CShop.enShops.Canteen && (enMealPeriod)(int)rdr["MealPeriodID"] == enMealPeriod.AllDay)
                                    {
                                        continue;
                                    }
                                    // On the School Shop, we can't have menu's per mealperiod, so we need to omit the other ones.
                                    if (shop == CShop.enShops.SchoolShop && (enMealPeriod)(int)rdr["MealPeriodID"] > enMealPeriod.AllDay)
                                    {
                                        continue;
                                    }
                                    var oMealPeriod = new CMealPeriod();
                                    oMealPeriod.MealPeriodID = (enMealPeriod)(int)rdr["MealPeriodID"];
                                    oMealPeriod.MealPeriodName = rdr["MealPeriodName"].ToString();
                                    oMealPeriod.MealPeriodStartDT = (DateTime)rdr["MealPeriodStartTime"];
                                    oMealPeriod.MealPeriodEndDT = (DateTime)rdr["MealPeriodEndTime"];
                                    oMealPeriod.CanOrder = (bool)rdr["CanOrder"];
                                    oMealPeriod.IsActive = (bool)rdr["IsActive"];
                                    oMealPeriod.SchoolID = (int)rdr["SchoolID"];
                                    col.Add(oMealPeriod);
                                }
                            }
                        }
                    }
                }
            }
            return col;
        }

        /// <summary>
        /// Returns "All" for AllDay without querying; any other ID is found by primary key in
        /// MealPeriods. If no row has that key, Find returns null and reading its name throws
        /// NullReferenceException.
        /// </summary>
        public static string GetMealPeriodName(enMealPeriod mealPeriodId)
        {
            using (var context = new OBVIVANContext(CPOSConnection.ConnectionString))
            {
                if (mealPeriodId == enMealPeriod.AllDay)
                {
                    return "All";
                }

                return context.MealPeriods.Find((int)mealPeriodId).MealPeriodName;
            }
        }

        /// <summary>
        /// Writes this period through spUpdateMealPeriod and reports the result as a bool. Any
        /// exception is logged, shown in a message box and turned into false, so callers never see
        /// it thrown.
        /// </summary>
        public bool Save()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // OTG - SP
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.CommandText = "spUpdateMealPeriod";

                    cmd.Parameters.Add("@MealPeriodID", System.Data.SqlDbType.Int).Value = MealPeriodID;
                    cmd.Parameters.Add("@MealPeriodName", System.Data.SqlDbType.VarChar, 50).Value = MealPeriodName;
                    // SmallDateTime cannot hold DateTime.MinValue or MaxValue. A period built with
                    // the default constructor therefore needs real start and end times before
                    // saving, or the call fails and Save returns false.
                    cmd.Parameters.Add("@MealPeriodStartTime", System.Data.SqlDbType.SmallDateTime).Value = MealPeriodStartDT;
                    cmd.Parameters.Add("@MealPeriodEndTime", System.Data.SqlDbType.SmallDateTime).Value = MealPeriodEndDT;
                    cmd.Parameters.Add("@CanOrder", System.Data.SqlDbType.Bit).Value = CanOrder;
                    cmd.Parameters.Add("@IsActive", System.Data.SqlDbType.Bit).Value = IsActive;
                    // The school comes from the global configuration; the instance's SchoolID
                    // property is not sent.
                    cmd.Parameters.Add("@SchoolID", System.Data.SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                    // TransferDT is always sent as NULL; the TransferDT property is not used.
                    cmd.Parameters.Add("@TransferDT", System.Data.SqlDbType.DateTime).Value = DBNull.Value;
                    cmd.Parameters.Add("@OperatorName", System.Data.SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                    cmd.ExecuteNonQuery();

                    return true;
                }

            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);

                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);

                return false;
            }
        }


    }

}
