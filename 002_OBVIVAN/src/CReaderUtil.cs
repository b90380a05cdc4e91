/*
 * Static helpers that read one named column from a SqlDataReader or a DataRow and turn SQL NULL
 * into a default: the zero DateTime, 0, 0m, an empty string or false. Each one finds the column by
 * name, checks for NULL, then calls the typed getter or casts. The DateTime, int and reader
 * decimal versions catch any exception, pass it to CLogger.AddErrorLog and return a fallback
 * value. The DataRow, string, boolean and tinyint versions let exceptions reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    class CReaderUtil
    {
        /// <summary>
        /// A NULL column gives the zero DateTime, but a missing column or wrong type gives the
        /// current local time, so the two cases return different values.
        /// </summary>
        public static DateTime GetReaderDateTime(SqlDataReader reader, string sField)
        {
            DateTime retVal;
            retVal = new DateTime();

            try
            {
                int iPosition = reader.GetOrdinal(sField);
                if (!reader.IsDBNull(iPosition))
                {
                    retVal = reader.GetDateTime(iPosition);
                }
            }
            catch (Exception ex)
            {
                retVal = DateTime.Now;
                CLogger.AddErrorLog(ex);
            }


            return retVal;
        }
        public static int GetReaderInt(SqlDataReader reader, string sField)
        {
            int retVal = 0;
            try
            {
                int iPosition = reader.GetOrdinal(sField);
                if (!reader.IsDBNull(iPosition))
                {
                    retVal = reader.GetInt32(iPosition);
                }
            }
            catch (Exception ex)
            {
                retVal = 0;
                CLogger.AddErrorLog(ex);
            }

            return retVal;
        }
        public static decimal GetReaderDecimal(SqlDataReader reader, string sField)
        {
            decimal retVal;
            retVal = new decimal();

            try
            {
                // The indexer returns DBNull.Value for NULL. The cast unboxes and needs a real
                // decimal, so on a type mismatch the catch leaves retVal at 0.
                retVal = (reader[sField] == DBNull.Value) ? 0 : (decimal)reader[sField];
            }
            catch (Exception ex)
            {
                CLogger.AddErrorLog(ex);
            }

            return retVal;
        }
        public static decimal GetReaderDecimal(DataRow reader, string sField)
        {
            decimal retVal;
            retVal = new decimal();
            if (!reader.IsNull(sField))
            {
                retVal = (decimal)reader[sField];
            }
            return retVal;
        }
        public static string GetReaderString(SqlDataReader reader, string sField)
        {
            int iPosition = reader.GetOrdinal(sField);
            string sValue = "";
            if (!reader.IsDBNull(iPosition))
            {
                sValue = reader.GetString(iPosition);
            }
            return sValue;
        }
        public static bool GetReaderBoolean(SqlDataReader reader, string sField)
        {
            int iPosition = reader.GetOrdinal(sField);
            bool sValue = false;
            if (!reader.IsDBNull(iPosition))
            {
                // The explicit conversion from SqlBoolean would throw on its Null value, and the
                // IsDBNull check keeps NULL from reaching it.
                sValue = (bool)reader.GetSqlBoolean(iPosition);
            }
            return sValue;
        }

        public static int GetReaderTinyInt(SqlDataReader reader, string sField)
        {
            int iPosition = reader.GetOrdinal(sField);
            int sValue = 0;
            if (!reader.IsDBNull(iPosition))
            {
                // A tinyint is read as SqlByte and widened to int, so results lie in 0 to 255.
                sValue = (byte)reader.GetSqlByte(iPosition);
            }
            return sValue;
        }
    }
}
