/*
 * Represents a notice text with an active flag and creation time, kept in a Notice table and read
 * and written through stored procedures on the shared CPOSConnection connection. Instances are
 * created internally, either empty or by ID through Load; static helpers return all notices or
 * only the active one's text. Save, Delete and MakeActive write through the same connection, and
 * Save also records the current school and operator from CPOSConfig. Notice text is trimmed on
 * both set and get.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CNotice
    {
        private int noticeID;
        private string noticeText;
        private DateTime createdDT;
        private bool isActive;
        private static int web_Multiplier = 1000;

        public static int Web_Multiplier
        {
            get { return web_Multiplier; }
        }

        public int NoticeID
        {
            get { return noticeID; }
            set { noticeID = value; }
        }

        /// <summary>
        /// The setter trims and throws on null; the getter trims again because Load assigns the
        /// field without going through the setter.
        /// </summary>
        public string NoticeText
        {
            get { return noticeText.Trim(); }
            set { noticeText = value.Trim(); }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public DateTime CreatedDT
        {
            get { return createdDT; }
            set { createdDT = value; }
        }

        //=============================================================================
        // CONSTRUCTOR:
        internal CNotice()
        {
            // These defaults make a new notice active with empty text and a MinValue creation
            // time, so LoadActiveNotice returns an empty string when no row is found.
            this.noticeText = "";
            this.createdDT = System.DateTime.MinValue;
            this.isActive = true;
        } //CNotice

        // ====================================================================
        /// <summary>
        /// USAGE: pass noticeID.
        /// This constructor invokes Load() method
        /// </summary>
        /// <param name="newNoticeID">pass NoticeID</param>
        internal CNotice(int newNoticeID) : this()
        {
            // Chaining to the default constructor first means a lookup that finds no row still
            // leaves the defaults in place, with only the ID set.
            noticeID = newNoticeID;
            Load(noticeID);
        } //CNotice

        // ====================================================================
        /// <summary>
        /// USAGE: Pass an integer noticeID to load the Notice from the database.
        /// </summary>
        /// <param name="loadNoticeID">noticeID</param>
        /// <returns></returns>
        public bool Load(int loadNoticeID)
        {
            // Returns true whenever the procedure returned any rows, and the last row read wins.
            // GetOrdinal throws if any of the five named columns, SchoolID included, is missing,
            // and null CreatedDT or IsActive values throw on the casts.
            bool bResult = false;
            using (var cmd = new SqlCommand(null))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetNoticeByID";
                cmd.Parameters.Add("@NoticeID", SqlDbType.Int).Value = loadNoticeID;
                cmd.Connection = CPOSConnection.DBConnection;
                // CloseConnection ties the shared connection to this reader, so closing the reader
                // in finally also closes the connection.
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (dr.HasRows)
                    {
                        int colIndex = dr.GetOrdinal("NoticeID");
                        int colIndex2 = dr.GetOrdinal("NoticeText");
                        int colIndex3 = dr.GetOrdinal("SchoolID");
                        int colIndex4 = dr.GetOrdinal("IsActive");
                        int colIndex5 = dr.GetOrdinal("CreatedDT");
                        while (dr.Read())
                        {
                            noticeID = (int) dr[colIndex];
                            noticeText = dr[colIndex2].ToString() ?? "";
                            createdDT = (DateTime) dr[colIndex5];
                            isActive = (bool) dr[colIndex4];
                        }
                        bResult = true;
                    }
                }
                finally
                {
                    if (dr != null) dr.Close();
                    
                }
            }
            return bResult;
        } //Load

        /// <summary>
        /// Returns the trimmed text of the row from spGetActiveNotice, the last one if several come
        /// back, or an empty string when there is none.
        /// </summary>
        public static string LoadActiveNotice()
        {
            var NewCNotice = new CNotice();
            using (var cmd = new SqlCommand(null))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetActiveNotice";
                cmd.Connection = CPOSConnection.DBConnection;
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (dr.HasRows)
                    {
                        int colIndex = dr.GetOrdinal("NoticeID");
                        int colIndex2 = dr.GetOrdinal("NoticeText");
                        int colIndex3 = dr.GetOrdinal("SchoolID");
                        int colIndex4 = dr.GetOrdinal("IsActive");
                        int colIndex5 = dr.GetOrdinal("CreatedDT");
                        while (dr.Read())
                        {
                            NewCNotice.NoticeID = (int) dr[colIndex];
                            NewCNotice.NoticeText = dr[colIndex2].ToString() ?? "";
                            NewCNotice.CreatedDT = (DateTime) dr[colIndex5];
                            NewCNotice.IsActive = (bool) dr[colIndex4];
                        }
                    }
                }
                finally
                {
                    if (dr != null) dr.Close();
                    
                }
            }
            return NewCNotice.NoticeText;
        }

        // ====================================================================
        /// <summary>
        /// This function inserts a new Notice object into the database
        /// if it doesn't exist, else it updates the existing one.
        /// </summary>
        /// <returns>false</returns>
        public bool Save()
        {
            // Sends the school ID and current user name alongside the notice fields, so
            // CPOSConfig.School and CPOSConfig.CurrentUser must be set before calling; any SQL
            // error propagates.
            bool bResult = false;
            using (var cmd = new SqlCommand(null))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spUpdateNotice]";
                cmd.Parameters.Add("@NoticeID", SqlDbType.Int).Value = noticeID;
                cmd.Parameters.Add("@NoticeText", SqlDbType.Char, 500).Value = noticeText;
                cmd.Parameters.Add("@IsActive", SqlDbType.Bit).Value = isActive;
                cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.ExecuteNonQuery();

            }
            return bResult;
        }
        // ====================================================================

        public bool Delete()
        {
            // Deletes the row matching this instance's noticeID; the object keeps its values, so a
            // later Save would send the same ID again.
            bool bRet = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandText = "DELETE FROM Notice WHERE NoticeID = " + noticeID.ToString();
                cmd.ExecuteNonQuery();
                
            }
            return bRet;
        }

        /// <summary>
        /// Clears the active flag on every notice row, then saves this notice with NoticeID 0 and
        /// IsActive true. The order matters: saving first would let the blanket update deactivate
        /// this notice as well.
        /// </summary>
        public bool MakeActive()
        {
            bool bRet = false;

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandText = "UPDATE Notice SET IsActive = 0";
                cmd.ExecuteNonQuery();
                this.NoticeID = 0;
                this.IsActive = true;
                this.Save();
            }
            return bRet;
        }

        /// <summary>
        /// Builds one CNotice per row through the default constructor and public setters, so text
        /// is trimmed; null CreatedDT or IsActive values throw on the casts, and an empty result
        /// gives an empty list.
        /// </summary>
        public static System.Collections.Generic.List<CNotice> GetNotices()
        {
            var listNotices = new System.Collections.Generic.List<CNotice>();

            using (var cmd = new SqlCommand(null))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spGetNotices";
                cmd.Connection = CPOSConnection.DBConnection;
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                try
                {
                    if (dr.HasRows)
                    {

                        while (dr.Read())
                        {
                            var newNotice = new CNotice {NoticeID = (int) dr["NoticeID"]};
                            newNotice.NoticeText = dr["NoticeText"].ToString();
                            newNotice.CreatedDT = (DateTime) dr["CreatedDT"];
                            newNotice.IsActive = (bool) dr["IsActive"];
                            listNotices.Add(newNotice);
                        }
                    }
                }
                finally
                {
                    if (dr != null) dr.Close();
                    
                }
            }
            return listNotices;
        }
    }

}
