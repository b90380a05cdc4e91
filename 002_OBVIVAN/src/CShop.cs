/*
 * Reads, saves and deletes shops through stored procedures, and builds the list of shops the
 * application may use. The enShops values are the shop IDs passed to the report queries.
 * colShopList returns only the shops switched on in CPOSConfig, and Load fills an instance whose
 * ShopID is already set. Save writes ShopID and ShopDesc and takes back the ID the procedure
 * returns, and Delete removes the row for ShopID. ToString returns the description so a list of
 * shops displays it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// Holds one shop's ID and description; the constructors are internal, so code outside this
    /// assembly cannot create one directly.
    /// </summary>
    public class CShop
    {
        /// <summary>
        /// These shop ids are defined on the Shops table in the POS database
        /// </summary>
        public enum enShops
        {
            /// <summary>
            /// AllShops is 0. Save returns it when the procedure gives back no ID, and colShopList
            /// never adds it.
            /// </summary>
            AllShops = 0,
            Canteen = 1,
            SchoolShop = 2,
        }

        #region Class Properties

        public enShops ShopID { get; set; }

        public string ShopDesc { get; set; }

        #endregion

        #region Constructors & Destructors
        internal CShop(){ }

        internal CShop(enShops newShopID)
        {
            ShopID = newShopID;
        }

        internal CShop(enShops newShopID, string newShopDesc)
        {
            ShopID = newShopID;
            ShopDesc = newShopDesc;
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method returns a collection of the enabled shops listed in the Shops table
        /// </summary>
        /// <returns>List of shops</returns>
        public static List<CShop> colShopList()
        {
            using (SqlCommand Cmm = new SqlCommand())
            {
                List<CShop> poList = new List<CShop>();

                SqlConnection dbConn = Cmm.Connection = CPOSConnection.DBConnection;
                try
                {
                    Cmm.CommandType = CommandType.StoredProcedure;
                    Cmm.CommandText = "[spGetShops]";

                    // Failures in ExecuteReader bypass the inner catch and reach the caller
                    // unlogged, though the outer finally still disposes the connection.
                    SqlDataReader dr = Cmm.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                CShop oCShop = new CShop();
                                // The ShopID column is unboxed straight to the enum, so it must be
                                // a non-null int; otherwise the cast throws and the catch logs and
                                // wraps it.
                                oCShop.ShopID = (enShops) dr["ShopID"];
                                oCShop.ShopDesc = dr["ShopDesc"].ToString();
                                // && binds tighter than ||, so a row is kept when it is the
                                // canteen with EnableCanteen set, or the school shop with
                                // EnableMiscGoods set. For example, ShopID 2 with EnableMiscGoods
                                // false is skipped, and ShopID 0 or any other value is never
                                // added.
                                if (oCShop.ShopID == enShops.Canteen && CPOSConfig.EnableCanteen || oCShop.ShopID == enShops.SchoolShop && CPOSConfig.EnableMiscGoods)
                                {
                                    poList.Add(oCShop);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog(ex);
                        throw new CPOSException(ex.Message);
                    }
                    finally
                    {
                        dr.Close();
                    }

                    return poList;
                }
                finally
                {
                    dbConn?.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the shop object based on PK
        /// </summary>
        public void Load()
        {
            // ShopID must be set before calling, because it is the only value sent and the
            // returned row overwrites the instance.
            using (SqlCommand Cmm = new SqlCommand())
            {
                SqlConnection dbConn = Cmm.Connection = CPOSConnection.DBConnection;
                try
                {
                    Cmm.CommandType = CommandType.StoredProcedure;
                    Cmm.CommandText = "[spGetShop]";
                    Cmm.Parameters.Add("@ShopID", SqlDbType.Int).Value = ShopID;

                    SqlDataReader dr = Cmm.ExecuteReader(CommandBehavior.CloseConnection);
                    try
                    {
                        if (dr.HasRows)
                        {
                            // Each row overwrites both properties, so with several rows the last
                            // one wins, and with none the instance keeps its current values.
                            while (dr.Read())
                            {
                                ShopID = (enShops) dr["ShopID"];
                                ShopDesc = dr["ShopDesc"].ToString();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CLogger.AddErrorLog(ex);
                        throw new CPOSException(ex.Message);
                    }
                    finally
                    {
                        dr.Close();
                    }
                }
                finally
                {
                    dbConn?.Dispose();
                }
            }
        }

        /// <summary>
        /// Calls the database to either create or update the shop object
        /// </summary>
        public enShops Save()
        {
            // Errors from ExecuteScalar are not logged or wrapped here and go straight to the
            // caller.
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = CPOSConnection.DBConnection;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.CommandText = "[spUpdateShop]";
                dbCommand.Parameters.Add("@ShopID", SqlDbType.Int).Value = ShopID;
                dbCommand.Parameters.Add("@ShopDesc", SqlDbType.Text).Value = ShopDesc;

                //execute and set primary key
                object objShopID = dbCommand.ExecuteScalar();
                // ExecuteScalar gives the first column of the first row. With no row (null) or a
                // DBNull value, ShopID is left unchanged and AllShops is returned.
                if (objShopID != null && objShopID != DBNull.Value)
                {
                    // The scalar must be a boxed int for this unboxing cast to succeed.
                    ShopID = (enShops) objShopID;
                    return ShopID;
                }
                return enShops.AllShops;
            }
        }

        /// <summary>
        /// Calls the database to delete the shop object
        /// </summary>
        public void Delete()
        {
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = CPOSConnection.DBConnection;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.CommandText = "[spDeleteShop]";
                dbCommand.Parameters.Add("@ShopID", SqlDbType.Int).Value = ShopID;
                // The affected row count is ignored, so deleting an ID that has no row finishes
                // without any sign of it.
                dbCommand.ExecuteNonQuery();
            }
        }
        #endregion

        #region Overriden Methods

        public override string ToString()
        {
            // Returns null when ShopDesc was never set or loaded.
            return ShopDesc;
        }
        #endregion
    }
}
