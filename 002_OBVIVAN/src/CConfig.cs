/*
 * Reads and writes one configuration entry, identified by its key, through two stored procedures
 * on the shared CPOSConnection connection. Constructing with a non-empty key loads the entry at
 * once; the value fields can then be changed and Save writes them back under the same key.
 * Database nulls load as empty text, zero or DateTime.MinValue, and Save turns a MinValue date
 * into the current time.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CConfig
    {
        public int ConfigID { get; set; }
        public string ConfigKey { get; set; }
        public string ConfigValueText { get; set; }
        public decimal ConfigValueNum { get; set; }
        public decimal ConfigValueCurrency { get; set; }
        public DateTime ConfigValueDT { get; set; }

        /// <summary>
        /// A non-empty key triggers Load immediately; an empty key leaves every field at its
        /// default so nothing is read, and a null key throws on Length.
        /// </summary>
        public CConfig(string inConfigKey)
        {
            if (inConfigKey.Length > 0)
            {
                ConfigKey = inConfigKey;
                Load();
            }

        }

        /// <summary>
        /// Fills a DataSet from the lookup procedure and copies its row into the fields; if several
        /// rows come back the last one wins, and with no rows the fields keep their earlier values.
        /// </summary>
        public void Load()
        {
            SqlConnection conn;

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spGetConfigItemByKey]";
                cmd.Parameters.Add("@ConfigKey", SqlDbType.VarChar, 100).Value = ConfigKey;
                var da = new SqlDataAdapter();
                var ds = new DataSet();
                da.SelectCommand = cmd;
                da.Fill(ds);

                conn = cmd.Connection;
                try
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ConfigID = (int)dr["ConfigID"];
                        ConfigKey = dr["ConfigKey"].ToString();
                        ConfigValueText = dr["ConfigValueText"] == DBNull.Value
                            ? ""
                            : dr["ConfigValueText"].ToString();
                        ConfigValueNum = dr["ConfigValueNum"] == DBNull.Value ? 0 : (decimal)dr["ConfigValueNum"];
                        ConfigValueCurrency = dr["ConfigValueCurrency"] == DBNull.Value
                            ? 0
                            : (decimal)dr["ConfigValueCurrency"];
                        // A missing date becomes DateTime.MinValue, which Save later treats as
                        // unset and replaces with the current time.
                        ConfigValueDT = dr["ConfigValueDT"] == DBNull.Value ? DateTime.MinValue : (DateTime)dr["ConfigValueDT"];
                    }
                }
                finally
                {
                    // Closes the shared connection only if it was left open.
                    if (conn.State == System.Data.ConnectionState.Open) conn.Close();

                }

            }
        }

        /// <summary>
        /// Returns true once the update procedure runs without throwing; any SQL exception
        /// propagates to the caller.
        /// </summary>
        public bool Save()
        {
            bool bRet = false;
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spUpdateConfigItemByKey]";
                cmd.Parameters.Add("@ConfigKey", SqlDbType.VarChar, 100).Value = ConfigKey;
                cmd.Parameters.Add("@ConfigValueText", SqlDbType.VarChar, 100).Value = ConfigValueText == null
                    ? ""
                    : ConfigValueText;
                cmd.Parameters.Add("@ConfigValueNum", SqlDbType.Decimal).Value = ConfigValueNum;
                cmd.Parameters.Add("@ConfigValueCurrency", SqlDbType.Money).Value = ConfigValueCurrency;
                cmd.Parameters.Add("@ConfigValueDT", SqlDbType.DateTime).Value = ConfigValueDT == DateTime.MinValue
                    ? DateTime.Now
                    : ConfigValueDT;
                cmd.ExecuteNonQuery();
                bRet = true;
            }
            return bRet;
        }

    }

}
