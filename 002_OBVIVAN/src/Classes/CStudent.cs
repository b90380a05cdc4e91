/*
 * Holds one student's details, snack allowance settings, allergies, banned menu items and current
 * order, and reads and writes them through stored procedures and SQL text on the shared POS
 * connection. Property setters set the _isDirty flag. Load fills the fields straight from the
 * database and then clears that flag. Save writes everything back only while the flag is set, and
 * then stores the banned item list once a student ID exists. Static methods turn one student
 * identifier into another, answer yes/no checks and build student lists from a data reader.
 * Balance changes go through SetAccountBalance or UpdateAccountBalance, and the Edit, Add and
 * DisplaySnackMoney methods open forms.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using OBVIVAN.Forms;
using System.Web.Services;

namespace OBVIVAN.Classes
{
    /// <summary>
    /// CStudent is the data object that represents the Student entity. It maintains all the logic and access methods required to work with Students.
    /// </summary>
    public class CStudent : IDisposable
    {

        #region Properties those are  updated from WEB

        /// <summary>
        /// Set by LoadOrder to the number of orders found for the serve date. The setter does not
        /// mark the object dirty, and Save does not send this value.
        /// </summary>
        public int OrderCount
        {
            get { return orderCount; }
            set { orderCount = value; }
        }

        public DateTime TransferDT
        {
            get { return transferDT; }
            set { transferDT = value; }
        }

        /// <summary>
        /// Each day flag marks the object dirty when set. MaxPeriodAmt and DisplaySnackMoney read
        /// these daily flags only while IsSnackWeek is false.
        /// </summary>
        public bool IsSnackMon
        {
            get { return isSnackMon; }
            set { isSnackMon = value; _isDirty = true; }
        }

        public bool IsSnackTue
        {
            get { return isSnackTue; }
            set { isSnackTue = value;  _isDirty = true; }
        }

        public bool IsSnackWed
        {
            get { return isSnackWed; }
            set { isSnackWed = value;  _isDirty = true; }
        }

        public bool IsSnackThu
        {
            get { return isSnackThu; }
            set { isSnackThu = value;  _isDirty = true; }
        }

        public bool IsSnackFri
        {
            get { return isSnackFri; }
            set { isSnackFri = value;  _isDirty = true; }
        }

        public bool IsSnackSat
        {
            get { return isSnackSat; }
            set { isSnackSat = value; _isDirty = true; }
        }

        public bool IsSnackSun
        {
            get { return isSnackSun; }
            set { isSnackSun = value; _isDirty = true; }
        }

        public bool IsSnackWeek
        {
            get { return isSnackWeek; }
            set { isSnackWeek = value; _isDirty = true; }
        }

        /// <summary>
        /// Maps to the SSI column in Load, Save and GetStudents. GetStudents uses it to filter when
        /// PSSAOnly is true.
        /// </summary>
        public bool IsSSA
        {
            get { return isSSA; }
            set { isSSA = value; _isDirty = true; }
        }

        /// <summary>
        /// Filled only by GetStudents, where a NULL column becomes "". The setter does not mark the
        /// object dirty and Save does not send it.
        /// </summary>
        public string SchoolStudentNumber
        {
            get { return schoolStudentNumber; }
            set { schoolStudentNumber = value; }
        }

        /// <summary>
        /// Same handling as SchoolStudentNumber: only GetStudents sets it, with NULL turned into
        /// "", and Save does not write it.
        /// </summary>
        public string SchoolFamilyNumber
        {
            get { return schoolFamilyNumber; }
            set { schoolFamilyNumber = value; }
        }

        #endregion
        /// <summary>
        /// Zero means the object has no database row yet. Save replaces zero with the ID returned
        /// by spUpdateStudent, and Clear sets it back to zero.
        /// </summary>
        private  int iStudentID;
        private int webStudentID;
        private string studentCode;
        private string schoolStudentCode;
        private string schoolLibraryCode;
        private string firstName;
        private string surname;
        private DateTime dateDOB;
        private int classID;
        private string classCode;
        private string allergy;
        private Bitmap imgPhoto;
        /// <summary>
        /// Base64 text of the raw photo bytes, with no resizing. Only the list builders set it, and
        /// Save does not send it.
        /// </summary>
        private string strPhoto;
        private string strEmergencyContact;
        private string strEmergencyContactPhone;
        private int iAccountID;
        private decimal decAccountBalance;
        private bool isDeleted;
        private CMealPeriod.enMealPeriod iMealPeriodID;
        private int orderID;
        private DateTime _orderDate = DateTime.Now;
        /// <summary>
        /// Load fills this from the allergen rows and then adds the free-text allergy, if there is
        /// one, as an extra entry.
        /// </summary>
        private List<CAllergen> colAllergies = new List<CAllergen>();
        /// <summary>
        /// LoadOrder adds the lines of the current order here, and TotalPurchaseAmt sums them.
        /// </summary>
        private List<COrderDet> colOrderDetails = new List<COrderDet>();
        /// <summary>
        /// The snack allowance amount. Whether it applies per day or per week depends on the
        /// IsSnack flags.
        /// </summary>
        private decimal snackAmount;
        private bool isSnackMon;
        private bool isSnackTue;
        private bool isSnackWed;
        private bool isSnackThu;
        private bool isSnackFri;
        private bool isSnackSat;
        private bool isSnackSun;
        private bool isSnackWeek;
        private bool isSSA;
        private DateTime transferDT;
        private List<CMenuItem> _colBannedItems = new List<CMenuItem>();
        /// <summary>
        /// Read through the Students property, which replaces this list on every get.
        /// </summary>
        private List<CStudent> _colStudents = new List<CStudent>();
        private int orderCount = 0;
        private string schoolStudentNumber;
        private string schoolFamilyNumber;
         
        /// <summary>
        /// Only GetStudents sets these two values, from the ClassCode1 and ClassCode2 columns. Load
        /// leaves them at their defaults, and Save does not send them.
        /// </summary>
        public int ClassCode1 { get; set; }
        public string ClassCode2 { get; set; }

        /// <summary>
        /// Set by most property setters and cleared by Load and Clear. Save writes to the database
        /// only while this is true.
        /// </summary>
        private bool _isDirty;

        /// <summary>
        /// Sets the text fields to "" so that the setters which call Trim on the current value have
        /// a string to work with. SchoolStudentCode, SchoolLibraryCode and StrPhoto stay null until
        /// they are loaded.
        /// </summary>
        public CStudent()
        {
            studentCode = "";
            firstName = "";
            surname = "";
            dateDOB = DateTime.MinValue;
            classCode = "";
            allergy = "";
            strEmergencyContact = "";
            strEmergencyContactPhone = "";
            iMealPeriodID = CMealPeriod.enMealPeriod.MealPeriod3;
        }

        /// <summary>
        /// Only stores the ID and does not mark the object dirty. Call Load afterwards to fill the
        /// rest of the fields.
        /// </summary>
        public CStudent(int inputStudentID):this()
        {
            iStudentID = inputStudentID;
        }

        /// <summary>
        /// The setter marks the object dirty even when the value is the same. Because GetStudents
        /// sets this property, every record it returns starts out dirty.
        /// </summary>
        public int StudentID
        {
            get { return iStudentID; }
            set
            {
                iStudentID = value;
                _isDirty = true;
            }
        }

        public int AccountID
        {
            get { return iAccountID; }
            set 
            {
                iAccountID = value;
                _isDirty = true;
            }

        }

        /// <summary>
        /// Filled by Load and GetStudents. The setter does not mark the object dirty and Save does
        /// not send it. SetSchoolStudentCodeByStudentID is the method that writes it.
        /// </summary>
        public string SchoolStudentCode
        {
            get { return schoolStudentCode; }
            set
            {
                schoolStudentCode = value;
            }
        }

        /// <summary>
        /// LoadOrder overwrites this with the ID of the first order found. When no order is found,
        /// the previous value is kept.
        /// </summary>
        public int OrderID
        {
            get { return orderID; }
            set
            {
                orderID = value;
                _isDirty = true;
            }
        }

        /// <summary>
        /// Changing this changes the serve date that the next LoadOrder call queries.
        /// </summary>
        public DateTime OrderDate
        {
            get { return _orderDate; }
            set
            {
                _orderDate = value;
                _isDirty = true;
            }
        }




        #region Properties  with field(DB) checks those are not updated from WEB
        /// <summary>
        /// The value changes, and the object becomes dirty, only when the trimmed texts differ. For
        /// example, going from "A12" to "A12 " changes nothing and keeps the old text. A null value
        /// throws at value.Trim().
        /// </summary>
        public string StudentCode
        {
            get { return studentCode; }
            set
            {
                if (studentCode.Trim() != value.Trim())
                {
                    studentCode = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Uses the same trimmed comparison as StudentCode, so a change in leading or trailing
        /// spaces alone is ignored, and a null value throws.
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
            set
            {
                if (firstName.Trim() != value.Trim())
                {
                    firstName = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Uses the same trimmed comparison and the same null behaviour as FirstName.
        /// </summary>
        public string Surname
        {
            get { return surname; }
            set
            {
                if (surname.Trim() != value.Trim())
                {
                    surname = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Surname comes first. For example, first name "Ann" and surname "Lee" give "Lee Ann",
        /// which is the same text ToString returns.
        /// </summary>
        public string FullName
        {
            get { return surname + " " + firstName; }
        }

        /// <summary>
        /// Gives "Ann Lee" for the same student. GetStudentFullNameById builds its text in this
        /// order too.
        /// </summary>
        public string FullNameSurnameLast
        {
            get { return firstName + " " + surname; }
        }
        /// <summary>
        /// For example, "Ann Lee (5B)" when ClassCode is "5B". DisplaySnackMoney shows this text.
        /// </summary>
        public string FullNameSurnameLastWithClassCode
        {
            get { return firstName + " " + surname + " (" + classCode + ")"; }
        }

        /// <summary>
        /// Always marks the object dirty, with no comparison. ParkThePreorders looks up the class
        /// by this code, not by ClassID, so the two must agree.
        /// </summary>
        public string ClassCode
        {
            get { return classCode; }
            set
            {
                classCode = value;
                _isDirty = true;
            }
        }

        /// <summary>
        /// DateTime.MinValue means no date is known. Load turns a NULL DOB into MinValue, and Save
        /// turns MinValue back into NULL.
        /// </summary>
        public DateTime DOB
        {
            get { return dateDOB; }
            set
            {
                if (dateDOB != value)
                {
                    dateDOB = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Free text. Load adds it to Allergies as an entry with AllergenID 0 when it is not empty.
        /// Save sends it in a VarChar(200) parameter.
        /// </summary>
        public string Allergy
        {
            get { return allergy; }
            set
            {
                allergy = value;
                _isDirty = true;
            }
        }

        /// <summary>
        /// Marks the object dirty only when the number actually changes.
        /// </summary>
        public int ClassID
        {
            get { return classID; }
            set
            {
                if (classID != value)
                {
                    classID = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Uses the trimmed comparison and the same null behaviour as the name setters. Save sends
        /// null as "".
        /// </summary>
        public string EmergencyContact
        {
            get { return strEmergencyContact; }
            set
            {
                if (strEmergencyContact.Trim() != value.Trim())
                {
                    strEmergencyContact = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Same trimmed comparison as EmergencyContact. Save sends it as a VarChar(50) value.
        /// </summary>
        public string EmergencyContactPhone
        {
            get { return strEmergencyContactPhone; }
            set
            {
                if (strEmergencyContactPhone.Trim() != value.Trim())
                {
                    strEmergencyContactPhone = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Load reads the AccountBalance column, while GetStudents and GetStudentAllergiesForOrders
        /// read AccountBalance2. UpdateAccountBalance overwrites the field with the balance the
        /// procedure returns.
        /// </summary>
        public decimal AccountBalance
        {
            get { return decAccountBalance; }
            set
            {
                decAccountBalance = value;
                _isDirty = true;
            }
        }

        /// <summary>
        /// Compares object references, so assigning the same Bitmap instance again leaves the dirty
        /// flag alone.
        /// </summary>
        public Bitmap Photo
        {
            get { return imgPhoto; }
            set
            {
                if (imgPhoto != value)
                {
                    imgPhoto = value;
                    _isDirty = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the live list. Changes made by callers stay in the object, and Load clears the
        /// list before refilling it.
        /// </summary>
        public List<CAllergen> Allergies
        {
            get { return colAllergies; }
        }

        /// <summary>
        /// Marks the object dirty only when the value changes.
        /// </summary>
        public CMealPeriod.enMealPeriod MealPeriodID
        {
            get { return iMealPeriodID; }
            set
            {
                if (iMealPeriodID != value)
                {
                    iMealPeriodID = value;
                    _isDirty = true;
                }
            }
        }

        /// <summary>
        /// Returns the live list that LoadOrder adds to.
        /// </summary>
        public List<COrderDet> OrderDetails
        {
            get { return colOrderDetails; }
        }

        /// <summary>
        /// Adds quantity times amount for each line. For example, lines of 2 × 1.50 and 1 × 3.00
        /// give 6.00, and an empty list gives 0.
        /// </summary>
        public decimal TotalPurchaseAmt
        {
            get
            {
                //Reset the total amount
                decimal menuItemTotalAmt = 0;
                //Add the total for each child menuItem
                foreach (COrderDet orderDet in colOrderDetails)
                    menuItemTotalAmt += ((decimal)orderDet.MenuItemQty * orderDet.MenuItemAmt);
                return menuItemTotalAmt;
            }
        }

        /// <summary>
        /// The snack limit for the current period. For example, with snackAmount 5.00 on a
        /// Wednesday, the result is 5.00 when isSnackWed is true and 0 when it is false. With
        /// IsSnackWeek true, the result is 5.00 on any day.
        /// </summary>
        public decimal MaxPeriodAmt
        {
            get
            {
                if (isSnackWeek)
                {
                    return snackAmount;
                }
                else
                {
                    switch (DateTime.Today.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            return isSnackMon ? snackAmount : 0;
                        case DayOfWeek.Tuesday:
                            return isSnackTue ? snackAmount : 0;
                        case DayOfWeek.Wednesday:
                            return isSnackWed ? snackAmount : 0;
                        case DayOfWeek.Thursday:
                            return isSnackThu ? snackAmount : 0;
                        case DayOfWeek.Friday:
                            return isSnackFri ? snackAmount : 0;
                        case DayOfWeek.Saturday:
                            return isSnackSat ? snackAmount : 0;
                        case DayOfWeek.Sunday:
                            return isSnackSun ? snackAmount : 0;
                        default:
                            return 0;
                    }
                }
            }
        }

        public decimal PeriodSpentAmount(CShop.enShops shopID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spGetSpentAmountByStudentID";
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                if (isSnackWeek)
                {
                    command.Parameters.Add("@CalcDay", SqlDbType.Bit).Value = 0;
                }
                else
                {
                    command.Parameters.Add("@CalcDay", SqlDbType.Bit).Value = 1;
                }
                command.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;
                return (decimal)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// The setter replaces the whole list and marks the object dirty. Save sends the IDs from
        /// whatever list is set at that point.
        /// </summary>
        public List<CMenuItem> BannedItems
        {
            get { return _colBannedItems; }
            set
            {
                _colBannedItems = value;
                _isDirty = true;
            }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set 
            { 
                if(isDeleted != value)
                {
                    isDeleted = value; 
                    _isDirty = true;
                }
            } 
        }

        /// <summary>
        /// Each get runs GetStudents(false, false, false) and replaces the cached list. A list
        /// assigned through the setter is therefore discarded by the next read.
        /// </summary>
        public List<CStudent> Students
        {
            get
            {
                _colStudents = GetStudents(false, false, false);
                return _colStudents;
            }
            set
            {
                _colStudents = value;
            }
        }

        public override string ToString()
        {
            return surname + " " + firstName;
        }

        /// <summary>
        /// The setter does not mark the object dirty. The list builders set it to "" when there is
        /// no photo.
        /// </summary>
        public string StrPhoto
        {
            get { return strPhoto; }
            set { strPhoto = value; }
        }

        /// <summary>
        /// Marks the object dirty. Load reads the column through CReaderUtil.GetReaderDecimal, not
        /// with a direct cast.
        /// </summary>
        public decimal SnackAmount
        {
            get { return snackAmount; }
            set { snackAmount = value; _isDirty = true; }
        }

        /// <summary>
        /// Calls CClass.GetClass with ClassCode on every read, so the result follows the class
        /// record as it is at that moment.
        /// </summary>
        public bool ParkThePreorders
        {
            get
            {
                return CClass.GetClass(ClassCode).parkThePreorders;
            }
        }

        public int WebStudentID
        {
            get { return webStudentID; }
            set
            {
                webStudentID = value;
                _isDirty = true;
            }
        }

        /// <summary>
        /// Filled by Load and GetStudents. The setter does not mark the object dirty and Save does
        /// not send it.
        /// </summary>
        public string SchoolLibraryCode
        {
            get { return schoolLibraryCode; }
            set
            {
                schoolLibraryCode = value;
            }
        }

        #region Static methods

        /// <summary>
        /// Returns the first column of the first row from spGetStudentByCode. It returns 0 when
        /// there is no row or the value is NULL, and the cast needs an int column.
        /// </summary>
        public static int StudentIDFromIdSup(string studentCode)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spGetStudentByCode";
                command.Parameters.Add("@StudentCode", SqlDbType.VarChar, 50).Value = studentCode;
               
                object obj = command.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    return (int)obj;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns "" when no student has this ID or the code is NULL.
        /// </summary>
        public static string GetStudentCodeFromID(int inStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT StudentCode FROM Student WHERE StudentID = " + inStudentID.ToString();
                object obj = command.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    return obj.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// A null code is sent as "". The result is 0 when no row matches, and the first match is
        /// used if several rows share the code.
        /// </summary>
        public static int GetStudentIDFromCode(string inStudentCode)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT StudentID FROM Student WHERE StudentCode = @StudentCode";
                command.Parameters.Add("@StudentCode", SqlDbType.VarChar, 50).Value = inStudentCode ?? "";
                object obj = command.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    return (int)obj;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Finds the ParentAccount of the Account linked to the student through StudentAccount. The
        /// result is 0 when there is no link or the value is NULL. With several links,
        /// ExecuteScalar takes the first row.
        /// </summary>
        public static int GetParentAccount(int inStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT ParentAccount FROM Account a inner join StudentAccount sa ON a.AccountID = sa.AccountID WHERE sa.StudentID = " + inStudentID.ToString();
                object obj = command.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    return (int)obj;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returns 0 when the student is not found or WebStudentID is NULL.
        /// </summary>
        public static int GetWebStudentIDCodeFromID(int inStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT WebStudentID FROM Student WHERE StudentID = " + inStudentID.ToString();
                object obj = command.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    return (int)obj;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// The reverse of GetWebStudentIDCodeFromID. It returns 0 when no student carries this web
        /// ID.
        /// </summary>
        public static int GetStudentIDFromWebID(int inWebStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT StudentID FROM Student WHERE WebStudentID= " + inWebStudentID.ToString();
                object obj = command.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    return (int)obj;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// True when the procedure returns a count above 0, and false when it returns NULL.
        /// </summary>
        public static bool IsValidStudentID(int testStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spIsValidStudentID";
                command.Parameters.Add("@testStudentID", SqlDbType.Int).Value = testStudentID;
                object obj = command.ExecuteScalar();
                if (obj != DBNull.Value)
                {
                    return ((int)obj) > 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Same pattern as IsValidStudentID, but with spIsValidStudentAccount.
        /// </summary>
        public static bool IsValidStudentAccount(int testStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spIsValidStudentAccount";
                command.Parameters.Add("@testStudentID", SqlDbType.Int).Value = testStudentID;
                object obj = command.ExecuteScalar();
                if (obj != DBNull.Value)
                {
                    return ((int)obj) > 0;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads a decimal. A balance of exactly 0 or below gives false, and NULL gives false.
        /// </summary>
        public static bool IsStudentAccountBalanceOverZero(int testStudentID)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spIsStudentAccountBalanceOverZero";
                command.Parameters.Add("@testStudentID", SqlDbType.Int).Value = testStudentID;
                object obj = command.ExecuteScalar();
                if (obj != DBNull.Value)
                {
                    return ((decimal)obj) > 0m;
                }
                else
                {
                    return false;
                }
            }
        }


        #endregion

        #region Public methods

        /// <summary>
        /// Loads in three steps: the student row, then the allergens, then the banned items, all
        /// keyed on iStudentID. Fields are written directly, bypassing the setters, so they do not
        /// mark the object dirty.
        /// </summary>
        public void Load()
        {
            //Build the return data Set.
            using (SqlCommand command = new SqlCommand())
            {
                try
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "spGetStudentByID";
                    command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;

                    //Fill the data adapter
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet ds = new DataSet();
                    da.SelectCommand = command;
                    da.Fill(ds);

                    //If there is a valid row then add it to the collection to return
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is read. When no row comes back, every field keeps
                        // its value and _isDirty is left unchanged.
                        DataRow dr = ds.Tables[0].Rows[0];
                        iStudentID = (int)dr["StudentID"];
                        studentCode = dr["StudentCode"].ToString();
                        schoolStudentCode = dr["SchoolStudentCode"].ToString();
                        schoolLibraryCode = dr["SchoolLibraryCode"].ToString();
                        firstName = dr["FirstName"].ToString();
                        surname = dr["Surname"].ToString();
                        // A NULL DOB becomes DateTime.MinValue, which Save turns back into NULL.
                        dateDOB = ((dr["DOB"] == DBNull.Value) ? DateTime.MinValue : (DateTime)dr["DOB"]);
                        classID = (int)dr["ClassID"];
                        classCode = dr["ClassCode"].ToString();
                        allergy = dr["Allergy"].ToString();
                        strEmergencyContact = dr["EmergencyContact"].ToString();
                        strEmergencyContactPhone = dr["EmergencyContactPhone"].ToString();
                        iAccountID = (int)dr["AccountID"];
                        decAccountBalance = (decimal)dr["AccountBalance"];
                        isDeleted = (bool)dr["IsDeleted"];
                        snackAmount = CReaderUtil.GetReaderDecimal(dr, "SnackAmount");
                        isSnackMon = (bool)dr["IsSnackMon"];
                        isSnackTue = (bool)dr["IsSnackTue"];
                        isSnackWed = (bool)dr["IsSnackWed"];
                        isSnackThu = (bool)dr["IsSnackThu"];
                        isSnackFri = (bool)dr["IsSnackFri"];
                        isSnackSat = (bool)dr["IsSnackSat"];
                        isSnackSun = (bool)dr["IsSnackSun"];
                        isSnackWeek = (bool)dr["IsSnackWeek"];
                        webStudentID = (int)dr["WebStudentID"];
                        // The SSI column fills isSSA, the same mapping that Save and GetStudents
                        // use.
                        isSSA = (bool)dr["SSI"];

                        // A NULL photo clears imgPhoto, so a photo from an earlier Load does not
                        // linger.
                        if (dr["Photo"] == DBNull.Value)
                        {
                            imgPhoto = null;
                        }
                        else
                        {
                            try
                            {
                                byte[] b = (byte[])dr["Photo"];
                                // An empty byte array leaves imgPhoto as it was, unlike a NULL
                                // column, which sets it to null.
                                if (b.Length == 0)
                                {
                                    //photo sent from web was invalid, skip it
                                }
                                else
                                {
                                    Bitmap image = (Bitmap)CImageUtils.ByteArrayToImage(b);
                                    // Resizes only when both sides are larger. For example,
                                    // 400×300 becomes 217×151, while 400×100 stays as it is
                                    // because its height is not over 151.
                                    if ((image.Width > 217) && (image.Height > 151))
                                    {
                                        //resize image to required standard 
                                        Bitmap resizedImage = new Bitmap(image, new Size(217, 151));
                                        imgPhoto = resizedImage;
                                    }
                                    else
                                    {
                                        imgPhoto = image;
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Decoding errors are shown and logged but not rethrown. The
                                // allergens and banned items still load, and imgPhoto keeps its
                                // earlier value.
                                CPOSConfig.MessageBox(e.Message,DynaWindowButtons.Ok,DynaWindowIcon.Error,DynaWindowButton.Ok,0);
                                CLogger.AddErrorLog(e);
                            }
                        }
                        // Reached only when a row was read, so a loaded object starts clean and
                        // Save does nothing until a setter runs.
                        _isDirty = false;
                    }
                }
                catch (SqlException e)
                {
                    CLogger.AddErrorLog(e);
                    // Logged and rethrown as CPOSException. Allergens and banned items are not
                    // loaded in that case.
                    throw new CPOSException(e.Message);
                }
                finally
                {
                    // Closes the connection if it is still open before the allergen query runs.
                    if (command.Connection.State == ConnectionState.Open)
                        command.Connection.Close();
                }
            }


            //Load Allergens
            colAllergies.Clear();
            // The allergen list is cleared just before this, so repeated Load calls do not
            // duplicate entries.
            using (SqlCommand command = new SqlCommand())
            {
                //Build the return data Set.
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spGetAllergyByStudentID";
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;

                //Fill the data adapter
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = command;
                da.Fill(ds);
                try
                {
                    //If there is a valid row then add it to the collection to return
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        CAllergen allergen = new CAllergen();
                        // Parses the AllergyDetID column through its text form into AllergenID.
                        allergen.AllergenID = int.Parse(dr["AllergyDetID"].ToString());
                        allergen.AllergenName = dr["AllergenName"].ToString();
                        colAllergies.Add(allergen);
                    }
                }
                catch (SqlException e)
                {
                    CLogger.AddErrorLog(e);
                    throw new CPOSException(e.Message);
                }
            }
            // Adds the free text as a last entry with AllergenID 0. For example, Allergy "peanuts"
            // plus two allergen rows gives three entries, and the last one is "peanuts".
            if (allergy.Length > 0)
            {
                CAllergen allergen = new CAllergen();
                allergen.AllergenID = 0;
                allergen.AllergenName = allergy;
                colAllergies.Add(allergen);
            }
            // Runs last and refills BannedItems for the same iStudentID.
            LoadBannedItems();
        }

        /// <summary>
        /// Opens the edit form on this object and saves if the user presses OK. It returns true
        /// whatever Save returns, and also when the dialog is cancelled.
        /// </summary>
        public bool Edit()
        {
            //Edit the student
            using (FrmStudentEdit frmEdit = new FrmStudentEdit())
            {
                frmEdit.Student = this;
                if (frmEdit.ShowDialog() == DialogResult.OK)
                    Save();
            }
            return true;
        }

        /// <summary>
        /// Uses the same form as Edit but locks the student code and the banned items group,
        /// matching Save, which cannot store banned items before an ID exists. It always returns
        /// true.
        /// </summary>
        public bool Add()
        {
            //Add the Student
            using (FrmStudentEdit frmEdit = new FrmStudentEdit())
            {
                frmEdit.Student = this;
                frmEdit.txtStudentCode.Enabled = false;
                frmEdit.grpBannedItems.Enabled = false;
                if (frmEdit.ShowDialog() == DialogResult.OK)
                    Save();
            }
            return true;
        }
        /// <summary>
        /// Clears the reference to the current student.
        /// Call this method when deleting a student
        /// </summary>        
        public void Clear()
        {
            // Resets only the ID and the dirty flag. All other fields keep their values until a
            // setter or Load changes them.
            iStudentID = 0;
            _isDirty = false;
            return;

        }
          

        /// <summary>
        /// Returns true when nothing is dirty. When dirty, it returns true only if spUpdateStudent
        /// returns a non-null value.
        /// </summary>
        public bool Save()
        {
            bool result = false;
            int newStudentID =0;
            // Without the flag, no database call is made at all, not even for banned items.
            if (_isDirty)
            {
                
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "spUpdateStudent";
                    // An ID of 0 asks the procedure for a new student. Otherwise the existing row
                    // is updated.
                    command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                    command.Parameters.Add("@WebStudentID", SqlDbType.Int).Value = webStudentID;
                    // Null strings are sent as "" so the parameters are never NULL.
                    command.Parameters.Add("@StudentCode", SqlDbType.VarChar, 50).Value = ((studentCode == null) ? "" : studentCode);
                    command.Parameters.Add("@FirstName", SqlDbType.VarChar, 50).Value = ((firstName == null) ? "" : firstName);
                    command.Parameters.Add("@Surname", SqlDbType.VarChar, 50).Value = ((surname == null) ? "" : surname);
                    // MinValue goes as NULL and any other date is sent in a SmallDateTime
                    // parameter.
                    if (dateDOB == DateTime.MinValue)
                    {
                        command.Parameters.Add("@DOB", SqlDbType.SmallDateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        command.Parameters.Add("@DOB", SqlDbType.SmallDateTime).Value = dateDOB;
                    }
                    command.Parameters.Add("@ClassID", SqlDbType.VarChar, 10).Value = classID;
                    command.Parameters.Add("@Allergy", SqlDbType.VarChar, 200).Value = allergy;
                    command.Parameters.Add("@SnackAmount", SqlDbType.Money).Value = snackAmount;
                    command.Parameters.Add("@IsSnackMon", SqlDbType.Bit).Value = isSnackMon;
                    command.Parameters.Add("@IsSnackTue", SqlDbType.Bit).Value = isSnackTue;
                    command.Parameters.Add("@IsSnackWed", SqlDbType.Bit).Value = isSnackWed;
                    command.Parameters.Add("@IsSnackThu", SqlDbType.Bit).Value = isSnackThu;
                    command.Parameters.Add("@IsSnackFri", SqlDbType.Bit).Value = isSnackFri;
                    command.Parameters.Add("@IsSnackSat", SqlDbType.Bit).Value = isSnackSat;
                    command.Parameters.Add("@IsSnackSun", SqlDbType.Bit).Value = isSnackSun;
                    command.Parameters.Add("@IsSnackWeek", SqlDbType.Bit).Value = isSnackWeek;
                    command.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                    // isSSA is stored in the SSI column, as Load reads it.
                    command.Parameters.Add("@SSI", SqlDbType.Bit).Value = isSSA;
                    // A TransferDT still at DateTime.MinValue is sent as NULL.
                    if (transferDT == DateTime.MinValue)
                    {
                        command.Parameters.Add("@TransferDT", SqlDbType.DateTime).Value = DBNull.Value;
                    }
                    else
                    {
                        command.Parameters.Add("@TransferDT", SqlDbType.DateTime).Value = transferDT;
                    }
                    // Sends a copy of the bitmap, at its own size, turned into bytes. A null photo
                    // sends NULL.
                    if (imgPhoto != null)
                    {
                        
                        //Clone the image at its own size and save it
                        Bitmap image = new Bitmap(imgPhoto);
                        command.Parameters.Add("@Photo", SqlDbType.Image).Value = CImageUtils.ImageToByteArray(image);
                    }
                    else
                    {
                        command.Parameters.Add("@Photo", SqlDbType.Image).Value = DBNull.Value;
                    }
                    command.Parameters.Add("@EmergencyContact", SqlDbType.VarChar, 100).Value = ((strEmergencyContact == null) ? "" : strEmergencyContact);
                    command.Parameters.Add("@EmergencyContactPhone", SqlDbType.VarChar, 50).Value = ((strEmergencyContactPhone == null) ? "" : strEmergencyContactPhone);
                    object obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        // The returned value is read as the student ID. For a new record,
                        // iStudentID takes this ID. If the scalar is null, a new record keeps ID 0
                        // and the banned item step below is skipped.
                        newStudentID = (int) obj;
                        result =true;
                    }

                    //If the student record is new then load back the object to retrieve the new ID
                    if (iStudentID == 0)
                        iStudentID = newStudentID;
                }

                //Save the Banned credits for the student, only if a valid ID is retrieved
                if (iStudentID > 0)
                {
                    // Sends only after an ID exists, because the banned items are stored against
                    // @StudentID.
                    using (SqlCommand command = new SqlCommand())
                    {
                        // Joins the IDs above 0 with commas. For example, items with IDs 12, 0 and
                        // 7 give "12,7", and an empty list gives "".
                        StringBuilder sb = new StringBuilder();
                        foreach (CMenuItem menuItem in BannedItems)
                        {
                            if (menuItem.MenuItemId > 0)
                            {
                                if (sb.Length > 0) sb.Append(",");
                                sb.Append(menuItem.MenuItemId.ToString());
                            }
                        }
                        command.Connection = CPOSConnection.DBConnection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "[spUpdateBannedMenuItems]";
                        command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                        command.Parameters.Add("@MenuItemIDs", SqlDbType.VarChar, 8000).Value = sb.ToString();
                        // The current user's name is recorded through @OperatorName.
                        command.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                        command.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Warns only when there were banned items to store but no ID was obtained.
                    if (BannedItems.Count > 0)
                        //Show a message to inform the user that the banned items could not be saved
                        CPOSConfig.MessageBox("Please add Banned items After the student has been added.", DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0);
                }
            }
            else
            {
                // An object with nothing changed counts as saved.
                result = true;
            }
            return result;
        }

        public void SetAccountBalance()
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
				command.CommandText = "[spSetAccountBalance]";
				command.Parameters.Clear();
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                command.Parameters.Add("@ParentAccountID", SqlDbType.Int).Value = iAccountID;
                command.Parameters.Add("@AccountBalance", SqlDbType.Money).Value = AccountBalance;
		command.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                command.ExecuteNonQuery();                
            }
        }
        /// <summary>
        /// Uses the shared connection, no transaction and a null transaction reference.
        /// </summary>
        public bool UpdateAccountBalance(decimal decAdjustment, CMealPeriod.enMealPeriod mealPeriodID, CShop.enShops shopID, CPaymentType.PaymentType paymentType)
        {
            return UpdateAccountBalance(decAdjustment, mealPeriodID, shopID, paymentType, null, CPOSConnection.DBConnection, null);
        }

        /// <summary>
        /// Runs on the caller's connection and transaction, so the balance change commits or rolls
        /// back with the caller's other work. The transaction reference is not sent to the procedure.
        /// </summary>
        public bool UpdateAccountBalance(decimal decAdjustment, CMealPeriod.enMealPeriod mealPeriodID, CShop.enShops shopID, CPaymentType.PaymentType paymentType,
            string transactionRef, SqlConnection connection, SqlTransaction transaction)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = connection;
                command.Transaction = transaction;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "spUpdateAccountBalance";
                command.Parameters.Clear();
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                command.Parameters.Add("@Amount", SqlDbType.Money).Value = decAdjustment;
                command.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                command.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                // Passes the meal period enum in an Int parameter.
                command.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = mealPeriodID;
                // The machine name is sent as the POS identifier.
                command.Parameters.Add("@POSID", SqlDbType.VarChar, 50).Value = System.Environment.MachineName;
                command.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)shopID;
                // The payment type is sent as its enum member name, not as its number.
                command.Parameters.Add("@PaymentType", SqlDbType.VarChar, 50).Value = paymentType.ToString();
                // Stores the new balance returned by the procedure. The method returns true or
                // throws; it never returns false.
                object balance = command.ExecuteScalar();
                decAccountBalance = (decimal)balance;
                return true;
            }
        }

        /// <summary>
        /// Finds the student's orders for _orderDate, iMealPeriodID and the shop, then loads the
        /// first order's lines into OrderDetails. It always returns true.
        /// </summary>
        public bool LoadOrder(CShop.enShops inShopID, bool allOrdersForServeDT)
        {
            List<COrder> orders = new List<COrder>();
            //Load Orders
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "[spGetOrderListByServeDate]";
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                command.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = _orderDate;
                command.Parameters.Add("@MealPeriodID", SqlDbType.Int).Value = iMealPeriodID;
                command.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopID;
                command.Parameters.Add("@AllOrdersForServeDT", SqlDbType.Bit).Value = allOrdersForServeDT;
                //Fill the data adapter
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = command;
                da.Fill(ds);
                try
                {
                    // Reset before counting, so the count reflects only this call.
                    orderCount = 0;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        COrder order = new COrder();
                        order.OrderID = int.Parse(dr["OrderID"].ToString());
                        // Each order is loaded through COrder.Load before it is counted.
                        order.Load();

                        orderCount++;
                        orders.Add(order);
                    }
                }
                catch (SqlException e)
                {
                    CLogger.AddErrorLog(e);
                    throw new CPOSException(e.Message);
                }
            }
            if (orders.Count > 0)
            {
                // The first row decides orderID. If there are no rows, the earlier orderID stays
                // and is still used below when it is above 0.
                orderID = orders[0].OrderID;
            }
            //Load the order, and its details into the collection
            if (orderID > 0)
            {
                // Reloads the chosen order by ID to get its detail lines.
                COrder order = new COrder(orderID);
                order.Load();

                foreach (COrderDet orderDet in order.ColOrderDet)
                {
                    // Adds to the existing list without clearing it, so a second call adds the
                    // same lines again.
                    OrderDetails.Add(orderDet);
                }

            }
            return true;
        }

        /// <summary>
        /// Get the banned items for this Student
        /// </summary>
        private void LoadBannedItems()
        {
            //Load the banned menu items for this student.
            using (SqlCommand command = new SqlCommand())
            {
                // Reads with CommandBehavior.CloseConnection, so closing the reader in finally
                // also closes the connection.
                command.Connection = CPOSConnection.DBConnection;
                //Load the banned menu items for this student.
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "[spGetBannedItemsByStudentID]";
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;

                //Fill the data reader
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    // The banned list is always cleared and is refilled from the rows returned.
                    _colBannedItems.Clear();
                    if (reader.HasRows)
                    {
                        // The column positions are looked up once, before the loop.
                        int nMenuItemIDIndex = reader.GetOrdinal("MenuItemID");
                        int nDescriptionIndex = reader.GetOrdinal("ItemDescription");
                        //If there is a valid row then add it to the collection to return
                        while (reader.Read())
                        {
                            CMenuItem menuItem = new CMenuItem();
                            // MenuItemID is cast to int and the description is read as text.
                            menuItem.MenuItemId = (int)reader[nMenuItemIDIndex];
                            menuItem.ItemDescription = reader[nDescriptionIndex].ToString();
                            _colBannedItems.Add(menuItem);
                        }
                    }
                }
                finally
                {

                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Builds one CStudent per row. With forWebONLY, it uses spGetStudentsForWEB and passes
        /// changedOnly; otherwise changedOnly is ignored. PSSAOnly keeps only records whose SSI is
        /// true.
        /// </summary>
        public static List<CStudent> GetStudents(bool forWebONLY, bool PSSAOnly, bool changedOnly)
        {
            //Set up the collection for the students to return;
            List<CStudent> colStudents = new List<CStudent>();

            //Build the return data Set.
            SqlCommand comm = new SqlCommand();
            comm.Connection = CPOSConnection.DBConnection;
            comm.CommandType = CommandType.StoredProcedure;
            if (forWebONLY)
            {
                comm.CommandText = "[spGetStudentsForWEB]";
                comm.Parameters.Add("@ChangedOnly", SqlDbType.Bit).Value = changedOnly;
            }
            else
            {
                comm.CommandText = "[spGetStudents]";
            }

            //Fill the reader 
            SqlDataReader reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
            if (reader.HasRows)
            {
                CStudent studentRecord;
                while (reader.Read())
                {
                    studentRecord = new CStudent();
                    // Values go through the public setters, so each returned record is dirty and a
                    // Save on it would write it back.
                    studentRecord.StudentID = (int)reader["StudentID"];
                    // Some fields are written directly because they have no setter that marks
                    // dirty, or none is used here.
                    studentRecord.webStudentID = (int)reader["WebStudentID"];
                    studentRecord.StudentCode = reader["StudentCode"].ToString();
                    studentRecord.schoolStudentCode = reader["SchoolStudentCode"].ToString();
                    studentRecord.schoolLibraryCode = reader["SchoolLibraryCode"].ToString();
                    studentRecord.FirstName = reader["FirstName"].ToString();
                    studentRecord.Surname = reader["Surname"].ToString();
                    studentRecord.DOB = ((reader["DOB"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["DOB"]);
                    studentRecord.ClassID = (int)reader["ClassID"];
                    studentRecord.ClassCode = reader["ClassCode"].ToString();

                    // The ClassCode1 column is cast to int, so it must hold an integer.
                    studentRecord.ClassCode1 = (int)reader["ClassCode1"];
                    studentRecord.ClassCode2 = reader["ClassCode2"].ToString();

                    studentRecord.Allergy = reader["Allergy"].ToString();
                    studentRecord.isSSA = (bool)reader["SSI"];
                    studentRecord.EmergencyContact = reader["EmergencyContact"].ToString();
                    studentRecord.EmergencyContactPhone = reader["EmergencyContactPhone"].ToString();
                    studentRecord.AccountID = (int)reader["AccountID"];
                    // The balance comes from the AccountBalance2 column, not AccountBalance as in
                    // Load.
                    studentRecord.AccountBalance = (decimal)reader["AccountBalance2"];
                    // NULL becomes "" for both school numbers.
                    studentRecord.SchoolFamilyNumber = reader["SchoolFamilyNumber"] == DBNull.Value ? ""
                                                       : reader["SchoolFamilyNumber"].ToString();
                    studentRecord.SchoolStudentNumber = reader["SchoolStudentNumber"] == DBNull.Value ? ""
                                                      : reader["SchoolStudentNumber"].ToString();
                    if (reader["Photo"] == DBNull.Value)
                    {
                        studentRecord.Photo = null;
                        studentRecord.StrPhoto = "";
                    }
                    else
                    {
                        byte[] b = (byte[])reader["Photo"];
                        // Converts the raw bytes to Base64 with a line break every 76 characters.
                        // An empty array gives "".
                        studentRecord.StrPhoto = Convert.ToBase64String(b, Base64FormattingOptions.InsertLineBreaks);
                        //Load the icon with a resized image
                        b = (byte[])reader["Photo"];
                        // An empty array leaves Photo null. Otherwise the same 217×151 rule as
                        // Load applies.
                        if (b.Length != 0)
                        {
                            Bitmap image = (Bitmap)CImageUtils.ByteArrayToImage(b);
                            if ((image.Width > 217) && (image.Height > 151))
                            {
                                //resize image to required standard 
                                Bitmap resizedImage = new Bitmap(image, new Size(217, 151));
                                studentRecord.Photo = resizedImage;
                            }
                            else
                            {
                                studentRecord.Photo = image;
                            }
                        }
                    }
                    // Filters after the record, including its photo, is fully built.
                    if (PSSAOnly)
                    {
                        if (studentRecord.IsSSA)
                        {
                            colStudents.Add(studentRecord);
                        }
                    }
                    else
                    {
                        colStudents.Add(studentRecord);
                    }
                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            reader.Close();
            return colStudents;
        }

        /// <summary>
        /// Same reading as GetStudents for the students returned for serveDT. It skips the school
        /// codes, school numbers, SSI and class code columns, and it closes the reader in finally.
        /// </summary>
        public static List<CStudent> GetStudentAllergiesForOrders(DateTime serveDT)
        {
            //Set up the collection for the students to return;
            List<CStudent> colStudents = new List<CStudent>();
            //Build the return data Set.
            SqlCommand comm = new SqlCommand()
            {
                Connection = CPOSConnection.DBConnection,
                CommandType = CommandType.StoredProcedure,
                CommandText = "spGetStudentAllergiesForOrders"
            };
            // Sends the serve date as given, including any time part.
            comm.Parameters.Add("@ServeDT", SqlDbType.DateTime).Value = serveDT;

            //Fill the reader 
            SqlDataReader reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
            // The finally block closes the reader even when a row fails to convert.
            try
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        CStudent studentRecord = new CStudent();
                        studentRecord.StudentID = (int)reader["StudentID"];
                        studentRecord.webStudentID = (int)reader["WebStudentID"];
                        studentRecord.StudentCode = reader["StudentCode"].ToString();
                        studentRecord.FirstName = reader["FirstName"].ToString();
                        studentRecord.Surname = reader["Surname"].ToString();
                        studentRecord.DOB = ((reader["DOB"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["DOB"]);
                        studentRecord.ClassID = (int)reader["ClassID"];
                        studentRecord.ClassCode = reader["ClassCode"].ToString();
                        studentRecord.Allergy = reader["Allergy"].ToString();
                        studentRecord.EmergencyContact = reader["EmergencyContact"].ToString();
                        studentRecord.EmergencyContactPhone = reader["EmergencyContactPhone"].ToString();
                        studentRecord.AccountID = (int)reader["AccountID"];
                        studentRecord.AccountBalance = (decimal)reader["AccountBalance2"];

                        if (reader["Photo"] == DBNull.Value)
                        {
                            studentRecord.Photo = null;
                            studentRecord.StrPhoto = "";
                        }
                        else
                        {
                            byte[] b = (byte[])reader["Photo"];
                            studentRecord.StrPhoto = Convert.ToBase64String(b, Base64FormattingOptions.InsertLineBreaks);
                            //Load the icon with a resized image
                            b = (byte[])reader["Photo"];
                            if (b.Length != 0)
                            {
                                Bitmap image = (Bitmap)CImageUtils.ByteArrayToImage(b);
                                if ((image.Width > 217) && (image.Height > 151))
                                {
                                    //resize image to required standard 
                                    Bitmap resizedImage = new Bitmap(image, new Size(217, 151));
                                    studentRecord.Photo = resizedImage;
                                }
                                else
                                {
                                    studentRecord.Photo = image;
                                }
                            }
                        }

                        colStudents.Add(studentRecord);
                    }
                }
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return colStudents;
        }

        /// <summary>
        /// Returns 0 when no row comes back or StudentID is NULL.
        /// </summary>
        public static int GetStudentIDFromSchoolCode(string inSchoolStudentCode)
        {
            int studentID = 0;
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "[spGetStudentIDBySchoolStudentCode]";
                command.Parameters.Add("@SchoolStudentCode", SqlDbType.VarChar, 50).Value = inSchoolStudentCode;
                //Fill the data adapter
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = command;
                da.Fill(ds);
                try
                {
                    // Each row overwrites studentID, so with several rows the last one wins.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        studentID = (dr["StudentID"] == DBNull.Value) ? 0 : (int)dr["StudentID"];
                    }
                }
                catch (Exception e)
                {
                    CLogger.AddErrorLog(e);
                    throw new CPOSException(e.Message);
                }
                finally
                {
                    // Closes the connection if it is open, whether or not the fill failed.
                    if (command.Connection.State == ConnectionState.Open)
                        command.Connection.Close();
                }
                return studentID;
            }
        }

        public static bool SetSchoolStudentCodeByStudentID(int inStudentID, string inSchoolStudentCode, decimal inAmount)
        {
            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = CPOSConnection.DBConnection;
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "[spSetSchoolCodeByStudentID]";
                command.Parameters.Add("@StudentID", SqlDbType.Int).Value = inStudentID;
                command.Parameters.Add("@SchoolStudentCode", SqlDbType.VarChar, 50).Value = inSchoolStudentCode;
                command.Parameters.Add("@PaymentForCard", SqlDbType.Money).Value = inAmount;
                Boolean result = false;
                try
                {
                    command.ExecuteNonQuery();
                    result = true;
                }
                catch (Exception e)
                {
                    CLogger.AddErrorLog(e);
                    throw new CPOSException(e.Message);
                }
                finally
                {
                    if (command.Connection.State == ConnectionState.Open)
                        command.Connection.Close();
                }
                return result;
            }
        }

        /// <summary>
        /// The procedure sets the transfer time in the database. The local transferDT field is not
        /// updated. Errors are logged and give false instead of an exception.
        /// </summary>
        public bool SetTransferDT()
        {
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "spSetStudentTransferDT";
                    command.Parameters.Add("@StudentID", SqlDbType.Int).Value = iStudentID;
                    command.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }
            return false;
        }

        /// <summary>
        /// Fills the funds form from this student's snack settings and shows it modally.
        /// isAvailable is passed through to the form.
        /// </summary>
        public void DisplaySnackMoney(Boolean isAvailable)
        {
            using (frmDisplayAvailableFunds availableFunds = new frmDisplayAvailableFunds())
            {
                availableFunds.ShowErrorIcons = false;
                availableFunds.StudentName = FullNameSurnameLastWithClassCode;
                // The daily allocation is shown only when the allowance is per day.
                availableFunds.ShowDailyAllocation = !IsSnackWeek;

                if (IsSnackWeek)
                {
                    availableFunds.Title = "Snack Money";
                    availableFunds.Name = FullNameSurnameLastWithClassCode;
                    availableFunds.Prompt = "WEEKLY ALLOWANCE";
                    // Formatted as currency in the current culture. For example, 10 gives "$10.00"
                    // under en-US.
                    availableFunds.FundsDetails = snackAmount.ToString("C");
                }
                else
                {
                    availableFunds.Title = "Snack Money";
                    availableFunds.Name = FullNameSurnameLastWithClassCode;
                    availableFunds.Prompt = "DAILY ALLOWANCE";
                    availableFunds.FundsDetails = "";

                    // Only Monday to Friday are passed. For example, snackAmount 3.50 with only
                    // Monday and Wednesday set gives 3.50, 0, 3.50, 0, 0.
                    availableFunds.SnackAmountMon = isSnackMon ? snackAmount : 0m;
                    availableFunds.SnackAmountTue = isSnackTue ? snackAmount : 0m;
                    availableFunds.SnackAmountWed = isSnackWed ? snackAmount : 0m;
                    availableFunds.SnackAmountThu = isSnackThu ? snackAmount : 0m;
                    availableFunds.SnackAmountFri = isSnackFri ? snackAmount : 0m;

                }
                availableFunds.IsAvailable = isAvailable; availableFunds.ShowDialog();

            }
        }

        /// <summary>
        /// Reads the full row through spGetStudentByID but uses only the names. It returns "" when
        /// no row is found.
        /// </summary>
        public static string GetStudentFullNameById(int studentID)
        {
            string studentFullName = "";

            using (SqlCommand command = new SqlCommand())
            {
                try
                {
                    command.Connection = CPOSConnection.DBConnection;
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "spGetStudentByID";
                    command.Parameters.Add("@StudentID", SqlDbType.Int).Value = studentID;

                    //Fill the data adapter
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataSet ds = new DataSet();
                    da.SelectCommand = command;
                    da.Fill(ds);

                    //If there is a valid row then add it to the collection to return
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];

                        // A NULL name becomes "", so a missing first name gives " Lee".
                        var firstName = (dr["FirstName"] == DBNull.Value) ? "" : dr["FirstName"].ToString();
                        var surname = (dr["Surname"] == DBNull.Value) ? "" : dr["Surname"].ToString();

                        // First name before surname, for example "Ann Lee", the reverse of
                        // FullName.
                        studentFullName = firstName + " " + surname;
                    }
                }
                catch (SqlException e)
                {
                    CLogger.AddErrorLog(e);
                    throw new CPOSException(e.Message);
                }
                finally
                {
                    if (command.Connection.State == ConnectionState.Open)
                        command.Connection.Close();
                }
            }

            return studentFullName;

        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Empties and drops every list and the photo reference. After this, Allergies,
        /// OrderDetails and BannedItems return null, and Load, Save or a second Dispose would
        /// throw.
        /// </summary>
        public void Dispose()
        {
            imgPhoto = null;
            colAllergies.Clear();
            colAllergies = null;
            colOrderDetails.Clear();
            colOrderDetails = null;
            _colBannedItems.Clear();
            _colBannedItems = null;
            _colStudents.Clear();
            _colStudents = null;
        }

        #endregion
    }
}
