/*
 * Supplies rows for a back-order report. GetRptBackOrders runs spRptGetBackOrderItemDetails for
 * one shop and maps every row into a CRptBackOrder that holds the category, item, order number,
 * and the ordered, received and back-ordered quantities.
 */
namespace OBVIVAN.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public class CRptBackOrder
    {
        public string MenuCategoryDesc { get; set; }
        public string ItemDescription { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public int MenuItemId { get; set; }
        public int MenuCategorySequence { get; set; }
        public decimal ItemAmount { get; set; }
        public decimal OrderedQty { get; set; }
        public decimal ReceivedQty { get; set; }
        public decimal BackorderQty { get; set; }

        public static List<CRptBackOrder> GetRptBackOrders(CShop.enShops inShopId)
        {
            var retVal = new List<CRptBackOrder>();

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "spRptGetBackOrderItemDetails";
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = inShopId;
                // CloseConnection makes the reader's Close in the finally block also close the
                // connection. The query itself runs outside the try, so a failure here propagates
                // to the caller.
                var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                try
                {
                    while (reader.Read())
                    {
                        var bo = new CRptBackOrder();

                        bo.MenuCategoryDesc = reader["MenuCategoryDesc"].ToString();
                        // Parsed from its text form, so any numeric column whose text is a whole
                        // number works. A DBNull gives empty text and a FormatException.
                        bo.MenuCategorySequence = int.Parse(reader["MenuCategorySequence"].ToString());
                        bo.MenuItemId = (int) reader["MenuItemId"];
                        bo.ItemDescription = reader["ItemDescription"].ToString();
                        bo.PurchaseOrderNumber = reader["PurchaseOrderNumber"].ToString();
                        bo.ItemAmount = (decimal) reader["ItemAmount"];
                        bo.OrderedQty = (decimal) reader["OrderedQty"];
                        bo.ReceivedQty = (decimal) reader["ReceivedQty"];
                        bo.BackorderQty = (decimal) reader["BackorderQty"];
                        retVal.Add(bo);
                    }
                }
                catch (Exception ex)
                {
                    // A failing row is shown to the user and logged, and the rows read before it
                    // are still returned.
                    CPOSConfig.MessageBox(ex.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok, 0L);
                    CLogger.AddErrorLog(ex);
                }
                finally
                {
                    reader.Close();
                }
            }

            return retVal;
        }
    }
}
