/*
 * Keeps a local log of sync runs in the ProcessLog table. AddLog writes one stamped row, and
 * ClearLogs empties the table. GetLogs reads the rows back, newest first, either all of them or
 * only the errors. The error filter finds rows by the text AddLog stores for enLogType.Error, so
 * the enum names and the stored LogType text must stay the same.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// The local log of the web sync runs (table ProcessLog). Errors stay flagged on the shop
    /// screen until the next sync clears the log.
    /// </summary>
    public class CProcessLog
    {
        /// <summary>
        /// The member names are stored as LogType text. Renaming one changes what new rows hold and
        /// what GetLogs matches as an error, while old rows keep the old text.
        /// </summary>
        public enum enLogType
        {
            Error,
            Info
        }

        public int LogId { get; set; }
        public DateTime LogDT { get; set; }
        public string LogType { get; set; }
        public string LogMsg { get; set; }
        public string Reference { get; set; }

        public static void AddLog(enLogType logType, string message, string reference)
        {
            using (var cmd = new SqlCommand("INSERT INTO ProcessLog (SchoolID, LogType, LogMsg, LogDT, Reference) VALUES (@SchoolID, @LogType, @LogMsg, @LogDT, @Reference)"))
            {
                // Each row is tagged with the current school, but GetLogs and ClearLogs do not
                // filter by SchoolID.
                cmd.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                cmd.Parameters.Add("@LogType", SqlDbType.VarChar, 50).Value = logType.ToString();
                // Null message and reference become empty text, so these parameters always get a
                // value.
                cmd.Parameters.Add("@LogMsg", SqlDbType.VarChar).Value = message ?? "";
                // The entry time comes from the local clock, and GetLogs orders rows by this time.
                cmd.Parameters.Add("@LogDT", SqlDbType.DateTime).Value = DateTime.Now;
                cmd.Parameters.Add("@Reference", SqlDbType.VarChar).Value = reference ?? "";
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.ExecuteNonQuery();
            }
        }

        public static void ClearLogs()
        {
            // This deletes every row in ProcessLog: info and errors, for every SchoolID.
            using (var cmd = new SqlCommand("DELETE FROM ProcessLog"))
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every entry, newest first; with errorsOnly just the errors, which need attention.
        /// </summary>
        public static List<CProcessLog> GetLogs(bool errorsOnly)
        {
            var logs = new List<CProcessLog>();
            // When @ErrorsOnly is 0, the WHERE clause is true for every row; when it is 1, only
            // rows whose LogType is "Error" pass. LogID DESC orders entries that have the same
            // LogDT, latest insert first.
            using (var cmd = new SqlCommand("SELECT LogID, LogDT, LogType, LogMsg, Reference FROM ProcessLog WHERE @ErrorsOnly = 0 OR LogType = @Error ORDER BY LogDT DESC, LogID DESC"))
            {
                cmd.Parameters.Add("@ErrorsOnly", SqlDbType.Bit).Value = errorsOnly;
                cmd.Parameters.Add("@Error", SqlDbType.VarChar, 50).Value = enLogType.Error.ToString();
                cmd.Connection = CPOSConnection.DBConnection;
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // LogID and LogDT are cast directly, so a NULL in either column throws.
                        // The text columns use ToString, which turns a NULL (DBNull) into an empty
                        // string.
                        logs.Add(new CProcessLog
                        {
                            LogId = (int)dr["LogID"],
                            LogDT = (DateTime)dr["LogDT"],
                            LogType = dr["LogType"].ToString(),
                            LogMsg = dr["LogMsg"].ToString(),
                            Reference = dr["Reference"].ToString()
                        });
                    }
                }
            }
            return logs;
        }
    }
}
