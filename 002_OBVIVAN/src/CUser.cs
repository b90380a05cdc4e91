/*
 * Loads the system user types and the user records and writes user records back, all through
 * stored procedures on the connection from CPOSConnection. CUserTypeList fills its list in its
 * constructor; if that fails it shows a message and logs the error instead of throwing. CUser
 * tracks edits in a dirty flag. The UserID, UserTypeID, UserName and UserPassword setters raise
 * that flag only on a real change, while UserTypeDesc raises it on any set. Save writes only while
 * the flag is set and reloads the row when the procedure returns a positive id, and Load clears
 * the flag. Passwords are held as the output of md5.getMD5Hash, and the password dialog writes
 * them back through UserPassword and Save.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace OBVIVAN
{
    /// <summary>
    /// Read-only list of user types; each instance loads its own copy from the database when it is
    /// built.
    /// </summary>
    class CUserTypeList
    {

        #region ctor

        /// <summary>
        /// Errors from the load are caught here, shown in a dialog and logged, so construction does
        /// not throw on a database error. If a read fails partway, the list keeps any rows already
        /// added.
        /// </summary>
        internal CUserTypeList()
        {
            try
            {
                LoadUserTypes();
            }
            catch (Exception ex)
            {
                CPOSConfig.MessageBox("A Problem Has been encountered retrieving System User Types\r" + ex.Message
                    , DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                CLogger.AddErrorLog(ex);
            }
        }


        #endregion


        #region Public Properties

        /// <summary>
        /// Returns the field itself, not a copy, so LoadUserTypes clears and refills the same list
        /// a caller may be holding.
        /// </summary>
        public List<CUserType> ColUserTypes
        {
            get
            {
                return mcolUserTypes;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clears first so that repeated calls replace the contents rather than append to them.
        /// Rows become CUserType objects in the order the procedure returns them.
        /// </summary>
        public void LoadUserTypes()
        {
            mcolUserTypes.Clear();
            SqlCommand cmdDBSelect = new SqlCommand();
            cmdDBSelect.Connection = CPOSConnection.DBConnection;
            cmdDBSelect.CommandType = CommandType.StoredProcedure;
            cmdDBSelect.CommandText = "spGetSystemUserTypes";
            // With CloseConnection, the Close call below on the reader also closes the connection
            // the command ran on.
            SqlDataReader reader = cmdDBSelect.ExecuteReader(CommandBehavior.CloseConnection);
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    CUserType newUserType = new CUserType();
                    PopulateUserTypeFromReader(newUserType, reader);
                    mcolUserTypes.Add(newUserType);
                }
            }
            reader.Close();
        }
         private void PopulateUserTypeFromReader(CUserType newUserType, SqlDataReader reader)
         {
             // The column value is unboxed straight into the enum, so it must arrive as the enum's
             // integer type; a NULL throws InvalidCastException.
             newUserType.UserTypeID = (CUserType.enSystemUserType)reader["SystemUserTypeID"];
             newUserType.UserTypeDesc = reader["SystemUserTypeDesc"].ToString();
         }
        #endregion

        #region private Fields
        /// <summary>
        /// Created once and never replaced, so the reference handed out by ColUserTypes stays
        /// valid.
        /// </summary>
        private List<CUserType> mcolUserTypes = new List<CUserType>();

        #endregion




    }
    /// <summary>
    /// One user row, with change tracking, validation, persistence and password checks against the
    /// stored hash.
    /// </summary>
    public class CUser
    {
        int m_iSystemUserID;
        CUserType.enSystemUserType m_iSystemUserTypeID;
        string m_sUserName;
        string m_sUserPassword;
        string m_sSystemUserTypeDesc;
        /// <summary>
        /// Hashes and verifies passwords; this is used for the default password and for
        /// IsValidPassword.
        /// </summary>
        private CMD5 md5 = new CMD5();

        /// <summary>
        /// Holds the message from the last failed Validate call; a later successful call does not
        /// clear it.
        /// </summary>
        string m_sValidateFailMsg;

        /// <summary>
        /// Raised by the setters and cleared only by Load or by the IsDirty setter; Save does
        /// nothing while it is false.
        /// </summary>
        bool m_bIsDirty = false;

        #region ctor

        /// <summary>
        /// A new user has id 0, type 0, empty name and description, and the hash of the built-in
        /// default password. It starts not dirty, so Save skips it until a setter changes
        /// something, and Validate fails until a type and a name are set.
        /// </summary>
        public CUser()
        {
            m_sUserName = "";
            m_sUserPassword = md5.getMD5Hash("password");
            m_sSystemUserTypeDesc = "";
        }

        /// <summary>
        /// Runs the default constructor first. An id of zero or below skips the database and keeps
        /// those defaults; the id is written to the field directly, so it does not mark the user
        /// dirty.
        /// </summary>
        public CUser(int inputUserID): this()
        {
            m_iSystemUserID = inputUserID;
            if (inputUserID > 0)
            {
                Load();
            }
        }


        #endregion

        #region Public Properties

        public int UserID
        {
            get
            {
                return m_iSystemUserID;
            }
            set
            {
                if (m_iSystemUserID != value)
                {
                    m_iSystemUserID = value;
                    m_bIsDirty = true;
                }
            }
        }

        public CUserType.enSystemUserType UserTypeID
        {
            get
            {
                return m_iSystemUserTypeID;
            }
            set
            {
                if (m_iSystemUserTypeID != value)
                {
                    m_iSystemUserTypeID = value;
                    m_bIsDirty = true;
                }
            }
        }

        public string UserName
        {
            get
            {
                return m_sUserName;
            }
            set
            {
                // Values are compared trimmed, but the untrimmed value is stored. For example,
                // with "bob" stored, setting "bob " changes nothing; null is ignored.
                if (value != null && m_sUserName.Trim() != value.Trim())
                {
                    m_sUserName = value;
                    m_bIsDirty = true;
                }
            }
        }

        public string UserPassword
        {
            get
            {
                return m_sUserPassword;
            }
            set
            {
                // Uses the same trimmed comparison as UserName. A value equal to the current hash
                // leaves the user clean, which is what ResetPassword relies on.
                if (value != null && m_sUserPassword.Trim() != value.Trim())
                {
                    m_sUserPassword = value;
                    m_bIsDirty = true;
                }
            }
        }

        public string UserTypeDesc
        {
            get
            {
                return m_sSystemUserTypeDesc;
            }
            // Marks the user dirty even when the value is unchanged, so any assignment here makes
            // the next Save write.
            set
            {
                m_sSystemUserTypeDesc = value;
                m_bIsDirty = true;
            }
        }

        public string ValidateFailMsg
        {
            get
            {
                return m_sValidateFailMsg;
            }
        }

        public bool IsDirty
        {
            get
            {
                return m_bIsDirty;
            }
            // Lets callers clear the flag to skip a save, or set it to force one.
            set
            {
                m_bIsDirty = value;
            }
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Fetches the row for the current id, overwrites all five fields and clears the dirty
        /// flag. With no row, every field stays as it was; with several rows, the last one read
        /// wins.
        /// </summary>
        public void Load()
        {
            using (SqlCommand cmdLoadUser = new SqlCommand())
            {
                cmdLoadUser.Connection = CPOSConnection.DBConnection;
                cmdLoadUser.CommandType = CommandType.StoredProcedure;
                cmdLoadUser.CommandText = "spGetSystemUserByID";
                cmdLoadUser.Parameters.Add("@SystemUserID", SqlDbType.Int).Value = m_iSystemUserID;
                SqlDataReader reader = cmdLoadUser.ExecuteReader(CommandBehavior.CloseConnection);
                if (reader.HasRows)
                {
                    // Column positions are looked up once, before the loop, and then reused for
                    // each row.
                    int intSystemUserID = reader.GetOrdinal("SystemUserID");
                    int intSystemUserTypeID = reader.GetOrdinal("SystemUserTypeID");
                    int intUserName = reader.GetOrdinal("UserName");
                    int intUserPassword = reader.GetOrdinal("UserPassword");
                    int intSystemUserTypeDesc = reader.GetOrdinal("SystemUserTypeDesc");
                    while (reader.Read())
                    {
                        m_iSystemUserID = (int)reader[intSystemUserID];
                        m_iSystemUserTypeID = (CUserType.enSystemUserType)reader[intSystemUserTypeID];
                        m_sUserName = reader[intUserName].ToString();
                        m_sUserPassword = reader[intUserPassword].ToString();
                        m_sSystemUserTypeDesc = reader[intSystemUserTypeDesc].ToString();
                        m_bIsDirty = false;
                    }

                }
                reader.Close();
            }
        }

        /// <summary>
        /// Opens the edit form on this same instance. Any result other than Cancel counts as
        /// success.
        /// </summary>
        public bool Add()
        {
            using (frmUserEdit addForm = new frmUserEdit(this))
            {
                if (addForm.ShowDialog() != DialogResult.Cancel)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Works exactly like Add; both return false only when the dialog ends with Cancel.
        /// </summary>
        public bool Edit()
        {
            using (frmUserEdit EditForm = new frmUserEdit(this))
            {
                if (EditForm.ShowDialog() != DialogResult.Cancel)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The checks run in order and the first failure sets ValidateFailMsg. A trimmed name of 50
        /// characters passes and 51 fails; the password is not checked.
        /// </summary>
        public bool Validate()
        {
            if ((int)m_iSystemUserTypeID == 0)
            {
                m_sValidateFailMsg = "SystemUserTypeID can not be 0";
                return false;
            }

            if (m_sUserName.Trim().Length == 0)
            {
                m_sValidateFailMsg = "User Name can not be blank";
                return false;
            }

            if (m_sUserName.Trim().Length > 50)
            {
                m_sValidateFailMsg = "User Name must be < 50";
                return false;
            }

            return true;
        }

        /// <summary>
        /// A clean user returns true without touching the database. A dirty one sends the operator
        /// id and four fields (not the description) to spUpdateUser and parses the scalar result as
        /// an int. A positive id is stored and Load refreshes the fields and clears the flag;
        /// otherwise the flag stays set. The method returns true whenever it completes, and
        /// database or parse errors propagate.
        /// </summary>
        public bool Save(int operatorId)
        {
            if (m_bIsDirty)
            {
                using (SqlCommand cmdUpdate = new SqlCommand())
                {
                    cmdUpdate.Connection = CPOSConnection.DBConnection;
                    cmdUpdate.CommandType = CommandType.StoredProcedure;
                    cmdUpdate.CommandText = "spUpdateUser";

                    cmdUpdate.Parameters.Add("@OperatorID", SqlDbType.Int).Value = operatorId;

                    cmdUpdate.Parameters.Add("@SystemUserID", SqlDbType.Int).Value = m_iSystemUserID;
                    cmdUpdate.Parameters.Add("@SystemUserTypeID", SqlDbType.Int).Value = m_iSystemUserTypeID;
                    cmdUpdate.Parameters.Add("@UserName", SqlDbType.VarChar, 50).Value = m_sUserName;
                    cmdUpdate.Parameters.Add("@UserPassword", SqlDbType.VarChar, 50).Value = m_sUserPassword;

                    int inSystemUserID = int.Parse(cmdUpdate.ExecuteScalar().ToString());
                    if (inSystemUserID > 0)
                    {
                        m_iSystemUserID = inSystemUserID;
                        Load();  // to load SystemUserTypeDesc
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Delegates to the change-password dialog in its change mode; that dialog hashes and saves
        /// the new password itself, and this returns its outcome.
        /// </summary>
        public bool ChangePassword(bool bChangingDefaultPassword)
        {
            using (frmChangePassword cpForm = new frmChangePassword(this))
            {
                return cpForm.ShowForm(bChangingDefaultPassword);
            }
        }

        /// <summary>
        /// Goes through the property so the dirty rule applies. If the password is already the
        /// default hash, nothing changes and Save returns true without writing. The save is
        /// recorded under the logged-in user's id.
        /// </summary>
        public bool ResetPassword()
        {
            UserPassword = md5.getMD5Hash("password");

            if ( Save(CPOSConfig.CurrentUser.UserID) )
                return true;

            return false;
        }

        /// <summary>
        /// The stored value is a hash, so the plain input is checked through md5.verifyMD5Hash. The
        /// change dialog lower-cases the input first to match how it hashed new passwords.
        /// </summary>
        public bool IsValidPassword(string input)
        {
            return md5.verifyMD5Hash(input, m_sUserPassword);
        }

        public bool IsDefaultPassword()
        {
            return md5.verifyMD5Hash("password", m_sUserPassword);
        }


        /// <summary>
        /// Null or blank input returns false without a query. On a match, only the user id is
        /// copied into this instance, without marking it dirty, and the last matching row wins; the
        /// other fields are left for a later Load.
        /// </summary>
        public bool IsValidUser(string input)
        {
            bool bRetVal = false;
            if (input != null && input.Trim().Length > 0)
            {
                SqlCommand cmdIsValidUser = new SqlCommand();
                cmdIsValidUser.Connection = CPOSConnection.DBConnection;
                cmdIsValidUser.Parameters.Clear();
                cmdIsValidUser.CommandType = CommandType.StoredProcedure;
                cmdIsValidUser.CommandText = "spValidateUserName";
                cmdIsValidUser.Parameters.Add("@UserName", SqlDbType.VarChar, 50).Value = input;

                SqlDataReader reader = cmdIsValidUser.ExecuteReader(CommandBehavior.CloseConnection);
                if (reader.HasRows)
                {
                    int intSystemUserId = reader.GetOrdinal("SystemUserID");
                    while (reader.Read())
                    {
                        m_iSystemUserID = (int)reader[intSystemUserId];
                        bRetVal = true;
                    }

                }
                reader.Close();
            }
            return bRetVal;
        }

        /// <summary>
        /// The procedure receives this user's id and the logged-in user's name from
        /// CPOSConfig.CurrentUser. This object's fields are left as they were, and the method
        /// returns true unless the command throws.
        /// </summary>
        public bool Delete(int operatorId)
        {
            using (SqlCommand cmdDelete= new SqlCommand())
            {
                cmdDelete.Connection = CPOSConnection.DBConnection;
                cmdDelete.CommandType = CommandType.StoredProcedure;
                cmdDelete.CommandText = "spDeleteUser";

                cmdDelete.Parameters.Add("@SystemUserID", SqlDbType.Int).Value = m_iSystemUserID;
                cmdDelete.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                cmdDelete.ExecuteNonQuery();
                return true;
            }
        }

        /// <summary>
        /// Each user is built through the property setters, so every returned user has IsDirty
        /// true. Passwords are not read, so each user keeps the default hash set by the
        /// constructor.
        /// </summary>
        public static List<CUser> GetUsers()
        {
            using (SqlCommand cmdGetUsers= new SqlCommand())
            {
                List<CUser> lstUsers = new List<CUser>();
                cmdGetUsers.Connection = CPOSConnection.DBConnection;
                cmdGetUsers.CommandType = CommandType.StoredProcedure;
                cmdGetUsers.CommandText = "spGetSystemUsers";
                SqlDataReader reader = cmdGetUsers.ExecuteReader(CommandBehavior.CloseConnection);
                if (reader.HasRows)
                {
                    int intSystemUserID = reader.GetOrdinal("SystemUserID");
                    int intUserName = reader.GetOrdinal("UserName");
                    int intSystemUserTypeID = reader.GetOrdinal("SystemUserTypeID");
                    int intSystemUserTypeDesc = reader.GetOrdinal("SystemUserTypeDesc");
                    while (reader.Read())
                    {
                        CUser userToAdd = new CUser();
                        userToAdd.UserID = (int)reader[intSystemUserID];
                        userToAdd.UserName = reader[intUserName].ToString();
                        userToAdd.UserTypeID = (CUserType.enSystemUserType)reader[intSystemUserTypeID];
                        userToAdd.UserTypeDesc = reader[intSystemUserTypeDesc].ToString();

                        lstUsers.Add(userToAdd);
                    }
                }
                reader.Close();
                return lstUsers;
            }
        }

        #endregion


    }

}
