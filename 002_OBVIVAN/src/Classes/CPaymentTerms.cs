/*
 * Reads the payment terms table into a list of id and description pairs, ordered by id, through
 * the shared application connection. Each object shows its description when it is turned into
 * text.
 */
namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// One payment terms row (table PaymentTerms), as offered on suppliers and purchase orders.
    /// </summary>
    public class CPaymentTerms
    {
        public int PaymentTermsID { get; set; }
        public string PaymentTermsDesc { get; set; }

        /// <summary>
        /// The text form is the description alone, so a list or combo box that shows these objects
        /// as text shows the terms and not the type name.
        /// </summary>
        public override string ToString()
        {
            return PaymentTermsDesc;
        }

        /// <summary>
        /// Each call runs one fresh query with nothing cached, and returns an empty list when the
        /// table has no rows.
        /// </summary>
        public static List<CPaymentTerms> GetPaymentTermsList()
        {
            var list = new List<CPaymentTerms>();

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT PaymentTermsID, PaymentTermsDesc FROM PaymentTerms ORDER BY PaymentTermsID";

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        list.Add(new CPaymentTerms
                        {
                            PaymentTermsID = Convert.ToInt32(reader["PaymentTermsID"]),
                            PaymentTermsDesc = reader["PaymentTermsDesc"].ToString()
                        });
                    }
                }
            }

            return list;
        }
    }
}
