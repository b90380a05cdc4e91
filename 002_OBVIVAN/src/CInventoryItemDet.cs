/*
 * Holds stock figures for one menu item and loads them through stored procedures, either for a
 * single item or for a whole shop report. The public constructor stores the item id and the
 * recalculation flag and loads at once, so a new instance is already filled. The private
 * constructor only serves the report loader, which fills each instance itself from a row and also
 * sets ItemAmount. Read errors in both loaders are shown in a message box and logged rather than
 * thrown, so callers get whatever was read before the failure. ShowDialog opens a detail form on
 * the instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace OBVIVAN
{
    public class CInventoryItemDet
    {
        public int InventoryItemDetId { get; set; }
        public int MenuItemId { get; set; }
        public decimal AverageCost { get; set; }
        public decimal BackorderQty { get; set; }
        public decimal OnhandQty { get; set; }
        public decimal OnhandCost { get; set; }
        public decimal LayByQty { get; set; }
        public string ItemDescription { get; set; }
        public decimal TotalCostOfGoods { get; set; }
        public decimal OnhandCostOfGoods { get; set; }
        public decimal ItemAmount { get; set; }       
        public string CategoryName { get; set; }

        private readonly bool _recalculateInventory;

        /// <summary>
        /// Used only by GetRptInventory, which sets the properties from each report row; it does
        /// not call Load.
        /// </summary>
        private CInventoryItemDet()
        {
            MenuItemId = 0;
            _recalculateInventory = true;
        }
        public CInventoryItemDet(int menuItemId, bool recalculateInventory)
        {
            MenuItemId = menuItemId;
            _recalculateInventory = recalculateInventory;
            Load();
        }

        /// <summary>
        /// Fills this instance from the rows returned for MenuItemId. Each row overwrites the
        /// previous one, and with no row every property except MenuItemId keeps its default.
        /// ItemAmount is never set here.
        /// </summary>
        private void Load()
        {
            using (SqlCommand cmdGet = new SqlCommand())
            {
                cmdGet.Connection = CPOSConnection.DBConnection;
                cmdGet.CommandType = System.Data.CommandType.StoredProcedure;
                cmdGet.CommandText = "spGetInventoryItemDetByMenuItemID";
                cmdGet.Parameters.Add("@MenuItemID", System.Data.SqlDbType.Int).Value = MenuItemId;
                cmdGet.Parameters.Add("@RecalculateInventory", System.Data.SqlDbType.Int).Value = _recalculateInventory;

                // CloseConnection makes the Close in finally also close the command's connection.
                SqlDataReader dr = cmdGet.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                try
                {
                    while (dr.Read())
                    {
                        this.InventoryItemDetId = (int)dr["InventoryItemDetId"];
                        this.AverageCost = (decimal)dr["AverageCost"];
                        this.BackorderQty = (decimal)dr["BackorderQty"];
                        this.OnhandQty = (decimal)dr["OnhandQty"];
                        this.OnhandCost = (decimal)dr["OnhandCost"];                        
                        this.LayByQty = (decimal)dr["LayByQty"];
                        this.CategoryName = dr["MenuCategoryDesc"].ToString();
                        this.ItemDescription = dr["ItemDescription"].ToString();
                        // The two cost-of-goods columns may be NULL and then become 0. The other
                        // numeric columns are cast directly, so a NULL there throws and is caught
                        // below.
                        this.TotalCostOfGoods = dr["TotalCostOfGoods"] == System.DBNull.Value ? 0 : (decimal)dr["TotalCostOfGoods"];
                        this.OnhandCostOfGoods = dr["OnhandCostOfGoods"] == System.DBNull.Value ? 0 : (decimal)dr["OnhandCostOfGoods"];
                        

                    }
                }
                catch(System.Exception exc)
                {
                    CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(exc);
                }
                finally
                {
                    dr.Close();
                }
            }
        }

        /// <summary>
        /// Opens frmInventoryItemDet modally on this instance and returns the result it closes
        /// with.
        /// </summary>
        public DialogResult ShowDialog()
        {
            frmInventoryItemDet formdet = new frmInventoryItemDet(this);
                       
            return formdet.ShowDialog();
        }

        /// <summary>
        /// Returns one instance per inventory row for the shop, including ItemAmount, which the
        /// single-item load does not set. On a read error it shows and logs the error and returns
        /// the rows read so far.
        /// </summary>
        public static List<CInventoryItemDet> GetRptInventory(CShop.enShops inShopId)
        {
            List<CInventoryItemDet> allInventory = new List<CInventoryItemDet>();

            using (SqlCommand cmdGetInventory = new SqlCommand())
            {

                cmdGetInventory.Connection = CPOSConnection.DBConnection;
                cmdGetInventory.CommandType = System.Data.CommandType.StoredProcedure;
                cmdGetInventory.CommandText = "spRptGetInventoryItemDetails";
                cmdGetInventory.Parameters.Add("@ShopID", System.Data.SqlDbType.Int).Value = inShopId;
                // The inventory flag follows the shop: CShop.enShops.Canteen sends
                // EnableInventoryForCanteen, and any other shop sends EnableInventoryForMiscGoods.
                cmdGetInventory.Parameters.Add("@UseInventory", System.Data.SqlDbType.Bit).Value = inShopId == CShop.enShops.Canteen ? CPOSConfig.EnableInventoryForCanteen : CPOSConfig.EnableInventoryForMiscGoods;

                SqlDataReader dr =
                    cmdGetInventory.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                try
                {
                    while (dr.Read())
                    {
                        CInventoryItemDet _inventoryItemDet = new CInventoryItemDet();
                        _inventoryItemDet.MenuItemId = (int)dr["MenuItemId"];
                        _inventoryItemDet.AverageCost = (decimal)dr["AverageCost"];
                        _inventoryItemDet.BackorderQty = (decimal)dr["BackorderQty"];
                        _inventoryItemDet.OnhandQty = (decimal)dr["OnhandQty"];
                        _inventoryItemDet.OnhandCost = (decimal)dr["OnhandCost"];                       
                        _inventoryItemDet.LayByQty = (decimal)dr["LayByQty"];
                        _inventoryItemDet.CategoryName = dr["MenuCategoryDesc"].ToString();
                        _inventoryItemDet.ItemDescription = dr["ItemDescription"].ToString();
                        _inventoryItemDet.TotalCostOfGoods = dr["TotalCostOfGoods"] == System.DBNull.Value ? 0 : (decimal)dr["TotalCostOfGoods"];
                        _inventoryItemDet.OnhandCostOfGoods = dr["OnhandCostOfGoods"] == System.DBNull.Value ? 0 : (decimal)dr["OnhandCostOfGoods"];
                        _inventoryItemDet.ItemAmount = (decimal)dr["ItemAmount"];
                        allInventory.Add(_inventoryItemDet);
                    }
                }
                catch (System.Exception exc)
                {
                    CPOSConfig.MessageBox(exc.Message, DynaWindowButtons.Ok, DynaWindowIcon.Error, DynaWindowButton.Ok);
                    CLogger.AddErrorLog(exc);
                }
                finally
                {
                    dr.Close();
                }
            }
            return allInventory;
        }
    }
}
