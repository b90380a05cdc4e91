/*
 * Models purchase order lines: it works out each line's GST, saves the line, and keeps a matching
 * goods received row in step with it. LoadList builds the candidate lines for a menu category or
 * sub-category. It joins each menu item to its first saved line on the order, or else takes the
 * price and rate from the item itself, and it runs Recalculate on every line so the amounts are
 * filled before display. Recalculate has to run before Save, because Save writes the stored
 * amounts as they stand and copies the unit figures into GoodsReceivedNote.
 */
using System.Windows.Forms;

namespace OBVIVAN.Classes
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using OBVIVAN.Forms;

    /// <summary>
    /// One line of a purchase order: a menu item with the units ordered, the unit price and the GST
    /// worked out from the line's rate. ItemGstRate is a percentage (0 or 10).
    /// </summary>
    public class CPurchaseOrderDet
    {
        /// <summary>
        /// This is 0 until the line is inserted. Save uses 0 to choose insert over update and then
        /// stores the new identity here.
        /// </summary>
        public int PurchaseOrderDetId { get; set; }
        public int PurchaseOrderId { get; set; }
        public int MenuItemId { get; set; }
        public string MenuItemDesc { get; set; }
        public string SupplierProductCode { get; set; }
        public decimal UnitsOrdered { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal ItemGstRate { get; set; }
        /// <summary>
        /// ItemGstAmount and ItemExGstAmount are per-unit figures kept to four decimal places. The
        /// Amount fields below are line totals kept to two.
        /// </summary>
        public decimal ItemGstAmount { get; set; }
        public decimal ItemExGstAmount { get; set; }
        /// <summary>
        /// These line totals come only from Recalculate, from UnitPrice, UnitsOrdered and the rate.
        /// Nothing else brings them up to date when those values change.
        /// </summary>
        public decimal AmountExGst { get; set; }
        public decimal AmountGst { get; set; }
        public decimal AmountIncGst { get; set; }
        /// <summary>
        /// True when UnitPrice already includes the GST.
        /// </summary>
        public bool GstIncludedInCost { get; set; }

        /// <summary>
        /// Descriptions start empty rather than null, so Save and bound controls get a string.
        /// </summary>
        public CPurchaseOrderDet()
        {
            MenuItemDesc = "";
            SupplierProductCode = "";
        }

        /// <summary>
        /// Works out the unit and line GST from units, price and rate. An inclusive price of 11 at
        /// 10% gives 10 ex GST and 1 GST a unit; an exclusive price of 10 gives the same. Line
        /// amounts are rounded to cents, and ex GST plus GST always equals inc GST.
        /// </summary>
        public void Recalculate()
        {
            // The inclusive branch takes GST out with rate/(100+rate), and the exclusive branch
            // adds it with rate/100. At rate 0 both give no GST. The line GST comes from the
            // rounded line total, not from units times the unit GST, so the two can differ by
            // cents. For example, an ex GST price of 9.99 for 3 units at 10% gives a unit GST of
            // 0.999 (0.999 x 3 = 2.997), but an AmountGst of 3.00 from the 29.97 line.
            if (GstIncludedInCost)
            {
                ItemGstAmount = Math.Round(UnitPrice * ItemGstRate / (100 + ItemGstRate), 4);
                // The unit ex GST is the remainder, so unit ex plus unit GST equals UnitPrice
                // exactly to four places.
                ItemExGstAmount = UnitPrice - ItemGstAmount;
                // Worked example: a price of 5.50 inc GST for 3 units gives 16.50 inc, GST of
                // 16.50 x 10 / 110 = 1.50, and 15.00 ex.
                AmountIncGst = Math.Round(UnitPrice * UnitsOrdered, 2);
                AmountGst = Math.Round(AmountIncGst * ItemGstRate / (100 + ItemGstRate), 2);
                AmountExGst = AmountIncGst - AmountGst;
            }
            else
            {
                ItemExGstAmount = UnitPrice;
                ItemGstAmount = Math.Round(UnitPrice * ItemGstRate / 100, 4);
                // Math.Round on a decimal rounds midpoints to even, so a line that works out to
                // 2.345 becomes 2.34, not 2.35.
                AmountExGst = Math.Round(UnitPrice * UnitsOrdered, 2);
                AmountGst = Math.Round(AmountExGst * ItemGstRate / 100, 2);
                AmountIncGst = AmountExGst + AmountGst;
            }
        }

        /// <summary>
        /// Opens the line edit; on OK the line is recalculated and saved at once, because the order
        /// screen reloads its lines from the database afterwards.
        /// </summary>
        public bool Edit()
        {
            // Recalculate runs only after OK, so the saved amounts follow whatever units, price or
            // rate were changed on the form.
            using (var frm = new FrmPurchaseOrderDetEdit(this))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Recalculate();
                    // No transaction is passed, so the line and its goods received row are written
                    // as separate statements on the shared connection.
                    Save(CPOSConnection.DBConnection, null);
                    return true;
                }
            }

            // On Cancel nothing is written.
            return false;
        }

        /// <summary>
        /// Inserts the line when PurchaseOrderDetId is 0, otherwise updates it. The goods received
        /// row for the same order and menu item is created or brought up to date with it, so the
        /// goods received note lists every ordered line with its back order.
        /// </summary>
        public void Save(SqlConnection conn, SqlTransaction trans)
        {
            // One command is reused for up to four statements, and its connection and transaction
            // apply to all of them. A caller that passes a transaction gets the line, its new id
            // and the goods received row committed or rolled back together.
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.CommandType = CommandType.Text;
                if (PurchaseOrderDetId == 0)
                {
                    // ItemDesc and MenuItemDesc both take @MenuItemDesc. DLU takes the server
                    // clock and ULU records the operator.
                    cmd.CommandText =
                        "INSERT INTO PurchaseOrderDet (PurchaseOrderID, UnitsOrdered, UnitPrice, DLU, ULU, ItemDesc, " +
                        "SupplierProductCode, ItemGSTRate, ItemGSTAmount, AmountExGST, AmountIncGST, AmountGST, " +
                        "GSTIncludedInPrice, MenuItemID, MenuItemDesc, ItemExGST) " +
                        "VALUES (@PurchaseOrderID, @UnitsOrdered, @UnitPrice, GETDATE(), @OperatorName, @MenuItemDesc, " +
                        "@SupplierProductCode, @ItemGSTRate, @ItemGSTAmount, @AmountExGST, @AmountIncGST, @AmountGST, " +
                        "@GSTIncludedInPrice, @MenuItemID, @MenuItemDesc, @ItemExGST)";
                }
                else
                {
                    cmd.CommandText =
                        "UPDATE PurchaseOrderDet SET PurchaseOrderID = @PurchaseOrderID, UnitsOrdered = @UnitsOrdered, " +
                        "UnitPrice = @UnitPrice, DLU = GETDATE(), ULU = @OperatorName, ItemDesc = @MenuItemDesc, " +
                        "SupplierProductCode = @SupplierProductCode, ItemGSTRate = @ItemGSTRate, " +
                        "ItemGSTAmount = @ItemGSTAmount, AmountExGST = @AmountExGST, AmountIncGST = @AmountIncGST, " +
                        "AmountGST = @AmountGST, GSTIncludedInPrice = @GSTIncludedInPrice, MenuItemID = @MenuItemID, " +
                        "MenuItemDesc = @MenuItemDesc, ItemExGST = @ItemExGST WHERE PurchaseOrderDetID = @PurchaseOrderDetID";
                    // Only the update needs the row id.
                    cmd.Parameters.Add("@PurchaseOrderDetID", SqlDbType.Int).Value = PurchaseOrderDetId;
                }

                cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = PurchaseOrderId;
                cmd.Parameters.Add("@UnitsOrdered", SqlDbType.Decimal).Value = UnitsOrdered;
                cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = UnitPrice;
                cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = OperatorName();
                cmd.Parameters.Add("@MenuItemDesc", SqlDbType.VarChar, 100).Value = MenuItemDesc ?? "";
                cmd.Parameters.Add("@SupplierProductCode", SqlDbType.VarChar, 50).Value = SupplierProductCode ?? "";
                cmd.Parameters.Add("@ItemGSTRate", SqlDbType.Decimal).Value = ItemGstRate;
                cmd.Parameters.Add("@ItemGSTAmount", SqlDbType.Decimal).Value = ItemGstAmount;
                cmd.Parameters.Add("@AmountExGST", SqlDbType.Decimal).Value = AmountExGst;
                cmd.Parameters.Add("@AmountIncGST", SqlDbType.Decimal).Value = AmountIncGst;
                cmd.Parameters.Add("@AmountGST", SqlDbType.Decimal).Value = AmountGst;
                cmd.Parameters.Add("@GSTIncludedInPrice", SqlDbType.Bit).Value = GstIncludedInCost;
                cmd.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = MenuItemId;
                cmd.Parameters.Add("@ItemExGST", SqlDbType.Decimal).Value = ItemExGstAmount;
                cmd.ExecuteNonQuery();

                // The id is still 0 here for a new line, because it is set only below. The
                // SCOPE_IDENTITY lookup must follow the insert on the same connection to return
                // that insert's identity.
                if (PurchaseOrderDetId == 0)
                {
                    // The parameters are cleared because the lookup takes none.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT SCOPE_IDENTITY()";
                    // SCOPE_IDENTITY comes back as a decimal, hence the conversion to int.
                    PurchaseOrderDetId = Convert.ToInt32(cmd.ExecuteScalar());
                }

                // The line's parameters are dropped here. The set added next serves both the count
                // and the insert or update chosen from it, so the command is not cleared again
                // before that statement.
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT COUNT(*) FROM GoodsReceivedNote WHERE PurchaseOrderID = @PurchaseOrderID AND MenuItemID = @MenuItemID";
                AddGoodsReceivedParameters(cmd);
                // Any count above zero counts as existing, and the update then rewrites every
                // goods received row for this order and menu item.
                var exists = Convert.ToInt32(cmd.ExecuteScalar()) > 0;

                // Back order = ordered less what has been received already (never below zero).
                cmd.CommandText = exists
                    ? "UPDATE GoodsReceivedNote SET OrderedQty = @OrderedQty, UnitPrice = @UnitPrice, GSTRate = @GSTRate, " +
                      "UnitGSTAmount = @UnitGSTAmount, UnitExGST = @UnitExGST, " +
                      "BackorderQty = CASE WHEN @OrderedQty > ISNULL(ReceivedQty, 0) THEN @OrderedQty - ISNULL(ReceivedQty, 0) ELSE 0 END, " +
                      "ULU = @OperatorName, DLU = GETDATE() " +
                      "WHERE PurchaseOrderID = @PurchaseOrderID AND MenuItemID = @MenuItemID"
                    : "INSERT INTO GoodsReceivedNote (PurchaseOrderID, MenuItemID, UnitPrice, GSTRate, GSTAmount, " +
                      "BackorderQty, ULU, DLU, ReceivedDT, OrderedQty, ReceivedQty, UnitGSTAmount, UnitExGST) " +
                      "VALUES (@PurchaseOrderID, @MenuItemID, @UnitPrice, @GSTRate, 0, @OrderedQty, @OperatorName, " +
                      "GETDATE(), GETDATE(), @OrderedQty, 0, @UnitGSTAmount, @UnitExGST)";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds every parameter that either goods received statement uses. The count query uses
        /// only the order and menu item ids.
        /// </summary>
        private void AddGoodsReceivedParameters(SqlCommand cmd)
        {
            cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = PurchaseOrderId;
            cmd.Parameters.Add("@MenuItemID", SqlDbType.Int).Value = MenuItemId;
            // Units are rounded to a whole quantity for the goods received row, with midpoints
            // going to even (2.5 becomes 2, 3.5 becomes 4). The order line keeps the decimal.
            cmd.Parameters.Add("@OrderedQty", SqlDbType.Int).Value = (int)Math.Round(UnitsOrdered);
            // The goods received price is the unit price without GST (as CGoodsReceived.Save sends it).
            cmd.Parameters.Add("@UnitPrice", SqlDbType.Decimal).Value = ItemExGstAmount;
            cmd.Parameters.Add("@GSTRate", SqlDbType.Decimal).Value = ItemGstRate;
            cmd.Parameters.Add("@UnitGSTAmount", SqlDbType.Decimal).Value = ItemGstAmount;
            cmd.Parameters.Add("@UnitExGST", SqlDbType.Decimal).Value = ItemExGstAmount;
            cmd.Parameters.Add("@OperatorName", SqlDbType.VarChar, 50).Value = OperatorName();
        }

        /// <summary>
        /// This is the value written to ULU: the signed-in user's name, or "SYSTEM" when no user is
        /// set.
        /// </summary>
        private static string OperatorName()
        {
            return CPOSConfig.CurrentUser != null ? CPOSConfig.CurrentUser.UserName : "SYSTEM";
        }

        /// <summary>
        /// One candidate line per menu item of the category, for the order's supplier.
        /// </summary>
        public static BindingList<CPurchaseOrderDet> LoadListByCat(int inPurchaseOrderId, int inSupplierId, int inMenuCategoryId)
        {
            // The filter is a fixed predicate bound through @GroupID. Only the column it tests
            // differs between the category and sub-category lists.
            return LoadList(inPurchaseOrderId, inSupplierId, "m.MenuCategoryID = @GroupID", inMenuCategoryId);
        }

        public static BindingList<CPurchaseOrderDet> LoadListBySubCat(int inPurchaseOrderId, int inSupplierId, int inMenuSubCategoryId)
        {
            // Works the same as LoadListByCat but filters on the menu sub-category.
            return LoadList(inPurchaseOrderId, inSupplierId, "m.MenuSubCategoryID = @GroupID", inMenuSubCategoryId);
        }

        /// <summary>
        /// Items already on the order come back with their saved line (PurchaseOrderDetId set);
        /// the others with no units, the item's cost as the price, the supplier's product code and
        /// the GST rate when the item carries GST.
        /// </summary>
        private static BindingList<CPurchaseOrderDet> LoadList(int inPurchaseOrderId, int inSupplierId, string filter, int groupId)
        {
            // A BindingList raises change events for added and removed items, which a bound grid
            // can follow.
            var list = new BindingList<CPurchaseOrderDet>();

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // Each menu item in the group that is not deleted gives one row. The subqueries
                // take the highest rate in GSTRate, and the supplier's highest product code when
                // there are several. The join takes only the lowest-id line when the order holds
                // the same item more than once, so no item appears twice.
                cmd.CommandText =
                    "SELECT m.MenuItemID, m.ItemDescription, m.ItemCost, m.ApplyGST, " +
                    "(SELECT MAX(GstRate) FROM GSTRate) AS GstRate, " +
                    "(SELECT MAX(s.ProductCode) FROM SupplierMenuItemDet s WHERE s.MenuItemID = m.MenuItemID AND s.SupplierID = @SupplierID) AS ProductCode, " +
                    "d.PurchaseOrderDetID, d.UnitsOrdered, d.UnitPrice, d.ItemGSTRate, d.GSTIncludedInPrice, d.SupplierProductCode " +
                    "FROM MenuItem m " +
                    "LEFT JOIN PurchaseOrderDet d ON d.PurchaseOrderDetID = (SELECT MIN(d2.PurchaseOrderDetID) FROM PurchaseOrderDet d2 " +
                    "WHERE d2.PurchaseOrderID = @PurchaseOrderID AND d2.MenuItemID = m.MenuItemID) " +
                    "WHERE m.IsDeleted = 0 AND " + filter + " ORDER BY m.ItemDescription";
                // @PurchaseOrderID and @SupplierID are used only inside the subqueries, while
                // @GroupID feeds the filter.
                cmd.Parameters.Add("@PurchaseOrderID", SqlDbType.Int).Value = inPurchaseOrderId;
                cmd.Parameters.Add("@SupplierID", SqlDbType.Int).Value = inSupplierId;
                cmd.Parameters.Add("@GroupID", SqlDbType.Int).Value = groupId;

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        var pod = new CPurchaseOrderDet
                        {
                            PurchaseOrderId = inPurchaseOrderId,
                            MenuItemId = Convert.ToInt32(reader["MenuItemID"]),
                            MenuItemDesc = reader["ItemDescription"].ToString()
                        };

                        // A non-null line id from the join marks a saved line. Its stored price,
                        // rate and inclusive flag take precedence over the item's current cost.
                        if (reader["PurchaseOrderDetID"] != DBNull.Value)
                        {
                            pod.PurchaseOrderDetId = Convert.ToInt32(reader["PurchaseOrderDetID"]);
                            // A null units, price or rate value reads as 0.
                            pod.UnitsOrdered = reader["UnitsOrdered"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["UnitsOrdered"]);
                            pod.UnitPrice = reader["UnitPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["UnitPrice"]);
                            pod.ItemGstRate = reader["ItemGSTRate"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["ItemGSTRate"]);
                            pod.GstIncludedInCost = Convert.ToBoolean(reader["GSTIncludedInPrice"]);
                            // DBNull gives an empty string through ToString, so codes and
                            // descriptions are never null.
                            pod.SupplierProductCode = reader["SupplierProductCode"].ToString();
                        }
                        else
                        {
                            // New candidates keep UnitsOrdered at 0 and GstIncludedInCost false.
                            // ItemCost is therefore treated as a price without GST, and every line
                            // amount comes out as 0.
                            pod.UnitPrice = reader["ItemCost"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["ItemCost"]);
                            // The rate is the highest rate in the table when the item is flagged
                            // for GST and a rate exists; otherwise it is 0.
                            pod.ItemGstRate = Convert.ToBoolean(reader["ApplyGST"]) && reader["GstRate"] != DBNull.Value
                                ? Convert.ToDecimal(reader["GstRate"])
                                : 0;
                            pod.SupplierProductCode = reader["ProductCode"].ToString();
                        }

                        // Amounts are recomputed rather than read, so a saved line shows figures
                        // worked out from its stored units, price and rate.
                        pod.Recalculate();
                        list.Add(pod);
                    }
                }
            }

            return list;
        }
    }
}
