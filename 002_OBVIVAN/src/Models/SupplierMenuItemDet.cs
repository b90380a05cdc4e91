/*
 * Pairs a supplier with a menu item, holding that supplier's product code and UPC for it.
 */
namespace OBVIVAN.Models
{
    public class SupplierMenuItemDet
    {
        public int SupplierMenuItemDetId { get; set; }
        public int SupplierID { get; set; }
        public int MenuItemID { get; set; }
        public string ProductCode { get; set; }
        public string UPC { get; set; }
    }
}
