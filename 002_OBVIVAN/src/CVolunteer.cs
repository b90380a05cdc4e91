/*
 * Represents one volunteer, moves the record to and from the database through stored procedures,
 * and opens the edit form for adding or editing. GetVolunteers and GetVolunteerRoster fill a
 * DataSet with SqlDataAdapter and build one object per row of its first table. Load refreshes an
 * instance from the row matching its volunteerID, so that ID must be set first. Save writes every
 * field back, so a partly filled instance sends its unset fields in place of the stored ones.
 * CanDelete counts roster entries, while Edit and Add hand this instance to frmVolunteerEdit and
 * report whether the user closed it with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using OBVIVAN.Classes;

namespace OBVIVAN
{
    public class CVolunteer
    {
        /// <summary>
        /// The key used by Load, Save and CanDelete; it is 0 on a new instance.
        /// </summary>
        int volunteerID;

        public int VolunteerID
        {
            get { return volunteerID; }
            set { volunteerID = value; }
        }

        /// <summary>
        /// Only GetVolunteerRoster fills this; every other load leaves it at DateTime.MinValue.
        /// </summary>
        DateTime rosterDT;

        public DateTime RosterDT
        {
            get { return rosterDT; }
            set { rosterDT = value; }
        }

        string firstName;

        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }

        string surname;

        public string Surname
        {
            get { return surname; }
            set { surname = value; }
        }

        /// <summary>
        /// Built on each read, e.g. "Ann" and "Lee" give "Ann Lee"; a null part counts as empty, so
        /// a first name of "Ann" alone gives "Ann ".
        /// </summary>
        public string VolunteerName
        {
            get { return firstName + " " + surname; }
        }

        string contact;

        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        /// <summary>
        /// The five weekday flags, IsMon to IsFri, are read and saved one by one, and the class has
        /// no flag for weekend days.
        /// </summary>
        bool isMon;

        public bool IsMon
        {
            get { return isMon; }
            set { isMon = value; }
        }

        bool isTue;

        public bool IsTue
        {
            get { return isTue; }
            set { isTue = value; }
        }

        bool isWed;

        public bool IsWed
        {
            get { return isWed; }
            set { isWed = value; }
        }

        bool isThu;

        public bool IsThu
        {
            get { return isThu; }
            set { isThu = value; }
        }

        bool isFri;

        public bool IsFri
        {
            get { return isFri; }
            set { isFri = value; }
        }

        string notes;

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        /// <summary>
        /// Read from the database, but Save sends CPOSConfig.School.SchoolId instead of this value.
        /// </summary>
        int schoolID;

        public int SchoolID
        {
            get { return schoolID; }
            set { schoolID = value; }
        }

        /// <summary>
        /// Deletion works by setting this flag and calling Save; nothing in this class removes the
        /// row.
        /// </summary>
        bool isDeleted;

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens the connection if it is closed and closes it again afterwards,
        /// so no explicit Open or Close is needed. There is no catch here, so any error goes
        /// straight to the caller.
        /// </summary>
        public static List<CVolunteer> GetVolunteers()
        {
            List<CVolunteer> CVolunteerList = new List<CVolunteer>();

            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();

            using (SqlCommand cmm = new SqlCommand())
            {
                cmm.Connection = CPOSConnection.DBConnection;
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "[spGetVolunteers]";

                da.SelectCommand = cmm;
                da.Fill(ds);

                // Only the first result table is read, and an empty table gives an empty list.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    CVolunteer CVolunteer = new CVolunteer();

                    //populate
                    CVolunteer.volunteerID = (int)row["VolunteerID"];
                    CVolunteer.firstName = row["FirstName"].ToString() ?? "";
                    CVolunteer.surname = row["Surname"].ToString() ?? "";
                    CVolunteer.contact = row["Contact"].ToString() ?? "";
                    // These bit columns must be non-null, or the bool unboxing throws and the
                    // exception reaches the caller.
                    CVolunteer.isMon = (bool)row["IsMon"];
                    CVolunteer.isTue = (bool)row["IsTue"];
                    CVolunteer.isWed = (bool)row["IsWed"];
                    CVolunteer.isThu = (bool)row["IsThu"];
                    CVolunteer.isFri = (bool)row["IsFri"];
                    CVolunteer.notes = row["Notes"].ToString();
                    CVolunteer.isDeleted = (bool)row["IsDeleted"];
                    CVolunteer.schoolID = (int)row["SchoolID"];
                    CVolunteerList.Add(CVolunteer);
                }
            }
            return CVolunteerList;
        }

        /// <summary>
        /// Returns one entry per roster row in the date range, holding only the date, ID, names and
        /// contact. The weekday flags, notes, school and deleted flag keep their defaults.
        /// </summary>
        public static List<CVolunteer> GetVolunteerRoster(DateTime dateFrom, DateTime dateTo)
        {
            List<CVolunteer> CVolunteerList = new List<CVolunteer>();

            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();

            using (SqlCommand cmm = new SqlCommand())
            {
                cmm.Connection = CPOSConnection.DBConnection;
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "[spRptGetVolunteerRoster]";
                cmm.Parameters.Add("@DateFrom", SqlDbType.DateTime).Value = dateFrom;
                cmm.Parameters.Add("@DateTo", SqlDbType.DateTime).Value = dateTo;

                da.SelectCommand = cmm;
                da.Fill(ds);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    CVolunteer CVolunteer = new CVolunteer();

                    //populate
                    CVolunteer.rosterDT = (DateTime)row["RosterDT"];
                    CVolunteer.volunteerID = (int)row["VolunteerID"];
                    CVolunteer.firstName = row["FirstName"].ToString() ?? "";
                    CVolunteer.surname = row["Surname"].ToString() ?? "";
                    CVolunteer.contact = row["Contact"].ToString() ?? "";
                    CVolunteerList.Add(CVolunteer);
                }
            }
            return CVolunteerList;
        }

        /// <summary>
        /// volunteerID must be set first. If no row matches, every field keeps its current value,
        /// and if several rows match, the last one wins.
        /// </summary>
        public void Load()
        {
            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();
            using (SqlCommand cmm = new SqlCommand())
            {
                cmm.Connection = CPOSConnection.DBConnection;
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandText = "[spGetVolunteerByID]";
                cmm.Parameters.Add("@VolunteerID", SqlDbType.Int).Value = volunteerID;

                da.SelectCommand = cmm;
                da.Fill(ds);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this.volunteerID = (int)row["VolunteerID"];
                    this.firstName = row["FirstName"].ToString() ?? "";
                    this.surname = row["Surname"].ToString() ?? "";
                    this.contact = row["Contact"].ToString() ?? "";
                    this.isMon = (bool)row["IsMon"];
                    this.isTue = (bool)row["IsTue"];
                    this.isWed = (bool)row["IsWed"];
                    this.isThu = (bool)row["IsThu"];
                    this.isFri = (bool)row["IsFri"];
                    this.notes = row["Notes"].ToString();
                    // This sets the same isDeleted field through its property.
                    this.IsDeleted = (bool)row["IsDeleted"];
                    this.schoolID = (int)row["SchoolID"];
                }
            }
        }

        /// <summary>
        /// Returns true whenever ExecuteNonQuery completes; a database error is thrown to the
        /// caller instead of producing false.
        /// </summary>
        public bool Save()
        {
            using (SqlCommand dbCommand = new SqlCommand())
            {
                dbCommand.Connection = CPOSConnection.DBConnection;
                dbCommand.CommandType = CommandType.StoredProcedure;
                dbCommand.CommandText = "spUpdateVolunteer";
                // Every field is sent, so the instance should be loaded first; an instance with
                // only its ID set would send its unset fields over the stored values.
                dbCommand.Parameters.Add("@VolunteerID", SqlDbType.Int).Value = volunteerID;
                dbCommand.Parameters.Add("@FirstName", SqlDbType.VarChar, 50).Value = firstName;
                dbCommand.Parameters.Add("@Surname", SqlDbType.VarChar, 50).Value = surname;
                dbCommand.Parameters.Add("@Contact", SqlDbType.VarChar, 100).Value = contact;
                dbCommand.Parameters.Add("@IsMon", SqlDbType.Bit).Value = isMon;
                dbCommand.Parameters.Add("@IsTue", SqlDbType.Bit).Value = isTue;
                dbCommand.Parameters.Add("@IsWed", SqlDbType.Bit).Value = isWed;
                dbCommand.Parameters.Add("@IsThu", SqlDbType.Bit).Value = isThu;
                dbCommand.Parameters.Add("@IsFri", SqlDbType.Bit).Value = isFri;
                dbCommand.Parameters.Add("@Notes", SqlDbType.Text).Value = notes;
                // The school always comes from CPOSConfig, never from the schoolID field.
                dbCommand.Parameters.Add("@SchoolID", SqlDbType.Int).Value = CPOSConfig.School.SchoolId;
                dbCommand.Parameters.Add("@IsDeleted", SqlDbType.Bit).Value = isDeleted;
                // The name of the user currently logged in is sent as @ULU.
                dbCommand.Parameters.Add("@ULU", SqlDbType.VarChar, 50).Value = CPOSConfig.CurrentUser.UserName;

                dbCommand.ExecuteNonQuery();

                return true;
            }
        }

        /// <summary>
        /// Returns false when the volunteer appears on at least one roster row, e.g. a count of 3
        /// gives false and a count of 0 gives true.
        /// </summary>
        public bool CanDelete()
        {
            using (SqlCommand dbCommand = new SqlCommand())
            {
                bool status = true;

                dbCommand.Connection = CPOSConnection.DBConnection;
                dbCommand.CommandType = CommandType.Text;
                dbCommand.CommandText = "SELECT Count(*) as RosterCount FROM VolunteerRoster WHERE VolunteerID = @VolunteerID";
                dbCommand.Parameters.Add("@VolunteerID", SqlDbType.Int).Value = volunteerID;
                object rosterCount = dbCommand.ExecuteScalar();

                // COUNT(*) comes back as an int, so the cast holds; the null check covers
                // ExecuteScalar returning no row.
                if (rosterCount != null && (int)rosterCount > 0)
                {
                    status = false;
                }

                return status;
            }
        }
        
        public bool Edit()
        {
            bool status = false;

            // The form receives this same object, so any field changes the form makes are visible
            // to the caller once it closes.
            using (frmVolunteerEdit frm = new frmVolunteerEdit(this))
            {
                // Any result other than OK, such as Cancel, leaves status false.
                if (frm.ShowForm() == DialogResult.OK)
                {
                    status = true;
                }
            }

            return status;
        }

        /// <summary>
        /// Runs the same steps as Edit; the list form calls it on a new instance, so the form
        /// starts from default field values.
        /// </summary>
        public bool Add()
        {
            bool status = false;

            using (frmVolunteerEdit frm = new frmVolunteerEdit(this))
            {
                if (frm.ShowForm() == DialogResult.OK)
                {
                    status = true;
                }
            }

            return status;
        }
    }
}
