/*
 * Runs the stored procedure spRptGetVolunteerRosterCalendar for a date range and turns each
 * returned row into one CVolunteerRoster. Each object holds seven dates and seven text values, one
 * pair per weekday. The static GetVolunteerRosterCalendar is the only code that fills these
 * objects. The instance properties just expose what it stored, so the class acts as a row holder
 * for whatever reads the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace OBVIVAN
{
    public class CVolunteerRoster
    {
        /// <summary>
        /// One date per weekday of a roster row, copied from the column of the same name; each
        /// pairs with the matching field ending in 1.
        /// </summary>
        private DateTime monday;
        private DateTime tuesday;
        private DateTime wednesday;
        private DateTime thursday;
        private DateTime friday;
        private DateTime saturday;
        private DateTime sunday;
        
        /// <summary>
        /// Text for each weekday, read from the column named after the day plus 1. A NULL column
        /// becomes an empty string, because DBNull.ToString returns an empty string.
        /// </summary>
        private string monday1;
        private string tuesday1;
        private string wednesday1;
        private string thursday1;
        private string friday1;
        private string saturday1;
        private string sunday1;

        public DateTime Monday { get => monday; set => monday = value; }
        public DateTime Tuesday { get => tuesday; set => tuesday = value; }
        public DateTime Wednesday { get => wednesday; set => wednesday = value; }
        public DateTime Thursday { get => thursday; set => thursday = value; }
        public DateTime Friday { get => friday; set => friday = value; }
        public DateTime Saturday { get => saturday; set => saturday = value; }
        public DateTime Sunday { get => sunday; set => sunday = value; }

        
        public string Monday1 { get => monday1; set => monday1 = value; }
        public string Tuesday1 { get => tuesday1; set => tuesday1 = value; }
        public string Wednesday1 { get => wednesday1; set => wednesday1 = value; }
        public string Thursday1 { get => thursday1; set => thursday1 = value; }
        public string Friday1 { get => friday1; set => friday1 = value; }
        public string Saturday1 { get => saturday1; set => saturday1 = value; }
        public string Sunday1 { get => sunday1; set => sunday1 = value; }

        /// <summary>
        /// Both bounds go to the procedure unchanged, so the procedure decides which rows fall in
        /// the range. An empty result set yields an empty list.
        /// </summary>
        public static List<CVolunteerRoster> GetVolunteerRosterCalendar(DateTime dateFrom, DateTime dateTo)
        {
            List<CVolunteerRoster> dtData = new List<CVolunteerRoster>();
            SqlDataAdapter sda = new SqlDataAdapter();
            DataSet ds = new DataSet();
            using (var cmd = new SqlCommand())
            {
                // Uses the shared connection. SqlDataAdapter.Fill opens it if it is closed and
                // leaves it in its prior state afterwards.
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "[spRptGetVolunteerRosterCalendar]";
                cmd.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = dateFrom;
                cmd.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = dateTo;
                sda.SelectCommand = cmd;
                // Only the first table filled is read. If the procedure returns no result set,
                // Tables[0] throws.
                sda.Fill(ds);

                //Check records
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    CVolunteerRoster item = new CVolunteerRoster();
                    // These casts need non-null date values. A NULL in any day column throws
                    // InvalidCastException, and the whole call fails without returning a partial
                    // list.
                    item.monday = (DateTime)row["Monday"];
                    item.tuesday = (DateTime)row["Tuesday"];
                    item.wednesday = (DateTime)row["Wednesday"];
                    item.thursday = (DateTime)row["Thursday"];
                    item.friday = (DateTime)row["Friday"];
                    item.saturday = (DateTime)row["Saturday"];
                    item.sunday = (DateTime)row["Sunday"];


                    item.monday1 = row["Monday1"].ToString();
                    item.tuesday1 = row["Tuesday1"].ToString();
                    item.wednesday1 = row["Wednesday1"].ToString();
                    item.thursday1 = row["Thursday1"].ToString();
                    item.friday1 = row["Friday1"].ToString();
                    item.saturday1 = row["Saturday1"].ToString();
                    item.sunday1 = row["Sunday1"].ToString();
                    dtData.Add(item);
                }
            }
            return dtData;
        }
    }
}
