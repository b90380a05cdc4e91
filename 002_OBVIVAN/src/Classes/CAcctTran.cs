/*
 * Holds one account transaction row and moves it between memory and the database through SQL
 * commands on the shared CPOSConnection.DBConnection. Instance methods act on a single row: Load
 * fetches it by ID, Find fetches it by type ID and reference, Save and Delete write by ID, and
 * Edit shows a form on the object and then calls Save. Static methods run queries that build a new
 * object for each row returned, and give an empty list when nothing matches. Each reader is opened
 * with CommandBehavior.CloseConnection, so closing it in a finally block also closes the
 * connection it used. The reading methods let database errors reach the caller, while Save, Delete
 * and the type lookup log them and return false or 0.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using OBVIVAN.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN.Classes
{
    public class CAcctTran
    {
        /// <summary>
        /// The values are set explicitly, so casting a member to int always gives 0, 1 or 2
        /// whatever order the members are listed in.
        /// </summary>
        public enum EnLockedAccountTransactionTypeGroups
        {
            Revenue = 0,
            Expenses = 1,
            Banking = 2
        }

        /// <summary>
        /// Each member has an explicit number from 0 to 4, so its int value stays fixed even if the
        /// members are reordered.
        /// </summary>
        public enum EnLockedAccountTransactionType
        {
            CashBanked = 0,
            CashShortfall = 1,
            Food = 2,
            FreightCharges = 3,
            Stock = 4
        }

        /// <summary>
        /// These are backing fields. The list readers below write them directly, which skips the
        /// trimmed comparison that the string setters apply.
        /// </summary>
        private CShop.enShops _shopId;
        private int _accountTransactionId;
        private int _accountTransactionTypeId;
        private int _accountTransactionTypeGroupId;
        private string _accountTransactionTypeName;
        private string _accountTransactionTypeGroupName;
        private DateTime _accountTransactionDt;
        private string _accountTransactionDesc;
        private string _accountTransactionRef;
        private decimal _amount;
        private decimal _gst;

        /// <summary>
        /// Gives every field a non-null starting value: strings are empty, amounts are zero, the
        /// date is DateTime.MinValue and the shop is Canteen. The list readers start each row from
        /// this state and then overwrite only the columns they read.
        /// </summary>
        public CAcctTran()
        {
            _shopId = CShop.enShops.Canteen;
            _accountTransactionId = 0;
            _accountTransactionTypeId = 0;
            _accountTransactionTypeGroupId = 0;
            _accountTransactionTypeName = "";
            _accountTransactionTypeGroupName = "";
            _accountTransactionDt = DateTime.MinValue;
            _accountTransactionDesc = "";
            _accountTransactionRef = "";
            _amount = 0;
            _gst = 0;
        }
        /// <summary>
        /// Only the ID is set here; the string fields stay null until Load or a setter sets them.
        /// </summary>
        public CAcctTran(int id)
        {
            _accountTransactionId = id;
        }

        public CShop.enShops ShopId { get => _shopId; set => _shopId = value; }
        public int AccountTransactionId { get => _accountTransactionId; set => _accountTransactionId = value; }
        public int AccountTransactionTypeId { get => _accountTransactionTypeId; set => _accountTransactionTypeId = value; }
        public int AccountTransactionTypeGroupId { get => _accountTransactionTypeGroupId; set => _accountTransactionTypeGroupId = value; }
        public string AccountTransactionTypeName
        {
            get => _accountTransactionTypeName;
            set
            {
                // A value that differs only in leading or trailing spaces is ignored, so " Food"
                // never replaces "Food". Null is compared as empty.
                if ((_accountTransactionTypeName ?? "").Trim() != (value ?? "").Trim())
                {
                    _accountTransactionTypeName = value;
                }
            }
        }
        public string AccountTransactionTypeGroupName
        {
            get => _accountTransactionTypeGroupName;
            set
            {
                if ((_accountTransactionTypeGroupName ?? "").Trim() != (value ?? "").Trim())
                {
                    _accountTransactionTypeGroupName = value;
                }
            }
        }
        public DateTime AccountTransactionDt { get => _accountTransactionDt; set => _accountTransactionDt = value; }
        public string AccountTransactionDesc
        {
            get => _accountTransactionDesc;
            set
            {
                // The stored text is kept when the new text differs only in spacing, so setting
                // "Paid" over a loaded "Paid " leaves "Paid " in the field and in what Save sends.
                if ((_accountTransactionDesc ?? "").Trim() != (value ?? "").Trim())
                {
                    _accountTransactionDesc = value;
                }
            }
        }
        public string AccountTransactionRef
        {
            get => _accountTransactionRef;
            set
            {
                // The same rule applies to the reference that Find uses as a lookup key: a
                // reference loaded with trailing spaces keeps them after a trimmed-equal
                // assignment.
                if ((_accountTransactionRef ?? "").Trim() != (value ?? "").Trim())
                {
                    _accountTransactionRef = value;
                }
            }
        }
        public decimal Amount { get => _amount; set => _amount = value; }
        public decimal Gst { get => _gst; set => _gst = value; }

        /// <summary>
        /// Looks up a type's ID by an exact name match in AccountTransactionType. A null name is
        /// sent as empty text. Returns 0 when no row matches or when the query fails, and failures
        /// are logged, not thrown. A NULL ID column also ends as 0, because the cast from DBNull
        /// throws and the exception is caught.
        /// </summary>
        static public int GetAccountTransactionTypeId(string accountTransactionTypeName)
        {
            int rtnValue = 0;
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    //configure query
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT AccountTransactionTypeID FROM AccountTransactionType WHERE AccountTransactionTypename = @AccountTransactionTypeName";
                    cmd.Parameters.Add("@AccountTransactionTypeName", SqlDbType.NVarChar).Value = accountTransactionTypeName ?? "";

                    //get result to return
                    var result = cmd.ExecuteScalar();

                    //give result to return
                    if (result != null)
                    {
                        // ExecuteScalar gives the first column of the first row, or null when
                        // there are no rows. The unboxing cast needs the column to come back as an
                        // int.
                        rtnValue = (int)result;
                    }
                }
            }
            catch (SqlException sqlExcept)
            {
                //log any errors in the error log
                CLogger.AddErrorLog("Error obtaining AccountTransactionTypeID.", sqlExcept);
            }
            catch (Exception excep)
            {
                //log any errors in the error log
                CLogger.AddErrorLog("Error obtaining AccountTransactionTypeID.", excep);
            }

            return rtnValue;
        }
        /// <summary>
        /// Fills this object from spGetAcctTranByID using the current ID and returns true when the
        /// procedure returns at least one row. With no rows, the fields are left as they were and
        /// it returns false. Database errors are not caught here and reach the caller, but the
        /// reader is still closed.
        /// </summary>
        public Boolean Load()
        {
            Boolean rtnValue = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                //configure stored procedure
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranByID";
                cmd.Parameters.Add("@AccountTransactionID", SqlDbType.Int).Value = _accountTransactionId;

                // CloseConnection ties the connection's lifetime to the reader, so the Close in
                // finally shuts both, even when reading throws.
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try { 
                    //load account transaction object
                    if (reader.HasRows)
                    {
                        //get ordinals
                        int ordShopId = reader.GetOrdinal("ShopID");
                        // The ordinals are looked up once, before any row is read. If the
                        // procedure drops or renames one of these columns, GetOrdinal throws
                        // before any field has been changed.
                        int ordAccountTransactionId = reader.GetOrdinal("AccountTransactionID");
                        int ordAccountTransactionTypeId = reader.GetOrdinal("AccountTransactionTypeID");
                        int ordAccountTransactionTypeGroupId = reader.GetOrdinal("AccountTransactionTypeGroupID");
                        int ordAccountTransactionTypeName = reader.GetOrdinal("AccountTransactionTypeName");
                        int ordAccountTransactionTypeGroupName = reader.GetOrdinal("AccountTransactionTypeGroupName");
                        int ordAccountTranDT = reader.GetOrdinal("AccountTranDT");
                        int ordAccountTranDesc = reader.GetOrdinal("AccountTranDesc");
                        int ordAccountTranRef = reader.GetOrdinal("AccountTranRef");
                        int ordAmount = reader.GetOrdinal("Amount");
                        int ordGst = reader.GetOrdinal("Gst");

                        // When several rows come back, each one overwrites the fields in turn, so
                        // the last row read wins.
                        while (reader.Read())
                        {
                            _shopId = (CShop.enShops)reader[ordShopId];
                            _accountTransactionId = (int)reader[ordAccountTransactionId];
                            _accountTransactionTypeId = (int)reader[ordAccountTransactionTypeId];
                            _accountTransactionTypeGroupId = (int)reader[ordAccountTransactionTypeGroupId];
                            // DBNull.Value.ToString() returns an empty string, so a NULL text
                            // column loads as "".
                            _accountTransactionTypeName = reader[ordAccountTransactionTypeName].ToString() ?? "";
                            _accountTransactionTypeGroupName = reader[ordAccountTransactionTypeGroupName].ToString() ?? "";
                            // These casts are unboxing conversions. A NULL in the date, amount,
                            // Gst, ID or shop column throws InvalidCastException and stops loading
                            // partway, with the earlier fields already set.
                            _accountTransactionDt = (DateTime)reader[ordAccountTranDT];
                            _accountTransactionDesc = reader[ordAccountTranDesc].ToString() ?? "";
                            _accountTransactionRef = reader[ordAccountTranRef].ToString() ?? "";
                            _amount = (decimal)reader[ordAmount];
                            _gst = (decimal)reader[ordGst];
                        }
                        // This is set only after the loop, so true shows that rows existed, not
                        // how many.
                        rtnValue = true;
                    }
                }
                finally
                {
                    reader.Close();
                }

                
            }

            return rtnValue;
        }
        /// <summary>
        /// Loads the object the same way as Load, but keyed by type ID and reference through
        /// spGetAcctTranByTypeAndRef, and it replaces the object's ID with the one read. Returns
        /// false and leaves the object untouched when nothing matches. With several matches, the
        /// last one read wins.
        /// </summary>
        public Boolean Find(int accountTransactionTypeId, string accountTransactionRef)
        {
            Boolean rtnValue = false;
            using (SqlCommand cmd = new SqlCommand())
            {
                //configure stored procedure
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranByTypeAndRef";
                cmd.Parameters.Add("@AccountTransactionTypeID", SqlDbType.Int).Value = accountTransactionTypeId;
                // There is no null substitution here, unlike Save, which sends empty text for a
                // null reference. The parameter size of 100 characters matches the one in Save.
                cmd.Parameters.Add("@AccountTranRef", SqlDbType.VarChar, 100).Value = accountTransactionRef;

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try { 
                    //load account transaction object
                    if (reader.HasRows)
                    {
                        //get ordinals
                        int ordShopId = reader.GetOrdinal("ShopID");
                        int ordAccountTransactionId = reader.GetOrdinal("AccountTransactionID");
                        int ordAccountTransactionTypeId = reader.GetOrdinal("AccountTransactionTypeID");
                        int ordAccountTransactionTypeGroupId = reader.GetOrdinal("AccountTransactionTypeGroupID");
                        int ordAccountTransactionTypeName = reader.GetOrdinal("AccountTransactionTypeName");
                        int ordAccountTransactionTypeGroupName = reader.GetOrdinal("AccountTransactionTypeGroupName");
                        int ordAccountTranDT = reader.GetOrdinal("AccountTranDT");
                        int ordAccountTranDesc = reader.GetOrdinal("AccountTranDesc");
                        int ordAccountTranRef = reader.GetOrdinal("AccountTranRef");
                        int ordAmount = reader.GetOrdinal("Amount");
                        int ordGst = reader.GetOrdinal("Gst");

                        // The loop body matches the one in Load, so the same NULL and cast rules
                        // apply to each column.
                        while (reader.Read())
                        {
                            _shopId = (CShop.enShops)reader[ordShopId];
                            _accountTransactionId = (int)reader[ordAccountTransactionId];
                            _accountTransactionTypeId = (int)reader[ordAccountTransactionTypeId];
                            _accountTransactionTypeGroupId = (int)reader[ordAccountTransactionTypeGroupId];
                            _accountTransactionTypeName = reader[ordAccountTransactionTypeName].ToString() ?? "";
                            _accountTransactionTypeGroupName = reader[ordAccountTransactionTypeGroupName].ToString() ?? "";
                            _accountTransactionDt = (DateTime)reader[ordAccountTranDT];
                            _accountTransactionDesc = reader[ordAccountTranDesc].ToString() ?? "";
                            _accountTransactionRef = reader[ordAccountTranRef].ToString() ?? "";
                            _amount = (decimal)reader[ordAmount];
                            _gst = (decimal)reader[ordGst];
                        }
                        rtnValue = true;
                    }
                }
                finally
                {
                    reader.Close();
                }
                
            }

            return rtnValue;
        }
        /// <summary>
        /// Writes every field except the group ID and the two names through spUpdateAcctTran, keyed
        /// by the current ID. The group and names are only read back by Load, Find and the list
        /// methods. Returns true when the command runs without an exception; the number of rows
        /// affected is not checked. Errors are logged and turned into false.
        /// </summary>
        public bool Save()
        {

            bool rtnValue = false;
            
            try
                {
                using (SqlCommand cmd = new SqlCommand())
                    {
                    //configure stored procedure
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spUpdateAcctTran";

                    // The shop enum is sent as its int value.
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)_shopId;
                    cmd.Parameters.Add("@AccountTransactionID", SqlDbType.Int).Value = _accountTransactionId;
                    cmd.Parameters.Add("@AccountTransactionTypeID", SqlDbType.Int).Value = _accountTransactionTypeId;
                    cmd.Parameters.Add("@AccountTranDT", SqlDbType.DateTime).Value = _accountTransactionDt;
                    // A null string becomes empty text, and the 200- and 100-character sizes bound
                    // what these parameters carry.
                    cmd.Parameters.Add("@AccountTranDesc", SqlDbType.VarChar, 200).Value = _accountTransactionDesc ?? "";
                    cmd.Parameters.Add("@AccountTranRef", SqlDbType.VarChar, 100).Value = _accountTransactionRef ?? "";
                    cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = _amount;
                    cmd.Parameters.Add("@Gst", SqlDbType.Decimal).Value = _gst;

                    //execute this 
                    cmd.ExecuteNonQuery();

                    }

                // This is reached only when ExecuteNonQuery did not throw.
                rtnValue = true;
            }
            catch (SqlException sqlExcept)
            {
                //log any errors in the error log
                CLogger.AddErrorLog("Error saving Account Transaction (spUpdateAcctTran).", sqlExcept);
                rtnValue = false;
            }
            catch (Exception excep)
            {
                //log any errors in the error log
                CLogger.AddErrorLog("Error saving Account Transaction (spUpdateAcctTran).", excep);
                rtnValue = false;
            }


            return rtnValue;


        }
        /// <summary>
        /// The form edits this object directly. True means the user pressed OK and the save
        /// worked.
        /// </summary>
        public bool Edit()
        {
            bool rtnValue = false;

            using (frmAcctTranEdit frm = new frmAcctTranEdit(this))
            {
                // Save runs only when the form returns OK. On any other result nothing is written
                // and the method returns false.
                if (frm.ShowForm() == DialogResult.OK)
                {
                    try
                    {
                        // Save catches its own errors and returns false, so these handlers do not
                        // see database failures; the returned flag is passed back to the caller.
                        rtnValue = this.Save();
                    }
                    catch (SqlException sqlExcept)
                    {
                        //log any errors in the error log
                        CLogger.AddErrorLog(sqlExcept);
                        CPOSConfig.MessageBox(sqlExcept.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    }
                    catch (Exception excep)
                    {
                        //log any errors in the error log
                        CLogger.AddErrorLog(excep);
                        CPOSConfig.MessageBox(excep.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    }

                    // This covers a false returned by Save, which has already logged the error but
                    // has shown nothing to the user.
                    if (!rtnValue)
                    {
                        CPOSConfig.MessageBox("Error saving Account Transaction.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    }

                }
            }




            return rtnValue;
        }
        /// <summary>
        /// Removes the row with the current ID through spDeleteAcctTran. Returns true once the
        /// command runs without an exception, whether or not a row matched, and errors are logged
        /// and give false. The object's fields are left unchanged.
        /// </summary>
        public Boolean Delete()
        {
            bool rtnValue = false;

            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    //configure stored procedure
                    cmd.Connection = CPOSConnection.DBConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "spDeleteAcctTran";
                    cmd.Parameters.Add("@AccountTransactionID", SqlDbType.Int).Value = _accountTransactionId;

                    //execute this 
                    cmd.ExecuteNonQuery();
                    rtnValue = true;
                }

            }
            catch (SqlException sqlExcept)
            {
                //log any errors in the error log
                CLogger.AddErrorLog("Error deleting Account Transaction (spDeleteAcctTran)", sqlExcept);
                rtnValue = false;
            }
            catch (Exception excep)
            {
                //log any errors in the error log
                CLogger.AddErrorLog("Error deleting Account Transaction (spDeleteAcctTran).", excep);
                rtnValue = false;
            }


            return rtnValue;
        }
        /// <summary>
        /// Returns every transaction the procedure gives for one type group, each as a new, fully
        /// filled object, or an empty list when there are none. Database and cast errors are not
        /// caught and reach the caller.
        /// </summary>
        static public List<CAcctTran> GetAcctTranByGroupId(int inGroupId)
        {
            List<CAcctTran> rtnList = new List<CAcctTran>();

            using (SqlCommand cmd = new SqlCommand())
            {
                //configure stored procedure
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranByGroupID";
                cmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = inGroupId;
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try { 
                    //load account transaction list
                    if (reader.HasRows)
                    {
                        //get ordinals
                        int ordShopId = reader.GetOrdinal("ShopID");
                        int ordAccountTransactionId = reader.GetOrdinal("AccountTransactionID");
                        int ordAccountTransactionTypeId = reader.GetOrdinal("AccountTransactionTypeID");
                        int ordAccountTransactionTypeGroupId = reader.GetOrdinal("AccountTransactionTypeGroupID");
                        int ordAccountTransactionTypeName = reader.GetOrdinal("AccountTransactionTypeName");
                        int ordAccountTransactionTypeGroupName = reader.GetOrdinal("AccountTransactionTypeGroupName");
                        int ordAccountTranDT = reader.GetOrdinal("AccountTranDT");
                        int ordAccountTranDesc = reader.GetOrdinal("AccountTranDesc");
                        int ordAccountTranRef = reader.GetOrdinal("AccountTranRef");
                        int ordAmount = reader.GetOrdinal("Amount");
                        int ordGst = reader.GetOrdinal("Gst");

                        while (reader.Read())
                        {

                            // Each object is built by the default constructor and then filled
                            // field by field. Its private fields can be reached because this code
                            // is inside the same class.
                            CAcctTran acctTran = new CAcctTran();
                            acctTran._shopId = (CShop.enShops)reader[ordShopId];
                            acctTran._accountTransactionId = (int)reader[ordAccountTransactionId];
                            acctTran._accountTransactionTypeId = (int)reader[ordAccountTransactionTypeId];
                            acctTran._accountTransactionTypeGroupId = (int)reader[ordAccountTransactionTypeGroupId];
                            acctTran._accountTransactionTypeName = reader[ordAccountTransactionTypeName].ToString() ?? "";
                            acctTran._accountTransactionTypeGroupName = reader[ordAccountTransactionTypeGroupName].ToString() ?? "";
                            acctTran._accountTransactionDt = (DateTime)reader[ordAccountTranDT];
                            acctTran._accountTransactionDesc = reader[ordAccountTranDesc].ToString() ?? "";
                            acctTran._accountTransactionRef = reader[ordAccountTranRef].ToString() ?? "";
                            acctTran._amount = (decimal)reader[ordAmount];
                            acctTran._gst = (decimal)reader[ordGst];

                            rtnList.Add(acctTran);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }

                
            }


            return rtnList;
        }
        /// <summary>
        /// Reads banking rows for a date range and shop from spRptGetBanking. Only the shop, type
        /// name, date, description, reference, amount and Gst are read, so each object keeps ID,
        /// type ID and group ID at 0 and the group name empty, as set by the default constructor.
        /// Returns an empty list when nothing matches, and errors are not caught.
        /// </summary>
        static public List<CAcctTran> GetBankingAcctTranByDates(DateTime fromDT, DateTime toDT, CShop.enShops inShopID)
        {
            List<CAcctTran> rtnList = new List<CAcctTran>();

            using (SqlCommand cmd = new SqlCommand())
            {

                //configure stored procedure
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = @"[spRptGetBanking]";
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = fromDT;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = toDT;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = inShopID;
                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try { 
                    //load account transaction list
                    if (reader.HasRows)
                    {
                        //get ordinals
                        int ordShopId = reader.GetOrdinal("ShopID");
                        int ordAccountTransactionTypeName = reader.GetOrdinal("AccountTransactionTypeName");
                        int ordAccountTranDT = reader.GetOrdinal("AccountTranDT");
                        int ordAccountTranDesc = reader.GetOrdinal("AccountTranDesc");
                        int ordAccountTranRef = reader.GetOrdinal("AccountTranRef");
                        int ordAmount = reader.GetOrdinal("Amount");
                        int ordGst = reader.GetOrdinal("Gst");

                        while (reader.Read())
                        {

                            CAcctTran acctTran = new CAcctTran();
                            acctTran._shopId = (CShop.enShops)reader[ordShopId];
                            acctTran._accountTransactionTypeName = reader[ordAccountTransactionTypeName].ToString() ?? "";
                            acctTran._accountTransactionDt = (DateTime)reader[ordAccountTranDT];
                            acctTran._accountTransactionDesc = reader[ordAccountTranDesc].ToString() ?? "";
                            acctTran._accountTransactionRef = reader[ordAccountTranRef].ToString() ?? "";
                            acctTran._amount = (decimal)reader[ordAmount];
                            acctTran._gst = (decimal)reader[ordGst];

                            rtnList.Add(acctTran);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }

                
            }


            return rtnList;
        }
        /// <summary>
        /// Lists expense transactions for a date range and shop. The group is fixed to
        /// CAcctTranTypeGroup.enAccountTranTypeGroup.Expense rather than taken from a parameter or
        /// from this class's own group enum. Rows are built the same way as in
        /// GetAcctTranByGroupId, and an empty list means there were no matches.
        /// </summary>
        static public List<CAcctTran> GetCostSummary(DateTime fromDT, DateTime toDT, CShop.enShops inShopID)
        {
            List<CAcctTran> rtnList = new List<CAcctTran>();

            using (SqlCommand cmd = new SqlCommand())
            {
                //configure stored procedure
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAcctTranByGroupIdAndDateRange";
                cmd.Parameters.Add("@AccountTransactionTypeGroupID", SqlDbType.Int).Value = CAcctTranTypeGroup.enAccountTranTypeGroup.Expense;
                // Both ends of the range are passed as given, so whether they are inclusive is
                // decided by the procedure.
                cmd.Parameters.Add("@FromDT", SqlDbType.DateTime).Value = fromDT;
                cmd.Parameters.Add("@ToDT", SqlDbType.DateTime).Value = toDT;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopID;

                SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try { 
                    //load account transaction list
                    if (reader.HasRows)
                    {
                        //get ordinals
                        int ordShopId = reader.GetOrdinal("ShopID");
                        int ordAccountTransactionId = reader.GetOrdinal("AccountTransactionID");
                        int ordAccountTransactionTypeId = reader.GetOrdinal("AccountTransactionTypeID");
                        int ordAccountTransactionTypeGroupId = reader.GetOrdinal("AccountTransactionTypeGroupID");
                        int ordAccountTransactionTypeName = reader.GetOrdinal("AccountTransactionTypeName");
                        int ordAccountTransactionTypeGroupName = reader.GetOrdinal("AccountTransactionTypeGroupName");
                        int ordAccountTranDT = reader.GetOrdinal("AccountTranDT");
                        int ordAccountTranDesc = reader.GetOrdinal("AccountTranDesc");
                        int ordAccountTranRef = reader.GetOrdinal("AccountTranRef");
                        int ordAmount = reader.GetOrdinal("Amount");
                        int ordGst = reader.GetOrdinal("Gst");

                        while (reader.Read())
                        {

                            CAcctTran acctTran = new CAcctTran();
                            acctTran._shopId = (CShop.enShops)reader[ordShopId];
                            acctTran._accountTransactionId = (int)reader[ordAccountTransactionId];
                            acctTran._accountTransactionTypeId = (int)reader[ordAccountTransactionTypeId];
                            acctTran._accountTransactionTypeGroupId = (int)reader[ordAccountTransactionTypeGroupId];
                            acctTran._accountTransactionTypeName = reader[ordAccountTransactionTypeName].ToString() ?? "";
                            acctTran._accountTransactionTypeGroupName = reader[ordAccountTransactionTypeGroupName].ToString() ?? "";
                            acctTran._accountTransactionDt = (DateTime)reader[ordAccountTranDT];
                            acctTran._accountTransactionDesc = reader[ordAccountTranDesc].ToString() ?? "";
                            acctTran._accountTransactionRef = reader[ordAccountTranRef].ToString() ?? "";
                            acctTran._amount = (decimal)reader[ordAmount];
                            acctTran._gst = (decimal)reader[ordGst];

                            rtnList.Add(acctTran);
                        }
                    }
                }
                finally
                {
                    reader.Close();
                }

                
            }


            return rtnList;
        }

    }


}
