/*
 * Records one database version code with its date, id and the DLU and ULU fields, and can be built
 * only through the two-argument constructor.
 */
using System;

namespace OBVIVAN.Models
{
    public class DBVersion
    {
        public string DBVersionCode { get; set; }
        public Nullable<System.DateTime> DBVersionDate { get; set; }
        public string ULU { get; set; }
        public System.DateTime DLU { get; set; }
        public int DBVersionID { get; set; }

        /// <summary>
        /// Constructor of DBVersion class
        /// </summary>
        /// <param name="versionCode">Database version code</param>
        /// <param name="userName">User name</param>
        public DBVersion(string versionCode, string userName)
        {
            this.DBVersionCode = versionCode;
            // DateTime.Now is read here and again below, so DBVersionDate and DLU can differ by
            // the time between the two reads.
            this.DBVersionDate = DateTime.Now;
            this.DBVersionID = 0;
            this.DLU = DateTime.Now;
            this.ULU = userName;
        }
    }
}
