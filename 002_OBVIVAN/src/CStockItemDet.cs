/*
 * Holds one detail line linking a menu item to a stock item, with a quantity and the stock item's
 * code, description, units and cost, as plain settable properties with no loading or validation of
 * their own.
 */
using System.Data.SqlClient;

namespace OBVIVAN
{
    public class CStockItemDet
    {
        #region ATTRIBUTES

        private int stockItemDetID;
        private int menuItemID;
        private int stockItemID;
        private int detQty;
        private string itemCode;
        private string itemDescription;
        private string itemUnits;
        private decimal itemCost;
     
	
        /// <summary>
        /// The setter writes only when the value differs, which leaves the same final value as a
        /// plain assignment.
        /// </summary>
        public int StockItemDetID
        {
            get { return stockItemDetID; }
            set
            {
                if(stockItemDetID != value)
                {
                    stockItemDetID = value;
                }
            }
        }

        public int MenuItemID
        {
            get { return menuItemID; }
            set { menuItemID = value; }
        }
        public int StockItemID
        {
            get { return stockItemID; }
            set { stockItemID = value; }
        }
        public int DetQty
        {
            get { return detQty; }
            // No range check is made, so zero or negative quantities are stored as given.
            set { detQty = value; }
        }

        public decimal ItemCost
        {
            get { return itemCost; }
            set { itemCost = value; }
        }

        public string ItemCode
        {
            get { return itemCode; }
            set {itemCode = value;}
        }
        public string ItemDescription
        {
            get { return itemDescription; }
            set { itemDescription = value; }
        }
        public string ItemUnits
        {
            get { return itemUnits; }
            set { itemUnits = value; }
        }
        #endregion

    }
}
