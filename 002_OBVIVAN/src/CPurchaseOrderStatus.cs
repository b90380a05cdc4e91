/*
 * Loads all purchase order status rows into a list, each pairing a code and description with flags
 * for the actions that status allows. GetPurchaseOrderStatusList runs one stored procedure with no
 * parameters and maps each row by column name. Errors raised while reading rows are logged and
 * rethrown as CPOSException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace OBVIVAN
{
    class CPurchaseOrderStatus
    {
        public string StatusCode { get; set; }
        public string StatusDesc { get; set; }
        public bool CanCreateRevision { get; set; }
        public bool CanEdit { get; set; }
        public bool CanDelete { get; set; }
        public bool CanAddListItem { get; set; }
        public bool CanDeleteListItem { get; set; }
        public bool CanEditListItem { get; set; }

        public static List<CPurchaseOrderStatus> GetPurchaseOrderStatusList()
        {
            using (SqlCommand myCmd = new SqlCommand())
            {
                List<CPurchaseOrderStatus> purchaseOrderStatusList = new List<CPurchaseOrderStatus>();

                // Assigning inside the using makes the connection itself the disposed resource, so
                // it is released when the block ends. ExecuteReader needs an open connection, so
                // this code depends on DBConnection supplying one already open.
                using (myCmd.Connection = CPOSConnection.DBConnection)
                {
                    myCmd.CommandType = CommandType.StoredProcedure;
                    myCmd.CommandText = "[spGetPurchaseOrderStatusList]";

                    using (SqlDataReader myReader = myCmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        try
                        {
                            if (myReader.HasRows)
                            {
                                while (myReader.Read())
                                {
                                    // The two strings go through ToString, but the (bool) casts
                                    // unbox directly. A NULL or non-bit value in any flag column
                                    // throws InvalidCastException and ends the load.
                                    CPurchaseOrderStatus item = new CPurchaseOrderStatus()
                                    {
                                        StatusCode = myReader["StatusCode"].ToString(),
                                        StatusDesc = myReader["StatusDesc"].ToString(),
                                        CanCreateRevision = (bool)myReader["CanCreateRevision"],
                                        CanEdit = (bool)myReader["CanEdit"],
                                        CanDelete = (bool)myReader["CanDelete"],
                                        CanAddListItem = (bool)myReader["CanAddListItem"],
                                        CanDeleteListItem = (bool)myReader["CanDeleteListItem"],
                                        CanEditListItem = (bool)myReader["CanEditListItem"]
                                    };

                                    purchaseOrderStatusList.Add(item);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the message is passed into the CPOSException, so the original
                            // type and stack trace are kept only in the log entry. Errors thrown
                            // by ExecuteReader happen before this try and are not caught here.
                            CLogger.AddErrorLog(ex);
                            throw new CPOSException(ex.Message);
                        }
                        finally
                        {
                            if (myReader != null)
                            {
                                myReader.Close();
                            }
                        }
                    }
                }
                // With no rows the list comes back empty rather than null.
                return purchaseOrderStatusList;
            }
        }
    }
}
