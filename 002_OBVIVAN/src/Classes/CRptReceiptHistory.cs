/*
 * Supplies rows for a receipt history report. GetCRptReceiptHistory runs spRptReceiptHistory for a
 * date range and one shop. It copies each row into a CRptReceiptHistory that also carries the
 * requested range and shop, so every row carries the report's criteria alongside its transaction
 * data.
 */
namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    internal class CRptReceiptHistory
    {
        public DateTime FromDT { get; set; }

        public DateTime ToDT { get; set; }

        public CShop.enShops ShopID { get; set; }

        public string ShopName { get; set; }

        public DateTime TransactionDT { get; set; }

        public string TransactionType { get; set; }

        public string MealPeriod { get; set; }

        public string StudentName { get; set; }

        public string Class { get; set; }

        public int TransactionID { get; set; }

        public string WebOrderID { get; set; }

        public string ItemDescription { get; set; }

        public decimal Qty { get; set; }

        public decimal SubTotalAmt { get; set; }

        public decimal TenderedAmt { get; set; }

        public decimal ChangeAmt { get; set; }

        public static List<CRptReceiptHistory> GetCRptReceiptHistory(DateTime fromDT, DateTime toDT,
            CShop.enShops shopID)
        {
            using (var cmd = new SqlCommand())
            {
                var retVal = new List<CRptReceiptHistory>();

                // The using takes the connection that DBConnection returns and disposes it when
                // the method returns, after the reader has already closed it through
                // CloseConnection.
                using (var cn = cmd.Connection = CPOSConnection.DBConnection)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "[spRptReceiptHistory]";
                    cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = fromDT;
                    cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = toDT;
                    // The shop is sent as the enum's integer value.
                    cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int) shopID;
                    var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    try
                    {
                        while (reader.Read())
                        {
                            // Columns are looked up by name through GetOrdinal on every row; an
                            // unknown column name throws IndexOutOfRangeException into the catch
                            // below. Qty is unboxed as int and then widened to decimal, so that
                            // column must be an int, and the three amount columns must be decimal.
                            // Text columns accept a DBNull as empty text.
                            var th = new CRptReceiptHistory
                            {
                                FromDT = fromDT,
                                ToDT = toDT,
                                ShopID = shopID,
                                ShopName = reader[reader.GetOrdinal("ShopName")].ToString(),
                                TransactionDT = (DateTime) reader[reader.GetOrdinal("TransactionDT")],
                                TransactionType = reader[reader.GetOrdinal("TransactionType")].ToString(),
                                MealPeriod = reader[reader.GetOrdinal("MealPeriod")].ToString(),
                                StudentName = reader[reader.GetOrdinal("StudentName")].ToString(),
                                Class = reader[reader.GetOrdinal("Class")].ToString(),
                                TransactionID = (int) reader[reader.GetOrdinal("TransactionID")],
                                WebOrderID = reader[reader.GetOrdinal("WebOrderID")].ToString(),
                                ItemDescription = reader[reader.GetOrdinal("ItemDescription")].ToString(),
                                Qty = (int) reader[reader.GetOrdinal("Qty")],
                                SubTotalAmt = (decimal) reader[reader.GetOrdinal("SubTotalAmt")],
                                TenderedAmt = (decimal) reader[reader.GetOrdinal("TenderedAmt")],
                                ChangeAmt = (decimal) reader[reader.GetOrdinal("ChangeAmt")]
                            };
                            retVal.Add(th);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only logged. The caller gets the rows read before the
                        // failure, with nothing marking the list as incomplete.
                        CLogger.AddErrorLog(ex);
                    }
                    finally
                    {
                        reader.Close();
                    }

                    return retVal;
                }
            }
        }
    }
}
