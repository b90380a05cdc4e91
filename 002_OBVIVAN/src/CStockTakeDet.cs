/*
 * Builds and saves the counted lines of one stock take. LoadList joins every live menu item of a
 * shop with its stock record and with any line already saved for this stock take, and returns an
 * editable BindingList. SaveList writes the edited list back by deleting the stock take's lines
 * and inserting the new ones in one transaction. Variance, VarianceValue and StockValue are
 * computed from the counted quantity, the expected quantity and the unit cost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace OBVIVAN
{
    /// <summary>
    /// One counted line of a stock take (table StockTakeDet): the quantity counted for a menu item
    /// beside the quantity the stock records expected, so the variance shows what went missing.
    /// </summary>
    public class CStockTakeDet
    {
        /// <summary>
        /// This ID is filled in only for lines read back from the database; SaveList inserts new
        /// rows and does not read their IDs back.
        /// </summary>
        public int StockTakeDetID { get; set; }
        public int StockTakeID { get; set; }
        public int MenuItemID { get; set; }
        public string CategoryName { get; set; }
        public string ItemDescription { get; set; }
        /// <summary>
        /// On hand according to the stock records (InventoryItemDet) when the list was loaded.
        /// </summary>
        public decimal SystemQty { get; set; }
        /// <summary>
        /// The quantity counted.
        /// </summary>
        public decimal QtyOnHand { get; set; }
        public decimal ItemCost { get; set; }

        /// <summary>
        /// Counted less expected: negative when stock is missing.
        /// </summary>
        public decimal Variance
        {
            // For example, 10 expected and 7 counted gives -3.
            get { return QtyOnHand - SystemQty; }
        }

        public decimal VarianceValue
        {
            // Math.Round on a decimal rounds a midpoint to the even digit. For example, -3 × 1.255
            // = -3.765 becomes -3.76.
            get { return Math.Round(Variance * ItemCost, 2); }
        }

        public decimal StockValue
        {
            // This rounded value is stored in the StockValue column by SaveList.
            get { return Math.Round(QtyOnHand * ItemCost, 2); }
        }

        /// <summary>
        /// One line per menu item of the shop. Items already counted on this stock take keep their
        /// count; the others start at the expected quantity, so only differences need typing in.
        /// The unit cost is the average cost of the stock when known, otherwise the item's cost.
        /// </summary>
        public static BindingList<CStockTakeDet> LoadList(int inStockTakeId, CShop.enShops inShopId)
        {
            var list = new BindingList<CStockTakeDet>();
            using (var cmd = new SqlCommand())
            {
                cmd.Connection = CPOSConnection.DBConnection;
                cmd.CommandType = CommandType.Text;
                // The LEFT JOINs keep items that have no stock record (SystemQty 0) and items not
                // yet counted. For each item, only the lowest-ID InventoryItemDet row and the
                // lowest-ID StockTakeDet row of this stock take are used, so any extra rows are
                // ignored. Only items and categories not marked deleted, in the given shop,
                // appear.
                cmd.CommandText =
                    "SELECT m.MenuItemID, m.ItemDescription, c.MenuCategoryDesc, " +
                    "ISNULL(i.OnhandQty, 0) AS SystemQty, " +
                    "CASE WHEN ISNULL(i.AverageCost, 0) > 0 THEN i.AverageCost ELSE m.ItemCost END AS UnitCost, " +
                    "d.StockTakeDetID, d.QtyOnHand, d.ItemCost " +
                    "FROM MenuItem m INNER JOIN MenuCategory c ON c.MenuCategoryID = m.MenuCategoryID " +
                    "LEFT JOIN InventoryItemDet i ON i.InventoryItemDetID = (SELECT MIN(i2.InventoryItemDetID) FROM InventoryItemDet i2 WHERE i2.MenuItemID = m.MenuItemID) " +
                    "LEFT JOIN StockTakeDet d ON d.StockTakeDetID = (SELECT MIN(d2.StockTakeDetID) FROM StockTakeDet d2 WHERE d2.StockTakeID = @StockTakeID AND d2.MenuItemID = m.MenuItemID) " +
                    "WHERE c.ShopID = @ShopID AND m.IsDeleted = 0 AND c.IsDeleted = 0 " +
                    "ORDER BY c.MenuCategorySequence, c.MenuCategoryDesc, m.ItemDescription";
                cmd.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = inStockTakeId;
                cmd.Parameters.Add("@ShopID", SqlDbType.Int).Value = (int)inShopId;

                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        var det = new CStockTakeDet
                        {
                            StockTakeID = inStockTakeId,
                            MenuItemID = Convert.ToInt32(reader["MenuItemID"]),
                            ItemDescription = reader["ItemDescription"].ToString(),
                            CategoryName = reader["MenuCategoryDesc"].ToString(),
                            SystemQty = Convert.ToDecimal(reader["SystemQty"]),
                            ItemCost = reader["UnitCost"] == DBNull.Value ? 0 : Convert.ToDecimal(reader["UnitCost"])
                        };

                        // A line already saved keeps its counted quantity and the cost it was
                        // saved with, in place of the current unit cost.
                        if (reader["StockTakeDetID"] != DBNull.Value)
                        {
                            det.StockTakeDetID = Convert.ToInt32(reader["StockTakeDetID"]);
                            det.QtyOnHand = Convert.ToDecimal(reader["QtyOnHand"]);
                            det.ItemCost = Convert.ToDecimal(reader["ItemCost"]);
                        }
                        else
                        {
                            // An uncounted line starts at the expected quantity, so its Variance
                            // is 0 until it is edited.
                            det.QtyOnHand = det.SystemQty;
                        }

                        list.Add(det);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Replaces the stock take's counted lines with these, in one transaction.
        /// </summary>
        public static void SaveList(int inStockTakeId, IEnumerable<CStockTakeDet> lines)
        {
            // A separate connection, not the shared DBConnection, holds the transaction.
            using (var conn = new SqlConnection(CPOSConnection.ConnectionString))
            {
                conn.Open();
                var trans = conn.BeginTransaction();
                try
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.CommandType = CommandType.Text;
                        // Every existing line is removed first, so lines left out of the list are
                        // gone after the save. An empty list leaves the stock take with no lines.
                        cmd.CommandText = "DELETE FROM StockTakeDet WHERE StockTakeID = @StockTakeID";
                        cmd.Parameters.Add("@StockTakeID", SqlDbType.Int).Value = inStockTakeId;
                        cmd.ExecuteNonQuery();

                        cmd.CommandText =
                            "INSERT INTO StockTakeDet (StockTakeID, MenuItemID, ItemCost, QtyOnHand, StockValue) " +
                            "VALUES (@StockTakeID, @MenuItemID, @ItemCost, @QtyOnHand, @StockValue)";
                        // The parameters are created once and only their values change for each
                        // line.
                        var menuItemId = cmd.Parameters.Add("@MenuItemID", SqlDbType.Int);
                        var itemCost = cmd.Parameters.Add("@ItemCost", SqlDbType.Decimal);
                        var qty = cmd.Parameters.Add("@QtyOnHand", SqlDbType.Decimal);
                        var value = cmd.Parameters.Add("@StockValue", SqlDbType.Decimal);
                        foreach (var line in lines)
                        {
                            menuItemId.Value = line.MenuItemID;
                            itemCost.Value = line.ItemCost;
                            qty.Value = line.QtyOnHand;
                            value.Value = line.StockValue;
                            cmd.ExecuteNonQuery();
                            // Each line is stamped with the stock take ID once its row is
                            // inserted.
                            line.StockTakeID = inStockTakeId;
                        }
                    }

                    trans.Commit();
                }
                catch
                {
                    // On any failure, the delete and every insert are undone, then the error is
                    // rethrown.
                    trans.Rollback();
                    throw;
                }
            }
        }
    }
}
