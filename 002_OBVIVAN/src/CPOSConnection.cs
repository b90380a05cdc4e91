/*
 * Keeps one SQL Server connection in static state that every data class shares through
 * DBConnection. The constructor only records the connection string. Each read of the getter
 * creates the connection if needed, then opens or replaces it according to its state. Readers
 * elsewhere are opened with CloseConnection, so the connection is usually closed after each query
 * and reopened on the next access. GetDBVersion and GetServerName are small queries that run the
 * same way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace OBVIVAN
{
  
    public sealed class CPOSConnection
    {
       /// <summary>
       /// Created on the first read of DBConnection, and replaced by a new instance when it is
       /// found executing or fetching.
       /// </summary>
       private static SqlConnection _conn;

        /// <summary>
        /// This is an instance constructor, but it writes only static properties, so creating any
        /// instance replaces the connection string that every caller uses.
        /// </summary>
        public CPOSConnection( string connectionString)
        {
            Connected = false;
            ConnectionString = connectionString;
      
        }

        public static bool Connected { get; set; }

        public static string ConnectionString { get; set; }

        /// <summary>
        /// Does nothing unless Connected is true. This class only ever sets Connected to false, so
        /// some other caller must set it to true before Close has any effect.
        /// </summary>
        public static void Close()
        {
            if (Connected)
            {
                _conn.Close();
            }
        }

        public static SqlConnection DBConnection
        {
            get
            {
                if (_conn == null)
                {
                    _conn = new SqlConnection();
                }

                switch (_conn.State)
                {
                    case ConnectionState.Open:
                        break;
                    case ConnectionState.Connecting:
                        break;
                    case ConnectionState.Open|ConnectionState.Connecting:
                        break;
                    case ConnectionState.Closed:
                        // The connection string is copied again on each reopen, so a changed
                        // ConnectionString takes effect the next time the connection is found
                        // closed.
                        _conn.ConnectionString = ConnectionString;
                        _conn.Open();
                        break;
                    case ConnectionState.Broken:
                        _conn.Close();
                        _conn.ConnectionString = ConnectionString;
                        _conn.Open();
                        break;
                    case ConnectionState.Executing:
                        // A connection that is busy with a command is not reused. A new one is
                        // opened, and this class no longer holds the old instance.
                        _conn = new SqlConnection { ConnectionString = ConnectionString };
                        _conn.Open(); 
                        break;
                    case ConnectionState.Fetching:
                        _conn = new SqlConnection { ConnectionString = ConnectionString };
                        _conn.Open(); 
                        break;
                   
                }
             
                return _conn;
            }

        }

        /// <summary>
        /// For each row, appends its code, then "; ", then its date formatted as day, short month
        /// name and four-digit year. Rows are joined back to back with no separator between them,
        /// and no rows gives an empty string.
        /// </summary>
        public static String GetDBVersion()
        {
            using (SqlCommand p_Command = new SqlCommand())
            {
                StringBuilder sb = new StringBuilder();
   
                p_Command.Connection = DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = ("spGetDBVersion");


                SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection);
              	
				try
                {    
                    if(reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            sb.Append(reader["DBVersionCode"].ToString());
                            sb.Append("; ");
                            DateTime dt = (DateTime)reader["DBVersionDate"];
                            sb.Append(dt.ToString("dd-MMM-yyyy"));
 
                            
                        }
                    }
                }
                finally
                {
                    // Always call Close when done reading.
                    reader.Close();
                }
                return sb.ToString();
            }
        }

        public static String GetServerName()
        {
            string serverName = "";

            using (SqlCommand p_Command = new SqlCommand())
            {
                // Every read of DBConnection can open the connection, so both this check and the
                // assignment go through the getter.
                if (DBConnection != null) p_Command.Connection = DBConnection;
                p_Command.CommandType = CommandType.StoredProcedure;
                p_Command.CommandText = ("spGetServerName");


                SqlDataReader reader = p_Command.ExecuteReader(CommandBehavior.CloseConnection);

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // With several rows the last ServerName wins; with no rows the result
                        // stays empty.
                        serverName = reader["ServerName"].ToString();

                    }
                }
                reader.Close();
            }

            return serverName;

        }
    }
}
