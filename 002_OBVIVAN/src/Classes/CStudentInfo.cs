/*
 * Holds one student's details and maps them to and from a SQL Server database through the shared
 * connection in CPOSConnection.DBConnection. Each static loader runs a stored procedure, fills a
 * DataSet through an SqlDataAdapter and turns every row of the first result table into an
 * instance. Most loaders use the nine-argument constructor, while the account-balance loader uses
 * the ID-only constructor and then sets properties. Two property setters and both
 * SetAccountBalance methods write to the database as soon as they run. ExecuteNonQuery needs the
 * shared connection to be open already, whereas Fill opens and closes a closed connection by
 * itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace OBVIVAN.Classes
{
    /// <summary>
    /// Details of a student.
    /// </summary>
    public class CStudentInfo
    {
        #region Properties

        private int studentID;

        /// <summary>
        /// Filled only by GetAllStudentsForAccountBalance from the AccountID column and sent by
        /// SetAccountBalance; objects from the other loaders keep the default 0.
        /// </summary>
        public int ParentAccountID { set; get; }

        /// <summary>
        /// Changing this only updates memory; the new balance reaches the database only when
        /// SetAccountBalance is called afterwards.
        /// </summary>
        public decimal AccountBalance
        {
            get
            {
                return accountBalance;
            }

            set
            {
                accountBalance = value;
            }
        }

        /// <summary>
        /// Distinct from SchoolCard; only GetAllStudentsForAccountBalance fills it, from the
        /// StudentCode column, and other loaders leave it null.
        /// </summary>
        public string StudentCode { get; set; }

        private string firstName;
        private string surname;
        private string classCode;
        /// <summary>
        /// Loaded from the SSI column by every nine-argument loader.
        /// </summary>
        private bool pssa;
        private bool isDeleted;
        /// <summary>
        /// Loaded from the SchoolStudentCode column, not from StudentCode.
        /// </summary>
        private string schoolCard;
        private decimal accountBalance;
        private string schoolStudentNumber;
        private string schoolFamilyNumber;

        /// <summary>
        /// Leaves names, class and school numbers null, the flags false and the balance 0, so
        /// callers must fill whatever they need through the properties.
        /// </summary>
        public CStudentInfo(int newStudentID)
        {
            studentID = newStudentID;
        }

        /// <summary>
        /// Assigns the backing fields directly, so building an object here never triggers the
        /// database writes done by the SchoolStudentNumber and SchoolFamilyNumber setters.
        /// </summary>
        public CStudentInfo
           (int newStudentID, string newFirstName, string newSurname,
            string newClassCode, bool newPSSA, string newSchoolCard, bool newIsDeleted,
            string newSchoolStudentNumber, string newSchoolFamilyNumber)
        {
            studentID = newStudentID;
            firstName = newFirstName;
            surname = newSurname;
            classCode = newClassCode;
            pssa = newPSSA;
            schoolCard = newSchoolCard;
            isDeleted = newIsDeleted;
            schoolStudentNumber = newSchoolStudentNumber;
            schoolFamilyNumber = newSchoolFamilyNumber;
        }
        

        public string SchoolCard
        {
            get { return schoolCard; }
            set { schoolCard = value; }
        }

        public int StudentID
        {
            get { return studentID; }
            set { studentID = value; }
        }

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        public string Surname
        {
            get { return surname; }
            set { surname = value; }
        }

        /// <summary>
        /// Surname comes first, so surname "Smith" and first name "Jane" give "Smith Jane";
        /// ToString gives the reverse order.
        /// </summary>
        public string FullName
        {
            get { return string.Format("{0} {1}", this.surname, this.firstName); }
        }

        public string ClassCode
        {
            get { return classCode; }
            set { classCode = value; }
        }

        public bool PSSA
        {
            get { return pssa; }
            set { pssa = value; }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        /// <summary>
        /// Unlike the other setters, setting this immediately updates the Student row for
        /// studentID, so assigning it on an object built by the ID-only constructor still writes to
        /// the database.
        /// </summary>
        public string SchoolStudentNumber
        {
            get { return schoolStudentNumber; }
            set
            {
                schoolStudentNumber = value;

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "UPDATE Student SET SchoolStudentNumber = @SchoolStudentNumber WHERE StudentID = @StudentID";
                    // A null value is stored in the database as an empty string while the field
                    // itself stays null, so the getter returns null even though the row holds ''.
                    cmd.Parameters.AddWithValue("@SchoolStudentNumber", this.schoolStudentNumber ?? string.Empty);
                    // If no row has this StudentID the UPDATE affects zero rows and nothing
                    // signals it; the in-memory field has already changed either way.
                    cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = this.studentID;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same immediate-write behaviour as SchoolStudentNumber, against the SchoolFamilyNumber
        /// column.
        /// </summary>
        public string SchoolFamilyNumber
        {
            get { return schoolFamilyNumber; }
            set
            {
                schoolFamilyNumber = value;
                
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "UPDATE Student SET SchoolFamilyNumber = @SchoolFamilyNumber WHERE StudentID = @StudentID";
                    // Null is sent as an empty string, so the stored value and the field can
                    // differ in the same way as for the student number.
                    cmd.Parameters.AddWithValue("@SchoolFamilyNumber", this.schoolFamilyNumber ?? string.Empty);
                    cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = this.studentID;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #endregion

        /// <summary>
        /// First name comes first here, e.g. "Jane Smith", which is the reverse of FullName.
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} {1}", firstName, surname);
        }

        /// <summary>
        /// Returns a list of CStudentInfo objects that are filtered by class
        /// </summary>
        public static List<CStudentInfo> GetStudentsByClassID(int classID, bool viewDeleted = false, bool viewUnmatched = false, frmStudentList.formFunction matchField = frmStudentList.formFunction.StudentList)
        {
            //list to add students to.
            List<CStudentInfo> theStudentInfoList = new List<CStudentInfo>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetStudentByClassID";
                cmd.Parameters.Add("@ClassID", SqlDbType.Int).Value = classID;
                cmd.Parameters.Add("@ViewDeleted", SqlDbType.Bit).Value = viewDeleted;
                cmd.Parameters.Add("@ViewUnmatched", SqlDbType.Bit).Value = viewUnmatched;
                // The enum is sent as its integer value, so reordering or renumbering
                // frmStudentList.formFunction changes what the procedure receives.
                cmd.Parameters.Add("@MatchField", SqlDbType.Int).Value = (int)matchField;
                

                SqlDataAdapter adapter = new SqlDataAdapter();

                DataSet theDataSet = new DataSet();

                adapter.SelectCommand = cmd;
                // Fill opens the connection if it is closed and restores it to closed afterwards.
                adapter.Fill(theDataSet);

                // Only the first result table is read; if the procedure returns no result set,
                // Tables[0] throws.
                foreach (DataRow row in theDataSet.Tables[0].Rows)
                {
                    // The int and bool casts throw InvalidCastException if StudentID, SSI or
                    // IsDeleted comes back as NULL, while the string columns turn NULL into ""
                    // through ToString, so loaded names are never null.
                    CStudentInfo theStudentInfo = new CStudentInfo((int)row["StudentID"],
                                            row["FirstName"].ToString(), row["Surname"].ToString(),
                                            row["ClassCode"].ToString(),
                                            ((bool)row["SSI"]), row["SchoolStudentCode"].ToString(),
                                            (bool)row["IsDeleted"],
                                            row["SchoolStudentNumber"].ToString(), row["SchoolFamilyNumber"].ToString());

                    theStudentInfoList.Add(theStudentInfo);
                }
            }

            //return the list to caller
            return theStudentInfoList;
        }

        /// <summary>
        /// Returns a list of CStudentInfo objects whose first name or surname matches the search string
        /// </summary>
        public static List<CStudentInfo> GetStudentsBySearch(String searchString, bool viewDeleted, bool viewUnmatched = false, frmStudentList.formFunction mode = frmStudentList.formFunction.StudentList)
        {
            //list to add students to.
            List<CStudentInfo> theStudentInfoList = new List<CStudentInfo>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetStudentBySearch";
                // The same text goes into both name parameters, so one call can match on either
                // field; how the match is done is decided inside spGetStudentBySearch.
                cmd.Parameters.Add("@FirstName", SqlDbType.VarChar, 50).Value = searchString;
                cmd.Parameters.Add("@Surname", SqlDbType.VarChar, 50).Value = searchString;
                cmd.Parameters.Add("@ViewDeleted", SqlDbType.Bit).Value = viewDeleted;
                cmd.Parameters.Add("@ViewUnmatched", SqlDbType.Bit).Value = viewUnmatched;
                // The mode travels under the name @UnmatchedField here, whereas
                // GetStudentsByClassID sends the same enum as @MatchField.
                cmd.Parameters.Add("@UnmatchedField", SqlDbType.Int).Value = (int)mode;

                SqlDataAdapter adapter = new SqlDataAdapter();

                DataSet theDataSet = new DataSet();

                adapter.SelectCommand = cmd;
                adapter.Fill(theDataSet);

                foreach (DataRow row in theDataSet.Tables[0].Rows)
                {
                    CStudentInfo theStudentInfo = new CStudentInfo((int)row["StudentID"],
                                                    row["FirstName"].ToString(), row["Surname"].ToString(),
                                                    row["ClassCode"].ToString(),
                                                    ((bool)row["SSI"]), row["SchoolStudentCode"].ToString(),
                                                    (bool)row["IsDeleted"],
                                                    row["SchoolStudentNumber"].ToString(), row["SchoolFamilyNumber"].ToString());

                    theStudentInfoList.Add(theStudentInfo);
                }
            }

            //return the list to caller
            return theStudentInfoList;
        }

        public static List<CStudentInfo> GetStudentsBySearch(int classID, string searchString, bool viewDeleted)
        {
            //list to add students to.
            List<CStudentInfo> theStudentInfoList = new List<CStudentInfo>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetStudentByClassAndSearch";
                cmd.Parameters.Add("@ClassID", SqlDbType.Int).Value = classID;
                // With a declared size of 50, a longer search string is cut to its first 50
                // characters when sent.
                cmd.Parameters.Add("@Search", SqlDbType.VarChar, 50).Value = searchString;
                cmd.Parameters.Add("@ViewDeleted", SqlDbType.Bit).Value = viewDeleted;

                SqlDataAdapter adapter = new SqlDataAdapter();

                DataSet theDataSet = new DataSet();

                adapter.SelectCommand = cmd;
                adapter.Fill(theDataSet);

                foreach (DataRow row in theDataSet.Tables[0].Rows)
                {
                    // Same row mapping as the other nine-argument loaders, so all nine columns
                    // must be present or the column lookup throws ArgumentException.
                    CStudentInfo theStudentInfo = new CStudentInfo((int)row["StudentID"],
                                                                row["FirstName"].ToString(), row["Surname"].ToString(),
                                                                row["ClassCode"].ToString(),
                                                                ((bool)row["SSI"]), row["SchoolStudentCode"].ToString(),
                                                                (bool)row["IsDeleted"], row["SchoolStudentNumber"].ToString(), row["SchoolFamilyNumber"].ToString());

                    theStudentInfoList.Add(theStudentInfo);
                }
            }

            //return the list to caller
            return theStudentInfoList;
        }

        /// <summary>
        /// Returns a list of all students
        /// </summary>
        public static List<CStudentInfo> GetAllStudents(bool forWebOnly, bool showDeleted)
        {
            //list to add students to.
            List<CStudentInfo> theStudentInfoList = new List<CStudentInfo>();

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAllStudents";
                // Together with @ShowDeleted, this flag is the only filter sent; which students
                // count as web-only is decided by the procedure.
                cmd.Parameters.Add("@ForWebOnly", SqlDbType.Bit).Value = forWebOnly;
                cmd.Parameters.Add("@ShowDeleted", SqlDbType.Bit).Value = showDeleted;

                SqlDataAdapter adapter = new SqlDataAdapter();

                DataSet theDataSet = new DataSet();

                adapter.SelectCommand = cmd;
                adapter.Fill(theDataSet);

                foreach (DataRow row in theDataSet.Tables[0].Rows)
                {
                    CStudentInfo theStudentInfo = new CStudentInfo((int)row["StudentID"],
                                                                row["FirstName"].ToString(), row["Surname"].ToString(),
                                                                row["ClassCode"].ToString(),
                                                                ((bool)row["SSI"]), row["SchoolStudentCode"].ToString(),
                                                                (bool)row["IsDeleted"], row["SchoolStudentNumber"].ToString(), row["SchoolFamilyNumber"].ToString());

                    theStudentInfoList.Add(theStudentInfo);
                }
            }

            //return the list to caller
            return theStudentInfoList;
        }

        /// <summary>
        /// Returns a list of all students using the light query
        /// </summary>
        public static List<CStudentInfo> GetAllStudentsLight(bool showDeleted)
        {
            //list to add students to.
            List<CStudentInfo> theStudentInfoList = new List<CStudentInfo>();

            // Although it calls a separate procedure, the mapping below reads the same nine
            // columns, so spGetAllStudentsLight must still return each of them.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAllStudentsLight";
                cmd.Parameters.Add("@ShowDeleted", SqlDbType.Bit).Value = showDeleted;

                SqlDataAdapter adapter = new SqlDataAdapter();

                DataSet theDataSet = new DataSet();

                adapter.SelectCommand = cmd;
                adapter.Fill(theDataSet);

                foreach (DataRow row in theDataSet.Tables[0].Rows)
                {
                    CStudentInfo theStudentInfo = new CStudentInfo((int)row["StudentID"],
                                                                row["FirstName"].ToString(), row["Surname"].ToString(),
                                                                row["ClassCode"].ToString(),
                                                                ((bool)row["SSI"]), row["SchoolStudentCode"].ToString(),
                                                                (bool)row["IsDeleted"], row["SchoolStudentNumber"].ToString(), row["SchoolFamilyNumber"].ToString());

                    theStudentInfoList.Add(theStudentInfo);
                }
            }

            //return the list to caller
            return theStudentInfoList;
        }

        public static List<CStudentInfo> GetAllStudentsForAccountBalance(bool forWebOnly, bool showDeleted)
        {
            //list to add students to.
            List<CStudentInfo> theStudentInfoList = new List<CStudentInfo>();

            // Unlike the other loaders, this one reads a different column set (StudentCode,
            // AccountID, AccountBalance) and builds partial objects.
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetAllStudentsForAccountBalance";
                cmd.Parameters.Add("@ForWebOnly", SqlDbType.Bit).Value = forWebOnly;
                cmd.Parameters.Add("@ShowDeleted", SqlDbType.Bit).Value = showDeleted;

                SqlDataAdapter adapter = new SqlDataAdapter();

                DataSet theDataSet = new DataSet();

                adapter.SelectCommand = cmd;
                adapter.Fill(theDataSet);

                foreach (DataRow row in theDataSet.Tables[0].Rows)
                {
                    // Only the ID, student code, parent account, balance and deleted flag are
                    // filled; names, class code and school numbers stay null, so FullName on such
                    // an object returns " ".
                    CStudentInfo theStudentInfo = new CStudentInfo((int)row["StudentID"]);

                    theStudentInfo.StudentID = (int) row["StudentID"];
                    theStudentInfo.StudentCode = row["StudentCode"].ToString();
                    theStudentInfo.ParentAccountID = (int)row["AccountID"];
                    // The direct cast requires a decimal-compatible column such as money, and
                    // throws if the balance is NULL.
                    theStudentInfo.AccountBalance = (decimal)row["AccountBalance"];
                    theStudentInfo.IsDeleted = (bool)row["IsDeleted"];
                    theStudentInfoList.Add(theStudentInfo);
                }
            }

            //return the list to caller
            return theStudentInfoList;
        }

        /// <summary>
        /// Sends the in-memory ID, ParentAccountID and balance as they stand, so set AccountBalance
        /// (and ParentAccountID for objects not loaded with it) before calling.
        /// </summary>
        public void SetAccountBalance()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spSetAccountBalance]";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("@StudentID", SqlDbType.Int).Value = this.studentID;
                cmd.Parameters.Add("@ParentAccountID", SqlDbType.Int).Value = ParentAccountID;
                // The balance is sent typed as money, so values beyond four decimal places may be
                // rounded by the server.
                cmd.Parameters.Add("@AccountBalance", SqlDbType.Money).Value = this.accountBalance;
                // CPOSConfig.CurrentUser must be set before this runs, since its UserName is read
                // here to record the operator.
                cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value =
                    CPOSConfig.CurrentUser.UserName;

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Takes raw strings and keys the student by code rather than by StudentID, which suits
        /// callers holding text input.
        /// </summary>
        public static void SetAccountBalanceByStudentCode(string inStudentCode, string inParentAccountID, string inAccountBalance)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection; //sets the connection to a DB connection 
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spSetAccountBalanceByStudentCode]";
                cmd.Parameters.Clear();
                // The code is sent as VarChar of size 12, so a longer code is cut to 12 characters
                // before matching.
                cmd.Parameters.Add("@StudentCode", SqlDbType.VarChar, 12).Value = inStudentCode;
                // Int32.Parse throws FormatException for text such as "12a" and
                // ArgumentNullException for null, before anything is sent to the database.
                cmd.Parameters.Add("@ParentAccountID", SqlDbType.Int).Value = Int32.Parse(inParentAccountID);
                // Decimal.Parse uses the current culture, so whether "12.50" or "12,50" parses as
                // twelve and a half depends on the machine's regional settings.
                cmd.Parameters.Add("@AccountBalance", SqlDbType.Money).Value = Decimal.Parse(inAccountBalance);
                cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value =
                    CPOSConfig.CurrentUser.UserName;

                cmd.ExecuteNonQuery();
            }
        }
    }
}
