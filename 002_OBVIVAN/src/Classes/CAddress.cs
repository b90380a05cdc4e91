/*
 * Reads and formats addresses. Load first looks for an address linked to the entity through
 * EntityAddressDet. If there is none, LoadFromEntity reads the address columns of the Supplier or
 * Business row. ShowComplete joins whichever fields are filled into lines of text.
 */
namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// An address of a business, purchase order or supplier (tables Address and EntityAddressDet).
    /// </summary>
    public class CAddress
    {
        /// <summary>
        /// These values are sent as AddressTypeID, so each must equal the ID of its AddressType
        /// row.
        /// </summary>
        public class CAddressType
        {
            /// <summary>
            /// The AddressType rows; Billing is the row named "Invoice".
            /// </summary>
            public enum enAddressType
            {
                Postal = 1,
                Shipping = 2,
                Billing = 3
            }
        }

        public int AddressID { get; set; }
        public string AddressName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string PCode { get; set; }
        public string Country { get; set; }

        public CAddress()
        {
            // Fields start empty, not null. Values read from NULL columns also come back empty,
            // because DBNull gives an empty string.
            AddressName = AddressLine1 = AddressLine2 = AddressLine3 = City = State = PCode = Country = "";
        }

        /// <summary>
        /// Reads the entity's address of that type. When none is recorded, a supplier or business
        /// falls back to the address held on its own row. Returns false when nothing was found.
        /// </summary>
        public bool Load(CEntity.enEntityType entity, CAddressType.enAddressType type, int entityId)
        {
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // TOP 1 takes a single linked address even when several rows match.
                cmd.CommandText =
                    "SELECT TOP 1 a.AddressID, a.AddressName, a.AddressLine1, a.AddressLine2, a.AddressLine3, a.City, a.State, " +
                    "a.PCode, a.Country FROM EntityAddressDet e INNER JOIN Address a ON a.AddressID = e.AddressID " +
                    "WHERE e.EntityTypeID = @EntityTypeID AND e.AddressTypeID = @AddressTypeID AND e.EntityID = @EntityID";
                cmd.Parameters.Add("@EntityTypeID", SqlDbType.Int).Value = (int)entity;
                cmd.Parameters.Add("@AddressTypeID", SqlDbType.Int).Value = (int)type;
                cmd.Parameters.Add("@EntityID", SqlDbType.Int).Value = entityId;

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    if (reader.Read())
                    {
                        AddressID = Convert.ToInt32(reader["AddressID"]);
                        AddressName = reader["AddressName"].ToString();
                        AddressLine1 = reader["AddressLine1"].ToString();
                        AddressLine2 = reader["AddressLine2"].ToString();
                        AddressLine3 = reader["AddressLine3"].ToString();
                        City = reader["City"].ToString();
                        State = reader["State"].ToString();
                        PCode = reader["PCode"].ToString();
                        Country = reader["Country"].ToString();
                        return true;
                    }
                }
            }

            // Reached only when no linked address exists; the result of the fallback becomes the
            // result of Load.
            return LoadFromEntity(entity, entityId);
        }

        /// <summary>
        /// The fallback sets only the name, AddressLine1, AddressLine2, City, State and PCode.
        /// AddressID, AddressLine3 and Country keep their current values.
        /// </summary>
        private bool LoadFromEntity(CEntity.enEntityType entity, int entityId)
        {
            string sql;
            switch (entity)
            {
                case CEntity.enEntityType.Supplier:
                    // A supplier uses only its first set of address columns, and AddressLine2 is
                    // set to empty.
                    sql = "SELECT SupplierName AS AddressName, Address1 AS AddressLine1, '' AS AddressLine2, City1 AS City, " +
                          "State1 AS State, PCode1 AS PCode FROM Supplier WHERE SupplierID = @EntityID";
                    break;
                case CEntity.enEntityType.Business:
                    // The Business table has no city column here, so City is set to empty.
                    sql = "SELECT BusinessName AS AddressName, BusinessAddr1 AS AddressLine1, BusinessAddr2 AS AddressLine2, " +
                          "'' AS City, BusinessState AS State, BusinessPostCode AS PCode FROM Business WHERE BusinessID = @EntityID";
                    break;
                default:
                    // Any other entity type has no fallback row, so its fields are left as they
                    // were.
                    return false;
            }

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sql;
                cmd.Parameters.Add("@EntityID", SqlDbType.Int).Value = entityId;

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    // No matching supplier or business row gives false, with no fields changed.
                    if (!reader.Read()) return false;
                    AddressName = reader["AddressName"].ToString();
                    AddressLine1 = reader["AddressLine1"].ToString();
                    AddressLine2 = reader["AddressLine2"].ToString();
                    City = reader["City"].ToString();
                    State = reader["State"].ToString();
                    PCode = reader["PCode"].ToString();
                    return true;
                }
            }
        }

        /// <summary>
        /// The address on several lines, blank parts left out; "City State PCode" share a line.
        /// </summary>
        public string ShowComplete()
        {
            var lines = new List<string>();
            foreach (var part in new[] { AddressName, AddressLine1, AddressLine2, AddressLine3 })
            {
                if (!string.IsNullOrWhiteSpace(part)) lines.Add(part.Trim());
            }

            // For example, City "Perth", State blank and PCode "6000" give "Perth 6000".
            var town = string.Join(" ", new[] { City, State, PCode }.Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()));
            if (town.Length > 0) lines.Add(town);
            if (!string.IsNullOrWhiteSpace(Country)) lines.Add(Country.Trim());

            // Returns an empty string when every part is blank.
            return string.Join(Environment.NewLine, lines);
        }
    }
}
