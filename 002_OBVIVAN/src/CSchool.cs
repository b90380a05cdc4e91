/*
 * Holds the settings of one school (addresses, contacts, canteen rules, ordering window, fees and
 * logo) and reads and writes them through the shared CPOSConnection connection. Load fills the
 * fields from spGetSchoolDetails and turns null dates into MinValue or MaxValue. SaveSchoolDetails
 * sends the fields to spUpdateSchool and turns those values back into NULL. The static methods
 * read and write the SchoolCalendar table, list the days that have no TransferDT, and call the
 * procedures that mark a day transferred or create a school. Assigning a new MenuPriceAdj raises a
 * flag that is sent with the next save.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.IO;



namespace OBVIVAN
{
    public class CSchool
    {
        private Int32 _schoolId;
        private string _schoolName;
        private string _address1;
        private string _address2;
        private string address3;
        private int _postCode;
        private string _state;
        private string _contactName;
        private string _contactPhone;
        private string _contactFax;
        private string _contactEmail;
        private string _canteenName;
        private string _canteenPhone;
        private string _canteenFax;
        private string _canteenEmail;
        private string _canteenRules;
        private Bitmap _schoolLogo;
        /// <summary>
        /// Base64 text of the raw logo bytes, with a line break every 76 characters, kept alongside
        /// the decoded Bitmap.
        /// </summary>
        private string _schoolLogo1;



        private bool _allowOrdersPastEndOfTerm;
        private bool _parkPreorders;
        private bool _allowOrders;
        private DateTime _startOrdersDt;
        private DateTime _stopOrdersDt;
        private DateTime _orderCutoffTime;
        private DateTime _lastStudentUpdateDt;
        private decimal _acctAdjFee;
        private decimal _cashAdjFee;
        private decimal _menuPriceAdj;
        private bool _resetMenuTransferDt;
        private string _mySchoolText;
        private decimal _accFeePerTerm;





        public string SchoolLogo1
        {
            get { return _schoolLogo1;  }
            set { _schoolLogo1 = value; }
        }

        public bool SchoolParkPreorders
        {
            get { return _parkPreorders; }
            set { _parkPreorders = value; }
        }


        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public string SchooName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }
        
        public Bitmap SchoolLogo
        {
            get { return _schoolLogo; }
            set { _schoolLogo = value; }
        }

        public string Address1
        {
            get{ return _address1; }
            set {_address1 = value;}

        }

        public string Address2      {
            get{ return _address2; }
            set {_address2 = value;}
        }

        public string Address3
        {
            get { return address3; }
            set { address3 = value; }
        }
        public int PostCode {
            get { return _postCode; }
            set { _postCode = value; }
        }

        public string State
        {
            get{return _state; }
            set {_state = value;}
        }
	
        public string ContactName {
            get{return _contactName; }
            set {_contactName = value;}
        }

        public string ContactPhone 
        {
            get{return _contactPhone; }
            set {_contactPhone = value;}
        }

        public string ContactFax
        {
            get{return _contactFax; }
            set {_contactFax = value;}
        }

        public string ContactEmail
        {
            get{return _contactEmail; }
            set {_contactEmail = value;}
        }

        public string CanteenName
        {
            get{return _canteenName; }
            set {_canteenName = value;}
        }

        public string CanteenPhone 
        {
            get{return _canteenPhone; }
            set {_canteenPhone = value;}
        }

        public string CanteenFax
        {
            get{return _canteenFax; }
            set {_canteenFax = value;}
        }

        public string CanteenEmail
        {
            get{return _canteenEmail; }
            set {_canteenEmail= value;}
        }

        public string CanteenRules
        {
            get { return _canteenRules; }
            set { _canteenRules = value; }
        }


        public bool AllowOrdersPastEndOfTerm
        {
            get { return _allowOrdersPastEndOfTerm; }
            set { _allowOrdersPastEndOfTerm = value; }
        }

        public bool AllowOrders
        {
            get { return _allowOrders; }
            set { _allowOrders = value; }
        }

        public DateTime StartOrdersDt
        {
            get { return _startOrdersDt; }
            set { _startOrdersDt = value; }
        }

        public DateTime StopOrdersDt
        {
            get { return _stopOrdersDt; }
            set { _stopOrdersDt = value; }
        }

        public DateTime OrderCutoffTime
        {
            get { return _orderCutoffTime; }
            set { _orderCutoffTime = value; }
        }

        public DateTime LastStudentUpdateDt
        {
            get { return _lastStudentUpdateDt; }
            set { _lastStudentUpdateDt = value; }        }

        public decimal AcctAdjFee
        {
            get { return _acctAdjFee; }
            set { _acctAdjFee = value; }        }

        public decimal CashAdjFee
        {
            get { return _cashAdjFee; }
            set { _cashAdjFee = value; }        }

        /// <summary>
        /// Write-only; reads go through GetMenuPriceAdj. Assigning the current value leaves the
        /// reset flag alone. Any different value, for example changing 0 to 0.5, sets the flag.
        /// </summary>
        public decimal MenuPriceAdj
        {
            set {
                if (_menuPriceAdj != value)
                {
                    _menuPriceAdj = value;
                    _resetMenuTransferDt = true;
                }
            }
        }

        /// <summary>
        /// Only the canteen gets the adjustment. AllShops, SchoolShop and any other value give 0.
        /// For example, with _menuPriceAdj at 0.5, Canteen gives 0.5 and SchoolShop gives 0.
        /// </summary>
        public decimal GetMenuPriceAdj(CShop.enShops inShopId)
        {
            switch (inShopId)
            {
                case CShop.enShops.AllShops:
                    return 0;
                case CShop.enShops.Canteen:
                    return _menuPriceAdj;
                case CShop.enShops.SchoolShop:
                    return 0;
                default:
                    return 0;
            }
        }

        public string MySchoolText
        {
            get { return _mySchoolText; }
            set { _mySchoolText = value; }
        }

        public decimal AccFeePerTerm
        {
            get { return _accFeePerTerm; }
            set { _accFeePerTerm = value; }
        }

        /// <summary>
        /// Reads only the first row; with no rows, every field keeps its previous value. Any
        /// exception is logged and rethrown as a CPOSException carrying only its message. The
        /// finally block closes the reader and, through CloseConnection, the shared connection.
        /// </summary>
        public void Load()
        {
            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = "[spGetSchoolDetails]";
                
                SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    if (reader.HasRows)
                    {
                        reader.Read();

                        // The direct casts throw on a null column, and the catch below turns that
                        // into a CPOSException. The string columns instead turn DBNull into an
                        // empty string through ToString.
                        _schoolId = (int)reader["SchoolID"];
                        _schoolName = reader["SchoolName"].ToString() ?? "";
                        _address1 = reader["Address1"].ToString() ?? "";
                        _address2 = reader["Address2"].ToString() ?? "";
                        address3 = reader["Address3"].ToString() ?? "";
                        _postCode = (int) reader["PostCode"];
                        _state = reader["State"].ToString() ?? "";
                        _contactName = reader["SchoolContactName"].ToString() ?? "";
                        _contactPhone = reader["SchoolContactPhone"].ToString() ?? "";
                        _contactFax = reader["SchoolContactFax"].ToString() ?? "";
                        _contactEmail = reader["SchoolContactEmail"].ToString() ?? "";
                        _canteenName = reader["CanteenContactName"].ToString() ?? "";
                        _canteenPhone = reader["CanteenContactPhone"].ToString() ?? "";
                        _canteenFax = reader["CanteenContactFax"].ToString() ?? "";
                        _canteenEmail = reader["CanteenContactEmail"].ToString() ?? "";
                        _canteenRules = reader["CanteenRules"].ToString() ?? "";
                        _allowOrdersPastEndOfTerm = (bool)reader["AllowOrdersPastEndOfTerm"];
                        
        				
                        // A null start date becomes MinValue and a null stop date becomes
                        // MaxValue, so a missing bound leaves that side open. SaveSchoolDetails
                        // sends these two values back as NULL.
                        _startOrdersDt = (reader["StartOrdersDT"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["StartOrdersDT"];
                        _stopOrdersDt = (reader["StopOrdersDT"] == DBNull.Value) ? DateTime.MaxValue : (DateTime)reader["StopOrdersDT"];
                        _parkPreorders = (bool)reader["SchoolParkPreorders"];
                        _acctAdjFee = (decimal) reader["AcctAdjFee"];
                        _cashAdjFee = (decimal) reader["CashAdjFee"];
                        _menuPriceAdj = (decimal) reader["MenuPriceAdj"];
                        // AllowOrders is read only when the result set has that column; otherwise
                        // _allowOrders keeps its current value.
                        if (this.columnExists(reader, "AllowOrders"))
                            _allowOrders = (bool)reader["AllowOrders"];
                        // A null cutoff becomes MinValue, which SaveSchoolDetails sends back as
                        // NULL.
                        _orderCutoffTime = (reader["OrderCutoffTime"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["OrderCutoffTime"];
                        // Uses the same MinValue rule as the cutoff, and SaveSchoolDetails turns
                        // it back into NULL.
                        _lastStudentUpdateDt = (reader["LastStudentUpdateDT"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["LastStudentUpdateDT"];

                        // A null logo clears the Bitmap but leaves SchoolLogo1 as it was.
                        if (reader["SchoolLogo"] == DBNull.Value)
                        {
                            _schoolLogo = null;
                        }
                        else
                        {
                            Byte[] rawdata= (byte[])reader["SchoolLogo"];
                            // The text copy is made before any decoding, so it is set even when
                            // the byte array is empty.
                            SchoolLogo1 = Convert.ToBase64String(rawdata, Base64FormattingOptions.InsertLineBreaks);

                            Byte[] img = (byte[])reader["SchoolLogo"];
                            // An empty byte array leaves SchoolLogo unchanged.
                            if (img.Length != 0)
                            {
                                MemoryStream ms = new MemoryStream(img);
                                
                                Bitmap bmp = (Bitmap)CImageUtils.ByteArrayToImage(img);
                                // A logo is scaled only when it is larger in both dimensions, and
                                // then always to exactly 500 by 300 without keeping its aspect
                                // ratio. For example, 1000x400 becomes 500x300, while 1000x200
                                // stays as decoded because its height is not above 300.
                                if (bmp.Width > 500 && bmp.Height > 300)
                                {
                                    Bitmap bmp1 = new Bitmap(bmp, new Size(500, 300));
                                    this.SchoolLogo = bmp1;
                                }
                                else
                                {
                                    this.SchoolLogo = bmp;
                                    
                                }
                            }
                        }
                        // A null MySchoolText becomes an empty string through DBNull's ToString.
                        _mySchoolText = reader["MySchoolText"].ToString();
                        // A null fee per term becomes 0, so the next save writes it back as 0
                        // rather than NULL.
                        _accFeePerTerm = reader["AccFeePerTerm"] == DBNull.Value ? 0 : (decimal) reader["AccFeePerTerm"];
                    }
                }
                catch (Exception e)
                {
                    // The original exception goes to the log; the caller gets a CPOSException with
                    // only its message.
                    CLogger.AddErrorLog(e);
                    throw new CPOSException(e.Message);
                }
                finally
                {
                    // Always call Close when done reading.
                    reader.Close();
                }

            }


        }

        /// <summary>
        /// Sends every field to spUpdateSchool on the shared connection and returns true once the
        /// call completes. Any SQL error propagates as an exception, so the method never returns
        /// false. This command does not close the connection, so it stays open for the next caller.
        /// </summary>
        public bool SaveSchoolDetails()
        {
            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = "[spUpdateSchool]";

                p_Command.Parameters.Add("@SchoolID", SqlDbType.Int).Value = _schoolId;
                p_Command.Parameters.Add("@MMIdentity", SqlDbType.VarChar, 50).Value = 0;
                p_Command.Parameters.Add("@SchoolName", SqlDbType.VarChar, 100).Value = _schoolName;
                p_Command.Parameters.Add("@Address1", SqlDbType.VarChar, 50).Value = _address1;
                p_Command.Parameters.Add("@Address2", SqlDbType.VarChar, 50).Value = _address2;
                p_Command.Parameters.Add("@Address3", SqlDbType.VarChar, 50).Value = address3;
                p_Command.Parameters.Add("@PostCode", SqlDbType.Int).Value = _postCode;
                p_Command.Parameters.Add("@State", SqlDbType.VarChar, 3).Value = _state;
                p_Command.Parameters.Add("@SchoolContactName", SqlDbType.VarChar, 50).Value = _contactName;
                p_Command.Parameters.Add("@SchoolContactPhone", SqlDbType.VarChar, 50).Value = _contactPhone;
                p_Command.Parameters.Add("@SchoolContactFax", SqlDbType.VarChar, 50).Value = _contactFax;
                p_Command.Parameters.Add("@SchoolContactEmail", SqlDbType.VarChar, 100).Value = _contactEmail;
                p_Command.Parameters.Add("@CanteenContactName", SqlDbType.VarChar, 50).Value = _canteenName;
                p_Command.Parameters.Add("@CanteenContactPhone", SqlDbType.VarChar, 50).Value = _canteenPhone;
                p_Command.Parameters.Add("@CanteenContactFax", SqlDbType.VarChar, 50).Value = _canteenFax;
                p_Command.Parameters.Add("@CanteenContactEmail", SqlDbType.VarChar, 100).Value = _canteenEmail;
                p_Command.Parameters.Add("@CanteenRules", SqlDbType.Text).Value = _canteenRules;
                p_Command.Parameters.Add("@AllowOrdersPastEndOfTerm", SqlDbType.Bit).Value = AllowOrdersPastEndOfTerm;
                p_Command.Parameters.Add("@SchoolParkPreorders", SqlDbType.Bit).Value = SchoolParkPreorders;
                // The open bounds Load gives for missing dates go back as NULL.
                p_Command.Parameters.Add("@StartOrdersDT", SqlDbType.DateTime).Value = _startOrdersDt == DateTime.MinValue ? (object)DBNull.Value : _startOrdersDt;
                p_Command.Parameters.Add("@StopOrdersDT", SqlDbType.DateTime).Value = _stopOrdersDt == DateTime.MaxValue ? (object)DBNull.Value : _stopOrdersDt;
                p_Command.Parameters.Add("@AllowOrders", SqlDbType.Bit).Value = _allowOrders;
                // Needs CPOSConfig.CurrentUser to be set, because its user name is recorded as the
                // operator.
                p_Command.Parameters.Add("@OperatorName", SqlDbType.VarChar, 100).Value = CPOSConfig.CurrentUser.UserName;
                // MinValue goes back as NULL, matching the conversion in Load. Any other value is
                // sent as SmallDateTime, which keeps only whole minutes.
                p_Command.Parameters.Add("@OrderCutoffTime", SqlDbType.SmallDateTime).Value = _orderCutoffTime == DateTime.MinValue ? (object)DBNull.Value : _orderCutoffTime;
                p_Command.Parameters.Add("@LastStudentUpdateDT", SqlDbType.SmallDateTime).Value = _lastStudentUpdateDt == DateTime.MinValue ? (object)DBNull.Value : _lastStudentUpdateDt;
                p_Command.Parameters.Add("@AcctAdjFee", SqlDbType.Money).Value = _acctAdjFee;
                p_Command.Parameters.Add("@CashAdjFee", SqlDbType.Money).Value = _cashAdjFee;
                p_Command.Parameters.Add("@MenuPriceAdj", SqlDbType.Money).Value = _menuPriceAdj;
                // Load writes _menuPriceAdj directly, so only a later assignment through
                // MenuPriceAdj makes this true.
                p_Command.Parameters.Add("@ResetMenuTransferDT", SqlDbType.Bit).Value = _resetMenuTransferDt;
                p_Command.Parameters.Add("@MySchoolText", SqlDbType.Text).Value = _mySchoolText;
                p_Command.Parameters.Add("@AccFeePerTerm", SqlDbType.Money).Value = _accFeePerTerm;
                // The logo is copied into a new Bitmap and turned into bytes by
                // CImageUtils.ImageToByteArray; a null logo is stored as NULL.
                if(_schoolLogo!=null)
                {
                    Bitmap bitmap = new Bitmap(_schoolLogo);
                    using (MemoryStream stream = new MemoryStream())
                    {
                        byte[] messegeArray = new byte[stream.Length];
                        stream.Write(messegeArray, 0, (int)stream.Length);

                        p_Command.Parameters.Add("@SchoolLogo", SqlDbType.Image).Value = CImageUtils.ImageToByteArray(bitmap);
                    }
                       }
                else
                {
                    p_Command.Parameters.Add("@SchoolLogo", SqlDbType.Image).Value =DBNull.Value ;
                }

                // The scalar result is discarded.
                p_Command.ExecuteScalar();

                return true;
            }
        }

      
        /// <summary>
        /// Returns a one-element list holding a freshly loaded school; a Load failure propagates as
        /// a CPOSException.
        /// </summary>
        public static List<CSchool> GetSchool()
        {
            List<CSchool> schoolList = new List<CSchool>();

            CSchool cSchool = new CSchool();
            cSchool.Load();

            schoolList.Add(cSchool);

            return schoolList;
        }


        /// <summary>
        /// Returns every calendar row, replacing nulls with MinValue, 0 and false. A SqlException
        /// while reading is logged and swallowed, so the caller gets whatever rows were read,
        /// possibly none. DLU and ULU are selected but not copied.
        /// </summary>
        public static List<CSchoolCalendarDay> GetSchoolCalendar()
        {
            List<CSchoolCalendarDay> calendarDayList = new List<CSchoolCalendarDay>();

            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.Text;
                p_Command.CommandText = "SELECT CalendarDate, SchoolID, IsSchoolDay, DLU, ULU FROM SchoolCalendar";

                // Because of CloseConnection, closing this reader also closes the shared
                // connection.
                using (SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                CSchoolCalendarDay tmpCalendarDay = new CSchoolCalendarDay();
                                tmpCalendarDay.CalendarDate = (reader["CalendarDate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["CalendarDate"];
                                tmpCalendarDay.SchoolID = (reader["SchoolID"] == DBNull.Value) ? 0 : (int)reader["SchoolID"];
                                tmpCalendarDay.IsSchoolDay = (reader["IsSchoolDay"] == DBNull.Value) ? false : (bool)reader["IsSchoolDay"];

                                calendarDayList.Add(tmpCalendarDay);
                            }
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        CLogger.AddErrorLog(sqlEx);
                    }
                    finally
                    {
                        // Always call Close when done reading.
                        reader.Close();
                    }
                }

                return calendarDayList;
            }
        }

        /// <summary>
        /// Stores one day as a school day or a holiday, replacing any row for that date; the new
        /// row has no TransferDT, so the next sync sends it.
        /// </summary>
        public static void SaveSchoolCalendarDay(CSchoolCalendarDay day)
        {
            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.Text;
                // Deleting first keeps one row per date among rows written here; saving the same
                // day twice leaves only the row from the second call.
                p_Command.CommandText = "DELETE FROM SchoolCalendar WHERE CalendarDate = @CalendarDate";
                // Using .Date strips the time, so an afternoon time and midnight of the same day
                // address the same row.
                p_Command.Parameters.Add("@CalendarDate", SqlDbType.DateTime).Value = day.CalendarDate.Date;
                p_Command.ExecuteNonQuery();

                // The @CalendarDate parameter added for the delete stays on the command and is
                // reused by the insert.
                p_Command.CommandText = "INSERT INTO SchoolCalendar (CalendarDate, SchoolID, IsSchoolDay, DLU, ULU) VALUES (@CalendarDate, @SchoolID, @IsSchoolDay, @DLU, @ULU)";
                // The school ID comes from CPOSConfig.School, not from day.SchoolID.
                p_Command.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                p_Command.Parameters.Add("@IsSchoolDay", SqlDbType.Bit).Value = day.IsSchoolDay;
                // DLU gets the local time of the save and ULU the current user's name, so
                // CPOSConfig.CurrentUser must be set.
                p_Command.Parameters.Add("@DLU", SqlDbType.DateTime).Value = DateTime.Now;
                p_Command.Parameters.Add("@ULU", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                p_Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Works like GetSchoolCalendar but returns only rows with no TransferDT, such as those
        /// SaveSchoolCalendarDay writes. A SqlException is logged and the rows read so far are
        /// returned.
        /// </summary>
        public static List<CSchoolCalendarDay> GetSchoolCalendarForWeb()
        {
            List<CSchoolCalendarDay> calendarDayList = new List<CSchoolCalendarDay>();

            using (SqlCommand p_Command = new SqlCommand())
            {
                p_Command.Connection = CPOSConnection.DBConnection;
                p_Command.CommandType = CommandType.Text;
                p_Command.CommandText = "SELECT CalendarDate, SchoolID, IsSchoolDay, DLU, ULU FROM SchoolCalendar WHERE TransferDT IS NULL";

                using (SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    try
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                CSchoolCalendarDay tmpCalendarDay = new CSchoolCalendarDay();
                                tmpCalendarDay.CalendarDate = (reader["CalendarDate"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["CalendarDate"];
                                tmpCalendarDay.SchoolID = (reader["SchoolID"] == DBNull.Value) ? 0 : (int)reader["SchoolID"];
                                tmpCalendarDay.IsSchoolDay = (reader["IsSchoolDay"] == DBNull.Value) ? false : (bool)reader["IsSchoolDay"];

                                calendarDayList.Add(tmpCalendarDay);
                            }
                        }
                    }
                    catch (SqlException sqlEx)
                    {
                        CLogger.AddErrorLog(sqlEx);
                    }
                    finally
                    {
                        // Always call Close when done reading.
                        reader.Close();
                    }
                }

                return calendarDayList;
            }
        }

        /// <summary>
        /// Filters the rows of the reader's schema table by column name and reports whether any
        /// remain.
        /// </summary>
        private bool columnExists(SqlDataReader reader, string columnName)
        {
            reader.GetSchemaTable().DefaultView.RowFilter = "ColumnName= '" + columnName + "'";
            return (reader.GetSchemaTable().DefaultView.Count > 0);
        }

        #region MYOB
        /// <summary>
        /// Passes one date to spSetCalendarTransferDT. A SqlException is logged and not rethrown,
        /// so the caller cannot tell that the call failed.
        /// </summary>
        public static void SetCalendarTransferDate(DateTime calendarDate)
        {
            try
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = CPOSConnection.DBConnection;
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.CommandText = "spSetCalendarTransferDT";
                    sqlComm.Parameters.Add("@CalendarDate", SqlDbType.DateTime).Value = calendarDate;
                    sqlComm.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExp)
            {
                CLogger.AddErrorLog(sqlExp);
            }
        }

        /// <summary>
        /// Calls spCreateNewSchool with the new ID and the clearData flag. As with
        /// SetCalendarTransferDate, a SqlException is only logged.
        /// </summary>
        public static void SetSchoolId(Int32 newSchoolId, bool clearData)
        {
            try
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = CPOSConnection.DBConnection;
                    sqlComm.CommandType = CommandType.StoredProcedure;
                    sqlComm.CommandText = "spCreateNewSchool";
                    sqlComm.Parameters.Add("@SchoolID", SqlDbType.Int).Value = newSchoolId;
                    sqlComm.Parameters.Add("@ClearData", SqlDbType.Bit).Value = clearData;
                    sqlComm.ExecuteNonQuery();
                }
            }
            catch (SqlException sqlExp)
            {
                CLogger.AddErrorLog(sqlExp);
            }
        }

        #endregion

        /// <summary>
        /// Treats _acctAdjFee as a percentage of the item amount. For example, 20.00 with a fee of
        /// 2.5 gives 20.00 * 2.5 / 100 = 0.50. The decimal result is not rounded here.
        /// </summary>
        public decimal CalculateAccFeeAmt(decimal itemAmount)
        {
            return   itemAmount  * _acctAdjFee / 100;
        }


    }
}
