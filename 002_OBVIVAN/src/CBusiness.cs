/*
 * Holds one business record for the point-of-sale program and moves it between the database and
 * the screen through stored procedures. The static Get methods each run a query procedure, look up
 * column ordinals once, and build a new CBusiness for each row into a list. Load fills the current
 * instance instead. Save, MakeActive and Delete write through procedures keyed on BusinessID and
 * send the current user's name as the operator. Edit shows frmBusinessEdit for this instance and
 * calls Save when the user confirms. Except in Load, failures are logged through CLogger; all but
 * Delete also show the message through CPOSConfig.MessageBox, and the list methods then return the
 * rows built so far while Save, MakeActive and Delete return false.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace OBVIVAN
{
    /// <summary>
    /// Instances come from two routes: the list methods build one per result row on top of the
    /// parameterless constructor's defaults, or a caller creates one with an ID and fills it
    /// through Load.
    /// </summary>
    class CBusiness
    {
        #region "Properties"

        public Int32 BusinessID
        {
            get;
            set;
        }

        public string BusinessName
        {
            get;
            set;
        }

        public string BusinessAddr1
        {
            get;
            set;
        }

        public string BusinessAddr2
        {
            get;
            set;
        }

        public string BusinessPostCode
        {
            get;
            set;
        }

        public string BusinessState
        {
            get;
            set;
        }

        public string BusinessPhone
        {
            get;
            set;
        }

        public string BusinessFax
        {
            get;
            set;
        }

        public string BusinessABN
        {
            get;
            set;
        }

        public string BusinessACN
        {
            get;
            set;
        }

        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// Read by unboxing the database value straight into this enum and written back as an Int
        /// parameter, so the column and the enum must share the same numbers; new template
        /// instances start at AllShops.
        /// </summary>
        public CShop.enShops ShopID
        {
            get;
            set;
        }

        public string BusinessEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Filled by Load, GetActiveBusiness and the per-shop GetBusinessList overload only;
        /// GetBusinessList() and GetBusinessByID leave it at the constructor's "".
        /// </summary>
        public string ReceiptNote
        {
            get;
            set;
        }

        /// <summary>
        /// Like AddressLine3, this is filled only by GetActiveBusiness; the other list readers
        /// leave it at "" from the template constructor, and Load leaves it unchanged.
        /// </summary>
        public string City
        {
            get;
            set;
        }

        public string AddressLine3
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as true in the template constructor, so a new business counts as GST-registered
        /// until the flag is cleared.
        /// </summary>
        public bool GSTRegistered
        {
            get;
            set;
        }

        #endregion

        // Template constructor.
        public CBusiness()
        {
            // Strings start as "" rather than null. The list readers rely on this for the columns
            // they skip, such as City and AddressLine3 in GetBusinessList, so those properties
            // hold empty text and not null.
            this.BusinessID = 0;
            this.ShopID = CShop.enShops.AllShops;
            this.BusinessName = "";
            this.BusinessAddr1 = "";
            this.BusinessAddr2 = "";
            this.AddressLine3 = "";
            this.City = "";
            this.BusinessPostCode = "";
            this.BusinessState = "";
            this.BusinessPhone = "";
            this.BusinessFax = "";
            this.BusinessABN = "";
            this.BusinessACN = "";
            this.BusinessEmail = "";
            this.ReceiptNote = "";
            this.IsActive = false;
            this.GSTRegistered = true;
        }

        // Constructor
        public CBusiness(int id)
        {
            // Only the ID is set here: the strings stay null and ShopID stays at the enum's zero
            // value until Load copies a stored row into this instance.
            this.BusinessID = id;
        }

        /// <summary>
        /// Returns one new CBusiness for each row spGetBusinesses yields, in result order, with an
        /// empty list when there are no rows. City, AddressLine3 and ReceiptNote are not read, so
        /// they keep the template constructor's "".
        /// </summary>
        public static List<CBusiness> GetBusinessList()
        {
            List<CBusiness> businessList = new List<CBusiness>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetBusinesses";

                SqlDataReader reader;

                // CloseConnection ties the connection to the reader, so the reader.Close in
                // finally also closes the connection. ExecuteReader runs before the try, so an
                // error raised while starting the procedure is not handled here and reaches the
                // caller.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    // With no rows, the ordinals are never looked up and the empty list is
                    // returned as is.
                    if (reader.HasRows)
                    {
                        // Each column name is turned into an ordinal once, so the row loop indexes
                        // by position instead of searching names on every row. A missing column
                        // throws IndexOutOfRangeException, which the general handler logs and
                        // shows, and the list comes back empty.
                        int BusinessID = reader.GetOrdinal("BusinessID");
                        int ShopID = reader.GetOrdinal("ShopID");
                        int BusinessName = reader.GetOrdinal("BusinessName");
                        int BusinessAddr1 = reader.GetOrdinal("BusinessAddr1");
                        int BusinessAddr2 = reader.GetOrdinal("BusinessAddr2");
                        int BusinessPostCode = reader.GetOrdinal("BusinessPostCode");
                        int BusinessState = reader.GetOrdinal("BusinessState");
                        int BusinessPhone = reader.GetOrdinal("BusinessPhone");
                        int BusinessFax = reader.GetOrdinal("BusinessFax");
                        int BusinessABN = reader.GetOrdinal("BusinessABN");
                        int BusinessACN = reader.GetOrdinal("BusinessACN");
                        int BusinessEmail = reader.GetOrdinal("BusinessEmail");
                        int IsActive = reader.GetOrdinal("IsActive");
                        int GSTRegistered = reader.GetOrdinal("GSTRegistered");

                        while (reader.Read())
                        {
                            CBusiness nBusiness = new CBusiness();

                            // The int, enum and bool casts unbox the column value directly. A NULL
                            // (DBNull) or a column of another type throws InvalidCastException,
                            // which ends the loop; the rows already added are kept and returned.
                            nBusiness.BusinessID = (int)reader[BusinessID];
                            nBusiness.ShopID = (CShop.enShops)reader[ShopID];
                            // For a NULL column the indexer returns DBNull.Value, and DBNull's
                            // ToString gives "", so NULL text becomes an empty string. The ?? ""
                            // only matters when the value is a null reference.
                            nBusiness.BusinessName = reader[BusinessName]?.ToString() ?? "";
                            nBusiness.BusinessAddr1 = reader[BusinessAddr1]?.ToString() ?? "";
                            nBusiness.BusinessAddr2 = reader[BusinessAddr2]?.ToString() ?? "";
                            nBusiness.BusinessPostCode = reader[BusinessPostCode]?.ToString() ?? "";
                            nBusiness.BusinessState = reader[BusinessState]?.ToString() ?? "";
                            nBusiness.BusinessPhone = reader[BusinessPhone]?.ToString() ?? "";
                            nBusiness.BusinessFax = reader[BusinessFax]?.ToString() ?? "";
                            nBusiness.BusinessABN = reader[BusinessABN]?.ToString() ?? "";
                            nBusiness.BusinessACN = reader[BusinessACN]?.ToString() ?? "";
                            nBusiness.BusinessEmail = reader[BusinessEmail]?.ToString() ?? "";
                            nBusiness.IsActive = (bool)reader[IsActive];
                            nBusiness.GSTRegistered = (bool)reader[GSTRegistered];

                            // Add to List.
                            businessList.Add(nBusiness);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // Both handlers log the error and show its message in the same way. The method
                    // still returns normally, with whatever rows were added before the failure.
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                }
                finally
                {
                    // Runs on every path once ExecuteReader has succeeded. It closes the reader
                    // and, through CloseConnection, the connection behind it.
                    reader.Close();
                }
            }

            return (businessList);
        }

        public static List<CBusiness> GetBusinessByID(Int32 inBusinessID)
        {
            List<CBusiness> businessList = new List<CBusiness>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetBusinessByID";

                cmd.Parameters.Add("@BusinessID", SqlDbType.Int).Value = inBusinessID;

                SqlDataReader reader;

                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        int BusinessID = reader.GetOrdinal("BusinessID");
                        int ShopID = reader.GetOrdinal("ShopID");
                        int BusinessName = reader.GetOrdinal("BusinessName");
                        int BusinessAddr1 = reader.GetOrdinal("BusinessAddr1");
                        int BusinessAddr2 = reader.GetOrdinal("BusinessAddr2");
                        int BusinessPostCode = reader.GetOrdinal("BusinessPostCode");
                        int BusinessState = reader.GetOrdinal("BusinessState");
                        int BusinessPhone = reader.GetOrdinal("BusinessPhone");
                        int BusinessFax = reader.GetOrdinal("BusinessFax");
                        int BusinessABN = reader.GetOrdinal("BusinessABN");
                        int BusinessACN = reader.GetOrdinal("BusinessACN");
                        int BusinessEmail = reader.GetOrdinal("BusinessEmail");
                        int IsActive = reader.GetOrdinal("IsActive");
                        int GSTRegistered = reader.GetOrdinal("GSTRegistered");

                        while (reader.Read())
                        {
                            CBusiness nBusiness = new CBusiness();

                            nBusiness.BusinessID = (int)reader[BusinessID];
                            nBusiness.ShopID = (CShop.enShops)reader[ShopID];
                            nBusiness.BusinessName = reader[BusinessName]?.ToString() ?? "";
                            nBusiness.BusinessAddr1 = reader[BusinessAddr1]?.ToString() ?? "";
                            nBusiness.BusinessAddr2 = reader[BusinessAddr2]?.ToString() ?? "";
                            nBusiness.BusinessPostCode = reader[BusinessPostCode]?.ToString() ?? "";
                            nBusiness.BusinessState = reader[BusinessState]?.ToString() ?? "";
                            nBusiness.BusinessPhone = reader[BusinessPhone]?.ToString() ?? "";
                            nBusiness.BusinessFax = reader[BusinessFax]?.ToString() ?? "";
                            nBusiness.BusinessABN = reader[BusinessABN]?.ToString() ?? "";
                            nBusiness.BusinessACN = reader[BusinessACN]?.ToString() ?? "";
                            nBusiness.BusinessEmail = reader[BusinessEmail]?.ToString() ?? "";
                            nBusiness.IsActive = (bool)reader[IsActive];
                            nBusiness.GSTRegistered = (bool)reader[GSTRegistered];

                            // Add to List.
                            businessList.Add(nBusiness);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                }
                catch (Exception ex)
                {
                    CLogger.AddErrorLog(ex);
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                }
                finally
                {
                    reader.Close();
                }
            }

            return (businessList);
        }

        /// <summary>
        /// Runs spGetActiveBusiness and maps all seventeen properties, including AddressLine3, City
        /// and ReceiptNote. It is the only reader here that fills City and AddressLine3. The
        /// procedure decides which rows count as active.
        /// </summary>
        public static List<CBusiness> GetActiveBusiness()
        {
            List<CBusiness> businessList = new List<CBusiness>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetActiveBusiness";
                
                // As in the other readers, the reader is opened before the try, so only failures
                // during reading reach the handlers below.
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        int ColBusinessID = reader.GetOrdinal("BusinessID");
                        int ColShopID = reader.GetOrdinal("ShopID");
                        int ColBusinessName = reader.GetOrdinal("BusinessName");
                        int BusinessAddr1 = reader.GetOrdinal("BusinessAddr1");
                        int BusinessAddr2 = reader.GetOrdinal("BusinessAddr2");
                        int AddressLine3 = reader.GetOrdinal("AddressLine3");
                        int City = reader.GetOrdinal("City");
                        int BusinessPostCode = reader.GetOrdinal("BusinessPostCode");
                        int BusinessState = reader.GetOrdinal("BusinessState");
                        int BusinessPhone = reader.GetOrdinal("BusinessPhone");
                        int BusinessFax = reader.GetOrdinal("BusinessFax");
                        int BusinessABN = reader.GetOrdinal("BusinessABN");
                        int BusinessACN = reader.GetOrdinal("BusinessACN");
                        int BusinessEmail = reader.GetOrdinal("BusinessEmail");
                        int ReceiptNote = reader.GetOrdinal("ReceiptNote");
                        int IsActive = reader.GetOrdinal("IsActive");
                        int GSTRegistered = reader.GetOrdinal("GSTRegistered");

                        while (reader.Read())
                        {
                            CBusiness business = new CBusiness();

                            business.BusinessID = (int)reader[ColBusinessID];
                            business.ShopID = (CShop.enShops)reader[ColShopID];
                            business.BusinessName = reader[ColBusinessName]?.ToString() ?? "";
                            business.BusinessAddr1 = reader[BusinessAddr1]?.ToString() ?? "";
                            business.BusinessAddr2 = reader[BusinessAddr2]?.ToString() ?? "";
                            business.AddressLine3 = reader[AddressLine3]?.ToString() ?? "";
                            business.City = reader[City]?.ToString() ?? "";
                            business.BusinessPostCode = reader[BusinessPostCode]?.ToString() ?? "";
                            business.BusinessState = reader[BusinessState]?.ToString() ?? "";
                            business.BusinessPhone = reader[BusinessPhone]?.ToString() ?? "";
                            business.BusinessFax = reader[BusinessFax]?.ToString() ?? "";
                            business.BusinessABN = reader[BusinessABN]?.ToString() ?? "";
                            business.BusinessACN = reader[BusinessACN]?.ToString() ?? "";
                            business.BusinessEmail = reader[BusinessEmail]?.ToString() ?? "";
                            business.ReceiptNote = reader[ReceiptNote]?.ToString() ?? "";
                            business.IsActive = (bool)reader[IsActive];
                            business.GSTRegistered = (bool)reader[GSTRegistered];

                            // Add to List.
                            businessList.Add(business);
                        }
                    }                    
                }
                catch (SqlException ex)
                {
                    // This method shows the message before logging it. Either way the caller
                    // receives the list built up to the failure.
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    reader.Close();
                }
            }

            return businessList;
        }

        /// <summary>
        /// Shows frmBusinessEdit for this instance and, when the dialog returns OK, writes the
        /// current property values with Save. It returns true when the dialog was confirmed and
        /// false when it was cancelled; Save reports its own errors through its message box.
        /// </summary>
        public bool Edit()
        {
            bool success = false;

            // The form is disposed when the using block ends, after Save has run, so Save sees the
            // property values as they stand when the dialog closes.
            using (frmBusinessEdit frmEdit = new frmBusinessEdit(this))
            {
                if (frmEdit.ShowForm() == DialogResult.OK)
                {
                    try
                    {
                        Save();
                    }
                    catch (SqlException ex)
                    {
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        CLogger.AddErrorLog(ex);
                    }
                    catch (Exception ex)
                    {
                        CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                        CLogger.AddErrorLog(ex);
                    }

                    success = true;
                }
            }

            return success;
        }


        /// <summary>
        /// Sends the mapped properties to spUpdateBusiness. Whether a given BusinessID, such as the
        /// 0 from the template constructor, is updated or inserted is decided by the procedure.
        /// Returns true only when ExecuteNonQuery completes; any exception is shown, logged and
        /// returned as false.
        /// </summary>
        public bool Save()
        {

            bool success = false;

            try
            {
                // Open DB for writing.
                using (SqlCommand cmd = new SqlCommand())
                {
                    // Each write builds its own command on CPOSConnection.DBConnection and
                    // disposes the command at the end of the using block.
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "spUpdateBusiness";

                    cmd.Parameters.Add("@BusinessID", SqlDbType.Int).Value = this.BusinessID;
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = this.ShopID;
                    // The ?? "" sends empty text instead of null when a property was never set,
                    // for example after CBusiness(int) without Load. Each VarChar size caps what
                    // is sent, because SqlClient truncates longer input values to the declared
                    // size: with size 3, a state of "ABCD" is sent as "ABC".
                    cmd.Parameters.Add("@BusinessName", SqlDbType.VarChar, 254).Value = this.BusinessName ?? "";
                    cmd.Parameters.Add("@BusinessAddr1", SqlDbType.VarChar, 200).Value = this.BusinessAddr1 ?? "";
                    cmd.Parameters.Add("@BusinessAddr2", SqlDbType.VarChar, 200).Value = this.BusinessAddr2 ?? "";
                    cmd.Parameters.Add("@BusinessPostCode", SqlDbType.VarChar, 10).Value = this.BusinessPostCode ?? "";
                    cmd.Parameters.Add("@BusinessState", SqlDbType.VarChar, 3).Value = this.BusinessState ?? "";
                    cmd.Parameters.Add("@BusinessPhone", SqlDbType.VarChar, 20).Value = this.BusinessPhone ?? "";
                    cmd.Parameters.Add("@BusinessFax", SqlDbType.VarChar, 20).Value = this.BusinessFax ?? "";
                    cmd.Parameters.Add("@BusinessABN", SqlDbType.VarChar, 20).Value = this.BusinessABN ?? "";
                    cmd.Parameters.Add("@BusinessACN", SqlDbType.VarChar, 20).Value = this.BusinessACN ?? "";
                    cmd.Parameters.Add("@BusinessEmail", SqlDbType.VarChar, 200).Value = this.BusinessEmail ?? "";

                    // Always sent as 0 from here; Delete removes a record through
                    // spDeleteBusiness.
                    cmd.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = 0;
                    // CPOSConfig.CurrentUser must be set before any write. If it is null, reading
                    // UserName throws NullReferenceException inside the try, which is caught below
                    // and returned as false.
                    cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                    cmd.Parameters.Add("@ReceiptNote", SqlDbType.VarChar, 255).Value = this.ReceiptNote;
                    cmd.Parameters.Add("@IsActive", SqlDbType.Bit).Value = this.IsActive;
                    cmd.Parameters.Add("@GSTRegistered", SqlDbType.Bit).Value = this.GSTRegistered;

                    cmd.ExecuteNonQuery();

                    success = true;
                }
            }
            catch (SqlException ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }

            return success;
        }

        /// <summary>
        /// Calls spSetBusinessActiveFlag with only the ID and the operator, so the procedure sets
        /// the stored flag. this.IsActive is not changed here; call Load to see the stored value
        /// afterwards.
        /// </summary>
        public bool MakeActive()
        {
            bool success = false;

            try
            {
                // Open DB for writing.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "spSetBusinessActiveFlag";

                    cmd.Parameters.Add("@BusinessID", SqlDbType.Int).Value = this.BusinessID;
                    cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                    cmd.ExecuteNonQuery();

                    success = true;
                }
            }
            catch (SqlException ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }

            return success;
        }

        /// <summary>
        /// Fills this instance from spGetBusinessByID using the current BusinessID. Returns true
        /// when the result had rows. With no rows it returns false and leaves every property as it
        /// was. If several rows come back, each one overwrites the last and the final row wins.
        /// City and AddressLine3 are not read.
        /// </summary>
        public bool Load()
        {

            bool success = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetBusinessByID";

                cmd.Parameters.Add("@BusinessID", SqlDbType.Int).Value = this.BusinessID;

                SqlDataReader reader;

                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                // There is no catch here: an exception from reading or casting a column propagates
                // to the caller after finally has closed the reader and the connection.
                try
                {
                    if (reader.HasRows)
                    {
                        int ColBusinessID = reader.GetOrdinal("BusinessID");
                        int ColShopID = reader.GetOrdinal("ShopID");
                        int ColBusinessName = reader.GetOrdinal("BusinessName");
                        int ColBusinessAddr1 = reader.GetOrdinal("BusinessAddr1");
                        int ColBusinessAddr2 = reader.GetOrdinal("BusinessAddr2");
                        int ColBusinessPostCode = reader.GetOrdinal("BusinessPostCode");
                        int ColBusinessState = reader.GetOrdinal("BusinessState");
                        int ColBusinessPhone = reader.GetOrdinal("BusinessPhone");
                        int ColBusinessFax = reader.GetOrdinal("BusinessFax");
                        int ColBusinessABN = reader.GetOrdinal("BusinessABN");
                        int ColBusinessACN = reader.GetOrdinal("BusinessACN");
                        int ColBusinessEmail = reader.GetOrdinal("BusinessEmail");
                        int ColReceiptNote = reader.GetOrdinal("ReceiptNote");
                        int ColIsActive = reader.GetOrdinal("IsActive");
                        int ColGSTRegistered = reader.GetOrdinal("GSTRegistered");

                        while (reader.Read())
                        {
                            this.BusinessID = (int)reader[ColBusinessID];
                            this.ShopID = (CShop.enShops)reader[ColShopID];
                            this.BusinessName = reader[ColBusinessName]?.ToString() ?? "";
                            this.BusinessAddr1 = reader[ColBusinessAddr1]?.ToString() ?? "";
                            this.BusinessAddr2 = reader[ColBusinessAddr2]?.ToString() ?? "";
                            this.BusinessPostCode = reader[ColBusinessPostCode]?.ToString() ?? "";
                            this.BusinessState = reader[ColBusinessState]?.ToString() ?? "";
                            this.BusinessPhone = reader[ColBusinessPhone]?.ToString() ?? "";
                            this.BusinessFax = reader[ColBusinessFax]?.ToString() ?? "";
                            this.BusinessABN = reader[ColBusinessABN]?.ToString() ?? "";
                            this.BusinessACN = reader[ColBusinessACN]?.ToString() ?? "";
                            this.BusinessEmail = reader[ColBusinessEmail]?.ToString() ?? "";
                            this.ReceiptNote = reader[ColReceiptNote]?.ToString() ?? "";
                            this.IsActive = (bool)reader[ColIsActive];
                            this.GSTRegistered = (bool)reader[ColGSTRegistered];
                        }

                        // Set after the loop, so true only means the result had at least one row;
                        // the properties then hold that row's values.
                        success = true;
                    }
                }
                finally
                {
                    reader.Close();
                }
            }

            return success;
        }


        /// <summary>
        /// Runs spDeleteBusiness for this BusinessID. A failure, including a null CurrentUser, is
        /// logged with no message box and returns false, so the caller must tell the user itself.
        /// </summary>
        public bool Delete()
        {
            bool success;

            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.CommandText = "spDeleteBusiness";

                    cmd.Parameters.Add("@BusinessID", SqlDbType.Int).Value = this.BusinessID;
                    cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                    cmd.ExecuteNonQuery();

                    success = true;
                }
            }
            catch (Exception ex)
            {
                success = false;
                CLogger.AddErrorLog(ex);
            }

            return success;
        }

        public static List<CBusiness> GetBusinessList(CShop.enShops inShopID)
        {
            List<CBusiness> businessList = new List<CBusiness>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetBusinessesByShopID";

                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopID;

                SqlDataReader reader;

                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        // Resolved only when rows exist, just as in the other readers; an empty
                        // result skips straight to returning the empty list.
                        int BusinessID = reader.GetOrdinal("BusinessID");
                        int ShopID = reader.GetOrdinal("ShopID");
                        int BusinessName = reader.GetOrdinal("BusinessName");
                        int BusinessAddr1 = reader.GetOrdinal("BusinessAddr1");
                        int BusinessAddr2 = reader.GetOrdinal("BusinessAddr2");
                        int BusinessPostCode = reader.GetOrdinal("BusinessPostCode");
                        int BusinessState = reader.GetOrdinal("BusinessState");
                        int BusinessPhone = reader.GetOrdinal("BusinessPhone");
                        int BusinessFax = reader.GetOrdinal("BusinessFax");
                        int BusinessABN = reader.GetOrdinal("BusinessABN");
                        int BusinessACN = reader.GetOrdinal("BusinessACN");
                        int BusinessEmail = reader.GetOrdinal("BusinessEmail");
                        int IsActive = reader.GetOrdinal("IsActive");
                        int ReceiptNote = reader.GetOrdinal("ReceiptNote");
                        int GSTRegistered = reader.GetOrdinal("GSTRegistered");
                        while (reader.Read())
                        {
                            CBusiness nBusiness = new CBusiness();

                            nBusiness.BusinessID = (int)reader[BusinessID];
                            nBusiness.ShopID = (CShop.enShops)reader[ShopID];
                            nBusiness.BusinessName = reader[BusinessName]?.ToString() ?? "";
                            nBusiness.BusinessAddr1 = reader[BusinessAddr1]?.ToString() ?? "";
                            nBusiness.BusinessAddr2 = reader[BusinessAddr2]?.ToString() ?? "";
                            nBusiness.BusinessPostCode = reader[BusinessPostCode]?.ToString() ?? "";
                            nBusiness.BusinessState = reader[BusinessState]?.ToString() ?? "";
                            nBusiness.BusinessPhone = reader[BusinessPhone]?.ToString() ?? "";
                            nBusiness.BusinessFax = reader[BusinessFax]?.ToString() ?? "";
                            nBusiness.BusinessABN = reader[BusinessABN]?.ToString() ?? "";
                            nBusiness.BusinessACN = reader[BusinessACN]?.ToString() ?? "";
                            nBusiness.BusinessEmail = reader[BusinessEmail]?.ToString() ?? "";
                            nBusiness.IsActive = (bool)reader[IsActive];
                            nBusiness.ReceiptNote = reader[ReceiptNote]?.ToString() ?? "";
                            nBusiness.IsActive = (bool)reader[IsActive];
                            nBusiness.GSTRegistered = (bool)reader[GSTRegistered];
                            // Add to List.
                            businessList.Add(nBusiness);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
                catch (Exception ex)
                {
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    reader.Close();
                }
            }

            return (businessList);
        }

    }
}
