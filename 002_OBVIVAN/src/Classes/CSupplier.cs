/*
 * Holds one supplier's details and moves them between the Supplier table and an edit form. All
 * reads go through one shared column list and Populate, either for a single id (Load, which the id
 * constructor runs) or for every supplier not marked deleted. Save inserts while SupplierID is
 * still 0 and updates after that, and Edit saves only when the form returns OK. Text fields are
 * kept as empty strings rather than null, and a PaymentTermsID of 0 means no terms and is stored
 * as NULL.
 */
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using OBVIVAN.Forms;

    /// <summary>
    /// A supplier (table Supplier) with its main address, one contact and default payment terms.
    /// Deleting only marks the row, so old purchase orders keep their supplier.
    /// </summary>
    public class CSupplier
    {
        /// <summary>
        /// 0 means the supplier is not saved yet. Save inserts it and then fills this with the new
        /// identity.
        /// </summary>
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string SupplierABN { get; set; }
        public string SupplierACN { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string EMail { get; set; }
        public string Address1 { get; set; }
        public string City1 { get; set; }
        public string State1 { get; set; }
        public string PCode1 { get; set; }
        public string ContactTitle1 { get; set; }
        public string ContactFirstName1 { get; set; }
        public string ContactSurname1 { get; set; }
        public string ContactPhone1 { get; set; }
        public string ContactFax1 { get; set; }
        public string ContactEMail1 { get; set; }
        public string ContactMobile1 { get; set; }
        /// <summary>
        /// This is 0 when the supplier has no terms. Populate reads NULL as 0, and Save writes 0
        /// back as NULL.
        /// </summary>
        public int PaymentTermsID { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Only Populate sets this flag; Save neither reads nor writes it.
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Every text field starts empty, so the form and Save never meet null on a new supplier.
        /// </summary>
        public CSupplier()
        {
            SupplierName = SupplierABN = SupplierACN = Phone = Fax = EMail = "";
            Address1 = City1 = State1 = PCode1 = "";
            ContactTitle1 = ContactFirstName1 = ContactSurname1 = ContactPhone1 = ContactFax1 = ContactEMail1 = ContactMobile1 = "";
            Notes = "";
        }

        /// <summary>
        /// Loads at once; an id of 0 (or one not found) leaves a blank supplier.
        /// </summary>
        public CSupplier(int inSupplierId) : this()
        {
            // The id stays set even when no row is found, and a later Save then takes the update
            // path for it.
            SupplierID = inSupplierId;
            if (inSupplierId != 0)
                Load();
        }

        public override string ToString()
        {
            return SupplierName;
        }

        /// <summary>
        /// Load and GetSuppliers share this list, so both return every column Populate reads. The
        /// trailing space lets a WHERE clause be appended directly.
        /// </summary>
        private const string SelectColumns =
            "SELECT SupplierID, SupplierName, SupplierABN, SupplierACN, Phone, Fax, EMail, Address1, City1, State1, PCode1, " +
            "ContactTitle1, ContactFirstName1, ContactSurname1, ContactPhone1, ContactFax1, ContactEMail1, ContactMobile1, " +
            "PaymentTermsID, Notes, IsDeleted FROM Supplier ";

        /// <summary>
        /// When no row has this id, Load returns false and leaves the object as it was. Otherwise
        /// Populate overwrites every field, IsDeleted included, so a deleted supplier still loads
        /// by id.
        /// </summary>
        public bool Load()
        {
            var found = false;
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SelectColumns + "WHERE SupplierID = @SupplierID";
                cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = SupplierID;

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (reader.Read())
                    {
                        Populate(this, reader);
                        found = true;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Suppliers not deleted, by name.
        /// </summary>
        public static List<CSupplier> GetSuppliers()
        {
            // Each row becomes a fresh object, and the list is empty when every supplier is marked
            // deleted or the table is empty.
            var list = new List<CSupplier>();
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = SelectColumns + "WHERE IsDeleted = 0 ORDER BY SupplierName";

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        var supplier = new CSupplier();
                        Populate(supplier, reader);
                        list.Add(supplier);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Columns are read by name, so the record must carry the names in SelectColumns. NULL text
        /// columns become empty strings through ToString.
        /// </summary>
        private static void Populate(CSupplier s, IDataRecord r)
        {
            s.SupplierID = Convert.ToInt32(r["SupplierID"]);
            s.SupplierName = r["SupplierName"].ToString();
            s.SupplierABN = r["SupplierABN"].ToString();
            s.SupplierACN = r["SupplierACN"].ToString();
            s.Phone = r["Phone"].ToString();
            s.Fax = r["Fax"].ToString();
            s.EMail = r["EMail"].ToString();
            s.Address1 = r["Address1"].ToString();
            s.City1 = r["City1"].ToString();
            s.State1 = r["State1"].ToString();
            s.PCode1 = r["PCode1"].ToString();
            s.ContactTitle1 = r["ContactTitle1"].ToString();
            s.ContactFirstName1 = r["ContactFirstName1"].ToString();
            s.ContactSurname1 = r["ContactSurname1"].ToString();
            s.ContactPhone1 = r["ContactPhone1"].ToString();
            s.ContactFax1 = r["ContactFax1"].ToString();
            s.ContactEMail1 = r["ContactEMail1"].ToString();
            s.ContactMobile1 = r["ContactMobile1"].ToString();
            // Maps NULL to 0, the value Save turns back into NULL.
            s.PaymentTermsID = r["PaymentTermsID"] == DBNull.Value ? 0 : Convert.ToInt32(r["PaymentTermsID"]);
            s.Notes = r["Notes"].ToString();
            s.IsDeleted = Convert.ToBoolean(r["IsDeleted"]);
        }

        /// <summary>
        /// Opens the supplier edit; on OK the supplier is saved.
        /// </summary>
        public bool Edit()
        {
            // On Cancel nothing is written and false is returned.
            using (var frm = new frmSupplierEdit(this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Save();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Inserts when SupplierID is 0 (and takes the new id), otherwise updates.
        /// </summary>
        public bool Save()
        {
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // The same test later decides whether to fetch the new id, so SupplierID must
                // still be 0 at that point for an insert.
                if (SupplierID == 0)
                {
                    // A new supplier is always inserted with IsDeleted set to 0 and DLU set to the
                    // server time.
                    cmd.CommandText =
                        "INSERT INTO Supplier (SupplierName, SupplierABN, SupplierACN, Phone, Fax, EMail, Address1, City1, State1, PCode1, " +
                        "ContactTitle1, ContactFirstName1, ContactSurname1, ContactPhone1, ContactFax1, ContactEMail1, ContactMobile1, " +
                        "PaymentTermsID, Notes, DLU, ULU, IsDeleted) VALUES (@SupplierName, @SupplierABN, @SupplierACN, @Phone, @Fax, " +
                        "@EMail, @Address1, @City1, @State1, @PCode1, @ContactTitle1, @ContactFirstName1, @ContactSurname1, " +
                        "@ContactPhone1, @ContactFax1, @ContactEMail1, @ContactMobile1, @PaymentTermsID, @Notes, GETDATE(), @OperatorName, 0)";
                }
                else
                {
                    // The update leaves IsDeleted as it is, so saving a supplier marked deleted
                    // keeps it marked.
                    cmd.CommandText =
                        "UPDATE Supplier SET SupplierName = @SupplierName, SupplierABN = @SupplierABN, SupplierACN = @SupplierACN, " +
                        "Phone = @Phone, Fax = @Fax, EMail = @EMail, Address1 = @Address1, City1 = @City1, State1 = @State1, " +
                        "PCode1 = @PCode1, ContactTitle1 = @ContactTitle1, ContactFirstName1 = @ContactFirstName1, " +
                        "ContactSurname1 = @ContactSurname1, ContactPhone1 = @ContactPhone1, ContactFax1 = @ContactFax1, " +
                        "ContactEMail1 = @ContactEMail1, ContactMobile1 = @ContactMobile1, PaymentTermsID = @PaymentTermsID, " +
                        "Notes = @Notes, DLU = GETDATE(), ULU = @OperatorName WHERE SupplierID = @SupplierID";
                    cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = SupplierID;
                }

                cmd.Parameters.Add("@SupplierName", SqlDbType.VarChar, 100).Value = SupplierName ?? "";
                cmd.Parameters.Add("@SupplierABN", SqlDbType.VarChar, 20).Value = SupplierABN ?? "";
                cmd.Parameters.Add("@SupplierACN", SqlDbType.VarChar, 20).Value = SupplierACN ?? "";
                cmd.Parameters.Add("@Phone", SqlDbType.VarChar, 50).Value = Phone ?? "";
                cmd.Parameters.Add("@Fax", SqlDbType.VarChar, 50).Value = Fax ?? "";
                cmd.Parameters.Add("@EMail", SqlDbType.VarChar, 100).Value = EMail ?? "";
                cmd.Parameters.Add("@Address1", SqlDbType.VarChar, 200).Value = Address1 ?? "";
                cmd.Parameters.Add("@City1", SqlDbType.VarChar, 50).Value = City1 ?? "";
                cmd.Parameters.Add("@State1", SqlDbType.VarChar, 50).Value = State1 ?? "";
                cmd.Parameters.Add("@PCode1", SqlDbType.VarChar, 10).Value = PCode1 ?? "";
                cmd.Parameters.Add("@ContactTitle1", SqlDbType.VarChar, 20).Value = ContactTitle1 ?? "";
                cmd.Parameters.Add("@ContactFirstName1", SqlDbType.VarChar, 50).Value = ContactFirstName1 ?? "";
                cmd.Parameters.Add("@ContactSurname1", SqlDbType.VarChar, 50).Value = ContactSurname1 ?? "";
                cmd.Parameters.Add("@ContactPhone1", SqlDbType.VarChar, 50).Value = ContactPhone1 ?? "";
                cmd.Parameters.Add("@ContactFax1", SqlDbType.VarChar, 50).Value = ContactFax1 ?? "";
                cmd.Parameters.Add("@ContactEMail1", SqlDbType.VarChar, 100).Value = ContactEMail1 ?? "";
                cmd.Parameters.Add("@ContactMobile1", SqlDbType.VarChar, 50).Value = ContactMobile1 ?? "";
                // 0 is sent as NULL. A supplier with no terms chosen is stored as NULL and reads
                // back as 0.
                cmd.Parameters.Add("@PaymentTermsID", SqlDbType.Int).Value = PaymentTermsID == 0 ? (object)DBNull.Value : PaymentTermsID;
                cmd.Parameters.Add("@Notes", SqlDbType.Text).Value = Notes ?? "";
                // Gives the signed-in user's name, or "SYSTEM" when no user is set, as the value
                // written to ULU.
                cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value =
                    CPOSConfig.CurrentUser != null ? CPOSConfig.CurrentUser.UserName : "SYSTEM";
                cmd.ExecuteNonQuery();

                // After an insert, SCOPE_IDENTITY on the same connection returns the new row's id.
                // The parameters are cleared first because that query takes none.
                if (SupplierID == 0)
                {
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT SCOPE_IDENTITY()";
                    SupplierID = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }

            // Returns true on every path that does not throw; failures surface as exceptions from
            // the command.
            return true;
        }

        /// <summary>
        /// Marks the supplier deleted; it no longer appears in GetSuppliers.
        /// </summary>
        public void Delete()
        {
            // Only IsDeleted and DLU change. ULU is left as it was, and the IsDeleted value on
            // this object is not updated.
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "UPDATE Supplier SET IsDeleted = 1, DLU = GETDATE() WHERE SupplierID = @SupplierID";
                cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = SupplierID;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
