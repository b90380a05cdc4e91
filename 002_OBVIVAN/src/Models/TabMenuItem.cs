/*
 * Places a menu item at a Row and Col within a tab for a shop.
 */
namespace OBVIVAN.Models
{
    public class TabMenuItem
    {
        public int TabID { get; set; }
        public int ShopID { get; set; }
        public int MenuItemID { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }

        public virtual MenuItem MenuItem { get; set; }
    }
}
